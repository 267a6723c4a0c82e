/*
 * Drives the report and chart forms the way a user would, on a fresh database that each test fills
 * with its own rows through TestDatabase.Run, and then checks what the forms showed. Clicks that
 * open a message block until the message is closed, so CloseDialogs runs a timer that closes every
 * modal window and collects its text. The test then asserts on that text. Other checks read the
 * rows a form built from its private fields through TestForms.Field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TalveBex.Tests
{
    public class ReportTests
    {
        /// <summary>
        /// Closes every window that opens modally above keep and keeps the texts it showed.
        /// </summary>
        static Timer CloseDialogs(Form keep, List<string> shown)
        {
            // A Windows Forms timer ticks on the UI thread, including inside the message loop of a
            // modal window, so it still fires while PerformClick is blocked on that window.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // OpenForms is copied to a list first, because closing a form removes it from
                // OpenForms during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f != keep && f.Modal)
                    {
                        // Texts walks the window and all its controls, so the message's label text
                        // lands in shown along with the title.
                        shown.AddRange(Texts(f));
                        f.Close();
                    }
            };
            timer.Start();
            // The caller disposes the timer once the click returns, and that stops any further
            // ticks.
            return timer;
        }

        /// <summary>
        /// Gives the control's own Text first, then the Text of every descendant, depth first.
        /// </summary>
        static IEnumerable<string> Texts(Control control)
        {
            yield return control.Text;
            foreach (Control child in control.Controls)
                foreach (string text in Texts(child))
                    yield return text;
        }

        /// <summary>
        /// Writes a header row and one value row that share the same id; the ? placeholders are
        /// bound in argument order.
        /// </summary>
        static void AddInvoice(int id, DateTime date, double number, double price)
        {
            TestDatabase.Run("INSERT INTO Factors (FactorID, FactorDate) VALUES (?, ?)", id, date);
            TestDatabase.Run("INSERT INTO FactorValue (FactorID, [Number], Price) VALUES (?, ?, ?)", id, number, price);
        }

        [Fact]
        public void TheInvoiceChartReadsTheYearsInvoicesAndDrawsNothingWhenAGroupingHasFewerThanThreeValues()
        {
            TestDatabase.LogIn();
            // With one invoice dated today and one a month earlier, grouping by year gives one
            // value, or two when last month fell in the previous year. Either way it is below
            // three.
            AddInvoice(1, DateTime.Today, 2, 1000);
            AddInvoice(2, DateTime.Today.AddMonths(-1), 1, 500);

            using (TalveBex.Charting.FactorChartForm form = new TalveBex.Charting.FactorChartForm())
            {
                form.Show();
                ToolStripItem view = ((ToolStrip)form.Controls.Find("tsMain", true)[0]).Items["cmdView"];
                // Grouped by year, the current year's invoices give one value.
                ((ToolStripComboBox)((ToolStrip)form.Controls.Find("tsFilter", true)[0]).Items["cmbGroup"]).SelectedIndex = 3;
                List<string> shown = new List<string>();
                // The using has to wrap the click itself: without the timer, the message box would
                // block the test forever.
                using (CloseDialogs(form, shown))
                {
                    view.PerformClick();
                }
                Assert.Contains("تجمیع بر اساس سال کمتر از سه مقدار دارد", shown);
                // An empty DocumentText shows the chart was not drawn after the message.
                Assert.Equal("", ((WebBrowser)form.Controls.Find("webChart", true)[0]).DocumentText);
            }
        }

        [Fact]
        public void TheUserLogReportShowsNothingWhenNoColumnIsChosen()
        {
            TestDatabase.LogIn();
            using (TalveBex.Report.UserLogReportForm form = new TalveBex.Report.UserLogReportForm())
            {
                form.Show();
                CheckedListBox columns = (CheckedListBox)form.Controls.Find("columnsCheckedListBox", true)[0];
                // Unchecking every column is the case under test.
                for (int i = 0; i < columns.Items.Count; i++)
                    columns.SetItemChecked(i, false);
                List<string> shown = new List<string>();
                using (CloseDialogs(form, shown))
                {
                    ((ToolStrip)form.Controls.Find("toolStrip1", true)[0]).Items["RecentToolStripButton"].PerformClick();
                }
                Assert.Contains("هیچ ستونی برای نمایش انتخاب نشده است", shown);
                Assert.Equal("", ((WebBrowser)form.Controls.Find("webBrowser1", true)[0]).DocumentText);
            }
        }

        [Fact]
        public void TheCostReportSortedByDateListsTheChargesInDateOrder()
        {
            TestDatabase.LogIn();
            TestDatabase.Run("INSERT INTO [User] (UserID) VALUES (1)");
            TestDatabase.Run("INSERT INTO TafsiliTable (TafsiliTableID, TafsiliName) VALUES (?, ?)", 1, "الف");
            TestDatabase.Run("INSERT INTO TafsiliTable (TafsiliTableID, TafsiliName) VALUES (?, ?)", 2, "ب");
            // Only ChargeID, TafsiliTableID, IncomingDate, DocumentNo, CreatingDate and
            // CreatingTime vary. The transaction type is 6, ObjectCode 0 and Amount 100 for both
            // rows.
            string sql = "INSERT INTO Charge (ChargeID, TransactionType, ObjectCode, TafsiliTableID, UserID, IncomingDate, DocumentNo, CreatingDate, CreatingTime, Amount) VALUES (?, 6, 0, ?, 1, ?, ?, ?, ?, 100)";
            TestDatabase.Run(sql, 1, 1, DateTime.Today, "1", DateTime.Today, DateTime.Today);
            // Charge 2 is dated five days before charge 1, so ordering by date must put document
            // "2" before "1".
            TestDatabase.Run(sql, 2, 2, DateTime.Today.AddDays(-5), "2", DateTime.Today, DateTime.Today);

            using (TalveBex.Report.CostReportForm form = new TalveBex.Report.CostReportForm())
            {
                form.Show();
                ((ComboBox)form.Controls.Find("cbSort1", true)[0]).SelectedItem = "تاریخ";
                ((ToolStrip)form.Controls.Find("toolStrip1", true)[0]).Items["btnShow"].PerformClick();
                // ColValue is the form's own list of report rows, read by reflection; column 2
                // holds the document number.
                List<string[]> rows = TestForms.Field<List<string[]>>(form, "ColValue");
                Assert.Equal(new[] { "2", "1" }, rows.Select(r => r[2]));
            }
        }

        [Fact]
        public void TheCostReportShowsEachChargesAccountAndBankNames()
        {
            TestDatabase.LogIn();
            TestDatabase.Run("INSERT INTO [User] (UserID) VALUES (1)");
            TestDatabase.Run("INSERT INTO TafsiliTable (TafsiliTableID, TafsiliName) VALUES (?, ?)", 1, "الف");
            TestDatabase.Run("INSERT INTO TafsiliTable (TafsiliTableID, TafsiliName) VALUES (?, ?)", 2, "بانک ملت");
            // The account (TafsiliTableID 1) and the bank (BankTableID 2) both point into
            // TafsiliTable, so the report must join that table twice to name both.
            TestDatabase.Run("INSERT INTO Charge (ChargeID, TransactionType, ObjectCode, TafsiliTableID, BankTableID, UserID, IncomingDate, DocumentNo, CreatingDate, CreatingTime, Amount) VALUES (1, 9, 0, 1, 2, 1, ?, '1', ?, ?, 100)",
                DateTime.Today, DateTime.Today, DateTime.Today);

            using (TalveBex.Report.CostReportForm form = new TalveBex.Report.CostReportForm())
            {
                form.Show();
                ((ToolStrip)form.Controls.Find("toolStrip1", true)[0]).Items["btnShow"].PerformClick();
                string[] row = TestForms.Field<List<string[]>>(form, "ColValue").Single();
                Assert.Equal("الف", row[3]);
                // Column 3 carries the account name and column 8 the bank name.
                Assert.Equal("بانک ملت", row[8]);
            }
        }

        [Fact]
        public void PickingAlwaysInTheBackupReportsPeriodClearsBothDates()
        {
            TestDatabase.LogIn();
            using (TalveBex.Report.BackupReportForm form = new TalveBex.Report.BackupReportForm())
            {
                // The form is never shown here; the period combo's selection handler alone must do
                // the clearing.
                ToolStrip filters = (ToolStrip)form.Controls.Find("filterToolStrip", true)[0];
                ((ValdaLor.ToolStripEasyDateTime)filters.Items["dtFrom"]).Value = DateTime.Today.AddMonths(-1);
                ToolStripComboBox period = (ToolStripComboBox)filters.Items["cmbPeriod"];
                period.SelectedItem = "هميشه";
                Assert.Null(((ValdaLor.ToolStripEasyDateTime)filters.Items["dtFrom"]).Value);
                Assert.Null(((ValdaLor.ToolStripEasyDateTime)filters.Items["dtTo"]).Value);
            }
        }
    }
}
