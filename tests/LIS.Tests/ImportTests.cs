// The import jobs of menu "Danh mục": each reads a workbook or a database made here, through the
// screen's own handlers, into a fresh copy of the program's database.
using System;
using System.Data;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Security;
using System.Text;
using System.Windows.Forms;
using LIS.Components;
using Xunit;

namespace LIS.Tests
{
    /// <summary>A one-sheet .xlsx workbook written as plain XML: null leaves a cell empty.</summary>
    internal static class Workbook
    {
        /// <summary>
        /// Builds the worksheet XML row by row, then zips it with four other parts: the content
        /// types, the package relationship to the workbook, the workbook naming Sheet1, and the
        /// workbook's relationship to the sheet. Each call writes a new file in the temp folder
        /// under a GUID name, so tests never share a workbook.
        /// </summary>
        internal static string Write(params object[][] rows)
        {
            string file = Path.Combine(Path.GetTempPath(), "lis-import-" + Guid.NewGuid().ToString("N") + ".xlsx");
            StringBuilder sheet = new StringBuilder("<?xml version=\"1.0\" encoding=\"UTF-8\"?><worksheet xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\"><sheetData>");
            for (int r = 0; r < rows.Length; r++)
            {
                // Rows are numbered from 1 as in a spreadsheet, so row index 0 becomes r="1".
                sheet.Append("<row r=\"" + (r + 1) + "\">");
                for (int c = 0; c < rows[r].Length; c++)
                {
                    object v = rows[r][c];
                    // The reference joins the column letters with the row number: column 2 of row
                    // index 0 gives "C1".
                    string cell = Column(c) + (r + 1);
                    // Only int and double become number cells, written in the invariant culture so
                    // 12.5 stays "12.5". Any other value, such as a long or a decimal, becomes
                    // inline text through ToString with XML characters escaped. A null writes no
                    // cell at all, so the cell reads as empty.
                    if (v is int || v is double)
                        sheet.Append("<c r=\"" + cell + "\"><v>" + Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture) + "</v></c>");
                    else if (v != null)
                        sheet.Append("<c r=\"" + cell + "\" t=\"inlineStr\"><is><t>" + SecurityElement.Escape(v.ToString()) + "</t></is></c>");
                }
                sheet.Append("</row>");
            }
            sheet.Append("</sheetData></worksheet>");
            // ZipArchiveMode.Create starts a new archive, and disposing it finishes the file
            // before its path is returned.
            using (ZipArchive zip = ZipFile.Open(file, ZipArchiveMode.Create))
            {
                Part(zip, "[Content_Types].xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Types xmlns=\"http://schemas.openxmlformats.org/package/2006/content-types\"><Default Extension=\"rels\" ContentType=\"application/vnd.openxmlformats-package.relationships+xml\"/><Default Extension=\"xml\" ContentType=\"application/xml\"/><Override PartName=\"/xl/workbook.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.sheet.main+xml\"/><Override PartName=\"/xl/worksheets/sheet1.xml\" ContentType=\"application/vnd.openxmlformats-officedocument.spreadsheetml.worksheet+xml\"/></Types>");
                Part(zip, "_rels/.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/officeDocument\" Target=\"xl/workbook.xml\"/></Relationships>");
                Part(zip, "xl/workbook.xml", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><workbook xmlns=\"http://schemas.openxmlformats.org/spreadsheetml/2006/main\" xmlns:r=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships\"><sheets><sheet name=\"Sheet1\" sheetId=\"1\" r:id=\"rId1\"/></sheets></workbook>");
                Part(zip, "xl/_rels/workbook.xml.rels", "<?xml version=\"1.0\" encoding=\"UTF-8\"?><Relationships xmlns=\"http://schemas.openxmlformats.org/package/2006/relationships\"><Relationship Id=\"rId1\" Type=\"http://schemas.openxmlformats.org/officeDocument/2006/relationships/worksheet\" Target=\"worksheets/sheet1.xml\"/></Relationships>");
                Part(zip, "xl/worksheets/sheet1.xml", sheet.ToString());
            }
            return file;
        }

        /// <summary>
        /// A sheet in the layout of the MELLAZA Excel template (one column per field, 93 columns):
        /// a header row, the blank row that the import skips, then one row per parcel
        /// { owner number, map sheet, parcel, area, owner name }, then any other cells as pairs
        /// of column index and value.
        /// </summary>
        internal static string Mellaza(params object[][] parcels)
        {
            // The sheet has two leading rows plus one row per parcel. Every row is 93 cells wide,
            // so column indexes 0 to 92 are valid.
            object[][] rows = new object[parcels.Length + 2][];
            // The header has text in each of the 93 columns. The second row is all null, so it is
            // written as an empty row 2.
            rows[0] = Enumerable.Range(0, 93).Select(i => (object)("Cot" + i)).ToArray();
            rows[1] = new object[93];
            for (int p = 0; p < parcels.Length; p++)
            {
                object[] row = new object[93];
                // Each parcel array must hold at least five items, or indexing throws. A null
                // among them leaves that cell empty, which the tests use for a parcel missing its
                // sheet or number.
                row[0] = parcels[p][0];
                row[1] = parcels[p][1];
                row[2] = parcels[p][2];
                row[3] = parcels[p][3];
                row[16] = parcels[p][4];
                // Extra cells come in pairs starting at position 5: { ..., 20, "CCCD", 21, x }
                // puts "CCCD" at index 20 and x at 21. The index must be a boxed int below 93, or
                // the cast or the array store throws. Because of k + 1 < Length, an unpaired last
                // element is ignored.
                for (int k = 5; k + 1 < parcels[p].Length; k += 2)
                    row[(int)parcels[p][k]] = parcels[p][k + 1];
                rows[p + 2] = row;
            }
            return Write(rows);
        }

        private static string Column(int c)
        {
            // Converts a zero-based index to spreadsheet letters: 0 gives A and 25 gives Z. 26
            // gives Column(0) + 'A', that is "AA". 92 gives Column(2) + 'O', that is "CO", the
            // last column of the 93-column template.
            return c < 26 ? ((char)('A' + c)).ToString() : Column(c / 26 - 1) + (char)('A' + c % 26);
        }

        private static void Part(ZipArchive zip, string name, string xml)
        {
            // UTF8Encoding(false) writes no byte-order mark, which fits the encoding="UTF-8"
            // declarations. Disposing the writer closes the entry stream before the next entry is
            // created, since a ZipArchive in Create mode allows only one open entry at a time.
            using (StreamWriter w = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
                w.Write(xml);
        }
    }

    /// <summary>
    /// Works an import screen: the file a person would pick is put in its path box, the sheet
    /// picker (frmSelectTable) is answered with the first sheet, message boxes with their first
    /// button.
    /// </summary>
    internal static class ImportScreen
    {
        /// <summary>
        /// One timer is shared by every call. It is started once and never stopped, so it keeps
        /// answering sheet pickers for the rest of the test run.
        /// </summary>
        private static Timer picker;

        internal static void Load(Form form, string pathBox, string file, string loader)
        {
            // The file path goes into the box the form reads, and then the named loading method of
            // the form runs through Call.
            Ui.Find<TextBox>(form, pathBox).Text = file;
            Call(form, loader);
        }

        internal static void Call(Form form, string method)
        {
            if (picker == null)
            {
                // A WinForms timer ticks on the UI thread whenever messages are pumped, including
                // inside a modal frmSelectTable. It can therefore press btnOK while the loading
                // method waits on that dialog.
                picker = new Timer { Interval = 50 };
                picker.Tick += delegate
                {
                    // ToList copies the open forms first, because pressing OK can close a form and
                    // change Application.OpenForms during the loop. Single requires exactly one
                    // btnOK on each picker.
                    foreach (frmSelectTable f in Application.OpenForms.OfType<frmSelectTable>().ToList())
                        ((Button)f.Controls.Find("btnOK", true).Single()).PerformClick();
                };
                picker.Start();
            }
            // Only a non-public instance method with no parameters matches. A wrong name gives
            // null, and the Invoke below then throws NullReferenceException. An exception thrown
            // inside the method arrives wrapped in TargetInvocationException.
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance, null, Type.EmptyTypes, null);
            Ui.Answering(delegate { m.Invoke(form, null); });
        }

        internal static void Set(object form, string field, object value)
        {
            // Looks for a public or non-public instance field of the object's own runtime type;
            // private fields declared on base classes are not found. A missing field makes
            // GetField return null, and SetValue then throws.
            form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).SetValue(form, value);
        }

        /// <summary>
        /// The program's database with the commune 00001 picked and entered (province, district,
        /// commune), as a user has it before importing.
        /// </summary>
        internal static void NewDatabase()
        {
            // The database is created for commune Xa and the commune's rows are added before any
            // import screen opens.
            TestDatabase.Create(Xa);
            CatalogScreen.SeedCommune();
        }

        /// <summary>
        /// The commune code used by NewDatabase, Database and Owner, and by the assertions that
        /// filter by commune.
        /// </summary>
        internal const string Xa = "00001";

        /// <summary>
        /// A database of another program with the given statements run in it: a copy of the empty
        /// MELLAZA database, or else a new empty file.
        /// </summary>
        internal static string Database(bool mellaza, params string[] statements)
        {
            // The connection string is saved first and restored at the end, so the
            // TestDatabase.Exec calls go to this file only while the method runs. The tests call
            // it before NewDatabase, which then makes the program's own database.
            string sConn = GlobalDefining.sConn;
            string file = TestDatabase.Create(Xa);
            if (!mellaza)
            {
                // For a database of another program, the created file is replaced by an empty file
                // with .gds.mdb, and sConn is pointed at it so the statements build its tables.
                // Path.ChangeExtension replaces only the last extension, so x.mdb would become
                // x.gds.mdb.
                File.Delete(file);
                file = Path.ChangeExtension(file, ".gds.mdb");
                File.WriteAllBytes(file, new byte[0]);
                GlobalDefining.sConn = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + file + "; ";
            }
            // Statements run in the order given, so a CREATE TABLE has to come before the INSERTs
            // into that table.
            foreach (string sql in statements)
                TestDatabase.Exec(sql);
            GlobalDefining.sConn = sConn;
            return file;
        }

        internal static string[] Parcels()
        {
            // Returns "sheet/number" for each parcel of the current commune, ordered by SH_BD and
            // then Ma_Thua. The tests expect 3/10 before 12/5, that is, numeric order.
            return TestDatabase.Query("Select SH_BD, Ma_Thua From ThuaDat Where Ma_Xa = ? Order by SH_BD, Ma_Thua", GlobalDefining.strMaXa)
                .Rows.Cast<DataRow>().Select(r => r["SH_BD"] + "/" + r["Ma_Thua"]).ToArray();
        }

        internal static void Owner(string maCSD, int shBD, int maThua, double dienTich)
        {
            // Each owner made here is named Le Van Cu with Ma_DTSD 1 and gets exactly one parcel.
            // A parcel an import left alone therefore still shows the given name Cu in the
            // assertions.
            TestDatabase.Exec("Insert into CHUSD(Ma_Xa, Ma_CSD, HO_CSD, TEN_CSD, Ma_DTSD) Values (?, ?, 'Le Van', 'Cu', '1')", GlobalDefining.strMaXa, maCSD);
            TestDatabase.Exec("Insert into ThuaDat(Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich) Values (?, ?, ?, ?, ?)", GlobalDefining.strMaXa, maCSD, shBD, maThua, dienTich);
        }
    }

    /// <summary>
    /// Each test builds the program's database with NewDatabase, sometimes with another database or
    /// a workbook made first. It runs one import through its screen and checks the rows it left.
    /// </summary>
    public class ImportTests
    {
        [Fact]
        public void LayThongTinTuExcel_AddsTheParcelsAndOwnersOfTheSheet()
        {
            ImportScreen.NewDatabase();
            // The third parcel has no map sheet and is expected to be left out. The first parcel
            // carries extra cells at indexes 20, 21, 79 and 75.
            string xlsx = Workbook.Mellaza(
                new object[] { 1, 5, 10, 250, "Nguyen Van An", 20, "CCCD", 21, "079070000111", 79, 3, 75, 12.5 },
                new object[] { 2, 5, 11, 300, "Tran Thi Binh" },
                new object[] { 3, null, 12, 100, "Thieu To Ban Do" });
            frmLayThongTinTuExcel form = CatalogScreen.FromMenu<frmLayThongTinTuExcel>("MenuItemlayThongTinTuExcel");
            // LoadExcelTables reads the workbook while the timer answers frmSelectTable with its
            // first sheet.
            ImportScreen.Load(form, "txtFileName", xlsx, "LoadExcelTables");
            // On a Vietnamese desktop, where 12.5 (column 75, the area without certificate) reads "12,5".
            Ui.InVietnamese(() => Ui.Click(form, "btnChuyenThongTin"));

            // Only the two parcels with both a sheet and a number are added.
            Assert.Equal(new[] { "5/10", "5/11" }, ImportScreen.Parcels());
            // Owner code '-1' is excluded, so only the owners the sheet brought in are compared.
            DataTable owners = TestDatabase.Query("Select HO_CSD, TEN_CSD From CHUSD Where Ma_Xa = ? and Ma_CSD <> '-1' Order by Ma_CSD", GlobalDefining.strMaXa);
            Assert.Equal(new[] { "Nguyen Van An", "Tran Thi Binh" }, owners.Rows.Cast<DataRow>().Select(r => (r["HO_CSD"] + " " + r["TEN_CSD"]).Trim()).ToArray());
            // The template's columns 20 and 21 (as the update from Excel reads them) and the ethnicity.
            DataRow first = TestDatabase.Query("Select LoaiGiayTo1, So_CMND, MSDanToc1 From CHUSD Where Ma_CSD = '1'").Rows[0];
            // The three values are compared as one string: the paper type from index 20, the
            // number from index 21 and the ethnicity code 3 from index 79.
            Assert.Equal("CCCD 079070000111 3", first["LoaiGiayTo1"] + " " + first["So_CMND"] + " " + first["MSDanToc1"]);
        }

        [Fact]
        public void LayThongTinTuExcel_AddsTheParcelsOfTheSecondTemplateWithTheirFractionalArea()
        {
            ImportScreen.NewDatabase();
            // Template 2: owner number, name in column 3, ethnicity in 7, map sheet and parcel in
            // 33 and 34, area in 35; a Vietnamese desktop writes 250.5 as "250,5".
            string xlsx = Workbook.Mellaza(
                new object[] { 1, null, null, "Nguyen Van An", null, 7, "Chăm", 33, 5, 34, 10, 35, 250.5 });
            frmLayThongTinTuExcel form = CatalogScreen.FromMenu<frmLayThongTinTuExcel>("MenuItemlayThongTinTuExcel");
            // optMau2 switches the form to the second template before the sheet is loaded.
            Ui.Find<RadioButton>(form, "optMau2").Checked = true;
            ImportScreen.Load(form, "txtFileName", xlsx, "LoadExcelTables");
            Ui.InVietnamese(() => Ui.Click(form, "btnChuyenThongTin"));

            DataTable t = TestDatabase.Query("Select a.SH_BD, a.Ma_Thua, a.Dien_Tich, b.MSDanToc1 From ThuaDat a, CHUSD b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa");
            // The text in column 7 must be stored as ethnicity code 17 in MSDanToc1. The area
            // 250.5 must keep its fraction under the Vietnamese culture.
            Assert.Equal(new[] { "5/10 250.5 17" }, t.Rows.Cast<DataRow>()
                .Select(r => r["SH_BD"] + "/" + r["Ma_Thua"] + " " + Convert.ToString(r["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture) + " " + r["MSDanToc1"]).ToArray());
        }

        [Fact]
        public void LayThongTinTuExcel_AddsTheParcelsOfTheThirdTemplateWithTheirAreaAndOrigin()
        {
            ImportScreen.NewDatabase();
            // The origin catalog row goes in before the import, so the code "CNQ-CTT" in column 50
            // can be stored with its full origin text.
            TestDatabase.Exec("Insert into NguonGoc(MSNguonGoc, NguonGocTat, NguonGoc) Values (1, 'CNQ-CTT', 'Cong nhan co thu tien')");
            // Template 3: as template 2, with the origin code in column 50.
            string xlsx = Workbook.Mellaza(
                new object[] { 1, null, null, "Nguyen Van An", null, 33, 5, 34, 10, 35, 250.5, 50, "CNQ-CTT" });
            frmLayThongTinTuExcel form = CatalogScreen.FromMenu<frmLayThongTinTuExcel>("MenuItemlayThongTinTuExcel");
            // optMau3 selects the third template before loading.
            Ui.Find<RadioButton>(form, "optMau3").Checked = true;
            ImportScreen.Load(form, "txtFileName", xlsx, "LoadExcelTables");
            Ui.InVietnamese(() => Ui.Click(form, "btnChuyenThongTin"));

            DataTable t = TestDatabase.Query("Select SH_BD, Ma_Thua, Dien_Tich, NguonGoc From ThuaDat Where Ma_Xa = ?", GlobalDefining.strMaXa);
            Assert.Equal(new[] { "5/10 250.5 Cong nhan co thu tien" }, t.Rows.Cast<DataRow>()
                .Select(r => r["SH_BD"] + "/" + r["Ma_Thua"] + " " + Convert.ToString(r["Dien_Tich"], System.Globalization.CultureInfo.InvariantCulture) + " " + r["NguonGoc"]).ToArray());
        }

        [Fact]
        public void CapNhatThongTinTuExcel_UpdatesTheListedParcels()
        {
            ImportScreen.NewDatabase();
            // Both parcels exist first with area 200 and owner Le Van Cu, so the update must
            // overwrite the area and the owner name of each listed parcel.
            ImportScreen.Owner("1", 5, 10, 200);
            ImportScreen.Owner("2", 5, 11, 200);
            // The third row has no parcel number and must change nothing.
            string xlsx = Workbook.Mellaza(
                new object[] { 1, 5, 10, 250, "Nguyen Van An" },
                new object[] { 2, 5, 11, 300, "Tran Thi Binh" },
                new object[] { 3, 5, null, 999, "Thieu So Thua" });
            frmCapNhatThongTinTuExcel form = CatalogScreen.FromMenu<frmCapNhatThongTinTuExcel>("MenuCapNhatThongTinExcel");
            ImportScreen.Load(form, "txtFileName", xlsx, "GetTableExcel");
            // rbAll has every column updated rather than only ticked ones.
            Ui.Find<RadioButton>(form, "rbAll").Checked = true;
            Ui.Click(form, "btnChuyenThongTin");

            DataTable t = TestDatabase.Query("Select a.Dien_Tich, b.HO_CSD, b.TEN_CSD From ThuaDat a, CHUSD b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa Order by a.Ma_Thua");
            Assert.Equal(new[] { "250 Nguyen Van An", "300 Tran Thi Binh" },
                t.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["Dien_Tich"]) + " " + (r["HO_CSD"] + " " + r["TEN_CSD"]).Trim()).ToArray());
        }

        [Fact]
        public void CapNhatThongTinTuExcel_WritesOnlyTheTickedColumns()
        {
            ImportScreen.NewDatabase();
            ImportScreen.Owner("1", 5, 10, 200);
            // NghiaVuTaiChinh is set beforehand and has no ticked box, so it must still read "Da
            // nop" after the update.
            TestDatabase.Exec("Update ThuaDat set NghiaVuTaiChinh = 'Da nop'");
            // F55 the old residential area, F56 the old purpose, as the MELLAZA export lays them out.
            string xlsx = Workbook.Mellaza(new object[] { 1, 5, 10, 250, "Nguyen Van An", 54, 40, 55, "LUC" });
            frmCapNhatThongTinTuExcel form = CatalogScreen.FromMenu<frmCapNhatThongTinTuExcel>("MenuCapNhatThongTinExcel");
            ImportScreen.Load(form, "txtFileName", xlsx, "GetTableExcel");
            // Only the area (F4) and the old purpose.
            Ui.Find<CheckBox>(form, "F4").Checked = true;
            Ui.Find<CheckBox>(form, "F55").Checked = true;
            Ui.Click(form, "btnChuyenThongTin");

            DataRow r = TestDatabase.Query("Select Dien_Tich, NghiaVuTaiChinh, MDSDCu From ThuaDat").Rows[0];
            // The area becomes 250 because F4 is ticked, and MDSDCu gets LUC, the value at index
            // 55.
            Assert.Equal("250 Da nop LUC", Convert.ToDouble(r["Dien_Tich"]) + " " + r["NghiaVuTaiChinh"] + " " + r["MDSDCu"]);
        }

        [Fact]
        public void CapNhatThongTinTuExcel_WritesTheOriginTextOfTheOriginCode()
        {
            ImportScreen.NewDatabase();
            ImportScreen.Owner("1", 5, 10, 200);
            // The catalog row maps the code to its origin text; MDSuDungGCN is also filled, though
            // only the origin is asserted.
            TestDatabase.Exec("Insert into NguonGoc(MSNguonGoc, NguonGocTat, NguonGoc, MDSuDungGCN) Values (1, 'CNQ-CTT', 'Cong nhan co thu tien', 'ODT')");
            // Index 8 of the row holds the origin code.
            string xlsx = Workbook.Mellaza(new object[] { 1, 5, 10, 250, "Nguyen Van An", 8, "CNQ-CTT" });
            frmCapNhatThongTinTuExcel form = CatalogScreen.FromMenu<frmCapNhatThongTinTuExcel>("MenuCapNhatThongTinExcel");
            ImportScreen.Load(form, "txtFileName", xlsx, "GetTableExcel");
            // Only the origin (F9).
            Ui.Find<CheckBox>(form, "F9").Checked = true;
            Ui.Click(form, "btnChuyenThongTin");

            DataRow r = TestDatabase.Query("Select NguonGocTat, NguonGoc From ThuaDat").Rows[0];
            // Both the code and the text looked up in NguonGoc must reach ThuaDat.
            Assert.Equal("CNQ-CTT Cong nhan co thu tien", r["NguonGocTat"] + " " + r["NguonGoc"]);
        }

        [Fact]
        public void CapNhatThongTinTuExcel_AllColumnsReadTheEthnicityOfF80AndF81AndTheSignerOfF82()
        {
            ImportScreen.NewDatabase();
            ImportScreen.Owner("1", 5, 10, 200);
            // F80, F81 the ethnicity codes, F82 the signer, as the boxes of the update of ticked columns say.
            string xlsx = Workbook.Mellaza(new object[] { 1, 5, 10, 250, "Nguyen Van An", 79, 3, 80, 5, 81, "Tran Van Ky" });
            frmCapNhatThongTinTuExcel form = CatalogScreen.FromMenu<frmCapNhatThongTinTuExcel>("MenuCapNhatThongTinExcel");
            ImportScreen.Load(form, "txtFileName", xlsx, "GetTableExcel");
            // rbAll updates every column, which takes the ethnicity codes at indexes 79 and 80 and
            // the signer at index 81.
            Ui.Find<RadioButton>(form, "rbAll").Checked = true;
            Ui.Click(form, "btnChuyenThongTin");

            DataRow r = TestDatabase.Query("Select MSDanToc1, MSDanToc2 From CHUSD").Rows[0];
            Assert.Equal("3 5", r["MSDanToc1"] + " " + r["MSDanToc2"]);
            // The signer is written to the parcel row, not to the owner row.
            Assert.Equal("Tran Van Ky", TestDatabase.Query("Select NguoiKyGCN From ThuaDat").Rows[0][0].ToString());
        }

        [Fact]
        public void CapNhatThongTinTuExcel2_WritesCertificateNumbersOfTheListedParcels()
        {
            ImportScreen.NewDatabase();
            ImportScreen.Owner("1", 5, 10, 200);
            ImportScreen.Owner("2", 5, 11, 200);
            // A field that the sheet has no column for.
            TestDatabase.Exec("Update ThuaDat set NguonGocTaoLapCay = 'Tu trong'");
            // A plain sheet with a header row. The second data row stops after its fifth cell, so
            // its later columns are empty. The ticked boxes F4, F5, F11 and F12 stand for the
            // sheet's fourth, fifth, eleventh and twelfth columns.
            string xlsx = Workbook.Write(
                new object[] { "SH_BD", "Ma_Thua", "Chu", "SoVaoSo", "SoPhatHanh", "F6", "F7", "F8", "F9", "F10", "GiayTo", "NguoiKy" },
                new object[] { 5, 10, "An", "CH00001", "BA 123456", null, null, null, null, null, "Giay to A", "Nguoi ky B" },
                new object[] { 5, 11, "Binh", "CH00002", "BA 123457" });
            frmCapNhatThongTinTuExcel2 form = CatalogScreen.FromMenu<frmCapNhatThongTinTuExcel2>("MenuItemCapNhatSoPhatHanhTuExcel");
            ImportScreen.Load(form, "txtFileName", xlsx, "UpdateGridDataView");
            Ui.Find<CheckBox>(form, "F4").Checked = true;
            Ui.Find<CheckBox>(form, "F5").Checked = true;
            Ui.Find<CheckBox>(form, "F11").Checked = true;
            Ui.Find<CheckBox>(form, "F12").Checked = true;
            Ui.Click(form, "btnChuyenThongTin");

            DataTable t = TestDatabase.Query("Select SoGCN, SoPhatHanhGCN, GiayToVeNguonGoc, NguoiKyGCN From ThuaDat Order by Ma_Thua");
            // Parcel 5/11 had no values in the last two columns, so its origin-paper and signer
            // fields end up empty, leaving two trailing spaces in the joined string.
            Assert.Equal(new[] { "CH00001 BA 123456 Giay to A Nguoi ky B", "CH00002 BA 123457  " },
                t.Rows.Cast<DataRow>().Select(r => r["SoGCN"] + " " + r["SoPhatHanhGCN"] + " " + r["GiayToVeNguonGoc"] + " " + r["NguoiKyGCN"]).ToArray());
            // NguonGocTaoLapCay has no column in the sheet and must keep its value on both
            // parcels.
            Assert.Equal(new[] { "Tu trong", "Tu trong" }, TestDatabase.Query("Select NguonGocTaoLapCay From ThuaDat").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
        }

        [Fact]
        public void CapNhatTuSoMucKe_WritesAreaAndUseOfEachParcelOfTheBook()
        {
            ImportScreen.NewDatabase();
            // All three parcels start with area 1 and owner Cu, so a parcel the book does not
            // update still reads "1  Cu".
            ImportScreen.Owner("1", 3, 10, 1);
            ImportScreen.Owner("2", 3, 11, 1);
            ImportScreen.Owner("3", 3, 12, 1);
            // The book's own text is TCVN3: "Số thứ tự tờ bản đồ: 3"; "Ông", "Bà" before the owner.
            string xlsx = Workbook.Write(
                new object[] { "STT", "Chu", "DT", "DienTich", "LD", "5", "MDSD" },
                new object[] { "Sè thø tù tê b¶n ®å: 3" },
                new object[] { 10, "¤ng: Nguyen Van An", "GDC", 250, null, null, "ONT" },
                new object[] { 11, "Bµ: Tran Thi Binh", "GDC", 300, null, null, "LUC" },
                new object[] { 12, "¤ng: Khong Muc Dich", "GDC", 999, null, null, null });
            frmCapNhatTuSoMucKe form = CatalogScreen.FromMenu<frmCapNhatTuSoMucKe>("MenuItemCapNhatTuSoMucKe");
            ImportScreen.Load(form, "txtFileName", xlsx, "LoadExcelData");
            // The book is read by LoadExcelData and applied by btnChuyenThongTin, which updates
            // area, purpose and owner name for each parcel number under the sheet named in the
            // second row.
            Ui.Click(form, "btnChuyenThongTin");

            DataTable t = TestDatabase.Query("Select a.Dien_Tich, a.Ma_MDSD, b.TEN_CSD From ThuaDat a, CHUSD b Where a.Ma_CSD = b.Ma_CSD Order by a.Ma_Thua");
            // Parcel 12 has no purpose in the book, so it is left as it was: area 1, an empty
            // purpose and owner Cu.
            Assert.Equal(new[] { "250 ONT An", "300 LUC Binh", "1  Cu" },
                t.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["Dien_Tich"]) + " " + r["Ma_MDSD"] + " " + r["TEN_CSD"]).ToArray());
        }

        [Fact]
        public void CapNhatTuSoMucKe_WritesTheLastParcelOfTheBookFromItsTwoUseRows()
        {
            ImportScreen.NewDatabase();
            ImportScreen.Owner("1", 3, 10, 1);
            ImportScreen.Owner("2", 3, 11, 1);
            // The book's last parcel has no use of its own: its two uses are on the rows below it.
            string xlsx = Workbook.Write(
                new object[] { "STT", "Chu", "DT", "DienTich", "LD", "5", "MDSD" },
                new object[] { "Sè thø tù tê b¶n ®å: 3" },
                new object[] { 10, "¤ng: Nguyen Van An", "GDC", 250, null, null, "ONT" },
                new object[] { 11, "Bµ: Tran Thi Binh", "GDC", 300 },
                new object[] { null, null, null, 200, null, null, "ONT" },
                new object[] { null, null, null, 100, null, null, "LUC" });
            frmCapNhatTuSoMucKe form = CatalogScreen.FromMenu<frmCapNhatTuSoMucKe>("MenuItemCapNhatTuSoMucKe");
            ImportScreen.Load(form, "txtFileName", xlsx, "LoadExcelData");
            Ui.Click(form, "btnChuyenThongTin");

            DataTable t = TestDatabase.Query("Select a.Dien_Tich, a.Ma_MDSD, b.TEN_CSD From ThuaDat a, CHUSD b Where a.Ma_CSD = b.Ma_CSD Order by a.Ma_Thua");
            // The last parcel's two use rows are joined with an asterisk after each purpose,
            // giving "ONT*LUC*", and its area stays 300, as in its own row.
            Assert.Equal(new[] { "250 ONT An", "300 ONT*LUC* Binh" },
                t.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["Dien_Tich"]) + " " + r["Ma_MDSD"] + " " + r["TEN_CSD"]).ToArray());
        }

        /// <summary>The Tien Giang program's database (tables HOSO, Old_HoSo, W_Don, W_InCN, DONGSOHUU) with the given HOSO rows.</summary>
        static string TienGiangDatabase(params string[] hoSoRows)
        {
            // Every HOSO column is Text, so numbers such as the map sheet, parcel and area are
            // stored as strings.
            string hoSo = "To_Anh Text(10), Thua_Anh Text(10), To_BD_CT Text(10), so_Thua_CT Text(10), LOAIQL Text(10), HO Text(50), ten Text(50), nam_Sinh Text(10), gioiTinh Text(10), DiaChi Text(100), Ho_VC Text(50), Ten_VC Text(50), nam_Sinh_VC Text(10), DIACHI_VC Text(100), LOAIHOSO Text(10), hoGiaDinh Text(10), CMND Text(20), CMND_NGAYCAP Text(20), CMND_NOICAP Text(50), CMND_VC Text(20), CMND_NGAYCAP_VC Text(20), CMND_NOICAP_VC Text(50), SOHOKHAU Text(20), SOHOKHAU_NGAY Text(20), DONG_SOHUU Text(10), XU_DONG Text(50), DIEN_TICH Text(20), DIEN_TICH_NHA Text(20), DIEN_TICH_LG Text(20), LRD Text(10), NGUONGOC_SD Text(10), Giay_CN Text(20), VaoSo Text(20), NgayKy_CN Text(20), GHI_CHU Text(100), GCN_GHI_CHU Text(100), LyDo Text(100)";
            // The five tables are created first in an empty database file, and the given HOSO
            // inserts run after them.
            return ImportScreen.Database(false, new[]
            {
                "CREATE TABLE HOSO (" + hoSo + ")",
                "CREATE TABLE Old_HoSo (To_Anh Text(10), Thua_Anh Text(10), old_Ho Text(50), old_Ten Text(50), Old_DiaChi Text(100), Old_LRD Text(10), Old_To_BD_CT Text(10), Old_So_Thua_CT Text(10), Old_Dien_Tich Text(20), OLD_DIEN_TICH_NHA Text(20), Old_Giay_CN Text(20), Old_VaoSo Text(20), Old_NgayKy_CN Text(20))",
                "CREATE TABLE W_Don (To_Anh Text(10), Thua_Anh Text(10), NG_SD Text(10), TH_SD Text(10), Old_LRD Text(10), Old_To_BD_CT Text(10), Old_So_Thua_CT Text(10), Old_Dien_Tich Text(20), OLD_DIEN_TICH_NHA Text(20), Old_Giay_CN Text(20), Old_VaoSo Text(20), Old_NgayKy_CN Text(20))",
                "CREATE TABLE W_InCN (To_Anh Text(10), Thua_Anh Text(10), NG_SD Text(10), GCN_MaVach Text(20))",
                "CREATE TABLE DONGSOHUU (To_Anh Text(10), Thua_Anh Text(10), HO Text(50), TEN Text(50), GIOITINH Text(10), NAM_SINH Text(10), CMND Text(20), CMND_NGAYCAP Text(20), CMND_NOICAP Text(50), SOHOKHAU Text(20), SOHOKHAU_NGAY Text(20), DIACHI Text(100), NG_NGHIEP Text(50))",
            }.Concat(hoSoRows).ToArray());
        }

        [Fact]
        public void LayThongTinTuPhanMemKhac_MovesTheRecordsOfTheTienGiangDatabase()
        {
            // Two records whose To_BD_CT and so_Thua_CT values are 7/21 and 7/22, while To_Anh and
            // Thua_Anh hold other values; the assertion expects the former.
            string gds = TienGiangDatabase(
                "INSERT INTO HOSO (To_Anh, Thua_Anh, To_BD_CT, so_Thua_CT, HO, ten, nam_Sinh, DIEN_TICH) VALUES ('1', '1', '7', '21', 'Nguyen Van', 'An', '1960', '250')",
                "INSERT INTO HOSO (To_Anh, Thua_Anh, To_BD_CT, so_Thua_CT, HO, ten, nam_Sinh, DIEN_TICH) VALUES ('1', '2', '7', '22', 'Tran Thi', 'Binh', '1965', '300')");
            ImportScreen.NewDatabase();
            // The form is built directly rather than from the menu, and pFile_Path receives a full
            // connection string to the file.
            frmLayThongTinTuPhanMemKhac form = new frmLayThongTinTuPhanMemKhac();
            ImportScreen.Set(form, "pFile_Path", "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + gds + "; ");
            Ui.Click(form, "btnChuyenThongTin");

            Assert.Equal(new[] { "7/21", "7/22" }, ImportScreen.Parcels());
            // The names are sorted so the comparison does not depend on the order of the import.
            Assert.Equal(new[] { "An", "Binh" }, TestDatabase.Query("Select TEN_CSD From CHUSD Where Ma_CSD <> '-1' Order by TEN_CSD").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
        }

        [Fact]
        public void LayThongTinTuPhanMemKhac_KeepsTheOtherCommunesRecords()
        {
            string gds = TienGiangDatabase(
                "INSERT INTO HOSO (To_Anh, Thua_Anh, To_BD_CT, so_Thua_CT, HO, ten, nam_Sinh, DIEN_TICH) VALUES ('1', '1', '7', '21', 'Nguyen Van', 'An', '1960', '250')");
            ImportScreen.NewDatabase();
            // Commune 00002 in the same database: an owner who died in 1990, and a parcel with a term of ownership.
            TestDatabase.Exec("Insert into CHUSD(Ma_Xa, Ma_CSD, HO_CSD, TEN_CSD, Ma_DTSD, NamMat) Values ('00002', 'K1', 'Le Van', 'Cu', '1', '1990')");
            TestDatabase.Exec("Insert into ThuaDat(Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, ThoiHanSoHuu) Values ('00002', 'K1', 2, 5, 100, 'L©u dµi')");
            frmLayThongTinTuPhanMemKhac form = new frmLayThongTinTuPhanMemKhac();
            ImportScreen.Set(form, "pFile_Path", "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + gds + "; ");
            Ui.Click(form, "btnChuyenThongTin");

            // Parcels lists only commune Xa, where the single HOSO record lands.
            Assert.Equal(new[] { "7/21" }, ImportScreen.Parcels());
            Assert.Equal("1990", TestDatabase.Query("Select NamMat From CHUSD Where Ma_Xa = '00002'").Rows[0][0].ToString());
            Assert.Equal("L©u dµi", TestDatabase.Query("Select ThoiHanSoHuu From ThuaDat Where Ma_Xa = '00002'").Rows[0][0].ToString());
        }

        [Fact]
        public void CapNhatDiaChi_KeepsTheOtherCommunesPlaceNames()
        {
            ImportScreen.NewDatabase();
            // Dia_DanhO and Dia_Chi hold the same place name for the one owner of commune Xa.
            TestDatabase.Exec("Insert into CHUSD(Ma_Xa, Ma_CSD, HO_CSD, TEN_CSD, Ma_DTSD, Dia_DanhO, Dia_Chi) Values (?, '1', 'Nguyen Van', 'An', '1', 'Th«n 1', 'Th«n 1')", ImportScreen.Xa);
            // A place name of another commune, which btnCapNhatDiaChi must leave in place.
            TestDatabase.Exec("Insert into Dia_Danh(Ma_Xa, TEN_DD, DD_ID) Values ('00002', 'Th«n 9', 1)");
            frmLayThongTinTuPhanMemKhac form = new frmLayThongTinTuPhanMemKhac();
            Ui.Click(form, "btnCapNhatDiaChi");

            Assert.Equal(new[] { "Th«n 9" }, TestDatabase.Query("Select TEN_DD From Dia_Danh Where Ma_Xa = '00002'").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
            // The owner's place name must be among commune Xa's place names afterwards.
            Assert.Contains("Th«n 1", TestDatabase.Query("Select TEN_DD From Dia_Danh Where Ma_Xa = ?", ImportScreen.Xa).Rows.Cast<DataRow>().Select(r => r[0].ToString()));
        }

        [Fact]
        public void LayThongTinTuBanDo_AddsTheParcelsOfTheVietMapSheet()
        {
            // The map file is a new database with a Thuadat table holding two parcels of sheet 3.
            string map = ImportScreen.Database(false,
                "CREATE TABLE Thuadat (ToBD Integer, TCT Integer, TenChu Text(100), DiaChi Text(100), DienTich Double, LRD Text(20), XuDong Text(50), dtThocu Double)",
                "INSERT INTO Thuadat VALUES (3, 10, 'Nguyen Van An', 'Thon 1', 250, 'ONT', 'Xu Dong', 0)",
                "INSERT INTO Thuadat VALUES (3, 11, 'Tran Thi Binh', 'Thon 2', 300, 'LUC', 'Xu Dong', 0)");
            // The file is renamed to DC3- plus a GUID with .mdb, and the unique name keeps test
            // runs from clashing.
            string dc3 = Path.Combine(Path.GetDirectoryName(map), "DC3-" + Guid.NewGuid().ToString("N") + ".mdb");
            File.Move(map, dc3);
            ImportScreen.NewDatabase();
            frmCapNhatTuVietMap form = new frmCapNhatTuVietMap();
            // The list item carries the sheet, the file name and the full path. It is checked, and
            // the path is also stored in the form's files field.
            ListViewItem sheet = new ListViewItem(new[] { "3", Path.GetFileName(dc3), dc3 });
            Ui.Find<ListView>(form, "lvwFile").Items.Add(sheet);
            sheet.Checked = true;
            ImportScreen.Set(form, "files", new[] { dc3 });
            Ui.Click(form, "btnChuyenThongTin");

            // Both rows come in as parcels 3/10 and 3/11.
            Assert.Equal(new[] { "3/10", "3/11" }, ImportScreen.Parcels());
            // The map file is released once its work ends.
            Assert.Equal(ConnectionState.Closed, ((System.Data.Common.DbConnection)form.GetType().GetField("oConnect2", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).State);
        }

        [Fact]
        public void LayThongTinTuBanDo_UpdatesTheAreaOfAParcelItHasAndKeepsItsTreeArea()
        {
            string map = ImportScreen.Database(false,
                "CREATE TABLE Thuadat (ToBD Integer, TCT Integer, TenChu Text(100), DiaChi Text(100), DienTich Double, LRD Text(20), XuDong Text(50), dtThocu Double)",
                "INSERT INTO Thuadat VALUES (3, 10, 'Le Van Cu', 'Thon 1', 250, 'ONT', 'Xu Dong', 0)");
            string dc3 = Path.Combine(Path.GetDirectoryName(map), "DC3-" + Guid.NewGuid().ToString("N") + ".mdb");
            File.Move(map, dc3);
            ImportScreen.NewDatabase();
            // Parcel 3/10 already exists with area 200, and its tree area is then set to 80.
            ImportScreen.Owner("1", 3, 10, 200);
            TestDatabase.Exec("Update ThuaDat set DienTichCoCay = 80");
            frmCapNhatTuVietMap form = new frmCapNhatTuVietMap();
            ListViewItem sheet = new ListViewItem(new[] { "3", Path.GetFileName(dc3), dc3 });
            Ui.Find<ListView>(form, "lvwFile").Items.Add(sheet);
            sheet.Checked = true;
            // chkDienTich is ticked, so the run updates the area of the parcel that already
            // exists.
            Ui.Find<CheckBox>(form, "chkDienTich").Checked = true;
            ImportScreen.Set(form, "files", new[] { dc3 });
            Ui.Click(form, "btnChuyenThongTin");

            DataRow r = TestDatabase.Query("Select Dien_Tich, DienTichCoCay From ThuaDat").Rows[0];
            // The area comes from the map file, 250, while DienTichCoCay keeps 80.
            Assert.Equal("250 80", Convert.ToDouble(r["Dien_Tich"]) + " " + Convert.ToDouble(r["DienTichCoCay"]));
        }

        [Fact]
        public void LayThongTinTuBanDo_AddsTheRowsUnderTheirSheetWhateverTheFileName()
        {
            string map = ImportScreen.Database(false,
                "CREATE TABLE Thuadat (ToBD Integer, TCT Integer, TenChu Text(100), DiaChi Text(100), DienTich Double, LRD Text(20), XuDong Text(50), dtThocu Double)",
                "INSERT INTO Thuadat VALUES (3, 10, 'Nguyen Van An', 'Thon 1', 250, 'ONT', 'Xu Dong', 0)");
            string dc12 = Path.Combine(Path.GetDirectoryName(map), "DC12-" + Guid.NewGuid().ToString("N") + ".mdb");
            File.Move(map, dc12);
            ImportScreen.NewDatabase();
            // Parcel 12/5 of the program's own database exists before the import and must stay.
            ImportScreen.Owner("1", 12, 5, 100);
            frmCapNhatTuVietMap form = new frmCapNhatTuVietMap();
            // The file is named for sheet 12, its rows are of sheet 3.
            ListViewItem sheet = new ListViewItem(new[] { "12", Path.GetFileName(dc12), dc12 });
            Ui.Find<ListView>(form, "lvwFile").Items.Add(sheet);
            sheet.Checked = true;
            ImportScreen.Set(form, "files", new[] { dc12 });
            Ui.Click(form, "btnChuyenThongTin");

            // The row comes in under its own ToBD of 3, giving 3/10 beside the untouched 12/5.
            Assert.Equal(new[] { "3/10", "12/5" }, ImportScreen.Parcels());
        }

        [Fact]
        public void LayThongTinTuBanDo_NamesTheSheetWhoseFileFailed()
        {
            string map = ImportScreen.Database(false,
                "CREATE TABLE Thuadat (ToBD Integer, TCT Integer, TenChu Text(100), DiaChi Text(100), DienTich Double, LRD Text(20), XuDong Text(50), dtThocu Double)",
                "INSERT INTO Thuadat VALUES (3, 10, 'Nguyen Van An', 'Thon 1', 250, 'ONT', 'Xu Dong', 0)");
            string dc3 = Path.Combine(Path.GetDirectoryName(map), "DC3-" + Guid.NewGuid().ToString("N") + ".mdb");
            File.Move(map, dc3);
            string dc5 = Path.Combine(Path.GetDirectoryName(map), "DC5-" + Guid.NewGuid().ToString("N") + ".mdb");
            // DC5 holds plain text, so opening it as a database fails.
            File.WriteAllText(dc5, "not a database");
            ImportScreen.NewDatabase();
            frmCapNhatTuVietMap form = new frmCapNhatTuVietMap();
            foreach (string[] row in new[] { new[] { "3", Path.GetFileName(dc3), dc3 }, new[] { "5", Path.GetFileName(dc5), dc5 } })
            {
                ListViewItem sheet = new ListViewItem(row);
                Ui.Find<ListView>(form, "lvwFile").Items.Add(sheet);
                sheet.Checked = true;
            }
            ImportScreen.Set(form, "files", new[] { dc3, dc5 });
            // The messages shown before the click are counted, so only those of this import are
            // compared.
            int seen = Ui.Messages.Count;
            Ui.Click(form, "btnChuyenThongTin");

            Assert.Equal(new[] { "3/10" }, ImportScreen.Parcels());
            // Sheet 3 is reported done and then sheet 5 failed, and sheet 3's parcel is still
            // imported.
            Assert.Equal(new[] { "Đã cập nhật xong thông tin từ tờ bản đồ: 3 vào eLand", "Lỗi khi cập nhật thông tin từ tờ bản đồ: 5" }, Ui.Messages.Skip(seen).ToArray());
        }

        [Fact]
        public void TongHopTuNhieuMay_AddsTheParcelsOfTheOtherComputer()
        {
            // A copy of the empty MELLAZA database holds two owners and three parcels. Parcel 4/9
            // of owner 1 also exists in this database under owner 2.
            string other = ImportScreen.Database(true,
                "Insert into CHUSD(Ma_Xa, Ma_CSD, HO_CSD, TEN_CSD, Ma_DTSD, DN, ChuHo, Gioi_Tinh) Values ('00001', '1', 'Nguyen Van', 'An', '1', False, True, True)",
                "Insert into CHUSD(Ma_Xa, Ma_CSD, HO_CSD, TEN_CSD, Ma_DTSD, DN, ChuHo, Gioi_Tinh) Values ('00001', '2', 'Tran Thi', 'Binh', '1', False, True, False)",
                "Insert into ThuaDat(Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich) Values ('00001', '1', 4, 1, 250)",
                "Insert into ThuaDat(Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich) Values ('00001', '2', 4, 2, 300)",
                "Insert into ThuaDat(Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich) Values ('00001', '1', 4, 9, 100)");
            ImportScreen.NewDatabase();
            ImportScreen.Owner("2", 4, 9, 100);
            frmCapNhatThongTinTuMellaza form = new frmCapNhatThongTinTuMellaza();
            // The connection its Open button makes (the Jet stand-in's OleDbConnection, inside LIS).
            Type oleDb = form.GetType().GetField("oConnect2", BindingFlags.NonPublic | BindingFlags.Instance).FieldType;
            // The connection is created with the type of the form's oConnect2 field, opened by
            // reflection and then placed in that field. Activator.CreateInstance picks the
            // constructor that takes the connection string.
            object connection = Activator.CreateInstance(oleDb, "Provider=Microsoft.Jet.OLEDB.4.0; Data Source = " + other + " ;Persist Security Info=False");
            oleDb.GetMethod("Open").Invoke(connection, null);
            ImportScreen.Set(form, "oConnect2", connection);
            // txtPath gets the same file path that the connection opened.
            Ui.Find<TextBox>(form, "txtPath").Text = other;
            Ui.Click(form, "btnTongHopThongTin");

            // 4/9 is on both computers; the other one's owners take new codes after this database's owner 2.
            DataTable t = TestDatabase.Query("Select a.SH_BD, a.Ma_Thua, b.TEN_CSD From ThuaDat a, CHUSD b Where a.Ma_CSD = b.Ma_CSD and a.Ma_Xa = b.Ma_Xa Order by a.Ma_Thua");
            // Parcels 4/1 and 4/2 come in with their owners An and Binh, and 4/9 keeps this
            // database's owner Cu.
            Assert.Equal(new[] { "4/1 An", "4/2 Binh", "4/9 Cu" }, t.Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1] + " " + r[2]).ToArray());
        }

        [Fact]
        public void TongHopTuNhieuMay_GivesGiftAndInheritanceOriginsTheirOwnCodes()
        {
            // The other database is an empty copy, so the run brings in nothing and works only on
            // this database's two parcels.
            string other = ImportScreen.Database(true);
            ImportScreen.NewDatabase();
            ImportScreen.Owner("1", 4, 1, 100);
            ImportScreen.Owner("2", 4, 2, 100);
            // The parcels get origin codes starting with TC and TK, and the run turns them into
            // NTC-CNQ-CTT and NTK-CNQ-KTT.
            TestDatabase.Exec("Update ThuaDat set NguonGocTat = 'TC-CNQ-CTT' Where Ma_Thua = 1");
            TestDatabase.Exec("Update ThuaDat set NguonGocTat = 'TK-CNQ-KTT' Where Ma_Thua = 2");
            frmCapNhatThongTinTuMellaza form = new frmCapNhatThongTinTuMellaza();
            Type oleDb = form.GetType().GetField("oConnect2", BindingFlags.NonPublic | BindingFlags.Instance).FieldType;
            object connection = Activator.CreateInstance(oleDb, "Provider=Microsoft.Jet.OLEDB.4.0; Data Source = " + other + " ;Persist Security Info=False");
            oleDb.GetMethod("Open").Invoke(connection, null);
            ImportScreen.Set(form, "oConnect2", connection);
            // The parcels stay, though the other computer lacks them.
            Ui.Find<CheckBox>(form, "chkXoaThua").Checked = false;
            Ui.Click(form, "btnTongHopThongTin");

            DataTable t = TestDatabase.Query("Select NguonGocTat, NguonGoc From ThuaDat Order by Ma_Thua");
            Assert.Equal("NTC-CNQ-CTT", t.Rows[0]["NguonGocTat"]);
            // The first parcel's origin text is replaced as well, and it must start with the text
            // checked here.
            Assert.StartsWith("NhËn tÆng cho", t.Rows[0]["NguonGoc"].ToString());
            Assert.Equal("NTK-CNQ-KTT", t.Rows[1]["NguonGocTat"]);
        }

        [Fact]
        public void LayThongTinTuLandData_AddsTheParcelsThatTheCommuneLacks()
        {
            // The LandData file holds three parcels of sheet 6. Parcel 6/3 already exists here
            // under owner 7.
            string landData = ImportScreen.Database(true,
                "Insert into CHUSD(Ma_Xa, Ma_CSD, HO_CSD, TEN_CSD, Ma_DTSD) Values ('00001', '1', 'Nguyen Van', 'An', '1')",
                "Insert into CHUSD(Ma_Xa, Ma_CSD, HO_CSD, TEN_CSD, Ma_DTSD) Values ('00001', '2', 'Tran Thi', 'Binh', '1')",
                "Insert into ThuaDat(Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD) Values ('00001', '1', 6, 1, 250, 'ONT')",
                "Insert into ThuaDat(Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD) Values ('00001', '2', 6, 2, 300, 'LUC')",
                "Insert into ThuaDat(Ma_Xa, Ma_CSD, SH_BD, Ma_Thua, Dien_Tich, Ma_MDSD) Values ('00001', '2', 6, 3, 100, 'LUC')");
            ImportScreen.NewDatabase();
            ImportScreen.Owner("7", 6, 3, 100);
            frmLayThongTinTuLandData form = new frmLayThongTinTuLandData();
            ImportScreen.Load(form, "txtFileName", landData, "OpenLandData");
            Ui.Click(form, "btnChuyenThongTin");

            // 6/3 is listed once, so only 6/1 and 6/2 were added.
            Assert.Equal(new[] { "6/1", "6/2", "6/3" }, ImportScreen.Parcels());
            // Cu is owner 7's name from Owner, and An and Binh come from the LandData file.
            Assert.Equal(new[] { "An", "Binh", "Cu" }, TestDatabase.Query("Select TEN_CSD From CHUSD Order by TEN_CSD").Rows.Cast<DataRow>().Select(r => r[0].ToString()).ToArray());
        }

        [Fact]
        public void LayNghiaVuTaiChinhTuExcel_AddsTheObligationsOfTheSheetAndListsThem()
        {
            ImportScreen.NewDatabase();
            // A header row, then three obligations. The third has no parcel number and is expected
            // to be left out.
            string xlsx = Workbook.Write(
                new object[] { "STT", "To", "Thua", "Loai", "TongSoTien", "MienGiam", "No", "NgayBatDau", "HoanThanh", "SoQDNo", "NgayQDNo", "CoQuanNo", "CheDoMienGiam", "SoQDMienGiam", "NgayQDMienGiam", "CoQuanMienGiam", "CheDoNo" },
                new object[] { 1, 5, 10, 1, 1000000, null, null, null, 1 },
                new object[] { 2, 5, 11, 1, 2000000, null, null, null, 1 },
                new object[] { 3, 5, null, 1, 3000000, null, null, null, 1 });
            frmLayNghiaVuTaichinhTuExcel form = CatalogScreen.FromMenu<frmLayNghiaVuTaichinhTuExcel>("MenuItemDanhSachThucHienNghiaVuTaiChinh");
            ImportScreen.Load(form, "txtFileName", xlsx, "Import");
            Ui.Click(form, "btnChuyenThongTin");

            DataTable t = TestDatabase.Query("Select SoHieuToBanDo, SoThuTuThua, TongSoTien From NghiaVuTaiChinh Where MSXa = ? Order by SoThuTuThua", ImportScreen.Xa);
            // The amounts are compared as doubles, so 1000000 prints without decimals.
            Assert.Equal(new[] { "5/10 1000000", "5/11 2000000" }, t.Rows.Cast<DataRow>().Select(r => r[0] + "/" + r[1] + " " + Convert.ToDouble(r[2])).ToArray());
            // The obligations list form is opened on its own, and dgvDanhSach must show two rows.
            frmQuanLyNghiaVuTaiChinh list = new frmQuanLyNghiaVuTaiChinh();
            list.Show();
            Assert.Equal(2, Ui.Find<DataGridView>(list, "dgvDanhSach").Rows.Count);
            list.Close();
        }

        /// <summary>
        /// From LIS's start with a commune picked, each import item of "Danh mục" (and the
        /// financial obligations list) opens its screen.
        /// </summary>
        [Fact]
        public void MainMenu_OpensEachImportScreen()
        {
            TestDatabase.Create("");
            CatalogScreen.SeedCommune();
            // The main form from Start is disposed when the using block ends.
            using (Form main = CatalogScreen.Start())
            {
                var items = new[]
                {
                    Tuple.Create("MenuItemlayThongTinTuBanDo", typeof(frmCapNhatTuVietMap)),
                    Tuple.Create("MenuItemlayThongTinTuExcel", typeof(frmLayThongTinTuExcel)),
                    Tuple.Create("MenuItemLayThongTinTuLandData", typeof(frmLayThongTinTuLandData)),
                    Tuple.Create("MenuItemLayThongTinTuPhanMemKhac", typeof(frmLayThongTinTuPhanMemKhac)),
                    Tuple.Create("MenuCapNhatThongTinExcel", typeof(frmCapNhatThongTinTuExcel)),
                    Tuple.Create("MenuItemCapNhatTuSoMucKe", typeof(frmCapNhatTuSoMucKe)),
                    Tuple.Create("MenuItemTongHopNhieuMay", typeof(frmCapNhatThongTinTuMellaza)),
                    Tuple.Create("MenuItemDanhSachThucHienNghiaVuTaiChinh", typeof(frmLayNghiaVuTaichinhTuExcel)),
                };
                foreach (var item in items)
                {
                    // Each menu item is clicked with any dialog answered OK. The screens opened
                    // stay among MdiChildren, so Any looks for a child of the expected type.
                    CatalogScreen.Answering(DialogResult.OK, CatalogScreen.Control<ToolStripMenuItem>(main, item.Item1).PerformClick);
                    // The message names the menu item and the screen type it failed to open.
                    Assert.True(main.MdiChildren.Any(f => f.GetType() == item.Item2), item.Item1 + " opens no " + item.Item2.Name);
                }
            }
        }
    }
}
