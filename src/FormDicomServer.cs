/*
 * Defines the fields and lifetime of a Windows Forms dialog for a DICOM server record, built on
 * the PatientControls form base class. It holds the edited server object, a creation-mode flag and
 * the controls for its general, services, parameters and advanced tab pages. The constructor
 * builds the controls, prefixes the caption with the application name and starts the form in
 * creation mode with no server. Dispose releases the designer's component container before the
 * base class cleans up.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.SqlClient;

using PatientControls;


namespace LanraLor {
    public partial class FormDicomServer : PatientControls.FormExt {
		#region • Variables membres

		/// <summary>
		/// Server object that the form works on; it stays null until something assigns it.
		/// </summary>
		protected ObDicomServer				m_oServer			= null;
		/// <summary>
		/// Starts as true, so a new form counts as creating a server record until this flag is
		/// changed.
		/// </summary>
		protected bool						m_bCreationMode		= true;

		#endregion


		#region • Variables composants

		/// <summary>
		/// Designer-managed controls; each field is owned by the form and is disposed along with
		/// it.
		/// </summary>
		private System.Windows.Forms.TabControl		tabControlMain;
		private System.Windows.Forms.TabPage			tabPageGeneral;
		private System.Windows.Forms.TabPage			tabPageServices;
		private System.Windows.Forms.GroupBox			groupBox1;
		private System.Windows.Forms.Label				label1;
		private System.Windows.Forms.Label				label3;
		private System.Windows.Forms.CheckBox			checkBoxEnabled;
		private System.Windows.Forms.TextBox			textBoxDescription;
		private System.Windows.Forms.Label				label5;
		private System.Windows.Forms.TabPage			tabPageParameters;
		private System.Windows.Forms.GroupBox			groupBox2;
		private System.Windows.Forms.Label				label7;
		private System.Windows.Forms.GroupBox			groupBox3;
		private System.Windows.Forms.Label				label8;
		private System.Windows.Forms.TextBox			textBoxCalledHostname;
		private System.Windows.Forms.Label				label11;
		private System.Windows.Forms.Label				label12;
		private System.Windows.Forms.Label				label14;
		private System.Windows.Forms.TabPage			tabPageAdvanced;
		private System.Windows.Forms.GroupBox			groupBox4;
		private System.Windows.Forms.Label				label20;
		private System.Windows.Forms.GroupBox			groupBox5;
		private System.Windows.Forms.Label				label17;
		private System.Windows.Forms.GroupBox			groupBox7;
        private System.Windows.Forms.TextBox textBoxCreateDate;
		private System.Windows.Forms.Label				label23;
		private System.Windows.Forms.Label				label24;
		private System.Windows.Forms.TextBox			textBoxUpdateDate;
		private System.Windows.Forms.Label				label16;
		private System.Windows.Forms.TextBox			textBoxDataVersion;
		private System.Windows.Forms.Label				label18;
		private System.Windows.Forms.TextBox			textBoxDataCounter;
		private System.Windows.Forms.Button				buttonValidate;
		private System.Windows.Forms.Button				buttonCancel;
		private System.Windows.Forms.CheckBox			checkBoxVerificationServer;
		private System.Windows.Forms.CheckBox			checkBoxWorklistServer;
		private System.Windows.Forms.CheckBox			checkBoxMppsServer;
		private System.Windows.Forms.CheckBox			checkBoxStorageServer;
		private System.Windows.Forms.CheckBox			checkBoxJpegCompression;
		private System.Windows.Forms.CheckBox			checkBoxCommitmentServer;
		private System.Windows.Forms.CheckBox			checkBoxDistributionServer;
		private System.Windows.Forms.CheckBox			checkBoxQueryRetrieveServer;
		private System.Windows.Forms.RadioButton		radioButtonPatientRoot;
		private System.Windows.Forms.RadioButton		radioButtonStudyRoot;
		private System.Windows.Forms.CheckBox			checkBoxVerboseMode;
		private System.Windows.Forms.CheckBox			checkBoxDebugMode;
		private System.Windows.Forms.Button				buttonLookupByName;
		private System.Windows.Forms.Label				labelUserName;
		private System.Windows.Forms.Label				labelDescription;
		private System.Windows.Forms.Label				labelEnabled;
		private System.Windows.Forms.Label				labelCalledAeTitle;
		private System.Windows.Forms.Label				labelCallingAeTitle;
		private System.Windows.Forms.Label				labelCalledIpAddress;
		private System.Windows.Forms.Label				labelCalledPortNumber;
		/// <summary>
		/// Entry fields for user name, AE titles, IP address and port use the PatientControls text
		/// box rather than the plain WinForms one.
		/// </summary>
		private PatientControls.TextBoxExt				textBoxUserName;
		private PatientControls.TextBoxExt				textBoxCalledAeTitle;
		private PatientControls.TextBoxExt				textBoxCalledIpAddress;
		private PatientControls.TextBoxExt				textBoxCalledPortNumber;
		private System.Windows.Forms.CheckBox			checkBoxPrintServer;
		private System.Windows.Forms.CheckBox			checkBoxGrayscalePrinter;
		private System.Windows.Forms.CheckBox			checkBox16bitsGrayscale;
		private System.Windows.Forms.CheckBox			checkBoxColorPrinter;
		/// <summary>
		/// Extended error provider from PatientControls, kept beside the text boxes it can flag.
		/// </summary>
		private PatientControls.ErrorProviderExt		errorProviderExt;
		private PatientControls.TextBoxExt				textBoxCallingAeTitle;
		private System.Windows.Forms.GroupBox			groupBoxPrinter;
		private System.Windows.Forms.Label				label2;
		private System.Windows.Forms.Button				buttonImport;
		/// <summary>
		/// File dialog and printer dataset sit with the import button and the printer configuration
		/// text box.
		/// </summary>
		private System.Windows.Forms.OpenFileDialog		m_oOpenFileDialog;
		private DatasetDicomPrinters					m_oDatasetPrinters;
		private System.Windows.Forms.TextBox			textBoxPrinterConfig;
		private System.Windows.Forms.CheckBox			checkBoxForProcessing;

		// Nécessaire au concepteur.
		private System.ComponentModel.Container components = null;
		#endregion

		/// <summary>
		/// The base constructor runs first, then the controls are built before any of them is
		/// touched.
		/// </summary>
		public FormDicomServer() {
			// Requis pour la prise en charge du Concepteur Windows Form
			InitializeComponent();

			// Reads the caption left by InitializeComponent, so it must come after that call; a
			// product named "App" and a caption "Server" give "App - Server".
			this.Text = Application.ProductName + " - " + this.Text;
			// Sets the same values as the field initializers, so every new instance starts with no
			// server and in creation mode.
			m_oServer = null;
			m_bCreationMode = true;
		}


		/// <summary>
		/// Nettoyage des ressources utilisées.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			// The container is only disposed on an explicit Dispose call, not during finalization,
			// and only if it exists.
			if (disposing && (components != null))
				components.Dispose();

			// Always reached, so the base form releases its own resources even when there is no
			// container.
			base.Dispose( disposing );
		}
    }
}
