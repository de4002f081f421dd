/*
 * Shows the license identifiers held in a LicenseInfo_TR object, loads the practice's contact
 * details from a "License" registry entry, and lets the user send, print or save an unlock-key
 * request. The email, the printed page and the saved file all use the same text block from
 * DataToString. Email, print and save each stop first if CheckForm finds a required field blank;
 * the required fields are dentist, office, address, country, phone and vendor. Validate runs the
 * same check, writes the typed license code and the contact fields back to the same registry
 * entry, and closes the form. The constructor calls InitializeComponent before DataToForm, so
 * every control exists before it is filled.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Drawing.Printing;
using System.IO;

using Microsoft.Win32;

using PatientControls;


namespace LanraLor
{
	/// <summary>
	/// License form used to request an unlock key and to enter the received license code.
	/// </summary>
	public class FormLicense_TR : System.Windows.Forms.Form
	{
		#region CONSTANTS

		/// <summary>
		/// Registry key name for the dentist name.
		/// </summary>
		public const string CST_REG_NAME_DENTIST    = "Dentist";

		/// <summary>
		/// Registry key name for the dentist office.
		/// </summary>
		public const string CST_REG_NAME_OFFICE     = "Office";

		/// <summary>
		/// Registry key name for the dentist address.
		/// </summary>
		public const string CST_REG_NAME_ADDRESS    = "Address";

		/// <summary>
		/// Registry key name for the dentist country.
		/// </summary>
		public const string CST_REG_NAME_COUNTRY    = "Country";

		/// <summary>
		/// Registry key name for the dentist phone number.
		/// </summary>
		public const string CST_REG_NAME_PHONE      = "Phone";

		/// <summary>
		/// Registry key name for the dentist fax number.
		/// </summary>
		public const string CST_REG_NAME_FAX        = "Fax";

		/// <summary>
		/// Registry key name for the dentist email.
		/// </summary>
		public const string CST_REG_NAME_EMAIL      = "Email";

		/// <summary>
		/// Registry key name for the vendor name.
		/// </summary>
		public const string CST_REG_NAME_VENDOR     = "Vendor";

        /// <summary>
        /// Email address for license key requests.
        /// </summary>
        protected const string CST_LICENSE_EMAIL    = "license@vendor.example";

        /// <summary>
        /// Title for the license file.
        /// </summary>
        protected const string CST_LICENSE_TITLE    = "Example Imaging | Customer Service";

        /// <summary>
        /// Email subject for license key requests.
        /// </summary>
        protected const string CST_LICENSE_SUBJECT  = "UNLOCK KEY NUMBER REQUEST FORM FOR";
        #endregion

        #region FIELDS

        /// <summary>
        /// License information.
        /// </summary>
        protected LicenseInfo_TR m_oLicenseInfo;
        #endregion

        #region WIDGTES

        private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox textBoxLicenseKey;
		private System.Windows.Forms.TextBox textBoxLicenseCode;
		private System.Windows.Forms.Label labelDentist;
		private System.Windows.Forms.Label labelOffice;
		private System.Windows.Forms.Label labelAddress;
		/// <summary>
		/// The TextBoxExt fields get RequiredInput in InitializeComponent and InitializeInput in
		/// DataToForm. Fax and email are plain TextBox controls, and CheckForm does not require
		/// them either.
		/// </summary>
		private PatientControls.TextBoxExt textBoxDentist;
		private PatientControls.TextBoxExt textBoxOffice;
		private PatientControls.TextBoxExt textBoxAddress;
		private System.Windows.Forms.Label labelCountry;
		private System.Windows.Forms.Label labelPhone;
		private PatientControls.TextBoxExt textBoxPhone;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.TextBox textBoxFax;
		private System.Windows.Forms.Label labelEmail;
		private System.Windows.Forms.TextBox textBoxEmail;
		private System.Windows.Forms.Label labelVendor;
		private PatientControls.TextBoxExt textBoxVendor;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.TextBox textBoxSerialNumber;
		private System.Windows.Forms.TextBox textBoxInstallDate;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonValidate;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Button buttonPrint;
		private System.Windows.Forms.Button buttonEmail;
		private System.Drawing.Printing.PrintDocument printDocumentLicense;
		private System.Windows.Forms.PrintDialog printDialog1;
		private System.Windows.Forms.GroupBox groupBox1;
		private PatientControls.PictureBoxExt pictureBoxExt1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox3;
		private PatientControls.ErrorProviderExt errorProvider1;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Button buttonSave;
		private System.Windows.Forms.SaveFileDialog saveFileDialog1;
		/// <summary>
		/// The list is a sorted DropDownList filled from resources, so its Text is either blank or
		/// one of the listed items. CheckCountry flags the blank case.
		/// </summary>
		private System.Windows.Forms.ComboBox comboBoxCountry;
		#endregion



		/// <summary>
		/// Owns imageList1 and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components;

		/// <summary>
		/// Constructs the license form.
		/// </summary>
		public FormLicense_TR(LicenseInfo_TR li)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Must be assigned before DataToForm, which dereferences it for the key, code, serial
			// number and install date.
			m_oLicenseInfo = li;
			// Prefixes the resource-loaded caption with the product name.
			this.Text = Application.ProductName + " - " + this.Text;
			
			// check if the user is allowed to edit the license form
			if (UserInfo.IsAdministrator == false)
			{
				// The warning appears during construction, before the form is shown. Disabling the
				// four group boxes also disables every control inside them, including Save, Email
				// and Print. Cancel is not disabled, so a non-administrator can still close the
				// dialog.
				WARNING.SHOW(StringResources.GetString("IDS_WARN_DB_ADMIN"));
				this.groupBox1.Enabled = false;
				this.groupBox2.Enabled = false;
				this.groupBox3.Enabled = false;
				this.groupBox4.Enabled = false;
				this.buttonValidate.Enabled = false;
			}

			// Runs after the administrator check, so disabled controls still show the stored
			// values.
			DataToForm();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FormLicense_TR));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.pictureBoxExt1 = new PatientControls.PictureBoxExt();
			this.textBoxLicenseKey = new System.Windows.Forms.TextBox();
			this.textBoxLicenseCode = new System.Windows.Forms.TextBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.textBoxDentist = new PatientControls.TextBoxExt();
			this.labelDentist = new System.Windows.Forms.Label();
			this.errorProvider1 = new PatientControls.ErrorProviderExt();
			this.labelOffice = new System.Windows.Forms.Label();
			this.textBoxOffice = new PatientControls.TextBoxExt();
			this.labelAddress = new System.Windows.Forms.Label();
			this.textBoxAddress = new PatientControls.TextBoxExt();
			this.labelCountry = new System.Windows.Forms.Label();
			this.labelPhone = new System.Windows.Forms.Label();
			this.textBoxPhone = new PatientControls.TextBoxExt();
			this.label8 = new System.Windows.Forms.Label();
			this.textBoxFax = new System.Windows.Forms.TextBox();
			this.labelEmail = new System.Windows.Forms.Label();
			this.textBoxEmail = new System.Windows.Forms.TextBox();
			this.labelVendor = new System.Windows.Forms.Label();
			this.textBoxVendor = new PatientControls.TextBoxExt();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.textBoxSerialNumber = new System.Windows.Forms.TextBox();
			this.textBoxInstallDate = new System.Windows.Forms.TextBox();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonEmail = new System.Windows.Forms.Button();
			this.imageList1 = new System.Windows.Forms.ImageList(this.components);
			this.buttonPrint = new System.Windows.Forms.Button();
			this.buttonValidate = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.buttonSave = new System.Windows.Forms.Button();
			this.comboBoxCountry = new System.Windows.Forms.ComboBox();
			this.printDocumentLicense = new System.Drawing.Printing.PrintDocument();
			this.printDialog1 = new System.Windows.Forms.PrintDialog();
			this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.AccessibleDescription = resources.GetString("label1.AccessibleDescription");
			this.label1.AccessibleName = resources.GetString("label1.AccessibleName");
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
			this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
			this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
			this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
			this.errorProvider1.SetError(this.label1, resources.GetString("label1.Error"));
			this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
			this.errorProvider1.SetIconAlignment(this.label1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label1.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.label1, ((int)(resources.GetObject("label1.IconPadding"))));
			this.label1.Image = ((System.Drawing.Image)(resources.GetObject("label1.Image")));
			this.label1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.ImageAlign")));
			this.label1.ImageIndex = ((int)(resources.GetObject("label1.ImageIndex")));
			this.label1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label1.ImeMode")));
			this.label1.Location = ((System.Drawing.Point)(resources.GetObject("label1.Location")));
			this.label1.Name = "label1";
			this.label1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label1.RightToLeft")));
			this.label1.Size = ((System.Drawing.Size)(resources.GetObject("label1.Size")));
			this.label1.TabIndex = ((int)(resources.GetObject("label1.TabIndex")));
			this.label1.Text = resources.GetString("label1.Text");
			this.label1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label1.TextAlign")));
			this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
			// 
			// label2
			// 
			this.label2.AccessibleDescription = resources.GetString("label2.AccessibleDescription");
			this.label2.AccessibleName = resources.GetString("label2.AccessibleName");
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label2.Anchor")));
			this.label2.AutoSize = ((bool)(resources.GetObject("label2.AutoSize")));
			this.label2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label2.Dock")));
			this.label2.Enabled = ((bool)(resources.GetObject("label2.Enabled")));
			this.errorProvider1.SetError(this.label2, resources.GetString("label2.Error"));
			this.label2.Font = ((System.Drawing.Font)(resources.GetObject("label2.Font")));
			this.errorProvider1.SetIconAlignment(this.label2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label2.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.label2, ((int)(resources.GetObject("label2.IconPadding"))));
			this.label2.Image = ((System.Drawing.Image)(resources.GetObject("label2.Image")));
			this.label2.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.ImageAlign")));
			this.label2.ImageIndex = ((int)(resources.GetObject("label2.ImageIndex")));
			this.label2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label2.ImeMode")));
			this.label2.Location = ((System.Drawing.Point)(resources.GetObject("label2.Location")));
			this.label2.Name = "label2";
			this.label2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label2.RightToLeft")));
			this.label2.Size = ((System.Drawing.Size)(resources.GetObject("label2.Size")));
			this.label2.TabIndex = ((int)(resources.GetObject("label2.TabIndex")));
			this.label2.Text = resources.GetString("label2.Text");
			this.label2.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label2.TextAlign")));
			this.label2.Visible = ((bool)(resources.GetObject("label2.Visible")));
			// 
			// groupBox1
			// 
			this.groupBox1.AccessibleDescription = resources.GetString("groupBox1.AccessibleDescription");
			this.groupBox1.AccessibleName = resources.GetString("groupBox1.AccessibleName");
			this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox1.Anchor")));
			this.groupBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox1.BackgroundImage")));
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.textBoxLicenseKey,
																					this.pictureBoxExt1,
																					this.label1,
																					this.label2,
																					this.textBoxLicenseCode});
			this.groupBox1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox1.Dock")));
			this.groupBox1.Enabled = ((bool)(resources.GetObject("groupBox1.Enabled")));
			this.errorProvider1.SetError(this.groupBox1, resources.GetString("groupBox1.Error"));
			this.groupBox1.Font = ((System.Drawing.Font)(resources.GetObject("groupBox1.Font")));
			this.errorProvider1.SetIconAlignment(this.groupBox1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox1.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.groupBox1, ((int)(resources.GetObject("groupBox1.IconPadding"))));
			this.groupBox1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox1.ImeMode")));
			this.groupBox1.Location = ((System.Drawing.Point)(resources.GetObject("groupBox1.Location")));
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox1.RightToLeft")));
			this.groupBox1.Size = ((System.Drawing.Size)(resources.GetObject("groupBox1.Size")));
			this.groupBox1.TabIndex = ((int)(resources.GetObject("groupBox1.TabIndex")));
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = resources.GetString("groupBox1.Text");
			this.groupBox1.Visible = ((bool)(resources.GetObject("groupBox1.Visible")));
			// 
			// textBoxLicenseKey
			// 
			this.textBoxLicenseKey.AccessibleDescription = resources.GetString("textBoxLicenseKey.AccessibleDescription");
			this.textBoxLicenseKey.AccessibleName = resources.GetString("textBoxLicenseKey.AccessibleName");
			this.textBoxLicenseKey.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxLicenseKey.Anchor")));
			this.textBoxLicenseKey.AutoSize = ((bool)(resources.GetObject("textBoxLicenseKey.AutoSize")));
			this.textBoxLicenseKey.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxLicenseKey.BackgroundImage")));
			this.textBoxLicenseKey.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxLicenseKey.Dock")));
			this.textBoxLicenseKey.Enabled = ((bool)(resources.GetObject("textBoxLicenseKey.Enabled")));
			this.errorProvider1.SetError(this.textBoxLicenseKey, resources.GetString("textBoxLicenseKey.Error"));
			this.textBoxLicenseKey.Font = ((System.Drawing.Font)(resources.GetObject("textBoxLicenseKey.Font")));
			this.errorProvider1.SetIconAlignment(this.textBoxLicenseKey, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxLicenseKey.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.textBoxLicenseKey, ((int)(resources.GetObject("textBoxLicenseKey.IconPadding"))));
			this.textBoxLicenseKey.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxLicenseKey.ImeMode")));
			this.textBoxLicenseKey.Location = ((System.Drawing.Point)(resources.GetObject("textBoxLicenseKey.Location")));
			this.textBoxLicenseKey.MaxLength = ((int)(resources.GetObject("textBoxLicenseKey.MaxLength")));
			this.textBoxLicenseKey.Multiline = ((bool)(resources.GetObject("textBoxLicenseKey.Multiline")));
			this.textBoxLicenseKey.Name = "textBoxLicenseKey";
			this.textBoxLicenseKey.PasswordChar = ((char)(resources.GetObject("textBoxLicenseKey.PasswordChar")));
			this.textBoxLicenseKey.ReadOnly = true;
			this.textBoxLicenseKey.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxLicenseKey.RightToLeft")));
			this.textBoxLicenseKey.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxLicenseKey.ScrollBars")));
			this.textBoxLicenseKey.Size = ((System.Drawing.Size)(resources.GetObject("textBoxLicenseKey.Size")));
			this.textBoxLicenseKey.TabIndex = ((int)(resources.GetObject("textBoxLicenseKey.TabIndex")));
			this.textBoxLicenseKey.TabStop = false;
			this.textBoxLicenseKey.Text = resources.GetString("textBoxLicenseKey.Text");
			this.textBoxLicenseKey.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxLicenseKey.TextAlign")));
			this.textBoxLicenseKey.Visible = ((bool)(resources.GetObject("textBoxLicenseKey.Visible")));
			this.textBoxLicenseKey.WordWrap = ((bool)(resources.GetObject("textBoxLicenseKey.WordWrap")));
			// 
			// pictureBoxExt1
			// 
			this.pictureBoxExt1.AccessibleDescription = resources.GetString("pictureBoxExt1.AccessibleDescription");
			this.pictureBoxExt1.AccessibleName = resources.GetString("pictureBoxExt1.AccessibleName");
			this.pictureBoxExt1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBoxExt1.Anchor")));
			this.pictureBoxExt1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxExt1.BackgroundImage")));
			this.pictureBoxExt1.CropValue = 4;
			this.pictureBoxExt1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBoxExt1.Dock")));
			this.pictureBoxExt1.Enabled = ((bool)(resources.GetObject("pictureBoxExt1.Enabled")));
			this.errorProvider1.SetError(this.pictureBoxExt1, resources.GetString("pictureBoxExt1.Error"));
			this.pictureBoxExt1.FileName = "";
			this.pictureBoxExt1.Font = ((System.Drawing.Font)(resources.GetObject("pictureBoxExt1.Font")));
			this.errorProvider1.SetIconAlignment(this.pictureBoxExt1, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("pictureBoxExt1.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.pictureBoxExt1, ((int)(resources.GetObject("pictureBoxExt1.IconPadding"))));
			this.pictureBoxExt1.Image = ((System.Drawing.Bitmap)(resources.GetObject("pictureBoxExt1.Image")));
			this.pictureBoxExt1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBoxExt1.ImeMode")));
			this.pictureBoxExt1.LabelAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.pictureBoxExt1.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.pictureBoxExt1.LabelForeColor = System.Drawing.SystemColors.ControlText;
			this.pictureBoxExt1.LabelText = resources.GetString("pictureBoxExt1.LabelText");
			this.pictureBoxExt1.Location = ((System.Drawing.Point)(resources.GetObject("pictureBoxExt1.Location")));
			this.pictureBoxExt1.Name = "pictureBoxExt1";
			this.pictureBoxExt1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBoxExt1.RightToLeft")));
			this.pictureBoxExt1.Size = ((System.Drawing.Size)(resources.GetObject("pictureBoxExt1.Size")));
			this.pictureBoxExt1.TabIndex = ((int)(resources.GetObject("pictureBoxExt1.TabIndex")));
			this.pictureBoxExt1.TabStop = false;
			this.pictureBoxExt1.Text = resources.GetString("pictureBoxExt1.Text");
			this.pictureBoxExt1.Visible = ((bool)(resources.GetObject("pictureBoxExt1.Visible")));
			// 
			// textBoxLicenseCode
			// 
			this.textBoxLicenseCode.AccessibleDescription = resources.GetString("textBoxLicenseCode.AccessibleDescription");
			this.textBoxLicenseCode.AccessibleName = resources.GetString("textBoxLicenseCode.AccessibleName");
			this.textBoxLicenseCode.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxLicenseCode.Anchor")));
			this.textBoxLicenseCode.AutoSize = ((bool)(resources.GetObject("textBoxLicenseCode.AutoSize")));
			this.textBoxLicenseCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxLicenseCode.BackgroundImage")));
			this.textBoxLicenseCode.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxLicenseCode.Dock")));
			this.textBoxLicenseCode.Enabled = ((bool)(resources.GetObject("textBoxLicenseCode.Enabled")));
			this.errorProvider1.SetError(this.textBoxLicenseCode, resources.GetString("textBoxLicenseCode.Error"));
			this.textBoxLicenseCode.Font = ((System.Drawing.Font)(resources.GetObject("textBoxLicenseCode.Font")));
			this.errorProvider1.SetIconAlignment(this.textBoxLicenseCode, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxLicenseCode.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.textBoxLicenseCode, ((int)(resources.GetObject("textBoxLicenseCode.IconPadding"))));
			this.textBoxLicenseCode.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxLicenseCode.ImeMode")));
			this.textBoxLicenseCode.Location = ((System.Drawing.Point)(resources.GetObject("textBoxLicenseCode.Location")));
			this.textBoxLicenseCode.MaxLength = ((int)(resources.GetObject("textBoxLicenseCode.MaxLength")));
			this.textBoxLicenseCode.Multiline = ((bool)(resources.GetObject("textBoxLicenseCode.Multiline")));
			this.textBoxLicenseCode.Name = "textBoxLicenseCode";
			this.textBoxLicenseCode.PasswordChar = ((char)(resources.GetObject("textBoxLicenseCode.PasswordChar")));
			this.textBoxLicenseCode.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxLicenseCode.RightToLeft")));
			this.textBoxLicenseCode.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxLicenseCode.ScrollBars")));
			this.textBoxLicenseCode.Size = ((System.Drawing.Size)(resources.GetObject("textBoxLicenseCode.Size")));
			this.textBoxLicenseCode.TabIndex = ((int)(resources.GetObject("textBoxLicenseCode.TabIndex")));
			this.textBoxLicenseCode.Text = resources.GetString("textBoxLicenseCode.Text");
			this.textBoxLicenseCode.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxLicenseCode.TextAlign")));
			this.textBoxLicenseCode.Visible = ((bool)(resources.GetObject("textBoxLicenseCode.Visible")));
			this.textBoxLicenseCode.WordWrap = ((bool)(resources.GetObject("textBoxLicenseCode.WordWrap")));
			// 
			// groupBox2
			// 
			this.groupBox2.AccessibleDescription = resources.GetString("groupBox2.AccessibleDescription");
			this.groupBox2.AccessibleName = resources.GetString("groupBox2.AccessibleName");
			this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox2.Anchor")));
			this.groupBox2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox2.BackgroundImage")));
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.labelDentist,
																					this.labelOffice,
																					this.labelAddress,
																					this.textBoxDentist,
																					this.textBoxOffice,
																					this.textBoxAddress,
																					this.labelCountry,
																					this.labelPhone,
																					this.textBoxPhone,
																					this.label8,
																					this.textBoxFax,
																					this.labelEmail,
																					this.textBoxEmail,
																					this.labelVendor,
																					this.textBoxVendor,
																					this.comboBoxCountry});
			this.groupBox2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox2.Dock")));
			this.groupBox2.Enabled = ((bool)(resources.GetObject("groupBox2.Enabled")));
			this.errorProvider1.SetError(this.groupBox2, resources.GetString("groupBox2.Error"));
			this.groupBox2.Font = ((System.Drawing.Font)(resources.GetObject("groupBox2.Font")));
			this.errorProvider1.SetIconAlignment(this.groupBox2, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox2.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.groupBox2, ((int)(resources.GetObject("groupBox2.IconPadding"))));
			this.groupBox2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox2.ImeMode")));
			this.groupBox2.Location = ((System.Drawing.Point)(resources.GetObject("groupBox2.Location")));
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox2.RightToLeft")));
			this.groupBox2.Size = ((System.Drawing.Size)(resources.GetObject("groupBox2.Size")));
			this.groupBox2.TabIndex = ((int)(resources.GetObject("groupBox2.TabIndex")));
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = resources.GetString("groupBox2.Text");
			this.groupBox2.Visible = ((bool)(resources.GetObject("groupBox2.Visible")));
			// 
			// textBoxDentist
			// 
			this.textBoxDentist.AccessibleDescription = resources.GetString("textBoxDentist.AccessibleDescription");
			this.textBoxDentist.AccessibleName = resources.GetString("textBoxDentist.AccessibleName");
			this.textBoxDentist.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxDentist.Anchor")));
			this.textBoxDentist.AutoSize = ((bool)(resources.GetObject("textBoxDentist.AutoSize")));
			this.textBoxDentist.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxDentist.BackgroundImage")));
			this.textBoxDentist.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxDentist.Dock")));
			this.textBoxDentist.Enabled = ((bool)(resources.GetObject("textBoxDentist.Enabled")));
			this.errorProvider1.SetError(this.textBoxDentist, resources.GetString("textBoxDentist.Error"));
			this.textBoxDentist.ErrorProvider = this.errorProvider1;
			this.textBoxDentist.Font = ((System.Drawing.Font)(resources.GetObject("textBoxDentist.Font")));
			this.errorProvider1.SetIconAlignment(this.textBoxDentist, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxDentist.IconAlignment"))));
			this.textBoxDentist.IconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleLeft;
			this.errorProvider1.SetIconPadding(this.textBoxDentist, ((int)(resources.GetObject("textBoxDentist.IconPadding"))));
			this.textBoxDentist.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxDentist.ImeMode")));
			this.textBoxDentist.LinkedLabel = this.labelDentist;
			this.textBoxDentist.Location = ((System.Drawing.Point)(resources.GetObject("textBoxDentist.Location")));
			this.textBoxDentist.MaxLength = ((int)(resources.GetObject("textBoxDentist.MaxLength")));
			this.textBoxDentist.Multiline = ((bool)(resources.GetObject("textBoxDentist.Multiline")));
			this.textBoxDentist.Name = "textBoxDentist";
			this.textBoxDentist.PasswordChar = ((char)(resources.GetObject("textBoxDentist.PasswordChar")));
			this.textBoxDentist.RequiredInput = true;
			this.textBoxDentist.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxDentist.RightToLeft")));
			this.textBoxDentist.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxDentist.ScrollBars")));
			this.textBoxDentist.Size = ((System.Drawing.Size)(resources.GetObject("textBoxDentist.Size")));
			this.textBoxDentist.TabIndex = ((int)(resources.GetObject("textBoxDentist.TabIndex")));
			this.textBoxDentist.Text = resources.GetString("textBoxDentist.Text");
			this.textBoxDentist.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxDentist.TextAlign")));
			this.textBoxDentist.Visible = ((bool)(resources.GetObject("textBoxDentist.Visible")));
			this.textBoxDentist.WordWrap = ((bool)(resources.GetObject("textBoxDentist.WordWrap")));
			// 
			// labelDentist
			// 
			this.labelDentist.AccessibleDescription = resources.GetString("labelDentist.AccessibleDescription");
			this.labelDentist.AccessibleName = resources.GetString("labelDentist.AccessibleName");
			this.labelDentist.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelDentist.Anchor")));
			this.labelDentist.AutoSize = ((bool)(resources.GetObject("labelDentist.AutoSize")));
			this.labelDentist.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelDentist.Dock")));
			this.labelDentist.Enabled = ((bool)(resources.GetObject("labelDentist.Enabled")));
			this.errorProvider1.SetError(this.labelDentist, resources.GetString("labelDentist.Error"));
			this.labelDentist.Font = ((System.Drawing.Font)(resources.GetObject("labelDentist.Font")));
			this.errorProvider1.SetIconAlignment(this.labelDentist, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelDentist.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.labelDentist, ((int)(resources.GetObject("labelDentist.IconPadding"))));
			this.labelDentist.Image = ((System.Drawing.Image)(resources.GetObject("labelDentist.Image")));
			this.labelDentist.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDentist.ImageAlign")));
			this.labelDentist.ImageIndex = ((int)(resources.GetObject("labelDentist.ImageIndex")));
			this.labelDentist.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelDentist.ImeMode")));
			this.labelDentist.Location = ((System.Drawing.Point)(resources.GetObject("labelDentist.Location")));
			this.labelDentist.Name = "labelDentist";
			this.labelDentist.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelDentist.RightToLeft")));
			this.labelDentist.Size = ((System.Drawing.Size)(resources.GetObject("labelDentist.Size")));
			this.labelDentist.TabIndex = ((int)(resources.GetObject("labelDentist.TabIndex")));
			this.labelDentist.Text = resources.GetString("labelDentist.Text");
			this.labelDentist.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDentist.TextAlign")));
			this.labelDentist.Visible = ((bool)(resources.GetObject("labelDentist.Visible")));
			// 
			// errorProvider1
			// 
			this.errorProvider1.BlinkRate = 200;
			this.errorProvider1.DataMember = null;
			this.errorProvider1.EmptyErrorMessage = resources.GetString("errorProvider1.EmptyErrorMessage");
			this.errorProvider1.FormatErrorMessage = resources.GetString("errorProvider1.FormatErrorMessage");
			this.errorProvider1.Icon = ((System.Drawing.Icon)(resources.GetObject("errorProvider1.Icon")));
			// 
			// labelOffice
			// 
			this.labelOffice.AccessibleDescription = resources.GetString("labelOffice.AccessibleDescription");
			this.labelOffice.AccessibleName = resources.GetString("labelOffice.AccessibleName");
			this.labelOffice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelOffice.Anchor")));
			this.labelOffice.AutoSize = ((bool)(resources.GetObject("labelOffice.AutoSize")));
			this.labelOffice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelOffice.Dock")));
			this.labelOffice.Enabled = ((bool)(resources.GetObject("labelOffice.Enabled")));
			this.errorProvider1.SetError(this.labelOffice, resources.GetString("labelOffice.Error"));
			this.labelOffice.Font = ((System.Drawing.Font)(resources.GetObject("labelOffice.Font")));
			this.errorProvider1.SetIconAlignment(this.labelOffice, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelOffice.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.labelOffice, ((int)(resources.GetObject("labelOffice.IconPadding"))));
			this.labelOffice.Image = ((System.Drawing.Image)(resources.GetObject("labelOffice.Image")));
			this.labelOffice.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelOffice.ImageAlign")));
			this.labelOffice.ImageIndex = ((int)(resources.GetObject("labelOffice.ImageIndex")));
			this.labelOffice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelOffice.ImeMode")));
			this.labelOffice.Location = ((System.Drawing.Point)(resources.GetObject("labelOffice.Location")));
			this.labelOffice.Name = "labelOffice";
			this.labelOffice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelOffice.RightToLeft")));
			this.labelOffice.Size = ((System.Drawing.Size)(resources.GetObject("labelOffice.Size")));
			this.labelOffice.TabIndex = ((int)(resources.GetObject("labelOffice.TabIndex")));
			this.labelOffice.Text = resources.GetString("labelOffice.Text");
			this.labelOffice.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelOffice.TextAlign")));
			this.labelOffice.Visible = ((bool)(resources.GetObject("labelOffice.Visible")));
			// 
			// textBoxOffice
			// 
			this.textBoxOffice.AccessibleDescription = resources.GetString("textBoxOffice.AccessibleDescription");
			this.textBoxOffice.AccessibleName = resources.GetString("textBoxOffice.AccessibleName");
			this.textBoxOffice.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxOffice.Anchor")));
			this.textBoxOffice.AutoSize = ((bool)(resources.GetObject("textBoxOffice.AutoSize")));
			this.textBoxOffice.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxOffice.BackgroundImage")));
			this.textBoxOffice.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxOffice.Dock")));
			this.textBoxOffice.Enabled = ((bool)(resources.GetObject("textBoxOffice.Enabled")));
			this.errorProvider1.SetError(this.textBoxOffice, resources.GetString("textBoxOffice.Error"));
			this.textBoxOffice.ErrorProvider = this.errorProvider1;
			this.textBoxOffice.Font = ((System.Drawing.Font)(resources.GetObject("textBoxOffice.Font")));
			this.errorProvider1.SetIconAlignment(this.textBoxOffice, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxOffice.IconAlignment"))));
			this.textBoxOffice.IconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleLeft;
			this.errorProvider1.SetIconPadding(this.textBoxOffice, ((int)(resources.GetObject("textBoxOffice.IconPadding"))));
			this.textBoxOffice.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxOffice.ImeMode")));
			this.textBoxOffice.LinkedLabel = this.labelOffice;
			this.textBoxOffice.Location = ((System.Drawing.Point)(resources.GetObject("textBoxOffice.Location")));
			this.textBoxOffice.MaxLength = ((int)(resources.GetObject("textBoxOffice.MaxLength")));
			this.textBoxOffice.Multiline = ((bool)(resources.GetObject("textBoxOffice.Multiline")));
			this.textBoxOffice.Name = "textBoxOffice";
			this.textBoxOffice.PasswordChar = ((char)(resources.GetObject("textBoxOffice.PasswordChar")));
			this.textBoxOffice.RequiredInput = true;
			this.textBoxOffice.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxOffice.RightToLeft")));
			this.textBoxOffice.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxOffice.ScrollBars")));
			this.textBoxOffice.Size = ((System.Drawing.Size)(resources.GetObject("textBoxOffice.Size")));
			this.textBoxOffice.TabIndex = ((int)(resources.GetObject("textBoxOffice.TabIndex")));
			this.textBoxOffice.Text = resources.GetString("textBoxOffice.Text");
			this.textBoxOffice.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxOffice.TextAlign")));
			this.textBoxOffice.Visible = ((bool)(resources.GetObject("textBoxOffice.Visible")));
			this.textBoxOffice.WordWrap = ((bool)(resources.GetObject("textBoxOffice.WordWrap")));
			// 
			// labelAddress
			// 
			this.labelAddress.AccessibleDescription = resources.GetString("labelAddress.AccessibleDescription");
			this.labelAddress.AccessibleName = resources.GetString("labelAddress.AccessibleName");
			this.labelAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelAddress.Anchor")));
			this.labelAddress.AutoSize = ((bool)(resources.GetObject("labelAddress.AutoSize")));
			this.labelAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelAddress.Dock")));
			this.labelAddress.Enabled = ((bool)(resources.GetObject("labelAddress.Enabled")));
			this.errorProvider1.SetError(this.labelAddress, resources.GetString("labelAddress.Error"));
			this.labelAddress.Font = ((System.Drawing.Font)(resources.GetObject("labelAddress.Font")));
			this.errorProvider1.SetIconAlignment(this.labelAddress, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelAddress.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.labelAddress, ((int)(resources.GetObject("labelAddress.IconPadding"))));
			this.labelAddress.Image = ((System.Drawing.Image)(resources.GetObject("labelAddress.Image")));
			this.labelAddress.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAddress.ImageAlign")));
			this.labelAddress.ImageIndex = ((int)(resources.GetObject("labelAddress.ImageIndex")));
			this.labelAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelAddress.ImeMode")));
			this.labelAddress.Location = ((System.Drawing.Point)(resources.GetObject("labelAddress.Location")));
			this.labelAddress.Name = "labelAddress";
			this.labelAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelAddress.RightToLeft")));
			this.labelAddress.Size = ((System.Drawing.Size)(resources.GetObject("labelAddress.Size")));
			this.labelAddress.TabIndex = ((int)(resources.GetObject("labelAddress.TabIndex")));
			this.labelAddress.Text = resources.GetString("labelAddress.Text");
			this.labelAddress.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelAddress.TextAlign")));
			this.labelAddress.Visible = ((bool)(resources.GetObject("labelAddress.Visible")));
			// 
			// textBoxAddress
			// 
			this.textBoxAddress.AcceptsReturn = true;
			this.textBoxAddress.AccessibleDescription = resources.GetString("textBoxAddress.AccessibleDescription");
			this.textBoxAddress.AccessibleName = resources.GetString("textBoxAddress.AccessibleName");
			this.textBoxAddress.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxAddress.Anchor")));
			this.textBoxAddress.AutoSize = ((bool)(resources.GetObject("textBoxAddress.AutoSize")));
			this.textBoxAddress.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxAddress.BackgroundImage")));
			this.textBoxAddress.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxAddress.Dock")));
			this.textBoxAddress.Enabled = ((bool)(resources.GetObject("textBoxAddress.Enabled")));
			this.errorProvider1.SetError(this.textBoxAddress, resources.GetString("textBoxAddress.Error"));
			this.textBoxAddress.ErrorProvider = this.errorProvider1;
			this.textBoxAddress.Font = ((System.Drawing.Font)(resources.GetObject("textBoxAddress.Font")));
			this.errorProvider1.SetIconAlignment(this.textBoxAddress, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxAddress.IconAlignment"))));
			this.textBoxAddress.IconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleLeft;
			this.errorProvider1.SetIconPadding(this.textBoxAddress, ((int)(resources.GetObject("textBoxAddress.IconPadding"))));
			this.textBoxAddress.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxAddress.ImeMode")));
			this.textBoxAddress.LinkedLabel = this.labelAddress;
			this.textBoxAddress.Location = ((System.Drawing.Point)(resources.GetObject("textBoxAddress.Location")));
			this.textBoxAddress.MaxLength = ((int)(resources.GetObject("textBoxAddress.MaxLength")));
			this.textBoxAddress.Multiline = ((bool)(resources.GetObject("textBoxAddress.Multiline")));
			this.textBoxAddress.Name = "textBoxAddress";
			this.textBoxAddress.PasswordChar = ((char)(resources.GetObject("textBoxAddress.PasswordChar")));
			this.textBoxAddress.RequiredInput = true;
			this.textBoxAddress.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxAddress.RightToLeft")));
			this.textBoxAddress.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxAddress.ScrollBars")));
			this.textBoxAddress.Size = ((System.Drawing.Size)(resources.GetObject("textBoxAddress.Size")));
			this.textBoxAddress.TabIndex = ((int)(resources.GetObject("textBoxAddress.TabIndex")));
			this.textBoxAddress.Text = resources.GetString("textBoxAddress.Text");
			this.textBoxAddress.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxAddress.TextAlign")));
			this.textBoxAddress.Visible = ((bool)(resources.GetObject("textBoxAddress.Visible")));
			this.textBoxAddress.WordWrap = ((bool)(resources.GetObject("textBoxAddress.WordWrap")));
			// 
			// labelCountry
			// 
			this.labelCountry.AccessibleDescription = resources.GetString("labelCountry.AccessibleDescription");
			this.labelCountry.AccessibleName = resources.GetString("labelCountry.AccessibleName");
			this.labelCountry.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelCountry.Anchor")));
			this.labelCountry.AutoSize = ((bool)(resources.GetObject("labelCountry.AutoSize")));
			this.labelCountry.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelCountry.Dock")));
			this.labelCountry.Enabled = ((bool)(resources.GetObject("labelCountry.Enabled")));
			this.errorProvider1.SetError(this.labelCountry, resources.GetString("labelCountry.Error"));
			this.labelCountry.Font = ((System.Drawing.Font)(resources.GetObject("labelCountry.Font")));
			this.errorProvider1.SetIconAlignment(this.labelCountry, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelCountry.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.labelCountry, ((int)(resources.GetObject("labelCountry.IconPadding"))));
			this.labelCountry.Image = ((System.Drawing.Image)(resources.GetObject("labelCountry.Image")));
			this.labelCountry.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCountry.ImageAlign")));
			this.labelCountry.ImageIndex = ((int)(resources.GetObject("labelCountry.ImageIndex")));
			this.labelCountry.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelCountry.ImeMode")));
			this.labelCountry.Location = ((System.Drawing.Point)(resources.GetObject("labelCountry.Location")));
			this.labelCountry.Name = "labelCountry";
			this.labelCountry.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelCountry.RightToLeft")));
			this.labelCountry.Size = ((System.Drawing.Size)(resources.GetObject("labelCountry.Size")));
			this.labelCountry.TabIndex = ((int)(resources.GetObject("labelCountry.TabIndex")));
			this.labelCountry.Text = resources.GetString("labelCountry.Text");
			this.labelCountry.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelCountry.TextAlign")));
			this.labelCountry.Visible = ((bool)(resources.GetObject("labelCountry.Visible")));
			// 
			// labelPhone
			// 
			this.labelPhone.AccessibleDescription = resources.GetString("labelPhone.AccessibleDescription");
			this.labelPhone.AccessibleName = resources.GetString("labelPhone.AccessibleName");
			this.labelPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelPhone.Anchor")));
			this.labelPhone.AutoSize = ((bool)(resources.GetObject("labelPhone.AutoSize")));
			this.labelPhone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelPhone.Dock")));
			this.labelPhone.Enabled = ((bool)(resources.GetObject("labelPhone.Enabled")));
			this.errorProvider1.SetError(this.labelPhone, resources.GetString("labelPhone.Error"));
			this.labelPhone.Font = ((System.Drawing.Font)(resources.GetObject("labelPhone.Font")));
			this.errorProvider1.SetIconAlignment(this.labelPhone, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelPhone.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.labelPhone, ((int)(resources.GetObject("labelPhone.IconPadding"))));
			this.labelPhone.Image = ((System.Drawing.Image)(resources.GetObject("labelPhone.Image")));
			this.labelPhone.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelPhone.ImageAlign")));
			this.labelPhone.ImageIndex = ((int)(resources.GetObject("labelPhone.ImageIndex")));
			this.labelPhone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelPhone.ImeMode")));
			this.labelPhone.Location = ((System.Drawing.Point)(resources.GetObject("labelPhone.Location")));
			this.labelPhone.Name = "labelPhone";
			this.labelPhone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelPhone.RightToLeft")));
			this.labelPhone.Size = ((System.Drawing.Size)(resources.GetObject("labelPhone.Size")));
			this.labelPhone.TabIndex = ((int)(resources.GetObject("labelPhone.TabIndex")));
			this.labelPhone.Text = resources.GetString("labelPhone.Text");
			this.labelPhone.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelPhone.TextAlign")));
			this.labelPhone.Visible = ((bool)(resources.GetObject("labelPhone.Visible")));
			// 
			// textBoxPhone
			// 
			this.textBoxPhone.AccessibleDescription = resources.GetString("textBoxPhone.AccessibleDescription");
			this.textBoxPhone.AccessibleName = resources.GetString("textBoxPhone.AccessibleName");
			this.textBoxPhone.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxPhone.Anchor")));
			this.textBoxPhone.AutoSize = ((bool)(resources.GetObject("textBoxPhone.AutoSize")));
			this.textBoxPhone.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxPhone.BackgroundImage")));
			this.textBoxPhone.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxPhone.Dock")));
			this.textBoxPhone.Enabled = ((bool)(resources.GetObject("textBoxPhone.Enabled")));
			this.errorProvider1.SetError(this.textBoxPhone, resources.GetString("textBoxPhone.Error"));
			this.textBoxPhone.ErrorProvider = this.errorProvider1;
			this.textBoxPhone.Font = ((System.Drawing.Font)(resources.GetObject("textBoxPhone.Font")));
			this.errorProvider1.SetIconAlignment(this.textBoxPhone, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxPhone.IconAlignment"))));
			this.textBoxPhone.IconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleLeft;
			this.errorProvider1.SetIconPadding(this.textBoxPhone, ((int)(resources.GetObject("textBoxPhone.IconPadding"))));
			this.textBoxPhone.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxPhone.ImeMode")));
			this.textBoxPhone.LinkedLabel = this.labelPhone;
			this.textBoxPhone.Location = ((System.Drawing.Point)(resources.GetObject("textBoxPhone.Location")));
			this.textBoxPhone.MaxLength = ((int)(resources.GetObject("textBoxPhone.MaxLength")));
			this.textBoxPhone.Multiline = ((bool)(resources.GetObject("textBoxPhone.Multiline")));
			this.textBoxPhone.Name = "textBoxPhone";
			this.textBoxPhone.PasswordChar = ((char)(resources.GetObject("textBoxPhone.PasswordChar")));
			this.textBoxPhone.RequiredInput = true;
			this.textBoxPhone.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxPhone.RightToLeft")));
			this.textBoxPhone.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxPhone.ScrollBars")));
			this.textBoxPhone.Size = ((System.Drawing.Size)(resources.GetObject("textBoxPhone.Size")));
			this.textBoxPhone.TabIndex = ((int)(resources.GetObject("textBoxPhone.TabIndex")));
			this.textBoxPhone.Text = resources.GetString("textBoxPhone.Text");
			this.textBoxPhone.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxPhone.TextAlign")));
			this.textBoxPhone.Visible = ((bool)(resources.GetObject("textBoxPhone.Visible")));
			this.textBoxPhone.WordWrap = ((bool)(resources.GetObject("textBoxPhone.WordWrap")));
			// 
			// label8
			// 
			this.label8.AccessibleDescription = resources.GetString("label8.AccessibleDescription");
			this.label8.AccessibleName = resources.GetString("label8.AccessibleName");
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label8.Anchor")));
			this.label8.AutoSize = ((bool)(resources.GetObject("label8.AutoSize")));
			this.label8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label8.Dock")));
			this.label8.Enabled = ((bool)(resources.GetObject("label8.Enabled")));
			this.errorProvider1.SetError(this.label8, resources.GetString("label8.Error"));
			this.label8.Font = ((System.Drawing.Font)(resources.GetObject("label8.Font")));
			this.errorProvider1.SetIconAlignment(this.label8, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label8.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.label8, ((int)(resources.GetObject("label8.IconPadding"))));
			this.label8.Image = ((System.Drawing.Image)(resources.GetObject("label8.Image")));
			this.label8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.ImageAlign")));
			this.label8.ImageIndex = ((int)(resources.GetObject("label8.ImageIndex")));
			this.label8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label8.ImeMode")));
			this.label8.Location = ((System.Drawing.Point)(resources.GetObject("label8.Location")));
			this.label8.Name = "label8";
			this.label8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label8.RightToLeft")));
			this.label8.Size = ((System.Drawing.Size)(resources.GetObject("label8.Size")));
			this.label8.TabIndex = ((int)(resources.GetObject("label8.TabIndex")));
			this.label8.Text = resources.GetString("label8.Text");
			this.label8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.TextAlign")));
			this.label8.Visible = ((bool)(resources.GetObject("label8.Visible")));
			// 
			// textBoxFax
			// 
			this.textBoxFax.AccessibleDescription = resources.GetString("textBoxFax.AccessibleDescription");
			this.textBoxFax.AccessibleName = resources.GetString("textBoxFax.AccessibleName");
			this.textBoxFax.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxFax.Anchor")));
			this.textBoxFax.AutoSize = ((bool)(resources.GetObject("textBoxFax.AutoSize")));
			this.textBoxFax.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxFax.BackgroundImage")));
			this.textBoxFax.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxFax.Dock")));
			this.textBoxFax.Enabled = ((bool)(resources.GetObject("textBoxFax.Enabled")));
			this.errorProvider1.SetError(this.textBoxFax, resources.GetString("textBoxFax.Error"));
			this.textBoxFax.Font = ((System.Drawing.Font)(resources.GetObject("textBoxFax.Font")));
			this.errorProvider1.SetIconAlignment(this.textBoxFax, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxFax.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.textBoxFax, ((int)(resources.GetObject("textBoxFax.IconPadding"))));
			this.textBoxFax.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxFax.ImeMode")));
			this.textBoxFax.Location = ((System.Drawing.Point)(resources.GetObject("textBoxFax.Location")));
			this.textBoxFax.MaxLength = ((int)(resources.GetObject("textBoxFax.MaxLength")));
			this.textBoxFax.Multiline = ((bool)(resources.GetObject("textBoxFax.Multiline")));
			this.textBoxFax.Name = "textBoxFax";
			this.textBoxFax.PasswordChar = ((char)(resources.GetObject("textBoxFax.PasswordChar")));
			this.textBoxFax.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxFax.RightToLeft")));
			this.textBoxFax.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxFax.ScrollBars")));
			this.textBoxFax.Size = ((System.Drawing.Size)(resources.GetObject("textBoxFax.Size")));
			this.textBoxFax.TabIndex = ((int)(resources.GetObject("textBoxFax.TabIndex")));
			this.textBoxFax.Text = resources.GetString("textBoxFax.Text");
			this.textBoxFax.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxFax.TextAlign")));
			this.textBoxFax.Visible = ((bool)(resources.GetObject("textBoxFax.Visible")));
			this.textBoxFax.WordWrap = ((bool)(resources.GetObject("textBoxFax.WordWrap")));
			// 
			// labelEmail
			// 
			this.labelEmail.AccessibleDescription = resources.GetString("labelEmail.AccessibleDescription");
			this.labelEmail.AccessibleName = resources.GetString("labelEmail.AccessibleName");
			this.labelEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelEmail.Anchor")));
			this.labelEmail.AutoSize = ((bool)(resources.GetObject("labelEmail.AutoSize")));
			this.labelEmail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelEmail.Dock")));
			this.labelEmail.Enabled = ((bool)(resources.GetObject("labelEmail.Enabled")));
			this.errorProvider1.SetError(this.labelEmail, resources.GetString("labelEmail.Error"));
			this.labelEmail.Font = ((System.Drawing.Font)(resources.GetObject("labelEmail.Font")));
			this.errorProvider1.SetIconAlignment(this.labelEmail, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelEmail.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.labelEmail, ((int)(resources.GetObject("labelEmail.IconPadding"))));
			this.labelEmail.Image = ((System.Drawing.Image)(resources.GetObject("labelEmail.Image")));
			this.labelEmail.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEmail.ImageAlign")));
			this.labelEmail.ImageIndex = ((int)(resources.GetObject("labelEmail.ImageIndex")));
			this.labelEmail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelEmail.ImeMode")));
			this.labelEmail.Location = ((System.Drawing.Point)(resources.GetObject("labelEmail.Location")));
			this.labelEmail.Name = "labelEmail";
			this.labelEmail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelEmail.RightToLeft")));
			this.labelEmail.Size = ((System.Drawing.Size)(resources.GetObject("labelEmail.Size")));
			this.labelEmail.TabIndex = ((int)(resources.GetObject("labelEmail.TabIndex")));
			this.labelEmail.Text = resources.GetString("labelEmail.Text");
			this.labelEmail.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelEmail.TextAlign")));
			this.labelEmail.Visible = ((bool)(resources.GetObject("labelEmail.Visible")));
			// 
			// textBoxEmail
			// 
			this.textBoxEmail.AccessibleDescription = resources.GetString("textBoxEmail.AccessibleDescription");
			this.textBoxEmail.AccessibleName = resources.GetString("textBoxEmail.AccessibleName");
			this.textBoxEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxEmail.Anchor")));
			this.textBoxEmail.AutoSize = ((bool)(resources.GetObject("textBoxEmail.AutoSize")));
			this.textBoxEmail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxEmail.BackgroundImage")));
			this.textBoxEmail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxEmail.Dock")));
			this.textBoxEmail.Enabled = ((bool)(resources.GetObject("textBoxEmail.Enabled")));
			this.errorProvider1.SetError(this.textBoxEmail, resources.GetString("textBoxEmail.Error"));
			this.textBoxEmail.Font = ((System.Drawing.Font)(resources.GetObject("textBoxEmail.Font")));
			this.errorProvider1.SetIconAlignment(this.textBoxEmail, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxEmail.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.textBoxEmail, ((int)(resources.GetObject("textBoxEmail.IconPadding"))));
			this.textBoxEmail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxEmail.ImeMode")));
			this.textBoxEmail.Location = ((System.Drawing.Point)(resources.GetObject("textBoxEmail.Location")));
			this.textBoxEmail.MaxLength = ((int)(resources.GetObject("textBoxEmail.MaxLength")));
			this.textBoxEmail.Multiline = ((bool)(resources.GetObject("textBoxEmail.Multiline")));
			this.textBoxEmail.Name = "textBoxEmail";
			this.textBoxEmail.PasswordChar = ((char)(resources.GetObject("textBoxEmail.PasswordChar")));
			this.textBoxEmail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxEmail.RightToLeft")));
			this.textBoxEmail.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxEmail.ScrollBars")));
			this.textBoxEmail.Size = ((System.Drawing.Size)(resources.GetObject("textBoxEmail.Size")));
			this.textBoxEmail.TabIndex = ((int)(resources.GetObject("textBoxEmail.TabIndex")));
			this.textBoxEmail.Text = resources.GetString("textBoxEmail.Text");
			this.textBoxEmail.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxEmail.TextAlign")));
			this.textBoxEmail.Visible = ((bool)(resources.GetObject("textBoxEmail.Visible")));
			this.textBoxEmail.WordWrap = ((bool)(resources.GetObject("textBoxEmail.WordWrap")));
			// 
			// labelVendor
			// 
			this.labelVendor.AccessibleDescription = resources.GetString("labelVendor.AccessibleDescription");
			this.labelVendor.AccessibleName = resources.GetString("labelVendor.AccessibleName");
			this.labelVendor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelVendor.Anchor")));
			this.labelVendor.AutoSize = ((bool)(resources.GetObject("labelVendor.AutoSize")));
			this.labelVendor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelVendor.Dock")));
			this.labelVendor.Enabled = ((bool)(resources.GetObject("labelVendor.Enabled")));
			this.errorProvider1.SetError(this.labelVendor, resources.GetString("labelVendor.Error"));
			this.labelVendor.Font = ((System.Drawing.Font)(resources.GetObject("labelVendor.Font")));
			this.errorProvider1.SetIconAlignment(this.labelVendor, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("labelVendor.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.labelVendor, ((int)(resources.GetObject("labelVendor.IconPadding"))));
			this.labelVendor.Image = ((System.Drawing.Image)(resources.GetObject("labelVendor.Image")));
			this.labelVendor.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelVendor.ImageAlign")));
			this.labelVendor.ImageIndex = ((int)(resources.GetObject("labelVendor.ImageIndex")));
			this.labelVendor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelVendor.ImeMode")));
			this.labelVendor.Location = ((System.Drawing.Point)(resources.GetObject("labelVendor.Location")));
			this.labelVendor.Name = "labelVendor";
			this.labelVendor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelVendor.RightToLeft")));
			this.labelVendor.Size = ((System.Drawing.Size)(resources.GetObject("labelVendor.Size")));
			this.labelVendor.TabIndex = ((int)(resources.GetObject("labelVendor.TabIndex")));
			this.labelVendor.Text = resources.GetString("labelVendor.Text");
			this.labelVendor.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelVendor.TextAlign")));
			this.labelVendor.Visible = ((bool)(resources.GetObject("labelVendor.Visible")));
			// 
			// textBoxVendor
			// 
			this.textBoxVendor.AcceptsReturn = true;
			this.textBoxVendor.AccessibleDescription = resources.GetString("textBoxVendor.AccessibleDescription");
			this.textBoxVendor.AccessibleName = resources.GetString("textBoxVendor.AccessibleName");
			this.textBoxVendor.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxVendor.Anchor")));
			this.textBoxVendor.AutoSize = ((bool)(resources.GetObject("textBoxVendor.AutoSize")));
			this.textBoxVendor.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxVendor.BackgroundImage")));
			this.textBoxVendor.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxVendor.Dock")));
			this.textBoxVendor.Enabled = ((bool)(resources.GetObject("textBoxVendor.Enabled")));
			this.errorProvider1.SetError(this.textBoxVendor, resources.GetString("textBoxVendor.Error"));
			this.textBoxVendor.ErrorProvider = this.errorProvider1;
			this.textBoxVendor.Font = ((System.Drawing.Font)(resources.GetObject("textBoxVendor.Font")));
			this.errorProvider1.SetIconAlignment(this.textBoxVendor, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxVendor.IconAlignment"))));
			this.textBoxVendor.IconAlignment = System.Windows.Forms.ErrorIconAlignment.MiddleLeft;
			this.errorProvider1.SetIconPadding(this.textBoxVendor, ((int)(resources.GetObject("textBoxVendor.IconPadding"))));
			this.textBoxVendor.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxVendor.ImeMode")));
			this.textBoxVendor.LinkedLabel = this.labelVendor;
			this.textBoxVendor.Location = ((System.Drawing.Point)(resources.GetObject("textBoxVendor.Location")));
			this.textBoxVendor.MaxLength = ((int)(resources.GetObject("textBoxVendor.MaxLength")));
			this.textBoxVendor.Multiline = ((bool)(resources.GetObject("textBoxVendor.Multiline")));
			this.textBoxVendor.Name = "textBoxVendor";
			this.textBoxVendor.PasswordChar = ((char)(resources.GetObject("textBoxVendor.PasswordChar")));
			this.textBoxVendor.RequiredInput = true;
			this.textBoxVendor.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxVendor.RightToLeft")));
			this.textBoxVendor.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxVendor.ScrollBars")));
			this.textBoxVendor.Size = ((System.Drawing.Size)(resources.GetObject("textBoxVendor.Size")));
			this.textBoxVendor.TabIndex = ((int)(resources.GetObject("textBoxVendor.TabIndex")));
			this.textBoxVendor.Text = resources.GetString("textBoxVendor.Text");
			this.textBoxVendor.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxVendor.TextAlign")));
			this.textBoxVendor.Visible = ((bool)(resources.GetObject("textBoxVendor.Visible")));
			this.textBoxVendor.WordWrap = ((bool)(resources.GetObject("textBoxVendor.WordWrap")));
			// 
			// groupBox3
			// 
			this.groupBox3.AccessibleDescription = resources.GetString("groupBox3.AccessibleDescription");
			this.groupBox3.AccessibleName = resources.GetString("groupBox3.AccessibleName");
			this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox3.Anchor")));
			this.groupBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox3.BackgroundImage")));
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.label11,
																					this.label12,
																					this.textBoxSerialNumber,
																					this.textBoxInstallDate});
			this.groupBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox3.Dock")));
			this.groupBox3.Enabled = ((bool)(resources.GetObject("groupBox3.Enabled")));
			this.errorProvider1.SetError(this.groupBox3, resources.GetString("groupBox3.Error"));
			this.groupBox3.Font = ((System.Drawing.Font)(resources.GetObject("groupBox3.Font")));
			this.errorProvider1.SetIconAlignment(this.groupBox3, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox3.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.groupBox3, ((int)(resources.GetObject("groupBox3.IconPadding"))));
			this.groupBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox3.ImeMode")));
			this.groupBox3.Location = ((System.Drawing.Point)(resources.GetObject("groupBox3.Location")));
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox3.RightToLeft")));
			this.groupBox3.Size = ((System.Drawing.Size)(resources.GetObject("groupBox3.Size")));
			this.groupBox3.TabIndex = ((int)(resources.GetObject("groupBox3.TabIndex")));
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = resources.GetString("groupBox3.Text");
			this.groupBox3.Visible = ((bool)(resources.GetObject("groupBox3.Visible")));
			// 
			// label11
			// 
			this.label11.AccessibleDescription = resources.GetString("label11.AccessibleDescription");
			this.label11.AccessibleName = resources.GetString("label11.AccessibleName");
			this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label11.Anchor")));
			this.label11.AutoSize = ((bool)(resources.GetObject("label11.AutoSize")));
			this.label11.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label11.Dock")));
			this.label11.Enabled = ((bool)(resources.GetObject("label11.Enabled")));
			this.errorProvider1.SetError(this.label11, resources.GetString("label11.Error"));
			this.label11.Font = ((System.Drawing.Font)(resources.GetObject("label11.Font")));
			this.errorProvider1.SetIconAlignment(this.label11, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label11.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.label11, ((int)(resources.GetObject("label11.IconPadding"))));
			this.label11.Image = ((System.Drawing.Image)(resources.GetObject("label11.Image")));
			this.label11.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label11.ImageAlign")));
			this.label11.ImageIndex = ((int)(resources.GetObject("label11.ImageIndex")));
			this.label11.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label11.ImeMode")));
			this.label11.Location = ((System.Drawing.Point)(resources.GetObject("label11.Location")));
			this.label11.Name = "label11";
			this.label11.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label11.RightToLeft")));
			this.label11.Size = ((System.Drawing.Size)(resources.GetObject("label11.Size")));
			this.label11.TabIndex = ((int)(resources.GetObject("label11.TabIndex")));
			this.label11.Text = resources.GetString("label11.Text");
			this.label11.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label11.TextAlign")));
			this.label11.Visible = ((bool)(resources.GetObject("label11.Visible")));
			// 
			// label12
			// 
			this.label12.AccessibleDescription = resources.GetString("label12.AccessibleDescription");
			this.label12.AccessibleName = resources.GetString("label12.AccessibleName");
			this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label12.Anchor")));
			this.label12.AutoSize = ((bool)(resources.GetObject("label12.AutoSize")));
			this.label12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label12.Dock")));
			this.label12.Enabled = ((bool)(resources.GetObject("label12.Enabled")));
			this.errorProvider1.SetError(this.label12, resources.GetString("label12.Error"));
			this.label12.Font = ((System.Drawing.Font)(resources.GetObject("label12.Font")));
			this.errorProvider1.SetIconAlignment(this.label12, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("label12.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.label12, ((int)(resources.GetObject("label12.IconPadding"))));
			this.label12.Image = ((System.Drawing.Image)(resources.GetObject("label12.Image")));
			this.label12.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label12.ImageAlign")));
			this.label12.ImageIndex = ((int)(resources.GetObject("label12.ImageIndex")));
			this.label12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label12.ImeMode")));
			this.label12.Location = ((System.Drawing.Point)(resources.GetObject("label12.Location")));
			this.label12.Name = "label12";
			this.label12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label12.RightToLeft")));
			this.label12.Size = ((System.Drawing.Size)(resources.GetObject("label12.Size")));
			this.label12.TabIndex = ((int)(resources.GetObject("label12.TabIndex")));
			this.label12.Text = resources.GetString("label12.Text");
			this.label12.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label12.TextAlign")));
			this.label12.Visible = ((bool)(resources.GetObject("label12.Visible")));
			// 
			// textBoxSerialNumber
			// 
			this.textBoxSerialNumber.AccessibleDescription = resources.GetString("textBoxSerialNumber.AccessibleDescription");
			this.textBoxSerialNumber.AccessibleName = resources.GetString("textBoxSerialNumber.AccessibleName");
			this.textBoxSerialNumber.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxSerialNumber.Anchor")));
			this.textBoxSerialNumber.AutoSize = ((bool)(resources.GetObject("textBoxSerialNumber.AutoSize")));
			this.textBoxSerialNumber.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxSerialNumber.BackgroundImage")));
			this.textBoxSerialNumber.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxSerialNumber.Dock")));
			this.textBoxSerialNumber.Enabled = ((bool)(resources.GetObject("textBoxSerialNumber.Enabled")));
			this.errorProvider1.SetError(this.textBoxSerialNumber, resources.GetString("textBoxSerialNumber.Error"));
			this.textBoxSerialNumber.Font = ((System.Drawing.Font)(resources.GetObject("textBoxSerialNumber.Font")));
			this.errorProvider1.SetIconAlignment(this.textBoxSerialNumber, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxSerialNumber.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.textBoxSerialNumber, ((int)(resources.GetObject("textBoxSerialNumber.IconPadding"))));
			this.textBoxSerialNumber.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxSerialNumber.ImeMode")));
			this.textBoxSerialNumber.Location = ((System.Drawing.Point)(resources.GetObject("textBoxSerialNumber.Location")));
			this.textBoxSerialNumber.MaxLength = ((int)(resources.GetObject("textBoxSerialNumber.MaxLength")));
			this.textBoxSerialNumber.Multiline = ((bool)(resources.GetObject("textBoxSerialNumber.Multiline")));
			this.textBoxSerialNumber.Name = "textBoxSerialNumber";
			this.textBoxSerialNumber.PasswordChar = ((char)(resources.GetObject("textBoxSerialNumber.PasswordChar")));
			this.textBoxSerialNumber.ReadOnly = true;
			this.textBoxSerialNumber.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxSerialNumber.RightToLeft")));
			this.textBoxSerialNumber.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxSerialNumber.ScrollBars")));
			this.textBoxSerialNumber.Size = ((System.Drawing.Size)(resources.GetObject("textBoxSerialNumber.Size")));
			this.textBoxSerialNumber.TabIndex = ((int)(resources.GetObject("textBoxSerialNumber.TabIndex")));
			this.textBoxSerialNumber.TabStop = false;
			this.textBoxSerialNumber.Text = resources.GetString("textBoxSerialNumber.Text");
			this.textBoxSerialNumber.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxSerialNumber.TextAlign")));
			this.textBoxSerialNumber.Visible = ((bool)(resources.GetObject("textBoxSerialNumber.Visible")));
			this.textBoxSerialNumber.WordWrap = ((bool)(resources.GetObject("textBoxSerialNumber.WordWrap")));
			// 
			// textBoxInstallDate
			// 
			this.textBoxInstallDate.AccessibleDescription = resources.GetString("textBoxInstallDate.AccessibleDescription");
			this.textBoxInstallDate.AccessibleName = resources.GetString("textBoxInstallDate.AccessibleName");
			this.textBoxInstallDate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxInstallDate.Anchor")));
			this.textBoxInstallDate.AutoSize = ((bool)(resources.GetObject("textBoxInstallDate.AutoSize")));
			this.textBoxInstallDate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxInstallDate.BackgroundImage")));
			this.textBoxInstallDate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxInstallDate.Dock")));
			this.textBoxInstallDate.Enabled = ((bool)(resources.GetObject("textBoxInstallDate.Enabled")));
			this.errorProvider1.SetError(this.textBoxInstallDate, resources.GetString("textBoxInstallDate.Error"));
			this.textBoxInstallDate.Font = ((System.Drawing.Font)(resources.GetObject("textBoxInstallDate.Font")));
			this.errorProvider1.SetIconAlignment(this.textBoxInstallDate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("textBoxInstallDate.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.textBoxInstallDate, ((int)(resources.GetObject("textBoxInstallDate.IconPadding"))));
			this.textBoxInstallDate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxInstallDate.ImeMode")));
			this.textBoxInstallDate.Location = ((System.Drawing.Point)(resources.GetObject("textBoxInstallDate.Location")));
			this.textBoxInstallDate.MaxLength = ((int)(resources.GetObject("textBoxInstallDate.MaxLength")));
			this.textBoxInstallDate.Multiline = ((bool)(resources.GetObject("textBoxInstallDate.Multiline")));
			this.textBoxInstallDate.Name = "textBoxInstallDate";
			this.textBoxInstallDate.PasswordChar = ((char)(resources.GetObject("textBoxInstallDate.PasswordChar")));
			this.textBoxInstallDate.ReadOnly = true;
			this.textBoxInstallDate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxInstallDate.RightToLeft")));
			this.textBoxInstallDate.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxInstallDate.ScrollBars")));
			this.textBoxInstallDate.Size = ((System.Drawing.Size)(resources.GetObject("textBoxInstallDate.Size")));
			this.textBoxInstallDate.TabIndex = ((int)(resources.GetObject("textBoxInstallDate.TabIndex")));
			this.textBoxInstallDate.TabStop = false;
			this.textBoxInstallDate.Text = resources.GetString("textBoxInstallDate.Text");
			this.textBoxInstallDate.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxInstallDate.TextAlign")));
			this.textBoxInstallDate.Visible = ((bool)(resources.GetObject("textBoxInstallDate.Visible")));
			this.textBoxInstallDate.WordWrap = ((bool)(resources.GetObject("textBoxInstallDate.WordWrap")));
			// 
			// buttonCancel
			// 
			this.buttonCancel.AccessibleDescription = resources.GetString("buttonCancel.AccessibleDescription");
			this.buttonCancel.AccessibleName = resources.GetString("buttonCancel.AccessibleName");
			this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonCancel.Anchor")));
			this.buttonCancel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonCancel.BackgroundImage")));
			this.buttonCancel.CausesValidation = false;
			this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.buttonCancel.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonCancel.Dock")));
			this.buttonCancel.Enabled = ((bool)(resources.GetObject("buttonCancel.Enabled")));
			this.errorProvider1.SetError(this.buttonCancel, resources.GetString("buttonCancel.Error"));
			this.buttonCancel.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonCancel.FlatStyle")));
			this.buttonCancel.Font = ((System.Drawing.Font)(resources.GetObject("buttonCancel.Font")));
			this.errorProvider1.SetIconAlignment(this.buttonCancel, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonCancel.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.buttonCancel, ((int)(resources.GetObject("buttonCancel.IconPadding"))));
			this.buttonCancel.Image = ((System.Drawing.Image)(resources.GetObject("buttonCancel.Image")));
			this.buttonCancel.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonCancel.ImageAlign")));
			this.buttonCancel.ImageIndex = ((int)(resources.GetObject("buttonCancel.ImageIndex")));
			this.buttonCancel.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonCancel.ImeMode")));
			this.buttonCancel.Location = ((System.Drawing.Point)(resources.GetObject("buttonCancel.Location")));
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonCancel.RightToLeft")));
			this.buttonCancel.Size = ((System.Drawing.Size)(resources.GetObject("buttonCancel.Size")));
			this.buttonCancel.TabIndex = ((int)(resources.GetObject("buttonCancel.TabIndex")));
			this.buttonCancel.Text = resources.GetString("buttonCancel.Text");
			this.buttonCancel.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonCancel.TextAlign")));
			this.buttonCancel.Visible = ((bool)(resources.GetObject("buttonCancel.Visible")));
			// 
			// buttonEmail
			// 
			this.buttonEmail.AccessibleDescription = resources.GetString("buttonEmail.AccessibleDescription");
			this.buttonEmail.AccessibleName = resources.GetString("buttonEmail.AccessibleName");
			this.buttonEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonEmail.Anchor")));
			this.buttonEmail.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonEmail.BackgroundImage")));
			this.buttonEmail.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonEmail.Dock")));
			this.buttonEmail.Enabled = ((bool)(resources.GetObject("buttonEmail.Enabled")));
			this.errorProvider1.SetError(this.buttonEmail, resources.GetString("buttonEmail.Error"));
			this.buttonEmail.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonEmail.FlatStyle")));
			this.buttonEmail.Font = ((System.Drawing.Font)(resources.GetObject("buttonEmail.Font")));
			this.errorProvider1.SetIconAlignment(this.buttonEmail, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonEmail.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.buttonEmail, ((int)(resources.GetObject("buttonEmail.IconPadding"))));
			this.buttonEmail.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonEmail.Image")));
			this.buttonEmail.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonEmail.ImageAlign")));
			this.buttonEmail.ImageIndex = ((int)(resources.GetObject("buttonEmail.ImageIndex")));
			this.buttonEmail.ImageList = this.imageList1;
			this.buttonEmail.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonEmail.ImeMode")));
			this.buttonEmail.Location = ((System.Drawing.Point)(resources.GetObject("buttonEmail.Location")));
			this.buttonEmail.Name = "buttonEmail";
			this.buttonEmail.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonEmail.RightToLeft")));
			this.buttonEmail.Size = ((System.Drawing.Size)(resources.GetObject("buttonEmail.Size")));
			this.buttonEmail.TabIndex = ((int)(resources.GetObject("buttonEmail.TabIndex")));
			this.buttonEmail.Text = resources.GetString("buttonEmail.Text");
			this.buttonEmail.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonEmail.TextAlign")));
			this.buttonEmail.Visible = ((bool)(resources.GetObject("buttonEmail.Visible")));
			this.buttonEmail.Click += new System.EventHandler(this.buttonEmail_Click);
			// 
			// imageList1
			// 
			this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.imageList1.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList1.ImageSize")));
			this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
			this.imageList1.TransparentColor = System.Drawing.SystemColors.Window;
			// 
			// buttonPrint
			// 
			this.buttonPrint.AccessibleDescription = resources.GetString("buttonPrint.AccessibleDescription");
			this.buttonPrint.AccessibleName = resources.GetString("buttonPrint.AccessibleName");
			this.buttonPrint.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonPrint.Anchor")));
			this.buttonPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonPrint.BackgroundImage")));
			this.buttonPrint.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonPrint.Dock")));
			this.buttonPrint.Enabled = ((bool)(resources.GetObject("buttonPrint.Enabled")));
			this.errorProvider1.SetError(this.buttonPrint, resources.GetString("buttonPrint.Error"));
			this.buttonPrint.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonPrint.FlatStyle")));
			this.buttonPrint.Font = ((System.Drawing.Font)(resources.GetObject("buttonPrint.Font")));
			this.errorProvider1.SetIconAlignment(this.buttonPrint, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonPrint.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.buttonPrint, ((int)(resources.GetObject("buttonPrint.IconPadding"))));
			this.buttonPrint.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonPrint.Image")));
			this.buttonPrint.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonPrint.ImageAlign")));
			this.buttonPrint.ImageIndex = ((int)(resources.GetObject("buttonPrint.ImageIndex")));
			this.buttonPrint.ImageList = this.imageList1;
			this.buttonPrint.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonPrint.ImeMode")));
			this.buttonPrint.Location = ((System.Drawing.Point)(resources.GetObject("buttonPrint.Location")));
			this.buttonPrint.Name = "buttonPrint";
			this.buttonPrint.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonPrint.RightToLeft")));
			this.buttonPrint.Size = ((System.Drawing.Size)(resources.GetObject("buttonPrint.Size")));
			this.buttonPrint.TabIndex = ((int)(resources.GetObject("buttonPrint.TabIndex")));
			this.buttonPrint.Text = resources.GetString("buttonPrint.Text");
			this.buttonPrint.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonPrint.TextAlign")));
			this.buttonPrint.Visible = ((bool)(resources.GetObject("buttonPrint.Visible")));
			this.buttonPrint.Click += new System.EventHandler(this.buttonPrint_Click);
			// 
			// buttonValidate
			// 
			this.buttonValidate.AccessibleDescription = resources.GetString("buttonValidate.AccessibleDescription");
			this.buttonValidate.AccessibleName = resources.GetString("buttonValidate.AccessibleName");
			this.buttonValidate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonValidate.Anchor")));
			this.buttonValidate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonValidate.BackgroundImage")));
			this.buttonValidate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonValidate.Dock")));
			this.buttonValidate.Enabled = ((bool)(resources.GetObject("buttonValidate.Enabled")));
			this.errorProvider1.SetError(this.buttonValidate, resources.GetString("buttonValidate.Error"));
			this.buttonValidate.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonValidate.FlatStyle")));
			this.buttonValidate.Font = ((System.Drawing.Font)(resources.GetObject("buttonValidate.Font")));
			this.errorProvider1.SetIconAlignment(this.buttonValidate, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonValidate.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.buttonValidate, ((int)(resources.GetObject("buttonValidate.IconPadding"))));
			this.buttonValidate.Image = ((System.Drawing.Image)(resources.GetObject("buttonValidate.Image")));
			this.buttonValidate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonValidate.ImageAlign")));
			this.buttonValidate.ImageIndex = ((int)(resources.GetObject("buttonValidate.ImageIndex")));
			this.buttonValidate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonValidate.ImeMode")));
			this.buttonValidate.Location = ((System.Drawing.Point)(resources.GetObject("buttonValidate.Location")));
			this.buttonValidate.Name = "buttonValidate";
			this.buttonValidate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonValidate.RightToLeft")));
			this.buttonValidate.Size = ((System.Drawing.Size)(resources.GetObject("buttonValidate.Size")));
			this.buttonValidate.TabIndex = ((int)(resources.GetObject("buttonValidate.TabIndex")));
			this.buttonValidate.Text = resources.GetString("buttonValidate.Text");
			this.buttonValidate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonValidate.TextAlign")));
			this.buttonValidate.Visible = ((bool)(resources.GetObject("buttonValidate.Visible")));
			this.buttonValidate.Click += new System.EventHandler(this.buttonValidate_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.AccessibleDescription = resources.GetString("groupBox4.AccessibleDescription");
			this.groupBox4.AccessibleName = resources.GetString("groupBox4.AccessibleName");
			this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("groupBox4.Anchor")));
			this.groupBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("groupBox4.BackgroundImage")));
			this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.buttonSave,
																					this.buttonEmail,
																					this.buttonPrint});
			this.groupBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("groupBox4.Dock")));
			this.groupBox4.Enabled = ((bool)(resources.GetObject("groupBox4.Enabled")));
			this.errorProvider1.SetError(this.groupBox4, resources.GetString("groupBox4.Error"));
			this.groupBox4.Font = ((System.Drawing.Font)(resources.GetObject("groupBox4.Font")));
			this.errorProvider1.SetIconAlignment(this.groupBox4, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("groupBox4.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.groupBox4, ((int)(resources.GetObject("groupBox4.IconPadding"))));
			this.groupBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("groupBox4.ImeMode")));
			this.groupBox4.Location = ((System.Drawing.Point)(resources.GetObject("groupBox4.Location")));
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("groupBox4.RightToLeft")));
			this.groupBox4.Size = ((System.Drawing.Size)(resources.GetObject("groupBox4.Size")));
			this.groupBox4.TabIndex = ((int)(resources.GetObject("groupBox4.TabIndex")));
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = resources.GetString("groupBox4.Text");
			this.groupBox4.Visible = ((bool)(resources.GetObject("groupBox4.Visible")));
			// 
			// buttonSave
			// 
			this.buttonSave.AccessibleDescription = resources.GetString("buttonSave.AccessibleDescription");
			this.buttonSave.AccessibleName = resources.GetString("buttonSave.AccessibleName");
			this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("buttonSave.Anchor")));
			this.buttonSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("buttonSave.BackgroundImage")));
			this.buttonSave.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("buttonSave.Dock")));
			this.buttonSave.Enabled = ((bool)(resources.GetObject("buttonSave.Enabled")));
			this.errorProvider1.SetError(this.buttonSave, resources.GetString("buttonSave.Error"));
			this.buttonSave.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("buttonSave.FlatStyle")));
			this.buttonSave.Font = ((System.Drawing.Font)(resources.GetObject("buttonSave.Font")));
			this.errorProvider1.SetIconAlignment(this.buttonSave, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("buttonSave.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.buttonSave, ((int)(resources.GetObject("buttonSave.IconPadding"))));
			this.buttonSave.Image = ((System.Drawing.Bitmap)(resources.GetObject("buttonSave.Image")));
			this.buttonSave.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonSave.ImageAlign")));
			this.buttonSave.ImageIndex = ((int)(resources.GetObject("buttonSave.ImageIndex")));
			this.buttonSave.ImageList = this.imageList1;
			this.buttonSave.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("buttonSave.ImeMode")));
			this.buttonSave.Location = ((System.Drawing.Point)(resources.GetObject("buttonSave.Location")));
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("buttonSave.RightToLeft")));
			this.buttonSave.Size = ((System.Drawing.Size)(resources.GetObject("buttonSave.Size")));
			this.buttonSave.TabIndex = ((int)(resources.GetObject("buttonSave.TabIndex")));
			this.buttonSave.Text = resources.GetString("buttonSave.Text");
			this.buttonSave.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("buttonSave.TextAlign")));
			this.buttonSave.Visible = ((bool)(resources.GetObject("buttonSave.Visible")));
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// comboBoxCountry
			// 
			this.comboBoxCountry.AccessibleDescription = resources.GetString("comboBoxCountry.AccessibleDescription");
			this.comboBoxCountry.AccessibleName = resources.GetString("comboBoxCountry.AccessibleName");
			this.comboBoxCountry.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("comboBoxCountry.Anchor")));
			this.comboBoxCountry.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("comboBoxCountry.BackgroundImage")));
			this.comboBoxCountry.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("comboBoxCountry.Dock")));
			this.comboBoxCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCountry.Enabled = ((bool)(resources.GetObject("comboBoxCountry.Enabled")));
			this.errorProvider1.SetError(this.comboBoxCountry, resources.GetString("comboBoxCountry.Error"));
			this.comboBoxCountry.Font = ((System.Drawing.Font)(resources.GetObject("comboBoxCountry.Font")));
			this.errorProvider1.SetIconAlignment(this.comboBoxCountry, ((System.Windows.Forms.ErrorIconAlignment)(resources.GetObject("comboBoxCountry.IconAlignment"))));
			this.errorProvider1.SetIconPadding(this.comboBoxCountry, ((int)(resources.GetObject("comboBoxCountry.IconPadding"))));
			this.comboBoxCountry.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("comboBoxCountry.ImeMode")));
			this.comboBoxCountry.IntegralHeight = ((bool)(resources.GetObject("comboBoxCountry.IntegralHeight")));
			this.comboBoxCountry.ItemHeight = ((int)(resources.GetObject("comboBoxCountry.ItemHeight")));
			this.comboBoxCountry.Items.AddRange(new object[] {
																 resources.GetString("comboBoxCountry.Items.Items"),
																 resources.GetString("comboBoxCountry.Items.Items1"),
																 resources.GetString("comboBoxCountry.Items.Items2"),
																 resources.GetString("comboBoxCountry.Items.Items3"),
																 resources.GetString("comboBoxCountry.Items.Items4"),
																 resources.GetString("comboBoxCountry.Items.Items5"),
																 resources.GetString("comboBoxCountry.Items.Items6"),
																 resources.GetString("comboBoxCountry.Items.Items7"),
																 resources.GetString("comboBoxCountry.Items.Items8"),
																 resources.GetString("comboBoxCountry.Items.Items9"),
																 resources.GetString("comboBoxCountry.Items.Items10"),
																 resources.GetString("comboBoxCountry.Items.Items11"),
																 resources.GetString("comboBoxCountry.Items.Items12"),
																 resources.GetString("comboBoxCountry.Items.Items13"),
																 resources.GetString("comboBoxCountry.Items.Items14"),
																 resources.GetString("comboBoxCountry.Items.Items15"),
																 resources.GetString("comboBoxCountry.Items.Items16"),
																 resources.GetString("comboBoxCountry.Items.Items17"),
																 resources.GetString("comboBoxCountry.Items.Items18"),
																 resources.GetString("comboBoxCountry.Items.Items19"),
																 resources.GetString("comboBoxCountry.Items.Items20"),
																 resources.GetString("comboBoxCountry.Items.Items21"),
																 resources.GetString("comboBoxCountry.Items.Items22"),
																 resources.GetString("comboBoxCountry.Items.Items23"),
																 resources.GetString("comboBoxCountry.Items.Items24"),
																 resources.GetString("comboBoxCountry.Items.Items25"),
																 resources.GetString("comboBoxCountry.Items.Items26"),
																 resources.GetString("comboBoxCountry.Items.Items27"),
																 resources.GetString("comboBoxCountry.Items.Items28"),
																 resources.GetString("comboBoxCountry.Items.Items29"),
																 resources.GetString("comboBoxCountry.Items.Items30"),
																 resources.GetString("comboBoxCountry.Items.Items31"),
																 resources.GetString("comboBoxCountry.Items.Items32"),
																 resources.GetString("comboBoxCountry.Items.Items33"),
																 resources.GetString("comboBoxCountry.Items.Items34"),
																 resources.GetString("comboBoxCountry.Items.Items35"),
																 resources.GetString("comboBoxCountry.Items.Items36"),
																 resources.GetString("comboBoxCountry.Items.Items37"),
																 resources.GetString("comboBoxCountry.Items.Items38"),
																 resources.GetString("comboBoxCountry.Items.Items39"),
																 resources.GetString("comboBoxCountry.Items.Items40"),
																 resources.GetString("comboBoxCountry.Items.Items41"),
																 resources.GetString("comboBoxCountry.Items.Items42"),
																 resources.GetString("comboBoxCountry.Items.Items43"),
																 resources.GetString("comboBoxCountry.Items.Items44"),
																 resources.GetString("comboBoxCountry.Items.Items45"),
																 resources.GetString("comboBoxCountry.Items.Items46"),
																 resources.GetString("comboBoxCountry.Items.Items47"),
																 resources.GetString("comboBoxCountry.Items.Items48"),
																 resources.GetString("comboBoxCountry.Items.Items49"),
																 resources.GetString("comboBoxCountry.Items.Items50"),
																 resources.GetString("comboBoxCountry.Items.Items51"),
																 resources.GetString("comboBoxCountry.Items.Items52"),
																 resources.GetString("comboBoxCountry.Items.Items53"),
																 resources.GetString("comboBoxCountry.Items.Items54"),
																 resources.GetString("comboBoxCountry.Items.Items55"),
																 resources.GetString("comboBoxCountry.Items.Items56"),
																 resources.GetString("comboBoxCountry.Items.Items57"),
																 resources.GetString("comboBoxCountry.Items.Items58"),
																 resources.GetString("comboBoxCountry.Items.Items59"),
																 resources.GetString("comboBoxCountry.Items.Items60"),
																 resources.GetString("comboBoxCountry.Items.Items61"),
																 resources.GetString("comboBoxCountry.Items.Items62"),
																 resources.GetString("comboBoxCountry.Items.Items63"),
																 resources.GetString("comboBoxCountry.Items.Items64"),
																 resources.GetString("comboBoxCountry.Items.Items65"),
																 resources.GetString("comboBoxCountry.Items.Items66"),
																 resources.GetString("comboBoxCountry.Items.Items67"),
																 resources.GetString("comboBoxCountry.Items.Items68"),
																 resources.GetString("comboBoxCountry.Items.Items69"),
																 resources.GetString("comboBoxCountry.Items.Items70"),
																 resources.GetString("comboBoxCountry.Items.Items71"),
																 resources.GetString("comboBoxCountry.Items.Items72"),
																 resources.GetString("comboBoxCountry.Items.Items73"),
																 resources.GetString("comboBoxCountry.Items.Items74"),
																 resources.GetString("comboBoxCountry.Items.Items75"),
																 resources.GetString("comboBoxCountry.Items.Items76"),
																 resources.GetString("comboBoxCountry.Items.Items77"),
																 resources.GetString("comboBoxCountry.Items.Items78"),
																 resources.GetString("comboBoxCountry.Items.Items79"),
																 resources.GetString("comboBoxCountry.Items.Items80"),
																 resources.GetString("comboBoxCountry.Items.Items81"),
																 resources.GetString("comboBoxCountry.Items.Items82"),
																 resources.GetString("comboBoxCountry.Items.Items83"),
																 resources.GetString("comboBoxCountry.Items.Items84"),
																 resources.GetString("comboBoxCountry.Items.Items85"),
																 resources.GetString("comboBoxCountry.Items.Items86"),
																 resources.GetString("comboBoxCountry.Items.Items87"),
																 resources.GetString("comboBoxCountry.Items.Items88"),
																 resources.GetString("comboBoxCountry.Items.Items89"),
																 resources.GetString("comboBoxCountry.Items.Items90"),
																 resources.GetString("comboBoxCountry.Items.Items91"),
																 resources.GetString("comboBoxCountry.Items.Items92"),
																 resources.GetString("comboBoxCountry.Items.Items93"),
																 resources.GetString("comboBoxCountry.Items.Items94"),
																 resources.GetString("comboBoxCountry.Items.Items95"),
																 resources.GetString("comboBoxCountry.Items.Items96"),
																 resources.GetString("comboBoxCountry.Items.Items97"),
																 resources.GetString("comboBoxCountry.Items.Items98"),
																 resources.GetString("comboBoxCountry.Items.Items99"),
																 resources.GetString("comboBoxCountry.Items.Items100"),
																 resources.GetString("comboBoxCountry.Items.Items101"),
																 resources.GetString("comboBoxCountry.Items.Items102"),
																 resources.GetString("comboBoxCountry.Items.Items103"),
																 resources.GetString("comboBoxCountry.Items.Items104"),
																 resources.GetString("comboBoxCountry.Items.Items105"),
																 resources.GetString("comboBoxCountry.Items.Items106"),
																 resources.GetString("comboBoxCountry.Items.Items107"),
																 resources.GetString("comboBoxCountry.Items.Items108"),
																 resources.GetString("comboBoxCountry.Items.Items109"),
																 resources.GetString("comboBoxCountry.Items.Items110"),
																 resources.GetString("comboBoxCountry.Items.Items111"),
																 resources.GetString("comboBoxCountry.Items.Items112"),
																 resources.GetString("comboBoxCountry.Items.Items113"),
																 resources.GetString("comboBoxCountry.Items.Items114"),
																 resources.GetString("comboBoxCountry.Items.Items115"),
																 resources.GetString("comboBoxCountry.Items.Items116"),
																 resources.GetString("comboBoxCountry.Items.Items117"),
																 resources.GetString("comboBoxCountry.Items.Items118"),
																 resources.GetString("comboBoxCountry.Items.Items119"),
																 resources.GetString("comboBoxCountry.Items.Items120"),
																 resources.GetString("comboBoxCountry.Items.Items121"),
																 resources.GetString("comboBoxCountry.Items.Items122"),
																 resources.GetString("comboBoxCountry.Items.Items123"),
																 resources.GetString("comboBoxCountry.Items.Items124"),
																 resources.GetString("comboBoxCountry.Items.Items125"),
																 resources.GetString("comboBoxCountry.Items.Items126"),
																 resources.GetString("comboBoxCountry.Items.Items127"),
																 resources.GetString("comboBoxCountry.Items.Items128"),
																 resources.GetString("comboBoxCountry.Items.Items129"),
																 resources.GetString("comboBoxCountry.Items.Items130"),
																 resources.GetString("comboBoxCountry.Items.Items131"),
																 resources.GetString("comboBoxCountry.Items.Items132"),
																 resources.GetString("comboBoxCountry.Items.Items133"),
																 resources.GetString("comboBoxCountry.Items.Items134"),
																 resources.GetString("comboBoxCountry.Items.Items135"),
																 resources.GetString("comboBoxCountry.Items.Items136"),
																 resources.GetString("comboBoxCountry.Items.Items137"),
																 resources.GetString("comboBoxCountry.Items.Items138"),
																 resources.GetString("comboBoxCountry.Items.Items139"),
																 resources.GetString("comboBoxCountry.Items.Items140"),
																 resources.GetString("comboBoxCountry.Items.Items141"),
																 resources.GetString("comboBoxCountry.Items.Items142"),
																 resources.GetString("comboBoxCountry.Items.Items143"),
																 resources.GetString("comboBoxCountry.Items.Items144"),
																 resources.GetString("comboBoxCountry.Items.Items145"),
																 resources.GetString("comboBoxCountry.Items.Items146"),
																 resources.GetString("comboBoxCountry.Items.Items147"),
																 resources.GetString("comboBoxCountry.Items.Items148"),
																 resources.GetString("comboBoxCountry.Items.Items149"),
																 resources.GetString("comboBoxCountry.Items.Items150"),
																 resources.GetString("comboBoxCountry.Items.Items151"),
																 resources.GetString("comboBoxCountry.Items.Items152"),
																 resources.GetString("comboBoxCountry.Items.Items153"),
																 resources.GetString("comboBoxCountry.Items.Items154"),
																 resources.GetString("comboBoxCountry.Items.Items155"),
																 resources.GetString("comboBoxCountry.Items.Items156"),
																 resources.GetString("comboBoxCountry.Items.Items157"),
																 resources.GetString("comboBoxCountry.Items.Items158"),
																 resources.GetString("comboBoxCountry.Items.Items159"),
																 resources.GetString("comboBoxCountry.Items.Items160"),
																 resources.GetString("comboBoxCountry.Items.Items161"),
																 resources.GetString("comboBoxCountry.Items.Items162"),
																 resources.GetString("comboBoxCountry.Items.Items163"),
																 resources.GetString("comboBoxCountry.Items.Items164"),
																 resources.GetString("comboBoxCountry.Items.Items165"),
																 resources.GetString("comboBoxCountry.Items.Items166"),
																 resources.GetString("comboBoxCountry.Items.Items167"),
																 resources.GetString("comboBoxCountry.Items.Items168"),
																 resources.GetString("comboBoxCountry.Items.Items169"),
																 resources.GetString("comboBoxCountry.Items.Items170"),
																 resources.GetString("comboBoxCountry.Items.Items171"),
																 resources.GetString("comboBoxCountry.Items.Items172"),
																 resources.GetString("comboBoxCountry.Items.Items173"),
																 resources.GetString("comboBoxCountry.Items.Items174"),
																 resources.GetString("comboBoxCountry.Items.Items175"),
																 resources.GetString("comboBoxCountry.Items.Items176"),
																 resources.GetString("comboBoxCountry.Items.Items177"),
																 resources.GetString("comboBoxCountry.Items.Items178"),
																 resources.GetString("comboBoxCountry.Items.Items179"),
																 resources.GetString("comboBoxCountry.Items.Items180"),
																 resources.GetString("comboBoxCountry.Items.Items181"),
																 resources.GetString("comboBoxCountry.Items.Items182"),
																 resources.GetString("comboBoxCountry.Items.Items183"),
																 resources.GetString("comboBoxCountry.Items.Items184"),
																 resources.GetString("comboBoxCountry.Items.Items185"),
																 resources.GetString("comboBoxCountry.Items.Items186"),
																 resources.GetString("comboBoxCountry.Items.Items187"),
																 resources.GetString("comboBoxCountry.Items.Items188"),
																 resources.GetString("comboBoxCountry.Items.Items189"),
																 resources.GetString("comboBoxCountry.Items.Items190"),
																 resources.GetString("comboBoxCountry.Items.Items191"),
																 resources.GetString("comboBoxCountry.Items.Items192"),
																 resources.GetString("comboBoxCountry.Items.Items193"),
																 resources.GetString("comboBoxCountry.Items.Items194"),
																 resources.GetString("comboBoxCountry.Items.Items195"),
																 resources.GetString("comboBoxCountry.Items.Items196"),
																 resources.GetString("comboBoxCountry.Items.Items197"),
																 resources.GetString("comboBoxCountry.Items.Items198"),
																 resources.GetString("comboBoxCountry.Items.Items199"),
																 resources.GetString("comboBoxCountry.Items.Items200"),
																 resources.GetString("comboBoxCountry.Items.Items201"),
																 resources.GetString("comboBoxCountry.Items.Items202"),
																 resources.GetString("comboBoxCountry.Items.Items203"),
																 resources.GetString("comboBoxCountry.Items.Items204"),
																 resources.GetString("comboBoxCountry.Items.Items205"),
																 resources.GetString("comboBoxCountry.Items.Items206"),
																 resources.GetString("comboBoxCountry.Items.Items207"),
																 resources.GetString("comboBoxCountry.Items.Items208"),
																 resources.GetString("comboBoxCountry.Items.Items209"),
																 resources.GetString("comboBoxCountry.Items.Items210"),
																 resources.GetString("comboBoxCountry.Items.Items211"),
																 resources.GetString("comboBoxCountry.Items.Items212"),
																 resources.GetString("comboBoxCountry.Items.Items213"),
																 resources.GetString("comboBoxCountry.Items.Items214"),
																 resources.GetString("comboBoxCountry.Items.Items215"),
																 resources.GetString("comboBoxCountry.Items.Items216"),
																 resources.GetString("comboBoxCountry.Items.Items217"),
																 resources.GetString("comboBoxCountry.Items.Items218"),
																 resources.GetString("comboBoxCountry.Items.Items219"),
																 resources.GetString("comboBoxCountry.Items.Items220"),
																 resources.GetString("comboBoxCountry.Items.Items221"),
																 resources.GetString("comboBoxCountry.Items.Items222"),
																 resources.GetString("comboBoxCountry.Items.Items223"),
																 resources.GetString("comboBoxCountry.Items.Items224"),
																 resources.GetString("comboBoxCountry.Items.Items225"),
																 resources.GetString("comboBoxCountry.Items.Items226"),
																 resources.GetString("comboBoxCountry.Items.Items227"),
																 resources.GetString("comboBoxCountry.Items.Items228"),
																 resources.GetString("comboBoxCountry.Items.Items229"),
																 resources.GetString("comboBoxCountry.Items.Items230"),
																 resources.GetString("comboBoxCountry.Items.Items231"),
																 resources.GetString("comboBoxCountry.Items.Items232"),
																 resources.GetString("comboBoxCountry.Items.Items233"),
																 resources.GetString("comboBoxCountry.Items.Items234"),
																 resources.GetString("comboBoxCountry.Items.Items235"),
																 resources.GetString("comboBoxCountry.Items.Items236"),
																 resources.GetString("comboBoxCountry.Items.Items237"),
																 resources.GetString("comboBoxCountry.Items.Items238"),
																 resources.GetString("comboBoxCountry.Items.Items239"),
																 resources.GetString("comboBoxCountry.Items.Items240")});
			this.comboBoxCountry.Location = ((System.Drawing.Point)(resources.GetObject("comboBoxCountry.Location")));
			this.comboBoxCountry.MaxDropDownItems = ((int)(resources.GetObject("comboBoxCountry.MaxDropDownItems")));
			this.comboBoxCountry.MaxLength = ((int)(resources.GetObject("comboBoxCountry.MaxLength")));
			this.comboBoxCountry.Name = "comboBoxCountry";
			this.comboBoxCountry.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("comboBoxCountry.RightToLeft")));
			this.comboBoxCountry.Size = ((System.Drawing.Size)(resources.GetObject("comboBoxCountry.Size")));
			this.comboBoxCountry.Sorted = true;
			this.comboBoxCountry.TabIndex = ((int)(resources.GetObject("comboBoxCountry.TabIndex")));
			this.comboBoxCountry.Text = resources.GetString("comboBoxCountry.Text");
			this.comboBoxCountry.Visible = ((bool)(resources.GetObject("comboBoxCountry.Visible")));
			this.comboBoxCountry.SelectedIndexChanged += new System.EventHandler(this.comboBoxCountry_SelectedIndexChanged);
			// 
			// printDocumentLicense
			// 
			this.printDocumentLicense.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocumentLicense_PrintPage);
			// 
			// printDialog1
			// 
			this.printDialog1.Document = this.printDocumentLicense;
			// 
			// saveFileDialog1
			// 
			this.saveFileDialog1.DefaultExt = "txt";
			this.saveFileDialog1.FileName = "RequestForm.txt";
			this.saveFileDialog1.Filter = resources.GetString("saveFileDialog1.Filter");
			this.saveFileDialog1.RestoreDirectory = true;
			this.saveFileDialog1.Title = resources.GetString("saveFileDialog1.Title");
			// 
			// FormLicense_TR
			// 
			this.AcceptButton = this.buttonValidate;
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.CancelButton = this.buttonCancel;
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.buttonCancel,
																		  this.groupBox3,
																		  this.groupBox2,
																		  this.groupBox1,
																		  this.buttonValidate,
																		  this.groupBox4});
			this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimizeBox = false;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FormLicense_TR";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.ShowInTaskbar = false;
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.Load += new System.EventHandler(this.FormLicense_TR_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.groupBox4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		/// <summary>
		/// Flags an empty stored country as soon as the form opens, not only when a request is
		/// attempted.
		/// </summary>
		private void FormLicense_TR_Load(object sender, System.EventArgs e)
		{
			CheckCountry();
		}


		/// <summary>
		/// Verify the given country informations.
		/// </summary>
		private void comboBoxCountry_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// Choosing any item makes Text non-blank, so this clears the country error icon.
			CheckCountry();
		}


		/// <summary>
		/// Prepare and launch an email with all license informations.
		/// </summary>
		private void buttonEmail_Click(object sender, System.EventArgs e)
		{
			// CheckForm has already shown its warning when it returns false, so this handler just
			// returns.
			if (CheckForm() == false) return;

			string strMessage;
	
			try
			{
				// The recipient name and address both use the same constant. The subject is the
				// request title followed by the product name and version.
				MailTo emailObj = new MailTo();
				emailObj.RcpName    = CST_LICENSE_EMAIL;
				emailObj.RcpAddress = CST_LICENSE_EMAIL;
				emailObj.Subject    = CST_LICENSE_SUBJECT + " " + Application.ProductName + " " + Application.ProductVersion;
				emailObj.Body       = DataToString();

				emailObj.Send();
			}
			catch (Exception ex)
			{
				// A failure while building or sending the mail is reported with the exception text
				// through the IDS_ERR_APP_PRINT format string and is not rethrown.
				strMessage = string.Format(StringResources.GetString("IDS_ERR_APP_PRINT"), ex.Message);
				ERROR.SHOW(strMessage);
			}
		}
		

		
		/// <summary>
		/// Print a license form template with all license informations.
		/// </summary>
		private void printDocumentLicense_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
		{
			// The whole request is drawn in one call at (50, 50) in 10-point Courier New. The
			// monospaced font keeps the aligned contact columns lined up. HasMorePages is never
			// set, so the document always has exactly one page.
			string strMessage = DataToString();
			
			e.Graphics.DrawString(strMessage, new Font("Courier New", 10), Brushes.Black, new Point(50, 50));
		}


		/// <summary>
		/// Print the license.
		/// </summary>
		private void buttonPrint_Click(object sender, System.EventArgs e)
		{
			if (CheckForm()==false) return;

			// Sets the name shown for this job in the print queue.
			printDocumentLicense.DocumentName = CST_LICENSE_TITLE;
			if (printDialog1.ShowDialog(this) == DialogResult.OK)
			{			
				// Print raises PrintPage, which draws the text.
				printDocumentLicense.Print();
			}
		}


		/// <summary>
		/// Save the license in a file.
		/// </summary>
		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			if (CheckForm()==false) return;

			if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
			{			
				// StreamWriter creates the chosen file or overwrites an existing one, writing with
				// its default UTF-8 encoding.
				StreamWriter sw=new StreamWriter(saveFileDialog1.FileName);
				sw.Write(DataToString());
				sw.Close();
			}
		}


		
		/// <summary>
		/// Store the license information in the registry and close the form.
		/// </summary>
		private void buttonValidate_Click(object sender, System.EventArgs e)
		{
			// FormToData returns false only when CheckForm rejects the input, which has already
			// warned the user. In that case the form stays open for correction.
			if(FormToData()==true)
            {
				INFO.SHOW(StringResources.GetString("IDS_INF_LIC_RESTART"));
				Close();
			}
		}


		/// <summary>
		/// Check the given country informations.
		/// </summary>
		private void CheckCountry()
		{
			// An empty message clears any error icon set earlier on the combo box.
			string msg = string.Empty;
			if (comboBoxCountry.Text.Trim() == string.Empty)
            {
				// The label text, stripped of colons, fills the EmptyErrorMessage format. For
				// example, a label of "Country:" gives "Country" as the argument.
				msg = string.Format(errorProvider1.EmptyErrorMessage, labelCountry.Text.Replace(":", string.Empty).Trim());
			}
			errorProvider1.SetError(comboBoxCountry, msg);
		}


        /// <summary>
		/// Check the given informations in the license form.
		/// </summary>
		private bool CheckForm()
		{
			// Every field is checked rather than stopping at the first blank one. This way a
			// single warning covers all the blank fields, and the country icon is still set.
			bool bFilled = true;
			
			if (textBoxDentist.Text.Trim()     == string.Empty) bFilled = false;
			if (textBoxOffice.Text.Trim()      == string.Empty) bFilled = false;
			if (textBoxAddress.Text.Trim()     == string.Empty) bFilled = false;
			if (comboBoxCountry.Text.Trim()   == string.Empty)
			{
				bFilled = false;
				// Only the country combo box gets an error icon from this method.
				CheckCountry();
			}
			if (textBoxPhone.Text.Trim()       == string.Empty) bFilled = false;
			if (textBoxVendor.Text.Trim()      == string.Empty) bFilled = false;
			
			// Shown once, however many fields are blank.
			if (bFilled == false) WARNING.SHOW(StringResources.GetString("IDS_WARN_LIC_FIELD_EMPTY"));
			return bFilled;
		}



		/// <summary>
		/// Update license form with data stored in the registry.
		/// </summary>
		private void DataToForm()
		{
			// Uses the same key path and value names as FormToData, so a saved value reappears
			// here the next time the form opens.
			HKLMRegistryEntry rgTP = new HKLMRegistryEntry("TrophyPatient\\", "License");

			// license informations
			textBoxLicenseKey.Text    = m_oLicenseInfo.LicenseKey.ToString();
			// A code of zero or below counts as not yet entered and shows an empty box. This
			// covers the -1 that FormToData stores for unreadable input.
			if (m_oLicenseInfo.LicenseCode > 0) textBoxLicenseCode.Text  = m_oLicenseInfo.LicenseCode.ToString();
			else                                textBoxLicenseCode.Text  = string.Empty;

			// serial number and install date are read in specific code, not saved in registry
			textBoxSerialNumber.Text  = m_oLicenseInfo.SerialNumber;
			// These come only from m_oLicenseInfo; FormToData never writes them.
			textBoxInstallDate.Text   = m_oLicenseInfo.InstallDate;
			
			// dentist informations
			textBoxDentist.Text    = rgTP.GetStringValue(CST_REG_NAME_DENTIST, string.Empty);
			textBoxOffice.Text     = rgTP.GetStringValue(CST_REG_NAME_OFFICE, string.Empty);
			textBoxAddress.Text    = rgTP.GetStringValue(CST_REG_NAME_ADDRESS, string.Empty);
			// On a DropDownList, setting Text selects the matching item. A stored value that is
			// not in the list leaves the box blank, which the Load handler then flags.
			comboBoxCountry.Text  = rgTP.GetStringValue(CST_REG_NAME_COUNTRY, string.Empty);
			textBoxPhone.Text      = rgTP.GetStringValue(CST_REG_NAME_PHONE, string.Empty);
			textBoxFax.Text        = rgTP.GetStringValue(CST_REG_NAME_FAX, string.Empty);
			textBoxEmail.Text      = rgTP.GetStringValue(CST_REG_NAME_EMAIL, string.Empty);
			textBoxVendor.Text     = rgTP.GetStringValue(CST_REG_NAME_VENDOR, string.Empty);

			// initialize input modifications control for all fields
			textBoxDentist.InitializeInput();
			textBoxOffice.InitializeInput();
			textBoxAddress.InitializeInput();
			textBoxPhone.InitializeInput();
			textBoxVendor.InitializeInput();
		}



		
		/// <summary>
		/// Update registry key with the information entered in the license form.
		/// </summary>
		private bool FormToData()
		{
			bool success = false;

			if (CheckForm() == true)
			{
				// -1 is what gets stored when the box is empty, non-numeric or out of int range.
				// For example, "12a" makes Convert.ToInt32 throw, so -1 is written.
				int val = -1;
				HKLMRegistryEntry rgTP = new HKLMRegistryEntry("TrophyPatient\\", "License");

				// get license code informations
				try
				{
					val = Convert.ToInt32(textBoxLicenseCode.Text.Trim());
				}
				catch
				{
					val = -1;
				}
				// The code is stored before the contact fields. An exception from any SetValue
				// stops the remaining writes, and the method does not return true.
				rgTP.SetValue("Code", val);

				// store dentist information
				rgTP.SetValue(CST_REG_NAME_DENTIST, textBoxDentist.Text.Trim());
				rgTP.SetValue(CST_REG_NAME_OFFICE , textBoxOffice.Text.Trim());
				rgTP.SetValue(CST_REG_NAME_ADDRESS, textBoxAddress.Text.Trim());
				rgTP.SetValue(CST_REG_NAME_COUNTRY, comboBoxCountry.Text.Trim());
				rgTP.SetValue(CST_REG_NAME_PHONE  , textBoxPhone.Text.Trim());
				rgTP.SetValue(CST_REG_NAME_FAX    , textBoxFax.Text.Trim());
				rgTP.SetValue(CST_REG_NAME_EMAIL  , textBoxEmail.Text.Trim());
				rgTP.SetValue(CST_REG_NAME_VENDOR , textBoxVendor.Text.Trim());
				
				// Reached only after every registry write has returned.
				success = true;
			}

			return success;
		}



		/// <summary>
		/// Convert the content of the license form to a text. Used to create the email message.
		/// </summary>
		public string DataToString()
		{
			// Public, and the single source of the email body, the printed page and the saved
			// file, so a change here affects all three.
			string message = string.Empty;

            message += CST_LICENSE_TITLE + System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += "                  " + CST_LICENSE_SUBJECT + System.Environment.NewLine;
			message += "                         " + Application.ProductName + " " + Application.ProductVersion + System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += "Dentist name: "   + textBoxDentist.Text.Trim()   + System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += "Practice: "       + textBoxOffice.Text.Trim()    + System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += "Address: "        + textBoxAddress.Text.Trim()   + System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += "Country: "       + comboBoxCountry.Text.Trim()  + System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += "Telephone: "      + textBoxPhone.Text.Trim()     + System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += "Fax: "            + textBoxFax.Text.Trim()       + System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += "Email: "          + textBoxEmail.Text.Trim()     + System.Environment.NewLine;
			message += System.Environment.NewLine;
			// The install date, serial number and license key are read from m_oLicenseInfo rather
			// than from the read-only text boxes.
			message += "Installation Date: "  + m_oLicenseInfo.InstallDate   + System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += "Product: "        + Application.ProductName + " " + Application.ProductVersion   + System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += "Serial Number: "  + m_oLicenseInfo.SerialNumber  + System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += "Vendor: "         + textBoxVendor.Text.Trim()    + System.Environment.NewLine;
			message += System.Environment.NewLine;
			// The request includes the license key but not the license code typed into the form.
			message += "License Key: "    + m_oLicenseInfo.LicenseKey.ToString()   + System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += "Please request your license key by:" + System.Environment.NewLine;
			message += System.Environment.NewLine;
			// These rows use space-padded columns, which stay aligned only in a monospaced font
			// such as the one used when printing.
			message += "Telephone:   DK  555 010 01            FI  0555 01 00 02"      + System.Environment.NewLine;
			message += "             IE  1555 01 00 03         NO  555 010 04"            + System.Environment.NewLine;
			message += "             PT  0555 01 00 05         UK  0555 01 00 06"        + System.Environment.NewLine;
			message += "             Others countries 00 00 555 010 0007"                 + System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += "Per fax:     0000 (0)555 010 0008"                                + System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += "Per email:   "+CST_LICENSE_EMAIL + System.Environment.NewLine;
			message += System.Environment.NewLine;
			message += "Per Post:    Example Imaging Co."                                 + System.Environment.NewLine;
			message += "             Service and Support Team"                            + System.Environment.NewLine;
			message += "             1 Example Street"                                    + System.Environment.NewLine;
			message += "             00000 Example City / Exampleland"                    + System.Environment.NewLine;
			message += System.Environment.NewLine;

			return message;
		}

	}
}
