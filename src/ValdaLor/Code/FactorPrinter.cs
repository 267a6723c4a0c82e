/*
 * Builds the right-to-left HTML table body that sits between a printed invoice's header and
 * footer. GetTable reads the rows for one id from Balance joined with Qtemp and Users, turns each
 * into a FactorPrinterData with derived amounts and optional percent labels, then formats them
 * into string arrays in the fixed column order of the caption list. A second query fetches three
 * summary figures whose column names carry a prefix picked by the report type. The header row, the
 * data rows, an optional totals row and up to three closing rows are then written, each column
 * kept or dropped by flags in Utils.DisplayData, where a flag value of 2 means shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using ValdaLor.Controls;

namespace ValdaLor.Code
{
    /// <summary>
    /// عوامل چاپ فاکتور
    /// </summary>
    internal partial class FactorPrinter : TalveBex.Printing.HtmlPrintBuilder
    {
        /// <summary>
        /// دریافت قسمت جدول   بین   قسمت سربرگ   و قسمت  پاورقی
        /// </summary>
        public static string GetTable(int p_sql, int p_reportType)
        {
            // p_sql is concatenated into both queries as the compared id, and p_reportType picks
            // the prefix and the date column. nl holds the 13 captions in the order every row
            // array follows, va collects one formatted string array per data row, and vb collects
            // 15 summary strings that are read later by position only.
            List<string> nl = new List<string>();
            List<string[]> va = new List<string[]>();
            List<string> vb = new List<string>();

            nl.Add("ردیف");
            nl.Add("کد");
            nl.Add("تاریخ");
            nl.Add("تعداد");
            nl.Add("واحد");
            nl.Add("بودجه");
            nl.Add("رفت");
            nl.Add("برگشت");
            nl.Add("از");
            nl.Add("گردش");
            nl.Add("مانده");
            // The tax caption comes from the display settings, so the header and row loops match
            // it by comparing with the same property rather than with a literal.
            nl.Add(ValdaLor.Code.Utils.DisplayData.TaxText);
            // The header and row loops rebuild this caption with the same concatenation to
            // recognise it, so changing it here means changing both comparisons.
            nl.Add("جمع " + CurrencyLabel.Currency + "");
                                                      //در لیست بالا همه عناوین ستونها وجود دارند و بسته به تنظیمات و شخصی سازی فاکتور توسط کاربر عناوینی از لیست بالا انتخاب شده و در عنوان ستونهای گزارش قرار می گیرند

            string q = "";
            // dbT1 serves two roles: a period name, and later the prefix of the summary column
            // names. If p_reportType matches none of 1, 2, 3 or 19, both q and dbT1 stay empty.
            string dbT1 = "";
            if (p_reportType == 1)
            {
                // Every branch builds the same join text; only dbT1 differs between them.
                q = "SELECT * FROM Balance as A INNER JOIN Qtemp AS X1 ON A.ProductCode=X1.ProductCode INNER JOIN Users AS X2 ON A.ClientId=X2.ClientId WHERE Id=" + p_sql;
                dbT1 = "کل سال";
            }
            else if (p_reportType == 2)
            {
                q = "SELECT * FROM Balance as A INNER JOIN Qtemp AS X1 ON A.ProductCode=X1.ProductCode INNER JOIN Users AS X2 ON A.ClientId=X2.ClientId WHERE Id=" + p_sql;
                dbT1 = "نیم سال";
            }
            else if (p_reportType == 3)
            {
                q = "SELECT * FROM Balance as A INNER JOIN Qtemp AS X1 ON A.ProductCode=X1.ProductCode INNER JOIN Users AS X2 ON A.ClientId=X2.ClientId WHERE Id=" + p_sql;
                dbT1 = "نیم سال دوم";
            }
            else if (p_reportType == 19)
            {
                q = "SELECT * FROM Balance as A INNER JOIN Qtemp AS X1 ON A.ProductCode=X1.ProductCode INNER JOIN Users AS X2 ON A.ClientId=X2.ClientId WHERE Id=" + p_sql;
                dbT1 = "تک رکورد";
            }


            List<FactorPrinterData> va1 = new List<FactorPrinterData>();

            // The command runs on the shared SqlHelper connection, which is neither opened nor
            // closed here, so it must already be open when GetTable is called.
            System.Data.OleDb.OleDbDataReader rd = new System.Data.OleDb.OleDbCommand(q, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (rd.Read())
            {
                FactorPrinterData sn = new FactorPrinterData();
                // A DBNull column renders as an empty string, so int.Parse and double.Parse throw
                // FormatException on a null or non-numeric value in any of these columns.
                sn.BalanceCount = int.Parse(rd["BalanceCount"].ToString());
                // Report type 19 reads the Shamsi column; every other type reads DateShow into the
                // same property.
                if (p_reportType == 19)
                {
                    sn.Shamsi = rd["Shamsi"].ToString();
                }
                else
                {
                    sn.Shamsi = rd["DateShow"].ToString();
                }
                sn.ProductCode = rd["ProductCode"].ToString();
                sn.ProductName = rd["ProductName"].ToString();
                sn.Mablagh = rd["Mablagh"].ToString().Trim();
                sn.Takhfif = rd["Takhfif"].ToString().Trim();
                // Sharh is built from five fields set just above, so this call must stay below
                // them.
                sn.Sharh = RowDescription.Build(sn.Shamsi, sn.ProductName, sn.ProductCode, sn.Mablagh, sn.Takhfif);
                sn.Unit = rd["Unit"].ToString();
                sn.TypeNum = double.Parse(rd["TypeNum"].ToString());
                sn.OperNum = double.Parse(rd["OperNum"].ToString());
                sn.OverNum = double.Parse(rd["OverNum"].ToString());
                sn.BedNum = double.Parse(rd["BedNum"].ToString());
                // Worked example: TypeNum 4, OperNum 250, OverNum 100 and BedNum 90 give BudgetNum
                // 1000, ServiceFi 900, GrossBudget 990, TedadOver 10 and TedadOut 10.
                sn.BudgetNum = sn.TypeNum * sn.OperNum;//حاصل ضرب تعداد*قیمت
                sn.ServiceFi = sn.BudgetNum - sn.OverNum; //حاصل ضرب تعداد*قیمت- عدد
                sn.GrossBudget = sn.BudgetNum - sn.OverNum + sn.BedNum; //حاصل ضرب تعداد*قیمت- عدد+عدد خروج
                sn.TedadOver = (sn.OverNum * 100) / sn.BudgetNum; //عدد*100/(تعداد*قیمت)
                sn.TedadOut = (sn.BedNum * 100) / sn.ServiceFi; //عدد خروج*100/(تعداد*قیمت- عدد)
                sn.UnitDiscount = 0;
                sn.UnitPriceAfterDiscount = 0;
                // With a TypeNum of zero or less, both per-unit values keep their default of 0.
                // With the example above, UnitDiscount is 100/4 = 25 and UnitPriceAfterDiscount is
                // 250 − 25 = 225.
                if (sn.TypeNum > 0)
                {
                    sn.UnitDiscount = sn.OverNum / sn.TypeNum;
                    sn.UnitPriceAfterDiscount = sn.OperNum - sn.UnitDiscount;
                }
                // The labels default to empty, so the cells that append them show only the number
                // when ShowPercent is not 2 or the matching amount is not positive.
                sn.OverPercent = "";
                sn.TypePercent = "";
                // Only a ShowPercent of 2 fills the labels, each wrapping its value in parentheses
                // with a percent sign. OverPercent follows OverNum and TypePercent follows BedNum.
                if (ValdaLor.Code.Utils.DisplayData.ShowPercent == 2)
                {
                    if (sn.OverNum > 0)
                        sn.OverPercent = "(" + ValdaLor.Code.Utils.ToNumberString(sn.TedadOver, false) + "%)";
                    if (sn.BedNum > 0)
                        sn.TypePercent = "(" + ValdaLor.Code.Utils.ToNumberString(sn.TedadOut, false) + "%)";

                }

                va1.Add(sn);
            }
            // The first reader is closed before the same variable is reused for the second query.
            rd.Close();


            // These running totals feed vb. Note that BalanceCount here sums TypeNum per row, not
            // the BalanceCount field of each row.
            double BalanceCount = 0, BudgetNum = 0, OverNum = 0, ServiceFi = 0, BedNum = 0, GrossBudget = 0;
            // bas stays true while every row's Unit equals the first row's. zd marks that the
            // first unit has not yet been captured, and ykl holds that unit.
            bool bas = true;
            bool zd = true;
            string ykl = "";
            for (int l = 0; l < va1.Count; l++)
            {
                // Each dv slot matches the nl caption at the same index: 0 row number, 1
                // BalanceCount, 2 Sharh, 3 TypeNum, 4 Unit, 5 OperNum, 6 UnitDiscount, 7
                // UnitPriceAfterDiscount, 8 BudgetNum, 9 OverNum, 10 ServiceFi, 11 BedNum, 12
                // GrossBudget.
                string[] dv = new string[nl.Count];
                // Row numbers start at 1, not 0.
                dv[0] = (l + 1).ToString();
                dv[1] = va1[l].BalanceCount.ToString();
                dv[2] = va1[l].Sharh;
                dv[3] = ValdaLor.Code.Utils.ToNumberString(va1[l].TypeNum, false);
                dv[4] = va1[l].Unit;
                dv[5] = ValdaLor.Code.Utils.ToNumberString(va1[l].OperNum,true);
                // The OverPercent label is appended both to the per-unit discount cell and to the
                // OverNum cell in slot 9.
                dv[6] = ValdaLor.Code.Utils.ToNumberString(va1[l].UnitDiscount, true) + va1[l].OverPercent;
                dv[7] = ValdaLor.Code.Utils.ToNumberString(va1[l].UnitPriceAfterDiscount, true);
                dv[8] = ValdaLor.Code.Utils.ToNumberString(va1[l].BudgetNum, true);
                dv[9] = ValdaLor.Code.Utils.ToNumberString(va1[l].OverNum, true) + va1[l].OverPercent;
                dv[10] = ValdaLor.Code.Utils.ToNumberString(va1[l].ServiceFi, true);
                dv[11] = ValdaLor.Code.Utils.ToNumberString(va1[l].BedNum, true) + va1[l].TypePercent;
                dv[12] = ValdaLor.Code.Utils.ToNumberString(va1[l].GrossBudget, true);
                BalanceCount = BalanceCount + va1[l].TypeNum;
                BudgetNum = BudgetNum + va1[l].BudgetNum;
                OverNum = OverNum + va1[l].OverNum;
                ServiceFi = ServiceFi + va1[l].ServiceFi;
                BedNum = BedNum + va1[l].BedNum;
                GrossBudget = GrossBudget + va1[l].GrossBudget;
                // This runs on the first iteration only and records that row's unit as the
                // reference.
                if (zd)
                {
                    ykl = va1[l].Unit;
                    zd = false;
                }
                // Any row whose unit differs from the first row's clears bas for good. With no
                // rows at all, bas stays true.
                if (ykl != va1[l].Unit)
                {
                    bas = false;
                }
                // dv2 receives dv's entries in the same order, index for index. As a result, every
                // array in va has nl.Count entries whose positions match nl.
                int u1 = 0;
                string[] dv2 = new string[nl.Count];
                for (int i = 0; i < nl.Count; i++)
                {
                    dv2[u1] = dv[i];
                    u1++;
                }
                va.Add(dv2);

            }

            // With mixed units, the quantity total is zeroed, so vb[9] carries a formatted 0
            // instead of a sum across units.
            if (!bas)
            {
                BalanceCount = 0;
            }
            // The summary columns are named by prefixing dbT1 to Mande, TypeNum, OverNum and
            // ProductCode. p_sql is compared with that prefixed ProductCode column.
            q = "SELECT " + dbT1 + "Mande, " + dbT1 + "TypeNum, " + dbT1 + "OverNum FROM Balance as A INNER JOIN Users AS X2 ON A.ClientId=X2.ClientId WHERE " + dbT1 + "ProductCode=" + p_sql;
            rd = new System.Data.OleDb.OleDbCommand(q, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            double p = 0, Tt = 0, Ot = 0;
            // Only the first returned row is used. If no row comes back, p, Tt and Ot all stay 0.
            if (rd.Read())
            {
                p = double.Parse(rd[dbT1 + "Mande"].ToString());
                Tt = double.Parse(rd[dbT1 + "TypeNum"].ToString());
                Ot = double.Parse(rd[dbT1 + "OverNum"].ToString());
            }
            // Example: Ot 500, p 200 and Tt 100 give Tt1 = 500 + 200 − 100 = 600.
            double Tt1 = Ot + p - Tt;

            rd.Close();

            string TtA = "", Ttb = "";
            // With the numbers above and ShowPercent 2, yt is 200·100/600 ≈ 33.33 and yt1 is
            // 100·100/(600 − 200) = 25. These are wrapped into labels that are appended to vb[4]
            // and vb[5].
            if (ValdaLor.Code.Utils.DisplayData.ShowPercent == 2)
            {
                double yt = 0;
                // A zero p leaves TtA empty, and a zero Tt leaves Ttb empty.
                if (p != 0)
                {
                    yt = (p * 100) / Tt1;
                    TtA = "(" + ValdaLor.Code.Utils.ToNumberString(yt, false) + "%)";
                }

                double yt1 = 0;
                if (Tt != 0)
                {
                    yt1 = (Tt * 100) / (Tt1 - p);
                    Ttb = "(" + ValdaLor.Code.Utils.ToNumberString(yt1, false) + "%)";
                }
            }


            // vb is read by index only: 3 GrossBudget total, 4 p, 5 Tt, 6 Ot, 9 quantity total, 10
            // BudgetNum total, 11 OverNum total, 12 OverNum plus p, 13 ServiceFi total, 14 BedNum
            // total. Slots 0 to 2, 7 and 8 stay empty. Adding or removing an entry shifts every
            // later index used below.
            vb.Add("");
            vb.Add("");
            vb.Add("");
            vb.Add(ValdaLor.Code.Utils.ToNumberString(GrossBudget, true));
            vb.Add(ValdaLor.Code.Utils.ToNumberString(p, true) + TtA);
            vb.Add(ValdaLor.Code.Utils.ToNumberString(Tt, true) + Ttb);
            vb.Add(ValdaLor.Code.Utils.ToNumberString(Ot, true));
            vb.Add("");
            vb.Add("");
            vb.Add(ValdaLor.Code.Utils.ToNumberString(BalanceCount, false));
            vb.Add(ValdaLor.Code.Utils.ToNumberString(BudgetNum, true));
            vb.Add(ValdaLor.Code.Utils.ToNumberString(OverNum, true));
            vb.Add(ValdaLor.Code.Utils.ToNumberString(OverNum + p, true));
            vb.Add(ValdaLor.Code.Utils.ToNumberString(ServiceFi, true));
            vb.Add(ValdaLor.Code.Utils.ToNumberString(BedNum, true));

            //باید به همان ترتیب که در لیست عناوین وجود دارد ستونها نمایش داده شوند که در این قسمت مشخص شده است
            StringBuilder il = new StringBuilder();
            il.Append("<tbody dir='rtl'>");
            // sf is a local reference taken from Utils.DisplayData; the checks below read flags
            // through both sf and Utils.DisplayData.
            Code.DisplayInfo sf = ValdaLor.Code.Utils.DisplayData;
            // ffr is the colspan of the description column, used in the header and in every data
            // row. It starts at 1 and grows by one for each optional column that is hidden, so the
            // description spans their room. Example: with row number and code hidden and
            // everything else shown, ffr is 3.
            int ffr = 1;
            if (sf.FactorRow != 2)
                ffr++;
            if (sf.FactorProductCode != 2)
                ffr++;
            if (sf.FactorCount != 2)
                ffr++;
            if (sf.FactorUnit != 2)
                ffr++;
            if (sf.FactorAmountFi != 2)
                ffr++;
            // This is the negation of the test that shows the BudgetNum column (caption index 8):
            // its flag must be 2 and at least one of the OverNum or BedNum totals must be
            // non-empty.
            if (sf.FactorStartTime != 2 || (!StrT.NotEmpty(vb[11]) && !StrT.NotEmpty(vb[14])))
                ffr++;
            if (sf.FactorServiceFi != 2 || !StrT.NotEmpty(vb[14]))
                ffr++;
            // FactorA4 values come in pairs (2/5, 3/6 and 4/7), and each pair picks which flag
            // governs two columns. When that flag hides them, the description widens by two.
            if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
                {
                if (sf.FactorEndTime != 2 || !StrT.NotEmpty(vb[11]))
                    ffr = ffr + 2;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
            {
                if (sf.DiscountUnit != 2 || !StrT.NotEmpty(vb[11]))
                    ffr = ffr + 2;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
            {
                if (sf.ShopPrice != 2 || !StrT.NotEmpty(vb[11]))
                    ffr = ffr + 2;
            }

            // The header row walks nl in order and emits a caption only when its display test
            // passes. The tests are identical to those in the data-row loop, so header and body
            // cells line up.
            il.Append("<tr>");
            foreach (string n1 in nl)
            {
                if (n1 == "ردیف")
                {
                    if (sf.FactorRow == 2)
                        il.Append("<td class='af4' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(n1) + "</td>");
                }
                else if (n1 == "کد")
                {
                    if (sf.FactorProductCode == 2)
                        il.Append("<td class='af4' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(n1) + "</td>");
                }
                else if (n1 == "تاریخ" || n1 == "شرح" || n1 == "تا" || n1 == "این تاریخ")
                    il.Append("<td class='af4'  colspan='" + ffr + "' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(n1) + "</td>");
                else if (n1 == "تعداد" || n1 == "برگشت!")
                {
                    // The quantity column depends only on FactorCount.
                    if (sf.FactorCount == 2)
                        il.Append("<td class='af4' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(n1) + "</td>");
                }
                else if (n1 == "واحد")
                {
                    if (sf.FactorUnit == 2)
                        il.Append("<td class='af4' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(n1) + "</td>");
                }
                else if (n1 == "بودجه")
                {
                    if (sf.FactorAmountFi == 2)
                        il.Append("<td class='af4' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(n1) + "</td>");
                }
                else if (n1 == "از")
                {
                    // The BudgetNum column needs its flag plus a non-empty OverNum or BedNum
                    // total.
                    if (sf.FactorStartTime == 2 && (StrT.NotEmpty(vb[11]) || StrT.NotEmpty(vb[14])))
                        il.Append("<td class='af4' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(n1) + "</td>");
                }
                else
                {
                    // For FactorA4 2 or 5, the OverNum column (index 9) shows under FactorEndTime,
                    // and continue skips the later tests. With any other FactorA4 value, this
                    // caption matches none of the remaining tests and gets no cell.
                    if ((n1 == "گردش" || n1 == "مانده کل") && (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5))
                    {
                        if (sf.FactorEndTime == 2 && StrT.NotEmpty(vb[11]))
                            il.Append("<td class='af4' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(n1) + "</td>");
                        continue;
                    }
                    // For FactorA4 3 or 6, the per-unit discount column (index 6) shows under
                    // DiscountUnit. Under other values, no later test matches it.
                    if (n1 == "رفت" && (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6))
                    {
                        if (sf.DiscountUnit == 2 && StrT.NotEmpty(vb[11]))
                            il.Append("<td class='af4' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(n1) + "</td>");
                        continue;
                    }
                    // For FactorA4 4 or 7, the price-after-discount column (index 7) shows under
                    // ShopPrice. Under other values, no later test matches it.
                    if (n1 == "برگشت" && (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7))
                    {
                        if (sf.ShopPrice == 2 && StrT.NotEmpty(vb[11]))
                            il.Append("<td class='af4' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(n1) + "</td>");
                        continue;
                    }
                    // The ServiceFi column (index 10) follows the flag of whichever pair is
                    // active. Each pair therefore governs two columns together, which is why ffr
                    // adds two for a hidden pair.
                    if (n1 == "مانده")
                    {
                        if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
                        {
                            if (sf.FactorEndTime == 2 && StrT.NotEmpty(vb[11]))
                                il.Append("<td class='af4' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(n1) + "</td>");
                        }
                        else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
                        {
                            if (sf.DiscountUnit == 2 && StrT.NotEmpty(vb[11]))
                                il.Append("<td class='af4' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(n1) + "</td>");
                        }
                        else if(ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
                        {
                            if (sf.ShopPrice == 2 && StrT.NotEmpty(vb[11]))
                                il.Append("<td class='af4' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(n1) + "</td>");
                        }
                    }
                    else if (n1 == ValdaLor.Code.Utils.DisplayData.TaxText)
                    {
                        if (sf.FactorServiceFi == 2 && StrT.NotEmpty(vb[14]))
                            il.Append("<td class='af4' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(n1) + "</td>");
                    }
                    else if (n1 == "جمع " + CurrencyLabel.Currency + "")
                    {
                        // The GrossBudget column has no flag and is always emitted.
                        il.Append("<td class='af4' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(n1) + "</td>");
                    }
                }
            }
            il.Append("</tr>");
            // Each data row repeats the header's tests cell by cell, reading va[i][u] by caption
            // position u. va[0].Length equals nl.Count, and with no rows the loop is skipped, so
            // va[0] is never read.
            for (int i = 0; i < va.Count; i++)
            {
                il.Append("<tr>");
                for (int u = 0; u < va[0].Length; u++)
                {
                    if (nl[u] == "ردیف")
                    {
                        if (sf.FactorRow == 2)
                            il.Append("<td class='ab2' colspan='1' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(va[i][u]) + "</td>");
                    }
                    else if (nl[u] == "کد")
                    {
                        if (sf.FactorProductCode == 2)
                            il.Append("<td class='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(va[i][u]) + "</td>");
                    }
                    else if (nl[u] == "تاریخ" || nl[u] == "شرح" || nl[u] == "تا" || nl[u] == "این تاریخ")
                        il.Append("<td class='ab2' colspan='" + ffr + "' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(va[i][u]) + "</td>");
                    else if (nl[u] == "تعداد" || nl[u] == "برگشت!")
                    {
                        if (sf.FactorCount == 2)
                            il.Append("<td class='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(va[i][u]) + "</td>");
                    }
                    else if (nl[u] == "واحد")
                    {
                        if (sf.FactorUnit == 2)
                            il.Append("<td class='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(va[i][u]) + "</td>");
                    }
                    else if (nl[u] == "بودجه")
                    {
                        if (sf.FactorAmountFi == 2)
                            il.Append("<td class='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(va[i][u]) + "</td>");
                    }
                    else if (nl[u] == "از")
                    {
                        if (sf.FactorStartTime == 2 && (StrT.NotEmpty(vb[11]) || StrT.NotEmpty(vb[14])))
                            il.Append("<td class='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(va[i][u]) + "</td>");
                    }
                    else
                    {
                        if ((nl[u] == "گردش" || nl[u] == "مانده کل") && (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5))
                        {
                            if (sf.FactorEndTime == 2 && StrT.NotEmpty(vb[11]))
                                il.Append("<td class='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(va[i][u]) + "</td>");
                            continue;
                        }
                        if (nl[u] == "رفت" && (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6))
                        {
                            if (sf.DiscountUnit == 2 && StrT.NotEmpty(vb[11]))
                                il.Append("<td class='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(va[i][u]) + "</td>");
                            continue;
                        }
                        if (nl[u] == "برگشت" && (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7))
                        {
                            if (sf.ShopPrice == 2 && StrT.NotEmpty(vb[11]))
                                il.Append("<td class='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(va[i][u]) + "</td>");
                            continue;
                        }
                        if (nl[u]=="مانده")
                        {
                            if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
                            {
                                if (sf.FactorEndTime == 2 && StrT.NotEmpty(vb[11]))
                                    il.Append("<td class='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(va[i][u]) + "</td>");
                            }
                            else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
                            {
                                if (sf.DiscountUnit == 2 && StrT.NotEmpty(vb[11]))
                                    il.Append("<td class='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(va[i][u]) + "</td>");
                            }
                            else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
                            {
                                if (sf.ShopPrice == 2 && StrT.NotEmpty(vb[11]))
                                    il.Append("<td class='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(va[i][u]) + "</td>");
                            }
                        }
                        else if (nl[u] == ValdaLor.Code.Utils.DisplayData.TaxText)
                        {
                            if (sf.FactorServiceFi == 2 && StrT.NotEmpty(vb[14]))
                                il.Append("<td class='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(va[i][u]) + "</td>");
                        }
                        else if (nl[u] == "جمع " + CurrencyLabel.Currency + "")
                        {
                            il.Append("<td class='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrQtImprove(va[i][u]) + "</td>");
                        }
                    }
                }
                il.Append("</tr>");
            }

            // ff decides whether a totals row is written at all. It turns true when p or Tt is
            // non-empty, when the quantity total is shown, or when the BedNum or pair-governed
            // totals would be shown.
            bool ff = false;

            if (StrT.NotEmpty(vb[4]))
                ff = true;
            if (StrT.NotEmpty(vb[5]))
                ff = true;
            if (sf.FactorCount == 2 && sf.FactorDuration == 2 && StrT.NotEmpty(vb[9]))
                ff = true;
            if (sf.FactorServiceFi == 2 && StrT.NotEmpty(vb[14]))
                ff = true;
            if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
            {
                if (sf.FactorEndTime == 2 && StrT.NotEmpty(vb[11]))
                    ff = true;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
            {
                if (sf.DiscountUnit == 2 && StrT.NotEmpty(vb[11]))
                    ff = true;
            }
            else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
            {
                if (sf.ShopPrice == 2 && StrT.NotEmpty(vb[11]))
                    ff = true;
            }

            if (ff)
            {

                // u is the colspan of the label cell that opens the totals row. It starts at 3 and
                // grows to cover the columns that get no value cell of their own in this row.
                int u = 3;
                // When the quantity total is not shown, the label widens by 3 for pair 2/5 and by
                // 4 for 3/6 or 4/7. For example, under 2/5 with the BudgetNum, BedNum and pair
                // columns all shown, u ends at 6.
                if (sf.FactorCount != 2 || sf.FactorDuration != 2 || !StrT.NotEmpty(vb[9]))
                {
                    if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
                    {
                        u = u + 3;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
                    {
                        u = u + 4;
                    }
                    else if(ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
                    {
                        u = u + 4;
                    }
                }
                else
                {
                    if (sf.FactorUnit != 2)
                        u++;
                    if (sf.FactorAmountFi != 2)
                        u++;
                    if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
                    {
                        if (sf.DiscountUnit != 2 || !StrT.NotEmpty(vb[11]))
                            u++;
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
                    {
                        if (sf.ShopPrice != 2 || !StrT.NotEmpty(vb[11]))
                            u++;
                    }
                }
                // && binds tighter than ||, so this reads: flag not 2, or both the OverNum and
                // BedNum totals empty. This is the same hide test used for ffr.
                if (sf.FactorStartTime != 2 || !StrT.NotEmpty(vb[11]) && !StrT.NotEmpty(vb[14]))
                    u++;
                if (sf.FactorServiceFi != 2 || !StrT.NotEmpty(vb[14]))
                    u++;
                // A hidden pair widens the label by two for 2/5 and by one for 3/6 or 4/7.
                if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
                {
                    if (sf.FactorEndTime != 2 || !StrT.NotEmpty(vb[11]))
                        u = u + 2;
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
                {
                    if (sf.DiscountUnit != 2 || !StrT.NotEmpty(vb[11]))
                        u++;
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
                {
                    if (sf.ShopPrice != 2 || !StrT.NotEmpty(vb[11]))
                        u++;
                }

                il.Append("<tr>");
                il.Append("<td classba='ab2' colspan='" + u + "' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>کل این صورتحساب</td>");
                // The quantity total is followed by one empty filler cell spanning the shown unit,
                // amount and, for 3/6 or 4/7, pair columns. Its colspan is 3 when all three are
                // shown and 2 when two are; it is a plain cell when one is shown, and nothing is
                // written when none are.
                if (sf.FactorCount == 2 && sf.FactorDuration == 2 && StrT.NotEmpty(vb[9]))
                {
                    il.Append("<td classba='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center' bgcolor='#FCEFEF'>" + StrT.StrNumberImprove(vb[9]) + "</td>");
                    if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
                    {
                        if (sf.FactorUnit == 2 && sf.FactorAmountFi == 2)
                            il.Append("<td classba='ab2' colspan='2' style='border-right: #000000 1px solid; border-top: #000000 1px solid'>&nbsp;</td>");
                        else if (sf.FactorUnit == 2 || sf.FactorAmountFi == 2)
                            il.Append("<td classba='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid'>&nbsp;</td>");
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
                    {
                        if (sf.FactorUnit == 2 && sf.FactorAmountFi == 2 && sf.DiscountUnit == 2 && StrT.NotEmpty(vb[11]))
                            il.Append("<td classba='ab2' colspan='3' style='border-right: #000000 1px solid; border-top: #000000 1px solid'>&nbsp;</td>");
                        else if (sf.FactorUnit == 2 && sf.FactorAmountFi == 2 || (sf.FactorUnit == 2 && sf.DiscountUnit == 2 && StrT.NotEmpty(vb[11])) || (sf.FactorAmountFi == 2 && sf.DiscountUnit == 2 && StrT.NotEmpty(vb[11])))
                            il.Append("<td classba='ab2' colspan='2' style='border-right: #000000 1px solid; border-top: #000000 1px solid'>&nbsp;</td>");
                        else if (sf.FactorUnit == 2 || sf.FactorAmountFi == 2 || sf.DiscountUnit == 2)
                            il.Append("<td classba='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid'>&nbsp;</td>");
                    }
                    else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
                    {
                        if (sf.FactorUnit == 2 && sf.FactorAmountFi == 2 && sf.ShopPrice == 2 && StrT.NotEmpty(vb[11]))
                            il.Append("<td classba='ab2' colspan='3' style='border-right: #000000 1px solid; border-top: #000000 1px solid'>&nbsp;</td>");
                        else if (sf.FactorUnit == 2 && sf.FactorAmountFi == 2 || (sf.FactorUnit == 2 && sf.ShopPrice == 2 && StrT.NotEmpty(vb[11])) || (sf.FactorAmountFi == 2 && sf.ShopPrice == 2 && StrT.NotEmpty(vb[11])))
                            il.Append("<td classba='ab2' colspan='2' style='border-right: #000000 1px solid; border-top: #000000 1px solid'>&nbsp;</td>");
                        else if (sf.FactorUnit == 2 || sf.FactorAmountFi == 2 || sf.ShopPrice == 2)
                            il.Append("<td classba='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid'>&nbsp;</td>");
                    }
                }
                // The cell under the BudgetNum column carries vb[10], the BudgetNum total.
                if (sf.FactorStartTime == 2 && (StrT.NotEmpty(vb[11]) || StrT.NotEmpty(vb[14])))
                    il.Append("<td classba='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center' bgcolor='#FCEFEF'>" + StrT.StrNumberImprove(vb[10]) + "</td>");
                // For 2/5, two cells follow, the OverNum total and the ServiceFi total, one for
                // each column the pair governs. For 3/6 and 4/7, only the ServiceFi total is
                // written.
                if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 2 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 5)
                {
                    if (sf.FactorEndTime == 2 && StrT.NotEmpty(vb[11]))
                    {
                        il.Append("<td classba='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center' bgcolor='#FCEFEF'>" + StrT.StrNumberImprove(vb[11]) + "</td>");
                        il.Append("<td classba='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center' bgcolor='#FCEFEF'>" + StrT.StrNumberImprove(vb[13]) + "</td>");
                    }
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 3 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 6)
                {
                    if (sf.DiscountUnit == 2 && StrT.NotEmpty(vb[11]))
                        il.Append("<td classba='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center' bgcolor='#FCEFEF'>" + StrT.StrNumberImprove(vb[13]) + "</td>");
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorA4 == 4 || ValdaLor.Code.Utils.DisplayData.FactorA4 == 7)
                {
                    if (sf.ShopPrice == 2 && StrT.NotEmpty(vb[11]))
                        il.Append("<td classba='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center' bgcolor='#FCEFEF'>" + StrT.StrNumberImprove(vb[13]) + "</td>");
                }
                // The BedNum total goes under the tax column, under the same test as its header.
                if (sf.FactorServiceFi == 2 && StrT.NotEmpty(vb[14]))
                    il.Append("<td classba='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center' bgcolor='#FCEFEF'>" + StrT.StrNumberImprove(vb[14]) + "</td>");
                // The closing cell always carries the GrossBudget total, under the always-present
                // last column.
                il.Append("<td class='ab2' style='border-right: #000000 1px solid; border-top: #000000 1px solid' align='center'>" + StrT.StrNumberImprove(vb[3]) + "</td>");
                il.Append("</tr>");
            }
            // After the totals, p and Tt each get a two-cell row when non-empty, labelled with the
            // currency name.
            if (StrT.NotEmpty(vb[4]))
                il.Append("<tr><td classba='ac1' >موضوع&nbsp;قرارداد&nbsp;" + CurrencyLabel.Currency + "</td><td classba='bhh'>" + StrT.StrNumberImprove(vb[4]) + "</td></tr>");
            if (StrT.NotEmpty(vb[5]))
                il.Append("<tr><td classba='ac1' >" + ValdaLor.Code.Utils.DisplayData.TaxText + "&nbsp;" + CurrencyLabel.Currency + "</td><td classba='bhh'>" + StrT.StrNumberImprove(vb[5]) + "</td></tr>");
            // The Ot row is always written, and it passes vb[6] through StrQtImprove rather than
            // StrNumberImprove.
            il.Append("<tr><td classba='ac1' >" + CurrencyLabel.Currency + "&nbsp;به&nbsp;حروف</td><td classba='bhh'>" + StrT.StrQtImprove(vb[6]) + " </td></tr>");

            il.Append("</tbody>");
            // The result is a complete tbody element; the enclosing table tag is not part of it.
            return il.ToString();
        }



        /// <summary>
        /// Holds one line from the first query plus its derived amounts. It is private to
        /// FactorPrinter and is filled and read only inside GetTable.
        /// </summary>
        private class FactorPrinterData
        {
            /// <summary>
            /// Parsed as an int from the column of the same name and shown in the code column
            /// (index 1).
            /// </summary>
            public int BalanceCount { get; set; }
            /// <summary>
            /// Holds Shamsi for report type 19 and DateShow otherwise.
            /// </summary>
            public string Shamsi { get; set; }
            public string ProductCode { get; set; }
            public string ProductName { get; set; }
            /// <summary>
            /// Mablagh and Takhfif are kept as trimmed text and used only to build Sharh.
            /// </summary>
            public string Mablagh { get; set; }
            public string Takhfif { get; set; }
            public string Sharh { get; set; }
            public string Unit { get; set; }
            /// <summary>
            /// TypeNum, OperNum, OverNum and BedNum are the raw numbers that all derived fields
            /// below are computed from.
            /// </summary>
            public double TypeNum { get; set; }
            public double OperNum { get; set; }
            public double OverNum { get; set; }
            public double BedNum { get; set; }
            /// <summary>
            /// BudgetNum is TypeNum × OperNum, ServiceFi subtracts OverNum from it, and GrossBudget
            /// adds BedNum back.
            /// </summary>
            public double BudgetNum { get; set; }
            public double ServiceFi { get; set; }
            public double GrossBudget { get; set; }
            /// <summary>
            /// TedadOver and TedadOut are percentages shown only through OverPercent and
            /// TypePercent.
            /// </summary>
            public double TedadOver { get; set; }
            public double TedadOut { get; set; }
            /// <summary>
            /// Both per-unit values stay 0 unless TypeNum is positive.
            /// </summary>
            public double UnitDiscount { get; set; }
            public double UnitPriceAfterDiscount { get; set; }
            /// <summary>
            /// Both labels are empty unless ShowPercent is 2 and the matching amount is positive.
            /// </summary>
            public string OverPercent { get; set; }
            public string TypePercent { get; set; }
        }
    }
}
