/*
 * Builds one printable HTML document from a factor's data and returns it as a string. CreateHtml
 * appends sections in a fixed order: header, factor number, person fields, work-time fields, loan
 * lines, receive and pay lines side by side, totals, optional debtor and description blocks,
 * signatures, contact line and footer. Which sections appear depends on flags in
 * Utils.DisplayData. Labels and values come from the parallel lists tNames and tValues, read by
 * fixed index. HtmlHeader hands back the font array and the watermark string, and these feed
 * FontText and HtmlFooter. PrintTemplateBase and TextUtils only forward to the print builder and
 * to an HTML encoder.
 */
using System;
using ValdaLor.Code;
using System.Collections.Generic;
using System.Drawing;
using System.Text;

namespace TalveBex.PrintTemplates
{
    /// <summary>
    /// Holds one static entry point, CreateHtml, which takes every value as an argument and keeps
    /// no state between calls.
    /// </summary>
    class AS_2Inch_PrintTemple : PrintTemplateBase
    {
        /// <summary>
        /// tNames and tValues are read by fixed position. Index 0 and indexes 19 to 21 are read on
        /// every call, and others are read when their flag is set, so the lists need enough
        /// entries. Indexes 11, 12 and 15 to 21 go through double.Parse under the current culture,
        /// so those entries must be numeric text or the call throws. Each detail Values list is
        /// read at the same index as its Tags list, so it must be at least as long as that list.
        /// </summary>
        public static string CreateHtml(string FactorNumber, List<string> tNames, List<string> tValues, bool SimpleFactor,
            string FactorDate, List<string> FactorReceiveDetailTags, List<double> FactorReceiveDetailValues, List<string> FactorPayDetailTags, List<double> FactorPayDetailValues
            ,List<string> FactorLoanDetailTags, List<double> FactorLoanDetailValues
            )
        {
            // DI is read many times below. Every display flag that adds a block is compared with
            // 2, except Tel and Address, which are compared with 3.
            DisplayInfo DI = Utils.DisplayData;
            // Both initial values are replaced by HtmlHeader's out arguments. Later code reads
            // FontS[1] to FontS[4], so the header must return an array of at least five fonts.
            string WaterMark = ""; Font[] FontS = new Font[5];
            StringBuilder Text = new StringBuilder();
            // SimpleFactor is passed as the header's isA4 argument. The same flag also picks
            // SpaceBetween just below.
            Text.Append(HtmlHeader(SimpleFactor, out FontS, out WaterMark));

            // SpaceBetween gets one of two fixed pieces depending on SimpleFactor. It is used
            // twice in the picture branch.
            string SpaceBetween = Strings.Get(-954350404 ^ -954383468);
            if (!SimpleFactor) SpaceBetween = Strings.Get(-1877390468 ^ -1877360072);

            // The opening piece embeds the CSS of FontS[4]. Throughout the method, labels are
            // drawn in FontS[3] and most values in FontS[4].
            Text.Append(Strings.Get(-415259143 ^ -415294483) + StyleOf(FontS[4]) + Strings.Get(-1719753468 ^ -1719788682));
            // The factor number is HTML-encoded before going into the fixed pieces, as are all
            // list values below.
            Text.Append(Strings.Get(unchecked(-(807976326)) ^ -808338586) + FontText(FontS[3], TextUtils.Encode(FactorNumber)) + Strings.Get(-226477188 << 6 ^ -1609670234));
            Text.Append(Strings.Get(-793172157 ^ -793709721) + FontText(FontS[3], TextUtils.Encode(tValues[0])) + Strings.Get(unchecked(-1903696146 + -114195696) ^ -2017863848));

            // These two flags pair the optional fields two per group. Both start fresh and toggle
            // together, so rowDrawed is always the opposite of isEven. The first field of a pair
            // gets a leading piece and the second gets a trailing piece.
            bool isEven = true; bool rowDrawed = false;
            // When the picture flag is 2, the first fields are laid out beside a span whose size
            // is the count cc. The pairing flags are not toggled in this branch, so the optional
            // fields after it still start a new pair.
            if (DI.PersonPic == 2)
            {
                // cc counts the rows next to the picture: two for fields 1 and 2, plus one each
                // for code and father name. With both enabled, cc is 4.
                int cc = 2;
                if (DI.PersonCode == 2) cc++;
                if (DI.PersonFatherName == 2) cc++;
                // The row count, SpaceBetween twice and FactorDate are spliced between fixed
                // pieces in this single append.
                Text.Append(Strings.Get(-(-1898077380) ^ 1898676498) + cc + Strings.Get(-1933739638 >> 3 ^ -241274163) + SpaceBetween + Strings.Get(1345605820 >> 5 ^ 42497447) + SpaceBetween + Strings.Get(-226477188 << 6 ^ -1609687270) + FactorDate + Strings.Get(1275744235 - 1203576093 ^ 71624176));

                Text.Append(Strings.Get(-415259143 ^ -415294691) + FontText(FontS[3], TextUtils.Encode(tNames[1])) + Strings.Get(unchecked(-(1099524981)) ^ -1099552487));
                Text.Append(Strings.Get(1549181892 ^ 1549754436) + FontText(FontS[4], TextUtils.Encode(tValues[1])) + Strings.Get(-1967434004 ^ -1967395970));
                Text.Append(Strings.Get(1804126683 ^ 1804105485));
                Text.Append(Strings.Get(unchecked(-1894780959 + 349886058) ^ -1544914699));

                Text.Append(Strings.Get(408332891 >> 2 ^ 102528018) + FontText(FontS[3], TextUtils.Encode(tNames[2])) + Strings.Get(1307431465 ^ 1307406267));
                Text.Append(Strings.Get(1330167568 >> 3 ^ 165726538) + FontText(FontS[4], TextUtils.Encode(tValues[2])) + Strings.Get(unchecked(-(-1898077380)) ^ 1898111318));
                Text.Append(Strings.Get(unchecked(1469225308 + -332738239) ^ 1136514123));
                // In this branch the code field and the father-name field each get their own
                // leading and trailing pieces, not the paired layout.
                if (DI.PersonCode == 2)
                {
                    Text.Append(Strings.Get(-785065101 ^ -785095219));
                    Text.Append(Strings.Get(unchecked(-(-1898077380)) ^ 1898111520) + FontText(FontS[3], TextUtils.Encode(tNames[3])) + Strings.Get(2141036344 ^ 2141004458));
                    Text.Append(Strings.Get(1088587136 ^ 1089160704) + FontText(FontS[4], TextUtils.Encode(tValues[3])) + Strings.Get(960989332 ^ 960967942));
                    Text.Append(Strings.Get(-102519951 ^ -102558297));
                }
                if (DI.PersonFatherName == 2)
                {
                    Text.Append(Strings.Get(1861977500 ^ 1861958434));
                    Text.Append(Strings.Get(408332891 >> 2 ^ 102044786) + FontText(FontS[3], TextUtils.Encode(tNames[4])) + Strings.Get(-1722123590 ^ -1722104024));
                    Text.Append(Strings.Get(1088587136 ^ 1089160704) + FontText(FontS[4], TextUtils.Encode(tValues[4])) + Strings.Get(~-1384077923 ^ 1384114160));
                    Text.Append(Strings.Get(491565248 ^ 491523606));
                }
            }
            else
            {
                // Without a picture, fields 1 and 2 always share one group that is opened here and
                // closed after field 2. The optional fields that follow then use the isEven and
                // rowDrawed pairing.
                Text.Append(Strings.Get(unchecked(1469225308 + -332738239) ^ 1136514083));
                Text.Append(Strings.Get(632507157 ^ 632984977) + FontText(FontS[3], TextUtils.Encode(tNames[1])) + Strings.Get(~-1613724798 ^ 1613742575));
                Text.Append(Strings.Get(1861977500 ^ 1861376792) + FontText(FontS[4], TextUtils.Encode(tValues[1])) + Strings.Get(520529216 >> 2 ^ 130094274));

                Text.Append(Strings.Get(1290231178 ^ 1290699534) + FontText(FontS[3], TextUtils.Encode(tNames[2])) + Strings.Get(994147409 ^ 994165187));
                Text.Append(Strings.Get(-877601422 ^ -877067274) + FontText(FontS[4], TextUtils.Encode(tValues[2])) + Strings.Get(1475742669 ^ 1475786335));
                Text.Append(Strings.Get(247937210 ^ 247957100));
                if (DI.PersonCode == 2)
                {
                    // isEven is still true here, so the code field always opens a new pair.
                    if (isEven) Text.Append(Strings.Get(993018747 >> 4 ^ 62110345));
                    Text.Append(Strings.Get(-1548764280 ^ -1548810900) + FontText(FontS[3], TextUtils.Encode(tNames[3])) + Strings.Get(-1967434004 ^ -1967395970));
                    Text.Append(Strings.Get(-1150421054 ^ -1151063738) + FontText(FontS[4], TextUtils.Encode(tValues[3])) + Strings.Get(-415259143 ^ -415295381));
                    if (rowDrawed) Text.Append(Strings.Get(-1635851588 ^ -1635885974));

                    isEven = !isEven;
                    rowDrawed = !rowDrawed;
                }
                if (DI.PersonFatherName == 2)
                {
                    if (isEven) Text.Append(Strings.Get(unchecked(1469225308 + -332738239) ^ 1136514083));
                    Text.Append(Strings.Get(2012715298 ^ 2012686278) + FontText(FontS[3], TextUtils.Encode(tNames[4])) + Strings.Get(-1217072273 ^ -1217114371));
                    Text.Append(Strings.Get(-551650198 << 6 ^ -946420732) + FontText(FontS[4], TextUtils.Encode(tValues[4])) + Strings.Get(948062718 ^ 948106348));
                    if (rowDrawed) Text.Append(Strings.Get(unchecked(-(1596581626)) ^ -1596545072));

                    isEven = !isEven;
                    rowDrawed = !rowDrawed;
                }
            }
            if (DI.PersonJob == 2)
            {
                if (isEven) Text.Append(Strings.Get(632507157 ^ 632550827));
                Text.Append(Strings.Get(1079162343 ^ 1079118595) + FontText(FontS[3], TextUtils.Encode(tNames[5])) + Strings.Get(-1450206819 ^ -1450236913));
                Text.Append(Strings.Get(unchecked(-(807976326)) ^ -807494402) + FontText(FontS[4], TextUtils.Encode(tValues[5])) + Strings.Get(-1722123590 ^ -1722104024));
                if (rowDrawed) Text.Append(Strings.Get(-1884560593 ^ -1884594695));

                isEven = !isEven;
                rowDrawed = !rowDrawed;
            }
            if (DI.PersonMelliCode == 2)
            {
                if (isEven) Text.Append(Strings.Get(922751694 ^ 922791024));
                Text.Append(Strings.Get(158504609 ^ -149079393 ^ -26275110) + FontText(FontS[3], TextUtils.Encode(tNames[6])) + Strings.Get(~-1070040343 ^ 1070020740));
                Text.Append(Strings.Get(667024832 ^ 854086197 ^ 354447729) + FontText(FontS[4], TextUtils.Encode(tValues[6])) + Strings.Get(-1435525781 ^ -1435557639));
                if (rowDrawed) Text.Append(Strings.Get(1475742669 ^ 1475786011));

                isEven = !isEven;
                rowDrawed = !rowDrawed;
            }
            if (DI.PersonShSh == 2)
            {
                if (isEven) Text.Append(Strings.Get(~1437605499 ^ -1437638854));
                Text.Append(Strings.Get(-1491505953 ^ -1491480005) + FontText(FontS[3], TextUtils.Encode(tNames[7])) + Strings.Get(unchecked(-(-1899181560)) ^ 1899202666));
                Text.Append(Strings.Get(unchecked(1469225308 + -332738239) ^ 1135916057) + FontText(FontS[4], TextUtils.Encode(tValues[7])) + Strings.Get(1061529284 ^ 1061493590));
                if (rowDrawed) Text.Append(Strings.Get(-1416365556 ^ -1416411942));

                isEven = !isEven;
                rowDrawed = !rowDrawed;
            }
            if (DI.PersonAccount == 2)
            {
                if (isEven) Text.Append(Strings.Get(unchecked(-1702711823 - -1384621116) ^ -318051181));
                Text.Append(Strings.Get(-1915102089 ^ -1915133293) + FontText(FontS[3], TextUtils.Encode(tNames[8])) + Strings.Get(980341013 ^ 980315271));
                Text.Append(Strings.Get(unchecked(-1702711823 - -1384621116) ^ -318534487) + FontText(FontS[4], TextUtils.Encode(tValues[8])) + Strings.Get(-1548764280 ^ -1548810726));
                if (rowDrawed) Text.Append(Strings.Get(-846120889 >> 5 ^ -26462444));

                isEven = !isEven;
                rowDrawed = !rowDrawed;
            }
            if (DI.PersonCard == 2)
            {
                if (isEven) Text.Append(Strings.Get(unchecked(-1561875805 + 929472971) ^ -632360240));
                Text.Append(Strings.Get(2012715298 ^ 2012686278) + FontText(FontS[3], TextUtils.Encode(tNames[9])) + Strings.Get(-877601422 ^ -877633312));
                Text.Append(Strings.Get(-1416365556 ^ -1415961464) + FontText(FontS[4], TextUtils.Encode(tValues[9])) + Strings.Get(~1494061677 ^ -1494036480));
                if (rowDrawed) Text.Append(Strings.Get(-1635851588 ^ -1635885974));

                isEven = !isEven;
                rowDrawed = !rowDrawed;
            }
            if (DI.PersonBank == 2)
            {
                if (isEven) Text.Append(Strings.Get(247937210 ^ 247956996));
                Text.Append(Strings.Get(unchecked(1283519245 - -1186934943) ^ -1824481976) + FontText(FontS[3], TextUtils.Encode(tNames[10])) + Strings.Get(-1444247061 << 5 ^ 1028751602));
                Text.Append(Strings.Get(unchecked(-1894780959 + 349886058) ^ -1545398065) + FontText(FontS[4], TextUtils.Encode(tValues[10])) + Strings.Get(491565248 ^ 491523410));
                if (rowDrawed) Text.Append(Strings.Get(-1719753468 ^ -1719788590));

                isEven = !isEven;
                rowDrawed = !rowDrawed;
            }

            // If an odd number of paired fields was written, the last group is still open, and
            // this piece closes it.
            if (rowDrawed) Text.Append(Strings.Get(483668412 ^ 484285970));

            // The work block, with its heading, is written only if at least one of the eight work
            // flags is 2. The fields inside appear in code order, so the yearly vacation comes
            // before the remaining vacation.
            if (DI.WorkInc == 2 || DI.WorkDec == 2 || DI.WorkHoliday == 2 || DI.WorkAbsence == 2 || DI.WorkMission == 2 || DI.WorkVacation == 2 || DI.WorkVacationRemained == 2 || DI.WorkVacationYear == 2)
            {
                Text.Append(Strings.Get(-1450206819 ^ -1450816071) + FontText(FontS[3], Strings.Get(unchecked(-(1099524981)) ^ -1098954129)) + Strings.Get(-1719753468 ^ -1719788638));
                // The pairing restarts for the work block, so its first field always opens a new
                // group whatever the person block left.
                isEven = true; rowDrawed = false;
                if (DI.WorkInc == 2)
                {
                    if (isEven) Text.Append(Strings.Get(unchecked(-(-1899181560)) ^ 1899203398));
                    Text.Append(Strings.Get(~-967980411 ^ 968002462) + FontText(FontS[3], TextUtils.Encode(tNames[11])) + Strings.Get(-1367278326 ^ -1367326568));
                    // Increase, decrease, mission and both vacation values are parsed as numbers
                    // and formatted by Zaman.GetTimeH. Holiday (13) and absence (14) are printed
                    // as their raw text.
                    Text.Append(Strings.Get(170044174 ^ 170005994) + FontText(FontS[4], TextUtils.Encode(ValdaLor.Classes.Zaman.GetTimeH(double.Parse(tValues[11])))) + Strings.Get(1475742669 ^ 1475786335));
                    if (rowDrawed) Text.Append(Strings.Get(275406766 ^ 275439992));
                    isEven = !isEven; rowDrawed = !rowDrawed;
                }
                if (DI.WorkDec == 2)
                {
                    if (isEven) Text.Append(Strings.Get(~1494061677 ^ -1494035668));
                    Text.Append(Strings.Get(994147409 ^ 994165429) + FontText(FontS[3], TextUtils.Encode(tNames[12])) + Strings.Get(-948475466 ^ -948448220));
                    Text.Append(Strings.Get(-793172157 ^ -793142873) + FontText(FontS[4], TextUtils.Encode(ValdaLor.Classes.Zaman.GetTimeH(double.Parse(tValues[12])))) + Strings.Get(unchecked(-(1596581626)) ^ -1596545900));
                    if (rowDrawed) Text.Append(Strings.Get(~-1613724798 ^ 1613742763));
                    isEven = !isEven; rowDrawed = !rowDrawed;
                }
                if (DI.WorkHoliday == 2)
                {
                    if (isEven) Text.Append(Strings.Get(unchecked(1283519245 - -1186934943) ^ -1824482030));
                    Text.Append(Strings.Get(483668412 ^ 483692376) + FontText(FontS[3], TextUtils.Encode(tNames[13])) + Strings.Get(unchecked(856544959 - -899942162) ^ 1756454979));
                    Text.Append(Strings.Get(unchecked(-(-1898077380)) ^ 1898111520) + FontText(FontS[4], TextUtils.Encode(tValues[13])) + Strings.Get(144235526 ^ 144204180));
                    if (rowDrawed) Text.Append(Strings.Get(1178129529 ^ 719633607 ^ 1826412136));
                    isEven = !isEven; rowDrawed = !rowDrawed;
                }
                if (DI.WorkAbsence == 2)
                {
                    if (isEven) Text.Append(Strings.Get(-758537276 ^ -758571654));
                    Text.Append(Strings.Get(922751694 ^ 922790954) + FontText(FontS[3], TextUtils.Encode(tNames[14])) + Strings.Get(-1967434004 ^ -1967395970));
                    Text.Append(Strings.Get(875061464 ^ 875093564) + FontText(FontS[4], TextUtils.Encode(tValues[14])) + Strings.Get(1549181892 ^ 1549147734));
                    if (rowDrawed) Text.Append(Strings.Get(-253919207 ^ -253935921));
                    isEven = !isEven; rowDrawed = !rowDrawed;
                }
                if (DI.WorkMission == 2)
                {
                    if (isEven) Text.Append(Strings.Get(2012715298 ^ 2012686236));
                    Text.Append(Strings.Get(-872298405 ^ -872319297) + FontText(FontS[3], TextUtils.Encode(tNames[15])) + Strings.Get(unchecked(-1408756045 + -752578939) ^ 2133596330));
                    Text.Append(Strings.Get(922751694 ^ 922790954) + FontText(FontS[4], TextUtils.Encode(ValdaLor.Classes.Zaman.GetTimeH(double.Parse(tValues[15])))) + Strings.Get(-1491505953 ^ -1491480243));
                    if (rowDrawed) Text.Append(Strings.Get(~634727282 ^ -634754469));
                    isEven = !isEven; rowDrawed = !rowDrawed;
                }
                if (DI.WorkVacation == 2)
                {
                    if (isEven) Text.Append(Strings.Get(unchecked(1926140698 + -1047873306) ^ 878310078));
                    Text.Append(Strings.Get(-1681968941 ^ -1681945033) + FontText(FontS[3], TextUtils.Encode(tNames[16])) + Strings.Get(1745344209 ^ 1745316675));
                    Text.Append(Strings.Get(1061529284 ^ 1061492768) + FontText(FontS[4], TextUtils.Encode(ValdaLor.Classes.Zaman.GetTimeH(double.Parse(tValues[16])))) + Strings.Get(1168003964 ^ 1168043758));
                    if (rowDrawed) Text.Append(Strings.Get(1198137904 ^ 1198169318));
                    isEven = !isEven; rowDrawed = !rowDrawed;
                }
                if (DI.WorkVacationYear == 2)
                {
                    if (isEven) Text.Append(Strings.Get(-181260811 ^ -181234869));
                    Text.Append(Strings.Get(1375875704 ^ 1375898780) + FontText(FontS[3], TextUtils.Encode(tNames[17])) + Strings.Get(-1812476915 ^ -1812500065));
                    Text.Append(Strings.Get(-872298405 ^ -872319297) + FontText(FontS[4], TextUtils.Encode(ValdaLor.Classes.Zaman.GetTimeH(double.Parse(tValues[17])))) + Strings.Get(unchecked(1546810757 + 1155095977) ^ -1593086276));
                    if (rowDrawed) Text.Append(Strings.Get(-1459781741 ^ -1459764923));
                    isEven = !isEven; rowDrawed = !rowDrawed;
                }
                if (DI.WorkVacationRemained == 2)
                {
                    if (isEven) Text.Append(Strings.Get(-1722123590 ^ -1722104828));
                    // The remaining vacation is parsed only when its flag is set, so tValues[18]
                    // needs to be numeric only in that case.
                    double Vac = double.Parse(tValues[18]);
                    string Vac_Str = ValdaLor.Classes.Zaman.GetTimeH(Vac);
                    // A negative balance is formatted from its absolute value with a fixed piece
                    // in front. For example, -3.5 becomes that piece followed by GetTimeH(3.5),
                    // not GetTimeH(-3.5).
                    if (Vac < 0)
                    {
                        Vac *= -1;
                        Vac_Str = Strings.Get(1057651064 ^ 1057204102) + ValdaLor.Classes.Zaman.GetTimeH(Vac);
                    }
                    Text.Append(Strings.Get(1994744645 ^ 1994775969) + FontText(FontS[3], TextUtils.Encode(tNames[18])) + Strings.Get(1330167568 >> 3 ^ 166308464));
                    Text.Append(Strings.Get(491565248 ^ 491523620) + FontText(FontS[4], TextUtils.Encode(Vac_Str)) + Strings.Get(1927249465 ^ 1927267243));
                    if (rowDrawed) Text.Append(Strings.Get(2012715298 ^ 2012686324));
                    isEven = !isEven; rowDrawed = !rowDrawed;
                }
                // This closes a half-filled pair when an odd number of work fields was written.
                if (rowDrawed) Text.Append(Strings.Get(~-1613724798 ^ 1613157331));
            }

            // The loan block needs both its flag and at least one tag. An empty list writes
            // nothing, not even the heading.
            if (DI.LoanRemained == 2 && FactorLoanDetailTags.Count > 0)
            {
                // The heading text is built from fixed pieces around the current currency label,
                // and it is not encoded.
                Text.Append(Strings.Get(1375875704 ^ 1376511580) + FontText(FontS[3], Strings.Get(-1459781741 ^ -1460363105) + ValdaLor.Controls.CurrencyLabel.Currency + Strings.Get(993018747 >> 4 ^ 62075781)) + Strings.Get(-551650198 << 6 ^ -945839066));
                bool isEven2 = true;
                // Loan lines are paired by index: even x gets a leading piece and odd x a trailing
                // one. Values go through Utils.ToNumberString with true.
                for (int x = 0; x < FactorLoanDetailTags.Count; x++)
                {
                    if (x % 2 == 0) Text.Append(Strings.Get(1804126683 ^ 1804105573));
                    Text.Append(Strings.Get(1275744235 - 1203576093 ^ 72191018) + FontText(FontS[3], TextUtils.Encode(FactorLoanDetailTags[x])) + Strings.Get(unchecked(-1408756045 + -752578939) ^ 2133596330));
                    Text.Append(Strings.Get(428726138 >> 2 ^ 107203386) + FontText(FontS[4], TextUtils.Encode(Utils.ToNumberString(FactorLoanDetailValues[x], true))) + Strings.Get(-948475466 ^ -948448220));
                    if (x % 2 != 0) Text.Append(Strings.Get(~-1070040343 ^ 1070021568));

                    isEven2 = !isEven2;
                }
                // isEven2 flips once per item, so it ends false exactly when the count is odd. For
                // example, with three items, pieces go before 0 and 2 and after 1, and this line
                // closes the group around item 2.
                if (!isEven2) Text.Append(Strings.Get(-1812476915 ^ -1812044893));
            }

            // Two headings, each carrying the currency label, sit above the receive column and the
            // pay column that follow.
            Text.Append(Strings.Get(960989332 ^ 961435554) + FontText(FontS[3], Strings.Get(~1037563468 ^ -1037969717) + ValdaLor.Controls.CurrencyLabel.Currency + Strings.Get(-1635851588 ^ -1635855090)) + Strings.Get(1061529284 ^ 1061493590));
            Text.Append(Strings.Get(-1877390468 ^ -1876971486) + FontText(FontS[3], Strings.Get(-1450206819 ^ -1450818043) + ValdaLor.Controls.CurrencyLabel.Currency + Strings.Get(-1884560593 ^ -1884564323)) + Strings.Get(-1681968941 ^ -1681944971));

            // Receive and pay lines are printed side by side, one row per index, and the loop runs
            // over the longer list. When receive is longer, missing pay cells are filled with a
            // fixed piece. Otherwise the pay count drives the loop and missing receive cells are
            // filled instead. Equal counts take the second branch. Two empty lists write no rows.
            if (FactorReceiveDetailTags.Count > FactorPayDetailTags.Count)
            {
                for (int x = 0; x < FactorReceiveDetailTags.Count; x++)
                {
                    Text.Append(Strings.Get(-226477188 << 6 ^ -1609670210));
                    Text.Append(Strings.Get(~1076683889 ^ -1076648598) + FontText(FontS[3], TextUtils.Encode(FactorReceiveDetailTags[x])) + Strings.Get(423162119 << 6 ^ 1312619602));
                    Text.Append(Strings.Get(unchecked(1926140698 + -1047873306) ^ 878310116) + FontText(FontS[4], TextUtils.Encode(Utils.ToNumberString(FactorReceiveDetailValues[x], true))) + Strings.Get(1462897363 ^ 1462941505));
                    if (FactorPayDetailTags.Count > x)
                    {
                        Text.Append(Strings.Get(1475742669 ^ 1475786025) + FontText(FontS[3], TextUtils.Encode(FactorPayDetailTags[x])) + Strings.Get(-1320466367 ^ -1320421933));
                        Text.Append(Strings.Get(-527679507 ^ -527662839) + FontText(FontS[4], TextUtils.Encode(Utils.ToNumberString(FactorPayDetailValues[x], true))) + Strings.Get(~-1046345579 ^ 1046301432));
                        Text.Append(Strings.Get(464622313 ^ 464596031));
                    }
                    else Text.Append(Strings.Get(270083595 ^ 269519269));
                }
            }
            else
            {
                for (int x = 0; x < FactorPayDetailTags.Count; x++)
                {
                    if (FactorReceiveDetailTags.Count > x)
                    {
                        Text.Append(Strings.Get(-872298405 ^ -872319259));
                        Text.Append(Strings.Get(-1320466367 ^ -1320421723) + FontText(FontS[3], TextUtils.Encode(FactorReceiveDetailTags[x])) + Strings.Get(-1812476915 ^ -1812500065));
                        Text.Append(Strings.Get(-102519951 ^ -102558315) + FontText(FontS[4], TextUtils.Encode(Utils.ToNumberString(FactorReceiveDetailValues[x], true))) + Strings.Get(~-1070040343 ^ 1070020740));
                    }
                    else Text.Append(Strings.Get(1079162343 ^ 1079712409));
                    Text.Append(Strings.Get(-321626550 ^ -321593170) + FontText(FontS[3], TextUtils.Encode(FactorPayDetailTags[x])) + Strings.Get(~1076683889 ^ -1076648420));
                    Text.Append(Strings.Get(-2098359381 ^ -2098385585) + FontText(FontS[4], TextUtils.Encode(Utils.ToNumberString(FactorPayDetailValues[x], true))) + Strings.Get(-226477188 << 6 ^ -1609669998));
                    Text.Append(Strings.Get(1462897363 ^ 1462940677));
                }
            }

            // The two totals at indexes 19 and 20 share one group. Both are parsed and formatted
            // as numbers, in the label font.
            Text.Append(Strings.Get(-1877390468 ^ -1877346878));
            Text.Append(Strings.Get(-758537276 ^ -758162844) + FontText(FontS[3], TextUtils.Encode(tNames[19])) + Strings.Get(1079162343 ^ 1079117941));
            Text.Append(Strings.Get(unchecked(-(807976326)) ^ -808338470) + FontText(FontS[3], TextUtils.Encode(Utils.ToNumberString(double.Parse(tValues[19]), true))) + Strings.Get(-1933739638 >> 3 ^ -241757533));
            Text.Append(Strings.Get(-758537276 ^ -758162844) + FontText(FontS[3], TextUtils.Encode(tNames[20])) + Strings.Get(~-1544833299 ^ 1544877184));
            Text.Append(Strings.Get(-954350404 ^ -954516196) + FontText(FontS[3], TextUtils.Encode(Utils.ToNumberString(double.Parse(tValues[20]), true))) + Strings.Get(-1459781741 ^ -1459764735));
            Text.Append(Strings.Get(-1967434004 ^ -1967396806));

            // The amount at index 21 gets its own group, formatted the same way.
            Text.Append(Strings.Get(1307431465 ^ 1307405463));
            Text.Append(Strings.Get(unchecked(-1408756045 + -752578939) ^ 2133134170) + FontText(FontS[3], TextUtils.Encode(tNames[21])) + Strings.Get(1345605820 >> 5 ^ 42016535));
            Text.Append(Strings.Get(-877601422 ^ -877067554) + FontText(FontS[3], TextUtils.Encode(Utils.ToNumberString(double.Parse(tValues[21]), true))) + Strings.Get(-1303784569 ^ -1303810539));
            Text.Append(Strings.Get(unchecked(-(-1517244830)) ^ 1517285192));
            // The amount in words is tValues[22] followed by a fixed piece and the currency label,
            // encoded as one string.
            if (DI.FactorAmountLetter == 2)
            {
                Text.Append(Strings.Get(483668412 ^ 483692290));
                Text.Append(Strings.Get(~-1384077923 ^ 1383499140) + FontText(FontS[3], TextUtils.Encode(tNames[22])) + FontText(FontS[3], TextUtils.Encode(tValues[22] + Strings.Get(75937559 ^ 75931495) + ValdaLor.Controls.CurrencyLabel.Currency)) + Strings.Get(-777899477 ^ -777875527));
                Text.Append(Strings.Get(-1719753468 ^ -1719788590));
            }
            // The debtor blocks are written only when the running software is AS.
            if (TalveBex.AppConstants.Software == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // The debtor amount uses index 24.
                if (ValdaLor.Code.Utils.DisplayData.FactorDebtor == 2)
                {
                    Text.Append(Strings.Get(-1435525781 ^ -1435556907));
                    Text.Append(Strings.Get(unchecked(856544959 - -899942162) ^ 1756918707) + FontText(FontS[3], TextUtils.Encode(tNames[24])) + Strings.Get(875061464 ^ 875093322));
                    Text.Append(Strings.Get(1330167568 >> 3 ^ 165726286) + FontText(FontS[3], TextUtils.Encode(tValues[24])) + Strings.Get(1804126683 ^ 1804104777));
                    Text.Append(Strings.Get(1462897363 ^ 1462940677));
                }
                // With both debtor flags set, the debtor in words comes from index 25. With only
                // the letter flag set, index 24 is shown in the inline layout instead.
                if (ValdaLor.Code.Utils.DisplayData.FactorDebtor == 2 && ValdaLor.Code.Utils.DisplayData.FactorDebtorLetter == 2)
                {
                    Text.Append(Strings.Get(unchecked(-1894780959 + 349886058) ^ -1544914699));
                    Text.Append(Strings.Get(960989332 ^ 961435506) + FontText(FontS[3], TextUtils.Encode(tNames[25])) + FontText(FontS[3], TextUtils.Encode(tValues[25])) + Strings.Get(187141105 ^ 619649569 ^ 801647682));
                    Text.Append(Strings.Get(~104558742 ^ -104582721));
                }
                else if (ValdaLor.Code.Utils.DisplayData.FactorDebtorLetter == 2)
                {
                    Text.Append(Strings.Get(unchecked(1988955134 + -1281636557) ^ 707292559));
                    Text.Append(Strings.Get(1290231178 ^ 1290699372) + FontText(FontS[3], TextUtils.Encode(tNames[24])) + FontText(FontS[3], TextUtils.Encode(tValues[24])) + Strings.Get(423162119 << 6 ^ 1312619602));
                    Text.Append(Strings.Get(346546972 ^ 346512842));
                }
            }
            // The description is skipped when it is empty. Its text is encoded but not wrapped in
            // a font.
            if (DI.FactorDesc == 2 && tValues[23] != "")
            {
                Text.Append(Strings.Get(1462897363 ^ 1463085535) + FontText(FontS[3], TextUtils.Encode(tNames[23])) + Strings.Get(unchecked(1275744235 - 1203576093) ^ 72161982) + TextUtils.Encode(tValues[23]) + Strings.Get(-872298405 ^ -872319235));
            }
            // This template reads entry 3 of SignDescList, so that list needs at least four
            // entries.
            if (DI.SignDescList[3].DescEnable && DI.SignDescList[3].Desc != "")
            {
                Text.Append(Strings.Get(-954350404 ^ -954521680) + TextUtils.Encode(DI.SignDescList[3].Desc) + Strings.Get(-102519951 ^ -102558249));
            }

            if (DI.SignDescList[3].SignEnable)
            {
                // SignSt is written only next to the first signature. When digital signing is on,
                // it is replaced by a piece that embeds ProductInfo.CrEpCuCGvm.
                string SignSt = Strings.Get(-1800961704 >> 3 ^ -225307819);
                if (DI.SignDescList[3].SignDigitalEnable) SignSt = Strings.Get(-1150421054 ^ -1150610332) + TalveBex.ProductInfo.CrEpCuCGvm + Strings.Get(unchecked(-209348555 + -1914442192) ^ -2124391487);
                // Signature counts 1 to 4 each have a layout, with 3 and 4 split over two groups.
                // Any other count appends nothing.
                if (DI.SignDescList[3].SignCount == 1)
                {
                    Text.Append(Strings.Get(922751694 ^ 923203224) + FontText(FontS[3], DI.SignDescList[3].Sign1) + Strings.Get(1549181892 ^ 1549147676) + SignSt + Strings.Get(-872298405 ^ -871944855));
                }
                else if (DI.SignDescList[3].SignCount == 2)
                {
                    Text.Append(Strings.Get(-253919207 ^ -254057393) + FontText(FontS[3], DI.SignDescList[3].Sign1) + Strings.Get(-1719753468 ^ -1719789348) + SignSt + Strings.Get(1590776606 ^ 1591195070) + FontText(FontS[3], DI.SignDescList[3].Sign2) + Strings.Get(-1681968941 ^ -1682319591));
                }
                else if (DI.SignDescList[3].SignCount == 3)
                {
                    Text.Append(Strings.Get(-1719753468 ^ -1720172206) + FontText(FontS[3], DI.SignDescList[3].Sign1) + Strings.Get(unchecked(-1702711823 - -1384621116) ^ -318050315) + SignSt + Strings.Get(-954350404 ^ -954523108) + FontText(FontS[3], DI.SignDescList[3].Sign2) + Strings.Get(464622313 ^ 465007907));
                    Text.Append(Strings.Get(-181260811 ^ -181089885) + FontText(FontS[3], DI.SignDescList[3].Sign3) + Strings.Get(270083595 ^ 270519833));
                }
                else if (DI.SignDescList[3].SignCount == 4)
                {
                    Text.Append(Strings.Get(1861977500 ^ 1862099402) + FontText(FontS[3], DI.SignDescList[3].Sign1) + Strings.Get(247937210 ^ 247956834) + SignSt + Strings.Get(~-967980411 ^ 968152026) + FontText(FontS[3], DI.SignDescList[3].Sign2) + Strings.Get(-253919207 ^ -254056493));
                    Text.Append(Strings.Get(-872298405 ^ -871945203) + FontText(FontS[3], DI.SignDescList[3].Sign3) + Strings.Get(-1303784569 ^ -1303430601) + FontText(FontS[3], DI.SignDescList[3].Sign4) + Strings.Get(-527679507 ^ -527771609));
                }
            }

            Text.Append(Strings.Get(1061529284 ^ 1061492788));
            // This contact block uses flag value 3, not 2. The telephone goes through FormatTel in
            // FontS[1] and the address uses FontS[2], each followed by a fixed separator.
            if (DI.Tel == 3 || DI.Address == 3)
            {
                string TelAddress = "";
                if (DI.Tel == 3) TelAddress += FontText(FontS[1], TextUtils.FormatTel(DI.TelText)) + Strings.Get(~1076683889 ^ -1076648362);
                if (DI.Address == 3) TelAddress += FontText(FontS[2], DI.AddressText) + Strings.Get(~1436077993 ^ -1436054130);
                Text.Append(Strings.Get(-1450206819 ^ -1450236263));
                Text.Append(Strings.Get(960989332 ^ 960968102) + TelAddress + Strings.Get(541223761 ^ 541251267));
                Text.Append(Strings.Get(~1437605499 ^ -1437639566));
            }
            // The watermark returned by HtmlHeader is passed back to HtmlFooter, and one final
            // piece ends the document.
            Text.Append(HtmlFooter(WaterMark) + Strings.Get(270083595 ^ 270119069));
            return Text.ToString();
        }
    }
}

namespace TalveBex.PrintTemplates
{
    /// <summary>
    /// The print base of the print templates: HtmlPrintBuilder's header, font pieces and footer
    /// under the names they call.
    /// </summary>
    class PrintTemplateBase : TalveBex.Printing.HtmlPrintBuilder
    {
        /// <summary>
        /// Forwards to BuildReportHeader. Its out arguments give the caller the font array and the
        /// page style string that HtmlFooter later takes.
        /// </summary>
        protected static string HtmlHeader(bool isA4, out Font[] fonts, out string pageStyle) => BuildReportHeader(isA4, out fonts, out pageStyle);

        /// <summary>
        /// Forwards to BuildFooter, passing the page style obtained from HtmlHeader.
        /// </summary>
        protected static string HtmlFooter(string pageStyle) => BuildFooter(pageStyle);

        /// <summary>
        /// Returns the CSS that FontStyleCss produces for the given font.
        /// </summary>
        protected static string StyleOf(Font font) => FontStyleCss(font);

        /// <summary>
        /// Wraps already-prepared text in the given font through FormatText. The text is not
        /// encoded here, so callers encode values first.
        /// </summary>
        protected static string FontText(Font font, string text) => FormatText(font, text);
    }

    /// <summary>
    /// The cell encoders the print templates call, which are those of the print pages' text helper.
    /// </summary>
    static class TextUtils
    {
        /// <summary>
        /// Encodes text for HTML through the helper's HtmlEncode. The templates call it on each
        /// label and value before FontText.
        /// </summary>
        public static string Encode(string text) => jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text);

        /// <summary>
        /// Applies the same HtmlEncode call as Encode and does no other formatting of the number.
        /// </summary>
        public static string FormatTel(string text) => jKSZk1xlnn40pcHHGBV.sUoII4xNRkW921q4mG6.HtmlEncode(text);
    }
}
