/*
 * Runs fixed batches of database upgrade statements, one batch per UpgradeDatabaseStep method, and
 * looks up form entries by name in UserAccess.AccessForms. Each step calls BackupWithSuffix with
 * BackupKind.isReceiveManhin, opens the shared connection through Utils.OpenConnection, sends its
 * statements one at a time through the inherited ExecuteNonQuery, and closes Connection in a
 * finally block. Every statement text is the result of rZjvg2FBcFa called with a constant integer
 * expression. Every step catches all exceptions and returns normally, so a caller cannot tell from
 * the call alone whether the batch ran. Step 1 records a display setting and step 2 calls
 * UpdateDatabaseVersion, each only after its whole batch succeeded.
 */
using System;

namespace TalveBex.Upgrade
{
    internal partial class DatabaseUpgrade : TalveBex.Common.SqlHelper
    {
        /// <summary>
        /// Returns the position of the first entry in UserAccess.AccessForms whose Name equals
        /// formName, or -1 when none matches. The comparison is ordinal and case-sensitive, so
        /// "Sales" and "sales" are different names. With duplicate names only the first index is
        /// returned.
        /// </summary>
        static int FindAccessFormIndex(string formName)
        {
            // Array.FindIndex throws ArgumentNullException if AccessForms is null; a null formName
            // matches only an entry whose Name is also null.
            return Array.FindIndex(ValdaLor.Classes.UserAccess.AccessForms, form => form.Name == formName);

        }
        /// <summary>
        /// Runs the first fixed batch of upgrade statements and then, when the whole batch ran,
        /// records the PreDebtor display setting as 1.
        /// </summary>
        static void UpgradeDatabaseStep1()
        {
            // Any exception from the progress message, the connection or a statement skips every
            // statement after it in this batch and returns before the display setting is recorded.
            try
            {
                // The backup is taken before the connection is opened and before any statement is
                // sent, so if BackupWithSuffix throws, no statement of this batch runs. Each step
                // passes true as the third argument and a different constant expression as the
                // second.
                BackupWithSuffix(BackupKind.isReceiveManhin, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415421827), true);
                // Each step calls OpenConnection again before its first ExecuteNonQuery, because
                // every step closes Connection in its own finally block.
                ValdaLor.Code.Utils.OpenConnection();
                // This batch has thirteen statements. They run in the listed order, each as its
                // own ExecuteNonQuery call. Nothing in this method undoes the statements that
                // already ran when a later one throws, so a failed batch can leave only part of
                // its statements applied.
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967883496));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994912585));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 947968398));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964473498));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1561875805 + 929472971) ^ -632496814));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200973318));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1078994859));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1037563468 ^ -1037395099));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-785065101 ^ -784971753));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808070764));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166429596));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42153879));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2096980766));
            }
            catch (Exception)
            {
                // Returning from the catch still runs the finally block, so the connection is
                // closed before the method exits. The exception is discarded and is not passed to
                // the caller.
                return;
            }
            finally
            {
                // On the success path this runs before the display-setting lines below, so those
                // lines execute with Connection already closed.
                Connection.Close();
            }
            // Reached only when every statement of the batch ran, so a failed batch is not recorded
            // as done.
            ValdaLor.Code.Utils.DisplayData.PreDebtor = 1;
            // Save follows the assignment and Read follows Save. In this order, Read runs only
            // after the value 1 has been handed to Save.
            ValdaLor.Code.Utils.DisplayData.Save();
            ValdaLor.Code.Utils.DisplayData.Read();
        }
        /// <summary>
        /// Runs the longest batch in this class, thirty-seven statements, and then calls
        /// UpdateDatabaseVersion inside the same try block. Unlike step 1, the catch does not
        /// return early. Because nothing follows the finally block, the effect is the same: a
        /// failure skips everything after the failing statement and is discarded silently.
        /// </summary>
        static void UpgradeDatabaseStep2()
        {
            try
            {
                // The same backup-first order as the other steps applies here: a throw from
                // BackupWithSuffix skips OpenConnection and every statement, and control goes
                // straight to the empty catch and then the finally.
                BackupWithSuffix(BackupKind.isReceiveManhin, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303689797), true);

                ValdaLor.Code.Utils.OpenConnection();
                // Statements run in order on the one open connection. If the nth statement throws,
                // the statements before it stay applied as far as this method is concerned, and
                // the statements after it are never sent.
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 169884996));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632413649));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115046188));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707413139));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707414841));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200971696));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812638481));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312490722));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804226583));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878433858));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098263791));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72329722));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312491038));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994915687));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416534384));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(464622313 ^ 464719841));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167904260));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436176962));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59059933));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -220114600));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061632398));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927141711));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1069884104));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812634549));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415429297));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808064174));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593214284));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450363997));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459629441));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351757573));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057538408));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948579598));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1416365556 ^ -1416544756));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1217072273 ^ -1216988413));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632390131));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527503037));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057532088));
                // Reached only when all thirty-seven statements returned without throwing. If any
                // one of them failed, UpdateDatabaseVersion is not called on this run.
                UpdateDatabaseVersion();

            }
            catch (Exception)
            {

            }
            finally
            {
                // Closes the connection on every path, including when UpdateDatabaseVersion or a statement
                // threw.
                Connection.Close();
            }
        }
        /// <summary>
        /// Runs a two-statement batch with the same backup, open, execute and close sequence. It
        /// records no display setting and calls no version update afterward, so success and failure
        /// look the same from outside.
        /// </summary>
        static void UpgradeDatabaseStep3()
        {
            try
            {
                BackupWithSuffix(BackupKind.isReceiveManhin, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596665994), true);

                ValdaLor.Code.Utils.OpenConnection();
                // If this first statement throws, the second is never sent, and the first is not
                // undone by this method.
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5682561));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1545072461));
            }
            catch (Exception)
            {

            }
            finally
            {
                // Runs on both paths. Because the catch is empty, the method returns normally
                // after this whether or not the batch succeeded.
                Connection.Close();
            }
        }
        /// <summary>
        /// Runs a twelve-statement batch in the same pattern as the steps above, with no setting or
        /// version recorded when it finishes.
        /// </summary>
        static void UpgradeDatabaseStep4()
        {
            try
            {
                // As in every step, the backup comes first. An exception here skips the whole
                // batch without any statement being sent.
                BackupWithSuffix(BackupKind.isReceiveManhin, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1185986605 + -1007712080) ^ 178428451), true);

                ValdaLor.Code.Utils.OpenConnection();
                // The twelve statements run in order. A throw from any of them stops the rest of
                // the batch and leaves the earlier ones in place, because this method has no code
                // to undo them.
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1722123590 ^ -1722244682));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1899181560)) ^ 1899097726));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878052532));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347263604));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 61987047));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321485964));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593241982));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435679887));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994898893));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 61987521));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12817455));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107058748));
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the connection opened by this step, including on the path where
                // OpenConnection or a statement threw.
                Connection.Close();
            }
        }
        /// <summary>
        /// Runs a thirteen-statement batch with the same backup, open, execute and close sequence.
        /// Failures are swallowed by the empty catch.
        /// </summary>
        static void UpgradeDatabaseStep5()
        {
            try
            {
                // The backup call again precedes OpenConnection, so an exception from it leaves
                // the connection unopened when the finally block runs Close.
                BackupWithSuffix(BackupKind.isReceiveManhin, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1475742669 ^ 1475669939), true);
                ValdaLor.Code.Utils.OpenConnection();
                // The thirteen statements are sent one per call in the listed order. The first one
                // that throws ends the batch for this run.
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061634632));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-964567666 ^ -964478840));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-102519951 ^ -102674745));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 61989381));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915012391));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1545068191));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253794369));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1927249465 ^ 1927124539));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719906978));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75784101));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 947953908));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133740634));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967963351));
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs whether the batch finished or stopped early, so the next step starts with
                // Connection closed and opens it again itself.
                Connection.Close();
            }
        }
        /// <summary>
        /// Runs a nine-statement batch with the same backup, open, execute and close sequence.
        /// Nothing is recorded afterward, and exceptions are discarded.
        /// </summary>
        static void UpgradeDatabaseStep6()
        {
            try
            {
                // Backup happens before the connection opens, so a failure here skips all nine
                // statements.
                BackupWithSuffix(BackupKind.isReceiveManhin, Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200992610), true);

                ValdaLor.Code.Utils.OpenConnection();
                // The nine statements run in the listed order. One that throws stops the remaining
                // ones, and those already sent are not undone by this method.
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549027700));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076760412));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141156528));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812652013));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2098359381 ^ -2098233509));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861838956));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517134774));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058847964));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102193272));
            }
            catch (Exception)
            {
            }
            finally
            {
                // Closes the connection on every exit from the try, so this method never leaves
                // Connection open for the code that calls it next.
                Connection.Close();
            }
        }
    }
}
