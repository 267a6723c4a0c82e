/*
 * Lists the cheque leaves of one chequebook from the Checksheet table and lets the user add leaves
 * in bulk or delete selected ones. LoadList runs the query on the shared connection, stores each
 * row's id in the item Tag and refreshes the count. Add and delete both check permissions first
 * and then call LoadList to refresh from the database.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Framework
{
    /// <summary>
    /// The cheque leaves of one chequebook, opened from CheckbookListForm with the chequebook's
    /// id and bank name. Leaves are added in runs with ChecksheetGroupAddForm.
    /// </summary>
    public partial class ChecksheetListForm : LocalForm
    {
        private readonly int _checkbookId;
        private readonly string _checkbookName;
        private UserAccess _access;

        public ChecksheetListForm(int checkbookId, string checkbookName)
        {
            InitializeComponent();
            _checkbookId = checkbookId;
            _checkbookName = checkbookName;
            // Permissions are taken from the CheckbookListForm tag, so this form follows the same
            // add and delete rights as the chequebook list.
            _access = UserAccess.GetFromTag("CheckbookListForm");
            ControlTools.SetFormFont(this);
            Text += " " + checkbookName;
        }

        private void ChecksheetListForm_Load(object sender, EventArgs e)
        {
            LoadList();
        }

        private void LoadList()
        {
            lvSheets.Items.Clear();
            Utils.OpenConnection();
            // OleDb binds "?" placeholders by position, so the parameter name added below has no
            // effect on matching.
            var command = new OleDbCommand("SELECT id, Serial, Sayad FROM Checksheet WHERE checkbookId = ? ORDER BY id", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@checkbookId", _checkbookId);
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                // The Tag keeps the database id, which the delete handler reads back to target the
                // row.
                lvSheets.Items.Add(new ListViewItem(new string[] { reader["Serial"].ToString(), reader["Sayad"].ToString() }) { Tag = Convert.ToInt32(reader["id"]) });
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            lblCount.Text = lvSheets.Items.Count.ToString();
            btnDelete.Enabled = false;
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(lvSheets);
        }

        private void lvSheets_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnDelete.Enabled = lvSheets.SelectedItems.Count > 0;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!_access.HasAccess(AccessRules.Add, true))
                return;
            // The list is reloaded only when the group form returns OK.
            if (new ChecksheetGroupAddForm(_checkbookId, _checkbookName).ShowDialog() == DialogResult.OK)
                LoadList();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!_access.HasAccess(AccessRules.Delete, true))
                return;
            if (MessageBoxFa.Show("آیا مطمئن به حذف اطلاعات هستید؟", "حذف اطلاعات", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) != MBFDialogResult.Yes)
                return;
            Utils.OpenConnection();
            // Sends one DELETE per selected row, all on the same open connection, and then
            // LoadList rebuilds the view from the database.
            foreach (ListViewItem item in lvSheets.SelectedItems)
            {
                var command = new OleDbCommand("DELETE FROM Checksheet WHERE id = ?", TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("@id", (int)item.Tag);
                command.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            LoadList();
        }
    }
}
