using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using BRARENIX.Common;
using BRARENIX.DataParser;
using Xunit;
using ParserForm = BRARENIX.ExcelParserApp.Mains.FormMain;
using ValidatorForm = BRARENIX.ValidatorApp.Mains.FormMain;

namespace BRARENIX.Tests
{
    /// <summary>
    /// The programs' jobs through their main forms, shown on the display (xvfb-run).
    /// </summary>
    public class FormTests
    {
        /// <summary>
        /// Shared by the parse tests; CommonTests.cs turns off parallel runs, so they never clash
        /// over it.
        /// </summary>
        private static readonly string dataFile = Path.Combine(Folders.ParserFilesFolder, "G4B-3.data");

        #region Helpers
        private static T Find<T>(Form form, string name) where T : Control
        {
            // Searches nested controls too; an unknown name throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Handles the queued messages, among them the log lines, and returns the log.
        /// </summary>
        private static string Log(Form form)
        {
            // About 200 ms of message pumping, so that log lines posted to the form show up before
            // the text is read.
            for (var i = 0; i < 20; i++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return Find<RichTextBox>(form, "txtLogs").Text;
        }

        private static string Parse(ParserForm form)
        {
            // Deleting first means later checks read only this run's output.
            File.Delete(dataFile);
            form.Show();
            Find<Button>(form, "btnParseExcel").PerformClick();
            return Log(form);
        }

        /// <summary>
        /// Runs an Excel as the user starts it: a process named EXCEL under one named explorer.
        /// </summary>
        private static Process StartUserExcel(string folder)
        {
            var excel = Path.Combine(folder, "EXCEL");
            var explorer = Path.Combine(folder, "explorer");
            // Copies of sleep and sh take these names, so the processes show up as EXCEL and
            // explorer.
            File.Copy("/bin/sleep", excel);
            File.Copy("/bin/sh", explorer);
            // sh runs "$0" 600, where $0 is the EXCEL copy. The trailing ":" stops sh from
            // exec-ing it, so EXCEL stays a child of explorer.
            var shell = Process.Start(explorer, string.Format("-c \"\\\"$0\\\" 600; :\" \"{0}\"", excel));
            // Polls with no time limit until HasExplorerExcel holds for this process.
            while (!Process.GetCurrentProcess().HasExplorerExcel())
            {
                Thread.Sleep(10);
            }
            // Takes the EXCEL whose parent is this shell, not some other process with that name.
            return Process.GetProcessesByName("EXCEL").First(p => p.Parent().Id == shell.Id);
        }
        #endregion

        [Fact]
        public void ParserStartsOnTheReportFolder()
        {
            using (var form = new ParserForm())
            {
                form.Show();

                Assert.Equal(Folders.ExcelReportFolder, Find<TextBox>(form, "txtFilePath").Text);
                Assert.True(Find<PictureBox>(form, "btnSelectFile").Enabled);
                Assert.NotNull(Find<PictureBox>(form, "btnSelectFile").Image);
                Assert.True(Find<Button>(form, "btnParseExcel").Enabled);
            }
        }

        [Fact]
        public void ParseShowsEachReportAndWritesItsData()
        {
            using (var form = new ParserForm())
            {
                var log = Parse(form);

                // The two spaces must match the logged text exactly.
                Assert.Contains("Got Excel  Application PID", log);
                Assert.Contains(string.Format("Generated Data File: {0}", dataFile), log);
                Assert.Equal(180.25, JSONManager.ParseJSONDataFile(dataFile).Values["1.2"]);
                Assert.EndsWith("Parse Data Done!", log.TrimEnd());
            }
        }

        [Fact]
        public void ParseShowingReportsLeavesTheUsersExcelAlone()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            using (var form = new ParserForm())
            {
                form.Show();
                var userExcel = StartUserExcel(folder);
                try
                {
                    var log = Parse(form);

                    Assert.Contains("Got Excel  Application PID", log);
                    // The PID the form picked must not be the user's Excel.
                    Assert.DoesNotContain(string.Format("Got Excel  Application PID: #{0}", userExcel.Id), log);
                }
                finally
                {
                    // Killed in finally so the 600-second sleep does not outlive a failed
                    // assertion.
                    userExcel.Kill();
                }
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ParseWithoutShowingOpensTheWorkbookInExcel()
        {
            using (var form = new ParserForm())
            {
                form.Show();
                // With the box unticked, the log must have no PID line, yet the data file is still
                // written.
                Find<CheckBox>(form, "chkShowExcelReport").Checked = false;

                var log = Parse(form);

                Assert.DoesNotContain("Got Excel  Application PID", log);
                Assert.Equal(50.0, JSONManager.ParseJSONDataFile(dataFile).Values["2.2"]);
            }
        }

        [Fact]
        public void ParseLogsAReportWithoutConfig()
        {
            var folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(folder);
            File.Copy(Path.Combine(Folders.ExcelReportFolder, "G4B-3.xls"), Path.Combine(folder, "NOCONFIG.xls"));
            using (var form = new ParserForm())
            {
                form.Show();
                // Points the form at a folder that holds only a workbook with no config.
                Find<TextBox>(form, "txtFilePath").Text = folder;

                var log = Parse(form);

                Assert.Contains(Path.Combine(Folders.ParserFilesFolder, "NOCONFIG.config"), log);
            }
            Directory.Delete(folder, true);
        }

        [Fact]
        public void ValidatorStartsOnTheParserFilesFolder()
        {
            using (var form = new ValidatorForm())
            {
                form.Show();

                Assert.Equal(Folders.ParserFilesFolder, Find<TextBox>(form, "txtFilePath").Text);
            }
        }

        [Fact]
        public void ValidateDataChecksEveryDataFile()
        {
            var defineFile = Path.Combine(Folders.ParserFilesFolder, "BROKEN.config");
            // Written into the real parser files folder so the form finds it; the finally block
            // removes both files.
            File.WriteAllText(defineFile, "{ \"ReportName\": \"BROKEN\", \"Rules\": [ \"[1] = [1.1]\" ] }");
            File.WriteAllText(Path.ChangeExtension(defineFile, ".data"), "{ \"ReportName\": \"BROKEN\", \"Values\": { \"1\": 2, \"1.1\": 1 } }");
            try
            {
                using (var form = new ValidatorForm())
                {
                    form.Show();
                    Find<Button>(form, "btnValidateExcel").PerformClick();
                    var log = Log(form);

                    // "values: 2 = 1" shows each item replaced by its value.
                    Assert.Contains("Report BROKEN: rule broken: [1] = [1.1], values: 2 = 1", log);
                    Assert.EndsWith("Validation Done!", log.TrimEnd());
                }
            }
            finally
            {
                File.Delete(defineFile);
                File.Delete(Path.ChangeExtension(defineFile, ".data"));
            }
        }
    }
}
