using System.IO;
using System.Windows.Forms;

namespace ValdaLor.Forms
{
    /// <summary>
    /// The program folder and the logo file that the settings pages and their print previews name,
    /// and the look of their tab strip.
    /// </summary>
    internal static class UiHelper
    {
        public static string AppPath
        {
            get { return TalveBex.AppConstants.StartupPath; }
        }

        // ProfileSettings copies the chosen logo here.
        public static string LogoPath
        {
            get { return Path.Combine(TalveBex.AppConstants.StartupPath, @"Files\logo.gif"); }
        }

        public static void FormatTabControl(TabControl tabControl)
        {
            tabControl.RightToLeftLayout = true;
            tabControl.Font = ValdaLor.Classes.ControlTools.GetSoftwareFont();
        }
    }

    /// <summary>
    /// The edition of the program. This build is the full one: nothing sets the lite flag.
    /// </summary>
    internal static class AppInfo
    {
        public static bool IsLite;
    }
}
