namespace TalveBex.Backup
{
    using System;
    using ValdaLor.Controls;
    using ValdaLor.Forms;

    /// <summary>
    /// Asks for the user name and password stored in the backup before a restore; OK only when both
    /// match the first user of the backup file.
    /// </summary>
    public partial class RestorePassForm : LocalForm
    {
        private string userName;
        private string password;

        public RestorePassForm(string userName, string password)
        {
            this.InitializeComponent();
            this.userName = userName;
            this.password = password;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (this.txtUserName.Text.Trim() == this.userName && this.txtPassword.Text.Trim() == this.password)
            {
                base.DialogResult = System.Windows.Forms.DialogResult.OK;
                base.Close();
            }
            else
            {
                MessageBoxFa.Show("نام کاربری یا رمز عبور فایل پشتیبان صحیح نمی باشد", "پیغام");
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            base.Close();
        }
    }
}
