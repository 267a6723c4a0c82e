// Stand-in for the string cipher of the obfuscator's runtime: Decrypt hides string literals like the decoder (gives ""), Encrypt has no cipher here and fails.
using System;

internal static class Crypto
{
    internal static string Decrypt(string text) => "";

    internal static string Encrypt(string text, string key)
    {
        throw new NotSupportedException("Crypto.Encrypt");
    }
}
