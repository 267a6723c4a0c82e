// Stand-in for System.Data.OleDb over SQLite: turns the Access (Jet) SQL that the program sends into SQLite SQL at execution.
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace System.Data.OleDb
{
    /// <summary>
    /// Translates one Jet statement: DELETE * FROM, TOP n, True/False/Yes/No (Jet True is -1), &amp; and text +,
    /// Jet functions (renamed to the JET_ functions in JetFunctions.cs), bare Now, #date#, @@IDENTITY, / as
    /// floating division, unnamed expressions named Expr1000+position, and ? / @name parameters, which
    /// become @p0, @p1 ... in the order Jet binds them (each ?, and each distinct @name, takes the next
    /// value of the collection); a name that no table of the statement holds is a parameter to Jet too, and
    /// the command names those (Get with names). Names after "table." and names that start with digits go in brackets.
    /// A command that is a saved query's name, or EXEC[UTE] name with its parameters' values, reads the query (a
    /// view of the schema). SQL Server's forms go as SQLite has no schemas: a table named with its database or schema
    /// (dbo.T, Base..T, Company.dbo.T) keeps its own name, a column so named (dbo.T.Column) its table's and
    /// its own, N'text' is text, and joins nested without brackets (a JOIN b JOIN c ON p ON q) get them.
    /// String literals, [bracketed] and `quoted` names are left as they are.
    /// </summary>
    internal sealed class JetSql
    {
        internal string Sql;
        /// <summary>Number of values the statement takes: @pK takes the K-th value of the command's parameters.</summary>
        internal int ParameterCount;
        /// <summary>Qualifier (table or alias) of each top-level select item that is a plain column, else null; "*" for a star.</summary>
        internal List<string> ItemQualifiers = new List<string>();
        /// <summary>The values that EXECUTE name v1, v2 ... gives the saved query's parameters, in order; else null.</summary>
        internal object[] Arguments;

        enum K { Ws, Str, Name, Quoted, Date, Num, Param, Op }

        sealed class T
        {
            public K Kind; public string Text;
            public T(K kind, string text) { Kind = kind; Text = text; }
            public string Up { get { return Text.ToUpperInvariant(); } }
        }

        static readonly Dictionary<string, JetSql> cache = new Dictionary<string, JetSql>();

        static readonly Dictionary<string, string> functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "LEFT", "JET_LEFT" }, { "RIGHT", "JET_RIGHT" }, { "LEN", "JET_LEN" }, { "NOW", "JET_NOW" },
            { "CDATE", "JET_CDATE" }, { "CSTR", "JET_CSTR" }, { "STR", "JET_STR" }, { "YEAR", "JET_YEAR" },
            { "MONTH", "JET_MONTH" }, { "SPACE", "JET_SPACE" }, { "ISNULL", "JET_ISNULL" }, { "DATEVALUE", "JET_DATEVALUE" }
        };

        static readonly HashSet<string> textFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        { "JET_LEFT", "JET_RIGHT", "JET_CSTR", "JET_STR", "JET_SPACE", "REPLACE", "UPPER", "LOWER", "TRIM", "SUBSTRING", "SUBSTR" };

        // Words that end an operand of & or + when scanning outwards from the operator.
        static readonly HashSet<string> stops = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "ON", "SET", "WHEN", "THEN", "ELSE", "END", "AS", "LIKE",
            "BETWEEN", "IN", "IS", "ORDER", "GROUP", "BY", "HAVING", "CASE", "VALUES", "DISTINCT", "UNION", "ALL", "LIMIT",
            "=", "<>", "<", ">", "<=", ">=", "!=", ",", ";"
        };

        internal static JetSql Get(string sql)
        {
            return Get(sql, null);
        }

        /// <summary>The statement with the given names (as SQLite reports them, unbracketed) taken as parameters.</summary>
        internal static JetSql Get(string sql, ICollection<string> parameterNames)
        {
            string key = parameterNames == null || parameterNames.Count == 0 ? sql : sql + "\u0001" + string.Join("\u0001", parameterNames);
            lock (cache)
            {
                JetSql result;
                if (!cache.TryGetValue(key, out result))
                {
                    result = new JetSql(sql, parameterNames);
                    if (cache.Count > 5000)
                        cache.Clear();
                    cache[key] = result;
                }
                return result;
            }
        }

        JetSql(string sql, ICollection<string> parameterNames)
        {
            // A saved query run by its name alone (or by EXEC[UTE] name) reads as a select of that name. EXEC[UTE] name
            // v1, v2 ... gives the query's parameters those values in order: the schema's view reads them as JET_PARAMETER(n).
            System.Text.RegularExpressions.Match saved = System.Text.RegularExpressions.Regex.Match(sql ?? "", @"^\s*(?:(EXEC(?:UTE)?)\s+)?(\[?[A-Za-z_]\w*\]?)(?:\s+(.+?))?\s*;?\s*$", System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Singleline);
            if (saved.Success && (saved.Groups[1].Success || !saved.Groups[3].Success) && !stops.Contains(saved.Groups[2].Value) && !saved.Groups[2].Value.Equals("COMMIT", System.StringComparison.OrdinalIgnoreCase) && !saved.Groups[2].Value.Equals("BEGIN", System.StringComparison.OrdinalIgnoreCase))
            {
                sql = "SELECT * FROM " + saved.Groups[2].Value;
                if (saved.Groups[3].Success)
                    Arguments = Values(Tokenize(saved.Groups[3].Value));
            }
            List<T> t = Tokenize(sql ?? "");
            SchemaNames(t);
            NestedJoins(t);
            DeleteStar(t);
            Top(t);
            Booleans(t);
            NotColumn(t);
            Functions(t);
            Concatenation(t);
            Division(t);
            NameExpressions(t);
            QualifiedNames(t);
            NamedParameters(t, parameterNames);
            Parameters(t);
            StringBuilder sb = new StringBuilder();
            foreach (T x in t)
                sb.Append(x.Text);
            Sql = sb.ToString();
        }

        // The literal values of an EXECUTE, split at the commas: text, numbers, True/Yes (-1), False/No (0), #dates#, Null.
        static object[] Values(List<T> t)
        {
            List<object> values = new List<object>();
            StringBuilder raw = new StringBuilder();
            object value = null;
            bool negative = false;
            for (int i = 0; i <= t.Count; i++)
            {
                T x = i < t.Count ? t[i] : null;
                if (x == null || Is(t, i, ","))
                {
                    values.Add(value ?? (raw.Length > 0 ? (object)raw.ToString() : DBNull.Value));
                    raw.Clear();
                    value = null;
                    negative = false;
                    continue;
                }
                if (x.Kind == K.Ws) continue;
                raw.Append(x.Text);
                if (x.Kind == K.Str)
                    value = x.Text.Substring(1, x.Text.Length - 2).Replace("''", "'");
                else if (x.Kind == K.Date)
                    value = DateLiteral(x.Text.Substring(1, x.Text.Length - 2));
                else if (x.Kind == K.Num && x.Text.IndexOfAny(new[] { '.', 'e', 'E' }) < 0)
                    value = long.Parse(x.Text, CultureInfo.InvariantCulture) * (negative ? -1 : 1);
                else if (x.Kind == K.Num)
                    value = double.Parse(x.Text, CultureInfo.InvariantCulture) * (negative ? -1 : 1);
                else if (Is(t, i, "-"))
                    negative = true;
                else if (x.Kind == K.Name && (x.Up == "TRUE" || x.Up == "YES"))
                    value = -1L;
                else if (x.Kind == K.Name && (x.Up == "FALSE" || x.Up == "NO"))
                    value = 0L;
                else if (x.Kind == K.Name && x.Up == "NULL")
                    value = DBNull.Value;
            }
            return values.ToArray();
        }

        static List<T> Tokenize(string s)
        {
            List<T> list = new List<T>();
            int i = 0, n = s.Length;
            while (i < n)
            {
                char c = s[i];
                int j = i + 1;
                if (char.IsWhiteSpace(c))
                {
                    while (j < n && char.IsWhiteSpace(s[j])) j++;
                    list.Add(new T(K.Ws, s.Substring(i, j - i)));
                }
                else if (c == '\'' || c == '"')
                {
                    // Jet takes "text" as a string too; SQLite gets it in single quotes.
                    StringBuilder sb = new StringBuilder();
                    while (j < n)
                    {
                        if (s[j] == c)
                        {
                            if (j + 1 < n && s[j + 1] == c) { sb.Append(c); j += 2; continue; }
                            j++;
                            break;
                        }
                        sb.Append(s[j++]);
                    }
                    list.Add(new T(K.Str, "'" + sb.ToString().Replace("'", "''") + "'"));
                }
                else if (c == '[' || c == '`')
                {
                    char end = c == '[' ? ']' : '`';
                    while (j < n && s[j] != end) j++;
                    if (j < n) j++;
                    list.Add(new T(K.Quoted, s.Substring(i, j - i)));
                }
                else if (c == '#' && s.IndexOf('#', j) > j && IsDateText(s.Substring(j, s.IndexOf('#', j) - j)))
                {
                    j = s.IndexOf('#', j) + 1;
                    list.Add(new T(K.Date, s.Substring(i, j - i)));
                }
                else if (c == '@' || c == '?')
                {
                    if (c == '@')
                        while (j < n && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || s[j] == '@')) j++;
                    list.Add(new T(K.Param, s.Substring(i, j - i)));
                }
                else if (char.IsDigit(c) || (c == '.' && j < n && char.IsDigit(s[j])))
                {
                    while (j < n && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                    if (j < n && (s[j] == 'e' || s[j] == 'E') && j + 1 < n && (char.IsDigit(s[j + 1]) || ((s[j + 1] == '-' || s[j + 1] == '+') && j + 2 < n && char.IsDigit(s[j + 2]))))
                    {
                        j += 2;
                        while (j < n && char.IsDigit(s[j])) j++;
                    }
                    if (j < n && (char.IsLetter(s[j]) || s[j] == '_'))
                    {
                        // A name that starts with digits (365_Customers): Jet takes it, SQLite needs it bracketed.
                        while (j < n && (char.IsLetterOrDigit(s[j]) || s[j] == '_')) j++;
                        list.Add(new T(K.Quoted, "[" + s.Substring(i, j - i) + "]"));
                    }
                    else
                        list.Add(new T(K.Num, s.Substring(i, j - i)));
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (j < n && (char.IsLetterOrDigit(s[j]) || s[j] == '_' || char.GetUnicodeCategory(s[j]) == UnicodeCategory.NonSpacingMark || s[j] == '\u200C')) j++;
                    list.Add(new T(K.Name, s.Substring(i, j - i)));
                }
                else
                {
                    if (j < n && ((c == '<' && (s[j] == '>' || s[j] == '=')) || (c == '>' && s[j] == '=') || (c == '!' && s[j] == '=') || (c == '|' && s[j] == '|')))
                        j++;
                    list.Add(new T(K.Op, s.Substring(i, j - i)));
                }
                i = j;
            }
            return list;
        }

        static bool IsDateText(string s)
        {
            if (s.Length == 0 || s.Length > 30 || !char.IsDigit(s[0]))
                return false;
            foreach (char c in s)
                if (!(char.IsDigit(c) || c == '/' || c == '-' || c == ':' || c == ' ' || c == '.' || char.IsLetter(c)))
                    return false;
            return true;
        }

        // Index of the next (dir=1) or previous (dir=-1) token that is not white space, or -1.
        static int Next(List<T> t, int i, int dir)
        {
            for (i += dir; i >= 0 && i < t.Count; i += dir)
                if (t[i].Kind != K.Ws)
                    return i;
            return -1;
        }

        static bool Is(List<T> t, int i, string text)
        {
            return i >= 0 && i < t.Count && (t[i].Kind == K.Name || t[i].Kind == K.Op) && string.Equals(t[i].Text, text, StringComparison.OrdinalIgnoreCase);
        }

        static bool IsIdent(T x) { return x.Kind == K.Name || x.Kind == K.Quoted; }

        // SQL Server's qualified names and N'text' (see the class summary). A name after FROM, JOIN, INTO,
        // UPDATE or TABLE is a table: of dbo.T, Base..T or Company.dbo.T it keeps T. Elsewhere a name of
        // three or more parts is a column: of dbo.T.Column it keeps T.Column.
        static void SchemaNames(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind == K.Name && t[i].Text == "N" && i + 1 < t.Count && t[i + 1].Kind == K.Str)
                {
                    t.RemoveAt(i);
                    continue;
                }
                if (!IsIdent(t[i]) || Is(t, i - 1, ".")) continue;
                // The parts of the name that starts here, -1 for the empty schema of Base..T.
                List<int> parts = new List<int> { i };
                int k = i;
                while (Is(t, k + 1, "."))
                {
                    int e = k + 2;
                    if (Is(t, e, ".")) { parts.Add(-1); e++; }
                    if (e < t.Count && (IsIdent(t[e]) || Is(t, e, "*"))) { parts.Add(e); k = e; }
                    else break;
                    if (Is(t, e, "*")) break;
                }
                int p = Next(t, i, -1);
                bool table = Is(t, p, "FROM") || Is(t, p, "JOIN") || Is(t, p, "INTO") || Is(t, p, "UPDATE") || Is(t, p, "TABLE");
                int keep = table && parts.Count >= 2 ? parts[parts.Count - 1] : parts.Count >= 3 ? parts[parts.Count - 2] : -1;
                if (keep > i)
                    t.RemoveRange(i, keep - i);
            }
        }

        // SQL Server nests joins without brackets: in a JOIN b JOIN c ON p ON q each ON closes the nearest JOIN
        // that has none yet, giving a JOIN (b JOIN c ON p) ON q. SQLite takes each ON right after its JOIN, so a
        // FROM clause whose joins nest so gets the brackets that say it.
        static void NestedJoins(List<T> t)
        {
            for (int f = 0; f < t.Count; f++)
            {
                if (!Is(t, f, "FROM")) continue;
                // The clause's parts: tables (with their aliases or bracketed groups), joins and ON conditions.
                List<List<T>> parts = new List<List<T>>();
                List<char> kinds = new List<char>();
                int depth = 0, open = 0, end = f + 1;
                bool nested = false, plain = true;
                for (; end < t.Count; end++)
                {
                    T x = t[end];
                    if (Is(t, end, "(")) depth++;
                    else if (Is(t, end, ")") && --depth < 0) break;
                    if (depth == 0 && x.Kind == K.Name && (x.Up == "WHERE" || x.Up == "GROUP" || x.Up == "ORDER" || x.Up == "HAVING" || x.Up == "UNION" || x.Up == "LIMIT") || depth == 0 && Is(t, end, ";"))
                        break;
                    char kind = 't';
                    if (depth == 0 && x.Kind == K.Name && (x.Up == "JOIN" || x.Up == "INNER" || x.Up == "LEFT" || x.Up == "RIGHT" || x.Up == "FULL" || x.Up == "OUTER"))
                        kind = 'j';
                    else if (depth == 0 && x.Kind == K.Name && x.Up == "ON")
                        kind = 'o';
                    else if (depth == 0 && (Is(t, end, ",") || x.Kind == K.Name && (x.Up == "CROSS" || x.Up == "NATURAL" || x.Up == "USING")))
                        plain = false;
                    if (kind == 'j' && x.Up == "JOIN" && ++open > 1)
                        nested = true;
                    if (kind == 'o' && --open < 0)
                        plain = false;
                    // A condition runs on to the next join; a table to the next join or ON.
                    char last = kinds.Count == 0 ? ' ' : kinds[kinds.Count - 1];
                    if (kind == 'o' || kind != last && !(kind == 't' && last == 'o') && !(x.Kind == K.Ws && kinds.Count > 0))
                    {
                        parts.Add(new List<T>());
                        kinds.Add(kind == 'o' ? 'o' : kind);
                    }
                    parts[parts.Count - 1].Add(x);
                }
                if (!nested || !plain || open != 0) continue;
                // Each ON joins the two tables before it: a stack of tables and joins, folded at every ON.
                List<List<T>> stack = new List<List<T>>();
                for (int i = 0; i < parts.Count; i++)
                {
                    if (kinds[i] != 'o')
                    {
                        stack.Add(parts[i]);
                        continue;
                    }
                    if (stack.Count < 3) { stack = null; break; }
                    List<T> joined = new List<T> { new T(K.Op, "(") };
                    for (int k = stack.Count - 3; k < stack.Count; k++)
                        joined.AddRange(stack[k]);
                    joined.AddRange(parts[i]);
                    joined.Add(new T(K.Op, ")"));
                    joined.Add(new T(K.Ws, " "));
                    stack.RemoveRange(stack.Count - 3, 3);
                    stack.Add(joined);
                }
                if (stack == null || stack.Count != 1) continue;
                t.RemoveRange(f + 1, end - f - 1);
                t.Insert(f + 1, new T(K.Ws, " "));
                t.InsertRange(f + 2, stack[0]);
                f += stack[0].Count;
            }
        }

        // DELETE * FROM t and DELETE t.* FROM t: SQLite takes DELETE FROM t.
        static void DeleteStar(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!Is(t, i, "DELETE")) continue;
                int j = Next(t, i, 1), k = j;
                while (k >= 0 && !Is(t, k, "FROM") && (Is(t, k, "*") || Is(t, k, ".") || IsIdent(t[k])))
                    k = Next(t, k, 1);
                if (k > j && Is(t, k, "FROM") && Is(t, Next(t, k, -1), "*"))
                    t.RemoveRange(j, k - j);
            }
        }

        // SELECT [DISTINCT] TOP n ...: the TOP goes, and LIMIT n ends the same (sub)query.
        static void Top(List<T> t)
        {
            int depth = 0;
            Dictionary<int, string> pending = new Dictionary<int, string>();
            for (int i = 0; i < t.Count; i++)
            {
                if (Is(t, i, "(")) depth++;
                else if (Is(t, i, ")"))
                {
                    string limit;
                    if (pending.TryGetValue(depth, out limit))
                    {
                        pending.Remove(depth);
                        t.Insert(i, new T(K.Ws, " LIMIT " + limit));
                        i++;
                    }
                    depth--;
                }
                else if (Is(t, i, "SELECT"))
                {
                    int j = Next(t, i, 1);
                    if (Is(t, j, "DISTINCT") || Is(t, j, "ALL") || Is(t, j, "DISTINCTROW")) j = Next(t, j, 1);
                    int n = Next(t, j, 1), end = n;
                    if (Is(t, n, "(") && Is(t, Next(t, Next(t, n, 1), 1), ")")) { n = Next(t, n, 1); end = Next(t, n, 1); }
                    if (Is(t, j, "TOP") && n >= 0 && t[n].Kind == K.Num)
                    {
                        pending[depth] = t[n].Text;
                        t.RemoveRange(j, end - j + 1);
                    }
                }
            }
            string last;
            if (pending.TryGetValue(0, out last))
            {
                int end = t.Count;
                while (end > 0 && (t[end - 1].Kind == K.Ws || Is(t, end - 1, ";"))) end--;
                t.Insert(end, new T(K.Ws, " LIMIT " + last));
            }
        }

        // Name of the function whose argument list holds token i, or null.
        static string EnclosingCall(List<T> t, int i)
        {
            int depth = 0;
            for (int k = i - 1; k >= 0; k--)
            {
                if (Is(t, k, ")")) depth++;
                else if (Is(t, k, "("))
                {
                    if (depth == 0)
                    {
                        int f = Next(t, k, -1);
                        return f >= 0 && t[f].Kind == K.Name ? t[f].Text : null;
                    }
                    depth--;
                }
            }
            return null;
        }

        // True/False (and Yes/No where they stand as values) become Jet's -1/0. A direct comparison with
        // them becomes a test against 0, so that rows holding 1 (SQLite's NOT) compare as Jet's True.
        static void Booleans(List<T> t)
        {
            // An = at the level of a SET clause assigns; elsewhere it compares.
            bool[] assign = new bool[t.Count];
            int depth = 0, setDepth = -1;
            for (int i = 0; i < t.Count; i++)
            {
                if (Is(t, i, "(")) depth++;
                else if (Is(t, i, ")")) { if (depth == setDepth) setDepth = -1; depth--; }
                else if (Is(t, i, "SET")) setDepth = depth;
                else if (Is(t, i, "WHERE") && depth == setDepth) setDepth = -1;
                else if (Is(t, i, "=") && depth == setDepth) assign[i] = true;
            }
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind != K.Name) continue;
                string up = t[i].Up;
                bool yesNo = up == "YES" || up == "NO";
                if (up != "TRUE" && up != "FALSE" && !yesNo) continue;
                int p = Next(t, i, -1), n = Next(t, i, 1);
                if (Is(t, p, ".") || Is(t, p, "AS") || Is(t, n, "(") || Is(t, n, ".")) continue;
                string call = EnclosingCall(t, i);
                if (yesNo && !(Is(t, p, "=") || Is(t, p, "<>") || Is(t, p, ",") && string.Equals(call, "IIF", StringComparison.OrdinalIgnoreCase)
                    || (Is(t, p, ",") || Is(t, p, "(")) && string.Equals(call, "VALUES", StringComparison.OrdinalIgnoreCase)))
                    continue;
                bool truth = up == "TRUE" || up == "YES";
                int op = Is(t, p, "=") && !assign[p] || Is(t, p, "<>") ? p : Is(t, n, "=") && !assign[n] || Is(t, n, "<>") ? n : -1;
                if (op >= 0)
                {
                    t[op].Text = (t[op].Text == "=") == truth ? "<>" : "=";
                    t[i].Text = "0";
                }
                else
                    t[i].Text = truth ? "-1" : "0";
                t[i].Kind = K.Num;
            }
        }

        // "= NOT column" (SET x = NOT x): SQLite's NOT gives 1, Jet's gives -1.
        static void NotColumn(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!Is(t, i, "NOT") || !Is(t, Next(t, i, -1), "=")) continue;
                int end = Next(t, i, 1);
                if (end < 0 || !IsIdent(t[end])) continue;
                while (Is(t, Next(t, end, 1), ".") && Next(t, Next(t, end, 1), 1) >= 0 && IsIdent(t[Next(t, Next(t, end, 1), 1)]))
                    end = Next(t, Next(t, end, 1), 1);
                int after = Next(t, end, 1);
                if (after >= 0 && !Is(t, after, ",") && !Is(t, after, "WHERE") && !Is(t, after, ")") && !Is(t, after, ";"))
                    continue;
                t.Insert(end + 1, new T(K.Op, "))"));
                t.Insert(i, new T(K.Op, "(-("));
                i = end + 2;
            }
        }

        static void Functions(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind == K.Param && t[i].Up == "@@IDENTITY")
                {
                    t[i] = new T(K.Name, "last_insert_rowid()");
                    continue;
                }
                if (t[i].Kind == K.Date)
                {
                    t[i] = new T(K.Str, "'" + DateLiteral(t[i].Text.Substring(1, t[i].Text.Length - 2)) + "'");
                    continue;
                }
                if (t[i].Kind != K.Name || Is(t, Next(t, i, -1), ".")) continue;
                string name;
                bool call = Is(t, Next(t, i, 1), "(");
                if (call && functions.TryGetValue(t[i].Text, out name))
                    t[i].Text = name;
                else if (!call && t[i].Up == "NOW" && !Is(t, Next(t, i, -1), "AS"))
                    t[i].Text = "JET_NOW()";
            }
        }

        static string DateLiteral(string s)
        {
            DateTime d;
            string[] formats = { "M/d/yyyy", "M/d/yyyy H:m:s", "M/d/yyyy h:m:s tt", "yyyy/M/d", "yyyy-M-d", "yyyy/M/d H:m:s", "yyyy-M-d H:m:s", "M/d/yy" };
            if (DateTime.TryParseExact(s.Trim(), formats, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d)
                || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                return JetValues.DateText(d);
            return s.Replace("'", "''");
        }

        // Start (dir=-1) or end (dir=1) of the operand next to the operator at i.
        static int OperandEdge(List<T> t, int i, int dir)
        {
            int edge = i, depth = 0;
            for (int k = i + dir; k >= 0 && k < t.Count; k += dir)
            {
                T x = t[k];
                if (x.Kind == K.Ws) continue;
                if (x.Kind == K.Op && (x.Text == "(" || x.Text == ")"))
                {
                    bool opening = (x.Text == "(") == (dir == 1);
                    if (opening) depth++;
                    else if (depth == 0) break;
                    else depth--;
                    edge = k;
                    continue;
                }
                if (depth == 0 && ((x.Kind == K.Name || x.Kind == K.Op) && stops.Contains(x.Text) || x.Text == "&"))
                    break;
                edge = k;
            }
            return edge;
        }

        // a & b & c becomes (IFNULL(a,'') || IFNULL(b,'') || IFNULL(c,'')): Jet's & joins text and takes
        // Null as "". A + between text operands (a string literal, a text function, ISNULL(a, 'text') or a bracketed CASE
        // that gives text) becomes ||.
        static void Concatenation(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!Is(t, i, "&")) continue;
                int start = OperandEdge(t, i, -1);
                List<int> ops = new List<int> { i };
                int end = OperandEdge(t, i, 1);
                int n = Next(t, end, 1);
                while (Is(t, n, "&"))
                {
                    ops.Add(n);
                    end = OperandEdge(t, n, 1);
                    n = Next(t, end, 1);
                }
                List<T> repl = new List<T> { new T(K.Op, "(") };
                int from = start;
                foreach (int op in ops)
                {
                    IfNull(repl, t.GetRange(from, op - from));
                    repl.Add(new T(K.Op, " || "));
                    from = op + 1;
                }
                IfNull(repl, t.GetRange(from, end - from + 1));
                repl.Add(new T(K.Op, ")"));
                t.RemoveRange(start, end - start + 1);
                t.InsertRange(start, repl);
                i = start;
            }
            for (int i = 0; i < t.Count; i++)
            {
                if (!Is(t, i, "+")) continue;
                int p = Next(t, i, -1), n = Next(t, i, 1);
                if (p < 0 || t[p].Kind == K.Op && t[p].Text != ")") continue;   // a sign, not an operator
                if (t[p].Kind == K.Str || n >= 0 && t[n].Kind == K.Str || TextCallEnd(t, p) || TextCallEnd(t, GroupEnd(t, n)) || n >= 0 && t[n].Kind == K.Name && textFunctions.Contains(t[n].Text) && Is(t, Next(t, n, 1), "("))
                    t[i].Text = "||";
            }
        }

        // Whether token p is the ")" that closes a call of a text function, SQL Server's ISNULL(a, 'text'), or a
        // bracketed CASE ... ELSE 'text' END.
        static bool TextCallEnd(List<T> t, int p)
        {
            if (!Is(t, p, ")")) return false;
            int depth = 0, last = Next(t, p, -1);
            for (int k = p; k >= 0; k--)
            {
                if (Is(t, k, ")")) depth++;
                else if (Is(t, k, "(") && --depth == 0)
                {
                    int f = Next(t, k, -1);
                    return f >= 0 && t[f].Kind == K.Name && (textFunctions.Contains(t[f].Text) || t[f].Text == "JET_ISNULL" && t[last].Kind == K.Str)
                        || Is(t, Next(t, k, 1), "CASE") && Is(t, last, "END") && t[Next(t, last, -1)].Kind == K.Str;
                }
            }
            return false;
        }

        // The ")" that closes the "(" at token n, or -1.
        static int GroupEnd(List<T> t, int n)
        {
            if (!Is(t, n, "(")) return -1;
            int depth = 0;
            for (int k = n; k < t.Count; k++)
            {
                if (Is(t, k, "(")) depth++;
                else if (Is(t, k, ")") && --depth == 0) return k;
            }
            return -1;
        }

        static void IfNull(List<T> repl, List<T> operand)
        {
            repl.Add(new T(K.Name, "IFNULL"));
            repl.Add(new T(K.Op, "("));
            repl.AddRange(operand);
            repl.Add(new T(K.Op, ","));
            repl.Add(new T(K.Str, "''"));
            repl.Add(new T(K.Op, ")"));
        }

        // Jet's / always divides as floating point; SQLite's divides integers as integers.
        static void Division(List<T> t)
        {
            for (int i = 0; i < t.Count; i++)
                if (Is(t, i, "/"))
                    t[i].Text = "*1.0/";
        }

        // Jet names an unnamed expression of the outer select list Expr1000 + its position.
        void NameExpressions(List<T> t)
        {
            int s = -1;
            for (int i = 0; i < t.Count; i++)
                if (t[i].Kind != K.Ws) { s = Is(t, i, "SELECT") ? i : -1; break; }
            if (s < 0) return;
            int j = Next(t, s, 1);
            if (Is(t, j, "DISTINCT") || Is(t, j, "ALL") || Is(t, j, "DISTINCTROW")) s = j;
            List<int[]> items = new List<int[]>();
            int depth = 0, itemStart = s + 1, k;
            for (k = s + 1; k < t.Count; k++)
            {
                if (Is(t, k, "(")) depth++;
                else if (Is(t, k, ")")) depth--;
                else if (depth == 0 && (Is(t, k, ",") || Is(t, k, "FROM") || Is(t, k, ";") || Is(t, k, "UNION")))
                {
                    items.Add(new[] { itemStart, k - 1 });
                    itemStart = k + 1;
                    if (!Is(t, k, ",")) break;
                }
            }
            if (k >= t.Count) items.Add(new[] { itemStart, t.Count - 1 });
            for (int n = items.Count - 1; n >= 0; n--)
            {
                List<int> x = new List<int>();
                for (int m = items[n][0]; m <= items[n][1]; m++)
                    if (t[m].Kind != K.Ws) x.Add(m);
                string qualifier = null;
                bool named = x.Count == 0 || x.Count >= 2 && Is(t, x[x.Count - 2], "AS");
                if (x.Count > 0 && Is(t, x[x.Count - 1], "*"))
                {
                    named = true;
                    qualifier = "*";
                }
                else if (x.Count % 2 == 1 && !named)
                {
                    bool column = true;
                    for (int m = 0; m < x.Count; m++)
                        column &= m % 2 == 0 ? IsIdent(t[x[m]]) && !(t[x[m]].Kind == K.Name && Is(t, x[m], "NULL")) : Is(t, x[m], ".");
                    if (column)
                    {
                        named = true;
                        if (x.Count >= 3) qualifier = t[x[x.Count - 3]].Text.Trim('[', ']', '`');
                    }
                }
                if (!named)
                    t.Insert(x[x.Count - 1] + 1, new T(K.Ws, " AS Expr" + (1000 + n)));
                ItemQualifiers.Insert(0, qualifier);
            }
        }

        // A name after "table." may be a word SQLite reserves (PRODUCTS.Group): it goes in brackets.
        static void QualifiedNames(List<T> t)
        {
            for (int i = 1; i < t.Count; i++)
                if (t[i].Kind == K.Name && Is(t, i - 1, "."))
                    t[i] = new T(K.Quoted, "[" + t[i].Text + "]");
        }

        // Names that Jet takes as parameters ([{0}] where no table holds such a column): each stands where a
        // value goes, named by its text, so that a name used twice takes one value.
        static void NamedParameters(List<T> t, ICollection<string> parameterNames)
        {
            if (parameterNames == null) return;
            for (int i = 0; i < t.Count; i++)
                if (IsIdent(t[i]) && !Is(t, Next(t, i, -1), ".") && !Is(t, Next(t, i, 1), ".") && !Is(t, Next(t, i, 1), "(")
                    && parameterNames.Contains(t[i].Text.Trim('[', ']', '`')))
                    t[i] = new T(K.Param, "@" + t[i].Text);
        }

        void Parameters(List<T> t)
        {
            Dictionary<string, int> names = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
            for (int i = 0; i < t.Count; i++)
            {
                if (t[i].Kind != K.Param) continue;
                int index;
                if (t[i].Text == "?" || t[i].Text == "@" || !names.TryGetValue(t[i].Text, out index))
                {
                    index = ParameterCount++;
                    if (t[i].Text.Length > 1) names[t[i].Text] = index;
                }
                t[i].Text = "@p" + index;
            }
        }
    }
}
