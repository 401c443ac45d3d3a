using System;
using System.IO;

namespace BRARENIX.Common
{
    /// <summary>
    /// The folders of the program and of its report files.
    /// </summary>
    public static class Folders
    {
        private const string AppFilesFolderName = "BRARENIX.AppFiles";

        /// <summary>
        /// The program's own folder.
        /// </summary>
        public static string AppFolder
        {
            get { return AppDomain.CurrentDomain.BaseDirectory.TrimEnd(Path.DirectorySeparatorChar); }
        }

        /// <summary>
        /// BRARENIX.AppFiles in the program's folder or in the nearest folder above it.
        /// </summary>
        public static string BaseFolder
        {
            get
            {
                for (var dir = new DirectoryInfo(AppFolder); dir != null; dir = dir.Parent)
                {
                    var baseFolder = Path.Combine(dir.FullName, AppFilesFolderName);
                    if (Directory.Exists(baseFolder))
                    {
                        return baseFolder;
                    }
                }
                return Path.Combine(AppFolder, AppFilesFolderName);
            }
        }

        public static string ExcelReportFolder
        {
            get { return Path.Combine(BaseFolder, "excelreport"); }
        }

        public static string ParserFilesFolder
        {
            get { return Path.Combine(BaseFolder, "jsonparsed"); }
        }
    }
}
