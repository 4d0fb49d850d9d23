/*
 * Holds the program's settings as static fields with built-in defaults. LoadConfig overwrites them
 * from an INI file named after the executable, reading it through IniFile, which wraps the Win32
 * profile-string calls for one path. LoadConfig also keeps that IniFile in Ini, so it must run
 * before settings are used or written back.
 */
using System;
using System.Drawing.Printing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;

namespace WinQRAssistant
{
  public static class Config
  {
    public static IniFile Ini;
    public static PrinterSettings printerSettings;
    public static bool SaveQRText = false;
    public static bool InstanQRText = true;
    public static int CamIndex = 0;
    public static string QRLog = "QRLOG.txt";
    public static string PrinterName = "";
    public static string TextEncoding = "UTF-8";
    public static int QRWidth = 600;
    public static Color QRFrontColor = Color.FromArgb(255, 0, 0, 0);
    public static bool QRTransparent = false;
    public static double CamWHRate = (double)4 / 3;
    public static int QRXCordinate = 0;
    public static int QRYCordinate = 0;
    public static int QRMargin = 1;

    public static void LoadConfig()
    {
      // An executable X.exe gets X.ini in the same folder.
      string iniFilename = Path.ChangeExtension(
        Path.GetFullPath(Application.ExecutablePath), "ini");
      Ini = new IniFile(iniFilename);
      // bool.TryParse yields false for any text other than true or false, so an unrecognized value
      // turns either option off.
      bool.TryParse(Ini.ReadString("Options", "SaveQRText", "false", 1024), out SaveQRText);
      bool.TryParse(Ini.ReadString("Options", "InstanQRText", "true", 1024), out InstanQRText);
      // This path is not read from the INI: it is always QRLOG.txt beside the executable.
      QRLog = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "QRLOG.txt");
      TextEncoding = Ini.ReadString("Options", "Encoding", "UTF-8", 1024);
      if (!QRUtils.GetAllEncodings().Contains(TextEncoding, StringComparer.OrdinalIgnoreCase))
      {
        TextEncoding = "UTF-8";
      }
      // Only negative widths are reset; unparseable text leaves the 0 that TryParse writes.
      int.TryParse(Ini.ReadString("Options", "QRWidth", "600", 1024), out QRWidth);
      if (QRWidth < 0)
      {
        QRWidth = 600;
      }

      int.TryParse(Ini.ReadString("Options", "QRMargin", "1", 1024), out QRMargin);
      if (QRMargin < 0)
      {
        QRMargin = 1;
      }
      int qrColor;
      // The colour is stored as a signed ARGB integer; the default, Color.Black, is -16777216.
      int.TryParse(Ini.ReadString("Options", "QRColor", Color.Black.ToArgb().ToString(), 1024), out qrColor);
      QRFrontColor = Color.FromArgb(qrColor);
      PrinterName = Ini.ReadString("Options", "Printer", string.Empty, 1024);
      int.TryParse(Ini.ReadString("Options", "QRXCordinate", "0", 1024), out QRXCordinate);
      int.TryParse(Ini.ReadString("Options", "QRYCordinate", "0", 1024), out QRYCordinate);
    }
  }
  /// <summary>
  /// INI文件读写类。
  /// </summary>
  public class IniFile
  {
    private string _iniPath;
    [System.Runtime.InteropServices.DllImport("kernel32")]
    private static extern int GetPrivateProfileString(string section, string key, string defVal, System.Text.StringBuilder retVal, int size, string filePath);

    [System.Runtime.InteropServices.DllImport("kernel32")]
    private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);

    /// <summary>
    /// 指定要操作的INI文件的路径。
    /// </summary>
    public IniFile(string iniPath)
    {
      _iniPath = iniPath;
    }

    /// <summary>
    /// With no file, defVal comes back without calling Windows; otherwise a missing section or key
    /// also yields defVal, and values longer than the buffer are truncated.
    /// </summary>
    public string ReadString(string section, string key, string defVal, int buffSize = 1024)
    {
      if (File.Exists(_iniPath))
      {
        var retVal = new System.Text.StringBuilder(buffSize);
        GetPrivateProfileString(section, key, defVal, retVal, buffSize, _iniPath);
        return retVal.ToString();
      }
      else
      {
        return defVal;
      }
    }
    public void WriteString(string section, string key, string val)
    {
      if (!File.Exists(_iniPath))
      {
        // The stream is disposed at once so its handle is closed before Windows writes to the
        // file.
        File.Create(_iniPath).Dispose();
      }
      WritePrivateProfileString(section, key, val, _iniPath);
    }
  }
}
