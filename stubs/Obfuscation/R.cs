// Stand-in for the obfuscator's runtime: the hidden-string table that SellAddFastForm reads as R.E…, and the resource string it reads through TalveBex_Resource; like the decoder, each gives the empty string.
internal static class R
{
    internal static string E106 => "";
    internal static string E147 => "";
    internal static string E149 => "";
    internal static string E218 => "";
    internal static string E21b => "";
    internal static string E24a => "";
    internal static string E259 => "";
    internal static string E25a => "";
    internal static string E27a => "";
    internal static string E28c => "";
    internal static string E294 => "";
    internal static string E29c => "";
    internal static string E31 => "";
    internal static string E34f => "";
    internal static string E379 => "";
    internal static string E386 => "";
    internal static string E3a => "";
    internal static string E3c => "";
    internal static string E3c1 => "";
    internal static string E3c2 => "";
    internal static string E3c4 => "";
    internal static string E3d9 => "";
    internal static string E3df => "";
    internal static string E3e => "";
    internal static string E42 => "";
    internal static string E421 => "";
    internal static string E42c => "";
    internal static string E430 => "";
    internal static string E431 => "";
    internal static string E473 => "";
    internal static string E4e3 => "";
    internal static string E4e4 => "";
    internal static string E4e6 => "";
    internal static string E4fb => "";
    internal static string E536 => "";
    internal static string E54f => "";
    internal static string E562 => "";
    internal static string E568 => "";
    internal static string E570 => "";
    internal static string E571 => "";
    internal static string E71 => "";
    internal static string E93 => "";
    internal static string E992 => "";
}

namespace TalveBex_Resource
{
    internal static class LocalResourceManager
    {
        internal static string FmpFWR0C => "";
    }
}
