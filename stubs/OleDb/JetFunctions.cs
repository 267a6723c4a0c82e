// Stand-in for System.Data.OleDb over SQLite: the Jet functions the program's SQL calls, as SQLite functions, and the value conversions between Jet and SQLite.
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>How values cross between the program and SQLite: dates as sortable text, Jet's True as -1.</summary>
    internal static class JetValues
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";
        static readonly string[] dateFormats = { DateFormat, "yyyy-MM-dd", "yyyy-MM-dd HH:mm", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-ddTHH:mm:ss.FFFFFFF" };

        internal static string DateText(DateTime d)
        {
            return d.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>A stored date (text or Jet day number) as DateTime; false when it is none.</summary>
        internal static bool ToDate(object v, out DateTime d)
        {
            d = DateTime.MinValue;
            if (v is DateTime) { d = (DateTime)v; return true; }
            if (v is long || v is double)
            {
                double days = Convert.ToDouble(v);
                if (days < -657434 || days > 2958465) return false;
                d = DateTime.FromOADate(days);
                return true;
            }
            string s = v as string;
            if (s == null) return false;
            return DateTime.TryParseExact(s.Trim(), dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d);
        }

        internal static string Text(object v)
        {
            if (v is double) return ((double)v).ToString(CultureInfo.CurrentCulture);
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        internal static bool IsNull(object v)
        {
            return v == null || v is DBNull;
        }
    }

    [SqliteFunction(Name = "JET_LEFT", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class JetLeft : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (JetValues.IsNull(args[0])) return DBNull.Value;
            string s = JetValues.Text(args[0]);
            int n = Convert.ToInt32(args[1], CultureInfo.InvariantCulture);
            // A negative length gives the empty string here, where VBA's Left raises an error.
            return n >= s.Length ? s : s.Substring(0, Math.Max(n, 0));
        }
    }

    [SqliteFunction(Name = "JET_RIGHT", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class JetRight : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (JetValues.IsNull(args[0])) return DBNull.Value;
            string s = JetValues.Text(args[0]);
            int n = Convert.ToInt32(args[1], CultureInfo.InvariantCulture);
            // A negative length gives the empty string here, where VBA's Right raises an error.
            return n >= s.Length ? s : s.Substring(s.Length - Math.Max(n, 0));
        }
    }

    [SqliteFunction(Name = "JET_LEN", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetLen : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (JetValues.IsNull(args[0])) return DBNull.Value;
            return (long)JetValues.Text(args[0]).Length;
        }
    }

    [SqliteFunction(Name = "JET_NOW", Arguments = 0, FuncType = FunctionType.Scalar)]
    internal sealed class JetNow : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            // The current time comes back as text in JetValues.DateFormat, where Jet's Now gives a
            // Date/Time value.
            return JetValues.DateText(DateTime.Now);
        }
    }

    [SqliteFunction(Name = "JET_CDATE", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetCDate : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime d;
            if (JetValues.IsNull(args[0])) return DBNull.Value;
            // A value that reads as no date comes back unchanged here, where Jet's CDate raises a
            // type mismatch error.
            return JetValues.ToDate(args[0], out d) ? JetValues.DateText(d) : args[0];
        }
    }

    [SqliteFunction(Name = "JET_DATEVALUE", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetDateValue : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime d;
            if (JetValues.IsNull(args[0])) return DBNull.Value;
            // A value that reads as no date comes back unchanged here, where Jet's DateValue
            // raises a type mismatch error.
            return JetValues.ToDate(args[0], out d) ? JetValues.DateText(d.Date) : args[0];
        }
    }

    [SqliteFunction(Name = "JET_CSTR", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetCStr : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (JetValues.IsNull(args[0])) return DBNull.Value;
            return JetValues.Text(args[0]);
        }
    }

    /// <summary>VBA Str: the number in invariant form, with a leading space when it is not negative.</summary>
    [SqliteFunction(Name = "JET_STR", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetStr : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (JetValues.IsNull(args[0])) return DBNull.Value;
            double v = Convert.ToDouble(args[0], CultureInfo.InvariantCulture);
            return (v < 0 ? "" : " ") + v.ToString(CultureInfo.InvariantCulture);
        }
    }

    [SqliteFunction(Name = "JET_YEAR", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetYear : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime d;
            // Text that reads as no date gives Null here, where Jet's Year raises a type mismatch
            // error.
            if (!JetValues.ToDate(args[0], out d)) return DBNull.Value;
            return (long)d.Year;
        }
    }

    [SqliteFunction(Name = "JET_MONTH", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetMonth : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            DateTime d;
            // Text that reads as no date gives Null here, where Jet's Month raises a type mismatch
            // error.
            if (!JetValues.ToDate(args[0], out d)) return DBNull.Value;
            return (long)d.Month;
        }
    }

    [SqliteFunction(Name = "JET_SPACE", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetSpace : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (JetValues.IsNull(args[0])) return DBNull.Value;
            // A negative count gives the empty string here, where VBA's Space raises an error.
            return new string(' ', Math.Max(0, Convert.ToInt32(args[0], CultureInfo.InvariantCulture)));
        }
    }

    /// <summary>IsNull(x) as in Jet (-1 or 0); ISNULL(a, b) as in SQL Server (a, or b where a is Null).</summary>
    [SqliteFunction(Name = "JET_ISNULL", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal sealed class JetIsNull : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args.Length == 1) return JetValues.IsNull(args[0]) ? -1L : 0L;
            return JetValues.IsNull(args[0]) ? args[1] : args[0];
        }
    }

    /// <summary>JET_PARAMETER(n): the n-th value given to the saved query that EXECUTE runs (see JetSql), else Null.</summary>
    [SqliteFunction(Name = "JET_PARAMETER", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal sealed class JetParameter : SqliteFunction
    {
        /// <summary>The values of the EXECUTE that runs on this thread; OleDbCommand sets them while it runs.</summary>
        [ThreadStatic] internal static object[] Values;

        public override object Invoke(object[] args)
        {
            int n = Convert.ToInt32(args[0], CultureInfo.InvariantCulture);
            return Values != null && n >= 1 && n <= Values.Length ? Values[n - 1] : DBNull.Value;
        }
    }
}
