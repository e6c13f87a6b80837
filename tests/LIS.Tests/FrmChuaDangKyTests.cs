/*
 * Drives the unregistered-owners screen through its own buttons and checks the result either in
 * the database (TestDatabase.Query) or in the files a job writes under StartupPath. Each test
 * seeds the province, district and commune rows, and often one owner with a parcel, before Open(),
 * because the form is opened from the menu for that commune. Ui finds controls by name, clicks
 * buttons and collects the messages shown. Dispose closes every open form and deletes the
 * database. It then removes the output both as real folders and as flat names that contain '\\',
 * which is how those paths land where '\\' is not a separator.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LIS.Components;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// The unregistered-owners screen (F1 once a commune is picked): one test per job, each driven
    /// through the form's own buttons and checked in the database or the file the job writes.
    /// </summary>
    public class FrmChuaDangKyTests : IDisposable
    {
        // A commune code of its own: the jobs write under StartupPath\<commune>, which other test runs share.
        private readonly string maXa = "C" + Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// Path returned by TestDatabase.Create for this commune code; deleted in Dispose.
        /// </summary>
        private readonly string db;
        /// <summary>
        /// Set by SeedCommune and passed to the menu opener, so the picker selects the same
        /// province that was seeded.
        /// </summary>
        private string province;
        /// <summary>
        /// Set by Open(); Dispose disposes it after closing all open forms.
        /// </summary>
        private FrmChuaDangKy form;

        public FrmChuaDangKyTests()
        {
            // xUnit builds a new instance for each test, so every test gets its own database and
            // commune code.
            this.db = TestDatabase.Create(this.maXa);
        }

        /// <summary>The picked commune in its district and province, as the catalog screens enter them.</summary>
        private void SeedCommune(string province = "22")
        {
            this.province = province;
            // District 201 and the commune row hang off this province, and Open() picks exactly
            // these codes.
            TestDatabase.Exec("INSERT INTO Tinh (Ma_Tinh, Ten_Tinh) VALUES (?, ?)", province, "Quang Ninh");
            TestDatabase.Exec("INSERT INTO Huyen (Ma_Huyen, Ma_Tinh, Ten_Huyen) VALUES (?, ?, ?)", "201", province, "Hoanh Bo");
            TestDatabase.Exec("INSERT INTO Xa (Ma_Xa, Ma_Huyen, Ten_Xa, CapHanhChinhID) VALUES (?, ?, ?, ?)", this.maXa, "201", "Hong Phong", 1);
        }

        /// <summary>
        /// The files a job wrote under StartupPath + "\\" + relative, the path as the code joins it
        /// (a folder tree where '\\' separates folders, else one name holding the '\\').
        /// </summary>
        private string[] Written(string relative)
        {
            // Joined with '\\' exactly as the jobs build their paths, not with Path.Combine.
            string joined = Application.StartupPath + "\\" + relative;
            string mapped = joined.Replace('\\', Path.DirectorySeparatorChar);
            // Where '\\' works as a separator, or once mapped to one, the output is a real folder
            // tree, and all its files are returned recursively.
            if (Directory.Exists(mapped)) return Directory.GetFiles(mapped, "*", SearchOption.AllDirectories);
            string parent = Path.GetDirectoryName(Application.StartupPath);
            // Otherwise each file is a single entry beside StartupPath. For example, with
            // StartupPath "/app/bin", the file ".../x.xls" is the entry
            // "/app/bin\\Cabc\\GiaoNhanDienTich\\x.xls" inside "/app", so a prefix match on the
            // joined path finds it.
            return Directory.GetFileSystemEntries(parent).Where(f => f.StartsWith(joined + "\\") && File.Exists(f)).ToArray();
        }

        public void Dispose()
        {
            // Report viewers and catalog forms opened by the buttons stay open, so they are closed
            // before the form itself is disposed.
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Close();
            if (this.form != null) this.form.Dispose();
            File.Delete(this.db);
            // The jobs write beside the program (Application.StartupPath), as installed.
            string parent = Path.GetDirectoryName(Application.StartupPath);
            // Both roots the jobs write under: the commune folder and the scanned-papers folder
            // for the commune.
            foreach (string dir in new[] { this.maXa, "HoSoQuet\\" + this.maXa })
            {
                string mapped = Path.Combine(Application.StartupPath, dir);
                if (Directory.Exists(mapped)) Directory.Delete(mapped, true);
                // The flat-name form of the same paths; an entry may be a file or a directory, so
                // each is removed the matching way.
                foreach (string entry in Directory.GetFileSystemEntries(parent).Where(f => f.StartsWith(Application.StartupPath + "\\" + dir)))
                {
                    if (File.Exists(entry)) File.Delete(entry); else Directory.Delete(entry, true);
                }
            }
        }

        /// <summary>An owner not yet registered (DN = 0) with one parcel, map sheet 3 parcel 45.</summary>
        private void SeedOwnerAndParcel(string province = "22")
        {
            SeedCommune(province);
            // DN false marks the owner as not yet registered, which is what puts owner "7" on this
            // screen's list.
            TestDatabase.Exec("INSERT INTO CHUSD (Ma_Xa, Ma_CSD, Ho_CSD, Ten_CSD, MA_DTSD, DN) VALUES (?, ?, ?, ?, ?, ?)", this.maXa, "7", "Tran", "Binh", "1", false);
            // LoaiDon 0 and ownership form 5 match the catalog rows that some tests add, so
            // lookups on this parcel resolve.
            TestDatabase.Exec("INSERT INTO ThuaDat (Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, LoaiDon, HinhThucSoHuu) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", this.maXa, "7", 3, 45, 200.0, "ONT", 0, 5);
        }

        /// <summary>Opens the screen as a user does: LIS starts, the commune is picked in its picker, then the F1 menu item.</summary>
        private FrmChuaDangKy Open()
        {
            // Must run after seeding, since the commune picked here has to exist in Tinh/Huyen/Xa.
            this.form = CatalogScreen.FromMenu<FrmChuaDangKy>("MenuItemChuaDangKy", this.province, "201", this.maXa);
            return this.form;
        }

        private string Text(string name)
        {
            // The control is looked up by name anywhere in the form's tree, so nested panels need
            // no path.
            return Ui.Find<Control>(this.form, name).Text;
        }

        private void Type(string name, string text)
        {
            Ui.Find<Control>(this.form, name).Text = text;
        }

        /// <summary>
        /// The owner code is read from the form after "new" and used to find the saved row.
        /// </summary>
        [Fact]
        public void NewOwner_IsSavedAsUnregisteredAndListed()
        {
            SeedCommune();
            Open();
            Ui.Click(this.form, "xpButtonNewOwner");
            string code = Text("ownerCodeTextBox");
            Type("surnameBox", "Le");
            Type("givenNameBox", "Hoa");
            // A woman: the gender box beside the name, found by what it reads, is unticked.
            Ui.Find<Control>(this.form, "surnameBox").Parent.Controls.OfType<CheckBox>().Single(c => c.Text == "Nam").Checked = false;
            Ui.Click(this.form, "xpButtonAddOwner");

            // Single() also fails if the save wrote the owner twice.
            var row = TestDatabase.Query("SELECT Ho_CSD, Ten_CSD, DN, Gioi_Tinh FROM CHUSD WHERE Ma_CSD = ? AND Ma_Xa = ?", code, this.maXa).Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("Hoa", row["Ten_CSD"].ToString());
            Assert.False(Convert.ToBoolean(row["DN"]));
            Assert.False(Convert.ToBoolean(row["Gioi_Tinh"]));
            Assert.Contains(Ui.Find<ListView>(this.form, "ownerListView").Items.Cast<ListViewItem>(), i => i.Text == code);
        }

        [Fact]
        public void NewParcel_IsSavedForTheSelectedOwner()
        {
            SeedCommune();
            // The only owner of the commune, so the new parcel can only be attached to "7".
            TestDatabase.Exec("INSERT INTO CHUSD (Ma_Xa, Ma_CSD, Ho_CSD, Ten_CSD, MA_DTSD, DN) VALUES (?, ?, ?, ?, ?, ?)", this.maXa, "7", "Tran", "Binh", "1", false);
            Open();
            Ui.Click(this.form, "xpButtonNewParcel");
            Type("mapSheetBox", "3");
            Type("parcelCodeTextBox", "46");
            Type("areaBox", "150.5");
            Type("purposeCodeTextBox", "ONT");
            Ui.Click(this.form, "xpButtonSaveParcel");

            var rows = TestDatabase.Query("SELECT Ma_CSD, Dien_Tich FROM ThuaDat WHERE SH_BD = ? AND Ma_Thua = ? AND Ma_Xa = ?", 3, 46, this.maXa);
            Assert.Equal("7", rows.Rows[0]["Ma_CSD"].ToString());
            Assert.Equal(150.5, Convert.ToDouble(rows.Rows[0]["Dien_Tich"]));
            // Its land use.
            var use = TestDatabase.Query("SELECT MSChu, DienTich, MucDichSuDung FROM MucDichSuDung WHERE SoHieuToBanDo = ? AND SoThuTuThua = ? AND MSXa = ?", 3, 46, this.maXa).Rows.Cast<System.Data.DataRow>().Single();
            // Invariant culture keeps 150.5 as "150.5" whatever the machine's decimal separator.
            Assert.Equal("7 150.5 ONT", use["MSChu"] + " " + Convert.ToDouble(use["DienTich"]).ToString(System.Globalization.CultureInfo.InvariantCulture) + " " + use["MucDichSuDung"]);
        }

        /// <summary>
        /// Each parcel of the owner is picked and changed: sheet 3 parcel 45 has no land-use row
        /// (as the imports leave a parcel), parcel 46 has the row its entry saved, which follows.
        /// </summary>
        [Fact]
        public void EditParcel_SavesTheParcelAndItsLandUse()
        {
            SeedOwnerAndParcel();
            // Parcel 46 has a land-use row and 45 has none, so one loop covers both cases.
            TestDatabase.Exec("INSERT INTO ThuaDat (Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, LoaiDon, HinhThucSoHuu) VALUES (?, ?, ?, ?, ?, ?, ?, ?)", this.maXa, "7", 3, 46, 100.0, "ONT", 0, 5);
            TestDatabase.Exec("INSERT INTO MucDichSuDung (MSXa, MSChu, DienTich, SoHieuToBanDo, SoThuTuThua, MucDichSuDung) VALUES (?, ?, ?, ?, ?, ?)", this.maXa, "7", 100.0, 3, 46, "ONT");
            // The catalogs a person enters first: land types, application types, forms of ownership.
            TestDatabase.Exec("INSERT INTO LoaiDat (MDSuDung, Ten_LD, ThuTu) VALUES (?, ?, ?)", "ONT", "Dat o tai nong thon", 1);
            TestDatabase.Exec("INSERT INTO LoaiDon (LoaiDon, TenLoaiDon) VALUES (?, ?)", 0, "Cap moi");
            TestDatabase.Exec("INSERT INTO LoaiHinhThucSoHuu (MSLoaiHinhThucSoHuu, LoaiHinhThucSoHuu, ThuTu) VALUES (?, ?, ?)", 5, "Rieng", 1);
            Open();
            // Cleared after loading, so the count below only sees messages from the two saves.
            Ui.Messages.Clear();
            ListView parcels = Ui.Find<ListView>(this.form, "parcelListView");
            foreach (ListViewItem parcel in parcels.Items)
            {
                // Only one parcel is selected at a time, so each save applies to the parcel just
                // picked.
                parcels.SelectedItems.Clear();
                parcel.Selected = true;
                Type("areaBox", "300");
                Ui.Click(this.form, "xpButtonSaveParcel");
            }

            // One confirmation per parcel, including 45, which has no land-use row.
            Assert.Equal(2, Ui.Messages.Count(m => m == "Da cap nhat thong tin Thua dat nay!"));
            Assert.Equal(new[] { 300.0, 300.0 }, TestDatabase.Query("SELECT Dien_Tich FROM ThuaDat WHERE SH_BD = ?", 3).Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDouble(r[0])));
            var use = TestDatabase.Query("SELECT DienTich FROM MucDichSuDung WHERE SoHieuToBanDo = ? AND SoThuTuThua = ? AND MSXa = ?", 3, 46, this.maXa);
            // Exactly one row for parcel 46, now 300: the save updated it rather than adding
            // another.
            Assert.Equal(new[] { 300.0 }, use.Rows.Cast<System.Data.DataRow>().Select(r => Convert.ToDouble(r[0])));
        }

        [Fact]
        public void TickingRegistered_MovesOwnerAndParcelsToRegistered()
        {
            SeedOwnerAndParcel();
            Open();
            ((CheckBox)Ui.Find<Control>(this.form, "personBusinessCheckBox")).Checked = true;
            Ui.Click(this.form, "xpButtonUpdateOwner");

            // The owner, and through DaDangKy its parcel, are both flagged as registered.
            Assert.True(Convert.ToBoolean(TestDatabase.Query("SELECT DN FROM CHUSD WHERE Ma_CSD = ?", "7").Rows[0][0]));
            Assert.True(Convert.ToBoolean(TestDatabase.Query("SELECT DaDangKy FROM ThuaDat WHERE Ma_CSD = ?", "7").Rows[0][0]));
            // The list shows only unregistered owners, so it is now empty.
            Assert.Empty(Ui.Find<ListView>(this.form, "ownerListView").Items);
        }

        [Fact]
        public void DeleteOwner_MovesTheParcelsToTheBin()
        {
            SeedOwnerAndParcel();
            Open();
            Ui.Click(this.form, "xpButtonDeleteOwner");

            // The shown messages are joined into the failure text, so a refused delete explains
            // itself.
            Assert.True(TestDatabase.Query("SELECT Ma_CSD FROM CHUSD WHERE Ma_CSD = ?", "7").Rows.Count == 0, string.Join(" | ", Ui.Messages));
            // The parcel is kept but reassigned to owner "-1" instead of being deleted.
            Assert.Equal("-1", TestDatabase.Query("SELECT Ma_CSD FROM ThuaDat WHERE SH_BD = ? AND Ma_Thua = ?", 3, 45).Rows[0][0].ToString());
        }

        [Fact]
        public void PrintApplication_OpensTheReportForTheCommune()
        {
            SeedOwnerAndParcel();
            // Application type 0 needs its catalog row for the new-certificate report.
            TestDatabase.Exec("INSERT INTO LoaiDon (LoaiDon, TenLoaiDon) VALUES (?, ?)", 0, "Cap moi");
            Open();
            Ui.Click(this.form, "xpButtonPrintNewApplication");

            // The viewer opened last is the one this click produced.
            frmReport viewer = Application.OpenForms.OfType<frmReport>().Last();
            var report = (CrystalDecisions.CrystalReports.Engine.ReportClass)viewer.cRV.ReportSource;
            Assert.StartsWith("rDonCapMoi", report.GetType().Name);
        }

        [Fact]
        public void RegistrationNotice_WritesTheWordDocument()
        {
            SeedOwnerAndParcel();
            // The Word notice is filled from the installed templates.
            TestDatabase.InstallTemplates();
            Open();
            // The document is written before it is opened, so a failure to launch a viewer is
            // ignored and the file is still checked.
            try { Ui.Click(this.form, "xpButtonRegistrationNotice"); }
            catch (TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception) { }   // no program opens .doc here

            Assert.Single(Written(this.maXa + "\\ThongBaoDangKy"), f => f.EndsWith("-TBCapGiay.doc"));
        }

        [Theory]
        [InlineData("xpButtonExportHandover", "GiaoNhanDienTich", "")]
        [InlineData("xpButtonExportHandover", "GiaoNhanDienTich", "89")]
        [InlineData("xpButtonExportAreaByOwner", "TKDienTichTheoChu", "")]
        [InlineData("xpButtonExportApprovalList", "PhieuXetDuyet", "")]
        public void ExcelExport_WritesTheWorkbook(string button, string folder, string province)
        {
            // Province 89 gets the land confirmation sheet (FrmChuaDangKy.ExportLandConfirmationXls) instead of the handover one.
            SeedOwnerAndParcel(province != "" ? province : "22");
            Open();
            Ui.Click(this.form, button);

            // Single() checks the job wrote exactly one workbook in its folder.
            string file = Written(this.maXa + "\\" + folder).Single(f => f.EndsWith(".xls"));
            Assert.Contains("<Workbook", File.ReadAllText(file));
        }

        [Fact]
        public void HandoverSheet_PrintsTheOwnersAddress()
        {
            SeedOwnerAndParcel();
            // The address comes from the owner's Dia_danho column.
            TestDatabase.Exec("UPDATE CHUSD SET Dia_danho = ? WHERE Ma_CSD = ?", "Thon 1", "7");
            Open();
            Ui.Click(this.form, "xpButtonExportHandover");

            string file = Written(this.maXa + "\\GiaoNhanDienTich").Single(f => f.EndsWith(".xls"));
            Assert.Contains("Địa chỉ: Thon 1", File.ReadAllText(file));
        }

        [Fact]
        public void ReviewSheet_ShowsEachParcelsApplicationType()
        {
            SeedOwnerAndParcel();   // LoaiDon 0: a new certificate
            Open();
            Ui.Click(this.form, "xpButtonExportApprovalList");

            string file = Written(this.maXa + "\\PhieuXetDuyet").Single(f => f.EndsWith(".xls"));
            // Application type 0 appears in the sheet as "CM".
            Assert.Contains("<Data ss:Type='String'>CM</Data>", File.ReadAllText(file));
        }

        [Theory]
        [InlineData("xpButtonSurveyors", "frmDonViDoVe")]
        [InlineData("xpButtonInspectors", "frmDonViKiemDinh")]
        public void UnitButtons_OpenTheirCatalogs(string button, string catalog)
        {
            SeedCommune();
            Open();
            Ui.Click(this.form, button);

            // The catalog is recognised by its form's type name among all open forms.
            Assert.Contains(Application.OpenForms.Cast<Form>(), f => f.GetType().Name == catalog);
        }

        /// <summary>A parcel whose flags were never set (columns a database update added, empty).</summary>
        [Fact]
        public void SelectParcel_WithEmptyFlags_LoadsTheWholeParcel()
        {
            SeedOwnerAndParcel();
            // Null, not false: the load must read a missing flag without failing.
            TestDatabase.Exec("UPDATE ThuaDat SET DuDieuKienCapGiay = Null, DaDangKy = Null, KhuDanCu = Null, TuTrongRung = Null, NhaNuocGiaoKTT = Null, NhanChuyenQuyen = Null");
            // A scan record for sheet 3 parcel 45, with one paper, so the papers grid has a row to
            // load.
            TestDatabase.Exec("INSERT INTO HoSoQuet (MSHoSoQuet, SoHieuToBanDo, SoThuTuThua) VALUES (?, ?, ?)", 1, 3, 45);
            TestDatabase.Exec("INSERT INTO Paper (MSPaper, MSHoSoQuet, Num, FileName, FilePath, LoaiGiayTo, LichSu) VALUES (?, ?, ?, ?, ?, ?, ?)", 1, 1, 1, "a.pdf", "\\a.pdf", "DON", false);
            Open();

            // The papers grid is the last thing the load fills.
            Assert.False(Ui.Find<CheckBox>(this.form, "residentialAreaCheckBox").Checked);
            // Column 2 holds the file name; since the grid is filled last, seeing it proves the
            // load ran past the null flags.
            Assert.Equal("a.pdf", Ui.Find<DataGridView>(this.form, "paperGrid").Rows[0].Cells[2].Value.ToString());
        }

        [Fact]
        public void ScannedPapers_GridEditsAreSaved()
        {
            SeedOwnerAndParcel();
            TestDatabase.Exec("INSERT INTO HoSoQuet (MSHoSoQuet, SoHieuToBanDo, SoThuTuThua) VALUES (?, ?, ?)", 1, 3, 45);
            TestDatabase.Exec("INSERT INTO Paper (MSPaper, MSHoSoQuet, Num, FileName, FilePath, LoaiGiayTo, LichSu) VALUES (?, ?, ?, ?, ?, ?, ?)", 1, 1, 1, "a.pdf", "\\a.pdf", "DON", false);
            Open();
            DataGridView grid = Ui.Find<DataGridView>(this.form, "paperGrid");
            Assert.Equal("a.pdf", grid.Rows[0].Cells[2].Value.ToString());
            // Column 4 is the paper type (LoaiGiayTo), edited in the grid and then saved with the
            // scans button.
            grid.Rows[0].Cells[4].Value = "GCN";
            Ui.Click(this.form, "xpButtonSaveScans");

            Assert.Equal("GCN", TestDatabase.Query("SELECT LoaiGiayTo FROM Paper WHERE MSPaper = ?", 1).Rows[0][0].ToString());
        }
    }
}
