// Stand-in for System.Data.OleDb over SQLite: runs the command's Jet SQL, translated by JetSql, on the connection's SQLite file.
using System.Data.Common;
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
        SqliteCommand Build(string method, out JetSql jet)
        {
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
            jet = JetSql.Get(CommandText);
            if (jet.ParameterCount > parameters.Count)
                throw new InvalidOperationException("No value given for one or more required parameters.");
            SqliteCommand command = new SqliteCommand(jet.Sql, connection.Inner);
            for (int i = 0; i < jet.ParameterCount; i++)
                command.Parameters.Add(parameters.At(i).ToSqlite("@p" + i));
            return command;
        }

        public override int ExecuteNonQuery()
        {
            JetSql jet;
            using (SqliteCommand command = Build("ExecuteNonQuery", out jet))
            {
                object[] outer = JetParameter.Values;
                JetParameter.Values = jet.Arguments;
                try
                {
                    return command.ExecuteNonQuery();
                }
                finally
                {
                    JetParameter.Values = outer;
                }
            }
        }

        public new OleDbDataReader ExecuteReader()
        {
            return (OleDbDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            JetSql jet;
            SqliteCommand command = Build("ExecuteReader", out jet);
            // The reader reads every row here, so the values of an EXECUTE are needed only while it is made.
            object[] outer = JetParameter.Values;
            JetParameter.Values = jet.Arguments;
            try
            {
                return new OleDbDataReader(connection, command, command.ExecuteReader(behavior & ~CommandBehavior.CloseConnection), jet, behavior);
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

        /// <summary>The first column of the first row (converted as the reader converts it), or null when there is no row.</summary>
        public override object ExecuteScalar()
        {
            using (OleDbDataReader reader = ExecuteReader())
                return reader.Read() && reader.FieldCount > 0 ? reader.GetValue(0) : null;
        }
    }
}
