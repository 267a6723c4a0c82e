using System;
using System.Drawing;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    /// <summary>
    /// A form with a 50-pixel header: lblFormName across the top, btnClose at its right end and
    /// the one-pixel line lblSep under it. The derived forms set the width of all three in their
    /// own InitializeComponent and then call Init.
    /// </summary>
    public class LocalProForm : LocalForm
    {
        protected Button btnClose;
        protected Label lblFormName;
        protected Label lblSep;

        public LocalProForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the derived InitializeComponent, so the header shows the Text the designer
        /// gave the form.
        /// </summary>
        protected void Init()
        {
            lblFormName.Text = Text;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void InitializeComponent()
        {
            btnClose = new Button();
            lblFormName = new Label();
            lblSep = new Label();
            SuspendLayout();
            btnClose.BackColor = Color.White;
            btnClose.FlatStyle = FlatStyle.Flat;
            btnClose.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            btnClose.Location = new Point(250, 0);
            btnClose.Name = "btnClose";
            btnClose.Size = new Size(50, 50);
            btnClose.TabStop = false;
            btnClose.Text = "×";
            btnClose.UseVisualStyleBackColor = false;
            btnClose.Click += new EventHandler(btnClose_Click);
            lblFormName.BackColor = Color.White;
            lblFormName.Font = new Font("Tahoma", 12F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblFormName.Location = new Point(0, 0);
            lblFormName.Name = "lblFormName";
            lblFormName.RightToLeft = RightToLeft.Yes;
            lblFormName.Size = new Size(300, 50);
            lblFormName.TextAlign = ContentAlignment.MiddleCenter;
            lblSep.BackColor = Color.Gray;
            lblSep.Location = new Point(0, 50);
            lblSep.Name = "lblSep";
            lblSep.Size = new Size(300, 1);
            ClientSize = new Size(300, 200);
            Controls.Add(lblSep);
            Controls.Add(btnClose);
            Controls.Add(lblFormName);
            Name = "LocalProForm";
            ResumeLayout(false);
        }
    }
}
