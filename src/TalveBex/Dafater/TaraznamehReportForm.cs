/*
 * Shows account balances for a date range as a two-column report in an embedded browser.
 * ShowReport runs the query from GetQuery through Utils.GetDateCmd and keeps one summed amount per
 * known type code. It then puts each code in the left or right column by its sign, adds totals and
 * summary rows, and renders the HTML from BalanceSheetReport.BuildHtml. The six list fields are
 * rebuilt on every run. Printing, preview and PDF export all work on whatever the browser
 * currently holds, so a report must be shown before the PDF export will run. Toolbar clicks and
 * Ctrl shortcuts call the same handlers.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using ValdaLor.Classes;
using TalveBex.Properties;

namespace TalveBex.Dafater
{
    public partial class TaraznamehReportForm : LocalForm
    {
        /// <summary>
        /// Parallel lists filled by ShowReport: each code list lines up index by index with its
        /// amount list, and summaryTitles with summaryAmounts.
        /// </summary>
        private List<string> leftCodes;
        private List<string> rightCodes;
        private List<string> summaryTitles;
        private List<string> leftAmounts;
        private List<string> rightAmounts;
        private List<string> summaryAmounts;

        /// <summary>
        /// SetFormFont runs after InitializeComponent, so every designer-created control already
        /// exists when the form font is applied.
        /// </summary>
        public TaraznamehReportForm()
        {
            InitializeComponent();
            ValdaLor.Classes.ControlTools.SetFormFont(this);
        }

        /// <summary>
        /// A PaperSize of 1 selects A5 (index 1) and 2 selects A4 (index 0); any other value leaves
        /// nothing selected, which ShowReport treats as large paper.
        /// </summary>
        void TaraznamehReportForm_Load(object sender, System.EventArgs e) {
            if (Utils.DisplayData.PaperSize == 1) {
                paperSizeComboBox.SelectedIndex = 1;
            }

            if (Utils.DisplayData.PaperSize == 2) {
                paperSizeComboBox.SelectedIndex = 0;
            }

            // Setting the index raises PeriodComboBox_SelectedIndexChanged, which fills both date
            // pickers before the user sees the form.
            periodComboBox.SelectedIndex = 4;

            if (Utils.DisplayData.DateLanguage == 1) {
                fromDatePicker.UsePersianFormat = false;
                toDatePicker.UsePersianFormat = false;
            }

            // With the checkbox hidden it keeps its designer default of unchecked, so overhead
            // stays 0 in the report.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Finance || TalveBex.AppConstants.Software == Constants.Softwares.Loan)
                overheadCheckBox.Visible = false;
        }

        void PageSetupButton_Click(object sender, System.EventArgs e) {
            reportBrowser.ShowPageSetupDialog();
        }

        void PrintButton_Click(object sender, System.EventArgs e) {
            reportBrowser.ShowPrintDialog();
        }

        void PreviewButton_Click(object sender, System.EventArgs e) {
            reportBrowser.ShowPrintPreviewDialog();
        }

        void ShowButton_Click(object sender, System.EventArgs e) {
            ShowReport();
        }

        /// <summary>
        /// New lists are created on each call, so showing the report again replaces the earlier
        /// rows instead of appending to them.
        /// </summary>
        void ShowReport() {
            leftCodes = new List<string>();
            rightCodes = new List<string>();
            summaryTitles = new List<string>();
            leftAmounts = new List<string>();
            rightAmounts = new List<string>();
            summaryAmounts = new List<string>();

            DateTime? fromDate = fromDatePicker.Value;
            DateTime? toDate = toDatePicker.Value;

            // An empty picker leaves its part out of the title; with both empty the title is an
            // empty string.
            string title = "";

            if (fromDate != null)
                title += "از تاریخ: " + DateTools.ToDateString(DateTools.ToDisplayDate(fromDate.Value));

            if (toDate != null)
                title += " تا تاریخ: " + DateTools.ToDateString(DateTools.ToDisplayDate(toDate.Value));

            // Only index 1 (A5) selects the small layout; A4 or no selection keeps the large one.
            bool largePaper = true;

            if (paperSizeComboBox.SelectedIndex == 1)
                largePaper = false;

            // Each variable holds the grouped sum for one type code. A code with no row in the
            // result stays 0, and that still decides its column below.
            double account121 = 0;
            double account151 = 0;
            double account122 = 0;
            double account123 = 0;
            double account614 = 0;
            double account621 = 0;
            double account152 = 0;
            double account128 = 0;
            double account611 = 0;
            double account126 = 0;
            double account131 = 0;
            double account141 = 0;
            double account514 = 0;
            double account511 = 0;
            double account212 = 0;
            double account311 = 0;
            double overhead = 0;

            ValdaLor.Code.Utils.OpenConnection();
            // The two ? placeholders in GetQuery are the Date bounds, filled from fromDate and
            // toDate in that order.
            OleDbDataReader reader = Utils.GetDateCmd(GetQuery(), "Date", fromDate, toDate).ExecuteReader();

            while (reader.Read()) {
                // Any type code not named in the switch is read and ignored. GROUP BY gives one
                // row per code, so each case is assigned at most once.
                double amount = double.Parse(reader["Amount"].ToString());
                string typeCode = reader["TypeCode"].ToString();

                // Codes 122, 621, 152, 131, 514 and 311 are negated as they are read, which flips
                // the sign used by the tests below. For example, a sum of -300 for 122 is stored
                // as 300.
                switch (typeCode) {
                    case "121":
                        account121 = amount;
                        break;
                    case "151":
                        account151 = amount;
                        break;
                    case "123":
                        account123 = amount;
                        break;
                    case "122":
                        account122 = amount * -1;
                        break;
                    case "614":
                        account614 = amount;
                        break;
                    case "621":
                        account621 = amount * -1;
                        break;
                    case "126":
                        account126 = amount;
                        break;
                    case "611":
                        account611 = amount;
                        break;
                    case "128":
                        account128 = amount;
                        break;
                    case "152":
                        account152 = amount * -1;
                        break;
                    case "131":
                        account131 = amount * -1;
                        break;
                    case "141":
                        account141 = amount;
                        break;
                    case "514":
                        account514 = amount * -1;
                        break;
                    case "511":
                        account511 = amount;
                        break;
                    case "212":
                        account212 = amount;
                        break;
                    case "311":
                        account311 = amount * -1;
                        break;
                }
            }

            reader.Close();

            // Overhead is added to 212 before the 212 sign tests, so it can move that row between
            // columns. For example, 212 = -100 with overhead 250 gives 150 on the right.
            if (overheadCheckBox.Checked) {
                overhead = ProductionOverhead.Calculate();
                account212 += overhead;
            }

            // The connection closes only after the overhead calculation has run.
            TalveBex.Common.SqlHelper.Connection.Close();

            double leftTotal = 0;
            double rightTotal = 0;

            // A code whose stored value is zero or negative goes in the left column, negated so
            // that it prints as a positive amount. For example, account121 = -500 shows 500 and
            // adds 500 to leftTotal. Zero counts as left for 121 and 151.
            if (account121 <= 0) {
                leftCodes.Add("121");
                leftAmounts.Add(Utils.ToNumberString(-account121, true));
                leftTotal -= account121;
            }

            if (account151 <= 0) {
                leftCodes.Add("151");
                leftAmounts.Add(Utils.ToNumberString(-account151, true));
                leftTotal -= account151;
            }

            // The strict comparisons for 126 and 611 (< here, > on the right) mean a zero balance
            // appears in neither column.
            if (account126 < 0) {
                leftCodes.Add("126");
                leftAmounts.Add(Utils.ToNumberString(-account126, true));
                leftTotal -= account126;
            }

            if (account611 < 0) {
                leftCodes.Add("611");
                leftAmounts.Add(Utils.ToNumberString(-account611, true));
                leftTotal -= account611;
            }

            // 122 and 152 are always listed on the left, even when zero, and are added with their
            // stored sign.
            leftCodes.Add("122");
            leftAmounts.Add(Utils.ToNumberString(account122, true));
            leftTotal += account122;

            leftCodes.Add("152");
            leftAmounts.Add(Utils.ToNumberString(account152, true));
            leftTotal += account152;

            if (account621 > 0) {
                leftCodes.Add("621");
                leftAmounts.Add(Utils.ToNumberString(account621, true));
                leftTotal += account621;
            }

            if (account131 > 0) {
                leftCodes.Add("131");
                leftAmounts.Add(Utils.ToNumberString(account131, true));
                leftTotal += account131;
            }

            // 514 and 311 appear whenever they are nonzero, with their stored sign, so a negative
            // value lowers leftTotal.
            if (account514 != 0) {
                leftCodes.Add("514");
                leftAmounts.Add(Utils.ToNumberString(account514, true));
                leftTotal += account514;
            }

            if (account311 != 0) {
                leftCodes.Add("311");
                leftAmounts.Add(Utils.ToNumberString(account311, true));
                leftTotal += account311;
            }

            // This row is labelled with the CompanyType value instead of a fixed code. A zero
            // value lands here on the left.
            if (account212 <= 0) {
                leftCodes.Add(Utils.DisplayData.CompanyType);
                leftAmounts.Add(Utils.ToNumberString(-account212, true));
                leftTotal -= account212;
            }

            // The right column mirrors the left: a strictly positive value is listed as is and
            // added to rightTotal.
            if (account121 > 0) {
                rightCodes.Add("121");
                rightAmounts.Add(Utils.ToNumberString(account121, true));
                rightTotal += account121;
            }

            if (account151 > 0) {
                rightCodes.Add("151");
                rightAmounts.Add(Utils.ToNumberString(account151, true));
                rightTotal += account151;
            }

            if (account126 > 0) {
                rightCodes.Add("126");
                rightAmounts.Add(Utils.ToNumberString(account126, true));
                rightTotal += account126;
            }

            if (account611 > 0) {
                rightCodes.Add("611");
                rightAmounts.Add(Utils.ToNumberString(account611, true));
                rightTotal += account611;
            }

            // 123 and 128 are always listed on the right, even when zero.
            rightCodes.Add("123");
            rightAmounts.Add(Utils.ToNumberString(account123, true));
            rightTotal += account123;

            rightCodes.Add("128");
            rightAmounts.Add(Utils.ToNumberString(account128, true));
            rightTotal += account128;

            if (account141 != 0) {
                rightCodes.Add("141");
                rightAmounts.Add(Utils.ToNumberString(account141, true));
                rightTotal += account141;
            }

            if (account511 != 0) {
                rightCodes.Add("511");
                rightAmounts.Add(Utils.ToNumberString(account511, true));
                rightTotal += account511;
            }

            if (account212 > 0) {
                rightCodes.Add(Utils.DisplayData.CompanyType);
                rightAmounts.Add(Utils.ToNumberString(account212, true));
                rightTotal += account212;
            }

            // Each title is added together with its amount, so index i of summaryTitles matches
            // index i of summaryAmounts.
            summaryTitles.Add("جمع جزء");
            summaryAmounts.Add(Utils.ToNumberString(leftTotal, true));

            summaryTitles.Add("جمع کل");
            summaryAmounts.Add(Utils.ToNumberString(rightTotal, true));

            summaryTitles.Add("سربار تولید");
            summaryAmounts.Add(Utils.ToNumberString(overhead, true));

            // account614 appears only in these summary rows and never in either column.
            summaryTitles.Add("پس انداز اقساط");
            summaryAmounts.Add(Utils.ToNumberString(account614, true));

            summaryTitles.Add("جمع حسابهای موقت");
            // The last two rows combine overhead with leftTotal and account614 with rightTotal.
            summaryAmounts.Add(Utils.ToNumberString(overhead + leftTotal, true));

            summaryTitles.Add("جمع حسابهای دائم");
            summaryAmounts.Add(Utils.ToNumberString(account614 + rightTotal, true));

            reportBrowser.Refresh();
            reportBrowser.DocumentText = BalanceSheetReport.BuildHtml(title, summaryTitles, summaryAmounts, leftCodes, leftAmounts, rightCodes, rightAmounts, largePaper);
        }

        /// <summary>
        /// An empty DocumentText means no report has been rendered yet, so the export stops with an
        /// error message.
        /// </summary>
        void PdfButton_Click(object sender, System.EventArgs e) {
            if (reportBrowser.DocumentText == "") {
                MessageBoxFa.Show("در ابتدا گزارش را نمایش دهید", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            Utils.ExportPdf(reportBrowser);
        }

        /// <summary>
        /// Index 0 is the placeholder entry and leaves the dates as they are. For other indexes,
        /// both dates start at today's midnight and Utils.SetDates adjusts them through ref
        /// according to the index.
        /// </summary>
        void PeriodComboBox_SelectedIndexChanged(object sender, System.EventArgs e) {
            if (periodComboBox.SelectedIndex > 0) {
                DateTime? startDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);
                DateTime? endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, DateTime.Today.Day);

                Utils.SetDates(periodComboBox.SelectedIndex, ref startDate, ref endDate);
                
                fromDatePicker.Value = startDate;
                toDatePicker.Value = endDate;
            }
        }

        /// <summary>
        /// TypeCode is bounded by string comparison: from CompanyType up to CompanyType followed by
        /// "9999". The Closing ref is always excluded. Inventory is excluded except under Finance
        /// and Loan, loan refs are excluded under Loan and AS, and production refs under AS only.
        /// The parenthesis opened before the first Ref is closed just before the date filter.
        /// </summary>
        string GetQuery() {
            string query = "SELECT TypeCode, SUM(OldCredit-OldDebtor) As Amount FROM tblAccountDetail WHERE TypeCode>='" + Utils.DisplayData.CompanyType + "' AND TypeCode<='" + Utils.DisplayData.CompanyType + "9999' AND (Ref<>" + RefCodes.Closing + " ";

            if (TalveBex.AppConstants.Software != Constants.Softwares.Finance && TalveBex.AppConstants.Software != Constants.Softwares.Loan)
                query += "  AND Ref<>" + RefCodes.Inventory;

            if (TalveBex.AppConstants.Software == Constants.Softwares.Loan || TalveBex.AppConstants.Software == Constants.Softwares.AS)
                query +=
                    " AND Ref<>" + RefCodes.Loan;

            if (TalveBex.AppConstants.Software == Constants.Softwares.AS)
                query += " AND Ref<>" + RefCodes.Production;

            query += ") AND Date>=? AND Date<=?  GROUP BY TypeCode";

            return query;
        }

        /// <summary>
        /// KeyPreview is set in the designer, so the form sees these keys before child controls do.
        /// Ctrl+T goes through PdfButton_Click so the empty-report check still applies.
        /// </summary>
        void TaraznamehReportForm_KeyDown(object sender, KeyEventArgs e) {
            if (e.Control && e.KeyCode == Keys.R)
                ShowReport();
            if (e.Control && e.KeyCode == Keys.P)
                reportBrowser.ShowPrintDialog();
            if (e.Control && e.KeyCode == Keys.Q)
                reportBrowser.ShowPrintPreviewDialog();
            if (e.Control && e.KeyCode == Keys.T)
                PdfButton_Click(sender, e);
        }

        /// <summary>
        /// The filter strip starts visible with the up arrow; each click flips its visibility and
        /// switches between the down and up arrow images.
        /// </summary>
        void ToggleFilterButton_Click(object sender, System.EventArgs e) {
            if (filterToolStrip.Visible) {
                filterToolStrip.Visible = false;
                toggleFilterButton.Image = Resources.down_1_16;
                return;
            }

            filterToolStrip.Visible = true;
            toggleFilterButton.Image = Resources.up_1_16;
        }
    }
}
