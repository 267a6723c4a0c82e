namespace TalveBex.Report
{
    /// <summary>
    /// The head of the report queries: the log report puts its column list after it.
    /// </summary>
    internal static class QueryTools
    {
        public static string GetSelect()
        {
            return "SELECT ";
        }
    }
}
