/*
 * Static helpers that run database commands and queries through the shared Connection inherited
 * from the SQL helper base class. The query text, column names and parameter names all come from
 * StringDecoder.Decode called with computed integer arguments. Which statements run, and how the
 * SQL is assembled, depends on AppSettings.CurrentSoftware. The two archive methods follow the
 * same pattern: read every matching row into a list, close the reader, fetch starting sequence
 * numbers, then insert one row per record. The amount and balance readers return 0 when the query
 * yields no row or an empty value.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using Session.State;
using StringDecoder = ResourceTable.StringDecoder;
using DatabaseHelper = TalveBex.Common.SqlHelper;

namespace Ledger.Reports {
    /// <summary>
    /// Every member is static and uses the Connection and the ExecuteNonQuery and ExecuteScalar
    /// helpers of the base class, so every call shares one connection and its state.
    /// </summary>
    class LedgerReports : TalveBex.Common.SqlHelper {
        /// <summary>
        /// Builds a code from a decoded prefix chosen by kind, followed by number formatted with a
        /// decoded format string.
        /// </summary>
        public static string BuildCode(int kind, int number) {
            // Starting from an empty string means any kind outside 1 to 24 matches no case, so
            // kind 0 or 25 yields only the formatted number with no prefix.
            string code = "";
            switch (kind) {
                case 1: code = StringDecoder.Decode(unchecked(-820605490 + 52762145) ^ -767914955); break;
                case 2: code = StringDecoder.Decode(~1677262240 ^ -1677315459); break;
                case 3: code = StringDecoder.Decode(-1721117002 ^ -1721173940); break;
                case 4: code = StringDecoder.Decode(95321209 ^ 95293461); break;
                case 5: code = StringDecoder.Decode(419068403 ^ 419125217); break;
                case 6: code = StringDecoder.Decode(~2030426399 ^ -2030416406); break;
                case 7: code = StringDecoder.Decode(691982212 ^ 691971026); break;
                case 8: code = StringDecoder.Decode(-1205745275 ^ -1205803185); break;
                case 9: code = StringDecoder.Decode(1153059647 << 4 ^ 1269144970); break;
                case 10: code = StringDecoder.Decode(-824886895 ^ 1282152965 ^ -2101867074); break;
                case 11: code = StringDecoder.Decode(unchecked(1709905429 + 1494996705) ^ -1090092874); break;
                case 12: code = StringDecoder.Decode(1208928476 ^ 1209006278); break;
                case 13: code = StringDecoder.Decode(-35609845 ^ 1153482975 ^ -1188998242); break;
                case 14: code = StringDecoder.Decode(894429186 >> 2 ^ 223581738); break;
                case 15: code = StringDecoder.Decode(-488207197 ^ -488135983); break;
                case 16: code = StringDecoder.Decode(1618860084 ^ 1618850508); break;
                case 17: code = StringDecoder.Decode(-824886895 ^ 1282152965 ^ -2101795772); break;
                case 18: code = StringDecoder.Decode(638436014 ^ 638381372); break;
                case 19: code = StringDecoder.Decode(-1194794774 >> 4 ^ -74603524); break;
                case 20: code = StringDecoder.Decode(-1721117002 ^ -1721173636); break;
                case 21: code = StringDecoder.Decode(-1249048347 ^ -1249038627); break;
                case 22: code = StringDecoder.Decode(840431491 >> 6 ^ 13201748); break;
                case 23: code = StringDecoder.Decode(-323517127 ^ -1431748405 ^ 1176429490); break;
                case 24: code = StringDecoder.Decode(unchecked(1025946125 - -249567071) ^ 1275585670); break;
            }
            // The format string is decoded on each call and passed to int.ToString, so the width
            // and padding of the numeric part come from that decoded text.
            code += number.ToString(StringDecoder.Decode(-450765353 ^ -450872621));
            return code;
        }
        /// <summary>
        /// Returns a fixed boolean for each kind from 1 to 24; it is kept beside BuildCode, which
        /// uses the same kind numbers.
        /// </summary>
        public static bool GetCodeFlag(int kind) {
            // Starting at true means any kind outside 1 to 24, such as 0 or 25, returns true.
            bool flag = true;
            switch (kind) {
                case 1: flag = true; break;
                case 2: flag = false; break;
                case 3: flag = true; break;
                case 4: flag = true; break;
                case 5: flag = false; break;
                case 6: flag = false; break;
                case 7: flag = true; break;
                case 8: flag = false; break;
                case 9: flag = true; break;
                case 10: flag = false; break;
                case 11: flag = true; break;
                case 12: flag = false; break;
                case 13: flag = true; break;
                case 14: flag = false; break;
                case 15: flag = false; break;
                case 16: flag = true; break;
                case 17: flag = true; break;
                case 18: flag = false; break;
                case 19: flag = false; break;
                case 20: flag = true; break;
                case 21: flag = false; break;
                case 22: flag = true; break;
                case 23: flag = false; break;
                case 24: flag = true; break;
            }
            return flag;
        }
        /// <summary>
        /// Runs a series of decoded non-query statements; the first two always run, and the rest
        /// depend on which software is active.
        /// </summary>
        public static void RunStartupCommands() {
            ExecuteNonQuery(StringDecoder.Decode(-35609845 ^ 1153482975 ^ -1188985662));
            ExecuteNonQuery(StringDecoder.Decode(-207855590 ^ -207780006));
            // Skipped only for Coin.
            if (AppSettings.CurrentSoftware != ValdaLor.Classes.Constants.Softwares.Coin) {
                ExecuteNonQuery(StringDecoder.Decode(unchecked(-1844673610 + -740029663) ^ 1710320037));
            }
            // Skipped for both Bourse and Coin, so those two only get the statements above.
            if (AppSettings.CurrentSoftware != ValdaLor.Classes.Constants.Softwares.Bourse && AppSettings.CurrentSoftware != ValdaLor.Classes.Constants.Softwares.Coin) {
                ExecuteNonQuery(StringDecoder.Decode(~-1572540752 ^ 1572533997));
                ExecuteNonQuery(StringDecoder.Decode(1119574771 ^ -1822633460 ^ -773427407));
                ExecuteNonQuery(StringDecoder.Decode(~1677262240 ^ -1677268385));
                ExecuteNonQuery(StringDecoder.Decode(unchecked(-820605490 + 52762145) ^ -767931453));
                ExecuteNonQuery(StringDecoder.Decode(-2140979015 ^ -2141017895));
            }
            // Only AS gets this last statement, which runs after all the shared ones.
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                ExecuteNonQuery(StringDecoder.Decode(1391351541 ^ 1391443557));
            }
        }
        /// <summary>
        /// Reads one value from the first row of a decoded query and returns 0 when there is no row
        /// or the value is empty.
        /// </summary>
        public static double GetBalance() {
            string sql = StringDecoder.Decode(unchecked(208808488 + -1187002507) ^ -978314975);
            // AS replaces the whole query rather than appending to it.
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                sql = StringDecoder.Decode(-1087936688 ^ -1087992260);
            }
            double balance = 0;
            OleDbDataReader reader = new OleDbCommand(sql, Connection).ExecuteReader();
            // Only the first row is read; any further rows are ignored.
            if (reader.HasRows) {
                reader.Read();
                // An empty value, which is how a database null prints through ToString, leaves
                // balance at 0 so double.Parse never sees an empty string; double.Parse uses the
                // current culture's number format.
                if (reader[StringDecoder.Decode(1917088383 ^ 1917161487)].ToString() != "") {
                    balance = double.Parse(reader[StringDecoder.Decode(663566561 ^ 663542417)].ToString());
                }
            }
            // The reader is closed before returning so later commands on the shared Connection can
            // run; OleDb refuses a new command while a reader is still open on the connection.
            reader.Close();
            return balance;
        }
        /// <summary>
        /// Runs up to nine parameterized statements, each given the same date, with the set chosen
        /// by the current software.
        /// </summary>
        public static void SaveClosingDate(DateTime date) {
            // The first two statements run for every software; the later groups use the same
            // exclusions as RunStartupCommands.
            OleDbCommand command1 = new OleDbCommand(StringDecoder.Decode(unchecked(1365083000 - -1189207013) ^ -1740721417), Connection);
            // OleDb binds parameters by position, not by name, so each command's AddWithValue
            // calls must stay in the order of its placeholders.
            command1.Parameters.AddWithValue(StringDecoder.Decode(-65964305 << 5 ^ -2110802746), date);
            command1.ExecuteNonQuery();
            OleDbCommand command2 = new OleDbCommand(StringDecoder.Decode(-554021601 ^ -553934051), Connection);
            command2.Parameters.AddWithValue(StringDecoder.Decode(-125250193 << 3 ^ -1001930146), date);
            command2.ExecuteNonQuery();
            if (AppSettings.CurrentSoftware != ValdaLor.Classes.Constants.Softwares.Coin) {
                OleDbCommand command3 = new OleDbCommand(StringDecoder.Decode(1589814297 ^ 1589856883), Connection);
                command3.Parameters.AddWithValue(StringDecoder.Decode(-194793891 ^ -194852997), date);
                command3.ExecuteNonQuery();
            }
            if (AppSettings.CurrentSoftware != ValdaLor.Classes.Constants.Softwares.Bourse && AppSettings.CurrentSoftware != ValdaLor.Classes.Constants.Softwares.Coin) {
                OleDbCommand command4 = new OleDbCommand(StringDecoder.Decode(663566561 ^ 663541295), Connection);
                command4.Parameters.AddWithValue(StringDecoder.Decode(-1637515646 ^ -1637607516), date);
                command4.ExecuteNonQuery();
                OleDbCommand command5 = new OleDbCommand(StringDecoder.Decode(-168861367 >> 2 ^ -42322056), Connection);
                command5.Parameters.AddWithValue(StringDecoder.Decode(-1113972525 ^ -1113896459), date);
                command5.ExecuteNonQuery();
                OleDbCommand command6 = new OleDbCommand(StringDecoder.Decode(-194793891 ^ -194887217), Connection);
                command6.Parameters.AddWithValue(StringDecoder.Decode(-930041975 ^ -929970513), date);
                command6.ExecuteNonQuery();
                OleDbCommand command7 = new OleDbCommand(StringDecoder.Decode(unchecked(152194387 - 883693512) ^ -731391387), Connection);
                command7.Parameters.AddWithValue(StringDecoder.Decode(unchecked(1365083000 - -1189207013) ^ -1740753285), date);
                command7.ExecuteNonQuery();
                OleDbCommand command8 = new OleDbCommand(StringDecoder.Decode(unchecked(755232700 + -688670155) ^ 66476459), Connection);
                command8.Parameters.AddWithValue(StringDecoder.Decode(-267632947 ^ -1287520654 ^ 1129097625), date);
                command8.ExecuteNonQuery();
            }
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                OleDbCommand command9 = new OleDbCommand(StringDecoder.Decode(627399468 ^ 627354514), Connection);
                command9.Parameters.AddWithValue(StringDecoder.Decode(-478606697 ^ -478649423), date);
                command9.ExecuteNonQuery();
            }
        }
        /// <summary>
        /// Copies the rows selected for a date into new credit or debit rows dated the following
        /// day, each with its own running sequence number.
        /// </summary>
        public static void ArchiveDailyRecords(DateTime date) {
            List<LedgerReports.DailyRecord> records = new List<LedgerReports.DailyRecord>();
            OleDbCommand selectCommand = new OleDbCommand(StringDecoder.Decode(unchecked(-1823685604 + 45748547) ^ -1777916859), Connection);
            selectCommand.Parameters.AddWithValue(StringDecoder.Decode(unchecked(2047597494 + -1000870021) ^ 1046651415), date);
            // All rows are read into the records list first, because the inserts below cannot run
            // on the Connection while this reader is open.
            OleDbDataReader reader = selectCommand.ExecuteReader();
            while (reader.Read()) {
                DailyRecord record = new DailyRecord();
                // Each column is parsed from its text form, so an empty or non-numeric value makes
                // int.Parse or double.Parse throw.
                record.AccountId = int.Parse(reader[StringDecoder.Decode(-1886918529 ^ -1887039825)].ToString());
                record.BranchId = int.Parse(reader[StringDecoder.Decode(148468104 ^ 148380466)].ToString());
                record.CustomerId = int.Parse(reader[StringDecoder.Decode(691982212 ^ 692009108)].ToString());
                record.Amount = double.Parse(reader[StringDecoder.Decode(unchecked(-(851405128)) ^ -851353178)].ToString());
                records.Add(record);
            }
            reader.Close();
            // The starting sequence comes from a scalar query; any failure, including a null
            // result that cannot be cast to int, leaves it at 0, so numbering then starts at 1.
            int creditSequence = 0; try { creditSequence = (int)ExecuteScalar(StringDecoder.Decode(37177696 << 2 ^ 148689590)); } catch { }
            int debitSequence = 0; try { debitSequence = (int)ExecuteScalar(StringDecoder.Decode(~1677262240 ^ -1677265627)); } catch { }
            // Example: starting sequences credit 10 and debit 4 with amounts 5, -3 and 0 produce
            // credit 11 with 5, debit 5 with 3, and debit 6 with 0.
            for (int i = 0; i < records.Count; i++) {
                // Only strictly positive amounts are credits; zero goes down the debit path.
                if (records[i].Amount > 0) {
                    creditSequence++;
                    OleDbCommand creditCommand = new OleDbCommand(StringDecoder.Decode(663566561 ^ 663539499), Connection);
                    creditCommand.Parameters.AddWithValue(StringDecoder.Decode(~2030426399 ^ -2030313512), creditSequence);
                    // The new rows are dated one day after the date that selected the source rows.
                    creditCommand.Parameters.AddWithValue(StringDecoder.Decode(-488207197 ^ -488147479), date.AddDays(1));
                    creditCommand.Parameters.AddWithValue(StringDecoder.Decode(-2140979015 ^ -2141019421), records[i].AccountId);
                    creditCommand.Parameters.AddWithValue(StringDecoder.Decode(1834879080 ^ 1835004168), records[i].Amount);
                    // The value bound here is a fixed decoded string, not a field of the record.
                    creditCommand.Parameters.AddWithValue(StringDecoder.Decode(unchecked(-(-1690353396)) ^ 1690388364), StringDecoder.Decode(800353265 ^ 1456707485 ^ 2036729314));
                    creditCommand.Parameters.AddWithValue(StringDecoder.Decode(~1677262240 ^ -1677263885), records[i].CustomerId);
                    creditCommand.Parameters.AddWithValue(StringDecoder.Decode(-1958945129 << 5 ^ 1738193260), records[i].BranchId);
                    creditCommand.ExecuteNonQuery();
                } else {
                    // The two counters advance independently, so credit and debit numbering each
                    // stay contiguous within one call.
                    debitSequence++;
                    OleDbCommand debitCommand = new OleDbCommand(StringDecoder.Decode(-1386309512 ^ -1386257990), Connection);
                    debitCommand.Parameters.AddWithValue(StringDecoder.Decode(-450765353 ^ -450877787), debitSequence);
                    debitCommand.Parameters.AddWithValue(StringDecoder.Decode(-342573944 ^ -342538494), date.AddDays(1));
                    debitCommand.Parameters.AddWithValue(StringDecoder.Decode(-1958945129 << 5 ^ 1738158266), records[i].AccountId);
                    // Negating stores the debit as a positive amount: -3 becomes 3 and 0 stays 0.
                    debitCommand.Parameters.AddWithValue(StringDecoder.Decode(894429186 >> 2 ^ 223478182), records[i].Amount * -1);
                    debitCommand.Parameters.AddWithValue(StringDecoder.Decode(unchecked(317059597 - -773223325) ^ 1090362990), StringDecoder.Decode(-538912426 << 1 ^ -1077916894));
                    debitCommand.Parameters.AddWithValue(StringDecoder.Decode(2119678726 ^ 2119581926), records[i].CustomerId);
                    debitCommand.Parameters.AddWithValue(StringDecoder.Decode(310797584 ^ 310840988), records[i].BranchId);
                    debitCommand.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Same credit and debit split as ArchiveDailyRecords, but it reads only an account id and
        /// an amount per row, and the select text is built from fragments chosen by software.
        /// </summary>
        public static void ArchiveDailyTotals(DateTime date) {
            List<LedgerReports.DailyRecord> records = new List<LedgerReports.DailyRecord>();
            // Fragments are appended in a fixed order: the base text, up to three
            // software-specific parts, then a closing part, so AS receives every fragment.
            string sql = StringDecoder.Decode(791263173 ^ 791170105);
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Finance || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                sql = sql + StringDecoder.Decode(-123297023 ^ -123428211);
            }
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                sql = sql + StringDecoder.Decode(294222915 ^ 294353019);
            }
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                sql = sql + StringDecoder.Decode(1589814297 ^ 1589685615);
            }
            // This closing fragment is appended for every software and is followed by the single
            // date parameter below.
            sql = sql + StringDecoder.Decode(-125250193 << 3 ^ -1002134144);
            OleDbCommand selectCommand = new OleDbCommand(sql, Connection);
            selectCommand.Parameters.AddWithValue(StringDecoder.Decode(877208672 >> 1 ^ 438696726), date);
            OleDbDataReader reader = selectCommand.ExecuteReader();
            while (reader.Read()) {
                DailyRecord record = new DailyRecord();
                // Only AccountId and Amount are filled here; the other record fields keep their
                // defaults.
                record.AccountId = int.Parse(reader[StringDecoder.Decode(512337212 << 2 ^ 2049405472)].ToString());
                record.Amount = double.Parse(reader[StringDecoder.Decode(894429186 >> 2 ^ 223481118)].ToString());
                records.Add(record);
            }
            reader.Close();
            // Same fallback as in ArchiveDailyRecords: any failure or a null result starts the
            // counter at 0.
            int creditSequence = 0; try { creditSequence = (int)ExecuteScalar(StringDecoder.Decode(148468104 ^ 148602622)); } catch { }
            int debitSequence = 0; try { debitSequence = (int)ExecuteScalar(StringDecoder.Decode(unchecked(-820605490 + 52762145) ^ -767972315)); } catch { }
            // Example: amounts 7 then -2 with both counters starting at 0 give credit 1 with 7 and
            // debit 1 with 2, both dated date plus one day.
            for (int m = 0; m < records.Count; m++) {
                if (records[m].Amount > 0) {
                    creditSequence++;
                    sql = StringDecoder.Decode(269810889 ^ 269937887);
                    OleDbCommand creditCommand = new OleDbCommand(sql, Connection);
                    creditCommand.Parameters.AddWithValue(StringDecoder.Decode(1041397993 ^ 87402228 ^ 992333725), creditSequence);
                    creditCommand.Parameters.AddWithValue(StringDecoder.Decode(unchecked(-245874988 - 2123178141) ^ 1925905517), records[m].AccountId);
                    creditCommand.Parameters.AddWithValue(StringDecoder.Decode(-1637515646 ^ -1637388520), date.AddDays(1));
                    creditCommand.Parameters.AddWithValue(StringDecoder.Decode(1391351541 ^ 1391216461), records[m].Amount);
                    // As in ArchiveDailyRecords, the last value is a fixed decoded string rather
                    // than record data.
                    creditCommand.Parameters.AddWithValue(StringDecoder.Decode(1153059647 << 4 ^ 1269211688), StringDecoder.Decode(512337212 << 2 ^ 2049404286));
                    creditCommand.ExecuteNonQuery();
                } else {
                    debitSequence++;
                    sql = StringDecoder.Decode(2097299576 ^ 2097172878);
                    OleDbCommand debitCommand = new OleDbCommand(sql, Connection);
                    debitCommand.Parameters.AddWithValue(StringDecoder.Decode(241435350 << 2 ^ 965875812), debitSequence);
                    debitCommand.Parameters.AddWithValue(StringDecoder.Decode(1629455947 ^ 1629381649), records[m].AccountId);
                    debitCommand.Parameters.AddWithValue(StringDecoder.Decode(-1870352133 ^ -1870224471), date.AddDays(1));
                    // The amount is negated, so the debit row holds a non-negative value.
                    debitCommand.Parameters.AddWithValue(StringDecoder.Decode(1917088383 ^ 1917214995), records[m].Amount * -1);
                    debitCommand.Parameters.AddWithValue(StringDecoder.Decode(-554021601 ^ -554148201), StringDecoder.Decode(unchecked(2047597494 + -1000870021) ^ 1046622911));
                    debitCommand.ExecuteNonQuery();
                }
            }
        }
        /// <summary>
        /// Builds a query by appending software-specific fragments, ends it with a filter and the
        /// id, then returns the value from the first row or 0.
        /// </summary>
        public static double GetAmount(int id) {
            string filter = StringDecoder.Decode(unchecked(495458730 + -794329219) ^ -298926187);
            // An id of -1 switches to the second decoded filter and replaces the id with 0, so the
            // query ends in that filter followed by 0.
            if (id == -1) {
                filter = StringDecoder.Decode(702210279 ^ 702253945);
                id = 0;
            }
            double amount = 0;
            string sql = StringDecoder.Decode(~-833993323 ^ 834120136);
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Check || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                sql = sql + StringDecoder.Decode(unchecked(-2095057594 - -1590118812) ^ -505075222);
            }
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Accounting || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AccountingPlus || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Finance || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Loan || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                sql = sql + StringDecoder.Decode(-1450847092 ^ -1450717524);
            }
            // This fragment depends on both the software and which filter was chosen, by comparing
            // the filter text with a decoded value.
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.Loan || AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                if (filter == StringDecoder.Decode(unchecked(-1727886649 + 447214954) ^ -1280596349)) {
                    sql = sql + StringDecoder.Decode(unchecked(-(595879158)) ^ -596001996);
                }
            }
            if (AppSettings.CurrentSoftware == ValdaLor.Classes.Constants.Softwares.AS) {
                sql = sql + StringDecoder.Decode(1614355623 ^ 1614495347);
            }
            // The filter and the id are concatenated straight into the SQL text instead of being
            // bound as parameters, so the id appears as its decimal digits.
            sql = sql + StringDecoder.Decode(95321209 ^ 95180921) + filter + id.ToString();
            OleDbDataReader reader = new OleDbCommand(sql, Connection).ExecuteReader();
            if (reader.HasRows) {
                reader.Read();
                // An empty value leaves amount at 0, matching GetBalance.
                if (reader[StringDecoder.Decode(unchecked(-245874988 - 2123178141) ^ 1925887383)].ToString() != "") {
                    amount = double.Parse(reader[StringDecoder.Decode(-35609845 ^ 1153482975 ^ -1188968332)].ToString());
                }
            }
            reader.Close();
            return amount;
        }
        /// <summary>
        /// Value type used to hold one row between reading and inserting; adding it to a list
        /// stores a copy.
        /// </summary>
        private struct DailyRecord {
            public int AccountId;
            public int BranchId;
            public int CustomerId;
            public double Amount;
            public int Sequence;
            public double Balance;
            public int Term;
            public double Fee;
            public int Period;
            public double Rate;
        }
    }
}
