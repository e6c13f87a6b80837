/*
 * Runs the buttons of the UpdateDatabase program's Form1 against a copy of the built database made
 * older by dropping tables and columns. The constructor copies mellaza.mdb to a unique temp file
 * and strips it with LinkDatabaseTests.Execute. It then points the static GlobalDefining.sConn of
 * that program's assembly at the copy through reflection. Each test seeds rows, clicks one button
 * on a new Form1, and reads the outcome back through a separate SQLite connection. Dispose puts
 * the saved connection string back, clears SQLite's pools and deletes the file.
 */
extern alias UpdateDatabase;
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// UpdateDatabase on an older Database\qlrdvn.mdb: the current schema without the tables and
    /// columns that its update adds. The program's own OleDb (the Jet stand-in) does the work.
    /// </summary>
    public class UpdateDatabaseTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "qlrdvn-" + Guid.NewGuid().ToString("N") + ".mdb");
        /// <summary>
        /// sConn is found by reflection in the assembly that holds Form1. It is static, so GetValue
        /// and SetValue take null as the instance.
        /// </summary>
        private readonly FieldInfo sConn = typeof(UpdateDatabase::UpdateDatabase.Form1).Assembly.GetType("LIS.Components.GlobalDefining").GetField("sConn");
        private readonly object savedConn;

        public UpdateDatabaseTests()
        {
            File.Copy(Path.Combine(TestDatabase.BuildFolder, "Database", "mellaza.mdb"), this.file);
            LinkDatabaseTests.Execute(this.file,
                "DROP TABLE ThuaDatCu", "DROP TABLE LoaiHanChe", "DROP TABLE LoaiCheDoNo", "DROP TABLE LoaiCheDoMienGiam",
                "DROP TABLE LoaiNghiaVuTaiChinh", "DROP TABLE NghiaVuTaiChinh",
                "ALTER TABLE ChuSD DROP COLUMN tenKhuPho1", "ALTER TABLE ChuSD DROP COLUMN Email",
                "ALTER TABLE DongChuSuDung DROP COLUMN tenKhuPho", "ALTER TABLE ThuaDat DROP COLUMN loaiHanCheID");
            // The previous value is kept so that Dispose can restore it, and later tests in the
            // same process see the original connection string.
            this.savedConn = this.sConn.GetValue(null);
            this.sConn.SetValue(null, "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + this.file + "; ");
        }

        public void Dispose()
        {
            this.sConn.SetValue(null, this.savedConn);
            // Clearing the pools closes pooled connections that still hold the file, so the delete
            // that follows can remove it.
            SQLiteConnection.ClearAllPools();
            File.Delete(this.file);
        }

        private DataTable Query(string sql)
        {
            var table = new DataTable();
            using (var conn = new SQLiteConnection("Data Source=" + this.file))
            using (var adapter = new SQLiteDataAdapter(sql, conn))
            {
                adapter.Fill(table);
            }
            return table;
        }

        private string[] Columns(string table)
        {
            return this.Query("PRAGMA table_info(" + table + ")").Rows.Cast<DataRow>().Select(r => r["name"].ToString()).ToArray();
        }

        [Fact]
        public void UpdateAddsTheTablesAndColumnsItsCodeAdds()
        {
            // The row fills the old tenToDanPho1 column, while tenKhuPho1 was dropped in the
            // constructor. Reading tenKhuPho1 at the end therefore shows whether the update
            // re-added it with this value.
            LinkDatabaseTests.Execute(this.file, "INSERT INTO ChuSD (Ma_Xa, Ma_CSD, tenToDanPho1) VALUES ('00001', '1', 'Tổ 5')");

            using (var form = new UpdateDatabase::UpdateDatabase.Form1())
            {
                // Ui.Click presses the button by its name. The checks read the file only after the
                // form has been disposed.
                Ui.Click(form, "btnUpdate");
            }

            // The four lookup tables were dropped in the constructor, so these counts (4, 2, 3 and
            // 10) are the rows the update itself inserts.
            Assert.Equal(4, this.Query("SELECT * FROM LoaiHanChe").Rows.Count);
            Assert.Equal(2, this.Query("SELECT * FROM LoaiCheDoNo").Rows.Count);
            Assert.Equal(3, this.Query("SELECT * FROM LoaiCheDoMienGiam").Rows.Count);
            Assert.Equal(10, this.Query("SELECT * FROM LoaiNghiaVuTaiChinh").Rows.Count);
            Assert.Contains("hoanThanh", this.Columns("NghiaVuTaiChinh"), StringComparer.OrdinalIgnoreCase);
            Assert.Contains("GhiChu", this.Columns("ThuaDatCu"), StringComparer.OrdinalIgnoreCase);
            Assert.Contains("Email", this.Columns("ChuSD"), StringComparer.OrdinalIgnoreCase);
            Assert.Contains("tenKhuPho", this.Columns("DongChuSuDung"), StringComparer.OrdinalIgnoreCase);
            Assert.Contains("loaiHanCheID", this.Columns("ThuaDat"), StringComparer.OrdinalIgnoreCase);
            // The new street column starts from the owner's old one.
            Assert.Equal("Tổ 5", this.Query("SELECT tenKhuPho1 FROM ChuSD").Rows[0][0]);
        }

        [Fact]
        public void ConvertFontTurnsTcvn3TextIntoUnicode()
        {
            // "Nguyễn Văn" and "Thôn Đông" in TCVN3, read as Latin-1 characters.
            LinkDatabaseTests.Execute(this.file,
                "INSERT INTO ChuSD (Ma_Xa, Ma_CSD, HO_CSD, TEN_CSD) VALUES ('00001', '1', 'NguyÔn V¨n', 'An')",
                "INSERT INTO Dia_Danh (Ma_Xa, DD_ID, TEN_DD) VALUES ('00001', 1, 'Th«n §«ng')");

            using (var form = new UpdateDatabase::UpdateDatabase.Form1())
            {
                // The two reads below cover two tables, ChuSD and Dia_Danh, so the conversion has
                // to reach both.
                Ui.Click(form, "btnConvertFont");
            }

            Assert.Equal("Nguyễn Văn", this.Query("SELECT HO_CSD FROM ChuSD").Rows[0][0]);
            Assert.Equal("Thôn Đông", this.Query("SELECT TEN_DD FROM Dia_Danh").Rows[0][0]);
        }

        [Fact]
        public void ConvertFontConvertsAnOrganisationWithNoFamilyName()
        {
            // "Công ty An" in TCVN3; an organisation owner has no HO_CSD.
            LinkDatabaseTests.Execute(this.file, "INSERT INTO ChuSD (Ma_Xa, Ma_CSD, TENTC) VALUES ('00001', '2', 'C«ng ty An')");

            using (var form = new UpdateDatabase::UpdateDatabase.Form1())
            {
                Ui.Click(form, "btnConvertFont");
            }

            // The row has no HO_CSD, so this passes only if the conversion still handles TENTC
            // when the family name is null.
            Assert.Equal("Công ty An", this.Query("SELECT TENTC FROM ChuSD").Rows[0][0]);
        }
    }
}
