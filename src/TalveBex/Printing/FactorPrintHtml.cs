/*
 * Builds the HTML for one printed invoice as a single string by appending fragments to one
 * StringBuilder in the order they appear on the page. The header part from NJctNEGZH2 is appended
 * first and hands back, through out arguments, the font array and printer text that later
 * fragments read; the part from ATjtlvbo10 is appended last, just before the outer DIV closes.
 * Between them, the caller's caption and value lists, read by position, and its column names and
 * item rows are combined with the shared Utils.DisplayData settings to decide which rows, columns
 * and totals appear. The same show-or-hide tests recur in the column count, the header row, the
 * item cells and the totals row, so a change to one must be made in all of them.
 */
namespace TalveBex.Printing {
    using System.Collections.Generic;
    using System.Drawing;
    using System.Text;
    using ValdaLor.Code;

    internal partial class FactorPrintHtml : qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W {

        /// <summary>
        /// Lays out one printed invoice as a 208px wide HTML block: header, buyer and seller
        /// blocks, item table, totals, notes, signatures, footer. defCaption and defData are read
        /// by fixed index, up to 21 without any check, so both lists need at least 22 entries.
        /// Indexes 22 and 23 are read only when defCaption has more than 22 entries.
        /// </summary>
        public static string HlZSlWKDlM(string patternName, List<string> columns, List<string[]> rows, bool headerOption, List<string> defCaption, List<string> defData, string extraRows) {
            // di is read once here and used for almost every show-or-hide test, while FactorRasmi,
            // TaxText and the mode checks further down read Utils.DisplayData again instead of di.
            // A setting equal to 2 means shown in nearly all of those tests, but Tel and Address
            // use 3, PrintDateColor uses 1 and CompanyType is compared as a string.
            DisplayInfo di = Utils.DisplayData;
            // printer is filled by the header call's out argument, then printed at the start of
            // the print-date line and passed to ATjtlvbo10 at the end.
            string printer = "";
            // This array is replaced by the out argument of the next call. Index 1 is used for the
            // phone number, 2 for the address, 3 for captions and headers, and 4 for item cells
            // and the title span.
            System.Drawing.Font[] fonts = new System.Drawing.Font[5];
            // Nothing is written anywhere until the method returns, so if any index read below
            // throws, no partial HTML reaches the caller.
            StringBuilder data = new StringBuilder();
            // The header part is appended first and fills fonts and printer, so no font lookup or
            // printer text can come before this line.
            data.Append(NJctNEGZH2(headerOption, out fonts, out printer, defCaption[0], defData[0], defCaption[1], defData[1]));
            // The header fragment was appended before this DIV opens, so it sits outside the 208px
            // box, while everything from here up to and including ATjtlvbo10's output sits inside
            // it.
            data.Append("<DIV   style=\"width: 208px;\">");
            // Only the font family of fonts[4] is applied here, through FontStyleCss, and the span
            // is closed right after with no text, so it reserves a 30px centred band.
            data.Append("<SPAN  style=\"WIDTH: 208px; TEXT-ALIGN: center; height: 30px;font-family: " + FontStyleCss(fonts[4]) + ";\">");
            data.Append("</SPAN>");
            data.Append("<SPAN  style=\"WIDTH: 208px; TEXT-ALIGN: center;\"><br> </br></SPAN>");
            // The pattern name is HTML-encoded first and then wrapped by FormatText in the caption
            // font fonts[3], so markup typed into a pattern name prints as plain text. The table
            // opened here stays open until the closing tag after the signature rows.
            data.Append("<TABLE style=\"WIDTH: 208px;\" cellpadding=\\\"0\\\" cellspacing=\\\"0\\\"><tr><TD colspan=\\\"4\\\" style=\"TEXT-ALIGN: center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(patternName)) + "</TD></tr>");
            // This empty 8px row is the spacer repeated between the groups below, and the zero
            // padding keeps the cell from adding height of its own.
            data.Append("<tr><td colspan=\"4\" style=\"padding:0px;height:8px;\"></td></tr>");

            // A pattern name containing "1-" prints the buyer block before the seller block. Any
            // other pattern prints the seller first. Both branches must list the same rows, or the
            // two layouts will differ in content as well as order.
            if (patternName.Contains("1-")) {
                // Each block heading is framed the same way: a rule, the heading in the caption
                // font aligned right, another rule, then an 8px spacer before the first pair.
                data.Append("<tr><TD colspan=\\\"4\\\"><HR/></TD></tr>");
                data.Append("<TR><TD colspan=\\\"4\\\" style=\"Text-Align:Right\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("مشخصات خریدار")) + "</TD></TR>");
                data.Append("<tr><TD colspan=\\\"4\\\"><Hr/></TD></tr>");
                data.Append("<tr><td colspan=\"4\" style=\"padding:0px;height:8px;\"></td></tr>");
                // Buyer rows pair defCaption[n] with defData[n] for n from 2 to 8. An 8px spacer
                // row and a rule separate the groups 2–4, 5–7 and 8.
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[2])) + "</TD>");
                // Every pair row has the same shape: the caption spans two columns on the right in
                // fonts[3], and the value spans two columns on the left. Values are HTML-encoded
                // but not passed through FormatText, so they print in whatever font the table
                // inherits.
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[2]) + "</TD></TR>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[3])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[3]) + "</TD></TR>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[4])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[4]) + "</TD></TR>");
                // A rule plus a spacer closes each group, and the groups are indexes 2 to 4, 5 to
                // 7, and 8 on its own.
                data.Append("<tr><TD colspan=\\\"4\\\"><hr/></TD></tr>");
                data.Append("<tr><td colspan=\"4\" style=\"padding:0px;height:8px;\"></td></tr>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[5])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[5]) + "</TD></TR>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[6])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[6]) + "</TD></TR>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[7])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[7]) + "</TD></TR>");
                data.Append("<tr><TD colspan=\\\"4\\\"><hr/></TD></tr>");
                data.Append("<tr><td colspan=\"4\" style=\"padding:0px;height:8px;\"></td></tr>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[8])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[8]) + "</TD></TR>");
                data.Append("<tr><TD colspan=\\\"4\\\"><hr/></TD></tr>");
                data.Append("<tr><td colspan=\"4\" style=\"padding:0px;height:8px;\"></td></tr>");
                // The seller heading reuses the rule and spacer that closed the buyer's last group
                // as its top frame, so only one rule is added below it.
                data.Append("<TR><TD colspan=\\\"4\\\" style=\"Text-Align:Right\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("مشخصات فروشنده")) + "</TD></TR>");
                data.Append("<tr><TD colspan=\\\"4\\\"><Hr/></TD></tr>");
                data.Append("<tr><td colspan=\"4\" style=\"padding:0px;height:8px;\"></td></tr>");
                // CompanyType "1" uses the captions for a person, and every other value uses the
                // captions for a company. The value beside each caption is the same in both cases.
                if (di.CompanyType == "1") {
                    // With CompanyType "1" the name caption takes the person form, while the value
                    // beside it is SellerText in either case.
                    data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("نام فروشنده")) + "</TD>");
                } else {
                    data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("نام شرکت")) + "</TD>");
                }
                // Only the caption above depends on CompanyType; SellerText is encoded and written
                // the same way for both kinds of seller.
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.SellerText) + "</TD></TR>");
                // The seller rows borrow the buyer captions at indexes 3, 6, 7 and 8 but fill them
                // from DisplayData, so changing those captions changes both blocks.
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[3])) + "</TD>");
                // The seller's economic code is printed beside defCaption[3], the same caption the
                // buyer block used for its own value at that index.
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.EconomicalCodeText) + "</TD></TR>");
                // The match is an exact string comparison, so any other value, including "01" or "
                // 1", takes the company captions.
                if (di.CompanyType == "1") {
                    data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("کد ملی")) + "</TD>");
                } else {
                    data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("شناسه ملی")) + "</TD>");
                }
                // NationalCodeText is the value for both caption forms chosen just above.
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.NationalCodeText) + "</TD></TR>");
                // The seller block is split into the same three groups as the buyer block, three
                // rows, three rows and then the address, so the two halves line up when printed
                // one after the other.
                data.Append("<tr><TD colspan=\\\"4\\\"><hr/></TD></tr>");
                data.Append("<tr><td colspan=\"4\" style=\"padding:0px;height:8px;\"></td></tr>");
                if (di.CompanyType == "1") {
                    data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("شماره شناسنامه")) + "</TD>");
                } else {
                    data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("شماره ثبت")) + "</TD>");
                }
                // ShShText is printed beside whichever of the two captions was chosen just above.
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.ShShText) + "</TD></TR>");
                // Postal code and phone reuse buyer captions 6 and 7, so their labels always match
                // the buyer block's labels at those indexes.
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[6])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.PostalCodeText) + "</TD></TR>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[7])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.TelText) + "</TD></TR>");
                data.Append("<tr><TD colspan=\\\"4\\\"><hr/></TD></tr>");
                data.Append("<tr><td colspan=\"4\" style=\"padding:0px;height:8px;\"></td></tr>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[8])) + "</TD>");
                // AddressText is HTML-encoded here, while the footer further down prints the same
                // text through FormatText without encoding.
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.AddressText) + "</TD></TR>");
                // This rule ends the seller block and the buyer-first layout, and no spacer
                // follows, so the item header row comes right after it.
                data.Append("<tr><TD colspan=\\\"4\\\"><Hr/></TD></tr>");
            } else {
                // Seller-first layout: the same rows as the branch above with the two blocks
                // swapped, so the seller rows here have to be kept identical to the seller rows
                // there.
                data.Append("<tr><TD colspan=\\\"4\\\"><hr/></TD></tr>");
                data.Append("<TR><TD colspan=\\\"4\\\" style=\"Text-Align:Right\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("مشخصات فروشنده")) + "</TD></TR>");
                data.Append("<tr><TD colspan=\\\"4\\\"><HR/></TD></tr>");
                data.Append("<tr><td colspan=\"4\" style=\"padding:0px;height:8px;\"></td></tr>");
                // The caption choice here follows the same CompanyType test as in the buyer-first
                // layout.
                if (di.CompanyType == "1") {
                    data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("نام فروشنده")) + "</TD>");
                } else {
                    data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("نام شرکت")) + "</TD>");
                }
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.SellerText) + "</TD></TR>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[3])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.EconomicalCodeText) + "</TD></TR>");
                if (di.CompanyType == "1") {
                    data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("کد ملی")) + "</TD>");
                } else {
                    data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("شناسه ملی")) + "</TD>");
                }
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.NationalCodeText) + "</TD></TR>");
                data.Append("<tr><TD colspan=\\\"4\\\"><hr/></TD></tr>");
                data.Append("<tr><td colspan=\"4\" style=\"padding:0px;height:8px;\"></td></tr>");
                if (di.CompanyType == "1") {
                    data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("شماره شناسنامه")) + "</TD>");
                } else {
                    data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("شماره ثبت")) + "</TD>");
                }
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.ShShText) + "</TD></TR>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[6])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.PostalCodeText) + "</TD></TR>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[7])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.TelText) + "</TD></TR>");
                data.Append("<tr><TD colspan=\\\"4\\\"><hr/></TD></tr>");
                data.Append("<tr><td colspan=\"4\" style=\"padding:0px;height:8px;\"></td></tr>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[8])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.AddressText) + "</TD></TR>");
                // Here the seller block ends with a rule and a spacer, so the buyer heading that
                // follows gets the same spacing the seller heading had in the other layout.
                data.Append("<tr><TD colspan=\\\"4\\\"><HR/></TD></tr>");
                data.Append("<tr><td colspan=\"4\" style=\"padding:0px;height:8px;\"></td></tr>");
                data.Append("<TR><TD colspan=\\\"4\\\" style=\"Text-Align:Right\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode("مشخصات خریدار")) + "</TD></TR>");
                data.Append("<tr><TD colspan=\\\"4\\\"><HR/></TD></tr>");
                data.Append("<tr><td colspan=\"4\" style=\"padding:0px;height:8px;\"></td></tr>");
                // Buyer rows again pair defCaption[n] with defData[n] for n from 2 to 8, grouped
                // as in the other layout.
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[2])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[2]) + "</TD></TR>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[3])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[3]) + "</TD></TR>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[4])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[4]) + "</TD></TR>");
                data.Append("<tr><TD colspan=\\\"4\\\"><hr/></TD></tr>");
                data.Append("<tr><td colspan=\"4\" style=\"padding:0px;height:8px;\"></td></tr>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[5])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[5]) + "</TD></TR>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[6])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[6]) + "</TD></TR>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[7])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[7]) + "</TD></TR>");
                data.Append("<tr><TD colspan=\\\"4\\\"><hr/></TD></tr>");
                data.Append("<tr><td colspan=\"4\" style=\"padding:0px;height:8px;\"></td></tr>");
                data.Append("<tr><TD colspan=\"2\" style=\"Text-Align: right;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[8])) + "</TD>");
                data.Append("<TD colspan=\"2\" style=\"Text-Align: Left;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[8]) + "</TD></TR>");
                // Both layouts end with a rule and no spacer, so the item header starts at the
                // same distance from it either way.
                data.Append("<tr><TD colspan=\\\"4\\\"><HR/></TD></tr>");
            }
            // Starts at 1 and adds one for each optional column that is hidden. A setting equal to
            // 2 means the column is shown. The result is printed in front of the PRONAME, TAX,
            // AMOUNT and DISCOUNT headers. Example: if only FactorRow and FactorUnit are hidden, the
            // count is 3.
            int columnCount = 1;
            // Each test in this series uses != 2, so any value other than 2, such as 0, 1 or 3,
            // counts as hidden and adds one.
            if (di.FactorRow != 2) {
                columnCount++;
            }
            if (di.FactorProductCode != 2) {
                columnCount++;
            }
            if (di.FactorCount != 2) {
                columnCount++;
            }
            if (di.FactorUnit != 2) {
                columnCount++;
            }
            // TOTAL follows FactorAmountFi, the same setting the header and item loops test for
            // that column.
            if (di.FactorAmountFi != 2) {
                columnCount++;
            }
            // The start-time column is counted as hidden when its setting is off, or when the
            // checks on defData[17] and defData[20] both hold. This is the exact negation of the
            // test that prints that column below, and the two must stay that way.
            if ((di.FactorStartTime != 2) || (jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17]) && jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[20]))) {
                columnCount++;
            }
            // The service column counts as hidden when its setting is not 2 or defData[20] passes
            // the check, the negation of the TaxText header test below, which needs the setting at
            // 2 and defData[20] failing.
            if ((di.FactorServiceFi != 2) || jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[20])) {
                columnCount++;
            }
            // FactorRasmi picks which setting controls a pair of columns: 2 uses FactorEndTime, 3
            // uses DiscountUnit, 4 uses ShopPrice. A hidden pair adds 2, and any other FactorRasmi
            // value adds nothing.
            if (Utils.DisplayData.FactorRasmi == 2) {
                // In mode 2 this is the negation of the test that prints the ENDTIME header, so
                // the two added here come exactly when that header is hidden.
                if ((di.FactorEndTime != 2) || jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                    columnCount += 2;
                }
            } else if (Utils.DisplayData.FactorRasmi == 3) {
                // In mode 3 the pair follows DiscountUnit, the same setting that decides the
                // ENDTIME header in mode 3 below.
                if ((di.DiscountUnit != 2) || jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                    columnCount += 2;
                }
            } else if ((Utils.DisplayData.FactorRasmi == 4) && ((di.ShopPrice != 2) || jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17]))) {
                columnCount += 2;
            }
            // Header cells are written in the order of columns. Each test here has to match the
            // test for the same column in the item loop below, or headers and values will drift
            // out of line.
            data.Append("<tr>");
            // Headers are written in the order of columns, and the item loop below reads each row
            // by the same position j, so the values in every row array have to follow that order.
            // A title that none of the tests match gets no header cell.
            foreach (string title in columns) {
                // Titles are compared with ==, which is exact and case-sensitive, so "row" or "ROW
                // " matches nothing in this chain.
                if (title == "ROW") {
                    if (di.FactorRow == 2) {
                        // Header text is HTML-encoded, then styled with the caption font fonts[3],
                        // while the item cells below use fonts[4].
                        data.Append("<TH style=\"TEXT-ALIGN: center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + "</TH>");
                    }
                } else if (title == "PROCODE") {
                    if (di.FactorProductCode == 2) {
                        data.Append("<TH able-layout:Fixed;width:20%;style=\"TEXT-ALIGN: center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + "</TH>");
                    }
                } else if ((title == "PRONAME") || (title == "TAX") || (title == "AMOUNT") || (title == "DISCOUNT")) {
                    // These four columns are always printed, whatever the settings.
                    data.Append("<TH style=\"TEXT-ALIGN: center\">" + columnCount.ToString() + " " + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + "</TH>");
                } else if ((title == "COUNT") || (title == "SUM")) {
                    // COUNT and SUM share FactorCount, so both headers appear or both vanish, and
                    // the duration total later also needs FactorCount at 2.
                    if (di.FactorCount == 2) {
                        data.Append("<TH  style=\"TEXT-ALIGN: center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + "</TH>");
                    }
                } else if (title == "UNITNAME") {
                    if (di.FactorUnit == 2) {
                        data.Append("<TH style=\"TEXT-ALIGN: center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + "</TH>");
                    }
                } else if (title == "TOTAL") {
                    if (di.FactorAmountFi == 2) {
                        data.Append("<TH style=\"TEXT-ALIGN: center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + "</TH>");
                    }
                } else if (title == "STARTTIME") {
                    // Shown only with the setting at 2 and at least one of defData[17] and
                    // defData[20] failing the check. Example: setting 2, defData[17] passes and
                    // defData[20] fails, so the header prints; if both pass it does not.
                    if ((di.FactorStartTime == 2) && (!jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17]) || !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[20]))) {
                        data.Append("<TH style=\"TEXT-ALIGN: center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + "</TH>");
                    }
                } else {
                    // In mode 2, TEXTTAX and TAXFREE follow FactorEndTime. continue moves to the
                    // next title, so these names never reach the tests further down. In other
                    // modes they fall through and match none of those tests, so they are not
                    // printed.
                    if ((title == "TEXTTAX") || (title == "TAXFREE")) {
                        if (Utils.DisplayData.FactorRasmi == 2) {
                            if ((di.FactorEndTime != 2) || jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                                // This is the same condition that adds two to columnCount in mode
                                // 2.
                                continue;
                            }
                            data.Append("<TH style=\"TEXT-ALIGN: center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + "</TH>");
                            continue;
                        }
                    }
                    // Only reached when title is not "ROW", because "ROW" is matched earlier in
                    // the chain, so this test as written never prints anything.
                    if ((title == "ROW") && (Utils.DisplayData.FactorRasmi == 3)) {
                        if ((di.DiscountUnit == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                            data.Append("<TH style=\"TEXT-ALIGN: center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + "</TH>");
                        }
                    } else if ((title == "DURATION") && (Utils.DisplayData.FactorRasmi == 4)) {
                        // DURATION gets a header only in mode 4, and then follows ShopPrice and
                        // defData[17], the same test as the mode-4 ENDTIME header.
                        if ((di.ShopPrice == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                            data.Append("<TH style=\"TEXT-ALIGN: center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + "</TH>");
                        }
                    } else if (title == "ENDTIME") {
                        // ENDTIME follows a different setting per mode: FactorEndTime in 2,
                        // DiscountUnit in 3, ShopPrice in 4. Any other mode prints no ENDTIME
                        // header.
                        if (Utils.DisplayData.FactorRasmi == 2) {
                            if ((di.FactorEndTime == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                                data.Append("<TH style=\"TEXT-ALIGN: center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + "</TH>");
                            }
                        } else if (Utils.DisplayData.FactorRasmi == 3) {
                            if ((di.DiscountUnit == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                                data.Append("<TH style=\"TEXT-ALIGN: center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + "</TH>");
                            }
                        } else if ((Utils.DisplayData.FactorRasmi == 4) && (di.ShopPrice == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                            data.Append("<TH style=\"TEXT-ALIGN: center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + "</TH>");
                        }
                    } else if (title == Utils.DisplayData.TaxText) {
                        // TaxText comes from the settings, not a fixed name. If it equals a name
                        // matched earlier in the chain, such as "TAX", that earlier branch handles
                        // the title and this test is never reached.
                        if ((di.FactorServiceFi == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[20])) {
                            data.Append("<TH style=\"TEXT-ALIGN: center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + "</TH>");
                        }
                    } else if (title == ("ریال " + ValdaLor.Controls.CurrencyLabel.Currency) + "") {
                        // This header has no setting check. The column name has to be built
                        // exactly as here, from the literal prefix, a space and
                        // CurrencyLabel.Currency, for the header to appear.
                        data.Append("<TH style=\"TEXT-ALIGN: center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + "</TH>");
                    }
                }
            }
            // Hidden columns leave no empty cell. Example: columns ROW, PRONAME and COUNT with
            // FactorRow 2 and FactorCount 1 write two header cells, ROW and PRONAME.
            data.Append("</tr>");
            // The rule row spans 4 columns whatever the number of columns shown.
            data.Append("<tr><TD colspan=\\\"4\\\"><hr/></TD></tr>");
            // With no rows the loop is skipped, and rows[0] is never read. Otherwise every row is
            // walked using the length of the first row, so every row and columns need at least
            // that many entries.
            for (int i = 0; i < rows.Count; i++) {
                data.Append("<tr>");
                // Every row is walked to the first row's length, so a later row with more values
                // has the extras ignored: if rows[0] has 5 values and rows[1] has 6, the sixth is
                // never printed.
                for (int j = 0; j < rows[0].Length; j++) {
                    // Cell tests mirror the header tests above, using fonts[4] instead of
                    // fonts[3]. Change both together.
                    if (columns[j] == "ROW") {
                        if (di.FactorRow == 2) {
                            // Cell text is HTML-encoded, then wrapped by FormatText in the item
                            // font fonts[4].
                            data.Append("<td style=\"text-align:center;\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[i][j])) + "</TD>");
                        }
                    } else if (columns[j] == "PROCODE") {
                        if (di.FactorProductCode == 2) {
                            data.Append("<td able-layout:Fixed;width:20px;style=\"text-align:center;\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[i][j])) + "</TD>");
                        }
                    } else if ((columns[j] == "PRONAME") || (columns[j] == "TAX") || (columns[j] == "AMOUNT") || (columns[j] == "DISCOUNT")) {
                        // These four cells are written whatever the settings, matching their
                        // always-printed headers.
                        data.Append("<td style=\"text-align:center;\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[i][j])) + "</TD>");
                    } else if ((columns[j] == "COUNT") || (columns[j] == "SUM")) {
                        // COUNT and SUM cells share FactorCount, as their headers do.
                        if (di.FactorCount == 2) {
                            data.Append("<td    style=\"text-align:center;\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[i][j])) + "</TD>");
                        }
                    } else if (columns[j] == "UNITNAME") {
                        if (di.FactorUnit == 2) {
                            data.Append("<td style=\"text-align:center;\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[i][j])) + "</TD>");
                        }
                    } else if (columns[j] == "TOTAL") {
                        if (di.FactorAmountFi == 2) {
                            data.Append("<td style=\"text-align:center;\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[i][j])) + "</TD>");
                        }
                    } else if (columns[j] == "STARTTIME") {
                        // Same condition as the STARTTIME header, and the inverse of the
                        // start-time columnCount test.
                        if ((di.FactorStartTime == 2) && (!jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17]) || !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[20]))) {
                            data.Append("<td style=\"text-align:center;\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[i][j])) + "</TD>");
                        }
                    } else {
                        if ((columns[j] == "TEXTTAX") || (columns[j] == "TAXFREE")) {
                            if (Utils.DisplayData.FactorRasmi == 2) {
                                if ((di.FactorEndTime != 2) || jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                                    // Same hiding condition as the TEXTTAX and TAXFREE headers;
                                    // continue skips to the next j, not to the next row.
                                    continue;
                                }
                                data.Append("<td style=\"text-align:center;\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[i][j])) + "</TD>");
                                continue;
                            }
                        }
                        if ((columns[j] == "ROW") && (Utils.DisplayData.FactorRasmi == 3)) {
                            if ((di.DiscountUnit == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                                data.Append("<td style=\"text-align:center;\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[i][j])) + "</TD>");
                            }
                        } else if ((columns[j] == "DURATION") && (Utils.DisplayData.FactorRasmi == 4)) {
                            // DURATION values print only in mode 4, matching the header test.
                            if ((di.ShopPrice == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                                data.Append("<td style=\"text-align:center;\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[i][j])) + "</TD>");
                            }
                        } else if (columns[j] == "ENDTIME") {
                            // ENDTIME cells use the per-mode settings of the ENDTIME header:
                            // FactorEndTime, DiscountUnit or ShopPrice.
                            if (Utils.DisplayData.FactorRasmi == 2) {
                                if ((di.FactorEndTime == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                                    data.Append("<td style=\"text-align:center;\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[i][j])) + "</TD>");
                                }
                            } else if (Utils.DisplayData.FactorRasmi == 3) {
                                if ((di.DiscountUnit == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                                    data.Append("<td style=\"text-align:center;\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[i][j])) + "</TD>");
                                }
                            } else if ((Utils.DisplayData.FactorRasmi == 4) && (di.ShopPrice == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                                data.Append("<td style=\"text-align:center;\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[i][j])) + "</TD>");
                            }
                        } else if (columns[j] == Utils.DisplayData.TaxText) {
                            // TaxText is compared for each cell in the same way the header
                            // compared it, so a matching column prints under the same condition.
                            if ((di.FactorServiceFi == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[20])) {
                                data.Append("<td style=\"text-align:center;\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[i][j])) + "</TD>");
                            }
                        } else if (columns[j] == ("ریال " + ValdaLor.Controls.CurrencyLabel.Currency) + "") {
                            // Currency cells, like their header, have no setting check.
                            data.Append("<td style=\"text-align:center;\">" + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[i][j])) + "</TD>");
                        }
                    }
                }
                // Each item row is closed here, even when every column was hidden and the row
                // holds no cells.
                data.Append("</tr>");
            }
            // The totals row is printed if any of these holds: defData[10] or defData[11] passes
            // its check, the duration total is shown, the service total is shown, or the
            // mode-specific column is shown.
            bool hasTotals = false;
            // One failing check on defData[10] or defData[11] is enough to print the totals row,
            // even when no per-column total is shown. Example: only defData[10] fails its check,
            // and the totals row still prints with at least defCaption[9] and defData[9].
            if (!jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[10])) {
                hasTotals = true;
            }
            if (!jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[11])) {
                hasTotals = true;
            }
            // Both FactorCount and FactorDuration must be 2, so hiding the COUNT and SUM columns
            // also removes the duration total.
            if (((di.FactorCount == 2) && (di.FactorDuration == 2)) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[15])) {
                hasTotals = true;
            }
            // Same test that prints the TaxText column, so a shown service column always brings a
            // totals row and its service figure.
            if ((di.FactorServiceFi == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[20])) {
                hasTotals = true;
            }
            // The mode-specific test matches the ENDTIME header test for each mode.
            if (Utils.DisplayData.FactorRasmi == 2) {
                if ((di.FactorEndTime == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                    hasTotals = true;
                }
            } else if (Utils.DisplayData.FactorRasmi == 3) {
                if ((di.DiscountUnit == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                    hasTotals = true;
                }
            } else if (((Utils.DisplayData.FactorRasmi == 4) && (di.ShopPrice == 2)) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                hasTotals = true;
            }
            // When none of the conditions held, the whole block is skipped, including the rule
            // rows around the totals.
            if (hasTotals) {
                // captionSpan is the width of the caption cell that opens the totals row, so the
                // figures line up under their columns. It starts at 3 and grows for each column
                // that gets no figure of its own.
                int captionSpan = 3;
                // If the duration total is not shown, a fixed amount is added per mode: 3 for mode
                // 2, 4 for modes 3 and 4. Otherwise one is added per hidden unit, amount or
                // discount column. Example: mode 2 with no duration total gives 3 + 3 = 6 before
                // the later additions.
                if (((di.FactorCount != 2) || (di.FactorDuration != 2)) || jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[15])) {
                    // Example: mode 3 with the duration total hidden gives 3 + 4 = 7 before the
                    // later additions. A FactorRasmi other than 2, 3 or 4 adds nothing here.
                    if (Utils.DisplayData.FactorRasmi == 2) {
                        captionSpan += 3;
                    } else if (Utils.DisplayData.FactorRasmi == 3) {
                        captionSpan += 4;
                    } else if (Utils.DisplayData.FactorRasmi == 4) {
                        captionSpan += 4;
                    }
                } else {
                    // With the duration total shown, each hidden unit or amount column adds one.
                    // Example: FactorUnit 1 and FactorAmountFi 2 in mode 2 gives 3 + 1 = 4 before
                    // the later additions.
                    if (di.FactorUnit != 2) {
                        captionSpan++;
                    }
                    if (di.FactorAmountFi != 2) {
                        captionSpan++;
                    }
                    if (Utils.DisplayData.FactorRasmi == 3) {
                        // This test uses defData[11], while the mode-3 additions further down and
                        // the column tests use defData[17].
                        if ((di.DiscountUnit != 2) || jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[11])) {
                            captionSpan++;
                        }
                    } else if ((Utils.DisplayData.FactorRasmi == 4) && ((di.ShopPrice != 2) || jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[11]))) {
                        captionSpan++;
                    }
                }
                // These additions follow the same conditions that hide columns in the item table.
                if ((di.FactorStartTime != 2) || (jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17]) && jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[20]))) {
                    captionSpan++;
                }
                // Same test as the service step in columnCount, so a hidden service column widens
                // the caption cell by one.
                if ((di.FactorServiceFi != 2) || jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[20])) {
                    captionSpan++;
                }
                // Mode 2 adds 2 here as columnCount does, while modes 3 and 4 add only 1 for their
                // hidden column.
                if (Utils.DisplayData.FactorRasmi == 2) {
                    if ((di.FactorEndTime != 2) || jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                        captionSpan += 2;
                    }
                } else if (Utils.DisplayData.FactorRasmi == 3) {
                    if ((di.DiscountUnit != 2) || jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                        captionSpan++;
                    }
                } else if ((Utils.DisplayData.FactorRasmi == 4) && ((di.ShopPrice != 2) || jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17]))) {
                    captionSpan++;
                }
                // The rule row and the opening of the totals row are written in one append.
                data.Append("<tr><TD colspan=\\\"4\\\"><Hr/></TD></tr> <tr>");
                // captionSpan sets this cell's width. Example: mode 2, duration total shown,
                // FactorUnit and FactorAmountFi at 2, start time shown, service hidden and end
                // time shown gives 3 + 0 + 0 + 1 + 0 = 4. defCaption[9] goes to FormatText without
                // HtmlEncode, unlike most captions.
                data.Append("<TD colspan=\\\"" + captionSpan.ToString() + "\\\"  >" + FormatText(fonts[3], defCaption[9]) + "</TD>");
                // The duration total goes under its column. The empty cells that follow fill the
                // unit, amount and mode-specific columns that are shown, one cell per shown
                // column, so later totals stay aligned.
                if (((di.FactorCount == 2) && (di.FactorDuration == 2)) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[15])) {
                    // HtmlEncodeNoWrap is used for every figure in this row, instead of the
                    // HtmlEncode used for the item cells.
                    data.Append("<td style=\"text-align:center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(defData[15])) + "</td> ");
                    if (Utils.DisplayData.FactorRasmi == 2) {
                        // Mode 2 fillers count only the shown unit and amount columns. Example:
                        // FactorUnit 2 and FactorAmountFi 1 writes one empty cell.
                        if ((di.FactorUnit == 2) && (di.FactorAmountFi == 2)) {
                            data.Append("<td> </td><td> </td>");
                        } else if ((di.FactorUnit == 2) || (di.FactorAmountFi == 2)) {
                            data.Append("<td> </td>");
                        }
                    } else if (Utils.DisplayData.FactorRasmi == 3) {
                        // Example: FactorUnit 2, FactorAmountFi 1, DiscountUnit 2 with defData[11]
                        // failing the check writes two empty cells through the middle test; with
                        // DiscountUnit 1 instead, the last test writes one.
                        if (((di.FactorUnit == 2) && (di.FactorAmountFi == 2)) && ((di.DiscountUnit == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[11]))) {
                            // This branch fills all three columns in one step and leaves the row
                            // open for the cells that follow.
                            data.Append("<td> </td><td> </td><td> </td>");
                        } else if ((((di.FactorUnit == 2) && (di.FactorAmountFi == 2)) || (((di.FactorUnit == 2) && (di.DiscountUnit == 2)) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[11]))) || (((di.FactorAmountFi == 2) && (di.DiscountUnit == 2)) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[11]))) {
                            data.Append("<td> </td><td> </td>");
                        } else if (((di.FactorUnit == 2) || (di.FactorAmountFi == 2)) || (di.DiscountUnit == 2)) {
                            data.Append("<td> </td>");
                        }
                    } else if (Utils.DisplayData.FactorRasmi == 4) {
                        // Mode 4 repeats the mode-3 filler rules with ShopPrice in place of
                        // DiscountUnit.
                        if (((di.FactorUnit == 2) && (di.FactorAmountFi == 2)) && ((di.ShopPrice == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[11]))) {
                            data.Append("<td> </td><td> </td><td> </td>");
                        } else if ((((di.FactorUnit == 2) && (di.FactorAmountFi == 2)) || (((di.FactorUnit == 2) && (di.ShopPrice == 2)) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[11]))) || (((di.FactorAmountFi == 2) && (di.ShopPrice == 2)) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[11]))) {
                            data.Append("<td> </td><td> </td>");
                        } else if (((di.FactorUnit == 2) || (di.FactorAmountFi == 2)) || (di.ShopPrice == 2)) {
                            data.Append("<td> </td>");
                        }
                    }
                }
                // defData[16] goes under the STARTTIME column, using the same test as its header
                // and cells.
                if ((di.FactorStartTime == 2) && (!jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17]) || !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[20]))) {
                    data.Append("<td>" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(defData[16])) + "</td>");
                }
                // Mode 2 writes two figures, defData[17] and defData[19]. Modes 3 and 4 write only
                // defData[19].
                if (Utils.DisplayData.FactorRasmi == 2) {
                    // Both mode-2 figures share one test, matching the two columns columnCount
                    // adds for mode 2.
                    if ((di.FactorEndTime == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                        data.Append("<td>" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(defData[17])) + "</td><td>" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(defData[19])) + "</td>");
                    }
                } else if (Utils.DisplayData.FactorRasmi == 3) {
                    if ((di.DiscountUnit == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                        data.Append("<td>" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(defData[19])) + "</td>");
                    }
                } else if (((Utils.DisplayData.FactorRasmi == 4) && (di.ShopPrice == 2)) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[17])) {
                    data.Append("<td>" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(defData[19])) + "</td>");
                }
                // The service figure is defData[20] itself, the same value whose check decides
                // whether the service column is shown.
                if ((di.FactorServiceFi == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[20])) {
                    data.Append("<td>" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(defData[20])) + "</td>");
                }
                // The last totals cell, defData[9], is always written when there is a totals row.
                data.Append("<td>" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(defData[9])) + "</td></tr>");
                // A rule closes the totals row and is written only when the totals row was.
                data.Append("<tr><TD colspan=\\\"4\\\"><hr/></TD></tr>");
            }
            // The rows for defData[10] and defData[11] are written only when their check fails.
            // These are the same two checks that can turn on the totals row above.
            if (!jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[10])) {
                // These rows use a 3-column caption cell and one value cell; the value is encoded
                // but not passed through FormatText, so it keeps the inherited font.
                data.Append("<tr><td colspan=\"3\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(defCaption[10])) + "</td><td style=\"text-align:center;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(defData[10]) + " </TD></tr>");
            }
            if (!jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[11])) {
                data.Append("<tr><td colspan=\"3\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(defCaption[11])) + "</td><td style=\"text-align:center;\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(defData[11]) + " </TD></tr>");
            }
            // This row is always printed, with defCaption[12] and defData[12], in the B Titr font.
            data.Append("<tr><td colspan=\"3\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[12])) + "</td><td style=\"text-align:center;font-FAMILY:B Titr;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[12])) + " </TD></tr>");
            // The amount-in-words row is printed only when FactorAmountLetter is 2.
            if (di.FactorAmountLetter == 2) {
                // The caption and the amount in words share one cell spanning all four columns,
                // separated by a line break.
                data.Append("<tr><td colspan=\"4\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[13])) + "<br>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[13]) + " </tr>");
            }
            // The profit row needs ShowYourProfit at 2 and defData[18] failing the check, and
            // unlike the two rows above, its value goes through FormatText.
            if ((di.ShowYourProfit == 2) && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(defData[18])) {
                data.Append("<tr><td colspan=\"3\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(defCaption[18])) + "</td><td style=\"text-align:center;\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[18])) + " </TD></tr>");
            }
            // extraRows is appended as given, so it must already be valid table rows.
            data.Append(extraRows);
            // 0x16 is 22, so this block only runs when defCaption has more than 22 entries.
            if (defCaption.Count > 0x16) {
                // The balance row needs FactorDebtor at 2 and reads index 22 of both lists, so
                // defData needs at least 23 entries here too, since only defCaption's Count is
                // tested.
                if (di.FactorDebtor == 2) {
                    data.Append("<tr><td colspan=\"4\"> </td></tr><TR ><TD colspan=\\\"4\\\"></TD></TR><tr><td colspan=\"4\"> </td></tr><tr><td colspan=\"3\"> <p style=\"text-align:left\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[0x16])) + " </p> </tD><td style=\"text-align:center\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[0x16])) + " </td> </TR>&nbsp;</TD></TR>");
                }
                // When both debtor settings are on, the balance in words from index 23 is printed
                // under the balance row above. If only the in-words setting is on, the balance
                // from index 22 is printed by itself in a two-part row.
                if ((di.FactorDebtor == 2) && (di.FactorDebtorLetter == 2)) {
                    // This branch reads index 23 of both lists, so both need at least 24 entries
                    // when it runs.
                    data.Append("<tr><td colspan=\"4\"><p  Style=\"float:right; PADDING-LEFT: 15px; PADDING-right: 0px; PADDING-TOP:0px; PADDING-BOTTOM: 0px;width:200px\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[0x17])) + "</p><br><Br> " + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[0x17]) + "</tr>");
                } else if (di.FactorDebtorLetter == 2) {
                    // With FactorDebtor not 2, the caption and figure from index 22 get a
                    // two-and-two split row followed by an empty row; with neither setting at 2
                    // nothing is printed in this block.
                    data.Append("<tr><td colspan=\"2\"><p  Style=\"Text-Align:right; PADDING-LEFT: 15px; PADDING-right: 0px; PADDING-TOP:0px; PADDING-BOTTOM: 0px;padding\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[0x16])) + "</p></td><td colspan=\"2\"><p  style=\"float:right; PADDING-LEFT: 15px; PADDING-right: 0px; PADDING-TOP:0px; PADDING-BOTTOM: 0px;width:200px\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[0x16]) + " </p></TD></tr><tr><td colspan=\"4\"> </td></tr>");
                }
            }
            // A note made only of spaces is not equal to the empty string, so it still prints its
            // row.
            if ((di.FactorDesc == 2) && (defData[14] != "")) {
                // "<" in the note is turned into "[" so the text cannot open an HTML tag. The note
                // is printed only when defData[14] is not empty and FactorDesc is 2.
                data.Append("<tr><td colspan=\"2\" style=\"text-align:right\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[14])) + "</td>    <td colspan=\"2\"> " + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[14].Replace("<", "[")) + " </td></tr>");
            }
            // The second entry of SignDescList is used, so the list needs at least two items.
            if (di.SignDescList[1].DescEnable && (di.SignDescList[1].Desc != "")) {
                // Only the second SignDescList entry is read in this method; DescEnable must be
                // true and Desc non-empty for this row.
                data.Append("<tr><td colspan=\"2\" style=\"text-align:right\">" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.SignDescList[1].Desc.Replace("<", "[")) + "</td>    </TD></TD></tr>");
            }
            // 0x15 is 21.
            if ((di.TpUID == 2) && (defData[0x15] != "")) {
                // The code row needs TpUID at 2 and a non-empty defData[21]; index 21 is the
                // highest index read without the Count test.
                data.Append("<tr><td colspan=\"2\" style=\"text-align:right\">" + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defCaption[0x15])) + " <td colspan=\"2\"> " + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(defData[0x15]) + "</td></tr>");
            }
            if (di.SignDescList[1].SignEnable) {
                // signImage stays empty unless digital signing is enabled, so each layout below
                // simply has nothing where the image would go.
                string signImage = "";
                // The image source comes from outside this method. Without digital signing the
                // signature cells are printed with no image.
                if (di.SignDescList[1].SignDigitalEnable) {
                    // The image address is inserted as it is, without HTML encoding, and the image
                    // is scaled to 75px wide.
                    signImage = "<img src=\"" + TalveBex.ProductInfo.CrEpCuCGvm + "\" width=\"75px\" />";
                }
                // Pattern names containing "1-" use the more spaced signature layout. A SignCount
                // outside 1 to 4 prints no signature rows.
                if (patternName.Contains("1-")) {
                    // SignCount 1 puts Sign1 and the image below it in one full-width cell. Sign
                    // names are passed to FormatText without HtmlEncode in every layout.
                    if (di.SignDescList[1].SignCount == 1) {
                        data.Append("<tr><td colspan=\"4\"><br>" + FormatText(fonts[3], di.SignDescList[1].Sign1) + "<br>" + signImage + "</tr>");
                    } else if (di.SignDescList[1].SignCount == 2) {
                        // With two signers this layout puts the image under Sign1 and three line
                        // breaks above Sign2.
                        data.Append("<tr><td colspan=\"4\"><br> <br>" + FormatText(fonts[3], di.SignDescList[1].Sign1) + "<br> " + signImage + "</TD>    <td colspan=\"4\"><br><br><br>" + FormatText(fonts[3], di.SignDescList[1].Sign2) + "</TD></tr>");
                    } else if (di.SignDescList[1].SignCount == 3) {
                        // Three signers take two rows: Sign1, the image and Sign2 stacked in the
                        // first, and Sign3 in the second after an empty cell.
                        data.Append("<tr><td colspan=\"4\"> <br><br><br>" + FormatText(fonts[3], di.SignDescList[1].Sign1) + "<br><br><br>" + signImage + "<br><br><br>" + FormatText(fonts[3], di.SignDescList[1].Sign2) + "</tr>");
                        data.Append("<tr><td colspan=\"4\"> </td><td colspan=\"3\"> " + FormatText(fonts[3], di.SignDescList[1].Sign3) + "</tr>");
                    } else if (di.SignDescList[1].SignCount == 4) {
                        // Four signers use the three-signer first row, then put Sign3 and Sign4
                        // side by side in the second.
                        data.Append("<tr><td colspan=\"4\"> <br><br><br>" + FormatText(fonts[3], di.SignDescList[1].Sign1) + "<br><br><br>" + signImage + "<br><br><br>" + FormatText(fonts[3], di.SignDescList[1].Sign2) + "</tr>");
                        data.Append("<tr><td colspan=\"4\">" + FormatText(fonts[3], di.SignDescList[1].Sign3) + " </td>    <td colspan=\"3\"> " + FormatText(fonts[3], di.SignDescList[1].Sign4) + "</tr>");
                    }
                } else if (di.SignDescList[1].SignCount == 1) {
                    // Other pattern names use fewer line breaks, and with one signer the image
                    // sits directly under Sign1.
                    data.Append("<tr><td colspan=\"4\"> " + FormatText(fonts[3], di.SignDescList[1].Sign1) + "<br>" + signImage + "</tr>");
                } else if (di.SignDescList[1].SignCount == 2) {
                    // With two signers this layout puts the image under Sign2 instead of Sign1.
                    data.Append("<tr><td colspan=\"4\"><br>" + FormatText(fonts[3], di.SignDescList[1].Sign1) + "</TD>    <td colspan=\"4\"><br>" + FormatText(fonts[3], di.SignDescList[1].Sign2) + "<br><br>" + signImage + "</tr>");
                } else if (di.SignDescList[1].SignCount == 3) {
                    // Three signers: Sign1 and Sign2 share the first row with the image under
                    // Sign2, and Sign3 gets a row of its own.
                    data.Append("<tr><td colspan=\"4\"> <br><br>" + FormatText(fonts[3], di.SignDescList[1].Sign1) + "</TD>    <td colspan=\"4\"> <br><br>" + FormatText(fonts[3], di.SignDescList[1].Sign2) + "<br><br>" + signImage + "</tr>");
                    data.Append("<tr><td colspan=\"4\"> <br><br>" + FormatText(fonts[3], di.SignDescList[1].Sign3) + "</tr>");
                } else if (di.SignDescList[1].SignCount == 4) {
                    // Four signers: the first row matches the three-signer layout, and Sign3 and
                    // Sign4 share the second row.
                    data.Append("<tr><td colspan=\"4\"> <br><br>" + FormatText(fonts[3], di.SignDescList[1].Sign1) + "</TD>    <td colspan=\"4\"> <br><br>" + FormatText(fonts[3], di.SignDescList[1].Sign2) + "<br><br>" + signImage + "</tr>");
                    data.Append("<tr><td colspan=\"4\">" + FormatText(fonts[3], di.SignDescList[1].Sign3) + "</TD>    <td colspan=\"4\">" + FormatText(fonts[3], di.SignDescList[1].Sign4) + "</tr>");
                }
            }
            // Everything after this point is written outside the table but still inside the 208px
            // DIV.
            data.Append("</TABLE>");
            data.Append("<SPAN style=\"WIDTH:208px; TEXT-ALIGN: center; FONT-FAMILY: Arial; FONT-SIZE: 7.5pt\"><B></B></SPAN>");
            // A value of 3 for Tel or Address puts that item in the footer line under the table.
            // This is separate from the seller block, which always shows it.
            if ((di.Tel == 3) || (di.Address == 3)) {
                // contact collects the phone then the address, in that order, for whichever of the
                // two has setting 3.
                string contact = "";
                if (di.Tel == 3) {
                    // The phone is HTML-encoded and styled with fonts[1], the font the header call
                    // set for the phone.
                    contact = contact + FormatText(fonts[1], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(di.TelText)) + @"&nbsp; & nbsp; & nbsp; & nbsp;      ";
                }
                if (di.Address == 3) {
                    // The address uses fonts[2] and, unlike the phone and the seller block, is
                    // passed to FormatText without HtmlEncode.
                    contact = contact + FormatText(fonts[2], di.AddressText) + "        ";
                }
                data.Append("<SPAN style=\"TEXT-ALIGN: center; FONT-FAMILY: Arial; FONT-SIZE: 7.5pt\"><B></B></SPAN>");
                // Both items share one 9pt centred span, and with both set to 3 the phone comes
                // first.
                data.Append("<SPAN style=\"TEXT-ALIGN: center; FONT-SIZE:9pt\">" + contact + " </SPAN>");
                data.Append("<SPAN style=\"TEXT-ALIGN: center; FONT-FAMILY: Arial; FONT-SIZE: 7.5pt\"><B></B></SPAN>");
            }
            // The print time is taken from the local clock, HH:mm is 24-hour (for example 14:05),
            // and the date comes from DateTime.Today.
            if (di.PrintDate == 2) {
                // The print line is written only when PrintDate is 2; with any other value printer
                // is still passed to the closing part below.
                string dateColor = "";
                // Only colour setting 1 sets a colour. Any other value leaves the inherited
                // colour.
                if (di.PrintDateColor == 1) {
                    dateColor = "color:black";
                }
                // printer is placed unencoded at the start of the line, followed by a non-breaking
                // space before the time and date text.
                data.Append("<SPAN style=\"TEXT-ALIGN: center; FONT-FAMILY: Arial; FONT-SIZE:8pt;" + dateColor + "\">" + printer + "&nbsp;");
                data.Append("<SPAN style=\"TEXT-ALIGN: center; FONT-FAMILY: Arial; FONT-SIZE: 8pt\">");
                // The time and the date are encoded one by one and joined with a single space
                // after the fixed text.
                data.Append(" روپمپدان چاپ شده در " + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(System.DateTime.Now.ToString("HH:mm")) + " " + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Utilities.DateTools.ToPersianDateString(System.DateTime.Today)));
                data.Append("</SPAN> </B></SPAN><SPAN style=\"TEXT-ALIGN: center; FONT-FAMILY: Arial; FONT-SIZE: 3pt\"><B></B></SPAN>");
            }
            // The closing part uses the printer text filled in by the header call, and is added
            // before the outer DIV is closed.
            data.Append(ATjtlvbo10(printer));
            // The outer DIV closes after the closing part, so that part also prints within the
            // 208px width.
            data.Append("</DIV>");
            // The caller receives the whole invoice as one string, built fresh on each call from
            // the settings and arguments of that call.
            return data.ToString();
        }
    }
}
