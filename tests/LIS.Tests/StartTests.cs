// LIS starts: FrmMain with the commune picker, the licence check, and the commune-gated menus.
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LIS.Components;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// Each test makes a new database with TestDatabase.Create, seeds the commune, and drives the
    /// screens through CatalogScreen helpers. Outcomes are read from the static GlobalDefining
    /// fields after the screen has closed.
    /// </summary>
    public class StartTests
    {
        [Fact]
        public void Picker_sets_the_place_fields_of_the_chosen_commune()
        {
            TestDatabase.Create("");
            CatalogScreen.SeedCommune();
            using (frmLietKeDiaDanh frm = CatalogScreen.Open(new frmLietKeDiaDanh()))
            {
                CatalogScreen.Pick(frm, "lvwTinh", "01");
                CatalogScreen.Pick(frm, "lvwHuyen", "001");
                CatalogScreen.Pick(frm, "lvwXa", "00001");
                CatalogScreen.Press(frm, "btnChon");
            }
            // The codes and names are those of the seeded place rows that were picked by code: 01,
            // 001 and 00001.
            Assert.Equal("00001", GlobalDefining.strMaXa);
            Assert.Equal("001", GlobalDefining.strMaHuyen);
            Assert.Equal("01", GlobalDefining.strMaTinh);
            Assert.Equal("Phúc Xá", GlobalDefining.TenXa);
            Assert.Equal("Ba Đình", GlobalDefining.TenHuyen);
            Assert.Equal("Hà Nội", GlobalDefining.TenTinh);
        }

        [Fact]
        public void Picker_without_a_commune_asks_for_one_and_keeps_the_old_choice()
        {
            TestDatabase.Create("");
            CatalogScreen.SeedCommune();
            using (frmLietKeDiaDanh frm = CatalogScreen.Open(new frmLietKeDiaDanh()))
            {
                CatalogScreen.Pick(frm, "lvwTinh", "01");
                CatalogScreen.Pick(frm, "lvwHuyen", "001");
                // Press returns the messages shown while the button was handled. With only a
                // province and a district picked, one of them is the prompt to choose a commune.
                Assert.Contains(CatalogScreen.Press(frm, "btnChon"), m => m.StartsWith("Vui lòng chọn xã"));
            }
            // strMaXa still reads empty after the press, so the refused choice wrote no commune
            // code.
            Assert.Equal("", GlobalDefining.strMaXa);
        }

        /// <summary>
        /// FrmMain opens the picker, keeps the licence check failing (VISA false), and a
        /// commune-gated job says "Vui lòng chọn xã" until a commune is picked, then opens.
        /// </summary>
        [Fact]
        public void Main_window_opens_the_picker_and_gates_commune_jobs_until_a_commune_is_picked()
        {
            TestDatabase.Create("");
            CatalogScreen.SeedCommune();
            Type main = typeof(frmLietKeDiaDanh).Assembly.GetType("LIS.FrmMain");
            // A null type fails here with a readable message rather than at
            // Activator.CreateInstance.
            Assert.True(main != null, "FrmMain is not in the build yet");
            using (Form frm = CatalogScreen.Open((Form)Activator.CreateInstance(main)))
            {
                Assert.False(GlobalDefining.VISA);
                // Opening FrmMain leaves the picker open as an MDI child; Single fails if there is
                // no picker or more than one.
                Form picker = frm.MdiChildren.Single(f => f is frmLietKeDiaDanh);
                ToolStripMenuItem backUp = CatalogScreen.Control<ToolStripMenuItem>(frm, "MenuItemSaoLuu");

                // Answering replies OK to the dialogs raised during the click. Before a pick, the
                // backup item only shows the commune prompt and opens no frmBackUp.
                Assert.Contains(CatalogScreen.Answering(DialogResult.OK, backUp.PerformClick), m => m.StartsWith("Vui lòng chọn xã"));
                Assert.DoesNotContain(frm.MdiChildren, f => f is frmBackUp);

                CatalogScreen.Pick(picker, "lvwTinh", "01");
                CatalogScreen.Pick(picker, "lvwHuyen", "001");
                CatalogScreen.Pick(picker, "lvwXa", "00001");
                CatalogScreen.Press(picker, "btnChon");
                // The same click, once a commune is chosen, now opens frmBackUp as an MDI child.
                CatalogScreen.Answering(DialogResult.OK, backUp.PerformClick);
                Assert.Contains(frm.MdiChildren, f => f is frmBackUp);
            }
        }
    }
}
