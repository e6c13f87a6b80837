// Stand-in for the Jet database engine's expression service: the VBA functions that the programs'
// Jet SQL calls (IIf, Val, Mid, Left, Right, Len, InStr, CInt, IsNumeric, IsDate), Jet's
// case-insensitive LIKE and text comparison, as SQLite functions bound to each connection.
using System.Collections.Generic;
using System.Data.SQLite;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal sealed class JetFunction : SQLiteFunction
    {
        readonly Func<object[], object> body;
        readonly Func<string, string, int> compare;
        JetFunction(Func<object[], object> body, Func<string, string, int> compare) { this.body = body; this.compare = compare; }
        /// <summary>An exception returned (not thrown) is how System.Data.SQLite reports a function's error to SQLite.</summary>
        public override object Invoke(object[] args)
        {
            try { return body(args); }
            catch (Exception e) { return e; }
        }
        public override int Compare(string param1, string param2) { return compare(param1, param2); }

        static bool Null(object o) { return o == null || o is DBNull; }
        static string Str(object o) { return Convert.ToString(o, CultureInfo.InvariantCulture); }
        static int Int(object o) { return Convert.ToInt32(Num(o)); }
        static object Bool(bool b) { return b ? -1L : 0L; }

        static double Num(object o)
        {
            if (o is long || o is double || o is int) return Convert.ToDouble(o, CultureInfo.InvariantCulture);
            double d;
            if (double.TryParse(Str(o).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d)) return d;
            throw new SQLiteException("Data type mismatch in criteria expression.");
        }

        static bool Truth(object o)
        {
            if (Null(o)) return false;
            if (o is string) { double d; return double.TryParse((string)o, NumberStyles.Float, CultureInfo.InvariantCulture, out d) ? d != 0 : (string)o != ""; }
            return Convert.ToDouble(o, CultureInfo.InvariantCulture) != 0;
        }

        /// <summary>VBA Val: the number at the start of the text, ignoring blanks; 0 when there is none.</summary>
        static object Val(object o)
        {
            if (Null(o)) return DBNull.Value;
            if (o is long || o is double) return Convert.ToDouble(o, CultureInfo.InvariantCulture);
            string s = Str(o).Replace(" ", "").Replace("\t", "");
            // Unlike VBA's Val, the &H and &O prefixes are not read, so '&HFF' gives 0 here rather
            // than 255.
            var m = Regex.Match(s, @"^[+-]?(\d+\.?\d*|\.\d+)([eE][+-]?\d+)?");
            return m.Success ? double.Parse(m.Value, CultureInfo.InvariantCulture) : 0d;
        }

        static object Mid(object[] a)
        {
            if (Null(a[0])) return DBNull.Value;
            string s = Str(a[0]);
            int start = Int(a[1]) - 1;
            if (start < 0) throw new SQLiteException("Invalid procedure call");
            if (start >= s.Length) return "";
            int len = a.Length > 2 ? Math.Min(Int(a[2]), s.Length - start) : s.Length - start;
            return s.Substring(start, len);
        }

        static object InStr(object[] a)
        {
            int start = 1, i = 0;
            if (a.Length > 2) { start = Int(a[0]); i = 1; }
            if (Null(a[i]) || Null(a[i + 1])) return DBNull.Value;
            string s = Str(a[i]), find = Str(a[i + 1]);
            if (start > s.Length) return 0L;
            return (long)(s.IndexOf(find, start - 1, StringComparison.OrdinalIgnoreCase) + 1);
        }

        static object IsDate(object o)
        {
            if (Null(o)) return Bool(false);
            if (o is DateTime) return Bool(true);
            if (!(o is string)) return Bool(false);
            DateTime d;
            return Bool(DateTime.TryParse((string)o, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)
                || DateTime.TryParseExact((string)o, new[] { "d/M/yyyy", "d/M/yy", "d-M-yyyy", "d.M.yyyy" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out d));
        }

        static readonly Dictionary<string, Regex> likes = new Dictionary<string, Regex>();

        /// <summary>LIKE as Jet answers it through OLE DB (ANSI wildcards % and _, [list]), ignoring case.</summary>
        static object Like(object[] a)
        {
            if (Null(a[0]) || Null(a[1])) return DBNull.Value;
            string pattern = Str(a[0]);
            Regex re;
            lock (likes)
                if (!likes.TryGetValue(pattern, out re))
                {
                    var sb = new StringBuilder("^");
                    for (int i = 0; i < pattern.Length; i++)
                    {
                        char c = pattern[i];
                        if (c == '%') sb.Append(".*");
                        else if (c == '_') sb.Append('.');
                        else if (c == '[' && pattern.IndexOf(']', i) > i)
                        {
                            int end = pattern.IndexOf(']', i);
                            string set = pattern.Substring(i + 1, end - i - 1);
                            sb.Append('[').Append(set.StartsWith("!") ? "^" + Regex.Escape(set.Substring(1)) : Regex.Escape(set)).Append(']');
                            i = end;
                        }
                        else sb.Append(Regex.Escape(c.ToString()));
                    }
                    re = new Regex(sb.Append('$').ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                    likes[pattern] = re;
                }
            return re.IsMatch(Str(a[1])) ? 1L : 0L;
        }

        static void Bind(SQLiteConnection c, string name, int args, Func<object[], object> body)
        {
            c.BindFunction(new SQLiteFunctionAttribute(name, args, FunctionType.Scalar), new JetFunction(body, null));
        }

        /// <summary>Binds the Jet functions, LIKE and the case-insensitive NOCASE comparison to an open connection.</summary>
        public static void BindAll(SQLiteConnection c)
        {
            Bind(c, "jet_iif", 3, a => Truth(a[0]) ? a[1] : a[2]);
            Bind(c, "jet_val", 1, a => Val(a[0]));
            Bind(c, "jet_mid", -1, Mid);
            Bind(c, "jet_left", 2, a => Null(a[0]) ? (object)DBNull.Value : Str(a[0]).Substring(0, Math.Min(Int(a[1]), Str(a[0]).Length)));
            Bind(c, "jet_right", 2, a => Null(a[0]) ? (object)DBNull.Value : Str(a[0]).Substring(Math.Max(0, Str(a[0]).Length - Int(a[1]))));
            Bind(c, "jet_len", 1, a => Null(a[0]) ? (object)DBNull.Value : (long)Str(a[0]).Length);
            Bind(c, "jet_instr", -1, InStr);
            // There is no range check, so a value outside VBA's Integer range (-32,768 to 32,767)
            // comes back as a larger number, where VBA's CInt raises an overflow error.
            Bind(c, "jet_cint", 1, a => Null(a[0]) ? (object)DBNull.Value : (long)Math.Round(Num(a[0]), MidpointRounding.ToEven));
            // VBA's IsNumeric also accepts thousands separators and currency signs, as in '1,000',
            // which double.TryParse with NumberStyles.Float rejects here.
            Bind(c, "jet_isnumeric", 1, a => { double d; return Bool(!Null(a[0]) && (!(a[0] is string) || double.TryParse(((string)a[0]).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out d))); });
            Bind(c, "jet_isdate", 1, a => IsDate(a[0]));
            Bind(c, "like", 2, Like);
            Bind(c, "like", 3, Like);
            c.BindFunction(new SQLiteFunctionAttribute("NOCASE", 0, FunctionType.Collation),
                new JetFunction(null, (x, y) => string.Compare(x, y, StringComparison.OrdinalIgnoreCase)));
        }
    }
}
