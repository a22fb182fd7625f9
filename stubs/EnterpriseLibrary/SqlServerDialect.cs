// Part of the stand-in for Enterprise Library's Data block (no such type in the library): SQL Server stood behind the
// Data block, MariaDB does here. Maps what MariaDB in sql_mode='MSSQL' does not take of SQL Server's dialect before a
// command runs (TOP n, two-argument ISNULL, CONVERT/CAST types and styles, dbo. and Db.dbo.Table names, table hints,
// sysobjects, string concatenation with +, DATEADD/DATEDIFF/DATEPART, UPDATE ... FROM, IF (...) statement, table-valued
// functions), and
// SQL Server's result types after it (integer scalars as int).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Text;
using MySqlConnector;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
    internal static class SqlServerDialect
    {
        private enum Kind { Space, Comment, String, Name, Word, Number, Punct }

        private sealed class Tok
        {
            public Kind Kind;
            public string Text;
            public string Pre = "", Post = "";
            public Tok(Kind kind, string text) { Kind = kind; Text = text; }
            public bool Is(string word) { return Kind == Kind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
            public bool IsPunct(string p) { return Kind == Kind.Punct && Text == p; }
            public override string ToString() { return Pre + Text + Post; }
        }

        /// <summary>
        /// Holds only name, xtype and type, listing only tables, views and routines of the current
        /// database. SQL Server's sysobjects also has id and further columns, and lists
        /// constraints, triggers and other objects.
        /// </summary>
        private const string SysObjects =
            "(SELECT TABLE_NAME AS name, CASE TABLE_TYPE WHEN 'VIEW' THEN 'V' ELSE 'U' END AS xtype, CASE TABLE_TYPE WHEN 'VIEW' THEN 'V' ELSE 'U' END AS type " +
            "FROM information_schema.TABLES WHERE TABLE_SCHEMA = DATABASE() UNION ALL " +
            "SELECT ROUTINE_NAME, CASE ROUTINE_TYPE WHEN 'PROCEDURE' THEN 'P' ELSE 'FN' END, CASE ROUTINE_TYPE WHEN 'PROCEDURE' THEN 'P' ELSE 'FN' END " +
            "FROM information_schema.ROUTINES WHERE ROUTINE_SCHEMA = DATABASE())";

        private static readonly HashSet<string> Keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "ON", "AS", "WHEN", "THEN", "ELSE", "END", "CASE", "LIKE", "IN", "IS",
            "BETWEEN", "JOIN", "INNER", "OUTER", "CROSS", "FULL", "ORDER", "GROUP", "BY", "HAVING", "SET", "VALUES", "UNION", "ALL",
            "DISTINCT", "TOP", "INTO", "UPDATE", "INSERT", "DELETE", "ESCAPE", "EXISTS", "ASC", "DESC", "WITH", "LIMIT", "EXCEPT",
            "INTERSECT", "IF", "BEGIN", "DECLARE", "RETURN", "EXEC", "EXECUTE", "USING", "OVER", "PARTITION", "SOME", "ANY"
        };

        private static readonly HashSet<string> TableHints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "NOLOCK", "READUNCOMMITTED", "READCOMMITTED", "ROWLOCK", "UPDLOCK", "HOLDLOCK", "READPAST", "TABLOCK", "TABLOCKX",
            "XLOCK", "PAGLOCK", "NOWAIT", "SERIALIZABLE", "REPEATABLEREAD", "NOEXPAND", "FASTFIRSTROW"
        };

        private static readonly HashSet<string> StringFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "LEFT", "RIGHT", "SUBSTRING", "REPLACE", "LTRIM", "RTRIM", "UPPER", "LOWER", "DATENAME", "STR", "CHAR", "NCHAR",
            "REPLICATE", "STUFF", "SPACE", "CONCAT"
        };

        public static string Map(string sql)
        {
            if (string.IsNullOrEmpty(sql))
                return sql;
            List<Tok> t = Tokenize(sql);
            t = MapNames(t);
            t = MapTop(t);
            t = SplitStatements(t);
            t = MapTableFunctions(t);
            t = MapDelete(t);
            MarkConcat(t, 0, t.Count);
            t = MapUpdateFrom(t);
            t = MapIf(t);
            return Render(t, 0, t.Count, Match(t));
        }

        public static string MapProcedureName(string name)
        {
            if (string.IsNullOrEmpty(name))
                return name;
            List<Tok> t = MapNames(Tokenize(name.Trim()));
            StringBuilder sb = new StringBuilder();
            foreach (Tok tok in t)
                sb.Append(tok.Kind == Kind.Name ? tok.Text.Substring(1, tok.Text.Length - 2).Replace("``", "`") : tok.Text);
            return sb.ToString();
        }

        // Values of the program's own types that convert themselves (IConvertible), as SqlClient took them, go as the
        // parameter's type.
        public static object ParameterValue(System.Data.Common.DbParameter parameter)
        {
            object value = parameter.Value;
            // A parameter whose Value is null is sent as NULL here. In SqlClient, a null Value (as
            // against DBNull.Value) counts as a parameter that was not supplied.
            if (value == null)
                return DBNull.Value;
            if (value is IConvertible && Type.GetTypeCode(value.GetType()) == TypeCode.Object)
            {
                Type type = ClrType(parameter.DbType);
                if (type != null)
                    return Convert.ChangeType(value, type, CultureInfo.CurrentCulture);
            }
            return value;
        }

        private static Type ClrType(DbType dbType)
        {
            switch (dbType)
            {
                case DbType.AnsiString: case DbType.AnsiStringFixedLength: case DbType.String: case DbType.StringFixedLength: return typeof(string);
                case DbType.Date: case DbType.DateTime: case DbType.DateTime2: case DbType.DateTimeOffset: return typeof(DateTime);
                case DbType.Boolean: return typeof(bool);
                case DbType.Byte: return typeof(byte);
                case DbType.Int16: return typeof(short);
                case DbType.Int32: return typeof(int);
                case DbType.Int64: return typeof(long);
                case DbType.Currency: case DbType.Decimal: case DbType.VarNumeric: return typeof(decimal);
                case DbType.Double: return typeof(double);
                case DbType.Single: return typeof(float);
                default: return null;
            }
        }

        // SQL Server gives int for COUNT(*) and other integer expressions, where MariaDB gives BIGINT or DECIMAL(n,0):
        // the columns of a result that are such expressions (no table column behind them)
        public static bool[] IntegerExpressions(MySqlDataReader reader)
        {
            bool[] result = new bool[reader.FieldCount];
            if (result.Length == 0)
                return result;
            var columns = reader.GetColumnSchema();
            for (int i = 0; i < result.Length; i++)
            {
                Type type = columns[i].DataType;
                result[i] = string.IsNullOrEmpty(columns[i].BaseTableName)
                    && (type == typeof(long) || (type == typeof(decimal) && columns[i].NumericScale == 0));
            }
            return result;
        }

        public static object Narrow(object value)
        {
            if (value is long && (long)value >= int.MinValue && (long)value <= int.MaxValue)
                return (int)(long)value;
            if (value is decimal && (decimal)value >= int.MinValue && (decimal)value <= int.MaxValue && decimal.Truncate((decimal)value) == (decimal)value)
                return (int)(decimal)value;
            return value;
        }

        // ---- tokens ----

        private static List<Tok> Tokenize(string s)
        {
            List<Tok> list = new List<Tok>();
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                int j = i + 1;
                if (char.IsWhiteSpace(c))
                {
                    while (j < s.Length && char.IsWhiteSpace(s[j])) j++;
                    list.Add(new Tok(Kind.Space, s.Substring(i, j - i)));
                }
                else if (c == '-' && j < s.Length && s[j] == '-')
                {
                    while (j < s.Length && s[j] != '\n') j++;
                    string text = s.Substring(i, j - i);
                    list.Add(new Tok(Kind.Comment, text.Length > 2 && !char.IsWhiteSpace(text[2]) ? "-- " + text.Substring(2) : text));
                }
                else if (c == '/' && j < s.Length && s[j] == '*')
                {
                    int end = s.IndexOf("*/", j + 1, StringComparison.Ordinal);
                    j = end < 0 ? s.Length : end + 2;
                    list.Add(new Tok(Kind.Comment, s.Substring(i, j - i)));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && j < s.Length && s[j] == '\'' && (i == 0 || !IsWordChar(s[i - 1]))))
                {
                    if (c != '\'') j++;
                    while (j < s.Length)
                    {
                        if (s[j] == '\'')
                        {
                            if (j + 1 < s.Length && s[j + 1] == '\'') { j += 2; continue; }
                            j++;
                            break;
                        }
                        j++;
                    }
                    list.Add(new Tok(Kind.String, s.Substring(i, j - i).Replace("\\", "\\\\")));
                }
                else if (c == '[' || c == '"' || c == '`')
                {
                    char close = c == '[' ? ']' : c;
                    while (j < s.Length)
                    {
                        if (s[j] == close)
                        {
                            if (j + 1 < s.Length && s[j + 1] == close) { j += 2; continue; }
                            break;
                        }
                        j++;
                    }
                    string inner = s.Substring(i + 1, Math.Min(j, s.Length) - i - 1);
                    if (close != '`') inner = inner.Replace(new string(close, 2), close.ToString());
                    else inner = inner.Replace("``", "`");
                    list.Add(new Tok(Kind.Name, "`" + inner.Replace("`", "``") + "`"));
                    j = Math.Min(j + 1, s.Length);
                }
                else if (char.IsDigit(c) || (c == '.' && j < s.Length && char.IsDigit(s[j]) && (list.Count == 0 || list[list.Count - 1].Kind != Kind.Word && list[list.Count - 1].Kind != Kind.Name)))
                {
                    while (j < s.Length && (char.IsDigit(s[j]) || s[j] == '.')) j++;
                    if (j < s.Length && (s[j] == 'e' || s[j] == 'E') && j + 1 < s.Length && (char.IsDigit(s[j + 1]) || s[j + 1] == '-' || s[j + 1] == '+'))
                    {
                        j += 2;
                        while (j < s.Length && char.IsDigit(s[j])) j++;
                    }
                    list.Add(new Tok(Kind.Number, s.Substring(i, j - i)));
                }
                else if (IsWordChar(c))
                {
                    while (j < s.Length && IsWordChar(s[j])) j++;
                    list.Add(new Tok(Kind.Word, s.Substring(i, j - i)));
                }
                else
                {
                    string two = j < s.Length ? s.Substring(i, 2) : null;
                    if (two == "<=" || two == ">=" || two == "<>" || two == "!=" || two == "||" || two == "!<" || two == "!>")
                        j++;
                    list.Add(new Tok(Kind.Punct, s.Substring(i, j - i)));
                }
                i = j;
            }
            return list;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '@' || c == '#' || c == '$';
        }

        private static bool Blank(Tok t)
        {
            return t.Kind == Kind.Space || t.Kind == Kind.Comment;
        }

        private static int Next(List<Tok> t, int i)
        {
            i++;
            while (i < t.Count && Blank(t[i])) i++;
            return i;
        }

        private static int Prev(List<Tok> t, int i)
        {
            i--;
            while (i >= 0 && Blank(t[i])) i--;
            return i;
        }

        private static int[] Match(List<Tok> t)
        {
            int[] match = new int[t.Count];
            Stack<int> open = new Stack<int>();
            for (int i = 0; i < t.Count; i++)
            {
                match[i] = -1;
                if (t[i].IsPunct("(")) open.Push(i);
                else if (t[i].IsPunct(")") && open.Count > 0)
                {
                    int o = open.Pop();
                    match[o] = i;
                    match[i] = o;
                }
            }
            return match;
        }

        private static bool IsName(Tok t, string name)
        {
            if (t.Kind == Kind.Word) return string.Equals(t.Text, name, StringComparison.OrdinalIgnoreCase);
            return t.Kind == Kind.Name && string.Equals(t.Text, "`" + name + "`", StringComparison.OrdinalIgnoreCase);
        }

        private static string Text(List<Tok> t, int s, int e)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = s; i < e; i++) sb.Append(t[i].ToString());
            return sb.ToString();
        }

        // ---- names: dbo., Db.dbo.Table, table hints, sysobjects ----

        private static List<Tok> MapNames(List<Tok> t)
        {
            List<Tok> r = new List<Tok>();
            for (int i = 0; i < t.Count; i++)
            {
                Tok tok = t[i];
                // dbo. and [dbo]. as a schema: Db.dbo.Table -> Db.Table, dbo.Table -> Table; Db..Table -> Db.Table
                if (IsName(tok, "dbo") && i + 1 < t.Count && t[i + 1].IsPunct("."))
                {
                    i++;
                    continue;
                }
                if (tok.IsPunct(".") && i + 1 < t.Count && t[i + 1].IsPunct(".") && r.Count > 0 && (r[r.Count - 1].Kind == Kind.Word || r[r.Count - 1].Kind == Kind.Name))
                    continue;
                // WITH (NOLOCK) and (NOLOCK) table hints
                if (tok.Is("WITH") || tok.IsPunct("("))
                {
                    int open = tok.IsPunct("(") ? i : Next(t, i);
                    if (open < t.Count && t[open].IsPunct("(") && IsHintList(t, open, out int close))
                    {
                        while (r.Count > 0 && r[r.Count - 1].Kind == Kind.Space) r.RemoveAt(r.Count - 1);
                        r.Add(new Tok(Kind.Space, " "));
                        i = close;
                        continue;
                    }
                }
                if (IsName(tok, "sysobjects") && (r.Count == 0 || !r[r.Count - 1].IsPunct(".")))
                {
                    r.AddRange(Tokenize(SysObjects));
                    int n = Next(t, i);
                    bool aliased = n < t.Count && (t[n].Is("AS") || (t[n].Kind == Kind.Word && !Keywords.Contains(t[n].Text)) || t[n].Kind == Kind.Name);
                    if (!aliased)
                        r.AddRange(Tokenize(" AS sysobjects"));
                    continue;
                }
                r.Add(tok);
            }
            return r;
        }

        private static bool IsHintList(List<Tok> t, int open, out int close)
        {
            close = -1;
            bool any = false;
            for (int i = open + 1; i < t.Count; i++)
            {
                if (Blank(t[i]) || t[i].IsPunct(",")) continue;
                if (t[i].IsPunct(")")) { close = i; return any; }
                if (t[i].Kind == Kind.Word && TableHints.Contains(t[i].Text)) { any = true; continue; }
                return false;
            }
            return false;
        }

        // ---- SELECT [DISTINCT] TOP n ... -> SELECT [DISTINCT] ... LIMIT n ----

        private static List<Tok> MapTop(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("SELECT")) continue;
                int top = Next(t, i);
                if (top < t.Count && (t[top].Is("DISTINCT") || t[top].Is("ALL"))) top = Next(t, top);
                if (top >= t.Count || !t[top].Is("TOP")) continue;
                int n = Next(t, top);
                if (n >= t.Count || !(t[n].Kind == Kind.Number || t[n].IsPunct("(") || (t[n].Kind == Kind.Word && t[n].Text[0] == '@'))) continue;
                string count;
                int last;
                if (t[n].IsPunct("("))
                {
                    int[] match = Match(t);
                    if (match[n] < 0) continue;
                    count = Text(t, n + 1, match[n]).Trim();
                    last = match[n];
                }
                else
                {
                    count = t[n].Text;
                    last = n;
                }
                bool percent = false;
                int after = Next(t, last);
                if (after < t.Count && t[after].Is("PERCENT")) { percent = true; last = after; after = Next(t, last); }
                if (after < t.Count && t[after].Is("WITH"))
                {
                    int ties = Next(t, after);
                    if (ties < t.Count && t[ties].Is("TIES")) last = ties;
                }
                // end of this SELECT: the ')' that closes its level, ';', UNION/EXCEPT/INTERSECT at its level, or the end
                int depth = 0, end = t.Count;
                bool union = false;
                for (int k = last + 1; k < t.Count; k++)
                {
                    if (t[k].IsPunct("(")) depth++;
                    else if (t[k].IsPunct(")")) { if (depth == 0) { end = k; break; } depth--; }
                    else if (depth == 0 && t[k].IsPunct(";")) { end = k; break; }
                    else if (depth == 0 && (t[k].Is("UNION") || t[k].Is("EXCEPT") || t[k].Is("INTERSECT"))) { end = k; union = true; break; }
                }
                int insert = end;
                while (insert > last + 1 && Blank(t[insert - 1])) insert--;
                // With PERCENT no LIMIT is inserted, yet the TOP clause is still removed, so every
                // row comes back where SQL Server returns only that share of them. WITH TIES is
                // removed too, so LIMIT cuts off rows that tie with the last one, which SQL Server
                // keeps.
                if (!percent)
                {
                    t.InsertRange(insert, Tokenize(" LIMIT " + count + (union ? ")" : "")));
                    if (union) t.Insert(i, new Tok(Kind.Punct, "("));
                }
                int from = union && !percent ? top + 1 : top;
                int to = union && !percent ? last + 1 : last;
                t.RemoveRange(from, to - from + 1);
                i = union && !percent ? i + 1 : i;
            }
            return t;
        }

        // ---- statements that follow each other without ';' (T-SQL takes them so) get one ----

        private static List<Tok> SplitStatements(List<Tok> t)
        {
            int depth = 0;
            string kind = null;
            bool values = false;
            for (int i = 0; i < t.Count; i++)
            {
                Tok tok = t[i];
                if (tok.IsPunct("(")) { depth++; continue; }
                if (tok.IsPunct(")")) { depth--; continue; }
                if (depth != 0) continue;
                if (tok.IsPunct(";")) { kind = null; continue; }
                if (tok.Kind != Kind.Word) continue;
                if (tok.Is("VALUES")) values = true;
                bool start = tok.Is("INSERT") || tok.Is("UPDATE") || tok.Is("DELETE") || tok.Is("SELECT");
                if (!start) continue;
                if (kind == null) { kind = tok.Text.ToUpperInvariant(); values = false; continue; }
                int prev = Prev(t, i);
                Tok before = prev >= 0 ? t[prev] : null;
                if (before != null && (before.Is("UNION") || before.Is("ALL") || before.Is("EXCEPT") || before.Is("INTERSECT")
                    || before.Is("THEN") || before.Is("ELSE") || before.Is("BEGIN") || IsIfCondition(t, prev)))
                    continue;
                if (tok.Is("SELECT") && kind == "INSERT" && !values) { kind = "INSERT SELECT"; continue; }
                t.Insert(prev + 1, new Tok(Kind.Punct, ";"));
                i++;
                kind = tok.Text.ToUpperInvariant();
                values = false;
            }
            return t;
        }

        private static bool IsIfCondition(List<Tok> t, int close)
        {
            if (!t[close].IsPunct(")")) return false;
            int open = Match(t)[close];
            int before = open > 0 ? Prev(t, open) : -1;
            return before >= 0 && t[before].Is("IF");
        }

        // ---- table-valued functions: ... FROM fn(args) ... -> CALL fn(args); ... FROM fn ... (MariaDB has none: the
        // procedure fn of db/ fills a temporary table of the same name, which the statement then reads) ----

        private static List<Tok> MapTableFunctions(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("FROM") && !t[i].Is("JOIN")) continue;
                int name = Next(t, i);
                if (name >= t.Count || t[name].Kind != Kind.Word || Keywords.Contains(t[name].Text)) continue;
                int open = Next(t, name);
                if (open >= t.Count || !t[open].IsPunct("(")) continue;
                int close = Close(t, open, t.Count);
                if (close >= t.Count || InFunctionCall(t, i)) continue;
                int start = i;
                while (start > 0 && !t[start - 1].IsPunct(";")) start--;
                List<Tok> call = Tokenize("CALL " + t[name].Text);
                call.AddRange(t.GetRange(open, close - open + 1));
                call.Add(new Tok(Kind.Punct, ";"));
                call.Add(new Tok(Kind.Space, " "));
                t.RemoveRange(name + 1, close - name);
                t.InsertRange(start, call);
                i += call.Count;
            }
            return t;
        }

        // FROM as an argument word of a function, as in TRIM(' ' FROM x)
        private static bool InFunctionCall(List<Tok> t, int i)
        {
            int depth = 0;
            for (int k = i - 1; k >= 0; k--)
            {
                if (t[k].IsPunct(")")) depth++;
                else if (t[k].IsPunct("(") && depth-- == 0)
                {
                    int before = Prev(t, k);
                    return before >= 0 && t[before].Kind == Kind.Word && !Keywords.Contains(t[before].Text);
                }
            }
            return false;
        }

        // ---- DELETE Table WHERE ... -> DELETE FROM Table WHERE ...; DELETE FROM a FROM a JOIN b ... -> DELETE a FROM a JOIN b ... ----

        private static List<Tok> MapDelete(List<Tok> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                if (!t[i].Is("DELETE")) continue;
                int first = Next(t, i);
                if (first >= t.Count || (t[first].Kind != Kind.Word && t[first].Kind != Kind.Name)) continue;
                int from = -1, depth = 0;
                for (int k = Next(t, first); k < t.Count; k++)
                {
                    if (t[k].IsPunct("(")) depth++;
                    else if (t[k].IsPunct(")")) { if (depth == 0) break; depth--; }
                    else if (depth == 0 && (t[k].IsPunct(";") || t[k].Is("WHERE"))) break;
                    else if (depth == 0 && t[k].Is("FROM")) { from = k; break; }
                }
                if (t[first].Is("FROM"))
                {
                    if (from >= 0)
                    {
                        t.RemoveAt(first);
                        if (first < t.Count && t[first].Kind == Kind.Space) t.RemoveAt(first);
                    }
                }
                else if (from < 0)
                {
                    t.Insert(first, new Tok(Kind.Space, " "));
                    t.Insert(first, new Tok(Kind.Word, "FROM"));
                }
            }
            return t;
        }

        // ---- string concatenation: a + 'x' -> a || 'x' (PIPES_AS_CONCAT is part of sql_mode MSSQL) ----

        private static void MarkConcat(List<Tok> t, int s, int e)
        {
            int segment = s;
            int depth = 0;
            for (int i = s; i < e; i++)
            {
                if (t[i].IsPunct("(")) { if (depth == 0) { int close = Close(t, i, e); MarkConcat(t, i + 1, close); i = close; continue; } }
                bool separator = t[i].IsPunct(",") || t[i].IsPunct(";") || t[i].IsPunct("=") || t[i].IsPunct("<") || t[i].IsPunct(">")
                    || t[i].IsPunct("<=") || t[i].IsPunct(">=") || t[i].IsPunct("<>") || t[i].IsPunct("!=")
                    || (t[i].Kind == Kind.Word && Keywords.Contains(t[i].Text));
                if (separator)
                {
                    ConcatSegment(t, segment, i);
                    segment = i + 1;
                }
            }
            ConcatSegment(t, segment, e);
        }

        private static int Close(List<Tok> t, int open, int e)
        {
            int depth = 0;
            for (int i = open; i < e; i++)
            {
                if (t[i].IsPunct("(")) depth++;
                else if (t[i].IsPunct(")")) { depth--; if (depth == 0) return i; }
            }
            return e;
        }

        private static void ConcatSegment(List<Tok> t, int s, int e)
        {
            List<int> plus = new List<int>();
            for (int i = s; i < e; i++)
            {
                if (t[i].IsPunct("(")) { i = Close(t, i, e); continue; }
                if (t[i].IsPunct("+")) plus.Add(i);
            }
            if (plus.Count == 0) return;
            bool text = false;
            int start = s;
            for (int p = 0; p <= plus.Count && !text; p++)
            {
                int end = p < plus.Count ? plus[p] : e;
                text = IsStringOperand(t, start, end);
                start = end + 1;
            }
            if (!text) return;
            // operands that hold other operators are put in parentheses, since || binds tighter than + - * /
            start = s;
            for (int p = 0; p <= plus.Count; p++)
            {
                int end = p < plus.Count ? plus[p] : e;
                if (HasOperator(t, start, end))
                {
                    int a = start, b = end;
                    while (a < b && Blank(t[a])) a++;
                    while (b > a && Blank(t[b - 1])) b--;
                    t[a].Pre = "(" + t[a].Pre;
                    t[b - 1].Post += ")";
                }
                if (p < plus.Count) t[plus[p]].Text = "||";
                start = end + 1;
            }
        }

        private static bool IsStringOperand(List<Tok> t, int s, int e)
        {
            int a = s;
            while (a < e && Blank(t[a])) a++;
            if (a >= e) return false;
            if (t[a].Kind == Kind.String && Next(t, a) >= e) return true;
            if (t[a].Kind != Kind.Word) return false;
            int open = Next(t, a);
            if (open >= e || !t[open].IsPunct("(")) return false;
            int close = Close(t, open, e);
            if (Next(t, close) < e) return false;
            if (StringFunctions.Contains(t[a].Text)) return true;
            if (t[a].Is("CAST"))
            {
                for (int k = close - 1; k > open; k--)
                    if (t[k].Is("AS")) { int type = Next(t, k); return type < close && IsCharType(t[type].Text); }
                return false;
            }
            if (t[a].Is("CONVERT"))
            {
                int type = Next(t, open);
                return type < close && IsCharType(t[type].Text);
            }
            return false;
        }

        private static bool HasOperator(List<Tok> t, int s, int e)
        {
            for (int i = s; i < e; i++)
            {
                if (t[i].IsPunct("(")) { i = Close(t, i, e); continue; }
                if (t[i].IsPunct("-") || t[i].IsPunct("*") || t[i].IsPunct("/") || t[i].IsPunct("%")) return true;
            }
            return false;
        }

        private static bool IsCharType(string type)
        {
            switch (type.ToLowerInvariant())
            {
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname": return true;
                default: return false;
            }
        }

        // ---- UPDATE target SET ... FROM tables [WHERE ...] -> UPDATE tables SET alias.col = ... [WHERE ...] ----

        private static List<Tok> MapUpdateFrom(List<Tok> t)
        {
            for (int u = 0; u < t.Count; u++)
            {
                if (!t[u].Is("UPDATE")) continue;
                int depth = 0, set = -1, from = -1, end = t.Count;
                for (int k = u + 1; k < t.Count; k++)
                {
                    if (t[k].IsPunct("(")) depth++;
                    else if (t[k].IsPunct(")")) { if (depth == 0) { end = k; break; } depth--; }
                    else if (depth > 0) continue;
                    else if (t[k].IsPunct(";") || t[k].Is("UPDATE") || t[k].Is("INSERT") || t[k].Is("DELETE") || (t[k].Is("SELECT") && set < 0)) { end = k; break; }
                    else if (set < 0 && t[k].Is("SET")) set = k;
                    else if (set >= 0 && from < 0 && t[k].Is("FROM")) from = k;
                    else if (from >= 0 && (t[k].Is("WHERE") || t[k].Is("SELECT"))) { end = k; break; }
                }
                if (set < 0 || from < 0) continue;
                string target = Text(t, u + 1, set).Trim();
                List<Tok> tables = t.GetRange(from + 1, end - from - 1);
                string qualifier = FindQualifier(tables, target);
                List<Tok> assignments = t.GetRange(set + 1, from - set - 1);
                List<Tok> r = new List<Tok>();
                r.Add(t[u]);
                r.Add(new Tok(Kind.Space, " "));
                if (qualifier == null)
                {
                    r.AddRange(Tokenize(target + ", "));
                    qualifier = target;
                }
                r.AddRange(tables);
                while (r.Count > 0 && Blank(r[r.Count - 1])) r.RemoveAt(r.Count - 1);
                r.Add(new Tok(Kind.Space, " "));
                r.Add(t[set]);
                int d = 0;
                bool column = true;
                foreach (Tok tok in assignments)
                {
                    if (tok.IsPunct("(")) d++;
                    else if (tok.IsPunct(")")) d--;
                    if (column && !Blank(tok))
                    {
                        int n = assignments.IndexOf(tok);
                        int next = Next(assignments, n);
                        if (next < assignments.Count && !assignments[next].IsPunct("."))
                        {
                            r.Add(new Tok(Kind.Space, " "));
                            r.AddRange(Tokenize(qualifier + "."));
                        }
                        column = false;
                        r.Add(tok);
                        continue;
                    }
                    if (d == 0 && tok.IsPunct(",")) column = true;
                    r.Add(tok);
                }
                while (r.Count > 0 && Blank(r[r.Count - 1])) r.RemoveAt(r.Count - 1);
                r.Add(new Tok(Kind.Space, " "));
                t.RemoveRange(u, end - u);
                t.InsertRange(u, r);
                u += r.Count - 1;
            }
            return t;
        }

        // The alias (or name) under which the target of UPDATE stands in the FROM list; null where it does not stand there.
        private static string FindQualifier(List<Tok> tables, string target)
        {
            string key = target.Replace("`", "");
            for (int i = 0; i < tables.Count; i++)
            {
                if (tables[i].Kind != Kind.Word && tables[i].Kind != Kind.Name) continue;
                int start = i;
                int k = i;
                while (k + 2 < tables.Count && tables[k + 1].IsPunct(".") && (tables[k + 2].Kind == Kind.Word || tables[k + 2].Kind == Kind.Name)) k += 2;
                string name = Text(tables, start, k + 1);
                int a = Next(tables, k);
                if (a < tables.Count && tables[a].Is("AS")) a = Next(tables, a);
                string alias = a < tables.Count && (tables[a].Kind == Kind.Name || (tables[a].Kind == Kind.Word && !Keywords.Contains(tables[a].Text)
                    && !tables[a].Is("LEFT") && !tables[a].Is("RIGHT"))) ? tables[a].Text : null;
                if (string.Equals(alias != null ? alias.Replace("`", "") : null, key, StringComparison.OrdinalIgnoreCase))
                    return alias;
                if (string.Equals(name.Replace("`", ""), key, StringComparison.OrdinalIgnoreCase))
                    return alias ?? name;
                i = k;
            }
            return null;
        }

        // ---- IF (condition) statement -> BEGIN NOT ATOMIC IF condition THEN statement; END IF; END ----

        private static List<Tok> MapIf(List<Tok> t)
        {
            int first = Next(t, -1);
            // Only an IF that opens the text is rewritten. An IF after another statement reaches
            // MariaDB unchanged, though SQL Server takes IF anywhere in a batch.
            if (first >= t.Count || !t[first].Is("IF")) return t;
            int open = Next(t, first);
            if (open >= t.Count || !t[open].IsPunct("(")) return t;
            int close = Close(t, open, t.Count);
            if (close >= t.Count) return t;
            int end = t.Count;
            int depth = 0;
            for (int k = close + 1; k < t.Count; k++)
            {
                if (t[k].IsPunct("(")) depth++;
                else if (t[k].IsPunct(")")) depth--;
                else if (depth == 0 && t[k].IsPunct(";")) { end = k; break; }
            }
            List<Tok> r = new List<Tok>();
            r.AddRange(t.GetRange(0, first));
            r.AddRange(Tokenize("BEGIN NOT ATOMIC IF "));
            r.AddRange(t.GetRange(open, close - open + 1));
            r.AddRange(Tokenize(" THEN "));
            r.AddRange(t.GetRange(close + 1, end - close - 1));
            r.AddRange(Tokenize("; END IF; END"));
            if (end < t.Count) r.AddRange(t.GetRange(end, t.Count - end));
            return r;
        }

        // ---- functions: ISNULL(a,b), CONVERT(type, x[, style]), CAST(x AS type), DATEADD/DATEDIFF/DATEPART(part, ...) ----

        private static string Render(List<Tok> t, int s, int e, int[] match)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = s; i < e; i++)
            {
                Tok tok = t[i];
                if (tok.Kind == Kind.Word)
                {
                    int open = Next(t, i);
                    if (open < e && t[open].IsPunct("(") && match[open] > open && match[open] < e)
                    {
                        int close = match[open];
                        List<string> args = Args(t, open + 1, close, match);
                        string mapped = MapFunction(tok.Text, args, t, open + 1, close, match);
                        if (mapped != null)
                        {
                            sb.Append(tok.Pre).Append(mapped).Append(t[close].Post);
                            i = close;
                            continue;
                        }
                    }
                }
                if (tok.IsPunct("(") && match[i] > i && match[i] < e)
                {
                    sb.Append(tok.Pre).Append('(').Append(Render(t, i + 1, match[i], match)).Append(')').Append(t[match[i]].Post);
                    i = match[i];
                    continue;
                }
                sb.Append(tok.ToString());
            }
            return sb.ToString();
        }

        private static List<string> Args(List<Tok> t, int s, int e, int[] match)
        {
            List<string> args = new List<string>();
            int start = s;
            for (int i = s; i < e; i++)
            {
                if (t[i].IsPunct("(") && match[i] > i) { i = match[i]; continue; }
                if (t[i].IsPunct(","))
                {
                    args.Add(Render(t, start, i, match));
                    start = i + 1;
                }
            }
            if (start < e || args.Count > 0) args.Add(Render(t, start, e, match));
            return args;
        }

        private static string MapFunction(string name, List<string> args, List<Tok> t, int s, int e, int[] match)
        {
            switch (name.ToUpperInvariant())
            {
                case "ISNULL":
                    return args.Count == 2 ? "IFNULL(" + args[0] + "," + args[1] + ")" : null;
                case "CONVERT":
                    {
                        if (args.Count < 2) return null;
                        string type = MapType(args[0], out bool isChar, out int length);
                        if (type == null) return null;
                        string value = args[1].Trim();
                        if (args.Count == 3 && isChar)
                        {
                            // The third argument is always looked up as a date style, whatever
                            // type the value has. For example, CONVERT(varchar, x, 1) on a money
                            // value is formatted as a date here, where SQL Server's style 1 writes
                            // the money with thousands separators.
                            string format = DateStyle(args[2].Trim());
                            if (format != null)
                            {
                                string formatted = "DATE_FORMAT(" + value + ", '" + format + "')";
                                return length > 0 ? "LEFT(" + formatted + ", " + length + ")" : formatted;
                            }
                        }
                        return "CAST(" + value + " AS " + type + ")";
                    }
                case "CAST":
                    {
                        if (args.Count != 1) return null;
                        int asAt = -1, depth = 0;
                        for (int i = s; i < e; i++)
                        {
                            if (t[i].IsPunct("(")) depth++;
                            else if (t[i].IsPunct(")")) depth--;
                            else if (depth == 0 && t[i].Is("AS")) asAt = i;
                        }
                        if (asAt < 0) return null;
                        string type = MapType(Text(t, asAt + 1, e), out bool isChar, out int length);
                        if (type == null) return null;
                        return "CAST(" + Render(t, s, asAt, match) + "AS " + type + ")";
                    }
                case "DATEADD":
                    {
                        string unit = args.Count == 3 ? DatePart(args[0]) : null;
                        if (unit == null) return null;
                        if (unit == "DAYOFYEAR" || unit == "WEEKDAY") unit = "DAY";
                        if (unit == "MILLISECOND") return "TIMESTAMPADD(MICROSECOND, (" + args[1] + ") * 1000," + args[2] + ")";
                        return "TIMESTAMPADD(" + unit + "," + args[1] + "," + args[2] + ")";
                    }
                case "DATEDIFF":
                    {
                        string unit = args.Count == 3 ? DatePart(args[0]) : null;
                        if (unit == null) return null;
                        string a = "(" + args[1].Trim() + ")", b = "(" + args[2].Trim() + ")";
                        switch (unit)
                        {
                            case "YEAR": return "(YEAR(" + b + ") - YEAR(" + a + "))";
                            case "QUARTER": return "((YEAR(" + b + ") * 4 + QUARTER(" + b + ")) - (YEAR(" + a + ") * 4 + QUARTER(" + a + ")))";
                            case "MONTH": return "((YEAR(" + b + ") * 12 + MONTH(" + b + ")) - (YEAR(" + a + ") * 12 + MONTH(" + a + ")))";
                            case "WEEK": return "((TO_DAYS(" + b + ") - DAYOFWEEK(" + b + ") - TO_DAYS(" + a + ") + DAYOFWEEK(" + a + ")) DIV 7)";
                            case "HOUR": return "TIMESTAMPDIFF(HOUR, DATE_FORMAT(" + a + ", '%Y-%m-%d %H:00:00'), DATE_FORMAT(" + b + ", '%Y-%m-%d %H:00:00'))";
                            case "MINUTE": return "TIMESTAMPDIFF(MINUTE, DATE_FORMAT(" + a + ", '%Y-%m-%d %H:%i:00'), DATE_FORMAT(" + b + ", '%Y-%m-%d %H:%i:00'))";
                            case "SECOND": return "TIMESTAMPDIFF(SECOND, DATE_FORMAT(" + a + ", '%Y-%m-%d %H:%i:%s'), DATE_FORMAT(" + b + ", '%Y-%m-%d %H:%i:%s'))";
                            case "MILLISECOND": return "(TIMESTAMPDIFF(MICROSECOND, " + a + ", " + b + ") DIV 1000)";
                            default: return "(TO_DAYS(" + b + ") - TO_DAYS(" + a + "))";
                        }
                    }
                case "DATEPART":
                    {
                        string unit = args.Count == 2 ? DatePart(args[0]) : null;
                        if (unit == null) return null;
                        string d = "(" + args[1].Trim() + ")";
                        switch (unit)
                        {
                            case "WEEK": return "(WEEK(" + d + ", 0) + IF(DAYOFWEEK(MAKEDATE(YEAR(" + d + "), 1)) = 1, 0, 1))";
                            case "WEEKDAY": return "DAYOFWEEK(" + d + ")";
                            case "MILLISECOND": return "(MICROSECOND(" + d + ") DIV 1000)";
                            default: return unit + "(" + d + ")";
                        }
                    }
                default:
                    return null;
            }
        }

        private static string DatePart(string part)
        {
            switch (part.Trim().ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return "YEAR";
                case "quarter": case "qq": case "q": return "QUARTER";
                case "month": case "mm": case "m": return "MONTH";
                case "dayofyear": case "dy": case "y": return "DAYOFYEAR";
                case "day": case "dd": case "d": return "DAY";
                case "week": case "wk": case "ww": return "WEEK";
                case "weekday": case "dw": return "WEEKDAY";
                case "hour": case "hh": return "HOUR";
                case "minute": case "mi": case "n": return "MINUTE";
                case "second": case "ss": case "s": return "SECOND";
                case "millisecond": case "ms": return "MILLISECOND";
                default: return null;
            }
        }

        // SQL Server's CONVERT styles for dates as text
        private static string DateStyle(string style)
        {
            switch (style)
            {
                case "0": case "100": return "%b %e %Y %l:%i%p";
                case "1": return "%m/%d/%y";
                case "101": return "%m/%d/%Y";
                case "2": return "%y.%m.%d";
                case "102": return "%Y.%m.%d";
                case "3": return "%d/%m/%y";
                case "103": return "%d/%m/%Y";
                case "4": return "%d.%m.%y";
                case "104": return "%d.%m.%Y";
                case "5": return "%d-%m-%y";
                case "105": return "%d-%m-%Y";
                case "8": case "108": case "24": return "%H:%i:%s";
                case "10": return "%m-%d-%y";
                case "110": return "%m-%d-%Y";
                case "11": return "%y/%m/%d";
                case "111": return "%Y/%m/%d";
                case "12": return "%y%m%d";
                case "112": return "%Y%m%d";
                case "20": case "120": return "%Y-%m-%d %H:%i:%s";
                // %f writes six digits of microseconds, while SQL Server writes three fractional
                // digits for a datetime value under styles 21, 121, 25 and 126.
                case "21": case "121": case "25": return "%Y-%m-%d %H:%i:%s.%f";
                case "23": return "%Y-%m-%d";
                case "126": return "%Y-%m-%dT%H:%i:%s.%f";
                default: return null;
            }
        }

        // SQL Server type -> the type that MariaDB's CAST takes; null where the text is no type
        private static string MapType(string text, out bool isChar, out int length)
        {
            isChar = false;
            length = 0;
            string type = text.Trim().Replace("`", "");
            string size = null;
            int p = type.IndexOf('(');
            if (p >= 0)
            {
                size = type.Substring(p + 1, type.LastIndexOf(')') > p ? type.LastIndexOf(')') - p - 1 : type.Length - p - 1).Trim();
                type = type.Substring(0, p).Trim();
            }
            switch (type.ToLowerInvariant())
            {
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname":
                    isChar = true;
                    if (size == null || size.Equals("max", StringComparison.OrdinalIgnoreCase))
                    {
                        length = 30;
                        return size == null ? "CHAR(30)" : "CHAR";
                    }
                    int.TryParse(size, NumberStyles.Integer, CultureInfo.InvariantCulture, out length);
                    return "CHAR(" + size + ")";
                case "int": case "integer": case "smallint": case "tinyint": case "bigint": case "bit":
                    // bit becomes SIGNED, so CAST(5 AS bit) gives 5 here, where SQL Server turns
                    // any nonzero value into 1.
                    return "SIGNED";
                case "decimal": case "numeric":
                    return "DECIMAL(" + (size ?? "18,0") + ")";
                case "money":
                    return "DECIMAL(19,4)";
                case "smallmoney":
                    return "DECIMAL(10,4)";
                case "float": case "real":
                    return "DOUBLE";
                case "datetime": case "datetime2": case "smalldatetime":
                    return "DATETIME";
                case "date":
                    return "DATE";
                case "time":
                    return "TIME";
                case "uniqueidentifier":
                    return "CHAR(36)";
                default:
                    return null;
            }
        }
    }
}
