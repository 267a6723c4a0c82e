/*
 * Builds the text of printed receipts and reports by joining fragments from
 * StringDecoder.IOcSqPQPXdy with fonts, colours, switches and texts read from
 * ValdaLor.Code.Utils.DisplayData, AppSettings and Settings.Config. Small helpers turn a Font into
 * a styled wrapper or a descriptor string, and ParseFont turns a font string back into a Font. The
 * header, footer, signature and fish builders each pick a five-font set and a logo size, then
 * embed a contact or name/logo block built from the same DisplayData switches. BuildFullReport
 * ties these together in a fixed order: header, title row, data rows, optional spanning rows,
 * signature rows, a bottom contact row and the footer note.
 */
using System.Drawing;
using System.Text;
using Formatting;
using ResourceLookup;
using SessionState;
namespace Receipts.Printing {
    /// <summary>
    /// Every method is static and keeps no state of its own; each call reads DisplayData,
    /// AppSettings and Settings.Config as they are at that moment, so the output follows any change
    /// to those shared objects.
    /// </summary>
    internal class ReceiptFormatter {
        /// <summary>
        /// Wraps printText in pieces built from the font's family name, its size, typeName and
        /// optional bold and italic parts. The opening parts are appended bold first, then italic,
        /// and the closing parts italic first, then bold, so the parts around printText nest in
        /// mirror order. printText is inserted as given, and callers that need encoding must encode
        /// it first.
        /// </summary>
        public static string FormatStyledText(Font f, string printText, string typeName) {
            string style = null;
            style = StringDecoder.IOcSqPQPXdy(unchecked(-1081353180 - 476099241) ^ -1558105643) + f.FontFamily.Name;
            // f.Size is a float and ToString() formats it with the current culture, so a
            // fractional size such as 8.25 is written with that culture's decimal mark.
            style = style + StringDecoder.IOcSqPQPXdy(214892618 ^ 214243500) + f.Size.ToString() + StringDecoder.IOcSqPQPXdy(1181453616 ^ -1476539812 ^ -509845912);
            // typeName goes between two fixed fragments exactly as passed; a null typeName
            // concatenates as an empty string.
            style = style + StringDecoder.IOcSqPQPXdy(-1213055566 ^ -1212668720) + typeName + StringDecoder.IOcSqPQPXdy(unchecked(-(-992298446)) ^ 992335118);
            if (f.Bold) {
                style += StringDecoder.IOcSqPQPXdy(unchecked(-(-865641174)) ^ 865254304);
            }
            if (f.Italic) {
                style += StringDecoder.IOcSqPQPXdy(2128775316 ^ 2129170708);
            }
            // printText sits between the opening and closing parts, so a null or empty printText
            // still yields the complete wrapper with nothing inside.
            style += printText;
            // Italic is closed before bold, the reverse of the opening order above; swapping these
            // two blocks would break the mirrored nesting around printText.
            if (f.Italic) {
                style += StringDecoder.IOcSqPQPXdy(1946183838 << 4 ^ 1074565226);
            }
            if (f.Bold) {
                style += StringDecoder.IOcSqPQPXdy(633809972 ^ 634205602);
            }
            // This final fragment is appended whatever the font flags are.
            style += StringDecoder.IOcSqPQPXdy(unchecked(-(-865641174)) ^ 865254260);
            return style;
        }
        /// <summary>
        /// Same layout as FormatStyledText without the typeName part: family name and size,
        /// optional bold and italic parts, printText, then the closing parts in reverse order. The
        /// other builders use it for name, telephone, address, title, spanning-row and signature
        /// texts.
        /// </summary>
        public static string FormatFontText(Font f, string printText) {
            string style = null;
            style = StringDecoder.IOcSqPQPXdy(1946183838 << 4 ^ 1074565454) + f.FontFamily.Name;
            style = style + StringDecoder.IOcSqPQPXdy(-980333249 ^ -979675687) + f.Size.ToString() + StringDecoder.IOcSqPQPXdy(-432258674 ^ -432646086);
            if (f.Bold) {
                style += StringDecoder.IOcSqPQPXdy(unchecked(-(-2075829267)) ^ 2075180389);
            }
            if (f.Italic) {
                style += StringDecoder.IOcSqPQPXdy(-1601784256 << 1 ^ 1091007744);
            }
            style += printText;
            if (f.Italic) {
                style += StringDecoder.IOcSqPQPXdy(925407149 ^ 1509918595 ^ 1859979684);
            }
            if (f.Bold) {
                style += StringDecoder.IOcSqPQPXdy(-128624522 ^ -127974944);
            }
            style += StringDecoder.IOcSqPQPXdy(unchecked(-(-1315982152)) ^ 1316639466);
            return style;
        }
        /// <summary>
        /// Produces only a font descriptor, with the family, the size and the bold and italic
        /// parts, and no text inside. BuildFullReport writes it for font[4] at the start of the
        /// report body.
        /// </summary>
        public static string DescribeFont(Font f) {
            string style = null;
            style = StringDecoder.IOcSqPQPXdy(unchecked(-(-1315982152)) ^ 1316639068) + f.FontFamily.Name + StringDecoder.IOcSqPQPXdy(-676107313 ^ -675712215) + f.Size.ToString() + StringDecoder.IOcSqPQPXdy(152959850 ^ 152559914);
            if (f.Bold) {
                style += StringDecoder.IOcSqPQPXdy(992096812 ^ 992487596);
            }
            if (f.Italic) {
                style += StringDecoder.IOcSqPQPXdy(992096812 ^ 992487558);
            }
            style += StringDecoder.IOcSqPQPXdy(-1056140862 ^ -829666856 ^ 260752076);
            return style;
        }
        /// <summary>
        /// Like DescribeFont, but it adds spacing values. A lineHeight of 0 leaves that piece out.
        /// borderSize and addSize are always written, including 0 and negative values, each through
        /// int.ToString(). For example, a borderSize of 2 puts "2" between its two fragments.
        /// </summary>
        public static string FormatFontWithSpacing(Font f, int lineHeight, int borderSize, int addSize) {
            string style = null;
            style = StringDecoder.IOcSqPQPXdy(164676945 ^ 165338949) + f.FontFamily.Name + StringDecoder.IOcSqPQPXdy(1164102582 >> 3 ^ 145113488) + f.Size.ToString() + StringDecoder.IOcSqPQPXdy(397795580 ^ 398457532);
            if (f.Bold) {
                style += StringDecoder.IOcSqPQPXdy(-48739946 ^ -49130730);
            }
            if (f.Italic) {
                style += StringDecoder.IOcSqPQPXdy(925407149 ^ 1509918595 ^ 1859979908);
            }
            // A zero lineHeight omits this piece entirely rather than writing 0.
            if (lineHeight != 0) {
                style = style + StringDecoder.IOcSqPQPXdy(-2019573534 >> 1 ^ -1010435411) + lineHeight.ToString() + StringDecoder.IOcSqPQPXdy(unchecked(1373970856 + 946051292) ^ -1975345036);
            }
            style = style + StringDecoder.IOcSqPQPXdy(2004819482 << 6 ^ -540173190) + borderSize.ToString() + StringDecoder.IOcSqPQPXdy(unchecked(-1502331495 - -548412391) ^ -953269392);
            style = style + StringDecoder.IOcSqPQPXdy(992096812 ^ 992487732) + addSize.ToString() + StringDecoder.IOcSqPQPXdy(~-1282266722 ^ 1281870993);
            style += StringDecoder.IOcSqPQPXdy(unchecked(1082395236 + -574497481) ^ 508558669);
            return style;
        }
        /// <summary>
        /// Like DescribeFont, with lblWidth written twice between different fixed fragments, so
        /// both places always carry the same number.
        /// </summary>
        public static string FormatFontWithCopies(Font f, int lblWidth) {
            string style = null;
            style = StringDecoder.IOcSqPQPXdy(824956187 ^ 824299279) + f.FontFamily.Name + StringDecoder.IOcSqPQPXdy(-353040539 ^ -1356246515 ^ 1171672462) + f.Size.ToString() + StringDecoder.IOcSqPQPXdy(1519411866 ^ 1520073120) + lblWidth.ToString() + StringDecoder.IOcSqPQPXdy(unchecked(-(-865641174)) ^ 865253700) + lblWidth.ToString() + StringDecoder.IOcSqPQPXdy(unchecked(666504599 + 907078968) ^ 1572921407);
            if (f.Bold) {
                style += StringDecoder.IOcSqPQPXdy(unchecked(-(1717570106)) ^ -1718227130);
            }
            if (f.Italic) {
                style += StringDecoder.IOcSqPQPXdy(unchecked(-(788694760)) ^ -789093454);
            }
            style += StringDecoder.IOcSqPQPXdy(~1737288426 ^ -1736896573);
            return style;
        }
        /// <summary>
        /// Parses a font string made of a family name, a separator, a size with optional unit text
        /// and an optional style section, and returns a Font measured in points. It returns null
        /// for null, empty or all-whitespace input. Without a separator the whole trimmed text
        /// becomes the family name with the default 8.25-point regular style; for example, "Arial"
        /// gives Arial at 8.25 pt. A size that fails to convert, or a style section with the wrong
        /// start, throws a plain Exception.
        /// </summary>
        public static Font ParseFont(string strFont) {
            // The size is parsed below with the invariant culture, so it must use a dot as its
            // decimal mark whatever the machine's culture is.
            System.Globalization.CultureInfo invariantCulture = System.Globalization.CultureInfo.InvariantCulture;
            if (strFont == null) {
                return null;
            }
            // Surrounding whitespace is removed before any index is taken, so every position below
            // refers to the trimmed text.
            string text = strFont.Trim();
            if (text.Length == 0) {
                return null;
            }
            // Separators are tried in array order: the Arabic semicolon, the ASCII semicolon, slot
            // 2 (overwritten on the next line) and the comma.
            var separator = new char[] { '؛', ';', '\0', ',' };
            // Slot 2 is replaced with the first character of
            // InvariantCulture.TextInfo.ListSeparator, which is a comma for the invariant culture.
            separator[2] = invariantCulture.TextInfo.ListSeparator[0];
            char separator2 = separator[0];
            string text2 = text;
            string additionalStyle = null;
            // These defaults apply when the text gives no size or style: 8.25, Regular, and
            // GraphicsUnit.Point, which nothing below reassigns.
            float emSize = 8.25f;
            FontStyle fontStyle = FontStyle.Regular;
            GraphicsUnit gUnit = GraphicsUnit.Point;
            int num = -1;
            // The loop takes the first separator in array order whose index is greater than 0, not
            // the earliest one in the text. A separator at position 0 is passed over. If none
            // matches, num ends as the comma's IndexOf result (-1 or 0), so no split happens. For
            // example, "Tahoma; 10pt" finds no Arabic semicolon, then stops at ';' with num 6.
            foreach (char c in separator) {
                num = text.IndexOf(c);
                // separator2 keeps the matched character. It is reused to trim the size text and
                // to split the style list, so the name, size and styles must all use the same
                // separator.
                separator2 = c;
                if (num > 0) {
                    break;
                }
            }
            // Only a separator after at least one character splits off the family name; otherwise
            // text2 remains the whole trimmed text.
            if (num > 0) {
                text2 = text.Substring(0, num);
                // When the separator is the last character, nothing follows it, so the size and
                // style keep their defaults.
                if (num < text.Length - 1) {
                    // num2 marks the start of the optional style section and is searched for in
                    // the whole text. If found, that section must begin with a second fixed
                    // fragment, or a plain Exception is thrown.
                    int num2 = text.IndexOf(StringDecoder.IOcSqPQPXdy(633809972 ^ 634206080));
                    if (num2 != -1) {
                        additionalStyle = text.Substring(num2, text.Length - num2);
                        if (!additionalStyle.StartsWith(StringDecoder.IOcSqPQPXdy(-1076705535 ^ -1076306763))) {
                            throw new System.Exception();
                        }
                    }
                    // The size part runs from just after the separator up to the style section, or
                    // to the end when there is none. If the style marker lies before the
                    // separator, num2 - num - 1 is negative and Substring throws
                    // ArgumentOutOfRangeException.
                    string text3 = (num2 != -1) ? text.Substring(num + 1, num2 - num - 1) : text.Substring(num + 1, text.Length - num - 1);
                    string value = null;
                    string value2 = null;
                    // Because of this trim, a size part made only of spaces counts as empty and
                    // leaves the default size.
                    text3 = text3.Trim();
                    int length = text3.Length;
                    // The trimmed size part is split at its first letter: the leading non-letters
                    // become value and the rest becomes value2. For "10pt", num3 stops at 2, so
                    // value is "10" and value2 is "pt". For "pt" alone, num3 is 0, so value stays
                    // null and the default size is kept.
                    if (length > 0) {
                        int num3 = 0;
                        while (num3 < length && !char.IsLetter(text3[num3])) {
                            num3++;
                        }
                        // Trimming by separator2 and space removes a stray separator or blank next
                        // to the number; for example, "12 ;" becomes "12".
                        var trimChars = new char[] { separator2, ' ' };
                        if (num3 > 0) {
                            value = text3.Substring(0, num3).Trim(trimChars);
                        }
                        // value2 is trimmed only at its end and keeps everything from the first
                        // letter on.
                        if (num3 < length) {
                            value2 = text3.Substring(num3).TrimEnd(trimChars);
                        }
                    }
                    // A fixed fragment in the size text is replaced before conversion; this
                    // happens only when a size was found.
                    if (value != null) {
                        value = value.Replace(StringDecoder.IOcSqPQPXdy(unchecked(577898691 - 642021197) ^ -64519114), StringDecoder.IOcSqPQPXdy(-57998595 ^ -58051511));
                    }
                    var array = new string[] {
                        value,
                        value2
                    };
                    // The size text is converted with the float TypeConverter and the invariant
                    // culture. Any conversion error is rethrown as a plain Exception without the
                    // original message or inner exception.
                    if (array[0] != null) {
                        try {
                            emSize = (float)System.ComponentModel.TypeDescriptor.GetConverter(typeof(float)).ConvertFromString(null, invariantCulture, array[0]);
                        }
                        catch {
                            throw new System.Exception();
                        }
                    }
                    // The style list starts after the first occurrence of a fixed marker inside
                    // the section. Its length is the section length minus the length of another
                    // fixed fragment, so the marker's position and that length must agree for
                    // Substring to stay in range.
                    if (additionalStyle != null) {
                        int num4 = additionalStyle.IndexOf(StringDecoder.IOcSqPQPXdy(1235947358 ^ 1235888920));
                        string text4 = additionalStyle.Substring(num4 + 1, additionalStyle.Length - StringDecoder.IOcSqPQPXdy(unchecked(-(788694760)) ^ -789093716).Length);
                        char[] separator3 = new char[] { separator2 };
                        // Each style name is split on the same separator as the family name,
                        // trimmed and parsed case-insensitively into FontStyle. An empty item, for
                        // example from two adjacent separators, makes Enum.Parse fail and ends as
                        // a plain Exception.
                        foreach (string text5 in text4.Split(separator3)) {
                            string name = text5.Trim();
                            try {
                                // The flags build up with |= from Regular, so naming a style twice
                                // has no further effect.
                                fontStyle |= (FontStyle)System.Enum.Parse(typeof(FontStyle), name, true);
                            }
                            catch (System.Exception ex) {
                                // InvalidEnumArgumentException is passed on unchanged; every other
                                // parse failure becomes a plain Exception.
                                if (ex is System.ComponentModel.InvalidEnumArgumentException) {
                                    throw;
                                }
                                throw new System.Exception();
                            }
                            // Enum.Parse also accepts numeric text, so this mask rejects any bit
                            // outside Bold, Italic, Underline and Strikeout. Regular is 0 and
                            // always passes; a value such as 16 fails with
                            // InvalidEnumArgumentException.
                            var fontStyle2 = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline | FontStyle.Strikeout;
                            if ((fontStyle | fontStyle2) != fontStyle2) {
                                throw new System.ComponentModel.InvalidEnumArgumentException(StringDecoder.IOcSqPQPXdy(-2019573534 >> 1 ^ -1010435147), (int)fontStyle, typeof(FontStyle));
                            }
                        }
                    }
                }
            }
            // The Font is created in points from the parsed name, size and style.
            return new Font(text2, emSize, fontStyle, gUnit);
        }
        /// <summary>
        /// Chooses a five-font set and a fixed printText for the page size and returns a block
        /// filled with DisplayData colours. tFreeA4 true uses Fonts[0..4] and false uses
        /// Fonts[5..9]. The fonts and printText reach the caller only through the out parameters;
        /// nothing is stored.
        /// </summary>
        public static string BuildTableHeader(bool tFreeA4, out Font[] f, out string printText) {
            // DisplayData is read once into a local, and every colour below comes from that same
            // object.
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            f = new Font[] {
                DisplayData.Fonts[0],
                DisplayData.Fonts[1],
                DisplayData.Fonts[2],
                DisplayData.Fonts[3],
                DisplayData.Fonts[4]
            };
            // printText here and in the other builders is a fixed text chosen for the page size.
            // It is returned to the caller and is not part of the returned block.
            printText = StringDecoder.IOcSqPQPXdy(-992284679 ^ -992287911);
            // Both out values are first set for the tFreeA4 case and then overwritten when it is
            // false, so they are always assigned before return.
            if (!tFreeA4) {
                f = new Font[] {
                    DisplayData.Fonts[5],
                    DisplayData.Fonts[6],
                    DisplayData.Fonts[7],
                    DisplayData.Fonts[8],
                    DisplayData.Fonts[9]
                };
                printText = StringDecoder.IOcSqPQPXdy(1256205026 ^ 1256203814);
            }
            StringBuilder printText2 = new StringBuilder();
            printText2.Append(StringDecoder.IOcSqPQPXdy(2004819482 << 6 ^ -540603384));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-(788694760)) ^ -788663720));
            // Colours are inserted as the strings DisplayData holds, without encoding, in a fixed
            // order: even, odd and line, then the header and title colours, and odd again at the
            // end.
            printText2.Append(StringDecoder.IOcSqPQPXdy(-629240126 << 2 ^ 1778036828) + DisplayData.BackColorEven + StringDecoder.IOcSqPQPXdy(905413991 ^ 1838319913 ^ 1483048938));
            printText2.Append(StringDecoder.IOcSqPQPXdy(~-1793458968 ^ 1793493177) + DisplayData.BackColorOdd + StringDecoder.IOcSqPQPXdy(-980333249 ^ -980302181));
            printText2.Append(StringDecoder.IOcSqPQPXdy(~-1209513575 ^ 1209904564) + DisplayData.Line + StringDecoder.IOcSqPQPXdy(unchecked(2114734919 + 1120937807) ^ -1059260110));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1693748017 ^ 1694336795));
            printText2.Append(StringDecoder.IOcSqPQPXdy(344077716 ^ 344668652));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1592867997 ^ 1593516249));
            printText2.Append(StringDecoder.IOcSqPQPXdy(65459572 ^ 65421952));
            // The header and title colours each appear in several fragments, so changing one
            // DisplayData colour changes all of them.
            printText2.Append(StringDecoder.IOcSqPQPXdy(238557825 ^ 238589491) + DisplayData.BackColorHeader + StringDecoder.IOcSqPQPXdy(214892618 ^ 214928708));
            printText2.Append(StringDecoder.IOcSqPQPXdy(164676945 ^ 165267701) + DisplayData.BackColorHeader + StringDecoder.IOcSqPQPXdy(164676945 ^ 164644959));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-1311981492 ^ -1312010922) + DisplayData.BackColorTitle + StringDecoder.IOcSqPQPXdy(538601111 ^ 538635161));
            printText2.Append(StringDecoder.IOcSqPQPXdy(238557825 ^ 238098301) + DisplayData.BackColorTitle + StringDecoder.IOcSqPQPXdy(1256205026 ^ 1256237036));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-1056140862 ^ -829666856 ^ 260063466));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-266485076 ^ -267072356) + DisplayData.BackColorHeader + StringDecoder.IOcSqPQPXdy(1904157691 ^ 1904193269));
            printText2.Append(StringDecoder.IOcSqPQPXdy(241789935 ^ 241198475) + DisplayData.BackColorTitle + StringDecoder.IOcSqPQPXdy(925407149 ^ 1509918595 ^ 1859624224));
            printText2.Append(StringDecoder.IOcSqPQPXdy(~1301863019 ^ -1301402840) + DisplayData.BackColorOdd + StringDecoder.IOcSqPQPXdy(unchecked(-399302954 - 1186511620) ^ -1585778980));
            printText2.Append(StringDecoder.IOcSqPQPXdy(850585313 << 4 ^ 724493158));
            printText2.Append(StringDecoder.IOcSqPQPXdy(907516459 ^ -1299101734 ^ -2071572417));
            return printText2.ToString();
        }
        /// <summary>
        /// Uses the third font set, Fonts[10..14], whatever the page size. DisplayData.Line is the
        /// only colour it inserts, and printText is a single fixed text.
        /// </summary>
        public static string BuildTableStyle(out Font[] f, out string printText) {
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            f = new Font[] {
                DisplayData.Fonts[10],
                DisplayData.Fonts[11],
                DisplayData.Fonts[12],
                DisplayData.Fonts[13],
                DisplayData.Fonts[14]
            };
            printText = StringDecoder.IOcSqPQPXdy(~-1282266722 ^ 1282267841);
            StringBuilder printText2 = new StringBuilder();
            printText2.Append(StringDecoder.IOcSqPQPXdy(~-1282266722 ^ 1282235625));
            printText2.Append(StringDecoder.IOcSqPQPXdy(~-1793458968 ^ 1793493079));
            printText2.Append(StringDecoder.IOcSqPQPXdy(2128775316 ^ 2129171270) + DisplayData.Line + StringDecoder.IOcSqPQPXdy(2002573144 ^ 2002541820));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-(1431979765)) ^ -1432015105));
            printText2.Append(StringDecoder.IOcSqPQPXdy(~1301863019 ^ -1301824072));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-860015824 ^ -859985064));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-1056140862 ^ -829666856 ^ 260063418));
            printText2.Append(StringDecoder.IOcSqPQPXdy(~1326570810 ^ -1326532071));
            printText2.Append(StringDecoder.IOcSqPQPXdy(2128775316 ^ 2128744548));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-1163825965 - -152343581) ^ -1011446394));
            printText2.Append(StringDecoder.IOcSqPQPXdy(397795580 ^ 397765938));
            return printText2.ToString();
        }
        /// <summary>
        /// Builds a page header. The fonts, printText, the size-specific texts text and pageText,
        /// and the logo size follow tFreeA4: Fonts[0..4] with LogoSizeA4 when it is true, and
        /// Fonts[5..9] with LogoSizeA5 when it is false. BuildFullReport calls this first and
        /// reuses the fonts and printText it returns.
        /// </summary>
        public static string BuildPrintHeader(bool tFreeA4, out Font[] f, out string printText) {
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            f = new Font[] {
                DisplayData.Fonts[0],
                DisplayData.Fonts[1],
                DisplayData.Fonts[2],
                DisplayData.Fonts[3],
                DisplayData.Fonts[4]
            };
            string text = StringDecoder.IOcSqPQPXdy(-860015824 ^ -860012556);
            printText = StringDecoder.IOcSqPQPXdy(~-1635478810 ^ 1635475897);
            string logoSize = DisplayData.LogoSizeA4;
            string pageText = StringDecoder.IOcSqPQPXdy(1256205026 ^ 1256235228);
            // When tFreeA4 is false, every size-dependent value is replaced together. A new
            // size-dependent value needs both a default above and an override here.
            if (!tFreeA4) {
                f = new Font[] {
                    DisplayData.Fonts[5],
                    DisplayData.Fonts[6],
                    DisplayData.Fonts[7],
                    DisplayData.Fonts[8],
                    DisplayData.Fonts[9]
                };
                text = StringDecoder.IOcSqPQPXdy(-629240126 << 2 ^ 1778005982);
                printText = StringDecoder.IOcSqPQPXdy(1945756808 ^ 1945757772);
                logoSize = DisplayData.LogoSizeA5;
                pageText = StringDecoder.IOcSqPQPXdy(-466589977 >> 5 ^ -14555099);
            }
            // BuildContactBlock reads f[0], f[1] and f[2], so the chosen set must have at least
            // three entries; both sets here have five. Building it before the StringBuilder
            // ensures it uses the font set chosen above.
            string text2 = ReceiptFormatter.BuildContactBlock(f, logoSize);
            StringBuilder printText2 = new StringBuilder();
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-(-83921345)) ^ 83886921));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1509599215 ^ 1509567663));
            printText2.Append(StringDecoder.IOcSqPQPXdy(312910740 ^ 312879296) + DisplayData.BackColorEven + StringDecoder.IOcSqPQPXdy(220202139 >> 6 ^ 3410870));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-466589977 >> 5 ^ -14612327) + DisplayData.BackColorOdd + StringDecoder.IOcSqPQPXdy(-128624522 ^ -128592942));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-266485076 ^ -266516144) + DisplayData.Line + StringDecoder.IOcSqPQPXdy(-184286223 >> 6 ^ -2843733));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-887618630 ^ -888074352));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(1138163980 + 750792835) ^ 1889418743));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-2116428352 ^ -2117021434));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-2093396776 ^ -2093360340));
            printText2.Append(StringDecoder.IOcSqPQPXdy(547482583 ^ 547448677) + DisplayData.BackColorHeader + StringDecoder.IOcSqPQPXdy(1945756808 ^ 1945725318));
            printText2.Append(StringDecoder.IOcSqPQPXdy(925407149 ^ 1509918595 ^ 1860050314) + DisplayData.BackColorHeader + StringDecoder.IOcSqPQPXdy(214892618 ^ 214928708));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-1166728840 + -1336406204) ^ 1791868326) + DisplayData.BackColorTitle + StringDecoder.IOcSqPQPXdy(1592867997 ^ 1592897939));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-399302954 - 1186511620) ^ -1586270674) + DisplayData.BackColorTitle + StringDecoder.IOcSqPQPXdy(2004819482 << 6 ^ -540603506));
            printText2.Append(StringDecoder.IOcSqPQPXdy(220202139 >> 6 ^ 3414242));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-(-2075829267)) ^ 2075372067) + DisplayData.BackColorHeader + StringDecoder.IOcSqPQPXdy(992096812 ^ 992132898));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-1652302088 + 877510991) ^ -774328797) + DisplayData.BackColorTitle + StringDecoder.IOcSqPQPXdy(-980333249 ^ -980303823));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-1943950410 ^ -1943493366) + DisplayData.BackColorOdd + StringDecoder.IOcSqPQPXdy(544744794 ^ 544778324));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-(1717570106)) ^ -1717602128));
            // bHeader picks one of two fixed fragments. A DisplayData.PrintDateColor of 1 selects
            // the second, and any other value keeps the first.
            string bHeader = StringDecoder.IOcSqPQPXdy(-591686149 >> 5 ^ -18525915);
            if (DisplayData.PrintDateColor == 1) {
                bHeader = StringDecoder.IOcSqPQPXdy(-992284679 ^ -992320939);
            }
            printText2.Append(StringDecoder.IOcSqPQPXdy(-992284679 ^ -992320969));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-(-2075829267)) ^ 2075798087));
            // This row combines pageText, text and AppSettings.SettingText04, all inserted without
            // encoding.
            printText2.Append(StringDecoder.IOcSqPQPXdy(-(255953718) ^ -255919158) + pageText + StringDecoder.IOcSqPQPXdy(unchecked(1138163980 + 750792835) ^ 1888992917) + text + StringDecoder.IOcSqPQPXdy(unchecked(-1502331495 - -548412391) ^ -953887134) + AppSettings.SettingText04 + StringDecoder.IOcSqPQPXdy(1592867997 ^ 1592896659));
            // The contact block is embedded whole; it is empty when its DisplayData switches
            // select nothing.
            printText2.Append(StringDecoder.IOcSqPQPXdy(164676945 ^ 164648215) + text2 + StringDecoder.IOcSqPQPXdy(850585313 << 4 ^ 724500150));
            // The second row repeats pageText and text and adds bHeader, so its appearance follows
            // PrintDateColor.
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(1693376018 - -787841148) ^ -1813720690) + pageText + StringDecoder.IOcSqPQPXdy(-143414494 << 2 ^ -573693038) + text + StringDecoder.IOcSqPQPXdy(unchecked(1082395236 + -574497481) ^ 507868975) + bHeader + StringDecoder.IOcSqPQPXdy(unchecked(1373970856 + 946051292) ^ -1974982076));
            // The date is added only when PrintDate is 2. It consists of today's date passed
            // through DateFormatter.kRDb0i1hbN and the current time formatted with a fixed format
            // string, both encoded with DateFormatter.HtmlEncode.
            if (DisplayData.PrintDate == 2) {
                printText2.Append(StringDecoder.IOcSqPQPXdy(1181453616 ^ -1476539812 ^ -510208092) + DateFormatter.HtmlEncode(DateFormatter.kRDb0i1hbN(System.DateTime.Today)) + StringDecoder.IOcSqPQPXdy(~-1282266722 ^ 1282229901) + DateFormatter.HtmlEncode(System.DateTime.Now.ToString(StringDecoder.IOcSqPQPXdy(unchecked(1693376018 - -787841148) ^ -1813721486))));
            }
            printText2.Append(StringDecoder.IOcSqPQPXdy(-1213055566 ^ -1213027052));
            printText2.Append(StringDecoder.IOcSqPQPXdy(704122639 ^ 704159237));
            return printText2.ToString();
        }
        /// <summary>
        /// Same structure and choices as BuildPrintHeader, with its own fixed texts and
        /// AppSettings.SettingText01 instead of SettingText04 in the first row.
        /// </summary>
        public static string BuildPrintFooter(bool tFreeA4, out Font[] f, out string printText) {
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            f = new Font[] {
                DisplayData.Fonts[0],
                DisplayData.Fonts[1],
                DisplayData.Fonts[2],
                DisplayData.Fonts[3],
                DisplayData.Fonts[4]
            };
            // text, printText, logoSize and text2 play the same roles here as text, printText,
            // logoSize and pageText do in BuildPrintHeader.
            string text = StringDecoder.IOcSqPQPXdy(unchecked(-922563005 + 1104093736) ^ 181533871);
            printText = StringDecoder.IOcSqPQPXdy(-1011453324 ^ -1011450156);
            string logoSize = DisplayData.LogoSizeA4;
            string text2 = StringDecoder.IOcSqPQPXdy(905413991 ^ 1838319913 ^ 1483048560);
            if (!tFreeA4) {
                f = new Font[] {
                    DisplayData.Fonts[5],
                    DisplayData.Fonts[6],
                    DisplayData.Fonts[7],
                    DisplayData.Fonts[8],
                    DisplayData.Fonts[9]
                };
                text = StringDecoder.IOcSqPQPXdy(~1326570810 ^ -1326567917);
                printText = StringDecoder.IOcSqPQPXdy(-1577623848 ^ -1577627108);
                logoSize = DisplayData.LogoSizeA5;
                text2 = StringDecoder.IOcSqPQPXdy(824956187 ^ 824950281);
            }
            string text3 = ReceiptFormatter.BuildContactBlock(f, logoSize);
            StringBuilder printText2 = new StringBuilder();
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-1081353180 - 476099241) ^ -1557421069));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(1082395236 + -574497481) ^ 507866331));
            printText2.Append(StringDecoder.IOcSqPQPXdy(633809972 ^ 633841504) + DisplayData.BackColorEven + StringDecoder.IOcSqPQPXdy(-1209019098 ^ -1209049470));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1027794601 ^ 27624121 ^ 1021833150) + DisplayData.BackColorOdd + StringDecoder.IOcSqPQPXdy(-1056140862 ^ -829666856 ^ 260068286));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(2114734919 + 1120937807) ^ -1059260054) + DisplayData.Line + StringDecoder.IOcSqPQPXdy(-507553709 ^ -507522057));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1134295350 ^ 1133704476));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-1056140862 ^ -829666856 ^ 260691042));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1535808538 >> 3 ^ 192437829));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-1166728840 + -1336406204) ^ 1791862600));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-(1431979765)) ^ -1432013383) + DisplayData.BackColorHeader + StringDecoder.IOcSqPQPXdy(2002573144 ^ 2002541142));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(2114734919 + 1120937807) ^ -1059750094) + DisplayData.BackColorHeader + StringDecoder.IOcSqPQPXdy(unchecked(-(1431979765)) ^ -1432013819));
            printText2.Append(StringDecoder.IOcSqPQPXdy(905413991 ^ 1838319913 ^ 1483047252) + DisplayData.BackColorTitle + StringDecoder.IOcSqPQPXdy(unchecked(-(-1315982152)) ^ 1316013638));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1864741901 ^ 1865202161) + DisplayData.BackColorTitle + StringDecoder.IOcSqPQPXdy(1945756808 ^ 1945725318));
            printText2.Append(StringDecoder.IOcSqPQPXdy(544744794 ^ 544783786));
            printText2.Append(StringDecoder.IOcSqPQPXdy(152959850 ^ 152368474) + DisplayData.BackColorHeader + StringDecoder.IOcSqPQPXdy(905413991 ^ 1838319913 ^ 1483047232));
            printText2.Append(StringDecoder.IOcSqPQPXdy(660434087 ^ 659841731) + DisplayData.BackColorTitle + StringDecoder.IOcSqPQPXdy(unchecked(199225680 - -584455095) ^ 783714313));
            printText2.Append(StringDecoder.IOcSqPQPXdy(~-1575453409 ^ 1575914588) + DisplayData.BackColorOdd + StringDecoder.IOcSqPQPXdy(1945756808 ^ 1945725318));
            printText2.Append(StringDecoder.IOcSqPQPXdy(241789935 ^ 241821337));
            // The same PrintDateColor rule as in BuildPrintHeader applies: a value of 1 selects
            // the second fragment.
            string bHeader = StringDecoder.IOcSqPQPXdy(578214095 ^ 578180421);
            if (DisplayData.PrintDateColor == 1) {
                bHeader = StringDecoder.IOcSqPQPXdy(-718121871 ^ -657612826 ^ 234833467);
            }
            printText2.Append(StringDecoder.IOcSqPQPXdy(1256205026 ^ 1256236844));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1241654950 ^ 1242053548));
            printText2.Append(StringDecoder.IOcSqPQPXdy(220202139 >> 6 ^ 3411730) + text2 + StringDecoder.IOcSqPQPXdy(688492454 ^ 688455868) + text + StringDecoder.IOcSqPQPXdy(-507553709 ^ -507521103) + AppSettings.SettingText01 + StringDecoder.IOcSqPQPXdy(unchecked(666504599 + 907078968) ^ 1573546689));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1727222541 ^ 1727251275) + text3 + StringDecoder.IOcSqPQPXdy(unchecked(-(788694760)) ^ -788665922));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-629240126 << 2 ^ 1778037768) + text2 + StringDecoder.IOcSqPQPXdy(578214095 ^ 578181077) + text + StringDecoder.IOcSqPQPXdy(-591686149 >> 5 ^ -18527205) + bHeader + StringDecoder.IOcSqPQPXdy(238557825 ^ 238586433));
            // The date and time are added only when PrintDate is 2, as in BuildPrintHeader.
            if (DisplayData.PrintDate == 2) {
                printText2.Append(StringDecoder.IOcSqPQPXdy(-466589977 >> 5 ^ -13918591) + DateFormatter.HtmlEncode(DateFormatter.kRDb0i1hbN(System.DateTime.Today)) + StringDecoder.IOcSqPQPXdy(1864741901 ^ 1864705249) + DateFormatter.HtmlEncode(System.DateTime.Now.ToString(StringDecoder.IOcSqPQPXdy(293330172 ^ 293293056))));
            }
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(1082395236 + -574497481) ^ 507868989));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1490403112 ^ 1490365986));
            return printText2.ToString();
        }
        /// <summary>
        /// A header built like BuildPrintHeader, with the fonts, printText and logo size following
        /// tFreeA4 and three size-specific texts: text, text2 and print. It embeds
        /// BuildNameLogoBlock instead of BuildContactBlock, so no telephone or address appears. The
        /// four string arguments are written only when their DisplayData switches allow it.
        /// </summary>
        public static string BuildSignatureBlock(bool tFreeA4, out Font[] f, out string printText, string tEmp, string tItem, string tDate, string tMonth) {
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            f = new Font[] {
                DisplayData.Fonts[0],
                DisplayData.Fonts[1],
                DisplayData.Fonts[2],
                DisplayData.Fonts[3],
                DisplayData.Fonts[4]
            };
            string text = StringDecoder.IOcSqPQPXdy(1535808538 >> 3 ^ 191979079);
            printText = StringDecoder.IOcSqPQPXdy(-1209019098 ^ -1209017978);
            string text2 = StringDecoder.IOcSqPQPXdy(238557825 ^ 238581485);
            string logoSize = DisplayData.LogoSizeA4;
            string print = StringDecoder.IOcSqPQPXdy(unchecked(1082395236 + -574497481) ^ 507866533);
            if (!tFreeA4) {
                f = new Font[] {
                    DisplayData.Fonts[5],
                    DisplayData.Fonts[6],
                    DisplayData.Fonts[7],
                    DisplayData.Fonts[8],
                    DisplayData.Fonts[9]
                };
                text = StringDecoder.IOcSqPQPXdy(-474384287 >> 5 ^ -14825707);
                printText = StringDecoder.IOcSqPQPXdy(unchecked(666504599 + 907078968) ^ 1573582347);
                text2 = StringDecoder.IOcSqPQPXdy(1372798039 ^ 1372795109);
                logoSize = DisplayData.LogoSizeA5;
                print = StringDecoder.IOcSqPQPXdy(1995553145 ^ 1995559531);
            }
            // BuildNameLogoBlock reads only f[0] from the chosen set.
            string text3 = ReceiptFormatter.BuildNameLogoBlock(f, logoSize);
            StringBuilder printText2 = new StringBuilder();
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-1457200409 + 832631838) ^ -624599667));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-1056140862 ^ -829666856 ^ 260068186));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1181453616 ^ -1476539812 ^ -510211016) + DisplayData.BackColorEven + StringDecoder.IOcSqPQPXdy(1372798039 ^ 1372829683));
            printText2.Append(StringDecoder.IOcSqPQPXdy(241789935 ^ 241819713) + DisplayData.BackColorOdd + StringDecoder.IOcSqPQPXdy(unchecked(-1338980946 - 605021006) ^ -1944032828));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-2116428352 ^ -2116463044) + DisplayData.Line + StringDecoder.IOcSqPQPXdy(2067052521 ^ 2067020877));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1181453616 ^ -1476539812 ^ -509654202));
            printText2.Append(StringDecoder.IOcSqPQPXdy(~-1635478810 ^ 1634885985));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1519411866 ^ 1520004700));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1210678804 ^ 1210706400));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-(-1315982152)) ^ 1316014074) + DisplayData.BackColorHeader + StringDecoder.IOcSqPQPXdy(1535808538 >> 3 ^ 192012173));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1535808538 >> 3 ^ 192438055) + DisplayData.BackColorHeader + StringDecoder.IOcSqPQPXdy(unchecked(-(1011790049)) ^ -1011760623));
            printText2.Append(StringDecoder.IOcSqPQPXdy(557062527 ^ 557093989) + DisplayData.BackColorTitle + StringDecoder.IOcSqPQPXdy(~-1282266722 ^ 1282235247));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-(1717570106)) ^ -1718159302) + DisplayData.BackColorTitle + StringDecoder.IOcSqPQPXdy(1693748017 ^ 1693713983));
            printText2.Append(StringDecoder.IOcSqPQPXdy(312910740 ^ 312884068));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1519411866 ^ 1520004266) + DisplayData.BackColorHeader + StringDecoder.IOcSqPQPXdy(~1326570810 ^ -1326534709));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-1615146600 ^ -1615601668) + DisplayData.BackColorTitle + StringDecoder.IOcSqPQPXdy(unchecked(314584299 - -1585145928) ^ 1899698237));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-718121871 ^ -657612826 ^ 234276139) + DisplayData.BackColorOdd + StringDecoder.IOcSqPQPXdy(unchecked(-(-43812651)) ^ 43780645));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-1166728840 + -1336406204) ^ 1791868362));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1164102582 >> 3 ^ 145544376));
            printText2.Append(StringDecoder.IOcSqPQPXdy(992096812 ^ 992132216));
            // This row uses print, text and AppSettings.SettingText04, and the next row adds the
            // name/logo block.
            printText2.Append(StringDecoder.IOcSqPQPXdy(-629240126 << 2 ^ 1778037768) + print + StringDecoder.IOcSqPQPXdy(~-1178151550 ^ 1178183015) + text + StringDecoder.IOcSqPQPXdy(1241654950 ^ 1241688388) + AppSettings.SettingText04 + StringDecoder.IOcSqPQPXdy(471860305 >> 4 ^ 29528139));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-432258674 ^ -432221752) + text3 + StringDecoder.IOcSqPQPXdy(704122639 ^ 704159657));
            // The row opened here holds text2, followed by the optional values below.
            printText2.Append(StringDecoder.IOcSqPQPXdy(-1943950410 ^ -1943984970) + print + StringDecoder.IOcSqPQPXdy(-1615146600 ^ -1615176062) + text2 + StringDecoder.IOcSqPQPXdy(1946183838 << 4 ^ 1074139682));
            // A FactorNumber of 2 appends tEmp and tItem, and a FactorDate of 2 appends tDate and
            // tMonth. Each value is encoded with DateFormatter.HtmlEncode and joined to its
            // partner by a fixed fragment. The two checks are independent, so either pair, both or
            // neither can appear.
            if (DisplayData.FactorNumber == 2) {
                printText2.Append(DateFormatter.HtmlEncode(tEmp) + StringDecoder.IOcSqPQPXdy(-1323442229 ^ -1323843049) + DateFormatter.HtmlEncode(tItem) + StringDecoder.IOcSqPQPXdy(1693748017 ^ 1693719517));
            }
            if (DisplayData.FactorDate == 2) {
                printText2.Append(DateFormatter.HtmlEncode(tDate) + StringDecoder.IOcSqPQPXdy(152959850 ^ 152561334) + DateFormatter.HtmlEncode(tMonth));
            }
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(199225680 - -584455095) ^ 783717793));
            printText2.Append(StringDecoder.IOcSqPQPXdy(~1737288426 ^ -1737260001));
            return printText2.ToString();
        }
        /// <summary>
        /// Returns an empty string when Settings.Config.Printing2.bcE6aP64I9 is true. Otherwise it
        /// returns a block holding tLine, AppSettings.AppDirectory and AppSettings.SettingText02.
        /// tLine is inserted without encoding; BuildFullReport passes the printText it got from
        /// BuildPrintHeader.
        /// </summary>
        public static string BuildFooterNote(string tLine) {
            StringBuilder printText = new StringBuilder();
            if (!Settings.Config.Printing2.bcE6aP64I9) {
                printText.Append(StringDecoder.IOcSqPQPXdy(~-1693524845 ^ 1694003328) + tLine + StringDecoder.IOcSqPQPXdy(-1577623848 ^ -1577237700));
                printText.Append(StringDecoder.IOcSqPQPXdy(-860015824 ^ -860410586));
                // AppSettings.AppDirectory is inserted between fixed fragments without encoding.
                printText.Append(StringDecoder.IOcSqPQPXdy(~-1793458968 ^ 1793858943) + AppSettings.AppDirectory + StringDecoder.IOcSqPQPXdy(471860305 >> 4 ^ 30102877));
                printText.Append(StringDecoder.IOcSqPQPXdy(-353040539 ^ -1356246515 ^ 1171671972) + AppSettings.SettingText02 + StringDecoder.IOcSqPQPXdy(-143414494 << 2 ^ -574097040));
                printText.Append(StringDecoder.IOcSqPQPXdy(unchecked(-(-1315982152)) ^ 1316018850));
                printText.Append(StringDecoder.IOcSqPQPXdy(704122639 ^ 703729945));
                printText.Append(StringDecoder.IOcSqPQPXdy(547482583 ^ 547929597));
                printText.Append(StringDecoder.IOcSqPQPXdy(1134295350 ^ 1134258396));
                printText.Append(StringDecoder.IOcSqPQPXdy(unchecked(-(1431979765)) ^ -1432016113));
            }
            return printText.ToString();
        }
        /// <summary>
        /// Uses Fonts[10..14] and DisplayData.LogoSizeFish whatever the page size, builds the
        /// contact block with them and inserts DisplayData.Line as its only colour.
        /// </summary>
        public static string BuildFishHeader(out Font[] f, out string printText) {
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            f = new Font[] {
                DisplayData.Fonts[10],
                DisplayData.Fonts[11],
                DisplayData.Fonts[12],
                DisplayData.Fonts[13],
                DisplayData.Fonts[14]
            };
            printText = StringDecoder.IOcSqPQPXdy(1906787128 ^ 1906790296);
            // LogoSizeFish takes the place of the A4 and A5 logo sizes that the page builders use.
            string logoSize = DisplayData.LogoSizeFish;
            string text = ReceiptFormatter.BuildContactBlock(f, logoSize);
            StringBuilder printText2 = new StringBuilder();
            printText2.Append(StringDecoder.IOcSqPQPXdy(-1011453324 ^ -1011418884));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-1457200409 + 832631838) ^ -624599995));
            printText2.Append(StringDecoder.IOcSqPQPXdy(704122639 ^ 704157719) + DisplayData.Line + StringDecoder.IOcSqPQPXdy(unchecked(199225680 - -584455095) ^ 783716003));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-887618630 ^ -887581618));
            printText2.Append(StringDecoder.IOcSqPQPXdy(660434087 ^ 660468875));
            printText2.Append(StringDecoder.IOcSqPQPXdy(~1301863019 ^ -1301824004));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(1795306998 - 970351388) ^ 824920698));
            printText2.Append(StringDecoder.IOcSqPQPXdy(238557825 ^ 238584413));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-591686149 >> 5 ^ -18529185));
            printText2.Append(StringDecoder.IOcSqPQPXdy(1235947358 ^ 1235976744));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-1431985607 ^ -1432014857));
            printText2.Append(StringDecoder.IOcSqPQPXdy(-860015824 ^ -859987672));
            // The contact block goes into a single fixed wrapper. It can be empty, which leaves
            // the wrapper with nothing inside.
            printText2.Append(StringDecoder.IOcSqPQPXdy(-266485076 ^ -266513686) + text + StringDecoder.IOcSqPQPXdy(1995553145 ^ 1995516383));
            printText2.Append(StringDecoder.IOcSqPQPXdy(unchecked(-(-1315982152)) ^ 1316018754));
            return printText2.ToString();
        }
        /// <summary>
        /// Builds the name, logo, telephone and address part shared by BuildPrintHeader,
        /// BuildPrintFooter and BuildFishHeader. When Name is 2, Logo selects a layout from 1 to 5,
        /// and any other Logo value yields an empty string. When Name is not 2, the name is left
        /// out, the logo is added unless Logo is 1, and the telephone and address follow. Telephone
        /// and address appear here only when Tel or Address is 2; BuildFullReport places a value of
        /// 3 in its bottom row instead.
        /// </summary>
        protected static string BuildContactBlock(Font[] f, string logoSize) {
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            string returnStr = "";
            if (DisplayData.Name == 2) {
                // Name texts use f[0], telephone texts f[1] and address texts f[2]. NameText and
                // TelText are encoded with DateFormatter.HtmlEncode, while AddressText is passed
                // to FormatFontText unchanged.
                switch (DisplayData.Logo) {
                    // Logo 1 shows the name without a logo, then the telephone and address, each
                    // followed by its own fixed fragment.
                    case 1:
                    returnStr = returnStr + FormatFontText(f[0], DateFormatter.HtmlEncode(DisplayData.NameText)) + StringDecoder.IOcSqPQPXdy(-1933306343 ^ -1835795590 ^ 509050255);
                    if (DisplayData.Tel == 2) {
                        returnStr = returnStr + FormatFontText(f[1], DateFormatter.HtmlEncode(DisplayData.TelText)) + StringDecoder.IOcSqPQPXdy(-2019477979 ^ -2019449143);
                    }
                    if (DisplayData.Address == 2) {
                        returnStr = returnStr + FormatFontText(f[2], DisplayData.AddressText) + StringDecoder.IOcSqPQPXdy(-1056140862 ^ -829666856 ^ 260065526);
                    }
                    break;
                    // Logo 2 puts the logo before the name, then the telephone and address.
                    case 2:
                    // The logo fragment is assembled from logoSize and AppSettings.AppDirectory
                    // between fixed pieces; every case that shows the logo follows this pattern.
                    returnStr = returnStr + StringDecoder.IOcSqPQPXdy(704122639 ^ 704158749) + logoSize + StringDecoder.IOcSqPQPXdy(1592867997 ^ 1592897459) + AppSettings.AppDirectory + StringDecoder.IOcSqPQPXdy(344077716 ^ 344106704);
                    returnStr = returnStr + FormatFontText(f[0], DateFormatter.HtmlEncode(DisplayData.NameText)) + StringDecoder.IOcSqPQPXdy(unchecked(-1652302088 + 877510991) ^ -774819669);
                    if (DisplayData.Tel == 2) {
                        returnStr = returnStr + FormatFontText(f[1], DateFormatter.HtmlEncode(DisplayData.TelText)) + StringDecoder.IOcSqPQPXdy(1995553145 ^ 1995516309);
                    }
                    if (DisplayData.Address == 2) {
                        returnStr = returnStr + FormatFontText(f[2], DisplayData.AddressText) + StringDecoder.IOcSqPQPXdy(unchecked(-(-43812651)) ^ 43784135);
                    }
                    break;
                    // Logo 3 shows the name first, then the logo, then the telephone and address.
                    case 3:
                    returnStr = returnStr + FormatFontText(f[0], DateFormatter.HtmlEncode(DisplayData.NameText)) + StringDecoder.IOcSqPQPXdy(152959850 ^ 152923014);
                    returnStr = returnStr + StringDecoder.IOcSqPQPXdy(unchecked(181739024 - 1621335786) ^ -1439568844) + logoSize + StringDecoder.IOcSqPQPXdy(1372798039 ^ 1372827513) + AppSettings.AppDirectory + StringDecoder.IOcSqPQPXdy(~1301863019 ^ -1301825840);
                    if (DisplayData.Tel == 2) {
                        returnStr = returnStr + FormatFontText(f[1], DateFormatter.HtmlEncode(DisplayData.TelText)) + StringDecoder.IOcSqPQPXdy(-1601784256 << 1 ^ 1091435628);
                    }
                    if (DisplayData.Address == 2) {
                        returnStr = returnStr + FormatFontText(f[2], DisplayData.AddressText) + StringDecoder.IOcSqPQPXdy(-1011453324 ^ -1011424616);
                    }
                    break;
                    // Logo 4 puts the name and then the logo inside one wrapper. The telephone and
                    // address are grouped in a second wrapper.
                    case 4:
                    returnStr += StringDecoder.IOcSqPQPXdy(905413991 ^ 1838319913 ^ 1483054880);
                    returnStr = returnStr + StringDecoder.IOcSqPQPXdy(-1943950410 ^ -1943980016) + FormatFontText(f[0], DateFormatter.HtmlEncode(DisplayData.NameText)) + StringDecoder.IOcSqPQPXdy(unchecked(666504599 + 907078968) ^ 1573546601);
                    returnStr = returnStr + StringDecoder.IOcSqPQPXdy(unchecked(-922563005 + 1104093736) ^ 181494867) + logoSize + StringDecoder.IOcSqPQPXdy(547482583 ^ 547453177) + AppSettings.AppDirectory + StringDecoder.IOcSqPQPXdy(992096812 ^ 992126664);
                    returnStr += StringDecoder.IOcSqPQPXdy(2128775316 ^ 2128746878);
                    // The telephone/address group is skipped when neither is enabled, so no empty
                    // wrapper is written.
                    if (DisplayData.Tel == 2 || DisplayData.Address == 2) {
                        returnStr += StringDecoder.IOcSqPQPXdy(-980333249 ^ -980297677);
                        if (DisplayData.Tel == 2) {
                            returnStr += FormatFontText(f[1], DateFormatter.HtmlEncode(DisplayData.TelText));
                        }
                        // The fragment between the telephone and the address is added only when
                        // both are shown. For example, Tel 2 with Address 1 gives just the
                        // telephone inside the group.
                        if (DisplayData.Tel == 2 && DisplayData.Address == 2) {
                            returnStr += StringDecoder.IOcSqPQPXdy(-266485076 ^ -266513856);
                        }
                        if (DisplayData.Address == 2) {
                            returnStr += FormatFontText(f[2], DisplayData.AddressText);
                        }
                        returnStr += StringDecoder.IOcSqPQPXdy(992096812 ^ 992125846);
                    }
                    returnStr += StringDecoder.IOcSqPQPXdy(-1943950410 ^ -1943979598);
                    break;
                    // Logo 5 uses the same grouping as Logo 4, but the logo comes before the name.
                    case 5:
                    returnStr += StringDecoder.IOcSqPQPXdy(65459572 ^ 65422874);
                    returnStr = returnStr + StringDecoder.IOcSqPQPXdy(-1668793455 ^ -1668764077) + logoSize + StringDecoder.IOcSqPQPXdy(unchecked(-(-19168647)) ^ 19197609) + AppSettings.AppDirectory + StringDecoder.IOcSqPQPXdy(-2116428352 ^ -2116466396);
                    returnStr = returnStr + StringDecoder.IOcSqPQPXdy(unchecked(-1338980946 - 605021006) ^ -1944030196) + FormatFontText(f[0], DateFormatter.HtmlEncode(DisplayData.NameText)) + StringDecoder.IOcSqPQPXdy(544744794 ^ 544781820);
                    returnStr += StringDecoder.IOcSqPQPXdy(-992284679 ^ -992313837);
                    if (DisplayData.Tel == 2 || DisplayData.Address == 2) {
                        returnStr += StringDecoder.IOcSqPQPXdy(~-1793458968 ^ 1793496603);
                        if (DisplayData.Tel == 2) {
                            returnStr += FormatFontText(f[1], DateFormatter.HtmlEncode(DisplayData.TelText));
                        }
                        if (DisplayData.Tel == 2 && DisplayData.Address == 2) {
                            returnStr += StringDecoder.IOcSqPQPXdy(-648113137 ^ -648149789);
                        }
                        if (DisplayData.Address == 2) {
                            returnStr += FormatFontText(f[2], DisplayData.AddressText);
                        }
                        returnStr += StringDecoder.IOcSqPQPXdy(312910740 ^ 312881710);
                    }
                    returnStr += StringDecoder.IOcSqPQPXdy(unchecked(1795306998 - 970351388) ^ 824918238);
                    break;
                }
            } else {
                // Without the name, Logo 1 means no logo. Every other value, including values
                // above 5, adds the logo fragment.
                if (DisplayData.Logo != 1) {
                    returnStr = returnStr + StringDecoder.IOcSqPQPXdy(312910740 ^ 312881286) + logoSize + StringDecoder.IOcSqPQPXdy(-466589977 >> 5 ^ -14610407) + AppSettings.AppDirectory + StringDecoder.IOcSqPQPXdy(1519411866 ^ 1519448542);
                }
                if (DisplayData.Tel == 2) {
                    returnStr = returnStr + FormatFontText(f[1], DateFormatter.HtmlEncode(DisplayData.TelText)) + StringDecoder.IOcSqPQPXdy(unchecked(666504599 + 907078968) ^ 1573546531);
                }
                if (DisplayData.Address == 2) {
                    returnStr = returnStr + FormatFontText(f[2], DisplayData.AddressText) + StringDecoder.IOcSqPQPXdy(-57998595 ^ -57961967);
                }
            }
            return returnStr;
        }
        /// <summary>
        /// A name-and-logo-only version of BuildContactBlock, used by BuildSignatureBlock. It
        /// follows the same Name and Logo rules but writes no telephone or address and reads only
        /// f[0].
        /// </summary>
        private static string BuildNameLogoBlock(Font[] f, string logoSize) {
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            string returnStr = "";
            if (DisplayData.Name == 2) {
                switch (DisplayData.Logo) {
                    case 1:
                    returnStr = returnStr + FormatFontText(f[0], DateFormatter.HtmlEncode(DisplayData.NameText)) + StringDecoder.IOcSqPQPXdy(unchecked(-(-992298446)) ^ 992335138);
                    break;
                    // Logo 2 appends the name with no trailing fragment, unlike the name in case
                    // 1.
                    case 2:
                    returnStr = returnStr + StringDecoder.IOcSqPQPXdy(unchecked(-1081353180 - 476099241) ^ -1557415319) + logoSize + StringDecoder.IOcSqPQPXdy(1945756808 ^ 1945728934) + AppSettings.AppDirectory + StringDecoder.IOcSqPQPXdy(-1056140862 ^ -829666856 ^ 260066142);
                    returnStr += FormatFontText(f[0], DateFormatter.HtmlEncode(DisplayData.NameText));
                    break;
                    case 3:
                    returnStr = returnStr + FormatFontText(f[0], DateFormatter.HtmlEncode(DisplayData.NameText)) + StringDecoder.IOcSqPQPXdy(578214095 ^ 578177059);
                    returnStr = returnStr + StringDecoder.IOcSqPQPXdy(1754921188 ^ 1754885110) + logoSize + StringDecoder.IOcSqPQPXdy(-2019573534 >> 1 ^ -1009814689) + AppSettings.AppDirectory + StringDecoder.IOcSqPQPXdy(unchecked(-(-865641174)) ^ 865254808);
                    break;
                    case 4:
                    returnStr += StringDecoder.IOcSqPQPXdy(-57998595 ^ -57962093);
                    returnStr = returnStr + StringDecoder.IOcSqPQPXdy(unchecked(666504599 + 907078968) ^ 1573546345) + FormatFontText(f[0], DateFormatter.HtmlEncode(DisplayData.NameText)) + StringDecoder.IOcSqPQPXdy(-591686149 >> 5 ^ -18527223);
                    returnStr = returnStr + StringDecoder.IOcSqPQPXdy(-86572124 ^ -86534244) + logoSize + StringDecoder.IOcSqPQPXdy(-591686149 >> 5 ^ -18526335) + AppSettings.AppDirectory + StringDecoder.IOcSqPQPXdy(704122639 ^ 704158699);
                    returnStr += StringDecoder.IOcSqPQPXdy(1535808538 >> 3 ^ 192005001);
                    break;
                    case 5:
                    returnStr += StringDecoder.IOcSqPQPXdy(293330172 ^ 293293970);
                    returnStr = returnStr + StringDecoder.IOcSqPQPXdy(-86572124 ^ -86534554) + logoSize + StringDecoder.IOcSqPQPXdy(824956187 ^ 824919605) + AppSettings.AppDirectory + StringDecoder.IOcSqPQPXdy(unchecked(-1163825965 - -152343581) ^ -1011444716);
                    returnStr = returnStr + StringDecoder.IOcSqPQPXdy(547482583 ^ 547454395) + FormatFontText(f[0], DateFormatter.HtmlEncode(DisplayData.NameText)) + StringDecoder.IOcSqPQPXdy(-860015824 ^ -859987050);
                    returnStr += StringDecoder.IOcSqPQPXdy(unchecked(577898691 - 642021197) ^ -64159620);
                    break;
                }
            } else {
                // Without the name, any Logo other than 1 adds the logo; with Logo 1 the result is
                // an empty string.
                if (DisplayData.Logo != 1) {
                    returnStr = returnStr + StringDecoder.IOcSqPQPXdy(-128624522 ^ -128595100) + logoSize + StringDecoder.IOcSqPQPXdy(unchecked(-922563005 + 1104093736) ^ 181494597) + AppSettings.AppDirectory + StringDecoder.IOcSqPQPXdy(547482583 ^ 547453075);
                }
            }
            return returnStr;
        }
        /// <summary>
        /// Forwards to BuildReportWithExtraRows with spaceLine null, so only the total row can
        /// follow the data rows.
        /// </summary>
        public static string BuildReport(string retailer, System.Collections.Generic.List<string> title, System.Collections.Generic.List<string[]> values, string[] total, bool tFreeA4) {
            return BuildReportWithExtraRows(retailer, title, values, total, tFreeA4, null);
        }
        /// <summary>
        /// Forwards to BuildFullReport with rightLine and emptyOneLine null, so those two rows are
        /// skipped.
        /// </summary>
        public static string BuildReportWithExtraRows(string retailer, System.Collections.Generic.List<string> title, System.Collections.Generic.List<string[]> values, string[] total, bool tFreeA4, string[] spaceLine) {
            return BuildFullReport(retailer, title, values, total, tFreeA4, spaceLine, null, null);
        }
        /// <summary>
        /// Assembles a complete report in this order: the page header, a font descriptor, the
        /// retailer and title rows, one row per values entry, the optional spaceLine, total,
        /// rightLine and emptyOneLine rows, the signature rows from DisplayData.SignDescList[4], a
        /// contact row and the footer note. title.Count sets the column count that the spanning
        /// cells are sized against. The fonts and printText from BuildPrintHeader are reused for
        /// every styled cell and for the footer.
        /// </summary>
        public static string BuildFullReport(string retailer, System.Collections.Generic.List<string> title, System.Collections.Generic.List<string[]> values, string[] total, bool tFreeA4, string[] spaceLine, string[] rightLine, string[] emptyOneLine) {
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            Font[] font;
            string printText;
            StringBuilder returnStr = new StringBuilder();
            // BuildPrintHeader must run first because it assigns font and printText, which every
            // later step reads.
            returnStr.Append(BuildPrintHeader(tFreeA4, out font, out printText));
            // num is the column count. The retailer cell receives it as a number, and the first
            // cell of each optional row receives num minus that row's other cells.
            int num = title.Count;
            // font[4] is used only for this descriptor, while font[3] styles the retailer, the
            // titles and every spanning or signature cell.
            returnStr.Append(StringDecoder.IOcSqPQPXdy(~1301863019 ^ -1301826372) + DescribeFont(font[4]) + StringDecoder.IOcSqPQPXdy(-1213055566 ^ -1213027276));
            returnStr.Append(StringDecoder.IOcSqPQPXdy(544744794 ^ 544287386));
            returnStr.Append(StringDecoder.IOcSqPQPXdy(-82775919 ^ -82812643) + num.ToString() + StringDecoder.IOcSqPQPXdy(~-1793458968 ^ 1794051253) + FormatFontText(font[3], DateFormatter.HtmlEncode(retailer)) + StringDecoder.IOcSqPQPXdy(1304702012 ^ 1304739206));
            returnStr.Append(StringDecoder.IOcSqPQPXdy(905413991 ^ 1838319913 ^ 1483054492));
            // One cell is written per title, encoded with DateFormatter.HtmlEncode and styled with
            // font[3].
            foreach (string text in title) {
                returnStr.Append(StringDecoder.IOcSqPQPXdy(unchecked(-1163825965 - -152343581) ^ -1011835838) + FormatFontText(font[3], DateFormatter.HtmlEncode(text)) + StringDecoder.IOcSqPQPXdy(547482583 ^ 547453809));
            }
            returnStr.Append(StringDecoder.IOcSqPQPXdy(unchecked(1208509578 + -562652845) ^ 645819447));
            returnStr.Append(StringDecoder.IOcSqPQPXdy(1727222541 ^ 1727683807));
            // spaceLine[0] is the first cell and spans the columns left over by the other
            // spaceLine.Length - 1 cells. For example, 5 titles and 3 entries give num2 = 2, so
            // the first cell spans 3 and the row still covers 5 columns. If the other entries
            // number num or more, the row is dropped. An empty array gives num2 = -1 and then
            // throws IndexOutOfRangeException on spaceLine[0].
            if (spaceLine != null) {
                int num2 = spaceLine.Length - 1;
                if (num - num2 > 0) {
                    // The span is written with int.ToString(); in the example above it is "3".
                    returnStr.Append(StringDecoder.IOcSqPQPXdy(660434087 ^ 660471083) + (num - num2).ToString() + StringDecoder.IOcSqPQPXdy(-2093396776 ^ -2093989074) + FormatFontText(font[3], DateFormatter.HtmlEncode(spaceLine[0])) + StringDecoder.IOcSqPQPXdy(unchecked(-(1431979765)) ^ -1432016467));
                    for (int i = 1; i < spaceLine.Length; i++) {
                        returnStr.Append(StringDecoder.IOcSqPQPXdy(688492454 ^ 688853780) + FormatFontText(font[3], DateFormatter.HtmlEncode(spaceLine[i])) + StringDecoder.IOcSqPQPXdy(unchecked(1138163980 + 750792835) ^ 1888985385));
                    }
                    returnStr.Append(StringDecoder.IOcSqPQPXdy(unchecked(-1457200409 + 832631838) ^ -624605457));
                }
            }
            // Each row writes exactly values[0].Length cells, based on the first row. A longer row
            // is cut off and a shorter one throws IndexOutOfRangeException. When values is empty,
            // values[0] is never read.
            foreach (string[] array in values) {
                returnStr.Append(StringDecoder.IOcSqPQPXdy(-1056140862 ^ -829666856 ^ 260065736));
                for (int j = 0; j < values[0].Length; j++) {
                    // A non-null cell that contains a fixed fragment is inserted raw. Every other
                    // cell, including a null one, goes through DateFormatter.HtmlEncode. These
                    // cells get no FormatFontText styling.
                    if (array[j] != null && array[j].Contains(StringDecoder.IOcSqPQPXdy(1864741901 ^ 1865202667))) {
                        returnStr.Append(StringDecoder.IOcSqPQPXdy(unchecked(-1338980946 - 605021006) ^ -1944030312) + array[j] + StringDecoder.IOcSqPQPXdy(1134295350 ^ 1134258576));
                    } else {
                        returnStr.Append(StringDecoder.IOcSqPQPXdy(578214095 ^ 578177335) + DateFormatter.HtmlEncode(array[j]) + StringDecoder.IOcSqPQPXdy(unchecked(-1200956951 - -480197833) ^ -720730604));
                    }
                }
                returnStr.Append(StringDecoder.IOcSqPQPXdy(397795580 ^ 397766934));
            }
            // Only entries after total[0] that are not exactly "" count as extra cells, and only
            // those are written; null entries count and are written. For example, 4 titles and
            // {"Sum", "", "10", "20"} give num3 = 2, so "Sum" spans 2 columns and "10" and "20"
            // fill the rest. If num3 reaches num, the row is dropped.
            if (total != null) {
                int num3 = 0;
                // Counting starts at index 1 because total[0] is the label cell whose span is
                // being computed. A zero-length total with at least one title throws on total[0].
                for (int k = 1; k < total.Length; k++) {
                    if (total[k] != "") {
                        num3++;
                    }
                }
                if (num - num3 > 0) {
                    returnStr.Append(StringDecoder.IOcSqPQPXdy(2067052521 ^ 2067015269) + (num - num3).ToString() + StringDecoder.IOcSqPQPXdy(-1056140862 ^ -829666856 ^ 260691948) + FormatFontText(font[3], DateFormatter.HtmlEncode(total[0])) + StringDecoder.IOcSqPQPXdy(unchecked(181739024 - 1621335786) ^ -1439568000));
                    for (int l = 1; l < total.Length; l++) {
                        if (total[l] != "") {
                            returnStr.Append(StringDecoder.IOcSqPQPXdy(1995553145 ^ 1995908555) + FormatFontText(font[3], DateFormatter.HtmlEncode(total[l])) + StringDecoder.IOcSqPQPXdy(unchecked(-(-83921345)) ^ 83892583));
                        }
                    }
                    returnStr.Append(StringDecoder.IOcSqPQPXdy(-48739946 ^ -48703364));
                }
            }
            // rightLine follows the same spanning rule as spaceLine, with its own fixed fragments
            // around the cells.
            if (rightLine != null) {
                int num4 = rightLine.Length - 1;
                if (num - num4 > 0) {
                    returnStr.Append(StringDecoder.IOcSqPQPXdy(1906787128 ^ 1906823860) + (num - num4).ToString() + StringDecoder.IOcSqPQPXdy(~-1793458968 ^ 1794060861) + FormatFontText(font[3], DateFormatter.HtmlEncode(rightLine[0])) + StringDecoder.IOcSqPQPXdy(1490403112 ^ 1490366350));
                    for (int m = 1; m < rightLine.Length; m++) {
                        returnStr.Append(StringDecoder.IOcSqPQPXdy(220202139 >> 6 ^ 3284366) + FormatFontText(font[3], DateFormatter.HtmlEncode(rightLine[m])) + StringDecoder.IOcSqPQPXdy(unchecked(314584299 - -1585145928) ^ 1899693461));
                    }
                    returnStr.Append(StringDecoder.IOcSqPQPXdy(-629240126 << 2 ^ 1778035426));
                }
            }
            // emptyOneLine uses the same spanning rule again; the three optional rows differ only
            // in their fixed fragments.
            if (emptyOneLine != null) {
                int num5 = emptyOneLine.Length - 1;
                if (num - num5 > 0) {
                    returnStr.Append(StringDecoder.IOcSqPQPXdy(unchecked(2114734919 + 1120937807) ^ -1059265766) + (num - num5).ToString() + StringDecoder.IOcSqPQPXdy(unchecked(134643978 - 253740634) ^ -118508218) + FormatFontText(font[3], DateFormatter.HtmlEncode(emptyOneLine[0])) + StringDecoder.IOcSqPQPXdy(824956187 ^ 824919485));
                    for (int n = 1; n < emptyOneLine.Length; n++) {
                        returnStr.Append(StringDecoder.IOcSqPQPXdy(-466589977 >> 5 ^ -14213243) + FormatFontText(font[3], DateFormatter.HtmlEncode(emptyOneLine[n])) + StringDecoder.IOcSqPQPXdy(1256205026 ^ 1256241732));
                    }
                    returnStr.Append(StringDecoder.IOcSqPQPXdy(-353040539 ^ -1356246515 ^ 1172096130));
                }
            }
            // num is read again from title.Count. Nothing above changes title, so this is the same
            // column count, now used as the span of the description and signature rows.
            num = title.Count;
            // Entry 4 of SignDescList drives the description and signature rows, so the list needs
            // at least five entries. The description is added only when it is enabled and not
            // exactly "". A fixed fragment in it is replaced, and the result goes through
            // DateFormatter.yUxbepb6mP rather than HtmlEncode, in one cell spanning all num
            // columns.
            if (DisplayData.SignDescList[4].DescEnable && DisplayData.SignDescList[4].Desc != "") {
                returnStr.Append(StringDecoder.IOcSqPQPXdy(-507553709 ^ -507524641) + num.ToString() + StringDecoder.IOcSqPQPXdy(unchecked(-1338980946 - 605021006) ^ -1943406728) + DateFormatter.yUxbepb6mP(DisplayData.SignDescList[4].Desc.Replace(StringDecoder.IOcSqPQPXdy(2039738209 ^ 2039722597), StringDecoder.IOcSqPQPXdy(-676107313 ^ -676070621))) + StringDecoder.IOcSqPQPXdy(907516459 ^ -1299101734 ^ -2071573429));
            }
            // When signatures are enabled, addPText holds a fixed fragment, or, with
            // SignDigitalEnable, a fragment built around AppSettings.AppDirectory. The Sign texts
            // are passed to FormatFontText without encoding.
            if (DisplayData.SignDescList[4].SignEnable) {
                string addPText = StringDecoder.IOcSqPQPXdy(660434087 ^ 660335335);
                if (DisplayData.SignDescList[4].SignDigitalEnable) {
                    addPText = StringDecoder.IOcSqPQPXdy(-992284679 ^ -992939883) + AppSettings.AppDirectory + StringDecoder.IOcSqPQPXdy(unchecked(2114734919 + 1120937807) ^ -1059689140);
                }
                // A SignCount from 1 to 4 writes that many rows, taking Sign1 to Sign4 in order,
                // each spanning num. Only the first row carries addPText. Any other SignCount
                // writes no signature row.
                if (DisplayData.SignDescList[4].SignCount == 1) {
                    returnStr.Append(StringDecoder.IOcSqPQPXdy(1995553145 ^ 1995516149) + num.ToString() + StringDecoder.IOcSqPQPXdy(unchecked(-(-992298446)) ^ 992959028) + FormatFontText(font[3], DisplayData.SignDescList[4].Sign1) + StringDecoder.IOcSqPQPXdy(1906787128 ^ 1906824148) + addPText + StringDecoder.IOcSqPQPXdy(-82775919 ^ -82812629));
                } else {
                    if (DisplayData.SignDescList[4].SignCount == 2) {
                        returnStr.Append(StringDecoder.IOcSqPQPXdy(-1056140862 ^ -829666856 ^ 260065686) + num.ToString() + StringDecoder.IOcSqPQPXdy(312910740 ^ 313295842) + FormatFontText(font[3], DisplayData.SignDescList[4].Sign1) + StringDecoder.IOcSqPQPXdy(-887618630 ^ -887581866) + addPText + StringDecoder.IOcSqPQPXdy(1727222541 ^ 1727251127));
                        returnStr.Append(StringDecoder.IOcSqPQPXdy(312910740 ^ 312881688) + num.ToString() + StringDecoder.IOcSqPQPXdy(1945756808 ^ 1945355518) + FormatFontText(font[3], DisplayData.SignDescList[4].Sign2) + StringDecoder.IOcSqPQPXdy(1904157691 ^ 1903493899));
                    } else {
                        if (DisplayData.SignDescList[4].SignCount == 3) {
                            returnStr.Append(StringDecoder.IOcSqPQPXdy(2128775316 ^ 2128746776) + num.ToString() + StringDecoder.IOcSqPQPXdy(293330172 ^ 292682890) + FormatFontText(font[3], DisplayData.SignDescList[4].Sign1) + StringDecoder.IOcSqPQPXdy(992096812 ^ 992125632) + addPText + StringDecoder.IOcSqPQPXdy(2004819482 << 6 ^ -540600518));
                            returnStr.Append(StringDecoder.IOcSqPQPXdy(unchecked(1082395236 + -574497481) ^ 507868695) + num.ToString() + StringDecoder.IOcSqPQPXdy(1002995642 ^ 1648365537 ^ 1501712429) + FormatFontText(font[3], DisplayData.SignDescList[4].Sign2) + StringDecoder.IOcSqPQPXdy(850585313 << 4 ^ 723799776));
                            returnStr.Append(StringDecoder.IOcSqPQPXdy(238557825 ^ 238586637) + num.ToString() + StringDecoder.IOcSqPQPXdy(unchecked(-1200956951 - -480197833) ^ -721406268) + FormatFontText(font[3], DisplayData.SignDescList[4].Sign3) + StringDecoder.IOcSqPQPXdy(1509599215 ^ 1508935455));
                        } else {
                            if (DisplayData.SignDescList[4].SignCount == 4) {
                                returnStr.Append(StringDecoder.IOcSqPQPXdy(1864741901 ^ 1864705409) + num.ToString() + StringDecoder.IOcSqPQPXdy(~1684309393 ^ -1684973032) + FormatFontText(font[3], DisplayData.SignDescList[4].Sign1) + StringDecoder.IOcSqPQPXdy(1164102582 >> 3 ^ 145541530) + addPText + StringDecoder.IOcSqPQPXdy(220202139 >> 6 ^ 3412392));
                                returnStr.Append(StringDecoder.IOcSqPQPXdy(-2116428352 ^ -2116465588) + num.ToString() + StringDecoder.IOcSqPQPXdy(-718121871 ^ -657612826 ^ 234220513) + FormatFontText(font[3], DisplayData.SignDescList[4].Sign2) + StringDecoder.IOcSqPQPXdy(1181453616 ^ -1476539812 ^ -509843556));
                                returnStr.Append(StringDecoder.IOcSqPQPXdy(-432258674 ^ -432222206) + num.ToString() + StringDecoder.IOcSqPQPXdy(unchecked(-(-2075829267)) ^ 2075165797) + FormatFontText(font[3], DisplayData.SignDescList[4].Sign3) + StringDecoder.IOcSqPQPXdy(unchecked(-1200956951 - -480197833) ^ -721406398));
                                returnStr.Append(StringDecoder.IOcSqPQPXdy(-1056140862 ^ -829666856 ^ 260065686) + num.ToString() + StringDecoder.IOcSqPQPXdy(-1056140862 ^ -829666856 ^ 260765804) + FormatFontText(font[3], DisplayData.SignDescList[4].Sign4) + StringDecoder.IOcSqPQPXdy(unchecked(-399302954 - 1186511620) ^ -1586478302));
                            }
                        }
                    }
                }
            }
            // This closing fragment ends the table before the contact row and the footer are
            // added.
            returnStr.Append(StringDecoder.IOcSqPQPXdy(unchecked(-1081353180 - 476099241) ^ -1557415041));
            // DisplayData.Read() runs here, so the Tel and Address checks and the TelText and
            // AddressText used below come after that call, not from the values read at the top of
            // the method.
            DisplayData.Read();
            // A Tel or Address value of 3 puts that item in a row at the bottom of the report,
            // while 2 puts it in the header's contact block. The row is written only if at least
            // one of them is 3.
            if (DisplayData.Tel == 3 || DisplayData.Address == 3) {
                string text2 = "";
                if (DisplayData.Tel == 3) {
                    // The bottom row uses font[1] for the telephone and font[2] for the address,
                    // the same slots the contact block uses. TelText is encoded and AddressText is
                    // not.
                    text2 = text2 + FormatFontText(font[1], DateFormatter.HtmlEncode(DisplayData.TelText)) + StringDecoder.IOcSqPQPXdy(1235947358 ^ 1235984306);
                }
                if (DisplayData.Address == 3) {
                    text2 = text2 + FormatFontText(font[2], DisplayData.AddressText) + StringDecoder.IOcSqPQPXdy(-1056140862 ^ -829666856 ^ 260065526);
                }
                returnStr.Append(StringDecoder.IOcSqPQPXdy(-1615146600 ^ -1615182976));
                returnStr.Append(StringDecoder.IOcSqPQPXdy(-980333249 ^ -980295871) + text2 + StringDecoder.IOcSqPQPXdy(1304702012 ^ 1304738970));
                returnStr.Append(StringDecoder.IOcSqPQPXdy(unchecked(-1081353180 - 476099241) ^ -1557415823));
            }
            // The footer note reuses printText from BuildPrintHeader as its first value. It is
            // empty when the setting checked in BuildFooterNote is on.
            returnStr.Append(BuildFooterNote(printText));
            returnStr.Append(StringDecoder.IOcSqPQPXdy(-1076705535 ^ -1076707495));
            return returnStr.ToString();
        }
        /// <summary>
        /// Builds a customer line from tMark and the non-blank telephone, mobile and address values
        /// whose DisplayData switches FactorTel, FactorMobile and FactorAddress are 2. Each kept
        /// value is followed by a fixed fragment. A null tTel, tMobile or tAddress throws
        /// NullReferenceException at Trim().
        /// </summary>
        public static string BuildCustomerLine(string tMark, string tTel, string tMobile, string tAddress, ValdaLor.Code.PrintTypes printType) {
            string text = "";
            // Each value is trimmed for the blank test and again when appended, so surrounding
            // spaces never reach the output.
            if (tTel.Trim() != "" && ValdaLor.Code.Utils.DisplayData.FactorTel == 2) {
                text = text + tTel.Trim() + StringDecoder.IOcSqPQPXdy(1864741901 ^ 1864682089);
            }
            if (tMobile.Trim() != "" && ValdaLor.Code.Utils.DisplayData.FactorMobile == 2) {
                text = text + tMobile.Trim() + StringDecoder.IOcSqPQPXdy(unchecked(-1200956951 - -480197833) ^ -720672554);
            }
            if (tAddress.Trim() != "" && ValdaLor.Code.Utils.DisplayData.FactorAddress == 2) {
                text = text + tAddress.Trim() + StringDecoder.IOcSqPQPXdy(1027794601 ^ 27624121 ^ 1021713012);
            }
            // The last three characters are removed to cut back what the final append left after
            // the last kept value. This runs only when at least one value was kept.
            if (text != "") {
                text = text.Substring(0, text.Length - 3);
            }
            string result = "";
            // With no kept values, both branches return tMark alone. The Thermal print type joins
            // tMark and the values with one fixed fragment, while every other print type writes
            // the values between two fixed fragments after tMark.
            if (printType == ValdaLor.Code.PrintTypes.Thermal) {
                if (text == "") {
                    result = tMark;
                } else {
                    result = tMark + StringDecoder.IOcSqPQPXdy(-1615146600 ^ -1615183500) + text;
                }
            } else {
                if (text == "") {
                    result = tMark;
                } else {
                    result = tMark + StringDecoder.IOcSqPQPXdy(-980333249 ^ -980330911) + text + StringDecoder.IOcSqPQPXdy(1945756808 ^ 1945762292);
                }
            }
            return result;
        }
    }
}
