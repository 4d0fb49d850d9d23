/*
 * Lists each video input device by name for the user to pick, in the order the device collection
 * gives them. OK stores the selected list position in Config.CamIndex and closes; Cancel closes
 * without touching Config.
 */
using System;
using System.Windows.Forms;
using AForge.Video.DirectShow;

namespace WinQRAssistant
{
  public partial class FormCamChoices : Form
  {
    public FormCamChoices()
    {
      InitializeComponent();
      foreach (FilterInfo device in new FilterInfoCollection(FilterCategory.VideoInputDevice))
      {
        lstCameras.Items.Add(device.Name);
      }
      // With no cameras nothing is selected, so SelectedIndex stays -1 and that is the value OK
      // would store.
      if (lstCameras.Items.Count > 0)
        lstCameras.SelectedIndex = 0;
    }

    private void btnOK_Click(object sender, EventArgs e)
    {
      // The list follows the device order, so the selected index is the camera's index.
      Config.CamIndex = lstCameras.SelectedIndex;
      this.Close();
    }

    private void btnCancel_Click(object sender, EventArgs e)
    {
      this.Close();
    }
  }
}
