using System.Windows.Forms;

namespace ValdaLor.Code
{
    /// <summary>
    /// Brackets the reading of the stored settings at start (Utils.InitValues): the program shows
    /// the wait cursor while they load.
    /// </summary>
    public static class AppStartup
    {
        public static void Prepare()
        {
            Application.UseWaitCursor = true;
        }

        public static void Finish()
        {
            Application.UseWaitCursor = false;
        }
    }
}
