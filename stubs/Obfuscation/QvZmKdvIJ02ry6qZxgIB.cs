// Stand-in for the obfuscator's runtime: its string decoder. It decodes nothing; every key gives the empty string.
namespace Ygl0dgvIcbWMIV4FBHa7
{
    internal static class QvZmKdvIJ02ry6qZxgIB
    {
        internal static string rZjvg2FBcFa(int key)
        {
            return "";
        }

        internal static string WIDA0rFA4Z3(string text, string key)
        {
            return "";
        }
    }
}
