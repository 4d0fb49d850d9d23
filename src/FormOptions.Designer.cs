namespace WinQRAssistant
{
  partial class FormOptions
  {
    /// <summary>
    /// 必需的设计器变量。
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
    /// 设计器支持所需的方法 - 不要修改
    /// 使用代码编辑器修改此方法的内容。
    /// </summary>
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptions));
            this.cmbPrinter = new System.Windows.Forms.ComboBox();
            this.lblPrinter = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblQRSize = new System.Windows.Forms.Label();
            this.txtQRWidth = new System.Windows.Forms.TextBox();
            this.lblEncoding = new System.Windows.Forms.Label();
            this.cmbEncoding = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btnQRColor = new System.Windows.Forms.Button();
            this.chkQRTransparent = new System.Windows.Forms.CheckBox();
            this.lblQRCordinate = new System.Windows.Forms.Label();
            this.txtQRXCordinate = new System.Windows.Forms.TextBox();
            this.txtQRYCordinate = new System.Windows.Forms.TextBox();
            this.txtQRMargin = new System.Windows.Forms.TextBox();
            this.lblMargin = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // cmbPrinter
            // 
            this.cmbPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPrinter.FormattingEnabled = true;
            this.cmbPrinter.Location = new System.Drawing.Point(321, 252);
            this.cmbPrinter.Name = "cmbPrinter";
            this.cmbPrinter.Size = new System.Drawing.Size(40, 20);
            this.cmbPrinter.TabIndex = 0;
            this.cmbPrinter.Visible = false;
            // 
            // lblPrinter
            // 
            this.lblPrinter.AutoSize = true;
            this.lblPrinter.Location = new System.Drawing.Point(248, 256);
            this.lblPrinter.Name = "lblPrinter";
            this.lblPrinter.Size = new System.Drawing.Size(65, 12);
            this.lblPrinter.TabIndex = 1;
            this.lblPrinter.Text = "默认打印机";
            this.lblPrinter.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(65, 198);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(69, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(217, 198);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(69, 28);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblQRSize
            // 
            this.lblQRSize.AutoSize = true;
            this.lblQRSize.Location = new System.Drawing.Point(11, 21);
            this.lblQRSize.Name = "lblQRSize";
            this.lblQRSize.Size = new System.Drawing.Size(101, 12);
            this.lblQRSize.TabIndex = 4;
            this.lblQRSize.Text = "二维码宽度(像素)";
            // 
            // txtQRWidth
            // 
            this.txtQRWidth.Location = new System.Drawing.Point(118, 17);
            this.txtQRWidth.Name = "txtQRWidth";
            this.txtQRWidth.Size = new System.Drawing.Size(55, 21);
            this.txtQRWidth.TabIndex = 5;
            this.txtQRWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblEncoding
            // 
            this.lblEncoding.AutoSize = true;
            this.lblEncoding.Location = new System.Drawing.Point(23, 102);
            this.lblEncoding.Name = "lblEncoding";
            this.lblEncoding.Size = new System.Drawing.Size(89, 12);
            this.lblEncoding.TabIndex = 7;
            this.lblEncoding.Text = "二维码文本编码";
            // 
            // cmbEncoding
            // 
            this.cmbEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbEncoding.FormattingEnabled = true;
            this.cmbEncoding.Location = new System.Drawing.Point(118, 98);
            this.cmbEncoding.Name = "cmbEncoding";
            this.cmbEncoding.Size = new System.Drawing.Size(218, 20);
            this.cmbEncoding.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(215, 58);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 8;
            this.label1.Text = "颜色";
            // 
            // btnQRColor
            // 
            this.btnQRColor.FlatAppearance.BorderSize = 0;
            this.btnQRColor.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnQRColor.Location = new System.Drawing.Point(250, 50);
            this.btnQRColor.Name = "btnQRColor";
            this.btnQRColor.Size = new System.Drawing.Size(30, 28);
            this.btnQRColor.TabIndex = 9;
            this.btnQRColor.UseVisualStyleBackColor = true;
            this.btnQRColor.Click += new System.EventHandler(this.btnQRColor_Click);
            // 
            // chkQRTransparent
            // 
            this.chkQRTransparent.AutoSize = true;
            this.chkQRTransparent.Location = new System.Drawing.Point(153, 256);
            this.chkQRTransparent.Name = "chkQRTransparent";
            this.chkQRTransparent.Size = new System.Drawing.Size(72, 16);
            this.chkQRTransparent.TabIndex = 10;
            this.chkQRTransparent.Text = "透明背景";
            this.chkQRTransparent.UseVisualStyleBackColor = true;
            this.chkQRTransparent.Visible = false;
            // 
            // lblQRCordinate
            // 
            this.lblQRCordinate.AutoSize = true;
            this.lblQRCordinate.Location = new System.Drawing.Point(29, 141);
            this.lblQRCordinate.Name = "lblQRCordinate";
            this.lblQRCordinate.Size = new System.Drawing.Size(83, 12);
            this.lblQRCordinate.TabIndex = 11;
            this.lblQRCordinate.Text = "打印坐标(X,Y)";
            this.lblQRCordinate.Visible = false;
            // 
            // txtQRXCordinate
            // 
            this.txtQRXCordinate.Location = new System.Drawing.Point(118, 138);
            this.txtQRXCordinate.Name = "txtQRXCordinate";
            this.txtQRXCordinate.Size = new System.Drawing.Size(55, 21);
            this.txtQRXCordinate.TabIndex = 12;
            this.txtQRXCordinate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtQRYCordinate
            // 
            this.txtQRYCordinate.Location = new System.Drawing.Point(179, 138);
            this.txtQRYCordinate.Name = "txtQRYCordinate";
            this.txtQRYCordinate.Size = new System.Drawing.Size(55, 21);
            this.txtQRYCordinate.TabIndex = 13;
            this.txtQRYCordinate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtQRMargin
            // 
            this.txtQRMargin.Location = new System.Drawing.Point(118, 55);
            this.txtQRMargin.Name = "txtQRMargin";
            this.txtQRMargin.Size = new System.Drawing.Size(55, 21);
            this.txtQRMargin.TabIndex = 15;
            this.txtQRMargin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lblMargin
            // 
            this.lblMargin.AutoSize = true;
            this.lblMargin.Location = new System.Drawing.Point(59, 59);
            this.lblMargin.Name = "lblMargin";
            this.lblMargin.Size = new System.Drawing.Size(53, 12);
            this.lblMargin.TabIndex = 14;
            this.lblMargin.Text = "白边宽度";
            // 
            // FormOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(401, 288);
            this.Controls.Add(this.txtQRMargin);
            this.Controls.Add(this.lblMargin);
            this.Controls.Add(this.txtQRYCordinate);
            this.Controls.Add(this.txtQRXCordinate);
            this.Controls.Add(this.lblQRCordinate);
            this.Controls.Add(this.chkQRTransparent);
            this.Controls.Add(this.btnQRColor);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblEncoding);
            this.Controls.Add(this.cmbEncoding);
            this.Controls.Add(this.txtQRWidth);
            this.Controls.Add(this.lblQRSize);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblPrinter);
            this.Controls.Add(this.cmbPrinter);
            this.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "选项";
            this.Load += new System.EventHandler(this.FormOptions_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormOptions_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.ComboBox cmbPrinter;
    private System.Windows.Forms.Label lblPrinter;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;
    private System.Windows.Forms.Label lblQRSize;
    private System.Windows.Forms.TextBox txtQRWidth;
    private System.Windows.Forms.Label lblEncoding;
    private System.Windows.Forms.ComboBox cmbEncoding;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Button btnQRColor;
    private System.Windows.Forms.CheckBox chkQRTransparent;
    private System.Windows.Forms.Label lblQRCordinate;
    private System.Windows.Forms.TextBox txtQRXCordinate;
    private System.Windows.Forms.TextBox txtQRYCordinate;
    private System.Windows.Forms.TextBox txtQRMargin;
    private System.Windows.Forms.Label lblMargin;
  }
}
