/*
 * A query panel that lays out remote DICOM server settings, filter tabs, patient/study and
 * instance list views, and retrieve/forward menus and buttons. The constructor first runs
 * InitializeComponent, which builds the controls, then adds the settings that depend on them. It
 * binds the two list views to the PatientStudies and Instances tables of one DatasetQuery and
 * subscribes their selection and activation events. It also sets both date pickers to today and
 * resets the previous-server tracking fields. Dispose frees the components container before
 * handing off to FormPanel.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Imaging;
using System.Windows.Forms;
using PatientControls;


namespace LanraLor
{
	public partial class FpQuery : FormPanel
	{
		protected DcDicomServer m_oCurrentServer;		// the server entity of the current selected remote dicom server
		/// <summary>
		/// Starts as Guid.Empty, set by the constructor, so no server identifier is held when the
		/// panel opens.
		/// </summary>
		protected Guid m_oPrevServerUid;
		/// <summary>
		/// Starts true, set by the constructor alongside m_oPrevServerUid.
		/// </summary>
		protected bool m_bPrevServerModel;
		private ControlGroup controlGroupDatabase;
		private MenuGroup menuGroupDatabase;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.MainMenu mainMenu;
		private PlaneBar planeBarServer;
		private System.Windows.Forms.Label labelDefaultServer;
		private System.Windows.Forms.TextBox textBoxCalledAETitle;
		private System.Windows.Forms.TextBox textBoxCalledIPAddress;
		private System.Windows.Forms.TextBox textBoxCalledPortNumber;
		private System.Windows.Forms.MenuItem menuItemDisplay;
		private System.Windows.Forms.MenuItem menuItemFilter;
		private FlatButton flatButtonLoad;
		private Separator separator1;
		private FlatButton flatButtonExit;
		private System.Windows.Forms.TabPage tabPagePatient;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.TabPage tabPageStudy;
		private System.Windows.Forms.TabPage tabPageSeries;
		private System.Windows.Forms.Label labelLastName;
		private TextBoxExt textBoxLastName;
		private TextBoxExt textBoxPatientID;
		private System.Windows.Forms.Label labelPatientID;
		private System.Windows.Forms.Label labelToDate;
		private TextBoxExt textBoxStudyID;
		private System.Windows.Forms.Label labelStudyID;
		private System.Windows.Forms.ComboBox comboBoxModality;
		private System.Windows.Forms.Label labelModality;
		private TextBoxExt textBoxAccessionNumber;
		private System.Windows.Forms.Label labelAccessionNumber;
		private System.Windows.Forms.Label labelFromDate;
		private System.Windows.Forms.Label labelStoreServer;
		private System.Windows.Forms.Button buttonLogs;
		private LabelExt labelFilter;
		/// <summary>
		/// Owns the two tables the list views display, PatientStudies and Instances. It must
		/// already exist when the constructor binds the views, so it has to be created during
		/// InitializeComponent.
		/// </summary>
		private DatasetQuery m_oDatasetQuery;
		private System.Windows.Forms.ImageList imageListStatusIcon;
		public System.Windows.Forms.DateTimePicker dtPickerToDate;
		public System.Windows.Forms.DateTimePicker dtPickerFromDate;
		private System.Windows.Forms.Panel panelFilter;
		private System.Windows.Forms.TextBox textBoxDestAeTitle;
		private System.Windows.Forms.TextBox textBoxDestHostname;
		private LabelExt labelDestStatus;
		private System.Windows.Forms.Splitter splitterLists;
		private DataListViewQueryInstance listViewInstances;
		private ListViewColumn columnInstanceNumber;
		private ListViewColumn columnModality;
		private PatientControls.ListViewColumn columnStudyDate_2;
		private PatientControls.ListViewColumn columnAccessionNumber_2;
		private ListViewColumn columnStudyID_2;
		private ListViewColumn columnStudyDescription_2;
		private ListViewColumn columnSeriesNumber;
		private ListViewColumn columnSeriesDescription;
		private System.Windows.Forms.Panel panelInstances;
		private System.Windows.Forms.Panel panelPatientStudies;
		private DataListViewQueryPatientStudy listViewPatientStudies;
		private PatientControls.ListViewColumn columnStudyDate_1;
		private PatientControls.ListViewColumn columnAccessionNumber_1;
		private ListViewColumn columnPatientID;
		private ListViewColumn columnLastname;
		private ListViewColumn columnFirstname;
		private ListViewColumn columnBirthDate;
		private ListViewColumn columnSex;
		private ListViewColumn columnStudyID_1;
		private ListViewColumn columnStudyDescription_1;
		private LabelExt labelInstances;
		private LabelExt labelPatientStudies;
		private System.Windows.Forms.MenuItem menuItemData;
		private System.Windows.Forms.MenuItem menuItemServer;
		private System.Windows.Forms.Button buttonReset;
		private System.Windows.Forms.ContextMenu contextMenuPatientStudies_2;
		private System.Windows.Forms.ContextMenu contextMenuInstances_1;
		private System.Windows.Forms.ContextMenu contextMenuInstances_2;
		private PatientControls.MenuGroup menuGroupPatientStudy;
		private PatientControls.MenuGroup menuGroupInstance;
		private ControlGroup controlGroupPatientStudy;
		private ControlGroup controlGroupInstance;
		private System.Windows.Forms.MenuItem contextMenuItemRetrieveStudy_1;
		private System.Windows.Forms.MenuItem contextMenuItemRetrieveSeries_1;
		private System.Windows.Forms.MenuItem contextMenuItemRetrieveInstance_1;
		private System.Windows.Forms.MenuItem menuItemRetrieve;
		private System.Windows.Forms.MenuItem menuItemRetrieveStudy;
		private System.Windows.Forms.MenuItem menuItemRetrieveSeries;
		private System.Windows.Forms.MenuItem menuItemRetrieveData;
		private System.Windows.Forms.MenuItem menuItemForward;
		private System.Windows.Forms.MenuItem menuItemForwardStudy;
		private System.Windows.Forms.MenuItem menuItemForwardSeries;
		private System.Windows.Forms.MenuItem menuItemForwardData;
		private System.Windows.Forms.MenuItem contextMenuItemRetrieveStudy_2;
		private System.Windows.Forms.MenuItem contextMenuItemRetrieveSeries_2;
		private System.Windows.Forms.MenuItem contextMenuItemRetrieveInstance_2;
		private PatientControls.FlatButton flatButtonRetrieveStudy;
		private PatientControls.FlatButton flatButtonRetrieveSeries;
		private PatientControls.FlatButton flatButtonRetrieveData;
		private System.Windows.Forms.MenuItem menuItemQuery;
		private System.Windows.Forms.MenuItem menuItem2;
		private PatientControls.FlatButton flatButtonQuery;
		private PatientControls.Separator separator2;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem contextMenuItemQuery_2;
		private System.Windows.Forms.ContextMenu contextMenuPatientStudies_1;
		private System.Windows.Forms.MenuItem contextMenuItemQuery_1;
		private TextBoxExt textBoxSeriesNumber;
		private System.Windows.Forms.Label labelSeriesNumber;
		private System.Windows.Forms.Button buttonTestSource;
		private System.Windows.Forms.Button buttonTestDestination;
		private PlaneBar planeBarFilterQuery;
		private System.Windows.Forms.TabControl tabControlFilterQuery;
		private System.Windows.Forms.MenuItem menuItem3;
		private PatientControls.ControlGroup controlGroupSrcServer;
		private PatientControls.MenuGroup menuGroupSrcServer;
		private PatientControls.MenuGroup menuGroupDstServer;
		private PatientControls.ControlGroup controlGroupDstServer;
		private System.Windows.Forms.ComboBox comboBoxUserName;
		private DatasetDicomServers m_oDatasetServers;
		/// <summary>
		/// Container for designer-created components. Dispose releases it only when it is non-null.
		/// </summary>
		private System.ComponentModel.IContainer components;

		//---------------------------------------------------------------
		public FpQuery( FormExt fo ) : base( fo )
		{
			// This call is required by the Windows Form Designer.
			InitializeComponent();

			// Stores the designer-built main menu in the inherited m_oChildMenu field. This has to
			// run after InitializeComponent, because mainMenu is null until then.
			m_oChildMenu = mainMenu;

			// Image indices are set only after InitializeComponent, which builds the controls.
			// Both test buttons share index 11, so source and destination show the same icon at
			// start.
			labelFilter.ImageIndex = 0;
			buttonTestSource.ImageIndex = 11;
			buttonTestDestination.ImageIndex = 11;

			// hook into patient-study list view
			listViewPatientStudies.DataTable = m_oDatasetQuery.PatientStudies;
			// The DataTable is assigned before the handlers are attached. OnPatientStudySelected
			// handles selection and OnPatientStudyActivated handles activation.
			listViewPatientStudies.ItemSelected += OnPatientStudySelected;
			listViewPatientStudies.ItemActivated += OnPatientStudyActivated;

			// hook into instance list view
			listViewInstances.DataTable = m_oDatasetQuery.Instances;
			// Same wiring order as the patient-study view, but against the Instances table with
			// the instance handlers.
			listViewInstances.ItemSelected += OnInstanceSelected;
			listViewInstances.ItemActivated += OnInstanceActivated;

			// Keeps a copy of the caption as it stands after InitializeComponent, with a leading
			// space, in Tag. For example, a caption of "Instances" is stored as " Instances". Text
			// can then be changed while this copy stays as it was.
			labelInstances.Tag = " " + labelInstances.Text;
			
			// Both pickers start at DateTime.Today, so the initial from-to range covers one day.
			// For example, if today is the 5th, both ends are the 5th.
			dtPickerFromDate.Value = DateTime.Today;
			dtPickerToDate.Value = DateTime.Today;

			// Guid.Empty together with true is the starting state of the previous-server pair.
			m_oPrevServerUid = Guid.Empty;
			m_bPrevServerModel = true;
		}

		//---------------------------------------------------------------
		public FpQuery() : this( (FormExt)null )
		{
			// just chain through
		}

		//---------------------------------------------------------------
		protected override void Dispose( bool disposing )
		{
			// The disposing flag is true on an explicit Dispose call. Only then are the managed
			// components released, and only if the container was ever created.
			if ( disposing && components != null ) {
				components.Dispose();
			}
			// The base class is always called, whether or not disposing is true, so FormPanel can
			// release its own resources.
			base.Dispose( disposing );
		}
  }
}
