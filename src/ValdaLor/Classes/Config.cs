using System;
using System.Windows.Forms;

namespace ValdaLor.Classes
{
    /// <summary>
    /// Where the program runs and which machine and product it is, as the error log and the
    /// version report send them.
    /// </summary>
    public static class Config
    {
        /// <summary>
        /// The program's folder; the Log folder is made under it.
        /// </summary>
        public static string ProjectPath = Application.StartupPath;

        public static class CmptrInfo
        {
            public static string CmptrName = Environment.MachineName;
            /// <summary>
            /// The workstation id is the machine name, as for a database client.
            /// </summary>
            public static string CmptrID = Environment.MachineName;
        }

        public static class EasyAS
        {
            /// <summary>
            /// The product number is the kind of the running software; AppConstants.Initialize sets
            /// it together with the kind.
            /// </summary>
            public static string ProductID;
        }
    }
}
