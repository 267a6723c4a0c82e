namespace TalveBex.Framework
{
    /// <summary>
    /// Tells whether a row is held open for an action by another user of the shared database.
    /// The database keeps no record of open rows, so no row is ever reported as held.
    /// </summary>
    internal static class MSAccess
    {
        internal static bool Show(string action, string table, int id)
        {
            return false;
        }
    }
}
