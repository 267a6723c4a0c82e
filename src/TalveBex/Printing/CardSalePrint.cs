/*
 * Builds one card-sale printout as a single string by joining fixed text fragments, fetched from
 * QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa by computed integer keys, with caller values passed through bcs
 * and bcs2. The first step calls Default_Prnt_Settings, which returns the opening text and also
 * fills the fonts array and the duplicate text that later steps read, so that call has to stay
 * first. After it come a header block, one row pair per discount or charity entry, a fixed block
 * of series and quantity cells, and a footer that is added only when the program license is not
 * unlimited. No printing happens here: the caller gets the finished string.
 */
using System;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Drawing.Design;
#pragma warning restore CS0105
using System.Data.SqlClient;
using Newtonsoft.Json;
using Ygl0dgvIcbWMIV4FBHa7;

using ValdaLor.AnalogClock;
using Newtonsoft.Json.Converters;
using ValdaLor.Controls;



using qs8BeXtnXri1c1DLM8D;


namespace TalveBex.Printing
{
    /// <summary>
    /// Declares no fields, so each call builds its output only from its arguments and the static
    /// values it reads.
    /// </summary>
    internal class CardSalePrint : GnLx5qtulAnYvQHx45W
    {
        /// <summary>
        /// Takes parallel lists of already formatted strings. series and qty must each hold at
        /// least six items, price at least as many as discper, and charity_amt at least as many as
        /// charity_per. A shorter list makes the List indexer throw ArgumentOutOfRangeException
        /// before anything is returned.
        /// </summary>
        public static string GenerateCardSalePrint(
            string trans_id, List<string> series, List<string> qty, List<string> price,
            List<string> discper, List<string> charity_amt, List<string> charity_per, bool isPostPaid)
        {
            var page_number = ValdaLor.Code.Utils.DisplayData;
            string duplicate = "";

            // The out argument below replaces this array, so fonts ends up holding whatever
            // Default_Prnt_Settings supplies. Only indexes 3 and 4 are read later, so that array
            // needs at least five entries.
            System.Drawing.Font[] fonts = new System.Drawing.Font[5];
            var str = new System.Text.StringBuilder();
            // Must run before any other append because it produces the opening text and assigns
            // both fonts and duplicate. isPostPaid is used only in this call.
            str.Append(Default_Prnt_Settings(isPostPaid, out fonts, out duplicate));

            int series_count = series.Count;

            // The opening row is built by bcs from fonts[4] alone, with no caller text.
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75892995) + bcs(fonts[4]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491479891));

            // trans_id goes through LocalizeDigits before it is rendered, so the printed
            // transaction number uses localized digits. This header row and the rows after it use
            // fonts[3].
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416297712) + bcs2(fonts[3], Utilities.DateTools.LocalizeDigits(trans_id)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927266463));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-551650198 << 6 ^ -946424670) + bcs2(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290728390)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057670378));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383527424) + bcs2(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436055710) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541220067)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960967942));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1306819659) + bcs2(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1492073893)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801647682));

            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1476371887) + bcs2(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1384115542) + ValdaLor.Controls.CurrencyLabel.Currency + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098355175)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1290265388));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1995230699) + bcs2(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1435591002)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097105710));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26925360) + bcs2(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26868878)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872719998));


            // The row count becomes the larger of the two list counts. For example, if discper has
            // 2 items and charity_per has 3, the loop runs 3 times. At index 2 the discount part
            // takes the filler branch, while the charity part still prints real values.
            int series_count2 = discper.Count;
            if (discper.Count < charity_per.Count)
            {
                series_count2 = charity_per.Count;
            }

            for (int loop_count = 0; loop_count < series_count2; loop_count++)
            {
                // price is read only inside this bound, using the same index as discper, so price
                // must be at least as long as discper even if series or qty are longer.
                if (loop_count < discper.Count)
                {
                    str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1636348458) + bcs2(fonts[4], price[loop_count]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491523410));
                    str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1217114741) + bcs2(fonts[4], discper[loop_count]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483691566));
                }
                else
                {
                    // When the discount list runs out first, this single filler fragment takes the
                    // place of the price and discount cells, so the row keeps its charity cells.
                    str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1098957835));
                }

                // charity_amt is indexed under the charity_per bound, so charity_amt must be at
                // least as long as charity_per.
                if (loop_count < charity_per.Count)
                {
                    // Both charity cells use the same opening key and differ only in the closing
                    // fragment.
                    str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318051127) + bcs2(fonts[4], charity_amt[loop_count]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102045444));
                    str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318051127) + bcs2(fonts[4], charity_per[loop_count]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1877390468 ^ -1877346854));
                }
                else
                {
                    str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133133974));
                }
            }

            // From here on, series and qty are read by fixed index 0 through 5, whatever count the
            // loop above used. Lists with fewer than six items throw here or on a later line.
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1089153632) + bcs2(fonts[3], series[0]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26463152));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1549188824) + bcs2(fonts[3], qty[0]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416411234));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320307999) + bcs2(fonts[3], series[1]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719789418));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447679953) + bcs2(fonts[3], qty[1]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318051189));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1462897363 ^ 1463526525) + bcs2(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 633010975)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(520529216 >> 2 ^ 130094274));
            str.Append(unchecked(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1899181560) ^ 1899666154) + bcs2(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -254529483)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1561875805 + 929472971 ^ -632360248)));
            // The third series and quantity pair is rendered with fonts[4], while pairs 0 and 1
            // above use fonts[3].
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1448029553 ^ 1447461403) + bcs2(fonts[4], series[2]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107202636));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -872319297) + bcs2(fonts[4], qty[2]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133596330));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057671068) + bcs2(fonts[4], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107660786)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307406267));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824481976) + bcs2(fonts[4], ValdaLor.Code.Utils.ToNumberString(0d, true)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-925280436 ^ -925242902));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1682530509) + bcs2(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1436144351)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 62110117));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877254702) + bcs2(fonts[3], qty[2]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321592360));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632664501) + bcs2(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756917159)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225161799));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1290231178 ^ 1289856810) + bcs2(fonts[3], ValdaLor.Code.Utils.ToNumberString(0d, true)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719788638));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -528117437) + bcs2(fonts[3], "") + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980315271));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1366732264) + bcs2(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1469225308 + -332738239) ^ 1135925763)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141004190));
            // These standalone fragments are appended without a bcs2 cell, so no font from the
            // array is applied to them here.
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1321011069));

            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613333951));

            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181234927) + bcs2(fonts[4], series[3]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058733888));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318051127) + bcs2(fonts[4], qty[3]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065857652));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877038958) + bcs2(fonts[3], "") + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057670378));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 201258848) + bcs2(fonts[3], "") + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634754785));
            str.Append(unchecked(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061379172) + bcs2(fonts[3], Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1704178505 - 1243417761 ^ 1346826486)) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1903696146 + -114195696 ^ -2017864596)));

            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -58804783) + bcs2(fonts[3], qty[3]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 968002524));
            // series[5] and qty[5], read two lines below, are the highest indexes this method
            // reads, which is why at least six items are required.
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -224567799) + bcs2(fonts[3], series[4]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544877184));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061947558) + bcs2(fonts[3], qty[4]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312366630));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964135956) + bcs2(fonts[3], series[5]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1198137904 ^ 1198170018));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877038832) + bcs2(fonts[3], qty[5]) + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72191080));
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012686290));

            if (KrP97TqOQ4wqm3DR1lX.Program.License.IsUnlimited == false)
            {
                // duplicate is inserted as raw text between two fragments, without bcs2, so
                // whatever markup Default_Prnt_Settings put into it passes through unchanged.
                str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613155697) + duplicate + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437652694));

                str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355012939));

                // ProductInfo.CrEpCuCGvm and, below, AppConstants.ProgramName are added as raw
                // strings between fixed fragments, with no font from the array.
                str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 961427722) + TalveBex.ProductInfo.CrEpCuCGvm + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -635214155));


                str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115513958) + TalveBex.AppConstants.ProgramName + Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777289421));

                str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872719886));


                // These four fragments end the license-dependent footer and are added only inside
                // this branch.
                str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1544833299 ^ 1544877996));
                str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898704782));
                str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927266543));
                str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72191038));
            }



            // Appended in both license cases, so every output ends with this fragment before the
            // builder's text is returned.
            str.Append(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915139359));

            return str.ToString();


        }



    }
}
