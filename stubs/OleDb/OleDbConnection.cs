// Stand-in for System.Data.OleDb.OleDbConnection with the Jet 4.0 / ACE providers (Mono's own
// OleDb only throws). An Access database (.mdb) is a SQLite file here, opened through
// System.Data.SQLite; an Excel workbook (Extended Properties=Excel 8.0 / 12.0) is read with
// ExcelDataReader into an in-memory database whose tables are the sheets, named as Jet names them
// ("Sheet1$"). Linked tables listed in MSysLinkedTables are reached by attaching their files.
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using ExcelDataReader;

namespace System.Data.OleDb
{
    /// <summary>
    /// Opens an Access file as a SQLite database, or copies an Excel workbook's sheets into an
    /// in-memory SQLite database. Unlike the Jet and ACE providers, the Provider value is only
    /// checked for being present, and any name is accepted.
    /// </summary>
    public sealed class OleDbConnection : DbConnection, ICloneable
    {
        string connectionString = "";
        ConnectionState state = ConnectionState.Closed;
        internal SQLiteConnection Inner;

        public OleDbConnection() { }
        public OleDbConnection(string connectionString) { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value ?? ""; }
        }

        public override string Database { get { return ""; } }
        /// <summary>
        /// Gives the Data Source after LocalPath rewrites it, not the text as written in the
        /// connection string, which is what OleDbConnection returns.
        /// </summary>
        public override string DataSource { get { return FilePath; } }
        /// <summary>
        /// A fixed version is returned whatever the provider and even while the connection is
        /// closed, where OleDbConnection throws InvalidOperationException on a closed connection.
        /// </summary>
        public override string ServerVersion { get { return "04.00.0000"; } }
        public override ConnectionState State { get { return state; } }
        public string Provider { get { return Setting("Provider"); } }

        internal string Setting(string key)
        {
            // The connection string is parsed only when a setting is read, so a malformed one
            // fails at first use. OleDbConnection throws ArgumentException as soon as
            // ConnectionString is set.
            var b = new DbConnectionStringBuilder();
            try { b.ConnectionString = connectionString; }
            catch (ArgumentException e) { throw new OleDbException("Format of the initialization string does not conform to the OLE DB specification.", e); }
            object v;
            return b.TryGetValue(key, out v) ? Convert.ToString(v).Trim() : "";
        }

        internal bool IsExcel { get { return Setting("Extended Properties").IndexOf("Excel", StringComparison.OrdinalIgnoreCase) >= 0; } }

        /// <summary>The Data Source as a path of this machine: '\' becomes '/', and the file is looked up without regard to case.</summary>
        internal string FilePath { get { return LocalPath(Setting("Data Source")); } }

        internal static string LocalPath(string path)
        {
            path = (path ?? "").Trim().Replace('\\', '/');
            if (path.Length == 0 || File.Exists(path) || Path.DirectorySeparatorChar == '\\') return path;
            // Windows paths ignore case: find each part of the path as it is spelled on disk.
            string dir = path.StartsWith("/") ? "/" : ".";
            foreach (string part in path.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string next = Path.Combine(dir, part);
                if (!File.Exists(next) && !Directory.Exists(next) && Directory.Exists(dir))
                {
                    string found = Directory.EnumerateFileSystemEntries(dir)
                        .FirstOrDefault(e => string.Equals(Path.GetFileName(e), part, StringComparison.OrdinalIgnoreCase));
                    if (found == null) return path;
                    next = found;
                }
                dir = next;
            }
            return dir;
        }

        public override void Open()
        {
            if (state == ConnectionState.Open)
                throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            // A missing Provider is found only at Open and raised as InvalidOperationException,
            // while OleDbConnection rejects it with an ArgumentException when the connection
            // string is set.
            if (Setting("Provider").Length == 0)
                throw new InvalidOperationException("The 'Provider' keyword is missing from the connection string.");
            string path = FilePath;
            if (!File.Exists(path))
                throw new OleDbException("Could not find file '" + Setting("Data Source") + "'.", null);
            try
            {
                if (IsExcel)
                {
                    // The workbook is copied into memory, so INSERT and UPDATE change only this
                    // copy and never reach the file, unlike Jet, which writes them to the
                    // workbook.
                    Inner = new SQLiteConnection("Data Source=:memory:");
                    Inner.Open();
                    LoadWorkbook(path);
                }
                else
                {
                    Inner = new SQLiteConnection(new SQLiteConnectionStringBuilder
                    {
                        DataSource = path, FailIfMissing = true, DateTimeFormat = SQLiteDateFormats.InvariantCulture,
                        // Jet lets one connection write while another reads; SQLite does so in WAL mode.
                        JournalMode = SQLiteJournalModeEnum.Wal
                    }.ConnectionString);
                    Inner.Open();
                    AttachLinkedTables();
                }
                JetFunction.BindAll(Inner);
            }
            catch (SQLiteException e)
            {
                Close();
                throw new OleDbException("Unrecognized database format '" + Setting("Data Source") + "'.", e);
            }
            state = ConnectionState.Open;
            OnStateChange(new StateChangeEventArgs(ConnectionState.Closed, ConnectionState.Open));
        }

        public override void Close()
        {
            if (Inner != null) { Inner.Dispose(); Inner = null; }
            if (state == ConnectionState.Open)
            {
                state = ConnectionState.Closed;
                OnStateChange(new StateChangeEventArgs(ConnectionState.Open, ConnectionState.Closed));
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        /// <summary>
        /// A table MSysLinkedTables(Name, SourceTableName, Connect) in the file lists the linked tables;
        /// Connect ends in DATABASE=path. Each linked file is attached, so its tables are found by name
        /// after the file's own; a table linked under another name gets a view of that name.
        /// </summary>
        void AttachLinkedTables()
        {
            var links = new List<string[]>();
            using (var cmd = new SQLiteCommand("SELECT count(*) FROM sqlite_master WHERE type = 'table' AND name = 'MSysLinkedTables'", Inner))
                if (Convert.ToInt64(cmd.ExecuteScalar()) == 0) return;
            using (var cmd = new SQLiteCommand("SELECT Name, SourceTableName, Connect FROM MSysLinkedTables", Inner))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                    links.Add(new[] { Convert.ToString(r.GetValue(0)), Convert.ToString(r.GetValue(1)), Convert.ToString(r.GetValue(2)) });
            var attached = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (var link in links)
            {
                int at = link[2].IndexOf("DATABASE=", StringComparison.OrdinalIgnoreCase);
                if (at < 0) continue;
                string file = LocalPath(link[2].Substring(at + 9).Split(';')[0]);
                if (!File.Exists(file)) continue;
                string schema;
                if (!attached.TryGetValue(file, out schema))
                {
                    schema = "link" + attached.Count;
                    using (var cmd = new SQLiteCommand("ATTACH DATABASE ? AS " + schema, Inner))
                    {
                        cmd.Parameters.Add(new SQLiteParameter { Value = file });
                        cmd.ExecuteNonQuery();
                    }
                    attached[file] = schema;
                }
                string source = link[1].Length > 0 ? link[1] : link[0];
                if (!string.Equals(source, link[0], StringComparison.OrdinalIgnoreCase))
                    using (var cmd = new SQLiteCommand("CREATE TEMP VIEW " + JetSql.Quote(link[0]) + " AS SELECT * FROM " + schema + "." + JetSql.Quote(source), Inner))
                        cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Every sheet becomes a table "Name$". With HDR=Yes (Jet's default) the first row holds the
        /// column names; columns whose cells are all numbers or all dates keep that type, others are text.
        /// </summary>
        void LoadWorkbook(string path)
        {
            bool header = !Setting("Extended Properties").Replace(" ", "").ToUpperInvariant().Contains("HDR=NO");
            var book = new DataSet();
            try
            {
                using (var stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                using (var reader = ExcelReaderFactory.CreateReader(stream))
                    do
                    {
                        // Each sheet's rows as read; the header row (HDR=Yes) names the columns.
                        var sheet = book.Tables.Add();
                        sheet.TableName = reader.Name;
                        bool first = header;
                        while (reader.Read())
                        {
                            while (sheet.Columns.Count < reader.FieldCount) sheet.Columns.Add("F" + (sheet.Columns.Count + 1), typeof(object));
                            var values = new object[reader.FieldCount];
                            for (int i = 0; i < values.Length; i++) values[i] = reader.GetValue(i) ?? DBNull.Value;
                            if (first)
                            {
                                for (int i = 0; i < values.Length; i++)
                                    if (!(values[i] is DBNull) && Convert.ToString(values[i]).Trim().Length > 0 && !sheet.Columns.Contains(Convert.ToString(values[i]).Trim()))
                                        sheet.Columns[i].ColumnName = Convert.ToString(values[i]).Trim();
                                first = false;
                                continue;
                            }
                            sheet.Rows.Add(values);
                        }
                    } while (reader.NextResult());
            }
            catch (Exception e)
            {
                throw new OleDbException("External table is not in the expected format.", e);
            }
            foreach (DataTable sheet in book.Tables)
            {
                var cols = new List<string>();
                var types = new List<string>();
                foreach (DataColumn c in sheet.Columns)
                {
                    var values = sheet.Rows.Cast<DataRow>().Select(r => r[c]).Where(v => !(v is DBNull) && !(v is string && (string)v == "")).ToList();
                    // A column is typed only when every non-empty cell in it agrees. Jet instead
                    // guesses the type from the first rows (TypeGuessRows, 8 by default) by
                    // majority.
                    string type = values.Count > 0 && values.All(v => v is double || v is int || v is long) ? "DOUBLE"
                        : values.Count > 0 && values.All(v => v is DateTime) ? "DATETIME" : "TEXT";
                    cols.Add(JetSql.Quote(c.ColumnName));
                    types.Add(type);
                }
                string table = JetSql.Quote(SheetName(sheet.TableName));
                using (var cmd = new SQLiteCommand("CREATE TABLE " + table + " (" + string.Join(", ", cols.Select((c, i) => c + " " + types[i])) + ")", Inner))
                    cmd.ExecuteNonQuery();
                if (cols.Count == 0) continue;
                using (var tx = Inner.BeginTransaction())
                using (var cmd = new SQLiteCommand("INSERT INTO " + table + " VALUES (" + string.Join(", ", cols.Select(_ => "?")) + ")", Inner))
                {
                    foreach (var c in cols) cmd.Parameters.Add(new SQLiteParameter());
                    foreach (DataRow row in sheet.Rows)
                    {
                        for (int i = 0; i < cols.Count; i++)
                        {
                            object v = row[i];
                            if (v is string && (string)v == "") v = DBNull.Value;
                            if (types[i] == "TEXT" && !(v is DBNull)) v = Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
                            cmd.Parameters[i].Value = v;
                        }
                        cmd.ExecuteNonQuery();
                    }
                    tx.Commit();
                }
            }
        }

        /// <summary>A sheet's name as Jet lists it: Name$, quoted when it holds anything but letters, digits and _.</summary>
        internal static string SheetName(string sheet)
        {
            return sheet.All(ch => char.IsLetterOrDigit(ch) || ch == '_') ? sheet + "$" : "'" + sheet.Replace("'", "''") + "$'";
        }

        /// <summary>The tables and queries of the database as ADOX lists them: (name, "TABLE" / "VIEW" / "LINK" / "SYSTEM TABLE").</summary>
        internal List<KeyValuePair<string, string>> ListTables()
        {
            var list = new List<KeyValuePair<string, string>>();
            using (var cmd = new SQLiteCommand("SELECT name, type FROM sqlite_master WHERE type IN ('table', 'view') AND name NOT LIKE 'sqlite%' ORDER BY name", Inner))
            using (var r = cmd.ExecuteReader())
                while (r.Read())
                {
                    string name = r.GetString(0);
                    list.Add(new KeyValuePair<string, string>(name, name.StartsWith("MSys", StringComparison.OrdinalIgnoreCase) ? "SYSTEM TABLE" : r.GetString(1) == "view" ? "VIEW" : "TABLE"));
                }
            return list;
        }

        /// <summary>
        /// Transactions are refused here, while OleDbConnection supports BeginTransaction with the
        /// Jet provider.
        /// </summary>
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) { throw new NotSupportedException(); }

        public override void ChangeDatabase(string databaseName) { throw new NotSupportedException(); }

        public new OleDbCommand CreateCommand() { return new OleDbCommand("", this); }
        protected override DbCommand CreateDbCommand() { return CreateCommand(); }

        public object Clone() { return new OleDbConnection(connectionString); }
    }
}
