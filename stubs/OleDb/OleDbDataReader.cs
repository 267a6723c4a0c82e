// Stand-in for System.Data.OleDb over SQLite: reads SQLite rows and gives back the .NET types that Jet gives.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Reflection;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Values follow the column's declared type: integer types give Int32 (Int64 only past its range),
    /// BIT/YESNO/BOOLEAN give bool, DATETIME/DATE give DateTime, REAL/DOUBLE/CURRENCY/DECIMAL/MONEY give
    /// double, TEXT/VARCHAR/MEMO give string, IMAGE/BINARY give byte[]. Expressions (no declared type)
    /// go by the value: integers Int32, reals double, text string, and text in the stored date form
    /// DateTime. Null is DBNull. Two columns of one name are named table.column, as Jet names them, but for one named by AS.
    /// The rows are read in full when the command runs, so that no SQLite statement stays open: the
    /// program writes to tables while it reads them, and Jet lets it.
    /// </summary>
    public sealed class OleDbDataReader : DbDataReader
    {
        // SQLite's storage class of the current value is not public in Mono.Data.Sqlite: read it from the statement.
        static readonly FieldInfo statementField = typeof(SqliteDataReader).GetField("_activeStatement", BindingFlags.Instance | BindingFlags.NonPublic);
        static readonly FieldInfo baseField = statementField == null ? null : statementField.FieldType.GetField("_sql", BindingFlags.Instance | BindingFlags.NonPublic);
        static readonly MethodInfo affinityMethod = baseField == null ? null : baseField.FieldType.GetMethod("ColumnAffinity", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);

        readonly OleDbConnection connection;
        readonly JetSql jet;
        readonly char[] families;
        readonly string[] names, sourceNames, baseTables;
        readonly string[] declared;
        readonly List<object[]> rows = new List<object[]>();
        readonly Dictionary<string, int> ordinals = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
        readonly DataTable schema;
        readonly int recordsAffected;
        int row = -1;
        bool closed;

        internal OleDbDataReader(OleDbConnection connection, SqliteCommand command, SqliteDataReader reader, JetSql jet, CommandBehavior behavior)
        {
            this.connection = connection;
            this.jet = jet;
            int count = reader.FieldCount;
            families = new char[count];
            names = new string[count];
            sourceNames = new string[count];
            declared = new string[count];
            Dictionary<string, int> seen = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < count; i++)
            {
                declared[i] = reader.GetDataTypeName(i);
                families[i] = Family(declared[i]);
                names[i] = sourceNames[i] = reader.GetName(i);
                seen[names[i]] = seen.ContainsKey(names[i]) ? seen[names[i]] + 1 : 1;
            }
            if ((behavior & (CommandBehavior.SchemaOnly | CommandBehavior.KeyInfo)) != 0 || seen.Count < count)
                schema = reader.GetSchemaTable();
            baseTables = new string[count];
            for (int i = 0; schema != null && i < count && i < schema.Rows.Count; i++)
                baseTables[i] = schema.Columns.Contains("BaseTableName") ? schema.Rows[i]["BaseTableName"] as string : null;
            for (int i = 0; i < count; i++)
            {
                if (seen[sourceNames[i]] > 1 && Qualifier(i) != null && !Renamed(i))
                    names[i] = Qualifier(i) + "." + sourceNames[i];
                if (!ordinals.ContainsKey(names[i]))
                    ordinals[names[i]] = i;
            }
            if ((behavior & CommandBehavior.SchemaOnly) == 0)
                while (reader.Read())
                {
                    object[] values = new object[count];
                    for (int i = 0; i < count; i++)
                        values[i] = Raw(reader, i);
                    rows.Add(values);
                }
            recordsAffected = reader.RecordsAffected;
            reader.Close();
            command.Dispose();
            connection.Readers.Add(this);
        }

        static char Family(string declared)
        {
            string word = (declared ?? "").Trim().Split(' ', '(')[0].ToUpperInvariant();
            switch (word)
            {
                case "INTEGER": case "INT": case "LONG": case "COUNTER": case "AUTOINCREMENT": case "IDENTITY":
                case "SMALLINT": case "SHORT": case "BYTE": case "TINYINT": case "BIGINT":
                    return 'i';
                case "BIT": case "YESNO": case "BOOLEAN": case "BOOL": case "LOGICAL":
                    return 'b';
                case "DATETIME": case "DATE": case "TIME": case "TIMESTAMP": case "SMALLDATETIME": case "DATETIME2":
                    return 'd';
                case "REAL": case "DOUBLE": case "FLOAT": case "SINGLE": case "MONEY": case "SMALLMONEY": case "CURRENCY":
                case "DECIMAL": case "NUMERIC": case "NUMBER":
                    return 'f';
                case "TEXT": case "VARCHAR": case "NVARCHAR": case "CHAR": case "NCHAR": case "CHARACTER": case "MEMO":
                case "LONGTEXT": case "NTEXT": case "STRING": case "CLOB": case "LONGCHAR": case "NOTE":
                    return 's';
                case "IMAGE": case "BINARY": case "VARBINARY": case "BLOB": case "OLEOBJECT": case "LONGBINARY": case "GENERAL":
                    return 'x';
                default:
                    return 'v';
            }
        }

        // A column named by AS (tblStaffs.ID AS StaffID) keeps that name beside a same-named column, as in Jet.
        bool Renamed(int i)
        {
            return schema != null && i < schema.Rows.Count && schema.Columns.Contains("BaseColumnName") && schema.Rows[i]["BaseColumnName"] is string
                && !string.Equals((string)schema.Rows[i]["BaseColumnName"], sourceNames[i], StringComparison.OrdinalIgnoreCase);
        }

        // The table (or alias) a column comes from: the select item's qualifier, else SQLite's table name.
        string Qualifier(int i)
        {
            List<string> items = jet.ItemQualifiers;
            if (items.Count == names.Length && items[i] != null && items[i] != "*")
                return items[i];
            return string.IsNullOrEmpty(baseTables[i]) ? null : baseTables[i];
        }

        static object Raw(SqliteDataReader reader, int i)
        {
            if (reader.IsDBNull(i))
                return DBNull.Value;
            if (affinityMethod == null)
                return reader.GetValue(i);
            object statement = statementField.GetValue(reader);
            switch (System.Convert.ToInt32(affinityMethod.Invoke(baseField.GetValue(statement), new object[] { statement, i })))
            {
                case 1: return reader.GetInt64(i);
                case 2: return reader.GetDouble(i);
                case 3: return reader.GetString(i);
                case 4:
                    byte[] bytes = new byte[reader.GetBytes(i, 0, null, 0, 0)];
                    reader.GetBytes(i, 0, bytes, 0, bytes.Length);
                    return bytes;
                default: return reader.GetValue(i);
            }
        }

        static object Convert(object v, char family)
        {
            if (v is DBNull || v is byte[])
                return v;
            string s = v as string;
            double d;
            long l;
            DateTime date;
            switch (family)
            {
                case 'i':
                    if (v is double && Math.Floor((double)v) == (double)v && Math.Abs((double)v) < 9e18) v = (long)(double)v;
                    if (s != null && long.TryParse(s, NumberStyles.Integer, CultureInfo.InvariantCulture, out l)) v = l;
                    return v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue ? (object)(int)(long)v : v;
                case 'b':
                    if (v is long) return (long)v != 0;
                    if (v is double) return (double)v != 0;
                    if (string.Equals(s, "True", StringComparison.OrdinalIgnoreCase) || string.Equals(s, "Yes", StringComparison.OrdinalIgnoreCase) || string.Equals(s, "On", StringComparison.OrdinalIgnoreCase)) return true;
                    if (string.Equals(s, "False", StringComparison.OrdinalIgnoreCase) || string.Equals(s, "No", StringComparison.OrdinalIgnoreCase) || string.Equals(s, "Off", StringComparison.OrdinalIgnoreCase)) return false;
                    if (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d != 0;
                    return v;
                case 'd':
                    return JetValues.ToDate(v, out date) ? (object)date : v;
                case 'f':
                    if (v is long) return (double)(long)v;
                    if (s != null && double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
                    return v;
                case 's':
                    if (v is double) return ((double)v).ToString("R", CultureInfo.InvariantCulture);
                    return System.Convert.ToString(v, CultureInfo.InvariantCulture);
                default:
                    if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue) return (int)(long)v;
                    if (s != null && s.Length == JetValues.DateFormat.Length && DateTime.TryParseExact(s, JetValues.DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out date)) return date;
                    return v;
            }
        }

        public override object GetValue(int ordinal)
        {
            if (closed)
                throw new InvalidOperationException("Invalid attempt to read when the reader is closed.");
            if (row < 0 || row >= rows.Count)
                throw new InvalidOperationException("No data exists for the row/column.");
            if (ordinal < 0 || ordinal >= names.Length)
                throw new IndexOutOfRangeException(ordinal.ToString(CultureInfo.InvariantCulture));
            return Convert(rows[row][ordinal], families[ordinal]);
        }

        public override int GetOrdinal(string name)
        {
            int i;
            if (ordinals.TryGetValue(name, out i))
                return i;
            int dot = name.LastIndexOf('.');
            if (dot > 0)
            {
                string table = name.Substring(0, dot).Trim('[', ']'), column = name.Substring(dot + 1).Trim('[', ']');
                for (i = 0; i < names.Length; i++)
                    if (string.Equals(sourceNames[i], column, StringComparison.OrdinalIgnoreCase) && string.Equals(Qualifier(i), table, StringComparison.OrdinalIgnoreCase))
                        return i;
                // A table.column name of a column that the result holds once is that column.
                i = Array.FindIndex(sourceNames, n => string.Equals(n, column, StringComparison.OrdinalIgnoreCase));
                if (i >= 0 && i == Array.FindLastIndex(sourceNames, n => string.Equals(n, column, StringComparison.OrdinalIgnoreCase)))
                    return i;
            }
            throw new IndexOutOfRangeException(name);
        }

        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read()
        {
            if (closed)
                throw new InvalidOperationException("Invalid attempt to call Read when reader is closed.");
            if (row < rows.Count)
                row++;
            return row < rows.Count;
        }

        public override void Close()
        {
            if (closed)
                return;
            closed = true;
            connection.Readers.Remove(this);
        }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return names.Length; } }
        public override bool HasRows { get { return !closed && rows.Count > 0; } }
        public override bool IsClosed { get { return closed; } }
        public override int RecordsAffected { get { return recordsAffected; } }
        public override bool NextResult() { return false; }
        public override string GetName(int ordinal) { return names[ordinal]; }
        /// <summary>
        /// This gives the type text SQLite reports for the column, such as a declared "INTEGER",
        /// while the public OleDbDataReader gives OLE DB type names such as "DBTYPE_I4".
        /// </summary>
        public override string GetDataTypeName(int ordinal) { return declared[ordinal]; }

        public override Type GetFieldType(int ordinal)
        {
            switch (families[ordinal])
            {
                case 'i': return typeof(int);
                case 'b': return typeof(bool);
                case 'd': return typeof(DateTime);
                case 'f': return typeof(double);
                case 's': return typeof(string);
                case 'x': return typeof(byte[]);
                // Columns whose declared type is missing or not recognised, which includes most
                // expressions, report object here, while the public reader reports the column's
                // concrete type.
                default: return typeof(object);
            }
        }

        /// <summary>SQLite's schema of the result, with DataType as this reader gives the values.</summary>
        public override DataTable GetSchemaTable()
        {
            if (schema != null && schema.Columns.Contains("DataType"))
            {
                schema.Columns["DataType"].ReadOnly = false;
                for (int i = 0; i < schema.Rows.Count && i < families.Length; i++)
                    if (families[i] != 'v')
                        schema.Rows[i]["DataType"] = GetFieldType(i);
            }
            // This is null unless the command ran with SchemaOnly or KeyInfo, or the result has
            // two columns of one name, because only then does the constructor fetch SQLite's
            // schema. The public OleDbDataReader returns a schema table for any query result.
            return schema;
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, names.Length);
            for (int i = 0; i < n; i++)
                values[i] = GetValue(i);
            return n;
        }

        public override bool IsDBNull(int ordinal) { return GetValue(ordinal) is DBNull; }
        public override bool GetBoolean(int ordinal) { return (bool)GetValue(ordinal); }
        /// <summary>
        /// The getters from here to GetInt64 that call System.Convert change the value's type, so
        /// GetInt64 on an Int32 column, or GetInt32 on a string of digits, succeeds. The public
        /// OleDbDataReader does no conversion and throws InvalidCastException when the value is not
        /// already of the requested type.
        /// </summary>
        public override byte GetByte(int ordinal) { return System.Convert.ToByte(GetValue(ordinal)); }
        public override char GetChar(int ordinal) { return System.Convert.ToChar(GetValue(ordinal)); }
        public override DateTime GetDateTime(int ordinal) { return (DateTime)GetValue(ordinal); }
        public override decimal GetDecimal(int ordinal) { return System.Convert.ToDecimal(GetValue(ordinal)); }
        public override double GetDouble(int ordinal) { return System.Convert.ToDouble(GetValue(ordinal)); }
        public override float GetFloat(int ordinal) { return System.Convert.ToSingle(GetValue(ordinal)); }
        /// <summary>
        /// The Guid is parsed from the value's text here, so any value whose string form is a Guid
        /// is accepted, while the public reader requires a value that is already a Guid.
        /// </summary>
        public override Guid GetGuid(int ordinal) { return new Guid(GetValue(ordinal).ToString()); }
        public override short GetInt16(int ordinal) { return System.Convert.ToInt16(GetValue(ordinal)); }
        public override int GetInt32(int ordinal) { return System.Convert.ToInt32(GetValue(ordinal)); }
        public override long GetInt64(int ordinal) { return System.Convert.ToInt64(GetValue(ordinal)); }
        public override string GetString(int ordinal) { return (string)GetValue(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] data = (byte[])GetValue(ordinal);
            if (buffer == null)
                return data.Length;
            int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            Array.Copy(data, dataOffset, buffer, bufferOffset, n);
            return n;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            string data = GetString(ordinal);
            if (buffer == null)
                return data.Length;
            int n = (int)Math.Max(0, Math.Min(length, data.Length - dataOffset));
            data.CopyTo((int)dataOffset, buffer, bufferOffset, n);
            return n;
        }
    }
}
