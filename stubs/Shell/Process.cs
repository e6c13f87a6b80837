// Stand-in for the Windows shell's part of System.Diagnostics.Process, compiled into LIS as
// source (a type in the compilation's own source wins over System.dll's, warning CS0436).
// On Windows, Process.Start(document) opens the document with the program registered for its
// type; Mono's Process.Start only runs executables and throws "Access denied" for a document.
// Here the document, its path's '\' turned into '/', is handed to xdg-open (Debian xdg-utils),
// which opens it with the desktop's program for its type, and Start returns null, as the Windows
// shell's may. The environment variable LIS_OPEN_WITH names another opener; "none" opens
// nothing (a machine with no desktop, such as the tests'). A program (.exe) is run with mono,
// whatever the opener; a file that does not exist throws Win32Exception, as the Windows shell
// does. Only the members the code calls; the real Process is reached by reflection, as its name
// here is this class's.
using System.Linq;

namespace System.Diagnostics
{
    internal sealed class Process
    {
        private static readonly Type Real = typeof(ProcessStartInfo).Assembly.GetType("System.Diagnostics.Process");
        private readonly object inner;

        private Process(object inner)
        {
            this.inner = inner;
        }

        /// <summary>
        /// xdg-open runs in the background of a shell that ends at once, as the Windows shell
        /// returns at once; that shell is waited for here, so no child is left to Mono to reap.
        /// </summary>
        public static Process Start(string fileName)
        {
            string path = fileName.Replace('\\', '/');
            if (!IO.File.Exists(path))
            {
                throw new ComponentModel.Win32Exception(2);   // ERROR_FILE_NOT_FOUND, as the shell's
            }
            string opener = path.EndsWith(".exe", StringComparison.OrdinalIgnoreCase) ? "mono" : Environment.GetEnvironmentVariable("LIS_OPEN_WITH") ?? "xdg-open";
            if (opener == "none")
            {
                return null;
            }
            var info = new ProcessStartInfo("/bin/sh", "-c '\"$0\" \"$1\" > /dev/null 2>&1 &' \"" + opener + "\" \"" + path.Replace("\"", "\\\"") + "\"") { UseShellExecute = false };
            object shell = Real.GetMethod("Start", new[] { typeof(ProcessStartInfo) }).Invoke(null, new object[] { info });
            Real.GetMethod("WaitForExit", Type.EmptyTypes).Invoke(shell, null);
            ((IDisposable)shell).Dispose();
            return null;
        }

        public static Process[] GetProcessesByName(string processName)
        {
            var found = (Array)Real.GetMethod("GetProcessesByName", new[] { typeof(string) }).Invoke(null, new object[] { processName });
            return found.Cast<object>().Select(p => new Process(p)).ToArray();
        }

        public int Id
        {
            get { return (int)Real.GetProperty("Id").GetValue(inner, null); }
        }

        public void Kill()
        {
            Real.GetMethod("Kill", Type.EmptyTypes).Invoke(inner, null);
        }

        public void WaitForExit()
        {
            Real.GetMethod("WaitForExit", Type.EmptyTypes).Invoke(inner, null);
        }
    }
}
