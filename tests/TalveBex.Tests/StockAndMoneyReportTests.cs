using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TalveBex.Common;
using TalveBex.Report;
using TalveBex.Storehouse;
using Xunit;

namespace TalveBex.Tests
{
    public class StockAndMoneyReportTests
    {
        static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        static void Execute(string sql, params object[] values)
        {
            SqlHelper.Connection.Open();
            DbCommand command = SqlHelper.Connection.CreateCommand();
            command.CommandText = sql;
            foreach (object value in values)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.Value = value;
                command.Parameters.Add(parameter);
            }
            command.ExecuteNonQuery();
            SqlHelper.Connection.Close();
        }

        [Fact]
        public void StockCardShowsTheGoodsInDocumentThatTheEnterFormSaved()
        {
            TestDatabase.LogIn();
            Execute("INSERT INTO FolderList (FolderID, FolderID1, Title) VALUES (1, 0, 'Main')");
            Execute("INSERT INTO tblProduct (ID, PRD_Name) VALUES (7, 'Bolt')");
            using (EnterAddForm add = new EnterAddForm(0, 0, "Add"))
            {
                add.Show();
                Field<ComboBox>(add, "StoreCombo").SelectedIndex = 0;
                Field<ComboBox>(add, "ProductCombo").SelectedIndex = 0;
                Field<TextBox>(add, "ReceiptNumberText").Text = "12";
                Field<Control>(add, "AmountText").Text = "4";
                Field<Button>(add, "AddNewButton").PerformClick();
                Field<Button>(add, "RecordButton").PerformClick();
            }

            using (KardeksInvReportForm report = new KardeksInvReportForm())
            {
                report.Show();
                ToolStripComboBox product = Field<ToolStripComboBox>(report, "cmb_Filter");
                Assert.Equal("Bolt", product.Items[1].ToString());
                product.SelectedIndex = 1;
                Field<ToolStripButton>(report, "tsb_Report").PerformClick();
                string[] row = Assert.Single(Field<List<string[]>>(report, "ListBody"));
                Assert.Equal(new[] { "12", "ورود", ValdaLor.Code.Utils.ToNumberString(4, false) }, new[] { row[2], row[3], row[4] });
            }
        }

        [Fact]
        public void PaymentsReportFiltersByThePersonThatThePayFormNamesInItsPayment()
        {
            TestDatabase.LogIn();
            Execute("INSERT INTO Person (PersonID, PersonName) VALUES (5, 'Reza')");
            Execute("INSERT INTO Person (PersonID, PersonName) VALUES (6, 'Ali')");
            // As PayAddForm inserts a payment: by position, the person's nid in the third column.
            Execute("insert into payment values(?,?,?,?,?,?,?,?,?,?,?)", 1, DateTime.Today, 5, "Reza", 700.0, "", 1, 0, "", 1, "");
            Execute("insert into payment values(?,?,?,?,?,?,?,?,?,?,?)", 2, DateTime.Today, 6, "Ali", 300.0, "", 1, 0, "", 1, "");

            using (AllFinanceReportForm report = new AllFinanceReportForm(ValdaLor.Code.DocTypes.Pay))
            {
                report.Show();
                ToolStripComboBox filter = Field<ToolStripComboBox>(report, "cmb_Filter");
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
            Execute("INSERT INTO Units (ID, Unit) VALUES (1, 'U')");
            Execute("INSERT INTO Titles (ID, Title) VALUES (1, 'Rent')");
            Execute("INSERT INTO RepertoryStructure (ID, Unit, Title, SubjectTitle) VALUES (1, 1, 1, 'Shop')");
            Execute("INSERT INTO Repertory (ReferenceNumber, CodingDate, CodingNumber, Amount) VALUES (1, ?, ?, 100)", DateTime.Today, DateTime.Today);
            Execute("INSERT INTO Repertory (ReferenceNumber, CodingDate, CodingNumber, Amount) VALUES (1, ?, ?, 50)", DateTime.Today.AddMonths(-3), DateTime.Today);

            using (IncomeReportForm report = new IncomeReportForm())
            {
                report.Show();
                // The dates stand in the query as [{0}] and [{1}], names that Jet takes as parameters.
                Field<ToolStripButton>(report, "btnReport").PerformClick();
                string[] row = Assert.Single(Field<List<string[]>>(report, "Value"));
                Assert.Equal("Shop", row[8]);
                Assert.Equal(ValdaLor.Code.Utils.ToNumberString(100, true), row[row.Length - 1]);
            }
        }
    }
}
