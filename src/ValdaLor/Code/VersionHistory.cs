/*
 * Builds an HTML fragment of release notes: GetHistory concatenates one bordered div per release,
 * and HistoryItem turns each date, title, version and list of change lines into that div. Each
 * call builds a fresh string, and no state is shared between calls.
 */
using TalveBex;

namespace ValdaLor.Code
{
    public static class VersionHistory
    {
        public static string GetHistory()
        {
            string ret = "";

            ret += HistoryItem("92/08/12",
                "ثبت",
                "2.3.1.0",
                new string[] { "صدور فایل صورتحساب برای پاساژ", "(کاربر : آقای نمونه)" });

            ret += HistoryItem("92/08/13",
                "ثبت",
                "2.3.2.0",
                new string[] { "عدم نمایش خطاهای اطلاعات CRC", "(کاربر : شرکت نمونه)" });

            ret += HistoryItem("92/06/20",
                "ثبت",
                "2.1.2.0",
                new string[] { "دستگاه فروشگاهی با آدرس شبکه تغییر کرده و یا قطع شده باشد، در هنگام تسویه مشکل ممکن بود بوجود آید. اشکال آن بطرف گردید", "(کاربر : فروشگاه نمونه – اتاق شماره 4)" });

            // An empty date is accepted, and the header then shows the date label with nothing
            // before the version separator.
            ret += HistoryItem("",
                "ثبت",
                "2.1.7.0",
                new string[] { "در دستگاهی که حالت دستی فعال شده و یا همان کارت نوری است، بدلیل عدم استفاده از فرایند تسویه دستی و تسویه خودکار، تسویه ها باید بصورت دستی انجام گیرد.در اکثر مواقع در هنگام تسویه دستی مشکل پیش می آید و یا اینکه در برنامه امور حسابداری خطاهایی مشاهده می گردد. مشکل بطرف گردید" });

            ret += HistoryItem("95/07/09",
                "ثبت",
                "2.6.1.0",
                new string[] { "خطا در تعیین بانک پذیرنده" });

            return ret;
        }



        private static string MyJoinString(string[] data)
        {
            System.Text.StringBuilder ret = new System.Text.StringBuilder();

            ret.Append("\r\n");
            ret.Append("<li>");

            for (int i = 0; i < data.Length; i++)
            {
                ret.Append(i == 0 ? (data[i] ?? "") : " " + data[i]);
            }

            ret.Append("</li>");
            ret.Append("\r\n");

            return ret.ToString();
        }



        private static string HistoryItem(string date, string title, string version, string[] changes)
        {
            System.Text.StringBuilder ret = new System.Text.StringBuilder();

            // The header div holds date and version on one line, and the title passes through
            // FormatText before the list opens. The closing tags appended at the end rely on this
            // opening order.
            ret.Append("<div style=\"width:90%;margin:7px;border-width:1px;border-color:lightgray;border-style:solid\">" + 
                        "<div> تاریخ : " + date + " - شماره نسخه : " + version + "</div>" + TextTools.Helper.FormatText(title) + "<ul>");

            // Each change string is appended as a list item, one per line, with no HTML escaping, so markup
            // characters in the text reach the page unchanged.
            foreach(string change in changes)
            {
                ret.Append("<li>" + change + "</li>\r\n");
            }

            // Closes the list and the outer div. An empty changes array still yields an empty
            // list, while a null one would throw in the foreach above.
            ret.Append("</ul></div>");

            return ret.ToString();
        }





    }
}
