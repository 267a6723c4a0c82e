/*
 * Holds Windows helpers: a user32 MapWindowPoints import and a WMI query that returns a shortened
 * operating system name, optionally with its architecture.
 */
using System;
using System.Drawing;
using System.Management;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ValdaLor.Classes
{
    public class WinHelper
    {

        /// <summary>
        /// MapWindowPoints converts points from one window's coordinate space to another's. pt is
        /// updated in place, and cPoints gives how many points it holds.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "MapWindowPoints", ExactSpelling = true, CharSet = CharSet.Auto)]
        public static extern int MapWindowPoints(IntPtr hWndFrom, IntPtr hWndTo, [In, Out] ref Point pt, int cPoints);

        /// <summary>
        /// Every failure is swallowed, so callers get "" instead of an exception when WMI is
        /// unavailable.
        /// </summary>
        public static string GetWindowsVersion(bool withArchitecture)
        {
            var osName = "";
            try
            {
                using (var searcher = new ManagementObjectSearcher("SELECT * FROM Win32_OperatingSystem"))
                {
                    //Search and get Version of Operating System
                    var information = searcher.Get();
                    if (information != null)
                        foreach (var obj in information)
                        {
                            osName = obj["Caption"].ToString();
                            if (withArchitecture)
                                try { osName = osName + "  " + obj["OSArchitecture"].ToString(); }
                                catch { }
                            // The product words are stripped and the result trimmed, leaving
                            // roughly the edition and version text.
                            osName = osName.Replace("Microsoft", "").Replace("Windows", "").Replace("ویندوز", "").Replace("مایکروسافت", "").Trim();
                            // Only the first operating system instance returned is used.
                            break;
                        }
                }
            }
            catch { }
            return osName;
        }


    }
}
