/*
 * Lists buy checks with filters and runs the toolbar actions on the selected rows. ReadItems
 * builds a WHERE clause from the search combo boxes, the bank combo and an optional filter on one
 * financial record. It reads the rows into both _allItems and the ListView and totals the amounts.
 * SearchList then filters only the in-memory _allItems and does not query again. Each action reads
 * the check ID from the row Tag ("ID#Owner"), opens the shared connection, writes, closes it and
 * reloads. The form also reloads on every Activated event, so closing any dialog refreshes the
 * list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using System.Windows.Forms;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Evidence {
    /// <summary>
    /// A list window over the BuyChecks table; all database work goes through the shared
    /// TalveBex.Common.SqlHelper.Connection, which each method opens and closes itself.
    /// </summary>
    public class BuyCheckListForm : LocalForm {
        #region public Members

        /// <summary>
        /// A nonzero fID makes Load restrict the list to checks linked to that financial record,
        /// whose type comes from fs; zero shows all checks.
        /// </summary>
        public BuyCheckListForm(int fID, string fs) {
            InitializeComponent();
            _access = UserAccess.GetFromTag(Name);
            _fID = fID;
            _financeType = fs;
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(Toolbar);
            Utils.EditListViewCurrency(ref listView);
            if (TalveBex.AppConstants.Software == Constants.Softwares.Check) {
                tbPrint.Visible = false;
                // Removes chRelated, the fourteenth column (index 13). ReadItems sizes each row
                // array from Columns.Count and skips index 13 under the same software test, so the
                // two must change together.
                listView.Columns.RemoveAt(13);
            }
            // Only Visible stays false here: selecting a row sets tbCheckPrint.Enabled back to
            // true. For that reason the Ctrl+C shortcut checks Visible as well.
            if (!UserAccess.GetFromTag("CheckPrintForm").HasAccess(AccessRules.View, false))
                tbCheckPrint.Enabled = tbCheckPrint.Visible = false;
        }

        /// <summary>
        /// Sets the filter defaults and fills the bank list; the first ReadItems runs later, when
        /// the form is first activated. Setting cmbDatesSearch to 0 changes no dates, because its
        /// handler ignores index 0.
        /// </summary>
        private void frmUsersList_Load(object sender, EventArgs e) {
            cmbCheckType.SelectedIndex = 0;
            cmbSearchStatus.SelectedIndex = 0;
            cmbSearchVerify.SelectedIndex = 0;
            cmbDatesSearch.SelectedIndex = 0;
            // The default range runs from seven days back to six months ahead of today.
            dtpFrom.Value = DateTime.Today.AddDays(-7);
            dtpTo.Value = DateTime.Today.AddMonths(6);
            if (Utils.DisplayData.DateLanguage == 1) {
                dtpFrom.UsePersianFormat = false;
                dtpTo.UsePersianFormat = false;
            }
            // Index 0 is a placeholder bank with Index 0; ReadItems applies the bank filter only
            // when the selected index is above 0.
            CheckFinanceItem fi;
            fi.Index = 0;
            fi.Name = "همه حساب ها";
            _banks.Add(fi);
            // _banks and cmbBanks.Items are filled in the same order, so a combo index can be used
            // directly as an index into _banks.
            cmbBanks.Items.Add(fi);
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM Banks ORDER BY Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read()) {
                fi = new CheckFinanceItem();
                fi.Index = (int)dr["Num"];
                fi.Name = dr["Name"].ToString();
                _banks.Add(fi);
                cmbBanks.Items.Add(fi);
            }
            // The reader is closed before the connection it uses.
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // _filter starts with " AND" so ReadItems can append it after its other conditions; it
            // matches the check's linked Financials row on both Type and Related.
            if (_fID != 0) {
                // Choosing this date preset runs cmbDatesSearch_SelectedIndexChanged, which
                // replaces both picker dates through Utils.SetDates before any read uses them.
                cmbDatesSearch.SelectedIndex = 7;
                _filter = " AND Financials.Type=" + Check.GetFinanceType(_financeType) + " AND Financials.Related=" + _fID.ToString();
                tlSearch.Visible = lblFilter.Visible = true;
                lblFilter.Text = Constants.Search.FinancialSearchText + Check.GetFinanceName(_financeType) + @" شماره " + _fID.ToString();
                // Adding and importing are turned off while the list is tied to one financial
                // record.
                tbAdd.Enabled = tbImport.Enabled = false;
            }
            // None of the filter combo boxes has a change handler. A new filter therefore takes
            // effect only when ReadItems runs again: on activation, on F5 or on the refresh
            // button.
            cmbBanks.SelectedIndex = 0;
        }

        #endregion

        #region Enums and Structs

        /// <summary>
        /// Pairs a bank's Num with its display name; ToString supplies the text the combo box
        /// shows.
        /// </summary>
        private struct CheckFinanceItem {
            public int Index;
            public string Name;

            public override string ToString() {
                return Name;
            }
        }

        #endregion

        #region Members

        /// <summary>
        /// Rights for this form, looked up by the form's Name; every add, edit and delete path
        /// checks it first.
        /// </summary>
        private UserAccess _access;
        /// <summary>
        /// Sum of Amount over every row from the last read, before any search text is applied;
        /// SearchList reuses it when the search box is empty.
        /// </summary>
        private double _totalAmount;
        /// <summary>
        /// Related financial record ID; 0 means no financial filter.
        /// </summary>
        private int _fID;
        /// <summary>
        /// The full result of the last read. The ListView may hold only a subset after SearchList,
        /// which always filters from this list.
        /// </summary>
        private readonly List<ListViewItem> _allItems = new List<ListViewItem>();
        private readonly List<CheckFinanceItem> _banks = new List<CheckFinanceItem>();
        /// <summary>
        /// Extra SQL conditions appended to ReadItems' WHERE clause; empty unless _fID is nonzero.
        /// </summary>
        private string _filter = "";
        private string _financeType = "";
        /// <summary>
        /// Rebuilt from scratch on each SMS send.
        /// </summary>
        private List<SMSMessage> messages = new List<SMSMessage>();

        #endregion

        #region Methods

        /// <summary>
        /// Rebuilds the list from the database. It clears the ListView, _allItems and the total,
        /// reads with the current filters, then reapplies any search text. It also disables the
        /// selection-based buttons, because the old selection is gone.
        /// </summary>
        private void ReadItems() {
            listView.Visible = false;
            DateTime? FromDate = dtpFrom.Value;
            DateTime? ToDate = dtpTo.Value;
            listView.Items.Clear();
            _allItems.Clear();
            _totalAmount = 0;
            // Status index 0 adds no condition. Index 1 filters on status 2, and indexes 2, 3 and
            // 4 filter on 10, 11 and 12. The first test is separate from the else-if chain, but no
            // later branch overrides index 1.
            string Status = "";
            if (cmbSearchStatus.SelectedIndex == 1)
                Status = " AND BuyChecks.CheckStatus = 2";
            if (cmbSearchStatus.SelectedIndex == 2)
                Status = " AND BuyChecks.CheckStatus = 10";
            else if (cmbSearchStatus.SelectedIndex == 3)
                Status = " AND BuyChecks.CheckStatus = 11";
            else if (cmbSearchStatus.SelectedIndex == 4)
                Status = " AND BuyChecks.CheckStatus = 12";
            // Verify index 0 shows all checks; 1 keeps rejected checks and 2 keeps the others.
            string Validation = "";
            if (cmbSearchVerify.SelectedIndex == 1)
                Validation = " AND BuyChecks.Rejected = True";
            if (cmbSearchVerify.SelectedIndex == 2)
                Validation = " AND BuyChecks.Rejected = False";
            // The owner condition is not appended to the SQL here. It goes to Utils.GetDateCmd as
            // its own argument, together with the two dates. Check type 1 selects OwnerState -1;
            // any other index selects 0.
            string OwnersList = @" AND BuyChecks.OwnerState = 0";
            if (cmbCheckType.SelectedIndex == 1)
                OwnersList = @" AND BuyChecks.OwnerState = -1";
            string cmbWhere = "";
            CheckFinanceItem fi;
            if (cmbBanks.SelectedIndex > 0) {
                fi = _banks[cmbBanks.SelectedIndex];
                cmbWhere = @" AND BuyChecks.BankNum = " + fi.Index.ToString() + "";
            }
            Utils.OpenConnection();
            // "WHERE 1 = 1" lets each optional piece start with " AND" whether or not the others
            // are empty. Example: status index 2 with a bank whose Num is 5 yields "WHERE 1 = 1
            // AND BuyChecks.CheckStatus = 10 AND BuyChecks.BankNum = 5". The LEFT JOIN keeps
            // checks with no Financials link, leaving Type and Related empty. The INNER JOIN drops
            // checks whose CheckStatus has no FinancialStates row.
            OleDbDataReader dr = Utils.GetDateCmd("SELECT BuyChecks.ID, BuyChecks.Number, BuyChecks.Bank, BuyChecks.Branch, BuyChecks.Holder, BuyChecks.IssueDate, BuyChecks.Amount, BuyChecks.DueDate, BuyChecks.CheckStatus, FinancialStates.Name, BuyChecks.BankState, BuyChecks.Description, BuyChecks.Rejected, Financials.Related, Financials.Type, BuyChecks.Owner FROM (BuyChecks INNER JOIN FinancialStates ON FinancialStates.Num = BuyChecks.CheckStatus) LEFT OUTER JOIN Financials ON BuyChecks.ID = Financials.BuyCheck WHERE 1 = 1" + Status + Validation + cmbWhere + _filter + " ORDER BY BuyChecks.ID", OwnersList, FromDate, ToDate).ExecuteReader();
            string[] itm;
            ListViewItem lvi;
            while (dr.Read()) {
                // Sized from the live column count: 14 normally, 13 when the Related column was
                // removed.
                itm = new string[listView.Columns.Count];
                itm[0] = dr["ID"].ToString();
                itm[1] = dr["Number"].ToString();
                itm[2] = dr["Bank"].ToString();
                itm[3] = dr["Branch"].ToString();
                itm[4] = dr["Holder"].ToString();
                itm[5] = (DateTime.Parse(dr["IssueDate"].ToString())).ToPersianDate();
                itm[6] = Utils.ToNumberStringList(Double.Parse(dr["Amount"].ToString()), true);
                // An empty DueDate leaves column 7 null, so the cell shows blank.
                if (dr["DueDate"].ToString() != "")
                    itm[7] = (DateTime.Parse(dr["DueDate"].ToString())).ToPersianDate();
                itm[8] = dr["CheckStatus"].ToString();
                itm[9] = dr["Name"].ToString();
                // Several stored status names are rewritten to the short forms. Row colouring and
                // the edit, delete and print checks compare column 9 against these rewritten
                // texts, not against the database names.
                if (itm[9] == @"درانتظار وصول")
                    itm[9] = @"در انتظار وصول";
                else if (itm[9] == @"وصول شده")
                    itm[9] = @"وصول شد";
                else if (itm[9] == @"برگشت خورده")
                    itm[9] = @"برگشت خورد";
                else if (itm[9] == @"ابطال شده")
                    itm[9] = @"ابطال شد";
                itm[10] = dr["BankState"].ToString();
                // Newlines become spaces so each description stays on one line of the list.
                itm[11] = dr["Description"].ToString().Replace(Environment.NewLine, " ");
                itm[12] = dr["Rejected"].ToString();
                // Column 13 exists only outside the Check software, matching the column removal in
                // the constructor.
                if (TalveBex.AppConstants.Software != Constants.Softwares.Check)
                    if (dr["Type"].ToString() != "")
                        itm[13] = Check.GetFinanceName(dr["Type"].ToString()) + " شماره " + dr["Related"];
                lvi = new ListViewItem(itm);
                // Every handler reads the row back from this Tag, for example "57#3". Each splits
                // on '#' and int.Parses the pieces, so an empty Owner would make those parses
                // throw.
                lvi.Tag = dr["ID"] + "#" + dr["Owner"];
                // Colour follows the rewritten status text; other statuses keep the default
                // background.
                if (itm[9] == @"در انتظار وصول")
                    lvi.BackColor = Color.LightGreen;
                else if (itm[9] == @"برگشت خورد")
                    lvi.BackColor = Color.Pink;
                else if (itm[9] == @"ابطال شد")
                    lvi.BackColor = Color.LightGray;
                _allItems.Add(lvi);
                listView.Items.Add(lvi);
                // Summed from the raw Amount value, not from the formatted column 6 text.
                _totalAmount += double.Parse(dr["Amount"].ToString());
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            lblSum.Text = Constants.AA.Sum + Utils.ToNumberStringList(_totalAmount, true) + " " + CurrencyLabel.Currency;
            lblCount.Text = listView.Items.Count.ToString();
            tbEdit.Enabled = tbDelete.Enabled = tbChequePass.Enabled = tbReject.Enabled = tbReturn.Enabled = tbSendSMS.Enabled = tbCheckPrint.Enabled = tbCopy.Enabled = tbPrint.Enabled = tbFishPrint.Enabled = tbPrintA4.Enabled = false;
            listView.Visible = true;
            // Example: SearchCount 500 and 800 rows read shows the manual search button, and
            // typing then no longer filters live. A SearchCount of 0 keeps live search on for any
            // size.
            if (Utils.DisplayData.SearchCount > 0 && _allItems.Count > Utils.DisplayData.SearchCount) {
                lblSearchTitle.Visible = tbShowSearch.Visible = true;
            }
            else {
                lblSearchTitle.Visible = tbShowSearch.Visible = false;
            }
            // Reapplies the current search text so a reload keeps the visible subset.
            if (!string.IsNullOrEmpty(tbSearchText.Text))
                SearchList();
            // Any AutoSizeList value other than 2 resizes the columns after each read.
            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(listView);
        }

        /// <summary>
        /// Handlers that index SelectedItems[0] depend on these buttons being disabled when nothing
        /// is selected.
        /// </summary>
        private void listView_SelectedIndexChanged(object sender, EventArgs e) {
            if (listView.SelectedItems.Count > 0) {
                tbEdit.Enabled = tbDelete.Enabled = tbChequePass.Enabled = tbReject.Enabled = tbReturn.Enabled = tbSendSMS.Enabled = tbCheckPrint.Enabled = tbCopy.Enabled = tbPrint.Enabled = tbFishPrint.Enabled = tbPrintA4.Enabled = true;
            }
            else {
                tbEdit.Enabled = tbDelete.Enabled = tbChequePass.Enabled = tbReject.Enabled = tbReturn.Enabled = tbSendSMS.Enabled = tbCheckPrint.Enabled = tbCopy.Enabled = tbPrint.Enabled = tbFishPrint.Enabled = tbPrintA4.Enabled = false;
            }
        }

        /// <summary>
        /// The comparer is created on the first header click. Later clicks pass the new column to
        /// the same instance through UpdateComparer, then re-sort.
        /// </summary>
        private void listView_ColumnClick(object sender, ColumnClickEventArgs e) {
            if (listView.ListViewItemSorter == null) {
                listView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else {
                ((ListViewItemComparer)listView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            listView.Sort();
        }

        private void tbSearchText_TextChanged(object sender, EventArgs e) {
            // For lists larger than SearchCount, typing does nothing; the user must press
            // tbShowSearch.
            if (Utils.DisplayData.SearchCount > 0 && _allItems.Count > Utils.DisplayData.SearchCount) return;
            SearchList();
        }

        /// <summary>
        /// Filters _allItems into the ListView by search text and recomputes the sum for the rows
        /// shown. A row matches when any cell contains the text, with both sides run through the
        /// same FarsiTools conversion. Each row is added at most once.
        /// </summary>
        private void SearchList() {
            double sum = 0;
            double Value = 0;
            // The items are removed first because a ListViewItem can belong to only one list at a
            // time, and every row is re-added from _allItems.
            listView.Items.Clear();
            string SearchText = FarsiTools.SimpleArabicToFarsi(tbSearchText.Text);
            if (string.IsNullOrEmpty(SearchText)) {
                listView.Items.AddRange(_allItems.ToArray());
                sum = _totalAmount;
            }
            else {
                foreach (ListViewItem lvi in _allItems) {
                    for (int i = 0; i < lvi.SubItems.Count; i++) {
                        if (FarsiTools.SimpleArabicToFarsi(lvi.SubItems[i].Text).Contains(SearchText)) {
                            listView.Items.Add(lvi);
                            // Column 6 holds the formatted amount. If that text does not parse,
                            // the row is still listed but adds nothing to the sum.
                            if (!Double.TryParse(lvi.SubItems[6].Text, out Value)) break;
                            sum += Value;
                            break;
                        }
                    }
                }
            }
            lblSum.Text = @"مجموع: " + Utils.ToNumberStringList(sum, true) + @" " + CurrencyLabel.Currency;
            lblCount.Text = listView.Items.Count.ToString();
            tbEdit.Enabled = tbDelete.Enabled = tbChequePass.Enabled = tbReject.Enabled = tbReturn.Enabled = tbSendSMS.Enabled = tbCheckPrint.Enabled = tbCopy.Enabled = tbPrint.Enabled = tbFishPrint.Enabled = tbPrintA4.Enabled = false;
        }

        /// <summary>
        /// Clears the text first, so the reload shows every row even when a large list does not
        /// search again on the text change.
        /// </summary>
        private void tbAbort_Click(object sender, EventArgs e) {
            tbSearchText.Text = "";
            ReadItems();
        }

        /// <summary>
        /// Opens the add dialog with ID 0 and reloads whatever the dialog returns.
        /// </summary>
        private void tbAdd_Click(object sender, EventArgs e) {
            if (!_access.HasAccess(AccessRules.Add, true)) return;
            (new BuyCheckAddForm(0, @"Check")).ShowDialog();
            ReadItems();
        }

        /// <summary>
        /// Also runs on a list double-click. It refuses rows whose column 9 holds the short status
        /// text that ReadItems rewrites one stored name to.
        /// </summary>
        private void tbEdit_Click(object sender, EventArgs e) {
            if (!_access.HasAccess(AccessRules.Edit, true)) return;
            if (listView.SelectedItems[0].SubItems[9].Text == "وصول شد") {
                MessageBoxFa.Show("در وضعیت فعلی چک، قادر به ویرایش آن نمی باشید.", "ویرایش اطلاعات چک", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            string[] itemRelated = listView.SelectedItems[0].Tag.ToString().Split('#');
            int ID = int.Parse(itemRelated[0]);
            int Own = int.Parse(itemRelated[1]);
            // Closing the dialog also reactivates the form, and the Activated handler reloads the
            // list as well.
            if ((new BuyCheckAddForm(ID, @"EDIT")).ShowDialog() == DialogResult.OK)
                ReadItems();
        }

        private void tbDelete_Click(object sender, EventArgs e) {
            if (!_access.HasAccess(AccessRules.Delete, true)) return;
            // Closing the confirm box activates the form again, which reloads the list and drops
            // the selection, so the selected rows are taken before it opens.
            ListViewItem[] selected = new ListViewItem[listView.SelectedItems.Count];
            // The copy fixes which rows are deleted, whatever the reload does to the selection.
            listView.SelectedItems.CopyTo(selected, 0);
            if (MessageBoxFa.Show("آیا از حذف چک مورد نظر اطمینان دارید؟", @"Del", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes) {
                // One connection stays open for the whole loop. For each selected ID it deletes
                // the check row and then that check's image rows.
                Utils.OpenConnection();
                bool used = false;
                for (int i = 0; i < selected.Length; i++) {
                    string[] itemRelated = selected[i].Tag.ToString().Split('#');
                    int ID = int.Parse(itemRelated[0]);
                    int Own = int.Parse(itemRelated[1]);
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(@"DELETE FROM BuyChecks WHERE ID = " + ID);
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(@"DELETE FROM BuyCheckImages WHERE BuyCheck = " + ID);
                    // The flag is set when column 8 differs from the given text and column 9 holds
                    // a given status. It only decides whether the single notice after the loop
                    // appears.
                    if (selected[i].SubItems[8].Text != @"وصول شد")
                        if (selected[i].SubItems[9].Text == "برگشت خورد")
                            used = true;
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                if (used)
                    MessageBoxFa.Show("با توجه به استفاده چک مورد نظر برای کارکرد های دیگر، تنها ایجاد تغییر درخطوط کارت بانکی، امکان پذیر می باشد. لطفا چک مورد نظر را در قسمت \"معرفی سریع چک\" ویرایش کنید.", "حذف چک", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                ReadItems();
            }
        }

        /// <summary>
        /// Sets a new CheckStatus on each selected row, chosen from its column 9 text. The four
        /// recognised texts map to 11, 1, 11 and 11 in the order tested. Example: a row showing the
        /// second text gets CheckStatus 1. The err flags are gathered across all rows, so each
        /// notice appears at most once, after the connection is closed. Runs from tbChequePass and
        /// Ctrl+R.
        /// </summary>
        private void tbChequePass_Click(object sender, EventArgs e) {
            if (!_access.HasAccess(AccessRules.Edit, true)) return;
            Utils.OpenConnection();
            bool err = false;
            bool err2 = false;
            for (int i = 0; i < listView.SelectedItems.Count; i++) {
                string[] itemRelated = listView.SelectedItems[i].Tag.ToString().Split('#');
                int ID = int.Parse(itemRelated[0]);
                int Own = int.Parse(itemRelated[1]);
                string Doc = "";
                if (listView.SelectedItems[i].SubItems[9].Text == @"در انتظار وصول")
                    Doc = @"11";
                if (listView.SelectedItems[i].SubItems[9].Text == @"دریافت شده")
                    Doc = @"1";
                if (listView.SelectedItems[i].SubItems[9].Text == @"پشت نمایی شد")
                    Doc = @"11";
                if (listView.SelectedItems[i].SubItems[9].Text == @"دریافت پشت نمایی شده")
                    Doc = @"11";
                TalveBex.Common.SqlHelper.ExecuteNonQuery(@"UPDATE BuyChecks SET CheckStatus = " + Doc + @" WHERE ID = " + ID);
                if (listView.SelectedItems[i].SubItems[8].Text != @"وصول شده") {
                    if (listView.SelectedItems[i].SubItems[9].Text == @"برگشت خورد")
                        err = true;
                    if (listView.SelectedItems[i].SubItems[9].Text == @"ابطال شده")
                        err2 = true;
                    if (listView.SelectedItems[i].SubItems[9].Text == @"وصول شده")
                        err2 = true;
                    if (listView.SelectedItems[i].SubItems[9].Text == @"درانتظار وصول")
                        err2 = true;
                }
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            if (err)
                MessageBoxFa.Show("چک هایی که قبلا دریافت شده اند نمی توانند پشت نمایی شوند.", "ثبت به عنوان پشت نمایی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            if (err2)
                MessageBoxFa.Show("وضعیت فعلی برخی از چک های انتخاب شده اجازه این تغییر را نمی دهد.", "ثبت به عنوان پشت نمایی", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            ReadItems();
        }

        /// <summary>
        /// Runs from tbReturn and Ctrl+B. It maps the same four column 9 texts to 12, 12, 1 and 12
        /// and writes each row's new CheckStatus.
        /// </summary>
        private void تغییر_وضعیت_به_چک_پس_داد_Click(object sender, EventArgs e) {
            if (!_access.HasAccess(AccessRules.Edit, true)) return;
            Utils.OpenConnection();
            bool err = false;
            for (int i = 0; i < listView.SelectedItems.Count; i++) {
                string[] itemRelated = listView.SelectedItems[i].Tag.ToString().Split('#');
                int ID = int.Parse(itemRelated[0]);
                int Own = int.Parse(itemRelated[1]);
                string Doc = "";
                if (listView.SelectedItems[i].SubItems[9].Text == @"در انتظار وصول")
                    Doc = @"12";
                if (listView.SelectedItems[i].SubItems[9].Text == @"دریافت شده")
                    Doc = @"12";
                if (listView.SelectedItems[i].SubItems[9].Text == @"پشت نمایی شد")
                    Doc = @"1";
                if (listView.SelectedItems[i].SubItems[9].Text == @"دریافت پشت نمایی شده")
                    Doc = @"12";
                TalveBex.Common.SqlHelper.ExecuteNonQuery(@"UPDATE BuyChecks SET CheckStatus = " + Doc + @" WHERE ID = " + ID);
                if (listView.SelectedItems[i].SubItems[8].Text != @"وصول شده")
                    if (listView.SelectedItems[i].SubItems[9].Text == @"برگشت خورد")
                        err = true;
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            if (err)
                MessageBoxFa.Show("چک هایی که قبلا دریافت شده اند نمی توانند به عنوان چک پس داده شده ثبت شوند.", @"به عنوان چک پس داده شده ثبت شود", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            ReadItems();
        }

        /// <summary>
        /// Runs from tbReject and Ctrl+V. It maps the same four column 9 texts to 10, 10, 10 and 1
        /// and writes each row's new CheckStatus.
        /// </summary>
        private void تغییر_وضعیت_به_چک_وصول_شده_Click(object sender, EventArgs e) {
            if (!_access.HasAccess(AccessRules.Edit, true)) return;
            Utils.OpenConnection();
            bool err = false;
            for (int i = 0; i < listView.SelectedItems.Count; i++) {
                string[] itemRelated = listView.SelectedItems[i].Tag.ToString().Split('#');
                int ID = int.Parse(itemRelated[0]);
                int Own = int.Parse(itemRelated[1]);
                string Doc = "";
                if (listView.SelectedItems[i].SubItems[9].Text == @"در انتظار وصول")
                    Doc = @"10";
                if (listView.SelectedItems[i].SubItems[9].Text == @"دریافت شده")
                    Doc = @"10";
                if (listView.SelectedItems[i].SubItems[9].Text == @"پشت نمایی شد")
                    Doc = @"10";
                if (listView.SelectedItems[i].SubItems[9].Text == @"دریافت پشت نمایی شده")
                    Doc = @"1";
                TalveBex.Common.SqlHelper.ExecuteNonQuery(@"UPDATE BuyChecks SET CheckStatus = " + Doc + @" WHERE ID = " + ID);
                if (listView.SelectedItems[i].SubItems[8].Text != @"وصول شده")
                    if (listView.SelectedItems[i].SubItems[9].Text == @"برگشت خورد")
                        err = true;
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            if (err)
                MessageBoxFa.Show("چک هایی که قبلا دریافت شده اند نمی توانند به عنوان چک وصول شده ثبت شوند.", "به عنوان چک وصول شده ثبت شود", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            ReadItems();
        }

        /// <summary>
        /// Index 0 leaves the pickers alone. Any other preset index goes to Utils.SetDates, which
        /// fills both dates by ref; they are nullable because the ref parameters require that type.
        /// </summary>
        private void cmbDatesSearch_SelectedIndexChanged(object sender, EventArgs e) {
            if (cmbDatesSearch.SelectedIndex <= 0) return;
            DateTime? date = DateTime.Today;
            DateTime? date2 = DateTime.Today;
            Utils.SetDates(cmbDatesSearch.SelectedIndex, ref date, ref date2);
            dtpFrom.Value = date;
            dtpTo.Value = date2;
        }

        /// <summary>
        /// Acts on the first selected row only.
        /// </summary>
        private void tbCheckPrint_Click(object sender, EventArgs e) {
            string[] itemRelated = listView.SelectedItems[0].Tag.ToString().Split('#');
            int ID = int.Parse(itemRelated[0]);
            (new PrintCheck.CheckPrintForm(ID, DocTypes.BuyCheck)).ShowDialog();
        }

        /// <summary>
        /// Prints the first selected row through FinancialPrintForm.
        /// </summary>
        private void tbPrintA4_Click(object sender, EventArgs e) {
            (new Financial.FinancialPrintForm(int.Parse(listView.SelectedItems[0].Tag.ToString().Split('#')[0]), PrintTypes.A5, FinanceTypes.BuyCheck)).ShowDialog();
        }

        /// <summary>
        /// Same as tbPrintA4_Click apart from the print type passed.
        /// </summary>
        private void tbFishPrint_Click(object sender, EventArgs e) {
            (new Financial.FinancialPrintForm(int.Parse(listView.SelectedItems[0].Tag.ToString().Split('#')[0]), PrintTypes.Thermal, FinanceTypes.BuyCheck)).ShowDialog();
        }

        /// <summary>
        /// KeyPreview is set, so these shortcuts reach the form even while the search box has
        /// focus. Refresh, new, import and search focus work with no selection. The return guards
        /// the remaining shortcuts, which index SelectedItems[0].
        /// </summary>
        private void BuyCheckListForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.F5) {
                tbSearchText.Text = "";
                ReadItems();
            }
            else if (e.Control && (e.KeyCode == Keys.N)) {
                tbAdd_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.X)) {
                TempMenu_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.F)) {
                tbSearchText.Focus();
            }
            if (listView.SelectedItems.Count == 0) return;
            if (e.Control && (e.KeyCode == Keys.E)) {
                tbEdit_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.D)) {
                tbDelete_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.P)) {
                tbPrintA4_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.Q)) {
                tbFishPrint_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.R)) {
                tbChequePass_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.O)) {
                // Mirrors the constructor, which hides tbPrint under the Check software.
                if (TalveBex.AppConstants.Software != Constants.Softwares.Check)
                    tbPrint_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.B)) {
                تغییر_وضعیت_به_چک_پس_داد_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.V)) {
                تغییر_وضعیت_به_چک_وصول_شده_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.M)) {
                btnSendSMS_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.C)) {
                // Checking both Enabled and Visible keeps the CheckPrintForm view-right test from
                // the constructor, since selection changes re-enable the button.
                if (tbCheckPrint.Enabled && tbCheckPrint.Visible)
                    tbCheckPrint_Click(sender, e);
            }
        }

        /// <summary>
        /// Builds one SMS per selected check from the template of the SMS section with ID 41, then
        /// opens the sending dialog. It needs at least one selected row; otherwise the Substring
        /// below gets a negative length.
        /// </summary>
        private void btnSendSMS_Click(object sender, EventArgs e) {
            SMSSection s = Array.Find(TalveBex.AppConstants.SmsSections, ss => ss.ID == 41);
            messages.Clear();
            string str = "";
            for (int i = 0; i < listView.SelectedItems.Count; i++) {
                string[] itemRelated = listView.SelectedItems[i].Tag.ToString().Split('#');
                int ID = int.Parse(itemRelated[0]);
                int.Parse(itemRelated[1]);
                str += "BuyChecks.ID = " + ID.ToString() + " OR ";
            }
            // Trims the last "OR ". Example: IDs 4 and 9 give "BuyChecks.ID = 4 OR BuyChecks.ID =
            // 9 ", which leaves a harmless trailing space.
            str = str.Substring(0, str.Length - 3);
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand(@"SELECT BuyChecks.Number, BuyChecks.Bank, BuyChecks.Branch, BuyChecks.Holder, BuyChecks.IssueDate, BuyChecks.Amount, BuyChecks.DueDate, FinancialStates.Name AS BankState, Financials.Related, Financials.Type, ClPer.Name, ClPer.Tel, ClPer.Mobile, ClPer.Email, Financials.Code FROM ((BuyChecks INNER JOIN FinancialStates ON FinancialStates.Num = BuyChecks.CheckStatus) LEFT OUTER JOIN Financials ON BuyChecks.ID = Financials.BuyCheck) LEFT OUTER JOIN ClPer ON Financials.Person = ClPer.ID WHERE " + str, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read()) {
                // A person with no mobile number is still added, with empty text, so the sending
                // dialog lists them.
                if (dr["Mobile"].ToString() == "") {
                    messages.Add(new SMSMessage(dr["Name"].ToString().Trim(), dr["Mobile"].ToString(), ""));
                    continue;
                }
                string Message = s.Text;
                // Placeholders are replaced in order. "[10]" and "[11]" do not contain "[1]", so
                // replacing "[1]" first leaves them intact.
                Message = Message.Replace("[1]", dr["Name"].ToString());
                Message = Message.Replace("[2]", dr["Code"].ToString());
                Message = Message.Replace("[3]", dr["Related"].ToString());
                Message = Message.Replace("[4]", Utils.ToNumberString(double.Parse(dr["Amount"].ToString()), true));
                Message = Message.Replace("[5]", dr["Number"].ToString());
                Message = Message.Replace("[6]", dr["Branch"].ToString());
                Message = Message.Replace("[7]", ((DateTime)dr["IssueDate"]).ToPersianDate());
                Message = Message.Replace("[8]", ((DateTime)dr["DueDate"]).ToPersianDate());
                Message = Message.Replace("[9]", dr["Bank"].ToString());
                Message = Message.Replace("[10]", DateTime.Today.ToPersianDate());
                Message = Message.Replace("[11]", dr["Holder"].ToString());
                messages.Add(new SMSMessage(dr["Name"].ToString().Trim(), dr["Mobile"].ToString(), Message));
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            (new SMSSendingForm(messages)).ShowDialog();
        }

        /// <summary>
        /// Allowed only when column 9 holds the same short status text that blocks editing.
        /// </summary>
        private void tbPrint_Click(object sender, EventArgs e) {
            if (listView.SelectedItems[0].SubItems[9].Text != @"وصول شد") {
                MessageBoxFa.Show("در وضعیت فعلی چک، قادر به ایجاد رسید پرداخت آن نمی باشید.", "ایجاد رسید پرداخت", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            (new Report.DocPrintForm(int.Parse(listView.SelectedItems[0].Tag.ToString().Split('#')[0]), DocTypes.BuyCheck, PrintTypes.A5)).ShowDialog();
        }

        /// <summary>
        /// Toggles the main toolbar and swaps the arrow icon to match.
        /// </summary>
        private void tbHideTBBS_Click(object sender, EventArgs e) {
            if (Toolbar.Visible) {
                Toolbar.Visible = false;
                tbHideTBBS.Image = Properties.Resources.down_1_16;
            }
            else {
                Toolbar.Visible = true;
                tbHideTBBS.Image = Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Manual search for large lists; the list is hidden while SearchList refills it, as
        /// ReadItems does.
        /// </summary>
        private void tbShowSearch_Click(object sender, EventArgs e) {
            listView.Visible = false;
            SearchList();
            listView.Visible = true;
        }

        private void autoSizeColumnToolStripMenuItem_Click(object sender, EventArgs e) {
            ControlTools.ListAutoSizeColumns(listView);
        }

        /// <summary>
        /// Runs on every activation, including after each dialog this form opens, which reloads the
        /// list and clears the selection.
        /// </summary>
        private void BuyCheckListForm_Activated(object sender, EventArgs e) {
            ReadItems();
        }

        /// <summary>
        /// Passes the Add and Edit rights combined to one access check before importing; runs from
        /// tbImport and Ctrl+X.
        /// </summary>
        private void TempMenu_Click(object sender, EventArgs e) {
            if (!_access.HasAccess(AccessRules.Add | AccessRules.Edit, true)) return;
            DoImport();
        }

        /// <summary>
        /// Hands the import wizard the column names, their type names and a callback that writes
        /// the rows. The callback gets each row's Values in header order: number, bank account,
        /// branch, due date, owner code, issue date, amount, holder, prefix. Its overwrite flag
        /// decides whether existing checks are updated.
        /// </summary>
        private void DoImport() {
            var data = new ExcelData(
                new[,] {
                    {
                        Constants.AA.CheckNumber, Constants.AA.BankAccountInfo, Constants.AA.CheckBranch, Constants.AA.CheckDueDate, Constants.AA.CheckOwner, Constants.AA.CheckIssueDate, Constants.AA.CheckAmountPrice, Constants.AA.CheckHolder, Constants.AA.DesPrefix
                    },
                    {
                        "String", "String", "String", "Date", "String", "Date", "Double", "String", ""
                    }
                }, (rows, overwrite) => {
                    Utils.OpenConnection();
                    OleDbDataReader dr;
                    // On an empty table Max(Num) returns DBNull and the cast throws. The catch
                    // leaves CurID at 0, so the first inserted row gets Num 1.
                    int CurID = 0;
                    try {
                        CurID = (int)new OleDbCommand("SELECT Max(Num) FROM BuyChecks", TalveBex.Common.SqlHelper.Connection).ExecuteScalar();
                    }
                    catch {
                    }
                    for (int i = 0; i < rows.Count; i++) {
                        // Rows the wizard marks invalid are skipped and keep their AddResult.
                        if (rows[i].IsValid) {
                            int ID = 0;
                            int BankNum = 0;
                            string BankName = "";
                            int Owner = -1;
                            string OwnerName = "";
                            try {
                                // The bank is found by its Number, taken from the bank account
                                // column; a BankNum left at 0 means no match and fails the row.
                                OleDbCommand cmd = new OleDbCommand(@"SELECT * FROM Banks WHERE Number = @Number", TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue("@Number", (string)rows[i].Values[1]);
                                dr = cmd.ExecuteReader();
                                if (dr.HasRows) {
                                    dr.Read();
                                    BankNum = (int)dr["Num"];
                                    BankName = dr["Name"].ToString();
                                }
                                dr.Close();
                                if (BankNum == 0) {
                                    rows[i].AddResult = AddDBResult.Fail;
                                    rows[i].Desc = "کارت بانکی وجود ندارد.";
                                    continue;
                                }
                                // The owner is found in Personnel by Code from column 4; -1 means
                                // no match and fails the row.
                                cmd = new OleDbCommand(@"SELECT * FROM Personnel WHERE Code = @Code", TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue("@Code", (string)rows[i].Values[4]);
                                dr = cmd.ExecuteReader();
                                if (dr.HasRows) {
                                    dr.Read();
                                    Owner = (int)dr["Num"];
                                    OwnerName = dr["Name"].ToString();
                                }
                                dr.Close();
                                if (Owner == -1) {
                                    rows[i].AddResult = AddDBResult.Fail;
                                    rows[i].Desc = "صاحب حساب وجود ندارد.";
                                    continue;
                                }
                                // An existing check with the same Number, taking the first match,
                                // decides between insert and update.
                                cmd = new OleDbCommand(@"SELECT * FROM BuyChecks WHERE Number = @Number", TalveBex.Common.SqlHelper.Connection);
                                cmd.Parameters.AddWithValue("@Number", (string)rows[i].Values[0]);
                                dr = cmd.ExecuteReader();
                                if (dr.HasRows) {
                                    dr.Read();
                                    ID = (int)dr["ID"];
                                }
                                dr.Close();
                                // New checks get the next Num from the counter and status 1, with
                                // an empty description and the current user as author. OleDb binds
                                // parameters by position, not by name, so the AddWithValue calls
                                // must stay in the same order as the placeholders.
                                if (ID == 0) {
                                    CurID++;
                                    cmd = new OleDbCommand("INSERT INTO BuyChecks (Num, Number, BankNum, Bank, Owner, OwnerName, Branch, IssueDate, Amount, CheckStatus, Prefix, DueDate, Description, Holder, Author) VALUES (@Num, @Number, @BankNum, @Bank, @Owner, @OwnerName, @Branch, @IssueDate, @Amount, @CheckStatus, @Prefix, @CheckDate, @Description, @Holder, @Author)", TalveBex.Common.SqlHelper.Connection);
                                    cmd.Parameters.AddWithValue("@Num", CurID);
                                    cmd.Parameters.AddWithValue("@Number", (string)rows[i].Values[0]);
                                    cmd.Parameters.AddWithValue("@BankNum", BankNum);
                                    cmd.Parameters.AddWithValue("@Bank", BankName);
                                    cmd.Parameters.AddWithValue("@Owner", Owner);
                                    cmd.Parameters.AddWithValue("@OwnerName", OwnerName);
                                    cmd.Parameters.AddWithValue("@Branch", (string)rows[i].Values[2]);
                                    cmd.Parameters.AddWithValue("@IssueDate", (DateTime)rows[i].Values[5]);
                                    cmd.Parameters.AddWithValue("@Amount", (Double)rows[i].Values[6]);
                                    cmd.Parameters.AddWithValue("@CheckStatus", "1");
                                    cmd.Parameters.AddWithValue("@Prefix", (string)rows[i].Values[8]);
                                    cmd.Parameters.AddWithValue("@CheckDate", (DateTime)rows[i].Values[3]);
                                    cmd.Parameters.AddWithValue("@Description", "");
                                    cmd.Parameters.AddWithValue("@Holder", (string)rows[i].Values[7]);
                                    cmd.Parameters.AddWithValue("@Author", User.CurrentUser.ID);
                                    cmd.ExecuteNonQuery();
                                    rows[i].AddResult = AddDBResult.Insert;
                                }
                                else if (overwrite) {
                                    cmd = new OleDbCommand(@"UPDATE BuyChecks SET Number = @Number, BankNum = @BankNum, Bank = @Bank, Owner = @Owner, OwnerName = @OwnerName, Branch = @Branch, IssueDate = @IssueDate, Amount = @Amount, CheckStatus = @CheckStatus, Prefix = @Prefix, DueDate = @CheckDate, Description = @Description, Holder = @Holder, Author = @Author WHERE ID = @ID", TalveBex.Common.SqlHelper.Connection);
                                    cmd.Parameters.AddWithValue("@Number", (string)rows[i].Values[0]);
                                    cmd.Parameters.AddWithValue("@BankNum", BankNum);
                                    cmd.Parameters.AddWithValue("@Bank", BankName);
                                    cmd.Parameters.AddWithValue("@Owner", Owner);
                                    cmd.Parameters.AddWithValue("@OwnerName", OwnerName);
                                    cmd.Parameters.AddWithValue("@Branch", (string)rows[i].Values[2]);
                                    cmd.Parameters.AddWithValue("@IssueDate", (DateTime)rows[i].Values[5]);
                                    cmd.Parameters.AddWithValue("@Amount", (Double)rows[i].Values[6]);
                                    cmd.Parameters.AddWithValue("@CheckStatus", "1");
                                    cmd.Parameters.AddWithValue("@Prefix", (string)rows[i].Values[8]);
                                    cmd.Parameters.AddWithValue("@CheckDate", (DateTime)rows[i].Values[3]);
                                    cmd.Parameters.AddWithValue("@Description", "");
                                    cmd.Parameters.AddWithValue("@Holder", (string)rows[i].Values[7]);
                                    cmd.Parameters.AddWithValue("@Author", User.CurrentUser.ID);
                                    cmd.Parameters.AddWithValue("@ID", ID);
                                    cmd.ExecuteNonQuery();
                                    rows[i].AddResult = AddDBResult.Update;
                                }
                                else {
                                    rows[i].AddResult = AddDBResult.Ignored;
                                }
                            }
                            catch {
                                rows[i].AddResult = AddDBResult.Fail;
                                rows[i].Desc = @"خطا در درج اطلاعات";
                            }
                        }
                    }
                    TalveBex.Common.SqlHelper.Connection.Close();
                    return true;
                });
            // Field order must match the header array and the Values indexes used in the callback.
            data.Fields.Add(new ExcelField(Constants.AA.CheckNumber, false, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Constants.AA.BankAccountInfo, false, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Constants.AA.CheckBranch, true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Constants.AA.CheckDueDate, false, "", null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField(Constants.AA.CheckOwner, false, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Constants.AA.CheckIssueDate, false, "", null, ExcelDataType.Date, ""));
            data.Fields.Add(new ExcelField(Constants.AA.CheckAmountPrice, false, "", null, ExcelDataType.Double, ""));
            data.Fields.Add(new ExcelField(Constants.AA.CheckHolder, true, "", null, ExcelDataType.String, ""));
            data.Fields.Add(new ExcelField(Constants.AA.DesPrefix, true, "", null, ExcelDataType.String, ""));
            // The wizard runs modally; the list reloads afterwards.
            new ExcelImportWizardForm(data).ShowDialog();
            ReadItems();
        }

        /// <summary>
        /// Opens the add form on the selected check's ID in copy mode; reloads only on OK.
        /// </summary>
        private void tbCopy_Click(object sender, EventArgs e) {
            if (!_access.HasAccess(AccessRules.Add, true)) return;
            string[] itemRelated = listView.SelectedItems[0].Tag.ToString().Split('#');
            int ID = int.Parse(itemRelated[0]);
            int Own = int.Parse(itemRelated[1]);
            if ((new BuyCheckAddForm(ID, @"CheckCopy")).ShowDialog() == DialogResult.OK)
                ReadItems();
        }

        #endregion

        #region Windows Form Designer generated code

        private IContainer components = null;
        /// <summary>
        /// Designer column order sets the subitem indexes used throughout: 0 ID, 1 number, 2 bank,
        /// 3 branch, 4 holder, 5 issue date, 6 amount, 7 due date, 8 status code, 9 status text, 10
        /// bank state, 11 description, 12 rejected, 13 related.
        /// </summary>
        private ListView listView;
        private ColumnHeader chID;
        private ColumnHeader chNumber;
        private ColumnHeader chBank;
        private ColumnHeader chBranch;
        private ColumnHeader chHolder;
        private ColumnHeader chIssueDate;
        private ColumnHeader chAmount;
        private ColumnHeader chDueDate;
        private ColumnHeader chStatusCode;
        private ColumnHeader chStatus;
        private ColumnHeader chBankState;
        private ColumnHeader chDescription;
        private ColumnHeader chRejected;
        private ColumnHeader chRelated;
        private StatusStrip statusStrip;
        private ToolStripStatusLabel lblCountTitle;
        private ToolStripStatusLabel lblCount;
        private ToolStripStatusLabel lblSeparator;
        private ToolStripStatusLabel lblSum;
        private ToolStripStatusLabel tlSearch;
        private ToolStripStatusLabel lblFilter;
        private ToolStrip SearchBar;
        private ToolStripLabel lblSearch;
        private ToolStripTextBox tbSearchText;
        private ToolStripButton tbShowSearch;
        private ToolStripLabel lblSearchTitle;
        private ToolStripLabel lblVerify;
        private ToolStripComboBox cmbSearchVerify;
        private ToolStripLabel lblStatus;
        private ToolStripComboBox cmbSearchStatus;
        private ToolStripLabel lblBanks;
        private ToolStripComboBox cmbBanks;
        private ToolStripLabel lblCheckType;
        private ToolStripComboBox cmbCheckType;
        private ToolStripLabel lblFrom;
        private ToolStripEasyDateTime dtpFrom;
        private ToolStripLabel lblTo;
        private ToolStripEasyDateTime dtpTo;
        private ToolStripLabel lblDates;
        private ToolStripComboBox cmbDatesSearch;
        private ToolStripButton tbAbort;
        private ToolStripButton tbHideTBBS;
        private ToolStripButton tbAutoSize;
        private ToolStrip Toolbar;
        private ToolStripButton tbAdd;
        private ToolStripButton tbEdit;
        private ToolStripButton tbDelete;
        private ToolStripButton tbCopy;
        private ToolStripButton tbPrintA4;
        private ToolStripButton tbFishPrint;
        private ToolStripButton tbPrint;
        private ToolStripButton tbSendSMS;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tbChequePass;
        private ToolStripButton tbReturn;
        private ToolStripButton tbReject;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tbCheckPrint;
        private ToolStripButton tbImport;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires the event paths the form relies on. A list double-click goes
        /// to tbEdit_Click, and tbReturn and tbReject go to the two handlers with Persian names.
        /// tbImport goes to TempMenu_Click. KeyPreview sends keys to BuyCheckListForm_KeyDown, and
        /// Activated and Load are hooked here as well.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BuyCheckListForm));
            listView = new ListView();
            chID = new ColumnHeader();
            chNumber = new ColumnHeader();
            chBank = new ColumnHeader();
            chBranch = new ColumnHeader();
            chHolder = new ColumnHeader();
            chIssueDate = new ColumnHeader();
            chAmount = new ColumnHeader();
            chDueDate = new ColumnHeader();
            chStatusCode = new ColumnHeader();
            chStatus = new ColumnHeader();
            chBankState = new ColumnHeader();
            chDescription = new ColumnHeader();
            chRejected = new ColumnHeader();
            chRelated = new ColumnHeader();
            statusStrip = new StatusStrip();
            lblCountTitle = new ToolStripStatusLabel();
            lblCount = new ToolStripStatusLabel();
            lblSeparator = new ToolStripStatusLabel();
            lblSum = new ToolStripStatusLabel();
            tlSearch = new ToolStripStatusLabel();
            lblFilter = new ToolStripStatusLabel();
            SearchBar = new ToolStrip();
            lblSearch = new ToolStripLabel();
            tbSearchText = new ToolStripTextBox();
            tbShowSearch = new ToolStripButton();
            lblSearchTitle = new ToolStripLabel();
            lblVerify = new ToolStripLabel();
            cmbSearchVerify = new ToolStripComboBox();
            lblStatus = new ToolStripLabel();
            cmbSearchStatus = new ToolStripComboBox();
            lblBanks = new ToolStripLabel();
            cmbBanks = new ToolStripComboBox();
            lblCheckType = new ToolStripLabel();
            cmbCheckType = new ToolStripComboBox();
            lblFrom = new ToolStripLabel();
            dtpFrom = new ToolStripEasyDateTime();
            lblTo = new ToolStripLabel();
            dtpTo = new ToolStripEasyDateTime();
            lblDates = new ToolStripLabel();
            cmbDatesSearch = new ToolStripComboBox();
            tbAbort = new ToolStripButton();
            tbHideTBBS = new ToolStripButton();
            tbAutoSize = new ToolStripButton();
            Toolbar = new ToolStrip();
            tbAdd = new ToolStripButton();
            tbEdit = new ToolStripButton();
            tbDelete = new ToolStripButton();
            tbCopy = new ToolStripButton();
            tbPrintA4 = new ToolStripButton();
            tbFishPrint = new ToolStripButton();
            tbPrint = new ToolStripButton();
            tbSendSMS = new ToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            tbChequePass = new ToolStripButton();
            tbReturn = new ToolStripButton();
            tbReject = new ToolStripButton();
            toolStripSeparator2 = new ToolStripSeparator();
            tbCheckPrint = new ToolStripButton();
            tbImport = new ToolStripButton();
            statusStrip.SuspendLayout();
            SearchBar.SuspendLayout();
            Toolbar.SuspendLayout();
            SuspendLayout();

            listView.Columns.AddRange(new ColumnHeader[] { chID, chNumber, chBank, chBranch, chHolder, chIssueDate, chAmount, chDueDate, chStatusCode, chStatus, chBankState, chDescription, chRejected, chRelated });
            listView.Dock = DockStyle.Fill;
            listView.FullRowSelect = true;
            listView.GridLines = true;
            listView.HideSelection = false;
            listView.Location = new Point(0, 94);
            listView.Name = "listView";
            listView.RightToLeftLayout = true;
            listView.Size = new Size(1362, 267);
            listView.TabIndex = 7;
            listView.UseCompatibleStateImageBehavior = false;
            listView.View = View.Details;
            listView.ColumnClick += new ColumnClickEventHandler(listView_ColumnClick);
            listView.SelectedIndexChanged += new EventHandler(listView_SelectedIndexChanged);
            listView.DoubleClick += new EventHandler(tbEdit_Click);

            chID.Text = "";
            chID.Width = 56;
            chNumber.Text = "";
            chNumber.Width = 76;
            chBank.Text = "";
            chBank.Width = 80;
            chBranch.Text = "";
            chBranch.Width = 79;
            chHolder.Text = "";
            chHolder.Width = 86;
            chIssueDate.Text = "";
            chIssueDate.Width = 83;
            chAmount.Text = "";
            chAmount.Width = 116;
            chDueDate.Text = "";
            chDueDate.Width = 97;
            chStatusCode.Text = "";
            chStatusCode.Width = 89;
            chStatus.Text = "";
            chStatus.Width = 87;
            chBankState.Text = "";
            chBankState.Width = 100;
            chDescription.Text = "";
            chDescription.Width = 200;
            chRejected.Text = "";
            chRejected.Width = 100;
            chRelated.Text = "";
            chRelated.Width = 100;

            statusStrip.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            statusStrip.Items.AddRange(new ToolStripItem[] { lblCountTitle, lblCount, lblSeparator, lblSum, tlSearch, lblFilter });
            statusStrip.Location = new Point(0, 361);
            statusStrip.Name = "statusStrip";
            statusStrip.Size = new Size(1362, 22);
            statusStrip.TabIndex = 5;
            statusStrip.Text = "";

            lblCountTitle.Name = "lblCountTitle";
            lblCountTitle.Size = new Size(77, 17);
            lblCountTitle.Text = "";

            lblCount.Name = "lblCount";
            lblCount.Size = new Size(0, 17);

            lblSeparator.Name = "lblSeparator";
            lblSeparator.Size = new Size(12, 17);
            lblSeparator.Text = "";

            lblSum.Name = "lblSum";
            lblSum.Size = new Size(52, 17);
            lblSum.Text = "";

            tlSearch.Name = "tlSearch";
            tlSearch.Size = new Size(12, 17);
            tlSearch.Text = "";
            tlSearch.Visible = false;

            lblFilter.Name = "lblFilter";
            lblFilter.Size = new Size(24, 17);
            lblFilter.Text = "";
            lblFilter.Visible = false;

            SearchBar.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            SearchBar.Items.AddRange(new ToolStripItem[] { lblSearch, tbSearchText, tbShowSearch, lblSearchTitle, lblVerify, cmbSearchVerify, lblStatus, cmbSearchStatus, lblBanks, cmbBanks, lblCheckType, cmbCheckType, lblFrom, dtpFrom, lblTo, dtpTo, lblDates, cmbDatesSearch, tbAbort, tbHideTBBS, tbAutoSize });
            SearchBar.Location = new Point(0, 69);
            SearchBar.Name = "SearchBar";
            SearchBar.Size = new Size(1362, 25);
            SearchBar.TabIndex = 8;
            SearchBar.Text = "";

            lblSearch.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblSearch.Name = "lblSearch";
            lblSearch.Size = new Size(49, 22);
            lblSearch.Text = "";

            tbSearchText.BorderStyle = BorderStyle.FixedSingle;
            tbSearchText.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tbSearchText.Name = "tbSearchText";
            tbSearchText.Size = new Size(100, 25);
            tbSearchText.TextChanged += new EventHandler(tbSearchText_TextChanged);

            tbShowSearch.Image = Properties.Resources.Search_16;
            tbShowSearch.ImageTransparentColor = Color.Magenta;
            tbShowSearch.Name = "tbShowSearch";
            tbShowSearch.Size = new Size(65, 22);
            tbShowSearch.Text = "";
            tbShowSearch.Visible = false;
            tbShowSearch.Click += new EventHandler(tbShowSearch_Click);

            lblSearchTitle.Name = "lblSearchTitle";
            lblSearchTitle.Size = new Size(20, 22);
            lblSearchTitle.Text = "";
            lblSearchTitle.Visible = false;

            lblVerify.Name = "lblVerify";
            lblVerify.Size = new Size(26, 22);
            lblVerify.Text = "";

            cmbSearchVerify.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSearchVerify.DropDownWidth = 100;
            cmbSearchVerify.FlatStyle = FlatStyle.Standard;
            cmbSearchVerify.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbSearchVerify.Items.AddRange(new object[] { "", "", "" });
            cmbSearchVerify.Name = "cmbSearchVerify";
            cmbSearchVerify.Size = new Size(80, 25);

            lblStatus.Name = "lblStatus";
            lblStatus.Size = new Size(46, 22);
            lblStatus.Text = "";

            cmbSearchStatus.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbSearchStatus.DropDownWidth = 100;
            cmbSearchStatus.FlatStyle = FlatStyle.Standard;
            cmbSearchStatus.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbSearchStatus.Items.AddRange(new object[] { "", "", "", "", "" });
            cmbSearchStatus.Name = "cmbSearchStatus";
            cmbSearchStatus.Size = new Size(80, 25);

            lblBanks.Name = "lblBanks";
            lblBanks.Size = new Size(64, 22);
            lblBanks.Text = "";

            cmbBanks.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbBanks.DropDownWidth = 150;
            cmbBanks.FlatStyle = FlatStyle.Standard;
            cmbBanks.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbBanks.Name = "cmbBanks";
            cmbBanks.Size = new Size(80, 25);

            lblCheckType.Name = "lblCheckType";
            lblCheckType.Size = new Size(20, 22);
            lblCheckType.Text = "";

            cmbCheckType.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbCheckType.DropDownWidth = 100;
            cmbCheckType.FlatStyle = FlatStyle.Standard;
            cmbCheckType.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            cmbCheckType.Items.AddRange(new object[] { "", "" });
            cmbCheckType.Name = "cmbCheckType";
            cmbCheckType.Size = new Size(80, 25);

            lblFrom.Name = "lblFrom";
            lblFrom.Size = new Size(44, 22);
            lblFrom.Text = "";

            dtpFrom.BackColor = SystemColors.Window;
            dtpFrom.CalendarRightToLeft = RightToLeft.Yes;
            dtpFrom.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dtpFrom.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpFrom.ForeColor = SystemColors.WindowText;
            dtpFrom.Name = "dtpFrom";
            dtpFrom.RightToLeft = RightToLeft.No;
            dtpFrom.Size = new Size(100, 22);
            dtpFrom.UsePersianFormat = true;

            lblTo.Name = "lblTo";
            lblTo.Size = new Size(44, 22);
            lblTo.Text = "";

            dtpTo.BackColor = SystemColors.Window;
            dtpTo.CalendarRightToLeft = RightToLeft.Yes;
            dtpTo.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            dtpTo.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            dtpTo.ForeColor = SystemColors.WindowText;
            dtpTo.Name = "dtpTo";
            dtpTo.RightToLeft = RightToLeft.No;
            dtpTo.Size = new Size(100, 22);
            dtpTo.UsePersianFormat = true;

            lblDates.Name = "lblDates";
            lblDates.Size = new Size(61, 22);
            lblDates.Text = "";

            cmbDatesSearch.AutoSize = false;
            cmbDatesSearch.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbDatesSearch.FlatStyle = FlatStyle.Standard;
            cmbDatesSearch.Font = new Font("", 9F);
            cmbDatesSearch.Items.AddRange(new object[] { "", "", "", "", "", "", "", "" });
            cmbDatesSearch.Name = "cmbDatesSearch";
            cmbDatesSearch.Size = new Size(77, 22);
            cmbDatesSearch.SelectedIndexChanged += new EventHandler(cmbDatesSearch_SelectedIndexChanged);

            tbAbort.Image = Properties.Resources.Refresh_16;
            tbAbort.ImageTransparentColor = Color.Magenta;
            tbAbort.Name = "tbAbort";
            tbAbort.Size = new Size(91, 22);
            tbAbort.Text = "";
            tbAbort.ToolTipText = "";
            tbAbort.Click += new EventHandler(tbAbort_Click);

            tbHideTBBS.Alignment = ToolStripItemAlignment.Right;
            tbHideTBBS.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbHideTBBS.Image = Properties.Resources.up_1_16;
            tbHideTBBS.ImageScaling = ToolStripItemImageScaling.None;
            tbHideTBBS.ImageTransparentColor = Color.Magenta;
            tbHideTBBS.Name = "tbHideTBBS";
            tbHideTBBS.Size = new Size(23, 22);
            tbHideTBBS.Click += new EventHandler(tbHideTBBS_Click);

            tbAutoSize.Alignment = ToolStripItemAlignment.Right;
            tbAutoSize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            tbAutoSize.Image = Properties.Resources.Resize_16;
            tbAutoSize.ImageScaling = ToolStripItemImageScaling.None;
            tbAutoSize.ImageTransparentColor = Color.Magenta;
            tbAutoSize.Name = "tbAutoSize";
            tbAutoSize.Size = new Size(23, 22);
            tbAutoSize.Text = "";
            tbAutoSize.Click += new EventHandler(autoSizeColumnToolStripMenuItem_Click);

            Toolbar.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Toolbar.ImageScalingSize = new Size(48, 48);
            Toolbar.Items.AddRange(new ToolStripItem[] { tbAdd, tbEdit, tbDelete, tbCopy, tbPrintA4, tbFishPrint, tbPrint, tbSendSMS, toolStripSeparator1, tbChequePass, tbReturn, tbReject, toolStripSeparator2, tbCheckPrint, tbImport });
            Toolbar.Location = new Point(0, 0);
            Toolbar.Name = "Toolbar";
            Toolbar.Size = new Size(1362, 69);
            Toolbar.TabIndex = 6;
            Toolbar.Text = "";

            tbAdd.Image = Properties.Resources.FolderAdd_48;
            tbAdd.ImageScaling = ToolStripItemImageScaling.None;
            tbAdd.ImageTransparentColor = Color.Magenta;
            tbAdd.Name = "tbAdd";
            tbAdd.Size = new Size(52, 66);
            tbAdd.Text = "";
            tbAdd.TextImageRelation = TextImageRelation.ImageAboveText;
            tbAdd.ToolTipText = "";
            tbAdd.Click += new EventHandler(tbAdd_Click);

            tbEdit.Enabled = false;
            tbEdit.Image = Properties.Resources.FolderEdit_48;
            tbEdit.ImageScaling = ToolStripItemImageScaling.None;
            tbEdit.ImageTransparentColor = Color.Magenta;
            tbEdit.Name = "tbEdit";
            tbEdit.Size = new Size(52, 66);
            tbEdit.Text = "";
            tbEdit.TextImageRelation = TextImageRelation.ImageAboveText;
            tbEdit.ToolTipText = "";
            tbEdit.Click += new EventHandler(tbEdit_Click);

            tbDelete.Enabled = false;
            tbDelete.Image = Properties.Resources.FolderDelete_48;
            tbDelete.ImageScaling = ToolStripItemImageScaling.None;
            tbDelete.ImageTransparentColor = Color.Magenta;
            tbDelete.Name = "tbDelete";
            tbDelete.Size = new Size(52, 66);
            tbDelete.Text = "";
            tbDelete.TextImageRelation = TextImageRelation.ImageAboveText;
            tbDelete.ToolTipText = "";
            tbDelete.Click += new EventHandler(tbDelete_Click);

            tbCopy.Enabled = false;
            tbCopy.Image = Properties.Resources.FolderCopy_48;
            tbCopy.ImageScaling = ToolStripItemImageScaling.None;
            tbCopy.ImageTransparentColor = Color.Magenta;
            tbCopy.Name = "tbCopy";
            tbCopy.Size = new Size(62, 66);
            tbCopy.Text = "";
            tbCopy.TextImageRelation = TextImageRelation.ImageAboveText;
            tbCopy.ToolTipText = "";
            tbCopy.Click += new EventHandler(tbCopy_Click);

            tbPrintA4.Enabled = false;
            tbPrintA4.Image = Properties.Resources.FolderPrint_48;
            tbPrintA4.ImageScaling = ToolStripItemImageScaling.None;
            tbPrintA4.ImageTransparentColor = Color.Magenta;
            tbPrintA4.Name = "tbPrintA4";
            tbPrintA4.Size = new Size(52, 66);
            tbPrintA4.Text = "";
            tbPrintA4.TextImageRelation = TextImageRelation.ImageAboveText;
            tbPrintA4.ToolTipText = "";
            tbPrintA4.Click += new EventHandler(tbPrintA4_Click);

            tbFishPrint.Enabled = false;
            tbFishPrint.Image = Properties.Resources.FolderFishPrint_48;
            tbFishPrint.ImageScaling = ToolStripItemImageScaling.None;
            tbFishPrint.ImageTransparentColor = Color.Magenta;
            tbFishPrint.Name = "tbFishPrint";
            tbFishPrint.Size = new Size(72, 66);
            tbFishPrint.Text = "";
            tbFishPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            tbFishPrint.ToolTipText = "";
            tbFishPrint.Click += new EventHandler(tbFishPrint_Click);

            tbPrint.Enabled = false;
            tbPrint.Image = Properties.Resources.FolderPrintGreen_48;
            tbPrint.ImageScaling = ToolStripItemImageScaling.None;
            tbPrint.ImageTransparentColor = Color.Magenta;
            tbPrint.Name = "tbPrint";
            tbPrint.Size = new Size(60, 66);
            tbPrint.Text = "";
            tbPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            tbPrint.ToolTipText = "";
            tbPrint.Click += new EventHandler(tbPrint_Click);

            tbSendSMS.Enabled = false;
            tbSendSMS.Image = Properties.Resources.FolderSMS_48;
            tbSendSMS.ImageScaling = ToolStripItemImageScaling.None;
            tbSendSMS.ImageTransparentColor = Color.Magenta;
            tbSendSMS.Name = "tbSendSMS";
            tbSendSMS.Size = new Size(75, 66);
            tbSendSMS.Text = "";
            tbSendSMS.TextImageRelation = TextImageRelation.ImageAboveText;
            tbSendSMS.ToolTipText = "";
            tbSendSMS.Click += new EventHandler(btnSendSMS_Click);

            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 69);

            tbChequePass.Enabled = false;
            tbChequePass.Image = Properties.Resources.FolderDown_48;
            tbChequePass.ImageScaling = ToolStripItemImageScaling.None;
            tbChequePass.ImageTransparentColor = Color.Magenta;
            tbChequePass.Name = "tbChequePass";
            tbChequePass.Size = new Size(62, 66);
            tbChequePass.Text = "";
            tbChequePass.TextImageRelation = TextImageRelation.ImageAboveText;
            tbChequePass.ToolTipText = "";
            tbChequePass.Click += new EventHandler(tbChequePass_Click);

            tbReturn.Enabled = false;
            tbReturn.Image = Properties.Resources.FolderUp_48;
            tbReturn.ImageScaling = ToolStripItemImageScaling.None;
            tbReturn.ImageTransparentColor = Color.Magenta;
            tbReturn.Name = "tbReturn";
            tbReturn.Size = new Size(78, 66);
            tbReturn.Text = "";
            tbReturn.TextImageRelation = TextImageRelation.ImageAboveText;
            tbReturn.ToolTipText = "";
            tbReturn.Click += new EventHandler(تغییر_وضعیت_به_چک_پس_داد_Click);

            tbReject.Enabled = false;
            tbReject.Image = Properties.Resources.FolderCancel_48;
            tbReject.ImageScaling = ToolStripItemImageScaling.None;
            tbReject.ImageTransparentColor = Color.Magenta;
            tbReject.Name = "tbReject";
            tbReject.Size = new Size(64, 66);
            tbReject.Text = "";
            tbReject.TextImageRelation = TextImageRelation.ImageAboveText;
            tbReject.ToolTipText = "";
            tbReject.Click += new EventHandler(تغییر_وضعیت_به_چک_وصول_شده_Click);

            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new Size(6, 69);

            tbCheckPrint.Enabled = false;
            tbCheckPrint.Image = Properties.Resources.FolderPrintOrange_48;
            tbCheckPrint.ImageScaling = ToolStripItemImageScaling.None;
            tbCheckPrint.ImageTransparentColor = Color.Magenta;
            tbCheckPrint.Name = "tbCheckPrint";
            tbCheckPrint.Size = new Size(57, 66);
            tbCheckPrint.Text = "";
            tbCheckPrint.TextImageRelation = TextImageRelation.ImageAboveText;
            tbCheckPrint.ToolTipText = "";
            tbCheckPrint.Click += new EventHandler(tbCheckPrint_Click);

            tbImport.Image = Properties.Resources.FolderExcel_48;
            tbImport.ImageScaling = ToolStripItemImageScaling.None;
            tbImport.ImageTransparentColor = Color.Magenta;
            tbImport.Name = "tbImport";
            tbImport.Size = new Size(77, 66);
            tbImport.Text = "";
            tbImport.TextImageRelation = TextImageRelation.ImageAboveText;
            tbImport.ToolTipText = "";
            tbImport.Click += new EventHandler(TempMenu_Click);

            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1362, 383);
            Controls.Add(listView);
            Controls.Add(statusStrip);
            Controls.Add(SearchBar);
            Controls.Add(Toolbar);
            Icon = ((Icon)(resources.GetObject("$this.Icon")));
            KeyPreview = true;
            Name = "BuyCheckListForm";
            Text = "";
            Activated += new EventHandler(BuyCheckListForm_Activated);
            Load += new EventHandler(frmUsersList_Load);
            KeyDown += new KeyEventHandler(BuyCheckListForm_KeyDown);
            statusStrip.ResumeLayout(false);
            statusStrip.PerformLayout();
            SearchBar.ResumeLayout(false);
            SearchBar.PerformLayout();
            Toolbar.ResumeLayout(false);
            Toolbar.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
