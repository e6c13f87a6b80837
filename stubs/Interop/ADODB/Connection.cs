// Stand-in for the ADODB.Connection COM class: it only keeps the connection string that ADOX.Catalog
// (stubs/Interop/ADOX) lists the tables of, through the Jet stand-in (stubs/OleDb).
namespace ADODB
{
    public class Connection
    {
        public string ConnectionString { get; set; } = "";

        /// <summary>Checks, as ADO does, that the database or workbook can be opened.</summary>
        public void Open(string ConnectionString = "", string UserID = "", string Password = "", int Options = -1)
        {
            if (ConnectionString.Length > 0) this.ConnectionString = ConnectionString;
            using (var c = new System.Data.OleDb.OleDbConnection(this.ConnectionString)) c.Open();
        }

        public void Close() { }
    }
}
