using System;
using System.Globalization;
using ValdaLor.Code;

namespace ValdaLor.Classes
{
    /// <summary>
    /// ابزار زمان: times of day and work totals as "HH:mm" text, kept in the database as whole
    /// minutes (GetTime/SetTime) or as hours (GetTimeH/SetTimeH), and the lunar (Qamari) date.
    /// </summary>
    public static class Zaman
    {
        /// <summary>
        /// Minutes to "HH:mm"; totals of 1440 or more give hours past 23.
        /// </summary>
        public static string GetTime(int time)
        {
            return Utilities.DateTools.MinutesToTime(time);
        }

        /// <summary>
        /// "HH:mm" to minutes since midnight; the text must have passed ValidTime.
        /// </summary>
        public static int SetTime(string time)
        {
            return Utilities.DateTools.TimeToMinutes(time);
        }

        /// <summary>
        /// A time of day: hours 0..23 and minutes 0..59.
        /// </summary>
        public static bool ValidTime(string time)
        {
            int h, m;
            return ReadTime(time, out h, out m) && h < 24;
        }

        /// <summary>
        /// Hours as a number (10.5) to "HH:mm" (10:30); used for the month totals of salaries.
        /// </summary>
        public static string GetTimeH(double time)
        {
            int minutes = (int)Math.Round(time * 60);
            return (minutes / 60).ToString("00") + ":" + (minutes % 60).ToString("00");
        }

        /// <summary>
        /// "HH:mm" back to hours as a number: "10:30" gives 10.5.
        /// </summary>
        public static double SetTimeH(string time)
        {
            int h, m;
            ReadTime(time, out h, out m);
            return h + m / 60.0;
        }

        /// <summary>
        /// A duration in hours and minutes: the hours may pass 23, the minutes stay below 60.
        /// </summary>
        public static bool ValidTimeH(string time)
        {
            int h, m;
            return ReadTime(time, out h, out m);
        }

        public static double ConvertMinToHour(int minutes)
        {
            return minutes / 60.0;
        }

        /// <summary>
        /// The current time as the time boxes hold it (HH:mm).
        /// </summary>
        public static string GetDate()
        {
            return DateTime.Now.ToString(Constants.TimeFormat);
        }

        /// <summary>
        /// The date as the SMS texts show it.
        /// </summary>
        public static string GetDate(DateTime date)
        {
            return Utilities.DateTools.ToDisplayDate(date);
        }

        /// <summary>
        /// The SMS text as it is sent: Arabic Yeh and Kaf written as the Persian ones, as
        /// SMS.GetMessage leaves its texts.
        /// </summary>
        public static string Sss(string text)
        {
            return text.Verify();
        }

        /// <summary>
        /// Day of the month in the lunar calendar.
        /// </summary>
        public static string GetQamariDay(DateTime date)
        {
            return new HijriCalendar().GetDayOfMonth(date).ToString();
        }

        /// <summary>
        /// Lunar month name and year, e.g. "رمضان 1446", with the month names of the framework.
        /// </summary>
        public static string GetLongQamariDate(DateTime date)
        {
            // ar-SA's month names are those of its own lunar calendar, which Mono's ar-SA cannot swap for HijriCalendar.
            HijriCalendar hijri = new HijriCalendar();
            return CultureInfo.GetCultureInfo("ar-SA").DateTimeFormat.GetMonthName(hijri.GetMonth(date)) + " " + hijri.GetYear(date);
        }

        private static bool ReadTime(string time, out int h, out int m)
        {
            h = m = 0;
            if (string.IsNullOrEmpty(time))
                return false;
            string[] parts = time.Trim().Split(':');
            return parts.Length >= 2 && int.TryParse(parts[0].Trim(), out h) && int.TryParse(parts[1].Trim(), out m) && h >= 0 && m >= 0 && m < 60;
        }
    }
}
