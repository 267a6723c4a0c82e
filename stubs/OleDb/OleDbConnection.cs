// Stand-in for System.Data.OleDb over SQLite: a Jet connection string opens the SQLite file its Data Source names.
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// The file named by "Data Source=" (backslashes read as '/') is
    /// opened with SQLite; provider and password are ignored. A missing file is not created: Open fails as
    /// Jet does. Closing the connection closes the readers still open on it.
    /// </summary>
    public sealed class OleDbConnection : DbConnection
    {
        static OleDbConnection()
        {
            foreach (Type type in new[] { typeof(JetLeft), typeof(JetRight), typeof(JetLen), typeof(JetNow), typeof(JetCDate), typeof(JetCStr), typeof(JetStr), typeof(JetYear), typeof(JetMonth), typeof(JetSpace), typeof(JetIsNull), typeof(JetDateValue), typeof(JetParameter) })
                SqliteFunction.RegisterFunction(type);
        }

        string connectionString = "";
        SqliteConnection inner;
        internal readonly List<OleDbDataReader> Readers = new List<OleDbDataReader>();

        /// <summary>
        /// Only the constructor that takes a connection string exists here, while the public
        /// OleDbConnection also has a parameterless one.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public override string Database { get { return ""; } }

        public override string DataSource { get { return FilePath(connectionString); } }

        /// <summary>
        /// A closed connection gives an empty string here, while the public OleDbConnection throws
        /// InvalidOperationException. An open one gives the SQLite library's version, not the Jet
        /// provider's.
        /// </summary>
        public override string ServerVersion { get { return inner != null ? inner.ServerVersion : ""; } }

        public override ConnectionState State { get { return inner != null ? ConnectionState.Open : ConnectionState.Closed; } }

        internal SqliteConnection Inner
        {
            get
            {
                if (inner == null)
                    throw new InvalidOperationException("The connection's current state is closed.");
                return inner;
            }
        }

        /// <summary>The Data Source of a Jet connection string, as a path on this system.</summary>
        internal static string FilePath(string connectionString)
        {
            foreach (string part in (connectionString ?? "").Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq > 0 && string.Equals(part.Substring(0, eq).Trim(), "Data Source", StringComparison.OrdinalIgnoreCase))
                    return part.Substring(eq + 1).Trim().Trim('"', '\'').Replace('\\', '/');
            }
            return "";
        }

        public override void Open()
        {
            if (inner != null)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            string path = FilePath(connectionString);
            if (!File.Exists(path))
                throw new FileNotFoundException("Could not find file '" + path + "'.", path);
            SqliteConnectionStringBuilder builder = new SqliteConnectionStringBuilder();
            builder.DataSource = path;
            builder.FailIfMissing = true;
            SqliteConnection connection = new SqliteConnection(builder.ToString());
            connection.Open();
            inner = connection;
        }

        public override void Close()
        {
            if (inner == null)
                return;
            foreach (OleDbDataReader reader in Readers.ToArray())
                reader.Close();
            inner.Close();
            inner.Dispose();
            inner = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Close();
            base.Dispose(disposing);
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// This stub does not support transactions, unlike the public OleDbConnection, whose
        /// BeginTransaction starts one on the Jet provider.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            throw new NotSupportedException();
        }

        protected override DbCommand CreateDbCommand()
        {
            return new OleDbCommand("", this);
        }

        /// <summary>
        /// The "Tables" collection in the OLE DB layout (TABLE_NAME is column 2). Restrictions: catalog,
        /// schema, table name, table type ("TABLE", "VIEW" or "SYSTEM TABLE").
        /// </summary>
        public override DataTable GetSchema(string collectionName, string[] restrictionValues)
        {
            // Only the "Tables" collection is built here. Other names, such as "Columns" or
            // "Indexes", which the public class answers from the provider, throw
            // ArgumentException.
            if (!string.Equals(collectionName, "Tables", StringComparison.OrdinalIgnoreCase))
                throw new ArgumentException("The requested collection (" + collectionName + ") is not defined.");
            DataTable table = new DataTable("Tables");
            foreach (string column in new[] { "TABLE_CATALOG", "TABLE_SCHEMA", "TABLE_NAME", "TABLE_TYPE", "TABLE_GUID", "DESCRIPTION", "TABLE_PROPID", "DATE_CREATED", "DATE_MODIFIED" })
                table.Columns.Add(column, column == "TABLE_PROPID" ? typeof(long) : column.StartsWith("DATE_") ? typeof(DateTime) : typeof(string));
            string name = restrictionValues != null && restrictionValues.Length > 2 ? restrictionValues[2] : null;
            string kind = restrictionValues != null && restrictionValues.Length > 3 ? restrictionValues[3] : null;
            using (SqliteCommand command = new SqliteCommand("SELECT name, type FROM sqlite_master WHERE type IN ('table','view') ORDER BY name", Inner))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                while (reader.Read())
                {
                    string tableName = reader.GetString(0);
                    string type = reader.GetString(1) == "view" ? "VIEW" : tableName.StartsWith("sqlite_", StringComparison.OrdinalIgnoreCase) ? "SYSTEM TABLE" : "TABLE";
                    if ((name == null || string.Equals(name, tableName, StringComparison.OrdinalIgnoreCase)) && (kind == null || string.Equals(kind, type, StringComparison.OrdinalIgnoreCase)))
                        table.Rows.Add(null, null, tableName, type);
                }
            }
            return table;
        }
    }
}
