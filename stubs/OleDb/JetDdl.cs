// Stand-in for the Jet database engine's DDL: CREATE TABLE and ALTER TABLE with Jet's column types
// (Text(n), Memo, YesNo, Counter, AutoIncrement, ...) carried out on a SQLite file. What SQLite
// cannot alter in place (a new AutoIncrement column, ADD CONSTRAINT ... PRIMARY KEY, ALTER COLUMN)
// is done by rebuilding the table with its rows.
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    internal static class JetDdl
    {
        const string Counter = "INTEGER PRIMARY KEY AUTOINCREMENT";

        /// <summary>Runs a CREATE TABLE or ALTER TABLE statement; returns false for any other statement.</summary>
        public static bool TryExecute(SQLiteConnection conn, string sql)
        {
            var t = JetSql.Tokenize(sql).Where(k => k.Kind != JetTok.Space).ToList();
            if (t.Count < 3 || !t[1].Is("TABLE")) return false;
            if (t[0].Is("CREATE")) { Create(conn, t); return true; }
            if (t[0].Is("ALTER")) { Alter(conn, t); return true; }
            return false;
        }

        static void Create(SQLiteConnection conn, List<JetToken> t)
        {
            string table = JetSql.Name(t[2]);
            var parts = Split(t, 4, t.Count - 1);
            string pk = null;
            var defs = new List<string>();
            var counters = new List<string>();
            foreach (var p in parts)
            {
                if (p[0].Is("CONSTRAINT")) { pk = PrimaryKey(p); continue; }
                bool counter;
                defs.Add(ColumnDef(p, out counter));
                if (counter) counters.Add(Unquote(p[0]));
            }
            // SQLite numbers an AutoIncrement column only when it is the one-column primary key.
            bool counterIsKey = pk == null || (counters.Count == 1 && string.Equals(pk, counters[0], StringComparison.OrdinalIgnoreCase));
            // A Counter column that is not the sole key becomes a plain INT here and gets no
            // automatic numbers, whereas Jet numbers a Counter column whether or not it is the
            // key.
            for (int i = 0; i < defs.Count; i++)
                if (!counterIsKey) defs[i] = defs[i].Replace(Counter, "INT");
            if (pk != null && !(counterIsKey && counters.Count == 1))
                defs.Add("PRIMARY KEY (" + string.Join(", ", pk.Split(',').Select(JetSql.Quote)) + ")");
            Run(conn, "CREATE TABLE " + table + " (" + string.Join(", ", defs) + ")");
        }

        /// <summary>
        /// Jet's SELECT ... INTO, which JetSql turns into CREATE TABLE t AS SELECT: each new column takes
        /// the type of the column it is selected from, as in Jet (SQLite's own would give it only an
        /// affinity, and a Yes/No column would read back as a number); then the rows are inserted.
        /// Returns null for any other statement.
        /// </summary>
        public static int? SelectInto(SQLiteCommand cmd)
        {
            var m = Regex.Match(cmd.CommandText, "^CREATE TABLE (\"(?:[^\"]|\"\")*\"|\\S+) AS (.*)$", RegexOptions.Singleline);
            if (!m.Success) return null;
            var defs = new List<string>();
            cmd.CommandText = m.Groups[2].Value;
            using (var r = cmd.ExecuteReader(CommandBehavior.SchemaOnly))
                for (int c = 0; c < r.FieldCount; c++)
                {
                    int i = 0;
                    bool counter;
                    string type = MapType(JetSql.Tokenize(r.GetDataTypeName(c)).Where(k => k.Kind != JetTok.Space).ToList(), ref i, out counter);
                    defs.Add(JetSql.Quote(r.GetName(c)) + " " + (counter ? "INT" : type));
                }
            Run(cmd.Connection, "CREATE TABLE " + m.Groups[1].Value + " (" + string.Join(", ", defs) + ")");
            cmd.CommandText = "INSERT INTO " + m.Groups[1].Value + " " + m.Groups[2].Value;
            return cmd.ExecuteNonQuery();
        }

        static void Alter(SQLiteConnection conn, List<JetToken> t)
        {
            string table = Unquote(t[2]);
            int i = 3;
            if (t[i].Is("ADD"))
            {
                i++;
                if (t[i].Is("CONSTRAINT"))
                {
                    string pk = PrimaryKey(t.GetRange(i, t.Count - i));
                    if (pk == null) throw new OleDbException("Syntax error in CONSTRAINT clause.", null);
                    var cols = Columns(conn, table);
                    var key = cols.Where(c => c.Pk > 0).OrderBy(c => c.Pk).Select(c => c.Name).ToArray();
                    if (string.Equals(string.Join(",", key), pk, StringComparison.OrdinalIgnoreCase)) return;
                    if (key.Length > 0) throw new OleDbException("Table '" + table + "' already has a primary key.", null);
                    Rebuild(conn, table, cols, pk.Split(','));
                    return;
                }
                if (t[i].Is("COLUMN")) i++;
                bool counter;
                string def = ColumnDef(t.GetRange(i, t.Count - i), out counter);
                if (counter)
                {
                    var cols = Columns(conn, table);
                    // When the table already has a key, the new AutoIncrement column is added as a
                    // plain INT and no row gets an automatic number, unlike Jet, which numbers it.
                    if (cols.Any(c => c.Pk > 0)) def = def.Replace(Counter, "INT");
                    else
                    {
                        // Jet numbers the rows a new AutoIncrement column finds; so does the rebuild.
                        cols.Add(new Col { Name = Unquote(t[i]), Type = "COUNTER" });
                        Rebuild(conn, table, cols, null);
                        return;
                    }
                }
                Run(conn, "ALTER TABLE " + JetSql.Quote(table) + " ADD COLUMN " + def);
            }
            else if (t[i].Is("ALTER"))
            {
                i++;
                if (t[i].Is("COLUMN")) i++;
                string name = Unquote(t[i]);
                var cols = Columns(conn, table);
                var col = cols.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
                if (col == null) throw new OleDbException("Field '" + name + "' does not exist in table '" + table + "'.", null);
                // A NULL or NOT NULL written after the new type is not applied, and the column
                // keeps its old nullability, whereas Jet takes that clause from the ALTER COLUMN
                // statement.
                col.Type = string.Join("", t.Skip(i + 1).TakeWhile(k => !k.Is("NULL") && !k.Is("NOT")).Select(k => k.Text));
                Rebuild(conn, table, cols, null);
            }
            else if (t[i].Is("DROP"))
            {
                i++;
                if (t[i].Is("COLUMN")) i++;
                Run(conn, "ALTER TABLE " + JetSql.Quote(table) + " DROP COLUMN " + JetSql.Name(t[i]));
            }
            else throw new OleDbException("Syntax error in ALTER TABLE statement.", null);
        }

        /// <summary>Maps one Jet column definition (name, type, NULL / NOT NULL / PRIMARY KEY) to SQLite.</summary>
        static string ColumnDef(List<JetToken> p, out bool counter)
        {
            var sb = new StringBuilder(JetSql.Name(p[0]));
            int i = 1;
            string type = MapType(p, ref i, out counter);
            if (type.Length > 0) sb.Append(' ').Append(type);
            for (; i < p.Count; i++)
            {
                if (counter && p[i].Is("PRIMARY")) { i++; continue; }
                sb.Append(' ').Append(p[i].Kind == JetTok.Str ? JetSql.Literal(p[i].Text) : p[i].Text);
            }
            return sb.ToString();
        }

        static string MapType(List<JetToken> p, ref int i, out bool counter)
        {
            counter = false;
            if (i >= p.Count || p[i].Kind != JetTok.Word) return "";
            string word = p[i].Text.ToUpperInvariant();
            i++;
            string size = "";
            if (i < p.Count && p[i].Text == "(")
            {
                int start = i;
                while (i < p.Count && p[i].Text != ")") i++;
                i++;
                size = string.Join("", p.Skip(start).Take(i - start).Select(k => k.Text));
            }
            switch (word)
            {
                case "TEXT": case "CHAR": case "VARCHAR": case "NVARCHAR": case "NCHAR": case "STRING": case "ALPHANUMERIC":
                    // SQLite keeps the size in Text(n) only as part of the type name and does not
                    // enforce it, so a longer value is stored where Jet would reject it as too
                    // large for the field.
                    return word + size + " COLLATE NOCASE";
                case "MEMO": case "LONGTEXT": case "NOTE": case "NTEXT": case "LONGCHAR":
                    return "TEXT COLLATE NOCASE";
                case "YESNO": case "BIT": case "LOGICAL": case "BOOLEAN":
                    return "BIT";
                case "COUNTER": case "AUTOINCREMENT": case "IDENTITY":
                    counter = true;
                    return Counter;
                case "NUMBER": return "DOUBLE";
                case "BYTE": return "TINYINT";
                case "INT": case "INTEGER": case "LONG": return "INT";   // Jet Long: Int32
                case "DATE": case "TIME": return "DATETIME";
                default: return word + size;
            }
        }

        /// <summary>PRIMARY KEY (a, b) inside a CONSTRAINT clause, as "a,b"; null if there is none.</summary>
        static string PrimaryKey(List<JetToken> p)
        {
            int i = p.FindIndex(k => k.Is("PRIMARY"));
            if (i < 0) return null;
            var cols = new List<string>();
            for (i += 2; i < p.Count && p[i].Text != ")"; i++)
                if (p[i].Kind == JetTok.Word || p[i].Kind == JetTok.Quoted) cols.Add(p[i].Text);
            return string.Join(",", cols);
        }

        static List<List<JetToken>> Split(List<JetToken> t, int from, int to)
        {
            var parts = new List<List<JetToken>>();
            var cur = new List<JetToken>();
            int depth = 0;
            for (int i = from; i < to; i++)
            {
                if (t[i].Text == "(") depth++;
                if (t[i].Text == ")") depth--;
                if (depth == 0 && t[i].Text == "," && t[i].Kind == JetTok.Op) { if (cur.Count > 0) parts.Add(cur); cur = new List<JetToken>(); continue; }
                cur.Add(t[i]);
            }
            if (cur.Count > 0) parts.Add(cur);
            return parts;
        }

        static string Unquote(JetToken k) { return k.Text; }

        class Col { public string Name, Type, Default; public bool NotNull; public int Pk; }

        static List<Col> Columns(SQLiteConnection conn, string table)
        {
            var cols = new List<Col>();
            using (var cmd = new SQLiteCommand("PRAGMA table_info(" + JetSql.Quote(table) + ")", conn))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                    cols.Add(new Col
                    {
                        Name = r.GetString(1), Type = r.IsDBNull(2) ? "" : r.GetString(2), NotNull = Convert.ToInt32(r.GetValue(3)) != 0,
                        Default = r.IsDBNull(4) ? null : r.GetString(4), Pk = Convert.ToInt32(r.GetValue(5))
                    });
            if (cols.Count == 0) throw new OleDbException("The Microsoft Jet database engine cannot find the input table or query '" + table + "'.", null);
            using (var cmd = new SQLiteCommand("SELECT sql FROM sqlite_master WHERE type = 'table' AND name = ?", conn))
            {
                cmd.Parameters.Add(new SQLiteParameter { Value = table });
                string sql = Convert.ToString(cmd.ExecuteScalar());
                if (sql.IndexOf("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase) >= 0)
                    foreach (var c in cols.Where(c => c.Pk == 1 && cols.Count(d => d.Pk > 0) == 1 && c.Type.Equals("INTEGER", StringComparison.OrdinalIgnoreCase)))
                        c.Type = "COUNTER";
            }
            return cols;
        }

        /// <summary>Creates the table anew with the given columns and key, keeping its rows.</summary>
        static void Rebuild(SQLiteConnection conn, string table, List<Col> cols, string[] pk)
        {
            var defs = new List<string>();
            var old = new List<string>();
            foreach (var c in cols)
            {
                var toks = JetSql.Tokenize(c.Type).Where(k => k.Kind != JetTok.Space).ToList();
                int i = 0;
                bool counter;
                string type = MapType(toks, ref i, out counter);
                if (counter && pk != null) type = "INT";
                defs.Add(JetSql.Quote(c.Name) + " " + type + (c.NotNull && !counter ? " NOT NULL" : "") + (c.Default != null ? " DEFAULT " + c.Default : ""));
                if (c.Pk > 0 || !counter) old.Add(JetSql.Quote(c.Name));
            }
            if (pk == null && !cols.Any(c => c.Type == "COUNTER")) pk = cols.Where(c => c.Pk > 0).OrderBy(c => c.Pk).Select(c => c.Name).ToArray();
            if (pk != null && pk.Length > 0) defs.Add("PRIMARY KEY (" + string.Join(", ", pk.Select(JetSql.Quote)) + ")");
            string tmp = JetSql.Quote(table + "__jet");
            string list = string.Join(", ", old);
            Run(conn, "PRAGMA legacy_alter_table = ON");
            using (var tx = conn.BeginTransaction())
            {
                Run(conn, "CREATE TABLE " + tmp + " (" + string.Join(", ", defs) + ")");
                Run(conn, "INSERT INTO " + tmp + " (" + list + ") SELECT " + list + " FROM " + JetSql.Quote(table));
                // Dropping the old table also drops any indexes and triggers on it, and none are
                // created on the new one, whereas Jet's ALTER TABLE leaves the table's other
                // indexes in place.
                Run(conn, "DROP TABLE " + JetSql.Quote(table));
                Run(conn, "ALTER TABLE " + tmp + " RENAME TO " + JetSql.Quote(table));
                tx.Commit();
            }
            Run(conn, "PRAGMA legacy_alter_table = OFF");
        }

        static void Run(SQLiteConnection conn, string sql)
        {
            using (var cmd = new SQLiteCommand(sql, conn)) cmd.ExecuteNonQuery();
        }
    }
}
