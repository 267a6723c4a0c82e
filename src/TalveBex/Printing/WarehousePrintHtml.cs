/*
 * Builds tagged markup strings for printing warehouse and service slips from a caption list, a
 * grid of item rows and two parallel lists of fact captions and fact values. BuildPageHtml and
 * BuildServiceReceipt produce the page layout: each starts from the header that oIutOFGUgE
 * returns, which also hands back the font array and a text value through out parameters, and ends
 * with ATjtlvbo10(text) and a Feed tag. BuildRollHtml and rxypISphNK produce the roll layout,
 * sized from DisplayData.FishWidth and starting from BuildReceiptHeader. Every method reads the
 * shared ValdaLor.Code.Utils.DisplayData settings, whose flags decide which fact rows, table
 * columns and signature names appear. The methods keep no state of their own, so they can be
 * called in any order.
 */
using ValdaLor.Code;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace TalveBex.Printing
{
    /// <summary>
    /// Holds only static builders and an empty constructor. oIutOFGUgE and FontStyleCss belong to
    /// the base class, as BuildServiceReceipt names them through it; the other unqualified helpers
    /// are resolved by normal C# member lookup.
    /// </summary>
    internal class WarehousePrintHtml : qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W
    {

        /// <summary>
        /// Builds the page-layout warehouse slip. printItemNameList names the columns in the same
        /// order as the cells of each items row, and factsItem[k] is the value for caption
        /// facts[k]. facts[2] is always read, so both fact lists need at least three entries.
        /// Indices 3 to 8 are read only under the flags or the account caption below. Every items
        /// row needs at least items[0].Length cells, and printItemNameList needs at least that many
        /// names. An empty items list still prints the heading and the caption row, with no data
        /// rows.
        /// </summary>
        public static string BuildPageHtml(string dep, List<string> printItemNameList, List<string[]> items, bool print, List<string> facts, List<string> factsItem)
        {
            // DisplayData is read once into a local, so every check below sees the same settings
            // object. Flags are compared with 2, or with 3 for Tel and Address. Any other value
            // takes the else path.
            DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
            string text = "";
            // Font slots used below: 1 for the telephone text, 2 for the address, 3 for captions
            // and signature names, 4 for cell values and the base style. Slot 0 is not read here.
            Font[] array = new Font[5];
            StringBuilder stringBuilder = new StringBuilder();
            // The header must come first. The call fills array and text through out parameters,
            // and every later FormatText call and the closing ATjtlvbo10(text) depend on those
            // values.
            stringBuilder.Append(oIutOFGUgE(print, out array, out text));
            int count = printItemNameList.Count;
            stringBuilder.Append("<S>" + FontStyleCss(array[4]) + "</S>");
            stringBuilder.Append("<Y>" + Environment.NewLine + "</Y>");
            stringBuilder.Append("<V>" + Environment.NewLine + "</V>");
            // count is taken from printItemNameList before any flag filtering. The AB tag
            // therefore holds every caption entry, including columns that are skipped later.
            stringBuilder.Append("<W><AF>11</AF><AH>11</AH><AL>0</AL><AN>*</AN><AC>*</AC><AA>1</AA><AB>" + count.ToString() + "</AB><AT>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(dep)) + "</AT>");
            stringBuilder.Append("<AJ>" + Environment.NewLine + "</AJ></W>");
            // num and num2 are the numbers printed before the number value and the date value.
            // Each one changes on the opposite flag. With FactorNumber 2 and FactorDate 5, num
            // becomes 4 and num2 stays 2, so the number row reads "4:" and no date row is printed.
            int num = 1;
            int num2 = 2;
            if (displayData.FactorNumber != 2)
            {
                num2 = 4;
            }
            if (displayData.FactorDate != 2)
            {
                num = 4;
            }
            // The spacer rows around the number and date block are added only when at least one of
            // the two flags is not 2. When both are 2, the block sits directly under the heading.
            if (displayData.FactorNumber != 2 || displayData.FactorDate != 2)
            {
                stringBuilder.Append("<V>" + Environment.NewLine + "</V>");
            }
            // The number row uses facts[0] as its caption and factsItem[0] as its value. The date
            // row below uses index 1 in the same way.
            if (displayData.FactorNumber == 2)
            {
                stringBuilder.Append("<K><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[0])) + "</T>");
                stringBuilder.Append("<Q>" + num.ToString() + ":</Q><R>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[0]) + "</R><S>" + Environment.NewLine + "</S></K>");
            }
            if (displayData.FactorDate == 2)
            {
                stringBuilder.Append("<J><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[1])) + "</T>");
                stringBuilder.Append("<Q>" + num2.ToString() + ":</Q><R>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[1]) + "</R><S>" + Environment.NewLine + "</S></J>");
            }
            if (displayData.FactorNumber != 2 || displayData.FactorDate != 2)
            {
                stringBuilder.Append("<V>" + Environment.NewLine + "</V>");
            }
            // Any facts[2] caption other than the two number captions gets a row of its own. The
            // account caption is excluded here, so it is printed only by the next block.
            if (facts[2] != "شماره" && facts[2] != "شماره فاکتور" && facts[2] != "شماره حساب")
            {
                stringBuilder.Append("<ru>" + Environment.NewLine + "</ru>");
                stringBuilder.Append("<custnum><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[2])) + "</T>");
                stringBuilder.Append("<Q>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[2]) + "</Q></custnum>");
                stringBuilder.Append("<S>" + Environment.NewLine + "</S>");
            }
            // For the account caption, num is reused: 1 when FactorTableName is 2, otherwise 4.
            // This block reads facts and factsItem at indices 2, 5, 6 and 7, and factsItem[8] when
            // FactorUnit is 2. Both lists must reach those indices whenever facts[2] holds this
            // caption.
            if (facts[2] == "شماره حساب")
            {
                num = 1;
                if (displayData.FactorTableName != 2)
                {
                    num = 4;
                }
                stringBuilder.Append("<V>" + Environment.NewLine + "</V>");
                stringBuilder.Append("<custnum><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[2])) + "</T>");
                stringBuilder.Append("<Q>" + num.ToString() + ":</Q><R>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[2]) + "</R>");
                // The facts[5] caption and value are added to the account row only when
                // FactorTableName is 2, the same flag that set num to 1 above.
                if (displayData.FactorTableName == 2)
                {
                    stringBuilder.Append("<Q>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[5])) + "</Q>");
                    stringBuilder.Append("<R>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[5]) + "</R>");
                }
                stringBuilder.Append("<S>" + Environment.NewLine + "</S></custnum>");
                stringBuilder.Append("<V>" + Environment.NewLine + "</V>");
                stringBuilder.Append("<custnum><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[6])) + "</T>");
                stringBuilder.Append("<R>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[6]) + "</R><S>" + Environment.NewLine + "</S></custnum>");
                // str stays empty unless FactorUnit is 2. The quantity value is then followed only
                // by the single separating space, for example "12 " with no unit text.
                string str = "";
                if (displayData.FactorUnit == 2)
                {
                    str = jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[8]);
                }
                stringBuilder.Append("<custnum><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[7])) + "</T>");
                stringBuilder.Append("<Q>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[7]) + " " + str + "</Q> <S>" + Environment.NewLine + "</S></custnum>");
                stringBuilder.Append("<V>" + Environment.NewLine + "</V>");
            }
            // These are the numbers placed before the row and code cells, recomputed from the same
            // settings. The row column carries num, which becomes 2 when FactorProductCode is not
            // 2. The code column carries num2, which becomes 2 when FactorRow is not 2. With
            // FactorRow 2 and FactorProductCode 5, the row column carries 2 and no code column is
            // printed.
            num = 1;
            num2 = 1;
            if (displayData.FactorRow != 2)
            {
                num2 = 2;
            }
            if (displayData.FactorProductCode != 2)
            {
                num = 2;
            }
            // num3 is the number before the count column, which is printed whatever FactorCount
            // is. It starts at 1 and gains 2 only when both row and code are not 2. It gains 1
            // more for each of unit, count and table name that is not 2. Row 5, code 5, unit 2,
            // count 5, table name 5 gives 1 + 2 + 1 + 1 = 5. All five not 2 gives 6.
            int num3 = 1;
            if (displayData.FactorRow != 2 && displayData.FactorProductCode != 2)
            {
                num3 += 2;
            }
            if (displayData.FactorUnit != 2)
            {
                num3++;
            }
            if (displayData.FactorCount != 2)
            {
                num3++;
            }
            if (displayData.FactorTableName != 2)
            {
                num3++;
            }
            // Header cells follow the order of printItemNameList and match by exact string
            // equality against the fixed captions. An entry that matches nothing adds no cell. The
            // row, code, service-name and unit captions need their flag to be 2, while count and
            // description are always emitted.
            stringBuilder.Append("<I><W>2</W><W>4</W>");
            foreach (string text2 in printItemNameList)
            {
                if (text2 == "ردیف")
                {
                    if (displayData.FactorRow == 2)
                    {
                        stringBuilder.Append("<QW>" + num.ToString() + "</QW><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                    }
                }
                else if (text2 == "کد")
                {
                    if (displayData.FactorProductCode == 2)
                    {
                        stringBuilder.Append("<QW>" + num2.ToString() + "</QW><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                    }
                }
                else if (text2 == "تعداد")
                {
                    stringBuilder.Append("<QW>" + num3.ToString() + "</QW><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                }
                else if (text2 == "نام سرویس")
                {
                    if (displayData.FactorTableName == 2)
                    {
                        stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                    }
                }
                else if (text2 == "واحد")
                {
                    if (displayData.FactorUnit == 2)
                    {
                        stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                    }
                }
                else if (text2 == "شرح")
                {
                    stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                }
            }
            stringBuilder.Append("</I>");
            stringBuilder.Append("<V>" + Environment.NewLine + "</V>");
            // Emits one table row per items entry. Every row is read with the width of items[0],
            // and printItemNameList[j] names cell j. Each cell goes through the same caption and
            // flag checks as the header, so a column's caption and its cells are dropped together.
            for (int i = 0; i < items.Count; i++)
            {
                stringBuilder.Append("<X>" + Environment.NewLine + "</X>");
                for (int j = 0; j < items[0].Length; j++)
                {
                    if (printItemNameList[j] == "ردیف")
                    {
                        if (displayData.FactorRow == 2)
                        {
                            // Cell values use font slot 4, while the header captions above use
                            // slot 3. The row and code cells repeat the header's num and num2 in a
                            // TW element.
                            stringBuilder.Append("<J><TW>" + num.ToString() + "</TW><T>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</T></J>");
                        }
                    }
                    else if (printItemNameList[j] == "کد")
                    {
                        if (displayData.FactorProductCode == 2)
                        {
                            stringBuilder.Append("<J><TW>" + num2.ToString() + "</TW><T>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</T></J>");
                        }
                    }
                    else if (printItemNameList[j] == "تعداد")
                    {
                        stringBuilder.Append("<J><TW>" + num3.ToString() + "</TW><T>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</T></J>");
                    }
                    else if (printItemNameList[j] == "نام سرویس")
                    {
                        if (displayData.FactorTableName == 2)
                        {
                            stringBuilder.Append("<J><T>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</T></J>");
                        }
                    }
                    else if (printItemNameList[j] == "واحد")
                    {
                        if (displayData.FactorUnit == 2)
                        {
                            stringBuilder.Append("<J><T>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</T></J>");
                        }
                    }
                    else if (printItemNameList[j] == "شرح")
                    {
                        stringBuilder.Append("<J><T>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</T></J>");
                    }
                }
                // The closing R break ends the row even when every cell in it was filtered out, so
                // an all-hidden row still adds a line.
                stringBuilder.Append("<R>" + Environment.NewLine + "</R>");
            }
            // The duration row needs FactorDuration 2 and a value that is neither empty nor the
            // plain number caption. Because of short-circuiting, factsItem[4] is read only when
            // the flag is 2. Both caption and value use font slot 3.
            if (displayData.FactorDuration == 2 && factsItem[4] != "" && factsItem[4] != "شماره")
            {
                stringBuilder.Append("<K><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[4])) + "</T><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[4])) + "</T></K>");
            }
            // Only the exact Environment.NewLine sequence inside factsItem[3] is replaced by a
            // space, so the description prints as one run. Its value uses slot 4 and its caption
            // uses slot 3.
            if (displayData.FactorDesc == 2 && factsItem[3] != "")
            {
                stringBuilder.Append("<I><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[3])) + "</T><T>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[3].Replace(Environment.NewLine, " "))) + "</T></I>");
            }
            // SignDescList is read at index 2 throughout this class, so it must hold at least
            // three entries. The description is printed only when enabled and non-empty, with
            // newlines flattened to spaces.
            if (displayData.SignDescList[2].DescEnable && displayData.SignDescList[2].Desc != "")
            {
                stringBuilder.Append("<U><T>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(displayData.SignDescList[2].Desc.Replace(Environment.NewLine, " ")) + "</T></U>");
            }
            // text3 is the filler placed next to the signature names. It is a single space, or the
            // date caption followed by TalveBex.ProductInfo.CrEpCuCGvm when SignDigitalEnable is
            // set.
            if (displayData.SignDescList[2].SignEnable)
            {
                string text3 = " ";
                if (displayData.SignDescList[2].SignDigitalEnable)
                {
                    text3 = "        :تاریخ        " + TalveBex.ProductInfo.CrEpCuCGvm + " ";
                }
                // string.Contains(string) is ordinal and case-sensitive, so only a dep that
                // contains POSBEOLM exactly takes this ordering, with text3 directly after Sign1.
                // The other branch puts text3 after Sign2 when there are two to four names. A
                // SignCount outside 1 to 4 adds no signature line in either branch.
                if (dep.Contains("POSBEOLM"))
                {
                    if (displayData.SignDescList[2].SignCount == 1)
                    {
                        stringBuilder.Append("<BD>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "  " + text3 + "</BD>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 2)
                    {
                        stringBuilder.Append(string.Concat(new string[]
                        {
                            "<BD>",
                            FormatText(array[3], displayData.SignDescList[2].Sign1),
                            "  ",
                            text3,
                            "     ",
                            FormatText(array[3], displayData.SignDescList[2].Sign2),
                            "</BD>"
                        }));
                    }
                    else if (displayData.SignDescList[2].SignCount == 3)
                    {
                        // With three names, Sign1, text3 and Sign2 share the first BD line and
                        // Sign3 gets its own line, both inside one X element. With four names,
                        // Sign3 and Sign4 share the second line.
                        stringBuilder.Append("<X><BD>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "        " + text3 + "        " + FormatText(array[3], displayData.SignDescList[2].Sign2) + " </BD>");
                        stringBuilder.Append("<BD>" + FormatText(array[3], displayData.SignDescList[2].Sign3) + "  </BD></X>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 4)
                    {
                        stringBuilder.Append("<X><BD>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "       " + text3 + "       " + FormatText(array[3], displayData.SignDescList[2].Sign2) + "    </BD></X>");
                        stringBuilder.Append("<BD>" + FormatText(array[3], displayData.SignDescList[2].Sign3) + "       " + FormatText(array[3], displayData.SignDescList[2].Sign4) + " </BD>");
                    }
                }
                else if (displayData.SignDescList[2].SignCount == 1)
                {
                    stringBuilder.Append("<BD>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "  " + text3 + "</BD>");
                }
                else if (displayData.SignDescList[2].SignCount == 2)
                {
                    stringBuilder.Append(string.Concat(new string[]
                    {
                        "<BD>",
                        FormatText(array[3], displayData.SignDescList[2].Sign1),
                        "     ",
                        FormatText(array[3], displayData.SignDescList[2].Sign2),
                        "  ",
                        text3,
                        "  </BD>"
                    }));
                }
                else if (displayData.SignDescList[2].SignCount == 3)
                {
                    stringBuilder.Append("<BD>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "     " + FormatText(array[3], displayData.SignDescList[2].Sign2) + "  " + text3 + "  </BD>");
                    stringBuilder.Append("<BD>" + FormatText(array[3], displayData.SignDescList[2].Sign3) + " </BD>");
                }
                else if (displayData.SignDescList[2].SignCount == 4)
                {
                    stringBuilder.Append("<BD>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + " " + FormatText(array[3], displayData.SignDescList[2].Sign2) + "  " + text3 + "  </BD>");
                    stringBuilder.Append("<BD>" + FormatText(array[3], displayData.SignDescList[2].Sign3) + " " + FormatText(array[3], displayData.SignDescList[2].Sign4) + " </BD>");
                }
            }
            // A fixed K spacer always separates the signature area from the contact block and the
            // footer.
            stringBuilder.Append("<K>  </K>");
            // The contact block is added when Tel or Address equals 3. text4 collects the
            // telephone in font slot 1 and then the address in slot 2, each followed by two
            // spaces. With only Address at 3, the line starts with the address.
            if (displayData.Tel == 3 || displayData.Address == 3)
            {
                string text4 = "";
                if (displayData.Tel == 3)
                {
                    text4 = text4 + FormatText(array[1], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(displayData.TelText)) + "  ";
                }
                if (displayData.Address == 3)
                {
                    text4 = text4 + FormatText(array[2], displayData.AddressText) + "  ";
                }
                stringBuilder.Append("<X><T>" + Environment.NewLine + "</T></X>");
                stringBuilder.Append("<BD>" + text4 + "   " + Environment.NewLine + " </BD>");
                stringBuilder.Append("<X><T>" + Environment.NewLine + "</T></X>");
            }
            // The footer call receives the same text value that the header call produced at the
            // start. The Feed tag is appended after it as the last piece.
            stringBuilder.Append(ATjtlvbo10(text));
            stringBuilder.Append("<Feed>");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Builds the roll-layout warehouse slip from the same inputs as BuildPageHtml, without the
        /// print flag. Its caption literals differ from BuildPageHtml's, so printItemNameList must
        /// carry these roll captions for any column to appear. The index requirements on facts,
        /// factsItem and items are the same as in BuildPageHtml.
        /// </summary>
        public static string BuildRollHtml(string dep, List<string> printItemNameList, List<string[]> items, List<string> facts, List<string> factsItem)
        {
            DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
            // int.Parse throws before anything is built when FishWidth is null or not an integer
            // string. Six is taken off the width: a FishWidth of 48 gives num 42, which is used
            // for the W tag, the base font style and the date padding.
            int num = int.Parse(displayData.FishWidth);
            num -= 6;
            string text = "";
            Font[] array = new Font[5];
            StringBuilder stringBuilder = new StringBuilder();
            // The header comes first here too, because it supplies the font array and the text
            // value that FormatText, the date line and the footer use.
            stringBuilder.Append(BuildReceiptHeader(out array, out text));
            int count = printItemNameList.Count;
            // The base style is computed from font slot 4 together with num, while the page layout
            // passes only the font. The heading is dep followed by a colon.
            stringBuilder.Append("<B><W>" + num.ToString() + "</W><AN>" + FontStyleCss(array[4], num) + "</AN>");
            stringBuilder.Append("<AJ>" + Environment.NewLine + "</AJ>");
            stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(dep)) + ": " + Environment.NewLine + "</T></B>");
            stringBuilder.Append("<C>" + Environment.NewLine + "</C>");
            // Each fact on the roll gets its own IT block. Caption and value are joined in a
            // single T element with no separator, followed by a line break.
            if (displayData.FactorNumber == 2)
            {
                stringBuilder.Append("<IT>");
                stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[0])) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[0]) + "</T>");
                stringBuilder.Append("<AJ>" + Environment.NewLine + "</AJ></IT>");
            }
            if (displayData.FactorDate == 2)
            {
                stringBuilder.Append("<IT>");
                stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[1])) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[1]) + "</T>");
                stringBuilder.Append("<AJ>" + Environment.NewLine + "</AJ></IT>");
            }
            // facts[2] gets a single row unless it equals the account caption or that caption with
            // a trailing colon. The colon form fails this test and also the exact-match test
            // below, so no facts[2] row is printed for it.
            if (facts[2] != "شماره حساب" && facts[2] != "شماره حساب:")
            {
                stringBuilder.Append("<IT>");
                stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[2])) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[2]) + "</T>");
                stringBuilder.Append("<AJ>" + Environment.NewLine + "</AJ></IT>");
            }
            // The account caption expands into up to four rows: the account itself, facts[5]
            // indented by two spaces when FactorTableName is 2, facts[6], and facts[7] followed by
            // factsItem[8] when FactorUnit is 2.
            if (facts[2] == "شماره حساب")
            {
                stringBuilder.Append("<IT>");
                stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[2])) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[2]) + "</T>");
                stringBuilder.Append("<AJ>" + Environment.NewLine + "</AJ></IT>");
                if (displayData.FactorTableName == 2)
                {
                    stringBuilder.Append("<IT>");
                    stringBuilder.Append("<T>  " + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[5])) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[5]) + "</T>");
                    stringBuilder.Append("<AJ>" + Environment.NewLine + "</AJ></IT>");
                }
                stringBuilder.Append("<IT>");
                stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[6])) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[6]) + "</T>");
                stringBuilder.Append("<AJ>" + Environment.NewLine + "</AJ></IT>");
                string str = "";
                if (displayData.FactorUnit == 2)
                {
                    str = jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[8]);
                }
                stringBuilder.Append("<IT>");
                stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[7])) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[7]) + " " + str + "</T>");
                stringBuilder.Append("<AJ>" + Environment.NewLine + "</AJ></IT>");
            }
            // Here num2 is printed with the first caption and becomes 2 when FactorProductCode is
            // not 2. num3 is printed with the second caption and becomes 2 when FactorRow is not
            // 2. num4 uses the same sum as the page layout. For example, row and code not 2, unit
            // not 2, and count and table name at 2 gives 1 + 2 + 1 = 4.
            int num2 = 1;
            int num3 = 1;
            if (displayData.FactorRow != 2)
            {
                num3 = 2;
            }
            if (displayData.FactorProductCode != 2)
            {
                num2 = 2;
            }
            int num4 = 1;
            if (displayData.FactorRow != 2 && displayData.FactorProductCode != 2)
            {
                num4 += 2;
            }
            if (displayData.FactorUnit != 2)
            {
                num4++;
            }
            if (displayData.FactorCount != 2)
            {
                num4++;
            }
            if (displayData.FactorTableName != 2)
            {
                num4++;
            }
            // The header width is fixed at 28, whatever num is. Matching is exact equality against
            // the roll literals as written. The caption that carries num4 and the final caption
            // are always printed; the others appear only when their flag is 2.
            stringBuilder.Append("<I><W>28</W>");
            foreach (string text2 in printItemNameList)
            {
                if (text2 == "ﺩﯾﻔﯾﮫ")
                {
                    if (displayData.FactorRow == 2)
                    {
                        stringBuilder.Append("<QW>" + num2.ToString() + "</QW><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                    }
                }
                else if (text2 == "ﺪﻋﺩ")
                {
                    if (displayData.FactorProductCode == 2)
                    {
                        stringBuilder.Append("<QW>" + num3.ToString() + "</QW><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                    }
                }
                else if (text2 == "رﺪﯾﻔﯾﮫ")
                {
                    stringBuilder.Append("<QW>" + num4.ToString() + "</QW><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                }
                else if (text2 == "اﻮﻧ ﺲﺳوﺮﯿﻫ")
                {
                    if (displayData.FactorTableName == 2)
                    {
                        stringBuilder.Append("<J>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</J>");
                    }
                }
                else if (text2 == "ا﷼ﺪﻋﺩ")
                {
                    if (displayData.FactorUnit == 2)
                    {
                        stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                    }
                }
                else if (text2 == "ﺪﺤﺷ")
                {
                    stringBuilder.Append("<J>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</J>");
                }
            }
            stringBuilder.Append("</I>");
            // Cells follow the header's caption matching and flag checks and are read with the
            // width of items[0]. Values use font slot 4 inside J elements, and the QW prefixes
            // repeat num2, num3 and num4 for their columns.
            for (int i = 0; i < items.Count; i++)
            {
                stringBuilder.Append("<X>" + Environment.NewLine + "</X>");
                for (int j = 0; j < items[0].Length; j++)
                {
                    string name = printItemNameList[j];
                    if (name == "ﺩﯾﻔﯾﮫ")
                    {
                        if (displayData.FactorRow == 2)
                        {
                            stringBuilder.Append("<QW>" + num2.ToString() + "</QW><J>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</J>");
                        }
                    }
                    else if (name == "ﺪﻋﺩ")
                    {
                        if (displayData.FactorProductCode == 2)
                        {
                            stringBuilder.Append("<QW>" + num3.ToString() + "</QW><J>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</J>");
                        }
                    }
                    else if (name == "رﺪﯾﻔﯾﮫ")
                    {
                        stringBuilder.Append("<QW>" + num4.ToString() + "</QW><J>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</J>");
                    }
                    else if (name == "اﻮﻧ ﺲﺳوﺮﯿﻫ")
                    {
                        if (displayData.FactorTableName == 2)
                        {
                            stringBuilder.Append("<J>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</J>");
                        }
                    }
                    else if (name == "ا﷼ﺪﻋﺩ")
                    {
                        if (displayData.FactorUnit == 2)
                        {
                            stringBuilder.Append("<J>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</J>");
                        }
                    }
                    else if (name == "ﺪﺤﺷ")
                    {
                        stringBuilder.Append("<J>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</J>");
                    }
                }
                stringBuilder.Append("<R>" + Environment.NewLine + "</R>");
            }
            // The duration row is skipped when factsItem[4] is empty or equals the literal
            // compared here, which differs from the page layout's literal. The caption and value
            // are separated by a colon element.
            if (displayData.FactorDuration == 2 && factsItem[4] != "" && factsItem[4] != "نایابتسا ‌ها هزادنا")
            {
                stringBuilder.Append("<IT><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[4])) + "</T><T>:</T><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[4])) + "</T><AJ>" + Environment.NewLine + "</AJ></IT>");
            }
            // The description value is not passed through FormatText, unlike its caption. Newlines
            // are flattened to spaces so the value stays in one T element.
            if (displayData.FactorDesc == 2 && factsItem[3] != "")
            {
                stringBuilder.Append(string.Concat(new string[]
                {
                    "<IT><T>",
                    FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[3])),
                    "</T><T>:</T><T>",
                    jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[3].Replace(Environment.NewLine, " ")),
                    "</T><AJ>" + Environment.NewLine + "</AJ></IT>"
                }));
            }
            if (displayData.SignDescList[2].DescEnable && displayData.SignDescList[2].Desc != "")
            {
                stringBuilder.Append("<IT><T>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(displayData.SignDescList[2].Desc.Replace(Environment.NewLine, " ")) + "</T></IT>");
            }
            // text3 defaults to eight spaces. With SignDigitalEnable it becomes the width-padded
            // date caption plus CrEpCuCGvm, so the padding grows with the roll width.
            if (displayData.SignDescList[2].SignEnable)
            {
                string text3 = "        ";
                if (displayData.SignDescList[2].SignDigitalEnable)
                {
                    // The date slot is padded with spaces whose count is derived from the usable
                    // width. For example, num = 42 gives 16 spaces.
                    text3 = " " + new string(' ', Math.Max(0, (int)(num * 0.4))) + " : تاریخ " + TalveBex.ProductInfo.CrEpCuCGvm + " ";
                }
                // When dep contains POSBEOLM, text3 follows Sign1, with Sign2 after it for two or
                // more names. Otherwise text3 comes after Sign1 and Sign2 together for two to four
                // names. Counts outside 1 to 4 print nothing.
                if (dep.Contains("POSBEOLM"))
                {
                    if (displayData.SignDescList[2].SignCount == 1)
                    {
                        stringBuilder.Append(string.Concat(new string[]
                        {
                            "<B><T>",
                            FormatText(array[3], displayData.SignDescList[2].Sign1),
                            " ",
                            text3,
                            "</T></B>"
                        }));
                    }
                    else if (displayData.SignDescList[2].SignCount == 2)
                    {
                        stringBuilder.Append("<B><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "  " + text3 + "     " + FormatText(array[3], displayData.SignDescList[2].Sign2) + "</T></B>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 3)
                    {
                        stringBuilder.Append("<B><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "   " + text3 + "    " + FormatText(array[3], displayData.SignDescList[2].Sign2) + " </T></B>");
                        // In this branch the extra line for Sign3, or for Sign3 and Sign4, is a
                        // bare T element. The other branch wraps the same line in B.
                        stringBuilder.Append("<T>" + FormatText(array[3], displayData.SignDescList[2].Sign3) + "  </T>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 4)
                    {
                        stringBuilder.Append("<B><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + " " + text3 + "  " + FormatText(array[3], displayData.SignDescList[2].Sign2) + "</T></B>");
                        stringBuilder.Append("<T>" + FormatText(array[3], displayData.SignDescList[2].Sign3) + " " + FormatText(array[3], displayData.SignDescList[2].Sign4) + " </T>");
                    }
                }
                else if (displayData.SignDescList[2].SignCount == 1)
                {
                    stringBuilder.Append("<B><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "  " + text3 + "</T></B>");
                }
                else if (displayData.SignDescList[2].SignCount == 2)
                {
                    stringBuilder.Append("<B><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "     " + FormatText(array[3], displayData.SignDescList[2].Sign2) + " " + text3 + "  </T></B>");
                }
                else if (displayData.SignDescList[2].SignCount == 3)
                {
                    stringBuilder.Append(string.Concat(new string[]
                    {
                        "<B><T>",
                        FormatText(array[3], displayData.SignDescList[2].Sign1),
                        " ",
                        FormatText(array[3], displayData.SignDescList[2].Sign2),
                        "  ",
                        text3,
                        " </T></B>"
                    }));
                    stringBuilder.Append("<B><T>" + FormatText(array[3], displayData.SignDescList[2].Sign3) + " </T></B>");
                }
                else if (displayData.SignDescList[2].SignCount == 4)
                {
                    stringBuilder.Append("<B><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + " " + FormatText(array[3], displayData.SignDescList[2].Sign2) + "  " + text3 + "  </T></B>");
                    stringBuilder.Append("<B><T>" + FormatText(array[3], displayData.SignDescList[2].Sign3) + " " + FormatText(array[3], displayData.SignDescList[2].Sign4) + " </T></B>");
                }
            }
            stringBuilder.Append("<C>" + Environment.NewLine + "</C>");
            // The contact block matches the page layout's, except that only one space follows the
            // telephone text. It is framed by C line breaks instead of X elements.
            if (displayData.Tel == 3 || displayData.Address == 3)
            {
                string text4 = "";
                if (displayData.Tel == 3)
                {
                    text4 = text4 + FormatText(array[1], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(displayData.TelText)) + " ";
                }
                if (displayData.Address == 3)
                {
                    text4 = text4 + FormatText(array[2], displayData.AddressText) + "  ";
                }
                stringBuilder.Append("<C>" + Environment.NewLine + "</C>");
                stringBuilder.Append("<B><T>" + text4 + "</T></B>");
                stringBuilder.Append("<C>" + Environment.NewLine + "</C>");
            }
            // When PrintDate is 2, a line is added with text between ") " and "(", followed by the
            // current time formatted HH:mm:ss (24-hour) and ToPersianDateText of today. The
            // opening tag is AN, or WU when PrintDateColor is 1.
            if (displayData.PrintDate == 2)
            {
                string text5 = "<AN>";
                if (displayData.PrintDateColor == 1)
                {
                    text5 = "<WU>";
                }
                stringBuilder.Append("<B>" + text5 + ") " + text + "(");
                stringBuilder.Append("</AN>");
                stringBuilder.Append("<T>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(DateTime.Now.ToString("HH:mm:ss")) + " " + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Utilities.DateTools.ToPersianDateText(DateTime.Today)));
                stringBuilder.Append("</T></B>");
            }
            // text is printed again in a K element whether or not the date line was added. The
            // program name and three C line breaks then end the roll.
            stringBuilder.Append("<K>" + text + "</K>");
            stringBuilder.Append("<C>" + Environment.NewLine + "</C>");
            stringBuilder.Append("<B>   " + TalveBex.AppConstants.ProgramName + "</B>");
            stringBuilder.Append("<C>" + Environment.NewLine + "</C>");
            stringBuilder.Append("<C>" + Environment.NewLine + "</C>");
            stringBuilder.Append("<C>" + Environment.NewLine + "</C>");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Builds the page-layout service slip. The fact indices are fixed: 0 number, 1 date, 2
        /// service name, 3 service count, 4 description, 5 duration, each read only under its own
        /// flag. With every flag other than 2, facts and factsItem may be empty. The caption and
        /// items requirements match BuildPageHtml's, but there is no table-name column.
        /// </summary>
        public static string BuildServiceReceipt(string dep, List<string> printItemNameList, List<string[]> items, bool print, List<string> facts, List<string> factsItem)
        {
            DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
            string text = "";
            Font[] array = new Font[5];
            StringBuilder stringBuilder = new StringBuilder();
            // The header is reached through the base class name. It is appended first for the same
            // reason as in BuildPageHtml: it fills array and text through out parameters.
            stringBuilder.Append(qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.oIutOFGUgE(print, out array, out text));
            int count = printItemNameList.Count;
            stringBuilder.Append("<WBC>" + qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W.FontStyleCss(array[4]) + "</WBC>");
            stringBuilder.Append("<Y>" + Environment.NewLine + "</Y>");
            stringBuilder.Append("<B>" + Environment.NewLine + "</B>");
            stringBuilder.Append("<W><AF>11</AF><AH>11</AH><AL>0</AL><AN>*</AN><AC>*</AC><AA>1</AA><AB>" + count.ToString() + "</AB><AT>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(dep)) + "</AT>");
            stringBuilder.Append("<AJ>" + Environment.NewLine + "</AJ></W>");
            // num goes on the number row, and num3 and num2 go on the date row's QW and Q. They
            // start at 1. FactorNumber not 2 makes num2 3 and num3 2, and FactorDate not 2 makes
            // num 3. With FactorNumber 5 and FactorDate 2, no number row is printed and the date
            // row carries QW 2 and Q 3.
            int num = 1;
            int num2 = 1;
            int num3 = 1;
            if (displayData.FactorNumber != 2)
            {
                num2 = 3;
                num3 = 2;
            }
            if (displayData.FactorDate != 2)
            {
                num = 3;
            }
            // Unlike BuildPageHtml, these spacers appear only when at least one of number or date
            // is 2. An empty block therefore gets no surrounding spacer rows.
            if (displayData.FactorNumber == 2 || displayData.FactorDate == 2)
            {
                stringBuilder.Append("<V>" + Environment.NewLine + "</V>");
            }
            if (displayData.FactorNumber == 2)
            {
                stringBuilder.Append("<K><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[0])) + "</T>");
                stringBuilder.Append("<Q>" + num.ToString() + ":</Q><R>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[0]) + "</R><S>" + Environment.NewLine + "</S></K>");
            }
            if (displayData.FactorDate == 2)
            {
                stringBuilder.Append("<J><QW>" + num3.ToString() + "</QW><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[1])) + "</T>");
                stringBuilder.Append(string.Concat(new string[]
                {
                    "<Q>",
                    num2.ToString(),
                    ":</Q><R>",
                    jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[1]),
                    "</R><S>" + Environment.NewLine + "</S></J>"
                }));
            }
            if (displayData.FactorNumber == 2 || displayData.FactorDate == 2)
            {
                stringBuilder.Append("<V>" + Environment.NewLine + "</V>");
            }
            // The service name and count rows use the same scheme. FactorServiceName takes the
            // place of FactorNumber, and FactorServiceCount takes the place of FactorDate.
            // facts[2] and facts[3] are paired with their values.
            num = 1;
            num2 = 1;
            num3 = 1;
            if (displayData.FactorServiceName != 2)
            {
                num2 = 3;
                num3 = 2;
            }
            if (displayData.FactorServiceCount != 2)
            {
                num = 3;
            }
            if (displayData.FactorServiceName == 2 || displayData.FactorServiceCount == 2)
            {
                stringBuilder.Append("<V>" + Environment.NewLine + "</V>");
            }
            if (displayData.FactorServiceName == 2)
            {
                stringBuilder.Append("<M><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[2])) + "</T>");
                stringBuilder.Append("<Q>" + num.ToString() + ":</Q><R>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[2]) + "</R><S>" + Environment.NewLine + "</S></M>");
            }
            if (displayData.FactorServiceCount == 2)
            {
                stringBuilder.Append("<BJ><QW>" + num3.ToString() + "</QW><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[3])) + "</T>");
                stringBuilder.Append(string.Concat(new string[]
                {
                    "<Q>",
                    num2.ToString(),
                    ":</Q><R>",
                    jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[3]),
                    "</R><S>" + Environment.NewLine + "</S></BJ>"
                }));
            }
            if (displayData.FactorServiceName == 2 || displayData.FactorServiceCount == 2)
            {
                stringBuilder.Append("<V>" + Environment.NewLine + "</V>");
            }
            // Column numbers follow BuildPageHtml without the table-name term. num4 therefore
            // ranges from 1 to 1 + 2 + 1 + 1 = 5, and the count column is always emitted with it.
            num = 1;
            num2 = 1;
            if (displayData.FactorRow != 2)
            {
                num2 = 2;
            }
            if (displayData.FactorProductCode != 2)
            {
                num = 2;
            }
            int num4 = 1;
            if (displayData.FactorRow != 2 && displayData.FactorProductCode != 2)
            {
                num4 += 2;
            }
            if (displayData.FactorUnit != 2)
            {
                num4++;
            }
            if (displayData.FactorCount != 2)
            {
                num4++;
            }
            // The caption row is wrapped in H instead of I, and its cells follow the same
            // exact-match rules. No service-name column exists in this layout.
            stringBuilder.Append("<H><W>2</W><W>4</W>");
            foreach (string text2 in printItemNameList)
            {
                if (text2 == "ردیف")
                {
                    if (displayData.FactorRow == 2)
                    {
                        stringBuilder.Append("<QW>" + num.ToString() + "</QW><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                    }
                }
                else if (text2 == "کد")
                {
                    if (displayData.FactorProductCode == 2)
                    {
                        stringBuilder.Append(string.Concat(new string[]
                        {
                            "<QW>",
                            num2.ToString(),
                            "</QW><T>",
                            FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)),
                            "</T>"
                        }));
                    }
                }
                else if (text2 == "تعداد")
                {
                    stringBuilder.Append("<QW>" + num4.ToString() + "</QW><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                }
                else if (text2 == "واحد")
                {
                    if (displayData.FactorUnit == 2)
                    {
                        stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                    }
                }
                else if (text2 == "شرح")
                {
                    stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                }
            }
            stringBuilder.Append("</H>");
            stringBuilder.Append("<V>" + Environment.NewLine + "</V>");
            for (int i = 0; i < items.Count; i++)
            {
                stringBuilder.Append("<X>" + Environment.NewLine + "</X>");
                for (int j = 0; j < items[0].Length; j++)
                {
                    if (printItemNameList[j] == "ردیف")
                    {
                        if (displayData.FactorRow == 2)
                        {
                            stringBuilder.Append("<J><TW>" + num.ToString() + "</TW><T>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</T></J>");
                        }
                    }
                    else if (printItemNameList[j] == "کد")
                    {
                        if (displayData.FactorProductCode == 2)
                        {
                            stringBuilder.Append("<J><TW>" + num2.ToString() + "</TW><T>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</T></J>");
                        }
                    }
                    else if (printItemNameList[j] == "تعداد")
                    {
                        stringBuilder.Append("<J><TW>" + num4.ToString() + "</TW><T>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</T></J>");
                    }
                    else if (printItemNameList[j] == "واحد")
                    {
                        if (displayData.FactorUnit == 2)
                        {
                            stringBuilder.Append("<J><T>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</T></J>");
                        }
                    }
                    else if (printItemNameList[j] == "شرح")
                    {
                        stringBuilder.Append("<J><T>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</T></J>");
                    }
                }
                stringBuilder.Append("<R>" + Environment.NewLine + "</R>");
            }
            // The duration row reads index 5 and is skipped when the value is empty or equals the
            // plain number caption. The check is short-circuited behind FactorDuration.
            if (displayData.FactorDuration == 2 && factsItem[5] != "" && factsItem[5] != "شماره")
            {
                stringBuilder.Append("<K><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[5])) + "</T><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[5])) + "</T></K>");
            }
            // The description here reads index 4. Its newlines are not flattened, unlike the other
            // three builders, so a multi-line value is passed to FormatText as it is.
            if (displayData.FactorDesc == 2 && factsItem[4] != "")
            {
                stringBuilder.Append("<I><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[4])) + "</T><T>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[4])) + "</T></I>");
            }
            if (displayData.SignDescList[2].DescEnable && displayData.SignDescList[2].Desc != "")
            {
                stringBuilder.Append("<U><T>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(displayData.SignDescList[2].Desc.Replace(Environment.NewLine, " ")) + "</T></U>");
            }
            // There is no date filler in this method. POSBEOLM is tested before PCPOS, so a dep
            // containing both takes the POSBEOLM layout. A dep containing neither puts the fixed
            // separator literal between Sign1 and Sign2 for two to four names. Counts outside 1 to
            // 4 print nothing.
            if (displayData.SignDescList[2].SignEnable)
            {
                if (dep.Contains("POSBEOLM"))
                {
                    if (displayData.SignDescList[2].SignCount == 1)
                    {
                        stringBuilder.Append("<B><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "</T></B>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 2)
                    {
                        stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "    " + FormatText(array[3], displayData.SignDescList[2].Sign2) + " </T></BD>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 3)
                    {
                        stringBuilder.Append("<X><BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "  " + FormatText(array[3], displayData.SignDescList[2].Sign2) + "  </T></BD></X>");
                        stringBuilder.Append("<X><BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign3) + " </T></BD></X>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 4)
                    {
                        stringBuilder.Append(string.Concat(new string[]
                        {
                            "<X><BD><T>",
                            FormatText(array[3], displayData.SignDescList[2].Sign1),
                            "     ",
                            FormatText(array[3], displayData.SignDescList[2].Sign2),
                            "    </T></BD></X>"
                        }));
                        stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign3) + " " + FormatText(array[3], displayData.SignDescList[2].Sign4) + " </T></BD>");
                    }
                }
                else if (dep.Contains("PCPOS"))
                {
                    if (displayData.SignDescList[2].SignCount == 1)
                    {
                        stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "</T></BD>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 2)
                    {
                        stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "    " + FormatText(array[3], displayData.SignDescList[2].Sign2) + " </T></BD>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 3)
                    {
                        stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "  " + FormatText(array[3], displayData.SignDescList[2].Sign2) + "  </T></BD>");
                        stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign3) + " </T></BD>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 4)
                    {
                        stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "     " + FormatText(array[3], displayData.SignDescList[2].Sign2) + "    </T></BD>");
                        stringBuilder.Append(string.Concat(new string[]
                        {
                            "<BD><T>",
                            FormatText(array[3], displayData.SignDescList[2].Sign3),
                            " ",
                            FormatText(array[3], displayData.SignDescList[2].Sign4),
                            " </T></BD>"
                        }));
                    }
                }
                else if (displayData.SignDescList[2].SignCount == 1)
                {
                    stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + " </T></BD>");
                }
                else if (displayData.SignDescList[2].SignCount == 2)
                {
                    stringBuilder.Append(string.Concat(new string[]
                    {
                        "<BD><T>",
                        FormatText(array[3], displayData.SignDescList[2].Sign1),
                        "   :خمار    ",
                        FormatText(array[3], displayData.SignDescList[2].Sign2),
                        " </T></BD>"
                    }));
                }
                else if (displayData.SignDescList[2].SignCount == 3)
                {
                    stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "  :خمار  " + FormatText(array[3], displayData.SignDescList[2].Sign2) + "  </T></BD>");
                    stringBuilder.Append("<BD><T> " + FormatText(array[3], displayData.SignDescList[2].Sign3) + " </T></BD>");
                }
                else if (displayData.SignDescList[2].SignCount == 4)
                {
                    stringBuilder.Append(string.Concat(new string[]
                    {
                        "<BD><T>",
                        FormatText(array[3], displayData.SignDescList[2].Sign1),
                        "     :خمار    ",
                        FormatText(array[3], displayData.SignDescList[2].Sign2),
                        " </T></BD>"
                    }));
                    stringBuilder.Append("<BD><T> " + FormatText(array[3], displayData.SignDescList[2].Sign3) + " " + FormatText(array[3], displayData.SignDescList[2].Sign4) + " </T></BD>");
                }
            }
            // The C break and the contact block here match BuildPageHtml's, with two spaces after
            // each part. The block is framed by X rows.
            stringBuilder.Append("<C>" + Environment.NewLine + "</C>");
            if (displayData.Tel == 3 || displayData.Address == 3)
            {
                string text3 = "";
                if (displayData.Tel == 3)
                {
                    text3 = text3 + FormatText(array[1], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(displayData.TelText)) + "  ";
                }
                if (displayData.Address == 3)
                {
                    text3 = text3 + FormatText(array[2], displayData.AddressText) + "  ";
                }
                stringBuilder.Append("<X><T>" + Environment.NewLine + "</T></X>");
                stringBuilder.Append("<BD>" + text3 + "   " + Environment.NewLine + " </BD>");
                stringBuilder.Append("<X><T>" + Environment.NewLine + "</T></X>");
            }
            // ATjtlvbo10 receives the text value from the header call at the start, and the Feed
            // tag is appended last.
            stringBuilder.Append(ATjtlvbo10(text));
            stringBuilder.Append("<Feed>");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Builds the roll-layout service slip from the same fact indices and flags as
        /// BuildServiceReceipt, with each fact wrapped in an IP block. It uses the roll caption
        /// literals, but its final always-printed caption differs from BuildRollHtml's. Like
        /// BuildServiceReceipt, it has no table-name column.
        /// </summary>
        public static string rxypISphNK(string dep, List<string> printItemNameList, List<string[]> items, List<string> facts, List<string> factsItem)
        {
            DisplayInfo displayData = ValdaLor.Code.Utils.DisplayData;
            // The width is handled as in BuildRollHtml. A non-integer FishWidth throws here, and a
            // width of 48 gives num 42 for the W tag and the base style.
            int num = int.Parse(displayData.FishWidth);
            num -= 6;
            string text = "";
            Font[] array = new Font[5];
            StringBuilder stringBuilder = new StringBuilder();
            stringBuilder.Append(BuildReceiptHeader(out array, out text));
            int count = printItemNameList.Count;
            stringBuilder.Append("<B><W>" + num.ToString() + "</W><AN>" + FontStyleCss(array[4], num) + "</AN>");
            stringBuilder.Append("<AJ>" + Environment.NewLine + "</AJ>");
            stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(dep)) + ": " + Environment.NewLine + "</T></B>");
            stringBuilder.Append("<C>" + Environment.NewLine + "</C>");
            // Each enabled fact (number, date, service name, service count) gets its own IP row,
            // with caption and value joined in one T element. Facts whose flag is not 2 are never
            // indexed.
            if (displayData.FactorNumber == 2)
            {
                stringBuilder.Append("<IP>");
                stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[0])) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[0]) + "</T>");
                stringBuilder.Append("<AJ>" + Environment.NewLine + "</AJ></IP>");
            }
            if (displayData.FactorDate == 2)
            {
                stringBuilder.Append("<IP>");
                stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[1])) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[1]) + "</T>");
                stringBuilder.Append("<AJ>" + Environment.NewLine + "</AJ></IP>");
            }
            if (displayData.FactorServiceName == 2)
            {
                stringBuilder.Append("<IP>");
                stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[2])) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[2]) + "</T>");
                stringBuilder.Append("<AJ>" + Environment.NewLine + "</AJ></IP>");
            }
            if (displayData.FactorServiceCount == 2)
            {
                stringBuilder.Append("<IP>");
                stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[3])) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[3]) + "</T>");
                stringBuilder.Append("<AJ>" + Environment.NewLine + "</AJ></IP>");
            }
            // The column numbers are computed as in BuildRollHtml, without the table-name term.
            // For example, row not 2 and all other flags 2 gives num3 = 2 and num4 = 1.
            int num2 = 1;
            int num3 = 1;
            if (displayData.FactorRow != 2)
            {
                num3 = 2;
            }
            if (displayData.FactorProductCode != 2)
            {
                num2 = 2;
            }
            int num4 = 1;
            if (displayData.FactorRow != 2 && displayData.FactorProductCode != 2)
            {
                num4 += 2;
            }
            if (displayData.FactorUnit != 2)
            {
                num4++;
            }
            if (displayData.FactorCount != 2)
            {
                num4++;
            }
            // The header width is fixed at 28. Captions match by exact equality, and the num4
            // caption and the final caption are always printed.
            stringBuilder.Append("<I><W>28</W>");
            foreach (string text2 in printItemNameList)
            {
                if (text2 == "ﺩﯾﻔﯾﮫ")
                {
                    if (displayData.FactorRow == 2)
                    {
                        stringBuilder.Append("<QW>" + num2.ToString() + "</QW><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                    }
                }
                else if (text2 == "ﺪﻋﺩ")
                {
                    if (displayData.FactorProductCode == 2)
                    {
                        stringBuilder.Append("<QW>" + num3.ToString() + "</QW><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                    }
                }
                else if (text2 == "رﺪﯾﻔﯾﮫ")
                {
                    stringBuilder.Append("<QW>" + num4.ToString() + "</QW><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                }
                else if (text2 == "ا﷼ﺪﻋﺩ")
                {
                    if (displayData.FactorUnit == 2)
                    {
                        stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                    }
                }
                else if (text2 == "تﺪﻋﺩ")
                {
                    stringBuilder.Append("<T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text2)) + "</T>");
                }
            }
            stringBuilder.Append("</I>");
            // Rows are read with the width of items[0], and cells pass the same checks as the
            // header. Values use font slot 4, and the QW prefixes repeat the header numbers.
            for (int i = 0; i < items.Count; i++)
            {
                stringBuilder.Append("<X>" + Environment.NewLine + "</X>");
                for (int j = 0; j < items[0].Length; j++)
                {
                    if (printItemNameList[j] == "ﺩﯾﻔﯾﮫ")
                    {
                        if (displayData.FactorRow == 2)
                        {
                            stringBuilder.Append(string.Concat(new string[]
                            {
                                "<QW>",
                                num2.ToString(),
                                "</QW><J>",
                                FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])),
                                "</J>"
                            }));
                        }
                    }
                    else if (printItemNameList[j] == "ﺪﻋﺩ")
                    {
                        if (displayData.FactorProductCode == 2)
                        {
                            stringBuilder.Append("<QW>" + num3.ToString() + "</QW><J>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</J>");
                        }
                    }
                    else if (printItemNameList[j] == "رﺪﯾﻔﯾﮫ")
                    {
                        stringBuilder.Append("<QW>" + num4.ToString() + "</QW><J>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</J>");
                    }
                    else if (printItemNameList[j] == "ا﷼ﺪﻋﺩ")
                    {
                        if (displayData.FactorUnit == 2)
                        {
                            stringBuilder.Append("<J>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</J>");
                        }
                    }
                    else if (printItemNameList[j] == "تﺪﻋﺩ")
                    {
                        stringBuilder.Append("<J>" + FormatText(array[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j])) + "</J>");
                    }
                }
                stringBuilder.Append("<R>" + Environment.NewLine + "</R>");
            }
            // The duration row compares index 5 against yet another literal, distinct from the one
            // in each other builder. The caption and value are split by an AP colon.
            if (displayData.FactorDuration == 2 && factsItem[5] != "" && factsItem[5] != "امش")
            {
                stringBuilder.Append("<IP><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[5])) + "</T><AP>:</AP><S>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[5])) + "</S><AJ>" + Environment.NewLine + "</AJ></IP>");
            }
            // Unlike BuildServiceReceipt, this description value is flattened to one line. It is
            // not passed through FormatText.
            if (displayData.FactorDesc == 2 && factsItem[4] != "")
            {
                stringBuilder.Append("<IP><T>" + FormatText(array[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(facts[4])) + "</T><AP>:</AP><S>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(factsItem[4].Replace(Environment.NewLine, " ")) + "</S><AJ>" + Environment.NewLine + "</AJ></IP>");
            }
            if (displayData.SignDescList[2].DescEnable && displayData.SignDescList[2].Desc != "")
            {
                stringBuilder.Append("<IP><T>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(displayData.SignDescList[2].Desc.Replace(Environment.NewLine, " ")) + "</T></IP>");
            }
            // The branching matches BuildServiceReceipt's. In the POSBEOLM branch, names go in B
            // elements, except that the Sign3 and Sign4 line for four names is wrapped in BD.
            if (displayData.SignDescList[2].SignEnable)
            {
                if (dep.Contains("POSBEOLM"))
                {
                    if (displayData.SignDescList[2].SignCount == 1)
                    {
                        stringBuilder.Append("<B><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "</T></B>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 2)
                    {
                        stringBuilder.Append("<B><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "    " + FormatText(array[3], displayData.SignDescList[2].Sign2) + " </T></B>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 3)
                    {
                        stringBuilder.Append("<B><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "  " + FormatText(array[3], displayData.SignDescList[2].Sign2) + "  </T></B>");
                        stringBuilder.Append("<B><T>" + FormatText(array[3], displayData.SignDescList[2].Sign3) + " </T></B>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 4)
                    {
                        stringBuilder.Append("<B><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "     " + FormatText(array[3], displayData.SignDescList[2].Sign2) + "    </T></B>");
                        stringBuilder.Append(string.Concat(new string[]
                        {
                            "<BD><T>",
                            FormatText(array[3], displayData.SignDescList[2].Sign3),
                            " ",
                            FormatText(array[3], displayData.SignDescList[2].Sign4),
                            " </T></BD>"
                        }));
                    }
                }
                else if (dep.Contains("PCPOS"))
                {
                    if (displayData.SignDescList[2].SignCount == 1)
                    {
                        stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "</T></BD>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 2)
                    {
                        stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "    " + FormatText(array[3], displayData.SignDescList[2].Sign2) + " </T></BD>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 3)
                    {
                        stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "  " + FormatText(array[3], displayData.SignDescList[2].Sign2) + "  </T></BD>");
                        stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign3) + " </T></BD>");
                    }
                    else if (displayData.SignDescList[2].SignCount == 4)
                    {
                        stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "     " + FormatText(array[3], displayData.SignDescList[2].Sign2) + "    </T></BD>");
                        stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign3) + " " + FormatText(array[3], displayData.SignDescList[2].Sign4) + " </T></BD>");
                    }
                }
                else if (displayData.SignDescList[2].SignCount == 1)
                {
                    stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + " </T></BD>");
                }
                else if (displayData.SignDescList[2].SignCount == 2)
                {
                    stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "   :خمار    " + FormatText(array[3], displayData.SignDescList[2].Sign2) + " </T></BD>");
                }
                else if (displayData.SignDescList[2].SignCount == 3)
                {
                    stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "  :خمار  " + FormatText(array[3], displayData.SignDescList[2].Sign2) + "  </T></BD>");
                    stringBuilder.Append("<BD><T> " + FormatText(array[3], displayData.SignDescList[2].Sign3) + " </T></BD>");
                }
                else if (displayData.SignDescList[2].SignCount == 4)
                {
                    stringBuilder.Append("<BD><T>" + FormatText(array[3], displayData.SignDescList[2].Sign1) + "     :خمار    " + FormatText(array[3], displayData.SignDescList[2].Sign2) + " </T></BD>");
                    stringBuilder.Append("<BD><T> " + FormatText(array[3], displayData.SignDescList[2].Sign3) + " " + FormatText(array[3], displayData.SignDescList[2].Sign4) + " </T></BD>");
                }
            }
            stringBuilder.Append("<C>" + Environment.NewLine + "</C>");
            if (displayData.Tel == 3 || displayData.Address == 3)
            {
                string text3 = "";
                if (displayData.Tel == 3)
                {
                    text3 = text3 + FormatText(array[1], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(displayData.TelText)) + "  ";
                }
                if (displayData.Address == 3)
                {
                    text3 = text3 + FormatText(array[2], displayData.AddressText) + "  ";
                }
                stringBuilder.Append("<X><T>" + Environment.NewLine + "</T></X>");
                stringBuilder.Append("<BD>" + text3 + "   " + Environment.NewLine + " </BD>");
                stringBuilder.Append("<X><T>" + Environment.NewLine + "</T></X>");
            }
            // The date line is built as in BuildRollHtml. It shows text between ") " and "(",
            // followed by the HH:mm:ss time and today's ToPersianDateText, opened with AN or WU.
            if (displayData.PrintDate == 2)
            {
                string text4 = "<AN>";
                if (displayData.PrintDateColor == 1)
                {
                    text4 = "<WU>";
                }
                stringBuilder.Append("<B>" + text4 + ") " + text + "(");
                stringBuilder.Append("</AN>");
                stringBuilder.Append("<T>" + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(DateTime.Now.ToString("HH:mm:ss")) + " " + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Utilities.DateTools.ToPersianDateText(DateTime.Today)));
                stringBuilder.Append("</T></B>");
            }
            // text is printed once more in B and T whatever PrintDate is. The program name and
            // three C line breaks follow and end the roll.
            stringBuilder.Append("<B><T>" + text + "</T></B>");
            stringBuilder.Append("<IT>");
            stringBuilder.Append("<B>   " + TalveBex.AppConstants.ProgramName + "</B>");
            stringBuilder.Append("<C>" + Environment.NewLine + "</C>");
            stringBuilder.Append("<C>" + Environment.NewLine + "</C>");
            stringBuilder.Append("<C>" + Environment.NewLine + "</C>");
            return stringBuilder.ToString();
        }

        /// <summary>
        /// The constructor body is empty. Every builder is static, so callers do not need an
        /// instance.
        /// </summary>
        public WarehousePrintHtml()
        {
        }
    }
}
