/*
 * Builds the printable HTML for an invoice as one string. The parts are a title and header fields,
 * an item table whose columns follow the display settings, a totals row, summary and footer rows,
 * an optional signature row and a phone and address block. BuildInvoice reads its settings from
 * Utils.DisplayData and pairs StrList label text with AttributeList values by fixed index. Many
 * columns are kept or dropped by whether HtmlText.IsZero holds for a given attribute. The header,
 * body and totals rows repeat the same visibility tests, and the spans gz and iColspan widen cells
 * so rows still fill the table when columns drop out. PrintHtmlBase and HtmlText forward to
 * HtmlPrintBuilder and a text helper, and the page is opened with StyleA4A5 and closed with
 * StyleEnd.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using ValdaLor.Code;

namespace TalveBex.Printing
{
    partial class InvoiceHtml : PrintHtmlBase
    {
        /// <summary>
        /// columnList names the item columns in the same order as the cells of each dataList array.
        /// StrList and AttributeList are read at fixed indexes up to 15, so each needs at least
        /// sixteen entries. The debtor rows can also read indexes 16 and 17. pic is inserted into
        /// the table as given, and the method returns the whole page markup.
        /// </summary>
        public static string BuildInvoice(string ATDecyLedLabel1Text, List<string> columnList, List<string[]> dataList, bool isA4, List<string> StrList, List<string> AttributeList, string pic)
        {
            // Visible is the value a display setting holds when its column or row is shown. For
            // FactorA4 and FactorA5, the values Visible, BVisible and BBVisible instead pick one
            // of three extra column sets for the page size in use.
            const int Visible = 2;
            const int BVisible = 3;
            const int BBVisible = 4;
            // Exist is compared only with D.Tel and D.Address, for the contact block at the end.
            const int Exist = 3;

            // D is the settings object read for nearly every decision below, alongside direct
            // reads of Utils.DisplayData for the page-size settings.
            DisplayInfo D = Utils.DisplayData;

            string sMsgA4A5 = "";
            Font[] myfont = new Font[5];

            StringBuilder strHtml = new StringBuilder();
            // StyleA4A5 writes the page header and hands back the fonts and the page style string,
            // which must be kept for StyleEnd at the end. Below, myfont[3] is used for labels and
            // headers, myfont[4] for item cells and the container size, and myfont[1] and
            // myfont[2] for phone and address.
            strHtml.Append(StyleA4A5(isA4, out myfont, out sMsgA4A5));

            // This div stays open until after StyleEnd, at the very end.
            strHtml.Append("<div class='r' style='font-size:" + FontSize(myfont[4]) + "'>");
            // The table opened here holds the title, header fields, item grid, totals and footer
            // rows, and is closed after the signature row.
            strHtml.Append("<table class='r'>");
            strHtml.Append("<tr>");
            strHtml.Append("<td class='r' align='left' valign='bottom' width='50%' style='padding:0mm 0mm 0mm 2mm;'>" + FontText(myfont[3], HtmlText.Encode(ATDecyLedLabel1Text)) + "</td>");
            strHtml.Append("</tr>");
            strHtml.Append("<tr>");

            // colR sizes the number cell and colL sizes the date cell. Each is 5% or 6% and widens
            // to 11% when the other cell is hidden. For example, with FactorNumber hidden and
            // FactorDate shown, colL becomes 11 and the date cell is written with width 11%.
            int colR = 5;
            int colL = 6;

            if (D.FactorNumber != Visible)
            {
                colL = 11;
            }
            if (D.FactorDate != Visible)
            {
                colR = 11;
            }


            if (D.FactorNumber == Visible)
            {
                // The label goes through FontText, while the value is encoded but not wrapped in a
                // font.
                strHtml.Append("<td class='r' align='left' valign='top' width='" + colR.ToString() + "%' style='padding:0mm 0mm 0mm 2mm;'>" + FontText(myfont[3], HtmlText.Encode(StrList[0])) + HtmlText.Encode(AttributeList[0]) + "</td>");
            }
            if (D.FactorDate == Visible)
            {
                strHtml.Append("<td class='r' align='right' valign='top' width='" + colL.ToString() + "%' style='padding:0mm 0mm 0mm 2mm;'>" + FontText(myfont[3], HtmlText.Encode(StrList[1])) + HtmlText.Encode(AttributeList[1]) + "</td>");
            }
            strHtml.Append("</tr>");
            strHtml.Append("<tr>");
            // The third header field has no visibility test and uses index 2 of both lists.
            strHtml.Append("<td class='r' width='48%' style='padding:0mm 0mm 0mm 2mm;'>" + FontText(myfont[3], HtmlText.Encode(StrList[2])) + HtmlText.Encode(AttributeList[2]) + "</td>");
            strHtml.Append("</tr>");

            // gz is the colspan given to the name-like columns. It starts at 1 and grows by the
            // number of optional columns dropped, so the name cell takes up their space. For
            // example, with FactorRow and FactorUnit hidden and every later test keeping its
            // column, gz = 1 + 1 + 1 = 3.
            int gz = 1;

            if (D.FactorRow != Visible)
            {
                gz += 1;
            }
            if (D.FactorProductCode != Visible)
            {
                gz += 1;
            }
            if (D.FactorCount != Visible)
            {
                gz += 1;
            }
            if (D.FactorUnit != Visible)
            {
                gz += 1;
            }
            if (D.FactorAmountFi != Visible)
            {
                gz += 1;
            }

            // The start-time column is dropped when its setting is off, or when IsZero holds for
            // both AttributeList[11] and AttributeList[14]. Since && binds tighter than ||, the
            // two IsZero tests form one group.
            if (D.FactorStartTime != Visible
                || HtmlText.IsZero(AttributeList[11])
                    && HtmlText.IsZero(AttributeList[14]))
            {
                gz += 1;
            }

            // The column tied to FactorServiceFi is the TaxText column, kept only when IsZero
            // fails for AttributeList[14], the same test its header and body cells use.
            if (D.FactorServiceFi != Visible || HtmlText.IsZero(AttributeList[14]))
            {
                gz += 1;
            }

            // Each "isA4 && FactorA4 == X || !isA4 && FactorA5 == X" test picks the A4 or A5
            // setting by page size, read as (isA4 and A4 is X) or (not isA4 and A5 is X). In
            // Visible mode, the service/bid and end-time columns share one test and drop together.
            // In the other two modes, the discount or shop-price column shares its test with end
            // time, so 2 is added in each case.
            if (isA4 && Utils.DisplayData.FactorA4 == Visible || !isA4 && Utils.DisplayData.FactorA5 == Visible)
            {
                if (D.FactorEndTime != Visible || HtmlText.IsZero(AttributeList[11]))
                {
                    gz = gz + 2;
                }
            }
            else if (isA4 && Utils.DisplayData.FactorA4 == BVisible || !isA4 && Utils.DisplayData.FactorA5 == BVisible)
            {
                if (D.DiscountUnit != Visible || HtmlText.IsZero(AttributeList[11]))
                {
                    gz = gz + 2;
                }
            }
            else if (isA4 && Utils.DisplayData.FactorA4 == BBVisible || !isA4 && Utils.DisplayData.FactorA5 == BBVisible)
            {
                if (D.ShopPrice != Visible || HtmlText.IsZero(AttributeList[11]))
                {
                    gz = gz + 2;
                }
            }

            // Header row of the item grid.
            strHtml.Append("<tr>");

            // Header cells are written in columnList order, and a name that matches none of the
            // branches writes nothing. Each branch's test must stay the same as the one in the
            // body loop below, or header and body cells fall out of line.
            foreach (var index in columnList)
            {
                if (index == SadadConstDefine.columnRow)
                {
                    if (D.FactorRow == Visible)
                        strHtml.Append("<td align='center' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[3], HtmlText.Encode(index)) + "</td>");
                }
                else if (index == SadadConstDefine.columnProductCode)
                {
                    if (D.FactorProductCode == Visible)
                        strHtml.Append("<td align='left' width='12%' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[3], HtmlText.Encode(index)) + "</td>");
                }
                else if (index == SadadConstDefine.columnProductName
                    || index == SadadConstDefine.columnCarName
                    || index == SadadConstDefine.columnBespeakSourse
                    || index == SadadConstDefine.columnDescription
                    )
                {
                    // Name-like columns are never hidden and take colspan gz, so they fill the
                    // width of the dropped columns.
                    strHtml.Append("<td align='left' colspan='" + gz.ToString() + "' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[3], HtmlText.Encode(index)) + "</td>");
                }
                else if (index == SadadConstDefine.columnCount || index == SadadConstDefine.columnDuration)
                {
                    if (D.FactorCount == Visible)
                        strHtml.Append("<td align='center' width='4%' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[3], HtmlText.Encode(index)) + "</td>");
                }
                else if (index == SadadConstDefine.columnUnit)
                {
                    if (D.FactorUnit == Visible)
                        strHtml.Append("<td align='center' width='6%' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[3], HtmlText.Encode(index)) + "</td>");
                }
                else if (index == SadadConstDefine.columnAmountFi)
                {
                    if (D.FactorAmountFi == Visible)
                        strHtml.Append("<td align='center' width='6%' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[3], HtmlText.Encode(index)) + "</td>");
                }
                else if (index == SadadConstDefine.columnStartTime)
                {
                    if (D.FactorStartTime == Visible && (!HtmlText.IsZero(AttributeList[11]) || !HtmlText.IsZero(AttributeList[14])))
                        strHtml.Append("<td align='center' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[3], HtmlText.Encode(index)) + "</td>");
                }
                else if ((index == SadadConstDefine.columnServiceFi || index == SadadConstDefine.columnBidFi)
                    && (isA4 && Utils.DisplayData.FactorA4 == Visible || !isA4 && Utils.DisplayData.FactorA5 == Visible))
                {
                    // This branch is reached only in Visible mode. In the other modes, ServiceFi
                    // and BidFi names fall through to the remaining tests. The cell is kept only
                    // when FactorEndTime is on and IsZero fails for AttributeList[11].
                    if (D.FactorEndTime == Visible && !HtmlText.IsZero(AttributeList[11]))
                        strHtml.Append("<td align='center' width='8%' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[3], HtmlText.Encode(index)) + "</td>");
                }
                else if (index == SadadConstDefine.columnDiscountUnit
                    && (isA4 && Utils.DisplayData.FactorA4 == BVisible || !isA4 && Utils.DisplayData.FactorA5 == BVisible))
                {
                    if (D.DiscountUnit == Visible && !HtmlText.IsZero(AttributeList[11]))
                        strHtml.Append("<td align='center' width='8%' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[3], HtmlText.Encode(index)) + "</td>");
                }
                else if (index == SadadConstDefine.columnShopPrice
                    && (isA4 && Utils.DisplayData.FactorA4 == BBVisible || !isA4 && Utils.DisplayData.FactorA5 == BBVisible))
                {
                    if (D.ShopPrice == Visible && !HtmlText.IsZero(AttributeList[11]))
                        strHtml.Append("<td align='center' width='8%' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[3], HtmlText.Encode(index)) + "</td>");
                }
                else if (index == SadadConstDefine.columnEndTime)
                {
                    // The end-time column takes its test from the layout mode: FactorEndTime in
                    // Visible mode, DiscountUnit in BVisible mode and ShopPrice in BBVisible mode.
                    // Each also requires IsZero to fail for AttributeList[11]. When no mode
                    // matches, the column is left out.
                    if (isA4 && Utils.DisplayData.FactorA4 == Visible || !isA4 && Utils.DisplayData.FactorA5 == Visible)
                    {
                        if (D.FactorEndTime == Visible && !HtmlText.IsZero(AttributeList[11]))
                            strHtml.Append("<td align='center' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[3], HtmlText.Encode(index)) + "</td>");
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == BVisible || !isA4 && Utils.DisplayData.FactorA5 == BVisible)
                    {
                        if (D.DiscountUnit == Visible && !HtmlText.IsZero(AttributeList[11]))
                            strHtml.Append("<td align='center' width='8%' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[3], HtmlText.Encode(index)) + "</td>");
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == BBVisible || !isA4 && Utils.DisplayData.FactorA5 == BBVisible)
                    {
                        if (D.ShopPrice == Visible && !HtmlText.IsZero(AttributeList[11]))
                            strHtml.Append("<td align='center' width='8%' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[3], HtmlText.Encode(index)) + "</td>");
                    }
                }
                else if (index == Utils.DisplayData.TaxText)
                {
                    // TaxText comes from the settings at run time and is compared by value, so the
                    // column name must carry exactly that text to match.
                    if (D.FactorServiceFi == Visible && !HtmlText.IsZero(AttributeList[14]))
                        strHtml.Append("<td align='center' width='8%' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[3], HtmlText.Encode(index)) + "</td>");
                }
                else if (index == SadadConstDefine.TxtOrderCode + ValdaLor.Controls.CurrencyLabel.Currency + "]")
                {
                    // This column name is built from TxtOrderCode, the current currency label and
                    // a closing bracket, so the caller must build it the same way. When it
                    // matches, the cell has no visibility test.
                    strHtml.Append("<td align='center' width='8%' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[3], HtmlText.Encode(index)) + "</td>");
                }
            }

            strHtml.Append("</tr>");
            // Item rows go inside tbody, after the header row.
            strHtml.Append("<tbody>");



            /*Row Start*/
            for (int row = 0; row < dataList.Count; row++)
            {
                strHtml.Append("<tr>");
                // The inner loop runs to dataList[0].Length for every row, so each row and
                // columnList need at least that many entries for the indexing to hold. With an
                // empty dataList, the outer loop never runs and dataList[0] is not read.
                for (int index = 0; index < dataList[0].Length; index++)
                {
                    // The branches repeat the header loop's tests in the same order, but write the
                    // current row's value in the item font myfont[4].
                    if (columnList[index] == SadadConstDefine.columnRow)
                    {
                        if (D.FactorRow == Visible)
                            strHtml.Append("<td align='center' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[4], HtmlText.Encode(dataList[row][index])) + "</td>");

                    }
                    else if (columnList[index] == SadadConstDefine.columnProductCode)
                    {
                        if (D.FactorProductCode == Visible)
                            strHtml.Append("<td align='left' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[4], HtmlText.Encode(dataList[row][index])) + "</td>");

                    }
                    else if (columnList[index] == SadadConstDefine.columnProductName
                        || columnList[index] == SadadConstDefine.columnCarName
                        || columnList[index] == SadadConstDefine.columnBespeakSourse
                        || columnList[index] == SadadConstDefine.columnDescription
                        )
                    {
                        // Same colspan gz as the header cell, so name cells line up with their
                        // heading.
                        strHtml.Append("<td align='left' colspan='" + gz.ToString() + "' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[4], HtmlText.Encode(dataList[row][index])) + "</td>");

                    }
                    else if (columnList[index] == SadadConstDefine.columnCount || columnList[index] == SadadConstDefine.columnDuration)
                    {
                        if (D.FactorCount == Visible)
                            strHtml.Append("<td align='center' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[4], HtmlText.Encode(dataList[row][index])) + "</td>");
                    }
                    else if (columnList[index] == SadadConstDefine.columnUnit)
                    {
                        if (D.FactorUnit == Visible)
                            strHtml.Append("<td align='center' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[4], HtmlText.Encode(dataList[row][index])) + "</td>");
                    }
                    else if (columnList[index] == SadadConstDefine.columnAmountFi)
                    {
                        if (D.FactorAmountFi == Visible)
                            strHtml.Append("<td align='center' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[4], HtmlText.Encode(dataList[row][index])) + "</td>");
                    }
                    else if (columnList[index] == SadadConstDefine.columnStartTime)
                    {
                        if (D.FactorStartTime == Visible && (!HtmlText.IsZero(AttributeList[11]) || !HtmlText.IsZero(AttributeList[14])))
                            strHtml.Append("<td align='left' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[4], HtmlText.Encode(dataList[row][index])) + "</td>");
                    }
                    else if ((columnList[index] == SadadConstDefine.columnServiceFi || columnList[index] == SadadConstDefine.columnBidFi)
                        && (isA4 && Utils.DisplayData.FactorA4 == Visible || !isA4 && Utils.DisplayData.FactorA5 == Visible))
                    {
                        if (D.FactorEndTime == Visible && !HtmlText.IsZero(AttributeList[11]))
                            strHtml.Append("<td align='center' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[4], HtmlText.Encode(dataList[row][index])) + "</td>");
                    }
                    else if (columnList[index] == SadadConstDefine.columnDiscountUnit
                        && (isA4 && Utils.DisplayData.FactorA4 == BVisible || !isA4 && Utils.DisplayData.FactorA5 == BVisible))
                    {
                        if (D.DiscountUnit == Visible && !HtmlText.IsZero(AttributeList[11]))
                            strHtml.Append("<td align='center' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[4], HtmlText.Encode(dataList[row][index])) + "</td>");
                    }
                    else if (columnList[index] == SadadConstDefine.columnShopPrice
                        && (isA4 && Utils.DisplayData.FactorA4 == BBVisible || !isA4 && Utils.DisplayData.FactorA5 == BBVisible))
                    {
                        if (D.ShopPrice == Visible && !HtmlText.IsZero(AttributeList[11]))
                            strHtml.Append("<td align='center' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[4], HtmlText.Encode(dataList[row][index])) + "</td>");
                    }
                    else if (columnList[index] == SadadConstDefine.columnEndTime)
                    {
                        if (isA4 && Utils.DisplayData.FactorA4 == Visible || !isA4 && Utils.DisplayData.FactorA5 == Visible)
                        {
                            if (D.FactorEndTime == Visible && !HtmlText.IsZero(AttributeList[11]))
                                strHtml.Append("<td align='center' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[4], HtmlText.Encode(dataList[row][index])) + "</td>");
                        }
                        else if (isA4 && Utils.DisplayData.FactorA4 == BVisible || !isA4 && Utils.DisplayData.FactorA5 == BVisible)
                        {
                            if (D.DiscountUnit == Visible && !HtmlText.IsZero(AttributeList[11]))
                                strHtml.Append("<td align='center' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[4], HtmlText.Encode(dataList[row][index])) + "</td>");
                        }
                        else if (isA4 && Utils.DisplayData.FactorA4 == BBVisible || !isA4 && Utils.DisplayData.FactorA5 == BBVisible)
                        {
                            if (D.ShopPrice == Visible && !HtmlText.IsZero(AttributeList[11]))
                                strHtml.Append("<td align='center' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[4], HtmlText.Encode(dataList[row][index])) + "</td>");
                        }
                    }
                    else if (columnList[index] == Utils.DisplayData.TaxText)
                    {
                        if (D.FactorServiceFi == Visible && !HtmlText.IsZero(AttributeList[14]))
                            strHtml.Append("<td align='center' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[4], HtmlText.Encode(dataList[row][index])) + "</td>");
                    }
                    else if (columnList[index] == SadadConstDefine.TxtOrderCode + ValdaLor.Controls.CurrencyLabel.Currency + "]")
                    {
                        strHtml.Append("<td align='center' style='padding:0mm 0mm 0mm 0mm;'>" + FontText(myfont[4], HtmlText.Encode(dataList[row][index])) + "</td>");
                    }
                }
                strHtml.Append("</tr>");
            }
            /*Row End*/

            bool bShowTotalBox = false;
            #region 计算是否显示汇总框是否
            // The totals row is shown when IsZero fails for AttributeList[4] or [5], when the
            // count and duration settings are on and IsZero fails for [9], or when the service
            // setting is on and IsZero fails for [14]. The layout-mode test after this chain can
            // also set the flag, and nothing here clears it once set.
            if (!HtmlText.IsZero(AttributeList[4]))
            {
                bShowTotalBox = true;
            }
            else if (!HtmlText.IsZero(AttributeList[5]))
            {
                bShowTotalBox = true;
            }
            else if (D.FactorCount == Visible &&
                         D.FactorDuration == Visible &&
                         !HtmlText.IsZero(AttributeList[9]))
            {
                bShowTotalBox = true;
            }


            else if (D.FactorServiceFi == Visible &&
                     !HtmlText.IsZero(AttributeList[14]))
            {
                bShowTotalBox = true;
            }

            // This test runs even when the chain above already set the flag. It adds the case
            // where the mode's end-time-linked column is shown.
            if (isA4 && Utils.DisplayData.FactorA4 == Visible || !isA4 && Utils.DisplayData.FactorA5 == Visible)
            {
                if (D.FactorEndTime == Visible && !HtmlText.IsZero(AttributeList[11]))
                {
                    bShowTotalBox = true;
                }
            }
            else if (isA4 && Utils.DisplayData.FactorA4 == BVisible || !isA4 && Utils.DisplayData.FactorA5 == BVisible)
            {
                if (D.DiscountUnit == Visible && !HtmlText.IsZero(AttributeList[11]))
                {
                    bShowTotalBox = true;
                }
            }
            else if (isA4 && Utils.DisplayData.FactorA4 == BBVisible || !isA4 && Utils.DisplayData.FactorA5 == BBVisible)
            {
                if (D.ShopPrice == Visible && !HtmlText.IsZero(AttributeList[11]))
                {
                    bShowTotalBox = true;
                }
            }
            #endregion

            if (bShowTotalBox)
            {
                // iColspan is the span of the label cell that starts the totals row, so that the
                // totals cells after it sit under their columns. It starts at 3 and grows by the
                // columns that get no totals cell. Worked case: Visible mode, all settings on and
                // IsZero failing for [9], [11] and [14] leaves 3. The row then holds the label,
                // [9], two blank cells, [10], [11], [13], [14] and [3].
                int iColspan = 3;
                // When no count total is shown, a flat 3 is added in Visible mode and 4 in the
                // other two modes, instead of counting the unit and amount columns. For example,
                // Visible mode with IsZero holding for [9] gives 3 + 3 = 6 before the later
                // additions.
                if (D.FactorCount != Visible ||
                    D.FactorDuration != Visible ||
                    HtmlText.IsZero(AttributeList[9]))
                {
                    if (isA4 && Utils.DisplayData.FactorA4 == Visible || !isA4 && Utils.DisplayData.FactorA5 == Visible)
                    {
                        iColspan = iColspan + 3;
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == BVisible || !isA4 && Utils.DisplayData.FactorA5 == BVisible)
                    {
                        iColspan = iColspan + 4;
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == BBVisible || !isA4 && Utils.DisplayData.FactorA5 == BBVisible)
                    {
                        iColspan = iColspan + 4;
                    }
                }
                else
                {
                    // Otherwise each hidden unit or amount column adds one. In BVisible or
                    // BBVisible mode, a dropped discount or shop-price column adds one more.
                    if (D.FactorUnit != Visible)
                    {
                        iColspan = iColspan + 1;
                    }
                    if (D.FactorAmountFi != Visible)
                    {
                        iColspan = iColspan + 1;
                    }
                    if (isA4 && Utils.DisplayData.FactorA4 == BVisible || !isA4 && Utils.DisplayData.FactorA5 == BVisible)
                    {
                        if (D.DiscountUnit != Visible || HtmlText.IsZero(AttributeList[11]))
                        {
                            iColspan = iColspan + 1;
                        }
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == BBVisible || !isA4 && Utils.DisplayData.FactorA5 == BBVisible)
                    {
                        if (D.ShopPrice != Visible || HtmlText.IsZero(AttributeList[11]))
                        {
                            iColspan = iColspan + 1;
                        }
                    }
                }
                // A dropped start-time column adds one, using the same test as gz.
                if (D.FactorStartTime != Visible ||
                    HtmlText.IsZero(AttributeList[11]) && HtmlText.IsZero(AttributeList[14]))
                {
                    iColspan = iColspan + 1;
                }

                // A dropped service column adds one, using the same test as gz.
                if (D.FactorServiceFi != Visible || HtmlText.IsZero(AttributeList[14]))
                {
                    iColspan = iColspan + 1;
                }

                // In Visible mode, a dropped end-time pair adds 2 here, while the other two modes
                // add only 1.
                if (isA4 && Utils.DisplayData.FactorA4 == Visible || !isA4 && Utils.DisplayData.FactorA5 == Visible)
                {
                    if (D.FactorEndTime != Visible || HtmlText.IsZero(AttributeList[11]))
                    {
                        iColspan = iColspan + 2;
                    }
                }
                else if (isA4 && Utils.DisplayData.FactorA4 == BVisible || !isA4 && Utils.DisplayData.FactorA5 == BVisible)
                {
                    if (D.DiscountUnit != Visible || HtmlText.IsZero(AttributeList[11]))
                    {
                        iColspan = iColspan + 1;
                    }
                }
                else if (isA4 && Utils.DisplayData.FactorA4 == BBVisible || !isA4 && Utils.DisplayData.FactorA5 == BBVisible)
                {
                    if (D.ShopPrice != Visible || HtmlText.IsZero(AttributeList[11]))
                    {
                        iColspan = iColspan + 1;
                    }
                }

                strHtml.Append("<tr>");
                // The label cell carries StrList[3] across iColspan columns.
                strHtml.Append("<td align='right' colspan='" + iColspan.ToString() + "' style='padding:0mm 0mm 0mm 0mm;' class='c'>" + FontText(myfont[3], StrList[3]) + "</td>");

                if (D.FactorCount == Visible &&
                    D.FactorDuration == Visible &&
                    !HtmlText.IsZero(AttributeList[9]))
                {
                    // The count total AttributeList[9] is written only under the same test that
                    // kept iColspan from taking the flat addition.
                    strHtml.Append("<td align='center' class='c'>" + FontText(myfont[3], HtmlText.EncodeSpaces(AttributeList[9])) + "</td>");

                    // Blank cells follow, one for each shown column among unit, amount and, in
                    // BVisible or BBVisible mode, discount or shop price. Three shown give three
                    // blanks, any two give two and any one gives one. In Visible mode only unit
                    // and amount are counted, so at most two blanks are written.
                    if (isA4 && Utils.DisplayData.FactorA4 == Visible || !isA4 && Utils.DisplayData.FactorA5 == Visible)
                    {
                        if (D.FactorUnit == Visible && D.FactorAmountFi == Visible)
                        {
                            strHtml.Append("<td class='c'></td><td class='c'></td>");
                        }
                        else if (D.FactorUnit == Visible || D.FactorAmountFi == Visible)
                        {
                            strHtml.Append("<td class='c'></td>");
                        }
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == BVisible || !isA4 && Utils.DisplayData.FactorA5 == BVisible)
                    {
                        if (D.FactorUnit == Visible && D.FactorAmountFi == Visible && D.DiscountUnit == Visible && !HtmlText.IsZero(AttributeList[11]))
                        {
                            strHtml.Append("<td class='c'></td><td class='c'></td><td class='c'></td>");
                        }
                        else if (((D.FactorUnit == Visible && D.FactorAmountFi == Visible)
                            || (D.FactorUnit == Visible && D.DiscountUnit == Visible && !HtmlText.IsZero(AttributeList[11]))
                            || (D.FactorAmountFi == Visible && D.DiscountUnit == Visible && !HtmlText.IsZero(AttributeList[11]))))
                        {
                            strHtml.Append("<td class='c'></td><td class='c'></td>");
                        }
                        else if (D.FactorUnit == Visible || D.FactorAmountFi == Visible || (D.DiscountUnit == Visible && !HtmlText.IsZero(AttributeList[11])))
                        {
                            strHtml.Append("<td class='c'></td>");
                        }
                    }
                    else if (isA4 && Utils.DisplayData.FactorA4 == BBVisible || !isA4 && Utils.DisplayData.FactorA5 == BBVisible)
                    {
                        if (D.FactorUnit == Visible && D.FactorAmountFi == Visible && D.ShopPrice == Visible && !HtmlText.IsZero(AttributeList[11]))
                        {
                            strHtml.Append("<td class='c'></td><td class='c'></td><td class='c'></td>");
                        }
                        else if (((D.FactorUnit == Visible && D.FactorAmountFi == Visible)
                            || (D.FactorUnit == Visible && D.ShopPrice == Visible && !HtmlText.IsZero(AttributeList[11]))
                            || (D.FactorAmountFi == Visible && D.ShopPrice == Visible && !HtmlText.IsZero(AttributeList[11]))))
                        {
                            strHtml.Append("<td class='c'></td><td class='c'></td>");
                        }
                        else if (D.FactorUnit == Visible || D.FactorAmountFi == Visible || (D.ShopPrice == Visible && !HtmlText.IsZero(AttributeList[11])))
                        {
                            strHtml.Append("<td class='c'></td>");
                        }

                    }

                }

                // The start-time total AttributeList[10] uses the same test as the start-time
                // column: the setting on and IsZero failing for [11] or [14].
                if (D.FactorStartTime == Visible)
                {
                    if (!HtmlText.IsZero(AttributeList[11]) || !HtmlText.IsZero(AttributeList[14]))
                    {
                        strHtml.Append("<td align='center' class='c'>" + FontText(myfont[3], HtmlText.EncodeSpaces(AttributeList[10])) + "</td>");
                    }
                }
                // In Visible mode, the end-time-linked pair gets two cells, AttributeList[11] and
                // [13]. In the other modes, a single cell with [13] sits under the shared column.
                if (isA4 && Utils.DisplayData.FactorA4 == Visible || !isA4 && Utils.DisplayData.FactorA5 == Visible)
                {
                    if (D.FactorEndTime == Visible && !HtmlText.IsZero(AttributeList[11]))
                    {
                        strHtml.Append("<td align='center' class='c'>" + FontText(myfont[3], HtmlText.EncodeSpaces(AttributeList[11])) + "</td>");
                        strHtml.Append("<td align='center' class='c'>" + FontText(myfont[3], HtmlText.EncodeSpaces(AttributeList[13])) + "</td>");
                    }
                }
                else if (isA4 && Utils.DisplayData.FactorA4 == BVisible || !isA4 && Utils.DisplayData.FactorA5 == BVisible)
                {
                    if (D.DiscountUnit == Visible && !HtmlText.IsZero(AttributeList[11]))
                    {
                        strHtml.Append("<td align='center' class='c'>" + FontText(myfont[3], HtmlText.EncodeSpaces(AttributeList[13])) + "</td>");
                    }
                }
                else if (isA4 && Utils.DisplayData.FactorA4 == BBVisible || !isA4 && Utils.DisplayData.FactorA5 == BBVisible)
                {
                    if (D.ShopPrice == Visible && !HtmlText.IsZero(AttributeList[11]))
                    {
                        strHtml.Append("<td align='center' class='c'>" + FontText(myfont[3], HtmlText.EncodeSpaces(AttributeList[13])) + "</td>");
                    }
                }
                // The service total AttributeList[14] uses the same test as the TaxText column.
                if (D.FactorServiceFi == Visible && !HtmlText.IsZero(AttributeList[14]))
                {
                    strHtml.Append("<td align='center' class='c'>" + FontText(myfont[3], HtmlText.EncodeSpaces(AttributeList[14])) + "</td>");
                }

                // AttributeList[3] closes the totals row and is written whenever the row is.
                strHtml.Append("<td align='center' class='c'>" + FontText(myfont[3], HtmlText.EncodeSpaces(AttributeList[3])) + "</td>");
                strHtml.Append("</tr>");
            }



            // AttributeList[4] and [5] each get their own two-cell row when IsZero fails for them.
            // Either one also brings up the totals row above.
            if (!HtmlText.IsZero(AttributeList[4]))
            {
                strHtml.Append("<tr><td align='right' class='c'>" + FontText(myfont[3], HtmlText.EncodeSpaces(StrList[4])) + "</td><td align='center' class='c'>" + HtmlText.EncodeSpaces(AttributeList[4]) + "</td></tr>");
            }


            if (!HtmlText.IsZero(AttributeList[5]))
            {
                strHtml.Append("<tr><td align='right' class='c'>" + FontText(myfont[3], HtmlText.EncodeSpaces(StrList[5])) + "</td><td align='center' class='c'>" + HtmlText.EncodeSpaces(AttributeList[5]) + "</td></tr>");
            }

            // The row for index 6 of both lists is written with no test and with both cells
            // font-wrapped.
            strHtml.Append("<tr><td align='right' class='c'>" + FontText(myfont[3], HtmlText.Encode(StrList[6])) + "</td><td align='center' class='c'>" + FontText(myfont[3], HtmlText.Encode(AttributeList[6])) + "</td></tr>");

            // Label and value share one cell, joined by a colon. The value is encoded but not
            // font-wrapped.
            if (D.FactorAmountLetter == Visible)
            {
                strHtml.Append("<tr><td align='right' class='b'>" + FontText(myfont[3], HtmlText.Encode(StrList[7])) + ": " + HtmlText.Encode(AttributeList[7]) + "</td></tr>");
            }
            // The row with index 12 is shown only when ShowYourProfit is on and IsZero fails for
            // AttributeList[12].
            if (D.ShowYourProfit == Visible && !HtmlText.IsZero(AttributeList[12]))
            {
                strHtml.Append("<tr><td align='right' class='b'>" + FontText(myfont[3], HtmlText.EncodeSpaces(StrList[12])) + ": " + FontText(myfont[3], HtmlText.Encode(AttributeList[12])) + "</td></tr>");
            }
            // pic is appended as given inside the tbody, so it needs to be markup that fits
            // between table rows.
            strHtml.Append(pic); //此处自动加（用于底部备注）

            // The debtor rows are considered only when StrList has more than sixteen entries. They
            // read index 16 of both lists, and index 17 when both debtor settings are on.
            if (StrList.Count > 16)
            {
                #region 页脚
                if (D.FactorDebtor == Visible)
                {
                    strHtml.Append("<tr><td align='right' class='b'>" + FontText(myfont[3], HtmlText.Encode(StrList[16])) + ": " + FontText(myfont[3], HtmlText.Encode(AttributeList[16])) + "</td></tr>");
                }
                // With both settings on, index 17 follows the first debtor row. With only the
                // letter setting on, index 16 is shown in its place, with the value not
                // font-wrapped.
                if (D.FactorDebtor == Visible && D.FactorDebtorLetter == Visible)
                {
                    strHtml.Append("<tr><td align='right' class='b'>" + FontText(myfont[3], HtmlText.Encode(StrList[17])) + ": " + HtmlText.Encode(AttributeList[17]) + "</td></tr>");
                }
                else if (D.FactorDebtorLetter == Visible)
                {
                    strHtml.Append("<tr><td align='right' class='b'>" + FontText(myfont[3], HtmlText.Encode(StrList[16])) + ": " + HtmlText.Encode(AttributeList[16]) + "</td></tr>");
                }
                #endregion
            }

            if (D.FactorDesc == Visible && AttributeList[8] != "")
            {

                // Newlines become <br/> after Encode, so the inserted tags are not escaped;
                // replacing before encoding would print them as text. An empty AttributeList[8]
                // skips the row.
                strHtml.Append("<tr><td align='right' class='b'>" + FontText(myfont[3], HtmlText.Encode(StrList[8])) + ": " + HtmlText.Encode(AttributeList[8]).Replace("\n", "<br/>") + "</td></tr>");
            }

            // The sign and description settings come from SignDescList[1], so that list needs at
            // least two entries. The description uses the same encode-then-break order.
            if (D.SignDescList[1].DescEnable && D.SignDescList[1].Desc != "")
            {
                strHtml.Append("<tr><td align='right' class='b'>" + HtmlText.Encode(D.SignDescList[1].Desc).Replace("\n", "<br/>") + "</td></tr>");
            }


            if (D.TpUID == Visible && AttributeList[15] != "")
            {
                // The row with index 15 needs TpUID on and a non-empty AttributeList[15].
                strHtml.Append("<tr><td align='right' class='b'>" + FontText(myfont[3], HtmlText.Encode(StrList[15])) + ": " + HtmlText.Encode(AttributeList[15]) + "</td></tr>");
            }

            if (D.SignDescList[1].SignEnable)
            {
                // strMeasure is appended after one signature label. It is ItemMeasure, preceded by
                // an Arial span holding ItemMoney when SignDigitalEnable is on.
                string strMeasure = ConstDefine.ItemMeasure;
                if (D.SignDescList[1].SignDigitalEnable)
                {
                    strMeasure = "<span style='font-family:Arial;font-size:10px'>" + ConstDefine.ItemMoney + "</span>" + ConstDefine.ItemMeasure;
                }
                // When the title contains TxtNotes, strMeasure follows the first signature for any
                // count. Otherwise it follows the first signature only when there is one, and the
                // second when there are two to four. A SignCount outside 1 to 4 writes no
                // signature row.
                if (ATDecyLedLabel1Text.Contains(SadadConstDefine.TxtNotes))
                {
                    if (D.SignDescList[1].SignCount == 1)
                    {
                        strHtml.Append("<tr><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign1) + "&nbsp;" + strMeasure + "</td></tr>");
                    }
                    else if (D.SignDescList[1].SignCount == 2)
                    {
                        strHtml.Append("<tr><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign1) + "&nbsp;" + strMeasure + "</td><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign2) + "</td></tr>");
                    }
                    else if (D.SignDescList[1].SignCount == 3)
                    {
                        // Three or four signatures are split over two appends that together make
                        // one row.
                        strHtml.Append("<tr><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign1) + "&nbsp;" + strMeasure + "</td><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign2) + "</td>");
                        strHtml.Append("<td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign3) + "</td></tr>");
                    }
                    else if (D.SignDescList[1].SignCount == 4)
                    {
                        strHtml.Append("<tr><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign1) + "&nbsp;" + strMeasure + "</td><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign2) + "</td>");
                        strHtml.Append("<td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign3) + "</td><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign4) + "</td></tr>");
                    }
                }
                else if (D.SignDescList[1].SignCount == 1)
                {
                    strHtml.Append("<tr><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign1) + "&nbsp;" + strMeasure + "</td></tr>");
                }
                else if (D.SignDescList[1].SignCount == 2)
                {
                    // Without TxtNotes in the title, from two signatures on strMeasure moves to
                    // the second label.
                    strHtml.Append("<tr><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign1) + "</td><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign2) + "&nbsp;" + strMeasure + "</td></tr>");
                }
                else if (D.SignDescList[1].SignCount == 3)
                {
                    strHtml.Append("<tr><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign1) + "</td><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign2) + "&nbsp;" + strMeasure + "</td>");
                    strHtml.Append("<td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign3) + "</td></tr>");
                }
                else if (D.SignDescList[1].SignCount == 4)
                {
                    strHtml.Append("<tr><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign1) + "</td><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign2) + "&nbsp;" + strMeasure + "</td>");
                    strHtml.Append("<td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign3) + "</td><td class='s'>" + FontText(myfont[3], D.SignDescList[1].Sign4) + "</td></tr>");
                }
            }

            // Closes the tbody opened after the header row and the table opened at the start.
            strHtml.Append("</tbody></table>");

            // The contact block is a separate centred table after the main one. It is shown when
            // Tel or Address equals Exist, and each present line ends with <br/>.
            if (D.Tel == Exist || D.Address == Exist)
            {
                string sTelAddress = "";
                if (D.Tel == Exist)
                {
                    // The phone line uses myfont[1] and the address line myfont[2].
                    sTelAddress = sTelAddress + FontText(myfont[1], HtmlText.Encode(D.TelText)) + "<br/>";
                }
                if (D.Address == Exist)
                {
                    sTelAddress = sTelAddress + FontText(myfont[2], D.AddressText) + "<br/>";
                }

                strHtml.Append("<table class='r'><tr>");
                strHtml.Append("<td class='r' align='center'>" + sTelAddress + "</td>");
                strHtml.Append("</tr></table>");
            }

            // StyleEnd takes the page style from StyleA4A5, and then the div opened at the start
            // is closed, so the closing order matches the opening order.
            strHtml.Append(StyleEnd(sMsgA4A5));
            strHtml.Append("</div>");
            return strHtml.ToString();
        }
    }
}

namespace TalveBex.Printing
{
    /// <summary>
    /// The page pieces InvoiceHtml builds on: HtmlPrintBuilder's style header, font wrapper and
    /// footer under the names InvoiceHtml uses.
    /// </summary>
    class PrintHtmlBase : HtmlPrintBuilder
    {
        /// <summary>
        /// Forwards to HtmlPrintBuilder.BuildSimpleHeader. BuildInvoice indexes the fonts it
        /// returns and later passes the page style to StyleEnd.
        /// </summary>
        protected static string StyleA4A5(bool isA4, out Font[] fonts, out string pageStyle) => BuildSimpleHeader(isA4, out fonts, out pageStyle);

        /// <summary>
        /// Forwards to BuildFooter with the page style string from StyleA4A5.
        /// </summary>
        protected static string StyleEnd(string pageStyle) => BuildFooter(pageStyle);

        /// <summary>
        /// Forwards to FormatText. BuildInvoice encodes the text before this call for most cells.
        /// </summary>
        protected static string FontText(Font font, string text) => FormatText(font, text);

        /// <summary>
        /// The font's size for a font-size style, in points.
        /// </summary>
        protected static string FontSize(Font font) => font.Size.ToString(System.Globalization.CultureInfo.InvariantCulture) + "pt";
    }

    /// <summary>
    /// The cell encoders InvoiceHtml calls, which are those of the print pages' text helper.
    /// </summary>
    static class HtmlText
    {
        /// <summary>
        /// Forwards to the helper's HtmlEncode, used for most header, item and footer text.
        /// </summary>
        public static string Encode(string text) => jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text);

        /// <summary>
        /// Forwards to the helper's HtmlEncodeNoWrap, used mostly for the totals cells.
        /// </summary>
        public static string EncodeSpaces(string text) => jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncodeNoWrap(text);

        /// <summary>
        /// Forwards to BpTtkcsBWw. BuildInvoice uses this test to decide whether many optional
        /// columns, totals cells and rows are kept.
        /// </summary>
        public static bool IsZero(string text) => jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.BpTtkcsBWw(text);
    }
}
