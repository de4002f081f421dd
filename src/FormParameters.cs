/*
 * Shows and saves a settings dialog for physician name, languages, tooth numbering, patient-open
 * preferences, institution details and the paths of external imaging and 3D tools. The constructor
 * fills the combo boxes and reads two registry values into AppGlobals; the Load handler then
 * copies AppGlobals into the controls through DataToForm. On validation, FormToData writes the
 * controls back into AppGlobals and persists them to per-user registry keys, and administrators
 * also write institution data to the machine-wide key. AppGlobals is the state shared with the
 * rest of the program.
 */
namespace LanraLor
{
	/// <summary>
	/// Tabbed modal dialog; it returns DialogResult.OK only after a successful validation and save.
	/// </summary>
	public class FormParameters : PatientControls.FormExt
	{
		/// <summary>
		/// Combo item that pairs display text with a tooth-numbering enum value; the combo's
		/// ValueMember "ID" binds to the typed property below.
		/// </summary>
		public class ComboBoxToothNumberingItem : PatientControls.ComboBoxItem
		{
			/// <summary>
			/// Recasts the base item's ID back to the enum, so SelectedValue yields an E_TI_TOOTH
			/// that FormToData can cast to int.
			/// </summary>
			public WrapTrophyWindows.DLLInterface.E_TI_TOOTH ID
			{
				get
				{
					return (WrapTrophyWindows.DLLInterface.E_TI_TOOTH)base.ID;
				}
			}

			public ComboBoxToothNumberingItem(string sText, WrapTrophyWindows.DLLInterface.E_TI_TOOTH eNumbering) : base(sText, eNumbering)
			{
			}
		}

		protected string m_sArchivePath;

		private System.Windows.Forms.Button buttonCancel;

		private System.Windows.Forms.Button buttonValidate;

		private System.Windows.Forms.TabControl tabControlMain;

		private System.Windows.Forms.TabPage tabPageUserInfo;

		private System.Windows.Forms.TabPage tabPageAdvance;

		private System.Windows.Forms.GroupBox groupBox1;

		private System.Windows.Forms.TextBox textBoxPhysicianName;

		private System.Windows.Forms.Label label1;

		private System.Windows.Forms.GroupBox groupBox2;

		private System.Windows.Forms.Label label2;

		private System.Windows.Forms.Label label3;

		private System.Windows.Forms.ComboBox comboBoxOnLineHelpLanguage;

		private System.Windows.Forms.GroupBox groupBox4;

		private System.Windows.Forms.Button buttonSelectSoftwarePath;

		private System.Windows.Forms.Label label5;

		private System.Windows.Forms.Label label6;

		private System.Windows.Forms.TextBox textBoxSoftwarePath;

		private System.Windows.Forms.GroupBox groupBox5;

		private System.Windows.Forms.Label label7;

		private System.Windows.Forms.TextBox textBoxSoftwareVersion;

		private PatientControls.FolderBrowserDialog folderBrowserSoftwarePath;

		private System.Windows.Forms.TextBox textBoxSoftwareType;

		private System.Windows.Forms.ComboBox comboBoxApplicationLanguage;

		private System.Windows.Forms.TabPage tabPageInstitution;

		private System.Windows.Forms.Label label4;

		private System.Windows.Forms.Label label8;

		private System.Windows.Forms.Label label9;

		private System.Windows.Forms.TabPage tabPagePrefere;

		private System.Windows.Forms.Label label11;

		private System.Windows.Forms.ComboBox comboBoxToothNumbering;

		private System.Windows.Forms.Label label12;

		private System.Windows.Forms.GroupBox groupBoxInstitution;

		private System.Windows.Forms.GroupBox groupBoxStation;

		private System.Windows.Forms.TextBox textBoxStationName;

		private System.Windows.Forms.TextBox textBoxInstitutionName;

		private System.Windows.Forms.TextBox textBoxDepartmentName;

		private System.Windows.Forms.Label label14;

		private System.Windows.Forms.GroupBox groupBoxDataType;

		private System.Windows.Forms.GroupBox groupBox7;

		private System.Windows.Forms.RadioButton radioButtonEdit;

		private System.Windows.Forms.RadioButton radioButtonExplore;

		private System.Windows.Forms.RadioButton radioButtonProcess;

		private System.Windows.Forms.Label label10;

		private System.Windows.Forms.GroupBox groupBoxFolder;

		private System.Windows.Forms.Label label13;

		private System.Windows.Forms.RadioButton radioButtonPatientSelection;

		private System.Windows.Forms.RadioButton radioButtonWorklist;

		private System.Windows.Forms.CheckBox checkBoxOtherFiles;

		private System.Windows.Forms.CheckBox checkBox3DVolumes;

		private System.Windows.Forms.CheckBox checkBox2DImages;

		private System.Windows.Forms.Label label15;

		private System.Windows.Forms.GroupBox groupBox3;

		private System.Windows.Forms.Label label16;

		private System.Windows.Forms.TextBox textBox3DVisualizationPath;

		private System.Windows.Forms.GroupBox groupBox6;

		private System.Windows.Forms.TextBox textBox3DVisualizationVersion;

		private System.Windows.Forms.Label label17;

		private System.Windows.Forms.Label label18;

		private System.Windows.Forms.TextBox textBox3DVisualizationType;

		private System.Windows.Forms.Label label19;

		private System.Windows.Forms.CheckBox checkBoxCS3DSC;

		/// <summary>
		/// Designer component container, disposed in Dispose when it was created.
		/// </summary>
		private System.ComponentModel.Container components;

		public FormParameters()
		{
			this.InitializeComponent();
			// Prefixes the resource-defined caption with the application's product name.
			this.Text = System.Windows.Forms.Application.ProductName + " - " + this.Text;
			PatientControls.HKCURegistryEntry hKCURegistryEntry = null;
			// Physician name and application language are loaded into AppGlobals here, before Load
			// runs, so DataToForm sees the stored registry values.
			hKCURegistryEntry = new PatientControls.HKCURegistryEntry("TW\\", AppConstants.KEY_DOCTOR);
			AppGlobals.PhysicianName = hKCURegistryEntry.GetStringValue(string.Empty);
			hKCURegistryEntry = new PatientControls.HKCURegistryEntry("TW\\", AppConstants.KEY_LANGUAGE);
			AppGlobals.ApplicationLanguage = (AppEnums.Language)hKCURegistryEntry.GetIntValue(AppConstants.KEY_VALUE);
			// Copies the language collection into an array for binding; when it is empty no
			// DataSource is set and the combo stays empty.
			AppLanguage[] array = new AppLanguage[AppLanguage.Languages.Count];
			AppLanguage.Languages.CopyTo(array, 0);
			this.comboBoxApplicationLanguage.Items.Clear();
			if (array.Length != 0)
			{
				this.comboBoxApplicationLanguage.DataSource = array;
				this.comboBoxApplicationLanguage.DisplayMember = "Name";
				this.comboBoxApplicationLanguage.ValueMember = "Language";
			}
			// Three fixed choices; the third uses the parenthesized resource string, lowercased,
			// and maps to TOOTH_NONE.
			System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
			arrayList.Add(new FormParameters.ComboBoxToothNumberingItem(StringResources.GetString("IDS_WRD_AMERICAN"), WrapTrophyWindows.DLLInterface.E_TI_TOOTH.TOOTH_ADA));
			arrayList.Add(new FormParameters.ComboBoxToothNumberingItem(StringResources.GetString("IDS_WRD_EUROPEAN"), WrapTrophyWindows.DLLInterface.E_TI_TOOTH.TOOTH_FDI));
			arrayList.Add(new FormParameters.ComboBoxToothNumberingItem(StringResources.GetParenthesizedString("IDS_WRD_UNKNOWN").ToLower(), WrapTrophyWindows.DLLInterface.E_TI_TOOTH.TOOTH_NONE));
			this.comboBoxToothNumbering.DataSource = arrayList;
			this.comboBoxToothNumbering.DisplayMember = "Text";
			this.comboBoxToothNumbering.ValueMember = "ID";
			this.groupBoxFolder.Visible = true;
			// Help languages are filled last and only from files that exist on disk, so this list
			// can be shorter than the application language list.
			this.InitHelpFileList();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the control tree and applies localized text, positions and sizes from the form's
		/// resources; layout is suspended while controls are added and resumed at the end. Event
		/// handlers for tabs, language, paths and buttons are wired here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(LanraLor.FormParameters));
			this.tabControlMain = new System.Windows.Forms.TabControl();
			this.tabPageUserInfo = new System.Windows.Forms.TabPage();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxPhysicianName = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label12 = new System.Windows.Forms.Label();
			this.comboBoxApplicationLanguage = new System.Windows.Forms.ComboBox();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.comboBoxOnLineHelpLanguage = new System.Windows.Forms.ComboBox();
			this.label11 = new System.Windows.Forms.Label();
			this.comboBoxToothNumbering = new System.Windows.Forms.ComboBox();
			this.tabPagePrefere = new System.Windows.Forms.TabPage();
			this.groupBoxFolder = new System.Windows.Forms.GroupBox();
			this.radioButtonPatientSelection = new System.Windows.Forms.RadioButton();
			this.radioButtonWorklist = new System.Windows.Forms.RadioButton();
			this.label13 = new System.Windows.Forms.Label();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.radioButtonEdit = new System.Windows.Forms.RadioButton();
			this.radioButtonExplore = new System.Windows.Forms.RadioButton();
			this.radioButtonProcess = new System.Windows.Forms.RadioButton();
			this.label10 = new System.Windows.Forms.Label();
			this.groupBoxDataType = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.checkBoxOtherFiles = new System.Windows.Forms.CheckBox();
			this.checkBox3DVolumes = new System.Windows.Forms.CheckBox();
			this.checkBox2DImages = new System.Windows.Forms.CheckBox();
			this.label14 = new System.Windows.Forms.Label();
			this.tabPageInstitution = new System.Windows.Forms.TabPage();
			this.groupBoxStation = new System.Windows.Forms.GroupBox();
			this.label9 = new System.Windows.Forms.Label();
			this.textBoxStationName = new System.Windows.Forms.TextBox();
			this.groupBoxInstitution = new System.Windows.Forms.GroupBox();
			this.label4 = new System.Windows.Forms.Label();
			this.textBoxInstitutionName = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxDepartmentName = new System.Windows.Forms.TextBox();
			this.tabPageAdvance = new System.Windows.Forms.TabPage();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label19 = new System.Windows.Forms.Label();
			this.checkBoxCS3DSC = new System.Windows.Forms.CheckBox();
			this.label16 = new System.Windows.Forms.Label();
			this.textBox3DVisualizationPath = new System.Windows.Forms.TextBox();
			this.groupBox6 = new System.Windows.Forms.GroupBox();
			this.textBox3DVisualizationVersion = new System.Windows.Forms.TextBox();
			this.label17 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.textBox3DVisualizationType = new System.Windows.Forms.TextBox();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.textBoxSoftwareVersion = new System.Windows.Forms.TextBox();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.textBoxSoftwareType = new System.Windows.Forms.TextBox();
			this.buttonSelectSoftwarePath = new System.Windows.Forms.Button();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxSoftwarePath = new System.Windows.Forms.TextBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonValidate = new System.Windows.Forms.Button();
			this.folderBrowserSoftwarePath = new PatientControls.FolderBrowserDialog();
			this.tabControlMain.SuspendLayout();
			this.tabPageUserInfo.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tabPagePrefere.SuspendLayout();
			this.groupBoxFolder.SuspendLayout();
			this.groupBox7.SuspendLayout();
			this.groupBoxDataType.SuspendLayout();
			this.tabPageInstitution.SuspendLayout();
			this.groupBoxStation.SuspendLayout();
			this.groupBoxInstitution.SuspendLayout();
			this.tabPageAdvance.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox6.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox5.SuspendLayout();
			base.SuspendLayout();
			this.tabControlMain.AccessibleDescription = null;
			this.tabControlMain.AccessibleName = null;
			componentResourceManager.ApplyResources(this.tabControlMain, "tabControlMain");
			this.tabControlMain.BackgroundImage = null;
			this.tabControlMain.Controls.Add(this.tabPageUserInfo);
			this.tabControlMain.Controls.Add(this.tabPagePrefere);
			this.tabControlMain.Controls.Add(this.tabPageInstitution);
			this.tabControlMain.Controls.Add(this.tabPageAdvance);
			this.tabControlMain.Font = null;
			this.tabControlMain.HotTrack = true;
			this.tabControlMain.Name = "tabControlMain";
			this.tabControlMain.SelectedIndex = 0;
			this.tabControlMain.SelectedIndexChanged += new System.EventHandler(this.tabControlMain_SelectedIndexChanged);
			this.tabPageUserInfo.AccessibleDescription = null;
			this.tabPageUserInfo.AccessibleName = null;
			componentResourceManager.ApplyResources(this.tabPageUserInfo, "tabPageUserInfo");
			this.tabPageUserInfo.BackgroundImage = null;
			this.tabPageUserInfo.Controls.Add(this.groupBox1);
			this.tabPageUserInfo.Controls.Add(this.groupBox2);
			this.tabPageUserInfo.Font = null;
			this.tabPageUserInfo.Name = "tabPageUserInfo";
			this.groupBox1.AccessibleDescription = null;
			this.groupBox1.AccessibleName = null;
			componentResourceManager.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.BackgroundImage = null;
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.textBoxPhysicianName);
			this.groupBox1.Font = null;
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			this.label1.AccessibleDescription = null;
			this.label1.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label1, "label1");
			this.label1.Font = null;
			this.label1.Name = "label1";
			this.textBoxPhysicianName.AccessibleDescription = null;
			this.textBoxPhysicianName.AccessibleName = null;
			componentResourceManager.ApplyResources(this.textBoxPhysicianName, "textBoxPhysicianName");
			this.textBoxPhysicianName.BackgroundImage = null;
			this.textBoxPhysicianName.Font = null;
			this.textBoxPhysicianName.Name = "textBoxPhysicianName";
			this.groupBox2.AccessibleDescription = null;
			this.groupBox2.AccessibleName = null;
			componentResourceManager.ApplyResources(this.groupBox2, "groupBox2");
			this.groupBox2.BackgroundImage = null;
			this.groupBox2.Controls.Add(this.label12);
			this.groupBox2.Controls.Add(this.comboBoxApplicationLanguage);
			this.groupBox2.Controls.Add(this.label2);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Controls.Add(this.comboBoxOnLineHelpLanguage);
			this.groupBox2.Controls.Add(this.label11);
			this.groupBox2.Controls.Add(this.comboBoxToothNumbering);
			this.groupBox2.Font = null;
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.TabStop = false;
			this.label12.AccessibleDescription = null;
			this.label12.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label12, "label12");
			this.label12.Font = null;
			this.label12.Name = "label12";
			this.comboBoxApplicationLanguage.AccessibleDescription = null;
			this.comboBoxApplicationLanguage.AccessibleName = null;
			componentResourceManager.ApplyResources(this.comboBoxApplicationLanguage, "comboBoxApplicationLanguage");
			this.comboBoxApplicationLanguage.BackgroundImage = null;
			this.comboBoxApplicationLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxApplicationLanguage.Font = null;
			this.comboBoxApplicationLanguage.Name = "comboBoxApplicationLanguage";
			this.comboBoxApplicationLanguage.Sorted = true;
			this.comboBoxApplicationLanguage.SelectedIndexChanged += new System.EventHandler(this.comboBoxApplicationLanguage_SelectedIndexChanged);
			this.label2.AccessibleDescription = null;
			this.label2.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label2, "label2");
			this.label2.Font = null;
			this.label2.Name = "label2";
			this.label3.AccessibleDescription = null;
			this.label3.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label3, "label3");
			this.label3.Font = null;
			this.label3.Name = "label3";
			this.comboBoxOnLineHelpLanguage.AccessibleDescription = null;
			this.comboBoxOnLineHelpLanguage.AccessibleName = null;
			componentResourceManager.ApplyResources(this.comboBoxOnLineHelpLanguage, "comboBoxOnLineHelpLanguage");
			this.comboBoxOnLineHelpLanguage.BackgroundImage = null;
			this.comboBoxOnLineHelpLanguage.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxOnLineHelpLanguage.Font = null;
			this.comboBoxOnLineHelpLanguage.Name = "comboBoxOnLineHelpLanguage";
			this.comboBoxOnLineHelpLanguage.Sorted = true;
			this.label11.AccessibleDescription = null;
			this.label11.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label11, "label11");
			this.label11.Font = null;
			this.label11.Name = "label11";
			this.comboBoxToothNumbering.AccessibleDescription = null;
			this.comboBoxToothNumbering.AccessibleName = null;
			componentResourceManager.ApplyResources(this.comboBoxToothNumbering, "comboBoxToothNumbering");
			this.comboBoxToothNumbering.BackgroundImage = null;
			this.comboBoxToothNumbering.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxToothNumbering.Font = null;
			this.comboBoxToothNumbering.Name = "comboBoxToothNumbering";
			this.tabPagePrefere.AccessibleDescription = null;
			this.tabPagePrefere.AccessibleName = null;
			componentResourceManager.ApplyResources(this.tabPagePrefere, "tabPagePrefere");
			this.tabPagePrefere.BackgroundImage = null;
			this.tabPagePrefere.Controls.Add(this.groupBoxFolder);
			this.tabPagePrefere.Controls.Add(this.groupBox7);
			this.tabPagePrefere.Controls.Add(this.groupBoxDataType);
			this.tabPagePrefere.Font = null;
			this.tabPagePrefere.Name = "tabPagePrefere";
			this.groupBoxFolder.AccessibleDescription = null;
			this.groupBoxFolder.AccessibleName = null;
			componentResourceManager.ApplyResources(this.groupBoxFolder, "groupBoxFolder");
			this.groupBoxFolder.BackgroundImage = null;
			this.groupBoxFolder.Controls.Add(this.radioButtonPatientSelection);
			this.groupBoxFolder.Controls.Add(this.radioButtonWorklist);
			this.groupBoxFolder.Controls.Add(this.label13);
			this.groupBoxFolder.Font = null;
			this.groupBoxFolder.Name = "groupBoxFolder";
			this.groupBoxFolder.TabStop = false;
			this.radioButtonPatientSelection.AccessibleDescription = null;
			this.radioButtonPatientSelection.AccessibleName = null;
			componentResourceManager.ApplyResources(this.radioButtonPatientSelection, "radioButtonPatientSelection");
			this.radioButtonPatientSelection.BackgroundImage = null;
			this.radioButtonPatientSelection.Font = null;
			this.radioButtonPatientSelection.Name = "radioButtonPatientSelection";
			this.radioButtonWorklist.AccessibleDescription = null;
			this.radioButtonWorklist.AccessibleName = null;
			componentResourceManager.ApplyResources(this.radioButtonWorklist, "radioButtonWorklist");
			this.radioButtonWorklist.BackgroundImage = null;
			this.radioButtonWorklist.Font = null;
			this.radioButtonWorklist.Name = "radioButtonWorklist";
			this.label13.AccessibleDescription = null;
			this.label13.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label13, "label13");
			this.label13.Font = null;
			this.label13.Name = "label13";
			this.groupBox7.AccessibleDescription = null;
			this.groupBox7.AccessibleName = null;
			componentResourceManager.ApplyResources(this.groupBox7, "groupBox7");
			this.groupBox7.BackgroundImage = null;
			this.groupBox7.Controls.Add(this.radioButtonEdit);
			this.groupBox7.Controls.Add(this.radioButtonExplore);
			this.groupBox7.Controls.Add(this.radioButtonProcess);
			this.groupBox7.Controls.Add(this.label10);
			this.groupBox7.Font = null;
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.TabStop = false;
			this.radioButtonEdit.AccessibleDescription = null;
			this.radioButtonEdit.AccessibleName = null;
			componentResourceManager.ApplyResources(this.radioButtonEdit, "radioButtonEdit");
			this.radioButtonEdit.BackgroundImage = null;
			this.radioButtonEdit.Font = null;
			this.radioButtonEdit.Name = "radioButtonEdit";
			this.radioButtonExplore.AccessibleDescription = null;
			this.radioButtonExplore.AccessibleName = null;
			componentResourceManager.ApplyResources(this.radioButtonExplore, "radioButtonExplore");
			this.radioButtonExplore.BackgroundImage = null;
			this.radioButtonExplore.Font = null;
			this.radioButtonExplore.Name = "radioButtonExplore";
			this.radioButtonProcess.AccessibleDescription = null;
			this.radioButtonProcess.AccessibleName = null;
			componentResourceManager.ApplyResources(this.radioButtonProcess, "radioButtonProcess");
			this.radioButtonProcess.BackgroundImage = null;
			this.radioButtonProcess.Font = null;
			this.radioButtonProcess.Name = "radioButtonProcess";
			this.label10.AccessibleDescription = null;
			this.label10.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label10, "label10");
			this.label10.Font = null;
			this.label10.Name = "label10";
			this.groupBoxDataType.AccessibleDescription = null;
			this.groupBoxDataType.AccessibleName = null;
			componentResourceManager.ApplyResources(this.groupBoxDataType, "groupBoxDataType");
			this.groupBoxDataType.BackgroundImage = null;
			this.groupBoxDataType.Controls.Add(this.label15);
			this.groupBoxDataType.Controls.Add(this.checkBoxOtherFiles);
			this.groupBoxDataType.Controls.Add(this.checkBox3DVolumes);
			this.groupBoxDataType.Controls.Add(this.checkBox2DImages);
			this.groupBoxDataType.Controls.Add(this.label14);
			this.groupBoxDataType.Font = null;
			this.groupBoxDataType.Name = "groupBoxDataType";
			this.groupBoxDataType.TabStop = false;
			this.label15.AccessibleDescription = null;
			this.label15.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label15, "label15");
			this.label15.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label15.Name = "label15";
			this.checkBoxOtherFiles.AccessibleDescription = null;
			this.checkBoxOtherFiles.AccessibleName = null;
			componentResourceManager.ApplyResources(this.checkBoxOtherFiles, "checkBoxOtherFiles");
			this.checkBoxOtherFiles.BackgroundImage = null;
			this.checkBoxOtherFiles.Font = null;
			this.checkBoxOtherFiles.Name = "checkBoxOtherFiles";
			this.checkBox3DVolumes.AccessibleDescription = null;
			this.checkBox3DVolumes.AccessibleName = null;
			componentResourceManager.ApplyResources(this.checkBox3DVolumes, "checkBox3DVolumes");
			this.checkBox3DVolumes.BackgroundImage = null;
			this.checkBox3DVolumes.Font = null;
			this.checkBox3DVolumes.Name = "checkBox3DVolumes";
			this.checkBox2DImages.AccessibleDescription = null;
			this.checkBox2DImages.AccessibleName = null;
			componentResourceManager.ApplyResources(this.checkBox2DImages, "checkBox2DImages");
			this.checkBox2DImages.BackgroundImage = null;
			this.checkBox2DImages.Font = null;
			this.checkBox2DImages.Name = "checkBox2DImages";
			this.label14.AccessibleDescription = null;
			this.label14.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label14, "label14");
			this.label14.Font = null;
			this.label14.Name = "label14";
			this.tabPageInstitution.AccessibleDescription = null;
			this.tabPageInstitution.AccessibleName = null;
			componentResourceManager.ApplyResources(this.tabPageInstitution, "tabPageInstitution");
			this.tabPageInstitution.BackgroundImage = null;
			this.tabPageInstitution.Controls.Add(this.groupBoxStation);
			this.tabPageInstitution.Controls.Add(this.groupBoxInstitution);
			this.tabPageInstitution.Font = null;
			this.tabPageInstitution.Name = "tabPageInstitution";
			this.groupBoxStation.AccessibleDescription = null;
			this.groupBoxStation.AccessibleName = null;
			componentResourceManager.ApplyResources(this.groupBoxStation, "groupBoxStation");
			this.groupBoxStation.BackgroundImage = null;
			this.groupBoxStation.Controls.Add(this.label9);
			this.groupBoxStation.Controls.Add(this.textBoxStationName);
			this.groupBoxStation.Font = null;
			this.groupBoxStation.Name = "groupBoxStation";
			this.groupBoxStation.TabStop = false;
			this.label9.AccessibleDescription = null;
			this.label9.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label9, "label9");
			this.label9.Font = null;
			this.label9.Name = "label9";
			this.textBoxStationName.AccessibleDescription = null;
			this.textBoxStationName.AccessibleName = null;
			componentResourceManager.ApplyResources(this.textBoxStationName, "textBoxStationName");
			this.textBoxStationName.BackgroundImage = null;
			this.textBoxStationName.Font = null;
			this.textBoxStationName.Name = "textBoxStationName";
			this.groupBoxInstitution.AccessibleDescription = null;
			this.groupBoxInstitution.AccessibleName = null;
			componentResourceManager.ApplyResources(this.groupBoxInstitution, "groupBoxInstitution");
			this.groupBoxInstitution.BackgroundImage = null;
			this.groupBoxInstitution.Controls.Add(this.label4);
			this.groupBoxInstitution.Controls.Add(this.textBoxInstitutionName);
			this.groupBoxInstitution.Controls.Add(this.label8);
			this.groupBoxInstitution.Controls.Add(this.textBoxDepartmentName);
			this.groupBoxInstitution.Font = null;
			this.groupBoxInstitution.Name = "groupBoxInstitution";
			this.groupBoxInstitution.TabStop = false;
			this.label4.AccessibleDescription = null;
			this.label4.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label4, "label4");
			this.label4.Font = null;
			this.label4.Name = "label4";
			this.textBoxInstitutionName.AccessibleDescription = null;
			this.textBoxInstitutionName.AccessibleName = null;
			componentResourceManager.ApplyResources(this.textBoxInstitutionName, "textBoxInstitutionName");
			this.textBoxInstitutionName.BackgroundImage = null;
			this.textBoxInstitutionName.Font = null;
			this.textBoxInstitutionName.Name = "textBoxInstitutionName";
			this.label8.AccessibleDescription = null;
			this.label8.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label8, "label8");
			this.label8.Font = null;
			this.label8.Name = "label8";
			this.textBoxDepartmentName.AccessibleDescription = null;
			this.textBoxDepartmentName.AccessibleName = null;
			componentResourceManager.ApplyResources(this.textBoxDepartmentName, "textBoxDepartmentName");
			this.textBoxDepartmentName.BackgroundImage = null;
			this.textBoxDepartmentName.Font = null;
			this.textBoxDepartmentName.Name = "textBoxDepartmentName";
			this.tabPageAdvance.AccessibleDescription = null;
			this.tabPageAdvance.AccessibleName = null;
			componentResourceManager.ApplyResources(this.tabPageAdvance, "tabPageAdvance");
			this.tabPageAdvance.BackgroundImage = null;
			this.tabPageAdvance.Controls.Add(this.groupBox3);
			this.tabPageAdvance.Controls.Add(this.groupBox4);
			this.tabPageAdvance.Font = null;
			this.tabPageAdvance.Name = "tabPageAdvance";
			this.groupBox3.AccessibleDescription = null;
			this.groupBox3.AccessibleName = null;
			componentResourceManager.ApplyResources(this.groupBox3, "groupBox3");
			this.groupBox3.BackgroundImage = null;
			this.groupBox3.Controls.Add(this.label19);
			this.groupBox3.Controls.Add(this.checkBoxCS3DSC);
			this.groupBox3.Controls.Add(this.label16);
			this.groupBox3.Controls.Add(this.textBox3DVisualizationPath);
			this.groupBox3.Controls.Add(this.groupBox6);
			this.groupBox3.Font = null;
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.TabStop = false;
			this.label19.AccessibleDescription = null;
			this.label19.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label19, "label19");
			this.label19.Font = null;
			this.label19.Name = "label19";
			this.checkBoxCS3DSC.AccessibleDescription = null;
			this.checkBoxCS3DSC.AccessibleName = null;
			componentResourceManager.ApplyResources(this.checkBoxCS3DSC, "checkBoxCS3DSC");
			this.checkBoxCS3DSC.BackgroundImage = null;
			this.checkBoxCS3DSC.Font = null;
			this.checkBoxCS3DSC.Name = "checkBoxCS3DSC";
			this.checkBoxCS3DSC.UseVisualStyleBackColor = true;
			this.label16.AccessibleDescription = null;
			this.label16.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label16, "label16");
			this.label16.Font = null;
			this.label16.Name = "label16";
			this.textBox3DVisualizationPath.AccessibleDescription = null;
			this.textBox3DVisualizationPath.AccessibleName = null;
			componentResourceManager.ApplyResources(this.textBox3DVisualizationPath, "textBox3DVisualizationPath");
			this.textBox3DVisualizationPath.BackgroundImage = null;
			this.textBox3DVisualizationPath.Font = null;
			this.textBox3DVisualizationPath.Name = "textBox3DVisualizationPath";
			this.textBox3DVisualizationPath.ReadOnly = true;
			this.textBox3DVisualizationPath.TextChanged += new System.EventHandler(this.textBox3DVisualizationPath_TextChanged);
			this.groupBox6.AccessibleDescription = null;
			this.groupBox6.AccessibleName = null;
			componentResourceManager.ApplyResources(this.groupBox6, "groupBox6");
			this.groupBox6.BackgroundImage = null;
			this.groupBox6.Controls.Add(this.textBox3DVisualizationVersion);
			this.groupBox6.Controls.Add(this.label17);
			this.groupBox6.Controls.Add(this.label18);
			this.groupBox6.Controls.Add(this.textBox3DVisualizationType);
			this.groupBox6.Font = null;
			this.groupBox6.Name = "groupBox6";
			this.groupBox6.TabStop = false;
			this.textBox3DVisualizationVersion.AccessibleDescription = null;
			this.textBox3DVisualizationVersion.AccessibleName = null;
			componentResourceManager.ApplyResources(this.textBox3DVisualizationVersion, "textBox3DVisualizationVersion");
			this.textBox3DVisualizationVersion.BackgroundImage = null;
			this.textBox3DVisualizationVersion.Font = null;
			this.textBox3DVisualizationVersion.Name = "textBox3DVisualizationVersion";
			this.textBox3DVisualizationVersion.ReadOnly = true;
			this.label17.AccessibleDescription = null;
			this.label17.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label17, "label17");
			this.label17.Font = null;
			this.label17.Name = "label17";
			this.label18.AccessibleDescription = null;
			this.label18.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label18, "label18");
			this.label18.Font = null;
			this.label18.Name = "label18";
			this.textBox3DVisualizationType.AccessibleDescription = null;
			this.textBox3DVisualizationType.AccessibleName = null;
			componentResourceManager.ApplyResources(this.textBox3DVisualizationType, "textBox3DVisualizationType");
			this.textBox3DVisualizationType.BackgroundImage = null;
			this.textBox3DVisualizationType.Font = null;
			this.textBox3DVisualizationType.Name = "textBox3DVisualizationType";
			this.textBox3DVisualizationType.ReadOnly = true;
			this.groupBox4.AccessibleDescription = null;
			this.groupBox4.AccessibleName = null;
			componentResourceManager.ApplyResources(this.groupBox4, "groupBox4");
			this.groupBox4.BackgroundImage = null;
			this.groupBox4.Controls.Add(this.groupBox5);
			this.groupBox4.Controls.Add(this.buttonSelectSoftwarePath);
			this.groupBox4.Controls.Add(this.label5);
			this.groupBox4.Controls.Add(this.textBoxSoftwarePath);
			this.groupBox4.Font = null;
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.TabStop = false;
			this.groupBox5.AccessibleDescription = null;
			this.groupBox5.AccessibleName = null;
			componentResourceManager.ApplyResources(this.groupBox5, "groupBox5");
			this.groupBox5.BackgroundImage = null;
			this.groupBox5.Controls.Add(this.textBoxSoftwareVersion);
			this.groupBox5.Controls.Add(this.label6);
			this.groupBox5.Controls.Add(this.label7);
			this.groupBox5.Controls.Add(this.textBoxSoftwareType);
			this.groupBox5.Font = null;
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.TabStop = false;
			this.textBoxSoftwareVersion.AccessibleDescription = null;
			this.textBoxSoftwareVersion.AccessibleName = null;
			componentResourceManager.ApplyResources(this.textBoxSoftwareVersion, "textBoxSoftwareVersion");
			this.textBoxSoftwareVersion.BackgroundImage = null;
			this.textBoxSoftwareVersion.Font = null;
			this.textBoxSoftwareVersion.Name = "textBoxSoftwareVersion";
			this.textBoxSoftwareVersion.ReadOnly = true;
			this.label6.AccessibleDescription = null;
			this.label6.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label6, "label6");
			this.label6.Font = null;
			this.label6.Name = "label6";
			this.label7.AccessibleDescription = null;
			this.label7.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label7, "label7");
			this.label7.Font = null;
			this.label7.Name = "label7";
			this.textBoxSoftwareType.AccessibleDescription = null;
			this.textBoxSoftwareType.AccessibleName = null;
			componentResourceManager.ApplyResources(this.textBoxSoftwareType, "textBoxSoftwareType");
			this.textBoxSoftwareType.BackgroundImage = null;
			this.textBoxSoftwareType.Font = null;
			this.textBoxSoftwareType.Name = "textBoxSoftwareType";
			this.textBoxSoftwareType.ReadOnly = true;
			this.buttonSelectSoftwarePath.AccessibleDescription = null;
			this.buttonSelectSoftwarePath.AccessibleName = null;
			componentResourceManager.ApplyResources(this.buttonSelectSoftwarePath, "buttonSelectSoftwarePath");
			this.buttonSelectSoftwarePath.BackgroundImage = null;
			this.buttonSelectSoftwarePath.Font = null;
			this.buttonSelectSoftwarePath.Name = "buttonSelectSoftwarePath";
			this.buttonSelectSoftwarePath.Click += new System.EventHandler(this.buttonSelectSoftwarePath_Click);
			this.label5.AccessibleDescription = null;
			this.label5.AccessibleName = null;
			componentResourceManager.ApplyResources(this.label5, "label5");
			this.label5.Font = null;
			this.label5.Name = "label5";
			this.textBoxSoftwarePath.AccessibleDescription = null;
			this.textBoxSoftwarePath.AccessibleName = null;
			componentResourceManager.ApplyResources(this.textBoxSoftwarePath, "textBoxSoftwarePath");
			this.textBoxSoftwarePath.BackgroundImage = null;
			this.textBoxSoftwarePath.Font = null;
			this.textBoxSoftwarePath.Name = "textBoxSoftwarePath";
			this.textBoxSoftwarePath.ReadOnly = true;
			this.textBoxSoftwarePath.TextChanged += new System.EventHandler(this.textBoxSoftwarePath_TextChanged);
			this.buttonCancel.AccessibleDescription = null;
			this.buttonCancel.AccessibleName = null;
			componentResourceManager.ApplyResources(this.buttonCancel, "buttonCancel");
			this.buttonCancel.BackgroundImage = null;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Font = null;
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			this.buttonValidate.AccessibleDescription = null;
			this.buttonValidate.AccessibleName = null;
			componentResourceManager.ApplyResources(this.buttonValidate, "buttonValidate");
			this.buttonValidate.BackgroundImage = null;
			this.buttonValidate.Font = null;
			this.buttonValidate.Name = "buttonValidate";
			this.buttonValidate.Click += new System.EventHandler(this.buttonValidate_Click);
			this.folderBrowserSoftwarePath.Description = "Sélectionner le répertoire de l'application d'imagerie :";
			this.folderBrowserSoftwarePath.NewDialogStyle = false;
			this.folderBrowserSoftwarePath.ShowEditBox = false;
			base.AcceptButton = this.buttonValidate;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			componentResourceManager.ApplyResources(this, "$this");
			this.BackgroundImage = null;
			base.CancelButton = this.buttonCancel;
			base.Controls.Add(this.buttonCancel);
			base.Controls.Add(this.tabControlMain);
			base.Controls.Add(this.buttonValidate);
			this.Font = null;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = null;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "FormParameters";
			base.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.FormParameters_Load);
			this.tabControlMain.ResumeLayout(false);
			this.tabPageUserInfo.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.tabPagePrefere.ResumeLayout(false);
			this.groupBoxFolder.ResumeLayout(false);
			this.groupBox7.ResumeLayout(false);
			this.groupBoxDataType.ResumeLayout(false);
			this.tabPageInstitution.ResumeLayout(false);
			this.groupBoxStation.ResumeLayout(false);
			this.groupBoxStation.PerformLayout();
			this.groupBoxInstitution.ResumeLayout(false);
			this.groupBoxInstitution.PerformLayout();
			this.tabPageAdvance.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox6.ResumeLayout(false);
			this.groupBox6.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Painting is suspended around DataToForm so the many control updates, and the TextChanged
		/// handlers they trigger, are not redrawn one by one.
		/// </summary>
		private void FormParameters_Load(object sender, System.EventArgs e)
		{
			base.SuspendPainting();
			this.DataToForm();
			base.ResumePainting();
		}

		private void buttonSelectSoftwarePath_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Runs whenever the path changes, including when DataToForm sets it. Type and version are
		/// cleared first, so a path without the executable leaves both fields empty instead of
		/// showing stale data.
		/// </summary>
		private void textBoxSoftwarePath_TextChanged(object sender, System.EventArgs e)
		{
			// The path is trimmed before the executable name is appended; for example, " C:\App "
			// becomes "C:\App" joined with the file name.
			string fileName = System.IO.Path.Combine(this.textBoxSoftwarePath.Text.Trim(), AppConstants.TROPHYWINDOWS_EXECUTABLE);
			this.textBoxSoftwareType.Text = string.Empty;
			this.textBoxSoftwareVersion.Text = string.Empty;
			if (System.IO.File.Exists(fileName))
			{
				System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(fileName);
				this.textBoxSoftwareType.Text = versionInfo.ProductName;
				this.textBoxSoftwareVersion.Text = versionInfo.ProductVersion;
			}
		}

		/// <summary>
		/// Same pattern as the imaging path, but the file name comes from
		/// AppVisualization3D.Target.
		/// </summary>
		private void textBox3DVisualizationPath_TextChanged(object sender, System.EventArgs e)
		{
			string fileName = System.IO.Path.Combine(this.textBox3DVisualizationPath.Text.Trim(), AppVisualization3D.Target);
			this.textBox3DVisualizationType.Text = string.Empty;
			this.textBox3DVisualizationVersion.Text = string.Empty;
			if (System.IO.File.Exists(fileName))
			{
				System.Diagnostics.FileVersionInfo versionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(fileName);
				this.textBox3DVisualizationType.Text = versionInfo.ProductName;
				this.textBox3DVisualizationVersion.Text = versionInfo.ProductVersion;
			}
		}

		/// <summary>
		/// Each time a non-administrator opens the institution tab, both institution group boxes
		/// are disabled and the warning is shown again; FormToData likewise skips these fields for
		/// such users.
		/// </summary>
		private void tabControlMain_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.tabControlMain.SelectedTab == this.tabPageInstitution && !PatientControls.UserInfo.IsAdministrator)
			{
				this.groupBoxInstitution.Enabled = false;
				this.groupBoxStation.Enabled = false;
				PatientControls.WARNING.SHOW(StringResources.GetString("IDS_WARN_DB_ADMIN"));
			}
		}

		/// <summary>
		/// Picking a language resets tooth numbering: AMERICAN selects ADA and every other language
		/// selects FDI. The user can still change it afterwards.
		/// </summary>
		private void comboBoxApplicationLanguage_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (this.comboBoxApplicationLanguage.SelectedItem != null)
			{
				if (((AppLanguage)this.comboBoxApplicationLanguage.SelectedItem).Language == AppEnums.Language.AMERICAN)
				{
					this.comboBoxToothNumbering.SelectedValue = WrapTrophyWindows.DLLInterface.E_TI_TOOTH.TOOTH_ADA;
					return;
				}
				this.comboBoxToothNumbering.SelectedValue = WrapTrophyWindows.DLLInterface.E_TI_TOOTH.TOOTH_FDI;
			}
		}

		/// <summary>
		/// On failure the dialog stays open and switches to the preferences tab, where the
		/// data-type check boxes are.
		/// </summary>
		private void buttonValidate_Click(object sender, System.EventArgs e)
		{
			if (this.ValidateForm())
			{
				this.FormToData();
				base.DialogResult = System.Windows.Forms.DialogResult.OK;
				base.Close();
				return;
			}
			PatientControls.WARNING.SHOW(StringResources.GetString("IDS_WARN_CFG_DATATYPE"));
			this.tabControlMain.SelectedTab = this.tabPagePrefere;
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			base.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			base.Close();
		}

		/// <summary>
		/// Rebuilds the help-language list from the languages whose file is found in the executable
		/// directory. DataSource is cleared before Items.Clear because a bound combo's items cannot
		/// be changed directly. Tag ends up holding the number of languages listed, or 0 when none
		/// has a file.
		/// </summary>
		protected void InitHelpFileList()
		{
			this.comboBoxOnLineHelpLanguage.DataSource = null;
			this.comboBoxOnLineHelpLanguage.Items.Clear();
			this.comboBoxOnLineHelpLanguage.Tag = 0;
			System.Collections.ArrayList arrayList = new System.Collections.ArrayList();
			foreach (AppLanguage current in AppLanguage.Languages)
			{
				string path = System.IO.Path.Combine(AppGlobals.ExeDirectory, current.FileName);
				if (System.IO.File.Exists(path))
				{
					arrayList.Add(current);
				}
			}
			if (arrayList.Count != 0)
			{
				this.comboBoxOnLineHelpLanguage.DataSource = arrayList;
				this.comboBoxOnLineHelpLanguage.DisplayMember = "Name";
				this.comboBoxOnLineHelpLanguage.ValueMember = "Language";
				this.comboBoxOnLineHelpLanguage.Tag = arrayList.Count;
			}
		}

		/// <summary>
		/// Valid when at least one visible data type is checked; no other field is checked here.
		/// </summary>
		private bool ValidateForm()
		{
			return this.checkBox2DImages.Checked || this.checkBox3DVolumes.Checked || this.checkBoxOtherFiles.Checked;
		}

		/// <summary>
		/// Copies AppGlobals and registry values into the controls. The application language is
		/// selected before tooth numbering, so the language handler's ADA/FDI default is then
		/// overwritten by the stored tooth notation.
		/// </summary>
		private void DataToForm()
		{
			PatientControls.HKCURegistryEntry hKCURegistryEntry = new PatientControls.HKCURegistryEntry("TW\\", AppConstants.KEY_TOOTHNOTATION);
			WrapTrophyWindows.DLLInterface.E_TI_TOOTH eTooth = (WrapTrophyWindows.DLLInterface.E_TI_TOOTH)hKCURegistryEntry.GetIntValue(AppConstants.KEY_VALUE, 2);
			this.textBoxSoftwarePath.Text = AppImaging.Path;
			this.textBox3DVisualizationPath.Text = AppVisualization3D.Path;
			this.checkBoxCS3DSC.Checked = AppGlobals.AdditionalCs3dScImages;
			this.textBoxPhysicianName.Text = AppGlobals.PhysicianName;
			// A new AppLanguage is built for the stored value, so selection relies on the combo
			// finding an equal item in its bound list.
			this.comboBoxApplicationLanguage.SelectedItem = AppLanguage.NewLanguage(AppGlobals.ApplicationLanguage);
			this.comboBoxOnLineHelpLanguage.SelectedItem = AppLanguage.NewLanguage(AppGlobals.HelpLanguage);
			this.comboBoxToothNumbering.SelectedValue = eTooth;
			this.textBoxInstitutionName.Text = AppGlobals.InstitutionName;
			this.textBoxDepartmentName.Text = AppGlobals.DepartmentName;
			this.textBoxStationName.Text = AppGlobals.StationName;
			// An empty stored station name is shown as the computer name, which is then saved if
			// an administrator validates.
			if (this.textBoxStationName.Text == string.Empty)
			{
				this.textBoxStationName.Text = PatientControls.SystemInfo.ComputerName;
			}
			// If PatientActivation matches none of the three values, no radio button is checked.
			this.radioButtonProcess.Checked = (AppGlobals.PatientActivation == AppEnums.ActivationAction.Process);
			this.radioButtonExplore.Checked = (AppGlobals.PatientActivation == AppEnums.ActivationAction.Explore);
			this.radioButtonEdit.Checked = (AppGlobals.PatientActivation == AppEnums.ActivationAction.Edit);
			// Each check box reflects one flag of the VisibleDataType bit set.
			this.checkBox2DImages.Checked = ((AppGlobals.VisibleDataType & AppEnums.VisibleDataType.Images_2D) != AppEnums.VisibleDataType.None);
			this.checkBox3DVolumes.Checked = ((AppGlobals.VisibleDataType & AppEnums.VisibleDataType.Volumes_3D) != AppEnums.VisibleDataType.None);
			this.checkBoxOtherFiles.Checked = ((AppGlobals.VisibleDataType & AppEnums.VisibleDataType.Other_Data) != AppEnums.VisibleDataType.None);
			this.radioButtonWorklist.Checked = (AppGlobals.DefaultFolder == AppEnums.FolderType.Worklist);
			this.radioButtonPatientSelection.Checked = (AppGlobals.DefaultFolder == AppEnums.FolderType.Database);
		}

		/// <summary>
		/// Writes controls into AppGlobals first and then persists them, so the registry receives
		/// the same values the rest of the program now sees.
		/// </summary>
		private void FormToData()
		{
			AppGlobals.PhysicianName = this.textBoxPhysicianName.Text.Trim();
			// With no selection, the language falls back to the literal 999 cast to Language.
			AppGlobals.ApplicationLanguage = ((this.comboBoxApplicationLanguage.SelectedItem != null) ? ((AppLanguage)this.comboBoxApplicationLanguage.SelectedItem).Language : ((AppEnums.Language)999));
			AppGlobals.HelpLanguage = ((this.comboBoxOnLineHelpLanguage.SelectedItem != null) ? ((AppLanguage)this.comboBoxOnLineHelpLanguage.SelectedItem).Language : ((AppEnums.Language)999));
			// The help file name is taken from the same selected item as the help language,
			// keeping the two consistent; no selection gives an empty file name.
			AppGlobals.HelpFile = ((this.comboBoxOnLineHelpLanguage.SelectedItem != null) ? ((AppLanguage)this.comboBoxOnLineHelpLanguage.SelectedItem).FileName : string.Empty);
			if (PatientControls.UserInfo.IsAdministrator)
			{
				AppGlobals.InstitutionName = this.textBoxInstitutionName.Text.Trim();
				AppGlobals.DepartmentName = this.textBoxDepartmentName.Text.Trim();
				AppGlobals.StationName = this.textBoxStationName.Text.Trim();
			}
			// With no radio button checked, the action falls through to Edit.
			AppGlobals.PatientActivation = (this.radioButtonProcess.Checked ? AppEnums.ActivationAction.Process : (this.radioButtonExplore.Checked ? AppEnums.ActivationAction.Explore : AppEnums.ActivationAction.Edit));
			// Flags are ORed from the three check boxes; for example, 2D images and other files
			// checked gives Images_2D | Other_Data.
			AppGlobals.VisibleDataType = ((!this.checkBox2DImages.Checked) ? AppEnums.VisibleDataType.None : AppEnums.VisibleDataType.Images_2D) | ((!this.checkBox3DVolumes.Checked) ? AppEnums.VisibleDataType.None : AppEnums.VisibleDataType.Volumes_3D) | ((!this.checkBoxOtherFiles.Checked) ? AppEnums.VisibleDataType.None : AppEnums.VisibleDataType.Other_Data);
			// Anything but Worklist is saved as Database.
			AppGlobals.DefaultFolder = (this.radioButtonWorklist.Checked ? AppEnums.FolderType.Worklist : AppEnums.FolderType.Database);
			AppGlobals.AdditionalCs3dScImages = this.checkBoxCS3DSC.Checked;
			PatientControls.HKCURegistryEntry hKCURegistryEntry = null;
			hKCURegistryEntry = new PatientControls.HKCURegistryEntry("TW\\", AppConstants.KEY_DOCTOR);
			hKCURegistryEntry.SetValue(string.Empty, AppGlobals.PhysicianName);
			hKCURegistryEntry = new PatientControls.HKCURegistryEntry("TW\\", AppConstants.KEY_LANGUAGE);
			hKCURegistryEntry.SetValue(AppConstants.KEY_VALUE, (int)AppGlobals.ApplicationLanguage);
			hKCURegistryEntry = new PatientControls.HKCURegistryEntry("TrophyPatient\\", AppConstants.KEY_PREFERENCES);
			hKCURegistryEntry.SetValue(AppConstants.KEY_HELPLANGUAGE, (int)AppGlobals.HelpLanguage);
			hKCURegistryEntry.SetValue(AppConstants.KEY_PATIENTACTIVATION, (int)AppGlobals.PatientActivation);
			hKCURegistryEntry.SetValue(AppConstants.KEY_VISIBLEDATATYPE, (int)AppGlobals.VisibleDataType);
			hKCURegistryEntry.SetValue(AppConstants.KEY_DEFAULTFOLDER, (int)AppGlobals.DefaultFolder);
			hKCURegistryEntry.SetValue(AppConstants.KEY_ADDITIONALCS3DSCIMAGES, AppGlobals.AdditionalCs3dScImages);
			hKCURegistryEntry = new PatientControls.HKCURegistryEntry("TW\\", AppConstants.KEY_TOOTHNOTATION);
			// Stored as the integer value of the bound enum; a null SelectedValue would fail on
			// this cast.
			hKCURegistryEntry.SetValue(AppConstants.KEY_VALUE, (int)this.comboBoxToothNumbering.SelectedValue);
			// Institution, department and station are written to the machine-wide key only for
			// administrators, matching the guard on AppGlobals above.
			if (PatientControls.UserInfo.IsAdministrator)
			{
				PatientControls.HKLMRegistryEntry hKLMRegistryEntry = null;
				hKLMRegistryEntry = new PatientControls.HKLMRegistryEntry("TrophyPatient\\", AppConstants.KEY_PREFERENCES);
				hKLMRegistryEntry.SetValue(AppConstants.KEY_INSTITUTIONNAME, AppGlobals.InstitutionName);
				hKLMRegistryEntry.SetValue(AppConstants.KEY_DEPARTMENTNAME, AppGlobals.DepartmentName);
				hKLMRegistryEntry.SetValue(AppConstants.KEY_STATIONNAME, AppGlobals.StationName);
			}
		}
	}
}
