/*
 * Checks stock, payment, income, cheque, service and warehouse reports against rows in a fresh
 * database. The rows come either from direct inserts or, in the stock card case, from saving
 * through the entry form. Each test logs in, which replaces the shared connection with a new
 * database and rereads settings. It then shows the report, sets its filters by index or text and
 * presses its report button. Results are read from the form's private row lists or combo items
 * through Field, with the static imports letting Run and Field be called unqualified.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TalveBex.Report;
using TalveBex.Storehouse;
using Xunit;
using static TalveBex.Tests.TestForms;
using static TalveBex.Tests.TestDatabase;

namespace TalveBex.Tests
{
    public class StockAndMoneyReportTests
    {
        [Fact]
        public void StockCardShowsTheGoodsInDocumentThatTheEnterFormSaved()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO FolderList (FolderID, FolderID1, Title) VALUES (1, 0, 'Main')");
            Run("INSERT INTO tblProduct (ID, PRD_Name) VALUES (7, 'Bolt')");
            // The stock entry goes through EnterAddForm rather than an insert, so the report must
            // read what that form actually writes.
            using (EnterAddForm add = new EnterAddForm(0, 0, "Add"))
            {
                add.Show();
                Field<ComboBox>(add, "StoreCombo").SelectedIndex = 0;
                Field<ComboBox>(add, "ProductCombo").SelectedIndex = 0;
                Field<TextBox>(add, "ReceiptNumberText").Text = "12";
                Field<Control>(add, "AmountText").Text = "4";
                // AddNewButton puts the product line into the document; RecordButton then saves
                // the document with that line.
                Field<Button>(add, "AddNewButton").PerformClick();
                Field<Button>(add, "RecordButton").PerformClick();
            }

            using (KardeksInvReportForm report = new KardeksInvReportForm())
            {
                report.Show();
                ToolStripComboBox product = Field<ToolStripComboBox>(report, "cmb_Filter");
                // Index 1 is checked and chosen because the product inserted above must appear at
                // that position in the filter.
                Assert.Equal("Bolt", product.Items[1].ToString());
                product.SelectedIndex = 1;
                Field<ToolStripButton>(report, "tsb_Report").PerformClick();
                string[] row = Assert.Single(Field<List<string[]>>(report, "ListBody"));
                // Columns 2 to 4 hold the receipt number "12", the entry type, and the amount 4
                // formatted the way the program formats quantities.
                Assert.Equal(new[] { "12", "ورود", ValdaLor.Code.Utils.ToNumberString(4, false) }, new[] { row[2], row[3], row[4] });
            }
        }

        [Fact]
        public void PaymentsReportFiltersByThePersonThatThePayFormNamesInItsPayment()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO Person (PersonID, PersonName) VALUES (5, 'Reza')");
            Run("INSERT INTO Person (PersonID, PersonName) VALUES (6, 'Ali')");
            // As PayAddForm inserts a payment: by position, the person's nid in the third column.
            Run("insert into payment values(?,?,?,?,?,?,?,?,?,?,?)", 1, DateTime.Today, 5, "Reza", 700.0, "", 1, 0, "", 1, "");
            // Two payments for different people make the filter observable: choosing Reza must
            // leave only the 700 row.
            Run("insert into payment values(?,?,?,?,?,?,?,?,?,?,?)", 2, DateTime.Today, 6, "Ali", 300.0, "", 1, 0, "", 1, "");

            using (AllFinanceReportForm report = new AllFinanceReportForm(ValdaLor.Code.DocTypes.Pay))
            {
                report.Show();
                ToolStripComboBox filter = Field<ToolStripComboBox>(report, "cmb_Filter");
                // The filter is chosen by its text, not its position, so the order of the people
                // in the combo does not matter.
                filter.SelectedIndex = filter.Items.Cast<object>().ToList().FindIndex(i => i.ToString() == "Reza");
                Field<ToolStripButton>(report, "tsb_Report").PerformClick();
                string[] row = Assert.Single(Field<List<string[]>>(report, "ListBody"));
                Assert.Equal("Reza", row[3]);
            }
        }

        [Fact]
        public void IncomeReportTakesOnlyTheItemsDatedInTheChosenRange()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO Units (ID, Unit) VALUES (1, 'U')");
            Run("INSERT INTO Titles (ID, Title) VALUES (1, 'Rent')");
            Run("INSERT INTO RepertoryStructure (ID, Unit, Title, SubjectTitle) VALUES (1, 1, 1, 'Shop')");
            Run("INSERT INTO Repertory (ReferenceNumber, CodingDate, CodingNumber, Amount) VALUES (1, ?, ?, 100)", DateTime.Today, DateTime.Today);
            // The 50 item is dated three months back. The report runs with the form's own date
            // range, and only the 100 item dated today must be counted.
            Run("INSERT INTO Repertory (ReferenceNumber, CodingDate, CodingNumber, Amount) VALUES (1, ?, ?, 50)", DateTime.Today.AddMonths(-3), DateTime.Today);

            using (IncomeReportForm report = new IncomeReportForm())
            {
                report.Show();
                // The dates stand in the query as [{0}] and [{1}], names that Jet takes as parameters.
                Field<ToolStripButton>(report, "btnReport").PerformClick();
                string[] row = Assert.Single(Field<List<string[]>>(report, "Value"));
                Assert.Equal("Shop", row[8]);
                // The total is in the last column and is formatted with ToNumberString(100, true),
                // matching the report's formatting.
                Assert.Equal(ValdaLor.Code.Utils.ToNumberString(100, true), row[row.Length - 1]);
            }
        }

        [Fact]
        public void ReceivedChequesReportListsTheReceiversWhenAPayingCustomerIsChosen()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO [365_Customers] (cus1, name, mobile) VALUES (1, 'Payer', '')");
            // Customer 1 is chosen as the payer, and the row with cus1 -1 is the one expected to
            // be listed as a receiver.
            Run("INSERT INTO [365_Customers] (cus1, name, mobile) VALUES (-1, 'Receiver', '')");

            using (SellCheckReportForm report = new SellCheckReportForm())
            {
                report.Show();
                Field<ToolStripComboBox>(report, "customerComboBox").SelectedIndex = 1;
                ToolStripComboBox receivers = Field<ToolStripComboBox>(report, "receiverComboBox");
                // The list starts with a fixed first item before the receiver names, so the
                // receiver is at index 1.
                Assert.Equal(new[] { "همه", "Receiver" }, receivers.Items.Cast<object>().Select(i => i.ToString()));
            }
        }

        [Fact]
        public void ReceivedChequesReportShowsEachReceiversMobileBesideTheName()
        {
            TestDatabase.LogIn();
            // This is set after LogIn because LogIn calls InitValues, which rereads settings and
            // could overwrite it. It is shared static state, so later tests see it too.
            ValdaLor.Code.Utils.DisplayData.ShowMobile = 2;
            Run("INSERT INTO [365_Customers] (cus1, name, mobile) VALUES (-1, 'Receiver', '0912')");

            using (SellCheckReportForm report = new SellCheckReportForm())
            {
                report.Show();
                ToolStripComboBox receivers = Field<ToolStripComboBox>(report, "receiverComboBox");
                // With this setting the mobile number follows the name after a single space.
                Assert.Equal("Receiver 0912", receivers.Items[1].ToString());
            }
        }

        [Fact]
        public void ServiceReportListsTheBillsOfTheChosenCustomer()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO Regcus (Rowid, Rcode) VALUES (1, 'C1')");
            Run("INSERT INTO Regcus (Rowid, Rcode) VALUES (2, 'C2')");
            Run("INSERT INTO BillView (BillNumber, BillDateTime, Rcode, Void, Tariffs, sValue, tValue) VALUES ('B1', ?, 'C1', 0, '', 100, 90)", DateTime.Today);
            Run("INSERT INTO BillView (BillNumber, BillDateTime, Rcode, Void, Tariffs, sValue, tValue) VALUES ('B2', ?, 'C2', 0, '', 200, 180)", DateTime.Today);

            using (ServiceReportForm report = new ServiceReportForm())
            {
                report.Show();
                // Index 1 picks the first customer, so only bill B1 of customer C1 may be listed;
                // B2 belongs to C2.
                Field<ToolStripComboBox>(report, "ddlCustomer").SelectedIndex = 1;
                Field<ToolStripButton>(report, "btnGenerateReport").PerformClick();
                string[] row = Assert.Single(Field<List<string[]>>(report, "ListValue"));
                // Column 3 of a row holds the bill number.
                Assert.Equal("B1", row[3]);
            }
        }

        [Fact]
        public void WarehouseReportLoadsItsGoodsAndStoreListsWhenAGoodHasASubgroup()
        {
            TestDatabase.LogIn();
            // The good has a subgroup name set, which is the case this test covers for loading the
            // lists.
            Run("INSERT INTO GOOD (SN, GNAME, SGNAME) VALUES (3, 'Tools', 'Hammers')");
            Run("INSERT INTO STORE (SSN, ST) VALUES (1, 'Main')");

            using (WarehouseReportForm report = new WarehouseReportForm(ValdaLor.Code.DocTypes.Enter))
            {
                report.Show();
                // Index 1 is checked in both combos, so each list puts a fixed item ahead of the
                // data rows.
                Assert.Equal("Tools", Field<ToolStripComboBox>(report, "tscGroup").Items[1].ToString());
                Assert.Equal("Main", Field<ToolStripComboBox>(report, "cmbStores").Items[1].ToString());
            }
        }
    }
}
