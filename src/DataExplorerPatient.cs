/*
 * Lists patients from a typed patient table in a list view with an optional tree root node, and
 * runs create, edit, delete, remove, restore and launch actions on the selected rows. Fill clears
 * both views and, when filter text is given, swaps the adapter's select command for a filtering
 * stored procedure. It then fills the dataset through DbPatient.FillDataset and restores sorting,
 * the selection handler and the saved command. Create and Edit detach the table's change handler
 * while DbPatient saves, then report one Add or Change themselves through OnItemChanged. Delete,
 * Remove and Restore do their work between BeginUpdate and EndUpdate on both views.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ComponentModel;
using PatientControls;

namespace LanraLor
{ 
  /// <summary>
	/// DataExplorerPatient class.
	/// </summary>
  public class DataExplorerPatient : DataExplorer
  {
    /// <summary>
    /// Source table for the list; it is assigned through DataTable, which also hooks its change and
    /// delete events.
    /// </summary>
    protected DatasetPatients.PatientsDataTable m_oDataTable = null;
    /// <summary>
    /// Adapter passed to every DbPatient operation. Fill temporarily replaces its SelectCommand, so
    /// it must already hold one whose connection the filter command can borrow.
    /// </summary>
    protected SqlDataAdapter m_oSqlAdapterPatients = null;

    protected bool m_bRootNodeExpanded;
  
    /// <summary>
    /// Constructor.
    /// </summary>
    public DataExplorerPatient() : base()
    {
      m_oDataTable = null;
      m_bRootNodeExpanded = false;
    }

    // set/get items 
    [DefaultValue(null), Category("Imaging")]
    public DatasetPatients.PatientsDataTable DataTable
    {
      get { return m_oDataTable; }
      set 
      { 
        m_oDataTable = value;
        if (value != null)
        {
          // Each handler is removed before it is added, so assigning the same table again leaves
          // one subscription per event. Assigning null stores null and touches no subscription.
          m_oDataTable.PatientChanged -= new DatasetPatients.PatientChangeEventHandler(OnItemChanged);
          m_oDataTable.PatientChanged += new DatasetPatients.PatientChangeEventHandler(OnItemChanged);
          m_oDataTable.PatientDeleted -= new DatasetPatients.PatientChangeEventHandler(OnItemChanged);
          m_oDataTable.PatientDeleted += new DatasetPatients.PatientChangeEventHandler(OnItemChanged);
        }
      }
    }
    
    [Category("Imaging")]
    [DefaultValue(null)]
    public SqlDataAdapter SqlAdapterPatients
    {
      get { return m_oSqlAdapterPatients; }
      set { m_oSqlAdapterPatients = value; }
    }

    
    /// <summary>
    /// Turns a table event into a list item for the base class. A Change renames the selected item,
    /// an Add builds a new item for the row, and any other action passes a null item. Both
    /// PatientChanged and PatientDeleted are routed here, and Create and Edit also call it
    /// directly.
    /// </summary>
    protected void OnItemChanged(object sender, DatasetPatients.PatientChangeEvent ce)
    {
      DataExplorerPatientItem oItem = null;

      switch (ce.Action)
      {
        case DataRowAction.Change:
          // A Change is applied to the selected item, which is the row Edit works on. With no
          // selection nothing is renamed, but the base call still runs.
          oItem = GetSelectedItem() as DataExplorerPatientItem;
          if (oItem != null)
            oItem.Text = ObPatient.ToShortString(ce.Row);
          break;

        case DataRowAction.Add:
          oItem = new DataExplorerPatientItem(ce.Row, ObPatient.ToShortString(ce.Row), 10, 10, ContextMenu);
          break;
      }
      base.OnItemChanged(sender, ce.Action, oItem);
    }

    
    /// <summary>
    /// Main Functions
    /// </summary>

    public DatasetPatients.Patient GetSelectedPatient()
    {
      // Returns null when nothing is selected or when the selected item's row is not a patient
      // row.
      DatasetPatients.Patient row = null;
      DataListViewItem item = null;
      if ((item = GetSelectedItem()) != null)
      {
        row = item.DataRow as DatasetPatients.Patient;
      }
      return row;
    }

    /// <summary>
    /// A non-blank name or ID, after trimming, filters the load; otherwise the adapter's own
    /// SelectCommand is used. bExpand only matters when a root node exists. m_bFilling stays true
    /// for the whole reload.
    /// </summary>
    public void Fill(string sName, string sID, bool bExpand)
    {
      System.Windows.Forms.SortOrder oSort = System.Windows.Forms.SortOrder.None;

      SqlParameter oParam = null;
      SqlCommand oSelectCommand = null;

      m_bFilling = true;

      if (m_oRootNode != null)
      {
        m_oRootNode.Collapse();
        m_oRootNode.TreeView.Refresh();
        // Tree updates stay suspended from here until the matching EndUpdate at the end of Fill,
        // so clearing and refilling the nodes are drawn once.
        m_oRootNode.TreeView.BeginUpdate();
        m_oRootNode.Nodes.Clear(); // Clears the child nodes
      }

      BeginUpdate();
      // clear items
      Items.Clear();
      // Detached so that clearing and refilling the list do not run the selection handler; it is
      // reattached after the fill.
      SelectedIndexChanged -= OnSelectedIndexChanged;

      // get sort order
      oSort = Sorting;
      // The current order is saved and sorting is switched off while rows are loaded. Assigning
      // the saved value back near the end applies it once to the full list.
      Sorting = System.Windows.Forms.SortOrder.None;
      ListViewItemSorter = null;

      if (!string.IsNullOrEmpty(sName.Trim()) || !string.IsNullOrEmpty(sID.Trim()))
      {
        // The adapter's command is kept so it can be put back after the fill. The filter command
        // borrows its connection, so the adapter needs a SelectCommand at this point.
        oSelectCommand = m_oSqlAdapterPatients.SelectCommand;

        m_oSqlAdapterPatients.SelectCommand = new SqlCommand();
        m_oSqlAdapterPatients.SelectCommand.CommandType = CommandType.StoredProcedure;
        m_oSqlAdapterPatients.SelectCommand.CommandText = "[FilterPatients]"; // Stored Procedure called in function FillDataset
        m_oSqlAdapterPatients.SelectCommand.Connection = oSelectCommand.Connection;
        // Each filter value is trimmed and given a trailing %. An ID of " 12 " is sent as "12%",
        // and a blank field is sent as "%" when only the other field is filled.
        oParam = new SqlParameter("@ID", SqlDbType.NVarChar, 64, ParameterDirection.Input, true, 0, 0, "ID", DataRowVersion.Current,
                                    string.Format(@"{0}%", sID.Trim()));
        m_oSqlAdapterPatients.SelectCommand.Parameters.Add(oParam);

        oParam = new SqlParameter("@LastName", SqlDbType.NVarChar, 64, ParameterDirection.Input, true, 0, 0, "LastName", DataRowVersion.Current,
                                    string.Format(@"{0}%", sName.Trim()));
        m_oSqlAdapterPatients.SelectCommand.Parameters.Add(oParam);
      }

      // fill the dataset
      DbPatient.FillDataset(m_oSqlAdapterPatients, m_oDataTable.DataSet as DatasetPatients);

      if (Items.Count != m_oDataTable.Rows.Count)
      {
        System.Threading.Thread.Sleep(1000);
      }
        
      SelectedIndexChanged += OnSelectedIndexChanged;

      // Puts the saved command back under the same condition that replaced it, so an unfiltered
      // Fill never touches SelectCommand.
      if (!string.IsNullOrEmpty(sName.Trim()) || !string.IsNullOrEmpty(sID.Trim()))
      {
        m_oSqlAdapterPatients.SelectCommand = oSelectCommand;
      }

      Sorting = oSort;

      EndUpdate();

      // Expand the root node if requested.
      if (m_oRootNode != null)
      {
        // Expanding happens before the tree's EndUpdate, so the expanded state appears in the
        // single redraw.
        if (bExpand) m_oRootNode.Expand();
        m_oRootNode.TreeView.EndUpdate();
      }
      m_bFilling = false;
    }

    public void Fill(bool bExpand)
    {
      // Both filter strings are empty, so the adapter's existing SelectCommand fills the table.
      Fill(string.Empty, string.Empty, bExpand);
    }

    /// <summary>
    /// Empties the tree's child nodes and the list without reloading any data; bRefresh
    /// additionally repaints the control.
    /// </summary>
    public override void Reset(bool bRefresh)
    {
      if (m_oRootNode != null)
      {
        m_oRootNode.Collapse();
        m_oRootNode.TreeView.Refresh();
        m_oRootNode.TreeView.BeginUpdate();
        m_oRootNode.Nodes.Clear(); // Clears the child nodes
        m_oRootNode.TreeView.EndUpdate();
      }

      BeginUpdate();
      // clear items
      Items.Clear();
      EndUpdate();
      if (bRefresh) Refresh();
    }

    public DbPatient Create()
    {
      // Returns the DbPatient built on a new table row, or null when Create reports failure.
      // PatientChanged is detached while DbPatient.Create runs, and OnItemChanged is then called
      // once with Add for the saved row. Sorting is switched off and the sorter cleared before the
      // call.
      DbPatient oRet = null;
      DbPatient oDbPatient = new DbPatient(m_oDataTable.NewPatient());
      m_oDataTable.PatientChanged -= new DatasetPatients.PatientChangeEventHandler(OnItemChanged);
      // set handlers
      SelectedIndexChanged -= OnSelectedIndexChanged;
      Sorting = System.Windows.Forms.SortOrder.None;
      ListViewItemSorter = null;

      // The three adapters cover the patient row plus its other-ID and medical-alert rows. On
      // success the new row becomes a list item through the Add branch of OnItemChanged.
      if (oDbPatient.Create(m_oSqlAdapterPatients, AppGlobals.SqlAdapterOtherIDs, AppGlobals.SqlAdapterMedicalAlerts))
      {
        OnItemChanged(this, new DatasetPatients.PatientChangeEvent(oDbPatient.DataRow, DataRowAction.Add));

        oRet = oDbPatient;
      }
      SelectedIndexChanged += OnSelectedIndexChanged;
      m_oDataTable.PatientChanged += new DatasetPatients.PatientChangeEventHandler(OnItemChanged);

      return oRet;
    }


    public DbPatient Edit()
    {
      // Returns null when nothing is selected or when Edit reports failure. As in Create,
      // PatientChanged is detached during the save, and the Change branch of OnItemChanged then
      // renames the selected item once.
      DbPatient oRet = null;
      DatasetPatients.Patient row = null;
      if ((row = GetSelectedPatient()) != null)
      {
        DbPatient oPatient = new DbPatient(row);
        m_oDataTable.PatientChanged -= new DatasetPatients.PatientChangeEventHandler(OnItemChanged);

        if (oPatient.Edit(m_oSqlAdapterPatients, AppGlobals.SqlAdapterOtherIDs, AppGlobals.SqlAdapterMedicalAlerts))
        {
          OnItemChanged(this, new DatasetPatients.PatientChangeEvent(oPatient.DataRow, DataRowAction.Change));
          
          oRet = oPatient;
        }
        m_oDataTable.PatientChanged += new DatasetPatients.PatientChangeEventHandler(OnItemChanged);
      }
      return oRet;
    }
    public void Delete()
    {
      ListView.SelectedListViewItemCollection oListViewItems = SelectedItems;
      // Two confirmations are needed: a yes/no question, then an accept dialog with its own OK and
      // cancel texts. The second dialog is shown only after a Yes.
      if ((oListViewItems != null) && 
          (YESNO.SHOW(StringResources.GetString("IDS_ASK_PAT_DELETE")) == DialogResult.Yes) && 
          (ACCEPT.SHOW(StringResources.GetString("IDS_CONF_PAT_DELETE"), StringResources.GetString("IDS_CONF_PAT_DELETE_YES"),
                       StringResources.GetString("IDS_CONF_PAT_DELETE_NO")) == DialogResult.OK)
         )
      {
        // Update paints pending invalidations before the wait cursor appears and the long loop
        // starts.
        Update();
        Cursor.Current = Cursors.WaitCursor;

        BeginUpdate();
        // Like Fill and Reset, these batch methods skip the tree when m_oRootNode is null.
        if (m_oRootNode != null) m_oRootNode.TreeView.BeginUpdate();
        // This loop removes no list items or tree nodes itself, unlike Remove and Restore.
        foreach (ListViewItem oLstItem in oListViewItems)
        {
          DataExplorerPatientItem oItem = oLstItem.Tag as DataExplorerPatientItem;
          if (oItem != null)
          {
            DatasetPatients.Patient row = oItem.DataRow as DatasetPatients.Patient;
            if (row != null)
            {
              DbPatient oPatient = new DbPatient(row);

              oPatient.Delete(m_oSqlAdapterPatients, AppGlobals.SqlAdapterOtherIDs, AppGlobals.SqlAdapterMedicalAlerts);
            }
          }
        }
        if (m_oRootNode != null) m_oRootNode.TreeView.EndUpdate();
        EndUpdate();
      }
    }
    
    public void Remove()
    {
      ListView.SelectedListViewItemCollection oListViewItems = SelectedItems;
      if ((oListViewItems != null) && (YESNO.SHOW(StringResources.GetString("IDS_ASK_PAT_REMOVE")) == DialogResult.Yes))
      {
        // The reason is asked once, after the Yes, and the same text is passed to every selected
        // patient's Remove.
        string sReason = TEXT.SHOW(StringResources.GetString("IDS_INF_PAT_REASON"));
        
        Update();
        Cursor.Current = Cursors.WaitCursor;
        BeginUpdate();
        if (m_oRootNode != null) m_oRootNode.TreeView.BeginUpdate();
        foreach (ListViewItem oLstItem in oListViewItems)
        {
          DataExplorerPatientItem oItem = oLstItem.Tag as DataExplorerPatientItem;
          if (oItem != null)
          {
            DatasetPatients.Patient row = oItem.DataRow as DatasetPatients.Patient;
            if (row != null)
            {
              DbPatient oPatient = new DbPatient(row);

              // Only a patient whose Remove returns true loses its tree node and list item; the
              // others stay visible.
              if (oPatient.Remove(m_oSqlAdapterPatients, AppGlobals.SqlAdapterOtherIDs, AppGlobals.SqlAdapterMedicalAlerts, sReason))
              {
                if (m_oRootNode != null) m_oRootNode.Nodes.Remove(oItem.TreeNode);
                oLstItem.Remove();
              }
            }
          }
        }
        if (m_oRootNode != null) m_oRootNode.TreeView.EndUpdate();
        EndUpdate();
      }
    }

    public void Restore()
    {
      ListView.SelectedListViewItemCollection oListViewItems = SelectedItems;
      if ((oListViewItems != null) && (YESNO.SHOW(StringResources.GetString("IDS_ASK_PAT_RESTORE")) == DialogResult.Yes))
      {
        Update();
        Cursor.Current = Cursors.WaitCursor;

        BeginUpdate();
        if (m_oRootNode != null) m_oRootNode.TreeView.BeginUpdate();
        foreach (ListViewItem oLstItem in oListViewItems)
        {
          DataExplorerPatientItem oItem = oLstItem.Tag as DataExplorerPatientItem;
          if (oItem != null)
          {
            DatasetPatients.Patient row = oItem.DataRow as DatasetPatients.Patient;
            if (row != null)
            {
              DbPatient oPatient = new DbPatient(row);

              // Restored patients leave this view the same way removed ones do: the tree node and
              // list item go only when Restore returns true.
              if (oPatient.Restore(m_oSqlAdapterPatients, AppGlobals.SqlAdapterOtherIDs, AppGlobals.SqlAdapterMedicalAlerts))
              {
                if (m_oRootNode != null) m_oRootNode.Nodes.Remove(oItem.TreeNode);
                oLstItem.Remove();
              }
            }
          }
        }
        if (m_oRootNode != null) m_oRootNode.TreeView.EndUpdate();

        EndUpdate();
      }
    }


    public void Process()
    {
      // Launches the imaging application for the selected patient once DbPatient.Verify passes. If
      // Start returns false, an error shows AppImaging.Name and its LastError. With nothing
      // selected or a failed check, nothing happens here.
      DatasetPatients.Patient row = null;
      if ((row = GetSelectedPatient()) != null)
      {
        DbPatient oPatient = new DbPatient(row);
        if (oPatient.Verify() == true)
        {
          if (AppImaging.Start(oPatient) == false)
            ERROR.SHOW(string.Format(StringResources.GetString("IDS_ERR_APP_START"), 
                                     AppImaging.Name, AppImaging.LastError.ToString()));
        }
      }
    }
  }
}
