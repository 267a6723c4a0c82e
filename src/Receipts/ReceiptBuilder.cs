/*
 * Builds the HTML string for a receipt: a header, three title paragraphs, name/product pairs laid
 * out two per row, an optional phone and address block, and a closing section. The call to
 * _HtmlHead must come first, since it supplies the fonts and the title text that every later step
 * uses.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using FormatHelpers;

namespace Receipts
{
    class ReceiptBuilder : Printing.LabelReportBase
    {
        /// <summary>
        /// lstNames sets the number of entries, and lstProducts is read at the same indices as
        /// lstNames.
        /// </summary>
        public static string BuildReceipt(string lsTitle, string lsTitleProduct, List<string> lstNames, List<string> lstProducts, bool bolshowgzh)
        {
            ValdaLor.Code.DisplayInfo di = ValdaLor.Code.Utils.DisplayData;
            string temptitle = "";
            Font[] fonts = new Font[5];
           
            StringBuilder printHtml = new StringBuilder();
            // _HtmlHead replaces both fonts and temptitle through out parameters, and fonts[1] to
            // fonts[4] are read below, so it must return at least five fonts.
            printHtml.Append(_HtmlHead(bolshowgzh, out fonts, out temptitle));
            int count = lstNames.Count;
            // Integer division splits the names into two halves, so with 5 names half is 2: row 0
            // pairs entries 0 and 2, row 1 pairs 1 and 3, and entry 4 is left for the odd-count
            // branch.
            int half = count / 2;
            printHtml.Append("<tr><td style=\"height:7px;\">" + Convert(fonts[4]) + "<tr><td style=\"height:18px;\">");
            printHtml.Append("<p style=\"width:70px;height:40px;font-size:" + FontHtml(fonts[3], DateFormatter.Convert(lsTitle)) + "</p>");
            printHtml.Append("<p style=\"width:70px;height:40px;font-size:" + FontHtml(fonts[3], DateFormatter.Convert(lsTitleProduct)) + "</p>");
            printHtml.Append("<p style=\"width:70px;height:40px;font-size:" + FontHtml(fonts[3], "") + "</p>");
            for (int i = 0; i < half; i++)
            {
                printHtml.Append("</td>");
                // In each row, entry i from the first half is followed by entry i + half from the
                // second half. Names use fonts[3] and products use fonts[4].
                printHtml.Append("<td style=\"height:19px;\"><p style=\"width:70px;height:40px;font-size:" + FontHtml(fonts[3], DateFormatter.Convert(lstNames[i])) + "</p>");
                printHtml.Append("<p style=\"width:70px;height:40px;font-size:" + FontHtml(fonts[4], DateFormatter.Convert(lstProducts[i])) + "</p>");
                printHtml.Append("<p style=\"width:70px;height:40px;font-size:" + FontHtml(fonts[3], DateFormatter.Convert(lstNames[i + half])) + "</p>");
                printHtml.Append("<p style=\"width:70px;height:40px;font-size:" + FontHtml(fonts[4], DateFormatter.Convert(lstProducts[i + half])) + "</p>");
                printHtml.Append("</td></tr>");
            }
            // With an odd count the last entry is written on its own row. lstProducts must be at
            // least as long as lstNames.
            if (count % 2 == 1)
            {
                printHtml.Append("</td>");
                printHtml.Append("<td style=\"height:19px;\"><p style=\"width:70px;height:40px;font-size:" + FontHtml(fonts[3], DateFormatter.Convert(lstNames[count - 1])) + "</p>");
                printHtml.Append("<p style=\"width:70px;height:40px;font-size:" + FontHtml(fonts[4], DateFormatter.Convert(lstProducts[count - 1])) + "</p>");
                printHtml.Append("</td></tr>");
            }
            printHtml.Append("<tr><td style=\"height:10px;\"></td></tr> ");

            // The phone and address block is written only when Tel or Address equals 3. Each of
            // the two parts is added on its own condition.
            if (di.Tel == 3 || di.Address == 3)
            {
                string tempdata = "";
                if (di.Tel == 3)
                {
                    // The phone text passes through UpdateStrToSBC before it is formatted, while
                    // the address text is used as it stands.
                    tempdata = tempdata + FontHtml(fonts[1], DateFormatter.UpdateStrToSBC(di.TelText)) + "</p>";
                }
                if (di.Address == 3)
                {
                    tempdata = tempdata + FontHtml(fonts[2], di.AddressText) + "</p>";
                }
                printHtml.Append("<tr><td style=\"height:7px;\">");
                printHtml.Append("<tr><td style=\"height:35px;align:right;\">" + tempdata + "</td><tr>");
                printHtml.Append("<tr><td style=\"height:10px;\">");
            }

            // The closing section gets the title text that _HtmlHead returned.
            printHtml.Append(_HtmlSec(temptitle));
            printHtml.Append("<tr><td style=\"height:80px;\"</td></tr> ");

            return printHtml.ToString();

        }       
    }
}
