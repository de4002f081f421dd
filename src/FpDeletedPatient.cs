/*
 * Lists deleted patient records in an explorer list and lets the user edit, delete, restore or
 * reload them. The constructor binds the explorer to a dataset table and the deleted-patients SQL
 * adapter, so Fill has both before any load. Toolbar buttons, main menu items and context menu
 * items all lead to the same four protected actions, each shown behind a wait indicator. After
 * loads, restores, selection or item changes, UpdateDisplay recomputes which groups and buttons
 * are enabled. The menu popup handlers then read those group flags again when a menu opens.
 */
namespace LanraLor
{
	using System;
	using System.Data;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;

	using PatientControls;

	public class FpDeletedPatient : FormPanel
	{
		#region Members fields

		// Menus & buttons

		private MainMenu m_oMenu;
		private System.Windows.Forms.MenuItem	menuItemPatients;
			private System.Windows.Forms.MenuItem menuItem5;
			private System.Windows.Forms.MenuItem menuItem6;
			private System.Windows.Forms.MenuItem	menuItemEdit;
			private System.Windows.Forms.MenuItem	menuItemDelete;
			private System.Windows.Forms.MenuItem	menuItemRestore;
			private System.Windows.Forms.MenuItem	menuItemLoad;
		// -----------------
		private MenuGroup			menuGroupDatabase;
		private MenuGroup			menuGroupPatient;
		/// <summary>
		/// Edit, Delete and Restore belong to both control groups, while Load belongs only to the
		/// database group. UpdateDisplay toggles each group as a whole.
		/// </summary>
		private ControlGroup		controlGroupDatabase;
		private ControlGroup		controlGroupPatient;
		// -----------------
		private ListViewColumn		columnLastName;
		private ListViewColumn		columnFirstName;
		private ListViewColumn		columnID;
		private ListViewColumn		columnDeleteDate;
		private ListViewColumn		columnDeleteReason;
		private ListViewColumn		columnDataDirectory;
		// -----------------
		private FlatButton			flatButtonEdit;
		private FlatButton			flatButtonDelete;
		private Separator			separator1;
		private FlatButton			flatButtonRestore;
		private Separator			separator2;
		private FlatButton			flatButtonExit;
		private FlatButton			flatButtonLoad;
		private ToolTip				m_oToolTip;

		// Explorer

		private DatasetPatients		m_oDatasetPatient;
		/// <summary>
		/// Displays rows of m_oDatasetPatient.Patients and raises the change, selection and
		/// activation events handled below.
		/// </summary>
		private	DataExplorerPatient explorerPatient;

		// Context Menus

		private System.Windows.Forms.ContextMenu contextMenuPatient;
			private System.Windows.Forms.MenuItem menuItem8;
			private System.Windows.Forms.MenuItem contextMenuItemEdit;
			private System.Windows.Forms.MenuItem contextMenuItemDelete;
			private System.Windows.Forms.MenuItem contextMenuItemRestore;

		private System.ComponentModel.IContainer components;
		#endregion

		#region Constructor

		public FpDeletedPatient( FormExt fo ) : base( fo )
		{
			//
			// Required by the Windows Form Designer
			//

			InitializeComponent();

			// Runs after InitializeComponent, because that method sets Text from resources and
			// this line adds the product name in front of it.
			this.Text = Application.ProductName + " - " + this.Text;

			//
			// Set context menu
			//

			m_oChildMenu = m_oMenu;

			//
			// Set datable to fill
			//

			explorerPatient.DataTable = m_oDatasetPatient.Patients;
			// LoadPatients calls Fill, which relies on both this table and this adapter being set
			// here.
			explorerPatient.SqlAdapterPatients = AppGlobals.SqlAdapterDeletedPatients;

			//
			// Add event receivers
			//

            explorerPatient.ItemChanged += new EventHandler(this.OnPatientChanged);
            explorerPatient.ItemSelected += new EventHandler(this.OnPatientSelected);
			explorerPatient.ItemActivated += new EventHandler(this.OnPatientActivated);
		}

		public FpDeletedPatient() : this( null )
		{
		}

		#endregion

		#region Desstructor

		/// <summary>
		///	Disposes the Panel and its resources
		/// </summary>

		protected override void Dispose( bool disposing )
		{
			//
			// Check wheter Dispose was called explicitly
			//

			if( disposing )
			{
				//
				// Dispose of managed resources
				//

                if (components != null)
                {
                    // The container owns the tooltip created in InitializeComponent, so disposing
                    // it also releases the tooltip.
                    components.Dispose();
                }
			}
			base.Dispose( disposing );
		}
		#endregion

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FpDeletedPatient));
			this.m_oMenu = new System.Windows.Forms.MainMenu();
			this.menuItemPatients = new System.Windows.Forms.MenuItem();
			this.menuItemEdit = new System.Windows.Forms.MenuItem();
			this.menuItemDelete = new System.Windows.Forms.MenuItem();
			this.menuItem5 = new System.Windows.Forms.MenuItem();
			this.menuItemRestore = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.menuItemLoad = new System.Windows.Forms.MenuItem();
			this.menuGroupDatabase = new PatientControls.MenuGroup();
			this.contextMenuItemEdit = new System.Windows.Forms.MenuItem();
			this.contextMenuItemDelete = new System.Windows.Forms.MenuItem();
			this.contextMenuItemRestore = new System.Windows.Forms.MenuItem();
			this.menuGroupPatient = new PatientControls.MenuGroup();
			this.controlGroupDatabase = new PatientControls.ControlGroup();
			this.flatButtonEdit = new PatientControls.FlatButton();
			this.flatButtonDelete = new PatientControls.FlatButton();
			this.flatButtonRestore = new PatientControls.FlatButton();
			this.flatButtonLoad = new PatientControls.FlatButton();
			this.controlGroupPatient = new PatientControls.ControlGroup();
			this.explorerPatient = new DataExplorerPatient();
			this.columnLastName = new PatientControls.ListViewColumn();
			this.columnFirstName = new PatientControls.ListViewColumn();
			this.columnID = new PatientControls.ListViewColumn();
			this.columnDeleteDate = new PatientControls.ListViewColumn();
			this.columnDeleteReason = new PatientControls.ListViewColumn();
			this.columnDataDirectory = new PatientControls.ListViewColumn();
			this.contextMenuPatient = new System.Windows.Forms.ContextMenu();
			this.menuItem8 = new System.Windows.Forms.MenuItem();
			this.separator1 = new PatientControls.Separator();
			this.separator2 = new PatientControls.Separator();
			this.flatButtonExit = new PatientControls.FlatButton();
			this.m_oToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.m_oDatasetPatient = new DatasetPatients();
			this.m_oToolbar.SuspendLayout();
			this.m_oMainPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_oDatasetPatient)).BeginInit();
			this.SuspendLayout();
			// 
			// m_oToolbar
			// 
			this.m_oToolbar.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.flatButtonLoad,
																					 this.flatButtonExit,
																					 this.separator2,
																					 this.flatButtonRestore,
																					 this.separator1,
																					 this.flatButtonDelete,
																					 this.flatButtonEdit});
			this.m_oToolbar.Font = ((System.Drawing.Font)(resources.GetObject("m_oToolbar.Font")));
			this.m_oToolbar.Size = ((System.Drawing.Size)(resources.GetObject("m_oToolbar.Size")));
			this.m_oToolbar.Visible = ((bool)(resources.GetObject("m_oToolbar.Visible")));
			// 
			// m_oMainPanel
			// 
			this.m_oMainPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.explorerPatient});
			this.m_oMainPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_oMainPanel.Font")));
			this.m_oMainPanel.Size = ((System.Drawing.Size)(resources.GetObject("m_oMainPanel.Size")));
			this.m_oMainPanel.Visible = ((bool)(resources.GetObject("m_oMainPanel.Visible")));
			// 
			// m_oMenu
			// 
			this.m_oMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.menuItemPatients});
			this.m_oMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_oMenu.RightToLeft")));
			// 
			// menuItemPatients
			// 
			this.menuItemPatients.Enabled = ((bool)(resources.GetObject("menuItemPatients.Enabled")));
			this.menuItemPatients.Index = 0;
			this.menuItemPatients.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							 this.menuItemEdit,
																							 this.menuItemDelete,
																							 this.menuItem5,
																							 this.menuItemRestore,
																							 this.menuItem6,
																							 this.menuItemLoad});
			this.menuItemPatients.Popup += new System.EventHandler(this.menuItemPatients_Popup);
			this.menuItemPatients.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemPatients.Shortcut")));
			this.menuItemPatients.ShowShortcut = ((bool)(resources.GetObject("menuItemPatients.ShowShortcut")));
			this.menuItemPatients.Text = resources.GetString("menuItemPatients.Text");
			this.menuItemPatients.Visible = ((bool)(resources.GetObject("menuItemPatients.Visible")));
			// 
			// menuItemEdit
			// 
			this.menuItemEdit.Enabled = ((bool)(resources.GetObject("menuItemEdit.Enabled")));
			this.menuGroupPatient.SetGroup(this.menuItemEdit, true);
			this.menuGroupDatabase.SetGroup(this.menuItemEdit, true);
			this.menuItemEdit.Index = 0;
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
			this.menuItemDelete.Index = 1;
			this.menuItemDelete.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemDelete.Shortcut")));
			this.menuItemDelete.ShowShortcut = ((bool)(resources.GetObject("menuItemDelete.ShowShortcut")));
			this.menuItemDelete.Text = resources.GetString("menuItemDelete.Text");
			this.menuItemDelete.Visible = ((bool)(resources.GetObject("menuItemDelete.Visible")));
			this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
			// 
			// menuItem5
			// 
			this.menuItem5.Enabled = ((bool)(resources.GetObject("menuItem5.Enabled")));
			this.menuItem5.Index = 2;
			this.menuItem5.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem5.Shortcut")));
			this.menuItem5.ShowShortcut = ((bool)(resources.GetObject("menuItem5.ShowShortcut")));
			this.menuItem5.Text = resources.GetString("menuItem5.Text");
			this.menuItem5.Visible = ((bool)(resources.GetObject("menuItem5.Visible")));
			// 
			// menuItemRestore
			// 
			this.menuItemRestore.Enabled = ((bool)(resources.GetObject("menuItemRestore.Enabled")));
			this.menuGroupPatient.SetGroup(this.menuItemRestore, true);
			this.menuGroupDatabase.SetGroup(this.menuItemRestore, true);
			this.menuItemRestore.Index = 3;
			this.menuItemRestore.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemRestore.Shortcut")));
			this.menuItemRestore.ShowShortcut = ((bool)(resources.GetObject("menuItemRestore.ShowShortcut")));
			this.menuItemRestore.Text = resources.GetString("menuItemRestore.Text");
			this.menuItemRestore.Visible = ((bool)(resources.GetObject("menuItemRestore.Visible")));
			this.menuItemRestore.Click += new System.EventHandler(this.menuItemRestore_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Enabled = ((bool)(resources.GetObject("menuItem6.Enabled")));
			this.menuItem6.Index = 4;
			this.menuItem6.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem6.Shortcut")));
			this.menuItem6.ShowShortcut = ((bool)(resources.GetObject("menuItem6.ShowShortcut")));
			this.menuItem6.Text = resources.GetString("menuItem6.Text");
			this.menuItem6.Visible = ((bool)(resources.GetObject("menuItem6.Visible")));
			// 
			// menuItemLoad
			// 
			this.menuItemLoad.Enabled = ((bool)(resources.GetObject("menuItemLoad.Enabled")));
			this.menuGroupDatabase.SetGroup(this.menuItemLoad, true);
			this.menuItemLoad.Index = 5;
			this.menuItemLoad.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemLoad.Shortcut")));
			this.menuItemLoad.ShowShortcut = ((bool)(resources.GetObject("menuItemLoad.ShowShortcut")));
			this.menuItemLoad.Text = resources.GetString("menuItemLoad.Text");
			this.menuItemLoad.Visible = ((bool)(resources.GetObject("menuItemLoad.Visible")));
			this.menuItemLoad.Click += new System.EventHandler(this.menuItemLoad_Click);
			// 
			// menuGroupDatabase
			// 
			this.menuGroupDatabase.Enabled = false;
			// 
			// contextMenuItemEdit
			// 
			this.contextMenuItemEdit.DefaultItem = true;
			this.contextMenuItemEdit.Enabled = ((bool)(resources.GetObject("contextMenuItemEdit.Enabled")));
			this.menuGroupPatient.SetGroup(this.contextMenuItemEdit, true);
			this.menuGroupDatabase.SetGroup(this.contextMenuItemEdit, true);
			this.contextMenuItemEdit.Index = 0;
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
			this.contextMenuItemDelete.Index = 1;
			this.contextMenuItemDelete.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("contextMenuItemDelete.Shortcut")));
			this.contextMenuItemDelete.ShowShortcut = ((bool)(resources.GetObject("contextMenuItemDelete.ShowShortcut")));
			this.contextMenuItemDelete.Text = resources.GetString("contextMenuItemDelete.Text");
			this.contextMenuItemDelete.Visible = ((bool)(resources.GetObject("contextMenuItemDelete.Visible")));
			this.contextMenuItemDelete.Click += new System.EventHandler(this.contextMenuItemDelete_Click);
			// 
			// contextMenuItemRestore
			// 
			this.contextMenuItemRestore.Enabled = ((bool)(resources.GetObject("contextMenuItemRestore.Enabled")));
			this.menuGroupPatient.SetGroup(this.contextMenuItemRestore, true);
			this.menuGroupDatabase.SetGroup(this.contextMenuItemRestore, true);
			this.contextMenuItemRestore.Index = 3;
			this.contextMenuItemRestore.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("contextMenuItemRestore.Shortcut")));
			this.contextMenuItemRestore.ShowShortcut = ((bool)(resources.GetObject("contextMenuItemRestore.ShowShortcut")));
			this.contextMenuItemRestore.Text = resources.GetString("contextMenuItemRestore.Text");
			this.contextMenuItemRestore.Visible = ((bool)(resources.GetObject("contextMenuItemRestore.Visible")));
			this.contextMenuItemRestore.Click += new System.EventHandler(this.contextMenuItemRestore_Click);
			// 
			// menuGroupPatient
			// 
			this.menuGroupPatient.Enabled = false;
			// 
			// controlGroupDatabase
			// 
			this.controlGroupDatabase.Enabled = false;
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
			this.flatButtonEdit.State = ButtonStates.Normal;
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
			this.flatButtonDelete.State = ButtonStates.Normal;
			this.flatButtonDelete.TabIndex = ((int)(resources.GetObject("flatButtonDelete.TabIndex")));
			this.flatButtonDelete.Text = resources.GetString("flatButtonDelete.Text");
			this.flatButtonDelete.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonDelete.TextAlign")));
			this.m_oToolTip.SetToolTip(this.flatButtonDelete, resources.GetString("flatButtonDelete.ToolTip"));
			this.flatButtonDelete.Visible = ((bool)(resources.GetObject("flatButtonDelete.Visible")));
			this.flatButtonDelete.Click += new System.EventHandler(this.flatButtonDelete_Click);
			// 
			// flatButtonRestore
			// 
			this.flatButtonRestore.AccessibleDescription = ((string)(resources.GetObject("flatButtonRestore.AccessibleDescription")));
			this.flatButtonRestore.AccessibleName = ((string)(resources.GetObject("flatButtonRestore.AccessibleName")));
			this.flatButtonRestore.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonRestore.Anchor")));
			this.flatButtonRestore.AutoSize = ((bool)(resources.GetObject("flatButtonRestore.AutoSize")));
			this.flatButtonRestore.DarkColor = System.Drawing.SystemColors.ControlDark;
			this.flatButtonRestore.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonRestore.Dock")));
			this.flatButtonRestore.DropDownButton = null;
			this.flatButtonRestore.Enabled = ((bool)(resources.GetObject("flatButtonRestore.Enabled")));
			this.flatButtonRestore.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.flatButtonRestore.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonRestore.Font")));
			this.controlGroupDatabase.SetGroup(this.flatButtonRestore, true);
			this.controlGroupPatient.SetGroup(this.flatButtonRestore, true);
			this.flatButtonRestore.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonRestore.Image")));
			this.flatButtonRestore.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonRestore.ImageAlign")));
			this.flatButtonRestore.ImageIndex = ((int)(resources.GetObject("flatButtonRestore.ImageIndex")));
			this.flatButtonRestore.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonRestore.ImeMode")));
			this.flatButtonRestore.InSetImageIndex = 9;
			this.flatButtonRestore.LightColor = System.Drawing.SystemColors.ControlLightLight;
			this.flatButtonRestore.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonRestore.Location")));
			this.flatButtonRestore.Name = "flatButtonRestore";
			this.flatButtonRestore.NormalImageIndex = 8;
			this.flatButtonRestore.OutSetImageIndex = 9;
			this.flatButtonRestore.ParentButton = null;
			this.flatButtonRestore.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonRestore.RightToLeft")));
			this.flatButtonRestore.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonRestore.Size")));
			this.flatButtonRestore.State = ButtonStates.Normal;
			this.flatButtonRestore.TabIndex = ((int)(resources.GetObject("flatButtonRestore.TabIndex")));
			this.flatButtonRestore.Text = resources.GetString("flatButtonRestore.Text");
			this.flatButtonRestore.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonRestore.TextAlign")));
			this.m_oToolTip.SetToolTip(this.flatButtonRestore, resources.GetString("flatButtonRestore.ToolTip"));
			this.flatButtonRestore.Visible = ((bool)(resources.GetObject("flatButtonRestore.Visible")));
			this.flatButtonRestore.Click += new System.EventHandler(this.flatButtonRestore_Click);
			// 
			// flatButtonLoad
			// 
			this.flatButtonLoad.AccessibleDescription = ((string)(resources.GetObject("flatButtonLoad.AccessibleDescription")));
			this.flatButtonLoad.AccessibleName = ((string)(resources.GetObject("flatButtonLoad.AccessibleName")));
			this.flatButtonLoad.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonLoad.Anchor")));
			this.flatButtonLoad.AutoSize = ((bool)(resources.GetObject("flatButtonLoad.AutoSize")));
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
			this.flatButtonLoad.State = ButtonStates.Normal;
			this.flatButtonLoad.TabIndex = ((int)(resources.GetObject("flatButtonLoad.TabIndex")));
			this.flatButtonLoad.Text = resources.GetString("flatButtonLoad.Text");
			this.flatButtonLoad.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonLoad.TextAlign")));
			this.m_oToolTip.SetToolTip(this.flatButtonLoad, resources.GetString("flatButtonLoad.ToolTip"));
			this.flatButtonLoad.Visible = ((bool)(resources.GetObject("flatButtonLoad.Visible")));
			this.flatButtonLoad.Click += new System.EventHandler(this.flatButtonLoad_Click);
			// 
			// controlGroupPatient
			// 
			this.controlGroupPatient.Enabled = false;
			// 
			// explorerPatient
			// 
			this.explorerPatient.AccessibleDescription = ((string)(resources.GetObject("explorerPatient.AccessibleDescription")));
			this.explorerPatient.AccessibleName = ((string)(resources.GetObject("explorerPatient.AccessibleName")));
			this.explorerPatient.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("explorerPatient.Alignment")));
			this.explorerPatient.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("explorerPatient.Anchor")));
			this.explorerPatient.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("explorerPatient.BackgroundImage")));
			this.explorerPatient.Columns.AddRange(new object[] {
																   this.columnLastName,
																   this.columnFirstName,
																   this.columnID,
																   this.columnDeleteDate,
																   this.columnDeleteReason,
																   this.columnDataDirectory});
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
			this.columnLastName.Comparer = PatientControls.ListViewComparerType.String;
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
			this.columnFirstName.Comparer = PatientControls.ListViewComparerType.String;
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
			this.columnID.Comparer = PatientControls.ListViewComparerType.String;
			this.columnID.DataColumn = "ID";
			this.columnID.Font = null;
			this.columnID.ForeColor = System.Drawing.Color.Empty;
			this.columnID.Text = resources.GetString("columnID.Text");
			this.columnID.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnID.TextAlign")));
			this.columnID.Width = ((int)(resources.GetObject("columnID.Width")));
			// 
			// columnDeleteDate
			// 
			this.columnDeleteDate.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.columnDeleteDate.Comparer = PatientControls.ListViewComparerType.Date;
			this.columnDeleteDate.DataColumn = "DeleteDate";
			this.columnDeleteDate.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.columnDeleteDate.ForeColor = System.Drawing.Color.Blue;
			this.columnDeleteDate.Text = resources.GetString("columnDeleteDate.Text");
			this.columnDeleteDate.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnDeleteDate.TextAlign")));
			this.columnDeleteDate.Width = ((int)(resources.GetObject("columnDeleteDate.Width")));
			// 
			// columnDeleteReason
			// 
			this.columnDeleteReason.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
			this.columnDeleteReason.Comparer = PatientControls.ListViewComparerType.String;
			this.columnDeleteReason.DataColumn = "DeleteReason";
			this.columnDeleteReason.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.columnDeleteReason.ForeColor = System.Drawing.Color.Blue;
			this.columnDeleteReason.Text = resources.GetString("columnDeleteReason.Text");
			this.columnDeleteReason.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnDeleteReason.TextAlign")));
			this.columnDeleteReason.Width = ((int)(resources.GetObject("columnDeleteReason.Width")));
			// 
			// columnDataDirectory
			// 
			this.columnDataDirectory.BackColor = System.Drawing.Color.Empty;
			this.columnDataDirectory.Comparer = PatientControls.ListViewComparerType.String;
			this.columnDataDirectory.DataColumn = "DataDirectory";
			this.columnDataDirectory.Font = null;
			this.columnDataDirectory.ForeColor = System.Drawing.Color.Empty;
			this.columnDataDirectory.Text = resources.GetString("columnDataDirectory.Text");
			this.columnDataDirectory.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnDataDirectory.TextAlign")));
			this.columnDataDirectory.Width = ((int)(resources.GetObject("columnDataDirectory.Width")));
			// 
			// contextMenuPatient
			// 
			this.contextMenuPatient.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							   this.contextMenuItemEdit,
																							   this.contextMenuItemDelete,
																							   this.menuItem8,
																							   this.contextMenuItemRestore});
			this.contextMenuPatient.Popup += new System.EventHandler(this.contextMenuPatient_Popup);
			this.contextMenuPatient.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuPatient.RightToLeft")));
			// 
			// menuItem8
			// 
			this.menuItem8.Enabled = ((bool)(resources.GetObject("menuItem8.Enabled")));
			this.menuItem8.Index = 2;
			this.menuItem8.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem8.Shortcut")));
			this.menuItem8.ShowShortcut = ((bool)(resources.GetObject("menuItem8.ShowShortcut")));
			this.menuItem8.Text = resources.GetString("menuItem8.Text");
			this.menuItem8.Visible = ((bool)(resources.GetObject("menuItem8.Visible")));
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
			this.flatButtonExit.State = ButtonStates.Normal;
			this.flatButtonExit.TabIndex = ((int)(resources.GetObject("flatButtonExit.TabIndex")));
			this.flatButtonExit.Text = resources.GetString("flatButtonExit.Text");
			this.flatButtonExit.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonExit.TextAlign")));
			this.m_oToolTip.SetToolTip(this.flatButtonExit, resources.GetString("flatButtonExit.ToolTip"));
			this.flatButtonExit.Visible = ((bool)(resources.GetObject("flatButtonExit.Visible")));
			this.flatButtonExit.Click += new System.EventHandler(this.flatButtonExit_Click);
			// 
			// m_oDatasetPatient
			// 
			this.m_oDatasetPatient.DataSetName = "DatasetPatients";
			this.m_oDatasetPatient.Locale = new System.Globalization.CultureInfo("fr-FR");
			this.m_oDatasetPatient.Namespace = "http://www.tempuri.org/DatasetPatients.xsd";
			// 
			// FpDeletedPatient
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
			this.Name = "FpDeletedPatient";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.SubTitle = ((string)(resources.GetObject("$this.SubTitle")));
			this.Text = resources.GetString("$this.Text");
			this.Title = resources.GetString("$this.Title");
			this.m_oToolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.m_oToolbar.ResumeLayout(false);
			this.m_oMainPanel.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_oDatasetPatient)).EndInit();
			this.ResumeLayout(false);
		}

		#endregion

		#region Properties accessors

		public TreeNode RootNode
		{
			get { return m_oRootNode; }
			// The value must not be null, because its Tag is set at once. Tagging the node with
			// this panel lets holders of the node reach the panel before it is passed on to the
			// explorer.
			set	{ m_oRootNode = value; value.Tag = this; explorerPatient.RootNode = value; }
		}

		#endregion

		#region Patient changed event

		public void OnPatientChanged(Object sender, EventArgs ea )
		{
			UpdateDisplay();
		}

		public void OnPatientSelected( Object sender, EventArgs ea )
		{
			UpdateDisplay();
		}

		public void OnPatientActivated( Object sender, EventArgs ea )
		{
			// Activation goes straight to EditPatient, the same action the Edit commands run.
			EditPatient();
		}

		#endregion

		#region Toolbar methods

		private void flatButtonEdit_Click(object sender, System.EventArgs e)
		{
			EditPatient();
		}

		private void flatButtonDelete_Click(object sender, System.EventArgs e)
		{
			DeletePatient();
		}

		private void flatButtonRestore_Click(object sender, System.EventArgs ea)
		{
			RestorePatient();
		}

		private void flatButtonLoad_Click(object sender, System.EventArgs e)
		{
			LoadPatients();
		}

		private void flatButtonExit_Click(object sender, System.EventArgs e)
		{
			m_oParentForm.Exit();
		}
		#endregion

		#region Patient menu methods

		private void menuItemPatients_Popup(object sender, System.EventArgs e)
		{
			MenuItem oMenu = sender as MenuItem;

			if( oMenu != null )
			{
				// Items are found by their own Index in the popped-up menu. Edit needs both groups
				// on, meaning a working connection and exactly one selected row. Delete and
				// Restore need one or more selected rows. For example, with three rows selected
				// and a working connection, Edit is off while Delete and Restore are on.
				oMenu.MenuItems[ menuItemEdit.Index ].Enabled    = menuGroupDatabase.Enabled && menuGroupPatient.Enabled;
				oMenu.MenuItems[ menuItemDelete.Index ].Enabled  = menuGroupDatabase.Enabled && explorerPatient.Items.Count != 0 && ( explorerPatient.GetSelectedItemCount() >= 1 );
				oMenu.MenuItems[ menuItemRestore.Index ].Enabled = menuGroupDatabase.Enabled && explorerPatient.Items.Count != 0 && ( explorerPatient.GetSelectedItemCount() >= 1 );
				oMenu.MenuItems[ menuItemLoad.Index ].Enabled    = menuGroupDatabase.Enabled;
			}
		}

		private void menuItemEdit_Click(object sender, System.EventArgs e)
		{
			EditPatient();
		}

		private void menuItemDelete_Click(object sender, System.EventArgs e)
		{
			DeletePatient();
		}

		private void menuItemRestore_Click(object sender, System.EventArgs e)
		{
			RestorePatient();
		}

		private void menuItemLoad_Click(object sender, System.EventArgs e)
		{
			LoadPatients();
		}
		#endregion
		
		#region Context patient menu methods

		private void contextMenuPatient_Popup(object sender, System.EventArgs e)
		{
			// This adds the requirement that GetSelectedPatient returns a patient, so opening the
			// menu with no selection disables all three items.
			bool bObjectSelected = explorerPatient.GetSelectedPatient() != null;

			contextMenuItemEdit.Enabled    = bObjectSelected && menuGroupDatabase.Enabled && menuGroupPatient.Enabled;
			contextMenuItemDelete.Enabled  = bObjectSelected && menuGroupDatabase.Enabled && explorerPatient.Items.Count != 0 && ( explorerPatient.GetSelectedItemCount() >= 1 );
			contextMenuItemRestore.Enabled = bObjectSelected && menuGroupDatabase.Enabled && explorerPatient.Items.Count != 0 && ( explorerPatient.GetSelectedItemCount() >= 1 );
		}

		private void contextMenuItemEdit_Click(object sender, System.EventArgs e)
		{
			EditPatient();
		}

		private void contextMenuItemDelete_Click(object sender, System.EventArgs e)
		{
			DeletePatient();
		}

		private void contextMenuItemRestore_Click(object sender, System.EventArgs e)
		{
			RestorePatient();
		}
		#endregion
#region Edit methods

		/// <summary>
		///	  Modify the selected patient
		/// </summary>
	
		protected void EditPatient()
		{
			//WAITING!!!
            WAITING.ON(StringResources.GetString("IDS_WAIT_PAT_MODIFY"));
			explorerPatient.Edit();
			WAITING.OFF();
		}

		/// <summary>
		///	  Delete the selected patient
		/// </summary>

		protected void DeletePatient()
		{
			//WAITING!!!
            WAITING.ON(StringResources.GetString("IDS_WAIT_PAT_DELETE"));
			explorerPatient.Delete();
			WAITING.OFF();
		}

		/// <summary>
		///	  Restore the selected patient
		/// </summary>

		protected void RestorePatient()
		{
			//WAITING!!!
            WAITING.ON(StringResources.GetString("IDS_WAIT_PAT_RESTORE"));
			explorerPatient.Restore();
			// Unlike Edit and Delete, Restore refreshes the enabled states itself before the wait
			// indicator is cleared.
			UpdateDisplay();
			WAITING.OFF();
		}


		/// <summary>
		///	  Loads patients from database
		/// </summary>

		protected void LoadPatients()
		{
			// Check whether node exand
			bool bIsNodeExpanded = explorerPatient.IsExpanded;

			// The expansion flag is read before ResetDisplay clears the list and is then passed to
			// Fill.
			ResetDisplay();

			// When the connection has an error, the list stays empty after the reset.
			// UpdateDisplay then turns off the database group, which also disables Load.
			if( !AppGlobals.DatabaseConnection.HasError )
			{
				//WAITING!!!
     		    WAITING.ON(StringResources.GetString("IDS_WAIT_PAT_LOADLIST"));
				explorerPatient.Fill( bIsNodeExpanded );
                WAITING.OFF();
			}

			//
			// Mise à jour de l'ensemble des éléments
			//

			UpdateDisplay();
		}
		#endregion

		#region Patient display routines

		/// <summary>
		///	  Prepare patient display
		/// </summary>

		public override void PrepareDisplay()
		{
			// Preparing the panel always reloads the list from the database.
			LoadPatients();
		}

		/// <summary>
		///	Resets the display.
		/// </summary>

		public override void ResetDisplay()
		{
			explorerPatient.Reset( true );
		}

		/// <summary>
		///	  Update the page
		/// </summary>

		public override void UpdateDisplay()
		{
			//
			// Disable control for faster updates
			//

			FindForm().SuspendLayout();

			// Each group is reset before its Enabled flag is assigned again.
			controlGroupDatabase.Reset();
			controlGroupPatient.Reset();

			controlGroupDatabase.Enabled = !AppGlobals.DatabaseConnection.HasError;
			// The patient group is enabled only for exactly one selected row; with two rows
			// selected it is off.
			controlGroupPatient.Enabled  = ( explorerPatient.Items.Count != 0 && ( explorerPatient.GetSelectedItemCount() == 1 ) );

			menuGroupDatabase.Reset();
			menuGroupPatient.Reset();

			// The menu groups copy the control-group flags, and the popup handlers read those
			// copied flags.
			menuGroupDatabase.Enabled = controlGroupDatabase.Enabled;
			menuGroupPatient.Enabled  = controlGroupPatient.Enabled;
            // The status text is set only when a parent status exists. With 12 rows it is "12 "
            // followed by the IDS_DISP_PATIENTS resource string.
            if (m_oParentStatus != null)
			    m_oParentStatus.Text = explorerPatient.Items.Count.ToString() + " "
			    	+ StringResources.GetString("IDS_DISP_PATIENTS");

			// These two buttons are set after the group updates and do not check the connection.
			// With two rows selected, Edit is off but Delete and Restore are on.
			flatButtonDelete.Enabled = explorerPatient.Items.Count != 0 && ( explorerPatient.GetSelectedItemCount() >= 1 );
			flatButtonRestore.Enabled = flatButtonDelete.Enabled;

			//
			// Enable control
			//

			FindForm().ResumeLayout();		
		}

		/// <summary>
		///	Invalidates the patient list.
		/// </summary>

		public override void InvalidateDisplay()
		{
			// Only repaints the list and does not reload any data.
			explorerPatient.Invalidate();
		}

		#endregion
	}
}
