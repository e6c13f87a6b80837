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
        private readonly string db;
        private FrmChuaDangKy form;

        public FrmChuaDangKyTests()
        {
            this.db = TestDatabase.Create();
        }

        public void Dispose()
        {
            if (this.form != null) this.form.Dispose();
            foreach (Form open in Application.OpenForms.Cast<Form>().ToList()) open.Close();
            File.Delete(this.db);
        }

        /// <summary>An owner not yet registered (DN = 0) with one parcel, map sheet 3 parcel 45.</summary>
        private static void SeedOwnerAndParcel()
        {
            TestDatabase.Exec("INSERT INTO CHUSD (Ma_Xa, Ma_CSD, Ho_CSD, Ten_CSD, MA_DTSD, DN) VALUES (?, ?, ?, ?, ?, ?)", "12345", "7", "Tran", "Binh", "1", false);
            TestDatabase.Exec("INSERT INTO ThuaDat (Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD, LoaiDon) VALUES (?, ?, ?, ?, ?, ?, ?)", "12345", "7", 3, 45, 200.0, "ONT", 0);
        }

        /// <summary>Opens the screen as the F1 menu does: constructed, then loaded.</summary>
        private FrmChuaDangKy Open()
        {
            this.form = new FrmChuaDangKy();
            typeof(Form).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(this.form, new object[] { EventArgs.Empty });
            return this.form;
        }

        private string Text(string name)
        {
            return Ui.Find<Control>(this.form, name).Text;
        }

        private void Type(string name, string text)
        {
            Ui.Find<Control>(this.form, name).Text = text;
        }

        [Fact]
        public void NewOwner_IsSavedAsUnregisteredAndListed()
        {
            Open();
            Ui.Click(this.form, "xpButtonApply");
            string code = Text("emergencyPhoneTextBox");
            Type("surnameBox", "Le");
            Type("givenNameBox", "Hoa");
            Ui.Click(this.form, "xpButtonCancel");

            var row = TestDatabase.Query("SELECT Ho_CSD, Ten_CSD, DN FROM CHUSD WHERE Ma_CSD = ? AND Ma_Xa = ?", code, "12345").Rows.Cast<System.Data.DataRow>().Single();
            Assert.Equal("Hoa", row["Ten_CSD"].ToString());
            Assert.False(Convert.ToBoolean(row["DN"]));
            Assert.Contains(Ui.Find<ListView>(this.form, "patientListView").Items.Cast<ListViewItem>(), i => i.Text == code);
        }

        [Fact]
        public void NewParcel_IsSavedForTheSelectedOwner()
        {
            TestDatabase.Exec("INSERT INTO CHUSD (Ma_Xa, Ma_CSD, Ho_CSD, Ten_CSD, MA_DTSD, DN) VALUES (?, ?, ?, ?, ?, ?)", "12345", "7", "Tran", "Binh", "1", false);
            Open();
            Ui.Click(this.form, "xpButtonSend");
            Type("mapSheetBox", "3");
            Type("contactNoteTextBox", "46");
            Type("areaBox", "150.5");
            Type("exportDelimiterTextBox", "ONT");
            Ui.Click(this.form, "xpButtonNew");

            var rows = TestDatabase.Query("SELECT Ma_CSD, Dien_Tich FROM ThuaDat WHERE SH_BD = ? AND Ma_Thua = ? AND Ma_Xa = ?", 3, 46, "12345");
            Assert.Equal("7", rows.Rows[0]["Ma_CSD"].ToString());
            Assert.Equal(150.5, Convert.ToDouble(rows.Rows[0]["Dien_Tich"]));
        }

        [Fact]
        public void TickingRegistered_MovesOwnerAndParcelsToRegistered()
        {
            SeedOwnerAndParcel();
            Open();
            ((CheckBox)Ui.Find<Control>(this.form, "fastingCheckBox")).Checked = true;
            Ui.Click(this.form, "xpButtonOk");

            Assert.True(Convert.ToBoolean(TestDatabase.Query("SELECT DN FROM CHUSD WHERE Ma_CSD = ?", "7").Rows[0][0]));
            Assert.True(Convert.ToBoolean(TestDatabase.Query("SELECT DaDangKy FROM ThuaDat WHERE Ma_CSD = ?", "7").Rows[0][0]));
            Assert.Empty(Ui.Find<ListView>(this.form, "patientListView").Items);
        }

        [Fact]
        public void PrintApplication_OpensTheReportForTheCommune()
        {
            SeedOwnerAndParcel();
            TestDatabase.Exec("INSERT INTO LoaiDon (LoaiDon, TenLoaiDon) VALUES (?, ?)", 0, "Cap moi");
            Open();
            Ui.Click(this.form, "xpButtonReview");

            frmReport viewer = Application.OpenForms.OfType<frmReport>().Last();
            var report = (CrystalDecisions.CrystalReports.Engine.ReportClass)viewer.cRV.ReportSource;
            Assert.StartsWith("rDonCapMoi", report.GetType().Name);
        }

        [Fact]
        public void RegistrationNotice_WritesTheWordDocument()
        {
            SeedOwnerAndParcel();
            Open();
            string folder = Path.Combine(Application.StartupPath, "12345", "ThongBaoDangKy");
            try { Ui.Click(this.form, "xpButtonRefundApprove"); }
            catch (TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception) { }   // no program opens .doc here

            Assert.NotEmpty(Directory.GetFiles(folder, "*-TBCapGiay.doc"));
        }

        [Theory]
        [InlineData("xpButtonExportAll", "GiaoNhanDienTich")]
        [InlineData("xpButtonExportStart", "TKDienTichTheoChu")]
        public void ExcelExport_WritesTheWorkbook(string button, string folder)
        {
            SeedOwnerAndParcel();
            Open();
            string dir = Path.Combine(Application.StartupPath, "12345", folder);
            if (Directory.Exists(dir)) Directory.Delete(dir, true);
            Ui.Click(this.form, button);

            string file = Directory.GetFiles(dir, "*.xls", SearchOption.AllDirectories).Single();
            Assert.Contains("<Workbook", File.ReadAllText(file));
        }

        [Fact]
        public void ScannedPapers_GridEditsAreSaved()
        {
            SeedOwnerAndParcel();
            TestDatabase.Exec("INSERT INTO HoSoQuet (MSHoSoQuet, SoHieuToBanDo, SoThuTuThua) VALUES (?, ?, ?)", 1, 3, 45);
            TestDatabase.Exec("INSERT INTO Paper (MSPaper, MSHoSoQuet, Num, FileName, FilePath, LoaiGiayTo, LichSu) VALUES (?, ?, ?, ?, ?, ?, ?)", 1, 1, 1, "a.pdf", "\\12345\\a.pdf", "DON", false);
            Open();
            DataGridView grid = Ui.Find<DataGridView>(this.form, "paperGrid");
            Assert.Equal("a.pdf", grid.Rows[0].Cells[2].Value.ToString());
            grid.Rows[0].Cells[4].Value = "GCN";
            Ui.Click(this.form, "xpButtonExportDone");

            Assert.Equal("GCN", TestDatabase.Query("SELECT LoaiGiayTo FROM Paper WHERE MSPaper = ?", 1).Rows[0][0].ToString());
        }
    }
}
