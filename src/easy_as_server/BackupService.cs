/*
 * Builds one complete printable HTML page for a document of item rows and returns it as a string;
 * nothing is kept between calls. The key is first turned into a title, and fonts and a footer
 * style come from FontClass.CreateFont. The page then gets a title row, number and date cells, a
 * type line, a header row built from Caption, and one table row for each entry of Value. Columns
 * appear or vanish according to the flags in Utils.DisplayData, the A4/A5 paper mode and whether
 * certain FactorDate fields have data, and hidden columns are absorbed by widening the goods cell.
 * After the table come a summary row, labeled total lines, optional description and signature
 * text, and a contact footer.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web.Services.Protocols;
using System.Windows.Forms;
using PcPosClassLibrary;

using System.Drawing;
using System.Drawing.Imaging;
using System.Resources;
using System.Xml.Serialization;

using System.Data.OleDb;
using System.Data.Common;
using System.Data.SqlClient;
using ValdaLor.Code;
using ValdaLor.Controls;

using Ionic.Zip;

using VPCPOS;

namespace easy_as_server
{
    internal partial class BackupService : FontClass
    {
        /// <summary>
        /// Caption and each array in Value are matched by position: Caption[ic] decides whether and
        /// how cell ic of every row is printed. Factor supplies labels: index 2 picks the type
        /// text, and indices 5 and 15 label optional lines. FactorDate supplies values by fixed
        /// index. FactorDate indices 2, 4, 5 and 6 are always read; the rest, up to 16, are read
        /// only when their flag or paper mode is active. A list that is too short throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public static string BackUpNow(string kepName, List<string> Caption, List<string[]> Value, bool isA4, List<string> Factor, List<string> FactorDate, string DownLoadApp)
        {
            // Turns the incoming key into a display title. Keys 1, 2 and 3 share one title, and a
            // key matching none of the seven passes through unchanged. The reassigned value is
            // what the SignKey test in the signature block sees, so that test runs on the title
            // and not on the original key.
            if (kepName == Common.KepName1 || kepName == Common.KepName2 || kepName == Common.KepName3)
                kepName = CnLan.KepTitle1;
            else if (kepName == Common.KepName4)
                kepName = CnLan.KepTitle2;
            else if (kepName == Common.KepName5)
                kepName = CnLan.KepTitle3;
            else if (kepName == Common.KepName6)
                kepName = CnLan.KepTitle4;
            else if (kepName == Common.KepName7)
                kepName = CnLan.KepTitle5;

            // These are the display settings used throughout. Nearly every column and line is
            // gated on one of these flags being equal to 2, and any other value hides it. The
            // paper-mode checks instead read FactorA4 or FactorA5 through
            // ValdaLor.Code.Utils.DisplayData, choosing between the two by isA4.
            DisplayInfo fo = Utils.DisplayData;
            string ss = "";
            // CreateFont replaces this array through its out parameter and also yields ss, which
            // is passed to HTMLFooterString at the very end. Below, f[3] styles titles, headers
            // and totals, f[4] styles item cells, and f[1] and f[2] style the telephone and
            // address text.
            Font[] f = new Font[5];
            StringBuilder HTMLStr = new StringBuilder();

            HTMLStr.Append(FontClass.CreateFont(isA4, out f, out ss));

            HTMLStr.Append(loginfo.NormalString + FontClass.HTMLDisplayStringP(f[4]) + loginfo.ThFontInString);
            HTMLStr.Append(loginfo.ThDivString);
            HTMLStr.Append(loginfo.TrString);
            HTMLStr.Append(loginfo.FontString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(kepName)) + loginfo.ThString);

            HTMLStr.Append(loginfo.ThStringHr);
            HTMLStr.Append(loginfo.TrString);
            // These are the column spans for the cell gated by FactorNumber (FootPoint) and the
            // cell gated by FactorDate (TextFootPoint). They start at 5 and 6, which together make
            // 11. Each is widened to 11 when the other cell is hidden, so the row keeps its total
            // width. Example: with FactorNumber not 2, only the FactorDate cell is written, and it
            // spans 11.
            int FootPoint = 5;
            int TextFootPoint = 6;
            if (fo.FactorNumber != 2) TextFootPoint = 11;
            if (fo.FactorDate != 2) FootPoint = 11;
            // The cell gated by FactorNumber shows FactorDate[0] after label b1361. The cell gated
            // by FactorDate shows FactorDate[1] after label b1360.
            if (fo.FactorNumber == 2)
                HTMLStr.Append(loginfo.ThColspanInString + FootPoint.ToString() + loginfo.ThFontInString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.b1361))
                    + TextConvert.ChageToUni(FactorDate[0]) + loginfo.ThString);
            if (fo.FactorDate == 2)
                HTMLStr.Append(loginfo.ThColspanString + TextFootPoint.ToString() + loginfo.ThFontString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.b1360))
                    + TextConvert.ChageToUni(FactorDate[1]) + loginfo.ThString);
            HTMLStr.Append(loginfo.ThStringHr);

            // The type heading becomes Common.ReturnLot only when Factor[2] equals CnLan.b649. Any
            // other value keeps Common.Lot.
            string type = Common.Lot;
            if (Factor[2] == CnLan.b649) type = Common.ReturnLot;
            HTMLStr.Append(loginfo.TrString);
            // The newline and return markers in FactorDate[2] are replaced with HTML break
            // strings, so multi-line text keeps its line breaks on the page.
            HTMLStr.Append(loginfo.FontString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(type)) +
                TextConvert.ChageToUni(FactorDate[2].Replace(loginfo.NewLineString, loginfo.BrString).Replace(loginfo.ReturnString, loginfo.BrString2)) +
                loginfo.ThString);
            HTMLStr.Append(loginfo.ThStringHr);

            // ColSpan is how many columns the goods-name cell spans: 1 for itself plus 1 for each
            // optional column that will be hidden, so the table width stays fixed whatever is
            // switched off. Example: with every flag at 2 except FactorUnit and FactorAmountFi,
            // and FactorDate[11] and [14] non-empty, ColSpan = 1 + 1 + 1 = 3. Each test here is
            // the exact negation of the test that prints that column in the header and item loops.
            int ColSpan = 1;
            if (fo.FactorRow != 2) ColSpan++;
            if (fo.FactorProductCode != 2) ColSpan++;
            if (fo.FactorCount != 2) ColSpan++;
            if (fo.FactorUnit != 2) ColSpan++;
            if (fo.FactorAmountFi != 2) ColSpan++;
            // Because && binds tighter than ||, this reads as FactorStartTime != 2 || (both [11]
            // and [14] empty). The start column therefore counts as hidden when its flag is off,
            // or when neither field has data.
            if (fo.FactorStartTime != 2 || TextConvert.IsEmpty(FactorDate[11]) && TextConvert.IsEmpty(FactorDate[14])) ColSpan++;
            if (fo.FactorServiceFi != 2 || TextConvert.IsEmpty(FactorDate[14])) ColSpan++;
            // Paper modes 5, 6 and 7 each bring a pair of columns: a mode-specific column plus the
            // HotelCol cell. The two appear or vanish together, so hiding them widens the goods
            // cell by 2. Other modes add nothing here, because neither column of the pair is
            // printed in them.
            if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5)
            {
                if (fo.FactorEndTime != 2 || TextConvert.IsEmpty(FactorDate[11])) ColSpan += 2;
            }
            else if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6)
            {
                if (fo.DiscountUnit != 2 || TextConvert.IsEmpty(FactorDate[11])) ColSpan += 2;
            }
            else if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7)
            {
                if (fo.ShopPrice != 2 || TextConvert.IsEmpty(FactorDate[11])) ColSpan += 2;
            }

            HTMLStr.Append(loginfo.TrString);
            // In the header row, each caption is matched against the known column names, and a
            // caption matching none of them produces no cell. The item loop repeats the same chain
            // with the same conditions, so header cells and row cells line up column for column.
            foreach (string str in Caption)
            {
                if (str == Common.FLotCode)
                {
                    if (fo.FactorRow == 2)
                        HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.b1363)) + loginfo.ThString);
                }
                else if (str == Common.FLot)
                {
                    if (fo.FactorProductCode == 2)
                        HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.b1362)) + loginfo.ThString);
                }
                else if (str == Common.Lot01Name || str == Common.FShopPrice || str == Common.Qty || str == Common.FReturnFee)
                {
                    // Four different captions all map to the goods column. That column always
                    // prints and takes up hidden columns through ColSpan.
                    HTMLStr.Append(loginfo.ThColspaneqInString + ColSpan.ToString() + loginfo.ThFontInString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.GoodsTitle)) + loginfo.ThString);
                }
                else if (str == Common.FInvoiceAmt || str == Common.FItemQty)
                {
                    if (fo.FactorCount == 2)
                        HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.b1364)) + loginfo.ThString);
                }
                else if (str == Common.FItemCur)
                {
                    if (fo.FactorUnit == 2)
                        HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.b1366)) + loginfo.ThString);
                }
                else if (str == Common.FAmount)
                {
                    if (fo.FactorAmountFi == 2)
                        HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.b1367)) + loginfo.ThString);
                }
                else if (str == Common.HotelStart)
                {
                    // The start column prints when either FactorDate[11] or FactorDate[14] has
                    // data. The mode columns, by contrast, need FactorDate[11] alone.
                    if (fo.FactorStartTime == 2 && (!TextConvert.IsEmpty(FactorDate[11]) || !TextConvert.IsEmpty(FactorDate[14])))
                        HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.b1368)) + loginfo.ThString);
                }
                else if ((str == Common.HotelEnd || str == Common.DiscountRemark) && (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5))
                {
                    // Both HotelEnd and DiscountRemark are accepted as the mode 5 column. Outside
                    // mode 5 the chain falls through and neither of them writes a cell.
                    if (fo.FactorEndTime == 2 && !TextConvert.IsEmpty(FactorDate[11]))
                        HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.EndTimeTitle)) + loginfo.ThString);
                }
                else if (str == Common.DiscountCol && (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6))
                {
                    if (fo.DiscountUnit == 2 && !TextConvert.IsEmpty(FactorDate[11]))
                        HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.DiscountTitle)) + loginfo.ThString);
                }
                else if (str == Common.ShopPriceCol && (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7))
                {
                    if (fo.ShopPrice == 2 && !TextConvert.IsEmpty(FactorDate[11]))
                        HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.b1371)) + loginfo.ThString);
                }
                else if (str == Common.HotelCol)
                {
                    // This second cell of the paired extra column takes its header text from the
                    // paper mode; the item rows below print the cell under the same conditions.
                    if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5)
                    {
                        if (fo.FactorEndTime == 2 && !TextConvert.IsEmpty(FactorDate[11]))
                            HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.HotelEndTitle)) + loginfo.ThString);
                    }
                    else if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6)
                    {
                        if (fo.DiscountUnit == 2 && !TextConvert.IsEmpty(FactorDate[11]))
                            HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.HotelDiscountTitle)) + loginfo.ThString);
                    }
                    else if ((isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7) && fo.ShopPrice == 2 && !TextConvert.IsEmpty(FactorDate[11]))
                    {
                        HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.HotelShopPriceTitle)) + loginfo.ThString);
                    }
                }
                else if (str == ValdaLor.Code.Utils.DisplayData.TaxText)
                {
                    // The tax caption is matched against the configured TaxText, so this header
                    // shows that text itself (str) rather than a fixed label.
                    if (fo.FactorServiceFi == 2 && !TextConvert.IsEmpty(FactorDate[14]))
                        HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(str)) + loginfo.ThString);
                }
                else if (str == Common.FTotalFi + CurrencyLabel.Currency + CnLan.b1372)
                {
                    // The total caption is matched by joining FTotalFi, the currency and b1372.
                    // This header is always written, with a label built from b1374 and b1375
                    // around the same currency.
                    HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.b1374 + CurrencyLabel.Currency + CnLan.b1375)) + loginfo.ThString);
                }
            }

            HTMLStr.Append(loginfo.ThStringHr);
            HTMLStr.Append(loginfo.TableString);
            // One table row is written for each entry of Value. An empty Value writes no rows, and
            // Value[0] is then never read.
            for (int ir = 0; ir < Value.Count; ir++)
            {
                HTMLStr.Append(loginfo.ThFull);
                // The column count comes from the first row. Every row must therefore be at least
                // as long as Value[0], and Caption must have at least that many entries, or
                // indexing throws. Captions beyond Value[0].Length only affect the header.
                for (int ic = 0; ic < Value[0].Length; ic++)
                {
                    if (Caption[ic] == Common.FLotCode)
                    {
                        if (fo.FactorRow == 2)
                            HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[4], TextConvert.ChageToUni(Value[ir][ic])) + loginfo.ThString);
                    }
                    else if (Caption[ic] == Common.FLot)
                    {
                        if (fo.FactorProductCode == 2)
                            HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[4], TextConvert.ChageToUni(Value[ir][ic])) + loginfo.ThString);
                    }
                    else if (Caption[ic] == Common.Lot01Name || Caption[ic] == Common.FShopPrice || Caption[ic] == Common.Qty || Caption[ic] == Common.FReturnFee)
                    {
                        // Row cells use f[4] where header cells use f[3]. The goods cell repeats
                        // ColSpan so it sits exactly under its header.
                        HTMLStr.Append(loginfo.ThColspaneqInString + ColSpan.ToString() + loginfo.ThFontInString + FontClass.HTMLLabelString(f[4], TextConvert.ChageToUni(Value[ir][ic])) + loginfo.ThString);
                    }
                    else if (Caption[ic] == Common.FInvoiceAmt || Caption[ic] == Common.FItemQty)
                    {
                        if (fo.FactorCount == 2)
                            HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[4], TextConvert.ChageToUni(Value[ir][ic])) + loginfo.ThString);
                    }
                    else if (Caption[ic] == Common.FItemCur)
                    {
                        if (fo.FactorUnit == 2)
                            HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[4], TextConvert.ChageToUni(Value[ir][ic])) + loginfo.ThString);
                    }
                    else if (Caption[ic] == Common.FAmount)
                    {
                        if (fo.FactorAmountFi == 2)
                            HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[4], TextConvert.ChageToUni(Value[ir][ic])) + loginfo.ThString);
                    }
                    else if (Caption[ic] == Common.HotelStart)
                    {
                        if (fo.FactorStartTime == 2 && (!TextConvert.IsEmpty(FactorDate[11]) || !TextConvert.IsEmpty(FactorDate[14])))
                            HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[4], TextConvert.ChageToUni(Value[ir][ic])) + loginfo.ThString);
                    }
                    else if ((Caption[ic] == Common.HotelEnd || Caption[ic] == Common.DiscountRemark) && (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5))
                    {
                        if (fo.FactorEndTime == 2 && !TextConvert.IsEmpty(FactorDate[11]))
                            HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[4], TextConvert.ChageToUni(Value[ir][ic])) + loginfo.ThString);
                    }
                    else if (Caption[ic] == Common.DiscountCol && (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6))
                    {
                        if (fo.DiscountUnit == 2 && !TextConvert.IsEmpty(FactorDate[11]))
                            HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[4], TextConvert.ChageToUni(Value[ir][ic])) + loginfo.ThString);
                    }
                    else if (Caption[ic] == Common.ShopPriceCol && (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7))
                    {
                        if (fo.ShopPrice == 2 && !TextConvert.IsEmpty(FactorDate[11]))
                            HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[4], TextConvert.ChageToUni(Value[ir][ic])) + loginfo.ThString);
                    }
                    else if (Caption[ic] == Common.HotelCol)
                    {
                        // This is the same three-way mode choice as in the HotelCol header, so
                        // this cell appears exactly when its header did.
                        if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5)
                        {
                            if (fo.FactorEndTime == 2 && !TextConvert.IsEmpty(FactorDate[11]))
                                HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[4], TextConvert.ChageToUni(Value[ir][ic])) + loginfo.ThString);
                        }
                        else if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6)
                        {
                            if (fo.DiscountUnit == 2 && !TextConvert.IsEmpty(FactorDate[11]))
                                HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[4], TextConvert.ChageToUni(Value[ir][ic])) + loginfo.ThString);
                        }
                        else if ((isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7) && fo.ShopPrice == 2 && !TextConvert.IsEmpty(FactorDate[11]))
                        {
                            HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[4], TextConvert.ChageToUni(Value[ir][ic])) + loginfo.ThString);
                        }
                    }
                    else if (Caption[ic] == ValdaLor.Code.Utils.DisplayData.TaxText)
                    {
                        if (fo.FactorServiceFi == 2 && !TextConvert.IsEmpty(FactorDate[14]))
                            HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[4], TextConvert.ChageToUni(Value[ir][ic])) + loginfo.ThString);
                    }
                    else if (Caption[ic] == Common.FTotalFi + CurrencyLabel.Currency + CnLan.b1372)
                    {
                        HTMLStr.Append(loginfo.ThColspannoString + FontClass.HTMLLabelString(f[4], TextConvert.ChageToUni(Value[ir][ic])) + loginfo.ThString);
                    }
                }
                HTMLStr.Append(loginfo.ThStringHr);
            }

            // isEx decides whether the summary row is written. It is set when FactorDate[4] or [5]
            // has data, or when a duration, service or mode column is shown with data.
            bool isEx = false;
            if (!TextConvert.IsEmpty(FactorDate[4])) isEx = true;
            if (!TextConvert.IsEmpty(FactorDate[5])) isEx = true;
            if (fo.FactorCount == 2 && fo.FactorDuration == 2 && !TextConvert.IsEmpty(FactorDate[9])) isEx = true;
            if (fo.FactorServiceFi == 2 && !TextConvert.IsEmpty(FactorDate[14])) isEx = true;
            if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5)
            {
                if (fo.FactorEndTime == 2 && !TextConvert.IsEmpty(FactorDate[11])) isEx = true;
            }
            else if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6)
            {
                if (fo.DiscountUnit == 2 && !TextConvert.IsEmpty(FactorDate[11])) isEx = true;
            }
            else if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7)
            {
                if (fo.ShopPrice == 2 && !TextConvert.IsEmpty(FactorDate[11])) isEx = true;
            }

            if (isEx)
            {
                // ct is the span of the sum-title cell that opens the summary row, so that the
                // total cells after it land under their columns. It starts at 3 and grows by the
                // count of hidden columns checked below.
                int ct = 3;
                // Without a duration total, a flat 3 (mode 5) or 4 (modes 6 and 7) is added. With
                // a duration total, only a hidden unit column, a hidden amount column and, in
                // modes 6 and 7, a hidden mode column are counted here.
                if (fo.FactorCount != 2 || fo.FactorDuration != 2 || TextConvert.IsEmpty(FactorDate[9]))
                {
                    if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5)
                        ct += 3;
                    else if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6)
                        ct += 4;
                    else if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7)
                        ct += 4;
                }
                else
                {
                    if (fo.FactorUnit != 2) ct++;
                    if (fo.FactorAmountFi != 2) ct++;
                    if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6)
                    {
                        if (fo.DiscountUnit != 2 || TextConvert.IsEmpty(FactorDate[11])) ct++;
                    }
                    else if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7)
                    {
                        if (fo.ShopPrice != 2 || TextConvert.IsEmpty(FactorDate[11])) ct++;
                    }
                }
                // These two tests mirror the ColSpan tests for the start and service columns.
                // Example: in mode 6, with FactorDate[9] empty, every flag at 2, and
                // FactorDate[11] and [14] non-empty, ct = 3 + 4 = 7 and nothing more is added.
                if (fo.FactorStartTime != 2 || TextConvert.IsEmpty(FactorDate[11]) && TextConvert.IsEmpty(FactorDate[14])) ct++;
                if (fo.FactorServiceFi != 2 || TextConvert.IsEmpty(FactorDate[14])) ct++;
                if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5)
                {
                    // In mode 5 a hidden end-time pair adds 2, as it does for ColSpan. In modes 6
                    // and 7 a hidden mode column adds only 1 here.
                    if (fo.FactorEndTime != 2 || TextConvert.IsEmpty(FactorDate[11])) ct += 2;
                }
                else if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6)
                {
                    if (fo.DiscountUnit != 2 || TextConvert.IsEmpty(FactorDate[11])) ct++;
                }
                else if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7)
                {
                    if (fo.ShopPrice != 2 || TextConvert.IsEmpty(FactorDate[11])) ct++;
                }
                HTMLStr.Append(loginfo.ThFull);
                HTMLStr.Append(loginfo.ThColspanString + ct.ToString() + loginfo.FontClassSring +
                    FontClass.HTMLLabelString(f[3], CnLan.SumTitle) + loginfo.ThString);

                // The duration total FactorDate[9] is followed by one padding string. Which one
                // depends on how many of the unit, amount and mode columns are shown:
                // ThColspaneq2String for three, ThColspaneqString for two, ThColspanMoreString for
                // one, and nothing for none. In mode 5 only unit and amount count, so having both
                // picks ThColspaneqString. In each last branch, the mode flag counts even when
                // FactorDate[11] is empty.
                if (fo.FactorCount == 2 && fo.FactorDuration == 2 && !TextConvert.IsEmpty(FactorDate[9]))
                {
                    HTMLStr.Append(loginfo.FakedString + FontClass.HTMLLabelString(f[3], TextConvert.ImportChangeToUni(FactorDate[9])) + loginfo.ThString);
                    if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5)
                    {
                        if (fo.FactorUnit == 2 && fo.FactorAmountFi == 2) { HTMLStr.Append(loginfo.ThColspaneqString); }
                        else if (fo.FactorUnit == 2 || fo.FactorAmountFi == 2) { HTMLStr.Append(loginfo.ThColspanMoreString); }
                    }
                    else if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6)
                    {
                        if (fo.FactorUnit == 2 && fo.FactorAmountFi == 2 && fo.DiscountUnit == 2 && !TextConvert.IsEmpty(FactorDate[11])) { HTMLStr.Append(loginfo.ThColspaneq2String); }
                        else if (fo.FactorUnit == 2 && fo.FactorAmountFi == 2 || (fo.FactorUnit == 2 && fo.DiscountUnit == 2 && !TextConvert.IsEmpty(FactorDate[11]) || fo.FactorAmountFi == 2 && fo.DiscountUnit == 2 && !TextConvert.IsEmpty(FactorDate[11]))) { HTMLStr.Append(loginfo.ThColspaneqString); }
                        else if (fo.FactorUnit == 2 || fo.FactorAmountFi == 2 || fo.DiscountUnit == 2) { HTMLStr.Append(loginfo.ThColspanMoreString); }
                    }
                    else if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7)
                    {
                        if (fo.FactorUnit == 2 && fo.FactorAmountFi == 2 && fo.ShopPrice == 2 && !TextConvert.IsEmpty(FactorDate[11])) { HTMLStr.Append(loginfo.ThColspaneq2String); }
                        else if (fo.FactorUnit == 2 && fo.FactorAmountFi == 2 || (fo.FactorUnit == 2 && fo.ShopPrice == 2 && !TextConvert.IsEmpty(FactorDate[11]) || fo.FactorAmountFi == 2 && fo.ShopPrice == 2 && !TextConvert.IsEmpty(FactorDate[11]))) { HTMLStr.Append(loginfo.ThColspaneqString); }
                        else if (fo.FactorUnit == 2 || fo.FactorAmountFi == 2 || fo.ShopPrice == 2) { HTMLStr.Append(loginfo.ThColspanMoreString); }
                    }
                }
                // FactorDate[10] is the total for the start column and is printed under the same
                // condition as that column.
                if (fo.FactorStartTime == 2)
                {
                    if (!TextConvert.IsEmpty(FactorDate[11]) || !TextConvert.IsEmpty(FactorDate[14]))
                        HTMLStr.Append(loginfo.FakedString + FontClass.HTMLLabelString(f[3], TextConvert.ImportChangeToUni(FactorDate[10])) + loginfo.ThString);
                }
                // Mode 5 fills its pair with FactorDate[11] and FactorDate[13]. Modes 6 and 7
                // write only FactorDate[13] in this row.
                if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 5 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 5)
                {
                    if (fo.FactorEndTime == 2 && !TextConvert.IsEmpty(FactorDate[11]))
                    {
                        HTMLStr.Append(loginfo.FakedString + FontClass.HTMLLabelString(f[3], TextConvert.ImportChangeToUni(FactorDate[11])) + loginfo.ThString);
                        HTMLStr.Append(loginfo.FakedString + FontClass.HTMLLabelString(f[3], TextConvert.ImportChangeToUni(FactorDate[13])) + loginfo.ThString);
                    }
                }
                else if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 6 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 6)
                {
                    if (fo.DiscountUnit == 2 && !TextConvert.IsEmpty(FactorDate[11]))
                        HTMLStr.Append(loginfo.FakedString + FontClass.HTMLLabelString(f[3], TextConvert.ImportChangeToUni(FactorDate[13])) + loginfo.ThString);
                }
                else if (isA4 == true && ValdaLor.Code.Utils.DisplayData.FactorA4 == 7 || isA4 == false && ValdaLor.Code.Utils.DisplayData.FactorA5 == 7)
                {
                    if (fo.ShopPrice == 2 && !TextConvert.IsEmpty(FactorDate[11]))
                        HTMLStr.Append(loginfo.FakedString + FontClass.HTMLLabelString(f[3], TextConvert.ImportChangeToUni(FactorDate[13])) + loginfo.ThString);
                }

                if (fo.FactorServiceFi == 2 && !TextConvert.IsEmpty(FactorDate[14]))
                    HTMLStr.Append(loginfo.FakedString + FontClass.HTMLLabelString(f[3], TextConvert.ImportChangeToUni(FactorDate[14])) + loginfo.ThString);
                // FactorDate[3] always closes the summary row, under the total column, which is
                // printed for every caption set that contains it.
                HTMLStr.Append(loginfo.FakedString + FontClass.HTMLLabelString(f[3], TextConvert.ImportChangeToUni(FactorDate[3])) + loginfo.ThString);
                HTMLStr.Append(loginfo.ThStringHr);
            }

            // After the table come labeled lines. FactorDate[4] and FactorDate[5] print only when
            // non-empty, and the line for [5] takes its label from Factor[5].
            if (!TextConvert.IsEmpty(FactorDate[4]))
            {
                HTMLStr.Append(loginfo.FontClassString2 + FontClass.HTMLLabelString(f[3], TextConvert.ImportChangeToUni(CnLan.b1299 + CurrencyLabel.Currency + CnLan.b400)) +
                    loginfo.ThString + loginfo.FakedString + TextConvert.ImportChangeToUni(FactorDate[4]) + loginfo.FakedString3);
            }
            if (!TextConvert.IsEmpty(FactorDate[5]))
            {
                HTMLStr.Append(loginfo.FontClassString2 + FontClass.HTMLLabelString(f[3], TextConvert.ImportChangeToUni(Factor[5])) +
                    loginfo.ThString + loginfo.FakedString + TextConvert.ImportChangeToUni(FactorDate[5]) + loginfo.FakedString3);
            }
            // FactorDate[6] is written unconditionally, even when it is empty.
            HTMLStr.Append(loginfo.FontClassString2 + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.SumFactorTitle + CurrencyLabel.Currency + CnLan.b400)) +
                loginfo.ThString + loginfo.FakedString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(FactorDate[6])) + loginfo.FakedString3);
            // FactorDate[12] is printed only when ShowYourProfit is 2 and the field has data.
            if (fo.ShowYourProfit == 2 && !TextConvert.IsEmpty(FactorDate[12]))
                HTMLStr.Append(loginfo.FontClassString2 + FontClass.HTMLLabelString(f[3], TextConvert.ImportChangeToUni(CnLan.b1258 + CurrencyLabel.Currency + CnLan.b1376)) +
                    loginfo.ThString + loginfo.FakedString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(FactorDate[12])) + loginfo.FakedString3);
            // DownLoadApp is appended exactly as passed, with no text conversion, between the
            // totals and the debtor line.
            HTMLStr.Append(DownLoadApp);
            // This line is gated on Factor having more than 16 entries and on the FactorDebtor
            // flag. The value shown is FactorDate[16].
            if (Factor.Count > 16 && fo.FactorDebtor == 2)
            {
                HTMLStr.Append(loginfo.FontClassString2
                    + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.b1377))
                    + loginfo.ThString + loginfo.FakedString + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(FactorDate[16])) + loginfo.FakedString3);
            }
            // The description line is gated by comparing against "" rather than IsEmpty. Every
            // NoString occurrence in it becomes &nbsp; before conversion.
            if (fo.FactorDesc == 2 && FactorDate[8] != "")
            {
                HTMLStr.Append(loginfo.FontClassString2 + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(CnLan.b1268)) + loginfo.ThString + loginfo.FakedString + TextConvert.ChageToUni(FactorDate[8].Replace(loginfo.NoString, "&nbsp;")) + loginfo.FakedString3);
            }
            // Only entry 1 of SignDescList is read, both here and in the signature block, so that
            // list needs at least two entries.
            if (fo.SignDescList[1].DescEnable == true && fo.SignDescList[1].Desc != "")
            {
                HTMLStr.Append(loginfo.FontClassString2 + TextConvert.ChageToUni(fo.SignDescList[1].Desc.Replace(loginfo.NoString, "&nbsp;")) + loginfo.FakedString3);
            }
            // FactorDate[15] only gates this line. The value printed is the fixed CnLan.b1379,
            // labeled by Factor[15].
            if (fo.TpUID == 2 && FactorDate[15] != "")
            {
                HTMLStr.Append(loginfo.FontClassString2 + FontClass.HTMLLabelString(f[3], TextConvert.ChageToUni(Factor[15])) + loginfo.ThString + loginfo.FakedString + TextConvert.ChageToUni(CnLan.b1379) + loginfo.FakedString3);
            }

            // Sign is the text placed at the stamp position. It defaults to CnLan.b1392; with
            // SignDigitalEnable it becomes ServerMain.Credentials wrapped in a span with a fixed
            // id.
            if (fo.SignDescList[1].SignEnable)
            {
                string Sign = CnLan.b1392;
                if (fo.SignDescList[1].SignDigitalEnable)
                {
                    Sign = "<span id=\"dingzhang\">" + ServerMain.Credentials + "</span>";
                }
                // When the title contains SignKey, the stamp follows the first signer; otherwise
                // it follows the second. Example with SignCount 2: Sign1, b1383, Sign, b1384,
                // Sign2, b1385, versus Sign1, b1383, Sign2, b1384, Sign, b1385. With a count of 1
                // both paths give the same text. A SignCount outside 1–4 writes no signature text.
                if (kepName.Contains(CnLan.SignKey))
                {
                    if (fo.SignDescList[1].SignCount == 1)
                    {
                        HTMLStr.Append(loginfo.FontClassString2 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign1) + CnLan.b1381 + Sign + CnLan.b1382);
                    }
                    else if (fo.SignDescList[1].SignCount == 2)
                    {
                        HTMLStr.Append(loginfo.FontClassString2 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign1)
                            + CnLan.b1383 + Sign + CnLan.b1384 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign2)
                            + CnLan.b1385);
                    }
                    else if (fo.SignDescList[1].SignCount == 3)
                    {
                        HTMLStr.Append(loginfo.FontClassString2 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign1)
                            + CnLan.b1386 + Sign + CnLan.b1387 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign2) + CnLan.b1388);
                        // The third signer, and with a count of 4 also the fourth, go on a second
                        // line opened by Fontp3FontClassString.
                        HTMLStr.Append(loginfo.Fontp3FontClassString + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign3) + CnLan.b1389);
                    }
                    else if (fo.SignDescList[1].SignCount == 4)
                    {
                        // With four signers, the first line ends in b1385 instead of b1388, and
                        // the second line holds Sign3 and Sign4 joined by b1386.
                        HTMLStr.Append(loginfo.FontClassString2 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign1)
                            + CnLan.b1386 + Sign + CnLan.b1387 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign2) + CnLan.b1385);
                        HTMLStr.Append(loginfo.Fontp3FontClassString + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign3) + CnLan.b1386 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign4) + CnLan.b1389);
                    }
                }
                else if (fo.SignDescList[1].SignCount == 1)
                {
                    HTMLStr.Append(loginfo.FontClassString2 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign1) + CnLan.b1381 + Sign + CnLan.b1382);
                }
                else if (fo.SignDescList[1].SignCount == 2)
                {
                    HTMLStr.Append(loginfo.FontClassString2 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign1)
                        + CnLan.b1383 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign2) + CnLan.b1384 + Sign
                        + CnLan.b1385);
                }
                else if (fo.SignDescList[1].SignCount == 3)
                {
                    HTMLStr.Append(loginfo.FontClassString2 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign1)
                        + CnLan.b1386 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign2) + CnLan.b1387 + Sign + CnLan.b1388);
                    HTMLStr.Append(loginfo.Fontp3FontClassString + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign3) + CnLan.b1389);
                }
                else if (fo.SignDescList[1].SignCount == 4)
                {
                    HTMLStr.Append(loginfo.FontClassString2 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign1)
                        + CnLan.b1386 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign2) + CnLan.b1387 + Sign + CnLan.b1385);
                    HTMLStr.Append(loginfo.Fontp3FontClassString + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign3) + CnLan.b1386 + FontClass.HTMLLabelString(f[3], fo.SignDescList[1].Sign4) + CnLan.b1389);
                }
            }
            // The table is closed before the contact footer, so the telephone and address sit
            // outside it.
            HTMLStr.Append(loginfo.TableEndString);
            // Telephone and address go in the footer only when their setting equals 3. TelText
            // passes through ChageToUni, while AddressText is used as stored.
            if (fo.Tel == 3 || fo.Address == 3)
            {
                string TelAddress = "";
                if (fo.Tel == 3)
                    TelAddress += FontClass.HTMLLabelString(f[1], TextConvert.ChageToUni(fo.TelText)) + "&nbsp;";

                if (fo.Address == 3)
                    TelAddress += FontClass.HTMLLabelString(f[2], fo.AddressText) + "&nbsp;";

                HTMLStr.Append(loginfo.ThFullString);
                HTMLStr.Append(loginfo.FontClassString + TelAddress + loginfo.FakedString2);
                HTMLStr.Append(loginfo.ThFullStringBr);
            }
            // The footer is built from ss, the value CreateFont returned at the start, and
            // EndString closes the page.
            HTMLStr.Append(FontClass.HTMLFooterString(ss));
            HTMLStr.Append(loginfo.EndString);

            return HTMLStr.ToString();
        }
    }
}
