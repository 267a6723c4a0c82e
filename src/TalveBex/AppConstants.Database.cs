using System;
using System.Configuration;
using System.IO;

namespace TalveBex
{
    // The database settings of AppConstants, which the database class (SqlHelper) reads as Globals.
    static partial class AppConstants
    {
        /// <summary>
        /// The database file. Its name and connection text are hidden in the program; here it is the
        /// TALVEBEX_DATABASE environment variable, else the appSettings key "DatabaseFile", else
        /// TalveBex.Data beside the program (README). A missing file is made empty from db/schema.sql
        /// by SqlHelper.CheckDatabase.
        /// </summary>
        public static string DatabaseFile = Path.GetFullPath(
            Environment.GetEnvironmentVariable("TALVEBEX_DATABASE")
            ?? ConfigurationManager.AppSettings["DatabaseFile"]
            ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TalveBex.Data"));

        /// <summary>
        /// آدرس پوشه داده ها
        /// </summary>
        public static string DataRoot = Path.GetDirectoryName(DatabaseFile);
        public static string DatabaseName = Path.GetFileNameWithoutExtension(DatabaseFile);
        public static string DatabaseExtension = Path.GetExtension(DatabaseFile);
        public static string DatabasePassword = "";
        public static string NetworkDatabaseName = DatabaseName;
        public static string NetworkDatabasePassword = "";
        public static bool IsStandalone;
        /// <summary>
        /// حالت نمایشی (نسخه آزمایشی)
        /// </summary>
        public static bool IsDemo;
        public static string BackupName = DatabaseName;
        public static string NetworkBackupName = DatabaseName;
        public static string BackupFileNameEn = DatabaseName;
        /// <summary>
        /// گذرواژه فایل پشتیبان (نسخه فارسی و انگلیسی)؛ مانند گذرواژه پایگاه داده خالی است
        /// </summary>
        public static string EncryptionKey = "";
        public static string EncryptionKeyEn = "";
        public static bool IsEnglish;
        /// <summary>
        /// نام پوشه پیوستها؛ خالی یعنی پیوستی نیست
        /// </summary>
        public static string AttachmentsDirectoryName = "";
    }
}
