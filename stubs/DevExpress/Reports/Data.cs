// Stand-in for DevExpress (not the real library): data access for reports. Rows come from a report's data
// source (objects, lists, BindingSource, DataSet/DataTable/DataView) at a data member path; fields are read
// by name through TypeDescriptor; expressions use the criteria syntax the reports use: [Field], [A.B],
// [Parameters.X], 'text', numbers, + - * / %, comparisons, And/Or/Not, Iif(), FormatString(), …,
// [Items][condition].Sum([X]) and the summary functions sumSum([X]), sumCount() ….
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Native
{
    /// <summary>"Not found", as opposed to a field whose value is null.</summary>
    internal sealed class Missing
    {
        public static readonly Missing Value = new Missing();
        public override string ToString() => "";
    }

    /// <summary>The row being printed at one data level, its data member path, and the rows its summaries run over.</summary>
    internal sealed class DataContext
    {
        public DataContext(XtraReport report, DataContext parent, string member)
        {
            Report = report;
            Parent = parent;
            Member = member ?? "";
        }

        public readonly XtraReport Report;
        public readonly DataContext Parent;
        public readonly string Member;
        public object Row;
        public int RowIndex;
        public IList<object> AllRows = new List<object>();
        public IList<object> ScopeRows = new List<object>();

        public DataContext Copy(object row, IList<object> scope = null)
        {
            return new DataContext(Report, Parent, Member) { Row = row, RowIndex = RowIndex, AllRows = AllRows, ScopeRows = scope ?? ScopeRows };
        }

        /// <summary>A field: a path from this level's data member, or from its row, or from an outer level's; [Parameters.X]; a calculated field.</summary>
        public object Resolve(string path)
        {
            path = (path ?? "").Trim();
            if (path.StartsWith("^.", StringComparison.Ordinal)) return Parent != null ? Parent.Resolve(path.Substring(2)) : Missing.Value;
            if (path.StartsWith("Parameters.", StringComparison.Ordinal))
            {
                var parameter = Report?.Parameters[path.Substring(11)];
                if (parameter != null) return parameter.Value;
            }
            for (var c = this; c != null; c = c.Parent)
            {
                if (c.Row != null && c.Member.Length > 0 && path.StartsWith(c.Member + ".", StringComparison.Ordinal))
                {
                    var v = Data.Path(c.Row, path.Substring(c.Member.Length + 1));
                    if (!(v is Missing)) return v;
                }
            }
            for (var c = this; c != null; c = c.Parent)
            {
                if (c.Row == null) continue;
                var v = Data.Path(c.Row, path);
                if (!(v is Missing)) return v;
            }
            var field = Report?.CalculatedFields.FirstOrDefault(f => f.Name == path || !string.IsNullOrEmpty(f.DataMember) && f.DataMember + "." + f.Name == path);
            if (field != null) return Expression.Evaluate(field.Expression, this);
            return Missing.Value;
        }

        /// <summary>Every value a path reaches from the row, lists along the way expanded (for summaries over nested rows).</summary>
        public IEnumerable<object> ResolveAll(string path)
        {
            var v = Resolve(path);
            if (!(v is Missing)) return new[] { v };
            for (var c = this; c != null; c = c.Parent)
            {
                if (c.Row == null) continue;
                var rel = c.Member.Length > 0 && path.StartsWith(c.Member + ".", StringComparison.Ordinal) ? path.Substring(c.Member.Length + 1) : path;
                var values = Data.PathAll(c.Row, rel).ToList();
                if (values.Count > 0) return values;
            }
            return new object[0];
        }
    }

    internal static class Data
    {
        public static object Member(object obj, string name)
        {
            if (obj == null || obj is Missing) return Missing.Value;
            object value = Missing.Value;
            if (obj is DataRowView view)
            {
                var table = view.DataView.Table;
                if (table.Columns.Contains(name)) value = view[name];
                else if (table.ChildRelations.Contains(name)) value = view.CreateChildView(name);
            }
            else if (obj is DataRow row)
            {
                if (row.Table.Columns.Contains(name)) value = row[name];
            }
            else if (obj is IDictionary dictionary)
            {
                if (dictionary.Contains(name)) value = dictionary[name];
            }
            else
            {
                var property = TypeDescriptor.GetProperties(obj).Find(name, false) ?? TypeDescriptor.GetProperties(obj).Find(name, true);
                if (property != null) value = property.GetValue(obj);
                else
                {
                    var field = obj.GetType().GetField(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                    if (field != null) value = field.GetValue(obj);
                }
            }
            if (value is DBNull) return null;
            if (value is Missing && obj is IEnumerable && !(obj is string))
            {
                var first = Rows(obj).FirstOrDefault();
                if (first != null) return Member(first, name);
            }
            return value;
        }

        public static object Path(object obj, string path)
        {
            if (string.IsNullOrEmpty(path)) return obj;
            foreach (var part in path.Split('.'))
            {
                if (obj == null) return null;
                obj = Member(obj, part);
                if (obj is Missing) return obj;
            }
            return obj;
        }

        public static IEnumerable<object> PathAll(object obj, string path)
        {
            var parts = path.Split('.');
            IEnumerable<object> current = new[] { obj };
            for (var i = 0; i < parts.Length; i++)
            {
                var part = parts[i];
                var last = i == parts.Length - 1;
                current = current.SelectMany(o => IsList(o) ? Rows(o) : new[] { o })
                    .Select(o => Member(o, part)).Where(v => !(v is Missing)).ToList();
                if (!last) current = current.Where(v => v != null).ToList();
            }
            return current;
        }

        static bool IsList(object o) => o is IEnumerable && !(o is string) || o is IListSource;

        /// <summary>A value seen as rows: a list's items, a table's rows, a single object as one row, null as none.</summary>
        public static IList<object> Rows(object value)
        {
            switch (value)
            {
                case null:
                case Missing _:
                case Type _:
                    return new List<object>();
                case BindingSource bs:
                    return Rows(bs, "");
                case DataSet ds:
                    return ds.Tables.Count > 0 ? Rows(ds.Tables[0]) : new List<object>();
                case DataTable dt:
                    return dt.DefaultView.Cast<object>().ToList();
                case IListSource ls:
                    return Rows(ls.GetList());
                case string _:
                    return new List<object> { value };
                case IEnumerable e:
                    return e.Cast<object>().ToList();
                default:
                    return new List<object> { value };
            }
        }

        /// <summary>The rows of a data source at a data member path.</summary>
        public static IList<object> Rows(object source, string member)
        {
            member = member ?? "";
            while (source is BindingSource bs)
            {
                if (bs.DataSource is Type) return new List<object>();
                member = string.IsNullOrEmpty(bs.DataMember) ? member : member.Length == 0 ? bs.DataMember : bs.DataMember + "." + member;
                source = bs.DataSource;
            }
            if (source is DataSet ds && member.Length > 0)
            {
                var dot = member.IndexOf('.');
                var table = ds.Tables[dot < 0 ? member : member.Substring(0, dot)];
                if (table == null) return new List<object>();
                var rows = Rows(table);
                return dot < 0 ? rows : Rows(Path(rows.FirstOrDefault(), member.Substring(dot + 1)));
            }
            if (member.Length == 0) return Rows(source);
            var value = Path(Rows(source).FirstOrDefault(), member);
            return Rows(value);
        }

        public static object Root(object source)
        {
            while (source is BindingSource bs) source = bs.DataSource;
            return source;
        }

        public static string Format(object value, string format, string nullText = null)
        {
            if (value == null || value is Missing || value is DBNull) return nullText ?? "";
            if (string.IsNullOrEmpty(format)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            try
            {
                if (format.Contains("{0")) return string.Format(CultureInfo.CurrentCulture, format, value);
                return value is IFormattable f ? f.ToString(format, CultureInfo.CurrentCulture) : Convert.ToString(value, CultureInfo.CurrentCulture);
            }
            catch (FormatException)
            {
                return Convert.ToString(value, CultureInfo.CurrentCulture);
            }
        }

        /// <summary>Mail-merge text: each [Field] or [Field!format] is replaced by the field's value; unknown names stay as written.</summary>
        public static string MergeFields(string text, DataContext ctx)
        {
            return Regex.Replace(text, @"\[(?<f>[^\[\]!]+)(?:!(?<fmt>[^\]]*))?\]", m =>
            {
                var value = ctx.Resolve(m.Groups["f"].Value);
                if (value is Missing) return m.Value;
                var format = m.Groups["fmt"].Success ? m.Groups["fmt"].Value : null;
                if (!string.IsNullOrEmpty(format) && !format.Contains("{0")) format = "{0:" + format + "}";
                return Format(value, format);
            });
        }

        public static object Aggregate(SummaryFunc func, IList<object> values, bool ignoreNulls)
        {
            var present = values.Where(v => v != null && !(v is Missing)).ToList();
            switch (func)
            {
                case SummaryFunc.Count: return ignoreNulls ? present.Count : values.Count;
                case SummaryFunc.DCount: return present.Distinct().Count();
                case SummaryFunc.RecordNumber: return values.Count;
                case SummaryFunc.Min: return present.Count == 0 ? null : present.OrderBy(v => v, Expression.Comparer).First();
                case SummaryFunc.Max: return present.Count == 0 ? null : present.OrderBy(v => v, Expression.Comparer).Last();
                case SummaryFunc.Avg: return present.Count == 0 ? null : (object)(present.Sum(v => Expression.ToDecimal(v)) / present.Count);
                default: return present.Sum(v => Expression.ToDecimal(v));
            }
        }
    }

    /// <summary>Evaluates report expressions (criteria syntax), compiled once per text.</summary>
    internal static class Expression
    {
        static readonly Dictionary<string, Func<DataContext, object>> Cache = new Dictionary<string, Func<DataContext, object>>();

        public static readonly IComparer<object> Comparer = Comparer<object>.Create(Compare);

        public static object Evaluate(string expression, DataContext ctx)
        {
            Func<DataContext, object> f;
            lock (Cache)
            {
                if (!Cache.TryGetValue(expression ?? "", out f))
                {
                    f = new Parser(expression ?? "").ParseAll();
                    Cache[expression ?? ""] = f;
                }
            }
            var value = f(ctx);
            return value is Missing ? null : value;
        }

        public static bool ToBool(object v) => v is bool b ? b : v != null && !(v is Missing) && (IsNumber(v) ? ToDecimal(v) != 0 : bool.TryParse(v.ToString(), out var p) && p);

        public static bool IsNumber(object v) => v is int || v is long || v is decimal || v is double || v is float || v is short || v is byte || v is uint || v is ulong || v is ushort || v is sbyte;

        public static decimal ToDecimal(object v)
        {
            if (v == null || v is Missing) return 0m;
            if (v is bool b) return b ? 1 : 0;
            try
            {
                return Convert.ToDecimal(v, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                return decimal.TryParse(Convert.ToString(v, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out var d) ? d : 0m;
            }
        }

        static string Str(object v) => v == null || v is Missing ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);

        public static int Compare(object a, object b)
        {
            if (a is Missing) a = null;
            if (b is Missing) b = null;
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (IsNumber(a) && IsNumber(b)) return ToDecimal(a).CompareTo(ToDecimal(b));
            if (a is DateTime da && b is DateTime db) return da.CompareTo(db);
            if (a is bool ba && b is bool bb) return ba.CompareTo(bb);
            if (IsNumber(a) || IsNumber(b)) return ToDecimal(a).CompareTo(ToDecimal(b));
            return string.Compare(Str(a), Str(b), StringComparison.CurrentCulture);
        }

        static object Arithmetic(char op, object a, object b)
        {
            if (a is Missing) a = null;
            if (b is Missing) b = null;
            if (op == '+' && (a is string || b is string)) return Str(a) + Str(b);
            if (a == null || b == null) return null;
            if (a is DateTime d1 && b is DateTime d2 && op == '-') return d1 - d2;
            if (a is DateTime d && b is TimeSpan t) return op == '+' ? d + t : d - t;
            if (a is double || b is double || a is float || b is float)
            {
                double x = Convert.ToDouble(a), y = Convert.ToDouble(b);
                switch (op) { case '+': return x + y; case '-': return x - y; case '*': return x * y; case '/': return x / y; default: return x % y; }
            }
            decimal p = ToDecimal(a), q = ToDecimal(b);
            if ((op == '/' || op == '%') && q == 0) return null;
            switch (op) { case '+': return p + q; case '-': return p - q; case '*': return p * q; case '/': return p / q; default: return p % q; }
        }

        static object Call(string name, IList<Func<DataContext, object>> args, DataContext c)
        {
            Func<int, object> a = i => i < args.Count ? args[i](c) : null;
            switch (name.ToLowerInvariant())
            {
                case "iif":
                    for (var i = 0; i + 1 < args.Count; i += 2) if (ToBool(a(i))) return a(i + 1);
                    return args.Count % 2 == 1 ? a(args.Count - 1) : null;
                case "isnull": return args.Count == 1 ? (object)(a(0) == null || a(0) is Missing) : (a(0) == null || a(0) is Missing ? a(1) : a(0));
                case "isnullorempty": return string.IsNullOrEmpty(Str(a(0)));
                case "concat": return string.Concat(args.Select(f => Str(f(c))));
                case "formatstring": return string.Format(CultureInfo.CurrentCulture, Str(a(0)), args.Skip(1).Select(f => f(c) is Missing ? null : f(c)).ToArray());
                case "tostr": return Str(a(0));
                case "trim": return Str(a(0)).Trim();
                case "upper": return Str(a(0)).ToUpper();
                case "lower": return Str(a(0)).ToLower();
                case "len": return Str(a(0)).Length;
                case "substring":
                    var s = Str(a(0));
                    var start = Math.Min(s.Length, (int)ToDecimal(a(1)));
                    return args.Count > 2 ? s.Substring(start, Math.Min(s.Length - start, (int)ToDecimal(a(2)))) : s.Substring(start);
                case "replace": return Str(a(0)).Replace(Str(a(1)), Str(a(2)));
                case "padleft": return Str(a(0)).PadLeft((int)ToDecimal(a(1)), args.Count > 2 ? Str(a(2)).FirstOrDefault() : ' ');
                case "padright": return Str(a(0)).PadRight((int)ToDecimal(a(1)), args.Count > 2 ? Str(a(2)).FirstOrDefault() : ' ');
                case "contains": return Str(a(0)).Contains(Str(a(1)));
                case "startswith": return Str(a(0)).StartsWith(Str(a(1)));
                case "endswith": return Str(a(0)).EndsWith(Str(a(1)));
                case "round": return a(0) == null ? null : (object)Math.Round(ToDecimal(a(0)), args.Count > 1 ? (int)ToDecimal(a(1)) : 0, MidpointRounding.AwayFromZero);
                case "abs": return a(0) == null ? null : (object)Math.Abs(ToDecimal(a(0)));
                case "floor": return a(0) == null ? null : (object)Math.Floor(ToDecimal(a(0)));
                case "ceiling": return a(0) == null ? null : (object)Math.Ceiling(ToDecimal(a(0)));
                case "max": return Compare(a(0), a(1)) >= 0 ? a(0) : a(1);
                case "min": return Compare(a(0), a(1)) <= 0 ? a(0) : a(1);
                case "toint": return (int)ToDecimal(a(0));
                case "tolong": return (long)ToDecimal(a(0));
                case "todecimal": return ToDecimal(a(0));
                case "todouble": return (double)ToDecimal(a(0));
                case "tofloat": return (float)ToDecimal(a(0));
                case "now": return DateTime.Now;
                case "today": return DateTime.Today;
                case "utcnow": return DateTime.UtcNow;
                case "getdate": return a(0) is DateTime gd ? (object)gd.Date : null;
                case "getyear": return a(0) is DateTime gy ? (object)gy.Year : null;
                case "getmonth": return a(0) is DateTime gm ? (object)gm.Month : null;
                case "getday": return a(0) is DateTime gday ? (object)gday.Day : null;
                case "adddays": return a(0) is DateTime ad ? (object)ad.AddDays((double)ToDecimal(a(1))) : null;
                case "addmonths": return a(0) is DateTime am ? (object)am.AddMonths((int)ToDecimal(a(1))) : null;
                case "addyears": return a(0) is DateTime ay ? (object)ay.AddYears((int)ToDecimal(a(1))) : null;
                case "datediffday": return a(0) is DateTime x && a(1) is DateTime y ? (object)(y.Date - x.Date).Days : null;
            }
            if (name.StartsWith("sum", StringComparison.OrdinalIgnoreCase) && Enum.TryParse(name.Substring(3), true, out SummaryFunc func))
            {
                var rows = c.ScopeRows ?? new List<object>();
                if (func == SummaryFunc.RecordNumber) return rows.IndexOf(c.Row) + 1;
                var values = rows.Select(r => args.Count > 0 ? args[0](c.Copy(r)) : r).ToList();
                return Data.Aggregate(func, values, true);
            }
            // Any name outside the switch above, and any sum… name that is not a SummaryFunc, ends
            // here. Criteria functions that DevExpress supports, such as GetHour or AddHours,
            // therefore throw instead of giving a value.
            throw new NotSupportedException("Function " + name + " is not supported by the report stand-in");
        }

        /// <summary>[Path][condition].Count() / Sum(x) / Avg / Min / Max / Exists over a collection field.</summary>
        static object CollectionAggregate(string path, Func<DataContext, object> condition, string func, Func<DataContext, object> arg, DataContext c)
        {
            var rows = Data.Rows(c.Resolve(path));
            var contexts = rows.Select(r => new DataContext(c.Report, c, "") { Row = r }).Where(x => condition == null || ToBool(condition(x))).ToList();
            switch (func.ToLowerInvariant())
            {
                case "count": return contexts.Count;
                case "exists": return contexts.Count > 0;
                case "sum": return Data.Aggregate(SummaryFunc.Sum, contexts.Select(x => arg(x)).ToList(), true);
                case "avg": return Data.Aggregate(SummaryFunc.Avg, contexts.Select(x => arg(x)).ToList(), true);
                case "min": return Data.Aggregate(SummaryFunc.Min, contexts.Select(x => arg(x)).ToList(), true);
                case "max": return Data.Aggregate(SummaryFunc.Max, contexts.Select(x => arg(x)).ToList(), true);
                default: throw new NotSupportedException("Aggregate " + func + " is not supported by the report stand-in");
            }
        }

        sealed class Parser
        {
            readonly List<string> tokens = new List<string>();
            int pos;

            public Parser(string text)
            {
                var i = 0;
                while (i < text.Length)
                {
                    var ch = text[i];
                    if (char.IsWhiteSpace(ch)) { i++; continue; }
                    if (ch == '[')
                    {
                        var close = text.IndexOf(']', i);
                        var open = text.IndexOf('[', i + 1);
                        if (close > i + 1 && (open < 0 || open > close)) { tokens.Add(text.Substring(i, close - i + 1)); i = close + 1; }
                        else { tokens.Add("(["); i++; }
                        continue;
                    }
                    if (ch == ']') { tokens.Add("])"); i++; continue; }
                    if (ch == '\'')
                    {
                        var sb = new StringBuilder("'");
                        i++;
                        while (i < text.Length && !(text[i] == '\'' && (i + 1 == text.Length || text[i + 1] != '\''))) { if (text[i] == '\'') i++; sb.Append(text[i++]); }
                        tokens.Add(sb.ToString());
                        i++;
                        continue;
                    }
                    if (ch == '#')
                    {
                        var end = text.IndexOf('#', i + 1);
                        tokens.Add(text.Substring(i, end - i + 1));
                        i = end + 1;
                        continue;
                    }
                    if (char.IsDigit(ch) || ch == '.' && i + 1 < text.Length && char.IsDigit(text[i + 1]))
                    {
                        var start = i;
                        while (i < text.Length && (char.IsDigit(text[i]) || text[i] == '.')) i++;
                        if (i < text.Length && "mMfFdDlL".IndexOf(text[i]) >= 0) i++;
                        tokens.Add(text.Substring(start, i - start));
                        continue;
                    }
                    if (char.IsLetter(ch) || ch == '_' || ch == '?')
                    {
                        var start = i++;
                        while (i < text.Length && (char.IsLetterOrDigit(text[i]) || text[i] == '_')) i++;
                        tokens.Add(text.Substring(start, i - start));
                        continue;
                    }
                    var two = i + 1 < text.Length ? text.Substring(i, 2) : "";
                    if (two == "==" || two == "!=" || two == "<>" || two == "<=" || two == ">=" || two == "&&" || two == "||") { tokens.Add(two); i += 2; continue; }
                    tokens.Add(ch.ToString());
                    i++;
                }
            }

            string Peek => pos < tokens.Count ? tokens[pos] : null;

            bool Accept(string token)
            {
                if (Peek != null && string.Equals(Peek, token, StringComparison.OrdinalIgnoreCase)) { pos++; return true; }
                return false;
            }

            void Expect(string token)
            {
                if (!Accept(token)) throw new FormatException("Expression: '" + token + "' expected at " + (Peek ?? "end"));
            }

            public Func<DataContext, object> ParseAll()
            {
                if (tokens.Count == 0) return c => null;
                var f = Or();
                if (Peek != null) throw new FormatException("Expression: unexpected " + Peek);
                return f;
            }

            Func<DataContext, object> Or()
            {
                var left = And();
                while (Accept("Or") || Accept("||")) { var l = left; var r = And(); left = c => ToBool(l(c)) || ToBool(r(c)); }
                return left;
            }

            Func<DataContext, object> And()
            {
                var left = Not();
                while (Accept("And") || Accept("&&")) { var l = left; var r = Not(); left = c => ToBool(l(c)) && ToBool(r(c)); }
                return left;
            }

            Func<DataContext, object> Not()
            {
                if (Accept("Not") || Accept("!")) { var e = Not(); return c => !ToBool(e(c)); }
                return Comparison();
            }

            Func<DataContext, object> Comparison()
            {
                var left = Additive();
                if (Accept("Is"))
                {
                    var negate = Accept("Not");
                    Expect("Null");
                    var l = left;
                    return c => { var v = l(c); return (v == null || v is Missing) != negate; };
                }
                foreach (var op in new[] { "==", "=", "!=", "<>", "<=", ">=", "<", ">" })
                {
                    if (!Accept(op)) continue;
                    var l = left;
                    var r = Additive();
                    switch (op)
                    {
                        case "==":
                        case "=": return c => Compare(l(c), r(c)) == 0;
                        case "!=":
                        case "<>": return c => Compare(l(c), r(c)) != 0;
                        case "<=": return c => Compare(l(c), r(c)) <= 0;
                        case ">=": return c => Compare(l(c), r(c)) >= 0;
                        case "<": return c => Compare(l(c), r(c)) < 0;
                        default: return c => Compare(l(c), r(c)) > 0;
                    }
                }
                return left;
            }

            Func<DataContext, object> Additive()
            {
                var left = Multiplicative();
                while (Peek == "+" || Peek == "-")
                {
                    var op = tokens[pos++][0];
                    var l = left;
                    var r = Multiplicative();
                    left = c => Arithmetic(op, l(c), r(c));
                }
                return left;
            }

            Func<DataContext, object> Multiplicative()
            {
                var left = Unary();
                while (Peek == "*" || Peek == "/" || Peek == "%")
                {
                    var op = tokens[pos++][0];
                    var l = left;
                    var r = Unary();
                    left = c => Arithmetic(op, l(c), r(c));
                }
                return left;
            }

            Func<DataContext, object> Unary()
            {
                if (Accept("-")) { var e = Unary(); return c => Arithmetic('-', 0m, e(c)); }
                if (Accept("+")) return Unary();
                return Primary();
            }

            Func<DataContext, object> Primary()
            {
                var t = Peek ?? throw new FormatException("Expression: unexpected end");
                pos++;
                if (t == "(")
                {
                    var e = Or();
                    Expect(")");
                    return e;
                }
                if (t.StartsWith("'")) { var s = t.Substring(1); return c => s; }
                if (t.StartsWith("#")) { var d = DateTime.Parse(t.Trim('#'), CultureInfo.InvariantCulture); return c => d; }
                if (char.IsDigit(t[0]) || t[0] == '.')
                {
                    var suffix = char.ToLowerInvariant(t[t.Length - 1]);
                    var digits = char.IsLetter(suffix) ? t.Substring(0, t.Length - 1) : t;
                    object n;
                    if (suffix == 'm') n = decimal.Parse(digits, CultureInfo.InvariantCulture);
                    else if (suffix == 'f' || suffix == 'd' || digits.Contains(".")) n = double.Parse(digits, CultureInfo.InvariantCulture);
                    else if (suffix == 'l') n = long.Parse(digits, CultureInfo.InvariantCulture);
                    else n = int.Parse(digits, CultureInfo.InvariantCulture);
                    return c => n;
                }
                if (t.StartsWith("?")) { var name = t.Substring(1); return c => c.Report?.Parameters[name]?.Value; }
                if (t.StartsWith("[") && t != "([")
                {
                    var path = t.Substring(1, t.Length - 2);
                    Func<DataContext, object> condition = null;
                    var isCollection = false;
                    if (Accept("(["))
                    {
                        isCollection = true;
                        if (!Accept("])")) { condition = Or(); Expect("])"); }
                    }
                    if (Peek == "." && pos + 1 < tokens.Count && char.IsLetter(tokens[pos + 1][0]))
                    {
                        pos++;
                        var func = tokens[pos++];
                        Expect("(");
                        Func<DataContext, object> arg = c => null;
                        if (!Accept(")")) { arg = Or(); Expect(")"); }
                        return c => CollectionAggregate(path, condition, func, arg, c);
                    }
                    if (isCollection) throw new FormatException("Expression: aggregate expected after [" + path + "][]");
                    return c => c.Resolve(path);
                }
                if (string.Equals(t, "True", StringComparison.OrdinalIgnoreCase)) return c => true;
                if (string.Equals(t, "False", StringComparison.OrdinalIgnoreCase)) return c => false;
                if (string.Equals(t, "Null", StringComparison.OrdinalIgnoreCase)) return c => null;
                if (char.IsLetter(t[0]) && Accept("("))
                {
                    var args = new List<Func<DataContext, object>>();
                    if (!Accept(")"))
                    {
                        do args.Add(Or()); while (Accept(","));
                        Expect(")");
                    }
                    return c => Call(t, args, c);
                }
                throw new FormatException("Expression: unexpected " + t);
            }
        }
    }
}
