namespace TalveBex.Dafater
{
    /// <summary>
    /// The month or year that the journal adds to a row, from a key of year * 100 + month.
    /// </summary>
    internal static class Calendar
    {
        public static string MonthName(int key, int type)
        {
            return " - " + Utilities.DateTools.GetPersianMonthYearTitle(key);
        }

        public static string YearName(int key, int type)
        {
            return " - " + (key / 100).ToString();
        }
    }

    /// <summary>
    /// Which side of the commercial ledger an order status takes: the same rule as the
    /// journal's debit side.
    /// </summary>
    internal static class GeneralService
    {
        public static bool IsReceiptPart(int orderStatus)
        {
            return TalveBex.Dafater.PeriodClosing.IsDebitSide(orderStatus);
        }
    }
}
