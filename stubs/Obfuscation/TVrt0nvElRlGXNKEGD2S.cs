// Stand-in for the obfuscator's runtime: its start-up hook, called first in Main. It does nothing.
namespace YSA2hHvEPXjT1QvtCjsr
{
    internal static class TVrt0nvElRlGXNKEGD2S
    {
        internal static void kLjw4iIsCLsZtxc4lksN0j()
        {
        }
    }
}
