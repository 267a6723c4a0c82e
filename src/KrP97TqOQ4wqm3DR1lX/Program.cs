/*
 * Starts a single-instance Windows Forms application and keeps it checking the date while it runs.
 * Main holds a named mutex, shows a splash form on a second thread, then calls Application_Start.
 * Application_Start runs database and license checks in a fixed order and advances the splash
 * after each one; the first failure closes the splash and ends startup. Once every check passes, a
 * midnight timer and the system time-changed event both lead to ChangeDate, which then compares
 * today with the stored last-run date. The static constructor creates License and DateTimer before
 * Main runs.
 */
using KrP97TqOQ4wqm3DR1lX;
using TalveBex;
using TalveBex.Licensing;
using System;
using System.Data.OleDb;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using Ygl0dgvIcbWMIV4FBHa7;

namespace KrP97TqOQ4wqm3DR1lX
{
    // The editions of the system: the full one and the Core one.
    public enum SystemVersions
    {
        Standard,
        Core,
    }

    static class Program
    {
        /// <summary>
        /// Created in the static constructor. Application_Start calls CheckLicense on it, and
        /// ChangeDate reads IsUnlimited and ExpireDate from it.
        /// </summary>
        public static LicenseManager License;
        /// <summary>
        /// Stays null until login succeeds. The timer is started before the login dialog, so
        /// ChangeDate has to check it for null.
        /// </summary>
        public static TalveBex.MainForm MainWindow;
        // The database that holds the CurrencyValue table that FactorPrintForm reads; the open SQLite database is "main".
        public static string CurrencyTable = "main";
        // The edition of the system that the forms ask (PersonGroupAddForm); nothing sets it, so it stays Standard.
        public static class Config
        {
            public static SystemVersions IFSystem;
        }
        /// <summary>
        /// Shown on its own thread, so the main thread must close it through CloseSplash rather
        /// than directly.
        /// </summary>
        static TalveBex.SplashForm Splash;
        private static System.Windows.Forms.Timer DateTimer;
        /// <summary>
        /// Re-entry guard. ChangeDate shows modal message boxes that pump messages, so a Tick or
        /// time change arriving meanwhile returns at once instead of running the checks twice.
        /// </summary>
        private static bool ChangingDate;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            YSA2hHvEPXjT1QvtCjsr.TVrt0nvElRlGXNKEGD2S.kLjw4iIsCLsZtxc4lksN0j();
            // CatchException sends unhandled UI-thread exceptions to Application.ThreadException.
            // It has to be set before any form is created.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Backslash is reserved in mutex names for prefixes such as Global\, so the path's
            // backslashes become underscores. A second copy started from the same folder finds the
            // mutex taken.
            using (System.Threading.Mutex mutex = new System.Threading.Mutex(false, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826036348) + TalveBex.AppConstants.ApplicationPath.Replace('\\', '_')))
            {
                try
                {
                    // A zero timeout tests without blocking. If another process holds the mutex,
                    // this one quits. Any exception, such as AbandonedMutexException, also ends
                    // the process.
                    if (!mutex.WaitOne(0, false))
                        return;
                }
                catch
                {
                    return;
                }

                Form f = new Form();
                f.Visible = false;
                f.StartPosition = FormStartPosition.CenterScreen;
                f.FormBorderStyle = FormBorderStyle.None;
                f.Width = 0;
                f.Height = 0;
                f.Show();
                f.Close();

                Splash = new TalveBex.SplashForm();
                // ShowDialog runs a separate message loop on this thread, so the splash keeps
                // redrawing while the main thread does the startup work.
                Thread thread = new Thread(delegate () { Splash.ShowDialog(); });
                thread.Start();

                // Runs inside the using block, so the mutex stays held until Application_Start
                // returns: when a check fails, when login is cancelled, or when the main window
                // closes.
                Application_Start();
            }
        }

        /// <summary>
        /// The splash belongs to another thread, so it is closed through the cross-thread helper.
        /// Any failure, such as the form being already closed, is ignored.
        /// </summary>
        public static void CloseSplash()
        {
            try
            {
                ThreadSafeUI.CrossThread.CloseForm(Splash);
            }
            catch
            {

            }
        }

        /// <summary>
        /// The order matters. PrepareDatabase runs only after CheckDatabase succeeds, and the
        /// network license check runs only after the local one. On the success path the splash
        /// advances six times before it closes.
        /// </summary>
        public static void Application_Start()
        {
            SetCulture();
            Splash.IncreaseProgress();
            ValdaLor.Code.Utils.InitSoftwareFonts();
            Splash.IncreaseProgress();

            if (!TalveBex.Common.SqlHelper.CheckDatabase())
            {
                CloseSplash();
                return;
            }
            Splash.IncreaseProgress();
            TalveBex.Upgrade.DatabaseUpgrade.PrepareDatabase();
            Splash.IncreaseProgress();

            if (!License.CheckLicense(TalveBex.Common.SqlHelper.LocalConnection))
            {
                CloseSplash();
                return;
            }
            Splash.IncreaseProgress();

            if (!CheckLicense())
            {
                CloseSplash();
                return;
            }
            Splash.IncreaseProgress();

            CloseSplash();

            // Both date events are attached only after every check has passed, so ChangeDate never
            // runs during startup.
            Microsoft.Win32.SystemEvents.TimeChanged += SystemEvents_TimeChanged;
            DateTimer.Tick += Timer_DateChange;
            // The interval is set before Start so that the first Tick comes just after midnight.
            SetTimer();
            DateTimer.Start();

            if (new TalveBex.LoginForm().ShowDialog() == DialogResult.OK)
            {
                ValdaLor.Code.Utils.InitValues();

                MainWindow = new TalveBex.MainForm();
                // Blocks until the main window closes.
                Application.Run(MainWindow);
            }
        }

        /// <summary>
        /// This applies only to the calling thread. The splash thread was started earlier and keeps
        /// its own culture. If the culture cannot be built, the thread keeps the machine's culture.
        /// </summary>
        private static void SetCulture()
        {
            // A new NumberFormatInfo has invariant defaults, so every number property not set
            // here, such as the currency symbol, loses the chosen culture's value. Group size 3
            // splits 1234567 into 1,234,567 using the separator given, and NumberNegativePattern 1
            // writes negatives as a leading minus sign.
            try
            {
                //1) Declare an Object of CultureInfo
                CultureInfo objCul = new CultureInfo(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170514906));
                //2) Declare an Object of NumberFormatInfo 
                NumberFormatInfo numberInfo = new NumberFormatInfo()
                {
                    CurrencyDecimalSeparator = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756411337),
                    CurrencyGroupSeparator = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544888588),
                    CurrencyGroupSizes = new int[] { 3 },
                    NumberDecimalSeparator = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804181955),
                    NumberGroupSeparator = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968127691),
                    NumberGroupSizes = new int[] { 3 },
                    NumberNegativePattern = 1,
                    PercentDecimalSeparator = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -220026996),
                    PercentGroupSeparator = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491641054),
                    PercentGroupSizes = new int[] { 3 }
                };

                //3) Assign numberFomat object to  NumberFormat Property of CultureInfo Object
                objCul.NumberFormat = numberInfo;

                //4) Assign CO objCul object to CurrentCulture property of CurrentThread Object
                Thread.CurrentThread.CurrentCulture = objCul;

                //5) Assign Current UICulture Property with CurrentThread
                Thread.CurrentThread.CurrentUICulture = objCul;
            }
            catch { }
        }

        /// <summary>
        /// Only the six listed products run these checks; any other product returns true at once. A
        /// failed network connection, license validation or version check offers to reset the
        /// network settings and returns false. Taxpayer checks the server version and the other
        /// five call CheckVersion. When IsNetwork is false, the method returns true right after the
        /// connection setup.
        /// </summary>
        private static bool CheckLicense()
        {
            if (ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Accounting || ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AccountingPlus || ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS || ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Inventory || ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Guard || ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Taxpayer)
            {
                if (!TalveBex.Common.SqlHelper.InitNetworkConnection())
                {
                    TalveBex.Common.SqlHelper.AskResetNetworkSettings();
                    return false;
                }

                if (TalveBex.Common.SqlHelper.IsNetwork)
                {
                    if (!LicenseManager.ValidateLicense(TalveBex.Common.SqlHelper.Connection, ProductInfo.TrNp0g5PYQ))
                    {
                        TalveBex.Common.SqlHelper.AskResetNetworkSettings();
                        return false;
                    }

                    if (ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Taxpayer)
                    {
                        if (!TalveBex.Common.SqlHelper.CheckServerVersion())
                        {
                            TalveBex.Common.SqlHelper.AskResetNetworkSettings();
                            return false;
                        }
                    }
                    else
                    {
                        if (!TalveBex.Common.SqlHelper.CheckVersion())
                        {
                            TalveBex.Common.SqlHelper.AskResetNetworkSettings();
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// The flag is true from the midnight timer and false from a system clock change. Example:
        /// last run on the 10th, today the 11th, license expiring on the 20th. A tick saves today
        /// as the last-run date and shows a message. If the clock is then set back to the 9th, the
        /// time-change path shows a message and exits. On the timer path, a today earlier than the
        /// stored date does nothing.
        /// </summary>
        private static void ChangeDate(bool flag)
        {
            if (ChangingDate)
                return;

            ChangingDate = true;

            if (MainWindow != null)
                MainWindow.ChangeDate();

            // Re-arms the timer for the next midnight, even when the license is unlimited.
            SetTimer();

            if (License.IsUnlimited)
            {
                // Every early return must clear the guard; otherwise all later ticks and time
                // changes would be skipped.
                ChangingDate = false;
                return;
            }

            try
            {
                DateTime? dt = LicenseManager.GetLastRunDate(TalveBex.Common.SqlHelper.LocalConnection);

                // No stored date, or a stored date equal to today, needs no action on either path.
                if (dt == null || dt == DateTime.Today)
                {
                    ChangingDate = false;
                    return;
                }

                if (flag)
                {
                    if (DateTime.Today >= License.ExpireDate)
                    {
                        ValdaLor.Controls.MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346853886), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1681967167), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                        ValdaLor.Code.Utils.ExitApp();
                    }
                    else if (DateTime.Today > dt.Value)
                    {
                        LicenseManager.SaveLastRunDate(TalveBex.Common.SqlHelper.LocalConnection);
                        ValdaLor.Controls.MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216380727), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247938984), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                    }
                }
                else
                {
                    ValdaLor.Controls.MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1493623210), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722122840), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Error);
                    ValdaLor.Code.Utils.ExitApp();
                }
            }
            catch (Exception) { }

            ChangingDate = false;
        }

        private static void SetTimer()
        {
            // Milliseconds from now until 00:00:10 tomorrow; for example, at 23:00:00 this is
            // 3,610,000. The extra ten seconds make DateTime.Today already the new day when Tick
            // runs. The value is always positive and below one day plus ten seconds, so it fits in
            // an int.
            DateTimer.Interval = (int)DateTime.Today.AddDays(1).AddSeconds(10).Subtract(DateTime.Now).TotalMilliseconds;
        }

        /// <summary>
        /// Returns false when there are no arguments. If the first argument, trimmed and
        /// lowercased, matches the fixed value, the command runs and the reader and connection are
        /// closed before any prompt. False is returned only if the command found rows and the user
        /// answers Yes; every other case returns true.
        /// </summary>
        private static bool CheckVersion(string[] args)
        {
            if (args == null || args.Length == 0)
                return false;

            if (args[0].Trim().ToLower() == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853528124))
            {
                ValdaLor.Code.Utils.OpenConnection();
                bool flag = false;
                OleDbDataReader rs = (new OleDbCommand(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 923494050), TalveBex.Common.SqlHelper.Connection)).ExecuteReader();
                if (rs.HasRows) flag = true;
                rs.Close();
                TalveBex.Common.SqlHelper.Connection.Close();

                if (flag && ValdaLor.Controls.MessageBoxFa.Show(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801367122), TalveBex.AppConstants.ProgramName, ValdaLor.Controls.MessageBoxFaButtons.YesNo, ValdaLor.Controls.MessageBoxFaIcon.Question) == ValdaLor.Controls.MBFDialogResult.Yes)
                {
                    return false;
                }
            }

            return true;
        }

        private static void Timer_DateChange(object sender, EventArgs e)
        {
            ChangeDate(true);
        }

        private static void SystemEvents_TimeChanged(object sender, EventArgs e)
        {
            ChangeDate(false);
        }

        /// <summary>
        /// Runs before Main because Main is a static member of this class. DateTimer must exist
        /// here for Application_Start to attach its Tick handler.
        /// </summary>
        static Program()
        {
            YSA2hHvEPXjT1QvtCjsr.TVrt0nvElRlGXNKEGD2S.kLjw4iIsCLsZtxc4lksN0j();
            License = new LicenseManager(ProductInfo.NpdpkiYnqu());
            DateTimer = new System.Windows.Forms.Timer();
        }
    }
}
