/*
 * Shows master records read from the database, with search, column sorting, add, edit, delete and
 * an active toggle. LoadData reads rows into both the list view and allItems, marks inactive ones
 * silver and keeps each row's integer id in the item's Tag. Add, edit and delete open the shared
 * connection when they touch the database, then reload. The active toggle recolors the row in
 * place instead. FilterList narrows the visible rows from allItems without a query, and every
 * changing action first passes a UserAccess check.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.Classes;
using System.Data.OleDb;
using ValdaLor.Controls;
using ValdaLor.Code;
using System.Collections.Generic;
using System.Drawing;

namespace TalveBex.Taxation
{
    public partial class MasterListForm : LocalForm
    {
        private UserAccess UserAccess;

        public MasterListForm() : base()
        {
            InitializeComponent();
            // Permissions are looked up by the form's Name. The add, edit, delete and toggle
            // handlers then check them.
            UserAccess = UserAccess.GetFromTag(this.Name);
            ControlTools.SetFormFont(this);
            // Only a setting of 1 swaps the toolbar images; any other value leaves them unchanged.
            if (Utils.DisplayData.ToolbarImageSize == 1) ControlTools.SetToolStripImage(toolStrip1);
        }

        private void MasterListForm_Load(object sender, EventArgs e)
        {
            LoadData();
        }

        private void LoadData()
        {
            // Both collections are cleared so that a reload never duplicates rows.
            MasterListView.Items.Clear();
            allItems.Clear();
            Utils.OpenConnection();
            // The reader runs on the shared connection opened just above. It is closed before that
            // connection is closed below.
            OleDbDataReader reader = new OleDbCommand(StringTable.Get(408332891 >> 2 ^ 102360342), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                int index = 0;
                // The array is sized to the column count and filled in order through the index
                // counter. The six reads must therefore stay in the same order as the six column
                // headers.
                string[] values = new string[MasterListView.Columns.Count];
                values[index++] = reader[StringTable.Get(~-1070040343 ^ 1070318092)].ToString();
                values[index++] = reader[StringTable.Get(1549181892 ^ 1549460726)].ToString();
                values[index++] = reader[StringTable.Get(-2098359381 ^ -2099129119)].ToString();
                values[index++] = reader[StringTable.Get(~1436077993 ^ -1435797708)].ToString();
                values[index++] = reader[StringTable.Get(~1494061677 ^ -1493292308)].ToString();
                values[index++] = reader[StringTable.Get(1462897363 ^ 1463700849)].ToString();
                // The active flag is cast straight to bool, so the field must hold a non-null
                // boolean. It sets the row color rather than filling a column.
                bool isActive = (bool)reader[StringTable.Get(unchecked(1469225308 + -332738239) ^ 1135682885)];
                ListViewItem item = new ListViewItem(values);
                // The row id stays in Tag so that edit, delete and toggle can cast it back to int
                // without reading a column.
                item.Tag = (int)reader[StringTable.Get(1307431465 ^ 1306631897)];
                if (!isActive) item.BackColor = Color.Silver;
                allItems.Add(item);
                MasterListView.Items.Add(item);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            StatusCountValue.Text = MasterListView.Items.Count.ToString();
            // Repopulating drops any selection, so the buttons that need a selected row are
            // disabled to match.
            DocumentEditToolStripButton.Enabled = DocumentDeleteToolStripButton.Enabled = ActiveToolStripButton.Enabled = false;
            // Reapplies a search still in the box, so a reload after an add or edit keeps the
            // filtered view.
            if (!string.IsNullOrEmpty(txtSearch.Text)) FilterList();
            // Any setting other than 2 auto-sizes the columns on each load.
            if (Utils.DisplayData.AutoSizeList != 2) ControlTools.ListAutoSizeColumns(MasterListView);
        }

        private void MasterListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (MasterListView.SelectedItems.Count > 0)
            {
                DocumentEditToolStripButton.Enabled = DocumentDeleteToolStripButton.Enabled = ActiveToolStripButton.Enabled = true;
            }
            else
            {
                DocumentEditToolStripButton.Enabled = DocumentDeleteToolStripButton.Enabled = ActiveToolStripButton.Enabled = false;
            }
        }

        private void MasterListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The comparer is created on the first header click and reused afterwards.
            // UpdateComparer receives each new column, so its state carries over between clicks.
            if (MasterListView.ListViewItemSorter == null)
            {
                MasterListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                (MasterListView.ListViewItemSorter as ListViewItemComparer).UpdateComparer(e.Column);
            }
            MasterListView.Sort();
        }

        private void AddButton_Click(object sender, EventArgs e)
        {
            if (!UserAccess.HasAccess(AccessRules.Add, true)) return;
            if (new MasterAddForm(0).ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                LoadData();
            }
        }

        /// <summary>
        /// Also wired to the list's double-click, which can fire with no selection, so
        /// the handler returns early when no row is selected.
        /// </summary>
        private void EditButton_Click(object sender, EventArgs e)
        {
            if (MasterListView.SelectedItems.Count == 0) return;
            if (!UserAccess.HasAccess(AccessRules.Edit, true)) return;
            if (new MasterAddForm((int)MasterListView.SelectedItems[0].Tag).ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                LoadData();
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            if (!UserAccess.HasAccess(AccessRules.Delete, true)) return;
            // The button is enabled only with a selection, and the Ctrl+D path checks for one, so
            // index 0 exists here.
            int id = (int)MasterListView.SelectedItems[0].Tag;
            // A record that is still referenced is refused with a message before any confirmation
            // is asked.
            if (TalveBex.Common.SqlHelper.IsReferenced(StringTable.Get(1290231178 ^ 1290079124), StringTable.Get(unchecked(-(807976326)) ^ -807727730), id))
            {
                MessageBoxFa.Show(StringTable.Get(-551650198 << 6 ^ -946648444), StringTable.Get(-948475466 ^ -948474204), MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            if (MessageBoxFa.Show(StringTable.Get(-181260811 ^ -180470169), StringTable.Get(unchecked(1283519245 - -1186934943) ^ -1824512834), MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == ValdaLor.Controls.MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // The id is appended to the command text as an integer, so only digits are added.
                new OleDbCommand(StringTable.Get(~-1046345579 ^ 1045538582) + id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteNonQuery();
                TalveBex.Common.SqlHelper.Connection.Close();
                LoadData();
            }
        }

        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            FilterList();
        }

        private void RefreshButton_Click(object sender, EventArgs e)
        {
            // Clearing the box fires TextChanged, which filters the old allItems once before
            // LoadData replaces them.
            txtSearch.Text = "";
            LoadData();
        }

        private void MasterListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                txtSearch.Text = "";
                LoadData();
            }
            else if (e.Control && e.KeyCode == Keys.N) AddButton_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.F) this.txtSearch.Focus();
            // The edit, delete and toggle shortcuts act on the first selected row, so they are
            // skipped when nothing is selected.
            if (MasterListView.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E) EditButton_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.D) DeleteButton_Click(sender, e);
                else if (e.Control && e.KeyCode == Keys.Y) ActiveToolStripButton_Click(sender, e);
            }
        }

        private void FilterList()
        {
            MasterListView.Items.Clear();
            // The query and each cell go through the same NormalizeText, so both sides are
            // compared in one form. Input that normalizes to empty shows every row.
            string searchText = Utilities.DateTools.NormalizeText(txtSearch.Text);
            if (string.IsNullOrEmpty(searchText))
            {
                MasterListView.Items.AddRange(allItems.ToArray());
            }
            else
            {
                // A row matches if any of its columns contains the text. The break keeps it from
                // being added twice when several columns match. Example: a search for "12" adds a
                // row once even if both its code and tax code contain 12.
                foreach (ListViewItem listItem in allItems)
                {
                    for (int i = 0; i < listItem.SubItems.Count; i++)
                    {
                        if (Utilities.DateTools.NormalizeText(listItem.SubItems[i].Text).Contains(searchText))
                        {
                            MasterListView.Items.Add(listItem);
                            break;
                        }
                    }
                }
            }
            StatusCountValue.Text = MasterListView.Items.Count.ToString();
            // Clearing Items drops the selection, so the row buttons are disabled until a new row
            // is picked.
            DocumentEditToolStripButton.Enabled = DocumentDeleteToolStripButton.Enabled = ActiveToolStripButton.Enabled = false;
        }

        private void HiddenToolStripButton_Click(object sender, EventArgs e)
        {
            // Toggles the main toolbar's visibility and swaps the button image to match the new
            // state.
            if (toolStrip1.Visible)
            {
                toolStrip1.Visible = false;
                HiddenToolStripButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip1.Visible = true;
                HiddenToolStripButton.Image = Properties.Resources.up_1_16;
            }
        }

        private void ResizeColSToolStripButton_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(MasterListView);
        }

        private void ActiveToolStripButton_Click(object sender, EventArgs e)
        {
            if (!UserAccess.HasAccess(AccessRules.Edit, true)) return;
            int id = (int)MasterListView.SelectedItems[0].Tag;
            // The row is recolored locally instead of reloading, so silver stays the marker
            // LoadData uses for inactive rows.
            if (MasterListView.SelectedItems[0].BackColor == Color.Silver)
            {
                MasterListView.SelectedItems[0].BackColor = Color.White;
            }
            else
            {
                MasterListView.SelectedItems[0].BackColor = Color.Silver;
            }
            Utils.OpenConnection();
            // The update runs with the id appended, and no reload follows. The color set above is
            // what the list shows until the next LoadData.
            TalveBex.Common.SqlHelper.ExecuteNonQuery(StringTable.Get(994147409 ^ 994913409) + id.ToString());
            TalveBex.Common.SqlHelper.Connection.Close();
            // Clearing the selection fires SelectedIndexChanged, which disables the edit, delete
            // and toggle buttons again.
            MasterListView.SelectedItems.Clear();
        }
    }
}
