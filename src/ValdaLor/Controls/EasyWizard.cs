using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    /// <summary>
    /// Wizard host: shows one EasyWizardPage at a time above a bar with the Back, Next and Cancel
    /// buttons. Page indexes follow the Pages order; the first page is shown as soon as it is added.
    /// </summary>
    public class EasyWizard : UserControl
    {
        /// <summary>
        /// Height of the button bar under the pages.
        /// </summary>
        private const int ButtonBarHeight = 48;

        private readonly Panel _buttonBar;
        private readonly Button _btnBack;
        private readonly Button _btnNext;
        private readonly Button _btnCancel;
        private readonly PageCollection _pages;
        private int _selectedIndex = -1;
        private Font _headerFont;
        private Font _headerTitleFont;
        private Font _welcomeTitleFont;
        private Image _headerImage;

        public delegate void BeforeSwitchPagesEventHandler(object sender, BeforeSwitchPagesEventArgs e);
        public delegate void AfterSwitchPagesEventHandler(object sender, AfterSwitchPagesEventArgs e);

        /// <summary>
        /// Raised before a page switch; setting Cancel keeps the current page.
        /// </summary>
        public event BeforeSwitchPagesEventHandler BeforeSwitchPages;

        /// <summary>
        /// Raised once the new page is shown.
        /// </summary>
        public event AfterSwitchPagesEventHandler AfterSwitchPages;

        /// <summary>
        /// Raised by the Back button. With a handler attached the handler decides where to go;
        /// without one Back moves to the previous page.
        /// </summary>
        public event EventHandler BackClick;

        public EasyWizard()
        {
            _pages = new PageCollection(this);
            _btnBack = new Button { Size = new Size(90, 27), Text = "قبلی", UseVisualStyleBackColor = true, TabIndex = 0 };
            _btnNext = new Button { Size = new Size(90, 27), Text = "بعدی", UseVisualStyleBackColor = true, TabIndex = 1 };
            _btnCancel = new Button { Size = new Size(90, 27), Text = "انصراف", UseVisualStyleBackColor = true, TabIndex = 2 };
            _btnBack.Click += new EventHandler(btnBack_Click);
            _btnNext.Click += new EventHandler(btnNext_Click);
            _btnCancel.Click += new EventHandler(btnCancel_Click);
            _buttonBar = new Panel { Dock = DockStyle.Bottom, Height = ButtonBarHeight };
            _buttonBar.Controls.Add(_btnBack);
            _buttonBar.Controls.Add(_btnNext);
            _buttonBar.Controls.Add(_btnCancel);
            _buttonBar.Paint += new PaintEventHandler(buttonBar_Paint);
            _buttonBar.Resize += delegate { PlaceButtons(); };
            Controls.Add(_buttonBar);
            PlaceButtons();
        }

        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public PageCollection Pages
        {
            get { return _pages; }
        }

        /// <summary>
        /// Index of the page on show, -1 before any page is added.
        /// </summary>
        [Browsable(false)]
        public int SelectedIndex
        {
            get { return _selectedIndex; }
        }

        public Font HeaderFont
        {
            get { return _headerFont ?? Font; }
            set { _headerFont = value; InvalidatePages(); }
        }

        public Font HeaderTitleFont
        {
            get { return _headerTitleFont ?? Font; }
            set { _headerTitleFont = value; InvalidatePages(); }
        }

        public Font WelcomeTitleFont
        {
            get { return _welcomeTitleFont ?? Font; }
            set { _welcomeTitleFont = value; InvalidatePages(); }
        }

        public Image HeaderImage
        {
            get { return _headerImage; }
            set { _headerImage = value; InvalidatePages(); }
        }

        public bool BackEnabled
        {
            get { return _btnBack.Enabled; }
            set { _btnBack.Enabled = value; }
        }

        public bool BackVisible
        {
            get { return _btnBack.Visible; }
            set { _btnBack.Visible = value; }
        }

        public string BackText
        {
            get { return _btnBack.Text; }
            set { _btnBack.Text = value; }
        }

        public bool NextEnabled
        {
            get { return _btnNext.Enabled; }
            set { _btnNext.Enabled = value; }
        }

        public bool NextVisible
        {
            get { return _btnNext.Visible; }
            set { _btnNext.Visible = value; }
        }

        public string NextText
        {
            get { return _btnNext.Text; }
            set { _btnNext.Text = value; }
        }

        public bool CancelEnabled
        {
            get { return _btnCancel.Enabled; }
            set { _btnCancel.Enabled = value; }
        }

        public bool CancelVisible
        {
            get { return _btnCancel.Visible; }
            set { _btnCancel.Visible = value; }
        }

        public string CancelText
        {
            get { return _btnCancel.Text; }
            set { _btnCancel.Text = value; }
        }

        #endregion

        /// <summary>
        /// Shows the page at index. With raiseEvents, BeforeSwitchPages may cancel the switch and
        /// AfterSwitchPages follows it; without, the page changes silently. An index outside Pages
        /// does nothing.
        /// </summary>
        public void SwitchPage(int index, bool raiseEvents)
        {
            if (index < 0 || index >= _pages.Count)
            {
                return;
            }
            int oldIndex = _selectedIndex;
            if (raiseEvents)
            {
                BeforeSwitchPagesEventArgs before = new BeforeSwitchPagesEventArgs(oldIndex, index);
                OnBeforeSwitchPages(before);
                if (before.Cancel)
                {
                    return;
                }
            }
            ShowPage(index);
            if (raiseEvents)
            {
                OnAfterSwitchPages(new AfterSwitchPagesEventArgs(oldIndex, index));
            }
        }

        /// <summary>
        /// Back and Next are enabled by position first; AfterSwitchPages handlers run afterwards
        /// and may change them again.
        /// </summary>
        private void ShowPage(int index)
        {
            _selectedIndex = index;
            EasyWizardPage page = _pages[index];
            LayoutPage(page);
            page.Visible = true;
            page.BringToFront();
            foreach (EasyWizardPage other in _pages)
            {
                if (other != page)
                {
                    other.Visible = false;
                }
            }
            _btnBack.Enabled = index > 0;
            _btnNext.Enabled = index < _pages.Count - 1;
            page.Invalidate();
        }

        protected virtual void OnBeforeSwitchPages(BeforeSwitchPagesEventArgs e)
        {
            if (BeforeSwitchPages != null)
            {
                BeforeSwitchPages(this, e);
            }
        }

        protected virtual void OnAfterSwitchPages(AfterSwitchPagesEventArgs e)
        {
            if (AfterSwitchPages != null)
            {
                AfterSwitchPages(this, e);
            }
        }

        private void btnBack_Click(object sender, EventArgs e)
        {
            if (BackClick != null)
            {
                BackClick(this, e);
                return;
            }
            SwitchPage(_selectedIndex - 1, true);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            SwitchPage(_selectedIndex + 1, true);
        }

        /// <summary>
        /// Cancel closes the form that holds the wizard with DialogResult.Cancel.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Form form = FindForm();
            if (form != null)
            {
                form.DialogResult = DialogResult.Cancel;
                form.Close();
            }
        }

        /// <summary>
        /// Called by Pages when a page is added: the page becomes a child of the wizard, and the
        /// first page added is shown.
        /// </summary>
        internal void PageAdded(EasyWizardPage page)
        {
            if (!Controls.Contains(page))
            {
                Controls.Add(page);
            }
            if (_selectedIndex < 0)
            {
                ShowPage(0);
            }
            else
            {
                if (page != _pages[_selectedIndex])
                {
                    page.Visible = false;
                }
                _btnNext.Enabled = _selectedIndex < _pages.Count - 1;
            }
        }

        internal void PageRemoved(EasyWizardPage page)
        {
            Controls.Remove(page);
            if (_selectedIndex >= _pages.Count)
            {
                _selectedIndex = -1;
                if (_pages.Count > 0)
                {
                    ShowPage(0);
                }
            }
        }

        /// <summary>
        /// Every page fills the area above the button bar.
        /// </summary>
        private void LayoutPage(EasyWizardPage page)
        {
            page.Dock = DockStyle.None;
            page.Bounds = new Rectangle(0, 0, ClientSize.Width, Math.Max(0, ClientSize.Height - ButtonBarHeight));
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (EasyWizardPage page in _pages)
            {
                LayoutPage(page);
            }
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            PlaceButtons();
        }

        /// <summary>
        /// Cancel sits at the far end of the bar and Back, Next before it; right to left mirrors
        /// the order.
        /// </summary>
        private void PlaceButtons()
        {
            int top = (ButtonBarHeight - _btnNext.Height) / 2;
            int gap = 8;
            int w = _buttonBar.ClientSize.Width;
            bool rtl = RightToLeft == RightToLeft.Yes;
            int cancelX = rtl ? gap * 2 : w - gap * 2 - _btnCancel.Width;
            int nextX = rtl ? cancelX + _btnCancel.Width + gap * 2 : cancelX - gap * 2 - _btnNext.Width;
            int backX = rtl ? nextX + _btnNext.Width + gap : nextX - gap - _btnBack.Width;
            _btnCancel.Location = new Point(cancelX, top);
            _btnNext.Location = new Point(nextX, top);
            _btnBack.Location = new Point(backX, top);
        }

        private void buttonBar_Paint(object sender, PaintEventArgs e)
        {
            // A separator line between the page and the buttons.
            e.Graphics.DrawLine(SystemPens.ControlDark, 0, 0, _buttonBar.Width, 0);
            e.Graphics.DrawLine(SystemPens.ControlLightLight, 0, 1, _buttonBar.Width, 1);
        }

        private void InvalidatePages()
        {
            foreach (EasyWizardPage page in _pages)
            {
                page.Invalidate();
            }
        }

        /// <summary>
        /// The wizard's pages, in switching order.
        /// </summary>
        public class PageCollection : Collection<EasyWizardPage>
        {
            private readonly EasyWizard _owner;

            internal PageCollection(EasyWizard owner)
            {
                _owner = owner;
            }

            public void AddRange(EasyWizardPage[] pages)
            {
                foreach (EasyWizardPage page in pages)
                {
                    Add(page);
                }
            }

            protected override void InsertItem(int index, EasyWizardPage item)
            {
                base.InsertItem(index, item);
                _owner.PageAdded(item);
            }

            protected override void RemoveItem(int index)
            {
                EasyWizardPage page = this[index];
                base.RemoveItem(index);
                _owner.PageRemoved(page);
            }
        }

        public class AfterSwitchPagesEventArgs : EventArgs
        {
            private readonly int _oldIndex;
            private readonly int _newIndex;

            internal AfterSwitchPagesEventArgs(int oldIndex, int newIndex)
            {
                _oldIndex = oldIndex;
                _newIndex = newIndex;
            }

            public int OldIndex
            {
                get { return _oldIndex; }
            }

            public int NewIndex
            {
                get { return _newIndex; }
            }
        }

        public class BeforeSwitchPagesEventArgs : AfterSwitchPagesEventArgs
        {
            private bool _cancel;

            internal BeforeSwitchPagesEventArgs(int oldIndex, int newIndex) : base(oldIndex, newIndex)
            {
            }

            public bool Cancel
            {
                get { return _cancel; }
                set { _cancel = value; }
            }
        }
    }
}
