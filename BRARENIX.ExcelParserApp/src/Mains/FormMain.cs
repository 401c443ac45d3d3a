using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using BRARENIX.Common;
using BRARENIX.DataParser;
using BRARENIX.ExcelParserApp.Bases;
using BRARENIX.ExcelParserApp.Properties;
using AxSHDocVw;

namespace BRARENIX.ExcelParserApp.Mains
{
    public partial class FormMain : FormBase
    {
        private bool IsOnLoading = false;

        private string OldExcelFile = string.Empty;

        /// <summary>
        /// Passed by ref for the optional COM arguments of Navigate.
        /// </summary>
        private Object refMissing = Missing.Value;

        private bool HasChangedFile = false;

        private Logger.WriteLogHandler showMsg = null;

        private Process pExcel = null;

        private Excel.Application appExcel = null;

        #region Constructors
        public FormMain()
        {
            InitializeComponent();
            // Disposal also releases Excel, in addition to FormClosing.
            Disposed += new EventHandler(FormMain_Disposed);
        }
        #endregion

        #region Form Events Handling

        private void FormMain_Disposed(object sender, EventArgs e)
        {
            DisposeExcel();
        }

        private void FormMain_Load(object sender, System.EventArgs e)
        {
            this.IsOnLoading = true;
            Logger.InitLogger(new Logger.WriteLogHandler(ShowMessage));

            // The loading flag makes a running Excel show a message box here instead of throwing
            // out of Load.
            CheckExcelProcess();
            this.IsOnLoading = false;
            this.txtFilePath.Text = Folders.ExcelReportFolder;
            txtLogs.BackColor = LogColor.BackgroundColor;
        }

        #endregion

        #region Pickup Local Files

        private void CheckExcelProcess()
        {
            DoEvents();
            var hasExplorerExcel = Process.GetCurrentProcess().HasExplorerExcel();
            if (!hasExplorerExcel)
            {
                this.btnSelectFile.Enabled = true;
                this.btnParseExcel.Enabled = true;
            }
            else
            {
                DoEvents();
                // During Load a running Excel only produces a warning box. At any other time it
                // throws, which stops the caller unless that caller catches it.
                if (this.IsOnLoading)
                {
                    MessageBox.Show(@"You have run Excel program, please save your data and exit Excel.");
                }
                else
                {
                    ThrowException.Throw("Excel program has been started, please save your data and exit Excel.");
                }
            }

            #region 关闭后台偷偷打开的Excel
            // Excel processes matched by HasSVCHostExcel are killed every time this check runs,
            // including after each DisposeExcel.
            var hasSvcHostExcel = Process.GetCurrentProcess().HasSVCHostExcel();
            if (hasSvcHostExcel)
            {
                var list = Process.GetCurrentProcess().GetSVCHostExcel();
                list.ToList().ForEach(p =>
                {
                    p.Kill();
                });
            }
            #endregion
            DoEvents();
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            // Parse stays disabled until a folder pick finishes without an exception. A cancelled
            // dialog still re-enables it.
            this.btnParseExcel.Enabled = false;
            try
            {
                PickupLocalFolder();

                this.btnParseExcel.Enabled = true;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message);
            }
        }

        private void PickupLocalFolder()
        {
            Logger.Log("Pickup an Excel Report Path......");

            dlgSelectFolder.RootFolder = Environment.SpecialFolder.MyComputer;
            dlgSelectFolder.Tag = txtFilePath.Text;
            dlgSelectFolder.SelectedPath = txtFilePath.Text;
            if (dlgSelectFolder.ShowDialog() == DialogResult.OK)
            {
                var dir = dlgSelectFolder.SelectedPath;
                if (!Directory.Exists(dir))
                {
                    Logger.Log("Path NOT exist: {0}", dir);
                    return;
                }

                txtFilePath.Text = dir;
            }
            else
            {
                Logger.Log("Canceled of selecting path");
            }
        }

        private void DoEvents()
        {
            Application.DoEvents();
        }

        #endregion

        private void ChangedFileTo(bool value)
        {
            // Records the current path along with the flag, so the next ShowExcelFile call reopens
            // the report.
            this.OldExcelFile = txtFilePath.Text;
            this.HasChangedFile = value;
        }

        private void ShowExcelFile(string file)
        {
            // The report is only reopened when the flag is set. StartParseExcel sets it before
            // every file, and the checkbox handlers set it when the display mode changes. It is
            // cleared first, so a second call for the same file does nothing.
            if (this.HasChangedFile)
            {
                this.HasChangedFile = false;
                // The previous instance is released before a new one is opened, so at most one
                // Excel instance belongs to this form at a time.
                DisposeExcel();

                if (chkShowExcelReport.Checked)
                {
                    NavigateExcelReport(file);
                }
                else
                {
                    InitializeExcelApplication(file);
                }
            }

        }

        private void axWebBrowser1_NavigateComplete2(object sender, DWebBrowserEvents2_NavigateComplete2Event e)
        {
            try
            {
                HandleExcelCells(e);
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message);
            }
        }

        private void NavigateExcelReport(string file)
        {
            axWebBrowser1.Navigate(file,
                ref this.refMissing,
                ref this.refMissing,
                ref this.refMissing,
                ref this.refMissing);

            this.tabContainer.SelectTab(tabPageExcelContainer);

            Logger.Log("Opened Excel File: {0}", file);

            DoEvents();

            // NavigateComplete2 comes later, from the message loop: wait for it, so that appExcel
            // holds this report's Excel before it is parsed.
            while (axWebBrowser1.Busy)
            {
                DoEvents();
            }
        }

        private void HandleExcelCells(DWebBrowserEvents2_NavigateComplete2Event browserEvent)
        {
            object dispDocument = browserEvent.pDisp;

            // These are late-bound calls. The document comes from the navigated frame, and the
            // hosting Excel Application comes from that document, so the embedded workbook can be
            // parsed through Interop.
            object doc = dispDocument.GetType()
                 .InvokeMember("Document", BindingFlags.GetProperty, null, dispDocument, null);

            object app = dispDocument.GetType()
                .InvokeMember("Application", BindingFlags.GetProperty, null, doc, null);

            object name = dispDocument.GetType()
               .InvokeMember("Name", BindingFlags.GetProperty, null, app, null);


            var application = (Excel.Application)app;

            // The process stored here is the one DisposeExcel kills later. It is the first Excel
            // started in the background by automation, never one the user started; there may be none.
            var procExcel = Process.GetCurrentProcess().GetSVCHostExcel().FirstOrDefault();
            this.pExcel = procExcel;
            appExcel = application;

            if (procExcel != null)
            {
                Logger.Log("Got Excel  Application PID: #{0}", procExcel.Id);
                Logger.Log("Got Parent Application PID: #{0}", procExcel.Parent().Id);
            }

            DoEvents();
        }

        private void InitializeExcelApplication(string excelFilePath)
        {
            this.DisposeExcel();

            this.appExcel = new Excel.ApplicationClass();
            // The third argument opens the workbook read-only. Missing.Value leaves the other
            // optional Interop parameters at their defaults.
            this.appExcel.Workbooks.Open(excelFilePath, Missing.Value, true, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
        }

        #region Log Handlers

        public void ShowMessage(string strMessage, LogType logType)
        {
            Application.DoEvents();
            if (this.showMsg == null)
                this.showMsg = new Logger.WriteLogHandler(ShowMessageAsync);

            // Messages are only queued once the window handle exists. Anything logged before that
            // is dropped rather than shown.
            if (this.IsHandleCreated)
                this.BeginInvoke(this.showMsg, new object[] { strMessage, logType });
            Application.DoEvents();
        }

        private void ShowMessageAsync(string strMessage, LogType logType)
        {
            Application.DoEvents();
            strMessage = string.Format("{0} - {1}", DateTime.Now.ToString("HH:mm:ss.ffff"), strMessage);
            // When the new line would pass MaxLength, the whole log is wiped first. The "cleared"
            // notice goes through ShowMessage, which queues it with BeginInvoke, so it shows up
            // after the current message, not before it.
            if ((txtLogs.Text.Length + strMessage.Length) > txtLogs.MaxLength)
            {
                // Clear all log
                this.txtLogs.Clear();
                this.ShowMessage("History log list are cleared", LogType.Info);
            }

            // Add new message
            var start = this.txtLogs.Text.Length;
            var length = strMessage.Length + 1;
            var color = LogColor.ForColorInfo;

            this.txtLogs.AppendText(strMessage);

            switch (logType)
            {
                case LogType.Error:
                    {
                        color = LogColor.ForColorError;
                        break;
                    }
                case LogType.Warn:
                    {
                        color = LogColor.ForColorWarn;
                        break;
                    }
                case LogType.Success:
                    {
                        color = LogColor.ForColorSuccess;
                        break;
                    }
            }

            // Set colors selectly
            this.txtLogs.Select(start, length);
            this.txtLogs.SelectionColor = color;

            // The newline is appended only after the colour is set, so it falls outside the
            // recoloured range.
            this.txtLogs.AppendText(Environment.NewLine);

            // Scroll to last message
            try
            {
                this.txtLogs.ScrollToCaret();
            }
            catch { }
            Application.DoEvents();
        }

        private void ShowProcess(string message, params object[] args)
        {
            this.lblProcess.Text = string.Format(message, args);
        }

        #endregion


        private void StartParseExcel()
        {
            if (this.chkShowExcelReport.Checked)
            {
                this.tabContainer.SelectTab(tabPageExcelContainer);
            }
            else
            {
                this.tabContainer.SelectTab(tabPageOperationLog);
            }

            Logger.LogSuccess("Start Parsing Data ....{0}", Environment.NewLine);

            var dir = txtFilePath.Text;
            // A three-letter extension pattern in GetFiles also matches longer extensions, so
            // .xlsx files are picked up too.
            var files = Directory.GetFiles(dir, "*.xls");
            if (files != null)
            {
                // Fixed pauses: one second before the loop and three seconds after each report.
                // For example, 10 reports add 31 seconds of waiting.
                Thread.Sleep(1000);
                files.ToList().ForEach(file =>
                {
                    Logger.LogSuccess("Report File: {0}", file);

                    var excelFile = Path.GetFileNameWithoutExtension(file);
                    this.ShowProcess("Processing Excel Report: {0}....", excelFile);

                    // Forces ShowExcelFile to open this file even if the display mode has not
                    // changed.
                    this.HasChangedFile = true;
                    ShowExcelFile(file);

                    var configParser = new ConfigParser();
                    var jsonConfig = configParser.ParseConfigFile(excelFile);

                    // The parser uses whatever instance the latest open stored in appExcel. In
                    // browser mode that field is set inside NavigateComplete2, which
                    // NavigateExcelReport waits for.
                    var xlsParser = new ExcelParser(appExcel);
                    var jsonModel = xlsParser.GenerateParseData(jsonConfig);

                    Logger.LogSuccess("Parsed File: {0}{1}", file, Environment.NewLine);

                    DoEvents();

                    this.ShowProcess("DONE for Processing Excel Report: {0}!", excelFile);
                    Thread.Sleep(3000);
                });

                this.ShowProcess("All done for Processing Excel Report, {0} Excel Reports Processed.", files.Count());
            }
            else
            {
                this.ShowProcess("No Excel Report File to Be Parsed.");
            }
            this.tabContainer.SelectTab(tabPageOperationLog);
            // The last report's Excel instance is released here after the loop.
            DisposeExcel();
            Logger.LogSuccess("Parse Data Done!");
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            DisposeExcel();
        }

        private void DisposeExcel()
        {
            try
            {
                if (appExcel != null)
                {
                    if (appExcel.Workbooks != null && appExcel.Workbooks.Count > 0)
                    {
                        foreach (var item in appExcel.Workbooks)
                        {
                            var workbook = item as Excel.Workbook;
                            foreach (var sheet in workbook.Sheets)
                            {
                                var worksheet = sheet as Excel.Worksheet;
                                if (worksheet != null)
                                {
                                }
                            }
                            if (workbook != null)
                            {
                                workbook.Close(Missing.Value, Missing.Value, Missing.Value);
                            }
                        }
                    }

                    // The COM reference is released and the field cleared, so a repeated call
                    // skips this block.
                    Marshal.ReleaseComObject(appExcel);
                    appExcel = null;
                }

                if (pExcel != null)
                {
                    // The process is killed after its workbooks are closed. A failure at either
                    // step is caught below as a warning.
                    pExcel.Kill();
                    pExcel = null;
                }

                // The exception CheckExcelProcess throws when Excel is still running is caught
                // below and logged only as a warning.
                CheckExcelProcess();
            }
            catch (Exception ex)
            {
                Logger.LogWarn(ex.Message);
            }
            DoEvents();
        }

        private void chkDontOpenFile_CheckedChanged(object sender, EventArgs e)
        {
            ChangedFileTo(true);
        }

        private void chkShowExcelReport_CheckedChanged(object sender, EventArgs e)
        {
            ChangedFileTo(true);
        }

        private void btnParseExcel_Click(object sender, EventArgs e)
        {
            try
            {
                StartParseExcel();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message);
            }
            this.DoEvents();
        }
    }
}
