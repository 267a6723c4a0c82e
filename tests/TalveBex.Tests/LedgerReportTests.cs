using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static TalveBex.Tests.TestDatabase;

namespace TalveBex.Tests
{
    /// <summary>
    /// The ledger and asset reports read other programs' tables, which nothing in the program writes: each test
    /// puts its rows where the report reads them and runs the report's show button.
    /// </summary>
    public class LedgerReportTests
    {
        /// <summary>Clicks the form's show button and gives back the rows it built for its page.</summary>
        static List<string[]> Show(Form form, string toolStrip, string button, string rows)
        {
            ((ToolStrip)form.Controls.Find(toolStrip, true)[0]).Items[button].PerformClick();
            return TestForms.Field<List<string[]>>(form, rows);
        }

        [Fact]
        public void TheSubsidiaryLedgerShowsTheRangesRowsAfterTheBalanceOfTheRowsBeforeIt()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO Moein (ID, Name, Mobile) VALUES (1, 'صندوق', '')");
            Run("INSERT INTO TafsiliDetail (ID, Moein, TafsiliGroup) VALUES (1, 1, 0)");
            Run("INSERT INTO Document (ID, State) VALUES (1, '')");
            string sql = "INSERT INTO DocumentComplex (DocID, DetailID, Date, IsDaily, DocumentNumber, Explanation, AddToMoien) VALUES (1, 1, ?, 0, ?, ?, ?)";
            Run(sql, DateTime.Today.AddDays(-40), 5, "مانده پیشین", 200.0);
            Run(sql, DateTime.Today.AddDays(-3), 7, "فروش نقدی", -300.0);

            using (TalveBex.Dafater.DaftarMoeenReportForm form = new TalveBex.Dafater.DaftarMoeenReportForm(0))
            {
                form.Show();
                // The range runs from a month ago: the first row counts only in the opening balance.
                string[] row = Show(form, "MainToolStrip", "ReportButton", "Rows").Single();
                Assert.Contains("فروش نقدی", row[3]);
                // The balance after the row starts from the 200 before the range.
                Assert.Equal(ValdaLor.Code.Utils.ToNumberString(500, true), row[7]);
            }
        }

        [Fact]
        public void TheAssetReportFilteredByTypeShowsOnlyThePartsOfThatType()
        {
            TestDatabase.LogIn();
            string sql = "INSERT INTO qrDocumentPart (TarikhDate, DocumentNo, KalaName, IsXTag, Meqdar, Bedehkar, Bestankar, DocumentFlag1) VALUES (?, ?, ?, ?, 1, 0, 0, ?)";
            Run(sql, DateTime.Today, "11", "میز اداری", false, 1);
            Run(sql, DateTime.Today, "12", "صندلی گردان", true, 2);

            using (TalveBex.Report.AssetReportForm form = new TalveBex.Report.AssetReportForm())
            {
                form.Show();
                ((ToolStripComboBox)((ToolStrip)form.Controls.Find("SearchPanel", true)[0]).Items["OrderByCbo"]).SelectedIndex = 2;
                string[] row = Show(form, "MainToolStrip", "ShowRepBtn", "BodyList").Single();
                Assert.Contains("صندلی گردان", row);
            }
        }

        [Fact]
        public void TheDebtorsReportReadsTheVouchersThatItNamesWithTheirSchema()
        {
            TestDatabase.LogIn();
            Run("INSERT INTO AS_A00 (A00FAccID, A00FAccName, A00FAccType) VALUES (10, 'صندوق مرکزی', 6)");
            Run("INSERT INTO AS_A01 (A01FID, A01FVchrNumber, A01FDscr, A01FStatus) VALUES (1, '15', 'وام کوتاه', 1)");
            Run("INSERT INTO AS_A02 (A02FVchrID, A02FAccID, A02FAccName, A02FDebit, A02FCredit) VALUES (1, 10, 'مریم احمدی', 500, 0)");

            using (TalveBex.Report.CreditorDebtorReportForm form = new TalveBex.Report.CreditorDebtorReportForm())
            {
                form.Show();
                // The rows are read with the extra columns, which the query selects only when they are asked for.
                ((ValdaLor.Controls.ToolStripCheckBox)((ToolStrip)form.Controls.Find("optionsToolStrip", true)[0]).Items["extraColumnsCheckBox"]).Checked = true;
                string[] row = Show(form, "mainToolStrip", "reportButton", "rows").Single();
                Assert.Contains("مریم احمدی", row);
            }
        }
    }
}
