/*
 * Builds a per-period financial report from document rows and shows it as an HTML chart or table
 * in the embedded browser. On load the form sets default selections and fills the person and store
 * filter lists from tb_Person; choosing a buyer then reloads the customer list. The view command
 * runs CreateChartPage, which turns the filters into SQL, sums debit minus credit per document
 * date, groups the sums by day, month, quarter or year and renders them. CreateChartPage also
 * fills the header and itemList fields that the Excel export reads, so a report has to be viewed
 * before it can be exported.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.MdiTabStrip;
using TalveBex;
using ValdaLor.Controls;
using ValdaLor.Forms;

namespace TalveBex.Charting
{
    public partial class FinanceChartForm : LocalForm
    {
        /// <summary>
        /// The combos display items through ToString, so they show personName while the code stays
        /// available. Index 0 of each filter combo holds a plain placeholder string, not a Person,
        /// so every cast below is guarded by SelectedIndex &gt; 0 and a try/catch.
        /// </summary>
        private struct Person
        {
            public int personCode;
            public string personName;
            public override string ToString()
            {
                return personName;
            }
        }
        /// <summary>
        /// CreateChartPage replaces this list and the one below on each run, and cmdExcel_Click
        /// exports them. Until a report has been built, both lists are empty.
        /// </summary>
        List<string> header = new List<string>();
        List<string[]> itemList = new List<string[]>();
        public FinanceChartForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        #region FinanceChartForm_Load
        /// <summary>
        /// Setting SelectedIndex here raises the handlers wired in the designer. cmbChartForm
        /// enables the chart type box, and cmbQuery index 0 shows the buyer and customer filters
        /// while hiding the seller and store filters.
        /// </summary>
        private void FinanceChartForm_Load(object sender, EventArgs e)
        {
            this.cmbChartForm.SelectedIndex = 0;
            this.cmbChartType.SelectedIndex = 0;
            this.cmbGroup.SelectedIndex = 1;
            this.cmbQuery.SelectedIndex = 0;

            // A PaperSize setting of 1 selects A5 and 2 selects A4. Any other value leaves no
            // paper size selected, which CreateChartPage treats like A4 because the legend is only
            // turned off for index 1.
            if (ValdaLor.Code.Utils.DisplayData.PaperSize == 1)
                this.PaperSize.SelectedIndex = 1;
            else if (ValdaLor.Code.Utils.DisplayData.PaperSize == 2)
                this.PaperSize.SelectedIndex = 0;

            this.StartDate.Value = DateTime.Today.AddMonths(-1);
            this.EndDate.Value = DateTime.Today;
            // DateLanguage 1 switches the pickers to Gregorian display. CreateChartPage checks the
            // same setting to decide between Gregorian and Persian month, quarter and year keys.
            if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
            {
                StartDate.UsePersianFormat = false;
                EndDate.UsePersianFormat = false;
            }

            // Assigning index 4 raises cmbDate_SelectedIndexChanged, which replaces the two dates
            // set above with the range that SetDates computes for that choice.
            this.cmbDate.SelectedIndex = 4;

            // The branch restriction is added only to the buyer query below. The seller,
            // other-person and store lists are not limited by branch.
            string conditionS = "";
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
                conditionS = " AND tb_Person.BranchCode=" + ValdaLor.Code.Utils.CurrentBranch.ToString();
            // Each placeholder occupies index 0, and index 0 later means "no filter" for its
            // combo.
            cmbBuyer.Items.Add("همه خریداران");
            cmbSeller.Items.Add("همه فروشندگان");
            cmbOtherPerson.Items.Add("همه اشخاص");
            cmbStore.Items.Add("همه انبارها");
            // All four readers share this one connection. Each reader is closed before the next
            // command runs, and the connection is closed once after the last one.
            ValdaLor.Code.Utils.OpenConnection();
            OleDbDataReader dr = new OleDbCommand("SELECT tb_Person.personCode,tb_Person.Name FROM tb_Person WHERE (tb_Person.Kind=0 OR tb_Person.Kind=2) AND RowState<> 2" + conditionS + " ORDER BY tb_Person.Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                Person p = new Person();
                p.personCode = (int)dr["personCode"];
                p.personName = dr["Name"].ToString();
                cmbBuyer.Items.Add(p);
            }
            dr.Close();
            // Sellers are persons of Kind 1 or 2, without the branch condition.
            dr = new OleDbCommand("SELECT tb_Person.personCode,tb_Person.Name FROM tb_Person WHERE (tb_Person.Kind=1 OR tb_Person.Kind=2) AND RowState<> 2 ORDER BY tb_Person.Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                Person p = new Person();
                p.personCode = (int)dr["personCode"];
                p.personName = dr["Name"].ToString();
                cmbSeller.Items.Add(p);
            }
            dr.Close();
            // The counterparty list takes every Kind from 0 to 5. As in the other queries, rows
            // with RowState 2 are left out.
            dr = new OleDbCommand("SELECT tb_Person.personCode, tb_Person.Name FROM tb_Person WHERE (tb_Person.Kind=0 OR tb_Person.Kind=1 OR tb_Person.Kind=2 OR tb_Person.Kind=3 OR tb_Person.Kind=4 OR tb_Person.Kind=5) AND RowState<>2 ORDER BY tb_Person.Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                Person p = new Person();
                p.personCode = (int)dr["personCode"];
                p.personName = dr["Name"].ToString();
                cmbOtherPerson.Items.Add(p);
            }
            dr.Close();
            // The store combo is filled from tb_Person rows of Kind 2, using the same Person
            // struct as the other filters.
            dr = new OleDbCommand("SELECT tb_Person.personCode,tb_Person.Name FROM tb_Person WHERE Kind=2 AND RowState<> 2 ORDER BY Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                Person p = new Person();
                p.personCode = (int)dr["personCode"];
                p.personName = dr["Name"].ToString();
                cmbStore.Items.Add(p);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Selecting index 0 on cmbBuyer raises cmbBuyer_SelectedIndexChanged, which fills
            // cmbCustomer. That handler reopens the connection closed just above, so this must
            // stay after the Close.
            cmbBuyer.SelectedIndex = 0;
            cmbSeller.SelectedIndex = 0;
            cmbStore.SelectedIndex = 0;
            cmbOtherPerson.SelectedIndex = 0;

            // The shortcuts are wired only to the browser control, so they work only while keys
            // reach that control.
            this.webChart.PreviewKeyDown += new PreviewKeyDownEventHandler(FinanceChartForm_PreviewKeyDown);
        }
        #endregion
        #region FinanceChartForm_PreviewKeyDown
        /// <summary>
        /// Each Ctrl combination maps to one toolbar command, matching the tooltips: R views, P
        /// prints, Q previews, X exports to Excel and T exports to PDF. The first match returns.
        /// </summary>
        private void FinanceChartForm_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                cmdView_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                webChart.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                webChart.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                cmdExcel_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                cmdPDF_Click(sender, e);
                return;
            }
        }
        #endregion

        #region cmbPrint_Click
        private void cmbPrint_Click(object sender, EventArgs e)
        {
            webChart.ShowPrintDialog();
        }
        #endregion
        #region cmdPrintPreview_Click
        private void cmdPrintPreview_Click(object sender, EventArgs e)
        {
            webChart.ShowPrintPreviewDialog();
        }
        #endregion
        #region cmdPageSetup_Click
        private void cmdPageSetup_Click(object sender, EventArgs e)
        {
            webChart.ShowPageSetupDialog();
        }
        #endregion
        #region cmdView_Click
        private void cmdView_Click(object sender, EventArgs e)
        {
            CreateChartPage();
        }
        /// <summary>
        /// The report type picks the account code that every SUM term and WHERE term compares
        /// against. -1126 stays when the index matches no case.
        /// </summary>
        private void CreateChartPage()
        {
            string departmancCode = "-1126";
            switch (cmbQuery.SelectedIndex)
            {
                case 0:
                    departmancCode = "-1126";
                    break;
                case 1:
                    departmancCode = "-1127";
                    break;
                case 2:
                    departmancCode = "-1128";
                    break;
                case 3:
                    departmancCode = "-1137";
                    break;
                case 4:
                    departmancCode = "-1137";
                    break;
                case 5:
                    departmancCode = "-1179";
                    break;
                default:
                    break;
            }
            // The pickers hold nullable values. A null date is left out of the title below and
            // passed on to GetDateCmd as null.
            DateTime? startDate = this.StartDate.Value;
            DateTime? endDate = this.EndDate.Value;
            header = new List<string>();
            itemList = new List<string[]>();


            // Under report indexes 4 and 5 the buyer condition is built but left out of the query
            // chosen there.
            string buyerCondition = "", buyerTitle = "";
            if (cmbBuyer.SelectedIndex > 0)
            {
                try
                {
                    Person buyer = (Person)cmbBuyer.SelectedItem;
                    buyerCondition = " AND tb_Bill.PayerPersonCode=" + buyer.personCode.ToString();
                    buyerTitle = Environment.NewLine + "خریدار:" + buyer.personName;
                }
                catch { }
            }

            // Despite its name, sellerCondition first carries the customer filter. If the seller
            // or store branch below runs, it overwrites this text, so at most one of those three
            // conditions reaches the SQL.
            string sellerCondition = "", customerTitle = "";
            if (cmbCustomer.SelectedIndex > 0)
            {
                try
                {
                    Person customer = (Person)cmbCustomer.SelectedItem;
                    sellerCondition = " AND tb_Bill.CustomerPersonCode=" + customer.personCode.ToString();
                    customerTitle = Environment.NewLine + "مشتری:" + customer.personName;
                }
                catch { }
            }

            // The counterparty filter tests the document row itself, and both query forms include
            // it for every report type.
            string personCondition = "", personTitle = "";
            if (cmbOtherPerson.SelectedIndex > 0)
            {
                try
                {
                    Person person = (Person)cmbOtherPerson.SelectedItem;
                    personCondition = " AND tb_DocumentRow.PersonCode=" + person.personCode.ToString();
                    personTitle = Environment.NewLine + "طرف حساب:" + person.personName;
                }
                catch { }
            }

            string sellerTitle = "";
            // The seller filter is used only when report index 4 is selected, even if a seller is
            // still chosen from an earlier selection.
            if (cmbSeller.SelectedIndex > 0 && cmbQuery.SelectedIndex == 4)
            {
                try
                {
                    Person seller = (Person)cmbSeller.SelectedItem;
                    sellerCondition = " AND tb_Bill.SellerPersonCode=" + seller.personCode.ToString();
                    sellerTitle = Environment.NewLine + "فروشنده:" + seller.personName;
                }
                catch { }
            }

            string storeTitle = "";
            // The store filter is used only when report index 5 is selected, and it matches
            // tb_Bill.StorePersonCode.
            if (cmbStore.SelectedIndex > 0 && cmbQuery.SelectedIndex == 5)
            {
                try
                {
                    Person store = (Person)cmbStore.SelectedItem;
                    sellerCondition = " AND tb_Bill.StorePersonCode=" + store.personCode.ToString();
                    storeTitle = Environment.NewLine + "انبار:" + store.personName;
                }
                catch { }
            }


            string chartTitle = GetWebTitle();
            // The title lines follow the filters that are visible for the report type. Indexes 4
            // and 5 swap the buyer and customer lines for the seller or store line.
            string moreConditions = chartTitle + buyerTitle + customerTitle + personTitle;
            if (cmbQuery.SelectedIndex == 4)
                moreConditions = chartTitle + sellerTitle + personTitle;
            else if (cmbQuery.SelectedIndex == 5)
                moreConditions = chartTitle + storeTitle + personTitle;

            // Both dates are added as title lines through ToPersianDateString and
            // LocalizeDateDigits, whatever DateLanguage is set to.
            if (startDate != null)
                moreConditions += Environment.NewLine + "از تاریخ: " + Utilities.DateTools.LocalizeDateDigits(Utilities.DateTools.ToPersianDateString((DateTime)startDate));
            if (endDate != null)
                moreConditions += Environment.NewLine + "تا تاریخ: " + Utilities.DateTools.LocalizeDateDigits(Utilities.DateTools.ToPersianDateString((DateTime)endDate));
            // On A5 (PaperSize index 1) the legend is dropped. Every other state, including no
            // selection, keeps it.
            bool legend = true;
            if (PaperSize.SelectedIndex == 1)
                legend = false;
            // The columns are: row number, a period column named after the grouping, and the
            // amount labelled with the current currency.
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
            // Each date gets the net debit minus credit of rows whose AccountCode or ParentCode
            // equals the code. For example, a row on the code with Debit 500 plus a child row with
            // Credit 200 gives 500 - 200 = 300. A row matching both columns is counted under each.
            string query = "SELECT tb_Document.Date, SUM(IIF(tb_DocumentRow.AccountCode=" + departmancCode
                + ",tb_DocumentRow.Debit,0))-SUM(IIF(tb_DocumentRow.AccountCode=" + departmancCode
                + ",tb_DocumentRow.Credit,0))+SUM(IIF(tb_DocumentRow.ParentCode=" + departmancCode
                + ",tb_DocumentRow.Debit,0))-SUM(IIF(tb_DocumentRow.ParentCode=" + departmancCode
                + ",tb_DocumentRow.Credit,0)) AS TotalAmount FROM (tb_Document INNER JOIN tb_DocumentRow ON tb_Document.DocumentCode=tb_DocumentRow.DocumentCode) LEFT JOIN tb_Bill ON tb_Document.BillCode=tb_Bill.BillCode WHERE tb_Document.RowState<>2"
                + sellerCondition + buyerCondition + personCondition
                + " AND (tb_DocumentRow.AccountCode=" + departmancCode
                + " OR tb_DocumentRow.ParentCode=" + departmancCode
                + ") GROUP BY tb_Document.Date";
            // Query indexes 4 and 5 also add debit minus credit for rows whose TopCode or
            // GroupCode matches. The WHERE clause also keeps rows matched on TopCode or GroupCode,
            // so those two extra terms can contribute. The buyer
            // condition is left out of this query.
            if (cmbQuery.SelectedIndex > 3)
                query = "SELECT tb_Document.Date, SUM(IIF(tb_DocumentRow.AccountCode=" + departmancCode
                    + ",tb_DocumentRow.Debit,0))-SUM(IIF(tb_DocumentRow.AccountCode=" + departmancCode
                    + ",tb_DocumentRow.Credit,0))+SUM(IIF(tb_DocumentRow.ParentCode=" + departmancCode
                    + ",tb_DocumentRow.Debit,0))-SUM(IIF(tb_DocumentRow.ParentCode=" + departmancCode
                    + ",tb_DocumentRow.Credit,0))+SUM(IIF(tb_DocumentRow.TopCode=" + departmancCode
                    + ",tb_DocumentRow.Debit,0))-SUM(IIF(tb_DocumentRow.TopCode=" + departmancCode
                    + ",tb_DocumentRow.Credit,0))+SUM(IIF(tb_DocumentRow.GroupCode=" + departmancCode
                    + ",tb_DocumentRow.Debit,0))-SUM(IIF(tb_DocumentRow.GroupCode=" + departmancCode
                    + ",tb_DocumentRow.Credit,0)) AS TotalAmount FROM (tb_Document INNER JOIN tb_DocumentRow ON tb_Document.DocumentCode=tb_DocumentRow.DocumentCode) LEFT JOIN tb_Bill ON tb_Document.BillCode=tb_Bill.BillCode WHERE tb_Document.RowState<>2"
                    + sellerCondition + personCondition
                    + " AND (tb_DocumentRow.AccountCode=" + departmancCode
                    + " OR tb_DocumentRow.ParentCode=" + departmancCode
                    + " OR tb_DocumentRow.TopCode=" + departmancCode
                    + " OR tb_DocumentRow.GroupCode=" + departmancCode
                    + ") GROUP BY tb_Document.Date";
            // The SQL text has no date condition of its own. The range and a key built from the
            // account code are handed to GetDateCmd together with the query.
            OleDbDataReader dr = ValdaLor.Code.Utils.GetDateCmd(query, departmancCode + "_Chart", startDate, endDate).ExecuteReader();
            List<ChartData> data = new List<ChartData>();
            while (dr.Read())
            {
                ValdaLor.Classes.ChartData chartData = new ValdaLor.Classes.ChartData();
                // Both values go through ToString and Parse, so they rely on the current culture's
                // date and number formats.
                chartData.date = DateTime.Parse(dr["Date"].ToString());
                chartData.amount = double.Parse(dr["TotalAmount"].ToString());
                if (ValdaLor.Code.Utils.DisplayData.DateLanguage == 1)
                {
                    // The Gregorian month key is the year digits followed by a two-digit month, so
                    // month 3 becomes 03 and the keys sort numerically in calendar order.
                    chartData.month = int.Parse(chartData.date.Year.ToString() + chartData.date.Month.ToString("00"));
                    chartData.season = Utilities.DateTools.GetGregorianYearQuarter(chartData.date);
                    chartData.year = chartData.date.Year;
                }
                else
                {
                    // Persian month, quarter and year keys come from DateTools instead, matching
                    // the Persian display used when DateLanguage is not 1.
                    chartData.month = Utilities.DateTools.GetPersianYearMonth(chartData.date);
                    chartData.season = Utilities.DateTools.GetPersianYearQuarter(chartData.date);
                    chartData.year = Utilities.DateTools.GetPersianYear(chartData.date);
                }
                data.Add(chartData);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            List<ValdaLor.Classes.ChartData> dataGroup = new List<ChartData>();
            // GetChartData receives the grouping as a 1-based value (1 for daily up to 4 for
            // yearly), while GetTableRows below receives the 0-based index. Keep the two offsets
            // in step when changing cmbGroup.
            dataGroup = ValdaLor.Classes.Chart.GetChartData(cmbGroup.SelectedIndex + 1, data, StartDate.Value, EndDate.Value);

            // itemList is filled before the chart-size check. A run that stops at the message
            // still leaves table rows ready for the Excel export.
            itemList.AddRange(ValdaLor.Classes.Chart.GetTableRows(dataGroup, cmbGroup.SelectedIndex));
            if (cmbChartForm.SelectedIndex == 0)
            {
                // The simple chart needs at least three grouped points. With fewer, only a message
                // naming the grouping is shown, and the browser keeps its previous content.
                if (dataGroup.Count < 3)
                {
                    MessageBoxFa.Show(GetGroupMessage(), "پیام", MessageBoxFaButtons.OK, MessageBoxFaIcon.Information);
                    return;
                }

                webChart.Refresh();
                // The chart HTML needs <br> in place of line breaks in the title. The table path
                // below receives the title text unchanged.
                webChart.DocumentText = ReportPrinting.StatementPrinter.BuildChartReport(moreConditions.Replace(Environment.NewLine, "<br>"), header, dataGroup, legend, GetChartModel(), cmbGroup.SelectedIndex + 1);
            }
            else
            {
                webChart.Refresh();
                webChart.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(moreConditions, header, itemList, null, legend);
            }
        }

        /// <summary>
        /// Returns the label for the current grouping, or an empty string if the index is outside 0
        /// to 3.
        /// </summary>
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
            return title;
        }
        /// <summary>
        /// Maps chart type indexes 1 to 6 onto ChartModel values. Index 0 and any other value fall
        /// back to Column.
        /// </summary>
        private ValdaLor.Classes.Chart.ChartModel GetChartModel()
        {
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
        #endregion
        #region cmdExcel_Click
        private void cmdExcel_Click(object sender, EventArgs e)
        {
            // header is filled only by CreateChartPage, so this check blocks exports before any
            // report has been built. The file gets the table rows, not the chart image.
            if (webChart.DocumentText == "" || header.Count == 0)
            {
                MessageBoxFa.Show("هیچ گزارشی جهت صدور خروجی اکسل وجود ندارد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (SaveExcel.ShowDialog() == DialogResult.OK)
                ValdaLor.Code.Utils.ExportExcel(SaveExcel.FileName, header, itemList);
        }
        #endregion
        #region cmdPDF_Click
        private void cmdPDF_Click(object sender, EventArgs e)
        {
            // The PDF is produced from whatever the browser currently shows, through ExportPdf.
            if (webChart.DocumentText == "")
            {
                MessageBoxFa.Show("هیچ گزارشی جهت صدور خروجی پی دی اف وجود ندارد.", "خطا", MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            ValdaLor.Code.Utils.ExportPdf(webChart);
        }
        #endregion
        #region cmbDate_SelectedIndexChanged
        private void cmbDate_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 leaves the pickers as the user set them. For the other indexes, both values
            // are seeded with today and then adjusted by SetDates according to the chosen period.
            if (cmbDate.SelectedIndex > 0)
            {
                DateTime? dtm = DateTime.Today;
                DateTime? dtp = DateTime.Today;
                ValdaLor.Code.Utils.SetDates(cmbDate.SelectedIndex, ref dtm, ref dtp);
                StartDate.Value = dtm;
                EndDate.Value = dtp;
            }
        }
        #endregion
        #region GetWebTitle
        /// <summary>
        /// The chart title is built from the visible texts of the grouping and report type combos.
        /// </summary>
        private string GetWebTitle()
        {
            return "نمودار " + cmbGroup.Text + " - " + cmbQuery.Text;
        }
        #endregion
        #region cmbBuyer_SelectedIndexChanged
        /// <summary>
        /// Rebuilds the customer list each time the buyer changes. A chosen buyer limits the list
        /// to that person's own row, and the branch restriction applies as it does for buyers.
        /// </summary>
        private void cmbBuyer_SelectedIndexChanged(object sender, EventArgs e)
        {
            string conditionC = "";
            if (ValdaLor.Code.Utils.DisplayData.PersonSeparation == 2)
                conditionC = " AND tb_Person.BranchCode=" + ValdaLor.Code.Utils.CurrentBranch.ToString();

            string customer = "";
            if (cmbBuyer.SelectedIndex > 0)
            {
                try
                {
                    Person p = (Person)cmbBuyer.SelectedItem;
                    customer = " AND tb_Person.personcode=" + p.personCode.ToString();
                }
                catch { }
            }

            // Clearing the list resets the customer selection, so a customer filter never survives
            // a change of buyer.
            cmbCustomer.Items.Clear();
            cmbCustomer.Items.Add("همه مشتریان");
            ValdaLor.Code.Utils.OpenConnection();
            // The UNION ALL adds a row with code 0 and an empty name besides the placeholder
            // string. The name column already has " - Mobile" appended when the mobile is not
            // empty.
            OleDbDataReader dr = new OleDbCommand("SELECT 0 AS personCode, '' AS Name, '' AS Mobile UNION ALL SELECT tb_Person.personCode,IIF(Mobile='',Name,Name +' - '+Mobile) AS Name, Mobile FROM tb_Person WHERE (tb_Person.Kind=1 OR tb_Person.Kind=2) AND RowState<> 2" + customer + conditionC + " ORDER BY Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dr.Read())
            {
                Person p = new Person();
                p.personCode = (int)dr["personCode"];
                p.personName = dr["Name"].ToString();

                // When ShowMobile is 2 and the row has a mobile, it is appended to the name read
                // above.
                if (ValdaLor.Code.Utils.DisplayData.ShowMobile == 2 && dr["Mobile"].ToString() != "")
                    p.personName += " - " + dr["Mobile"].ToString();

                cmbCustomer.Items.Add(p);
            }
            dr.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Index 0 is the placeholder, so the customer filter starts off.
            cmbCustomer.SelectedIndex = 0;
        }
        #endregion
        #region cmbChartForm_SelectedIndexChanged
        private void cmbChartForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chart type matters only for the simple chart. The table path ignores it, so the
            // box is disabled there.
            if (cmbChartForm.SelectedIndex == 0)
                cmbChartType.Enabled = lblChartType.Enabled = true;
            else
                cmbChartType.Enabled = lblChartType.Enabled = false;
        }
        #endregion
        #region cmbShowHide_Click
        private void cmbShowHide_Click(object sender, EventArgs e)
        {
            // Both filter strips are hidden or shown together, and the arrow image flips to show
            // which action the next click will take.
            if (tableHeader.Visible)
            {
                cmbShowHide.Image = TalveBex.Properties.Resources.down_1_16;
                tableHeader.Visible = tableBody.Visible = false;
            }
            else
            {
                cmbShowHide.Image = TalveBex.Properties.Resources.up_1_16;
                tableHeader.Visible = tableBody.Visible = true;
            }
        }
        #endregion
        #region cmbQuery_SelectedIndexChanged
        /// <summary>
        /// Index 4 shows only the seller filter and index 5 only the store filter. Hidden combos
        /// keep their selection; the seller and store conditions apply only under their own index.
        /// </summary>
        private void cmbQuery_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler never touches the counterparty filter, so it stays visible under every
            // report type, which matches its condition being used in both query forms.
            if (cmbQuery.SelectedIndex == 4)
            {
                lblSeller.Visible = cmbSeller.Visible = true;
                cmbBuyer.Visible = cmbCustomer.Visible = false;
                lblBuyer.Visible = lblCustomer.Visible = false;
                lblStore.Visible = cmbStore.Visible = false;
            }
            else if (cmbQuery.SelectedIndex == 5)
            {
                lblStore.Visible = cmbStore.Visible = true;
                cmbBuyer.Visible = cmbCustomer.Visible = false;
                lblBuyer.Visible = lblCustomer.Visible = false;
                lblSeller.Visible = cmbSeller.Visible = false;
            }
            else
            {
                // Report indexes 0 to 3, and any index outside 4 and 5, show the buyer and
                // customer filters.
                cmbBuyer.Visible = cmbCustomer.Visible = true;
                lblBuyer.Visible = lblCustomer.Visible = true;
                lblStore.Visible = cmbStore.Visible = false;
                lblSeller.Visible = cmbSeller.Visible = false;
            }
        }
        #endregion
    }
}
