/*
 * Lists the top-level FolderList rows in a list view and lets the user add, rename or delete one.
 * Selecting a row copies its title into the text box, and that box is the input for both add and
 * rename. Each button handler checks the form's access rights, runs one parameterized command on
 * the shared SqlHelper connection, closes the connection and calls ShowData, which reloads the
 * list and the count.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TalveBex.Framework
{
    /// <summary>
    /// Warehouses: the root folders of FolderList (FolderID1=0), which the stock list shows as
    /// its first tree level.
    /// </summary>
    public partial class StoreListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Access rights looked up by this form's Name. Each handler that changes data asks it
        /// first and does nothing when it refuses.
        /// </summary>
        UserAccess acc;

        public StoreListForm()
        {
            InitializeComponent();
            acc = UserAccess.GetFromTag(this.Name);
            ControlTools.SetFormFont(this);
        }

        private void StoreListForm_Load(object sender, EventArgs e)
        {
            ShowData();
        }

        private void ShowData()
        {
            // The list is cleared first so that each reload replaces the rows instead of adding
            // them a second time.
            this.uiListView.Items.Clear();
            Utils.OpenConnection();
            OleDbDataReader reader = new OleDbCommand("select FolderID, Title from FolderList where FolderID1=0 order by FolderID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                // Column 0 shows the id and column 1 shows the title. The selection handler reads
                // the title back from column 1.
                ListViewItem item = new ListViewItem(new string[] { reader["FolderID"].ToString(), reader["Title"].ToString() });
                // The id is kept as an int in Tag, which edit and delete read back. The cast needs
                // FolderID to come back as Int32, or it throws InvalidCastException.
                item.Tag = (int)reader["FolderID"];
                this.uiListView.Items.Add(item);
            }
            // The reader is closed before the connection, because the connection is shared by
            // every command on this form.
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Shows how many rows were loaded; with three warehouses the label reads "3".
            this.uiCountLabel.Text = this.uiListView.Items.Count.ToString();
        }

        private void uiListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            bool selected = this.uiListView.SelectedItems.Count > 0;
            // Edit and delete are disabled when nothing is selected, so the delete handler's
            // SelectedItems[0] is only reached with a row selected. The text box keeps its last
            // text.
            this.uiEditButton.Enabled = this.uiDeleteButton.Enabled = selected;
            if (selected)
                this.uiTitleTextBox.Text = this.uiListView.SelectedItems[0].SubItems[1].Text;
        }

        private void uiAddButton_Click(object sender, EventArgs e)
        {
            if (!acc.HasAccess(AccessRules.Add, true)) return;
            // A blank or whitespace-only title is ignored. Titles are stored trimmed, so "  Main "
            // becomes "Main".
            if (this.uiTitleTextBox.Text.Trim() == "") return;

            Utils.OpenConnection();
            // FolderID1 is fixed at 0, so the new row counts as a warehouse and appears after
            // ShowData. FolderID is left for the database to supply.
            OleDbCommand command = new OleDbCommand("insert into FolderList (FolderID1, Title) values (0, @Title)", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@Title", this.uiTitleTextBox.Text.Trim());
            command.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Clearing the box means a second click is rejected by the blank check instead of
            // inserting the same title again.
            this.uiTitleTextBox.Text = "";
            ShowData();
        }

        private void uiEditButton_Click(object sender, EventArgs e)
        {
            if (!acc.HasAccess(AccessRules.Edit, true)) return;
            // A rename needs both a selected row and a non-blank title.
            if (this.uiListView.SelectedItems.Count == 0 || this.uiTitleTextBox.Text.Trim() == "") return;

            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("update FolderList set Title=@Title where FolderID=@FolderID", TalveBex.Common.SqlHelper.Connection);
            // OleDb binds parameters by position, not by name, so Title must be added before
            // FolderID to match the order of the placeholders.
            command.Parameters.AddWithValue("@Title", this.uiTitleTextBox.Text.Trim());
            command.Parameters.AddWithValue("@FolderID", (int)this.uiListView.SelectedItems[0].Tag);
            command.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();

            ShowData();
        }

        private void uiDeleteButton_Click(object sender, EventArgs e)
        {
            if (!acc.HasAccess(AccessRules.Delete, true)) return;
            // The id is taken before the confirmation prompt. Only a Yes answer goes on to the
            // delete.
            int id = (int)this.uiListView.SelectedItems[0].Tag;

            if (MessageBoxFa.Show("حذف انبار انتخاب شده ؟", "حذف", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) != MBFDialogResult.Yes) return;

            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("delete from FolderList where FolderID=@FolderID", TalveBex.Common.SqlHelper.Connection);
            command.Parameters.AddWithValue("@FolderID", id);
            command.ExecuteNonQuery();
            TalveBex.Common.SqlHelper.Connection.Close();

            ShowData();
        }
    }
}
