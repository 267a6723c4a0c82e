/*
 * Lists salary detail rows in a ListView, filtered either by one salary id passed to the
 * constructor or by the year, month, period and personnel combo boxes on the search toolbar. The
 * Load handler fills the year and period lists, picks default selections and calls
 * LoadListResults. That method builds a WHERE clause, runs one joined OleDb query, fills both the
 * visible list and the _listAllItems cache, and updates the count and sum labels. Text search
 * filters only that cache and never queries the database. Add, edit and delete open dialogs or run
 * commands, then reload the whole list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Salary
{
    //------------------------------------------------------------------
    public partial class SalaryDetailListForm : LocalSoftForm
    {
        //------------------------------------------------------------------
        private UserAccess userAccess;
        /// <summary>
        /// Zero means no fixed salary, so the filter combos build the query. Any other value limits
        /// the list to that salary's rows and disables the filters.
        /// </summary>
        private int gSalaryID = 0;
        /// <summary>
        /// Holds every row of the last load, whatever the search currently hides. Search rebuilds
        /// the visible list from it, so it is cleared and refilled together with listResults.Items.
        /// </summary>
        private readonly List<ListViewItem> _listAllItems = new List<ListViewItem>();

        //------------------------------------------------------------------
        public SalaryDetailListForm(int sID)
        {
            InitializeComponent();
            // Name is assigned inside InitializeComponent, so this lookup must come after it.
            userAccess = UserAccess.GetFromTag(Name);
            
            Utils.EditListViewCurrency(ref listResults);

            ControlTools.SetFormFont(this);

            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(toolStripNewInfo);
            // Only stored here; Load and LoadListResults read it later, so the constructor runs no
            // query.
            gSalaryID = sID;
        }

        //------------------------------------------------------------------
        private void LoadListResults()
        {
            // Hidden while the rows are rebuilt and shown again near the end of the method.
            listResults.Visible = false;

            string sql = "";
            if (gSalaryID == 0)
            {
                bool f = false;
                // Each condition is appended with a trailing " and ". Year tests only against
                // index 0, so an index of -1 would also add a condition; period and personnel use
                // > 0, which skips both the first entry and -1.
                if (cmbYear.SelectedIndex != 0)
                {
                    sql += "Year = " + cmbYear.Text + " and ";
                    f = true;
                }
                if (cmbMonth.SelectedIndex != 0)
                {
                    // Month items hold Persian digits. For example "۰۳" is converted to "03",
                    // parsed to 3 and formatted back as "03", giving "Month = 03 and ".
                    sql += "Month = " + int.Parse(Utilities.DateTools.ToLatinDigits(cmbMonth.Text)).ToString("00") + " and ";
                    f = true;
                }
                if (cmbPeriod.SelectedIndex > 0)
                {
                    // If the selected item is not a cLongInfo, the cast throws and the empty catch
                    // drops the exception, so no condition is added for this combo.
                    try
                    {
                        var p = (cLongInfo)cmbPeriod.SelectedItem;
                        // For period items, the pPersonnelID field carries the period id.
                        sql += "salary.PayPeriodId = " + p.pPersonnelID + " and ";
                        f = true;
                    }
                    catch { }
                }
                if (cmbPersonnel.SelectedIndex > 0)
                {
                    try
                    {
                        var p = (cLongInfo)cmbPersonnel.SelectedItem;
                        sql += "salary.PersonnelID = " + p.pPersonnelID + " and ";
                        f = true;
                    }
                    catch { }
                }
                // f is true once any condition was appended. Removing the last four characters
                // drops the trailing "and ": "Year = 1402 and " becomes "Year = 1402 ", and "where
                // " is then put in front. With no filters, sql stays empty and every row is
                // returned.
                if (f)
                {
                    sql = sql.Substring(0, sql.Length - 4);
                    sql = "where " + sql;
                }
            }
            else
            {
                sql = "where salaryId = " + gSalaryID.ToString();
                // In fixed-salary mode the filters are never read, so the combos and their labels
                // are disabled.
                cmbPeriod.Enabled = cmbPersonnel.Enabled = cmbMonth.Enabled = cmbYear.Enabled = false;
                lbPersonnel.Enabled = lbPeriod.Enabled = lbMonth.Enabled = lbYear.Enabled = false;
            }

            listResults.Items.Clear();
            _listAllItems.Clear();

            // Sum adds cash amounts and subtracts non-cash amounts. For example, cash 500 plus
            // non-cash 200 gives 300. Per, Pay, Year and Month keep the last row's values and are
            // used only in fixed-salary mode.
            double Sum = 0;
            string Per = "";
            string Pay = "";
            string Year = "";
            string Month = "";

            // The connection opened here is the shared SqlHelper connection, which is closed once
            // the reader is done.
            Utils.OpenConnection();
            // Starts from salaryPersonnel and left-joins salary, then salaryDetail on both salary
            // and personnel id, then Payable and Payperiod. The WHERE text built above is appended
            // at the end.
            var cmd =
                new OleDbCommand(
                    "SELECT [detSalaryID],[PersonnelName],[NationalCode],Year,Month,PeriodName,salaryDetail.Sum,salaryDetail.IsCash,Payable.Name,salary.Description,salary.PersonnelID,salary.PayPeriodId,salary.PayableID,salaryDetail.ColumnDateString FROM salaryPersonnel left join [salary] on ([salaryPersonnel].SalaryID=[salary].SalaryID) left join [salaryDetail] on ([salaryDetail].SalaryID=[salaryPersonnel].SalaryID and [salaryDetail].PersonnelId=[salaryPersonnel].PersonnelID) left join Payable on [salary].PayableID=Payable.PayableID left join Payperiod on [salary].PayPeriodId=Payperiod.PayPeriodId " +
                    sql, TalveBex.Common.SqlHelper.Connection);
            var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                // Sized from the nine designer columns and filled in their order: name, national
                // code, year, month, period, title, type, description, sum.
                var values = new string[listResults.Columns.Count];
                values[0] = reader["PersonnelName"].ToString();
                values[1] = reader["NationalCode"].ToString();
                values[2] = reader["Year"].ToString();
                values[3] = reader["Month"].ToString();
                values[4] = reader["PeriodName"].ToString();
                // The title column joins ColumnDateString and the payable name, with the name in
                // Persian digits and a "/" between them.
                values[5] = reader["ColumnDateString"].ToString() + "/" +
                            Utilities.DateTools.ToPersianDigits(reader["Name"].ToString());
                // The casts to bool here and to int for detSalaryID assume a value is present; a
                // DBNull in either column makes the cast throw.
                if ((bool)reader["IsCash"])
                {
                    values[6] = "نقدی";
                    Sum += double.Parse(reader["Sum"].ToString());
                }
                else
                {
                    values[6] = "غیرنقدی";
                    Sum -= double.Parse(reader["Sum"].ToString());
                }
                values[7] = reader["Description"].ToString();
                // "C0" uses the current culture's currency format with no decimals.
                values[8] = double.Parse(reader["Sum"].ToString()).ToString("C0");

                // Tag keeps detSalaryID, which edit, delete and print read back.
                var items = new ListViewItem(values)
                {
                    Tag = (int)reader["detSalaryID"]
                };
                _listAllItems.Add(items);
                listResults.Items.Add(items);

                if (gSalaryID != 0)
                {
                    Per = reader["PersonnelID"].ToString();
                    Pay = reader["PayPeriodId"].ToString();
                    Year = reader["Year"].ToString();
                    Month = Utilities.DateTools.ToPersianDigits(reader["Month"].ToString());
                }
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Shows the last row's ids, year and month in the disabled combos. Month was converted
            // to Persian digits so its form matches the month list's items.
            if (gSalaryID != 0)
            {
                cmbPeriod.Text = Pay;
                cmbPersonnel.Text = Per;
                cmbYear.Text = Year;
                cmbMonth.Text = Month;
            }

            lblSumCash.Text = "مجموع مبلغ: " + Utils.ToNumberStringList(Sum, true) + " " + CurrencyLabel.Currency;
            lblCount.Text = listResults.Items.Count.ToString();
            // Reloading clears the selection, so edit and delete stay disabled until a new item is
            // selected.
            btnDelete.Enabled = btnEdit.Enabled = false;
            listResults.Visible = true;

            // SearchCount is a row threshold. When it is zero or less, or the row count fits under
            // it, typing filters at once. Above it, for example 800 rows with a limit of 500, the
            // search button and the lblRunStyle marker are shown and typing does not filter.
            if (Utils.DisplayData.SearchCount <= 0 || _listAllItems.Count <= Utils.DisplayData.SearchCount)
            {
                btnRefreshSearch.Visible = lblRunStyle.Visible = false;
            }
            else
            {
                btnRefreshSearch.Visible = lblRunStyle.Visible = true;
            }

            // Reapplies any existing search text, so the filter survives a reload.
            if (!string.IsNullOrEmpty(txtSearch.Text))
            {
                SearchListViewAndFillListView();
            }

            // An AutoSizeList value of 2 skips automatic column sizing; btnAutoSize still sizes
            // the columns on demand.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listResults);
        }

        //------------------------------------------------------------------
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Add, true)) return;

            // The dialog gets detail id 0 (new) and the current gSalaryID. The list reloads only
            // when the dialog returns OK.
            if (
                new SalaryDetailAddForm(0, gSalaryID)
                    .ShowDialog() == DialogResult.OK)
                LoadListResults();
        }

        //------------------------------------------------------------------
        private void SalaryDetailListForm_Load(object sender, EventArgs e)
        {
            // Index 0 is the placeholder entry. It is followed by 31 years, from 20 before to 10
            // after the current Persian year; for 1403 that is 1383 through 1413.
            cmbYear.Items.Add("گزارش نشود");
            var perYear = new PersianCalendar().GetYear(DateTime.Today);
            for (int i = perYear - 20; i < perYear + 11; i++)
            {
                cmbYear.Items.Add(i.ToString());
            }

            // Index 0 is again the placeholder entry, which the period filter tests skip.
            cmbPeriod.Items.Add("گزارش نشود");
            Utils.OpenConnection();
            var cmd = new OleDbCommand("SELECT PersonnelID,PersonnelName,Mobile FROM Personnel", TalveBex.Common.SqlHelper.Connection);
            var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                var personelItem = new cLongInfo();
                personelItem.pPersonnelID = (int)reader["PersonnelID"];
                personelItem.pPersonnelName = reader["PersonnelName"].ToString();
                
                cmbPeriod.Items.Add(personelItem);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // cmbPeriod has index -1 until this point, so setting it to 0 raises
            // cmbPeriod_SelectedIndexChanged. That fills the personnel combo before
            // LoadListResults reads it. The current year is always in the list built above.
            cmbMonth.SelectedIndex = 0;
            cmbYear.SelectedItem = perYear.ToString();
            cmbPeriod.SelectedIndex = 0;
            LoadListResults();
        }

        //------------------------------------------------------------------
        private void listResults_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (listResults.SelectedItems.Count > 0)
            {
                btnDelete.Enabled = btnEdit.Enabled = true;
            }
            else
            {
                btnDelete.Enabled = btnEdit.Enabled = false;
            }
        }

        //------------------------------------------------------------------
        private void listResults_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            // One comparer is created on the first click and updated with the clicked column on
            // later clicks.
            if (listResults.ListViewItemSorter == null)
                listResults.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else ((ListViewItemComparer)listResults.ListViewItemSorter).UpdateComparer(e.Column);
            listResults.Sort();
        }

        //------------------------------------------------------------------
        private void listResults_ItemActivate(object sender, EventArgs e)
        {
            // Double-click and the edit button both end here and use the first selected item. The
            // button is enabled only while an item is selected, and the Ctrl+E path checks the
            // selection first.
            if (!userAccess.HasAccess(AccessRules.Edit, true)) return;

            if (new SalaryDetailAddForm((int)listResults.SelectedItems[0].Tag, gSalaryID).ShowDialog() ==
                DialogResult.OK)
                LoadListResults();
        }

        //------------------------------------------------------------------
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (!userAccess.HasAccess(AccessRules.Delete, true)) return;

            if (MessageBoxFa.Show("آیا از حذف اطلاعات انتخاب شده مطمئن هستید؟", TalveBex.AppConstants.ProgramName,
                    ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Information) ==
                ValdaLor.Controls.MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // Every delete uses the one opened connection. The list is reloaded only after the
                // loop, so SelectedItems stays fixed while it runs.
                for (int i = 0; i < listResults.SelectedItems.Count; i++)
                {
                    var iD = (int)listResults.SelectedItems[i].Tag;
                    int perID = 0;
                    double sumCash = 0;
                    double sumNotCash = 0;
                    double sumTotal = 0;
                    // The three figures start from the same amount, and the amount is then
                    // subtracted from either the cash or the non-cash figure. For a cash row of
                    // 1000 this gives cash 0, non-cash 1000 and total 0. For a non-cash row it
                    // gives cash 1000, non-cash 0 and total 2000.
                    var reader = new OleDbCommand("SELECT PersonnelID,Sum,IsCash FROM salaryDetail where detSalaryID=" + iD.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                    reader.Read();
                    perID = int.Parse(reader["PersonnelID"].ToString());
                    sumCash = double.Parse(reader["Sum"].ToString());
                    sumNotCash = double.Parse(reader["Sum"].ToString());
                    sumTotal = double.Parse(reader["Sum"].ToString());
                    var isCash = (bool)reader["IsCash"];

                    var commissionTotalAmount = double.Parse(reader["Sum"].ToString());

                    if (isCash)
                    {
                        sumCash -= commissionTotalAmount;
                        sumTotal -= commissionTotalAmount;
                    }
                    else
                    {
                        sumNotCash -= commissionTotalAmount;
                        sumTotal += commissionTotalAmount;
                    }

                    var deleteCommand =
                        new OleDbCommand(
                            "DELETE FROM salaryDetail WHERE detSalaryID=?", TalveBex.Common.SqlHelper.Connection);

                    deleteCommand.Parameters.AddWithValue("sumCash", sumCash);
                    deleteCommand.Parameters.AddWithValue("sumNotCash", sumNotCash);
                    deleteCommand.Parameters.AddWithValue("sumTotal", sumTotal);

                    deleteCommand.Parameters.AddWithValue("userID", User.CurrentUser.ID);
                    deleteCommand.Parameters.AddWithValue("perID", perID);

                    deleteCommand.ExecuteNonQuery();
                    // The events log gets "DeleteSalaryDetail" followed by the deleted id, one
                    // entry per row.
                    Log.Insert(new Log { Name = "DeleteSalaryDetail" + iD.ToString(), Type = 1 });
                }

                // Reloading also clears the selection and disables the edit and delete buttons.
                TalveBex.Common.SqlHelper.Connection.Close();
                LoadListResults();
            }
        }

        //------------------------------------------------------------------
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Passes the first selected row's detSalaryID to the print dialog.
            new SalaryPrintForm((int)listResults.SelectedItems[0].Tag).ShowDialog();
        }

        //------------------------------------------------------------------
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // The search is cleared before reloading, so the reload does not reapply the old
            // filter.
            txtSearch.Text = "";
            LoadListResults();
        }

        //------------------------------------------------------------------
        private void SalaryDetailListForm_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set on the form, so these shortcuts work while any child control has
            // focus. Ctrl+E and Ctrl+D act only when an item is selected.
            if (e.KeyCode == Keys.F5)
            {
                txtSearch.Text = "";
                LoadListResults();
            }
            else if (e.Control && e.KeyCode == Keys.N)
                btnAdd_Click(sender, e);
            else if (e.Control && e.KeyCode == Keys.F)
            {
                txtSearch.Focus();
            }
            if (listResults.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    listResults_ItemActivate(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    btnDelete_Click(sender, e);
                }
            }
        }

        //------------------------------------------------------------------
        private void txtSearch_TextChanged(object sender, EventArgs e)
        {
            // Above the SearchCount threshold, typing does nothing; btnRefreshSearch runs the
            // search instead.
            if (Utils.DisplayData.SearchCount > 0 && _listAllItems.Count > Utils.DisplayData.SearchCount) return;

            SearchListViewAndFillListView();
        }

        //------------------------------------------------------------------
        private void btnToolBox_Click(object sender, EventArgs e)
        {
            // Toggles the top toolbar, and the arrow image shows which way the next click will go.
            if (toolStripNewInfo.Visible)
            {
                toolStripNewInfo.Visible = false;
                btnToolBox.Image = Properties.Resources.down_1_16;
            }
            else
            {
                toolStripNewInfo.Visible = true;
                btnToolBox.Image = Properties.Resources.up_1_16;
            }
        }

        //------------------------------------------------------------------
        private void btnAutoSize_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(listResults);
        }

        //------------------------------------------------------------------
        private void SearchListViewAndFillListView()
        {
            // Rebuilds the visible list from the cache. The search text and every column's text
            // are both passed through NormalizeText, and a row is added at its first column that
            // contains the search text. An empty normalized search restores all rows.
            listResults.Items.Clear();

            var search = Utilities.DateTools.NormalizeText(txtSearch.Text);

            if (string.IsNullOrEmpty(search))
            {
                listResults.Items.AddRange(_listAllItems.ToArray());
            }
            else
            {
                foreach (ListViewItem item in _listAllItems)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (Utilities.DateTools.NormalizeText(item.SubItems[i].Text).Contains(search))
                        {
                            listResults.Items.Add(item);
                            break;
                        }
                    }
                }
            }

            lblCount.Text = listResults.Items.Count.ToString();
            // Clearing the items drops any selection, so both buttons are disabled.
            btnEdit.Enabled = btnDelete.Enabled = false;
        }

        //------------------------------------------------------------------
        private void btnRefreshSearch_Click(object sender, EventArgs e)
        {
            // The list is hidden while it is refilled and shown again afterwards.
            listResults.Visible = false;
            SearchListViewAndFillListView();
            listResults.Visible = true;
        }

        //------------------------------------------------------------------
        private void cmbPeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Rebuilds the personnel combo for the chosen period. With a period selected it lists
            // only personnel who have a salary in that period; otherwise it lists everyone with
            // any salary. The names are distinct and sorted. Selecting index 0 at the end resets
            // the personnel filter to its placeholder.
            string sql = "";
            if (cmbPeriod.SelectedIndex > 0)
            {
                try
                {
                    var p = (cLongInfo)cmbPeriod.SelectedItem;
                    // pPersonnelID holds the period id for items in this combo.
                    sql = "where PayPeriodId = " + p.pPersonnelID;
                }
                catch { }
            }

            cmbPersonnel.Items.Clear();
            cmbPersonnel.Items.Add("گزارش نشود");
            Utils.OpenConnection();
            var cmd =
                new OleDbCommand(
                    "SELECT distinct salary.PersonnelID,PersonnelName,Mobile FROM (Personnel INNER JOIN [salaryPersonnel] on salaryPersonnel.PersonnelID=Personnel.PersonnelID) INNER JOIN [salary] on salaryPersonnel.SalaryId=salary.SalaryId " +
                    sql + " order by PersonnelName", TalveBex.Common.SqlHelper.Connection);
            var reader = cmd.ExecuteReader();
            while (reader.Read())
            {
                var personelItem = new cLongInfo();
                personelItem.pPersonnelID = (int)reader["PersonnelID"];
                personelItem.pPersonnelName = reader["PersonnelName"].ToString();
                // When ShowMobile is 2 and the mobile number is not empty, the number is added to
                // the name after " - ".
                if (Utils.DisplayData.ShowMobile == 2 && reader["Mobile"].ToString() != "")
                    personelItem.pPersonnelName += " - " + reader["Mobile"].ToString();
                cmbPersonnel.Items.Add(personelItem);
            }
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            cmbPersonnel.SelectedIndex = 0;
        }

        //------------------------------------------------------------------
        private struct cLongInfo
        {
            /// <summary>
            /// Holds an id and display name for combo box items; the same struct is used for both
            /// personnel and periods.
            /// </summary>
            public int pPersonnelID;
            public string pPersonnelName;

            /// <summary>
            /// The combo boxes show each item's ToString result, so this name is the text the user
            /// sees.
            /// </summary>
            public override string ToString()
            {
                return pPersonnelName;
            }
        }
    }
}
