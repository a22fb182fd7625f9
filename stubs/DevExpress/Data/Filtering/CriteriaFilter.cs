// Part of the DevExpress stand-in: evaluates the filter strings that views take in ActiveFilterString
// ("[Name] Like '%x%' Or Code = 'y'", And, Or, Not, =, <>, <, >, <=, >=, Like, Is Null, brackets).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace DevExpress.Data.Filtering
{
    /// <summary>
    /// Knows only the operators listed above, so function calls such as Contains or StartsWith, In
    /// and Between are not parsed. A malformed string is not rejected here, while DevExpress's
    /// criteria parser throws on bad syntax.
    /// </summary>
    public class CriteriaFilter
    {
        private readonly List<string> tokens = new List<string>();
        private readonly List<bool> quoted = new List<bool>();
        private int pos;
        private readonly Func<Func<string, object>, bool> predicate;

        public CriteriaFilter(string text)
        {
            Tokenize(text ?? "");
            if (tokens.Count == 0) { predicate = g => true; return; }
            predicate = ParseOr();
        }

        // True when the row whose fields getValue gives passes the filter.
        public bool Fit(Func<string, object> getValue) { return predicate(getValue); }

        private void Tokenize(string s)
        {
            int i = 0;
            while (i < s.Length)
            {
                char c = s[i];
                if (char.IsWhiteSpace(c)) { i++; continue; }
                if (c == '\'')
                {
                    StringBuilder b = new StringBuilder();
                    i++;
                    while (i < s.Length)
                    {
                        if (s[i] == '\'' && i + 1 < s.Length && s[i + 1] == '\'') { b.Append('\''); i += 2; continue; }
                        if (s[i] == '\'') { i++; break; }
                        b.Append(s[i++]);
                    }
                    tokens.Add(b.ToString()); quoted.Add(true); continue;
                }
                if (c == '[')
                {
                    int end = s.IndexOf(']', i);
                    if (end < 0) end = s.Length;
                    tokens.Add("[" + s.Substring(i + 1, end - i - 1)); quoted.Add(false); i = end + 1; continue;
                }
                if (c == '(' || c == ')' || c == ',') { tokens.Add(c.ToString()); quoted.Add(false); i++; continue; }
                if (c == '<' || c == '>' || c == '=' || c == '!')
                {
                    string op = c.ToString();
                    if (i + 1 < s.Length && (s[i + 1] == '=' || (c == '<' && s[i + 1] == '>'))) op += s[i + 1];
                    tokens.Add(op); quoted.Add(false); i += op.Length; continue;
                }
                int start = i;
                while (i < s.Length && !char.IsWhiteSpace(s[i]) && "()<>=!',[".IndexOf(s[i]) < 0) i++;
                tokens.Add(s.Substring(start, i - start)); quoted.Add(false);
            }
        }

        private string Peek { get { return pos < tokens.Count ? tokens[pos] : null; } }
        private bool PeekWord(string w) { return Peek != null && !quoted[pos] && string.Equals(Peek, w, StringComparison.OrdinalIgnoreCase); }

        private Func<Func<string, object>, bool> ParseOr()
        {
            var left = ParseAnd();
            while (PeekWord("or") || PeekWord("||"))
            {
                pos++;
                var l = left; var r = ParseAnd();
                left = g => l(g) || r(g);
            }
            return left;
        }

        private Func<Func<string, object>, bool> ParseAnd()
        {
            var left = ParseNot();
            while (PeekWord("and") || PeekWord("&&"))
            {
                pos++;
                var l = left; var r = ParseNot();
                left = g => l(g) && r(g);
            }
            return left;
        }

        private Func<Func<string, object>, bool> ParseNot()
        {
            if (PeekWord("not")) { pos++; var inner = ParseNot(); return g => !inner(g); }
            if (Peek == "(" && !quoted[pos])
            {
                pos++;
                var inner = ParseOr();
                if (Peek == ")") pos++;
                return inner;
            }
            return ParseComparison();
        }

        private Func<Func<string, object>, object> ParseOperand()
        {
            if (pos >= tokens.Count) return g => null;
            string t = tokens[pos]; bool q = quoted[pos]; pos++;
            if (q) return g => t;
            if (t.StartsWith("[")) { string f = t.Substring(1); return g => g(f); }
            decimal d;
            if (decimal.TryParse(t, NumberStyles.Any, CultureInfo.InvariantCulture, out d)) return g => d;
            if (string.Equals(t, "null", StringComparison.OrdinalIgnoreCase)) return g => null;
            if (string.Equals(t, "true", StringComparison.OrdinalIgnoreCase)) return g => true;
            if (string.Equals(t, "false", StringComparison.OrdinalIgnoreCase)) return g => false;
            if (t.StartsWith("#") && t.EndsWith("#") && t.Length > 1)
            {
                DateTime dt;
                if (DateTime.TryParse(t.Trim('#'), CultureInfo.InvariantCulture, DateTimeStyles.None, out dt)) return g => dt;
            }
            return g => g(t);
        }

        private Func<Func<string, object>, bool> ParseComparison()
        {
            var left = ParseOperand();
            if (PeekWord("is"))
            {
                pos++;
                bool not = false;
                if (PeekWord("not")) { not = true; pos++; }
                if (PeekWord("null")) pos++;
                return g => IsNull(left(g)) != not;
            }
            bool negate = false;
            if (PeekWord("not")) { negate = true; pos++; }
            if (PeekWord("like"))
            {
                pos++;
                var right = ParseOperand();
                return g => LikeMatch(left(g), right(g)) != negate;
            }
            string op = Peek;
            if (op == "=" || op == "==" || op == "<>" || op == "!=" || op == "<" || op == ">" || op == "<=" || op == ">=")
            {
                pos++;
                var right = ParseOperand();
                return g => Compare(left(g), right(g), op) != negate;
            }
            // A lone operand with no operator counts as a condition, so a null field reads as
            // false; a value that cannot convert to bool throws from Convert.ToBoolean.
            return g => Convert.ToBoolean(left(g) ?? false) != negate;
        }

        private static bool IsNull(object v) { return v == null || v is DBNull; }

        private static bool LikeMatch(object value, object pattern)
        {
            if (IsNull(value)) return false;
            string p = Convert.ToString(pattern) ?? "";
            string regex = "^" + Regex.Escape(p).Replace("%", ".*").Replace("_", ".") + "$";
            return Regex.IsMatch(Convert.ToString(value), regex, RegexOptions.IgnoreCase | RegexOptions.Singleline);
        }

        // Compares two values, as numbers or dates when both are, else as text.
        public static int CompareValues(object a, object b)
        {
            if (IsNull(a)) return IsNull(b) ? 0 : -1;
            if (IsNull(b)) return 1;
            decimal da, db;
            if (IsNumeric(a) && TryDecimal(b, out db) && TryDecimal(a, out da)) return da.CompareTo(db);
            if (IsNumeric(b) && TryDecimal(a, out da) && TryDecimal(b, out db)) return da.CompareTo(db);
            if (a is DateTime && b is DateTime) return ((DateTime)a).CompareTo((DateTime)b);
            if (a is DateTime || b is DateTime)
            {
                DateTime x, y;
                if (DateTime.TryParse(Convert.ToString(a), out x) && DateTime.TryParse(Convert.ToString(b), out y)) return x.CompareTo(y);
            }
            IComparable ca = a as IComparable;
            if (ca != null && a.GetType() == b.GetType()) return ca.CompareTo(b);
            return string.Compare(Convert.ToString(a), Convert.ToString(b), StringComparison.CurrentCulture);
        }

        private static bool IsNumeric(object v)
        {
            return v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte || v is uint || v is ulong || v is ushort || v is sbyte;
        }

        private static bool TryDecimal(object v, out decimal d)
        {
            if (IsNumeric(v)) { try { d = Convert.ToDecimal(v); return true; } catch (OverflowException) { } }
            return decimal.TryParse(Convert.ToString(v), NumberStyles.Any, CultureInfo.InvariantCulture, out d);
        }

        private static bool Compare(object a, object b, string op)
        {
            if (op == "=" || op == "==") return IsNull(a) && IsNull(b) || (!IsNull(a) && !IsNull(b) && CompareValues(a, b) == 0);
            if (op == "<>" || op == "!=") return !Compare(a, b, "=");
            if (IsNull(a) || IsNull(b)) return false;
            int c = CompareValues(a, b);
            switch (op)
            {
                case "<": return c < 0;
                case ">": return c > 0;
                case "<=": return c <= 0;
                default: return c >= 0;
            }
        }
    }
}
