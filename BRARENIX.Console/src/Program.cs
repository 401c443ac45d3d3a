/*
 * Sets up logging so that log messages are printed to the console, then runs the config parser
 * test. Main calls only TestConfigParser. The other static helpers each drive one library call:
 * loading Excel tables, validating reports, and parsing or writing JSON data files.
 */
using BRARENIX.Common;
using BRARENIX.DataParser;
using BRARENIX.ReportDefinition;
using System.Diagnostics;

namespace BRARENIX.Console
{
    /// <summary>
    /// Console模块
    /// </summary>
    public class Program
    {
        static void Main(string[] args)
        {
            // 初始化日志处理
            Logger.InitLogger(WriteLine);
            string filename = @"Y:\SA\BRARENIX\projects\BRARENIX.AppFiles\jsonparsed\G4B-3.OUT";
            Logger.LogError(filename);
            var baseFolder = Folders.BaseFolder;
            var appFolder = Folders.AppFolder;
            TestConfigParser();
        }

        public static void TestConfigParser()
        {
            var parser = new ConfigParser();
            // Given a bare report name, with no folder or file extension.
            var config  = parser.ParseConfigFile("G4B-3");
        }

        public static void TestDataSet()
        {
            string fileName = @"Y:\SA\BRARENIX\projects\BRARENIX.AppFiles\excelreport\G4B-3.xls";
            var tables = new string[] { "G4B-3","G4B-3-1" };
            var set = ExcelAdapter.GetExcelData(fileName, tables);
        }
        /// <summary>
        /// Used as the callback passed to InitLogger. The log type is ignored and only the message
        /// text is printed.
        /// </summary>
        public static void WriteLine(string format, LogType type)
        {
            System.Console.WriteLine(format);
        }

        private static void TestValidator(string file)
        {
            bool result = ReportValidator.InitializeExcelReports();
            ReportValidator.ValidateAllReports();
            // Checked only after all reports are validated. Debug.Assert runs only in debug
            // builds.
            Debug.Assert(result);
        }

        /// <summary>
        /// 测试JSON文件的解析
        /// </summary>
        /// <param name="file">JSON文件名</param>
        /// <returns>数据对象</returns>
        private static JSONModel TestJSONParser(string file)
        {
            return JSONManager.ParseJSONDataFile(file);
        }

        /// <summary>
        /// 测试JSON文件写入功能
        /// </summary>
        /// <param name="model">数据</param>
        private static void TestJSONGenerator(JSONModel model)
        {
            var output =@"Y:\SA\BRARENIX\projects\BRARENIX.AppFiles\jsonparsed\G4B-3.OUTPUT";
            var result = JSONManager.GenerateJSONDataFile(model, output);
        }
    }

}
