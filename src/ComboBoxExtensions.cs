using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace WinQRAssistant
{
  public static class ComboBoxExtensions
  {
    /// <summary>
    /// Lists the dictionary's entries in its own order; SelectedValue is the key, and the text
    /// shown is the value when showValue is true, else the key.
    /// </summary>
    public static void SetDictSource(this ComboBox combo, Dictionary<string, string> dict, bool showValue)
    {
      combo.DisplayMember = showValue ? "Value" : "Key";
      combo.ValueMember = "Key";
      combo.DataSource = dict.ToList();
    }
  }
}
