/*
 * Drives a patient list screen: a DataExplorerPatient bound to the Patients table of
 * m_oDatasetPatient, plus toolbar buttons, a main menu and a context menu. Every button and menu
 * item routes to the same protected action methods (create, edit, delete, process, explore, load).
 * The explorer's change and selection events call UpdateDisplay, which recomputes the control and
 * menu groups that decide what is enabled, and then PreviewPatient, which fills the details,
 * alerts and photo panes for the selected patient. A filter plane with last-name and ID boxes
 * searches the loaded list as the user types and reloads from the database when Enter is pressed;
 * an optional on-screen keyboard form follows whichever box has focus. LoadSettings restores pane
 * visibility and the selected tab, and SaveSettings stores them.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Globalization; 
using System.Windows.Forms;
using System.IO;
using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Summary description for FpPatient
	/// </summary>
	public class FpPatient : FormPanel
	{
        /// <summary>
        /// Null whenever no on-screen keyboard is open. It is created when the keyboard toggle
        /// button is pushed in, and it is closed and reset to null when that button is released or
        /// the filter plane is hidden.
        /// </summary>
        protected FormKeyboard m_oKeyboardForm;
        private System.Windows.Forms.ImageList imageList_36x36x24_Window;
        private PatientControls.FlatButton flatButtonKeyboard;
		private System.Windows.Forms.TextBox textBoxLastNameSelect;
		private System.Windows.Forms.TextBox textBoxIDSelect;
		private System.Windows.Forms.Label label1;
		private PatientControls.LabelExt labelExt1;
		private PatientControls.Separator separator1;
		private PatientControls.Separator separator2;
		private PatientControls.FlatButton flatButtonEdit;
		private PatientControls.FlatButton flatButtonDelete;
		private PatientControls.FlatButton flatButtonExit;
		private System.Windows.Forms.ToolTip m_oToolTip;
		private PatientControls.FlatButton flatButtonLoad;
		private PatientControls.FlatButton flatButtonCreate;
		private PatientControls.FlatButton flatButtonProcess;
		private System.Windows.Forms.MainMenu m_oMenu;
		private System.Windows.Forms.MenuItem menuItem9;
		private System.Windows.Forms.MenuItem menuItemDisplay;
		private System.Windows.Forms.MenuItem menuItemPhotoID;
		private System.Windows.Forms.MenuItem menuItemHistoric;
		private System.Windows.Forms.MenuItem menuItemPatients;
		private System.Windows.Forms.MenuItem menuItemCreate;
		private System.Windows.Forms.MenuItem menuItemEdit;
		private System.Windows.Forms.MenuItem menuItemDelete;
		private System.Windows.Forms.MenuItem menuItemLoad;
		private PatientControls.FlatButton flatButtonFilter;
		private PatientControls.PlaneBar planeBarHistoric;
		private System.Windows.Forms.TabControl tabControlHistoric;
		private System.Windows.Forms.TabPage tabPageDetails;
		private PatientControls.ListViewExt listViewDetails;
		private System.Windows.Forms.TabPage tabPageAlerts;
		private PatientControls.ListViewExt listViewMedicalAlerts;
		/// <summary>
		/// The three ControlGroup and three MenuGroup fields start disabled. Controls and menu
		/// items join them through SetGroup in InitializeComponent, and UpdateDisplay sets their
		/// Enabled flags; the menu popup handlers read the menu groups to decide item by item what
		/// to enable.
		/// </summary>
		private PatientControls.ControlGroup controlGroupDatabase;
		private PatientControls.MenuGroup menuGroupDatabase;
		private PatientControls.MenuGroup menuGroupPatient;
		private PatientControls.ControlGroup controlGroupPatient;
		/// <summary>
		/// Owns the Patients table that the constructor gives to explorerPatient, so the list and
		/// this dataset share the same rows.
		/// </summary>
		private DatasetPatients m_oDatasetPatient;
		private PatientControls.ListViewColumn columnDetailAttribut;
		private PatientControls.ListViewColumn columnDetailValue;
		private PatientControls.ListViewColumn columnAlerts;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItemProcess;
		private System.Windows.Forms.ContextMenu contextMenuPatient;
		private System.Windows.Forms.MenuItem contextMenuItemExplore;
		private System.Windows.Forms.MenuItem contextMenuItemEdit;
		private System.Windows.Forms.MenuItem contextMenuItemCreate;
		private System.Windows.Forms.MenuItem contextMenuItemDelete;
		private System.Windows.Forms.MenuItem menuItem5;
		private System.Windows.Forms.MenuItem contextMenuItemProcess;
		private PatientControls.FlatButton flatButtonExplore;
		private System.Windows.Forms.MenuItem menuItemExplore;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem menuItem3;
		private PatientControls.PlaneBar planeBarPhotoID;
		private PatientControls.PictureBoxExt pictureBoxExtPhotoID;
		private System.Windows.Forms.Label labelPhotoIDComments;
        private DataExplorerPatient explorerPatient;
        private PatientControls.ListViewColumn columnLastName;
        private PatientControls.ListViewColumn columnFirstName;
        private PatientControls.ListViewColumn columnID;
        private PatientControls.ListViewColumn columnBirthDate;
        private PatientControls.ListViewColumn columnSex;
        private PatientControls.ListViewColumn columnSSN;
		private PatientControls.PlaneBar planeBarFilterPatient;
		private PatientControls.MenuGroup menuGroupAppImaging;
		private PatientControls.ControlGroup controlGroupAppImaging;
		private System.Diagnostics.Process process1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
        private System.Windows.Forms.Label labelBackground;
        private System.Windows.Forms.Label labelIDSelect;
        private Label labelLastNameSelect;
        private ImageList imageList_32x32x24_Magenta;
        private MenuItem menuItemFilter;
        private ListViewColumn columnFolder;

		public FpPatient(PatientControls.FormExt fo) : base(fo)
		{
            // InitializeComponent must run first because it creates explorerPatient and
            // m_oDatasetPatient, which the following lines use.
            InitializeComponent();

            m_oKeyboardForm = null;
			m_oChildMenu = m_oMenu;

            // The table and adapter are assigned before the event handlers are attached.
            this.explorerPatient.DataTable = m_oDatasetPatient.Patients;
            this.explorerPatient.SqlAdapterPatients = AppGlobals.SqlAdapterPatients;

            this.explorerPatient.ItemChanged += this.OnPatientChanged;
            this.explorerPatient.ItemSelected += this.OnPatientSelected;
            this.explorerPatient.ItemActivated += this.OnPatientActivated;

		}

		/// <summary>
		/// Parameterless constructor; it passes a null parent form to the main constructor.
		/// </summary>
		public FpPatient() : this(null)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// components owns the image lists and tooltip that were created with it, so disposing
			// it releases them together.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Declarations added by Component Designer
		/// <summary>
		/// Builds every control from the resource manager, registers toolbar buttons and menu items
		/// in their groups with SetGroup, and wires all event handlers. The filter and keyboard
		/// buttons are toggle buttons handled on MouseUp rather than Click.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FpPatient));
            this.imageList_36x36x24_Window = new System.Windows.Forms.ImageList(this.components);
            this.planeBarFilterPatient = new PatientControls.PlaneBar();
            this.flatButtonKeyboard = new PatientControls.FlatButton();
            this.imageList_32x32x24_Magenta = new System.Windows.Forms.ImageList(this.components);
            this.labelBackground = new System.Windows.Forms.Label();
            this.labelIDSelect = new System.Windows.Forms.Label();
            this.labelLastNameSelect = new System.Windows.Forms.Label();
            this.textBoxLastNameSelect = new System.Windows.Forms.TextBox();
            this.textBoxIDSelect = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelExt1 = new PatientControls.LabelExt();
            this.separator1 = new PatientControls.Separator();
            this.flatButtonCreate = new PatientControls.FlatButton();
            this.flatButtonFilter = new PatientControls.FlatButton();
            this.flatButtonEdit = new PatientControls.FlatButton();
            this.flatButtonDelete = new PatientControls.FlatButton();
            this.flatButtonProcess = new PatientControls.FlatButton();
            this.separator2 = new PatientControls.Separator();
            this.flatButtonExit = new PatientControls.FlatButton();
            this.flatButtonLoad = new PatientControls.FlatButton();
            this.m_oToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.flatButtonExplore = new PatientControls.FlatButton();
            this.planeBarHistoric = new PatientControls.PlaneBar();
            this.tabControlHistoric = new System.Windows.Forms.TabControl();
            this.tabPageDetails = new System.Windows.Forms.TabPage();
            this.listViewDetails = new PatientControls.ListViewExt();
            this.columnDetailAttribut = new PatientControls.ListViewColumn();
            this.columnDetailValue = new PatientControls.ListViewColumn();
            this.tabPageAlerts = new System.Windows.Forms.TabPage();
            this.listViewMedicalAlerts = new PatientControls.ListViewExt();
            this.columnAlerts = new PatientControls.ListViewColumn();
            this.panel1 = new System.Windows.Forms.Panel();
            this.explorerPatient = new LanraLor.DataExplorerPatient();
            this.columnLastName = new PatientControls.ListViewColumn();
            this.columnFirstName = new PatientControls.ListViewColumn();
            this.columnID = new PatientControls.ListViewColumn();
            this.columnBirthDate = new PatientControls.ListViewColumn();
            this.columnSex = new PatientControls.ListViewColumn();
            this.columnSSN = new PatientControls.ListViewColumn();
            this.columnFolder = new PatientControls.ListViewColumn();
            this.contextMenuPatient = new System.Windows.Forms.ContextMenu();
            this.contextMenuItemCreate = new System.Windows.Forms.MenuItem();
            this.contextMenuItemEdit = new System.Windows.Forms.MenuItem();
            this.contextMenuItemDelete = new System.Windows.Forms.MenuItem();
            this.menuItem5 = new System.Windows.Forms.MenuItem();
            this.contextMenuItemProcess = new System.Windows.Forms.MenuItem();
            this.menuItem3 = new System.Windows.Forms.MenuItem();
            this.contextMenuItemExplore = new System.Windows.Forms.MenuItem();
            this.planeBarPhotoID = new PatientControls.PlaneBar();
            this.pictureBoxExtPhotoID = new PatientControls.PictureBoxExt();
            this.labelPhotoIDComments = new System.Windows.Forms.Label();
            this.m_oMenu = new System.Windows.Forms.MainMenu();
            this.menuItemDisplay = new System.Windows.Forms.MenuItem();
            this.menuItemFilter = new System.Windows.Forms.MenuItem();
            this.menuItemPhotoID = new System.Windows.Forms.MenuItem();
            this.menuItemHistoric = new System.Windows.Forms.MenuItem();
            this.menuItemPatients = new System.Windows.Forms.MenuItem();
            this.menuItemCreate = new System.Windows.Forms.MenuItem();
            this.menuItemEdit = new System.Windows.Forms.MenuItem();
            this.menuItemDelete = new System.Windows.Forms.MenuItem();
            this.menuItem9 = new System.Windows.Forms.MenuItem();
            this.menuItemProcess = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.menuItemExplore = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.menuItemLoad = new System.Windows.Forms.MenuItem();
            this.controlGroupDatabase = new PatientControls.ControlGroup();
            this.menuGroupDatabase = new PatientControls.MenuGroup();
            this.menuGroupPatient = new PatientControls.MenuGroup();
            this.controlGroupPatient = new PatientControls.ControlGroup();
            this.m_oDatasetPatient = new LanraLor.DatasetPatients();
            this.menuGroupAppImaging = new PatientControls.MenuGroup();
            this.controlGroupAppImaging = new PatientControls.ControlGroup();
            this.process1 = new System.Diagnostics.Process();
            this.m_oToolbar.SuspendLayout();
            this.m_oMainPanel.SuspendLayout();
            this.planeBarFilterPatient.SuspendLayout();
            this.planeBarHistoric.SuspendLayout();
            this.tabControlHistoric.SuspendLayout();
            this.tabPageDetails.SuspendLayout();
            this.tabPageAlerts.SuspendLayout();
            this.panel1.SuspendLayout();
            this.planeBarPhotoID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oDatasetPatient)).BeginInit();
            this.SuspendLayout();
            // 
            // m_oToolbar
            // 
            this.m_oToolbar.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.flatButtonExplore,
            this.separator1,
            this.flatButtonCreate,
            this.flatButtonFilter,
            this.flatButtonEdit,
            this.flatButtonDelete,
            this.flatButtonProcess,
            this.separator2,
            this.flatButtonExit,
            this.flatButtonLoad});
            this.m_oToolbar.Font = ((System.Drawing.Font)(resources.GetObject("m_oToolbar.Font")));
            this.m_oToolbar.Size = ((System.Drawing.Size)(resources.GetObject("m_oToolbar.Size")));
            this.m_oToolbar.Visible = ((bool)(resources.GetObject("m_oToolbar.Visible")));
            // 
            // m_oMainPanel
            // 
            this.m_oMainPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.panel1,
            this.planeBarHistoric,
            this.planeBarFilterPatient});
            this.m_oMainPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_oMainPanel.Font")));
            this.m_oMainPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_oMainPanel.Size")));
            this.m_oMainPanel.Visible = ((bool)(resources.GetObject("m_oMainPanel.Visible")));
            // 
            // imageList_36x36x24_Window
            // 
            this.imageList_36x36x24_Window.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList_36x36x24_Window.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList_36x36x24_Window.ImageSize")));
            this.imageList_36x36x24_Window.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_36x36x24_Window.ImageStream")));
            this.imageList_36x36x24_Window.TransparentColor = System.Drawing.SystemColors.Window;
            // 
            // planeBarFilterPatient
            // 
            this.planeBarFilterPatient.AccessibleDescription = ((string)(resources.GetObject("planeBarFilterPatient.AccessibleDescription")));
            this.planeBarFilterPatient.AccessibleName = ((string)(resources.GetObject("planeBarFilterPatient.AccessibleName")));
            this.planeBarFilterPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("planeBarFilterPatient.Anchor")));
            this.planeBarFilterPatient.AutoScroll = ((bool)(resources.GetObject("planeBarFilterPatient.AutoScroll")));
            this.planeBarFilterPatient.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("planeBarFilterPatient.AutoScrollMargin")));
            this.planeBarFilterPatient.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("planeBarFilterPatient.AutoScrollMinSize")));
            this.planeBarFilterPatient.BackColor = System.Drawing.SystemColors.ControlDark;
            this.planeBarFilterPatient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("planeBarFilterPatient.BackgroundImage")));
            this.planeBarFilterPatient.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.planeBarFilterPatient.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.flatButtonKeyboard,
            this.textBoxLastNameSelect,
            this.textBoxIDSelect,
            this.labelIDSelect,
            this.labelLastNameSelect,
            this.labelBackground,
            this.label1,
            this.labelExt1});
            this.planeBarFilterPatient.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("planeBarFilterPatient.Dock")));
            this.planeBarFilterPatient.Enabled = ((bool)(resources.GetObject("planeBarFilterPatient.Enabled")));
            this.planeBarFilterPatient.Font = ((System.Drawing.Font)(resources.GetObject("planeBarFilterPatient.Font")));
            this.planeBarFilterPatient.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("planeBarFilterPatient.ImeMode")));
            this.planeBarFilterPatient.LinkedSplitter = null;
            this.planeBarFilterPatient.Location = ((System.Drawing.Point)(resources.GetObject("planeBarFilterPatient.Location")));
            this.planeBarFilterPatient.Name = "planeBarFilterPatient";
            this.planeBarFilterPatient.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("planeBarFilterPatient.RightToLeft")));
            this.planeBarFilterPatient.Size = ((System.Drawing.Size)(resources.GetObject("planeBarFilterPatient.Size")));
            this.planeBarFilterPatient.TabIndex = ((int)(resources.GetObject("planeBarFilterPatient.TabIndex")));
            this.planeBarFilterPatient.Text = resources.GetString("planeBarFilterPatient.Text");
            this.planeBarFilterPatient.Title = resources.GetString("planeBarFilterPatient.Title");
            this.planeBarFilterPatient.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.planeBarFilterPatient.TitleVisible = false;
            this.m_oToolTip.SetToolTip(this.planeBarFilterPatient, resources.GetString("planeBarFilterPatient.ToolTip"));
            this.planeBarFilterPatient.Visible = ((bool)(resources.GetObject("planeBarFilterPatient.Visible")));
            this.planeBarFilterPatient.Resize += new System.EventHandler(this.planeBarFilterPatient_Resize);
            // 
            // flatButtonKeyboard
            // 
            this.flatButtonKeyboard.AccessibleDescription = ((string)(resources.GetObject("flatButtonKeyboard.AccessibleDescription")));
            this.flatButtonKeyboard.AccessibleName = ((string)(resources.GetObject("flatButtonKeyboard.AccessibleName")));
            this.flatButtonKeyboard.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonKeyboard.Anchor")));
            this.flatButtonKeyboard.AutoSize = ((bool)(resources.GetObject("flatButtonKeyboard.AutoSize")));
            this.flatButtonKeyboard.BackColor = System.Drawing.SystemColors.Window;
            this.flatButtonKeyboard.DarkColor = System.Drawing.SystemColors.ControlDarkDark;
            this.flatButtonKeyboard.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonKeyboard.Dock")));
            this.flatButtonKeyboard.DropDownButton = null;
            this.flatButtonKeyboard.Enabled = ((bool)(resources.GetObject("flatButtonKeyboard.Enabled")));
            this.flatButtonKeyboard.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatButtonKeyboard.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonKeyboard.Font")));
            this.flatButtonKeyboard.Image = ((System.Drawing.Bitmap)(resources.GetObject("flatButtonKeyboard.Image")));
            this.flatButtonKeyboard.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonKeyboard.ImageAlign")));
            this.flatButtonKeyboard.ImageIndex = ((int)(resources.GetObject("flatButtonKeyboard.ImageIndex")));
            this.flatButtonKeyboard.ImageList = this.imageList_32x32x24_Magenta;
            this.flatButtonKeyboard.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonKeyboard.ImeMode")));
            this.flatButtonKeyboard.InSetImageIndex = 1;
            this.flatButtonKeyboard.LightColor = System.Drawing.SystemColors.ControlDark;
            this.flatButtonKeyboard.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonKeyboard.Location")));
            this.flatButtonKeyboard.Name = "flatButtonKeyboard";
            this.flatButtonKeyboard.NormalImageIndex = 0;
            this.flatButtonKeyboard.OutSetImageIndex = 1;
            this.flatButtonKeyboard.ParentButton = null;
            this.flatButtonKeyboard.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonKeyboard.RightToLeft")));
            this.flatButtonKeyboard.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonKeyboard.Size")));
            this.flatButtonKeyboard.State = PatientControls.ButtonStates.Normal;
            this.flatButtonKeyboard.TabIndex = ((int)(resources.GetObject("flatButtonKeyboard.TabIndex")));
            this.flatButtonKeyboard.Text = resources.GetString("flatButtonKeyboard.Text");
            this.flatButtonKeyboard.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonKeyboard.TextAlign")));
            this.flatButtonKeyboard.ToggleMode = true;
            this.m_oToolTip.SetToolTip(this.flatButtonKeyboard, resources.GetString("flatButtonKeyboard.ToolTip"));
            this.flatButtonKeyboard.Visible = ((bool)(resources.GetObject("flatButtonKeyboard.Visible")));
            this.flatButtonKeyboard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.flatButtonKeyboard_MouseUp);
            // 
            // imageList_32x32x24_Magenta
            // 
            this.imageList_32x32x24_Magenta.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
            this.imageList_32x32x24_Magenta.ImageSize = ((System.Drawing.Size)(resources.GetObject("imageList_32x32x24_Magenta.ImageSize")));
            this.imageList_32x32x24_Magenta.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_32x32x24_Magenta.ImageStream")));
            this.imageList_32x32x24_Magenta.TransparentColor = System.Drawing.Color.Magenta;
            // 
            // labelBackground
            // 
            this.labelBackground.AccessibleDescription = ((string)(resources.GetObject("labelBackground.AccessibleDescription")));
            this.labelBackground.AccessibleName = ((string)(resources.GetObject("labelBackground.AccessibleName")));
            this.labelBackground.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelBackground.Anchor")));
            this.labelBackground.AutoSize = ((bool)(resources.GetObject("labelBackground.AutoSize")));
            this.labelBackground.BackColor = System.Drawing.SystemColors.Window;
            this.labelBackground.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelBackground.Dock")));
            this.labelBackground.Enabled = ((bool)(resources.GetObject("labelBackground.Enabled")));
            this.labelBackground.Font = ((System.Drawing.Font)(resources.GetObject("labelBackground.Font")));
            this.labelBackground.Image = ((System.Drawing.Image)(resources.GetObject("labelBackground.Image")));
            this.labelBackground.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelBackground.ImageAlign")));
            this.labelBackground.ImageIndex = ((int)(resources.GetObject("labelBackground.ImageIndex")));
            this.labelBackground.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelBackground.ImeMode")));
            this.labelBackground.Location = ((System.Drawing.Point)(resources.GetObject("labelBackground.Location")));
            this.labelBackground.Name = "labelBackground";
            this.labelBackground.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelBackground.RightToLeft")));
            this.labelBackground.Size = ((System.Drawing.Size)(resources.GetObject("labelBackground.Size")));
            this.labelBackground.TabIndex = ((int)(resources.GetObject("labelBackground.TabIndex")));
            this.labelBackground.Text = resources.GetString("labelBackground.Text");
            this.labelBackground.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelBackground.TextAlign")));
            this.m_oToolTip.SetToolTip(this.labelBackground, resources.GetString("labelBackground.ToolTip"));
            this.labelBackground.Visible = ((bool)(resources.GetObject("labelBackground.Visible")));
            // 
            // labelIDSelect
            // 
            this.labelIDSelect.AccessibleDescription = ((string)(resources.GetObject("labelIDSelect.AccessibleDescription")));
            this.labelIDSelect.AccessibleName = ((string)(resources.GetObject("labelIDSelect.AccessibleName")));
            this.labelIDSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelIDSelect.Anchor")));
            this.labelIDSelect.AutoSize = ((bool)(resources.GetObject("labelIDSelect.AutoSize")));
            this.labelIDSelect.BackColor = System.Drawing.SystemColors.Window;
            this.labelIDSelect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelIDSelect.Dock")));
            this.labelIDSelect.Enabled = ((bool)(resources.GetObject("labelIDSelect.Enabled")));
            this.labelIDSelect.Font = ((System.Drawing.Font)(resources.GetObject("labelIDSelect.Font")));
            this.labelIDSelect.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelIDSelect.Image = ((System.Drawing.Image)(resources.GetObject("labelIDSelect.Image")));
            this.labelIDSelect.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelIDSelect.ImageAlign")));
            this.labelIDSelect.ImageIndex = ((int)(resources.GetObject("labelIDSelect.ImageIndex")));
            this.labelIDSelect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelIDSelect.ImeMode")));
            this.labelIDSelect.Location = ((System.Drawing.Point)(resources.GetObject("labelIDSelect.Location")));
            this.labelIDSelect.Name = "labelIDSelect";
            this.labelIDSelect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelIDSelect.RightToLeft")));
            this.labelIDSelect.Size = ((System.Drawing.Size)(resources.GetObject("labelIDSelect.Size")));
            this.labelIDSelect.TabIndex = ((int)(resources.GetObject("labelIDSelect.TabIndex")));
            this.labelIDSelect.Text = resources.GetString("labelIDSelect.Text");
            this.labelIDSelect.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelIDSelect.TextAlign")));
            this.m_oToolTip.SetToolTip(this.labelIDSelect, resources.GetString("labelIDSelect.ToolTip"));
            this.labelIDSelect.Visible = ((bool)(resources.GetObject("labelIDSelect.Visible")));
            // 
            // labelLastNameSelect
            // 
            this.labelLastNameSelect.AccessibleDescription = ((string)(resources.GetObject("labelLastNameSelect.AccessibleDescription")));
            this.labelLastNameSelect.AccessibleName = ((string)(resources.GetObject("labelLastNameSelect.AccessibleName")));
            this.labelLastNameSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelLastNameSelect.Anchor")));
            this.labelLastNameSelect.AutoSize = ((bool)(resources.GetObject("labelLastNameSelect.AutoSize")));
            this.labelLastNameSelect.BackColor = System.Drawing.SystemColors.Window;
            this.labelLastNameSelect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelLastNameSelect.Dock")));
            this.labelLastNameSelect.Enabled = ((bool)(resources.GetObject("labelLastNameSelect.Enabled")));
            this.labelLastNameSelect.Font = ((System.Drawing.Font)(resources.GetObject("labelLastNameSelect.Font")));
            this.labelLastNameSelect.ForeColor = System.Drawing.SystemColors.WindowText;
            this.labelLastNameSelect.Image = ((System.Drawing.Image)(resources.GetObject("labelLastNameSelect.Image")));
            this.labelLastNameSelect.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLastNameSelect.ImageAlign")));
            this.labelLastNameSelect.ImageIndex = ((int)(resources.GetObject("labelLastNameSelect.ImageIndex")));
            this.labelLastNameSelect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelLastNameSelect.ImeMode")));
            this.labelLastNameSelect.Location = ((System.Drawing.Point)(resources.GetObject("labelLastNameSelect.Location")));
            this.labelLastNameSelect.Name = "labelLastNameSelect";
            this.labelLastNameSelect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelLastNameSelect.RightToLeft")));
            this.labelLastNameSelect.Size = ((System.Drawing.Size)(resources.GetObject("labelLastNameSelect.Size")));
            this.labelLastNameSelect.TabIndex = ((int)(resources.GetObject("labelLastNameSelect.TabIndex")));
            this.labelLastNameSelect.Text = resources.GetString("labelLastNameSelect.Text");
            this.labelLastNameSelect.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelLastNameSelect.TextAlign")));
            this.m_oToolTip.SetToolTip(this.labelLastNameSelect, resources.GetString("labelLastNameSelect.ToolTip"));
            this.labelLastNameSelect.Visible = ((bool)(resources.GetObject("labelLastNameSelect.Visible")));
            // 
            // textBoxLastNameSelect
            // 
            this.textBoxLastNameSelect.AccessibleDescription = ((string)(resources.GetObject("textBoxLastNameSelect.AccessibleDescription")));
            this.textBoxLastNameSelect.AccessibleName = ((string)(resources.GetObject("textBoxLastNameSelect.AccessibleName")));
            this.textBoxLastNameSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxLastNameSelect.Anchor")));
            this.textBoxLastNameSelect.AutoSize = ((bool)(resources.GetObject("textBoxLastNameSelect.AutoSize")));
            this.textBoxLastNameSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxLastNameSelect.BackgroundImage")));
            this.textBoxLastNameSelect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxLastNameSelect.Dock")));
            this.textBoxLastNameSelect.Enabled = ((bool)(resources.GetObject("textBoxLastNameSelect.Enabled")));
            this.textBoxLastNameSelect.Font = ((System.Drawing.Font)(resources.GetObject("textBoxLastNameSelect.Font")));
            this.textBoxLastNameSelect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxLastNameSelect.ImeMode")));
            this.textBoxLastNameSelect.Location = ((System.Drawing.Point)(resources.GetObject("textBoxLastNameSelect.Location")));
            this.textBoxLastNameSelect.MaxLength = ((int)(resources.GetObject("textBoxLastNameSelect.MaxLength")));
            this.textBoxLastNameSelect.Multiline = ((bool)(resources.GetObject("textBoxLastNameSelect.Multiline")));
            this.textBoxLastNameSelect.Name = "textBoxLastNameSelect";
            this.textBoxLastNameSelect.PasswordChar = ((char)(resources.GetObject("textBoxLastNameSelect.PasswordChar")));
            this.textBoxLastNameSelect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxLastNameSelect.RightToLeft")));
            this.textBoxLastNameSelect.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxLastNameSelect.ScrollBars")));
            this.textBoxLastNameSelect.Size = ((System.Drawing.Size)(resources.GetObject("textBoxLastNameSelect.Size")));
            this.textBoxLastNameSelect.TabIndex = ((int)(resources.GetObject("textBoxLastNameSelect.TabIndex")));
            this.textBoxLastNameSelect.Text = resources.GetString("textBoxLastNameSelect.Text");
            this.textBoxLastNameSelect.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxLastNameSelect.TextAlign")));
            this.m_oToolTip.SetToolTip(this.textBoxLastNameSelect, resources.GetString("textBoxLastNameSelect.ToolTip"));
            this.textBoxLastNameSelect.Visible = ((bool)(resources.GetObject("textBoxLastNameSelect.Visible")));
            this.textBoxLastNameSelect.WordWrap = ((bool)(resources.GetObject("textBoxLastNameSelect.WordWrap")));
            this.textBoxLastNameSelect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxLastNameSelect.TextChanged += new System.EventHandler(this.textBoxLastNameSelect_TextChanged);
            this.textBoxLastNameSelect.Enter += new System.EventHandler(this.textBoxLastNameSelect_Enter);
            // 
            // textBoxIDSelect
            // 
            this.textBoxIDSelect.AccessibleDescription = ((string)(resources.GetObject("textBoxIDSelect.AccessibleDescription")));
            this.textBoxIDSelect.AccessibleName = ((string)(resources.GetObject("textBoxIDSelect.AccessibleName")));
            this.textBoxIDSelect.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxIDSelect.Anchor")));
            this.textBoxIDSelect.AutoSize = ((bool)(resources.GetObject("textBoxIDSelect.AutoSize")));
            this.textBoxIDSelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxIDSelect.BackgroundImage")));
            this.textBoxIDSelect.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxIDSelect.Dock")));
            this.textBoxIDSelect.Enabled = ((bool)(resources.GetObject("textBoxIDSelect.Enabled")));
            this.textBoxIDSelect.Font = ((System.Drawing.Font)(resources.GetObject("textBoxIDSelect.Font")));
            this.textBoxIDSelect.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxIDSelect.ImeMode")));
            this.textBoxIDSelect.Location = ((System.Drawing.Point)(resources.GetObject("textBoxIDSelect.Location")));
            this.textBoxIDSelect.MaxLength = ((int)(resources.GetObject("textBoxIDSelect.MaxLength")));
            this.textBoxIDSelect.Multiline = ((bool)(resources.GetObject("textBoxIDSelect.Multiline")));
            this.textBoxIDSelect.Name = "textBoxIDSelect";
            this.textBoxIDSelect.PasswordChar = ((char)(resources.GetObject("textBoxIDSelect.PasswordChar")));
            this.textBoxIDSelect.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxIDSelect.RightToLeft")));
            this.textBoxIDSelect.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxIDSelect.ScrollBars")));
            this.textBoxIDSelect.Size = ((System.Drawing.Size)(resources.GetObject("textBoxIDSelect.Size")));
            this.textBoxIDSelect.TabIndex = ((int)(resources.GetObject("textBoxIDSelect.TabIndex")));
            this.textBoxIDSelect.Text = resources.GetString("textBoxIDSelect.Text");
            this.textBoxIDSelect.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxIDSelect.TextAlign")));
            this.m_oToolTip.SetToolTip(this.textBoxIDSelect, resources.GetString("textBoxIDSelect.ToolTip"));
            this.textBoxIDSelect.Visible = ((bool)(resources.GetObject("textBoxIDSelect.Visible")));
            this.textBoxIDSelect.WordWrap = ((bool)(resources.GetObject("textBoxIDSelect.WordWrap")));
            this.textBoxIDSelect.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            this.textBoxIDSelect.TextChanged += new System.EventHandler(this.textBoxIDSelect_TextChanged);
            this.textBoxIDSelect.Enter += new System.EventHandler(this.textBoxIDSelect_Enter);
            // 
            // label1
            // 
            this.label1.AccessibleDescription = ((string)(resources.GetObject("label1.AccessibleDescription")));
            this.label1.AccessibleName = ((string)(resources.GetObject("label1.AccessibleName")));
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label1.Anchor")));
            this.label1.AutoSize = ((bool)(resources.GetObject("label1.AutoSize")));
            this.label1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label1.Dock")));
            this.label1.Enabled = ((bool)(resources.GetObject("label1.Enabled")));
            this.label1.Font = ((System.Drawing.Font)(resources.GetObject("label1.Font")));
            this.label1.ForeColor = System.Drawing.SystemColors.Window;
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
            this.m_oToolTip.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.label1.Visible = ((bool)(resources.GetObject("label1.Visible")));
            // 
            // labelExt1
            // 
            this.labelExt1.AccessibleDescription = ((string)(resources.GetObject("labelExt1.AccessibleDescription")));
            this.labelExt1.AccessibleName = ((string)(resources.GetObject("labelExt1.AccessibleName")));
            this.labelExt1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelExt1.Anchor")));
            this.labelExt1.AutoSize = ((bool)(resources.GetObject("labelExt1.AutoSize")));
            this.labelExt1.BackColor = System.Drawing.SystemColors.Window;
            this.labelExt1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelExt1.Dock")));
            this.labelExt1.DrawSpecialBorder = true;
            this.labelExt1.Enabled = ((bool)(resources.GetObject("labelExt1.Enabled")));
            this.labelExt1.Font = ((System.Drawing.Font)(resources.GetObject("labelExt1.Font")));
            this.labelExt1.Image = ((System.Drawing.Bitmap)(resources.GetObject("labelExt1.Image")));
            this.labelExt1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelExt1.ImageAlign")));
            this.labelExt1.ImageIndex = ((int)(resources.GetObject("labelExt1.ImageIndex")));
            this.labelExt1.ImageList = this.imageList_36x36x24_Window;
            this.labelExt1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelExt1.ImeMode")));
            this.labelExt1.Location = ((System.Drawing.Point)(resources.GetObject("labelExt1.Location")));
            this.labelExt1.Name = "labelExt1";
            this.labelExt1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelExt1.RightToLeft")));
            this.labelExt1.Size = ((System.Drawing.Size)(resources.GetObject("labelExt1.Size")));
            this.labelExt1.SpecialBorderStyle = System.Windows.Forms.Border3DStyle.Etched;
            this.labelExt1.TabIndex = ((int)(resources.GetObject("labelExt1.TabIndex")));
            this.labelExt1.Text = resources.GetString("labelExt1.Text");
            this.labelExt1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelExt1.TextAlign")));
            this.m_oToolTip.SetToolTip(this.labelExt1, resources.GetString("labelExt1.ToolTip"));
            this.labelExt1.Visible = ((bool)(resources.GetObject("labelExt1.Visible")));
            // 
            // separator1
            // 
            this.separator1.AccessibleDescription = ((string)(resources.GetObject("separator1.AccessibleDescription")));
            this.separator1.AccessibleName = ((string)(resources.GetObject("separator1.AccessibleName")));
            this.separator1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("separator1.Anchor")));
            this.separator1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("separator1.BackgroundImage")));
            this.separator1.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.separator1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("separator1.Dock")));
            this.separator1.Enabled = ((bool)(resources.GetObject("separator1.Enabled")));
            this.separator1.Font = ((System.Drawing.Font)(resources.GetObject("separator1.Font")));
            this.separator1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("separator1.ImeMode")));
            this.separator1.Length = 38;
            this.separator1.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.separator1.Location = ((System.Drawing.Point)(resources.GetObject("separator1.Location")));
            this.separator1.Name = "separator1";
            this.separator1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("separator1.RightToLeft")));
            this.separator1.Size = ((System.Drawing.Size)(resources.GetObject("separator1.Size")));
            this.separator1.TabIndex = ((int)(resources.GetObject("separator1.TabIndex")));
            this.separator1.Text = resources.GetString("separator1.Text");
            this.m_oToolTip.SetToolTip(this.separator1, resources.GetString("separator1.ToolTip"));
            this.separator1.Vertical = true;
            this.separator1.Visible = ((bool)(resources.GetObject("separator1.Visible")));
            // 
            // flatButtonCreate
            // 
            this.flatButtonCreate.AccessibleDescription = ((string)(resources.GetObject("flatButtonCreate.AccessibleDescription")));
            this.flatButtonCreate.AccessibleName = ((string)(resources.GetObject("flatButtonCreate.AccessibleName")));
            this.flatButtonCreate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonCreate.Anchor")));
            this.flatButtonCreate.AutoSize = ((bool)(resources.GetObject("flatButtonCreate.AutoSize")));
            this.flatButtonCreate.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.flatButtonCreate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonCreate.Dock")));
            this.flatButtonCreate.DropDownButton = null;
            this.flatButtonCreate.Enabled = ((bool)(resources.GetObject("flatButtonCreate.Enabled")));
            this.flatButtonCreate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatButtonCreate.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonCreate.Font")));
            this.controlGroupDatabase.SetGroup(this.flatButtonCreate, true);
            this.flatButtonCreate.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonCreate.Image")));
            this.flatButtonCreate.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonCreate.ImageAlign")));
            this.flatButtonCreate.ImageIndex = ((int)(resources.GetObject("flatButtonCreate.ImageIndex")));
            this.flatButtonCreate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonCreate.ImeMode")));
            this.flatButtonCreate.InSetImageIndex = 1;
            this.flatButtonCreate.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.flatButtonCreate.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonCreate.Location")));
            this.flatButtonCreate.Name = "flatButtonCreate";
            this.flatButtonCreate.NormalImageIndex = 0;
            this.flatButtonCreate.OutSetImageIndex = 1;
            this.flatButtonCreate.ParentButton = null;
            this.flatButtonCreate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonCreate.RightToLeft")));
            this.flatButtonCreate.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonCreate.Size")));
            this.flatButtonCreate.State = PatientControls.ButtonStates.Normal;
            this.flatButtonCreate.TabIndex = ((int)(resources.GetObject("flatButtonCreate.TabIndex")));
            this.flatButtonCreate.Text = resources.GetString("flatButtonCreate.Text");
            this.flatButtonCreate.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonCreate.TextAlign")));
            this.m_oToolTip.SetToolTip(this.flatButtonCreate, resources.GetString("flatButtonCreate.ToolTip"));
            this.flatButtonCreate.Visible = ((bool)(resources.GetObject("flatButtonCreate.Visible")));
            this.flatButtonCreate.Click += new System.EventHandler(this.flatButtonCreate_Click);
            // 
            // flatButtonFilter
            // 
            this.flatButtonFilter.AccessibleDescription = ((string)(resources.GetObject("flatButtonFilter.AccessibleDescription")));
            this.flatButtonFilter.AccessibleName = ((string)(resources.GetObject("flatButtonFilter.AccessibleName")));
            this.flatButtonFilter.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonFilter.Anchor")));
            this.flatButtonFilter.AutoSize = ((bool)(resources.GetObject("flatButtonFilter.AutoSize")));
            this.flatButtonFilter.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.flatButtonFilter.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonFilter.Dock")));
            this.flatButtonFilter.DropDownButton = null;
            this.flatButtonFilter.Enabled = ((bool)(resources.GetObject("flatButtonFilter.Enabled")));
            this.flatButtonFilter.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatButtonFilter.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonFilter.Font")));
            this.flatButtonFilter.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonFilter.Image")));
            this.flatButtonFilter.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonFilter.ImageAlign")));
            this.flatButtonFilter.ImageIndex = ((int)(resources.GetObject("flatButtonFilter.ImageIndex")));
            this.flatButtonFilter.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonFilter.ImeMode")));
            this.flatButtonFilter.InSetImageIndex = 3;
            this.flatButtonFilter.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.flatButtonFilter.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonFilter.Location")));
            this.flatButtonFilter.Name = "flatButtonFilter";
            this.flatButtonFilter.NormalImageIndex = 2;
            this.flatButtonFilter.OutSetImageIndex = 3;
            this.flatButtonFilter.ParentButton = null;
            this.flatButtonFilter.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonFilter.RightToLeft")));
            this.flatButtonFilter.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonFilter.Size")));
            this.flatButtonFilter.State = PatientControls.ButtonStates.Normal;
            this.flatButtonFilter.TabIndex = ((int)(resources.GetObject("flatButtonFilter.TabIndex")));
            this.flatButtonFilter.Text = resources.GetString("flatButtonFilter.Text");
            this.flatButtonFilter.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonFilter.TextAlign")));
            this.flatButtonFilter.ToggleMode = true;
            this.m_oToolTip.SetToolTip(this.flatButtonFilter, resources.GetString("flatButtonFilter.ToolTip"));
            this.flatButtonFilter.Visible = ((bool)(resources.GetObject("flatButtonFilter.Visible")));
            this.flatButtonFilter.MouseUp += new System.Windows.Forms.MouseEventHandler(this.flatButtonFilter_MouseUp);
            // 
            // flatButtonEdit
            // 
            this.flatButtonEdit.AccessibleDescription = ((string)(resources.GetObject("flatButtonEdit.AccessibleDescription")));
            this.flatButtonEdit.AccessibleName = ((string)(resources.GetObject("flatButtonEdit.AccessibleName")));
            this.flatButtonEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonEdit.Anchor")));
            this.flatButtonEdit.AutoSize = ((bool)(resources.GetObject("flatButtonEdit.AutoSize")));
            this.flatButtonEdit.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.flatButtonEdit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonEdit.Dock")));
            this.flatButtonEdit.DropDownButton = null;
            this.flatButtonEdit.Enabled = ((bool)(resources.GetObject("flatButtonEdit.Enabled")));
            this.flatButtonEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatButtonEdit.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonEdit.Font")));
            this.controlGroupDatabase.SetGroup(this.flatButtonEdit, true);
            this.controlGroupPatient.SetGroup(this.flatButtonEdit, true);
            this.flatButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonEdit.Image")));
            this.flatButtonEdit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonEdit.ImageAlign")));
            this.flatButtonEdit.ImageIndex = ((int)(resources.GetObject("flatButtonEdit.ImageIndex")));
            this.flatButtonEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonEdit.ImeMode")));
            this.flatButtonEdit.InSetImageIndex = 5;
            this.flatButtonEdit.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.flatButtonEdit.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonEdit.Location")));
            this.flatButtonEdit.Name = "flatButtonEdit";
            this.flatButtonEdit.NormalImageIndex = 4;
            this.flatButtonEdit.OutSetImageIndex = 5;
            this.flatButtonEdit.ParentButton = null;
            this.flatButtonEdit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonEdit.RightToLeft")));
            this.flatButtonEdit.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonEdit.Size")));
            this.flatButtonEdit.State = PatientControls.ButtonStates.Normal;
            this.flatButtonEdit.TabIndex = ((int)(resources.GetObject("flatButtonEdit.TabIndex")));
            this.flatButtonEdit.Text = resources.GetString("flatButtonEdit.Text");
            this.flatButtonEdit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonEdit.TextAlign")));
            this.m_oToolTip.SetToolTip(this.flatButtonEdit, resources.GetString("flatButtonEdit.ToolTip"));
            this.flatButtonEdit.Visible = ((bool)(resources.GetObject("flatButtonEdit.Visible")));
            this.flatButtonEdit.Click += new System.EventHandler(this.flatButtonEdit_Click);
            // 
            // flatButtonDelete
            // 
            this.flatButtonDelete.AccessibleDescription = ((string)(resources.GetObject("flatButtonDelete.AccessibleDescription")));
            this.flatButtonDelete.AccessibleName = ((string)(resources.GetObject("flatButtonDelete.AccessibleName")));
            this.flatButtonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonDelete.Anchor")));
            this.flatButtonDelete.AutoSize = ((bool)(resources.GetObject("flatButtonDelete.AutoSize")));
            this.flatButtonDelete.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.flatButtonDelete.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonDelete.Dock")));
            this.flatButtonDelete.DropDownButton = null;
            this.flatButtonDelete.Enabled = ((bool)(resources.GetObject("flatButtonDelete.Enabled")));
            this.flatButtonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatButtonDelete.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonDelete.Font")));
            this.controlGroupDatabase.SetGroup(this.flatButtonDelete, true);
            this.controlGroupPatient.SetGroup(this.flatButtonDelete, true);
            this.flatButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonDelete.Image")));
            this.flatButtonDelete.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonDelete.ImageAlign")));
            this.flatButtonDelete.ImageIndex = ((int)(resources.GetObject("flatButtonDelete.ImageIndex")));
            this.flatButtonDelete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonDelete.ImeMode")));
            this.flatButtonDelete.InSetImageIndex = 7;
            this.flatButtonDelete.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.flatButtonDelete.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonDelete.Location")));
            this.flatButtonDelete.Name = "flatButtonDelete";
            this.flatButtonDelete.NormalImageIndex = 6;
            this.flatButtonDelete.OutSetImageIndex = 7;
            this.flatButtonDelete.ParentButton = null;
            this.flatButtonDelete.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonDelete.RightToLeft")));
            this.flatButtonDelete.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonDelete.Size")));
            this.flatButtonDelete.State = PatientControls.ButtonStates.Normal;
            this.flatButtonDelete.TabIndex = ((int)(resources.GetObject("flatButtonDelete.TabIndex")));
            this.flatButtonDelete.Text = resources.GetString("flatButtonDelete.Text");
            this.flatButtonDelete.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonDelete.TextAlign")));
            this.m_oToolTip.SetToolTip(this.flatButtonDelete, resources.GetString("flatButtonDelete.ToolTip"));
            this.flatButtonDelete.Visible = ((bool)(resources.GetObject("flatButtonDelete.Visible")));
            this.flatButtonDelete.Click += new System.EventHandler(this.flatButtonDelete_Click);
            // 
            // flatButtonProcess
            // 
            this.flatButtonProcess.AccessibleDescription = ((string)(resources.GetObject("flatButtonProcess.AccessibleDescription")));
            this.flatButtonProcess.AccessibleName = ((string)(resources.GetObject("flatButtonProcess.AccessibleName")));
            this.flatButtonProcess.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonProcess.Anchor")));
            this.flatButtonProcess.AutoSize = ((bool)(resources.GetObject("flatButtonProcess.AutoSize")));
            this.flatButtonProcess.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.flatButtonProcess.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonProcess.Dock")));
            this.flatButtonProcess.DropDownButton = null;
            this.flatButtonProcess.Enabled = ((bool)(resources.GetObject("flatButtonProcess.Enabled")));
            this.flatButtonProcess.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatButtonProcess.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonProcess.Font")));
            this.controlGroupDatabase.SetGroup(this.flatButtonProcess, true);
            this.controlGroupPatient.SetGroup(this.flatButtonProcess, true);
            this.controlGroupAppImaging.SetGroup(this.flatButtonProcess, true);
            this.flatButtonProcess.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonProcess.Image")));
            this.flatButtonProcess.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonProcess.ImageAlign")));
            this.flatButtonProcess.ImageIndex = ((int)(resources.GetObject("flatButtonProcess.ImageIndex")));
            this.flatButtonProcess.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonProcess.ImeMode")));
            this.flatButtonProcess.InSetImageIndex = 13;
            this.flatButtonProcess.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.flatButtonProcess.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonProcess.Location")));
            this.flatButtonProcess.Name = "flatButtonProcess";
            this.flatButtonProcess.NormalImageIndex = 12;
            this.flatButtonProcess.OutSetImageIndex = 13;
            this.flatButtonProcess.ParentButton = null;
            this.flatButtonProcess.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonProcess.RightToLeft")));
            this.flatButtonProcess.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonProcess.Size")));
            this.flatButtonProcess.State = PatientControls.ButtonStates.Normal;
            this.flatButtonProcess.TabIndex = ((int)(resources.GetObject("flatButtonProcess.TabIndex")));
            this.flatButtonProcess.Text = resources.GetString("flatButtonProcess.Text");
            this.flatButtonProcess.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonProcess.TextAlign")));
            this.m_oToolTip.SetToolTip(this.flatButtonProcess, resources.GetString("flatButtonProcess.ToolTip"));
            this.flatButtonProcess.Visible = ((bool)(resources.GetObject("flatButtonProcess.Visible")));
            this.flatButtonProcess.Click += new System.EventHandler(this.flatButtonProcess_Click);
            // 
            // separator2
            // 
            this.separator2.AccessibleDescription = ((string)(resources.GetObject("separator2.AccessibleDescription")));
            this.separator2.AccessibleName = ((string)(resources.GetObject("separator2.AccessibleName")));
            this.separator2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("separator2.Anchor")));
            this.separator2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("separator2.BackgroundImage")));
            this.separator2.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.separator2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("separator2.Dock")));
            this.separator2.Enabled = ((bool)(resources.GetObject("separator2.Enabled")));
            this.separator2.Font = ((System.Drawing.Font)(resources.GetObject("separator2.Font")));
            this.separator2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("separator2.ImeMode")));
            this.separator2.Length = 38;
            this.separator2.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.separator2.Location = ((System.Drawing.Point)(resources.GetObject("separator2.Location")));
            this.separator2.Name = "separator2";
            this.separator2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("separator2.RightToLeft")));
            this.separator2.Size = ((System.Drawing.Size)(resources.GetObject("separator2.Size")));
            this.separator2.TabIndex = ((int)(resources.GetObject("separator2.TabIndex")));
            this.separator2.Text = resources.GetString("separator2.Text");
            this.m_oToolTip.SetToolTip(this.separator2, resources.GetString("separator2.ToolTip"));
            this.separator2.Vertical = true;
            this.separator2.Visible = ((bool)(resources.GetObject("separator2.Visible")));
            // 
            // flatButtonExit
            // 
            this.flatButtonExit.AccessibleDescription = ((string)(resources.GetObject("flatButtonExit.AccessibleDescription")));
            this.flatButtonExit.AccessibleName = ((string)(resources.GetObject("flatButtonExit.AccessibleName")));
            this.flatButtonExit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonExit.Anchor")));
            this.flatButtonExit.AutoSize = ((bool)(resources.GetObject("flatButtonExit.AutoSize")));
            this.flatButtonExit.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.flatButtonExit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonExit.Dock")));
            this.flatButtonExit.DropDownButton = null;
            this.flatButtonExit.Enabled = ((bool)(resources.GetObject("flatButtonExit.Enabled")));
            this.flatButtonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatButtonExit.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonExit.Font")));
            this.flatButtonExit.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonExit.Image")));
            this.flatButtonExit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonExit.ImageAlign")));
            this.flatButtonExit.ImageIndex = ((int)(resources.GetObject("flatButtonExit.ImageIndex")));
            this.flatButtonExit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonExit.ImeMode")));
            this.flatButtonExit.InSetImageIndex = 15;
            this.flatButtonExit.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.flatButtonExit.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonExit.Location")));
            this.flatButtonExit.Name = "flatButtonExit";
            this.flatButtonExit.NormalImageIndex = 14;
            this.flatButtonExit.OutSetImageIndex = 15;
            this.flatButtonExit.ParentButton = null;
            this.flatButtonExit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonExit.RightToLeft")));
            this.flatButtonExit.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonExit.Size")));
            this.flatButtonExit.State = PatientControls.ButtonStates.Normal;
            this.flatButtonExit.TabIndex = ((int)(resources.GetObject("flatButtonExit.TabIndex")));
            this.flatButtonExit.Text = resources.GetString("flatButtonExit.Text");
            this.flatButtonExit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonExit.TextAlign")));
            this.m_oToolTip.SetToolTip(this.flatButtonExit, resources.GetString("flatButtonExit.ToolTip"));
            this.flatButtonExit.Visible = ((bool)(resources.GetObject("flatButtonExit.Visible")));
            this.flatButtonExit.Click += new System.EventHandler(this.flatButtonExit_Click);
            // 
            // flatButtonLoad
            // 
            this.flatButtonLoad.AccessibleDescription = ((string)(resources.GetObject("flatButtonLoad.AccessibleDescription")));
            this.flatButtonLoad.AccessibleName = ((string)(resources.GetObject("flatButtonLoad.AccessibleName")));
            this.flatButtonLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonLoad.Anchor")));
            this.flatButtonLoad.AutoSize = ((bool)(resources.GetObject("flatButtonLoad.AutoSize")));
            this.flatButtonLoad.BackColor = System.Drawing.SystemColors.Control;
            this.flatButtonLoad.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.flatButtonLoad.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonLoad.Dock")));
            this.flatButtonLoad.DropDownButton = null;
            this.flatButtonLoad.Enabled = ((bool)(resources.GetObject("flatButtonLoad.Enabled")));
            this.flatButtonLoad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatButtonLoad.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonLoad.Font")));
            this.controlGroupDatabase.SetGroup(this.flatButtonLoad, true);
            this.flatButtonLoad.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonLoad.Image")));
            this.flatButtonLoad.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonLoad.ImageAlign")));
            this.flatButtonLoad.ImageIndex = ((int)(resources.GetObject("flatButtonLoad.ImageIndex")));
            this.flatButtonLoad.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonLoad.ImeMode")));
            this.flatButtonLoad.InSetImageIndex = 11;
            this.flatButtonLoad.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.flatButtonLoad.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonLoad.Location")));
            this.flatButtonLoad.Name = "flatButtonLoad";
            this.flatButtonLoad.NormalImageIndex = 10;
            this.flatButtonLoad.OutSetImageIndex = 11;
            this.flatButtonLoad.ParentButton = null;
            this.flatButtonLoad.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonLoad.RightToLeft")));
            this.flatButtonLoad.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonLoad.Size")));
            this.flatButtonLoad.State = PatientControls.ButtonStates.Normal;
            this.flatButtonLoad.TabIndex = ((int)(resources.GetObject("flatButtonLoad.TabIndex")));
            this.flatButtonLoad.Text = resources.GetString("flatButtonLoad.Text");
            this.flatButtonLoad.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonLoad.TextAlign")));
            this.m_oToolTip.SetToolTip(this.flatButtonLoad, resources.GetString("flatButtonLoad.ToolTip"));
            this.flatButtonLoad.Visible = ((bool)(resources.GetObject("flatButtonLoad.Visible")));
            this.flatButtonLoad.Click += new System.EventHandler(this.flatButtonLoad_Click);
            // 
            // flatButtonExplore
            // 
            this.flatButtonExplore.AccessibleDescription = ((string)(resources.GetObject("flatButtonExplore.AccessibleDescription")));
            this.flatButtonExplore.AccessibleName = ((string)(resources.GetObject("flatButtonExplore.AccessibleName")));
            this.flatButtonExplore.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonExplore.Anchor")));
            this.flatButtonExplore.AutoSize = ((bool)(resources.GetObject("flatButtonExplore.AutoSize")));
            this.flatButtonExplore.DarkColor = System.Drawing.SystemColors.ControlDark;
            this.flatButtonExplore.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonExplore.Dock")));
            this.flatButtonExplore.DropDownButton = null;
            this.flatButtonExplore.Enabled = ((bool)(resources.GetObject("flatButtonExplore.Enabled")));
            this.flatButtonExplore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.flatButtonExplore.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonExplore.Font")));
            this.controlGroupDatabase.SetGroup(this.flatButtonExplore, true);
            this.controlGroupPatient.SetGroup(this.flatButtonExplore, true);
            this.flatButtonExplore.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonExplore.Image")));
            this.flatButtonExplore.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonExplore.ImageAlign")));
            this.flatButtonExplore.ImageIndex = ((int)(resources.GetObject("flatButtonExplore.ImageIndex")));
            this.flatButtonExplore.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonExplore.ImeMode")));
            this.flatButtonExplore.InSetImageIndex = 25;
            this.flatButtonExplore.LightColor = System.Drawing.SystemColors.ControlLightLight;
            this.flatButtonExplore.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonExplore.Location")));
            this.flatButtonExplore.Name = "flatButtonExplore";
            this.flatButtonExplore.NormalImageIndex = 24;
            this.flatButtonExplore.OutSetImageIndex = 25;
            this.flatButtonExplore.ParentButton = null;
            this.flatButtonExplore.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonExplore.RightToLeft")));
            this.flatButtonExplore.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonExplore.Size")));
            this.flatButtonExplore.State = PatientControls.ButtonStates.Normal;
            this.flatButtonExplore.TabIndex = ((int)(resources.GetObject("flatButtonExplore.TabIndex")));
            this.flatButtonExplore.Text = resources.GetString("flatButtonExplore.Text");
            this.flatButtonExplore.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonExplore.TextAlign")));
            this.m_oToolTip.SetToolTip(this.flatButtonExplore, resources.GetString("flatButtonExplore.ToolTip"));
            this.flatButtonExplore.Visible = ((bool)(resources.GetObject("flatButtonExplore.Visible")));
            this.flatButtonExplore.Click += new System.EventHandler(this.flatButtonExplore_Click);
            // 
            // planeBarHistoric
            // 
            this.planeBarHistoric.AccessibleDescription = ((string)(resources.GetObject("planeBarHistoric.AccessibleDescription")));
            this.planeBarHistoric.AccessibleName = ((string)(resources.GetObject("planeBarHistoric.AccessibleName")));
            this.planeBarHistoric.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("planeBarHistoric.Anchor")));
            this.planeBarHistoric.AutoScroll = ((bool)(resources.GetObject("planeBarHistoric.AutoScroll")));
            this.planeBarHistoric.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("planeBarHistoric.AutoScrollMargin")));
            this.planeBarHistoric.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("planeBarHistoric.AutoScrollMinSize")));
            this.planeBarHistoric.BackColor = System.Drawing.SystemColors.Control;
            this.planeBarHistoric.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("planeBarHistoric.BackgroundImage")));
            this.planeBarHistoric.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.planeBarHistoric.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabControlHistoric});
            this.planeBarHistoric.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("planeBarHistoric.Dock")));
            this.planeBarHistoric.Enabled = ((bool)(resources.GetObject("planeBarHistoric.Enabled")));
            this.planeBarHistoric.Font = ((System.Drawing.Font)(resources.GetObject("planeBarHistoric.Font")));
            this.planeBarHistoric.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("planeBarHistoric.ImeMode")));
            this.planeBarHistoric.LinkedSplitter = null;
            this.planeBarHistoric.Location = ((System.Drawing.Point)(resources.GetObject("planeBarHistoric.Location")));
            this.planeBarHistoric.Name = "planeBarHistoric";
            this.planeBarHistoric.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("planeBarHistoric.RightToLeft")));
            this.planeBarHistoric.Size = ((System.Drawing.Size)(resources.GetObject("planeBarHistoric.Size")));
            this.planeBarHistoric.TabIndex = ((int)(resources.GetObject("planeBarHistoric.TabIndex")));
            this.planeBarHistoric.Text = resources.GetString("planeBarHistoric.Text");
            this.planeBarHistoric.Title = resources.GetString("planeBarHistoric.Title");
            this.planeBarHistoric.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.planeBarHistoric.TitleVisible = true;
            this.m_oToolTip.SetToolTip(this.planeBarHistoric, resources.GetString("planeBarHistoric.ToolTip"));
            this.planeBarHistoric.Visible = ((bool)(resources.GetObject("planeBarHistoric.Visible")));
            // 
            // tabControlHistoric
            // 
            this.tabControlHistoric.AccessibleDescription = ((string)(resources.GetObject("tabControlHistoric.AccessibleDescription")));
            this.tabControlHistoric.AccessibleName = ((string)(resources.GetObject("tabControlHistoric.AccessibleName")));
            this.tabControlHistoric.Alignment = ((System.Windows.Forms.TabAlignment)(resources.GetObject("tabControlHistoric.Alignment")));
            this.tabControlHistoric.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabControlHistoric.Anchor")));
            this.tabControlHistoric.Appearance = ((System.Windows.Forms.TabAppearance)(resources.GetObject("tabControlHistoric.Appearance")));
            this.tabControlHistoric.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabControlHistoric.BackgroundImage")));
            this.tabControlHistoric.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.tabPageDetails,
            this.tabPageAlerts});
            this.tabControlHistoric.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabControlHistoric.Dock")));
            this.tabControlHistoric.Enabled = ((bool)(resources.GetObject("tabControlHistoric.Enabled")));
            this.tabControlHistoric.Font = ((System.Drawing.Font)(resources.GetObject("tabControlHistoric.Font")));
            this.tabControlHistoric.HotTrack = true;
            this.tabControlHistoric.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabControlHistoric.ImeMode")));
            this.tabControlHistoric.ItemSize = ((System.Drawing.Size)(resources.GetObject("tabControlHistoric.ItemSize")));
            this.tabControlHistoric.Location = ((System.Drawing.Point)(resources.GetObject("tabControlHistoric.Location")));
            this.tabControlHistoric.Multiline = true;
            this.tabControlHistoric.Name = "tabControlHistoric";
            this.tabControlHistoric.Padding = ((System.Drawing.Point)(resources.GetObject("tabControlHistoric.Padding")));
            this.tabControlHistoric.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabControlHistoric.RightToLeft")));
            this.tabControlHistoric.SelectedIndex = 0;
            this.tabControlHistoric.ShowToolTips = ((bool)(resources.GetObject("tabControlHistoric.ShowToolTips")));
            this.tabControlHistoric.Size = ((System.Drawing.Size)(resources.GetObject("tabControlHistoric.Size")));
            this.tabControlHistoric.TabIndex = ((int)(resources.GetObject("tabControlHistoric.TabIndex")));
            this.tabControlHistoric.Text = resources.GetString("tabControlHistoric.Text");
            this.m_oToolTip.SetToolTip(this.tabControlHistoric, resources.GetString("tabControlHistoric.ToolTip"));
            this.tabControlHistoric.Visible = ((bool)(resources.GetObject("tabControlHistoric.Visible")));
            // 
            // tabPageDetails
            // 
            this.tabPageDetails.AccessibleDescription = ((string)(resources.GetObject("tabPageDetails.AccessibleDescription")));
            this.tabPageDetails.AccessibleName = ((string)(resources.GetObject("tabPageDetails.AccessibleName")));
            this.tabPageDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageDetails.Anchor")));
            this.tabPageDetails.AutoScroll = ((bool)(resources.GetObject("tabPageDetails.AutoScroll")));
            this.tabPageDetails.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageDetails.AutoScrollMargin")));
            this.tabPageDetails.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageDetails.AutoScrollMinSize")));
            this.tabPageDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageDetails.BackgroundImage")));
            this.tabPageDetails.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.listViewDetails});
            this.tabPageDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageDetails.Dock")));
            this.tabPageDetails.Enabled = ((bool)(resources.GetObject("tabPageDetails.Enabled")));
            this.tabPageDetails.Font = ((System.Drawing.Font)(resources.GetObject("tabPageDetails.Font")));
            this.tabPageDetails.ImageIndex = ((int)(resources.GetObject("tabPageDetails.ImageIndex")));
            this.tabPageDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageDetails.ImeMode")));
            this.tabPageDetails.Location = ((System.Drawing.Point)(resources.GetObject("tabPageDetails.Location")));
            this.tabPageDetails.Name = "tabPageDetails";
            this.tabPageDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageDetails.RightToLeft")));
            this.tabPageDetails.Size = ((System.Drawing.Size)(resources.GetObject("tabPageDetails.Size")));
            this.tabPageDetails.TabIndex = ((int)(resources.GetObject("tabPageDetails.TabIndex")));
            this.tabPageDetails.Text = resources.GetString("tabPageDetails.Text");
            this.m_oToolTip.SetToolTip(this.tabPageDetails, resources.GetString("tabPageDetails.ToolTip"));
            this.tabPageDetails.ToolTipText = resources.GetString("tabPageDetails.ToolTipText");
            this.tabPageDetails.Visible = ((bool)(resources.GetObject("tabPageDetails.Visible")));
            // 
            // listViewDetails
            // 
            this.listViewDetails.AccessibleDescription = ((string)(resources.GetObject("listViewDetails.AccessibleDescription")));
            this.listViewDetails.AccessibleName = ((string)(resources.GetObject("listViewDetails.AccessibleName")));
            this.listViewDetails.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewDetails.Alignment")));
            this.listViewDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewDetails.Anchor")));
            this.listViewDetails.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewDetails.BackgroundImage")));
            this.listViewDetails.Columns.AddRange(new PatientControls.ListViewColumn[] {
            this.columnDetailAttribut,
            this.columnDetailValue});
            this.listViewDetails.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewDetails.Dock")));
            this.listViewDetails.Enabled = ((bool)(resources.GetObject("listViewDetails.Enabled")));
            this.listViewDetails.Font = ((System.Drawing.Font)(resources.GetObject("listViewDetails.Font")));
            this.listViewDetails.FullRowSelect = true;
            this.listViewDetails.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewDetails.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewDetails.ImeMode")));
            this.listViewDetails.LabelWrap = ((bool)(resources.GetObject("listViewDetails.LabelWrap")));
            this.listViewDetails.Location = ((System.Drawing.Point)(resources.GetObject("listViewDetails.Location")));
            this.listViewDetails.MultiSelect = false;
            this.listViewDetails.Name = "listViewDetails";
            this.listViewDetails.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewDetails.RightToLeft")));
            this.listViewDetails.Size = ((System.Drawing.Size)(resources.GetObject("listViewDetails.Size")));
            this.listViewDetails.TabIndex = ((int)(resources.GetObject("listViewDetails.TabIndex")));
            this.listViewDetails.Text = resources.GetString("listViewDetails.Text");
            this.m_oToolTip.SetToolTip(this.listViewDetails, resources.GetString("listViewDetails.ToolTip"));
            this.listViewDetails.View = System.Windows.Forms.View.Details;
            this.listViewDetails.Visible = ((bool)(resources.GetObject("listViewDetails.Visible")));
            // 
            // columnDetailAttribut
            // 
            this.columnDetailAttribut.BackColor = System.Drawing.Color.Empty;
            this.columnDetailAttribut.Comparer = PatientControls.ListViewComparerType.SubString;
            this.columnDetailAttribut.Font = null;
            this.columnDetailAttribut.ForeColor = System.Drawing.Color.Empty;
            this.columnDetailAttribut.Text = resources.GetString("columnDetailAttribut.Text");
            this.columnDetailAttribut.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnDetailAttribut.TextAlign")));
            this.columnDetailAttribut.Width = ((int)(resources.GetObject("columnDetailAttribut.Width")));
            // 
            // columnDetailValue
            // 
            this.columnDetailValue.BackColor = System.Drawing.Color.Empty;
            this.columnDetailValue.Comparer = PatientControls.ListViewComparerType.SubString;
            this.columnDetailValue.Font = null;
            this.columnDetailValue.ForeColor = System.Drawing.Color.Empty;
            this.columnDetailValue.Text = resources.GetString("columnDetailValue.Text");
            this.columnDetailValue.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnDetailValue.TextAlign")));
            this.columnDetailValue.Width = ((int)(resources.GetObject("columnDetailValue.Width")));
            // 
            // tabPageAlerts
            // 
            this.tabPageAlerts.AccessibleDescription = ((string)(resources.GetObject("tabPageAlerts.AccessibleDescription")));
            this.tabPageAlerts.AccessibleName = ((string)(resources.GetObject("tabPageAlerts.AccessibleName")));
            this.tabPageAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tabPageAlerts.Anchor")));
            this.tabPageAlerts.AutoScroll = ((bool)(resources.GetObject("tabPageAlerts.AutoScroll")));
            this.tabPageAlerts.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("tabPageAlerts.AutoScrollMargin")));
            this.tabPageAlerts.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("tabPageAlerts.AutoScrollMinSize")));
            this.tabPageAlerts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tabPageAlerts.BackgroundImage")));
            this.tabPageAlerts.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.listViewMedicalAlerts});
            this.tabPageAlerts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tabPageAlerts.Dock")));
            this.tabPageAlerts.Enabled = ((bool)(resources.GetObject("tabPageAlerts.Enabled")));
            this.tabPageAlerts.Font = ((System.Drawing.Font)(resources.GetObject("tabPageAlerts.Font")));
            this.tabPageAlerts.ImageIndex = ((int)(resources.GetObject("tabPageAlerts.ImageIndex")));
            this.tabPageAlerts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tabPageAlerts.ImeMode")));
            this.tabPageAlerts.Location = ((System.Drawing.Point)(resources.GetObject("tabPageAlerts.Location")));
            this.tabPageAlerts.Name = "tabPageAlerts";
            this.tabPageAlerts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tabPageAlerts.RightToLeft")));
            this.tabPageAlerts.Size = ((System.Drawing.Size)(resources.GetObject("tabPageAlerts.Size")));
            this.tabPageAlerts.TabIndex = ((int)(resources.GetObject("tabPageAlerts.TabIndex")));
            this.tabPageAlerts.Text = resources.GetString("tabPageAlerts.Text");
            this.m_oToolTip.SetToolTip(this.tabPageAlerts, resources.GetString("tabPageAlerts.ToolTip"));
            this.tabPageAlerts.ToolTipText = resources.GetString("tabPageAlerts.ToolTipText");
            this.tabPageAlerts.Visible = ((bool)(resources.GetObject("tabPageAlerts.Visible")));
            // 
            // listViewMedicalAlerts
            // 
            this.listViewMedicalAlerts.AccessibleDescription = ((string)(resources.GetObject("listViewMedicalAlerts.AccessibleDescription")));
            this.listViewMedicalAlerts.AccessibleName = ((string)(resources.GetObject("listViewMedicalAlerts.AccessibleName")));
            this.listViewMedicalAlerts.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewMedicalAlerts.Alignment")));
            this.listViewMedicalAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewMedicalAlerts.Anchor")));
            this.listViewMedicalAlerts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewMedicalAlerts.BackgroundImage")));
            this.listViewMedicalAlerts.Columns.AddRange(new PatientControls.ListViewColumn[] {
            this.columnAlerts});
            this.listViewMedicalAlerts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewMedicalAlerts.Dock")));
            this.listViewMedicalAlerts.Enabled = ((bool)(resources.GetObject("listViewMedicalAlerts.Enabled")));
            this.listViewMedicalAlerts.Font = ((System.Drawing.Font)(resources.GetObject("listViewMedicalAlerts.Font")));
            this.listViewMedicalAlerts.FullRowSelect = true;
            this.listViewMedicalAlerts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listViewMedicalAlerts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewMedicalAlerts.ImeMode")));
            this.listViewMedicalAlerts.LabelWrap = ((bool)(resources.GetObject("listViewMedicalAlerts.LabelWrap")));
            this.listViewMedicalAlerts.Location = ((System.Drawing.Point)(resources.GetObject("listViewMedicalAlerts.Location")));
            this.listViewMedicalAlerts.MultiSelect = false;
            this.listViewMedicalAlerts.Name = "listViewMedicalAlerts";
            this.listViewMedicalAlerts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewMedicalAlerts.RightToLeft")));
            this.listViewMedicalAlerts.Size = ((System.Drawing.Size)(resources.GetObject("listViewMedicalAlerts.Size")));
            this.listViewMedicalAlerts.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listViewMedicalAlerts.TabIndex = ((int)(resources.GetObject("listViewMedicalAlerts.TabIndex")));
            this.listViewMedicalAlerts.Text = resources.GetString("listViewMedicalAlerts.Text");
            this.m_oToolTip.SetToolTip(this.listViewMedicalAlerts, resources.GetString("listViewMedicalAlerts.ToolTip"));
            this.listViewMedicalAlerts.View = System.Windows.Forms.View.Details;
            this.listViewMedicalAlerts.Visible = ((bool)(resources.GetObject("listViewMedicalAlerts.Visible")));
            // 
            // columnAlerts
            // 
            this.columnAlerts.BackColor = System.Drawing.Color.Empty;
            this.columnAlerts.Comparer = PatientControls.ListViewComparerType.SubString;
            this.columnAlerts.Font = null;
            this.columnAlerts.ForeColor = System.Drawing.Color.Empty;
            this.columnAlerts.Text = resources.GetString("columnAlerts.Text");
            this.columnAlerts.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnAlerts.TextAlign")));
            this.columnAlerts.Width = ((int)(resources.GetObject("columnAlerts.Width")));
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = ((string)(resources.GetObject("panel1.AccessibleDescription")));
            this.panel1.AccessibleName = ((string)(resources.GetObject("panel1.AccessibleName")));
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel1.Anchor")));
            this.panel1.AutoScroll = ((bool)(resources.GetObject("panel1.AutoScroll")));
            this.panel1.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMargin")));
            this.panel1.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel1.AutoScrollMinSize")));
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.explorerPatient,
            this.planeBarPhotoID});
            this.panel1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel1.Dock")));
            this.panel1.Enabled = ((bool)(resources.GetObject("panel1.Enabled")));
            this.panel1.Font = ((System.Drawing.Font)(resources.GetObject("panel1.Font")));
            this.panel1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel1.ImeMode")));
            this.panel1.Location = ((System.Drawing.Point)(resources.GetObject("panel1.Location")));
            this.panel1.Name = "panel1";
            this.panel1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel1.RightToLeft")));
            this.panel1.Size = ((System.Drawing.Size)(resources.GetObject("panel1.Size")));
            this.panel1.TabIndex = ((int)(resources.GetObject("panel1.TabIndex")));
            this.panel1.Text = resources.GetString("panel1.Text");
            this.m_oToolTip.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            this.panel1.Visible = ((bool)(resources.GetObject("panel1.Visible")));
            // 
            // explorerPatient
            // 
            this.explorerPatient.AccessibleDescription = ((string)(resources.GetObject("explorerPatient.AccessibleDescription")));
            this.explorerPatient.AccessibleName = ((string)(resources.GetObject("explorerPatient.AccessibleName")));
            this.explorerPatient.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("explorerPatient.Alignment")));
            this.explorerPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("explorerPatient.Anchor")));
            this.explorerPatient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("explorerPatient.BackgroundImage")));
            this.explorerPatient.Columns.AddRange(new PatientControls.ListViewColumn[] {
            this.columnLastName,
            this.columnFirstName,
            this.columnID,
            this.columnBirthDate,
            this.columnSex,
            this.columnSSN,
            this.columnFolder});
            this.explorerPatient.ContextMenu = this.contextMenuPatient;
            this.explorerPatient.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("explorerPatient.Dock")));
            this.explorerPatient.Enabled = ((bool)(resources.GetObject("explorerPatient.Enabled")));
            this.explorerPatient.Font = ((System.Drawing.Font)(resources.GetObject("explorerPatient.Font")));
            this.explorerPatient.FullRowSelect = true;
            this.explorerPatient.HideSelection = false;
            this.explorerPatient.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("explorerPatient.ImeMode")));
            this.explorerPatient.LabelWrap = ((bool)(resources.GetObject("explorerPatient.LabelWrap")));
            this.explorerPatient.Location = ((System.Drawing.Point)(resources.GetObject("explorerPatient.Location")));
            this.explorerPatient.Name = "explorerPatient";
            this.explorerPatient.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("explorerPatient.RightToLeft")));
            this.explorerPatient.RootNode = null;
            this.explorerPatient.Size = ((System.Drawing.Size)(resources.GetObject("explorerPatient.Size")));
            this.explorerPatient.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.explorerPatient.TabIndex = ((int)(resources.GetObject("explorerPatient.TabIndex")));
            this.explorerPatient.Text = resources.GetString("explorerPatient.Text");
            this.m_oToolTip.SetToolTip(this.explorerPatient, resources.GetString("explorerPatient.ToolTip"));
            this.explorerPatient.View = System.Windows.Forms.View.Details;
            this.explorerPatient.Visible = ((bool)(resources.GetObject("explorerPatient.Visible")));
            // 
            // columnLastName
            // 
            this.columnLastName.BackColor = System.Drawing.Color.Empty;
            this.columnLastName.Comparer = PatientControls.ListViewComparerType.SubString;
            this.columnLastName.DataColumn = "LastName";
            this.columnLastName.Font = null;
            this.columnLastName.ForeColor = System.Drawing.Color.Empty;
            this.columnLastName.Text = resources.GetString("columnLastName.Text");
            this.columnLastName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnLastName.TextAlign")));
            this.columnLastName.Width = ((int)(resources.GetObject("columnLastName.Width")));
            // 
            // columnFirstName
            // 
            this.columnFirstName.BackColor = System.Drawing.Color.Empty;
            this.columnFirstName.Comparer = PatientControls.ListViewComparerType.SubString;
            this.columnFirstName.DataColumn = "FirstName";
            this.columnFirstName.Font = null;
            this.columnFirstName.ForeColor = System.Drawing.Color.Empty;
            this.columnFirstName.Text = resources.GetString("columnFirstName.Text");
            this.columnFirstName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnFirstName.TextAlign")));
            this.columnFirstName.Width = ((int)(resources.GetObject("columnFirstName.Width")));
            // 
            // columnID
            // 
            this.columnID.BackColor = System.Drawing.Color.Empty;
            this.columnID.Comparer = PatientControls.ListViewComparerType.SubString;
            this.columnID.DataColumn = "ID";
            this.columnID.Font = null;
            this.columnID.ForeColor = System.Drawing.Color.Empty;
            this.columnID.Text = resources.GetString("columnID.Text");
            this.columnID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnID.TextAlign")));
            this.columnID.Width = ((int)(resources.GetObject("columnID.Width")));
            // 
            // columnBirthDate
            // 
            this.columnBirthDate.BackColor = System.Drawing.Color.Empty;
            this.columnBirthDate.Comparer = PatientControls.ListViewComparerType.Date;
            this.columnBirthDate.DataColumn = "BirthDate";
            this.columnBirthDate.Font = null;
            this.columnBirthDate.ForeColor = System.Drawing.Color.Empty;
            this.columnBirthDate.Text = resources.GetString("columnBirthDate.Text");
            this.columnBirthDate.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnBirthDate.TextAlign")));
            this.columnBirthDate.Width = ((int)(resources.GetObject("columnBirthDate.Width")));
            // 
            // columnSex
            // 
            this.columnSex.BackColor = System.Drawing.Color.Empty;
            this.columnSex.Comparer = PatientControls.ListViewComparerType.SubString;
            this.columnSex.DataColumn = "Sex";
            this.columnSex.Font = null;
            this.columnSex.ForeColor = System.Drawing.Color.Empty;
            this.columnSex.Text = resources.GetString("columnSex.Text");
            this.columnSex.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnSex.TextAlign")));
            this.columnSex.Width = ((int)(resources.GetObject("columnSex.Width")));
            // 
            // columnSSN
            // 
            this.columnSSN.BackColor = System.Drawing.Color.Empty;
            this.columnSSN.Comparer = PatientControls.ListViewComparerType.SubString;
            this.columnSSN.DataColumn = "SSN";
            this.columnSSN.Font = null;
            this.columnSSN.ForeColor = System.Drawing.Color.Empty;
            this.columnSSN.Text = resources.GetString("columnSSN.Text");
            this.columnSSN.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnSSN.TextAlign")));
            this.columnSSN.Width = ((int)(resources.GetObject("columnSSN.Width")));
            // 
            // columnFolder
            // 
            this.columnFolder.BackColor = System.Drawing.Color.Empty;
            this.columnFolder.Comparer = PatientControls.ListViewComparerType.SubString;
            this.columnFolder.DataColumn = "DataDirectory";
            this.columnFolder.Font = null;
            this.columnFolder.ForeColor = System.Drawing.Color.Empty;
            this.columnFolder.Text = resources.GetString("columnFolder.Text");
            this.columnFolder.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnFolder.TextAlign")));
            this.columnFolder.Width = ((int)(resources.GetObject("columnFolder.Width")));
            // 
            // contextMenuPatient
            // 
            this.contextMenuPatient.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.contextMenuItemCreate,
            this.contextMenuItemEdit,
            this.contextMenuItemDelete,
            this.menuItem5,
            this.contextMenuItemProcess,
            this.menuItem3,
            this.contextMenuItemExplore});
            this.contextMenuPatient.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuPatient.RightToLeft")));
            this.contextMenuPatient.Popup += new System.EventHandler(this.contextMenuPatient_Popup);
            // 
            // contextMenuItemCreate
            // 
            this.contextMenuItemCreate.Enabled = ((bool)(resources.GetObject("contextMenuItemCreate.Enabled")));
            this.menuGroupDatabase.SetGroup(this.contextMenuItemCreate, true);
            this.contextMenuItemCreate.Index = 0;
            this.contextMenuItemCreate.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("contextMenuItemCreate.Shortcut")));
            this.contextMenuItemCreate.ShowShortcut = ((bool)(resources.GetObject("contextMenuItemCreate.ShowShortcut")));
            this.contextMenuItemCreate.Text = resources.GetString("contextMenuItemCreate.Text");
            this.contextMenuItemCreate.Visible = ((bool)(resources.GetObject("contextMenuItemCreate.Visible")));
            this.contextMenuItemCreate.Click += new System.EventHandler(this.contextMenuItemCreate_Click);
            // 
            // contextMenuItemEdit
            // 
            this.contextMenuItemEdit.DefaultItem = true;
            this.contextMenuItemEdit.Enabled = ((bool)(resources.GetObject("contextMenuItemEdit.Enabled")));
            this.menuGroupPatient.SetGroup(this.contextMenuItemEdit, true);
            this.menuGroupDatabase.SetGroup(this.contextMenuItemEdit, true);
            this.contextMenuItemEdit.Index = 1;
            this.contextMenuItemEdit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("contextMenuItemEdit.Shortcut")));
            this.contextMenuItemEdit.ShowShortcut = ((bool)(resources.GetObject("contextMenuItemEdit.ShowShortcut")));
            this.contextMenuItemEdit.Text = resources.GetString("contextMenuItemEdit.Text");
            this.contextMenuItemEdit.Visible = ((bool)(resources.GetObject("contextMenuItemEdit.Visible")));
            this.contextMenuItemEdit.Click += new System.EventHandler(this.contextMenuItemEdit_Click);
            // 
            // contextMenuItemDelete
            // 
            this.contextMenuItemDelete.Enabled = ((bool)(resources.GetObject("contextMenuItemDelete.Enabled")));
            this.menuGroupPatient.SetGroup(this.contextMenuItemDelete, true);
            this.menuGroupDatabase.SetGroup(this.contextMenuItemDelete, true);
            this.contextMenuItemDelete.Index = 2;
            this.contextMenuItemDelete.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("contextMenuItemDelete.Shortcut")));
            this.contextMenuItemDelete.ShowShortcut = ((bool)(resources.GetObject("contextMenuItemDelete.ShowShortcut")));
            this.contextMenuItemDelete.Text = resources.GetString("contextMenuItemDelete.Text");
            this.contextMenuItemDelete.Visible = ((bool)(resources.GetObject("contextMenuItemDelete.Visible")));
            this.contextMenuItemDelete.Click += new System.EventHandler(this.contextMenuItemDelete_Click);
            // 
            // menuItem5
            // 
            this.menuItem5.Enabled = ((bool)(resources.GetObject("menuItem5.Enabled")));
            this.menuItem5.Index = 3;
            this.menuItem5.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem5.Shortcut")));
            this.menuItem5.ShowShortcut = ((bool)(resources.GetObject("menuItem5.ShowShortcut")));
            this.menuItem5.Text = resources.GetString("menuItem5.Text");
            this.menuItem5.Visible = ((bool)(resources.GetObject("menuItem5.Visible")));
            // 
            // contextMenuItemProcess
            // 
            this.contextMenuItemProcess.Enabled = ((bool)(resources.GetObject("contextMenuItemProcess.Enabled")));
            this.menuGroupPatient.SetGroup(this.contextMenuItemProcess, true);
            this.menuGroupAppImaging.SetGroup(this.contextMenuItemProcess, true);
            this.menuGroupDatabase.SetGroup(this.contextMenuItemProcess, true);
            this.contextMenuItemProcess.Index = 4;
            this.contextMenuItemProcess.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("contextMenuItemProcess.Shortcut")));
            this.contextMenuItemProcess.ShowShortcut = ((bool)(resources.GetObject("contextMenuItemProcess.ShowShortcut")));
            this.contextMenuItemProcess.Text = resources.GetString("contextMenuItemProcess.Text");
            this.contextMenuItemProcess.Visible = ((bool)(resources.GetObject("contextMenuItemProcess.Visible")));
            this.contextMenuItemProcess.Click += new System.EventHandler(this.contextMenuItemProcess_Click);
            // 
            // menuItem3
            // 
            this.menuItem3.Enabled = ((bool)(resources.GetObject("menuItem3.Enabled")));
            this.menuItem3.Index = 5;
            this.menuItem3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem3.Shortcut")));
            this.menuItem3.ShowShortcut = ((bool)(resources.GetObject("menuItem3.ShowShortcut")));
            this.menuItem3.Text = resources.GetString("menuItem3.Text");
            this.menuItem3.Visible = ((bool)(resources.GetObject("menuItem3.Visible")));
            // 
            // contextMenuItemExplore
            // 
            this.contextMenuItemExplore.Enabled = ((bool)(resources.GetObject("contextMenuItemExplore.Enabled")));
            this.menuGroupPatient.SetGroup(this.contextMenuItemExplore, true);
            this.menuGroupDatabase.SetGroup(this.contextMenuItemExplore, true);
            this.contextMenuItemExplore.Index = 6;
            this.contextMenuItemExplore.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("contextMenuItemExplore.Shortcut")));
            this.contextMenuItemExplore.ShowShortcut = ((bool)(resources.GetObject("contextMenuItemExplore.ShowShortcut")));
            this.contextMenuItemExplore.Text = resources.GetString("contextMenuItemExplore.Text");
            this.contextMenuItemExplore.Visible = ((bool)(resources.GetObject("contextMenuItemExplore.Visible")));
            this.contextMenuItemExplore.Click += new System.EventHandler(this.contextMenuItemExplore_Click);
            // 
            // planeBarPhotoID
            // 
            this.planeBarPhotoID.AccessibleDescription = ((string)(resources.GetObject("planeBarPhotoID.AccessibleDescription")));
            this.planeBarPhotoID.AccessibleName = ((string)(resources.GetObject("planeBarPhotoID.AccessibleName")));
            this.planeBarPhotoID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("planeBarPhotoID.Anchor")));
            this.planeBarPhotoID.AutoScroll = ((bool)(resources.GetObject("planeBarPhotoID.AutoScroll")));
            this.planeBarPhotoID.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("planeBarPhotoID.AutoScrollMargin")));
            this.planeBarPhotoID.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("planeBarPhotoID.AutoScrollMinSize")));
            this.planeBarPhotoID.BackColor = System.Drawing.SystemColors.Control;
            this.planeBarPhotoID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("planeBarPhotoID.BackgroundImage")));
            this.planeBarPhotoID.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.planeBarPhotoID.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.pictureBoxExtPhotoID,
            this.labelPhotoIDComments});
            this.planeBarPhotoID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("planeBarPhotoID.Dock")));
            this.planeBarPhotoID.Enabled = ((bool)(resources.GetObject("planeBarPhotoID.Enabled")));
            this.planeBarPhotoID.Font = ((System.Drawing.Font)(resources.GetObject("planeBarPhotoID.Font")));
            this.planeBarPhotoID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("planeBarPhotoID.ImeMode")));
            this.planeBarPhotoID.LinkedSplitter = null;
            this.planeBarPhotoID.Location = ((System.Drawing.Point)(resources.GetObject("planeBarPhotoID.Location")));
            this.planeBarPhotoID.Name = "planeBarPhotoID";
            this.planeBarPhotoID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("planeBarPhotoID.RightToLeft")));
            this.planeBarPhotoID.Size = ((System.Drawing.Size)(resources.GetObject("planeBarPhotoID.Size")));
            this.planeBarPhotoID.TabIndex = ((int)(resources.GetObject("planeBarPhotoID.TabIndex")));
            this.planeBarPhotoID.Text = resources.GetString("planeBarPhotoID.Text");
            this.planeBarPhotoID.Title = resources.GetString("planeBarPhotoID.Title");
            this.planeBarPhotoID.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.planeBarPhotoID.TitleVisible = true;
            this.m_oToolTip.SetToolTip(this.planeBarPhotoID, resources.GetString("planeBarPhotoID.ToolTip"));
            this.planeBarPhotoID.Visible = ((bool)(resources.GetObject("planeBarPhotoID.Visible")));
            this.planeBarPhotoID.ShowHideEventHandler += new System.EventHandler(this.planeBarPhotoID_ShowHideEventHandler);
            // 
            // pictureBoxExtPhotoID
            // 
            this.pictureBoxExtPhotoID.AccessibleDescription = ((string)(resources.GetObject("pictureBoxExtPhotoID.AccessibleDescription")));
            this.pictureBoxExtPhotoID.AccessibleName = ((string)(resources.GetObject("pictureBoxExtPhotoID.AccessibleName")));
            this.pictureBoxExtPhotoID.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBoxExtPhotoID.Anchor")));
            this.pictureBoxExtPhotoID.BackColor = System.Drawing.SystemColors.ControlDark;
            this.pictureBoxExtPhotoID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBoxExtPhotoID.BackgroundImage")));
            this.pictureBoxExtPhotoID.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.pictureBoxExtPhotoID.CropValue = 5;
            this.pictureBoxExtPhotoID.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBoxExtPhotoID.Dock")));
            this.pictureBoxExtPhotoID.Enabled = ((bool)(resources.GetObject("pictureBoxExtPhotoID.Enabled")));
            this.pictureBoxExtPhotoID.FileName = "";
            this.pictureBoxExtPhotoID.Font = ((System.Drawing.Font)(resources.GetObject("pictureBoxExtPhotoID.Font")));
            this.pictureBoxExtPhotoID.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxExtPhotoID.Image")));
            this.pictureBoxExtPhotoID.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBoxExtPhotoID.ImeMode")));
            this.pictureBoxExtPhotoID.LabelAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.pictureBoxExtPhotoID.LabelFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pictureBoxExtPhotoID.LabelForeColor = System.Drawing.SystemColors.Info;
            this.pictureBoxExtPhotoID.LabelText = resources.GetString("pictureBoxExtPhotoID.LabelText");
            this.pictureBoxExtPhotoID.Location = ((System.Drawing.Point)(resources.GetObject("pictureBoxExtPhotoID.Location")));
            this.pictureBoxExtPhotoID.Name = "pictureBoxExtPhotoID";
            this.pictureBoxExtPhotoID.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBoxExtPhotoID.RightToLeft")));
            this.pictureBoxExtPhotoID.Size = ((System.Drawing.Size)(resources.GetObject("pictureBoxExtPhotoID.Size")));
            this.pictureBoxExtPhotoID.TabIndex = ((int)(resources.GetObject("pictureBoxExtPhotoID.TabIndex")));
            this.pictureBoxExtPhotoID.TabStop = false;
            this.pictureBoxExtPhotoID.Text = resources.GetString("pictureBoxExtPhotoID.Text");
            this.pictureBoxExtPhotoID.Thumbnail = true;
            this.m_oToolTip.SetToolTip(this.pictureBoxExtPhotoID, resources.GetString("pictureBoxExtPhotoID.ToolTip"));
            this.pictureBoxExtPhotoID.Visible = ((bool)(resources.GetObject("pictureBoxExtPhotoID.Visible")));
            // 
            // labelPhotoIDComments
            // 
            this.labelPhotoIDComments.AccessibleDescription = ((string)(resources.GetObject("labelPhotoIDComments.AccessibleDescription")));
            this.labelPhotoIDComments.AccessibleName = ((string)(resources.GetObject("labelPhotoIDComments.AccessibleName")));
            this.labelPhotoIDComments.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelPhotoIDComments.Anchor")));
            this.labelPhotoIDComments.AutoSize = ((bool)(resources.GetObject("labelPhotoIDComments.AutoSize")));
            this.labelPhotoIDComments.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelPhotoIDComments.Dock")));
            this.labelPhotoIDComments.Enabled = ((bool)(resources.GetObject("labelPhotoIDComments.Enabled")));
            this.labelPhotoIDComments.Font = ((System.Drawing.Font)(resources.GetObject("labelPhotoIDComments.Font")));
            this.labelPhotoIDComments.Image = ((System.Drawing.Image)(resources.GetObject("labelPhotoIDComments.Image")));
            this.labelPhotoIDComments.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelPhotoIDComments.ImageAlign")));
            this.labelPhotoIDComments.ImageIndex = ((int)(resources.GetObject("labelPhotoIDComments.ImageIndex")));
            this.labelPhotoIDComments.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelPhotoIDComments.ImeMode")));
            this.labelPhotoIDComments.Location = ((System.Drawing.Point)(resources.GetObject("labelPhotoIDComments.Location")));
            this.labelPhotoIDComments.Name = "labelPhotoIDComments";
            this.labelPhotoIDComments.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelPhotoIDComments.RightToLeft")));
            this.labelPhotoIDComments.Size = ((System.Drawing.Size)(resources.GetObject("labelPhotoIDComments.Size")));
            this.labelPhotoIDComments.TabIndex = ((int)(resources.GetObject("labelPhotoIDComments.TabIndex")));
            this.labelPhotoIDComments.Text = resources.GetString("labelPhotoIDComments.Text");
            this.labelPhotoIDComments.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelPhotoIDComments.TextAlign")));
            this.m_oToolTip.SetToolTip(this.labelPhotoIDComments, resources.GetString("labelPhotoIDComments.ToolTip"));
            this.labelPhotoIDComments.Visible = ((bool)(resources.GetObject("labelPhotoIDComments.Visible")));
            // 
            // m_oMenu
            // 
            this.m_oMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemDisplay,
            this.menuItemPatients});
            this.m_oMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_oMenu.RightToLeft")));
            // 
            // menuItemDisplay
            // 
            this.menuItemDisplay.Enabled = ((bool)(resources.GetObject("menuItemDisplay.Enabled")));
            this.menuItemDisplay.Index = 0;
            this.menuItemDisplay.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemFilter,
            this.menuItemPhotoID,
            this.menuItemHistoric});
            this.menuItemDisplay.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemDisplay.Shortcut")));
            this.menuItemDisplay.ShowShortcut = ((bool)(resources.GetObject("menuItemDisplay.ShowShortcut")));
            this.menuItemDisplay.Text = resources.GetString("menuItemDisplay.Text");
            this.menuItemDisplay.Visible = ((bool)(resources.GetObject("menuItemDisplay.Visible")));
            this.menuItemDisplay.Popup += new System.EventHandler(this.menuItemDisplay_Popup);
            // 
            // menuItemFilter
            // 
            this.menuItemFilter.Enabled = ((bool)(resources.GetObject("menuItemFilter.Enabled")));
            this.menuItemFilter.Index = 0;
            this.menuItemFilter.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemFilter.Shortcut")));
            this.menuItemFilter.ShowShortcut = ((bool)(resources.GetObject("menuItemFilter.ShowShortcut")));
            this.menuItemFilter.Text = resources.GetString("menuItemFilter.Text");
            this.menuItemFilter.Visible = ((bool)(resources.GetObject("menuItemFilter.Visible")));
            this.menuItemFilter.Click += new System.EventHandler(this.menuItemFilter_Click);
            // 
            // menuItemPhotoID
            // 
            this.menuItemPhotoID.Enabled = ((bool)(resources.GetObject("menuItemPhotoID.Enabled")));
            this.menuItemPhotoID.Index = 1;
            this.menuItemPhotoID.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemPhotoID.Shortcut")));
            this.menuItemPhotoID.ShowShortcut = ((bool)(resources.GetObject("menuItemPhotoID.ShowShortcut")));
            this.menuItemPhotoID.Text = resources.GetString("menuItemPhotoID.Text");
            this.menuItemPhotoID.Visible = ((bool)(resources.GetObject("menuItemPhotoID.Visible")));
            this.menuItemPhotoID.Click += new System.EventHandler(this.menuItemPhotoID_Click);
            // 
            // menuItemHistoric
            // 
            this.menuItemHistoric.Enabled = ((bool)(resources.GetObject("menuItemHistoric.Enabled")));
            this.menuItemHistoric.Index = 2;
            this.menuItemHistoric.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemHistoric.Shortcut")));
            this.menuItemHistoric.ShowShortcut = ((bool)(resources.GetObject("menuItemHistoric.ShowShortcut")));
            this.menuItemHistoric.Text = resources.GetString("menuItemHistoric.Text");
            this.menuItemHistoric.Visible = ((bool)(resources.GetObject("menuItemHistoric.Visible")));
            this.menuItemHistoric.Click += new System.EventHandler(this.menuItemHistoric_Click);
            // 
            // menuItemPatients
            // 
            this.menuItemPatients.Enabled = ((bool)(resources.GetObject("menuItemPatients.Enabled")));
            this.menuItemPatients.Index = 1;
            this.menuItemPatients.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.menuItemCreate,
            this.menuItemEdit,
            this.menuItemDelete,
            this.menuItem9,
            this.menuItemProcess,
            this.menuItem2,
            this.menuItemExplore,
            this.menuItem1,
            this.menuItemLoad});
            this.menuItemPatients.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemPatients.Shortcut")));
            this.menuItemPatients.ShowShortcut = ((bool)(resources.GetObject("menuItemPatients.ShowShortcut")));
            this.menuItemPatients.Text = resources.GetString("menuItemPatients.Text");
            this.menuItemPatients.Visible = ((bool)(resources.GetObject("menuItemPatients.Visible")));
            this.menuItemPatients.Popup += new System.EventHandler(this.menuItemPatients_Popup);
            // 
            // menuItemCreate
            // 
            this.menuItemCreate.Enabled = ((bool)(resources.GetObject("menuItemCreate.Enabled")));
            this.menuGroupDatabase.SetGroup(this.menuItemCreate, true);
            this.menuItemCreate.Index = 0;
            this.menuItemCreate.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemCreate.Shortcut")));
            this.menuItemCreate.ShowShortcut = ((bool)(resources.GetObject("menuItemCreate.ShowShortcut")));
            this.menuItemCreate.Text = resources.GetString("menuItemCreate.Text");
            this.menuItemCreate.Visible = ((bool)(resources.GetObject("menuItemCreate.Visible")));
            this.menuItemCreate.Click += new System.EventHandler(this.menuItemCreate_Click);
            // 
            // menuItemEdit
            // 
            this.menuItemEdit.Enabled = ((bool)(resources.GetObject("menuItemEdit.Enabled")));
            this.menuGroupPatient.SetGroup(this.menuItemEdit, true);
            this.menuGroupDatabase.SetGroup(this.menuItemEdit, true);
            this.menuItemEdit.Index = 1;
            this.menuItemEdit.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemEdit.Shortcut")));
            this.menuItemEdit.ShowShortcut = ((bool)(resources.GetObject("menuItemEdit.ShowShortcut")));
            this.menuItemEdit.Text = resources.GetString("menuItemEdit.Text");
            this.menuItemEdit.Visible = ((bool)(resources.GetObject("menuItemEdit.Visible")));
            this.menuItemEdit.Click += new System.EventHandler(this.menuItemEdit_Click);
            // 
            // menuItemDelete
            // 
            this.menuItemDelete.Enabled = ((bool)(resources.GetObject("menuItemDelete.Enabled")));
            this.menuGroupPatient.SetGroup(this.menuItemDelete, true);
            this.menuGroupDatabase.SetGroup(this.menuItemDelete, true);
            this.menuItemDelete.Index = 2;
            this.menuItemDelete.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemDelete.Shortcut")));
            this.menuItemDelete.ShowShortcut = ((bool)(resources.GetObject("menuItemDelete.ShowShortcut")));
            this.menuItemDelete.Text = resources.GetString("menuItemDelete.Text");
            this.menuItemDelete.Visible = ((bool)(resources.GetObject("menuItemDelete.Visible")));
            this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
            // 
            // menuItem9
            // 
            this.menuItem9.Enabled = ((bool)(resources.GetObject("menuItem9.Enabled")));
            this.menuItem9.Index = 3;
            this.menuItem9.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem9.Shortcut")));
            this.menuItem9.ShowShortcut = ((bool)(resources.GetObject("menuItem9.ShowShortcut")));
            this.menuItem9.Text = resources.GetString("menuItem9.Text");
            this.menuItem9.Visible = ((bool)(resources.GetObject("menuItem9.Visible")));
            // 
            // menuItemProcess
            // 
            this.menuItemProcess.Enabled = ((bool)(resources.GetObject("menuItemProcess.Enabled")));
            this.menuGroupPatient.SetGroup(this.menuItemProcess, true);
            this.menuGroupAppImaging.SetGroup(this.menuItemProcess, true);
            this.menuGroupDatabase.SetGroup(this.menuItemProcess, true);
            this.menuItemProcess.Index = 4;
            this.menuItemProcess.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemProcess.Shortcut")));
            this.menuItemProcess.ShowShortcut = ((bool)(resources.GetObject("menuItemProcess.ShowShortcut")));
            this.menuItemProcess.Text = resources.GetString("menuItemProcess.Text");
            this.menuItemProcess.Visible = ((bool)(resources.GetObject("menuItemProcess.Visible")));
            this.menuItemProcess.Click += new System.EventHandler(this.menuItemProcess_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Enabled = ((bool)(resources.GetObject("menuItem2.Enabled")));
            this.menuItem2.Index = 5;
            this.menuItem2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem2.Shortcut")));
            this.menuItem2.ShowShortcut = ((bool)(resources.GetObject("menuItem2.ShowShortcut")));
            this.menuItem2.Text = resources.GetString("menuItem2.Text");
            this.menuItem2.Visible = ((bool)(resources.GetObject("menuItem2.Visible")));
            // 
            // menuItemExplore
            // 
            this.menuItemExplore.Enabled = ((bool)(resources.GetObject("menuItemExplore.Enabled")));
            this.menuGroupPatient.SetGroup(this.menuItemExplore, true);
            this.menuGroupDatabase.SetGroup(this.menuItemExplore, true);
            this.menuItemExplore.Index = 6;
            this.menuItemExplore.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemExplore.Shortcut")));
            this.menuItemExplore.ShowShortcut = ((bool)(resources.GetObject("menuItemExplore.ShowShortcut")));
            this.menuItemExplore.Text = resources.GetString("menuItemExplore.Text");
            this.menuItemExplore.Visible = ((bool)(resources.GetObject("menuItemExplore.Visible")));
            this.menuItemExplore.Click += new System.EventHandler(this.menuItemExplore_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
            this.menuItem1.Index = 7;
            this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
            this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
            this.menuItem1.Text = resources.GetString("menuItem1.Text");
            this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
            // 
            // menuItemLoad
            // 
            this.menuItemLoad.Enabled = ((bool)(resources.GetObject("menuItemLoad.Enabled")));
            this.menuGroupDatabase.SetGroup(this.menuItemLoad, true);
            this.menuItemLoad.Index = 8;
            this.menuItemLoad.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemLoad.Shortcut")));
            this.menuItemLoad.ShowShortcut = ((bool)(resources.GetObject("menuItemLoad.ShowShortcut")));
            this.menuItemLoad.Text = resources.GetString("menuItemLoad.Text");
            this.menuItemLoad.Visible = ((bool)(resources.GetObject("menuItemLoad.Visible")));
            this.menuItemLoad.Click += new System.EventHandler(this.menuItemLoad_Click);
            // 
            // controlGroupDatabase
            // 
            this.controlGroupDatabase.Enabled = false;
            // 
            // menuGroupDatabase
            // 
            this.menuGroupDatabase.Enabled = false;
            // 
            // menuGroupPatient
            // 
            this.menuGroupPatient.Enabled = false;
            // 
            // controlGroupPatient
            // 
            this.controlGroupPatient.Enabled = false;
            // 
            // m_oDatasetPatient
            // 
            this.m_oDatasetPatient.DataSetName = "DatasetPatients";
            this.m_oDatasetPatient.Locale = new System.Globalization.CultureInfo("fr-FR");
            this.m_oDatasetPatient.Namespace = "http://tempuri.org/DatasetPatients.xsd";
            // 
            // menuGroupAppImaging
            // 
            this.menuGroupAppImaging.Enabled = false;
            // 
            // controlGroupAppImaging
            // 
            this.controlGroupAppImaging.Enabled = false;
            // 
            // process1
            // 
            this.process1.SynchronizingObject = this;
            // 
            // FpPatient
            // 
            this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
            this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
            this.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("$this.Anchor")));
            this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
            this.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.m_oMainPanel,
            this.m_oToolbar});
            this.Description = resources.GetString("$this.Description");
            this.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("$this.Dock")));
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
            this.Menu = this.m_oMenu;
            this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
            this.Name = "FpPatient";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
            this.SubTitle = ((string)(resources.GetObject("$this.SubTitle")));
            this.Text = resources.GetString("$this.Text");
            this.Title = resources.GetString("$this.Title");
            this.m_oToolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Visible = ((bool)(resources.GetObject("$this.Visible")));
            this.m_oToolbar.ResumeLayout(false);
            this.m_oMainPanel.ResumeLayout(false);
            this.planeBarFilterPatient.ResumeLayout(false);
            this.planeBarHistoric.ResumeLayout(false);
            this.tabControlHistoric.ResumeLayout(false);
            this.tabPageDetails.ResumeLayout(false);
            this.tabPageAlerts.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.planeBarPhotoID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_oDatasetPatient)).EndInit();
            this.ResumeLayout(false);
        }
		#endregion

		/// <summary>
		/// Tags the node with this panel, so code that holds the node can reach the panel through
		/// Tag, and gives the same node to the explorer.
		/// </summary>
		public System.Windows.Forms.TreeNode RootNode {
			get {return m_oRootNode;}
			set {m_oRootNode = value;value.Tag = this;
				explorerPatient.RootNode = value;
			}
		}

		/// <summary>
		/// Changed and selected events are handled the same way: enable state is refreshed first,
		/// then the preview panes.
		/// </summary>
		public void OnPatientChanged(object sender,EventArgs ea)
		{
			UpdateDisplay();
			PreviewPatient();
		}

		public void OnPatientSelected(object sender,EventArgs ea)
		{
			UpdateDisplay();
			PreviewPatient();
		}

		/// <summary>
		/// Maps an activation (for example a double-click) to the action chosen in
		/// AppGlobals.PatientActivation. Any value other than Edit or Explore, Process included,
		/// falls through to ProcessPatient.
		/// </summary>
		public void OnPatientActivated(object sender,EventArgs ea)
		{
			switch (AppGlobals.PatientActivation) {
				case AppEnums.ActivationAction.Edit:
					EditPatient();
					break;
				case AppEnums.ActivationAction.Explore:
					ExplorePatient();
					break;
				default:
					ProcessPatient();
					break;
			}
		}

		/// <summary>
		/// Toggles the filter plane and empties both filter boxes on every call. Clearing fires
		/// TextChanged, but those handlers ignore blank text, so no search runs. When the plane
		/// ends up hidden, any open keyboard form is closed.
		/// </summary>
		private void ShowHideFilterPlane()
		{
			this.planeBarFilterPatient.ShowHide();
			this.textBoxLastNameSelect.Clear();
			this.textBoxIDSelect.Clear();
			if (!planeBarFilterPatient.Visible) {
				if (m_oKeyboardForm != null) {
					m_oKeyboardForm.Close();
					m_oKeyboardForm = null;
				}
			}
		}

		/// <summary>
		/// When the photo plane is hidden the picture is cleared. When it is shown, the selected
		/// patient's photo path is built as DataPath, then DataDirectory, then PhotoIDFileName.
		/// </summary>
		private void planeBarPhotoID_ShowHideEventHandler(object sender, EventArgs e)
		{
			if (!this.planeBarPhotoID.Visible)
			{
				pictureBoxExtPhotoID.FileName = string.Empty;
				return;
			}

			DatasetPatients.Patient p = this.explorerPatient.GetSelectedPatient();
            if (p != null )
			{
                // This is only null-guarded on PhotoIDFileName and DataDirectory. Unlike PreviewPatient, it neither
                // catches exceptions nor checks that the file exists.
                pictureBoxExtPhotoID.FileName = (p.IsPhotoIDFileNameNull() || p.IsDataDirectoryNull()) ? string.Empty : Path.Combine(Path.Combine(AppGlobals.DatabaseConnection.DataPath, p.DataDirectory), p.PhotoIDFileName);
			}
		}

		private void flatButtonCreate_Click (object sender, System.EventArgs e)
		{
			CreatePatient();
		}

		private void flatButtonFilter_MouseUp (object sender, System.Windows.Forms.MouseEventArgs e)
		{
			ShowHideFilterPlane();
		}

		private void flatButtonEdit_Click (object sender, System.EventArgs e)
		{
			EditPatient();
		}

		private void flatButtonDelete_Click (object sender, System.EventArgs e)
		{
			DeletePatient();
		}

		private void flatButtonProcess_Click (object sender,EventArgs ea)
		{
			ProcessPatient();
		}

		private void flatButtonExplore_Click (object sender, System.EventArgs e)
		{
			ExplorePatient();
		}
		
		private void flatButtonLoad_Click (object sender, System.EventArgs e)
		{
			LoadPatients();
		}
		
		/// <summary>
		/// Exit is delegated to the parent form.
		/// </summary>
		private void flatButtonExit_Click (object sender, System.EventArgs e)
		{
			m_oParentForm.Exit();
		}

		private void planeBarFilterPatient_Resize (object sender, System.EventArgs e)
		{
			// Splits the space left in labelBackground evenly between three slots. For example, a
			// width of 400 gives (400 - 16 - 8 - 8 - 72) / 3 = 296 / 3 = 98 with integer division.
			int iTextBoxWidth = (labelBackground.Width - 16 - 8 - 8 - 72) / 3;

			textBoxLastNameSelect.Width = iTextBoxWidth;
			textBoxIDSelect.Width = iTextBoxWidth;
			// The ID box starts one box width plus an 8-pixel gap after the last-name box, so with
			// a width of 98 it sits 106 pixels further right.
			textBoxIDSelect.Left = textBoxLastNameSelect.Left + iTextBoxWidth + 8;

            labelLastNameSelect.Width = iTextBoxWidth;
			labelIDSelect.Width = iTextBoxWidth;
			// Each label takes its box's width and the ID label lines up with the ID box, so the
			// captions stay above their fields.
			labelIDSelect.Left = textBoxIDSelect.Left;
		}

		private void textBox_KeyPress (object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter in either filter box reloads the list from the database, filtered by the
			// trimmed box texts.
			if (e.KeyChar == '\r') {
				LoadPatients();
				UpdateDisplay();
			}
		}

		private void textBoxLastNameSelect_Enter (object sender, System.EventArgs e)
		{
			// Points the open keyboard at the box that just gained focus, so on-screen keys go to
			// that box.
			if (m_oKeyboardForm != null) {
				m_oKeyboardForm.LinkedTextBox = textBoxLastNameSelect;
			}
		}

		private void textBoxLastNameSelect_TextChanged (object sender,EventArgs ea)
		{
			// Text that is whitespace only is ignored; otherwise the raw text is searched within
			// the loaded items and the preview is refreshed. UpdateDisplay is not called here.
			if (textBoxLastNameSelect.Text.Trim ().Length != 0) {
				explorerPatient.FindItem (textBoxLastNameSelect.Text);
				PreviewPatient ();
			}
		}

		private void textBoxIDSelect_Enter (object sender, System.EventArgs e)
		{
			if (m_oKeyboardForm != null) {
				m_oKeyboardForm.LinkedTextBox = textBoxIDSelect;
			}
		}

		private void textBoxIDSelect_TextChanged (object sender, System.EventArgs e)
		{
			if (textBoxIDSelect.Text.Trim().Length != 0)
			{
				// Searches the ID column, locating its index through IndexOf so the search does
				// not depend on column order.
				explorerPatient.FindSubItem(explorerPatient.Columns.IndexOf(columnID), textBoxIDSelect.Text);
				PreviewPatient();
			}
		}

		private void flatButtonKeyboard_MouseUp (object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// When the button is pushed in, a new keyboard form is bound to the ID box if that box
			// has focus, and to the last-name box otherwise.
			if (flatButtonKeyboard.InSetState) {
				TextBox tb = textBoxLastNameSelect;
				if (textBoxIDSelect.ContainsFocus) {
					tb = textBoxIDSelect;
				}
				m_oKeyboardForm = new FormKeyboard(flatButtonKeyboard, tb);
				m_oKeyboardForm.Show();
			}
			else {
				if (m_oKeyboardForm != null) {
					m_oKeyboardForm.Close();
					m_oKeyboardForm = null;
				}
			}
		}

		private void menuItemDisplay_Popup (object sender, System.EventArgs e)
		{
			// Check marks are read from the planes' actual visibility each time the menu opens, so
			// they stay correct however the planes were toggled.
			MenuItem mi = sender as MenuItem;
			if (mi != null) {
				mi.MenuItems[menuItemFilter.Index].Checked = planeBarFilterPatient.Visible;
				mi.MenuItems[menuItemPhotoID.Index].Checked = planeBarPhotoID.Visible;
				mi.MenuItems[menuItemHistoric.Index].Checked = planeBarHistoric.Visible;
			}
		}

		private void menuItemPhotoID_Click (object sender, System.EventArgs e)
		{
			// ShowHide toggles the plane; the check mark then copies the resulting visibility.
			planeBarPhotoID.ShowHide();
			MenuItem mi = sender as MenuItem;
			if (mi != null) {
				mi.Checked = planeBarPhotoID.Visible;
			}
		}

		private void menuItemHistoric_Click (object sender, System.EventArgs e)
		{
			planeBarHistoric.ShowHide();
			MenuItem mi = sender as MenuItem;
			if (mi != null) {
				mi.Checked = planeBarHistoric.Visible;
			}
		}

		private void menuItemPatients_Popup (object sender, System.EventArgs e)
		{
			MenuItem mi = sender as MenuItem;
			if (mi != null) {
				// Create and Load need only a working database. Edit and Explore also need the
				// patient group, which UpdateDisplay enables only for exactly one selected item.
				// Delete accepts one or more selected items. Process also needs the imaging group
				// and a license that is not in limited mode.
				mi.MenuItems[menuItemCreate.Index].Enabled = menuGroupDatabase.Enabled;
				mi.MenuItems[menuItemEdit.Index].Enabled = menuGroupDatabase.Enabled && menuGroupPatient.Enabled;
				mi.MenuItems[menuItemDelete.Index].Enabled = menuGroupDatabase.Enabled && explorerPatient.Items.Count != 0 && explorerPatient.GetSelectedItemCount() >= 1;
				mi.MenuItems[menuItemProcess.Index].Enabled = menuGroupDatabase.Enabled && menuGroupPatient.Enabled && menuGroupAppImaging.Enabled && !AppGlobals.License.LimitedMode;
				mi.MenuItems[menuItemExplore.Index].Enabled = menuGroupDatabase.Enabled && menuGroupPatient.Enabled;
				mi.MenuItems[menuItemLoad.Index].Enabled = menuGroupDatabase.Enabled;
			}
		}

		private void menuItemFilter_Click(object sender, EventArgs e)
		{
			// Visibility is read before ShowHideFilterPlane flips it; the result is used for the
			// check mark and for the toolbar toggle button, which this menu path would otherwise
			// leave out of step.
			bool fShow = !planeBarFilterPatient.Visible;
			ShowHideFilterPlane();
			MenuItem mi = sender as MenuItem;
			if (mi != null) {
				mi.Checked = fShow;
			}
			flatButtonFilter.State = fShow ? ButtonStates.Pushed : ButtonStates.Normal;
		}

		private void menuItemCreate_Click (object sender, System.EventArgs e)
		{
			CreatePatient();
		}

		private void menuItemEdit_Click (object sender, System.EventArgs e)
		{
			EditPatient();
		}

		private void menuItemDelete_Click (object sender, System.EventArgs e)
		{
			DeletePatient();
		}

		private void menuItemProcess_Click (object sender, System.EventArgs e)
		{
			ProcessPatient();
		}

		private void menuItemExplore_Click (object sender, System.EventArgs e)
		{
			ExplorePatient();
		}
		
		private void menuItemLoad_Click (object sender, System.EventArgs e)
		{
			LoadPatients();
		}

		private void contextMenuPatient_Popup(object sender, EventArgs e)
		{
			// Uses the same rules as the Patients menu, and also requires a selected patient for
			// Explore, Edit, Delete and Process.
			bool fSelectedItem = explorerPatient.GetSelectedPatient() != null;
			contextMenuItemExplore.Enabled = fSelectedItem && menuGroupDatabase.Enabled && menuGroupPatient.Enabled;
			contextMenuItemEdit.Enabled = fSelectedItem && menuGroupDatabase.Enabled && menuGroupPatient.Enabled;
			contextMenuItemDelete.Enabled = fSelectedItem && menuGroupDatabase.Enabled && explorerPatient.Items.Count != 0 && explorerPatient.GetSelectedItemCount() >= 1;
			contextMenuItemProcess.Enabled = fSelectedItem && menuGroupDatabase.Enabled && menuGroupPatient.Enabled && menuGroupAppImaging.Enabled && !AppGlobals.License.LimitedMode;
			// Marks as default the item for the configured activation action, the same mapping
			// OnPatientActivated uses.
			contextMenuItemExplore.DefaultItem = AppGlobals.PatientActivation == AppEnums.ActivationAction.Explore;
			contextMenuItemEdit.DefaultItem = AppGlobals.PatientActivation == AppEnums.ActivationAction.Edit;
			contextMenuItemProcess.DefaultItem = AppGlobals.PatientActivation == AppEnums.ActivationAction.Process;
		}

		private void contextMenuItemExplore_Click(object sender, System.EventArgs e)
		{
			ExplorePatient();
		}

		private void contextMenuItemCreate_Click (object sender, System.EventArgs e)
		{
			CreatePatient();
		}

		private void contextMenuItemEdit_Click (object sender, System.EventArgs e)
		{
			EditPatient();
		}

		private void contextMenuItemDelete_Click (object sender, System.EventArgs e)
		{
			DeletePatient();
		}

		private void contextMenuItemProcess_Click (object sender, System.EventArgs e)
		{
			ProcessPatient();
		}

		protected void ExplorePatient()
		{
			// Moves the tree view's selection to the tree node linked to the selected list item.
			// Nothing happens when no item is selected or the item has no node.
			DataExplorerItem i = explorerPatient.GetSelectedItem() as DataExplorerItem;
			if (i != null && i.TreeNode != null) {
				i.TreeNode.TreeView.SelectedNode = i.TreeNode;
			}
		}

		protected void CreatePatient()
		{
			// Each action shows a wait message from a string resource id while the explorer does
			// the work.
			WAITING.ON(StringResources.GetString("IDS_WAIT_PAT_CREATE"));
			explorerPatient.Create();
			WAITING.OFF();
		}

		protected void EditPatient()
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_PAT_MODIFY"));
			explorerPatient.Edit();
			WAITING.OFF();
		}

		protected void DeletePatient()
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_PAT_REMOVE"));
			explorerPatient.Remove();
			// The removed patient can no longer be selected, so enable state and preview are
			// refreshed before the wait message is cleared.
			UpdateDisplay();
			PreviewPatient();
			WAITING.OFF();
		}

		protected void ProcessPatient()
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_PAT_STARTAPP"));
			explorerPatient.Process();
			WAITING.OFF();
		}

		public void LoadPatients()
		{
			// Expansion state is captured before ResetDisplay clears the explorer, so the refill
			// can restore it.
			bool fExpand = explorerPatient.IsExpanded;

			this.ResetDisplay();

			// When the database connection has an error the fill is skipped, but UpdateDisplay
			// still runs and disables the database groups.
			if (AppGlobals.DatabaseConnection.HasError == false) {
				WAITING.ON (StringResources.GetString("IDS_WAIT_PAT_LOADLIST"));
				
				explorerPatient.Fill(textBoxLastNameSelect.Text.Trim(), textBoxIDSelect.Text.Trim(), fExpand);
				
				WAITING.OFF();
			}

			UpdateDisplay ();
		}

		protected void PreviewPatient()
		{
			// Rebuilds the details and alerts panes from the explorer's current selection; with no
			// selection both panes end up empty.
			string sBuffer = string.Empty;
			DatasetPatients.Patient p = explorerPatient.GetSelectedPatient();

			// The photo is cleared first, so a photo from the previous patient never stays on
			// screen.
			this.pictureBoxExtPhotoID.FileName = string.Empty;

			// Patient details
			this.listViewDetails.BeginUpdate();
			this.listViewDetails.Items.Clear();
			// Sorting is switched off so the detail rows keep the order in which they are added
			// below.
			this.listViewDetails.Sorting = System.Windows.Forms.SortOrder.None;
			this.listViewDetails.ListViewItemSorter = null;
			if (p != null) {
				// Each nullable column is shown as an empty string when null.
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_WRD_IDENTIFIER"), p.IsIDNull() ? string.Empty : p.ID);
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_WRD_LASTNAME"), p.IsLastNameNull() ? string.Empty : p.LastName);
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_WRD_FIRSTNAME"), p.IsFirstNameNull() ? string.Empty : p.FirstName);
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_WRD_MIDDLENAME"), p.IsMiddleNameNull() ? string.Empty : p.MiddleName);
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_WRD_PREFIXNAME"), p.IsPrefixNameNull() ? string.Empty : p.PrefixName);
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_WRD_SUFFIXNAME"), p.IsSuffixNameNull() ? string.Empty : p.SuffixName);
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_BIRTHDATE"), p.IsBirthDateNull() ? string.Empty : p.BirthDate.ToString("d"));
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_WRD_SEX"), p.IsSexNull() ? string.Empty : p.Sex);
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_SSN"), p.IsSSNNull() ? string.Empty : p.SSN);
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_WRD_COMMENTS"), p.IsCommentsNull() ? string.Empty : p.Comments);

				sBuffer = (p.IsAddressNull() ? string.Empty : p.Address);
				// Line breaks become ObPatient.AddressSeparator, and separators then become
				// spaces, so "Line1" + NewLine + "Line2" is shown as "Line1 Line2".
				sBuffer = sBuffer.Replace(Environment.NewLine,ObPatient.AddressSeparator);
				this.listViewDetails.AddItem(StringResources.GetTitledString("IDS_WRD_ADDRESS"), sBuffer.Replace(ObPatient.AddressSeparator," "));

				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_PHONE_HOME"), p.IsHomePhoneNull() ? string.Empty : p.HomePhone);
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_PHONE_MOBILE"), p.IsMobilePhoneNull() ? string.Empty : p.MobilePhone);
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_PHONE_BUSSINESS"), p.IsBusinessPhoneNull() ? string.Empty : p.BusinessPhone);

				sBuffer = string.Empty;
				foreach (DatasetPatients.PatientOtherID v in p.GetPatientOtherIDs()) {
					// Each other ID is bracketed; IDs A1 and B2 give "[ A1 ]  [ B2 ]  ".
					sBuffer = sBuffer + "[ " + v.OtherID + " ]  ";
				}
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_OTHERIDS"), sBuffer);
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_ADDITIONALHISTORY"), p.IsAdditionalHistoryNull() ? string.Empty : p.AdditionalHistory);

				// A null status, or any value other than 0, 1 or 2, keeps the Unknown text.
				sBuffer = StringResources.GetString("IDS_WRD_UNKNOWN");
				if (!p.IsPregnancyStatusNull()) {
					switch (p.PregnancyStatus) {
						case 0:
							sBuffer = StringResources.GetString("IDS_WRD_NO");
							break;
						case 1:
							sBuffer = StringResources.GetString("IDS_WRD_POSSIBLE");
							break;
						case 2:
							sBuffer = StringResources.GetString("IDS_WRD_YES");
							break;
					}
				}
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_PREGNANCYSTATUS"), sBuffer);
				
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_ETHNICGROUP"), p.IsEthnicGroupNull() ? string.Empty : p.EthnicGroup);
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_DATADIRECTORY"), p.IsDataDirectoryNull() ? string.Empty : p.DataDirectory);
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_PHOTO_ID"), p.IsPhotoIDFileNameNull() ? string.Empty : p.PhotoIDFileName);
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_PHOTO_COMMENTS"), p.IsPhotoIDCommentNull() ? string.Empty : p.PhotoIDComment);

				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_DATE_CREATION"), p.CreateDate.ToString());
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_DATACOUNTER"), p.DataCounter.ToString());
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_DATE_MODIFICATION"), p.UpdateDate.ToString());

				sBuffer = string.Empty;
				try {
					// Bytes are joined as decimal text with no separator, so {1, 0, 12} gives
					// "1012". If an exception occurs, the digits appended before it are kept.
					foreach (Byte v in p.DataVersion) {
						sBuffer += v.ToString();
					}
				}
				catch {}
				this.listViewDetails.AddItem (StringResources.GetTitledString("IDS_STR_DATAVERSION"),sBuffer);

				// Show patient's photo ID
				if (this.planeBarPhotoID.Visible)
				{
					// The photo is loaded only when its plane is visible. A path that cannot be
					// built, or a file that does not exist, leaves the picture empty.
					sBuffer = string.Empty;
					try {
						sBuffer = Path.Combine(Path.Combine(AppGlobals.DatabaseConnection.DataPath,p.DataDirectory),p.PhotoIDFileName);
					}
					catch {
						sBuffer = string.Empty;
					}
					this.pictureBoxExtPhotoID.FileName = File.Exists(sBuffer) ? sBuffer : string.Empty;
					this.labelPhotoIDComments.Text = p.IsPhotoIDCommentNull() ? string.Empty : p.PhotoIDComment;
				}
			}
			this.listViewDetails.EndUpdate();

			// Patient's alerts
			this.listViewMedicalAlerts.BeginUpdate();
            // One row per medical alert. The designer sets this list to ascending sorting, unlike
            // the details list, whose sorting is switched off above.
            this.listViewMedicalAlerts.Items.Clear();
			if (p != null) {
                foreach (DatasetPatients.PatientMedicalAlert v in p.GetPatientMedicalAlerts()) {
                    this.listViewMedicalAlerts.Items.Add(v.MedicalAlert);
            }
			}
			this.listViewMedicalAlerts.EndUpdate();
		}

		public override void LoadSettings(PatientControls.RegistryEntry re)
		{
			// Keys are the control's Name plus ".Visible". Defaults are: filter hidden, photo
			// hidden, history shown.
			bool fShowFilterPlane = re.GetBoolValue(this.planeBarFilterPatient.Name + ".Visible",false);
			planeBarFilterPatient.ShowHide(fShowFilterPlane);
			planeBarPhotoID.ShowHide(re.GetBoolValue(this.planeBarPhotoID.Name + ".Visible", false));
			planeBarHistoric.ShowHide(re.GetBoolValue(this.planeBarHistoric.Name + ".Visible", true));
			
			int i = re.GetIntValue(this.tabControlHistoric.Name + ".SelectedIndex",this.tabControlHistoric.TabPages.IndexOf(tabPageDetails));
			// A stored tab index outside the current page range falls back to the details page;
			// with two pages, a stored 5 selects tabPageDetails.
			this.tabControlHistoric.SelectedIndex = i >= 0 && i < this.tabControlHistoric.TabPages.Count ? i : this.tabControlHistoric.TabPages.IndexOf(tabPageDetails);
			// Keeps the toolbar toggle button in step with the restored filter plane.
			flatButtonFilter.State = fShowFilterPlane ? ButtonStates.Pushed : ButtonStates.Normal;
		}

		public override void SaveSettings(PatientControls.RegistryEntry re)
		{
			// Values are written only while m_bRaised is set. The keys match LoadSettings, so
			// renaming a control's Name orphans its stored value.
			if (m_bRaised) {
				re.SetValue(this.planeBarFilterPatient.Name + ".Visible",this.planeBarFilterPatient.Visible);
				re.SetValue(this.planeBarPhotoID.Name + ".Visible",this.planeBarPhotoID.Visible);
				re.SetValue(this.planeBarHistoric.Name + ".Visible",this.planeBarHistoric.Visible);

				re.SetValue(this.tabControlHistoric.Name + ".SelectedIndex",this.tabControlHistoric.SelectedIndex);
			}
		}

		public override void PrepareDisplay()
		{
            // Clears the selection and both panes but keeps the loaded patient items.
            this.explorerPatient.SelectedItems.Clear();
            this.listViewDetails.Items.Clear();
            this.listViewMedicalAlerts.Items.Clear();

			if (planeBarPhotoID.Visible)
			{
				pictureBoxExtPhotoID.FileName = string.Empty;
				labelPhotoIDComments.Text = string.Empty;
			}
		}

		public override void ResetDisplay()
		{
			// Resets the three lists. The photo and its comment are cleared only when the photo
			// plane is visible.
			this.explorerPatient.Reset(true);
			this.listViewDetails.Reset(true);
			this.listViewMedicalAlerts.Reset(true);
			if (planeBarPhotoID.Visible)
			{
				pictureBoxExtPhotoID.FileName = string.Empty;
				labelPhotoIDComments.Text = string.Empty;
			}
		}

		public override void UpdateDisplay()
		{
			// Layout of the containing form is suspended while group state changes and resumed at
			// the end.
			this.FindForm().SuspendLayout();
			// Update groups
			controlGroupDatabase.Reset ();
			controlGroupPatient.Reset();
			controlGroupAppImaging.Reset();

			// Groups Enabled property
			controlGroupDatabase.Enabled = !AppGlobals.DatabaseConnection.HasError;
			// Patient actions need exactly one selected item; with two selected, the patient group
			// stays disabled.
			controlGroupPatient.Enabled = (explorerPatient.Items.Count != 0) && (explorerPatient.GetSelectedItemCount() == 1);
			controlGroupAppImaging.Enabled = AppGlobals.ImagingSoftwareExists;

			// Update group for menu
			menuGroupDatabase.Reset ();
			menuGroupPatient.Reset();
			menuGroupAppImaging.Reset();

			// Groups Enabled property
			menuGroupDatabase.Enabled = controlGroupDatabase.Enabled;
			menuGroupPatient.Enabled = controlGroupPatient.Enabled;
			menuGroupAppImaging.Enabled = controlGroupAppImaging.Enabled;

			// Update my display	
			if (m_oParentStatus != null) {
				m_oParentStatus.Text = explorerPatient.Items.Count.ToString()  + " " + StringResources.GetString("IDS_DISP_PATIENTS");
			}
			// Runs after the group updates and narrows whatever Enabled value the button has at
			// that point, so limited-mode licenses never leave Process enabled.
			flatButtonProcess.Enabled = flatButtonProcess.Enabled && !AppGlobals.License.LimitedMode;
			// Delete is set directly to one or more selected items, matching the menu Delete rule
			// rather than the single-selection patient group.
			flatButtonDelete.Enabled = explorerPatient.Items.Count != 0 && explorerPatient.GetSelectedItemCount() >= 1;
			this.FindForm().ResumeLayout();
		}

		public override void InvalidateDisplay()
		{
			// Only repaints the three lists; no data is reloaded.
			this.explorerPatient.Invalidate();
			this.listViewDetails.Invalidate();
			this.listViewMedicalAlerts.Invalidate();
		}

        private void explorerPatient_Click(object sender, EventArgs e)
        {

        }

    }
}
