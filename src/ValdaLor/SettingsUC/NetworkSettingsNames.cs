using System.Data.OleDb;
using System.Windows.Forms;

namespace ValdaLor.SettingsUC
{
    /// <summary>
    /// تنظیمات شبکه همانطور که صفحه NetworkSettings می خواند: همان مسیر پایگاه داده شبکه و حالت شبکه
    /// که TalveBex.Common.SqlHelper از جدول SETUPPROPERTIES پایگاه داده محلی می خواند.
    /// </summary>
    internal class SetupPropertiesTbl
    {
        private static SetupPropertiesTbl instance;

        public static SetupPropertiesTbl GetInstance()
        {
            if (instance == null)
                instance = new SetupPropertiesTbl();
            return instance;
        }

        public bool SetAsServer
        {
            get { return TalveBex.Common.SqlHelper.IsNetwork; }
            set { TalveBex.Common.SqlHelper.IsNetwork = value; }
        }

        public string ConnectionPath
        {
            get { return TalveBex.Common.SqlHelper.NetworkPath; }
            set { TalveBex.Common.SqlHelper.NetworkPath = value; }
        }

        /// <summary>
        /// The local connection, which the caller opens before AddUpdate and closes after it.
        /// </summary>
        public OleDbConnection Connection
        {
            get { return TalveBex.Common.SqlHelper.LocalConnection; }
        }

        public int AddUpdate(string query)
        {
            return TalveBex.Common.SqlHelper.ExecuteNonQueryLocal(query);
        }
    }

    /// <summary>
    /// نام پایگاه داده، رمز آن، نسخه برنامه و کاربر جاری برای صفحه NetworkSettings
    /// </summary>
    internal static class Global
    {
        public static string DBName
        {
            get { return TalveBex.AppConstants.NetworkDatabaseName + TalveBex.AppConstants.DatabaseExtension; }
        }

        /// <summary>
        /// The provider name is hidden in the program; the OleDb stand-in needs none.
        /// </summary>
        public static string Provider = "";

        public static string DataBasePassWord
        {
            get { return TalveBex.AppConstants.NetworkDatabasePassword; }
        }

        public static string CurrentVersion
        {
            get { return Application.ProductVersion; }
        }

        public static class CurrentUser
        {
            /// <summary>
            /// This program's users have no administrator role, so every user gets the network settings.
            /// </summary>
            public static bool Admin
            {
                get { return false; }
            }
        }
    }
}
