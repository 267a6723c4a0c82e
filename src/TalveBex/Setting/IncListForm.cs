/*
 * Shows the product varieties, each with its group name, in a list view and keeps a copy of every
 * loaded row so the search box can filter without going back to the database. LoadData opens the
 * connection, reads the joined rows, fills both the list view and allItems, and closes the shared
 * SqlHelper connection. Add and edit open IncAddForm and reload only when it returns OK. Delete
 * removes the selected rows by the id kept in each item's Tag, then reloads. Refresh, F5 and the
 * search box all rebuild the visible list from these same two sources.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TalveBex.Setting
{
    /// <summary>
    /// Lists the product varieties of EasyCMProductVariety with their group; adding and editing go
    /// through IncAddForm.
    /// </summary>
    public partial class IncListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Looked up from the form's Name, so renaming the form changes which access rules apply;
        /// add, edit and delete each check it before doing anything.
        /// </summary>
        private UserAccess userAccess;
        /// <summary>
        /// Every row from the last load, so the search box can refilter without another query.
        /// </summary>
        private List<ListViewItem> allItems = new List<ListViewItem>();

        public IncListForm()
        {
            InitializeComponent();
            this.userAccess = UserAccess.GetFromTag(this.Name);
        }

        private void IncListForm_Load(object sender, EventArgs e)
        {
            this.LoadData();
        }

        private void LoadData()
        {
            this.listView.Items.Clear();
            this.allItems.Clear();
            Utils.OpenConnection();
            // The LEFT JOIN keeps varieties whose iProductGroupID matches no group; their
            // GroupName is DBNull, and ToString turns it into an empty cell.
            OleDbDataReader reader = new OleDbCommand("SELECT EasyCMProductVariety.*, EasyCMProductGroup.vcName AS GroupName FROM EasyCMProductVariety LEFT JOIN EasyCMProductGroup ON EasyCMProductVariety.iProductGroupID = EasyCMProductGroup.iID ORDER BY EasyCMProductVariety.iID", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                // The order of these values is the column order that sorting and the search filter
                // see, so it must match the list view's headers.
                ListViewItem item = new ListViewItem(new string[] {
                    reader["vcAccCode"].ToString(),
                    reader["GroupName"].ToString(),
                    reader["fPrice"].ToString(),
                    reader["fNonOrgPrice"].ToString(),
                    reader["fHosbitalPrice"].ToString(),
                    reader["fReOrder"].ToString(),
                    reader["fMin"].ToString(),
                    reader["fMax"].ToString() });
                // The row id is kept here because edit and delete read it back with an int cast;
                // the cast throws if iID does not come back as an int.
                item.Tag = (int)reader["iID"];
                this.allItems.Add(item);
                this.listView.Items.Add(item);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.recordCountLabel.Text = this.listView.Items.Count.ToString();
            // Clearing the list drops any selection, so the buttons are disabled to match until
            // the user selects a row again.
            this.editButton.Enabled = this.deleteButton.Enabled = false;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            if (this.userAccess.HasAccess(AccessRules.Add, true))
            {
                // Add passes 0 where edit passes the selected row's iID; the list reloads only
                // when the dialog ends with OK.
                if (new IncAddForm(0).ShowDialog() == DialogResult.OK)
                {
                    this.LoadData();
                }
            }
        }

        private void editButton_Click(object sender, EventArgs e)
        {
            // When several rows are selected, only the first one is opened for editing.
            if (this.listView.SelectedItems.Count == 0)
                return;
            if (this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                if (new IncAddForm((int)this.listView.SelectedItems[0].Tag).ShowDialog() == DialogResult.OK)
                {
                    this.LoadData();
                }
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            // Access is checked before the confirmation box, and one Yes covers every selected
            // row.
            if (this.userAccess.HasAccess(AccessRules.Delete, true) && (MessageBoxFa.Show("این موارد حذف شوند؟", "اخطار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes))
            {
                Utils.OpenConnection();
                // Each selected row gets its own DELETE command; the selection stays intact during
                // the loop because the list is not reloaded until after it.
                for (int i = 0; i < this.listView.SelectedItems.Count; i++)
                {
                    OleDbCommand command = new OleDbCommand("DELETE FROM EasyCMProductVariety WHERE iID=?", TalveBex.Common.SqlHelper.Connection);
                    command.Parameters.AddWithValue("@iID", (int)this.listView.SelectedItems[i].Tag);
                    command.ExecuteNonQuery();
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                this.LoadData();
            }
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.editButton.Enabled = this.deleteButton.Enabled = this.listView.SelectedItems.Count > 0;
        }

        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            this.FilterList();
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            // Clearing the box fires TextChanged and FilterList when it had text, then LoadData
            // replaces the list with fresh rows anyway.
            this.searchTextBox.Text = "";
            this.LoadData();
        }

        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // One comparer is created on the first header click and reused afterwards, receiving
            // each newly clicked column through UpdateComparer.
            if (this.listView.ListViewItemSorter == null)
            {
                this.listView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer) this.listView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.listView.Sort();
        }

        private void IncListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.searchTextBox.Text = "";
                this.LoadData();
            }
            else if (e.Control && (e.KeyCode == Keys.N))
            {
                this.addButton_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.F))
            {
                this.searchTextBox.Focus();
            }
            // This check runs separately from the chain above, so Ctrl+E and Ctrl+D work only
            // while a row is selected.
            if (this.listView.SelectedItems.Count > 0)
            {
                if (e.Control && (e.KeyCode == Keys.E))
                {
                    this.editButton_Click(sender, e);
                }
                else if (e.Control && (e.KeyCode == Keys.D))
                {
                    this.deleteButton_Click(sender, e);
                }
            }
        }

        private void FilterList()
        {
            // The cached items must leave the list view before being added again, because a
            // ListViewItem that is already in a list cannot be added a second time.
            this.listView.Items.Clear();
            // Trimmed, so a box holding only spaces shows every row.
            string text = this.searchTextBox.Text.Trim();
            if (text == "")
            {
                this.listView.Items.AddRange(this.allItems.ToArray());
            }
            else
            {
                foreach (ListViewItem item in this.allItems)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        // Contains is case-sensitive and matches anywhere in any column; for
                        // example "12" keeps a row whose code is "A12" or whose price is "1200".
                        if (item.SubItems[i].Text.Contains(text))
                        {
                            this.listView.Items.Add(item);
                            break;
                        }
                    }
                }
            }
            this.recordCountLabel.Text = this.listView.Items.Count.ToString();
            // Rebuilding the items clears the selection, so edit and delete are disabled again.
            this.editButton.Enabled = this.deleteButton.Enabled = false;
        }
    }
}
