/*
 * Upgrades an OLE DB database in place, with each step gated by a version read from the database
 * over the shared SqlHelper connection. Each migration reads the current version with a scalar
 * query, keeps a fallback when that query fails, and makes no changes unless IsVersionLower
 * reports it older than the step's target. MigrateSettings reads three settings rows, rebuilds
 * them into five records, inserts them only if a count query returns zero, then copies five files
 * inside the data folder. MigrateAccessForms creates the access-form table when probing it throws,
 * and CopyAccessRights maps the stored access rows to known forms and inserts them with new ids.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace TalveBex.Upgrade
{
    partial class DatabaseUpgrades : TalveBex.Common.SqlHelper
    {
        static void MigrateSettings()
        {
            // Fallback version, used when the version query throws or returns null.
            string version = Protection.StringTable.Get(-1681968941 ^ -1682088707);

            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(Protection.StringTable.Get(667024832 ^ 854086197 ^ 355189685), TalveBex.Common.SqlHelper.Connection);
            // A null scalar makes ToString throw, and the empty catch then leaves the fallback
            // version in place.
            try
            {
                version = command.ExecuteScalar().ToString();
            }
            catch { }
            if (TalveBex.Common.SqlHelper.IsVersionLower(version, Protection.StringTable.Get(unchecked(-1894780959 + 349886058) ^ -1545032799)))
            {
                char[] separator = new char[] { '#' };

                command = new System.Data.OleDb.OleDbCommand(Protection.StringTable.Get(176979950 >> 5 ^ 5639687), TalveBex.Common.SqlHelper.Connection);
                // The reader advances three times without checking Read's result, so the three
                // values come from the first three rows in order; if there are fewer rows, reading
                // a column throws and nothing is caught here.
                System.Data.OleDb.OleDbDataReader reader = command.ExecuteReader();
                reader.Read();
                string firstValue = reader[Protection.StringTable.Get(unchecked(-209348555 + -1914442192) ^ -2123853869)].ToString();
                reader.Read();
                // Indexes 7, 42 and 43 are read below, so this split must yield at least 44
                // entries.
                string[] options = reader[Protection.StringTable.Get(unchecked(1546810757 + 1155095977) ^ -1593124200)].ToString().Split(separator);

                bool option7 = options[7] == Protection.StringTable.Get(312821437 ^ 312826575);
                bool option42 = options[42] == Protection.StringTable.Get(1462897363 ^ 1462900385);
                bool option43 = options[43] == Protection.StringTable.Get(~104558742 ^ -104557797);
                reader.Read();
                // rows[0] must parse as an int, and rows[1] through rows[8] are used later, so at
                // least nine entries are required.
                string[] rows = reader[Protection.StringTable.Get(~-1070040343 ^ 1069976736)].ToString().Split(ValdaLor.Code.Utils.SepRows, StringSplitOptions.None);
                int firstRow = int.Parse(rows[0]);

                // The reader is closed before later commands run on the same shared connection.
                reader.Close();

                string fieldSeparator = Protection.StringTable.Get(346546972 ^ 346522094);
                string rowSeparator = Protection.StringTable.Get(unchecked(1926140698 + -1047873306) ^ 878251532);
                // The first three records share option7, firstRow, option43, option42 and
                // firstValue. The first two take the odd entries rows[1], rows[3], rows[5] and
                // rows[7]. The third takes the even entries 2, 4, 6 and 8. The second and third
                // formats get rowSeparator as their first argument so each record is joined to the
                // one before it.
                string values = string.Format(Protection.StringTable.Get(unchecked(-1903696146 + -114195696) ^ -2017916158), option7, fieldSeparator, firstRow,
                fieldSeparator, rows[1], fieldSeparator, rows[3], fieldSeparator, rows[5], fieldSeparator, rows[7], fieldSeparator, option43, fieldSeparator, option42, fieldSeparator, firstValue);
                values += string.Format(Protection.StringTable.Get(541223761 ^ 541066745), rowSeparator, option7, fieldSeparator, firstRow,
                fieldSeparator, rows[1], fieldSeparator, rows[3], fieldSeparator, rows[5], fieldSeparator, rows[7], fieldSeparator, option43, fieldSeparator, option42, fieldSeparator, firstValue);
                values += string.Format(Protection.StringTable.Get(~-200805825 ^ 200958824), rowSeparator, option7, fieldSeparator, firstRow,
                fieldSeparator, rows[2], fieldSeparator, rows[4], fieldSeparator, rows[6], fieldSeparator, rows[8], fieldSeparator, option43, fieldSeparator, option42, fieldSeparator, firstValue);
                // The fourth and fifth records are fixed values. The four extra fieldSeparators in
                // a row leave four empty fields between the second and third values.
                values = values
                + rowSeparator
                + Protection.StringTable.Get(-(1312398776) ^ -1312551584) + fieldSeparator
                + Protection.StringTable.Get(2077970548 ^ -1550610043 ^ -666313341) + fieldSeparator
                + fieldSeparator + fieldSeparator + fieldSeparator + fieldSeparator
                + Protection.StringTable.Get(-(-1899181560) ^ 1899059920) + fieldSeparator
                + Protection.StringTable.Get(1927249465 ^ 1927090449) + fieldSeparator;
                values = values
                + rowSeparator
                + Protection.StringTable.Get(unchecked(-1239677399 + -1004297193) ^ 2050868584) + fieldSeparator
                + Protection.StringTable.Get(-1884560593 ^ -1884553379) + fieldSeparator
                + fieldSeparator + fieldSeparator + fieldSeparator + fieldSeparator
                + Protection.StringTable.Get(-351655097 ^ -351779729) + fieldSeparator
                + Protection.StringTable.Get(-(345825113) ^ -345944177) + fieldSeparator;

                // Inserting only when the count is zero keeps a repeated run from adding the
                // records twice. The cast requires the scalar to be an Int32, otherwise it throws.
                if ((int)TalveBex.Common.SqlHelper.ExecuteScalar(Protection.StringTable.Get(1804126683 ^ 1804248813)) == 0)
                {
                    // The assembled records are wrapped between a fixed prefix and suffix to form
                    // one statement.
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(Protection.StringTable.Get(~1494061677 ^ -1494220240) + values
                        + Protection.StringTable.Get(483668412 ^ 483803522));
                }

                // The copies overwrite their targets. If one copy throws, the copies after it are
                // skipped and the error is swallowed.
                try
                {
                    File.Copy(AppSettings.Paths.DataFolder + Protection.StringTable.Get(1345605820 >> 5 ^ 42193603),
                    AppSettings.Paths.DataFolder + Protection.StringTable.Get(-1884560593 ^ -1884585643), true);
                    File.Copy(AppSettings.Paths.DataFolder + Protection.StringTable.Get(-2065875670 ^ -2065740436),
                    AppSettings.Paths.DataFolder + Protection.StringTable.Get(~-200805825 ^ 200830802), true);
                    File.Copy(AppSettings.Paths.DataFolder + Protection.StringTable.Get(811457094 >> 6 ^ 12781359),
                    AppSettings.Paths.DataFolder + Protection.StringTable.Get(1994744645 ^ 1994719727), true);
                    File.Copy(AppSettings.Paths.DataFolder + Protection.StringTable.Get(unchecked(1283519245 - -1186934943) ^ -1824369686),
                    AppSettings.Paths.DataFolder + Protection.StringTable.Get(-1635851588 ^ -1635876738), true);
                    File.Copy(AppSettings.Paths.DataFolder + Protection.StringTable.Get(247937210 ^ 247810300),
                    AppSettings.Paths.DataFolder + Protection.StringTable.Get(1375875704 ^ 1375883426), true);
                }
                catch { }
            }
        }

        static void MigrateAccessForms()
        {
            string version = Protection.StringTable.Get(-2065875670 ^ -2065739516);

            System.Data.OleDb.OleDbCommand command = new System.Data.OleDb.OleDbCommand(Protection.StringTable.Get(unchecked(1185986605 + -1007712080) ^ 178400413), TalveBex.Common.SqlHelper.Connection);
            try
            {
                version = command.ExecuteScalar().ToString();
            }
            catch { }
            // Returns early when the version is already at or above the target.
            if (!TalveBex.Common.SqlHelper.IsVersionLower(version, Protection.StringTable.Get(483668412 ^ 483803616))) return;

            bool tableMissing = false;
            // Probe query: any exception, whatever its cause, is taken to mean the table does not
            // exist.
            command = new System.Data.OleDb.OleDbCommand(Protection.StringTable.Get(-2098359381 ^ -2098207807), TalveBex.Common.SqlHelper.Connection);
            try
            {
                command.ExecuteScalar();
            }
            catch { tableMissing = true; }
            if (tableMissing)
            {
                UpgradeCore.UpgradeBase.CreateTable(UpgradeCore.UpgradeBase.DatabaseTable.FormAccess, false);
                // The statement before CopyAccessRights, the copy itself and the statement after
                // it run in this fixed order, and only when the table was just created.
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Protection.StringTable.Get(1168003964 ^ 1167860686));
                CopyAccessRights();
                TalveBex.Common.SqlHelper.ExecuteNonQuery(Protection.StringTable.Get(-1915102089 ^ -1914982639));
            }
        }

        static void CopyAccessRights()
        {
            // All rows are buffered and the reader is closed before any insert runs, because the
            // inserts use the same connection.
            List<DatabaseUpgrades.AccessRow> accessRows = new List<DatabaseUpgrades.AccessRow>();
            System.Data.OleDb.OleDbDataReader reader = new System.Data.OleDb.OleDbCommand(Protection.StringTable.Get(-877601422 ^ -877482266),
            TalveBex.Common.SqlHelper.Connection).ExecuteReader();

            while (reader.Read())
            {
                // Id and UserId are parsed from text, so a non-numeric value throws and ends the
                // copy.
                accessRows.Add(new DatabaseUpgrades.AccessRow()
                {
                    Id = int.Parse(reader[Protection.StringTable.Get(~-1046345579 ^ 1046447238)].ToString()),
                    UserId = int.Parse(reader[Protection.StringTable.Get(-1416365556 ^ -1416418030)].ToString()),
                    FormName = reader[Protection.StringTable.Get(-785065101 ^ -784945293)].ToString()
                });
            }
            reader.Close();

            // New ids start at 1 and increase only for rows whose form is found. For example, if
            // only the first and third rows match, they get ids 1 and 2.
            int counter = 0;
            foreach (DatabaseUpgrades.AccessRow accessRow in accessRows)
            {
                int formIndex = FindAccessFormIndex(accessRow.FormName);

                // A negative index means no form matched, and the row is skipped.
                if (formIndex >= 0)
                {
                    ValdaLor.Classes.AccessForm accessForm = ValdaLor.Classes.UserAccess.AccessForms[formIndex];
                    counter++;
                    // Each insert writes the counter, the user id, the matched form's Id and Tag,
                    // and the constant 1.
                    TalveBex.Common.SqlHelper.ExecuteNonQuery(string.Format(Protection.StringTable.Get(~-200805825 ^ 200964564),
                    counter, accessRow.UserId, accessForm.Id, accessForm.Tag, 1));
                }
            }
        }
    }
}
