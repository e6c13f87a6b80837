// Stand-in for System.Data.OleDb.OleDbDataAdapter, OleDbCommandBuilder and their row events with
// the Jet provider (see OleDbConnection.cs): System.Data's own DbDataAdapter / DbCommandBuilder do
// the work over the stand-in commands; the builder writes Jet SQL ([names], '?' parameters).
using System.Data.Common;

namespace System.Data.OleDb
{
    public sealed class OleDbDataAdapter : DbDataAdapter
    {
        public OleDbDataAdapter() { }
        public OleDbDataAdapter(OleDbCommand selectCommand) { SelectCommand = selectCommand; }
        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection) { SelectCommand = new OleDbCommand(selectCommandText, selectConnection); }
        public OleDbDataAdapter(string selectCommandText, string selectConnectionString) : this(selectCommandText, new OleDbConnection(selectConnectionString)) { }

        public new OleDbCommand SelectCommand { get { return (OleDbCommand)base.SelectCommand; } set { base.SelectCommand = value; } }
        public new OleDbCommand InsertCommand { get { return (OleDbCommand)base.InsertCommand; } set { base.InsertCommand = value; } }
        public new OleDbCommand UpdateCommand { get { return (OleDbCommand)base.UpdateCommand; } set { base.UpdateCommand = value; } }
        public new OleDbCommand DeleteCommand { get { return (OleDbCommand)base.DeleteCommand; } set { base.DeleteCommand = value; } }

        public event OleDbRowUpdatedEventHandler RowUpdated;
        public event OleDbRowUpdatingEventHandler RowUpdating;

        protected override RowUpdatedEventArgs CreateRowUpdatedEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new OleDbRowUpdatedEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override RowUpdatingEventArgs CreateRowUpdatingEvent(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
        {
            return new OleDbRowUpdatingEventArgs(dataRow, command, statementType, tableMapping);
        }

        protected override void OnRowUpdated(RowUpdatedEventArgs value)
        {
            var handler = RowUpdated;
            if (handler != null && value is OleDbRowUpdatedEventArgs) handler(this, (OleDbRowUpdatedEventArgs)value);
            base.OnRowUpdated(value);
        }

        protected override void OnRowUpdating(RowUpdatingEventArgs value)
        {
            var handler = RowUpdating;
            if (handler != null && value is OleDbRowUpdatingEventArgs) handler(this, (OleDbRowUpdatingEventArgs)value);
            base.OnRowUpdating(value);
        }
    }

    public delegate void OleDbRowUpdatedEventHandler(object sender, OleDbRowUpdatedEventArgs e);
    public delegate void OleDbRowUpdatingEventHandler(object sender, OleDbRowUpdatingEventArgs e);

    public sealed class OleDbRowUpdatedEventArgs : RowUpdatedEventArgs
    {
        public OleDbRowUpdatedEventArgs(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(dataRow, command, statementType, tableMapping) { }
        public new OleDbCommand Command { get { return (OleDbCommand)base.Command; } }
    }

    public sealed class OleDbRowUpdatingEventArgs : RowUpdatingEventArgs
    {
        public OleDbRowUpdatingEventArgs(DataRow dataRow, IDbCommand command, StatementType statementType, DataTableMapping tableMapping)
            : base(dataRow, command, statementType, tableMapping) { }
        public new OleDbCommand Command { get { return (OleDbCommand)base.Command; } set { base.Command = value; } }
    }

    public sealed class OleDbCommandBuilder : DbCommandBuilder
    {
        public OleDbCommandBuilder()
        {
            QuotePrefix = "[";
            QuoteSuffix = "]";
            // Only the key identifies the row: values such as dates and doubles read back from the
            // SQLite file need not compare equal to their stored text.
            ConflictOption = ConflictOption.OverwriteChanges;
        }

        public OleDbCommandBuilder(OleDbDataAdapter adapter) : this() { DataAdapter = adapter; }

        public new OleDbDataAdapter DataAdapter { get { return (OleDbDataAdapter)base.DataAdapter; } set { base.DataAdapter = value; } }

        public new OleDbCommand GetInsertCommand() { return (OleDbCommand)base.GetInsertCommand(); }
        public new OleDbCommand GetUpdateCommand() { return (OleDbCommand)base.GetUpdateCommand(); }
        public new OleDbCommand GetDeleteCommand() { return (OleDbCommand)base.GetDeleteCommand(); }

        /// <summary>
        /// This stub's body is empty, while the public OleDbCommandBuilder sets each parameter's
        /// OleDbType, precision and scale from the schema row; here no type is taken from the
        /// schema.
        /// </summary>
        protected override void ApplyParameterInfo(DbParameter parameter, DataRow datarow, StatementType statementType, bool whereClause) { }
        protected override string GetParameterName(int parameterOrdinal) { return "p" + parameterOrdinal; }
        protected override string GetParameterName(string parameterName) { return "p" + parameterName; }
        protected override string GetParameterPlaceholder(int parameterOrdinal) { return "?"; }

        protected override void SetRowUpdatingHandler(DbDataAdapter adapter)
        {
            if (adapter == base.DataAdapter) ((OleDbDataAdapter)adapter).RowUpdating -= Updating;
            else ((OleDbDataAdapter)adapter).RowUpdating += Updating;
        }

        void Updating(object sender, OleDbRowUpdatingEventArgs e) { RowUpdatingHandler(e); }
    }
}
