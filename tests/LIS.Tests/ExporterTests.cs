using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using LIS.Components;
using LIS.ExcelComponents;
using Xunit;

namespace LIS.Tests
{
    // The list exports of the "Danh sách" forms, each called as its form calls it, over a fresh
    // database that the test fills with the table or saved query the export reads. They need the
    // Jet (OleDb) stand-in.
    [Collection("GlobalDefining")]
    public class ExporterTests : IDisposable
    {
        private readonly string database = Path.Combine(Path.GetTempPath(), "lis" + Guid.NewGuid().ToString("N") + ".mdb");

        public ExporterTests()
        {
            File.WriteAllBytes(database, new byte[0]);   // an empty database of the Jet stand-in (SQLite)
            GlobalDefining.sConn = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + database + "; ";
            clXu_ly_bang.Ket_noi = null;   // the tables open their shared connection on sConn
            GlobalDefining.strMaXa = "T" + Guid.NewGuid().ToString("N").Substring(0, 8);
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, GlobalDefining.strMaXa));
        }

        public void Dispose()
        {
            if (clXu_ly_bang.Ket_noi != null) clXu_ly_bang.Ket_noi.Dispose();
            File.Delete(database);
            Directory.Delete(Path.Combine(Application.StartupPath, GlobalDefining.strMaXa), true);
            foreach (string file in Directory.GetFiles(Application.StartupPath, GlobalDefining.strMaXa + "*"))
                File.Delete(file);   // written beside it where "\\" is not a folder separator
        }

        private static void Run(string sql)
        {
            Assert.True(new ProcessData().DoSQL(sql), sql);
        }

        // Test rows are constants, written as literals.
        private static void Insert(string table, params object[] values)
        {
            Run("Insert into " + table + " values (" + string.Join(", ", Array.ConvertAll(values,
                v => v is string ? "'" + ((string)v).Replace("'", "''") + "'" : Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture))) + ")");
        }

        // The exports write to StartupPath\<MaXa>\<MaXa><name>.xls.
        private static string Output(string name)
        {
            return File.ReadAllText(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + name);
        }

        private static string Sheet(string workbook, string name)
        {
            Match m = Regex.Match(workbook, "<Worksheet ss:Name='" + name + "'.*?</Worksheet>", RegexOptions.Singleline);
            Assert.True(m.Success, "sheet " + name);
            return m.Value;
        }

        // frmDanhSachNopDon: households by hamlet, a new page header for each hamlet; the
        // encroaching households ("Xâm canh") and the organisations on sheets of their own. The
        // list is read through the shipped saved query QueryDSNopDon over DaDangKy, whose rows
        // come in any order.
        [Fact]
        public void ApplicationListPutsHamletsXamCanhAndOrganisationsApart()
        {
            File.Copy(Path.Combine(TestDatabase.BuildFolder, "Database", "mellaza.mdb"), database, true);
            const string columns = "DaDangKy (DiaDanh, DTSuDung, LoaiDon, Trang, ThuTu, Ho, Ten, NguonGoc, ToBanDo, ThuaSo, DienTich, MDSuDung, DiaChi)";
            Insert(columns, "Ấp 1", "GDC", 0, 1, 1, "Nguyễn Văn", "An", "Nhận chuyển nhượng", 3, 10, 250.5, "ONT", "Ấp 1");
            Insert(columns, "Ấp 2", "GDC", 0, 1, 1, "Lê Văn", "Cường", "Được giao", 4, 2, 80, "LUC", "Ấp 2");
            Insert(columns, "Xâm canh", "GDC", 0, 1, 1, "Phạm Văn", "Dũng", "Khai phá", 5, 7, 300, "LUC", "xã Bên");
            Insert(columns, "", "UBS", 0, 1, 1, "UBND", "xã", "Được giao", 6, 1, 1000, "TSC", "Ấp 1");
            Insert(columns, "Ấp 1", "GDC", 0, 1, 2, "Trần Thị", "Bình", "Khai phá", 3, 11, 120, "CLN", "Ấp 1");

            new ExportExcel().DSNopDonDK(new ProgressBar(), "xã Mỹ An", "huyện Tân", "tỉnh Long", "3");

            string workbook = Output("DSNopDonDK.xls");
            string households = Sheet(workbook, "DSNopDon");
            Assert.Matches("(?s)Tại Ấp 1 xã Mỹ An.*Nguyễn Văn An.*Trần Thị Bình.*Tại Ấp 2  xã Mỹ An.*Lê Văn Cường", households);
            Assert.DoesNotContain("Phạm Văn Dũng", households);
            Assert.DoesNotContain("UBND xã", households);
            Assert.Contains("Phạm Văn Dũng", Sheet(workbook, "XamCanh"));
            Assert.Contains("UBND xã", Sheet(workbook, "ToChuc"));
        }

        // frmDanhSachNopDon: a list with no household outside "Xâm canh" still gets its
        // encroaching households and organisations written.
        [Fact]
        public void ApplicationListWithoutHamletHouseholdsKeepsTheOtherSheets()
        {
            File.Copy(Path.Combine(TestDatabase.BuildFolder, "Database", "mellaza.mdb"), database, true);
            const string columns = "DaDangKy (DiaDanh, DTSuDung, LoaiDon, Trang, ThuTu, Ho, Ten, NguonGoc, ToBanDo, ThuaSo, DienTich, MDSuDung, DiaChi)";
            Insert(columns, "Xâm canh", "GDC", 0, 1, 1, "Phạm Văn", "Dũng", "Khai phá", 5, 7, 300, "LUC", "xã Bên");
            Insert(columns, "", "UBS", 0, 1, 1, "UBND", "xã", "Được giao", 6, 1, 1000, "TSC", "Ấp 1");

            new ExportExcel().DSNopDonDK(new ProgressBar(), "xã Mỹ An", "huyện Tân", "tỉnh Long", "3");

            string workbook = Output("DSNopDonDK.xls");
            Assert.Contains("Phạm Văn Dũng", Sheet(workbook, "XamCanh"));
            Assert.Contains("UBND xã", Sheet(workbook, "ToChuc"));
        }

        // FrmDanhSachChuaNopDon: one block per page; the owner column is blank unless asked for,
        // and the names (TCVN3 in the database) are written as Unicode.
        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void UnregisteredParcelsListShowsOwnersOnlyWhenAsked(bool showOwnerName)
        {
            Run("Create Table ChuaDangKy (Trang Integer, ToBanDo Integer, ThuaSo Integer, DienTich Double, MDSuDung Text(20), Ho Text(50), Ten Text(50), DTSuDung Text(10), DiaDanhDat Text(50))");
            Insert("ChuaDangKy", 1, 3, 10, 250.5, "ONT", "NguyÔn V¨n", "An", "GDC", "Êp 1");
            Insert("ChuaDangKy", 2, 3, 11, 120, "CLN", "TrÇn ThÞ", "B×nh", "GDC", "Êp 1");

            new Data.LandSummaryExporter().ExportUnregisteredParcels(new ProgressBar(), "Mỹ An", "Tân", "Long", showOwnerName);

            string workbook = Output("DSChuaNopDonDK.xls");
            Assert.Equal(showOwnerName, workbook.Contains("Nguyễn Văn An"));
            Assert.Equal(showOwnerName, workbook.Contains("Trần Thị Bình"));
            Assert.Contains("<Data ss:Type='Number'>250.5</Data>", workbook);
            Assert.Contains("<Data ss:Type='Number'>120</Data>", workbook);
        }

        // Runs an export while its file (StartupPath\<MaXa>\<file>) is held open elsewhere and
        // returns the messages it showed.
        private static System.Collections.Generic.List<string> WhileOpen(string file, Action export)
        {
            Ui.Messages.Clear();
            using (File.Open(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + file, FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                Ui.Answering(export);
            return Ui.Messages;
        }

        // The lists and books that no screen calls: one whose file cannot be written says why.
        [Fact]
        public void ListsThatCannotBeWrittenSayWhy()
        {
            Run("Create Table ChuaDangKy (Trang Integer, ToBanDo Integer, ThuaSo Integer, DienTich Double, MDSuDung Text(20), Ho Text(50), Ten Text(50), DTSuDung Text(10), DiaDanhDat Text(50))");
            Insert("ChuaDangKy", 1, 3, 10, 250.5, "ONT", "NguyÔn V¨n", "An", "GDC", "Êp 1");
            Assert.Contains(WhileOpen(GlobalDefining.strMaXa + "DSChuaNopDonDK.xls",
                () => new ExportExcel().DSChuaNopDonDK(new ProgressBar(), "Mỹ An", "Tân", "Long", true)), m => m.Contains("DSChuaNopDonDK.xls"));
            Run("Create Table TrangSoMucKe (QuyenSoMucKe Integer, ToBanDo Text(20), Trang Integer)");
            Insert("TrangSoMucKe", 1, "3", 1);
            Assert.Contains(WhileOpen("SoMucKeA3.xls",
                () => new ExportExcel().XuatSoMucKeA3(new ProgressBar(), false, true, true, "80", false, false)), m => m.Contains("SoMucKeA3.xls"));
            Assert.Contains(WhileOpen("SoMucKeA3.xls",
                () => new Data.LandSummaryExporter().ExportWorkbook(new ProgressBar(), false, true, true, "80", false, false)), m => m.Contains("SoMucKeA3.xls"));
        }

        // frmDanhSachChuaDuDieuKienCapGiay: parcels by place, each place closed by its parcel
        // count and area; the commune summary totals only places with parcels and area.
        [Fact]
        public void IneligibleListTotalsEachPlaceAndTheCommune()
        {
            Run("Create Table QueryDSChuaDuDieuKienCapGiay (Dia_danhO Text(50), ThuTuDSCDDKCG Integer, TrangCDDKCG Integer, SH_BD Integer, Ma_Thua Integer, " +
                "HoTen Text(100), Dia_Chi Text(100), Dien_Tich Double, MDSuDung Text(20), NguonGoc Text(100))");
            Insert("QueryDSChuaDuDieuKienCapGiay", "Êp 1", 1, 1, 3, 10, "NguyÔn V¨n An", "Êp 1", 250.5, "ONT", "");
            Insert("QueryDSChuaDuDieuKienCapGiay", "Êp 1", 2, 1, 3, 11, "TrÇn ThÞ B×nh", "Êp 1", 120, "CLN", "");
            Insert("QueryDSChuaDuDieuKienCapGiay", "Êp 2", 1, 1, 4, 2, "Lª V¨n C\u00adêng", "Êp 2", 80, "LUC", "");
            Run("Create Table TrangCuoiDSCDDKCG (Dia_DanhO Text(50), Ma_Xa Text(10), SoChu Integer, SoThua Integer, DienTich Double)");
            Insert("TrangCuoiDSCDDKCG", "Êp 1", "X", 2, 2, 370.5);
            Insert("TrangCuoiDSCDDKCG", "Êp 2", "X", 1, 1, 80);
            Insert("TrangCuoiDSCDDKCG", "Êp 3", "X", 4, 0, 0);

            new Data.LandSummaryExporter().ChinhLyHoSoCapNhatCapBangXoaNhap(new ProgressBar(), "X· Mü An", "huyÖn T©n", "tØnh Long");

            string workbook = Output("DSChuaDuDkCapGiay.xls");
            string list = Sheet(workbook, "DSTheoDiaDanh");
            Assert.Contains("Tại Xã Mỹ An, huyện Tân, tỉnh Long", list);
            Assert.Contains("Lê Văn Cường", list);
            Assert.Matches("Cộng ấp 1</Data></Cell>.*?2 thửa</Data></Cell><Cell ss:StyleID='s3'><Data ss:Type='Number'>370.5<", list);
            Assert.Matches("Cộng ấp 2</Data></Cell>.*?1 thửa</Data></Cell><Cell ss:StyleID='s3'><Data ss:Type='Number'>80<", list);
            Assert.Matches("Tổng cộng</Data></Cell><Cell ss:StyleID='s3'><Data ss:Type='Number'>3</Data></Cell><Cell ss:StyleID='s3'><Data ss:Type='Number'>3</Data></Cell>" +
                "<Cell ss:StyleID='s3'><Data ss:Type='Number'>450.5<", Sheet(workbook, "TongHopToanxa"));
        }

        // frmDanhSachDuDieuKienCapGiay: households by hamlet, then the commune summary whose
        // totals leave out places without parcels or area.
        [Fact]
        public void EligibleListTotalsOnlyPlacesWithParcelsAndArea()
        {
            Run("Create Table QueryDSDuDieuKienCapGiay (Dia_danhO Text(50), ThuTuDSDDKCG Integer, TrangDDKCG Integer, SH_BD Integer, Ma_Thua Integer, Ma_DTSD Text(5), " +
                "HoTen Text(100), Dia_Chi Text(100), Dien_Tich Double, MDSuDung Text(20), NguonGoc Text(100))");
            Insert("QueryDSDuDieuKienCapGiay", "Ấp 1", 1, 1, 3, 10, "1", "Nguyễn Văn An", "Ấp 1", 250.5, "ONT", "Được giao");
            Insert("QueryDSDuDieuKienCapGiay", "Ấp 1", 2, 1, 3, 11, "1", "Trần Thị Bình", "Ấp 1", 120, "CLN", "Được giao");
            Insert("QueryDSDuDieuKienCapGiay", "Ấp 2", 1, 1, 4, 2, "1", "Lê Văn Cường", "Ấp 2", 80, "LUC", "Được giao");
            Run("Create Table TrangCuoiDSDDKCG (Dia_danhO Text(50), SoChu Integer, SoThua Integer, DienTich Double)");
            Insert("TrangCuoiDSDDKCG", "Ấp 1", 2, 2, 370.5);
            Insert("TrangCuoiDSDDKCG", "Ấp 2", 1, 1, 80);
            Insert("TrangCuoiDSDDKCG", "Ấp 3", 4, 0, 0);

            new ExportExcel().DSDuDkCapGiay(new ProgressBar(), "Xã Mỹ An", "huyện Tân", "tỉnh Long", "xã Mỹ An, huyện Tân, tỉnh Long");

            string workbook = Output("DSDuDieuKienCG.xls");
            string households = Sheet(workbook, "DSTheoDiaDanh");
            Assert.Contains("Nguyễn Văn An", households);
            Assert.Contains("Lê Văn Cường", households);
            string summary = Sheet(workbook, "TongHopToanxa");
            Assert.Contains("Tổng số chủ: 3<", summary);
            Assert.Contains("Tổng số thửa 3<", summary);
            Assert.Contains("Tổng diện tích: 450.5 m", summary);
        }

        // GridView2Excel, as frmExportExcelMellaza calls it: a grid of parcels written as a
        // workbook that opens, a note with "&" and "<" kept as its text.
        [Fact]
        public void GridWorkbookKeepsANoteWithAmpersand()
        {
            DataGridView grid = new DataGridView();
            grid.Columns.Add("Ma_Thua", "Thửa");
            grid.Columns.Add("GhiChu", "Ghi chú");
            grid.Rows.Add(10, "Ao & vuon <2 thua>");

            new GridView2Excel().ToExcel(grid, GlobalDefining.strMaXa + "ExcelMellaza.xls", "ThongTin", "DANH SÁCH CHỦ SỬ DỤNG, THỬA ĐẤT ");

            string workbook = Output("ExcelMellaza.xls");
            new System.Xml.XmlDocument().LoadXml(workbook);
            Assert.Contains(">Ao &amp; vuon &lt;2 thua&gt;<", workbook);
        }

        // The A3 land index book: a summary page that is not split and is not a volume's last page
        // gets its page-total label, so the total and the use columns stay under their headings.
        [Fact]
        public void LandIndexBookA3LabelsThePageTotalOfAPageNotSplit()
        {
            File.Copy(Path.Combine(TestDatabase.BuildFolder, "Database", "mellaza.mdb"), database, true);
            Insert("TrangSoMucKe (QuyenSoMucKe, ToBanDo, Trang)", 1, "3", 1);
            Run("Create Table QueryTrangTongHopMucKe (QuyenSo Integer, TrangTongHop Integer, DoiTuongSuDung Text(10), Ten_DTSD Text(50))");
            Insert("QueryTrangTongHopMucKe", 1, 1, "GDC", "Hé gia ®×nh, c¸ nh©n");
            string uses = string.Join(", ", Enumerable.Range(1, 25).Select(n => "c" + n));
            Insert("TongHopMucKe (QuyenSo, TrangTongHop, DoiTuongSuDung, TrangSo, ToBanDo, TachTrang, " + uses + ")",
                new object[] { 1, 1, "GDC", 1, 3, 0, 250.5, 120 }.Concat(Enumerable.Repeat((object)0, 23)).ToArray());

            new Data.LandSummaryExporter().ExportWorkbook(new ProgressBar(), false, false, false, "80", false, false);

            string book = File.ReadAllText(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\SoMucKeA3.xls");
            Assert.Matches("Céng trang</Data></Cell>\\s*<Cell ss:StyleID='s64'><Data ss:Type='Number'>370.5</Data></Cell>\\s*" +
                "<Cell ss:StyleID='s64'><Data ss:Type='Number'>250.5</Data></Cell>", book);
        }

        // frmDanhSachDuDieuKienCapGiay: a list of organisations only is written on their sheet.
        [Fact]
        public void EligibleListOfOrganisationsOnlyWritesTheirSheet()
        {
            Run("Create Table QueryDSDuDieuKienCapGiay (Dia_danhO Text(50), ThuTuDSDDKCG Integer, TrangDDKCG Integer, SH_BD Integer, Ma_Thua Integer, Ma_DTSD Text(5), " +
                "HoTen Text(100), Dia_Chi Text(100), Dien_Tich Double, MDSuDung Text(20), NguonGoc Text(100))");
            Insert("QueryDSDuDieuKienCapGiay", "Ấp 1", 1, 1, 6, 1, "2", "UBND xã Mỹ An", "Ấp 1", 1000, "TSC", "Được giao");
            Run("Create Table TrangCuoiDSDDKCG (Dia_danhO Text(50), SoChu Integer, SoThua Integer, DienTich Double)");
            Insert("TrangCuoiDSDDKCG", "Ấp 1", 1, 1, 1000);

            new ExportExcel().DSDuDkCapGiay(new ProgressBar(), "Xã Mỹ An", "huyện Tân", "tỉnh Long", "xã Mỹ An, huyện Tân, tỉnh Long");

            Assert.Contains("UBND xã Mỹ An", Sheet(Output("DSDuDieuKienCG.xls"), "ToChuc"));
        }
    }
}
