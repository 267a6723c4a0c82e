namespace ValdaLor.Code
{
    /// <summary>
    /// Verify writes the Arabic forms of Yeh and Kaf (ي ك) as the Persian ones (ی ک), so panel
    /// names and SMS texts read as Persian; DeVerify turns them back.
    /// </summary>
    public static class StringVerify
    {
        public static string Verify(this string text)
        {
            return text.Replace('\u064A', '\u06CC').Replace('\u0643', '\u06A9');
        }

        public static string DeVerify(this string text)
        {
            return text.Replace('\u06CC', '\u064A').Replace('\u06A9', '\u0643');
        }
    }
}
