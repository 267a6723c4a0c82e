using System.Text.RegularExpressions;

namespace TalveBex.Framework
{
    /// <summary>
    /// Text helpers of the person list's search.
    /// </summary>
    internal static class CustomTools
    {
        /// <summary>
        /// The text with every run of white space made one space and none at either end, so that
        /// "علی   رضایی " and "علی رضایی" match.
        /// </summary>
        internal static string RemoveRedundantSpaces(string text)
        {
            return Regex.Replace(text ?? "", @"\s+", " ").Trim();
        }
    }
}
