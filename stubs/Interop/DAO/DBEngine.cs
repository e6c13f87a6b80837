// Stand-in for the DAO 3.6 / ACE DAO COM library (dao.DBEngine, TableDef and the base interfaces
// _DAO, _Collection, _DynaCollection), written from what LinkDatabase calls. A database file is a
// SQLite file (as in the Jet stand-in, stubs/OleDb); its linked tables are the rows of the table
// MSysLinkedTables(Name, SourceTableName, Connect), Connect like "MS Access; PWD=;DATABASE=<path>".
// The interfaces Database, TableDefs and _DBEngine are the project's own (LinkDatabase/src/dao).
namespace dao
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.SQLite;
    using System.IO;

    public interface _DAO
    {
    }

    public interface _Collection : IEnumerable
    {
    }

    public interface _DynaCollection : _Collection
    {
    }

    /// <summary>A table of the database: a local table (empty Connect and SourceTableName) or a linked one.</summary>
    public interface TableDef : _DAO
    {
        string Name { get; }
        string SourceTableName { get; }
        string Connect { get; set; }
        void RefreshLink();
    }

    public class DBEngine : _DBEngine
    {
        /// <summary>Opens the file; Options (exclusive), ReadOnly and the connect string (password) are not used.</summary>
        public Database OpenDatabase(string Name, object Options = null, object ReadOnly = null, object Connect = null)
        {
            string path = Path.DirectorySeparatorChar == '/' ? Name.Replace('\\', '/') : Name;
            if (!File.Exists(path))
            {
                throw new FileNotFoundException("Could not find file '" + Name + "'.", Name);
            }
            return new DaoDatabase(path);
        }
    }

    internal class DaoDatabase : Database
    {
        internal SQLiteConnection Connection;
        private readonly DaoTableDefs tableDefs;

        public DaoDatabase(string path)
        {
            this.Connection = new SQLiteConnection("Data Source=" + path);
            this.Connection.Open();
            this.tableDefs = new DaoTableDefs(this);
        }

        public TableDefs TableDefs
        {
            get { return this.tableDefs; }
        }

        public void Close()
        {
            this.Connection.Close();
        }
    }

    /// <summary>The local tables and the linked tables, ordered by name as DAO lists them; system tables are left out.</summary>
    internal class DaoTableDefs : TableDefs
    {
        private readonly List<TableDef> items = new List<TableDef>();

        public DaoTableDefs(DaoDatabase db)
        {
            var defs = new SortedDictionary<string, TableDef>(StringComparer.OrdinalIgnoreCase);
            bool hasLinks = false;
            using (var cmd = new SQLiteCommand("SELECT name FROM sqlite_master WHERE type = 'table'", db.Connection))
            using (var reader = cmd.ExecuteReader())
            {
                while (reader.Read())
                {
                    string name = reader.GetString(0);
                    if (string.Equals(name, "MSysLinkedTables", StringComparison.OrdinalIgnoreCase))
                    {
                        hasLinks = true;
                    }
                    else if (!name.StartsWith("MSys", StringComparison.OrdinalIgnoreCase) && !name.StartsWith("sqlite_", StringComparison.OrdinalIgnoreCase))
                    {
                        defs[name] = new DaoTableDef(db, name, string.Empty, string.Empty);
                    }
                }
            }
            if (hasLinks)
            {
                using (var cmd = new SQLiteCommand("SELECT Name, SourceTableName, Connect FROM MSysLinkedTables", db.Connection))
                using (var reader = cmd.ExecuteReader())
                {
                    while (reader.Read())
                    {
                        string name = reader.GetString(0);
                        defs[name] = new DaoTableDef(db, name, reader.IsDBNull(1) ? name : reader.GetString(1), reader.IsDBNull(2) ? string.Empty : reader.GetString(2));
                    }
                }
            }
            this.items.AddRange(defs.Values);
        }

        public short Count
        {
            get { return (short)this.items.Count; }
        }

        /// <summary>A number is a position, a string a table name.</summary>
        public TableDef this[object Item]
        {
            get
            {
                string name = Item as string;
                if (name == null)
                {
                    return this.items[Convert.ToInt32(Item)];
                }
                TableDef def = this.items.Find(t => string.Equals(t.Name, name, StringComparison.OrdinalIgnoreCase));
                if (def == null)
                {
                    throw new ArgumentException("Item not found in this collection.", "Item");
                }
                return def;
            }
        }

        public IEnumerator GetEnumerator()
        {
            return this.items.GetEnumerator();
        }
    }

    internal class DaoTableDef : TableDef
    {
        private readonly DaoDatabase db;

        public DaoTableDef(DaoDatabase db, string name, string sourceTableName, string connect)
        {
            this.db = db;
            this.Name = name;
            this.SourceTableName = sourceTableName;
            this.Connect = connect;
        }

        public string Name { get; private set; }

        public string SourceTableName { get; private set; }

        public string Connect { get; set; }

        /// <summary>Saves the new Connect of a linked table; the file it names must hold the source table.</summary>
        public void RefreshLink()
        {
            string file = this.Connect.Substring(this.Connect.LastIndexOf("DATABASE=", StringComparison.OrdinalIgnoreCase) + "DATABASE=".Length).Trim();
            if (Path.DirectorySeparatorChar == '/')
            {
                file = file.Replace('\\', '/');
            }
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("Could not find file '" + file + "'.", file);
            }
            using (var source = new SQLiteConnection("Data Source=" + file + ";Read Only=True"))
            {
                source.Open();
                using (var cmd = new SQLiteCommand("SELECT count(*) FROM sqlite_master WHERE type IN ('table', 'view') AND name = @name COLLATE NOCASE", source))
                {
                    cmd.Parameters.AddWithValue("@name", this.SourceTableName);
                    if (Convert.ToInt32(cmd.ExecuteScalar()) == 0)
                    {
                        throw new InvalidOperationException("The Microsoft Jet database engine cannot find the input table or query '" + this.SourceTableName + "'.");
                    }
                }
            }
            using (var cmd = new SQLiteCommand("UPDATE MSysLinkedTables SET Connect = @connect WHERE Name = @name", this.db.Connection))
            {
                cmd.Parameters.AddWithValue("@connect", this.Connect);
                cmd.Parameters.AddWithValue("@name", this.Name);
                cmd.ExecuteNonQuery();
            }
        }
    }
}
