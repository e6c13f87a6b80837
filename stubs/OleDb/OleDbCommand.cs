// Stand-in for System.Data.OleDb.OleDbCommand, OleDbParameter(Collection), OleDbDataReader and
// OleDbException with the Jet provider: the Jet SQL is translated (JetSql, JetDdl) and run by SQLite;
// parameters ('?' or '@name') are taken by position, as OLE DB does. A SQLite error surfaces as an
// OleDbException, where Jet would raise one.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SQLite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Runs each command on the connection's SQLite database after translating its text. Unlike
    /// OleDbCommand, CommandType, CommandTimeout and Transaction are stored but never used, so
    /// StoredProcedure or TableDirect text runs as plain SQL.
    /// </summary>
    public sealed class OleDbCommand : DbCommand, ICloneable
    {
        OleDbConnection connection;
        readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand() { }
        public OleDbCommand(string cmdText) { CommandText = cmdText; }
        public OleDbCommand(string cmdText, OleDbConnection connection) { CommandText = cmdText; this.connection = connection; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; } = UpdateRowSource.Both;

        public new OleDbConnection Connection { get { return connection; } set { connection = value; } }
        protected override DbConnection DbConnection { get { return connection; } set { connection = (OleDbConnection)value; } }
        public new OleDbParameterCollection Parameters { get { return parameters; } }
        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        public override void Cancel() { }
        /// <summary>
        /// Prepare does nothing here, so it raises no error on a closed connection, where
        /// OleDbCommand.Prepare throws InvalidOperationException.
        /// </summary>
        public override void Prepare() { }
        public new OleDbParameter CreateParameter() { return new OleDbParameter(); }
        protected override DbParameter CreateDbParameter() { return CreateParameter(); }

        SQLiteCommand Build(string method)
        {
            if (connection == null || connection.State != ConnectionState.Open)
                throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
            var cmd = new SQLiteCommand(JetSql.Translate(CommandText), connection.Inner);
            foreach (OleDbParameter p in parameters)
            {
                object v = p.Value ?? DBNull.Value;
                if (v is bool) v = (bool)v ? -1L : 0L;   // Jet keeps Yes as -1
                cmd.Parameters.Add(new SQLiteParameter { Value = v });
            }
            return cmd;
        }

        public override int ExecuteNonQuery()
        {
            try
            {
                if (connection != null && connection.State == ConnectionState.Open && JetDdl.TryExecute(connection.Inner, CommandText ?? ""))
                    return 0;
                using (var cmd = Build("ExecuteNonQuery")) return JetDdl.SelectInto(cmd) ?? cmd.ExecuteNonQuery();
            }
            catch (SQLiteException e) { throw new OleDbException(e); }
            catch (ArgumentException e) { throw new OleDbException("Syntax error in statement.", e); }
        }

        public override object ExecuteScalar()
        {
            try { using (var cmd = Build("ExecuteScalar")) return cmd.ExecuteScalar(); }
            catch (SQLiteException e) { throw new OleDbException(e); }
        }

        public new OleDbDataReader ExecuteReader() { return ExecuteReader(CommandBehavior.Default); }
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior) { return (OleDbDataReader)ExecuteDbDataReader(behavior); }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var cmd = Build("ExecuteReader");
            try { return new OleDbDataReader(cmd.ExecuteReader(behavior), cmd); }
            catch (SQLiteException e) { cmd.Dispose(); throw new OleDbException(e); }
        }

        /// <summary>
        /// The copy gets new parameters that hold only a name and a value, so DbType, Direction,
        /// Size and the like fall back to their defaults, and CommandType and Transaction are not
        /// carried over. OleDbCommand's Clone copies all of these.
        /// </summary>
        public object Clone()
        {
            var c = new OleDbCommand(CommandText, connection) { CommandTimeout = CommandTimeout, UpdatedRowSource = UpdatedRowSource };
            foreach (OleDbParameter p in parameters) c.Parameters.Add(p.ParameterName, p.Value);
            return c;
        }
    }

    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message, Exception inner) : base(message, inner) { }
        internal OleDbException(SQLiteException e) : base(Message(e), e) { }
        static string Message(SQLiteException e) { return e.Message.Replace("SQL logic error", "").Trim('\r', '\n', ' '); }
    }

    public sealed class OleDbParameter : DbParameter
    {
        public OleDbParameter() { }
        public OleDbParameter(string name, object value) { ParameterName = name; Value = value; }
        /// <summary>
        /// DbType stays Object when Value is set, whereas the OleDb parameter infers it from the
        /// value's type.
        /// </summary>
        public override DbType DbType { get; set; } = DbType.Object;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        public override object Value { get; set; }
        public override void ResetDbType() { DbType = DbType.Object; }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value) { return Add(new OleDbParameter(parameterName, value)); }
        public OleDbParameter Add(string parameterName, object value) { return AddWithValue(parameterName, value); }
        public OleDbParameter Add(OleDbParameter value) { items.Add(value); return value; }
        public new OleDbParameter this[int index] { get { return items[index]; } set { items[index] = value; } }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return items; } }
        public override int Add(object value) { items.Add((OleDbParameter)value); return items.Count - 1; }
        public override void AddRange(Array values) { foreach (object v in values) Add(v); }
        public override void Clear() { items.Clear(); }
        public override bool Contains(object value) { return items.Contains(value as OleDbParameter); }
        public override bool Contains(string value) { return IndexOf(value) >= 0; }
        public override void CopyTo(Array array, int index) { ((ICollection)items).CopyTo(array, index); }
        public override IEnumerator GetEnumerator() { return items.GetEnumerator(); }
        protected override DbParameter GetParameter(int index) { return items[index]; }
        /// <summary>
        /// A name not in the list gives IndexOf -1, so the List throws ArgumentOutOfRangeException,
        /// where OleDbParameterCollection throws IndexOutOfRangeException.
        /// </summary>
        protected override DbParameter GetParameter(string parameterName) { return items[IndexOf(parameterName)]; }
        public override int IndexOf(object value) { return items.IndexOf(value as OleDbParameter); }
        public override int IndexOf(string parameterName) { return items.FindIndex(p => string.Equals(p.ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)); }
        public override void Insert(int index, object value) { items.Insert(index, (OleDbParameter)value); }
        public override void Remove(object value) { items.Remove(value as OleDbParameter); }
        public override void RemoveAt(int index) { items.RemoveAt(index); }
        public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
        protected override void SetParameter(int index, DbParameter value) { items[index] = (OleDbParameter)value; }
        protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = (OleDbParameter)value; }
    }

    public sealed class OleDbDataReader : DbDataReader
    {
        readonly SQLiteDataReader inner;
        readonly SQLiteCommand command;
        internal OleDbDataReader(SQLiteDataReader inner, SQLiteCommand command) { this.inner = inner; this.command = command; }

        public override bool Read()
        {
            try { return inner.Read(); }
            catch (SQLiteException e) { throw new OleDbException(e); }
        }

        public override void Close() { inner.Close(); command.Dispose(); }
        /// <summary>SQLite's schema rows, less the catalog and schema names that Jet SQL has no place for.</summary>
        public override DataTable GetSchemaTable()
        {
            DataTable t = inner.GetSchemaTable();
            foreach (string name in new[] { "BaseCatalogName", "BaseSchemaName" })
                if (t != null && t.Columns.Contains(name))
                {
                    t.Columns[name].ReadOnly = false;
                    foreach (DataRow r in t.Rows) r[name] = DBNull.Value;
                }
            return t;
        }
        public override bool NextResult() { return inner.NextResult(); }
        public override int Depth { get { return inner.Depth; } }
        public override int FieldCount { get { return inner.FieldCount; } }
        public override bool HasRows { get { return inner.HasRows; } }
        public override bool IsClosed { get { return inner.IsClosed; } }
        public override int RecordsAffected { get { return inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
        public override bool GetBoolean(int ordinal) { return inner.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return inner.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
        public override DateTime GetDateTime(int ordinal) { return inner.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return inner.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return inner.GetDouble(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }
        public override Type GetFieldType(int ordinal) { return inner.GetFieldType(ordinal); }
        public override float GetFloat(int ordinal) { return inner.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return inner.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return inner.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return inner.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return inner.GetInt64(ordinal); }
        public override string GetName(int ordinal) { return inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
        public override string GetString(int ordinal) { return inner.GetString(ordinal); }
        /// <summary>A date column holding text that is no date reads as Null (Jet would not have stored it).</summary>
        public override object GetValue(int ordinal)
        {
            try { return inner.GetValue(ordinal); }
            catch (FormatException) { return DBNull.Value; }
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }
        public override bool IsDBNull(int ordinal) { return inner.IsDBNull(ordinal); }
    }
}
