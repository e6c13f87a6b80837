// Every job of FrmMain's menus, started from the menu as a user starts it, with a commune picked.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LIS.Tests
{
    public class MenuJobsTests
    {
        /// <summary>
        /// Each menu item opens its screen on a new database with a commune picked, without an
        /// error; the items that leave the program or only open a document or a program are
        /// passed over.
        /// </summary>
        [Fact]
        public void EveryMenuJobOpensItsScreen()
        {
            TestDatabase.Create("");
            CatalogScreen.SeedCommune();
            string[] passedOver = { "MenuItemExit2", "MenuItemHuongDanSuDung", "MenuXuLyAnh" };
            var failed = new List<string>();
            int clicked = 0, opened = 0;
            using (FrmMain frm = CatalogScreen.Start())
            {
                MenuStrip menu = frm.Controls.OfType<MenuStrip>().Single();
                foreach (ToolStripMenuItem item in Leaves(menu.Items).Where(i => i.Visible || i.Available).ToList())
                {
                    if (passedOver.Contains(item.Name))
                    {
                        continue;
                    }
                    clicked++;
                    try
                    {
                        CatalogScreen.Answering(DialogResult.OK, item.PerformClick);
                    }
                    catch (Exception e)
                    {
                        failed.Add(item.Name + ": " + (e.InnerException ?? e).Message);
                    }
                    if (frm.MdiChildren.Length > 0)
                    {
                        opened++;
                    }
                    foreach (Form child in frm.MdiChildren)
                    {
                        child.Dispose();
                    }
                }
            }
            Assert.Empty(failed);
            Assert.Equal(clicked, opened);
        }

        private static IEnumerable<ToolStripMenuItem> Leaves(ToolStripItemCollection items)
        {
            foreach (ToolStripMenuItem item in items.OfType<ToolStripMenuItem>())
            {
                if (item.DropDownItems.Count == 0)
                {
                    yield return item;
                }
                foreach (ToolStripMenuItem leaf in Leaves(item.DropDownItems))
                {
                    yield return leaf;
                }
            }
        }
    }
}
