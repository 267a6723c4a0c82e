/*
 * Decides whether a value a may be deleted, returning true or false. Each public CanDelete method
 * first refuses a few fixed values of a, then runs a fixed chain of database checks picked by the
 * current edition in AppConstants.Software. The first check that returns true shows an information
 * box and makes the method return false, and the checks after it never run. Most checks call
 * SqlHelper.IsReferenced; three private helpers each run one scalar query with a written into it,
 * and a result above zero counts as a hit. ExecuteSetupCommands is separate from the checks and
 * runs a fixed list of commands, some only for certain editions. All message text and command text
 * comes from Strings.Get lookups.
 */
using TalveBex.Localization;
using ValdaLor.Classes;
using ValdaLor.Code;
using Softwares = ValdaLor.Classes.Constants.Softwares;

namespace TalveBex
{
    /// <summary>
    /// Every member is static, so callers use the type name and no instance is ever made. The
    /// SqlHelper members are also called through the full type name, which means they all work on
    /// the same static state, including the connection in SqlHelper.Connection.
    /// </summary>
    internal class DeleteChecks : TalveBex.Common.SqlHelper
    {
        /// <summary>
        /// Runs its guards strictly top to bottom and stops at the first hit, so the message shown
        /// always belongs to the earliest check that fires. For a that nothing refers to, an AS
        /// edition makes 34 IsReferenced calls before it returns true. An Order edition makes 4 and
        /// a Bourse or Coin edition makes 8. Moving a block changes which message users see when
        /// more than one check applies. It also changes how many queries run before a refusal.
        /// </summary>
        public static bool CanDeleteFirst(int a)
        {
            // a equal to 1 is refused in every edition before any query runs, so this value never
            // reaches the database checks.
            if (a == 1)
            {
                // Each refusal follows the same pattern. It shows a box with two looked-up
                // strings, an OK button and the Information icon, then returns false. The box is
                // shown first and the return comes after it.
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(1927249465 ^ 1927157567), Strings.Get(-2058712238 ^ -2058712000), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // This check has no edition condition, so every edition runs it. It runs right after
            // the fixed-value guard and before all the edition blocks.
            if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1812476915 ^ -1812522205), Strings.Get(~-1046345579 ^ 1046257182), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(1290231178 ^ 1290155018), Strings.Get(-1450206819 ^ -1450205553), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Each block below is gated on AppConstants.Software. A check only runs for the
            // editions listed in its condition, and AS appears in almost every group. If an
            // edition is added to Softwares, it gets none of these checks until it is listed here.
            if (AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.AS)
            {
                // The Strings.Get keys are constant int expressions that the compiler works out.
                // unchecked lets a constant that overflows int wrap around instead of failing to
                // compile, so each key is one fixed number at run time.
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(~-200805825 ^ 200893468), Strings.Get(unchecked(-1704178505 - 1243417761) ^ 1347299682), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(-(-1852959844)) ^ 1852867982), Strings.Get(1330167568 >> 3 ^ 166269168), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // This block and the Order-only check further down are the only places Order appears
            // in this method. An Order edition therefore skips every other block except the
            // ungated check near the end.
            if (AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.Inventory || AppConstants.Software == Softwares.Factor || AppConstants.Software == Softwares.Asset || AppConstants.Software == Softwares.Taxpayer || AppConstants.Software == Softwares.Order || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1895174612 >> 5 ^ -59169477), Strings.Get(483668412 ^ 483743944), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(520529216 >> 2 ^ 130073356), Strings.Get(-1635851588 ^ -1635850834), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Loan and Check share this block with Finance and the Accounting editions. Its two
            // checks run in the order written.
            if (AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.Finance || AppConstants.Software == Softwares.Loan || AppConstants.Software == Softwares.Check || AppConstants.Software == Softwares.AS)
            {
                // Like the other three-argument calls, this passes two looked-up strings and then
                // a. The same a is handed to every check in the method without change.
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1745344209 ^ 1745271915), Strings.Get(1088587136 ^ 1088679156), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1800961704 >> 3 ^ -225076499), Strings.Get(464622313 ^ 464623099), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(~-1046345579 ^ 1046256718), Strings.Get(1861977500 ^ 1861938408), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-846120889 >> 5 ^ -26352902), Strings.Get(-102519951 ^ -102519709), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Finance appears here without Loan or Check, so those two editions skip this single
            // check even though they ran the block before it.
            if (AppConstants.Software == Softwares.Finance || AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1915102089 ^ -1915177019), Strings.Get(-1800961704 >> 3 ^ -225076897), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-551650198 << 6 ^ -945917628), Strings.Get(unchecked(-1239677399 + -1004297193) ^ 2050993490), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Five checks for the Factor, Asset and Taxpayer editions plus the Accounting editions
            // and AS. The second and third checks use the four-argument overload.
            if (AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.Factor || AppConstants.Software == Softwares.Asset || AppConstants.Software == Softwares.Taxpayer || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1491505953 ^ -1491599131), Strings.Get(unchecked(1469225308 + -332738239) ^ 1136395241), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1450206819 ^ -1450248743), Strings.Get(-954350404 ^ -954350674), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // The four-argument overload takes one more looked-up string after a. The next
                // call also uses it with a different extra string, so each is a separate query.
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1745344209 ^ 1745271393), Strings.Get(-1933739638 >> 3 ^ -241777083), a, Strings.Get(~104558742 ^ -104471595)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(1198137904 ^ 1198214848), Strings.Get(75937559 ^ 75935749), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(unchecked(1185986605 + -1007712080) ^ 178334829), Strings.Get(-253919207 ^ -253957779), a, Strings.Get(632507157 ^ 632432201)))
                {
                    // The second lookup here uses the same key expression as an earlier refusal,
                    // so both show the same string. A key that repeats always yields the same
                    // text.
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(~-967980411 ^ 968055028), Strings.Get(-102519951 ^ -102519709), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1823214336 ^ 1823302914), Strings.Get(1375875704 ^ 1375951628), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-527679507 ^ -527609345), Strings.Get(-321626550 ^ -321627816), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(994147409 ^ 994054849), Strings.Get(-1635851588 ^ -1635808312), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(812739800 ^ -1284414056 ^ -2097059876), Strings.Get(1590776606 ^ 1590776844), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Six checks for the same editions as the earlier Finance/Loan/Check block, but
            // without Check. Check editions run none of them.
            if (AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.Finance || AppConstants.Software == Softwares.Loan || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(~-1046345579 ^ 1046255728), Strings.Get(unchecked(-(1099524981)) ^ -1099432449), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1444247061 << 5 ^ 1028674116), Strings.Get(unchecked(1469225308 + -332738239) ^ 1136487823), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(unchecked(856544959 - -899942162) ^ 1756410455), Strings.Get(1994744645 ^ 1994656305), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1877390468 ^ -1877465884), Strings.Get(1057651064 ^ 1057652330), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-321626550 ^ -321572432), Strings.Get(unchecked(-(1312398776)) ^ -1312355524), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(247937210 ^ 247875764), Strings.Get(~-200805825 ^ 200805074), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(unchecked(-(-1899181560)) ^ 1899120014), Strings.Get(~-1046345579 ^ 1046257182), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(~1037563468 ^ -1037469387), Strings.Get(1804126683 ^ 1804127945), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1088587136 ^ 1088681320), Strings.Get(unchecked(1469225308 + -332738239) ^ 1136395241), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1812476915 ^ -1812546311), Strings.Get(-1722123590 ^ -1722122840), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(464622313 ^ 464577471), Strings.Get(1475742669 ^ 1475830457), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(1462897363 ^ 1462991803), Strings.Get(-877601422 ^ -877602208), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Check editions run these two checks and the Accounting editions and AS run them too.
            // Finance and Loan do not.
            if (AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.Check || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1933739638 >> 3 ^ -241770757), Strings.Get(~-200805825 ^ 200893620), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(1330167568 >> 3 ^ 166225410), Strings.Get(unchecked(-1239677399 + -1004297193) ^ 2050993490), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1915102089 ^ -1915179459), Strings.Get(unchecked(-(1099524981)) ^ -1099432449), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(-1903696146 + -114195696) ^ -2017977440), Strings.Get(~-1613724798 ^ 1613724527), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Eight checks. Plain Accounting is not listed, so an Accounting edition skips this
            // whole group while AccountingPlus, Inventory and AS run all eight.
            if (AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.Inventory || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(176979950 >> 5 ^ 5574967), Strings.Get(-758537276 ^ -758592848), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1416365556 ^ -1416460070), Strings.Get(-1884560593 ^ -1884560323), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(unchecked(1279388893 + 1142834247) ^ -1872674278), Strings.Get(960989332 ^ 960946656), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(2077970548 ^ -1550610043 ^ -666258757), Strings.Get(1590776606 ^ 1590776844), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1303784569 ^ -1303863243), Strings.Get(-1217072273 ^ -1217029605), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1722123590 ^ -1722087048), Strings.Get(-1303784569 ^ -1303784299), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-(1312398776) ^ -1312352652), Strings.Get(-(345825113) ^ -345880109), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(1469225308 + -332738239) ^ 1136402131), Strings.Get(1861977500 ^ 1861976718), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-181260811 ^ -181184195), Strings.Get(948062718 ^ 948117642), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(423162119 << 6 ^ 1312634138), Strings.Get(unchecked(-(-1517244830)) ^ 1517246092), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(158504609 ^ -149079393 ^ -26289812), Strings.Get(-758537276 ^ -758592848), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(-1894780959 + 349886058) ^ -1544834257), Strings.Get(408332891 >> 2 ^ 102083972), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1198137904 ^ 1198217184), Strings.Get(1968068309 ^ 1968127905), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1320466367 ^ -1320534621), Strings.Get(428726138 >> 2 ^ 107180748), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1967434004 ^ -1967513438), Strings.Get(1927249465 ^ 1927157581), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(144235526 ^ 144288366), Strings.Get(-1722123590 ^ -1722122840), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // The edition test comes first in the &&, so short-circuit evaluation means
            // IsReferenced is never called for editions other than Order.
            if (AppConstants.Software == Softwares.Order && TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-785065101 ^ -785011295), Strings.Get(1330167568 >> 3 ^ 166231702), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(1283519245 - -1186934943) ^ -1824434868), Strings.Get(unchecked(-1894780959 + 349886058) ^ -1544896167), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Bourse and Coin appear in no earlier block, so for them this block comes straight
            // after the fixed-value guard and the first ungated check. AS is not listed, so none
            // of these checks apply to it.
            if (AppConstants.Software == Softwares.Bourse || AppConstants.Software == Softwares.Coin)
            {
                // Five checks here are shared by both editions. The two after them each belong to
                // just one of the two.
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(922751694 ^ 922843268), Strings.Get(-1367278326 ^ -1367239554), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(423162119 << 6 ^ 1312631708), Strings.Get(346546972 ^ 346547214), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(unchecked(-(-1517244830)) ^ 1517174180), Strings.Get(-1444247061 << 5 ^ 1028674580), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(~1076683889 ^ -1076728626), Strings.Get(~-1046345579 ^ 1046343800), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-777899477 ^ -777822565), Strings.Get(1061529284 ^ 1061474224), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1884560593 ^ -1884646223), Strings.Get(unchecked(-(345825113)) ^ -345823307), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(~-1046345579 ^ 1046255728), Strings.Get(423162119 << 6 ^ 1312630964), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1303784569 ^ -1303862545), Strings.Get(unchecked(1988955134 + -1281636557) ^ 707318819), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-877601422 ^ -877546764), Strings.Get(unchecked(2108210135 - 993256913) ^ 1115012978), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(176979950 >> 5 ^ 5575683), Strings.Get(~1436077993 ^ -1436076220), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // This check and the next split by edition. Within this block, a Bourse edition
                // runs only this one and a Coin edition runs only the next.
                if (AppConstants.Software == Softwares.Bourse && TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-2065875670 ^ -2065939082), Strings.Get(-551650198 << 6 ^ -945916940), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(2077970548 ^ -1550610043 ^ -666256995), Strings.Get(-925280436 ^ -925282210), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (AppConstants.Software == Softwares.Coin && TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1895174612 >> 5 ^ -59169707), Strings.Get(-877601422 ^ -877546490), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1933739638 >> 3 ^ -241772547), Strings.Get(1745344209 ^ 1745342915), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Loan and AS run this one check. Loan gets it in addition to the two earlier
            // Finance/Loan blocks.
            if (AppConstants.Software == Softwares.Loan || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1877390468 ^ -1877462446), Strings.Get(-793172157 ^ -793227721), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1450206819 ^ -1450254117), Strings.Get(75937559 ^ 75935749), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Only AS runs this check. Every other edition goes on to the ungated check below it.
            if (AppConstants.Software == Softwares.AS && TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1416365556 ^ -1416461394), Strings.Get(unchecked(-(1596581626)) ^ -1596493710), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-2058712238 ^ -2058620164), Strings.Get(-758537276 ^ -758537002), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // This has no edition condition, so every edition that has not been refused by now
            // runs it. It sits after all the edition blocks except the Asset one, so its message
            // shows only when none of the earlier checks fired.
            if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(994147409 ^ 994051649), Strings.Get(-2058712238 ^ -2058624474), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-793172157 ^ -793223833), Strings.Get(2077970548 ^ -1550610043 ^ -666319133), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Asset and AS run these four checks last. If none of them fires, the method returns
            // true.
            if (AppConstants.Software == Softwares.Asset || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(unchecked(-1561875805 + 929472971) ^ -632342810), Strings.Get(-1800961704 >> 3 ^ -225076897), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(-(-1693323376)) ^ 1693415834), Strings.Get(1823214336 ^ 1823214610), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1823214336 ^ 1823306144), Strings.Get(2077970548 ^ -1550610043 ^ -666261371), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(-1239677399 + -1004297193) ^ 2050937078), Strings.Get(483668412 ^ 483669678), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(~1037563468 ^ -1037471085), Strings.Get(~-1613724798 ^ 1613632777), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-2065875670 ^ -2065938926), Strings.Get(-527679507 ^ -527681281), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-2058712238 ^ -2058620682), Strings.Get(491565248 ^ 491641268), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-964567666 ^ -964647346), Strings.Get(1307431465 ^ 1307432251), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // This line is reached only when every check for the current edition returned false,
            // and no message is shown on this path.
            return true;
        }
        /// <summary>
        /// Has the same shape as CanDeleteFirst but its own checks, and one edition group uses the
        /// HasSecondUsage query instead of IsReferenced. For a with no hits, AS makes 21 queries
        /// and Loan makes 7. The order of the blocks decides which message appears when several
        /// would apply.
        /// </summary>
        public static bool CanDeleteSecond(int a)
        {
            // Loan is the only edition where a equal to 1 goes on to the checks. For example, a =
            // 1 under Accounting is refused here without a query. Under Loan the same value goes
            // into the Finance/Loan block and the Loan/AS check.
            if (AppConstants.Software != Softwares.Loan && a == 1)
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(-1903696146 + -114195696) ^ -2017978934), Strings.Get(1088587136 ^ 1088586386), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Five checks. The second and third use the four-argument overload, each with its own
            // extra looked-up string.
            if (AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.Factor || AppConstants.Software == Softwares.Asset || AppConstants.Software == Softwares.Taxpayer || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(~-1613724798 ^ 1613631559), Strings.Get(-1933739638 >> 3 ^ -241731553), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1877390468 ^ -1877461016), Strings.Get(unchecked(1546810757 + 1155095977) ^ -1593060292), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(~-1544833299 ^ 1544889762), Strings.Get(-777899477 ^ -777853691), a, Strings.Get(-1681968941 ^ -1682023313)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-(1099524981) ^ -1099437961), Strings.Get(unchecked(1283519245 - -1186934943) ^ -1824512834), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1823214336 ^ 1823303600), Strings.Get(346546972 ^ 346502194), a, Strings.Get(unchecked(-(-1898077380)) ^ 1898131864)))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1444247061 << 5 ^ 1028669444), Strings.Get(unchecked(-(345825113)) ^ -345823307), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(541223761 ^ 541263187), Strings.Get(-1895174612 >> 5 ^ -59205537), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(170044174 ^ 170120922), Strings.Get(unchecked(-1702711823 - -1384621116) ^ -318089921), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(unchecked(1161954368 + -1381905580) ^ -220028668), Strings.Get(247937210 ^ 247984020), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(2077970548 ^ -1550610043 ^ -666255425), Strings.Get(2077970548 ^ -1550610043 ^ -666319133), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Six checks. Loan editions run them even when a is 1, because the guard above let
            // that value through for Loan.
            if (AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.Finance || AppConstants.Software == Softwares.Loan || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-551650198 << 6 ^ -945916518), Strings.Get(-964567666 ^ -964621664), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(-1894780959 + 349886058) ^ -1544832893), Strings.Get(-877601422 ^ -877602208), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1915102089 ^ -1915177999), Strings.Get(1330167568 >> 3 ^ 166314188), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(483668412 ^ 483741338), Strings.Get(-1444247061 << 5 ^ 1028733554), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1823214336 ^ 1823302906), Strings.Get(-1150421054 ^ -1150476052), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(1448029553 ^ 1447973621), Strings.Get(-1884560593 ^ -1884560323), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1491505953 ^ -1491592023), Strings.Get(1590776606 ^ 1590789168), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-(2065779766) ^ -2065707998), Strings.Get(-(-1693323376) ^ 1693325154), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-2065875670 ^ -2065936958), Strings.Get(-1444247061 << 5 ^ 1028778574), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(1469225308 + -332738239) ^ 1136454363), Strings.Get(-(-1517244830) ^ 1517246092), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(812739800 ^ -1284414056 ^ -2097055722), Strings.Get(922751694 ^ 922797536), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1444247061 << 5 ^ 1028701636), Strings.Get(unchecked(-1239677399 + -1004297193) ^ 2050993490), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Two checks that Check editions share with the Accounting editions and AS.
            if (AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.Check || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(275406766 ^ 275459684), Strings.Get(-1217072273 ^ -1217125311), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(1283519245 - -1186934943) ^ -1824415058), Strings.Get(1061529284 ^ 1061528022), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1681968941 ^ -1682029927), Strings.Get(unchecked(-(-1693323376)) ^ 1693370206), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-253919207 ^ -254017167), Strings.Get(unchecked(2108210135 - 993256913) ^ 1114951956), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // These four editions use one helper query here instead of an IsReferenced call. Check
            // and Loan are not listed, so they never run it.
            if (AppConstants.Software == Softwares.Finance || AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.AS)
            {
                // The helper opens the connection, runs its query and closes the connection before
                // this test reads its result.
                if (HasSecondUsage(a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-777899477 ^ -777800731), Strings.Get(unchecked(-(1596581626)) ^ -1596580332), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Four checks for AccountingPlus, Inventory and AS. Plain Accounting skips them, as it
            // does in CanDeleteFirst.
            if (AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.Inventory || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-954350404 ^ -954419596), Strings.Get(unchecked(1469225308 + -332738239) ^ 1136508339), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(~-200805825 ^ 200904576), Strings.Get(unchecked(-1704178505 - 1243417761) ^ 1347372804), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(423162119 << 6 ^ 1312633598), Strings.Get(1994744645 ^ 1994765419), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(1283519245 - -1186934943) ^ -1824415480), Strings.Get(-948475466 ^ -948474204), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(491565248 ^ 491635570), Strings.Get(-948475466 ^ -948453736), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(1168003964 ^ 1168101492), Strings.Get(unchecked(-(-1517244830)) ^ 1517246092), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(75937559 ^ 76006187), Strings.Get(2077970548 ^ -1550610043 ^ -666364193), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(~-967980411 ^ 968078852), Strings.Get(unchecked(1279388893 + 1142834247) ^ -1872742858), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // The edition test comes first, so IsReferenced is only queried when the edition is
            // Order.
            if (AppConstants.Software == Softwares.Order && TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1330167568 >> 3 ^ 166224176), Strings.Get(-551650198 << 6 ^ -945907340), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(-1561875805 + 929472971) ^ -632305562), Strings.Get(-1933739638 >> 3 ^ -241719261), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Four checks shared by Bourse and Coin, then one for Bourse alone. Here Coin has no
            // check of its own.
            if (AppConstants.Software == Softwares.Bourse || AppConstants.Software == Softwares.Coin)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(~1494061677 ^ -1494023768), Strings.Get(-1884560593 ^ -1884605439), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1722123590 ^ -1722024226), Strings.Get(-1320466367 ^ -1320464557), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(428726138 >> 2 ^ 107092334), Strings.Get(-793172157 ^ -793120659), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-226477188 << 6 ^ -1609606210), Strings.Get(1448029553 ^ 1448028771), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(unchecked(1279388893 + 1142834247) ^ -1872667074), Strings.Get(~-200805825 ^ 200858350), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(1061529284 ^ 1061430880), Strings.Get(811457094 >> 6 ^ 12677243), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1367278326 ^ -1367240052), Strings.Get(1079162343 ^ 1079141065), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(-(345825113)) ^ -345856577), Strings.Get(-1435525781 ^ -1435526535), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // Only Bourse runs this last check in the block. A Coin edition leaves the block
                // after the four shared checks.
                if (AppConstants.Software == Softwares.Bourse && TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1462897363 ^ 1462989455), Strings.Get(-1681968941 ^ -1681922051), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(-1894780959 + 349886058) ^ -1544862913), Strings.Get(unchecked(1279388893 + 1142834247) ^ -1872742858), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Loan and AS run this check after the Finance/Loan block above.
            if (AppConstants.Software == Softwares.Loan || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1927249465 ^ 1927153431), Strings.Get(922751694 ^ 922797536), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(1861977500 ^ 1861877836), Strings.Get(270083595 ^ 270082329), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Only AS runs this check, and the edition test comes first in the &&.
            if (AppConstants.Software == Softwares.AS && TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(176979950 >> 5 ^ 5577309), Strings.Get(-1681968941 ^ -1681922051), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(1968068309 ^ 1968165117), Strings.Get(464622313 ^ 464623099), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // This is the last check, for Asset and AS. If nothing has fired by here, the method
            // returns true.
            if (AppConstants.Software == Softwares.Asset || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(~1076683889 ^ -1076731730), Strings.Get(-1884560593 ^ -1884605439), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(875061464 ^ 875161182), Strings.Get(~-200805825 ^ 200805074), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // This line is reached only when no check for the current edition fired.
            return true;
        }
        /// <summary>
        /// Runs one scalar query with a written into it twice and returns whether the integer
        /// result is above zero.
        /// </summary>
        static bool HasSecondUsage(int a)
        {
            // Opens the connection before the query. This helper owns the open and close around
            // its one call.
            Utils.OpenConnection();
            // The command text is built by joining four parts: a fragment, a, a second fragment,
            // and a again. For example, a = 42 gives the first fragment + "42" + the second
            // fragment + "42". The (int) is an unboxing cast, so the scalar must come back as a
            // boxed int. A null or any other numeric type throws at this line.
            int c = (int)TalveBex.Common.SqlHelper.ExecuteScalar(Strings.Get(~1037563468 ^ -1037463715) + a.ToString() + Strings.Get(-925280436 ^ -925315022) + a.ToString());
            // Closes the connection in SqlHelper.Connection right after the read, before the
            // result is tested.
            TalveBex.Common.SqlHelper.Connection.Close();
            // Any value above zero counts as a hit, and zero or a negative value gives false. For
            // example, 3 gives true and 0 gives false.
            if (c > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Refuses a equal to 0 in every edition, and a equal to 1 only in Bourse and Coin. With no
        /// hits, an Accounting edition makes 9 queries. Bourse makes 6 after its fixed-value guard
        /// and Coin makes 5.
        /// </summary>
        public static bool CanDeleteThird(int a)
        {
            // This fixed-value guard runs for every edition before any query.
            if (a == 0)
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(2077970548 ^ -1550610043 ^ -666255931), Strings.Get(491565248 ^ 491567058), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Six checks for the Accounting editions, Finance, Loan and AS. Check is not listed,
            // so Check editions start at the next block.
            if (AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.Finance || AppConstants.Software == Softwares.Loan || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(unchecked(-1704178505 - 1243417761) ^ 1347301132), Strings.Get(~1076683889 ^ -1076727500), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(1088587136 ^ 1088619042), Strings.Get(346546972 ^ 346547214), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1079162343 ^ 1079237217), Strings.Get(-181260811 ^ -181188785), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-964567666 ^ -964668020), Strings.Get(-785065101 ^ -785064863), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1079162343 ^ 1079233979), Strings.Get(unchecked(1275744235 - 1203576093) ^ 72112244), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(-(-1852959844)) ^ 1852859398), Strings.Get(~-1070040343 ^ 1070039556), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(unchecked(-1702711823 - -1384621116) ^ -317990163), Strings.Get(2141036344 ^ 2140992898), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(1275744235 - 1203576093) ^ 72137218), Strings.Get(75937559 ^ 75935749), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1290231178 ^ 1290153314), Strings.Get(1590776606 ^ 1590704548), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(-(-1693323376)) ^ 1693423962), Strings.Get(960989332 ^ 960991110), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(247937210 ^ 247876076), Strings.Get(187141105 ^ 619649569 ^ 801766250), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(1345605820 >> 5 ^ 41954063), Strings.Get(-1895174612 >> 5 ^ -59226013), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Two checks that Check editions share with the Accounting editions and AS.
            if (AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.Check || AppConstants.Software == Softwares.AS)
            {
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(~1494061677 ^ -1494016040), Strings.Get(-777899477 ^ -777824111), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(75937559 ^ 75972349), Strings.Get(948062718 ^ 948063980), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(unchecked(-1408756045 + -752578939) ^ 2133710066), Strings.Get(-1150421054 ^ -1150509704), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(-209348555 + -1914442192) ^ -2123887561), Strings.Get(1168003964 ^ 1168004206), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Unlike the helper guard in CanDeleteSecond, this list includes Check and Loan, so
            // those editions run the combined query too.
            if (AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.Finance || AppConstants.Software == Softwares.Check || AppConstants.Software == Softwares.Loan || AppConstants.Software == Softwares.AS)
            {
                // The helper opens and closes the connection itself and reports a hit when its
                // result is above zero.
                if (HasThirdUsage(a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(-(-1852959844)) ^ 1852860126), Strings.Get(-877601422 ^ -877602208), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // Bourse and Coin run none of the blocks above, so their own guards start here.
            if (AppConstants.Software == Softwares.Bourse || AppConstants.Software == Softwares.Coin)
            {
                // For these two editions a equal to 1 is refused before any of their queries run.
                // For example, a = 1 under Bourse stops here. Under Accounting the same value
                // passes the opening guard and goes through the checks above.
                if (a == 1)
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(1061529284 ^ 1061477104), Strings.Get(-954350404 ^ -954350674), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(247937210 ^ 247878784), Strings.Get(unchecked(-1561875805 + 929472971) ^ -632346924), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(187141105 ^ 619649569 ^ 801708770), Strings.Get(~104558742 ^ -104560517), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(unchecked(-(1312398776)) ^ -1312354568), Strings.Get(-948475466 ^ -948567284), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-(2065779766) ^ -2065745830), Strings.Get(unchecked(1185986605 + -1007712080) ^ 178276303), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(unchecked(1185986605 + -1007712080) ^ 178335687), Strings.Get(423162119 << 6 ^ 1312631674), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(~-1070040343 ^ 1069944568), Strings.Get(-877601422 ^ -877602208), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-1548764280 ^ -1548823538), Strings.Get(464622313 ^ 464582739), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(270083595 ^ 270051931), Strings.Get(~1494061677 ^ -1494062464), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
                // Only Bourse runs this final check. A Coin edition leaves the block after the
                // four shared checks.
                if (AppConstants.Software == Softwares.Bourse && TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-872298405 ^ -872370169), Strings.Get(-1877390468 ^ -1877466682), a))
                {
                    ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(1079162343 ^ 1079195991), Strings.Get(unchecked(1546810757 + 1155095977) ^ -1593060292), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                    return false;
                }
            }
            // This line is reached when no check for the current edition fired.
            return true;
        }
        /// <summary>
        /// Works the same way as HasSecondUsage but with its own text fragments. It opens the
        /// connection, builds the text with a twice, reads an int, closes the connection and tests
        /// for a value above zero.
        /// </summary>
        static bool HasThirdUsage(int a)
        {
            Utils.OpenConnection();
            // The text is built as fragment, a, fragment, a. The (int) unboxing needs the scalar
            // to be a boxed int, or this line throws.
            int c = (int)TalveBex.Common.SqlHelper.ExecuteScalar(Strings.Get(520529216 >> 2 ^ 130032704) + a.ToString() + Strings.Get(-527679507 ^ -527584691) + a.ToString());
            // Closes the connection before the comparison, so the method never returns with it
            // still open.
            TalveBex.Common.SqlHelper.Connection.Close();
            if (c > 0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Runs a fixed series of commands through ExecuteNonQuery in the order written. No
        /// connection is opened and no transaction is started here. If one call throws, the
        /// commands before it have already run and the ones after it do not run.
        /// </summary>
        public static void ExecuteSetupCommands()
        {
            // The first two commands run for every edition, before any edition-specific one.
            TalveBex.Common.SqlHelper.ExecuteNonQuery(Strings.Get(-954350404 ^ -954447492));
            TalveBex.Common.SqlHelper.ExecuteNonQuery(Strings.Get(-1217072273 ^ -1217036935));
            // Exactly one of these two commands runs: one for AS, the other for every other
            // edition.
            if (AppConstants.Software == Softwares.AS)
            {
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Strings.Get(1168003964 ^ 1168104724));
            }
            else
            {
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Strings.Get(1168003964 ^ 1168104878));
            }
            // This command runs only for Accounting, AccountingPlus and AS.
            if (AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.AS)
            {
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Strings.Get(unchecked(-1408756045 + -752578939) ^ 2133666308));
            }
            // This command runs for six editions, including Order. Among the editions tested in
            // this file, Inventory, Taxpayer, Finance, Loan, Check, Bourse and Coin skip it.
            if (AppConstants.Software == Softwares.Factor || AppConstants.Software == Softwares.Asset || AppConstants.Software == Softwares.Accounting || AppConstants.Software == Softwares.AccountingPlus || AppConstants.Software == Softwares.Order || AppConstants.Software == Softwares.AS)
            {
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Strings.Get(unchecked(-(-1693323376)) ^ 1693425434));
            }
            // This command runs only for Loan and AS.
            if (AppConstants.Software == Softwares.Loan || AppConstants.Software == Softwares.AS)
            {
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Strings.Get(-925280436 ^ -925312808));
            }
            // The last four commands run for every edition, after all the edition-specific ones.
            TalveBex.Common.SqlHelper.ExecuteNonQuery(Strings.Get(-1150421054 ^ -1150519294));
            TalveBex.Common.SqlHelper.ExecuteNonQuery(Strings.Get(187141105 ^ 619649569 ^ 801709628));
            TalveBex.Common.SqlHelper.ExecuteNonQuery(Strings.Get(247937210 ^ 247900314));
            TalveBex.Common.SqlHelper.ExecuteNonQuery(Strings.Get(2077970548 ^ -1550610043 ^ -666283607));
        }
        /// <summary>
        /// Has no edition conditions, so every edition runs the same checks in the same order.
        /// There is a fixed-value guard, four IsReferenced checks, the HasFourthUsage query, then
        /// two more IsReferenced checks. That is seven queries when nothing fires.
        /// </summary>
        public static bool CanDeleteFourth(int a)
        {
            // a equal to 1 is refused for every edition before any query.
            if (a == 1)
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(~-200805825 ^ 200897012), Strings.Get(2141036344 ^ 2141034538), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // This is the first of four ungated IsReferenced checks that run before the helper
            // query.
            if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1861977500 ^ 1861883194), Strings.Get(75937559 ^ 75966423), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(491565248 ^ 491593742), Strings.Get(1307431465 ^ 1307432251), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-181260811 ^ -181158717), Strings.Get(unchecked(-(2065779766)) ^ -2065751286), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-2065875670 ^ -2065912732), Strings.Get(1448029553 ^ 1448028771), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1307431465 ^ 1307329439), Strings.Get(1861977500 ^ 1861883228), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(-1884560593 ^ -1884654851), Strings.Get(unchecked(1988955134 + -1281636557) ^ 707318819), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(247937210 ^ 247900918), Strings.Get(-925280436 ^ -925352698), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(520529216 >> 2 ^ 130038586), Strings.Get(unchecked(856544959 - -899942162) ^ 1756486339), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // The helper runs after the fourth check, so its message appears only when none of the
            // first four fired. Like the other helpers, it opens and closes the connection around
            // its own query.
            if (HasFourthUsage(a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(247937210 ^ 247900766), Strings.Get(unchecked(-1702711823 - -1384621116) ^ -318089921), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // Two more checks run after the helper query. Their messages appear only when all the
            // earlier checks passed.
            if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(1549181892 ^ 1549260170), Strings.Get(unchecked(-(-1852959844)) ^ 1852865700), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(1475742669 ^ 1475844253), Strings.Get(-1548764280 ^ -1548764006), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            if (TalveBex.Common.SqlHelper.IsReferenced(Strings.Get(-2065875670 ^ -2065912166), Strings.Get(520529216 >> 2 ^ 130038160), a))
            {
                ValdaLor.Controls.MessageBoxFa.Show(Strings.Get(unchecked(-(-1693323376)) ^ 1693418272), Strings.Get(1994744645 ^ 1994744919), ValdaLor.Controls.MessageBoxFaButtons.OK, ValdaLor.Controls.MessageBoxFaIcon.Information);
                return false;
            }
            // This line is reached when none of the seven queries reported a hit.
            return true;
        }
        /// <summary>
        /// Has the same structure as the other two helpers but its own text fragments, and it is
        /// called from CanDeleteFourth for every edition.
        /// </summary>
        static bool HasFourthUsage(int a)
        {
            Utils.OpenConnection();
            // The text is built as fragment, a, fragment, a, so a = 7 gives the first fragment +
            // "7" + the second fragment + "7". The scalar must unbox to int, or this line throws.
            int c = (int)TalveBex.Common.SqlHelper.ExecuteScalar(Strings.Get(unchecked(-(-1899181560)) ^ 1899144750) + a.ToString() + Strings.Get(unchecked(1546810757 + 1155095977) ^ -1593161910) + a.ToString());
            // Closes the connection before the result is compared with zero. A result above zero
            // makes CanDeleteFourth refuse.
            TalveBex.Common.SqlHelper.Connection.Close();
            if (c > 0)
            {
                return true;
            }
            return false;
        }
    }
}
