using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using PatientControls;

namespace LanraLor
{
	public partial class FormMain : PatientControls.FormExt
	{
			#region Windows Form Designer generated code
			/// <summary>
			/// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
			/// le contenu de cette méthode avec l'éditeur de code.
			/// </summary>
			private void InitializeComponent()
			{
			    this.components = new System.ComponentModel.Container();
			    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof (FormMain));
			    this.m_oMainMenu = new System.Windows.Forms.MainMenu(this.components);
			    this.menuItemFile = new System.Windows.Forms.MenuItem();
			    this.menuItemDicomImport = new System.Windows.Forms.MenuItem();
			    this.menuItemDicomdirImport = new System.Windows.Forms.MenuItem();
			    this.menuItemDicomFileImport = new System.Windows.Forms.MenuItem();
			    this.menuItemFileSeparator1 = new System.Windows.Forms.MenuItem();
			    this.menuItemExit = new System.Windows.Forms.MenuItem();
			    this.menuItemFolders = new System.Windows.Forms.MenuItem();
			    this.menuItemFolderWorklist = new System.Windows.Forms.MenuItem();
			    this.menuItemFolderPatient = new System.Windows.Forms.MenuItem();
			    this.menuItemFolderDeleted = new System.Windows.Forms.MenuItem();
			    this.menuItemFolderArchive = new System.Windows.Forms.MenuItem();
			    this.menuItemFoldersSeparator1 = new System.Windows.Forms.MenuItem();
			    this.menuItemFolderDicom = new System.Windows.Forms.MenuItem();
			    this.menuItemFoldersSeparator2 = new System.Windows.Forms.MenuItem();
			    this.menuItemFolderExplorer = new System.Windows.Forms.MenuItem();
			    this.menuItemTools = new System.Windows.Forms.MenuItem();
			    this.menuItemDatabase = new System.Windows.Forms.MenuItem();
			    this.menuItemDbConfiguration = new System.Windows.Forms.MenuItem();
			    this.menuItemSqlServer = new System.Windows.Forms.MenuItem();
			    this.menuItemDatabaseSeparator1 = new System.Windows.Forms.MenuItem();
			    this.menuItemDbUpgrade = new System.Windows.Forms.MenuItem();
			    this.menuItemDatabaseSeparator2 = new System.Windows.Forms.MenuItem();
			    this.menuItemExportDSIO = new System.Windows.Forms.MenuItem();
			    this.menuItemParameters = new System.Windows.Forms.MenuItem();
			    this.menuItemToolsSeparator1 = new System.Windows.Forms.MenuItem();
			    this.menuItemImportServer = new System.Windows.Forms.MenuItem();
			    this.menuItemToolsSeparator2 = new System.Windows.Forms.MenuItem();
			    this.menuItemLogFiles = new System.Windows.Forms.MenuItem();
			    this.menuItemTest = new System.Windows.Forms.MenuItem();
			    this.menuItem4 = new System.Windows.Forms.MenuItem();
			    this.menuItemHelp = new System.Windows.Forms.MenuItem();
			    this.menuItemHelpAccess = new System.Windows.Forms.MenuItem();
			    this.menuItemHelpSeparator1 = new System.Windows.Forms.MenuItem();
			    this.menuItemAboutLicense = new System.Windows.Forms.MenuItem();
			    this.menuItemHelpSeparator2 = new System.Windows.Forms.MenuItem();
			    this.menuItemAbout = new System.Windows.Forms.MenuItem();
			    this.statusBarMain = new System.Windows.Forms.StatusBar();
			    this.statusBarPanelMessage = new System.Windows.Forms.StatusBarPanel();
			    this.statusBarPanelConnectionState = new System.Windows.Forms.StatusBarPanel();
			    this.statusBarPanelCountInfo = new System.Windows.Forms.StatusBarPanel();
			    this.imageList_48x48x24_Magenta = new System.Windows.Forms.ImageList(this.components);
			    this.imageList_16x16x24_Window = new System.Windows.Forms.ImageList(this.components);
			    this.m_oSqlConnectionTrophy = new System.Data.SqlClient.SqlConnection();
			    this.m_oSqlAdapterPatients = new System.Data.SqlClient.SqlDataAdapter();
			    this.sqlDeletePatients = new System.Data.SqlClient.SqlCommand();
			    this.sqlInsertPatients = new System.Data.SqlClient.SqlCommand();
			    this.sqlSelectPatients = new System.Data.SqlClient.SqlCommand();
			    this.sqlUpdatePatients = new System.Data.SqlClient.SqlCommand();
			    this.m_oSqlDataAdapterResources = new System.Data.SqlClient.SqlDataAdapter();
			    this.sqlDeleteCommandResources = new System.Data.SqlClient.SqlCommand();
			    this.sqlInsertCommandResources = new System.Data.SqlClient.SqlCommand();
			    this.sqlSelectCommandResources = new System.Data.SqlClient.SqlCommand();
			    this.sqlUpdateCommandResources = new System.Data.SqlClient.SqlCommand();
			    this.m_oSqlAdapterOtherIDs = new System.Data.SqlClient.SqlDataAdapter();
			    this.sqlDeleteOtherIDs = new System.Data.SqlClient.SqlCommand();
			    this.sqlInsertOtherIDs = new System.Data.SqlClient.SqlCommand();
			    this.sqlSelectOtherIDs = new System.Data.SqlClient.SqlCommand();
			    this.sqlUpdateOtherIDs = new System.Data.SqlClient.SqlCommand();
			    this.m_oSqlAdapterMedicalAlerts = new System.Data.SqlClient.SqlDataAdapter();
			    this.sqlDeleteMedicalAlerts = new System.Data.SqlClient.SqlCommand();
			    this.sqlInsertMedicalAlerts = new System.Data.SqlClient.SqlCommand();
			    this.sqlSelectMedicalAlerts = new System.Data.SqlClient.SqlCommand();
			    this.sqlUpdateMedicalAlerts = new System.Data.SqlClient.SqlCommand();
			    this.m_oSqlAdapterDeletedPatients = new System.Data.SqlClient.SqlDataAdapter();
			    this.sqlDeleteDeletedPatients = new System.Data.SqlClient.SqlCommand();
			    this.sqlSelectDeletedPatients = new System.Data.SqlClient.SqlCommand();
			    this.sqlUpdateDeletedPatients = new System.Data.SqlClient.SqlCommand();
			    this.m_oSqlAdapterDicomServers = new System.Data.SqlClient.SqlDataAdapter();
			    this.sqlDeleteDicomServers = new System.Data.SqlClient.SqlCommand();
			    this.sqlInsertDicomServers = new System.Data.SqlClient.SqlCommand();
			    this.sqlSelectDicomServers = new System.Data.SqlClient.SqlCommand();
			    this.sqlUpdateDicomServers = new System.Data.SqlClient.SqlCommand();
			    this.panelToolbar = new System.Windows.Forms.Panel();
			    this.flatButtonArchive = new PatientControls.FlatButton();
			    this.imageList_32x32x24_Magenta = new System.Windows.Forms.ImageList(this.components);
			    this.separator2 = new PatientControls.Separator();
			    this.separator1 = new PatientControls.Separator();
			    this.flatButtonExit = new PatientControls.FlatButton();
			    this.flatButtonDicomServer = new PatientControls.FlatButton();
			    this.flatButtonDeletedPatient = new PatientControls.FlatButton();
			    this.flatButtonPatient = new PatientControls.FlatButton();
			    this.flatButtonWorklist = new PatientControls.FlatButton();
			    this.m_oToolTip = new System.Windows.Forms.ToolTip(this.components);
			    this.panel1 = new System.Windows.Forms.Panel();
			    this.separator4 = new PatientControls.Separator();
			    this.separator3 = new PatientControls.Separator();
			    this.planeBarDatabases = new PatientControls.PlaneBar();
			    this.label4 = new System.Windows.Forms.Label();
			    this.flatButtonLocalDatabase = new PatientControls.FlatButton();
			    this.splitter1 = new System.Windows.Forms.Splitter();
			    this.panelTitle = new System.Windows.Forms.Panel();
			    this.labelTitle = new System.Windows.Forms.Label();
			    this.labelPath = new System.Windows.Forms.Label();
			    this.labelBackground = new System.Windows.Forms.Label();
			    this.planeBarFolders = new PatientControls.PlaneBar();
			    this.treeViewFolders = new System.Windows.Forms.TreeView();
			    this.splitterFolder = new System.Windows.Forms.Splitter();
			    this.panelMain = new System.Windows.Forms.Panel();
			    this.imageList_36x36x24_Window = new System.Windows.Forms.ImageList(this.components);
			    this.m_oSqlAdapterDicomPrinters = new System.Data.SqlClient.SqlDataAdapter();
			    this.sqlInsertDicomPrinters = new System.Data.SqlClient.SqlCommand();
			    this.sqlFindDicomPrinter = new System.Data.SqlClient.SqlCommand();
			    this.sqlUpdateDicomPrinters = new System.Data.SqlClient.SqlCommand();
			    this.m_oTimerLicense = new System.Timers.Timer();
			    this.m_oMenuGroupDatabase = new PatientControls.MenuGroup();
			    this.m_oOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
			    this.m_oVolumeWatcher = new System.IO.FileSystemWatcher();
			    this.m_oDatasetResources = new DatasetResources();
			    this.m_oDatasetServers = new DatasetDicomServers();
			    this.statusBarPanelMessage.BeginInit();
			    this.statusBarPanelConnectionState.BeginInit();
			    this.statusBarPanelCountInfo.BeginInit();
			    this.panelToolbar.SuspendLayout();
			    this.panel1.SuspendLayout();
			    this.planeBarDatabases.SuspendLayout();
			    this.panelTitle.SuspendLayout();
			    this.planeBarFolders.SuspendLayout();
			    this.m_oTimerLicense.BeginInit();
			    this.m_oVolumeWatcher.BeginInit();
			    this.m_oDatasetResources.BeginInit();
			    this.m_oDatasetServers.BeginInit();
			    this.SuspendLayout();
			    // 
			    // m_oMainMenu
			    // 
			    this.m_oMainMenu.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {  this.menuItemFile,   this.menuItemFolders,   this.menuItemTools,   this.menuItemTest,   this.menuItemHelp});
			    // 
			    // menuItemFile
			    // 
			    this.menuItemFile.Index = 0;
			    this.menuItemFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {  this.menuItemDicomImport,   this.menuItemFileSeparator1,   this.menuItemExit});
			    resources.ApplyResources(this.menuItemFile, "menuItemFile");
			    // 
			    // menuItemDicomImport
			    // 
			    this.menuItemDicomImport.Index = 0;
			    this.menuItemDicomImport.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {  this.menuItemDicomdirImport,   this.menuItemDicomFileImport});
			    resources.ApplyResources(this.menuItemDicomImport, "menuItemDicomImport");
			    this.menuItemDicomImport.Popup += new System.EventHandler(this.menuItemDicomImport_Popup);
			    // 
			    // menuItemDicomdirImport
			    // 
			    this.menuItemDicomdirImport.Index = 0;
			    resources.ApplyResources(this.menuItemDicomdirImport, "menuItemDicomdirImport");
			    this.menuItemDicomdirImport.Click += new System.EventHandler(this.menuItemDicomdirImport_Click);
			    // 
			    // menuItemDicomFileImport
			    // 
			    this.menuItemDicomFileImport.Index = 1;
			    resources.ApplyResources(this.menuItemDicomFileImport, "menuItemDicomFileImport");
			    this.menuItemDicomFileImport.Click += new System.EventHandler(this.menuItemDicomFileImport_Click);
			    // 
			    // menuItemFileSeparator1
			    // 
			    this.menuItemFileSeparator1.Index = 1;
			    resources.ApplyResources(this.menuItemFileSeparator1, "menuItemFileSeparator1");
			    // 
			    // menuItemExit
			    // 
			    this.menuItemExit.Index = 2;
			    resources.ApplyResources(this.menuItemExit, "menuItemExit");
			    this.menuItemExit.Click += new System.EventHandler(this.menuItemExit_Click);
			    // 
			    // menuItemFolders
			    // 
			    this.menuItemFolders.Index = 1;
			    this.menuItemFolders.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {  this.menuItemFolderWorklist,   this.menuItemFolderPatient,   this.menuItemFolderDeleted,   this.menuItemFolderArchive,   this.menuItemFoldersSeparator1,   this.menuItemFolderDicom,   this.menuItemFoldersSeparator2,   this.menuItemFolderExplorer});
			    resources.ApplyResources(this.menuItemFolders, "menuItemFolders");
			    this.menuItemFolders.Popup += new System.EventHandler(this.menuItemFolders_Popup);
			    // 
			    // menuItemFolderWorklist
			    // 
			    this.menuItemFolderWorklist.Index = 0;
			    resources.ApplyResources(this.menuItemFolderWorklist, "menuItemFolderWorklist");
			    this.menuItemFolderWorklist.Click += new System.EventHandler(this.menuItemFolderWorklist_Click);
			    // 
			    // menuItemFolderPatient
			    // 
			    this.menuItemFolderPatient.Index = 1;
			    resources.ApplyResources(this.menuItemFolderPatient, "menuItemFolderPatient");
			    this.menuItemFolderPatient.Click += new System.EventHandler(this.menuItemFolderPatient_Click);
			    // 
			    // menuItemFolderDeleted
			    // 
			    this.menuItemFolderDeleted.Index = 2;
			    resources.ApplyResources(this.menuItemFolderDeleted, "menuItemFolderDeleted");
			    this.menuItemFolderDeleted.Click += new System.EventHandler(this.menuItemFolderDeleted_Click);
			    // 
			    // menuItemFolderArchive
			    // 
			    this.menuItemFolderArchive.Index = 3;
			    resources.ApplyResources(this.menuItemFolderArchive, "menuItemFolderArchive");
			    this.menuItemFolderArchive.Click += new System.EventHandler(this.menuItemFolderArchive_Click);
			    // 
			    // menuItemFoldersSeparator1
			    // 
			    this.menuItemFoldersSeparator1.Index = 4;
			    resources.ApplyResources(this.menuItemFoldersSeparator1, "menuItemFoldersSeparator1");
			    // 
			    // menuItemFolderDicom
			    // 
			    this.menuItemFolderDicom.Index = 5;
			    resources.ApplyResources(this.menuItemFolderDicom, "menuItemFolderDicom");
			    this.menuItemFolderDicom.Click += new System.EventHandler(this.menuItemFolderDicom_Click);
			    // 
			    // menuItemFoldersSeparator2
			    // 
			    this.menuItemFoldersSeparator2.Index = 6;
			    resources.ApplyResources(this.menuItemFoldersSeparator2, "menuItemFoldersSeparator2");
			    // 
			    // menuItemFolderExplorer
			    // 
			    this.menuItemFolderExplorer.Index = 7;
			    resources.ApplyResources(this.menuItemFolderExplorer, "menuItemFolderExplorer");
			    this.menuItemFolderExplorer.Click += new System.EventHandler(this.menuItemFolderExplorer_Click);
			    // 
			    // menuItemTools
			    // 
			    this.menuItemTools.Index = 2;
			    this.menuItemTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {  this.menuItemDatabase,   this.menuItemParameters,   this.menuItemToolsSeparator1,   this.menuItemImportServer,   this.menuItemToolsSeparator2,   this.menuItemLogFiles});
			    this.menuItemTools.MergeOrder = 99;
			    resources.ApplyResources(this.menuItemTools, "menuItemTools");
			    this.menuItemTools.Popup += new System.EventHandler(this.menuItemTools_Popup);
			    // 
			    // menuItemDatabase
			    // 
			    this.menuItemDatabase.Index = 0;
			    this.menuItemDatabase.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {  this.menuItemDbConfiguration,   this.menuItemSqlServer,   this.menuItemDatabaseSeparator1,   this.menuItemDbUpgrade,   this.menuItemDatabaseSeparator2,   this.menuItemExportDSIO});
			    resources.ApplyResources(this.menuItemDatabase, "menuItemDatabase");
			    this.menuItemDatabase.Popup += new System.EventHandler(this.menuItemDatabase_Popup);
			    // 
			    // menuItemDbConfiguration
			    // 
			    this.menuItemDbConfiguration.Index = 0;
			    resources.ApplyResources(this.menuItemDbConfiguration, "menuItemDbConfiguration");
			    this.menuItemDbConfiguration.Click += new System.EventHandler(this.menuItemDbConfiguration_Click);
			    // 
			    // menuItemSqlServer
			    // 
			    this.menuItemSqlServer.Index = 1;
			    resources.ApplyResources(this.menuItemSqlServer, "menuItemSqlServer");
			    this.menuItemSqlServer.Click += new System.EventHandler(this.menuItemSqlServer_Click);
			    // 
			    // menuItemDatabaseSeparator1
			    // 
			    this.menuItemDatabaseSeparator1.Index = 2;
			    resources.ApplyResources(this.menuItemDatabaseSeparator1, "menuItemDatabaseSeparator1");
			    // 
			    // menuItemDbUpgrade
			    // 
			    this.menuItemDbUpgrade.Index = 3;
			    resources.ApplyResources(this.menuItemDbUpgrade, "menuItemDbUpgrade");
			    this.menuItemDbUpgrade.Click += new System.EventHandler(this.menuItemDbUpgrade_Click);
			    // 
			    // menuItemDatabaseSeparator2
			    // 
			    this.menuItemDatabaseSeparator2.Index = 4;
			    resources.ApplyResources(this.menuItemDatabaseSeparator2, "menuItemDatabaseSeparator2");
			    // 
			    // menuItemExportDSIO
			    // 
			    this.menuItemExportDSIO.Index = 5;
			    resources.ApplyResources(this.menuItemExportDSIO, "menuItemExportDSIO");
			    this.menuItemExportDSIO.Click += new System.EventHandler(this.menuItemExportDSIO_Click);
			    // 
			    // menuItemParameters
			    // 
			    this.menuItemParameters.Index = 1;
			    resources.ApplyResources(this.menuItemParameters, "menuItemParameters");
			    this.menuItemParameters.Click += new System.EventHandler(this.menuItemParameters_Click);
			    // 
			    // menuItemToolsSeparator1
			    // 
			    this.menuItemToolsSeparator1.Index = 2;
			    resources.ApplyResources(this.menuItemToolsSeparator1, "menuItemToolsSeparator1");
			    // 
			    // menuItemImportServer
			    // 
			    resources.ApplyResources(this.menuItemImportServer, "menuItemImportServer");
			    this.menuItemImportServer.Index = 3;
			    this.menuItemImportServer.Click += new System.EventHandler(this.menuItemImportServer_Click);
			    // 
			    // menuItemToolsSeparator2
			    // 
			    this.menuItemToolsSeparator2.Index = 4;
			    resources.ApplyResources(this.menuItemToolsSeparator2, "menuItemToolsSeparator2");
			    // 
			    // menuItemLogFiles
			    // 
			    this.menuItemLogFiles.Index = 5;
			    resources.ApplyResources(this.menuItemLogFiles, "menuItemLogFiles");
			    this.menuItemLogFiles.Click += new System.EventHandler(this.menuItemLogFiles_Click);
			    // 
			    // menuItemTest
			    // 
			    this.menuItemTest.Index = 3;
			    this.menuItemTest.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {  this.menuItem4});
			    resources.ApplyResources(this.menuItemTest, "menuItemTest");
			    // 
			    // menuItem4
			    // 
			    this.menuItem4.Index = 0;
			    resources.ApplyResources(this.menuItem4, "menuItem4");
			    this.menuItem4.Click += new System.EventHandler(this.menuItem4_Click);
			    // 
			    // menuItemHelp
			    // 
			    this.menuItemHelp.Index = 4;
			    this.menuItemHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {  this.menuItemHelpAccess,   this.menuItemHelpSeparator1,   this.menuItemAboutLicense,   this.menuItemHelpSeparator2,   this.menuItemAbout});
			    this.menuItemHelp.MergeOrder = 100;
			    resources.ApplyResources(this.menuItemHelp, "menuItemHelp");
			    // 
			    // menuItemHelpAccess
			    // 
			    this.menuItemHelpAccess.Index = 0;
			    resources.ApplyResources(this.menuItemHelpAccess, "menuItemHelpAccess");
			    this.menuItemHelpAccess.Click += new System.EventHandler(this.menuItemHelpAccess_Click);
			    // 
			    // menuItemHelpSeparator1
			    // 
			    this.menuItemHelpSeparator1.Index = 1;
			    resources.ApplyResources(this.menuItemHelpSeparator1, "menuItemHelpSeparator1");
			    // 
			    // menuItemAboutLicense
			    // 
			    this.menuItemAboutLicense.Index = 2;
			    resources.ApplyResources(this.menuItemAboutLicense, "menuItemAboutLicense");
			    this.menuItemAboutLicense.Click += new System.EventHandler(this.menuItemAboutLicense_Click);
			    // 
			    // menuItemHelpSeparator2
			    // 
			    this.menuItemHelpSeparator2.Index = 3;
			    resources.ApplyResources(this.menuItemHelpSeparator2, "menuItemHelpSeparator2");
			    // 
			    // menuItemAbout
			    // 
			    this.menuItemAbout.Index = 4;
			    resources.ApplyResources(this.menuItemAbout, "menuItemAbout");
			    this.menuItemAbout.Click += new System.EventHandler(this.menuItemAbout_Click);
			    // 
			    // statusBarMain
			    // 
			    resources.ApplyResources(this.statusBarMain, "statusBarMain");
			    this.statusBarMain.Name = "statusBarMain";
			    this.statusBarMain.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
			            this.statusBarPanelMessage,
			            this.statusBarPanelConnectionState,
			            this.statusBarPanelCountInfo});
			    this.statusBarMain.ShowPanels = true;
			    // 
			    // statusBarPanelMessage
			    // 
			    this.statusBarPanelMessage.AutoSize = System.Windows.Forms.StatusBarPanelAutoSize.Spring;
			    resources.ApplyResources(this.statusBarPanelMessage, "statusBarPanelMessage");
			    // 
			    // statusBarPanelConnectionState
			    // 
			    resources.ApplyResources(this.statusBarPanelConnectionState, "statusBarPanelConnectionState");
			    // 
			    // statusBarPanelCountInfo
			    // 
			    resources.ApplyResources(this.statusBarPanelCountInfo, "statusBarPanelCountInfo");
			    // 
			    // imageList_48x48x24_Magenta
			    // 
			    this.imageList_48x48x24_Magenta.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_48x48x24_Magenta.ImageStream")));
			    this.imageList_48x48x24_Magenta.TransparentColor = System.Drawing.Color.Magenta;
			    this.imageList_48x48x24_Magenta.Images.SetKeyName(0, "");
			    // 
			    // imageList_16x16x24_Window
			    // 
			    this.imageList_16x16x24_Window.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_16x16x24_Window.ImageStream")));
			    this.imageList_16x16x24_Window.TransparentColor = System.Drawing.SystemColors.Window;
			    this.imageList_16x16x24_Window.Images.SetKeyName(0, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(1, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(2, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(3, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(4, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(5, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(6, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(7, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(8, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(9, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(10, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(11, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(12, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(13, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(14, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(15, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(16, "");
			    this.imageList_16x16x24_Window.Images.SetKeyName(17, "");
			    // 
			    // m_oSqlConnectionTrophy
			    // 
			    this.m_oSqlConnectionTrophy.FireInfoMessageEventOnUserErrors = false;
			    this.m_oSqlConnectionTrophy.InfoMessage += new System.Data.SqlClient.SqlInfoMessageEventHandler(this.OnConnectionInfoMessage);
			    this.m_oSqlConnectionTrophy.StateChange += new System.Data.StateChangeEventHandler(this.OnConnectionStateChanged);
			    // 
			    // m_oSqlAdapterPatients
			    // 
			    this.m_oSqlAdapterPatients.DeleteCommand = this.sqlDeletePatients;
			    this.m_oSqlAdapterPatients.InsertCommand = this.sqlInsertPatients;
			    this.m_oSqlAdapterPatients.MissingMappingAction = System.Data.MissingMappingAction.Error;
			    this.m_oSqlAdapterPatients.MissingSchemaAction = System.Data.MissingSchemaAction.Error;
			    this.m_oSqlAdapterPatients.SelectCommand = this.sqlSelectPatients;
			    this.m_oSqlAdapterPatients.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
			            new System.Data.Common.DataTableMapping("Table", "TablePatients", new System.Data.Common.DataColumnMapping[] {
			                new System.Data.Common.DataColumnMapping("PrimaryKey", "PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("DataVersion", "DataVersion"),
			                new System.Data.Common.DataColumnMapping("DataCounter", "DataCounter"),
			                new System.Data.Common.DataColumnMapping("ID", "ID"),
			                new System.Data.Common.DataColumnMapping("LastName", "LastName"),
			                new System.Data.Common.DataColumnMapping("FirstName", "FirstName"),
			                new System.Data.Common.DataColumnMapping("MiddleName", "MiddleName"),
			                new System.Data.Common.DataColumnMapping("PrefixName", "PrefixName"),
			                new System.Data.Common.DataColumnMapping("SuffixName", "SuffixName"),
			                new System.Data.Common.DataColumnMapping("BirthDate", "BirthDate"),
			                new System.Data.Common.DataColumnMapping("Sex", "Sex"),
			                new System.Data.Common.DataColumnMapping("SSN", "SSN"),
			                new System.Data.Common.DataColumnMapping("Address", "Address"),
			                new System.Data.Common.DataColumnMapping("HomePhone", "HomePhone"),
			                new System.Data.Common.DataColumnMapping("MobilePhone", "MobilePhone"),
			                new System.Data.Common.DataColumnMapping("BusinessPhone", "BusinessPhone"),
			                new System.Data.Common.DataColumnMapping("EthnicGroup", "EthnicGroup"),
			                new System.Data.Common.DataColumnMapping("AdditionalHistory", "AdditionalHistory"),
			                new System.Data.Common.DataColumnMapping("PregnancyStatus", "PregnancyStatus"),
			                new System.Data.Common.DataColumnMapping("Comments", "Comments"),
			                new System.Data.Common.DataColumnMapping("DataDirectory", "DataDirectory"),
			                new System.Data.Common.DataColumnMapping("PhotoIDFileName", "PhotoIDFileName"),
			                new System.Data.Common.DataColumnMapping("PhotoIDComment", "PhotoIDComment"),
			                new System.Data.Common.DataColumnMapping("Deleted", "Deleted"),
			                new System.Data.Common.DataColumnMapping("DeleteReason", "DeleteReason"),
			                new System.Data.Common.DataColumnMapping("CreateDate", "CreateDate"),
			                new System.Data.Common.DataColumnMapping("UpdateDate", "UpdateDate"),
			                new System.Data.Common.DataColumnMapping("DeleteDate", "DeleteDate")}),
			            new System.Data.Common.DataTableMapping("Table1", "TablePatientOtherIDs", new System.Data.Common.DataColumnMapping[] {
			                new System.Data.Common.DataColumnMapping("PrimaryKey", "PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("Patients_PrimaryKey", "Patients_PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("DataVersion", "DataVersion"),
			                new System.Data.Common.DataColumnMapping("OtherID", "OtherID"),
			                new System.Data.Common.DataColumnMapping("CreateDate", "CreateDate"),
			                new System.Data.Common.DataColumnMapping("UpdateDate", "UpdateDate")}),
			            new System.Data.Common.DataTableMapping("Table2", "TablePatientMedicalAlerts", new System.Data.Common.DataColumnMapping[] {
			                new System.Data.Common.DataColumnMapping("PrimaryKey", "PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("Patients_PrimaryKey", "Patients_PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("DataVersion", "DataVersion"),
			                new System.Data.Common.DataColumnMapping("MedicalAlert", "MedicalAlert"),
			                new System.Data.Common.DataColumnMapping("CreateDate", "CreateDate"),
			                new System.Data.Common.DataColumnMapping("UpdateDate", "UpdateDate")})});
			    this.m_oSqlAdapterPatients.UpdateCommand = this.sqlUpdatePatients;
			    // 
			    // sqlDeletePatients
			    // 
			    this.sqlDeletePatients.CommandText = "[DeletePatients]";
			    this.sqlDeletePatients.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlDeletePatients.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlDeletePatients.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@Original_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PrimaryKey", System.Data.DataRowVersion.Original, null),
			            new System.Data.SqlClient.SqlParameter("@Original_DataVersion", System.Data.SqlDbType.Timestamp, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DataVersion", System.Data.DataRowVersion.Original, null)});
			    // 
			    // sqlInsertPatients
			    // 
			    this.sqlInsertPatients.CommandText = "[InsertPatients]";
			    this.sqlInsertPatients.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlInsertPatients.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlInsertPatients.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, "PrimaryKey"),
			            new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.NVarChar, 64, "ID"),
			            new System.Data.SqlClient.SqlParameter("@LastName", System.Data.SqlDbType.NVarChar, 64, "LastName"),
			            new System.Data.SqlClient.SqlParameter("@FirstName", System.Data.SqlDbType.NVarChar, 64, "FirstName"),
			            new System.Data.SqlClient.SqlParameter("@MiddleName", System.Data.SqlDbType.NVarChar, 64, "MiddleName"),
			            new System.Data.SqlClient.SqlParameter("@PrefixName", System.Data.SqlDbType.NVarChar, 64, "PrefixName"),
			            new System.Data.SqlClient.SqlParameter("@SuffixName", System.Data.SqlDbType.NVarChar, 64, "SuffixName"),
			            new System.Data.SqlClient.SqlParameter("@BirthDate", System.Data.SqlDbType.DateTime, 8, "BirthDate"),
			            new System.Data.SqlClient.SqlParameter("@Sex", System.Data.SqlDbType.VarChar, 16, "Sex"),
			            new System.Data.SqlClient.SqlParameter("@SSN", System.Data.SqlDbType.NVarChar, 64, "SSN"),
			            new System.Data.SqlClient.SqlParameter("@Address", System.Data.SqlDbType.NVarChar, 64, "Address"),
			            new System.Data.SqlClient.SqlParameter("@HomePhone", System.Data.SqlDbType.NVarChar, 16, "HomePhone"),
			            new System.Data.SqlClient.SqlParameter("@MobilePhone", System.Data.SqlDbType.NVarChar, 16, "MobilePhone"),
			            new System.Data.SqlClient.SqlParameter("@BusinessPhone", System.Data.SqlDbType.NVarChar, 16, "BusinessPhone"),
			            new System.Data.SqlClient.SqlParameter("@EthnicGroup", System.Data.SqlDbType.NVarChar, 16, "EthnicGroup"),
			            new System.Data.SqlClient.SqlParameter("@AdditionalHistory", System.Data.SqlDbType.NText, 1073741823, "AdditionalHistory"),
			            new System.Data.SqlClient.SqlParameter("@PregnancyStatus", System.Data.SqlDbType.SmallInt, 2, "PregnancyStatus"),
			            new System.Data.SqlClient.SqlParameter("@Comments", System.Data.SqlDbType.NText, 1073741823, "Comments"),
			            new System.Data.SqlClient.SqlParameter("@DataDirectory", System.Data.SqlDbType.NVarChar, 260, "DataDirectory"),
			            new System.Data.SqlClient.SqlParameter("@PhotoIDFileName", System.Data.SqlDbType.NVarChar, 260, "PhotoIDFileName"),
			            new System.Data.SqlClient.SqlParameter("@PhotoIDComment", System.Data.SqlDbType.NVarChar, 128, "PhotoIDComment"),
			            new System.Data.SqlClient.SqlParameter("@Deleted", System.Data.SqlDbType.TinyInt, 1, "Deleted"),
			            new System.Data.SqlClient.SqlParameter("@DeleteReason", System.Data.SqlDbType.NVarChar, 128, "DeleteReason"),
			            new System.Data.SqlClient.SqlParameter("@CreateDate", System.Data.SqlDbType.DateTime, 8, "CreateDate"),
			            new System.Data.SqlClient.SqlParameter("@UpdateDate", System.Data.SqlDbType.DateTime, 8, "UpdateDate"),
			            new System.Data.SqlClient.SqlParameter("@DeleteDate", System.Data.SqlDbType.DateTime, 8, "DeleteDate")});
			    // 
			    // sqlSelectPatients
			    // 
			    this.sqlSelectPatients.CommandText = "[SelectPatients]";
			    this.sqlSelectPatients.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlSelectPatients.Connection = this.m_oSqlConnectionTrophy;
			    // 
			    // sqlUpdatePatients
			    // 
			    this.sqlUpdatePatients.CommandText = "[UpdatePatients]";
			    this.sqlUpdatePatients.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlUpdatePatients.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlUpdatePatients.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.NVarChar, 64, "ID"),
			            new System.Data.SqlClient.SqlParameter("@LastName", System.Data.SqlDbType.NVarChar, 64, "LastName"),
			            new System.Data.SqlClient.SqlParameter("@FirstName", System.Data.SqlDbType.NVarChar, 64, "FirstName"),
			            new System.Data.SqlClient.SqlParameter("@MiddleName", System.Data.SqlDbType.NVarChar, 64, "MiddleName"),
			            new System.Data.SqlClient.SqlParameter("@PrefixName", System.Data.SqlDbType.NVarChar, 64, "PrefixName"),
			            new System.Data.SqlClient.SqlParameter("@SuffixName", System.Data.SqlDbType.NVarChar, 64, "SuffixName"),
			            new System.Data.SqlClient.SqlParameter("@BirthDate", System.Data.SqlDbType.DateTime, 8, "BirthDate"),
			            new System.Data.SqlClient.SqlParameter("@Sex", System.Data.SqlDbType.VarChar, 16, "Sex"),
			            new System.Data.SqlClient.SqlParameter("@SSN", System.Data.SqlDbType.NVarChar, 64, "SSN"),
			            new System.Data.SqlClient.SqlParameter("@Address", System.Data.SqlDbType.NVarChar, 64, "Address"),
			            new System.Data.SqlClient.SqlParameter("@HomePhone", System.Data.SqlDbType.NVarChar, 16, "HomePhone"),
			            new System.Data.SqlClient.SqlParameter("@MobilePhone", System.Data.SqlDbType.NVarChar, 16, "MobilePhone"),
			            new System.Data.SqlClient.SqlParameter("@BusinessPhone", System.Data.SqlDbType.NVarChar, 16, "BusinessPhone"),
			            new System.Data.SqlClient.SqlParameter("@EthnicGroup", System.Data.SqlDbType.NVarChar, 16, "EthnicGroup"),
			            new System.Data.SqlClient.SqlParameter("@AdditionalHistory", System.Data.SqlDbType.NText, 1073741823, "AdditionalHistory"),
			            new System.Data.SqlClient.SqlParameter("@PregnancyStatus", System.Data.SqlDbType.SmallInt, 2, "PregnancyStatus"),
			            new System.Data.SqlClient.SqlParameter("@Comments", System.Data.SqlDbType.NText, 1073741823, "Comments"),
			            new System.Data.SqlClient.SqlParameter("@DataDirectory", System.Data.SqlDbType.NVarChar, 260, "DataDirectory"),
			            new System.Data.SqlClient.SqlParameter("@PhotoIDFileName", System.Data.SqlDbType.NVarChar, 260, "PhotoIDFileName"),
			            new System.Data.SqlClient.SqlParameter("@PhotoIDComment", System.Data.SqlDbType.NVarChar, 128, "PhotoIDComment"),
			            new System.Data.SqlClient.SqlParameter("@Deleted", System.Data.SqlDbType.TinyInt, 1, "Deleted"),
			            new System.Data.SqlClient.SqlParameter("@DeleteReason", System.Data.SqlDbType.NVarChar, 128, "DeleteReason"),
			            new System.Data.SqlClient.SqlParameter("@UpdateDate", System.Data.SqlDbType.DateTime, 8, "UpdateDate"),
			            new System.Data.SqlClient.SqlParameter("@DeleteDate", System.Data.SqlDbType.DateTime, 8, "DeleteDate"),
			            new System.Data.SqlClient.SqlParameter("@Original_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PrimaryKey", System.Data.DataRowVersion.Original, null),
			            new System.Data.SqlClient.SqlParameter("@Original_DataVersion", System.Data.SqlDbType.Timestamp, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DataVersion", System.Data.DataRowVersion.Original, null)});
			    // 
			    // m_oSqlDataAdapterResources
			    // 
			    this.m_oSqlDataAdapterResources.DeleteCommand = this.sqlDeleteCommandResources;
			    this.m_oSqlDataAdapterResources.InsertCommand = this.sqlInsertCommandResources;
			    this.m_oSqlDataAdapterResources.SelectCommand = this.sqlSelectCommandResources;
			    this.m_oSqlDataAdapterResources.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
			            new System.Data.Common.DataTableMapping("Table", "TableResources", new System.Data.Common.DataColumnMapping[] {
			                new System.Data.Common.DataColumnMapping("PrimaryKey", "PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("DataVersion", "DataVersion"),
			                new System.Data.Common.DataColumnMapping("Name", "Name"),
			                new System.Data.Common.DataColumnMapping("Class", "Class"),
			                new System.Data.Common.DataColumnMapping("Description", "Description"),
			                new System.Data.Common.DataColumnMapping("Value", "Value")})});
			    this.m_oSqlDataAdapterResources.UpdateCommand = this.sqlUpdateCommandResources;
			    // 
			    // sqlDeleteCommandResources
			    // 
			    this.sqlDeleteCommandResources.CommandText = "[DeleteResources]";
			    this.sqlDeleteCommandResources.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlDeleteCommandResources.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlDeleteCommandResources.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@Original_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PrimaryKey", System.Data.DataRowVersion.Original, null),
			            new System.Data.SqlClient.SqlParameter("@Original_DataVersion", System.Data.SqlDbType.Timestamp, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DataVersion", System.Data.DataRowVersion.Original, null)});
			    // 
			    // sqlInsertCommandResources
			    // 
			    this.sqlInsertCommandResources.CommandText = "[InsertResources]";
			    this.sqlInsertCommandResources.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlInsertCommandResources.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlInsertCommandResources.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, "PrimaryKey"),
			            new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"),
			            new System.Data.SqlClient.SqlParameter("@Class", System.Data.SqlDbType.Int, 4, "Class"),
			            new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.VarChar, 256, "Description"),
			            new System.Data.SqlClient.SqlParameter("@Value", System.Data.SqlDbType.VarChar, 260, "Value"),
			            new System.Data.SqlClient.SqlParameter("@CreateDate", System.Data.SqlDbType.DateTime, 8, "CreateDate"),
			            new System.Data.SqlClient.SqlParameter("@UpdateDate", System.Data.SqlDbType.DateTime, 8, "UpdateDate")});
			    // 
			    // sqlSelectCommandResources
			    // 
			    this.sqlSelectCommandResources.CommandText = "[SelectResources]";
			    this.sqlSelectCommandResources.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlSelectCommandResources.Connection = this.m_oSqlConnectionTrophy;
			    // 
			    // sqlUpdateCommandResources
			    // 
			    this.sqlUpdateCommandResources.CommandText = "[UpdateResources]";
			    this.sqlUpdateCommandResources.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlUpdateCommandResources.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlUpdateCommandResources.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.Int, 4, "ID"),
			            new System.Data.SqlClient.SqlParameter("@Class", System.Data.SqlDbType.Int, 4, "Class"),
			            new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.VarChar, 256, "Description"),
			            new System.Data.SqlClient.SqlParameter("@Value", System.Data.SqlDbType.VarChar, 260, "Value"),
			            new System.Data.SqlClient.SqlParameter("@UpdateDate", System.Data.SqlDbType.DateTime, 8, "UpdateDate"),
			            new System.Data.SqlClient.SqlParameter("@Original_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PrimaryKey", System.Data.DataRowVersion.Original, null),
			            new System.Data.SqlClient.SqlParameter("@Original_DataVersion", System.Data.SqlDbType.Timestamp, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DataVersion", System.Data.DataRowVersion.Original, null)});
			    // 
			    // m_oSqlAdapterOtherIDs
			    // 
			    this.m_oSqlAdapterOtherIDs.DeleteCommand = this.sqlDeleteOtherIDs;
			    this.m_oSqlAdapterOtherIDs.InsertCommand = this.sqlInsertOtherIDs;
			    this.m_oSqlAdapterOtherIDs.MissingMappingAction = System.Data.MissingMappingAction.Error;
			    this.m_oSqlAdapterOtherIDs.MissingSchemaAction = System.Data.MissingSchemaAction.Error;
			    this.m_oSqlAdapterOtherIDs.SelectCommand = this.sqlSelectOtherIDs;
			    this.m_oSqlAdapterOtherIDs.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
			            new System.Data.Common.DataTableMapping("Table", "TablePatientOtherIDs", new System.Data.Common.DataColumnMapping[] {
			                new System.Data.Common.DataColumnMapping("PrimaryKey", "PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("Patients_PrimaryKey", "Patients_PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("DataVersion", "DataVersion"),
			                new System.Data.Common.DataColumnMapping("OtherID", "OtherID"),
			                new System.Data.Common.DataColumnMapping("CreateDate", "CreateDate"),
			                new System.Data.Common.DataColumnMapping("UpdateDate", "UpdateDate")})});
			    this.m_oSqlAdapterOtherIDs.UpdateCommand = this.sqlUpdateOtherIDs;
			    // 
			    // sqlDeleteOtherIDs
			    // 
			    this.sqlDeleteOtherIDs.CommandText = "[DeleteOtherIDs]";
			    this.sqlDeleteOtherIDs.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlDeleteOtherIDs.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlDeleteOtherIDs.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@Original_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PrimaryKey", System.Data.DataRowVersion.Original, null),
			            new System.Data.SqlClient.SqlParameter("@Original_DataVersion", System.Data.SqlDbType.Timestamp, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DataVersion", System.Data.DataRowVersion.Original, null)});
			    // 
			    // sqlInsertOtherIDs
			    // 
			    this.sqlInsertOtherIDs.CommandText = "[InsertOtherIDs]";
			    this.sqlInsertOtherIDs.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlInsertOtherIDs.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlInsertOtherIDs.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, "PrimaryKey"),
			            new System.Data.SqlClient.SqlParameter("@Patients_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, "Patients_PrimaryKey"),
			            new System.Data.SqlClient.SqlParameter("@OtherID", System.Data.SqlDbType.NVarChar, 64, "OtherID"),
			            new System.Data.SqlClient.SqlParameter("@CreateDate", System.Data.SqlDbType.DateTime, 8, "CreateDate"),
			            new System.Data.SqlClient.SqlParameter("@UpdateDate", System.Data.SqlDbType.DateTime, 8, "UpdateDate")});
			    // 
			    // sqlSelectOtherIDs
			    // 
			    this.sqlSelectOtherIDs.CommandText = "[SelectOtherIDs]";
			    this.sqlSelectOtherIDs.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlSelectOtherIDs.Connection = this.m_oSqlConnectionTrophy;
			    // 
			    // sqlUpdateOtherIDs
			    // 
			    this.sqlUpdateOtherIDs.CommandText = "[UpdateOtherIDs]";
			    this.sqlUpdateOtherIDs.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlUpdateOtherIDs.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlUpdateOtherIDs.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@Patients_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, "Patients_PrimaryKey"),
			            new System.Data.SqlClient.SqlParameter("@OtherID", System.Data.SqlDbType.NVarChar, 64, "OtherID"),
			            new System.Data.SqlClient.SqlParameter("@UpdateDate", System.Data.SqlDbType.DateTime, 8, "UpdateDate"),
			            new System.Data.SqlClient.SqlParameter("@Original_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PrimaryKey", System.Data.DataRowVersion.Original, null),
			            new System.Data.SqlClient.SqlParameter("@Original_DataVersion", System.Data.SqlDbType.Timestamp, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DataVersion", System.Data.DataRowVersion.Original, null)});
			    // 
			    // m_oSqlAdapterMedicalAlerts
			    // 
			    this.m_oSqlAdapterMedicalAlerts.DeleteCommand = this.sqlDeleteMedicalAlerts;
			    this.m_oSqlAdapterMedicalAlerts.InsertCommand = this.sqlInsertMedicalAlerts;
			    this.m_oSqlAdapterMedicalAlerts.MissingMappingAction = System.Data.MissingMappingAction.Error;
			    this.m_oSqlAdapterMedicalAlerts.MissingSchemaAction = System.Data.MissingSchemaAction.Error;
			    this.m_oSqlAdapterMedicalAlerts.SelectCommand = this.sqlSelectMedicalAlerts;
			    this.m_oSqlAdapterMedicalAlerts.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
			            new System.Data.Common.DataTableMapping("Table", "TablePatientMedicalAlerts", new System.Data.Common.DataColumnMapping[] {
			                new System.Data.Common.DataColumnMapping("PrimaryKey", "PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("Patients_PrimaryKey", "Patients_PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("DataVersion", "DataVersion"),
			                new System.Data.Common.DataColumnMapping("MedicalAlert", "MedicalAlert"),
			                new System.Data.Common.DataColumnMapping("CreateDate", "CreateDate"),
			                new System.Data.Common.DataColumnMapping("UpdateDate", "UpdateDate")})});
			    this.m_oSqlAdapterMedicalAlerts.UpdateCommand = this.sqlUpdateMedicalAlerts;
			    // 
			    // sqlDeleteMedicalAlerts
			    // 
			    this.sqlDeleteMedicalAlerts.CommandText = "[DeleteMedicalAlerts]";
			    this.sqlDeleteMedicalAlerts.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlDeleteMedicalAlerts.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlDeleteMedicalAlerts.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@Original_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PrimaryKey", System.Data.DataRowVersion.Original, null),
			            new System.Data.SqlClient.SqlParameter("@Original_DataVersion", System.Data.SqlDbType.Timestamp, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DataVersion", System.Data.DataRowVersion.Original, null)});
			    // 
			    // sqlInsertMedicalAlerts
			    // 
			    this.sqlInsertMedicalAlerts.CommandText = "[InsertMedicalAlerts]";
			    this.sqlInsertMedicalAlerts.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlInsertMedicalAlerts.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlInsertMedicalAlerts.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, "PrimaryKey"),
			            new System.Data.SqlClient.SqlParameter("@Patients_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, "Patients_PrimaryKey"),
			            new System.Data.SqlClient.SqlParameter("@MedicalAlert", System.Data.SqlDbType.NVarChar, 64, "MedicalAlert"),
			            new System.Data.SqlClient.SqlParameter("@CreateDate", System.Data.SqlDbType.DateTime, 8, "CreateDate"),
			            new System.Data.SqlClient.SqlParameter("@UpdateDate", System.Data.SqlDbType.DateTime, 8, "UpdateDate")});
			    // 
			    // sqlSelectMedicalAlerts
			    // 
			    this.sqlSelectMedicalAlerts.CommandText = "[SelectMedicalAlerts]";
			    this.sqlSelectMedicalAlerts.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlSelectMedicalAlerts.Connection = this.m_oSqlConnectionTrophy;
			    // 
			    // sqlUpdateMedicalAlerts
			    // 
			    this.sqlUpdateMedicalAlerts.CommandText = "[UpdateMedicalAlerts]";
			    this.sqlUpdateMedicalAlerts.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlUpdateMedicalAlerts.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlUpdateMedicalAlerts.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@Patients_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, "Patients_PrimaryKey"),
			            new System.Data.SqlClient.SqlParameter("@MedicalAlert", System.Data.SqlDbType.NVarChar, 64, "MedicalAlert"),
			            new System.Data.SqlClient.SqlParameter("@UpdateDate", System.Data.SqlDbType.DateTime, 8, "UpdateDate"),
			            new System.Data.SqlClient.SqlParameter("@Original_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PrimaryKey", System.Data.DataRowVersion.Original, null),
			            new System.Data.SqlClient.SqlParameter("@Original_DataVersion", System.Data.SqlDbType.Timestamp, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DataVersion", System.Data.DataRowVersion.Original, null)});
			    // 
			    // m_oSqlAdapterDeletedPatients
			    // 
			    this.m_oSqlAdapterDeletedPatients.DeleteCommand = this.sqlDeleteDeletedPatients;
			    this.m_oSqlAdapterDeletedPatients.MissingMappingAction = System.Data.MissingMappingAction.Error;
			    this.m_oSqlAdapterDeletedPatients.MissingSchemaAction = System.Data.MissingSchemaAction.Error;
			    this.m_oSqlAdapterDeletedPatients.SelectCommand = this.sqlSelectDeletedPatients;
			    this.m_oSqlAdapterDeletedPatients.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
			            new System.Data.Common.DataTableMapping("Table", "TablePatients", new System.Data.Common.DataColumnMapping[] {
			                new System.Data.Common.DataColumnMapping("PrimaryKey", "PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("DataVersion", "DataVersion"),
			                new System.Data.Common.DataColumnMapping("DataCounter", "DataCounter"),
			                new System.Data.Common.DataColumnMapping("ID", "ID"),
			                new System.Data.Common.DataColumnMapping("LastName", "LastName"),
			                new System.Data.Common.DataColumnMapping("FirstName", "FirstName"),
			                new System.Data.Common.DataColumnMapping("MiddleName", "MiddleName"),
			                new System.Data.Common.DataColumnMapping("PrefixName", "PrefixName"),
			                new System.Data.Common.DataColumnMapping("SuffixName", "SuffixName"),
			                new System.Data.Common.DataColumnMapping("BirthDate", "BirthDate"),
			                new System.Data.Common.DataColumnMapping("Sex", "Sex"),
			                new System.Data.Common.DataColumnMapping("SSN", "SSN"),
			                new System.Data.Common.DataColumnMapping("Address", "Address"),
			                new System.Data.Common.DataColumnMapping("HomePhone", "HomePhone"),
			                new System.Data.Common.DataColumnMapping("MobilePhone", "MobilePhone"),
			                new System.Data.Common.DataColumnMapping("BusinessPhone", "BusinessPhone"),
			                new System.Data.Common.DataColumnMapping("EthnicGroup", "EthnicGroup"),
			                new System.Data.Common.DataColumnMapping("AdditionalHistory", "AdditionalHistory"),
			                new System.Data.Common.DataColumnMapping("PregnancyStatus", "PregnancyStatus"),
			                new System.Data.Common.DataColumnMapping("Comments", "Comments"),
			                new System.Data.Common.DataColumnMapping("DataDirectory", "DataDirectory"),
			                new System.Data.Common.DataColumnMapping("PhotoIDFileName", "PhotoIDFileName"),
			                new System.Data.Common.DataColumnMapping("PhotoIDComment", "PhotoIDComment"),
			                new System.Data.Common.DataColumnMapping("Deleted", "Deleted"),
			                new System.Data.Common.DataColumnMapping("DeleteReason", "DeleteReason"),
			                new System.Data.Common.DataColumnMapping("CreateDate", "CreateDate"),
			                new System.Data.Common.DataColumnMapping("UpdateDate", "UpdateDate"),
			                new System.Data.Common.DataColumnMapping("DeleteDate", "DeleteDate")}),
			            new System.Data.Common.DataTableMapping("Table1", "TablePatientOtherIDs", new System.Data.Common.DataColumnMapping[] {
			                new System.Data.Common.DataColumnMapping("PrimaryKey", "PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("Patients_PrimaryKey", "Patients_PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("DataVersion", "DataVersion"),
			                new System.Data.Common.DataColumnMapping("OtherID", "OtherID"),
			                new System.Data.Common.DataColumnMapping("CreateDate", "CreateDate"),
			                new System.Data.Common.DataColumnMapping("UpdateDate", "UpdateDate")}),
			            new System.Data.Common.DataTableMapping("Table2", "TablePatientMedicalAlerts", new System.Data.Common.DataColumnMapping[] {
			                new System.Data.Common.DataColumnMapping("PrimaryKey", "PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("Patients_PrimaryKey", "Patients_PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("DataVersion", "DataVersion"),
			                new System.Data.Common.DataColumnMapping("MedicalAlert", "MedicalAlert"),
			                new System.Data.Common.DataColumnMapping("CreateDate", "CreateDate"),
			                new System.Data.Common.DataColumnMapping("UpdateDate", "UpdateDate")})});
			    this.m_oSqlAdapterDeletedPatients.UpdateCommand = this.sqlUpdateDeletedPatients;
			    // 
			    // sqlDeleteDeletedPatients
			    // 
			    this.sqlDeleteDeletedPatients.CommandText = "[DeletePatients]";
			    this.sqlDeleteDeletedPatients.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlDeleteDeletedPatients.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlDeleteDeletedPatients.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@Original_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PrimaryKey", System.Data.DataRowVersion.Original, null),
			            new System.Data.SqlClient.SqlParameter("@Original_DataVersion", System.Data.SqlDbType.Timestamp, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DataVersion", System.Data.DataRowVersion.Original, null)});
			    // 
			    // sqlSelectDeletedPatients
			    // 
			    this.sqlSelectDeletedPatients.CommandText = "[SelectDeletedPatients]";
			    this.sqlSelectDeletedPatients.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlSelectDeletedPatients.Connection = this.m_oSqlConnectionTrophy;
			    // 
			    // sqlUpdateDeletedPatients
			    // 
			    this.sqlUpdateDeletedPatients.CommandText = "[UpdateDeletedPatients]";
			    this.sqlUpdateDeletedPatients.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlUpdateDeletedPatients.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlUpdateDeletedPatients.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@ID", System.Data.SqlDbType.NVarChar, 64, "ID"),
			            new System.Data.SqlClient.SqlParameter("@LastName", System.Data.SqlDbType.NVarChar, 64, "LastName"),
			            new System.Data.SqlClient.SqlParameter("@FirstName", System.Data.SqlDbType.NVarChar, 64, "FirstName"),
			            new System.Data.SqlClient.SqlParameter("@MiddleName", System.Data.SqlDbType.NVarChar, 64, "MiddleName"),
			            new System.Data.SqlClient.SqlParameter("@PrefixName", System.Data.SqlDbType.NVarChar, 64, "PrefixName"),
			            new System.Data.SqlClient.SqlParameter("@SuffixName", System.Data.SqlDbType.NVarChar, 64, "SuffixName"),
			            new System.Data.SqlClient.SqlParameter("@BirthDate", System.Data.SqlDbType.DateTime, 8, "BirthDate"),
			            new System.Data.SqlClient.SqlParameter("@Sex", System.Data.SqlDbType.VarChar, 16, "Sex"),
			            new System.Data.SqlClient.SqlParameter("@SSN", System.Data.SqlDbType.NVarChar, 64, "SSN"),
			            new System.Data.SqlClient.SqlParameter("@Address", System.Data.SqlDbType.NVarChar, 64, "Address"),
			            new System.Data.SqlClient.SqlParameter("@HomePhone", System.Data.SqlDbType.NVarChar, 16, "HomePhone"),
			            new System.Data.SqlClient.SqlParameter("@MobilePhone", System.Data.SqlDbType.NVarChar, 16, "MobilePhone"),
			            new System.Data.SqlClient.SqlParameter("@BusinessPhone", System.Data.SqlDbType.NVarChar, 16, "BusinessPhone"),
			            new System.Data.SqlClient.SqlParameter("@EthnicGroup", System.Data.SqlDbType.NVarChar, 16, "EthnicGroup"),
			            new System.Data.SqlClient.SqlParameter("@AdditionalHistory", System.Data.SqlDbType.NText, 1073741823, "AdditionalHistory"),
			            new System.Data.SqlClient.SqlParameter("@PregnancyStatus", System.Data.SqlDbType.SmallInt, 2, "PregnancyStatus"),
			            new System.Data.SqlClient.SqlParameter("@Comments", System.Data.SqlDbType.NText, 1073741823, "Comments"),
			            new System.Data.SqlClient.SqlParameter("@DataDirectory", System.Data.SqlDbType.NVarChar, 260, "DataDirectory"),
			            new System.Data.SqlClient.SqlParameter("@PhotoIDFileName", System.Data.SqlDbType.NVarChar, 260, "PhotoIDFileName"),
			            new System.Data.SqlClient.SqlParameter("@PhotoIDComment", System.Data.SqlDbType.NVarChar, 128, "PhotoIDComment"),
			            new System.Data.SqlClient.SqlParameter("@Deleted", System.Data.SqlDbType.TinyInt, 1, "Deleted"),
			            new System.Data.SqlClient.SqlParameter("@DeleteReason", System.Data.SqlDbType.NVarChar, 128, "DeleteReason"),
			            new System.Data.SqlClient.SqlParameter("@UpdateDate", System.Data.SqlDbType.DateTime, 8, "UpdateDate"),
			            new System.Data.SqlClient.SqlParameter("@DeleteDate", System.Data.SqlDbType.DateTime, 8, "DeleteDate"),
			            new System.Data.SqlClient.SqlParameter("@Original_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PrimaryKey", System.Data.DataRowVersion.Original, null),
			            new System.Data.SqlClient.SqlParameter("@Original_DataVersion", System.Data.SqlDbType.Timestamp, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DataVersion", System.Data.DataRowVersion.Original, null)});
			    // 
			    // m_oSqlAdapterDicomServers
			    // 
			    this.m_oSqlAdapterDicomServers.DeleteCommand = this.sqlDeleteDicomServers;
			    this.m_oSqlAdapterDicomServers.InsertCommand = this.sqlInsertDicomServers;
			    this.m_oSqlAdapterDicomServers.SelectCommand = this.sqlSelectDicomServers;
			    this.m_oSqlAdapterDicomServers.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
			            new System.Data.Common.DataTableMapping("Table", "TableDicomServers", new System.Data.Common.DataColumnMapping[] {
			                new System.Data.Common.DataColumnMapping("PrimaryKey", "PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("DataVersion", "DataVersion"),
			                new System.Data.Common.DataColumnMapping("DataCounter", "DataCounter"),
			                new System.Data.Common.DataColumnMapping("UserName", "UserName"),
			                new System.Data.Common.DataColumnMapping("Description", "Description"),
			                new System.Data.Common.DataColumnMapping("Enabled", "Enabled"),
			                new System.Data.Common.DataColumnMapping("CallingAeTitle", "CallingAeTitle"),
			                new System.Data.Common.DataColumnMapping("CalledAeTitle", "CalledAeTitle"),
			                new System.Data.Common.DataColumnMapping("CalledIpAddress", "CalledIpAddress"),
			                new System.Data.Common.DataColumnMapping("CalledPortNumber", "CalledPortNumber"),
			                new System.Data.Common.DataColumnMapping("VerificationServer", "VerificationServer"),
			                new System.Data.Common.DataColumnMapping("WorklistServer", "WorklistServer"),
			                new System.Data.Common.DataColumnMapping("MppsServer", "MppsServer"),
			                new System.Data.Common.DataColumnMapping("StorageServer", "StorageServer"),
			                new System.Data.Common.DataColumnMapping("JpegCompression", "JpegCompression"),
			                new System.Data.Common.DataColumnMapping("DistributionServer", "DistributionServer"),
			                new System.Data.Common.DataColumnMapping("CommitmentServer", "CommitmentServer"),
			                new System.Data.Common.DataColumnMapping("QueryRetrieveServer", "QueryRetrieveServer"),
			                new System.Data.Common.DataColumnMapping("PatientRootModel", "PatientRootModel"),
			                new System.Data.Common.DataColumnMapping("VerboseMode", "VerboseMode"),
			                new System.Data.Common.DataColumnMapping("DebugMode", "DebugMode"),
			                new System.Data.Common.DataColumnMapping("CreateDate", "CreateDate"),
			                new System.Data.Common.DataColumnMapping("UpdateDate", "UpdateDate")})});
			    this.m_oSqlAdapterDicomServers.UpdateCommand = this.sqlUpdateDicomServers;
			    // 
			    // sqlDeleteDicomServers
			    // 
			    this.sqlDeleteDicomServers.CommandText = "[DeleteDicomServers]";
			    this.sqlDeleteDicomServers.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlDeleteDicomServers.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlDeleteDicomServers.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@Original_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PrimaryKey", System.Data.DataRowVersion.Original, null),
			            new System.Data.SqlClient.SqlParameter("@Original_DataVersion", System.Data.SqlDbType.Timestamp, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DataVersion", System.Data.DataRowVersion.Original, null)});
			    // 
			    // sqlInsertDicomServers
			    // 
			    this.sqlInsertDicomServers.CommandText = "[InsertDicomServers]";
			    this.sqlInsertDicomServers.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlInsertDicomServers.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlInsertDicomServers.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, "PrimaryKey"),
			            new System.Data.SqlClient.SqlParameter("@UserName", System.Data.SqlDbType.NVarChar, 64, "UserName"),
			            new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 256, "Description"),
			            new System.Data.SqlClient.SqlParameter("@Enabled", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "Enabled", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@CallingAeTitle", System.Data.SqlDbType.NVarChar, 16, "CallingAeTitle"),
			            new System.Data.SqlClient.SqlParameter("@CalledAeTitle", System.Data.SqlDbType.NVarChar, 16, "CalledAeTitle"),
			            new System.Data.SqlClient.SqlParameter("@CalledIpAddress", System.Data.SqlDbType.NVarChar, 64, "CalledIpAddress"),
			            new System.Data.SqlClient.SqlParameter("@CalledPortNumber", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "CalledPortNumber", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@VerificationServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "VerificationServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@WorklistServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "WorklistServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@MppsServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "MppsServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@StorageServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "StorageServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@JpegCompression", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "JpegCompression", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@ForProcessing", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "ForProcessing", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@DistributionServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "DistributionServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@CommitmentServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "CommitmentServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@QueryRetrieveServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "QueryRetrieveServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@PatientRootModel", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "PatientRootModel", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@PrintServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "PrintServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@BwPrinter", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "BwPrinter", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@ColorPrinter", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "ColorPrinter", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@OwGrayscale", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "OwGrayscale", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@VerboseMode", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "VerboseMode", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@DebugMode", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "DebugMode", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@CreateDate", System.Data.SqlDbType.DateTime, 8, "CreateDate"),
			            new System.Data.SqlClient.SqlParameter("@UpdateDate", System.Data.SqlDbType.DateTime, 8, "UpdateDate")});
			    // 
			    // sqlSelectDicomServers
			    // 
			    this.sqlSelectDicomServers.CommandText = "[SelectDicomServers]";
			    this.sqlSelectDicomServers.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlSelectDicomServers.Connection = this.m_oSqlConnectionTrophy;
			    // 
			    // sqlUpdateDicomServers
			    // 
			    this.sqlUpdateDicomServers.CommandText = "[UpdateDicomServers]";
			    this.sqlUpdateDicomServers.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlUpdateDicomServers.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlUpdateDicomServers.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@UserName", System.Data.SqlDbType.NVarChar, 64, "UserName"),
			            new System.Data.SqlClient.SqlParameter("@Description", System.Data.SqlDbType.NVarChar, 256, "Description"),
			            new System.Data.SqlClient.SqlParameter("@Enabled", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "Enabled", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@CallingAeTitle", System.Data.SqlDbType.NVarChar, 16, "CallingAeTitle"),
			            new System.Data.SqlClient.SqlParameter("@CalledAeTitle", System.Data.SqlDbType.NVarChar, 16, "CalledAeTitle"),
			            new System.Data.SqlClient.SqlParameter("@CalledIpAddress", System.Data.SqlDbType.NVarChar, 64, "CalledIpAddress"),
			            new System.Data.SqlClient.SqlParameter("@CalledPortNumber", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "CalledPortNumber", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@VerificationServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "VerificationServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@WorklistServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "WorklistServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@MppsServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "MppsServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@StorageServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "StorageServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@JpegCompression", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "JpegCompression", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@ForProcessing", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "ForProcessing", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@DistributionServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "DistributionServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@CommitmentServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "CommitmentServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@QueryRetrieveServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "QueryRetrieveServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@PatientRootModel", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "PatientRootModel", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@PrintServer", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "PrintServer", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@BwPrinter", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "BwPrinter", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@ColorPrinter", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "ColorPrinter", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@OwGrayscale", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "OwGrayscale", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@VerboseMode", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "VerboseMode", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@DebugMode", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "DebugMode", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@UpdateDate", System.Data.SqlDbType.DateTime, 8, "UpdateDate"),
			            new System.Data.SqlClient.SqlParameter("@Original_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PrimaryKey", System.Data.DataRowVersion.Original, null),
			            new System.Data.SqlClient.SqlParameter("@Original_DataVersion", System.Data.SqlDbType.Timestamp, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DataVersion", System.Data.DataRowVersion.Original, null)});
			    // 
			    // panelToolbar
			    // 
			    this.panelToolbar.Controls.Add(this.flatButtonArchive);
			    this.panelToolbar.Controls.Add(this.separator2);
			    this.panelToolbar.Controls.Add(this.separator1);
			    this.panelToolbar.Controls.Add(this.flatButtonExit);
			    this.panelToolbar.Controls.Add(this.flatButtonDicomServer);
			    this.panelToolbar.Controls.Add(this.flatButtonDeletedPatient);
			    this.panelToolbar.Controls.Add(this.flatButtonPatient);
			    this.panelToolbar.Controls.Add(this.flatButtonWorklist);
			    resources.ApplyResources(this.panelToolbar, "panelToolbar");
			    this.panelToolbar.Name = "panelToolbar";
			    // 
			    // flatButtonArchive
			    // 
			    this.flatButtonArchive.DarkColor = System.Drawing.SystemColors.ControlDark;
			    this.flatButtonArchive.DropDownButton = null;
			    this.flatButtonArchive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			    resources.ApplyResources(this.flatButtonArchive, "flatButtonArchive");
			    this.flatButtonArchive.ImageList = this.imageList_32x32x24_Magenta;
			    this.flatButtonArchive.InSetImageIndex = 45;
			    this.flatButtonArchive.LightColor = System.Drawing.SystemColors.ControlLightLight;
			    this.flatButtonArchive.Name = "flatButtonArchive";
			    this.flatButtonArchive.NormalImageIndex = 44;
			    this.m_oToolTip.SetToolTip(this.flatButtonArchive, resources.GetString("flatButtonArchive.ToolTip"));
			    this.flatButtonArchive.OutSetImageIndex = 45;
			    this.flatButtonArchive.ParentButton = null;
			    this.flatButtonArchive.State = PatientControls.ButtonStates.Normal;
			    this.flatButtonArchive.Click += new System.EventHandler(this.flatButtonArchive_Click);
			    // 
			    // imageList_32x32x24_Magenta
			    // 
			    this.imageList_32x32x24_Magenta.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_32x32x24_Magenta.ImageStream")));
			    this.imageList_32x32x24_Magenta.TransparentColor = System.Drawing.Color.Magenta;
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(0, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(1, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(2, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(3, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(4, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(5, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(6, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(7, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(8, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(9, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(10, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(11, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(12, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(13, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(14, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(15, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(16, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(17, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(18, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(19, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(20, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(21, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(22, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(23, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(24, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(25, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(26, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(27, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(28, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(29, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(30, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(31, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(32, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(33, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(34, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(35, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(36, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(37, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(38, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(39, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(40, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(41, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(42, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(43, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(44, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(45, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(46, "");
			    this.imageList_32x32x24_Magenta.Images.SetKeyName(47, "");
			    // 
			    // separator2
			    // 
			    this.separator2.DarkColor = System.Drawing.SystemColors.ControlDark;
			    this.separator2.Length = 38;
			    this.separator2.LightColor = System.Drawing.SystemColors.ControlLightLight;
			    resources.ApplyResources(this.separator2, "separator2");
			    this.separator2.Name = "separator2";
			    this.separator2.Vertical = true;
			    // 
			    // separator1
			    // 
			    this.separator1.DarkColor = System.Drawing.SystemColors.ControlDark;
			    this.separator1.Length = 38;
			    this.separator1.LightColor = System.Drawing.SystemColors.ControlLightLight;
			    resources.ApplyResources(this.separator1, "separator1");
			    this.separator1.Name = "separator1";
			    this.separator1.Vertical = true;
			    // 
			    // flatButtonExit
			    // 
			    this.flatButtonExit.DarkColor = System.Drawing.SystemColors.ControlDark;
			    this.flatButtonExit.DropDownButton = null;
			    this.flatButtonExit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			    resources.ApplyResources(this.flatButtonExit, "flatButtonExit");
			    this.flatButtonExit.ImageList = this.imageList_32x32x24_Magenta;
			    this.flatButtonExit.InSetImageIndex = 15;
			    this.flatButtonExit.LightColor = System.Drawing.SystemColors.ControlLightLight;
			    this.flatButtonExit.Name = "flatButtonExit";
			    this.flatButtonExit.NormalImageIndex = 14;
			    this.m_oToolTip.SetToolTip(this.flatButtonExit, resources.GetString("flatButtonExit.ToolTip"));
			    this.flatButtonExit.OutSetImageIndex = 15;
			    this.flatButtonExit.ParentButton = null;
			    this.flatButtonExit.State = PatientControls.ButtonStates.Normal;
			    this.flatButtonExit.Click += new System.EventHandler(this.flatButtonExit_Click);
			    // 
			    // flatButtonDicomServer
			    // 
			    this.flatButtonDicomServer.DarkColor = System.Drawing.SystemColors.ControlDark;
			    this.flatButtonDicomServer.DropDownButton = null;
			    this.flatButtonDicomServer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			    resources.ApplyResources(this.flatButtonDicomServer, "flatButtonDicomServer");
			    this.flatButtonDicomServer.ImageList = this.imageList_32x32x24_Magenta;
			    this.flatButtonDicomServer.InSetImageIndex = 23;
			    this.flatButtonDicomServer.LightColor = System.Drawing.SystemColors.ControlLightLight;
			    this.flatButtonDicomServer.Name = "flatButtonDicomServer";
			    this.flatButtonDicomServer.NormalImageIndex = 22;
			    this.m_oToolTip.SetToolTip(this.flatButtonDicomServer, resources.GetString("flatButtonDicomServer.ToolTip"));
			    this.flatButtonDicomServer.OutSetImageIndex = 23;
			    this.flatButtonDicomServer.ParentButton = null;
			    this.flatButtonDicomServer.State = PatientControls.ButtonStates.Normal;
			    this.flatButtonDicomServer.Click += new System.EventHandler(this.flatButtonDicomServer_Click);
			    // 
			    // flatButtonDeletedPatient
			    // 
			    this.flatButtonDeletedPatient.DarkColor = System.Drawing.SystemColors.ControlDark;
			    this.flatButtonDeletedPatient.DropDownButton = null;
			    this.flatButtonDeletedPatient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			    resources.ApplyResources(this.flatButtonDeletedPatient, "flatButtonDeletedPatient");
			    this.flatButtonDeletedPatient.ImageList = this.imageList_32x32x24_Magenta;
			    this.flatButtonDeletedPatient.InSetImageIndex = 21;
			    this.flatButtonDeletedPatient.LightColor = System.Drawing.SystemColors.ControlLightLight;
			    this.flatButtonDeletedPatient.Name = "flatButtonDeletedPatient";
			    this.flatButtonDeletedPatient.NormalImageIndex = 20;
			    this.m_oToolTip.SetToolTip(this.flatButtonDeletedPatient, resources.GetString("flatButtonDeletedPatient.ToolTip"));
			    this.flatButtonDeletedPatient.OutSetImageIndex = 21;
			    this.flatButtonDeletedPatient.ParentButton = null;
			    this.flatButtonDeletedPatient.State = PatientControls.ButtonStates.Normal;
			    this.flatButtonDeletedPatient.Click += new System.EventHandler(this.flatButtonDeletedPatient_Click);
			    // 
			    // flatButtonPatient
			    // 
			    this.flatButtonPatient.DarkColor = System.Drawing.SystemColors.ControlDark;
			    this.flatButtonPatient.DropDownButton = null;
			    this.flatButtonPatient.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			    resources.ApplyResources(this.flatButtonPatient, "flatButtonPatient");
			    this.flatButtonPatient.ImageList = this.imageList_32x32x24_Magenta;
			    this.flatButtonPatient.InSetImageIndex = 19;
			    this.flatButtonPatient.LightColor = System.Drawing.SystemColors.ControlLightLight;
			    this.flatButtonPatient.Name = "flatButtonPatient";
			    this.flatButtonPatient.NormalImageIndex = 18;
			    this.m_oToolTip.SetToolTip(this.flatButtonPatient, resources.GetString("flatButtonPatient.ToolTip"));
			    this.flatButtonPatient.OutSetImageIndex = 19;
			    this.flatButtonPatient.ParentButton = null;
			    this.flatButtonPatient.State = PatientControls.ButtonStates.Normal;
			    this.flatButtonPatient.Click += new System.EventHandler(this.flatButtonPatient_Click);
			    // 
			    // flatButtonWorklist
			    // 
			    this.flatButtonWorklist.DarkColor = System.Drawing.SystemColors.ControlDark;
			    this.flatButtonWorklist.DropDownButton = null;
			    this.flatButtonWorklist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			    resources.ApplyResources(this.flatButtonWorklist, "flatButtonWorklist");
			    this.flatButtonWorklist.ImageList = this.imageList_32x32x24_Magenta;
			    this.flatButtonWorklist.InSetImageIndex = 17;
			    this.flatButtonWorklist.LightColor = System.Drawing.SystemColors.ControlLightLight;
			    this.flatButtonWorklist.Name = "flatButtonWorklist";
			    this.flatButtonWorklist.NormalImageIndex = 16;
			    this.m_oToolTip.SetToolTip(this.flatButtonWorklist, resources.GetString("flatButtonWorklist.ToolTip"));
			    this.flatButtonWorklist.OutSetImageIndex = 17;
			    this.flatButtonWorklist.ParentButton = null;
			    this.flatButtonWorklist.State = PatientControls.ButtonStates.Normal;
			    this.flatButtonWorklist.Click += new System.EventHandler(this.flatButtonWorklist_Click);
			    // 
			    // panel1
			    // 
			    this.panel1.Controls.Add(this.separator4);
			    this.panel1.Controls.Add(this.separator3);
			    this.panel1.Controls.Add(this.panelToolbar);
			    resources.ApplyResources(this.panel1, "panel1");
			    this.panel1.Name = "panel1";
			    // 
			    // separator4
			    // 
			    this.separator4.DarkColor = System.Drawing.SystemColors.ControlDark;
			    resources.ApplyResources(this.separator4, "separator4");
			    this.separator4.Length = 792;
			    this.separator4.LightColor = System.Drawing.SystemColors.ControlLightLight;
			    this.separator4.Name = "separator4";
			    this.separator4.Vertical = false;
			    // 
			    // separator3
			    // 
			    this.separator3.DarkColor = System.Drawing.SystemColors.ControlDark;
			    resources.ApplyResources(this.separator3, "separator3");
			    this.separator3.Length = 792;
			    this.separator3.LightColor = System.Drawing.SystemColors.ControlLightLight;
			    this.separator3.Name = "separator3";
			    this.separator3.Vertical = false;
			    // 
			    // planeBarDatabases
			    // 
			    this.planeBarDatabases.BackColor = System.Drawing.SystemColors.Window;
			    this.planeBarDatabases.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			    this.planeBarDatabases.Controls.Add(this.label4);
			    this.planeBarDatabases.Controls.Add(this.flatButtonLocalDatabase);
			    resources.ApplyResources(this.planeBarDatabases, "planeBarDatabases");
			    this.planeBarDatabases.LinkedSplitter = this.splitter1;
			    this.planeBarDatabases.Name = "planeBarDatabases";
			    this.planeBarDatabases.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			    this.planeBarDatabases.TitleVisible = true;
			    // 
			    // label4
			    // 
			    resources.ApplyResources(this.label4, "label4");
			    this.label4.Name = "label4";
			    // 
			    // flatButtonLocalDatabase
			    // 
			    resources.ApplyResources(this.flatButtonLocalDatabase, "flatButtonLocalDatabase");
			    this.flatButtonLocalDatabase.DarkColor = System.Drawing.SystemColors.ControlText;
			    this.flatButtonLocalDatabase.DropDownButton = null;
			    this.flatButtonLocalDatabase.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			    this.flatButtonLocalDatabase.ImageList = this.imageList_48x48x24_Magenta;
			    this.flatButtonLocalDatabase.LightColor = System.Drawing.SystemColors.Control;
			    this.flatButtonLocalDatabase.Name = "flatButtonLocalDatabase";
			    this.flatButtonLocalDatabase.NormalImageIndex = 0;
			    this.flatButtonLocalDatabase.ParentButton = null;
			    this.flatButtonLocalDatabase.State = PatientControls.ButtonStates.Normal;
			    // 
			    // splitter1
			    // 
			    resources.ApplyResources(this.splitter1, "splitter1");
			    this.splitter1.Name = "splitter1";
			    this.splitter1.TabStop = false;
			    // 
			    // panelTitle
			    // 
			    this.panelTitle.Controls.Add(this.labelTitle);
			    this.panelTitle.Controls.Add(this.labelPath);
			    this.panelTitle.Controls.Add(this.labelBackground);
			    resources.ApplyResources(this.panelTitle, "panelTitle");
			    this.panelTitle.Name = "panelTitle";
			    // 
			    // labelTitle
			    // 
			    resources.ApplyResources(this.labelTitle, "labelTitle");
			    this.labelTitle.BackColor = System.Drawing.SystemColors.ControlDark;
			    this.labelTitle.ForeColor = System.Drawing.SystemColors.HighlightText;
			    this.labelTitle.Name = "labelTitle";
			    // 
			    // labelPath
			    // 
			    resources.ApplyResources(this.labelPath, "labelPath");
			    this.labelPath.BackColor = System.Drawing.SystemColors.ControlDark;
			    this.labelPath.ForeColor = System.Drawing.SystemColors.HighlightText;
			    this.labelPath.Name = "labelPath";
			    // 
			    // labelBackground
			    // 
			    resources.ApplyResources(this.labelBackground, "labelBackground");
			    this.labelBackground.BackColor = System.Drawing.SystemColors.ControlDark;
			    this.labelBackground.ForeColor = System.Drawing.SystemColors.HighlightText;
			    this.labelBackground.Name = "labelBackground";
			    // 
			    // planeBarFolders
			    // 
			    this.planeBarFolders.BackColor = System.Drawing.SystemColors.Window;
			    this.planeBarFolders.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			    this.planeBarFolders.Controls.Add(this.treeViewFolders);
			    resources.ApplyResources(this.planeBarFolders, "planeBarFolders");
			    this.planeBarFolders.LinkedSplitter = this.splitterFolder;
			    this.planeBarFolders.Name = "planeBarFolders";
			    this.planeBarFolders.TitleFont = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			    this.planeBarFolders.TitleVisible = true;
			    // 
			    // treeViewFolders
			    // 
			    this.treeViewFolders.BorderStyle = System.Windows.Forms.BorderStyle.None;
			    resources.ApplyResources(this.treeViewFolders, "treeViewFolders");
			    this.treeViewFolders.HideSelection = false;
			    this.treeViewFolders.ImageList = this.imageList_16x16x24_Window;
			    this.treeViewFolders.ItemHeight = 20;
			    this.treeViewFolders.Name = "treeViewFolders";
			    this.treeViewFolders.ShowRootLines = false;
			    this.treeViewFolders.TabStop = false;
			    // 
			    // splitterFolder
			    // 
			    resources.ApplyResources(this.splitterFolder, "splitterFolder");
			    this.splitterFolder.Name = "splitterFolder";
			    this.splitterFolder.TabStop = false;
			    // 
			    // panelMain
			    // 
			    resources.ApplyResources(this.panelMain, "panelMain");
			    this.panelMain.Name = "panelMain";
			    // 
			    // imageList_36x36x24_Window
			    // 
			    this.imageList_36x36x24_Window.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList_36x36x24_Window.ImageStream")));
			    this.imageList_36x36x24_Window.TransparentColor = System.Drawing.SystemColors.Window;
			    this.imageList_36x36x24_Window.Images.SetKeyName(0, "");
			    this.imageList_36x36x24_Window.Images.SetKeyName(1, "");
			    this.imageList_36x36x24_Window.Images.SetKeyName(2, "");
			    this.imageList_36x36x24_Window.Images.SetKeyName(3, "");
			    // 
			    // m_oSqlAdapterDicomPrinters
			    // 
			    this.m_oSqlAdapterDicomPrinters.InsertCommand = this.sqlInsertDicomPrinters;
			    this.m_oSqlAdapterDicomPrinters.SelectCommand = this.sqlFindDicomPrinter;
			    this.m_oSqlAdapterDicomPrinters.TableMappings.AddRange(new System.Data.Common.DataTableMapping[] {
			            new System.Data.Common.DataTableMapping("Table", "TableDicomPrinters", new System.Data.Common.DataColumnMapping[] {
			                new System.Data.Common.DataColumnMapping("PrimaryKey", "PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("DicomServers_PrimaryKey", "DicomServers_PrimaryKey"),
			                new System.Data.Common.DataColumnMapping("DataVersion", "DataVersion"),
			                new System.Data.Common.DataColumnMapping("CollationFlag", "CollationFlag"),
			                new System.Data.Common.DataColumnMapping("NumberOfCopies", "NumberOfCopies"),
			                new System.Data.Common.DataColumnMapping("PrintPriority", "PrintPriority"),
			                new System.Data.Common.DataColumnMapping("MediumType", "MediumType"),
			                new System.Data.Common.DataColumnMapping("FilmDestination", "FilmDestination"),
			                new System.Data.Common.DataColumnMapping("FilmSessionLabel", "FilmSessionLabel"),
			                new System.Data.Common.DataColumnMapping("ImageDisplayFormat", "ImageDisplayFormat"),
			                new System.Data.Common.DataColumnMapping("NbRows", "NbRows"),
			                new System.Data.Common.DataColumnMapping("NbColumns", "NbColumns"),
			                new System.Data.Common.DataColumnMapping("FilmOrientation", "FilmOrientation"),
			                new System.Data.Common.DataColumnMapping("FilmSizeID", "FilmSizeID"),
			                new System.Data.Common.DataColumnMapping("MagnificationType", "MagnificationType"),
			                new System.Data.Common.DataColumnMapping("SmoothingType", "SmoothingType"),
			                new System.Data.Common.DataColumnMapping("BorderDensity", "BorderDensity"),
			                new System.Data.Common.DataColumnMapping("EmptyImageDensity", "EmptyImageDensity"),
			                new System.Data.Common.DataColumnMapping("Trim", "Trim"),
			                new System.Data.Common.DataColumnMapping("MinDensity", "MinDensity"),
			                new System.Data.Common.DataColumnMapping("MaxDensity", "MaxDensity"),
			                new System.Data.Common.DataColumnMapping("ConfigurationInfo", "ConfigurationInfo"),
			                new System.Data.Common.DataColumnMapping("TrueSize", "TrueSize"),
			                new System.Data.Common.DataColumnMapping("MagnificationFactor", "MagnificationFactor"),
			                new System.Data.Common.DataColumnMapping("PrintWidth", "PrintWidth"),
			                new System.Data.Common.DataColumnMapping("PrintText", "PrintText"),
			                new System.Data.Common.DataColumnMapping("TextFont", "TextFont"),
			                new System.Data.Common.DataColumnMapping("BurnText", "BurnText"),
			                new System.Data.Common.DataColumnMapping("TextAlignment", "TextAlignment"),
			                new System.Data.Common.DataColumnMapping("CreateDate", "CreateDate"),
			                new System.Data.Common.DataColumnMapping("UpdateDate", "UpdateDate")})});
			    this.m_oSqlAdapterDicomPrinters.UpdateCommand = this.sqlUpdateDicomPrinters;
			    // 
			    // sqlInsertDicomPrinters
			    // 
			    this.sqlInsertDicomPrinters.CommandText = "[InsertDicomPrinters]";
			    this.sqlInsertDicomPrinters.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlInsertDicomPrinters.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlInsertDicomPrinters.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, "PrimaryKey"),
			            new System.Data.SqlClient.SqlParameter("@DicomServers_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, "DicomServers_PrimaryKey"),
			            new System.Data.SqlClient.SqlParameter("@CollationFlag", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "CollationFlag", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@NumberOfCopies", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "NumberOfCopies", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@PrintPriority", System.Data.SqlDbType.VarChar, 16, "PrintPriority"),
			            new System.Data.SqlClient.SqlParameter("@MediumType", System.Data.SqlDbType.VarChar, 16, "MediumType"),
			            new System.Data.SqlClient.SqlParameter("@FilmDestination", System.Data.SqlDbType.VarChar, 16, "FilmDestination"),
			            new System.Data.SqlClient.SqlParameter("@FilmSessionLabel", System.Data.SqlDbType.NVarChar, 64, "FilmSessionLabel"),
			            new System.Data.SqlClient.SqlParameter("@ImageDisplayFormat", System.Data.SqlDbType.VarChar, 64, "ImageDisplayFormat"),
			            new System.Data.SqlClient.SqlParameter("@NbRows", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "NbRows", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@NbColumns", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "NbColumns", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@FilmOrientation", System.Data.SqlDbType.VarChar, 16, "FilmOrientation"),
			            new System.Data.SqlClient.SqlParameter("@FilmSizeID", System.Data.SqlDbType.VarChar, 16, "FilmSizeID"),
			            new System.Data.SqlClient.SqlParameter("@MagnificationType", System.Data.SqlDbType.VarChar, 16, "MagnificationType"),
			            new System.Data.SqlClient.SqlParameter("@SmoothingType", System.Data.SqlDbType.VarChar, 16, "SmoothingType"),
			            new System.Data.SqlClient.SqlParameter("@BorderDensity", System.Data.SqlDbType.VarChar, 16, "BorderDensity"),
			            new System.Data.SqlClient.SqlParameter("@EmptyImageDensity", System.Data.SqlDbType.VarChar, 16, "EmptyImageDensity"),
			            new System.Data.SqlClient.SqlParameter("@Trim", System.Data.SqlDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(5)), ((System.Byte)(0)), "Trim", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@MinDensity", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "MinDensity", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@MaxDensity", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "MaxDensity", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@ConfigurationInfo", System.Data.SqlDbType.NVarChar, 1024, "ConfigurationInfo"),
			            new System.Data.SqlClient.SqlParameter("@TrueSize", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "TrueSize", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@MagnificationFactor", System.Data.SqlDbType.Real, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(7)), ((System.Byte)(0)), "MagnificationFactor", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@PrintWidth", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "PrintWidth", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@PrintText", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "PrintText", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@TextFont", System.Data.SqlDbType.NVarChar, 128, "TextFont"),
			            new System.Data.SqlClient.SqlParameter("@BurnText", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "BurnText", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@TextAlignment", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "TextAlignment", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@CreateDate", System.Data.SqlDbType.DateTime, 8, "CreateDate"),
			            new System.Data.SqlClient.SqlParameter("@UpdateDate", System.Data.SqlDbType.DateTime, 8, "UpdateDate")});
			    // 
			    // sqlFindDicomPrinter
			    // 
			    this.sqlFindDicomPrinter.CommandText = "[FindDicomPrinter]";
			    this.sqlFindDicomPrinter.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlFindDicomPrinter.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlFindDicomPrinter.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@DicomServers_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, "DicomServers_PrimaryKey")});
			    // 
			    // sqlUpdateDicomPrinters
			    // 
			    this.sqlUpdateDicomPrinters.CommandText = "[UpdateDicomPrinters]";
			    this.sqlUpdateDicomPrinters.CommandType = System.Data.CommandType.StoredProcedure;
			    this.sqlUpdateDicomPrinters.Connection = this.m_oSqlConnectionTrophy;
			    this.sqlUpdateDicomPrinters.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
			            new System.Data.SqlClient.SqlParameter("@DicomServers_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, "DicomServers_PrimaryKey"),
			            new System.Data.SqlClient.SqlParameter("@CollationFlag", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "CollationFlag", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@NumberOfCopies", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "NumberOfCopies", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@PrintPriority", System.Data.SqlDbType.VarChar, 16, "PrintPriority"),
			            new System.Data.SqlClient.SqlParameter("@MediumType", System.Data.SqlDbType.VarChar, 16, "MediumType"),
			            new System.Data.SqlClient.SqlParameter("@FilmDestination", System.Data.SqlDbType.VarChar, 16, "FilmDestination"),
			            new System.Data.SqlClient.SqlParameter("@FilmSessionLabel", System.Data.SqlDbType.NVarChar, 64, "FilmSessionLabel"),
			            new System.Data.SqlClient.SqlParameter("@ImageDisplayFormat", System.Data.SqlDbType.VarChar, 64, "ImageDisplayFormat"),
			            new System.Data.SqlClient.SqlParameter("@NbRows", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "NbRows", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@NbColumns", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "NbColumns", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@FilmOrientation", System.Data.SqlDbType.VarChar, 16, "FilmOrientation"),
			            new System.Data.SqlClient.SqlParameter("@FilmSizeID", System.Data.SqlDbType.VarChar, 16, "FilmSizeID"),
			            new System.Data.SqlClient.SqlParameter("@MagnificationType", System.Data.SqlDbType.VarChar, 16, "MagnificationType"),
			            new System.Data.SqlClient.SqlParameter("@SmoothingType", System.Data.SqlDbType.VarChar, 16, "SmoothingType"),
			            new System.Data.SqlClient.SqlParameter("@BorderDensity", System.Data.SqlDbType.VarChar, 16, "BorderDensity"),
			            new System.Data.SqlClient.SqlParameter("@EmptyImageDensity", System.Data.SqlDbType.VarChar, 16, "EmptyImageDensity"),
			            new System.Data.SqlClient.SqlParameter("@Trim", System.Data.SqlDbType.SmallInt, 2, System.Data.ParameterDirection.Input, false, ((System.Byte)(5)), ((System.Byte)(0)), "Trim", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@MinDensity", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "MinDensity", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@MaxDensity", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "MaxDensity", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@ConfigurationInfo", System.Data.SqlDbType.NVarChar, 1024, "ConfigurationInfo"),
			            new System.Data.SqlClient.SqlParameter("@TrueSize", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "TrueSize", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@MagnificationFactor", System.Data.SqlDbType.Real, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(7)), ((System.Byte)(0)), "MagnificationFactor", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@PrintWidth", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "PrintWidth", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@PrintText", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "PrintText", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@TextFont", System.Data.SqlDbType.NVarChar, 128, "TextFont"),
			            new System.Data.SqlClient.SqlParameter("@BurnText", System.Data.SqlDbType.TinyInt, 1, System.Data.ParameterDirection.Input, false, ((System.Byte)(3)), ((System.Byte)(0)), "BurnText", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@TextAlignment", System.Data.SqlDbType.Int, 4, System.Data.ParameterDirection.Input, false, ((System.Byte)(10)), ((System.Byte)(0)), "TextAlignment", System.Data.DataRowVersion.Current, null),
			            new System.Data.SqlClient.SqlParameter("@UpdateDate", System.Data.SqlDbType.DateTime, 8, "UpdateDate"),
			            new System.Data.SqlClient.SqlParameter("@Original_PrimaryKey", System.Data.SqlDbType.UniqueIdentifier, 16, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "PrimaryKey", System.Data.DataRowVersion.Original, null),
			            new System.Data.SqlClient.SqlParameter("@Original_DataVersion", System.Data.SqlDbType.Timestamp, 8, System.Data.ParameterDirection.Input, false, ((System.Byte)(0)), ((System.Byte)(0)), "DataVersion", System.Data.DataRowVersion.Original, null)});
			    // 
			    // m_oTimerLicense
			    // 
			    this.m_oTimerLicense.SynchronizingObject = this;
			    this.m_oTimerLicense.Elapsed += new System.Timers.ElapsedEventHandler(this.m_oTimerLicense_Elapsed);
			    // 
			    // m_oMenuGroupDatabase
			    // 
			    this.m_oMenuGroupDatabase.Enabled = false;
			    // 
			    // m_oOpenFileDialog
			    // 
			    resources.ApplyResources(this.m_oOpenFileDialog, "m_oOpenFileDialog");
			    // 
			    // m_oVolumeWatcher
			    // 
			    this.m_oVolumeWatcher.EnableRaisingEvents = true;
			    this.m_oVolumeWatcher.NotifyFilter = System.IO.NotifyFilters.DirectoryName;
			    this.m_oVolumeWatcher.SynchronizingObject = this;
			    this.m_oVolumeWatcher.Renamed += new System.IO.RenamedEventHandler(this.OnVolumeRenamed);
			    this.m_oVolumeWatcher.Deleted += new System.IO.FileSystemEventHandler(this.OnVolumeDeleted);
			    this.m_oVolumeWatcher.Created += new System.IO.FileSystemEventHandler(this.OnVolumeCreated);
			    // 
			    // m_oDatasetResources
			    // 
			    this.m_oDatasetResources.DataSetName = "DatasetResources";
			    this.m_oDatasetResources.Locale = new System.Globalization.CultureInfo("en-US");
			    this.m_oDatasetResources.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			    // 
			    // m_oDatasetServers
			    // 
			    this.m_oDatasetServers.DataSetName = "DatasetDicomServers";
			    this.m_oDatasetServers.Locale = new System.Globalization.CultureInfo("en-US");
			    this.m_oDatasetServers.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
			    // 
			    // FormMain
			    // 
			    resources.ApplyResources(this, "$this");
			    this.Controls.Add(this.panelMain);
			    this.Controls.Add(this.splitterFolder);
			    this.Controls.Add(this.planeBarFolders);
			    this.Controls.Add(this.panelTitle);
			    this.Controls.Add(this.splitter1);
			    this.Controls.Add(this.planeBarDatabases);
			    this.Controls.Add(this.panel1);
			    this.Controls.Add(this.statusBarMain);
			    this.KeyPreview = true;
			    this.Menu = this.m_oMainMenu;
			    this.Name = "FormMain";
			    this.Load += new System.EventHandler(this.FormMain_Load);
			    this.Closing += new System.ComponentModel.CancelEventHandler(this.FormMain_Closing);
			    this.HelpRequested += new System.Windows.Forms.HelpEventHandler(this.FormMain_HelpRequested);
			    this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormMain_KeyDown);
			    this.statusBarPanelMessage.EndInit();
			    this.statusBarPanelConnectionState.EndInit();
			    this.statusBarPanelCountInfo.EndInit();
			    this.panelToolbar.ResumeLayout(false);
			    this.panel1.ResumeLayout(false);
			    this.planeBarDatabases.ResumeLayout(false);
			    this.panelTitle.ResumeLayout(false);
			    this.planeBarFolders.ResumeLayout(false);
			    this.m_oTimerLicense.EndInit();
			    this.m_oVolumeWatcher.EndInit();
			    this.m_oDatasetResources.EndInit();
			    this.m_oDatasetServers.EndInit();
			    this.ResumeLayout(false);

			}
			#endregion
    }
}
