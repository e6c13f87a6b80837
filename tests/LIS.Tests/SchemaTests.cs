using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// The database the build makes from LIS/Database/mellaza.sql (build/Database/mellaza.mdb),
    /// read with SQLite directly.
    /// </summary>
    public class SchemaTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "schema-" + Guid.NewGuid().ToString("N") + ".mdb");
        private readonly SQLiteConnection conn;

        public SchemaTests()
        {
            File.Copy(Path.Combine(TestDatabase.BuildFolder, "Database", "mellaza.mdb"), this.file);
            this.conn = new SQLiteConnection("Data Source=" + this.file);
            this.conn.Open();
        }

        public void Dispose()
        {
            this.conn.Dispose();
            SQLiteConnection.ClearAllPools();
            File.Delete(this.file);
        }

        private void Exec(string sql)
        {
            using (var cmd = new SQLiteCommand(sql, this.conn))
            {
                cmd.ExecuteNonQuery();
            }
        }

        private DataTable Query(string sql)
        {
            var table = new DataTable();
            using (var adapter = new SQLiteDataAdapter(sql, this.conn))
            {
                adapter.Fill(table);
            }
            return table;
        }

        /// <summary>
        /// The SELECTs that the catalog and correction screens hand to ProcessData.UpdateDB: the
        /// command builder makes its UPDATE and DELETE only from a key among the selected columns.
        /// </summary>
        [Theory]
        [InlineData("Select * From LoaiNha order by MSLoaiNha ")]
        [InlineData("Select * From LoaiKetCau order by MSLoaiKetCau ")]
        [InlineData("Select * From LoaiQuyetDinh order by MSLoaiQuyetDinh ")]
        [InlineData("Select * From DonViDoVe order by MSDonViDoVe ")]
        [InlineData("Select * From CoQuanKiemDinh order by MSCoQuanKiemDinh ")]
        [InlineData("Select * From TaiLieuDoDac order by MSTaiLieuDoDac ")]
        [InlineData(" Select MA_DTSD , VietTat , TEN_DTSD  From DTSD ")]
        [InlineData("  Select Ho_CSD,Ten_CSD ,SO_CMND , NGAY_CAP ,CAP_TAI, HoTenVoChong, CMNDVC, NgayCapVC, CapTaiVC, Ma_Xa, Ma_CSD from CHUSD ")]
        [InlineData("Select Ma_Thua, Dien_Tich, SoPhatHanhGCN, MaVach, Ma_MDSD, DuDieuKienCapGiay, NguoiKyGCN , NguonGocTat, HanSuDung ,NgayCapGCN,  SoGCN,  LoaiDon, SH_BD, Ma_Xa  from ThuaDat")]
        public void CommandBuilderFindsTheKeyOfEachEditedTable(string select)
        {
            using (var adapter = new SQLiteDataAdapter(select, this.conn))
            using (var builder = new SQLiteCommandBuilder(adapter))
            {
                Assert.NotNull(builder.GetUpdateCommand());
                Assert.NotNull(builder.GetDeleteCommand());
            }
        }

        /// <summary>
        /// The saved query of the public list of parcels eligible for a certificate holds the
        /// eligible parcels of registered holders, with the columns its export reads.
        /// </summary>
        [Fact]
        public void EligibleParcelsQueryListsOnlyEligibleParcelsOfHolders()
        {
            this.Exec("INSERT INTO ChuSD (Ma_Xa, Ma_CSD, HO_CSD, TEN_CSD, DIA_CHI, Dia_DanhO, DN) VALUES ('00001', '7', 'Nguyễn Văn', 'An', 'Thôn 1', 'Thôn 1', 1)");
            this.Exec("INSERT INTO ThuaDat (Ma_Xa, SH_BD, Ma_Thua, Ma_CSD, Dien_Tich, Ma_MDSD, NguonGoc, DuDieuKienCapGiay, TrangDDKCG, ThuTuDSDDKCG) VALUES ('00001', 3, 12, '7', 250.5, 'ONT', 'Nhà nước giao', 1, 1, 1)");
            this.Exec("INSERT INTO ThuaDat (Ma_Xa, SH_BD, Ma_Thua, Ma_CSD, Dien_Tich, Ma_MDSD, DuDieuKienCapGiay) VALUES ('00001', 3, 13, '7', 80, 'LUC', 0)");

            DataTable rows = this.Query("SELECT * from QueryDSDuDieuKienCapGiay ORDER BY Dia_danhO, ThuTuDSDDKCG, TrangDDKCG, SH_BD, Ma_Thua");

            DataRow row = Assert.Single(rows.Rows.Cast<DataRow>());
            Assert.Equal("Nguyễn Văn An", row["HoTen"]);
            Assert.Equal(12L, row["Ma_Thua"]);
            Assert.Equal("ONT", row["MDSuDung"]);
            Assert.Equal("Thôn 1", row["Dia_Chi"]);
            Assert.Equal(250.5, row["Dien_Tich"]);
        }

        /// <summary>
        /// A Yes/No field that a new row leaves out reads as false, never as empty: the parcel form
        /// reads them with Convert.ToBoolean(reader[...].ToString()).
        /// </summary>
        [Fact]
        public void YesNoFieldsOfANewParcelReadFalse()
        {
            this.Exec("INSERT INTO ThuaDat (Ma_Xa, SH_BD, Ma_Thua) VALUES ('00001', 1, 1)");

            DataRow row = this.Query("Select * From ThuaDat Where SH_BD = 1 and Ma_Thua = 1").Rows[0];

            Assert.False(Convert.ToBoolean(row["NhaNuocGiaoKTT"].ToString()));
            Assert.False(Convert.ToBoolean(row["TuTrongRung"].ToString()));
            Assert.False(Convert.ToBoolean(row["DuDieuKienCapGiay"].ToString()));
        }

        /// <summary>Jet compares text regardless of case; the code writes table and column names in any case.</summary>
        [Fact]
        public void TextComparesIgnoringCase()
        {
            this.Exec("INSERT INTO ChuSD (Ma_Xa, Ma_CSD, HO_CSD) VALUES ('00001', '1', 'Tran')");

            Assert.Single(this.Query("Select ho_csd from CHUSD Where HO_CSD = 'TRAN'").Rows.Cast<DataRow>());
        }
    }
}
