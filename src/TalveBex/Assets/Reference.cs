namespace TalveBex.Assets
{
    /// <summary>
    /// Titles of the asset allocation print (AssetAllocPrintForm): the full page and the slip.
    /// </summary>
    internal static class Reference
    {
        internal static string AssetAllocPrint_1
        {
            get { return "سند نقل الأصول"; }
        }

        internal static string AssetAllocPrint_2
        {
            get { return "إيصال نقل الأصول"; }
        }
    }
}
