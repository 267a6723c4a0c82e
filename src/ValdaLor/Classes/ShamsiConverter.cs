using System;

namespace ValdaLor.Classes
{
    /// <summary>
    /// Persian (Shamsi) calendar forms of a date for the charts, the time tools and the Excel
    /// imports; each is the same thing as a member of Utilities.DateTools.
    /// </summary>
    public static class ShamsiConverter
    {
        /// <summary>
        /// A Persian date written year/month/day, as a DateTime; an invalid text throws.
        /// </summary>
        public static DateTime ToMiladi(this string date)
        {
            return Utilities.DateTools.ParsePersianDate(date);
        }

        /// <summary>
        /// Persian year and month as one number, year*100+month (140307).
        /// </summary>
        public static int ConvertToPersianMonth(this DateTime date)
        {
            return Utilities.DateTools.GetPersianYearMonth(date);
        }

        /// <summary>
        /// Persian year and season as one number, year*10+season (14032).
        /// </summary>
        public static int ConvertToPersianSeason(this DateTime date)
        {
            return Utilities.DateTools.GetPersianYearQuarter(date);
        }

        public static int ConvertToPersianYear(this DateTime date)
        {
            return Utilities.DateTools.GetPersianYear(date);
        }

        public static string ToPersianDayOfWeek(this DateTime date)
        {
            return Utilities.DateTools.GetDayOfWeekName(date);
        }
    }
}
