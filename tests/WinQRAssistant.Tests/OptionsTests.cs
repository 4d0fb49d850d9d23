/*
 * Checks that Config survives a round trip through the INI file next to the executable. Options OK
 * writes every setting, LoadConfig reads them back and replaces values it cannot use with
 * defaults, and the main menu toggles write their own keys. The constructor deletes the INI and
 * reloads, so each test starts from defaults, and Dispose deletes the INI again.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace WinQRAssistant.Tests
{
  public class OptionsTests : IDisposable
  {
    public OptionsTests()
    {
      File.Delete(Ui.IniPath);
      Config.LoadConfig();
    }

    public void Dispose()
    {
      File.Delete(Ui.IniPath);
    }

    [Fact]
    public void OkSavesEveryOptionAndLoadConfigReadsThemBack()
    {
      using (var options = new FormOptions())
      {
        options.Show();
        Ui.Get<TextBox>(options, "txtQRWidth").Text = "300";
        Ui.Get<TextBox>(options, "txtQRMargin").Text = "4";
        Ui.Get<Button>(options, "btnQRColor").BackColor = Color.FromArgb(255, 255, 0, 0);
        Ui.Get<ComboBox>(options, "cmbEncoding").SelectedValue = "GB2312";
        Ui.Get<TextBox>(options, "txtQRXCordinate").Text = "40";
        Ui.Get<TextBox>(options, "txtQRYCordinate").Text = "80";
        // Queued before OK so that any message box OK opens is closed instead of blocking the
        // test.
        Ui.CloseMessageBox();
        Ui.Click(options, "btnOK_Click");
      }
      // Overwrites the in-memory values so the asserts below can pass only if LoadConfig reads
      // them from the file.
      Config.QRWidth = Config.QRMargin = Config.QRXCordinate = Config.QRYCordinate = -1;
      Config.QRFrontColor = Color.Black;
      Config.TextEncoding = "";

      Config.LoadConfig();
      Assert.Equal(300, Config.QRWidth);
      Assert.Equal(4, Config.QRMargin);
      Assert.Equal(Color.FromArgb(255, 255, 0, 0).ToArgb(), Config.QRFrontColor.ToArgb());
      Assert.Equal("GB2312", Config.TextEncoding);
      Assert.Equal(40, Config.QRXCordinate);
      Assert.Equal(80, Config.QRYCordinate);
      // The file must begin with the Options section that holds these keys.
      Assert.StartsWith("[Options]", File.ReadAllText(Ui.IniPath));

      // An empty width falls back to 600, not to a width of 0.
      using (var options = new FormOptions())
      {
        options.Show();
        Ui.Get<TextBox>(options, "txtQRWidth").Text = "";
        Ui.CloseMessageBox();
        // The empty width must be saved as 600, the default, rather than 0.
        Ui.Click(options, "btnOK_Click");
      }
      Assert.Equal("600", Config.Ini.ReadString("Options", "QRWidth", ""));
    }

    [Fact]
    public void LoadConfigFallsBackOnValuesItCannotUse()
    {
      // Each key gets a value LoadConfig cannot use: a negative width, a word for a number,
      // neither True nor False, and an unknown encoding name.
      Config.Ini.WriteString("Options", "QRWidth", "-5");
      Config.Ini.WriteString("Options", "QRMargin", "wide");
      Config.Ini.WriteString("Options", "InstanQRText", "maybe");
      Config.Ini.WriteString("Options", "Encoding", "no-such-encoding");
      Config.LoadConfig();
      // The fallbacks differ per key: width 600, margin 0, the flag false, encoding UTF-8.
      Assert.Equal(600, Config.QRWidth);
      Assert.Equal(0, Config.QRMargin);
      Assert.False(Config.InstanQRText);
      Assert.Equal("UTF-8", Config.TextEncoding);
    }

    [Fact]
    public void MenuTogglesWriteTheirKeysAndShowAtTheNextStart()
    {
      using (var main = new FormMain())
      {
        main.Show();
        // Toggles each item once from its default, so SaveQRText goes from off to True and
        // InstanQRText from on to False.
        Ui.Click(main, "tsmiSaveQRText_Click", Ui.Get<ToolStripMenuItem>(main, "tsmiSaveQRToLog"));
        Ui.Click(main, "tsmiInstantQREncode_Click", Ui.Get<ToolStripMenuItem>(main, "tsmiGenQRInstantly"));
      }
      Assert.Equal("True", Config.Ini.ReadString("Options", "SaveQRText", ""));
      Assert.Equal("False", Config.Ini.ReadString("Options", "InstanQRText", ""));

      using (var again = new FormMain())
      {
        again.Show();
        // A new window reads the saved keys at start and shows them as the menu check marks.
        Assert.True(Ui.Get<ToolStripMenuItem>(again, "tsmiSaveQRToLog").Checked);
        Assert.False(Ui.Get<ToolStripMenuItem>(again, "tsmiGenQRInstantly").Checked);
      }
    }
  }
}
