using System.Drawing;
using System.Globalization;

namespace ValdaLor.Code
{
    public static class Fonts
    {
        /// <summary>
        /// Reads a font back from the text that the print settings write with FontConverter and the
        /// invariant culture. Text that is no font throws, and DisplayInfo falls back per slot.
        /// </summary>
        public static Font ConvertStringToFont(string text)
        {
            return (Font)new FontConverter().ConvertFromString(null, CultureInfo.InvariantCulture, text);
        }
    }
}
