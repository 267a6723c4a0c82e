/*
 * Builds printable HTML pages for a list print. BuildItemsHtml lays out label and value pairs from
 * two parallel lists. GetTitles maps a key string to a fixed title text. BuildTitlesHtml renders a
 * key with its titles and an optional signature block. Both page builders open with BeginPage,
 * which returns a fonts array and a page style string, then append ProtectedStrings fragments
 * around FontText-wrapped cell text, and close with EndPage using that same style string. The
 * HtmlPrinting, TextHelpers and Signatures types below forward to the base print builder, an
 * HtmlEncode helper and ProductInfo.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using ValdaLor.Code;
using PrintDocuments;

namespace PrintDocuments
{
    /// <summary>
    /// Every member is static and keeps no state between calls: each builder starts a fresh
    /// StringBuilder and reads Utils.DisplayData again.
    /// </summary>
    class ListPrint : HtmlPrinting.HtmlPrintBase
    {
        /// <summary>
        /// Returns one page as an HTML string. LSList and SL are read by the same index: LSList
        /// gives the label cell in font 3 and SL the value cell in font 4. So SL needs at least as
        /// many entries as LSList, and LSList needs at least five, or the first loop throws
        /// ArgumentOutOfRangeException. ID and the joined SL[2] and SL[3] also appear in the
        /// heading part.
        /// </summary>
        public static string BuildItemsHtml(string ID, List<string> LSList, List<string> SL, bool First, string XB)
        {
            // cbf takes one of two fragments depending on First and is written twice into the
            // heading part below; the same First is also what BeginPage receives.
            string cbf = StringProtection.ProtectedStrings.Get(1462897363 ^ 1462930939);
            if (!First)
                cbf = StringProtection.ProtectedStrings.Get(2077970548 ^ -1550610043 ^ -666351435);

            // One snapshot of the display settings decides whether the phone and address footer is
            // added at the end.
            DisplayInfo di = Utils.DisplayData;
            string ts = "";
            // Both initial values are replaced by BeginPage's out parameters. Font 1 is then used
            // for the phone, font 2 for the address, font 3 for labels and font 4 for values and
            // the CSS block.
            Font[] fns = new Font[5];
            StringBuilder sb = new StringBuilder();
            // BeginPage has to run before any font is indexed, since it fills fns; it also sets
            // ts, which is kept for EndPage.
            sb.Append(HtmlPrinting.HtmlPrintBase.BeginPage(First, out fns, out ts));

            // n is the total entry count and is written into the markup both before the ID cell
            // and before the SL[2]/SL[3] cell.
            int n = LSList.Count;
            sb.Append(StringProtection.ProtectedStrings.Get(42050181 ^ 42015889) + HtmlPrinting.HtmlPrintBase.FontCss(fns[4]) + StringProtection.ProtectedStrings.Get(-345825113 ^ -345792811));
            sb.Append(StringProtection.ProtectedStrings.Get(-1491505953 ^ -1491479897) + n.ToString() + StringProtection.ProtectedStrings.Get(707318577 ^ 706854889) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], TextHelpers.TextConverter.ConvertText(ID)) + StringProtection.ProtectedStrings.Get(1823214336 ^ 1823258022));
            // SL[2] and SL[3] are joined with a separator fragment and encoded together as a
            // single cell.
            sb.Append(StringProtection.ProtectedStrings.Get(994147409 ^ 994165289) + n.ToString() + StringProtection.ProtectedStrings.Get(-785065101 ^ -784484769) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], TextHelpers.TextConverter.ConvertText(SL[2] + StringProtection.ProtectedStrings.Get(-1812476915 ^ -1812470659) + SL[3])) + StringProtection.ProtectedStrings.Get(200805824 ^ 200848230));
            // XB is inserted without ConvertText or FontText, so it goes into the page as ready
            // markup between the cbf fragments.
            sb.Append(StringProtection.ProtectedStrings.Get(541223761 ^ 541834509) + cbf + StringProtection.ProtectedStrings.Get(1804126683 ^ 1803624185) + cbf + StringProtection.ProtectedStrings.Get(-807976326 ^ -807959968) + XB + StringProtection.ProtectedStrings.Get(-321626550 ^ -321025676));
            // Entry 0 gets its own label and value pair before the regular rows start.
            sb.Append(StringProtection.ProtectedStrings.Get(158504609 ^ -149079393 ^ -26275110) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], TextHelpers.TextConverter.ConvertText(LSList[0])) + StringProtection.ProtectedStrings.Get(75937559 ^ 75893381));
            sb.Append(StringProtection.ProtectedStrings.Get(1384077922 ^ 1384113286) + HtmlPrinting.HtmlPrintBase.FontText(fns[4], TextHelpers.TextConverter.ConvertText(SL[0])) + StringProtection.ProtectedStrings.Get(-1312398776 ^ -1312366630));
            sb.Append(StringProtection.ProtectedStrings.Get(2077970548 ^ -1550610043 ^ -666337497));
            // Indexes 1 to 4 each get one label and value pair per row, four rows in all.
            for (int i = 1; i < 5; i++)
            {
                sb.Append(StringProtection.ProtectedStrings.Get(1168003964 ^ 1168043458));
                sb.Append(StringProtection.ProtectedStrings.Get(-1719753468 ^ -1719788576) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], TextHelpers.TextConverter.ConvertText(LSList[i])) + StringProtection.ProtectedStrings.Get(483668412 ^ 483691566));
                sb.Append(StringProtection.ProtectedStrings.Get(-1596581626 ^ -1596545054) + HtmlPrinting.HtmlPrintBase.FontText(fns[4], TextHelpers.TextConverter.ConvertText(SL[i])) + StringProtection.ProtectedStrings.Get(1375875704 ^ 1375899626));
                sb.Append(StringProtection.ProtectedStrings.Get(-1824513108 ^ -1824481926));
            }
            // From index 5 the entries go two to a row, stepping by 2 and stopping before the last
            // two entries. With 11 entries, i takes 5 and 7, giving rows (5,6) and (7,8), and the
            // final loop then prints 9 and 10.
            for (int i = 5; i < LSList.Count - 2; i += 2)
            {
                sb.Append(StringProtection.ProtectedStrings.Get(270083595 ^ 270112949));
                sb.Append(StringProtection.ProtectedStrings.Get(667024832 ^ 854086197 ^ 355012881) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], TextHelpers.TextConverter.ConvertText(LSList[i])) + StringProtection.ProtectedStrings.Get(-181260811 ^ -181235609));
                sb.Append(StringProtection.ProtectedStrings.Get(-945874304 ^ -945839004) + HtmlPrinting.HtmlPrintBase.FontText(fns[4], TextHelpers.TextConverter.ConvertText(SL[i])) + StringProtection.ProtectedStrings.Get(-1037563469 ^ -1037519839));
                // When the second label equals one particular fixed string, its value SL[i+1] is
                // passed to FontText without ConvertText, so it is written as markup; in every
                // other case the value is encoded.
                if (LSList[i + 1] == StringProtection.ProtectedStrings.Get(107181534 ^ 106971780))
                {
                    sb.Append(StringProtection.ProtectedStrings.Get(-321626550 ^ -321593170) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], TextHelpers.TextConverter.ConvertText(LSList[i + 1])) + StringProtection.ProtectedStrings.Get(166270946 ^ 166308464));
                    sb.Append(StringProtection.ProtectedStrings.Get(1861977500 ^ 1861958520) + HtmlPrinting.HtmlPrintBase.FontText(fns[4], SL[i + 1]) + StringProtection.ProtectedStrings.Get(-225120213 ^ -225161799));
                }
                else
                {
                    sb.Append(StringProtection.ProtectedStrings.Get(1475742669 ^ 1475786025) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], TextHelpers.TextConverter.ConvertText(LSList[i + 1])) + StringProtection.ProtectedStrings.Get(-1548764280 ^ -1548810726));
                    sb.Append(StringProtection.ProtectedStrings.Get(1517244830 ^ 1517285242) + HtmlPrinting.HtmlPrintBase.FontText(fns[4], TextHelpers.TextConverter.ConvertText(SL[i + 1])) + StringProtection.ProtectedStrings.Get(1968068309 ^ 1968106311));
                }
                sb.Append(StringProtection.ProtectedStrings.Get(-1544894901 ^ -1544914787));
            }
            // The last two entries each get a row of their own, starting at Count minus 2.
            for (int i = LSList.Count - 2; i < LSList.Count; i++)
            {
                sb.Append(StringProtection.ProtectedStrings.Get(1745344209 ^ 1745315951));
                sb.Append(StringProtection.ProtectedStrings.Get(-1635851588 ^ -1635885992) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], TextHelpers.TextConverter.ConvertText(LSList[i])) + StringProtection.ProtectedStrings.Get(967980410 ^ 968001768));
                sb.Append(StringProtection.ProtectedStrings.Get(-632402834 ^ -632770880) + HtmlPrinting.HtmlPrintBase.FontText(fns[4], TextHelpers.TextConverter.ConvertText(SL[i])) + StringProtection.ProtectedStrings.Get(-2098359381 ^ -2098385351));
                sb.Append(StringProtection.ProtectedStrings.Get(-1915102089 ^ -1915133279));
            }
            // Closes the part opened before the rows, ahead of the optional footer.
            sb.Append(StringProtection.ProtectedStrings.Get(-1824513108 ^ -1824481956));

            // The contact footer appears only when Tel or Address equals 3. With both set, the
            // phone fragment comes first, each followed by its own closing fragment.
            if (di.Tel == 3 || di.Address == 3)
            {
                string telAdress = "";
                // Phone text goes through ConvertPhone, while AddressText below goes to FontText
                // as it stands.
                if (di.Tel == 3)
                    telAdress += HtmlPrinting.HtmlPrintBase.FontText(fns[1], TextHelpers.TextConverter.ConvertPhone(di.TelText))
                        + StringProtection.ProtectedStrings.Get(1823214336 ^ 1823258328);
                if (di.Address == 3)
                    telAdress += HtmlPrinting.HtmlPrintBase.FontText(fns[2], di.AddressText)
                        + StringProtection.ProtectedStrings.Get(166270946 ^ 166308410);

                // The footer is written in three appends; the middle one wraps phone and address
                // together inside a single pair of fragments.
                sb.Append(StringProtection.ProtectedStrings.Get(-632402834 ^ -632360086));
                sb.Append(StringProtection.ProtectedStrings.Get(922751694 ^ 922791932) + telAdress + StringProtection.ProtectedStrings.Get(-1548764280 ^ -1548810726));
                sb.Append(StringProtection.ProtectedStrings.Get(-1635851588 ^ -1635885238));
            }
            // EndPage receives the ts style set by BeginPage, and one more fragment follows it
            // before the string is returned.
            sb.Append(HtmlPrinting.HtmlPrintBase.EndPage(ts));
            sb.Append(StringProtection.ProtectedStrings.Get(1070040342 ^ 1070011264));
            return sb.ToString();
        }

        /// <summary>
        /// Looks s up in a fixed chain of ordinal, case-sensitive string comparisons and returns
        /// the title text paired with the first key that matches. Once a branch matches, later
        /// branches are not tested, so a key listed twice only ever yields its first text. An s
        /// that matches no key leaves titles at its initial empty string.
        /// </summary>
        public static string GetTitles(string s)
        {
            string titles = "";
            if (s == StringProtection.ProtectedStrings.Get(-181260811 ^ -181266673))
                titles = StringProtection.ProtectedStrings.Get(-1812476915 ^ -1812604375);
            else if (s == StringProtection.ProtectedStrings.Get(1899181560 ^ 1898978650))
                titles = StringProtection.ProtectedStrings.Get(-1967434004 ^ -1968012872);
            else if (s == StringProtection.ProtectedStrings.Get(2133632312 ^ 2133824006))
                titles = StringProtection.ProtectedStrings.Get(1290231178 ^ 1290701542);
            else if (s == StringProtection.ProtectedStrings.Get(1693323376 ^ 1693268268))
                titles = StringProtection.ProtectedStrings.Get(1613724797 ^ 1613736623);
            else if (s == StringProtection.ProtectedStrings.Get(707318577 ^ 707306599))
                titles = StringProtection.ProtectedStrings.Get(967980410 ^ 967843962);
            else if (s == StringProtection.ProtectedStrings.Get(483668412 ^ 483858598))
                titles = StringProtection.ProtectedStrings.Get(1290231178 ^ 1290094770);
            else if (s == StringProtection.ProtectedStrings.Get(1517244830 ^ 1517055482))
                titles = StringProtection.ProtectedStrings.Get(102083222 ^ 102219308);
            else if (s == StringProtection.ProtectedStrings.Get(2141036344 ^ 2141054996))
                titles = StringProtection.ProtectedStrings.Get(-1320466367 ^ -1321033787);
            else if (s == StringProtection.ProtectedStrings.Get(1927249465 ^ 1927039337))
                titles = StringProtection.ProtectedStrings.Get(1448029553 ^ 1447492331);
            else if (s == StringProtection.ProtectedStrings.Get(-1459781741 ^ -1459730231))
                titles = StringProtection.ProtectedStrings.Get(166270946 ^ 165724242);
            else if (s == StringProtection.ProtectedStrings.Get(-1812476915 ^ -1812481321))
                titles = StringProtection.ProtectedStrings.Get(1178129529 ^ 719633607 ^ 1825947508);
            else if (s == StringProtection.ProtectedStrings.Get(42050181 ^ 42441419))
                titles = StringProtection.ProtectedStrings.Get(5530623 ^ 5703215);
            else if (s == StringProtection.ProtectedStrings.Get(1898077380 ^ 1898015660))
                titles = StringProtection.ProtectedStrings.Get(2050992704 ^ 2050391464);
            else if (s == StringProtection.ProtectedStrings.Get(1070040342 ^ 1069855330))
                titles = StringProtection.ProtectedStrings.Get(75937559 ^ 76508953);
            else if (s == StringProtection.ProtectedStrings.Get(1168003964 ^ 1167992436))
                titles = StringProtection.ProtectedStrings.Get(491565248 ^ 491088114);
            else if (s == StringProtection.ProtectedStrings.Get(-2017891842 ^ -2017829256))
                titles = StringProtection.ProtectedStrings.Get(1114953222 ^ 1115491920);
            else if (s == StringProtection.ProtectedStrings.Get(1088587136 ^ 1088533022))
                titles = StringProtection.ProtectedStrings.Get(-1596581626 ^ -1595948676);
            else if (s == StringProtection.ProtectedStrings.Get(1898077380 ^ 1898074380))
                titles = StringProtection.ProtectedStrings.Get(2057710072 ^ 2058350950);
            else if (s == StringProtection.ProtectedStrings.Get(42050181 ^ 42112307))
                titles = StringProtection.ProtectedStrings.Get(-1217072273 ^ -1216533551);
            else if (s == StringProtection.ProtectedStrings.Get(1307431465 ^ 1307438651))
                titles = StringProtection.ProtectedStrings.Get(-1459781741 ^ -1460361397);
            else if (s == StringProtection.ProtectedStrings.Get(247937210 ^ 247730038))
                titles = StringProtection.ProtectedStrings.Get(-1722123590 ^ -1722572218);
            else if (s == StringProtection.ProtectedStrings.Get(1756487121 ^ 1756555789))
                titles = StringProtection.ProtectedStrings.Get(275406766 ^ 274957962);
            else if (s == StringProtection.ProtectedStrings.Get(1804126683 ^ 1804336679))
                titles = StringProtection.ProtectedStrings.Get(62063671 ^ 62577931);
            else if (s == StringProtection.ProtectedStrings.Get(-26441278 ^ -26234402))
                titles = StringProtection.ProtectedStrings.Get(1088587136 ^ 1089166564);
            else if (s == StringProtection.ProtectedStrings.Get(-2123790747 ^ -2123710897))
                titles = StringProtection.ProtectedStrings.Get(-945874304 ^ -946420738);
            else if (s == StringProtection.ProtectedStrings.Get(877977408 ^ 878176124))
                titles = StringProtection.ProtectedStrings.Get(994147409 ^ 994616775);
            else if (s == StringProtection.ProtectedStrings.Get(312821437 ^ 312704615))
                titles = StringProtection.ProtectedStrings.Get(-415259143 ^ -415859637);
            else if (s == StringProtection.ProtectedStrings.Get(1079162343 ^ 1079086497))
                titles = StringProtection.ProtectedStrings.Get(967980410 ^ 968617132);
            else if (s == StringProtection.ProtectedStrings.Get(-1494061678 ^ -1493938044))
                titles = StringProtection.ProtectedStrings.Get(1475742669 ^ 1476383267);
            else if (s == StringProtection.ProtectedStrings.Get(-1437605500 ^ -1437999958))
                titles = StringProtection.ProtectedStrings.Get(1375875704 ^ 1376512116);
            else if (s == StringProtection.ProtectedStrings.Get(12679017 ^ 12734257))
                titles = StringProtection.ProtectedStrings.Get(-1320466367 ^ -1321037209);
            else if (s == StringProtection.ProtectedStrings.Get(-1872744156 ^ -1872557742))
                titles = StringProtection.ProtectedStrings.Get(1693323376 ^ 1692912184);
            else if (s == StringProtection.ProtectedStrings.Get(-632402834 ^ -632457998))
                titles = StringProtection.ProtectedStrings.Get(1061529284 ^ 1061977250);
            else if (s == StringProtection.ProtectedStrings.Get(-1719753468 ^ -1719740886))
                titles = StringProtection.ProtectedStrings.Get(1061529284 ^ 1061977158);
            else if (s == StringProtection.ProtectedStrings.Get(1070040342 ^ 1069858208))
                titles = StringProtection.ProtectedStrings.Get(178274525 ^ 178887291);
            else if (s == StringProtection.ProtectedStrings.Get(-345825113 ^ -346023831))
                titles = StringProtection.ProtectedStrings.Get(158504609 ^ -149079393 ^ -26839304);
            else if (s == StringProtection.ProtectedStrings.Get(-415259143 ^ -415458027))
                titles = StringProtection.ProtectedStrings.Get(-1877390468 ^ -1877962334);
            else if (s == StringProtection.ProtectedStrings.Get(1312571840 ^ 1312782646))
                titles = StringProtection.ProtectedStrings.Get(1517244830 ^ 1516669802);
            else if (s == StringProtection.ProtectedStrings.Get(1745344209 ^ 1745154013))
                titles = StringProtection.ProtectedStrings.Get(1168003964 ^ 1167558764);
            else if (s == StringProtection.ProtectedStrings.Get(-877601422 ^ -877403054))
                titles = StringProtection.ProtectedStrings.Get(1290231178 ^ 1290700476);
            else if (s == StringProtection.ProtectedStrings.Get(1968068309 ^ 1968009103))
                titles = StringProtection.ProtectedStrings.Get(-1596581626 ^ -1595948456);
            else if (s == StringProtection.ProtectedStrings.Get(170044174 ^ 169972302))
                titles = StringProtection.ProtectedStrings.Get(960989332 ^ 961434386);
            else if (s == StringProtection.ProtectedStrings.Get(1852959844 ^ 1853019408))
                titles = StringProtection.ProtectedStrings.Get(1312571840 ^ 1312135786);
            else if (s == StringProtection.ProtectedStrings.Get(-1312398776 ^ -1312465958))
                titles = StringProtection.ProtectedStrings.Get(1693323376 ^ 1692912570);
            else if (s == StringProtection.ProtectedStrings.Get(-1320466367 ^ -1320652305))
                titles = StringProtection.ProtectedStrings.Get(130132304 ^ 130577062);
            else if (s == StringProtection.ProtectedStrings.Get(812739800 ^ -1284414056 ^ -2096942974))
                titles = StringProtection.ProtectedStrings.Get(42050181 ^ 42499729);
            else if (s == StringProtection.ProtectedStrings.Get(667024832 ^ 854086197 ^ 355112495))
                titles = StringProtection.ProtectedStrings.Get(1136487069 ^ 1135916715);
            else if (s == StringProtection.ProtectedStrings.Get(-777899477 ^ -777974843))
                titles = StringProtection.ProtectedStrings.Get(1057651064 ^ 1057203500);
            else if (s == StringProtection.ProtectedStrings.Get(346546972 ^ 346347798))
                titles = StringProtection.ProtectedStrings.Get(-777899477 ^ -777261485);
            else if (s == StringProtection.ProtectedStrings.Get(-777899477 ^ -777975807))
                titles = StringProtection.ProtectedStrings.Get(812739800 ^ -1284414056 ^ -2096507430);
            else if (s == StringProtection.ProtectedStrings.Get(-527679507 ^ -527636341))
                titles = StringProtection.ProtectedStrings.Get(541223761 ^ 541833193);
            else if (s == StringProtection.ProtectedStrings.Get(62063671 ^ 61880157))
                titles = StringProtection.ProtectedStrings.Get(-26441278 ^ -26913516);
            else if (s == StringProtection.ProtectedStrings.Get(960989332 ^ 960803734))
                titles = StringProtection.ProtectedStrings.Get(-1681968941 ^ -1682510815);
            else if (s == StringProtection.ProtectedStrings.Get(-1609638144 ^ -1610030460))
                titles = StringProtection.ProtectedStrings.Get(1114953222 ^ 1115491094);
            // titles keeps the empty string it started with when no branch matched.
            return titles;
        }

        /// <summary>
        /// Builds a page with s as a heading cell and titles below it, then an optional signature
        /// block from SignDescList[3], then the same phone and address footer as BuildItemsHtml.
        /// start is forwarded to BeginPage. s is encoded with ConvertText, while titles is not, so
        /// titles may carry markup.
        /// </summary>
        public static string BuildTitlesHtml(string s, string titles, bool start)
        {
            // Only the exact Environment.NewLine sequence is replaced, which is CR LF on Windows;
            // a bare LF in titles stays as it is.
            titles = titles.Replace(Environment.NewLine, StringProtection.ProtectedStrings.Get(1375875704 ^ 1376513872));
            DisplayInfo di = Utils.DisplayData;
            string ts = "";
            Font[] fns = new Font[5];
            StringBuilder sb = new StringBuilder();
            // As in BuildItemsHtml, BeginPage fills fns and ts before any font is used.
            sb.Append(HtmlPrinting.HtmlPrintBase.BeginPage(start, out fns, out ts));
            // The CSS block is taken from font 4, the same font used for the titles cell.
            sb.Append(StringProtection.ProtectedStrings.Get(1070040342 ^ 1070021378) + HtmlPrinting.HtmlPrintBase.FontCss(fns[4]) + StringProtection.ProtectedStrings.Get(42050181 ^ 42015991));
            sb.Append(StringProtection.ProtectedStrings.Get(483668412 ^ 483575968) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], TextHelpers.TextConverter.ConvertText(s)) + StringProtection.ProtectedStrings.Get(170044174 ^ 170005928));
            sb.Append(StringProtection.ProtectedStrings.Get(1384077922 ^ 1383499606) + HtmlPrinting.HtmlPrintBase.FontText(fns[4], titles) + StringProtection.ProtectedStrings.Get(75937559 ^ 75893169));
            // Only the fourth entry of SignDescList is read here; with SignEnable false, no
            // signature markup is added at all.
            if (di.SignDescList[3].SignEnable)
            {
                // text defaults to a fixed fragment. With SignDigitalEnable set, it becomes markup
                // around the DigitalSignImage value. In every count case below, text is placed
                // only after Sign1.
                string text = StringProtection.ProtectedStrings.Get(-102519951 ^ -102414321);
                if (di.SignDescList[3].SignDigitalEnable)
                    text = StringProtection.ProtectedStrings.Get(-925280436 ^ -924863254) + Signatures.SignatureSettings.DigitalSignImage + StringProtection.ProtectedStrings.Get(-2065779766 ^ -2066256274);

                // SignCount picks how many signer names appear, 1 to 4; any other count adds
                // nothing even though the block is enabled. Sign names go to FontText without
                // ConvertText.
                if (di.SignDescList[3].SignCount == 1)
                {
                    sb.Append(StringProtection.ProtectedStrings.Get(948062718 ^ 948219304) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], di.SignDescList[3].Sign1) + StringProtection.ProtectedStrings.Get(667024832 ^ 854086197 ^ 355013165) + text + StringProtection.ProtectedStrings.Get(707318577 ^ 707671555));
                }
                else if (di.SignDescList[3].SignCount == 2)
                {
                    sb.Append(StringProtection.ProtectedStrings.Get(-351655097 ^ -351482095) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], di.SignDescList[3].Sign1) + StringProtection.ProtectedStrings.Get(-1450206819 ^ -1450236859) + text + StringProtection.ProtectedStrings.Get(812739800 ^ -1284414056 ^ -2096697376) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], di.SignDescList[3].Sign2) + StringProtection.ProtectedStrings.Get(-1609638144 ^ -1610073910));
                }
                else if (di.SignDescList[3].SignCount == 3)
                {
                    // With three signers the output is split over two appends: Sign1, text and
                    // Sign2 in the first, Sign3 alone in the second.
                    sb.Append(StringProtection.ProtectedStrings.Get(1307431465 ^ 1307260543) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], di.SignDescList[3].Sign1) + StringProtection.ProtectedStrings.Get(-1877390468 ^ -1877346652) + text + StringProtection.ProtectedStrings.Get(667024832 ^ 854086197 ^ 355420501) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], di.SignDescList[3].Sign2) + StringProtection.ProtectedStrings.Get(-253919207 ^ -254056493));
                    sb.Append(StringProtection.ProtectedStrings.Get(1079162343 ^ 1079267761) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], di.SignDescList[3].Sign3) + StringProtection.ProtectedStrings.Get(-1099524981 ^ -1099924327));
                }
                else if (di.SignDescList[3].SignCount == 4)
                {
                    // With four signers the first append matches the three-signer case, and the
                    // second carries Sign3 and Sign4 together.
                    sb.Append(StringProtection.ProtectedStrings.Get(158504609 ^ -149079393 ^ -26654616) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], di.SignDescList[3].Sign1) + StringProtection.ProtectedStrings.Get(102083222 ^ 102045518) + text + StringProtection.ProtectedStrings.Get(1028734304 ^ 1029168064) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], di.SignDescList[3].Sign2) + StringProtection.ProtectedStrings.Get(1517244830 ^ 1516877396));
                    sb.Append(StringProtection.ProtectedStrings.Get(270083595 ^ 270516829) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], di.SignDescList[3].Sign3) + StringProtection.ProtectedStrings.Get(1046345578 ^ 1046159066) + HtmlPrinting.HtmlPrintBase.FontText(fns[3], di.SignDescList[3].Sign4) + StringProtection.ProtectedStrings.Get(-632402834 ^ -632771676));
                }

            }
            // This closing fragment is appended whether or not the signature block was written.
            sb.Append(StringProtection.ProtectedStrings.Get(1590776606 ^ 1590816238));
            // Same footer rule as in BuildItemsHtml: it appears only when Tel or Address equals 3,
            // with the phone through ConvertPhone and the address as it stands.
            if (di.Tel == 3 || di.Address == 3)
            {
                string telAdress = "";
                if (di.Tel == 3)
                    telAdress += HtmlPrinting.HtmlPrintBase.FontText(fns[1], TextHelpers.TextConverter.ConvertPhone(di.TelText))
          + StringProtection.ProtectedStrings.Get(-1593060562 ^ -1593086218);
                if (di.Address == 3)
                    telAdress += HtmlPrinting.HtmlPrintBase.FontText(fns[2], di.AddressText)
                        + StringProtection.ProtectedStrings.Get(-1596581626 ^ -1596545826);

                sb.Append(StringProtection.ProtectedStrings.Get(-1437605500 ^ -1437639040));
                sb.Append(StringProtection.ProtectedStrings.Get(-1877390468 ^ -1877346738) + telAdress + StringProtection.ProtectedStrings.Get(-1824513108 ^ -1824481730));
                sb.Append(StringProtection.ProtectedStrings.Get(12679017 ^ 12700319));
            }
            // EndPage gets the ts value that BeginPage set, and a final fragment follows before
            // the string is returned.
            sb.Append(HtmlPrinting.HtmlPrintBase.EndPage(ts));
            sb.Append(StringProtection.ProtectedStrings.Get(1028734304 ^ 1028762614));
            return sb.ToString();
        }
    }
}

namespace HtmlPrinting
{
    /// <summary>
    /// The print base of the list prints: HtmlPrintBuilder's header, font pieces and footer
    /// under the names they call.
    /// </summary>
    class HtmlPrintBase : TalveBex.Printing.HtmlPrintBuilder
    {
        /// <summary>
        /// Passes the flag and both out parameters straight to the inherited BuildReportHeader. The
        /// builders above call it with First or start and then index the fonts array it returns at
        /// positions 1 to 4.
        /// </summary>
        public static string BeginPage(bool isA4, out Font[] fonts, out string pageStyle) => BuildReportHeader(isA4, out fonts, out pageStyle);

        /// <summary>
        /// Forwards to BuildFooter; callers pass the pageStyle string that BeginPage handed back.
        /// </summary>
        public static string EndPage(string pageStyle) => BuildFooter(pageStyle);

        /// <summary>
        /// Returns the CSS for one font through FontStyleCss; both builders call it with font index
        /// 4.
        /// </summary>
        public static string FontCss(Font font) => FontStyleCss(font);

        /// <summary>
        /// Forwards to FormatText. Callers run ConvertText themselves where text should be encoded,
        /// and pass some values, such as titles and the signer names, straight through.
        /// </summary>
        public static string FontText(Font font, string text) => FormatText(font, text);
    }
}

namespace TextHelpers
{
    /// <summary>
    /// The cell encoders the list prints call, which are those of the print pages' text helper.
    /// </summary>
    static class TextConverter
    {
        /// <summary>
        /// Calls HtmlEncode on that helper and returns its result; the builders apply it to list
        /// labels, list values, the ID and the page key.
        /// </summary>
        public static string ConvertText(string text) => jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text);

        /// <summary>
        /// Makes the same HtmlEncode call as ConvertText, so phone text is encoded exactly like any
        /// other text, with no phone-specific formatting.
        /// </summary>
        public static string ConvertPhone(string text) => jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text);
    }
}

namespace Signatures
{
    /// <summary>
    /// Where the list prints find the digital signature: the program's image folder.
    /// </summary>
    static class SignatureSettings
    {
        /// <summary>
        /// Read again on every access, since it is an expression-bodied property. BuildTitlesHtml
        /// inserts its value between two fragments when SignDigitalEnable is set.
        /// </summary>
        public static string DigitalSignImage => TalveBex.ProductInfo.CrEpCuCGvm;
    }
}
