namespace TalveBex.Classes
{
    /// <summary>
    /// Shared text helpers of the salary reports.
    /// </summary>
    internal static class StaticFunctions
    {
        // A personnel number as the reports show it.
        public static string PersonalCodeStr(string code)
        {
            return code.Trim();
        }
    }
}
