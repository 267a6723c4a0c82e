/*
 * Builds a profit report for a chosen date range and shows it as an HTML table in an embedded
 * browser, from which it can be printed, previewed or exported to Excel or PDF. SetData runs on
 * load, on the Report button and on Ctrl+R. It sums sales, purchases, packaging, fees, salaries
 * and, optionally, loans through Utils.GetDateCmd, then fills Header and DataList and passes them
 * to HtmlPrintBuilder. When the production box is checked, ProductPriceSum first loads every sale
 * row into ProductSaleDates, then walks the back-sale rows and asks GetCostP1 to price each one by
 * average, FIFO or LIFO over that list. The Excel export reuses Header and DataList, so an export
 * reflects the last SetData run rather than the current state of the filter controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Drawing;
using ValdaLor;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Help;

namespace TalveBex.Report
{
    /// <summary>
    /// A report window with three tool strips above a docked browser: output actions, the date and
    /// loan filters, and the production-cost options.
    /// </summary>
    public class ProfitReportForm : LocalForm
    {
        /// <summary>
        /// Column titles of the report table. SetData rebuilds the list on every run, and
        /// tsB_Excel_Click reads it to decide whether there is anything to export.
        /// </summary>
        private List<string> Header;
        /// <summary>
        /// One string array per report row, in the order row number, description, formatted amount.
        /// SetData rebuilds it on every run, and the Excel export writes it out as is.
        /// </summary>
        private List<string[]> DataList;

        private IContainer components = null;
        private ToolStripButton tsB_PrintSetup;
        private ToolStripButton tsB_PrintPreview;
        private ToolStripButton tsB_Print;
        private WebBrowser webBrowser1;
        private ToolStrip toolStrip3;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton tsB_Report;
        private ToolStripComboBox cmb_Paper;
        private ToolStripButton tsB_Excel;
        private SaveFileDialog saveFileDialog1;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripLabel toolStripLabel2;
        private ToolStripButton tsB_PDF;
        private ToolStripLabel toolStripLabel3;
        private ToolStripComboBox cmb_Month;
        private ToolStripEasyDateTime dt1;
        private ToolStripEasyDateTime dt2;
        private ToolStripCheckBox chk_Loan;
        private ToolStripLabel toolStripLabel4;
        private ToolStrip toolStrip2;
        private ToolStripLabel toolStripLabel5;
        private ToolStripComboBox cmb_CostType;
        private ToolStripLabel toolStripLabel6;
        private ToolStripCheckBox chk_WithTax;
        private ToolStripButton tsB_Help;
        private ToolStripCheckBox chk_Production;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton tsB_Hide;

        /// <summary>
        /// A snapshot of one tb_FactorForoosh row. BackSaleDate holds that row's RegisterDate.
        /// GetCostP1 reads the quantities and unit sale prices to cost back-sale rows.
        /// </summary>
        struct ProductSaleDate
        {
            public int ProductID;
            public DateTime BackSaleDate;
            public double Qtty;
            public double UnitPrice;
            public double UnitPriceWithTax;
            public double UnitSalePrice;
            public double UnitSalePriceWithTax;
        }

        /// <summary>
        /// Filled by ProductPriceSum and read only by GetCostP1. It is cleared at the start of each
        /// production calculation, so rows never carry over between report runs.
        /// </summary>
        List<ProductSaleDate> ProductSaleDates = new List<ProductSaleDate>();

        public ProfitReportForm()
        {
            InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        /// <summary>
        /// Both combos get an index before the dates are set. Index 0 of cmb_Month is "-", for
        /// which the change handler does nothing, so the default range of one month ago to today
        /// survives. If the saved paper size is neither A5 nor A4, cmb_Paper stays at -1 and
        /// SetData treats that as horizontal.
        /// </summary>
        private void ProfitReportForm_Load(object sender, EventArgs e)
        {
            cmb_CostType.SelectedIndex = 0;
            cmb_Month.SelectedIndex = 0;

            if (Utils.DisplayData.PaperSize == ValdaLor.Classes.Constants.PaperSize.A5)
                cmb_Paper.SelectedIndex = 1;
            else if (Utils.DisplayData.PaperSize == ValdaLor.Classes.Constants.PaperSize.A4)
                cmb_Paper.SelectedIndex = 0;

            dt1.Value = DateTime.Today.AddMonths(-1);
            dt2.Value = DateTime.Today;

            if (Utils.DisplayData.DateLanguage == ValdaLor.Classes.Constants.DateLanguage.English)
            {
                dt1.UsePersianFormat = false;
                dt2.UsePersianFormat = false;
            }

            // Hiding toolStrip2 for these software types also hides chk_Production, which starts
            // unchecked. Users there can't turn on the production calculation unless tsB_Hide
            // shows the strip again.
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Finance ||
                TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Loan)
            {
                toolStrip2.Visible = false;
            }

            // Builds the first report at once, which also makes sure Header and DataList exist
            // before any export click.
            SetData();
        }

        private void tsB_Print_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintDialog();
        }

        private void tsB_PrintPreview_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPrintPreviewDialog();
        }

        private void tsB_PrintSetup_Click(object sender, EventArgs e)
        {
            webBrowser1.ShowPageSetupDialog();
        }

        private void tsB_Report_Click(object sender, EventArgs e)
        {
            SetData();
        }

        /// <summary>
        /// Each amount comes from a single-value SUM query over the date range. A SUM over no rows
        /// returns DBNull, whose ToString is empty, so the value stays 0.0 and double.Parse never
        /// sees an empty string. Worked total: sales 1000, purchases 600, packaging sold 50,
        /// packaging bought 20, with no fees, loans, salary or production, gives 1000 - 600 + 50 -
        /// 20 = 430.
        /// </summary>
        private void SetData()
        {
            Header = new List<string>();
            DataList = new List<string[]>();

            DateTime? d1 = dt1.Value;
            DateTime? d2 = dt2.Value;

            // Each date that is set is appended as an encrypted query parameter. HtmlPrintBuilder
            // receives the resulting string as the report file address.
            string RFileUrl = "ProfitPaper.html";

            if (d1 != null)
                RFileUrl += "?Date1=" + Functions.Encrypt(Functions.GetDateString(d1.Value));
            if (d2 != null)
                RFileUrl += "&Date2=" + Functions.Encrypt(Functions.GetDateString(d2.Value));

            // Keys[1] starts as a label key but is replaced by the formatted total before the page
            // is built. Keys[0] is passed unchanged.
            string[] Keys = { "StoreName_lbltx", "CompanyPhone_lbltx" };
            bool Horizontal2 = true;

            // Index 1 is A5 in cmb_Paper's item list. Every other index, including -1, keeps the
            // horizontal layout.
            if (cmb_Paper.SelectedIndex == 1)
                Horizontal2 = false;

            // Opened once before all the SUM queries below. Each reader is closed before the next
            // command runs on the connection.
            Utils.OpenConnection();

            //Sales
            OleDbDataReader dR = Utils.GetDateCmd("Select sum(BashkhtoBedehi + Kasr - Takhfif) from tb_FactorForoosh",
                "Select sum(BashkhtoBedehi + Kasr - Takhfif) from tb_Backsale", d1, d2).ExecuteReader();
            dR.Read();
            double SaleSum = 0.0;
            if (dR[0].ToString() != "")
                SaleSum = double.Parse(dR[0].ToString());
            dR.Close();

            dR = Utils.GetDateCmd("Select sum(Pardakhtshode) from tb_FactorKharid",
                "Select sum(Pardakhtshode) from tb_Backsale", d1, d2).ExecuteReader();
            dR.Read();
            double BuySum = 0.0;
            if (dR[0].ToString() != "")
                BuySum = double.Parse(dR[0].ToString());
            dR.Close();

            double LoanRecieved = 0.0;
            double LoanPaied = 0.0;
            if (chk_Loan.Checked)
            {
                dR = Utils.GetDateCmd("Select sum(DebitRegistered) from Tafsili",
                    "Tarikh", d1, d2).ExecuteReader();
                dR.Read();
                if (dR[0].ToString() != "")
                    LoanRecieved = double.Parse(dR[0].ToString());
                dR.Close();

                dR = Utils.GetDateCmd("Select sum(CreditRegistered) from Tafsili",
                    "Tarikh", d1, d2).ExecuteReader();
                dR.Read();
                if (dR[0].ToString() != "")
                    LoanPaied = double.Parse(dR[0].ToString());
                dR.Close();
            }

            dR = Utils.GetDateCmd("Select sum(HazineBarg) from tb_FactorKharid",
                "Tarikh", d1, d2).ExecuteReader();
            dR.Read();
            double PackBuySum = 0.0;
            if (dR[0].ToString() != "")
                PackBuySum = double.Parse(dR[0].ToString());
            dR.Close();

            dR = Utils.GetDateCmd("Select sum(HazineBarg) from tb_FactorForoosh",
                "Select sum(HazineBarg) from tb_Backsale", d1, d2).ExecuteReader();
            dR.Read();
            double PackSaleSum = 0.0;
            if (dR[0].ToString() != "")
                PackSaleSum = double.Parse(dR[0].ToString());
            dR.Close();

            double PaidFee = 0.0;
            double ExecutiveFee = 0.0;
            // Cheque fees are only queried for Loan and AS. For any other software both stay 0.0,
            // and their rows are left out further down.
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Loan ||
                TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                dR = Utils.GetDateCmd("Select sum(Fee) from tb_UchequePardakhtani", "Tarikh", d1, d2).ExecuteReader();
                dR.Read();
                if (dR[0].ToString() != "")
                    PaidFee = double.Parse(dR[0].ToString());
                dR.Close();

                dR = Utils.GetDateCmd("Select sum(Fee) from tb_UchequeDaryaftani", "Tarikh", d1, d2).ExecuteReader();
                dR.Read();
                if (dR[0].ToString() != "")
                    ExecutiveFee = double.Parse(dR[0].ToString());
                dR.Close();
            }

            //Salary
            double SalarySum = 0.0;
            // Adds up the eight allowance columns of tb_Hoghogh for rows in range. Only the AS
            // software counts salaries.
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                dR = Utils.GetDateCmd("Select sum(Amozesh + Sarane + Manteghe + Fozool + Kargari + Aile + Kar + Hazard) from tb_Hoghogh", "Tarikh", d1, d2).ExecuteReader();
                dR.Read();
                if (dR[0].ToString() != "")
                    SalarySum = double.Parse(dR[0].ToString());
                dR.Close();
            }

            //Stock and Calc profit
            double CurProfit = 0.0;

            // ProductPriceSum needs the open connection and the current cmb_CostType and
            // chk_WithTax settings, so it has to run here, before the close below.
            if (chk_Production.Checked)
            {
                CurProfit = ProductPriceSum();
            }

            // Must stay after ProductPriceSum, because that method reads through TalveBex.Common.SqlHelper.Connection.
            TalveBex.Common.SqlHelper.Connection.Close();

            // CurProfit counts toward the total whenever chk_Production is checked, even for
            // software types whose row is left out of the table below.
            double TotalPrice = SaleSum - BuySum + PackSaleSum - PackBuySum + ExecutiveFee - PaidFee +
                LoanRecieved - LoanPaied - SalarySum + CurProfit;

            // j numbers the rows in the order they are added. Optional rows shift the numbers of
            // everything after them, so the order of these blocks is the row order the user sees.
            int j = 1;
            Header.Add(TalveBex.Properties.Resources.Row);
            Header.Add(TalveBex.Properties.Resources.Description);
            Header.Add(TalveBex.Properties.Resources.Price + "(" + CurrencyLabel.Currency + ")");

            DataList.Add(new string[] { (j++).ToString(), TalveBex.Properties.Resources.Income, Utils.ToNumberString(SaleSum, true) });
            DataList.Add(new string[] { (j++).ToString(), TalveBex.Properties.Resources.Cost, Utils.ToNumberString(BuySum, true) });
            DataList.Add(new string[] { (j++).ToString(), TalveBex.Properties.Resources.ExePak, Utils.ToNumberString(PackSaleSum, true) });
            DataList.Add(new string[] { (j++).ToString(), TalveBex.Properties.Resources.BuyPak, Utils.ToNumberString(PackBuySum, true) });

            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Loan ||
                TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                DataList.Add(new string[] { (j++).ToString(), Properties.Resources.PaidFee, Utils.ToNumberString(PaidFee, true) });
                DataList.Add(new string[] { (j++).ToString(), Properties.Resources.ExecutiveFree, Utils.ToNumberString(ExecutiveFee, true) });
            }

            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                DataList.Add(new string[] { (j++).ToString(), Properties.Resources.Pardakht, Utils.ToNumberString(SalarySum, true) });
            }

            if (chk_Production.Checked &&
                TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Check &&
                TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Finance &&
                TalveBex.AppConstants.Software != ValdaLor.Classes.Constants.Softwares.Loan)
            {
                DataList.Add(new string[] { (j++).ToString(), Properties.Resources.Tolid, Utils.ToNumberString(CurProfit, true) });
            }

            if (chk_Loan.Checked)
            {
                DataList.Add(new string[] { (j++).ToString(), Properties.Resources.Getit, Utils.ToNumberString(LoanRecieved, true) });
                DataList.Add(new string[] { (j++).ToString(), Properties.Resources.Dadeh, Utils.ToNumberString(LoanPaied, true) });
            }
            // The total is not a table row. It travels to the page builder through Keys.
            Keys[1] = Utils.ToNumberString(TotalPrice, true);

            webBrowser1.Refresh();
            // Setting DocumentText replaces the page. The print, preview and PDF actions act on
            // whatever is shown there.
            webBrowser1.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(RFileUrl, Header, DataList, Keys, Horizontal2, null);
        }

        /// <summary>
        /// Returns the sum of per-row costs over back-sale rows whose Price is above 0. It loads
        /// all of tb_FactorForoosh without a date filter, so the FIFO and LIFO walks in GetCostP1
        /// follow the order the reader returns rows in. With cost type 0 or 1, a row adds one unit
        /// price, not multiplied by quantity. With types 2 to 4 it adds GetCostP1's result plus
        /// Qtty times the stock unit price. Any other index adds 0.
        /// </summary>
        private double ProductPriceSum()
        {
            ProductSaleDates.Clear();

            OleDbDataReader dR = new OleDbCommand("Select * from tb_FactorForoosh", TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (dR.Read())
            {
                ProductSaleDate p = new ProductSaleDate();
                p.BackSaleDate = DateTime.Parse(dR["RegisterDate"].ToString());
                // A direct cast, so ProductID must come back from the provider as an int. Any
                // other column type throws InvalidCastException here.
                p.ProductID = (int)dR["ProductID"];
                p.Qtty = double.Parse(dR["Tedad"].ToString());
                p.UnitPrice = double.Parse(dR["UnitPrice"].ToString());
                p.UnitPriceWithTax = double.Parse(dR["UnitPriceWithTax"].ToString());
                p.UnitSalePrice = double.Parse(dR["UnitSalePrice"].ToString());
                p.UnitSalePriceWithTax = double.Parse(dR["UnitSalePriceWithTax"].ToString());

                ProductSaleDates.Add(p);
            }
            dR.Close();

            double CurProfit = 0.0;

            // GetBackSaleCmdName gives an empty string for software types other than Accounting,
            // AccountingPlus and AS.
            dR = new OleDbCommand(GetBackSaleCmdName(), TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (dR.Read())
            {
                double Index = double.Parse(dR["ProductID"].ToString());
                double Qtty = double.Parse(dR["Tedad"].ToString());
                double Price = double.Parse(dR["Price"].ToString());
                // The back-sale quantity is passed to GetCostP1 as the amount of sold quantity to
                // consume.
                double Profit = Qtty;
                double AvgStockPrice = double.Parse(dR["UnitPriceWithoutTax"].ToString());
                double SalePrice = double.Parse(dR["UnitSaleWithoutTax"].ToString());
                // chk_WithTax switches every price read in this loop, including the cost branches
                // below, between the with-tax and without-tax columns.
                if (chk_WithTax.Checked)
                {
                    AvgStockPrice = double.Parse(dR["UnitPriceWithTax"].ToString());
                    SalePrice = double.Parse(dR["UnitSaleWithTax"].ToString());
                }
                double PriceA = Qtty*AvgStockPrice;
                double Cost = 0.0;
                switch (cmb_CostType.SelectedIndex)
                {
                    case 0:
                        if (chk_WithTax.Checked)
                            Cost = double.Parse(dR["UnitSaleWithTax"].ToString());
                        else
                            Cost = double.Parse(dR["UnitSaleWithoutTax"].ToString());
                        break;

                    case 1:
                        if (chk_WithTax.Checked)
                            Cost = double.Parse(dR["UnitPriceWithTax"].ToString());
                        else
                            Cost = double.Parse(dR["UnitPriceWithoutTax"].ToString());
                        break;

                    case 2:
                    case 3:
                    case 4:
                        // Rows whose Price is 0 or less are not priced here and are not added to
                        // CurProfit either.
                        if (Price > 0)
                        {
                            Cost = GetCostP1(int.Parse(dR["ProductID"].ToString()), Profit,
                                cmb_CostType.SelectedIndex) + PriceA;
                        }
                        break;
                }

                if (Price > 0)
                    CurProfit += Cost;
            }

            return CurProfit;
        }

        /// <summary>
        /// Both recognised branches return the same query. Any other software type gets an empty
        /// string.
        /// </summary>
        private static string GetBackSaleCmdName()
        {
            string A = "";
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.Accounting)
            {
                A = "Select * from tb_Backsale";
            }
            else if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AccountingPlus ||
                TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                A = "Select * from tb_Backsale";
            }
            return A;
        }


        /// <summary>
        /// Profit is a quantity here, not money. Only rows of ProductSaleDates with a matching ID
        /// are used. CalcType 2 averages; 3 and 4 walk the list from the front and from the back
        /// until Profit units are covered. Any other CalcType returns 0.
        /// </summary>
        private double GetCostP1(int ID, double Profit, int CalcType)
        {
            double Cost = 0.0;
            double AvgPrice = 0.0;
            double ProSum = 0.0;

            switch (CalcType)
            {
                case 2:
                    foreach (ProductSaleDate p in ProductSaleDates)
                    {
                        if (p.ProductID == ID)
                        {
                            ProSum += p.Qtty;
                            if (chk_WithTax.Checked)
                                Cost += p.UnitSalePriceWithTax;
                            else
                                Cost += p.UnitSalePrice;
                        }
                    }
                    // Worked case: rows of quantity 2 at unit price 10 and quantity 3 at 12 give
                    // Cost 22 and ProSum 5, so AvgPrice is 4.4, and with Profit 5 the result is
                    // 22. With no matching rows ProSum is 0 and the result is 0 rather than a
                    // division by zero.
                    AvgPrice = ProSum != 0 ? Cost / ProSum : 0.0;
                    Cost = AvgPrice * Profit;
                    break;

                case 3:
                    foreach (ProductSaleDate p in ProductSaleDates)
                    {
                        if (p.ProductID == ID)
                        {
                            // Worked case with Profit 5: a first row of quantity 3 at 10 fits, so
                            // ProSum becomes 3 and Cost 10. A second row of quantity 4 at 8 would
                            // overrun, so it adds 8 / 4 * (5 - 3) = 4, making Cost 14, and the
                            // break leaves the loop.
                            if ((ProSum + p.Qtty) <= Profit)
                            {
                                ProSum += p.Qtty;
                                if (chk_WithTax.Checked)
                                    Cost += p.UnitSalePriceWithTax;
                                else
                                    Cost += p.UnitSalePrice;
                            }
                            else
                            {
                                if (chk_WithTax.Checked)
                                    Cost += p.UnitSalePriceWithTax / p.Qtty * (Profit - ProSum);
                                else
                                    Cost += p.UnitSalePrice / p.Qtty * (Profit - ProSum);
                                break;
                            }
                            // Stops once exactly Profit units are covered, so later rows are never
                            // read.
                            if (ProSum >= Profit)
                                break;
                        }
                    }
                    break;

                case 4:
                    // The same walk as case 3 but from the last loaded row backwards. Rows at the
                    // end of ProductSaleDates are consumed first.
                    for (int i = ProductSaleDates.Count - 1; i >= 0; i--)
                    {
                        if (ProductSaleDates[i].ProductID == ID)
                        {
                            if ((ProSum + ProductSaleDates[i].Qtty) <= Profit)
                            {
                                ProSum += ProductSaleDates[i].Qtty;
                                if (chk_WithTax.Checked)
                                    Cost += ProductSaleDates[i].UnitSalePriceWithTax;
                                else
                                    Cost += ProductSaleDates[i].UnitSalePrice;
                            }
                            else
                            {
                                if (chk_WithTax.Checked)
                                    Cost += ProductSaleDates[i].UnitSalePriceWithTax / ProductSaleDates[i].Qtty * (Profit - ProSum);
                                else
                                    Cost += ProductSaleDates[i].UnitSalePrice / ProductSaleDates[i].Qtty * (Profit - ProSum);
                                break;
                            }
                            if (ProSum >= Profit)
                                break;
                        }
                    }
                    break;
            }
            return Cost;
        }

        #region Form Events

        /// <summary>
        /// KeyPreview is set in InitializeComponent, so these shortcuts reach the form even while a
        /// tool-strip control has focus. Ctrl+X and Ctrl+T reuse the button handlers, so their
        /// empty-data checks apply here too.
        /// </summary>
        private void ProfitReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                SetData();
            }
            else if (e.Control && e.KeyCode == Keys.P)
            {
                webBrowser1.ShowPrintDialog();
            }
            else if (e.Control && e.KeyCode == Keys.Q)
            {
                webBrowser1.ShowPrintPreviewDialog();
            }
            else if (e.Control && e.KeyCode == Keys.X)
            {
                tsB_Excel_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.T)
            {
                tsB_PDF_Click(sender, e);
            }
        }

        private void tsB_Excel_Click(object sender, EventArgs e)
        {
            // Header is only empty before any SetData run has finished. The export writes Header
            // and DataList, not the HTML shown in the browser.
            if (webBrowser1.DocumentText == "" || Header.Count == 0)
            {
                MessageBoxFa.Show(TalveBex.Properties.Resources.NoData, TalveBex.Properties.Resources.DATAERROR, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Utils.ExportExcel(saveFileDialog1.FileName, Header, DataList);
            }
        }

        private void tsB_PDF_Click(object sender, EventArgs e)
        {
            if (webBrowser1.DocumentText == "")
            {
                MessageBoxFa.Show(TalveBex.Properties.Resources.NoData, TalveBex.Properties.Resources.DATAERROR, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }

            // The PDF is made from the browser's current page, so it matches what was last
            // rendered.
            Utils.ExportPdf(webBrowser1);
        }

        private void cmb_Month_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is "-", which leaves the chosen dates alone. Utils.SetDates fills both dates
            // through ref, and they are preset to today before the call.
            if (cmb_Month.SelectedIndex > 0)
            {
                DateTime? d1 = DateTime.Today;
                DateTime? d2 = DateTime.Today;

                Utils.SetDates(cmb_Month.SelectedIndex, ref d1, ref d2);
                dt1.Value = d1;
                dt2.Value = d2;
            }
        }

        private void tsB_Help_Click(object sender, EventArgs e)
        {
            AlgorithmHelpForm a = new AlgorithmHelpForm();
            a.ShowDialog();
        }

        #endregion

        /// <summary>
        /// Both filter strips follow toolStrip1's visibility, so showing them also shows toolStrip2
        /// even where the load handler hid it for Finance or Loan. The arrow icon shows which way
        /// the next click goes.
        /// </summary>
        private void tsB_Hide_Click(object sender, EventArgs e)
        {
            if (toolStrip1.Visible)
            {
                toolStrip1.Visible = toolStrip2.Visible = false;
                tsB_Hide.Image = TalveBex.Properties.Resources.down_1_16;
            }
            else
            {
                toolStrip1.Visible = toolStrip2.Visible = true;
                tsB_Hide.Image = TalveBex.Properties.Resources.up_1_16;
            }

        }

        /// <summary>
        /// Releases the component container if one was created, then lets the base form dispose its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the tool strips, browser and dialogs and wires every click, key and load
        /// handler. Defaults set here matter to the logic: chk_WithTax starts checked, chk_Loan and
        /// chk_Production unchecked, and the cmb_CostType item order 0 to 4 is the numbering that
        /// ProductPriceSum and GetCostP1 switch on.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ProfitReportForm));
            this.tsB_PrintSetup = new ToolStripButton();
            this.tsB_PrintPreview = new ToolStripButton();
            this.tsB_Print = new ToolStripButton();
            this.webBrowser1 = new WebBrowser();
            this.toolStrip3 = new ToolStrip();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.cmb_Paper = new ToolStripComboBox();
            this.tsB_Report = new ToolStripButton();
            this.tsB_Excel = new ToolStripButton();
            this.tsB_PDF = new ToolStripButton();
            this.saveFileDialog1 = new SaveFileDialog();
            this.toolStrip1 = new ToolStrip();
            this.toolStripLabel1 = new ToolStripLabel();
            this.dt1 = new ToolStripEasyDateTime();
            this.toolStripLabel2 = new ToolStripLabel();
            this.dt2 = new ToolStripEasyDateTime();
            this.toolStripLabel3 = new ToolStripLabel();
            this.cmb_Month = new ToolStripComboBox();
            this.toolStripLabel4 = new ToolStripLabel();
            this.chk_Loan = new ToolStripCheckBox();
            this.toolStrip2 = new ToolStrip();
            this.chk_Production = new ToolStripCheckBox();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.toolStripLabel5 = new ToolStripLabel();
            this.cmb_CostType = new ToolStripComboBox();
            this.toolStripLabel6 = new ToolStripLabel();
            this.chk_WithTax = new ToolStripCheckBox();
            this.tsB_Help = new ToolStripButton();
            this.tsB_Hide = new ToolStripButton();
            this.toolStrip3.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsB_PrintSetup
            // 
            this.tsB_PrintSetup.Image = TalveBex.Properties.Resources.PrintSetup_16;
            this.tsB_PrintSetup.ImageTransparentColor = Color.Magenta;
            this.tsB_PrintSetup.Name = "tsB_PrintSetup";
            this.tsB_PrintSetup.Size = new Size(101, 22);
            this.tsB_PrintSetup.Text = "Page Setup";
            this.tsB_PrintSetup.Click += new EventHandler(this.tsB_PrintSetup_Click);
            // 
            // tsB_PrintPreview
            // 
            this.tsB_PrintPreview.Image = TalveBex.Properties.Resources.PrintPreview_16;
            this.tsB_PrintPreview.ImageTransparentColor = Color.Magenta;
            this.tsB_PrintPreview.Name = "tsB_PrintPreview";
            this.tsB_PrintPreview.Size = new Size(87, 22);
            this.tsB_PrintPreview.Text = "Preview";
            this.tsB_PrintPreview.ToolTipText = "Print Preview (Ctrl+Q)";
            this.tsB_PrintPreview.Click += new EventHandler(this.tsB_PrintPreview_Click);
            // 
            // tsB_Print
            // 
            this.tsB_Print.Image = TalveBex.Properties.Resources.Print_16;
            this.tsB_Print.ImageTransparentColor = Color.Magenta;
            this.tsB_Print.Name = "tsB_Print";
            this.tsB_Print.Size = new Size(49, 22);
            this.tsB_Print.Text = "Print";
            this.tsB_Print.ToolTipText = "Print (Ctrl+P)";
            this.tsB_Print.Click += new EventHandler(this.tsB_Print_Click);
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = DockStyle.Fill;
            this.webBrowser1.Location = new Point(0, 75);
            this.webBrowser1.MinimumSize = new Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new Size(818, 325);
            this.webBrowser1.TabIndex = 8;
            // 
            // toolStrip3
            // 
            this.toolStrip3.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip3.Items.AddRange(new ToolStripItem[] {
            this.tsB_Print,
            this.tsB_PrintPreview,
            this.tsB_PrintSetup,
            this.toolStripSeparator1,
            this.cmb_Paper,
            this.tsB_Report,
            this.tsB_Excel,
            this.tsB_PDF,
            this.tsB_Hide});
            this.toolStrip3.Location = new Point(0, 0);
            this.toolStrip3.Name = "toolStrip3";
            this.toolStrip3.Size = new Size(818, 25);
            this.toolStrip3.TabIndex = 7;
            this.toolStrip3.Text = "toolStrip3";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size(6, 25);
            // 
            // cmb_Paper
            // 
            this.cmb_Paper.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_Paper.FlatStyle = FlatStyle.Standard;
            this.cmb_Paper.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmb_Paper.Items.AddRange(new object[] {
            "A4",
            "A5"});
            this.cmb_Paper.Name = "cmb_Paper";
            this.cmb_Paper.Size = new Size(75, 25);
            // 
            // tsB_Report
            // 
            this.tsB_Report.Image = TalveBex.Properties.Resources.Report_16;
            this.tsB_Report.ImageTransparentColor = Color.Magenta;
            this.tsB_Report.Name = "tsB_Report";
            this.tsB_Report.Size = new Size(60, 22);
            this.tsB_Report.Text = "Report";
            this.tsB_Report.ToolTipText = "Report (Ctrl+R)";
            this.tsB_Report.Click += new EventHandler(this.tsB_Report_Click);
            // 
            // tsB_Excel
            // 
            this.tsB_Excel.Image = TalveBex.Properties.Resources.Excel_16;
            this.tsB_Excel.ImageTransparentColor = Color.Magenta;
            this.tsB_Excel.Name = "tsB_Excel";
            this.tsB_Excel.Size = new Size(102, 22);
            this.tsB_Excel.Text = "Excel Export";
            this.tsB_Excel.ToolTipText = "Excel Export (Ctrl+X)";
            this.tsB_Excel.Click += new EventHandler(this.tsB_Excel_Click);
            // 
            // tsB_PDF
            // 
            this.tsB_PDF.Image = TalveBex.Properties.Resources.Pdf_16;
            this.tsB_PDF.ImageTransparentColor = Color.Magenta;
            this.tsB_PDF.Name = "tsB_PDF";
            this.tsB_PDF.Size = new Size(92, 22);
            this.tsB_PDF.Text = "PDF Export";
            this.tsB_PDF.ToolTipText = "PDF Export (Ctrl+T)";
            this.tsB_PDF.Click += new EventHandler(this.tsB_PDF_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.FileName = "ProfitReport";
            this.saveFileDialog1.Filter = "Excel Files|*.xls";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
            this.toolStripLabel1,
            this.dt1,
            this.toolStripLabel2,
            this.dt2,
            this.toolStripLabel3,
            this.cmb_Month,
            this.toolStripLabel4,
            this.chk_Loan});
            this.toolStrip1.Location = new Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new Size(818, 25);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new Size(44, 22);
            this.toolStripLabel1.Text = "From";
            // 
            // dt1
            // 
            this.dt1.BackColor = SystemColors.Window;
            this.dt1.CalendarRightToLeft = RightToLeft.Yes;
            this.dt1.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dt1.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dt1.ForeColor = SystemColors.WindowText;
            this.dt1.Name = "dt1";
            this.dt1.RightToLeft = RightToLeft.No;
            this.dt1.Size = new Size(100, 22);
            this.dt1.UsePersianFormat = true;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new Size(44, 22);
            this.toolStripLabel2.Text = "To";
            // 
            // dt2
            // 
            this.dt2.BackColor = SystemColors.Window;
            this.dt2.CalendarRightToLeft = RightToLeft.Yes;
            this.dt2.CalendarTitleBackColor = SystemColors.GradientInactiveCaption;
            this.dt2.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.dt2.ForeColor = SystemColors.WindowText;
            this.dt2.Name = "dt2";
            this.dt2.RightToLeft = RightToLeft.No;
            this.dt2.Size = new Size(100, 22);
            this.dt2.UsePersianFormat = true;
            // 
            // toolStripLabel3
            // 
            this.toolStripLabel3.Name = "toolStripLabel3";
            this.toolStripLabel3.Size = new Size(61, 22);
            this.toolStripLabel3.Text = "Period";
            // 
            // cmb_Month
            // 
            this.cmb_Month.AutoSize = false;
            this.cmb_Month.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_Month.FlatStyle = FlatStyle.Standard;
            this.cmb_Month.Font = new Font("Tahoma", 9F);
            this.cmb_Month.Items.AddRange(new object[] {
            "-",
            "Today",
            "This week",
            "This month",
            "Last month",
            "Last 3 months",
            "Last 6 months",
            "This year"});
            this.cmb_Month.Name = "cmb_Month";
            this.cmb_Month.Size = new Size(80, 22);
            this.cmb_Month.SelectedIndexChanged += new EventHandler(this.cmb_Month_SelectedIndexChanged);
            // 
            // toolStripLabel4
            // 
            this.toolStripLabel4.Name = "toolStripLabel4";
            this.toolStripLabel4.Size = new Size(11, 22);
            this.toolStripLabel4.Text = "|";
            // 
            // chk_Loan
            // 
            this.chk_Loan.BackColor = Color.Transparent;
            this.chk_Loan.Checked = false;
            this.chk_Loan.CheckState = CheckState.Unchecked;
            this.chk_Loan.Font = new Font("Tahoma", 9F);
            this.chk_Loan.Name = "chk_Loan";
            this.chk_Loan.Size = new Size(161, 22);
            this.chk_Loan.Text = "Include loans";
            // 
            // toolStrip2
            // 
            this.toolStrip2.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.toolStrip2.Items.AddRange(new ToolStripItem[] {
            this.chk_Production,
            this.toolStripSeparator2,
            this.toolStripLabel5,
            this.cmb_CostType,
            this.toolStripLabel6,
            this.chk_WithTax,
            this.tsB_Help});
            this.toolStrip2.Location = new Point(0, 50);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new Size(818, 25);
            this.toolStrip2.TabIndex = 15;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // chk_Production
            // 
            this.chk_Production.BackColor = Color.Transparent;
            this.chk_Production.Checked = false;
            this.chk_Production.CheckState = CheckState.Unchecked;
            this.chk_Production.Font = new Font("Tahoma", 9F);
            this.chk_Production.Name = "chk_Production";
            this.chk_Production.Size = new Size(128, 22);
            this.chk_Production.Text = "Production cost";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size(6, 25);
            // 
            // toolStripLabel5
            // 
            this.toolStripLabel5.Name = "toolStripLabel5";
            this.toolStripLabel5.Size = new Size(92, 22);
            this.toolStripLabel5.Text = "Cost method";
            // 
            // cmb_CostType
            // 
            this.cmb_CostType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmb_CostType.FlatStyle = FlatStyle.Standard;
            this.cmb_CostType.Font = new Font("Tahoma", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.cmb_CostType.Items.AddRange(new object[] {
            "Sale price",
            "Purchase price",
            "Average",
            "FIFO",
            "LIFO"});
            this.cmb_CostType.Name = "cmb_CostType";
            this.cmb_CostType.Size = new Size(150, 25);
            // 
            // toolStripLabel6
            // 
            this.toolStripLabel6.Name = "toolStripLabel6";
            this.toolStripLabel6.Size = new Size(11, 22);
            this.toolStripLabel6.Text = "|";
            // 
            // chk_WithTax
            // 
            this.chk_WithTax.BackColor = Color.Transparent;
            this.chk_WithTax.Checked = true;
            this.chk_WithTax.CheckState = CheckState.Checked;
            this.chk_WithTax.Font = new Font("Tahoma", 9F);
            this.chk_WithTax.Name = "chk_WithTax";
            this.chk_WithTax.Size = new Size(83, 22);
            this.chk_WithTax.Text = "With tax";
            // 
            // tsB_Help
            // 
            this.tsB_Help.Alignment = ToolStripItemAlignment.Right;
            this.tsB_Help.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsB_Help.Image = TalveBex.Properties.Resources.info_16;
            this.tsB_Help.ImageTransparentColor = Color.Magenta;
            this.tsB_Help.Name = "tsB_Help";
            this.tsB_Help.Size = new Size(23, 22);
            this.tsB_Help.Text = "Help";
            this.tsB_Help.Click += new EventHandler(this.tsB_Help_Click);
            // 
            // tsB_Hide
            // 
            this.tsB_Hide.Alignment = ToolStripItemAlignment.Right;
            this.tsB_Hide.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsB_Hide.Image = TalveBex.Properties.Resources.up_1_16;
            this.tsB_Hide.ImageScaling = ToolStripItemImageScaling.None;
            this.tsB_Hide.ImageTransparentColor = Color.Magenta;
            this.tsB_Hide.Name = "tsB_Hide";
            this.tsB_Hide.Size = new Size(23, 22);
            this.tsB_Hide.Click += new EventHandler(this.tsB_Hide_Click);
            // 
            // ProfitReportForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(818, 400);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.toolStrip2);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.toolStrip3);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "ProfitReportForm";
            this.Text = "Profit Report";
            this.Load += new EventHandler(this.ProfitReportForm_Load);
            this.KeyDown += new KeyEventHandler(this.ProfitReportForm_KeyDown);
            this.toolStrip3.ResumeLayout(false);
            this.toolStrip3.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
