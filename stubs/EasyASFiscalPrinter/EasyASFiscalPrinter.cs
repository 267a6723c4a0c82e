// Stand-in for the EasyAS fiscal/label printer library that EasyASUtil builds on: no printer is attached, so it sends no printer commands.
using System.Drawing;

namespace EasyAS
{
    public class EasyASFiscalPrinter
    {
        protected static string InitialFontSize(bool withCode, out Font[] fonts, out string processLogo)
        {
            return InitialFishFontSize(out fonts, out processLogo);
        }

        protected static string InitialFishFontSize(out Font[] fonts, out string processLogo)
        {
            fonts = new Font[5];
            for (int i = 0; i < fonts.Length; i++)
                fonts[i] = SystemFonts.DefaultFont;
            processLogo = "";
            return "";
        }

        protected static string HelpUnicodeCharAdjust(Font font, int paperSize, int fontSize, int valueSize)
        {
            return "";
        }
    }
}
