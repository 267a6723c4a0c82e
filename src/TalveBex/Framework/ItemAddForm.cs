/*
 * Edits one row of the Entry table. The constructor records the asset flag, the EntryID (0 for a
 * new row) and the category id, and relabels the dialog for plain items. Load reads Name and Price
 * back when editing. btnSave_Click validates, then inserts a row with a computed id, or updates
 * name and price only. Each database step opens the shared SqlHelper connection and closes it
 * itself.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Controls;

namespace TalveBex.Framework
{
    /// <summary>
    /// Adds an item (or an asset, when isAsset is set) to the Entry table under the category
    /// depId, or edits the one whose EntryID is given.
    /// </summary>
    public partial class ItemAddForm : ValdaLor.Forms.LocalForm
    {
        bool _isAsset;
        int _id;
        int _depId;

        public ItemAddForm(bool isAsset, int id, int depId, string catName)
        {
            InitializeComponent();
            _isAsset = isAsset;
            _id = id;
            _depId = depId;
            txtCategory.Text = catName;
            // The designer texts are the asset labels; only non-asset use swaps the title and the
            // name label.
            if (!isAsset)
            {
                Text = "کالا";
                lblName.Text = "نام کالا:";
            }
        }

        private void ItemAddForm_Load(object sender, EventArgs e)
        {
            if (_id == 0)
            {
                return;
            }
            ValdaLor.Code.Utils.OpenConnection();
            OleDbCommand cmd = new OleDbCommand("SELECT * FROM Entry WHERE EntryID=@EntryID", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@EntryID", _id);
            OleDbDataReader dr = cmd.ExecuteReader();
            // If no row matches, both boxes stay empty, and the required name check stops a save.
            if (dr.Read())
            {
                txtName.Text = dr["Name"].ToString();
                txtPrice.Text = dr["Price"].ToString();
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Escape also reaches this handler, since the button is the form's CancelButton.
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
            OleDbCommand cmd;
            if (_id == 0)
            {
                // New ids are Max+1; on an empty table Max returns DBNull and the id stays 1.
                int id = 1;
                // For example, a largest EntryID of 41 gives the new row 42.
                object max = new OleDbCommand("SELECT Max(EntryID) FROM Entry", TalveBex.Common.SqlHelper.Connection).ExecuteScalar();
                if (max != null && max != DBNull.Value)
                {
                    id = Convert.ToInt32(max) + 1;
                }
                // OleDb binds parameters by position, not by name, so the AddWithValue calls must
                // follow the column order in VALUES.
                cmd = new OleDbCommand("INSERT INTO Entry (EntryID, Name, Price, EntryCategory, IsAsset) VALUES (@EntryID, @Name, @Price, @EntryCategory, @IsAsset)", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@EntryID", id);
                cmd.Parameters.AddWithValue("@Name", txtName.Text.Trim());
                cmd.Parameters.AddWithValue("@Price", txtPrice.GetValue());
                cmd.Parameters.AddWithValue("@EntryCategory", _depId);
                cmd.Parameters.AddWithValue("@IsAsset", _isAsset);
            }
            else
            {
                // An edit changes only name and price; EntryCategory and IsAsset keep the values
                // the insert stored. Parameters are added as Name, Price, EntryID to match their
                // positions here.
                cmd = new OleDbCommand("UPDATE Entry SET Name=@Name, Price=@Price WHERE EntryID=@EntryID", TalveBex.Common.SqlHelper.Connection);
                cmd.Parameters.AddWithValue("@Name", txtName.Text.Trim());
                cmd.Parameters.AddWithValue("@Price", txtPrice.GetValue());
                cmd.Parameters.AddWithValue("@EntryID", _id);
            }
            cmd.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
