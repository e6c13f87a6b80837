/*
 * Checks the Jet-style database layer as the programs use it, on .mdb files that are SQLite files.
 * Each test points GlobalDefining.sConn at a fresh empty file in its own temp folder, then drives
 * ProcessData (DoSQL, ConnectDB, UpdateDB, ConnectDB2), clXu_ly_bang or the ADOX/ADODB catalog and
 * asserts on what comes back. sConn is static state shared by every class that reads it, so this
 * class sits in the GlobalDefining collection, whose tests xUnit does not run in parallel. Value
 * is the common reader: it runs a query and takes the first cell of the first row.
 */
using System;
using System.Data;
using System.IO;
using System.Runtime.CompilerServices;
using LIS.Components;
using LIS.ExcelComponents;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// The Jet stand-in (stubs/OleDb, ADOX, JRO) as the programs reach it: through ProcessData,
    /// clXu_ly_bang and GetTableExcel's ADOX calls, on .mdb files that are SQLite files.
    /// </summary>
    [Collection("GlobalDefining")]
    public class JetTests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own folder and its
        /// databases cannot collide with another test's.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "jet" + Guid.NewGuid().ToString("N"));

        public JetTests() { Directory.CreateDirectory(dir); }
        /// <summary>
        /// An IOException from the delete, such as a file still held open, is swallowed so that
        /// cleanup cannot fail a test that passed.
        /// </summary>
        public void Dispose() { try { Directory.Delete(dir, true); } catch (IOException) { } }

        /// <summary>An empty database file; the connection string spells its path with '\' as the code does.</summary>
        string NewDatabase(string name)
        {
            string path = Path.Combine(dir, name);
            // A zero-byte file opens as an empty SQLite database, so no schema is needed before
            // the first CREATE TABLE.
            File.WriteAllBytes(path, new byte[0]);
            // Path.Combine gives '/' on Unix, so the path is rewritten with '\' as the programs
            // write it: /tmp/jetX/mellaza.mdb becomes \tmp\jetX\mellaza.mdb.
            return "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + path.Replace('/', '\\') + "; ";
        }

        /// <summary>
        /// CallerFilePath supplies the path of this source file, so Data\book.xlsx is found beside
        /// the test sources, wherever the tests run from.
        /// </summary>
        static string SourceDir([CallerFilePath] string source = "") { return Path.GetDirectoryName(source); }

        static object Value(ProcessData pd, string sql)
        {
            // The query must return at least one row, because Rows[0] throws on an empty result.
            pd.ConnectDB(sql);
            return pd.oDataSet.Tables[0].Rows[0][0];
        }

        [Fact]
        public void ProcessData_RunsJetSqlAndUpdatesThroughTheCommandBuilder()
        {
            GlobalDefining.sConn = NewDatabase("mellaza.mdb");
            var pd = new ProcessData();
            // The named CONSTRAINT makes Ma_CSD the primary key, which the command builder needs
            // to write the edit and the delete further down.
            Assert.True(pd.DoSQL("CREATE TABLE ChuSD (Ma_CSD Text(20), HO_CSD Text(50), TEN_CSD Text(50), DN YesNo, CONSTRAINT ChuSD PRIMARY KEY (Ma_CSD))"));
            // In Jet SQL a double-quoted "Nguyễn" is a string literal, and True is a boolean
            // literal.
            Assert.True(pd.DoSQL("INSERT INTO ChuSD (Ma_CSD, HO_CSD, TEN_CSD, DN) VALUES ('1', \"Nguyễn\", 'An', True)"));
            Assert.True(pd.DoSQL("INSERT INTO ChuSD (Ma_CSD, HO_CSD, TEN_CSD, DN) VALUES ('2', 'Lê', 'Bình', False)"));

            // & joins text, and ABS(DN) = 1 selects True rows because Jet stores True as -1, as
            // the True & False case below shows.
            pd.ConnectDB("SELECT HO_CSD & ' ' & TEN_CSD AS HoTen, DN FROM ChuSD WHERE ABS(DN) = 1 AND Ma_CSD = '1'");
            DataTable t = pd.oDataSet.Tables[0];
            Assert.Equal("Nguyễn An", t.Rows[0]["HoTen"]);
            // DN is read back as a .NET bool, not as -1.
            Assert.Equal(true, t.Rows[0]["DN"]);

            // Text compares ignore case, as in Jet.
            Assert.Equal(1L, Convert.ToInt64(Value(pd, "SELECT count(*) FROM ChuSD WHERE HO_CSD = 'LÊ'")));

            pd.ConnectDB("SELECT * FROM ChuSD ORDER BY Ma_CSD");
            // Ordered by Ma_CSD, row 1 is '2' (Lê), which is renamed, and row 0 is '1' (Nguyễn),
            // which is deleted. UpdateDB then writes both changes through a command builder on the
            // given SELECT.
            pd.oDataSet.Tables[0].Rows[1]["TEN_CSD"] = "Bảo";
            pd.oDataSet.Tables[0].Rows[0].Delete();
            pd.UpdateDB(pd.oDataSet, "Table", "SELECT * FROM ChuSD");
            pd.ConnectDB("SELECT Ma_CSD, TEN_CSD FROM ChuSD");
            Assert.Single(pd.oDataSet.Tables[0].Rows);
            Assert.Equal("Bảo", pd.oDataSet.Tables[0].Rows[0]["TEN_CSD"]);

            // An error Jet raises comes back as OleDbException, which DoSQL answers with false.
            Assert.False(pd.DoSQL("UPDATE KhongCo SET a = 1"));
        }

        [Fact]
        public void ClXuLyBang_InsertsThroughTheCommandBuilderAndReadsBackTheNewKey()
        {
            GlobalDefining.sConn = NewDatabase("mellaza.mdb");
            // COUNTER is Jet's auto-number type, so the existing row gets MS = 1.
            new ProcessData().DoSQL("CREATE TABLE DSThuaDaTach (MS COUNTER, SoThua int, GhiChu Text(50), CONSTRAINT DSThuaDaTach PRIMARY KEY (MS))");
            new ProcessData().DoSQL("INSERT INTO DSThuaDaTach (SoThua, GhiChu) VALUES (7, 'cũ')");
            // Ket_noi is clXu_ly_bang's static connection. Clearing it makes the table open a
            // connection on the sConn just set, not one left over from an earlier test.
            clXu_ly_bang.Ket_noi = null;

            var bang = new clXu_ly_bang("DSThuaDaTach");
            Assert.Equal(1, bang.So_dong);
            DataRow row = bang.NewRow();
            row["SoThua"] = 8;
            row["GhiChu"] = "mới";
            bang.Rows.Add(row);
            Assert.True(bang.Ghi());

            // After Ghi the new row holds its generated key: 2, following the existing MS = 1.
            Assert.Equal(2, Convert.ToInt32(row[0]));
            Assert.Equal(8, Convert.ToInt32(bang.Thuc_hien_lenh_tinh_toan("SELECT SoThua FROM DSThuaDaTach WHERE MS = 2")));
            // The connection is cleared again so that no later test reuses it on a file that
            // Dispose removes.
            clXu_ly_bang.Ket_noi = null;
        }

        [Fact]
        public void ExcelWorkbook_SheetsListThroughAdoxAndReadThroughOleDb()
        {
            string book = Path.Combine(SourceDir(), "Data", "book.xlsx");
            // HDR=Yes reads the first row as column names, so the sheet yields 2 data rows. IMEX=1
            // reads mixed columns as text.
            string conn = "Provider=Microsoft.ACE.OLEDB.12.0; Data Source = " + book + "; Extended Properties = \"Excel 12.0;HDR=Yes;IMEX=1\";";

            // GetTableExcel's calls
            ADOX.Catalog cat = new ADOX.Catalog();
            ADODB.Connection cn = new ADODB.Connection();
            cn.Open(conn, "", "", 0);
            cat.ActiveConnection = cn;
            Assert.Equal(2, cat.Tables.Count);
            var names = new System.Collections.Generic.List<string>();
            foreach (ADOX.Table tbl in cat.Tables)
                if (tbl.Type == "TABLE") names.Add(tbl.Name);
            // A sheet name containing a space comes back quoted as 'Danh sach$', and the query
            // below must use that quoted form inside brackets.
            Assert.Equal(new[] { "'Danh sach$'", "Sheet1$" }, names);

            var pd = new ProcessData();
            pd.ConnectDB2(conn, "SELECT * FROM [Sheet1$]");
            DataTable t = pd.oDataSet.Tables[0];
            Assert.Equal(2, t.Rows.Count);
            Assert.Equal("346", t.Rows[1]["SoThua"].ToString());
            Assert.Equal("Trần Thị B", t.Rows[1]["ChuSD"]);
            pd.ConnectDB2(conn, "SELECT Ten FROM ['Danh sach$'] WHERE Ma = '01'");
            Assert.Equal("Một", pd.oDataSet.Tables[0].Rows[0][0]);
        }

        [Fact]
        public void LinkedTables_AreReadFromTheFileTheyPointTo()
        {
            GlobalDefining.sConn = NewDatabase("data.mdb");
            string dataPath = Path.Combine(dir, "DATA.MDB").Replace('/', '\\');   // another case: Windows paths ignore it
            var pd = new ProcessData();
            pd.DoSQL("CREATE TABLE ThuaDat (Ma_Thua int, Dien_Tich float)");
            pd.DoSQL("INSERT INTO ThuaDat VALUES (1, 250.5)");
            pd.DoSQL("CREATE TABLE Xa_Goc (Ma_Xa Text(10))");
            pd.DoSQL("INSERT INTO Xa_Goc VALUES ('X01')");

            // Moving sConn to a second file leaves ThuaDat and Xa_Goc in data.mdb. Mellaza.mdb
            // holds only MSysLinkedTables rows, each mapping a local name to a source table in
            // another file.
            GlobalDefining.sConn = NewDatabase("Mellaza.mdb");
            pd.DoSQL("CREATE TABLE MSysLinkedTables (Name Text(255), SourceTableName Text(255), Connect Text(255), CONSTRAINT pk PRIMARY KEY (Name))");
            pd.DoSQL("INSERT INTO MSysLinkedTables VALUES ('ThuaDat', 'ThuaDat', 'MS Access; PWD=;DATABASE=" + dataPath + "')");
            // Xa is linked under a name other than its source, Xa_Goc, and its Connect string has
            // only the DATABASE= part; the reads below show that both Connect forms resolve.
            pd.DoSQL("INSERT INTO MSysLinkedTables VALUES ('Xa', 'Xa_Goc', ';DATABASE=" + dataPath + "')");

            Assert.Equal(250.5, Convert.ToDouble(Value(pd, "SELECT Dien_Tich FROM ThuaDat WHERE Ma_Thua = 1")));
            Assert.Equal("X01", Value(pd, "SELECT Ma_Xa FROM Xa"));
        }

        /// <summary>
        /// Each row pairs an expression with the text Jet gives, read with the invariant culture.
        /// CInt rounds halves to even, so 2 + 4 = 6; round(10.26 - 0.1, 1) gives 10.2; True &amp;
        /// False joins -1 and 0 into '-10'; LIKE accepts % and * and ignores case; Trim(' 3 ') = 3
        /// compares as numbers, but ' 03' trimmed to '03' is not equal to the text '3'.
        /// </summary>
        [Theory]
        [InlineData("IIf(Len('abc') > 2, 'dài', 'ngắn')", "dài")]
        [InlineData("IIF(Instr('10+20', '+') > 1, left('10+20', Instr('10+20', '+') - 1), '')", "10")]
        [InlineData("Val(' 12abc')", "12")]
        [InlineData("Val('abc')", "0")]
        [InlineData("Mid('abcdef', 2, 3) & Mid('abcdef', 5)", "bcdef")]
        [InlineData("left(right('ONT+CLN', 3), 2)", "CL")]
        [InlineData("CInt('2.5') + CInt(3.5)", "6")]
        [InlineData("IIf(IsNumeric('12'), 1, 0) & IIf(not isnumeric('1a'), 1, 0)", "11")]
        [InlineData("IIf(IsDate('12/25/2010'), 1, 0) & IIf(not isdate('abc'), 1, 0)", "11")]
        [InlineData("round(10.26 - 0.1, 1)", "10.2")]
        [InlineData("' ' + trim('  x  ') + \"y\"", " xy")]
        [InlineData("\"it's\" & 'a ''b'' c'", "it'sa 'b' c")]
        [InlineData("[Mã số] FROM (SELECT 5 AS [Mã số])", "5")]
        [InlineData("True & False", "-10")]
        [InlineData("IIf('Đặng' LIKE 'đặ%', 1, 0) & IIf('ab' LIKE '*b', 1, 0)", "10")]
        [InlineData("IIf(Trim(' 3 ') = 3, 1, 0) & IIf(Trim(' 03') = '3', 1, 0)", "10")]
        public void JetExpressions_GiveJetsAnswers(string expression, string expected)
        {
            GlobalDefining.sConn = NewDatabase("mellaza.mdb");
            // The expression runs as a SELECT with no FROM, unless the row brings its own FROM
            // subquery; either way the answer is the one cell returned.
            Assert.Equal(expected, Convert.ToString(Value(new ProcessData(), "SELECT " + expression), System.Globalization.CultureInfo.InvariantCulture));
        }

        [Fact]
        public void JetStatements_DdlSelectIntoDeleteAndPositionalParameters()
        {
            GlobalDefining.sConn = NewDatabase("qlrdvn.mdb");
            var pd = new ProcessData();
            // The trailing null marks DownloadTime as nullable, and AUTOINCREMENT PRIMARY KEY
            // declares the key inline.
            Assert.True(pd.DoSQL("CREATE TABLE Download(MSDownload AUTOINCREMENT PRIMARY KEY, DownloadTime Text(100) null)"));
            Assert.True(pd.DoSQL("Insert into Download(DownloadTime) values ('a')"));
            // SELECT ... INTO creates DangKy with a single row whose Ma is 'a'.
            Assert.True(pd.DoSQL("Select DownloadTime as Ma into DangKy From Download"));
            // The UpdateDatabase sequence: a new AutoIncrement column numbers the rows, then becomes the key.
            Assert.True(pd.DoSQL("ALTER TABLE DangKy add MSDangKy AutoIncrement"));
            Assert.True(pd.DoSQL("Alter Table DangKy Add Constraint MSDangKy Primary Key(MSDangKy)"));
            Assert.True(pd.DoSQL("ALTER TABLE DangKy add DonDangKy int null"));
            Assert.True(pd.DoSQL("ALTER TABLE DangKy ALTER COLUMN Ma Memo null"));
            // Altering a column that does not exist fails, and so does CInt of non-numeric text;
            // DoSQL reports both as false.
            Assert.False(pd.DoSQL("ALTER TABLE DangKy ALTER COLUMN KhongCo Text(5) null"));
            Assert.False(pd.DoSQL("UPDATE DangKy SET DonDangKy = CInt('abc')"));
            Assert.True(pd.DoSQL("Insert into DangKy(Ma) values ('b')"));
            pd.ConnectDB("SELECT MSDangKy, Ma FROM DangKy ORDER BY MSDangKy");
            Assert.Equal(2, pd.oDataSet.Tables[0].Rows.Count);
            // Adding the column numbered the existing 'a' row 1, and the 'b' row inserted
            // afterwards got 2, which gives '1a2b'.
            Assert.Equal("1a2b", "" + pd.oDataSet.Tables[0].Rows[0][0] + pd.oDataSet.Tables[0].Rows[0][1] + pd.oDataSet.Tables[0].Rows[1][0] + pd.oDataSet.Tables[0].Rows[1][1]);

            // '?' and '@x' are taken by position.
            pd.ConnectDB("SELECT 1");
            // The command is built directly on oConnect after ConnectDB. That connection is opened
            // and closed by hand around the raw command and the reader.
            var cmd = pd.oConnect.CreateCommand();
            cmd.CommandText = "UPDATE DangKy SET DonDangKy = @DonDangKy WHERE Ma = ? AND MSDangKy = @MS";
            cmd.Parameters.AddWithValue("@DonDangKy", 9);
            // Parameters bind by position, not by name: 9, then 'B', then 2. 'B' matches the
            // stored 'b' because text compares ignore case, so exactly one row changes.
            cmd.Parameters.AddWithValue("?", "B");
            cmd.Parameters.AddWithValue("@MS", 2);
            pd.oConnect.Open();
            Assert.Equal(1, cmd.ExecuteNonQuery());
            // The forms update rows through DoSQL while a reader on another connection is open.
            cmd.CommandText = "SELECT Ma FROM DangKy";
            cmd.Parameters.Clear();
            var reader = cmd.ExecuteReader();
            while (reader.Read())
                Assert.True(pd.DoSQL("UPDATE DangKy SET Ma = Ma & 'x' WHERE Ma = '" + reader["Ma"] + "'"));
            reader.Close();
            pd.oConnect.Close();
            Assert.Equal("ax", Value(pd, "SELECT Ma FROM DangKy WHERE MSDangKy = 1"));
            Assert.Equal(9, Convert.ToInt32(Value(pd, "SELECT DonDangKy FROM DangKy WHERE MSDangKy = 2")));

            // Dates go in as 'mm/dd/yyyy' text and come back as dates.
            Assert.True(pd.DoSQL("CREATE TABLE GiayCN (Ma int, NgayCap DateTime)"));
            // The text is read month first, so '12/05/1999' is December 5.
            Assert.True(pd.DoSQL("INSERT INTO GiayCN VALUES (1, '12/05/1999')"));
            Assert.Equal(new DateTime(1999, 12, 5), Value(pd, "SELECT NgayCap FROM GiayCN"));

            // Jet's DELETE * FROM form is accepted and empties the table.
            Assert.True(pd.DoSQL("DELETE * FROM DangKy"));
            Assert.Equal(0L, Convert.ToInt64(Value(pd, "SELECT count(*) FROM DangKy")));
        }
    }
}
