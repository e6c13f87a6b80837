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
[assembly: LIS.Tests.CloseOpenForms]

namespace LIS.Tests
{
    /// <summary>
    /// A fresh copy of the empty database that the build makes (build/Database/mellaza.mdb), made
    /// the program's database, with a commune picked.
    /// </summary>
    public static class TestDatabase
    {
        /// <summary>
        /// The programs open each document they write with xdg-open (stubs/Shell); a test has no
        /// one to show it to, so tools/xdg-open, which does nothing, stands in for it.
        /// </summary>
        static TestDatabase()
        {
            string tools = Path.Combine(Path.GetDirectoryName(BuildFolder), "tests", "LIS.Tests", "tools");
            Environment.SetEnvironmentVariable("PATH", tools + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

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
    /// After each test, the windows it left open (a report, a list a button opened) are closed on
    /// the test's own thread: Mono's Windows Forms must not meet them in the finalizer thread.
    /// </summary>
    public sealed class CloseOpenFormsAttribute : Xunit.Sdk.BeforeAfterTestAttribute
    {
        public override void After(MethodInfo methodUnderTest)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
        }
    }

    /// <summary>
    /// Drives a form as a person would, without showing it: finds controls by name, raises their
    /// events through the designer's wiring, and answers the message boxes the code shows.
    /// </summary>
    public static class Ui
    {
        public static readonly List<string> Messages = new List<string>();

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Clicks a button (or any control) through its Click event, answering each message box
        /// it shows with its first button (OK, or Yes).
        /// </summary>
        public static void Click(Control form, string name)
        {
            Control control = form.Controls.Find(name, true).Single();
            Answering(delegate
            {
                typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(control, new object[] { EventArgs.Empty });
            });
        }

        /// <summary>
        /// Runs an action and answers every message box it shows, keeping its text in Messages. A
        /// modal box runs a message loop, which runs this timer.
        /// </summary>
        public static void Answering(Action action)
        {
            HashSet<Form> answered = new HashSet<Form>();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name.Contains("MessageBox")).ToList())
                {
                    if (answered.Add(box))
                    {
                        // Mono draws the text itself and keeps it in a private field.
                        FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                        Messages.Add(text != null ? (string)text.GetValue(box) : box.Text);
                        // Mono's buttons carry no DialogResult: the first one (OK, or Yes) is pressed.
                        Button first = box.Controls.OfType<Button>().FirstOrDefault();
                        if (first != null)
                        {
                            first.PerformClick();
                        }
                        else
                        {
                            box.DialogResult = DialogResult.OK;
                        }
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }
    }
}
