/*
 * Shows a yes/no backup reminder with a don't-show-again check box. Yes closes the reminder and
 * opens the backup form modally, while No, Escape or the close button just close it. Every close
 * runs the closing handler, which writes the inverse of the check box to the database.
 */
namespace TalveBex.Backup
{
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using StringProtection;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class CheckBackupForm : LocalProForm
    {
        private CheckBox chkDontShow;
        private IContainer components;
        public Label lblInfo;

        public CheckBackupForm()
        {
            this.InitializeComponent();
            this.Init();
        }

        private void CheckBackupForm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Escape reaches this handler from any focused control because KeyPreview is set.
        /// </summary>
        private void CheckBackupForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                base.Close();
            }
        }

        private void BtnCheck_Click(object sender, EventArgs e)
        {
            base.Close();
            new BackupForm().ShowDialog();
        }

        private void CheckBackupForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Utils.OpenConnection();
            // The check box value is negated and turned into "True" or "False", then placed
            // between two decoded strings, so ticking the box stores False.
            TalveBex.Common.SqlHelper.ExecuteNonQuery(Strings.Decode(1966922) + (!this.chkDontShow.Checked).ToString() + Strings.Decode(657022));
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ((components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides creating this form's own controls, it repositions and resizes the close button,
        /// title label and separator from the base form, then brings each control to the front.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(CheckBackupForm));
            this.btnCheck = new Button();
            this.chkDontShow = new CheckBox();
            this.lblInfo = new Label();
            this.btnCancel = new Button();
            base.SuspendLayout();
            this.btnClose.FlatAppearance.BorderColor = Color.White;
            this.btnClose.Location = new Point(0x12c, 0);
            this.btnClose.TabIndex = 0;
            this.lblFormName.BackColor = SystemColors.Control;
            this.lblFormName.Size = new Size(350, 50);
            this.lblSep.Size = new Size(350, 1);
            this.lblSep.TabIndex = 1;
            this.btnCheck.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCheck.Location = new Point(15, 0x8f);
            this.btnCheck.Name = "BtnCheck";
            this.btnCheck.Size = new Size(0xf1, 0x1d);
            this.btnCheck.TabIndex = 3;
            this.btnCheck.Text = "بلی";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new EventHandler(this.BtnCheck_Click);
            this.chkDontShow.AutoSize = true;
            this.chkDontShow.Location = new Point(15, 0xb6);
            this.chkDontShow.Name = "chkdontshow";
            this.chkDontShow.Size = new Size(0xa4, 0x11);
            this.chkDontShow.TabIndex = 5;
            this.chkDontShow.Text = "دیگر این پیغام را نمایش نده";
            this.chkDontShow.UseVisualStyleBackColor = true;
            this.lblInfo.Font = new Font("B Nazanin", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.lblInfo.Location = new Point(12, 0x3e);
            this.lblInfo.Name = "LbText";
            this.lblInfo.Size = new Size(320, 0x48);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Text = "این نرم افزار به مدت 100 روز از تاریخ نصب شما را برای پشتیبان گیری از اطلاعات  خود یاد آوری می کند - در صورت تائید یا دیدن این پیغام قادر به جلوگیری از دیدن آن نخواهید بود";
            this.lblInfo.TextAlign = ContentAlignment.MiddleCenter;
            this.btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x106, 0x8f);
            this.btnCancel.Name = "BtnCancel";
            this.btnCancel.Size = new Size(70, 0x1d);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "خیر";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.BtnCancel_Click);
            base.AcceptButton = this.btnCheck;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(350, 220);
            base.Controls.Add(this.chkDontShow);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnCheck);
            base.Controls.Add(this.lblInfo);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "frmCheckBackup";
            this.Text = "اخطار";
            base.FormClosing += new FormClosingEventHandler(this.CheckBackupForm_FormClosing);
            base.Load += new EventHandler(this.CheckBackupForm_Load);
            base.KeyDown += new KeyEventHandler(this.CheckBackupForm_KeyDown);
            base.Controls.SetChildIndex(this.lblInfo, 0);
            base.Controls.SetChildIndex(this.btnCheck, 0);
            base.Controls.SetChildIndex(this.btnCancel, 0);
            base.Controls.SetChildIndex(this.chkDontShow, 0);
            base.Controls.SetChildIndex(this.lblFormName, 0);
            base.Controls.SetChildIndex(this.btnClose, 0);
            base.Controls.SetChildIndex(this.lblSep, 0);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        public Button btnCancel;
        public Button btnCheck;
    }
}
