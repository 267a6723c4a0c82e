using System;

namespace nQxoRHCkFmaqLRX4wHU
{
    internal partial class v8Qq4NCe7tnNqQqQugl : H8jhY0h0kHjSrHF4Lri.QsUuIHh3llY5ZIDeduB
    {
        /// <summary>
        /// Returns the position of the first entry in UserAccess.AccessForms whose FormName equals
        /// formName, or -1 when none matches. The comparison is ordinal and case-sensitive, so
        /// "Sales" and "sales" are different names. With duplicate names only the first index is
        /// returned.
        /// </summary>
        static int FindAccessFormIndex(string formName)
        {
            // Array.FindIndex throws ArgumentNullException if AccessForms is null; a null formName
            // matches only an entry whose FormName is also null.
            return Array.FindIndex(ValdaLor.Classes.UserAccess.AccessForms, form => form.FormName == formName);

        }
        /// <summary>
        /// Runs the first fixed batch of upgrade statements and then records the PreDebtor display
        /// setting as 1.
        /// </summary>
        static void UpgradeDatabaseStep1()
        {
            // Any exception from the progress message, the connection or a statement is swallowed,
            // so one failing statement silently skips every statement after it in this batch, and
            // the caller cannot tell.
            try
            {
                // Shows the progress message for this batch before the connection is opened, so
                // the message is visible while the statements run.
                hd2xxOyrNT(kv6dLHj3aqN7KYIUtbqO.isReceiveManhin, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415421827), true);
                ValdaLor.Code.Utils.OpenConnection();
                // The statements run one at a time in the order written; a later statement may
                // depend on an earlier one, so keep this order when adding or removing lines.
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967883496));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994912585));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 947968398));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964473498));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632496814));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200973318));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1078994859));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037395099));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -784971753));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808070764));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166429596));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42153879));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096980766));
            }
            catch (Exception)
            {

            }
            finally
            {
                // Runs whether the statements succeeded or threw, so the connection opened above
                // is never left open after this batch; OpenConnection is inside the try, so Close
                // also runs when opening failed.
                dAhxQHM5Bm.Close();
            }
            // These three lines sit outside the try, so the saved display setting is written even
            // when a statement in the batch failed and the error was swallowed.
            ValdaLor.Code.Utils.DisplayData.PreDebtor = 1;
            // Save comes before Read so the value just set is persisted and then loaded back,
            // leaving the in-memory settings matching what was stored.
            ValdaLor.Code.Utils.DisplayData.Save();
            ValdaLor.Code.Utils.DisplayData.Read();
        }
        /// <summary>
        /// Runs the second fixed batch; every statement shares one opened connection, closed in the
        /// finally block.
        /// </summary>
        static void UpgradeDatabaseStep2()
        {
            try
            {
                // The progress message for this batch is shown first, before the connection is
                // opened.
                hd2xxOyrNT(kv6dLHj3aqN7KYIUtbqO.isReceiveManhin, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303689797), true);

                ValdaLor.Code.Utils.OpenConnection();
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 169884996));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632413649));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115046188));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707413139));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707414841));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200971696));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812638481));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312490722));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804226583));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878433858));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098263791));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72329722));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312491038));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994915687));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416534384));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464719841));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167904260));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436176962));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59059933));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -220114600));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061632398));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927141711));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1069884104));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812634549));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415429297));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808064174));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593214284));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450363997));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459629441));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351757573));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057538408));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948579598));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416544756));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216988413));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632390131));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527503037));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057532088));
                // Called last inside the try, so it is skipped whenever any statement before it
                // throws.
                SUOiaYhyM3();

            }
            catch (Exception)
            {

            }
            finally
            {
                // Closes the connection on every path, including when SUOiaYhyM3 or a statement
                // threw.
                dAhxQHM5Bm.Close();
            }
        }
        /// <summary>
        /// Runs the third fixed batch, two statements on one connection.
        /// </summary>
        static void UpgradeDatabaseStep3()
        {
            try
            {
                // As in the other batches, a failure here or in opening the connection skips both
                // statements with no error reported.
                hd2xxOyrNT(kv6dLHj3aqN7KYIUtbqO.isReceiveManhin, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596665994), true);

                ValdaLor.Code.Utils.OpenConnection();
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5682561));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1545072461));
            }
            catch (Exception)
            {

            }
            finally
            {
                // Always closes the connection, whatever happened in the try.
                dAhxQHM5Bm.Close();
            }
        }
        /// <summary>
        /// Runs the fourth fixed batch; errors are ignored, so a partial run leaves only the
        /// statements before the failing one applied.
        /// </summary>
        static void UpgradeDatabaseStep4()
        {
            try
            {
                hd2xxOyrNT(kv6dLHj3aqN7KYIUtbqO.isReceiveManhin, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178428451), true);

                ValdaLor.Code.Utils.OpenConnection();
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722244682));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899097726));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878052532));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347263604));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 61987047));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321485964));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593241982));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435679887));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994898893));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 61987521));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12817455));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107058748));
            }
            catch (Exception)
            {
            }
            finally
            {
                // Always closes the connection, whatever happened in the try.
                dAhxQHM5Bm.Close();
            }
        }
        /// <summary>
        /// Runs the fifth fixed batch with the same show-message, open, run, always-close pattern.
        /// </summary>
        static void UpgradeDatabaseStep5()
        {
            try
            {
                hd2xxOyrNT(kv6dLHj3aqN7KYIUtbqO.isReceiveManhin, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475669939), true);
                ValdaLor.Code.Utils.OpenConnection();
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061634632));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964478840));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102674745));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 61989381));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915012391));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1545068191));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253794369));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927124539));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719906978));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75784101));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 947953908));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133740634));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967963351));
            }
            catch (Exception)
            {
            }
            finally
            {
                // Always closes the connection, whatever happened in the try.
                dAhxQHM5Bm.Close();
            }
        }
        /// <summary>
        /// Runs the sixth fixed batch; as in the others, a thrown error stops the remaining
        /// statements but still reaches the Close below.
        /// </summary>
        static void UpgradeDatabaseStep6()
        {
            try
            {
                hd2xxOyrNT(kv6dLHj3aqN7KYIUtbqO.isReceiveManhin, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200992610), true);

                ValdaLor.Code.Utils.OpenConnection();
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549027700));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076760412));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141156528));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812652013));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098233509));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861838956));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517134774));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058847964));
                S3gxvHLMgx(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102193272));
            }
            catch (Exception)
            {
            }
            finally
            {
                // Always closes the connection, whatever happened in the try.
                dAhxQHM5Bm.Close();
            }
        }
    }
}
