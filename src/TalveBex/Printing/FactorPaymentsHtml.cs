/*
 * Builds printable fragments about a factor's payments. There are cheque tables and a one-line
 * cheque text keyed by a factor type, and payment sections that list finance records, the cheques
 * behind them, a payment total and optional debtor lines. Each builder loads records through
 * Check.CheckFill or Finance.FinanceFill and turns every record into a string array of display
 * values. It then appends fixed fragments around HtmlEncode- and FormatText-wrapped values into a
 * StringBuilder. The payment-section builders collect cheques while walking the finance rows, tag
 * each one with its finance id, and pass the pooled list to one of the private cheque-table
 * helpers.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace TalveBex.Printing
{
    /// <summary>
    /// Holds no instance state: every builder is static, and each one reads the shared display
    /// settings in ValdaLor.Code.Utils.DisplayData and the currency label in
    /// ValdaLor.Controls.CurrencyLabel.Currency when it is called. A change to those shared values
    /// therefore affects the next call without anything here needing a reset.
    /// </summary>
    internal class FactorPaymentsHtml : qs8BeXtnXri1c1DLM8D.GnLx5qtulAnYvQHx45W
    {
        /// <summary>
        /// Returns a table of the cheques stored for factor factorId, or an empty string when
        /// CheckFill finds none. factorType picks CheckFill's first argument: 4, 5, 17 and 18 each
        /// map to their own fixed string, and every other value leaves it empty. In that case
        /// CheckFill is called with an empty string. When cheques exist the output is an opening
        /// fragment, a header row from six column titles, one row per cheque and a closing
        /// fragment, in that order.
        /// </summary>
        public static string BuildChequeTable(int factorId, int factorType)
        {
            // Default for factor types outside the four handled below. It reaches CheckFill
            // unchanged, so an unknown factorType still triggers a lookup, only with an empty
            // first argument.
            string bill = "";
            if (factorType == 4)
                bill = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012673700);
            else if (factorType == 5)
                bill = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527609609);
            else if (factorType == 17)
                bill = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046251394);
            else if (factorType == 18)
                bill = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046251068);

            // The empty list made here is replaced by CheckFill's result on the next line. The
            // Count test that follows assumes CheckFill hands back a list object and not null.
            List<ValdaLor.Classes.Check> checks = new List<ValdaLor.Classes.Check>();
            checks = ValdaLor.Classes.Check.CheckFill(bill, factorId);
            // No cheques means no output at all: the caller gets an empty string and not a header
            // row with an empty body, so the opening and closing fragments are skipped too.
            if (checks.Count == 0)
                return "";

            // fields holds the column titles in display order, and items holds one string array
            // per cheque. Slot k of every array belongs to fields[k]; the render loop below
            // depends on that when it looks up a column's title to choose the cell fragments for
            // the value in the same slot.
            List<string> fields = new List<string>();
            List<string[]> items = new List<string[]>();

            // Six titles are added, so each row array gets six slots. Adding, removing or
            // reordering a title here must be matched in the row filling below and in both
            // comparison chains, or values end up under the wrong heading or are dropped.
            fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247922896));
            fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62258671));
            fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447679127));
            fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178698535));
            fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290230084));
            // The last title puts the current currency label between two fixed pieces. Both the
            // header and the row loops rebuild a string with the same label for their comparisons,
            // so the label must read the same for the whole call, or that column silently loses
            // its cells.
            fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801646308) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2065791880));

            // One row per cheque, kept in the order CheckFill returned them, so the row numbers
            // follow that order too.
            for (int i = 0; i < checks.Count; i++)
            {
                // Sized from fields.Count so the slots always match the titles. With three
                // cheques, for example, this loop produces three arrays of six strings each.
                string[] j = new string[fields.Count];
                // One-based row number, independent of any id: the first cheque shows 1 and the
                // third shows 3.
                j[0] = (i + 1).ToString();
                // Cheque id as text in slot 1, then the stored number and the CheckTo value as
                // they are, without conversion.
                j[1] = checks[i].CheckID.ToString();
                j[2] = checks[i].CheckNumber;
                j[3] = checks[i].CheckTo;
                // The date goes through DateTools.ToPersianDateString before display, so the table
                // shows that converted form and not the raw stored date.
                j[4] = Utilities.DateTools.ToPersianDateString(checks[i].CheckDate);
                // The price is formatted through ValdaLor.Code.Utils.ToNumberString with true as
                // its second argument, the same call used for every amount in this class.
                j[5] = ValdaLor.Code.Utils.ToNumberString(checks[i].CheckPrice, true);

                items.Add(j);

            }

            // sb2 collects the whole result. The fixed opening fragment goes in first, ahead of
            // the header row.
            StringBuilder sb2 = new StringBuilder();
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42424463));
            if (fields != null)
            {
                // Starts the header row. Each title then gets a cell only if it equals one of the
                // six strings compared below, and each match has its own pair of surrounding
                // fragments, so two titles can be framed differently.
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416411982));
                foreach (string f in fields)
                {
                    // The comparison strings are rebuilt on each pass. A title that matches none
                    // of them gets no header cell, and the row loop likewise writes no cell for
                    // that column. A mismatch here therefore hides a whole column rather than
                    // raising an error.
                    if (f == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609635990))
                        sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347009206) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(f) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826411820));
                    else if (f == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899351072))
                        sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785243693) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(f) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450236913));
                    else if (f == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954516134))
                        sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544729522) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(f) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303810539));
                    else if (f == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964221836))
                        sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -871943429) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(f) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544877184));
                    else if (f == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590777808))
                        sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303434969) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(f) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130094274));
                    else if (f == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62108419) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915098171))
                        sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720164444) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(f) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200847442));
                }
                // Fixed fragment between the header row and the first cheque row, written even
                // though the rows follow right away.
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980316099));
                // One pass per cheque row, in the same order the arrays were built above.
                for (int i = 0; i < items.Count; i++)
                {
                    // Opens one cheque row. The matching close is appended after the inner column
                    // loop.
                    sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114925240));
                    // Loops over the width of the first row. Every array was sized from
                    // fields.Count, so this equals the number of titles and fields[j] stays in
                    // range. items is known to be non-empty here because the method returned early
                    // otherwise.
                    for (int j = 0; j < items[0].Length; j++)
                    {
                        // The cell fragments are picked by the column's title and not by its
                        // index, so a value always gets the fragment pair tied to its title even
                        // if titles are reordered. The value itself passes through HtmlEncode
                        // before it is inserted.
                        if (fields[j] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719755410))
                            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415670439) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968001768));
                        else if (fields[j] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270524371))
                            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 101929014) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346513038));
                        else if (fields[j] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079266305))
                            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312471904) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491523410));
                        else if (fields[j] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42425215))
                            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884481137) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722104024));
                        else if (fields[j] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756485919))
                            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954515940) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26463152));
                        else if (fields[j] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012687894) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057707082))
                            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948220766) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345793227));

                    }
                    // Closes the current cheque row before the next one starts.
                    sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270112989));

                }
            }
            // Closing fragment after the header and all rows. It is the last thing appended before
            // the builder is turned into the returned string.
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1968105509));
            return sb2.ToString();
        }

        /// <summary>
        /// Returns the cheques of factor factorId as one run of text, or an empty string when there
        /// are none. factorType picks CheckFill's first argument in the same four-way way as
        /// BuildChequeTable, using its own fixed strings, and other values leave it empty. Each
        /// cheque contributes its number, converted date, formatted amount and the currency label
        /// between fixed fragments.
        /// </summary>
        public static string BuildChequeText(int factorId, int factorType)
        {
            // Collects the text of all cheques by repeated string concatenation, one piece per
            // cheque.
            string temp = "";
            // Empty unless factorType is one of the four values below, as in the table builders.
            string bill = "";
            if (factorType == 4)
                bill = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927156159);
            else if (factorType == 5)
                bill = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058623928);
            else if (factorType == 17)
                bill = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437691540);
            else if (factorType == 18)
                bill = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812546213);


            // Replaced by CheckFill's result right away; the empty list is never read.
            List<ValdaLor.Classes.Check> checks = new List<ValdaLor.Classes.Check>();
            checks = ValdaLor.Classes.Check.CheckFill(bill, factorId);
            // Besides skipping empty output, this return protects the Substring call below. With
            // no cheques temp would be empty, and Substring with a length of -2 would throw.
            if (checks.Count == 0)
                return ""; 

            // Each cheque appends, in order, a fixed piece, its number, a piece, its converted
            // date, a piece, its formatted price, a piece, the currency label and a trailing
            // piece. The pieces are not HtmlEncoded here, unlike the cells of the table builders.
            for (int i = 0; i < checks.Count; i++)
                temp += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946216894) + checks[i].CheckNumber + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366947886) + Utilities.DateTools.ToPersianDateString(checks[i].CheckDate) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307257027) + ValdaLor.Code.Utils.ToNumberString(checks[i].CheckPrice, true) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954340148) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877601086);
            // Drops the last two characters of the collected text, taken from the end of the final
            // cheque's piece, then puts a fixed prefix in front. With two cheques the result is
            // prefix + piece1 + piece2, with piece2 shortened by two characters at its end.
            temp = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980315341) + temp.Substring(0, temp.Length - 2);
            return temp;
        }

        /// <summary>
        /// Builds a payment section for record pid from the finance rows that FinanceFill(type,
        /// pid) returns. Then come the cheques loaded for cheque-type rows, then up to two debtor
        /// lines. pr picks display fonts 0–4 or 5–9. fac is added to two column titles and used in
        /// headings and labels, and bl goes to CheckFill. amount is set against the summed
        /// payments, and pre is added only in the final balance line, which depends on type.
        /// </summary>
        public static string iBfShfTEXu(int pid, string type, string bl, string fac, bool pr, double amount, double pre)
        {
            // Local alias for the shared display settings; the section switches and fonts are read
            // through it.
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            // fonts[3] is used for headings, column titles, totals and debtor lines, and fonts[4]
            // for the values inside rows.
            Font[] fonts = new Font[5] { DisplayData.Fonts[0], DisplayData.Fonts[1], DisplayData.Fonts[2], DisplayData.Fonts[3], DisplayData.Fonts[4] };
            // When pr is false the second set of five fonts, indexes 5 to 9, replaces the first
            // set. DisplayData.Fonts must therefore hold at least ten entries, or this line
            // throws.
            if (pr == false)
                fonts = new Font[5] { DisplayData.Fonts[5], DisplayData.Fonts[6], DisplayData.Fonts[7], DisplayData.Fonts[8], DisplayData.Fonts[9] };
            List<ValdaLor.Classes.Finance> finances = new List<ValdaLor.Classes.Finance>();
            // The FinanceFill result replaces the empty list made above. Its Count is read below
            // without a null check.
            finances = ValdaLor.Classes.Finance.FinanceFill(type, pid);
            // Pool of cheques gathered across all cheque-type finance rows; it stays empty when no
            // row matches.
            List<ValdaLor.Classes.Check> checks = new List<ValdaLor.Classes.Check>();
            // payment sums FinancePrice over all finance rows. It feeds the total line, the
            // single-row line and both debtor lines, and stays 0 when there are no rows.
            double payment = 0;
            // Collects every part of the section. Parts that are switched off or empty add
            // nothing, so the result can be an empty string.
            StringBuilder sb = new StringBuilder();
            // With no finance rows the listing, cheque table and first debtor line are all
            // skipped. The final balance line below can still appear, and it is then computed with
            // payment 0.
            if (finances.Count > 0)
            {
                // Five titles, so each finance row array has five slots, filled by position in the
                // loop below.
                List<string> fields = new List<string>();
                List<string[]> items = new List<string[]>();

                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719755410));
                // The second and third titles end with fac, so the header text changes with the
                // label the caller passes in.
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219859602) + fac);
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275555498) + fac);
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719754294));
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168041032) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945869518));
                // One pass per finance row: it fills the display array, adds to the total and, for
                // cheque-type rows, gathers that row's cheques.
                for (int i = 0; i < finances.Count; i++)
                {
                    // Row layout: one-based number, finance id, type name from
                    // Finance.GetFinanceType, converted date and formatted price.
                    string[] j = new string[fields.Count];
                    j[0] = (i + 1).ToString();
                    j[1] = finances[i].FinanceID.ToString();
                    j[2] = ValdaLor.Classes.Finance.GetFinanceType(finances[i].FinanceType);
                    j[3] = Utilities.DateTools.ToPersianDateString(finances[i].FinanceDate);
                    j[4] = ValdaLor.Code.Utils.ToNumberString(finances[i].FinancePrice, true);

                    items.Add(j);
                    // Running total of the raw prices, not the formatted strings. For rows priced
                    // 200 and 300, payment ends at 500.
                    payment += finances[i].FinancePrice;

                    // Only rows whose FinanceType equals this fixed string have cheques loaded.
                    // CheckFill is called with bl and that row's id, so each such row is queried
                    // on its own.
                    if (finances[i].FinanceType == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303785715))
                    {
                        List<ValdaLor.Classes.Check> c1 = new List<ValdaLor.Classes.Check>();
                        // Fresh lookup per matching row; the empty list above is replaced at once.
                        c1 = ValdaLor.Classes.Check.CheckFill(bl, finances[i].FinanceID);
                        foreach (ValdaLor.Classes.Check check in c1)
                            check.CheckTag = finances[i].FinanceID;
                        // Cheques from all matching rows are pooled in row order, so the cheque
                        // table lists them grouped by finance row.
                        checks.AddRange(c1);
                    }
                }
                // The listing and the cheque table appear only when FactorFinance is 2. Any other
                // value hides both, while the debtor lines below still follow their own switches.
                if (DisplayData.FactorFinance == 2)
                {
                    // More than one row gets a full table: heading, header row, one row per
                    // finance record and a total line. Exactly one row gets a single summary line
                    // instead of a table.
                    if (finances.Count > 1)
                    {
                        // The heading text is fac plus a fixed suffix, encoded and then formatted
                        // with the heading font.
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812908259) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fac + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75516995))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058734092));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590816160));
                        // Header cells are written by index here, unlike the title-matching chains
                        // of BuildChequeTable, so the five titles must stay in the order they were
                        // added.
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303434713) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144204180));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057784358) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170006172));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1376045536) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351627563));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1862106702) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777875527));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1548769892) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609669998));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070021568));
                        // Each row writes its five values by position with the row font fonts[4],
                        // between a row-opening and a row-closing fragment.
                        for (int i = 0; i < items.Count; i++)
                        {
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130095086));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527776435) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812500065));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416296960) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462941505));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102410441) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527662465));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050578112) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922791772));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824073460) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355013223));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130094982));
                        }
                        // Total line: a label built from fac and the currency label, then the
                        // summed payment formatted with ToNumberString. For rows of 200 and 300 it
                        // shows 500.
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1903696146 + -114195696 ^ -2017487548) + FormatText(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225309483) + fac + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 802057412) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1903696146 + -114195696 ^ -2017894836)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632665649) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(payment, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42015779));
                    }
                    else if (finances.Count == 1)
                    {
                        // Single-row case: one line naming fac and that row's converted date,
                        // items[0][3], followed by payment, which here equals that row's price.
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144580796) + FormatText(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613332781) + fac + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491103359) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[0][3]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061523830)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1376046940) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(payment, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037519083));
                    }
                    // Appended in both branches, so cheques are listed even when there is only one
                    // finance row. ChecksTable returns an empty string when no cheque-type row
                    // supplied cheques.
                    sb.Append(ChecksTable(fac, fonts, checks));
                }
                // First debtor line. It is written when FactorFinanceDebtor is 2 and at least one
                // finance row exists, whatever FactorFinance is.
                if (DisplayData.FactorFinanceDebtor == 2)
                {
                    // Positive means amount exceeds the payments. For example, amount 1000 and
                    // payment 600 give 400.
                    double debtor = amount - payment;
                    string msg = "";
                    // The raw double is compared here, so any nonzero remainder, even 0.5,
                    // produces a line. An exact 0 leaves msg empty and nothing is written.
                    if (debtor > 0)
                    {
                        // Two type strings choose one wording and every other type gets the other;
                        // both wordings include the currency label.
                        if (type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436132122) || type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104472213))
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383704350) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270078393);
                        else
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219860418) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549177974);
                    }
                    else if (debtor < 0)
                    {
                        // Overpayment is shown as a positive number: amount 500 against payment
                        // 700 gives -200, which is printed as 200 under the negative-case wording.
                        debtor = debtor * -1;
                        // The same two-way split on type as in the positive case, with a different
                        // pair of wordings.
                        if (type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915178809) || type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170116364))
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -317935737) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475755135);
                        else
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491408828) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634723521);
                    }
                    // Written only when one of the branches set a message. The message and the
                    // encoded amount each get the heading font.
                    if (msg != "")
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926857347) + FormatText(fonts[3], msg) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527777079) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(debtor, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312620390));
                }
            }
            // Balance line that includes pre. It is shown only for one specific type and when
            // PreDebtor is 2. It sits outside the finance-row check, so it can appear even when
            // FinanceFill returned nothing.
            if (type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707379073) && ValdaLor.Code.Utils.DisplayData.PreDebtor == 2)
            {
                // Example: amount 1000, payment 1200 and pre 300 give 100, a positive balance.
                double debtor = amount - payment + pre;
                string msg = "";
                // The cast truncates toward zero, so any balance strictly between -1 and 1 counts
                // as zero and writes nothing; 0.9 and -0.9 both become 0. The first debtor block
                // compares the raw double instead.
                if ((long)debtor > 0)
                    msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225309193) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823227058);
                else if ((long)debtor < 0)
                {
                    // A negative balance is shown as its absolute value under its own wording,
                    // using the untruncated double.
                    debtor = debtor * -1;
                    msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123401109) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884564323);
                }
                // Skipped when the balance truncated to zero, since msg is still empty then.
                if (msg != "")
                    sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632770348) + FormatText(fonts[3], msg) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875470332) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(debtor, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527662773));
            }

            // Parts come out in a fixed order: listing, cheques, first debtor line, balance line.
            return sb.ToString();
        }

        /// <summary>
        /// Follows the same steps as BuildChequeTable. It picks CheckFill's first argument from
        /// factorType 4, 5, 17 or 18 (empty otherwise) and returns an empty string when there are
        /// no cheques. Otherwise it writes an opening fragment, a six-title header row, one row per
        /// cheque and a closing fragment. Its fixed strings, titles and cell fragments are its own,
        /// so a change to one of the two builders does not carry over to the other.
        /// </summary>
        public static string BuildChequeTableAlt(int factorId, int factorType)
        {
           // Left empty for any factorType other than the four handled below; CheckFill then
           // receives the empty string.
           string bill = "";
            if (factorType == 4)
                bill = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483745338);
            else if (factorType == 5)
                bill = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070000652);
            else if (factorType == 17)
                bill = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491634728);
            else if (factorType == 18)
                bill = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436139264);

            List<ValdaLor.Classes.Check> checks = new List<ValdaLor.Classes.Check>();
            // The result replaces the empty list created on the line above.
            checks = ValdaLor.Classes.Check.CheckFill(bill, factorId);
            // No cheques gives an empty result, with no opening or closing fragment.
            if (checks.Count == 0)
                return "";

            // Column titles in display order; slot k of every row array below belongs to
            // fields[k].
            List<string> fields = new List<string>();
            List<string[]> items = new List<string[]>();
            // Six titles, matching the six slots filled per cheque. The comparison chains below
            // must list the same strings for the columns to appear.
            fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632769966));
            fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012309348));
            fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875470470));
            fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1289855984));
            fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198316732));
            // The last title embeds the currency label. The comparisons below rebuild it with the
            // label, so both must read the same value during the call.
            fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1898077380) ^ 1898226268) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1275744235 - 1203576093 ^ 72156540));
            // One array per cheque, in CheckFill order, with a one-based row number first.
            for (int i = 0; i < checks.Count; i++)
            {
                string[] j = new string[fields.Count];
                // Row number starts at 1 for the first cheque.
                j[0] = (i + 1).ToString();
                j[1] = checks[i].CheckID.ToString();
                j[2] = checks[i].CheckNumber;
                j[3] = checks[i].CheckTo;
                // Converted date, as in the other builders.
                j[4] = Utilities.DateTools.ToPersianDateString(checks[i].CheckDate);
                // Amount through ToNumberString with the same flag used everywhere in this class.
                j[5] = ValdaLor.Code.Utils.ToNumberString(checks[i].CheckPrice, true);

                items.Add(j);
            }
            StringBuilder sb2 = new StringBuilder();
            // Opening fragment, written before the header row.
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877798730));
            if (fields != null)
            {
                // Starts the header row; titles are then matched one by one.
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785095219));
                // Each title gets a header cell only when it equals one of the six compared
                // strings; an unmatched title is left out, and its column is left out of every row
                // as well.
                foreach (string f in fields)
                {
                    if (f == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948221890))
                        sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1029162944) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(f) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758571434));
                    else if (f == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144581184))
                        sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967697013) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(f) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057737322));
                    else if (f == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1744906383))
                        sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -254051655) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(f) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225161799));
                    else if (f == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632665455))
                        sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -317937523) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(f) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312867631));
                    else if (f == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960591384))
                        sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613334237) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(f) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312867631));
                    else if (f == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1493921014) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253904981))
                        sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107319166) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(f) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107202636));
                }
                // Separator between the header row and the cheque rows.
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899203374));
                // One row per cheque array.
                for (int i = 0; i < items.Count; i++)
                {
                    // Opens a cheque row.
                    sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464596055));
                    // Column count comes from the first row, which equals fields.Count since every
                    // array was sized from it.
                    for (int j = 0; j < items[0].Length; j++)
                    {
                        // The cell wrapper is chosen by matching the column's title, and the value
                        // is passed through HtmlEncode first.
                        if (fields[j] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 923200754))
                            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1876971044) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219975162));
                        else if (fields[j] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1636295430))
                            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960590388) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948448220));
                        else if (fields[j] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -58805969))
                            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -58804783) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225161799));
                        else if (fields[j] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312777166))
                            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491102081) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42016535));
                        else if (fields[j] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415671435))
                            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1926857881) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922791772));
                        else if (fields[j] == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26577062) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632519847))
                            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346102204) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][j]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241757533));
                    }
                    // Closes the cheque row.
                    sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200848150));
                }
            }
            // Closing fragment after all rows.
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017863922));
            return sb2.ToString();

        }

        /// <summary>
        /// Variant of iBfShfTEXu: finance type names come from Finance.GetFinanceTypeEn, and the
        /// column titles and heading are built from bl where iBfShfTEXu uses fac. bill starts as a
        /// fixed string and is swapped for another when bl equals a particular string. It appears
        /// only in the total label and the single-row summary. Cheques are rendered by
        /// ChecksTableEn, which is given fac and bl.
        /// </summary>
        public static string RFaStwdoSf(int pid, string type, string bl, string fac, bool pr, double amount, double pre)
        {
            // Default text for the total and summary labels.
            string bill = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270522529);
            // bill is chosen once from bl; any bl other than the one compared value keeps the
            // default.
            if (bl == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447969387))
                bill = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012309404);

            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;
            // Fonts 0 to 4 by default; fonts[3] is for headings and totals, fonts[4] for row
            // values.
            Font[] fonts =  {DisplayData.Fonts[0], DisplayData.Fonts[1], DisplayData.Fonts[2], DisplayData.Fonts[3], DisplayData.Fonts[4]};

            // pr false switches to fonts 5 to 9, so DisplayData.Fonts needs at least ten entries.
            if (pr == false)
                fonts = new Font[5] { DisplayData.Fonts[5], DisplayData.Fonts[6], DisplayData.Fonts[7], DisplayData.Fonts[8], DisplayData.Fonts[9] };
            List<ValdaLor.Classes.Finance> finances = new List<ValdaLor.Classes.Finance>();
            // The finance rows for pid and type; the empty list above is replaced.
            finances = ValdaLor.Classes.Finance.FinanceFill(type, pid);
            List<ValdaLor.Classes.Check> checks = new List<ValdaLor.Classes.Check>();
            // Sum of all finance prices. It stays 0 without rows, which matters for the balance
            // line at the end.
            double payment = 0;
            StringBuilder sb = new StringBuilder();
            // Without finance rows only the balance line at the end can be written.
            if (finances.Count > 0)
            {
                List<string> fields = new List<string>();
                List<string[]> items = new List<string[]>();
                // Five titles, filled by position for each finance row below.
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591192866));
                // The second and third titles start with bl, where the other section builders end
                // theirs with fac.
                fields.Add(bl + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994628495));
                fields.Add(bl + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136366661));
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758162104));
                // The last title carries the currency label between fixed pieces.
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994628573) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225130599));

                // One pass per finance row: it fills the display array, adds to payment and, for
                // cheque-type rows, collects cheques.
                for (int i = 0; i < finances.Count; i++)
                {
                    string[] j = new string[fields.Count];
                    j[0] = (i + 1).ToString();
                    j[1] = finances[i].FinanceID.ToString();
                    // Type name from GetFinanceTypeEn, where the other section builders call
                    // GetFinanceType.
                    j[2] = ValdaLor.Classes.Finance.GetFinanceTypeEn(finances[i].FinanceType);
                    j[3] = Utilities.DateTools.ToPersianDateString(finances[i].FinanceDate);
                    j[4] = ValdaLor.Code.Utils.ToNumberString(finances[i].FinancePrice, true);

                    items.Add(j);
                    // Running total; rows of 150 and 250 leave payment at 400.
                    payment += finances[i].FinancePrice;

                    // Only rows with this one FinanceType value have cheques loaded.
                    if (finances[i].FinanceType == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826386996))
                    {
                        List<ValdaLor.Classes.Check> c1 = new List<ValdaLor.Classes.Check>();
                        // bl serves both as CheckFill's argument and as label text in this method.
                        c1 = ValdaLor.Classes.Check.CheckFill(bl, finances[i].FinanceID);
                        // Each cheque is tagged with its finance row's id, which ChecksTableEn
                        // shows in its third column.
                        foreach (ValdaLor.Classes.Check check in c1)
                            check.CheckTag = finances[i].FinanceID;
                        // Cheques are pooled in finance-row order.
                        checks.AddRange(c1);
                    }
                }
                // The listing and the cheque table depend on FactorFinance being 2.
                if (DisplayData.FactorFinance == 2)
                {
                    // Several rows give a full table with a total line; exactly one row gives a
                    // summary line.
                    if (finances.Count > 1)
                    {
                        // The heading is bl alone, encoded and then formatted with fonts[3].
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979905029) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(bl)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123810621));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367325772));
                        // Header cells by index; the five titles must keep the order in which they
                        // were added.
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5413471) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241757533));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777729675) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666338205));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351481633) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596545900));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42424663) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1884560593 ^ -1884594499));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -792731933) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312867631));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070021568));
                        // Each finance row writes its five values by position with fonts[4].
                        for (int i = 0; i < items.Count; i++)
                        {
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812499789));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544798997) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593086276));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 101930650) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72191836));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415671873) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320421933));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823143808) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42016535));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144582310) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527662465));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312367458));
                        }
                        // The total label uses bill, chosen from bl at the start, followed by the
                        // summed payment.
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1692986570) + FormatText(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967282166) + bill + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -945868804) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823227058)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012308486) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(payment, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826412056));
                    }
                    else if (finances.Count == 1)
                    {
                        // Single-row line: bill, the row's converted date items[0][3], and the
                        // payment, which equals that row's price.
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491408506) + FormatText(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130504274) + bill + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968149608) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[0][3]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826381580)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898226144) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(payment, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057671134));
                    }
                    // Argument order matters: fac lands in ChecksTableEn's first parameter and bl
                    // in its fourth, named fac. ChecksTableEn builds its heading, third title and
                    // total label from that fourth parameter, so those labels show bl.
                    sb.Append(ChecksTableEn(fac, fonts, checks, bl));
                }
                // First debtor line, written when FactorFinanceDebtor is 2 and there was at least
                // one finance row.
                if (DisplayData.FactorFinanceDebtor == 2)
                {
                    // amount minus the payments; 1000 against 600 gives 400.
                    double debtor = amount - payment;
                    string msg = "";
                    // Raw double comparison: any nonzero remainder writes a line, and an exact 0
                    // writes nothing.
                    if (debtor > 0)
                    {
                        // Two type strings choose one wording; every other type gets the other.
                        if (type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166230866) || type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707378483))
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994628195) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070052004);
                        else
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967281736) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367291208);
                    }
                    else if (debtor < 0)
                    {
                        // Overpayment is shown as a positive number: -200 is printed as 200.
                        debtor = debtor * -1;
                        if (type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808046902) || type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061472454))
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1161954368 + -1381905580 ^ -219860800) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318085729);
                        else
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1692987222) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777910887);
                    }
                    // Written only when a wording was chosen.
                    if (msg != "")
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459911895) + FormatText(fonts[3], msg) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 465006541) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(debtor, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065857652));
                }
            }
            // Balance line including pre, for one specific type and when PreDebtor is 2. It runs
            // even without finance rows, with payment 0.
            if (type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875105384) && ValdaLor.Code.Utils.DisplayData.PreDebtor == 2)
            {
                // Example: amount 800, payment 500, pre 100 gives 400.
                double debtor = amount - payment + pre;
                string msg = "";
                // Truncation toward zero makes any balance between -1 and 1 write nothing.
                if ((long)debtor > 0)
                    msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178700121) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1462910305);
                else if ((long)debtor < 0)
                {
                    // A negative balance is printed as its absolute value.
                    debtor = debtor * -1;
                    msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1069644460) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290234424);
                }
                if (msg != "")
                    sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1914756915) + FormatText(fonts[3], msg) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591193146) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(debtor, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693363926));
            }
            // Parts appear in order: listing, cheques, debtor line, balance line.
            return sb.ToString();
        }

        /// <summary>
        /// Payment section like iBfShfTEXu but without a pr switch. It always uses display fonts 10
        /// to 14 and renders cheques through ChecksTableCompact. Titles, labels and fixed fragments
        /// are its own, and fac is added only to the third title and to the headings and totals.
        /// amount and pre feed the same two debtor calculations as in iBfShfTEXu.
        /// </summary>
        public static string BuildPaymentSection3(int pid, string type, string bl, string fac, double amount, double pre)
        {
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;

            // Requires DisplayData.Fonts to hold at least fifteen entries. fonts[3] and fonts[4],
            // used below, map to entries 13 and 14.
            Font[] fonts = new Font[5] { DisplayData.Fonts[10], DisplayData.Fonts[11], DisplayData.Fonts[12], DisplayData.Fonts[13], DisplayData.Fonts[14] };
            List<ValdaLor.Classes.Finance> finances = new List<ValdaLor.Classes.Finance>();
            // Finance rows for pid and type; the empty list above is replaced.
            finances = ValdaLor.Classes.Finance.FinanceFill(type, pid);
            List<ValdaLor.Classes.Check> checks = new List<ValdaLor.Classes.Check>();
            // Sum of the finance prices, 0 when there are none.
            double payment = 0;
            StringBuilder sb = new StringBuilder();
            // Without finance rows only the balance line at the end can appear.
            if (finances.Count > 0)
            {
                List<string> fields = new List<string>();
                List<string[]> items = new List<string[]>();
                // Five titles; only the third ends with fac.
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777907967));
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1375864962));
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312777908) + fac);
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141035510));
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321590914) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793177871));
                // Fills one array per finance row, adds to payment and collects cheques for
                // cheque-type rows.
                for (int i = 0; i < finances.Count; i++)
                {
                    string[] j = new string[fields.Count];
                    j[0] = (i + 1).ToString();
                    j[1] = finances[i].FinanceID.ToString();
                    // Type name from GetFinanceType, as in iBfShfTEXu.
                    j[2] = ValdaLor.Classes.Finance.GetFinanceType(finances[i].FinanceType);
                    j[3] = Utilities.DateTools.ToPersianDateString(finances[i].FinanceDate);
                    j[4] = ValdaLor.Code.Utils.ToNumberString(finances[i].FinancePrice, true);

                    items.Add(j);
                    // For rows of 100 and 400, payment ends at 500.
                    payment += finances[i].FinancePrice;

                    // Only rows with this FinanceType value have cheques loaded, through CheckFill
                    // with bl and the row's id.
                    if (finances[i].FinanceType == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548769534))
                    {
                        List<ValdaLor.Classes.Check> c1 = new List<ValdaLor.Classes.Check>();
                        c1 = ValdaLor.Classes.Check.CheckFill(bl, finances[i].FinanceID);
                        // Tags each cheque with its finance id, which ChecksTableCompact shows in
                        // its third column.
                        foreach (ValdaLor.Classes.Check check in c1)
                            check.CheckTag = finances[i].FinanceID;
                        // All collected cheques go into one list, in finance-row order.
                        checks.AddRange(c1);
                    }
                }
                // The listing and cheque table depend on FactorFinance being 2.
                if (DisplayData.FactorFinance == 2)
                {
                    // A full table for several rows, a single summary line for exactly one.
                    if (finances.Count > 1)
                    {
                        // The heading is fac plus a fixed suffix, encoded, with the heading font.
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346103016) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fac + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061379472))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061492834));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225161579));
                        // Header cells by index with fonts[3], in the order the titles were added.
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1516873790) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217114371));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1289856724) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12700411));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170152156) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307406267));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1721990808) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415295381));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133483110) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130094274));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076648616));
                        // One row per finance record, values by position with fonts[4].
                        for (int i = 0; i < items.Count; i++)
                        {
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464596055));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321739542) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058733888));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1239677399 + -1004297193) ^ 2050577996) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170006172));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541366225) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437639658));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899350392) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793142575));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475409857) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922791772));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927266543));
                        }
                        // Total line: label from fac and the currency label, then the summed
                        // payment.
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544698253) + FormatText(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058586196) + fac + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166718198) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634723521)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954547002) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(payment, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722104804));
                    }
                    else if (finances.Count == 1)
                    {
                        // Single-row summary with fac, the converted date items[0][3] and the
                        // payment.
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -871970717) + FormatText(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351480297) + fac + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450613623) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[0][3]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012720784)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -665861749) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(payment, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544914707));
                    }
                    // Appended whether there were one or several finance rows; empty when no
                    // cheques were collected.
                    sb.Append(ChecksTableCompact(fac, fonts, checks));
                }
                // First debtor line when FactorFinanceDebtor is 2 and finance rows exist.
                if (DisplayData.FactorFinanceDebtor == 2)
                {
                    // Positive when amount exceeds the payments.
                    double debtor = amount - payment;
                    string msg = "";
                    // An exact 0 leaves msg empty and writes nothing; any other difference writes
                    // a line.
                    if (debtor > 0)
                    {
                        // Two type strings share one wording; every other type uses the other.
                        if (type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345879529) || type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62024245))
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613332737) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436088348);
                        else
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065973120) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099521223);
                    }
                    else if (debtor < 0)
                    {
                        // The sign is flipped so the printed amount is positive: -300 becomes 300.
                        debtor = debtor * -1;
                        if (type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150510222) || type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878031170))
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -317935737) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144239540);
                        else
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012308574) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070052004);
                    }
                    // Written only when a wording was set.
                    if (msg != "")
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1548854268) + FormatText(fonts[3], msg) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544698319) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(debtor, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635886054));
                }
            }
            // Balance line with pre, only for one specific type and when PreDebtor is 2, even
            // without finance rows.
            if (type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1168064460) && ValdaLor.Code.Utils.DisplayData.PreDebtor == 2)
            {
                // Example: amount 600, payment 0, pre 50 gives 650.
                double debtor = amount - payment + pre;
                string msg = "";
                // The cast to long truncates toward zero, so -0.4 and 0.4 both count as zero and
                // write nothing.
                if ((long)debtor > 0)
                    msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217261901) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351658763);
                else if ((long)debtor < 0)
                {
                    // A negative balance is printed as its absolute value.
                    debtor = debtor * -1;
                    msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1721989964) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098355175);
                }
                if (msg != "")
                    sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980013357) + FormatText(fonts[3], msg) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098555951) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(debtor, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076648664));
            }
            // Empty when every part was switched off or had nothing to show.
            return sb.ToString();
        }

        /// <summary>
        /// Same flow as BuildPaymentSection3: fonts 10 to 14, finance rows with a running total,
        /// pooled cheques tagged with their finance id, a table or summary line, and the two debtor
        /// lines. Its fixed strings are its own, and it renders cheques through
        /// ChecksTableCompactAlt.
        /// </summary>
        public static string XJqSKyipvr(int pid, string type, string bl, string fac, double amount, double pre)
        {
            ValdaLor.Code.DisplayInfo DisplayData = ValdaLor.Code.Utils.DisplayData;

            // Needs at least fifteen entries in DisplayData.Fonts; only fonts[3] and fonts[4] are
            // read below.
            Font[] fonts = new Font[5] { DisplayData.Fonts[10], DisplayData.Fonts[11], DisplayData.Fonts[12], DisplayData.Fonts[13], DisplayData.Fonts[14] };
            List<ValdaLor.Classes.Finance> finances = new List<ValdaLor.Classes.Finance>();
            // Finance rows for pid and type.
            finances = ValdaLor.Classes.Finance.FinanceFill(type, pid);
            List<ValdaLor.Classes.Check> checks = new List<ValdaLor.Classes.Check>();
            double payment = 0;
            StringBuilder sb = new StringBuilder();
            // No rows: only the balance line at the end can be written.
            if (finances.Count > 0)
            {
                List<string> fields = new List<string>();
                List<string[]> items = new List<string[]>();
                // Five titles; the third ends with fac.
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321618592));
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899171586));
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42424705) + fac);
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150422260));
                fields.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632552481) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437608394));
                // One array per finance row, a running payment total and cheque collection for
                // cheque-type rows.
                for (int i = 0; i < finances.Count; i++)
                {
                    string[] j = new string[fields.Count];
                    j[0] = (i + 1).ToString();
                    j[1] = finances[i].FinanceID.ToString();
                    j[2] = ValdaLor.Classes.Finance.GetFinanceType(finances[i].FinanceType);
                    j[3] = Utilities.DateTools.ToPersianDateString(finances[i].FinanceDate);
                    j[4] = ValdaLor.Code.Utils.ToNumberString(finances[i].FinancePrice, true);

                    items.Add(j);
                    // Rows of 250 and 250 leave payment at 500.
                    payment += finances[i].FinancePrice;

                    // Cheques are loaded only for rows with this FinanceType value.
                    if (finances[i].FinanceType == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801672538))
                    {
                        List<ValdaLor.Classes.Check> c1 = new List<ValdaLor.Classes.Check>();
                        c1 = ValdaLor.Classes.Check.CheckFill(bl, finances[i].FinanceID);
                        // Each cheque gets its finance id as CheckTag, shown later in the cheque
                        // table's third column.
                        foreach (ValdaLor.Classes.Check check in c1)
                            check.CheckTag = finances[i].FinanceID;
                        checks.AddRange(c1);
                    }
                }
                // The listing and cheque table need FactorFinance to be 2.
                if (DisplayData.FactorFinance == 2)
                {
                    // Several rows give a full table; one row gives a summary line.
                    if (finances.Count > 1)
                    {
                        // Heading from fac plus a fixed suffix.
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812935449) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fac + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483576552))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12700111));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253935961));
                        // Header cells by index, in the order the titles were added.
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964221906) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057670378));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1682323085) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150465456));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1720164774) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541251267));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170152016) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777875527));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133483110) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields[4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181235609));
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347419840));
                        // Row values by position with fonts[4].
                        for (int i = 0; i < items.Count; i++)
                        {
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070021544));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170152366) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057737322));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107319166) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826411820));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320307635) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494036480));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613332593) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247956776));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946215284) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[i][4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2065822120));
                            sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707292647));
                        }
                        // Total line with a label from fac and the currency label, followed by the
                        // summed payment.
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1682427393) + FormatText(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491103711) + fac + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 201257172) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632390692)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994548031) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(payment, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076648664));
                    }
                    else if (finances.Count == 1)
                    {
                        // Single-row summary: fac, the row's converted date and the payment.
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824054656) + FormatText(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(1312398776) ^ -1312776424) + fac + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225309377) + jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items[0][3]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26240116)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 13006611) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(payment, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1070021552));
                    }
                    // Cheque table appended after the listing or summary; empty without cheques.
                    sb.Append(ChecksTableCompactAlt(fac, fonts, checks));
                }
                // First debtor line when FactorFinanceDebtor is 2.
                if (DisplayData.FactorFinanceDebtor == 2)
                {
                    // Example: amount 900 and payment 900 give 0, so no line is written.
                    double debtor = amount - payment;
                    string msg = "";
                    // Any positive remainder, however small, writes the positive-case wording.
                    if (debtor > 0)
                    {
                        // Two type strings choose one wording, all other types the other.
                        if (type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877465140) || type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823302914))
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954517056) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872755050);
                        else
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312776222) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948478460);
                    }
                    else if (debtor < 0)
                    {
                        // A negative difference is printed as its absolute value.
                        debtor = debtor * -1;
                        if (type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312748557) || type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115011076))
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2140889746) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875059050);
                        else
                            msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166718110) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136483631);
                    }
                    // Written only when a wording was chosen.
                    if (msg != "")
                        sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096691092) + FormatText(fonts[3], msg) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491178331) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(debtor, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367325780));
                }
            }
            // Balance line with pre for one type when PreDebtor is 2, independent of the
            // finance-row count.
            if (type == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968055242) && ValdaLor.Code.Utils.DisplayData.PreDebtor == 2)
            {
                // Example: amount 1000, payment 1200, pre 100 gives -100.
                double debtor = amount - payment + pre;
                string msg = "";
                // Truncated to long for the sign test, so values between -1 and 1 write nothing.
                if ((long)debtor > 0)
                    msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217261901) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824517090);
                else if ((long)debtor < 0)
                {
                    // -100 becomes 100 for display, using the untruncated double.
                    debtor = debtor * -1;
                    msg = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994628427) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200817266);
                }
                if (msg != "")
                    sb.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954546800) + FormatText(fonts[3], msg) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133566786) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(debtor, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793142811));
            }
            // Parts in fixed order: listing, cheques, debtor line, balance line.
            return sb.ToString();
        }

        /// <summary>
        /// Renders the pooled cheques of BuildPaymentSection3 as a table, or returns an empty
        /// string for an empty list. type is only label text: it ends the third title and sits
        /// inside the heading and the total label. There are seven columns: row number, cheque id,
        /// CheckTag, number, CheckTo, converted date and amount. A total line is added only for two
        /// or more cheques.
        /// </summary>
        static private string ChecksTableCompact(string type, Font[] fonts, List<ValdaLor.Classes.Check> checks)
        {
            // An empty list writes nothing, not even the heading.
            if (checks.Count == 0)
                return "";
            StringBuilder sb2 = new StringBuilder();

            // Seven titles, filled by position for each cheque below.
            List<string> fields2 = new List<string>();
            List<string[]> items2 = new List<string[]>();
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758546194));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1444247061 << 5 ^ 1028720538));
            // The third title ends with type, the label passed in by the caller.
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076502156) + type);
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-2057710072)) ^ 2057359390));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1493920664));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436076904));
            // The last title carries the currency label.
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099553857) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416376898));
            // Sum of CheckPrice over all cheques, read only by the total line.
            double pays = 0;
            // One array per cheque, in the pooled order given by the caller.
            for (int i = 0; i < checks.Count; i++)
            {
                string[] j = new string[fields2.Count];
                j[0] = (i + 1).ToString();
                j[1] = checks[i].CheckID.ToString();
                // CheckTag holds the finance id set by the section builders in this class, so this
                // column ties each cheque to its payment row.
                j[2] = checks[i].CheckTag.ToString();
                j[3] = checks[i].CheckNumber;
                j[4] = checks[i].CheckTo;
                j[5] = Utilities.DateTools.ToPersianDateString(checks[i].CheckDate);
                j[6] = ValdaLor.Code.Utils.ToNumberString(checks[i].CheckPrice, true);

                items2.Add(j);
                // Prices 100 and 250 give a sum of 350.
                pays += checks[i].CheckPrice;
            }

            // The heading is type between two fixed pieces, encoded and then formatted with
            // fonts[3].
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 802057764) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -924952590) + type + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -872297789))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102044720));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877632564));
            // Seven header cells by index with fonts[3]; their order must match the slots filled
            // above.
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383703490) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777875527));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1548769892) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345793227));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707668625) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632360452));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591191616) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517284364));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096696686) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415295381));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591192254) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[5])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804104777));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544729164) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[6])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114925972));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141004270));
            // One row per cheque, with its seven values by position and fonts[4].
            for (int i = 0; i < items2.Count; i++)
            {
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459764947));
                sb2.Append(unchecked(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-209348555 + -1914442192 ^ -2123399995) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1239677399 + -1004297193 ^ 2050955218)));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463087219) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166308464));
                sb2.Append(unchecked(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1546810757 + 1155095977 ^ -1592972914) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1903696146 + -114195696 ^ -2017864596)));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057785204) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927267243));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320307519) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59182365));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1876971044) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][5])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -219975162));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099929465) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][6])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544877184));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046301116));
            }
            // Only two or more cheques get a total line; a single cheque gets none. For prices 100
            // and 250 the line shows 350.
            if (checks.Count > 1)
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150617606) + FormatText(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -924952676) + type + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634639975) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877377842)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823148922) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(pays, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994165495));

            return sb2.ToString();
        }

        /// <summary>
        /// Same layout and rules as ChecksTableCompact, with its own fixed strings; XJqSKyipvr
        /// calls it. An empty list gives an empty string. Seven columns include CheckTag, and a
        /// total line appears only for two or more cheques.
        /// </summary>
        static private string ChecksTableCompactAlt(string type, Font[] fonts, List<ValdaLor.Classes.Check> checks)
        {
            // Empty list: nothing is written.
            if (checks.Count == 0)
                return "";
            StringBuilder sb2 = new StringBuilder();

            List<string> fields2 = new List<string>();
            List<string[]> items2 = new List<string[]>();
            // Seven titles matching the seven slots per cheque.
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136478647));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483658566));
            // The third title ends with the caller's label.
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826263620) + type);
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167633050));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967697711));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(423162119 << 6 ^ 1312572686));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321590914) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59213629));
            // Total of all cheque prices, used only in the total line.
            double pays = 0;
            // Arrays are filled in the caller's pooled order.
            for (int i = 0; i < checks.Count; i++)
            {
                string[] j = new string[fields2.Count];
                j[0] = (i + 1).ToString();
                j[1] = checks[i].CheckID.ToString();
                // The finance id stored in CheckTag by the section builder.
                j[2] = checks[i].CheckTag.ToString();
                j[3] = checks[i].CheckNumber;
                j[4] = checks[i].CheckTo;
                j[5] = Utilities.DateTools.ToPersianDateString(checks[i].CheckDate);
                j[6] = ValdaLor.Code.Utils.ToNumberString(checks[i].CheckPrice, true);

                items2.Add(j);
                pays += checks[i].CheckPrice;
            }

            // The heading wraps type between fixed pieces, with fonts[3].
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967368698) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1069581736) + type + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1375875296))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198169238));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017863872));
            // Header cells by index, in title order.
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 979904693) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107202636));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -924864788) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200847442));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823142560) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459764735));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2066199958) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801647682));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954516196) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861957646));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416297556) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[5])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475786335));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136366019) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[6])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925242658));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181234909));
            // Rows with values by position and fonts[4].
            for (int i = 0; i < items2.Count; i++)
            {
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785095219));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875469432) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877346578));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167632860) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061493590));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -242133615) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290264600));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435932725) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130094274));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170152366) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061493590));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130503664) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][5])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017864596));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -924865728) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][6])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450236913));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632550851));
            }
            // Total line only when there are two or more cheques.
            if (checks.Count > 1)
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1517244830) ^ 1516785842) + FormatText(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954547092) + type + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -665961243) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225130599)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1899181560) ^ 1899246978) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(pays, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968002524));

            return sb2.ToString();
        }

        
        /// <summary>
        /// Cheque table for iBfShfTEXu, following the same rules as the compact helpers with its
        /// own fixed strings. An empty list returns an empty string. type labels the third title,
        /// the heading and the total. Each row shows number, id, CheckTag, cheque number, CheckTo,
        /// converted date and amount.
        /// </summary>
        static private string ChecksTable(string type, Font[] fonts, List<ValdaLor.Classes.Check> checks)
        {
            // No cheques, no output.
            if (checks.Count == 0)
                return "";
            StringBuilder sb2 = new StringBuilder();

            List<string> fields2 = new List<string>();
            List<string[]> items2 = new List<string[]>();
            // Seven titles; the header and row loops below address them by index.
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980347263));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415671263));
            // The third title ends with the caller's label.
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -785243767) + type);
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5413401));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416297482));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26440436));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527660839) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136483631));
            // Sum of the cheque prices for the total line.
            double pays = 0;
            // One array per cheque, in the order iBfShfTEXu pooled them.
            for (int i = 0; i < checks.Count; i++)
            {
                string[] j = new string[fields2.Count];
                j[0] = (i + 1).ToString();
                j[1] = checks[i].CheckID.ToString();
                // Finance id written into CheckTag by iBfShfTEXu.
                j[2] = checks[i].CheckTag.ToString();
                j[3] = checks[i].CheckNumber;
                j[4] = checks[i].CheckTo;
                j[5] = Utilities.DateTools.ToPersianDateString(checks[i].CheckDate);
                j[6] = ValdaLor.Code.Utils.ToNumberString(checks[i].CheckPrice, true);

                items2.Add(j);
                // Three cheques of 100 each give 300.
                pays += checks[i].CheckPrice;
            }
            
            // Heading with type between fixed pieces, encoded, with the heading font.
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -665961759) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758209670) + type + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088587544))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967396790));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247956996));
            // Header cells by index with fonts[3].
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1823214336 ^ 1823142560) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312867631));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275555854) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -241757533));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096697120) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756454979));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 465005385) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994776279));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878688152) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877346578));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046154292) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[5])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59182365));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181087147) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[6])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345793227));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436053888));
            // Each row writes its seven values by position with fonts[4].
            for (int i = 0; i < items2.Count; i++)
            {
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954369534));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -242133615) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517284364));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475408237) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777875527));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964221138) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1136514831));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1591191998) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275440188));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483577338) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994776279));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1744906973) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][5])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097105710));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954515940) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][6])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436054076));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355012899));
            }
            // Total line only for two or more cheques.
            if(checks.Count > 1)
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 13077459) + FormatText(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948934298) + type + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -317935815) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635855090)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527777079) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(pays, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320421657));

            return sb2.ToString();
        }


        /// <summary>
        /// Cheque table for RFaStwdoSf. Its heading, third title and total label are built from
        /// fac, the fourth parameter, which RFaStwdoSf fills with bl. Otherwise it matches the
        /// other helpers: an empty list gives an empty string, rows have seven columns including
        /// CheckTag, and a total line appears only for two or more cheques.
        /// </summary>
        static private string ChecksTableEn(string type, Font[] fonts, List<ValdaLor.Classes.Check> checks, string fac)
        {
            // Empty list: no heading and no rows.
            if (checks.Count == 0)
                return "";
            StringBuilder sb2 = new StringBuilder();

            List<string> fields2 = new List<string>();
            List<string[]> items2 = new List<string[]>();
            // Seven titles, filled by position per cheque.
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1592972014));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824054590));
            // The third title starts with fac, where the other helpers end theirs with their
            // label.
            fields2.Add(fac + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217262171));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1914774031));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5464669));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475409217));
            fields2.Add(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1933739638 >> 3 ^ -242134615) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 877979890));

            // Sum of the cheque prices, used only by the total line.
            double pays = 0;
            // One array per cheque in pooled order.
            for (int i = 0; i < checks.Count; i++)
            {
                string[] j = new string[fields2.Count];
                j[0] = (i + 1).ToString();
                j[1] = checks[i].CheckID.ToString();
                // Finance id set as CheckTag by RFaStwdoSf.
                j[2] = checks[i].CheckTag.ToString();
                j[3] = checks[i].CheckNumber;
                j[4] = checks[i].CheckTo;
                j[5] = Utilities.DateTools.ToPersianDateString(checks[i].CheckDate);
                j[6] = ValdaLor.Code.Utils.ToNumberString(checks[i].CheckPrice, true);

                items2.Add(j);
                // Prices 200 and 50 give 250.
                pays += checks[i].CheckPrice;
            }

            // The heading is fac plus a fixed suffix, encoded, with fonts[3].
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -665961759) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fac + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -871970321))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437638878));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247956996));
            // Header cells by index, matching the slot order above.
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217262897) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517284364));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994543089) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1852920310));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948858858) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(144235526 ^ 144204180));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875469176) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609669998));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491408216) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312366630));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181086549) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[5])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26275412));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1744908145) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(fields2[6])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12700411));
            sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777876227));
            // Rows with values by position and fonts[4].
            for (int i = 0; i < items2.Count; i++)
            {
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72191088));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1516874558) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][0])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801647682));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1876971044) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][1])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899202666));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275555598) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][2])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088567314));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632664501) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][3])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927267243));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(994147409 ^ 994541591) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][4])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346513038));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812910079) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][5])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777875527));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967281076) + FormatText(fonts[4], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(items2[i][6])) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548810726));
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634754469));
            }
            // Total line for two or more cheques, labelled with fac and the currency label.
            if (checks.Count > 1)
                sb2.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107317604) + FormatText(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 13006511) + fac + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1376072622) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 948076108)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -871942785) + FormatText(fonts[3], jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(ValdaLor.Code.Utils.ToNumberString(pays, true))) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150465692));

            return sb2.ToString();
        }

        /// <summary>
        /// Has nothing to set up, since every member of the class is static.
        /// </summary>
        public FactorPaymentsHtml()
        {
        }
    }
}
