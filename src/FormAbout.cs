/*
 * Fills the about box's three labels from the assembly's product name, version and company
 * attributes when it is built, and its OK button only closes it.
 */
using System;
using System.Windows.Forms;

namespace WinQRAssistant
{
  public partial class FormAbout : Form
  {
    public FormAbout()
    {
      InitializeComponent();
      lblProduct.Text = "二维码小助手 " + Application.ProductName;
      lblVersion.Text = "版本: v" + Application.ProductVersion;
      lblAuthor.Text = "作者: " + Application.CompanyName;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      this.Close();
    }
  }
}
