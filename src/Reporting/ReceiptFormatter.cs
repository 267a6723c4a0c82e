/*
 * Builds one markup string for a printed label from parallel lists of start and end dates, and
 * maps a lookup string to a result string through a table of paired encoded values. The label is
 * assembled in a fixed order: the base class header, which also supplies the fonts and message
 * text, then summary rows, then every date entry, an optional phone and address footer, the
 * message, and closing markup. The date entries are written by three loops whose index ranges meet
 * without overlap, so each index from 0 to the last is written once. Every literal piece of markup
 * and text comes from ResourceTable.StringDecoder.Decode.
 */
using System.Collections.Generic;
using System.Text;
using System.Drawing;
using Printing = Receipts.Printing;

namespace Reporting
{
    /// <summary>
    /// Calls its base class's static helpers through the fully qualified name and keeps no instance
    /// state.
    /// </summary>
    class ReceiptFormatter : Printing.LabelReportBase
    {
        /// <summary>
        /// Each row is a pair of values for StringDecoder.Decode: column 0 is decoded and compared
        /// with the lookup input, and column 1 is decoded as the result. TranslateKey scans the
        /// rows in order, so if two rows decode to the same key only the earlier one is reachable.
        /// </summary>
        private static readonly int[,] KeyTable =
        {
            { -1113972525 ^ -1113980905, -675668922 << 3 ^ -1110375200 },
            { 381488497 ^ 381679027, ~-1350125894 ^ 1349577337 },
            { -488207197 ^ -488272941, 512337212 << 2 ^ 2049914788 },
            { 1614355623 ^ 1614538203, -1377462494 ^ -1377488388 },
            { 2119678726 ^ 2119688636, 1618860084 ^ 1618754968 },
            { 663566561 ^ 663732699, unchecked(1025946125 - -249567071) ^ 1275538568 },
            { unchecked(495458730 + -794329219) ^ -299068019, -1450847092 ^ -1450954262 },
            { -1377462494 ^ -1377448526, unchecked(-820605490 + 52762145) ^ -768475005 },
            { -1205745275 ^ -1205678585, -125250193 << 3 ^ -1001453318 },
            { unchecked(249655073 + -943015329) ^ -693162484, 980199043 ^ 979698971 },
            { 211565431 ^ 211575113, 1041397993 ^ 87402228 ^ 992902575 },
            { unchecked(1025946125 - -249567071) ^ 1275121020, unchecked(2047597494 + -1000870021) ^ 1046543011 },
            { unchecked(-(531560027)) ^ -531493313, 980199043 ^ 979699027 },
            { 1649909902 ^ 1649714984, -1578183633 ^ 1537111742 ^ -92733081 },
            { -168861367 >> 2 ^ -42237890, ~-1572540752 ^ 1571992917 },
            { -1486319907 ^ -215595291 ^ 1414385536, -478606697 ^ -479154519 },
            { unchecked(-1998035580 - 578640796) ^ 1718095416, 1555969614 ^ 1555534380 },
            { -538912426 << 1 ^ -1077758652, -1721117002 ^ -1721732560 },
            { unchecked(1365083000 - -1189207013) ^ -1740875615, unchecked(-245874988 - 2123178141) ^ 1925364369 },
            { -1450847092 ^ -1450838682, -65964305 << 5 ^ -2111342304 },
            { 638436014 ^ 638503612, 791263173 ^ 790631201 },
            { 1614355623 ^ 1614419077, -1992088823 ^ -1991604731 },
            { 241435350 << 2 ^ 965935898, unchecked(-(1371878556)) ^ -1372361152 },
            { unchecked(-1823685604 + 45748547) ^ -1778000579, unchecked(1523442357 - 605116873) ^ 917843360 },
            { unchecked(994229886 + 962912358) ^ 1956943508, 627399468 ^ 627899978 },
            { -434280597 << 3 ^ 820523994, ~2030426399 ^ -2030861410 },
            { unchecked(-(-1430948041)) ^ 1431080021, unchecked(162289089 + -1626430541) ^ -1464640274 },
            { -434280597 << 3 ^ 820523988, 1917088383 ^ 1917704129 },
            { ~1982565302 ^ -1982694255, unchecked(-1823685604 + 45748547) ^ -1777373047 },
            { 791263173 ^ 791658293, -1386309512 ^ -1386791540 },
            { unchecked(-(-1690353396)) ^ 1690547818, 1153059647 << 4 ^ 1269634558 },
            { -1527342861 ^ -1527410609, -267632947 ^ -1287520654 ^ 1128556175 },
            { 1176243283 ^ 1176437937, 826220229 ^ 825669771 },
            { -1783903255 ^ -162297163 ^ 1677203002, -125250193 << 3 ^ -1001452270 },
            { 980199043 ^ 980397695, -754002507 >> 6 ^ -12214824 },
            { 2043916421 ^ 2043722129, -1958945129 << 5 ^ 1737651278 },
            { -930041975 ^ -929847621, -975985856 ^ -975567482 },
            { 1555969614 ^ 1555906418, unchecked(-(1371878556)) ^ -1372361288 },
            { ~826280677 ^ -826475448, unchecked(495458730 + -794329219) ^ -299483169 },
            { 95321209 ^ 95253791, ~1982565302 ^ -1981951145 },
            { 702210279 ^ 702146887, -2140979015 ^ -2140477441 },
            { 691982212 ^ 691914242, 826220229 ^ 825670059 },
            { unchecked(994229886 + 962912358) ^ 1956943710, 381488497 ^ 380938979 },
            { 570787628 ^ 570855156, -1956218360 << 3 ^ 1530558450 },
            { ~1677262240 ^ -1677456469, 957431639 ^ 957913225 },
            { -1886918529 ^ -1887116681, unchecked(-(-1430948041)) ^ 1430466357 },
            { unchecked(1365083000 - -1189207013) ^ -1740876419, 957431639 ^ 957912905 },
            { 1649909902 ^ 1649715898, -754002507 >> 6 ^ -12217494 },
            { -207855590 ^ -207656374, 980199043 ^ 979701475 },
            { 1060613320 ^ 1060415160, ~-1572540752 ^ 1571994061 },
            { -1087936688 ^ -1087913950, -35609845 ^ 1153482975 ^ -1188443276 },
            { -1386309512 ^ -1386374172, -207855590 ^ -208287580 },
            { ~-1350125894 ^ 1350189581, 1391351541 ^ 1390935599 },
            { unchecked(-(-1690353396)) ^ 1690744754, 294222915 ^ 293655739 },
        };

        /// <summary>
        /// srtDate needs at least 5 entries, and endDate at least as many as srtDate, because
        /// indices 0 to 4 and every later start index are read from both lists. Shorter lists throw
        /// ArgumentOutOfRangeException partway through the build. m16 is inserted without any
        /// conversion.
        /// </summary>
        public static string BuildLabelText(string headerDate, List<string> srtDate, List<string> endDate, bool paper, string m16)
        {
            // The paper flag only picks which decoded string fills All, and All is written twice
            // in the summary rows.
            string All = ResourceTable.StringDecoder.Decode(-1221519828 ^ -1221493442); if (paper == false) { All = ResourceTable.StringDecoder.Decode(-1194794774 >> 4 ^ -74603532); }
            // Read once and used only for the optional phone and address footer.
            ValdaLor.Code.DisplayInfo disp = ValdaLor.Code.Utils.DisplayData;

            string MessageText = "";
            // BuildHeader replaces this array through its out parameter, and the array it returns
            // must hold at least 5 fonts because f[1] to f[4] are indexed later.
            Font[] f = new Font[5];

            StringBuilder sb = new StringBuilder();
            // The header comes first because its out values are needed afterwards: the fonts style
            // every row, and MessageText is written near the end.
            sb.Append(Printing.LabelReportBase.BuildHeader(paper, out f, out MessageText));

            // The start-date count is written as a number into two of the summary rows.
            int entryTotal = srtDate.Count;
            // The first block covers indices 0 to 4: index 0 in the rows written just below, and 1
            // to 4 in the next loop.
            int cnt = 5;

            sb.Append(ResourceTable.StringDecoder.Decode(-1221519828 ^ -1221490940) + Printing.LabelReportBase.FontMarkup(f[4]) + ResourceTable.StringDecoder.Decode(unchecked(994229886 + 962912358) ^ 1957105506));
            sb.Append(ResourceTable.StringDecoder.Decode(~1982565302 ^ -1982536251) + entryTotal + ResourceTable.StringDecoder.Decode(-434280597 << 3 ^ 820118424) + Printing.LabelReportBase.StyledText(f[3], Utilities.DateTools.LocalizeDateDigits(headerDate)) + ResourceTable.StringDecoder.Decode(-1721117002 ^ -1721153780));
            // The range label is built from endDate[2] and endDate[3] joined by a decoded
            // separator, so endDate needs at least 4 entries even before the entry rows are
            // written.
            sb.Append(ResourceTable.StringDecoder.Decode(-1992088823 ^ -1992052091) + entryTotal + ResourceTable.StringDecoder.Decode(-323517127 ^ -1431748405 ^ 1175977190) + Printing.LabelReportBase.StyledText(f[3], Utilities.DateTools.LocalizeDateDigits(endDate[2] + ResourceTable.StringDecoder.Decode(-1783903255 ^ -162297163 ^ 1677217624) + endDate[3])) + ResourceTable.StringDecoder.Decode(-719158779 ^ -719187009));
            sb.Append(ResourceTable.StringDecoder.Decode(-168861367 >> 2 ^ -42829290) + All + ResourceTable.StringDecoder.Decode(-1578183633 ^ 1537111742 ^ -92733029) + All + ResourceTable.StringDecoder.Decode(2043916421 ^ 2043880363) + m16 + ResourceTable.StringDecoder.Decode(unchecked(2047597494 + -1000870021) ^ 1047160855));
            // Start dates are always styled with f[3] and end dates with f[4], both after
            // LocalizeDateDigits, except in the first branch of the pair loop.
            sb.Append(ResourceTable.StringDecoder.Decode(-65964305 << 5 ^ -2110895080) + Printing.LabelReportBase.StyledText(f[3], Utilities.DateTools.LocalizeDateDigits(srtDate[0])) + ResourceTable.StringDecoder.Decode(unchecked(-(531560027)) ^ -531523325));
            sb.Append(ResourceTable.StringDecoder.Decode(unchecked(-1844673610 + -740029663) ^ 1710235439) + Printing.LabelReportBase.StyledText(f[4], Utilities.DateTools.LocalizeDateDigits(endDate[0])) + ResourceTable.StringDecoder.Decode(-1113972525 ^ -1113935755));
            sb.Append(ResourceTable.StringDecoder.Decode(1917088383 ^ 1917117333));
            // Writes one row for each of indices 1 to 4, with the start date and end date in
            // separate cells.
            for (int i = 1; i < cnt; i++)
            {
                sb.Append(ResourceTable.StringDecoder.Decode(-1386309512 ^ -1386346070));
                sb.Append(ResourceTable.StringDecoder.Decode(~-833993323 ^ 833956754) + Printing.LabelReportBase.StyledText(f[3], Utilities.DateTools.LocalizeDateDigits(srtDate[i])) + ResourceTable.StringDecoder.Decode(~-833993323 ^ 833956556));
                sb.Append(ResourceTable.StringDecoder.Decode(1834879080 ^ 1834916240) + Printing.LabelReportBase.StyledText(f[4], Utilities.DateTools.LocalizeDateDigits(endDate[i])) + ResourceTable.StringDecoder.Decode(-824886895 ^ 1282152965 ^ -2101759182));
                sb.Append(ResourceTable.StringDecoder.Decode(826220229 ^ 826249007));
            }
            // Writes two entries per row from index 5, and stops while i is below Count - 2 so
            // that i + 1 is always valid. With 9 start dates it runs only at i = 5, covering 5 and
            // 6, and the last loop then starts at 7. With 7 or fewer start dates it does not run.
            for (int i = 5; i < srtDate.Count - 2; i += 2)
            {
                sb.Append(ResourceTable.StringDecoder.Decode(-1377462494 ^ -1377499408));
                sb.Append(ResourceTable.StringDecoder.Decode(-180808160 << 2 ^ -723203720) + Printing.LabelReportBase.StyledText(f[3], Utilities.DateTools.LocalizeDateDigits(srtDate[i])) + ResourceTable.StringDecoder.Decode(-1486319907 ^ -215595291 ^ 1414420638));
                sb.Append(ResourceTable.StringDecoder.Decode(-1377462494 ^ -1377499430) + Printing.LabelReportBase.StyledText(f[4], Utilities.DateTools.LocalizeDateDigits(endDate[i])) + ResourceTable.StringDecoder.Decode(826220229 ^ 826248803));
                // A second entry equal to this decoded value switches to different surrounding
                // markup. In that branch the end date is written as it stands, without
                // LocalizeDateDigits.
                if (srtDate[i + 1] == ResourceTable.StringDecoder.Decode(~-833993323 ^ 834059750))
                {
                    sb.Append(ResourceTable.StringDecoder.Decode(294222915 ^ 294251963) + Printing.LabelReportBase.StyledText(f[3], Utilities.DateTools.LocalizeDateDigits(srtDate[i + 1])) + ResourceTable.StringDecoder.Decode(-1221519828 ^ -1221491062));
                    sb.Append(ResourceTable.StringDecoder.Decode(unchecked(-(595879158)) ^ -595916046) + Printing.LabelReportBase.StyledText(f[4], endDate[i + 1]) + ResourceTable.StringDecoder.Decode(-719158779 ^ -719187293));
                }
                else
                {
                    sb.Append(ResourceTable.StringDecoder.Decode(unchecked(1709905429 + 1494996705) ^ -1090093810) + Printing.LabelReportBase.StyledText(f[3], Utilities.DateTools.LocalizeDateDigits(srtDate[i + 1])) + ResourceTable.StringDecoder.Decode(-168861367 >> 2 ^ -42252044));
                    sb.Append(ResourceTable.StringDecoder.Decode(877208672 >> 1 ^ 438567880) + Printing.LabelReportBase.StyledText(f[4], Utilities.DateTools.LocalizeDateDigits(endDate[i + 1])) + ResourceTable.StringDecoder.Decode(-1886918529 ^ -1886947111));
                }
                // Closes the two-entry row.
                sb.Append(ResourceTable.StringDecoder.Decode(-478606697 ^ -478569603));
            }
            // The entries left after the earlier loops are written here, starting at the first
            // index neither of them covered. With 5 start dates this writes nothing. With 10
            // start dates the middle loop ends at index 8, so only index 9 is written.
            for (int i = System.Math.Max(5, srtDate.Count - 1 - srtDate.Count % 2); i < srtDate.Count; i++)
            {
                // Each leftover entry gets a row of its own, using the same cell layout as the
                // loop over indices 1 to 4.
                sb.Append(ResourceTable.StringDecoder.Decode(-267632947 ^ -1287520654 ^ 1129140589));
                sb.Append(ResourceTable.StringDecoder.Decode(-1087936688 ^ -1087899992) + Printing.LabelReportBase.StyledText(f[3], Utilities.DateTools.LocalizeDateDigits(srtDate[i])) + ResourceTable.StringDecoder.Decode(unchecked(755232700 + -688670155) ^ 66533719));
                sb.Append(ResourceTable.StringDecoder.Decode(unchecked(-(595879158)) ^ -595774078) + Printing.LabelReportBase.StyledText(f[4], Utilities.DateTools.LocalizeDateDigits(endDate[i])) + ResourceTable.StringDecoder.Decode(-(1371878556) ^ -1371907134));
                sb.Append(ResourceTable.StringDecoder.Decode(unchecked(-(595879158)) ^ -595916064));
            }

            // Written after all entry rows, before the optional footer.
            sb.Append(ResourceTable.StringDecoder.Decode(1119574771 ^ -1822633460 ^ -773383429));

            // The footer block is added only when Tel or Address equals 3. Inside it, each part is
            // added only when its own value is 3, so the footer can hold the phone number alone,
            // the address alone, or both with the phone number first.
            if (disp.Tel == 3 || disp.Address == 3)
            {
                string sSub = "";

                if (disp.Tel == 3)
                {
                    // The phone text goes through LocalizeDigits and uses font f[1].
                    sSub = sSub + Printing.LabelReportBase.StyledText(f[1], Utilities.DateTools.LocalizeDigits(disp.TelText)) + ResourceTable.StringDecoder.Decode(419068403 ^ 419096863);
                }
                if (disp.Address == 3)
                {
                    // The address text uses font f[2] and is inserted without digit conversion.
                    sSub = sSub + Printing.LabelReportBase.StyledText(f[2], disp.AddressText) + ResourceTable.StringDecoder.Decode(-1958945129 << 5 ^ 1738228236);
                }
                sb.Append(ResourceTable.StringDecoder.Decode(-675668922 << 3 ^ -1110413272));
                sb.Append(ResourceTable.StringDecoder.Decode(-1956218360 << 3 ^ 1530085382) + sSub + ResourceTable.StringDecoder.Decode(1490970409 >> 3 ^ 186342467));
                sb.Append(ResourceTable.StringDecoder.Decode(-450765353 ^ -450802467));
            }

            // MessageText is the value BuildHeader filled in at the start.
            sb.Append(Printing.LabelReportBase.BuildMessage(MessageText));

            // The closing markup must be appended last, right before the whole builder is returned
            // as one string.
            sb.Append(ResourceTable.StringDecoder.Decode(512337212 << 2 ^ 2049371304));

            return sb.ToString();
        }

        /// <summary>
        /// Scans KeyTable from the first row and decodes column 0 of each row on every call, so a
        /// lookup costs up to one decode per row plus one for the result. Input that matches no row
        /// returns the empty string.
        /// </summary>
        public static string TranslateKey(string stmDetails)
        {
            string m09 = "";
            for (int i = 0; i < KeyTable.GetLength(0); i++)
            {
                // The == operator compares strings ordinally, so a match must be exact, including
                // case.
                if (stmDetails == ResourceTable.StringDecoder.Decode(KeyTable[i, 0]))
                {
                    m09 = ResourceTable.StringDecoder.Decode(KeyTable[i, 1]);
                    // The first matching row wins, and the loop stops so later rows are not
                    // decoded.
                    break;
                }
            }
            return m09;
        }
    }
}
