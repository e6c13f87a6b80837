// Stand-in for the ADOX.Catalog COM class (ADO Extensions): lists the tables of the database or the
// sheets of the workbook behind its ActiveConnection (an ADODB.Connection or a connection string),
// named and typed as Jet lists them ("Sheet1$", "TABLE"), through the Jet stand-in (stubs/OleDb).
using System.Collections;
using System.Collections.Generic;

namespace ADOX
{
    public class Catalog
    {
        object activeConnection;
        public Tables Tables { get; private set; } = new Tables();

        public object ActiveConnection
        {
            get { return activeConnection; }
            set
            {
                activeConnection = value;
                var adodb = value as ADODB.Connection;
                string cs = adodb != null ? adodb.ConnectionString : System.Convert.ToString(value);
                var tables = new Tables();
                using (var c = new System.Data.OleDb.OleDbConnection(cs))
                {
                    c.Open();
                    foreach (var t in c.ListTables()) tables.Add(new Table { Name = t.Key, Type = t.Value });
                }
                Tables = tables;
            }
        }
    }

    public class Tables : IEnumerable
    {
        readonly List<Table> items = new List<Table>();
        internal void Add(Table t) { items.Add(t); }
        public int Count { get { return items.Count; } }
        public Table this[object Item] { get { return Item is string ? items.Find(t => t.Name == (string)Item) : items[System.Convert.ToInt32(Item)]; } }
        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class Table
    {
        public string Name { get; set; }
        public string Type { get; internal set; } = "TABLE";
    }
}
