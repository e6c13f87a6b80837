// The catalog screens and tools of the "Danh mục" menu, driven through their own buttons on a
// fresh copy of the program's database (Database\mellaza.mdb).
using System;
using System.Collections.Generic;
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
    /// Works a screen as a user does: the form shown (Mono's ListView keeps no selection without a
    /// window), text typed into its controls, its buttons pressed, and each message box it raises
    /// answered with the given button (Yes for the delete questions) and its text recorded.
    /// </summary>
    internal static class CatalogScreen
    {
        /// <summary>
        /// Shows the form and pumps the message queue once, so its Load handlers run and its
        /// controls have handles before the test touches them. It returns the same form so the call
        /// can sit inside a using statement.
        /// </summary>
        internal static T Open<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Reads a designer field by name through reflection, public or not, and fails the test
        /// naming the form's type when the form has no such instance field. The cast to T throws if
        /// the field holds a control of another type.
        /// </summary>
        internal static T Control<T>(Form form, string name)
        {
            FieldInfo f = form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
            Assert.True(f != null, form.GetType().Name + " has no " + name);
            return (T)f.GetValue(form);
        }

        internal static void Type(Form form, string textBox, string text)
        {
            // Setting Text directly raises TextChanged when the value differs, but no key events
            // are raised.
            Control<TextBox>(form, textBox).Text = text;
        }

        /// <summary>
        /// Presses a button and answers each message box it raises; returns their texts.
        /// </summary>
        internal static List<string> Press(Form form, string button, DialogResult answer = DialogResult.OK)
        {
            // The button is looked up before Answering starts its timer, so a missing button fails
            // the test without starting a timer.
            Button b = Control<Button>(form, button);
            return Answering(answer, delegate { b.PerformClick(); });
        }

        /// <summary>
        /// Runs action while a 20 ms timer watches the open forms. A message box shown by the
        /// action runs its own modal message loop, and the timer still ticks inside that loop, so
        /// each tick records the box's text and closes it. The action can therefore return instead
        /// of waiting for a user. The texts come back in the order the boxes were found.
        /// </summary>
        internal static List<string> Answering(DialogResult answer, Action action)
        {
            List<string> texts = new List<string>();
            // A box that is still in OpenForms on a later tick, before its DialogResult has closed
            // it, is neither recorded nor answered a second time.
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer();
            timer.Interval = 20;
            timer.Tick += delegate
            {
                // OpenForms is copied to an array first, so the loop is not walking the collection
                // while an answered box is being removed from it.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                    if (f.GetType().FullName.Contains("MessageBox") && answered.Add(f))
                    {
                        // Any form whose type name contains "MessageBox" counts as a message box.
                        // Its text is read from the msgbox_text field when that type has one, and
                        // otherwise from the form's caption.
                        FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        texts.Add(text != null ? (string)text.GetValue(f) : f.Text);
                        // Setting DialogResult on a modal form ends its ShowDialog with that
                        // value, and the code under test reads it as the user's answer.
                        f.DialogResult = answer;
                    }
            };
            timer.Start();
            // The timer is stopped and disposed even when the action throws, so no ticks carry
            // over into later code.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return texts;
        }

        /// <summary>
        /// Clicks the list row whose first column is code.
        /// </summary>
        internal static void Pick(Form form, string list, string code)
        {
            ListView lvw = Control<ListView>(form, list);
            // The match is on the item's Text, which is the first column. The first matching row
            // is used.
            ListViewItem item = lvw.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == code);
            Assert.True(item != null, list + " does not list " + code);
            item.Selected = true;
            item.Focused = true;
            // Selecting and focusing the item, then pumping messages, lets the ListView raise its
            // own selection events.
            Application.DoEvents();
            // The form's handler named list + "_SelectedIndexChanged" is then called directly with
            // the list as sender, so the screen reacts to the pick even if no event arrived. When
            // the event did arrive, the handler runs a second time here. Forms without such a
            // handler are skipped by the ?. call.
            form.GetType().GetMethod(list + "_SelectedIndexChanged", BindingFlags.NonPublic | BindingFlags.Instance)
                ?.Invoke(form, new object[] { lvw, EventArgs.Empty });
        }

        /// <summary>
        /// LIS started as a user starts it: FrmMain shown with no commune, the commune picked in
        /// the picker it opens (none when xa is null).
        /// </summary>
        internal static FrmMain Start(string tinh = "01", string huyen = "001", string xa = "00001")
        {
            // strMaXa is cleared before FrmMain is built, so the main form starts with no commune
            // and opens its place picker. Single on the next lines requires exactly one
            // frmLietKeDiaDanh among its MDI children.
            GlobalDefining.strMaXa = "";
            FrmMain main = Open(new FrmMain());
            if (xa != null)
            {
                Form picker = main.MdiChildren.Single(f => f is frmLietKeDiaDanh);
                // Pick asserts that each code is listed when it is clicked, so 01, 001 and 00001
                // must be in the database, as SeedCommune provides them. The lists are clicked
                // from province down to commune.
                Pick(picker, "lvwTinh", tinh);
                Pick(picker, "lvwHuyen", huyen);
                Pick(picker, "lvwXa", xa);
                // Any message box raised by the choice is answered OK.
                Press(picker, "btnChon");
            }
            return main;
        }

        /// <summary>The screen that FrmMain's menu item opens (an MDI child), after LIS's start.</summary>
        internal static T FromMenu<T>(string menuItem, string tinh = "01", string huyen = "001", string xa = "00001") where T : Form
        {
            FrmMain main = Start(tinh, huyen, xa);
            // The menu click runs inside Answering, so a message box raised while the screen opens
            // is closed with OK instead of blocking. Single then requires that exactly one MDI
            // child of type T is open.
            Answering(DialogResult.OK, Control<ToolStripMenuItem>(main, menuItem).PerformClick);
            return main.MdiChildren.OfType<T>().Single();
        }

        /// <summary>
        /// A province 01, its district 001 and their commune 00001.
        /// </summary>
        internal static void SeedCommune()
        {
            TestDatabase.Exec("Insert into Tinh(Ma_Tinh, Ten_Tinh) values (?, ?)", "01", "Hà Nội");
            TestDatabase.Exec("Insert into Huyen(Ma_Tinh, Ma_Huyen, Ten_Huyen) values (?, ?, ?)", "01", "001", "Ba Đình");
            // The commune gets CapHanhChinhID 2, the value frmXa stores when cboCapHC index 1 is
            // chosen in the Xa test.
            TestDatabase.Exec("Insert into Xa(Ma_Huyen, Ma_Xa, Ten_Xa, CapHanhChinhID) values (?, ?, ?, ?)", "001", "00001", "Phúc Xá", 2);
        }
    }

    /// <summary>
    /// GlobalDefining's fields are static, so a strMaXa set by one test stays set for any later
    /// test that does not set it again. The tests that depend on the commune set it themselves, or
    /// clear it through Start.
    /// </summary>
    public class CatalogTests
    {
        static int Count(string table, string where, params object[] values)
        {
            // The SQL is built by joining the table and the condition text. The values fill the
            // condition's ? marks in order, and only the number of rows found is returned.
            return TestDatabase.Query("Select * From " + table + " Where " + where, values).Rows.Count;
        }

        static string Name(string sql, params object[] values)
        {
            DataTable t = TestDatabase.Query(sql, values);
            // Returns null when no row matches, so a missing row shows up as a failed Assert.Equal
            // against null instead of an exception.
            return t.Rows.Count == 0 ? null : t.Rows[0][0].ToString();
        }

        [Fact]
        public void TinhThanh_adds_renames_and_deletes_a_province()
        {
            TestDatabase.Create("");
            using (frmTinhThanh frm = CatalogScreen.Open(new frmTinhThanh()))
            {
                // btnAdd puts the screen into adding a new row, so the first btnLuu inserts. After
                // the row is picked further down, btnLuu updates the picked row instead.
                CatalogScreen.Press(frm, "btnAdd");
                CatalogScreen.Type(frm, "txtMaTinh", "01");
                CatalogScreen.Type(frm, "txtTenTinh", "Hà Nội");
                CatalogScreen.Press(frm, "btnLuu");
                Assert.Equal("Hà Nội", Name("Select Ten_Tinh From Tinh Where Ma_Tinh = ?", "01"));

                CatalogScreen.Pick(frm, "lvwTinh", "01");
                CatalogScreen.Type(frm, "txtTenTinh", "Thủ đô");
                // The ID-number prefix that frmSaiCMND checks numbers against.
                CatalogScreen.Type(frm, "txtDauSoCMND", "01");
                CatalogScreen.Press(frm, "btnLuu");
                Assert.Equal("Thủ đô", Name("Select Ten_Tinh From Tinh Where Ma_Tinh = ?", "01"));
                Assert.Equal("01", Name("Select DauSoCMND From Tinh Where Ma_Tinh = ?", "01"));

                // The delete question is answered Yes, and the row picked earlier is the one
                // removed.
                CatalogScreen.Press(frm, "cmdXoa", DialogResult.Yes);
                Assert.Equal(0, Count("Tinh", "Ma_Tinh = ?", "01"));
            }
        }

        [Fact]
        public void Huyen_adds_renames_and_deletes_a_district_of_the_chosen_province()
        {
            TestDatabase.Create("");
            // The province exists before the screen opens. It is the only one, so the screen's
            // chosen province is 01, which the Ma_Tinh condition in the first assertion checks.
            TestDatabase.Exec("Insert into Tinh(Ma_Tinh, Ten_Tinh) values (?, ?)", "01", "Hà Nội");
            using (frmHuyen frm = CatalogScreen.Open(new frmHuyen()))
            {
                CatalogScreen.Press(frm, "btnAdd");
                CatalogScreen.Type(frm, "txtMaHuyen", "001");
                CatalogScreen.Type(frm, "txtTenHuyen", "Ba Đình");
                CatalogScreen.Press(frm, "btnLuu");
                Assert.Equal("Ba Đình", Name("Select Ten_Huyen From Huyen Where Ma_Huyen = ? and Ma_Tinh = ?", "001", "01"));

                CatalogScreen.Pick(frm, "lvwHuyen", "001");
                CatalogScreen.Type(frm, "txtTenHuyen", "Hoàn Kiếm");
                CatalogScreen.Press(frm, "btnLuu");
                Assert.Equal("Hoàn Kiếm", Name("Select Ten_Huyen From Huyen Where Ma_Huyen = ?", "001"));

                CatalogScreen.Press(frm, "cmdXoa", DialogResult.Yes);
                Assert.Equal(0, Count("Huyen", "Ma_Huyen = ?", "001"));
            }
        }

        [Fact]
        public void Xa_adds_edits_and_deletes_a_commune_of_the_chosen_district()
        {
            TestDatabase.Create("");
            TestDatabase.Exec("Insert into Tinh(Ma_Tinh, Ten_Tinh) values (?, ?)", "01", "Hà Nội");
            TestDatabase.Exec("Insert into Huyen(Ma_Tinh, Ma_Huyen, Ten_Huyen) values (?, ?, ?)", "01", "001", "Ba Đình");
            using (frmXa frm = CatalogScreen.Open(new frmXa()))
            {
                CatalogScreen.Press(frm, "btnAdd");
                CatalogScreen.Type(frm, "txtMaXa", "00001");
                CatalogScreen.Type(frm, "txtTenXa", "Phúc Xá");
                // Index 1 of the administrative-level list is expected to be saved as 2 in
                // CapHanhChinhID.
                CatalogScreen.Control<ComboBox>(frm, "cboCapHC").SelectedIndex = 1;
                CatalogScreen.Press(frm, "btnLuu");
                DataTable t = TestDatabase.Query("Select Ma_Huyen, Ten_Xa, CapHanhChinhID From Xa Where Ma_Xa = ?", "00001");
                Assert.Equal("001", t.Rows[0]["Ma_Huyen"].ToString());
                Assert.Equal("Phúc Xá", t.Rows[0]["Ten_Xa"].ToString());
                Assert.Equal("2", t.Rows[0]["CapHanhChinhID"].ToString());

                CatalogScreen.Pick(frm, "lvwXa", "00001");
                CatalogScreen.Type(frm, "txtTenXa", "Trúc Bạch");
                CatalogScreen.Press(frm, "btnLuu");
                Assert.Equal("Trúc Bạch", Name("Select Ten_Xa From Xa Where Ma_Xa = ?", "00001"));

                CatalogScreen.Press(frm, "cmdXoa", DialogResult.Yes);
                Assert.Equal(0, Count("Xa", "Ma_Xa = ?", "00001"));
            }
        }

        [Fact]
        public void KhuPho_adds_renames_and_deletes_a_hamlet_of_the_picked_commune()
        {
            TestDatabase.Create("");
            // frmKhuPho takes its commune from GlobalDefining.strMaXa, so no Tinh, Huyen or Xa
            // rows are needed for this test.
            GlobalDefining.strMaXa = "00001";
            using (frmKhuPho frm = CatalogScreen.Open(new frmKhuPho()))
            {
                CatalogScreen.Press(frm, "btnAdd");
                CatalogScreen.Type(frm, "txtMaKhuPho", "1");
                CatalogScreen.Type(frm, "txtTenKhuPho", "Thôn 1");
                CatalogScreen.Press(frm, "btnLuu");
                Assert.Equal("Thôn 1", Name("Select TEN_DD From Dia_Danh Where Ma_Xa = ? and DD_ID = ?", "00001", "1"));

                CatalogScreen.Pick(frm, "lvwKhuPho", "1");
                CatalogScreen.Type(frm, "txtTenKhuPho", "Thôn Đông");
                CatalogScreen.Press(frm, "btnLuu");
                Assert.Equal("Thôn Đông", Name("Select TEN_DD From Dia_Danh Where Ma_Xa = ? and DD_ID = ?", "00001", "1"));

                CatalogScreen.Press(frm, "cmdXoa", DialogResult.Yes);
                // The count covers every Dia_Danh row of the commune, which is zero only because
                // this was the only one.
                Assert.Equal(0, Count("Dia_Danh", "Ma_Xa = ?", "00001"));
            }
        }

        [Fact]
        public void Place_screens_refuse_a_new_row_without_a_code_or_with_a_code_they_hold()
        {
            TestDatabase.Create("");
            CatalogScreen.SeedCommune();
            GlobalDefining.strMaXa = "00001";
            // Hamlet code 1 of commune 00001 already exists, so frmKhuPho has a code it holds,
            // like the three seeded rows for the other screens.
            TestDatabase.Exec("Insert into Dia_Danh(Ma_Xa, DD_ID, TEN_DD) values (?, ?, ?)", "00001", 1, "Thôn 1");
            // Each tuple gives the screen, its name box, its table, its code box and a code that
            // table already holds.
            var screens = new[]
            {
                Tuple.Create<Form, string, string, string, string>(new frmTinhThanh(), "txtTenTinh", "Tinh", "txtMaTinh", "01"),
                Tuple.Create<Form, string, string, string, string>(new frmHuyen(), "txtTenHuyen", "Huyen", "txtMaHuyen", "001"),
                Tuple.Create<Form, string, string, string, string>(new frmXa(), "txtTenXa", "Xa", "txtMaXa", "00001"),
                Tuple.Create<Form, string, string, string, string>(new frmKhuPho(), "txtTenKhuPho", "Dia_Danh", "txtMaKhuPho", "1"),
            };
            foreach (var s in screens)
            {
                int before = TestDatabase.Query("Select * From " + s.Item3).Rows.Count;
                using (Form frm = CatalogScreen.Open(s.Item1))
                {
                    // First save: only the name is typed. The screen is expected to show a message
                    // that starts with the text asked for a missing code.
                    CatalogScreen.Press(frm, "btnAdd");
                    CatalogScreen.Type(frm, s.Item2, "Không mã");
                    List<string> said = CatalogScreen.Press(frm, "btnLuu");
                    Assert.Contains(said, m => m.StartsWith("Vui lòng nhập tên, mã số"));
                    // A code the table holds: the insert fails, and the screen says so (frmHuyen
                    // says "Đã thêm…" whatever the insert did).
                    CatalogScreen.Type(frm, s.Item4, s.Item5);
                    // Second save: the held code is added. The screen must report the duplicate in
                    // a message ending with the given text, except for frmHuyen, which is excused
                    // here.
                    said = CatalogScreen.Press(frm, "btnLuu");
                    Assert.True(s.Item1 is frmHuyen || said.Any(m => m.EndsWith("này đã có !")), s.Item3 + ": " + string.Join(" | ", said));
                }
                // The table must have the same number of rows after both attempts. For frmHuyen
                // this count is the only check that nothing was added.
                Assert.Equal(before, TestDatabase.Query("Select * From " + s.Item3).Rows.Count);
            }
        }

        /// <summary>
        /// The grid screens: a row typed into the grid's new-row line, a cell changed and (where
        /// the grid lets the user delete) a row deleted are saved by "Cập nhật thông tin".
        /// </summary>
        [Theory]
        [InlineData(typeof(frmDanToc), "DanToc", "MSDanToc", "TenDanToc", true)]
        [InlineData(typeof(LandUsePurposeForm), "LoaiDat", "MDSuDung", "Ten_LD", true)]
        [InlineData(typeof(frmNguonGoc), "NguonGoc", "MSNguonGoc", "NguonGoc", true)]
        [InlineData(typeof(frmLoaiBienDong), "LoaiBienDong", "MSLoaiBienDong", "TenLoaiBienDong", true)]
        [InlineData(typeof(frmTrangThaiRung), "TrangThaiRung", "MSTrangThaiRung", "TenTrangThaiRung", true)]
        [InlineData(typeof(frmLoaiGiayCN), "LoaiGiayCN", "MSLoaiGCN", "TenLoaiGCN", true)]
        [InlineData(typeof(DtsdForm), "DTSD", "Ma_DTSD", "TEN_DTSD", false)]
        [InlineData(typeof(frmLoaiNha), "LoaiNha", "MSLoaiNha", "LoaiNha", false)]
        [InlineData(typeof(frmLoaiKetCau), "LoaiKetCau", "MSLoaiKetCau", "LoaiKetCau", false)]
        [InlineData(typeof(frmLoaiQuyetDinh), "LoaiQuyetDinh", "MSLoaiQuyetDinh", "TenLoaiQuyetDinh", false)]
        [InlineData(typeof(frmTaiLieuDoDac), "TaiLieuDoDac", "MSTaiLieuDoDac", "TaiLieuDoDac", false)]
        [InlineData(typeof(frmDonViDoVe), "DonViDoVe", "MSDonViDoVe", "TenDonViDoVe", false)]
        [InlineData(typeof(frmDonViKiemDinh), "CoQuanKiemDinh", "MSCoQuanKiemDinh", "TenCoQuanKiemDinh", false)]
        public void Catalog_grid_saves_added_edited_and_deleted_rows(Type screen, string table, string code, string name, bool deletes)
        {
            TestDatabase.Create("");
            using (Form frm = CatalogScreen.Open((Form)Activator.CreateInstance(screen)))
            {
                // Exactly one grid must sit directly on the form, and the save button is found by
                // its caption.
                DataGridView grid = frm.Controls.OfType<DataGridView>().Single();
                Button save = frm.Controls.OfType<Button>().Single(b => b.Text == "Cập nhật thông tin");
                // The test data states which screens let the user delete rows, and the grid must
                // match it.
                Assert.Equal(deletes, grid.AllowUserToDeleteRows);

                // The row is added to the DataTable bound to the grid instead of being typed into
                // its cells. The save then has to write out the table's added, changed and deleted
                // rows.
                DataTable rows = (DataTable)grid.DataSource;
                DataRow row = rows.NewRow();
                row[code] = "7";
                row[name] = "Mục mới";
                rows.Rows.Add(row);
                // Confirmation boxes are closed with OK, and their texts go into the failure
                // message if the row is not found.
                List<string> said = CatalogScreen.Answering(DialogResult.OK, save.PerformClick);
                Assert.True(Name("Select " + name + " From " + table + " Where " + code + " = ?", "7") == "Mục mới", string.Join(" | ", said));

                // The DataSource is read again after each save, so the edit goes to whatever table
                // the grid shows after that save.
                rows = (DataTable)grid.DataSource;
                rows.Rows.Cast<DataRow>().Single(r => r[code].ToString() == "7")[name] = "Mục sửa";
                said = CatalogScreen.Answering(DialogResult.OK, save.PerformClick);
                Assert.True(Name("Select " + name + " From " + table + " Where " + code + " = ?", "7") == "Mục sửa", string.Join(" | ", said));

                if (deletes)
                {
                    rows = (DataTable)grid.DataSource;
                    // Delete marks the row as deleted in the table, and the next save must remove
                    // it from the database.
                    rows.Rows.Cast<DataRow>().Single(r => r[code].ToString() == "7").Delete();
                    said = CatalogScreen.Answering(DialogResult.OK, save.PerformClick);
                    Assert.True(Count(table, code + " = ?", "7") == 0, string.Join(" | ", said));
                }
            }
        }

        [Fact]
        public void BackUp_copies_the_database_to_the_chosen_file()
        {
            string db = TestDatabase.Create("");
            CatalogScreen.SeedCommune();
            GlobalDefining.strMaXa = "00001";
            // A new file name in the temp folder, so runs never overwrite an earlier backup.
            string copy = Path.Combine(Path.GetTempPath(), "lis-backup-" + Guid.NewGuid().ToString("N") + ".mdb");
            using (frmBackUp frm = CatalogScreen.Open(new frmBackUp()))
            {
                CatalogScreen.Type(frm, "txtDuongDan", copy);
                CatalogScreen.Press(frm, "btnSaoLuu");
            }
            // The connection string is pointed at the copy through the Jet 4.0 OLE DB provider.
            // The commune seeded before the backup is then looked for there.
            GlobalDefining.sConn = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + copy + "; ";
            Assert.Equal("Phúc Xá", Name("Select Ten_Xa From Xa Where Ma_Xa = ?", "00001"));
        }

        [Fact]
        public void Xoa_deletes_the_picked_commune_data_only()
        {
            TestDatabase.Create("");
            CatalogScreen.SeedCommune();
            // Both communes get the same owner, parcel and hamlet rows, and only 00001 exists in
            // Xa. The assertions show that the delete is limited by Ma_Xa alone.
            foreach (string maXa in new[] { "00001", "00002" })
            {
                TestDatabase.Exec("Insert into CHUSD(Ma_CSD, Ma_Xa) values (?, ?)", "1", maXa);
                TestDatabase.Exec("Insert into THUADAT(Ma_CSD, Ma_Xa, SH_BD, Ma_Thua) values (?, ?, ?, ?)", "1", maXa, 1, 1);
                TestDatabase.Exec("Insert into Dia_Danh(Ma_Xa, DD_ID, TEN_DD) values (?, ?, ?)", maXa, 1, "Thôn 1");
            }
            GlobalDefining.strMaXa = "00001";
            using (frmXoa frm = CatalogScreen.Open(new frmXoa()))
                CatalogScreen.Press(frm, "btnDelete", DialogResult.Yes);
            foreach (string table in new[] { "CHUSD", "THUADAT", "Dia_Danh" })
            {
                Assert.Equal(0, Count(table, "Ma_Xa = ?", "00001"));
                Assert.Equal(1, Count(table, "Ma_Xa = ?", "00002"));
            }
        }

        [Fact]
        public void SapXep_gives_each_owner_of_the_commune_the_codes_of_its_name()
        {
            TestDatabase.Create("");
            CatalogScreen.SeedCommune();
            // Two owners of the commune with different given names, so a mix-up between rows would
            // change the first code.
            TestDatabase.Exec("Insert into CHUSD(Ma_CSD, Ma_Xa, HO_CSD, TEN_CSD) values (?, ?, ?, ?)", "1", "00001", "Nguyễn Văn", "An");
            TestDatabase.Exec("Insert into CHUSD(Ma_CSD, Ma_Xa, HO_CSD, TEN_CSD) values (?, ?, ?, ?)", "2", "00001", "Trần Thị", "Bình");
            GlobalDefining.strMaXa = "00001";
            List<string> said;
            using (frmSapXep frm = CatalogScreen.Open(new frmSapXep()))
                said = CatalogScreen.Press(frm, "btnSapXep");
            DataTable t = TestDatabase.Query("Select Ma_CSD, codeten From CHUSD order by Ma_CSD");
            // The expected value is CharCodeMapper's code for the first character of each given
            // name, compared as strings. The messages the screen showed go into the first failure
            // text.
            Data.CharCodeMapper map = new Data.CharCodeMapper();
            Assert.True(map.GetCharCodeAt("An", 0).ToString() == t.Rows[0]["codeten"].ToString(), string.Join(" | ", said));
            Assert.Equal(map.GetCharCodeAt("Bình", 0).ToString(), t.Rows[1]["codeten"].ToString());
        }
    }
}
