/*
 * A worklist panel that hosts its designer-built controls, menus and datasets. The constructor
 * builds the controls first, then fills in the runtime setup. That setup binds the worklist list
 * view to the worklist table of its dataset and subscribes three handlers to its changed, selected
 * and activated events. It also sets the panel's menu and some initial values. Dispose releases
 * the designer component container before delegating to the base class.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;
using PatientControls;

namespace LanraLor
{
/// <summary>
/// Composant FpWorklist.
/// </summary>

public partial class FpWorklist : FormPanel
{

#region Variables

   /// <summary>
   /// Protected rather than private, so classes deriving from this panel can reach the current
   /// server object directly.
   /// </summary>
   protected DcDicomServer m_oCurrentServer;

   private LabelExt labelFilter;
   private Label label1;
   private System.Windows.Forms.Panel panel1;
   private System.Windows.Forms.TabPage tabPagePatient;
   private System.Windows.Forms.TabPage tabPageOther;
   private TextBoxExt textBoxPatientID;
   private TextBoxExt textBoxAccessionNumber;
   private Label labelAccessionNumber;
   private Label labelPatientID;
   private Label labelStartDate;
   private Label labelModality;
   private System.Windows.Forms.ComboBox comboBoxModality;
   private System.Windows.Forms.Panel panel2;
   private System.Windows.Forms.Splitter splitterDetails;
   private TextBoxExt textBoxProcedureID;
   private Label labelProcedureID;
   private Label labelDefaultServer;
   private System.Windows.Forms.TextBox textBoxCalledAETitle;
   private System.Windows.Forms.TextBox textBoxCalledIPAddress;
   private System.Windows.Forms.TextBox textBoxCalledPortNumber;
   private Button buttonTest;
   private PlaneBar planeBarServer;
   private TextBoxExt textBoxCallingAETitle;
   private PlaneBar planeBarDetailWorklist;
   private FlatButton flatButtonCreate;
   private FlatButton flatButtonEdit;
   private FlatButton flatButtonDelete;
   private Separator separator1;
   private FlatButton flatButtonProcess;
   private FlatButton flatButtonExit;
   private Separator separator2;
   private FlatButton flatButtonLoad;
   private MainMenu m_oMenu;
   private MenuItem menuItem7;
   private MenuItem menuItem10;
   private MenuItem menuItemCreate;
   private MenuItem menuItemEdit;
   private MenuItem menuItemDelete;
   private MenuItem menuItemLoad;
   private MenuItem menuItemProcess;
   private MenuItem menuItemDisplay;
   private MenuItem menuItemWorklists;
   private MenuItem menuItemDetails;
   private MenuGroup menuGroupWorklist;
   private ControlGroup controlGroupWorklist;
   private PlaneBar planeBarFilterWorklist;
   private DatasetWorklist m_oDatasetWorklist;
   private Button buttonCallingAETitle;
   private System.Windows.Forms.ContextMenu contextMenuWorklist;
   private System.Windows.Forms.MenuItem menuItem4;
   private System.Windows.Forms.MenuItem contextMenuItemCreate;
   private System.Windows.Forms.MenuItem contextMenuItemEdit;
   private System.Windows.Forms.MenuItem contextMenuItemDelete;
   private System.Windows.Forms.MenuItem contextMenuItemProcess;
   private ListViewExt listViewDetails;
   private Label labelCallingAETitle;
   private MenuGroup menuGroupServer;
   private ControlGroup controlGroupServer;
   private ListViewColumn columnItem;
   private ListViewColumn columnValue;
   private MenuItem menuItem1;
   private MenuItem menuItemFilter;
   private TextBoxExt textBoxPatientLastName;
   private ControlGroup controlGroupAppImaging;
   private MenuGroup menuGroupAppImaging;
   private MenuGroup menuGroupDatabase;
   private ControlGroup controlGroupDatabase;
   private DatasetPatients m_oDatasetPatient;
   private Button buttonReset;
   private TabControl tabControlFilterQuery;
   private LabelExt labelItems;
   private ImageList imageListIcons;
   private DataListViewWorklist listViewWorklist;
   private ListViewColumn columnID;
   private ListViewColumn columnLastName;
   private ListViewColumn columnFirstName;
   private ListViewColumn columnAccessionNumber;
   private ListViewColumn columnProcedureID;
   private ListViewColumn columnStartDate;
   private ListViewColumn columnDescription;
   public DateTimePicker dtPickerStartDate;
   private System.Windows.Forms.ToolTip toolTip;
   private Label labelLastName;
   private ListViewColumn columnStatusID;
   private System.Windows.Forms.MenuItem menuItemServer;
   private ComboBox comboBoxUserName;
   private DatasetDicomServers m_oDatasetServers;
   private Label labelAdmissionID;
   private TextBoxExt textBoxAdmissionID;
   private ListViewColumn columnAdmissionID;
   /// <summary>
   /// Component container released in Dispose; it is checked for null there, so disposal still
   /// works when the container was never created.
   /// </summary>
   private IContainer components;

   #endregion

#region Constructeur

/// <summary>
/// The owner form is passed straight to the base panel. InitializeComponent must run before the
/// remaining lines, because each of them dereferences a control or dataset it builds; reordering
/// would raise a NullReferenceException.
/// </summary>
public FpWorklist(FormExt fo) : base(fo)
{
   InitializeComponent();
   // Hands this panel's MainMenu to the inherited child-menu field.
   m_oChildMenu = m_oMenu;
   labelFilter.ImageIndex = 0;
   buttonTest.ImageIndex = 11;
   // Binds the list view to the Worklists table, so its rows come from that table of the worklist
   // dataset.
   listViewWorklist.DataTable = m_oDatasetWorklist.Worklists;
   listViewWorklist.ItemChanged += new EventHandler(OnWorklistChanged);
   listViewWorklist.ItemSelected += new EventHandler(OnWorklistSelected);
   listViewWorklist.ItemActivated += new EventHandler(OnWorklistActivated);
   // DateTime.Today carries a zero time of day, so the start date filter defaults to midnight of
   // the current date.
   dtPickerStartDate.Value = DateTime.Today;
   // Keeps the label's initial text in Tag, so it stays available after Text is later changed.
   labelItems.Tag = labelItems.Text;
}

/// <summary>
/// Chains to the main constructor with a null owner form, so the same initialization runs.
/// </summary>
public FpWorklist() : this(null) {}

/// <summary>
/// Standard dispose pattern: managed components are released only when disposing is true, and the
/// base class is disposed in both cases.
/// </summary>
protected override void Dispose(bool disposing)
{
   if (disposing && components != null)
   {
      components.Dispose();
   }
   base.Dispose(disposing);
}
#endregion
}
}
