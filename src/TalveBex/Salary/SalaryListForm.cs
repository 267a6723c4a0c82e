/*
 * Shows salary records read from vw_SD_MF_Salary in a list view, filtered by year, month, salary
 * group and personnel, and runs add, edit, duplicate, delete, print, SMS and payment actions on
 * the selected rows. loadSalaries fills both the list and LvwSearchMemory, and keysChanged filters
 * that in-memory copy without querying again. Batch printing builds parallel label and value lists
 * (Par_1, Par_2), turns them into slip HTML for a hidden WebBrowser, and its DocumentCompleted
 * handler prints each page and moves to the next selected row. Every database step opens the
 * shared connection through Utils.OpenConnection and closes SqlHelper.Connection once its readers
 * are done.
 */
using ValdaLor.Code;
using TalveBex.Financial;
using TalveBex.Setting;
using TalveBex.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Drawing;
using ValdaLor.Controls;
using System.Globalization;
using System.Windows.Forms;
using System.IO;

using ValdaLor.Classes;
using ValdaLor.Forms;

namespace TalveBex.Salary
{
    /// <summary>
    /// List form for salary cards; every row's Tag holds the s_ID used by the edit, delete, print,
    /// SMS and payment actions.
    /// </summary>
    public class SalaryListForm : LocalSoftForm
    {
        UserAccess _userAccess;
        /// <summary>
        /// Every ListViewItem from the last load, kept so text search can rebuild lvwMain without
        /// another query; keysChanged reads it and loadSalaries resets it.
        /// </summary>
        List<ListViewItem> LvwSearchMemory = new List<ListViewItem>();
        /// <summary>
        /// Slip labels, filled by prepareToPrint in step with Par_2 so that index n of each list
        /// forms one label/value pair on the printed slip.
        /// </summary>
        List<string> Par_1 = null;
        List<string> Par_2 = null;
        /// <summary>
        /// True while a batch print started by btnPrintMultipleSalary_Click is running; the
        /// DocumentCompleted handler prints when it is set and shows a print preview otherwise.
        /// </summary>
        bool printAllFlag;
        /// <summary>
        /// Snapshot of the selected indices at batch start; its Length tells the DocumentCompleted
        /// handler when the last slip has been printed.
        /// </summary>
        int[] allSelectedIndice;
        /// <summary>
        /// Position within the batch, from 0 to allSelectedIndice.Length - 1, passed to
        /// prepareToPrint as an index into SelectedItems.
        /// </summary>
        int indiceP;
        /// <summary>
        /// Renders slip HTML; setting DocumentText loads the page asynchronously, so printing
        /// happens in the DocumentCompleted handler rather than right after the assignment.
        /// </summary>
        WebBrowser webBrowserForPrinting = new WebBrowser();
        /// <summary>
        /// Reused for each SMS send: it is cleared and refilled on every click and then handed to
        /// SMSSendingForm.
        /// </summary>
        List<SMSMessage> smsMessages = new List<SMSMessage>();

        private IContainer components;
        private ColumnHeader colPay;
        private ColumnHeader colDailyPay;
        private ColumnHeader colPeriod;
        private ColumnHeader colType;
        private ColumnHeader colGroup;
        private ColumnHeader colPerName;
        private ColumnHeader colPerCode;
        private ListView lvwMain;
        private ColumnHeader colTotal;
        private ToolStripButton btnDeleteSalaryCard;
        private ToolStripButton btnEditSalaryCard;
        private ToolStripButton btnAddNewSalaryCard;
        private ToolStrip tlbMain;
        private ToolStripStatusLabel lblCount;
        private ToolStripStatusLabel lblCountCaption;
        private StatusStrip statusStrip;
        private ToolStripButton btnPrintSalary;
        private ToolStrip tlbSearch;
        private ToolStripLabel lblYear;
        private ToolStripLabel lblMonth;
        private ToolStripLabel lblPersonnel;
        private ToolStripButton btnRefresh;
        private EasyCompletionToolStripComboBox cmbPersonnels;
        private ToolStripComboBox cmbMonths;
        private ToolStripComboBox cmbYears;
        private ToolStripComboBox cmbPaperSize;
        private ToolStripButton btnPrintMultipleSalary;
        private ColumnHeader colWorkDay;
        private ToolStripLabel lblGroup;
        private EasyCompletionToolStripComboBox cmbGroupsSearch;
        private ColumnHeader colId;
        private ToolStripLabel lblSearch;
        private ToolStripTextBox txtKeys;
        private ToolStripButton btnSetting;
        private ToolStripStatusLabel lblSeparator;
        private ToolStripStatusLabel lblTotal;
        private ToolStripButton btnSalaryDetail;
        private ToolStripButton btnAddNewSalaryGroup;
        private ToolStripButton btnResize;
        private ToolStripButton btnSearchBoxShowHide;
        private ToolStripButton btnSearch;
        private ToolStripLabel lblMoreSearch;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton btnFinancialMove;
        private ToolStripButton btnSMS;
        private ToolStripButton btnAddPerSalaryCard;

        /// <summary>
        /// Builds the controls first, then applies the toolbar setting, the font setting and the
        /// per-button access rules.
        /// </summary>
        public SalaryListForm()
        {
            InitializeComponent();

            // Runs after InitializeComponent because the access tag is the form's Name, which is
            // assigned there.
            _userAccess = UserAccess.GetFromTag(this.Name);

            Utils.EditListViewCurrency(ref lvwMain);
            ControlTools.SetFormFont(this);
            if (Utils.DisplayData.ToolbarImageSize == 1)
                ControlTools.SetToolStripImage(tlbMain);

            // The payment button is hidden for the Salary and SalaryPlus software editions, and
            // also when the user lacks Add rights on its tag.
            if (AppConstants.Software == Constants.Softwares.Salary ||
                AppConstants.Software == Constants.Softwares.SalaryPlus)
                btnFinancialMove.Enabled = btnFinancialMove.Visible = false;

            // Each check hides and disables a button when the user lacks the given right on a
            // separate access tag. The false argument is passed the same way in all three checks.
            if (!UserAccess.GetFromTag("{37D9C976-6C9C-4E50-A689-B45CC20A47C7}").HasAccess(AccessRules.View, false))
                btnSetting.Enabled = btnSetting.Visible = false;

            if (!UserAccess.GetFromTag("{8BD03457-739A-41FC-BFB0-39C15F1D6C2E}").HasAccess(AccessRules.View, false))
                btnSalaryDetail.Enabled = btnSalaryDetail.Visible = false;

            if (!UserAccess.GetFromTag("{6E01AD93-BEAC-4461-9861-F44AE933C7F5}").HasAccess(AccessRules.Add, false))
                btnFinancialMove.Enabled = btnFinancialMove.Visible = false;
        }

        /// <summary>
        /// Sets the paper size, wires the print browser, fills the year and group combos, sets the
        /// filter selections and then loads the list. The order matters because loadSalaries reads
        /// the combo indices.
        /// </summary>
        private void SalaryListForm_Load(object sender, EventArgs e)
        {
            // cmbPaperSize holds "A5" at index 0 and "A4" at index 1, so setting 1 selects index 1
            // and setting 2 selects index 0. Any other value leaves no selection, which
            // prepareToPrint then treats as A5.
            if (Utils.DisplayData.PaperSize == 1)
                cmbPaperSize.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == 2)
                cmbPaperSize.SelectedIndex = 0;

            webBrowserForPrinting.DocumentCompleted += new WebBrowserDocumentCompletedEventHandler(webBrowserForPrinting_DocumentCompleted);
            Controls.Add(webBrowserForPrinting);
            webBrowserForPrinting.Dock = DockStyle.Fill;

            // Index 0 is the "all years" entry; loadSalaries adds no year filter when it is
            // selected.
            cmbYears.Items.Add("همه سال ها");
            // The current year in the Persian calendar. The loop adds Year-20 through Year+10
            // inclusive, which is 31 entries; for 1403 that is 1383 to 1413.
            int Year = new System.Globalization.PersianCalendar().GetYear(DateTime.Today);
            for (int i = Year - 20; i < Year + 11; i++)
                cmbYears.Items.Add(i.ToString());

            // Index 0 is the "all groups" entry. Each group after it is a ComboItem, so its ID can
            // be read back and its name is what the combo shows.
            cmbGroupsSearch.Items.Add("همه گروه ها");
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("select * from AS_SD_SalaryGroup", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                var g = new ComboItem { ID = (int)dr["ID"], Text = dr["G_Name"].ToString() };
                cmbGroupsSearch.Items.Add(g);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Month index 0 means no month filter. It must be set before loadSalaries because an
            // index of -1 would pass the "!= 0" test and produce a month condition.
            cmbMonths.SelectedIndex = 0;
            cmbYears.SelectedItem = Year.ToString();
            // Selecting the group fires cmbGroupsSearch_SelectedIndexChanged, which fills
            // cmbPersonnels and sets it to "all personnel" before the first load.
            cmbGroupsSearch.SelectedIndex = 0;
            loadSalaries();
        }

        /// <summary>
        /// Rebuilds the where clause from the four filter combos, refills the list and its search
        /// memory, and updates the total, the count and the button states.
        /// </summary>
        private void loadSalaries()
        {
            lvwMain.Visible = false;
            bool added = false;
            string condition = "";
            // Each active filter appends "field=value and ". For example, year 1402 and month 3
            // give "s_Year=1402 and s_Month=3 and ".
            if (cmbYears.SelectedIndex != 0)
            {
                condition += "s_Year=" + cmbYears.Text + " and ";
                added = true;
            }
            if (cmbMonths.SelectedIndex != 0)
            {
                condition += "s_Month=" + Utilities.DateTools.GetMonthNumber(cmbMonths.Text).ToString() + " and ";
                added = true;
            }
            // A cast failure here is swallowed, so that filter is left out and the rest of the
            // query still runs.
            if (cmbGroupsSearch.SelectedIndex > 0)
            {
                try
                {
                    var g = (ComboItem)cmbGroupsSearch.SelectedItem;
                    condition += "s_Group=" + g.ID.ToString() + " and ";
                    added = true;
                }
                catch { }
            }
            if (cmbPersonnels.SelectedIndex > 0)
            {
                try
                {
                    var p = (ComboItem)cmbPersonnels.SelectedItem;
                    condition += "s_PID=" + p.ID.ToString() + " and ";
                    added = true;
                }
                catch { }
            }
            if (added)
            {
                // Cuts the last 4 characters ("and ") from the trailing " and ", leaving a
                // trailing space. "s_Year=1402 and " becomes "where s_Year=1402 ".
                condition = condition.Substring(0, condition.Length - 4);
                condition = "where " + condition;
            }

            lvwMain.Items.Clear();
            LvwSearchMemory.Clear();

            double sum = 0;
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM vw_SD_MF_Salary " + condition, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                // The indices follow lvwMain's column order set in InitializeComponent: id, code,
                // name, group, type, period, daily pay, pay, total, work days.
                string[] items = new string[lvwMain.Columns.Count];
                items[0] = dr["ss_ID"].ToString();
                items[1] = dr["PerCode"].ToString();
                items[2] = dr["PerName"].ToString();
                items[3] = dr["s_Group"].ToString();
                items[4] = dr["s_MaritType"].ToString();
                items[5] = dr["s_Year"].ToString() + " " + Utilities.DateTools.GetPersianMonthName(dr["s_Month"].ToString());
                // The money fields are parsed as double and shown in currency format with three
                // decimals; the raw s_Total is also added to sum below.
                items[6] = double.Parse(dr["s_GoldenPay"].ToString()).ToString("C3");
                items[7] = double.Parse(dr["s_Pay"].ToString()).ToString("C3");
                items[8] = double.Parse(dr["s_Total"].ToString()).ToString("C3");
                items[9] = dr["s_WorkDay"].ToString();

                ListViewItem lvi = new ListViewItem(items);
                // The visible first column shows ss_ID, but the Tag stores s_ID, and every action
                // on the form works from that Tag.
                lvi.Tag = (int)dr["s_ID"];

                LvwSearchMemory.Add(lvi);
                lvwMain.Items.Add(lvi);

                sum += double.Parse(dr["s_Total"].ToString());
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            lblTotal.Text = "جمع کل: " + Utils.ToNumberStringList(sum, true) + " " + CurrencyLabel.Currency;
            lblCount.Text = lvwMain.Items.Count.ToString();
            // Clearing the list drops the selection, so the buttons that act on a selected row are
            // disabled until one is selected again.
            this.btnDeleteSalaryCard.Enabled = this.btnEditSalaryCard.Enabled = this.btnAddPerSalaryCard.Enabled = this.btnPrintSalary.Enabled = btnSalaryDetail.Enabled = btnSMS.Enabled = false;

            lvwMain.Visible = true;

            // When the loaded row count exceeds the SearchCount setting, live filtering is turned
            // off in txtKeys_TextChanged, and the search button and hint label appear for
            // on-demand filtering.
            if (Utils.DisplayData.SearchCount > 0 && LvwSearchMemory.Count > Utils.DisplayData.SearchCount)
                lblMoreSearch.Visible = btnSearch.Visible = true;
            else
                btnSearch.Visible = lblMoreSearch.Visible = false;

            // Applies the text that is still in the search box to the freshly loaded rows.
            if (!string.IsNullOrEmpty(txtKeys.Text))
                keysChanged();

            if (Utils.DisplayData.AutoSizeList != 2)
                ControlTools.ListAutoSizeColumns(lvwMain);
        }

        /// <summary>
        /// A single comparer is kept on the list and given the clicked column each time; the sort
        /// order itself comes from ListViewItemComparer.
        /// </summary>
        private void lvwMain_ColumnClick(object sender, ColumnClickEventArgs e)
        {
            if (lvwMain.ListViewItemSorter == null)
                lvwMain.ListViewItemSorter = new ListViewItemComparer(e.Column);
            else
                ((ListViewItemComparer)lvwMain.ListViewItemSorter).UpdateComparer(e.Column);
            lvwMain.Sort();
        }

        /// <summary>
        /// Turns the row actions on or off together, including the payment button, depending on
        /// whether any row is selected.
        /// </summary>
        private void lvwMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvwMain.SelectedItems.Count > 0)
                this.btnDeleteSalaryCard.Enabled = this.btnEditSalaryCard.Enabled = this.btnAddPerSalaryCard.Enabled = this.btnPrintSalary.Enabled = this.btnSMS.Enabled = this.btnFinancialMove.Enabled = this.btnSalaryDetail.Enabled = true;
            else
                this.btnDeleteSalaryCard.Enabled = this.btnEditSalaryCard.Enabled = this.btnAddPerSalaryCard.Enabled = this.btnPrintSalary.Enabled = this.btnSMS.Enabled = this.btnFinancialMove.Enabled = this.btnSalaryDetail.Enabled = false;
        }

        /// <summary>
        /// After confirmation, deletes the linked AS_SD_SalarySheetPush rows and then the
        /// AS_SD_Salary row for each selected item, and reloads the list.
        /// </summary>
        private void btnDeleteSalaryCard_Click(object sender, EventArgs e)
        {
            if (!_userAccess.HasAccess(AccessRules.Delete, true)) return;

            if (MessageBoxFa.Show("آیا مایل به حذف موارد انتخابی هستید؟", "حذف کارت حقوق", MessageBoxFaButtons.YesNo, MessageBoxFaIcon.Information) == MBFDialogResult.Yes)
            {
                Utils.OpenConnection();
                // The list is not changed until loadSalaries runs after the loop, so SelectedItems
                // keeps stable indices while the loop deletes.
                for (int i = 0; i < lvwMain.SelectedItems.Count; i++)
                {
                    int ID = (int)lvwMain.SelectedItems[i].Tag;
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM AS_SD_SalarySheetPush WHERE PS_SalaryID=" + ID.ToString());
                    TalveBex.Common.SqlHelper.ExecuteNonQuery("DELETE FROM AS_SD_Salary WHERE s_ID=" + ID.ToString());
                }
                TalveBex.Common.SqlHelper.Connection.Close();
                loadSalaries();
            }
        }

        /// <summary>
        /// Prints a single slip through SalaryPrintForm for the first selected row; this path does
        /// not use the hidden browser.
        /// </summary>
        private void btnPrintSalary_Click(object sender, EventArgs e)
        {
            new SalaryPrintForm((int)lvwMain.SelectedItems[0].Tag).ShowDialog();
        }

        private void btnEditSalaryCard_Click(object sender, EventArgs e)
        {
            // The selection check is needed because this handler is also wired to the list's
            // DoubleClick.
            if (lvwMain.SelectedItems.Count == 0) return;
            if (!_userAccess.HasAccess(AccessRules.Edit, true)) return;

            if (new SalaryAddForm((int)lvwMain.SelectedItems[0].Tag, "FromList").ShowDialog() == DialogResult.OK)
                loadSalaries();
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            txtKeys.Text = "";
            loadSalaries();
        }

        private void btnAddNewSalaryCard_Click(object sender, EventArgs e)
        {
            if (!_userAccess.HasAccess(AccessRules.Add, true)) return;

            if (new SalaryAddForm(0, "AddNewCard").ShowDialog() == DialogResult.OK)
                loadSalaries();
        }

        /// <summary>
        /// Copies the selected indices, starts the batch at position 0 and disables the form. The
        /// form stays disabled until the DocumentCompleted handler finishes the last slip, which
        /// keeps the selection unchanged during the batch.
        /// </summary>
        private void btnPrintMultipleSalary_Click(object sender, EventArgs e)
        {
            if (lvwMain.SelectedIndices.Count == 0)
            {
                MessageBoxFa.Show("موردی انتخاب نشده است.", "چاپ", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
            }
            else
            {
                allSelectedIndice = new int[lvwMain.SelectedIndices.Count];

                for (int i = 0; i < lvwMain.SelectedIndices.Count; i++)
                {
                    allSelectedIndice[i] = lvwMain.SelectedIndices[i];
                }

                indiceP = 0;
                printAllFlag = true;
                prepareToPrint(indiceP);
                Enabled = false;
            }
        }

        /// <summary>
        /// In batch mode, prints the page that just loaded, then either re-enables the form after
        /// the last slip or loads the next one. With 3 selected rows, indiceP goes 0, 1, 2, and at
        /// 2 the test 3 == 2+1 ends the batch.
        /// </summary>
        void webBrowserForPrinting_DocumentCompleted(object sender, WebBrowserDocumentCompletedEventArgs e)
        {
            if (printAllFlag)
            {
                webBrowserForPrinting.Print();
                if (allSelectedIndice.Length == indiceP + 1)
                    Enabled = true;
                else
                {
                    indiceP++;
                    prepareToPrint(indiceP);
                }
            }
            else
                webBrowserForPrinting.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// Gathers every value for one slip through several queries keyed by the salary id, fills
        /// Par_1 and Par_2 in step, and assigns the resulting HTML to the browser. That assignment
        /// triggers DocumentCompleted.
        /// </summary>
        private void prepareToPrint(int i)
        {
            // i is a position in the current selection; it matches allSelectedIndice[i] because
            // the selection cannot change while the form is disabled.
            int id = (int)lvwMain.SelectedItems[i].Tag;

            Par_1 = new List<string>();
            Par_2 = new List<string>();

            bool isPaperSizeA5 = true;
            // Only index 1 ("A4") turns off A5; index 0 or no selection keeps A5.
            if (cmbPaperSize.SelectedIndex == 1)
                isPaperSizeA5 = false;

            Utils.OpenConnection();

            List<string> AcreNames = new List<string>();
            List<double> AcreValues = new List<double>();
            List<string> DebtNames = new List<string>();
            List<double> DebtValues = new List<double>();
            OleDbDataReader dr = new OleDbCommand("select * from vw_SD_SalaryDetail where sd_SalaryID=" + id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                // Only detail lines with a positive value appear. fi_Type True puts the item in
                // the earnings lists and False puts it in the deductions lists, with names and
                // values kept in matching order.
                if (double.Parse(dr["sd_Value"].ToString()) > 0)
                {
                    if (bool.Parse(dr["fi_Type"].ToString()))
                    {
                        AcreNames.Add(dr["fi_Name"].ToString());
                        AcreValues.Add(double.Parse(dr["sd_Value"].ToString()));
                    }
                    else
                    {
                        DebtNames.Add(dr["fi_Name"].ToString());
                        DebtValues.Add(double.Parse(dr["sd_Value"].ToString()));
                    }
                }
            }
            dr.Close();

            List<string> YearSumNames = new List<string>();
            List<double> YearSumValues = new List<double>();
            dr = new OleDbCommand("SELECT * FROM AS_SD_Salary WHERE s_ID=" + id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            dr.Read();
            int personnelId = int.Parse(dr["s_PID"].ToString());
            int salaryYear = int.Parse(dr["s_Year"].ToString());
            int salaryMonth = getSalaryMonth(dr["s_Month"].ToString());
            // A single month counter used to compare periods. For 1402, month 5 it is 12*1402+5 =
            // 16829, and the query below keeps rows whose ss_Year*12+ss_Month is at or before it.
            int monthIndex = 12 * salaryYear + salaryMonth;

            string SignaturePath = "";
            // When s_SignatureOn has a value, a payment phrase with that number is built and later
            // appended to the period text on the slip.
            if (dr["s_SignatureOn"].ToString() != "")
                SignaturePath = "پرداخت" + Utils.ToNumberString(double.Parse(dr["s_SignatureOn"].ToString()), false) + " ";
            dr.Close();

            // With ExtraOption set, the year-sum rows are chosen by month index and sorted by
            // period. Otherwise they are chosen by ss_date up to the Persian month end of the
            // salary month, using query parameters.
            if (TalveBex.AppConstants.ExtraOption)
            {
                dr = new OleDbCommand("select * from vw_SD_SalaryYearSum where ss_PID=" + personnelId.ToString()
                    + " and (ss_Year*12+ss_Month)<=" + monthIndex.ToString() + " order by ss_Year, ss_Month", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                while (dr.Read())
                {
                    YearSumNames.Add(dr["Name"].ToString());
                    YearSumValues.Add(double.Parse(dr["Value"].ToString()));
                }
                dr.Close();
            }
            else
            {
                System.DateTime DTSalaryPlus = Utilities.DateTools.GetPersianMonthEnd(salaryYear, salaryMonth);
                OleDbCommand oleDbCommand = new OleDbCommand("select * from vw_SD_SalaryYearSum where ss_PID=@PID AND ss_date<=@DTSalaryPlus", TalveBex.Common.SqlHelper.Connection);
                oleDbCommand.Parameters.AddWithValue("@PID", personnelId);
                oleDbCommand.Parameters.AddWithValue("@DTSalaryPlus", DTSalaryPlus);
                dr = oleDbCommand.ExecuteReader();
                while (dr.Read())
                {
                    YearSumNames.Add(dr["Name"].ToString());
                    YearSumValues.Add(double.Parse(dr["Value"].ToString()));
                }
                dr.Close();
            }

            double paidSum = 0;
            // The amount paid for the whole salary year to this person; the slip shows it and
            // subtracts it from s_Total to give the remaining balance.
            dr = new OleDbCommand("select Sum(ps_Value) as PaidSum from vw_SD_SalaryPaid where ps_Year=" + salaryYear.ToString() + " and ps_PID=" + personnelId.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            dr.Read();
            paidSum = double.Parse(dr["PaidSum"].ToString());
            dr.Close();

            dr = new OleDbCommand("SELECT * FROM vw_SD_MF_Salary where s_ID=" + id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            dr.Read();
            double total = double.Parse(dr["s_Total"].ToString());
            string signatureImage = "";
            // Uses the personnel's own signature image, ApplicationPath\Signatures\<s_PID>.jpg, if
            // that file exists, and Blank.jpg in the same folder otherwise.
            if (File.Exists(AppConstants.ApplicationPath + "\\Signatures\\" + dr["s_PID"].ToString() + ".jpg"))
                signatureImage = AppConstants.ApplicationPath + "\\Signatures\\" + dr["s_PID"].ToString() + ".jpg";
            else
                signatureImage = AppConstants.ApplicationPath + "\\Signatures\\Blank.jpg";

            // Labels and values are added in blocks, but in the same order in each list. Index 0
            // pairs the period label with "month name year" plus any payment phrase.
            Par_1.Add("دوره");
            Par_2.Add(Utilities.DateTools.GetPersianMonthName(dr["s_Month"].ToString()) + " " + Utils.ToNumberString(double.Parse(dr["s_Year"].ToString()), false) + SignaturePath);
            Par_1.Add("کد پرسنلی");
            Par_1.Add("نام و نام خانوادگی");
            Par_1.Add("نام پدر");
            Par_1.Add("کد ملی");
            Par_1.Add("شماره بیمه");
            Par_1.Add("گروه");
            Par_1.Add("سمت");
            Par_1.Add("شماره حساب");
            Par_1.Add("نوع");
            Par_1.Add("روز کارکرد");
            Par_2.Add(dr["PerCode"].ToString());
            Par_2.Add(dr["PerName"].ToString());
            Par_2.Add(dr["PerFather"].ToString());
            Par_2.Add(dr["PerNationalCode"].ToString());
            Par_2.Add(dr["PerInsurance"].ToString());
            Par_2.Add(dr["s_Group"].ToString());
            Par_2.Add(dr["PerPost"].ToString());
            Par_2.Add(dr["PerAccount"].ToString());
            Par_2.Add(dr["s_MaritType"].ToString());
            Par_2.Add(dr["s_WorkDay"].ToString());
            Par_1.Add("مزد روزانه");
            Par_1.Add("حقوق");
            Par_1.Add("جمع پرداختی");
            Par_1.Add("جمع کسور");
            Par_1.Add("مالیات");
            Par_1.Add("بیمه");
            Par_1.Add("پرداخت شده در سال");
            Par_1.Add("مانده");
            Par_2.Add(dr["s_GoldenPay"].ToString());
            Par_2.Add(dr["s_Pay"].ToString());
            Par_2.Add(dr["s_OverPay"].ToString());
            Par_2.Add(dr["s_Debit"].ToString());
            Par_2.Add(dr["s_Tax"].ToString());
            Par_2.Add(dr["s_Insurance"].ToString());
            // Both figures are computed here rather than read from the view: the paid sum from
            // vw_SD_SalaryPaid, and s_Total minus that sum.
            Par_2.Add(paidSum.ToString());
            Par_2.Add((total - paidSum).ToString());
            Par_1.Add("خالص پرداختی (" + CurrencyLabel.Currency + ")");
            Par_1.Add("وام (" + CurrencyLabel.Currency + ")");
            Par_1.Add("مانده (" + CurrencyLabel.Currency + ")");
            Par_1.Add("خالص پرداختی (حروف)");
            Par_2.Add(dr["s_Total"].ToString());
            Par_2.Add(dr["s_Loan"].ToString());
            Par_2.Add(dr["s_Remain"].ToString());
            // The amount in words is built from the absolute value of s_Total; a negative total
            // adds a prefix word before it. For example, -1500 gives the prefix followed by the
            // words for 1500.
            double netPay = double.Parse(dr["s_Total"].ToString());
            string netPayLetters = "";
            if (netPay < 0)
            {
                netPay *= -1;
                netPayLetters = "منفی ";
            }
            netPayLetters += Utilities.DateTools.MoneyToWords(netPay);
            Par_2.Add(netPayLetters);
            Par_1.Add("توضیحات");
            Par_2.Add(dr["s_Description"].ToString());
            dr.Close();

            // For the AS software only, adds the factor-based loan rows. The sign of NetStatus
            // picks which label text is used, and the absolute value is shown in digits and/or
            // words depending on the two display settings.
            if (AppConstants.Software == Constants.Softwares.AS)
            {
                long NetStatus = getNetStatus(id);
                if (NetStatus < 0)
                {
                    NetStatus *= -1;
                    if (Utils.DisplayData.FactorDebtor == 2)
                    {
                        Par_1.Add("وام ها و اقساط " + CurrencyLabel.Currency + " (ماده 24)");
                        Par_2.Add(Utils.ToNumberString((double)NetStatus, true));
                    }
                    if (Utils.DisplayData.FactorDebtorLetter == 2)
                    {
                        string strNetStatus = Utilities.DateTools.MoneyToWords(NetStatus);
                        Par_1.Add("وام ها و اقساط (حروف)");
                        Par_2.Add(strNetStatus + " " + CurrencyLabel.Currency);
                    }
                }
                else if (NetStatus >= 0)
                {
                    if (Utils.DisplayData.FactorDebtor == 2)
                    {
                        Par_1.Add("وام ها و اقساط " + CurrencyLabel.Currency + " + مالیات (ماده 25)");
                        Par_2.Add(Utils.ToNumberString((double)NetStatus, true));
                    }
                    if (Utils.DisplayData.FactorDebtorLetter == 2)
                    {
                        string strNetStatus = Utilities.DateTools.MoneyToWords(NetStatus);
                        Par_1.Add("وام ها و اقساط (حروف)");
                        Par_2.Add(strNetStatus + " " + CurrencyLabel.Currency);
                    }
                }
            }

            TalveBex.Common.SqlHelper.Connection.Close();

            // Assigning DocumentText starts an asynchronous load;
            // webBrowserForPrinting_DocumentCompleted does the printing once the page has loaded.
            webBrowserForPrinting.DocumentText = SalarySlip.Html("SalarySlip",
                Par_1, Par_2, isPaperSizeA5, signatureImage, AcreNames, AcreValues, DebtNames, DebtValues, YearSumNames, YearSumValues);
        }

        /// <summary>
        /// Returns 0 without touching the database unless one of the two display options is 2.
        /// Otherwise it passes the integer proceeds of the first factor linked to this salary to
        /// the caller as a long.
        /// </summary>
        private long getNetStatus(int SalaryID)
        {
            long retVal = 0;
            if (Utils.DisplayData.FactorDebtor == 2 || Utils.DisplayData.FactorDebtorLetter == 2)
            {
                string ss = "";
                OleDbDataReader dr = new OleDbCommand("select top 1 Cast(FS_Proceeds as INT) as procceedsInt from AS_MF_Factor where FS_SalaryID=" + SalaryID.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
                dr.Read();
                ss = dr["procceedsInt"].ToString();
                dr.Close();
                // The cast to INT is done in SQL; the text is then parsed as int and widened to
                // long.
                retVal = (long)int.Parse(ss);
            }
            return retVal;
        }

        /// <summary>
        /// Turns the stored month text into 1 to 12 by exact match. Any other text, such as "01",
        /// "13" or "", gives 1.
        /// </summary>
        int getSalaryMonth(string msm)
        {
            switch (msm)
            {
                case "1":
                    return 1;
                case "2":
                    return 2;
                case "3":
                    return 3;
                case "4":
                    return 4;
                case "5":
                    return 5;
                case "6":
                    return 6;
                case "7":
                    return 7;
                case "8":
                    return 8;
                case "9":
                    return 9;
                case "10":
                    return 10;
                case "11":
                    return 11;
                case "12":
                    return 12;
                default:
                    return 1;
            }
        }

        /// <summary>
        /// Handles shortcuts at form level because KeyPreview is set. The first group runs whether
        /// or not a row is selected, and the second only when one is.
        /// </summary>
        private void SalaryListForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                txtKeys.Text = "";
                loadSalaries();
            }
            else if (e.Control && e.KeyCode == Keys.N)
            {
                btnAddNewSalaryCard_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                btnPrintMultipleSalary_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.S && btnSetting.Visible)
            {
                btnSetting_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.G)
            {
                btnAddNewSalaryGroup_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.F)
            {
                txtKeys.Focus();
            }

            // These shortcuts call the handlers directly and skip the buttons' Enabled state. Only
            // Ctrl+J and Ctrl+T also check whether their button is visible.
            if (lvwMain.SelectedItems.Count > 0)
            {
                if (e.Control && e.KeyCode == Keys.E)
                {
                    btnEditSalaryCard_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.D)
                {
                    btnDeleteSalaryCard_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.C)
                {
                    btnAddPerSalaryCard_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.P)
                {
                    btnPrintSalary_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.J && btnSalaryDetail.Visible)
                {
                    btnSalaryDetail_Click(sender, e);
                }
                else if (e.Control && e.KeyCode == Keys.T && btnFinancialMove.Visible)
                {
                    btnFinancialMove_Click(sender, e);
                }
            }
        }

        /// <summary>
        /// Skips live filtering when the loaded row count is above SearchCount; in that case
        /// filtering waits for btnSearch_Click.
        /// </summary>
        private void txtKeys_TextChanged(object sender, EventArgs e)
        {
            if (Utils.DisplayData.SearchCount > 0 && LvwSearchMemory.Count > Utils.DisplayData.SearchCount)
                return;

            keysChanged();
        }

        private void btnSetting_Click(object sender, EventArgs e)
        {
            new TalveBex.Setting.PrintSettingForm().ShowDialog();
        }

        private void btnSalaryDetail_Click(object sender, EventArgs e)
        {
            new SalaryDetailListForm((int)lvwMain.SelectedItems[0].Tag) { MdiParent = this.ParentForm }.Show();
        }

        private void btnAddNewSalaryGroup_Click(object sender, EventArgs e)
        {
            if (!_userAccess.HasAccess(AccessRules.Add, true)) return;

            if (new SalaryAddGroupForm().ShowDialog() == DialogResult.OK)
                loadSalaries();
        }

        private void btnSearchBoxShowHide_Click(object sender, EventArgs e)
        {
            if (tlbMain.Visible)
            {
                tlbMain.Visible = false;
                btnSearchBoxShowHide.Image = Resources.down_1_16;
            }
            else
            {
                tlbMain.Visible = true;
                btnSearchBoxShowHide.Image = Resources.up_1_16;
            }
        }

        private void btnResize_Click(object sender, EventArgs e)
        {
            ControlTools.ListAutoSizeColumns(lvwMain);
        }

        /// <summary>
        /// Rebuilds lvwMain from LvwSearchMemory. A row is shown if any of its subitems, after
        /// NormalizeText, contains the normalized search text, and break keeps the row from being
        /// added twice.
        /// </summary>
        private void keysChanged()
        {
            lvwMain.Items.Clear();
            string S = Utilities.DateTools.NormalizeText(txtKeys.Text);

            if (string.IsNullOrEmpty(S))
            {
                // Empty or normalized-empty text puts every stored row back.
                lvwMain.Items.AddRange(LvwSearchMemory.ToArray());
            }
            else
            {
                foreach (ListViewItem lvi in LvwSearchMemory)
                {
                    for (int j = 0; j < lvi.SubItems.Count; j++)
                    {
                        if (Utilities.DateTools.NormalizeText(lvi.SubItems[j].Text).Contains(S))
                        {
                            lvwMain.Items.Add(lvi);
                            break;
                        }
                    }
                }
            }

            lblCount.Text = lvwMain.Items.Count.ToString();
            // The payment button is not in this list, so it keeps whatever state it had before the
            // rebuild.
            this.btnDeleteSalaryCard.Enabled = this.btnEditSalaryCard.Enabled = this.btnAddPerSalaryCard.Enabled = this.btnPrintSalary.Enabled = this.btnSalaryDetail.Enabled = this.btnSMS.Enabled = false;
        }

        /// <summary>
        /// Hides the list while it is rebuilt from memory.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            lvwMain.Visible = false;
            keysChanged();
            lvwMain.Visible = true;
        }

        /// <summary>
        /// Refills the personnel combo with people in the chosen group, or with everyone for "all
        /// groups", then selects the "all personnel" entry.
        /// </summary>
        private void cmbGroupsSearch_SelectedIndexChanged(object sender, EventArgs e)
        {
            string condition = "";
            if (cmbGroupsSearch.SelectedIndex > 0)
            {
                try
                {
                    var g = (ComboItem)cmbGroupsSearch.SelectedItem;
                    condition = " WHERE PerGroup=" + g.ID.ToString();
                }
                catch { }
            }

            cmbPersonnels.Items.Clear();
            cmbPersonnels.Items.Add("همه پرسنل");
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM AS_SD_Personnel" + condition + " ORDER BY PerName", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                var p = new ComboItem { ID = (int)dr["PerID"], Text = dr["PerName"].ToString() };
                // When ShowMobile is 2 and a cell phone number exists, it is appended to the name
                // shown in the combo; the ID is unaffected.
                if (Utils.DisplayData.ShowMobile == 2 && dr["PerCellPhone"].ToString() != "")
                    p.Text += " - " + dr["PerCellPhone"].ToString();
                cmbPersonnels.Items.Add(p);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            cmbPersonnels.SelectedIndex = 0;
        }

        /// <summary>
        /// Reads the first selected salary's person, net total and a month/year description, then
        /// opens PayAddForm with id 0 and those values.
        /// </summary>
        private void btnFinancialMove_Click(object sender, EventArgs e)
        {
            int id = (int)lvwMain.SelectedItems[0].Tag;
            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM vw_SD_MF_Salary where s_ID=" + id.ToString(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            dr.Read();
            int personnelId = int.Parse(dr["s_PID"].ToString());
            double amount = double.Parse(dr["s_Total"].ToString());
            string description = "حقوق " + Utilities.DateTools.GetPersianMonthName(dr["s_Month"].ToString()) + " " + double.Parse(dr["s_Year"].ToString()).ToString();
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            new TalveBex.Financial.PayAddForm(0, personnelId, amount, description).ShowDialog();
        }

        /// <summary>
        /// Fills in the SMS template whose section ID is 24 for each selected salary and opens
        /// SMSSendingForm with the results.
        /// </summary>
        private void btnSMS_Click(object sender, EventArgs e)
        {
            var msm = Array.Find(AppConstants.SmsSections, s => s.ID == 24);
            smsMessages.Clear();

            string sql = " ";
            for (int i = 0; i < lvwMain.SelectedItems.Count; i++)
            {
                // Builds an OR chain of s_ID tests; the trailing " or" is then cut with
                // Substring(Length - 3). With one selected id of 5, the result is " s_ID=5".
                sql += "s_ID=" + lvwMain.SelectedItems[i].Tag?.ToString() + " or";
            }
            sql = sql.Substring(0, sql.Length - 3);

            Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT * FROM vw_SD_MF_Salary where " + sql, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                // A person without a cell phone still gets an entry, with their personnel code
                // where the number would go and an empty body.
                if (dr["PerCellPhone"].ToString() == "")
                {
                    smsMessages.Add(new SMSMessage(dr["PerCode"].ToString().Trim(), dr["PerName"].ToString(), ""));
                    continue;
                }

                // Each bracketed placeholder in the template is replaced with the matching field
                // of this row, plus today's date in Persian form.
                string body = msm.Text;
                body = body.Replace("[کدپرسنلی]", dr["PerCode"].ToString());
                body = body.Replace("[نام و نام خانوادگی]", dr["PerName"].ToString());
                body = body.Replace("[تعداد روز]", dr["s_WorkDay"].ToString());
                body = body.Replace("[ماه پرداخت]", Utilities.DateTools.GetPersianMonthName(dr["s_Month"].ToString()) + " " + Utils.ToNumberString(double.Parse(dr["s_Year"].ToString()), false));
                body = body.Replace("[خالص پرداختی]", Utils.ToNumberString(double.Parse(dr["s_Total"].ToString()), true));
                body = body.Replace("[جمع پرداختی]", Utils.ToNumberString(double.Parse(dr["s_OverPay"].ToString()), true));
                body = body.Replace("[جمع کسور]", Utils.ToNumberString(double.Parse(dr["s_Debit"].ToString()), true));
                body = body.Replace("[گروه پرداخت]", dr["s_Group"].ToString());
                body = body.Replace("[تاریخ امروز]", Utilities.DateTools.ToPersianDateText(DateTime.Today));

                smsMessages.Add(new SMSMessage(dr["PerCellPhone"].ToString().Trim(), dr["PerName"].ToString(), body));
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            new SMSSendingForm(smsMessages).ShowDialog();
        }

        /// <summary>
        /// Opens SalaryAddForm in "Duplicate" mode on the first selected salary and reloads the
        /// list if it returns OK.
        /// </summary>
        private void btnAddPerSalaryCard_Click(object sender, EventArgs e)
        {
            if (!_userAccess.HasAccess(AccessRules.Add, true)) return;

            if (new SalaryAddForm((int)lvwMain.SelectedItems[0].Tag, "Duplicate").ShowDialog() == DialogResult.OK)
                loadSalaries();
        }

        /// <summary>
        /// Disposes the designer container; the form's own controls are released by base.Dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls. The order of lvwMain's columns sets the subitem indices used in
        /// loadSalaries, DoubleClick is wired to edit, and KeyPreview lets SalaryListForm_KeyDown
        /// see shortcuts.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SalaryListForm));
            this.colPay = new ColumnHeader();
            this.colDailyPay = new ColumnHeader();
            this.colPeriod = new ColumnHeader();
            this.colType = new ColumnHeader();
            this.colGroup = new ColumnHeader();
            this.colPerName = new ColumnHeader();
            this.colPerCode = new ColumnHeader();
            this.lvwMain = new ListView();
            this.colId = new ColumnHeader();
            this.colTotal = new ColumnHeader();
            this.colWorkDay = new ColumnHeader();
            this.btnDeleteSalaryCard = new ToolStripButton();
            this.btnEditSalaryCard = new ToolStripButton();
            this.btnAddNewSalaryCard = new ToolStripButton();
            this.tlbMain = new ToolStrip();
            this.btnPrintSalary = new ToolStripButton();
            this.btnPrintMultipleSalary = new ToolStripButton();
            this.btnAddPerSalaryCard = new ToolStripButton();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.btnSalaryDetail = new ToolStripButton();
            this.btnAddNewSalaryGroup = new ToolStripButton();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.btnSetting = new ToolStripButton();
            this.btnFinancialMove = new ToolStripButton();
            this.btnSMS = new ToolStripButton();
            this.lblCount = new ToolStripStatusLabel();
            this.lblCountCaption = new ToolStripStatusLabel();
            this.statusStrip = new StatusStrip();
            this.lblSeparator = new ToolStripStatusLabel();
            this.lblTotal = new ToolStripStatusLabel();
            this.tlbSearch = new ToolStrip();
            this.lblSearch = new ToolStripLabel();
            this.txtKeys = new ToolStripTextBox();
            this.btnSearch = new ToolStripButton();
            this.lblMoreSearch = new ToolStripLabel();
            this.lblGroup = new ToolStripLabel();
            this.cmbGroupsSearch = new EasyCompletionToolStripComboBox();
            this.lblPersonnel = new ToolStripLabel();
            this.cmbPersonnels = new EasyCompletionToolStripComboBox();
            this.lblYear = new ToolStripLabel();
            this.cmbYears = new ToolStripComboBox();
            this.lblMonth = new ToolStripLabel();
            this.cmbMonths = new ToolStripComboBox();
            this.cmbPaperSize = new ToolStripComboBox();
            this.btnRefresh = new ToolStripButton();
            this.btnSearchBoxShowHide = new ToolStripButton();
            this.btnResize = new ToolStripButton();
            this.tlbMain.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.tlbSearch.SuspendLayout();
            this.SuspendLayout();
            // 
            // colPay
            // 
            this.colPay.Text = "حقوق";
            this.colPay.Width = 130;
            // 
            // colDailyPay
            // 
            this.colDailyPay.Text = "مزد روزانه";
            this.colDailyPay.Width = 130;
            // 
            // colPeriod
            // 
            this.colPeriod.Text = "دوره";
            this.colPeriod.Width = 80;
            // 
            // colType
            // 
            this.colType.Text = "نوع";
            this.colType.Width = 80;
            // 
            // colGroup
            // 
            this.colGroup.Text = "گروه";
            this.colGroup.Width = 80;
            // 
            // colPerName
            // 
            this.colPerName.Text = "نام و نام خانوادگی";
            this.colPerName.Width = 80;
            // 
            // colPerCode
            // 
            this.colPerCode.Text = "کد پرسنلی";
            this.colPerCode.Width = 90;
            // 
            // lvwMain
            // 
            this.lvwMain.Columns.AddRange(new ColumnHeader[] {
            this.colId,
            this.colPerCode,
            this.colPerName,
            this.colGroup,
            this.colType,
            this.colPeriod,
            this.colDailyPay,
            this.colPay,
            this.colTotal,
            this.colWorkDay});
            this.lvwMain.Dock = DockStyle.Fill;
            this.lvwMain.FullRowSelect = true;
            this.lvwMain.GridLines = true;
            this.lvwMain.HideSelection = false;
            this.lvwMain.Location = new Point(0, 94);
            this.lvwMain.Name = "lvwMain";
            this.lvwMain.RightToLeftLayout = true;
            this.lvwMain.Size = new Size(1208, 277);
            this.lvwMain.TabIndex = 5;
            this.lvwMain.UseCompatibleStateImageBehavior = false;
            this.lvwMain.View = View.Details;
            this.lvwMain.ColumnClick += new ColumnClickEventHandler(this.lvwMain_ColumnClick);
            this.lvwMain.SelectedIndexChanged += new EventHandler(this.lvwMain_SelectedIndexChanged);
            this.lvwMain.DoubleClick += new EventHandler(this.btnEditSalaryCard_Click);
            // 
            // colId
            // 
            this.colId.Text = "شماره";
            this.colId.Width = 74;
            // 
            // colTotal
            // 
            this.colTotal.Text = "خالص پرداختی";
            this.colTotal.Width = 130;
            // 
            // colWorkDay
            // 
            this.colWorkDay.Text = "روز کارکرد";
            this.colWorkDay.Width = 193;
            // 
            // btnDeleteSalaryCard
            // 
            this.btnDeleteSalaryCard.Enabled = false;
            this.btnDeleteSalaryCard.Image = Resources.FolderDelete_48;
            this.btnDeleteSalaryCard.ImageScaling = ToolStripItemImageScaling.None;
            this.btnDeleteSalaryCard.ImageTransparentColor = Color.Magenta;
            this.btnDeleteSalaryCard.Name = "btnDeleteSalaryCard";
            this.btnDeleteSalaryCard.Size = new Size(52, 66);
            this.btnDeleteSalaryCard.Text = "حذف";
            this.btnDeleteSalaryCard.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnDeleteSalaryCard.ToolTipText = "حذف (Ctrl+D)";
            this.btnDeleteSalaryCard.Click += new EventHandler(this.btnDeleteSalaryCard_Click);
            // 
            // btnEditSalaryCard
            // 
            this.btnEditSalaryCard.Enabled = false;
            this.btnEditSalaryCard.Image = Resources.FolderEdit_48;
            this.btnEditSalaryCard.ImageScaling = ToolStripItemImageScaling.None;
            this.btnEditSalaryCard.ImageTransparentColor = Color.Magenta;
            this.btnEditSalaryCard.Name = "btnEditSalaryCard";
            this.btnEditSalaryCard.Size = new Size(52, 66);
            this.btnEditSalaryCard.Text = "ویرایش";
            this.btnEditSalaryCard.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnEditSalaryCard.ToolTipText = "ویرایش (Ctrl+E)";
            this.btnEditSalaryCard.Click += new EventHandler(this.btnEditSalaryCard_Click);
            // 
            // btnAddNewSalaryCard
            // 
            this.btnAddNewSalaryCard.Image = Resources.FolderAdd_48;
            this.btnAddNewSalaryCard.ImageScaling = ToolStripItemImageScaling.None;
            this.btnAddNewSalaryCard.ImageTransparentColor = Color.Magenta;
            this.btnAddNewSalaryCard.Name = "btnAddNewSalaryCard";
            this.btnAddNewSalaryCard.Size = new Size(52, 66);
            this.btnAddNewSalaryCard.Text = "جدید";
            this.btnAddNewSalaryCard.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnAddNewSalaryCard.ToolTipText = "جدید (Ctrl+N)";
            this.btnAddNewSalaryCard.Click += new EventHandler(this.btnAddNewSalaryCard_Click);
            // 
            // tlbMain
            // 
            this.tlbMain.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tlbMain.ImageScalingSize = new Size(48, 48);
            this.tlbMain.Items.AddRange(new ToolStripItem[] {
            this.btnAddNewSalaryCard,
            this.btnEditSalaryCard,
            this.btnDeleteSalaryCard,
            this.btnPrintSalary,
            this.btnPrintMultipleSalary,
            this.btnAddPerSalaryCard,
            this.toolStripSeparator1,
            this.btnSalaryDetail,
            this.btnAddNewSalaryGroup,
            this.toolStripSeparator2,
            this.btnSetting,
            this.btnFinancialMove,
            this.btnSMS});
            this.tlbMain.Location = new Point(0, 0);
            this.tlbMain.Name = "tlbMain";
            this.tlbMain.Size = new Size(1208, 69);
            this.tlbMain.TabIndex = 4;
            this.tlbMain.Text = "toolStrip1";
            // 
            // btnPrintSalary
            // 
            this.btnPrintSalary.Enabled = false;
            this.btnPrintSalary.Image = Resources.FolderPrint_48;
            this.btnPrintSalary.ImageScaling = ToolStripItemImageScaling.None;
            this.btnPrintSalary.ImageTransparentColor = Color.Magenta;
            this.btnPrintSalary.Name = "btnPrintSalary";
            this.btnPrintSalary.Size = new Size(52, 66);
            this.btnPrintSalary.Text = "چاپ";
            this.btnPrintSalary.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPrintSalary.ToolTipText = "چاپ (Ctrl+P)";
            this.btnPrintSalary.Click += new EventHandler(this.btnPrintSalary_Click);
            // 
            // btnPrintMultipleSalary
            // 
            this.btnPrintMultipleSalary.Image = Resources.FolderPrintOrange_48;
            this.btnPrintMultipleSalary.ImageScaling = ToolStripItemImageScaling.None;
            this.btnPrintMultipleSalary.ImageTransparentColor = Color.Magenta;
            this.btnPrintMultipleSalary.Name = "btnPrintMultipleSalary";
            this.btnPrintMultipleSalary.Size = new Size(73, 66);
            this.btnPrintMultipleSalary.Text = "چاپ گروهی";
            this.btnPrintMultipleSalary.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnPrintMultipleSalary.ToolTipText = "چاپ گروهی (Ctrl+Q)";
            this.btnPrintMultipleSalary.Click += new EventHandler(this.btnPrintMultipleSalary_Click);
            // 
            // btnAddPerSalaryCard
            // 
            this.btnAddPerSalaryCard.Enabled = false;
            this.btnAddPerSalaryCard.Image = Resources.FolderCopy_48;
            this.btnAddPerSalaryCard.ImageScaling = ToolStripItemImageScaling.None;
            this.btnAddPerSalaryCard.ImageTransparentColor = Color.Magenta;
            this.btnAddPerSalaryCard.Name = "btnAddPerSalaryCard";
            this.btnAddPerSalaryCard.Size = new Size(62, 66);
            this.btnAddPerSalaryCard.Text = "کپی";
            this.btnAddPerSalaryCard.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnAddPerSalaryCard.ToolTipText = "کپی (Ctrl+C)";
            this.btnAddPerSalaryCard.Click += new EventHandler(this.btnAddPerSalaryCard_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 69);
            // 
            // btnSalaryDetail
            // 
            this.btnSalaryDetail.Enabled = false;
            this.btnSalaryDetail.Image = Resources.FolderEdit_48;
            this.btnSalaryDetail.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSalaryDetail.ImageTransparentColor = Color.Magenta;
            this.btnSalaryDetail.Name = "btnSalaryDetail";
            this.btnSalaryDetail.Size = new Size(114, 66);
            this.btnSalaryDetail.Text = "جزئیات حقوق";
            this.btnSalaryDetail.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSalaryDetail.ToolTipText = "جزئیات حقوق (Ctrl+J)";
            this.btnSalaryDetail.Click += new EventHandler(this.btnSalaryDetail_Click);
            // 
            // btnAddNewSalaryGroup
            // 
            this.btnAddNewSalaryGroup.Image = Resources.FolderAdd_48;
            this.btnAddNewSalaryGroup.ImageScaling = ToolStripItemImageScaling.None;
            this.btnAddNewSalaryGroup.ImageTransparentColor = Color.Magenta;
            this.btnAddNewSalaryGroup.Name = "btnAddNewSalaryGroup";
            this.btnAddNewSalaryGroup.Size = new Size(116, 66);
            this.btnAddNewSalaryGroup.Text = "گروه جدید";
            this.btnAddNewSalaryGroup.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnAddNewSalaryGroup.ToolTipText = "گروه جدید (Ctrl+G)";
            this.btnAddNewSalaryGroup.Click += new EventHandler(this.btnAddNewSalaryGroup_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 69);
            // 
            // btnSetting
            // 
            this.btnSetting.Image = Resources.FolderSettings_48;
            this.btnSetting.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSetting.ImageTransparentColor = Color.Magenta;
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new Size(77, 66);
            this.btnSetting.Text = "تنظیمات";
            this.btnSetting.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSetting.ToolTipText = "تنظیمات (Ctrl+S)";
            this.btnSetting.Click += new EventHandler(this.btnSetting_Click);
            // 
            // btnFinancialMove
            // 
            this.btnFinancialMove.Enabled = false;
            this.btnFinancialMove.Image = Resources.FolderUp_48;
            this.btnFinancialMove.ImageScaling = ToolStripItemImageScaling.None;
            this.btnFinancialMove.ImageTransparentColor = Color.Magenta;
            this.btnFinancialMove.Name = "btnFinancialMove";
            this.btnFinancialMove.Size = new Size(69, 66);
            this.btnFinancialMove.Text = "پرداخت";
            this.btnFinancialMove.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnFinancialMove.ToolTipText = "پرداخت (Ctrl+T)";
            this.btnFinancialMove.Click += new EventHandler(this.btnFinancialMove_Click);
            // 
            // btnSMS
            // 
            this.btnSMS.Enabled = false;
            this.btnSMS.Image = Resources.FolderSMS_48;
            this.btnSMS.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSMS.ImageTransparentColor = Color.Magenta;
            this.btnSMS.Name = "btnSMS";
            this.btnSMS.Size = new Size(75, 66);
            this.btnSMS.Text = "پیامک";
            this.btnSMS.TextImageRelation = TextImageRelation.ImageAboveText;
            this.btnSMS.ToolTipText = "پیامک";
            this.btnSMS.Click += new EventHandler(this.btnSMS_Click);
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(0, 17);
            // 
            // lblCountCaption
            // 
            this.lblCountCaption.Name = "lblCountCaption";
            this.lblCountCaption.Size = new Size(77, 17);
            this.lblCountCaption.Text = "تعداد ردیف ها:";
            // 
            // statusStrip
            // 
            this.statusStrip.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip.Items.AddRange(new ToolStripItem[] {
            this.lblCountCaption,
            this.lblCount,
            this.lblSeparator,
            this.lblTotal});
            this.statusStrip.Location = new Point(0, 371);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new Size(1208, 22);
            this.statusStrip.TabIndex = 3;
            this.statusStrip.Text = "statusStrip1";
            // 
            // lblSeparator
            // 
            this.lblSeparator.Name = "lblSeparator";
            this.lblSeparator.Size = new Size(12, 17);
            this.lblSeparator.Text = "|";
            // 
            // lblTotal
            // 
            this.lblTotal.Name = "lblTotal";
            this.lblTotal.Size = new Size(52, 17);
            this.lblTotal.Text = "جمع کل:";
            // 
            // tlbSearch
            // 
            this.tlbSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.tlbSearch.Items.AddRange(new ToolStripItem[] {
            this.lblSearch,
            this.txtKeys,
            this.btnSearch,
            this.lblMoreSearch,
            this.lblGroup,
            this.cmbGroupsSearch,
            this.lblPersonnel,
            this.cmbPersonnels,
            this.lblYear,
            this.cmbYears,
            this.lblMonth,
            this.cmbMonths,
            this.cmbPaperSize,
            this.btnRefresh,
            this.btnSearchBoxShowHide,
            this.btnResize});
            this.tlbSearch.Location = new Point(0, 69);
            this.tlbSearch.Name = "tlbSearch";
            this.tlbSearch.Size = new Size(1208, 25);
            this.tlbSearch.TabIndex = 7;
            this.tlbSearch.Text = "toolStrip2";
            // 
            // lblSearch
            // 
            this.lblSearch.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new Size(49, 22);
            this.lblSearch.Text = "جستجو:";
            // 
            // txtKeys
            // 
            this.txtKeys.BorderStyle = BorderStyle.FixedSingle;
            this.txtKeys.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.txtKeys.Name = "txtKeys";
            this.txtKeys.Size = new Size(100, 25);
            this.txtKeys.TextChanged += new EventHandler(this.txtKeys_TextChanged);
            // 
            // btnSearch
            // 
            this.btnSearch.Image = Resources.Search_16;
            this.btnSearch.ImageTransparentColor = Color.Magenta;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(65, 22);
            this.btnSearch.Text = "جستجو";
            this.btnSearch.Visible = false;
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // lblMoreSearch
            // 
            this.lblMoreSearch.Name = "lblMoreSearch";
            this.lblMoreSearch.Size = new Size(20, 22);
            this.lblMoreSearch.Text = "؟";
            this.lblMoreSearch.Visible = false;
            // 
            // lblGroup
            // 
            this.lblGroup.Name = "lblGroup";
            this.lblGroup.Size = new Size(33, 22);
            this.lblGroup.Text = "گروه:";
            // 
            // cmbGroupsSearch
            // 
            this.cmbGroupsSearch.FlatStyle = FlatStyle.Standard;
            this.cmbGroupsSearch.Font = new Font("Tahoma", 8.25F);
            this.cmbGroupsSearch.HighlightMatches = false;
            this.cmbGroupsSearch.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbGroupsSearch.Name = "cmbGroupsSearch";
            this.cmbGroupsSearch.Size = new Size(150, 25);
            this.cmbGroupsSearch.SelectedIndexChanged += new EventHandler(this.cmbGroupsSearch_SelectedIndexChanged);
            // 
            // lblPersonnel
            // 
            this.lblPersonnel.Name = "lblPersonnel";
            this.lblPersonnel.Size = new Size(45, 22);
            this.lblPersonnel.Text = "پرسنل:";
            // 
            // cmbPersonnels
            // 
            this.cmbPersonnels.DropDownHeight = 300;
            this.cmbPersonnels.FlatStyle = FlatStyle.Standard;
            this.cmbPersonnels.Font = new Font("Tahoma", 8.25F);
            this.cmbPersonnels.HighlightMatches = false;
            this.cmbPersonnels.IntegralHeight = false;
            this.cmbPersonnels.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.cmbPersonnels.Name = "cmbPersonnels";
            this.cmbPersonnels.Size = new Size(200, 25);
            // 
            // lblYear
            // 
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new Size(35, 22);
            this.lblYear.Text = "سال:";
            // 
            // cmbYears
            // 
            this.cmbYears.DropDownHeight = 200;
            this.cmbYears.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbYears.FlatStyle = FlatStyle.Standard;
            this.cmbYears.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbYears.IntegralHeight = false;
            this.cmbYears.Name = "cmbYears";
            this.cmbYears.Size = new Size(90, 25);
            // 
            // lblMonth
            // 
            this.lblMonth.Name = "lblMonth";
            this.lblMonth.Size = new Size(27, 22);
            this.lblMonth.Text = "ماه:";
            // 
            // cmbMonths
            // 
            this.cmbMonths.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbMonths.FlatStyle = FlatStyle.Standard;
            this.cmbMonths.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbMonths.Items.AddRange(new object[] {
            "همه ماه ها",
            "فروردین",
            "اردیبهشت",
            "خرداد",
            "تیر",
            "مرداد",
            "شهریور",
            "مهر",
            "آبان",
            "آذر",
            "دی",
            "بهمن",
            "اسفند"});
            this.cmbMonths.Name = "cmbMonths";
            this.cmbMonths.Size = new Size(90, 25);
            // 
            // cmbPaperSize
            // 
            this.cmbPaperSize.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbPaperSize.FlatStyle = FlatStyle.Standard;
            this.cmbPaperSize.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmbPaperSize.Items.AddRange(new object[] {
            "A5",
            "A4"});
            this.cmbPaperSize.Name = "cmbPaperSize";
            this.cmbPaperSize.Size = new Size(75, 25);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = Resources.Refresh_16;
            this.btnRefresh.ImageTransparentColor = Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(91, 22);
            this.btnRefresh.Text = "بازخوانی";
            this.btnRefresh.ToolTipText = "بازخوانی (F5)";
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnSearchBoxShowHide
            // 
            this.btnSearchBoxShowHide.Alignment = ToolStripItemAlignment.Right;
            this.btnSearchBoxShowHide.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnSearchBoxShowHide.Image = Resources.up_1_16;
            this.btnSearchBoxShowHide.ImageScaling = ToolStripItemImageScaling.None;
            this.btnSearchBoxShowHide.ImageTransparentColor = Color.Magenta;
            this.btnSearchBoxShowHide.Name = "btnSearchBoxShowHide";
            this.btnSearchBoxShowHide.Size = new Size(23, 22);
            this.btnSearchBoxShowHide.Click += new EventHandler(this.btnSearchBoxShowHide_Click);
            // 
            // btnResize
            // 
            this.btnResize.Alignment = ToolStripItemAlignment.Right;
            this.btnResize.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.btnResize.Image = Resources.Resize_16;
            this.btnResize.ImageScaling = ToolStripItemImageScaling.None;
            this.btnResize.ImageTransparentColor = Color.Magenta;
            this.btnResize.Name = "btnResize";
            this.btnResize.Size = new Size(23, 22);
            this.btnResize.Text = "تنظیم ستون ها";
            this.btnResize.Click += new EventHandler(this.btnResize_Click);
            // 
            // SalaryListForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1208, 393);
            this.Controls.Add(this.lvwMain);
            this.Controls.Add(this.tlbSearch);
            this.Controls.Add(this.tlbMain);
            this.Controls.Add(this.statusStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "SalaryListForm";
            this.Text = "لیست حقوق";
            this.Load += new EventHandler(this.SalaryListForm_Load);
            this.KeyDown += new KeyEventHandler(this.SalaryListForm_KeyDown);
            this.tlbMain.ResumeLayout(false);
            this.tlbMain.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.tlbSearch.ResumeLayout(false);
            this.tlbSearch.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Combo entry that pairs a database ID with display text; ToString returns Text, so the
        /// combos show the name while the filters and queries read ID.
        /// </summary>
        private struct ComboItem
        {
            public int ID;
            public string Text;

            public override string ToString()
            {
                return Text;
            }
        }
    }
}
