using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WinQRAssistant.Tests
{
  /// <summary>
  /// Reaches a form's own handlers and controls as the designer wires them, and answers the modal
  /// dialogs that they open.
  /// </summary>
  static class Ui
  {
    const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

    /// <summary>The INI that Config.LoadConfig uses: the running executable's name with ".ini".</summary>
    public static readonly string IniPath = Path.ChangeExtension(Path.GetFullPath(Application.ExecutablePath), "ini");

    public static string TempFile(string name)
    {
      string dir = Path.Combine(Path.GetTempPath(), "winqr-tests");
      Directory.CreateDirectory(dir);
      return Path.Combine(dir, name);
    }

    /// <summary>Writes a QR picture of text as a PNG file, the way the program encodes it.</summary>
    public static string QRFile(string text, string name)
    {
      string file = TempFile(name);
      QRUtils.GenQRImage(text, "UTF-8", 300, Color.Black, 4).Save(file, System.Drawing.Imaging.ImageFormat.Png);
      return file;
    }

    /// <summary>A fresh main window with the defaults: no INI, so LoadConfig in its Load reads none.</summary>
    public static FormMain ShowMain()
    {
      File.Delete(IniPath);
      var main = new FormMain();
      main.Show();
      Application.DoEvents();
      return main;
    }

    public static object Call(object target, string method, params object[] args)
    {
      return target.GetType().GetMethod(method, Any).Invoke(target, args);
    }

    public static void Click(object form, string handler, object sender = null)
    {
      Call(form, handler, sender, EventArgs.Empty);
    }

    public static T Get<T>(object target, string field)
    {
      return (T)target.GetType().GetField(field, Any).GetValue(target);
    }

    /// <summary>Runs act on the first open form that matches, from a timer that ticks inside modal loops.</summary>
    public static void WhenShown(Func<Form, bool> match, Action<Form> act)
    {
      var timer = new Timer { Interval = 100 };
      timer.Tick += (s, e) =>
      {
        Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(match);
        if (form == null || !form.Visible) return;
        timer.Stop();
        act(form);
      };
      timer.Start();
    }

    public static void CloseMessageBox()
    {
      WhenShown(f => f.GetType().Name == "MessageBoxForm", f => f.Close());
    }

    public static bool PumpUntil(Func<bool> done, int milliseconds = 10000)
    {
      int start = Environment.TickCount;
      while (!done() && Environment.TickCount - start < milliseconds)
      {
        Application.DoEvents();
        System.Threading.Thread.Sleep(20);
      }
      return done();
    }
  }
}
