using System;
using System.Data.OleDb;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using LIS;
using LIS.Components;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// The list, statistics and register jobs of "Đăng ký đất đai", "Thống kê" and "Sổ sách", each
    /// run as a user would: a commune picked, one owner with three parcels entered, the form opened
    /// and its button's handler called; then the database or the written file is checked.
    /// </summary>
    [Collection("LIS database")]
    public class ListScreenTests : IDisposable
    {
        const string MaXa = "27001";
        readonly Timer dialogCloser = new Timer { Interval = 100 };

        public ListScreenTests()
        {
            // An empty copy of the database that the build makes (build/Database/mellaza.mdb).
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string source = null;
            for (DirectoryInfo d = new DirectoryInfo(dir); d != null && source == null; d = d.Parent)
            {
                string candidate = Path.Combine(d.FullName, "build", "Database", "mellaza.mdb");
                if (File.Exists(candidate)) source = candidate;
            }
            Assert.True(source != null, "build/Database/mellaza.mdb not found: build LIS first");
            string copy = Path.Combine(Path.GetTempPath(), "lists-" + Guid.NewGuid().ToString("N") + ".mdb");
            File.Copy(source, copy);
            GlobalDefining.sConn = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + copy + "; ";
            GlobalDefining.strMaXa = MaXa;

            // One household owner in "Thon 1" with: parcel 5/12 registered and eligible, 5/13 not
            // registered, 5/14 registered but not eligible.
            Exec("Insert into DTSD (Ma_DTSD, VietTat) values (?, ?)", "1", "GDC");
            Exec("Insert into LoaiDat (MDSuDung) values (?)", "ONT");
            Exec("Insert into LoaiDat (MDSuDung) values (?)", "LUC");
            Exec("Insert into CHUSD (Ma_CSD, Ma_Xa, Ho_CSD, Ten_CSD, Ma_DTSD, Nam_Sinh, Dia_DanhO, Dia_Chi) values (?, ?, ?, ?, ?, ?, ?, ?)",
                "T1", MaXa, "Nguyen", "An", "1", "1970", "Thon 1", "Thon 1");
            Parcel(12, 250.5, "ONT", true, true);
            Parcel(13, 100, "LUC", false, false);
            Parcel(14, 300, "ONT", true, false);

            // Each job ends with a message box; close it as a user would.
            dialogCloser.Tick += (s, e) =>
            {
                foreach (Form f in new System.Collections.ArrayList(Application.OpenForms))
                    if (f.Modal) f.Close();
            };
            dialogCloser.Start();
        }

        public void Dispose()
        {
            dialogCloser.Stop();
            dialogCloser.Dispose();
        }

        static void Parcel(int thua, double dienTich, string mdsd, bool dn, bool duDieuKien)
        {
            Exec("Insert into ThuaDat (Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, DN, DuDieuKienCapGiay, Dia_Danh, LoaiDon) values (?, ?, ?, ?, ?, ?, ?, ?, ?, ?)",
                MaXa, "T1", 5, thua, dienTich, mdsd, dn, duDieuKien, "Thon 1", 0);
        }

        static void Exec(string sql, params object[] values)
        {
            using (OleDbConnection c = new OleDbConnection(GlobalDefining.sConn))
            {
                c.Open();
                OleDbCommand cmd = new OleDbCommand(sql, c);
                foreach (object v in values) cmd.Parameters.AddWithValue("?", v);
                cmd.ExecuteNonQuery();
            }
        }

        static object Scalar(string sql, params object[] values)
        {
            using (OleDbConnection c = new OleDbConnection(GlobalDefining.sConn))
            {
                c.Open();
                OleDbCommand cmd = new OleDbCommand(sql, c);
                foreach (object v in values) cmd.Parameters.AddWithValue("?", v);
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>Calls the form's own handler, as its button does.</summary>
        static void Click(Form form, string handler)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            Assert.NotNull(m);
            try
            {
                m.Invoke(form, new object[] { null, EventArgs.Empty });
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        static T Field<T>(Form form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>The path the jobs write to and the open buttons read: StartupPath\MaXa\MaXa+name.</summary>
        static string Output(string name)
        {
            return Application.StartupPath + "\\" + MaXa + "\\" + MaXa + name;
        }

        static string Written(string name)
        {
            string path = Output(name);
            Assert.True(File.Exists(path), path + " was not written");
            return File.ReadAllText(path);
        }

        static void Fresh(string name)
        {
            if (File.Exists(Output(name))) File.Delete(Output(name));
        }

        [Fact]
        public void ApplicationList_TakesTheRegisteredParcels()
        {
            Fresh("DSNopDonDK.xls");
            using (frmDanhSachNopDon f = new frmDanhSachNopDon())
                Click(f, "btnTaoDanhSachChuaNopDon_Click");
            Assert.Equal(2, Convert.ToInt32(Scalar("Select Count(*) From DaDangKy")));
            Written("DSNopDonDK.xls");
        }

        [Fact]
        public void NotAppliedList_TakesTheUnregisteredParcel()
        {
            Fresh("DSChuaNopDonDK.xls");
            using (FrmDanhSachChuaNopDon f = new FrmDanhSachChuaNopDon())
                Click(f, "btnTaoThongTinChuaNopDon_Click");
            Assert.Equal(13, Convert.ToInt32(Scalar("Select ThuaSo From ChuaDangKy")));
            Written("DSChuaNopDonDK.xls");
        }

        [Fact]
        public void EligibleList_NumbersTheEligibleParcel()
        {
            Fresh("DSDuDieuKienCG.xls");
            using (frmDanhSachDuDieuKienCapGiay f = new frmDanhSachDuDieuKienCapGiay())
                Click(f, "btnTaoThongTinDuDieuKienCapGiay_Click");
            Assert.True(Convert.ToInt32(Scalar("Select TrangDDKCG From ThuaDat Where Ma_Thua = 12")) > 0);
            Written("DSDuDieuKienCG.xls");
        }

        [Fact]
        public void EligibleListOldForm_WritesForm1()
        {
            Fresh("DSDuDieuKienCG1.xls");
            using (FrmDanhSachDuDieuKienCapGiay2 f = new FrmDanhSachDuDieuKienCapGiay2())
                Click(f, "TaoThongTinSoLieu");
            Written("DSDuDieuKienCG1.xls");
        }

        [Fact]
        public void NotEligibleList_WritesTheList()
        {
            Fresh("DSChuaDuDkCapGiay.xls");
            using (frmDanhSachChuaDuDieuKienCapGiay f = new frmDanhSachChuaDuDieuKienCapGiay())
                Click(f, "btnTaoThongTinDuDieuKienCapGiay_Click");
            Written("DSChuaDuDkCapGiay.xls");
        }

        [Fact]
        public void NotEligibleListOldForm_WritesForm1()
        {
            Fresh("DSChuaDuDkCapGiay1.xls");
            using (frmDanhSachChuaDuDieuKienCapGiay2 f = new frmDanhSachChuaDuDieuKienCapGiay2())
                Click(f, "btnTaoThongTinDuDieuKienCapGiay_Click");
            Written("DSChuaDuDkCapGiay1.xls");
        }

        [Fact]
        public void PublicEligibleList06_ListsOnlyTheEligibleParcel()
        {
            Fresh("CongKhaiDDK6.xls");
            using (frmDanhSachCongKhaiDDKCG f = new frmDanhSachCongKhaiDDKCG())
            {
                Field<CheckBox>(f, "chkUseFolderBranch").Checked = true;
                Field<CheckBox>(f, "chkOptionOne").Checked = true;
                Click(f, "PrepareFolderAndOpenList");
            }
            string xml = Written("CongKhaiDDK6.xls");
            Assert.Contains("Nguyen An", xml);
            Assert.Contains(">12<", xml);
            Assert.DoesNotContain(">14<", xml);
        }

        [Fact]
        public void PublicNotEligibleList06_ListsOnlyTheNotEligibleParcel()
        {
            Fresh("CongKhaiKDDK6.xls");
            using (frmDanhSachCongKhaiChuaDDKCG f = new frmDanhSachCongKhaiChuaDDKCG())
            {
                Field<CheckBox>(f, "checkBoxThree").Checked = true;
                Field<CheckBox>(f, "chkRegistered").Checked = true;
                Click(f, "OnUseFullReportChanged");
            }
            string xml = Written("CongKhaiKDDK6.xls");
            Assert.Contains(">14<", xml);
            Assert.DoesNotContain(">12<", xml);
        }

        [Fact]
        public void ChangeRequestList_WritesTheTemplateThatIsTicked()
        {
            Fresh("DSDeNghiCapDoiBienDong3.xls");
            using (frmDanhSachDeNghiCapDoiBienDong f = new frmDanhSachDeNghiCapDoiBienDong())
            {
                Field<RadioButton>(f, "HouseholdRadio").Checked = true;
                Field<CheckBox>(f, "Template3CheckBox").Checked = true;
                Click(f, "GenerateReportClick");
            }
            Written("DSDeNghiCapDoiBienDong3.xls");
        }

        [Fact]
        public void MapSheetStatistics_SumsAreaAndParcelsBySheetAndPurpose()
        {
            Fresh("THToThua.xls");
            using (frmThongTinToBanDoVaThuaDat f = new frmThongTinToBanDoVaThuaDat())
                Click(f, "CloseClick");
            string xml = Written("THToThua.xls");
            Assert.Contains("<Data ss:Type='Number'>550.5</Data>", xml);
            Assert.Contains("<Data ss:Type='Number'>2</Data>", xml);
        }

        [Fact]
        public void LandStatistics_WritesAreaByLandUseInTheWorkbook()
        {
            Fresh("TKDD123.xls");
            using (frmThongKeDatDai f = new frmThongKeDatDai())
            {
                Field<RadioButton>(f, "SquareMetersOption").Checked = true;
                Click(f, "OnRecalculateClick");
            }
            // Rural residential land (ONT): parcels 12 and 14, 250.5 + 300 m2.
            Assert.Contains(">550.5<", Written("TKDD123.xls"));
        }

        [Fact]
        public void CadastralBook_RecordsTheChosenParcel()
        {
            using (frmSoDiaChinhDienTu2 f = new frmSoDiaChinhDienTu2())
            {
                Field<TextBox>(f, "mapSheetTextBox").Text = "5";
                Field<TextBox>(f, "parcelFromTextBox").Text = "12";
                Click(f, "OnCreateCadastreClick");
            }
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From SoDiaChinh Where MSXa = ? and SoToBanDo = 5 and SoThua = 12", MaXa)));
        }

        [Fact]
        public void CommuneCadastralBook_RecordsTheRegisteredParcels()
        {
            using (frmSoDiaChinhDienTu f = new frmSoDiaChinhDienTu())
                Click(f, "OnRebuildClick");
            Assert.Equal(1, Convert.ToInt32(Scalar("Select Count(*) From SoDiaChinh Where MSXa = ? and SoToBanDo = 5 and SoThua = 12", MaXa)));
        }

        [Fact]
        public void ViLisWorkbook_IsWritten()
        {
            Fresh("ViLis.xls");
            using (frmViLisExcel f = new frmViLisExcel())
                Click(f, "ExportViLisExcel");
            Written("ViLis.xls");
        }

        [Fact]
        public void XmlExport_WritesTheSheetsRecords()
        {
            string folder = Application.StartupPath + "\\" + MaXa + "\\" + MaXa + "XML";
            using (frmGMLXML f = new frmGMLXML())
            {
                if (Directory.Exists(folder))
                    foreach (string old in Directory.GetFiles(folder)) File.Delete(old);
                Field<TextBox>(f, "txtToBanDo").Text = "5";
                Click(f, "btnToXML_Click");
            }
            Assert.NotEmpty(Directory.GetFiles(folder));
        }

        [Fact]
        public void ReviewRound_StampsTheApprovedOwnersParcels()
        {
            using (frmXetDuyetDonDangKy f = new frmXetDuyetDonDangKy())
            {
                ListViewItem owner = new ListViewItem("T1");
                owner.SubItems.Add("Thon 1");
                owner.SubItems.Add("Nguyen An");
                owner.SubItems.Add("1970");
                Field<ListView>(f, "approvedList").Items.Add(owner);
                Field<TextBox>(f, "addressTextBox").Text = "1";
                Click(f, "SaveReviewRound");
            }
            Assert.Equal(1, Convert.ToInt32(Scalar("Select DotXetDuyet From ThuaDat Where Ma_Thua = 12")));
        }

        [Fact]
        public void CertificateResults_CountsEachLandUseGroup()
        {
            Fresh("KetQuaCapGiay.xls");
            using (frmKetQuaCapGiay f = new frmKetQuaCapGiay())
                Click(f, "btnKetQuaCapGiay_Click");
            string xml = Written("KetQuaCapGiay.xls");
            // Rural residential (ONT): 2 registered parcels, 550.5 m2; 1 eligible, 250.5 m2.
            Assert.Contains("<Data ss:Type='String'>Đất ở tại nông thôn</Data></Cell><Cell><Data ss:Type='Number'>2</Data></Cell><Cell><Data ss:Type='Number'>550.5</Data></Cell><Cell><Data ss:Type='Number'>1</Data></Cell><Cell><Data ss:Type='Number'>250.5</Data></Cell>", xml);
        }
    }
}
