namespace WinQRAssistant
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

		#region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
          this.components = new System.ComponentModel.Container();
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
          this.txtQRText = new System.Windows.Forms.TextBox();
          this.btnGenQR = new System.Windows.Forms.Button();
          this.picQR = new System.Windows.Forms.PictureBox();
          this.cmsQRPicture = new System.Windows.Forms.ContextMenuStrip(this.components);
          this.tsmiSavePicture = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiQRPicturePrint = new System.Windows.Forms.ToolStripMenuItem();
          this.btnScanScreen = new System.Windows.Forms.Button();
          this.sfDiag = new System.Windows.Forms.SaveFileDialog();
          this.btnScanFile = new System.Windows.Forms.Button();
          this.ofDiag = new System.Windows.Forms.OpenFileDialog();
          this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
          this.btnScanSnap = new System.Windows.Forms.Button();
          this.btnScanFromCamera = new System.Windows.Forms.Button();
          this.toolStrip1 = new System.Windows.Forms.ToolStrip();
          this.lblAboutMe = new System.Windows.Forms.Label();
          this.mnuMain = new System.Windows.Forms.MenuStrip();
          this.tsmiFile = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiSaveQRPicture = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiFPrintQR = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiOpenQRLog = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiFExit = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiQREncode = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiTextLinesToQR = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiQRDecode = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiPictureQR = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiSnap = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiScreenQR = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiCameraToQR = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiOptions = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiSaveQRToLog = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiGenQRInstantly = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiOptionsOther = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiUpdateLog = new System.Windows.Forms.ToolStripMenuItem();
          this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
          this.statusStrip1 = new System.Windows.Forms.StatusStrip();
          this.tsslMsg = new System.Windows.Forms.ToolStripStatusLabel();
          this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
          this.videoSourcePlayer1 = new AForge.Controls.VideoSourcePlayer();
          this.pd = new System.Drawing.Printing.PrintDocument();
          ((System.ComponentModel.ISupportInitialize)(this.picQR)).BeginInit();
          this.cmsQRPicture.SuspendLayout();
          this.mnuMain.SuspendLayout();
          this.statusStrip1.SuspendLayout();
          this.SuspendLayout();
          // 
          // txtQRText
          // 
          this.txtQRText.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
          this.txtQRText.Location = new System.Drawing.Point(7, 30);
          this.txtQRText.Multiline = true;
          this.txtQRText.Name = "txtQRText";
          this.txtQRText.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
          this.txtQRText.Size = new System.Drawing.Size(240, 237);
          this.txtQRText.TabIndex = 0;
          this.toolTip1.SetToolTip(this.txtQRText, "双击打开网址");
          this.txtQRText.TextChanged += new System.EventHandler(this.TxtQRText_TextChanged);
          this.txtQRText.DoubleClick += new System.EventHandler(this.TxtQRText_DoubleClick);
          this.txtQRText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxtQRText_KeyDown);
          this.txtQRText.KeyUp += new System.Windows.Forms.KeyEventHandler(this.TxtQRText_KeyUp);
          // 
          // btnGenQR
          // 
          this.btnGenQR.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.btnGenQR.Location = new System.Drawing.Point(8, 281);
          this.btnGenQR.Name = "btnGenQR";
          this.btnGenQR.Size = new System.Drawing.Size(80, 41);
          this.btnGenQR.TabIndex = 1;
          this.btnGenQR.Text = "生成二维码";
          this.toolTip1.SetToolTip(this.btnGenQR, "根据输入的文本生成二维码图片");
          this.btnGenQR.UseVisualStyleBackColor = true;
          this.btnGenQR.Click += new System.EventHandler(this.BtnGenQR_Click);
          // 
          // picQR
          // 
          this.picQR.Anchor = System.Windows.Forms.AnchorStyles.Top;
          this.picQR.ContextMenuStrip = this.cmsQRPicture;
          this.picQR.Location = new System.Drawing.Point(252, 30);
          this.picQR.Margin = new System.Windows.Forms.Padding(0);
          this.picQR.Name = "picQR";
          this.picQR.Size = new System.Drawing.Size(250, 237);
          this.picQR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
          this.picQR.TabIndex = 2;
          this.picQR.TabStop = false;
          this.toolTip1.SetToolTip(this.picQR, "双击/右键保存图片");
          this.picQR.DoubleClick += new System.EventHandler(this.PicQR_DoubleClick);
          // 
          // cmsQRPicture
          // 
          this.cmsQRPicture.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSavePicture,
            this.tsmiQRPicturePrint});
          this.cmsQRPicture.Name = "cmenuQRPicture";
          this.cmsQRPicture.Size = new System.Drawing.Size(125, 48);
          // 
          // tsmiSavePicture
          // 
          this.tsmiSavePicture.Name = "tsmiSavePicture";
          this.tsmiSavePicture.Size = new System.Drawing.Size(124, 22);
          this.tsmiSavePicture.Text = "保存图片";
          this.tsmiSavePicture.Click += new System.EventHandler(this.tsmiSaveQRPicture_Click);
          // 
          // tsmiQRPicturePrint
          // 
          this.tsmiQRPicturePrint.Name = "tsmiQRPicturePrint";
          this.tsmiQRPicturePrint.Size = new System.Drawing.Size(124, 22);
          this.tsmiQRPicturePrint.Text = "打印图片";
          this.tsmiQRPicturePrint.Click += new System.EventHandler(this.tsmiFilePrintQR_Click);
          // 
          // btnScanScreen
          // 
          this.btnScanScreen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.btnScanScreen.Location = new System.Drawing.Point(416, 281);
          this.btnScanScreen.Name = "btnScanScreen";
          this.btnScanScreen.Size = new System.Drawing.Size(80, 41);
          this.btnScanScreen.TabIndex = 3;
          this.btnScanScreen.Text = "扫描屏幕";
          this.toolTip1.SetToolTip(this.btnScanScreen, "扫描屏幕上的二维码");
          this.btnScanScreen.UseVisualStyleBackColor = true;
          this.btnScanScreen.Click += new System.EventHandler(this.BtnScanScreen_Click);
          // 
          // btnScanFile
          // 
          this.btnScanFile.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.btnScanFile.Location = new System.Drawing.Point(110, 281);
          this.btnScanFile.Name = "btnScanFile";
          this.btnScanFile.Size = new System.Drawing.Size(80, 41);
          this.btnScanFile.TabIndex = 5;
          this.btnScanFile.Text = "图片识别";
          this.toolTip1.SetToolTip(this.btnScanFile, "从图片文件中识别二维码");
          this.btnScanFile.UseVisualStyleBackColor = true;
          this.btnScanFile.Click += new System.EventHandler(this.BtnScanFile_Click);
          // 
          // ofDiag
          // 
          this.ofDiag.FileName = "openFileDialog1";
          // 
          // btnScanSnap
          // 
          this.btnScanSnap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.btnScanSnap.Location = new System.Drawing.Point(314, 281);
          this.btnScanSnap.Name = "btnScanSnap";
          this.btnScanSnap.Size = new System.Drawing.Size(80, 41);
          this.btnScanSnap.TabIndex = 8;
          this.btnScanSnap.Text = "截图识别";
          this.toolTip1.SetToolTip(this.btnScanSnap, "截图识别二维码");
          this.btnScanSnap.UseVisualStyleBackColor = true;
          this.btnScanSnap.Click += new System.EventHandler(this.BtnScanSnap_Click);
          // 
          // btnScanFromCamera
          // 
          this.btnScanFromCamera.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.btnScanFromCamera.Location = new System.Drawing.Point(212, 281);
          this.btnScanFromCamera.Name = "btnScanFromCamera";
          this.btnScanFromCamera.Size = new System.Drawing.Size(80, 41);
          this.btnScanFromCamera.TabIndex = 13;
          this.btnScanFromCamera.Text = "摄像头识别";
          this.toolTip1.SetToolTip(this.btnScanFromCamera, "从摄像头截图中识别二维码");
          this.btnScanFromCamera.UseVisualStyleBackColor = true;
          this.btnScanFromCamera.Click += new System.EventHandler(this.BtnScanFromCamera_Click);
          // 
          // toolStrip1
          // 
          this.toolStrip1.Location = new System.Drawing.Point(0, 0);
          this.toolStrip1.Name = "toolStrip1";
          this.toolStrip1.Size = new System.Drawing.Size(511, 25);
          this.toolStrip1.TabIndex = 6;
          this.toolStrip1.Text = "toolStrip1";
          this.toolStrip1.Visible = false;
          // 
          // lblAboutMe
          // 
          this.lblAboutMe.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.lblAboutMe.AutoSize = true;
          this.lblAboutMe.Cursor = System.Windows.Forms.Cursors.Hand;
          this.lblAboutMe.ForeColor = System.Drawing.Color.Blue;
          this.lblAboutMe.Location = new System.Drawing.Point(357, 336);
          this.lblAboutMe.Name = "lblAboutMe";
          this.lblAboutMe.Size = new System.Drawing.Size(53, 12);
          this.lblAboutMe.TabIndex = 7;
          this.lblAboutMe.Text = "关于作者";
          this.lblAboutMe.Click += new System.EventHandler(this.LblAboutMe_Click);
          // 
          // mnuMain
          // 
          this.mnuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFile,
            this.tsmiQREncode,
            this.tsmiQRDecode,
            this.tsmiOptions,
            this.tsmiHelp});
          this.mnuMain.Location = new System.Drawing.Point(0, 0);
          this.mnuMain.Name = "mnuMain";
          this.mnuMain.Size = new System.Drawing.Size(511, 25);
          this.mnuMain.TabIndex = 10;
          this.mnuMain.Text = "menuStrip1";
          // 
          // tsmiFile
          // 
          this.tsmiFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSaveQRPicture,
            this.tsmiFPrintQR,
            this.tsmiOpenQRLog,
            this.tsmiFExit});
          this.tsmiFile.Name = "tsmiFile";
          this.tsmiFile.Size = new System.Drawing.Size(58, 21);
          this.tsmiFile.Text = "文件(&F)";
          // 
          // tsmiSaveQRPicture
          // 
          this.tsmiSaveQRPicture.Name = "tsmiSaveQRPicture";
          this.tsmiSaveQRPicture.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
          this.tsmiSaveQRPicture.Size = new System.Drawing.Size(204, 22);
          this.tsmiSaveQRPicture.Text = "保存二维码图片";
          this.tsmiSaveQRPicture.Click += new System.EventHandler(this.tsmiSaveQRPicture_Click);
          // 
          // tsmiFPrintQR
          // 
          this.tsmiFPrintQR.Name = "tsmiFPrintQR";
          this.tsmiFPrintQR.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
          this.tsmiFPrintQR.Size = new System.Drawing.Size(204, 22);
          this.tsmiFPrintQR.Text = "打印二维码";
          this.tsmiFPrintQR.Click += new System.EventHandler(this.tsmiFilePrintQR_Click);
          // 
          // tsmiOpenQRLog
          // 
          this.tsmiOpenQRLog.Name = "tsmiOpenQRLog";
          this.tsmiOpenQRLog.Size = new System.Drawing.Size(204, 22);
          this.tsmiOpenQRLog.Text = "打开识别记录";
          this.tsmiOpenQRLog.Click += new System.EventHandler(this.tsmiOpenQRLog_Click);
          // 
          // tsmiFExit
          // 
          this.tsmiFExit.Name = "tsmiFExit";
          this.tsmiFExit.Size = new System.Drawing.Size(204, 22);
          this.tsmiFExit.Text = "退出";
          this.tsmiFExit.Click += new System.EventHandler(this.tsmiFileExit_Click);
          // 
          // tsmiQREncode
          // 
          this.tsmiQREncode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiTextLinesToQR});
          this.tsmiQREncode.Name = "tsmiQREncode";
          this.tsmiQREncode.Size = new System.Drawing.Size(59, 21);
          this.tsmiQREncode.Text = "编码(&E)";
          // 
          // tsmiTextLinesToQR
          // 
          this.tsmiTextLinesToQR.Name = "tsmiTextLinesToQR";
          this.tsmiTextLinesToQR.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.I)));
          this.tsmiTextLinesToQR.Size = new System.Drawing.Size(237, 22);
          this.tsmiTextLinesToQR.Text = "文本行批量生成二维码";
          this.tsmiTextLinesToQR.Click += new System.EventHandler(this.tsmiBatchQREncode_Click);
          // 
          // tsmiQRDecode
          // 
          this.tsmiQRDecode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPictureQR,
            this.tsmiSnap,
            this.tsmiScreenQR,
            this.tsmiCameraToQR});
          this.tsmiQRDecode.Name = "tsmiQRDecode";
          this.tsmiQRDecode.Size = new System.Drawing.Size(61, 21);
          this.tsmiQRDecode.Text = "解码(&D)";
          // 
          // tsmiPictureQR
          // 
          this.tsmiPictureQR.Name = "tsmiPictureQR";
          this.tsmiPictureQR.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
          this.tsmiPictureQR.Size = new System.Drawing.Size(202, 22);
          this.tsmiPictureQR.Text = "图片识别";
          this.tsmiPictureQR.Click += new System.EventHandler(this.tsmiPictureQR_Click);
          // 
          // tsmiSnap
          // 
          this.tsmiSnap.Name = "tsmiSnap";
          this.tsmiSnap.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Alt) 
            | System.Windows.Forms.Keys.S)));
          this.tsmiSnap.Size = new System.Drawing.Size(202, 22);
          this.tsmiSnap.Text = "截图识别";
          this.tsmiSnap.Click += new System.EventHandler(this.tsmiSnapQR_Click);
          // 
          // tsmiScreenQR
          // 
          this.tsmiScreenQR.Name = "tsmiScreenQR";
          this.tsmiScreenQR.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Shift) 
            | System.Windows.Forms.Keys.S)));
          this.tsmiScreenQR.Size = new System.Drawing.Size(202, 22);
          this.tsmiScreenQR.Text = "屏幕识别";
          this.tsmiScreenQR.Click += new System.EventHandler(this.tsmiScreenQR_Click);
          // 
          // tsmiCameraToQR
          // 
          this.tsmiCameraToQR.Name = "tsmiCameraToQR";
          this.tsmiCameraToQR.Size = new System.Drawing.Size(202, 22);
          this.tsmiCameraToQR.Text = "摄像头识别";
          this.tsmiCameraToQR.Click += new System.EventHandler(this.tsmiCameraQR_Click);
          // 
          // tsmiOptions
          // 
          this.tsmiOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiSaveQRToLog,
            this.tsmiGenQRInstantly,
            this.tsmiOptionsOther});
          this.tsmiOptions.Name = "tsmiOptions";
          this.tsmiOptions.Size = new System.Drawing.Size(44, 21);
          this.tsmiOptions.Text = "选项";
          // 
          // tsmiSaveQRToLog
          // 
          this.tsmiSaveQRToLog.Name = "tsmiSaveQRToLog";
          this.tsmiSaveQRToLog.Size = new System.Drawing.Size(160, 22);
          this.tsmiSaveQRToLog.Text = "保存识别记录";
          this.tsmiSaveQRToLog.Click += new System.EventHandler(this.tsmiSaveQRText_Click);
          // 
          // tsmiGenQRInstantly
          // 
          this.tsmiGenQRInstantly.Name = "tsmiGenQRInstantly";
          this.tsmiGenQRInstantly.Size = new System.Drawing.Size(160, 22);
          this.tsmiGenQRInstantly.Text = "即时生成二维码";
          this.tsmiGenQRInstantly.Click += new System.EventHandler(this.tsmiInstantQREncode_Click);
          // 
          // tsmiOptionsOther
          // 
          this.tsmiOptionsOther.Name = "tsmiOptionsOther";
          this.tsmiOptionsOther.Size = new System.Drawing.Size(160, 22);
          this.tsmiOptionsOther.Text = "其它选项";
          this.tsmiOptionsOther.Click += new System.EventHandler(this.tsmiOptionsOther_Click);
          // 
          // tsmiHelp
          // 
          this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiUpdateLog,
            this.tsmiAbout});
          this.tsmiHelp.Name = "tsmiHelp";
          this.tsmiHelp.Size = new System.Drawing.Size(44, 21);
          this.tsmiHelp.Text = "帮助";
          // 
          // tsmiUpdateLog
          // 
          this.tsmiUpdateLog.Name = "tsmiUpdateLog";
          this.tsmiUpdateLog.Size = new System.Drawing.Size(124, 22);
          this.tsmiUpdateLog.Text = "更新日志";
          this.tsmiUpdateLog.Click += new System.EventHandler(this.tsmiHelpUpdateLog_Click);
          // 
          // tsmiAbout
          // 
          this.tsmiAbout.Name = "tsmiAbout";
          this.tsmiAbout.Size = new System.Drawing.Size(124, 22);
          this.tsmiAbout.Text = "关于(&A)";
          this.tsmiAbout.Click += new System.EventHandler(this.tsmiHelpAbout_Click);
          // 
          // statusStrip1
          // 
          this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslMsg,
            this.toolStripStatusLabel3});
          this.statusStrip1.Location = new System.Drawing.Point(0, 334);
          this.statusStrip1.Name = "statusStrip1";
          this.statusStrip1.Size = new System.Drawing.Size(511, 22);
          this.statusStrip1.TabIndex = 11;
          this.statusStrip1.Text = "statusStrip1";
          // 
          // tsslMsg
          // 
          this.tsslMsg.ForeColor = System.Drawing.Color.Red;
          this.tsslMsg.Name = "tsslMsg";
          this.tsslMsg.Size = new System.Drawing.Size(0, 17);
          // 
          // toolStripStatusLabel3
          // 
          this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
          this.toolStripStatusLabel3.Size = new System.Drawing.Size(0, 17);
          // 
          // videoSourcePlayer1
          // 
          this.videoSourcePlayer1.Location = new System.Drawing.Point(253, 30);
          this.videoSourcePlayer1.Name = "videoSourcePlayer1";
          this.videoSourcePlayer1.Size = new System.Drawing.Size(246, 237);
          this.videoSourcePlayer1.TabIndex = 12;
          this.videoSourcePlayer1.Text = "videoSourcePlayer1";
          this.videoSourcePlayer1.VideoSource = null;
          this.videoSourcePlayer1.Visible = false;
          // 
          // pd
          // 
          this.pd.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.pd_PrintPage);
          // 
          // FormMain
          // 
          this.AllowDrop = true;
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(511, 356);
          this.Controls.Add(this.btnScanFromCamera);
          this.Controls.Add(this.videoSourcePlayer1);
          this.Controls.Add(this.statusStrip1);
          this.Controls.Add(this.btnScanSnap);
          this.Controls.Add(this.lblAboutMe);
          this.Controls.Add(this.mnuMain);
          this.Controls.Add(this.toolStrip1);
          this.Controls.Add(this.btnScanFile);
          this.Controls.Add(this.btnScanScreen);
          this.Controls.Add(this.picQR);
          this.Controls.Add(this.btnGenQR);
          this.Controls.Add(this.txtQRText);
          this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
          this.KeyPreview = true;
          this.MainMenuStrip = this.mnuMain;
          this.Name = "FormMain";
          this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
          this.Text = "二维码助手WinQRAssistant v1.0  VelleRio@52pojie";
          this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
          this.Load += new System.EventHandler(this.FormMain_Load);
          this.SizeChanged += new System.EventHandler(this.FormMain_SizeChanged);
          this.DragDrop += new System.Windows.Forms.DragEventHandler(this.FormMain_DragDrop);
          this.DragEnter += new System.Windows.Forms.DragEventHandler(this.FormMain_DragEnter);
          ((System.ComponentModel.ISupportInitialize)(this.picQR)).EndInit();
          this.cmsQRPicture.ResumeLayout(false);
          this.mnuMain.ResumeLayout(false);
          this.mnuMain.PerformLayout();
          this.statusStrip1.ResumeLayout(false);
          this.statusStrip1.PerformLayout();
          this.ResumeLayout(false);
          this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtQRText;
        private System.Windows.Forms.Button btnGenQR;
        private System.Windows.Forms.PictureBox picQR;
        private System.Windows.Forms.Button btnScanScreen;
        private System.Windows.Forms.ContextMenuStrip cmsQRPicture;
        private System.Windows.Forms.ToolStripMenuItem tsmiSavePicture;
        private System.Windows.Forms.SaveFileDialog sfDiag;
        private System.Windows.Forms.Button btnScanFile;
        private System.Windows.Forms.OpenFileDialog ofDiag;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Label lblAboutMe;
        private System.Windows.Forms.Button btnScanSnap;
        private System.Windows.Forms.MenuStrip mnuMain;
        private System.Windows.Forms.ToolStripMenuItem tsmiFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiQREncode;
        private System.Windows.Forms.ToolStripMenuItem tsmiQRDecode;
        private System.Windows.Forms.ToolStripMenuItem tsmiSnap;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel tsslMsg;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripMenuItem tsmiScreenQR;
        private System.Windows.Forms.ToolStripMenuItem tsmiPictureQR;
        private System.Windows.Forms.ToolStripMenuItem tsmiSaveQRPicture;
        private System.Windows.Forms.ToolStripMenuItem tsmiTextLinesToQR;
        private System.Windows.Forms.ToolStripMenuItem tsmiCameraToQR;
        private AForge.Controls.VideoSourcePlayer videoSourcePlayer1;
        private System.Windows.Forms.ToolStripMenuItem tsmiOptions;
        private System.Windows.Forms.ToolStripMenuItem tsmiSaveQRToLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiGenQRInstantly;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenQRLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiFExit;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiUpdateLog;
        private System.Windows.Forms.ToolStripMenuItem tsmiAbout;
        private System.Windows.Forms.Button btnScanFromCamera;
        private System.Windows.Forms.ToolStripMenuItem tsmiFPrintQR;
        private System.Drawing.Printing.PrintDocument pd;
        private System.Windows.Forms.ToolStripMenuItem tsmiOptionsOther;
        private System.Windows.Forms.ToolStripMenuItem tsmiQRPicturePrint;
	}
}
