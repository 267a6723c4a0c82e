using System;
using ValdaLor.Code;

namespace TalveBex
{
    /// <summary>
    /// The date forms of the invoice lists and reports under the names those files call; each is
    /// a member of Utilities.DateTools.
    /// </summary>
    internal static class DateUtils
    {
        public static string ToDateString(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ToPersianString(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string FormatDate(DateTime dt) => Utilities.DateTools.ToDisplayDate(dt);
        public static string FormatTime(DateTime dt) => dt.ToString(ValdaLor.Classes.Constants.TimeFormat);
        public static string FormatText(string date) => Utilities.DateTools.LocalizeDateDigits(date);
        public static int GetMonthDays(int year, int month) => Utilities.DateTools.GetDaysInPersianMonth(year, month);

        /// <summary>
        /// The Gregorian date, for the English date of the SMS texts.
        /// </summary>
        public static string DateConvert(DateTime dt) => Utilities.DateTools.ToGregorianDateString(dt);
    }

    internal static class DateConverter
    {
        public static string ToPersianDate(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
    }

    internal static class PersianUtils
    {
        public static string ToPersianDate(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string PersianStrMod(string text) => Utilities.DateTools.NormalizeText(text);
    }

    internal static class DateConvertor
    {
        public static string MiladiToSolar(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string MiladiToSolar1(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string MiladiToSolar0(string date) => Utilities.DateTools.LocalizeDateDigits(date);
        public static string MiladiToShamsi(string date) => PersianDate.Format(date);
        public static string DoubleToWords(double value) => Utilities.DateTools.MoneyToWords(value);
    }

    internal static class EasyTools
    {
        public static string ToShamsiDate(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ToShamsiDateTime(DateTime dt) => Utilities.DateTools.ToDisplayDateTime(dt);

        /// <summary>
        /// A time kept as whole minutes, or as a time text, written as hours and minutes.
        /// </summary>
        public static string ConvertHour(string time)
        {
            int minutes;
            return int.TryParse(time, out minutes) ? Utilities.DateTools.MinutesToTime(minutes) : PersianDate.ToTimeString(time);
        }
    }

    /// <summary>
    /// Text made comparable for a search: lower case, Arabic Yeh and Kaf as the Persian ones.
    /// </summary>
    internal static class TextNormalizer
    {
        public static string Normalize(string text) => Utilities.DateTools.NormalizeText(text);
    }

    internal static class TextTools
    {
        public static string Normalize(string text) => Utilities.DateTools.NormalizeText(text);
        public static string ToDateString(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string DateText(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string DayName(DateTime dt) => Utilities.DateTools.GetDayOfWeekName(dt);
        public static string ToLocalDigits(string text) => Utilities.DateTools.LocalizeDateDigits(text);
        public static string ReplaceDailyExp(string text) => Utils.ArrangeText(text);

        internal static class TextNormalizer
        {
            public static string Normalize(string text) => Utilities.DateTools.NormalizeText(text);
        }

        /// <summary>
        /// The title of a version-history entry, with the Persian Yeh and Kaf.
        /// </summary>
        internal static class Helper
        {
            public static string FormatText(string text) => text.Verify();
        }
    }

    internal static class TextHelper
    {
        public static string ToShamsi(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ToFarsiDigits(string text) => Utilities.DateTools.ToPersianDigits(text);

        /// <summary>
        /// The SMS text as it is sent, with the Persian Yeh and Kaf, as SMS.GetMessage leaves its
        /// texts.
        /// </summary>
        public static string FormatSmsText(string text) => text.Verify();
    }

    /// <summary>
    /// The SMS time, text and amount of the fund group form.
    /// </summary>
    internal static class LocalUtils
    {
        public static string ToTimeString(DateTime dt) => dt.ToString(ValdaLor.Classes.Constants.TimeFormat);
        public static string FormatText(string text) => text.Verify();
        public static string ToNumberString(double value) => Utils.ToNumberString(value, true);
    }

    internal static class JalaliConvertors
    {
        public static string ToDateString(DateTime dt) => Utilities.DateTools.ToDisplayDate(dt);
        public static string ToJalaliDateString(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ToJalaliDateStringLetter(DateTime dt) => Utilities.DateTools.ToPersianDateText(dt);
        public static string ToPersianNumbers(string text) => Utilities.DateTools.ToPersianDigits(text);
    }

    internal static class PersianConverter
    {
        public static string MablaghToHuruf(double value) => Utilities.DateTools.MoneyToWords(value);
        public static string ToShamsi(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
    }

    internal static class NumToStr
    {
        public static string Convert(double value) => Utilities.DateTools.MoneyToWords(value);
    }

    internal static class DateHelper
    {
        public static string GetDate(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
    }

    internal static class DateTimeCast
    {
        public static string GetPersian(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string GetShortEnglishDay(DateTime dt) => dt.ToString("ddd", System.Globalization.CultureInfo.InvariantCulture);
    }

    internal static class DateText
    {
        public static string FromDate(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string FromDateTime(DateTime dt) => Utilities.DateTools.ToDisplayDateTime(dt);
        public static string Arrange(string date) => Utilities.DateTools.LocalizeDateDigits(date);
    }

    /// <summary>
    /// Month number and month name of the salary detail form.
    /// </summary>
    internal static class DateAnsi
    {
        public static string ToMonthName(string month) => Utilities.DateTools.GetPersianMonthName(month);
        public static int ToAnsiMonth(string month) => Utilities.DateTools.GetMonthNumber(month);
    }

    internal static class MyShamsi
    {
        internal static class Core
        {
            internal static class MyShamsiDateTime
            {
                public static string YmdToStr(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
            }
        }
    }

    internal static class PersianTools
    {
        public static string ToDateString(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string Normalize(string text) => Utilities.DateTools.NormalizeText(text);
    }

    /// <summary>
    /// The search boxes of the lists compare text made comparable by these: lower case, Arabic
    /// Yeh and Kaf as the Persian ones.
    /// </summary>
    internal static class StringLib
    {
        public static string PersianCharEqualizer(string text) => Utilities.DateTools.NormalizeText(text);
        public static string PersianDateConvert(string date) => PersianDate.Format(date);
    }

    internal static class StringUtils
    {
        public static string EditPersian(string text) => Utilities.DateTools.NormalizeText(text);
    }

    internal static class TextTool
    {
        public static string ClearI(string text) => Utilities.DateTools.NormalizeText(text);
    }

    internal static class FarsiTools
    {
        public static string SimpleArabicToFarsi(string text) => text.Verify();
    }

    internal static class StrTools
    {
        /// <summary>
        /// Full-width (SBC) letters, digits and signs to their ordinary (DBC) forms, and the
        /// ideographic space to a space, so a search finds text typed either way.
        /// </summary>
        public static string SBCtoDBC(string text)
        {
            char[] c = text.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == '\u3000')
                    c[i] = ' ';
                else if (c[i] > '\uFF00' && c[i] < '\uFF5F')
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }
    }

    /// <summary>
    /// The date and amount of the cheque print: the date drawn digit by digit, the date and the
    /// amount in words.
    /// </summary>
    internal static class Taghvim
    {
        public static string MiladiToShamsi(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string MiladiShamsiSal(DateTime dt) => Utilities.DateTools.ToPersianDateWords(dt);
        public static string NumberToWords(double value) => Utilities.DateTools.MoneyToWords(value);
        public static string Reverse(string text) => ValdaLor.Classes.StringTools.Reverse(text);
    }

    internal static class DateOperations
    {
        public static string ConvertDateToString(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string FormatDate(string date) => Utilities.DateTools.LocalizeDateDigits(date);
    }

    internal static class DateConvert
    {
        public static string ToDateString(DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
    }

    internal static class PersianDateA
    {
        public static readonly System.Globalization.PersianCalendar Calendar = new System.Globalization.PersianCalendar();
    }

    internal static class NumberToText
    {
        public static string Convert(double value) => Utilities.DateTools.MoneyToWords(value);
    }
}

namespace EasyLib.DateConvert
{
    /// <summary>
    /// The Persian date of the journal report (ConvertToYYMMDD) and its text in a report heading
    /// (ToReportDate).
    /// </summary>
    internal static class DateConvertExtensions
    {
        public static string ConvertToYYMMDD(this DateTime dt) => Utilities.DateTools.ToPersianDateString(dt);
        public static string ToReportDate(this string date) => Utilities.DateTools.LocalizeDateDigits(date);
    }
}
