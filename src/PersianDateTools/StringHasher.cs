namespace PersianDateTools
{
    /// <summary>
    /// The string hash that the C# compiler puts behind a switch on strings (FNV-1a, 32 bits);
    /// the decompiled switches in PersianDateFormatter call it by this name.
    /// </summary>
    internal static class StringHasher
    {
        internal static uint ComputeStringHash(string s)
        {
            uint num = 0;
            if (s != null)
            {
                num = 2166136261u;
                for (int i = 0; i < s.Length; i++)
                    num = (s[i] ^ num) * 16777619u;
            }
            return num;
        }
    }
}
