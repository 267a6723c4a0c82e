/*
 * Adds a product group to PGROUP or renames an existing one, depending on the code passed to the
 * constructor. In edit mode Load fills the name box from the row. Save first runs the validator,
 * which raises vx_ValidatePro to reject an empty or repeated name, then inserts a row under a
 * newly computed code or updates the name of the existing row. Each database step opens the shared
 * connection through Utils.OpenConnection and closes SqlHelper.Connection itself when it is done.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using ValdaLor.Code;

namespace TalveBex.Products
{
    public partial class GroupAddForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// A value of 0 means a new group is being added. Any other value is the code of the group
        /// being edited.
        /// </summary>
        private int _id;

        public GroupAddForm(int id)
        {
            InitializeComponent();
            _id = id;
        }

        /// <summary>
        /// In edit mode, column 1 of the PGROUP row is read as the name.
        /// </summary>
        private void GroupAddForm_Load(object sender, EventArgs e)
        {
            if (_id != 0)
            {
                ValdaLor.Code.Utils.OpenConnection();
                // DESC is bracketed here and in the other queries because it is an SQL keyword.
                OleDbCommand cmd = new OleDbCommand("SELECT CODE, [DESC] FROM PGROUP WHERE CODE=@CODE", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@CODE", _id);
                OleDbDataReader dr = cmd.ExecuteReader();
                // If no row has this code, the box stays empty, and the required-name check then
                // blocks a save until a name is typed.
                if (dr.Read())
                {
                    txt_name.Text = dr[1].ToString();
                }
                dr.Close();
                TalveBex.Common.SqlHelper.Connection.Close();
            }
        }

        private void btn_exit_Click(object sender, EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            Close();
        }

        private void btn_save_Click(object sender, EventArgs e)
        {
            if (vx.Validate())
            {
                ValdaLor.Code.Utils.OpenConnection();
                OleDbCommand cmd;
                // The code given to the constructor decides between an insert and an update.
                if (_id == 0)
                {
                    // New codes are Max+1; on an empty table Max returns DBNull and the code stays 1.
                    int code = 1;
                    object max = new OleDbCommand("SELECT Max(CODE) FROM PGROUP", TalveBex.Common.SqlHelper.Connection).ExecuteScalar();
                    if (max != null && max != DBNull.Value)
                    {
                        code = Convert.ToInt32(max) + 1;
                    }
                    // In these two softwares codes below 1001 are the built-in groups, so new codes
                    // start at 1001, as in SubAddForm.
                    if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Bourse || TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Coin)
                    {
                        // For example, a Max of 40 gives 41, which becomes 1001 in those
                        // softwares, while a Max of 1200 gives 1201 and is kept.
                        if (code < 1001)
                        {
                            code = 1001;
                        }
                    }
                    cmd = new OleDbCommand("INSERT INTO PGROUP (CODE, [DESC]) VALUES (@CODE, @DESC)", TalveBex.Common.SqlHelper.Connection);
                    cmd.Parameters.AddWithValue("@CODE", code);
                    // The name is stored trimmed, matching the trimmed text that the duplicate
                    // check compares.
                    cmd.Parameters.AddWithValue("@DESC", txt_name.Text.Trim());
                }
                else
                {
                    cmd = new OleDbCommand("UPDATE PGROUP SET [DESC]=@DESC WHERE CODE=@CODE", TalveBex.Common.SqlHelper.Connection);
                    cmd.Parameters.AddWithValue("@DESC", txt_name.Text.Trim());
                    cmd.Parameters.AddWithValue("@CODE", _id);
                }
                cmd.ExecuteNonQuery();
                TalveBex.Common.SqlHelper.Connection.Close();
                // OK tells the code that showed this dialog that a row was written.
                DialogResult = System.Windows.Forms.DialogResult.OK;
                Close();
            }
        }

        /// <summary>
        /// The name is required and may not repeat another group's name.
        /// </summary>
        private void vx_ValidatePro(object sender, ValdaLor.Controls.ValidateProEventArgs e)
        {
            if (e.Control.Name == "txt_name")
            {
                // This handler does its own empty check, so PerformDefault is turned off for the
                // name box.
                e.PerformDefault = false;
                if (txt_name.Text.Trim() == "")
                {
                    e.ErrorString = "کنترل مربوط با تعیین نام گروه کالا الزامی است";
                    e.ValidateOK = false;
                    return;
                }
                ValdaLor.Code.Utils.OpenConnection();
                // CODE<>@CODE leaves out the group being edited, so saving its name unchanged
                // passes. When adding, _id is 0, and only a row with code 0 would be left out.
                OleDbCommand cmd = new OleDbCommand("SELECT COUNT(*) FROM PGROUP WHERE [DESC]=@DESC AND CODE<>@CODE", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@DESC", txt_name.Text.Trim());
                cmd.Parameters.AddWithValue("@CODE", _id);
                int count = Convert.ToInt32(cmd.ExecuteScalar());
                TalveBex.Common.SqlHelper.Connection.Close();
                if (count > 0)
                {
                    e.ErrorString = "گروه کالا با این نام قبلا ثبت شده است";
                    e.ValidateOK = false;
                }
            }
        }
    }
}
