using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ValdaLor
{
    /// <summary>
    /// An <see cref="EasyDateTime"/> hosted on a <see cref="ToolStrip"/>, as the from/to dates of
    /// the list and report forms. Font, colours and RightToLeft go to the box through the host.
    /// </summary>
    [ToolStripItemDesignerAvailability(ToolStripItemDesignerAvailability.ToolStrip | ToolStripItemDesignerAvailability.StatusStrip)]
    public class ToolStripEasyDateTime : ToolStripControlHost
    {
        public ToolStripEasyDateTime() : base(new EasyDateTime())
        {
        }

        private EasyDateTime DateBox
        {
            get { return (EasyDateTime)Control; }
        }

        public DateTime? Value
        {
            get { return DateBox.Value; }
            set { DateBox.Value = value; }
        }

        public bool UsePersianFormat
        {
            get { return DateBox.UsePersianFormat; }
            set { DateBox.UsePersianFormat = value; }
        }

        public RightToLeft CalendarRightToLeft
        {
            get { return DateBox.CalendarRightToLeft; }
            set { DateBox.CalendarRightToLeft = value; }
        }

        public Color CalendarTitleBackColor
        {
            get { return DateBox.CalendarTitleBackColor; }
            set { DateBox.CalendarTitleBackColor = value; }
        }
    }
}
