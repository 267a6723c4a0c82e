/*
 * Builds an HTML page as one string from caller captions, values and item rows, in a single pass
 * over one StringBuilder, placing fixed text fragments returned by rZjvg2FBcFa for integer keys
 * around the data. NJctNEGZH2 runs first and hands back, through out parameters, the fonts array
 * and style string that the later sections use, and ATjtlvbo10 takes that same style at the end.
 * Between those two calls the method writes a title, a block of caller label/value pairs and a
 * block of seller details (their order depends on the title), a header row, one group of cells per
 * item row, an optional summary row, totals, notes, signatures, an optional footer and a print
 * date. Most parts appear only when a DisplayData flag equals 2, and FactorRasmi (5, 6 or 7) picks
 * the extra item column and summary cells. The span counts, the header pass, the row pass and the
 * summary must therefore all apply the same flag tests.
 */
namespace TalveBex.Printing {
    internal partial class FactorPrintHtml : qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W {
        /// <summary>
        /// labels and values are parallel lists read by index, and labels[i] mostly captions
        /// values[i]. Every call reads values[0] to values[8], values[10], values[11] and
        /// values[12], and labels[0] to labels[8] and labels[12], so shorter lists throw
        /// ArgumentOutOfRangeException. Higher indexes are read only when their flags ask for them.
        /// columns names the item cells by position and needs at least rows[0].Length names. title
        /// must not be null, because Contains is called on it. extraHtml is appended unchanged
        /// after the totals. headerFlag is used only by NJctNEGZH2.
        /// </summary>
        public static string BuildOfficialInvoiceLayout2(string title, System.Collections.Generic.List<string> columns, System.Collections.Generic.List<string[]> rows, bool headerFlag, System.Collections.Generic.List<string> labels, System.Collections.Generic.List<string> values, string extraHtml) {
            // display is used for most flag tests, but every FactorRasmi read and both TaxText
            // reads go through ValdaLor.Code.Utils.DisplayData directly. Both must reach the same
            // settings, or the span counts could be computed from different values than the cell
            // tests that use them.
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            // Replaced through the out parameter of NJctNEGZH2. The result is later spliced into
            // the print-date line and passed to ATjtlvbo10 to end the page.
            string style = "";
            // After NJctNEGZH2 returns, fonts holds the array it produced. Index 1 is used for the
            // footer telephone, 2 for the footer address, 3 for captions, headings and summary
            // cells, and 4 for item cells and the FontStyleCss text, so that array needs at least
            // five entries.
            System.Drawing.Font[] fonts = new System.Drawing.Font[5];
            // Every section is appended to this one builder in page order and nothing is removed
            // later, so where an Append sits fixes where its text lands.
            System.Text.StringBuilder html = new System.Text.StringBuilder();
            // Must come first. Its returned text opens the page and is built from headerFlag and
            // the first two label/value pairs, which are read only here. It also assigns fonts and
            // style, which every FormatText call below and the final ATjtlvbo10 call rely on.
            html.Append(qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.NJctNEGZH2(headerFlag, out fonts, out style, labels[0], values[0], labels[1], values[1]));
            // FontStyleCss turns fonts[4], the font later used for item cells, into text placed
            // between two fixed fragments near the top of the page.
            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450236023) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FontStyleCss(fonts[4]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785095423));
            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050410166));
            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104582697));
            // The title is HtmlEncoded first and then given to FormatText with fonts[3]. Swapping
            // that order would encode whatever FormatText adds around the text.
            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241246523) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(title)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823258258));
            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150465772));
            // The title picks the layout. If it contains this fragment, the caller pairs for
            // indexes 2 to 8 come first and the seller block from DisplayData follows. Otherwise
            // the seller block comes first and the same pairs follow it. Both branches write the
            // same data with the same encoding, so an edit to one usually needs the matching edit
            // in the other.
            if (title.Contains(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807521280))) {
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253935961));
                // A fixed heading made from a fragment that is HtmlEncoded and then formatted with
                // fonts[3], the same treatment a caller label gets.
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178899227) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926689851))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270113689));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517285192));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62110345));
                // Each label/value pair here passes the label through FormatText with fonts[3] and
                // the value only through HtmlEncode. Keep that split so labels and values keep
                // their different styling.
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 874638074) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899202666));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 76496283) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[2]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26463152));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925835846) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1375899626));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2059206236) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[3]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824481730));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346974698) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877633312));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898698290) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[4]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59182365));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448055719));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925242894));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541843827) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[5])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609669998));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447471101) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[5]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462941505));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967989734) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[6])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166308464));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346974698) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[6]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102045444));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 874637870) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[7])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200847442));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290721148) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[7]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200847442));
                // The pairs for labels[6] to labels[8] follow between fixed fragments; each of
                // indexes 2 to 8 is written once in this branch.
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318051077));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693363918));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877950114) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[8])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058733888));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140410992) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[8]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225161799));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945839018));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994776059));
                // Heading in front of the seller block, built the same way as the heading above
                // the pairs.
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241293577) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290720824))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948106348));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609670186));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634754509));
                // CompanyType is compared with a fragment using ordinal string equality, so a
                // value that differs in case or spacing takes the else caption. The two captions
                // here stand in front of SellerText.
                if (display.CompanyType == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275393756)) {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1197713426) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102506822))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693363682));
                } else {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140411162) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954970286))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852920310));
                }
                // SellerText comes from DisplayData, not from values. Like caller values, it is
                // HtmlEncoded but not passed through FormatText.
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1636341712) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.SellerText) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270113689));
                // labels[3] is reused as the caption for EconomicalCodeText. labels[6], labels[7]
                // and labels[8] are reused the same way for PostalCodeText, TelText and
                // AddressText, so changing those captions changes both the pair block and the
                // seller block.
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170598904) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181235609));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1636341686) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.EconomicalCodeText) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102045444));
                // A second CompanyType test, evaluated on its own against its own fragment, picks
                // the caption in front of NationalCodeText.
                if (display.CompanyType == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635872306)) {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613166219) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -784864065))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826411820));
                } else {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1460341403) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2013140270))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037519839));
                }
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 13172127) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.NationalCodeText) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954369746));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415294673));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321593100));
                // Third independent CompanyType test, this time choosing the caption in front of
                // ShShText.
                if (display.CompanyType == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -872301783)) {
                    html.Append(unchecked(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1596581626) ^ -1595960540) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096939364))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1161954368 + -1381905580 ^ -219975162)));
                } else {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -352083611) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219528266))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42016535));
                }
                html.Append(unchecked(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1161954368 + -1381905580 ^ -219527912) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.ShShText) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2108210135 - 993256913 ^ 1114925972)));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415879409) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[6])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475786335));
                // DisplayData text values in this block are HtmlEncoded only, while their captions
                // also go through FormatText with fonts[3].
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793727563) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.PostalCodeText) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290264600));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807483252) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[7])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037519839));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130556838) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.TelText) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884594499));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826412136));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719788614));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1304405595) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[8])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544877184));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1321024759) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.AddressText) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801647682));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415294673));
            } else {
                // Other layout: the seller block comes first, built from the same DisplayData
                // fields, the same three CompanyType tests and the same reused captions. The
                // caller pairs for indexes 2 to 8 are written after it.
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635886078));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096529274) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1304405627))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144204180));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964598952));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123810597));
                if (display.CompanyType == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707305539)) {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801184754) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070468806))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017864596));
                } else {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241294061) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1306810823))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200847442));
                }
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076195070) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.SellerText) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217114371));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1436149859) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102557981));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1151042252) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.EconomicalCodeText) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719789418));
                if (display.CompanyType == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347367780)) {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549740338) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150369778))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347419524));
                } else {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1476362555) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -759156792))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416411234));
                }
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366722564) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.NationalCodeText) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170006172));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017863896));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275439888));
                if (display.CompanyType == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634738689)) {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1376499802) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 169974994))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527662465));
                } else {
                    html.Append(unchecked(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915726251) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1988955134 + -1281636557 ^ 706830099))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1988955134 + -1281636557 ^ 707292835)));
                }
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853384424) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.ShShText) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070020740));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1151042252) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[6])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321592360));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 143742704) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.PostalCodeText) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133596330));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2124411757) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[7])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253936245));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1545454564) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.TelText) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307406267));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824481926));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884594799));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383518272) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[8])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707292835));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1825956854) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.AddressText) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166308464));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945839018));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26275200));
                // Heading in front of the caller pairs in this layout: a fragment that is encoded
                // and formatted like a label.
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872119582) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104004389))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168043758));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448055719));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722104828));
                // From here each caller pair repeats the treatment used in the first layout: the
                // caption goes through HtmlEncode and FormatText, and the value through HtmlEncode
                // alone.
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096528542) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464596859));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115511946) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[2]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097105710));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 269528317) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057670378));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756911399) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[3]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065858376));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133143502) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948106348));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872118830) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[4]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793142575));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012686324));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541251055));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170598700) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[5])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012685488));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321006394) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[5]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290264600));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102096505) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[6])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593086276));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26934476) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[6]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824481730));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098980515) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[7])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719789418));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140411342) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[7]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225161799));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807928660));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877632564));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1825956508) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[8])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12700411));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178899861) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[8]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253936245));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899203374));
            }
            // amountColSpan starts at 1. It gains one for each of seven item flags that is not 2,
            // and two more when the flag that FactorRasmi makes relevant (FactorEndTime,
            // DiscountUnit or ShopPrice) is not 2. The count grows as the passes below leave cells
            // out, and it is written beside the four-name column in the header and in every row.
            // Example: FactorRow = 3, FactorUnit = 3, the other five flags 2, FactorRasmi = 6 and
            // DiscountUnit = 3 gives 1 + 1 + 1 + 2 = 5.
            int amountColSpan = 1;
            if (display.FactorRow != 2) {
                amountColSpan++;
            }
            if (display.FactorProductCode != 2) {
                amountColSpan++;
            }
            if (display.FactorCount != 2) {
                amountColSpan++;
            }
            if (display.FactorUnit != 2) {
                amountColSpan++;
            }
            if (display.FactorAmountFi != 2) {
                amountColSpan++;
            }
            if (display.FactorStartTime != 2) {
                amountColSpan++;
            }
            if (display.FactorServiceFi != 2) {
                amountColSpan++;
            }
            // Only FactorRasmi 5, 6 and 7 are acted on, and only one branch can run; any other
            // mode adds nothing. The +2 pairs with the cells the passes below drop in that mode
            // when the same flag is not 2.
            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5) {
                if (display.FactorEndTime != 2) {
                    amountColSpan += 2;
                }
            } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6) {
                if (display.DiscountUnit != 2) {
                    amountColSpan += 2;
                }
            } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7 && display.ShopPrice != 2) {
                amountColSpan += 2;
            }
            // Fixed fragment written before the header cells.
            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994776059));
            // Declared here but first assigned after the row pass, where the summary decision is
            // made.
            bool hasSummary;
            // Header pass. Each name in columns is matched against fixed fragments in a set order,
            // and its caption is written only when the flag tied to that column equals 2. A name
            // that matches none of the tests writes nothing, so callers must pass names exactly as
            // the fragments expect.
            foreach (string column in columns) {
                // First name test, tied to FactorRow. The row pass repeats this test for the same
                // column position.
                if (column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634721049)) {
                    if (display.FactorRow == 2) {
                        // Header captions are HtmlEncoded and then formatted with fonts[3], the
                        // same order used for the title.
                        html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 961477532) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(column)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012685488));
                    }
                } else if (column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107171240)) {
                    if (display.FactorProductCode == 2) {
                        html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1545358065) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(column)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275440188));
                    }
                } else if (column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144237644) || column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720199548) || column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178481207) || column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915099383)) {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777306085) + amountColSpan.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 706854429) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(column)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491480243));
                } else if (column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321624382) || column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355046481)) {
                    if (display.FactorCount == 2) {
                        html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 802056304) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(column)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861957646));
                    }
                } else if (column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884562503)) {
                    if (display.FactorUnit == 2) {
                        html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898227044) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(column)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877945554));
                    }
                } else if (column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927235227)) {
                    if (display.FactorAmountFi == 2) {
                        html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968150234) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(column)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59182365));
                    }
                } else if (column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491512269)) {
                    if (display.FactorStartTime == 2) {
                        html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808338470) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(column)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26275412));
                    }
                } else {
                    // These two names are handled here only when FactorRasmi is 5. They are
                    // written when FactorEndTime is 2 and skipped otherwise, and in both cases
                    // continue ends the tests for this name. In other modes they fall through to
                    // the tests below.
                    if (column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877599348) || column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464628009)) {
                        if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5) {
                            if (display.FactorEndTime != 2) {
                                continue;
                            }
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964221906) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(column)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875093322));
                            continue;
                        }
                    }
                    // This column appears only in mode 6 and follows DiscountUnit. The next test
                    // covers a column that appears only in mode 7 and follows ShopPrice.
                    if (column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925274124) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6) {
                        if (display.DiscountUnit == 2) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475408493) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(column)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634754785));
                        }
                    } else if (column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922757662) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7) {
                        if (display.ShopPrice == 2) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948858858) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(column)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72191836));
                        }
                    } else if (column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491555276)) {
                        if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5) {
                            if (display.FactorEndTime == 2) {
                                html.Append(unchecked(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1469225308 + -332738239 ^ 1136366397) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(column)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1926140698 + -1047873306 ^ 878309778)));
                            }
                        } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6) {
                            if (display.DiscountUnit == 2) {
                                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347008950) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(column)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544877184));
                            }
                        } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7 && display.ShopPrice == 2) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079266375) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(column)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826411820));
                        }
                    } else if (column == ValdaLor.Code.Utils.DisplayData.TaxText) {
                        if (display.FactorServiceFi == 2) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1549188568) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(column)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945838318));
                        }
                    } else if (column == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462907875) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130129634)) {
                        html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954516196) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(column)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178322767));
                    }
                }
            }
            // Fragments that close the header and open the body.
            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133597166));
            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079761135));
            // Row pass. It writes one group of cells per entry in rows and decides each cell with
            // the same order of name and flag tests as the header pass, but uses fonts[4]. If the
            // two passes disagree about a column, header and body cells shift against each other.
            // An empty rows list writes no groups and never touches rows[0].
            for (int rowIndex = 0; rowIndex < rows.Count; rowIndex++) {
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945839042));
                // The cell count comes from rows[0] for every row, and each position is looked up
                // in columns. Every row therefore needs at least rows[0].Length entries and
                // columns at least as many names, or indexing throws.
                for (int colIndex = 0; colIndex < rows[0].Length; colIndex++) {
                    if (columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549179822)) {
                        if (display.FactorRow == 2) {
                            // Cell text is HtmlEncoded and then formatted with fonts[4]. A column
                            // hidden by its flag is simply skipped here, and amountColSpan has
                            // already counted it.
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1636296676) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[rowIndex][colIndex])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807927832));
                        }
                    } else if (columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144237680)) {
                        if (display.FactorProductCode == 2) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351481369) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[rowIndex][colIndex])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960967942));
                        }
                    } else if (columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632392668) || columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079756391) || columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012525000) || columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967970308)) {
                        html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057164104) + amountColSpan.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435557689) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[rowIndex][colIndex])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107202636));
                    } else if (columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437607668) || columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102076722)) {
                        // Either of the two names tied to FactorCount; the test matches the header
                        // pass.
                        if (display.FactorCount == 2) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1548769636) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[rowIndex][colIndex])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241757533));
                        }
                    } else if (columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777909571)) {
                        if (display.FactorUnit == 2) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491407968) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[rowIndex][colIndex])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693363682));
                        }
                    } else if (columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824515314)) {
                        if (display.FactorAmountFi == 2) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1862106940) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[rowIndex][colIndex])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968001768));
                        }
                    } else if (columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130126268)) {
                        if (display.FactorStartTime == 2) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140890520) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[rowIndex][colIndex])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491480243));
                        }
                    } else {
                        // Mode 5 handling matches the header. When FactorEndTime is not 2 the cell
                        // is skipped, otherwise it is written, and continue moves to the next
                        // column either way.
                        if (columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346545122) || columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544880757)) {
                            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5) {
                                if (display.FactorEndTime != 2) {
                                    continue;
                                }
                                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058587662) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[rowIndex][colIndex])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107202636));
                                continue;
                            }
                        }
                        if (columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114959550) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6) {
                            if (display.DiscountUnit == 2) {
                                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62258839) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[rowIndex][colIndex])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275440188));
                            }
                        } else if (columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927235305) && ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7) {
                            if (display.ShopPrice == 2) {
                                html.Append(unchecked(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1702711823 - -1384621116 ^ -317937523) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[rowIndex][colIndex])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1099524981) ^ -1099552487)));
                            }
                        } else if (columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435523993)) {
                            // Same mode-dependent choice of flag as the header: FactorEndTime for
                            // 5, DiscountUnit for 6, ShopPrice for 7.
                            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5) {
                                if (display.FactorEndTime == 2) {
                                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26578078) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[rowIndex][colIndex])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2065822120));
                                }
                            } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6) {
                                if (display.DiscountUnit == 2) {
                                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632664501) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[rowIndex][colIndex])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061493590));
                                }
                            } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7 && display.ShopPrice == 2) {
                                html.Append(unchecked(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1275744235 - 1203576093 ^ 72075374) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[rowIndex][colIndex])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1099524981) ^ -1099552487)));
                            }
                        } else if (columns[colIndex] == ValdaLor.Code.Utils.DisplayData.TaxText) {
                            if (display.FactorServiceFi == 2) {
                                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178698877) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[rowIndex][colIndex])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076648420));
                            }
                        } else if (columns[colIndex] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058702238) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303780299)) {
                            // Currency column: written for every row with no flag test, like its
                            // header cell.
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347009206) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(rows[rowIndex][colIndex])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483691566));
                        }
                    }
                }
                // Closes the group of cells for this row.
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948447392));
            }
            // hasSummary becomes true when any of five conditions holds: BpTtkcsBWw returns false
            // for values[10] or for values[11]; FactorCount and FactorDuration are both 2;
            // FactorServiceFi is 2; or the flag the current FactorRasmi makes relevant is 2. When
            // all are false, the summary block below, including values[9], is not written.
            hasSummary = false;
            // The same BpTtkcsBWw tests on values[10] and values[11] later decide whether their
            // own rows are written, so the summary row appears whenever either of those rows does.
            if (!jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(values[10])) {
                hasSummary = true;
            }
            if (!jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(values[11])) {
                hasSummary = true;
            }
            if (display.FactorCount == 2 && display.FactorDuration == 2) {
                hasSummary = true;
            }
            if (display.FactorServiceFi == 2) {
                hasSummary = true;
            }
            if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5) {
                if (display.FactorEndTime == 2) {
                    hasSummary = true;
                }
            } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6) {
                if (display.DiscountUnit == 2) {
                    hasSummary = true;
                }
            } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7 && display.ShopPrice == 2) {
                hasSummary = true;
            }
            if (hasSummary) {
                // summaryColSpan starts at 3 and is written beside the labels[9] caption. If
                // FactorCount and FactorDuration are not both 2, it adds a fixed 3 in mode 5 or 4
                // in modes 6 and 7. If both are 2, it adds one for each of FactorUnit,
                // FactorAmountFi and the mode-6 or mode-7 flag that is not 2.
                int summaryColSpan = 3;
                // This path is also the one in which the values[15] cell below is left out. A
                // FactorRasmi other than 5, 6 or 7 adds nothing here.
                if (display.FactorCount != 2 || display.FactorDuration != 2) {
                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5) {
                        summaryColSpan += 3;
                    } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6) {
                        summaryColSpan += 4;
                    } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7) {
                        summaryColSpan += 4;
                    }
                } else {
                    if (display.FactorUnit != 2) {
                        summaryColSpan++;
                    }
                    if (display.FactorAmountFi != 2) {
                        summaryColSpan++;
                    }
                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6) {
                        if (display.DiscountUnit != 2) {
                            summaryColSpan++;
                        }
                    } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7 && display.ShopPrice != 2) {
                        summaryColSpan++;
                    }
                }
                // These additions apply on top of either branch above: one each when
                // FactorStartTime or FactorServiceFi is not 2.
                if (display.FactorStartTime != 2) {
                    summaryColSpan++;
                }
                if (display.FactorServiceFi != 2) {
                    summaryColSpan++;
                }
                // Worked case: FactorCount = FactorDuration = 2, FactorUnit = 3, FactorAmountFi =
                // 2, FactorRasmi = 6, DiscountUnit = 3, FactorStartTime = 2, FactorServiceFi = 3.
                // The count goes 3, 4 for unit, 5 for discount, 6 for service, then 7 here for
                // discount again, so DiscountUnit counts twice on the both-2 path. Mode 5 adds 2
                // here when FactorEndTime is not 2.
                if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5) {
                    if (display.FactorEndTime != 2) {
                        summaryColSpan += 2;
                    }
                } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6) {
                    if (display.DiscountUnit != 2) {
                        summaryColSpan++;
                    }
                } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7 && display.ShopPrice != 2) {
                    summaryColSpan++;
                }
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141004166));
                // labels[9] goes to FormatText as given, without HtmlEncode, unlike the other
                // captions, so the caller supplies it ready for insertion. summaryColSpan is
                // written as a decimal number between fragments.
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -635197763) + summaryColSpan.ToString() + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037998945) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], labels[9]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884594499));
                // values[15] and a filler fragment appear only when FactorCount and FactorDuration
                // are both 2, the same test that can make hasSummary true.
                if (display.FactorCount == 2 && display.FactorDuration == 2) {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107318398) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(values[15])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494036480));
                    // The filler depends on how many of the mode's item flags equal 2. Mode 5
                    // looks only at FactorUnit and FactorAmountFi: both take one fragment, exactly
                    // one takes another, none adds nothing.
                    if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5) {
                        if (display.FactorUnit == 2 && display.FactorAmountFi == 2) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1415935570));
                        } else if (display.FactorUnit == 2 || display.FactorAmountFi == 2) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1311829586));
                        }
                    } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6) {
                        // Mode 6 counts FactorUnit, FactorAmountFi and DiscountUnit. All three
                        // take the first fragment; exactly two take the second, because the
                        // all-three case was taken first; exactly one takes the third; none adds
                        // nothing. Example: FactorUnit = 2, FactorAmountFi = 3, DiscountUnit = 2
                        // is two of three, so the second fragment is written.
                        if (display.FactorUnit == 2 && display.FactorAmountFi == 2 && display.DiscountUnit == 2) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107610572));
                        } else if (display.FactorUnit == 2 && display.FactorAmountFi == 2 || (display.FactorUnit == 2 && display.DiscountUnit == 2 || display.FactorAmountFi == 2 && display.DiscountUnit == 2)) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968574680));
                        } else if (display.FactorUnit == 2 || display.FactorAmountFi == 2 || display.DiscountUnit == 2) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102553968));
                        }
                    } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7) {
                        // Mode 7 applies the same three-level count with ShopPrice in place of
                        // DiscountUnit.
                        if (display.FactorUnit == 2 && display.FactorAmountFi == 2 && display.ShopPrice == 2) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926629931));
                        } else if (display.FactorUnit == 2 && display.FactorAmountFi == 2 || (display.FactorUnit == 2 && display.ShopPrice == 2 || display.FactorAmountFi == 2 && display.ShopPrice == 2)) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872149882));
                        } else if (display.FactorUnit == 2 || display.FactorAmountFi == 2 || display.ShopPrice == 2) {
                            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102049641));
                        }
                    }
                }
                // Summary values are written with HtmlEncodeNoWrap and fonts[3] in this order:
                // values[16] under FactorStartTime, then the mode cells, then values[20] under
                // FactorServiceFi, and values[9] last.
                if (display.FactorStartTime == 2) {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416297556) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(values[16])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26275412));
                }
                // In mode 5 with FactorEndTime at 2, two cells are written, values[17] then
                // values[19]. Modes 6 and 7 write only values[19], under DiscountUnit and
                // ShopPrice respectively.
                if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 5) {
                    if (display.FactorEndTime == 2) {
                        html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1914755625) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(values[17])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994776279));
                        html.Append(unchecked(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-209348555 + -1914442192 ^ -2123399227) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(values[19])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1239677399 + -1004297193 ^ 2050955218)));
                    }
                } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 6) {
                    if (display.DiscountUnit == 2) {
                        html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1438050268) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(values[19])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088567314));
                    }
                } else if (ValdaLor.Code.Utils.DisplayData.FactorRasmi == 7 && display.ShopPrice == 2) {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 201258080) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(values[19])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960967942));
                }
                if (display.FactorServiceFi == 2) {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450614723) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(values[20])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217114371));
                }
                // values[9] is written in every summary row, whatever the flags.
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 101929782) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(values[9])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1375899626));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980316099));
            }
            // values[10] and values[11] each get their own line outside the summary whenever
            // BpTtkcsBWw returns false for them. The caption goes through FormatText, while the
            // value gets only HtmlEncodeNoWrap.
            if (!jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(values[10])) {
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549784978) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(labels[10])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979871221) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(values[10]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312866843));
            }
            if (!jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(values[11])) {
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318560645) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(labels[11])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722610086) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(values[11]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102044720));
            }
            // labels[12] and values[12] are written on every call, and unlike most values here
            // values[12] is also formatted with fonts[3].
            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948036380) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[12])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1321058857) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[12])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104582705));
            // The labels[13]/values[13] line is written only when FactorAmountLetter is 2.
            if (display.FactorAmountLetter == 2) {
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 484263038) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[13])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303774217) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[13]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133597086));
            }
            // Written only when ShowYourProfit is 2 and BpTtkcsBWw returns false for values[18].
            // Because && stops early, values[18] is read only when the flag is 2.
            if (display.ShowYourProfit == 2 && !jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(values[18])) {
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096530154) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(labels[18])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899643160) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[18])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877945318));
            }
            // extraHtml is appended with no encoding between the totals and the notes, so it must
            // already be finished markup. A null string adds nothing, as
            // StringBuilder.Append(string) does.
            html.Append(extraHtml);
            // The debtor lines read index 22 of labels and values, so this block runs only when
            // labels has more than 22 entries; values must be at least as long.
            if (labels.Count > 22) {
                // With FactorDebtor at 2, labels[22] and values[22] are written, both passed
                // through FormatText.
                if (display.FactorDebtor == 2) {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312109714) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[22])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26870700) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[22])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960968242));
                }
                // The letter line follows. With FactorDebtor and FactorDebtorLetter both at 2 it
                // uses labels[23]/values[23]. With only FactorDebtorLetter at 2 it writes index 22
                // instead, its value HtmlEncoded but not formatted.
                if (display.FactorDebtor == 2 && display.FactorDebtorLetter == 2) {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925883762) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[23])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241727679) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[23]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42015779));
                } else if (display.FactorDebtorLetter == 2) {
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290676296) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[22])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102530303) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[22]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290265388));
                }
            }
            // values[14] is written when FactorDesc is 2 and it is not the empty string. One
            // fragment is replaced with another before HtmlEncode, so the replacement text is
            // encoded too.
            if (display.FactorDesc == 2 && values[14] != "") {
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 706848055) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[14])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416375684) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[14].Replace(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097123230), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028751544))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1384113348));
            }
            // SignDescList[1] supplies the note text and all signature settings below, so that
            // list needs at least two entries. Desc goes through the same replace-then-encode
            // order as values[14], without FormatText.
            if (display.SignDescList[1].DescEnable && display.SignDescList[1].Desc != "") {
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877024396) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.SignDescList[1].Desc.Replace(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634737233), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5561895))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355012947));
            }
            // labels[21]/values[21] are written when TpUID is 2 and values[21] is not empty.
            if (display.TpUID == 2 && values[21] != "") {
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632866200) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(labels[21])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980351333) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(values[21]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448055767));
            }
            // signHtml holds the fragment placed beside the signer names. With SignDigitalEnable
            // it is rebuilt around TalveBex.ProductInfo.CrEpCuCGvm. Sign1 to Sign4 go into
            // FormatText without HtmlEncode.
            if (display.SignDescList[1].SignEnable) {
                string signHtml = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596917128);
                if (display.SignDescList[1].SignDigitalEnable) {
                    signHtml = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591193784) + TalveBex.ProductInfo.CrEpCuCGvm + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632663857);
                }
                // The title decides where signHtml sits. If the title contains this fragment,
                // signHtml follows Sign1 and comes before Sign2. Otherwise it follows Sign1 for
                // one signer and Sign2 for two or more. Sign3 and Sign4 are appended in a second
                // part for counts 3 and 4, and a SignCount outside 1 to 4 writes nothing.
                if (title.Contains(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -352101059))) {
                    if (display.SignDescList[1].SignCount == 1) {
                        html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061998658) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign1) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144204254) + signHtml + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366717888));
                    } else if (display.SignDescList[1].SignCount == 2) {
                        html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061998658) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign1) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898111260) + signHtml + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26873502) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign2) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166719528));
                    } else if (display.SignDescList[1].SignCount == 3) {
                        // For three signers the first part is joined with string.Concat, and Sign3
                        // follows in a separate Append, which produces the same text as one longer
                        // concatenation.
                        html.Append(string.Concat(unchecked(new string[]{Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925883958), qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign1), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247956834), signHtml, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1546810757 + 1155095977 ^ -1593660530), qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign2), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1408756045 + -752578939 ^ 2133476082)})));
                        html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632866072) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign3) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366719304));
                    } else if (display.SignDescList[1].SignCount == 4) {
                        html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878553542) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign1) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632360522) + signHtml + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170644398) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign2) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1682319591));
                        html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415837313) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign3) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1545355917) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign4) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877803658));
                    }
                } else if (display.SignDescList[1].SignCount == 1) {
                    // Other title layout, one signer: Sign1 and then signHtml.
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42521603) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign1) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076648362) + signHtml + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415837517));
                } else if (display.SignDescList[1].SignCount == 2) {
                    html.Append(string.Concat(unchecked(new string[]{Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1408756045 + -752578939 ^ 2133185470), qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign1), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1161954368 + -1381905580 ^ -219499348), qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign2), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367326510), signHtml, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104582705)})));
                } else if (display.SignDescList[1].SignCount == 3) {
                    // Three signers in this layout: Sign1, Sign2 and signHtml in the first part,
                    // then Sign3 alone in the second.
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801236822) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign1) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591224358) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign2) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945838248) + signHtml + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166308164));
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878553542) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign3) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -103942437));
                } else if (display.SignDescList[1].SignCount == 4) {
                    html.Append(string.Concat(unchecked(new string[]{Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1283519245 - -1186934943 ^ -1823910614), qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign1), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877987260), qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign2), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1852959844) ^ 1852920252), signHtml, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1283519245 - -1186934943 ^ -1824482038)})));
                    html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1995183555) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign3) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801237736) + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[3], display.SignDescList[1].Sign4) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720171826));
                }
            }
            // This fragment follows the signature section whether or not SignEnable is set.
            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1448055681));
            // The footer tests for 3, not 2. When Tel is 3, TelText is HtmlEncoded and formatted
            // with fonts[1]. When Address is 3, AddressText is formatted with fonts[2] without
            // encoding. footerText starts empty and each part brings its own trailing fragment, so
            // either can appear alone.
            if (display.Tel == 3 || display.Address == 3) {
                string footerText = "";
                if (display.Tel == 3) {
                    footerText = footerText + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[1], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(display.TelText)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884594441);
                }
                if (display.Address == 3) {
                    footerText = footerText + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FormatText(fonts[2], display.AddressText) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613742501);
                }
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954369096));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1545356751) + footerText + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75893381));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964599688));
            }
            // The print-date line appears when PrintDate is 2. dateColor starts as one fragment
            // and is swapped for another when PrintDateColor is 1. style from NJctNEGZH2 is
            // inserted into the same line.
            if (display.PrintDate == 2) {
                string dateColor = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948106120);
                if (display.PrintDateColor == 1) {
                    dateColor = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793141797);
                }
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 248427650) + dateColor + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088569984) + style + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102536083));
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 465051189));
                // The clock time comes from DateTime.Now and the date from Utilities.DateTools.ToPersianDateString on
                // DateTime.Today. Both are read when the HTML is built, not when it is printed.
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1681918183) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(System.DateTime.Now.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198170072))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303833513) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Utilities.DateTools.ToPersianDateString(System.DateTime.Today)));
                // Closes the print-date line after the date text.
                html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133603158));
            }
            // ATjtlvbo10 takes the style set by NJctNEGZH2, and its text plus one last fragment
            // end the page. It must stay after every other section.
            html.Append(qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.ATjtlvbo10(style));
            html.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312856619));
            // Returns the whole page as one string; nothing is written to a printer or a file
            // here.
            return html.ToString();
        }
    }
}
