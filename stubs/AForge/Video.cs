// Stand-in for AForge.Video: the video source contract that the player drives.
using System;
using System.Drawing;

namespace AForge.Video
{
  public class NewFrameEventArgs : EventArgs
  {
    public NewFrameEventArgs(Bitmap frame)
    {
      Frame = frame;
    }

    public Bitmap Frame { get; private set; }
  }

  public delegate void NewFrameEventHandler(object sender, NewFrameEventArgs eventArgs);

  public interface IVideoSource
  {
    event NewFrameEventHandler NewFrame;
    void Start();
    void SignalToStop();
    void WaitForStop();
  }
}
