using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace BRARENIX.Common
{
    /// <summary>
    /// Finds the parent of a process and the Excel processes by who started them.
    /// </summary>
    public static class ProcessExtensions
    {
        private const string ExcelProcessName = "EXCEL";

        public static Process Parent(this Process process)
        {
            // /proc/<id>/stat: "pid (comm) state ppid ...", where comm may hold spaces and brackets.
            var stat = File.ReadAllText(string.Format("/proc/{0}/stat", process.Id));
            var fields = stat.Substring(stat.LastIndexOf(')') + 2).Split(' ');
            return Process.GetProcessById(int.Parse(fields[1]));
        }

        /// <summary>
        /// Whether an Excel that the user started runs.
        /// </summary>
        public static bool HasExplorerExcel(this Process process)
        {
            return GetExcelStartedBy("explorer").Any();
        }

        /// <summary>
        /// Whether an Excel started in the background by automation runs.
        /// </summary>
        public static bool HasSVCHostExcel(this Process process)
        {
            return process.GetSVCHostExcel().Any();
        }

        public static IEnumerable<Process> GetSVCHostExcel(this Process process)
        {
            return GetExcelStartedBy("svchost");
        }

        private static IEnumerable<Process> GetExcelStartedBy(string parentName)
        {
            return Process.GetProcessesByName(ExcelProcessName)
                .Where(p => p.Parent().ProcessName.ToLower() == parentName)
                .ToList();
        }
    }
}
