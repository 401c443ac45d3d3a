// Stand-in for Excel's ApplicationClass (see ExcelObject.cs).
using System.Diagnostics;
using System.IO;

namespace Excel
{
    /// <summary>
    /// Runs a process named EXCEL, as Excel does: a copy of /bin/cat that waits on its standard
    /// input, so that it ends when the program that started it ends. As automation starts Excel
    /// through svchost, it runs under a copy of /bin/sh named svchost.
    /// </summary>
    public class ApplicationClass : Application
    {
        private static readonly object copyLock = new object();

        /// <summary>
        /// The svchost, held so that the standard input it hands to EXCEL stays open while this
        /// application lives.
        /// </summary>
        private readonly Process process;

        public ApplicationClass()
        {
            var file = Copy("/bin/cat", "EXCEL");
            var arguments = string.Format("-c \"\\\"$0\\\"; :\" \"{0}\"", file);
            process = Process.Start(new ProcessStartInfo(Copy("/bin/sh", "svchost"), arguments) { UseShellExecute = false, RedirectStandardInput = true, RedirectStandardOutput = true });
            // As with Excel, the application exists once EXCEL runs: here, once it echoes a line.
            process.StandardInput.WriteLine();
            process.StandardOutput.ReadLine();
        }

        private static string Copy(string program, string name)
        {
            var file = Path.Combine(Path.GetTempPath(), name);
            lock (copyLock)
            {
                if (!File.Exists(file))
                {
                    File.Copy(program, file);
                }
            }
            return file;
        }
    }
}
