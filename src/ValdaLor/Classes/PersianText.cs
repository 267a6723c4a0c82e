using System;

namespace ValdaLor
{
    /// <summary>
    /// Amount and date in words for the invoice settings preview; the same things as
    /// Utilities.DateTools.MoneyToWords and ToPersianDateText.
    /// </summary>
    internal static class PersianText
    {
        public static string NumberToText(double value) => Utilities.DateTools.MoneyToWords(value);
        public static string DateToText(DateTime dt) => Utilities.DateTools.ToPersianDateText(dt);
    }
}
