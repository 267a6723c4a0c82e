/*
 * Applies numbered schema updates to the database behind the static
 * TalveBex.Common.SqlHelper.Connection, and offers two small query helpers over it. Each
 * ApplySchemaUpdateN calls BackupWithSuffix first, then Utils.OpenConnection, then runs a fixed
 * sequence of statements through ExecuteNonQuery, and closes Connection in its finally block.
 * Updates 1 and 2 also insert default rows before that close. The default-row inserters take their
 * next id from a scalar query and rely on the connection their caller left open. GetSubs reads
 * rows into SubItem objects, and BuildOrderBy assembles a sort clause string from a SearchFilter.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using ValdaLor.Code;
using ValdaLor.Entities;
using Ygl0dgvIcbWMIV4FBHa7;

namespace TalveBex.Upgrade
{
    internal partial class DatabaseUpgrade:TalveBex.Common.SqlHelper
    {
        /// <summary>
        /// Inserts five default rows through one format template, numbering them from the next free
        /// id. It neither opens nor closes Connection, so the caller must already have it open.
        /// </summary>
        static void InsertDefaultItems()
        {
            // The scalar result of this command sets the first id: a result of 7 gives rows with
            // ids 8, 9, 10, 11 and 12.
            OleDbCommand CmdIns = new OleDbCommand(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(75937559 ^ 75887775), TalveBex.Common.SqlHelper.Connection);
            int MaxId = 1;
            // If the query throws, or its result can't be unboxed to int (for example a DBNull
            // result), the empty catch leaves MaxId at 1, so numbering starts at 1.
            try { MaxId = (int)CmdIns.ExecuteScalar() + 1; }
            catch { }
            // The template is filled for each row with seven values: the id, two strings, a bool,
            // a string and two more bools. string.Format writes the bools as False or True.
            string SQl = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320653061);
            // MaxId++ passes the current id and then advances it, so each row gets the next
            // consecutive id.
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318172727), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756553723), false, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877602372), false, true));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635932488), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383884360), false, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635850638), false, true));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756535269), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099585375), false, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318089501), false, true));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824299062), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1546810757 + 1155095977) ^ -1593250044), false, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -225119003), false, true));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915053841), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590849332), false, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097148530), false, true));
        }
        
        /// <summary>
        /// Schema update 1 makes a backup, runs five statements in order, then adds the update-1
        /// default row.
        /// </summary>
        static void ApplySchemaUpdate1()
        {
            // Any exception from the backup, the open or a statement ends the method without
            // rethrowing, so the later statements and the default insert are skipped. The finally
            // block closes Connection whether or not an error occurred.
            try
            {
                BackupWithSuffix(BackupKind.TestConn, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(541223761 ^ 541142929), true);
                Utils.OpenConnection();
                ExecuteNonQuery(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079111977));
                ExecuteNonQuery(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1115132750));
                ExecuteNonQuery(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872528326));
                ExecuteNonQuery(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076868424));
                ExecuteNonQuery(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253831759));
                // Runs while Connection is still open and after the new statements, because it
                // runs its own id query and insert on the same connection.
                InsertUpdate1Defaults();
            }
            catch (Exception ex) { return; }
            finally { Connection.Close(); }
        }
        
        /// <summary>
        /// Inserts one default row with the next id after the scalar query's result, or id 1 if
        /// that query throws or returns a non-int. Unlike InsertDefaultItems, it passes true for
        /// the first bool.
        /// </summary>
        static void InsertUpdate1Defaults()
        {
            OleDbCommand CmdIns = new OleDbCommand(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1494143462), TalveBex.Common.SqlHelper.Connection);
            int MaxId = 1;
            try { MaxId = (int)CmdIns.ExecuteScalar() + 1; }
            catch { }
            ExecuteNonQuery(string.Format(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355109199), MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415382739), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634781887), true, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318146099), true, true));
        }
        
        /// <summary>
        /// Schema update 2 follows the same backup, open, execute, insert and close sequence as
        /// update 1, with three statements.
        /// </summary>
        static void ApplySchemaUpdate2()
        {
            try
            {
                BackupWithSuffix(BackupKind.TestConn, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777951123), true);
                Utils.OpenConnection();
                ExecuteNonQuery(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793084649));
                ExecuteNonQuery(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967983643));
                ExecuteNonQuery(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(312821437 ^ 312875601));
                // Only reached when all three statements succeeded.
                InsertUpdate2Defaults();
            }
            catch (Exception ex) { return; }
            finally { Connection.Close(); }
        }
        
        /// <summary>
        /// Inserts twenty rows with consecutive ids through a three-placeholder template: the id
        /// and two strings per row. The caller must keep Connection open.
        /// </summary>
        static void InsertUpdate2Defaults()
        {
            // Uses the same next-id rule as the other inserters: the scalar result plus one, or 1
            // when the query throws or the result isn't an int.
            OleDbCommand CmdIns = new OleDbCommand(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491455617), TalveBex.Common.SqlHelper.Connection);
            int MaxId = 1;
            try { MaxId = (int)CmdIns.ExecuteScalar() + 1; }
            catch { }
            string SQl = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877401956);
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1681968941 ^ -1682171099), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247752006)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1894780959 + 349886058) ^ -1544951191), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102168426)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076873280), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590824674)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-321626550 ^ -321424698), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415434747)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915031363), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12724885)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057576326), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609727236)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-967980411 ^ 967907408), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150375362)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812668077), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967650032)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634783457), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1804126683 ^ 1804309543)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~634727282 ^ -634783403), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2141036344 ^ 2141110980)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065820876), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1988955134 + -1281636557) ^ 707497677)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355107247), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303736709)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(346546972 ^ 346346052), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1057651064 ^ 1057563780)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-877601422 ^ -877401080), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367105290)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435718409), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(856544959 - -899942162) ^ 1756528685)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~104558742 ^ -104350023), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1375825796)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590845722), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635926208)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1719753468 ^ -1719822888), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435713385)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26436342), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777949225)));
            ExecuteNonQuery(string.Format(SQl, MaxId++, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632296735), QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355136009)));
        }
        
        /// <summary>
        /// Schema update 3 makes a backup, runs three statements and closes the connection. It
        /// inserts no default rows, and an exception skips the remaining statements.
        /// </summary>
        static void ApplySchemaUpdate3()
        {
            try
            {
                BackupWithSuffix(BackupKind.TestConn, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758448650), true);
                Utils.OpenConnection();
                ExecuteNonQuery(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-209348555 + -1914442192) ^ -2123704283));
                ExecuteNonQuery(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133851010));
                ExecuteNonQuery(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-181260811 ^ -181308747));
            }
            catch (Exception ex) { return; }
            finally { Connection.Close(); }
        }
        
        /// <summary>
        /// Schema update 4 has the same shape as update 3, with its own backup suffix and three
        /// statements.
        /// </summary>
        static void ApplySchemaUpdate4()
        {
            try
            {
                BackupWithSuffix(BackupKind.TestConn, QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-793172157 ^ -793085727), true);
                Utils.OpenConnection();
                ExecuteNonQuery(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635926772));
                ExecuteNonQuery(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275332996));
                ExecuteNonQuery(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(158504609 ^ -149079393 ^ -26423712));
            }
            catch (Exception ex) { return; }
            finally { Connection.Close(); }
        }
        
        /// <summary>
        /// Returns whatever SubChecks.SubExists reports for SubID. CheckSubAlt gives the same
        /// result for the same SubID.
        /// </summary>
        public static bool CheckSub(int SubID)
        {
            return TalveBex.Upgrade.SubChecks.SubExists(SubID);
        }
        
        /// <summary>
        /// Delegates to the same SubChecks.SubExists call as CheckSub.
        /// </summary>
        public static bool CheckSubAlt(int SubID)
        {
            return TalveBex.Upgrade.SubChecks.SubExists(SubID);
        }

        /// <summary>
        /// Builds a list of SubItem objects from a reader over Connection. It opens the connection
        /// first and closes the reader and the connection once all rows are read.
        /// </summary>
        public static List<TalveBex.Upgrade.SubItem> GetSubs(int SubID)
        {
            string whereSub = "";
            // Only a positive SubID adds the filter fragment followed by the number. A zero or
            // negative SubID leaves whereSub empty, so every row the base query selects is
            // returned.
            if (SubID > 0)
            {
                whereSub = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596621536) + SubID.ToString();
            }
            List<TalveBex.Upgrade.SubItem> ret = new List<TalveBex.Upgrade.SubItem>();
            
            Utils.OpenConnection();
            // The query text is the base string plus whereSub; for example, SubID 12 appends the
            // fragment and then "12".
            OleDbDataReader drSub = new OleDbCommand(QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72242842) + whereSub, TalveBex.Common.SqlHelper.Connection).ExecuteReader();
            while (drSub.Read())
            {
                string p = "";
                // The two checks are tested in this order, and p takes its value from the first
                // one that matches. When neither matches, p stays empty.
                if (drSub[QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-(-1899181560) ^ 1898991656)].ToString() == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1704178505 - 1243417761) ^ 1347167728))
                {
                    p = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1926140698 + -1047873306) ^ 878324206);
                }
                else if (drSub[QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635940500)].ToString() == QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1898077380)) ^ 1898002750))
                {
                    p = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(176979950 >> 5 ^ 5703163);
                }
                
                // The SubID column is cast straight to int, so a non-int value there throws
                // InvalidCastException. The three trimmed columns lose surrounding whitespace,
                // while oCFigIKe6f keeps the text as read.
                TalveBex.Upgrade.SubItem s = new TalveBex.Upgrade.SubItem
                {
                    SubID = (int)drSub[QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1702711823 - -1384621116) ^ -318225399)],
                    aMai81js5t = drSub[QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1099524981)) ^ -1099566437)].ToString().Trim(),
                    SubName = drSub[QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1613724798 ^ 1613503085)].ToString().Trim(),
                    BAFiIoyQ8R = drSub[QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(807976326)) ^ -808180630)].ToString().Trim(),
                    oCFigIKe6f = drSub[QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1079162343 ^ 1079026013)].ToString(),
                    sSDiEHCRu0 = p,
                };
                ret.Add(s);
            }
            // The reader is closed before the connection it reads from.
            drSub.Close();
            Connection.Close();
            
            return ret;
        }
        
        /// <summary>
        /// Returns the start string, one sort column and a direction suffix, plus an optional
        /// second column. filter must not be null, since its members are read directly.
        /// </summary>
        public static string BuildOrderBy(string initSort, bool sort, SearchFilter filter)
        {
            string ret = QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824307812);
            // A set filter.Sort1 overrides initSort, and then its own SortAsc1 flag overrides
            // sort.
            string col1 = filter.Sort1 ?? initSort;
            bool sort1 = filter.Sort1 == null ? sort : filter.SortAsc1;
            // The first suffix is chosen when the direction flag is true, and the second when it
            // is false.
            ret += col1 + (sort1 ? QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(811457094 >> 6 ^ 12718399) : QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1384077923 ^ 1383873578));
            // A second key is added only when Sort1 is set and Sort2 is set and differs from
            // Sort1. For example, initSort "Name", sort true and Sort1 null give only Name with
            // the true suffix, even if Sort2 is set. Sort1 "Date", SortAsc1 false and Sort2 "Name"
            // give Date with the false suffix, then the separator, Name and the suffix for
            // SortAsc2.
            if (filter.Sort1 != null && filter.Sort1 != filter.Sort2)
                ret += filter.Sort2 == null ? "" : QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(993018747 >> 4 ^ 61891157) + filter.Sort2 + (filter.SortAsc2 ? QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632302915) : QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-777899477 ^ -777956253));
            return ret;
        }
    }
}
