/*
 * Builds printer-ready receipt strings from a title and parallel lists of field names and values,
 * in a two-column and a single-column layout. Both public builders run the same sequence: receipt
 * start from a base helper that hands back fonts and a time format, then header, title, field
 * pairs, an optional description and signature block taken from SignDescList[1], an optional
 * phone/address line, and the footer. The two-column builder sends fields through FormatTwoPairs
 * and the single-column one through FormatPair. Field names pass through FitText with fonts[3] and
 * text through ToPrinterText. All settings are read from Utils.DisplayData at the start of each
 * call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using ValdaLor.Code;

namespace Receipts
{
    /// <summary>
    /// Holds only static builders on top of ReceiptFormatter's BeginReceipt, BeginPlainReceipt,
    /// HeaderText, FooterText and FitText; no state is kept between calls.
    /// </summary>
    class FieldReceiptFormatter : ReceiptFormatter
    {
        /// <summary>
        /// A pair is printable only when its value is non-empty and its width is exactly 2. If both
        /// pairs are printable, both are emitted; otherwise the one printable pair is emitted
        /// alone; if neither is, the result is an empty string. For example ("Qty", "", 2, "Lot",
        /// "7", 2) fails the first two tests and prints only Lot/7. Names are fitted to the font,
        /// but values are not.
        /// </summary>
        static string FormatTwoPairs(System.Drawing.Font font, string value1, string value2, int width, string value3, string value4, int width2)
        {

            string s = "";
            // This branch must test both pairs before the single-pair branches, since each of
            // those stops after one pair.
            if (value2 != "" && value4 != "" && width == 2 && width2 == 2)
            {
                s += "\x001b!\x0001";
                s = s + "\x001b!\x0000" + FitText(font, value1.ToPrinterText()) + "\x001b!\x0001";
                s = s + "\x001b!\x0000" + value2.ToPrinterText() + "\x001b!\x0001";
                s = s + "\x001b!\x0000" + FitText(font, value3.ToPrinterText()) + "\x001b!\x0001";
                s = s + "\x001b!\x0000" + value4.ToPrinterText() + "\x001b!\x0001";
                s += "\x001b!\x0001";
            }
            else if (value2 != "" && width == 2)
            {
                s += "\x001b!\x0001";
                s = s + "\x001b!\x0000" + FitText(font, value1.ToPrinterText()) + "\x001b!\x0001";
                s = s + "\x001b!\x0000" + value2.ToPrinterText() + "\x001b!\x0001";
                s += "\x001b!\x0001";
            }
            else if (value4 != "" && width2 == 2)
            {
                s += "\x001b!\x0001";
                s = s + "\x001b!\x0000" + FitText(font, value3.ToPrinterText()) + "\x001b!\x0001";
                s = s + "\x001b!\x0000" + value4.ToPrinterText() + "\x001b!\x0001";
                s += "\x001b!\x0001";
            }
            return s;
        }
        /// <summary>
        /// Single-pair form of FormatTwoPairs. A width other than 2, or an empty value, yields an
        /// empty string, so callers can append the result unconditionally.
        /// </summary>
        static string FormatPair(System.Drawing.Font font, string value1, string value2, int width)
        {
            if (width != 2)
            {
                return "";
            }
            string s = "";
            if (value2 != "")
            {
                s += "\x001b!\x0001";
                s = s + "\x001b!\x0000" + FitText(font, value1.ToPrinterText()) + "\x001b!\x0001";
                s = s + "\x001b!\x0000" + value2.ToPrinterText() + "\x001b!\x0001";
                s += "\x001b!\x0001";
            }
            return s;
        }
        /// <summary>
        /// Reads name and value at indexes 0 to 6 unconditionally, so each list needs at least
        /// seven entries, or the List indexer throws ArgumentOutOfRangeException.
        /// </summary>
        public static string BuildTwoColumnReceipt(string title, bool isBarcode, List<string> name, List<string> value)
        {

            DisplayInfo displayData = Utils.DisplayData;

            string TimeFormat;
            Font[] fonts;
            StringBuilder sb = new StringBuilder();
            // BeginReceipt supplies the fonts and time format used below; fonts needs at least
            // five entries because fonts[4] is read for the header.
            sb.Append(BeginReceipt(isBarcode, out fonts, out TimeFormat));
            sb.Append("\x001b!\x0001" + HeaderText(fonts[4]) + "\x001b!\x0001");
            sb.Append("\x001b!\x0001");
            sb.Append("\x001b!\x0001" + FitText(fonts[3], title.ToPrinterText()) + "\x001b!\x0001");
            sb.Append("\x001b!\x0000");
            // Fields are paired in order (0,1), (2,3), (4,5), so one line can hold two fields; a
            // pair with an empty value is dropped while its partner still prints.
            sb.Append(FormatTwoPairs(fonts[3], name[0], value[0], 2, name[1], value[1], 2));
            sb.Append(FormatTwoPairs(fonts[3], name[2], value[2], 2, name[3], value[3], 2));
            sb.Append(FormatTwoPairs(fonts[3], name[4], value[4], 2, name[5], value[5], 2));
            // The seventh field's width comes from FactorDesc, so it prints only when FactorDesc
            // is 2 and value[6] is non-empty; the empty second pair with width 0 never prints.
            sb.Append(FormatTwoPairs(fonts[3], name[6], value[6], displayData.FactorDesc, "", "", 0));

            // Only entry 1 of SignDescList is read, so that list needs at least two entries.
            if (displayData.SignDescList[1].DescEnable && displayData.SignDescList[1].Desc != "")
            {
                // The mode sequence is inserted before each line feed in the description, so every
                // line begins with it again; the replacement runs before ToPrinterText converts
                // the text.
                sb.Append("\x001b!\x0001" + displayData.SignDescList[1].Desc.Replace("\x00a", "\x001b!\x0001\x00a").ToPrinterText() + "\x001b!\x0001");
            }
            if (displayData.SignDescList[1].SignEnable)
            {
                // Without a digital signature, the gap under the labels is a single line feed;
                // with one, DigitalSign is wrapped in the \x001d! sequences and still ends in a
                // line feed.
                string Description = "\x00a";
                if (displayData.SignDescList[1].SignDigitalEnable)
                {
                    Description = "\x001d!\x0010" + SignatureData.DigitalSign + "\x001d!\x0000\x00a";
                }

                // SignCount chooses how many labels print; for example 3 prints Sign1, the gap and
                // Sign2, then Sign3 in a second block. A count outside 1 to 4 prints the
                // description but no labels.
                if (displayData.SignDescList[1].SignCount == 1)
                {
                    sb.Append("\x001b!\x0000" + FitText(fonts[3], displayData.SignDescList[1].Sign1) + "\x000a" + Description + "\x001b!\x0001");
                }
                else if (displayData.SignDescList[1].SignCount == 2)
                {
                    // With two labels, Sign2 follows the gap on the same run of text, set off by
                    // five spaces, after a line feed and eight spaces under Sign1.
                    sb.Append("\x001b!\x0000" + FitText(fonts[3], displayData.SignDescList[1].Sign1) + "\x000a        " + Description + "     " + FitText(fonts[3], displayData.SignDescList[1].Sign2) + "\x001b!\x0001");
                }
                else if (displayData.SignDescList[1].SignCount == 3)
                {
                    sb.Append("\x001b!\x0000" + FitText(fonts[3], displayData.SignDescList[1].Sign1) + "\x000a" + Description + FitText(fonts[3], displayData.SignDescList[1].Sign2) + "\x001b!\x0001");
                    sb.Append("\x001b!\x0000" + FitText(fonts[3], displayData.SignDescList[1].Sign3) + "\x001b!\x0001");
                }
                else if (displayData.SignDescList[1].SignCount == 4)
                {
                    sb.Append("\x001b!\x0000" + FitText(fonts[3], displayData.SignDescList[1].Sign1) + "\x000a" + Description + FitText(fonts[3], displayData.SignDescList[1].Sign2) + "\x001b!\x0001");
                    sb.Append("\x001b!\x0000" + FitText(fonts[3], displayData.SignDescList[1].Sign3) + "\x000a    " + FitText(fonts[3], displayData.SignDescList[1].Sign4) + "\x001b!\x0001");
                }
            }

            sb.Append("\x001b!\x0000");
            // Phone and address share one tab-wrapped line, set off by line feeds, when either
            // setting equals 3. Each part that is present is followed by spaces as a separator;
            // the phone text is fitted with fonts[1] and the address with fonts[2].
            if (displayData.Tel == 3 || displayData.Address == 3)
            {
                string str4 = "";
                if (displayData.Tel == 3)
                {
                    str4 = str4 + FitText(fonts[1], displayData.TelText.ToPrinterText()) + "    ";
                }
                if (displayData.Address == 3)
                {
                    str4 = str4 + FitText(fonts[2], displayData.AddressText) + "   ";
                }
                sb.Append("\x000a");
                sb.Append("\x0009" + str4 + "\x0009");
                sb.Append("\x000a");
            }
            // The shared FooterText finishes this layout, while the single-column builder writes
            // its footer inline.
            sb.Append(FooterText(TimeFormat));
            sb.Append("\x0009");
            return sb.ToString();
        }
        /// <summary>
        /// Builds the one-field-per-line layout from the same inputs. It also reads name and value
        /// at indexes 0 to 6, so each list needs at least seven entries.
        /// </summary>
        public static string BuildSingleColumnReceipt(string title, bool isBarcode, List<string> name, List<string> value)
        {

            DisplayInfo displayData = Utils.DisplayData;

            string TimeFormat = "";
            Font[] fonts = new System.Drawing.Font[4 + 1];
            StringBuilder sb = new StringBuilder();
            // BeginPlainReceipt supplies fonts and TimeFormat through out parameters; fonts[4]
            // must exist for the header.
            sb.Append(BeginPlainReceipt(out fonts, out TimeFormat));
            sb.Append("\x001b!\x0001" + HeaderText(fonts[4]) + "\x001b!\x0001");
            sb.Append("\x001b!\x0001");

            sb.Append("\x001b!\x0001" + FitText(fonts[3], title.ToPrinterText()) + "\x001b!\x0001");
            sb.Append("\x001b!\x0000");
            // Each field is a separate FormatPair call, so an empty value drops only that one
            // line.
            sb.Append(FormatPair(fonts[3], name[0], value[0], 2));
            sb.Append(FormatPair(fonts[3], name[1], value[1], 2));
            sb.Append(FormatPair(fonts[3], name[2], value[2], 2));
            sb.Append(FormatPair(fonts[3], name[3], value[3], 2));
            sb.Append(FormatPair(fonts[3], name[4], value[4], 2));
            sb.Append(FormatPair(fonts[3], name[5], value[5], 2));
            // As in the two-column layout, field 7 prints only when FactorDesc equals 2.
            sb.Append(FormatPair(fonts[3], name[6], value[6], displayData.FactorDesc));

            // The description and signature block repeat the two-column logic, so any change here
            // must also be made in the other builder to keep both layouts alike.
            if (displayData.SignDescList[1].DescEnable && displayData.SignDescList[1].Desc != "")
            {
                sb.Append("\x001b!\x0001" + displayData.SignDescList[1].Desc.Replace("\x00a", "\x001b!\x0001\x00a").ToPrinterText() + "\x001b!\x0001");
            }
            if (displayData.SignDescList[1].SignEnable)
            {
                string Description = "\x00a";
                if (displayData.SignDescList[1].SignDigitalEnable)
                {
                    Description = "\x001d!\x0010" + SignatureData.DigitalSign + "\x001d!\x0000\x00a";
                }

                if (displayData.SignDescList[1].SignCount == 1)
                {
                    sb.Append("\x001b!\x0000" + FitText(fonts[3], displayData.SignDescList[1].Sign1) + "\x000a" + Description + "\x001b!\x0001");
                }
                else if (displayData.SignDescList[1].SignCount == 2)
                {
                    sb.Append("\x001b!\x0000" + FitText(fonts[3], displayData.SignDescList[1].Sign1) + "\x000a        " + Description + "     " + FitText(fonts[3], displayData.SignDescList[1].Sign2) + "\x001b!\x0001");
                }
                else if (displayData.SignDescList[1].SignCount == 3)
                {
                    sb.Append("\x001b!\x0000" + FitText(fonts[3], displayData.SignDescList[1].Sign1) + "\x000a" + Description + FitText(fonts[3], displayData.SignDescList[1].Sign2) + "\x001b!\x0001");
                    sb.Append("\x001b!\x0000" + FitText(fonts[3], displayData.SignDescList[1].Sign3) + "\x001b!\x0001");
                }
                else if (displayData.SignDescList[1].SignCount == 4)
                {
                    sb.Append("\x001b!\x0000" + FitText(fonts[3], displayData.SignDescList[1].Sign1) + "\x000a" + Description + FitText(fonts[3], displayData.SignDescList[1].Sign2) + "\x001b!\x0001");
                    sb.Append("\x001b!\x0000" + FitText(fonts[3], displayData.SignDescList[1].Sign3) + "\x000a    " + FitText(fonts[3], displayData.SignDescList[1].Sign4) + "\x001b!\x0001");
                }
            }

            sb.Append("\x001b!\x0000");
            if (displayData.Tel == 3 || displayData.Address == 3)
            {
                string str4 = "";
                if (displayData.Tel == 3)
                {
                    str4 = str4 + FitText(fonts[1], displayData.TelText.ToPrinterText()) + "    ";
                }
                if (displayData.Address == 3)
                {
                    str4 = str4 + FitText(fonts[2], displayData.AddressText) + "   ";
                }
                sb.Append("\x000a");
                sb.Append("\x0009" + str4 + "\x0009");
                sb.Append("\x000a");
            }
            // When PrintDate is 2, a line with TimeFormat, the 24-hour time (for example 14:05:09)
            // and today's date from ToLocalDate is written before the closing block.
            if (displayData.PrintDate == 2)
            {
                sb.Append("\x001b!\x0000" + TimeFormat + "\x001b!\x0001");
                sb.Append("\x0009     ");
                sb.Append("\x001b!\x0000" + DateTime.Now.ToString("HH:mm:ss").ToPrinterText() + "\x0009" + DateTime.Today.ToLocalDate().ToPrinterText());
                sb.Append("    \x001b!\x0001");
            }
            // The closing block always prints TimeFormat again, then ClosingText wrapped in the
            // \x001d! sequences and ending in a line feed, then two tabs, a line feed and a final
            // tab.
            sb.Append("\x001b!\x0001" + TimeFormat + "\x001b!\x0001");
            sb.Append("\x0009     ");
            sb.Append("\x001d!\x0010" + SignatureData.ClosingText + "\x001d!\x0000\x00a");
            sb.Append("\x0009\x0009");
            sb.Append("\x000a");
            sb.Append("\x0009");
            return sb.ToString();
        }
    }

}
