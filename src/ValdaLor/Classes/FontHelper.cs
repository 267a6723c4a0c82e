/*
 * Checks whether any installed font family's name contains the given text, stopping at the first
 * match.
 */
#region

using System.Drawing.Text;

#endregion

namespace ValdaLor.Classes
{
    public class FontHelper
    {
        /// <summary>
        ///     بررسی وجود فونت در سیستم
        /// </summary>
        /// <param name="fontName"></param>
        /// <returns></returns>
        public static bool HasFont(string fontName)
        {
            var installedFontCollection = new InstalledFontCollection();
            var fnmlies = installedFontCollection.Families;
            // The test is an ordinal, case-sensitive substring match, so a partial family name
            // also counts as present.
            foreach (var fnmly in fnmlies)
                if (fnmly.Name.Contains(fontName))
                    return true;

            return false;
        }
    }
}
