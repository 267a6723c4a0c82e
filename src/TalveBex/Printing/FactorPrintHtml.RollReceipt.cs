/*
 * Builds one receipt as a markup string from a cash number, a list of column names, item rows, two
 * parallel label and value lists, and ready-made QR markup. The switches come from the display
 * settings in ValdaLor.Code.Utils.DisplayData. Most of them turn a part on when they equal 2.
 * FactorRoll 5, 6 or 7 picks which set of variant columns and totals is used.
 * PrintBase.BuildReceiptHeader supplies the fonts and the FishLine separator. The parts are then
 * appended in a fixed order: title block, item table header, item rows, optional summary row,
 * totals, debtor rows, description, signatures, contact line, print date and closing markup.
 * ColumnWidthA and ColumnWidthB count the hidden columns, so that the spanning cells stay in line
 * with the cells that are actually written.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using Strings = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB;
using TextUtil = jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6;
using PrintBase = qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W;
using PrintSettings = TalveBex.ProductInfo;

namespace TalveBex.Printing
{
    // 小票打印
    internal partial class FactorPrintHtml : PrintBase
    {
        /// <summary>
        /// Returns the whole receipt markup. CellValueList is indexed up to 14 on every call,
        /// because the column-span tests read entries 11 and 14. CellNameList is indexed up to 6 on
        /// every call. RowNameList must hold one name for each position of the item arrays. Every
        /// row of ItemList is read with the length of the first row. display.SignDescList must hold
        /// at least two entries, since entry 1 is read unconditionally. An empty ItemList writes no
        /// item rows and never touches ItemList[0].
        /// </summary>
        public static string OUKSJvUgYL(string CashNO, List<string> RowNameList, List<string[]> ItemList, List<string> CellNameList, List<string> CellValueList, string QRCodeContent)
        {
            // The settings object is held as display. Several checks below read
            // ValdaLor.Code.Utils.DisplayData again directly instead of display.
            ValdaLor.Code.DisplayInfo display = ValdaLor.Code.Utils.DisplayData;
            // FishWidth is stored as text. int.Parse throws FormatException when it is not an
            // integer and OverflowException when it is out of range for int.
            int intPageWidth = int.Parse(display.FishWidth);

            // The width is cut by 6 before any use. For example, FishWidth "80" becomes 74. That
            // 74 is written into the page style and also scales the digital signature spacing
            // further down (74 * 0.4 = 29.6).
            intPageWidth -= 6;

            // These initial values are replaced through the out parameters of BuildReceiptHeader.
            // Later steps read fonts[1] for the phone, fonts[2] for the address, fonts[3] for
            // labels and totals, and fonts[4] for item cells.
            string FishLine = "";
            Font[] fonts = new Font[5];
            StringBuilder sb = new StringBuilder();

            // BuildReceiptHeader must run first because it fills both fonts and FishLine, which every
            // later step reads. Its return value opens the markup, so nothing may be appended
            // before it.
            sb.Append(PrintBase.BuildReceiptHeader(out fonts, out FishLine));

            // The reduced page width is written into the markup here, together with a value
            // FontStyleCss derives from the item font and that width.
            sb.Append(Strings.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136503941) + intPageWidth.ToString() + Strings.rZjvg2FBcFa(~1436077993 ^ -1436027282) + PrintBase.FontStyleCss(fonts[4], intPageWidth) + Strings.rZjvg2FBcFa(-1915102089 ^ -1915133435));
            // Fixed markup that opens the title block. It carries no data, and the title text from
            // CashNO follows it.
            sb.Append(Strings.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596545096));
            // CashNO is passed through HtmlEncode before being rendered with the title font. The
            // same CashNO is checked again in the signature block.
            sb.Append(Strings.rZjvg2FBcFa(-777899477 ^ -777273529) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(CashNO)) + Strings.rZjvg2FBcFa(1590776606 ^ 1590816396));
            // Closes the CashNO part of the title block. The next fragment opens the part that
            // holds the optional number and date rows.
            sb.Append(Strings.rZjvg2FBcFa(247937210 ^ 247957100));
            sb.Append(Strings.rZjvg2FBcFa(980341013 ^ 980316075));

            // The row built from entry 0 appears only when FactorNumber is 2. Its label goes
            // through FormatText with the title font. Its value is appended after it, HtmlEncoded
            // but without FormatText, so the value carries no font of its own.
            if (display.FactorNumber == 2)
            {
                sb.Append(Strings.rZjvg2FBcFa(1549181892 ^ 1549147514));
                sb.Append(Strings.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823887868) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(CellNameList[0])) + TextUtil.HtmlEncode(CellValueList[0]) + Strings.rZjvg2FBcFa(~1436077993 ^ -1436054076));
                sb.Append(Strings.rZjvg2FBcFa(247937210 ^ 247957100));
            }

            // Same pattern as the number row, built from entry 1 and switched by FactorDate.
            if (display.FactorDate == 2)
            {
                sb.Append(Strings.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219975382));
                sb.Append(Strings.rZjvg2FBcFa(1198137904 ^ 1197715352) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(CellNameList[1])) + TextUtil.HtmlEncode(CellValueList[1]) + Strings.rZjvg2FBcFa(-1719753468 ^ -1719789418));
                sb.Append(Strings.rZjvg2FBcFa(1994744645 ^ 1994775955));
            }

            // The row for entry 2 has no switch and is written on every call. Its label and value
            // are handled the same way as in the number and date rows.
            sb.Append(Strings.rZjvg2FBcFa(-226477188 << 6 ^ -1609670186));
            sb.Append(Strings.rZjvg2FBcFa(~-967980411 ^ 968002500));
            sb.Append(Strings.rZjvg2FBcFa(667024832 ^ 854086197 ^ 354427485) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(CellNameList[2])) + TextUtil.HtmlEncode(CellValueList[2]) + Strings.rZjvg2FBcFa(-1303784569 ^ -1303810539));
            sb.Append(Strings.rZjvg2FBcFa(170044174 ^ 170005976));

            // ColumnWidthA is the span of the cell written by the three-name branch in the header
            // and row loops. It starts at 1 and grows for each optional column that is left out,
            // so that this cell fills their space. Example: FactorRow and FactorProductCode are
            // not 2, every other switch is 2, and no BpTtkcsBWw test below is true. The span is
            // then 1 + 1 + 1 = 3.
            int ColumnWidthA = 1;

            // Each test here is the exact negation of the test that writes the matching header
            // cell and item cell. A column is therefore counted exactly when its cells are left
            // out.
            if (display.FactorRow != 2)
                ColumnWidthA += 1;

            if (display.FactorProductCode != 2)
                ColumnWidthA += 1;

            if (display.FactorCount != 2)
                ColumnWidthA += 1;

            if (display.FactorUnit != 2)
                ColumnWidthA += 1;

            if (display.FactorAmountFi != 2)
                ColumnWidthA += 1;

            // The column paired with FactorStartTime counts as hidden when its switch is not 2. It
            // also counts as hidden when TextUtil.BpTtkcsBWw is true for both CellValueList[11]
            // and CellValueList[14]. That is the negation of the condition that shows this column
            // in the header and row loops.
            if (display.FactorStartTime != 2 || (TextUtil.BpTtkcsBWw(CellValueList[11]) && TextUtil.BpTtkcsBWw(CellValueList[14])))
                ColumnWidthA += 1;

            // Mirrors the condition on the TaxText column, which is shown only when
            // FactorServiceFi is 2 and BpTtkcsBWw is false for CellValueList[14].
            if (display.FactorServiceFi != 2 || TextUtil.BpTtkcsBWw(CellValueList[14]))
                ColumnWidthA += 1;

            // Only the variant chosen by FactorRoll is considered. Each variant switch governs two
            // columns: the one whose name test also requires that FactorRoll value, and the shared
            // column whose content also depends on FactorRoll. Hiding the variant therefore adds
            // 2. For any FactorRoll other than 5, 6 or 7, nothing is added.
            if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
            {
                if (display.FactorEndTime != 2 || TextUtil.BpTtkcsBWw(CellValueList[11]))
                    ColumnWidthA += 2;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
            {
                if (display.DiscountUnit != 2 || TextUtil.BpTtkcsBWw(CellValueList[11]))
                    ColumnWidthA += 2;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
            {
                if (display.ShopPrice != 2 || TextUtil.BpTtkcsBWw(CellValueList[11]))
                    ColumnWidthA += 2;
            }

            // Opens the header row. Header cells come out in RowNameList order. A name that
            // matches none of the branches produces no cell.
            sb.Append(Strings.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899203398));
            foreach (string SN in RowNameList)
            {
                // Names are compared with string ==, which is an ordinal, case-sensitive match.
                // The test order matters, because the first matching branch wins.
                if (SN == Strings.rZjvg2FBcFa(346546972 ^ 346538038))
                {
                    if (display.FactorRow == 2)
                        sb.Append(Strings.rZjvg2FBcFa(-1416365556 ^ -1415940158) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(SN)) + Strings.rZjvg2FBcFa(~104558742 ^ -104582405));
                }
                else if (SN == Strings.rZjvg2FBcFa(1549181892 ^ 1549179198))
                {
                    if (display.FactorProductCode == 2)
                        sb.Append(Strings.rZjvg2FBcFa(-1719753468 ^ -1720243442) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(SN)) + Strings.rZjvg2FBcFa(-1416365556 ^ -1416411234));
                }
                else if (SN == Strings.rZjvg2FBcFa(-1681968941 ^ -1681979251) || SN == Strings.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2124412893) || SN == Strings.rZjvg2FBcFa(408332891 >> 2 ^ 102138462))
                {
                    // The spanning cell has no switch. It is written for any of its three names,
                    // with ColumnWidthA as its span.
                    sb.Append(Strings.rZjvg2FBcFa(1549181892 ^ 1549783540) + ColumnWidthA.ToString() + Strings.rZjvg2FBcFa(960989332 ^ 961414900) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(SN)) + Strings.rZjvg2FBcFa(423162119 << 6 ^ 1312619602));
                }
                else if (SN == Strings.rZjvg2FBcFa(-1303784569 ^ -1303778545))
                {
                    if (display.FactorCount == 2)
                        sb.Append(Strings.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099928021) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(SN)) + Strings.rZjvg2FBcFa(312821437 ^ 312867631));
                }
                else if (SN == Strings.rZjvg2FBcFa(1927249465 ^ 1927235247))
                {
                    if (display.FactorUnit == 2)
                        sb.Append(Strings.rZjvg2FBcFa(-1367278326 ^ -1366947926) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(SN)) + Strings.rZjvg2FBcFa(1933921780 << 4 ^ 877945554));
                }
                else if (SN == Strings.rZjvg2FBcFa(-1635851588 ^ -1635853890))
                {
                    if (display.FactorAmountFi == 2)
                        sb.Append(Strings.rZjvg2FBcFa(1462897363 ^ 1463087219) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(SN)) + Strings.rZjvg2FBcFa(541223761 ^ 541251267));
                }
                else if (SN == Strings.rZjvg2FBcFa(247937210 ^ 247922774))
                {
                    // Shown only when the switch is 2 and at least one of CellValueList[11] and
                    // CellValueList[14] is not BpTtkcsBWw-true. This is the counterpart of the
                    // span test for this column.
                    if (display.FactorStartTime == 2 && (!TextUtil.BpTtkcsBWw(CellValueList[11]) || !TextUtil.BpTtkcsBWw(CellValueList[14])))
                        sb.Append(Strings.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133483416) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(SN)) + Strings.rZjvg2FBcFa(275406766 ^ 275440188));
                }
                else if (SN == Strings.rZjvg2FBcFa(346546972 ^ 346545122) && ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                {
                    // Reached only when FactorRoll is 5, because the name test also checks
                    // FactorRoll. When the name matches but FactorRoll differs, the remaining
                    // else-if branches are tried instead.
                    if (display.FactorEndTime == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                        sb.Append(Strings.rZjvg2FBcFa(~1037563468 ^ -1037110509) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(SN)) + Strings.rZjvg2FBcFa(-877601422 ^ -877633312));
                }
                else if (SN == Strings.rZjvg2FBcFa(-1635851588 ^ -1635853898) && ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                {
                    if (display.DiscountUnit == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                        sb.Append(Strings.rZjvg2FBcFa(1290231178 ^ 1289856810) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(SN)) + Strings.rZjvg2FBcFa(75937559 ^ 75893381));
                }
                else if (SN == Strings.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632391824) && ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                {
                    if (display.ShopPrice == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                        sb.Append(Strings.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -665961647) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(SN)) + Strings.rZjvg2FBcFa(1079162343 ^ 1079117941));
                }
                else if (SN == Strings.rZjvg2FBcFa(1745344209 ^ 1745350119))
                {
                    // The shared column follows whichever variant FactorRoll selects. For
                    // FactorRoll 7 the three checks are folded into one condition. For other
                    // FactorRoll values this column gets no cell.
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                    {
                        if (display.FactorEndTime == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                            sb.Append(Strings.rZjvg2FBcFa(247937210 ^ 247579162) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(SN)) + Strings.rZjvg2FBcFa(-846120889 >> 5 ^ -26463152));
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                    {
                        if (display.DiscountUnit == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                            sb.Append(Strings.rZjvg2FBcFa(170044174 ^ 170152366) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(SN)) + Strings.rZjvg2FBcFa(-1719753468 ^ -1719789418));
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7 && display.ShopPrice == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                    {
                        sb.Append(Strings.rZjvg2FBcFa(-253919207 ^ -254051655) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(SN)) + Strings.rZjvg2FBcFa(1307431465 ^ 1307406267));
                    }
                }
                else if (SN == ValdaLor.Code.Utils.DisplayData.TaxText)
                {
                    // The name this branch compares against is DisplayData.TaxText, read at run
                    // time. Because this test comes after the fixed-name tests, a TaxText equal to
                    // one of those names is caught by the earlier branch instead.
                    if (display.FactorServiceFi == 2 && !TextUtil.BpTtkcsBWw(CellValueList[14]))
                        sb.Append(Strings.rZjvg2FBcFa(176979950 >> 5 ^ 5413215) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(SN)) + Strings.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898111318));
                }
                else if (SN == Strings.rZjvg2FBcFa(1198137904 ^ 1198135652))
                {
                    // This last column has no switch and always gets a header cell when its name
                    // appears.
                    sb.Append(Strings.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596922970) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(SN)) + Strings.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878309778));
                }
            }
            // Closes the header row. Item rows follow with the same branch order and conditions,
            // so each row has the same cells as the header.
            sb.Append(Strings.rZjvg2FBcFa(-253919207 ^ -253935921));

            // Each row uses ItemList[rowIndex][colIndex] as the cell text, in fonts[4], and looks
            // up the column's name in RowNameList by colIndex. The inner bound is the length of
            // the first row, so every row and RowNameList must be at least that long.
            for (int rowIndex = 0; rowIndex < ItemList.Count; rowIndex++)
            {
                sb.Append(Strings.rZjvg2FBcFa(-1877390468 ^ -1877346878));
                for (int colIndex = 0; colIndex < ItemList[0].Length; colIndex++)
                {
                    // Same branch sequence as the header loop. Only the font (fonts[4]) and the
                    // text source differ, so a change to any condition here must be made in the
                    // header loop as well.
                    if (RowNameList[colIndex] == Strings.rZjvg2FBcFa(-102519951 ^ -102528933))
                    {
                        if (display.FactorRow == 2)
                            sb.Append(Strings.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355423573) + PrintBase.FormatText(fonts[4], TextUtil.HtmlEncode(ItemList[rowIndex][colIndex])) + Strings.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898111318));
                    }
                    else if (RowNameList[colIndex] == Strings.rZjvg2FBcFa(1198137904 ^ 1198135498))
                    {
                        if (display.FactorProductCode == 2)
                            sb.Append(Strings.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808339238) + PrintBase.FormatText(fonts[4], TextUtil.HtmlEncode(ItemList[rowIndex][colIndex])) + Strings.rZjvg2FBcFa(948062718 ^ 948106348));
                    }
                    else if (RowNameList[colIndex] == Strings.rZjvg2FBcFa(144235526 ^ 144237656) || RowNameList[colIndex] == Strings.rZjvg2FBcFa(-964567666 ^ -964144184) || RowNameList[colIndex] == Strings.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347184862))
                    {
                        // The spanning item cell uses the same ColumnWidthA as the header cell, so
                        // the two rows stay aligned.
                        sb.Append(Strings.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853398612) + ColumnWidthA.ToString() + Strings.rZjvg2FBcFa(1307431465 ^ 1307406213) + PrintBase.FormatText(fonts[4], TextUtil.HtmlEncode(ItemList[rowIndex][colIndex])) + Strings.rZjvg2FBcFa(-954350404 ^ -954369746));
                    }
                    else if (RowNameList[colIndex] == Strings.rZjvg2FBcFa(176979950 >> 5 ^ 5528439))
                    {
                        if (display.FactorCount == 2)
                            sb.Append(Strings.rZjvg2FBcFa(1475742669 ^ 1475408237) + PrintBase.FormatText(fonts[4], TextUtil.HtmlEncode(ItemList[rowIndex][colIndex])) + Strings.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801647682));
                    }
                    else if (RowNameList[colIndex] == Strings.rZjvg2FBcFa(-1303784569 ^ -1303778543))
                    {
                        if (display.FactorUnit == 2)
                            sb.Append(Strings.rZjvg2FBcFa(275406766 ^ 275555598) + PrintBase.FormatText(fonts[4], TextUtil.HtmlEncode(ItemList[rowIndex][colIndex])) + Strings.rZjvg2FBcFa(-1416365556 ^ -1416411234));
                    }
                    else if (RowNameList[colIndex] == Strings.rZjvg2FBcFa(994147409 ^ 994133843))
                    {
                        if (display.FactorAmountFi == 2)
                            sb.Append(Strings.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345646585) + PrintBase.FormatText(fonts[4], TextUtil.HtmlEncode(ItemList[rowIndex][colIndex])) + Strings.rZjvg2FBcFa(1927249465 ^ 1927267243));
                    }
                    else if (RowNameList[colIndex] == Strings.rZjvg2FBcFa(-1967434004 ^ -1967428096))
                    {
                        if (display.FactorStartTime == 2 && (!TextUtil.BpTtkcsBWw(CellValueList[11]) || !TextUtil.BpTtkcsBWw(CellValueList[14])))
                            sb.Append(Strings.rZjvg2FBcFa(-102519951 ^ -102411823) + PrintBase.FormatText(fonts[4], TextUtil.HtmlEncode(ItemList[rowIndex][colIndex])) + Strings.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050955218));
                    }
                    else if (RowNameList[colIndex] == Strings.rZjvg2FBcFa(~-1613724798 ^ 1613710467) && ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                    {
                        if (display.FactorEndTime == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                            sb.Append(Strings.rZjvg2FBcFa(1330167568 >> 3 ^ 166718786) + PrintBase.FormatText(fonts[4], TextUtil.HtmlEncode(ItemList[rowIndex][colIndex])) + Strings.rZjvg2FBcFa(811457094 >> 6 ^ 12700411));
                    }
                    else if (RowNameList[colIndex] == Strings.rZjvg2FBcFa(~-1070040343 ^ 1070054940) && ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                    {
                        if (display.DiscountUnit == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                            sb.Append(Strings.rZjvg2FBcFa(1088587136 ^ 1088716576) + PrintBase.FormatText(fonts[4], TextUtil.HtmlEncode(ItemList[rowIndex][colIndex])) + Strings.rZjvg2FBcFa(~-1613724798 ^ 1613742575));
                    }
                    else if (RowNameList[colIndex] == Strings.rZjvg2FBcFa(-181260811 ^ -181266709) && ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                    {
                        if (display.ShopPrice == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                            sb.Append(Strings.rZjvg2FBcFa(1057651064 ^ 1057784792) + PrintBase.FormatText(fonts[4], TextUtil.HtmlEncode(ItemList[rowIndex][colIndex])) + Strings.rZjvg2FBcFa(-1444247061 << 5 ^ 1028751602));
                    }
                    else if (RowNameList[colIndex] == Strings.rZjvg2FBcFa(-1895174612 >> 5 ^ -59214777))
                    {
                        // Mirrors the shared-column logic of the header. For FactorRoll 7 the
                        // three checks are again folded into one condition.
                        if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                        {
                            if (display.FactorEndTime == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                                sb.Append(Strings.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808339238) + PrintBase.FormatText(fonts[4], TextUtil.HtmlEncode(ItemList[rowIndex][colIndex])) + Strings.rZjvg2FBcFa(2141036344 ^ 2141004458));
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                        {
                            if (display.DiscountUnit == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                                sb.Append(Strings.rZjvg2FBcFa(491565248 ^ 491407968) + PrintBase.FormatText(fonts[4], TextUtil.HtmlEncode(ItemList[rowIndex][colIndex])) + Strings.rZjvg2FBcFa(-351655097 ^ -351627563));
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7 && display.ShopPrice == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                        {
                            sb.Append(Strings.rZjvg2FBcFa(408332891 >> 2 ^ 101929014) + PrintBase.FormatText(fonts[4], TextUtil.HtmlEncode(ItemList[rowIndex][colIndex])) + Strings.rZjvg2FBcFa(464622313 ^ 464596859));
                        }
                    }
                    else if (RowNameList[colIndex] == ValdaLor.Code.Utils.DisplayData.TaxText)
                    {
                        if (display.FactorServiceFi == 2 && !TextUtil.BpTtkcsBWw(CellValueList[14]))
                            sb.Append(Strings.rZjvg2FBcFa(-1548764280 ^ -1549188824) + PrintBase.FormatText(fonts[4], TextUtil.HtmlEncode(ItemList[rowIndex][colIndex])) + Strings.rZjvg2FBcFa(~-1613724798 ^ 1613742575));
                    }
                    else if (RowNameList[colIndex] == Strings.rZjvg2FBcFa(1448029553 ^ 1448023589))
                    {
                        sb.Append(Strings.rZjvg2FBcFa(~-1544833299 ^ 1544729522) + PrintBase.FormatText(fonts[4], TextUtil.HtmlEncode(ItemList[rowIndex][colIndex])) + Strings.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114925972));
                    }
                }
                // Closes the current item row.
                sb.Append(Strings.rZjvg2FBcFa(-1303784569 ^ -1303810735));
            }

            // The summary row is written when any of these holds: entry 4 or 5 is not
            // BpTtkcsBWw-true, the duration total is shown, the service total is shown, or the
            // active variant total is shown. Entries 4 and 5 are written as separate rows after
            // the summary, yet they still cause the summary row to appear.
            bool hasSummaryRow = false;

            if (!TextUtil.BpTtkcsBWw(CellValueList[4])) hasSummaryRow = true;
            if (!TextUtil.BpTtkcsBWw(CellValueList[5])) hasSummaryRow = true;
            if (display.FactorCount == 2 && display.FactorDuration == 2 && !TextUtil.BpTtkcsBWw(CellValueList[9])) hasSummaryRow = true;
            if (display.FactorServiceFi == 2 && !TextUtil.BpTtkcsBWw(CellValueList[14]))
                hasSummaryRow = true;
            if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
            {
                if (display.FactorEndTime == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                    hasSummaryRow = true;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
            {
                if (display.DiscountUnit == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                    hasSummaryRow = true;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7 && display.ShopPrice == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
            {
                hasSummaryRow = true;
            }

            if (hasSummaryRow)
            {
                // ColumnWidthB is the span of the summary label cell. It starts at 3. When the
                // duration cell (entry 9) will not be shown, FactorRoll adds 3 for 5, or 4 for 6
                // and 7. Otherwise one is added for each hidden unit or amount column, and for
                // FactorRoll 6 or 7 one more when the variant is hidden.
                int ColumnWidthB = 3;

                if (display.FactorCount != 2 || display.FactorDuration != 2 || TextUtil.BpTtkcsBWw(CellValueList[9]))
                {
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                        ColumnWidthB += 3;
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                        ColumnWidthB += 4;
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                        ColumnWidthB += 4;
                }
                else
                {
                    if (display.FactorUnit != 2)
                        ColumnWidthB += 1;

                    if (display.FactorAmountFi != 2)
                        ColumnWidthB += 1;

                    // In this path a hidden variant for FactorRoll 6 or 7 adds 1 here, and the
                    // variant test further down adds another 1.
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                    {
                        if (display.DiscountUnit != 2 || TextUtil.BpTtkcsBWw(CellValueList[11]))
                            ColumnWidthB += 1;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                    {
                        if (display.ShopPrice != 2 || TextUtil.BpTtkcsBWw(CellValueList[11]))
                            ColumnWidthB += 1;
                    }
                }

                // Same hidden-column tests as for ColumnWidthA. Example: FactorCount 2,
                // FactorDuration 1 and FactorRoll 5 give 3 + 3 = 6. FactorStartTime 2 with entry
                // 11 not BpTtkcsBWw-true adds nothing. FactorServiceFi 1 adds 1, giving 7.
                // FactorEndTime 1 adds 2, giving 9.
                if (display.FactorStartTime != 2 || (TextUtil.BpTtkcsBWw(CellValueList[11]) && TextUtil.BpTtkcsBWw(CellValueList[14])))
                    ColumnWidthB += 1;

                if (display.FactorServiceFi != 2 || TextUtil.BpTtkcsBWw(CellValueList[14]))
                    ColumnWidthB += 1;

                // Unlike ColumnWidthA, a hidden variant adds 2 only for FactorRoll 5. For 6 and 7
                // it adds 1.
                if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                {
                    if (display.FactorEndTime != 2 || TextUtil.BpTtkcsBWw(CellValueList[11]))
                        ColumnWidthB += 2;
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                {
                    if (display.DiscountUnit != 2 || TextUtil.BpTtkcsBWw(CellValueList[11]))
                        ColumnWidthB += 1;
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                {
                    if (display.ShopPrice != 2 || TextUtil.BpTtkcsBWw(CellValueList[11]))
                        ColumnWidthB += 1;
                }

                // Opens the summary row. The label cell spans ColumnWidthB columns.
                sb.Append(Strings.rZjvg2FBcFa(1198137904 ^ 1198169230));
                // The label comes from CellNameList[3] and is passed to FormatText without
                // HtmlEncode, unlike most other names in this method.
                sb.Append(Strings.rZjvg2FBcFa(270083595 ^ 269505595) + ColumnWidthB.ToString() + Strings.rZjvg2FBcFa(1198137904 ^ 1197714512) + PrintBase.FormatText(fonts[3], CellNameList[3]) + Strings.rZjvg2FBcFa(-2098359381 ^ -2098385351));

                // The duration total comes from entry 9 and uses HtmlEncodeNoWrap. Filler
                // fragments are then chosen from how many of the remaining columns are shown.
                if (display.FactorCount == 2 && display.FactorDuration == 2 && !TextUtil.BpTtkcsBWw(CellValueList[9]))
                {
                    sb.Append(Strings.rZjvg2FBcFa(1549181892 ^ 1548769636) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncodeNoWrap(CellValueList[9])) + Strings.rZjvg2FBcFa(1330167568 >> 3 ^ 166308464));

                    // For FactorRoll 5, one fragment is used when both the unit and amount columns
                    // are on, and another when exactly one of them is on. When neither is on,
                    // nothing is added.
                    if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                    {
                        if (display.FactorUnit == 2 && display.FactorAmountFi == 2)
                            sb.Append(Strings.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133142342));
                        else if (display.FactorUnit == 2 || display.FactorAmountFi == 2)
                            sb.Append(Strings.rZjvg2FBcFa(-351655097 ^ -352082555));
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                    {
                        // Checked from most to fewest columns shown: all three, then any two, then
                        // at least one. In the last test DiscountUnit alone counts, without the
                        // CellValueList[11] check the other tests use.
                        if (display.FactorUnit == 2 && display.FactorAmountFi == 2 && display.DiscountUnit == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                        {
                            sb.Append(Strings.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050368686));
                        }
                        else if (display.FactorUnit == 2 && display.FactorAmountFi == 2
                            || (display.FactorUnit == 2 && display.DiscountUnit == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                            || (display.FactorAmountFi == 2 && display.DiscountUnit == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11])))
                        {
                            sb.Append(Strings.rZjvg2FBcFa(464622313 ^ 465050775));
                        }
                        else if (display.FactorUnit == 2 || display.FactorAmountFi == 2 || display.DiscountUnit == 2)
                        {
                            sb.Append(Strings.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899674426));
                        }
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7)
                    {
                        // Same three-tier choice as FactorRoll 6, with ShopPrice in place of
                        // DiscountUnit.
                        if (display.FactorUnit == 2 && display.FactorAmountFi == 2 && display.ShopPrice == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                        {
                            sb.Append(Strings.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2058331926));
                        }
                        else if (display.FactorUnit == 2 && display.FactorAmountFi == 2
                            || (display.FactorUnit == 2 && display.ShopPrice == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                            || (display.FactorAmountFi == 2 && display.ShopPrice == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11])))
                        {
                            sb.Append(Strings.rZjvg2FBcFa(1804126683 ^ 1803634597));
                        }
                        else if (display.FactorUnit == 2 || display.FactorAmountFi == 2 || display.ShopPrice == 2)
                        {
                            sb.Append(Strings.rZjvg2FBcFa(-1681968941 ^ -1682522607));
                        }
                    }
                }

                // The start-time total uses entry 10, under the same condition that shows the
                // start-time column.
                if (display.FactorStartTime == 2)
                {
                    if (!TextUtil.BpTtkcsBWw(CellValueList[11]) || !TextUtil.BpTtkcsBWw(CellValueList[14]))
                    {
                        sb.Append(Strings.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632768818) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncodeNoWrap(CellValueList[10])) + Strings.rZjvg2FBcFa(-872298405 ^ -872319543));
                    }
                }

                // FactorRoll 5 writes two cells, from entries 11 and 13, matching its two governed
                // columns. FactorRoll 6 and 7 write one cell, from entry 13.
                if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 5)
                {
                    if (display.FactorEndTime == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                    {
                        sb.Append(Strings.rZjvg2FBcFa(1933921780 << 4 ^ 877798880) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncodeNoWrap(CellValueList[11])) + Strings.rZjvg2FBcFa(-253919207 ^ -253936245));
                        sb.Append(Strings.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355423573) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncodeNoWrap(CellValueList[13])) + Strings.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178322767));
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 6)
                {
                    if (display.DiscountUnit == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                    {
                        sb.Append(Strings.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756833649) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncodeNoWrap(CellValueList[13])) + Strings.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666338205));
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorRoll == 7 && display.ShopPrice == 2 && !TextUtil.BpTtkcsBWw(CellValueList[11]))
                {
                    sb.Append(Strings.rZjvg2FBcFa(-1722123590 ^ -1721991142) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncodeNoWrap(CellValueList[13])) + Strings.rZjvg2FBcFa(811457094 >> 6 ^ 12700411));
                }

                // The service total comes from entry 14, under the same condition as the TaxText
                // column.
                if (display.FactorServiceFi == 2 && !TextUtil.BpTtkcsBWw(CellValueList[14]))
                {
                    sb.Append(Strings.rZjvg2FBcFa(~-967980411 ^ 968151002) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncodeNoWrap(CellValueList[14])) + Strings.rZjvg2FBcFa(-1719753468 ^ -1719789418));
                }

                // The closing cell shows entry 3, which pairs with the CellNameList[3] label at
                // the start of this row.
                sb.Append(Strings.rZjvg2FBcFa(-551650198 << 6 ^ -946216928) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncodeNoWrap(CellValueList[3])) + Strings.rZjvg2FBcFa(~-1384077923 ^ 1384114160));
                // Closes the summary row and its wrapper.
                sb.Append(Strings.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114925264));
            }

            // The rows for entries 4 and 5 stand outside the summary row. Both label and value go
            // through HtmlEncodeNoWrap.
            if (!TextUtil.BpTtkcsBWw(CellValueList[4]))
                sb.Append(Strings.rZjvg2FBcFa(-551650198 << 6 ^ -946432590) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncodeNoWrap(CellNameList[4])) +
                Strings.rZjvg2FBcFa(994147409 ^ 994475051) + TextUtil.HtmlEncodeNoWrap(CellValueList[4]) + Strings.rZjvg2FBcFa(2012715298 ^ 2012686212));

            if (!TextUtil.BpTtkcsBWw(CellValueList[5]))
                sb.Append(Strings.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2058331850) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncodeNoWrap(CellNameList[5])) +
                Strings.rZjvg2FBcFa(875061464 ^ 875520162) + TextUtil.HtmlEncodeNoWrap(CellValueList[5]) + Strings.rZjvg2FBcFa(-793172157 ^ -793142811));

            // The total row for entry 6 has no switch and is written on every call. Both its label
            // and its value are passed to FormatText with fonts[3].
            sb.Append(Strings.rZjvg2FBcFa(-877601422 ^ -877142710) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(CellNameList[6])) + Strings.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1692995594) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(CellValueList[6])) + Strings.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219975374));

            // The entry 7 row is switched by FactorAmountLetter. Its value is HtmlEncoded but not
            // passed to FormatText.
            if (display.FactorAmountLetter == 2)
                sb.Append(Strings.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1545358455) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(CellNameList[7])) +
                Strings.rZjvg2FBcFa(~1494061677 ^ -1494071838) + TextUtil.HtmlEncode(CellValueList[7]) + Strings.rZjvg2FBcFa(-1933739638 >> 3 ^ -241757801));

            // The entry 12 row needs ShowYourProfit to be 2 and a value that is not
            // BpTtkcsBWw-true.
            if (display.ShowYourProfit == 2 && !TextUtil.BpTtkcsBWw(CellValueList[12]))
                sb.Append(Strings.rZjvg2FBcFa(922751694 ^ 923377148) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncodeNoWrap(CellNameList[12])) + Strings.rZjvg2FBcFa(-1444247061 << 5 ^ 1029061914) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(CellValueList[12])) + Strings.rZjvg2FBcFa(-964567666 ^ -964599000));

            // QRCodeContent is appended unchanged, with no encoding, so the caller must pass
            // finished markup. An empty string adds nothing.
            sb.Append(QRCodeContent);

            // Entries 16 and 17 are read only when CellNameList has more than 16 entries.
            // CellValueList must be as long. The branch that reads entry 17 needs 18 entries in
            // both lists.
            if (CellNameList.Count > 16)
            {
                if (display.FactorDebtor == 2)
                    sb.Append(Strings.rZjvg2FBcFa(-1367278326 ^ -1366723970) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(CellNameList[16])) +
                        Strings.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899674190) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(CellValueList[16])) + Strings.rZjvg2FBcFa(1994744645 ^ 1994776035));

                // With both debtor switches at 2, the letter row shows entry 17. With only
                // FactorDebtorLetter at 2, the letter-style row shows entry 16 instead.
                if (display.FactorDebtor == 2 && display.FactorDebtorLetter == 2)
                {
                    sb.Append(Strings.rZjvg2FBcFa(~-1070040343 ^ 1070526676) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(CellNameList[17])) +
                    Strings.rZjvg2FBcFa(~1436077993 ^ -1436084186) + TextUtil.HtmlEncode(CellValueList[17]) + Strings.rZjvg2FBcFa(491565248 ^ 491523686));
                }
                else if (display.FactorDebtorLetter == 2)
                {
                    sb.Append(Strings.rZjvg2FBcFa(423162119 << 6 ^ 1312109570) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(CellNameList[16])) +
                        Strings.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824519204) + TextUtil.HtmlEncode(CellValueList[16]) + Strings.rZjvg2FBcFa(-954350404 ^ -954369510));
                }
            }

            // The entry 8 row needs FactorDesc 2 and a non-empty value. The Replace runs before
            // HtmlEncode, so the inserted text is encoded as well.
            if (display.FactorDesc == 2 && CellValueList[8] != "")
                sb.Append(Strings.rZjvg2FBcFa(-877601422 ^ -877047160) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(CellNameList[8])) +
                Strings.rZjvg2FBcFa(1079162343 ^ 1079156119) + TextUtil.HtmlEncode(CellValueList[8].Replace(Strings.rZjvg2FBcFa(-948475466 ^ -948498284), Strings.rZjvg2FBcFa(-1416365556 ^ -1416411180))) + Strings.rZjvg2FBcFa(~1436077993 ^ -1436053776));

            // Settings entry 1 of SignDescList governs both this description and the signature
            // block. The description text is HtmlEncoded after the same kind of Replace, and it is
            // not passed through FormatText.
            if (display.SignDescList[1].DescEnable && display.SignDescList[1].Desc != "")
                sb.Append(Strings.rZjvg2FBcFa(176979950 >> 5 ^ 6155269) + TextUtil.HtmlEncode(display.SignDescList[1].Desc.Replace(Strings.rZjvg2FBcFa(1168003964 ^ 1167993438), Strings.rZjvg2FBcFa(~1494061677 ^ -1494036406))) + Strings.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057738078));

            // The entry 15 row needs TpUID 2 and a non-empty value.
            if (display.TpUID == 2 && CellValueList[15] != "")
                sb.Append(Strings.rZjvg2FBcFa(312821437 ^ 313313607) + PrintBase.FormatText(fonts[3], TextUtil.HtmlEncode(CellNameList[15])) + Strings.rZjvg2FBcFa(-226477188 << 6 ^ -1609631888) + TextUtil.HtmlEncode(CellValueList[15]) + Strings.rZjvg2FBcFa(1861977500 ^ 1861958458));

            // The signature block is written only when SignEnable is set. SignCount 1 to 4 picks
            // how many labels appear. Any other count writes nothing.
            if (display.SignDescList[1].SignEnable)
            {
                string signSpacing = Strings.rZjvg2FBcFa(-1915102089 ^ -1914749175);
                // With the digital option, the spacing is built from 40 percent of the reduced
                // page width and PrintSettings.CrEpCuCGvm. For example, width 74 gives 29.6,
                // formatted by double.ToString with the current culture.
                if (display.SignDescList[1].SignDigitalEnable)
                    signSpacing = Strings.rZjvg2FBcFa(491565248 ^ 491069672) + (intPageWidth * 0.4).ToString() + Strings.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823886386) + PrintSettings.CrEpCuCGvm + Strings.rZjvg2FBcFa(-1681968941 ^ -1682320137);

                // The CashNO test picks between two layouts. When it matches, signSpacing sits
                // between Sign1 and Sign2. Otherwise signSpacing comes after Sign2. Sign labels
                // are passed to FormatText without HtmlEncode.
                if (CashNO.Contains(Strings.rZjvg2FBcFa(~-967980411 ^ 968573696)))
                {
                    if (display.SignDescList[1].SignCount == 1)
                    {
                        sb.Append(Strings.rZjvg2FBcFa(483668412 ^ 484263738) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign1) + Strings.rZjvg2FBcFa(1861977500 ^ 1861957700) + signSpacing + Strings.rZjvg2FBcFa(-551650198 << 6 ^ -946442806));
                    }
                    else if (display.SignDescList[1].SignCount == 2)
                    {
                        sb.Append(Strings.rZjvg2FBcFa(75937559 ^ 76530065) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign1) + Strings.rZjvg2FBcFa(-1416365556 ^ -1416411180) + signSpacing +
                            Strings.rZjvg2FBcFa(-1491505953 ^ -1492118401) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign2) + Strings.rZjvg2FBcFa(811457094 >> 6 ^ 13078691));
                    }
                    else if (display.SignDescList[1].SignCount == 3)
                    {
                        // With three or four labels, the labels after the first pair go in a
                        // second appended fragment, below the first one.
                        sb.Append(Strings.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1692886774) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign1) +
                            Strings.rZjvg2FBcFa(247937210 ^ 247956834) + signSpacing + Strings.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 877671584) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign2) + Strings.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898232590));
                        sb.Append(Strings.rZjvg2FBcFa(1061529284 ^ 1061998658) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign3) + Strings.rZjvg2FBcFa(-226477188 << 6 ^ -1610111310));
                    }
                    else if (display.SignDescList[1].SignCount == 4)
                    {
                        sb.Append(Strings.rZjvg2FBcFa(-1303784569 ^ -1304386303) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign1) +
                            Strings.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899202592) + signSpacing + Strings.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823909108) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign2) + Strings.rZjvg2FBcFa(~1037563468 ^ -1037111687));
                        sb.Append(Strings.rZjvg2FBcFa(-102519951 ^ -102048265) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign3) +
                            Strings.rZjvg2FBcFa(-954350404 ^ -954941564) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign4) + Strings.rZjvg2FBcFa(-1459781741 ^ -1459906471));
                    }
                }
                else
                {
                    // In this layout Sign1 and Sign2 are written together before signSpacing. With
                    // one label, the spacing follows Sign1 directly.
                    if (display.SignDescList[1].SignCount == 1)
                    {
                        sb.Append(Strings.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823910614) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign1) +
                            Strings.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133596384) + signSpacing + Strings.rZjvg2FBcFa(-1722123590 ^ -1722610192));
                    }
                    else if (display.SignDescList[1].SignCount == 2)
                    {
                        sb.Append(Strings.rZjvg2FBcFa(483668412 ^ 484263738) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign1) +
                            Strings.rZjvg2FBcFa(-793172157 ^ -793748357) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign2) +
                            Strings.rZjvg2FBcFa(980341013 ^ 980315341) + signSpacing + Strings.rZjvg2FBcFa(811457094 >> 6 ^ 12700111));
                    }
                    else if (display.SignDescList[1].SignCount == 3)
                    {
                        sb.Append(Strings.rZjvg2FBcFa(-777899477 ^ -777304915) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign1) +
                            Strings.rZjvg2FBcFa(~-1544833299 ^ 1545417258) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign2) +
                            Strings.rZjvg2FBcFa(-1416365556 ^ -1416411180) + signSpacing + Strings.rZjvg2FBcFa(-925280436 ^ -925242902));
                        sb.Append(Strings.rZjvg2FBcFa(~1436077993 ^ -1435613488) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign3) + Strings.rZjvg2FBcFa(346546972 ^ 346987182));
                    }
                    else if (display.SignDescList[1].SignCount == 4)
                    {
                        sb.Append(Strings.rZjvg2FBcFa(-785065101 ^ -784486923) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign1) +
                            Strings.rZjvg2FBcFa(1994744645 ^ 1995184253) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign2) +
                            Strings.rZjvg2FBcFa(270083595 ^ 270113747) + signSpacing + Strings.rZjvg2FBcFa(2012715298 ^ 2012686212));
                        sb.Append(Strings.rZjvg2FBcFa(~1037563468 ^ -1037992139) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign3) +
                            Strings.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1823909740) + PrintBase.FormatText(fonts[3], display.SignDescList[1].Sign4) + Strings.rZjvg2FBcFa(922751694 ^ 923202820));
                    }
                }
            }

            // Closes the body before the optional contact line, print date and footer.
            sb.Append(Strings.rZjvg2FBcFa(464622313 ^ 464595993));

            // Phone and address are shown here when their setting is 3, not 2 as for most other
            // parts. The phone text goes through HtmlEncode, while the address text is passed to
            // FormatText directly.
            if (display.Tel == 3 || display.Address == 3)
            {
                // Collects the phone part (fonts[1]) and then the address part (fonts[2]), each
                // followed by its own fragment. The result is written inside a single wrapper.
                string contactText = "";

                if (display.Tel == 3)
                    contactText = contactText + PrintBase.FormatText(fonts[1], TextUtil.HtmlEncode(display.TelText)) + Strings.rZjvg2FBcFa(-1719753468 ^ -1719789348);

                if (display.Address == 3)
                    contactText = contactText + PrintBase.FormatText(fonts[2], display.AddressText) + Strings.rZjvg2FBcFa(346546972 ^ 346513092);

                sb.Append(Strings.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219975536));
                sb.Append(Strings.rZjvg2FBcFa(176979950 >> 5 ^ 6102917) + contactText + Strings.rZjvg2FBcFa(-1884560593 ^ -1884594499));
                sb.Append(Strings.rZjvg2FBcFa(-1367278326 ^ -1367326468));
            }

            // The print date appears only when PrintDate is 2. Its style fragment is replaced when
            // PrintDateColor is 1, and FishLine is placed before the date.
            if (display.PrintDate == 2)
            {
                string dateStyle = Strings.rZjvg2FBcFa(unchecked(-(807976326)) ^ -807929844);
                if (display.PrintDateColor == 1)
                {
                    dateStyle = Strings.rZjvg2FBcFa(346546972 ^ 346511748);
                }
                sb.Append(Strings.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899230094) + dateStyle + Strings.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898093508) + FishLine + Strings.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136504193));
                sb.Append(Strings.rZjvg2FBcFa(-964567666 ^ -964617540));
                // The clock is read at call time: DateTime.Now with a fixed format string, and
                // DateTime.Today converted by Utilities.DateTools.ToPersianDateString. Both are
                // HtmlEncoded.
                sb.Append(Strings.rZjvg2FBcFa(428726138 >> 2 ^ 107196948) + TextUtil.HtmlEncode(DateTime.Now.ToString(Strings.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057737232))) + Strings.rZjvg2FBcFa(1933921780 << 4 ^ 877926544) + TextUtil.HtmlEncode(Utilities.DateTools.ToPersianDateString(DateTime.Today)));
                sb.Append(Strings.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097111250));
            }

            // The footer repeats FishLine and inserts PrintSettings.FUFpxhXPVM unencoded. The
            // remaining fragments close the markup that the header opened.
            sb.Append(Strings.rZjvg2FBcFa(632507157 ^ 632524027) + FishLine + Strings.rZjvg2FBcFa(483668412 ^ 483719442));
            sb.Append(Strings.rZjvg2FBcFa(-226477188 << 6 ^ -1609670210));
            sb.Append(Strings.rZjvg2FBcFa(1590776606 ^ 1590793260) + PrintSettings.FUFpxhXPVM + Strings.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26275644));
            sb.Append(Strings.rZjvg2FBcFa(-964567666 ^ -964598952));
            sb.Append(Strings.rZjvg2FBcFa(1307431465 ^ 1307405529));
            sb.Append(Strings.rZjvg2FBcFa(312821437 ^ 312856619));
            return sb.ToString();
        }
    }
}
