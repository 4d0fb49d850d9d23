/*
 * Starts the app with visual styles, first writing the embedded zxing.dll beside the executable if
 * it is missing, then runs FormMain.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace WinQRAssistant
{
  static class Program
  {
    /// <summary>
    /// 应用程序的主入口点。
    /// </summary>
    [STAThread]
    static void Main()
    {
      Application.EnableVisualStyles();
      Application.SetCompatibleTextRenderingDefault(false);
      CheckZXingDll();
      Application.Run(new FormMain());
    }

    static void CheckZXingDll()
    {
      string filename = Application.StartupPath + @"\zxing.dll";
      // An existing file is never overwritten.
      if (!File.Exists(filename))
      {
        byte[] resBytes = WinQRAssistant.Properties.Resources.zxing;
        File.WriteAllBytes(filename, resBytes);
      }
    }
  }
}
