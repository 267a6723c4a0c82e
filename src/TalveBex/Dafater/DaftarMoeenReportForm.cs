/*
 * Builds a ledger report for one account or all accounts over a date range and shows it as HTML in
 * an embedded browser, from which it can be printed or exported to Excel or PDF. On load the form
 * fills the tafsili group list. Changing that list's selection reloads the account list into
 * MoeenComboBox and MoeenList, and a nonzero ID passed to the constructor then preselects that
 * account and runs the report at once. ShowReport reads the filters, can sum an opening balance
 * before the start date, then walks the movement rows to build a running balance, display rows,
 * Excel rows and a totals row. The headers and both row lists stay in fields, so the Excel export
 * writes what the last report produced. Each database step opens the shared connection through
 * Utils.OpenConnection and closes it after its reader is closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Collections.Generic;
using System.ComponentModel;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Forms;
using ValdaLor.Controls;
using static ValdaLor.Classes.Constants;
using static ValdaLor.Classes.Finance;
using ValdaLor.Code;

namespace TalveBex.Dafater
{
    /// <summary>
    /// فرم گزارش دفتر معین
    /// </summary>
    public class DaftarMoeenReportForm : LocalForm
    {
        /// <summary>
        /// Column headers of the last report. ShowReport replaces this list on each run, and
        /// ExcelButton_Click refuses to export while it is empty.
        /// </summary>
        List<String> ColumnsName = new List<string>();
        /// <summary>
        /// Display rows of eight cells each, handed to the HTML builder. One row is added for each
        /// movement row read.
        /// </summary>
        List<string[]> Rows = new List<string[]>();
        /// <summary>
        /// Same rows as Rows, except that the explanation cell is cut at its first '[', so the
        /// Excel file gets the shorter text.
        /// </summary>
        List<string[]> ExcelRows = new List<string[]>();

        /// <summary>
        /// Account ID given to the constructor. Zero opens the form with all accounts and waits for
        /// the user; any other value makes Load preselect that account and run the report.
        /// </summary>
        int MoeenID;

        private System.ComponentModel.IContainer components = null;
        private ToolStripButton PageSetupButton;
        private ToolStripButton PrintPreviewButton;
        private ToolStripButton PrintButton;
        private ToolStrip MainToolStrip;
        private ToolStripSeparator MainSeparator;
        private ToolStripButton ReportButton;
        private ToolStripComboBox PaperSizeComboBox;
        private ToolStripButton ExcelButton;
        private SaveFileDialog ExcelSaveFileDialog;
        private ToolStrip FilterToolStrip;
        private ToolStripLabel MoeenLabel;
        private ToolStripLabel FromDateLabel;
        private ToolStripLabel ToDateLabel;
        private EasyCompletionToolStripComboBox MoeenComboBox;
        private WebBrowser ReportWebBrowser;
        private ToolStripButton PdfButton;
        private ToolStripLabel PeriodLabel;
        private ToolStripComboBox PeriodComboBox;
        private ToolStripEasyDateTime FromDatePicker;
        private ToolStripEasyDateTime ToDatePicker;
        private ToolStripLabel TafsiliGroupLabel;
        private EasyCompletionToolStripComboBox TafsiliGroupComboBox;
        private ToolStrip OptionsToolStrip;
        private ToolStripCheckBox PreviousBalanceCheckBox;
        private ToolStripCheckBox ExtraDocumentsCheckBox;
        private ToolStripButton ToggleFiltersButton;
        private ToolStripCheckBox ShowTafsiliCheckBox;
        private ToolStripComboBox CodeTypeComboBox;
        private ToolStripLabel CodeTypeLabel;

        /// <summary>
        /// Item type for both filter combo boxes: ID is the database key spliced into filters, and
        /// ShowName is the text the list shows. Because it is a struct, two boxed items compare
        /// equal when both fields match, so the item Load finds in MoeenList can be set as
        /// SelectedItem.
        /// </summary>
        struct gDetiled
        {
            public int ID;
            public string ShowName;

            /// <summary>
            /// The combo boxes call ToString to draw each item, so changing it changes the visible
            /// list text.
            /// </summary>
            public override string ToString()
            {
                return this.ShowName;
            }
        }
        /// <summary>
        /// Accounts loaded for the account combo box and used by Load's ID lookup.
        /// TafsiliGroupComboBox_SelectedIndexChanged only appends to it, so entries from earlier
        /// group loads stay here while the combo box itself is rebuilt.
        /// </summary>
        List<gDetiled> MoeenList = new List<gDetiled>();

        /// <summary>
        /// InitializeComponent must run first, because the lines below touch controls it creates.
        /// </summary>
        public DaftarMoeenReportForm(int pID)
        {
            this.InitializeComponent();

            this.MoeenID = pID;

            ControlTools.SetFormFont(this);

            // In the Finance and Loan builds the code-type choice is hidden and disabled. Load
            // still sets its index to 0, so ShowReport adds no code to the explanation there.
            if (TalveBex.AppConstants.Software == Softwares.Finance || TalveBex.AppConstants.Software == Softwares.Loan)
            {
                this.CodeTypeComboBox.Visible = this.CodeTypeComboBox.Enabled = false;
                this.CodeTypeLabel.Visible = this.CodeTypeLabel.Enabled = false;
            }
        }

        /// <summary>
        /// Order matters here. The tafsili group combo gets its index last among the lists because
        /// that change fires TafsiliGroupComboBox_SelectedIndexChanged, which must fill
        /// MoeenComboBox and MoeenList before the account lookup below uses them.
        /// </summary>
        private void DaftarMoeenReportForm_Load(object sender, System.EventArgs e)
        {
            // PeriodComboBox_SelectedIndexChanged ignores index 0, so the explicit dates set below
            // stand.
            this.PeriodComboBox.SelectedIndex = 0;

            // Index 1 means A5 and index 0 means A4. For any other stored size the combo stays
            // unselected, which ShowReport treats as A4.
            if (Utils.DisplayData.PaperSize == (int)PrintTypes.A5)
            {
                this.PaperSizeComboBox.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == (int)PrintTypes.A4)
            {
                this.PaperSizeComboBox.SelectedIndex = 0;
            }

            // The default range runs from one month before today up to today.
            this.FromDatePicker.Value = DateTime.Today.AddMonths(-1);
            this.ToDatePicker.Value = DateTime.Today;
            // A DateLanguage of 1 switches both pickers off the Persian date format.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                this.FromDatePicker.UsePersianFormat = false;
                this.ToDatePicker.UsePersianFormat = false;
            }

            this.CodeTypeComboBox.SelectedIndex = 0;

            // Index 0 is a plain string meaning all groups. Only the items after it are gDetiled,
            // which is why ShowReport and the selection handler test for an index above 0 before
            // casting.
            this.TafsiliGroupComboBox.Items.Add("همه حوزه ها");
            Utils.OpenConnection();
            OleDbDataReader groupReader = new OleDbCommand("SELECT ID, Name FROM TafsiliGroup" , TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (groupReader.Read())
            {
                // Both fields are assigned before Add, which C# requires of a local struct
                // declared without new.
                gDetiled group;
                group.ID = (int)groupReader["ID"];
                group.ShowName = groupReader["Name"].ToString();

                this.TafsiliGroupComboBox.Items.Add(group);
            }
            groupReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Moving from no selection to index 0 raises SelectedIndexChanged and so loads the
            // account list.
            this.TafsiliGroupComboBox.SelectedIndex = 0;
            
            if (this.MoeenID != 0)
            {
                // PeriodComboBox_SelectedIndexChanged passes index 7 to Utils.SetDates, which
                // replaces the default month range before the report runs.
                this.PeriodComboBox.SelectedIndex = 7;
                // If no loaded account has this ID, Find returns a default item whose ID is 0 and
                // whose ShowName is null.
                this.MoeenComboBox.SelectedItem = this.MoeenList.Find(delegate(gDetiled c) { return c.ID == this.MoeenID; });
                this.ShowReport();
            }
            else
            {
                // Index 0 is the all-accounts string added first by the group handler.
                this.MoeenComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// The print, preview and page setup handlers act on whatever document ReportWebBrowser
        /// currently holds.
        /// </summary>
        private void PrintButton_Click(object sender, EventArgs e)
        {
            this.ReportWebBrowser.ShowPrintDialog();
        }

        private void PrintPreviewButton_Click(object sender, EventArgs e)
        {
            this.ReportWebBrowser.ShowPrintPreviewDialog();
        }

        private void PageSetupButton_Click(object sender, EventArgs e)
        {
            this.ReportWebBrowser.ShowPageSetupDialog();
        }

        /// <summary>
        /// Same entry point as Ctrl+R in the KeyDown handler.
        /// </summary>
        private void ReportButton_Click(object sender, EventArgs e)
        {
            this.ShowReport();
        }

        /// <summary>
        /// Reads every filter from the controls, runs at most two queries on the shared connection,
        /// then writes ColumnsName, Rows, ExcelRows and the browser's DocumentText. Fields only
        /// change here, so the exports always reflect the last run.
        /// </summary>
        private void ShowReport()
        {
            // Fresh lists on each run keep rows from an earlier report out of this one.
            this.ColumnsName = new List<string>();
            this.Rows = new List<string[]>();
            this.ExcelRows = new List<string[]>();

            // Both picker values are nullable. A missing start date skips the opening balance and
            // leaves that date out of the title.
            DateTime? fromDate = this.FromDatePicker.Value;
            DateTime? toDate = this.ToDatePicker.Value;

            //تفضیلی
            string tafsiliGroupFilter = "";
            // The filter is SQL text that starts with AND and ends in a newline, spliced into the
            // queries below. If the cast fails, the empty catch leaves it empty and no group
            // restriction applies.
            if (this.TafsiliGroupComboBox.SelectedIndex > 0)
            {
                try
                {
                    gDetiled tafsiliGroup = (gDetiled)this.TafsiliGroupComboBox.SelectedItem;
                    tafsiliGroupFilter = "AND TafsiliDetail.TafsiliGroup=" + tafsiliGroup.ID.ToString() + Environment.NewLine;
                }
                catch { }
            }

            //حساب
            string moeenFilter = "";
            string moeenTitle = "";
            // Same pattern for the account. moeenTitle adds a title line with the account label
            // and name; with all accounts the title holds only the report name and the dates.
            if (this.MoeenComboBox.SelectedIndex > 0)
            {
                try
                {
                    gDetiled moeen = (gDetiled)this.MoeenComboBox.SelectedItem;
                    moeenFilter = "AND TafsiliDetail.Moein=" + moeen.ID.ToString() + Environment.NewLine;
                    moeenTitle = Environment.NewLine + GAPortalGroupTexts.Moein + " : " + moeen.ShowName;
                }
                catch { }
            }
            // The title lines are the report name, the optional account line, then the start and
            // end dates in local digits, each on its own line.
            string title = Environment.NewLine + GAPortalGroupTexts.DaftarMoein + moeenTitle;

            if (fromDate.HasValue)
            {
                title += Environment.NewLine + TextTools.ToLocalDigits(TextTools.ToDateString(fromDate.Value));
            }
            if (toDate.HasValue)
            {
                title += Environment.NewLine + TextTools.ToLocalDigits(TextTools.ToDateString(toDate.Value));
            }

            // Totals row. The first cell is a label, and the other four are filled after the loop
            // with total Bs, total Bd, the balance side and the balance magnitude.
            string[] totalRow = new string[] { 
                LocalText.RefrenceNumber, 
                "", "", "", "" };

            // Opening-balance row of label, side and amount. It is set to null below when no
            // opening balance is computed, and it is passed as is to the HTML builder.
            string[] previousRow = new string[] { 
                LocalText.JamKol, 
                "", "" };


            // Any paper index other than 1, including no selection, gives an A4 layout.
            bool isA4 = true;
            if (this.PaperSizeComboBox.SelectedIndex == 1)
                isA4 = false;

            Utils.OpenConnection();

            //Get Previous Statment

            double previousBalance = 0.0;
            // The opening balance is computed only when a start date exists and the option is
            // checked; otherwise previousBalance stays 0.
            if (fromDate.HasValue && this.PreviousBalanceCheckBox.Checked)
            {
                // The inner rows are split by the sign of AddToMoien: positive sums become Bs and
                // negative sums become Bd. The outer IIF flips the difference by the detail account's
                // TafsiliType, which each half selects, so a type 1 row adds Bd-Bs and any other type
                // adds Bs-Bd.
                string previousQuery = "Select SUM(IIF(Tafsilituitm1.TafsiliType=1,Tafsilituitm1.Bd-Tafsilituitm1.Bs,Tafsilituitm1.Bs-Tafsilituitm1.Bd)) AS Mande from(" + Environment.NewLine +
                                    Environment.NewLine +
                                    "SELECT Moein.ID AS Moein,Moein.Name As MoeinName, Tafsili1.TafsiliType, SUM(DocumentComplex.AddToMoien) AS Bs, " + Environment.NewLine +
                                    "0 AS Bd FROM DocumentComplex LEFT OUTER JOIN Tafsili AS Tafsili1 ON DocumentComplex.MoeinTafsiliID=Tafsili1.ID " + Environment.NewLine +
                                    "INNER JOIN TafsiliDetail ON DocumentComplex.DetailID = TafsiliDetail.ID INNER JOIN Moein ON TafsiliDetail.Moein = Moein.ID " + Environment.NewLine +
                                    tafsiliGroupFilter +
                                    moeenFilter +
                                    "WHERE DocumentComplex.Date < @Date AND DocumentComplex.AddToMoien > 0 " + Environment.NewLine +
                                    Environment.NewLine +
                                    "GROUP BY Moein.ID, Moein.Name, Tafsili1.TafsiliType" + Environment.NewLine +
                                    Environment.NewLine +
                                    "UNION ALL" + Environment.NewLine +
                                    Environment.NewLine +
                                    "SELECT Moein.ID AS Moein,Moein.Name As MoeinName, Tafsili2.TafsiliType, 0 AS Bs, SUM(DocumentComplex.AddToMoien) AS Bd FROM " + Environment.NewLine +
                                    "DocumentComplex LEFT OUTER JOIN Tafsili AS Tafsili2 ON DocumentComplex.MoeinTafsiliID=Tafsili2.ID " + Environment.NewLine +
                                    "INNER JOIN TafsiliDetail ON DocumentComplex.DetailID = TafsiliDetail.ID INNER JOIN Moein ON TafsiliDetail.Moein = Moein.ID " + Environment.NewLine +
                                    tafsiliGroupFilter +
                                    moeenFilter +
                                    "WHERE DocumentComplex.Date < @Date AND DocumentComplex.AddToMoien < 0" + Environment.NewLine +
                                    Environment.NewLine +
                                    "GROUP BY Moein.ID, Moein.Name, Tafsili2.TafsiliType" + Environment.NewLine +
                                    Environment.NewLine +
                                    tafsiliGroupFilter + moeenFilter + "" +
                                    tafsiliGroupFilter + moeenFilter + "" +
                                    tafsiliGroupFilter + moeenFilter + "" +
                                    tafsiliGroupFilter + moeenFilter + "";
                if (this.ExtraDocumentsCheckBox.Checked)
                {
                    previousQuery = previousQuery + "" + tafsiliGroupFilter + moeenFilter + "" + tafsiliGroupFilter + moeenFilter + "";
                }
                if (TalveBex.AppConstants.Software == Softwares.Accounting || TalveBex.AppConstants.Software == Softwares.AccountingPlus || TalveBex.AppConstants.Software == Softwares.AS)
                {
                    previousQuery = previousQuery + "" + tafsiliGroupFilter + moeenFilter + "" + tafsiliGroupFilter + moeenFilter + "" + tafsiliGroupFilter + moeenFilter + "" + tafsiliGroupFilter + moeenFilter + "";
                }
                if (TalveBex.AppConstants.Software == Softwares.Loan || TalveBex.AppConstants.Software == Softwares.AS)
                {
                    previousQuery = previousQuery + "" + tafsiliGroupFilter + moeenFilter + "" + tafsiliGroupFilter + moeenFilter + "" + tafsiliGroupFilter + moeenFilter + "";
                }
                if (TalveBex.AppConstants.Software == Softwares.AS)
                {
                    previousQuery = previousQuery + "" + tafsiliGroupFilter + moeenFilter + "" + tafsiliGroupFilter + moeenFilter + "" + tafsiliGroupFilter + moeenFilter + "";
                }
                // This alias closes the derived table that the outer SUM reads.
                previousQuery += ") AS Tafsilituitm1";

                OleDbCommand previousCommand = new OleDbCommand(previousQuery, TalveBex.Common.SqlHelper.Connection);

                // Both halves of the union name the one value @Date, so it fills both.
                previousCommand.Parameters.AddWithValue("Date", fromDate);

                // SUM over no rows yields NULL, which reads back as an empty string, so the check
                // below keeps previousBalance at 0 in that case.
                OleDbDataReader previousReader = previousCommand.ExecuteReader();

                if (previousReader.HasRows)
                {
                    previousReader.Read();
                    if (previousReader["Mande"].ToString() != "")
                    {
                        previousBalance = double.Parse(previousReader["Mande"].ToString());
                    }
                }
                previousReader.Close();
                
                // Example: a Mande of -500 gives side Bd and amount 500, 300 gives Bs and 300, and
                // 0 leaves the side empty with amount 0.
                string previousSide = "";
                double previousAmount = previousBalance;
                if (previousAmount < 0)
                {
                    previousSide = LocalText.Bd;
                    previousAmount *= -1;
                }
                else if (previousAmount > 0)
                {
                    previousSide = LocalText.Bs;
                }
                previousRow[1] = previousSide;
                previousRow[2] = Utils.ToNumberString(previousAmount, true);
            }
            else
            {
                // With no opening row, HtmlPrintBuilder receives null.
                previousRow = null;
            }
            
            //دریافت گردش ها
            string mainQuery = "SELECT DocumentComplex.Date, DocumentComplex.IsDaily, DocumentComplex.DocumentNumber, " + Environment.NewLine +
                        "DocumentComplex.Explanation, DocumentComplex.AddToMoien AS Bd, DocumentComplex.AddToMoien*-1 AS Bs, " + Environment.NewLine +
                        "Document.State, DocumentComplex.DocID, Moein.Name AS MoienName, TafsiliDetail.TafsiliID As TafsiliDetailName " + Environment.NewLine +
                        "FROM DocumentComplex LEFT OUTER JOIN Tafsili AS Tafsili1 ON DocumentComplex.MoeinTafsiliID=Tafsili1.ID INNER JOIN TafsiliDetail " + Environment.NewLine +
                        "ON DocumentComplex.DetailID = TafsiliDetail.ID INNER JOIN Moein ON TafsiliDetail.Moein = Moein.ID INNER JOIN Document ON " + Environment.NewLine +
                        "DocumentComplex.DocID = Document.ID " + Environment.NewLine +
                        "WHERE DocumentComplex.Date BETWEEN @value2 AND @value3 AND " + Environment.NewLine +
                        "AddToMoien<0 " + Environment.NewLine +
                        Environment.NewLine + "UNION ALL" + Environment.NewLine +
                        "SELECT DocumentComplex.Date, DocumentComplex.IsDaily, DocumentComplex.DocumentNumber, " + Environment.NewLine +
                        "DocumentComplex.Explanation, DocumentComplex.AddToMoien AS Bd, DocumentComplex.AddToMoien*-1 AS Bs, " + Environment.NewLine +
                        "Document.State, DocumentComplex.DocID, Moein.Name AS MoienName, TafsiliDetail.TafsiliID As TafsiliDetailName " + Environment.NewLine +
                        "FROM DocumentComplex LEFT OUTER JOIN Tafsili AS Tafsili2 ON DocumentComplex.MoeinTafsiliID=Tafsili2.ID INNER JOIN TafsiliDetail " + Environment.NewLine +
                        "ON DocumentComplex.DetailID = TafsiliDetail.ID INNER JOIN Moein ON TafsiliDetail.Moein = Moein.ID INNER JOIN Document ON " + Environment.NewLine +
                        "DocumentComplex.DocID = Document.ID " + Environment.NewLine +
                        "WHERE DocumentComplex.Date BETWEEN @value2 AND @value3 " + Environment.NewLine;
            if (this.ExtraDocumentsCheckBox.Checked)
            {
                mainQuery += "";
            }
            if (TalveBex.AppConstants.Software == Softwares.Accounting || TalveBex.AppConstants.Software == Softwares.AccountingPlus || TalveBex.AppConstants.Software == Softwares.AS)
            {
                mainQuery += "";
            }
            if (TalveBex.AppConstants.Software == Softwares.Loan || TalveBex.AppConstants.Software == Softwares.AS)
            {
                mainQuery += "";
            }
            if (TalveBex.AppConstants.Software == Softwares.AS)
            {
                mainQuery += "";
            }
            // The second half gets AddToMoien>0 and the filter strings in its WHERE. The ordering
            // by date, document ID and Bs descending puts rows with a larger Bs (a more negative
            // AddToMoien) first within one document.
            mainQuery = mainQuery + "AND AddToMoien>0 " + Environment.NewLine
                        + tafsiliGroupFilter +
                        moeenFilter +
                        "ORDER BY DocumentComplex.Date, DocID, Bs DESC";


            // GetDateCmd gives the range as @value2 and @value3, which both halves of the union name.
            OleDbDataReader reader = Utils.GetDateCmd(mainQuery, Utils.DisplayData.DateSaveFieldName, fromDate, toDate).ExecuteReader();

            // balance is the signed running balance, while the two totals collect amounts per
            // side.
            double balance = 0.0;
            double totalBs = 0.0;
            double totalBd = 0.0;

            // The eight headers match the eight cells of each row, and the amount headers carry
            // the currency label.
            this.ColumnsName.Add(LocalText.RowNumber_Short);
            this.ColumnsName.Add(LocalText.Date);
            this.ColumnsName.Add(LocalText.RefrenceNumber);
            this.ColumnsName.Add(LocalText.Explanation);
            this.ColumnsName.Add(LocalText.Bs + "(" + CurrencyLabel.Currency + ")");
            this.ColumnsName.Add(LocalText.Bd + "(" + CurrencyLabel.Currency + ")");
            this.ColumnsName.Add(LocalText.Type);
            this.ColumnsName.Add(LocalText.Balance + "(" + CurrencyLabel.Currency + ")");

            // The running balance starts from the opening balance. Example: an opening of -500
            // gives balance -500 and totalBs 500, while an opening of 0 or more goes to totalBd.
            balance += previousBalance;
            if (previousBalance < 0)
            {
                totalBs += previousBalance * -1;
            }
            else
            {
                totalBd += previousBalance;
            }

            // rowNumber numbers the rows read, starting at 1, for the first column.
            int rowNumber = 0;
            while (reader.Read())
            {
                // IsDebitSide decides which amount column the row fills and which way it moves the
                // balance. IsDaily and DocumentNumber must hold integers, since int.Parse throws
                // on any other text.
                bool isDaily = TalveBex.Dafater.PeriodClosing.IsDebitSide(int.Parse(reader["IsDaily"].ToString()));

                // The code is appended to the explanation cell. It stays empty for code type 0 and
                // for any type not matched below.
                string code = "";
                //شماره حوزه
                if (this.CodeTypeComboBox.SelectedIndex == 1)
                {
                    // Code type 1: customer, supplier, receivable and payable entries get a
                    // customer code. Account, bank, cash and received-check entries get a
                    // GAPortalCodes code only when TafsiliDetailName equals the Diposit value. All
                    // tests compare against the text of the integer enum values.
                    if (reader["IsDaily"].ToString() == ((int)TafsiliList.Customer).ToString()
                        || reader["IsDaily"].ToString() == ((int)TafsiliList.Supplier).ToString()
                        || reader["IsDaily"].ToString() == ((int)TafsiliList.AccountReceivable).ToString()
                        || reader["IsDaily"].ToString() == ((int)TafsiliList.AccountPayable).ToString())
                    {
                        code = GAPortal.GAPortalRelated.GetCustomerCode(int.Parse(reader["DocumentNumber"].ToString()), int.Parse(reader["IsDaily"].ToString()));
                    }

                    if ((reader["IsDaily"].ToString() == ((int)TafsiliList.Account).ToString() || reader["IsDaily"].ToString() == ((int)TafsiliList.Bank).ToString()
                        || reader["IsDaily"].ToString() == ((int)TafsiliList.Cash).ToString() || reader["IsDaily"].ToString() == ((int)TafsiliList.CheckReceive).ToString())
                        && reader["TafsiliDetailName"].ToString() == ((int)TafsiliList.Diposit).ToString())
                    {
                        code = GAPortal.GAPortalCodes.GetCode(int.Parse(reader["DocumentNumber"].ToString()), int.Parse(reader["IsDaily"].ToString()));
                    }
                }
                else if (this.CodeTypeComboBox.SelectedIndex == 2)
                {
                    // Code type 2: the same four types get a personnel code. Civil, services,
                    // project and department entries get a department code only when
                    // TafsiliDetailName equals the Department value.
                    if (reader["IsDaily"].ToString() == ((int)TafsiliList.Customer).ToString()
                        || reader["IsDaily"].ToString() == ((int)TafsiliList.Supplier).ToString()
                        || reader["IsDaily"].ToString() == ((int)TafsiliList.AccountReceivable).ToString()
                        || reader["IsDaily"].ToString() == ((int)TafsiliList.AccountPayable).ToString())
                    {
                        code = GAPortal.GAPortalRelated.GetPersonnelCode(int.Parse(reader["DocumentNumber"].ToString()), int.Parse(reader["IsDaily"].ToString()));
                    }

                    if (reader["IsDaily"].ToString() == ((int)TafsiliList.Civil).ToString() || reader["IsDaily"].ToString() == ((int)TafsiliList.Services).ToString()
                          || reader["IsDaily"].ToString() == ((int)TafsiliList.Project).ToString() || reader["IsDaily"].ToString() == ((int)TafsiliList.Department).ToString())
                    {
                        if (reader["TafsiliDetailName"].ToString() == ((int)TafsiliList.Department).ToString())
                        {
                            code = GAPortal.GAPortalCodes.GetDepartmentCode(int.Parse(reader["DocumentNumber"].ToString()), int.Parse(reader["IsDaily"].ToString()));
                        }
                    }   
                }

                // With all accounts selected, each row's explanation also names its account, since
                // the title then has no account line.
                string moeenName = "";
                if (this.MoeenComboBox.SelectedIndex <= 0)
                {
                    moeenName = "-" + reader["MoienName"].ToString();
                }
                //توضیحات
                string explanation = "";
                // Each optional part starts with '-' so the parts join into one dash-separated
                // text, and an empty part adds nothing.
                if (reader["Explanation"].ToString() != "")
                {
                    explanation = "-" + reader["Explanation"].ToString();
                }
                string tafsiliName = "";
                // TafsiliDetailName holds TafsiliDetail.TafsiliID, as aliased in the query, and it
                // is shown only when the option is checked.
                if (reader["TafsiliDetailName"].ToString() != "" && this.ShowTafsiliCheckBox.Checked)
                {
                    tafsiliName = "-" + reader["TafsiliDetailName"].ToString() + "(" + GAPortalGroupTexts.TafsiliGroup + ")";
                }
                string state = "";
                if (reader["State"].ToString() != "")
                {
                    state = "-" + LocalText.State + "(" + reader["State"].ToString() + ")";
                }

                rowNumber++;
                string[] row = new string[8];
                row[0] = rowNumber.ToString();
                row[1] = TextTools.ToDateString(DateTime.Parse(reader["Date"].ToString()));
                // The reference column comes from PeriodClosing.FormatCode applied to the type and
                // the number.
                row[2] = TalveBex.Dafater.PeriodClosing.FormatCode(int.Parse(reader["IsDaily"].ToString()), int.Parse(reader["DocumentNumber"].ToString()));
                // Example: MoienName A, number 7, explanation x and all accounts, with no tafsili,
                // state or code, gives ReplaceDailyExp("A-7-x-A").
                row[3] = TextTools.ReplaceDailyExp(reader["MoienName"].ToString() + "-" + reader["DocumentNumber"].ToString() + explanation + moeenName + tafsiliName + state) + code;
                // Example: an AddToMoien of -200 gives Bd -200 and Bs 200. If IsDebitSide is true,
                // column 5 shows -200 and balance and totalBd grow by 200; otherwise column 4
                // shows 200, balance drops by 200 and totalBs grows by 200.
                if (isDaily)
                {
                    row[4] = Utils.ToNumberString(0.0, true);
                    row[5] = Utils.ToNumberString(double.Parse(reader["Bd"].ToString()), true);
                    balance += double.Parse(reader["Bs"].ToString());
                    totalBd += double.Parse(reader["Bs"].ToString());
                }
                else
                {
                    row[4] = Utils.ToNumberString(double.Parse(reader["Bs"].ToString()), true);
                    row[5] = Utils.ToNumberString(0.0, true);
                    balance -= double.Parse(reader["Bs"].ToString());
                    totalBs += double.Parse(reader["Bs"].ToString());
                }

               

                // The side label follows the sign: a negative balance shows Bd with its magnitude,
                // a positive one shows Bs, and zero shows Mosavi with 0.
                if (balance < 0)
                {
                    row[6] = LocalText.Bd;
                    row[7] = Utils.ToNumberString(balance * -1, true);
                }
                else if (balance > 0)
                {
                    row[6] = LocalText.Bs;
                    row[7] = Utils.ToNumberString(balance, true);
                }
                else
                {
                    row[6] = LocalText.Mosavi;
                    row[7] = Utils.ToNumberString(0.0, true);
                }

                //ساخت سطر اکسل
                int cellIndex = 0;
                // cellIndex always equals i, so both arrays are copies of row and only column 3
                // can differ in the Excel copy.
                string[] displayRow = new string[8];
                string[] excelRow = new string[8];
                for (int i = 0; i < 8; i++)
                {
                    displayRow[cellIndex] = row[i];


                    if (i == 3)
                    {
                        // Example: "A-7 [x" becomes "A-7 " for Excel, and text without '[' is
                        // copied whole.
                        int bracketIndex = row[i].IndexOf("[");
                        if (bracketIndex != -1)
                        {
                            excelRow[cellIndex] = row[i].Remove(bracketIndex);
                        }
                        else
                        {
                            excelRow[cellIndex] = row[i];
                        }
                    }
                    else
                    {
                        excelRow[cellIndex] = row[i];
                    }
                    
                    cellIndex++;
                }

                this.Rows.Add(displayRow);
                this.ExcelRows.Add(excelRow);
                
            }

            // The reader is closed before the connection, and the totals below use the loop's last
            // values.
            reader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // Closing side: a negative balance gives Bd and is made positive, and zero keeps
            // BesSubtitle.
            string balanceSide = LocalText.BesSubtitle;
            if (balance < 0)
            {
                balanceSide = LocalText.Bd;
                balance *= -1;
            }
            else if (balance > 0)
            {
                balanceSide = LocalText.Bs;
            }

            //نوشتن در خط جمع
            totalRow[1] = Utils.ToNumberString(totalBs, true);
            totalRow[2] = Utils.ToNumberString(totalBd, true);
            totalRow[3] = balanceSide;
            totalRow[4] = Utils.ToNumberString(balance, true);

            // The whole HTML document is replaced. HtmlPrintBuilder gets the title, headers, rows,
            // totals, the paper flag and the opening row or null.
            this.ReportWebBrowser.Refresh();
            this.ReportWebBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(
                title,
                this.ColumnsName,
                this.Rows,
                totalRow,
                isA4,
                previousRow);
        }

        /// <summary>
        /// Exports ExcelRows, not Rows, under ColumnsName. It needs both a document and headers,
        /// and nothing is written when the dialog is cancelled.
        /// </summary>
        private void ExcelButton_Click(object sender, EventArgs e)
        {
            if (this.ReportWebBrowser.DocumentText == "" || this.ColumnsName.Count == 0)
            {
                MessageBoxFa.Show(LocalText.NothingToExport, LocalText.Error, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            
            //show Save File dialog

            if (this.ExcelSaveFileDialog.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(this.ExcelSaveFileDialog.FileName, this.ColumnsName, this.ExcelRows);
            }
        }

        /// <summary>
        /// Exports the browser's current document, checking only that DocumentText is not empty.
        /// </summary>
        private void PdfButton_Click(object sender, EventArgs e)
        {
            if (this.ReportWebBrowser.DocumentText == "")
            {
                MessageBoxFa.Show(LocalText.NothingToExport, LocalText.Error, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            
            Utils.ExportPdf(this.ReportWebBrowser);
        }

        /// <summary>
        /// Index 0 leaves the pickers untouched. Any other index lets Utils.SetDates overwrite the
        /// today values passed for both ends.
        /// </summary>
        private void PeriodComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.PeriodComboBox.SelectedIndex > 0)
            {
                DateTime? fromDate = DateTime.Today;
                DateTime? toDate = DateTime.Today;
                Utils.SetDates(this.PeriodComboBox.SelectedIndex, ref fromDate, ref toDate);
                this.FromDatePicker.Value = fromDate;
                this.ToDatePicker.Value = toDate;
            }
        }

        /// <summary>
        /// Rebuilds the account list for the chosen group. DISTINCT returns one row per ID, name
        /// and mobile of each account linked to at least one TafsiliDetail, and the WHERE clause on
        /// the left-joined TG alias narrows these to one group.
        /// </summary>
        private void TafsiliGroupComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            string groupFilter = "";
            if (this.TafsiliGroupComboBox.SelectedIndex > 0)
            {
                try
                {
                    gDetiled group = (gDetiled)this.TafsiliGroupComboBox.SelectedItem;
                    groupFilter = "WHERE TG.ID=" + group.ID.ToString();
                }
                catch { }
            }

            // Index 0 of the account list is always the all-accounts string, so Load and
            // ShowReport treat index 0 as no account filter.
            this.MoeenComboBox.Items.Clear();
            this.MoeenComboBox.Items.Add(LocalText.AllAccounts);


            Utils.OpenConnection();

            OleDbDataReader moeenReader = new OleDbCommand("SELECT distinct Moein.ID, "
                            + "Moein.Name, Moein.Mobile FROM Moein INNER JOIN TafsiliDetail ON Moein.ID = TafsiliDetail.Moein left join TafsiliGroup as TG ON TG.ID=TafsiliDetail.TafsiliGroup " + groupFilter + " ORDER BY Moein.ID",
                TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (moeenReader.Read())
            {
                gDetiled moeen;
                moeen.ID = (int)moeenReader["ID"];
                moeen.ShowName = moeenReader["Name"].ToString();

                // A ShowMobile of 2 appends " - [" and the mobile number to the shown name when a
                // number exists.
                if (Utils.DisplayData.ShowMobile == 2 && moeenReader["Mobile"].ToString() != "")
                {
                    moeen.ShowName += " - [" + moeenReader["Mobile"].ToString();
                }

                this.MoeenList.Add(moeen);
                this.MoeenComboBox.Items.Add(moeen);

            }
            moeenReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Resets the selection to all accounts, so a group change drops any chosen account.
            this.MoeenComboBox.SelectedIndex = 0;

        }

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these Ctrl shortcuts reach the form before
        /// its controls: R report, P print, Q preview, X Excel, T PDF.
        /// </summary>
        private void DaftarMoeenReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                this.ShowReport();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                this.ReportWebBrowser.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                this.ReportWebBrowser.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                this.ExcelButton_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                this.PdfButton_Click(sender, e);
            }
        }

        /// <summary>
        /// Both the filter strip and the option strip follow FilterToolStrip's visibility, so they
        /// hide and show together, and the arrow image swaps to match.
        /// </summary>
        private void ToggleFiltersButton_Click(object sender, EventArgs e)
        {
            if (this.FilterToolStrip.Visible)
            {
                this.FilterToolStrip.Visible = this.OptionsToolStrip.Visible = false;
                this.ToggleFiltersButton.Image = Properties.Resources.down_1_16;
            }
            else
            {
                this.FilterToolStrip.Visible = this.OptionsToolStrip.Visible = true;
                this.ToggleFiltersButton.Image = Properties.Resources.up_1_16;
            }
        }

        /// <summary>
        /// Disposes the designer components when disposing is true, then the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates and wires the controls. The browser is added to Controls first with Dock Fill,
        /// so it takes the space left after the three toolstrips. The paper combo has two items,
        /// the period combo eight and the code-type combo three. The opening-balance and tafsili
        /// options start checked, and the extra-documents option starts unchecked.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DaftarMoeenReportForm));
            this.PageSetupButton = new ToolStripButton();
            this.PrintPreviewButton = new ToolStripButton();
            this.PrintButton = new ToolStripButton();
            this.MainToolStrip = new ToolStrip();
            this.MainSeparator = new ToolStripSeparator();
            this.PaperSizeComboBox = new ToolStripComboBox();
            this.ReportButton = new ToolStripButton();
            this.ExcelButton = new ToolStripButton();
            this.PdfButton = new ToolStripButton();
            this.ToggleFiltersButton = new ToolStripButton();
            this.ExcelSaveFileDialog = new SaveFileDialog();
            this.FilterToolStrip = new ToolStrip();
            this.TafsiliGroupLabel = new ToolStripLabel();
            this.TafsiliGroupComboBox = new EasyCompletionToolStripComboBox();
            this.MoeenLabel = new ToolStripLabel();
            this.MoeenComboBox = new EasyCompletionToolStripComboBox();
            this.FromDateLabel = new ToolStripLabel();
            this.FromDatePicker = new ToolStripEasyDateTime();
            this.ToDateLabel = new ToolStripLabel();
            this.ToDatePicker = new ToolStripEasyDateTime();
            this.PeriodLabel = new ToolStripLabel();
            this.PeriodComboBox = new ToolStripComboBox();
            this.ReportWebBrowser = new WebBrowser();
            this.OptionsToolStrip = new ToolStrip();
            this.PreviousBalanceCheckBox = new ToolStripCheckBox();
            this.ExtraDocumentsCheckBox = new ToolStripCheckBox();
            this.ShowTafsiliCheckBox = new ToolStripCheckBox();
            this.CodeTypeComboBox = new ToolStripComboBox();
            this.CodeTypeLabel = new ToolStripLabel();
            this.MainToolStrip.SuspendLayout();
            this.FilterToolStrip.SuspendLayout();
            this.OptionsToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // PageSetupButton
            // 
            this.PageSetupButton.Image = Properties.Resources.PrintSetup_16;
            this.PageSetupButton.ImageTransparentColor = Color.Magenta;
            this.PageSetupButton.Name = "PageSetupButton";
            this.PageSetupButton.Size = new Size(101, 22);
            this.PageSetupButton.Text = "";
            this.PageSetupButton.Click += new EventHandler(this.PageSetupButton_Click);
            // 
            // PrintPreviewButton
            // 
            this.PrintPreviewButton.Image = Properties.Resources.PrintPreview_16;
            this.PrintPreviewButton.ImageTransparentColor = Color.Magenta;
            this.PrintPreviewButton.Name = "PrintPreviewButton";
            this.PrintPreviewButton.Size = new Size(87, 22);
            this.PrintPreviewButton.Text = "";
            this.PrintPreviewButton.ToolTipText = "";
            this.PrintPreviewButton.Click += new EventHandler(this.PrintPreviewButton_Click);
            // 
            // PrintButton
            // 
            this.PrintButton.Image = Properties.Resources.Print_16;
            this.PrintButton.ImageTransparentColor = Color.Magenta;
            this.PrintButton.Name = "PrintButton";
            this.PrintButton.Size = new Size(49, 22);
            this.PrintButton.Text = "";
            this.PrintButton.ToolTipText = "";
            this.PrintButton.Click += new EventHandler(this.PrintButton_Click);
            // 
            // MainToolStrip
            // 
            this.MainToolStrip.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MainToolStrip.Items.AddRange(new ToolStripItem[] {
                this.PrintButton,
                this.PrintPreviewButton,
                this.PageSetupButton,
                this.MainSeparator,
                this.PaperSizeComboBox,
                this.ReportButton,
                this.ExcelButton,
                this.PdfButton,
                this.ToggleFiltersButton});
            this.MainToolStrip.Location = new Point(0, 0);
            this.MainToolStrip.Name = "MainToolStrip";
            this.MainToolStrip.Size = new Size(1093, 25);
            this.MainToolStrip.TabIndex = 7;
            this.MainToolStrip.Text = "";
            // 
            // MainSeparator
            // 
            this.MainSeparator.Name = "MainSeparator";
            this.MainSeparator.Size = new Size(6, 25);
            // 
            // PaperSizeComboBox
            // 
            this.PaperSizeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PaperSizeComboBox.FlatStyle = FlatStyle.Standard;
            this.PaperSizeComboBox.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.PaperSizeComboBox.Items.AddRange(new object[] {
                "",
                ""});
            this.PaperSizeComboBox.Name = "PaperSizeComboBox";
            this.PaperSizeComboBox.Size = new Size(75, 25);
            // 
            // ReportButton
            // 
            this.ReportButton.Image = Properties.Resources.Report_16;
            this.ReportButton.ImageTransparentColor = Color.Magenta;
            this.ReportButton.Name = "ReportButton";
            this.ReportButton.Size = new Size(60, 22);
            this.ReportButton.Text = "";
            this.ReportButton.ToolTipText = "";
            this.ReportButton.Click += new EventHandler(this.ReportButton_Click);
            // 
            // ExcelButton
            // 
            this.ExcelButton.Image = Properties.Resources.Excel_16;
            this.ExcelButton.ImageTransparentColor = Color.Magenta;
            this.ExcelButton.Name = "ExcelButton";
            this.ExcelButton.Size = new Size(102, 22);
            this.ExcelButton.Text = "";
            this.ExcelButton.ToolTipText = "";
            this.ExcelButton.Click += new EventHandler(this.ExcelButton_Click);
            // 
            // PdfButton
            // 
            this.PdfButton.Image = Properties.Resources.Pdf_16;
            this.PdfButton.ImageTransparentColor = Color.Magenta;
            this.PdfButton.Name = "PdfButton";
            this.PdfButton.Size = new Size(92, 22);
            this.PdfButton.Text = "";
            this.PdfButton.ToolTipText = "";
            this.PdfButton.Click += new EventHandler(this.PdfButton_Click);
            // 
            // ToggleFiltersButton
            // 
            this.ToggleFiltersButton.Alignment = ToolStripItemAlignment.Right;
            this.ToggleFiltersButton.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.ToggleFiltersButton.Image = Properties.Resources.up_1_16;
            this.ToggleFiltersButton.ImageScaling = ToolStripItemImageScaling.None;
            this.ToggleFiltersButton.ImageTransparentColor = Color.Magenta;
            this.ToggleFiltersButton.Name = "ToggleFiltersButton";
            this.ToggleFiltersButton.Size = new Size(23, 22);
            this.ToggleFiltersButton.Click += new EventHandler(this.ToggleFiltersButton_Click);
            // 
            // ExcelSaveFileDialog
            // 
            this.ExcelSaveFileDialog.FileName = "";
            this.ExcelSaveFileDialog.Filter = "";
            // 
            // FilterToolStrip
            // 
            this.FilterToolStrip.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FilterToolStrip.Items.AddRange(new ToolStripItem[] {
                this.TafsiliGroupLabel,
                this.TafsiliGroupComboBox,
                this.MoeenLabel,
                this.MoeenComboBox,
                this.FromDateLabel,
                this.FromDatePicker,
                this.ToDateLabel,
                this.ToDatePicker,
                this.PeriodLabel,
                this.PeriodComboBox});
            this.FilterToolStrip.Location = new Point(0, 25);
            this.FilterToolStrip.Name = "FilterToolStrip";
            this.FilterToolStrip.Size = new Size(1093, 25);
            this.FilterToolStrip.TabIndex = 10;
            this.FilterToolStrip.Text = "";
            // 
            // TafsiliGroupLabel
            // 
            this.TafsiliGroupLabel.Name = "TafsiliGroupLabel";
            this.TafsiliGroupLabel.Size = new Size(78, 22);
            this.TafsiliGroupLabel.Text = "";
            // 
            // TafsiliGroupComboBox
            // 
            this.TafsiliGroupComboBox.DropDownHeight = 300;
            this.TafsiliGroupComboBox.DropDownWidth = 150;
            this.TafsiliGroupComboBox.FlatStyle = FlatStyle.Standard;
            this.TafsiliGroupComboBox.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TafsiliGroupComboBox.HighlightMatches = false;
            this.TafsiliGroupComboBox.IntegralHeight = false;
            this.TafsiliGroupComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.TafsiliGroupComboBox.Name = "TafsiliGroupComboBox";
            this.TafsiliGroupComboBox.Size = new Size(121, 25);
            this.TafsiliGroupComboBox.SelectedIndexChanged += new EventHandler(this.TafsiliGroupComboBox_SelectedIndexChanged);
            // 
            // MoeenLabel
            // 
            this.MoeenLabel.Name = "MoeenLabel";
            this.MoeenLabel.Size = new Size(45, 22);
            this.MoeenLabel.Text = "";
            // 
            // MoeenComboBox
            // 
            this.MoeenComboBox.DropDownHeight = 300;
            this.MoeenComboBox.DropDownWidth = 250;
            this.MoeenComboBox.FlatStyle = FlatStyle.Standard;
            this.MoeenComboBox.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.MoeenComboBox.HighlightMatches = false;
            this.MoeenComboBox.IntegralHeight = false;
            this.MoeenComboBox.MatchingMethod = StringMatchingMethod.UseRegexs;
            this.MoeenComboBox.Name = "MoeenComboBox";
            this.MoeenComboBox.Size = new Size(200, 25);
            // 
            // FromDateLabel
            // 
            this.FromDateLabel.Name = "FromDateLabel";
            this.FromDateLabel.Size = new Size(44, 22);
            this.FromDateLabel.Text = "";
            // 
            // FromDatePicker
            // 
            this.FromDatePicker.BackColor = SystemColors.Window;
            this.FromDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.FromDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.FromDatePicker.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.FromDatePicker.ForeColor = SystemColors.WindowText;
            this.FromDatePicker.Name = "FromDatePicker";
            this.FromDatePicker.RightToLeft = RightToLeft.No;
            this.FromDatePicker.Size = new Size(100, 22);
            this.FromDatePicker.UsePersianFormat = true;
            // 
            // ToDateLabel
            // 
            this.ToDateLabel.Name = "ToDateLabel";
            this.ToDateLabel.Size = new Size(44, 22);
            this.ToDateLabel.Text = "";
            // 
            // ToDatePicker
            // 
            this.ToDatePicker.BackColor = SystemColors.Window;
            this.ToDatePicker.CalendarRightToLeft = RightToLeft.Yes;
            this.ToDatePicker.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.ToDatePicker.Font = new Font("", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.ToDatePicker.ForeColor = SystemColors.WindowText;
            this.ToDatePicker.Name = "ToDatePicker";
            this.ToDatePicker.RightToLeft = RightToLeft.No;
            this.ToDatePicker.Size = new Size(100, 22);
            this.ToDatePicker.UsePersianFormat = true;
            // 
            // PeriodLabel
            // 
            this.PeriodLabel.Name = "PeriodLabel";
            this.PeriodLabel.Size = new Size(61, 22);
            this.PeriodLabel.Text = "";
            // 
            // PeriodComboBox
            // 
            this.PeriodComboBox.AutoSize = false;
            this.PeriodComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.PeriodComboBox.FlatStyle = FlatStyle.Standard;
            this.PeriodComboBox.Font = new Font("", 9F);
            this.PeriodComboBox.Items.AddRange(new object[] {
                "",
                "",
                "",
                "",
                "",
                "",
                "",
                ""});
            this.PeriodComboBox.Name = "PeriodComboBox";
            this.PeriodComboBox.Size = new Size(80, 22);
            this.PeriodComboBox.SelectedIndexChanged += new EventHandler(this.PeriodComboBox_SelectedIndexChanged);
            // 
            // ReportWebBrowser
            // 
            this.ReportWebBrowser.Dock = DockStyle.Fill;
            this.ReportWebBrowser.Location = new Point(0, 75);
            this.ReportWebBrowser.MinimumSize = new Size(20, 20);
            this.ReportWebBrowser.Name = "ReportWebBrowser";
            this.ReportWebBrowser.Size = new Size(1093, 287);
            this.ReportWebBrowser.TabIndex = 11;
            // 
            // OptionsToolStrip
            // 
            this.OptionsToolStrip.Items.AddRange(new ToolStripItem[] {
                this.PreviousBalanceCheckBox,
                this.ExtraDocumentsCheckBox,
                this.ShowTafsiliCheckBox,
                this.CodeTypeLabel,
                this.CodeTypeComboBox});
            this.OptionsToolStrip.Location = new Point(0, 50);
            this.OptionsToolStrip.Name = "OptionsToolStrip";
            this.OptionsToolStrip.Size = new Size(1093, 25);
            this.OptionsToolStrip.TabIndex = 12;
            this.OptionsToolStrip.Text = "";
            // 
            // PreviousBalanceCheckBox
            // 
            this.PreviousBalanceCheckBox.BackColor = Color.Transparent;
            this.PreviousBalanceCheckBox.Checked = true;
            this.PreviousBalanceCheckBox.CheckState = CheckState.Checked;
            this.PreviousBalanceCheckBox.Font = new Font("", 9F);
            this.PreviousBalanceCheckBox.Name = "PreviousBalanceCheckBox";
            this.PreviousBalanceCheckBox.Size = new Size(127, 22);
            this.PreviousBalanceCheckBox.Text = "";
            // 
            // ExtraDocumentsCheckBox
            // 
            this.ExtraDocumentsCheckBox.BackColor = Color.Transparent;
            this.ExtraDocumentsCheckBox.Checked = false;
            this.ExtraDocumentsCheckBox.CheckState = CheckState.Unchecked;
            this.ExtraDocumentsCheckBox.Font = new Font("", 9F);
            this.ExtraDocumentsCheckBox.Margin = new Padding(0, 1, 2, 2);
            this.ExtraDocumentsCheckBox.Name = "ExtraDocumentsCheckBox";
            this.ExtraDocumentsCheckBox.Size = new Size(161, 22);
            this.ExtraDocumentsCheckBox.Text = "";
            // 
            // ShowTafsiliCheckBox
            // 
            this.ShowTafsiliCheckBox.BackColor = Color.Transparent;
            this.ShowTafsiliCheckBox.Checked = true;
            this.ShowTafsiliCheckBox.CheckState = CheckState.Checked;
            this.ShowTafsiliCheckBox.Font = new Font("", 9F);
            this.ShowTafsiliCheckBox.Margin = new Padding(0, 1, 2, 2);
            this.ShowTafsiliCheckBox.Name = "ShowTafsiliCheckBox";
            this.ShowTafsiliCheckBox.Size = new Size(106, 22);
            this.ShowTafsiliCheckBox.Text = "";
            // 
            // CodeTypeComboBox
            // 
            this.CodeTypeComboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            this.CodeTypeComboBox.FlatStyle = FlatStyle.Standard;
            this.CodeTypeComboBox.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.CodeTypeComboBox.Items.AddRange(new object[] {
                "",
                "",
                ""});
            this.CodeTypeComboBox.Name = "CodeTypeComboBox";
            this.CodeTypeComboBox.Size = new Size(125, 25);
            // 
            // CodeTypeLabel
            // 
            this.CodeTypeLabel.Name = "CodeTypeLabel";
            this.CodeTypeLabel.Size = new Size(87, 22);
            this.CodeTypeLabel.Text = "";
            // 
            // DaftarMoeenReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1093, 362);
            this.Controls.Add(this.ReportWebBrowser);
            this.Controls.Add(this.OptionsToolStrip);
            this.Controls.Add(this.FilterToolStrip);
            this.Controls.Add(this.MainToolStrip);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "DaftarMoeenReportForm";
            this.Text = "";
            this.Load += new EventHandler(this.DaftarMoeenReportForm_Load);
            this.KeyDown += new KeyEventHandler(this.DaftarMoeenReportForm_KeyDown);
            this.MainToolStrip.ResumeLayout(false);
            this.MainToolStrip.PerformLayout();
            this.FilterToolStrip.ResumeLayout(false);
            this.FilterToolStrip.PerformLayout();
            this.OptionsToolStrip.ResumeLayout(false);
            this.OptionsToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
