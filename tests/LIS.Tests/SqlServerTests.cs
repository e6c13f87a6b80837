/*
 * Runs SQL through the SqlClient types built into the LIS assembly, against throwaway catalogs.
 * Connection creates the assembly's SqlConnection by reflection. Open writes an empty .mdf for a
 * fresh catalog under SqlServer\SQLEXPRESS beside the test binaries, then opens a connection to
 * it. Exec and Scalar run single statements through commands the connection creates. One test
 * sends T-SQL forms (IDENTITY columns, INSERT without INTO, DELETE without FROM, N'' literals, @
 * parameters) and checks what they store and return. The other checks that an unknown host,
 * catalog or table raises SqlException.
 */
using System;
using System.Data;
using System.Data.Common;
using System.IO;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// The SQL Server stand-in (stubs/SqlClient) with the T-SQL the ViLIS screens send: each
    /// statement runs on the SQLite file its connection string names and does what it says. (The
    /// stand-in's types are LIS's, reached through their Db* bases: System.Data has the same names.)
    /// </summary>
    public class SqlServerTests
    {
        private static DbConnection Connection(string connectionString)
        {
            // If the assembly has no type of this full name, GetType returns null and
            // Activator.CreateInstance then throws ArgumentNullException.
            return (DbConnection)Activator.CreateInstance(typeof(frmViLis).Assembly.GetType("System.Data.SqlClient.SqlConnection"), connectionString);
        }

        private static void Exec(DbConnection connection, string sql)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            command.ExecuteNonQuery();
        }

        private static DbConnection Open()
        {
            // A letter followed by the first eight hex digits of a new GUID, for example
            // "T3f9a0c1b", so each call gets its own catalog name.
            string catalog = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer", "SQLEXPRESS");
            Directory.CreateDirectory(folder);
            // Writing an empty file named after the catalog is the only setup before Open. A
            // catalog with no such file, like NoSuchCatalog, fails to open.
            File.WriteAllBytes(Path.Combine(folder, catalog + ".mdf"), new byte[0]);
            DbConnection connection = Connection("Data Source= .\\SQLEXPRESS;Initial Catalog=" + catalog + "; UID=sa;PWD=;Persist Security Info=False");
            connection.Open();
            return connection;
        }

        private static object Scalar(DbConnection connection, string sql)
        {
            DbCommand command = connection.CreateCommand();
            command.CommandText = sql;
            return command.ExecuteScalar();
        }

        [Fact]
        public void TSqlOfTheViLisScreensRunsAsSqlServerRunsIt()
        {
            using (DbConnection connection = Open())
            {
                Exec(connection, "CREATE TABLE Paper12345(  PaperID bigint IDENTITY(1,1) NOT NULL,  HoSoQuetId bigint NULL, FileName nvarchar(50)  NULL, donViChinhSua int NULL ) ON [PRIMARY] TEXTIMAGE_ON [PRIMARY]");
                Exec(connection, " CREATE TABLE HopThua(  MSHopThua int PRIMARY KEY IDENTITY(1, 1) NOT NULL,  XaID int  NULL, HoSoQuetId int NULL)");
                // INSERT without INTO; N'...' literals, whose text is never rewritten.
                Exec(connection, "Insert Paper12345(FileName, HoSoQuetId) Values (N'delete Paper12345 order by x', 2)");
                Exec(connection, "Insert Paper12345(FileName, HoSoQuetId) Values (N'Sổ ''mục'' kê', 1)");
                Exec(connection, "Insert HopThua(XaID) Values (7)");
                // The first FileName holds the words of a DELETE statement and the second a
                // doubled quote that must come back single. The joined result therefore shows both
                // literals stored unchanged, in insert order.
                Assert.Equal("delete Paper12345 order by x|Sổ 'mục' kê", Scalar(connection, "Select group_concat(FileName, '|') from Paper12345"));
                // IDENTITY(1,1) numbered the two Paper12345 rows 1 and 2, so the maximum is 2,
                // read back as a 64-bit integer.
                Assert.Equal(2L, Scalar(connection, "SELECT Max(PaperID) as maxThua from Paper12345"));
                // A bare ORDER BY column is the select list's, though both joined tables hold it.
                DbCommand select = connection.CreateCommand();
                select.CommandText = "select a.PaperID, a.HoSoQuetId, b.XaID from Paper12345 a, HopThua b Where b.MSHopThua = @id order by HoSoQuetId";
                DbParameter id = select.CreateParameter();
                id.ParameterName = "@id";
                id.Value = 1;
                select.Parameters.Add(id);
                var table = new DataTable();
                table.Load(select.ExecuteReader());
                // Only HopThua row 1 matches @id, so the join gives one row per Paper12345 row.
                // PaperID 1 has HoSoQuetId 2 and PaperID 2 has HoSoQuetId 1, so ordering by
                // HoSoQuetId puts PaperID 2 first, then 1.
                Assert.Equal(new object[] { 2L, 1L }, new[] { table.Rows[0][0], table.Rows[1][0] });
                // DELETE without FROM.
                Exec(connection, "delete Paper12345 Where PaperID = 1");
                // Removing PaperID 1 leaves only the row with PaperID 2.
                Assert.Equal(1L, Scalar(connection, "Select count(*) from Paper12345"));
            }
        }

        [Fact]
        public void OnlyThisMachinesExistingCatalogsAreServed()
        {
            // Each failure is checked by the runtime type's simple name, so it must be
            // SqlException itself, not just any DbException.
            Assert.Equal("SqlException", Assert.ThrowsAny<DbException>(() => Connection("Data Source=192.0.2.1\\SQLEXPRESS;Initial Catalog=ViLIS").Open()).GetType().Name);
            Assert.Equal("SqlException", Assert.ThrowsAny<DbException>(() => Connection("Data Source=.\\SQLEXPRESS;Initial Catalog=NoSuchCatalog").Open()).GetType().Name);
            using (DbConnection connection = Open())
            {
                // An unknown table fails when the command runs, on a connection that opened
                // without error.
                Assert.Equal("SqlException", Assert.ThrowsAny<DbException>(() => Exec(connection, "Select * from NoSuchTable")).GetType().Name);
            }
        }
    }
}
