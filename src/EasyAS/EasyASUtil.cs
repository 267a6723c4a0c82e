/*
 * Builds printable barcode label sheets as a single string, from a list of column headers and
 * matching item rows. InitializePrinter picks a printer-specific text from printerType and
 * printerSubType, and both public builders put that text in front of each encoded barcode value.
 * Each builder writes a page header, then wraps the items in row groups of countPerRow. For each
 * item it writes every non-empty column as a barcode, a logo-and-company block or a plain text
 * field, chosen by the lowercased header. All fragments come from StringStore, and the sizing
 * comes from the inherited font helpers.
 */
using System.Text;
using System.Drawing;

namespace EasyAS {
    class EasyASUtil : EasyASFiscalPrinter
    {
        /// <summary>
        /// Returns a prefix chosen by printerType alone, followed by a suffix chosen by printerType
        /// and printerSubType together. A printerType outside 0–5 or a printerSubType outside 0–2
        /// leaves the matching part empty, so the result can be partly or wholly empty.
        /// </summary>
        static string InitializePrinter(int printerType, int printerSubType)
        {
            // Each printer type 0 to 5 has its own prefix.
            string startProcess = "";
            switch (printerType)
            {
                case 0:
                    startProcess = StringStore.Get(-1459781741 ^ -1459909199);
                    break;
                case 1:
                    startProcess = StringStore.Get(247937210 ^ 247581210);
                    break;
                case 2:
                    startProcess = StringStore.Get(2141036344 ^ 2140892218);
                    break;
                case 3:
                    startProcess = StringStore.Get(-1722123590 ^ -1721988664);
                    break;
                case 4:
                    startProcess = StringStore.Get(~1437605499 ^ -1438051736);
                    break;
                case 5:
                    startProcess = StringStore.Get(1968068309 ^ 1967694479);
                    break;
            }
            // Suffixes are shared in pairs: types 2 and 3 use the same three subtype choices, and
            // so do types 4 and 5, while types 0 and 1 each have their own. For example, type 3
            // with subtype 1 gets the case-3 prefix plus the shared 2/3 suffix for subtype 1.
            string startingPrinter = "";
            switch (printerType)
            {
                case 0:
                    if (printerSubType == 0)
                    {
                        startingPrinter = StringStore.Get(-1416365556 ^ -1416294690);
                    }
                    else if (printerSubType == 1)
                    {
                        startingPrinter = StringStore.Get(1079162343 ^ 1079263519);
                    }
                    else if (printerSubType == 2)
                    {
                        startingPrinter = StringStore.Get(unchecked(1546810757 + 1155095977) ^ -1592973776);
                    }
                    break;
                case 1:
                    if (printerSubType == 0)
                    {
                        startingPrinter = StringStore.Get(-1800961704 >> 3 ^ -225311379);
                    }
                    else if (printerSubType == 1)
                    {
                        startingPrinter = StringStore.Get(unchecked(-(-1693323376)) ^ 1692984604);
                    }
                    else if (printerSubType == 2)
                    {
                        startingPrinter = StringStore.Get(unchecked(-(-1517244830)) ^ 1516872716);
                    }
                    break;
                case 2:
                case 3:
                    if (printerSubType == 0)
                    {
                        startingPrinter = StringStore.Get(unchecked(1926140698 + -1047873306) ^ 878688696);
                    }
                    else if (printerSubType == 1)
                    {
                        startingPrinter = StringStore.Get(1307431465 ^ 1307256823);
                    }
                    else if (printerSubType == 2)
                    {
                        startingPrinter = StringStore.Get(~1076683889 ^ -1076498596);
                    }
                    break;
                case 4:
                case 5:
                    if (printerSubType == 0)
                    {
                        startingPrinter = StringStore.Get(-1915102089 ^ -1914754445);
                    }
                    else if (printerSubType == 1)
                    {
                        startingPrinter = StringStore.Get(-1435525781 ^ -1435932627);
                    }
                    else if (printerSubType == 2)
                    {
                        startingPrinter = StringStore.Get(-2058712238 ^ -2058584436);
                    }
                    break;
            }
            // Prefix first, then suffix; either may be empty.
            return startProcess + startingPrinter;
        }

        /// <summary>
        /// Each element of lstItems is one label, and arr[j] is read for every header index j.
        /// Every array therefore needs at least lstHeader.Count entries, or indexing throws.
        /// centerTitle controls both the optional centering fragment and whether header names are
        /// printed beside text values.
        /// </summary>
        public static string BarcodeItemText(System.Collections.Generic.List<string> lstHeader, System.Collections.Generic.List<string[]> lstItems, bool withCode, bool centerTitle, int countPerRow, int printerType, int printerSubType, int paperSize, int fontSize, int valueSize)
        {
            // Worked out once and reused for every barcode written below.
            string startingPrinter = InitializePrinter(printerType, printerSubType);
            ValdaLor.Code.DisplayInfo displayInfo = ValdaLor.Code.Utils.DisplayData;

            string processLogo;
            Font[] ufont;
            StringBuilder sb = new StringBuilder();
            // InitialFontSize fills ufont, and the loop later reads ufont[4], so the array it
            // returns must have at least five entries.
            sb.Append(InitialFontSize(withCode, out ufont, out processLogo));

            // withCode chooses between the A4 and A5 logo sizes from the display settings.
            string logoSize = displayInfo.LogoSizeA4;
            if (!withCode) logoSize = displayInfo.LogoSizeA5;

            string helpLogo = StringStore.Get(unchecked(1161954368 + -1381905580) ^ -219858498);
            // The extra header fragment is kept only when paperSize is 0; any other paper size
            // drops it.
            if (paperSize != 0) helpLogo = "";
            sb.Append(StringStore.Get(unchecked(-(-1898077380)) ^ 1898228366) + helpLogo + StringStore.Get(875061464 ^ 875468356));

            // i counts labels in the current row, and beginWrite records whether a row opener has
            // been written and not yet closed.
            int i = 0;
            bool beginWrite = false;
            foreach (string[] arr in lstItems)
            {
                // A new row opener is written before the first label of each row. With countPerRow
                // at 0 or below, i < countPerRow is never true, so no row wrappers are written at
                // all.
                if (i < countPerRow & !beginWrite)
                {
                    sb.Append(StringStore.Get(unchecked(-(1596581626)) ^ -1596545096));
                    beginWrite = true;
                }

                sb.Append(StringStore.Get(unchecked(1546810757 + 1155095977) ^ -1592974286));
                // The per-label size fragment is computed from the fifth font together with
                // paperSize, fontSize and valueSize.
                sb.Append(StringStore.Get(unchecked(-(-2057710072)) ^ 2057363028) + HelpUnicodeCharAdjust(ufont[4], paperSize, fontSize, valueSize) + StringStore.Get(unchecked(1546810757 + 1155095977) ^ -1592974114));

                // Columns are written in header order, and empty values are skipped completely, so
                // a label shows only the fields it has.
                for (int j = 0; j < lstHeader.Count; j++)
                {
                    if (arr[j] != "")
                    {
                        // Headers are compared in lowercase, and two different header texts both
                        // lead to the barcode branch.
                        if (string2Util.LowerCase(lstHeader[j]) == StringStore.Get(994147409 ^ 994544553) || string2Util.LowerCase(lstHeader[j]) == StringStore.Get(632507157 ^ 632664859))
                        {
                            // A value that fails BarcodeValid for this printer type writes nothing
                            // for this column, not even the wrapper fragments.
                            if (ValdaLor.Classes.Numeral.BarcodeValid(printerType, arr[j]))
                            {
                                string btcValue = arr[j];
                                // Printer types are grouped the same way as in InitializePrinter:
                                // 0/1 use EAN13, 2/3 use Code128 and 4/5 use Code39. Any other
                                // type keeps the raw value.
                                switch (printerType)
                                {
                                    case 0x0: 
                                    case 0x1:
                                        btcValue = ValdaLor.Classes.Numeral.EAN13(btcValue);
                                        break;
                                    case 0x2: 
                                    case 0x3: 
                                        btcValue = ValdaLor.Classes.Numeral.Code128(btcValue);
                                        break;
                                    case 0x4: 
                                    case 0x5:
                                        btcValue = ValdaLor.Classes.Numeral.Code39(btcValue);
                                        break;
                                }

                                string strCenter = "";
                                // The centering fragment is added only when centerTitle is set;
                                // otherwise an empty string is put in its place.
                                if (centerTitle) 
                                {
                                    strCenter = StringStore.Get(-846120889 >> 5 ^ -26578450);
                                }

                                sb.Append(StringStore.Get(-1416365556 ^ -1416411982));
                                // The printer-specific text from InitializePrinter comes right
                                // before the encoded barcode value inside the same fragment.
                                sb.Append(StringStore.Get(922751694 ^ 922790916) + strCenter + StringStore.Get(-1444247061 << 5 ^ 1029162282) + startingPrinter + StringStore.Get(unchecked(1926140698 + -1047873306) ^ 878687346) + btcValue + StringStore.Get(-948475466 ^ -948448220));
                                sb.Append(StringStore.Get(unchecked(-(345825113)) ^ -345792911));
                            }
                        }
                        else if (string2Util.LowerCase(lstHeader[j]) == StringStore.Get(-1416365556 ^ -1416576656))
                        {
                            // This header writes the logo at the size chosen above, followed by
                            // AppSettings.CompanyName. The item's own value here is only checked
                            // for being non-empty and is not written.
                            string strCenter = "";
                            if (centerTitle)
                            {
                                strCenter = StringStore.Get(1448029553 ^ 1447679325);
                            }

                            sb.Append(StringStore.Get(1549181892 ^ 1549147514));
                            sb.Append(StringStore.Get(811457094 >> 6 ^ 12700067) + strCenter + StringStore.Get(-1800961704 >> 3 ^ -225310591) + logoSize + StringStore.Get(unchecked(1161954368 + -1381905580) ^ -220000370) + AppSettings.CompanyName + StringStore.Get(-351655097 ^ -351606121));
                            sb.Append(StringStore.Get(1804126683 ^ 1804105485));
                        }
                        else
                        {
                            // Any other header becomes a text field. Its header name is written
                            // only when centerTitle is set.
                            sb.Append(StringStore.Get(unchecked(-(1312398776)) ^ -1312367370));
                            if (centerTitle)
                            {
                                sb.Append(StringStore.Get(1375875704 ^ 1375898780) + string2Util.LowerCase(lstHeader[j]) + StringStore.Get(158504609 ^ -149079393 ^ -26275412));
                            }
                            // The value is lowercased before it is written, as the header name is.
                            sb.Append(StringStore.Get(1307431465 ^ 1307405517) + string2Util.LowerCase(arr[j]) + StringStore.Get(unchecked(-(1099524981)) ^ -1099552487));
                            sb.Append(StringStore.Get(270083595 ^ 270112989));
                        }
                    }
                }

                sb.Append(StringStore.Get(-1722123590 ^ -1722104758));
                sb.Append(StringStore.Get(520529216 >> 2 ^ 130094274));

                // After each label the row count goes up. When it reaches countPerRow the row is
                // closed and the state is reset, so the next label opens a new row.
                i = i + 1;
                if (i == countPerRow)
                {
                    sb.Append(StringStore.Get(unchecked(-(-1852959844)) ^ 1852920498));
                    i = 0;
                    beginWrite = false;
                }
            }

            // Closes a last row that was left short. For example, 7 items with countPerRow 3 give
            // rows of 3, 3 and 1, and the single-item row is closed here. If the item count
            // divides evenly, beginWrite is already false and nothing is added.
            if (beginWrite) 
            {
                sb.Append(StringStore.Get(1927249465 ^ 1927266543));
            }
            sb.Append(StringStore.Get(-551650198 << 6 ^ -945838992));
            sb.Append(StringStore.Get(~-1384077923 ^ 1384107252));

            return sb.ToString();
        }
        
        /// <summary>
        /// Follows the same row and column algorithm as BarcodeItemText, with three differences.
        /// Sizing comes from InitialFishFontSize, the logo uses LogoSizeFish, and withCode takes
        /// the place of centerTitle in deciding on centering and on printing header names.
        /// </summary>
        public static string SadadBarcodeItemText(System.Collections.Generic.List<string> lstHeader, System.Collections.Generic.List<string[]> lstItems, bool withCode, int countPerRow, int printerType, int printerSubType, int paperSize, int fontSize, int valueSize)
        {
            string startingPrinter = InitializePrinter(printerType, printerSubType);
            ValdaLor.Code.DisplayInfo displayInfo = ValdaLor.Code.Utils.DisplayData;

            string processLogo;
            Font[] ufont;
            StringBuilder sb = new StringBuilder();
            // The fish font helper takes no withCode argument. ufont must still have at least five
            // entries for ufont[4] below.
            sb.Append(InitialFishFontSize(out ufont, out processLogo));

            // The logo size does not depend on withCode in this variant.
            string logoSize = displayInfo.LogoSizeFish;

            string helpLogo = StringStore.Get(unchecked(-1894780959 + 349886058) ^ -1544802207);
            // As in BarcodeItemText, the extra header fragment is kept only when paperSize is 0.
            if (paperSize != 0) helpLogo = "";
            sb.Append(StringStore.Get(-785065101 ^ -785240775) + helpLogo + StringStore.Get(-1800961704 >> 3 ^ -225311049));

            int i = 0;
            bool beginWrite = false;
            foreach (string[] arr in lstItems)
            {
                // Row opening works as in BarcodeItemText: one opener for each group of
                // countPerRow labels, and none when countPerRow is 0 or below.
                if (i < countPerRow & !beginWrite)
                {
                    sb.Append(StringStore.Get(1927249465 ^ 1927266439));
                    beginWrite = true;
                }

                sb.Append(StringStore.Get(unchecked(-1561875805 + 929472971) ^ -632767630));
                sb.Append(StringStore.Get(unchecked(-1408756045 + -752578939) ^ 2133480084) + HelpUnicodeCharAdjust(ufont[4], paperSize, fontSize, valueSize) + StringStore.Get(170044174 ^ 170005884));

                for (int j = 0; j < lstHeader.Count; j++)
                {
                    if (arr[j] != "")
                    {
                        if (string2Util.LowerCase(lstHeader[j]) == StringStore.Get(-1491505953 ^ -1491100889) || string2Util.LowerCase(lstHeader[j]) == StringStore.Get(unchecked(-1903696146 + -114195696) ^ -2017488400))
                        {
                            // Invalid barcode values are left out silently. Valid ones are encoded
                            // with the same printer-type grouping as in InitializePrinter.
                            if (ValdaLor.Classes.Numeral.BarcodeValid(printerType, arr[j]))
                            {
                                string btcValue = arr[j];
                                switch (printerType)
                                {
                                    case 0x0: 
                                    case 0x1: 
                                        btcValue = ValdaLor.Classes.Numeral.EAN13(btcValue);
                                        break;
                                    case 0x2: 
                                    case 0x3: 
                                        btcValue = ValdaLor.Classes.Numeral.Code128(btcValue);
                                        break;
                                    case 0x4:
                                    case 0x5:
                                        btcValue = ValdaLor.Classes.Numeral.Code39(btcValue);
                                        break;
                                }

                                string strCenter = "";
                                // Here withCode, not a separate centering flag, decides whether
                                // the centering fragment goes in.
                                if (withCode)
                                {
                                    strCenter = StringStore.Get(~1436077993 ^ -1436432262);
                                }

                                sb.Append(StringStore.Get(-1635851588 ^ -1635886078));
                                // Joins the barcode fragment in one call. The printer-specific
                                // text again comes right before the encoded value.
                                sb.Append(string.Concat(new string[] 
                                {
                                    StringStore.Get(unchecked(1275744235 - 1203576093) ^ 72190980),
                                    strCenter,
                                    StringStore.Get(unchecked(-(-2057710072)) ^ 2057359794),
                                    startingPrinter,
                                    StringStore.Get(980341013 ^ 979904871),
                                    btcValue,
                                    StringStore.Get(unchecked(-(-1898077380)) ^ 1898111318)
                                }));
                                sb.Append(StringStore.Get(1994744645 ^ 1994775955));
                            }
                        }
                        else if (string2Util.LowerCase(lstHeader[j]) == StringStore.Get(unchecked(-(-2057710072)) ^ 2057638532))
                        {
                            string strCenter = "";
                            if (withCode)
                            {
                                strCenter = StringStore.Get(~-967980411 ^ 968150358);
                            }

                            sb.Append(StringStore.Get(1330167568 >> 3 ^ 166308188));
                            sb.Append(StringStore.Get(491565248 ^ 491523594) + strCenter + StringStore.Get(-1320466367 ^ -1320308501) + logoSize + StringStore.Get(144235526 ^ 144186396) + AppSettings.CompanyName + StringStore.Get(1823214336 ^ 1823263440));
                            sb.Append(StringStore.Get(-1681968941 ^ -1681945083));
                        }
                        else
                        {
                            sb.Append(StringStore.Get(-1150421054 ^ -1150465668));
                            // Header names are printed before text values only when withCode is
                            // set. The value itself is always lowercased.
                            if (withCode)
                            {
                                sb.Append(StringStore.Get(~-1384077923 ^ 1384113286) + string2Util.LowerCase(lstHeader[j]) + StringStore.Get(unchecked(-(-1898077380)) ^ 1898111318));
                            }
                            sb.Append(StringStore.Get(unchecked(-(-1517244830)) ^ 1517285242) + string2Util.LowerCase(arr[j]) + StringStore.Get(-872298405 ^ -872319543));
                            sb.Append(StringStore.Get(1549181892 ^ 1549147410));
                        }
                    }
                }

                sb.Append(StringStore.Get(unchecked(-1894780959 + 349886058) ^ -1544914757));
                sb.Append(StringStore.Get(483668412 ^ 483691566));

                i = i + 1;
                // When the row is full it is closed and i and beginWrite are reset, as in
                // BarcodeItemText.
                if (i == countPerRow)
                {
                    sb.Append(StringStore.Get(2077970548 ^ -1550610043 ^ -666337497));
                    i = 0;
                    beginWrite = false;
                }
            }

            // Closes a short last row if one is still open, then the trailing page fragments
            // follow.
            if (beginWrite) 
            {
                sb.Append(StringStore.Get(1804126683 ^ 1804105485));
            }
            sb.Append(StringStore.Get(1178129529 ^ 719633607 ^ 1826412110));
            sb.Append(StringStore.Get(960989332 ^ 960962050));

            return sb.ToString();
        }
    }
}
