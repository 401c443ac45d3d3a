namespace BRARENIX.ExcelParserApp.Mains
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.label1 = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnSelectFile = new System.Windows.Forms.PictureBox();
            this.dlgSelectFile = new System.Windows.Forms.OpenFileDialog();
            this.tabContainer = new System.Windows.Forms.TabControl();
            this.tabPageExcelContainer = new System.Windows.Forms.TabPage();
            this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
            this.tabPageOperationLog = new System.Windows.Forms.TabPage();
            this.txtLogs = new System.Windows.Forms.RichTextBox();
            this.tipsOfControls = new System.Windows.Forms.ToolTip(this.components);
            this.chkShowExcelReport = new System.Windows.Forms.CheckBox();
            this.btnParseExcel = new System.Windows.Forms.Button();
            this.dlgSelectFolder = new System.Windows.Forms.FolderBrowserDialog();
            this.lblProcess = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectFile)).BeginInit();
            this.tabContainer.SuspendLayout();
            this.tabPageExcelContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
            this.tabPageOperationLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Excel Report Path:";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilePath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.txtFilePath.BackColor = System.Drawing.SystemColors.Window;
            this.txtFilePath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFilePath.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFilePath.Location = new System.Drawing.Point(98, 6);
            this.txtFilePath.Multiline = true;
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.Size = new System.Drawing.Size(767, 20);
            this.txtFilePath.TabIndex = 2;
            this.tipsOfControls.SetToolTip(this.txtFilePath, "Plese Select an Excel Report by Clicking the right folder icon.");
            this.txtFilePath.WordWrap = false;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectFile.Enabled = false;
            this.btnSelectFile.Image = global::BRARENIX.ExcelParserApp.Properties.Resources.folder;
            this.btnSelectFile.Location = new System.Drawing.Point(870, 7);
            this.btnSelectFile.Name = "btnSelectFile";
            this.btnSelectFile.Size = new System.Drawing.Size(16, 16);
            this.btnSelectFile.TabIndex = 3;
            this.btnSelectFile.TabStop = false;
            this.tipsOfControls.SetToolTip(this.btnSelectFile, "Select an Excel Report...");
            this.btnSelectFile.Click += new System.EventHandler(this.btnSelectFile_Click);
            // 
            // tabContainer
            // 
            this.tabContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabContainer.Controls.Add(this.tabPageExcelContainer);
            this.tabContainer.Controls.Add(this.tabPageOperationLog);
            this.tabContainer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabContainer.Location = new System.Drawing.Point(3, 29);
            this.tabContainer.Margin = new System.Windows.Forms.Padding(30, 10, 3, 3);
            this.tabContainer.Name = "tabContainer";
            this.tabContainer.Padding = new System.Drawing.Point(10, 5);
            this.tabContainer.SelectedIndex = 0;
            this.tabContainer.ShowToolTips = true;
            this.tabContainer.Size = new System.Drawing.Size(889, 500);
            this.tabContainer.TabIndex = 4;
            // 
            // tabPageExcelContainer
            // 
            this.tabPageExcelContainer.BackColor = System.Drawing.Color.DimGray;
            this.tabPageExcelContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageExcelContainer.Controls.Add(this.axWebBrowser1);
            this.tabPageExcelContainer.Location = new System.Drawing.Point(4, 26);
            this.tabPageExcelContainer.Name = "tabPageExcelContainer";
            this.tabPageExcelContainer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExcelContainer.Size = new System.Drawing.Size(881, 470);
            this.tabPageExcelContainer.TabIndex = 0;
            this.tabPageExcelContainer.Text = "Excel Browser";
            // 
            // axWebBrowser1
            // 
            this.axWebBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.axWebBrowser1.Enabled = true;
            this.axWebBrowser1.Location = new System.Drawing.Point(3, 3);
            this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
            this.axWebBrowser1.Size = new System.Drawing.Size(873, 463);
            this.axWebBrowser1.TabIndex = 0;
            this.axWebBrowser1.UseWaitCursor = true;
            this.axWebBrowser1.NavigateComplete2 += new AxSHDocVw.DWebBrowserEvents2_NavigateComplete2EventHandler(this.axWebBrowser1_NavigateComplete2);
            // 
            // tabPageOperationLog
            // 
            this.tabPageOperationLog.BackColor = System.Drawing.Color.DarkGray;
            this.tabPageOperationLog.Controls.Add(this.txtLogs);
            this.tabPageOperationLog.Location = new System.Drawing.Point(4, 26);
            this.tabPageOperationLog.Name = "tabPageOperationLog";
            this.tabPageOperationLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOperationLog.Size = new System.Drawing.Size(881, 470);
            this.tabPageOperationLog.TabIndex = 1;
            this.tabPageOperationLog.Text = "Operation Logs";
            // 
            // txtLogs
            // 
            this.txtLogs.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.txtLogs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLogs.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLogs.ForeColor = System.Drawing.Color.Black;
            this.txtLogs.Location = new System.Drawing.Point(3, 3);
            this.txtLogs.Name = "txtLogs";
            this.txtLogs.Size = new System.Drawing.Size(875, 464);
            this.txtLogs.TabIndex = 0;
            this.txtLogs.Text = "";
            this.txtLogs.WordWrap = false;
            // 
            // chkShowExcelReport
            // 
            this.chkShowExcelReport.AutoSize = true;
            this.chkShowExcelReport.Checked = true;
            this.chkShowExcelReport.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkShowExcelReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkShowExcelReport.Location = new System.Drawing.Point(191, 32);
            this.chkShowExcelReport.Name = "chkShowExcelReport";
            this.chkShowExcelReport.Size = new System.Drawing.Size(117, 17);
            this.chkShowExcelReport.TabIndex = 6;
            this.chkShowExcelReport.Text = "Show Excel Report";
            this.tipsOfControls.SetToolTip(this.chkShowExcelReport, "[High Priority] Show Excel Report in Excel Browser Tab");
            this.chkShowExcelReport.UseVisualStyleBackColor = true;
            this.chkShowExcelReport.CheckedChanged += new System.EventHandler(this.chkShowExcelReport_CheckedChanged);
            // 
            // btnParseExcel
            // 
            this.btnParseExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnParseExcel.Enabled = false;
            this.btnParseExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnParseExcel.Location = new System.Drawing.Point(308, 29);
            this.btnParseExcel.Name = "btnParseExcel";
            this.btnParseExcel.Size = new System.Drawing.Size(105, 23);
            this.btnParseExcel.TabIndex = 5;
            this.btnParseExcel.Text = "Parse Report Data";
            this.btnParseExcel.UseVisualStyleBackColor = true;
            this.btnParseExcel.Click += new System.EventHandler(this.btnParseExcel_Click);
            // 
            // lblProcess
            // 
            this.lblProcess.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblProcess.Location = new System.Drawing.Point(422, 32);
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new System.Drawing.Size(454, 15);
            this.lblProcess.TabIndex = 7;
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 529);
            this.Controls.Add(this.lblProcess);
            this.Controls.Add(this.chkShowExcelReport);
            this.Controls.Add(this.btnParseExcel);
            this.Controls.Add(this.tabContainer);
            this.Controls.Add(this.btnSelectFile);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.label1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.Text = "BRARENIX Excel Report Parser";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectFile)).EndInit();
            this.tabContainer.ResumeLayout(false);
            this.tabPageExcelContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
            this.tabPageOperationLog.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.PictureBox btnSelectFile;
        private System.Windows.Forms.OpenFileDialog dlgSelectFile;
        private System.Windows.Forms.TabControl tabContainer;
        private System.Windows.Forms.TabPage tabPageExcelContainer;
        private System.Windows.Forms.TabPage tabPageOperationLog;
        private AxSHDocVw.AxWebBrowser axWebBrowser1;
        private System.Windows.Forms.RichTextBox txtLogs;
        private System.Windows.Forms.ToolTip tipsOfControls;
        private System.Windows.Forms.Button btnParseExcel;
        private System.Windows.Forms.CheckBox chkShowExcelReport;
        private System.Windows.Forms.FolderBrowserDialog dlgSelectFolder;
        private System.Windows.Forms.Label lblProcess;
    }
}
