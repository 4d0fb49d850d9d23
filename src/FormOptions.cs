/*
 * Options dialog: on load it copies the current Config values and the installed printer names into
 * its controls. On OK it parses and range-checks each value and stores it both in Config and in
 * the INI file through Config.Ini. Cancel, Escape (seen by the form because KeyPreview is on) and
 * closing discard edits. The colour button only changes its own back colour until OK copies it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace WinQRAssistant
{
  public partial class FormOptions : Form
  {
    public FormOptions()
    {
      InitializeComponent();
    }
    private void FormOptions_Load(object sender, EventArgs e)
    {
      txtQRWidth.Text = Config.QRWidth.ToString();
      foreach (string printerName in PrinterSettings.InstalledPrinters)
      {
        cmbPrinter.Items.Add(printerName);
      }
      // A saved printer that is no longer installed is cleared in Config only; the INI keeps it
      // until the next OK.
      if (cmbPrinter.Items.Contains(Config.PrinterName))
        cmbPrinter.SelectedIndex = cmbPrinter.Items.IndexOf(Config.PrinterName);
      else
        Config.PrinterName = string.Empty;
      SetEncodingList();
      btnQRColor.BackColor = Config.QRFrontColor;
      txtQRMargin.Text = Config.QRMargin.ToString();
      txtQRXCordinate.Text = Config.QRXCordinate.ToString();
      txtQRYCordinate.Text = Config.QRYCordinate.ToString();
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // TryParse stores 0 when the text is not a number, so bad input, like a zero or negative
      // width, falls back to 600.
      int.TryParse(txtQRWidth.Text, out Config.QRWidth);
      if (Config.QRWidth <= 0)
      {
        Config.QRWidth = 600;
      }
      Config.Ini.WriteString("Options", "QRWidth", Config.QRWidth.ToString());

      Config.QRFrontColor = btnQRColor.BackColor;
      Config.Ini.WriteString("Options", "QRColor", Config.QRFrontColor.ToArgb().ToString());

      // Negative margins reset to 1; unparseable text becomes 0, which is kept.
      int.TryParse(txtQRMargin.Text, out Config.QRMargin);
      if (Config.QRMargin < 0)
      {
        Config.QRMargin = 1;
      }
      Config.Ini.WriteString("Options", "QRMargin", Config.QRMargin.ToString());
      // With nothing selected the null-conditional gives null, so the encoding falls back to
      // UTF-8.
      Config.TextEncoding = cmbEncoding.SelectedValue?.ToString();
      if (string.IsNullOrEmpty(Config.TextEncoding))
        Config.TextEncoding = "UTF-8";
      Config.Ini.WriteString("Options", "Encoding", Config.TextEncoding);
      // The printer list is hidden, so this writes whatever selection Load made, or an empty
      // string.
      Config.Ini.WriteString("Options", "Printer", cmbPrinter.Text);
      Config.PrinterName = cmbPrinter.Text;
      // Coordinates are not range-checked; unparseable text becomes 0.
      int.TryParse(txtQRXCordinate.Text, out Config.QRXCordinate);
      int.TryParse(txtQRYCordinate.Text, out Config.QRYCordinate);
      Config.Ini.WriteString("Options", "QRXCordinate", Config.QRXCordinate.ToString());
      Config.Ini.WriteString("Options", "QRYCordinate", Config.QRYCordinate.ToString());
      MessageBox.Show("选项已经保存");
      this.Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }
    private void SetEncodingList()
    {
      Dictionary<string, string> dicEnc = new Dictionary<string, string>();
      foreach (var enc in Encoding.GetEncodings())
      {
        // Keys are upper-cased names, so names differing only in case collapse into one entry, the
        // last one read.
        dicEnc[enc.Name.ToUpper()] = enc.DisplayName;
      }
      cmbEncoding.SetDictSource(dicEnc, true);
      // The saved name is upper-cased to match the keys, and its position in the key list becomes
      // the combo index.
      if (dicEnc.Keys.Contains(Config.TextEncoding.ToUpper()))
        cmbEncoding.SelectedIndex = dicEnc.Keys.ToList().IndexOf(Config.TextEncoding.ToUpper());
    }

    private void btnQRColor_Click(object sender, EventArgs e)
    {
      Button btn = sender as Button;
      ColorDialog dlg = new ColorDialog();
      if (dlg.ShowDialog() == DialogResult.OK)
      {
        btn.BackColor = dlg.Color;
      }
      dlg.Dispose();
    }

    private void FormOptions_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Escape)
      {
        this.Close();
      }
    }
  }
}
