/*
 * Keeps one tab for each open MDI child of the form that hosts the strip. MdiTabStrip looks for
 * that form through its chain of parents, watching the top ancestor until the chain reaches one,
 * and then subscribes to the form's MdiChildActivate. On each activation it creates an MdiTab for
 * a child that has none, inserts it before the close button, hooks the child's TextChanged and
 * FormClosed, and checks only the active child's tab. MdiTab restores and activates its form on
 * click and closes it on middle click. The closing form's FormClosed makes the strip remove and
 * dispose the tab, so _tabs and the tab items in Items change together.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.MdiTabStrip
{
    /// <summary>
    /// The signature of MdiTabAdded and MdiTabClosed; e.MdiTab is the tab that was added or closed.
    /// </summary>
    public delegate void MdiTabStripTabEventHandler(object sender, MdiTabStripTabEventArgs e);

    /// <summary>
    /// Names the tab that was added or closed.
    /// </summary>
    public class MdiTabStripTabEventArgs : EventArgs
    {
        private readonly MdiTab _mdiTab;

        public MdiTabStripTabEventArgs(MdiTab mdiTab)
        {
            _mdiTab = mdiTab;
        }

        public MdiTab MdiTab
        {
            get { return _mdiTab; }
        }
    }

    /// <summary>
    /// The tab of one MDI child form: its caption follows the form's Text, a click activates the
    /// form and a middle click closes it.
    /// </summary>
    public class MdiTab : ToolStripButton
    {
        private readonly Form _form;

        public MdiTab(Form form)
        {
            _form = form;
            Text = form.Text;
            ToolTipText = form.Text;
            DisplayStyle = ToolStripItemDisplayStyle.Text;
            CheckOnClick = false;
            Margin = new Padding(1, 1, 1, 0);
        }

        public Form Form
        {
            get { return _form; }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // When an MdiTabStrip created this tab, that strip's FormClosed handler removes and
            // disposes the tab after the form closes.
            if (e.Button == MouseButtons.Middle)
            {
                _form.Close();
            }
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            // A minimized child is set back to Normal first, so the form that is activated is
            // shown at its normal size.
            if (_form.WindowState == FormWindowState.Minimized)
            {
                _form.WindowState = FormWindowState.Normal;
            }
            _form.Activate();
        }
    }

    /// <summary>
    /// A strip with one tab for each open MDI child of the form it sits on. A tab is added when
    /// its form is first activated and taken away when the form closes; MdiTabAdded and
    /// MdiTabClosed are raised after Tabs has changed. The button at the end closes the active
    /// child.
    /// </summary>
    public class MdiTabStrip : ToolStrip
    {
        private readonly List<MdiTab> _tabs = new List<MdiTab>();
        private readonly ToolStripButton _btnClose;
        private Form _mdiParent;
        private Control _waitingAncestor;

        public event MdiTabStripTabEventHandler MdiTabAdded;
        public event MdiTabStripTabEventHandler MdiTabClosed;

        public MdiTabStrip()
        {
            GripStyle = ToolStripGripStyle.Hidden;
            Dock = DockStyle.Top;
            _btnClose = new ToolStripButton("×")
            {
                Alignment = ToolStripItemAlignment.Right,
                DisplayStyle = ToolStripItemDisplayStyle.Text,
                ToolTipText = "بستن",
                Font = new Font("Tahoma", 9F, FontStyle.Bold)
            };
            _btnClose.Click += new EventHandler(btnClose_Click);
            // The close button is the first item, and tabs are inserted before it, so it stays at
            // the end of the strip.
            Items.Add(_btnClose);
        }

        /// <summary>
        /// The tabs, in the order their forms were opened.
        /// </summary>
        public ReadOnlyCollection<MdiTab> Tabs
        {
            // AsReadOnly wraps the live list rather than copying it, so a collection taken earlier
            // also shows tabs added or closed later.
            get { return _tabs.AsReadOnly(); }
        }

        /// <summary>
        /// The tab of the active child, or null.
        /// </summary>
        public MdiTab ActiveTab
        {
            // This is null while no form is attached, while no child is active, or when the active
            // child has no tab yet.
            get { return _mdiParent == null ? null : FindTab(_mdiParent.ActiveMdiChild); }
        }

        protected virtual void OnMdiTabAdded(MdiTabStripTabEventArgs e)
        {
            if (MdiTabAdded != null)
            {
                MdiTabAdded(this, e);
            }
        }

        protected virtual void OnMdiTabClosed(MdiTabStripTabEventArgs e)
        {
            if (MdiTabClosed != null)
            {
                MdiTabClosed(this, e);
            }
        }

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            // The strip attaches again on every parent change, because FindForm can now give a
            // different form or none.
            AttachToForm();
        }

        /// <summary>
        /// Follows the form the strip sits on. While the strip's chain of parents does not reach a
        /// form yet, the top of the chain is watched until it does.
        /// </summary>
        private void AttachToForm()
        {
            // The old watch is dropped first, so at most one ancestor is subscribed at a time.
            if (_waitingAncestor != null)
            {
                _waitingAncestor.ParentChanged -= new EventHandler(ancestor_ParentChanged);
                _waitingAncestor = null;
            }
            Form form = FindForm();
            if (form == _mdiParent)
            {
                return;
            }
            if (_mdiParent != null)
            {
                // Once unhooked, the old form's activations add no tabs here, though tabs already
                // made for its children stay in Tabs.
                _mdiParent.MdiChildActivate -= new EventHandler(mdiParent_MdiChildActivate);
            }
            _mdiParent = form;
            if (_mdiParent != null)
            {
                _mdiParent.MdiChildActivate += new EventHandler(mdiParent_MdiChildActivate);
                return;
            }
            // This walks up to the top of the parent chain. Only that control's ParentChanged
            // fires when the whole chain is later placed on a form.
            Control top = this;
            while (top.Parent != null)
            {
                top = top.Parent;
            }
            // When top is this, the strip has no parent at all, and its own OnParentChanged will
            // call this method again.
            if (top != this)
            {
                _waitingAncestor = top;
                _waitingAncestor.ParentChanged += new EventHandler(ancestor_ParentChanged);
            }
        }

        private void ancestor_ParentChanged(object sender, EventArgs e)
        {
            AttachToForm();
        }

        private MdiTab FindTab(Form form)
        {
            if (form == null)
            {
                return null;
            }
            // Tabs are matched by form reference, and activation adds a tab only when this returns
            // null, so each form has at most one tab.
            return _tabs.Find(t => t.Form == form);
        }

        private void mdiParent_MdiChildActivate(object sender, EventArgs e)
        {
            Form child = _mdiParent.ActiveMdiChild;
            // ActiveMdiChild is null after the last child is deactivated. The FindTab test stops a
            // second tab being made when the form is activated again later.
            if (child != null && FindTab(child) == null)
            {
                MdiTab tab = new MdiTab(child);
                _tabs.Add(tab);
                Items.Insert(Items.IndexOf(_btnClose), tab);
                child.TextChanged += new EventHandler(child_TextChanged);
                child.FormClosed += new FormClosedEventHandler(child_FormClosed);
                OnMdiTabAdded(new MdiTabStripTabEventArgs(tab));
            }
            // Exactly one tab is checked, the active child's. When child is null, every tab is
            // unchecked.
            foreach (MdiTab tab in _tabs)
            {
                tab.Checked = tab.Form == child;
            }
        }

        private void child_TextChanged(object sender, EventArgs e)
        {
            MdiTab tab = FindTab(sender as Form);
            if (tab != null)
            {
                // The caption and the tooltip are both set from the form's new Text, so they stay
                // the same.
                tab.Text = tab.ToolTipText = tab.Form.Text;
            }
        }

        private void child_FormClosed(object sender, FormClosedEventArgs e)
        {
            Form child = (Form)sender;
            // Both handlers are unhooked before the tab goes, so the closed form keeps no handler
            // that points at the strip.
            child.TextChanged -= new EventHandler(child_TextChanged);
            child.FormClosed -= new FormClosedEventHandler(child_FormClosed);
            MdiTab tab = FindTab(child);
            if (tab == null)
            {
                return;
            }
            _tabs.Remove(tab);
            Items.Remove(tab);
            // MdiTabClosed handlers therefore get a tab that is already out of Tabs and Items and
            // disposed. They can still read its Form.
            tab.Dispose();
            OnMdiTabClosed(new MdiTabStripTabEventArgs(tab));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            if (_mdiParent != null && _mdiParent.ActiveMdiChild != null)
            {
                // Removing the tab goes through child_FormClosed. If the form cancels its closing,
                // FormClosed is not raised and the tab stays.
                _mdiParent.ActiveMdiChild.Close();
            }
        }

        /// <summary>
        /// Unhooking the host form and the watched ancestor here means neither keeps calling into a
        /// disposed strip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_mdiParent != null)
                {
                    _mdiParent.MdiChildActivate -= new EventHandler(mdiParent_MdiChildActivate);
                    _mdiParent = null;
                }
                if (_waitingAncestor != null)
                {
                    _waitingAncestor.ParentChanged -= new EventHandler(ancestor_ParentChanged);
                    _waitingAncestor = null;
                }
            }
            base.Dispose(disposing);
        }
    }
}
