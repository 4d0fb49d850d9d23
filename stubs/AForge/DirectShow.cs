// Stand-in for AForge.Video.DirectShow. A camera is a device, so here each camera is an image file
// named in the environment variable WINQR_CAMERAS (files separated by ':'), and it delivers that
// picture as its frames.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using AForge.Video;

namespace AForge.Video.DirectShow
{
  public static class FilterCategory
  {
    public static readonly Guid VideoInputDevice = new Guid("860BB310-5D01-11D0-BD3B-00A0C911CE86");
  }

  public class FilterInfo
  {
    public FilterInfo(string monikerString)
    {
      MonikerString = monikerString;
      // Here the name is just the file name of the moniker string, whereas AForge reads the
      // device's friendly name through the moniker.
      Name = Path.GetFileName(monikerString);
    }

    public string Name { get; private set; }
    public string MonikerString { get; private set; }
  }

  public class FilterInfoCollection : ReadOnlyCollection<FilterInfo>
  {
    public FilterInfoCollection(Guid category)
      : base((category == FilterCategory.VideoInputDevice
          ? (Environment.GetEnvironmentVariable("WINQR_CAMERAS") ?? "").Split(new[] { ':' }, StringSplitOptions.RemoveEmptyEntries)
          : new string[0]).Select(file => new FilterInfo(file)).ToList())
    {
    }
  }

  public class VideoCaptureDevice : IVideoSource
  {
    private readonly string _file;
    private Thread _thread;
    private volatile bool _stop;

    public VideoCaptureDevice(string deviceMoniker)
    {
      _file = deviceMoniker;
    }

    public event NewFrameEventHandler NewFrame;

    public void Start()
    {
      if (_thread != null) return;
      _stop = false;
      _thread = new Thread(Capture) { IsBackground = true };
      _thread.Start();
    }

    public void SignalToStop()
    {
      _stop = true;
    }

    public void WaitForStop()
    {
      SignalToStop();
      _thread?.Join();
      _thread = null;
    }

    private void Capture()
    {
      using (var picture = new Bitmap(_file))
      {
        while (!_stop)
        {
          using (var frame = new Bitmap(picture))
          {
            NewFrame?.Invoke(this, new NewFrameEventArgs(frame));
          }
          Thread.Sleep(40);
        }
      }
    }
  }
}
