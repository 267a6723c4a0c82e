namespace TalveBex
{
    /// <summary>
    /// Field names as the lists keep them ("PersonTable.Name") turned into the names that the
    /// reader and ORDER BY take.
    /// </summary>
    internal static class QueryNames
    {
        /// <summary>
        /// The part after the last dot: "PersonTable.Name" gives "Name"; a name without a table
        /// stays as it is.
        /// </summary>
        public static string QSubStr(this string name)
        {
            return name.Substring(name.LastIndexOf('.') + 1);
        }
    }
}
