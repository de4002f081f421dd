/*
 * Lists the images of one DICOMDIR patient and imports the selected ones into the database.
 * Setting Patient empties the list when the patient changes, and PrepareDisplay fills it from that
 * patient. Each selection change calls UpdateDisplay, which enables the import controls from two
 * flags: no database connection error, and a non-empty selection. The import button, the import
 * menu items and activating a row all lead to ImportImages. It imports the images one by one, then
 * shows one dialog whose kind follows the worst status met.
 */
using System;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Images of one patient of the open DICOMDIR, raised from the patient's node of the folder
	/// tree: one row per image (DataListViewDicomdirFile); the selected images are imported into
	/// the database through DbFile.Import, as a file import does.
	/// </summary>
	public class FpDicomdirFile : FormPanel
	{
		#region Controls

		private LanraLor.DataListViewDicomdirFile listViewFile;
		private PatientControls.ListViewColumn columnStudyDate;
		private PatientControls.ListViewColumn columnStudyID;
		private PatientControls.ListViewColumn columnSeriesNumber;
		private PatientControls.ListViewColumn columnModality;
		private PatientControls.ListViewColumn columnImageNumber;
		private PatientControls.ListViewColumn columnFileID;
		private PatientControls.FlatButton flatButtonImport;
		private PatientControls.FlatButton flatButtonSelectAll;
		private PatientControls.ControlGroup controlGroupDatabase;
		private PatientControls.ControlGroup controlGroupImage;
		private PatientControls.MenuGroup menuGroupDatabase;
		private PatientControls.MenuGroup menuGroupImage;
		private System.Windows.Forms.MainMenu m_oMenu;
		private System.Windows.Forms.MenuItem menuItemImages;
		private System.Windows.Forms.MenuItem menuItemImport;
		private System.Windows.Forms.MenuItem menuItemSelectAll;
		private System.Windows.Forms.ContextMenu contextMenuImage;
		private System.Windows.Forms.MenuItem contextMenuItemImport;
		private System.Windows.Forms.ToolTip m_oToolTip;
		private System.ComponentModel.IContainer components;

		#endregion

		/// <summary>
		/// Patient whose images are listed; null until the Patient property is set, and
		/// PrepareDisplay passes it to the list as it stands.
		/// </summary>
		protected DatasetDicomdir.Patient m_oPatient;

		#region Construction and initialization

		public FpDicomdirFile(PatientControls.FormExt fo) : base(fo)
		{
			InitializeComponent();
			// The panel's own menu is handed to the base class as its child menu; its Images item
			// carries MergeOrder 1.
			m_oChildMenu = m_oMenu;
			m_oPatient = null;

			// A selection change refreshes the enabled states; activating a row imports the whole
			// current selection, not only that row.
			listViewFile.ItemSelected += new EventHandler(OnImageSelected);
			listViewFile.ItemActivated += new EventHandler(OnImageActivated);
		}

		public FpDicomdirFile() : this(null)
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

		private ListViewColumn NewColumn(string sText, int nWidth, ListViewComparerType eComparer)
		{
			ListViewColumn oColumn = new ListViewColumn();
			oColumn.Text = sText;
			oColumn.Width = nWidth;
			oColumn.Comparer = eComparer;
			return oColumn;
		}

		/// <summary>
		/// The import button and the context menu's import item are each registered in both the
		/// database group and the image group, which UpdateDisplay enables from separate
		/// conditions.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.m_oToolTip = new System.Windows.Forms.ToolTip(this.components);
			this.listViewFile = new LanraLor.DataListViewDicomdirFile();
			this.controlGroupDatabase = new PatientControls.ControlGroup();
			this.controlGroupImage = new PatientControls.ControlGroup();
			this.menuGroupDatabase = new PatientControls.MenuGroup();
			this.menuGroupImage = new PatientControls.MenuGroup();
			this.m_oToolbar.SuspendLayout();
			this.m_oMainPanel.SuspendLayout();
			this.SuspendLayout();
			// 
			// listViewFile: the columns follow DataListViewDicomdirFile.Fill.
			// 
			this.columnStudyDate = NewColumn("Study date", 100, ListViewComparerType.Date);
			this.columnStudyID = NewColumn("Study ID", 100, ListViewComparerType.String);
			this.columnSeriesNumber = NewColumn("Series", 70, ListViewComparerType.Int);
			this.columnModality = NewColumn("Modality", 70, ListViewComparerType.String);
			this.columnImageNumber = NewColumn("Image", 70, ListViewComparerType.Int);
			this.columnFileID = NewColumn("File", 220, ListViewComparerType.String);
			this.listViewFile.Columns.AddRange(new PatientControls.ListViewColumn[] {
				this.columnStudyDate, this.columnStudyID, this.columnSeriesNumber, this.columnModality, this.columnImageNumber, this.columnFileID });
			this.contextMenuItemImport = new MenuItem("&Import", new EventHandler(this.menuItemImport_Click));
			this.contextMenuImage = new ContextMenu(new MenuItem[] { this.contextMenuItemImport });
			this.listViewFile.ContextMenu = this.contextMenuImage;
			this.listViewFile.Dock = DockStyle.Fill;
			this.listViewFile.FullRowSelect = true;
			this.listViewFile.HideSelection = false;
			this.listViewFile.MultiSelect = true;
			this.listViewFile.Name = "listViewFile";
			this.listViewFile.View = View.Details;
			this.listViewFile.TabIndex = 0;
			this.m_oMainPanel.Controls.Add(this.listViewFile);
			// 
			// toolbar
			// 
			this.flatButtonImport = NewFlatButton("flatButtonImport", "Import", "Import the selected images into the database", new EventHandler(this.menuItemImport_Click));
			this.flatButtonSelectAll = NewFlatButton("flatButtonSelectAll", "Select all", "Select every image", new EventHandler(this.menuItemSelectAll_Click));
			this.m_oToolbar.Controls.AddRange(new Control[] {
				this.flatButtonSelectAll,
				this.flatButtonImport });
			this.controlGroupImage.SetGroup(this.flatButtonImport, true);
			this.controlGroupDatabase.SetGroup(this.flatButtonImport, true);
			// 
			// m_oMenu
			// 
			this.menuItemImport = new MenuItem("&Import", new EventHandler(this.menuItemImport_Click));
			this.menuItemSelectAll = new MenuItem("Select &all", new EventHandler(this.menuItemSelectAll_Click));
			this.menuItemSelectAll.Shortcut = Shortcut.CtrlA;
			this.menuItemImages = new MenuItem("&Images", new MenuItem[] { this.menuItemImport, this.menuItemSelectAll });
			this.menuItemImages.MergeOrder = 1;
			this.menuItemImages.Popup += new EventHandler(this.menuItemImages_Popup);
			this.m_oMenu = new MainMenu(new MenuItem[] { this.menuItemImages });
			this.menuGroupImage.SetGroup(this.contextMenuItemImport, true);
			this.menuGroupDatabase.SetGroup(this.contextMenuItemImport, true);
			// 
			// FpDicomdirFile
			// 
			this.ClientSize = new Size(640, 420);
			this.Controls.Add(this.m_oMainPanel);
			this.Controls.Add(this.m_oToolbar);
			this.Name = "FpDicomdirFile";
			this.Text = "DICOMDIR images";
			this.Title = "DICOMDIR images";
			this.m_oToolbar.ResumeLayout(false);
			this.m_oMainPanel.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		#endregion

		#region Attributes

		/// <summary>
		/// DICOMDIR patient whose images the panel lists.
		/// </summary>
		public DatasetDicomdir.Patient Patient
		{
			get { return m_oPatient; }
			set
			{
				// The list is emptied only when a different patient is set, so setting the same
				// one keeps its rows; the new patient's rows appear once PrepareDisplay fills the
				// list.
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
				// The list view shares the image list handed to the panel.
				listViewFile.SmallImageList = value;
			}
		}

		#endregion

		#region Event handling

		public void OnImageSelected(object sender, EventArgs ea)
		{
			UpdateDisplay();
		}

		/// <summary>
		/// Activating an image imports it.
		/// </summary>
		public void OnImageActivated(object sender, EventArgs ea)
		{
			ImportImages();
		}

		private void menuItemImport_Click(object sender, EventArgs e)
		{
			ImportImages();
		}

		private void menuItemSelectAll_Click(object sender, EventArgs e)
		{
			// BeginUpdate and EndUpdate hold repainting while every row is selected; UpdateDisplay
			// then sets the controls for the full selection.
			listViewFile.BeginUpdate();
			foreach (ListViewItem oItem in listViewFile.Items)
				oItem.Selected = true;
			listViewFile.EndUpdate();
			UpdateDisplay();
		}

		private void menuItemImages_Popup(object sender, EventArgs e)
		{
			MenuItem mi = sender as MenuItem;
			if (mi != null)
			{
				// States are set when the menu opens, from the groups as UpdateDisplay last left
				// them; each Index is the item's position inside the Images menu.
				mi.MenuItems[menuItemImport.Index].Enabled = controlGroupDatabase.Enabled && controlGroupImage.Enabled;
				mi.MenuItems[menuItemSelectAll.Index].Enabled = (listViewFile.Items.Count != 0);
			}
		}

		#endregion

		#region Import

		/// <summary>
		/// Imports each selected image into the patient its header names (found or created),
		/// copying it into the patient's folder, then says how it went.
		/// </summary>
		protected void ImportImages()
		{
			// With a database connection error, nothing is imported and no message is shown.
			if (AppGlobals.DatabaseConnection.HasError)
				return;

			int nCount = listViewFile.SelectedItems.Count;
			if (nCount == 0)
				return;

			DbFile.ImportStatus eWorst = DbFile.ImportStatus.Success;
			StringBuilder sbMessages = new StringBuilder();

			WAITING.ON(StringResources.GetString("IDS_WAIT_IMG_IMPORT"));
			for (int i = 0; i < nCount; i++)
			{
				// Selected rows that give no DICOMDIR image are skipped without a message.
				DatasetDicomdir.Image oImage = listViewFile.GetSelectedFile(i);
				if (oImage == null)
					continue;

				string sMessage = string.Empty;
				DbFile.ImportStatus eStatus;

				// A file listed in the DICOMDIR but absent from disk counts as an error, and its
				// full path goes into the report.
				if (!File.Exists(oImage.FullPath))
				{
					eStatus = DbFile.ImportStatus.Error;
					sMessage = StringResources.GetString("IDS_WARN_DIR_FILE") + " " + oImage.FullPath;
				}
				else
				{
					// Each image is imported through its own new dataset and new file row, with
					// false as Import's first argument.
					DatasetFiles oDataset = new DatasetFiles();
					DbFile oFile = new DbFile(oDataset.Files.NewFile(), oImage.FullPath);
					eStatus = oFile.Import(false, ref sMessage);
				}

				// The greatest status value seen is kept; for example Success, Warning, Success
				// leaves Warning, so the warning dialog shows, and any value other than Success or
				// Warning shows the error dialog.
				if (eStatus > eWorst)
					eWorst = eStatus;
				sbMessages.Append(Environment.NewLine);
				// Each image's message becomes one line of the report, with its own line breaks
				// replaced by " - ".
				sbMessages.Append(sMessage.Replace(Environment.NewLine, " - "));
			}
			WAITING.OFF();

			switch (eWorst)
			{
				case DbFile.ImportStatus.Success:
					INFO.SHOW(m_oParentForm, StringResources.GetTitledString("IDS_STR_IMPORT_SUCCESS") + sbMessages.ToString());
					break;
				case DbFile.ImportStatus.Warning:
					WARNING.SHOW(m_oParentForm, StringResources.GetTitledString("IDS_STR_IMPORT_WARNING") + sbMessages.ToString());
					break;
				default:
					ERROR.SHOW(m_oParentForm, StringResources.GetTitledString("IDS_STR_IMPORT_ERROR") + sbMessages.ToString());
					break;
			}
		}

		#endregion

		#region FormPanel Overrides

		public override void PrepareDisplay()
		{
			// Fills the list from the stored patient; if a different patient was set since the
			// last fill, the setter has already emptied the list.
			listViewFile.Fill(m_oPatient);
		}

		public override void ResetDisplay()
		{
			listViewFile.Reset(true);
		}

		public override void UpdateDisplay()
		{
			controlGroupDatabase.Reset();
			controlGroupImage.Reset();
			controlGroupDatabase.Enabled = !AppGlobals.DatabaseConnection.HasError;
			// The image group needs at least one selected row; the database group needs a
			// connection without error.
			controlGroupImage.Enabled = (listViewFile.Items.Count != 0) && (listViewFile.SelectedItems.Count != 0);
			menuGroupDatabase.Reset();
			menuGroupImage.Reset();
			menuGroupDatabase.Enabled = controlGroupDatabase.Enabled;
			menuGroupImage.Enabled = controlGroupImage.Enabled;
			flatButtonSelectAll.Enabled = (listViewFile.Items.Count != 0);

			if (m_oParentStatus != null)
			{
				// The status line shows the row count followed by the files word from the string
				// resources.
				m_oParentStatus.Text = listViewFile.Items.Count.ToString() + " " + StringResources.GetString("IDS_DISP_FILES");
			}
		}

		public override void InvalidateDisplay()
		{
			listViewFile.Invalidate();
		}

		#endregion
	}
}
