/*
 * Builds a chart of invoice totals over a chosen date range and shows it as an HTML page in a
 * WebBrowser. Load sets the default chart type, grouping, paper size and date range, and picking a
 * period in the date combo fills both date pickers. CreateChartPage runs from the view button or
 * Ctrl+R. It reads one summed amount per invoice date, gives each row month, season and year keys
 * under the date-language setting, and passes the rows to Chart.GetChartData for grouping.
 * StatementPrinter.BuildChartReport then renders the page. header and itemList hold the table of
 * the last view for the Excel export, while print, preview, page setup and PDF act on the page the
 * browser currently shows.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Charting
{
    public partial class FactorChartForm : LocalForm
    {
        /// <summary>
        /// Column titles of the last view: row number, the grouping's title and the amount in the
        /// current currency. The Excel export writes them as its header row.
        /// </summary>
        List<string> header = new List<string>();
        /// <summary>
        /// Rows that Chart.GetTableRows made for the last view, one string array per grouped point,
        /// exported under header.
        /// </summary>
        List<string[]> itemList = new List<string[]>();

        public FactorChartForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        private void FactorChartForm_Load(object sender, EventArgs e)
        {
            // Defaults: the first chart type (column) and monthly grouping at index 1.
            this.cmbChartType.SelectedIndex = 0;
            this.cmbGroup.SelectedIndex = 1;

            // The paper-size setting maps in reverse, so 1 selects A5 and 2 selects A4.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
                this.PaperSize.SelectedIndex = 1;
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
                this.PaperSize.SelectedIndex = 0;

            // A one-month range is set first; on DateLanguage 1, the Gregorian setting, both
            // pickers also drop the Persian format.
            this.StartDate.Value = DateTime.Today.AddMonths(-1);
            this.EndDate.Value = DateTime.Today;
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                StartDate.UsePersianFormat = false;
                EndDate.UsePersianFormat = false;
            }

            // Setting the index fires cmbDate_SelectedIndexChanged, which replaces the one-month
            // default with the current year, as the finance chart does.
            this.cmbDate.SelectedIndex = 4;
        }

        private void cmbPrint_Click(object sender, EventArgs e)
        {
            webChart.ShowPrintDialog();
        }

        private void cmdPrintPreview_Click(object sender, EventArgs e)
        {
            webChart.ShowPrintPreviewDialog();
        }

        private void cmdPageSetup_Click(object sender, EventArgs e)
        {
            webChart.ShowPageSetupDialog();
        }

        private void cmdView_Click(object sender, EventArgs e)
        {
            CreateChartPage();
        }

        /// <summary>
        /// Sums the invoice rows (count times price) per invoice date in the chosen range, groups
        /// the sums by day, month, season or year and shows them as a chart.
        /// </summary>
        private void CreateChartPage()
        {
            // The pickers give nullable values; the title gets a from or to line only for an end
            // that has a value.
            DateTime? startDate = this.StartDate.Value;
            DateTime? endDate = this.EndDate.Value;
            // Both lists are recreated on every view, and the Excel export reads them later.
            header = new List<string>();
            itemList = new List<string[]>();

            // Chart title; its NewLine separators become <br> when the HTML page is built.
            string moreConditions = "نمودار فاکتورها";
            if (startDate != null)
                moreConditions += Environment.NewLine + "از تاریخ: " + Utilities.DateTools.LocalizeDateDigits(Utilities.DateTools.ToPersianDateString((DateTime)startDate));
            if (endDate != null)
                moreConditions += Environment.NewLine + "تا تاریخ: " + Utilities.DateTools.LocalizeDateDigits(Utilities.DateTools.ToPersianDateString((DateTime)endDate));

            // Only A5, at index 1, turns the page to the small size.
            bool legend = PaperSize.SelectedIndex != 1;

            // With monthly grouping the header becomes row number, month, then the amount label
            // with the currency name appended.
            header.Add("ردیف");
            if (cmbGroup.SelectedIndex == 0)
                header.Add("تاریخ");
            else if (cmbGroup.SelectedIndex == 1)
                header.Add("ماه");
            else if (cmbGroup.SelectedIndex == 2)
                header.Add("فصل");
            else if (cmbGroup.SelectedIndex == 3)
                header.Add("سال");
            header.Add("مبلغ بر اساس " + ValdaLor.Controls.CurrencyLabel.Currency);

            ValdaLor.Code.Utils.OpenConnection();
            // The query sums Number times Price over each invoice's rows and groups by FactorDate,
            // so each row read is one date's total. GetDateCmd receives the query with its $W
            // marker, the date column name and both dates.
            OleDbDataReader dr = ValdaLor.Code.Utils.GetDateCmd("SELECT Factors.FactorDate, SUM(FactorValue.[Number] * FactorValue.Price) AS TotalAmount FROM Factors INNER JOIN FactorValue ON FactorValue.FactorID = Factors.FactorID WHERE 1=1 $W GROUP BY Factors.FactorDate", "Factors.FactorDate", startDate, endDate).ExecuteReader();
            List<ChartData> data = new List<ChartData>();
            while (dr.Read())
            {
                ChartData chartData = new ChartData();
                chartData.date = DateTime.Parse(dr["FactorDate"].ToString());
                // A NULL sum is read as 0 rather than failing in double.Parse.
                chartData.amount = dr["TotalAmount"] == DBNull.Value ? 0 : double.Parse(dr["TotalAmount"].ToString());
                if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
                {
                    // On the Gregorian setting the month key is the year times 100 plus the month.
                    chartData.month = int.Parse(chartData.date.Year.ToString() + chartData.date.Month.ToString("00"));
                    chartData.season = Utilities.DateTools.GetGregorianYearQuarter(chartData.date);
                    chartData.year = chartData.date.Year;
                }
                else
                {
                    // The Persian setting takes all three keys from DateTools instead.
                    chartData.month = Utilities.DateTools.GetPersianYearMonth(chartData.date);
                    chartData.season = Utilities.DateTools.GetPersianYearQuarter(chartData.date);
                    chartData.year = Utilities.DateTools.GetPersianYear(chartData.date);
                }
                data.Add(chartData);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();

            // The combo index is shifted by one, so daily to yearly is passed as 1 to 4.
            List<ChartData> dataGroup = ValdaLor.Classes.Chart.GetChartData(cmbGroup.SelectedIndex + 1, data, StartDate.Value, EndDate.Value);

            // Unlike GetChartData, GetTableRows receives the combo index without the shift.
            itemList.AddRange(ValdaLor.Classes.Chart.GetTableRows(dataGroup, cmbGroup.SelectedIndex));

            // The chart needs at least three grouped points; with fewer the user is told which
            // grouping was used and the browser keeps its earlier page.
            if (dataGroup.Count < 3)
            {
                MessageBoxFa.Show(GetGroupMessage(), "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                return;
            }

            // The page is replaced only when at least three points exist, so the message path
            // leaves the earlier chart showing.
            webChart.Refresh();
            // legend is false only for A5, and the chart model and shifted grouping code are
            // passed along with the title.
            webChart.DocumentText = ReportPrinting.StatementPrinter.BuildChartReport(moreConditions.Replace(Environment.NewLine, "<br>"), header, dataGroup, legend, GetChartModel(), cmbGroup.SelectedIndex + 1);
        }

        private string GetGroupMessage()
        {
            string title = "";
            if (cmbGroup.SelectedIndex == 0)
                title = "تجمیع بر اساس تاریخ";
            else if (cmbGroup.SelectedIndex == 1)
                title = "تجمیع بر اساس ماه";
            else if (cmbGroup.SelectedIndex == 2)
                title = "تجمیع بر اساس فصل";
            else if (cmbGroup.SelectedIndex == 3)
                title = "تجمیع بر اساس سال";
            // With monthly grouping the message reads "تجمیع بر اساس ماه کمتر از سه مقدار دارد".
            return title + " کمتر از سه مقدار دارد";
        }

        private ValdaLor.Classes.Chart.ChartModel GetChartModel()
        {
            // Column is kept for index 0 and for any index not matched below.
            ValdaLor.Classes.Chart.ChartModel chartModel = ValdaLor.Classes.Chart.ChartModel.Column;
            if (cmbChartType.SelectedIndex == 1)
                chartModel = ValdaLor.Classes.Chart.ChartModel.Line;
            else if (cmbChartType.SelectedIndex == 2)
                chartModel = ValdaLor.Classes.Chart.ChartModel.Bar;
            else if (cmbChartType.SelectedIndex == 3)
                chartModel = ValdaLor.Classes.Chart.ChartModel.Area;
            else if (cmbChartType.SelectedIndex == 4)
                chartModel = ValdaLor.Classes.Chart.ChartModel.Scatter;
            else if (cmbChartType.SelectedIndex == 5)
                chartModel = ValdaLor.Classes.Chart.ChartModel.Pie;
            else if (cmbChartType.SelectedIndex == 6)
                chartModel = ValdaLor.Classes.Chart.ChartModel.Pie3D;
            return chartModel;
        }

        private void cmdExcel_Click(object sender, EventArgs e)
        {
            // Export needs a shown page and a filled header; header is empty only before the first
            // view, since each view adds at least two titles.
            if (webChart.DocumentText == "" || header.Count == 0)
            {
                MessageBoxFa.Show("گزارشی جهت ایجاد فایل Excel وجود ندارد", "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // The dialog's filter offers only .xls, and nothing is written if the user cancels.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                ValdaLor.Code.Utils.ExportExcel(saveFileDialog1.FileName, header, itemList);
        }

        private void cmdPDF_Click(object sender, EventArgs e)
        {
            if (webChart.DocumentText == "")
            {
                MessageBoxFa.Show("گزارشی جهت ایجاد فایل Pdf وجود ندارد", "هشدار", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            // ExportPdf is given the browser control itself, not the header and rows.
            ValdaLor.Code.Utils.ExportPdf(webChart);
        }

        /// <summary>
        /// Index 0 keeps the dates as typed; other indexes let SetDates fill both ends.
        /// </summary>
        private void cmbDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the custom range; indexes 1 to 4 are today, this week, this month and
            // this year. SetDates receives both ends preset to today and may overwrite them
            // through ref.
            if (cmbDate.SelectedIndex > 0)
            {
                DateTime? d1 = DateTime.Today;
                DateTime? d2 = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(cmbDate.SelectedIndex, ref d1, ref d2);
                StartDate.Value = d1;
                EndDate.Value = d2;
            }
        }

        /// <summary>
        /// Ctrl+R shows the chart, Ctrl+P prints and Ctrl+Q previews.
        /// </summary>
        private void FactorChartForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Each shortcut needs Ctrl and calls the same code as the matching toolbar button.
            if (e.Control && e.KeyCode == Keys.R)
                CreateChartPage();
            else if (e.Control && e.KeyCode == Keys.P)
                webChart.ShowPrintDialog();
            else if (e.Control && e.KeyCode == Keys.Q)
                webChart.ShowPrintPreviewDialog();
        }
    }
}
