/*
 * Lets the user pick an .xls report, then validates every "*.data" file in
 * Folders.ParserFilesFolder, logging progress into a colored RichTextBox. In FormMain_Load,
 * ShowMessage is handed to Logger.InitLogger so this form can display log output. ShowMessage
 * posts each message to the UI thread with BeginInvoke, and ShowMessageAsync then adds a
 * timestamp, colors the line by LogType and scrolls to it. For validation, StartValidate clears
 * ReportValidator.Reports, initializes one report per data file from the ".config" file with the
 * same name, and then validates them all in one call.
 */
using System;
using System.Drawing;
using System.Diagnostics;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using BRARENIX.Common;
using BRARENIX.ReportDefinition;

using BRARENIX.ValidatorApp.Bases;
using BRARENIX.ValidatorApp.Properties;

namespace BRARENIX.ValidatorApp.Mains
{
    public partial class FormMain : FormBase
    {
        #region Private Members
        /// <summary>
        /// Handle the web on loading event.
        /// </summary>
        private bool IsOnLoading = false;

        /// <summary>
        /// Old Excel file to check whether it is the new.
        /// </summary>
        private string OldExcelFile = string.Empty;

        /// <summary>
        /// Indicates whether the file path has been changed.
        /// </summary>
        private bool HasChangedFile = false;

        /// <summary>
        /// Show Message from backgroud thread.
        /// </summary>
        private Logger.WriteLogHandler showMsg = null;

        /// <summary>
        /// The Excel process.
        /// </summary>
        private Process pExcel = null;
        private Excel.Application appExcel = null;

        #endregion

        #region Public Methods
        public FormMain()
        {
            InitializeComponent();
            this.Disposed += new EventHandler(FormMain_Disposed);
        }
        #endregion

        #region Private Events

        private void FormMain_Disposed(object sender, EventArgs e)
        {
        }

        private void FormMain_Load(object sender, EventArgs e)
        {
            IsOnLoading = true;

            Logger.InitLogger(new Logger.WriteLogHandler(ShowMessage));

            IsOnLoading = false;

            // The text box is read-only, so after this line only PickupLocalFile changes it, by
            // writing the dialog's chosen path.
            txtFilePath.Text = Folders.ParserFilesFolder;

            txtLogs.BackColor = LogColor.BackgroundColor;
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            // The button is re-enabled only if PickupLocalFile returns normally, and a cancelled
            // dialog still counts as normal; if it throws, the button stays disabled until a later
            // pick succeeds.
            btnValidateExcel.Enabled = false;

            try
            {
                PickupLocalFile();

                btnValidateExcel.Enabled = true;
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message);
            }
        }

        private void PickupLocalFile()
        {
            Logger.Log("Pickup an Excel Report file......");

            dlgSelectFile.Title = "Choose an Excel Report File:";
            dlgSelectFile.Filter = "Microsoft Excel Files (*.xls)|*.xls";

            DialogResult result = dlgSelectFile.ShowDialog();

            if (result.Equals(DialogResult.OK))
            {
                txtFilePath.Text = dlgSelectFile.FileName;

                // The tracked path and HasChangedFile are updated only when the chosen file
                // exists; otherwise the box shows the path but nothing else changes.
                if (File.Exists(txtFilePath.Text))
                {
                    ChangedFileTo(true);

                    if (chkShowExcelReport.Checked)
                    {
                        tabContainer.SelectTab(tabPageDataContainer);
                    }

                    Logger.Log("Selected Excel File: {0}", txtFilePath.Text);
                }
                else
                {
                    Logger.LogWarn("Selected File Not Found: {0}", txtFilePath.Text);
                }
            }
            else
            {
                Logger.LogWarn("You have canceled for selecting an Excel Report File!");
            }

            DoEvents();
        }

        private void DoEvents()
        {
            Application.DoEvents();
        }

        private void ChangedFileTo(bool value)
        {
            // Paths are compared case-insensitively, so "C:\R.xls" and "c:\r.XLS" count as the
            // same file and leave HasChangedFile untouched.
            if (OldExcelFile.ToLower() != txtFilePath.Text.ToLower())
            {
                OldExcelFile = txtFilePath.Text;
                HasChangedFile = value;
            }
        }

        /// <summary>
        /// Shows message in ShowMessage text area.
        /// </summary>
        /// <param name="strMessage"></param>
        /// <param name="logType"></param>
        public void ShowMessage(string strMessage, LogType logType)
        {
            Application.DoEvents();

            // The delegate is created on first use and then reused for every later message.
            if (showMsg == null)
            {
                showMsg = ShowMessageAsync;
            }

            // Until the window handle exists, BeginInvoke would throw, so messages sent before
            // that point are dropped without notice.
            if (this.IsHandleCreated)
            {
                // BeginInvoke queues the call on the UI thread and returns at once, so a caller on
                // a background thread does not wait for the text box.
                this.BeginInvoke(showMsg, new object[] { strMessage, logType });
            }

            Application.DoEvents();
        }

        private void ShowMessageAsync(string strMessage, LogType logType)
        {
            Application.DoEvents();

            strMessage = string.Format("{0} - {1}", 
                DateTime.Now.ToString("HH:mm:ss.ffff"), strMessage);

            // The notice is sent through ShowMessage, which queues it, so it appears after the
            // current message rather than before it.
            if (txtLogs.Text.Length + strMessage.Length > txtLogs.MaxLength)
            {
                txtLogs.Clear();
                ShowMessage("History log list are cleared", LogType.Info);
            }

            // Taken before the append, so it is the index where the new message starts; with 120
            // characters already in the box, the message starts at 120.
            int lastBeginIndex = txtLogs.Text.Length;
            int logTextLength = strMessage.Length + 1;
            Color foreColor = LogColor.ForColorInfo;

            txtLogs.AppendText(strMessage);

            // Info, and any type not listed here, keeps the ForColorInfo default set above.
            switch (logType)
            {
                case LogType.Error:
                    foreColor = LogColor.ForColorError;
                    break;
                case LogType.Warn:
                    foreColor = LogColor.ForColorWarn;
                    break;
                case LogType.Success:
                    foreColor = LogColor.ForColorSuccess;
                    break;
            }

            // The new range is colored after it is appended by selecting it and setting
            // SelectionColor; the line break is added afterwards.
            txtLogs.Select(lastBeginIndex, logTextLength);
            txtLogs.SelectionColor = foreColor;
            txtLogs.AppendText(Environment.NewLine);

            try
            {
                // Any exception from scrolling is swallowed so that writing a log line does not
                // throw.
                txtLogs.ScrollToCaret();
            }
            catch { }

            Application.DoEvents();
        }

        /// <summary>
        /// Shows the Process Information
        /// </summary>
        /// <param name="message"></param>
        /// <param name="args"></param>
        private void ShowProcess(string message, params object[] args)
        {
            // The message is a composite format string, so its placeholders must match the args
            // given.
            lblProcess.Text = string.Format(message, args);
        }

        private void btnValidateExcel_Click(object sender, EventArgs e)
        {
            try
            {
                StartValidate();
            }
            catch (Exception ex)
            {
                Logger.LogError(ex.Message);
            }

            DoEvents();
        }

        private void StartValidate()
        {
            if (chkShowExcelReport.Checked)
            {
                tabContainer.SelectTab(tabPageDataContainer);
            }
            else
            {
                tabContainer.SelectTab(tabPageOperationLog);
            }

            string path = Folders.ParserFilesFolder;
            // Only the folder itself is searched, not subfolders; if the folder is missing, the
            // exception reaches btnValidateExcel_Click, which logs it.
            string[] files = Directory.GetFiles(path, "*.data");
            int count = files.Length;

            Logger.Log("Start Validation ....");

            // Clearing first means each run holds only reports built from the files found now.
            ReportValidator.Reports.Clear();

            files.ToList().ForEach(file =>
            {
                string fileKey = Path.GetFileNameWithoutExtension(file);
                // For example "Sales.data" maps to "Sales.config" in the same folder; only the
                // .config path is passed on.
                string defineFile = Path.Combine(path, fileKey + ".config");

                ReportValidator.InitializeExcelReports(defineFile);

                // Pumping messages between files keeps the form responsive and lets queued log
                // lines appear while the loop is still running.
                DoEvents();
            });

            ReportValidator.ValidateAllReports();

            Logger.LogSuccess("Validation Done!");
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion
    }
}
