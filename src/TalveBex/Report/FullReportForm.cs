/*
 * Builds a combined financial summary for a date range, optionally narrowed by a currency and a
 * department, and shows it as an HTML table in the embedded browser. On load, the currency list is
 * filled from the database. Selecting a currency then refills the department list, so the
 * department choices always depend on the current currency. ShowReport runs a series of SUM
 * queries, choosing which ones by the edition in TalveBex.AppConstants.Software. It turns the
 * totals into numbered rows and keeps the header and row lists in fields. The print, PDF and
 * spreadsheet commands then work from what the last ShowReport produced, either the browser
 * document or those lists. Every database step opens the shared connection through
 * Utils.OpenConnection and closes it again before returning.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using ValdaLor.Classes;
using ValdaLor.Code;
using ValdaLor.Controls;
using ValdaLor.Forms;
using TalveBex.Properties;

namespace TalveBex.Report
{
    public partial class FullReportForm : LocalForm
    {
        /// <summary>
        /// Builds the controls first, so that ControlTools.SetFormFont has the full control tree to
        /// apply the form font to.
        /// </summary>
        public FullReportForm()
        {
            this.InitializeComponent();
            ControlTools.SetFormFont(this);
        }

        /// <summary>
        /// Sets the default filter state, then loads the currencies; the last step here fills the
        /// department list as a side effect.
        /// </summary>
        private void FullReportForm_Load(object sender, EventArgs e)
        {
            // Index 0 is the custom-range entry, whose handler does nothing, so the pickers keep
            // the dates set below.
            this.cboDatePeriod.SelectedIndex = 0;
            // Maps the stored paper setting onto the combo box: 1 selects the second entry and 2
            // selects "A4". Any other value leaves nothing selected, and ShowReport then still
            // treats the paper as A4 because its SelectedIndex is not 1.
            if (Utils.DisplayData.PaperSize == 1)
            {
                this.cboPaperSize.SelectedIndex = 1;
            }
            else if (Utils.DisplayData.PaperSize == 2)
            {
                this.cboPaperSize.SelectedIndex = 0;
            }
            // The default range runs from one month before today up to today. For example, opened
            // on 15 May, it covers 15 April to 15 May.
            this.dtpFrom.Value = new DateTime?(DateTime.Today.AddMonths(-1));
            this.dtpTo.Value = new DateTime?(DateTime.Today);
            // A DateLanguage of 1 switches both pickers away from the Persian calendar format that
            // the designer turned on.
            if (Utils.DisplayData.DateLanguage == 1)
            {
                this.dtpFrom.UsePersianFormat = false;
                this.dtpTo.UsePersianFormat = false;
            }
            // The first item is a plain string that stands for no currency filter. Code elsewhere
            // relies on index 0 being this entry, and on every later item being a ListItem.
            this.cboCurrencies.Items.Add(GlobalStrings.S0118);
            Utils.OpenConnection();
            // Currencies are added in Name order after the placeholder, each wrapped as a ListItem
            // so that the combo shows Name and keeps Id for SQL filters.
            OleDbDataReader oleDbDataReader = new OleDbCommand("SELECT * FROM tblCurrency ORDER BY Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                var currency = new ListItem
                {
                    Id = (int)oleDbDataReader["Id"],
                    Name = oleDbDataReader["Name"].ToString()
                };
                this.cboCurrencies.Items.Add(currency);
            }
            // The reader and the connection are closed before SelectedIndex is set below. That
            // assignment fires cboCurrencies_SelectedIndexChanged, which opens the connection
            // again for its own query.
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            this.cboCurrencies.SelectedIndex = 0;
        }

        /// <summary>
        /// Print, preview and page setup all act on whatever HTML the browser currently holds, so
        /// they reflect the last ShowReport call.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            this.webBrowser.ShowPrintDialog();
        }

        private void btnPrintPreview_Click(object sender, EventArgs e)
        {
            this.webBrowser.ShowPrintPreviewDialog();
        }

        private void btnPageSetup_Click(object sender, EventArgs e)
        {
            this.webBrowser.ShowPageSetupDialog();
        }

        private void btnDisplay_Click(object sender, EventArgs e)
        {
            this.ShowReport();
        }

        /// <summary>
        /// Recomputes every total from the database on each call. It replaces reportHeaders and
        /// reportRows with new lists, so a later export always matches the most recently displayed
        /// report.
        /// </summary>
        private void ShowReport()
        {
            reportHeaders = new List<string>();
            reportRows = new List<string[]>();
            DateTime? dateFrom = dtpFrom.Value;
            DateTime? dateTo = dtpTo.Value;
            string currencyFilter = "";
            string currencyTitle = "";
            // Index 0 is the placeholder string, so a filter is built only for a real ListItem.
            // The cast is inside try/catch, so an item that is not a ListItem leaves the filter
            // and title empty instead of throwing.
            if (this.cboCurrencies.SelectedIndex > 0)
            {
                try
                {
                    ListItem currency = (ListItem)this.cboCurrencies.SelectedItem;
                    // The filter is an SQL fragment appended to each query's WHERE clause, using
                    // the c alias. The currency name goes into the report title.
                    currencyFilter = " AND c.Currency = " + currency.Id + " ";
                    currencyTitle = " " + GlobalStrings.S0719 + "(" + currency.Name;
                }
                catch
                {
                }
            }
            string deptFilter = "";
            string deptTitle = "";
            // The department filter works the same way as the currency one. It is appended as an
            // i.DeptCode condition, and index 0 means all departments.
            if (this.cboDepts.SelectedIndex > 0)
            {
                try { 
                ListItem department = (ListItem)this.cboDepts.SelectedItem;
                deptFilter = " AND i.DeptCode = " + department.Id + " ";
                deptTitle = " " + GlobalStrings.S0204 + ": " + department.Name;
                }
                catch { 
                }
            }
            // The title is put together from the currency part, the department part and then the
            // formatted dates. A missing date just leaves that part out, so an open-ended range
            // still produces a title.
            string title = "" + currencyTitle + deptTitle;
            if (dateFrom.HasValue)
            {
                title = title + " " + GlobalStrings.S0556 + ": " + DateOperations.FormatDate(DateOperations.ConvertDateToString(dateFrom.Value));
            }
            if (dateTo.HasValue)
            {
                title = title + " " + GlobalStrings.S0557 + ": " + DateOperations.FormatDate(DateOperations.ConvertDateToString(dateTo.Value));
            }
            // Only the second paper entry switches the HTML builder away from A4, so a combo with
            // no selection still prints as A4.
            bool useA4 = true;
            if (this.cboPaperSize.SelectedIndex == 1)
            {
                useA4 = false;
            }
            // Each total starts at zero. A value stays at zero when its query is skipped for this
            // edition or when its SUM finds no matching rows.
            double totalSales = 0.0;
            double canceledSales = 0.0;
            double discountedSales = 0.0;
            double totalDiscount = 0.0;
            double unvisitedSales = 0.0;
            double totalCommission = 0.0;
            double wagesCredit = 0.0;
            double shoppingCredit = 0.0;
            double invoicesTotal = 0.0;
            double purchasesTotal = 0.0;
            double expenseCredit = 0.0;
            double shoppingDebit = 0.0;
            double dueInstallments = 0.0;
            double paidInstallments = 0.0;
            double wagesAmount = 0.0;
            double salaryTotal = 0.0;
            double rewardsTotal = 0.0;
            double wagesDebit = 0.0;
            double expenseDebit = 0.0;
            OleDbDataReader oleDbDataReader;
            // All the queries below share one open connection, which is closed only after the last
            // edition block has run.
            Utils.OpenConnection();
            // This edition set gets the sales figures from tblInvoice. The same set of editions is
            // tested again when the rows are built, so every total computed here gets a matching
            // row.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Factor || TalveBex.AppConstants.Software == Constants.Softwares.Asset || TalveBex.AppConstants.Software == Constants.Softwares.Taxpayer || TalveBex.AppConstants.Software == Constants.Softwares.Accounting || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                // Each query follows the same pattern. The SQL, the name of its date column and
                // the two picker values go to Utils.GetDateCmd, a single row is read, and the
                // field's text is tested before parsing. A SUM over no rows comes back as a
                // database null, whose ToString is empty, so the total stays 0.0 instead of
                // double.Parse throwing.
                oleDbDataReader = Utils.GetDateCmd("Select SUM(TotalSales-TotalPaid) AS TotalSales FROM ((tblInvoice i ) LEFT OUTER JOIN tblCustomer c ON c.Code = i.CustomerCode ) WHERE i.Cancel=FALSE " + currencyFilter + deptFilter + "", "ClosingDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    totalSales = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
                // Cancelled invoices are summed on the full TotalSales, not on
                // TotalSales-TotalPaid as the other invoice sums are.
                oleDbDataReader = Utils.GetDateCmd("Select SUM(TotalSales) AS TotalSales FROM tblInvoice i WHERE i.Cancel=TRUE " + currencyFilter + deptFilter + "", "i.ClosingDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    canceledSales = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
                // Covers only non-cancelled invoices that carry a discount. The query after it
                // sums the Discount amounts themselves over all non-cancelled invoices.
                oleDbDataReader = Utils.GetDateCmd("Select SUM(TotalSales-TotalPaid) AS TotalSales from tblInvoice i where Discount>0 AND Cancel=False " + currencyFilter + deptFilter + "", "ClosingDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    discountedSales = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
                oleDbDataReader = Utils.GetDateCmd("Select SUM(Discount) AS TotalSales from tblInvoice i where Cancel=False " + currencyFilter + deptFilter + "", "ClosingDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    totalDiscount = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
            }
            // Accounting, AccountingPlus and AS appear in both this block and the sales block, so
            // those editions get both groups of totals.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Finance || TalveBex.AppConstants.Software == Constants.Softwares.Loan || TalveBex.AppConstants.Software == Constants.Softwares.Accounting || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                // VisitNumber=0 limits this sum to non-cancelled invoices whose visit number is
                // zero.
                oleDbDataReader = Utils.GetDateCmd("Select SUM(TotalSales-TotalPaid) AS TotalSales from tblInvoice i where Cancel=False AND VisitNumber=0 " + currencyFilter + deptFilter + "", "ClosingDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    unvisitedSales = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
                oleDbDataReader = Utils.GetDateCmd("Select SUM(Commission) AS TotalSales from tblInvoice i where Cancel=False " + currencyFilter + deptFilter + "", "ClosingDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    totalCommission = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
                // The journal queries pick account lines by the first four characters of
                // AccountCode, matched against a group code. tblCustomer is joined only when the
                // first two characters equal the customer group code, which gives the c alias that
                // the currency filter refers to.
                oleDbDataReader = Utils.GetDateCmd("Select SUM(Amount) AS TotalSales FROM ( tblJVDetails j INNER JOIN tblJV jv ON jv.FvNumber = j.FvNumber ) LEFT OUTER JOIN tblCustomer c ON (c.Code = j.AccountCode AND (Left(j.AccountCode,2)='" + FAccountLevels.FAccountGroupCode.Customer + "')) WHERE Left(j.AccountCode,4)='" + FAccountLevels.FAccountGroupCode.Wages + "' AND (FinalClosing=TRUE AND jv.CloseId=0) AND Credit>0 " + currencyFilter + deptFilter + "", "FvDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    wagesCredit = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
                // Wages and shopping credits are limited to lines on vouchers with FinalClosing
                // set and CloseId 0. The expense credit query below checks only FinalClosing.
                oleDbDataReader = Utils.GetDateCmd("Select SUM(Amount) AS TotalSales FROM ( tblJVDetails j INNER JOIN tblJV jv ON jv.FvNumber = j.FvNumber ) LEFT OUTER JOIN tblCustomer c ON (c.Code = j.AccountCode AND (Left(j.AccountCode,2)='" + FAccountLevels.FAccountGroupCode.Customer + "')) WHERE Left(j.AccountCode,4)='" + FAccountLevels.FAccountGroupCode.Shopping + "' AND (FinalClosing=TRUE AND jv.CloseId=0) AND Credit>0 " + currencyFilter + deptFilter + "", "FvDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    shoppingCredit = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
                oleDbDataReader = Utils.GetDateCmd("Select SUM(Amount) AS TotalSales FROM ( tblJVDetails j INNER JOIN tblJV jv ON jv.FvNumber = j.FvNumber ) LEFT OUTER JOIN tblCustomer c ON (c.Code = j.AccountCode AND (Left(j.AccountCode,2)='" + FAccountLevels.FAccountGroupCode.Customer + "')) WHERE Left(j.AccountCode,4)='" + FAccountLevels.FAccountGroupCode.Expense + "' AND FinalClosing=TRUE AND Credit>0 " + currencyFilter + deptFilter + "", "FvDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    expenseCredit = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
                // This query selects Debit<0, not Credit>0, and also leaves out the CloseId
                // condition.
                oleDbDataReader = Utils.GetDateCmd("Select SUM(Amount) AS TotalSales FROM ( tblJVDetails j INNER JOIN tblJV jv ON jv.FvNumber = j.FvNumber ) LEFT OUTER JOIN tblCustomer c ON (c.Code = j.AccountCode AND (Left(j.AccountCode,2)='" + FAccountLevels.FAccountGroupCode.Customer + "')) WHERE Left(j.AccountCode,4)='" + FAccountLevels.FAccountGroupCode.Shopping + "' AND FinalClosing=TRUE AND Debit<0 " + currencyFilter + deptFilter + "", "FvDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    shoppingDebit = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
                // The invoice and purchase grand totals have no currency or department conditions
                // in their SQL. They are computed only when no filter is chosen, and their rows
                // are added under the same condition.
                if (deptFilter == "" && currencyFilter == "")
                {
                    oleDbDataReader = Utils.GetDateCmd("Select SUM(Total) AS TotalSales from tblInvoice where Cancel=False", "ClosingDate", dateFrom, dateTo).ExecuteReader();
                    oleDbDataReader.Read();
                    if (oleDbDataReader["TotalSales"].ToString() != "")
                    {
                        invoicesTotal = double.Parse(oleDbDataReader["TotalSales"].ToString());
                    }
                    oleDbDataReader.Close();
                    oleDbDataReader = Utils.GetDateCmd("Select SUM(Total) AS TotalSales from tblPurchase where Cancel=False", "BillDate", dateFrom, dateTo).ExecuteReader();
                    oleDbDataReader.Read();
                    if (oleDbDataReader["TotalSales"].ToString() != "")
                    {
                        purchasesTotal = double.Parse(oleDbDataReader["TotalSales"].ToString());
                    }
                    oleDbDataReader.Close();
                }
            }
            // Installment and wages queries run only for the Loan and AS editions. Due
            // installments are dated by InstallmentDate, while paid ones are dated by PaymentDate.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Loan || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                oleDbDataReader = Utils.GetDateCmd("Select SUM(InstallmentAmount) AS TotalSales FROM tblInstallments WHERE Payed=False " + currencyFilter + deptFilter + "", "InstallmentDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    dueInstallments = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
                oleDbDataReader = Utils.GetDateCmd("Select SUM(Amount) AS TotalSales FROM tblInstallments WHERE Payed=True " + currencyFilter + deptFilter + "", "PaymentDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    paidInstallments = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
                // The join condition z.Code = p.Id, together with z.Department = p.ParameterNumber
                // in the WHERE clause, limits the wages sum to rows whose department matches the
                // joined parameter value.
                oleDbDataReader = Utils.GetDateCmd("Select SUM(z.WagesAmount) AS TotalSales FROM tblWages z INNER JOIN tblParameterValues p ON z.Code = p.Id WHERE z.Department=p.ParameterNumber " + currencyFilter + deptFilter + "", "z.PaymentDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    wagesAmount = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
            }
            // Only the AS edition gets these two bank-event sums. Each one is limited to the two
            // event codes listed in its IN clause.
            if (TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                oleDbDataReader = Utils.GetDateCmd("Select SUM(e.Amount) AS TotalSales FROM tblBankEvents e INNER JOIN tblParameterValues p ON e.Department = p.Id WHERE e.BankEvent IN ('001','004') " + currencyFilter + deptFilter + "", "e.PaymentDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    salaryTotal = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
                oleDbDataReader = Utils.GetDateCmd("Select SUM(e.Amount) AS TotalSales FROM tblBankEvents e INNER JOIN tblParameterValues p ON e.Department = p.Id WHERE e.BankEvent IN ('006','007') " + currencyFilter + deptFilter + "", "e.PaymentDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    rewardsTotal = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
            }
            // These debit-side journal totals mirror the wages and expense credit queries above,
            // using Debit>0 instead of Credit>0.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Accounting || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                oleDbDataReader = Utils.GetDateCmd("Select SUM(Amount) AS TotalSales FROM ( tblJVDetails j INNER JOIN tblJV jv ON jv.FvNumber = j.FvNumber ) LEFT OUTER JOIN tblCustomer c ON (c.Code = j.AccountCode AND (Left(j.AccountCode,2)='" + FAccountLevels.FAccountGroupCode.Customer + "')) WHERE Left(j.AccountCode,4)='" + FAccountLevels.FAccountGroupCode.Wages + "' AND (FinalClosing=TRUE AND jv.CloseId=0) AND Debit>0 " + currencyFilter + deptFilter + "", "FvDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    wagesDebit = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
                oleDbDataReader = Utils.GetDateCmd("Select SUM(Amount) AS TotalSales FROM ( tblJVDetails j INNER JOIN tblJV jv ON jv.FvNumber = j.FvNumber ) LEFT OUTER JOIN tblCustomer c ON (c.Code = j.AccountCode AND (Left(j.AccountCode,2)='" + FAccountLevels.FAccountGroupCode.Customer + "')) WHERE Left(j.AccountCode,4)='" + FAccountLevels.FAccountGroupCode.Expense + "' AND (FinalClosing=TRUE AND jv.CloseId=0) AND Debit>0 " + currencyFilter + deptFilter + "", "FvDate", dateFrom, dateTo).ExecuteReader();
                oleDbDataReader.Read();
                if (oleDbDataReader["TotalSales"].ToString() != "")
                {
                    expenseDebit = double.Parse(oleDbDataReader["TotalSales"].ToString());
                }
                oleDbDataReader.Close();
            }
            // The connection closes here, after the last query; everything below only formats
            // values that have already been read.
            TalveBex.Common.SqlHelper.Connection.Close();
            // Three headers are added, one for each cell of the three-element rows built below.
            // The third header has the current currency label appended.
            reportHeaders.Add("\t\r\n");
            reportHeaders.Add(GlobalStrings.S0229);
            reportHeaders.Add(GlobalStrings.S0221 + CurrencyLabel.Currency + ")");
            // rowNumber keeps counting across all the edition blocks, so the numbering stays
            // continuous. For example, in the Accounting edition with no filters, the sales rows
            // are 1-4 and the journal rows are 5-8. The purchase and invoice totals are then 9-10,
            // commission and unvisited sales are 11-12, and the two debit rows are 13-14. With a
            // filter chosen, rows 9-10 are left out, so the debit rows become 11-12.
            int rowNumber = 1;
            string[] item;
            // Rows are added in a fixed order that does not follow the order of the queries. For
            // example, discounted sales and total discount come before cancelled sales.
            if (TalveBex.AppConstants.Software == Constants.Softwares.Factor || TalveBex.AppConstants.Software == Constants.Softwares.Asset || TalveBex.AppConstants.Software == Constants.Softwares.Taxpayer || TalveBex.AppConstants.Software == Constants.Softwares.Accounting || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = GlobalStrings.S0562;
                item[2] = Utils.ToNumberString(totalSales, true);
                reportRows.Add(item);
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = GlobalStrings.S0702;
                item[2] = Utils.ToNumberString(discountedSales, true);
                reportRows.Add(item);
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = GlobalStrings.S0703;
                item[2] = Utils.ToNumberString(totalDiscount, true);
                reportRows.Add(item);
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = GlobalStrings.S0563;
                item[2] = Utils.ToNumberString(canceledSales, true);
                reportRows.Add(item);
            }
            if (TalveBex.AppConstants.Software == Constants.Softwares.Finance || TalveBex.AppConstants.Software == Constants.Softwares.Loan || TalveBex.AppConstants.Software == Constants.Softwares.Accounting || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = GlobalStrings.S0549;
                item[2] = Utils.ToNumberString(wagesCredit, true);
                reportRows.Add(item);
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = GlobalStrings.S0550;
                item[2] = Utils.ToNumberString(shoppingCredit, true);
                reportRows.Add(item);
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = GlobalStrings.S0569;
                item[2] = Utils.ToNumberString(expenseCredit, true);
                reportRows.Add(item);
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = GlobalStrings.S0565;
                item[2] = Utils.ToNumberString(shoppingDebit, true);
                reportRows.Add(item);
                // This must stay paired with the condition on the queries above. Otherwise the two
                // grand totals would be shown as zero whenever a filter is set.
                if (deptFilter == "" && currencyFilter == "")
                {
                    item = new string[3];
                    item[0] = (rowNumber++).ToString();
                    item[1] = GlobalStrings.S0561;
                    item[2] = Utils.ToNumberString(purchasesTotal, true);
                    reportRows.Add(item);
                    item = new string[3];
                    item[0] = (rowNumber++).ToString();
                    item[1] = GlobalStrings.S0547;
                    item[2] = Utils.ToNumberString(invoicesTotal, true);
                    reportRows.Add(item);
                }
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = GlobalStrings.S0558;
                item[2] = Utils.ToNumberString(totalCommission, true);
                reportRows.Add(item);
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = GlobalStrings.S0559;
                item[2] = Utils.ToNumberString(unvisitedSales, true);
                reportRows.Add(item);
            }
            if (TalveBex.AppConstants.Software == Constants.Softwares.Loan || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = GlobalStrings.S0714;
                item[2] = Utils.ToNumberString(dueInstallments, true);
                reportRows.Add(item);
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = GlobalStrings.S0713;
                item[2] = Utils.ToNumberString(paidInstallments, true);
                reportRows.Add(item);
            }
            if (TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = GlobalStrings.S0741;
                item[2] = Utils.ToNumberString(wagesAmount, true);
                reportRows.Add(item);
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = GlobalStrings.S0752;
                item[2] = Utils.ToNumberString(salaryTotal, true);
                reportRows.Add(item);
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = GlobalStrings.S0753;
                item[2] = Utils.ToNumberString(rewardsTotal, true);
                reportRows.Add(item);
            }
            if (TalveBex.AppConstants.Software == Constants.Softwares.Accounting || TalveBex.AppConstants.Software == Constants.Softwares.AccountingPlus || TalveBex.AppConstants.Software == Constants.Softwares.AS)
            {
                // These two row labels are fixed English strings, while every other label comes
                // from GlobalStrings.
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = "Wages (debit)";
                item[2] = Utils.ToNumberString(wagesDebit, true);
                reportRows.Add(item);
                item = new string[3];
                item[0] = (rowNumber++).ToString();
                item[1] = "Expenses (debit)";
                item[2] = Utils.ToNumberString(expenseDebit, true);
                reportRows.Add(item);
            }
            // The new table replaces the browser's document completely. Print, preview and PDF
            // export then act on it.
            this.webBrowser.Refresh();
            this.webBrowser.DocumentText = TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, reportHeaders, reportRows, null, useA4, null);
        }

        /// <summary>
        /// Shows an error and stops when there is no report to export. Because || short-circuits,
        /// the header count is checked only when the browser text is non-empty.
        /// </summary>
        private void btnExportExcel_Click(object sender, EventArgs e)
        {
            if (this.webBrowser.DocumentText == "" || this.reportHeaders.Count == 0)
            {
                MessageBoxFa.Show(GlobalStrings.S0151, GlobalStrings.S0006, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The spreadsheet is written from the stored header and row lists, not from the
                // HTML, so it matches the table built by the last ShowReport.
                Utils.ExportExcel(saveFileDialog.FileName, reportHeaders, reportRows);
            }
        }

        /// <summary>
        /// The PDF is produced from the browser control itself, so it contains exactly what is
        /// displayed. An empty document is rejected first.
        /// </summary>
        private void btnExportPdf_Click(object sender, EventArgs e)
        {
            if (this.webBrowser.DocumentText == "")
            {
                MessageBoxFa.Show(GlobalStrings.S0607, GlobalStrings.S0006, MessageBoxFaButtons.OK, MessageBoxFaIcon.Error);
                return;
            }
            Utils.ExportPdf(this.webBrowser);
        }

        /// <summary>
        /// Index 0 is the custom range and leaves the pickers unchanged. Any other index is passed
        /// to Utils.SetDates, with both dates starting at today, and the adjusted pair is written
        /// back to the pickers.
        /// </summary>
        private void cboDatePeriod_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.cboDatePeriod.SelectedIndex > 0)
            {
                DateTime? dateFrom = new DateTime?(DateTime.Today);
                DateTime? dateTo = new DateTime?(DateTime.Today);
                Utils.SetDates(this.cboDatePeriod.SelectedIndex, ref dateFrom, ref dateTo);
                this.dtpFrom.Value = dateFrom;
                this.dtpTo.Value = dateTo;
            }
        }

        /// <summary>
        /// Rebuilds the department list so that it holds only departments matching the selected
        /// currency. With the placeholder selected, every department with an Id above zero is
        /// listed.
        /// </summary>
        private void cboCurrencies_SelectedIndexChanged(object sender, EventArgs e)
        {
            string currencyFilter = "";
            OleDbDataReader oleDbDataReader;
            if (this.cboCurrencies.SelectedIndex > 0)
            {
                try {
                    ListItem currency = (ListItem)this.cboCurrencies.SelectedItem;
                    // This filter uses the bare Currency column of tblDepartmentInfo, unlike the
                    // c.Currency fragment that ShowReport builds.
                    currencyFilter = " AND Currency = " + currency.Id + " ";
                }
                catch {
                }
            }
            // The list is cleared and the all-departments placeholder is put back at index 0.
            // ShowReport relies on this to treat index 0 as no department filter.
            this.cboDepts.Items.Clear();
            this.cboDepts.Items.Add(GlobalStrings.S0246);
            Utils.OpenConnection();
            oleDbDataReader = new OleDbCommand("SELECT Id,Name FROM tblDepartmentInfo WHERE Id>0 " + currencyFilter + " ORDER BY Name", TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (oleDbDataReader.Read())
            {
                var department = new ListItem
                {
                    Id = (int)oleDbDataReader["Id"],
                    Name = oleDbDataReader["Name"].ToString()
                };
                if (Utils.DisplayData.ShowMobile == 2 && oleDbDataReader["Mobile"].ToString() != "")
                {
                    department.Name += "   [" + oleDbDataReader["Mobile"].ToString();
                }
                departments.Add(department);
                cboDepts.Items.Add(department);
            }
            oleDbDataReader.Close();
            TalveBex.Common.SqlHelper.Connection.Close();
            // Selecting the placeholder resets the department choice every time the currency
            // changes, so an earlier department cannot remain selected under a new currency.
            this.cboDepts.SelectedIndex = 0;
        }

        /// <summary>
        /// KeyPreview is set on the form, so these Ctrl shortcuts work whichever control has focus.
        /// They match the tooltips on the toolbar buttons.
        /// </summary>
        private void FullReportForm_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.R)
            {
                this.ShowReport();
                return;
            }
            if (e.Control && e.KeyCode == Keys.P)
            {
                this.webBrowser.ShowPrintDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.Q)
            {
                this.webBrowser.ShowPrintPreviewDialog();
                return;
            }
            if (e.Control && e.KeyCode == Keys.X)
            {
                // Ctrl+X and Ctrl+T call the button handlers directly, so they get the same
                // empty-report checks as the buttons.
                this.btnExportExcel_Click(sender, e);
                return;
            }
            if (e.Control && e.KeyCode == Keys.T)
            {
                this.btnExportPdf_Click(sender, e);
            }
        }

        /// <summary>
        /// Shows or hides the filter toolbar. The button's icon is swapped to match, up when the
        /// toolbar is visible and down when it is hidden.
        /// </summary>
        private void btnL_Click(object sender, EventArgs e)
        {
            if (this.toolStrip2.Visible)
            {
                this.toolStrip2.Visible = false;
                this.btnL.Image = Resources.down_1_16;
                return;
            }
            this.toolStrip2.Visible = true;
            this.btnL.Image = Resources.up_1_16;
        }

        /// <summary>
        /// A value type that pairs a database Id with a display Name. The combo boxes hold it
        /// boxed, and the casts in the filter code unbox it, so casting the placeholder string
        /// fails and is caught there.
        /// </summary>
        private struct ListItem
        {
            /// <summary>
            /// The combo boxes use ToString for display text, so each entry shows its Name while Id
            /// is kept for the SQL filters.
            /// </summary>
            public override string ToString()
            {
                return this.Name;
            }

            public int Id;

            public string Name;
        }
    }
}
