using System;
using System.IO;

namespace TalveBex.Backup
{
    /// <summary>
    /// مسیرها و نام شرکت که فرم پشتیبان ابری (WebBackupLoadingForm) می خواند: نسخه ای که فرستاده
    /// می شود خود فایل پایگاه داده است و فایل فشرده در پوشه موقت ساخته می شود.
    /// </summary>
    internal static class Glb
    {
        public static string BackupPath
        {
            get { return AppConstants.DataRoot; }
        }

        public static string BackupFormat
        {
            get { return AppConstants.DatabaseExtension; }
        }

        /// <summary>
        /// The temp folder, ending with a separator. The form zips into a sub folder named after the
        /// database, which is made here.
        /// </summary>
        public static string BackupPathTemp
        {
            get
            {
                Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), AppConstants.DatabaseName));
                return Path.GetTempPath();
            }
        }

        public static string CompanyName
        {
            get { return ValdaLor.Code.Utils.DisplayData.NameText; }
        }
    }

    /// <summary>
    /// متن پیغامهای پشتیبان ابری
    /// </summary>
    internal static class CommonAr
    {
        public const string BackupCloudSubject = "نسخه پشتیبان ابری - ";
        public const string BackupCloudBody = "نسخه پشتیبان تاریخ ";
        public const string BackupCloudBody2 = " از اطلاعات ";
        public const string BackupCloudBody3 = " پیوست این نامه است.";
        public const string BackupOTCError = "ارسال نسخه پشتیبان ابری انجام نشد. ";
        public const string BackupWCBK = "نسخه پشتیبان ابری با موفقیت ارسال شد.";
        public const string ManualCloudBK = "پشتیبان ابری دستی";
        public const string AutomaticalCloudBK = "پشتیبان ابری خودکار";
        public const string ErrorTitle = "خطا";
        public const string InformationTitle = "پیام";
    }

    /// <summary>
    /// تاریخ و زمان متن نامه پشتیبان ابری
    /// </summary>
    internal static class Session
    {
        public static DateTime InsertDateTime(DateTime dt)
        {
            return dt;
        }

        public static string WriteDateTime(DateTime dt)
        {
            return Utilities.DateTools.ToDisplayDateTime(dt);
        }
    }
}
