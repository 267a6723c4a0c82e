// Stand-in for System.Data.OleDb over SQLite: runs the command's Jet SQL, translated by JetSql, on the connection's SQLite file.
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbCommand : DbCommand
    {
        OleDbConnection connection;
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            CommandText = cmdText;
            this.connection = connection;
        }

        string commandText = "";

        /// <summary>As OleDbCommand, a CommandText set to null reads as "".</summary>
        public override string CommandText
        {
            get { return commandText; }
            set { commandText = value ?? ""; }
        }

        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }

        public new OleDbConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        public new OleDbParameterCollection Parameters { get { return parameters; } }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (OleDbConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel()
        {
        }

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return new OleDbParameter();
        }

        /// <summary>The translated statement on the open SQLite connection, with the values bound by position.</summary>
        SqliteCommand Build(string method, out JetSql jet, ICollection<string> parameterNames)
        {
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
            jet = JetSql.Get(CommandText, parameterNames);
            if (jet.ParameterCount > parameters.Count)
                throw new InvalidOperationException("No value given for one or more required parameters.");
            SqliteCommand command = new SqliteCommand(jet.Sql, connection.Inner);
            for (int i = 0; i < jet.ParameterCount; i++)
                command.Parameters.Add(parameters.At(i).ToSqlite("@p" + i));
            return command;
        }

        /// <summary>
        /// Runs the statement. Jet takes a name that no table of the statement holds as a parameter when the
        /// command has a value left for it: when SQLite finds no such column and values remain, the name is
        /// taken as the next parameter and the statement runs again.
        /// </summary>
        T Run<T>(string method, Func<SqliteCommand, JetSql, T> run)
        {
            HashSet<string> names = null;
            while (true)
            {
                JetSql jet;
                SqliteCommand command = Build(method, out jet, names);
                string missing = null;
                // The values of an EXECUTE are needed only while the statement runs (the reader reads every row then).
                object[] outer = JetParameter.Values;
                JetParameter.Values = jet.Arguments;
                try
                {
                    return run(command, jet);
                }
                catch (SqliteException e) when ((missing = MissingName(e, jet, names)) != null)
                {
                    command.Dispose();
                    if (names == null)
                        names = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
                    names.Add(missing);
                }
                catch
                {
                    command.Dispose();
                    throw;
                }
                finally
                {
                    JetParameter.Values = outer;
                }
            }
        }

        /// <summary>The unqualified name that SQLite found no column for, when a value is left for it, else null.</summary>
        string MissingName(SqliteException e, JetSql jet, HashSet<string> names)
        {
            Match missing = Regex.Match(e.Message, @"no such column: ([^\r\n]+)");
            if (!missing.Success || jet.ParameterCount >= parameters.Count)
                return null;
            string name = missing.Groups[1].Value.Trim();
            return name.Contains(".") || names != null && names.Contains(name) ? null : name;
        }

        public override int ExecuteNonQuery()
        {
            return Run("ExecuteNonQuery", (command, jet) =>
            {
                using (command)
                    return command.ExecuteNonQuery();
            });
        }

        public new OleDbDataReader ExecuteReader()
        {
            return (OleDbDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Run("ExecuteReader", (command, jet) =>
                new OleDbDataReader(connection, command, command.ExecuteReader(behavior & ~CommandBehavior.CloseConnection), jet, behavior));
        }

        /// <summary>The first column of the first row (converted as the reader converts it), or null when there is no row.</summary>
        public override object ExecuteScalar()
        {
            using (OleDbDataReader reader = ExecuteReader())
                return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
        }
    }
}
