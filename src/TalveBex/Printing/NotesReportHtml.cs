/*
 * Builds one report string by appending pieces to a StringBuilder in a fixed order: an opening
 * part from oIutOFGUgE, a URL line, nine rows of paired left and right notes, the header cells, an
 * optional sub-header row, the data rows, an optional footer, an optional contact block, and a
 * closing part from ATjtlvbo10. User-supplied text goes through HtmlEncodeNoWrap or HtmlEncode
 * before it is appended. Most of that text is also wrapped by FormatText with fonts[3]. Fonts and
 * alignment are set once at the start, and every later step reads them.
 */
using System.Text;
using System.Drawing;
using System.Collections.Generic;

using ValdaLor.Code;

using Ygl0dgvIcbWMIV4FBHa7;
using qs8BeXtnXri1c1DLM8D;

namespace TalveBex.Printing {
    class NotesReportHtml : GnLx5qtulAnYvQHx45W {
        /// <summary>
        /// Fixed indexing sets these preconditions. LeftNotes and RightNotes need at least nine
        /// entries each. Footer, when given, needs at least three. Each row in Row needs at least
        /// as many cells as the first row. A too-short list throws instead of producing partial
        /// output.
        /// </summary>
        public static string BuildHtml(
            string URLString
            , List<string> Header
            , List<string[]> Row
            , string[] Footer
            , bool bShowSerial
            , string[] SubHeader
            , List<string> LeftNotes
            , List<string> RightNotes
            )
        {
            // Read once here and used only near the end, to decide whether the contact block is
            // emitted.
            DisplayInfo settings = Utils.DisplayData;
            string alignmentString = "";
            // This array is replaced through the out parameter below. Later code reads fonts[1] to
            // fonts[4], so the returned array needs at least five elements.
            Font[] fonts = new Font[5];
            StringBuilder htmlCode = new StringBuilder();
            // The opening part is appended first. The alignmentString it returns is held until
            // ATjtlvbo10 builds the closing part, so the two calls must stay paired.
            htmlCode.Append(oIutOFGUgE(bShowSerial, out fonts, out alignmentString));
            // Used as a column count in the URL line, and as the base for the span sums in the
            // sub-header and footer.
            int headerCount = Header.Count;
            htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-2057710072) ^ 2057738220) + FontStyleCss(fonts[4]) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(856544959 - -899942162 ^ 1756455843));
            // headerCount is written into the fragment before the URL, so the URL cell's width
            // follows the number of header columns.
            htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722104638) + headerCount.ToString()
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346984388)
                + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(URLString))
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634754517));
            // Each pair puts LeftNotes[i], styled with fonts[3], next to RightNotes[i], which is
            // encoded but not passed to FormatText. This block covers indices 0 to 2.
            htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 354450071)
                + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(LeftNotes[0]))
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1306789773)
                + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(RightNotes[0])
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 354449999)
                + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(LeftNotes[1]))
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098969073)
                + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(RightNotes[1])
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 874624354)
                + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(LeftNotes[2]))
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 13148877)
                + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(RightNotes[2])
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544878004));
            // Same pattern for indices 3 to 5.
            htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1822809698)
                + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(LeftNotes[3]))
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102072619)
                + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(RightNotes[3])
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 6141509)
                + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(LeftNotes[4]))
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219538896)
                + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(RightNotes[4])
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 274958868)
                + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(LeftNotes[5]))
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -224582257)
                + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(RightNotes[5])
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609670234));
            // Same pattern for indices 6 to 8, the last index read. A list with eight or fewer
            // entries throws here or earlier.
            htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2124393721)
                + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(LeftNotes[6]))
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057205468)
                + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(RightNotes[6])
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241272181)
                + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(LeftNotes[7]))
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979829937)
                + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(RightNotes[7])
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079730269)
                + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(LeftNotes[8]))
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591248570)
                + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(RightNotes[8])
                + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62110353));
            htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104582697));
            // One cell per header entry, in list order. The count here equals headerCount.
            foreach (string headerText in Header)
                htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463087987) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(headerText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198170018));
            htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964598952));
            // The sub-header row is optional. The spans below are chosen so that its cells still
            // add up to headerCount columns.
            if (SubHeader != null) {
                int extraColumns = SubHeader.Length - 1;
                // The first sub-header cell takes the columns left over after the others. For
                // example, headerCount 6 and a SubHeader of length 3 give extraColumns 2, so the
                // first cell spans 4 and two single cells follow, 6 in total. If extraColumns is
                // headerCount or more, the row is skipped. A SubHeader with no entries still
                // reaches SubHeader[0] and throws.
                if (headerCount - extraColumns > 0) {
                    htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247957186) + (headerCount - extraColumns).ToString() + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 269503271) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(SubHeader[0])) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(2065779766) ^ -2065822120));
                    for (int columnIndex = 1; columnIndex < SubHeader.Length; columnIndex++) {
                        htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058587406) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(SubHeader[columnIndex])) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459764735));
                    }
                    htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527662789));
                }
            }
            // An empty Row list skips this loop, so Row[0] is never read.
            for (int rowIndex = 0; rowIndex < Row.Count; rowIndex++) {
                htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590816160));
                // The cell count comes from Row[0] for every row. A longer later row is cut to
                // that length, and a shorter one throws.
                for (int columnIndex = 0; columnIndex < Row[0].Length; columnIndex++) {
                    // Data cells are only encoded, not wrapped by FormatText, so they carry no
                    // font from the fonts array.
                    htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826412122) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Row[rowIndex][columnIndex]) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198170018));
                }
                htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367325732));
            }
            // Two footer lines follow. Each has a label spanning headerCount - 1 columns plus one
            // value cell, so headerCount 5 gives a 4-column label and the value in column 5.
            // Footer[1] and Footer[2] are the values read.
            if (Footer != null) {
                htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994165289) + (headerCount - 1).ToString() + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877023138) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1460360587))) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061493590));
                htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826263326) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(Footer[1])) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1596581626) ^ -1596545900));
                htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745315847));
                htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097105096) + (headerCount - 1).ToString() + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1492123149) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745748211))) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198170018));
                htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884480881) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(Footer[2])) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065858376));
                htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123810637));
            }
            htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437638796));
            // The contact block appears only when Tel or Address equals 3. The phone text comes
            // before the address, with fonts[1] for the phone and fonts[2] for the address.
            if (settings.Tel == 3 || settings.Address == 3) {
                string content = "";
                if (settings.Tel == 3) content += FormatText(fonts[1], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(settings.TelText)) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088567384);
                // AddressText is passed to FormatText directly, without the conversion the phone
                // text goes through.
                if (settings.Address == 3) content += FormatText(fonts[2], settings.AddressText) + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217114441);
                htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960968592));
                // content holds one or both formatted parts, each already followed by its own
                // separator fragment.
                htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801647842) + content + QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915133467));
                htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144204272));
            }
            // Closes with the alignment value captured from oIutOFGUgE at the start.
            htmlCode.Append(ATjtlvbo10(alignmentString));
            htmlCode.Append(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012680116));
            return htmlCode.ToString();
        }
    }
}
