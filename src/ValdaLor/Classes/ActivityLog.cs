namespace ValdaLor.Classes
{
    /// <summary>
    /// کارهایی که در گزارش رویدادها (جدول Log) ثبت می شوند
    /// </summary>
    public enum ActivityType
    {
        ExcelImport,
        CreateBarcode,
        CreateSerial
    }

    /// <summary>
    /// ثبت یک کار در گزارش رویدادها، با نتیجه آن
    /// </summary>
    public static class ActivityLog
    {
        public static void Register(ActivityType type, bool success)
        {
            string name = "";
            switch (type)
            {
                case ActivityType.ExcelImport:
                    name = "ورود اطلاعات از اکسل";
                    break;
                case ActivityType.CreateBarcode:
                    name = "ساخت بارکد";
                    break;
                case ActivityType.CreateSerial:
                    name = "ساخت سریال";
                    break;
            }
            Log.Insert(new Log
            {
                Name = name,
                Type = 1,
                Desc = success ? "موفق" : "ناموفق"
            });
        }
    }
}
