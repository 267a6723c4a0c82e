/*
 * Lists sanavat rows for a chosen year and month, with an extra text search over the rows already
 * loaded. On load, the year and month filters are filled while the loading flag is set, and a
 * single LoadData follows. Any later change to either filter queries the database again, and the
 * search box only filters allItems in memory. Loading new rows through SanavatLoadForm and
 * deleting rows both end with a reload. Deletes use the Id kept in each item's Tag. Every query
 * opens the connection through Utils and closes the shared SqlHelper connection afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Globalization;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;

namespace TalveBex.Setting
{
    /// <summary>
    /// Lists the service-years (sanavat) rows of tblWFSanavatList by year and month. Rows come in
    /// through SanavatLoadForm, which replaces a whole month; the included salary items are set in
    /// SanavatIncludedForm.
    /// </summary>
    public partial class SanavatListForm : ValdaLor.Forms.LocalForm
    {
        /// <summary>
        /// Looked up by the form's Name; it gates loading, editing the included items, and
        /// deleting.
        /// </summary>
        private UserAccess userAccess;
        /// <summary>
        /// Every row from the last load, so the search box can refilter without another query.
        /// </summary>
        private List<ListViewItem> allItems = new List<ListViewItem>();
        /// <summary>
        /// Set while the filters are filled on load, so their change events do not reload the list.
        /// </summary>
        private bool loading;

        public SanavatListForm()
        {
            InitializeComponent();
            this.userAccess = UserAccess.GetFromTag(this.Name);
            Utils.EditListViewCurrency(ref this.listView);
        }

        private void SanavatListForm_Load(object sender, EventArgs e)
        {
            this.loading = true;
            // Index 0 of both filters means all years or all months.
            this.yearComboBox.Items.Add("همه");
            // The year in the Persian calendar is what the year filter and the Year column are
            // compared against.
            int year = new PersianCalendar().GetYear(DateTime.Today);
            // If GetYear returns Y, the items after the first run from Y-20 up to Y+10, which is
            // 31 years.
            for (int i = year - 20; i < year + 11; i++)
            {
                this.yearComboBox.Items.Add(i.ToString());
            }
            // Selecting by string picks the current year's entry, so the first load shows the
            // current year with all months.
            this.yearComboBox.SelectedItem = year.ToString();
            this.monthComboBox.SelectedIndex = 0;
            this.loading = false;
            this.LoadData();
        }

        private void LoadData()
        {
            this.listView.Items.Clear();
            this.allItems.Clear();
            // With both filters set, the clause becomes " WHERE [Year]=? AND [Month]=?"; with only
            // the month set it is " WHERE [Month]=?"; with neither, no clause is added.
            string where = "";
            if (this.yearComboBox.SelectedIndex > 0)
            {
                where = " WHERE [Year]=?";
            }
            if (this.monthComboBox.SelectedIndex > 0)
            {
                where += (where == "" ? " WHERE " : " AND ") + "[Month]=?";
            }
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT * FROM tblWFSanavatList" + where + " ORDER BY [Year], [Month], Id", TalveBex.Common.SqlHelper.Connection);
            // The parameters follow the order of the placeholders added above.
            if (this.yearComboBox.SelectedIndex > 0)
            {
                command.Parameters.AddWithValue("@Year", this.yearComboBox.Text);
            }
            if (this.monthComboBox.SelectedIndex > 0)
            {
                // The value sent is the combo's displayed text, the month name, not its index.
                command.Parameters.AddWithValue("@Month", this.monthComboBox.Text);
            }
            OleDbDataReader reader = command.ExecuteReader();
            while (reader.Read())
            {
                ListViewItem item = new ListViewItem(new string[] {
                    reader["EmployeeCodePR"].ToString(),
                    reader["FullName"].ToString(),
                    reader["Month"].ToString(),
                    reader["Year"].ToString(),
                    reader["TotalLoad"].ToString() });
                // Read back with an int cast when deleting; the cast throws if Id does not come
                // back as an int.
                item.Tag = (int)reader["Id"];
                this.allItems.Add(item);
                this.listView.Items.Add(item);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.recordCountLabel.Text = this.listView.Items.Count.ToString();
            this.deleteButton.Enabled = false;
        }

        private void filter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skipped while the load handler is still filling the combos, so the form runs one
            // query at start-up instead of one per selection change.
            if (!this.loading)
            {
                this.LoadData();
            }
        }

        private void loadButton_Click(object sender, EventArgs e)
        {
            // The list reloads only when the load dialog returns OK.
            if (this.userAccess.HasAccess(AccessRules.Add | AccessRules.Edit, true) && (new SanavatLoadForm().ShowDialog() == DialogResult.OK))
            {
                this.LoadData();
            }
        }

        private void includedButton_Click(object sender, EventArgs e)
        {
            if (this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                // The dialog's result is ignored and no reload follows, because this list shows no
                // included-item data.
                new SanavatIncludedForm().ShowDialog();
            }
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (this.userAccess.HasAccess(AccessRules.Delete, true) && (MessageBoxFa.Show("این موارد حذف شوند؟", "اخطار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes))
            {
                Utils.OpenConnection();
                // One DELETE command runs per selected row; the selection stays intact until
                // LoadData runs after the loop.
                for (int i = 0; i < this.listView.SelectedItems.Count; i++)
                {
                    OleDbCommand command = new OleDbCommand("DELETE FROM tblWFSanavatList WHERE Id=?", TalveBex.Common.SqlHelper.Connection);
                    command.Parameters.AddWithValue("@Id", (int)this.listView.SelectedItems[i].Tag);
                    command.ExecuteNonQuery();
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                this.LoadData();
            }
        }

        private void listView_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.deleteButton.Enabled = this.listView.SelectedItems.Count > 0;
        }

        private void searchTextBox_TextChanged(object sender, EventArgs e)
        {
            this.FilterList();
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            // The year and month filters are kept; only the search text is cleared before
            // reloading.
            this.searchTextBox.Text = "";
            this.LoadData();
        }

        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // One comparer is created on the first header click and reused afterwards, receiving
            // each newly clicked column.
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

        /// <summary>
        /// The form has KeyPreview turned on, so these shortcuts work even while the list or the
        /// search box has focus.
        /// </summary>
        private void SanavatListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.searchTextBox.Text = "";
                this.LoadData();
            }
            else if (e.Control && (e.KeyCode == Keys.L))
            {
                this.loadButton_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.F))
            {
                this.searchTextBox.Focus();
            }
            // Ctrl+D is checked apart from the chain above and works only while a row is selected.
            if (this.listView.SelectedItems.Count > 0)
            {
                if (e.Control && (e.KeyCode == Keys.D))
                {
                    this.deleteButton_Click(sender, e);
                }
            }
        }

        private void FilterList()
        {
            // The cached items must leave the list view before being added again, because an item
            // that is already in a list cannot be added twice.
            this.listView.Items.Clear();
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
                        // Searches only the rows of the current year and month filter; the match
                        // is a case-sensitive substring test on every column, including the
                        // amount.
                        if (item.SubItems[i].Text.Contains(text))
                        {
                            this.listView.Items.Add(item);
                            break;
                        }
                    }
                }
            }
            this.recordCountLabel.Text = this.listView.Items.Count.ToString();
            // Rebuilding the items clears the selection, so delete is disabled again.
            this.deleteButton.Enabled = false;
        }
    }
}
