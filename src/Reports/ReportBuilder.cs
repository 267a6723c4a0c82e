/*
 * Turns Check and Finance records into HTML table fragments for receipts and reports. Cell text
 * always goes through DateFormatter.ToHTMLDataFa, and in the finance paths also through
 * ReceiptFormatter.FormatFontText. The two check-list builders map a numeric report code to a
 * where clause for Check.CheckFill and return a self-contained table. The finance builders load
 * entries via Finance.FinanceFill, total their prices and collect the checks of type "5" entries,
 * tagging each check with its entry's ID. Utils.DisplayData flags then choose among an entry
 * table, a nested block from a private check-row builder, and balance rows. The private builders
 * return bare rows that must land inside a table their caller has opened.
 */
using System;
using System.Collections.Generic;
using System.Text;
using ValdaLor.Code;
using ValdaLor.Classes;
using ValdaLor.Controls;
using Formatting;
using Receipts.Printing;

namespace Reports
{

    /// <summary>
    /// Has no fields and only static members, so calls share nothing but the global
    /// Utils.DisplayData settings and CurrencyLabel.Currency. FormatFontText is reached through the
    /// ReceiptFormatter base name rather than through an instance.
    /// </summary>
    class ReportBuilder : ReceiptFormatter
    {

        /// <summary>
        /// Returns a borderless, unshaded check table, or an empty string when CheckFill yields no
        /// checks. tc is handed to CheckFill together with the filter built below.
        /// BuildCheckListReport produces the same rows with bordered, black-headed styling.
        /// </summary>
        public static string BuildCheckReport(int tc, int type)
        {
            // Only codes 4, 5, 17 and 18 set a filter. Any other code leaves where empty, and it
            // is still passed to CheckFill. Codes 4 and 5 select on the boolean CheckType column;
            // 17 and 18 compare CheckStatus with a literal text.
            string where = "";
            if (type == 4) where = "[Check].[CheckType]=False";
            else if (type == 5) where = "[Check].[CheckType]=True";
            else if (type == 17) where = "[Check].[CheckStatus]='وصول نشده'";
            else if (type == 18) where = "[Check].[CheckStatus]='خرج شده'";

            var checks = new List<Check>();
            // The preallocated list is replaced by CheckFill's result. Its Count is read on the
            // next line, so the call has to hand back a list object.
            checks = Check.CheckFill(where, tc);
            // Exits before any markup is written, so callers get "" rather than an empty table
            // when no checks match.
            if (checks.Count == 0) return "";
            var cols = new List<string>();
            var data = new List<string[]>();
            // The header order fixed here is the column order of every row. Because of the
            // right-to-left table, this first column is drawn at the right edge.
            cols.Add("ردیف");
            cols.Add("کد");
            cols.Add("شماره چک");
            cols.Add("دریافت از");
            cols.Add("تاریخ سررسید");
            // The amount header embeds the current currency label. Both rendering loops rebuild
            // this same string to recognise the column, so it is matched only while
            // CurrencyLabel.Currency reads the same as it does here.
            cols.Add("مبلغ(" + CurrencyLabel.Currency + ")");
            for (int i = 0; i < checks.Count; i++)
            {
                // Each row has exactly cols.Count slots filled by position. A new column therefore
                // needs a header above, a slot assignment below, and a branch in both width
                // chains.
                var row = new string[cols.Count];

                // Row numbers are 1-based display counters; the third check gets "3" whatever its
                // CheckID is.
                row[0] = (i + 1).ToString();
                row[1] = checks[i].CheckID.ToString();
                row[2] = checks[i].CheckNumber;
                // The counterparty column shows CheckTo unchanged.
                row[3] = checks[i].CheckTo;
                // The due date text comes from DateFormatter.ToPersian; the stored CheckDate is
                // not modified.
                row[4] = DateFormatter.ToPersian(checks[i].CheckDate);
                // Amounts are formatted by Utils.ToNumberString with its flag set to true, the
                // same call used for every money value in this class.
                row[5] = Utils.ToNumberString(checks[i].CheckPrice, true);

                data.Add(row);
            }
            var sb = new StringBuilder();
            // The wrapper div is left-to-right while the table itself is right-to-left, so the
            // columns run from right to left in cols order.
            sb.Append("<div dir=\"ltr\">     <table style=\"width:100%;font-size:10pt;border-collapse:collapse;\" dir=\"rtl\"> ");
            if (cols != null)
            {
                sb.Append("<tr>");
                // Header cells are written in cols order, so their placement matches the body
                // cells produced by the same order below.
                foreach (var s in cols)
                {
                    // Header widths are chosen by matching the label text: 40, 70, 90, 200, 100
                    // and 120 pixels for the six columns in order. A label that matches no branch
                    // emits no cell, and every later header would then move one place.
                    if (s == "ردیف") sb.Append("<td style=\"width:40px;\"><b>" + DateFormatter.ToHTMLDataFa(s) + "</b></td>");
                    else if (s == "کد") sb.Append("<td style=\"width:70px;\"><b>" + DateFormatter.ToHTMLDataFa(s) + "</b></td>");
                    else if (s == "شماره چک") sb.Append("<td style=\"width:90px;\"><b>" + DateFormatter.ToHTMLDataFa(s) + "</b></td>");
                    else if (s == "دریافت از") sb.Append("<td style=\"width:200px;\"><b>" + DateFormatter.ToHTMLDataFa(s) + "</b></td>");
                    else if (s == "تاریخ سررسید") sb.Append("<td style=\"width:100px;\"><b>" + DateFormatter.ToHTMLDataFa(s) + "</b></td>");
                    else if (s == "مبلغ(" + CurrencyLabel.Currency + ")") sb.Append("<td style=\"width:120px;\"><b>" + DateFormatter.ToHTMLDataFa(s) + "</b></td>");
                }
                sb.Append("</tr>");


                // Writes one table row per check in list order. data is nonempty here because the
                // empty case has already returned.
                for (int i = 0; i < data.Count; i++)
                {
                    sb.Append("<tr>");
                    // The bound is data[0].Length, which equals cols.Count for every row built
                    // above, so all rows have the same cell count.
                    for (int j = 0; j < data[0].Length; j++)
                    {
                        // Body cells reuse the header widths, found by looking up cols[j]. Every
                        // value, whether a date or not, passes through ToHTMLDataFa.
                        if (cols[j] == "ردیف") sb.Append("<td style=\"width:40px;\">" + DateFormatter.ToHTMLDataFa(data[i][j]) + "</td>");
                        else if (cols[j] == "کد") sb.Append("<td style=\"width:70px;\">" + DateFormatter.ToHTMLDataFa(data[i][j]) + "</td>");
                        else if (cols[j] == "شماره چک") sb.Append("<td style=\"width:90px;\">" + DateFormatter.ToHTMLDataFa(data[i][j]) + "</td>");
                        else if (cols[j] == "دریافت از") sb.Append("<td style=\"width:200px;\">" + DateFormatter.ToHTMLDataFa(data[i][j]) + "</td>");
                        else if (cols[j] == "تاریخ سررسید") sb.Append("<td style=\"width:100px;\">" + DateFormatter.ToHTMLDataFa(data[i][j]) + "</td>");
                        else if (cols[j] == "مبلغ(" + CurrencyLabel.Currency + ")") sb.Append("<td style=\"width:120px;\">" + DateFormatter.ToHTMLDataFa(data[i][j]) + "</td>");
                    }
                    sb.Append("</tr>");
                }
            }

            // Closes both the table and the wrapper div opened at the start, so the returned
            // fragment stands alone.
            sb.Append("</table> </div> ");
            return sb.ToString();
        }

        /// <summary>
        /// Builds the receipt section for finance entries of one type under record tc. Caption1 is
        /// passed as CheckFill's first argument for attached checks, Caption2 labels headers and
        /// totals, dl picks the font set, and Debtor and PrevDebtor feed the balance rows. The
        /// result concatenates whichever parts the flags enable, and is "" when none are enabled.
        /// </summary>
        public static string BuildFinanceReport(int tc, string type, string Caption1, string Caption2, bool dl, double Debtor, double PrevDebtor)
        {
            // All flags and fonts are read through d. Its Fonts list needs at least ten entries,
            // since the two sets below index up to 9.
            var d = Utils.DisplayData;
            // Index 3 is used for titles, headers and totals, and index 4 for body cells. Slots 0
            // to 2 are filled, but the builders here read only 3 and 4.
            var f = new System.Drawing.Font[5];
            f[0] = d.Fonts[0];
            f[1] = d.Fonts[1];
            f[2] = d.Fonts[2];
            f[3] = d.Fonts[3];
            f[4] = d.Fonts[4];
            // When dl is false, the second set (Fonts 5 through 9) replaces the first set slot for
            // slot.
            if (!dl)
            {
                f[0] = d.Fonts[5];
                f[1] = d.Fonts[6];
                f[2] = d.Fonts[7];
                f[3] = d.Fonts[8];
                f[4] = d.Fonts[9];
            }
            var Finances = new List<Finance>();
            // Each call runs one FinanceFill query; the entries keep the order of the returned
            // list.
            Finances = Finance.FinanceFill(type, tc);
            // Collects the checks of every type "5" entry into one list for a single check block.
            var FinanceChecks = new List<Check>();
            // sum totals FinancePrice over every loaded entry and drives the totals cell and both
            // balance rows. With no entries it stays 0.
            double sum = 0;
            // cols and data stay empty when FinanceFill returns nothing. The whole block is then
            // skipped, and only the previous-balance branch further down can still add output.
            StringBuilder sb = new StringBuilder(); var cols = new List<string>(); var data = new List<string[]>();                ; if (Finances.Count > 0)
            {
                cols.Add("ردیف");
                // The ID and type headers carry Caption2 after a fixed prefix, so the same builder
                // serves any caption the caller passes.
                cols.Add("کد " + Caption2);
                cols.Add("نوع " + Caption2);
                cols.Add("تاریخ");
                cols.Add("مبلغ(" + CurrencyLabel.Currency + ")");
                for (int i = 0; i < Finances.Count; i++)
                {
                    var row = new string[cols.Count];
                    row[0] = (i + 1).ToString();
                    row[1] = Finances[i].FinanceID.ToString();
                    // Type codes become display labels through Finance.GetFinanceType; the raw
                    // code is kept on the entry for the check test below.
                    row[2] = Finance.GetFinanceType(Finances[i].FinanceType);
                    row[3] = DateFormatter.ToPersian(Finances[i].FinanceDate);
                    row[4] = Utils.ToNumberString(Finances[i].FinancePrice, true);
                    data.Add(row);
                    // Prices are summed as doubles in entry order; for example, 300 + 700 gives a
                    // sum of 1000.
                    sum = sum + Finances[i].FinancePrice;
                    // Checks are fetched only for entries whose FinanceType is "5". Each such
                    // entry costs one CheckFill call, with Caption1 as the filter argument and the
                    // entry's FinanceID as the key.
                    if (Finances[i].FinanceType == "5")
                    {
                        var temp_checks = new List<Check>();
                        temp_checks = Check.CheckFill(Caption1, Finances[i].FinanceID);
                        foreach (var c in temp_checks)
                        {
                            // Stamps each check with its owning FinanceID. Checks from all entries
                            // are merged into one list, and the check rows print this tag to show
                            // which entry each came from.
                            c.CheckTag = Finances[i].FinanceID;
                        }
                        // Checks accumulate in entry order, so the check block lists them grouped
                        // by their entry.
                        FinanceChecks.AddRange(temp_checks);
                    }
                }

                // A FactorFinance of 2 enables the entry table. Any other value skips it and also
                // changes how the balance row is wrapped below.
                if (d.FactorFinance == 2)
                {
                    // Several entries get a full table: a title row, a header, one row per entry
                    // and a totals row.
                    if (Finances.Count > 1)
                    {
                        sb.Append("<div dir=\"ltr\">     <table style=\"width:100%;font-size:10pt;border-collapse:collapse;\" dir=\"rtl\"> ");
                        // The title spans data[0].Length cells, five here, and shows Caption2 with
                        // a plural suffix added before conversion.
                        sb.Append("<tr style=\"background-color: black;\"><td style=\"width:100%; color:white; font-size: 10pt;\" class=\"style1\" colspan=\"" + data[0].Length + "\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Caption2 + "ها")) + "</td></tr>");
                        sb.Append("<tr style=\"background-color: black;\">");
                        foreach (var s in cols)
                        {
                            // Every header cell here uses the same style with no width lookup, so
                            // widths are left to the browser.
                            sb.Append("<td style=\"color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                        }
                        sb.Append("</tr>");


                        for (int i = 0; i < data.Count; i++)
                        {
                            sb.Append("<tr>");
                            // Body cells use f[4], the body font, while headers and totals use
                            // f[3].
                            for (int j = 0; j < data[0].Length; j++) sb.Append("<td style=\"border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                            sb.Append("</tr>");
                        }
                        // The totals label spans four cells and the sum fills the fifth, matching
                        // the five-column entry layout. Entries of 300 and 700 would print 1000
                        // here.
                        sb.Append("<tr style=\"background-color: black;\"><td style=\"color:white; border:1px solid black; font-size: 10pt;\" class=\"style1\" colspan=\"4\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], "جمع " + Caption2 + "ها(" + CurrencyLabel.Currency + ")") + "</td><td style=\"border:1px solid black; font-size: 10pt;\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(sum, true))) + "</td></tr>");
                    }
                    else if (Finances.Count == 1)
                    {
                        sb.Append("<div dir=\"ltr\">     <table style=\"width:100%;font-size:10pt;border-collapse:collapse;\" dir=\"rtl\"> ");
                        sb.Append("<tr style=\"background-color: black; \"><td style=\"color:white; font-size: 10pt;\" class=\"style1\" colspan=\"4\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], Caption2 + " مورخ " + DateFormatter.ToHTMLDataFa(data[0][3]) + " به مبلغ") + "</td><td style=\"font-size: 10pt;\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(sum, true))) + "</td></tr>");
                    }
                    // Check rows are written inside the table that is still open. BuildCheckRows
                    // returns only tr elements, or "" when no type "5" entry had checks, and its
                    // rows use seven columns rather than five.
                    sb.Append(BuildCheckRows(Caption2, f, FinanceChecks));
                }

                // A FactorFinanceDebtor of 2 adds a balance row based on Debtor minus the entries'
                // total.
                if (d.FactorFinanceDebtor == 2)
                {
                    // With Debtor 1000 and sum 300 the result is 700. With Debtor 1000 and sum
                    // 1200 it is -200, which is flipped to 200 below with the labels swapped. An
                    // exact 0 sets no label and emits no row.
                    double bdrdebtor = Debtor - sum;
                    string str = "";
                    if (bdrdebtor > 0)
                    {
                        // For types "1" and "5", a positive remainder is labelled بدهکار; every
                        // other type labels the same sign بستانکار.
                        if (type == "1" || type == "5")
                        {
                            str = "بدهکار(" + CurrencyLabel.Currency + ")";
                        }
                        else
                        {
                            str = "بستانکار(" + CurrencyLabel.Currency + ")";
                        }
                    }
                    else if (bdrdebtor < 0)
                    {
                        // The amount is always printed positive; the sign survives only in which
                        // label is chosen.
                        bdrdebtor *= -1;
                        // For a negative remainder the label mapping is the mirror of the positive
                        // case, so types "1" and "5" get بستانکار.
                        if (type == "1" || type == "5")
                        {
                            str = "بستانکار(" + CurrencyLabel.Currency + ")";
                        }
                        else
                        {
                            str = "بدهکار(" + CurrencyLabel.Currency + ")";
                        }
                    }
                    // When FactorFinance is 2, the entry table is still open, so the row is added
                    // bare and the table is closed just below. Otherwise the row gets its own
                    // table wrapper.
                    if (str != "")
                        sb.Append((d.FactorFinance == 2 ? "" : "<div dir=\"ltr\">     <table style=\"width:100%;font-size:10pt;border-collapse:collapse;\" dir=\"rtl\"> ") + "<tr style=\"font-size: 10pt;\"><td align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], str) + "</td><td align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(bdrdebtor, true))) + "</td></tr>" + (d.FactorFinance == 2 ? "" : "</table> </div> "));
                }
                // Closes the table opened by the entry section. With at least one entry, exactly
                // one of the two entry branches has opened it.
                if (d.FactorFinance == 2)
                    sb.Append("</table> </div> ");
            }
            // This branch runs even when no entries were found, using sum 0. It fires only for
            // type "2" with a PreDebtor flag of 2, and it ignores FactorFinanceDebtor.
            if (type == "2" && Utils.DisplayData.PreDebtor == 2)
            {
                // With Debtor 500, sum 200 and PrevDebtor 100 the balance is 400, labelled بدهکار.
                // With Debtor 100, sum 300 and PrevDebtor 0 it is -200, shown as 200 and labelled
                // بستانکار.
                double bdrdebtor = Debtor - sum + PrevDebtor;
                string str = "";
                // The long casts truncate toward zero, so a balance strictly between -1 and 1,
                // such as 0.6 or -0.4, counts as zero and writes no row. A printed value still
                // keeps its fraction.
                if ((long)bdrdebtor > 0)
                {
                    str = "بدهکار(" + CurrencyLabel.Currency + ")";
                }
                else if ((long)bdrdebtor < 0)
                {
                    bdrdebtor *= -1;
                    str = "بستانکار(" + CurrencyLabel.Currency + ")";
                }
                if (str != "")
                    sb.Append("<div dir=\"ltr\">     <table style=\"width:100%;font-size:10pt;border-collapse:collapse;\" dir=\"rtl\"> " + "<tr style=\"font-size: 10pt;\"><td align=\"center\"  style=\"width:50%;\">" + ReceiptFormatter.FormatFontText(f[3], str) + "</td><td align=\"center\" style=\"width:100px;\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(bdrdebtor, true))) + "</td></tr>" + " </table> </div> ");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Uses the same filter codes, rows and early return as BuildCheckReport. Here headers and
        /// cells carry borders, and the header row has a black background with yellow text. The
        /// where clauses name columns without square brackets.
        /// </summary>
        public static string BuildCheckListReport(int tc, int type)
        {
            string where = "";
            if (type == 4) where = "[Check].CheckType=False";
            else if (type == 5) where = "[Check].CheckType=True";
            else if (type == 17) where = "[Check].CheckStatus='وصول نشده'";
            else if (type == 18) where = "[Check].CheckStatus='خرج شده'";
            var checks = new List<Check>();
            // tc and the chosen filter go to CheckFill exactly as in BuildCheckReport.
            checks = Check.CheckFill(where, tc);
            // Returns "" when nothing matches, so no empty table is emitted.
            if (checks.Count == 0) return "";
            var cols = new List<string>();
            var data = new List<string[]>();
            cols.Add("ردیف");
            cols.Add("کد");
            cols.Add("شماره چک");
            cols.Add("دریافت از");
            cols.Add("تاریخ سررسید");
            cols.Add("مبلغ(" + CurrencyLabel.Currency + ")");

            // Rows are built exactly as in BuildCheckReport, one per check with a 1-based counter
            // first.
            for (int i = 0; i < checks.Count; i++)
            {
                var row = new string[cols.Count];
                row[0] = (i + 1).ToString();
                row[1] = checks[i].CheckID.ToString();
                row[2] = checks[i].CheckNumber;
                row[3] = checks[i].CheckTo;
                row[4] = DateFormatter.ToPersian(checks[i].CheckDate);
                row[5] = Utils.ToNumberString(checks[i].CheckPrice, true);

                data.Add(row);
            }
            var sb = new StringBuilder();
            sb.Append("<div dir=\"ltr\">     <table style=\"width:100%;font-size:10pt;border-collapse:collapse;\" dir=\"rtl\"><tr style=\"background-color: black;\">");
            if (cols != null)
            {
                sb.Append("<tr style=\"background-color: black;\">");
                foreach (var s in cols)
                {
                    // Uses the same pixel widths as BuildCheckReport, with yellow text and a 1px
                    // black border added to each header cell.
                    if (s == "ردیف") sb.Append("<td style=\"width:40px;color:yellow;border:1px solid black;\"><b>" + DateFormatter.ToHTMLDataFa(s) + "</b></td>");
                    else if (s == "کد") sb.Append("<td style=\"width:70px;color:yellow;border:1px solid black;\"><b>" + DateFormatter.ToHTMLDataFa(s) + "</b></td>");
                    else if (s == "شماره چک") sb.Append("<td style=\"width:90px;color:yellow;border:1px solid black;\"><b>" + DateFormatter.ToHTMLDataFa(s) + "</b></td>");
                    else if (s == "دریافت از") sb.Append("<td style=\"width:200px;color:yellow;border:1px solid black;\"><b>" + DateFormatter.ToHTMLDataFa(s) + "</b></td>");
                    else if (s == "تاریخ سررسید") sb.Append("<td style=\"width:100px;color:yellow;border:1px solid black;\"><b>" + DateFormatter.ToHTMLDataFa(s) + "</b></td>");
                    else if (s == "مبلغ(" + CurrencyLabel.Currency + ")") sb.Append("<td style=\"width:120px;color:yellow;border:1px solid black;\"><b>" + DateFormatter.ToHTMLDataFa(s) + "</b></td>");
                }
                sb.Append("</tr>");

                // Write Data
                for (int i = 0; i < data.Count; i++)
                {
                    sb.Append("<tr>");
                    for (int j = 0; j < data[0].Length; j++)
                    {
                        // Body cells share the header widths and add a 1px black border, so the
                        // grid lines up column by column.
                        if (cols[j] == "ردیف") sb.Append("<td style=\"width:40px;border:1px solid black;\">" + DateFormatter.ToHTMLDataFa(data[i][j]) + "</td>");
                        else if (cols[j] == "کد") sb.Append("<td style=\"width:70px;border:1px solid black;\">" + DateFormatter.ToHTMLDataFa(data[i][j]) + "</td>");
                        else if (cols[j] == "شماره چک") sb.Append("<td style=\"width:90px;border:1px solid black;\">" + DateFormatter.ToHTMLDataFa(data[i][j]) + "</td>");
                        else if (cols[j] == "دریافت از") sb.Append("<td style=\"width:200px;border:1px solid black;\">" + DateFormatter.ToHTMLDataFa(data[i][j]) + "</td>");
                        else if (cols[j] == "تاریخ سررسید") sb.Append("<td style=\"width:100px;border:1px solid black;\">" + DateFormatter.ToHTMLDataFa(data[i][j]) + "</td>");
                        else if (cols[j] == "مبلغ(" + CurrencyLabel.Currency + ")") sb.Append("<td style=\"width:120px;border:1px solid black;\">" + DateFormatter.ToHTMLDataFa(data[i][j]) + "</td>");
                    }
                    sb.Append("</tr>");
                }
            }
            // Closes the table and the wrapper div, leaving a self-contained fragment.
            sb.Append("</table> </div> ");
            return sb.ToString();
        }

        /// <summary>
        /// English-labelled variant of BuildFinanceReport. Headers and title are built from
        /// Caption1 with English suffixes, entry types come from GetFinanceTypeEn, and check rows
        /// come from BuildCheckRowsEnglish. The flags, sum, balance arithmetic and the type "2"
        /// previous-balance branch match the Persian version.
        /// </summary>
        public static string BuildFinanceReportEnglish(int tc, string type, string Caption1, string Caption2, bool dl, double Debtor, double PrevDebtor)
        {
            // caption is set only when Caption1 equals the one value tested here. It feeds the
            // totals label and the single-entry summary, while Caption1 itself feeds the headers
            // and the title.
            var caption = "";
            if (Caption1 == "خرجی") caption = "پرداختی";
            var d = Utils.DisplayData;
            // The font selection is identical to BuildFinanceReport: Fonts 0 to 4, or 5 to 9 when
            // dl is false.
            var f = new System.Drawing.Font[5];
            f[0] = d.Fonts[0];
            f[1] = d.Fonts[1];
            f[2] = d.Fonts[2];
            f[3] = d.Fonts[3];
            f[4] = d.Fonts[4];
            if (!dl)
            {
                f[0] = d.Fonts[5];
                f[1] = d.Fonts[6];
                f[2] = d.Fonts[7];
                f[3] = d.Fonts[8];
                f[4] = d.Fonts[9];
            }
            var Finances = new List<Finance>();
            Finances = Finance.FinanceFill(type, tc);
            var FinanceChecks = new List<Check>();
            double sum = 0;
            StringBuilder sb = new StringBuilder(); var cols = new List<string>(); var data = new List<string[]>();                ; if (Finances.Count > 0)
            {
                cols.Add("ردیف");
                // ID and type headers are Caption1 followed by " No." and " Type"; the other three
                // headers stay as in the Persian version.
                cols.Add(Caption1 + " No.");
                cols.Add(Caption1 + " Type");
                cols.Add("تاریخ");
                cols.Add("مبلغ(" + CurrencyLabel.Currency + ")");

                for (int i = 0; i < Finances.Count; i++)
                {
                    var row = new string[cols.Count];
                    row[0] = (i + 1).ToString();
                    row[1] = Finances[i].FinanceID.ToString();
                    // GetFinanceTypeEn replaces GetFinanceType here, and it takes the same raw
                    // type code.
                    row[2] = Finance.GetFinanceTypeEn(Finances[i].FinanceType);
                    row[3] = DateFormatter.ToPersian(Finances[i].FinanceDate);
                    row[4] = Utils.ToNumberString(Finances[i].FinancePrice, true);
                    data.Add(row);
                    sum = sum + Finances[i].FinancePrice;

                    // Checks are still collected only for type "5" entries, with Caption1 as the
                    // CheckFill filter argument and the FinanceID as the key.
                    if (Finances[i].FinanceType == "5")
                    {
                        var temp_checks = new List<Check>();
                        temp_checks = Check.CheckFill(Caption1, Finances[i].FinanceID);
                        foreach (var c in temp_checks)
                        {
                            c.CheckTag = Finances[i].FinanceID;
                        }
                        FinanceChecks.AddRange(temp_checks);
                    }
                }

                if (d.FactorFinance == 2)
                {
                    if (Finances.Count > 1)
                    {
                        sb.Append("<div dir=\"ltr\">     <table style=\"width:100%;font-size:10pt;border-collapse:collapse;\" dir=\"rtl\"> ");
                        // The title shows Caption1 unchanged, without the plural suffix that the
                        // Persian version adds.
                        sb.Append("<tr style=\"background-color: black;\"><td style=\"width:100%; color:white; font-size: 10pt;\" class=\"style1\" colspan=\"" + data[0].Length + "\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Caption1)) + "</td></tr>");
                        sb.Append("<tr style=\"background-color: black;\">");
                        foreach (var s in cols)
                        {
                            sb.Append("<td style=\"color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                        }
                        sb.Append("</tr>");

                        // Write Data
                        for (int i = 0; i < data.Count; i++)
                        {
                            sb.Append("<tr>");
                            for (int j = 0; j < data[0].Length; j++) sb.Append("<td style=\"border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                            sb.Append("</tr>");
                        }
                        // The totals label is built from caption, not Caption2, and it still spans
                        // four cells before the sum.
                        sb.Append("<tr style=\"background-color: black;\"><td style=\"color:white; border:1px solid black; font-size: 10pt;\" class=\"style1\" colspan=\"4\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], "جمع " + caption + "ها(" + CurrencyLabel.Currency + ")") + "</td><td style=\"border:1px solid black; font-size: 10pt;\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(sum, true))) + "</td></tr>");
                    }
                    else if (Finances.Count == 1)
                    {
                        sb.Append("<div dir=\"ltr\">     <table style=\"width:100%;font-size:10pt;border-collapse:collapse;\" dir=\"rtl\"> ");
                        // The single-entry summary also uses caption, followed by the entry's
                        // Persian date and its amount.
                        sb.Append("<tr style=\"background-color: black; \"><td style=\"color:white; font-size: 10pt;\" class=\"style1\" colspan=\"4\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], caption + " مورخ " + DateFormatter.ToHTMLDataFa(data[0][3]) + " به مبلغ") + "</td><td style=\"font-size: 10pt;\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(sum, true))) + "</td></tr>");
                    }
                    // BuildCheckRowsEnglish receives Caption2 as its type and Caption1 as its
                    // caption. Only the caption shapes its title, key header and totals label.
                    sb.Append(BuildCheckRowsEnglish(Caption2, f, FinanceChecks, Caption1));
                }

                if (d.FactorFinanceDebtor == 2)
                {
                    // Same remainder as in BuildFinanceReport: Debtor minus the entries' total,
                    // with labels chosen by sign and by whether type is "1" or "5".
                    double bdrdebtor = Debtor - sum;
                    string str = "";
                    if (bdrdebtor > 0)
                    {
                        if (type == "1" || type == "5")
                        {
                            str = "بدهکار(" + CurrencyLabel.Currency + ")";
                        }
                        else
                        {
                            str = "بستانکار(" + CurrencyLabel.Currency + ")";
                        }
                    }
                    else if (bdrdebtor < 0)
                    {
                        bdrdebtor *= -1;
                        if (type == "1" || type == "5")
                        {
                            str = "بستانکار(" + CurrencyLabel.Currency + ")";
                        }
                        else
                        {
                            str = "بدهکار(" + CurrencyLabel.Currency + ")";
                        }
                    }
                    // The appended string carries the closing table and div tags itself; this
                    // method has no separate closing step after the balance row.
                    if (str != "")
                        sb.Append("<tr style=\"font-size: 10pt;\"><td align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], str) + "</td><td align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(bdrdebtor, true))) + "</td></tr></table> </div> ");
                }
            }
            if (type == "2" && Utils.DisplayData.PreDebtor == 2)
            {
                // Same formula and truncating sign test as the type "2" branch of
                // BuildFinanceReport.
                double bdrdebtor = Debtor - sum + PrevDebtor;
                string str = "";
                if ((long)bdrdebtor > 0)
                {
                    str = "بدهکار(" + CurrencyLabel.Currency + ")";
                }
                else if ((long)bdrdebtor < 0)
                {
                    bdrdebtor *= -1;
                    str = "بستانکار(" + CurrencyLabel.Currency + ")";
                }
                // Written as its own table with the label cell at half width.
                if (str != "")
                    sb.Append("<div dir=\"ltr\">     <table style=\"width:100%;font-size:10pt;border-collapse:collapse;\" dir=\"rtl\"> " + "<tr style=\"font-size: 10pt;\"><td align=\"center\"  style=\"width:50%;\">" + ReceiptFormatter.FormatFontText(f[3], str) + "</td><td align=\"center\" style=\"width:100px;\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(bdrdebtor, true))) + "</td></tr>" + " </table> </div> ");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Debtor-report variant. It always uses the third font set (Fonts 10 to 14) with no dl
        /// switch, heads the ID column with a bare code label, renders checks through
        /// BuildDebtorCheckRows, and writes its previous-balance row for type "3" instead of "2".
        /// </summary>
        public static string BuildFinanceDebtorReport(int tc, string type, string Caption1, string Caption2, double Debtor, double PrevDebtor)
        {
            var d = Utils.DisplayData;
            var f = new System.Drawing.Font[5];
            // Reading Fonts 10 to 14 means Fonts must hold at least fifteen entries for this
            // report.
            f[0] = d.Fonts[10];
            f[1] = d.Fonts[11];
            f[2] = d.Fonts[12];
            f[3] = d.Fonts[13];
            f[4] = d.Fonts[14];
            var Finances = new List<Finance>();
            Finances = Finance.FinanceFill(type, tc);
            var FinanceChecks = new List<Check>();
            double sum = 0;
            StringBuilder sb = new StringBuilder(); var cols = new List<string>(); var data = new List<string[]>();                ; if (Finances.Count > 0)
            {
                cols.Add("ردیف");
                // Unlike BuildFinanceReport, the ID header carries no Caption2; only the type
                // header does.
                cols.Add("کد");
                cols.Add("نوع " + Caption2);
                cols.Add("تاریخ");
                cols.Add("مبلغ(" + CurrencyLabel.Currency + ")");
                for (int i = 0; i < Finances.Count; i++)
                {
                    var row = new string[cols.Count];
                    row[0] = (i + 1).ToString();
                    row[1] = Finances[i].FinanceID.ToString();
                    row[2] = Finance.GetFinanceType(Finances[i].FinanceType);
                    row[3] = DateFormatter.ToPersian(Finances[i].FinanceDate);
                    row[4] = Utils.ToNumberString(Finances[i].FinancePrice, true);
                    data.Add(row);
                    sum = sum + Finances[i].FinancePrice;
                    // Check collection is the same as in BuildFinanceReport: type "5" entries
                    // only, tagged with their FinanceID.
                    if (Finances[i].FinanceType == "5")
                    {
                        var temp_checks = new List<Check>();
                        temp_checks = Check.CheckFill(Caption1, Finances[i].FinanceID);
                        foreach (var c in temp_checks)
                        {
                            c.CheckTag = Finances[i].FinanceID;
                        }
                        FinanceChecks.AddRange(temp_checks);
                    }
                }

                // The entry table follows the same rules as BuildFinanceReport: a full table for
                // several entries, or one summary row for a single entry.
                if (d.FactorFinance == 2)
                {
                    if (Finances.Count > 1)
                    {
                        sb.Append("<div dir=\"ltr\">     <table style=\"width:100%;font-size:10pt;border-collapse:collapse;\" dir=\"rtl\"> ");
                        sb.Append("<tr style=\"background-color: black;\"><td style=\"width:100%; color:white; font-size: 10pt;\" class=\"style1\" colspan=\"" + data[0].Length + "\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Caption2 + "ها")) + "</td></tr>");
                        sb.Append("<tr style=\"background-color: black;\">");
                        foreach (var s in cols)
                        {
                            sb.Append("<td style=\"color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                        }
                        sb.Append("</tr>");

                        // Write Data
                        for (int i = 0; i < data.Count; i++)
                        {
                            sb.Append("<tr>");
                            for (int j = 0; j < data[0].Length; j++) sb.Append("<td style=\"border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                            sb.Append("</tr>");
                        }
                        // The totals row spans four label cells plus the sum cell, matching the
                        // five entry columns.
                        sb.Append("<tr style=\"background-color: black;\"><td style=\"color:white; border:1px solid black; font-size: 10pt;\" class=\"style1\" colspan=\"4\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], "جمع " + Caption2 + "ها(" + CurrencyLabel.Currency + ")") + "</td><td style=\"border:1px solid black; font-size: 10pt;\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(sum, true))) + "</td></tr>");
                    }
                    else if (Finances.Count == 1)
                    {
                        sb.Append("<div dir=\"ltr\">     <table style=\"width:100%;font-size:10pt;border-collapse:collapse;\" dir=\"rtl\"> ");
                        sb.Append("<tr style=\"background-color: black; \"><td style=\"color:white; font-size: 10pt;\" class=\"style1\" colspan=\"4\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], Caption2 + " مورخ " + DateFormatter.ToHTMLDataFa(data[0][3]) + " به مبلغ") + "</td><td style=\"font-size: 10pt;\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(sum, true))) + "</td></tr>");
                    }
                    // Debtor-styled check rows are added inside the open entry table.
                    sb.Append(BuildDebtorCheckRows(Caption2, f, FinanceChecks));
                }

                if (d.FactorFinanceDebtor == 2)
                {
                    // Same remainder rules as in BuildFinanceReport. With Debtor 800 and sum 800,
                    // the result is 0 and no row is written.
                    double bdrdebtor = Debtor - sum;
                    string str = "";
                    if (bdrdebtor > 0)
                    {
                        if (type == "1" || type == "5")
                        {
                            str = "بدهکار(" + CurrencyLabel.Currency + ")";
                        }
                        else
                        {
                            str = "بستانکار(" + CurrencyLabel.Currency + ")";
                        }
                    }
                    else if (bdrdebtor < 0)
                    {
                        bdrdebtor *= -1;
                        if (type == "1" || type == "5")
                        {
                            str = "بستانکار(" + CurrencyLabel.Currency + ")";
                        }
                        else
                        {
                            str = "بدهکار(" + CurrencyLabel.Currency + ")";
                        }
                    }
                    // As in the English variant, this row string includes the closing table and
                    // div tags.
                    if (str != "")
                        sb.Append("<tr style=\"font-size: 10pt;\"><td align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], str) + "</td><td align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(bdrdebtor, true))) + "</td></tr></table> </div> ");
                }
            }
            // The previous-balance row here is tied to type "3" and the PreDebtor flag, and it
            // uses sum 0 when no entries exist.
            if (type == "3" && Utils.DisplayData.PreDebtor == 2)
            {
                double bdrdebtor = Debtor - sum + PrevDebtor;
                string str = "";
                // The truncating long casts mean a balance such as 0.9 writes nothing.
                if ((long)bdrdebtor > 0)
                {
                    str = "بدهکار(" + CurrencyLabel.Currency + ")";
                }
                else if ((long)bdrdebtor < 0)
                {
                    bdrdebtor *= -1;
                    str = "بستانکار(" + CurrencyLabel.Currency + ")";
                }
                if (str != "")
                    sb.Append("<div dir=\"ltr\">     <table style=\"width:100%;font-size:10pt;border-collapse:collapse;\" dir=\"rtl\"> " + "<tr style=\"font-size: 10pt;\"><td align=\"center\"  style=\"width:50%;\">" + ReceiptFormatter.FormatFontText(f[3], str) + "</td><td align=\"center\" style=\"width:100px;\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(bdrdebtor, true))) + "</td></tr>" + " </table> </div> ");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Returns bare rows for the check block inside the caller's open table: a title row, a
        /// header, one row per check, and a totals row only for two or more checks. Returns "" when
        /// the list is empty. The type text builds the title, the entry-code header and the totals
        /// label, and it also has to match in both width lookups.
        /// </summary>
        private static string BuildDebtorCheckRows(string type, System.Drawing.Font[] f, List<Check> checks)
        {
            if (checks.Count == 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            var cols = new List<string>();
            var data = new List<string[]>();
            cols.Add("ردیف");
            cols.Add("کد سند");
            // This header is rebuilt as "کد " + type in both loops, and the column is recognised
            // only by that equality.
            cols.Add("کد " + type);
            cols.Add("شماره چک");
            cols.Add("دریافت از");
            cols.Add("تاریخ سررسید");
            cols.Add("مبلغ(" + CurrencyLabel.Currency + ")");
            // sum totals CheckPrice over the listed checks and is printed only when more than one
            // check is present.
            double sum = 0;
            for (int i = 0; i < checks.Count; i++)
            {
                var row = new string[cols.Count];
                // Row numbering restarts at 1 for the check block; it is independent of the entry
                // table's numbering.
                row[0] = (i + 1).ToString();
                // CheckID fills the document-code column, while the next slot holds the owning
                // entry's ID.
                row[1] = checks[i].CheckID.ToString();
                // CheckTag holds the FinanceID stamped by the caller, linking each check back to
                // its entry row.
                row[2] = checks[i].CheckTag.ToString();
                row[3] = checks[i].CheckNumber;
                row[4] = checks[i].CheckTo;
                row[5] = DateFormatter.ToPersian(checks[i].CheckDate);
                row[6] = Utils.ToNumberString(checks[i].CheckPrice, true);

                data.Add(row);

                sum = sum + checks[i].CheckPrice;
            }
            // The title spans seven cells to cover the whole check layout, even though the entry
            // rows above use five.
            sb.Append("<tr style=\"background-color: black;\"><td style=\"width:100%; color:white; font-size: 10pt;\" class=\"style1\" colspan=\"7\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa("موارد موجود در " + type + " به شماره ")) + "</td></tr>");
            sb.Append("<tr style=\"background-color: black;\">");
            foreach (var s in cols)
            {
                // Widths in column order are 40, 70, 70, 90, 200, 100 and 120 pixels; both code
                // columns share 70.
                if (s == "ردیف") sb.Append("<td style=\"width:40px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "کد سند") sb.Append("<td style=\"width:70px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "کد " + type) sb.Append("<td style=\"width:70px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "شماره چک") sb.Append("<td style=\"width:90px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "دریافت از") sb.Append("<td style=\"width:200px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "تاریخ سررسید") sb.Append("<td style=\"width:100px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "مبلغ(" + CurrencyLabel.Currency + ")") sb.Append("<td style=\"width:120px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
            }
            sb.Append("</tr>");

            // Write Data
            for (int i = 0; i < data.Count; i++)
            {
                sb.Append("<tr>");
                for (int j = 0; j < data[0].Length; j++)
                {
                    // Body widths come from the same label lookup as the headers, and body text
                    // uses the body font f[4].
                    if (cols[j] == "ردیف") sb.Append("<td style=\"width:40px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "کد سند") sb.Append("<td style=\"width:70px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "کد " + type) sb.Append("<td style=\"width:70px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "شماره چک") sb.Append("<td style=\"width:90px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "دریافت از") sb.Append("<td style=\"width:200px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "تاریخ سررسید") sb.Append("<td style=\"width:100px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "مبلغ(" + CurrencyLabel.Currency + ")") sb.Append("<td style=\"width:120px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                }
                sb.Append("</tr>");
            }
            // A single check gets no totals row, since the total would equal its own amount.
            if (checks.Count > 1)
            {
                // The totals label spans six cells and the sum fills the seventh. For example,
                // checks of 250 and 750 print 1000.
                sb.Append("<tr style=\"background-color: black;\"><td style=\"color:white; border:1px solid black; font-size: 10pt;\" class=\"style1\" colspan=\"6\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], "جمع چک های " + type + "(" + CurrencyLabel.Currency + ")") + "</td><td style=\"border:1px solid black; font-size: 10pt;\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(sum, true))) + "</td></tr>");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Identical to BuildFinanceDebtorReport, except that check rows come from
        /// BuildPaidCheckRows and the previous-balance row is written for type "4".
        /// </summary>
        public static string BuildFinanceDebtorReportAlt(int tc, string type, string Caption1, string Caption2, double Debtor, double PrevDebtor)
        {
            var d = Utils.DisplayData;
            var f = new System.Drawing.Font[5];
            f[0] = d.Fonts[10];
            f[1] = d.Fonts[11];
            f[2] = d.Fonts[12];
            f[3] = d.Fonts[13];
            f[4] = d.Fonts[14];
            var Finances = new List<Finance>();
            Finances = Finance.FinanceFill(type, tc);
            var FinanceChecks = new List<Check>();
            double sum = 0;
            StringBuilder sb = new StringBuilder(); var cols = new List<string>(); var data = new List<string[]>();                ; if (Finances.Count > 0)
            {
                cols.Add("ردیف");
                cols.Add("کد");
                cols.Add("نوع " + Caption2);
                cols.Add("تاریخ");
                cols.Add("مبلغ(" + CurrencyLabel.Currency + ")");
                for (int i = 0; i < Finances.Count; i++)
                {
                    var row = new string[cols.Count];
                    row[0] = (i + 1).ToString();
                    row[1] = Finances[i].FinanceID.ToString();
                    row[2] = Finance.GetFinanceType(Finances[i].FinanceType);
                    row[3] = DateFormatter.ToPersian(Finances[i].FinanceDate);
                    row[4] = Utils.ToNumberString(Finances[i].FinancePrice, true);
                    data.Add(row);
                    sum = sum + Finances[i].FinancePrice;
                    // Checks are gathered only from type "5" entries, as in the other finance
                    // builders.
                    if (Finances[i].FinanceType == "5")
                    {
                        var temp_checks = new List<Check>();
                        temp_checks = Check.CheckFill(Caption1, Finances[i].FinanceID);
                        foreach (var c in temp_checks)
                        {
                            c.CheckTag = Finances[i].FinanceID;
                        }
                        FinanceChecks.AddRange(temp_checks);
                    }
                }

                if (d.FactorFinance == 2)
                {
                    if (Finances.Count > 1)
                    {
                        sb.Append("<div dir=\"ltr\">     <table style=\"width:100%;font-size:10pt;border-collapse:collapse;\" dir=\"rtl\"> ");
                        sb.Append("<tr style=\"background-color: black;\"><td style=\"width:100%; color:white; font-size: 10pt;\" class=\"style1\" colspan=\"" + data[0].Length + "\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Caption2 + "ها")) + "</td></tr>");
                        sb.Append("<tr style=\"background-color: black;\">");
                        foreach (var s in cols)
                        {
                            sb.Append("<td style=\"color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                        }
                        sb.Append("</tr>");

                        // Write Data
                        for (int i = 0; i < data.Count; i++)
                        {
                            sb.Append("<tr>");
                            for (int j = 0; j < data[0].Length; j++) sb.Append("<td style=\"border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                            sb.Append("</tr>");
                        }
                        sb.Append("<tr style=\"background-color: black;\"><td style=\"color:white; border:1px solid black; font-size: 10pt;\" class=\"style1\" colspan=\"4\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], "جمع " + Caption2 + "ها(" + CurrencyLabel.Currency + ")") + "</td><td style=\"border:1px solid black; font-size: 10pt;\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(sum, true))) + "</td></tr>");
                    }
                    else if (Finances.Count == 1)
                    {
                        sb.Append("<div dir=\"ltr\">     <table style=\"width:100%;font-size:10pt;border-collapse:collapse;\" dir=\"rtl\"> ");
                        sb.Append("<tr style=\"background-color: black; \"><td style=\"color:white; font-size: 10pt;\" class=\"style1\" colspan=\"4\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], Caption2 + " مورخ " + DateFormatter.ToHTMLDataFa(data[0][3]) + " به مبلغ") + "</td><td style=\"font-size: 10pt;\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(sum, true))) + "</td></tr>");
                    }
                    // Payment-styled check rows are appended inside the open entry table.
                    sb.Append(BuildPaidCheckRows(Caption2, f, FinanceChecks));
                }

                if (d.FactorFinanceDebtor == 2)
                {
                    // Same remainder and label rules as the other finance builders; a remainder of
                    // exactly 0 adds nothing.
                    double bdrdebtor = Debtor - sum;
                    string str = "";
                    if (bdrdebtor > 0)
                    {
                        if (type == "1" || type == "5")
                        {
                            str = "بدهکار(" + CurrencyLabel.Currency + ")";
                        }
                        else
                        {
                            str = "بستانکار(" + CurrencyLabel.Currency + ")";
                        }
                    }
                    else if (bdrdebtor < 0)
                    {
                        bdrdebtor *= -1;
                        if (type == "1" || type == "5")
                        {
                            str = "بستانکار(" + CurrencyLabel.Currency + ")";
                        }
                        else
                        {
                            str = "بدهکار(" + CurrencyLabel.Currency + ")";
                        }
                    }
                    // The row string again carries the table's closing tags.
                    if (str != "")
                        sb.Append("<tr style=\"font-size: 10pt;\"><td align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], str) + "</td><td align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(bdrdebtor, true))) + "</td></tr></table> </div> ");
                }
            }
            // This variant's previous-balance row is tied to type "4".
            if (type == "4" && Utils.DisplayData.PreDebtor == 2)
            {
                double bdrdebtor = Debtor - sum + PrevDebtor;
                string str = "";
                // Truncation toward zero applies here too, so only balances of magnitude 1 or more
                // produce a row.
                if ((long)bdrdebtor > 0)
                {
                    str = "بدهکار(" + CurrencyLabel.Currency + ")";
                }
                else if ((long)bdrdebtor < 0)
                {
                    bdrdebtor *= -1;
                    str = "بستانکار(" + CurrencyLabel.Currency + ")";
                }
                if (str != "")
                    sb.Append("<div dir=\"ltr\">     <table style=\"width:100%;font-size:10pt;border-collapse:collapse;\" dir=\"rtl\"> " + "<tr style=\"font-size: 10pt;\"><td align=\"center\"  style=\"width:50%;\">" + ReceiptFormatter.FormatFontText(f[3], str) + "</td><td align=\"center\" style=\"width:100px;\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(bdrdebtor, true))) + "</td></tr>" + " </table> </div> ");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Same layout, widths, totals rule and data as BuildDebtorCheckRows. Only the labels of
        /// the fifth and sixth columns differ, and those columns are still filled from CheckTo and
        /// CheckDate.
        /// </summary>
        private static string BuildPaidCheckRows(string type, System.Drawing.Font[] f, List<Check> checks)
        {
            if (checks.Count == 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            var cols = new List<string>();
            var data = new List<string[]>();
            cols.Add("ردیف");
            cols.Add("کد سند");
            cols.Add("کد " + type);
            cols.Add("شماره چک");
            // The renamed header must also be matched in both width chains, or the column would
            // lose its cells.
            cols.Add("پرداخت به");
            cols.Add("تاریخ پرداخت");
            cols.Add("مبلغ(" + CurrencyLabel.Currency + ")");
            double sum = 0;
            for (int i = 0; i < checks.Count; i++)
            {
                var row = new string[cols.Count];
                row[0] = (i + 1).ToString();
                row[1] = checks[i].CheckID.ToString();
                row[2] = checks[i].CheckTag.ToString();
                row[3] = checks[i].CheckNumber;
                // The payee column reads CheckTo, the same field the other builders show as the
                // counterparty.
                row[4] = checks[i].CheckTo;
                // The payment-date column shows CheckDate converted by ToPersian.
                row[5] = DateFormatter.ToPersian(checks[i].CheckDate);
                row[6] = Utils.ToNumberString(checks[i].CheckPrice, true);

                data.Add(row);

                sum = sum + checks[i].CheckPrice;
            }
            // The title row is built the same way as in the other check-row builders, spanning all
            // seven columns.
            sb.Append("<tr style=\"background-color: black;\"><td style=\"width:100%; color:white; font-size: 10pt;\" class=\"style1\" colspan=\"7\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa("موارد موجود در " + type + " به شماره ")) + "</td></tr>");
            sb.Append("<tr style=\"background-color: black;\">");
            foreach (var s in cols)
            {
                if (s == "ردیف") sb.Append("<td style=\"width:40px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "کد سند") sb.Append("<td style=\"width:70px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "کد " + type) sb.Append("<td style=\"width:70px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "شماره چک") sb.Append("<td style=\"width:90px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "پرداخت به") sb.Append("<td style=\"width:200px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "تاریخ پرداخت") sb.Append("<td style=\"width:100px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "مبلغ(" + CurrencyLabel.Currency + ")") sb.Append("<td style=\"width:120px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
            }
            sb.Append("</tr>");


            for (int i = 0; i < data.Count; i++)
            {
                sb.Append("<tr>");
                for (int j = 0; j < data[0].Length; j++)
                {
                    if (cols[j] == "ردیف") sb.Append("<td style=\"width:40px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "کد سند") sb.Append("<td style=\"width:70px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "کد " + type) sb.Append("<td style=\"width:70px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "شماره چک") sb.Append("<td style=\"width:90px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "پرداخت به") sb.Append("<td style=\"width:200px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "تاریخ پرداخت") sb.Append("<td style=\"width:100px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "مبلغ(" + CurrencyLabel.Currency + ")") sb.Append("<td style=\"width:120px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                }
                sb.Append("</tr>");
            }
            // The totals row appears only for two or more checks; a single check's amount already
            // stands in its row.
            if (checks.Count > 1)
            {
                sb.Append("<tr style=\"background-color: black;\"><td style=\"color:white; border:1px solid black; font-size: 10pt;\" class=\"style1\" colspan=\"6\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], "جمع چک های " + type + "(" + CurrencyLabel.Currency + ")") + "</td><td style=\"border:1px solid black; font-size: 10pt;\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(sum, true))) + "</td></tr>");
            }
            return sb.ToString();
        }

        /// <summary>
        /// Used by BuildFinanceReport. It has the same columns, widths, totals rule and data as
        /// BuildDebtorCheckRows, and it returns "" for an empty list.
        /// </summary>
        private static string BuildCheckRows(string type, System.Drawing.Font[] f, List<Check> checks)
        {
            if (checks.Count == 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            var cols = new List<string>();
            var data = new List<string[]>();
            cols.Add("ردیف");
            cols.Add("کد سند");
            // The entry-code header includes the type caption, and the lookups below rely on
            // rebuilding this exact string.
            cols.Add("کد " + type);
            cols.Add("شماره چک");
            cols.Add("دریافت از");
            cols.Add("تاریخ سررسید");
            cols.Add("مبلغ(" + CurrencyLabel.Currency + ")");
            double sum = 0;
            for (int i = 0; i < checks.Count; i++)
            {
                var row = new string[cols.Count];
                row[0] = (i + 1).ToString();
                row[1] = checks[i].CheckID.ToString();
                // CheckTag carries the owning entry's FinanceID set by the caller.
                row[2] = checks[i].CheckTag.ToString();
                row[3] = checks[i].CheckNumber;
                row[4] = checks[i].CheckTo;
                row[5] = DateFormatter.ToPersian(checks[i].CheckDate);
                row[6] = Utils.ToNumberString(checks[i].CheckPrice, true);
                data.Add(row);
                sum = sum + checks[i].CheckPrice;
            }
            // The title spans seven cells and uses the header font f[3].
            sb.Append("<tr style=\"background-color: black;\"><td style=\"width:100%; color:white; font-size: 10pt;\" class=\"style1\" colspan=\"7\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa("موارد موجود در " + type + " به شماره ")) + "</td></tr>");
            sb.Append("<tr style=\"background-color: black;\">");
            foreach (var s in cols)
            {
                if (s == "ردیف") sb.Append("<td style=\"width:40px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "کد سند") sb.Append("<td style=\"width:70px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "کد " + type) sb.Append("<td style=\"width:70px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "شماره چک") sb.Append("<td style=\"width:90px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "دریافت از") sb.Append("<td style=\"width:200px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "تاریخ سررسید") sb.Append("<td style=\"width:100px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
                else if (s == "مبلغ(" + CurrencyLabel.Currency + ")") sb.Append("<td style=\"width:120px;color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
            }
            sb.Append("</tr>");

            // Write Data
            for (int i = 0; i < data.Count; i++)
            {
                sb.Append("<tr>");
                for (int j = 0; j < data[0].Length; j++)
                {
                    if (cols[j] == "ردیف") sb.Append("<td style=\"width:40px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "کد سند") sb.Append("<td style=\"width:70px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "کد " + type) sb.Append("<td style=\"width:70px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "شماره چک") sb.Append("<td style=\"width:90px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "دریافت از") sb.Append("<td style=\"width:200px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "تاریخ سررسید") sb.Append("<td style=\"width:100px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                    else if (cols[j] == "مبلغ(" + CurrencyLabel.Currency + ")") sb.Append("<td style=\"width:120px;border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                }
                sb.Append("</tr>");
            }
            // With two or more checks, a totals row spanning six cells plus the sum is added.
            if (checks.Count > 1)
            {
                sb.Append("<tr style=\"background-color: black;\"><td style=\"color:white; border:1px solid black; font-size: 10pt;\" class=\"style1\" colspan=\"6\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], "جمع چک های " + type + "(" + CurrencyLabel.Currency + ")") + "</td><td style=\"border:1px solid black; font-size: 10pt;\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(sum, true))) + "</td></tr>");
            }
            return sb.ToString();
        }

        /// <summary>
        /// English-labelled check rows. The title is caption plus " Checks", the key column header
        /// is caption plus " No.", and the totals label is "Total " plus caption. Header and body
        /// cells are written without width branches, so the column order follows cols directly.
        /// </summary>
        private static string BuildCheckRowsEnglish(string type, System.Drawing.Font[] f, List<Check> checks, string caption)
        {
            if (checks.Count == 0)
            {
                return "";
            }
            StringBuilder sb = new StringBuilder();
            var cols = new List<string>();
            var data = new List<string[]>();
            cols.Add("ردیف");
            cols.Add("کد سند");
            // The entry-key header comes from caption, and slot 2 below fills it with CheckTag.
            cols.Add(caption + " No.");
            cols.Add("شماره چک");
            cols.Add("دریافت از");
            cols.Add("تاریخ سررسید");
            cols.Add("مبلغ(" + CurrencyLabel.Currency + ")");
            // sum totals CheckPrice and is shown only when more than one check is listed.
            double sum = 0;
            for (int i = 0; i < checks.Count; i++)
            {
                var row = new string[cols.Count];
                row[0] = (i + 1).ToString();
                row[1] = checks[i].CheckID.ToString();
                row[2] = checks[i].CheckTag.ToString();
                row[3] = checks[i].CheckNumber;
                row[4] = checks[i].CheckTo;
                row[5] = DateFormatter.ToPersian(checks[i].CheckDate);
                row[6] = Utils.ToNumberString(checks[i].CheckPrice, true);
                data.Add(row);
                sum = sum + checks[i].CheckPrice;
            }
            // The title spans seven cells, matching the seven check columns.
            sb.Append("<tr style=\"background-color: black;\"><td style=\"width:100%; color:white; font-size: 10pt;\" class=\"style1\" colspan=\"7\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(caption + " Checks")) + "</td></tr>");
            sb.Append("<tr style=\"background-color: black;\">");
            foreach (var s in cols)
            {
                // Every header gets the same style with no per-label width, so renaming a column
                // needs no lookup change.
                sb.Append("<td style=\"color:yellow;border:1px solid black;\"><b>" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(s)) + "</b></td>");
            }
            sb.Append("</tr>");

            // Write Data
            for (int i = 0; i < data.Count; i++)
            {
                sb.Append("<tr>");
                // Each body cell uses the body font f[4] and a 1px border, one cell per cols
                // entry.
                for (int j = 0; j < data[0].Length; j++) sb.Append("<td style=\"border:1px solid black;\">" + ReceiptFormatter.FormatFontText(f[4], DateFormatter.ToHTMLDataFa(data[i][j])) + "</td>");
                sb.Append("</tr>");
            }
            if (checks.Count > 1)
            {
                // With checks of 400 and 600, this row prints 1000 under a label spanning six
                // cells.
                sb.Append("<tr style=\"background-color: black;\"><td style=\"color:white; border:1px solid black; font-size: 10pt;\" class=\"style1\" colspan=\"6\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], "Total " + caption + " (" + CurrencyLabel.Currency + ")") + "</td><td style=\"border:1px solid black; font-size: 10pt;\" align=\"center\">" + ReceiptFormatter.FormatFontText(f[3], DateFormatter.ToHTMLDataFa(Utils.ToNumberString(sum, true))) + "</td></tr>");
            }
            return sb.ToString();
        }
    }
}
