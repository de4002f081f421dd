// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// ComboBoxItem, a text/value pair for bound combo boxes.
using System;
using System.Collections;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// Combo box entry: Text is shown, ID is the value.
	/// </summary>
	public class ComboBoxItem
	{
		protected string m_sText;
		protected object m_oID;

		public ComboBoxItem(string sText, object oID)
		{
			m_sText	= sText;
			m_oID	= oID;
		}

		public object ID
		{
			get { return m_oID; }
		}

		public string Text
		{
			get { return m_sText; }
		}

		public override string ToString()
		{
			return m_sText;
		}

		/// <summary>
		/// Binds the items to the combo box so that it shows their Text and SelectedValue is
		/// their ID.
		/// </summary>
		public static void SetDataSource(ComboBox oComboBox, ArrayList aItems)
		{
			oComboBox.DataSource	= null;
			oComboBox.DisplayMember	= "Text";
			oComboBox.ValueMember	= "ID";
			oComboBox.DataSource	= aItems;
		}
	}
}
