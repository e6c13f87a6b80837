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
    // The book and statistics screens of the "Sổ sách" menu, each run through its own button over
    // a fresh database holding one commune's owners and parcels; the test reads the workbook the
    // job writes (Excel XML text). They need the Jet (OleDb) stand-in.
    [Collection("GlobalDefining")]
    public class BookTests : IDisposable
    {
        private readonly string database;

        public BookTests()
        {
            database = TestDatabase.Create("B" + Guid.NewGuid().ToString("N").Substring(0, 8));
            clXu_ly_bang.Ket_noi = null;   // the export tables open their shared connection on sConn
            GlobalDefining.strMaTinh = "80";
            GlobalDefining.TenXa = "Xã Mỹ An";
            GlobalDefining.TenHuyen = "Huyện Tân Thạnh";
            GlobalDefining.TenTinh = "Tỉnh Long An";
            TestDatabase.Exec("Insert into DTSD (Ma_DTSD, TEN_DTSD, VietTat) Values ('1', 'Hộ gia đình, cá nhân', 'GDC')");
            TestDatabase.Exec("Insert into DTSD (Ma_DTSD, TEN_DTSD, VietTat) Values ('2', 'UBND cấp xã', 'UBS')");
            Owner("C1", "1", "NguyÔn V¨n", "An", true, "Êp 1");
            Owner("C2", "1", "TrÇn ThÞ", "B×nh", false, "Êp 2");
            Owner("C3", "2", "UBND", "x· Mü An", true, "Êp 1");
            TestDatabase.Exec("Update ChuSD Set TENTC = 'UBND x· Mü An' Where Ma_CSD = 'C3'");
            Parcel("C1", 3, 10, 250.5, "ONT", "1");
            Parcel("C1", 3, 11, 120, "CLN", "2");
            Parcel("C2", 3, 12, 300, "LUC", "3");
            Parcel("C3", 4, 1, 1000, "TSC", "4");
        }

        public void Dispose()
        {
            if (clXu_ly_bang.Ket_noi != null) clXu_ly_bang.Ket_noi.Dispose();
            clXu_ly_bang.Ket_noi = null;
            File.Delete(database);
            string folder = Path.Combine(Application.StartupPath, GlobalDefining.strMaXa);
            if (Directory.Exists(folder)) Directory.Delete(folder, true);
            foreach (string file in Directory.GetFiles(Application.StartupPath, GlobalDefining.strMaXa + "*"))
                File.Delete(file);   // written beside it where "\\" is not a folder separator
        }

        private static void Owner(string maCSD, string maDTSD, string ho, string ten, bool nam, string diaDanh)
        {
            TestDatabase.Exec("Insert into ChuSD (Ma_Xa, Ma_CSD, Ma_DTSD, HO_CSD, TEN_CSD, GIOI_TINH, DN, CHUHO, VoChong, DongChuSuDung, GioiTinhDongSuDung, Dia_DanhO, DIA_CHI) " +
                "Values (?, ?, ?, ?, ?, ?, -1, 0, 0, 0, 0, ?, ?)", GlobalDefining.strMaXa, maCSD, maDTSD, ho, ten, nam ? -1 : 0, diaDanh, diaDanh);
        }

        private static void Parcel(string maCSD, int to, int thua, double dienTich, string mdsd, string soGCN)
        {
            TestDatabase.Exec("Insert into ThuaDat (Ma_Xa, SH_BD, Ma_Thua, Ma_CSD, Dien_Tich, DienTichPhapLy, Ma_MDSD, MucDichChinh, DuDieuKienCapGiay, SoGCN, SoPhatHanhGCN, NgayCapGCN, Dia_Danh, NguonGocTat, LoaiDon) " +
                "Values (?, ?, ?, ?, ?, ?, ?, ?, -1, ?, ?, '01/02/2020', 'Êp 1', 'CN', 0)",
                GlobalDefining.strMaXa, to, thua, maCSD, dienTich, dienTich, mdsd, mdsd, soGCN, "CS0000" + soGCN);
        }

        // The workbook the job wrote: StartupPath\<MaXa>\<MaXa><name>.xls.
        private static string Output(string name)
        {
            return File.ReadAllText(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + name);
        }

        private static T Run<T>(string button) where T : Form, new()
        {
            T form = new T();
            Ui.Click(form, button);
            return form;
        }

        // frmSoMucKe: one page for each map sheet, the parcels of the sheet with their owner,
        // owner type and area; the official book is written, not the temporary one.
        [Fact]
        public void InventoryBookListsEachSheetOnItsOwnPage()
        {
            Run<frmSoMucKe>("btnTaoSoMucKe");

            string book = Output("SoMucKe.xls");
            Assert.Matches("Trang số: 1.*?Nguyễn Văn An.*?GDC.*?250.5.*?120.*?Trần Thị Bình.*?300.*?Trang số: 2.*?UBND xã Mỹ An.*?UBS.*?1000", Regex.Replace(book, "\\s+", " "));
            Assert.Equal(2, TestDatabase.Query("Select Distinct TrangMucKe From SoMucKe").Rows.Count);
            Assert.False(File.Exists(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "SoMucKeTam.xls"));
        }

        // frmSoMucKeTam: the same book, under the temporary book's name.
        [Fact]
        public void TemporaryInventoryBookIsWrittenUnderItsOwnName()
        {
            Run<frmSoMucKeTam>("btnTaoSoMucKe");

            Assert.Contains("Trần Thị Bình", Output("SoMucKeTam.xls"));
        }

        // frmSoGiayChungNhan: the issued certificates get register pages in number order and
        // the register lists them: households on the volume's sheet, organisations apart. Two
        // pages (15 certificates to a page): 1-15, entered last, on page 1; 101-103 on page 2.
        [Fact]
        public void CertificateRegisterListsTheIssuedCertificates()
        {
            TestDatabase.Exec("Update ThuaDat Set SoGCN = SoGCN + 100");
            for (int n = 1; n <= 15; n++) Parcel("C2", 5, n, 10, "LUC", n.ToString());
            Run<frmSoGiayChungNhan>("btnTaoSoGCN");

            string book = Regex.Replace(Output("SoGCN.xls"), "\\s+", " ");
            Assert.Matches("Trần Thị Bình.*?Nguyễn Văn An.*?Trần Thị Bình", book);
            Assert.Contains("UBND xã Mỹ An", book);
            Assert.Equal(2, TestDatabase.Query("Select Distinct TrangSoGCN From ThuaDat Where TrangSoGCN > 0").Rows.Count);
        }

        // frmCacBieuVaPhuLucKhac: appendix 16 lists each map sheet with its parcels, users and
        // area (sheet 3: 3 parcels, 2 users, 670.5 m2; sheet 4: 1 parcel, 1000 m2).
        [Fact]
        public void StatisticsWriteTheMapSheetTotals()
        {
            frmCacBieuVaPhuLucKhac form = new frmCacBieuVaPhuLucKhac();
            Ui.Find<CheckBox>(form, "chkBieu1213A16").Checked = false;
            Ui.Find<CheckBox>(form, "chkPhuLuc16").Checked = true;
            Ui.Click(form, "btnTaoBieu");

            string book = Regex.Replace(Output("PhuLuc16.xls"), "\\s+", " ");
            Assert.Matches(">3</Data></Cell> <Cell [^>]*><Data ss:Type='Number'>3</Data></Cell> <Cell [^>]*><Data ss:Type='Number'>2</Data>.*?>670.5<", book);
            Assert.Matches(">4</Data></Cell> <Cell [^>]*><Data ss:Type='Number'>1</Data></Cell> <Cell [^>]*><Data ss:Type='Number'>1</Data>.*?>1000<", book);
        }

        // frmCacBieuVaPhuLucKhac: appendix 07 puts each land-use code's area under its own
        // caption; DKV is the 39th code column, after the five columns of the sheet.
        [Fact]
        public void Appendix07PutsTheDkvAreaUnderItsCaption()
        {
            Parcel("C1", 3, 13, 55.5, "DKV", "5");
            frmCacBieuVaPhuLucKhac form = new frmCacBieuVaPhuLucKhac();
            Ui.Find<CheckBox>(form, "chkBieu1213A16").Checked = false;
            Ui.Find<CheckBox>(form, "chkPhuLuc07").Checked = true;
            Ui.Click(form, "btnTaoBieu");

            string sheet3 = Regex.Match(Output("PhuLuc07.xls"), "<Cell ss:StyleID='s92'><Data ss:Type='Number'>1<.*?</Row>", RegexOptions.Singleline).Value;
            MatchCollection cells = Regex.Matches(sheet3, "<Cell [^>]*><Data ss:Type='Number'>([^<]*)</Data>");
            Assert.Equal("3", cells[1].Groups[1].Value);
            Assert.Equal("55.5", cells[5 + 38].Groups[1].Value);
        }

        // frmCacBieuVaPhuLucKhac: appendix 07 whose file is still open elsewhere is not written,
        // and the user is told why.
        [Fact]
        public void Appendix07ThatCannotBeWrittenSaysWhy()
        {
            Directory.CreateDirectory(Application.StartupPath + "\\" + GlobalDefining.strMaXa);
            frmCacBieuVaPhuLucKhac form = new frmCacBieuVaPhuLucKhac();
            Ui.Find<CheckBox>(form, "chkBieu1213A16").Checked = false;
            Ui.Find<CheckBox>(form, "chkPhuLuc07").Checked = true;
            Ui.Messages.Clear();
            using (File.Open(Application.StartupPath + "\\" + GlobalDefining.strMaXa + "\\" + GlobalDefining.strMaXa + "PhuLuc07.xls", FileMode.Create, FileAccess.ReadWrite, FileShare.None))
                Ui.Click(form, "btnTaoBieu");

            Assert.Contains(Ui.Messages, m => m.Contains("PhuLuc07.xls"));
        }

        // frmSoMucKe: a note too long for one line goes on in the row below, also where the
        // parcel has no co-owner row and no continuation row.
        [Fact]
        public void InventoryBookKeepsTheRestOfALongNote()
        {
            string note = string.Join(" ", Enumerable.Repeat("ghi chu dai", 10)) + " het";
            TestDatabase.Exec("Update ThuaDat Set GhiChu = ? Where Ma_Thua = 10", note);
            Run<frmSoMucKe>("btnTaoSoMucKe");

            string book = Output("SoMucKe.xls");
            Assert.Single(Regex.Matches(book, "dai het</Data>"));
        }

        // frmThongTinChungMucKeDiaChinh: one book page per registered land user, by hamlet; the
        // index lists them with their parcels and area, and the commune's totals.
        [Fact]
        public void CadastralBookGeneralDataGivesEachUserAPage()
        {
            Run<frmThongTinChungMucKeDiaChinh>("btnTaoThongTinChung");

            Assert.Equal("1,1,3,2", string.Join(",", new[] { 10, 11, 12, 1 }.Select(t => TestDatabase.Query("Select SoTrang From ThuaDat Where Ma_Thua = ?", t).Rows[0][0].ToString())));
            string index = Regex.Replace(Output("MucLucSoDiaChinh.xls"), "<[^>]*>", "|");
            Assert.Matches("Nguyễn Văn An\\|+ấp 1\\|+2\\|+370.5\\|+1\\|", index);
            Assert.Matches("Cộng: 3 người sử dụng đất\\|+4\\|+1670.5\\|", index);
        }

        // A user who comes later gets the page after the last; the pages given stay, unless
        // the pages are numbered again.
        [Fact]
        public void CadastralBookPagesStayUnlessNumberedAgain()
        {
            Run<frmThongTinChungMucKeDiaChinh>("btnTaoThongTinChung");
            Owner("C0", "1", "Lª V¨n", "C\u00adêng", true, "Êp 1");
            Parcel("C0", 5, 7, 80, "LUC", "5");

            Run<frmThongTinChungMucKeDiaChinh>("btnTaoThongTinChung");
            Assert.Equal("4", TestDatabase.Query("Select SoTrang From ThuaDat Where Ma_CSD = 'C0'").Rows[0][0].ToString());

            frmThongTinChungMucKeDiaChinh form = new frmThongTinChungMucKeDiaChinh();
            Ui.Find<CheckBox>(form, "chkDanhLaiSoTrang").Checked = true;
            Ui.Click(form, "btnTaoThongTinChung");
            Assert.Equal("1", TestDatabase.Query("Select SoTrang From ThuaDat Where Ma_CSD = 'C0'").Rows[0][0].ToString());
        }

        // frmSoDiaChinh: each user's page: the user, the parcels and their total.
        [Fact]
        public void CadastralBookWritesEachUsersPageWithItsTotal()
        {
            Run<frmThongTinChungMucKeDiaChinh>("btnTaoThongTinChung");
            Run<frmSoDiaChinh>("btnTaoSoDiaChinh");

            string book = Regex.Replace(Output("SoDiaChinh.xls"), "<[^>]*>", "|");
            Assert.Matches("(?s)Trang số: 1.*?Ông: Nguyễn Văn An.*?\\|10\\|+3\\|+250.5\\|.*?\\|11\\|+3\\|+120\\|.*?Cộng\\|+2 thửa\\|+370.5\\|.*?Trang số: 2.*?UBND xã Mỹ An.*?Trang số: 3.*?Bà: Trần Thị Bình", book);
        }

        // frmSoDiaChinhTheoThonAp: the same pages, one worksheet per hamlet.
        [Fact]
        public void CadastralBookByHamletPutsEachHamletOnItsSheet()
        {
            Run<frmThongTinChungMucKeDiaChinh>("btnTaoThongTinChung");
            Run<frmSoDiaChinhTheoThonAp>("btnTaoSoDiaChinh");

            string book = Output("SoDiaChinhThonAp.xls");
            Assert.Matches("(?s)<Worksheet ss:Name='ấp 1'>(?:(?!</Worksheet>).)*Nguyễn Văn An(?:(?!</Worksheet>).)*UBND xã Mỹ An(?:(?!</Worksheet>).)*</Worksheet>", book);
            Assert.Matches("(?s)<Worksheet ss:Name='ấp 2'>(?:(?!</Worksheet>).)*Trần Thị Bình", book);
        }
    }
}
