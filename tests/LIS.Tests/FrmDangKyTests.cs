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
            FrmDangKy form = new FrmDangKy();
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
    }
}
