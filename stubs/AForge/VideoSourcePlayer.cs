// Stand-in for AForge.Controls.VideoSourcePlayer: keeps and paints the newest frame of its source.
using System.Drawing;
using System.Windows.Forms;
using AForge.Video;

namespace AForge.Controls
{
  public class VideoSourcePlayer : Control
  {
    private readonly object _sync = new object();
    private IVideoSource _source;
    private Bitmap _frame;

    public VideoSourcePlayer()
    {
      SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.UserPaint, true);
    }

    public IVideoSource VideoSource
    {
      get { return _source; }
      set
      {
        if (_source != null) _source.NewFrame -= OnNewFrame;
        _source = value;
        if (_source != null) _source.NewFrame += OnNewFrame;
      }
    }

    public void Start()
    {
      lock (_sync)
      {
        _frame?.Dispose();
        _frame = null;
      }
      _source?.Start();
    }

    public void SignalToStop()
    {
      _source?.SignalToStop();
    }

    public void WaitForStop()
    {
      _source?.WaitForStop();
    }

    public Bitmap GetCurrentVideoFrame()
    {
      lock (_sync)
      {
        return _frame == null ? null : new Bitmap(_frame);
      }
    }

    private void OnNewFrame(object sender, NewFrameEventArgs eventArgs)
    {
      lock (_sync)
      {
        _frame?.Dispose();
        _frame = new Bitmap(eventArgs.Frame);
      }
      if (IsHandleCreated) BeginInvoke(new MethodInvoker(Invalidate));
    }

    /// <summary>
    /// With no frame this stub paints plain black, unlike AForge's player, which draws a border and
    /// a status text.
    /// </summary>
    protected override void OnPaint(PaintEventArgs e)
    {
      lock (_sync)
      {
        if (_frame != null)
          e.Graphics.DrawImage(_frame, ClientRectangle);
        else
          e.Graphics.Clear(Color.Black);
      }
    }
  }
}
