using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex
{
    /// <summary>
    /// The login window that Program shows after the start checks and before the main window.
    /// OK with the password of the chosen user makes that user the current one; Cancel ends the
    /// program, as Program opens the main window only on OK.
    /// </summary>
    public partial class LoginForm : LocalForm
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the users and chooses the default one (usrdefault), else the first.
        /// </summary>
        private void LoginForm_Load(object sender, EventArgs e)
        {
            List<User> users = User.GetList();
            cmbUser.Items.AddRange(users.ToArray());

            User defaultUser = User.GetDefaultFirst();
            int index = defaultUser == null ? -1 : users.FindIndex(u => u.ID == defaultUser.ID);
            if (index < 0 && users.Count > 0)
                index = 0;
            cmbUser.SelectedIndex = index;
        }

        /// <summary>
        /// A user who chose to keep the password gets it filled in.
        /// </summary>
        private void cmbUser_SelectedIndexChanged(object sender, EventArgs e)
        {
            User user = cmbUser.SelectedItem as User;
            txtPassword.Text = user != null && user.SavePass ? user.Password : "";
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            User user = cmbUser.SelectedItem as User;
            if (user == null || user.Password != txtPassword.Text)
            {
                MessageBoxFa.Show("نام کاربری یا رمز عبور اشتباه است", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                txtPassword.Focus();
                txtPassword.SelectAll();
                return;
            }

            // The menus and buttons are shown by the access list of the user who logged in.
            user.AccessList = UserAccess.GetList(user.ID);
            User.CurrentUser = user;

            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
