using System;

namespace ValdaLor.Code
{
    /// <summary>
    /// The Persian (hejri shamsi) date of a Gregorian (miladi) one, for the asset allocation print.
    /// </summary>
    public static class DateConverter
    {
        public static string MiladyToHeydry(DateTime date)
        {
            return Utilities.DateTools.ToPersianDateString(date);
        }
    }
}
