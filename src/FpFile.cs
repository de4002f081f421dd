/*
 * Shows a patient's data folder as two lists bound to one DatasetFiles: files (images, other files
 * and cross-section captures) and volume folders, each filtered by the visible data setting.
 * LoadData rebuilds both lists from disk, and LoadData(string) adds one file or one volume folder.
 * IsRightPatient and Contains test a path against the patient's folder and against the listed
 * rows. Selection changes call UpdateDisplay, which sets the file and volume groups of buttons and
 * menu items and makes the send controls depend on the store license. The actions open files or
 * volumes, print one image, C-STORE DICOM files to a chosen server, and show or post a volume's
 * data. For printing, PrintFile and OnPrintPage share m_oPrintItem.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Patient files panel, raised when a patient node of the folder tree is selected: the
	/// images and other files of the patient's data folder (DataListViewFile, rows read with
	/// ObFile), the captures of its cross sections (CrossSectionMap) and its volumes
	/// (DataListViewVolume, rows read with ObVolume), filtered by AppGlobals.VisibleDataType.
	/// A file opens in the imaging program, a volume in the 3D viewer; an image can be printed
	/// with its texts (PrintItem) or sent to a DICOM storage server (DcDicomServer.Store); a
	/// volume's data can be shown (dump) or sent to the distribution servers (XmlTransfer).
	/// </summary>
	public class FpFile : FormPanel
	{
		#region Controls

		/// <summary>
		/// Holds the Files and Volumes tables that the constructor binds the two list views to;
		/// LoadData and ResetDisplay clear it, and every listed row is made from its tables.
		/// </summary>
		private DatasetFiles m_oDatasetFiles;
		private LanraLor.DataListViewFile listViewFile;
		private LanraLor.DataListViewVolume listViewVolume;
		private PatientControls.ListViewColumn columnFileName;
		private PatientControls.ListViewColumn columnFileType;
		private PatientControls.ListViewColumn columnAcquisitionDate;
		private PatientControls.ListViewColumn columnFileSize;
		private PatientControls.ListViewColumn columnComments;
		private PatientControls.ListViewColumn columnVolumeName;
		private PatientControls.ListViewColumn columnVolumeType;
		private PatientControls.ListViewColumn columnNumberOfFrames;
		private PatientControls.ListViewColumn columnVolumeDate;
		private PatientControls.ListViewColumn columnVolumeComments;
		private System.Windows.Forms.Splitter splitterVolume;
		private PatientControls.FlatButton flatButtonOpen;
		private PatientControls.FlatButton flatButtonPrint;
		private PatientControls.FlatButton flatButtonSend;
		private PatientControls.FlatButton flatButtonOpenVolume;
		public PatientControls.FlatButton flatButtonVolDataDump;
		public PatientControls.FlatButton flatButtonVolDataSend;
		private PatientControls.FlatButton flatButtonRefresh;
		private PatientControls.Separator separator1;
		private PatientControls.ControlGroup controlGroupFile;
		private PatientControls.ControlGroup controlGroupVolume;
		private PatientControls.MenuGroup menuGroupFile;
		private PatientControls.MenuGroup menuGroupVolume;
		private System.Windows.Forms.MainMenu m_oMenu;
		private System.Windows.Forms.MenuItem menuItemFiles;
		private System.Windows.Forms.MenuItem menuItemOpen;
		private System.Windows.Forms.MenuItem menuItemPrint;
		private System.Windows.Forms.MenuItem menuItemSend;
		private System.Windows.Forms.MenuItem menuItemSeparator1;
		private System.Windows.Forms.MenuItem menuItemOpenVolume;
		private System.Windows.Forms.MenuItem menuItemVolDataDump;
		private System.Windows.Forms.MenuItem menuItemVolDataSend;
		private System.Windows.Forms.MenuItem menuItemSeparator2;
		private System.Windows.Forms.MenuItem menuItemRefresh;
		private System.Windows.Forms.ContextMenu contextMenuFile;
		private System.Windows.Forms.MenuItem contextMenuItemOpen;
		private System.Windows.Forms.MenuItem contextMenuItemPrint;
		private System.Windows.Forms.MenuItem contextMenuItemSend;
		private System.Windows.Forms.ContextMenu contextMenuVolume;
		private System.Windows.Forms.MenuItem contextMenuItemOpenVolume;
		private System.Windows.Forms.MenuItem contextMenuItemVolDataDump;
		private System.Windows.Forms.MenuItem contextMenuItemVolDataSend;
		private System.Windows.Forms.ContextMenu contextMenuServers;
		private System.Windows.Forms.ToolTip m_oToolTip;
		private System.ComponentModel.IContainer components;

		#endregion

		/// <summary>
		/// Patient whose folder is shown; null until set, and while it is null the file actions and
		/// Refresh are disabled or return early.
		/// </summary>
		protected DatasetPatients.Patient m_oPatient;
		/// <summary>Item printed by the print document's page handler.</summary>
		protected PrintItem m_oPrintItem;

		#region Construction and initialization

		public FpFile(PatientControls.FormExt fo) : base(fo)
		{
			InitializeComponent();
			m_oChildMenu = m_oMenu;
			m_oPatient = null;

			// Rows made from these two tables are what the views show; BeginFill and EndFill in
			// LoadData bracket a full reload.
			listViewFile.DataTable = m_oDatasetFiles.Files;
			listViewVolume.DataTable = m_oDatasetFiles.Volumes;

			listViewFile.ItemSelected += new EventHandler(OnItemSelected);
			listViewFile.ItemActivated += new EventHandler(OnFileActivated);
			listViewVolume.ItemSelected += new EventHandler(OnItemSelected);
			listViewVolume.ItemActivated += new EventHandler(OnVolumeActivated);
		}

		public FpFile() : this(null)
		{
		}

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

		private FlatButton NewFlatButton(string sName, string sText, string sToolTip, EventHandler oHandler)
		{
			FlatButton oButton = new FlatButton();
			oButton.Name = sName;
			oButton.Text = sText;
			oButton.TextAlign = ContentAlignment.BottomCenter;
			oButton.ImageAlign = ContentAlignment.TopCenter;
			oButton.FlatStyle = FlatStyle.Flat;
			oButton.Size = new Size(72, 44);
			oButton.Dock = DockStyle.Left;
			oButton.Click += oHandler;
			m_oToolTip.SetToolTip(oButton, sToolTip);
			return oButton;
		}

		/// <summary>
		/// Unlike a plain column, each one also names the data column it shows, e.g.
		/// "FileSizeString" for Size, sorted with the SubString comparer.
		/// </summary>
		private ListViewColumn NewColumn(string sDataColumn, string sText, int nWidth, ListViewComparerType eComparer)
		{
			ListViewColumn oColumn = new ListViewColumn();
			oColumn.DataColumn = sDataColumn;
			oColumn.Text = sText;
			oColumn.Width = nWidth;
			oColumn.Comparer = eComparer;
			return oColumn;
		}

		/// <summary>
		/// A null handler leaves the item without a Click handler, as for the Send to items, whose
		/// children are built on Popup.
		/// </summary>
		private MenuItem NewMenuItem(string sText, EventHandler oHandler)
		{
			MenuItem oItem = new MenuItem(sText);
			if (oHandler != null)
				oItem.Click += oHandler;
			return oItem;
		}

		/// <summary>
		/// The Send to items get a single "-" child so that they open as submenus and raise Popup,
		/// where the server list replaces that child.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.m_oToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.m_oDatasetFiles = new DatasetFiles();
			this.listViewFile = new LanraLor.DataListViewFile();
			this.listViewVolume = new LanraLor.DataListViewVolume();
			this.splitterVolume = new System.Windows.Forms.Splitter();
			this.controlGroupFile = new PatientControls.ControlGroup();
			this.controlGroupVolume = new PatientControls.ControlGroup();
			this.menuGroupFile = new PatientControls.MenuGroup();
			this.menuGroupVolume = new PatientControls.MenuGroup();
			this.m_oToolbar.SuspendLayout();
			this.m_oMainPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// columns
			// 
			this.columnFileName = NewColumn("FileName", "Name", 160, ListViewComparerType.String);
			this.columnFileType = NewColumn("FileType", "Type", 130, ListViewComparerType.String);
			this.columnAcquisitionDate = NewColumn("AcquisitionDate", "Acquired", 130, ListViewComparerType.DateTime);
			this.columnFileSize = NewColumn("FileSizeString", "Size", 80, ListViewComparerType.SubString);
			this.columnComments = NewColumn("Comments", "Comments", 240, ListViewComparerType.String);
			this.columnVolumeName = NewColumn("DirectoryName", "Volume", 160, ListViewComparerType.String);
			this.columnVolumeType = NewColumn("VolumeType", "Type", 130, ListViewComparerType.String);
			this.columnNumberOfFrames = NewColumn("NumberOfFrames", "Slices", 80, ListViewComparerType.Int);
			this.columnVolumeDate = NewColumn("InstanceCreationDate", "Created", 130, ListViewComparerType.DateTime);
			this.columnVolumeComments = NewColumn("Comments", "Comments", 240, ListViewComparerType.String);
			// 
			// context menus
			// 
			this.contextMenuItemOpen = NewMenuItem("Open", new EventHandler(this.menuItemOpen_Click));
			this.contextMenuItemPrint = NewMenuItem("Print...", new EventHandler(this.menuItemPrint_Click));
			this.contextMenuItemSend = NewMenuItem("Send to", null);
			this.contextMenuItemSend.Popup += new EventHandler(this.menuItemSend_Popup);
			this.contextMenuItemSend.MenuItems.Add(new MenuItem("-"));
			this.contextMenuFile = new ContextMenu(new MenuItem[] { this.contextMenuItemOpen, this.contextMenuItemPrint, this.contextMenuItemSend });
			this.contextMenuItemOpenVolume = NewMenuItem("Open", new EventHandler(this.menuItemOpenVolume_Click));
			this.contextMenuItemVolDataDump = NewMenuItem("Volume data", new EventHandler(this.menuItemVolDataDump_Click));
			this.contextMenuItemVolDataSend = NewMenuItem("Send volume", new EventHandler(this.menuItemVolDataSend_Click));
			this.contextMenuVolume = new ContextMenu(new MenuItem[] { this.contextMenuItemOpenVolume, this.contextMenuItemVolDataDump, this.contextMenuItemVolDataSend });
			this.contextMenuServers = new ContextMenu();
			// 
			// listViewFile
			// 
			this.listViewFile.Columns.AddRange(new PatientControls.ListViewColumn[] {
				this.columnFileName, this.columnFileType, this.columnAcquisitionDate, this.columnFileSize, this.columnComments });
			this.listViewFile.ContextMenu = this.contextMenuFile;
			this.listViewFile.Dock = DockStyle.Fill;
			this.listViewFile.FullRowSelect = true;
			this.listViewFile.HideSelection = false;
			this.listViewFile.MultiSelect = true;
			this.listViewFile.Name = "listViewFile";
			this.listViewFile.Sorting = SortOrder.Ascending;
			this.listViewFile.View = View.Details;
			this.listViewFile.TabIndex = 0;
			// 
			// splitterVolume
			// 
			this.splitterVolume.Dock = DockStyle.Bottom;
			this.splitterVolume.Name = "splitterVolume";
			this.splitterVolume.Height = 4;
			// 
			// listViewVolume
			// 
			this.listViewVolume.Columns.AddRange(new PatientControls.ListViewColumn[] {
				this.columnVolumeName, this.columnVolumeType, this.columnNumberOfFrames, this.columnVolumeDate, this.columnVolumeComments });
			this.listViewVolume.ContextMenu = this.contextMenuVolume;
			this.listViewVolume.Dock = DockStyle.Bottom;
			this.listViewVolume.Height = 130;
			this.listViewVolume.FullRowSelect = true;
			this.listViewVolume.HideSelection = false;
			this.listViewVolume.MultiSelect = false;
			this.listViewVolume.Name = "listViewVolume";
			this.listViewVolume.Sorting = SortOrder.Ascending;
			this.listViewVolume.View = View.Details;
			this.listViewVolume.TabIndex = 1;
			// 
			// m_oMainPanel
			// 
			this.m_oMainPanel.Controls.Add(this.listViewFile);
			this.m_oMainPanel.Controls.Add(this.splitterVolume);
			this.m_oMainPanel.Controls.Add(this.listViewVolume);
			// 
			// toolbar
			// 
			this.flatButtonOpen = NewFlatButton("flatButtonOpen", "Open", "Open the selected images in the imaging program", new EventHandler(this.menuItemOpen_Click));
			this.flatButtonPrint = NewFlatButton("flatButtonPrint", "Print", "Print the selected image", new EventHandler(this.menuItemPrint_Click));
			this.flatButtonSend = NewFlatButton("flatButtonSend", "Send", "Send the selected files to a DICOM server", new EventHandler(this.flatButtonSend_Click));
			this.flatButtonOpenVolume = NewFlatButton("flatButtonOpenVolume", "3D", "Open the selected volume in the 3D viewer", new EventHandler(this.menuItemOpenVolume_Click));
			this.flatButtonVolDataDump = NewFlatButton("flatButtonVolDataDump", "Vol. data", "Show the data of the selected volume", new EventHandler(this.menuItemVolDataDump_Click));
			this.flatButtonVolDataSend = NewFlatButton("flatButtonVolDataSend", "Vol. send", "Send the selected volume to the distribution servers", new EventHandler(this.menuItemVolDataSend_Click));
			this.flatButtonRefresh = NewFlatButton("flatButtonRefresh", "Refresh", "Read the patient's folder again", new EventHandler(this.menuItemRefresh_Click));
			this.separator1 = new PatientControls.Separator();
			this.separator1.Dock = DockStyle.Left;
			this.separator1.Width = 6;
			// Docked left: the control added last is the leftmost.
			this.m_oToolbar.Controls.AddRange(new Control[] {
				this.flatButtonRefresh,
				this.flatButtonVolDataSend,
				this.flatButtonVolDataDump,
				this.flatButtonOpenVolume,
				this.separator1,
				this.flatButtonSend,
				this.flatButtonPrint,
				this.flatButtonOpen });
			this.controlGroupFile.SetGroup(this.flatButtonOpen, true);
			this.controlGroupFile.SetGroup(this.flatButtonPrint, true);
			this.controlGroupFile.SetGroup(this.flatButtonSend, true);
			this.controlGroupVolume.SetGroup(this.flatButtonOpenVolume, true);
			this.controlGroupVolume.SetGroup(this.flatButtonVolDataDump, true);
			this.controlGroupVolume.SetGroup(this.flatButtonVolDataSend, true);
			// 
			// m_oMenu
			// 
			this.menuItemOpen = NewMenuItem("&Open", new EventHandler(this.menuItemOpen_Click));
			this.menuItemPrint = NewMenuItem("&Print...", new EventHandler(this.menuItemPrint_Click));
			this.menuItemSend = NewMenuItem("&Send to", null);
			this.menuItemSend.Popup += new EventHandler(this.menuItemSend_Popup);
			this.menuItemSend.MenuItems.Add(new MenuItem("-"));
			this.menuItemSeparator1 = new MenuItem("-");
			this.menuItemOpenVolume = NewMenuItem("Open &volume", new EventHandler(this.menuItemOpenVolume_Click));
			this.menuItemVolDataDump = NewMenuItem("Volume &data", new EventHandler(this.menuItemVolDataDump_Click));
			this.menuItemVolDataSend = NewMenuItem("Send vo&lume", new EventHandler(this.menuItemVolDataSend_Click));
			this.menuItemSeparator2 = new MenuItem("-");
			this.menuItemRefresh = NewMenuItem("&Refresh", new EventHandler(this.menuItemRefresh_Click));
			this.menuItemRefresh.Shortcut = Shortcut.F5;
			this.menuItemFiles = new MenuItem("F&iles", new MenuItem[] {
				this.menuItemOpen, this.menuItemPrint, this.menuItemSend, this.menuItemSeparator1,
				this.menuItemOpenVolume, this.menuItemVolDataDump, this.menuItemVolDataSend, this.menuItemSeparator2,
				this.menuItemRefresh });
			this.menuItemFiles.MergeOrder = 1;
			this.menuItemFiles.Popup += new EventHandler(this.menuItemFiles_Popup);
			this.m_oMenu = new MainMenu(new MenuItem[] { this.menuItemFiles });
			this.menuGroupFile.SetGroup(this.contextMenuItemOpen, true);
			this.menuGroupFile.SetGroup(this.contextMenuItemPrint, true);
			this.menuGroupFile.SetGroup(this.contextMenuItemSend, true);
			this.menuGroupVolume.SetGroup(this.contextMenuItemOpenVolume, true);
			this.menuGroupVolume.SetGroup(this.contextMenuItemVolDataDump, true);
			this.menuGroupVolume.SetGroup(this.contextMenuItemVolDataSend, true);
			// 
			// FpFile
			// 
			this.ClientSize = new Size(640, 420);
			this.Controls.Add(this.m_oMainPanel);
			this.Controls.Add(this.m_oToolbar);
			this.Name = "FpFile";
			this.Text = "Patient files";
			this.Title = "Patient files";
			this.m_oToolbar.ResumeLayout(false);
			this.m_oMainPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		#region Attributes

		/// <summary>
		/// Patient whose folder the panel shows; setting it empties the lists until the panel is
		/// raised.
		/// </summary>
		public DatasetPatients.Patient Patient
		{
			get { return m_oPatient; }
			set
			{
				// Rows are compared by reference, so setting the same row again keeps the lists as
				// they are.
				if (m_oPatient != value)
				{
					ResetDisplay();
				}
				m_oPatient = value;
			}
		}

		[System.ComponentModel.Category("Imaging"), System.ComponentModel.DefaultValue(null)]
		public override ImageList SmallImageList
		{
			get { return m_oSmallImageList; }
			set
			{
				m_oSmallImageList = value;
				listViewFile.SmallImageList = value;
				// Both lists share the panel's image list.
				listViewVolume.SmallImageList = value;
			}
		}

		/// <summary>
		/// The patient's data folder, or an empty string.
		/// </summary>
		protected string PatientPath
		{
			get
			{
				// A patient with no data directory, or one that is only blanks, gives an empty
				// string, which LoadData and IsRightPatient treat as having no folder.
				if (m_oPatient == null || m_oPatient.IsDataDirectoryNull() || m_oPatient.DataDirectory.Trim().Length == 0)
					return string.Empty;
				return DbPatient.PatientDataPath(new ObPatient(m_oPatient));
			}
		}

		protected bool ShowImages
		{
			// Each Show property tests one bit of the global VisibleDataType flags and reads them
			// on every call, so a changed setting applies at the next load or display update.
			get { return (AppGlobals.VisibleDataType & AppEnums.VisibleDataType.Images_2D) != 0; }
		}

		protected bool ShowOtherData
		{
			get { return (AppGlobals.VisibleDataType & AppEnums.VisibleDataType.Other_Data) != 0; }
		}

		protected bool ShowVolumes
		{
			get { return (AppGlobals.VisibleDataType & AppEnums.VisibleDataType.Volumes_3D) != 0; }
		}

		#endregion

		#region Loading

		protected static bool SamePath(string s1, string s2)
		{
			try
			{
				// Both paths are made absolute, stripped of one trailing separator and compared
				// ignoring case; e.g. "C:\Data\P1\" and "c:\data\p1" match. Any exception, e.g.
				// from a null or malformed path, gives false.
				return string.Equals(Path.GetFullPath(s1).TrimEnd(Path.DirectorySeparatorChar),
					Path.GetFullPath(s2).TrimEnd(Path.DirectorySeparatorChar), StringComparison.OrdinalIgnoreCase);
			}
			catch
			{
				return false;
			}
		}

		/// <summary>
		/// Volume folders are "vol_" folders of the patient folder (AppConstants.VOLUME_SEARCHPATTERN),
		/// temporary ones excepted.
		/// </summary>
		protected static bool IsVolumeDirectory(string sDir)
		{
			// Trimming the trailing separator first makes GetFileName return the folder name even
			// for a path that ends in a separator, rather than an empty string.
			string sName = Path.GetFileName(sDir.TrimEnd(Path.DirectorySeparatorChar));
			return sName.StartsWith(AppConstants.VOLUME_DIRNAMEHEADER, StringComparison.Ordinal) &&
				!sName.StartsWith(AppConstants.VOLUME_TEMPPATTERN, StringComparison.Ordinal);
		}

		/// <summary>
		/// Whether the visible data setting lets a file of this type be listed.
		/// </summary>
		protected bool IsVisible(ObFileType oType)
		{
			// DICOM files, like files with no image type, fall under Other_Data; every other image
			// type falls under Images_2D.
			bool bImage = (oType.ImageType != WrapTrophyWindows.ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_NONE) &&
						  (oType.ImageType != WrapTrophyWindows.ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_DICOM);
			return bImage ? ShowImages : ShowOtherData;
		}

		/// <summary>
		/// Reads the patient's folder again: its files, the captures of its cross sections and
		/// its volumes.
		/// </summary>
		public void LoadData()
		{
			string sPath = PatientPath;

			WAITING.ON(StringResources.GetString("IDS_WAIT_PAT_FILELIST"));
			// Both lists enter fill mode before the dataset is cleared and leave it after, so each
			// view takes the reload as one batch and sorts it ascending by its first column.
			listViewFile.BeginFill();
			listViewVolume.BeginFill();
			m_oDatasetFiles.Clear();

			// A missing or unset folder still goes through EndFill and UpdateDisplay, which leaves
			// both lists empty.
			if (sPath.Length != 0 && Directory.Exists(sPath))
			{
				try
				{
					// Only the files directly in the folder are read; subfolders are visited only
					// as volume candidates below.
					foreach (string sFile in Directory.GetFiles(sPath))
					{
						ObFileType oType = ObFileType.GetFileType(sFile);
						if (IsVisible(oType))
							new ObFile(m_oDatasetFiles.Files.NewFile(), sFile, oType);
					}

					// Volume folders and cross-section captures are read only when volumes are
					// visible.
					if (ShowVolumes)
					{
						// The search pattern picks candidate folders; IsVolumeDirectory then drops
						// the temporary ones.
						foreach (string sDir in Directory.GetDirectories(sPath, AppConstants.VOLUME_SEARCHPATTERN))
						{
							if (IsVolumeDirectory(sDir))
								new ObVolume(m_oDatasetFiles.Volumes.NewVolume(), sDir);
						}

						// The captures of the cross sections made in the 3D viewer.
						CrossSectionMap oMap = new CrossSectionMap();
						if (oMap.Initialize(sPath))
						{
							// Each cross section becomes a file row, so captures appear in the
							// file list, not in the volume list.
							foreach (CrossSection oSection in oMap.CrossSections)
								new ObFile(m_oDatasetFiles.Files.NewFile(), oSection);
						}
					}
				}
				catch (Exception ex)
				{
					// On an exception the rows read so far stay, the wait box closes before the
					// error shows, and the method still goes on to EndFill.
					WAITING.OFF();
					ERROR.SHOW(ex.Message);
				}
			}

			listViewVolume.EndFill(SortOrder.Ascending, 0);
			listViewFile.EndFill(SortOrder.Ascending, 0);
			WAITING.OFF();
			UpdateDisplay();
		}

		/// <summary>
		/// Whether a file (or volume folder) lies in the patient's folder.
		/// </summary>
		public bool IsRightPatient(string sFile)
		{
			string sPath = PatientPath;
			if (sPath.Length == 0 || sFile == null || sFile.Length == 0)
				return false;

			// With the trailing separator trimmed, a volume folder "P\vol_1\" gives "P" and
			// matches directly. A slice "P\vol_1\s.dcm" gives "P\vol_1", which passes only as a
			// volume folder whose parent is P.
			string sDir = Path.GetDirectoryName(sFile.TrimEnd(Path.DirectorySeparatorChar));
			if (string.IsNullOrEmpty(sDir))
				return false;
			if (SamePath(sDir, sPath))
				return true;
			// A slice of a volume folder of the patient.
			return IsVolumeDirectory(sDir) && SamePath(Path.GetDirectoryName(sDir), sPath);
		}

		/// <summary>
		/// Whether the file, or the volume folder, is already listed.
		/// </summary>
		public bool Contains(string sFile)
		{
			foreach (DatasetFiles.File oFile in m_oDatasetFiles.Files.Rows)
			{
				// Deleted rows and rows with no path are skipped; the same path test is used for
				// file paths and for volume folder paths.
				if (oFile.RowState != DataRowState.Deleted && !oFile.IsNull("FilePath") && SamePath(oFile.FilePath, sFile))
					return true;
			}
			foreach (DatasetFiles.Volume oVolume in m_oDatasetFiles.Volumes.Rows)
			{
				if (oVolume.RowState != DataRowState.Deleted && !oVolume.IsNull("DirectoryPath") && SamePath(oVolume.DirectoryPath, sFile))
					return true;
			}
			return false;
		}

		/// <summary>
		/// Adds one file, or one volume folder, saved by the imaging program to the lists.
		/// </summary>
		public void LoadData(string sFile)
		{
			// A folder path is taken only as a volume folder, and only when volumes are visible; a
			// file path is filtered by IsVisible as in LoadData.
			if (Directory.Exists(sFile))
			{
				if (ShowVolumes && IsVolumeDirectory(sFile))
					new ObVolume(m_oDatasetFiles.Volumes.NewVolume(), sFile);
			}
			else if (File.Exists(sFile))
			{
				ObFileType oType = ObFileType.GetFileType(sFile);
				if (IsVisible(oType))
					new ObFile(m_oDatasetFiles.Files.NewFile(), sFile, oType);
			}
			// Runs after either branch, even when nothing was added, so the status counts stay
			// current.
			UpdateDisplay();
		}

		#endregion

		#region Event handling

		public void OnItemSelected(object sender, EventArgs ea)
		{
			UpdateDisplay();
		}

		public void OnFileActivated(object sender, EventArgs ea)
		{
			OpenFiles();
		}

		public void OnVolumeActivated(object sender, EventArgs ea)
		{
			OpenVolume();
		}

		private void menuItemOpen_Click(object sender, EventArgs e)
		{
			OpenFiles();
		}

		private void menuItemPrint_Click(object sender, EventArgs e)
		{
			PrintFile();
		}

		private void menuItemOpenVolume_Click(object sender, EventArgs e)
		{
			OpenVolume();
		}

		private void menuItemVolDataDump_Click(object sender, EventArgs e)
		{
			DumpVolume();
		}

		private void menuItemVolDataSend_Click(object sender, EventArgs e)
		{
			SendVolume();
		}

		private void menuItemRefresh_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		private void menuItemFiles_Popup(object sender, EventArgs e)
		{
			MenuItem mi = sender as MenuItem;
			if (mi != null)
			{
				bool bFile = controlGroupFile.Enabled;
				bool bVolume = controlGroupVolume.Enabled;
				// Each Index is the item's position inside the Files menu; the send items also
				// need the store license, and Refresh needs only a patient.
				mi.MenuItems[menuItemOpen.Index].Enabled = bFile;
				mi.MenuItems[menuItemPrint.Index].Enabled = bFile;
				mi.MenuItems[menuItemSend.Index].Enabled = bFile && AppGlobals.License.StoreEnabled;
				mi.MenuItems[menuItemOpenVolume.Index].Enabled = bVolume;
				mi.MenuItems[menuItemVolDataDump.Index].Enabled = bVolume;
				mi.MenuItems[menuItemVolDataSend.Index].Enabled = bVolume && AppGlobals.License.StoreEnabled;
				mi.MenuItems[menuItemRefresh.Index].Enabled = (m_oPatient != null);
			}
		}

		/// <summary>
		/// The "Send to" menus list the enabled storage servers when they open.
		/// </summary>
		private void menuItemSend_Popup(object sender, EventArgs e)
		{
			MenuItem mi = sender as MenuItem;
			if (mi != null)
			{
				// The server list is rebuilt on each opening, so servers changed in the database
				// show up without reloading the panel.
				mi.MenuItems.Clear();
				FillServerItems(mi.MenuItems);
			}
		}

		private void flatButtonSend_Click(object sender, EventArgs e)
		{
			// The same server list as the menus, shown as a drop-down just below the button.
			contextMenuServers.MenuItems.Clear();
			FillServerItems(contextMenuServers.MenuItems);
			contextMenuServers.Show(flatButtonSend, new Point(0, flatButtonSend.Height));
		}

		private void FillServerItems(Menu.MenuItemCollection oItems)
		{
			DatasetDicomServers oServers = new DatasetDicomServers();
			// With a database connection error the dataset stays empty, so the menu shows only the
			// disabled none item.
			if (!AppGlobals.DatabaseConnection.HasError)
				DbDicomServer.FillDataset(AppGlobals.SqlAdapterDicomServers, oServers);

			foreach (DatasetDicomServers.DicomServer oServer in oServers.DicomServers)
			{
				// The null checks come first because reading a null typed column throws; a server
				// is listed only when both Enabled and StorageServer are set.
				if (!oServer.IsEnabledNull() && oServer.Enabled && !oServer.IsStorageServerNull() && oServer.StorageServer)
				{
					MenuItem oItem = new MenuItem(FpDicomServer.GetItemText(oServer), new EventHandler(this.menuItemServer_Click));
					// The primary key travels as text in Tag; menuItemServer_Click hands it to
					// SendFiles, which looks the server up through DcDicomServer.New.
					oItem.Tag = oServer.PrimaryKey.ToString();
					oItems.Add(oItem);
				}
			}
			if (oItems.Count == 0)
			{
				MenuItem oNone = new MenuItem(StringResources.GetParenthesizedString("IDS_WRD_NONE"));
				oNone.Enabled = false;
				oItems.Add(oNone);
			}
		}

		private void menuItemServer_Click(object sender, EventArgs e)
		{
			MenuItem oItem = sender as MenuItem;
			if (oItem != null && oItem.Tag != null)
				SendFiles(oItem.Tag.ToString());
		}

		#endregion

		#region Actions

		/// <summary>
		/// Starts the imaging program for the patient with the selected images (or with none).
		/// </summary>
		protected void OpenFiles()
		{
			if (m_oPatient == null)
				return;
			WAITING.ON(StringResources.GetString("IDS_WAIT_IMG_STARTAPP"));
			// Runs even with no row selected, so the imaging program can be started for the
			// patient alone.
			listViewFile.Process(m_oPatient, true);
			WAITING.OFF();
		}

		protected void OpenVolume()
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_VOL_STARTAPP"));
			// No patient check is made here; UpdateDisplay enables the volume buttons and menu
			// items only with a patient and a selected volume.
			listViewVolume.Process();
			WAITING.OFF();
		}

		/// <summary>
		/// Shows the data of the selected volume, read from its sample slice.
		/// </summary>
		protected void DumpVolume()
		{
			DatasetFiles.Volume oVolume = listViewVolume.GetSelectedVolume();
			if (oVolume == null)
				return;

			WAITING.ON(StringResources.GetString("IDS_WAIT_DATA_EXPORT"));
			// The text is the folder path, then a line with the slice count, then what
			// ObVolume.ToString gives for the row.
			string sText = oVolume.DirectoryPath + Environment.NewLine;
			sText += StringResources.GetString("IDS_STR_VOL_CT") + ": " + oVolume.NumberOfFrames.ToString() + " " + StringResources.GetString("IDS_WRD_FRAMES") + Environment.NewLine;
			sText += ObVolume.ToString(oVolume);
			WAITING.OFF();
			INFO.SHOW(sText);
		}

		/// <summary>
		/// Hands every slice of the selected volume to the storage daemon for each distribution
		/// server.
		/// </summary>
		protected void SendVolume()
		{
			DatasetFiles.Volume oVolume = listViewVolume.GetSelectedVolume();
			if (oVolume == null || !AppGlobals.License.StoreEnabled)
				return;

			WAITING.ON(StringResources.GetString("IDS_WAIT_XML_TRANSFER"));
			DatasetFiles oDataset = new DatasetFiles();
			// The selected volume's files come as rows of a new dataset, separate from the one the
			// lists show.
			DatasetFiles.File[] aFiles = listViewVolume.GetSelectedFiles(oDataset);
			DatasetDicomServers oServers = new DatasetDicomServers();
			DbDicomServer.FillDataset(AppGlobals.SqlAdapterDicomServers, oServers);

			bool bResult = true;
			int nServers = 0;
			if (aFiles != null && aFiles.Length != 0)
			{
				foreach (DatasetDicomServers.DicomServer oServer in oServers.DicomServers)
				{
					if (!oServer.IsDistributionServerNull() && oServer.DistributionServer)
					{
						// &= evaluates every call, so a failure does not stop posting to later
						// servers; e.g. with two distribution servers where the first fails, the
						// second still gets the request and the error dialog shows.
						bResult &= XmlTransfer.PostRequest(aFiles, oServer);
						nServers++;
					}
				}
			}
			WAITING.OFF();

			// nServers stays 0 both when no server is a distribution server and when the volume
			// gives no files; either case shows the warning.
			if (nServers == 0)
				WARNING.SHOW(StringResources.GetString("IDS_STAT_DATA_TRANSFERNONE"));
			else if (bResult)
				INFO.SHOW(StringResources.GetString("IDS_STAT_XML_TRANSFERSUCCESS"));
			else
				ERROR.SHOW(StringResources.GetString("IDS_STAT_XML_TRANSFERERROR"));
		}

		/// <summary>
		/// C-STORE of the selected DICOM files to a server.
		/// </summary>
		protected void SendFiles(string sServerKey)
		{
			if (!AppGlobals.License.StoreEnabled)
				return;

			DcDicomServer oServer = DcDicomServer.New(sServerKey);
			DatasetFiles.File[] aFiles = listViewFile.GetSelectedFiles();
			// A key that gives no server, or an empty selection, ends here without a message.
			if (oServer == null || aFiles == null)
				return;

			WAITING.ON(StringResources.GetString("IDS_WAIT_DC_STORE"));
			bool bResult = true;
			int nSent = 0;
			foreach (DatasetFiles.File oFile in aFiles)
			{
				// Only DICOM rows are stored; null rows and other files are skipped and not
				// counted.
				if (oFile == null || !oFile.IsDicom)
					continue;
				WAITING.MSG(StringResources.GetString("IDS_WAIT_DC_STOREIMAGES") + " " + oFile.FileName);
				// Every DICOM file is attempted even after a failure, and a single failed Store
				// turns the final dialog into an error.
				bResult &= oServer.Store(oFile.FilePath);
				nSent++;
			}
			WAITING.OFF();

			// A selection with no DICOM file ends in the warning rather than in success.
			if (nSent == 0)
				WARNING.SHOW(StringResources.GetString("IDS_WARN_DC_STORE"));
			else if (bResult)
				INFO.SHOW(StringResources.GetString("IDS_STAT_DC_STORESUCCESS"));
			else
				ERROR.SHOW(StringResources.GetString("IDS_ERR_DC_STORE"));
		}

		/// <summary>
		/// Prints the selected image with the site, patient and image texts.
		/// </summary>
		protected void PrintFile()
		{
			DatasetFiles.File oFile = listViewFile.GetSelectedFile();
			if (oFile == null || m_oPatient == null)
				return;

			// The page handler reads the item from this field, so it must be set before Print
			// runs.
			m_oPrintItem = new PrintItem(new ObPatient(m_oPatient), new ObFile(oFile));
			PrintDocument oDocument = new PrintDocument();
			oDocument.DocumentName = m_oPrintItem.ToString();
			oDocument.PrintPage += new PrintPageEventHandler(this.OnPrintPage);

			PrintDialog oDialog = new PrintDialog();
			oDialog.Document = oDocument;
			oDialog.UseEXDialog = true;
			try
			{
				if (oDialog.ShowDialog(m_oParentForm) == DialogResult.OK)
				{
					WAITING.ON(StringResources.GetString("IDS_WAIT_DATA_PRINT"));
					oDocument.Print();
					WAITING.OFF();
				}
			}
			catch (Exception ex)
			{
				WAITING.OFF();
				ERROR.SHOW(ex.Message);
			}
			finally
			{
				// The DIB is released and the document and dialog disposed whether printing ran,
				// was cancelled or threw; OnPrintPage also releases the DIB after drawing.
				m_oPrintItem.DeleteHDib();
				oDocument.Dispose();
				oDialog.Dispose();
			}
		}

		/// <summary>
		/// Builds a bitmap from a packed DIB (BITMAPINFOHEADER, colour table, bits) by putting a
		/// file header in front of it.
		/// </summary>
		protected static Bitmap DibToBitmap(IntPtr hDib)
		{
			// Offsets follow BITMAPINFOHEADER: size at 0, width 4, height 8, bit count 14,
			// compression 16, image size 20, colours used 32. The height is negative for a
			// top-down DIB, hence Abs.
			int nHeaderSize = Marshal.ReadInt32(hDib, 0);
			int nWidth = Marshal.ReadInt32(hDib, 4);
			int nHeight = Math.Abs(Marshal.ReadInt32(hDib, 8));
			int nBitCount = Marshal.ReadInt16(hDib, 14);
			int nCompression = Marshal.ReadInt32(hDib, 16);
			int nSizeImage = Marshal.ReadInt32(hDib, 20);
			int nColorsUsed = Marshal.ReadInt32(hDib, 32);

			// Without a colours-used count, a palette exists only up to 8 bits: 8 bits gives 256
			// entries of 4 bytes, 24 bits none. Compression 3 (bit fields) adds three 4-byte
			// masks.
			int nColors = (nColorsUsed != 0) ? nColorsUsed : ((nBitCount <= 8) ? (1 << nBitCount) : 0);
			int nMasks = (nCompression == 3) ? 12 : 0;
			// Rows are padded to 4 bytes: a 101-pixel row at 24 bits is (2424 + 31) / 32 * 4 = 304
			// bytes, not 303.
			int nStride = ((nWidth * nBitCount + 31) / 32) * 4;
			// Uncompressed images, and those with no stored size, take stride times height;
			// otherwise the header's image size is used.
			int nBits = (nCompression == 0 || nSizeImage == 0) ? nStride * nHeight : nSizeImage;
			int nDib = nHeaderSize + nMasks + nColors * 4 + nBits;

			// Example: 100 by 100 pixels at 8 bits with a 40-byte header gives 40 + 1024 + 10000 =
			// 11064 DIB bytes, an 11078-byte file, and pixels starting at offset 1078.
			byte[] aFile = new byte[14 + nDib];
			aFile[0] = (byte)'B';
			aFile[1] = (byte)'M';
			// The 14-byte file header holds "BM", the total size at offset 2 and the pixel offset
			// at 10; the reserved bytes between them stay zero from the new array.
			BitConverter.GetBytes(aFile.Length).CopyTo(aFile, 2);
			BitConverter.GetBytes(14 + nHeaderSize + nMasks + nColors * 4).CopyTo(aFile, 10);
			// Exactly nDib bytes are read from the DIB, so the computed sizes must not exceed what
			// the DIB holds.
			Marshal.Copy(hDib, aFile, 14, nDib);

			using (MemoryStream oStream = new MemoryStream(aFile))
			using (Bitmap oBitmap = new Bitmap(oStream))
			{
				// Copied, so the bitmap does not depend on the stream.
				return new Bitmap(oBitmap);
			}
		}

		private void OnPrintPage(object sender, PrintPageEventArgs e)
		{
			Graphics g = e.Graphics;
			RectangleF rBounds = e.MarginBounds;
			// One page is laid out top-down inside the margins: bold header lines, then the image,
			// then the footer lines. The footer's total height is measured first so the image gets
			// the space that is left.
			float y = rBounds.Top;

			using (Font oTitle = new Font(FontFamily.GenericSansSerif, 11F, FontStyle.Bold))
			using (Font oText = new Font(FontFamily.GenericSansSerif, 9F))
			{
				string[] aHeader = { m_oPrintItem.SiteInfo, m_oPrintItem.PatientInfo };
				foreach (string s in aHeader)
				{
					// Empty texts are skipped so they leave no blank line.
					if (s.Length == 0)
						continue;
					g.DrawString(s, oTitle, Brushes.Black, rBounds.Left, y);
					y += oTitle.GetHeight(g) + 2;
				}
				y += 6;

				string[] aFooter = { m_oPrintItem.ImageInfo, m_oPrintItem.ImageComments, m_oPrintItem.AcqParameters, m_oPrintItem.AcqDate, m_oPrintItem.PrintDate };
				float fFooter = 0;
				foreach (string s in aFooter)
					if (s.Length != 0)
						fFooter += oText.GetHeight(g) + 2;

				// The image area runs from below the header to 6 units above the footer block; a
				// height of zero or less skips the image.
				RectangleF rImage = new RectangleF(rBounds.Left, y, rBounds.Width, rBounds.Bottom - fFooter - 6 - y);
				IntPtr hDib = m_oPrintItem.GetHDib();
				if (hDib != IntPtr.Zero && rImage.Height > 0)
				{
					using (Bitmap oImage = DibToBitmap(hDib))
					{
						float fWidth, fHeight;
						// An intra-oral image with a known size prints at its true size
						// (hundredths of an inch); any other image fills the space left.
						double dSizeX = m_oPrintItem.ImageSizeX;
						if (dSizeX > 0)
						{
							// Page units are hundredths of an inch, so a width in millimetres is
							// divided by 25.4 and multiplied by 100; 36 mm gives about 141.7
							// units. The height keeps the image's aspect ratio.
							fWidth = (float)(dSizeX / 25.4 * 100.0);
							fHeight = fWidth * oImage.Height / oImage.Width;
						}
						else
						{
							// The image fits the area: a 2000 by 1000 image in a 650 by 800 area
							// gets min(0.325, 0.8) = 0.325 and prints at 650 by 325.
							float fScale = Math.Min(rImage.Width / oImage.Width, rImage.Height / oImage.Height);
							fWidth = oImage.Width * fScale;
							fHeight = oImage.Height * fScale;
						}
						// Centred horizontally and aligned to the top of the image area.
						g.DrawImage(oImage, rImage.Left + (rImage.Width - fWidth) / 2, rImage.Top, fWidth, fHeight);
					}
				}
				// The DIB is released as soon as it has been drawn; PrintFile releases it again in
				// its finally block.
				m_oPrintItem.DeleteHDib();

				// The footer starts below the reserved area, not below the drawn image, so it
				// stays at the page bottom whatever size the image printed at.
				y = rImage.Bottom + 6;
				foreach (string s in aFooter)
				{
					if (s.Length == 0)
						continue;
					g.DrawString(s, oText, Brushes.Black, rBounds.Left, y);
					y += oText.GetHeight(g) + 2;
				}
			}
			// The printout is always a single page.
			e.HasMorePages = false;
		}

		#endregion

		#region Settings and display

		public override void LoadSettings(RegistryEntry re)
		{
			// The height is read under the list's name plus ".Height", defaulting to the current
			// height; a stored value of zero or less is ignored.
			int nHeight = re.GetIntValue(listViewVolume.Name + ".Height", listViewVolume.Height);
			if (nHeight > 0)
				listViewVolume.Height = nHeight;
		}

		public override void SaveSettings(RegistryEntry re)
		{
			// Written only once the panel has been shown, like the other panels.
			if (m_bRaised)
			{
				re.SetValue(listViewVolume.Name + ".Height", listViewVolume.Height);
			}
		}

		public override void PrepareDisplay()
		{
			LoadData();
		}

		public override void ResetDisplay()
		{
			listViewFile.Reset(true);
			listViewVolume.Reset(true);
			// Both lists and the dataset are emptied; the next PrepareDisplay reloads them from
			// disk.
			m_oDatasetFiles.Clear();
		}

		public override void UpdateDisplay()
		{
			// On each update, the volume list and its splitter follow the visible data setting.
			listViewVolume.Visible = ShowVolumes;
			splitterVolume.Visible = ShowVolumes;

			controlGroupFile.Reset();
			controlGroupVolume.Reset();
			// Each group needs a patient and a selected row in its own list.
			controlGroupFile.Enabled = (m_oPatient != null) && (listViewFile.GetSelectedFile() != null);
			controlGroupVolume.Enabled = (m_oPatient != null) && (listViewVolume.GetSelectedVolume() != null);
			menuGroupFile.Reset();
			menuGroupVolume.Reset();
			menuGroupFile.Enabled = controlGroupFile.Enabled;
			menuGroupVolume.Enabled = controlGroupVolume.Enabled;

			// The open button starts the imaging program for the patient even with no image
			// selected.
			flatButtonOpen.Enabled = (m_oPatient != null);
			contextMenuItemOpen.Enabled = (m_oPatient != null);
			// The license checks come after the groups are set, so they can only turn a send
			// control off; placed before, the group settings would enable it again.
			flatButtonSend.Enabled = flatButtonSend.Enabled && AppGlobals.License.StoreEnabled;
			contextMenuItemSend.Enabled = contextMenuItemSend.Enabled && AppGlobals.License.StoreEnabled;
			flatButtonVolDataSend.Enabled = flatButtonVolDataSend.Enabled && AppGlobals.License.StoreEnabled;
			contextMenuItemVolDataSend.Enabled = contextMenuItemVolDataSend.Enabled && AppGlobals.License.StoreEnabled;
			flatButtonRefresh.Enabled = (m_oPatient != null);

			if (m_oParentStatus != null)
			{
				// Shows the file count, then, when volumes are visible, a comma and the volume
				// count, each followed by its word from the string resources.
				m_oParentStatus.Text = listViewFile.Items.Count.ToString() + " " + StringResources.GetString("IDS_DISP_FILES");
				if (ShowVolumes)
					m_oParentStatus.Text += ", " + listViewVolume.Items.Count.ToString() + " " + StringResources.GetString("IDS_DISP_VOLUMES");
			}
		}

		public override void InvalidateDisplay()
		{
			listViewFile.Invalidate();
			listViewVolume.Invalidate();
		}

		#endregion
	}
}
