/*
 * Drives a live FormMain by reflection through the Ui helper, calling its private handlers and
 * reading its controls by field name. The tests check that text gets from typing, picture files,
 * drops, cameras, screen regions and the whole screen into the text box, and back out to printing,
 * the log and external programs. Each test gets a newly shown main window built with no INI file,
 * and Dispose closes it and deletes the INI, so the next window starts with no saved settings.
 * Handlers that open a modal dialog block until it closes, so each dialog is answered by a
 * Ui.WhenShown timer queued before the handler runs.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WinQRAssistant.Tests
{
  public class FormMainTests : IDisposable
  {
    /// <summary>
    /// xUnit creates a new instance of the class for each test, so this initializer shows a
    /// separate main window for every test.
    /// </summary>
    readonly FormMain main = Ui.ShowMain();
    TextBox Text => Ui.Get<TextBox>(main, "txtQRText");
    PictureBox Picture => Ui.Get<PictureBox>(main, "picQR");
    /// <summary>
    /// The status message is an item named tsslMsg inside the status strip, looked up by key on
    /// each read.
    /// </summary>
    string Status => Ui.Get<StatusStrip>(main, "statusStrip1").Items["tsslMsg"].Text;

    public void Dispose()
    {
      main.Close();
      main.Dispose();
      // Removes any INI that the test's handlers wrote, so no saved setting carries over to the
      // next test.
      File.Delete(Ui.IniPath);
    }

    [Fact]
    public void StartShowsProductVersionAndAuthorInTheTitle()
    {
      Assert.Equal("二维码小助手 WinQRAssistant v1.0   by VelleRio@52pojie", main.Text);
    }

    [Fact]
    public void TypedTextGivesAQRPictureInTheOptionsColourThatDecodesBack()
    {
      // The colour goes straight into Config, and the picture is read right after the text is set
      // with no message pumping, so the test relies on the text change encoding at once.
      Config.QRFrontColor = Color.FromArgb(255, 200, 0, 0);
      Text.Text = "二维码 QR ✓ ünï";
      var bmp = (Bitmap)Picture.Image;
      // 600 is the default width, which applies because the window started with no INI.
      Assert.Equal(600, bmp.Width);
      Assert.Equal("二维码 QR ✓ ünï", QRUtils.ScanQRCodeFromBitmap(bmp));
      // Walks the diagonal (0,0), (1,1), … and takes the first pixel that is not white, so it
      // lands on a dark module past the white border; that module must match the front colour
      // exactly, alpha included.
      Color dark = Enumerable.Range(0, bmp.Width).Select(x => bmp.GetPixel(x, x)).First(c => c.ToArgb() != Color.White.ToArgb());
      Assert.Equal(Config.QRFrontColor.ToArgb(), dark.ToArgb());
    }

    [Fact]
    public void PictureFileDecodesAndAPictureWithNoCodeIsShownWithAMessage()
    {
      main.ScanImageFile(Ui.QRFile("https://example.com/图片", "file.png"));
      Assert.Equal("https://example.com/图片", Text.Text);

      string blank = Ui.TempFile("blank.png");
      // A new Bitmap is fully transparent, so the saved PNG holds no code; the text box must end
      // up empty while the picture is still shown at its own 200 by 200 size.
      new Bitmap(200, 200).Save(blank);
      main.ScanImageFile(blank);
      Assert.Equal("", Text.Text);
      Assert.Equal("没有在文件中找到二维码图片", Status);
      Assert.Equal(new Size(200, 200), Picture.Image.Size);

      string text = Ui.TempFile("text.png");
      // A file that does not load as an image gives the same message but leaves no picture at all.
      File.WriteAllText(text, "not a picture");
      main.ScanImageFile(text);
      Assert.Equal("没有在文件中找到二维码图片", Status);
      Assert.Null(Picture.Image);
    }

    [Fact]
    public void DroppedFileDecodes()
    {
      var data = new DataObject(DataFormats.FileDrop, new[] { Ui.QRFile("dropped 拖入", "drop.png") });
      // No real drag happens, so the DragDrop handler is called directly with a FileDrop payload
      // of one path.
      Ui.Call(main, "FormMain_DragDrop", main, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
      Assert.Equal("dropped 拖入", Text.Text);
    }

    [Fact]
    public void CameraChosenInTheChooserIsDecoded()
    {
      string first = Ui.QRFile("first camera", "cam1.png"), second = Ui.QRFile("第二个摄像头", "cam2.png");
      // The stub reads this variable, split on ':', as the camera list, and each device's name is
      // the file name.
      Environment.SetEnvironmentVariable("WINQR_CAMERAS", first + ":" + second);
      object[] listed = null;
      // Queued before the menu click, because the click blocks while the chooser is shown modally.
      Ui.WhenShown(f => f is FormCamChoices, chooser =>
      {
        var list = Ui.Get<ListBox>(chooser, "lstCameras");
        listed = list.Items.Cast<object>().ToArray();
        list.SelectedIndex = 1;
        Ui.Click(chooser, "btnOK_Click");
      });
      Ui.Click(main, "tsmiCameraQR_Click");
      // The decode comes from camera frames after the chooser closes, so the test pumps messages
      // until text appears, up to the default 10 seconds.
      Assert.True(Ui.PumpUntil(() => Text.Text != ""));
      Assert.Equal(new object[] { "cam1.png", "cam2.png" }, listed);
      Assert.Equal("第二个摄像头", Text.Text);
      Assert.Equal(1, Config.CamIndex);

      Bitmap frame;
      // Index 0 reads the first camera directly, independent of the choice just stored.
      Assert.Equal("first camera", QRUtils.ScanQRFromCamera(0, out frame));
    }

    [Fact]
    public void CancelledCameraChooserEnablesTheCameraButtonAgain()
    {
      Ui.WhenShown(f => f is FormCamChoices, chooser => Ui.Click(chooser, "btnCancel_Click"));
      var button = Ui.Get<Button>(main, "btnScanFromCamera");
      Ui.Click(main, "BtnScanFromCamera_Click", button);
      // The button is off as soon as the handler returns, and only comes back after the cancelled
      // chooser is handled, hence the pumping.
      Assert.False(button.Enabled);
      Assert.True(Ui.PumpUntil(() => button.Enabled));
    }

    /// <summary>Shows a QR picture of text at the screen's top-left corner.</summary>
    static Form ShowOnScreen(string text)
    {
      var form = new Form
      {
        FormBorderStyle = FormBorderStyle.None,
        StartPosition = FormStartPosition.Manual,
        Location = Point.Empty,
        ClientSize = new Size(300, 300),
        BackgroundImage = QRUtils.GenQRImage(text, "UTF-8", 300, Color.Black, 4)
      };
      form.Show();
      // The condition is never true, so this only pumps messages for half a second to let the
      // window paint before the screen is captured.
      Ui.PumpUntil(() => false, 500);
      return form;
    }

    static void Drag(Form screen, MouseButtons button, int x1, int y1, int x2, int y2)
    {
      // Replays one press, one move to the end point and one release through the screen form's
      // handlers, all with the same button.
      Ui.Call(screen, "FormScreen_MouseDown", screen, new MouseEventArgs(button, 1, x1, y1, 0));
      Ui.Call(screen, "FormScreen_MouseMove", screen, new MouseEventArgs(button, 0, x2, y2, 0));
      Ui.Call(screen, "FormScreen_MouseUp", screen, new MouseEventArgs(button, 1, x2, y2, 0));
    }

    [Fact]
    public void RegionAndPictureDecodesAreLoggedOnceEachAndNotWhileLoggingIsOff()
    {
      // The log is moved to a temp file and emptied so it holds only the lines this test produces.
      Config.QRLog = Ui.TempFile("QRLOG.txt");
      File.Delete(Config.QRLog);
      Config.SaveQRText = true;
      main.ScanImageFile(Ui.QRFile("picture 图片", "log.png"));
      using (ShowOnScreen("region 截图"))
      {
        // Dragging up and left from (320,320) to (0,0) still covers the 300 by 300 code window at
        // the top-left corner.
        Ui.WhenShown(f => f is FormScreen, screen => Drag(screen, MouseButtons.Left, 320, 320, 0, 0));
        Ui.Call(main, "ScanSnapshot");
        Assert.Equal("region 截图", Text.Text);

        // The same area dragged with the right button must yield no code and the no-code message.
        Ui.WhenShown(f => f is FormScreen, screen => Drag(screen, MouseButtons.Right, 0, 0, 320, 320));
        Ui.Call(main, "ScanSnapshot");
        Assert.Equal("没有从截图中识别出二维码", Status);

        // A drag that ends in the column where it started selects a region one pixel wide.
        Exception error = null;
        Ui.WhenShown(f => f is FormScreen, screen =>
        {
          // If the drag throws, the screen form is closed so ScanSnapshot can return, and the
          // error is kept for the assertion below.
          try { Drag(screen, MouseButtons.Left, 100, 10, 100, 300); }
          catch (Exception ex) { error = ex; screen.Close(); }
        });
        Ui.Call(main, "ScanSnapshot");
        Assert.Null(error);
        // From y 10 to 300 the height is 290, and the zero-width drag from x 100 to 100 must still
        // come out 1 pixel wide.
        Assert.Equal(new Size(1, 290), Picture.Image.Size);
      }
      Config.SaveQRText = false;
      main.ScanImageFile(Ui.QRFile("not logged", "nolog.png"));
      // Only the two successful decodes made while logging was on appear, one line each and in
      // order; failed scans and the decode after logging was turned off add nothing.
      Assert.Equal(new[] { "picture 图片", "region 截图" }, File.ReadAllLines(Config.QRLog));
    }

    [Fact]
    public void WholeScreenScanDecodesACodeOnTheScreen()
    {
      using (ShowOnScreen("whole screen 全屏"))
      {
        Ui.Call(main, "ScanScreenshot");
      }
      Assert.Equal("whole screen 全屏", Text.Text);
    }

    [Fact]
    public void PrintsThePictureAtTheOptionsXAndY()
    {
      Text.Text = "print 打印";
      Config.QRXCordinate = 100;
      Config.QRYCordinate = 300;
      Config.printerSettings = new PrinterSettings();
      var preview = new PreviewPrintController();
      Ui.Get<PrintDocument>(main, "pd").PrintController = preview;
      Ui.Click(main, "tsmiFilePrintQR_Click");

      var page = (Bitmap)preview.GetPreviewPageInfo().Single().Image;
      Func<int, int, bool> dark = (x, y) => page.GetPixel(x, y).GetBrightness() < 0.5;
      int top = Enumerable.Range(0, page.Height).First(y => Enumerable.Range(0, page.Width).Any(x => dark(x, y)));
      int left = Enumerable.Range(0, page.Width).First(x => Enumerable.Range(0, page.Height).Any(y => dark(x, y)));
      // The first dark column must lie just right of X = 100, offset by the picture's white
      // border.
      Assert.InRange(left - 100, 1, 60);
      // The top edge must sit below Y = 300 by the same border as on the left, give or take one,
      // so the picture's corner is placed at (X, Y).
      Assert.InRange(top - 300 - (left - 100), -1, 1);
    }

    [Fact]
    public void DoubleClickedLinkAndTheLogOpenThroughXdgOpen()
    {
      string record = Ui.TempFile("browser.log"), browser = Ui.TempFile("browser.sh");
      File.Delete(record);
      // The script appends its first argument as a line to the record file, so every launch it
      // receives leaves one line.
      File.WriteAllText(browser, "#!/bin/sh\necho \"$1\" >> " + record + "\n");
      System.Diagnostics.Process.Start("chmod", "+x " + browser).WaitForExit();
      // xdg-open hands a link to $BROWSER, and a text file to the user's default program for text.
      string apps = Ui.TempFile("applications");
      Directory.CreateDirectory(apps);
      // Maps text/plain to a desktop entry that runs the script with the file's path, so opening
      // the log goes to the script.
      File.WriteAllText(Path.Combine(apps, "defaults.list"), "[Default Applications]\ntext/plain=recorder.desktop\n");
      File.WriteAllText(Path.Combine(apps, "recorder.desktop"), "[Desktop Entry]\nType=Application\nName=recorder\nExec=" + browser + " %f\n");
      // xdg-open looks for these files in $XDG_DATA_HOME/applications, so the variable names the
      // parent of that folder.
      Environment.SetEnvironmentVariable("XDG_DATA_HOME", Path.GetDirectoryName(apps));
      Environment.SetEnvironmentVariable("BROWSER", browser);
      Config.QRLog = Ui.TempFile("QRLOG-open.txt");
      File.WriteAllText(Config.QRLog, "logged\n");

      Text.Text = "https://example.com/x";
      Ui.Click(main, "TxtQRText_DoubleClick");
      Ui.Click(main, "tsmiOpenQRLog_Click");
      // Both launches run as separate processes, so the test pumps until the record holds two
      // lines.
      Assert.True(Ui.PumpUntil(() => File.Exists(record) && File.ReadAllLines(record).Length == 2));
      // The two launches can finish in either order, so lines are sorted; a temp path starting
      // with '/' sorts before "https".
      Assert.Equal(new[] { Config.QRLog, "https://example.com/x" }, File.ReadAllLines(record).OrderBy(l => l));
    }

    [Fact]
    public void HelpShowsTheUpdateLogAndTheAboutBox()
    {
      string log = null, about = null;
      Ui.WhenShown(f => f is FormShowText, f => { log = ((FormShowText)f).Content; f.Close(); });
      Ui.Click(main, "tsmiHelpUpdateLog_Click");
      Ui.WhenShown(f => f is FormAbout, f =>
      {
        // Joins every control's text in the about box so the checks hold whichever label shows
        // which part.
        about = string.Join(" ", f.Controls.Cast<Control>().Select(c => c.Text));
        Ui.Click(f, "btnOK_Click");
      });
      Ui.Click(main, "LblAboutMe_Click");
      Assert.Contains("WinQRAssistant v1.0", log);
      Assert.Contains("WinQRAssistant", about);
      Assert.Contains("v1.0", about);
      Assert.Contains("VelleRio@52pojie", about);
    }
  }
}
