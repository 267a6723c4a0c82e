/*
 * A right-to-left control that passes the text typed in the input box through two string
 * substitutions and shows the outcome in the read-only result box. The conversion runs only when
 * the button is clicked, not while typing. Init does nothing, so construction alone is enough to
 * use the control.
 */
namespace ValdaLor.ToolsUC
{
    using Ygl0dgvIcbWMIV4FBHa7;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// ابزار قالب‌بندی متن
    /// </summary>
    public class ArabicTools : UserControl
    {
        private Button button1;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private TextBox txtResult;
        private TextBox txtText;
        private IContainer components = null;

        /// <summary>
        /// سازنده فرم
        /// </summary>
        public ArabicTools()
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
        /// فشردن دکمه فرمت
        /// </summary>
        /// <param name="sender">فرستنده</param>
        /// <param name="e">رخداد</param>
        private void btnFormat_Click(object sender, EventArgs e)
        {
            string val = this.txtText.Text;
            // The result box is overwritten on every click, and the input box is left unchanged.
            this.txtResult.Text = this.fa(val);
        }

        private string fa(string y)
        {
            // The substitutions run in order, so the second Replace also sees any text the first
            // one inserted. Swapping these two lines can change the output.
            y = y.Replace(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028734962), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088587544));
            y = y.Replace(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967981028), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925280792));
            return y;
        }

        /// <summary>
        /// آزادسازی منابع
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container is released only on an explicit Dispose, because disposing is false
            // when called from a finalizer.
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
            this.button1 = new Button();
            this.groupBox2 = new GroupBox();
            this.txtResult = new TextBox();
            this.groupBox1 = new GroupBox();
            this.txtText = new TextBox();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            base.SuspendLayout();
            this.button1.Location = new Point(0x13e, 0xc0);
            this.button1.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459782343);
            this.button1.Size = new Size(0x12f, 0x2d);
            this.button1.TabIndex = 6;
            this.button1.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037563023);
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new EventHandler(this.btnFormat_Click);
            this.groupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox2.Controls.Add(this.txtResult);
            this.groupBox2.Location = new Point(12, 7);
            this.groupBox2.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168003190);
            this.groupBox2.Size = new Size(300, 230);
            this.groupBox2.TabIndex = 7;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26235106);
            this.txtResult.BackColor = Color.FromArgb(0xff, 0xff, 0xc0);
            this.txtResult.Dock = DockStyle.Fill;
            this.txtResult.Location = new Point(3, 0x11);
            this.txtResult.Multiline = true;
            this.txtResult.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544833572);
            this.txtResult.ReadOnly = true;
            this.txtResult.Size = new Size(0x126, 210);
            this.txtResult.TabIndex = 0;
            this.groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.groupBox1.Controls.Add(this.txtText);
            this.groupBox1.Location = new Point(0x13e, 7);
            this.groupBox1.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491505259);
            this.groupBox1.Size = new Size(0x12f, 0xb3);
            this.groupBox1.TabIndex = 5;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968068021);
            this.txtText.Dock = DockStyle.Fill;
            this.txtText.Location = new Point(3, 0x11);
            this.txtText.Multiline = true;
            this.txtText.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1681968217);
            this.txtText.Size = new Size(0x129, 0x9f);
            this.txtText.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.button1);
            base.Controls.Add(this.groupBox2);
            base.Controls.Add(this.groupBox1);
            base.Font = new Font(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954349766), 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            base.Name = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877601052);
            base.RightToLeft = RightToLeft.Yes;
            base.Size = new Size(0x279, 0xf6);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            base.ResumeLayout(false);
        }
    }
}
