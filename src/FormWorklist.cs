/*
 * A modal dialog that creates or edits one worklist entry, covering patient data, the requested
 * procedure and its scheduled step, all held in the row of an ObWorklist object. Callers hand the
 * object to Create or Edit, which set the mode and show the dialog. The Load handler then fills
 * the controls through DataToForm, with defaults in creation mode or from the row's columns in
 * edit mode. Validate runs CheckData, then FormToData copies every control back into the row
 * between BeginEdit and EndEdit, and the changes are accepted only when that succeeds; Cancel
 * rejects them. Each physician name is kept twice: the raw value in its text box's Tag and a
 * printable form in its Text.
 */
namespace LanraLor {
	using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;


    using PatientControls;

	/// <summary>
	/// Validate and Cancel use m_oWorklist directly, so it must be set, through Create or Edit,
	/// before the dialog is shown.
	/// </summary>
	public class FormWorklist : PatientControls.FormExt {
		#region defines

		/// <summary>
		/// Default priority text, used in creation mode and in edit mode when the stored priority
		/// column is null.
		/// </summary>
		protected const string CST_PRIORITY = "MEDIUM";
		/// <summary>
		/// Default modality text, used in creation mode and in edit mode when the stored modality
		/// column is null.
		/// </summary>
		protected const string CST_MODALITY = "DX";
		/// <summary>
		/// Default study status text, used in creation mode and in edit mode when the stored status
		/// column is null.
		/// </summary>
		protected const string CST_STATUSID = "CREATED";
		#endregion

		#region data members

		/// <summary>
		/// Source of the calling AE title for the station AE title field; may be null, in which
		/// case DataToForm disables the AE title button.
		/// </summary>
		protected DcDicomServer			m_oServer;
		/// <summary>
		/// Entry being shown; null until Create or Edit assigns it, and DataToForm and FormToData
		/// do nothing while it is null.
		/// </summary>
		protected ObWorklist			m_oWorklist;
		/// <summary>
		/// Selects defaults or loaded values in DataToForm, is passed to BeginEdit and EndEdit, and
		/// picks the word appended to the title on load.
		/// </summary>
		protected bool					m_bCreationMode;

		private System.Windows.Forms.TabControl tabControlMain;
		private System.Windows.Forms.TabPage tabPageGeneral;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.TabPage tabPageProcedure;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.ComboBox comboBoxModality;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label24;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonValidate;
		private System.Windows.Forms.RadioButton radioButtonPatientSexMale;
		private System.Windows.Forms.Label labelPatientID;
		private System.Windows.Forms.TextBox textBoxPatientID;
		private System.Windows.Forms.RadioButton radioButtonPatientSexFemale;
		private System.Windows.Forms.RadioButton radioButtonPatientSexOther;
		private System.Windows.Forms.Button buttonPatientSelect;
		private System.Windows.Forms.NumericUpDown numericUpDownPatientWeight;
		private System.Windows.Forms.TextBox textBoxProcedureStepID;
		private System.Windows.Forms.TextBox textBoxProcedureStepDescription;
		private System.Windows.Forms.TextBox textBoxPerformingPhysician;
		private System.Windows.Forms.Button buttonPerformingPhysician;
		private System.Windows.Forms.TextBox textBoxPatientState;
		private System.Windows.Forms.TextBox textBoxSpecialNeeds;
		private System.Windows.Forms.TextBox textBoxPatientTransportArrangements;
		private System.Windows.Forms.ComboBox comboBoxProcedurePriority;
		private System.Windows.Forms.TextBox textBoxProcedureID;
		private System.Windows.Forms.TextBox textBoxProcedureDescription;
		private System.Windows.Forms.TextBox textBoxStudyInstanceUID;
		private System.Windows.Forms.TextBox textBoxAdmissionID;
		private System.Windows.Forms.Button buttonRequestingPhysician;
		private System.Windows.Forms.TextBox textBoxRequestingPhysician;
		private System.Windows.Forms.Button buttonReferringPhysician;
		private System.Windows.Forms.TextBox textBoxReferringPhysician;
		private System.Windows.Forms.TextBox textBoxAccessionNumber;
		private System.Windows.Forms.TextBox textBoxCurrentPatientLocation;
		private System.Windows.Forms.TextBox textBoxStationName;
		private System.Windows.Forms.TextBox textBoxProcedureStepLocation;
		private System.Windows.Forms.TextBox textBoxStationAETitle;
		private System.Windows.Forms.Button buttonStationName;
		private System.Windows.Forms.Button buttonStationAETitle;
		private System.Windows.Forms.TextBox textBoxMedicalAlerts;
		private System.Windows.Forms.DateTimePicker dtPickerPatientBirthDate;
		private System.Windows.Forms.DateTimePicker dtPickerProcedureStepStartDate;
		private System.Windows.Forms.DateTimePicker dtPickerProcedureStepStartTime;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.ComboBox comboBoxStudyStatusID;
		private System.Windows.Forms.Label label29;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label labelPatientLastName;
		private System.Windows.Forms.TextBox textBoxPatientLastName;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox textBoxPatientSuffixName;
		private System.Windows.Forms.TextBox textBoxPatientPrefixName;
		private System.Windows.Forms.TextBox textBoxPatientMiddleName;
		private System.Windows.Forms.TextBox textBoxPatientFirstName;

		#endregion

		#region constructor - destructor
		//***************************************************************
		//
		public FormWorklist(DcDicomServer server) {
			// InitializeComponent applies the resources, including the form title, so the product
			// name must be prefixed after it runs.
			InitializeComponent();
			Text = Application.ProductName + " - " + Text;
			m_oServer = server;	m_oWorklist = null;
			// Starting value only; Create and Edit always overwrite it before the dialog is shown.
			m_bCreationMode  = true;
		}
		//***************************************************************
		//
		public FormWorklist() : this(null) {}
		//***************************************************************
		//
		protected override void Dispose( bool disposing ) {
			// The components container owns the image list and the tooltip, so it is released only
			// on an explicit Dispose.
			if( disposing ) {
				if(components != null) { components.Dispose(); }
			}
			base.Dispose( disposing );
		}
		#endregion

		#region InitializeComponent
		/// <summary>
		/// Most text and layout come from the resource file. Settings that matter to the logic: the
		/// birth date picker has a check box and starts unchecked, meaning no date; the weight box
		/// steps by 5 up to 300, and 0 is read as no weight; physician and study UID boxes are
		/// read-only, so physician names change only through their buttons; Enter triggers Validate
		/// and Escape triggers Cancel.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWorklist));
			this.tabControlMain = new System.Windows.Forms.TabControl();
			this.tabPageGeneral = new System.Windows.Forms.TabPage();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.comboBoxStudyStatusID = new System.Windows.Forms.ComboBox();
			this.textBoxAccessionNumber = new System.Windows.Forms.TextBox();
			this.buttonReferringPhysician = new System.Windows.Forms.Button();
			this.textBoxReferringPhysician = new System.Windows.Forms.TextBox();
			this.buttonRequestingPhysician = new System.Windows.Forms.Button();
			this.textBoxRequestingPhysician = new System.Windows.Forms.TextBox();
			this.label24 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.textBoxAdmissionID = new System.Windows.Forms.TextBox();
			this.label28 = new System.Windows.Forms.Label();
			this.textBoxCurrentPatientLocation = new System.Windows.Forms.TextBox();
			this.label29 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label22 = new System.Windows.Forms.Label();
			this.textBoxMedicalAlerts = new System.Windows.Forms.TextBox();
			this.numericUpDownPatientWeight = new System.Windows.Forms.NumericUpDown();
			this.buttonPatientSelect = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.label5 = new System.Windows.Forms.Label();
			this.dtPickerPatientBirthDate = new System.Windows.Forms.DateTimePicker();
			this.radioButtonPatientSexMale = new System.Windows.Forms.RadioButton();
			this.labelPatientLastName = new System.Windows.Forms.Label();
			this.textBoxPatientLastName = new System.Windows.Forms.TextBox();
			this.textBoxPatientFirstName = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.textBoxPatientMiddleName = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxPatientPrefixName = new System.Windows.Forms.TextBox();
			this.textBoxPatientSuffixName = new System.Windows.Forms.TextBox();
			this.labelPatientID = new System.Windows.Forms.Label();
			this.textBoxPatientID = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.radioButtonPatientSexFemale = new System.Windows.Forms.RadioButton();
			this.radioButtonPatientSexOther = new System.Windows.Forms.RadioButton();
			this.label9 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.textBoxPatientState = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.textBoxSpecialNeeds = new System.Windows.Forms.TextBox();
			this.tabPageProcedure = new System.Windows.Forms.TabPage();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.textBoxPatientTransportArrangements = new System.Windows.Forms.TextBox();
			this.comboBoxProcedurePriority = new System.Windows.Forms.ComboBox();
			this.textBoxProcedureID = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.textBoxProcedureDescription = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.textBoxStudyInstanceUID = new System.Windows.Forms.TextBox();
			this.label11 = new System.Windows.Forms.Label();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.buttonStationAETitle = new System.Windows.Forms.Button();
			this.buttonStationName = new System.Windows.Forms.Button();
			this.buttonPerformingPhysician = new System.Windows.Forms.Button();
			this.textBoxPerformingPhysician = new System.Windows.Forms.TextBox();
			this.comboBoxModality = new System.Windows.Forms.ComboBox();
			this.dtPickerProcedureStepStartDate = new System.Windows.Forms.DateTimePicker();
			this.textBoxProcedureStepDescription = new System.Windows.Forms.TextBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.textBoxProcedureStepID = new System.Windows.Forms.TextBox();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this.dtPickerProcedureStepStartTime = new System.Windows.Forms.DateTimePicker();
			this.label16 = new System.Windows.Forms.Label();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.textBoxStationName = new System.Windows.Forms.TextBox();
			this.label19 = new System.Windows.Forms.Label();
			this.textBoxProcedureStepLocation = new System.Windows.Forms.TextBox();
			this.label20 = new System.Windows.Forms.Label();
			this.textBoxStationAETitle = new System.Windows.Forms.TextBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonValidate = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.tabControlMain.SuspendLayout();
			this.tabPageGeneral.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPatientWeight)).BeginInit();
			this.tabPageProcedure.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.SuspendLayout();
			// 
			// tabControlMain
			// 
			this.tabControlMain.Controls.Add(this.tabPageGeneral);
			this.tabControlMain.Controls.Add(this.tabPageProcedure);
			this.tabControlMain.HotTrack = true;
			resources.ApplyResources(this.tabControlMain, "tabControlMain");
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.SelectedIndex = 0;
			// 
			// tabPageGeneral
			// 
			this.tabPageGeneral.Controls.Add(this.groupBox4);
			this.tabPageGeneral.Controls.Add(this.groupBox1);
			resources.ApplyResources(this.tabPageGeneral, "tabPageGeneral");
			this.tabPageGeneral.Name = "tabPageGeneral";
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.Add(this.comboBoxStudyStatusID);
			this.groupBox4.Controls.Add(this.textBoxAccessionNumber);
			this.groupBox4.Controls.Add(this.buttonReferringPhysician);
			this.groupBox4.Controls.Add(this.textBoxReferringPhysician);
			this.groupBox4.Controls.Add(this.buttonRequestingPhysician);
			this.groupBox4.Controls.Add(this.textBoxRequestingPhysician);
			this.groupBox4.Controls.Add(this.label24);
			this.groupBox4.Controls.Add(this.label25);
			this.groupBox4.Controls.Add(this.label26);
			this.groupBox4.Controls.Add(this.label27);
			this.groupBox4.Controls.Add(this.textBoxAdmissionID);
			this.groupBox4.Controls.Add(this.label28);
			this.groupBox4.Controls.Add(this.textBoxCurrentPatientLocation);
			this.groupBox4.Controls.Add(this.label29);
			resources.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			// 
			// comboBoxStudyStatusID
			// 
			resources.ApplyResources(this.comboBoxStudyStatusID, "comboBoxStudyStatusID");
			this.comboBoxStudyStatusID.Items.AddRange(new object[] {
            resources.GetString("comboBoxStudyStatusID.Items"),
            resources.GetString("comboBoxStudyStatusID.Items1"),
            resources.GetString("comboBoxStudyStatusID.Items2"),
            resources.GetString("comboBoxStudyStatusID.Items3"),
            resources.GetString("comboBoxStudyStatusID.Items4"),
            resources.GetString("comboBoxStudyStatusID.Items5"),
            resources.GetString("comboBoxStudyStatusID.Items6")});
			this.comboBoxStudyStatusID.Name = "comboBoxStudyStatusID";
			this.comboBoxStudyStatusID.Sorted = true;
			// 
			// textBoxAccessionNumber
			// 
			resources.ApplyResources(this.textBoxAccessionNumber, "textBoxAccessionNumber");
			this.textBoxAccessionNumber.Name = "textBoxAccessionNumber";
			// 
			// buttonReferringPhysician
			// 
			resources.ApplyResources(this.buttonReferringPhysician, "buttonReferringPhysician");
			this.buttonReferringPhysician.Name = "buttonReferringPhysician";
			this.toolTip1.SetToolTip(this.buttonReferringPhysician, resources.GetString("buttonReferringPhysician.ToolTip"));
			this.buttonReferringPhysician.Click += new System.EventHandler(this.buttonReferringPhysician_Click);
			// 
			// textBoxReferringPhysician
			// 
			resources.ApplyResources(this.textBoxReferringPhysician, "textBoxReferringPhysician");
			this.textBoxReferringPhysician.Name = "textBoxReferringPhysician";
			this.textBoxReferringPhysician.ReadOnly = true;
			this.textBoxReferringPhysician.TabStop = false;
			// 
			// buttonRequestingPhysician
			// 
			resources.ApplyResources(this.buttonRequestingPhysician, "buttonRequestingPhysician");
			this.buttonRequestingPhysician.Name = "buttonRequestingPhysician";
			this.toolTip1.SetToolTip(this.buttonRequestingPhysician, resources.GetString("buttonRequestingPhysician.ToolTip"));
			this.buttonRequestingPhysician.Click += new System.EventHandler(this.buttonRequestingPhysician_Click);
			// 
			// textBoxRequestingPhysician
			// 
			resources.ApplyResources(this.textBoxRequestingPhysician, "textBoxRequestingPhysician");
			this.textBoxRequestingPhysician.Name = "textBoxRequestingPhysician";
			this.textBoxRequestingPhysician.ReadOnly = true;
			this.textBoxRequestingPhysician.TabStop = false;
			// 
			// label24
			// 
			resources.ApplyResources(this.label24, "label24");
			this.label24.Name = "label24";
			// 
			// label25
			// 
			resources.ApplyResources(this.label25, "label25");
			this.label25.Name = "label25";
			// 
			// label26
			// 
			resources.ApplyResources(this.label26, "label26");
			this.label26.Name = "label26";
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			// 
			// textBoxAdmissionID
			// 
			resources.ApplyResources(this.textBoxAdmissionID, "textBoxAdmissionID");
			this.textBoxAdmissionID.Name = "textBoxAdmissionID";
			// 
			// label28
			// 
			resources.ApplyResources(this.label28, "label28");
			this.label28.Name = "label28";
			// 
			// textBoxCurrentPatientLocation
			// 
			resources.ApplyResources(this.textBoxCurrentPatientLocation, "textBoxCurrentPatientLocation");
			this.textBoxCurrentPatientLocation.Name = "textBoxCurrentPatientLocation";
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.label22);
			this.groupBox1.Controls.Add(this.textBoxMedicalAlerts);
			this.groupBox1.Controls.Add(this.numericUpDownPatientWeight);
			this.groupBox1.Controls.Add(this.buttonPatientSelect);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.dtPickerPatientBirthDate);
			this.groupBox1.Controls.Add(this.radioButtonPatientSexMale);
			this.groupBox1.Controls.Add(this.labelPatientLastName);
			this.groupBox1.Controls.Add(this.textBoxPatientLastName);
			this.groupBox1.Controls.Add(this.textBoxPatientFirstName);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.textBoxPatientMiddleName);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.textBoxPatientPrefixName);
			this.groupBox1.Controls.Add(this.textBoxPatientSuffixName);
			this.groupBox1.Controls.Add(this.labelPatientID);
			this.groupBox1.Controls.Add(this.textBoxPatientID);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label8);
			this.groupBox1.Controls.Add(this.radioButtonPatientSexFemale);
			this.groupBox1.Controls.Add(this.radioButtonPatientSexOther);
			this.groupBox1.Controls.Add(this.label9);
			this.groupBox1.Controls.Add(this.label21);
			this.groupBox1.Controls.Add(this.textBoxPatientState);
			this.groupBox1.Controls.Add(this.label23);
			this.groupBox1.Controls.Add(this.textBoxSpecialNeeds);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// label22
			// 
			resources.ApplyResources(this.label22, "label22");
			this.label22.Name = "label22";
			// 
			// textBoxMedicalAlerts
			// 
			this.textBoxMedicalAlerts.AcceptsReturn = true;
			resources.ApplyResources(this.textBoxMedicalAlerts, "textBoxMedicalAlerts");
			this.textBoxMedicalAlerts.Name = "textBoxMedicalAlerts";
			// 
			// numericUpDownPatientWeight
			// 
			this.numericUpDownPatientWeight.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
			resources.ApplyResources(this.numericUpDownPatientWeight, "numericUpDownPatientWeight");
			this.numericUpDownPatientWeight.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
			this.numericUpDownPatientWeight.Name = "numericUpDownPatientWeight";
			// 
			// buttonPatientSelect
			// 
			resources.ApplyResources(this.buttonPatientSelect, "buttonPatientSelect");
			this.buttonPatientSelect.ImageList = this.imageList1;
			this.buttonPatientSelect.Name = "buttonPatientSelect";
			this.buttonPatientSelect.TabStop = false;
			// 
			// imageList1
			// 
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.SystemColors.Window;
			this.imageList1.Images.SetKeyName(0, "");

			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// dtPickerPatientBirthDate
			// 
			this.dtPickerPatientBirthDate.Checked = false;
			this.dtPickerPatientBirthDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			resources.ApplyResources(this.dtPickerPatientBirthDate, "dtPickerPatientBirthDate");
			this.dtPickerPatientBirthDate.Name = "dtPickerPatientBirthDate";
			this.dtPickerPatientBirthDate.ShowCheckBox = true;
			// 
			// radioButtonPatientSexMale
			// 
			resources.ApplyResources(this.radioButtonPatientSexMale, "radioButtonPatientSexMale");
			this.radioButtonPatientSexMale.Name = "radioButtonPatientSexMale";
			// 
			// labelPatientLastName
			// 
			resources.ApplyResources(this.labelPatientLastName, "labelPatientLastName");
			this.labelPatientLastName.Name = "labelPatientLastName";
			// 
			// textBoxPatientLastName
			// 
			resources.ApplyResources(this.textBoxPatientLastName, "textBoxPatientLastName");
			this.textBoxPatientLastName.Name = "textBoxPatientLastName";
			// 
			// textBoxPatientFirstName
			// 
			resources.ApplyResources(this.textBoxPatientFirstName, "textBoxPatientFirstName");
			this.textBoxPatientFirstName.Name = "textBoxPatientFirstName";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// textBoxPatientMiddleName
			// 
			resources.ApplyResources(this.textBoxPatientMiddleName, "textBoxPatientMiddleName");
			this.textBoxPatientMiddleName.Name = "textBoxPatientMiddleName";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// textBoxPatientPrefixName
			// 
			resources.ApplyResources(this.textBoxPatientPrefixName, "textBoxPatientPrefixName");
			this.textBoxPatientPrefixName.Name = "textBoxPatientPrefixName";
			// 
			// textBoxPatientSuffixName
			// 
			resources.ApplyResources(this.textBoxPatientSuffixName, "textBoxPatientSuffixName");
			this.textBoxPatientSuffixName.Name = "textBoxPatientSuffixName";
			// 
			// labelPatientID
			// 
			resources.ApplyResources(this.labelPatientID, "labelPatientID");
			this.labelPatientID.Name = "labelPatientID";
			// 
			// textBoxPatientID
			// 
			resources.ApplyResources(this.textBoxPatientID, "textBoxPatientID");
			this.textBoxPatientID.Name = "textBoxPatientID";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// radioButtonPatientSexFemale
			// 
			resources.ApplyResources(this.radioButtonPatientSexFemale, "radioButtonPatientSexFemale");
			this.radioButtonPatientSexFemale.Name = "radioButtonPatientSexFemale";
			// 
			// radioButtonPatientSexOther
			// 
			this.radioButtonPatientSexOther.Checked = true;
			resources.ApplyResources(this.radioButtonPatientSexOther, "radioButtonPatientSexOther");
			this.radioButtonPatientSexOther.Name = "radioButtonPatientSexOther";
			this.radioButtonPatientSexOther.TabStop = true;
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// label21
			// 
			resources.ApplyResources(this.label21, "label21");
			this.label21.Name = "label21";
			// 
			// textBoxPatientState
			// 
			resources.ApplyResources(this.textBoxPatientState, "textBoxPatientState");
			this.textBoxPatientState.Name = "textBoxPatientState";
			// 
			// label23
			// 
			resources.ApplyResources(this.label23, "label23");
			this.label23.Name = "label23";
			// 
			// textBoxSpecialNeeds
			// 
			resources.ApplyResources(this.textBoxSpecialNeeds, "textBoxSpecialNeeds");
			this.textBoxSpecialNeeds.Name = "textBoxSpecialNeeds";
			// 
			// tabPageProcedure
			// 
			this.tabPageProcedure.Controls.Add(this.groupBox2);
			this.tabPageProcedure.Controls.Add(this.groupBox3);
			resources.ApplyResources(this.tabPageProcedure, "tabPageProcedure");
			this.tabPageProcedure.Name = "tabPageProcedure";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.textBoxPatientTransportArrangements);
			this.groupBox2.Controls.Add(this.comboBoxProcedurePriority);
			this.groupBox2.Controls.Add(this.textBoxProcedureID);
			this.groupBox2.Controls.Add(this.label1);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.textBoxProcedureDescription);
			this.groupBox2.Controls.Add(this.label7);
			this.groupBox2.Controls.Add(this.label10);
			this.groupBox2.Controls.Add(this.textBoxStudyInstanceUID);
			this.groupBox2.Controls.Add(this.label11);
			resources.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			// 
			// textBoxPatientTransportArrangements
			// 
			resources.ApplyResources(this.textBoxPatientTransportArrangements, "textBoxPatientTransportArrangements");
			this.textBoxPatientTransportArrangements.Name = "textBoxPatientTransportArrangements";
			// 
			// comboBoxProcedurePriority
			// 
			resources.ApplyResources(this.comboBoxProcedurePriority, "comboBoxProcedurePriority");
			this.comboBoxProcedurePriority.Items.AddRange(new object[] {
            resources.GetString("comboBoxProcedurePriority.Items"),
            resources.GetString("comboBoxProcedurePriority.Items1"),
            resources.GetString("comboBoxProcedurePriority.Items2"),
            resources.GetString("comboBoxProcedurePriority.Items3"),
            resources.GetString("comboBoxProcedurePriority.Items4")});
			this.comboBoxProcedurePriority.Name = "comboBoxProcedurePriority";
			this.comboBoxProcedurePriority.Sorted = true;
			// 
			// textBoxProcedureID
			// 
			resources.ApplyResources(this.textBoxProcedureID, "textBoxProcedureID");
			this.textBoxProcedureID.Name = "textBoxProcedureID";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// textBoxProcedureDescription
			// 
			resources.ApplyResources(this.textBoxProcedureDescription, "textBoxProcedureDescription");
			this.textBoxProcedureDescription.Name = "textBoxProcedureDescription";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.Name = "label7";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// textBoxStudyInstanceUID
			// 
			resources.ApplyResources(this.textBoxStudyInstanceUID, "textBoxStudyInstanceUID");
			this.textBoxStudyInstanceUID.Name = "textBoxStudyInstanceUID";
			this.textBoxStudyInstanceUID.ReadOnly = true;
			this.textBoxStudyInstanceUID.TabStop = false;
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.buttonStationAETitle);
			this.groupBox3.Controls.Add(this.buttonStationName);
			this.groupBox3.Controls.Add(this.buttonPerformingPhysician);
			this.groupBox3.Controls.Add(this.textBoxPerformingPhysician);
			this.groupBox3.Controls.Add(this.comboBoxModality);
			this.groupBox3.Controls.Add(this.dtPickerProcedureStepStartDate);
			this.groupBox3.Controls.Add(this.textBoxProcedureStepDescription);
			this.groupBox3.Controls.Add(this.label13);
			this.groupBox3.Controls.Add(this.label12);
			this.groupBox3.Controls.Add(this.textBoxProcedureStepID);
			this.groupBox3.Controls.Add(this.label14);
			this.groupBox3.Controls.Add(this.label15);
			this.groupBox3.Controls.Add(this.dtPickerProcedureStepStartTime);
			this.groupBox3.Controls.Add(this.label16);
			this.groupBox3.Controls.Add(this.label17);
			this.groupBox3.Controls.Add(this.label18);
			this.groupBox3.Controls.Add(this.textBoxStationName);
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.textBoxProcedureStepLocation);
			this.groupBox3.Controls.Add(this.label20);
			this.groupBox3.Controls.Add(this.textBoxStationAETitle);
			resources.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			// 
			// buttonStationAETitle
			// 
			this.buttonStationAETitle.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.buttonStationAETitle, "buttonStationAETitle");
			this.buttonStationAETitle.Name = "buttonStationAETitle";
			this.buttonStationAETitle.TabStop = false;
			this.toolTip1.SetToolTip(this.buttonStationAETitle, resources.GetString("buttonStationAETitle.ToolTip"));
			this.buttonStationAETitle.UseVisualStyleBackColor = false;
			this.buttonStationAETitle.Click += new System.EventHandler(this.buttonStationAETitle_Click);
			// 
			// buttonStationName
			// 
			this.buttonStationName.BackColor = System.Drawing.SystemColors.Control;
			resources.ApplyResources(this.buttonStationName, "buttonStationName");
			this.buttonStationName.Name = "buttonStationName";
			this.buttonStationName.TabStop = false;
			this.toolTip1.SetToolTip(this.buttonStationName, resources.GetString("buttonStationName.ToolTip"));
			this.buttonStationName.UseVisualStyleBackColor = false;
			this.buttonStationName.Click += new System.EventHandler(this.buttonStationName_Click);
			// 
			// buttonPerformingPhysician
			// 
			resources.ApplyResources(this.buttonPerformingPhysician, "buttonPerformingPhysician");
			this.buttonPerformingPhysician.Name = "buttonPerformingPhysician";
			this.toolTip1.SetToolTip(this.buttonPerformingPhysician, resources.GetString("buttonPerformingPhysician.ToolTip"));
			this.buttonPerformingPhysician.Click += new System.EventHandler(this.buttonPerformingPhysician_Click);
			// 
			// textBoxPerformingPhysician
			// 
			resources.ApplyResources(this.textBoxPerformingPhysician, "textBoxPerformingPhysician");
			this.textBoxPerformingPhysician.Name = "textBoxPerformingPhysician";
			this.textBoxPerformingPhysician.ReadOnly = true;
			this.textBoxPerformingPhysician.TabStop = false;
			// 
			// comboBoxModality
			// 
			resources.ApplyResources(this.comboBoxModality, "comboBoxModality");
			this.comboBoxModality.Items.AddRange(new object[] {
            resources.GetString("comboBoxModality.Items"),
            resources.GetString("comboBoxModality.Items1"),
            resources.GetString("comboBoxModality.Items2"),
            resources.GetString("comboBoxModality.Items3"),
            resources.GetString("comboBoxModality.Items4"),
            resources.GetString("comboBoxModality.Items5"),
            resources.GetString("comboBoxModality.Items6"),
            resources.GetString("comboBoxModality.Items7")});
			this.comboBoxModality.Name = "comboBoxModality";
			this.comboBoxModality.Sorted = true;
			// 
			// dtPickerProcedureStepStartDate
			// 
			this.dtPickerProcedureStepStartDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			resources.ApplyResources(this.dtPickerProcedureStepStartDate, "dtPickerProcedureStepStartDate");
			this.dtPickerProcedureStepStartDate.Name = "dtPickerProcedureStepStartDate";
			// 
			// textBoxProcedureStepDescription
			// 
			resources.ApplyResources(this.textBoxProcedureStepDescription, "textBoxProcedureStepDescription");
			this.textBoxProcedureStepDescription.Name = "textBoxProcedureStepDescription";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// textBoxProcedureStepID
			// 
			resources.ApplyResources(this.textBoxProcedureStepID, "textBoxProcedureStepID");
			this.textBoxProcedureStepID.Name = "textBoxProcedureStepID";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.Name = "label14";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.Name = "label15";
			// 
			// dtPickerProcedureStepStartTime
			// 
			resources.ApplyResources(this.dtPickerProcedureStepStartTime, "dtPickerProcedureStepStartTime");
			this.dtPickerProcedureStepStartTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.dtPickerProcedureStepStartTime.Name = "dtPickerProcedureStepStartTime";
			this.dtPickerProcedureStepStartTime.ShowUpDown = true;
			// 
			// label16
			// 
			resources.ApplyResources(this.label16, "label16");
			this.label16.Name = "label16";
			// 
			// label17
			// 
			resources.ApplyResources(this.label17, "label17");
			this.label17.Name = "label17";
			// 
			// label18
			// 
			resources.ApplyResources(this.label18, "label18");
			this.label18.Name = "label18";
			// 
			// textBoxStationName
			// 
			resources.ApplyResources(this.textBoxStationName, "textBoxStationName");
			this.textBoxStationName.Name = "textBoxStationName";
			// 
			// label19
			// 
			resources.ApplyResources(this.label19, "label19");
			this.label19.Name = "label19";
			// 
			// textBoxProcedureStepLocation
			// 
			resources.ApplyResources(this.textBoxProcedureStepLocation, "textBoxProcedureStepLocation");
			this.textBoxProcedureStepLocation.Name = "textBoxProcedureStepLocation";
			// 
			// label20
			// 
			resources.ApplyResources(this.label20, "label20");
			this.label20.Name = "label20";
			// 
			// textBoxStationAETitle
			// 
			resources.ApplyResources(this.textBoxStationAETitle, "textBoxStationAETitle");
			this.textBoxStationAETitle.Name = "textBoxStationAETitle";
			// 
			// buttonCancel
			// 
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonValidate
			// 
			resources.ApplyResources(this.buttonValidate, "buttonValidate");
			this.buttonValidate.Name = "buttonValidate";
			this.buttonValidate.Click += new System.EventHandler(this.buttonValidate_Click);
			// 
			// FormWorklist
			// 
			this.AcceptButton = this.buttonValidate;
			resources.ApplyResources(this, "$this");
			this.CancelButton = this.buttonCancel;
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.buttonValidate);
			this.Controls.Add(this.tabControlMain);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "FormWorklist";
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.FormWorklist_Load);
			this.Activated += new System.EventHandler(this.FormWorklist_Activated);
			this.tabControlMain.ResumeLayout(false);
			this.tabPageGeneral.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.numericUpDownPatientWeight)).EndInit();
			this.tabPageProcedure.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

		#region event handling

		//*******************************************************************
		private void FormWorklist_Load(object sender, System.EventArgs e) {
			// Everything between this call and ResumePainting rewrites many controls; keep the two
			// calls paired.
			SuspendPainting();
			//**********
			// appending Text
			Text += " ";
			// The mode must already be set here, which is why Create and Edit assign it before
			// calling ShowDialog.
			Text += (m_bCreationMode) ? StringResources.GetParenthesizedString("IDS_WRD_CREATION") : StringResources.GetParenthesizedString("IDS_WRD_MODIFICATION");
			// Fills the controls only now, once m_oWorklist and the mode are known.
			DataToForm();
			//**********
			ResumePainting();
        }

		//*******************************************************************
		private void FormWorklist_Activated(object sender, System.EventArgs e) {
			// Activated also fires when a child dialog such as the person name editor closes, so
			// focus returns to the patient ID box each time.
			textBoxPatientID.Focus();
        }

		//*******************************************************************
		private void buttonRequestingPhysician_Click(object sender, System.EventArgs e) {
			// The raw name in Tag seeds the editor; DataToForm sets Tag to a string in both modes,
			// so it is not null once an entry is loaded. On OK the Text gets the printable form
			// and the Tag the raw one, which FormToData saves; on cancel both stay unchanged.
			FormPersonName frm = new FormPersonName(textBoxRequestingPhysician.Tag.ToString());
			if(frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
				textBoxRequestingPhysician.Text = DcCommon.GetPrintableName(frm.FullName);
				textBoxRequestingPhysician.Tag = frm.FullName;
			}
		}

		//*******************************************************************
		private void buttonReferringPhysician_Click(object sender, System.EventArgs e) {
			// Same pattern as the requesting physician: raw name kept in Tag, printable form in
			// Text.
			FormPersonName frm = new FormPersonName(textBoxReferringPhysician.Tag.ToString());
			if(frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
				textBoxReferringPhysician.Text = DcCommon.GetPrintableName(frm.FullName);
				textBoxReferringPhysician.Tag = frm.FullName;
			}
		}

		//*******************************************************************
		private void buttonPerformingPhysician_Click(object sender, System.EventArgs e) {
			// Same pattern; in creation mode the Tag starts as the application's physician name.
			FormPersonName frm = new FormPersonName(textBoxPerformingPhysician.Tag.ToString());
			if(frm.ShowDialog(this) == System.Windows.Forms.DialogResult.OK) {
				textBoxPerformingPhysician.Text = DcCommon.GetPrintableName(frm.FullName);
				textBoxPerformingPhysician.Tag = frm.FullName;
			}
		}

		//*******************************************************************
		private void buttonStationAETitle_Click(object sender, System.EventArgs e) {
			// The button is disabled without a server, and this check keeps the handler harmless
			// if it is invoked anyway.
			if(m_oServer != null) {
				textBoxStationAETitle.Text = m_oServer.DataRow.CallingAeTitle;
			}
		}

		//*******************************************************************
		private void buttonStationName_Click(object sender, System.EventArgs e) {
			// Replaces whatever was typed with the local computer name, the same value used as the
			// creation default.
			textBoxStationName.Text = SystemInfo.ComputerName;
		}

		//******************************************************************
		private bool CheckData() {
			// Only patient ID and last name are required. Whitespace-only input counts as empty
			// because it is trimmed first, e.g. "   " trims to length 0.
			bool ret = true;
			bool missingPatientID = textBoxPatientID.Text.Trim().Length == 0;
			bool missingPatientLastName = textBoxPatientLastName.Text.Trim().Length == 0;
			if(missingPatientID || missingPatientLastName) {
				// The warning text receives both label captions, so the message names the required
				// fields as the user sees them.
				WARNING.SHOW(string.Format(StringResources.GetString("IDS_WARN_PAT_EMPTYFIELDS"), labelPatientID.Text, labelPatientLastName.Text));
				// Switches to the tab holding both fields and focuses the first missing one, the
				// ID before the last name when both are blank.
				tabControlMain.SelectedTab = tabPageGeneral;
				if(missingPatientID) { textBoxPatientID.Focus(); }
				else { textBoxPatientLastName.Focus(); }
				ret = false;
			}
			return ret;
		}
		//******************************************************************
		private void buttonValidate_Click(object sender, System.EventArgs e) {
			WAITING.ON();
			// CheckData runs first, so missing fields never touch the row.
			if(CheckData()) {
				if(FormToData()) {
					// Commits the edits only after FormToData reports success from EndEdit; the OK
					// result then becomes the return value of Create or Edit.
					m_oWorklist.AcceptChanges();
					DialogResult = System.Windows.Forms.DialogResult.OK;
					// On failure the dataset's errors are cleared and the dialog stays open, so
					// the user can correct the input and validate again.
					Close();
				} else { ObCore.ClearErrors(m_oWorklist.Dataset); }
			}
		}

		//******************************************************************
		private void buttonCancel_Click(object sender, System.EventArgs e) {
			// Undoes any uncommitted changes to the entry before closing with Cancel; Escape also
			// lands here through CancelButton.
			m_oWorklist.RejectChanges();
			DialogResult = System.Windows.Forms.DialogResult.Cancel;
			Close();
		}
		#endregion

		#region methods

		//******************************************************************
		private void DataToForm() {
			// Without an entry the controls keep their designer values.
			if(m_oWorklist != null) {
				if(m_bCreationMode) {
					// In creation mode a future birth date cannot be picked, and no birth date is
					// set until the box is checked.
					dtPickerPatientBirthDate.MaxDate = System.DateTime.Today;
					dtPickerPatientBirthDate.Checked = false;
					radioButtonPatientSexOther.Select();
					textBoxRequestingPhysician.Text = string.Empty;
					textBoxRequestingPhysician.Tag = string.Empty;
					textBoxReferringPhysician.Text = string.Empty;
					textBoxReferringPhysician.Tag = string.Empty;
					// The combo texts come from the constants, whether or not they match one of
					// the resource items.
					comboBoxStudyStatusID.Text = CST_STATUSID;
					comboBoxProcedurePriority.Text = CST_PRIORITY;
					textBoxStudyInstanceUID.Text = string.Empty;
					// New entries cannot be scheduled on a day before today.
					dtPickerProcedureStepStartDate.Value = System.DateTime.Today;
					dtPickerProcedureStepStartDate.MinDate = System.DateTime.Today;
					// The time picker keeps today's date in its value, so this MinDate lets any
					// time of day be chosen, whatever day the date picker holds.
					dtPickerProcedureStepStartTime.Value = System.DateTime.Now;
					dtPickerProcedureStepStartTime.MinDate = System.DateTime.Today;
					comboBoxModality.Text = CST_MODALITY;
					// Here the Text gets the raw name rather than the printable form used by the
					// other paths; the Tag keeps the raw name for saving.
					textBoxPerformingPhysician.Text = AppGlobals.PhysicianName;
					textBoxPerformingPhysician.Tag = AppGlobals.PhysicianName;					
					textBoxStationName.Text = SystemInfo.ComputerName;
					// The AE title is prefilled only when a server was supplied.
					if(m_oServer != null) {
						textBoxStationAETitle.Text = m_oServer.DataRow.CallingAeTitle;
					}
				} else {
					// Edit mode: each null column becomes an empty string or a default constant,
					// so no control receives a null value.
					textBoxPatientID.Text = (m_oWorklist.DataRow.IsPatientIDNull()) ? string.Empty : m_oWorklist.DataRow.PatientID;
					textBoxPatientLastName.Text = (m_oWorklist.DataRow.IsPatientLastNameNull()) ? string.Empty : m_oWorklist.DataRow.PatientLastName;
					textBoxPatientFirstName.Text = (m_oWorklist.DataRow.IsPatientFirstNameNull()) ? string.Empty : m_oWorklist.DataRow.PatientFirstName;
                    textBoxPatientMiddleName.Text = (m_oWorklist.DataRow.IsPatientMiddleNameNull()) ? string.Empty : m_oWorklist.DataRow.PatientMiddleName;
                    textBoxPatientPrefixName.Text = (m_oWorklist.DataRow.IsPatientPrefixNameNull()) ? string.Empty : m_oWorklist.DataRow.PatientPrefixName;
                    textBoxPatientSuffixName.Text = (m_oWorklist.DataRow.IsPatientSuffixNameNull()) ? string.Empty : m_oWorklist.DataRow.PatientSuffixName;
					// A null birth date shows today but leaves the box unchecked, and FormToData
					// then writes null back, so the missing date survives a save.
					dtPickerPatientBirthDate.Value = (m_oWorklist.DataRow.IsPatientBirthDateNull()) ? System.DateTime.Today : m_oWorklist.DataRow.PatientBirthDate;
					dtPickerPatientBirthDate.Checked = !m_oWorklist.DataRow.IsPatientBirthDateNull();
					// Other is the fallback; the stored code is trimmed and only "M" or "F" select
					// another button, so any other stored code is saved back as "O".
					radioButtonPatientSexOther.Checked = true;
					if(!m_oWorklist.DataRow.IsPatientSexNull()) {
						switch(m_oWorklist.DataRow.PatientSex.Trim()) {
							case "M": radioButtonPatientSexMale.Checked = true; break;
							case "F": radioButtonPatientSexFemale.Checked = true; break;
							default: radioButtonPatientSexOther.Checked = true; break;
						}
					}
					// Weight is stored as text and parsed with the invariant culture, so "72.5"
					// gives 72.5; null or unparsable text gives 0, which FormToData saves as null.
					decimal weight = 0;
					if(!m_oWorklist.DataRow.IsPatientWeightNull()) {
						try { weight = decimal.Parse(m_oWorklist.DataRow.PatientWeight.Trim(), System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture); } catch { weight = 0; }
					}
					// The control's Maximum is 300, so a larger parsed weight makes this setter
					// throw, outside the try block.
					numericUpDownPatientWeight.Value = weight;
                    textBoxPatientState.Text = (m_oWorklist.DataRow.IsPatientStateNull()) ? string.Empty : m_oWorklist.DataRow.PatientState;
					// Backslashes in the stored text stand for line breaks; FormToData turns line
					// breaks back into backslashes, so a backslash typed by the user reloads as a
					// new line.
					textBoxMedicalAlerts.Text = (m_oWorklist.DataRow.IsMedicalAlertsNull()) ? string.Empty : m_oWorklist.DataRow.MedicalAlerts.Replace("\\", Environment.NewLine);
					textBoxSpecialNeeds.Text = (m_oWorklist.DataRow.IsSpecialNeedsNull()) ? string.Empty : m_oWorklist.DataRow.SpecialNeeds;
					textBoxAdmissionID.Text = (m_oWorklist.DataRow.IsAdmissionIDNull()) ? string.Empty : m_oWorklist.DataRow.AdmissionID;
					textBoxAccessionNumber.Text = (m_oWorklist.DataRow.IsAccessionNumberNull()) ? string.Empty : m_oWorklist.DataRow.AccessionNumber;
					textBoxCurrentPatientLocation.Text = (m_oWorklist.DataRow.IsCurrentPatientLocationNull()) ? string.Empty : m_oWorklist.DataRow.CurrentPatientLocation;
					// The printable form goes to Text, the raw name to Tag, so saving writes back
					// the raw value unchanged.
					textBoxRequestingPhysician.Text = (m_oWorklist.DataRow.IsRequestingPhysicianNull()) ? string.Empty : DcCommon.GetPrintableName(m_oWorklist.DataRow.RequestingPhysician);
					textBoxRequestingPhysician.Tag = (m_oWorklist.DataRow.IsRequestingPhysicianNull()) ? string.Empty : m_oWorklist.DataRow.RequestingPhysician;
					textBoxReferringPhysician.Text = (m_oWorklist.DataRow.IsReferringPhysiciansNameNull()) ? string.Empty : DcCommon.GetPrintableName(m_oWorklist.DataRow.ReferringPhysiciansName);
					textBoxReferringPhysician.Tag = (m_oWorklist.DataRow.IsReferringPhysiciansNameNull()) ? string.Empty : m_oWorklist.DataRow.ReferringPhysiciansName;
					// A null status falls back to the same default as creation mode.
					comboBoxStudyStatusID.Text = (m_oWorklist.DataRow.IsStudyStatusIDNull()) ? CST_STATUSID : m_oWorklist.DataRow.StudyStatusID;
					textBoxProcedureID.Text = (m_oWorklist.DataRow.IsRequestedProcedureIDNull()) ? string.Empty : m_oWorklist.DataRow.RequestedProcedureID;
					textBoxProcedureDescription.Text = (m_oWorklist.DataRow.IsRequestedProcedureDescriptionNull()) ? string.Empty : m_oWorklist.DataRow.RequestedProcedureDescription;
					comboBoxProcedurePriority.Text = (m_oWorklist.DataRow.IsRequestedProcedurePriorityNull()) ? CST_PRIORITY : m_oWorklist.DataRow.RequestedProcedurePriority;
					textBoxPatientTransportArrangements.Text = (m_oWorklist.DataRow.IsPatientTransportArrangementsNull()) ? string.Empty : m_oWorklist.DataRow.PatientTransportArrangements;
					textBoxStudyInstanceUID.Text = (m_oWorklist.DataRow.IsStudyInstanceUIDNull()) ? string.Empty : m_oWorklist.DataRow.StudyInstanceUID;
					textBoxProcedureStepID.Text = (m_oWorklist.DataRow.IsScheduledProcedureStepIDNull()) ? string.Empty : m_oWorklist.DataRow.ScheduledProcedureStepID;
					textBoxProcedureStepDescription.Text = (m_oWorklist.DataRow.IsScheduledProcedureStepDescriptionNull()) ? string.Empty : m_oWorklist.DataRow.ScheduledProcedureStepDescription;
					// One stored start value feeds both pickers; the date picker shows its date
					// and the time picker its time, and FormToData recombines them. Unlike
					// creation mode, no MinDate is set here, so past dates remain selectable.
					dtPickerProcedureStepStartDate.Value = (m_oWorklist.DataRow.IsScheduledProcedureStepStartDateNull()) ? System.DateTime.Today : m_oWorklist.DataRow.ScheduledProcedureStepStartDate;
					dtPickerProcedureStepStartTime.Value = (m_oWorklist.DataRow.IsScheduledProcedureStepStartDateNull()) ? System.DateTime.Now : m_oWorklist.DataRow.ScheduledProcedureStepStartDate;
					comboBoxModality.Text = (m_oWorklist.DataRow.IsModalityNull()) ? CST_MODALITY : m_oWorklist.DataRow.Modality;
					textBoxPerformingPhysician.Text = (m_oWorklist.DataRow.IsScheduledPerformingPhysiciansNameNull()) ? string.Empty : DcCommon.GetPrintableName(m_oWorklist.DataRow.ScheduledPerformingPhysiciansName);
					textBoxPerformingPhysician.Tag = (m_oWorklist.DataRow.IsScheduledPerformingPhysiciansNameNull()) ? string.Empty : m_oWorklist.DataRow.ScheduledPerformingPhysiciansName;
					textBoxProcedureStepLocation.Text = (m_oWorklist.DataRow.IsScheduledProcedureStepLocationNull()) ? string.Empty : m_oWorklist.DataRow.ScheduledProcedureStepLocation;
					textBoxStationName.Text = (m_oWorklist.DataRow.IsScheduledStationNameNull()) ? string.Empty : m_oWorklist.DataRow.ScheduledStationName;
					textBoxStationAETitle.Text = (m_oWorklist.DataRow.IsScheduledStationAETitleNull()) ? string.Empty : m_oWorklist.DataRow.ScheduledStationAETitle;
				}
				// Applies in both modes: the AE title button works only with a server.
				buttonStationAETitle.Enabled = (m_oServer != null);
			}
		}

		//******************************************************************
		private bool FormToData() {
			bool ret = true;
			if(m_oWorklist != null) {
				// All column writes happen between BeginEdit and EndEdit, and EndEdit's result
				// decides whether the row is accepted.
				m_oWorklist.BeginEdit(m_bCreationMode);
				// Text fields are trimmed and written as strings, so an empty box stores an empty
				// string rather than null.
				m_oWorklist.DataRow.PatientID = textBoxPatientID.Text.Trim();
				m_oWorklist.DataRow.PatientLastName = textBoxPatientLastName.Text.Trim();
                m_oWorklist.DataRow.PatientFirstName = textBoxPatientFirstName.Text.Trim();
                m_oWorklist.DataRow.PatientMiddleName = textBoxPatientMiddleName.Text.Trim();
                m_oWorklist.DataRow.PatientSuffixName = textBoxPatientSuffixName.Text.Trim();
                m_oWorklist.DataRow.PatientPrefixName = textBoxPatientPrefixName.Text.Trim();
                // Male gives "M", female "F", and any other state "O".
                m_oWorklist.DataRow.PatientSex =
					(radioButtonPatientSexMale.Checked) ? "M" :
					(radioButtonPatientSexFemale.Checked) ? "F" : "O";
				// An unchecked birth date picker stores null, whatever date it shows.
				if(dtPickerPatientBirthDate.Checked) { m_oWorklist.DataRow.PatientBirthDate = dtPickerPatientBirthDate.Value; }
				else { m_oWorklist.DataRow.SetPatientBirthDateNull(); }
				// Zero means no weight and stores null; other values use the invariant culture, so
				// 72.5 is stored as "72.5" even where the local decimal separator is a comma.
				if(numericUpDownPatientWeight.Value != 0) { m_oWorklist.DataRow.PatientWeight = numericUpDownPatientWeight.Value.ToString(System.Globalization.CultureInfo.InvariantCulture); }
				else { m_oWorklist.DataRow.SetPatientWeightNull(); }
				m_oWorklist.DataRow.PatientState = textBoxPatientState.Text.Trim();
				// Trimming comes first, so leading and trailing blank lines are dropped; each line
				// break then becomes one backslash.
				m_oWorklist.DataRow.MedicalAlerts = textBoxMedicalAlerts.Text.Trim().Replace(Environment.NewLine, "\\");
				m_oWorklist.DataRow.SpecialNeeds = textBoxSpecialNeeds.Text.Trim();
				m_oWorklist.DataRow.AdmissionID = textBoxAdmissionID.Text.Trim();
				m_oWorklist.DataRow.AccessionNumber = textBoxAccessionNumber.Text.Trim();
				m_oWorklist.DataRow.CurrentPatientLocation = textBoxCurrentPatientLocation.Text.Trim();
				// The Tag holds the raw name set by the name editor or loaded from the row; the
				// displayed Text is not saved.
				m_oWorklist.DataRow.RequestingPhysician = textBoxRequestingPhysician.Tag.ToString();
				m_oWorklist.DataRow.ReferringPhysiciansName = textBoxReferringPhysician.Tag.ToString();
				m_oWorklist.DataRow.StudyStatusID = comboBoxStudyStatusID.Text.Trim();
				m_oWorklist.DataRow.RequestedProcedureID = textBoxProcedureID.Text.Trim();
				m_oWorklist.DataRow.RequestedProcedureDescription = textBoxProcedureDescription.Text.Trim();
				m_oWorklist.DataRow.RequestedProcedurePriority = comboBoxProcedurePriority.Text.Trim();
				m_oWorklist.DataRow.PatientTransportArrangements = textBoxPatientTransportArrangements.Text.Trim();
				m_oWorklist.DataRow.StudyInstanceUID = textBoxStudyInstanceUID.Text.Trim();
				m_oWorklist.DataRow.ScheduledProcedureStepID = textBoxProcedureStepID.Text.Trim();
				m_oWorklist.DataRow.ScheduledProcedureStepDescription = textBoxProcedureStepDescription.Text.Trim();
				// Takes year, month and day from the date picker and hour and minute from the time
				// picker; seconds are set to 0, so a picked 14:37:52 is stored as 14:37:00.
				m_oWorklist.DataRow.ScheduledProcedureStepStartDate = new System.DateTime(	dtPickerProcedureStepStartDate.Value.Year,
																							dtPickerProcedureStepStartDate.Value.Month,
																							dtPickerProcedureStepStartDate.Value.Day,
																							dtPickerProcedureStepStartTime.Value.Hour,
																							dtPickerProcedureStepStartTime.Value.Minute,
																							0
																						);
				m_oWorklist.DataRow.Modality = comboBoxModality.Text.Trim();
				m_oWorklist.DataRow.ScheduledPerformingPhysiciansName = textBoxPerformingPhysician.Tag.ToString();
				m_oWorklist.DataRow.ScheduledProcedureStepLocation = textBoxProcedureStepLocation.Text.Trim();
				m_oWorklist.DataRow.ScheduledStationName = textBoxStationName.Text.Trim();
				m_oWorklist.DataRow.ScheduledStationAETitle = textBoxStationAETitle.Text.Trim();
				// The method's result is EndEdit's result; false makes Validate clear the dataset
				// errors and keep the dialog open.
				ret = m_oWorklist.EndEdit(m_bCreationMode);
			}
			// Returns true when no entry is set, since nothing was written.
			return ret;
		}

		//******************************************************************
		public DialogResult Create(ObWorklist wkl) {
			// The entry and mode must be set before ShowDialog, because the Load handler reads
			// both; the result is OK only when Validate succeeded.
			m_oWorklist = wkl;
			m_bCreationMode = true;
			return ShowDialog();
		}

		//******************************************************************
		public DialogResult Edit(ObWorklist wkl) {
			// Edit mode loads every control from the entry's row instead of using defaults; the
			// result is OK only when Validate succeeded.
			m_oWorklist = wkl;
			m_bCreationMode = false;
			return ShowDialog();
		}
		#endregion	
	}
}
