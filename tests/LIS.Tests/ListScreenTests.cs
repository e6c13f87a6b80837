/*
 * Exercises the list, statistics, register, export and review forms of LIS against a fresh
 * database for one commune. The constructor seeds a province, district and commune, two owners and
 * three parcels on map sheet 5. Each test sets the form's inputs, calls a button handler through
 * Ui.Click, and checks either database rows through Scalar or the written file through Written.
 * Output, Fresh and Written share one path rule, so a stale file is removed first and existence
 * then shows that this run wrote it. Tests share the static clXu_ly_bang.Ket_noi connection and
 * Ui.Messages, so the class runs in one xUnit collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using LIS;
using LIS.Components;
using LIS.ExcelComponents;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// The list, statistics and register jobs of "Đăng ký đất đai", "Thống kê" and "Sổ sách", each
    /// run as a user would: a commune picked, one owner with three parcels entered, the form opened
    /// and its button's handler called; then the database or the written file is checked.
    /// </summary>
    [Collection("GlobalDefining")]
    public class ListScreenTests : IDisposable
    {
        /// <summary>
        /// Commune code used for every seeded row, the output folder and every output file name;
        /// "27002" appears only as another commune whose data must stay untouched.
        /// </summary>
        const string MaXa = "27001";
        /// <summary>
        /// Kept so Dispose can delete the file and the lock test can open a second connection to
        /// the same file.
        /// </summary>
        readonly string database;

        public ListScreenTests()
        {
            // xUnit builds a new instance for each test, so each test starts from this seed on a
            // new database.
            database = TestDatabase.Create(MaXa);
            clXu_ly_bang.Ket_noi = null;   // the export tables open their shared connection on sConn
            // The commune picked, as the catalog screens enter it: province, district, commune (a "xã").
            TestDatabase.Exec("Insert into Tinh (Ma_Tinh, TEN_TINH) values (?, ?)", "27", "Bac Ninh");
            // District 270 hangs under province 27 and commune MaXa under district 270, so lookups
            // from commune to district to province resolve.
            TestDatabase.Exec("Insert into Huyen (Ma_Huyen, Ma_Tinh, Ten_Huyen) values (?, ?, ?)", "270", "27", "Tien Du");
            TestDatabase.Exec("Insert into Xa (Ma_Xa, Ma_Huyen, Ten_Xa, CapHanhChinhID) values (?, ?, ?, ?)", MaXa, "270", "Lac Ve", 1);
            // The commune's folder beside the program, which picking the commune makes as LIS starts.
            Directory.CreateDirectory(Path.Combine(Application.StartupPath, MaXa));
            // One household owner in "Thon 1" with: parcel 5/12 registered and eligible, 5/13 not
            // registered, 5/14 registered but not eligible.
            TestDatabase.Exec("Insert into DTSD (Ma_DTSD, VietTat) values (?, ?)", "1", "GDC");
            // Land-use purposes the parcels use: ONT for parcels 12 and 14, LUC for parcel 13.
            TestDatabase.Exec("Insert into LoaiDat (MDSuDung) values (?)", "ONT");
            TestDatabase.Exec("Insert into LoaiDat (MDSuDung) values (?)", "LUC");
            // Registration (DN) is the owner's: parcel 5/13 belongs to a second, unregistered owner.
            TestDatabase.Exec("Insert into CHUSD (Ma_CSD, Ma_Xa, Ho_CSD, Ten_CSD, Ma_DTSD, Nam_Sinh, Dia_DanhO, Dia_Chi, DN) values (?, ?, ?, ?, ?, ?, ?, ?, ?)",
                "T1", MaXa, "Nguyen", "An", "1", "1970", "Thon 1", "Thon 1", true);
            // Owner T2 has DN false, so its parcel 13 is the only unregistered one.
            TestDatabase.Exec("Insert into CHUSD (Ma_CSD, Ma_Xa, Ho_CSD, Ten_CSD, Ma_DTSD, Nam_Sinh, Dia_DanhO, Dia_Chi, DN) values (?, ?, ?, ?, ?, ?, ?, ?, ?)",
                "T2", MaXa, "Tran", "Binh", "1", "1972", "Thon 1", "Thon 1", false);
            // Resulting ONT totals: 2 parcels, 250.5 + 300 = 550.5 m2, of which only parcel 12
            // (250.5 m2) is eligible; sheet 5 as a whole holds 650.5 m2.
            Parcel(12, 250.5, "ONT", true, true);
            Parcel(13, 100, "LUC", false, false);
            Parcel(14, 300, "ONT", true, false);
            // Each job ends with a message box; it is answered as a user would.

        }

        public void Dispose()
        {
            // The shared connection is disposed before the file is deleted so it no longer holds
            // the database open, and nulled so no later test reuses a disposed connection.
            if (clXu_ly_bang.Ket_noi != null) clXu_ly_bang.Ket_noi.Dispose();
            clXu_ly_bang.Ket_noi = null;
            File.Delete(database);
        }

        /// <summary>
        /// dn chooses the owner (true gives T1, false gives T2); every parcel is on map sheet 5 in
        /// "Thon 1" with LoaiDon 0.
        /// </summary>
        static void Parcel(int thua, double dienTich, string mdsd, bool dn, bool duDieuKien)
        {
            TestDatabase.Exec("Insert into ThuaDat (Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, DuDieuKienCapGiay, Dia_Danh, LoaiDon) values (?, ?, ?, ?, ?, ?, ?, ?, ?)",
                MaXa, dn ? "T1" : "T2", 5, thua, dienTich, mdsd, duDieuKien, "Thon 1", 0);
        }

        static object Scalar(string sql, params object[] values)
        {
            // First column of the first row; a query that returns no rows throws here, so a
            // missing record fails the test.
            return TestDatabase.Query(sql, values).Rows[0][0];
        }

        /// <summary>The path the jobs write to and the open buttons read: StartupPath\MaXa\MaXa+name.</summary>
        static string Output(string name)
        {
            // Joined with literal backslashes rather than Path.Combine, so on a system where
            // backslash is no separator the whole tail is one file name.
            return Application.StartupPath + "\\" + MaXa + "\\" + MaXa + name;
        }

        static string Written(string name)
        {
            string path = Output(name);
            // The path is put into the failure message so a missing output shows where it was
            // expected.
            Assert.True(File.Exists(path), path + " was not written");
            return File.ReadAllText(path);
        }

        static void Fresh(string name)
        {
            // Removing a leftover file lets Written prove that this run wrote the file.
            if (File.Exists(Output(name))) File.Delete(Output(name));
        }

        [Fact]
        public void ApplicationList_TakesTheRegisteredParcels()
        {
            Fresh("DSNopDonDK.xls");
            using (frmDanhSachNopDon f = new frmDanhSachNopDon())
                Ui.Click(f, "btnTaoThongTinNopDon");
            // T1's parcels 12 and 14 give 2; parcel 13 is left out because its owner T2 is not
            // registered.
            Assert.Equal(2, Convert.ToInt32(Scalar("Select Count(*) From DaDangKy")));
            Written("DSNopDonDK.xls");
        }

        [Fact]
        public void ApplicationList_ThatCannotBeWrittenSaysWhy()
        {
            Ui.Messages.Clear();
            // FileMode.Create truncates any old file, and FileShare.None keeps the file locked
            // while the form tries to write it.
            using (File.Open(Output("DSNopDonDK.xls"), FileMode.Create, FileAccess.ReadWrite, FileShare.None))
            using (frmDanhSachNopDon f = new frmDanhSachNopDon())
                Ui.Click(f, "btnTaoThongTinNopDon");
            // The message must name the file that could not be written.
            Assert.Contains(Ui.Messages, m => m.Contains("DSNopDonDK.xls"));
        }

        [Fact]
        public void NotAppliedList_TakesTheUnregisteredParcel()
        {
            // A fresh install: the commune's folder is made by picking the commune, as LIS starts.
            if (Directory.Exists(Application.StartupPath + "\\" + MaXa)) Directory.Delete(Application.StartupPath + "\\" + MaXa, true);
            // The main form is started with the province, district and commune codes; as the
            // existing comment says, this makes the commune folder again.
            using (FrmMain main = CatalogScreen.Start("27", "270", MaXa))
            {
                CatalogScreen.Control<ToolStripMenuItem>(main, "MenuItemChuaNopDon").PerformClick();
                // Single fails if the menu click opened no list form or more than one.
                Ui.Click(main.MdiChildren.OfType<FrmDanhSachChuaNopDon>().Single(), "btnTaoThongTinChuaNopDon");
            }
            // Parcel 13 is the only parcel whose owner is not registered.
            Assert.Equal(13, Convert.ToInt32(Scalar("Select ThuaSo From ChuaDangKy")));
            Written("DSChuaNopDonDK.xls");
        }

        [Fact]
        public void NotAppliedList_WithoutTheCommuneFolderSaysWhy()
        {
            // The form is opened directly, not through FrmMain, so nothing makes the folder again
            // before the job writes.
            Directory.Delete(Application.StartupPath + "\\" + MaXa, true);
            Ui.Messages.Clear();
            using (FrmDanhSachChuaNopDon f = new FrmDanhSachChuaNopDon())
                Ui.Click(f, "btnTaoThongTinChuaNopDon");
            Assert.Contains(Ui.Messages, m => m.Contains("DSChuaNopDonDK.xls"));
        }

        [Fact]
        public void EligibleList_NumbersTheEligibleParcel()
        {
            Fresh("DSDuDieuKienCG.xls");
            using (frmDanhSachDuDieuKienCapGiay f = new frmDanhSachDuDieuKienCapGiay())
                Ui.Click(f, "btnTaoThongTinDuDieuKienCapGiay");
            // The job gives parcel 12, the registered and eligible one, a positive TrangDDKCG.
            Assert.True(Convert.ToInt32(Scalar("Select TrangDDKCG From ThuaDat Where Ma_Thua = 12")) > 0);
            Written("DSDuDieuKienCG.xls");
        }

        [Fact]
        public void EligibleListOldForm_WritesForm1()
        {
            Fresh("DSDuDieuKienCG1.xls");
            using (FrmDanhSachDuDieuKienCapGiay2 f = new FrmDanhSachDuDieuKienCapGiay2())
                Ui.Click(f, "btnTaoThongTinDuDieuKienCapGiay");
            // The older form writes the same list under a name ending in "1".
            Written("DSDuDieuKienCG1.xls");
        }

        [Fact]
        public void NotEligibleList_WritesTheList()
        {
            Fresh("DSChuaDuDkCapGiay.xls");
            using (frmDanhSachChuaDuDieuKienCapGiay f = new frmDanhSachChuaDuDieuKienCapGiay())
                Ui.Click(f, "btnTaoThongTinDuDieuKienCapGiay");
            Written("DSChuaDuDkCapGiay.xls");
        }

        [Fact]
        public void NotEligibleListOldForm_WritesForm1()
        {
            Fresh("DSChuaDuDkCapGiay1.xls");
            using (frmDanhSachChuaDuDieuKienCapGiay2 f = new frmDanhSachChuaDuDieuKienCapGiay2())
                Ui.Click(f, "btnTaoThongTinDuDieuKienCapGiay");
            Written("DSChuaDuDkCapGiay1.xls");
        }

        [Fact]
        public void PublicEligibleList06_ListsOnlyTheEligibleParcel()
        {
            Fresh("CongKhaiDDK6.xls");
            using (frmDanhSachCongKhaiDDKCG f = new frmDanhSachCongKhaiDDKCG())
            {
                // These two ticks pick the layout whose output is named CongKhaiDDK6.xls.
                Ui.Find<CheckBox>(f, "chkMau1").Checked = true;
                Ui.Find<CheckBox>(f, "chkHoGiaDinh").Checked = true;
                Ui.Click(f, "btnDSExcel");
            }
            string xml = Written("CongKhaiDDK6.xls");
            Assert.Contains("Nguyen An", xml);
            // ">12<" matches only a cell whose whole text is 12; parcel 14 must be absent because
            // it is registered but not eligible.
            Assert.Contains(">12<", xml);
            Assert.DoesNotContain(">14<", xml);
        }

        [Fact]
        public void PublicNotEligibleList06_ListsOnlyTheNotEligibleParcel()
        {
            Fresh("CongKhaiKDDK6.xls");
            using (frmDanhSachCongKhaiChuaDDKCG f = new frmDanhSachCongKhaiChuaDDKCG())
            {
                Ui.Find<CheckBox>(f, "chkMau1").Checked = true;
                Ui.Find<CheckBox>(f, "chkHoGiaDinh").Checked = true;
                Ui.Click(f, "btnDSExcel");
            }
            string xml = Written("CongKhaiKDDK6.xls");
            // The reverse of the eligible list: parcel 14 appears and parcel 12 does not.
            Assert.Contains(">14<", xml);
            Assert.DoesNotContain(">12<", xml);
        }

        [Fact]
        public void ChangeRequestList_WritesTheTemplateThatIsTicked()
        {
            Fresh("DSDeNghiCapDoiBienDong3.xls");
            using (frmDanhSachDeNghiCapDoiBienDong f = new frmDanhSachDeNghiCapDoiBienDong())
            {
                Ui.Find<RadioButton>(f, "optGiaDinhCaNhan").Checked = true;
                // The ticked chkMau3 is what gives the output name its trailing "3".
                Ui.Find<CheckBox>(f, "chkMau3").Checked = true;
                Ui.Click(f, "btnDanhSach");
            }
            Written("DSDeNghiCapDoiBienDong3.xls");
        }

        [Fact]
        public void MapSheetStatistics_SumsAreaAndParcelsBySheetAndPurpose()
        {
            Fresh("THToThua.xls");
            using (frmThongTinToBanDoVaThuaDat f = new frmThongTinToBanDoVaThuaDat())
                Ui.Click(f, "btnThongKeExcel");
            string xml = Written("THToThua.xls");
            // 550.5 and 2 are the ONT sums for sheet 5 (parcels 12 and 14); parcel 13 alone would
            // give 100 and 1.
            Assert.Contains("<Data ss:Type='Number'>550.5</Data>", xml);
            Assert.Contains("<Data ss:Type='Number'>2</Data>", xml);
        }

        [Fact]
        public void LandStatistics_WritesAreaByLandUseInTheWorkbook()
        {
            Fresh("TKDD123.xls");
            using (frmThongKeDatDai f = new frmThongKeDatDai())
            {
                // optM2 reports areas in square metres, so 550.5 appears unscaled.
                Ui.Find<RadioButton>(f, "optM2").Checked = true;
                Ui.Click(f, "btnThongKeExcel");
            }
            // Rural residential land (ONT): parcels 12 and 14, 250.5 + 300 m2; the workbook is
            // well-formed XML, as a spreadsheet program needs it.
            string xml = Written("TKDD123.xls");
            Assert.Contains(">550.5<", xml);
            // LoadXml throws on malformed XML, which fails the test.
            new System.Xml.XmlDocument().LoadXml(xml);
        }

        [Fact]
        public void LandStatistics_SumsTheGroupRowsOnACommaLocale()
        {
            // The shipped statistics rows of one group (CDG: TSC, ...) and a 250.5 m2 TSC parcel,
            // recalculated where the decimal separator is a comma, as in Vietnamese settings.
            TestDatabase.Exec("Insert into TKDatPhiNongNghiep (MDSuDung) values (?)", "TSC");
            // The TSC detail row and its CDG group row must both exist for the job to add one into
            // the other.
            TestDatabase.Exec("Insert into TKDatPhiNongNghiep (MDSuDung) values (?)", "CDG");
            TestDatabase.Exec("Update ThuaDat Set Ma_MDSD = ? Where Ma_Thua = 12", "TSC");
            // Ui.InVietnamese runs the delegate with a comma decimal separator, which is where
            // parsing and formatting by locale would go wrong.
            Ui.InVietnamese(delegate
            {
                using (frmThongKeDatDai f = new frmThongKeDatDai())
                    Ui.Click(f, "btnThongKeExcel");
            });
            // Without optM2 the area is scaled: 250.5 / 10000 = 0.02505, summed from TSC into CDG
            // and compared to 6 decimal places.
            Assert.Equal(0.02505, Convert.ToDouble(Scalar("Select [6] From TKDatPhiNongNghiep Where MDSuDung = 'CDG'")), 6);
            // The workbook's TSC row: a number Excel reads, not "0,02505".
            Assert.Contains("<Data ss:Type='Number'>0.02505</Data>", File.ReadAllText(Output("TKDD123.xls")));
        }

        [Fact]
        public void CadastralBook_RecordsTheChosenParcel()
        {
            // Parcel 5/12's origin, from the origin catalog (TCVN3).
            TestDatabase.Exec("Insert into NguonGoc (NguonGocTat, NguonGoc) values (?, ?)", "CN", "C«ng nhËn QSD§ nh\u00ad giao ®Êt cã thu tiÒn");
            TestDatabase.Exec("Update ThuaDat Set NguonGocTat = ? Where Ma_Thua = 12", "CN");
            // Installs the templates before any job that fills a template.
            TestDatabase.InstallTemplates();
            using (frmSoDiaChinhDienTu2 f = new frmSoDiaChinhDienTu2())
            {
                Ui.Find<TextBox>(f, "txtToBanDo").Text = "5";
                Ui.Find<TextBox>(f, "txtTuThuaSo").Text = "12";
                // Sheet 5 and starting parcel 12 select parcel 12, so exactly one register row is
                // expected.
                Ui.Click(f, "btnThongTinSoDiaChinh");
            }
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From SoDiaChinh Where MSXa = ? and SoToBanDo = 5 and SoThua = 12", MaXa)));
            Assert.StartsWith("Công nhận QSDĐ như giao đất có thu tiền", Scalar("Select nguonGocSuDung From SoDiaChinh Where MSXa = ? and SoToBanDo = 5 and SoThua = 12", MaXa).ToString());
            // The page (SoDiaChinh2.dot: each person an entry of their own), its RTF text read back.
            string page = System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(Output("SDC\\" + MaXa + "-5\\" + MaXa + "-5-12.doc")),
                "\\\\u(\\d+)\\?", m => ((char)int.Parse(m.Groups[1].Value)).ToString());
            Assert.Contains("2.1 Người thứ nhất: Bà NGUYEN AN, năm sinh 1970\\par", page);
            Assert.DoesNotContain("Tổ chức", page);
        }

        [Fact]
        public void CadastralBook_WritesAWorkbookThatOpensForAnOwnerWithAnIdCardAndLeavesTheUsersWordRunning()
        {
            // An ID number on T1 must reach the workbook while it still parses as XML.
            TestDatabase.Exec("Update CHUSD Set So_CMND = ? Where Ma_CSD = ?", "012345678", "T1");
            TestDatabase.InstallTemplates();
            // Started before the job so the check afterwards shows the job left a running winword
            // process alone.
            Func<bool> wordRuns = UsersWord();
            using (frmSoDiaChinhDienTu2 f = new frmSoDiaChinhDienTu2())
            {
                Ui.Find<TextBox>(f, "txtToBanDo").Text = "5";
                Ui.Find<TextBox>(f, "txtTuThuaSo").Text = "12";
                Ui.Click(f, "btnThongTinSoDiaChinh");
            }
            // The workbook is written in the SDC folder beside the register pages.
            string xml = File.ReadAllText(Output("SDC\\" + MaXa + "-SoDCDienTu-ChonLoc.xls"));
            Assert.Contains("012345678", xml);
            new System.Xml.XmlDocument().LoadXml(xml);
            // The check is called once; it also kills the process and removes its folder.
            Assert.True(wordRuns());
        }

        [Fact]
        public void CommuneCadastralBook_RecordsTheRegisteredParcels()
        {
            TestDatabase.InstallTemplates();
            using (frmSoDiaChinhDienTu f = new frmSoDiaChinhDienTu())
                Ui.Click(f, "btnRebuild");
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From SoDiaChinh Where MSXa = ? and SoToBanDo = 5 and SoThua = 12", MaXa)));
        }

        /// <summary>
        /// A Word the user has open: a program named winword, as Word's process is, run through the
        /// real Process (LIS's shell stand-in takes its name here). Returns a check that it still
        /// runs; the check ends it.
        /// </summary>
        static Func<bool> UsersWord()
        {
            // A Guid in "N" format gives each call its own folder, so parallel or repeated runs
            // never collide.
            string exe = Path.Combine(Path.GetTempPath(), "lis-test-" + Guid.NewGuid().ToString("N"), "winword");
            Directory.CreateDirectory(Path.GetDirectoryName(exe));
            // Copying /bin/sleep under the name winword yields a process with that name, so this
            // only runs where /bin/sleep exists.
            File.Copy("/bin/sleep", exe);
            // Reflection reaches System.Diagnostics.Process through ProcessStartInfo's assembly,
            // since the name Process in this scope resolves to another type.
            Type process = typeof(System.Diagnostics.ProcessStartInfo).Assembly.GetType("System.Diagnostics.Process");
            // Process.Start(exe, "600") makes sleep wait 600 seconds, far longer than the job.
            object word = process.GetMethod("Start", new[] { typeof(string), typeof(string) }).Invoke(null, new object[] { exe, "600" });
            return delegate
            {
                // Read before any kill, so the result shows whether the job ended the process.
                bool running = !(bool)process.GetProperty("HasExited").GetValue(word, null);
                if (running) process.GetMethod("Kill", Type.EmptyTypes).Invoke(word, null);
                // Calling the check a second time throws here, because the folder is already gone.
                Directory.Delete(Path.GetDirectoryName(exe), true);
                return running;
            };
        }

        [Fact]
        public void CommuneCadastralBook_KeepsOtherCommunesRegisterAndTheUsersWord()
        {
            // A register row of commune 27002, which deleting this commune's register must keep.
            TestDatabase.Exec("Insert into SoDiaChinh (MSXa, SoToBanDo, SoThua) values (?, ?, ?)", "27002", 1, 1);
            TestDatabase.InstallTemplates();
            Func<bool> wordRuns = UsersWord();
            using (frmSoDiaChinhDienTu f = new frmSoDiaChinhDienTu())
            {
                Ui.Click(f, "btnRebuild");
                // Rebuild fills this commune's register; delete-all must then empty only MaXa's
                // rows.
                Ui.Click(f, "btnDeleteAll");
            }
            Assert.True(wordRuns());
            Assert.Equal(0, Convert.ToInt32(Scalar("Select Count(*) From SoDiaChinh Where MSXa = ?", MaXa)));
            // The other commune's single row remains.
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From SoDiaChinh Where MSXa = ?", "27002")));
        }

        [Fact]
        public void ViLisWorkbook_IsWritten()
        {
            Fresh("ViLis.xls");
            using (frmViLisExcel f = new frmViLisExcel())
                Ui.Click(f, "btnBackUp");
            // Only existence is checked: the default layout writes ViLis.xls.
            Written("ViLis.xls");
        }

        [Fact]
        public void ViLisWorkbook_SplitsAParcelWithASecondUseButNoHomeland()
        {
            // The certificate type 11 that the export needs, as in the later ViLis tests.
            TestDatabase.Exec("Insert into LoaiGiayCN (MSLoaiGCN, LoaiGCN, VietTatLoaiGCN) values (?, ?, ?)", 11, "GCN", "GCN");
            // Parcel 5/14 (300 m2): 100 m2 of it is its second use, and none is homeland.
            TestDatabase.Exec("Update ThuaDat Set DienTich2 = 100, Ma_MDSD = 'LUC*CLN*' Where Ma_Thua = 14");
            Fresh("ViLis.xls");
            using (frmViLisExcel f = new frmViLisExcel())
                Ui.Click(f, "btnBackUp");
            string xml = Written("ViLis.xls");
            // A row's parcel-number cell holding 14, followed by its first area cell styled s81;
            // Environment.NewLine matches the line break between the cells.
            string row = "<Data ss:Type='Number'>14</Data></Cell> " + Environment.NewLine + " <Cell ss:StyleID='s81'><Data ss:Type='Number'>";
            // 300 m2 minus the 100 m2 second use leaves 200 for the first use, so two rows with
            // 100 and 200 are expected, compared as sorted strings.
            Assert.Equal(new[] { "100", "200" }, System.Text.RegularExpressions.Regex.Matches(xml, System.Text.RegularExpressions.Regex.Escape(row) + "([0-9.]+)<")
                .Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value).OrderBy(v => v).ToArray());
        }

        [Fact]
        public void ViLisWorkbook_PutsTheTermBeforeTheHistoryAsItsHeaderDoesAndAreasAsNumbers()
        {
            // The certificate type that the export gives parcels without one.
            TestDatabase.Exec("Insert into LoaiGiayCN (MSLoaiGCN, LoaiGCN, VietTatLoaiGCN) values (?, ?, ?)", 11, "GCN", "GCN");
            TestDatabase.Exec("Update ThuaDat Set HanSuDung = ?, QuaTrinhThayDoi = ? Where Ma_Thua = 12", "Den nam 2043", "Giao nam 1993");
            Fresh("ViLis.xls");
            // Where the decimal separator is a comma, as in Vietnamese settings.
            Ui.InVietnamese(delegate
            {
                using (frmViLisExcel f = new frmViLisExcel())
                {
                    Ui.Find<CheckBox>(f, "chkMau1").Checked = false;   // none of the three layouts: the "Data" sheet
                    Ui.Click(f, "btnBackUp");
                }
            });
            string xml = Written("ViLis.xls");
            Assert.Contains("<Data ss:Type='Number'>250.5</Data>", xml);
            // The header must list the term column before the history column, as the row writes
            // them.
            Assert.True(xml.IndexOf("Thời hạn sử dụng") < xml.IndexOf("Quá trình sử dụng"));
            // The term and history values sit in adjacent cells in that order.
            Assert.Contains("<Data ss:Type='String'>Den nam 2043</Data></Cell>" + Environment.NewLine + " <Cell><Data ss:Type='String'>Giao nam 1993</Data>", xml);
        }

        [Fact]
        public void ViLisWorkbook_NotesAnUrbanHomeWithOtherPerennialsAsUrban()
        {
            TestDatabase.Exec("Insert into LoaiGiayCN (MSLoaiGCN, LoaiGCN, VietTatLoaiGCN) values (?, ?, ?)", 11, "GCN", "GCN");
            // ODT as main use with LNK as second use; HanSuDung supplies the term shown for the
            // second use.
            TestDatabase.Exec("Update ThuaDat Set Ma_MDSD = 'ODT*LNK*', HanSuDung = '2043' Where Ma_Thua = 12");
            // The per-purpose area row the export reads for the ODT part of parcel 12.
            TestDatabase.Exec("Insert into MucDichSuDung (SoHieuToBanDo, SoThuTuThua, MSXa, MucDichSuDung, DienTich) values (?, ?, ?, ?, ?)", 5, 12, MaXa, "ODT", 250.5);
            Fresh("ViLis.xls");
            using (frmViLisExcel f = new frmViLisExcel())
            {
                Ui.Find<CheckBox>(f, "chkMau3").Checked = true;   // layout 2, each parcel on one row
                Ui.Find<RadioButton>(f, "optKhongTachHang").Checked = true;
                Ui.Click(f, "btnBackUp");
            }
            // ODT is noted as urban with no end of term, and LNK with the HanSuDung value after
            // "đến:".
            Assert.Contains("Đất ở tại đô thị : Lâu dài; Đất trồng cây lâu năm đến:2043", Written("ViLis.xls"));
        }

        [Fact]
        public void XmlExport_WritesTheSheetsRecords()
        {
            // StartupPath\MaXa\MaXaXML\MaXa-....xml (one flat name where "\\" is no separator).
            Func<string[]> written = () => Directory.GetFiles(Application.StartupPath, "*.xml", SearchOption.AllDirectories)
                .Where(path => path.Contains(MaXa + "XML")).ToArray();
            // Old exports are deleted so files[0] can only be a file from this run.
            foreach (string old in written()) File.Delete(old);
            using (frmGMLXML f = new frmGMLXML())
            {
                Ui.Find<TextBox>(f, "txtToBanDo").Text = "5";
                Ui.Click(f, "btnToXML");
            }
            string[] files = written();
            Assert.NotEmpty(files);
            // The exported file must carry the ThongTinHoSo record.
            Assert.Contains("ThongTinHoSo", File.ReadAllText(files[0]));
        }

        [Fact]
        public void ReviewRound_StampsTheApprovedOwnersParcels()
        {
            // A parcel of a neighbouring commune, already in its own review round 1.
            TestDatabase.Exec("Insert into ThuaDat (Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, DotXetDuyet) values (?, ?, ?, ?, ?, ?)", "27002", "N1", 3, 7, 80, 1);
            using (frmXetDuyetDonDangKy f = new frmXetDuyetDonDangKy())
            {
                // Columns are owner code, address, name and birth year; adding the item directly
                // stands for choosing owner T1 as approved.
                ListViewItem owner = new ListViewItem("T1");
                owner.SubItems.Add("Thon 1");
                owner.SubItems.Add("Nguyen An");
                owner.SubItems.Add("1970");
                Ui.Find<ListView>(f, "lvwCSD2").Items.Add(owner);
                Ui.Find<TextBox>(f, "txtDotXetDuyet").Text = "1";
                Ui.Click(f, "btnDotXetDuyet");
            }
            // T1's parcel 12 is stamped with round 1.
            Assert.Equal(1, Convert.ToInt32(Scalar("Select DotXetDuyet From ThuaDat Where Ma_Thua = 12")));
            // The other commune's parcel keeps its own round 1 and is not altered by this
            // commune's stamping.
            Assert.Equal(1, Convert.ToInt32(Scalar("Select DotXetDuyet From ThuaDat Where Ma_Xa = '27002'")));
        }

        [Fact]
        public void ReviewRound_ReportsARoundThatWasNotSavedOrDeleted()
        {
            // Another user of the shared database is saving and holds its write lock meanwhile.
            using (System.Data.SQLite.SQLiteConnection other = new System.Data.SQLite.SQLiteConnection("Data Source=" + database))
            {
                other.Open();
                // BEGIN IMMEDIATE takes the write lock until the connection is disposed at the end
                // of the using block, which rolls the transaction back.
                new System.Data.SQLite.SQLiteCommand("BEGIN IMMEDIATE", other).ExecuteNonQuery();
                Ui.Messages.Clear();
                using (frmXetDuyetDonDangKy f = new frmXetDuyetDonDangKy())
                {
                    Ui.Find<TextBox>(f, "txtDotXetDuyet").Text = "1";
                    Ui.Click(f, "btnDotXetDuyet");
                    Ui.Find<ComboBox>(f, "cboDotCongKhai").Text = "1";
                    Ui.Click(f, "btnDelete");
                }
            }
            // Both the save and the delete must fail against the lock and report it, rather than
            // failing silently.
            Assert.Contains("Chưa lưu đợt xét duyệt này được, vui lòng làm lại !", Ui.Messages);
            Assert.Contains("Chưa xoá đợt xét duyệt này được, vui lòng làm lại !", Ui.Messages);
        }

        [Fact]
        public void ReviewProposal_CountsAnOwnerOfTwoEligibleParcelsOnce()
        {
            // Owner T1 gets a second eligible parcel, 5/15.
            Parcel(15, 120, "ONT", true, true);
            // Templates are installed for the proposal document.
            TestDatabase.InstallTemplates();
            // The file name starts with "-" directly after the folder, as the job writes it.
            string file = Application.StartupPath + "\\" + MaXa + "\\CongKhaiXetDuyet\\-CapGiay.doc";
            if (File.Exists(file)) File.Delete(file);
            using (frmXetDuyetDonDangKy f = new frmXetDuyetDonDangKy())
                Ui.Click(f, "btnToTrinhCapGiay");
            string page = System.Text.RegularExpressions.Regex.Replace(File.ReadAllText(file),
                "\\\\u(\\d+)\\?", m => ((char)int.Parse(m.Groups[1].Value)).ToString());
            // Eligible parcels 12 and 15 both belong to T1, giving 2 applications and 1 owner;
            // parcel 14 is not eligible.
            Assert.Contains("đã nhận 2 đơn đăng ký của 1 chủ sử dụng", page);
        }

        [Fact]
        public void ReviewPublicList_WritesTheAreaAsANumberOnACommaLocale()
        {
            // The list of eligible parcels, written where the decimal separator is a comma.
            string file = Application.StartupPath + "\\" + MaXa + "\\CongKhaiXetDuyet\\" + DateTime.Now.Day + "-" + DateTime.Now.Month + "-" + DateTime.Now.Year + MaXa + "CongKhaiDDK6.xls";
            // The name begins with today's day, month and year as unpadded numbers taken from
            // DateTime.Now, followed by the commune code.
            if (File.Exists(file)) File.Delete(file);
            Ui.InVietnamese(delegate
            {
                using (frmXetDuyetDonDangKy f = new frmXetDuyetDonDangKy())
                    Ui.Click(f, "btnDanhSach06");
            });
            Assert.True(File.Exists(file), file + " was not written");
            // Under the comma locale the area must still be written as a Number cell with a dot.
            Assert.Contains("<Data ss:Type='Number'>250.5</Data>", File.ReadAllText(file));
        }

        [Fact]
        public void CertificateResults_CountsEachLandUseGroup()
        {
            Fresh("KetQuaCapGiay.xls");
            using (frmKetQuaCapGiay f = new frmKetQuaCapGiay())
                Ui.Click(f, "btnKetQuaCapGiay");
            // The group name and its four numbers must appear as consecutive cells in one row.
            string xml = Written("KetQuaCapGiay.xls");
            // Rural residential (ONT): 2 registered parcels, 550.5 m2; 1 eligible, 250.5 m2.
            Assert.Contains("<Data ss:Type='String'>Đất ở tại nông thôn</Data></Cell><Cell><Data ss:Type='Number'>2</Data></Cell><Cell><Data ss:Type='Number'>550.5</Data></Cell><Cell><Data ss:Type='Number'>1</Data></Cell><Cell><Data ss:Type='Number'>250.5</Data></Cell>", xml);
        }
    }
}
