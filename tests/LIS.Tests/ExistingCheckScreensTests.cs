/*
 * Each fact builds a fresh database with TestDatabase.Create, then inserts catalogs, owners
 * (ChuSD) and parcels (ThuaDat) through the static helpers, then opens one check or update form
 * and drives it through Ui.Find and Ui.Click. Results are read back two ways: Grid and Column read
 * the DataTable behind the form's dgvThuaDat, and Values reads the database directly. Data must be
 * inserted before a form is constructed, because several tests assert the list right after
 * construction and so expect each screen to load its rows when it is created.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// The check and update screens of menus "Kiểm tra thông tin" and "Sổ sách" that the program
    /// already had, opened as FrmMain opens them: each lists exactly the owners or parcels of data
    /// made here that break its rule, and each update changes the rows it names.
    /// </summary>
    public class ExistingCheckScreensTests
    {
        /// <summary>A registered owner (DN set) of the commune, given name and family name.</summary>
        private static void Owner(string maCSD, string ho, string ten, string maXa = "12345")
        {
            // Only the commune, code, names and DN are written; every other owner column keeps the
            // table's default, and tests set ID numbers, birth years or addresses afterwards with
            // Update statements. The default maXa matches the commune that Commune inserts.
            TestDatabase.Exec("Insert into ChuSD (Ma_Xa, Ma_CSD, Ho_CSD, Ten_CSD, DN) values (?, ?, ?, ?, ?)", maXa, maCSD, ho, ten, true);
        }

        /// <summary>The commune picked (12345) in the catalogs, as the commune picker finds it.</summary>
        private static void Commune()
        {
            // Province 01, district 001 and commune 12345 are chained: each row carries its
            // parent's code, so the picker can reach the commune from the province.
            TestDatabase.Exec("Insert into Tinh (Ma_Tinh, TEN_TINH) values (?, ?)", "01", "Hà Nội");
            TestDatabase.Exec("Insert into Huyen (Ma_Tinh, Ma_Huyen, Ten_Huyen) values (?, ?, ?)", "01", "001", "Ba Đình");
            TestDatabase.Exec("Insert into Xa (Ma_Huyen, Ma_Xa, Ten_Xa, CapHanhChinhID) values (?, ?, ?, ?)", "001", "12345", "Phúc Xá", 1);
        }

        /// <summary>
        /// ThuaDatID is given explicitly so that tests can order results by it and address single
        /// rows; every parcel gets an area of 100.
        /// </summary>
        private static void Parcel(int id, string maCSD, int to, int thua, string mdsd = "ONT", string maXa = "12345")
        {
            TestDatabase.Exec("Insert into ThuaDat (ThuaDatID, Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD) values (?, ?, ?, ?, ?, ?, ?)", id, maXa, maCSD, to, thua, 100, mdsd);
        }

        private static DataTable Grid(Form form)
        {
            // The cast throws InvalidCastException if the screen binds anything other than a
            // DataTable, and it yields null if nothing is bound yet.
            return (DataTable)Ui.Find<DataGridView>(form, "dgvThuaDat").DataSource;
        }

        private static string[] Column(Form form, string column)
        {
            // Values come back in the DataTable's row order; a DBNull cell turns into "" through
            // ToString.
            return Grid(form).Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();
        }

        private static string[] Values(string sql, params object[] values)
        {
            // Only the first column is read, and nulls read as "", so expected arrays such as "",
            // "", "BA000007" also cover parcels that have no value.
            return TestDatabase.Query(sql, values).Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray();
        }

        [Fact]
        public void OwnersWithTheSameNameAndIdAreMergedIntoOne()
        {
            TestDatabase.Create();
            Commune();
            Owner("1", "Nguyễn Văn", "An");
            Owner("2", "Nguyễn Văn", "An");
            Owner("3", "Nguyễn Văn", "An");
            Owner("4", "Trần Văn", "Bình");
            // Every owner first gets the same number, then owner 3 gets another one. Only owners 1
            // and 2 match on both name and number; owner 4 has a different name.
            TestDatabase.Exec("Update ChuSD set So_CMND = '111111111'");
            TestDatabase.Exec("Update ChuSD set So_CMND = '222222222' Where Ma_CSD = '3'");
            Parcel(1, "1", 1, 1);
            Parcel(2, "2", 1, 2);
            Parcel(3, "3", 1, 3);
            Parcel(4, "4", 1, 4);
            // The registration points at owner 1 (sheet 1, parcel 1), so the merge has to move
            // DangKy rows as well as parcels.
            TestDatabase.Exec("Insert into DangKy (MSChu, MSXa, SoHieuToBanDo, SoThuTuThua) values (?, ?, ?, ?)", "1", "12345", 1, 1);
            using (var form = new frmGopChuCungCMND())
            {
                Ui.Click(form, "btnGopChuSD");
            }
            // The last of the pair in the owners' order keeps both parcels and the registration.
            Assert.Equal(new[] { "2", "2", "3", "4" }, Values("Select Ma_CSD from ThuaDat order by ThuaDatID"));
            // Owner 1 is gone after the merge, and owner 3 stays despite the shared name because
            // its number differs.
            Assert.Equal(new[] { "2", "3", "4" }, Values("Select Ma_CSD from ChuSD order by Ma_CSD"));
            Assert.Equal(new[] { "2" }, Values("Select MSChu from DangKy"));
        }

        /// <summary>The merge cleans up the merged owners of the commune only: an owner of
        /// another commune who has no parcel yet stays.</summary>
        [Fact]
        public void MergingOwnersKeepsTheOwnersOfOtherCommunes()
        {
            TestDatabase.Create();
            Commune();
            Owner("1", "Nguyễn Văn", "An");
            Owner("2", "Nguyễn Văn", "An");
            // Owner 9 belongs to commune 54321, has no parcel and also receives the shared number
            // from the Update below. It must survive the merge.
            Owner("9", "Trần Văn", "Bình", "54321");
            TestDatabase.Exec("Update ChuSD set So_CMND = '111111111'");
            Parcel(1, "1", 1, 1);
            Parcel(2, "2", 1, 2);
            using (var form = new frmGopChuCungCMND())
            {
                Ui.Click(form, "btnGopChuSD");
            }
            Assert.Equal(new[] { "2", "9" }, Values("Select Ma_CSD from ChuSD order by Ma_CSD"));
        }

        [Fact]
        public void OwnersWithTheSameNameAndBirthYearOrAddressAreMerged()
        {
            TestDatabase.Create();
            Commune();
            Owner("1", "Lê", "Cúc");
            Owner("2", "Lê", "Cúc");
            Owner("3", "Lê", "Cúc");
            Owner("4", "Lê", "Cúc");
            // All four owners start as "Lê Cúc", born 1970, living in Ấp Một. Owner 3 then differs
            // only in birth year, and owner 4 differs in both birth year and address.
            TestDatabase.Exec("Update ChuSD set Nam_Sinh = '1970', Dia_DanhO = 'Ấp Một'");
            TestDatabase.Exec("Update ChuSD set Nam_Sinh = '1980' Where Ma_CSD = '3'");
            TestDatabase.Exec("Update ChuSD set Nam_Sinh = '1990', Dia_DanhO = 'Ấp Hai' Where Ma_CSD = '4'");
            for (int i = 1; i <= 4; i++)
            {
                Parcel(i, i.ToString(), 1, i);
            }
            using (var form = new frmGopChuCungCMND())
            {
                // The name-and-birth-year merge joins only owners 1 and 2, so parcel 1 moves to
                // owner 2.
                Ui.Click(form, "btnGopChuSD2");
                Assert.Equal(new[] { "2", "2", "3", "4" }, Values("Select Ma_CSD from ThuaDat order by ThuaDatID"));
                // On the same open form, the name-and-address merge then joins owners 2 and 3,
                // which both live in Ấp Một. All three parcels end with owner 3, while owner 4, in
                // Ấp Hai, stays apart.
                Ui.Click(form, "btnCungDiaChi");
            }
            Assert.Equal(new[] { "3", "3", "3", "4" }, Values("Select Ma_CSD from ThuaDat order by ThuaDatID"));
            Assert.Equal(new[] { "3", "4" }, Values("Select Ma_CSD from ChuSD order by Ma_CSD"));
        }

        [Fact]
        public void WrongUserCategoryIsListedAndSetFromTheLandType()
        {
            TestDatabase.Create();
            TestDatabase.Exec("Insert into DTSD (Ma_DTSD, VietTat, TEN_DTSD) values (?, ?, ?)", "1", "GDC", "Hộ gia đình, cá nhân");
            TestDatabase.Exec("Insert into DTSD (Ma_DTSD, VietTat, TEN_DTSD) values (?, ?, ?)", "2", "UBS", "UBND cấp xã");
            // The land types name the expected category: DGD belongs to UBS and ONT to GDC. Owner
            // 1 (category 1, GDC) holds a DGD parcel and is therefore the only mismatch. Owner 2
            // (UBS on DGD) and owner 3 (GDC on ONT) agree.
            TestDatabase.Exec("Insert into LoaiDat (MDSuDung, DoiTuongSDQL) values (?, ?)", "DGD", "UBS");
            TestDatabase.Exec("Insert into LoaiDat (MDSuDung, DoiTuongSDQL) values (?, ?)", "ONT", "GDC");
            Owner("1", "Trường", "Tiểu học");
            Owner("2", "UBND", "Xã");
            Owner("3", "Nguyễn", "An");
            TestDatabase.Exec("Update ChuSD set Ma_DTSD = '1' Where Ma_CSD in ('1', '3')");
            TestDatabase.Exec("Update ChuSD set Ma_DTSD = '2' Where Ma_CSD = '2'");
            Parcel(1, "1", 1, 1, "DGD");
            Parcel(2, "2", 1, 2, "DGD");
            Parcel(3, "3", 1, 3, "ONT");
            using (var form = new frmSaiDoiTuongSDQL())
            {
                ListView list = Ui.Find<ListView>(form, "lvwThuaDat");
                Assert.Equal(new[] { "1" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[7].Text).ToArray());
                // Checking the row and pressing update sets owner 1 to category 2, the DTSD row
                // whose VietTat is UBS. The list then empties.
                list.Items[0].Checked = true;
                Ui.Click(form, "btnUpdate");
                Assert.Empty(list.Items);
            }
            Assert.Equal(new[] { "2", "2", "1" }, Values("Select Ma_DTSD from ChuSD order by Ma_CSD"));
        }

        [Fact]
        public void IdCardNumbersAndDatesThatBreakTheFormatAreListedAndSaved()
        {
            TestDatabase.Create();
            Owner("1", "A", "An");
            Owner("2", "B", "Bình");
            Owner("3", "C", "Cúc");
            Owner("4", "D", "Dung");
            // Every owner starts with a valid-looking CMND of nine digits and a real date. Owner 2
            // is then cut to eight digits, owner 3 gets a letter and 31 February, and owner 4
            // becomes a CCCD of twelve digits.
            TestDatabase.Exec("Update ChuSD set LoaiGiayTo1 = 'CMND', So_CMND = '123456789', Ngay_Cap = '15/04/2001', Cap_Tai = 'Hà Nội'");
            TestDatabase.Exec("Update ChuSD set So_CMND = '12345678' Where Ma_CSD = '2'");
            TestDatabase.Exec("Update ChuSD set So_CMND = '12345678x', Ngay_Cap = '31/02/2001' Where Ma_CSD = '3'");
            TestDatabase.Exec("Update ChuSD set LoaiGiayTo1 = 'CCCD', So_CMND = '001234567890' Where Ma_CSD = '4'");
            TestDatabase.Exec("Insert into Tinh (Ma_Tinh, TEN_TINH, DauSoCMND, DauSoCCCD) values (?, ?, ?, ?)", "01", "Hà Nội", "01", "001");
            using (var form = new frmSaiCMND())
            {
                // The default option lists the two malformed numbers. Owner 1's nine digits and
                // the CCCD owner are not listed.
                Assert.Equal(new[] { "2", "3" }, Column(form, "Ma_CSD").OrderBy(s => s).ToArray());
                Ui.Find<RadioButton>(form, "optSaiNgayCap").Checked = true;
                Assert.Equal(new[] { "3" }, Column(form, "Ma_CSD"));
                Ui.Find<RadioButton>(form, "optSaiDSCMND1").Checked = true;
                // All three CMND owners are listed, and none of their numbers begins with the
                // DauSoCMND value 01 inserted above; the CCCD owner stays out.
                Assert.Equal(new[] { "1", "2", "3" }, Column(form, "Ma_CSD").OrderBy(s => s).ToArray());
                // The corrected number is saved.
                Grid(form).Rows.Cast<DataRow>().Single(r => r["Ma_CSD"].ToString() == "2")["SO_CMND"] = "012345678";
                Ui.Click(form, "btnUpdate");
            }
            Assert.Equal(new[] { "012345678" }, Values("Select So_CMND from ChuSD Where Ma_CSD = ?", "2"));
            using (var form = new frmSaiCCCD())
            {
                // Owner 4's twelve-digit number starting with 001 passes, so the list is empty.
                Assert.Equal(new string[0], Column(form, "Ma_CSD"));
                TestDatabase.Exec("Update ChuSD set So_CMND = '0012345678' Where Ma_CSD = '4'");
                // The number is shortened to ten digits behind the form's back; after btnCancel
                // the list shows owner 4. The test therefore expects btnCancel to read the list
                // again from the database.
                Ui.Click(form, "btnCancel");
                Assert.Equal(new[] { "4" }, Column(form, "Ma_CSD"));
                Grid(form).Rows[0]["SO_CMND"] = "001234567890";
                Ui.Click(form, "btnUpdate");
                Assert.Empty(Column(form, "Ma_CSD"));
            }
        }

        /// <summary>Both ID-number screens copy the spouse names when they open.</summary>
        [Fact]
        public void IdCardScreensListTheSpouseNameTheyCopiedOnOpenAndSaveTheCorrection()
        {
            TestDatabase.Create();
            Owner("1", "A", "An");
            // The column name contains parentheses and a slash, so Jet needs it in brackets.
            TestDatabase.Exec("Update ChuSD set LoaiGiayTo1 = 'CCCD', So_CMND = '0012345678', [HO_TEN(V/C)] = 'Lê Văn Tư'");
            using (var form = new frmSaiCCCD())
            {
                Assert.Equal(new[] { "Lê Văn Tư" }, Column(form, "HoTenVoChong"));
                Grid(form).Rows[0]["SO_CMND"] = "001234567890";
                Ui.Click(form, "btnUpdate");
            }
            Assert.Equal(new[] { "001234567890" }, Values("Select So_CMND from ChuSD"));
            Assert.Equal(new[] { "Lê Văn Tư" }, Values("Select HoTenVoChong from ChuSD"));
            // The copied name is cleared, and the owner is made a faulty CMND owner so that
            // frmSaiCMND lists it. That screen is expected to copy the name again on opening.
            TestDatabase.Exec("Update ChuSD set LoaiGiayTo1 = 'CMND', So_CMND = '12345678', HoTenVoChong = Null");
            using (var form = new frmSaiCMND())
            {
                Assert.Equal(new[] { "Lê Văn Tư" }, Column(form, "HoTenVoChong"));
            }
        }

        [Fact]
        public void ParcelsWithoutAddressAreListedAndTakeTheOwnersAddress()
        {
            TestDatabase.Create();
            Owner("1", "A", "An");
            Owner("2", "B", "Bình");
            TestDatabase.Exec("Update ChuSD set Dia_DanhO = 'Ấp Một' Where Ma_CSD = '1'");
            Parcel(1, "1", 1, 1);
            Parcel(2, "1", 1, 2);
            Parcel(3, "2", 1, 3);
            Parcel(4, "2", 1, 4);
            // A lone "." counts as no address: parcels 1 and 3 have none and parcel 2 has ".", so
            // all three are listed, while parcel 4's Ấp Hai keeps it off the list.
            TestDatabase.Exec("Update ThuaDat set Dia_Danh = '.' Where ThuaDatID = 2");
            TestDatabase.Exec("Update ThuaDat set Dia_Danh = 'Ấp Hai' Where ThuaDatID = 4");
            using (var form = new frmDanhSachChuaNhapDiaChiDat())
            {
                Assert.Equal(new[] { "1", "2", "3" }, Column(form, "Ma_Thua"));
                // Parcels 1 and 2 take owner 1's Ấp Một. Parcel 3's owner has no address, so it
                // stays listed for manual entry.
                Ui.Click(form, "btnUpdateDiaChiDat");
                Assert.Equal(new[] { "3" }, Column(form, "Ma_Thua"));
                Grid(form).Rows[0]["Dia_danh"] = "Ấp Ba";
                Ui.Click(form, "btnUpdate");
                Assert.Empty(Column(form, "Ma_Thua"));
            }
            Assert.Equal(new[] { "Ấp Một", "Ấp Một", "Ấp Ba", "Ấp Hai" }, Values("Select Dia_Danh from ThuaDat order by ThuaDatID"));
        }

        [Fact]
        public void OwnersAddressFillsOnlyTheParcelsWithoutAddress()
        {
            TestDatabase.Create();
            Owner("1", "A", "An");
            TestDatabase.Exec("Update ChuSD set Dia_DanhO = 'Ấp Một'");
            Parcel(1, "1", 1, 1);
            Parcel(2, "1", 1, 2);
            // Parcel 2 already has its own address, so filling from the owner must leave it
            // unchanged.
            TestDatabase.Exec("Update ThuaDat set Dia_Danh = 'Ấp Hai' Where ThuaDatID = 2");
            using (var form = new frmDanhSachChuaNhapDiaChiDat())
            {
                Ui.Click(form, "btnUpdateDiaChiDat");
            }
            Assert.Equal(new[] { "Ấp Một", "Ấp Hai" }, Values("Select Dia_Danh from ThuaDat order by ThuaDatID"));
        }

        [Fact]
        public void CertificateNumbersBarcodesAndDatesThatBreakTheFormatAreListed()
        {
            TestDatabase.Create();
            Owner("1", "A", "An");
            TestDatabase.Exec("Update ChuSD set Ma_DTSD = '1'");
            for (int i = 1; i <= 4; i++)
            {
                Parcel(i, "1", 1, i);
            }
            // This parcel of commune 99999 gets the same short issue number as parcel 2 below, yet
            // it must not appear in this commune's list.
            Parcel(5, "1", 1, 5, maXa: "99999");
            // All parcels start valid. Parcel 2 then loses a digit from its issue number, parcel 3
            // gets a short barcode and a letter in its register number, and parcel 4 gets 32
            // April.
            TestDatabase.Exec("Update ThuaDat set SoPhatHanhGCN = 'BA123456', MaVach = '1234518000123', SoGCN = '123', NgayCapGCN = '15/04/2018'");
            TestDatabase.Exec("Update ThuaDat set SoPhatHanhGCN = 'BA12345' Where ThuaDatID in (2, 5)");
            TestDatabase.Exec("Update ThuaDat set MaVach = '12345', SoGCN = '12a' Where ThuaDatID = 3");
            TestDatabase.Exec("Update ThuaDat set NgayCapGCN = '32/04/2018' Where ThuaDatID = 4");
            using (var form = new frmKTMaVach())
            {
                Assert.Equal(new[] { "2" }, Column(form, "Ma_Thua"));
                Ui.Find<RadioButton>(form, "optMaVach").Checked = true;
                // Each option is checked and then clicked, so the list is read after both events
                // have run.
                Ui.Click(form, "optMaVach");
                Assert.Equal(new[] { "3" }, Column(form, "Ma_Thua"));
                Ui.Find<RadioButton>(form, "optSoVaoSo").Checked = true;
                Ui.Click(form, "optSoVaoSo");
                // Parcel 3 is listed under both the barcode option and the register-number option,
                // because both of its values were broken.
                Assert.Equal(new[] { "3" }, Column(form, "Ma_Thua"));
                Ui.Find<RadioButton>(form, "optNgayCapGCN").Checked = true;
                Ui.Click(form, "optNgayCapGCN");
                Assert.Equal(new[] { "4" }, Column(form, "Ma_Thua"));
                Grid(form).Rows[0]["NgayCapGCN"] = "30/04/2018";
                Ui.Click(form, "btnUpdate");
                Assert.Empty(Column(form, "Ma_Thua"));
            }
            Assert.Equal(new[] { "30/04/2018" }, Values("Select NgayCapGCN from ThuaDat Where ThuaDatID = 4"));
        }

        [Fact]
        public void IssueNumbersAreGivenToTheEligibleParcelsOfASheetAndSaved()
        {
            TestDatabase.Create();
            Owner("1", "A", "An");
            TestDatabase.Exec("Update ChuSD set Ma_DTSD = '1'");
            Parcel(1, "1", 1, 1);
            Parcel(2, "1", 1, 2);
            Parcel(3, "1", 1, 3);
            Parcel(4, "1", 2, 1);
            // Parcel 2 is left ineligible. Parcel 4, on sheet 2, already holds BA000001.
            TestDatabase.Exec("Update ThuaDat set DuDieuKienCapGiay = ? Where ThuaDatID <> 2", true);
            TestDatabase.Exec("Update ThuaDat set SoPhatHanhGCN = 'BA000001' Where ThuaDatID = 4");
            TestDatabase.Exec("Insert into DangKy (MSChu, MSXa, SoHieuToBanDo, SoThuTuThua) values (?, ?, ?, ?)", "1", "12345", 1, 3);
            using (var form = new frmNhapSoPhatHanhTheoToBanDo())
            {
                Assert.Equal(new[] { "1", "3" }, Column(form, "Ma_Thua"));
                Ui.Find<TextBox>(form, "txtToBanDo").Text = "1";
                Ui.Find<TextBox>(form, "txtKyHieu").Text = "ba";
                Ui.Find<TextBox>(form, "txtSoBatDau").Text = "5";
                // The prefix "ba" is upper-cased and the counter padded to six digits. Starting
                // from 5, the eligible parcels 1 and 3 of sheet 1 receive BA000005 and BA000006 in
                // that order.
                Ui.Click(form, "btnSoPhatHanh");
                Assert.Equal(new[] { "BA000005", "BA000006" }, Column(form, "SoPhatHanhGCN"));
                Grid(form).Rows[1]["MaVach"] = "1234518000006";
                Ui.Click(form, "btnUpdate");
            }
            Assert.Equal(new[] { "BA000005", "", "BA000006", "BA000001" }, Values("Select SoPhatHanhGCN from ThuaDat order by ThuaDatID"));
            Assert.Equal(new[] { "1234518000006" }, Values("Select MaVach from ThuaDat Where ThuaDatID = 3"));
            // The registration of sheet 1, parcel 3 receives the same issue number as its parcel.
            Assert.Equal(new[] { "BA000006" }, Values("Select SoPhatHanh from DangKy"));
            using (var form = new frmNhapSoPhatHanhTheoToBanDo())
            {
                Ui.Find<TextBox>(form, "txtToBanDo").Text = "1";
                // Clearing sheet 1 empties only that sheet's numbers; parcel 4 on sheet 2 keeps
                // BA000001.
                Ui.Click(form, "btnXoa");
            }
            Assert.Equal(new[] { "", "", "", "BA000001" }, Values("Select SoPhatHanhGCN from ThuaDat order by ThuaDatID"));
        }

        [Fact]
        public void IssueNumbersAreEnteredForTheParcelsOfAPlace()
        {
            TestDatabase.Create();
            Owner("1", "A", "An");
            Owner("2", "B", "Bình");
            TestDatabase.Exec("Update ChuSD set Dia_DanhO = 'Ấp Một' Where Ma_CSD = '1'");
            TestDatabase.Exec("Update ChuSD set Dia_DanhO = 'Ấp Hai' Where Ma_CSD = '2'");
            Parcel(1, "1", 1, 1);
            Parcel(2, "1", 1, 2);
            Parcel(3, "2", 1, 3);
            TestDatabase.Exec("Update ThuaDat set DuDieuKienCapGiay = ?, LoaiDon = 0", true);
            // The listed parcel has no area entered yet.
            TestDatabase.Exec("Update ThuaDat set Dien_Tich = null Where ThuaDatID = 3");
            TestDatabase.Exec("Insert into DangKy (MSChu, MSXa, SoHieuToBanDo, SoThuTuThua) values (?, ?, ?, ?)", "2", "12345", 1, 3);
            using (var form = new frmNhapSoPhatHanhTheoDiaDanh())
            {
                ListView places = Ui.Find<ListView>(form, "lvwDiaDanh");
                // Ấp Hai comes first in the place list, before Ấp Một.
                Assert.Equal("Ấp Hai", places.Items[0].SubItems[1].Text);
                // Shown as FrmMain shows it, the first place's parcels are loaded.
                form.Show();
                Assert.Equal(new[] { "3" }, Column(form, "Ma_Thua"));
                // Typed into the only row's cell, which is still being edited when the user saves.
                DataGridView grid = Ui.Find<DataGridView>(form, "dgvThuaDat");
                grid.CurrentCell = grid.Rows[0].Cells["SoPhatHanhGCN"];
                grid.BeginEdit(true);
                // The text sits only in the editing control, not yet in the cell. The save must
                // commit this pending edit, or the parcel keeps no number.
                grid.EditingControl.Text = "BA000007";
                Ui.Click(form, "btnUpdate");
                // The search finds a parcel by sheet and number whatever its place.
                Ui.Find<TextBox>(form, "txtTToBD").Text = "1";
                Ui.Find<TextBox>(form, "txtTThuaSo").Text = "2";
                Ui.Click(form, "btnTimKiem");
                // Parcel 2 belongs to Ấp Một while Ấp Hai is the place shown, which proves the
                // search ignores the chosen place.
                Assert.Equal(new[] { "2" }, Column(form, "Ma_Thua"));
            }
            // Parcel 3 is saved even though its area is null.
            Assert.Equal(new[] { "", "", "BA000007" }, Values("Select SoPhatHanhGCN from ThuaDat order by ThuaDatID"));
            Assert.Equal(new[] { "BA000007" }, Values("Select SoPhatHanh from DangKy"));
        }

        [Fact]
        public void AnIssueNumberBeingEnteredStaysWhileTheMouseRestsOnAnotherPlace()
        {
            TestDatabase.Create();
            Owner("1", "A", "An");
            Owner("2", "B", "Bình");
            TestDatabase.Exec("Update ChuSD set Dia_DanhO = 'Ấp Một' Where Ma_CSD = '1'");
            TestDatabase.Exec("Update ChuSD set Dia_DanhO = 'Ấp Hai' Where Ma_CSD = '2'");
            Parcel(1, "1", 1, 1);
            Parcel(2, "2", 1, 2);
            Parcel(3, "1", 2, 1);
            TestDatabase.Exec("Update ThuaDat set DuDieuKienCapGiay = ?, LoaiDon = 0", true);
            // The mouse, on its way to the save button, rests over the other place or map sheet.
            System.Action<Form, string> restOnSecondItem = delegate(Form form, string list)
            {
                ListView places = Ui.Find<ListView>(form, list);
                System.Drawing.Rectangle other = places.Items[1].Bounds;
                // The system pointer is moved 20 pixels into the second item, at half its height.
                // For two seconds, messages are pumped every 20 ms so that hover events reach the
                // list.
                Cursor.Position = places.PointToScreen(new System.Drawing.Point(other.X + 20, other.Y + other.Height / 2));
                for (System.DateTime until = System.DateTime.Now.AddSeconds(2); System.DateTime.Now < until; System.Threading.Thread.Sleep(20))
                {
                    Application.DoEvents();
                }
            };
            using (var form = new frmNhapSoPhatHanhTheoDiaDanh())
            {
                form.Show();
                Grid(form).Rows[0]["SoPhatHanhGCN"] = "BA000007";
                restOnSecondItem(form, "lvwDiaDanh");
                // The value typed into the grid must still be there, so hovering over another
                // place must not reload the grid.
                Assert.Equal(new[] { "BA000007" }, Column(form, "SoPhatHanhGCN"));
            }
            using (var form = new frmNhapSoPhatHanhTheoToBanDo())
            {
                form.Show();
                Grid(form).Rows[0]["SoPhatHanhGCN"] = "BA000008";
                restOnSecondItem(form, "lvwToBanDo");
                // Sheet 1 holds parcels 1 and 2, so only the first row, where the value was typed,
                // is checked.
                Assert.Equal("BA000008", Column(form, "SoPhatHanhGCN")[0]);
            }
        }

        [Fact]
        public void ParcelsWithoutOwnerGoToTheBinAndOwnersWithoutParcelsAreDeleted()
        {
            TestDatabase.Create();
            Owner("1", "A", "An");
            Owner("2", "B", "Bình");
            // Owner -1 is the bin that ownerless parcels are moved to.
            Owner("-1", "Thùng", "rác");
            Parcel(1, "1", 1, 1);
            Parcel(2, "9", 1, 2);
            // Another commune's parcel with the same sheet and number stays with its owner.
            Parcel(3, "9", 1, 2, maXa: "99999");
            using (var form = new frmSaiThuaDatChuaCoChuSD())
            {
                Ui.Click(form, "btnOpen");
                Assert.Equal(new[] { "2" }, Column(form, "Ma_Thua"));
            }
            // Only parcel 2, whose owner 9 is missing, moves to the bin.
            Assert.Equal(new[] { "1", "-1", "9" }, Values("Select Ma_CSD from ThuaDat order by ThuaDatID"));
            using (var form = new frmDeleteChuKhongCoDat())
            {
                Ui.Click(form, "btnDelete");
            }
            // Owner 2 has no parcels left and is deleted. The bin now holds parcel 2, so it stays.
            // As strings, "-1" sorts before "1".
            Assert.Equal(new[] { "-1", "1" }, Values("Select Ma_CSD from ChuSD order by Ma_CSD"));
        }
    }
}
