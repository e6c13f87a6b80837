/*
 * Tests of the registration form FrmDangKy, each starting from Open, which builds a new database,
 * seeds the application-type, ownership and place catalogs, and opens the form from its menu item
 * with commune 12345. Helpers act as a user would. AddOwner fills the owner boxes and stores the
 * owner. AddParcel adds a parcel to whichever owner the form shows, so calls must run in that
 * order. Results are checked in the database through TestDatabase.Query and in the form's list
 * views. Export tests also read the files a job wrote under the commune's output folder, which
 * OpenWithParcel empties first.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LIS.Components;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// The registration screen (F2), one test per job, driven through the form's own controls and
    /// wiring on a fresh database.
    /// </summary>
    public class FrmDangKyTests
    {
        /// <summary>
        /// Each call starts over with a new database, so no test sees another test's owners or
        /// parcels. The catalog rows go in before FromMenu, so they are present when the form is
        /// opened.
        /// </summary>
        private static FrmDangKy Open()
        {
            TestDatabase.Create("");
            // Catalog rows a person enters first: application types and forms of ownership.
            TestDatabase.Exec("Insert into LoaiDon(LoaiDon, TenLoaiDon) Values(?, ?)", 0, "CÊp míi");
            TestDatabase.Exec("Insert into LoaiHinhThucSoHuu(MSLoaiHinhThucSoHuu, LoaiHinhThucSoHuu, ThuTu) Values(?, ?, ?)", 5, "Riªng", 1);
            // The commune picked, with its district and province (the place catalogs).
            TestDatabase.Exec("Insert into Tinh(Ma_Tinh, TEN_TINH) Values(?, ?)", "01", "Hµ Néi");
            TestDatabase.Exec("Insert into Huyen(Ma_Tinh, Ma_Huyen, Ten_Huyen) Values(?, ?, ?)", "01", "001", "Ba §×nh");
            // The commune row links to district 001 through Ma_Huyen, and the district links to
            // province 01 through Ma_Tinh. The commune code 12345 is the one passed to FromMenu
            // and later asserted in Ma_Xa.
            TestDatabase.Exec("Insert into Xa(Ma_Huyen, Ma_Xa, Ten_Xa, CapHanhChinhID) Values(?, ?, ?, ?)", "001", "12345", "Phóc X¸", 1);
            // LIS starts, the commune is picked in its picker, and the screen opens from the menu.
            return CatalogScreen.FromMenu<FrmDangKy>("MenuItemDangKy", xa: "12345");
        }

        /// <summary>
        /// Setting Text raises the control's TextChanged event as typing would, so any handler on
        /// that box runs. The control is looked up by the given name.
        /// </summary>
        private static void Type(Control form, string name, string text)
        {
            Ui.Find<Control>(form, name).Text = text;
        }

        /// <summary>Adds an owner as a person does: New, name, gender, Add.</summary>
        private static string AddOwner(FrmDangKy form, string ho, string ten, bool male = true)
        {
            // The clicks follow the order a person uses: xpButton1 starts a new owner, the boxes
            // are filled, and btnNew stores it.
            Ui.Click(form, "xpButton1");
            Type(form, "familyNameBox", ho);
            Type(form, "givenNameBox", ten);
            if (!male)
            {
                // The owner tab's gender box, found by what it reads, is unticked for a woman.
                Ui.Find<TextBox>(form, "familyNameBox").Parent.Controls.OfType<CheckBox>().Single(c => c.Text == "Nam").Checked = false;
            }
            Ui.Find<CheckBox>(form, "chkIsEnterprise").Checked = true; // DN: registered
            // The code is read from txtOwnerCode before btnNew is clicked, so it is the code shown
            // for the owner being added. The tests then look that owner up by it in CHUSD and in
            // recordList.
            string code = Ui.Find<TextBox>(form, "txtOwnerCode").Text;
            Ui.Click(form, "btnNew");
            return code;
        }

        [Fact]
        public void AddOwner_WritesChusdAndListsIt()
        {
            FrmDangKy form = Open();
            string code = AddOwner(form, "Hoang Thi", "Lan", false);

            // The row is found by the code AddOwner returned; Rows[0] throws if the save wrote no
            // row.
            DataTable t = TestDatabase.Query("Select Ho_CSD, Ten_CSD, Ma_Xa, Gioi_Tinh From CHUSD Where Ma_CSD = ?", code);
            Assert.Equal("Lan", t.Rows[0]["Ten_CSD"]);
            Assert.Equal("12345", t.Rows[0]["Ma_Xa"]);
            // The owner was added with male false, so the unticked box must be stored as false in
            // Gioi_Tinh.
            Assert.False(Convert.ToBoolean(t.Rows[0]["Gioi_Tinh"]));
            // The item text of each entry in the owner list is the owner code.
            Assert.Contains(code, Ui.Find<ListView>(form, "recordList").Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        /// <summary>Adds a parcel to the owner on show: New parcel, sheet, number, area, Save.</summary>
        private static void AddParcel(FrmDangKy form, string sheet, string number, string area)
        {
            // clearButton empties the parcel boxes before they are filled. The values are typed as
            // text, so the form itself parses "120.5".
            Ui.Click(form, "clearButton");
            Type(form, "mapSheetNumberBox", sheet);
            Type(form, "parcelNumberBox", number);
            Type(form, "areaBox", area);
            Ui.Click(form, "saveButton");
        }

        [Fact]
        public void AddParcel_WritesThuadatAndListsItUnderTheOwner()
        {
            FrmDangKy form = Open();
            string code = AddOwner(form, "Nguyen", "An");
            AddParcel(form, "3", "45", "120.5");

            // Map sheet and parcel number are matched as numbers and the commune by parameter.
            // Ma_CSD must equal the code of the owner on show when Save was clicked.
            DataTable t = TestDatabase.Query("Select Ma_CSD, Dien_Tich From THUADAT Where SH_BD = 3 and Ma_Thua = 45 and Ma_Xa = ?", "12345");
            Assert.Equal(code, t.Rows[0]["Ma_CSD"].ToString());
            Assert.Equal(120.5, Convert.ToDouble(t.Rows[0]["Dien_Tich"]));
            // Its land use, with the purpose the program gives when none is entered.
            DataTable use = TestDatabase.Query("Select MSChu, DienTich, MucDichSuDung From MucDichSuDung Where SoHieuToBanDo = 3 and SoThuTuThua = 45 and MSXa = ?", "12345");
            // The area is formatted with the invariant culture, so 120.5 compares as "120.5"
            // whatever the machine's culture. The owner code is stored under MSChu, and BCS is the
            // purpose the assertion expects when none was typed.
            Assert.Equal(new[] { code, "120.5", "BCS" }, new[] { use.Rows[0]["MSChu"].ToString(), Convert.ToDouble(use.Rows[0]["DienTich"]).ToString(System.Globalization.CultureInfo.InvariantCulture), use.Rows[0]["MucDichSuDung"].ToString() });
            ListView parcels = Ui.Find<ListView>(form, "parcelListView");
            // Each parcel list item carries the map sheet as its text and the parcel number in its
            // second column.
            Assert.Equal(new[] { "3", "45" }, new[] { parcels.Items[0].Text, parcels.Items[0].SubItems[1].Text });
        }

        /// <summary>
        /// Selects every item whose text matches and clears the rest; items with the same text
        /// would all end up selected. The owner list reacts to this change in selection.
        /// </summary>
        private static void Select(ListView list, string text)
        {
            foreach (ListViewItem item in list.Items)
            {
                item.Selected = item.Text == text;
            }
        }

        [Fact]
        public void FindOwner_ListsOnlyTheOwnersWhoseFamilyNameMatches()
        {
            FrmDangKy form = Open();
            string an = AddOwner(form, "Nguyen", "An");
            string binh = AddOwner(form, "Tran", "Binh");

            // txtHo is the search box, separate from familyNameBox on the owner tab. Only the
            // family name "Tran" is typed, so only Binh's code should remain in recordList.
            Type(form, "txtHo", "Tran");
            Ui.Click(form, "searchButton");

            Assert.Equal(new[] { binh }, Ui.Find<ListView>(form, "recordList").Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Fact]
        public void SelectOwner_ShowsThatOwnersParcels()
        {
            FrmDangKy form = Open();
            string an = AddOwner(form, "Nguyen", "An");
            AddParcel(form, "1", "10", "50");
            string binh = AddOwner(form, "Tran", "Binh");
            AddParcel(form, "2", "20", "60");

            // Binh is on show after the second AddOwner. Selecting An's item must load An back
            // into the boxes and list only parcel 1/10, not Binh's 2/20.
            Select(Ui.Find<ListView>(form, "recordList"), an);

            ListView parcels = Ui.Find<ListView>(form, "parcelListView");
            // Items are joined as sheet/number, so sheet 1 and parcel 10 give "1/10".
            Assert.Equal(new[] { "1/10" }, parcels.Items.Cast<ListViewItem>().Select(i => i.Text + "/" + i.SubItems[1].Text));
            Assert.Equal("Nguyen", Ui.Find<TextBox>(form, "familyNameBox").Text);
        }

        [Fact]
        public void EditOwner_SaveWritesTheNewName()
        {
            FrmDangKy form = Open();
            string code = AddOwner(form, "Nguyen", "An");

            // The owner added last is still on show, so changing the given name and clicking
            // btnSave changes that owner's CHUSD row, found again by its code.
            Type(form, "givenNameBox", "Anh");
            Ui.Click(form, "btnSave");

            Assert.Equal("Anh", TestDatabase.Query("Select Ten_CSD From CHUSD Where Ma_CSD = ?", code).Rows[0][0]);
        }

        [Fact]
        public void DeleteOwner_RemovesTheOwnerAndMovesTheParcelsToTheBin()
        {
            FrmDangKy form = Open();
            string code = AddOwner(form, "Nguyen", "An");
            AddParcel(form, "3", "45", "120");

            // btnDelete acts on the owner on show. The owner row goes, and the parcel stays with
            // Ma_CSD set to "-1".
            Ui.Click(form, "btnDelete");

            Assert.Equal(0, TestDatabase.Query("Select * From CHUSD Where Ma_CSD = ?", code).Rows.Count);
            // ToString lets the check pass whether Ma_CSD comes back as text or as a number.
            Assert.Equal("-1", TestDatabase.Query("Select Ma_CSD From THUADAT Where SH_BD = 3 and Ma_Thua = 45").Rows[0][0].ToString());
        }

        [Fact]
        public void EditParcel_SaveWritesTheNewArea()
        {
            FrmDangKy form = Open();
            AddOwner(form, "Nguyen", "An");
            AddParcel(form, "3", "45", "120");

            // No clearButton click comes first, so parcel 3/45, added just before, is still on
            // show and Save changes its area from 120 to 150.
            Type(form, "areaBox", "150");
            Ui.Click(form, "saveButton");

            Assert.Equal(150.0, Convert.ToDouble(TestDatabase.Query("Select Dien_Tich From THUADAT Where SH_BD = 3 and Ma_Thua = 45").Rows[0][0]));
        }

        [Fact]
        public void DeleteParcel_MovesItToTheBin()
        {
            FrmDangKy form = Open();
            AddOwner(form, "Nguyen", "An");
            AddParcel(form, "3", "45", "120");

            // deleteButton acts on the parcel on show. Like an owner deletion, it leaves the
            // THUADAT row with Ma_CSD "-1", and it must also take the parcel off parcelListView.
            Ui.Click(form, "deleteButton");

            Assert.Equal("-1", TestDatabase.Query("Select Ma_CSD From THUADAT Where SH_BD = 3 and Ma_Thua = 45").Rows[0][0].ToString());
            Assert.Empty(Ui.Find<ListView>(form, "parcelListView").Items);
        }

        private static T OpenedForm<T>() where T : Form
        {
            // Returns the last form of that type in Application.OpenForms. Last throws if none is
            // open, which fails the test when a button opened no form.
            return Application.OpenForms.OfType<T>().Last();
        }

        /// <summary>The files a job wrote under StartupPath\&lt;MaXa&gt;\&lt;folder&gt;.</summary>
        private static string[] Written(string folder)
        {
            // The path uses the commune code current at call time. SearchOption.AllDirectories
            // also picks up files a job put in subfolders. A missing folder gives an empty array,
            // so a caller's Single fails when nothing was written.
            string dir = Path.Combine(Application.StartupPath, GlobalDefining.strMaXa, folder);
            return Directory.Exists(dir) ? Directory.GetFiles(dir, "*", SearchOption.AllDirectories) : new string[0];
        }

        private static FrmDangKy OpenWithParcel(string area = "120")
        {
            FrmDangKy form = Open();
            // The output folder is computed after Open, from the commune code it left in
            // GlobalDefining.strMaXa. It is removed with all its contents, so each export test
            // sees only the files it writes.
            string outputs = Path.Combine(Application.StartupPath, GlobalDefining.strMaXa);
            if (Directory.Exists(outputs))
            {
                Directory.Delete(outputs, true);
            }
            AddOwner(form, "Nguyen", "An");
            AddParcel(form, "3", "45", area);
            return form;
        }

        [Fact]
        public void CoOwners_AreSavedForTheOwner()
        {
            FrmDangKy form = Open();
            string code = AddOwner(form, "Nguyen", "An");

            // xpButton22 opens the co-owner form. Its grid is bound to a DataTable, so a row added
            // to that table is what btnUpdate saves.
            Ui.Click(form, "xpButton22");
            frmDongChuSuDung coOwners = OpenedForm<frmDongChuSuDung>();
            DataTable grid = (DataTable)Ui.Find<DataGridView>(coOwners, "dgvDongChuSuDung").DataSource;
            DataRow row = grid.NewRow();
            row["Ho"] = "Tran";
            row["Ten"] = "Binh";
            grid.Rows.Add(row);
            Ui.Click(coOwners, "btnUpdate");
            // Closing removes the co-owner form from Application.OpenForms, so a later OpenedForm
            // call cannot return it.
            coOwners.Close();

            DataTable t = TestDatabase.Query("Select Ten, Ma_xa From DongChuSuDung Where Ma_CSD = ?", code);
            Assert.Equal("Binh", t.Rows[0]["Ten"]);
            // Only Ho and Ten were filled in the grid, so the commune code in Ma_xa must come from
            // the form.
            Assert.Equal("12345", t.Rows[0]["Ma_xa"]);
        }

        [Fact]
        public void SplitMerge_SavesTheOldParcelsOfTheSelectedParcel()
        {
            FrmDangKy form = OpenWithParcel();

            // Parcel 3/45 from OpenWithParcel is the selected one. The row typed into the grid
            // must be saved under ToBanDo 3 and ThuaSo 45 with ThuaCu 7.
            Ui.Click(form, "xpButton6");
            frmTachHopThua splitMerge = OpenedForm<frmTachHopThua>();
            DataTable grid = (DataTable)Ui.Find<DataGridView>(splitMerge, "dgvHopThua").DataSource;
            DataRow row = grid.NewRow();
            row["ToCu"] = "1";
            row["ThuaCu"] = "7";
            grid.Rows.Add(row);
            Ui.Click(splitMerge, "btnUpdate");
            splitMerge.Close();

            Assert.Equal("7", TestDatabase.Query("Select ThuaCu From HopThua Where ToBanDo = 3 and ThuaSo = 45").Rows[0][0]);
        }

        /// <summary>A household owner's application, printed after the owner is saved ("Lưu").</summary>
        [Fact]
        public void PrintApplication_OpensTheReportForTheSelectedParcel()
        {
            FrmDangKy form = OpenWithParcel();
            Ui.Click(form, "btnSave");

            // btnSave has already stored the owner. btnTypeZero then opens frmReport, whose report
            // object type and parameter text are checked.
            Ui.Click(form, "btnTypeZero");
            frmReport report = OpenedForm<frmReport>();
            // Both values are read before Close, while the viewer still holds its report.
            string name = report.cRV.ReportSource.GetType().Name, text = report.cRV.ReportText;
            report.Close();

            Assert.Equal("rDonCapMoi", name);
            // The parameter text must carry the selected parcel's map sheet 3 and number 45.
            Assert.Contains("paraToBanDo: 3", text);
            Assert.Contains("paraThua: 45", text);
        }

        [Fact]
        public void RegistrationNotice_WritesTheWordDocument()
        {
            FrmDangKy form = OpenWithParcel();
            // InstallTemplates runs after OpenWithParcel and before the click, so the templates
            // are in place when the job starts.
            TestDatabase.InstallTemplates();

            try
            {
                // Only a TargetInvocationException wrapping a Win32Exception is caught. Any other
                // failure of the job still fails the test, and the written document is checked
                // either way.
                Ui.Click(form, "xpButton13");
            }
            catch (TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception)
            {
                // The saved document is then shell-opened, which needs a desktop to open it with.
            }

            string document = Written("ThongBaoDangKy").Single();
            // "{\rtf1" is the header an RTF document starts with. The document must also contain
            // the parcel number 45.
            Assert.StartsWith("{\\rtf1", File.ReadAllText(document));
            Assert.Contains("45", File.ReadAllText(document));
        }

        [Fact]
        public void ToTrinh_ReadsTheAreaInWords()
        {
            // The parcel is given area 105 so the document has that number to write out in words.
            FrmDangKy form = OpenWithParcel("105");
            TestDatabase.InstallTemplates();

            try
            {
                // Clicking radioButton1 runs the job. The same narrow catch as above lets the
                // failed shell open pass while any other error still fails.
                Ui.Click(form, "radioButton1");
            }
            catch (TargetInvocationException e) when (e.InnerException is System.ComponentModel.Win32Exception)
            {
                // The saved document is then shell-opened, which needs a desktop to open it with.
            }

            // 105 reads "một trăm linh năm" (RTF escapes: ă is \u259?).
            Assert.Contains("linh n\\u259?m", File.ReadAllText(Written("ToTrinhQuyetDinh").Single()));
        }

        /// <summary>The Excel jobs; which one a button runs depends on the province.</summary>
        [Theory]
        [InlineData("xpButton17", "19", "PhieuXetDuyet")]
        [InlineData("xpButton17", "44", "PhieuXetDuyet")]
        [InlineData("xpButton17", "01", "PhieuXetDuyet")]
        [InlineData("xpButton14", "01", "GiaoNhanDienTich")]
        [InlineData("xpButton14", "89", "GiaoNhanDienTich")]
        [InlineData("xpButton15", "01", "TKDienTichTheoChu")]
        public void ExcelExport_WritesTheWorkbook(string button, string province, string folder)
        {
            FrmDangKy form = OpenWithParcel();
            // The province is set after OpenWithParcel and before the click, so the button's
            // choice of job sees it. The cases run xpButton17 under three province codes and
            // xpButton14 under two.
            GlobalDefining.strMaTinh = province;

            Ui.Click(form, button);

            // Single requires exactly one file in the job's folder, which OpenWithParcel emptied.
            // The .xls is then read as text and must contain a "<Workbook" element.
            string file = Written(folder).Single();
            Assert.EndsWith(".xls", file);
            Assert.Contains("<Workbook", File.ReadAllText(file));
        }

        [Fact]
        public void LandAreaByOwner_WritesAWorkbookThatParses()
        {
            FrmDangKy form = OpenWithParcel();

            Ui.Click(form, "xpButton15");

            // The workbook (after the blank its lines start with) is well-formed XML, as a
            // spreadsheet program needs it.
            new System.Xml.XmlDocument().LoadXml(File.ReadAllText(Written("TKDienTichTheoChu").Single()).Trim());
        }

        [Fact]
        public void MoveParcelToAnotherOwner_MovesItsLandUseToo()
        {
            FrmDangKy form = Open();
            AddOwner(form, "Nguyen", "An");
            AddParcel(form, "3", "45", "120");
            string binh = AddOwner(form, "Tran", "Binh");

            // Binh is on show, so adding sheet 3 parcel 45 again must give that parcel to Binh.
            // Its MucDichSuDung row must follow.
            AddParcel(form, "3", "45", "120");

            Assert.Equal(binh, TestDatabase.Query("Select Ma_CSD From THUADAT Where SH_BD = 3 and Ma_Thua = 45").Rows[0][0].ToString());
            Assert.Equal(binh, TestDatabase.Query("Select MSChu From MucDichSuDung Where SoHieuToBanDo = 3 and SoThuTuThua = 45").Rows[0][0].ToString());
        }

        /// <summary>A parcel whose flags were never set (columns a database update added, empty).</summary>
        [Fact]
        public void SelectParcel_WithEmptyFlags_LoadsTheWholeParcel()
        {
            FrmDangKy form = OpenWithParcel();
            TestDatabase.Exec("Update ThuaDat Set DuDieuKienCapGiay = Null, DaDangKy = Null, KhuDanCu = Null, TuTrongRung = Null, NhaNuocGiaoKTT = Null, NhanChuyenQuyen = Null, NguoiSDCu = ? Where SH_BD = 3 and Ma_Thua = 45", "Tran Binh");
            TestDatabase.Exec("Insert into HoSoQuet(MSHoSoQuet, MSXa, SoHieuToBanDo, SoThuTuThua) Values(?, ?, ?, ?)", 1, "12345", 3, 45);
            TestDatabase.Exec("Insert into Paper(MSPaper, MSHoSoQuet, MSXa, Num, FileName, FilePath, LoaiGiayTo) Values(?, ?, ?, ?, ?, ?, ?)", 1, 1, "12345", 1, "a.pdf", "/tmp/a.pdf", "GT");
            ListView parcels = Ui.Find<ListView>(form, "parcelListView");
            // Setting Selected to true on an item already selected raises no change. The item is
            // therefore cleared and set again, so the form loads the parcel anew, now with the
            // Null flags and the paper rows just inserted.
            parcels.Items[0].Selected = false;
            parcels.Items[0].Selected = true;

            // Boxes filled after each group of flags, up to the papers grid at the end.
            Assert.Equal("Tran Binh", Ui.Find<TextBox>(form, "txtNguoiSDCu").Text);
            // A Null flag must load as an unticked box without stopping the load. The paper grid,
            // filled last, shows that the load ran to its end.
            Assert.False(Ui.Find<CheckBox>(form, "chDuDieuKien").Checked);
            // Column 2 of documentGrid holds the file name.
            Assert.Equal("a.pdf", Ui.Find<DataGridView>(form, "documentGrid").Rows[0].Cells[2].Value);
        }

        [Fact]
        public void ScannedPapers_GridShowsThePapersOfTheParcelAndSavesEdits()
        {
            FrmDangKy form = OpenWithParcel();
            // A paper scanned earlier for the parcel.
            TestDatabase.Exec("Insert into HoSoQuet(MSHoSoQuet, MSXa, SoHieuToBanDo, SoThuTuThua) Values(?, ?, ?, ?)", 1, "12345", 3, 45);
            TestDatabase.Exec("Insert into Paper(MSPaper, MSHoSoQuet, MSXa, Num, FileName, FilePath, LoaiGiayTo) Values(?, ?, ?, ?, ?, ?, ?)", 1, 1, "12345", 1, "a.pdf", "/tmp/a.pdf", "GT");
            ListView parcels = Ui.Find<ListView>(form, "parcelListView");
            parcels.Items[0].Selected = false;
            // The same deselect and reselect as above make the grid pick up the paper inserted
            // after the parcel was first shown.
            parcels.Items[0].Selected = true;

            DataGridView grid = Ui.Find<DataGridView>(form, "documentGrid");
            Assert.Equal("a.pdf", grid.Rows[0].Cells[2].Value);
            // Column 4 holds the paper type, and submitButton2 writes the grid's edits back to the
            // Paper row with MSPaper 1.
            grid.Rows[0].Cells[4].Value = "GCN";
            Ui.Click(form, "submitButton2");

            Assert.Equal("GCN", TestDatabase.Query("Select LoaiGiayTo From Paper Where MSPaper = 1").Rows[0][0]);
        }
    }
}
