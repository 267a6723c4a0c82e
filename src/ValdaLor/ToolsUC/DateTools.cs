/*
 * A right-to-left control that shows one chosen date three ways: a Persian weekday and date, the
 * Gregorian long date, and a Qamari day with its long date. The combo box only switches the date
 * picker's Persian input format. The three labels are refilled from the picker's ValueChanged
 * event. Init selects the first format and sets the picker to the current date and time.
 */
namespace ValdaLor.ToolsUC
{
    using Ygl0dgvIcbWMIV4FBHa7;
    using ValdaLor.Classes;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// ابزار تاریخ
    /// </summary>
    public class DateTools : UserControl
    {
        private GroupBox gbCalendars;
        private Label labelQamariDate;
        private Label labelGregorianDate;
        private Label labelFarsiDate;
        private ComboBox comboBox2;
        private EasyDateTime ucDate1;
        private IContainer components = null;

        /// <summary>
        /// سازنده فرم
        /// </summary>
        public DateTools()
        {
            this.InitializeComponent();
            // These fonts are set after InitializeComponent because the labels are null until it
            // has created them.
            this.labelFarsiDate.Font = ControlTools.GetSoftwareFontSmall();
            this.labelQamariDate.Font = ControlTools.GetSoftwareFontSmall();
        }

        /// <summary>
        /// راه اندازی فرم
        /// </summary>
        public void Init()
        {
            // Moving from the initial index -1 to 0 raises SelectedIndexChanged, which turns the
            // picker's Persian format on.
            this.comboBox2.SelectedIndex = 0;
            this.ucDate1.Value = new DateTime?(DateTime.Now);
        }

        /// <summary>
        /// تغییر ایندکس نوع تقویم
        /// </summary>
        /// <param name="sender">فرستنده</param>
        /// <param name="e">رخداد</param>
        private void comboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 means Persian format. Any other index, including -1 when nothing is
            // selected, turns it off.
            if (this.comboBox2.SelectedIndex == 0)
            {
                this.ucDate1.UsePersianFormat = true;
            }
            else
            {
                this.ucDate1.UsePersianFormat = false;
            }
        }

        /// <summary>
        /// تغییر تاریخ
        /// </summary>
        /// <param name="sender">فرستنده</param>
        /// <param name="e">رخداد</param>
        private void ucDate1_ValueChanged(object sender, EventArgs e)
        {
            // Value is nullable. An empty picker takes the else branch and clears the labels
            // instead of throwing on Value.Value.
            if (this.ucDate1.Value.HasValue)
            {
                // The weekday name and the Persian date text are joined by a fixed separator
                // string.
                this.labelFarsiDate.Text = Utilities.DateTools.GetDayOfWeekName(this.ucDate1.Value.Value) +
                                           QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219952092) +
                                           Utilities.DateTools.ToPersianDateText(this.ucDate1.Value.Value);
                this.labelGregorianDate.Text = this.ucDate1.Value.Value.ToLongDateString();
                // The Qamari line follows the same pattern: the day, a separator, then the long
                // Qamari date.
                this.labelQamariDate.Text = Zaman.GetQamariDay(this.ucDate1.Value.Value) +
                                            QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320465423) +
                                            Zaman.GetLongQamariDate(this.ucDate1.Value.Value);
            }
            else
            {
                // The chained assignment blanks all three labels at once, so no stale date is left
                // shown.
                this.labelGregorianDate.Text = this.labelQamariDate.Text = this.labelFarsiDate.Text = "";
            }
        }

        /// <summary>
        /// آزادسازی منابع
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// راه اندازی کامپوننت ها
        /// </summary>
        private void InitializeComponent()
        {
            this.gbCalendars = new GroupBox();
            this.labelQamariDate = new Label();
            this.labelGregorianDate = new Label();
            this.labelFarsiDate = new Label();
            this.comboBox2 = new ComboBox();
            this.ucDate1 = new EasyDateTime();
            this.gbCalendars.SuspendLayout();
            base.SuspendLayout();
            this.gbCalendars.Controls.Add(this.ucDate1);
            this.gbCalendars.Controls.Add(this.comboBox2);
            this.gbCalendars.Controls.Add(this.labelQamariDate);
            this.gbCalendars.Controls.Add(this.labelGregorianDate);
            this.gbCalendars.Controls.Add(this.labelFarsiDate);
            this.gbCalendars.Dock = DockStyle.Fill;
            this.gbCalendars.Location = new Point(0, 0);
            this.gbCalendars.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347371950);
            this.gbCalendars.Size = new Size(0x1bf, 210);
            this.gbCalendars.TabIndex = 0x10;
            this.gbCalendars.TabStop = false;
            this.gbCalendars.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948062762);
            this.labelQamariDate.Location = new Point(0x61, 0x98);
            this.labelQamariDate.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -872297547);
            this.labelQamariDate.Size = new Size(0xfd, 30);
            this.labelQamariDate.TabIndex = 20;
            this.labelQamariDate.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107180506);
            this.labelQamariDate.TextAlign = ContentAlignment.MiddleCenter;
            this.labelGregorianDate.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26441148), 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.labelGregorianDate.Location = new Point(0x61, 0x6f);
            this.labelGregorianDate.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541224819);
            this.labelGregorianDate.Size = new Size(0xfd, 30);
            this.labelGregorianDate.TabIndex = 0x15;
            this.labelGregorianDate.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967435052);
            this.labelGregorianDate.TextAlign = ContentAlignment.MiddleCenter;
            this.labelFarsiDate.Location = new Point(0x61, 70);
            this.labelFarsiDate.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416364454);
            this.labelFarsiDate.Size = new Size(0xfd, 30);
            this.labelFarsiDate.TabIndex = 0x16;
            this.labelFarsiDate.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099525913);
            this.labelFarsiDate.TextAlign = ContentAlignment.MiddleCenter;
            this.comboBox2.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099526143);
            this.comboBox2.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] { QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483669276), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945873364) });
            this.comboBox2.Location = new Point(0x10c, 0x1d);
            this.comboBox2.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102084138);
            this.comboBox2.Size = new Size(0x52, 0x15);
            this.comboBox2.TabIndex = 0x17;
            this.comboBox2.SelectedIndexChanged += new EventHandler(this.comboBox2_SelectedIndexChanged);
            this.ucDate1.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964568768);
            this.ucDate1.CalendarRightToLeft = RightToLeft.Yes;
            this.ucDate1.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.ucDate1.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200805958), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.ucDate1.Location = new Point(0x61, 0x1d);
            this.ucDate1.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475743505);
            this.ucDate1.RightToLeft = RightToLeft.No;
            this.ucDate1.Size = new Size(0xa5, 0x16);
            this.ucDate1.TabIndex = 0x18;
            this.ucDate1.UsePersianFormat = true;
            this.ucDate1.ValueChanged += new EventHandler(this.ucDate1_ValueChanged);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.gbCalendars);
            base.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72167752), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483669318);
            base.RightToLeft = RightToLeft.Yes;
            base.Size = new Size(0x1bf, 210);
            this.gbCalendars.ResumeLayout(false);
            this.gbCalendars.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
