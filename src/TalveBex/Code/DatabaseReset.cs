using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using TalveBex.Common;

// The steps of DatabaseResetForm's reset levels. The database's structure and first records are those of
// the script that the empty database is made from (db/schema.sql): its CREATE statements are the
// structure, its INSERT statements the first records, and the tables that it gives first records with INSERT INTO
// hold the settings; INSERT OR IGNORE INTO gives a table of data its installer's row, which goes with the data and
// comes back with the first records. Managers are the users other than user 1, events the rows of Log.
namespace TalveBex.Code
{
    internal static class DatabaseStructure
    {
        static readonly Regex Create = new Regex(@"^CREATE\s+(?:TABLE|VIEW)\s+\[?([^\]\s(]+)", RegexOptions.IgnoreCase);
        static readonly Regex Insert = new Regex(@"^INSERT\s+INTO\s+\[?([^\]\s(]+)", RegexOptions.IgnoreCase);
        static readonly Regex FirstRecord = new Regex(@"^INSERT\s+(?:OR\s+IGNORE\s+)?INTO\s+\[?([^\]\s(]+)", RegexOptions.IgnoreCase);
        // What a statement other than CREATE TABLE/VIEW works on: the rows it inserts, the table it drops or alters, the trigger's table.
        static readonly Regex Target = new Regex(@"^(?:INSERT\s+(?:OR\s+IGNORE\s+)?INTO|DROP\s+(?:TABLE|VIEW)|ALTER\s+TABLE|CREATE\s+TRIGGER\s+.*?\s+ON)\s+\[?([^\]\s(]+)", RegexOptions.IgnoreCase);

        /// <summary>
        /// The statements of the script, comment lines left out.
        /// </summary>
        public static List<string> Statements()
        {
            string text = string.Join("\n", File.ReadAllLines(EmptyDatabase.SchemaFile).Where(line => !line.TrimStart().StartsWith("--")));
            List<string> statements = new List<string>();
            string pending = "";
            foreach (string part in text.Split(';'))
            {
                pending = pending.Length == 0 ? part.Trim() : pending + ";" + part;
                // A trigger's body holds statements of its own: it ends at END.
                if (pending.StartsWith("CREATE TRIGGER", StringComparison.OrdinalIgnoreCase) && !Regex.IsMatch(pending, @"\bEND\s*$", RegexOptions.IgnoreCase))
                    continue;
                if (pending.Length > 0)
                    statements.Add(pending.Trim());
                pending = "";
            }
            return statements;
        }

        /// <summary>
        /// The tables (or views) of the open database, by name.
        /// </summary>
        public static List<string> Tables(string type)
        {
            DataTable schema = SqlHelper.Connection.GetSchema("Tables", new string[] { null, null, null, type });
            return schema.Rows.Cast<DataRow>().Select(row => row[2].ToString()).ToList();
        }

        public static HashSet<string> SettingsTables()
        {
            return new HashSet<string>(Statements().Select(s => Insert.Match(s)).Where(m => m.Success).Select(m => m.Groups[1].Value), StringComparer.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Makes the tables and views of the script that the database lacks, with their first records;
        /// what stands already keeps its data.
        /// </summary>
        public static void CreateDBStructure()
        {
            HashSet<string> existing = new HashSet<string>(Tables("TABLE").Concat(Tables("VIEW")), StringComparer.OrdinalIgnoreCase);
            HashSet<string> made = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string statement in Statements())
            {
                Match create = Create.Match(statement);
                Match target = Target.Match(statement);
                // A name that the script drops and makes again is made again only where this pass made it.
                if (create.Success && (!existing.Contains(create.Groups[1].Value) || made.Contains(create.Groups[1].Value)))
                {
                    SqlHelper.ExecuteNonQuery(statement);
                    made.Add(create.Groups[1].Value);
                }
                else if (!create.Success && target.Success && made.Contains(target.Groups[1].Value))
                {
                    SqlHelper.ExecuteNonQuery(statement);
                }
            }
        }

        /// <summary>
        /// Gives the first records of the script to those of the tables that are empty.
        /// </summary>
        public static void InsertFirstRecords(Func<string, bool> table)
        {
            HashSet<string> empty = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (string name in Tables("TABLE").Where(table))
            {
                if (Convert.ToInt32(SqlHelper.ExecuteScalar("SELECT COUNT(*) FROM [" + name + "]")) == 0)
                    empty.Add(name);
            }
            foreach (string statement in Statements())
            {
                Match insert = FirstRecord.Match(statement);
                if (insert.Success && empty.Contains(insert.Groups[1].Value))
                    SqlHelper.ExecuteNonQuery(statement);
            }
        }

        public static void DeleteRows(Func<string, bool> table)
        {
            foreach (string name in Tables("TABLE").Where(table))
                SqlHelper.ExecuteNonQuery("DELETE FROM [" + name + "]");
        }
    }

    internal static class DatabaseOp
    {
        public static void CreateDB()
        {
            DatabaseStructure.CreateDBStructure();
        }
    }

    internal static class DatabaseCleaner
    {
        // The tables of the data go; those of the settings stay (the level that deletes data keeps the settings).
        public static void ClearDB()
        {
            HashSet<string> settings = DatabaseStructure.SettingsTables();
            foreach (string name in DatabaseStructure.Tables("VIEW"))
                SqlHelper.ExecuteNonQuery("DROP VIEW [" + name + "]");
            foreach (string name in DatabaseStructure.Tables("TABLE").Where(name => !settings.Contains(name)))
                SqlHelper.ExecuteNonQuery("DROP TABLE [" + name + "]");
        }
    }

    internal static class DataOp
    {
        public static void DeleteData()
        {
            HashSet<string> settings = DatabaseStructure.SettingsTables();
            DatabaseStructure.DeleteRows(name => !settings.Contains(name));
        }
    }

    internal static class InitRecords
    {
        public static void InsertInitRecords()
        {
            HashSet<string> settings = DatabaseStructure.SettingsTables();
            DatabaseStructure.InsertFirstRecords(name => !settings.Contains(name));
        }

        public static void InsertCodeUnsetRecords()
        {
            InsertInitRecords();
        }
    }

    internal static class BarnameSetting
    {
        public static void DeleteSetting()
        {
            DatabaseStructure.DeleteRows(DatabaseStructure.SettingsTables().Contains);
        }

        public static void InsertRecords()
        {
            DatabaseStructure.InsertFirstRecords(DatabaseStructure.SettingsTables().Contains);
        }
    }
}

namespace TalveBex.Backup
{
    internal static class DatabaseOperation
    {
        public enum ResetType
        {
            RestoreDatabase,
            DeleteData,
            DeleteDataAndSettings,
            DeleteAll,
            DeleteEvents,
            DeletePersons,
            DeleteEventsAndPersons
        }

        public static ResetType Type;

        public static IDbConnection Conn
        {
            get { return SqlHelper.Connection; }
        }

        /// <summary>
        /// Keeps the level, and first copies the database into the backup folder when asked.
        /// </summary>
        public static void SelectDirectory(ResetType type, bool backup)
        {
            Type = type;
            if (backup)
                SqlHelper.Backup(SqlHelper.BackupKind.Main);
        }

        /// <summary>
        /// Lets go of the database file before the program starts again.
        /// </summary>
        public static void Restart()
        {
            SqlHelper.Connection.Close();
            Mono.Data.Sqlite.SqliteConnection.ClearAllPools();
        }
    }

    internal static class GPAccessOP
    {
        public static void InsertRecords()
        {
            Code.InitRecords.InsertInitRecords();
        }
    }

    internal static class DocumentCodeOp
    {
        // Events: the log.
        public static void InsertCodeLog()
        {
            SqlHelper.ExecuteNonQuery("DELETE FROM [Log]");
        }

        // Managers: every user but user 1, with their access rows.
        public static void InsertCode()
        {
            SqlHelper.ExecuteNonQuery("DELETE FROM [Users_AccessList] WHERE [UserID] <> 1");
            SqlHelper.ExecuteNonQuery("DELETE FROM [users] WHERE [usr_ID] <> 1");
        }

        public static void InsertDocumentCode()
        {
            Code.InitRecords.InsertInitRecords();
        }

        public static void InsertWindowForms()
        {
            Code.InitRecords.InsertInitRecords();
        }
    }
}
