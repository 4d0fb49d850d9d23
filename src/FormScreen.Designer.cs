namespace WinQRAssistant
{
  partial class FormScreen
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
      this.SuspendLayout();
      // 
      // FormScreen
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(229, 221);
      this.ControlBox = false;
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "FormScreen";
      this.Text = "截屏窗口";
      this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
      this.Load += new System.EventHandler(this.FormScreen_Load);
      this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.FormScreen_MouseDown);
      this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.FormScreen_MouseMove);
      this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.FormScreen_MouseUp);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
