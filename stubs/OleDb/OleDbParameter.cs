// Stand-in for System.Data.OleDb over SQLite: command parameters, bound by position as Jet binds them (names are ignored).
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        LongVarWChar = 203
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter()
        {
        }

        public OleDbParameter(string name, object value)
        {
            ParameterName = name;
            Value = value;
        }

        public OleDbParameter(string name, OleDbType dataType)
        {
            ParameterName = name;
            // The dataType argument is ignored and DbType is set to String, whereas the real class
            // keeps the given OleDbType and derives DbType from it.
            DbType = DbType.String;
        }

        /// <summary>
        /// Setting Value never changes DbType in this stub, whereas the real class infers the type
        /// from Value until one is set explicitly.
        /// </summary>
        public override DbType DbType { get; set; }
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }

        public override void ResetDbType()
        {
            // This stub always sets String, whereas the real ResetDbType lets the type be inferred
            // from Value again.
            DbType = DbType.String;
        }

        /// <summary>The value as SQLite stores it: Jet's True as -1, dates as sortable text, money as double.</summary>
        internal SqliteParameter ToSqlite(string name)
        {
            object v = Value;
            if (v == null)
                throw new InvalidOperationException("Parameter " + ParameterName + " has no default value.");
            if (v is DBNull)
                return new SqliteParameter(name, DbType.String) { Value = DBNull.Value };
            if (v is bool)
                return new SqliteParameter(name, DbType.Int64) { Value = (bool)v ? -1L : 0L };
            if (v is DateTime)
                return new SqliteParameter(name, DbType.String) { Value = JetValues.DateText((DateTime)v) };
            if (v is byte[])
                return new SqliteParameter(name, DbType.Binary) { Value = v };
            if (v is Enum || v is int || v is long || v is short || v is byte || v is sbyte || v is ushort || v is uint || v is ulong)
                return new SqliteParameter(name, DbType.Int64) { Value = Convert.ToInt64(v, CultureInfo.InvariantCulture) };
            if (v is double || v is float || v is decimal)
                return new SqliteParameter(name, DbType.Double) { Value = Convert.ToDouble(v, CultureInfo.InvariantCulture) };
            return new SqliteParameter(name, DbType.String) { Value = Convert.ToString(v, CultureInfo.InvariantCulture) };
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter(parameterName, value);
            items.Add(parameter);
            return parameter;
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            OleDbParameter parameter = new OleDbParameter(parameterName, oleDbType);
            items.Add(parameter);
            return parameter;
        }

        internal OleDbParameter At(int index) { return items[index]; }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return ((ICollection)items).SyncRoot; } }

        /// <summary>
        /// A null value is added as it is, and a parameter already held by another collection is
        /// not refused; the real collection throws for both.
        /// </summary>
        public override int Add(object value)
        {
            items.Add((OleDbParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            foreach (object value in values)
                Add(value);
        }

        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as OleDbParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        public override int IndexOf(object value) { return items.IndexOf(value as OleDbParameter); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { items.Remove(value as OleDbParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OleDbParameter)value; }
    }
}
