/*
 * Lets the user pick a destination folder and run a main backup there. On load the path box is
 * filled from the stored manual backup path, and Browse fills it from a folder dialog. OK checks
 * that the folder exists, saves the path to memory and to the database, then runs the backup and
 * closes only if it succeeds.
 */
namespace TalveBex.Backup
{
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using StringProtection;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;

    public class BackupForm : LocalForm
    {
        private IContainer components;
        private GroupBox groupMain;
        private FolderBrowserDialog folderBrowserDialog;
        private Button btnCancel;
        private Button btnOk;
        private TextBox txtHelp;
        private TextBox txtPath;
        private Button btnBrowse;
        private Label lblPath;

        public BackupForm()
        {
            this.InitializeComponent();
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void BackupForm_Load(object sender, EventArgs e)
        {
            // Replaces the designer default path, so the last saved location is shown each time
            // the form opens.
            this.txtPath.Text = Utils.DisplayData.ManualBackupPath;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            // Only an existing folder is accepted; an empty or missing path shows a warning and
            // leaves the form open.
            if (!Directory.Exists(this.txtPath.Text))
            {
                MessageBoxFa.Show(".لطفاً پوشه ی مقصد را مشخص کنید", "توجه");
            }
            else
            {
                // Any failure while saving the path is ignored, so the backup below still runs.
                try
                {
                    Utils.OpenConnection();
                    Utils.DisplayData.ManualBackupPath = this.txtPath.Text.Trim();
                    // Single quotes are doubled, so a path such as D:\O'Neil\ stays one string
                    // literal in the stored-procedure call.
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("sp_SetOption 'ManualBackupPath', '" + this.txtPath.Text.Trim().Replace("'", "''") + "'");
                    TalveBex.Common.SqlHelper.Connection.Close();
                }
                catch
                {
                }
                try
                {
                    // If the backup throws, an error message is shown and the form stays open for
                    // another try.
                    TalveBex.Common.SqlHelper.BackupTo(this.txtPath.Text, TalveBex.Common.SqlHelper.BackupKind.Main, true);
                    MessageBoxFa.Show("فرآیند پشتیبان گیری با موفقیت اجرا گردید.", "توجه");
                    base.Close();
                }
                catch
                {
                    MessageBoxFa.Show("Error In Backup", "توجه");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && ((components != null)))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BackupForm));
            this.groupMain = new GroupBox();
            this.txtHelp = new TextBox();
            this.txtPath = new TextBox();
            this.lblPath = new Label();
            this.btnBrowse = new Button();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.folderBrowserDialog = new FolderBrowserDialog();
            this.groupMain.SuspendLayout();
            base.SuspendLayout();
            this.groupMain.Controls.Add(this.txtHelp);
            this.groupMain.Controls.Add(this.txtPath);
            this.groupMain.Controls.Add(this.lblPath);
            this.groupMain.Controls.Add(this.btnBrowse);
            this.groupMain.Location = new Point(12, 12);
            this.groupMain.Name = "GroupMain";
            this.groupMain.Size = new Size(0x197, 0xdd);
            this.groupMain.TabIndex = 0;
            this.groupMain.TabStop = false;
            this.groupMain.Text = "ویژگی های پشتیبان گیری";
            this.txtHelp.BackColor = SystemColors.Info;
            this.txtHelp.Font = new Font("B Nazanin", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.txtHelp.Location = new Point(0x12, 0x58);
            this.txtHelp.Multiline = true;
            this.txtHelp.Name = "HelpRowBackup";
            this.txtHelp.ReadOnly = true;
            this.txtHelp.Size = new Size(0x171, 0x71);
            this.txtHelp.TabIndex = 15;
            this.txtHelp.TabStop = false;
            this.txtHelp.Text = resources.GetString("HelpRowBackup.Text");
            this.txtPath.AccessibleName = "PathName";
            this.txtPath.Location = new Point(0x7c, 0x37);
            this.txtPath.Name = "Tb_Files";
            this.txtPath.RightToLeft = RightToLeft.No;
            this.txtPath.Size = new Size(0x107, 0x15);
            this.txtPath.TabIndex = 2;
            this.txtPath.Text = "C:\\BackupEasyAs\\";
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new Point(0xf1, 0x1d);
            this.lblPath.Name = "LbPath";
            this.lblPath.Size = new Size(0x95, 13);
            this.lblPath.TabIndex = 1;
            this.lblPath.Text = "پوشه ی مقصد پشتیبان گیری :";
            this.btnBrowse.Location = new Point(0x12, 0x35);
            this.btnBrowse.Name = "BtnBrowser";
            this.btnBrowse.Size = new Size(100, 0x17);
            this.btnBrowse.TabIndex = 3;
            this.btnBrowse.Text = "مشخص کردن محل";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.BtnBrowse_Click);
            this.btnOk.Location = new Point(0xf3, 0xef);
            this.btnOk.Name = "BtnOk";
            this.btnOk.Size = new Size(0x55, 0x17);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "تأئید";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.BtnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(0x14e, 0xef);
            this.btnCancel.Name = "BtnCancel";
            this.btnCancel.Size = new Size(0x55, 0x17);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.BtnCancel_Click);
            base.AcceptButton = this.btnOk;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.btnCancel;
            base.ClientSize = new Size(0x1b0, 0x112);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnOk);
            base.Controls.Add(this.groupMain);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.MinimumSize = new Size(0x1c0, 0x138);
            base.Name = "frmBackup";
            this.Text = "پشتیبان گیری";
            base.Load += new EventHandler(this.BackupForm_Load);
            this.groupMain.ResumeLayout(false);
            this.groupMain.PerformLayout();
            base.ResumeLayout(false);
        }

        private void BtnBrowse_Click(object sender, EventArgs e)
        {
            if (this.folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                this.txtPath.Text = this.folderBrowserDialog.SelectedPath;
                // When the chosen path does not end in a backslash, a decoded suffix is appended.
                if (this.txtPath.Text[this.txtPath.Text.Length - 1] != '\\')
                {
                    this.txtPath.Text = this.txtPath.Text + Strings.Decode(16474);
                }
            }
        }
    }
}
