// Stand-in for the Jet database engine's SQL dialect: turns the Jet SQL that the programs send
// through System.Data.OleDb into SQLite SQL (the .mdb files are SQLite files here). Works on tokens,
// so string literals are never touched. The Jet functions themselves are in JetFunctions.cs.
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace System.Data.OleDb
{
    /// <summary>
    /// Jet SQL is rewritten token by token into SQLite SQL, so the values are then compared and
    /// typed as SQLite does, not as Jet does. A #date# literal becomes text such as '01/05/2020',
    /// or stays as written if it does not parse, so comparisons with it go by text order rather
    /// than by date as in Jet.
    /// </summary>
    internal enum JetTok { Word, Str, Quoted, Num, Param, Op, Space }

    internal struct JetToken
    {
        public JetTok Kind;
        public string Text;
        public JetToken(JetTok kind, string text) { Kind = kind; Text = text; }
        public bool Is(string word) { return Kind == JetTok.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase); }
        public override string ToString() { return Text; }
    }

    /// <summary>Jet SQL to SQLite SQL, one statement at a time.</summary>
    internal static class JetSql
    {
        // Jet functions that SQLite lacks or names differently; JetFunctions registers them.
        static readonly Dictionary<string, string> Functions = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            { "IIF", "jet_iif" }, { "VAL", "jet_val" }, { "MID", "jet_mid" }, { "LEFT", "jet_left" },
            { "RIGHT", "jet_right" }, { "LEN", "jet_len" }, { "INSTR", "jet_instr" }, { "CINT", "jet_cint" },
            { "ISNUMERIC", "jet_isnumeric" }, { "ISDATE", "jet_isdate" },
        };

        public static List<JetToken> Tokenize(string sql)
        {
            var list = new List<JetToken>();
            int i = 0, n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(sql[i])) i++;
                    list.Add(new JetToken(JetTok.Space, " "));
                }
                else if (c == '\'' || c == '"')
                {
                    // Jet takes '...' and "..." alike as text; a doubled quote stands for itself.
                    var sb = new StringBuilder();
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == c)
                        {
                            if (i + 1 < n && sql[i + 1] == c) { sb.Append(c); i += 2; continue; }
                            i++; break;
                        }
                        sb.Append(sql[i++]);
                    }
                    list.Add(new JetToken(JetTok.Str, sb.ToString()));
                }
                else if (c == '[')
                {
                    // A [ or ` with no closing mark takes the rest of the statement as the name,
                    // where Jet reports a syntax error.
                    int end = sql.IndexOf(']', i);
                    if (end < 0) end = n;
                    list.Add(new JetToken(JetTok.Quoted, sql.Substring(i + 1, end - i - 1)));
                    i = Math.Min(n, end + 1);
                }
                else if (c == '`')
                {
                    int end = sql.IndexOf('`', i + 1);
                    if (end < 0) end = n;
                    list.Add(new JetToken(JetTok.Quoted, sql.Substring(i + 1, end - i - 1)));
                    i = Math.Min(n, end + 1);
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '.')) i++;
                    list.Add(new JetToken(JetTok.Num, sql.Substring(start, i - start)));
                }
                else if (char.IsLetter(c) || c == '_')
                {
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '$')) i++;
                    list.Add(new JetToken(JetTok.Word, sql.Substring(start, i - start)));
                }
                else if (c == '@' && i + 1 < n && sql[i + 1] == '@')
                {
                    i += 2;
                    while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_')) i++;
                    list.Add(new JetToken(JetTok.Word, sql.Substring(start, i - start)));
                }
                else if (c == '?' || c == '@')
                {
                    i++;
                    if (c == '@') while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_')) i++;
                    list.Add(new JetToken(JetTok.Param, sql.Substring(start, i - start)));
                }
                else if (c == '#')
                {
                    // #mm/dd/yyyy# date literal
                    int end = sql.IndexOf('#', i + 1);
                    if (end < 0) end = n;
                    string text = sql.Substring(i + 1, end - i - 1);
                    DateTime d;
                    if (DateTime.TryParse(text, Globalization.CultureInfo.InvariantCulture, Globalization.DateTimeStyles.None, out d))
                        text = d.ToString(d.TimeOfDay.Ticks == 0 ? "MM/dd/yyyy" : "MM/dd/yyyy HH:mm:ss", Globalization.CultureInfo.InvariantCulture);
                    list.Add(new JetToken(JetTok.Str, text));
                    i = Math.Min(n, end + 1);
                }
                else
                {
                    i++;
                    if (i < n && ((c == '<' && (sql[i] == '>' || sql[i] == '=')) || (c == '>' && sql[i] == '=') || (c == '!' && sql[i] == '=')))
                        i++;
                    list.Add(new JetToken(JetTok.Op, sql.Substring(start, i - start)));
                }
            }
            return list;
        }

        public static string Quote(string name) { return "\"" + name.Replace("\"", "\"\"") + "\""; }
        public static string Literal(string text) { return "'" + text.Replace("'", "''") + "'"; }

        static int Next(List<JetToken> t, int i) { i++; while (i < t.Count && t[i].Kind == JetTok.Space) i++; return i; }
        static int Prev(List<JetToken> t, int i) { i--; while (i >= 0 && t[i].Kind == JetTok.Space) i--; return i; }

        /// <summary>Translates one Jet statement (not DDL; see JetDdl) to SQLite SQL.</summary>
        public static string Translate(string sql)
        {
            var t = Tokenize(sql ?? "");
            int first = Next(t, -1);
            string prefix = "";
            // SELECT ... INTO table FROM ...  ->  CREATE TABLE table AS SELECT ... FROM ...
            if (first < t.Count && t[first].Is("SELECT"))
            {
                int depth = 0;
                for (int i = first; i < t.Count; i++)
                {
                    if (t[i].Kind == JetTok.Op && t[i].Text == "(") depth++;
                    else if (t[i].Kind == JetTok.Op && t[i].Text == ")") depth--;
                    else if (depth == 0 && t[i].Is("FROM")) break;
                    else if (depth == 0 && t[i].Is("INTO"))
                    {
                        int name = Next(t, i);
                        prefix = "CREATE TABLE " + Name(t[name]) + " AS ";
                        t.RemoveRange(i, name - i + 1);
                        break;
                    }
                }
            }
            // DELETE * FROM -> DELETE FROM
            if (first < t.Count && t[first].Is("DELETE"))
            {
                int star = Next(t, first);
                if (star < t.Count && t[star].Text == "*") t.RemoveAt(star);
            }

            NumericTrims(t);

            var sb = new StringBuilder(prefix);
            for (int i = 0; i < t.Count; i++)
            {
                JetToken k = t[i];
                switch (k.Kind)
                {
                    case JetTok.Str: sb.Append(Literal(k.Text)); break;
                    case JetTok.Quoted: sb.Append(Quote(k.Text)); break;
                    case JetTok.Param: sb.Append('?'); break;
                    case JetTok.Word:
                        string fn;
                        int nx = Next(t, i);
                        if (k.Is("TRUE")) sb.Append("-1");
                        else if (k.Is("FALSE")) sb.Append('0');
                        else if (k.Is("@@IDENTITY")) sb.Append("last_insert_rowid()");
                        else if (nx < t.Count && t[nx].Text == "(" && Functions.TryGetValue(k.Text, out fn)) sb.Append(fn);
                        else sb.Append(k.Text);
                        break;
                    case JetTok.Op:
                        if (k.Text == "&") sb.Append("||");
                        else if (k.Text == "+" && (IsStr(t, Prev(t, i)) || IsStr(t, Next(t, i)))) sb.Append("||");
                        else sb.Append(k.Text);
                        break;
                    default: sb.Append(k.Text); break;
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Jet compares a text with a number as numbers: Trim(ToBD) = 3 holds for ToBD ' 3'. SQLite
        /// never finds a text equal to a number, so a Trim(...) compared with a number is cast.
        /// </summary>
        static void NumericTrims(List<JetToken> t)
        {
            for (int i = 0; i < t.Count; i++)
            {
                int open = Next(t, i);
                if (!(t[i].Is("TRIM") || t[i].Is("LTRIM") || t[i].Is("RTRIM")) || open >= t.Count || t[open].Text != "(") continue;
                int close = open, depth = 0;
                for (; close < t.Count; close++)
                {
                    if (t[close].Kind != JetTok.Op) continue;
                    if (t[close].Text == "(") depth++;
                    else if (t[close].Text == ")" && --depth == 0) break;
                }
                int op = Next(t, close), value = Next(t, op);
                if (value < t.Count && t[op].Kind == JetTok.Op && "= <> < > <= >=".Split(' ').Contains(t[op].Text) && t[value].Kind == JetTok.Num)
                {
                    t.Insert(close + 1, new JetToken(JetTok.Space, " AS NUMERIC)"));
                    t.Insert(i, new JetToken(JetTok.Space, "CAST("));
                    i = close + 2;
                }
            }
        }

        static bool IsStr(List<JetToken> t, int i) { return i >= 0 && i < t.Count && t[i].Kind == JetTok.Str; }

        internal static string Name(JetToken k) { return k.Kind == JetTok.Quoted || k.Kind == JetTok.Str ? Quote(k.Text) : k.Text; }
    }
}
