// Stand-in for the attendance devices' log reader (a device SDK): no device is reachable here, so no log is read.
namespace TalveBex.Work
{
    internal static class LogSynchronizer
    {
        /// <summary>
        /// Reads the new entry and exit logs of the attendance devices into the work list. With no
        /// device there are none, and the list stays as it is.
        /// </summary>
        public static void Run()
        {
        }
    }
}
