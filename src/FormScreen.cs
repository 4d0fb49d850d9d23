/*
 * Full-screen selection overlay for grabbing part of the screen. A left-button drag records Start
 * on press, then updates End and redraws a red outline on each move. On release it copies that
 * region from the screen and hands the bitmap to the owning FormMain. A right click closes the
 * form without a capture.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WinQRAssistant
{
  public partial class FormScreen : Form
  {
    public FormScreen()
    {
      InitializeComponent();

      // Double buffering cuts flicker from the Refresh that runs on every mouse move.
      SetStyle(ControlStyles.OptimizedDoubleBuffer
               |ControlStyles.AllPaintingInWmPaint
               |ControlStyles.UserPaint, true);

    }

    private void FormScreen_Load(object sender, EventArgs e)
    {
      this.MaximizeBox = false;//是否有最大化按钮
      this.MinimizeBox = false;//是否有最小化按钮
      this.ControlBox = false;
      this.FormBorderStyle = FormBorderStyle.None;
      this.WindowState = FormWindowState.Maximized;
      DoubleBuffered = true;
      this.Cursor = Cursors.Cross;
    }
    private Point _start = new Point(0, 0);
    public Point Start
    {
      get { return _start; }
      set { _start = value; }
    }
    private Point _end = new Point(0, 0);
    public Point End
    {
      get { return _end; }
      set { _end = value; }
    }
    private Bitmap GetScreenSnap()
    {
      Bitmap bitmap = new Bitmap(Screen.PrimaryScreen.Bounds.Width, Screen.PrimaryScreen.Bounds.Height);
      Graphics g = Graphics.FromImage(bitmap);
      g.CopyFromScreen(0, 0, 0, 0, bitmap.Size, CopyPixelOperation.SourceCopy);
      g.Dispose();
      return bitmap;
    }
    private void DrawRect()
    {
      this.Refresh();
      Graphics g1 = this.CreateGraphics();
      Pen p1 = Pens.Red;
      int w= Math.Abs(End.X - Start.X);
      int h = Math.Abs(End.Y - Start.Y);
      // The top-left corner is the smaller X and smaller Y, so dragging in any direction works:
      // Start (100,50) and End (40,80) give a 60 x 30 rectangle at (40,50).
      Point startPoint = new Point(_start.X < _end.X ? _start.X : _end.X, _start.Y < _end.Y ? _start.Y : _end.Y);
      g1.DrawRectangle(p1, startPoint.X, startPoint.Y, w,h);
      g1.Dispose();
    }

    private void IntSwap(ref int a, ref int b)
    {
      int temp = a;
      a = b;
      b = temp;
    }
    private Bitmap GetSnap()
    {
      // Refresh first wipes the outline DrawRect painted, which is not part of the form's normal
      // painting.
      this.Refresh();
      // The region is at least 1 x 1 pixel, because Bitmap rejects a zero width or height.
      int w = Math.Max(Math.Abs(End.X - Start.X), 1);
      int h = Math.Max(Math.Abs(End.Y - Start.Y), 1);
      Bitmap bitmap = new Bitmap(w, h);
      Graphics g = Graphics.FromImage(bitmap);
      Point startPoint = new Point(_start.X < _end.X ? _start.X : _end.X, _start.Y < _end.Y ? _start.Y : _end.Y);
      // The corner is in form client coordinates and is passed to CopyFromScreen as a screen
      // position.
      g.CopyFromScreen(startPoint.X, startPoint.Y, 0, 0, bitmap.Size, CopyPixelOperation.SourceCopy);
      g.Dispose();
      return bitmap;
    }

    private void FormScreen_KeyDown(object sender, KeyEventArgs e)
    {

    }

    private void FormScreen_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right) this.Close();

      _start = e.Location;
      
      _buttonDown = true;
    }

    private void FormScreen_MouseMove(object sender, MouseEventArgs e)
    {
      // Moves before a press are ignored, so no outline appears until a drag starts.
      if (!_buttonDown) return;
      if (e.Button == MouseButtons.Right) this.Close();
      _end = e.Location;
      DrawRect();
    }

    private void FormScreen_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Right)
      {
        this.Close();
        return;
      }
      _buttonDown = false;
      // The Owner must be a FormMain, since the bitmap is handed to its SetPicture; any other
      // owner, or none, makes the next line throw.
      Bitmap bmp = GetSnap();
      (this.Owner as FormMain).SetPicture(bmp);
      this.Close();
    }
    private bool _buttonDown;
  }
}
