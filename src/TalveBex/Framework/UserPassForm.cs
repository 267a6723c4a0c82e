using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace TalveBex.Framework
{
    /// <summary>
    /// Sets a new password for the user whose usr_ID is given. Only the password column is
    /// written, so the user's permissions stay as they are.
    /// </summary>
    public partial class UserPassForm : ValdaLor.Forms.LocalForm
    {
        private int _id;

        public UserPassForm(int id)
        {
            InitializeComponent();
            _id = id;
        }

        private void UserPassForm_Load(object sender, EventArgs e)
        {
            ValdaLor.Classes.User user = ValdaLor.Classes.User.Get(_id);
            if (user != null)
            {
                txtUserName.Text = user.UserName;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!vx.Validate())
            {
                return;
            }
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("UPDATE users SET [password]=@password WHERE [usr_ID]=@usr_ID", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@password", txtPassword.Text.Trim());
            cmd.Parameters.AddWithValue("@usr_ID", _id);
            cmd.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void vx_ValidatePro(object sender, ValidateProEventArgs e)
        {
            if (e.Control == txtPasswordRepeat)
            {
                e.PerformDefault = false;
                if (txtPassword.Text.Trim() != txtPasswordRepeat.Text.Trim())
                {
                    e.ErrorString = "رمز عبور و تکرار آن یکسان نیست";
                    e.ValidateOK = false;
                }
            }
        }
    }
}
