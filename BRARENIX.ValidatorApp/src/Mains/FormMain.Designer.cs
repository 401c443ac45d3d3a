namespace BRARENIX.ValidatorApp.Mains
{
    partial class FormMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtFilePath;
        private System.Windows.Forms.PictureBox btnSelectFile;
        private System.Windows.Forms.OpenFileDialog dlgSelectFile;
        private System.Windows.Forms.TabControl tabContainer;
        private System.Windows.Forms.TabPage tabPageDataContainer;
        private System.Windows.Forms.TabPage tabPageOperationLog;
        private AxSHDocVw.AxWebBrowser axWebBrowser1;
        private System.Windows.Forms.RichTextBox txtLogs;
        private System.Windows.Forms.ToolTip tipsOfControls;
        private System.Windows.Forms.Button btnValidateExcel;
        private System.Windows.Forms.CheckBox chkShowExcelReport;
        private System.Windows.Forms.Label lblProcess;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.label1 = new System.Windows.Forms.Label();
            this.txtFilePath = new System.Windows.Forms.TextBox();
            this.btnSelectFile = new System.Windows.Forms.PictureBox();
            this.dlgSelectFile = new System.Windows.Forms.OpenFileDialog();
            this.tabContainer = new System.Windows.Forms.TabControl();
            this.tabPageDataContainer = new System.Windows.Forms.TabPage();
            this.axWebBrowser1 = new AxSHDocVw.AxWebBrowser();
            this.tabPageOperationLog = new System.Windows.Forms.TabPage();
            this.txtLogs = new System.Windows.Forms.RichTextBox();
            this.tipsOfControls = new System.Windows.Forms.ToolTip(this.components);
            this.chkShowExcelReport = new System.Windows.Forms.CheckBox();
            this.btnValidateExcel = new System.Windows.Forms.Button();
            this.lblProcess = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectFile)).BeginInit();
            this.tabContainer.SuspendLayout();
            this.tabPageDataContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).BeginInit();
            this.tabPageOperationLog.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Excel Data Report Path:";
            // 
            // txtFilePath
            // 
            this.txtFilePath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtFilePath.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.FileSystemDirectories;
            this.txtFilePath.BackColor = System.Drawing.SystemColors.Window;
            this.txtFilePath.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtFilePath.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtFilePath.Location = new System.Drawing.Point(125, 2);
            this.txtFilePath.Multiline = true;
            this.txtFilePath.Name = "txtFilePath";
            this.txtFilePath.ReadOnly = true;
            this.txtFilePath.Size = new System.Drawing.Size(759, 20);
            this.txtFilePath.TabIndex = 5;
            this.tipsOfControls.SetToolTip(this.txtFilePath, "Plese Select an Excel Report by Clicking the right folder icon.");
            this.txtFilePath.WordWrap = false;
            // 
            // btnSelectFile
            // 
            this.btnSelectFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSelectFile.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSelectFile.Enabled = false;
            this.btnSelectFile.Image = global::BRARENIX.ValidatorApp.Properties.Resources.folder;
            this.btnSelectFile.Location = new System.Drawing.Point(862, 4);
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
            this.tabContainer.Controls.Add(this.tabPageDataContainer);
            this.tabContainer.Controls.Add(this.tabPageOperationLog);
            this.tabContainer.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tabContainer.Location = new System.Drawing.Point(3, 50);
            this.tabContainer.Margin = new System.Windows.Forms.Padding(30, 10, 3, 3);
            this.tabContainer.Name = "tabContainer";
            this.tabContainer.Padding = new System.Drawing.Point(10, 5);
            this.tabContainer.SelectedIndex = 0;
            this.tabContainer.ShowToolTips = true;
            this.tabContainer.Size = new System.Drawing.Size(889, 479);
            this.tabContainer.TabIndex = 2;
            // 
            // tabPageDataContainer
            // 
            this.tabPageDataContainer.BackColor = System.Drawing.Color.DimGray;
            this.tabPageDataContainer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.tabPageDataContainer.Controls.Add(this.axWebBrowser1);
            this.tabPageDataContainer.Location = new System.Drawing.Point(4, 26);
            this.tabPageDataContainer.Name = "tabPageDataContainer";
            this.tabPageDataContainer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDataContainer.Size = new System.Drawing.Size(881, 449);
            this.tabPageDataContainer.TabIndex = 0;
            this.tabPageDataContainer.Text = "Data Browser";
            // 
            // axWebBrowser1
            // 
            this.axWebBrowser1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.axWebBrowser1.Enabled = true;
            this.axWebBrowser1.Location = new System.Drawing.Point(3, 3);
            this.axWebBrowser1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axWebBrowser1.OcxState")));
            this.axWebBrowser1.Size = new System.Drawing.Size(873, 442);
            this.axWebBrowser1.TabIndex = 0;
            // 
            // tabPageOperationLog
            // 
            this.tabPageOperationLog.BackColor = System.Drawing.Color.DarkGray;
            this.tabPageOperationLog.Controls.Add(this.txtLogs);
            this.tabPageOperationLog.Location = new System.Drawing.Point(4, 26);
            this.tabPageOperationLog.Name = "tabPageOperationLog";
            this.tabPageOperationLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOperationLog.Size = new System.Drawing.Size(881, 449);
            this.tabPageOperationLog.TabIndex = 1;
            this.tabPageOperationLog.Text = "Operation Logs";
            // 
            // txtLogs
            // 
            this.txtLogs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(24)))), ((int)(((byte)(93)))), ((int)(((byte)(123)))));
            this.txtLogs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLogs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLogs.Font = new System.Drawing.Font("Book Antiqua", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLogs.ForeColor = System.Drawing.Color.DodgerBlue;
            this.txtLogs.Location = new System.Drawing.Point(3, 3);
            this.txtLogs.Name = "txtLogs";
            this.txtLogs.Size = new System.Drawing.Size(875, 443);
            this.txtLogs.TabIndex = 0;
            this.txtLogs.Text = "";
            this.txtLogs.WordWrap = false;
            // 
            // chkShowExcelReport
            // 
            this.chkShowExcelReport.AutoSize = true;
            this.chkShowExcelReport.Cursor = System.Windows.Forms.Cursors.Hand;
            this.chkShowExcelReport.Enabled = false;
            this.chkShowExcelReport.Location = new System.Drawing.Point(-1, 27);
            this.chkShowExcelReport.Name = "chkShowExcelReport";
            this.chkShowExcelReport.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.chkShowExcelReport.Size = new System.Drawing.Size(146, 17);
            this.chkShowExcelReport.TabIndex = 1;
            this.chkShowExcelReport.Text = ":Show Excel Data Report";
            this.tipsOfControls.SetToolTip(this.chkShowExcelReport, "[High Priority] Show Excel Report in Excel Browser Tab");
            this.chkShowExcelReport.UseVisualStyleBackColor = true;
            // 
            // btnValidateExcel
            // 
            this.btnValidateExcel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnValidateExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnValidateExcel.Location = new System.Drawing.Point(155, 25);
            this.btnValidateExcel.Name = "btnValidateExcel";
            this.btnValidateExcel.Size = new System.Drawing.Size(105, 23);
            this.btnValidateExcel.TabIndex = 0;
            this.btnValidateExcel.Text = "Validate Data";
            this.btnValidateExcel.UseVisualStyleBackColor = true;
            this.btnValidateExcel.Click += new System.EventHandler(this.btnValidateExcel_Click);
            // 
            // lblProcess
            // 
            this.lblProcess.ForeColor = System.Drawing.Color.DodgerBlue;
            this.lblProcess.Location = new System.Drawing.Point(266, 30);
            this.lblProcess.Name = "lblProcess";
            this.lblProcess.Size = new System.Drawing.Size(612, 18);
            this.lblProcess.TabIndex = 3;
            // 
            // FormMain
            // 
            this.AcceptButton = this.btnValidateExcel;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(890, 529);
            this.Controls.Add(this.lblProcess);
            this.Controls.Add(this.txtFilePath);
            this.Controls.Add(this.chkShowExcelReport);
            this.Controls.Add(this.btnValidateExcel);
            this.Controls.Add(this.tabContainer);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnSelectFile);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FormMain";
            this.Text = "BRARENIX Report Data Validator";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.Load += new System.EventHandler(this.FormMain_Load);
            ((System.ComponentModel.ISupportInitialize)(this.btnSelectFile)).EndInit();
            this.tabContainer.ResumeLayout(false);
            this.tabPageDataContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.axWebBrowser1)).EndInit();
            this.tabPageOperationLog.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
