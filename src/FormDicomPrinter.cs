/*
 * Shows one printer's data row in a dialog of fields, and writes the fields back into that row
 * when OK succeeds. Edit stores the printer and its server key, fills the controls through
 * DataToForm, and then shows the dialog. OK opens an edit, copies the fields back with FormToData
 * and ends the edit. It then accepts the changes, or rejects them if the save fails. Export fills
 * the row the same way, writes it to XML and then cancels the edit, so the row keeps its stored
 * values.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Edits the film session and print settings of one DICOM printer (ObDicomPrinter.Edit opens
	/// it). The settings can also be written to an XML file that FormDicomServer imports.
	/// </summary>
	public class FormDicomPrinter : System.Windows.Forms.Form
	{
		private System.Windows.Forms.CheckBox checkBoxCollationFlag;
		private System.Windows.Forms.NumericUpDown numericNumberOfCopies;
		private System.Windows.Forms.ComboBox comboBoxPrintPriority;
		private System.Windows.Forms.ComboBox comboBoxMediumType;
		private System.Windows.Forms.ComboBox comboBoxFilmDestination;
		private System.Windows.Forms.TextBox textBoxFilmSessionLabel;
		private System.Windows.Forms.TextBox textBoxImageDisplayFormat;
		private System.Windows.Forms.NumericUpDown numericNbRows;
		private System.Windows.Forms.NumericUpDown numericNbColumns;
		private System.Windows.Forms.ComboBox comboBoxFilmOrientation;
		private System.Windows.Forms.ComboBox comboBoxFilmSizeID;
		private System.Windows.Forms.ComboBox comboBoxMagnificationType;
		private System.Windows.Forms.TextBox textBoxSmoothingType;
		private System.Windows.Forms.ComboBox comboBoxBorderDensity;
		private System.Windows.Forms.ComboBox comboBoxEmptyImageDensity;
		private System.Windows.Forms.NumericUpDown numericTrim;
		private System.Windows.Forms.NumericUpDown numericMinDensity;
		private System.Windows.Forms.NumericUpDown numericMaxDensity;
		private System.Windows.Forms.TextBox textBoxConfigurationInfo;
		private System.Windows.Forms.CheckBox checkBoxTrueSize;
		private System.Windows.Forms.NumericUpDown numericMagnificationFactor;
		private System.Windows.Forms.NumericUpDown numericPrintWidth;
		private System.Windows.Forms.CheckBox checkBoxPrintText;
		private System.Windows.Forms.TextBox textBoxTextFont;
		private System.Windows.Forms.CheckBox checkBoxBurnText;
		private System.Windows.Forms.ComboBox comboBoxTextAlignment;
		private System.Windows.Forms.Button buttonExport;
		private System.Windows.Forms.Button buttonValidate;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.SaveFileDialog m_oSaveFileDialog;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Stays null until Edit sets it. The Data and Events methods all dereference it, so the
		/// form must be opened through Edit, not through a plain ShowDialog.
		/// </summary>
		protected ObDicomPrinter m_oPrinter;
		/// <summary>
		/// Key of the owning server, passed unchanged to EndEdit when OK is pressed.
		/// </summary>
		protected Guid m_oKey;

		public FormDicomPrinter()
		{
			InitializeComponent();
			m_oPrinter = null;
			m_oKey = Guid.Empty;
			// InitializeComponent has already set Text to "DICOM printer", so the title becomes
			// the product name, a dash, and that text.
			this.Text = Application.ProductName + " - " + this.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		#region Layout
		/// <summary>
		/// Layout cursor shared by AddField calls; InitializeComponent resets both to zero before
		/// placing any field.
		/// </summary>
		private int m_nRow;
		private int m_nColumn;

		/// <summary>
		/// Places a label and its control at the cursor, 330 pixels per column and 27 per row, and
		/// then advances the cursor. The thirteenth call wraps to a new column. So the fourteenth
		/// field, "Border density:", lands at x 340, y 12, and its TabIndex is 20. That keeps the
		/// 26 fields in two columns of 13, with tab indices below the buttons' 60 to 62.
		/// </summary>
		private void AddField(string sText, Control oControl)
		{
			int x = 10 + m_nColumn * 330;
			int y = 12 + m_nRow * 27;
			Label oLabel = new Label();
			oLabel.Text = sText;
			oLabel.Location = new Point(x, y);
			oLabel.Size = new Size(130, 20);
			oLabel.TextAlign = ContentAlignment.MiddleLeft;
			oControl.Location = new Point(x + 134, y);
			oControl.Size = new Size(180, 20);
			oControl.TabIndex = m_nColumn * 20 + m_nRow;
			this.Controls.Add(oLabel);
			this.Controls.Add(oControl);
			m_nRow++;
			if (m_nRow == 13)
			{
				m_nRow = 0;
				m_nColumn++;
			}
		}

		/// <summary>
		/// With bList false the combo accepts free text. SetCombo relies on this to show stored
		/// values that are not in the list.
		/// </summary>
		private static ComboBox NewCombo(bool bList, params string[] aItems)
		{
			ComboBox oCombo = new ComboBox();
			oCombo.DropDownStyle = bList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
			oCombo.Items.AddRange(aItems);
			return oCombo;
		}

		/// <summary>
		/// Only fields with decimal places step by 0.1; the others keep the control's default step.
		/// </summary>
		private static NumericUpDown NewNumeric(decimal dMin, decimal dMax, int nDecimals)
		{
			NumericUpDown oNumeric = new NumericUpDown();
			oNumeric.Minimum = dMin;
			oNumeric.Maximum = dMax;
			oNumeric.DecimalPlaces = nDecimals;
			if (nDecimals != 0)
				oNumeric.Increment = 0.1m;
			return oNumeric;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			m_nRow = 0;
			m_nColumn = 0;

			this.checkBoxCollationFlag = new CheckBox();
			this.numericNumberOfCopies = NewNumeric(1, 99, 0);
			this.comboBoxPrintPriority = NewCombo(true, DcCommon.DC_PRINTPRIORITY_LOW, DcCommon.DC_PRINTPRIORITY_MEDIUM, DcCommon.DC_PRINTPRIORITY_HIGH);
			this.comboBoxMediumType = NewCombo(false, DcCommon.DC_MEDIUMTYPE_PAPER, DcCommon.DC_MEDIUMTYPE_CLEARFILM, DcCommon.DC_MEDIUMTYPE_BLUEFILM);
			this.comboBoxFilmDestination = NewCombo(false, DcCommon.DC_FILMDESTINATION_MAGAZINE, DcCommon.DC_FILMDESTINATION_PROCESSOR,
				DcCommon.DC_FILMDESTINATION_BIN_1, DcCommon.DC_FILMDESTINATION_BIN_2, DcCommon.DC_FILMDESTINATION_BIN_3,
				DcCommon.DC_FILMDESTINATION_BIN_4, DcCommon.DC_FILMDESTINATION_BIN_5, DcCommon.DC_FILMDESTINATION_BIN_6,
				DcCommon.DC_FILMDESTINATION_BIN_7, DcCommon.DC_FILMDESTINATION_BIN_8, DcCommon.DC_FILMDESTINATION_BIN_9,
				DcCommon.DC_FILMDESTINATION_BIN_10);
			this.textBoxFilmSessionLabel = new TextBox();
			this.textBoxImageDisplayFormat = new TextBox();
			this.numericNbRows = NewNumeric(1, 10, 0);
			this.numericNbColumns = NewNumeric(1, 10, 0);
			this.comboBoxFilmOrientation = NewCombo(true, DcCommon.DC_FILMORIENTATION_PORTRAIT, DcCommon.DC_FILMORIENTATION_LANDSCAPE);
			this.comboBoxFilmSizeID = NewCombo(false, string.Empty, DcCommon.DC_FILMSIZEID_8INX10IN, DcCommon.DC_FILMSIZEID_8_5INX11IN,
				DcCommon.DC_FILMSIZEID_10INX12IN, DcCommon.DC_FILMSIZEID_10INX14IN, DcCommon.DC_FILMSIZEID_11INX14IN,
				DcCommon.DC_FILMSIZEID_11INX17IN, DcCommon.DC_FILMSIZEID_14INX14IN, DcCommon.DC_FILMSIZEID_14INX17IN,
				DcCommon.DC_FILMSIZEID_24CMX24CM, DcCommon.DC_FILMSIZEID_24CMX30CM, DcCommon.DC_FILMSIZEID_A4, DcCommon.DC_FILMSIZEID_A3);
			this.comboBoxMagnificationType = NewCombo(false, string.Empty, DcCommon.DC_MAGNIFICATIONTYPE_REPLICATE, DcCommon.DC_MAGNIFICATIONTYPE_BILINEAR,
				DcCommon.DC_MAGNIFICATIONTYPE_CUBIC, DcCommon.DC_MAGNIFICATIONTYPE_NONE);
			this.textBoxSmoothingType = new TextBox();
			this.comboBoxBorderDensity = NewCombo(false, string.Empty, DcCommon.DC_BORDERDENSITY_BLACK, DcCommon.DC_BORDERDENSITY_WHITE);
			this.comboBoxEmptyImageDensity = NewCombo(false, string.Empty, DcCommon.DC_EMPTYIMAGEDENSITY_BLACK, DcCommon.DC_EMPTYIMAGEDENSITY_WHITE);
			this.numericTrim = NewNumeric(-1, 1, 0);
			this.numericMinDensity = NewNumeric(-1, 10000, 0);
			this.numericMaxDensity = NewNumeric(-1, 10000, 0);
			this.textBoxConfigurationInfo = new TextBox();
			this.checkBoxTrueSize = new CheckBox();
			this.numericMagnificationFactor = NewNumeric(0.1m, 10m, 2);
			this.numericPrintWidth = NewNumeric(1, 10000, 0);
			this.checkBoxPrintText = new CheckBox();
			this.textBoxTextFont = new TextBox();
			this.checkBoxBurnText = new CheckBox();
			this.comboBoxTextAlignment = NewCombo(true,
				StringResources.GetString("IDS_STR_TOP_LEFT"), StringResources.GetString("IDS_STR_TOP_CENTER"), StringResources.GetString("IDS_STR_TOP_RIGHT"),
				StringResources.GetString("IDS_STR_MIDDLE_LEFT"), StringResources.GetString("IDS_STR_MIDDLE_CENTER"), StringResources.GetString("IDS_STR_MIDDLE_RIGHT"),
				StringResources.GetString("IDS_STR_BOTTOM_LEFT"), StringResources.GetString("IDS_STR_BOTTOM_CENTER"), StringResources.GetString("IDS_STR_BOTTOM_RIGHT"));

			this.checkBoxCollationFlag.Name = "checkBoxCollationFlag";
			this.numericNumberOfCopies.Name = "numericNumberOfCopies";
			this.comboBoxPrintPriority.Name = "comboBoxPrintPriority";
			this.comboBoxMediumType.Name = "comboBoxMediumType";
			this.comboBoxFilmDestination.Name = "comboBoxFilmDestination";
			this.textBoxFilmSessionLabel.Name = "textBoxFilmSessionLabel";
			this.textBoxImageDisplayFormat.Name = "textBoxImageDisplayFormat";
			this.numericNbRows.Name = "numericNbRows";
			this.numericNbColumns.Name = "numericNbColumns";
			this.comboBoxFilmOrientation.Name = "comboBoxFilmOrientation";
			this.comboBoxFilmSizeID.Name = "comboBoxFilmSizeID";
			this.comboBoxMagnificationType.Name = "comboBoxMagnificationType";
			this.textBoxSmoothingType.Name = "textBoxSmoothingType";
			this.comboBoxBorderDensity.Name = "comboBoxBorderDensity";
			this.comboBoxEmptyImageDensity.Name = "comboBoxEmptyImageDensity";
			this.numericTrim.Name = "numericTrim";
			this.numericMinDensity.Name = "numericMinDensity";
			this.numericMaxDensity.Name = "numericMaxDensity";
			this.textBoxConfigurationInfo.Name = "textBoxConfigurationInfo";
			this.checkBoxTrueSize.Name = "checkBoxTrueSize";
			this.numericMagnificationFactor.Name = "numericMagnificationFactor";
			this.numericPrintWidth.Name = "numericPrintWidth";
			this.checkBoxPrintText.Name = "checkBoxPrintText";
			this.textBoxTextFont.Name = "textBoxTextFont";
			this.checkBoxBurnText.Name = "checkBoxBurnText";
			this.comboBoxTextAlignment.Name = "comboBoxTextAlignment";

			// Film session and film box (DICOM print attributes)
			AddField("Number of copies:", this.numericNumberOfCopies);
			AddField("Collate copies:", this.checkBoxCollationFlag);
			AddField("Print priority:", this.comboBoxPrintPriority);
			AddField("Medium type:", this.comboBoxMediumType);
			AddField("Film destination:", this.comboBoxFilmDestination);
			AddField("Film session label:", this.textBoxFilmSessionLabel);
			AddField("Image display format:", this.textBoxImageDisplayFormat);
			AddField("Rows:", this.numericNbRows);
			AddField("Columns:", this.numericNbColumns);
			AddField("Film orientation:", this.comboBoxFilmOrientation);
			AddField("Film size:", this.comboBoxFilmSizeID);
			AddField("Magnification type:", this.comboBoxMagnificationType);
			AddField("Smoothing type:", this.textBoxSmoothingType);
			AddField("Border density:", this.comboBoxBorderDensity);
			AddField("Empty image density:", this.comboBoxEmptyImageDensity);
			AddField("Trim (-1 = default):", this.numericTrim);
			AddField("Min density (-1 = default):", this.numericMinDensity);
			AddField("Max density (-1 = default):", this.numericMaxDensity);
			AddField("Configuration info:", this.textBoxConfigurationInfo);
			// Print layout
			AddField("True size:", this.checkBoxTrueSize);
			AddField(StringResources.GetTitledString("IDS_WRD_MAGNIFICATION"), this.numericMagnificationFactor);
			AddField("Print width:", this.numericPrintWidth);
			AddField("Print text:", this.checkBoxPrintText);
			AddField("Text font:", this.textBoxTextFont);
			AddField("Burn text:", this.checkBoxBurnText);
			AddField("Text alignment:", this.comboBoxTextAlignment);

			this.buttonExport = new Button();
			this.buttonExport.Name = "buttonExport";
			this.buttonExport.Text = "Export...";
			this.buttonExport.Location = new Point(10, 370);
			this.buttonExport.Size = new Size(90, 24);
			this.buttonExport.TabIndex = 60;
			this.buttonExport.Click += new EventHandler(this.buttonExport_Click);
			this.buttonValidate = new Button();
			this.buttonValidate.Name = "buttonValidate";
			this.buttonValidate.Text = "OK";
			this.buttonValidate.Location = new Point(474, 370);
			this.buttonValidate.Size = new Size(80, 24);
			this.buttonValidate.TabIndex = 61;
			this.buttonValidate.Click += new EventHandler(this.buttonValidate_Click);
			this.buttonCancel = new Button();
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Location = new Point(560, 370);
			this.buttonCancel.Size = new Size(80, 24);
			this.buttonCancel.TabIndex = 62;
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			this.Controls.Add(this.buttonExport);
			this.Controls.Add(this.buttonValidate);
			this.Controls.Add(this.buttonCancel);

			this.m_oSaveFileDialog = new SaveFileDialog();
			this.m_oSaveFileDialog.DefaultExt = "xml";
			this.m_oSaveFileDialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";

			this.AcceptButton = this.buttonValidate;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(652, 404);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "FormDicomPrinter";
			this.Text = "DICOM printer";
			this.ResumeLayout(false);
		}
		#endregion

		#region Data
		/// <summary>
		/// A missing (null or DBNull) column value yields sDefault.
		/// </summary>
		private string GetString(string sColumn, string sDefault)
		{
			object o = m_oPrinter.DataRow[sColumn];
			return (o == null || o == DBNull.Value) ? sDefault : o.ToString();
		}

		/// <summary>
		/// Clamps the stored value to the control's range, because assigning an out-of-range Value
		/// to a NumericUpDown throws. For example, a stored NbRows of 12 shows as 10. The
		/// conversion uses the invariant culture.
		/// </summary>
		private decimal GetNumber(string sColumn, decimal dDefault, NumericUpDown oRange)
		{
			object o = m_oPrinter.DataRow[sColumn];
			decimal d = (o == null || o == DBNull.Value) ? dDefault : Convert.ToDecimal(o, CultureInfo.InvariantCulture);
			return Math.Min(oRange.Maximum, Math.Max(oRange.Minimum, d));
		}

		/// <summary>
		/// A missing value reads as unchecked.
		/// </summary>
		private bool GetBool(string sColumn)
		{
			object o = m_oPrinter.DataRow[sColumn];
			return (o != null && o != DBNull.Value) && Convert.ToBoolean(o);
		}

		/// <summary>
		/// An exact item match selects that item. An editable combo otherwise shows the raw text. A
		/// list-only combo falls back to its first item, so an unknown print priority shows as the
		/// low priority.
		/// </summary>
		private static void SetCombo(ComboBox oCombo, string sValue)
		{
			int n = oCombo.Items.IndexOf(sValue);
			if (n >= 0)
				oCombo.SelectedIndex = n;
			else if (oCombo.DropDownStyle != ComboBoxStyle.DropDownList)
				oCombo.Text = sValue;
			else if (oCombo.Items.Count != 0)
				oCombo.SelectedIndex = 0;
		}

		private void DataToForm()
		{
			numericNumberOfCopies.Value = GetNumber("NumberOfCopies", 1, numericNumberOfCopies);
			checkBoxCollationFlag.Checked = GetBool("CollationFlag");
			SetCombo(comboBoxPrintPriority, GetString("PrintPriority", DcCommon.DC_PRINTPRIORITY_MEDIUM));
			SetCombo(comboBoxMediumType, GetString("MediumType", DcCommon.DC_MEDIUMTYPE_CLEARFILM));
			SetCombo(comboBoxFilmDestination, GetString("FilmDestination", DcCommon.DC_FILMDESTINATION_MAGAZINE));
			textBoxFilmSessionLabel.Text = GetString("FilmSessionLabel", string.Empty);
			textBoxImageDisplayFormat.Text = GetString("ImageDisplayFormat", DcCommon.DC_IMAGEDISPLAYFORMAT_STANDARD);
			numericNbRows.Value = GetNumber("NbRows", 1, numericNbRows);
			numericNbColumns.Value = GetNumber("NbColumns", 1, numericNbColumns);
			SetCombo(comboBoxFilmOrientation, GetString("FilmOrientation", DcCommon.DC_FILMORIENTATION_PORTRAIT));
			SetCombo(comboBoxFilmSizeID, GetString("FilmSizeID", string.Empty));
			SetCombo(comboBoxMagnificationType, GetString("MagnificationType", string.Empty));
			textBoxSmoothingType.Text = GetString("SmoothingType", string.Empty);
			SetCombo(comboBoxBorderDensity, GetString("BorderDensity", string.Empty));
			SetCombo(comboBoxEmptyImageDensity, GetString("EmptyImageDensity", string.Empty));
			numericTrim.Value = GetNumber("Trim", -1, numericTrim);
			numericMinDensity.Value = GetNumber("MinDensity", -1, numericMinDensity);
			numericMaxDensity.Value = GetNumber("MaxDensity", -1, numericMaxDensity);
			textBoxConfigurationInfo.Text = GetString("ConfigurationInfo", string.Empty);
			checkBoxTrueSize.Checked = GetBool("TrueSize");
			numericMagnificationFactor.Value = GetNumber("MagnificationFactor", 1, numericMagnificationFactor);
			numericPrintWidth.Value = GetNumber("PrintWidth", 200, numericPrintWidth);
			checkBoxPrintText.Checked = GetBool("PrintText");
			textBoxTextFont.Text = GetString("TextFont", "Arial|24|Regular");
			checkBoxBurnText.Checked = GetBool("BurnText");
			// TextAlignment is an index into the nine alignment entries. A missing or out-of-range
			// value selects index 2, the third entry.
			object oAlign = m_oPrinter.DataRow["TextAlignment"];
			int nAlign = (oAlign == null || oAlign == DBNull.Value) ? 2 : Convert.ToInt32(oAlign);
			comboBoxTextAlignment.SelectedIndex = (nAlign >= 0 && nAlign < comboBoxTextAlignment.Items.Count) ? nAlign : 2;
		}

		/// <summary>
		/// Writes the fields into the printer row; the caller has opened the edit.
		/// </summary>
		private void FormToData()
		{
			// Combo values are read from Text rather than SelectedItem, so free text typed into
			// editable combos is saved too. All text is trimmed.
			DatasetDicomPrinters.DicomPrinter oRow = m_oPrinter.DataRow;

			oRow.NumberOfCopies = (int)numericNumberOfCopies.Value;
			oRow.CollationFlag = checkBoxCollationFlag.Checked;
			oRow.PrintPriority = comboBoxPrintPriority.Text.Trim();
			oRow.MediumType = comboBoxMediumType.Text.Trim();
			oRow.FilmDestination = comboBoxFilmDestination.Text.Trim();
			oRow.FilmSessionLabel = textBoxFilmSessionLabel.Text.Trim();
			oRow.ImageDisplayFormat = textBoxImageDisplayFormat.Text.Trim();
			oRow.NbRows = (int)numericNbRows.Value;
			oRow.NbColumns = (int)numericNbColumns.Value;
			oRow.FilmOrientation = comboBoxFilmOrientation.Text.Trim();
			oRow.FilmSizeID = comboBoxFilmSizeID.Text.Trim();
			oRow.MagnificationType = comboBoxMagnificationType.Text.Trim();
			oRow.SmoothingType = textBoxSmoothingType.Text.Trim();
			oRow.BorderDensity = comboBoxBorderDensity.Text.Trim();
			oRow.EmptyImageDensity = comboBoxEmptyImageDensity.Text.Trim();
			oRow.Trim = (short)numericTrim.Value;
			oRow.MinDensity = (int)numericMinDensity.Value;
			oRow.MaxDensity = (int)numericMaxDensity.Value;
			oRow.ConfigurationInfo = textBoxConfigurationInfo.Text.Trim();
			oRow.TrueSize = checkBoxTrueSize.Checked;
			// The decimal magnification is stored as a float, and the other numerics as whole
			// numbers.
			oRow.MagnificationFactor = (float)numericMagnificationFactor.Value;
			oRow.PrintWidth = (int)numericPrintWidth.Value;
			oRow.PrintText = checkBoxPrintText.Checked;
			oRow.TextFont = textBoxTextFont.Text.Trim();
			oRow.BurnText = checkBoxBurnText.Checked;
			// With nothing selected it stores 2, the same default DataToForm uses.
			oRow.TextAlignment = comboBoxTextAlignment.SelectedIndex < 0 ? 2 : comboBoxTextAlignment.SelectedIndex;
		}

		#endregion

		#region Events
		private void buttonValidate_Click(object sender, EventArgs e)
		{
			bool bResult;
			// FormToData needs an open edit, so BeginEdit must come first.
			m_oPrinter.BeginEdit(false);
			FormToData();

			// A printer read from the database is saved through the printers' adapter.
			DbDicomPrinter oDbPrinter = m_oPrinter as DbDicomPrinter;
			// Printers loaded from the database are saved through the shared printers adapter
			// together with the server key. Other printers end the edit without one.
			if (oDbPrinter != null)
				bResult = oDbPrinter.EndEdit(false, m_oKey, AppGlobals.SqlAdapterDicomPrinters);
			else
				bResult = m_oPrinter.EndEdit(false, m_oKey);

			// Only a successful save closes the dialog with OK. On failure the row changes are
			// rejected, but the dialog stays open with the typed values, so the user can retry or
			// cancel.
			if (bResult)
			{
				m_oPrinter.AcceptChanges();
				DialogResult = DialogResult.OK;
				Close();
			}
			else
			{
				m_oPrinter.RejectChanges();
			}
		}

		private void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		/// <summary>
		/// Writes the settings shown to an XML file in the layout ObDicomPrinter.ReadXML reads.
		/// </summary>
		private void buttonExport_Click(object sender, EventArgs e)
		{
			// Closing the file dialog without choosing a file does nothing.
			if (m_oSaveFileDialog.ShowDialog(this) != DialogResult.OK)
				return;

			try
			{
				// The row is filled only so it can be serialized. WriteXML receives the file's
				// base name (for "film.xml", "film") and its full path, and then CancelEdit
				// restores the row's earlier values.
				m_oPrinter.BeginEdit(false);
				FormToData();
				m_oPrinter.WriteXML(System.IO.Path.GetFileNameWithoutExtension(m_oSaveFileDialog.FileName), m_oSaveFileDialog.FileName);
				m_oPrinter.CancelEdit();
				PatientControls.INFO.SHOW(this, StringResources.GetString("IDS_STAT_DC_PRT_EXPORT_SUCCESS"));
			}
			catch (Exception ex)
			{
				// Cancels the edit on failure as well, so a failed export also leaves the row's
				// stored values in place. The message text is appended to the error shown.
				m_oPrinter.CancelEdit();
				PatientControls.ERROR.SHOW(this, StringResources.GetString("IDS_ERR_DC_PRT_EXPORT_ERR") + Environment.NewLine + ex.Message);
			}
		}
		#endregion

		#region Public Interface
		/// <summary>
		/// Opens the dialog on the printer; oKey is the key of the DICOM server it belongs to.
		/// </summary>
		public DialogResult Edit(ObDicomPrinter oPrinter, Guid oKey)
		{
			// The controls are filled before the dialog appears. The result is OK only after
			// buttonValidate_Click saves successfully.
			m_oPrinter = oPrinter;
			m_oKey = oKey;
			DataToForm();
			return ShowDialog();
		}
		#endregion
	}
}
