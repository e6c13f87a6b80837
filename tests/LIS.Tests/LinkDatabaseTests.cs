/*
 * Drives the LinkDatabase form against a front-end Mellaza.mdb under StartupPath\Database. The
 * front-end's MSysLinkedTables rows point at data files in a per-test temp folder. Execute writes
 * those SQLite files directly, and the form is operated through Ui.Find and Ui.Click. Results are
 * checked in the path box of a freshly opened form and in the Connect column of the link rows. The
 * second test reaches LIS's ProcessData by reflection, swapping GlobalDefining.sConn and restoring
 * it afterwards.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace LIS.Tests
{
    /// <summary>
    /// LinkDatabase (LAN setup) on a front-end Database\Mellaza.mdb beside the program whose tables
    /// are linked (rows of MSysLinkedTables) to a data file on a "server". Runs with MONO_IOMAP=all,
    /// as the programs do, so that the code's "\Database\Mellaza.mdb" path is found.
    /// </summary>
    public class LinkDatabaseTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "linkdb-" + Guid.NewGuid().ToString("N"));
        /// <summary>
        /// The front-end sits at one fixed path for every test. Dispose deletes it, because
        /// LinkFrontEndTo's CREATE TABLE would fail on a file left behind.
        /// </summary>
        private readonly string frontEnd = Path.Combine(Application.StartupPath, "Database", "Mellaza.mdb");

        public LinkDatabaseTests()
        {
            Directory.CreateDirectory(this.dir);
            Directory.CreateDirectory(Path.GetDirectoryName(this.frontEnd));
        }

        public void Dispose()
        {
            // Pooled SQLite connections can keep the files open, so the pools are cleared before
            // the deletes.
            SQLiteConnection.ClearAllPools();
            File.Delete(this.frontEnd);
            Directory.Delete(this.dir, true);
        }

        /// <summary>
        /// Each call opens its own connection and runs the statements in order; SQLite creates the
        /// file if it does not exist.
        /// </summary>
        internal static void Execute(string file, params string[] sql)
        {
            using (var conn = new SQLiteConnection("Data Source=" + file))
            {
                conn.Open();
                foreach (string s in sql)
                {
                    using (var cmd = new SQLiteCommand(s, conn))
                    {
                        cmd.ExecuteNonQuery();
                    }
                }
            }
        }

        /// <summary>A data file holding one owner, the front-end's tables linked to it.</summary>
        private string DataFile(string name, string owner)
        {
            string file = Path.Combine(this.dir, name);
            // Ma_Xa '00001' is the value that the LIS read in the second test filters on, and the
            // owner text tells the files apart.
            Execute(file, "CREATE TABLE ChuSD (Ma_Xa TEXT, Ma_CSD TEXT, HO_CSD TEXT)", "CREATE TABLE ThuaDat (Ma_Xa TEXT, SH_BD INTEGER, Ma_Thua INTEGER)",
                "INSERT INTO ChuSD VALUES ('00001', '1', '" + owner + "')");
            return file;
        }

        private void LinkFrontEndTo(string file)
        {
            // Both links get the same Connect string, 'MS Access; PWD=;DATABASE=' followed by the
            // file, which is the form the first test expects every row to hold for the new file.
            Execute(this.frontEnd, "CREATE TABLE MSysLinkedTables (Name TEXT PRIMARY KEY, SourceTableName TEXT, Connect TEXT)",
                "INSERT INTO MSysLinkedTables VALUES ('ChuSD', 'ChuSD', 'MS Access; PWD=;DATABASE=" + file + "')",
                "INSERT INTO MSysLinkedTables VALUES ('ThuaDat', 'ThuaDat', 'MS Access; PWD=;DATABASE=" + file + "')");
        }

        internal static T Field<T>(object o, string name)
        {
            // Reaches a field by name, whatever its access; GetField returns null for an unknown
            // name, so a rename shows up here as a NullReferenceException.
            return (T)o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(o);
        }

        internal static void Invoke(object o, string method, params object[] args)
        {
            o.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(o, args);
        }

        [Fact]
        public void LinkRepointsLinkedTablesAndNextStartShowsNewPath()
        {
            string oldFile = this.DataFile("a.mdb", "A");
            string newFile = this.DataFile("b.mdb", "B");
            this.LinkFrontEndTo(oldFile);

            using (var form = new LinkDatabase.Main())
            {
                // On opening, the form shows the data file named by the existing links.
                Assert.Equal(oldFile, Ui.Find<TextBox>(form, "txtPath").Text);
                // A first choice, then the right one: the second click links again.
                Ui.Find<TextBox>(form, "txtPath").Text = this.DataFile("c.mdb", "C");
                // The first link goes to c.mdb, then a second click re-links to b.mdb; only the
                // last choice should remain.
                Ui.Click(form, "btnLink");
                Ui.Find<TextBox>(form, "txtPath").Text = newFile;
                Ui.Click(form, "btnLink");
            }

            // A new form reads the links again from the file, so the path it shows proves the
            // second link was written.
            using (var form = new LinkDatabase.Main())
            {
                Assert.Equal(newFile, Ui.Find<TextBox>(form, "txtPath").Text);
            }
            using (var conn = new SQLiteConnection("Data Source=" + this.frontEnd))
            using (var adapter = new SQLiteDataAdapter("SELECT Connect FROM MSysLinkedTables", conn))
            {
                var links = new DataTable();
                adapter.Fill(links);
                // Every link row, ChuSD and ThuaDat alike, must point at the new file.
                Assert.All(links.Rows.Cast<DataRow>(), r => Assert.Equal("MS Access; PWD=;DATABASE=" + newFile, r["Connect"]));
            }
        }

        /// <summary>
        /// After the re-link, LIS (through its Jet stand-in, which attaches the linked tables) reads
        /// the rows of the chosen file.
        /// </summary>
        [Fact]
        public void LisReadsTheRowsOfTheLinkedFile()
        {
            string newFile = this.DataFile("b.mdb", "B");
            this.LinkFrontEndTo(this.DataFile("a.mdb", "A"));
            using (var form = new LinkDatabase.Main())
            {
                Ui.Find<TextBox>(form, "txtPath").Text = newFile;
                Ui.Click(form, "btnLink");
            }

            Assembly lis = Assembly.Load("LIS");
            FieldInfo sConn = lis.GetType("LIS.Components.GlobalDefining").GetField("sConn");
            object saved = sConn.GetValue(null);
            try
            {
                // The front-end path is given as a Jet connection string, so ProcessData attaches
                // the linked tables on its own.
                sConn.SetValue(null, "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + this.frontEnd + "; ");
                object prd = Activator.CreateInstance(lis.GetType("LIS.Components.ProcessData"));
                Invoke(prd, "ConnectDB", "Select HO_CSD From ChuSD Where Ma_Xa = '00001'");
                DataSet ds = Field<DataSet>(prd, "oDataSet");
                // Single requires exactly one row, and its owner 'B' comes from b.mdb, not from
                // the 'A' in the originally linked file.
                Assert.Equal("B", ds.Tables[0].Rows.Cast<DataRow>().Single()["HO_CSD"]);
            }
            finally
            {
                // The earlier sConn is put back even when the assert fails, so later tests do not
                // read this front-end.
                sConn.SetValue(null, saved);
            }
        }
    }
}
