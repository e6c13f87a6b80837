// Stand-in for the JRO.JetEngine COM class (Jet Replication Objects): CompactDatabase writes a
// compacted copy of the SQLite file behind the source connection string (see stubs/OleDb) to the
// destination's Data Source, which must not exist yet, as with Jet.
using System.Data.OleDb;
using System.Data.SQLite;

namespace JRO
{
    public class JetEngine
    {
        public void CompactDatabase(string SourceConnection, string Destconnection)
        {
            string dest = new OleDbConnection(Destconnection).FilePath;
            if (System.IO.File.Exists(dest))
                throw new OleDbException("Database '" + dest + "' already exists.", null);
            using (var source = new OleDbConnection(SourceConnection))
            {
                source.Open();
                using (var cmd = new SQLiteCommand("VACUUM INTO ?", source.Inner))
                {
                    cmd.Parameters.Add(new SQLiteParameter { Value = dest });
                    cmd.ExecuteNonQuery();
                }
            }
        }
    }
}
