// Stand-in for DevExpress (not the real library): evaluates the small criteria expressions the grid is given
// (unbound column expressions and format rule expressions): [Field], numbers (suffix M/D/F), 'text', True,
// False, null, + - * /, comparisons (= == <> != < > <= >=), And, Or, Not and parentheses. Numbers compute as decimal.
using System;
using System.Collections;
using System.Globalization;

namespace DevExpress.XtraGrid
{
    /// <summary>
    /// Parses and computes in one recursive-descent pass, each method handling one precedence level
    /// from Or down to Primary, with field values read through the caller's delegate. Evaluate
    /// returns null on a syntax error, a failed conversion, an arithmetic failure or text left
    /// after the expression, unlike DevExpress criteria parsing, which throws on malformed text.
    /// </summary>
    internal sealed class GridExpression
    {
        readonly string text;
        int pos;
        Func<string, object> field;

        GridExpression(string text) { this.text = text ?? ""; }

        /// <summary>The value of the expression for one row; fields are read through getField.</summary>
        public static object Evaluate(string expression, Func<string, object> getField)
        {
            if (string.IsNullOrWhiteSpace(expression)) return null;
            var e = new GridExpression(expression) { field = getField };
            try
            {
                object v = e.Or();
                e.Skip();
                return e.pos < e.text.Length ? null : v;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException || ex is DivideByZeroException || ex is ArgumentException)
            {
                return null;
            }
        }

        public static bool IsTrue(object value) => value is bool b && b;

        void Skip() { while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++; }

        bool Take(string token)
        {
            Skip();
            if (string.Compare(text, pos, token, 0, token.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            // A word operator must end at a word boundary.
            if (char.IsLetter(token[0]) && pos + token.Length < text.Length && char.IsLetterOrDigit(text[pos + token.Length])) return false;
            pos += token.Length;
            return true;
        }

        object Or()
        {
            object l = And();
            while (Take("Or") || Take("||")) { object r = And(); l = IsTrue(l) || IsTrue(r); }
            return l;
        }

        object And()
        {
            object l = Not();
            while (Take("And") || Take("&&")) { object r = Not(); l = IsTrue(l) && IsTrue(r); }
            return l;
        }

        object Not() => Take("Not") || (PeekNot() && Take("!")) ? (object)!IsTrue(Not()) : Comparison();

        bool PeekNot() { Skip(); return pos + 1 < text.Length && text[pos] == '!' && text[pos + 1] != '='; }

        object Comparison()
        {
            object l = Sum();
            string[] ops = { "==", "<>", "!=", "<=", ">=", "=", "<", ">" };
            foreach (var op in ops)
            {
                if (!Take(op)) continue;
                object r = Sum();
                int? c = Compare(l, r);
                switch (op)
                {
                    case "=": case "==": return c == 0;
                    case "<>": case "!=": return c != 0;
                    case "<": return c < 0;
                    case ">": return c > 0;
                    case "<=": return c <= 0;
                    default: return c >= 0;
                }
            }
            return l;
        }

        object Sum()
        {
            object l = Product();
            while (true)
            {
                if (Take("+")) { object r = Product(); l = l is string || r is string ? (object)(Convert.ToString(l) + Convert.ToString(r)) : Arith(l, r, '+'); }
                else if (Take("-")) l = Arith(l, Product(), '-');
                else return l;
            }
        }

        object Product()
        {
            object l = Unary();
            while (true)
            {
                if (Take("*")) l = Arith(l, Unary(), '*');
                else if (Take("/")) l = Arith(l, Unary(), '/');
                else if (Take("%")) l = Arith(l, Unary(), '%');
                else return l;
            }
        }

        object Unary()
        {
            if (Take("-")) { object v = Unary(); return v == null ? null : (object)(-ToDecimal(v)); }
            if (Take("+")) return Unary();
            return Primary();
        }

        /// <summary>
        /// Function calls such as Iif and date literals are not recognized and raise
        /// FormatException, so Evaluate gives null where DevExpress criteria would compute a value.
        /// </summary>
        object Primary()
        {
            Skip();
            if (pos >= text.Length) throw new FormatException();
            char ch = text[pos];
            if (ch == '(') { pos++; object v = Or(); if (!Take(")")) throw new FormatException(); return v; }
            if (ch == '[')
            {
                int end = text.IndexOf(']', pos);
                if (end < 0) throw new FormatException();
                string name = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                object v = field(name);
                return v is DBNull ? null : v;
            }
            if (ch == '\'')
            {
                var sb = new System.Text.StringBuilder();
                pos++;
                while (pos < text.Length)
                {
                    if (text[pos] == '\'') { if (pos + 1 < text.Length && text[pos + 1] == '\'') { sb.Append('\''); pos += 2; continue; } pos++; return sb.ToString(); }
                    sb.Append(text[pos++]);
                }
                throw new FormatException();
            }
            if (char.IsDigit(ch) || ch == '.')
            {
                int start = pos;
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
                decimal d = decimal.Parse(text.Substring(start, pos - start), CultureInfo.InvariantCulture);
                if (pos < text.Length && "MmDdFf".IndexOf(text[pos]) >= 0) pos++;
                return d;
            }
            if (Take("True")) return true;
            if (Take("False")) return false;
            if (Take("null")) return null;
            throw new FormatException();
        }

        static bool IsNumber(object v) => v is decimal || v is double || v is float || v is int || v is long || v is short || v is byte || v is sbyte || v is uint || v is ulong || v is ushort;

        static decimal ToDecimal(object v) => v is bool b ? (b ? 1 : 0) : Convert.ToDecimal(v, CultureInfo.InvariantCulture);

        static object Arith(object l, object r, char op)
        {
            if (l == null || r == null) return null;
            decimal a = ToDecimal(l), b = ToDecimal(r);
            switch (op)
            {
                case '+': return a + b;
                case '-': return a - b;
                case '*': return a * b;
                case '%': return a % b;
                default: return a / b;
            }
        }

        static int? Compare(object l, object r)
        {
            if (l == null || r == null) return l == null && r == null ? 0 : (int?)null;
            if ((IsNumber(l) || l is bool) && (IsNumber(r) || r is bool)) return ToDecimal(l).CompareTo(ToDecimal(r));
            if (l.GetType().IsEnum || r.GetType().IsEnum)
            {
                if (l.GetType() == r.GetType()) return Comparer.Default.Compare(l, r);
                if (IsNumber(l) || IsNumber(r)) return Convert.ToInt64(l).CompareTo(Convert.ToInt64(r));
                return string.Compare(l.ToString(), r.ToString(), StringComparison.OrdinalIgnoreCase);
            }
            if (l is string || r is string) return string.Compare(Convert.ToString(l), Convert.ToString(r), StringComparison.CurrentCulture);
            if (l.GetType() == r.GetType() && l is IComparable) return Comparer.Default.Compare(l, r);
            return Equals(l, r) ? 0 : (int?)null;
        }

        /// <summary>Compares a row's value with a rule's value (Equal, Less …): values of different types are compared as numbers or text.</summary>
        public static int? CompareValues(object l, object r) => Compare(l is DBNull ? null : l, r is DBNull ? null : r);
    }
}
