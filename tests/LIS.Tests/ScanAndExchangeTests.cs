/*
 * Drives the scanned-dossier screens, the exchange XML export and import, the file naming lists
 * and the shapefile sync end to end. Each test rebuilds the database through TestDatabase.Create
 * and seeds rows with raw SQL through small helpers. It then sets controls found by name, clicks a
 * button, and reads the outcome back by SQL query or from the file the screen wrote. Tests that
 * read a file at a fixed path under Application.StartupPath delete it first, so a file left from
 * an earlier run cannot make them pass.
 */
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LIS.Components;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// The jobs of menus "Hồ sơ quét" and "eLIS" and the shapefile sync: each runs on rows and
    /// files made here, and its result is read back from the database or the file it writes.
    /// </summary>
    public class ScanAndExchangeTests
    {
        /// <summary>
        /// Goes up one level from TestDatabase.BuildFolder and then into tests/LIS.Tests/Data, so
        /// input files are read from the source tree rather than from the build output.
        /// </summary>
        private static string DataFile(string name)
        {
            return Path.Combine(Path.GetDirectoryName(TestDatabase.BuildFolder), "tests", "LIS.Tests", "Data", name);
        }

        /// <summary>
        /// Lets the database assign MSHoSoQuet and reads back the largest key as the new row's key,
        /// which holds as long as keys grow and nothing else inserts at the same time.
        /// </summary>
        private static long Dossier(int to, int thua, string maXa = "12345")
        {
            TestDatabase.Exec("Insert into HoSoQuet (MSXa, SoHieuToBanDo, SoThuTuThua) values (?, ?, ?)", maXa, to, thua);
            return System.Convert.ToInt64(TestDatabase.Query("Select Max(MSHoSoQuet) from HoSoQuet").Rows[0][0]);
        }

        /// <summary>
        /// Every row gets LoaiGiayTo 'GCN', LichSu 0 and a flat FilePath; for example, commune
        /// 12345 and file a.pdf give "/12345/a.pdf".
        /// </summary>
        private static void Paper(long msHoSoQuet, int num, string fileName, string maXa = "12345")
        {
            TestDatabase.Exec("Insert into Paper (MSXa, MSHoSoQuet, Num, LoaiGiayTo, FileName, FilePath, LichSu) values (?, ?, ?, 'GCN', ?, ?, 0)",
                maXa, msHoSoQuet, num, fileName, "/" + maXa + "/" + fileName);
        }

        /// <summary>
        /// Dossier 3/15 already exists with one file. Its stored file keeps Num 1, but its path
        /// gains the "3-15" folder because optSubFolder is ticked. The two new files are numbered 2
        /// and 3 after it, parcel 16 gets a dossier of its own, and the note row adds nothing.
        /// </summary>
        [Fact]
        public void ImportPutsTheListedFileNamesUnderEachParcelsDossier()
        {
            TestDatabase.Create();
            long existing = Dossier(3, 15);
            Paper(existing, 1, "12345-GCN-AB013689.pdf");
            using (var form = new frmImportThongTinHoSoQuet())
            {
                // Sheet DSFile: sheet 3 parcel 15 with three files (one already stored), sheet 3
                // parcel 16 with one, and a note row without numbers.
                Ui.Find<TextBox>(form, "txtFileName").Text = DataFile("HoSoQuet.xlsx");
                // Only the file name is set here, so the screen itself fills the sheet box and
                // selects DSFile$.
                Assert.Equal("DSFile$", Ui.Find<ComboBox>(form, "cboSheet").Text);
                Ui.Find<RadioButton>(form, "optSubFolder").Checked = true;
                Ui.Click(form, "btnCapNhat");
            }
            // Ordering by parcel and then Num fixes the row order, and each row's columns are
            // joined with spaces to match the expected strings.
            DataTable t = TestDatabase.Query("Select b.SoHieuToBanDo, b.SoThuTuThua, a.Num, a.LoaiGiayTo, a.FileName, a.FilePath from Paper a, HoSoQuet b Where a.MSHoSoQuet = b.MSHoSoQuet and a.MSXa = ? order by b.SoThuTuThua, a.Num", "12345");
            Assert.Equal(new[]
            {
                "3 15 1 GCN 12345-GCN-AB013689.pdf /12345/3-15/12345-GCN-AB013689.pdf",
                "3 15 2 GT 12345-GT-AB013689.pdf /12345/3-15/12345-GT-AB013689.pdf",
                "3 15 3 GT2 12345-3-15-HS.pdf /12345/3-15/12345-3-15-HS.pdf",
                "3 16 1 GCN 12345-3-16-HS.pdf /12345/3-16/12345-3-16-HS.pdf",
            }, t.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray());
            // Two dossiers, 3/15 and 3/16: the existing dossier is reused for parcel 15 rather
            // than inserted again.
            Assert.Equal(2L, TestDatabase.Query("Select Count(*) from HoSoQuet").Rows[0][0]);
        }

        /// <summary>
        /// The screen lists only commune 12345's two dossiers. A search for 2/7 finds b.pdf but not
        /// c.pdf, which sits on the same sheet and parcel in commune 99999. After Update, the
        /// edited type and the added row are both stored, and the added row has its MSXa filled in.
        /// </summary>
        [Fact]
        public void ManageScreenShowsTheParcelsFilesAndSavesTheirChanges()
        {
            TestDatabase.Create();
            Paper(Dossier(1, 5), 1, "a.pdf");
            long ms = Dossier(2, 7);
            Paper(ms, 1, "b.pdf");
            Paper(Dossier(2, 7, "99999"), 1, "c.pdf", "99999");
            using (var form = new frmThongTinHoSoQuet())
            {
                // Three dossiers exist, but only two belong to commune 12345.
                Assert.Equal(2, ((DataTable)Ui.Find<DataGridView>(form, "dgvHoSoQuet").DataSource).Rows.Count);
                Ui.Find<TextBox>(form, "txtToBanDo").Text = "2";
                Ui.Find<TextBox>(form, "txtThuaSo").Text = "7";
                Ui.Click(form, "btnTim");
                DataTable paper = (DataTable)Ui.Find<DataGridView>(form, "dgvPaper").DataSource;
                Assert.Equal(new[] { "b.pdf" }, paper.Rows.Cast<DataRow>().Select(r => r["FileName"].ToString()).ToArray());
                paper.Rows[0]["LoaiGiayTo"] = "GT";
                // The new row sets only Num and FileName; the screen must supply MSHoSoQuet and
                // MSXa on save.
                DataRow added = paper.NewRow();
                added["Num"] = 2;
                added["FileName"] = "d.pdf";
                paper.Rows.Add(added);
                Ui.Click(form, "btnUpdate");
            }
            DataTable t = TestDatabase.Query("Select Num, LoaiGiayTo, FileName, MSXa from Paper Where MSHoSoQuet = ? order by Num", ms);
            // LoaiGiayTo of the added row stays NULL, and the DBNull joins as an empty string,
            // which gives the double space in "2  d.pdf".
            Assert.Equal(new[] { "1 GT b.pdf 12345", "2  d.pdf 12345" }, t.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)).ToArray());
        }

        /// <summary>
        /// With sheet 4 and 5 in txtDenThua, only parcel 4/1 goes. Parcel 4/9 lies beyond the
        /// bound, 5/2 is on another sheet and 4/2 of commune 99999 is in another commune, so b, c
        /// and d stay and three of the four dossiers remain.
        /// </summary>
        [Fact]
        public void DeleteRemovesTheSheetsDossiersInTheRangeWithTheirFiles()
        {
            TestDatabase.Create();
            Paper(Dossier(4, 1), 1, "a.pdf");
            Paper(Dossier(4, 9), 1, "b.pdf");
            Paper(Dossier(5, 2), 1, "c.pdf");
            Paper(Dossier(4, 2, "99999"), 1, "d.pdf", "99999");
            using (var form = new frmXoaHoSoQuet())
            {
                Ui.Find<TextBox>(form, "txtToBanDo").Text = "4";
                Ui.Find<TextBox>(form, "txtDenThua").Text = "5";
                Ui.Click(form, "btnXoa");
            }
            Assert.Equal(new[] { "b.pdf", "c.pdf", "d.pdf" }, TestDatabase.Query("Select FileName from Paper order by FileName").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            Assert.Equal(3L, TestDatabase.Query("Select Count(*) from HoSoQuet").Rows[0][0]);
        }
        /// <summary>
        /// The database parcel 3/15 starts with 250.5 and ONT, and the shapefile holds 3/15 with
        /// 300 and CLN plus 3/99, which has no database row. Reading the shapefile updates the
        /// parcel. Writing back puts the owner's full name and Dia_Danh into parcel 15 and leaves
        /// parcel 99's new fields empty.
        /// </summary>
        [Fact]
        public void ShapefileSyncUpdatesParcelsFromTheTableAndWritesOwnersIntoIt()
        {
            TestDatabase.Create();
            TestDatabase.Exec("Insert into ChuSD (Ma_Xa, Ma_CSD, HO_CSD, Ten_CSD) values ('12345', '1', 'Nguyễn Văn', 'An')");
            TestDatabase.Exec("Insert into ThuaDat (Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Dia_Danh) values ('12345', '1', 3, 15, 250.5, 'ONT', 'Ấp 1')");
            // A GUID in "N" format, 32 hex digits, gives each run its own file, so repeated or
            // parallel runs do not share a shapefile.
            string shp = Path.Combine(Path.GetTempPath(), "lis-test-" + System.Guid.NewGuid().ToString("N") + ".shp");
            var factory = new NetTopologySuite.Geometries.GeometryFactory();
            // Builds one feature with the attribute names the screen is expected to map: ToBD,
            // TCT, DienTich and LRD.
            NetTopologySuite.Features.Feature Parcel(int to, int thua, double dienTich, string lrd)
            {
                // The ring (0,0),(0,1),(1,1),(0,0) is a closed triangle of area 0.5, so the area
                // check at the end catches geometry lost when the file is rewritten.
                var square = factory.CreatePolygon(new[] { new NetTopologySuite.Geometries.Coordinate(0, 0), new NetTopologySuite.Geometries.Coordinate(0, 1),
                    new NetTopologySuite.Geometries.Coordinate(1, 1), new NetTopologySuite.Geometries.Coordinate(0, 0) });
                return new NetTopologySuite.Features.Feature(square, new NetTopologySuite.Features.AttributesTable { { "ToBD", to }, { "TCT", thua }, { "DienTich", dienTich }, { "LRD", lrd } });
            }
            NetTopologySuite.IO.Esri.Shapefile.WriteAllFeatures(new[] { Parcel(3, 15, 300, "CLN"), Parcel(3, 99, 10, "LUC") }, shp);
            using (var form = new frmDongBoSHP())
            {
                Ui.Find<TextBox>(form, "txtFileName").Text = shp;
                // Setting the file name makes the screen read the shapefile's fields and choose
                // TCT as the parcel column on its own.
                Assert.Equal("TCT", Ui.Find<ComboBox>(form, "cboThua").Text);
                // The order matters: the shapefile is read into the database first, so the
                // write-back after it starts from the updated parcel.
                Ui.Click(form, "btnSHPToMellaza");
                Ui.Click(form, "btnMellazaToSHP");
            }
            // ThuaDat holds a single row, and it now shows the shapefile's 300 and CLN instead of
            // 250.5 and ONT.
            Assert.Equal("300 CLN", string.Join(" ", TestDatabase.Query("Select Dien_Tich, Ma_MDSD from ThuaDat").Rows[0].ItemArray));
            var records = NetTopologySuite.IO.Esri.Shapefile.ReadAllFeatures(shp);
            // Parcel 99 has no database match, so TenChu and XuDong come back empty, which gives
            // "99" followed by two spaces.
            Assert.Equal(new[] { "15 Nguyễn Văn An Ấp 1", "99  " }, records.Select(f => f.Attributes["TCT"] + " " + f.Attributes["TenChu"] + " " + f.Attributes["XuDong"]).ToArray());
            // Both features must still have a polygon with positive area after the attribute table
            // is rewritten.
            Assert.Equal(2, records.Count(f => f.Geometry.Area > 0));
        }
        /// <summary>
        /// Seeds one row each in Tinh, Huyen and Xa, linked through Ma_Tinh and Ma_Huyen down to
        /// Ma_Xa 12345, plus the DTSD code '1' that OwnerAndParcel's owner refers to.
        /// </summary>
        private static void Commune()
        {
            TestDatabase.Exec("Insert into Tinh (Ma_Tinh, TEN_TINH) values ('27', 'Bắc Ninh')");
            TestDatabase.Exec("Insert into Huyen (Ma_Huyen, Ma_Tinh, Ten_Huyen) values ('270', '27', 'Tiên Du')");
            TestDatabase.Exec("Insert into Xa (Ma_Xa, Ma_Huyen, Ten_Xa, CapHanhChinhID) values ('12345', '270', 'Lạc Vệ', 1)");
            TestDatabase.Exec("Insert into DTSD (Ma_DTSD, VietTat) values ('1', 'GDC')");
        }

        /// <summary>
        /// Commune runs first so that the commune and the DTSD code the owner row points to already
        /// exist. Then one owner, Ma_CSD 1, and its parcel 3/15 are added.
        /// </summary>
        private static void OwnerAndParcel()
        {
            Commune();
            TestDatabase.Exec("Insert into ChuSD (Ma_Xa, Ma_CSD, HO_CSD, Ten_CSD, Ma_DTSD) values ('12345', '1', 'Nguyễn Văn', 'An', '1')");
            TestDatabase.Exec("Insert into ThuaDat (Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, Dia_Danh) values ('12345', '1', 3, 15, 250.5, 'ONT', 'Ấp 1')");
        }

        /// <summary>The exchange files of the commune that frmGMLXML wrote ('\\' may be no separator here).</summary>
        private static string[] ExchangeFiles()
        {
            // Searches every .xml under StartupPath and also the .xml files directly in its parent
            // folder, then keeps any whose full path contains "12345XML", in either the folder or
            // the file name.
            return Directory.GetFiles(Application.StartupPath, "*.xml", SearchOption.AllDirectories)
                .Concat(Directory.GetFiles(Path.GetDirectoryName(Application.StartupPath), "*.xml")).Where(path => path.Contains("12345XML")).ToArray();
        }

        [Fact]
        public void ELisExportWritesTheSheetsParcelsToTheExchangeFile()
        {
            TestDatabase.Create();
            OwnerAndParcel();
            // Removes earlier exports, so the text checked below comes only from this run.
            foreach (string old in ExchangeFiles()) File.Delete(old);
            using (var form = new frmGMLXML())
            {
                Ui.Find<TextBox>(form, "txtToBanDo").Text = "3";
                Ui.Click(form, "btnToXML");
            }
            // All matching files are concatenated, because one export can be found under more than
            // one path.
            string xml = string.Concat(ExchangeFiles().Select(File.ReadAllText));
            Assert.Contains("<soThuTuThua>15</soThuTuThua>", xml);
            Assert.Contains("Nguyễn Văn An", xml);
        }

        [Fact]
        public void ELisImportReadsTheExchangeFileIntoAnEmptyDatabase()
        {
            // Exports sheet 3 with an ID card and a certificate date, copies the newest export to
            // a plain temporary name, and imports it. ImportFile recreates the database first, so
            // the parcel and owner found afterwards can only have come from the file.
            TestDatabase.Create();
            OwnerAndParcel();
            // The owner's ID card and the parcel's certificate, each with its own date.
            TestDatabase.Exec("Update ChuSD set So_CMND = '301234567', Ngay_Cap = '01/02/2005'");
            TestDatabase.Exec("Update ThuaDat set SoPhatHanhGCN = 'AB013689', NgayCapGCN = '03/04/2012'");
            foreach (string old in ExchangeFiles()) File.Delete(old);
            using (var form = new frmGMLXML())
            {
                Ui.Find<TextBox>(form, "txtToBanDo").Text = "3";
                Ui.Click(form, "btnToXML");
            }
            // Chosen through the file dialog: a copy under a plain name.
            string file = Path.Combine(Path.GetTempPath(), "lis-test-" + System.Guid.NewGuid().ToString("N") + ".xml");
            // The newest: a run with MONO_IOMAP and one without leave the same file under two names,
            // and only the one this run's mode resolves can be deleted above.
            File.Copy(ExchangeFiles().OrderByDescending(File.GetLastWriteTimeUtc).First(), file);
            ImportFile(file);
            Assert.Equal("3 15 250.5 ONT 03/04/2012", string.Join(" ", TestDatabase.Query("Select SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, NgayCapGCN from ThuaDat Where Ma_Xa = ?", "12345").Rows[0].ItemArray));
            // The owner's two name columns are joined in SQL and must come back as the single name
            // written in the export.
            Assert.Equal("Nguyễn Văn An", TestDatabase.Query("Select HO_CSD + ' ' + Ten_CSD from ChuSD").Rows[0][0]);
        }
        /// <summary>Reads an exchange file into an empty database, as the import screen does with a
        /// chosen and ticked file.</summary>
        private static void ImportFile(string file)
        {
            // Starts from a fresh database with only the Commune rows, so the import has no owner
            // or parcel to merge with.
            TestDatabase.Create();
            Commune();
            using (var form = new frmCapNhatTuXML())
            {
                // As the file dialog leaves it: the chosen files, listed and ticked.
                typeof(frmCapNhatTuXML).GetField("files", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, new[] { file });
                // The list item carries an index, the file name, and the full path in its third
                // column, and must be ticked for the import to take it.
                Ui.Find<ListView>(form, "lvwFile").Items.Add(new ListViewItem(new[] { "1", Path.GetFileName(file), file }) { Checked = true });
                Ui.Click(form, "btngXML2Mellaza");
            }
        }

        /// <summary>Reads one eLIS record (a HoSoXml's content) into an empty database.</summary>
        private static void ImportHoSo(string hoSo)
        {
            // Each record goes to its own temporary file, wrapped in DanhSach and HoSoXml under a
            // UTF-8 declaration so that the Vietnamese text reads back intact.
            string file = Path.Combine(Path.GetTempPath(), "lis-test-" + System.Guid.NewGuid().ToString("N") + ".xml");
            File.WriteAllText(file, "<?xml version=\"1.0\" encoding=\"utf-8\"?><DanhSach><HoSoXml>" + hoSo + "</HoSoXml></DanhSach>");
            ImportFile(file);
        }

        [Fact]
        public void ELisImportReadsBothPersonsOfACouple()
        {
            // The first person's standard address points to diaChiId 9, whose soNha is 12, and
            // carries ID 301234567. The second person has an empty address and an empty ID
            // element. One ChuSD row results: the first person's ID and house number, the second
            // person's name in HoTenVoChong, and an empty CMNDVC, shown by the trailing space.
            ImportHoSo("<ThongTinDiaChi><DC_DiaChi><diaChiId>9</diaChiId><soNha>12</soNha></DC_DiaChi></ThongTinDiaChi>"
                + "<ThongTinChu><ThongTinCaNhan>"
                + "<DC_CaNhan><caNhanId>501</caNhanId><hoTen>Nguyễn Văn An</hoTen><gioiTinh>1</gioiTinh><ThongTinDiaChiChuan><DiaChiChuan><diaChiId>9</diaChiId></DiaChiChuan></ThongTinDiaChiChuan>"
                + "<ThongTinGiayToTuyThan><DC_GiayToTuyThan><soGiayTo>301234567</soGiayTo></DC_GiayToTuyThan></ThongTinGiayToTuyThan></DC_CaNhan>"
                + "<DC_CaNhan><caNhanId>502</caNhanId><hoTen>Trần Thị Bình</hoTen><gioiTinh>0</gioiTinh><ThongTinDiaChiChuan><DiaChiChuan /></ThongTinDiaChiChuan>"
                + "<ThongTinGiayToTuyThan><DC_GiayToTuyThan /></ThongTinGiayToTuyThan></DC_CaNhan>"
                + "</ThongTinCaNhan></ThongTinChu>");
            // The wife has no ID card and no standard address: she takes neither from her husband.
            Assert.Equal("301234567 12 Trần Thị Bình ", string.Join(" ", TestDatabase.Query("Select So_CMND, soNha1, HoTenVoChong, CMNDVC from ChuSD").Rows[0].ItemArray));
        }

        /// <summary>
        /// The opening of a parcel record on sheet 7, parcel 21, left unclosed so each test can
        /// append its own elements and the closing tags.
        /// </summary>
        private const string Parcel = "<ThongTinTaiSan><ThongTinThuaDat><DC_ThuaDat><thuaDatId>1</thuaDatId><soHieuToBanDo>7</soHieuToBanDo><soThuTuThua>21</soThuTuThua>";

        [Fact]
        public void ELisImportKeepsTheLegalBasisAndTheIssuingUnitApart()
        {
            // The legal basis and the issuing unit 2 must land in CanCuPhapLy and DonViCap, not in
            // one column.
            ImportHoSo("<ThongTinGiayChungNhan><DC_GiayChungNhan><soPhatHanh>AB013689</soPhatHanh><canCuPhapLy>Quyết định 12</canCuPhapLy><donViCap>2</donViCap></DC_GiayChungNhan></ThongTinGiayChungNhan>"
                + Parcel + "</DC_ThuaDat></ThongTinThuaDat></ThongTinTaiSan>");
            Assert.Equal("Quyết định 12 2", string.Join(" ", TestDatabase.Query("Select CanCuPhapLy, DonViCap from ThuaDat").Rows[0].ItemArray));
        }

        [Fact]
        public void ELisImportTakesTheIssuingUnitFromTheRegisterEntry()
        {
            // As frmGMLXML writes a certificate: no donViCap, the level in front of the register number.
            ImportHoSo("<ThongTinGiayChungNhan><DC_GiayChungNhan><soPhatHanh>AB013689</soPhatHanh><soVaoSo>CS 00042</soVaoSo></DC_GiayChungNhan></ThongTinGiayChungNhan>"
                + Parcel + "</DC_ThuaDat></ThongTinThuaDat></ThongTinTaiSan>");
            Assert.Equal("42 CS 2", string.Join(" ", TestDatabase.Query("Select SoGCN, NoiCapGCN, DonViCap from ThuaDat").Rows[0].ItemArray));
        }

        [Fact]
        public void ELisImportStoresEachLandOriginOnce()
        {
            // CLN lists CNQ-KTT and DG-KTT, and LUC lists DG-KTT again with the detail "Giao đất".
            // The repeated code is stored once, while the detail is added as an entry of its own,
            // all joined with ';'.
            ImportHoSo(Parcel + "<ThongTinMucDichSuDung>"
                + "<DC_MucDichSuDung><maMucDichSuDung>CLN</maMucDichSuDung><ThongTinNguonGocDat><DC_NguonGocDat><nguonGoc>CNQ-KTT</nguonGoc></DC_NguonGocDat><DC_NguonGocDat><nguonGoc>DG-KTT</nguonGoc></DC_NguonGocDat></ThongTinNguonGocDat></DC_MucDichSuDung>"
                + "<DC_MucDichSuDung><maMucDichSuDung>LUC</maMucDichSuDung><ThongTinNguonGocDat><DC_NguonGocDat><nguonGoc>DG-KTT</nguonGoc><nguonGocChiTiet>Giao đất</nguonGocChiTiet></DC_NguonGocDat></ThongTinNguonGocDat></DC_MucDichSuDung>"
                + "</ThongTinMucDichSuDung></DC_ThuaDat></ThongTinThuaDat></ThongTinTaiSan>");
            Assert.Equal("CNQ-KTT;DG-KTT;Giao đất", TestDatabase.Query("Select NguonGoc from ThuaDat").Rows[0][0]);
        }

        [Fact]
        public void ELisImportStoresTheCodeOfAnOriginWithoutTransfer()
        {
            // An empty nguonGocChuyenQuyen element must not block NguonGocTat from taking the
            // origin code DG-CTT.
            ImportHoSo(Parcel + "<ThongTinMucDichSuDung><DC_MucDichSuDung><maMucDichSuDung>CLN</maMucDichSuDung><ThongTinNguonGocDat><DC_NguonGocDat><nguonGoc>DG-CTT</nguonGoc><nguonGocChuyenQuyen /></DC_NguonGocDat></ThongTinNguonGocDat></DC_MucDichSuDung>"
                + "</ThongTinMucDichSuDung></DC_ThuaDat></ThongTinThuaDat></ThongTinTaiSan>");
            Assert.Equal("DG-CTT", TestDatabase.Query("Select NguonGocTat from ThuaDat").Rows[0][0]);
        }

        [Fact]
        public void ELisImportKeepsTheChangeDateAndTheFirstRegistrationDateApart()
        {
            // The registration time goes to ThoiDiemBienDong and the first-registration time to
            // NgayDangKyLanDau, both kept in the same day/month/year text as in the file.
            ImportHoSo("<DC_TinhHinhDangKy><thoiDiemDangKy>01/06/2015</thoiDiemDangKy><thoiDiemDangKyLanDau>10/02/2003</thoiDiemDangKyLanDau></DC_TinhHinhDangKy>"
                + Parcel + "</DC_ThuaDat></ThongTinThuaDat></ThongTinTaiSan>");
            Assert.Equal("01/06/2015 10/02/2003", string.Join(" ", TestDatabase.Query("Select ThoiDiemBienDong, NgayDangKyLanDau from ThuaDat").Rows[0].ItemArray));
        }

        [Fact]
        public void ELisImportListsEveryFileChosenInTheDialog()
        {
            TestDatabase.Create();
            Commune();
            string first = Path.Combine(Path.GetTempPath(), "lis-test-" + System.Guid.NewGuid().ToString("N") + ".xml");
            string second = Path.Combine(Path.GetTempPath(), "lis-test-" + System.Guid.NewGuid().ToString("N") + ".xml");
            // Each file holds only an empty DanhSach, so listing them imports nothing.
            File.WriteAllText(first, "<DanhSach />");
            File.WriteAllText(second, "<DanhSach />");
            using (var form = new frmCapNhatTuXML())
            {
                // Both picked at once, as the dialog's name box lists several files. A dialog
                // that cannot take both stays open, and is cancelled.
                ViLisTests.AnswerFileDialog("\"" + first + "\" \"" + second + "\"");
                // If the dialog rejects the two names and stays modal, this WinForms timer, which
                // ticks on the UI thread while the dialog runs, closes every modal form after 3
                // seconds, and the assertion below then fails instead of the test hanging.
                var cancel = new Timer { Interval = 3000 };
                // ToList takes a snapshot first, because closing a form changes
                // Application.OpenForms during the loop.
                cancel.Tick += delegate { cancel.Stop(); foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList()) dialog.Close(); };
                cancel.Start();
                Ui.Click(form, "btnOpenFileDlg");
                // Both paths must appear in the third column, in the order they were given.
                Assert.Equal(new[] { first, second }, Ui.Find<ListView>(form, "lvwFile").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).ToArray());
            }
        }

        [Fact]
        public void NamingWritesTheCertificateAndPaperFileNamesOfEachParcel()
        {
            // Parcel 15 is known by its SoPhatHanhGCN, 16 only by SoGCN CH00045, and 17 only by
            // SoVaoSoGCNCu H00123. The list must name GCN and GT files for the first, a GCN file
            // for 16 and a GT file for 17, each prefixed with the commune code.
            TestDatabase.Create();
            OwnerAndParcel();
            TestDatabase.Exec("Update ThuaDat set SoPhatHanhGCN = 'AB013689'");
            // Certificates known only by their register number, new (SoGCN) and old (SoVaoSoGCNCu).
            TestDatabase.Exec("Insert into ThuaDat (Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, SoGCN) values ('12345', '1', 3, 16, 'CH00045')");
            TestDatabase.Exec("Insert into ThuaDat (Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, SoVaoSoGCNCu) values ('12345', '1', 3, 17, 'H00123')");
            // The screen writes its list into this commune folder under StartupPath, so the folder
            // is made first; the path is joined with '\\' just like the expected file's path
            // below.
            Directory.CreateDirectory(Application.StartupPath + "\\12345");
            string file = Application.StartupPath + "\\12345\\DatTenFileQuet.xls";
            File.Delete(file);
            using (var form = new frmExportThongTinHoSoQuet())
            {
                Ui.Click(form, "btnTenFileHoSoQuet");
            }
            // The .xls list is XML text, so it is searched as a plain string.
            string xml = File.ReadAllText(file);
            Assert.Contains(">12345-GCN-AB013689.pdf<", xml);
            Assert.Contains(">12345-GT-AB013689.pdf<", xml);
            Assert.Contains(">12345-GCN-CH00045.pdf<", xml);
            Assert.Contains(">12345-GT-H00123.pdf<", xml);
        }

        /// <summary>A certificate known by its register number is named with the year it was
        /// issued in, and the list is a workbook that an XML reader opens.</summary>
        [Fact]
        public void NamingAddsTheYearOfIssueToARegisterNumber()
        {
            // With SoGCN CH00045 and NgayCapGCN 03/04/2012, the name gains the year as "-2012".
            // LoadXml throws unless the whole list is well-formed XML.
            TestDatabase.Create();
            OwnerAndParcel();
            TestDatabase.Exec("Update ThuaDat set SoGCN = 'CH00045', NgayCapGCN = '03/04/2012'");
            Directory.CreateDirectory(Application.StartupPath + "\\12345");
            string file = Application.StartupPath + "\\12345\\DatTenFileQuet.xls";
            File.Delete(file);
            using (var form = new frmExportThongTinHoSoQuet())
            {
                Ui.Click(form, "btnTenFileHoSoQuet");
            }
            Assert.Contains(">12345-GCN-CH00045-2012.pdf<", File.ReadAllText(file));
            new System.Xml.XmlDocument().LoadXml(File.ReadAllText(file));
        }

        [Fact]
        public void FileListNamesTheScannedFilesOfEachParcelFolder()
        {
            TestDatabase.Create();
            OwnerAndParcel();
            // Builds a temporary folder whose "3-15" subfolder holds one empty scanned file named
            // by the commune and certificate.
            string folder = Path.Combine(Path.GetTempPath(), "lis-test-" + System.Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(folder, "3-15"));
            File.WriteAllText(Path.Combine(folder, "3-15", "12345-GCN-AB013689.pdf"), "");
            string file = Application.StartupPath + "\\12345\\DSFileHoSoQuet.xls";
            File.Delete(file);
            using (var form = new frmReadFileNameHoSoQuet())
            {
                Ui.Find<TextBox>(form, "txtPath").Text = folder;
                // With optSubFolder ticked, the screen walks each parcel folder; the list must
                // show sheet 3, parcel 15 and the file name as string cells.
                Ui.Find<RadioButton>(form, "optSubFolder").Checked = true;
                Ui.Find<CheckBox>(form, "chkToThuaMoi").Checked = true;
                Ui.Click(form, "btnDanhSachExcel");
            }
            string xml = File.ReadAllText(file);
            Assert.Contains("<Data ss:Type='String'>3</Data></Cell>", xml);
            Assert.Contains("<Data ss:Type='String'>15</Data></Cell>", xml);
            Assert.Contains("<Data ss:Type='String'>12345-GCN-AB013689.pdf</Data>", xml);
        }

        /// <summary>
        /// "Xử lý ảnh" starts the image tool beside LIS.exe as a program, and says so when the
        /// tool is missing.
        /// </summary>
        [Fact]
        public void ImageMenuStartsTheImageTool()
        {
            TestDatabase.Create("");
            // Deletes the tool beside LIS.exe, so the first click takes the missing-file path.
            string tool = Path.Combine(Application.StartupPath, "CesImages.exe");
            File.Delete(tool);
            using (FrmMain main = CatalogScreen.Open(new FrmMain()))
            {
                ToolStripMenuItem item = CatalogScreen.Control<ToolStripMenuItem>(main, "MenuXuLyAnh");
                // Answering clicks OK on each message box raised during the click and returns
                // their texts; one of them must start with the not-found message.
                Assert.Contains(CatalogScreen.Answering(DialogResult.OK, item.PerformClick), m => m.StartsWith("Không tìm thấy file"));
                // Copies the tool from the build folder; the finally block removes it again even
                // if an assertion fails, so later runs start without it.
                File.Copy(Path.Combine(TestDatabase.BuildFolder, "CesImages.exe"), tool);
                try
                {
                    // With the tool in place, the click must raise no message at all.
                    Assert.Empty(CatalogScreen.Answering(DialogResult.OK, item.PerformClick));
                    // The tool runs under mono: it is found by its command line and closed through
                    // the real Process (LIS's shell stand-in takes its name here).
                    string[] started = new string[0];
                    // Polls /proc up to 100 times at 100 ms, about 10 seconds, for any process
                    // whose command line contains the tool's full path, and stops at the first
                    // match.
                    for (int i = 0; i < 100 && started.Length == 0; i++, System.Threading.Thread.Sleep(100))
                        started = Directory.GetDirectories("/proc").Where(d => File.Exists(d + "/cmdline") && File.ReadAllText(d + "/cmdline").Contains(tool)).ToArray();
                    Assert.NotEmpty(started);
                    System.Type process = typeof(System.Diagnostics.ProcessStartInfo).Assembly.GetType("System.Diagnostics.Process");
                    foreach (string d in started)
                        process.GetMethod("Kill", System.Type.EmptyTypes).Invoke(process.GetMethod("GetProcessById", new[] { typeof(int) }).Invoke(null, new object[] { int.Parse(Path.GetFileName(d)) }), null);
                }
                finally
                {
                    File.Delete(tool);
                }
            }
        }
    }
}
