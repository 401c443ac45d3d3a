// Stand-in for Excel's ApplicationClass (see ExcelObject.cs).
using System.Diagnostics;
using System.IO;

namespace Excel
{
    /// <summary>
    /// Runs a process named EXCEL, as Excel does: a copy of /bin/cat that waits on its standard
    /// input, so that it ends when the program that started it ends.
    /// </summary>
    public class ApplicationClass : Application
    {
        private static readonly object copyLock = new object();

        /// <summary>
        /// Held so that the process's standard input stays open while this application lives.
        /// </summary>
        private readonly Process process;

        public ApplicationClass()
        {
            var file = Path.Combine(Path.GetTempPath(), "EXCEL");
            lock (copyLock)
            {
                if (!File.Exists(file))
                {
                    File.Copy("/bin/cat", file);
                }
            }
            process = Process.Start(new ProcessStartInfo(file) { UseShellExecute = false, RedirectStandardInput = true });
        }
    }
}
