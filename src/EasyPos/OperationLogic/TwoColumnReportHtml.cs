/*
 * Builds an HTML report that lays label/value pairs out in two columns. Each builder starts from
 * BeginDocument, which hands back the fonts and footer that later steps use. Then come a date, two
 * titles and a table of paired rows, and the last label/value pair is written apart under the
 * table. When the shared display settings call for it, a phone/address block is added before
 * EndDocument closes the page. Both builders fill the left column from the front of the lists, but
 * they take the right-column entries from different offsets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TextTools;

namespace EasyPos.OperationLogic
{
    /// <summary>
    /// Static builders only; FormatDate, FormatText, BeginDocument and EndDocument come from
    /// HtmlPrintBase.
    /// </summary>
    class TwoColumnReportHtml : PrintLayout.HtmlPrintBase
    {
        /// <summary>
        /// The labels and values lists are read in parallel, so values needs at least as many
        /// entries as labels. With an empty labels list, labels[count - 1] throws an
        /// ArgumentOutOfRangeException. The caller's rowCount is the number of table rows.
        /// </summary>
        public static string BuildTwoColumnReport(string leftTitle, string rightTitle, List<string> labels, List<string> values, bool printMode, int rowCount)
        {
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            string footer = "";
            System.Drawing.Font[] fonts = new System.Drawing.Font[5];
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            // BeginDocument assigns fonts and footer through out parameters. Indexes 1 to 4 of
            // fonts are read below, and footer is passed to EndDocument at the end.
            html.Append(BeginDocument(printMode, out fonts, out footer));
            int count = labels.Count;
            // The last entry is held back for the line under the table, so otherCount is what
            // remains once rowCount entries and that last one are set aside. Example: count 7,
            // rowCount 4 gives otherCount 2.
            int otherCount = count - rowCount - 1;
            html.Append(
               "<div style=\"float:left;\">"
               + FormatDate(fonts[4])
               + "</div>");
            html.Append(
                     "<div style=\"float:left;overflow:hidden; clip:rect(0px 100% 9px 19%);\">"
                     + FormatText(fonts[3], TextConverter.Normalize(leftTitle))
                     + "</div>");
            html.Append(
                     "<div style=\"float:right;overflow:hidden; clip:rect(0px 100% 24px 90%);\">"
                     + FormatText(fonts[3], TextConverter.Normalize(rightTitle))
                     + "</div>");
            html.Append(
                     "<table style=\"width:100%;clear:both;\">"
                     + FormatText(fonts[3], "聼怜ｹ")
                     + "</div>");
            // With count 7 and rowCount 4, rows 0 and 1 show labels 0/1 on the left and labels 2/3
            // on the right. Rows 2 and 3 have empty left cells and show labels 4/5 on the right.
            // The highest index reached is count - 2.
            for (int row = 0; row < rowCount; row++)
            {
                // The row is true once it reaches otherCount, since the left column has no entries
                // of its own from that row on.
                if (otherCount - 1 < row)
                {
                    html.Append("<tr>");
                    html.Append("<td align=center style=\"width:20%;\"></td>");
                    html.Append("<td align=center style=\"width:20%;\"></td>");
                    // It is offset by otherCount, so rows past the paired ones keep going on from
                    // where the paired right-hand entries stopped.
                    html.Append(
                             "<td style=\"width:40%;\">"
                             + FormatText(fonts[3], TextConverter.Normalize(labels[row + otherCount]))
                             + "</td>");
                    html.Append(
                             "<td align=right style=\"width:20%;\">"
                             + FormatText(fonts[4], TextConverter.Normalize(values[row + otherCount]))
                             + "</td>");
                    html.Append("</tr>");
                }
                else
                {
                    html.Append("<tr>");
                    html.Append(
                             "<td style=\"width:40%;\">"
                             + FormatText(fonts[3], TextConverter.Normalize(labels[row]))
                             + "</td>");
                    html.Append(
                             "<td align=right style=\"width:20%;\">"
                             + FormatText(fonts[4], TextConverter.Normalize(values[row]))
                             + "</td>");
                    // The right cell of a paired row is offset by otherCount, so
                    // labels[otherCount] sits next to labels[0].
                    html.Append(
                             "<td align=center style=\"width:20%\">"
                             + FormatText(fonts[3], TextConverter.Normalize(labels[row + otherCount]))
                             + "</td>");
                    html.Append(
                             "<td align=right style=\"width:20%\">"
                             + FormatText(fonts[4], TextConverter.Normalize(values[row + otherCount]))
                             + "</td>");
                    html.Append("</tr>");
                }
            }
            html.Append("</table>");
            // The entry at count - 1 is kept out of the loop's index range and shown here, apart
            // from the table.
            html.Append(
                     "聼ｹ"
                     + FormatText(fonts[3], TextConverter.Normalize(labels[count - 1]))
                     + "</td>");
            html.Append(
                     "聼ｹ"
                     + FormatText(fonts[4], TextConverter.Normalize(values[count - 1]))
                     + "</td>");
            html.Append("聼ｹ");
            html.Append("聼ｹ\">");
            // The contact block is written only when Tel or Address equals 3. Each part is added
            // only when its own field equals 3.
            if (display.Tel == 3 || display.Address == 3)
            {
                string contact = "";
                if (display.Tel == 3)
                { contact += FormatText(fonts[1], TextConverter.NormalizePhone(display.TelText)) + "聼ｹ"; }
                if (display.Address == 3)
                { contact += FormatText(fonts[2], display.AddressText) + "<br />"; }
                html.Append("聼ｹ");
                html.Append("<td><font face =\"startup\">"
                         + contact + "</font></td><br />");
                html.Append("聼ｹ\">");
            }
            // EndDocument gets the footer that BeginDocument produced.
            html.Append(EndDocument(footer));
            html.Append("</div>");
            return html.ToString();
        }

        /// <summary>
        /// Takes the same inputs and has the same preconditions as BuildTwoColumnReport. It uses
        /// simpler styling and a different way of pairing the rows.
        /// </summary>
        public static string BuildCompactTwoColumnReport(string leftTitle, string rightTitle, List<string> labels, List<string> values, bool printMode, int rowCount)
        {
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            string footer = "";
            System.Drawing.Font[] fonts = new System.Drawing.Font[5];
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            html.Append(BeginDocument(printMode, out fonts, out footer));
            int count = labels.Count;
            // Example: count 7, rowCount 4 gives otherCount 2. The last entry is still held back
            // for the line under the table.
            int otherCount = count - rowCount - 1;
            html.Append(
                "<div style=\"float:left\">"
                + FormatDate(fonts[4])
                + "</div>");
            html.Append(
                "<div style=\"float:left;\">"
                + FormatText(fonts[3], TextConverter.Normalize(leftTitle))
                + "</div>");
            html.Append(
                "<div style=\"float:right;\">"
                + FormatText(fonts[3], TextConverter.Normalize(rightTitle))
                + "</div>");
            html.Append(
                "<table style=\"width:100%;clear:both;\">"
                + FormatText(fonts[3], "<hr>")
                + "</div>");
            // With count 7 and rowCount 4, rows 0 and 1 pair labels 0/1 with labels 4/5. Rows 2
            // and 3 show labels 2/3 with empty right cells.
            for (int row = 0; row < rowCount; row++)
            {
                // From row otherCount on, nothing is left for the right column, so those rows get
                // two empty right cells.
                if (otherCount - 1 < row)
                {
                    html.Append("<tr>");
                    html.Append(
                        "<td >"
                        + FormatText(fonts[3], TextConverter.Normalize(labels[row]))
                        + "</td>");
                    html.Append(
                        "<td >"
                        + FormatText(fonts[4], TextConverter.Normalize(values[row]))
                        + "</td>");
                    html.Append("<td align=\"center\"></td>");
                    html.Append("<td align=\"center\"></td>");
                    html.Append("</tr>");
                }
                else
                {
                    html.Append("<tr>");
                    html.Append(
                             "<td>"
                             + FormatText(fonts[3], TextConverter.Normalize(labels[row]))
                             + "</td>");
                    html.Append(
                             "<td>"
                             + FormatText(fonts[4], TextConverter.Normalize(values[row]))
                             + "</td>");
                    // It is offset by rowCount rather than otherCount. The right column therefore
                    // starts just after the last left-column entry, and its highest index is
                    // otherCount - 1 + rowCount = count - 2.
                    html.Append(
                             "<td >"
                             + FormatText(fonts[3], TextConverter.Normalize(labels[row + rowCount]))
                             + "</td>");
                    html.Append(
                             "<td >"
                             + FormatText(fonts[4], TextConverter.Normalize(values[row + rowCount]))
                             + "</td>");
                    html.Append("</tr>");
                }
            }
            html.Append("</table>");
            // The held-back last label and value go into one centered div, split by a "|".
            html.Append("<div align=center>"
                     + FormatText(fonts[3], TextConverter.Normalize(labels[count - 1]))
                     + "</td>");
            html.Append("|"
                     + FormatText(fonts[4], TextConverter.Normalize(values[count - 1]))
                     + "</td>");
            html.Append("</div><br>");
            html.Append("鸚?\">");
            // This uses the same rule as the other builder: contact lines appear only for a Tel or
            // Address setting of 3.
            if (display.Tel == 3 || display.Address == 3)
            {
                string contact = "";
                if (display.Tel == 3)
                { contact += FormatText(fonts[1], TextConverter.NormalizePhone(display.TelText)) + "鸚?"; }
                if (display.Address == 3)
                { contact += FormatText(fonts[2], display.AddressText) + "<br />"; }
                html.Append("鸚?");
                html.Append("<td><font face =\"startup\">"
                         + contact + "</font></td><br />");
                html.Append("鸚?\">");
            }
            // The document is closed with the footer that BeginDocument returned.
            html.Append(EndDocument(footer));
            html.Append("</div>");
            return html.ToString();
        }
    }
}
