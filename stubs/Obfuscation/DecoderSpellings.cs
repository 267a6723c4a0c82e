// Stand-in for the obfuscator's runtime: the other names under which the code calls its string decoder, each a forward to Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa.
using static Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB;

internal static class StringTable
{
    internal static string Get(int key) => rZjvg2FBcFa(key);
    internal static string c8oT5RCxtcr(int key) => rZjvg2FBcFa(key);
    internal static class Current { internal static string Get(int key) => rZjvg2FBcFa(key); }
    internal static class Default { internal static string Get(int key) => rZjvg2FBcFa(key); }
    internal static class Decoder
    {
        internal static string Get(int key) => rZjvg2FBcFa(key);
        internal static string GetString(int key) => rZjvg2FBcFa(key);
    }
}

internal static class ResourceTable
{
    internal static string Get(int key) => rZjvg2FBcFa(key);
    internal static class StringDecoder
    {
        internal static string HKOaS8HwvWp(int key) => rZjvg2FBcFa(key);
        internal static string GetString(int key) => rZjvg2FBcFa(key);
        internal static string Decode(int key) => rZjvg2FBcFa(key);
    }
}

internal static class ProtectedStrings
{
    internal static string Get(int key) => rZjvg2FBcFa(key);
    internal static class StringDecoder { internal static string Get(int key) => rZjvg2FBcFa(key); }
}

internal static class StringPool
{
    internal static class Shared { internal static string Get(int key) => rZjvg2FBcFa(key); }
}

internal static class EncodedStrings { internal static string Get(int key) => rZjvg2FBcFa(key); }
internal static class EncryptedStrings { internal static string Get(int key) => rZjvg2FBcFa(key); }
internal static class StringStore { internal static string Get(int key) => rZjvg2FBcFa(key); }
internal static class StringResources { internal static string Get(int key) => rZjvg2FBcFa(key); }
internal static class StrLib { internal static string Get(int key) => rZjvg2FBcFa(key); }
internal static class Hebrew { internal static string GetString(int key) => rZjvg2FBcFa(key); }
internal static class Codes { internal static string GetString(int key) => rZjvg2FBcFa(key); }
internal static class Str { internal static string GetStr(int key) => rZjvg2FBcFa(key); }

namespace Protection
{
    internal static class Strings { internal static string Get(int key) => rZjvg2FBcFa(key); }
    internal static class StringDecoder { internal static string Decode(int key) => rZjvg2FBcFa(key); }
    internal static class StringTable
    {
        internal static string Get(int key) => rZjvg2FBcFa(key);
        internal static string Decode(int key) => rZjvg2FBcFa(key);
    }
}

namespace StringProtection
{
    internal static class ProtectedStrings { internal static string Get(int key) => rZjvg2FBcFa(key); }
    internal static class StringDecoder { internal static string Decode(int key) => rZjvg2FBcFa(key); }
    internal static class Strings { internal static string Decode(int key) => rZjvg2FBcFa(key); }
}

namespace ResourceLookup
{
    internal static class StringDecoder
    {
        internal static string Decode(int key) => rZjvg2FBcFa(key);
        internal static string GetString(int key) => rZjvg2FBcFa(key);
        internal static string IOcSqPQPXdy(int key) => rZjvg2FBcFa(key);
    }
}

namespace ResourceStrings
{
    internal static class StringTable
    {
        internal static string Get(int key) => rZjvg2FBcFa(key);
        internal static string cGRKYVwIB5o(int key) => rZjvg2FBcFa(key);
    }
}

namespace Localization
{
    internal static class Lookup { internal static string GetString(int key) => rZjvg2FBcFa(key); }
}

namespace LangCode
{
    internal static class GeneralHelper { internal static string DecodeString(int key) => rZjvg2FBcFa(key); }
}

namespace 资源
{
    internal static class 字符串表 { internal static string 读取(int key) => rZjvg2FBcFa(key); }
}

namespace TalveBex.Ygl0dgvIcbWMIV4FBHa7
{
    internal static class QvZmKdvIJ02ry6qZxgIB { internal static string rZjvg2FBcFa(int key) => global::Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(key); }
}

namespace NmVhSliZNe0W6qr1dX1.Ygl0dgvIcbWMIV4FBHa7
{
    internal static class QvZmKdvIJ02ry6qZxgIB { internal static string rZjvg2FBcFa(int key) => global::Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(key); }
}

namespace TalveBex.Localization
{
    internal static class Strings { internal static string Get(int key) => rZjvg2FBcFa(key); }
}

namespace TalveBex.PrintTemplates
{
    internal static class Strings { internal static string Get(int key) => rZjvg2FBcFa(key); }
}

namespace TalveBex.Report
{
    internal static class Strings { internal static string Get(int key) => rZjvg2FBcFa(key); }
}

namespace TalveBex.Salary
{
    internal static class StringDecoder { internal static string Decode(int key) => rZjvg2FBcFa(key); }
}

namespace TalveBex.Taxation
{
    internal static class StringDecoder
    {
        internal static class Default { internal static string Decode(int key) => rZjvg2FBcFa(key); }
    }
}

namespace TalveBex.Manufacturing
{
    internal static class StringDecoder { internal static string Get(int key) => rZjvg2FBcFa(key); }
}

namespace TalveBex.Factor
{
    internal static class Lang { internal static string T(int key) => rZjvg2FBcFa(key); }
    // The same decoder read as a table, Variables.FavLanguageSys[key] (ReturnAddForm).
    internal static class Variables { internal static readonly Table FavLanguageSys = new Table(); internal sealed class Table { internal string this[int key] => rZjvg2FBcFa(key); } }
}

// The decoder as ValdaLor.Classes.Pos calls it, with string keys.
internal static class AppDomain_0
{
    internal static string smethod_0(string key) => WIDA0rFA4Z3(key, "");
    internal static string smethod_1(string key) => WIDA0rFA4Z3(key, "");
    internal static string smethod_1(string text, string key) => WIDA0rFA4Z3(text, key);
    internal static string smethod_18(string key) => WIDA0rFA4Z3(key, "");
    internal static string smethod_19(string key) => WIDA0rFA4Z3(key, "");
}
