/*
 * Lists checks from the checkTB table in a Windows Forms list view and lets the user filter, edit,
 * delete, print, message and bulk-import them. FillList queries the table with filter fragments
 * built from the toolbar combo boxes and date pickers. It keeps every loaded row in allItems and
 * their total price in sum, and FilterList narrows the visible rows from that cache by text search
 * without querying again. The status buttons rewrite the Status column of each selected row and
 * then reload; the form also reloads on every activation, so closing any dialog opened from here
 * refreshes the list. Row actions read the record key from each item's Tag, and the Excel import
 * pairs a field list with SaveExcelRows, which inserts or updates rows matched by check serial.
 */
namespace TalveBex.Evidence
{
    using TalveBex.Financial;
    using TalveBex.Report;
    using ValdaLor.Classes;
    using ValdaLor.Code;
    using ValdaLor.Controls;
    using ValdaLor.Forms;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.OleDb;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Form showing the check list; when built with a nonzero record number it shows only the
    /// checks tied to that finance record.
    /// </summary>
    public class SellCheckListForm : LocalForm
    {
        /// <summary>
        /// Every item produced by the last FillList, whether or not the current search text hides
        /// it; FilterList rebuilds the visible list from here.
        /// </summary>
        private List<ListViewItem> allItems = new List<ListViewItem>();
        private ColumnHeader bankColTitle;
        private ColumnHeader checkNumberColTitle;
        private ColumnHeader columnHeader12;
        private ColumnHeader columnHeader13;
        private ColumnHeader columnHeader15;
        private ColumnHeader columnHeader16;
        private ColumnHeader columnHeader18;
        private ColumnHeader columnHeader21;
        private IContainer components;
        private ColumnHeader desc;
        private ColumnHeader depositColTitle;
        private ColumnHeader id;
        private ColumnHeader issuerColTitle;
        private ColumnHeader statusCol;
        /// <summary>
        /// Total of the Price column over all rows loaded by the last FillList; FilterList shows it
        /// unchanged when the search box is empty.
        /// </summary>
        private double sum;
        private ColumnHeader sumColTitle;
        private ToolStrip toolStrip1;
        private ToolStrip toolStrip2;
        /// <summary>
        /// Finance type text passed to the constructor; Check.GetFinanceType and
        /// Check.GetFinanceName turn it into the number and name used for the record filter.
        /// </summary>
        private string tp = "";
        /// <summary>
        /// Extra SQL fragment that limits the query to one finance record; it stays empty when the
        /// form is opened with record number 0.
        /// </summary>
        private string finTypeWhereClause = "";
        /// <summary>
        /// Messages built by SendSMSTBtn_Click; the list is cleared at the start of each send so it
        /// holds only the current selection.
        /// </summary>
        private List<SMSMessage> smsMessages = new List<SMSMessage>();
        private ColumnHeader traceColTitle;
        private ColumnHeader traceCode;
        /// <summary>
        /// Access rights looked up once in the constructor and checked by the add, edit, delete,
        /// status and import handlers.
        /// </summary>
        private ValdaLor.Classes.UserAccess userAccess;
        /// <summary>
        /// Finance record number from the constructor; 0 means the list is not tied to a record and
        /// shows checks of every record.
        /// </summary>
        private int workingFID;
        private ListView check_ListView;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ToolStripStatusLabel countStatusLabel;
        private ToolStripStatusLabel toolStripStatusLabel2;
        private ToolStripStatusLabel HighlichtToolStripStatusLabel;
        private ToolStripStatusLabel toolStripStatusLabel4;
        private ToolStripStatusLabel toolStripStatusLabel5;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripLabel toolStripLabel3;
        private ToolStripLabel toolStripLabel4;
        private ToolStripLabel toolStripLabel5;
        private ToolStripLabel toolStripLabel6;
        private ToolStripLabel toolStripLabel7;
        private ToolStripLabel toolStripLabel8;
        private ToolStripTextBox doListView_TBox;
        private ToolStripButton tBtnFilterList;
        private ToolStripComboBox checkTypeCBox;
        private ToolStripComboBox depustInputCBox;
        private ToolStripComboBox dateFieldCBox;
        private ToolStripComboBox AmountCBox;
        private ValdaLor.ToolStripEasyDateTime fromDatePkr;
        private ValdaLor.ToolStripEasyDateTime toDatePkr;
        private ToolStripButton FreshenViewTBtn;
        private ToolStripButton switchViewTBtn;
        private ToolStripButton autoSizeListTBtn;
        private ToolStripButton AddCheckTBtn;
        private ToolStripButton EditCheckTBtn;
        private ToolStripButton DelCheckTBtn;
        private ToolStripButton CloneBtn;
        private ToolStripButton printReceiptTBtn;
        private ToolStripButton SendMoneyTBtn;
        private ToolStripButton RecordToolBtn;
        private ToolStripButton SendSMSTBtn;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton passCheckTBtn;
        private ToolStripButton returnCheckTBtn;
        private ToolStripButton cancelCheckTBtn;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton convertToBuyCheckTBtn;
        private ToolStripButton printCheckTBtn;
        private ToolStripButton importExcelTBtn;

        /// <summary>
        /// InitializeComponent must run first: it creates the controls touched below and sets
        /// base.Name to "SellCheckList", which is the tag used to look up this form's access
        /// rights.
        /// </summary>
        public SellCheckListForm(int fID, string fs)
        {
            this.InitializeComponent();
            this.userAccess = ValdaLor.Classes.UserAccess.GetFromTag(base.Name);
            this.workingFID = fID;
            this.tp = fs;
            ValdaLor.Classes.ControlTools.SetFormFont(this);
            // Only the main action strip is passed to SetToolStripImage; the filter strip keeps
            // its small icons.
            if (ValdaLor.Code.Utils.DisplayData.ToolbarImageSize == 1)
            {
                ValdaLor.Classes.ControlTools.SetToolStripImage(this.toolStrip1);
            }
            // The list view is passed by ref so the helper can adjust its currency columns in
            // place.
            ValdaLor.Code.Utils.EditListViewCurrency(ref this.check_ListView);
            // In the Check edition column 15, the last one, is removed, so rows have 15 columns
            // instead of 16; FillList sizes its row arrays from Columns.Count and only fills index
            // 15 outside this edition.
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Check)
            {
                this.RecordToolBtn.Visible = false;
                this.check_ListView.Columns.RemoveAt(15);
            }
            // Printing and converting are governed by the access tags of the forms they open, so
            // users without view rights on those forms never see the buttons.
            if (!ValdaLor.Classes.UserAccess.GetFromTag("CheckPrintForm").HasAccess(ValdaLor.Classes.AccessRules.View, false))
            {
                this.printCheckTBtn.Enabled = this.printCheckTBtn.Visible = false;
            }
            if (!ValdaLor.Classes.UserAccess.GetFromTag("pcsFrm24").HasAccess(ValdaLor.Classes.AccessRules.View, false))
            {
                this.convertToBuyCheckTBtn.Enabled = this.convertToBuyCheckTBtn.Visible = false;
            }
        }

        /// <summary>
        /// Setting each combo's SelectedIndex fires its change handlers; for AmountCBox index 0 the
        /// handler leaves the dates alone, so the seven-days-back to six-months-ahead range set
        /// next is what the first load uses.
        /// </summary>
        private void SellCheckListForm_Load(object sender, EventArgs e)
        {
            this.dateFieldCBox.SelectedIndex = 0;
            this.depustInputCBox.SelectedIndex = 0;
            this.checkTypeCBox.SelectedIndex = 0;
            this.AmountCBox.SelectedIndex = 0;
            this.fromDatePkr.Value = new DateTime?(DateTime.Today.AddDays(-7.0));
            this.toDatePkr.Value = new DateTime?(DateTime.Today.AddMonths(6));
            // A DateLanguage setting of 1 switches both pickers away from the Persian calendar
            // format they were given in the designer.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                this.fromDatePkr.UsePersianFormat = false;
                this.toDatePkr.UsePersianFormat = false;
            }
            // For a record-bound list the quick-date box jumps to its last entry (index 7), whose
            // change handler hands that index to Utils.SetDates and may replace the range set
            // above.
            if (this.workingFID != 0)
            {
                this.AmountCBox.SelectedIndex = 7;
                int financeType = ValdaLor.Classes.Check.GetFinanceType(this.tp);
                // Example: with financeType 3 and workingFID 57 the fragment is "AND FinanceType =
                // 3 AND FinanceID = 57", appended after the other filters in FillList.
                this.finTypeWhereClause = "AND FinanceType = " + financeType.ToString() + " AND FinanceID = " + this.workingFID.ToString();
                this.toolStripStatusLabel4.Visible = this.toolStripStatusLabel5.Visible = true;
                this.toolStripStatusLabel5.Text = "مربوط به " + ValdaLor.Classes.Check.GetFinanceName(this.tp) + " شماره " + this.workingFID.ToString();
                // New checks and imports are created without a finance link here, so both are
                // disabled while the list is bound to one record.
                this.AddCheckTBtn.Enabled = this.importExcelTBtn.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads the list from the database using the current toolbar settings, rebuilds allItems
        /// and sum, reapplies any search text and leaves no row selected.
        /// </summary>
        private void FillList()
        {
            // The list is hidden while it is rebuilt and shown again once all rows are added.
            this.check_ListView.Visible = false;
            DateTime? fromDate = this.fromDatePkr.Value;
            DateTime? toDate = this.toDatePkr.Value;
            this.check_ListView.Items.Clear();
            this.allItems.Clear();
            string filterStr = "";
            // Each deposit-box choice contributes one AND fragment; index 0 adds none, and indexes
            // 3 and 4 also pin the stored status.
            if (this.depustInputCBox.SelectedIndex == 1)
            {
                filterStr = "AND DepustInput = True ";
            }
            if (this.depustInputCBox.SelectedIndex == 2)
            {
                filterStr = "AND DepustInput = False ";
            }
            else if (this.depustInputCBox.SelectedIndex == 3)
            {
                filterStr = "AND DepustInput = True AND Status = 'برگشت خورده' ";
            }
            else if (this.depustInputCBox.SelectedIndex == 4)
            {
                filterStr = "AND DepustInput = True AND Status = 'وصول شده' ";
            }
            string str2 = "";
            // Index 1 limits to Type 1 and index 2 to Type 2; index 0 applies no type filter.
            if (this.checkTypeCBox.SelectedIndex == 1)
            {
                str2 = "AND checkTB.Type = 1 ";
            }
            if (this.checkTypeCBox.SelectedIndex == 2)
            {
                str2 = "AND checkTB.Type = 2 ";
            }
            // Chooses which date column the picker range is applied to: due date by default,
            // deposit date for the second entry.
            string dateField = "ExpDate";
            if (this.dateFieldCBox.SelectedIndex == 1)
            {
                dateField = "TransDate";
            }
            this.sum = 0.0;
            Utils.OpenConnection();
            // "WHERE 1 = 1" lets every optional fragment begin with AND; GetDateCmd receives this
            // text, the chosen date column and both picker values, and rows come back with the
            // highest CheckID first.
            OleDbDataReader dataReader = Utils.GetDateCmd("SELECT * FROM checkTB WHERE 1 = 1 " + filterStr + str2 + this.finTypeWhereClause + " ORDER BY CheckID DESC", dateField, fromDate, toDate).ExecuteReader();
            while (dataReader.Read())
            {
                // Sized from the current column count (15 or 16), so unset cells such as a missing
                // deposit date stay null and show as blank.
                string[] items = new string[this.check_ListView.Columns.Count];
                items[0] = dataReader["FID"].ToString();
                items[1] = dataReader["CheckID"].ToString();
                items[2] = dataReader["FullNameP"].ToString();
                items[3] = dataReader["BankName"].ToString();
                items[4] = dataReader["CheckNumber"].ToString();
                items[5] = PersianUtils.ToPersianDate(DateTime.Parse(dataReader["ExpDate"].ToString()));
                items[6] = Utils.ToNumberStringList(double.Parse(dataReader["Price"].ToString()), true);
                items[7] = dataReader["Issuer"].ToString();
                items[8] = dataReader["Desc"].ToString();
                items[9] = dataReader["ReceiveFrom"].ToString();
                // TransDate can be empty, and an empty value would fail DateTime.Parse, so the
                // cell is left blank instead.
                if (dataReader["TransDate"].ToString() != "")
                {
                    items[10] = PersianUtils.ToPersianDate(DateTime.Parse(dataReader["TransDate"].ToString()));
                }
                items[11] = dataReader["ReturnDesc"].ToString();
                items[12] = dataReader["Status"].ToString();
                // The database keeps a fresh check as the in-progress status text, but the list
                // shows it as the normal status; every handler below compares against the shown
                // text and writes the stored one.
                if (items[12] == "در دست اقدام")
                {
                    items[12] = "عادی";
                }
                else if (items[12] == "وصول شده")
                {
                    items[12] = "وصول شده";
                }
                else if (items[12] == "برگشت خورده")
                {
                    items[12] = "برگشت خورده";
                }
                else if (items[12] == "ابطال شده")
                {
                    items[12] = "ابطال شده";
                }
                items[13] = dataReader["Owner"].ToString();
                // Multi-line extra notes are flattened so each fits in one cell, e.g. "a" +
                // newline + "b" becomes "a - b".
                items[14] = dataReader["Desc1"].ToString().Replace(Environment.NewLine, " - ");
                // Index 15 exists only outside the Check edition; rows whose FinanceType is "0"
                // leave the invoice column blank.
                if ((TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Check) && (dataReader["FinanceType"].ToString() != "0"))
                {
                    items[15] = ValdaLor.Classes.Check.GetFinanceName(dataReader["FinanceType"].ToString()) + " - " + dataReader["FinanceID"].ToString();
                }
                ListViewItem item = new ListViewItem(items);
                // The Tag packs the record key and type, e.g. "57#1"; every action handler splits
                // it on '#' and takes part 0 as the FID.
                item.Tag = dataReader["FID"].ToString() + "#" + dataReader["Type"].ToString();
                // Collected rows are green, bounced rows pink and cancelled rows gray; the others
                // keep the default background.
                if (items[12] == "وصول شده")
                {
                    item.BackColor = Color.LightGreen;
                }
                else if (items[12] == "برگشت خورده")
                {
                    item.BackColor = Color.Pink;
                }
                else if (items[12] == "ابطال شده")
                {
                    item.BackColor = Color.LightGray;
                }
                this.allItems.Add(item);
                this.check_ListView.Items.Add(item);
                // The raw Price field is summed, not the formatted cell text, so the total does
                // not depend on the display format.
                this.sum += double.Parse(dataReader["Price"].ToString());
            }
            dataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.HighlichtToolStripStatusLabel.Text = "مبلغ " + Utils.ToNumberStringList(this.sum, true) + " " + CurrencyLabel.Currency;
            this.countStatusLabel.Text = this.check_ListView.Items.Count.ToString();
            // Clearing the items drops any selection, so every selection-dependent button is
            // disabled until SelectedIndexChanged enables them again.
            this.DelCheckTBtn.Enabled = this.EditCheckTBtn.Enabled = this.CloneBtn.Enabled = this.returnCheckTBtn.Enabled = this.passCheckTBtn.Enabled = this.cancelCheckTBtn.Enabled = this.printCheckTBtn.Enabled = this.convertToBuyCheckTBtn.Enabled = this.printReceiptTBtn.Enabled = this.SendMoneyTBtn.Enabled = this.RecordToolBtn.Enabled = this.SendSMSTBtn.Enabled = false;
            this.check_ListView.Visible = true;
            // When SearchCount is positive and more rows were loaded than it allows, live
            // filtering on each keystroke is turned off and the filter button is shown instead.
            if ((ValdaLor.Code.Utils.DisplayData.SearchCount > 0) && (this.allItems.Count > ValdaLor.Code.Utils.DisplayData.SearchCount))
            {
                this.tBtnFilterList.Visible = this.toolStripLabel1.Visible = true;
            }
            else
            {
                this.tBtnFilterList.Visible = this.toolStripLabel1.Visible = false;
            }
            // Keeps an existing search active after a reload, so refreshing after an edit does not
            // reveal hidden rows.
            if (!string.IsNullOrEmpty(this.doListView_TBox.Text))
            {
                this.FilterList();
            }
            // An AutoSizeList setting of 2 leaves column widths as they are; any other value
            // resizes them after each load.
            if (ValdaLor.Code.Utils.DisplayData.AutoSizeList != 2)
            {
                ValdaLor.Classes.ControlTools.ListAutoSizeColumns(this.check_ListView);
            }
        }

        /// <summary>
        /// Enables the row actions as soon as at least one row is selected, and disables them all
        /// when the selection becomes empty.
        /// </summary>
        private void check_ListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.check_ListView.SelectedItems.Count > 0)
            {
                this.DelCheckTBtn.Enabled = this.EditCheckTBtn.Enabled = this.CloneBtn.Enabled = this.returnCheckTBtn.Enabled = this.passCheckTBtn.Enabled = this.cancelCheckTBtn.Enabled = this.printCheckTBtn.Enabled = this.printReceiptTBtn.Enabled = this.SendMoneyTBtn.Enabled = this.RecordToolBtn.Enabled = this.SendSMSTBtn.Enabled = true;
                // Conversion depends on the first selected row only: its return note (column 11)
                // must be empty and its shown status must be normal.
                this.convertToBuyCheckTBtn.Enabled = (this.check_ListView.SelectedItems[0].SubItems[11].Text == "") && (this.check_ListView.SelectedItems[0].SubItems[12].Text == "عادی");
            }
            else
            {
                this.DelCheckTBtn.Enabled = this.EditCheckTBtn.Enabled = this.CloneBtn.Enabled = this.returnCheckTBtn.Enabled = this.passCheckTBtn.Enabled = this.cancelCheckTBtn.Enabled = this.printCheckTBtn.Enabled = this.convertToBuyCheckTBtn.Enabled = this.printReceiptTBtn.Enabled = this.SendMoneyTBtn.Enabled = this.RecordToolBtn.Enabled = this.SendSMSTBtn.Enabled = false;
            }
        }

        /// <summary>
        /// The comparer is created on the first header click and then only retargeted, so whatever
        /// sorting state it keeps between clicks carries over.
        /// </summary>
        private void check_ListView_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (this.check_ListView.ListViewItemSorter == null)
            {
                this.check_ListView.ListViewItemSorter = new ListViewItemComparer(e.Column);
            }
            else
            {
                ((ListViewItemComparer) this.check_ListView.ListViewItemSorter).UpdateComparer(e.Column);
            }
            this.check_ListView.Sort();
        }

        /// <summary>
        /// Filters on each keystroke only for lists small enough under the same SearchCount rule
        /// FillList uses; larger lists wait for the filter button.
        /// </summary>
        private void doListView_TBox_TextChanged(object sender, EventArgs e)
        {
            if ((ValdaLor.Code.Utils.DisplayData.SearchCount > 0) && (this.allItems.Count > ValdaLor.Code.Utils.DisplayData.SearchCount))
            {
                return;
            }
            this.FilterList();
        }

        /// <summary>
        /// Rebuilds the visible rows from allItems by search text, recomputes the count and total
        /// shown in the status bar, and clears all row actions because the rebuild drops the
        /// selection.
        /// </summary>
        private void FilterList()
        {
            double filteredSum = 0.0;
            double num2 = 0.0;
            this.check_ListView.Items.Clear();
            // The search text and each cell pass through the same PersianStrMod call, so matching
            // compares both in one normalized form.
            string find = PersianUtils.PersianStrMod(this.doListView_TBox.Text);
            if (string.IsNullOrEmpty(find))
            {
                this.check_ListView.Items.AddRange(this.allItems.ToArray());
                filteredSum = this.sum;
            }
            else
            {
                // A row is added once, at its first matching cell, and its price is taken from
                // column 6.
                foreach (ListViewItem item in this.allItems)
                {
                    for (int i = 0; i < item.SubItems.Count; i++)
                    {
                        if (PersianUtils.PersianStrMod(item.SubItems[i].Text).Contains(find))
                        {
                            this.check_ListView.Items.Add(item);
                            // Column 6 holds the formatted amount; a row whose text does not parse
                            // as a double is still listed but adds nothing to the shown total.
                            if (!double.TryParse(item.SubItems[6].Text, out num2))
                            {
                                break;
                            }
                            filteredSum += num2;
                            break;
                        }
                    }
                }
            }
            this.HighlichtToolStripStatusLabel.Text = "مبلغ " + Utils.ToNumberStringList(filteredSum, true) + " " + CurrencyLabel.Currency;
            this.countStatusLabel.Text = this.check_ListView.Items.Count.ToString();
            this.DelCheckTBtn.Enabled = this.EditCheckTBtn.Enabled = this.CloneBtn.Enabled = this.returnCheckTBtn.Enabled = this.passCheckTBtn.Enabled = this.cancelCheckTBtn.Enabled = this.printCheckTBtn.Enabled = this.convertToBuyCheckTBtn.Enabled = this.printReceiptTBtn.Enabled = this.SendMoneyTBtn.Enabled = this.RecordToolBtn.Enabled = this.SendSMSTBtn.Enabled = false;
        }

        /// <summary>
        /// Clearing the search text first means the reload shows every row for the current toolbar
        /// filters.
        /// </summary>
        private void FreshenViewTBtn_Click(object sender, EventArgs e)
        {
            this.doListView_TBox.Text = "";
            this.FillList();
        }

        /// <summary>
        /// The add dialog gets record number 0 and the mode text "null"; the list is reloaded
        /// whatever the dialog returns.
        /// </summary>
        private void AddCheckTBtn_Click(object sender, EventArgs e)
        {
            if (this.userAccess.HasAccess(ValdaLor.Classes.AccessRules.Add, true))
            {
                new SellCheckAddForm(0, "null").ShowDialog();
                this.FillList();
            }
        }

        /// <summary>
        /// Also wired to the list's double-click; it opens the first selected row only.
        /// </summary>
        private void EditCheckTBtn_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
            {
                return;
            }
            // Rows shown as collected are refused with a message before any dialog opens.
            if (this.check_ListView.SelectedItems[0].SubItems[12].Text == "وصول شده")
            {
                MessageBoxFa.Show("این سند قابل ویرایش نمی باشد.", "توجه!", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            string[] strArray = this.check_ListView.SelectedItems[0].Tag.ToString().Split(new char[] { '#' });
            int fID = int.Parse(strArray[0]);
            int.Parse(strArray[1]);
            if (new SellCheckAddForm(fID, "Edit").ShowDialog() == DialogResult.OK)
            {
                this.FillList();
            }
        }

        /// <summary>
        /// Deletes every selected row after an access check and a yes/no prompt, then reloads.
        /// </summary>
        private void DelCheckTBtn_Click(object sender, EventArgs e)
        {
            // Closing the confirm box activates the form again, which refills the list and drops
            // the selection, so the selected rows are taken before it opens.
            ListViewItem[] selected = new ListViewItem[this.check_ListView.SelectedItems.Count];
            this.check_ListView.SelectedItems.CopyTo(selected, 0);
            // The delete right is checked before the prompt, so a user without it sees only the
            // access message.
            if (this.userAccess.HasAccess(ValdaLor.Classes.AccessRules.Delete, true) && (MessageBoxFa.Show("آیا برای حذف چک(ها) اطمینان دارید?", "توجه!", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes))
            {
                string[] strArray;
                int num2;
                Utils.OpenConnection();
                bool flag = false;
                for (int i = 0; i < selected.Length; i++)
                {
                    strArray = selected[i].Tag.ToString().Split(new char[] { '#' });
                    num2 = int.Parse(strArray[0]);
                    int.Parse(strArray[1]);
                    // The FID comes from int.Parse, so only digits reach the SQL text.
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM checkTB WHERE FID = " + num2.ToString());
                    // The notice flag is raised by a collected row whose return note is not the
                    // returned-from-bank text; it is evaluated after that row's DELETE.
                    if ((selected[i].SubItems[11].Text != "بازگشت داده شدن از بانک") && (selected[i].SubItems[12].Text == "وصول شده"))
                    {
                        flag = true;
                    }
                }
                // The connection is closed before the notice and reload, and FillList opens its
                // own.
                TalveBex.Common.SqlHelper.Connection.Close();
                if (flag)
                {
                    MessageBoxFa.Show("چک های واریز شده تغییر داده نشده اند", "توجه!", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                }
                this.FillList();
            }
        }

        /// <summary>
        /// Toggles collection for each selected row: normal, bounced and cancelled rows become
        /// collected, and collected rows go back to the stored in-progress status.
        /// </summary>
        private void passCheckTBtn_Click(object sender, EventArgs e)
        {
            if (this.userAccess.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
            {
                Utils.OpenConnection();
                bool flag = false;
                bool flag2 = false;
                for (int i = 0; i < this.check_ListView.SelectedItems.Count; i++)
                {
                    string[] strArray = this.check_ListView.SelectedItems[i].Tag.ToString().Split(new char[] { '#' });
                    int fID = int.Parse(strArray[0]);
                    int.Parse(strArray[1]);
                    string statusReturn = "";
                    // The four checks are independent ifs on the shown status, so a status
                    // matching none of them writes an empty Status.
                    if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "عادی")
                    {
                        statusReturn = "وصول شده";
                    }
                    if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "وصول شده")
                    {
                        statusReturn = "در دست اقدام";
                    }
                    if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "برگشت خورده")
                    {
                        statusReturn = "وصول شده";
                    }
                    if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "ابطال شده")
                    {
                        statusReturn = "وصول شده";
                    }
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE checkTB SET Status = '" + statusReturn + "' WHERE FID=" + fID.ToString());
                    // The list is not reloaded until after the loop, so these checks read the
                    // status each row showed before its UPDATE.
                    if (this.check_ListView.SelectedItems[i].SubItems[11].Text != "بازگشت داده شدن از بانک")
                    {
                        if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "وصول شده")
                        {
                            flag = true;
                        }
                        if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "عادی")
                        {
                            flag2 = true;
                        }
                        if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "برگشت خورده")
                        {
                            flag2 = true;
                        }
                        if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "ابطال شده")
                        {
                            flag2 = true;
                        }
                    }
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                if (flag)
                {
                    MessageBoxFa.Show("چک های واریز شده تغییر داده نشده اند", "توجه!", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                }
                // Each notice is shown at most once per click, however many selected rows raised
                // its flag.
                if (flag2)
                {
                    MessageBoxFa.Show("خطی یا ابطال شده تغییر نکرده اند", "توجه!", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                }
                this.FillList();
            }
        }

        /// <summary>
        /// Marks selected rows as bounced; a row that already shows bounced is set back to the
        /// stored in-progress status.
        /// </summary>
        private void returnCheckTBtn_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
            {
                return;
            }
            Utils.OpenConnection();
            bool flag = false;
            for (int i = 0; i < this.check_ListView.SelectedItems.Count; i++)
            {
                string[] strArray = this.check_ListView.SelectedItems[i].Tag.ToString().Split(new char[] { '#' });
                int fID = int.Parse(strArray[0]);
                int.Parse(strArray[1]);
                string statusReturn = "";
                if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "عادی")
                {
                    statusReturn = "برگشت خورده";
                }
                if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "وصول شده")
                {
                    statusReturn = "برگشت خورده";
                }
                if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "برگشت خورده")
                {
                    statusReturn = "در دست اقدام";
                }
                if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "ابطال شده")
                {
                    statusReturn = "برگشت خورده";
                }
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE checkTB SET Status = '" + statusReturn + "' WHERE FID=" + fID.ToString());
                // Reads the status shown before the UPDATE, as in passCheckTBtn_Click.
                if ((this.check_ListView.SelectedItems[i].SubItems[11].Text != "بازگشت داده شدن از بانک") && (this.check_ListView.SelectedItems[i].SubItems[12].Text == "وصول شده"))
                {
                    flag = true;
                }
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            if (flag)
            {
                MessageBoxFa.Show("چک های واریز شده تغییر داده نشده اند", "توجه!", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            this.FillList();
        }

        /// <summary>
        /// Marks selected rows as cancelled; a row that already shows cancelled is set back to the
        /// stored in-progress status.
        /// </summary>
        private void cancelCheckTBtn_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
            {
                return;
            }
            Utils.OpenConnection();
            bool flag = false;
            for (int i = 0; i < this.check_ListView.SelectedItems.Count; i++)
            {
                string[] strArray = this.check_ListView.SelectedItems[i].Tag.ToString().Split(new char[] { '#' });
                int fID = int.Parse(strArray[0]);
                int.Parse(strArray[1]);
                string statusReturn = "";
                if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "عادی")
                {
                    statusReturn = "ابطال شده";
                }
                if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "وصول شده")
                {
                    statusReturn = "ابطال شده";
                }
                if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "برگشت خورده")
                {
                    statusReturn = "ابطال شده";
                }
                if (this.check_ListView.SelectedItems[i].SubItems[12].Text == "ابطال شده")
                {
                    statusReturn = "در دست اقدام";
                }
                TalveBex.Common.SqlHelper.ExecuteNonQuery("UPDATE checkTB SET Status = '" + statusReturn + "' WHERE FID=" + fID.ToString());
                if ((this.check_ListView.SelectedItems[i].SubItems[11].Text != "بازگشت داده شدن از بانک") && (this.check_ListView.SelectedItems[i].SubItems[12].Text == "وصول شده"))
                {
                    flag = true;
                }
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            if (flag)
            {
                MessageBoxFa.Show("چک های واریز شده تغییر داده نشده اند", "توجه!", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            this.FillList();
        }

        /// <summary>
        /// Needs both this form's edit right and the add right of the tag governing the opened
        /// form; the key of the first selected row is handed to that form in "ADD" mode and the
        /// list is reloaded only on OK.
        /// </summary>
        private void convertToBuyCheckTBtn_Click(object sender, EventArgs e)
        {
            if (!this.userAccess.HasAccess(ValdaLor.Classes.AccessRules.Edit, true))
            {
                return;
            }
            if (!ValdaLor.Classes.UserAccess.GetFromTag("pcsFrm24").HasAccess(ValdaLor.Classes.AccessRules.Add, true))
            {
                return;
            }
            string[] strArray = this.check_ListView.SelectedItems[0].Tag.ToString().Split(new char[] { '#' });
            int fID = int.Parse(strArray[0]);
            int.Parse(strArray[1]);
            if (new BuyCheckAddForm(fID, "ADD").ShowDialog() == DialogResult.OK)
            {
                this.FillList();
            }
        }

        /// <summary>
        /// Quick date ranges: index 0 ("all") leaves the pickers unchanged, and any other index
        /// lets Utils.SetDates fill both dates through the ref arguments, starting from today.
        /// </summary>
        private void AmountCBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.AmountCBox.SelectedIndex > 0)
            {
                DateTime? nullable2 = new DateTime?(DateTime.Today);
                DateTime? nullable3 = new DateTime?(DateTime.Today);
                Utils.SetDates(this.AmountCBox.SelectedIndex, ref nullable2, ref nullable3);
                this.fromDatePkr.Value = nullable2;
                this.toDatePkr.Value = nullable3;
            }
        }

        /// <summary>
        /// Prints the first selected row on A5; the next handler prints the same row on the thermal
        /// layout.
        /// </summary>
        private void printReceiptTBtn_Click(object sender, EventArgs e)
        {
            new FinancialPrintForm(int.Parse(this.check_ListView.SelectedItems[0].Tag.ToString().Split(new char[] { '#' })[0]), PrintTypes.A5, FinanceTypes.SellCheck).ShowDialog();
        }

        private void SendMoneyTBtn_Click(object sender, EventArgs e)
        {
            new FinancialPrintForm(int.Parse(this.check_ListView.SelectedItems[0].Tag.ToString().Split(new char[] { '#' })[0]), PrintTypes.Thermal, FinanceTypes.SellCheck).ShowDialog();
        }

        /// <summary>
        /// Attached to the form's KeyDown with KeyPreview on, so these shortcuts work from any
        /// control on the form, not just the search box.
        /// </summary>
        private void doListView_TBox_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                // F5 clears the search and reloads, like the refresh button.
                this.doListView_TBox.Text = "";
                this.FillList();
            }
            else if (e.Control && (e.KeyCode == Keys.N))
            {
                // Ctrl+N and Ctrl+X need no selection; their handlers check access themselves.
                this.AddCheckTBtn_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.X))
            {
                this.importExcelTBtn_Click(sender, e);
            }
            else if (e.Control && (e.KeyCode == Keys.F))
            {
                this.doListView_TBox.Focus();
            }
            // Every shortcut below needs a selection because the handlers index SelectedItems[0]
            // or loop over the selection.
            if (this.check_ListView.SelectedItems.Count > 0)
            {
                if (e.Control && (e.KeyCode == Keys.E))
                {
                    this.EditCheckTBtn_Click(sender, e);
                }
                else if (e.Control && (e.KeyCode == Keys.D))
                {
                    this.DelCheckTBtn_Click(sender, e);
                }
                else if (e.Control && (e.KeyCode == Keys.C))
                {
                    this.CloneBtn_Click(sender, e);
                }
                else if (e.Control && (e.KeyCode == Keys.P))
                {
                    this.printReceiptTBtn_Click(sender, e);
                }
                else if (e.Control && (e.KeyCode == Keys.Q))
                {
                    this.SendMoneyTBtn_Click(sender, e);
                }
                else if (e.Control && (e.KeyCode == Keys.R))
                {
                    this.passCheckTBtn_Click(sender, e);
                }
                else if (e.Control && (e.KeyCode == Keys.O))
                {
                    // Ctrl+O does nothing in the Check edition, where the accounting button is
                    // hidden.
                    if (TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Check)
                    {
                        this.RecordToolBtn_Click(sender, e);
                    }
                }
                else if (e.Control && (e.KeyCode == Keys.B))
                {
                    this.returnCheckTBtn_Click(sender, e);
                }
                else if (e.Control && (e.KeyCode == Keys.V))
                {
                    this.cancelCheckTBtn_Click(sender, e);
                }
                else if ((e.Control && (e.KeyCode == Keys.T)) && this.convertToBuyCheckTBtn.Enabled)
                {
                    this.convertToBuyCheckTBtn_Click(sender, e);
                }
                else if (e.Control && (e.KeyCode == Keys.M))
                {
                    this.SendSMSTBtn_Click(sender, e);
                }
                else if ((e.Control && (e.KeyCode == Keys.H)) && (this.printCheckTBtn.Enabled && this.printCheckTBtn.Visible))
                {
                    this.printCheckTBtn_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Builds one message per selected check from the template of the SMS section with ID 42
        /// and hands the list to the sending form.
        /// </summary>
        private void SendSMSTBtn_Click(object sender, EventArgs e)
        {
            SMSSection section = Array.Find<SMSSection>(TalveBex.AppConstants.SmsSections, s => s.ID == 42);
            this.smsMessages.Clear();
            string selectStr = "";
            OleDbDataReader dataReader;
            for (int i = 0; i < this.check_ListView.SelectedItems.Count; i++)
            {
                string[] strArray = this.check_ListView.SelectedItems[i].Tag.ToString().Split(new char[] { '#' });
                int fID = int.Parse(strArray[0]);
                int.Parse(strArray[1]);
                // Builds an OR chain, e.g. FIDs 5 and 9 give " FID = 5 OR FID = 9 OR"; the next
                // line trims the last three characters to " FID = 5 OR FID = 9".
                selectStr = selectStr + " FID = " + fID.ToString() + " OR";
            }
            // Relies on at least one selected row, which the button's enabled state and the
            // shortcut guard both ensure.
            selectStr = selectStr.Substring(0, selectStr.Length - 3);
            Utils.OpenConnection();
            dataReader = new OleDbCommand("SELECT * FROM checkTB WHERE" + selectStr, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dataReader.Read())
            {
                // A check without a phone number still gets an entry, with empty text, so the
                // sending form receives a message for each record read.
                if (dataReader["PhoneNumber"].ToString() == "")
                {
                    this.smsMessages.Add(new SMSMessage(dataReader["FullNameP"].ToString().Trim(), dataReader["PhoneNumber"].ToString(), ""));
                }
                else
                {
                    // Placeholders [1] to [11] are replaced in order with the record's fields,
                    // formatted amount, Persian due and deposit dates and today's date; "[1]" does
                    // not match inside "[10]" or "[11]" because it needs the closing bracket right
                    // after the 1.
                    string messageText = section.Text;
                    messageText = messageText.Replace("[1]", dataReader["FullName"].ToString());
                    messageText = messageText.Replace("[2]", dataReader["Serial"].ToString());
                    messageText = messageText.Replace("[3]", dataReader["Bank"].ToString());
                    messageText = messageText.Replace("[4]", Utils.ToNumberString(double.Parse(dataReader["Price"].ToString()), true));
                    messageText = messageText.Replace("[5]", dataReader["CheckID"].ToString());
                    messageText = messageText.Replace("[6]", dataReader["BankName"].ToString());
                    messageText = messageText.Replace("[7]", PersianUtils.ToPersianDate((DateTime) dataReader["ExpDate"]));
                    messageText = messageText.Replace("[8]", PersianUtils.ToPersianDate((DateTime) dataReader["TransDate"]));
                    messageText = messageText.Replace("[9]", dataReader["Desc1"].ToString());
                    messageText = messageText.Replace("[10]", PersianUtils.ToPersianDate(DateTime.Today));
                    messageText = messageText.Replace("[11]", dataReader["Owner"].ToString());
                    this.smsMessages.Add(new SMSMessage(dataReader["FullNameP"].ToString().Trim(), dataReader["PhoneNumber"].ToString(), messageText));
                }
            }
            dataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            new SMSSendingForm(this.smsMessages).ShowDialog();
        }

        /// <summary>
        /// Opens the accounting document for the first selected row, but only when it shows
        /// collected.
        /// </summary>
        private void RecordToolBtn_Click(object sender, EventArgs e)
        {
            if (this.check_ListView.SelectedItems[0].SubItems[12].Text != "وصول شده")
            {
                MessageBoxFa.Show("چک وصول نشده است!", "توجه!", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }
            new DocPrintForm(int.Parse(this.check_ListView.SelectedItems[0].Tag.ToString().Split(new char[] { '#' })[0]), DocTypes.SellCheck, PrintTypes.A5).ShowDialog();
        }

        /// <summary>
        /// Hides or shows the main action strip and flips the arrow icon so it points the way the
        /// strip will move next.
        /// </summary>
        private void switchViewTBtn_Click(object sender, EventArgs e)
        {
            if (this.toolStrip1.Visible)
            {
                this.toolStrip1.Visible = false;
                this.switchViewTBtn.Image = TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                this.toolStrip1.Visible = true;
                this.switchViewTBtn.Image = TalveBex.Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Manual filter used for large lists; hiding the list during the rebuild keeps it from
        /// redrawing for each added row.
        /// </summary>
        private void tBtnFilterList_Click(object sender, EventArgs e)
        {
            this.check_ListView.Visible = false;
            this.FilterList();
            this.check_ListView.Visible = true;
        }

        private void autoSizeListTBtn_Click(object sender, EventArgs e)
        {
            ValdaLor.Classes.ControlTools.ListAutoSizeColumns(this.check_ListView);
        }

        /// <summary>
        /// Runs on every activation, including the first show and each return from a dialog opened
        /// here, so the list reflects changes made elsewhere.
        /// </summary>
        private void SellCheckListForm_Activated(object sender, EventArgs e)
        {
            this.FillList();
        }

        /// <summary>
        /// Opens check printing for the first selected row's FID.
        /// </summary>
        private void printCheckTBtn_Click(object sender, EventArgs e)
        {
            string[] strArray = this.check_ListView.SelectedItems[0].Tag.ToString().Split(new char[] { '#' });
            int fID = int.Parse(strArray[0]);
            int.Parse(strArray[1]);
            new PrintCheck.CheckPrintForm(fID, DocTypes.SellCheck).ShowDialog();
        }

        private void importExcelTBtn_Click(object sender, EventArgs e)
        {
            // Add and Edit are passed together as one combined flags value, since an import can
            // both insert and update.
            if (!this.userAccess.HasAccess(ValdaLor.Classes.AccessRules.Add | ValdaLor.Classes.AccessRules.Edit, true))
            {
                return;
            }
            this.ImportFromExcel();
        }

        /// <summary>
        /// Describes the twelve import columns, runs the import wizard with SaveExcelRows as its
        /// save step, and reloads afterwards.
        /// </summary>
        private void ImportFromExcel()
        {
            // The sample array holds two rows in the same twelve-column order as the fields added
            // below, with Persian-calendar dates written like 1394/01/01.
            ExcelData excelData = new ExcelData(new string[,] {
                { "12345", "1", "صادر کننده نمونه", "1394/01/01", "1", "1394/02/01", "1000000", "دارنده نمونه", "توضیحات نمونه", "شرح نمونه", "واریز کننده نمونه", "توضیحات تکمیلی نمونه" },
                { "12346", "2", "صادر کننده نمونه", "1394/01/05", "2", "1394/03/01", "2500000", "دارنده نمونه", "", "شرح نمونه", "واریز کننده نمونه", "توضیحات تکمیلی نمونه" } }, new Func<List<ExcelRow>, bool, bool>(SaveExcelRows));
            // Field order fixes the Values index SaveExcelRows reads: 0 serial, 1 person code, 2
            // issuer, 3 deposit date, 4 bank code, 5 due date, 6 amount, 7 holder, 8 notes, 9
            // description, 10 depositor, 11 extra notes.
            excelData.Fields.Add(new ExcelField("سریال چک", false, "سریال چک الزامی است", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField("کد شخص", false, "کد شخص باید در سیستم تعریف شده باشد", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField("صادر کننده", true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField("تاریخ واریز", false, "تاریخ به صورت 1394/01/01", null, ExcelDataType.Date, ""));
            excelData.Fields.Add(new ExcelField("کد بانک", false, "کد بانک باید در سیستم تعریف شده باشد", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField("سررسید", false, "تاریخ به صورت 1394/01/01", null, ExcelDataType.Date, ""));
            excelData.Fields.Add(new ExcelField("مبلغ", false, "مبلغ به عدد", null, ExcelDataType.Double, ""));
            excelData.Fields.Add(new ExcelField("دارنده", true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField("توضیحات", true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField("شرح", true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField("واریز کننده", true, "", null, ExcelDataType.String, ""));
            excelData.Fields.Add(new ExcelField("توضیحات تکمیلی", true, "", null, ExcelDataType.String, ""));
            new ExcelImportWizardForm(excelData).ShowDialog();
            this.FillList();
        }

        /// <summary>
        /// Saves the wizard's valid rows: each needs a known person code and bank code, and is
        /// inserted when its serial is new, updated when it exists and updateExisting is set, or
        /// marked ignored; each row's outcome is recorded on the row.
        /// </summary>
        private static bool SaveExcelRows(List<ExcelRow> rows, bool updateExisting)
        {
            Utils.OpenConnection();
            OleDbDataReader dataReader;
            int checkID = 0;
            OleDbCommand command = new OleDbCommand("SELECT MAX(CheckID) FROM checkTB", TalveBex.Common.SqlHelper.Connection);
            // On an empty table MAX returns no number, the cast throws and is swallowed, so
            // checkID stays 0 and the first inserted row gets CheckID 1.
            try
            {
                checkID = (int) command.ExecuteScalar();
            }
            catch
            {
            }
            for (int i = 0; i < rows.Count; i++)
            {
                // Rows the wizard marked invalid are skipped without setting AddResult or Desc.
                if (rows[i].IsValid)
                {
                    int fID = 0;
                    int personID = 0;
                    string personName = "";
                    // -1 marks a bank as not found, so a bank whose ID is 0 still counts as found;
                    // person IDs of 0, in contrast, count as missing.
                    int bankID = -1;
                    string bankName = "";
                    try
                    {
                        command = new OleDbCommand("SELECT PersonID, FullNameP FROM personTB WHERE PersonCode = @PersonCode", TalveBex.Common.SqlHelper.Connection);
                        command.Parameters.AddWithValue("@PersonCode", (string) rows[i].Values[1]);
                        dataReader = command.ExecuteReader();
                        if (dataReader.HasRows)
                        {
                            dataReader.Read();
                            personID = (int) dataReader["PersonID"];
                            personName = dataReader["FullNameP"].ToString();
                        }
                        dataReader.Close();
                        // Each lookup failure stops that row with a reason; continue moves to the
                        // next row, and each lookup closes its reader before the next command
                        // runs.
                        if (personID == 0)
                        {
                            rows[i].AddResult = AddDBResult.Fail;
                            rows[i].Desc = "شخص یافت نشد";
                            continue;
                        }
                        command = new OleDbCommand("SELECT BankID, BankTitle FROM bankTB WHERE BankCode = @BankCode", TalveBex.Common.SqlHelper.Connection);
                        command.Parameters.AddWithValue("@BankCode", (string) rows[i].Values[4]);
                        dataReader = command.ExecuteReader();
                        if (dataReader.HasRows)
                        {
                            dataReader.Read();
                            bankID = (int) dataReader["BankID"];
                            bankName = dataReader["BankTitle"].ToString();
                        }
                        dataReader.Close();
                        if (bankID == -1)
                        {
                            rows[i].AddResult = AddDBResult.Fail;
                            rows[i].Desc = "بانک یافت نشد";
                            continue;
                        }
                        // The serial decides between insert and update; the first matching
                        // record's FID is used.
                        command = new OleDbCommand("SELECT FID FROM checkTB WHERE Serial = @Serial", TalveBex.Common.SqlHelper.Connection);
                        command.Parameters.AddWithValue("@Serial", (string) rows[i].Values[0]);
                        dataReader = command.ExecuteReader();
                        if (dataReader.HasRows)
                        {
                            dataReader.Read();
                            fID = (int) dataReader["FID"];
                        }
                        dataReader.Close();
                        if (fID == 0)
                        {
                            // New CheckIDs continue from the table's maximum, e.g. MAX 120 gives
                            // 121 and 122 to the next two inserted rows; updates do not consume a
                            // number.
                            checkID++;
                            // OleDb binds parameters by position, not by name, so the AddWithValue
                            // calls must follow the column order of this statement.
                            command = new OleDbCommand("INSERT INTO checkTB (CheckID, Serial, PersonID, FullNameP, BankID, BankName, Issuer, ExpDate, Price, [Desc], ReceiveFrom, Status, Owner, Desc1, TransDate, OwnerName, UserID) VALUES (@CheckID, @Serial, @PersonID, @FullNameP, @BankID, @BankName, @Issuer, @ExpDate, @Price, @Desc, @ReceiveFrom, @Status, @Owner, @Desc1, @TransDate, @OwnerName, @UserID)", TalveBex.Common.SqlHelper.Connection);
                            command.Parameters.AddWithValue("@CheckID", checkID);
                            command.Parameters.AddWithValue("@Serial", (string) rows[i].Values[0]);
                            command.Parameters.AddWithValue("@PersonID", personID);
                            command.Parameters.AddWithValue("@FullNameP", personName);
                            command.Parameters.AddWithValue("@BankID", bankID);
                            command.Parameters.AddWithValue("@BankName", bankName);
                            command.Parameters.AddWithValue("@Issuer", (string) rows[i].Values[2]);
                            command.Parameters.AddWithValue("@ExpDate", (DateTime) rows[i].Values[5]);
                            command.Parameters.AddWithValue("@Price", (double) rows[i].Values[6]);
                            command.Parameters.AddWithValue("@Desc", (string) rows[i].Values[9]);
                            command.Parameters.AddWithValue("@ReceiveFrom", (string) rows[i].Values[10]);
                            // Imported rows get the stored in-progress status, shown as normal in
                            // the list; updated rows are reset to it too.
                            command.Parameters.AddWithValue("@Status", "در دست اقدام");
                            command.Parameters.AddWithValue("@Owner", (string) rows[i].Values[8]);
                            command.Parameters.AddWithValue("@Desc1", (string) rows[i].Values[11]);
                            command.Parameters.AddWithValue("@TransDate", (DateTime) rows[i].Values[3]);
                            command.Parameters.AddWithValue("@OwnerName", (string) rows[i].Values[7]);
                            command.Parameters.AddWithValue("@UserID", ValdaLor.Classes.User.CurrentUser.ID);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Insert;
                        }
                        else if (updateExisting)
                        {
                            // Every listed column is overwritten from the sheet, and @FID is added
                            // last to match its place in the WHERE clause.
                            command = new OleDbCommand("UPDATE checkTB SET Serial = @Serial, PersonID = @PersonID, FullNameP = @FullNameP, BankID = @BankID, BankName = @BankName, Issuer = @Issuer, ExpDate = @ExpDate, Price = @Price, [Desc] = @Desc, ReceiveFrom = @ReceiveFrom, Status = @Status, Owner = @Owner, Desc1 = @Desc1, TransDate = @TransDate, OwnerName = @OwnerName, UserID = @UserID WHERE FID = @FID", TalveBex.Common.SqlHelper.Connection);
                            command.Parameters.AddWithValue("@Serial", (string) rows[i].Values[0]);
                            command.Parameters.AddWithValue("@PersonID", personID);
                            command.Parameters.AddWithValue("@FullNameP", personName);
                            command.Parameters.AddWithValue("@BankID", bankID);
                            command.Parameters.AddWithValue("@BankName", bankName);
                            command.Parameters.AddWithValue("@Issuer", (string) rows[i].Values[2]);
                            command.Parameters.AddWithValue("@ExpDate", (DateTime) rows[i].Values[5]);
                            command.Parameters.AddWithValue("@Price", (double) rows[i].Values[6]);
                            command.Parameters.AddWithValue("@Desc", (string) rows[i].Values[9]);
                            command.Parameters.AddWithValue("@ReceiveFrom", (string) rows[i].Values[10]);
                            command.Parameters.AddWithValue("@Status", "در دست اقدام");
                            command.Parameters.AddWithValue("@Owner", (string) rows[i].Values[8]);
                            command.Parameters.AddWithValue("@Desc1", (string) rows[i].Values[11]);
                            command.Parameters.AddWithValue("@TransDate", (DateTime) rows[i].Values[3]);
                            command.Parameters.AddWithValue("@OwnerName", (string) rows[i].Values[7]);
                            command.Parameters.AddWithValue("@UserID", ValdaLor.Classes.User.CurrentUser.ID);
                            command.Parameters.AddWithValue("@FID", fID);
                            command.ExecuteNonQuery();
                            rows[i].AddResult = AddDBResult.Update;
                        }
                        else
                        {
                            rows[i].AddResult = AddDBResult.Ignored;
                        }
                    }
                    catch
                    {
                        // Any exception while saving a row marks only that row failed; the loop
                        // continues with the next one.
                        rows[i].AddResult = AddDBResult.Fail;
                        rows[i].Desc = "خطا در ثبت اطلاعات";
                    }
                }
            }
            TalveBex.Common.SqlHelper.Connection.Close();
            // Returns true for every call; per-row results are reported through AddResult and
            // Desc.
            return true;
        }

        /// <summary>
        /// Opens the first selected row in the add dialog's "Clone" mode, needing the add right,
        /// and reloads only on OK.
        /// </summary>
        private void CloneBtn_Click(object sender, EventArgs e)
        {
            if (this.userAccess.HasAccess(ValdaLor.Classes.AccessRules.Add, true))
            {
                string[] strArray = this.check_ListView.SelectedItems[0].Tag.ToString().Split(new char[] { '#' });
                int fID = int.Parse(strArray[0]);
                int.Parse(strArray[1]);
                if (new SellCheckAddForm(fID, "Clone").ShowDialog() == DialogResult.OK)
                {
                    this.FillList();
                }
            }
        }

        /// <summary>
        /// Disposes the designer component container along with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Column order here fixes the cell indexes used throughout: 6 amount, 11 return note, 12
        /// status, 15 invoice. The form's KeyDown goes to the shortcut handler, Activated to
        /// FillList and the list's double-click to the edit handler, and base.Name is set to the
        /// access tag the constructor reads.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SellCheckListForm));
            this.check_ListView = new ListView();
            this.id = new ColumnHeader();
            this.traceCode = new ColumnHeader();
            this.checkNumberColTitle = new ColumnHeader();
            this.bankColTitle = new ColumnHeader();
            this.sumColTitle = new ColumnHeader();
            this.depositColTitle = new ColumnHeader();
            this.issuerColTitle = new ColumnHeader();
            this.desc = new ColumnHeader();
            this.columnHeader12 = new ColumnHeader();
            this.columnHeader13 = new ColumnHeader();
            this.columnHeader15 = new ColumnHeader();
            this.columnHeader16 = new ColumnHeader();
            this.traceColTitle = new ColumnHeader();
            this.columnHeader18 = new ColumnHeader();
            this.statusCol = new ColumnHeader();
            this.columnHeader21 = new ColumnHeader();
            this.statusStrip1 = new StatusStrip();
            this.toolStripStatusLabel1 = new ToolStripStatusLabel();
            this.countStatusLabel = new ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new ToolStripStatusLabel();
            this.HighlichtToolStripStatusLabel = new ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new ToolStripStatusLabel();
            this.toolStrip2 = new ToolStrip();
            this.toolStripLabel6 = new ToolStripLabel();
            this.doListView_TBox = new ToolStripTextBox();
            this.tBtnFilterList = new ToolStripButton();
            this.toolStripLabel1 = new ToolStripLabel();
            this.toolStripLabel2 = new ToolStripLabel();
            this.checkTypeCBox = new ToolStripComboBox();
            this.toolStripLabel3 = new ToolStripLabel();
            this.depustInputCBox = new ToolStripComboBox();
            this.toolStripLabel4 = new ToolStripLabel();
            this.dateFieldCBox = new ToolStripComboBox();
            this.toolStripLabel5 = new ToolStripLabel();
            this.fromDatePkr = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel7 = new ToolStripLabel();
            this.toDatePkr = new ValdaLor.ToolStripEasyDateTime();
            this.toolStripLabel8 = new ToolStripLabel();
            this.AmountCBox = new ToolStripComboBox();
            this.FreshenViewTBtn = new ToolStripButton();
            this.switchViewTBtn = new ToolStripButton();
            this.autoSizeListTBtn = new ToolStripButton();
            this.toolStrip1 = new ToolStrip();
            this.AddCheckTBtn = new ToolStripButton();
            this.EditCheckTBtn = new ToolStripButton();
            this.DelCheckTBtn = new ToolStripButton();
            this.CloneBtn = new ToolStripButton();
            this.printReceiptTBtn = new ToolStripButton();
            this.SendMoneyTBtn = new ToolStripButton();
            this.RecordToolBtn = new ToolStripButton();
            this.SendSMSTBtn = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.passCheckTBtn = new ToolStripButton();
            this.returnCheckTBtn = new ToolStripButton();
            this.cancelCheckTBtn = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.convertToBuyCheckTBtn = new ToolStripButton();
            this.printCheckTBtn = new ToolStripButton();
            this.importExcelTBtn = new ToolStripButton();
            this.statusStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            base.SuspendLayout();
            this.check_ListView.Columns.AddRange(new ColumnHeader[] { this.id, this.traceCode, this.checkNumberColTitle, this.bankColTitle, this.sumColTitle, this.depositColTitle, this.issuerColTitle, this.desc, this.columnHeader12, this.columnHeader13, this.columnHeader15, this.columnHeader16, this.traceColTitle, this.columnHeader18, this.statusCol, this.columnHeader21 });
            this.check_ListView.Dock = DockStyle.Fill;
            this.check_ListView.FullRowSelect = true;
            this.check_ListView.GridLines = true;
            this.check_ListView.HideSelection = false;
            this.check_ListView.Location = new Point(0, 0x5e);
            this.check_ListView.Name = "check_ListView";
            this.check_ListView.RightToLeftLayout = true;
            this.check_ListView.Size = new Size(0x4db, 0x10b);
            this.check_ListView.TabIndex = 7;
            this.check_ListView.UseCompatibleStateImageBehavior = false;
            this.check_ListView.View = View.Details;
            this.check_ListView.ColumnClick += new ColumnClickEventHandler(this.check_ListView_ColumnClick);
            this.check_ListView.SelectedIndexChanged += new EventHandler(this.check_ListView_SelectedIndexChanged);
            this.check_ListView.DoubleClick += new EventHandler(this.EditCheckTBtn_Click);
            this.id.Text = "ردیف";
            this.id.Width = 0x38;
            this.traceCode.Text = "سریال";
            this.traceCode.Width = 0x4c;
            this.checkNumberColTitle.Text = "سریال چک";
            this.checkNumberColTitle.Width = 80;
            this.bankColTitle.Text = "بانک";
            this.bankColTitle.Width = 0x4f;
            this.sumColTitle.Text = "مبلغ";
            this.sumColTitle.Width = 86;
            this.depositColTitle.Text = "سررسید";
            this.depositColTitle.Width = 83;
            this.issuerColTitle.Text = "صادر کننده";
            this.issuerColTitle.Width = 116;
            this.desc.Text = "شرح";
            this.desc.Width = 90;
            this.columnHeader12.Text = "واریز کننده";
            this.columnHeader12.Width = 98;
            this.columnHeader13.Text = "دارنده";
            this.columnHeader13.Width = 109;
            this.columnHeader15.Text = "تاریخ واریز";
            this.columnHeader15.Width = 84;
            this.columnHeader16.Text = "تاریخ بازگشت";
            this.traceColTitle.Text = "گواهی";
            this.traceColTitle.Width = 87;
            this.columnHeader18.Text = "کد گواهی";
            this.columnHeader18.Width = 100;
            this.statusCol.Text = "وضعیت";
            this.statusCol.Width = 0x6b;
            this.columnHeader21.Text = "فاکتور";
            this.columnHeader21.Width = 100;
            this.statusStrip1.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.statusStrip1.Items.AddRange(new ToolStripItem[] { this.toolStripStatusLabel1, this.countStatusLabel, this.toolStripStatusLabel2, this.HighlichtToolStripStatusLabel, this.toolStripStatusLabel4, this.toolStripStatusLabel5 });
            this.statusStrip1.Location = new Point(0, 361);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new Size(0x4db, 0x16);
            this.statusStrip1.TabIndex = 5;
            this.statusStrip1.Text = "statusStrip1";
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new Size(0x4d, 0x11);
            this.toolStripStatusLabel1.Text = "تعداد چک:";
            this.countStatusLabel.Name = "countStatusLabel";
            this.countStatusLabel.Size = new Size(0, 0x11);
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new Size(12, 0x11);
            this.toolStripStatusLabel2.Text = "  ";
            this.HighlichtToolStripStatusLabel.Name = "HighlichtToolStripStatusLabel";
            this.HighlichtToolStripStatusLabel.Size = new Size(0x34, 0x11);
            this.HighlichtToolStripStatusLabel.Text = "مبلغ چک:";
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new Size(12, 0x11);
            this.toolStripStatusLabel4.Text = "بازیابی";
            this.toolStripStatusLabel4.Visible = false;
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new Size(24, 0x11);
            this.toolStripStatusLabel5.Text = "شما";
            this.toolStripStatusLabel5.Visible = false;
            this.toolStrip2.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip2.Items.AddRange(new ToolStripItem[] { this.toolStripLabel6, this.doListView_TBox, this.tBtnFilterList, this.toolStripLabel1, this.toolStripLabel2, this.checkTypeCBox, this.toolStripLabel3, this.depustInputCBox, this.toolStripLabel4, this.dateFieldCBox, this.toolStripLabel5, this.fromDatePkr, this.toolStripLabel7, this.toDatePkr, this.toolStripLabel8, this.AmountCBox, this.FreshenViewTBtn, this.switchViewTBtn, this.autoSizeListTBtn });
            this.toolStrip2.Location = new Point(0, 0x45);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(0x4db, 0x19);
            this.toolStrip2.TabIndex = 8;
            this.toolStrip2.Text = "toolStrip2";
            this.toolStripLabel6.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new Size(0x31, 0x16);
            this.toolStripLabel6.Text = "اطلاعات:";
            this.doListView_TBox.BorderStyle = BorderStyle.FixedSingle;
            this.doListView_TBox.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.doListView_TBox.Name = "doListView_TBox";
            this.doListView_TBox.Size = new Size(100, 0x19);
            this.doListView_TBox.TextChanged += new EventHandler(this.doListView_TBox_TextChanged);
            this.tBtnFilterList.Image = TalveBex.Properties.Resources.Search_16;
            this.tBtnFilterList.ImageTransparentColor = Color.Magenta;
            this.tBtnFilterList.Name = "tBtnFilterList";
            this.tBtnFilterList.Size = new Size(0x41, 0x16);
            this.tBtnFilterList.Text = "فیلتر";
            this.tBtnFilterList.Visible = false;
            this.tBtnFilterList.Click += new EventHandler(this.tBtnFilterList_Click);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(20, 0x16);
            this.toolStripLabel1.Text = "از";
            this.toolStripLabel1.Visible = false;
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(50, 0x16);
            this.toolStripLabel2.Text = "دستی بین";
            this.checkTypeCBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.checkTypeCBox.FlatStyle = FlatStyle.Flat;
            this.checkTypeCBox.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.checkTypeCBox.Items.AddRange(new object[] { "همه چک ها", "فقط چک های دریافتنی", "فقط چک های پرداختنی" });
            this.checkTypeCBox.Name = "checkTypeCBox";
            this.checkTypeCBox.Size = new Size(80, 0x19);
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(46, 0x16);
            this.toolStripLabel3.Text = "ورودی:";
            this.depustInputCBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.depustInputCBox.FlatStyle = FlatStyle.Flat;
            this.depustInputCBox.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.depustInputCBox.Items.AddRange(new object[] { "خودکار", "فقط چک های واریز شده", "فقط چک های واریز نشده", "فقط چک های بازگشتی از بانک", "فقط گواهی وصول صادر شده" });
            this.depustInputCBox.Name = "depustInputCBox";
            this.depustInputCBox.Size = new Size(85, 0x19);
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new Size(20, 0x16);
            this.toolStripLabel4.Text = "خروجی:";
            this.dateFieldCBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.dateFieldCBox.FlatStyle = FlatStyle.Flat;
            this.dateFieldCBox.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.dateFieldCBox.Items.AddRange(new object[] { "سررسید", "تاریخ واریز" });
            this.dateFieldCBox.Name = "dateFieldCBox";
            this.dateFieldCBox.Size = new Size(87, 0x19);
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new Size(44, 0x16);
            this.toolStripLabel5.Text = "تاریخ از:";
            this.fromDatePkr.BackColor = SystemColors.Window;
            this.fromDatePkr.CalendarRightToLeft = RightToLeft.Yes;
            this.fromDatePkr.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.fromDatePkr.Font = new Font("B Yekan", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.fromDatePkr.ForeColor = SystemColors.WindowText;
            this.fromDatePkr.Name = "fromDatePkr";
            this.fromDatePkr.RightToLeft = RightToLeft.No;
            this.fromDatePkr.Size = new Size(100, 0x16);
            this.fromDatePkr.UsePersianFormat = true;
            this.toolStripLabel7.Name = "toolStripLabel7";
            this.toolStripLabel7.Size = new Size(44, 0x16);
            this.toolStripLabel7.Text = "تاریخ تا:";
            this.toDatePkr.BackColor = SystemColors.Window;
            this.toDatePkr.CalendarRightToLeft = RightToLeft.Yes;
            this.toDatePkr.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.toDatePkr.Font = new Font("B Yekan", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toDatePkr.ForeColor = SystemColors.WindowText;
            this.toDatePkr.Name = "toDatePkr";
            this.toDatePkr.RightToLeft = RightToLeft.No;
            this.toDatePkr.Size = new Size(100, 0x16);
            this.toDatePkr.UsePersianFormat = true;
            this.toolStripLabel8.Name = "toolStripLabel8";
            this.toolStripLabel8.Size = new Size(0x3d, 0x16);
            this.toolStripLabel8.Text = "تاریخ سریع:";
            this.AmountCBox.AutoSize = false;
            this.AmountCBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.AmountCBox.FlatStyle = FlatStyle.Flat;
            this.AmountCBox.Font = new Font("B Yekan", 9f);
            this.AmountCBox.Items.AddRange(new object[] { "همه", "این هفته", "این ماه", "این سه ماه", "این سال", "سال گذشته", "سالهای گذشته", "سایر" });
            this.AmountCBox.Name = "AmountCBox";
            this.AmountCBox.Size = new Size(0x4d, 0x16);
            this.AmountCBox.SelectedIndexChanged += new EventHandler(this.AmountCBox_SelectedIndexChanged);
            this.FreshenViewTBtn.Image = TalveBex.Properties.Resources.Refresh_16;
            this.FreshenViewTBtn.ImageTransparentColor = Color.Magenta;
            this.FreshenViewTBtn.Name = "FreshenViewTBtn";
            this.FreshenViewTBtn.Size = new Size(0x5b, 0x16);
            this.FreshenViewTBtn.Text = "به روز رسانی";
            this.FreshenViewTBtn.ToolTipText = "به روز رسانی اطلاعات";
            this.FreshenViewTBtn.Click += new EventHandler(this.FreshenViewTBtn_Click);
            this.switchViewTBtn.Alignment = ToolStripItemAlignment.Right;
            this.switchViewTBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.switchViewTBtn.Image = TalveBex.Properties.Resources.up_1_16;
            this.switchViewTBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.switchViewTBtn.ImageTransparentColor = Color.Magenta;
            this.switchViewTBtn.Name = "switchViewTBtn";
            this.switchViewTBtn.Size = new Size(0x17, 0x16);
            this.switchViewTBtn.Click += new EventHandler(this.switchViewTBtn_Click);
            this.autoSizeListTBtn.Alignment = ToolStripItemAlignment.Right;
            this.autoSizeListTBtn.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.autoSizeListTBtn.Image = TalveBex.Properties.Resources.Resize_16;
            this.autoSizeListTBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.autoSizeListTBtn.ImageTransparentColor = Color.Magenta;
            this.autoSizeListTBtn.Name = "autoSizeListTBtn";
            this.autoSizeListTBtn.Size = new Size(0x17, 0x16);
            this.autoSizeListTBtn.Text = "اندازه دهی خودکار";
            this.autoSizeListTBtn.Click += new EventHandler(this.autoSizeListTBtn_Click);
            this.toolStrip1.Font = new Font("B Yekan", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.toolStrip1.ImageScalingSize = new Size(0x30, 0x30);
            this.toolStrip1.Items.AddRange(new ToolStripItem[] { this.AddCheckTBtn, this.EditCheckTBtn, this.DelCheckTBtn, this.CloneBtn, this.printReceiptTBtn, this.SendMoneyTBtn, this.RecordToolBtn, this.SendSMSTBtn, this.toolStripSeparator1, this.passCheckTBtn, this.returnCheckTBtn, this.cancelCheckTBtn, this.toolStripSeparator2, this.convertToBuyCheckTBtn, this.printCheckTBtn, this.importExcelTBtn });
            this.toolStrip1.Location = new Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(0x4db, 0x45);
            this.toolStrip1.TabIndex = 6;
            this.toolStrip1.Text = "toolStrip1";
            this.AddCheckTBtn.Image = TalveBex.Properties.Resources.FolderAdd_48;
            this.AddCheckTBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.AddCheckTBtn.ImageTransparentColor = Color.Magenta;
            this.AddCheckTBtn.Name = "AddCheckTBtn";
            this.AddCheckTBtn.Size = new Size(0x34, 0x42);
            this.AddCheckTBtn.Text = "جدید";
            this.AddCheckTBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.AddCheckTBtn.ToolTipText = "چک جدید";
            this.AddCheckTBtn.Click += new EventHandler(this.AddCheckTBtn_Click);
            this.EditCheckTBtn.Enabled = false;
            this.EditCheckTBtn.Image = TalveBex.Properties.Resources.FolderEdit_48;
            this.EditCheckTBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.EditCheckTBtn.ImageTransparentColor = Color.Magenta;
            this.EditCheckTBtn.Name = "EditCheckTBtn";
            this.EditCheckTBtn.Size = new Size(0x34, 0x42);
            this.EditCheckTBtn.Text = "ویرایش";
            this.EditCheckTBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.EditCheckTBtn.ToolTipText = "ویرایش چک";
            this.EditCheckTBtn.Click += new EventHandler(this.EditCheckTBtn_Click);
            this.DelCheckTBtn.Enabled = false;
            this.DelCheckTBtn.Image = TalveBex.Properties.Resources.FolderDelete_48;
            this.DelCheckTBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.DelCheckTBtn.ImageTransparentColor = Color.Magenta;
            this.DelCheckTBtn.Name = "DelCheckTBtn";
            this.DelCheckTBtn.Size = new Size(0x34, 0x42);
            this.DelCheckTBtn.Text = "حذف";
            this.DelCheckTBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.DelCheckTBtn.ToolTipText = "حذف چک";
            this.DelCheckTBtn.Click += new EventHandler(this.DelCheckTBtn_Click);
            this.CloneBtn.Enabled = false;
            this.CloneBtn.Image = TalveBex.Properties.Resources.FolderCopy_48;
            this.CloneBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.CloneBtn.ImageTransparentColor = Color.Magenta;
            this.CloneBtn.Name = "CloneBtn";
            this.CloneBtn.Size = new Size(0x3e, 0x42);
            this.CloneBtn.Text = "تکثیر";
            this.CloneBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.CloneBtn.ToolTipText = "تکثیر چک";
            this.CloneBtn.Click += new EventHandler(this.CloneBtn_Click);
            this.printReceiptTBtn.Enabled = false;
            this.printReceiptTBtn.Image = TalveBex.Properties.Resources.FolderPrint_48;
            this.printReceiptTBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.printReceiptTBtn.ImageTransparentColor = Color.Magenta;
            this.printReceiptTBtn.Name = "printReceiptTBtn";
            this.printReceiptTBtn.Size = new Size(0x34, 0x42);
            this.printReceiptTBtn.Text = "رسید";
            this.printReceiptTBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.printReceiptTBtn.ToolTipText = "چاپ رسید A5";
            this.printReceiptTBtn.Click += new EventHandler(this.printReceiptTBtn_Click);
            this.SendMoneyTBtn.Enabled = false;
            this.SendMoneyTBtn.Image = TalveBex.Properties.Resources.FolderFishPrint_48;
            this.SendMoneyTBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.SendMoneyTBtn.ImageTransparentColor = Color.Magenta;
            this.SendMoneyTBtn.Name = "SendMoneyTBtn";
            this.SendMoneyTBtn.Size = new Size(0x48, 0x42);
            this.SendMoneyTBtn.Text = "رسید حراری";
            this.SendMoneyTBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.SendMoneyTBtn.ToolTipText = "چاپ رسید حرارتی";
            this.SendMoneyTBtn.Click += new EventHandler(this.SendMoneyTBtn_Click);
            this.RecordToolBtn.Enabled = false;
            this.RecordToolBtn.Image = TalveBex.Properties.Resources.FolderPrintGreen_48;
            this.RecordToolBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.RecordToolBtn.ImageTransparentColor = Color.Magenta;
            this.RecordToolBtn.Name = "RecordToolBtn";
            this.RecordToolBtn.Size = new Size(60, 0x42);
            this.RecordToolBtn.Text = "سند حسابداری";
            this.RecordToolBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.RecordToolBtn.ToolTipText = "چاپ سند حسابداری";
            this.RecordToolBtn.Click += new EventHandler(this.RecordToolBtn_Click);
            this.SendSMSTBtn.Enabled = false;
            this.SendSMSTBtn.Image = TalveBex.Properties.Resources.FolderSMS_48;
            this.SendSMSTBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.SendSMSTBtn.ImageTransparentColor = Color.Magenta;
            this.SendSMSTBtn.Name = "SendSMSTBtn";
            this.SendSMSTBtn.Size = new Size(0x4b, 0x42);
            this.SendSMSTBtn.Text = "ارسال پیام کوتاه";
            this.SendSMSTBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.SendSMSTBtn.ToolTipText = "ارسال پیام کوتاه";
            this.SendSMSTBtn.Click += new EventHandler(this.SendSMSTBtn_Click);
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 0x45);
            this.passCheckTBtn.Enabled = false;
            this.passCheckTBtn.Image = TalveBex.Properties.Resources.FolderDown_48;
            this.passCheckTBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.passCheckTBtn.ImageTransparentColor = Color.Magenta;
            this.passCheckTBtn.Name = "passCheckTBtn";
            this.passCheckTBtn.Size = new Size(0x3e, 0x42);
            this.passCheckTBtn.Text = "نزد حسابدار";
            this.passCheckTBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.passCheckTBtn.ToolTipText = "تغییر به نزد حسابدار";
            this.passCheckTBtn.Click += new EventHandler(this.passCheckTBtn_Click);
            this.returnCheckTBtn.Enabled = false;
            this.returnCheckTBtn.Image = TalveBex.Properties.Resources.FolderUp_48;
            this.returnCheckTBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.returnCheckTBtn.ImageTransparentColor = Color.Magenta;
            this.returnCheckTBtn.Name = "returnCheckTBtn";
            this.returnCheckTBtn.Size = new Size(0x4e, 0x42);
            this.returnCheckTBtn.Text = "نزد بانک؛مرتجعه";
            this.returnCheckTBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.returnCheckTBtn.ToolTipText = "تغییر به مرتجعه";
            this.returnCheckTBtn.Click += new EventHandler(this.returnCheckTBtn_Click);
            this.cancelCheckTBtn.Enabled = false;
            this.cancelCheckTBtn.Image = TalveBex.Properties.Resources.FolderCancel_48;
            this.cancelCheckTBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.cancelCheckTBtn.ImageTransparentColor = Color.Magenta;
            this.cancelCheckTBtn.Name = "cancelCheckTBtn";
            this.cancelCheckTBtn.Size = new Size(0x40, 0x42);
            this.cancelCheckTBtn.Text = "خط؛ ابطال";
            this.cancelCheckTBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.cancelCheckTBtn.ToolTipText = "ابطال چک";
            this.cancelCheckTBtn.Click += new EventHandler(this.cancelCheckTBtn_Click);
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 0x45);
            this.convertToBuyCheckTBtn.Enabled = false;
            this.convertToBuyCheckTBtn.Image = TalveBex.Properties.Resources.FolderEdit_48;
            this.convertToBuyCheckTBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.convertToBuyCheckTBtn.ImageTransparentColor = Color.Magenta;
            this.convertToBuyCheckTBtn.Name = "convertToBuyCheckTBtn";
            this.convertToBuyCheckTBtn.Size = new Size(120, 0x42);
            this.convertToBuyCheckTBtn.Text = "تغییر وضعیت به دسته بندی";
            this.convertToBuyCheckTBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.convertToBuyCheckTBtn.ToolTipText = "تغییر وضعیت به دسته بندی";
            this.convertToBuyCheckTBtn.Click += new EventHandler(this.convertToBuyCheckTBtn_Click);
            this.printCheckTBtn.Enabled = false;
            this.printCheckTBtn.Image = TalveBex.Properties.Resources.FolderPrintOrange_48;
            this.printCheckTBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.printCheckTBtn.ImageTransparentColor = Color.Magenta;
            this.printCheckTBtn.Name = "printCheckTBtn";
            this.printCheckTBtn.Size = new Size(0x39, 0x42);
            this.printCheckTBtn.Text = "رسید تحویل";
            this.printCheckTBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.printCheckTBtn.ToolTipText = "چاپ رسید تحویل";
            this.printCheckTBtn.Click += new EventHandler(this.printCheckTBtn_Click);
            this.importExcelTBtn.Image = TalveBex.Properties.Resources.FolderExcel_48;
            this.importExcelTBtn.ImageScaling = ToolStripItemImageScaling.None;
            this.importExcelTBtn.ImageTransparentColor = Color.Magenta;
            this.importExcelTBtn.Name = "importExcelTBtn";
            this.importExcelTBtn.Size = new Size(0x4d, 0x42);
            this.importExcelTBtn.Text = "ورود از اکسل";
            this.importExcelTBtn.TextImageRelation = TextImageRelation.ImageAboveText;
            this.importExcelTBtn.ToolTipText = "ورود از اکسل";
            this.importExcelTBtn.Click += new EventHandler(this.importExcelTBtn_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(0x4db, 383);
            base.Controls.Add(this.check_ListView);
            base.Controls.Add(this.statusStrip1);
            base.Controls.Add(this.toolStrip2);
            base.Controls.Add(this.toolStrip1);
            base.Icon = (Icon) resources.GetObject("$this.Icon");
            base.KeyPreview = true;
            base.Name = "SellCheckList";
            this.Text = "فرم ثبت چک های دریافتنی و پرداختنی";
            base.Activated += new EventHandler(this.SellCheckListForm_Activated);
            base.Load += new EventHandler(this.SellCheckListForm_Load);
            base.KeyDown += new KeyEventHandler(this.doListView_TBox_KeyDown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
