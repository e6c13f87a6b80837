/*
 * Tests of the check and update screens, run against a database seeded row by row through Owner
 * and Parcel. Those rows default to commune 12345 and owner 1, and a few are put in commune 99999
 * to show that a screen leaves them out. Most screens are built with new and never shown, and are
 * read through their grid dgvThuaDat, whose bound DataTable gives the listed rows in order.
 * Updates are made by changing that table or the screen's inputs, pressing btnUpdate with
 * Ui.Click, and then querying the database. The ethnicity test instead goes through FrmMain and
 * its commune picker with commune 00001, using CatalogScreen.Start.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using LIS.Components;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// The check and update screens of menus "Kiểm tra thông tin" and "Sổ sách": each lists
    /// exactly the owners or parcels of the chosen commune that break its rule, and each update
    /// changes the rows it names.
    /// </summary>
    public class CheckScreensTests
    {
        /// <summary>
        /// Adds one owner row. The year and ID number are passed as text, so malformed values such
        /// as "19x5" can be stored.
        /// </summary>
        private static void Owner(string maCSD, string ho, string ten, string namSinh, string cmnd, string maXa = "12345")
        {
            TestDatabase.Exec("Insert into ChuSD (Ma_Xa, Ma_CSD, Ho_CSD, Ten_CSD, Nam_Sinh, SO_CMND) values (?, ?, ?, ?, ?, ?)", maXa, maCSD, ho, ten, namSinh, cmnd);
        }

        /// <summary>
        /// Adds one parcel. to goes to SH_BD and thua to Ma_Thua, and the owner defaults to 1.
        /// </summary>
        private static void Parcel(int id, int to, int thua, double dienTich, string mdsd, string maCSD = "1", string maXa = "12345")
        {
            TestDatabase.Exec("Insert into ThuaDat (ThuaDatID, Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD) values (?, ?, ?, ?, ?, ?, ?)", id, maXa, maCSD, to, thua, dienTich, mdsd);
        }

        /// <summary>
        /// Values come from the grid's bound DataTable and not from its cells, so they keep the
        /// table's row order. DBNull values come back as empty strings.
        /// </summary>
        private static string[] Column(Form form, string column)
        {
            DataGridView grid = Ui.Find<DataGridView>(form, "dgvThuaDat");
            return ((DataTable)grid.DataSource).Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        [Fact]
        public void NameAndBirthYearCheckListsOnlyOwnersThatBreakIt()
        {
            // Owner 1 is well formed, 2 has a double space and a non-numeric year, 3 has no given
            // name, and 4 belongs to commune 99999.
            TestDatabase.Create();
            Owner("1", "Nguyễn Văn", "An", "1960", "1");
            Owner("2", "Trần  Thị", "Bình", "19x5", "2");
            Owner("3", "Lê", "", "1970", "3");
            Owner("4", "Lê", "Cúc", "1970", "4", maXa: "99999");
            using (var form = new frmKiemTraThongTinChu())
            {
                // The default check lists owners 3 and 2 in that order and leaves out the other
                // commune's owner.
                Assert.Equal(new[] { "3", "2" }, Column(form, "Ma_CSD"));
                Ui.Find<RadioButton>(form, "optNamSinh").Checked = true;
                // Choosing the birth-year check lists only the owner whose year is not a number.
                Assert.Equal(new[] { "2" }, Column(form, "Ma_CSD"));
                // The corrected year is saved and the owner leaves the list.
                ((DataTable)Ui.Find<DataGridView>(form, "dgvThuaDat").DataSource).Rows[0]["Nam_Sinh"] = "1965";
                Ui.Click(form, "btnUpdate");
                Assert.Empty(Column(form, "Ma_CSD"));
            }
            Assert.Equal("1965", TestDatabase.Query("Select Nam_Sinh from ChuSD Where Ma_CSD = ?", "2").Rows[0][0].ToString());
        }

        [Fact]
        public void DuplicateIdCheckListsOwnersSharingANumberInTheCommune()
        {
            TestDatabase.Create();
            // Owners 1 and 2 share a number in commune 12345. Owner 3's number is shared only with
            // an owner in 99999, so owner 3 is not listed.
            Owner("1", "A", "An", "1960", "111111111");
            Owner("2", "B", "Bình", "1961", "111111111");
            Owner("3", "C", "Cúc", "1962", "222222222");
            Owner("4", "D", "Dung", "1963", "222222222", maXa: "99999");
            using (var form = new frmKTTrungCMND())
            {
                // The listed codes are sorted first, so the screen's own order does not matter to
                // the test.
                Assert.Equal(new[] { "1", "2" }, Column(form, "Ma_CSD").OrderBy(s => s).ToArray());
            }
        }

        /// <summary>
        /// Opened from FrmMain's menu with the commune picked: the grid shows the group's name,
        /// and a group picked in its list is saved as the group's code once the row is left.
        /// </summary>
        [Fact]
        public void EthnicityScreenListsOwnersWithoutOneAndSavesThePick()
        {
            TestDatabase.Create("");
            CatalogScreen.SeedCommune();
            // Three ethnic groups with codes 1 to 3. Only owner 1 is given one, code 1.
            TestDatabase.Exec("Insert into DanToc (MSDanToc, TenDanToc) values (1, 'Kinh'), (2, 'Tày'), (3, 'Hoa')");
            Owner("1", "A", "An", "1960", "1", maXa: "00001");
            Owner("2", "B", "Bình", "1961", "2", maXa: "00001");
            Owner("3", "C", "Cúc", "1962", "3", maXa: "00001");
            TestDatabase.Exec("Update ChuSD set MSDanToc1 = 1 Where Ma_CSD = '1'");
            using (FrmMain main = CatalogScreen.Start())
            {
                CatalogScreen.Control<ToolStripMenuItem>(main, "MenuItemThongTinDanToc").PerformClick();
                Form form = main.MdiChildren.OfType<frmThongTinDanToc>().Single();
                DataGridView grid = Ui.Find<DataGridView>(form, "dgvThuaDat");
                // Row 0 is owner 1. The cell stores code 1 but is expected to display the group's
                // name.
                Assert.Equal("Kinh", grid.Rows[0].Cells["MSDanToc1"].FormattedValue);
                Ui.Find<RadioButton>(form, "optChuaCoDanToc").Checked = true;
                Assert.Equal(new[] { "2", "3" }, Column(form, "Ma_CSD"));
                // The edit is made through the cell's combo box. Moving the current cell to row 1
                // ends the edit and commits Tày to row 0, which is owner 2.
                grid.CurrentCell = grid.Rows[0].Cells["MSDanToc1"];
                grid.BeginEdit(true);
                ComboBox list = (ComboBox)grid.EditingControl;
                list.SelectedIndex = list.FindStringExact("Tày");
                grid.CurrentCell = grid.Rows[1].Cells["MSDanToc1"];
                Ui.Click(form, "btnUpdate");
                Assert.Equal(new[] { "3" }, Column(form, "Ma_CSD"));
            }
            // Tày has code 2, so the stored value is the code and not the name.
            Assert.Equal("2", TestDatabase.Query("Select MSDanToc1 from ChuSD Where Ma_CSD = ?", "2").Rows[0][0].ToString());
        }

        [Fact]
        public void ParcelChecksListAddressUseAndAreaFaults()
        {
            TestDatabase.Create();
            // One hamlet of commune 12345 and one land-use code, ONT, in the catalog.
            TestDatabase.Exec("Insert into Dia_Danh (DD_ID, Ma_Xa, TEN_DD) values (?, ?, ?)", 1, "12345", "Ấp Một");
            TestDatabase.Exec("Insert into LoaiDat (Ma_LD, MDSuDung, MDSuDungGCN) values (?, ?, ?)", 1, "ONT", "Đất ở tại nông thôn");
            Parcel(1, 1, 1, 100, "ONT");
            // Parcel 2 has area 0 and a use code that is not in LoaiDat.
            Parcel(2, 1, 2, 0, "XYZ");
            Parcel(3, 1, 3, 50, "ONT");
            // Parcel 1's address matches the hamlet name exactly, and parcel 2's is spelled
            // without accents. Only parcel 2's must be found wrong.
            TestDatabase.Exec("Update ThuaDat set Dia_Danh = 'Ấp Một' Where ThuaDatID = 1");
            TestDatabase.Exec("Update ThuaDat set Dia_Danh = 'Ap Mot' Where ThuaDatID = 2");
            // Parcel 3's residential area of 80 is larger than its total area of 50, which only
            // the area check lists.
            TestDatabase.Exec("Update ThuaDat set DienTichTho = 80 Where ThuaDatID = 3");
            using (var form = new frmSaiDiaChiDat())
            {
                Assert.Equal(new[] { "2" }, Column(form, "ThuaDatID"));
            }
            using (var form = new frmSaiMucDichSuDung())
            {
                Assert.Equal(new[] { "2" }, Column(form, "ThuaDatID"));
            }
            using (var form = new frmSaiDienTichHoacMucDich())
            {
                Assert.Equal(new[] { "2", "3" }, Column(form, "ThuaDatID"));
            }
        }

        [Fact]
        public void DetailedUseIsFilledFromTheCatalogAndSaved()
        {
            TestDatabase.Create();
            TestDatabase.Exec("Insert into LoaiDat (Ma_LD, MDSuDung, MDSuDungGCN) values (?, ?, ?)", 1, "ONT", "Đất ở tại nông thôn");
            Parcel(1, 1, 1, 100, "ONT");
            using (var form = new frmCapNhatMucDichChiTiet())
            {
                // The catalog's certificate wording for ONT is copied into each parcel's detailed
                // use and then saved.
                Ui.Click(form, "btnLayTheoDanhMuc");
                Ui.Click(form, "btnUpdate");
            }
            Assert.Equal("Đất ở tại nông thôn", TestDatabase.Query("Select MDSDChiTiet from ThuaDat").Rows[0][0].ToString());
        }

        [Fact]
        public void IssuingAgencyIsSetForTheSerialRangeOnly()
        {
            TestDatabase.Create();
            Parcel(1, 1, 1, 100, "ONT");
            Parcel(2, 1, 2, 100, "ONT");
            TestDatabase.Exec("Update ThuaDat set SoPhatHanhGCN = 'BA100001' Where ThuaDatID = 1");
            TestDatabase.Exec("Update ThuaDat set SoPhatHanhGCN = 'BA200001' Where ThuaDatID = 2");
            using (var form = new frmCapNhatDonViCapGiay())
            {
                // The range BA100000 to BA199999 covers parcel 1's serial BA100001 but not parcel
                // 2's BA200001.
                Ui.Find<TextBox>(form, "txtTuSo").Text = "BA100000";
                Ui.Find<TextBox>(form, "txtDenSo").Text = "BA199999";
                // Index 2 of the agency list is expected to store DonViCap 2 and NoiCapGCN "CS".
                Ui.Find<ComboBox>(form, "cboDonViCap").SelectedIndex = 2;
                Ui.Click(form, "btnUpdate");
            }
            DataTable rows = TestDatabase.Query("Select NoiCapGCN, DonViCap from ThuaDat order by ThuaDatID");
            Assert.Equal("CS", rows.Rows[0]["NoiCapGCN"].ToString());
            Assert.Equal("2", rows.Rows[0]["DonViCap"].ToString());
            // Parcel 2, outside the range, keeps an empty issuing place.
            Assert.Equal("", rows.Rows[1]["NoiCapGCN"].ToString());
        }

        [Fact]
        public void BarcodeAndRegisterNumberAreMadeOneFromTheOther()
        {
            TestDatabase.Create();
            Parcel(1, 1, 1, 100, "ONT");
            Parcel(2, 1, 2, 100, "ONT");
            TestDatabase.Exec("Update ThuaDat set SoGCN = '123', NgayCapGCN = '15/04/2018' Where ThuaDatID = 1");
            TestDatabase.Exec("Update ThuaDat set MaVach = '1234518000456' Where ThuaDatID = 2");
            using (var form = new frmCapNhatMaVachSoVaoSo())
            {
                // The first update, with the default option, builds parcel 1's barcode from
                // commune 12345, the year 18 taken from 15/04/2018 and number 123 padded to
                // 000123, giving 1234518000123.
                Ui.Click(form, "btnUpdate");
                Ui.Find<RadioButton>(form, "optSoVaoSoTuMaVach").Checked = true;
                // The second update works the other way: the last six digits of parcel 2's
                // barcode, 000456, become register number 456.
                Ui.Click(form, "btnUpdate");
            }
            DataTable rows = TestDatabase.Query("Select SoGCN, MaVach from ThuaDat order by ThuaDatID");
            Assert.Equal("1234518000123", rows.Rows[0]["MaVach"].ToString());
            Assert.Equal("456", rows.Rows[1]["SoGCN"].ToString());
            // A number that is not one gives no barcode.
            Assert.Equal("", frmCapNhatMaVachSoVaoSo.MaVachTuSoVaoSo("12345", "12a", "15/04/2018"));
        }

        [Fact]
        public void SurveyDocumentsAreAddedForTheChosenCommune()
        {
            TestDatabase.Create();
            TestDatabase.Exec("Insert into TaiLieuDoDac (MSTaiLieuDoDac, TaiLieuDoDac) values (?, ?)", 1, "Bản đồ địa chính");
            using (var form = new frmChiTietTaiLieuDoDac())
            {
                DataTable table = (DataTable)Ui.Find<DataGridView>(form, "dgvThuaDat").DataSource;
                DataRow row = table.NewRow();
                row["MSTaiLieuDoDac"] = 1;
                row["SoBanVe"] = "12";
                // The new row carries only the document type and sheet number. The screen is
                // expected to fill MSXa with the commune, 12345.
                table.Rows.Add(row);
                Ui.Click(form, "btnUpdate");
            }
            DataTable rows = TestDatabase.Query("Select MSXa, SoBanVe from ChiTietTaiLieuDoDac");
            Assert.Equal("12345", rows.Rows[0]["MSXa"].ToString());
            Assert.Equal("12", rows.Rows[0]["SoBanVe"].ToString());
        }

        [Fact]
        public void SheetSummaryAndPrintedListCountTheCommuneParcels()
        {
            TestDatabase.Create();
            Owner("1", "A", "An", "1960", "1");
            Parcel(1, 1, 1, 100, "ONT");
            // Parcels 1 and 2 lie on sheet 1 with 150 in total, and parcel 3 lies alone on sheet 2
            // with 25. Parcel 4 is on sheet 2 but in commune 99999, so it is not counted.
            Parcel(2, 1, 2, 50, "ONT");
            Parcel(3, 2, 1, 25, "ONT");
            Parcel(4, 2, 2, 25, "ONT", maXa: "99999");
            // Only parcel 2 has a printed serial, so only it is in the printed-certificate list.
            TestDatabase.Exec("Update ThuaDat set SoPhatHanhGCN = 'BA100001' Where ThuaDatID = 2");
            using (var form = new frmThongTinTongHopToThua())
            {
                Assert.Equal(new[] { "2", "1" }, Column(form, "SoThua"));
                Assert.Equal(new[] { "150", "25" }, Column(form, "TongDienTich"));
            }
            using (var form = new frmDanhSachThuaDaInGCN())
            {
                Assert.Equal(new[] { "2" }, Column(form, "Ma_Thua"));
            }
        }

        [Fact]
        public void CouncilReviewListSavesTheFindingOfTheRound()
        {
            TestDatabase.Create();
            Owner("1", "A", "An", "1960", "1");
            Parcel(1, 1, 1, 100, "ONT");
            Parcel(2, 1, 2, 100, "ONT");
            // Both parcels start in review round 1 as not eligible, and then parcel 2 moves to
            // round 2.
            TestDatabase.Exec("Update ThuaDat set DotXetDuyet = 1, DuDieuKienCapGiay = 0");
            TestDatabase.Exec("Update ThuaDat set DotXetDuyet = 2 Where ThuaDatID = 2");
            using (var form = new frmDSXetDuyet())
            {
                // Index 0 is expected to be round 1, which holds only parcel 1.
                Ui.Find<ComboBox>(form, "cboDotXetDuyet").SelectedIndex = 0;
                DataTable table = (DataTable)Ui.Find<DataGridView>(form, "dgvThuaDat").DataSource;
                Assert.Equal(1, table.Rows.Count);
                table.Rows[0]["DuDieuKienCapGiay"] = true;
                Ui.Click(form, "btnUpdate");
            }
            // Jet stores a true Yes/No value as -1, so abs turns the stored values into 1 and 0
            // for the comparison.
            Assert.Equal(new[] { "1", "0" }, TestDatabase.Query("Select abs(DuDieuKienCapGiay) from ThuaDat order by ThuaDatID").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
        }
    }
}
