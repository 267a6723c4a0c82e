using System.Collections.Generic;
using System.Data.OleDb;

namespace TalveBex.Dafater
{
    /// <summary>
    /// The production overhead that the balance sheet adds to account 212: the balance of the
    /// ledger rows whose Ref is the production code.
    /// </summary>
    internal static class ProductionOverhead
    {
        public static double Calculate()
        {
            OleDbCommand cmd = new OleDbCommand("SELECT SUM(OldDebtor-OldCredit) FROM tblAccountDetail WHERE Ref=?", TalveBex.Common.SqlHelper.Connection);
            cmd.Parameters.AddWithValue("@Ref", RefCodes.Production);
            object value = cmd.ExecuteScalar();
            double amount;
            if (value == null || !double.TryParse(value.ToString(), out amount))
                return 0;
            return amount;
        }
    }

    /// <summary>
    /// The balance sheet page: the left and right accounts side by side, then the summary rows.
    /// </summary>
    internal static class BalanceSheetReport
    {
        public static string BuildHtml(string title, List<string> summaryTitles, List<string> summaryAmounts, List<string> leftCodes, List<string> leftAmounts, List<string> rightCodes, List<string> rightAmounts, bool largePaper)
        {
            List<string> columns = new List<string> { "حساب", "مبلغ", "حساب", "مبلغ" };
            List<string[]> rows = new List<string[]>();
            int count = System.Math.Max(leftCodes.Count, rightCodes.Count);
            for (int i = 0; i < count; i++)
            {
                rows.Add(new string[]
                {
                    i < leftCodes.Count ? leftCodes[i] : "",
                    i < leftAmounts.Count ? leftAmounts[i] : "",
                    i < rightCodes.Count ? rightCodes[i] : "",
                    i < rightAmounts.Count ? rightAmounts[i] : ""
                });
            }
            for (int i = 0; i < summaryTitles.Count; i++)
                rows.Add(new string[] { summaryTitles[i], i < summaryAmounts.Count ? summaryAmounts[i] : "", "", "" });
            return TalveBex.Printing.HtmlPrintBuilder.BuildTableReport(title, columns, rows, null, largePaper);
        }
    }
}
