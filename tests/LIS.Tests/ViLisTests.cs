/*
 * Exercises the screens that move land records between the local test database (TestDatabase) and
 * an external database built from the schema script vilis.sql, and also between the local database
 * and password-protected .gtp files. Each test builds a fresh local database with CreateMellaza
 * and, where it needs one, a fresh external database with CreateViLis. CreateViLis keeps the
 * generated name in the static ViLisCatalog, which ViLis, ViLisQuery and Connect all read, so it
 * must run before any of them. Seed helpers insert rows on both sides; then a screen is opened,
 * pointed at the external database, its button is clicked, and the outcome is checked through the
 * messages Ui collected and through queries on either store. File-based tests call
 * AnswerFileDialog before the click that shows the dialog.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LIS.Components;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// The ViLIS 2.0 jobs against a ViLIS database made from the shipped schema
    /// (stubs/SqlClient/vilis.sql) in the SQL Server stand-in's folder, with the commune 12345.
    /// </summary>
    public class ViLisTests
    {
        /// <summary>
        /// A new empty ViLIS database: SqlServer\SQLEXPRESS\&lt;catalog&gt;.mdf beside the tests, as
        /// the stand-in finds it for "Data Source=.\SQLEXPRESS;Initial Catalog=&lt;catalog&gt;".
        /// </summary>
        private static string CreateViLis()
        {
            // The catalog is "ViLIS" plus the first 8 hex digits of a new Guid, e.g.
            // "ViLIS3f2a9c1d", so each test gets its own .mdf file and never sees rows left by
            // another test.
            string catalog = "ViLIS" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The folder sits under the test output directory, and CreateDirectory does nothing
            // when it already exists, so calling this once per test is harmless.
            string folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer", "SQLEXPRESS");
            Directory.CreateDirectory(folder);
            // The schema script is found from the parent folder of TestDatabase.BuildFolder, under
            // stubs\SqlClient.
            string schema = File.ReadAllText(Path.Combine(Path.GetDirectoryName(TestDatabase.BuildFolder), "stubs", "SqlClient", "vilis.sql"));
            using (var connection = new SQLiteConnection("Data Source=" + Path.Combine(folder, catalog + ".mdf")))
            {
                connection.Open();
                // The whole script runs as one command, and System.Data.SQLite executes its
                // statements one after another, so the empty file has every table before any
                // seeding. Leaving the using block closes the file before the other helpers open
                // it.
                new SQLiteCommand(schema, connection).ExecuteNonQuery();
            }
            // A later call replaces this value, so ViLis, ViLisQuery and Connect always target the
            // catalog created most recently.
            ViLisCatalog = catalog;
            return catalog;
        }

        /// <summary>
        /// Being static, the value outlives a single test. A test that skips CreateViLis would
        /// therefore see whatever catalog an earlier test left here.
        /// </summary>
        private static string ViLisCatalog;

        /// <summary>
        /// Opens a new connection for each call and has no explicit transaction, so every statement
        /// in the batch is committed before the screen under test reads the file.
        /// </summary>
        private static void ViLis(string sql)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer", "SQLEXPRESS", ViLisCatalog + ".mdf");
            using (var connection = new SQLiteConnection("Data Source=" + file))
            {
                connection.Open();
                new SQLiteCommand(sql, connection).ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Rebuilds the same file path as ViLis, so it reads the same catalog that ViLis writes.
        /// </summary>
        private static DataTable ViLisQuery(string sql)
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SqlServer", "SQLEXPRESS", ViLisCatalog + ".mdf");
            using (var connection = new SQLiteConnection("Data Source=" + file))
            {
                var table = new DataTable();
                // Fill opens the closed connection itself and closes it again, so the returned
                // table no longer depends on the file. Callers turn counts into numbers with
                // Convert.ToInt64.
                new SQLiteDataAdapter(sql, connection).Fill(table);
                return table;
            }
        }

        /// <summary>
        /// MELLAZA with the commune 12345 (Xã C, Huyện B, Tỉnh A) entered and picked, as the
        /// catalog screens and the commune picker leave it.
        /// </summary>
        private static void CreateMellaza()
        {
            // Starts a fresh local database. The three inserts chain province "01" to district
            // "001" to commune "12345" through their code columns.
            TestDatabase.Create();
            TestDatabase.Exec("Insert into Tinh(Ma_Tinh, Ten_Tinh) values (?, ?)", "01", "Tỉnh A");
            TestDatabase.Exec("Insert into Huyen(Ma_Tinh, Ma_Huyen, Ten_Huyen) values (?, ?, ?)", "01", "001", "B");
            TestDatabase.Exec("Insert into Xa(Ma_Huyen, Ma_Xa, Ten_Xa, CapHanhChinhID) values (?, ?, ?, ?)", "001", "12345", "C", 1);
            // These static fields hold the picked province and district, so they must match the
            // codes just inserted.
            GlobalDefining.strMaTinh = "01";
            GlobalDefining.strMaHuyen = "001";
        }

        /// <summary>Points a screen's server boxes at the test's ViLIS database.</summary>
        private static void Connect(Form form, string server, string instance, string catalog)
        {
            // The box names differ from screen to screen (txtServerName versus serverTextBox, and
            // so on), so the caller passes them in.
            Ui.Find<TextBox>(form, server).Text = ".";
            Ui.Find<TextBox>(form, instance).Text = "SQLEXPRESS";
            Ui.Find<TextBox>(form, catalog).Text = ViLisCatalog;
        }

        /// <summary>
        /// The commune, one owner and her parcel of 250.5 m2 CLN ("Trồng cam", origin DT-THN) on
        /// sheet 3, number 15, at 5 ngõ 2 Tỉnh lộ 8, Thôn Đông, with certificate CS 00123.
        /// </summary>
        private static void ViLisParcel()
        {
            // The rows form the chain the import follows. XaID 7 ties every row to MaXa '12345'.
            // DangKyThua joins person 1, parcel 1 and certificate 1. DaMucDichSuDung with
            // LoaiMucDichSuDung gives purpose 'CLN' and its detail. NguonGocGiaoDat with
            // LoaiNguonGocSuDungDat gives the origin code. LienKetDiaChi leads to DiaChi, whose
            // Duong and ToDanPho supply the address parts.
            ViLis("Insert into Tinh(TinhID, MaTinh, TenTinh) values (1, '01', 'Tỉnh A');"
                + "Insert into Huyen(HuyenID, MaHuyen, TenHuyen, TinhID) values (1, '001', 'Huyện B', 1);"
                + "Insert into Xa(XaID, MaXa, TenXa, HuyenID) values (7, '12345', 'Xã C', 1);"
                + "Insert into Nguoi(NguoiID, LoaiDoiTuongID, HoTen, NamSinh, GioiTinh, DiaChi, XaID, TrangThai) values (1, 1, 'Nguyễn Thị Hoa', 1970, 0, 'Thôn Đông', 7, 1);"
                // ThoiDiemHinhThanh holds the owner's code, as MELLAZA's transfer leaves it.
                + "Insert into ThuaDat(ThuaDatID, SoHieuToBanDo, SoThuTuThua, DienTich, DienTichPhapLy, MucDichSuDungGhep, ThoiDiemHinhThanh, XaID, TrangThai) values (1, 3, 15, 250.5, 250.5, 'CLN', '1', 7, 1);"
                + "Insert into GiayChungNhan(GiayChungNhanID, SoHieuGiayChungNhan, MaVach, TrangThai) values (1, 'CS 00123', '123456789', 1);"
                + "Insert into DangKyThua(NguoiID, ThuaDatID, XaID, DaDangKy, DuDieuKien, GiayChungNhanID, TrangThai) values (1, 1, 7, 1, 1, 1, 1);"
                + "Insert into LoaiMucDichSuDung(LoaiMucDichSuDungID, KyHieuMucDich, TrangThai) values (1, 'CLN', 1);"
                + "Insert into DaMucDichSuDung(DaMucDichSuDungID, ThuaDatID, XaID, LoaiMucDichSuDungID, DienTich, MucDichSuDungChiTiet, TrangThai) values (1, 1, 7, 1, 250.5, 'Trồng cam', 1);"
                + "Insert into LoaiNguonGocSuDungDat(LoaiNguonGocSuDungDatID, MaNguonGocSuDungDat, TrangThai) values (1, 'DT-THN', 1);"
                + "Insert into NguonGocGiaoDat(DaMucDichSuDungID, LoaiNguonGocSuDungDatID, ThuaDatID, TrangThai) values (1, 1, 1, 1);"
                + "Insert into Duong(DuongID, TenDuong) values (1, 'Tỉnh lộ 8');"
                + "Insert into ToDanPho(ToDanPhoID, TenToDanPho, XaID) values (1, 'Thôn Đông', 7);"
                + "Insert into DiaChi(DiaChiID, DuongID, NgoPho, SoNha, ToDanPhoID) values (1, 1, 'ngõ 2', '5', 1);"
                + "Insert into LienKetDiaChi(DiaChiID, ThuaDatId, XaID) values (1, 1, 7);");
        }

        [Fact]
        public void ImportFromViLisBringsOwnersAndParcelsIntoMellaza()
        {
            // Order matters: CreateMellaza resets the local database and the picked codes, and
            // CreateViLis sets ViLisCatalog, which ViLisParcel and Connect then use.
            CreateMellaza();
            CreateViLis();
            ViLisParcel();
            var form = CatalogScreen.FromMenu<frmLayThongTinTuViLis>("MenuItemlayThongTinTuViLis", xa: "12345");
            Connect(form, "txtServerName", "txtSQLServer", "txtCSDL");
            Ui.Click(form, "btnVilLis2MellaZa");
            Assert.Contains(Ui.Messages, m => m.StartsWith("Đã chuyển xong dữ liệu từ ViLIS sang MELLAZA"));
            // Every parcel row of commune 12345 is read, and exactly one is expected, so a doubled
            // import would fail the count below.
            DataTable parcel = TestDatabase.Query("Select SH_BD, Ma_Thua, Dien_Tich, Ma_CSD, Dia_Danh, MDSDChiTiet, NguonGocTat From ThuaDat Where Ma_Xa = ?", "12345");
            Assert.Equal(1, parcel.Rows.Count);
            Assert.Equal("3", parcel.Rows[0]["SH_BD"].ToString());
            Assert.Equal("15", parcel.Rows[0]["Ma_Thua"].ToString());
            Assert.Equal(250.5, Convert.ToDouble(parcel.Rows[0]["Dien_Tich"]));
            // Text columns come back in the converter's legacy form and are turned into Unicode
            // before comparing; numbers and codes are compared as they are.
            var fc = new Data.FontConverter();
            // Worked example: house number "5", lane "ngõ 2" and road "Tỉnh lộ 8" are joined with
            // spaces, then ", " and the hamlet name "Thôn Đông" follow.
            Assert.Equal("5 ngõ 2 Tỉnh lộ 8, Thôn Đông", fc.ConvertToUnicode(parcel.Rows[0]["Dia_Danh"].ToString()));
            Assert.Equal("Trồng cam", fc.ConvertToUnicode(parcel.Rows[0]["MDSDChiTiet"].ToString()));
            Assert.Equal("DT-THN", parcel.Rows[0]["NguonGocTat"].ToString());
            // The owner is found through the parcel's Ma_CSD, which came from ThoiDiemHinhThanh
            // ('1'). Only the leading words of the full name are checked; they must land in
            // HO_CSD.
            DataTable owner = TestDatabase.Query("Select HO_CSD, TEN_CSD From ChuSD Where Ma_CSD = ?", parcel.Rows[0]["Ma_CSD"].ToString());
            Assert.Equal("Nguyễn Thị", fc.ConvertToUnicode(owner.Rows[0]["HO_CSD"].ToString()));
            DataTable registration = TestDatabase.Query("Select SoPhatHanh, MaVach From DangKy Where MSXa = ?", "12345");
            // The certificate number and its barcode are joined with a space, so one assertion
            // checks both columns.
            Assert.Equal("CS 00123 123456789", registration.Rows[0]["SoPhatHanh"] + " " + registration.Rows[0]["MaVach"]);
        }
    
        [Fact]
        public void ImportFromViLisKeepsTheSpousesAddress()
        {
            CreateMellaza();
            CreateViLis();
            ViLisParcel();
            // Only the second name and the second address are added to person 1. The second
            // address must reach DiaChiVC of owner "1".
            ViLis("Update Nguoi set HoTen2 = 'Trần Văn Bình', DiaChi2 = 'Thôn Tây' Where NguoiID = 1");
            var form = CatalogScreen.FromMenu<frmLayThongTinTuViLis>("MenuItemlayThongTinTuViLis", xa: "12345");
            Connect(form, "txtServerName", "txtSQLServer", "txtCSDL");
            Ui.Click(form, "btnVilLis2MellaZa");
            DataTable owner = TestDatabase.Query("Select DiaChiVC From ChuSD Where Ma_CSD = ?", "1");
            Assert.Equal("Thôn Tây", new Data.FontConverter().ConvertToUnicode(owner.Rows[0]["DiaChiVC"].ToString()));
        }

        [Fact]
        public void ImportFromViLisTakesAParcelWithoutRegistrationFlagsAsNotRegistered()
        {
            CreateMellaza();
            CreateViLis();
            ViLisParcel();
            // Both flags become NULL on every registration row (the seed has one), and each must
            // arrive in the local parcel as false.
            ViLis("Update DangKyThua set DaDangKy = null, DuDieuKien = null");
            var form = CatalogScreen.FromMenu<frmLayThongTinTuViLis>("MenuItemlayThongTinTuViLis", xa: "12345");
            Connect(form, "txtServerName", "txtSQLServer", "txtCSDL");
            Ui.Click(form, "btnVilLis2MellaZa");
            Assert.Contains(Ui.Messages, m => m.StartsWith("Đã chuyển xong dữ liệu từ ViLIS sang MELLAZA"));
            // ItemArray is joined with a space, so two false values print as "False False".
            Assert.Equal("False False", string.Join(" ", TestDatabase.Query("Select DaDangKy, DuDieuKienCapGiay From ThuaDat Where Ma_Xa = ?", "12345").Rows[0].ItemArray));
        }

        [Fact]
        public void ImportFromViLisLeavesTheSameParcelOfAnotherCommuneAlone()
        {
            CreateMellaza();
            CreateViLis();
            ViLisParcel();
            // Same sheet 3 and number 15, but commune 54321, owner "9", purpose LUC and origin
            // DG-KTT. Its purpose and origin must stay unchanged, so the import's matching has to
            // include the commune code.
            TestDatabase.Exec("Insert into ThuaDat(Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Ma_MDSD, NguonGocTat) values (?, ?, ?, ?, ?, ?)", "54321", "9", 3, 15, "LUC", "DG-KTT");
            var form = CatalogScreen.FromMenu<frmLayThongTinTuViLis>("MenuItemlayThongTinTuViLis", xa: "12345");
            Connect(form, "txtServerName", "txtSQLServer", "txtCSDL");
            Ui.Click(form, "btnVilLis2MellaZa");
            Assert.Equal("LUC DG-KTT", string.Join(" ", TestDatabase.Query("Select Ma_MDSD, NguonGocTat From ThuaDat Where Ma_Xa = ?", "54321").Rows[0].ItemArray));
        }

        [Fact]
        public void ImportFromViLisWithAWrongDatabaseNameSaysSoAgainOnASecondTry()
        {
            CreateMellaza();
            CreateViLis();
            var form = CatalogScreen.FromMenu<frmLayThongTinTuViLis>("MenuItemlayThongTinTuViLis", xa: "12345");
            Connect(form, "txtServerName", "txtSQLServer", "txtCSDL");
            // Appending "x" names a catalog that CreateViLis never made.
            Ui.Find<TextBox>(form, "txtCSDL").Text = ViLisCatalog + "x";
            // Ui.Messages also holds messages from earlier steps and tests, so counting starts
            // after this index.
            int seen = Ui.Messages.Count;
            Ui.Click(form, "btnVilLis2MellaZa");
            // A second click on the same screen must report the failure again: two matching
            // messages are expected, one per click.
            Ui.Click(form, "btnVilLis2MellaZa");
            Assert.Equal(2, Ui.Messages.Skip(seen).Count(m => m.StartsWith("Không kết nối được cơ sở dữ liệu")));
        }

        [Fact]
        public void AllAdministrativeUnitsComeFromViLis()
        {
            CreateMellaza();
            CreateViLis();
            // Codes are given unpadded ('1', '2', '9'), and the names carry their unit words.
            ViLis("Insert into Tinh(TinhID, MaTinh, TenTinh) values (1, '1', 'Thành phố Hà Nội');"
                + "Insert into Huyen(HuyenID, MaHuyen, TenHuyen, TinhID) values (1, '2', 'Huyện Ba Vì', 1);"
                + "Insert into Xa(XaID, MaXa, TenXa, HuyenID) values (1, '9', 'Xã Tản Lĩnh', 1);");
            // The menu "all administrative units" opens the ViLIS import screen with no commune
            // picked; its button takes them.
            var form = CatalogScreen.FromMenu<frmLayThongTinTuViLis>("MenuItemlayThongTinTuViLis2", xa: null);
            // No seed parcels are needed; this button reads only Tinh, Huyen and Xa.
            Connect(form, "txtServerName", "txtSQLServer", "txtCSDL");
            Ui.Click(form, "btnUpdateAdminUnits");
            Assert.Contains(Ui.Messages, m => m.StartsWith("Đã cập nhật xong các xã"));
            var fc = new Data.FontConverter();
            // Worked example of the padding: district '2' is stored as "002", its province '1' as
            // "01", and commune '9' as "00009" under district "002". The widths are 2, 3 and 5
            // digits.
            DataTable huyen = TestDatabase.Query("Select Ma_Tinh, Ten_Huyen From Huyen Where Ma_Huyen = ?", "002");
            Assert.Equal("01", huyen.Rows[0]["Ma_Tinh"].ToString());
            // "Huyện Ba Vì" is stored as "Ba Vì" and "Xã Tản Lĩnh" as "Tản Lĩnh": the leading unit
            // word is dropped.
            Assert.Equal("Ba Vì", fc.ConvertToUnicode(huyen.Rows[0]["Ten_Huyen"].ToString()));
            DataTable xa = TestDatabase.Query("Select Ma_Huyen, Ten_Xa From Xa Where Ma_Xa = ?", "00009");
            Assert.Equal("002", xa.Rows[0]["Ma_Huyen"].ToString());
            Assert.Equal("Tản Lĩnh", fc.ConvertToUnicode(xa.Rows[0]["Ten_Xa"].ToString()));
        }

        /// <summary>
        /// MELLAZA's owner 1 (Nguyễn Văn An), registered, and her parcel sheet 3, number 15,
        /// 250.5 m2 ONT, ready for a certificate.
        /// </summary>
        private static void MellazaParcel()
        {
            var fc = new Data.FontConverter();
            // Names are stored in the converter's legacy form, which ConvertToUnicode reverses in
            // the assertions. Year of birth goes in as text.
            TestDatabase.Exec("Insert into ChuSD (Ma_Xa, Ma_CSD, Ho_CSD, Ten_CSD, Nam_Sinh, DN) values (?, ?, ?, ?, ?, ?)", "12345", "1", fc.ConvertToLegacy("Nguyễn Văn"), fc.ConvertToLegacy("An"), "1960", true);
            // Ma_CSD "1" ties the parcel to the owner above, and both rows carry commune 12345.
            TestDatabase.Exec("Insert into ThuaDat (Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, DuDieuKienCapGiay) values (?, ?, ?, ?, ?, ?, ?)", "12345", "1", 3, 15, 250.5, "ONT", true);
        }

        [Fact]
        public void ExportToViLisWritesMellazaParcelsAndOwners()
        {
            CreateMellaza();
            CreateViLis();
            // Only the commune row exists beforehand. The export must find XaID 7 from MaXa
            // '12345', as the XaID assertion below checks.
            ViLis("Insert into Xa(XaID, MaXa, TenXa) values (7, '12345', 'Xã C')");
            MellazaParcel();
            // "Chuyển cả các thửa chưa đăng ký" left unticked: the registered owner's application goes.
            var form = CatalogScreen.FromMenu<frmViLis>("MenuItemVILIS20", xa: "12345");
            Connect(form, "serverTextBox", "instanceTextBox", "databaseTextBox");
            Ui.Click(form, "migrateAllButton");
            Assert.Contains(Ui.Messages, m => m.StartsWith("Da chuyen xong du lieu sang ViLis 2.0"));
            // With one registered owner and one parcel, exactly one DonDangKy row is expected.
            Assert.Equal(1L, Convert.ToInt64(ViLisQuery("Select count(*) from DonDangKy").Rows[0][0]));
            DataTable parcel = ViLisQuery("Select SoHieuToBanDo, SoThuTuThua, DienTich, XaID from ThuaDat");
            Assert.Equal(1, parcel.Rows.Count);
            Assert.Equal("3", parcel.Rows[0]["SoHieuToBanDo"].ToString());
            Assert.Equal("15", parcel.Rows[0]["SoThuTuThua"].ToString());
            Assert.Equal(250.5, Convert.ToDouble(parcel.Rows[0]["DienTich"]));
            Assert.Equal("7", parcel.Rows[0]["XaID"].ToString());
            // The full name is written in Unicode, made from Ho_CSD and Ten_CSD joined with a
            // space.
            Assert.Equal("Nguyễn Văn An", ViLisQuery("Select HoTen from Nguoi").Rows[0]["HoTen"].ToString());
        }

        [Fact]
        public void ExportToViLisOfASecondCommuneUnderACommaDecimalCultureKeepsAreasAndTheFirstCommunesRecords()
        {
            CreateMellaza();
            CreateViLis();
            // Commune 12346 was exported before: its certificate 50 covers its land use 60.
            ViLis("Insert into Xa(XaID, MaXa, TenXa) values (7, '12345', 'Xã C');"
                + "Insert into Xa(XaID, MaXa, TenXa) values (8, '12346', 'Xã D');"
                + "Insert into DangKyThua(DaMucDichSuDungID, GiayChungNhanID, XaID, TrangThai) values (60, 50, 8, 1);"
                + "Insert into DaMucDichSuDungPhapLy(XaID, DaMucDichSuDungID, GiayChungNhanID, DaCongNhanPhapLy, TrangThai) values (8, 60, 50, 1, 1);");
            MellazaParcel();
            // The screen runs inside Ui.InVietnamese, a culture whose decimal separator is a comma
            // by the test's name. Area 250.5 must still arrive as 250.5.
            Ui.InVietnamese(delegate
            {
                var form = CatalogScreen.FromMenu<frmViLis>("MenuItemVILIS20", xa: "12345");
                Connect(form, "serverTextBox", "instanceTextBox", "databaseTextBox");
                Ui.Click(form, "migrateAllButton");
            });
            Assert.Contains(Ui.Messages, m => m.StartsWith("Da chuyen xong du lieu sang ViLis 2.0"));
            // Values are read with InvariantCulture. A stored double passes unchanged and a stored
            // text "250.5" parses to 250.5, while a text "250,5" would parse as 2505 and fail.
            Assert.Equal(250.5, Convert.ToDouble(ViLisQuery("Select DienTich from ThuaDat").Rows[0][0], System.Globalization.CultureInfo.InvariantCulture));
            Assert.Equal(250.5, Convert.ToDouble(ViLisQuery("Select DienTich from DaMucDichSuDung").Rows[0][0], System.Globalization.CultureInfo.InvariantCulture));
            // The other commune's record (DaMucDichSuDungID 60, XaID 8) must survive the export of
            // commune 12345.
            Assert.Equal(1L, Convert.ToInt64(ViLisQuery("Select count(*) from DaMucDichSuDungPhapLy Where DaMucDichSuDungID = 60").Rows[0][0]));
        }

        [Fact]
        public void UpdateToViLisKeepsACertificateThatIsNotDelegated()
        {
            CreateMellaza();
            CreateViLis();
            ViLis("Insert into Xa(XaID, MaXa, TenXa) values (7, '12345', 'Xã C')");
            MellazaParcel();
            // Sets UyQuyenKy to false on every local parcel of commune 12345.
            TestDatabase.Exec("Update ThuaDat set UyQuyenKy = ? Where Ma_Xa = ?", false, "12345");
            var form = CatalogScreen.FromMenu<frmViLis>("MenuItemVILIS20", xa: "12345");
            Connect(form, "serverTextBox", "instanceTextBox", "databaseTextBox");
            // The migrate click creates the certificate first; the update click then rewrites it.
            Ui.Click(form, "migrateAllButton");
            Ui.Click(form, "updateButton");
            Assert.Contains(Ui.Messages, m => m.StartsWith("Da cập nhật xong du lieu sang ViLis 2.0"));
            // Ordering by GiayChungNhanID descending picks the certificate written last.
            Assert.Equal("False", ViLisQuery("Select UyQuyenKy from GiayChungNhan order by GiayChungNhanID desc").Rows[0][0].ToString());
        }

        [Fact]
        public void UpdateToViLisThatFailsOnTheDataSaysWhyAndNotThatItCannotConnect()
        {
            CreateMellaza();
            CreateViLis();
            ViLis("Insert into Xa(XaID, MaXa, TenXa) values (7, '12345', 'Xã C')");
            MellazaParcel();
            // A DangKy row for parcel 3/15 of commune 12345 gives the update a registration to
            // work on.
            TestDatabase.Exec("Insert into DangKy (SoHieuToBanDo, SoThuTuThua, MSXa) values (?, ?, ?)", 3, 15, "12345");
            // A MELLAZA database whose ThuaDat has no UyQuyenKy column.
            TestDatabase.Exec("Alter table ThuaDat drop column UyQuyenKy");
            var form = CatalogScreen.FromMenu<frmViLis>("MenuItemVILIS20", xa: "12345");
            Connect(form, "serverTextBox", "instanceTextBox", "databaseTextBox");
            int seen = Ui.Messages.Count;
            // The update is clicked without a migrate first.
            Ui.Click(form, "updateButton");
            // The message must name the missing column, so the failure's own text reaches the user
            // rather than the connection message.
            Assert.Contains(Ui.Messages.Skip(seen), m => m.Contains("UyQuyenKy"));
        }

        [Fact]
        public void StageTwoWithAWrongDatabaseNameSaysSoAndHidesTheProgressBar()
        {
            CreateMellaza();
            CreateViLis();
            var form = CatalogScreen.FromMenu<frmViLis>("MenuItemVILIS20", xa: "12345");
            Connect(form, "serverTextBox", "instanceTextBox", "databaseTextBox");
            // Points the screen at a catalog that was never created.
            Ui.Find<TextBox>(form, "databaseTextBox").Text = ViLisCatalog + "x";
            int seen = Ui.Messages.Count;
            Ui.Click(form, "stage2Button");
            Assert.Contains(Ui.Messages.Skip(seen), m => m.StartsWith("Không kết nối được cơ sở dữ liệu"));
            // Checked after the message: once the failure is reported, the bar must not be left
            // visible.
            Assert.False(Ui.Find<ProgressBar>(form, "progressBar").Visible);
        }

        [Fact]
        public void DeletingScanRecordsOfACommuneKeepsTheOtherCommunes()
        {
            CreateMellaza();
            CreateViLis();
            // Two communes, each with one scan list, one scan record and one info row. The rows
            // with id 1 belong to XaID 7 (12345) and those with id 2 to XaID 8 (12346).
            ViLis("Insert into Xa(XaID, MaXa, TenXa) values (7, '12345', 'Xã C');"
                + "Insert into Xa(XaID, MaXa, TenXa) values (8, '12346', 'Xã D');"
                + "Insert into DanhSachHoSoQuet(DanhSachHoSoQuetID, TrangThai) values (1, 1);"
                + "Insert into DanhSachHoSoQuet(DanhSachHoSoQuetID, TrangThai) values (2, 1);"
                + "Insert into HoSoQuet(HoSoQuetID, DanhSachHoSoQuetID, XaID, TrangThai) values (1, 1, 7, 1);"
                + "Insert into HoSoQuet(HoSoQuetID, DanhSachHoSoQuetID, XaID, TrangThai) values (2, 2, 8, 1);"
                + "Insert into ThongTinHoSoQuet(hoSoQuetId, SoHieuToBanDo, SoThuTuThua, TrangThai) values (1, 3, 15, 1);"
                + "Insert into ThongTinHoSoQuet(hoSoQuetId, SoHieuToBanDo, SoThuTuThua, TrangThai) values (2, 4, 1, 1);");
            var form = CatalogScreen.FromMenu<frmViLis>("MenuItemVILIS20", xa: "12345");
            Connect(form, "serverTextBox", "instanceTextBox", "databaseTextBox");
            Ui.Click(form, "deleteScansButton");
            Assert.Contains(Ui.Messages, m => m.StartsWith("Đã xóa thông tin Hồ sơ quét Vilis."));
            // group_concat of the remaining ids is "2" only when commune 7's row is gone and
            // commune 8's is kept. The lowercase hoSoQuetId works because SQLite matches column
            // names regardless of case.
            Assert.Equal("2", ViLisQuery("Select group_concat(HoSoQuetID) from HoSoQuet").Rows[0][0].ToString());
            Assert.Equal("2", ViLisQuery("Select group_concat(hoSoQuetId) from ThongTinHoSoQuet").Rows[0][0].ToString());
            // DanhSachHoSoQuet has no XaID, so list 1 can go only through its scan record of
            // commune 7.
            Assert.Equal("2", ViLisQuery("Select group_concat(DanhSachHoSoQuetID) from DanhSachHoSoQuet").Rows[0][0].ToString());
        }
    
        /// <summary>The result grid's rows as "sheet/parcel: what".</summary>
        private static string[] Result(Form form)
        {
            // The cast requires the grid to be bound to a DataTable with the columns ToBanDo, Thua
            // and NoiDung.
            DataTable table = (DataTable)Ui.Find<DataGridView>(form, "dgvKetQua").DataSource;
            // A row with an empty Thua gives, e.g., "4/: …", as the sheet comparison expects.
            return table.Rows.Cast<DataRow>().Select(r => r["ToBanDo"] + "/" + r["Thua"] + ": " + r["NoiDung"]).ToArray();
        }

        [Fact]
        public void CompareAttributesListsParcelsThatDifferBetweenMellazaAndViLis()
        {
            CreateMellaza();
            CreateViLis();
            MellazaParcel();
            // A second local parcel, 3/16 (100 m2, CLN), that the external side lacks.
            TestDatabase.Exec("Insert into ThuaDat (Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD) values (?, ?, ?, ?, ?, ?)", "12345", "1", 3, 16, 100, "CLN");
            // On the external side, 3/15 has 250 instead of 250.5, and 4/1 has no local
            // counterpart.
            ViLis("Insert into Xa(XaID, MaXa, TenXa) values (7, '12345', 'Xã C');"
                + "Insert into ThuaDat(SoHieuToBanDo, SoThuTuThua, DienTich, MucDichSuDungGhep, XaID, TrangThai) values (3, 15, 250, 'ONT', 7, 1);"
                + "Insert into ThuaDat(SoHieuToBanDo, SoThuTuThua, DienTich, MucDichSuDungGhep, XaID, TrangThai) values (4, 1, 80, 'LUC', 7, 1);");
            using (var form = new frmKiemTraViLis())
            {
                Connect(form, "txtServerName", "txtSQLServer", "txtCSDL");
                Ui.Click(form, "btnSoSanh");
                // One row per difference, expected in sheet-then-parcel order. Parcel 3/15 differs
                // in area, 3/16 is local only, and 4/1 is external only.
                Assert.Equal(new[] { "3/15: Khác diện tích", "3/16: Chỉ có trong MELLAZA", "4/1: Chỉ có trong ViLIS" }, Result(form));
            }
        }

        /// <summary>Map sheet 3 (TaiLieuDoDac 1) and three parcels: 3/15 on it, 3/16 and 4/1 on none.</summary>
        private static void ViLisSheets()
        {
            // TaiLieuDoDac 1 holds SoBanVe '3' as text, while SoHieuToBanDo is numeric, so the
            // comparisons must match 3 with '3'.
            ViLis("Insert into Xa(XaID, MaXa, TenXa) values (7, '12345', 'Xã C');"
                + "Insert into TaiLieuDoDac(TaiLieuDoDacID, SoBanVe, TrangThai) values (1, '3', 1);"
                + "Insert into ThuaDat(ThuaDatID, SoHieuToBanDo, SoThuTuThua, TaiLieuDoDacID, XaID, TrangThai) values (1, 3, 15, 1, 7, 1);"
                + "Insert into ThuaDat(ThuaDatID, SoHieuToBanDo, SoThuTuThua, XaID, TrangThai) values (2, 3, 16, 7, 1);"
                + "Insert into ThuaDat(ThuaDatID, SoHieuToBanDo, SoThuTuThua, XaID, TrangThai) values (3, 4, 1, 7, 1);");
        }

        [Fact]
        public void CompareSheetsListsSheetsAndParcelsWithoutTheirMapSheet()
        {
            CreateMellaza();
            CreateViLis();
            ViLisSheets();
            using (var form = new frmKiemTraViLis2())
            {
                Connect(form, "txtServerName", "txtSQLServer", "txtCSDL");
                Ui.Click(form, "btnSoSanh");
                // Parcel 3/15 is already linked and is not listed. Sheet 4 has no TaiLieuDoDac row
                // and shows with an empty parcel part.
                Assert.Equal(new[] { "3/16: Thửa chưa gắn với tờ bản đồ", "4/: Tờ bản đồ chưa có trong dữ liệu không gian", "4/1: Thửa chưa gắn với tờ bản đồ" }, Result(form));
            }
        }

        [Fact]
        public void SyncLinksParcelsToTheMapSheetOfTheirSheet()
        {
            CreateMellaza();
            CreateViLis();
            ViLisSheets();
            using (var form = new FrmDongBoLisSDE())
            {
                Connect(form, "txtServerName", "txtSQLServer", "txtCSDL");
                Ui.Click(form, "btnSoSanh");
                // Parcel 3/16's sheet 3 matches SoBanVe '3' and gets linked; parcel 4/1 finds no
                // sheet.
                Assert.Equal(new[] { "3/16: Đã đồng bộ", "4/1: Không có tờ bản đồ trong dữ liệu không gian" }, Result(form));
            }
            // Worked example in id order: parcel 1 keeps TaiLieuDoDacID 1, parcel 2 now has 1, and
            // parcel 3 stays NULL, which prints as "".
            Assert.Equal(new[] { "1", "1", "" }, ViLisQuery("Select TaiLieuDoDacID from ThuaDat order by ThuaDatID").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
        }
    
        /// <summary>
        /// Answers the next file dialog with this file, as a person would: types the name into
        /// the dialog's file name box and presses its Open button.
        /// </summary>
        internal static void AnswerFileDialog(string path)
        {
            // A Windows Forms timer ticks on the UI thread, so it keeps firing while the dialog's
            // modal loop runs. Call this before the click that opens the dialog, because that
            // click does not return until the dialog closes.
            var timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                // ToList copies the open-form collection first, since pressing Open closes a form
                // and changes it. Message boxes are skipped so that an error box is not taken for
                // the dialog.
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // The file name box is the editable combo (any style but DropDownList). The
                    // Open button is recognised by its text with the mnemonic "&" removed, so
                    // "&Open" matches.
                    ComboBox name = dialog.Controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle != ComboBoxStyle.DropDownList);
                    Button open = dialog.Controls.OfType<Button>().FirstOrDefault(b => b.Text.Replace("&", "") == "Open");
                    if (name != null && open != null)
                    {
                        // The timer is stopped before the click, so only one dialog gets answered.
                        timer.Stop();
                        name.Text = path;
                        open.PerformClick();
                    }
                }
            };
            timer.Start();
        }

        /// <summary>
        /// A gCadas 2024 file (SQLite, with the password of the setting gCadasPassword2024; the
        /// screens' "Gcadas 2024" box is ticked at first) holding sheet 3's parcels 15 (250.5 m2)
        /// and 16 (100 m2).
        /// </summary>
        private static string CreateGtp()
        {
            // The screens read the password from this static setting, so it must be set before the
            // file is created and opened.
            GlobalDefining.strgCadas2 = "khoa-thu-2024";
            // A unique temp name (8 hex digits of a Guid) keeps runs from sharing a file.
            string file = Path.Combine(Path.GetTempPath(), "gcadas-" + Guid.NewGuid().ToString("N").Substring(0, 8) + ".gtp");
            // With Password in the connection string, System.Data.SQLite encrypts the new file
            // under that password.
            using (var connection = new SQLiteConnection("Data Source = " + file + " ; Password=" + GlobalDefining.strgCadas2))
            {
                connection.Open();
                // Only the columns the comparison reads: two parcels on sheet 3 (15 with 250.5 m2,
                // 16 with 100 m2), each with one land-use row.
                new SQLiteCommand("Create table ThuaDat(ThuaDatID INTEGER PRIMARY KEY, SoHieuToBanDo INT, SoThuTuThua INT, DienTich FLOAT, MucDichSuDungGhep NVARCHAR(50), DiaChi NVARCHAR(255));"
                    + "Create table DaMucDichSuDung(DaMucDichSuDungID INTEGER PRIMARY KEY, ThuaDatID INT, loaiMucDichSuDungKiemKeId INT);"
                    + "Create table DangKyThua(DangKyThuaID INTEGER PRIMARY KEY, ThuaDatID INT, NguoiID INT);"
                    + "Create table Nguoi(NguoiID INTEGER PRIMARY KEY, HoTen NVARCHAR(255), TenToDanPho NVARCHAR(255));"
                    + "Insert into ThuaDat values (1, 3, 15, 250.5, 'ONT', 'Thôn Đông');"
                    + "Insert into ThuaDat values (2, 3, 16, 100, 'CLN', 'Thôn Đông');"
                    + "Insert into DaMucDichSuDung values (1, 1, 1);"
                    + "Insert into DaMucDichSuDung values (2, 2, 2);", connection).ExecuteNonQuery();
            }
            return file;
        }

        [Fact]
        public void CompareWithGCadasReadsThePasswordProtectedFile()
        {
            CreateMellaza();
            MellazaParcel();
            string file = CreateGtp();
            using (var form = new frmSoSanhgCadas())
            {
                // Armed before the click that opens the dialog.
                AnswerFileDialog(file);
                Ui.Click(form, "btnOpenFileDlg");
                // The path box showing the file proves the dialog was answered with it.
                Assert.Equal(file, Ui.Find<TextBox>(form, "txtPath").Text);
                // Worked example: 250.5 + 100 = 350.5 m2, which is 0.03505 ha, shown as 0.04;
                // there are 2 parcels. The spacing in the label must match exactly.
                Assert.Equal("Tổng diện tích là: 350.5 m2     = 0.04 ha, Tổng số thửa: 2", Ui.Find<Label>(form, "lbThongTinTongHop2").Text);
            }
        }
    
        [Fact]
        public void MellazaToGCadasWritesTheParcelsOfTheFilesSheet()
        {
            CreateMellaza();
            MellazaParcel();
            // gCadas names a file by its map sheet (two letters, then the sheet number).
            string file = Path.Combine(Path.GetTempPath(), "gcadas-" + Guid.NewGuid().ToString("N").Substring(0, 8), "TB3.gtp");
            // The folder must exist before SQLite can create TB3.gtp inside it.
            Directory.CreateDirectory(Path.GetDirectoryName(file));
            // The same password setting as CreateGtp, read by the screen when it opens the file.
            GlobalDefining.strgCadas2 = "khoa-thu-2024";
            string connect = "Data Source = " + file + " ; Password=" + GlobalDefining.strgCadas2;
            using (var connection = new SQLiteConnection(connect))
            {
                connection.Open();
                // The file holds parcels 1 (3/15) and 2 (3/16), with person 1 registered on both
                // and every row under XaID 7. Parcel 1 starts with no area and a person with no
                // name.
                new SQLiteCommand(File.ReadAllText(Path.Combine(Path.GetDirectoryName(TestDatabase.BuildFolder), "stubs", "SqlClient", "vilis.sql"))
                    // gCadas's own columns beside ViLIS's.
                    + "Alter table ThuaDat add loaiGiayToHienCo NVARCHAR(255); Alter table ThuaDat add MucDichSuDungCu NVARCHAR(255);"
                    + "Alter table ThuaDat add NgayCapGiayCu NVARCHAR(255); Alter table ThuaDat add soVaoSoCu NVARCHAR(255);"
                    + "Alter table DaMucDichSuDung add KyHieuNguonGoc2 NVARCHAR(255); Alter table GiayChungNhan add ngayVaoSoDiaChinh DATETIME;"
                    + "Alter table DangKyThua add lyDoKhongDuDieuKien NVARCHAR(255); Alter table DangKyThua add nguoisuaid INT;"
                    + "Insert into ThuaDat(ThuaDatID, SoHieuToBanDo, SoThuTuThua, XaID, TrangThai) values (1, 3, 15, 7, 1);"
                    + "Insert into Nguoi(NguoiID, XaID, TrangThai) values (1, 7, 1);"
                    + "Insert into DangKyThua(DangKyThuaID, NguoiID, ThuaDatID, XaID, TrangThai) values (1, 1, 1, 7, 1);"
                    + "Insert into DaMucDichSuDung(ThuaDatID, XaID, TrangThai) values (1, 7, 1);"
                    // Parcel 16 has two purposes, one record each.
                    + "Insert into ThuaDat(ThuaDatID, SoHieuToBanDo, SoThuTuThua, XaID, TrangThai) values (2, 3, 16, 7, 1);"
                    + "Insert into DangKyThua(DangKyThuaID, NguoiID, ThuaDatID, XaID, TrangThai) values (2, 1, 2, 7, 1);"
                    + "Insert into DaMucDichSuDung(ThuaDatID, XaID, TrangThai) values (2, 7, 1);"
                    + "Insert into DaMucDichSuDung(ThuaDatID, XaID, TrangThai) values (2, 7, 1);", connection).ExecuteNonQuery();
            }
            // Local parcel 3/16 has the combined purpose "ONT+CLN". LoaiDat maps ONT to 11 and CLN
            // to 12.
            TestDatabase.Exec("Insert into ThuaDat (Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, DuDieuKienCapGiay) values (?, ?, ?, ?, ?, ?, ?)", "12345", "1", 3, 16, 300, "ONT+CLN", true);
            TestDatabase.Exec("Insert into LoaiDat (MDSuDung, LoaiMucDichSuDungID) values (?, ?)", "ONT", 11);
            TestDatabase.Exec("Insert into LoaiDat (MDSuDung, LoaiMucDichSuDungID) values (?, ?)", "CLN", 12);
            using (var form = new frmgCadas())
            {
                AnswerFileDialog(file);
                Ui.Click(form, "btnOpenFileDlg");
                // This click runs after the file is chosen, so it writes into TB3.gtp.
                Ui.Click(form, "btngCadas2MellaZa");
            }
            Assert.Contains(Ui.Messages, m => m.StartsWith("Đã cập nhật xong thông tin từ Mellaza"));
            using (var connection = new SQLiteConnection(connect))
            {
                var table = new DataTable();
                // A cross join of ThuaDat and Nguoi. Nguoi has one row, so each result row carries
                // person 1.
                new SQLiteDataAdapter("Select t.DienTich, n.HoTen from ThuaDat t, Nguoi n", connection).Fill(table);
                // The local area 250.5 of parcel 3/15 must replace the file's empty area, and the
                // owner's name must arrive in Unicode.
                Assert.Equal(250.5, Convert.ToDouble(table.Rows[0]["DienTich"]));
                Assert.Equal("Nguyễn Văn An", new Data.FontConverter().ConvertToUnicode(table.Rows[0]["HoTen"].ToString()));
                var purposes = new DataTable();
                new SQLiteDataAdapter("Select loaiMucDichSuDungKiemKeId from DaMucDichSuDung Where ThuaDatID = 2 order by DaMucDichSuDungID", connection).Fill(purposes);
                // "ONT+CLN" splits into two codes, each mapped through LoaiDat. They are written
                // to parcel 2's two purpose rows in id order, giving "11" then "12".
                Assert.Equal(new[] { "11", "12" }, purposes.Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            }
        }
    }
}
