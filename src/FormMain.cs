/*
 * Builds and starts the application's main window: the constructor sets up designer components,
 * then runs the setup steps in a fixed order and finally lays out the toolbar.
 * InitializeAppGlobals is a two-step sequence driven by m_nInitStep. Step 0 fills AppGlobals from
 * the designer's SQL adapters, the registry and the file system. Step 1 needs a working database
 * connection and reads stored resources from it. The folder panels created in InitializeAppPanels
 * all share the form's menu, main panel, toolbar, status panel and image lists, and are then hung
 * on the folder tree. Exit forces a garbage collection before closing.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Data.SqlClient;
using System.Timers;
using System.Collections.Generic;

using Microsoft.Win32;

using WrapWin32API;
using WrapTrophyWindows;

using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// LanraLor application main window.
	/// </summary>
	public partial class FormMain : FormExt
	{
		#region Members

		/// <summary>
		/// Selects which case of InitializeAppGlobals runs next; it is incremented after every
		/// call. Step 0 runs first and step 1 runs second. Any higher value matches no case but
		/// still advances the counter.
		/// </summary>
		private int m_nInitStep;
		private Form m_oWaitForm;

		private Size	m_oDefSize;
		private Point   m_oDefLocation;
		private FormWindowState m_oDefWindowState;

		/// <summary>
		/// Left null by InitializeAppPanels, so no panel is current right after construction.
		/// </summary>
		private FormPanel m_oFpCurrent;
		/// <summary>
		/// Every panel below is created in InitializeAppPanels. All except m_oFpFile, m_oFpDirFile
		/// and m_oFpNetwork are then given a node in InitializeTreeViewFolders.
		/// </summary>
		private FpCommon  m_oFpDesktop;
		private FpCommon  m_oFpDocument;
		private FpPatient m_oFpPatient;
		private FpDeletedPatient m_oFpDeletedPatient;
		private FpCommon  m_oFpComputer;
		private FpFile    m_oFpFile;
		private FpDicomdir m_oFpDicomdir;
		private FpDicomdirFile m_oFpDirFile;
		private FpWorklist m_oFpWorklist;
		private FpCommon  m_oFpCtrlPanel;
		private FpDicomServer m_oFpDicomServer;
		private FpCommon  m_oFpNetwork;
		private FpQuery   m_oFpQuery;

		private bool	  m_bVolumeCreated;

		private System.Windows.Forms.StatusBar statusBarMain;
        private System.Windows.Forms.ImageList imageList_48x48x24_Magenta;
        
		//
		// required components
		private System.ComponentModel.IContainer components;
		private System.Data.SqlClient.SqlCommand sqlSelectCommandResources;
		private System.Data.SqlClient.SqlCommand sqlInsertCommandResources;
		private System.Data.SqlClient.SqlCommand sqlUpdateCommandResources;
		private System.Data.SqlClient.SqlCommand sqlDeleteCommandResources;
		private System.Windows.Forms.StatusBarPanel statusBarPanelMessage;
		private System.Windows.Forms.StatusBarPanel statusBarPanelConnectionState;
		private System.Data.SqlClient.SqlCommand sqlInsertMedicalAlerts;
		private System.Data.SqlClient.SqlCommand sqlUpdateMedicalAlerts;
		private System.Data.SqlClient.SqlCommand sqlDeleteMedicalAlerts;
		private System.Data.SqlClient.SqlCommand sqlSelectMedicalAlerts;
		private SqlDataAdapter m_oSqlAdapterMedicalAlerts;
		private SqlDataAdapter m_oSqlAdapterOtherIDs;
		private SqlCommand sqlDeleteOtherIDs;
		private SqlCommand sqlInsertOtherIDs;
		private SqlCommand sqlSelectOtherIDs;
		private SqlCommand sqlUpdateOtherIDs;
		public SqlDataAdapter m_oSqlAdapterPatients;
		private SqlCommand sqlDeletePatients;
		private SqlCommand sqlInsertPatients;
		private SqlCommand sqlSelectPatients;
		private DatasetResources m_oDatasetResources;
		private SqlDataAdapter m_oSqlAdapterDeletedPatients;
		private SqlCommand sqlSelectDeletedPatients;
		private SqlCommand sqlDeleteDeletedPatients;
		private SqlCommand sqlUpdateDeletedPatients;
		private SqlDataAdapter m_oSqlAdapterDicomServers;
		private SqlCommand sqlSelectDicomServers;
		private SqlCommand sqlInsertDicomServers;
		private SqlCommand sqlUpdateDicomServers;
		private SqlCommand sqlDeleteDicomServers;
		private SqlCommand sqlUpdatePatients;

		#region Menus
		//
		// menu items
		private System.Windows.Forms.MenuItem menuItemFile;
		private System.Windows.Forms.MenuItem menuItemExit;
		private System.Windows.Forms.MenuItem menuItemFolders;
		private System.Windows.Forms.MenuItem menuItemFolderPatient;
		private System.Windows.Forms.MenuItem menuItemFolderDeleted;
		private System.Windows.Forms.MenuItem menuItemFolderDicom;
		private System.Windows.Forms.MenuItem menuItemTools;
		private System.Windows.Forms.MenuItem menuItemFolderExplorer;
		private System.Windows.Forms.MenuItem menuItemDatabase;
		private System.Windows.Forms.MenuItem menuItemParameters;
		private System.Windows.Forms.MainMenu m_oMainMenu;
		#endregion
		
		private Panel panelToolbar;
		private System.Windows.Forms.ImageList imageList_16x16x24_Window;

		#region Tool bar buttons and separators
		private FlatButton flatButtonWorklist;
		private FlatButton flatButtonPatient;
		private FlatButton flatButtonDeletedPatient;
		private FlatButton flatButtonDicomServer;
		private FlatButton flatButtonExit;
		private Separator separator1;
		private Separator separator2;
		#endregion

		private System.Windows.Forms.ToolTip m_oToolTip;
		private System.Windows.Forms.Panel panel1;
		private Separator separator3;
		private Separator separator4;
		private PlaneBar planeBarDatabases;
		private System.Windows.Forms.Label label4;
		private FlatButton flatButtonLocalDatabase;
		private System.Windows.Forms.Splitter splitter1;
		private Panel panelTitle;
		private PlaneBar planeBarFolders;
		private System.Windows.Forms.TreeView treeViewFolders;
		private System.Windows.Forms.Splitter splitterFolder;
		private System.Windows.Forms.Panel panelMain;
		private System.Windows.Forms.ImageList imageList_36x36x24_Window;
		private System.Data.SqlClient.SqlDataAdapter m_oSqlDataAdapterResources;
		private System.Data.SqlClient.SqlConnection m_oSqlConnectionTrophy;
		private DatasetDicomServers m_oDatasetServers;
		private SqlDataAdapter m_oSqlAdapterDicomPrinters;
		private System.Windows.Forms.MenuItem menuItemTest;
		private System.Windows.Forms.MenuItem menuItemDicomImport;
		private System.Windows.Forms.MenuItem menuItemDicomdirImport;
		private System.Windows.Forms.MenuItem menuItemAbout;
		private System.Windows.Forms.MenuItem menuItem4;
		private System.Windows.Forms.MenuItem menuItemDbConfiguration;
		private System.Windows.Forms.MenuItem menuItemSqlServer;
		private System.Windows.Forms.MenuItem menuItemDbUpgrade;
		private System.Windows.Forms.MenuItem menuItemFileSeparator1;
		private System.Windows.Forms.MenuItem menuItemFoldersSeparator1;
		private System.Windows.Forms.MenuItem menuItemFoldersSeparator2;
		private System.Windows.Forms.MenuItem menuItemHelp;
		private System.Windows.Forms.MenuItem menuItemHelpAccess;
		private System.Windows.Forms.MenuItem menuItemHelpSeparator1;
		private System.Windows.Forms.MenuItem menuItemFolderWorklist;
		private System.Windows.Forms.MenuItem menuItemDatabaseSeparator1;
		private System.Windows.Forms.MenuItem menuItemExportDSIO;
		private System.Windows.Forms.MenuItem menuItemDatabaseSeparator2;
		protected System.Windows.Forms.ImageList imageList_32x32x24_Magenta;
        private System.Timers.Timer m_oTimerLicense;
		private System.Windows.Forms.MenuItem menuItemHelpSeparator2;
		private System.Windows.Forms.MenuItem menuItemAboutLicense;
		private SqlCommand sqlInsertDicomPrinters;
        private SqlCommand sqlUpdateDicomPrinters;
        private SqlCommand sqlFindDicomPrinter;
        private System.Windows.Forms.MenuItem menuItemFolderArchive;
        private System.Windows.Forms.MenuItem menuItemLogFiles;
        private System.Windows.Forms.MenuItem menuItemDicomFileImport;
        private MenuGroup m_oMenuGroupDatabase;
        private OpenFileDialog m_oOpenFileDialog;
        private Label labelBackground;
        private Label labelPath;
        private Label labelTitle;
        private MenuItem menuItemImportServer;
        private FlatButton flatButtonArchive;
        private MenuItem menuItemToolsSeparator1;
        private MenuItem menuItemToolsSeparator2;
        private System.IO.FileSystemWatcher m_oVolumeWatcher;
        private StatusBarPanel statusBarPanelCountInfo;
        #endregion

		#region Constructor/destructor

		/// <summary>
		/// LanraLor window constructor.
		/// </summary>
		public FormMain()
		{
			// Runs before InitializeComponent and the string resource setup, so whatever culture
			// it sets is already in place when they run.
			StringResources.InitializeAppCulture();

			InitializeComponent();
			this.Text = Application.ProductName +" - "+ Application.ProductVersion;
			this.menuItemTest.Visible = false;

			// WAITING is bound to the status bar's message panel, which only exists once
			// InitializeComponent has run.
			WAITING = new Waiting(statusBarPanelMessage);
			// Reset to 0 so that the call below runs only step 0. Step 1, which needs the
			// database, is left for a later call.
			m_nInitStep = 0;

			// This order matters. InitializeAppPanels reads its titles through
			// StringResources.GetString, so messages come first. InitializeLogFiles and
			// InitializeExternalLibrairies build paths from AppGlobals.ExeDirectory, which step 0
			// of InitializeAppGlobals sets.
			InitializeAppMessages();
			InitializeAppGlobals();
			InitializeAppPanels();
			InitializeLogFiles();
			InitializeExternalLibrairies();
			LoadSettings();

            // The list order is the order handed to FormPanel.InitializeToolbar. Both Separator
            // entries are new objects built from panelToolbar and separator1.
            ArrayList oToolbarItems = new ArrayList();
            oToolbarItems.Add(this.flatButtonWorklist);
            oToolbarItems.Add(this.flatButtonPatient);
            oToolbarItems.Add(this.flatButtonDeletedPatient);
            oToolbarItems.Add(this.flatButtonArchive);
            oToolbarItems.Add(new Separator(panelToolbar, separator1));
            oToolbarItems.Add(this.flatButtonDicomServer);
            oToolbarItems.Add(new Separator(panelToolbar, separator1));
            oToolbarItems.Add(this.flatButtonExit);

            // AppGlobals.License is created in step 0 above, so it is not null here. The license
            // menu entry and its separator are shown only when the license is enabled.
            if (AppGlobals.License.Enabled)
            {
                menuItemHelpSeparator1.Visible = true;
                menuItemAboutLicense.Visible = true;
            }

            // ExportDSIO comes from the registry in step 0 and defaults to false, so the DSIO
            // export menu stays hidden when the key is missing.
            menuItemDatabaseSeparator2.Visible = AppGlobals.ExportDSIO;
            menuItemExportDSIO.Visible = AppGlobals.ExportDSIO;

			// Called only after InitializeAppPanels, so every panel already exists when the
			// toolbar is laid out.
			FormPanel.InitializeToolbar(panelToolbar, oToolbarItems);
		}
		#endregion

		#region Closure management methods

		/// <summary>
		/// Closes and exits application.
		/// </summary>
		public override void Exit()
		{
			// force garbage collecting before exiting.
			System.GC.Collect();
			// Blocks until the finalizers queued by the collection have run, so they finish before
			// Close starts tearing down the form.
			System.GC.WaitForPendingFinalizers();
				
			this.Close();
		}
		#endregion

		#region Application initialization methods

		/// <summary>
		/// Initialize application resources.
		/// </summary>
		public void InitializeAppMessages()
		{
			// Loads three resource sets in turn: the wrapper library's, the patient controls', and
			// this application's own.
			WrapEtiam.StringResources.InitializeResources();
			PatientControls.StringResources.InitializeResources();
			StringResources.InitializeResources();
		}
		/// <summary>
		/// Initialize global application variables.
		/// </summary>
		public void InitializeAppGlobals()
		{
			// Case 0 wires globals that need no database. Case 1 reads database resources and
			// therefore depends on case 0 having created DatabaseConnection, StoreServer and
			// License.
			switch(m_nInitStep)
			{
				case 0:
					HKCURegistryEntry oHkcuEntry = null;
					HKLMRegistryEntry oHklmEntry = null;

					AppGlobals.MainWindow = this;
					AppGlobals.ExeDirectory = Application.StartupPath;

					// Hooks this form's handler to a static event, so the event holds a reference
					// to the form.
					FormSqlException.SqlExceptionHandler += new PatientControls.FormSqlException.SqlExceptionDelegate(this.SqlExceptionHandler);

					// Wraps the designer's SQL connection and loads its settings. Step 1 later
					// checks HasError on this object before touching the database.
					AppGlobals.DatabaseConnection = new DbConnection(m_oSqlConnectionTrophy);
					AppGlobals.DatabaseConnection.LoadSettings();

					// patients database access
					AppGlobals.SqlAdapterPatients = m_oSqlAdapterPatients;
					AppGlobals.SqlAdapterDeletedPatients = m_oSqlAdapterDeletedPatients;
					AppGlobals.SqlAdapterOtherIDs = m_oSqlAdapterOtherIDs;
					AppGlobals.SqlAdapterMedicalAlerts = m_oSqlAdapterMedicalAlerts;

					// application resources access
					AppGlobals.SqlAdapterDicomServers = m_oSqlAdapterDicomServers;
					AppGlobals.SqlAdapterDicomPrinters = m_oSqlAdapterDicomPrinters;

					// user information
					oHkcuEntry = new HKCURegistryEntry("TW\\", AppConstants.KEY_DOCTOR);
					AppGlobals.PhysicianName = oHkcuEntry.GetStringValue(string.Empty);

					// user preferences
					oHkcuEntry = new HKCURegistryEntry("TrophyPatient\\", AppConstants.KEY_PREFERENCES);
					// The second argument of each Get call is the fallback passed in: Process,
					// All, Worklist and true respectively.
					AppGlobals.PatientActivation = (AppEnums.ActivationAction)oHkcuEntry.GetIntValue(AppConstants.KEY_PATIENTACTIVATION, (int)AppEnums.ActivationAction.Process);
					AppGlobals.VisibleDataType = (AppEnums.VisibleDataType)oHkcuEntry.GetIntValue(AppConstants.KEY_VISIBLEDATATYPE, (int)AppEnums.VisibleDataType.All);
                    AppGlobals.DefaultFolder = (AppEnums.FolderType)oHkcuEntry.GetIntValue(AppConstants.KEY_DEFAULTFOLDER, (int)AppEnums.FolderType.Worklist);
					AppGlobals.AdditionalCs3dScImages = oHkcuEntry.GetBoolValue(AppConstants.KEY_ADDITIONALCS3DSCIMAGES, true);

					AppGlobals.ImagingSoftwareExists = AppImaging.Exists;
					AppGlobals.VisualizationSoftwareExists = AppVisualization3D.Exists;

					// Institution and department names
					oHklmEntry = new HKLMRegistryEntry("TrophyPatient\\", AppConstants.KEY_PREFERENCES);
					// Institution data is read per machine, while the preferences above are read
					// per user. The station name falls back to SystemInfo.ComputerName.
					AppGlobals.InstitutionName = oHklmEntry.GetStringValue(AppConstants.KEY_INSTITUTIONNAME);
					AppGlobals.DepartmentName = oHklmEntry.GetStringValue(AppConstants.KEY_DEPARTMENTNAME);
					AppGlobals.StationName = oHklmEntry.GetStringValue(AppConstants.KEY_STATIONNAME, SystemInfo.ComputerName);

					// Export DSIO flag
					oHklmEntry = new HKLMRegistryEntry("ObroMex\\");
					AppGlobals.ExportDSIO = oHklmEntry.GetBoolValue(AppConstants.KEY_EXPORTDSIO, false);

					// The server is created and FileReceived is routed to OnFileReceived. Stop is
					// then called at once, so the server is left stopped at the end of this step.
					AppGlobals.StoreServer = new DcStoreServer(this);
					AppGlobals.StoreServer.FileReceived += new DcStoreWatcher.FileReceivedHandler(OnFileReceived);
					AppGlobals.StoreServer.Stop();

					// file types
					AppGlobals.InitFileTypes();

					// global object access
					DbResource.GlobalDataAdapter = m_oSqlDataAdapterResources;
					DbResource.GlobalDataSet = m_oDatasetResources;

					// Initialize TrophyWindows API
					DLLInterface.RegisterWindowsMessages();

					// license handling
					AppGlobals.License = LicenseInfo.NewLicenseInfo();

					// check data storage daemon presence
                    AppGlobals.StorageDaemon = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
					AppGlobals.StorageDaemon = Path.Combine(AppGlobals.StorageDaemon, AppConstants.KDSERVICES_PROGRAMDIR);
					AppGlobals.StorageDaemon = Path.Combine(AppGlobals.StorageDaemon, AppConstants.KDSERVICES_PROGRAMEXE);
					AppGlobals.StorageAvailable = File.Exists(AppGlobals.StorageDaemon);

                    // Reading this.Handle creates the form's window handle if it does not exist
                    // yet, so the library receives a valid handle during construction.
                    WrapGipSdk.GIP_SDK.LoadLibrary(this.Handle, IntPtr.Zero, WrapGipSdk.GIP_SDK.IMAGINGSOFTWARE_NAME, WrapGipSdk.GIP_SDK.IMAGINGSOFTWARE_KEY);
					break;

				case 1:
					// If the connection is missing or reported an error, this step does nothing,
					// yet m_nInitStep still advances.
					if (AppGlobals.DatabaseConnection != null &&  !AppGlobals.DatabaseConnection.HasError)
					{
						DbResource oResource = null;

						// automatic transfer status
						oResource = new DbResource(AppEnums.ResourceId.AutomaticTransfer, AppEnums.ResourceClass.SystemResource,
												   "Acquired Images Automatic Transfer", bool.FalseString);

						if (oResource.Exists)
						{
							// The stored text is trimmed and parsed. Convert.ToBoolean accepts
							// only "True" or "False" in any case and throws FormatException on
							// other text.
							AppGlobals.AutomaticTransfer = System.Convert.ToBoolean(oResource.Value.Trim());
						}

						// my server
                        oResource = new DbResource(AppEnums.ResourceId.CommonServer, AppEnums.ResourceClass.SystemResource,
												   "Common DICOM Server settings", string.Empty);

						if (oResource.Exists)
						{
							// The common server settings are applied only when the resource row
							// exists; otherwise the server keeps its state from step 0.
							AppGlobals.StoreServer.CommonServer(oResource.Value);
						}

						// In disconnection mode the connection is closed only after both resources
						// have been read.
						if (AppGlobals.DatabaseConnection.DeconnectionMode)
						{
							AppGlobals.DatabaseConnection.Close(false);
						}

						// The license is verified only on this path, that is, when the database
						// connection is usable.
						AppGlobals.License.Verify();
					}
					break;
			}
			// Runs after either case and after no match, so two plain calls run step 0 and then
			// step 1.
			m_nInitStep++;
		}
		/// <summary>
		/// Initialize global application variables.
		/// </summary>
		/// <param name="nStep">Initialization step</param>
		public void InitializeAppGlobals(int nStep)
		{
			// Forces a given step. For example, InitializeAppGlobals(1) runs the database step and
			// leaves m_nInitStep at 2.
			m_nInitStep = nStep;
			InitializeAppGlobals();
		}

		/// <summary>
		/// Reset global application variables.
		/// </summary>
		public void ResetAppGlobals()
		{
			// Clears only the flag that step 1 loads from the database. Nothing else set by step 0
			// or 1 is reset.
			AppGlobals.AutomaticTransfer = false;
		}

		/// <summary>
		/// Initialize folders tree view.
		/// </summary>
		public void InitializeTreeViewFolders()
		{
			// Builds Desktop > Documents > {Worklist, Patient, Deleted, Query} and Desktop >
			// Computer > {Control Panel > DICOM server, Dicomdir}. The two numbers in each
			// TreeNode are its image index and selected-image index.
			TreeNode  oNodeFolder = null;
			TreeNode  oNode = null;
			TreeNode  oNodeFolderSub = null;
			TreeNode  oNodeFolderSubSub = null;

			// Layout is suspended while nodes are added and resumed with false, so no layout pass
			// is forced at the end.
			treeViewFolders.SuspendLayout();

			//
			// first level folder
			oNodeFolder = new TreeNode(m_oFpDesktop.Title, 0, 0);
			// Each panel keeps its own node in RootNode.
			m_oFpDesktop.RootNode = oNodeFolder;

			//
			// second level folder
			oNode = new TreeNode(m_oFpDocument.Title, 1, 1);
			m_oFpDocument.RootNode = oNode;

			//
			// level 3 folders
			oNodeFolderSub = new TreeNode(m_oFpWorklist.Title, 2, 2);
			m_oFpWorklist.RootNode = oNodeFolderSub;
			oNode.Nodes.Add(oNodeFolderSub);

			oNodeFolderSub = new TreeNode(m_oFpPatient.Title, 3, 3);
			m_oFpPatient.RootNode = oNodeFolderSub;
			oNode.Nodes.Add(oNodeFolderSub);

			oNodeFolderSub = new TreeNode(m_oFpDeletedPatient.Title, 4, 4);
			m_oFpDeletedPatient.RootNode = oNodeFolderSub;
			oNode.Nodes.Add(oNodeFolderSub);

			// Query uses image index 15 and Dicomdir uses 13, outside the 0–7 run used by the
			// others.
			oNodeFolderSub = new TreeNode(m_oFpQuery.Title, 15, 15);
			m_oFpQuery.RootNode = oNodeFolderSub;
			oNode.Nodes.Add(oNodeFolderSub);

			oNodeFolder.Nodes.Add(oNode);

			//
			// level 2 folders
			oNode = new TreeNode(m_oFpComputer.Title, 5, 5);
			m_oFpComputer.RootNode = oNode;

			oNodeFolderSub = new TreeNode(m_oFpCtrlPanel.Title, 6, 6);
			m_oFpCtrlPanel.RootNode = oNodeFolderSub;

			oNodeFolderSubSub = new TreeNode(m_oFpDicomServer.Title, 7, 7);
			m_oFpDicomServer.RootNode = oNodeFolderSubSub;

			oNodeFolderSub.Nodes.Add(oNodeFolderSubSub);
			oNode.Nodes.Add(oNodeFolderSub);

			oNodeFolderSub = new TreeNode(m_oFpDicomdir.Title, 13, 13);
			m_oFpDicomdir.RootNode = oNodeFolderSub;
			oNode.Nodes.Add(oNodeFolderSub);

			oNodeFolder.Nodes.Add(oNode);

			//
			// first level folder
			treeViewFolders.Nodes.Add(oNodeFolder);

			treeViewFolders.ResumeLayout(false);
		}
		/// <summary>
		/// Initialize application panels.
		/// </summary>
		public void InitializeAppPanels()
		{
			//
			// first level panels
			m_oFpCurrent = null;

			//
			// 2nd level panels
			m_oFpDesktop = new FpCommon(this);
			// Plain FpCommon panels get their title and description from string resources here.
			// The specialized panels set no Title in this method, yet the tree reads Title from
			// all of them.
			m_oFpDesktop.Title = StringResources.GetString("IDS_STR_MYDESKTOP");
			m_oFpDesktop.Description = StringResources.GetString("IDS_STR_SYSTEMFOLDER");
			// Every panel gets the same menu, main panel, toolbar, count status panel and image
			// lists, so they all draw into the same parts of this window.
			m_oFpDesktop.ParentMenu = this.Menu;
			m_oFpDesktop.ParentPanel = this.panelMain;
			m_oFpDesktop.ParentToolbar = this.panelToolbar;
            m_oFpDesktop.ParentStatus = this.statusBarPanelCountInfo;

			m_oFpDesktop.SmallImageList = imageList_16x16x24_Window;
			m_oFpDesktop.ToolbarImageList = imageList_32x32x24_Magenta;


			m_oFpDocument = new FpCommon(this);
			m_oFpDocument.Title = StringResources.GetString("IDS_STR_MYDOCUMENTS");
			m_oFpDocument.Description = StringResources.GetString("IDS_STR_SYSTEMFOLDER");
			m_oFpDocument.ParentMenu = this.Menu;
			m_oFpDocument.ParentPanel = this.panelMain;
			m_oFpDocument.ParentToolbar = this.panelToolbar;
            m_oFpDocument.ParentStatus = this.statusBarPanelCountInfo;

			m_oFpDocument.SmallImageList = imageList_16x16x24_Window;
			m_oFpDocument.ToolbarImageList = imageList_32x32x24_Magenta;

			//
			// 3rd level panels
			m_oFpPatient = new FpPatient(this);
			m_oFpPatient.ParentMenu = this.Menu;
			m_oFpPatient.ParentPanel = this.panelMain;
			m_oFpPatient.ParentToolbar = this.panelToolbar;
            m_oFpPatient.ParentStatus = this.statusBarPanelCountInfo;

			m_oFpPatient.SmallImageList = imageList_16x16x24_Window;
			m_oFpPatient.ToolbarImageList = imageList_32x32x24_Magenta;

			m_oFpDeletedPatient = new FpDeletedPatient(this);
			m_oFpDeletedPatient.ParentMenu = this.Menu;
			m_oFpDeletedPatient.ParentPanel = this.panelMain;
			m_oFpDeletedPatient.ParentToolbar = this.panelToolbar;
            m_oFpDeletedPatient.ParentStatus = this.statusBarPanelCountInfo;

			m_oFpDeletedPatient.SmallImageList = imageList_16x16x24_Window;
			m_oFpDeletedPatient.ToolbarImageList = imageList_32x32x24_Magenta;


			m_oFpComputer = new FpCommon(this);
			m_oFpComputer.Title = StringResources.GetString("IDS_STR_MYCOMPUTER");
			m_oFpComputer.Description = StringResources.GetString("IDS_STR_SYSTEMFOLDER");
			m_oFpComputer.ParentMenu = this.Menu;
			m_oFpComputer.ParentPanel = this.panelMain;
			m_oFpComputer.ParentToolbar = this.panelToolbar;
            m_oFpComputer.ParentStatus = this.statusBarPanelCountInfo;

			m_oFpComputer.SmallImageList = imageList_16x16x24_Window;
			m_oFpComputer.ToolbarImageList = imageList_32x32x24_Magenta;


			m_oFpFile = new FpFile(this);
			m_oFpFile.ParentMenu = this.Menu;
			m_oFpFile.ParentPanel = this.panelMain;
			m_oFpFile.ParentToolbar = this.panelToolbar;
            m_oFpFile.ParentStatus = this.statusBarPanelCountInfo;

			m_oFpFile.SmallImageList = imageList_16x16x24_Window;
			m_oFpFile.ToolbarImageList = imageList_32x32x24_Magenta;

			//
			// fix image list for test buttons
			((Label)m_oFpFile.flatButtonVolDataDump).ImageList = imageList_32x32x24_Magenta;
			((Label)m_oFpFile.flatButtonVolDataSend).ImageList = imageList_32x32x24_Magenta;


			m_oFpDicomdir = new FpDicomdir(this);
			m_oFpDicomdir.ParentMenu = this.Menu;
			m_oFpDicomdir.ParentPanel = this.panelMain;
			m_oFpDicomdir.ParentToolbar = this.panelToolbar;
            m_oFpDicomdir.ParentStatus = this.statusBarPanelCountInfo;

			m_oFpDicomdir.SmallImageList = imageList_16x16x24_Window;
			m_oFpDicomdir.ToolbarImageList = imageList_32x32x24_Magenta;


			m_oFpDirFile = new FpDicomdirFile(this);
			m_oFpDirFile.ParentMenu = this.Menu;
			m_oFpDirFile.ParentPanel = this.panelMain;
			m_oFpDirFile.ParentToolbar = this.panelToolbar;
            m_oFpDirFile.ParentStatus = this.statusBarPanelCountInfo;

			m_oFpDirFile.SmallImageList = imageList_16x16x24_Window;
			m_oFpDirFile.ToolbarImageList = imageList_32x32x24_Magenta;

			m_oFpWorklist = new FpWorklist(this);
			m_oFpWorklist.ParentMenu = this.Menu;
			m_oFpWorklist.ParentPanel = this.panelMain;
			m_oFpWorklist.ParentToolbar = this.panelToolbar;
            m_oFpWorklist.ParentStatus = this.statusBarPanelCountInfo;

			m_oFpWorklist.SmallImageList = imageList_16x16x24_Window;
			m_oFpWorklist.ToolbarImageList = imageList_32x32x24_Magenta;
			// Only the worklist and query panels also get the 36x36 large image list.
			m_oFpWorklist.LargeImageList = imageList_36x36x24_Window;

			//
			// other 3rd level panels
			m_oFpCtrlPanel = new FpCommon(this);
			m_oFpCtrlPanel.Title = StringResources.GetString("IDS_STR_CONTROLPANEL");
			m_oFpCtrlPanel.Description = StringResources.GetString("IDS_STR_CONTROLPANEL_DESCRIPTION");
            m_oFpCtrlPanel.ParentMenu = this.Menu;
			m_oFpCtrlPanel.ParentPanel = this.panelMain;
			m_oFpCtrlPanel.ParentToolbar = this.panelToolbar;
            m_oFpCtrlPanel.ParentStatus = this.statusBarPanelCountInfo;

			m_oFpCtrlPanel.SmallImageList = imageList_16x16x24_Window;
			m_oFpCtrlPanel.ToolbarImageList = imageList_32x32x24_Magenta;


			m_oFpDicomServer = new FpDicomServer(this);
			m_oFpDicomServer.ParentMenu = this.Menu;
			m_oFpDicomServer.ParentPanel = this.panelMain;
			m_oFpDicomServer.ParentToolbar = this.panelToolbar;
            m_oFpDicomServer.ParentStatus = this.statusBarPanelCountInfo;

			m_oFpDicomServer.SmallImageList = imageList_16x16x24_Window;
			m_oFpDicomServer.ToolbarImageList = imageList_32x32x24_Magenta;


			m_oFpNetwork = new FpCommon(this);
			m_oFpNetwork.Title = StringResources.GetString("IDS_STR_NETWORKNEIGHBORHOOD");
			m_oFpNetwork.Description = StringResources.GetString("IDS_STR_SYSTEMFOLDER");
			m_oFpNetwork.ParentMenu = this.Menu;
			m_oFpNetwork.ParentPanel = this.panelMain;
			m_oFpNetwork.ParentToolbar = this.panelToolbar;
            m_oFpNetwork.ParentStatus = this.statusBarPanelCountInfo;

			m_oFpNetwork.SmallImageList = imageList_16x16x24_Window;
			m_oFpNetwork.ToolbarImageList = imageList_32x32x24_Magenta;

			
			m_oFpQuery = new FpQuery(this);
			m_oFpQuery.ParentMenu = this.Menu;
			m_oFpQuery.ParentPanel = this.panelMain;
			m_oFpQuery.ParentToolbar = this.panelToolbar;
            m_oFpQuery.ParentStatus = this.statusBarPanelCountInfo;

			m_oFpQuery.SmallImageList = imageList_16x16x24_Window;
			m_oFpQuery.ToolbarImageList = imageList_32x32x24_Magenta;
			m_oFpQuery.LargeImageList = imageList_36x36x24_Window;

			// Runs last because it reads Title and sets RootNode on the panels created above.
			InitializeTreeViewFolders();
		}
		#endregion

		#region Log file initialization

		/// <summary>
		/// Initialize log files.
		/// </summary>
		protected void InitializeLogFiles()
		{
			// The registry value is multiplied by 1024; the default of 1024 gives 1,048,576. A
			// value above 2,097,151 goes past int range and wraps in C#'s default unchecked
			// context.
			HKLMRegistryEntry oRegEntry = new HKLMRegistryEntry("ObroMex\\", AppConstants.KEY_PREFERENCES);
			int nLogFileSize = oRegEntry.GetIntValue(AppConstants.KEY_LOGFILESIZE, 1024) * 1024;

			// Shared logs live under common application data plus the service log directory. The
			// others sit in a logfiles folder beside the executable.
			string sCommonDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
			sCommonDir = Path.Combine(sCommonDir, AppConstants.KDSERVICES_LOGDIR);

			LogFile.CheckSize(Path.Combine(AppGlobals.ExeDirectory, "logfiles\\Dcmwlist-log.txt"), nLogFileSize);

			// The DcmScu32 and DcmPrn32 entries pass wildcard names ("*") rather than single file
			// names.
			LogFile.CheckSize(Path.Combine(AppGlobals.ExeDirectory, "logfiles\\DcmScu32-log.*.txt"), nLogFileSize);
			LogFile.CheckSize(Path.Combine(sCommonDir, "logfiles\\DcmScu32-log.*.txt"), nLogFileSize);
			LogFile.CheckSize(Path.Combine(sCommonDir, "logfiles\\DcmScu32-audit.*.txt"), nLogFileSize);

			LogFile.CheckSize(Path.Combine(AppGlobals.ExeDirectory, "logfiles\\DcmScu32-log.*.txt"), nLogFileSize);

			LogFile.CheckSize(Path.Combine(AppGlobals.ExeDirectory, "logfiles\\DcmPrn32-log.*.txt"), nLogFileSize);

			LogFile.CheckSize(Path.Combine(AppGlobals.ExeDirectory, "logfiles\\WinScp-log.txt"), nLogFileSize);

			LogFile.CheckSize(Path.Combine(AppGlobals.ExeDirectory, "logfiles\\DcmImport-log.txt"), nLogFileSize);
		}
		#endregion

		/// <summary>
		/// Chooses between two copies of Interface.dll. If the shared copy exists, it is queued for
		/// loading and any local copy is renamed to ".org", deleting an old ".org" first. Otherwise
		/// an existing ".org" is restored to the local name.
		/// </summary>
		public void InitializeExternalLibrairies()
		{
			List<string> aLibraries = new List<string>();

			string sLocalFile = Path.Combine(AppGlobals.ExeDirectory, "Interface.dll");
			string sBackupFile = sLocalFile + ".org";
			string sLibFile = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
			sLibFile = Path.Combine(sLibFile, AppConstants.INTERFACEDLL_SUBDIR);
			sLibFile = Path.Combine(sLibFile, "Interface.dll");

			if (File.Exists(sLibFile))
			{
				aLibraries.Add(sLibFile);
				if (File.Exists(sLocalFile))
				{
					if (File.Exists(sBackupFile))
					{
						// File.Move throws when the destination already exists, so the old backup
						// is deleted first.
						File.Delete(sBackupFile);
					}
					File.Move(sLocalFile, sBackupFile);
				}
			}
			else if (File.Exists(sBackupFile))
			{
				// The same rule applies here: the local file is removed before the backup is moved
				// onto its name. If neither the shared copy nor a backup exists, nothing changes.
				if (File.Exists(sLocalFile))
				{
					File.Delete(sLocalFile);
				}
				File.Move(sBackupFile, sLocalFile);
			}

			// The list only ever holds the shared copy, so DllLoader runs only when that file
			// exists.
			if (aLibraries.Count != 0)
			{
				DllLoader.LoadLibraries(aLibraries);
			}
		}
		#region Monitor destructor

		/// <summary>
		/// Release allocated resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// disposing is true for an explicit Dispose call; only then are the designer
			// components released. The base class is disposed in both cases.
			if( disposing )
			{
				if(components != null)
					components.Dispose();
			}
			base.Dispose( disposing );
		}
		#endregion
	}
}
