/*
 * Shows the DICOM server rows of a typed dataset in a data-bound list view and lets the user
 * create, edit, delete, test and reload them from toolbar buttons, the main menu and a context
 * menu. Each of these commands goes through one protected method that wraps the matching list view
 * operation in WAITING.ON and WAITING.OFF. When the list raises a change or selection event,
 * UpdateDisplay works out which control and menu groups are enabled. It bases this on the database
 * connection state and the current selection. A change also rebuilds the side bar's checked list
 * of enabled storage servers, and toggling a check there is written back through ModifyServer.
 */
using System;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using PatientControls;

namespace LanraLor
{
	public class FpDicomServer : FormPanel
	{
		#region Controls

		private PatientControls.FlatButton flatButton1;
		private PatientControls.ListViewColumn columnCallingAeTitle;
		private PatientControls.ListViewColumn columnCalledIpAddress;
		private System.Windows.Forms.Label label5;
		private PatientControls.ListViewExt listViewDistributionServer;
		private PatientControls.ListViewColumn columnUserName;
		private PatientControls.ListViewColumn columnCalledAeTitle;
		private PatientControls.ListViewColumn columnCalledPortNumber;
		private PatientControls.ListViewColumn columnDescription;
		private System.Windows.Forms.ToolTip m_oToolTip;
		private PatientControls.Separator separator2;
		private PatientControls.FlatButton flatButtonCreate;
		private PatientControls.FlatButton flatButtonEdit;
		private PatientControls.FlatButton flatButtonDelete;
		private PatientControls.FlatButton flatButtonExit;
		private PatientControls.FlatButton flatButtonLoad;
		private System.Windows.Forms.MainMenu m_oMenu;
		private System.Windows.Forms.MenuItem menuItemCreate;
		private System.Windows.Forms.MenuItem menuItemEdit;
		private System.Windows.Forms.MenuItem menuItemDelete;
		private System.Windows.Forms.MenuItem menuItemServers;
		private System.Windows.Forms.MenuItem menuItemDisplay;
		private System.Windows.Forms.MenuItem menuItemDefaults;
		private System.Windows.Forms.MenuItem menuItem1;
		/// <summary>
		/// Typed dataset whose DicomServers table is bound to listViewServer in the constructor;
		/// its rows are also the Tags of the distribution list items.
		/// </summary>
		private DatasetDicomServers m_oDatasetServer;
		private LanraLor.DataListViewDicomServer listViewServer;
		private PatientControls.FlatButton flatButtonTest;
		private PatientControls.Separator separator1;
		private System.Windows.Forms.MenuItem menuItemTest;
		private System.Windows.Forms.ContextMenu contextMenuServer;
		private System.Windows.Forms.MenuItem contextMenuItemCreate;
		private System.Windows.Forms.MenuItem contextMenuItemEdit;
		private System.Windows.Forms.MenuItem contextMenuItemDelete;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem contextMenuItemTest;
		private System.Windows.Forms.ImageList m_oImageList_16x16x8_Window;
		/// <summary>
		/// Enabled only while the database connection has no error; Create, Load, Edit, Delete,
		/// Test and the distribution controls belong to it.
		/// </summary>
		private PatientControls.ControlGroup controlGroupDatabase;
		/// <summary>
		/// Enabled only while a server row is selected; Edit, Delete and Test belong to both this
		/// group and the database group.
		/// </summary>
		private PatientControls.ControlGroup controlGroupServer;
		private PatientControls.MenuGroup menuGroupDatabase;
		private PatientControls.MenuGroup menuGroupServer;
		private PatientControls.ListViewColumn columnDistribUserName;
		private System.Windows.Forms.MenuItem menuItemLoad;
		private PatientControls.PlaneBar planeBarDefaultServers;
		private System.Windows.Forms.CheckBox checkBoxAutomaticTransfer;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox textBoxLocalAeTitle;
		private System.Windows.Forms.MenuItem menuItem3;
		private System.Windows.Forms.OpenFileDialog m_oOpenFileDialog;
		private System.Windows.Forms.SaveFileDialog m_oSaveFileDialog;
		private System.ComponentModel.IContainer components;

		#endregion

		#region Construction and initialization

		/// <summary>
		/// InitializeComponent must run first, because every control field is null until it does;
		/// the table is bound before the list events are wired.
		/// </summary>
		public FpDicomServer(PatientControls.FormExt fo) : base(fo)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			m_oChildMenu = m_oMenu;
			listViewServer.DataTable = m_oDatasetServer.DicomServers;

			// A change triggers a full refresh including the defaults list, a selection refreshes
			// only enabled states, and activating a row opens it for editing.
			listViewServer.ItemChanged += new EventHandler(OnServerChanged);
			listViewServer.ItemSelected += new EventHandler(OnServerSelected);
			listViewServer.ItemActivated += new EventHandler(OnServerActivated);
		}

		/// <summary>
		/// Passes a null owner form to the base constructor.
		/// </summary>
		public FpDicomServer() : this(null)
		{
		}

		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}


		#region Windows Form Designer generated code


		// Required method for Designer support.
		// Do not modify the contents of this method.
		//
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(FpDicomServer));
			this.columnUserName = new PatientControls.ListViewColumn();
			this.columnCallingAeTitle = new PatientControls.ListViewColumn();
			this.columnCalledAeTitle = new PatientControls.ListViewColumn();
			this.columnCalledIpAddress = new PatientControls.ListViewColumn();
			this.columnCalledPortNumber = new PatientControls.ListViewColumn();
			this.columnDescription = new PatientControls.ListViewColumn();
			this.flatButton1 = new PatientControls.FlatButton();
			this.planeBarDefaultServers = new PatientControls.PlaneBar();
			this.checkBoxAutomaticTransfer = new System.Windows.Forms.CheckBox();
			this.listViewDistributionServer = new PatientControls.ListViewExt();
			this.columnDistribUserName = new PatientControls.ListViewColumn();
			this.label5 = new System.Windows.Forms.Label();
			this.textBoxLocalAeTitle = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.m_oToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.flatButtonExit = new PatientControls.FlatButton();
			this.flatButtonCreate = new PatientControls.FlatButton();
			this.flatButtonEdit = new PatientControls.FlatButton();
			this.flatButtonDelete = new PatientControls.FlatButton();
			this.flatButtonLoad = new PatientControls.FlatButton();
			this.flatButtonTest = new PatientControls.FlatButton();
			this.separator2 = new PatientControls.Separator();
			this.listViewServer = new LanraLor.DataListViewDicomServer();
			this.contextMenuServer = new System.Windows.Forms.ContextMenu();
			this.contextMenuItemCreate = new System.Windows.Forms.MenuItem();
			this.contextMenuItemEdit = new System.Windows.Forms.MenuItem();
			this.contextMenuItemDelete = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.contextMenuItemTest = new System.Windows.Forms.MenuItem();
			this.m_oImageList_16x16x8_Window = new System.Windows.Forms.ImageList(this.components);
			this.separator1 = new PatientControls.Separator();
			this.m_oMenu = new System.Windows.Forms.MainMenu();
			this.menuItemDisplay = new System.Windows.Forms.MenuItem();
			this.menuItemDefaults = new System.Windows.Forms.MenuItem();
			this.menuItemServers = new System.Windows.Forms.MenuItem();
			this.menuItemCreate = new System.Windows.Forms.MenuItem();
			this.menuItemEdit = new System.Windows.Forms.MenuItem();
			this.menuItemDelete = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItemTest = new System.Windows.Forms.MenuItem();
			this.menuItem3 = new System.Windows.Forms.MenuItem();
			this.menuItemLoad = new System.Windows.Forms.MenuItem();
			this.m_oDatasetServer = new LanraLor.DatasetDicomServers();
			this.controlGroupDatabase = new PatientControls.ControlGroup();
			this.controlGroupServer = new PatientControls.ControlGroup();
			this.menuGroupDatabase = new PatientControls.MenuGroup();
			this.menuGroupServer = new PatientControls.MenuGroup();
			this.m_oOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			this.m_oSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.m_oToolbar.SuspendLayout();
			this.m_oMainPanel.SuspendLayout();
			this.planeBarDefaultServers.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.m_oDatasetServer)).BeginInit();
			this.SuspendLayout();
			// 
			// m_oToolbar
			// 
			this.m_oToolbar.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.separator1,
																					 this.flatButtonTest,
																					 this.separator2,
																					 this.flatButtonExit,
																					 this.flatButtonCreate,
																					 this.flatButtonEdit,
																					 this.flatButtonDelete,
																					 this.flatButtonLoad});
			this.m_oToolbar.Font = ((System.Drawing.Font)(resources.GetObject("m_oToolbar.Font")));
			this.m_oToolbar.Visible = ((bool)(resources.GetObject("m_oToolbar.Visible")));
			// 
			// m_oMainPanel
			// 
			this.m_oMainPanel.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.listViewServer,
																					   this.planeBarDefaultServers});
			this.m_oMainPanel.Font = ((System.Drawing.Font)(resources.GetObject("m_oMainPanel.Font")));
			this.m_oMainPanel.Visible = ((bool)(resources.GetObject("m_oMainPanel.Visible")));
			// 
			// columnUserName
			// 
			this.columnUserName.BackColor = System.Drawing.Color.Empty;
			this.columnUserName.Comparer = PatientControls.ListViewComparerType.String;
			this.columnUserName.DataColumn = "UserName";
			this.columnUserName.Font = null;
			this.columnUserName.ForeColor = System.Drawing.Color.Empty;
			this.columnUserName.Text = resources.GetString("columnUserName.Text");
			this.columnUserName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnUserName.TextAlign")));
			this.columnUserName.Width = ((int)(resources.GetObject("columnUserName.Width")));
			// 
			// columnCallingAeTitle
			// 
			this.columnCallingAeTitle.BackColor = System.Drawing.Color.Empty;
			this.columnCallingAeTitle.Comparer = PatientControls.ListViewComparerType.String;
			this.columnCallingAeTitle.DataColumn = "CallingAeTitle";
			this.columnCallingAeTitle.Font = null;
			this.columnCallingAeTitle.ForeColor = System.Drawing.Color.Empty;
			this.columnCallingAeTitle.Text = resources.GetString("columnCallingAeTitle.Text");
			this.columnCallingAeTitle.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnCallingAeTitle.TextAlign")));
			this.columnCallingAeTitle.Width = ((int)(resources.GetObject("columnCallingAeTitle.Width")));
			// 
			// columnCalledAeTitle
			// 
			this.columnCalledAeTitle.BackColor = System.Drawing.Color.Empty;
			this.columnCalledAeTitle.Comparer = PatientControls.ListViewComparerType.String;
			this.columnCalledAeTitle.DataColumn = "CalledAeTitle";
			this.columnCalledAeTitle.Font = null;
			this.columnCalledAeTitle.ForeColor = System.Drawing.Color.Empty;
			this.columnCalledAeTitle.Text = resources.GetString("columnCalledAeTitle.Text");
			this.columnCalledAeTitle.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnCalledAeTitle.TextAlign")));
			this.columnCalledAeTitle.Width = ((int)(resources.GetObject("columnCalledAeTitle.Width")));
			// 
			// columnCalledIpAddress
			// 
			this.columnCalledIpAddress.BackColor = System.Drawing.Color.Empty;
			this.columnCalledIpAddress.Comparer = PatientControls.ListViewComparerType.String;
			this.columnCalledIpAddress.DataColumn = "CalledIpAddress";
			this.columnCalledIpAddress.Font = null;
			this.columnCalledIpAddress.ForeColor = System.Drawing.Color.Empty;
			this.columnCalledIpAddress.Text = resources.GetString("columnCalledIpAddress.Text");
			this.columnCalledIpAddress.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnCalledIpAddress.TextAlign")));
			this.columnCalledIpAddress.Width = ((int)(resources.GetObject("columnCalledIpAddress.Width")));
			// 
			// columnCalledPortNumber
			// 
			this.columnCalledPortNumber.BackColor = System.Drawing.Color.Empty;
			this.columnCalledPortNumber.Comparer = PatientControls.ListViewComparerType.Int;
			this.columnCalledPortNumber.DataColumn = "CalledPortNumber";
			this.columnCalledPortNumber.Font = null;
			this.columnCalledPortNumber.ForeColor = System.Drawing.Color.Empty;
			this.columnCalledPortNumber.Text = resources.GetString("columnCalledPortNumber.Text");
			this.columnCalledPortNumber.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnCalledPortNumber.TextAlign")));
			this.columnCalledPortNumber.Width = ((int)(resources.GetObject("columnCalledPortNumber.Width")));
			// 
			// columnDescription
			// 
			this.columnDescription.BackColor = System.Drawing.Color.Empty;
			this.columnDescription.Comparer = PatientControls.ListViewComparerType.String;
			this.columnDescription.DataColumn = "Description";
			this.columnDescription.Font = null;
			this.columnDescription.ForeColor = System.Drawing.Color.Empty;
			this.columnDescription.Text = resources.GetString("columnDescription.Text");
			this.columnDescription.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnDescription.TextAlign")));
			this.columnDescription.Width = ((int)(resources.GetObject("columnDescription.Width")));
			// 
			// flatButton1
			// 
			this.flatButton1.AccessibleDescription = ((string)(resources.GetObject("flatButton1.AccessibleDescription")));
			this.flatButton1.AccessibleName = ((string)(resources.GetObject("flatButton1.AccessibleName")));
			this.flatButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButton1.Anchor")));
			this.flatButton1.AutoSize = ((bool)(resources.GetObject("flatButton1.AutoSize")));
			this.flatButton1.DarkColor = System.Drawing.SystemColors.ControlDark;
			this.flatButton1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButton1.Dock")));
			this.flatButton1.DropDownButton = null;
			this.flatButton1.Enabled = ((bool)(resources.GetObject("flatButton1.Enabled")));
			this.flatButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.flatButton1.Font = ((System.Drawing.Font)(resources.GetObject("flatButton1.Font")));
			this.flatButton1.Image = ((System.Drawing.Image)(resources.GetObject("flatButton1.Image")));
			this.flatButton1.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButton1.ImageAlign")));
			this.flatButton1.ImageIndex = ((int)(resources.GetObject("flatButton1.ImageIndex")));
			this.flatButton1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButton1.ImeMode")));
			this.flatButton1.LightColor = System.Drawing.SystemColors.ControlLightLight;
			this.flatButton1.Location = ((System.Drawing.Point)(resources.GetObject("flatButton1.Location")));
			this.flatButton1.Name = "flatButton1";
			this.flatButton1.ParentButton = null;
			this.flatButton1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButton1.RightToLeft")));
			this.flatButton1.Size = ((System.Drawing.Size)(resources.GetObject("flatButton1.Size")));
			this.flatButton1.State = PatientControls.ButtonStates.Normal;
			this.flatButton1.TabIndex = ((int)(resources.GetObject("flatButton1.TabIndex")));
			this.flatButton1.Text = resources.GetString("flatButton1.Text");
			this.flatButton1.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButton1.TextAlign")));
			this.m_oToolTip.SetToolTip(this.flatButton1, resources.GetString("flatButton1.ToolTip"));
			this.flatButton1.Visible = ((bool)(resources.GetObject("flatButton1.Visible")));
			// 
			// planeBarDefaultServers
			// 
			this.planeBarDefaultServers.AccessibleDescription = ((string)(resources.GetObject("planeBarDefaultServers.AccessibleDescription")));
			this.planeBarDefaultServers.AccessibleName = ((string)(resources.GetObject("planeBarDefaultServers.AccessibleName")));
			this.planeBarDefaultServers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("planeBarDefaultServers.Anchor")));
			this.planeBarDefaultServers.AutoScroll = ((bool)(resources.GetObject("planeBarDefaultServers.AutoScroll")));
			this.planeBarDefaultServers.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("planeBarDefaultServers.AutoScrollMargin")));
			this.planeBarDefaultServers.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("planeBarDefaultServers.AutoScrollMinSize")));
			this.planeBarDefaultServers.BackColor = System.Drawing.SystemColors.Control;
			this.planeBarDefaultServers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("planeBarDefaultServers.BackgroundImage")));
			this.planeBarDefaultServers.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.planeBarDefaultServers.Controls.AddRange(new System.Windows.Forms.Control[] {
																								 this.checkBoxAutomaticTransfer,
																								 this.listViewDistributionServer,
																								 this.label5});
			this.planeBarDefaultServers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("planeBarDefaultServers.Dock")));
			this.planeBarDefaultServers.Enabled = ((bool)(resources.GetObject("planeBarDefaultServers.Enabled")));
			this.planeBarDefaultServers.Font = ((System.Drawing.Font)(resources.GetObject("planeBarDefaultServers.Font")));
			this.planeBarDefaultServers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("planeBarDefaultServers.ImeMode")));
			this.planeBarDefaultServers.LinkedSplitter = null;
			this.planeBarDefaultServers.Location = ((System.Drawing.Point)(resources.GetObject("planeBarDefaultServers.Location")));
			this.planeBarDefaultServers.Name = "planeBarDefaultServers";
			this.planeBarDefaultServers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("planeBarDefaultServers.RightToLeft")));
			this.planeBarDefaultServers.Size = ((System.Drawing.Size)(resources.GetObject("planeBarDefaultServers.Size")));
			this.planeBarDefaultServers.TabIndex = ((int)(resources.GetObject("planeBarDefaultServers.TabIndex")));
			this.planeBarDefaultServers.Text = resources.GetString("planeBarDefaultServers.Text");
			this.planeBarDefaultServers.Title = resources.GetString("planeBarDefaultServers.Title");
			this.planeBarDefaultServers.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.planeBarDefaultServers.TitleVisible = true;
			this.m_oToolTip.SetToolTip(this.planeBarDefaultServers, resources.GetString("planeBarDefaultServers.ToolTip"));
			this.planeBarDefaultServers.Visible = ((bool)(resources.GetObject("planeBarDefaultServers.Visible")));
			// 
			// checkBoxAutomaticTransfer
			// 
			this.checkBoxAutomaticTransfer.AccessibleDescription = ((string)(resources.GetObject("checkBoxAutomaticTransfer.AccessibleDescription")));
			this.checkBoxAutomaticTransfer.AccessibleName = ((string)(resources.GetObject("checkBoxAutomaticTransfer.AccessibleName")));
			this.checkBoxAutomaticTransfer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBoxAutomaticTransfer.Anchor")));
			this.checkBoxAutomaticTransfer.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBoxAutomaticTransfer.Appearance")));
			this.checkBoxAutomaticTransfer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBoxAutomaticTransfer.BackgroundImage")));
			this.checkBoxAutomaticTransfer.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxAutomaticTransfer.CheckAlign")));
			this.checkBoxAutomaticTransfer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBoxAutomaticTransfer.Dock")));
			this.checkBoxAutomaticTransfer.Enabled = ((bool)(resources.GetObject("checkBoxAutomaticTransfer.Enabled")));
			this.checkBoxAutomaticTransfer.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBoxAutomaticTransfer.FlatStyle")));
			this.checkBoxAutomaticTransfer.Font = ((System.Drawing.Font)(resources.GetObject("checkBoxAutomaticTransfer.Font")));
			this.controlGroupDatabase.SetGroup(this.checkBoxAutomaticTransfer, true);
			this.checkBoxAutomaticTransfer.Image = ((System.Drawing.Image)(resources.GetObject("checkBoxAutomaticTransfer.Image")));
			this.checkBoxAutomaticTransfer.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxAutomaticTransfer.ImageAlign")));
			this.checkBoxAutomaticTransfer.ImageIndex = ((int)(resources.GetObject("checkBoxAutomaticTransfer.ImageIndex")));
			this.checkBoxAutomaticTransfer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBoxAutomaticTransfer.ImeMode")));
			this.checkBoxAutomaticTransfer.Location = ((System.Drawing.Point)(resources.GetObject("checkBoxAutomaticTransfer.Location")));
			this.checkBoxAutomaticTransfer.Name = "checkBoxAutomaticTransfer";
			this.checkBoxAutomaticTransfer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBoxAutomaticTransfer.RightToLeft")));
			this.checkBoxAutomaticTransfer.Size = ((System.Drawing.Size)(resources.GetObject("checkBoxAutomaticTransfer.Size")));
			this.checkBoxAutomaticTransfer.TabIndex = ((int)(resources.GetObject("checkBoxAutomaticTransfer.TabIndex")));
			this.checkBoxAutomaticTransfer.Text = resources.GetString("checkBoxAutomaticTransfer.Text");
			this.checkBoxAutomaticTransfer.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBoxAutomaticTransfer.TextAlign")));
			this.m_oToolTip.SetToolTip(this.checkBoxAutomaticTransfer, resources.GetString("checkBoxAutomaticTransfer.ToolTip"));
			this.checkBoxAutomaticTransfer.Visible = ((bool)(resources.GetObject("checkBoxAutomaticTransfer.Visible")));
			this.checkBoxAutomaticTransfer.CheckedChanged += new System.EventHandler(this.checkBoxAutomaticTransfer_CheckedChanged);
			// 
			// listViewDistributionServer
			// 
			this.listViewDistributionServer.AccessibleDescription = ((string)(resources.GetObject("listViewDistributionServer.AccessibleDescription")));
			this.listViewDistributionServer.AccessibleName = ((string)(resources.GetObject("listViewDistributionServer.AccessibleName")));
			this.listViewDistributionServer.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewDistributionServer.Alignment")));
			this.listViewDistributionServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewDistributionServer.Anchor")));
			this.listViewDistributionServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewDistributionServer.BackgroundImage")));
			this.listViewDistributionServer.CheckBoxes = true;
			this.listViewDistributionServer.Columns.AddRange(new object[] {
																			  this.columnDistribUserName});
			this.listViewDistributionServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewDistributionServer.Dock")));
			this.listViewDistributionServer.Enabled = ((bool)(resources.GetObject("listViewDistributionServer.Enabled")));
			this.listViewDistributionServer.Font = ((System.Drawing.Font)(resources.GetObject("listViewDistributionServer.Font")));
			this.listViewDistributionServer.FullRowSelect = true;
			this.controlGroupDatabase.SetGroup(this.listViewDistributionServer, true);
			this.listViewDistributionServer.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewDistributionServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewDistributionServer.ImeMode")));
			this.listViewDistributionServer.LabelWrap = ((bool)(resources.GetObject("listViewDistributionServer.LabelWrap")));
			this.listViewDistributionServer.Location = ((System.Drawing.Point)(resources.GetObject("listViewDistributionServer.Location")));
			this.listViewDistributionServer.MultiSelect = false;
			this.listViewDistributionServer.Name = "listViewDistributionServer";
			this.listViewDistributionServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewDistributionServer.RightToLeft")));
			this.listViewDistributionServer.Size = ((System.Drawing.Size)(resources.GetObject("listViewDistributionServer.Size")));
			this.listViewDistributionServer.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewDistributionServer.TabIndex = ((int)(resources.GetObject("listViewDistributionServer.TabIndex")));
			this.listViewDistributionServer.Text = resources.GetString("listViewDistributionServer.Text");
			this.m_oToolTip.SetToolTip(this.listViewDistributionServer, resources.GetString("listViewDistributionServer.ToolTip"));
			this.listViewDistributionServer.View = System.Windows.Forms.View.Details;
			this.listViewDistributionServer.Visible = ((bool)(resources.GetObject("listViewDistributionServer.Visible")));
			this.listViewDistributionServer.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listViewDistributionServer_ItemCheck);
			// 
			// columnDistribUserName
			// 
			this.columnDistribUserName.BackColor = System.Drawing.Color.Empty;
			this.columnDistribUserName.Comparer = PatientControls.ListViewComparerType.String;
			this.columnDistribUserName.Font = null;
			this.columnDistribUserName.ForeColor = System.Drawing.Color.Empty;
			this.columnDistribUserName.Text = resources.GetString("columnDistribUserName.Text");
			this.columnDistribUserName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("columnDistribUserName.TextAlign")));
			this.columnDistribUserName.Width = ((int)(resources.GetObject("columnDistribUserName.Width")));
			// 
			// label5
			// 
			this.label5.AccessibleDescription = ((string)(resources.GetObject("label5.AccessibleDescription")));
			this.label5.AccessibleName = ((string)(resources.GetObject("label5.AccessibleName")));
			this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label5.Anchor")));
			this.label5.AutoSize = ((bool)(resources.GetObject("label5.AutoSize")));
			this.label5.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label5.Dock")));
			this.label5.Enabled = ((bool)(resources.GetObject("label5.Enabled")));
			this.label5.Font = ((System.Drawing.Font)(resources.GetObject("label5.Font")));
			this.label5.Image = ((System.Drawing.Image)(resources.GetObject("label5.Image")));
			this.label5.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.ImageAlign")));
			this.label5.ImageIndex = ((int)(resources.GetObject("label5.ImageIndex")));
			this.label5.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label5.ImeMode")));
			this.label5.Location = ((System.Drawing.Point)(resources.GetObject("label5.Location")));
			this.label5.Name = "label5";
			this.label5.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label5.RightToLeft")));
			this.label5.Size = ((System.Drawing.Size)(resources.GetObject("label5.Size")));
			this.label5.TabIndex = ((int)(resources.GetObject("label5.TabIndex")));
			this.label5.Text = resources.GetString("label5.Text");
			this.label5.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label5.TextAlign")));
			this.m_oToolTip.SetToolTip(this.label5, resources.GetString("label5.ToolTip"));
			this.label5.Visible = ((bool)(resources.GetObject("label5.Visible")));
			// 
			// textBoxLocalAeTitle
			// 
			this.textBoxLocalAeTitle.AccessibleDescription = ((string)(resources.GetObject("textBoxLocalAeTitle.AccessibleDescription")));
			this.textBoxLocalAeTitle.AccessibleName = ((string)(resources.GetObject("textBoxLocalAeTitle.AccessibleName")));
			this.textBoxLocalAeTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBoxLocalAeTitle.Anchor")));
			this.textBoxLocalAeTitle.AutoSize = ((bool)(resources.GetObject("textBoxLocalAeTitle.AutoSize")));
			this.textBoxLocalAeTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBoxLocalAeTitle.BackgroundImage")));
			this.textBoxLocalAeTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBoxLocalAeTitle.Dock")));
			this.textBoxLocalAeTitle.Enabled = ((bool)(resources.GetObject("textBoxLocalAeTitle.Enabled")));
			this.textBoxLocalAeTitle.Font = ((System.Drawing.Font)(resources.GetObject("textBoxLocalAeTitle.Font")));
			this.textBoxLocalAeTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBoxLocalAeTitle.ImeMode")));
			this.textBoxLocalAeTitle.Location = ((System.Drawing.Point)(resources.GetObject("textBoxLocalAeTitle.Location")));
			this.textBoxLocalAeTitle.MaxLength = ((int)(resources.GetObject("textBoxLocalAeTitle.MaxLength")));
			this.textBoxLocalAeTitle.Multiline = ((bool)(resources.GetObject("textBoxLocalAeTitle.Multiline")));
			this.textBoxLocalAeTitle.Name = "textBoxLocalAeTitle";
			this.textBoxLocalAeTitle.PasswordChar = ((char)(resources.GetObject("textBoxLocalAeTitle.PasswordChar")));
			this.textBoxLocalAeTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBoxLocalAeTitle.RightToLeft")));
			this.textBoxLocalAeTitle.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBoxLocalAeTitle.ScrollBars")));
			this.textBoxLocalAeTitle.Size = ((System.Drawing.Size)(resources.GetObject("textBoxLocalAeTitle.Size")));
			this.textBoxLocalAeTitle.TabIndex = ((int)(resources.GetObject("textBoxLocalAeTitle.TabIndex")));
			this.textBoxLocalAeTitle.Text = resources.GetString("textBoxLocalAeTitle.Text");
			this.textBoxLocalAeTitle.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBoxLocalAeTitle.TextAlign")));
			this.m_oToolTip.SetToolTip(this.textBoxLocalAeTitle, resources.GetString("textBoxLocalAeTitle.ToolTip"));
			this.textBoxLocalAeTitle.Visible = ((bool)(resources.GetObject("textBoxLocalAeTitle.Visible")));
			this.textBoxLocalAeTitle.WordWrap = ((bool)(resources.GetObject("textBoxLocalAeTitle.WordWrap")));
			// 
			// label7
			// 
			this.label7.AccessibleDescription = ((string)(resources.GetObject("label7.AccessibleDescription")));
			this.label7.AccessibleName = ((string)(resources.GetObject("label7.AccessibleName")));
			this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label7.Anchor")));
			this.label7.AutoSize = ((bool)(resources.GetObject("label7.AutoSize")));
			this.label7.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label7.Dock")));
			this.label7.Enabled = ((bool)(resources.GetObject("label7.Enabled")));
			this.label7.Font = ((System.Drawing.Font)(resources.GetObject("label7.Font")));
			this.label7.Image = ((System.Drawing.Image)(resources.GetObject("label7.Image")));
			this.label7.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.ImageAlign")));
			this.label7.ImageIndex = ((int)(resources.GetObject("label7.ImageIndex")));
			this.label7.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label7.ImeMode")));
			this.label7.Location = ((System.Drawing.Point)(resources.GetObject("label7.Location")));
			this.label7.Name = "label7";
			this.label7.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label7.RightToLeft")));
			this.label7.Size = ((System.Drawing.Size)(resources.GetObject("label7.Size")));
			this.label7.TabIndex = ((int)(resources.GetObject("label7.TabIndex")));
			this.label7.Text = resources.GetString("label7.Text");
			this.label7.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label7.TextAlign")));
			this.m_oToolTip.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
			this.label7.Visible = ((bool)(resources.GetObject("label7.Visible")));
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
			this.flatButtonCreate.InSetImageIndex = 27;
			this.flatButtonCreate.LightColor = System.Drawing.SystemColors.ControlLightLight;
			this.flatButtonCreate.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonCreate.Location")));
			this.flatButtonCreate.Name = "flatButtonCreate";
			this.flatButtonCreate.NormalImageIndex = 26;
			this.flatButtonCreate.OutSetImageIndex = 27;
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
			this.controlGroupServer.SetGroup(this.flatButtonEdit, true);
			this.flatButtonEdit.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonEdit.Image")));
			this.flatButtonEdit.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonEdit.ImageAlign")));
			this.flatButtonEdit.ImageIndex = ((int)(resources.GetObject("flatButtonEdit.ImageIndex")));
			this.flatButtonEdit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonEdit.ImeMode")));
			this.flatButtonEdit.InSetImageIndex = 29;
			this.flatButtonEdit.LightColor = System.Drawing.SystemColors.ControlLightLight;
			this.flatButtonEdit.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonEdit.Location")));
			this.flatButtonEdit.Name = "flatButtonEdit";
			this.flatButtonEdit.NormalImageIndex = 28;
			this.flatButtonEdit.OutSetImageIndex = 29;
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
			this.controlGroupServer.SetGroup(this.flatButtonDelete, true);
			this.flatButtonDelete.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonDelete.Image")));
			this.flatButtonDelete.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonDelete.ImageAlign")));
			this.flatButtonDelete.ImageIndex = ((int)(resources.GetObject("flatButtonDelete.ImageIndex")));
			this.flatButtonDelete.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonDelete.ImeMode")));
			this.flatButtonDelete.InSetImageIndex = 33;
			this.flatButtonDelete.LightColor = System.Drawing.SystemColors.ControlLightLight;
			this.flatButtonDelete.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonDelete.Location")));
			this.flatButtonDelete.Name = "flatButtonDelete";
			this.flatButtonDelete.NormalImageIndex = 32;
			this.flatButtonDelete.OutSetImageIndex = 33;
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
			this.flatButtonLoad.State = PatientControls.ButtonStates.Normal;
			this.flatButtonLoad.TabIndex = ((int)(resources.GetObject("flatButtonLoad.TabIndex")));
			this.flatButtonLoad.Text = resources.GetString("flatButtonLoad.Text");
			this.flatButtonLoad.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonLoad.TextAlign")));
			this.m_oToolTip.SetToolTip(this.flatButtonLoad, resources.GetString("flatButtonLoad.ToolTip"));
			this.flatButtonLoad.Visible = ((bool)(resources.GetObject("flatButtonLoad.Visible")));
			this.flatButtonLoad.Click += new System.EventHandler(this.flatButtonLoad_Click);
			// 
			// flatButtonTest
			// 
			this.flatButtonTest.AccessibleDescription = ((string)(resources.GetObject("flatButtonTest.AccessibleDescription")));
			this.flatButtonTest.AccessibleName = ((string)(resources.GetObject("flatButtonTest.AccessibleName")));
			this.flatButtonTest.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("flatButtonTest.Anchor")));
			this.flatButtonTest.AutoSize = ((bool)(resources.GetObject("flatButtonTest.AutoSize")));
			this.flatButtonTest.DarkColor = System.Drawing.SystemColors.ControlDark;
			this.flatButtonTest.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("flatButtonTest.Dock")));
			this.flatButtonTest.DropDownButton = null;
			this.flatButtonTest.Enabled = ((bool)(resources.GetObject("flatButtonTest.Enabled")));
			this.flatButtonTest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.flatButtonTest.Font = ((System.Drawing.Font)(resources.GetObject("flatButtonTest.Font")));
			this.controlGroupServer.SetGroup(this.flatButtonTest, true);
			this.controlGroupDatabase.SetGroup(this.flatButtonTest, true);
			this.flatButtonTest.Image = ((System.Drawing.Image)(resources.GetObject("flatButtonTest.Image")));
			this.flatButtonTest.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonTest.ImageAlign")));
			this.flatButtonTest.ImageIndex = ((int)(resources.GetObject("flatButtonTest.ImageIndex")));
			this.flatButtonTest.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("flatButtonTest.ImeMode")));
			this.flatButtonTest.InSetImageIndex = 31;
			this.flatButtonTest.LightColor = System.Drawing.SystemColors.ControlLightLight;
			this.flatButtonTest.Location = ((System.Drawing.Point)(resources.GetObject("flatButtonTest.Location")));
			this.flatButtonTest.Name = "flatButtonTest";
			this.flatButtonTest.NormalImageIndex = 30;
			this.flatButtonTest.OutSetImageIndex = 31;
			this.flatButtonTest.ParentButton = null;
			this.flatButtonTest.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("flatButtonTest.RightToLeft")));
			this.flatButtonTest.Size = ((System.Drawing.Size)(resources.GetObject("flatButtonTest.Size")));
			this.flatButtonTest.State = PatientControls.ButtonStates.Normal;
			this.flatButtonTest.TabIndex = ((int)(resources.GetObject("flatButtonTest.TabIndex")));
			this.flatButtonTest.Text = resources.GetString("flatButtonTest.Text");
			this.flatButtonTest.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("flatButtonTest.TextAlign")));
			this.m_oToolTip.SetToolTip(this.flatButtonTest, resources.GetString("flatButtonTest.ToolTip"));
			this.flatButtonTest.Visible = ((bool)(resources.GetObject("flatButtonTest.Visible")));
			this.flatButtonTest.Click += new System.EventHandler(this.flatButtonTest_Click);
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
			// listViewServer
			// 
			this.listViewServer.AccessibleDescription = ((string)(resources.GetObject("listViewServer.AccessibleDescription")));
			this.listViewServer.AccessibleName = ((string)(resources.GetObject("listViewServer.AccessibleName")));
			this.listViewServer.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("listViewServer.Alignment")));
			this.listViewServer.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("listViewServer.Anchor")));
			this.listViewServer.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("listViewServer.BackgroundImage")));
			this.listViewServer.Columns.AddRange(new object[] {
																  this.columnUserName,
																  this.columnCallingAeTitle,
																  this.columnCalledAeTitle,
																  this.columnCalledIpAddress,
																  this.columnCalledPortNumber,
																  this.columnDescription});
			this.listViewServer.ContextMenu = this.contextMenuServer;
			this.listViewServer.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("listViewServer.Dock")));
			this.listViewServer.Enabled = ((bool)(resources.GetObject("listViewServer.Enabled")));
			this.listViewServer.Font = ((System.Drawing.Font)(resources.GetObject("listViewServer.Font")));
			this.listViewServer.FullRowSelect = true;
			this.listViewServer.HideSelection = false;
			this.listViewServer.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("listViewServer.ImeMode")));
			this.listViewServer.LabelWrap = ((bool)(resources.GetObject("listViewServer.LabelWrap")));
			this.listViewServer.Location = ((System.Drawing.Point)(resources.GetObject("listViewServer.Location")));
			this.listViewServer.MultiSelect = false;
			this.listViewServer.Name = "listViewServer";
			this.listViewServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("listViewServer.RightToLeft")));
			this.listViewServer.Size = ((System.Drawing.Size)(resources.GetObject("listViewServer.Size")));
			this.listViewServer.SmallImageList = this.m_oImageList_16x16x8_Window;
			this.listViewServer.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.listViewServer.TabIndex = ((int)(resources.GetObject("listViewServer.TabIndex")));
			this.listViewServer.Text = resources.GetString("listViewServer.Text");
			this.m_oToolTip.SetToolTip(this.listViewServer, resources.GetString("listViewServer.ToolTip"));
			this.listViewServer.View = System.Windows.Forms.View.Details;
			this.listViewServer.Visible = ((bool)(resources.GetObject("listViewServer.Visible")));
			// 
			// contextMenuServer
			// 
			this.contextMenuServer.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							  this.contextMenuItemCreate,
																							  this.contextMenuItemEdit,
																							  this.contextMenuItemDelete,
																							  this.menuItem6,
																							  this.contextMenuItemTest});
			this.contextMenuServer.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("contextMenuServer.RightToLeft")));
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
			this.menuGroupDatabase.SetGroup(this.contextMenuItemEdit, true);
			this.menuGroupServer.SetGroup(this.contextMenuItemEdit, true);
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
			this.menuGroupDatabase.SetGroup(this.contextMenuItemDelete, true);
			this.menuGroupServer.SetGroup(this.contextMenuItemDelete, true);
			this.contextMenuItemDelete.Index = 2;
			this.contextMenuItemDelete.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("contextMenuItemDelete.Shortcut")));
			this.contextMenuItemDelete.ShowShortcut = ((bool)(resources.GetObject("contextMenuItemDelete.ShowShortcut")));
			this.contextMenuItemDelete.Text = resources.GetString("contextMenuItemDelete.Text");
			this.contextMenuItemDelete.Visible = ((bool)(resources.GetObject("contextMenuItemDelete.Visible")));
			this.contextMenuItemDelete.Click += new System.EventHandler(this.contextMenuItemDelete_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Enabled = ((bool)(resources.GetObject("menuItem6.Enabled")));
			this.menuItem6.Index = 3;
			this.menuItem6.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem6.Shortcut")));
			this.menuItem6.ShowShortcut = ((bool)(resources.GetObject("menuItem6.ShowShortcut")));
			this.menuItem6.Text = resources.GetString("menuItem6.Text");
			this.menuItem6.Visible = ((bool)(resources.GetObject("menuItem6.Visible")));
			// 
			// contextMenuItemTest
			// 
			this.contextMenuItemTest.Enabled = ((bool)(resources.GetObject("contextMenuItemTest.Enabled")));
			this.menuGroupDatabase.SetGroup(this.contextMenuItemTest, true);
			this.menuGroupServer.SetGroup(this.contextMenuItemTest, true);
			this.contextMenuItemTest.Index = 4;
			this.contextMenuItemTest.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("contextMenuItemTest.Shortcut")));
			this.contextMenuItemTest.ShowShortcut = ((bool)(resources.GetObject("contextMenuItemTest.ShowShortcut")));
			this.contextMenuItemTest.Text = resources.GetString("contextMenuItemTest.Text");
			this.contextMenuItemTest.Visible = ((bool)(resources.GetObject("contextMenuItemTest.Visible")));
			this.contextMenuItemTest.Click += new System.EventHandler(this.contextMenuItemTest_Click);
			// 
			// m_oImageList_16x16x8_Window
			// 
			this.m_oImageList_16x16x8_Window.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
			this.m_oImageList_16x16x8_Window.ImageSize = ((System.Drawing.Size)(resources.GetObject("m_oImageList_16x16x8_Window.ImageSize")));
			this.m_oImageList_16x16x8_Window.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("m_oImageList_16x16x8_Window.ImageStream")));
			this.m_oImageList_16x16x8_Window.TransparentColor = System.Drawing.SystemColors.Window;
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
			// m_oMenu
			// 
			this.m_oMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.menuItemDisplay,
																					this.menuItemServers});
			this.m_oMenu.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("m_oMenu.RightToLeft")));
			// 
			// menuItemDisplay
			// 
			this.menuItemDisplay.Enabled = ((bool)(resources.GetObject("menuItemDisplay.Enabled")));
			this.menuItemDisplay.Index = 0;
			this.menuItemDisplay.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuItemDefaults});
			this.menuItemDisplay.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemDisplay.Shortcut")));
			this.menuItemDisplay.ShowShortcut = ((bool)(resources.GetObject("menuItemDisplay.ShowShortcut")));
			this.menuItemDisplay.Text = resources.GetString("menuItemDisplay.Text");
			this.menuItemDisplay.Visible = ((bool)(resources.GetObject("menuItemDisplay.Visible")));
			this.menuItemDisplay.Popup += new System.EventHandler(this.menuItemDisplay_Popup);
			// 
			// menuItemDefaults
			// 
			this.menuItemDefaults.Enabled = ((bool)(resources.GetObject("menuItemDefaults.Enabled")));
			this.menuItemDefaults.Index = 0;
			this.menuItemDefaults.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemDefaults.Shortcut")));
			this.menuItemDefaults.ShowShortcut = ((bool)(resources.GetObject("menuItemDefaults.ShowShortcut")));
			this.menuItemDefaults.Text = resources.GetString("menuItemDefaults.Text");
			this.menuItemDefaults.Visible = ((bool)(resources.GetObject("menuItemDefaults.Visible")));
			this.menuItemDefaults.Click += new System.EventHandler(this.menuItemDefaults_Click);
			// 
			// menuItemServers
			// 
			this.menuItemServers.Enabled = ((bool)(resources.GetObject("menuItemServers.Enabled")));
			this.menuItemServers.Index = 1;
			this.menuItemServers.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.menuItemCreate,
																							this.menuItemEdit,
																							this.menuItemDelete,
																							this.menuItem1,
																							this.menuItemTest,
																							this.menuItem3,
																							this.menuItemLoad});
			this.menuItemServers.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemServers.Shortcut")));
			this.menuItemServers.ShowShortcut = ((bool)(resources.GetObject("menuItemServers.ShowShortcut")));
			this.menuItemServers.Text = resources.GetString("menuItemServers.Text");
			this.menuItemServers.Visible = ((bool)(resources.GetObject("menuItemServers.Visible")));
			this.menuItemServers.Popup += new System.EventHandler(this.menuItemServers_Popup);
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
			this.menuGroupDatabase.SetGroup(this.menuItemEdit, true);
			this.menuGroupServer.SetGroup(this.menuItemEdit, true);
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
			this.menuGroupDatabase.SetGroup(this.menuItemDelete, true);
			this.menuGroupServer.SetGroup(this.menuItemDelete, true);
			this.menuItemDelete.Index = 2;
			this.menuItemDelete.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemDelete.Shortcut")));
			this.menuItemDelete.ShowShortcut = ((bool)(resources.GetObject("menuItemDelete.ShowShortcut")));
			this.menuItemDelete.Text = resources.GetString("menuItemDelete.Text");
			this.menuItemDelete.Visible = ((bool)(resources.GetObject("menuItemDelete.Visible")));
			this.menuItemDelete.Click += new System.EventHandler(this.menuItemDelete_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Enabled = ((bool)(resources.GetObject("menuItem1.Enabled")));
			this.menuItem1.Index = 3;
			this.menuItem1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem1.Shortcut")));
			this.menuItem1.ShowShortcut = ((bool)(resources.GetObject("menuItem1.ShowShortcut")));
			this.menuItem1.Text = resources.GetString("menuItem1.Text");
			this.menuItem1.Visible = ((bool)(resources.GetObject("menuItem1.Visible")));
			// 
			// menuItemTest
			// 
			this.menuItemTest.Enabled = ((bool)(resources.GetObject("menuItemTest.Enabled")));
			this.menuGroupDatabase.SetGroup(this.menuItemTest, true);
			this.menuGroupServer.SetGroup(this.menuItemTest, true);
			this.menuItemTest.Index = 4;
			this.menuItemTest.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemTest.Shortcut")));
			this.menuItemTest.ShowShortcut = ((bool)(resources.GetObject("menuItemTest.ShowShortcut")));
			this.menuItemTest.Text = resources.GetString("menuItemTest.Text");
			this.menuItemTest.Visible = ((bool)(resources.GetObject("menuItemTest.Visible")));
			this.menuItemTest.Click += new System.EventHandler(this.menuItemTest_Click);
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
			// menuItemLoad
			// 
			this.menuItemLoad.Enabled = ((bool)(resources.GetObject("menuItemLoad.Enabled")));
			this.menuGroupDatabase.SetGroup(this.menuItemLoad, true);
			this.menuItemLoad.Index = 6;
			this.menuItemLoad.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItemLoad.Shortcut")));
			this.menuItemLoad.ShowShortcut = ((bool)(resources.GetObject("menuItemLoad.ShowShortcut")));
			this.menuItemLoad.Text = resources.GetString("menuItemLoad.Text");
			this.menuItemLoad.Visible = ((bool)(resources.GetObject("menuItemLoad.Visible")));
			this.menuItemLoad.Click += new System.EventHandler(this.menuItemLoad_Click);
			// 
			// m_oDatasetServer
			// 
			this.m_oDatasetServer.DataSetName = "DatasetDicomServers";
			this.m_oDatasetServer.Locale = new System.Globalization.CultureInfo("en-US");
			this.m_oDatasetServer.Namespace = "http://www.tempuri.org/DatasetDicomServers.xsd";
			// 
			// controlGroupDatabase
			// 
			this.controlGroupDatabase.Enabled = false;
			// 
			// controlGroupServer
			// 
			this.controlGroupServer.Enabled = false;
			// 
			// menuGroupDatabase
			// 
			this.menuGroupDatabase.Enabled = false;
			// 
			// menuGroupServer
			// 
			this.menuGroupServer.Enabled = false;
			// 
			// m_oOpenFileDialog
			// 
			this.m_oOpenFileDialog.DefaultExt = "xml";
			this.m_oOpenFileDialog.Filter = resources.GetString("m_oOpenFileDialog.Filter");
			this.m_oOpenFileDialog.RestoreDirectory = true;
			this.m_oOpenFileDialog.Title = resources.GetString("m_oOpenFileDialog.Title");
			// 
			// m_oSaveFileDialog
			// 
			this.m_oSaveFileDialog.DefaultExt = "xml";
			this.m_oSaveFileDialog.Filter = resources.GetString("m_oSaveFileDialog.Filter");
			this.m_oSaveFileDialog.RestoreDirectory = true;
			this.m_oSaveFileDialog.Title = resources.GetString("m_oSaveFileDialog.Title");
			// 
			// FpDicomServer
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
			this.Name = "FpDicomServer";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.SubTitle = ((string)(resources.GetObject("$this.SubTitle")));
			this.Text = resources.GetString("$this.Text");
			this.Title = resources.GetString("$this.Title");
			this.m_oToolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.Visible = ((bool)(resources.GetObject("$this.Visible")));
			this.m_oToolbar.ResumeLayout(false);
			this.m_oMainPanel.ResumeLayout(false);
			this.planeBarDefaultServers.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.m_oDatasetServer)).EndInit();
			this.ResumeLayout(false);

		}


		#endregion

		#endregion

		#region DICOM - server control

		public static string GetItemText(DatasetDicomServers.DicomServer srv)
		{
			return srv.UserName + " (" + srv.CalledAeTitle + " @ " + srv.CalledIpAddress + ")";
		}

		#endregion

		#region Event handling - server list

		/// <summary>
		/// A row change can alter which servers qualify for the defaults list, so that list is
		/// rebuilt too.
		/// </summary>
		public void OnServerChanged(object sender, EventArgs ea)
		{
			UpdateDisplay(true);
		}

		/// <summary>
		/// A selection only affects which commands are enabled, so the defaults list is left alone.
		/// </summary>
		public void OnServerSelected(object sender, EventArgs ea)
		{
			UpdateDisplay(false);
		}

		public void OnServerActivated(object sender, EventArgs ea)
		{
			EditServer();
		}

		#endregion

		#region Event handling - flat buttons

		private void flatButtonCreate_Click(object sender, EventArgs e)
		{
			CreateServer();
		}

		private void flatButtonEdit_Click(object sender, EventArgs e)
		{
			EditServer();
		}

		private void flatButtonDelete_Click(object sender, EventArgs e)
		{
			DeleteServer();
		}

		private void flatButtonTest_Click(object sender, EventArgs e)
		{
			TestServer();
		}

		private void flatButtonExit_Click(object sender, EventArgs e)
		{
			m_oParentForm.Exit();
		}

		private void flatButtonLoad_Click(object sender, EventArgs e)
		{
			LoadServers();
		}

		#endregion

		#region Event handling - list views

		private void listViewDistributionServer_ItemCheck(object sender, ItemCheckEventArgs e)
		{
			// ItemCheck fires before the item's state changes, so the new state comes from
			// e.NewValue rather than the item; items whose Tag is not a server row are ignored.
			DatasetDicomServers.DicomServer srv = listViewDistributionServer.Items[e.Index].Tag as DatasetDicomServers.DicomServer;
			if (srv != null)
			{
				ModifyServer(srv, e.NewValue == CheckState.Checked);
			}
		}

		#endregion

		#region Event handling - check boxes
		
		private void checkBoxAutomaticTransfer_CheckedChanged(object sender, System.EventArgs e)
		{
			// The global is set even when no stored resource exists; in that case the value lives
			// only in memory. This handler also runs when UpdateDefaults sets Checked from the
			// stored value.
			AppGlobals.AutomaticTransfer = checkBoxAutomaticTransfer.Checked;

			DbResource atResource = new DbResource(AppEnums.ResourceId.AutomaticTransfer);
			if (atResource.Exists)
			{
				atResource.Value = AppGlobals.AutomaticTransfer.ToString();
				atResource.Update();
			}
		}
		#endregion

		#region Event handling - menu items

		private void menuItemDisplay_Popup(object sender, EventArgs e)
		{
			MenuItem mi = sender as MenuItem;
			if (mi != null)
			{
				// The check mark is recomputed on each popup because the bar can also be shown or
				// hidden by LoadSettings.
				mi.MenuItems[menuItemDefaults.Index].Checked = planeBarDefaultServers.Visible;
			}
		}

		private void menuItemDefaults_Click(object sender, EventArgs e)
		{
			planeBarDefaultServers.ShowHide();
			MenuItem mi = sender as MenuItem;
			if (mi != null)
			{
				mi.Checked = planeBarDefaultServers.Visible;
			}
		}

		private void menuItemServers_Popup(object sender, EventArgs e)
		{
			MenuItem mi = sender as MenuItem;
			if (mi != null)
			{
				// Enabled states are re-read at popup time from the menu groups; Create and Load
				// need only the database, while Edit, Delete and Test also need a selection.
				mi.MenuItems[this.menuItemCreate.Index].Enabled = menuGroupDatabase.Enabled;
				mi.MenuItems[this.menuItemEdit.Index].Enabled = menuGroupDatabase.Enabled && menuGroupServer.Enabled;
				mi.MenuItems[this.menuItemDelete.Index].Enabled = menuGroupDatabase.Enabled && menuGroupServer.Enabled;
				// Test is additionally blocked in limited license mode, matching the toolbar and
				// context menu rules in UpdateDisplay.
				mi.MenuItems[menuItemTest.Index].Enabled = menuGroupDatabase.Enabled && menuGroupServer.Enabled && !AppGlobals.License.LimitedMode;
				mi.MenuItems[this.menuItemLoad.Index].Enabled = menuGroupDatabase.Enabled;
			}
		}

		private void menuItemCreate_Click(object sender, EventArgs e)
		{
			CreateServer();
		}

		private void menuItemEdit_Click(object sender, EventArgs e)
		{
			EditServer();
		}

		private void menuItemDelete_Click(object sender, EventArgs e)
		{
			DeleteServer();
		}

		private void menuItemTest_Click(object sender, EventArgs e)
		{
			TestServer();
		}
		#endregion

		#region Event handling - context menu items
		
		private void contextMenuItemCreate_Click(object sender, EventArgs e)
		{
			CreateServer();
		}

		private void contextMenuItemEdit_Click(object sender, EventArgs e)
		{
			EditServer();
		}

		private void contextMenuItemDelete_Click(object sender, EventArgs e)
		{
			DeleteServer();
		}

		private void contextMenuItemTest_Click(object sender, EventArgs e)
		{
			TestServer();
		}

		private void menuItemLoad_Click(object sender, EventArgs e)
		{
			LoadServers();
		}
		#endregion

		#region Database activation

		protected void CreateServer()
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_SRV_CREATE"));
			listViewServer.Create();
			WAITING.OFF();
		}

		protected void EditServer()
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_SRV_MODIFY"));
			listViewServer.Edit();
			WAITING.OFF();
		}

		protected void DeleteServer()
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_SRV_DELETE"));
			listViewServer.Delete();
			WAITING.OFF();
		}

		protected void TestServer()
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_SRV_TESTCONNECTION"));
			listViewServer.Test();
			WAITING.OFF();
		}

		protected void ModifyServer(DatasetDicomServers.DicomServer srv, bool bSet)
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_SRV_MODIFY"));
			listViewServer.Modify(srv, bSet);
			WAITING.OFF();
		}
		#endregion

		#region Server lists management

		protected void LoadServers(bool bUpdate)
		{
			// The list is cleared before filling, so when the connection has an error the list
			// stays empty.
			ResetDisplay();
			WAITING.ON(StringResources.GetString("IDS_WAIT_SRV_LOADLIST"));
			if (!AppGlobals.DatabaseConnection.HasError)
			{
				listViewServer.Fill();
			}
			// PrepareDisplay passes false here, leaving enabled states and the defaults list
			// untouched.
			if (bUpdate)
			{
				UpdateDisplay(true);
			}
			WAITING.OFF();
		}

		protected void LoadServers()
		{
			LoadServers(true);
		}
		#endregion

		#region Toolbar handling

		public override void LoadSettings(RegistryEntry re)
		{
			// Reads the bar visibility under the key "planeBarDefaultServers.Visible", defaulting
			// to shown when the key is absent.
			planeBarDefaultServers.ShowHide(re.GetBoolValue(planeBarDefaultServers.Name + ".Visible", true));
		}

		public override void SaveSettings(RegistryEntry re)
		{
			// Nothing is written unless the inherited m_bRaised flag is set, so the stored value
			// is otherwise kept as it was.
			if (m_bRaised)
			{
				re.SetValue(planeBarDefaultServers.Name + ".Visible", planeBarDefaultServers.Visible);
			}
		}

		#endregion

		#region Display management

		public override void PrepareDisplay()
		{
			LoadServers(false);
		}

		public override void ResetDisplay()
		{
			listViewServer.Reset(true);
		}

		public void UpdateDefaults()
		{
			// The ItemCheck handler is detached while items are added with their Checked state, so
			// filling the list does not call ModifyServer for every row; it is reattached at the
			// end.
			listViewDistributionServer.ItemCheck -= new ItemCheckEventHandler(listViewDistributionServer_ItemCheck);
			this.listViewDistributionServer.Items.Clear();
			this.listViewDistributionServer.BeginUpdate();
			if (!AppGlobals.DatabaseConnection.HasError)
			{
				DbResource atResource = null;
				ListViewItem lvi;

				foreach (DatasetDicomServers.DicomServer srv in listViewServer.DataTable)
				{
					// Deleted rows are skipped first, since reading columns of a deleted DataRow
					// throws; only enabled storage servers are listed.
					if ((srv.RowState != DataRowState.Deleted) && (srv.Enabled) && (srv.StorageServer))
					{
						lvi = new ListViewItem();
						lvi.Text = GetItemText(srv);
						lvi.Checked = srv.DistributionServer;
						lvi.Tag = srv;
						this.listViewDistributionServer.Items.Add(lvi);
					}
				}
				atResource = new DbResource(AppEnums.ResourceId.AutomaticTransfer);
				if (atResource.Exists)
				{
					// Convert.ToBoolean accepts "True" or "False" in any case after trimming; any
					// other stored text throws FormatException.
					checkBoxAutomaticTransfer.Checked = Convert.ToBoolean(atResource.Value.Trim());
				}
			}
			this.listViewDistributionServer.EndUpdate();
			listViewDistributionServer.ItemCheck += new ItemCheckEventHandler(listViewDistributionServer_ItemCheck);
		}

		public void UpdateDisplay(bool bDefaults)
		{
			FindForm().SuspendLayout();
			// Groups are reset before their Enabled flags are assigned; the menu groups then copy
			// the control groups' states.
			controlGroupDatabase.Reset();
			controlGroupServer.Reset();
			controlGroupDatabase.Enabled = !AppGlobals.DatabaseConnection.HasError;
			// Requires both a non-empty list and a selected row, for example three rows with none
			// selected leaves Edit, Delete and Test disabled.
			controlGroupServer.Enabled = (listViewServer.Items.Count != 0) && (listViewServer.GetSelectedDicomServer() != null);
			menuGroupDatabase.Reset();
			menuGroupServer.Reset();
			menuGroupDatabase.Enabled = controlGroupDatabase.Enabled;
			menuGroupServer.Enabled = controlGroupServer.Enabled;
			if (m_oParentStatus != null)
			{
				// With three rows the status reads "3 " followed by the IDS_DISP_SERVERS text.
				m_oParentStatus.Text = listViewServer.Items.Count.ToString() + " " + StringResources.GetString("IDS_DISP_SERVERS");
			}
			if (bDefaults)
			{
				UpdateDefaults();
			}
			// These lines must stay after the group assignments so the limited license rule
			// overrides whatever the groups enabled.
			flatButtonTest.Enabled = flatButtonTest.Enabled && !AppGlobals.License.LimitedMode;
			contextMenuItemTest.Enabled = contextMenuItemTest.Enabled && !AppGlobals.License.LimitedMode;
			FindForm().ResumeLayout();
		}

		/// <summary>
		/// The parameterless override always includes the defaults list rebuild.
		/// </summary>
		public override void UpdateDisplay()
		{
			UpdateDisplay(true);
		}

		public override void InvalidateDisplay()
		{
			// Only repaints the list; data and enabled states are not refreshed.
			listViewServer.Invalidate();
		}
		#endregion

	}
}
