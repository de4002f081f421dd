using System.Drawing;
using System.Windows.Forms;

using PatientControls;

namespace LanraLor {
	/// <summary>
	/// Designer half of FormDicomServer: creates and wires the controls the two other halves
	/// declare and use, laid out in code on four tabs (general, services, parameters, advanced).
	/// </summary>
	public partial class FormDicomServer : PatientControls.FormExt {
		#region Layout helpers
		private const int CST_LABEL_X = 12;
		private const int CST_FIELD_X = 150;
		private const int CST_ROW = 26;

		private static void Place(Control oParent, Label oLabel, string sText, Control oField, int y, int nWidth) {
			oLabel.Text = sText;
			oLabel.TextAlign = ContentAlignment.MiddleLeft;
			oLabel.Location = new Point(CST_LABEL_X, y);
			oLabel.Size = new Size(CST_FIELD_X - CST_LABEL_X - 4, 20);
			oField.Location = new Point(CST_FIELD_X, y);
			oField.Size = new Size(nWidth, oField.Height);
			oField.TabIndex = oParent.Controls.Count;
			oParent.Controls.Add(oLabel);
			oParent.Controls.Add(oField);
		}

		private static void PlaceCheck(Control oParent, CheckBox oCheck, string sName, string sText, int x, int y) {
			oCheck.Name = sName;
			oCheck.Text = sText;
			oCheck.Location = new Point(x, y);
			oCheck.Size = new Size(300, 20);
			oCheck.TabIndex = oParent.Controls.Count;
			oParent.Controls.Add(oCheck);
		}

		private static void PlaceHint(Control oParent, Label oLabel, string sText, int y, int nHeight) {
			oLabel.Text = sText;
			oLabel.ForeColor = SystemColors.GrayText;
			oLabel.Location = new Point(CST_LABEL_X, y);
			oLabel.Size = new Size(440, nHeight);
			oParent.Controls.Add(oLabel);
		}

		private void SetRequired(TextBoxExt oBox, Label oLabel) {
			oBox.RequiredInput = true;
			oBox.ErrorProvider = this.errorProviderExt;
			oBox.LinkedLabel = oLabel;
			oBox.IconAlignment = ErrorIconAlignment.MiddleRight;
		}
		#endregion

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent() {
			int y;

			this.components = new System.ComponentModel.Container();
			this.tabControlMain = new System.Windows.Forms.TabControl();
			this.tabPageGeneral = new System.Windows.Forms.TabPage();
			this.tabPageServices = new System.Windows.Forms.TabPage();
			this.tabPageParameters = new System.Windows.Forms.TabPage();
			this.tabPageAdvanced = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.groupBoxPrinter = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.labelUserName = new System.Windows.Forms.Label();
			this.labelDescription = new System.Windows.Forms.Label();
			this.labelEnabled = new System.Windows.Forms.Label();
			this.labelCallingAeTitle = new System.Windows.Forms.Label();
			this.labelCalledAeTitle = new System.Windows.Forms.Label();
			this.labelCalledIpAddress = new System.Windows.Forms.Label();
			this.labelCalledPortNumber = new System.Windows.Forms.Label();
			this.errorProviderExt = new PatientControls.ErrorProviderExt();
			this.textBoxUserName = new PatientControls.TextBoxExt();
			this.textBoxDescription = new System.Windows.Forms.TextBox();
			this.checkBoxEnabled = new System.Windows.Forms.CheckBox();
			this.textBoxCallingAeTitle = new PatientControls.TextBoxExt();
			this.textBoxCalledAeTitle = new PatientControls.TextBoxExt();
			this.textBoxCalledHostname = new System.Windows.Forms.TextBox();
			this.buttonLookupByName = new System.Windows.Forms.Button();
			this.textBoxCalledIpAddress = new PatientControls.TextBoxExt();
			this.textBoxCalledPortNumber = new PatientControls.TextBoxExt();
			this.checkBoxVerificationServer = new System.Windows.Forms.CheckBox();
			this.checkBoxWorklistServer = new System.Windows.Forms.CheckBox();
			this.checkBoxMppsServer = new System.Windows.Forms.CheckBox();
			this.checkBoxStorageServer = new System.Windows.Forms.CheckBox();
			this.checkBoxJpegCompression = new System.Windows.Forms.CheckBox();
			this.checkBoxForProcessing = new System.Windows.Forms.CheckBox();
			this.checkBoxDistributionServer = new System.Windows.Forms.CheckBox();
			this.checkBoxCommitmentServer = new System.Windows.Forms.CheckBox();
			this.checkBoxQueryRetrieveServer = new System.Windows.Forms.CheckBox();
			this.radioButtonPatientRoot = new System.Windows.Forms.RadioButton();
			this.radioButtonStudyRoot = new System.Windows.Forms.RadioButton();
			this.checkBoxPrintServer = new System.Windows.Forms.CheckBox();
			this.checkBoxGrayscalePrinter = new System.Windows.Forms.CheckBox();
			this.checkBox16bitsGrayscale = new System.Windows.Forms.CheckBox();
			this.checkBoxColorPrinter = new System.Windows.Forms.CheckBox();
			this.textBoxPrinterConfig = new System.Windows.Forms.TextBox();
			this.buttonImport = new System.Windows.Forms.Button();
			this.checkBoxVerboseMode = new System.Windows.Forms.CheckBox();
			this.checkBoxDebugMode = new System.Windows.Forms.CheckBox();
			this.textBoxCreateDate = new System.Windows.Forms.TextBox();
			this.textBoxUpdateDate = new System.Windows.Forms.TextBox();
			this.textBoxDataVersion = new System.Windows.Forms.TextBox();
			this.textBoxDataCounter = new System.Windows.Forms.TextBox();
			this.buttonValidate = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.m_oOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.m_oDatasetPrinters = new DatasetDicomPrinters();
			this.tabControlMain.SuspendLayout();
			this.SuspendLayout();
			// 
			// errorProviderExt
			// 
			this.errorProviderExt.EmptyErrorMessage = "{0}: a value is required.";
			this.errorProviderExt.BlinkStyle = ErrorBlinkStyle.NeverBlink;
			this.errorProviderExt.ContainerControl = this;
			// 
			// tabPageGeneral: identification and network address
			// 
			this.tabPageGeneral.Name = "tabPageGeneral";
			this.tabPageGeneral.Text = "General";
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Text = "Server";
			this.groupBox1.Location = new Point(8, 8);
			this.groupBox1.Size = new Size(470, 110);
			this.textBoxUserName.Name = "textBoxUserName";
			this.textBoxUserName.MaxLength = 64;
			this.textBoxDescription.Name = "textBoxDescription";
			this.textBoxDescription.MaxLength = 255;
			this.checkBoxEnabled.Name = "checkBoxEnabled";
			this.checkBoxEnabled.Checked = true;
			y = 20;
			this.labelUserName.Name = "labelUserName";
			Place(this.groupBox1, this.labelUserName, "Name:", this.textBoxUserName, y, 280); y += CST_ROW;
			this.labelDescription.Name = "labelDescription";
			Place(this.groupBox1, this.labelDescription, "Description:", this.textBoxDescription, y, 300); y += CST_ROW;
			this.labelEnabled.Name = "labelEnabled";
			Place(this.groupBox1, this.labelEnabled, "Enabled:", this.checkBoxEnabled, y, 20);
			this.SetRequired(this.textBoxUserName, this.labelUserName);
			this.tabPageGeneral.Controls.Add(this.groupBox1);

			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Text = "Network";
			this.groupBox2.Location = new Point(8, 124);
			this.groupBox2.Size = new Size(470, 186);
			this.textBoxCallingAeTitle.Name = "textBoxCallingAeTitle";
			this.textBoxCallingAeTitle.MaxLength = 16;
			this.textBoxCalledAeTitle.Name = "textBoxCalledAeTitle";
			this.textBoxCalledAeTitle.MaxLength = 16;
			this.textBoxCalledHostname.Name = "textBoxCalledHostname";
			this.textBoxCalledHostname.TextChanged += new System.EventHandler(this.textBoxCalledHostname_TextChanged);
			this.textBoxCalledIpAddress.Name = "textBoxCalledIpAddress";
			this.textBoxCalledIpAddress.MaxLength = 64;
			this.textBoxCalledPortNumber.Name = "textBoxCalledPortNumber";
			this.textBoxCalledPortNumber.MaxLength = 5;
			y = 20;
			this.labelCallingAeTitle.Name = "labelCallingAeTitle";
			Place(this.groupBox2, this.labelCallingAeTitle, "Calling AE title:", this.textBoxCallingAeTitle, y, 160); y += CST_ROW;
			this.labelCalledAeTitle.Name = "labelCalledAeTitle";
			Place(this.groupBox2, this.labelCalledAeTitle, "Called AE title:", this.textBoxCalledAeTitle, y, 160); y += CST_ROW;
			this.label8.Name = "label8";
			Place(this.groupBox2, this.label8, "Host name:", this.textBoxCalledHostname, y, 200);
			this.buttonLookupByName.Name = "buttonLookupByName";
			this.buttonLookupByName.Text = "Lookup";
			this.buttonLookupByName.Enabled = false;
			this.buttonLookupByName.Location = new Point(CST_FIELD_X + 206, y - 1);
			this.buttonLookupByName.Size = new Size(90, 23);
			this.buttonLookupByName.TabIndex = this.groupBox2.Controls.Count;
			this.buttonLookupByName.Click += new System.EventHandler(this.buttonLookupByName_Click);
			this.groupBox2.Controls.Add(this.buttonLookupByName);
			y += CST_ROW;
			this.labelCalledIpAddress.Name = "labelCalledIpAddress";
			Place(this.groupBox2, this.labelCalledIpAddress, "IP address:", this.textBoxCalledIpAddress, y, 200); y += CST_ROW;
			this.labelCalledPortNumber.Name = "labelCalledPortNumber";
			Place(this.groupBox2, this.labelCalledPortNumber, "Port:", this.textBoxCalledPortNumber, y, 80); y += CST_ROW;
			this.label7.Name = "label7";
			PlaceHint(this.groupBox2, this.label7, "The host name only helps to find the IP address; the IP address is what is stored.", y, 30);
			this.SetRequired(this.textBoxCallingAeTitle, this.labelCallingAeTitle);
			this.SetRequired(this.textBoxCalledAeTitle, this.labelCalledAeTitle);
			this.SetRequired(this.textBoxCalledIpAddress, this.labelCalledIpAddress);
			this.SetRequired(this.textBoxCalledPortNumber, this.labelCalledPortNumber);
			this.tabPageGeneral.Controls.Add(this.groupBox2);
			// 
			// tabPageServices: the DICOM services the server offers
			// 
			this.tabPageServices.Name = "tabPageServices";
			this.tabPageServices.Text = "Services";
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Text = "Services";
			this.groupBox3.Location = new Point(8, 8);
			this.groupBox3.Size = new Size(470, 302);
			y = 20;
			PlaceCheck(this.groupBox3, this.checkBoxVerificationServer, "checkBoxVerificationServer", "Verification (C-ECHO)", CST_LABEL_X, y); y += 20;
			PlaceCheck(this.groupBox3, this.checkBoxWorklistServer, "checkBoxWorklistServer", "Modality worklist", CST_LABEL_X, y); y += 20;
			PlaceCheck(this.groupBox3, this.checkBoxMppsServer, "checkBoxMppsServer", "Modality performed procedure step", CST_LABEL_X, y); y += 20;
			PlaceCheck(this.groupBox3, this.checkBoxStorageServer, "checkBoxStorageServer", "Storage", CST_LABEL_X, y); y += 20;
			this.checkBoxStorageServer.CheckedChanged += new System.EventHandler(this.checkBoxStorageServer_CheckedChanged);
			PlaceCheck(this.groupBox3, this.checkBoxJpegCompression, "checkBoxJpegCompression", "JPEG compression", CST_LABEL_X + 20, y); y += 20;
			PlaceCheck(this.groupBox3, this.checkBoxForProcessing, "checkBoxForProcessing", "Images for processing", CST_LABEL_X + 20, y); y += 20;
			PlaceCheck(this.groupBox3, this.checkBoxDistributionServer, "checkBoxDistributionServer", "Distribution (automatic transfer)", CST_LABEL_X + 20, y); y += 20;
			this.checkBoxDistributionServer.Enabled = false;
			PlaceCheck(this.groupBox3, this.checkBoxCommitmentServer, "checkBoxCommitmentServer", "Storage commitment", CST_LABEL_X, y); y += 20;
			PlaceCheck(this.groupBox3, this.checkBoxQueryRetrieveServer, "checkBoxQueryRetrieveServer", "Query / retrieve", CST_LABEL_X, y); y += 20;
			this.checkBoxQueryRetrieveServer.CheckedChanged += new System.EventHandler(this.checkBoxQueryRetrieveServer_CheckedChanged);
			this.radioButtonPatientRoot.Name = "radioButtonPatientRoot";
			this.radioButtonPatientRoot.Text = "Patient root";
			this.radioButtonPatientRoot.Location = new Point(CST_LABEL_X + 20, y);
			this.radioButtonPatientRoot.Size = new Size(120, 20);
			this.radioButtonPatientRoot.Enabled = false;
			this.radioButtonStudyRoot.Name = "radioButtonStudyRoot";
			this.radioButtonStudyRoot.Text = "Study root";
			this.radioButtonStudyRoot.Location = new Point(CST_LABEL_X + 150, y);
			this.radioButtonStudyRoot.Size = new Size(120, 20);
			this.radioButtonStudyRoot.Enabled = false;
			this.groupBox3.Controls.Add(this.radioButtonPatientRoot);
			this.groupBox3.Controls.Add(this.radioButtonStudyRoot);
			y += 20;
			PlaceCheck(this.groupBox3, this.checkBoxPrintServer, "checkBoxPrintServer", "Print", CST_LABEL_X, y); y += 20;
			this.checkBoxPrintServer.CheckedChanged += new System.EventHandler(this.checkBoxPrintServer_CheckedChanged);
			PlaceCheck(this.groupBox3, this.checkBoxGrayscalePrinter, "checkBoxGrayscalePrinter", "Grayscale printer", CST_LABEL_X + 20, y); y += 20;
			this.checkBoxGrayscalePrinter.Enabled = false;
			this.checkBoxGrayscalePrinter.CheckedChanged += new System.EventHandler(this.checkBoxGrayscalePrinter_CheckedChanged);
			PlaceCheck(this.groupBox3, this.checkBox16bitsGrayscale, "checkBox16bitsGrayscale", "16 bits grayscale", CST_LABEL_X + 40, y); y += 20;
			this.checkBox16bitsGrayscale.Enabled = false;
			PlaceCheck(this.groupBox3, this.checkBoxColorPrinter, "checkBoxColorPrinter", "Color printer", CST_LABEL_X + 20, y);
			this.checkBoxColorPrinter.Enabled = false;
			this.tabPageServices.Controls.Add(this.groupBox3);
			// 
			// tabPageParameters: printer settings imported from an XML file
			// 
			this.tabPageParameters.Name = "tabPageParameters";
			this.tabPageParameters.Text = "Parameters";
			this.groupBoxPrinter.Name = "groupBoxPrinter";
			this.groupBoxPrinter.Text = "Printer";
			this.groupBoxPrinter.Location = new Point(8, 8);
			this.groupBoxPrinter.Size = new Size(470, 110);
			this.groupBoxPrinter.Enabled = false;
			this.textBoxPrinterConfig.Name = "textBoxPrinterConfig";
			this.textBoxPrinterConfig.ReadOnly = true;
			this.label2.Name = "label2";
			Place(this.groupBoxPrinter, this.label2, "Settings file:", this.textBoxPrinterConfig, 20, 210);
			this.buttonImport.Name = "buttonImport";
			this.buttonImport.Text = "Import...";
			this.buttonImport.Location = new Point(CST_FIELD_X + 216, 19);
			this.buttonImport.Size = new Size(90, 23);
			this.buttonImport.TabIndex = this.groupBoxPrinter.Controls.Count;
			this.buttonImport.Click += new System.EventHandler(this.buttonImport_Click);
			this.groupBoxPrinter.Controls.Add(this.buttonImport);
			this.label11.Name = "label11";
			PlaceHint(this.groupBoxPrinter, this.label11, "The printer settings (film session, film box, print layout) are read from an XML file exported from the printer settings dialog.", 50, 44);
			this.tabPageParameters.Controls.Add(this.groupBoxPrinter);

			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Text = "Query / retrieve";
			this.groupBox4.Location = new Point(8, 124);
			this.groupBox4.Size = new Size(470, 70);
			this.label20.Name = "label20";
			PlaceHint(this.groupBox4, this.label20, "Retrieved images are sent to the store server of this workstation (Tools > Import server).", 20, 40);
			this.tabPageParameters.Controls.Add(this.groupBox4);
			// 
			// tabPageAdvanced: logging and record information
			// 
			this.tabPageAdvanced.Name = "tabPageAdvanced";
			this.tabPageAdvanced.Text = "Advanced";
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Text = "Logging";
			this.groupBox5.Location = new Point(8, 8);
			this.groupBox5.Size = new Size(470, 100);
			PlaceCheck(this.groupBox5, this.checkBoxVerboseMode, "checkBoxVerboseMode", "Verbose mode", CST_LABEL_X, 20);
			PlaceCheck(this.groupBox5, this.checkBoxDebugMode, "checkBoxDebugMode", "Debug mode", CST_LABEL_X, 44);
			this.label17.Name = "label17";
			PlaceHint(this.groupBox5, this.label17, "The exchanges with this server are written to the log files.", 70, 20);
			this.tabPageAdvanced.Controls.Add(this.groupBox5);

			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Text = "Record";
			this.groupBox7.Location = new Point(8, 114);
			this.groupBox7.Size = new Size(470, 130);
			this.textBoxCreateDate.Name = "textBoxCreateDate";
			this.textBoxCreateDate.ReadOnly = true;
			this.textBoxUpdateDate.Name = "textBoxUpdateDate";
			this.textBoxUpdateDate.ReadOnly = true;
			this.textBoxDataCounter.Name = "textBoxDataCounter";
			this.textBoxDataCounter.ReadOnly = true;
			this.textBoxDataVersion.Name = "textBoxDataVersion";
			this.textBoxDataVersion.ReadOnly = true;
			y = 20;
			this.label23.Name = "label23";
			Place(this.groupBox7, this.label23, "Created:", this.textBoxCreateDate, y, 180); y += CST_ROW;
			this.label24.Name = "label24";
			Place(this.groupBox7, this.label24, "Updated:", this.textBoxUpdateDate, y, 180); y += CST_ROW;
			this.label18.Name = "label18";
			Place(this.groupBox7, this.label18, "Counter:", this.textBoxDataCounter, y, 100); y += CST_ROW;
			this.label16.Name = "label16";
			Place(this.groupBox7, this.label16, "Version:", this.textBoxDataVersion, y, 100);
			this.tabPageAdvanced.Controls.Add(this.groupBox7);
			// 
			// labels without a field of their own
			// 
			this.label1.Name = "label1";
			this.label3.Name = "label3";
			this.label5.Name = "label5";
			this.label12.Name = "label12";
			this.label14.Name = "label14";
			this.label1.Visible = false;
			this.label3.Visible = false;
			this.label5.Visible = false;
			this.label12.Visible = false;
			this.label14.Visible = false;
			// 
			// tabControlMain
			// 
			this.tabControlMain.Controls.AddRange(new Control[] { this.tabPageGeneral, this.tabPageServices, this.tabPageParameters, this.tabPageAdvanced });
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.Location = new Point(8, 8);
			this.tabControlMain.Size = new Size(496, 346);
			this.tabControlMain.SelectedIndex = 0;
			this.tabControlMain.TabIndex = 0;
			// 
			// m_oOpenFileDialog
			// 
			this.m_oOpenFileDialog.Filter = "XML files (*.xml)|*.xml|All files (*.*)|*.*";
			this.m_oOpenFileDialog.CheckFileExists = true;
			this.m_oOpenFileDialog.RestoreDirectory = true;
			// 
			// m_oDatasetPrinters
			// 
			this.m_oDatasetPrinters.DataSetName = "DatasetDicomPrinters";
			this.m_oDatasetPrinters.Locale = new System.Globalization.CultureInfo("en-US");
			// 
			// buttons
			// 
			this.buttonValidate.Name = "buttonValidate";
			this.buttonValidate.Text = "OK";
			this.buttonValidate.Location = new Point(334, 362);
			this.buttonValidate.Size = new Size(80, 24);
			this.buttonValidate.TabIndex = 1;
			this.buttonValidate.Click += new System.EventHandler(this.buttonValidate_Click);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.Location = new Point(424, 362);
			this.buttonCancel.Size = new Size(80, 24);
			this.buttonCancel.TabIndex = 2;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// FormDicomServer
			// 
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(512, 396);
			this.Controls.AddRange(new Control[] {
				this.tabControlMain,
				this.buttonValidate,
				this.buttonCancel,
				this.label1,
				this.label3,
				this.label5,
				this.label12,
				this.label14});
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "FormDicomServer";
			this.Text = "DICOM server";
			this.Load += new System.EventHandler(this.FormDicomServer_Load);
			this.tabControlMain.ResumeLayout(false);
			this.ResumeLayout(false);
		}
	}
}
