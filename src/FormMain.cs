/*
 * Runs the main window, which turns the textbox text into a QR image and reads QR codes from
 * files, dropped files, a screen snapshot, the whole screen or a camera frame. Decoded text goes
 * into txtQRText; file and snapshot decoding then re-encode it into picQR through
 * QRUtils.GenQRImage with the Config settings. When Config.SaveQRText is set, each decoded text is
 * also appended to the log file. txtQRText, picQR.Image and the tsslMsg status label are shared by
 * every path, and the Config options are loaded in FormMain_Load. Camera capture starts on a
 * worker task and posts its frame loop back to the UI thread, and the scan button stays disabled
 * until that loop or an error path enables it again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using ZXing;
using AForge.Controls;
using AForge.Video;
using AForge.Video.DirectShow;
using System.Diagnostics;
using System.Drawing.Imaging;
using WinQRAssistant.Properties;

namespace WinQRAssistant
{
  public partial class FormMain : Form
  {
    /// <summary>
    /// Set from e.Control on each key press in the textbox and cleared on any key release; the
    /// mouse-wheel zoom acts only while it is true.
    /// </summary>
    private bool _CtrlDown = false;

    public FormMain()
    {
      InitializeComponent();
      txtQRText.MouseWheel += new MouseEventHandler(TxtQRText_MouseWheel);
      // -1 means no camera has been chosen yet, so the first camera scan opens the camera chooser.
      Config.CamIndex = -1;
    }

    private void TxtQRText_MouseWheel(object sender, MouseEventArgs e)
    {
      if (_CtrlDown)
      {
        // One wheel notch gives a Delta of 120, so each notch changes the size by 1 point; the
        // integer division drops any partial delta under 120. For example, Delta -240 at 10.5
        // points gives 8.5, and the result is then clamped to the range 5 to 100.
        float size = txtQRText.Font.Size + e.Delta / 120;
        size = size < 5 ? 5 : size;
        size = size > 100 ? 100 : size;
        txtQRText.Font = new Font(txtQRText.Font.FontFamily, size);
      }
    }

    private void BtnScanFile_Click(object sender, EventArgs e)
    {
      OpenAndScanImageFile();
    }

    private void BtnGenQR_Click(object sender, EventArgs e)
    {
      tsslMsg.Text = "";
      // With empty text the current picture is left as it is, and only the status line is cleared.
      if (txtQRText.Text == string.Empty) return;
      picQR.Image = QRUtils.GenQRImage(txtQRText.Text,Config.TextEncoding,Config.QRWidth,Config.QRFrontColor,Config.QRMargin);
    }

    

    /// <summary>
    /// The textbox takes the left half of the form. picQR is a square whose side is the smaller
    /// textbox dimension minus 10, centred against the textbox height but never above 30. For
    /// example, a 520x400 form gives a 250x240 textbox, a 230 side, and a top of (240-230)/2=5,
    /// which is raised to 30.
    /// </summary>
    void ResetPicSize()
    {
      txtQRText.Left = 5;
      txtQRText.Top = 30;
      txtQRText.Width = (this.Width - 20) / 2;
      txtQRText.Height = this.Height - 160;

      picQR.Left = txtQRText.Left + txtQRText.Width + 5;
      picQR.Width = txtQRText.Width>txtQRText.Height?txtQRText.Height-10:txtQRText.Width-10;
      picQR.Height = picQR.Width;
      picQR.Top = (txtQRText.Height-picQR.Height)/2;
      picQR.Top = picQR.Top > 30 ? picQR.Top : 30;
    }

    /// <summary>
    /// The text is set before the image because TxtQRText_TextChanged clears picQR.Image; in the
    /// other order the regenerated picture would be lost.
    /// </summary>
    public void ScanImageFile(string szImageFile)
    {
      picQR.Image = null;
      txtQRText.Clear();
      
      if (string.IsNullOrEmpty(szImageFile)) return;
      Bitmap bmp;
      // A file that is not a picture gets the same message as a picture with no code.
      try { bmp = new Bitmap(szImageFile); }
      catch { tsslMsg.Text = "没有在文件中找到二维码图片"; return; }
      string restext = QRUtils.ScanQRCodeFromBitmap(bmp);
      if (!string.IsNullOrEmpty(restext))
      {
        // The source bitmap is released only on success, when the regenerated image replaces it.
        // On failure it becomes picQR's image itself, so the user sees what was scanned.
        bmp.Dispose();
        txtQRText.Text = restext;
        picQR.Image = QRUtils.GenQRImage(txtQRText.Text,Config.TextEncoding,Config.QRWidth,Config.QRFrontColor,Config.QRMargin);
        if (Config.SaveQRText)
        {
          SaveQRDecodeLog(restext);
        }
      }
      else
      {
        tsslMsg.Text = "没有在文件中找到二维码图片";
        try
        {
          picQR.Image = bmp;
        }
        catch
        { }
      }
    }
    /// <summary>
    /// Returns true only when a code is decoded. It sets no status message, so each caller reports
    /// its own failure.
    /// </summary>
    public  bool ScanImage(Bitmap bmp)
    {
      if (bmp == null) return false;
      string qtext = QRUtils.ScanQRCodeFromBitmap(bmp);
      if (!string.IsNullOrEmpty(qtext))
      {
        txtQRText.Text = qtext;
        picQR.Image = QRUtils.GenQRImage(txtQRText.Text,Config.TextEncoding,Config.QRWidth,Config.QRFrontColor,Config.QRMargin);
        if (Config.SaveQRText)
        {
          SaveQRDecodeLog(qtext);
        }
        return true;
      }
      else return false;
    }
    private void PicQR_DoubleClick(object sender, EventArgs e)
    {
      tsmiSaveQRPicture_Click(sender, e);
    }

    private void LblAboutMe_Click(object sender, EventArgs e)
    {
      FormAbout aboutbox = new FormAbout();
      aboutbox.ShowDialog();
    }

    private void FormMain_SizeChanged(object sender, EventArgs e)
    {
      ResetPicSize();
      // Autoscaling resizes the form before its handle exists, when BeginInvoke cannot post yet.
      if (IsHandleCreated) SetPlayerSize();
      
    }

    private void FormMain_Load(object sender, EventArgs e)
    {
      this.Text = "二维码小助手 " +
        Application.ProductName + " v" + Application.ProductVersion+
        "   by "+Application.CompanyName;
      tsslMsg.Text = "";
      Config.LoadConfig();
      tsmiSaveQRToLog.Checked = Config.SaveQRText;
      tsmiGenQRInstantly.Checked = Config.InstanQRText;
      // Lays out the picture and the player again now that autoscaling has scaled the controls.
      FormMain_SizeChanged(this, e);
      
    }

    private void FormMain_DragEnter(object sender, DragEventArgs e)
    {
      if (e.Data.GetDataPresent(DataFormats.FileDrop))
        e.Effect = DragDropEffects.All;
      else
        e.Effect = DragDropEffects.None;
    }

    private void FormMain_DragDrop(object sender, DragEventArgs e)
    {
      // Only the first of several dropped files is scanned.
      string file = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
      ScanImageFile(file);
    }

    private void BtnScanSnap_Click(object sender, EventArgs e)
    {
      ScanSnapshot();
    }

    private void BtnScanScreen_Click(object sender, EventArgs e)
    {
      ScanScreenshot();
    }

    private void ScanSnapshot()
    {
      this.Hide();
      picQR.Image = null;
      txtQRText.Clear();
      tsslMsg.Text = "";
      FormScreen scr = new FormScreen();
      scr.Owner = this;
      
      // The whole primary screen is captured while the main form is hidden, and it becomes the
      // backdrop on which FormScreen is shown.
      scr.BackgroundImage = GetScreenSnap();
      scr.StartPosition = FormStartPosition.Manual;
      scr.ShowDialog();
      // picQR.Image was cleared before the dialog, so a scan happens only if a bitmap was set
      // while the dialog was open, for example through the public SetPicture on the owner. The
      // cast needs that image to be a Bitmap.
      if (!ScanImage((Bitmap)picQR.Image)) 
      {
        tsslMsg.Text = "没有从截图中识别出二维码";
      }
      this.Show();
      this.Focus();
      
    }
    private void ScanScreenshot()
    {
      this.Hide();
      txtQRText.Clear();
      tsslMsg.Text = "";
      picQR.Image = null;
      // The pause gives the hidden window time to leave the screen before QRUtils captures it.
      Thread.Sleep(200);
      string qtext= QRUtils.ScanScreenQRCode();
      if (!string.IsNullOrEmpty(qtext))
      {
        txtQRText.Text = qtext;
        if (Config.SaveQRText)
        {
          SaveQRDecodeLog(qtext);
        }
      }
      else
      {
        tsslMsg.Text = "没有在屏幕上找到二维码图片";
        // On failure the captured screen is shown so the user can see what was scanned.
        picQR.Image= QRUtils.GetScreenSnap();
      }
      this.Show();
      this.Focus();
    }

    private void OpenAndScanImageFile()
    {
      txtQRText.Text = "";
      tsslMsg.Text = "";
      ofDiag.Filter = "图片文件|*.jpg;*.jpeg;*.bmp;*.gif;*.png|Bitmap位图文件|*.bmp|JPEG图片|*.jpg;jpeg|PNG图片|*.png|GIF图片|*.gif|所有文件(*.*)|*.*";
      ofDiag.DefaultExt=".bmp";
      ofDiag.FileName = "";
      if (DialogResult.OK == ofDiag.ShowDialog())
      {
        ScanImageFile(ofDiag.FileName);
        // ScanImageFile shows the source bitmap even when decoding fails, so picQR.Image is null
        // here only for an empty file name or a file that is not a picture.
        if (picQR.Image == null)
          tsslMsg.Text = "没有在文件中找到二维码图片";
      }
    }

    /// <summary>
    /// The format follows the chosen extension, compared in lower case. Any other extension,
    /// including ".jpeg", ".tif" or none, is saved as PNG.
    /// </summary>
    private void SaveCurrentQRPicture()
    {
      if (picQR.Image == null)
      {
        MessageBox.Show("当前没有图片");
        return;
      }

      sfDiag.Filter = "PNG格式图片|*.png|Bitmap位图|*.bmp|JPEG图片|*.jpg|GIF图片|*.gif|TIFF图片|*.tiff|ICON图标|*.ico";
      sfDiag.DefaultExt = ".png";
      if (DialogResult.OK == sfDiag.ShowDialog())
      {
        string szFile = sfDiag.FileName;
        string ext = Path.GetExtension(szFile).ToLower();
        switch (ext)
        {
          case ".bmp":
            picQR.Image.Save(szFile, ImageFormat.Bmp);
            break;
          case ".jpg":
            picQR.Image.Save(szFile, ImageFormat.Jpeg);
            break;
          case ".gif":
            picQR.Image.Save(szFile, ImageFormat.Gif);
            break;
          case ".tiff":
            picQR.Image.Save(szFile, ImageFormat.Tiff);
            break;
          case ".ico":
            picQR.Image.Save(szFile, ImageFormat.Icon);
            break;
          default:
            picQR.Image.Save(szFile, ImageFormat.Png);
            break;
        }
      }

    }

    /// <summary>
    /// Called on a worker thread through ScanSingleQRFromCameraAsync. It opens the chooser when no
    /// camera is set, builds the device from Config.CamIndex and posts the capture to the UI
    /// thread. There the player is started and polled for a frame for up to 5000 ms; that frame is
    /// then decoded up to 20 times, 50 ms apart, before the player is stopped and hidden. result is
    /// set only inside the posted delegate.
    /// </summary>
    private bool  ScanSingleQRFromCamera()
    {
      bool result = false;
      try
      {
        if (Config.CamIndex < 0)
        {
          FormCamChoices frm = new FormCamChoices();
          frm.Text = "选择摄像头";
          frm.ShowDialog();
        }
        if (Config.CamIndex < 0)
        {
          // Controls must be touched on the UI thread, so re-enabling the button is posted instead
          // of being done here.
          this.BeginInvoke(new System.Action(() => btnScanFromCamera.Enabled = true));
          return false;
        }
        FilterInfoCollection videoDevices = new FilterInfoCollection(FilterCategory.VideoInputDevice);
        VideoCaptureDevice videoSource = new VideoCaptureDevice(videoDevices[Config.CamIndex].MonikerString);
        this.BeginInvoke(new System.Action
         (() =>
         {
           videoSourcePlayer1.VideoSource = videoSource;
           videoSourcePlayer1.Visible = true;

           videoSourcePlayer1.Start();
           Bitmap bmp;
           int startTick = System.Environment.TickCount;
           int interval;
           do
           {
             bmp = videoSourcePlayer1.GetCurrentVideoFrame();
             interval = System.Math.Abs(System.Environment.TickCount - startTick);
             // DoEvents keeps the window painting and lets the player deliver frames while this
             // loop runs on the UI thread.
             Application.DoEvents();
           } while (bmp == null && interval < 5000);
           // With no frame after the timeout, the player is stopped and hidden and the button is
           // re-enabled.
           if (bmp == null)
           {
             videoSourcePlayer1.SignalToStop();
             videoSourcePlayer1.WaitForStop();
             videoSourcePlayer1.Visible = false;
             btnScanFromCamera.Enabled = true;
             return;
           }
           string restext;
           int c = 0;
           do
           {
             c++;
             restext = QRUtils.ScanQRCodeFromBitmap(bmp);
             Thread.Sleep(50);
             Application.DoEvents();
           } while (restext == "" && c < 20);

           videoSourcePlayer1.SignalToStop();
           videoSourcePlayer1.WaitForStop();
           videoSourcePlayer1.Visible = false;
           if (restext != "")
           {
             txtQRText.Text = restext;
             result = true;

           }
           else
           {
             tsslMsg.Text = "未从摄像头识别到二维码";
             // On failure the captured frame is shown in place of a QR image.
             picQR.Image = bmp;

           }
           btnScanFromCamera.Enabled = true;
         }));

      }
      catch (Exception ex)
      {
        // Any failure, such as a stored camera index that no longer matches a device, is reported
        // in a message box.
        MessageBox.Show(ex.Message);
        this.BeginInvoke(new System.Action(() => btnScanFromCamera.Enabled = true));
      }
      return result;
    }
    private async System.Threading.Tasks.Task<bool> ScanSingleQRFromCameraAsync()
    {
      return await System.Threading.Tasks.Task.Run(() => ScanSingleQRFromCamera());
    }

    /// <summary>
    /// Lines are read in the system default code page and trimmed; blank lines are skipped, and
    /// duplicates keep only their first position. Each unique line gets its own PNG in the chosen
    /// folder.
    /// </summary>
    private void QREncodeTextFileLines()
    {
      OpenFileDialog diag = new OpenFileDialog()
      {
        Filter = "文本文件(*.txt)|*.txt|所有文件格式|*.*",
        Title="打开文本文件"
      };

      if (DialogResult.OK == diag.ShowDialog())
      {
        FolderBrowserDialog fdiag = new FolderBrowserDialog()
        {
          Description="选择生成二维码图片的保存目录"
        };
        if (DialogResult.OK == fdiag.ShowDialog())
        {
          string[] lines = File.ReadAllLines(diag.FileName, Encoding.Default);
          List<string> qrlist = new List<string>();
          for (int i = 0; i < lines.Length; i++)
          {
            string line = lines[i].Trim();
            if (line =="") continue;
            if (!qrlist.Contains(line))
            {
              qrlist.Add(line);
            }
          }
          string filename = Path.GetFileNameWithoutExtension(diag.FileName);
          for (int i = 0; i < qrlist.Count; i++)
          {
            Image image = QRUtils.GenQRImage(qrlist[i],Config.TextEncoding,Config.QRWidth,Config.QRFrontColor,Config.QRMargin);
            // The number is zero-padded to the width of the count. With 12 codes the files run
            // from name_01.png to name_12.png, and with 105 codes from name_001.png to
            // name_105.png.
            string name = filename + "_" + new string('0', qrlist.Count.ToString().Length - (i + 1).ToString().Length) + (i + 1).ToString()+".png";
            image.Save(Path.Combine(fdiag.SelectedPath, name), ImageFormat.Png);
            image.Dispose();
          }
          string s = string.Format("二维码生成完毕,共生成 {0} 张二维码图片",qrlist.Count);
          MessageBox.Show(s);
        }

      }
    }
    public void SetPicture(Bitmap bmp)
    {
      picQR.Image = bmp;
    }
    /// <summary>
    /// Only the primary screen is captured, copied from its top-left corner at full size.
    /// </summary>
    private Bitmap GetScreenSnap()       //get picture of whole screen
    {
      Bitmap image = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
      Graphics mygraphics = Graphics.FromImage(image);
      mygraphics.CopyFromScreen(0, 0, 0, 0, image.Size, CopyPixelOperation.SourceCopy);
      mygraphics.Dispose();
      return image;
    }

    private void TxtQRText_TextChanged(object sender, EventArgs e)
    {
      // Every edit drops the shown picture, because it no longer matches the text. A new picture
      // is generated only when instant encoding is on and the text is not empty.
      picQR.Image = null;
      if (txtQRText.Text.Length > 0 && Config.InstanQRText)
      {
        BtnGenQR_Click(sender, e);
      }
    }

    private void TxtQRText_DoubleClick(object sender, EventArgs e)
    {
      string s = txtQRText.Text;
      if (s.Length < 8) return;
      if (s.Substring(0,7).ToLower()=="http://"||s.Substring(0,8).ToLower()=="https://")
      {
        WINAPI.ShellExecute(IntPtr.Zero, "open", s, "", "", 5);
      }
    }

    private void SaveQRDecodeLog(string szQRText)
    {
      // The file is created first if it is missing, and each decoded text is then appended as one
      // UTF-8 line.
      if (!File.Exists(Config.QRLog))
      {
        File.Create(Config.QRLog).Close();
      }
      StreamWriter sw = new StreamWriter(Config.QRLog, true, Encoding.UTF8);
      sw.WriteLine(szQRText);
      sw.Close();
      sw.Dispose();
    }

    private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
    {
      // Stops any running camera capture before the process exits.
      videoSourcePlayer1.SignalToStop();
      videoSourcePlayer1.WaitForStop();
    }

    private void tsmiBatchQREncode_Click(object sender, EventArgs e)
    {
      QREncodeTextFileLines();
    }

    private void tsmiSnapQR_Click(object sender, EventArgs e)
    {
      ScanSnapshot();
    }

    private void tsmiScreenQR_Click(object sender, EventArgs e)
    {
      ScanScreenshot();
    }

    private void tsmiPictureQR_Click(object sender, EventArgs e)
    {
      OpenAndScanImageFile();
    }

    private void tsmiCameraQR_Click(object sender, EventArgs e)
    {
      ScanSingleQRFromCamera();
    }

    private void TxtQRText_KeyDown(object sender, KeyEventArgs e)
    {
      _CtrlDown = e.Control;
    }

    private void TxtQRText_KeyUp(object sender, KeyEventArgs e)
    {
      _CtrlDown = false;
    }

    private void tsmiSaveQRText_Click(object sender, EventArgs e)
    {
      ToolStripMenuItem item = sender as ToolStripMenuItem;
      // Toggles the check mark, then stores the new state in Config and in the INI file as "True"
      // or "False" under the Options section.
      item.Checked = !item.Checked;
      Config.SaveQRText = item.Checked;
      Config.Ini.WriteString("Options", "SaveQRText", Config.SaveQRText.ToString());
    }

    private void tsmiInstantQREncode_Click(object sender, EventArgs e)
    {
      ToolStripMenuItem item = sender as ToolStripMenuItem;
      item.Checked = !item.Checked;
      Config.InstanQRText = item.Checked;
      Config.Ini.WriteString("Options", "InstanQRText", Config.InstanQRText.ToString());
    }

    private void tsmiOptionsOther_Click(object sender, EventArgs e)
    {
      FormOptions diag = new FormOptions();
      diag.ShowDialog(this);
    }

    private void tsmiSaveQRPicture_Click(object sender, EventArgs e)
    {
      SaveCurrentQRPicture();
    }

    private void tsmiFilePrintQR_Click(object sender, EventArgs e)
    {
      // The printer is asked for only once; after that the stored settings are reused and no print
      // dialog is shown.
      if (Config.printerSettings == null)
      {
        PrintDialog diag = new PrintDialog();
        if (!(diag.ShowDialog()==DialogResult.OK))
        {
          return;
        }
        Config.printerSettings = diag.PrinterSettings;
      }
      pd.PrinterSettings = Config.printerSettings;
      // Printing calls pd_PrintPage, which draws picQR.Image, so that image must not be null at
      // this point.
      pd.Print();
    }

    private void tsmiOpenQRLog_Click(object sender, EventArgs e)
    {
      if (File.Exists(Config.QRLog))
      {
        // ShellExecute opens the log with its default program, as it opens links; Mono's
        // Process.Start refuses a document that is not executable.
        WINAPI.ShellExecute(IntPtr.Zero, "open", Config.QRLog, "", "", 5);
      }
      else
      {
        MessageBox.Show("识别记录不存在");
      }
    }

    private void tsmiFileExit_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    private void tsmiHelpAbout_Click(object sender, EventArgs e)
    {
      FormAbout diag = new FormAbout();
      diag.ShowDialog();
    }

    private void tsmiHelpUpdateLog_Click(object sender, EventArgs e)
    {
      FormShowText frm = new FormShowText()
      {
        Text = "更新日志",
        Content = Resources.UPLOG
      };
      frm.ShowDialog();
    }

    /// <summary>
    /// The button is disabled first so that a second camera scan cannot start while one is running.
    /// </summary>
    private async void BtnScanFromCamera_Click(object sender, EventArgs e)
    {
      tsslMsg.Text = "";
      txtQRText.Text = "";
      Button btn = sender as Button;
      btn.Enabled = false;
      // The button is re-enabled by the capture delegate, or at once when no camera is chosen or
      // the capture cannot be set up.
      await ScanSingleQRFromCameraAsync();
    }

    private void pd_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
      // The image is drawn at the options' print offset (X, Y).
      e.Graphics.DrawImage(picQR.Image, new PointF(
        Config.QRXCordinate, Config.QRYCordinate));
    }

    /// <summary>
    /// Places the video player over picQR, then shrinks one side so that width divided by height
    /// equals Config.CamWHRate. For a 230x230 box at a rate of 1.5, w=345 exceeds 230, so the
    /// height becomes 153; at a rate of 0.8, w=184 and the width becomes 184.
    /// </summary>
    private void SetPlayerSize()
    {
      videoSourcePlayer1.BeginInvoke(new System.Action
         (() =>
         {
           videoSourcePlayer1.Location = picQR.Location;
           videoSourcePlayer1.Size = picQR.Size;
           int w = Convert.ToInt32(Config.CamWHRate * videoSourcePlayer1.Height);
           if (w > videoSourcePlayer1.Width)
           {
            videoSourcePlayer1.Height = Convert.ToInt32(videoSourcePlayer1.Width / Config.CamWHRate);
           }
           else
           {
             videoSourcePlayer1.Width =w;
           }
         }));
    }

  }
}
