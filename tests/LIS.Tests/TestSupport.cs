using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LIS.Components;
using Xunit;

// The programs keep their database and commune in static fields: tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LIS.Tests
{
    /// <summary>
    /// A fresh copy of the empty database that the build makes (build/Database/mellaza.mdb), made
    /// the program's database, with a commune picked.
    /// </summary>
    public static class TestDatabase
    {
        public static string BuildFolder
        {
            get
            {
                string dir = AppDomain.CurrentDomain.BaseDirectory;
                while (dir != null && !File.Exists(Path.Combine(dir, "LIS.sln")))
                {
                    dir = Path.GetDirectoryName(dir);
                }
                return Path.Combine(dir, "build");
            }
        }

        public static string Create(string maXa = "12345")
        {
            string file = Path.Combine(Path.GetTempPath(), "lis-test-" + Guid.NewGuid().ToString("N") + ".mdb");
            File.Copy(Path.Combine(BuildFolder, "Database", "mellaza.mdb"), file);
            GlobalDefining.sConn = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + file + "; ";
            GlobalDefining.strMaXa = maXa;
            return file;
        }

        /// <summary>Runs one statement, its values given as '?' parameters.</summary>
        public static void Exec(string sql, params object[] values)
        {
            ParameterQuery.Execute(sql, values);
        }

        public static System.Data.DataTable Query(string sql, params object[] values)
        {
            return ParameterQuery.Fill(sql, values).Tables[0];
        }
    }

    /// <summary>
    /// Drives a form as a person would, without showing it: finds controls by name, raises their
    /// events through the designer's wiring, and answers the message boxes the code shows.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();
        private static Timer closer;

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>Clicks a button (or any control) through its Click event.</summary>
        public static void Click(Control form, string name)
        {
            AnswerMessageBoxes();
            Control control = form.Controls.Find(name, true).Single();
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Answers every message box as soon as it shows, with its first button (OK, or Yes),
        /// keeping its text in Messages. A modal box runs a message loop, which runs this timer.
        /// </summary>
        public static void AnswerMessageBoxes()
        {
            if (closer != null)
            {
                return;
            }
            closer = new Timer { Interval = 50 };
            closer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    // Mono draws the text itself and keeps it in a private field.
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(text != null ? (string)text.GetValue(box) : box.Text);
                    Button first = box.Controls.OfType<Button>().OrderBy(b => b.Left).FirstOrDefault();
                    box.DialogResult = first != null && first.DialogResult != DialogResult.None ? first.DialogResult : DialogResult.OK;
                    box.Close();
                }
            };
            closer.Start();
        }
    }
}
