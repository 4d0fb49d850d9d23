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
    readonly FormMain main = Ui.ShowMain();
    TextBox Text => Ui.Get<TextBox>(main, "txtQRText");
    PictureBox Picture => Ui.Get<PictureBox>(main, "picQR");
    string Status => Ui.Get<StatusStrip>(main, "statusStrip1").Items["tsslMsg"].Text;

    public void Dispose()
    {
      main.Close();
      main.Dispose();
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
      Config.QRFrontColor = Color.FromArgb(255, 200, 0, 0);
      Text.Text = "二维码 QR ✓ ünï";
      var bmp = (Bitmap)Picture.Image;
      Assert.Equal(600, bmp.Width);
      Assert.Equal("二维码 QR ✓ ünï", QRUtils.ScanQRCodeFromBitmap(bmp));
      Color dark = Enumerable.Range(0, bmp.Width).Select(x => bmp.GetPixel(x, x)).First(c => c.ToArgb() != Color.White.ToArgb());
      Assert.Equal(Config.QRFrontColor.ToArgb(), dark.ToArgb());
    }

    [Fact]
    public void PictureFileDecodesAndAPictureWithNoCodeIsShownWithAMessage()
    {
      main.ScanImageFile(Ui.QRFile("https://example.com/图片", "file.png"));
      Assert.Equal("https://example.com/图片", Text.Text);

      string blank = Ui.TempFile("blank.png");
      new Bitmap(200, 200).Save(blank);
      main.ScanImageFile(blank);
      Assert.Equal("", Text.Text);
      Assert.Equal("没有在文件中找到二维码图片", Status);
      Assert.Equal(new Size(200, 200), Picture.Image.Size);
    }

    [Fact]
    public void DroppedFileDecodes()
    {
      var data = new DataObject(DataFormats.FileDrop, new[] { Ui.QRFile("dropped 拖入", "drop.png") });
      Ui.Call(main, "FormMain_DragDrop", main, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
      Assert.Equal("dropped 拖入", Text.Text);
    }

    [Fact]
    public void CameraChosenInTheChooserIsDecoded()
    {
      string first = Ui.QRFile("first camera", "cam1.png"), second = Ui.QRFile("第二个摄像头", "cam2.png");
      Environment.SetEnvironmentVariable("WINQR_CAMERAS", first + ":" + second);
      object[] listed = null;
      Ui.WhenShown(f => f is FormCamChoices, chooser =>
      {
        var list = Ui.Get<ListBox>(chooser, "lstCameras");
        listed = list.Items.Cast<object>().ToArray();
        list.SelectedIndex = 1;
        Ui.Click(chooser, "btnOK_Click");
      });
      Ui.Click(main, "tsmiCameraQR_Click");
      Assert.True(Ui.PumpUntil(() => Text.Text != ""));
      Assert.Equal(new object[] { "cam1.png", "cam2.png" }, listed);
      Assert.Equal("第二个摄像头", Text.Text);
      Assert.Equal(1, Config.CamIndex);
    }
  }
}
