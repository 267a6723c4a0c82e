/*
 * A control that turns an amount typed into a numeric box into text shown in a read-only box. On
 * each text change it clears the output. If the box isn't empty, it reads the value as a double,
 * passes it to jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.wkVtXITvSd and shows the returned string.
 * Init does nothing.
 */
namespace ValdaLor.ToolsUC
{
    using Ygl0dgvIcbWMIV4FBHa7;
    using ValdaLor.Controls;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// ابزار تبدیل مبلغ به حروف
    /// </summary>
    public class LetterToNumberTools : UserControl
    {
        private GroupBox gblLetter;
        private NumericTextBox ucNumeric1;
        private Label label1;
        private Label label10;
        private TextBox txtLetter;
        private IContainer components = null;

        /// <summary>
        /// سازنده فرم
        /// </summary>
        public LetterToNumberTools()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// راه اندازی فرم
        /// </summary>
        public void Init()
        {
        }

        /// <summary>
        /// تغییر متن مبلغ
        /// </summary>
        /// <param name="sender">فرستنده</param>
        /// <param name="e">رخداد</param>
        private void ucNumeric1_TextChanged(object sender, EventArgs e)
        {
            // Clearing first means an emptied input leaves the result blank instead of keeping the
            // last conversion.
            this.txtLetter.Text = "";
            if (this.ucNumeric1.Text != "")
            {
                // The box is configured without negatives or decimals and with MaxLength 17. For
                // example, typing 1500 passes 1500.0.
                double num = this.ucNumeric1.GetValue();
                this.txtLetter.Text = jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.wkVtXITvSd(num);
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
            this.gblLetter = new GroupBox();
            this.ucNumeric1 = new NumericTextBox();
            this.label1 = new Label();
            this.label10 = new Label();
            this.txtLetter = new TextBox();
            this.gblLetter.SuspendLayout();
            base.SuspendLayout();
            this.gblLetter.Controls.Add(this.ucNumeric1);
            this.gblLetter.Controls.Add(this.label1);
            this.gblLetter.Controls.Add(this.label10);
            this.gblLetter.Controls.Add(this.txtLetter);
            this.gblLetter.Dock = DockStyle.Fill;
            this.gblLetter.Location = new Point(0, 0);
            this.gblLetter.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247938032);
            this.gblLetter.Size = new Size(0x17a, 0xc5);
            this.gblLetter.TabIndex = 5;
            this.gblLetter.TabStop = false;
            this.gblLetter.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826385326);
            this.ucNumeric1.AcceptNegative = false;
            this.ucNumeric1.AccessibleName = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318089445);
            this.ucNumeric1.Format = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967979066);
            this.ucNumeric1.HasDecimal = false;
            this.ucNumeric1.Location = new Point(0xab, 0x1c);
            this.ucNumeric1.MaxLength = 0x11;
            this.ucNumeric1.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436076776);
            this.ucNumeric1.RightToLeft = RightToLeft.No;
            this.ucNumeric1.Size = new Size(150, 0x15);
            this.ucNumeric1.TabIndex = 0;
            this.ucNumeric1.TextChanged += new EventHandler(this.ucNumeric1_TextChanged);
            this.label1.AutoSize = true;
            this.label1.Location = new Point(0x147, 0x3a);
            this.label1.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945872924);
            this.label1.Size = new Size(0x26, 13);
            this.label1.TabIndex = 7;
            this.label1.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217071589);
            this.label10.AutoSize = true;
            this.label10.Location = new Point(0x147, 0x1f);
            this.label10.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12677867);
            this.label10.Size = new Size(0x1d, 13);
            this.label10.TabIndex = 7;
            this.label10.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26440624);
            this.txtLetter.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtLetter.Location = new Point(0x15, 0x37);
            this.txtLetter.Multiline = true;
            this.txtLetter.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549182554);
            this.txtLetter.ReadOnly = true;
            this.txtLetter.Size = new Size(0x12c, 120);
            this.txtLetter.TabIndex = 1;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.gblLetter);
            base.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046344940), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967979214);
            base.RightToLeft = RightToLeft.Yes;
            base.Size = new Size(0x17a, 0xc5);
            this.gblLetter.ResumeLayout(false);
            this.gblLetter.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
