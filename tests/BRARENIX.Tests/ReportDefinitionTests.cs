using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using BRARENIX.Common;
using BRARENIX.ReportDefinition;
using Xunit;

namespace BRARENIX.Tests
{
    public class ReportDefinitionTests : IDisposable
    {
        private readonly string folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

        private readonly List<string> logged = new List<string>();

        public ReportDefinitionTests()
        {
            Directory.CreateDirectory(folder);
            // Reports is static, so it is emptied here; otherwise earlier loads would show up
            // again in the log.
            ReportValidator.Reports.Clear();
            // xUnit creates a new instance for each test, so each test gets its own folder and log
            // list. The Logger itself is global.
            Logger.InitLogger((message, logType) => logged.Add(string.Format("{0}:{1}", logType, message)));
        }

        public void Dispose()
        {
            Directory.Delete(folder, true);
        }

        private string WriteReport(string name, string rule, string values)
        {
            var defineFile = Path.Combine(folder, name + ".config");
            // The JSON is built by concatenation, so names, rules and values must not contain
            // quotes or backslashes.
            File.WriteAllText(defineFile, "{ \"ReportName\": \"" + name + "\", \"Rules\": [ \"" + rule + "\" ] }");
            if (values != null)
            {
                File.WriteAllText(Path.ChangeExtension(defineFile, ".data"), "{ \"ReportName\": \"" + name + "\", \"Values\": " + values + " }");
            }
            return defineFile;
        }

        [Fact]
        public void ValidateAllReportsLogsBrokenRulesAndReportsThatHold()
        {
            // "0.3 = 0.1 + 0.2" is expected to hold, even though 0.1 + 0.2 is not exactly 0.3 in
            // double arithmetic.
            Assert.True(ReportValidator.InitializeExcelReports(WriteReport("HOLDS", "[1] = [1.1] + [1.2]", "{ \"1\": 0.3, \"1.1\": 0.1, \"1.2\": 0.2 }")));
            Assert.True(ReportValidator.InitializeExcelReports(WriteReport("BREAKS", "[2] = [2.1] + [2.2]", "{ \"2\": 75, \"2.1\": 25, \"2.2\": 49.5 }")));
            // LACKS still loads; the missing item only shows up during validation.
            Assert.True(ReportValidator.InitializeExcelReports(WriteReport("LACKS", "[3] = [3.1]", "{ \"3\": 1 }")));
            // Drops the load messages so only the validation lines are compared.
            logged.Clear();

            ReportValidator.ValidateAllReports();

            // The lines appear in the order the reports were loaded.
            Assert.Equal(new[]
            {
                "Success:Report HOLDS: all 1 rules hold",
                "Error:Report BREAKS: rule broken: [2] = [2.1] + [2.2], values: 75 = 25 + 49.5",
                "Error:Report LACKS: rule [3] = [3.1] names item [3.1], which the data lacks"
            }, logged);
        }

        [Fact]
        public void DefinitionWithoutDataFileIsNotLoaded()
        {
            var defineFile = WriteReport("NODATA", "[1] = [1]", null);

            // With no data file, false is returned and nothing is added to Reports.
            Assert.False(ReportValidator.InitializeExcelReports(defineFile));

            Assert.Empty(ReportValidator.Reports);
            Assert.Contains(Path.ChangeExtension(defineFile, ".data"), logged.Single(line => line.StartsWith("Error:")));
        }
    }
}
