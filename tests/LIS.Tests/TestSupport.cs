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
[assembly: LIS.Tests.NoDesktop]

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

        /// <summary>
        /// The shipped templates (build/Template) put where the program reads them, StartupPath\Template:
        /// the test host's folder, where no earlier run need have left them.
        /// </summary>
        public static void InstallTemplates()
        {
            string dir = Path.Combine(Application.StartupPath, "Template");
            Directory.CreateDirectory(dir);
            foreach (string dot in Directory.GetFiles(Path.Combine(BuildFolder, "Template"), "*.dot"))
            {
                File.Copy(dot, Path.Combine(dir, Path.GetFileName(dot)), true);
            }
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
    /// Tests run with no one at a desktop: the documents the programs write are not opened
    /// (stubs/Shell), and the windows a test leaves open (a report, a list a button opened) are
    /// closed after it on the test's own thread, where Mono's Windows Forms expects them.
    /// </summary>
    public sealed class NoDesktopAttribute : Xunit.Sdk.BeforeAfterTestAttribute
    {
        public override void Before(MethodInfo methodUnderTest)
        {
            Environment.SetEnvironmentVariable("LIS_OPEN_WITH", "none");
        }

        public override void After(MethodInfo methodUnderTest)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            // The fonts and images a test's forms made are finalized now, while no test draws:
            // Mono's native drawing library is not to be entered from two threads at once.
            GC.Collect();
            GC.WaitForPendingFinalizers();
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
        /// Runs an action where the decimal separator is a comma, as in Vietnamese settings.
        /// </summary>
        public static void InVietnamese(Action action)
        {
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("vi-VN");
            try
            {
                action();
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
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
