/*
 * Runs the database side of a period close through the inherited OleDb Connection: it deletes and
 * clears working data, re-inserts per-account amounts dated the following day, and reads totals
 * and balances. Two small switch helpers map a type code from 1 to 24 to a text prefix and to a
 * true/false side flag. Every method is static and the class has no fields, so the only shared
 * state is the Connection and the edition value TalveBex.ProductInfo.vsgpPOodvh, which decides
 * which statements each method builds or runs. The carry-forward methods read all source rows
 * first and only then write, splitting rows by the sign of their amount into two separately
 * numbered insert statements.
 */
using System;

namespace TalveBex.Dafater
{
    /// <summary>
    /// Connection, ExecuteNonQuery and ExecuteScalar are used unqualified from static methods, so
    /// they come from the base helper. Every OleDbCommand here binds to that one connection, which
    /// must already be open, because ExecuteReader and ExecuteNonQuery on an OleDbCommand do not
    /// open it.
    /// </summary>
    internal class PeriodClosing : TalveBex.Common.SqlHelper
    {
        /// <summary>
        /// One row buffered by the carry-forward methods. CarryForwardBalances fills AccountId,
        /// ParentId, KindId and Amount, and CarryForwardAccounts fills only AccountId and Amount.
        /// Every other field keeps its default of zero from default(BalanceRow).
        /// </summary>
        struct BalanceRow
        {
            public int AccountId;
            public int ParentId;
            public int KindId;
            public double Amount;
            public int SecondId;
            public double SecondAmount;
            public int ThirdId;
            public double ThirdAmount;
            public int FourthId;
            public double FourthAmount;

        }

        /// <summary>
        /// Builds a code from a prefix chosen by type, followed by number formatted with a fixed
        /// format string. A type outside 1 to 24 leaves the prefix empty. IsDebitSide switches on
        /// the same 1 to 24 codes, so a code added to only one of the two switches falls back to
        /// the default in the other.
        /// </summary>
        public static string FormatCode(int type, int number)
        {
            string result = "";
            switch (type)
            {
                case 1:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1312398776)) ^ -1312342754);
                    break;
                case 2:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875118422);
                    break;
                case 3:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26355884);
                    break;
                case 4:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590778886);
                    break;
                case 5:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450207499);
                    break;
                case 6:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666351919);
                    break;
                case 7:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307434249);
                    break;
                case 8:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1178129529 ^ 719633607 ^ 1826383822);
                    break;
                case 9:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 170128696);
                    break;
                case 10:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948476210);
                    break;
                case 11:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1915102089 ^ -1915104417);
                    break;
                case 12:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-846120889 >> 5 ^ -26442174);
                    break;
                case 13:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693327352);
                    break;
                case 14:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1812476915 ^ -1812479179);
                    break;
                case 15:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-226477188 << 6 ^ -1609641840);
                    break;
                case 16:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1046345579 ^ 1046345770);
                    break;
                case 17:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1275744235 - 1203576093) ^ 72170870);
                    break;
                case 18:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960989012);
                    break;
                case 19:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088673870);
                    break;
                case 20:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-758537276 ^ -758580094);
                    break;
                case 21:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(2108210135 - 993256913) ^ 1114954142);
                    break;
                case 22:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1303784569 ^ -1303782185);
                    break;
                case 23:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436073994);
                    break;
                case 24:
                    result = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253915311);
                    break;
            }
            // Runs for every type, including codes without a prefix, so with type 0 the whole
            // result is just this formatted number.
            result += number.ToString(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549055388));
            return result;
        }

        /// <summary>
        /// The 24 cases split evenly, 12 returning true and 12 returning false. Any code outside 1
        /// to 24, including 0 and negatives, matches no case and keeps the initial true.
        /// </summary>
        public static bool IsDebitSide(int type)
        {
            bool isDebit = true;
            switch (type)
            {
                case 1:
                    isDebit = true;
                    break;
                case 2:
                    isDebit = false;
                    break;
                case 3:
                    isDebit = true;
                    break;
                case 4:
                    isDebit = true;
                    break;
                case 5:
                    isDebit = false;
                    break;
                case 6:
                    isDebit = false;
                    break;
                case 7:
                    isDebit = true;
                    break;
                case 8:
                    isDebit = false;
                    break;
                case 9:
                    isDebit = true;
                    break;
                case 10:
                    isDebit = false;
                    break;
                case 11:
                    isDebit = true;
                    break;
                case 12:
                    isDebit = false;
                    break;
                case 13:
                    isDebit = true;
                    break;
                case 14:
                    isDebit = false;
                    break;
                case 15:
                    isDebit = false;
                    break;
                case 16:
                    isDebit = true;
                    break;
                case 17:
                    isDebit = true;
                    break;
                case 18:
                    isDebit = false;
                    break;
                case 19:
                    isDebit = false;
                    break;
                case 20:
                    isDebit = true;
                    break;
                case 21:
                    isDebit = false;
                    break;
                case 22:
                    isDebit = true;
                    break;
                case 23:
                    isDebit = false;
                    break;
                case 24:
                    isDebit = true;
                    break;
            }
            return isDebit;
        }

        /// <summary>
        /// Clears working tables through ExecuteNonQuery. The set of tables depends on the edition,
        /// using the same conditions as in DeleteFromDate.
        /// </summary>
        public static void ClearTables()
        {
            // The first two statements run for every edition. Coin runs only these two, and Bourse
            // runs three. Any other edition runs eight, and AS runs a ninth as well. Each call
            // executes on its own, so an exception partway through stops the rest while leaving
            // the earlier statements already executed.
            ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549055406));
            ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824377544));
            if (TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Coin)
            {
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491371495));
            }
            if (TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Bourse && TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Coin)
            {
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549055282));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-253919207 ^ -253782213));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483796712));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320591423));
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415387059));
            }
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
            {
                ExecuteNonQuery(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(980341013 ^ 980207345));
            }
        }

        public static double GetTotal()
        {
            // The AS edition replaces this query rather than appending to it, so only one of the
            // two texts is ever executed.
            string query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(2065779766)) ^ -2065912870);
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
            {
                query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517111646);
            }
            // Only the first row is read. The reader is closed before returning because a
            // connection serving an open OleDbDataReader cannot run other commands.
            System.Data.OleDb.OleDbDataReader reader = new System.Data.OleDb.OleDbCommand(query, Connection).ExecuteReader();
            double total = 0;
            if (reader.HasRows)
            {
                reader.Read();
                // A database null turns into an empty string through ToString, so a null result
                // gives 0 instead of a parse failure. No rows at all also leaves total at 0. A
                // non-empty value is parsed with double.Parse under the current culture.
                if (reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -872162913)].ToString() != "")
                {
                    total = double.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1693323376)) ^ 1693188532)].ToString());
                }
            }
            reader.Close();
            return total;
        }

        /// <summary>
        /// Runs one command per statement in a fixed order, each with date as its only value. The
        /// edition gating matches ClearTables, so Coin runs two commands, Bourse three, other
        /// editions eight, and AS nine. An exception from any command stops the ones after it, and
        /// the earlier ones have already executed.
        /// </summary>
        public static void DeleteFromDate(DateTime date)
        {
            // OleDb binds parameters by position, not by name, so the single date value only has
            // to line up with the statement's one marker.
            System.Data.OleDb.OleDbCommand firstCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(408332891 >> 2 ^ 102217320), Connection);
            firstCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1375875704 ^ 1375971842), date);
            firstCommand.ExecuteNonQuery();
            System.Data.OleDb.OleDbCommand secondCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(428726138 >> 2 ^ 107047048), Connection);
            secondCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1088587136 ^ 1088626170), date);
            secondCommand.ExecuteNonQuery();
            if (TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Coin)
            {
                System.Data.OleDb.OleDbCommand thirdCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(170044174 ^ 169916080), Connection);
                thirdCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1435525781 ^ -1435630319), date);
                thirdCommand.ExecuteNonQuery();
            }
            if (TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Bourse && TalveBex.ProductInfo.vsgpPOodvh != ValdaLor.Classes.Constants.Softwares.Coin)
            {
                System.Data.OleDb.OleDbCommand fourthCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(948062718 ^ 947935196), Connection);
                fourthCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632476527), date);
                fourthCommand.ExecuteNonQuery();
                System.Data.OleDb.OleDbCommand fifthCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1800961704 >> 3 ^ -224989611), Connection);
                fifthCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351554755), date);
                fifthCommand.ExecuteNonQuery();
                System.Data.OleDb.OleDbCommand sixthCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1549181892 ^ 1549057314), Connection);
                sixthCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 354957199), date);
                sixthCommand.ExecuteNonQuery();
                System.Data.OleDb.OleDbCommand seventhCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994882055), Connection);
                seventhCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1279388893 + 1142834247) ^ -1872647842), date);
                seventhCommand.ExecuteNonQuery();
                System.Data.OleDb.OleDbCommand eighthCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(491565248 ^ 491695982), Connection);
                eighthCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1459781741 ^ -1459820567), date);
                eighthCommand.ExecuteNonQuery();
            }
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
            {
                System.Data.OleDb.OleDbCommand ninthCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1517244830)) ^ 1517121932), Connection);
                ninthCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59123957), date);
                ninthCommand.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Copies each row returned for DateWork into a new record dated DateWork plus one day.
        /// Rows with a positive Amount are numbered in the creditNumber series, and all others go
        /// to the debitNumber series with the sign flipped. For example, with start values 10 and 4
        /// and amounts 250, -80, 0 and 40, the rows become credit 11 (250), debit 5 (80), debit 6
        /// (0) and credit 12 (40).
        /// </summary>
        public static void CarryForwardBalances(DateTime DateWork)
        {
            System.Collections.Generic.List<BalanceRow> rows = new System.Collections.Generic.List<BalanceRow>();
            System.Data.OleDb.OleDbCommand selectCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(960989332 ^ 960866554), Connection);
            selectCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(270083595 ^ 270057073), DateWork);
            System.Data.OleDb.OleDbDataReader reader = selectCommand.ExecuteReader();
            // All rows are buffered before any insert, because the connection stays busy serving
            // this reader until it is closed and cannot run the inserts meanwhile.
            while (reader.Read())
            {
                BalanceRow row = default(BalanceRow);
                // Each column comes back as an object and is parsed from its string form. A
                // database null becomes an empty string, which makes int.Parse or double.Parse
                // throw and ends the method before any insert runs.
                row.AccountId = int.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(247937210 ^ 247803550)].ToString());
                row.ParentId = int.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1745344209 ^ 1745243359)].ToString());
                row.KindId = int.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167881496)].ToString());
                row.Amount = double.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2058712238 ^ -2058834656)].ToString());
                rows.Add(row);
            }
            reader.Close();
            // The start value comes from ExecuteScalar. Any exception there is swallowed, and the
            // count then starts from 0.
            int creditNumber = 0;
            try
            {
                // The (int) cast unboxes the scalar, so a null, a DBNull, or a number boxed as
                // long or decimal throws here and lands in the catch.
                creditNumber = (int)ExecuteScalar(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061650510));
            }
            catch { }
            // Kept separately from creditNumber and read from its own scalar query, so the two
            // series can start from different values.
            int debitNumber = 0;
            try
            {
                debitNumber = (int)ExecuteScalar(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1408756045 + -752578939) ^ 2133754870));
            }
            catch { }
            for (int index = 0; index < rows.Count; index++)
            {
                // Zero is not greater than zero, so a zero amount takes the else branch and is
                // written through the second statement.
                if (rows[index].Amount > 0)
                {
                    // Incremented before use, so the first new record takes the start value plus
                    // one, and a start of 0 gives 1.
                    creditNumber++;
                    // OleDb binds these seven values by position, so the order of the AddWithValue
                    // calls must match the order of the markers in the statement text.
                    System.Data.OleDb.OleDbCommand insertCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065753548), Connection);
                    insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2077970548 ^ -1550610043 ^ -666179203), creditNumber);
                    // AddDays(1) keeps the time of day from DateWork and moves only the date
                    // forward.
                    insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(275406766 ^ 275281712), DateWork.AddDays(1));
                    insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415386537), rows[index].AccountId);
                    insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1161954368 + -1381905580) ^ -220076256), rows[index].Amount);
                    // This value is a fixed string, the same for every positive row. The else
                    // branch passes its own fixed string in the same fifth position.
                    insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1994744645 ^ 1994869641), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1895174612 >> 5 ^ -59086957));
                    insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1061529284 ^ 1061654468), rows[index].KindId);
                    insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-872298405 ^ -872394053), rows[index].ParentId);
                    insertCommand.ExecuteNonQuery();
                }
                else
                {
                    debitNumber++;
                    System.Data.OleDb.OleDbCommand negativeCommand = new System.Data.OleDb.OleDbCommand(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1968068309 ^ 1967947715), Connection);
                    negativeCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948616336), debitNumber);
                    negativeCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1491505953 ^ -1491384831), DateWork.AddDays(1));
                    negativeCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1150421054 ^ -1150294420), rows[index].AccountId);
                    // Negated so the stored amount is not negative: an amount of -80 is written as
                    // 80.
                    negativeCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-200805825 ^ 200943418), rows[index].Amount * -1);
                    negativeCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1590776606 ^ 1590917126), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1367278326 ^ -1367157272));
                    negativeCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-948475466 ^ -948616574), rows[index].KindId);
                    negativeCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(812739800 ^ -1284414056 ^ -2097048672), rows[index].ParentId);
                    negativeCommand.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Follows the read-then-write pattern of CarryForwardBalances, but the select is assembled
        /// from edition-dependent pieces. Only AccountId and Amount are read, and each insert binds
        /// five values in an order of its own.
        /// </summary>
        public static void CarryForwardAccounts(DateTime DateWork)
        {
            System.Collections.Generic.List<BalanceRow> rows = new System.Collections.Generic.List<BalanceRow>();
            string query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1861977500 ^ 1861856972);
            // Fragments are appended in a fixed order. AS gets all three optional pieces,
            // Accounting and AccountingPlus get the first two, Finance gets only the first, and
            // every other edition gets none before the closing piece.
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Finance || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Accounting || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AccountingPlus || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
            {
                query += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1967434004 ^ -1967561204);
            }
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Accounting || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AccountingPlus || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
            {
                query += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(2012715298 ^ 2012588718);
            }
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
            {
                query += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(-1852959844)) ^ 1853084846);
            }
            query += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1320466367 ^ -1320585715);
            System.Data.OleDb.OleDbCommand selectCommand = new System.Data.OleDb.OleDbCommand(query, Connection);
            selectCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1436077993 ^ -1436112852), DateWork);
            System.Data.OleDb.OleDbDataReader reader = selectCommand.ExecuteReader();
            while (reader.Read())
            {
                // ParentId and KindId keep their default 0 here, and the inserts below do not pass
                // them.
                BalanceRow row = default(BalanceRow);
                row.AccountId = int.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596715230)].ToString());
                row.Amount = double.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-351655097 ^ -351793867)].ToString());
                rows.Add(row);
            }
            reader.Close();
            // The start numbers follow the same rule as in CarryForwardBalances: a scalar that
            // throws or is not a boxed int leaves 0.
            int creditNumber = 0;
            try
            {
                creditNumber = (int)ExecuteScalar(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1437605499 ^ -1437737138));
            }
            catch { }
            int debitNumber = 0;
            try
            {
                debitNumber = (int)ExecuteScalar(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1635851588 ^ -1635983966));
            }
            catch { }
            for (int index = 0; index < rows.Count; index++)
            {
                if (rows[index].Amount > 0)
                {
                    creditNumber += 1;
                    // query is reused for the insert text. The select built above is no longer
                    // needed once its reader is closed.
                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-1903696146 + -114195696) ^ -2017765740);
                    System.Data.OleDb.OleDbCommand insertCommand = new System.Data.OleDb.OleDbCommand(query, Connection);
                    // The date is bound third here, after AccountId, while in CarryForwardBalances
                    // it is second. With positional binding, each order has to match its own
                    // statement.
                    insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(922751694 ^ 922898970), creditNumber);
                    insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-954350404 ^ -954215150), rows[index].AccountId);
                    insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-527679507 ^ -527532285), DateWork.AddDays(1));
                    insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(1283519245 - -1186934943) ^ -1824365920), rows[index].Amount);
                    insertCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1548764280 ^ -1548879196), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-1450206819 ^ -1450331777));
                    insertCommand.ExecuteNonQuery();
                }
                else
                {
                    debitNumber += 1;
                    query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1168003964 ^ 1167856182);
                    System.Data.OleDb.OleDbCommand negativeCommand = new System.Data.OleDb.OleDbCommand(query, Connection);
                    negativeCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1076683889 ^ -1076799202), debitNumber);
                    negativeCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(875061464 ^ 875196790), rows[index].AccountId);
                    negativeCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(345825113)) ^ -345939455), DateWork.AddDays(1));
                    // Negated the same way, so -80 is stored as 80 and a zero amount is written as
                    // zero.
                    negativeCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(632507157 ^ 632359381), rows[index].Amount * -1);
                    negativeCommand.Parameters.AddWithValue(Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-2065875670 ^ -2065727498), Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(483668412 ^ 483793246));
                    negativeCommand.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Reads one number from the first row of a query built as plain text. id is appended
        /// directly rather than bound as a parameter. Because id is an int, only digits and a
        /// possible minus sign reach the SQL.
        /// </summary>
        public static double GetBalance(int id)
        {
            string condition = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(667024832 ^ 854086197 ^ 355006851);
            // An id of -1 selects the alternative condition and is replaced by 0, so the text ends
            // with that condition followed by 0. Any other id, negative or not, keeps the default
            // condition and is appended as it is; for example, 42 gives the default condition
            // followed by 42.
            if (id == -1)
            {
                condition = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~1494061677 ^ -1493960864);
                id = 0;
            }
            double balance = 0;
            string query = Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1307431465 ^ 1307545823);
            // Pieces are appended in this order. Accounting, AccountingPlus and AS get both of the
            // first two, Check gets only the first, and Finance and Loan get only the second. AS
            // also gets the last optional piece.
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Accounting || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AccountingPlus || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Check || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
            {
                query += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415374427);
            }
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Accounting || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AccountingPlus || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Finance || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Loan || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
            {
                query += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1933921780 << 4 ^ 878089780);
            }
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.Loan || TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
            {
                // This test compares against the condition text chosen above, so for Loan and AS
                // the id == -1 check feeds into this piece as well as into the final condition.
                if (condition == Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(-415259143 ^ -415304817))
                {
                    query += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1330167568 >> 3 ^ 166418544);
                }
            }
            if (TalveBex.ProductInfo.vsgpPOodvh == ValdaLor.Classes.Constants.Softwares.AS)
            {
                query += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(~-1070040343 ^ 1069930302);
            }
            // The closing piece, the condition text and the id digits are concatenated with no
            // separator added here, so any spacing between them must already be inside these
            // strings.
            query += Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(1345605820 >> 5 ^ 42201553) + condition + id.ToString();
            System.Data.OleDb.OleDbDataReader reader = new System.Data.OleDb.OleDbCommand(query, Connection).ExecuteReader();
            // Same read rule as GetTotal: no rows or a database null gives 0. Otherwise the first
            // row's value is parsed with double.Parse under the current culture.
            if (reader.HasRows)
            {
                reader.Read();
                if (reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(187141105 ^ 619649569 ^ 801721124)].ToString() != "")
                {
                    balance = double.Parse(reader[Ygl0dgvIcbWMIV4FBHa7.QvZmKdvIJ02ry6qZxgIB.rZjvg2FBcFa(unchecked(-(1596581626)) ^ -1596472334)].ToString());
                }
            }
            reader.Close();
            return balance;
        }
    }
}
