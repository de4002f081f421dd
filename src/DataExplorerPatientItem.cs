using System.Data;
using System.Windows.Forms;
using PatientControls;

namespace LanraLor
{
  /// <summary>
	/// DataExplorerPatientItem class.
	/// </summary>
  public class DataExplorerPatientItem : DataExplorerItem
  {
    /// <summary>
    /// Constructor.
    /// </summary>
    public DataExplorerPatientItem(DataRow row, string text, int imageIndex, int selectedImageIndex, ContextMenu menu)
      : base(row, text, imageIndex, selectedImageIndex, menu) { }
  }
}
