/*
 * Shows the official-holiday dates from SalOfficialHolidays in a list, each as a Persian-calendar
 * date with its weekday name, and lets the user add or delete dates and filter the rows as they
 * type. LoadData is the single place that queries the table; add and delete each write to the
 * database and then call it, so the list, the allItems cache and the record count are rebuilt
 * together. FilterList works only on allItems and never touches the database. Each row keeps its
 * DateTime in Tag, and delete relies on that value to find the row in the table.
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
    /// Lists the official holidays of SalOfficialHolidays, the dates that ContractWorkGroupData
    /// counts as days off besides the weekly ones; a date is added from the date box and removed
    /// with delete. The weekly days off are set in HolidayWeekForm.
    /// </summary>
    public partial class HolidayListForm : ValdaLor.Forms.LocalForm
    {
        private UserAccess userAccess;
        /// <summary>
        /// Every row from the last load, so the search box can refilter without another query.
        /// </summary>
        private List<ListViewItem> allItems = new List<ListViewItem>();

        public HolidayListForm()
        {
            InitializeComponent();
            this.userAccess = UserAccess.GetFromTag(this.Name);
        }

        private void HolidayListForm_Load(object sender, EventArgs e)
        {
            this.holidayDate.Value = DateTime.Today;
            this.LoadData();
        }

        private void LoadData()
        {
            this.listView.Items.Clear();
            this.allItems.Clear();
            PersianCalendar pc = new PersianCalendar();
            Utils.OpenConnection();
            // Rows come back in date order, which is the order the list shows until a column
            // header is clicked.
            OleDbDataReader reader = new OleDbCommand("SELECT HolidayDate FROM SalOfficialHolidays ORDER BY HolidayDate", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (reader.Read())
            {
                DateTime date = (DateTime)reader["HolidayDate"];
                // For example, a date whose Persian year, month and day are 1402, 1 and 5 is shown
                // as "1402/01/05", because the zero-padded format keeps the text sortable and
                // searchable. The second column is the weekday name in the fa-IR culture.
                ListViewItem item = new ListViewItem(new string[] {
                    string.Format("{0:0000}/{1:00}/{2:00}", pc.GetYear(date), pc.GetMonth(date), pc.GetDayOfMonth(date)),
                    CultureInfo.GetCultureInfo("fa-IR").DateTimeFormat.GetDayName(date.DayOfWeek) });
                // The raw date is kept here because the shown text is in the Persian calendar and
                // can't be used in the DELETE query.
                item.Tag = date;
                this.allItems.Add(item);
                this.listView.Items.Add(item);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.recordCountLabel.Text = this.listView.Items.Count.ToString();
            // Clearing the items removes any selection, so delete is turned off until a row is
            // selected again.
            this.deleteButton.Enabled = false;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(AccessRules.Add, true))
                return;
            if (!this.holidayDate.Value.HasValue)
            {
                MessageBoxFa.Show("تاریخ را وارد نمایید", "پیغام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            // Dropping the time part makes the duplicate check and the insert both compare whole
            // days.
            DateTime date = this.holidayDate.Value.Value.Date;
            Utils.OpenConnection();
            OleDbCommand command = new OleDbCommand("SELECT COUNT(*) FROM SalOfficialHolidays WHERE HolidayDate = ?", TalveBex.Common.SqlHelper.Connection);
            // OleDb binds "?" placeholders by position, not by name, so the parameter name is only
            // a label.
            command.Parameters.AddWithValue("@HolidayDate", date);
            // A date is kept once; adding it again leaves the list as it is.
            if (Convert.ToInt32(command.ExecuteScalar()) == 0)
            {
                command = new OleDbCommand("INSERT INTO SalOfficialHolidays (HolidayDate) VALUES (?)", TalveBex.Common.SqlHelper.Connection);
                command.Parameters.AddWithValue("@HolidayDate", date);
                command.ExecuteNonQuery();
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            this.LoadData();
        }

        private void deleteButton_Click(object sender, EventArgs e)
        {
            if (this.userAccess.HasAccess(AccessRules.Delete, true) && (MessageBoxFa.Show("این موارد حذف شوند؟", "اخطار", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes))
            {
                Utils.OpenConnection();
                // Every selected row is deleted by its date before LoadData runs, because
                // reloading earlier would clear SelectedItems partway through the loop.
                for (int i = 0; i < this.listView.SelectedItems.Count; i++)
                {
                    OleDbCommand command = new OleDbCommand("DELETE FROM SalOfficialHolidays WHERE HolidayDate = ?", TalveBex.Common.SqlHelper.Connection);
                    command.Parameters.AddWithValue("@HolidayDate", (DateTime)this.listView.SelectedItems[i].Tag);
                    command.ExecuteNonQuery();
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                this.LoadData();
            }
        }

        private void weekButton_Click(object sender, EventArgs e)
        {
            if (this.userAccess.HasAccess(AccessRules.Edit, true))
            {
                // The dialog is modal, and the holiday list is not reloaded after it closes.
                new HolidayWeekForm().ShowDialog();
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
            this.searchTextBox.Text = "";
            this.LoadData();
        }

        private void listView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // The comparer is created on the first header click; later clicks pass the new column
            // to that same comparer before sorting again.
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

        private void HolidayListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 does the same as the refresh button, clearing the search box so that the
                // reloaded list isn't shown under an old filter.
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
            // Ctrl+D only calls delete while at least one row is selected, which matches the
            // enabled state of the delete button.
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
            this.listView.Items.Clear();
            string text = this.searchTextBox.Text.Trim();
            // When the search box is blank or only spaces, the whole cached list is restored.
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
                        // A row matches if any column contains the text, so "1402/01" finds every
                        // date in that month and a weekday name finds every holiday on that
                        // weekday. The break stops a row from being added twice.
                        if (item.SubItems[i].Text.Contains(text))
                        {
                            this.listView.Items.Add(item);
                            break;
                        }
                    }
                }
            }
            this.recordCountLabel.Text = this.listView.Items.Count.ToString();
            this.deleteButton.Enabled = false;
        }
    }
}
