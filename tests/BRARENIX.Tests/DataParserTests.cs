using System.Data;
using System.IO;
using System.Linq;
using BRARENIX.Common;
using BRARENIX.DataParser;
using Xunit;

namespace BRARENIX.Tests
{
    public class DataParserTests
    {
        [Fact]
        public void GenerateParseDataWritesTheSampleValues()
        {
            var appExcel = new Excel.ApplicationClass();
            appExcel.Workbooks.Open(Path.Combine(Folders.ExcelReportFolder, "G4B-3.xls"));
            var dataFile = Path.Combine(Folders.ParserFilesFolder, "G4B-3.data");
            // Deleting first makes sure the file read below was written by this run.
            File.Delete(dataFile);

            new ExcelParser(appExcel).GenerateParseData(new ConfigParser().ParseConfigFile("G4B-3"));

            var model = JSONManager.ParseJSONDataFile(dataFile);
            Assert.Equal("G4B-3", model.ReportName);
            // Whole numbers are compared as doubles, because that is how the cell values come back
            // from JSON.
            Assert.Equal(new object[] { 300.5, 120.25, 180.25, 75.0, 25.0, 50.0 },
                new[] { "1", "1.1", "1.2", "2", "2.1", "2.2" }.Select(item => model.Values[item]));
        }

        [Fact]
        public void GetExcelDataReadsTheNamedSheets()
        {
            var file = Path.Combine(Folders.ExcelReportFolder, "G4B-3.xls");

            var set = ExcelAdapter.GetExcelData(file, new[] { "G4B-3", "G4B-3-1" });

            Assert.Equal(new[] { "G4B-3", "G4B-3-1" }, set.Tables.Cast<DataTable>().Select(t => t.TableName));
            // Indexes are zero-based: this is the fourth row, second column.
            Assert.Equal("Collateral held", set.Tables["G4B-3-1"].Rows[3][1]);
            Assert.Equal(50.0, set.Tables["G4B-3-1"].Rows[5][2]);
        }

        [Fact]
        public void MissingConfigFailsWithItsPath()
        {
            var ex = Assert.Throws<FileNotFoundException>(() => new ConfigParser().ParseConfigFile("NO-REPORT"));

            // The message must name the full path that was looked up under the parser files
            // folder.
            Assert.Contains(Path.Combine(Folders.ParserFilesFolder, "NO-REPORT.config"), ex.Message);
        }
    }
}
