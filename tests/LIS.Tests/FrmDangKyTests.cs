using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// The registration screen (F2), one test per job, driven through the form's own controls and
    /// wiring on a fresh database.
    /// </summary>
    public class FrmDangKyTests
    {
        private static FrmDangKy Open()
        {
            TestDatabase.Create();
            // Catalog rows a person enters first: application types and forms of ownership.
            TestDatabase.Exec("Insert into LoaiDon(LoaiDon, TenLoaiDon) Values(?, ?)", 0, "CÊp míi");
            TestDatabase.Exec("Insert into LoaiHinhThucSoHuu(MSLoaiHinhThucSoHuu, LoaiHinhThucSoHuu, ThuTu) Values(?, ?, ?)", 5, "Riªng", 1);
            FrmDangKy form = new FrmDangKy();
            // The owner and parcel lists raise their selection events once they have handles.
            form.CreateControl();
            IntPtr owners = Ui.Find<ListView>(form, "recordList").Handle, parcels = Ui.Find<ListView>(form, "parcelListView").Handle;
            typeof(Form).GetMethod("OnLoad", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { EventArgs.Empty });
            return form;
        }

        private static void Type(Control form, string name, string text)
        {
            Ui.Find<Control>(form, name).Text = text;
        }

        /// <summary>Adds an owner as a person does: New, name, Add.</summary>
        private static string AddOwner(FrmDangKy form, string ho, string ten)
        {
            Ui.Click(form, "xpButton1");
            Type(form, "familyNameBox", ho);
            Type(form, "givenNameBox", ten);
            Ui.Find<CheckBox>(form, "chkIsEnterprise").Checked = true; // DN: registered
            string code = Ui.Find<TextBox>(form, "txtOwnerCode").Text;
            Ui.Click(form, "btnNew");
            return code;
        }

        [Fact]
        public void AddOwner_WritesChusdAndListsIt()
        {
            FrmDangKy form = Open();
            string code = AddOwner(form, "Nguyen", "An");

            DataTable t = TestDatabase.Query("Select Ho_CSD, Ten_CSD, Ma_Xa From CHUSD Where Ma_CSD = ?", code);
            Assert.Equal("An", t.Rows[0]["Ten_CSD"]);
            Assert.Equal("12345", t.Rows[0]["Ma_Xa"]);
            Assert.Contains(code, Ui.Find<ListView>(form, "recordList").Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        /// <summary>Adds a parcel to the owner on show: New parcel, sheet, number, area, Save.</summary>
        private static void AddParcel(FrmDangKy form, string sheet, string number, string area)
        {
            Ui.Click(form, "clearButton");
            Type(form, "docNumberBox", sheet);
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

            DataTable t = TestDatabase.Query("Select Ma_CSD, Dien_Tich From THUADAT Where SH_BD = 3 and Ma_Thua = 45 and Ma_Xa = ?", "12345");
            Assert.Equal(code, t.Rows[0]["Ma_CSD"].ToString());
            Assert.Equal(120.5, Convert.ToDouble(t.Rows[0]["Dien_Tich"]));
            ListView parcels = Ui.Find<ListView>(form, "parcelListView");
            Assert.Equal(new[] { "3", "45" }, new[] { parcels.Items[0].Text, parcels.Items[0].SubItems[1].Text });
        }

        /// <summary>
        /// Clicks a button whose code asks Yes/No first, answering Yes (Ui answers every other box).
        /// </summary>
        private static void ClickAnsweringYes(Control form, string name)
        {
            // Ui answers every box with OK: its timer rests while this click runs.
            Timer ok = (Timer)typeof(Ui).GetField("closer", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            if (ok != null)
            {
                ok.Stop();
            }
            Timer yes = new Timer { Interval = 20 };
            yes.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    box.DialogResult = DialogResult.Yes;
                    box.Close();
                }
            };
            yes.Start();
            Control control = form.Controls.Find(name, true).Single();
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            yes.Stop();
            if (ok != null)
            {
                ok.Start();
            }
        }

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

            Select(Ui.Find<ListView>(form, "recordList"), an);

            ListView parcels = Ui.Find<ListView>(form, "parcelListView");
            Assert.Equal(new[] { "1/10" }, parcels.Items.Cast<ListViewItem>().Select(i => i.Text + "/" + i.SubItems[1].Text));
            Assert.Equal("Nguyen", Ui.Find<TextBox>(form, "familyNameBox").Text);
        }

        [Fact]
        public void EditOwner_SaveWritesTheNewName()
        {
            FrmDangKy form = Open();
            string code = AddOwner(form, "Nguyen", "An");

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

            ClickAnsweringYes(form, "btnDelete");

            Assert.Equal(0, TestDatabase.Query("Select * From CHUSD Where Ma_CSD = ?", code).Rows.Count);
            Assert.Equal("-1", TestDatabase.Query("Select Ma_CSD From THUADAT Where SH_BD = 3 and Ma_Thua = 45").Rows[0][0].ToString());
        }

        [Fact]
        public void EditParcel_SaveWritesTheNewArea()
        {
            FrmDangKy form = Open();
            AddOwner(form, "Nguyen", "An");
            AddParcel(form, "3", "45", "120");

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

            ClickAnsweringYes(form, "deleteButton");

            Assert.Equal("-1", TestDatabase.Query("Select Ma_CSD From THUADAT Where SH_BD = 3 and Ma_Thua = 45").Rows[0][0].ToString());
            Assert.Empty(Ui.Find<ListView>(form, "parcelListView").Items);
        }
    }
}
