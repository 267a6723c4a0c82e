using System;

namespace ValdaLor.Code
{
    /// <summary>
    /// The date and number forms that the lists, reports and price boxes call on their values;
    /// each is the same thing as a member of Utilities.DateTools.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// The Persian date, year/month/day.
        /// </summary>
        public static string ToPersianDate(this DateTime date)
        {
            return Utilities.DateTools.ToPersianDateString(date);
        }

        public static string PersianDate(this DateTime date)
        {
            return Utilities.DateTools.ToPersianDateString(date);
        }

        public static string ToFaDate(this DateTime date)
        {
            return Utilities.DateTools.ToPersianDateString(date);
        }

        /// <summary>
        /// The date as the program writes it (the Persian year/month/day).
        /// </summary>
        public static string ToDataBaseString(this DateTime date)
        {
            return Utilities.DateTools.ToPersianDateString(date);
        }

        /// <summary>
        /// An amount with the user's money format, as Utils.ToNumberString(value, true).
        /// </summary>
        public static string ToNumberString(this double value)
        {
            return Utils.ToNumberString(value, true);
        }

        /// <summary>
        /// An amount in words, for the labels under the price boxes.
        /// </summary>
        public static string NumberToText(this double value)
        {
            return Utilities.DateTools.MoneyToWords(value);
        }

        public static string ToPersianString(this double value)
        {
            return Utilities.DateTools.MoneyToWords(value);
        }

        public static string GetFarsiNameMoney(this double value)
        {
            return Utilities.DateTools.MoneyToWords(value);
        }

        /// <summary>
        /// Text made comparable for a search: lower case, Arabic Yeh and Kaf as the Persian ones.
        /// </summary>
        public static string PersianString(this string text)
        {
            return Utilities.DateTools.NormalizeText(text);
        }
    }
}
