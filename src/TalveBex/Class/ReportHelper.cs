using System.Collections.Generic;
using System.Drawing;
using System.Text;
using global::ValdaLor.Code;
using global::qs8BeXtnXri1c1DLM8D;
using System.Linq;

namespace TalveBex.Class
{
    internal class ReportHelper : GnLx5qtulAnYvQHx45W
    {
        public static string CreateAccountReportHtml(string accounttitle, string imagepath,
            List<string> keys, List<string> values, bool hasLogo)
        {
            DisplayInfo displayInfo = Utils.DisplayData;
            string border;
            Font[] fonts;
            StringBuilder htmlStr = new StringBuilder();
            // This call must come first because it sets fonts and border, and fonts must hold at
            // least five entries since fonts[4] is used below.
            htmlStr.Append(oIutOFGUgE(hasLogo, out fonts, out border));
            int len = keys.Count;
            // index is where the right-hand column starts and the loop runs len / 2 times,
            // keeping the last entry for the final row. With 7 keys, index is 3 and rows pair keys
            // 0-3, 1-4 and 2-5, leaving key 6 for the final row.
            int index = len / 2;
            htmlStr.Append("<tr><td colspan=\"2\" align=\"center\">" + FontStyleCss(fonts[4]) + "<STRONG></STRONG></FONT></td></tr>");
            htmlStr.Append("<tr><td align=\"right\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(accounttitle)) + "</td>");
            htmlStr.Append("<td align=\"left\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(imagepath)) + "</td></tr>");
            htmlStr.Append("<tr><td colspan=\"2\" align=\"center\">" + FormatText(fonts[3], "dQu6du94") + "</td></tr><tr><td colspan=\"2\"><table width=\"100%\">");

            for (int i = 0; i < index; i++)
            {
                htmlStr.Append("<tr>");
                htmlStr.Append("<td><TABLE width=\"100%\"><TD  align=\"right\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(keys[i])) + "&nbsp;&nbsp;</TD>");
                htmlStr.Append("<TD  align=\"left\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(values[i])) + "</TD></TABLE></td>");
                // With 6 keys, index is 3, so rows pair keys 0-3 and 1-4, and row 2 keeps one cell
                // because key 5 is saved for the final row.
                if (i + index < len - 1)
                {
                    htmlStr.Append("<td><TABLE width=\"100%\"><TD  align=\"right\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(keys[i + index])) + "&nbsp;&nbsp;</TD>");
                    htmlStr.Append("<TD  align=\"left\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(values[i + index])) + "</TD></TABLE></td>");
                }
                htmlStr.Append("</tr>");
            }
            htmlStr.Append("</table></td></tr>");

            htmlStr.Append("<tr><td align=\"right\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(keys[len - 1])) + "</td>");
            htmlStr.Append("<td align=\"left\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(values[len - 1])) + "</td></tr>");
            htmlStr.Append("<tr><td colspan=\"2\">&nbsp;</td></tr>");
            htmlStr.Append("<tr><td colspan=\"2\">&nbsp;</td></tr>");

            // The contact row is written only when Tel or Address equals 3, and each present part
            // is followed by two spaces.
            if (displayInfo.Tel == 3 || displayInfo.Address == 3)
            {
                string tel = "";
                if (displayInfo.Tel == 3)
                {
                    tel = tel + FormatText(fonts[1], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(displayInfo.TelText)) + "  ";
                }
                if (displayInfo.Address == 3)
                {
                    tel = tel + FormatText(fonts[2], displayInfo.AddressText) + "  ";
                }
                htmlStr.Append("<tr><td colspan=\"2\" align=\"center\">");
                htmlStr.Append("<FONT>" + tel + "</FONT>");
                htmlStr.Append("</td></tr>");
            }
            htmlStr.Append(ATjtlvbo10(border));
            htmlStr.Append("</TABLE></BODY></HTML>");
            return htmlStr.ToString();
        }
    }
}
