using System;

namespace TalveBex
{
    /// <summary>
    /// The names under which the forms of TalveBex call the date tools; each one is a member of
    /// Utilities.DateTools. A date becomes the Persian year/month/day text, and a date text is
    /// shown with the digits and separator of the user's number setting.
    /// </summary>
    internal static class DateTools
    {
        public static string ToPersianDateString(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ToPersianDate(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ToDateString(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ToShamsi(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ToShamsiDate(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ToShamsiShortDate(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string MiladiToShamsi(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string GetPersianDateShort(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string GetDate(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ToLocal(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ConvertDateTime(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string GetPersianDateLong(DateTime dt) => Utilities.DateTools.ToPersianDateText(dt);
        public static string ToDisplayDate(DateTime dt) => Utilities.DateTools.ToDisplayDate(dt);
        public static string SQLDateFormat(DateTime dt) => Utilities.DateTools.ToDisplayDate(dt);
        public static string GetPersianDateTime(DateTime dt) => Utilities.DateTools.ToDisplayDateTime(dt);
        public static string ToPersianDateTime(DateTime dt) => Utilities.DateTools.ToDisplayDateTime(dt);
        public static string ToPersianShortDate(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ToDateTimeText(DateTime dt) => Utilities.DateTools.ToDisplayDateTime(dt);
        public static string ConvertTime(DateTime dt) => dt.ToString(ValdaLor.Classes.Constants.TimeFormat);

        public static string ToDateString(string date) => Utilities.DateTools.LocalizeDateDigits(date);
        public static string ToDisplayText(string date) => Utilities.DateTools.LocalizeDateDigits(date);
        public static string ToText(string date) => Utilities.DateTools.LocalizeDateDigits(date);
        public static string ToLongDate(string date) => Utilities.DateTools.LocalizeDateDigits(date);
        public static string FormatDate(string date) => Utilities.DateTools.LocalizeDateDigits(date);
        public static string ConvertDate(string date) => Utilities.DateTools.LocalizeDateDigits(date);

        internal static class DateConverter
        {
            public static string ToPersianDate(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
            public static string ToDisplayDate(DateTime dt) => Utilities.DateTools.ToDisplayDate(dt);
            public static string ToGregorianDate(DateTime dt) => Utilities.DateTools.ToGregorianDateString(dt);
            public static string FixDirection(string date) => Utilities.DateTools.LocalizeDateDigits(date);
        }
    }
    /// <summary>
    /// The Persian calendar month arithmetic of the salary forms and the date of the SMS texts and
    /// the closing SQL, under the names those files call.
    /// </summary>
    internal static class ShamsiDate
    {
        public static string ToShamsi(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ToShamsiString(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string FromDate(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static int GetMonthNumber(string month) => Utilities.DateTools.GetMonthNumber(month);
        public static int GetYear(DateTime dt) => Utilities.DateTools.GetPersianYear(dt);
        public static int GetMonth(DateTime dt) => Utilities.DateTools.GetPersianMonth(dt);
        public static int GetDaysOfMonth(int year, int month) => Utilities.DateTools.GetDaysInPersianMonth(year, month);
        public static DateTime GetStartOfMonth(int year, int month) => Utilities.DateTools.GetPersianMonthStart(year, month);
        public static DateTime GetFirstDayOfMonth(int year, int month) => Utilities.DateTools.GetPersianMonthFirstDay(year, month);
        public static DateTime GetLastDayOfMonth(int year, int month) => Utilities.DateTools.GetPersianMonthEnd(year, month);
    }

    /// <summary>
    /// The Persian date texts of the insurance, person and profit reports, under the names those
    /// files call. FromDateTime gives the year/month/day text that ToText and ToWords take.
    /// </summary>
    internal static class PersianDate
    {
        public static string FromDateTime(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ToDateString(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ToDateTimeString(DateTime dt) => Utilities.DateTools.ToDisplayDateTime(dt);
        public static string ToPersianDateTime(DateTime dt) => Utilities.DateTools.ToDisplayDateTime(dt);
        public static int GetMonthNumber(string month) => Utilities.DateTools.GetMonthNumber(month);
        public static string ToText(string date) => Utilities.DateTools.LocalizeDateDigits(date);
        public static string ToWords(string date) => Utilities.DateTools.ToPersianDateWords(Utilities.DateTools.ParsePersianDate(date));

        /// <summary>
        /// A date read from the database as text, written as the Persian date; text that is no
        /// date is left as it is.
        /// </summary>
        public static string Format(string date)
        {
            DateTime dt;
            return DateTime.TryParse(date, out dt) ? Utilities.DateTools.ToPersianDateString(dt) : date;
        }

        public static string fromDotNetDate(string date) => Format(date);

        /// <summary>
        /// A time read from the database as text, written as hours and minutes.
        /// </summary>
        public static string ToTimeString(string time)
        {
            DateTime dt;
            return DateTime.TryParse(time, out dt) ? dt.ToString(ValdaLor.Classes.Constants.TimeFormat) : time;
        }
    }
}
