using System;

namespace TalveBex.Report
{
    /// <summary>
    /// The date, digit and account forms that the report pages call on their values, under the
    /// names they use; each is the same thing as a member of Utilities.DateTools or of the period
    /// closing's account codes.
    /// </summary>
    internal static class ReportSpellings
    {
        public static string ToPDate(this DateTime date) => Utilities.DateTools.ToPersianDateString(date);
        public static string ToDatePersian(this DateTime date) => Utilities.DateTools.ToPersianDateString(date);
        public static string ToDatePeresianSlashed(this DateTime date) => Utilities.DateTools.ToPersianDateString(date);
        public static string ToDatePersianSimple(this DateTime date) => Utilities.DateTools.ToPersianDateString(date);
        public static string ToShamsiString(this DateTime date) => Utilities.DateTools.ToPersianDateString(date);
        public static string ToStringFa(this DateTime date) => Utilities.DateTools.ToPersianDateString(date);
        public static string Gregorian(this DateTime date) => Utilities.DateTools.ToGregorianDateString(date);
        public static string ToDateTimeText(this DateTime date) => Utilities.DateTools.ToDisplayDateTime(date);
        public static string ToPersianNumbers(this string text) => Utilities.DateTools.ToPersianDigits(text);
        public static string ToReportText(this string text) => Utilities.DateTools.LocalizeDigits(text);
        public static string ToWord(this double value) => Utilities.DateTools.MoneyToWords(value);

        /// <summary>
        /// The account's code text: the prefix of its type, then its number.
        /// </summary>
        public static string AccCodeToStr(this int code, int type) => TalveBex.Dafater.PeriodClosing.FormatCode(type, code);

        /// <summary>
        /// True when the account type keeps its balance on the credit side.
        /// </summary>
        public static bool IsCredit(this int type) => !TalveBex.Dafater.PeriodClosing.IsDebitSide(type);
    }
}

namespace TalveBex.Dafater
{
    /// <summary>
    /// The text forms that the ledger pages call on their descriptions.
    /// </summary>
    internal static class LedgerSpellings
    {
        public static string ToReportText(this string text) => Utilities.DateTools.LocalizeDigits(text);

        /// <summary>
        /// Arabic Yeh and Kaf as the Persian ones.
        /// </summary>
        public static string ToPersianChars(this string text) => Utilities.DateTools.NormalizeText(text);
    }
}
