/*
 * Shows the patients of a DICOMDIR folder in a data explorer and lets the user import a selected
 * patient's images into the database or jump to that patient's node in the tree. Toolbar buttons,
 * main menu items, context menu items and explorer events feed the same protected methods:
 * LoadPatients, UnloadPatients, ImportPatient and ExplorePatient. After a load, an unload or a
 * selection change, UpdateDisplay recomputes which control and menu groups are enabled. It bases
 * this on the database connection's error state and on whether a patient is selected. The Patients
 * menu then copies the patient group's enabled state onto its items each time it opens.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using PatientControls;

namespace LanraLor
	{
	/// <summary>
	/// Summary description for FpDicomDir.
	/// </summary>
	public class FpDicomdir : FormPanel
		{
		#region Fields

		/// <summary>
		/// Typed dataset created in InitializeComponent; the constructor binds its Patients table
		/// to the explorer.
		/// </summary>
		private DatasetDicomdir m_oDatasetDicomdir;
		private FlatButton flatButtonOpen;
		private PlaneBar planeBarCurrent;
		private TextBox textBoxCurrent;
		private Label labelDefaultServer;
		private DataExplorerDicomdir explorerDicomdir;
		private ListViewColumn columnLastName;
		private ListViewColumn columnFirstName;
		private ListViewColumn columnID;
		private ListViewColumn columnBirthDate;
		private ListViewColumn columnSex;
		private FlatButton flatButtonImport;
		private Separator separator2;
		private Separator separator1;
		private FlatButton flatButtonExit;
		private ControlGroup controlGroupDatabase;
		private ControlGroup controlGroupPatient;
		private FlatButton flatButtonExplorer;
		private MenuGroup menuGroupDatabase;
		private MenuGroup menuGroupPatient;
		private ToolTip toolTip;
		private FlatButton flatButtonClose;
		private MainMenu mainMenu;
		private MenuItem menuItemPatients;
		private MenuItem menuItemImport;
		private MenuItem menuItemExplore;
		private ContextMenu contextMenuPatient;
		private MenuItem contextMenuItemImport;
		private MenuItem contextMenuItemExplore;
		private MenuItem menuItemDicomdir;
		private MenuItem menuItemOpen;
		private MenuItem menuItemClose;
		#endregion

		#region Components
		private System.ComponentModel.IContainer components;
		#endregion

		#region Construction and Destruction
		public FpDicomdir(FormExt fo) : base(fo)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			m_oChildMenu = mainMenu;

			//
			// Initialize display
			//
			explorerDicomdir.DataTable = m_oDatasetDicomdir.Patients;
			// Selection refreshes the enabled groups, and activation does the same as the Explore
			// button.
			explorerDicomdir.ItemSelected += new EventHandler(OnPatientSelected);
			explorerDicomdir.ItemActivated += new EventHandler(OnPatientActivated);

			//
			// Enable buttons
			//
			flatButtonOpen.Enabled			= true;

			//
			// Remove PDB connection buttons
			//
			menuItemImport.Visible			= false;
			// Only the two import menu items are hidden here; the toolbar import button keeps its
			// resource visibility and its group enabling.
			contextMenuItemImport.Visible	= false;
		}

		public FpDicomdir() : this(null)
		{
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FpDicomdir));
			this.m_oDatasetDicomdir = new LanraLor.DatasetDicomdir();
			this.flatButtonOpen = new PatientControls.FlatButton();
			this.planeBarCurrent = new PatientControls.PlaneBar();
			this.textBoxCurrent = new System.Windows.Forms.TextBox();
			this.labelDefaultServer = new System.Windows.Forms.Label();
			this.explorerDicomdir = new LanraLor.DataExplorerDicomdir();
			this.columnLastName = new PatientControls.ListViewColumn();
			this.columnFirstName = new PatientControls.ListViewColumn();
			this.columnID = new PatientControls.ListViewColumn();
			this.columnBirthDate = new PatientControls.ListViewColumn();
			this.columnSex = new PatientControls.ListViewColumn();
			this.contextMenuPatient = new System.Windows.Forms.ContextMenu();
			this.contextMenuItemImport = new System.Windows.Forms.MenuItem();
			this.contextMenuItemExplore = new System.Windows.Forms.MenuItem();
			this.flatButtonImport = new PatientControls.FlatButton();
			this.separator2 = new PatientControls.Separator();
			this.separator1 = new PatientControls.Separator();
			this.flatButtonExit = new PatientControls.FlatButton();
			this.controlGroupDatabase = new PatientControls.ControlGroup();
			this.controlGroupPatient = new PatientControls.ControlGroup();
			this.flatButtonExplorer = new PatientControls.FlatButton();
			this.menuGroupDatabase = new PatientControls.MenuGroup();
			this.menuItemImport = new System.Windows.Forms.MenuItem();
			this.menuGroupPatient = new PatientControls.MenuGroup();
			this.menuItemExplore = new System.Windows.Forms.MenuItem();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.flatButtonClose = new PatientControls.FlatButton();
			this.mainMenu = new System.Windows.Forms.MainMenu();
			this.menuItemDicomdir = new System.Windows.Forms.MenuItem();
			this.menuItemOpen = new System.Windows.Forms.MenuItem();
			this.menuItemClose = new System.Windows.Forms.MenuItem();
			this.menuItemPatients = new System.Windows.Forms.MenuItem();
			this.m_oToolbar.SuspendLayout();
			this.m_oMainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_oDatasetDicomdir)).BeginInit();
			this.planeBarCurrent.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_oToolbar
			// 
			this.m_oToolbar.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.flatButtonClose,
																					  this.flatButtonExplorer,
																					  this.flatButtonExit,
																					  this.separator1,
																					  this.separator2,
																					  this.flatButtonImport,
																					  this.flatButtonOpen});
			this.m_oToolbar.Font = ((System.Drawing.Font)(resources.GetObject("m_oToolbar.Font")));
			this.m_oToolbar.Visible = ((bool)(resources.GetObject("m_oToolbar.Visible")));
			// 
			// m_oMainPanel
			// 
			this.m_oMainPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.explorerDicomdir,
																					   this.planeBarCurrent});
			this.m_oMainPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_oMainPanel.Font")));
			this.m_oMainPanel.Visible = ((bool)(resources.GetObject("m_oMainPanel.Visible")));
			// 
			// m_oDatasetDicomdir
			// 
			this.m_oDatasetDicomdir.DataSetName = "DatasetDicomdir";
			this.m_oDatasetDicomdir.Locale = new System.Globalization.CultureInfo("en-US");
			this.m_oDatasetDicomdir.Namespace = "http://tempuri.org/Dataset1.xsd";
			// 
			// flatButtonOpen
			// 
			this.flatButtonOpen.AccessibleDescription = ((string)(resources.GetObject("flatButtonOpen.AccessibleDescription")));
			this.flatButtonOpen.AccessibleName = ((string)(resources.GetObject("flatButtonOpen.AccessibleName")));
			this.flatButtonOpen.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonOpen.Anchor")));
			this.flatButtonOpen.AutoSize = ((bool)(resources.GetObject("flatButtonOpen.AutoSize")));
			this.flatButtonOpen.DarkColor = System.Drawing.SystemColors.ControlDark;
			this.flatButtonOpen.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonOpen.Dock")));
			this.flatButtonOpen.DropDownButton = null;
			this.flatButtonOpen.Enabled = ((bool)(resources.GetObject("flatButtonOpen.Enabled")));
			this.flatButtonOpen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.flatButtonOpen.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonOpen.Font")));
			this.flatButtonOpen.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonOpen.Image")));
			this.flatButtonOpen.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonOpen.ImageAlign")));
			this.flatButtonOpen.ImageIndex = ((int)(resources.GetObject("flatButtonOpen.ImageIndex")));
			this.flatButtonOpen.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonOpen.ImeMode")));
			this.flatButtonOpen.InSetImageIndex = 39;
			this.flatButtonOpen.LightColor = System.Drawing.SystemColors.ControlLightLight;
			this.flatButtonOpen.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonOpen.Location")));
			this.flatButtonOpen.Name = "flatButtonOpen";
			this.flatButtonOpen.NormalImageIndex = 38;
			this.flatButtonOpen.OutSetImageIndex = 39;
			this.flatButtonOpen.ParentButton = null;
			this.flatButtonOpen.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonOpen.RightToLeft")));
			this.flatButtonOpen.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonOpen.Size")));
			this.flatButtonOpen.State = PatientControls.ButtonStates.Normal;
			this.flatButtonOpen.TabIndex = ((int)(resources.GetObject("flatButtonOpen.TabIndex")));
			this.flatButtonOpen.Text = resources.GetString("flatButtonOpen.Text");
			this.flatButtonOpen.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonOpen.TextAlign")));
			this.toolTip.SetToolTip(this.flatButtonOpen, resources.GetString("flatButtonOpen.ToolTip"));
			this.flatButtonOpen.Visible = ((bool)(resources.GetObject("flatButtonOpen.Visible")));
			this.flatButtonOpen.Click += new System.EventHandler(this.flatButtonOpen_Click);
			// 
			// planeBarCurrent
			// 
			this.planeBarCurrent.AccessibleDescription = ((string)(resources.GetObject("planeBarCurrent.AccessibleDescription")));
			this.planeBarCurrent.AccessibleName = ((string)(resources.GetObject("planeBarCurrent.AccessibleName")));
			this.planeBarCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("planeBarCurrent.Anchor")));
			this.planeBarCurrent.AutoScroll = ((bool)(resources.GetObject("planeBarCurrent.AutoScroll")));
			this.planeBarCurrent.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("planeBarCurrent.AutoScrollMargin")));
			this.planeBarCurrent.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("planeBarCurrent.AutoScrollMinSize")));
			this.planeBarCurrent.BackColor = System.Drawing.SystemColors.Control;
			this.planeBarCurrent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("planeBarCurrent.BackgroundImage")));
			this.planeBarCurrent.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.planeBarCurrent.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.textBoxCurrent,
																						  this.labelDefaultServer});
			this.planeBarCurrent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("planeBarCurrent.Dock")));
			this.planeBarCurrent.Enabled = ((bool)(resources.GetObject("planeBarCurrent.Enabled")));
			this.planeBarCurrent.Font = ((System.Drawing.Font)(resources.GetObject("planeBarCurrent.Font")));
			this.planeBarCurrent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("planeBarCurrent.ImeMode")));
			this.planeBarCurrent.LinkedSplitter = null;
			this.planeBarCurrent.Location = ((System.Drawing.Point)(resources.GetObject("planeBarCurrent.Location")));
			this.planeBarCurrent.Name = "planeBarCurrent";
			this.planeBarCurrent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("planeBarCurrent.RightToLeft")));
			this.planeBarCurrent.Size = ((System.Drawing.Size)(resources.GetObject("planeBarCurrent.Size")));
			this.planeBarCurrent.TabIndex = ((int)(resources.GetObject("planeBarCurrent.TabIndex")));
			this.planeBarCurrent.Text = resources.GetString("planeBarCurrent.Text");
			this.planeBarCurrent.Title = resources.GetString("planeBarCurrent.Title");
			this.planeBarCurrent.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.planeBarCurrent.TitleVisible = false;
			this.toolTip.SetToolTip(this.planeBarCurrent, resources.GetString("planeBarCurrent.ToolTip"));
			this.planeBarCurrent.Visible = ((bool)(resources.GetObject("planeBarCurrent.Visible")));
			// 
			// textBoxCurrent
			// 
			this.textBoxCurrent.AccessibleDescription = ((string)(resources.GetObject("textBoxCurrent.AccessibleDescription")));
			this.textBoxCurrent.AccessibleName = ((string)(resources.GetObject("textBoxCurrent.AccessibleName")));
			this.textBoxCurrent.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxCurrent.Anchor")));
			this.textBoxCurrent.AutoSize = ((bool)(resources.GetObject("textBoxCurrent.AutoSize")));
			this.textBoxCurrent.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxCurrent.BackgroundImage")));
			this.textBoxCurrent.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxCurrent.Dock")));
			this.textBoxCurrent.Enabled = ((bool)(resources.GetObject("textBoxCurrent.Enabled")));
			this.textBoxCurrent.Font = ((System.Drawing.Font)(resources.GetObject("textBoxCurrent.Font")));
			this.textBoxCurrent.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxCurrent.ImeMode")));
			this.textBoxCurrent.Location = ((System.Drawing.Point)(resources.GetObject("textBoxCurrent.Location")));
			this.textBoxCurrent.MaxLength = ((int)(resources.GetObject("textBoxCurrent.MaxLength")));
			this.textBoxCurrent.Multiline = ((bool)(resources.GetObject("textBoxCurrent.Multiline")));
			this.textBoxCurrent.Name = "textBoxCurrent";
			this.textBoxCurrent.PasswordChar = ((char)(resources.GetObject("textBoxCurrent.PasswordChar")));
			this.textBoxCurrent.ReadOnly = true;
			this.textBoxCurrent.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxCurrent.RightToLeft")));
			this.textBoxCurrent.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxCurrent.ScrollBars")));
			this.textBoxCurrent.Size = ((System.Drawing.Size)(resources.GetObject("textBoxCurrent.Size")));
			this.textBoxCurrent.TabIndex = ((int)(resources.GetObject("textBoxCurrent.TabIndex")));
			this.textBoxCurrent.Text = resources.GetString("textBoxCurrent.Text");
			this.textBoxCurrent.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxCurrent.TextAlign")));
			this.toolTip.SetToolTip(this.textBoxCurrent, resources.GetString("textBoxCurrent.ToolTip"));
			this.textBoxCurrent.Visible = ((bool)(resources.GetObject("textBoxCurrent.Visible")));
			this.textBoxCurrent.WordWrap = ((bool)(resources.GetObject("textBoxCurrent.WordWrap")));
			// 
			// labelDefaultServer
			// 
			this.labelDefaultServer.AccessibleDescription = ((string)(resources.GetObject("labelDefaultServer.AccessibleDescription")));
			this.labelDefaultServer.AccessibleName = ((string)(resources.GetObject("labelDefaultServer.AccessibleName")));
			this.labelDefaultServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("labelDefaultServer.Anchor")));
			this.labelDefaultServer.AutoSize = ((bool)(resources.GetObject("labelDefaultServer.AutoSize")));
			this.labelDefaultServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("labelDefaultServer.Dock")));
			this.labelDefaultServer.Enabled = ((bool)(resources.GetObject("labelDefaultServer.Enabled")));
			this.labelDefaultServer.Font = ((System.Drawing.Font)(resources.GetObject("labelDefaultServer.Font")));
			this.labelDefaultServer.Image = ((System.Drawing.Image)(resources.GetObject("labelDefaultServer.Image")));
			this.labelDefaultServer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDefaultServer.ImageAlign")));
			this.labelDefaultServer.ImageIndex = ((int)(resources.GetObject("labelDefaultServer.ImageIndex")));
			this.labelDefaultServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("labelDefaultServer.ImeMode")));
			this.labelDefaultServer.Location = ((System.Drawing.Point)(resources.GetObject("labelDefaultServer.Location")));
			this.labelDefaultServer.Name = "labelDefaultServer";
			this.labelDefaultServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("labelDefaultServer.RightToLeft")));
			this.labelDefaultServer.Size = ((System.Drawing.Size)(resources.GetObject("labelDefaultServer.Size")));
			this.labelDefaultServer.TabIndex = ((int)(resources.GetObject("labelDefaultServer.TabIndex")));
			this.labelDefaultServer.Text = resources.GetString("labelDefaultServer.Text");
			this.labelDefaultServer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("labelDefaultServer.TextAlign")));
			this.toolTip.SetToolTip(this.labelDefaultServer, resources.GetString("labelDefaultServer.ToolTip"));
			this.labelDefaultServer.Visible = ((bool)(resources.GetObject("labelDefaultServer.Visible")));
			// 
			// explorerDicomdir
			// 
			this.explorerDicomdir.AccessibleDescription = ((string)(resources.GetObject("explorerDicomdir.AccessibleDescription")));
			this.explorerDicomdir.AccessibleName = ((string)(resources.GetObject("explorerDicomdir.AccessibleName")));
			this.explorerDicomdir.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("explorerDicomdir.Alignment")));
			this.explorerDicomdir.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("explorerDicomdir.Anchor")));
			this.explorerDicomdir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("explorerDicomdir.BackgroundImage")));
			this.explorerDicomdir.Columns.AddRange(new object[] {
																	this.columnLastName,
																	this.columnFirstName,
																	this.columnID,
																	this.columnBirthDate,
																	this.columnSex});
			this.explorerDicomdir.ContextMenu = this.contextMenuPatient;
			this.explorerDicomdir.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("explorerDicomdir.Dock")));
			this.explorerDicomdir.Enabled = ((bool)(resources.GetObject("explorerDicomdir.Enabled")));
			this.explorerDicomdir.Font = ((System.Drawing.Font)(resources.GetObject("explorerDicomdir.Font")));
			this.explorerDicomdir.FullRowSelect = true;
			this.explorerDicomdir.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("explorerDicomdir.ImeMode")));
			this.explorerDicomdir.LabelWrap = ((bool)(resources.GetObject("explorerDicomdir.LabelWrap")));
			this.explorerDicomdir.Location = ((System.Drawing.Point)(resources.GetObject("explorerDicomdir.Location")));
			this.explorerDicomdir.MultiSelect = false;
			this.explorerDicomdir.Name = "explorerDicomdir";
			this.explorerDicomdir.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("explorerDicomdir.RightToLeft")));
			this.explorerDicomdir.RootNode = null;
			this.explorerDicomdir.Size = ((System.Drawing.Size)(resources.GetObject("explorerDicomdir.Size")));
			this.explorerDicomdir.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.explorerDicomdir.TabIndex = ((int)(resources.GetObject("explorerDicomdir.TabIndex")));
			this.explorerDicomdir.Text = resources.GetString("explorerDicomdir.Text");
			this.toolTip.SetToolTip(this.explorerDicomdir, resources.GetString("explorerDicomdir.ToolTip"));
			this.explorerDicomdir.View = System.Windows.Forms.View.Details;
			this.explorerDicomdir.Visible = ((bool)(resources.GetObject("explorerDicomdir.Visible")));
			// 
			// columnLastName
			// 
			this.columnLastName.BackColor = System.Drawing.Color.Empty;
			this.columnLastName.Comparer = PatientControls.ListViewComparerType.Text;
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
			this.columnFirstName.Comparer = PatientControls.ListViewComparerType.Text;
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
			this.columnID.Comparer = PatientControls.ListViewComparerType.Text;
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
			this.columnSex.Comparer = PatientControls.ListViewComparerType.Text;
			this.columnSex.DataColumn = "Sex";
			this.columnSex.Font = null;
			this.columnSex.ForeColor = System.Drawing.Color.Empty;
			this.columnSex.Text = resources.GetString("columnSex.Text");
			this.columnSex.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnSex.TextAlign")));
			this.columnSex.Width = ((int)(resources.GetObject("columnSex.Width")));
			// 
			// contextMenuPatient
			// 
			this.contextMenuPatient.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								this.contextMenuItemImport,
																								this.contextMenuItemExplore});
			this.contextMenuPatient.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuPatient.RightToLeft")));
			// 
			// contextMenuItemImport
			// 
			this.contextMenuItemImport.Enabled = ((bool)(resources.GetObject("contextMenuItemImport.Enabled")));
			this.contextMenuItemImport.Index = 0;
			this.contextMenuItemImport.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("contextMenuItemImport.Shortcut")));
			this.contextMenuItemImport.ShowShortcut = ((bool)(resources.GetObject("contextMenuItemImport.ShowShortcut")));
			this.contextMenuItemImport.Text = resources.GetString("contextMenuItemImport.Text");
			this.contextMenuItemImport.Visible = ((bool)(resources.GetObject("contextMenuItemImport.Visible")));
			this.contextMenuItemImport.Click += new System.EventHandler(this.contextMenuItemImport_Click);
			// 
			// contextMenuItemExplore
			// 
			this.contextMenuItemExplore.DefaultItem = true;
			this.contextMenuItemExplore.Enabled = ((bool)(resources.GetObject("contextMenuItemExplore.Enabled")));
			this.menuGroupPatient.SetGroup(this.contextMenuItemExplore, true);
			this.contextMenuItemExplore.Index = 1;
			this.contextMenuItemExplore.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("contextMenuItemExplore.Shortcut")));
			this.contextMenuItemExplore.ShowShortcut = ((bool)(resources.GetObject("contextMenuItemExplore.ShowShortcut")));
			this.contextMenuItemExplore.Text = resources.GetString("contextMenuItemExplore.Text");
			this.contextMenuItemExplore.Visible = ((bool)(resources.GetObject("contextMenuItemExplore.Visible")));
			this.contextMenuItemExplore.Click += new System.EventHandler(this.contextMenuItemExplore_Click);
			// 
			// flatButtonImport
			// 
			this.flatButtonImport.AccessibleDescription = ((string)(resources.GetObject("flatButtonImport.AccessibleDescription")));
			this.flatButtonImport.AccessibleName = ((string)(resources.GetObject("flatButtonImport.AccessibleName")));
			this.flatButtonImport.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonImport.Anchor")));
			this.flatButtonImport.AutoSize = ((bool)(resources.GetObject("flatButtonImport.AutoSize")));
			this.flatButtonImport.DarkColor = System.Drawing.SystemColors.ControlDark;
			this.flatButtonImport.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonImport.Dock")));
			this.flatButtonImport.DropDownButton = null;
			this.flatButtonImport.Enabled = ((bool)(resources.GetObject("flatButtonImport.Enabled")));
			this.flatButtonImport.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.flatButtonImport.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonImport.Font")));
			this.controlGroupPatient.SetGroup(this.flatButtonImport, true);
			this.controlGroupDatabase.SetGroup(this.flatButtonImport, true);
			this.flatButtonImport.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonImport.Image")));
			this.flatButtonImport.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonImport.ImageAlign")));
			this.flatButtonImport.ImageIndex = ((int)(resources.GetObject("flatButtonImport.ImageIndex")));
			this.flatButtonImport.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonImport.ImeMode")));
			this.flatButtonImport.InSetImageIndex = 29;
			this.flatButtonImport.LightColor = System.Drawing.SystemColors.ControlLightLight;
			this.flatButtonImport.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonImport.Location")));
			this.flatButtonImport.Name = "flatButtonImport";
			this.flatButtonImport.NormalImageIndex = 28;
			this.flatButtonImport.OutSetImageIndex = 29;
			this.flatButtonImport.ParentButton = null;
			this.flatButtonImport.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonImport.RightToLeft")));
			this.flatButtonImport.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonImport.Size")));
			this.flatButtonImport.State = PatientControls.ButtonStates.Normal;
			this.flatButtonImport.TabIndex = ((int)(resources.GetObject("flatButtonImport.TabIndex")));
			this.flatButtonImport.Text = resources.GetString("flatButtonImport.Text");
			this.flatButtonImport.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonImport.TextAlign")));
			this.toolTip.SetToolTip(this.flatButtonImport, resources.GetString("flatButtonImport.ToolTip"));
			this.flatButtonImport.Visible = ((bool)(resources.GetObject("flatButtonImport.Visible")));
			this.flatButtonImport.Click += new System.EventHandler(this.flatButtonImport_Click);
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
			this.toolTip.SetToolTip(this.separator2, resources.GetString("separator2.ToolTip"));
			this.separator2.Vertical = true;
			this.separator2.Visible = ((bool)(resources.GetObject("separator2.Visible")));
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
			this.toolTip.SetToolTip(this.separator1, resources.GetString("separator1.ToolTip"));
			this.separator1.Vertical = true;
			this.separator1.Visible = ((bool)(resources.GetObject("separator1.Visible")));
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
			this.toolTip.SetToolTip(this.flatButtonExit, resources.GetString("flatButtonExit.ToolTip"));
			this.flatButtonExit.Visible = ((bool)(resources.GetObject("flatButtonExit.Visible")));
			this.flatButtonExit.Click += new System.EventHandler(this.flatButtonExit_Click);
			// 
			// controlGroupDatabase
			// 
			this.controlGroupDatabase.Enabled = false;
			// 
			// controlGroupPatient
			// 
			this.controlGroupPatient.Enabled = false;
			// 
			// flatButtonExplorer
			// 
			this.flatButtonExplorer.AccessibleDescription = ((string)(resources.GetObject("flatButtonExplorer.AccessibleDescription")));
			this.flatButtonExplorer.AccessibleName = ((string)(resources.GetObject("flatButtonExplorer.AccessibleName")));
			this.flatButtonExplorer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonExplorer.Anchor")));
			this.flatButtonExplorer.AutoSize = ((bool)(resources.GetObject("flatButtonExplorer.AutoSize")));
			this.flatButtonExplorer.DarkColor = System.Drawing.SystemColors.ControlDark;
			this.flatButtonExplorer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonExplorer.Dock")));
			this.flatButtonExplorer.DropDownButton = null;
			this.flatButtonExplorer.Enabled = ((bool)(resources.GetObject("flatButtonExplorer.Enabled")));
			this.flatButtonExplorer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.flatButtonExplorer.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonExplorer.Font")));
			this.controlGroupPatient.SetGroup(this.flatButtonExplorer, true);
			this.flatButtonExplorer.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonExplorer.Image")));
			this.flatButtonExplorer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonExplorer.ImageAlign")));
			this.flatButtonExplorer.ImageIndex = ((int)(resources.GetObject("flatButtonExplorer.ImageIndex")));
			this.flatButtonExplorer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonExplorer.ImeMode")));
			this.flatButtonExplorer.InSetImageIndex = 25;
			this.flatButtonExplorer.LightColor = System.Drawing.SystemColors.ControlLightLight;
			this.flatButtonExplorer.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonExplorer.Location")));
			this.flatButtonExplorer.Name = "flatButtonExplorer";
			this.flatButtonExplorer.NormalImageIndex = 24;
			this.flatButtonExplorer.OutSetImageIndex = 25;
			this.flatButtonExplorer.ParentButton = null;
			this.flatButtonExplorer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonExplorer.RightToLeft")));
			this.flatButtonExplorer.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonExplorer.Size")));
			this.flatButtonExplorer.State = PatientControls.ButtonStates.Normal;
			this.flatButtonExplorer.TabIndex = ((int)(resources.GetObject("flatButtonExplorer.TabIndex")));
			this.flatButtonExplorer.Text = resources.GetString("flatButtonExplorer.Text");
			this.flatButtonExplorer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonExplorer.TextAlign")));
			this.toolTip.SetToolTip(this.flatButtonExplorer, resources.GetString("flatButtonExplorer.ToolTip"));
			this.flatButtonExplorer.Visible = ((bool)(resources.GetObject("flatButtonExplorer.Visible")));
			this.flatButtonExplorer.Click += new System.EventHandler(this.flatButtonExplorer_Click);
			// 
			// menuGroupDatabase
			// 
			this.menuGroupDatabase.Enabled = false;
			// 
			// menuItemImport
			// 
			this.menuItemImport.Enabled = ((bool)(resources.GetObject("menuItemImport.Enabled")));
			this.menuItemImport.Index = 0;
			this.menuItemImport.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemImport.Shortcut")));
			this.menuItemImport.ShowShortcut = ((bool)(resources.GetObject("menuItemImport.ShowShortcut")));
			this.menuItemImport.Text = resources.GetString("menuItemImport.Text");
			this.menuItemImport.Visible = ((bool)(resources.GetObject("menuItemImport.Visible")));
			this.menuItemImport.Click += new System.EventHandler(this.menuItemImport_Click);
			// 
			// menuGroupPatient
			// 
			this.menuGroupPatient.Enabled = false;
			// 
			// menuItemExplore
			// 
			this.menuItemExplore.Enabled = ((bool)(resources.GetObject("menuItemExplore.Enabled")));
			this.menuGroupPatient.SetGroup(this.menuItemExplore, true);
			this.menuItemExplore.Index = 1;
			this.menuItemExplore.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemExplore.Shortcut")));
			this.menuItemExplore.ShowShortcut = ((bool)(resources.GetObject("menuItemExplore.ShowShortcut")));
			this.menuItemExplore.Text = resources.GetString("menuItemExplore.Text");
			this.menuItemExplore.Visible = ((bool)(resources.GetObject("menuItemExplore.Visible")));
			this.menuItemExplore.Click += new System.EventHandler(this.menuItemExplore_Click);
			// 
			// flatButtonClose
			// 
			this.flatButtonClose.AccessibleDescription = ((string)(resources.GetObject("flatButtonClose.AccessibleDescription")));
			this.flatButtonClose.AccessibleName = ((string)(resources.GetObject("flatButtonClose.AccessibleName")));
			this.flatButtonClose.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonClose.Anchor")));
			this.flatButtonClose.AutoSize = ((bool)(resources.GetObject("flatButtonClose.AutoSize")));
			this.flatButtonClose.DarkColor = System.Drawing.SystemColors.ControlDark;
			this.flatButtonClose.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonClose.Dock")));
			this.flatButtonClose.DropDownButton = null;
			this.flatButtonClose.Enabled = ((bool)(resources.GetObject("flatButtonClose.Enabled")));
			this.flatButtonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.flatButtonClose.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonClose.Font")));
			this.flatButtonClose.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonClose.Image")));
			this.flatButtonClose.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonClose.ImageAlign")));
			this.flatButtonClose.ImageIndex = ((int)(resources.GetObject("flatButtonClose.ImageIndex")));
			this.flatButtonClose.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonClose.ImeMode")));
			this.flatButtonClose.InSetImageIndex = 41;
			this.flatButtonClose.LightColor = System.Drawing.SystemColors.ControlLightLight;
			this.flatButtonClose.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonClose.Location")));
			this.flatButtonClose.Name = "flatButtonClose";
			this.flatButtonClose.NormalImageIndex = 40;
			this.flatButtonClose.OutSetImageIndex = 41;
			this.flatButtonClose.ParentButton = null;
			this.flatButtonClose.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonClose.RightToLeft")));
			this.flatButtonClose.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonClose.Size")));
			this.flatButtonClose.State = PatientControls.ButtonStates.Normal;
			this.flatButtonClose.TabIndex = ((int)(resources.GetObject("flatButtonClose.TabIndex")));
			this.flatButtonClose.Text = resources.GetString("flatButtonClose.Text");
			this.flatButtonClose.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonClose.TextAlign")));
			this.toolTip.SetToolTip(this.flatButtonClose, resources.GetString("flatButtonClose.ToolTip"));
			this.flatButtonClose.Visible = ((bool)(resources.GetObject("flatButtonClose.Visible")));
			this.flatButtonClose.Click += new System.EventHandler(this.flatButtonClose_Click);
			// 
			// mainMenu
			// 
			this.mainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					 this.menuItemDicomdir,
																					 this.menuItemPatients});
			this.mainMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("mainMenu.RightToLeft")));
			// 
			// menuItemDicomdir
			// 
			this.menuItemDicomdir.Enabled = ((bool)(resources.GetObject("menuItemDicomdir.Enabled")));
			this.menuItemDicomdir.Index = 0;
			this.menuItemDicomdir.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.menuItemOpen,
																							 this.menuItemClose});
			this.menuItemDicomdir.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemDicomdir.Shortcut")));
			this.menuItemDicomdir.ShowShortcut = ((bool)(resources.GetObject("menuItemDicomdir.ShowShortcut")));
			this.menuItemDicomdir.Text = resources.GetString("menuItemDicomdir.Text");
			this.menuItemDicomdir.Visible = ((bool)(resources.GetObject("menuItemDicomdir.Visible")));
			// 
			// menuItemOpen
			// 
			this.menuItemOpen.Enabled = ((bool)(resources.GetObject("menuItemOpen.Enabled")));
			this.menuItemOpen.Index = 0;
			this.menuItemOpen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemOpen.Shortcut")));
			this.menuItemOpen.ShowShortcut = ((bool)(resources.GetObject("menuItemOpen.ShowShortcut")));
			this.menuItemOpen.Text = resources.GetString("menuItemOpen.Text");
			this.menuItemOpen.Visible = ((bool)(resources.GetObject("menuItemOpen.Visible")));
			this.menuItemOpen.Click += new System.EventHandler(this.menuItemOpen_Click);
			// 
			// menuItemClose
			// 
			this.menuItemClose.Enabled = ((bool)(resources.GetObject("menuItemClose.Enabled")));
			this.menuItemClose.Index = 1;
			this.menuItemClose.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemClose.Shortcut")));
			this.menuItemClose.ShowShortcut = ((bool)(resources.GetObject("menuItemClose.ShowShortcut")));
			this.menuItemClose.Text = resources.GetString("menuItemClose.Text");
			this.menuItemClose.Visible = ((bool)(resources.GetObject("menuItemClose.Visible")));
			this.menuItemClose.Click += new System.EventHandler(this.menuItemClose_Click);
			// 
			// menuItemPatients
			// 
			this.menuItemPatients.Enabled = ((bool)(resources.GetObject("menuItemPatients.Enabled")));
			this.menuItemPatients.Index = 1;
			this.menuItemPatients.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.menuItemImport,
																							 this.menuItemExplore});
			this.menuItemPatients.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemPatients.Shortcut")));
			this.menuItemPatients.ShowShortcut = ((bool)(resources.GetObject("menuItemPatients.ShowShortcut")));
			this.menuItemPatients.Text = resources.GetString("menuItemPatients.Text");
			this.menuItemPatients.Visible = ((bool)(resources.GetObject("menuItemPatients.Visible")));
			this.menuItemPatients.Popup += new System.EventHandler(this.menuItemPatients_Popup);
			// 
			// FpDicomdir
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
			this.Menu = this.mainMenu;
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "FpDicomdir";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.SubTitle = ((string)(resources.GetObject("$this.SubTitle")));
			this.Text = resources.GetString("$this.Text");
			this.Title = resources.GetString("$this.Title");
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.m_oToolbar.ResumeLayout(false);
			this.m_oMainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_oDatasetDicomdir)).EndInit();
			this.planeBarCurrent.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region Attributes

		/// <summary>
		/// The setter needs a non-null node, because it sets the node's Tag to this panel before
		/// handing the node to the explorer.
		/// </summary>
		public TreeNode RootNode
			{
			get { return m_oRootNode; }
			set {
                m_oRootNode = value;
                value.Tag = this;
                explorerDicomdir.RootNode = value;
                }
			}
		#endregion

		#region Event Handling

		public void OnPatientSelected(Object sender, EventArgs ea)
			{
			UpdateDisplay();
			}

		public void OnPatientActivated(Object sender, EventArgs ea)
			{
			ExplorePatient();
			}

		// Patient menu events
		private void flatButtonOpen_Click(Object sender, EventArgs e)
			{
			LoadPatients();
			}

		private void flatButtonClose_Click(Object sender, EventArgs e)
			{
			UnloadPatients();
			}

		private void flatButtonImport_Click(Object sender, EventArgs e)
			{
			ImportPatient();
			}

		private void flatButtonExplorer_Click(Object sender, EventArgs e)
			{
			ExplorePatient();
			}

		private void flatButtonExit_Click(Object sender, EventArgs e)
			{
			m_oParentForm.Exit();
			}

		private void menuItemOpen_Click(Object sender, EventArgs e)
			{
			LoadPatients();
			}

		private void menuItemClose_Click(Object sender, EventArgs e)
			{
			UnloadPatients();
			}

		private void menuItemPatients_Popup(object sender, EventArgs e)
			{
			MenuItem m = sender as MenuItem;
			if (m != null)
				{
				// Items are found by their own Index inside the sender, so import at 0 and explore
				// at 1 must stay in menuItemPatients. Both items follow the patient group only,
				// not the database group.
				m.MenuItems[menuItemImport.Index].Enabled		= menuGroupPatient.Enabled;
				m.MenuItems[menuItemExplore.Index].Enabled		= menuGroupPatient.Enabled;
				}
			}

		private void menuItemImport_Click(object sender, EventArgs e)
			{
			ImportPatient();
			}

		private void menuItemExplore_Click(object sender, EventArgs e)
			{
			ExplorePatient();
			}

		private void contextMenuItemImport_Click(object sender, EventArgs e)
			{
			ImportPatient();
			}

		private void contextMenuItemExplore_Click(object sender, EventArgs e)
			{
			ExplorePatient();
			}
		#endregion

		#region Virtual Event Handling

		protected void LoadPatients()
			{
			// The expansion state is read before ResetDisplay, and Fill reuses it for the newly
			// read folder.
			bool expanded = explorerDicomdir.IsExpanded;

			//
			// Close current Dicomdir
			//
			ResetDisplay();

			//
			// Get a new Dicomdir
			//
			WAITING.ON(StringResources.GetString("IDS_WAIT_DC_READDIR"));
			FormDicomdir oForm = new FormDicomdir(true);
			if (oForm.ShowDialog(m_oParentForm) == DialogResult.OK)
				{
				//
				// Create and fill datatable if needed
				//
				explorerDicomdir.Fill(oForm.SelectedPath, expanded);

				//
				// Update display
				//
				textBoxCurrent.Text = oForm.SelectedPath;
				UpdateDisplay();
				}
			// Reached whether the dialog returned OK or not; on a cancel the explorer stays reset.
			WAITING.OFF();
			}

		protected void UnloadPatients()
			{
			//
			// Clear tree
			//
			explorerDicomdir.Empty();

			//
			// Clear fields
			//
			textBoxCurrent.Text = String.Empty;
			UpdateDisplay();
			}

		protected void ImportPatient()
			{
			// As the file import: nothing is done while the database connection is in error.
			DatasetDicomdir.Patient oPatient = explorerDicomdir.GetSelectedPatient();
			// Returns silently when there is no selection or the database connection is in error.
			if (AppGlobals.DatabaseConnection.HasError || oPatient == null)
				return;

			string sMessages = string.Empty;
			// Starts at Success and only rises, so the ordering of the enum values decides
			// severity. For example, the statuses Success, Warning, Success end as Warning.
			DbFile.ImportStatus iWorst = DbFile.ImportStatus.Success;

			// Each image of the patient (study, series, image) goes through DbFile.Import; the
			// worst status decides the dialog shown at the end.
			WAITING.ON(StringResources.GetString("IDS_STR_IMPORT_FILE"));
			foreach (DatasetDicomdir.Study oStudy in oPatient.GetChildRows("PatientsStudies"))
				foreach (DatasetDicomdir.Series oSeries in oStudy.GetChildRows("StudiesSerieses"))
					foreach (DatasetDicomdir.Image oImage in oSeries.GetChildRows("SeriesesImages"))
						{
						string sMessage = StringResources.GetString("IDS_WARN_DIR_FILE") + " " + oImage.FullPath;
						// A file missing from disk keeps this default Warning status and the
						// prefixed message.
						DbFile.ImportStatus iStatus = DbFile.ImportStatus.Warning;
						// A file missing from the media is reported and the others are imported.
						if (System.IO.File.Exists(oImage.FullPath))
							{
							// Each image gets a fresh dataset and a new file row.
							DatasetFiles oDPC = new DatasetFiles();
							DbFile oDbFn = new DbFile(oDPC.Files.NewFile(), oImage.FullPath);
							// Import may replace sMessage through the ref parameter.
							iStatus = oDbFn.Import(false, ref sMessage);
							}
						if (iStatus > iWorst)
							iWorst = iStatus;
						// One line is added per image, so the dialog text is the title followed by
						// one line per file.
						sMessages += Environment.NewLine + sMessage;
						}
			WAITING.OFF();

			// Any status above Warning falls to the error dialog.
			switch (iWorst)
				{
				case DbFile.ImportStatus.Success:
					INFO.SHOW(m_oParentForm, StringResources.GetTitledString("IDS_STR_IMPORT_SUCCESS") + sMessages);
					break;
				case DbFile.ImportStatus.Warning:
					WARNING.SHOW(m_oParentForm, StringResources.GetTitledString("IDS_STR_IMPORT_WARNING") + sMessages);
					break;
				default:
					ERROR.SHOW(m_oParentForm, StringResources.GetTitledString("IDS_STR_IMPORT_ERROR") + sMessages);
					break;
				}
			}

		protected void ExplorePatient()
			{
			DataExplorerItem oItem = explorerDicomdir.GetSelectedItem() as DataExplorerItem;
		    if (oItem != null && oItem.TreeNode != null)
		        {
                // Exploring works by selecting the item's node in its own TreeView. Nothing
                // happens without a selected item that has a node.
                oItem.TreeNode.TreeView.SelectedNode = oItem.TreeNode;
                }
			}
		#endregion

		#region FormPanel Overrides

		public override void PrepareDisplay()
			{
			// Clears any selection left from earlier use of the panel.
			explorerDicomdir.SelectedItems.Clear();
			}

		public override void ResetDisplay()
			{
			explorerDicomdir.Reset(true);
			}

		public override void UpdateDisplay()
			{
			controlGroupDatabase.Reset();
			controlGroupPatient.Reset();
			controlGroupDatabase.Enabled = !AppGlobals.DatabaseConnection.HasError;
			// The patient group needs at least one listed item and a selected patient.
			controlGroupPatient.Enabled = ((explorerDicomdir.Items.Count != 0) && (explorerDicomdir.GetSelectedPatient() != null));

			menuGroupDatabase.Reset();
			menuGroupPatient.Reset();
			// The menu groups mirror the control groups; menuItemPatients_Popup later reads
			// menuGroupPatient.
			menuGroupDatabase.Enabled = controlGroupDatabase.Enabled;
			menuGroupPatient.Enabled = controlGroupPatient.Enabled;

			if (m_oParentStatus != null)
				{
				// Shows the item count followed by the localized label, for example 12 and then
				// the patients text.
				m_oParentStatus.Text = explorerDicomdir.Items.Count.ToString() + " " + StringResources.GetString("IDS_DISP_PATIENTS");
				}
			}

		public override void InvalidateDisplay()
			{
			explorerDicomdir.Invalidate();
			}
		#endregion
		}
	}
