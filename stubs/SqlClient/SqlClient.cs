// Stand-in for System.Data.SqlClient (the ViLIS 2.0 database on SQL Server), compiled as source
// into LIS: a type in the compilation's own source wins over the one in System.Data.dll.
// No SQL Server runs here. A connection string "Data Source=<server>\<instance>;Initial
// Catalog=<catalog>" names a SQLite file on this machine:
//   <folder>\<instance>\<catalog>.mdf
// where <folder> is the appSetting "SqlServerFolder" (default: SqlServer beside the program).
// Only this machine is served (".", "(local)", "localhost" or its own name); another server
// fails to connect, as an unreachable server would. The T-SQL that the code sends is turned into
// SQLite's dialect by TSqlTranslator. Only the members the code calls are here.
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Data.Common;
using System.Data.SQLite;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace System.Data.SqlClient
{
    public sealed class SqlException : DbException
    {
        /// <summary>
        /// SqlClient's own SqlException has no public constructor and carries server error numbers;
        /// this one holds only a message and an inner exception, raised by the checks in FilePath
        /// and Open and by Run for each SQLiteException.
        /// </summary>
        public SqlException(string message, Exception inner = null) : base(message, inner) { }
    }

    public sealed class SqlConnection : DbConnection
    {
        private string connectionString;
        internal SQLiteConnection Inner;

        public SqlConnection() { }

        public SqlConnection(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public override string ConnectionString
        {
            get { return connectionString; }
            set { connectionString = value; }
        }

        /// <summary>
        /// In SqlClient, Database gives the catalog name and DataSource the server name; here both
        /// give the SQLite file's full path, and both throw SqlException, through FilePath, for
        /// another server or an empty catalog.
        /// </summary>
        public override string Database => FilePath(connectionString);
        public override string DataSource => FilePath(connectionString);
        public override string ServerVersion => "SQLite " + SQLiteConnection.SQLiteVersion;
        public override ConnectionState State => Inner == null ? ConnectionState.Closed : Inner.State;

        /// <summary>
        /// The SQLite file that a SQL Server connection string points at on this machine.
        /// </summary>
        public static string FilePath(string connectionString)
        {
            var builder = new DbConnectionStringBuilder { ConnectionString = connectionString ?? "" };
            string source = Value(builder, "Data Source", "Server", "Address");
            string catalog = Value(builder, "Initial Catalog", "Database");
            // A source with no backslash names the default instance: "Data Source=.;Initial
            // Catalog=Lab" gives <folder>/MSSQLSERVER/Lab.mdf, while ".\LAB" gives
            // <folder>/LAB/Lab.mdf.
            string server = source, instance = "MSSQLSERVER";
            int slash = source.IndexOf('\\');
            if (slash >= 0)
            {
                server = source.Substring(0, slash);
                instance = source.Substring(slash + 1);
            }
            server = server.Trim();
            if (!(server == "" || server == "." || server.Equals("(local)", StringComparison.OrdinalIgnoreCase)
                || server.Equals("localhost", StringComparison.OrdinalIgnoreCase)
                || server.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase)))
            {
                throw new SqlException("A network-related error occurred while establishing a connection to SQL Server. The server was not found or was not accessible: " + server);
            }
            if (catalog.Trim() == "")
            {
                throw new SqlException("Cannot open database: no Initial Catalog was given.");
            }
            string folder = ConfigurationManager.AppSettings["SqlServerFolder"];
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer");
            }
            return Path.Combine(folder.Replace('\\', Path.DirectorySeparatorChar),
                                instance.Trim() == "" ? "MSSQLSERVER" : instance.Trim(), catalog.Trim() + ".mdf");
        }

        private static string Value(DbConnectionStringBuilder builder, params string[] keys)
        {
            foreach (string key in keys)
            {
                if (builder.TryGetValue(key, out object value) && value != null)
                {
                    return value.ToString();
                }
            }
            return "";
        }

        public override void Open()
        {
            string path = FilePath(connectionString);
            if (!File.Exists(path))
            {
                throw new SqlException("Cannot open database requested by the login. The login failed: " + path);
            }
            Inner = new SQLiteConnection("Data Source=" + path + ";Version=3;");
            Inner.Open();
        }

        public override void Close()
        {
            if (Inner != null)
            {
                Inner.Close();
                Inner.Dispose();
                Inner = null;
            }
        }

        public override void ChangeDatabase(string databaseName)
        {
            // SqlClient's ChangeDatabase switches the catalog of an open connection; this stub
            // always throws NotSupportedException.
            throw new NotSupportedException();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The transaction is SQLite's own, on Inner; with Inner null, as before Open, this
            // throws NullReferenceException, where SqlClient throws InvalidOperationException.
            return Inner.BeginTransaction(isolationLevel);
        }

        protected override DbCommand CreateDbCommand()
        {
            return new SqlCommand(null, this);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Close();
            }
            base.Dispose(disposing);
        }
    }

    public sealed class SqlParameter : DbParameter
    {
        public SqlParameter() { }

        public SqlParameter(string parameterName, object value)
        {
            ParameterName = parameterName;
            Value = value;
        }

        /// <summary>
        /// SqlClient infers DbType from Value until one is set, and ResetDbType returns to that
        /// inference; here DbType stays String, and Run passes only each parameter's name and
        /// value, so DbType, Direction and Size never reach SQLite.
        /// </summary>
        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; } = true;
        public override string ParameterName { get; set; }
        public override string SourceColumn { get; set; }
        public override object Value { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override int Size { get; set; }
        public override void ResetDbType() { DbType = DbType.String; }
    }

    public sealed class SqlParameterCollection : DbParameterCollection
    {
        private readonly List<DbParameter> items = new List<DbParameter>();

        public override int Count => items.Count;
        public override object SyncRoot => ((ICollection)items).SyncRoot;

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            var parameter = new SqlParameter(parameterName, value);
            items.Add(parameter);
            return parameter;
        }

        public override int Add(object value) { items.Add((DbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object value in values) Add(value); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) => items.Contains((DbParameter)value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() => items.GetEnumerator();
        public override int IndexOf(object value) => items.IndexOf((DbParameter)value);
        public override int IndexOf(string parameterName) => items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) { items.Insert(index, (DbParameter)value); }
        public override void Remove(object value) { items.Remove((DbParameter)value); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        /// <summary>
        /// An unknown name makes IndexOf return -1, so this and the named GetParameter and
        /// SetParameter throw ArgumentOutOfRangeException from the list, where SqlClient's
        /// collection throws IndexOutOfRangeException.
        /// </summary>
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override DbParameter GetParameter(int index) => items[index];
        protected override DbParameter GetParameter(string parameterName) => items[IndexOf(parameterName)];
        protected override void SetParameter(int index, DbParameter value) { items[index] = value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = value; }
    }

    public sealed class SqlCommand : DbCommand
    {
        private SqlConnection connection;
        private readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand() { }

        public SqlCommand(string cmdText) { CommandText = cmdText; }

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            this.connection = connection;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlParameterCollection Parameters => parameters;
        protected override DbParameterCollection DbParameterCollection => parameters;
        protected override DbTransaction DbTransaction { get; set; }

        public new SqlConnection Connection
        {
            get { return connection; }
            set { connection = value; }
        }

        protected override DbConnection DbConnection
        {
            get { return connection; }
            set { connection = (SqlConnection)value; }
        }

        /// <summary>
        /// SqlClient's Cancel stops a running command and Prepare prepares it on the server; this
        /// stub's bodies are empty.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() => new SqlParameter();

        /// <summary>
        /// The SQLite command for this text and these parameters, on the open SQLite connection.
        /// SQL Server's errors come back as SqlException.
        /// </summary>
        private T Run<T>(Func<SQLiteCommand, T> action)
        {
            if (connection == null || connection.Inner == null)
            {
                throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection.");
            }
            // CommandType, CommandTimeout and this command's Transaction are not passed to the
            // SQLite command, so a StoredProcedure command's text is run as plain SQL.
            var command = new SQLiteCommand(TSqlTranslator.Translate(CommandText), connection.Inner);
            foreach (DbParameter parameter in parameters)
            {
                command.Parameters.AddWithValue(parameter.ParameterName, parameter.Value ?? DBNull.Value);
            }
            try
            {
                return action(command);
            }
            catch (SQLiteException ex)
            {
                throw new SqlException(ex.Message, ex);
            }
        }

        public override int ExecuteNonQuery() => Run(c => c.ExecuteNonQuery());
        public override object ExecuteScalar() => Run(c => c.ExecuteScalar());
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Run(c => c.ExecuteReader(behavior));
    }

    public sealed class SqlDataAdapter : DbDataAdapter
    {
        public SqlDataAdapter() { }

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlDataAdapter(string selectCommandText, SqlConnection connection)
        {
            SelectCommand = new SqlCommand(selectCommandText, connection);
        }

        /// <summary>
        /// Fill opens and closes the connection itself when it is closed, as SQL Server's does.
        /// </summary>
        protected override int Fill(DataSet dataSet, int startRecord, int maxRecords, string srcTable, IDbCommand command, CommandBehavior behavior)
        {
            var connection = (SqlConnection)command.Connection;
            bool opened = false;
            if (connection.Inner == null)
            {
                connection.Open();
                opened = true;
            }
            try
            {
                return base.Fill(dataSet, startRecord, maxRecords, srcTable, command, behavior & ~CommandBehavior.CloseConnection);
            }
            finally
            {
                if (opened)
                {
                    connection.Close();
                }
            }
        }
    }

    /// <summary>
    /// Turns the T-SQL that the ViLIS code sends into SQLite's dialect: N'...' literals, INSERT
    /// without INTO, DELETE without FROM, IDENTITY columns, ON [PRIMARY] / TEXTIMAGE_ON. Text
    /// inside string literals is never changed.
    /// </summary>
    public static class TSqlTranslator
    {
        private static readonly Regex Literal = new Regex(@"N?'(?:[^']|'')*'", RegexOptions.Compiled);

        public static string Translate(string sql)
        {
            if (sql == null)
            {
                return null;
            }
            // Split into code and string literals so that only code is rewritten.
            var parts = new List<string>();
            var literals = new List<string>();
            int last = 0;
            foreach (Match m in Literal.Matches(sql))
            {
                parts.Add(sql.Substring(last, m.Index - last));
                literals.Add(m.Value.StartsWith("N", StringComparison.Ordinal) ? m.Value.Substring(1) : m.Value);
                last = m.Index + m.Length;
            }
            parts.Add(sql.Substring(last));
            var code = new StringBuilder();
            for (int i = 0; i < parts.Count; i++)
            {
                code.Append(parts[i]);
                if (i < literals.Count)
                {
                    code.Append("\u0001" + i + "\u0002");
                }
            }
            string text = Rewrite(code.ToString());
            return Regex.Replace(text, "\u0001(\\d+)\u0002", m => literals[int.Parse(m.Groups[1].Value)]);
        }

        private static string Rewrite(string sql)
        {
            const RegexOptions I = RegexOptions.IgnoreCase;
            sql = Regex.Replace(sql, @"\)\s*ON\s+\[PRIMARY\](\s+TEXTIMAGE_ON\s+\[PRIMARY\])?", ")", I);
            // An IDENTITY column becomes SQLite's auto-incremented row id.
            sql = Regex.Replace(sql, @"\b(big)?int\s+PRIMARY\s+KEY\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s*NOT\s+NULL", "INTEGER PRIMARY KEY AUTOINCREMENT", I);
            sql = Regex.Replace(sql, @"\b(big)?int\s+IDENTITY\s*\(\s*1\s*,\s*1\s*\)\s*NOT\s+NULL", "INTEGER PRIMARY KEY AUTOINCREMENT", I);
            sql = Regex.Replace(sql, @"^\s*INSERT\s+(?!INTO\b)", "INSERT INTO ", I);
            sql = Regex.Replace(sql, @"^\s*DELETE\s+(?!FROM\b)", "DELETE FROM ", I);
            return QualifyOrderBy(sql);
        }

        /// <summary>
        /// SQL Server reads a bare column of the outer ORDER BY as the select list's column
        /// ("select a.NguoiID ... order by NguoiID"); SQLite finds it ambiguous when two joined
        /// tables hold it, so it is given the select list's table.
        /// </summary>
        private static string QualifyOrderBy(string sql)
        {
            int depth = 0, select = -1, from = -1, order = -1;
            for (int i = 0; i < sql.Length; i++)
            {
                char c = sql[i];
                if (c == '(') depth++;
                else if (c == ')') depth--;
                else if (depth == 0 && (i == 0 || !char.IsLetterOrDigit(sql[i - 1])))
                {
                    if (select < 0 && Regex.IsMatch(sql.Substring(i), @"^select\b", RegexOptions.IgnoreCase)) select = i + 6;
                    else if (select >= 0 && from < 0 && Regex.IsMatch(sql.Substring(i), @"^from\b", RegexOptions.IgnoreCase)) from = i;
                    else if (Regex.IsMatch(sql.Substring(i), @"^order\s+by\b", RegexOptions.IgnoreCase)) order = i;
                }
            }
            if (select < 0 || from < 0 || order < from)
            {
                return sql;
            }
            string columns = sql.Substring(select, from - select);
            Match by = Regex.Match(sql.Substring(order), @"^order\s+by\s+", RegexOptions.IgnoreCase);
            string[] items = sql.Substring(order + by.Length).Split(',');
            for (int i = 0; i < items.Length; i++)
            {
                Match bare = Regex.Match(items[i], @"^(\s*)([A-Za-z_]\w*)(\s+(asc|desc))?\s*$", RegexOptions.IgnoreCase);
                Match column = bare.Success ? Regex.Match(columns, @"\b([A-Za-z_]\w*)\." + bare.Groups[2].Value + @"\b", RegexOptions.IgnoreCase) : Match.Empty;
                if (column.Success)
                {
                    items[i] = bare.Groups[1].Value + column.Groups[1].Value + "." + bare.Groups[2].Value + bare.Groups[3].Value + " ";
                }
            }
            return sql.Substring(0, order + by.Length) + string.Join(",", items);
        }
    }
}
