namespace LanraLor
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using PatientControls;

    /// <summary>
    /// Designer half of FormPatient: the constructor, the patient being edited, and the
    /// controls, laid out in code on four tabs (general, address, medical, miscellaneous).
    /// </summary>
    public partial class FormPatient : FormExt
    {
        #region Members
        /// <summary>Patient edited; set by Create and Edit before the dialog is shown.</summary>
        protected ObPatient m_oPatient = null;
        /// <summary>True while a new patient is created, false while one is edited.</summary>
        protected bool m_bCreationMode = true;
        #endregion

        #region Controls
        private System.Windows.Forms.TabControl tabControlMain;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageAddress;
        private System.Windows.Forms.TabPage tabPageMedical;
        private System.Windows.Forms.TabPage tabPageMiscellaneous;

        private System.Windows.Forms.Label labelID;
        private System.Windows.Forms.TextBox textBoxID;
        private System.Windows.Forms.Label labelLastName;
        private System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.Label labelFirstName;
        private System.Windows.Forms.TextBox textBoxFirstName;
        private System.Windows.Forms.Label labelMiddleName;
        private System.Windows.Forms.TextBox textBoxMiddleName;
        private System.Windows.Forms.Label labelPrefixName;
        private System.Windows.Forms.TextBox textBoxPrefixName;
        private System.Windows.Forms.Label labelSuffixName;
        private System.Windows.Forms.TextBox textBoxSuffixName;
        private System.Windows.Forms.Label labelBirthDate;
        private System.Windows.Forms.DateTimePicker dateTimePickerBirthDate;
        private System.Windows.Forms.Label labelSSN;
        private System.Windows.Forms.TextBox textBoxSSN;
        private System.Windows.Forms.GroupBox groupBoxSex;
        private System.Windows.Forms.RadioButton radioButtonMale;
        private System.Windows.Forms.RadioButton radioButtonFemale;
        private System.Windows.Forms.RadioButton radioButtonOther;
        private System.Windows.Forms.GroupBox groupBoxPregnancyStatus;
        private System.Windows.Forms.Label labelPregnancyStatus;
        private System.Windows.Forms.RadioButton radioButtonPregnancyStatusNo;
        private System.Windows.Forms.RadioButton radioButtonPregnancyStatusMaybe;
        private System.Windows.Forms.RadioButton radioButtonPregnancyStatusYes;
        private System.Windows.Forms.RadioButton radioButtonPregnancyStatusUnknown;

        private System.Windows.Forms.Label labelAddress1;
        private System.Windows.Forms.TextBox textBoxAddress1;
        private System.Windows.Forms.Label labelAddress2;
        private System.Windows.Forms.TextBox textBoxAddress2;
        private System.Windows.Forms.Label labelZipCode;
        private System.Windows.Forms.TextBox textBoxZipCode;
        private System.Windows.Forms.Label labelCity;
        private System.Windows.Forms.TextBox textBoxCity;
        private System.Windows.Forms.Label labelHomePhone;
        private System.Windows.Forms.TextBox textBoxHomePhone;
        private System.Windows.Forms.Label labelMobilePhone;
        private System.Windows.Forms.TextBox textBoxMobilePhone;
        private System.Windows.Forms.Label labelBusinessPhone;
        private System.Windows.Forms.TextBox textBoxBusinessPhone;

        private System.Windows.Forms.Label labelOtherID;
        private System.Windows.Forms.TextBox textBoxOtherID;
        private System.Windows.Forms.Button buttonAddOtherID;
        private System.Windows.Forms.Button buttonRemoveOtherID;
        private System.Windows.Forms.ListBox listBoxOtherIDs;
        private System.Windows.Forms.Label labelMedicalAlert;
        private System.Windows.Forms.TextBox textBoxMedicalAlert;
        private System.Windows.Forms.Button buttonAddMedicalAlert;
        private System.Windows.Forms.Button buttonRemoveMedicalAlert;
        private System.Windows.Forms.ListBox listBoxMedicalAlerts;
        private System.Windows.Forms.Label labelAdditionalHistory;
        private System.Windows.Forms.TextBox textBoxAdditionalHistory;
        private System.Windows.Forms.Label labelEthnicGroup;
        private System.Windows.Forms.TextBox textBoxEthnicGroup;

        private PatientControls.PictureBoxExt pictureBoxExtPhotoID;
        private System.Windows.Forms.Label labelPhotoID;
        private System.Windows.Forms.TextBox textBoxPhotoID;
        private System.Windows.Forms.Button buttonPhotoIDSelect;
        private PatientControls.FlatButton flatButtonPhotoIDErase;
        private System.Windows.Forms.Label labelPhotoIDComment;
        private System.Windows.Forms.TextBox textBoxPhotoIDComment;
        private System.Windows.Forms.Label labelComments;
        private System.Windows.Forms.TextBox textBoxComments;
        private System.Windows.Forms.Label labelDataPath;
        private System.Windows.Forms.TextBox textBoxDataPath;
        private System.Windows.Forms.Label labelCreateDate;
        private System.Windows.Forms.TextBox textBoxCreateDate;
        private System.Windows.Forms.Label labelUpdateDate;
        private System.Windows.Forms.TextBox textBoxUpdateDate;
        private System.Windows.Forms.Label labelDataCounter;
        private System.Windows.Forms.TextBox textBoxDataCounter;
        private System.Windows.Forms.Label labelDataVersion;
        private System.Windows.Forms.TextBox textBoxDataVersion;
        private System.Windows.Forms.GroupBox groupBoxDeleteInfo;
        private System.Windows.Forms.Label labelDeleteDate;
        private System.Windows.Forms.TextBox textBoxDeleteDate;
        private System.Windows.Forms.Label labelDeleteReason;
        private System.Windows.Forms.TextBox textBoxDeleteReason;

        private System.Windows.Forms.Button buttonValidate;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.OpenFileDialog openFileDialogPhotoID;
        private System.ComponentModel.Container components = null;
        #endregion

        public FormPatient()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which sets the caption this prefixes.
            this.Text = Application.ProductName + " - " + this.Text;
            m_oPatient = null;
            m_bCreationMode = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Layout helpers
        private const int CST_LABEL_X = 10;
        private const int CST_FIELD_X = 130;
        private const int CST_ROW = 26;

        private static Label NewLabel(string sName, string sText)
        {
            Label oLabel = new Label();
            oLabel.Name = sName;
            oLabel.Text = sText;
            oLabel.TextAlign = ContentAlignment.MiddleLeft;
            oLabel.Size = new Size(118, 20);
            return oLabel;
        }

        private static TextBox NewTextBox(string sName, int nMaxLength)
        {
            TextBox oBox = new TextBox();
            oBox.Name = sName;
            if (nMaxLength > 0)
                oBox.MaxLength = nMaxLength;
            return oBox;
        }

        private static TextBox NewReadOnlyBox(string sName)
        {
            TextBox oBox = NewTextBox(sName, 0);
            oBox.ReadOnly = true;
            oBox.TabStop = false;
            return oBox;
        }

        /// <summary>
        /// Places a label and its field on one row of a container.
        /// </summary>
        private static void AddRow(Control oParent, Label oLabel, Control oField, int x, int y, int nWidth)
        {
            oLabel.Location = new Point(x, y);
            oField.Location = new Point(x + CST_FIELD_X - CST_LABEL_X, y);
            oField.Size = new Size(nWidth, oField.Height);
            oField.TabIndex = oParent.Controls.Count;
            oParent.Controls.Add(oLabel);
            oParent.Controls.Add(oField);
        }

        private static Button NewButton(string sName, string sText, int x, int y, int nWidth)
        {
            Button oButton = new Button();
            oButton.Name = sName;
            oButton.Text = sText;
            oButton.Location = new Point(x, y);
            oButton.Size = new Size(nWidth, 23);
            return oButton;
        }

        private static RadioButton NewRadio(string sName, string sText, int x, int y)
        {
            RadioButton oRadio = new RadioButton();
            oRadio.Name = sName;
            oRadio.Text = sText;
            oRadio.Location = new Point(x, y);
            oRadio.Size = new Size(90, 20);
            return oRadio;
        }
        #endregion

        private void InitializeComponent()
        {
            int y;

            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.tabPageAddress = new System.Windows.Forms.TabPage();
            this.tabPageMedical = new System.Windows.Forms.TabPage();
            this.tabPageMiscellaneous = new System.Windows.Forms.TabPage();
            this.openFileDialogPhotoID = new System.Windows.Forms.OpenFileDialog();
            this.tabControlMain.SuspendLayout();
            this.SuspendLayout();

            // 
            // tabPageGeneral
            // 
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.Text = "General";
            this.labelID = NewLabel("labelID", "ID");
            this.textBoxID = NewTextBox("textBoxID", 64);
            this.labelLastName = NewLabel("labelLastName", "Last name");
            this.textBoxLastName = NewTextBox("textBoxLastName", 64);
            this.labelFirstName = NewLabel("labelFirstName", "First name");
            this.textBoxFirstName = NewTextBox("textBoxFirstName", 64);
            this.labelMiddleName = NewLabel("labelMiddleName", "Middle name");
            this.textBoxMiddleName = NewTextBox("textBoxMiddleName", 64);
            this.labelPrefixName = NewLabel("labelPrefixName", "Prefix");
            this.textBoxPrefixName = NewTextBox("textBoxPrefixName", 64);
            this.labelSuffixName = NewLabel("labelSuffixName", "Suffix");
            this.textBoxSuffixName = NewTextBox("textBoxSuffixName", 64);
            this.labelBirthDate = NewLabel("labelBirthDate", "Birth date");
            this.dateTimePickerBirthDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePickerBirthDate.Name = "dateTimePickerBirthDate";
            this.dateTimePickerBirthDate.Format = DateTimePickerFormat.Short;
            // A check box on the picker tells whether a birth date is given at all.
            this.dateTimePickerBirthDate.ShowCheckBox = true;
            this.labelSSN = NewLabel("labelSSN", "Social security no.");
            this.textBoxSSN = NewTextBox("textBoxSSN", 64);
            y = 12;
            AddRow(this.tabPageGeneral, this.labelID, this.textBoxID, CST_LABEL_X, y, 200); y += CST_ROW;
            AddRow(this.tabPageGeneral, this.labelLastName, this.textBoxLastName, CST_LABEL_X, y, 300); y += CST_ROW;
            AddRow(this.tabPageGeneral, this.labelFirstName, this.textBoxFirstName, CST_LABEL_X, y, 300); y += CST_ROW;
            AddRow(this.tabPageGeneral, this.labelMiddleName, this.textBoxMiddleName, CST_LABEL_X, y, 300); y += CST_ROW;
            AddRow(this.tabPageGeneral, this.labelPrefixName, this.textBoxPrefixName, CST_LABEL_X, y, 120); y += CST_ROW;
            AddRow(this.tabPageGeneral, this.labelSuffixName, this.textBoxSuffixName, CST_LABEL_X, y, 120); y += CST_ROW;
            AddRow(this.tabPageGeneral, this.labelBirthDate, this.dateTimePickerBirthDate, CST_LABEL_X, y, 160); y += CST_ROW;
            AddRow(this.tabPageGeneral, this.labelSSN, this.textBoxSSN, CST_LABEL_X, y, 200); y += CST_ROW + 4;

            // Sex and pregnancy status are two separate radio groups.
            this.groupBoxSex = new System.Windows.Forms.GroupBox();
            this.groupBoxSex.Name = "groupBoxSex";
            this.groupBoxSex.Text = "Sex";
            this.groupBoxSex.Location = new Point(CST_LABEL_X, y);
            this.groupBoxSex.Size = new Size(420, 46);
            this.radioButtonMale = NewRadio("radioButtonMale", "Male", 12, 18);
            this.radioButtonMale.CheckedChanged += new System.EventHandler(this.radioButtonMale_CheckedChanged);
            this.radioButtonFemale = NewRadio("radioButtonFemale", "Female", 112, 18);
            this.radioButtonFemale.CheckedChanged += new System.EventHandler(this.radioButtonFemale_CheckedChanged);
            this.radioButtonOther = NewRadio("radioButtonOther", "Other", 212, 18);
            this.radioButtonOther.CheckedChanged += new System.EventHandler(this.radioButtonOther_CheckedChanged);
            this.groupBoxSex.Controls.AddRange(new Control[] { this.radioButtonMale, this.radioButtonFemale, this.radioButtonOther });
            this.groupBoxSex.TabIndex = this.tabPageGeneral.Controls.Count;
            this.tabPageGeneral.Controls.Add(this.groupBoxSex);
            y += 52;

            this.groupBoxPregnancyStatus = new System.Windows.Forms.GroupBox();
            this.groupBoxPregnancyStatus.Name = "groupBoxPregnancyStatus";
            this.groupBoxPregnancyStatus.Location = new Point(CST_LABEL_X, y);
            this.groupBoxPregnancyStatus.Size = new Size(420, 46);
            this.labelPregnancyStatus = NewLabel("labelPregnancyStatus", "Pregnancy");
            this.labelPregnancyStatus.Location = new Point(8, 16);
            this.labelPregnancyStatus.Size = new Size(70, 20);
            this.radioButtonPregnancyStatusNo = NewRadio("radioButtonPregnancyStatusNo", "No", 80, 16);
            this.radioButtonPregnancyStatusNo.Size = new Size(60, 20);
            this.radioButtonPregnancyStatusMaybe = NewRadio("radioButtonPregnancyStatusMaybe", "Possible", 145, 16);
            this.radioButtonPregnancyStatusYes = NewRadio("radioButtonPregnancyStatusYes", "Yes", 240, 16);
            this.radioButtonPregnancyStatusYes.Size = new Size(60, 20);
            this.radioButtonPregnancyStatusUnknown = NewRadio("radioButtonPregnancyStatusUnknown", "Unknown", 305, 16);
            this.groupBoxPregnancyStatus.Controls.AddRange(new Control[] {
                this.labelPregnancyStatus,
                this.radioButtonPregnancyStatusNo,
                this.radioButtonPregnancyStatusMaybe,
                this.radioButtonPregnancyStatusYes,
                this.radioButtonPregnancyStatusUnknown });
            this.groupBoxPregnancyStatus.TabIndex = this.tabPageGeneral.Controls.Count;
            this.tabPageGeneral.Controls.Add(this.groupBoxPregnancyStatus);

            // 
            // tabPageAddress
            // 
            this.tabPageAddress.Name = "tabPageAddress";
            this.tabPageAddress.Text = "Address";
            this.labelAddress1 = NewLabel("labelAddress1", "Address");
            this.textBoxAddress1 = NewTextBox("textBoxAddress1", 24);
            this.labelAddress2 = NewLabel("labelAddress2", string.Empty);
            this.textBoxAddress2 = NewTextBox("textBoxAddress2", 16);
            this.labelZipCode = NewLabel("labelZipCode", "Zip code");
            this.textBoxZipCode = NewTextBox("textBoxZipCode", 8);
            this.labelCity = NewLabel("labelCity", "City");
            this.textBoxCity = NewTextBox("textBoxCity", 13);
            this.labelHomePhone = NewLabel("labelHomePhone", "Home phone");
            this.textBoxHomePhone = NewTextBox("textBoxHomePhone", 16);
            this.labelMobilePhone = NewLabel("labelMobilePhone", "Mobile phone");
            this.textBoxMobilePhone = NewTextBox("textBoxMobilePhone", 16);
            this.labelBusinessPhone = NewLabel("labelBusinessPhone", "Business phone");
            this.textBoxBusinessPhone = NewTextBox("textBoxBusinessPhone", 16);
            y = 12;
            AddRow(this.tabPageAddress, this.labelAddress1, this.textBoxAddress1, CST_LABEL_X, y, 380); y += CST_ROW;
            AddRow(this.tabPageAddress, this.labelAddress2, this.textBoxAddress2, CST_LABEL_X, y, 380); y += CST_ROW;
            AddRow(this.tabPageAddress, this.labelZipCode, this.textBoxZipCode, CST_LABEL_X, y, 100); y += CST_ROW;
            AddRow(this.tabPageAddress, this.labelCity, this.textBoxCity, CST_LABEL_X, y, 260); y += CST_ROW + 12;
            AddRow(this.tabPageAddress, this.labelHomePhone, this.textBoxHomePhone, CST_LABEL_X, y, 200); y += CST_ROW;
            AddRow(this.tabPageAddress, this.labelMobilePhone, this.textBoxMobilePhone, CST_LABEL_X, y, 200); y += CST_ROW;
            AddRow(this.tabPageAddress, this.labelBusinessPhone, this.textBoxBusinessPhone, CST_LABEL_X, y, 200);

            // 
            // tabPageMedical
            // 
            this.tabPageMedical.Name = "tabPageMedical";
            this.tabPageMedical.Text = "Medical";
            this.labelOtherID = NewLabel("labelOtherID", "Other IDs");
            this.textBoxOtherID = NewTextBox("textBoxOtherID", 64);
            y = 12;
            AddRow(this.tabPageMedical, this.labelOtherID, this.textBoxOtherID, CST_LABEL_X, y, 200);
            this.buttonAddOtherID = NewButton("buttonAddOtherID", "Add", 336, y - 1, 75);
            this.buttonAddOtherID.Click += new System.EventHandler(this.buttonAddOtherID_Click);
            this.buttonRemoveOtherID = NewButton("buttonRemoveOtherID", "Remove", 416, y - 1, 75);
            this.buttonRemoveOtherID.Click += new System.EventHandler(this.buttonRemoveOtherID_Click);
            this.listBoxOtherIDs = new System.Windows.Forms.ListBox();
            this.listBoxOtherIDs.Name = "listBoxOtherIDs";
            this.listBoxOtherIDs.Location = new Point(CST_FIELD_X, y + CST_ROW);
            this.listBoxOtherIDs.Size = new Size(200, 56);
            this.tabPageMedical.Controls.AddRange(new Control[] { this.buttonAddOtherID, this.buttonRemoveOtherID, this.listBoxOtherIDs });
            y += CST_ROW + 64;

            this.labelMedicalAlert = NewLabel("labelMedicalAlert", "Medical alerts");
            this.textBoxMedicalAlert = NewTextBox("textBoxMedicalAlert", 64);
            AddRow(this.tabPageMedical, this.labelMedicalAlert, this.textBoxMedicalAlert, CST_LABEL_X, y, 200);
            this.buttonAddMedicalAlert = NewButton("buttonAddMedicalAlert", "Add", 336, y - 1, 75);
            this.buttonAddMedicalAlert.Click += new System.EventHandler(this.buttonAddMedicalAlert_Click);
            this.buttonRemoveMedicalAlert = NewButton("buttonRemoveMedicalAlert", "Remove", 416, y - 1, 75);
            this.buttonRemoveMedicalAlert.Click += new System.EventHandler(this.buttonRemoveMedicalAlert_Click);
            this.listBoxMedicalAlerts = new System.Windows.Forms.ListBox();
            this.listBoxMedicalAlerts.Name = "listBoxMedicalAlerts";
            this.listBoxMedicalAlerts.Location = new Point(CST_FIELD_X, y + CST_ROW);
            this.listBoxMedicalAlerts.Size = new Size(200, 56);
            this.tabPageMedical.Controls.AddRange(new Control[] { this.buttonAddMedicalAlert, this.buttonRemoveMedicalAlert, this.listBoxMedicalAlerts });
            y += CST_ROW + 64;

            this.labelAdditionalHistory = NewLabel("labelAdditionalHistory", "Additional history");
            this.textBoxAdditionalHistory = NewTextBox("textBoxAdditionalHistory", 0);
            this.textBoxAdditionalHistory.Multiline = true;
            this.textBoxAdditionalHistory.ScrollBars = ScrollBars.Vertical;
            this.textBoxAdditionalHistory.Height = 60;
            AddRow(this.tabPageMedical, this.labelAdditionalHistory, this.textBoxAdditionalHistory, CST_LABEL_X, y, 360); y += 66;
            this.labelEthnicGroup = NewLabel("labelEthnicGroup", "Ethnic group");
            this.textBoxEthnicGroup = NewTextBox("textBoxEthnicGroup", 16);
            AddRow(this.tabPageMedical, this.labelEthnicGroup, this.textBoxEthnicGroup, CST_LABEL_X, y, 160);

            // 
            // tabPageMiscellaneous
            // 
            this.tabPageMiscellaneous.Name = "tabPageMiscellaneous";
            this.tabPageMiscellaneous.Text = "Miscellaneous";
            this.labelDataPath = NewLabel("labelDataPath", "Data folder");
            this.textBoxDataPath = NewTextBox("textBoxDataPath", 255);
            y = 12;
            AddRow(this.tabPageMiscellaneous, this.labelDataPath, this.textBoxDataPath, CST_LABEL_X, y, 240); y += CST_ROW;
            this.labelPhotoID = NewLabel("labelPhotoID", "Photo");
            this.textBoxPhotoID = NewReadOnlyBox("textBoxPhotoID");
            AddRow(this.tabPageMiscellaneous, this.labelPhotoID, this.textBoxPhotoID, CST_LABEL_X, y, 240);
            this.buttonPhotoIDSelect = NewButton("buttonPhotoIDSelect", "Select...", 376, y - 1, 75);
            this.buttonPhotoIDSelect.Click += new System.EventHandler(this.buttonPhotoIDSelect_Click);
            this.flatButtonPhotoIDErase = new PatientControls.FlatButton();
            this.flatButtonPhotoIDErase.Name = "flatButtonPhotoIDErase";
            this.flatButtonPhotoIDErase.Text = "X";
            this.flatButtonPhotoIDErase.TextAlign = ContentAlignment.MiddleCenter;
            this.flatButtonPhotoIDErase.Location = new Point(456, y);
            this.flatButtonPhotoIDErase.Size = new Size(22, 21);
            this.flatButtonPhotoIDErase.Click += new System.EventHandler(this.flatButtonPhotoIDErase_Click);
            this.tabPageMiscellaneous.Controls.AddRange(new Control[] { this.buttonPhotoIDSelect, this.flatButtonPhotoIDErase });
            y += CST_ROW;
            this.labelPhotoIDComment = NewLabel("labelPhotoIDComment", "Photo comment");
            this.textBoxPhotoIDComment = NewTextBox("textBoxPhotoIDComment", 64);
            AddRow(this.tabPageMiscellaneous, this.labelPhotoIDComment, this.textBoxPhotoIDComment, CST_LABEL_X, y, 240); y += CST_ROW;
            this.pictureBoxExtPhotoID = new PatientControls.PictureBoxExt();
            this.pictureBoxExtPhotoID.Name = "pictureBoxExtPhotoID";
            this.pictureBoxExtPhotoID.Location = new Point(CST_FIELD_X, y);
            this.pictureBoxExtPhotoID.Size = new Size(96, 96);
            this.pictureBoxExtPhotoID.SizeMode = PictureBoxSizeMode.Zoom;
            this.pictureBoxExtPhotoID.Cursor = Cursors.Hand;
            this.pictureBoxExtPhotoID.Click += new System.EventHandler(this.pictureBoxExtPhotoID_Click);
            this.tabPageMiscellaneous.Controls.Add(this.pictureBoxExtPhotoID);
            this.labelComments = NewLabel("labelComments", "Comments");
            this.labelComments.Location = new Point(236, y);
            this.labelComments.Size = new Size(70, 20);
            this.textBoxComments = NewTextBox("textBoxComments", 0);
            this.textBoxComments.Multiline = true;
            this.textBoxComments.ScrollBars = ScrollBars.Vertical;
            this.textBoxComments.Location = new Point(310, y);
            this.textBoxComments.Size = new Size(190, 96);
            this.tabPageMiscellaneous.Controls.AddRange(new Control[] { this.labelComments, this.textBoxComments });
            y += 104;

            this.labelCreateDate = NewLabel("labelCreateDate", "Created");
            this.textBoxCreateDate = NewReadOnlyBox("textBoxCreateDate");
            this.labelUpdateDate = NewLabel("labelUpdateDate", "Updated");
            this.textBoxUpdateDate = NewReadOnlyBox("textBoxUpdateDate");
            this.labelDataCounter = NewLabel("labelDataCounter", "Counter");
            this.textBoxDataCounter = NewReadOnlyBox("textBoxDataCounter");
            this.labelDataVersion = NewLabel("labelDataVersion", "Version");
            this.textBoxDataVersion = NewReadOnlyBox("textBoxDataVersion");
            AddRow(this.tabPageMiscellaneous, this.labelCreateDate, this.textBoxCreateDate, CST_LABEL_X, y, 130);
            AddRow(this.tabPageMiscellaneous, this.labelDataCounter, this.textBoxDataCounter, 270, y, 110); y += CST_ROW;
            AddRow(this.tabPageMiscellaneous, this.labelUpdateDate, this.textBoxUpdateDate, CST_LABEL_X, y, 130);
            AddRow(this.tabPageMiscellaneous, this.labelDataVersion, this.textBoxDataVersion, 270, y, 110); y += CST_ROW + 4;
            this.labelDataCounter.Size = new Size(60, 20);
            this.textBoxDataCounter.Location = new Point(340, this.textBoxDataCounter.Top);
            this.labelDataVersion.Size = new Size(60, 20);
            this.textBoxDataVersion.Location = new Point(340, this.textBoxDataVersion.Top);

            this.groupBoxDeleteInfo = new System.Windows.Forms.GroupBox();
            this.groupBoxDeleteInfo.Name = "groupBoxDeleteInfo";
            this.groupBoxDeleteInfo.Text = "Deleted";
            this.groupBoxDeleteInfo.Location = new Point(CST_LABEL_X, y);
            this.groupBoxDeleteInfo.Size = new Size(490, 76);
            this.labelDeleteDate = NewLabel("labelDeleteDate", "Date");
            this.textBoxDeleteDate = NewReadOnlyBox("textBoxDeleteDate");
            this.labelDeleteReason = NewLabel("labelDeleteReason", "Reason");
            this.textBoxDeleteReason = NewTextBox("textBoxDeleteReason", 128);
            AddRow(this.groupBoxDeleteInfo, this.labelDeleteDate, this.textBoxDeleteDate, CST_LABEL_X, 18, 130);
            AddRow(this.groupBoxDeleteInfo, this.labelDeleteReason, this.textBoxDeleteReason, CST_LABEL_X, 18 + CST_ROW, 340);
            this.groupBoxDeleteInfo.TabIndex = this.tabPageMiscellaneous.Controls.Count;
            this.tabPageMiscellaneous.Controls.Add(this.groupBoxDeleteInfo);

            // 
            // openFileDialogPhotoID
            // 
            this.openFileDialogPhotoID.Filter = "Images (*.bmp;*.jpg;*.jpeg;*.png;*.gif;*.tif;*.tiff)|*.bmp;*.jpg;*.jpeg;*.png;*.gif;*.tif;*.tiff|All files (*.*)|*.*";
            this.openFileDialogPhotoID.CheckFileExists = true;
            this.openFileDialogPhotoID.RestoreDirectory = true;

            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.AddRange(new Control[] { this.tabPageGeneral, this.tabPageAddress, this.tabPageMedical, this.tabPageMiscellaneous });
            this.tabControlMain.Location = new Point(8, 8);
            this.tabControlMain.Size = new Size(528, 400);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.TabIndex = 0;

            // 
            // buttons
            // 
            this.buttonValidate = NewButton("buttonValidate", "OK", 366, 416, 80);
            this.buttonValidate.TabIndex = 1;
            this.buttonValidate.Click += new System.EventHandler(this.buttonValidate_Click);
            this.buttonCancel = NewButton("buttonCancel", "Cancel", 456, 416, 80);
            this.buttonCancel.TabIndex = 2;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);

            // 
            // FormPatient
            // 
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new Size(544, 450);
            this.Controls.AddRange(new Control[] { this.tabControlMain, this.buttonValidate, this.buttonCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Name = "FormPatient";
            this.Text = "Patient";
            this.Load += new System.EventHandler(this.FormPatient_Load);
            this.Activated += new System.EventHandler(this.FormPatient_Activated);
            this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FormPatient_HelpRequested);
            this.tabControlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
