using ValdaLor.Code;

namespace TalveBex.Storehouse
{
    /// <summary>
    /// Texts of a printed goods request (RequestPrintForm).
    /// </summary>
    internal static class FactorTexts
    {
        /// <summary>
        /// The purpose line of the request: its stated purpose, or its details text when no
        /// purpose was entered. The same line serves the full page and the thermal print.
        /// </summary>
        public static string FactorPurposeText(string detailsText, string date, string purpose, string factorNo, PrintTypes printType)
        {
            if (purpose.Trim() != "")
                return purpose;
            return detailsText;
        }
    }
}
