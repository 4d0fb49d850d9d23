/*
 * Text viewer whose Content property gets and sets the text box, with Ctrl plus the mouse wheel
 * changing the font size.
 */
using System.Drawing;
using System.Windows.Forms;

namespace WinQRAssistant
{
  public partial class FormShowText : Form
  {
    public FormShowText()
    {
      InitializeComponent();

      this.textBox1.MouseWheel += new MouseEventHandler(this.textBox1_MouseWheel);
    }
    private bool _CtrlDown = false;
    private void textBox1_MouseWheel(object sender, MouseEventArgs e)
    {
      if (_CtrlDown)
      {
        // Delta/120 uses integer division: one notch (120) adds 1 point, -120 subtracts 1, and the
        // result is held between 5 and 100.
        float size = this.textBox1.Font.Size + e.Delta / 120;
        size = size < 5 ? 5 : size;
        size = size > 100 ? 100 : size;
        this.textBox1.Font = new Font(textBox1.Font.FontFamily, size);
      }
    }

    private void textBox1_KeyDown(object sender, KeyEventArgs e)
    {
      _CtrlDown = e.Control;
    }

    private void textBox1_KeyUp(object sender, KeyEventArgs e)
    {
      // Any key release clears the flag, even if Ctrl is still held.
      _CtrlDown = false;
    }

    public string Content
    {
      get { return this.textBox1.Text; }
      set { this.textBox1.Text = value; }
    }

  }
}
