using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ValdaLor.Controls
{
    /// <summary>
    /// A <see cref="CheckBox"/> hosted on a <see cref="ToolStrip"/>. Text, Font and BackColor go
    /// to the check box through the host; Checked, CheckState and CheckedChanged are passed on here.
    /// </summary>
    [DefaultEvent("CheckedChanged")]
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip)]
    public class ToolStripCheckBox : ToolStripControlHost
    {
        public ToolStripCheckBox() : base(new CheckBox())
        {
        }

        /// <summary>
        /// Gets the hosted check box.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public CheckBox CheckBox
        {
            get { return (CheckBox)Control; }
        }

        [DefaultValue(false)]
        public bool Checked
        {
            get { return CheckBox.Checked; }
            set { CheckBox.Checked = value; }
        }

        [DefaultValue(CheckState.Unchecked)]
        public CheckState CheckState
        {
            get { return CheckBox.CheckState; }
            set { CheckBox.CheckState = value; }
        }

        /// <summary>
        /// Raised with this item as the sender whenever Checked changes, whether by a click or
        /// by code.
        /// </summary>
        public event EventHandler CheckedChanged;

        protected override void OnSubscribeControlEvents(Control control)
        {
            base.OnSubscribeControlEvents(control);
            ((CheckBox)control).CheckedChanged += new EventHandler(CheckBox_CheckedChanged);
        }

        protected override void OnUnsubscribeControlEvents(Control control)
        {
            base.OnUnsubscribeControlEvents(control);
            ((CheckBox)control).CheckedChanged -= new EventHandler(CheckBox_CheckedChanged);
        }

        private void CheckBox_CheckedChanged(object sender, EventArgs e)
        {
            EventHandler handler = CheckedChanged;
            if (handler != null)
            {
                handler(this, e);
            }
        }
    }
}
