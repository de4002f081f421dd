/*
 * Handles the user actions of a query/retrieve panel. Button, menu, key and resize events feed a
 * few workers: one queries the chosen remote server for patients or studies, one queries instances
 * of the selected row, and others ask that server to move a study, series or the selected
 * instances. The target is either the store server's AE title (retrieve) or an AE title the user
 * types (forward). m_oCurrentServer is the shared state: the loaders and movers do nothing without
 * it, and its PatientRootModel flag decides which filter fields go into each query level and how
 * each list is sorted. The normal order is LoadPatientStudies, then LoadInstances for the selected
 * row, each followed by UpdateDisplay; the retrieve and forward methods then read the selections
 * of both lists.
 */
namespace LanraLor
{
  using System;
  using System.IO;
  using System.Windows.Forms;
  using PatientControls;

  public partial class FpQuery:FormPanel
  {
    /// <summary>
    /// Setting this list also hands it to labelFilter, so that label's icon always comes from the
    /// current large list.
    /// </summary>
    public ImageList LargeImageList
    {
      get { return m_oLargeImageList; }
      set { m_oLargeImageList = value; labelFilter.ImageList = value; }
    }
    /// <summary>
    /// Setting this list also hands it to both test buttons, which take their icons from it.
    /// </summary>
    public ImageList SmallImageList
    {
      get { return m_oSmallImageList; }
      set { m_oSmallImageList = value; buttonTestSource.ImageList = value; buttonTestDestination.ImageList = value; }
    }

    /// <summary>
    /// Selecting a row only refreshes the display; activating it (below) also runs the instance
    /// query for that row first.
    /// </summary>
    public void OnPatientStudySelected(object sender, EventArgs ea)
    {
      UpdateDisplay(true);
    }
    public void OnPatientStudyActivated(object sender, EventArgs ea)
    {
      LoadInstances();
      UpdateDisplay();
    }
    public void OnInstanceSelected(object sender, EventArgs ea)
    {
      UpdateDisplay();
    }
    /// <summary>
    /// Activating an instance refreshes the display and then starts the same confirmed retrieve of
    /// all selected instances as the retrieve-data button.
    /// </summary>
    public void OnInstanceActivated(object sender, EventArgs ea)
    {
      UpdateDisplay();
      RetrieveData();
    }

    private void flatButtonQuery_Click(object sender, EventArgs e)
    {
      LoadInstances();
      UpdateDisplay();
    }
    private void flatButtonRetrieveStudy_Click(object sender, EventArgs e)
    {
      RetrieveStudy();
    }
    private void flatButtonRetrieveSeries_Click(object sender, EventArgs e)
    {
      RetrieveSeries();
    }
    private void flatButtonRetrieveData_Click(object sender, EventArgs e)
    {
      RetrieveData();
    }
    private void flatButtonExit_Click(object sender, EventArgs e)
    {
      m_oParentForm.Exit();
    }
    private void flatButtonLoad_Click(object sender, EventArgs e)
    {
      LoadPatientStudies();
      UpdateDisplay();
    }
    /// <summary>
    /// Keeps the date range ordered while both pickers are checked: a from date later than the to
    /// date drags the to date up to it. Example: with to on the 5th, setting from to the 10th moves
    /// to to the 10th. That assignment raises the other handler, whose check is then false, so the
    /// two handlers do not loop.
    /// </summary>
    private void dtPickerFromDate_ValueChanged(object sender, EventArgs e)
    {
      if (dtPickerFromDate.Checked && dtPickerToDate.Checked && (dtPickerFromDate.Value > dtPickerToDate.Value))
      {
        dtPickerToDate.Value = dtPickerFromDate.Value;
      }
      UpdateDisplayFilter();
    }
    /// <summary>
    /// Mirror of the from-date rule: a to date earlier than the from date pulls the from date down
    /// to it.
    /// </summary>
    private void dtPickerToDate_ValueChanged(object sender, EventArgs e)
    {
      if (dtPickerFromDate.Checked && dtPickerToDate.Checked && (dtPickerToDate.Value < dtPickerFromDate.Value))
      {
        dtPickerFromDate.Value = dtPickerToDate.Value;
      }
      UpdateDisplayFilter();
    }
    private void textBoxFilters_TextChanged(object sender, EventArgs e)
    {
      UpdateDisplayFilter();
    }
    private void comboBoxModality_TextChanged(object sender, EventArgs e)
    {
      UpdateDisplayFilter();
    }
    private void comboBoxModality_SelectedIndexChanged(object sender, EventArgs e)
    {
      UpdateDisplayFilter();
    }
    private void buttonReset_Click(object sender, EventArgs e)
    {
      ResetFilter();
    }
    private void planeBarFilterQuery_Resize(object sender, EventArgs e)
    {
      // Gives the five tab headers equal widths; with a 500 pixel wide tab control each header is
      // 100 pixels, and integer division drops any remainder.
      tabControlFilterQuery.ItemSize = new System.Drawing.Size(tabControlFilterQuery.Width/5, tabControlFilterQuery.ItemSize.Height);
    }
    private void tabPagePatient_Resize(object sender, EventArgs e)
    {
      // Splits the page into four equal columns after 8 and 8 pixels of margin and 12 for three
      // 4-pixel gaps; a width of 428 gives w = 100. This page fills only the first two columns,
      // and each label takes its text box's width and left edge.
      int w = ((tabPagePatient.Width-8-8-12)/4);

      textBoxPatientID.Width = w;
      textBoxLastName.Width = w;

      textBoxLastName.Left = textBoxPatientID.Left + w + 4;

      labelPatientID.Width = w;
      labelLastName.Width = w;

      labelLastName.Left = textBoxLastName.Left;
    }
    private void tabPageStudy_Resize(object sender, EventArgs e)
    {
      // Same four-column layout as the patient page, all four columns used; each control starts w
      // + 4 pixels to the right of the previous one.
      int w = ((tabPageStudy.Width-8-8-12)/4);

      textBoxAccessionNumber.Width = w;
      textBoxStudyID.Width = w;
      dtPickerFromDate.Width = w;
      dtPickerToDate.Width = w;

      textBoxStudyID.Left = textBoxAccessionNumber.Left + w + 4;
      dtPickerFromDate.Left = textBoxStudyID.Left + w + 4;
      dtPickerToDate.Left = dtPickerFromDate.Left + w + 4;

      labelAccessionNumber.Width = w;
      labelStudyID.Width = w;
      labelFromDate.Width = w;
      labelToDate.Width = w;

      labelStudyID.Left = textBoxStudyID.Left;
      labelFromDate.Left = dtPickerFromDate.Left;
      labelToDate.Left = dtPickerToDate.Left;
    }
    private void tabPageSeries_Resize(object sender, EventArgs e)
    {
      int w = ((tabPageSeries.Width-8-8-12)/4);

      comboBoxModality.Width = w;
      textBoxSeriesNumber.Width = w;

      textBoxSeriesNumber.Left = comboBoxModality.Left + w + 4;

      labelModality.Width = w;
      labelSeriesNumber.Width = w;

      labelSeriesNumber.Left = textBoxSeriesNumber.Left;
    }
    private void planeBarServer_Resize(object sender, EventArgs e)
    {
      // The span from the user-name combo to 8 pixels before the test button is cut into nine
      // units: combo 4, AE title 2, IP address 2, port 1. The division remainder goes to the combo
      // so the four fields fill the span exactly. Example: a span of 905 gives w = 100, so the
      // widths are 405, 200, 200 and 100.
      int w = (buttonTestSource.Left-8-comboBoxUserName.Left)/9;
      comboBoxUserName.Width = (w*4) + ((buttonTestSource.Left-8-comboBoxUserName.Left)%9);
      textBoxCalledAETitle.Width = w*2;
      textBoxCalledIPAddress.Width = w*2;
      textBoxCalledPortNumber.Width = w;

      textBoxCalledAETitle.Left = comboBoxUserName.Left + comboBoxUserName.Width;
      textBoxCalledIPAddress.Left = textBoxCalledAETitle.Left + textBoxCalledAETitle.Width;
      textBoxCalledPortNumber.Left = textBoxCalledIPAddress.Left + textBoxCalledIPAddress.Width;

      // The destination AE title and hostname boxes share the space up to the status label in
      // halves, and an odd leftover pixel goes to the hostname box.
      w = (labelDestStatus.Left-textBoxDestAeTitle.Left)/2;
      textBoxDestAeTitle.Width = w;
      textBoxDestHostname.Width = w + ((labelDestStatus.Left-textBoxDestAeTitle.Left)%2);;
      textBoxDestHostname.Left = textBoxDestAeTitle.Left + textBoxDestAeTitle.Width;
    }
    /// <summary>
    /// After switching servers, both lists are emptied and the instance list disabled, because
    /// their rows came from the previous server.
    /// </summary>
    private void comboBoxUserName_SelectedIndexChanged(object sender, EventArgs e)
    {
      SelectServer(comboBoxUserName.SelectedValue.ToString());
      UpdateDisplayServer();
      listViewPatientStudies.Items.Clear();
      listViewInstances.Items.Clear();
      listViewInstances.Enabled = false;
    }
    private void buttonTestSource_Click(object sender, EventArgs e)
    {
      TestServer(true);
    }
    private void buttonTestDestination_Click(object sender, EventArgs e)
    {
      TestDestinationServer();
    }
    /// <summary>
    /// Opens the import log viewer only when the store server is local; the file is read from the
    /// logfiles folder under the executable's directory.
    /// </summary>
    private void buttonLogs_Click(object sender, EventArgs e)
    {
      if (AppGlobals.StoreServer.LocalServer)
      {
        ImportLogFile f = new ImportLogFile(Path.Combine(AppGlobals.ExeDirectory, @"logfiles\DcmImport-log.txt"));
        f.Show();
      }
    }
    private void textBox_KeyPress(object sender, KeyPressEventArgs e)
    {
      // Enter starts a new patient or study query. On a patient-root server only the patient ID
      // and last-name boxes trigger it, since the other fields are applied at the instance level.
      if ((e.KeyChar == '\r') && (m_oCurrentServer != null))
      {
        // On a patientRootModel, pressing Enter in the first patern search fields starts a new search
        if (m_oCurrentServer.DataRow.PatientRootModel)
        {
          if ((sender == textBoxPatientID)||(sender == textBoxLastName))
          {
            LoadPatientStudies();
            UpdateDisplay();
          }
        }
        else // On a studyRootModel, pressing Enter in any fields starts a new search
        {
          LoadPatientStudies();
          UpdateDisplay();
        }
      }
    }
    /// <summary>
    /// Refreshes the check marks when the menu opens. Each child item is found by its Index within
    /// the opening menu, and its mark copies the visibility of its bar.
    /// </summary>
    private void menuItemDisplay_Popup(object sender, EventArgs e)
    {
      MenuItem mi = sender as MenuItem;
      if (mi != null)
      {
        mi.MenuItems[menuItemFilter.Index].Checked = planeBarFilterQuery.Visible;
        mi.MenuItems[menuItemServer.Index].Checked = planeBarServer.Visible;
      }
    }
    /// <summary>
    /// Toggles the filter bar and resets the filter when the bar is hidden; the loaders ignore the
    /// filter fields anyway while the bar is hidden.
    /// </summary>
    private void menuItemFilter_Click(object sender, EventArgs e)
    {
      planeBarFilterQuery.ShowHide();
      MenuItem mi = sender as MenuItem;
      if (mi != null)
      {
        mi.Checked = planeBarFilterQuery.Visible;
      }
      if (!planeBarFilterQuery.Visible)
      {
        ResetFilter();
      }
    }
    private void menuItemServer_Click(object sender, EventArgs e)
    {
      planeBarServer.ShowHide();
      MenuItem mi = sender as MenuItem;
      if (mi != null)
      {
        mi.Checked = planeBarServer.Visible;
      }
    }
    private void menuItemData_Popup(object sender, EventArgs e)
    {
      MenuItem mi = sender as MenuItem;
      if (mi != null)
      {
        // Query is offered only when the database and source-server groups are enabled and the
        // license allows querying.
        mi.MenuItems[menuItemQuery.Index].Enabled = 
          menuGroupDatabase.Enabled && menuGroupSrcServer.Enabled && AppGlobals.License.QueryEnabled;
      }
    }
    private void menuItemQuery_Click(object sender, EventArgs e)
    {
      LoadPatientStudies();
      UpdateDisplay();
    }
    private void menuItemRetrieve_Popup(object sender, EventArgs e)
    {
      MenuItem mi = sender as MenuItem;
      if (mi != null)
      {
        // Retrieve Study needs the database, source and destination groups. On a patient-root
        // server, or with no server, it also needs the instance group; on a study-root server it
        // needs the patient/study group. Series and data retrieval always need the instance group.
        mi.MenuItems[menuItemRetrieveStudy.Index].Enabled = 
          menuGroupDatabase.Enabled && menuGroupSrcServer.Enabled && menuGroupDstServer.Enabled;
        if ((m_oCurrentServer == null) || m_oCurrentServer.DataRow.PatientRootModel) // Patient level
        {
          mi.MenuItems[menuItemRetrieveStudy.Index].Enabled &= menuGroupInstance.Enabled;
        }
        else // Study level
        {
          mi.MenuItems[menuItemRetrieveStudy.Index].Enabled &= menuGroupPatientStudy.Enabled;
        }
        mi.MenuItems[menuItemRetrieveSeries.Index].Enabled = 
          menuGroupDatabase.Enabled && menuGroupInstance.Enabled && menuGroupSrcServer.Enabled && menuGroupDstServer.Enabled;
        mi.MenuItems[menuItemRetrieveData.Index].Enabled = 
          menuGroupDatabase.Enabled && menuGroupInstance.Enabled && menuGroupSrcServer.Enabled && menuGroupDstServer.Enabled;
      }
    }
    private void menuItemForward_Popup(object sender, EventArgs e)
    {
      MenuItem mi = sender as MenuItem;
      if (mi != null)
      {
        // Same rules as the retrieve menu but without the destination-server group, because a
        // forward target is typed in at run time.
        mi.MenuItems[menuItemForwardStudy.Index].Enabled = 
          menuGroupDatabase.Enabled && menuGroupSrcServer.Enabled;
        if ((m_oCurrentServer == null) || m_oCurrentServer.DataRow.PatientRootModel) // Patient level
        {
          mi.MenuItems[menuItemForwardStudy.Index].Enabled &= menuGroupInstance.Enabled;
        }
        else // Study level
        {
          mi.MenuItems[menuItemForwardStudy.Index].Enabled &= menuGroupPatientStudy.Enabled;
        }
        mi.MenuItems[menuItemForwardSeries.Index].Enabled = 
          menuGroupDatabase.Enabled && menuGroupInstance.Enabled && menuGroupSrcServer.Enabled;
        mi.MenuItems[menuItemForwardData.Index].Enabled = 
          menuGroupDatabase.Enabled && menuGroupInstance.Enabled && menuGroupSrcServer.Enabled;
      }
    }
    private void menuItemRetrieveStudy_Click(object sender, EventArgs e)
    {
      RetrieveStudy();
    }
    private void menuItemRetrieveSeries_Click(object sender, EventArgs e)
    {
      RetrieveSeries();
    }
    private void menuItemRetrieveData_Click(object sender, EventArgs e)
    {
      RetrieveData();
    }
    private void menuItemForwardStudy_Click(object sender, EventArgs e)
    {
      ForwardStudy();
    }
    private void menuItemForwardSeries_Click(object sender, EventArgs e)
    {
      ForwardSeries();
    }
    private void menuItemForwardData_Click(object sender, EventArgs e)
    {
      ForwardData();
    }
    private void contextMenuItemQuery_Click(object sender, EventArgs e)
    {
      LoadInstances();
      UpdateDisplay();
    }
    private void contextMenuItemRetrieveStudy_Click(object sender, EventArgs e)
    {
      RetrieveStudy();
    }
    private void contextMenuItemRetrieveSeries_Click(object sender, EventArgs e)
    {
      RetrieveSeries();
    }
    private void contextMenuItemRetrieveData_Click(object sender, EventArgs e)
    {
      RetrieveData();
    }

    /// <summary>
    /// Clears both lists and queries the first level: patients on a patient-root server, studies
    /// otherwise. The query is skipped silently if the database connection reports an error; if the
    /// server test, run non-verbose, fails, nothing further happens here. An empty result shows a
    /// not-found message matched to the level.
    /// </summary>
    protected void LoadPatientStudies()
    {
      ResetDisplay();
      if (!AppGlobals.DatabaseConnection.HasError)
      {
        if (TestServer(false))
        {
          bool bPatientRootModel = m_oCurrentServer.DataRow.PatientRootModel;

          string sWait = StringResources.GetString("IDS_WAIT_PAT_LOADLIST");
          if (!bPatientRootModel)
          {
            sWait = StringResources.GetString("IDS_WAIT_SDY_LOADLIST");
          }
          // Every WAITING.ON here is matched by WAITING.OFF before any message box, so the wait
          // indicator never covers the information dialog.
          WAITING.ON(sWait);
          DcDicomServer.DcFilter f = new DcDicomServer.DcFilter();
          // Filter fields are read only while the filter bar is visible; otherwise an empty
          // DcFilter is sent. Study-level fields and only the checked date pickers are added when
          // the first level is studies.
          if (planeBarFilterQuery.Visible)
          {
            f.PatientLastName = textBoxLastName.Text;
            f.PatientID = textBoxPatientID.Text;
            if (!bPatientRootModel)
            {
              f.AccessionNumber = textBoxAccessionNumber.Text;
              f.StudyID = textBoxStudyID.Text;
              if (dtPickerFromDate.Checked)
              {
                f.StartDate = dtPickerFromDate.Value;
              }
              if (dtPickerToDate.Checked)
              {
                f.EndDate = dtPickerToDate.Value;
              }
            }
          }
          listViewPatientStudies.Fill(m_oCurrentServer, f);
          // Patient-root results are sorted by column 0 ascending, study-root results by column 0
          // descending.
          if (bPatientRootModel)
          {
            listViewPatientStudies.SortColumn(0, SortOrder.Ascending);
          }
          else
          {
            listViewPatientStudies.SortColumn(0, SortOrder.Descending);
          }
          WAITING.OFF();
          if (listViewPatientStudies.Items.Count == 0)
          {
            if (bPatientRootModel)
            {
              INFO.SHOW(m_oParentForm, StringResources.GetString("IDS_INF_DC_QNR_PATIENT"));
            }
            else
            {
              INFO.SHOW(m_oParentForm, StringResources.GetString("IDS_INF_DC_QNR_STUDY"));
            }
          }
        }
      }
    }
    /// <summary>
    /// Queries the second level for the selected patient or study. The instance list is reset and
    /// enabled first, so with no selection or a failed server test it ends up empty but enabled.
    /// </summary>
    protected void LoadInstances()
    {
      DatasetQuery.PatientStudy ps = listViewPatientStudies.GetSelectedPatientStudy();
      listViewInstances.Reset(false);
      listViewInstances.Enabled = true;
      listViewInstances.Refresh();
      if ((ps != null) && TestServer(false))
      {
        bool bPatientRootModel = m_oCurrentServer.DataRow.PatientRootModel;
        DcDicomServer.DcFilter f = new DcDicomServer.DcFilter();
        WAITING.ON(StringResources.GetString("IDS_WAIT_DAT_LOADLIST"));
        if (planeBarFilterQuery.Visible)
        {
          // On a patient-root server the study-level fields are applied here, because the
          // first-level query only lists patients. Modality and series number apply in both
          // models.
          if (bPatientRootModel)
          {
            f.AccessionNumber = textBoxAccessionNumber.Text;
            f.StudyID = textBoxStudyID.Text;
            if (dtPickerFromDate.Checked)
            {
              f.StartDate = dtPickerFromDate.Value;
            }
            if (dtPickerToDate.Checked)
            {
              f.EndDate = dtPickerToDate.Value;
            }
          }
          f.Modality = comboBoxModality.Text;
          f.SeriesNumber = textBoxSeriesNumber.Text;
        }
        listViewInstances.Fill(m_oCurrentServer, f, ps);
        // Patient-root instance lists are sorted by column 2 descending, study-root lists by
        // column 0 ascending.
        if (bPatientRootModel)
        {
          listViewInstances.SortColumn(2, SortOrder.Descending);
        }
        else
        {
          listViewInstances.SortColumn(0, SortOrder.Ascending);
        }
        WAITING.OFF();
        if (listViewInstances.Items.Count == 0)
        {
          INFO.SHOW(m_oParentForm, StringResources.GetString("IDS_INF_DC_QNR_DATA"));
        }
      }
    }

    /// <summary>
    /// Reports a move outcome using the source server's called AE title; a failure message also
    /// carries the text of the status code.
    /// </summary>
    protected void ProcessRetrieveStatus(WrapEtiam.DcmQnR32.RequestStatus eRet, string sAETitle)
    {
      if (eRet == WrapEtiam.DcmQnR32.RequestStatus.QNR_OK)
      {
        INFO.SHOW(m_oParentForm, String.Format(StringResources.GetString("IDS_INF_DC_QNR_MOVE"), sAETitle));
      }
      else
      {
        ERROR.SHOW(m_oParentForm, String.Format(StringResources.GetString("IDS_ERR_DC_QNR_MOVE"), sAETitle, WrapEtiam.DcmQnR32.ToString(eRet)));
      }
    }
    /// <summary>
    /// Moves the selected study to the store server's AE title after a yes/no confirmation. It
    /// needs a current server and an enabled destination group, and it passes both the selected
    /// study row and the selected instance row to MoveStudy.
    /// </summary>
    protected void RetrieveStudy()
    {
      if ((m_oCurrentServer != null) && controlGroupDstServer.Enabled)
      {
        if (YESNO.SHOW(m_oParentForm, StringResources.GetString("IDS_ASK_SDY_RETRIEVE")) == DialogResult.Yes)
        {
          m_oParentForm.Refresh();
          WAITING.ON(StringResources.GetString("IDS_WAIT_SDY_RETRIEVE"));
          WrapEtiam.DcmQnR32.RequestStatus eRet = 
            m_oCurrentServer.MoveStudy(listViewPatientStudies.GetSelectedPatientStudy(), 
                                       listViewInstances.GetSelectedInstance(), 
                                       AppGlobals.StoreServer.AETitle);
          ProcessRetrieveStatus(eRet, m_oCurrentServer.DataRow.CalledAeTitle);
          WAITING.OFF();
        }
      }
    }
    /// <summary>
    /// Series counterpart of RetrieveStudy, with the same guards, confirmation and status report.
    /// </summary>
    protected void RetrieveSeries()
    {
      if ((m_oCurrentServer != null) && controlGroupDstServer.Enabled)
      {
        if (YESNO.SHOW(m_oParentForm, StringResources.GetString("IDS_ASK_SER_RETRIEVE")) == DialogResult.Yes)
        {
          m_oParentForm.Refresh();
          WAITING.ON(StringResources.GetString("IDS_WAIT_SER_RETRIEVE"));
          WrapEtiam.DcmQnR32.RequestStatus eRet = 
            m_oCurrentServer.MoveSeries(listViewPatientStudies.GetSelectedPatientStudy(),
                                        listViewInstances.GetSelectedInstance(), 
                                        AppGlobals.StoreServer.AETitle);
          ProcessRetrieveStatus(eRet, m_oCurrentServer.DataRow.CalledAeTitle);
          WAITING.OFF();
        }
      }
    }
    /// <summary>
    /// Moves each selected instance to the store server one request at a time. Without a selection
    /// no question is asked. The loop stops at the first non-OK status and that status is reported,
    /// so later instances are not requested while earlier moves are not undone.
    /// </summary>
    protected void RetrieveData()
    {
      if ((m_oCurrentServer != null) && controlGroupDstServer.Enabled)
      {
        DatasetQuery.Instance[] instances = listViewInstances.GetSelectedInstances();
        if ((instances != null) && (instances.Length > 0))
        { 
          if (YESNO.SHOW(m_oParentForm, StringResources.GetString("IDS_ASK_DAT_RETRIEVE")) == DialogResult.Yes)
          {
            // Starts at OK so the report is a success when every move succeeds.
            WrapEtiam.DcmQnR32.RequestStatus eRet = WrapEtiam.DcmQnR32.RequestStatus.QNR_OK;
            m_oParentForm.Refresh();
            WAITING.ON(StringResources.GetString("IDS_WAIT_DAT_RETRIEVE"));
            foreach (DatasetQuery.Instance i in instances)
            {
              eRet = m_oCurrentServer.MoveInstance(listViewPatientStudies.GetSelectedPatientStudy(), i, 
                                                   AppGlobals.StoreServer.AETitle);
              if (eRet != WrapEtiam.DcmQnR32.RequestStatus.QNR_OK)
              {
                break;
              }
            }
            ProcessRetrieveStatus(eRet, m_oCurrentServer.DataRow.CalledAeTitle);
            WAITING.OFF();
          }
        }
      }
    }

    /// <summary>
    /// Reads the last forward AE title from the current user's preferences key, returning an empty
    /// string when none is stored.
    /// </summary>
    protected string LoadAETitleFromReg()
    {
      string sAETitle = string.Empty;

      HKCURegistryEntry re = null;
      re = new HKCURegistryEntry(@"ObroMex\", AppConstants.KEY_PREFERENCES);
      sAETitle = re.GetStringValue(AppConstants.KEY_FORWARDAETITLE, string.Empty);
      
      return(sAETitle);
    }
    /// <summary>
    /// Stores the forward AE title under the same key that LoadAETitleFromReg reads.
    /// </summary>
    protected void SaveAETitleToReg(string sAETitle)
    {
      HKCURegistryEntry re = null;
      re = new HKCURegistryEntry(@"ObroMex\", AppConstants.KEY_PREFERENCES);
      re.SetValue(AppConstants.KEY_FORWARDAETITLE, sAETitle);
    }
    /// <summary>
    /// Same reporting as ProcessRetrieveStatus, but it names the typed forward AE title instead of
    /// the source server.
    /// </summary>
    protected void ProcessForwardStatus(WrapEtiam.DcmQnR32.RequestStatus eRet, string sAETitle)
    {
      if (eRet == WrapEtiam.DcmQnR32.RequestStatus.QNR_OK)
      {
        INFO.SHOW(m_oParentForm, String.Format(StringResources.GetString("IDS_INF_DC_QNR_FORWARD"), sAETitle));
      }
      else
      {
        ERROR.SHOW(m_oParentForm, String.Format(StringResources.GetString("IDS_ERR_DC_QNR_FORWARD"), 
                                                sAETitle, WrapEtiam.DcmQnR32.ToString(eRet)));
      }
    }
    /// <summary>
    /// Forwards the selected study to an AE title the user types, pre-filled with the last one
    /// used. An empty answer cancels before any request. The title is saved after the attempt
    /// whether it succeeded or not.
    /// </summary>
    protected void ForwardStudy()
    {
      if (m_oCurrentServer != null)
      {
        if (YESNO.SHOW(m_oParentForm, StringResources.GetString("IDS_ASK_SDY_FORWARD")) == DialogResult.Yes)
        {
          string sAETitle = TEXT.SHOW(m_oParentForm, StringResources.GetString("IDS_INF_SRV_AETITLE"), LoadAETitleFromReg());
          if (sAETitle != string.Empty)
          {
            m_oParentForm.Refresh();
            WAITING.ON(StringResources.GetString("IDS_WAIT_SDY_FORWARD"));
            WrapEtiam.DcmQnR32.RequestStatus eRet = 
              m_oCurrentServer.MoveStudy(listViewPatientStudies.GetSelectedPatientStudy(),
                                         listViewInstances.GetSelectedInstance(), 
                                         sAETitle);
            ProcessForwardStatus(eRet, sAETitle);
            SaveAETitleToReg(sAETitle);
            WAITING.OFF();
          }
        }
      }
    }
    /// <summary>
    /// Series counterpart of ForwardStudy, with the same prompt, cancel-on-empty rule and saving of
    /// the title.
    /// </summary>
    protected void ForwardSeries()
    {
      if (m_oCurrentServer != null)
      {
        if (YESNO.SHOW(m_oParentForm, StringResources.GetString("IDS_ASK_SER_FORWARD")) == DialogResult.Yes)
        {
          string sAETitle = TEXT.SHOW(m_oParentForm, StringResources.GetString("IDS_INF_SRV_AETITLE"), LoadAETitleFromReg());
          if (sAETitle != string.Empty)
          {
            m_oParentForm.Refresh();
            WAITING.ON(StringResources.GetString("IDS_WAIT_SER_FORWARD"));
            WrapEtiam.DcmQnR32.RequestStatus eRet = 
              m_oCurrentServer.MoveSeries(listViewPatientStudies.GetSelectedPatientStudy(),
                                          listViewInstances.GetSelectedInstance(), 
                                          sAETitle);
            ProcessForwardStatus(eRet, sAETitle);
            SaveAETitleToReg(sAETitle);
            WAITING.OFF();
          }
        }
      }
    }
    /// <summary>
    /// Forwards each selected instance to the typed AE title. Like RetrieveData it stops at the
    /// first failure, and it saves the title even when a move fails.
    /// </summary>
    protected void ForwardData()
    {
      if (m_oCurrentServer != null)
      {
        DatasetQuery.Instance[] instances = listViewInstances.GetSelectedInstances();
        if ((instances != null) && (instances.Length > 0))
        { 
          if (YESNO.SHOW(m_oParentForm, StringResources.GetString("IDS_ASK_DAT_FORWARD")) == DialogResult.Yes)
          {
            string sAETitle = TEXT.SHOW(m_oParentForm, StringResources.GetString("IDS_INF_SRV_AETITLE"), LoadAETitleFromReg());
            if (sAETitle != string.Empty)
            {
              WrapEtiam.DcmQnR32.RequestStatus eRet = WrapEtiam.DcmQnR32.RequestStatus.QNR_OK;
              m_oParentForm.Refresh();
              WAITING.ON(StringResources.GetString("IDS_WAIT_DAT_FORWARD"));
              foreach (DatasetQuery.Instance i in instances)
              {
                eRet = m_oCurrentServer.MoveInstance(listViewPatientStudies.GetSelectedPatientStudy(), i, sAETitle);
                if (eRet != WrapEtiam.DcmQnR32.RequestStatus.QNR_OK)
                {
                  break;
                }
              }
              ProcessForwardStatus(eRet, sAETitle);
              SaveAETitleToReg(sAETitle);
              WAITING.OFF();
            }
          }
        }
      }
    }

    /// <summary>
    /// Returns false without a current server; otherwise DcCommon.TestServer decides. bVerbose is
    /// passed through, and the loaders pass false.
    /// </summary>
    public bool TestServer(bool bVerbose)
    {
      bool bRet = false;
      if (m_oCurrentServer != null)
      {
        WAITING.ON(StringResources.GetString("IDS_WAIT_SRV_TESTCONNECTION"));
        bRet = DcCommon.TestServer(m_oCurrentServer, bVerbose);
        WAITING.OFF();
      }
      return(bRet);
    }
    /// <summary>
    /// Always tests the store server verbosely, then sets the status icon (image 0 when running, 1
    /// when stopped) and a matching tooltip.
    /// </summary>
    public void TestDestinationServer()
    {
      WAITING.ON(StringResources.GetString("IDS_WAIT_SRV_TESTCONNECTION"));
      if (DcCommon.TestServer(AppGlobals.StoreServer, true))
      {
        labelDestStatus.ImageIndex = 0;
        toolTip.SetToolTip(labelDestStatus, StringResources.GetString("IDS_STR_SRV_RUNNING"));
      }
      else
      {
        labelDestStatus.ImageIndex = 1;
        toolTip.SetToolTip(labelDestStatus, StringResources.GetString("IDS_STR_SRV_STOPPED"));
      }
      WAITING.OFF();
    }

    /// <summary>
    /// Defaults to both bars visible and a 120 pixel instance panel when no values are stored.
    /// </summary>
    public override void LoadSettings(RegistryEntry re)
    {
      planeBarFilterQuery.ShowHide(re.GetBoolValue(planeBarFilterQuery.Name+".Visible", true));
      planeBarServer.ShowHide(re.GetBoolValue(planeBarServer.Name+".Visible", true));
      panelInstances.Height = re.GetIntValue(panelInstances.Name+".Height", 120);
    }
    /// <summary>
    /// Writes nothing unless m_bRaised is set, so previously stored values stay as they are.
    /// </summary>
    public override void SaveSettings(RegistryEntry re)
    {
      if (m_bRaised)
      {
        re.SetValue(planeBarFilterQuery.Name+".Visible", planeBarFilterQuery.Visible);
        re.SetValue(planeBarServer.Name+".Visible", planeBarServer.Visible);
        re.SetValue(panelInstances.Name+".Height", panelInstances.Height);
      }
    }
    /// <summary>
    /// After the base Raise, warns when the store server is not initialized, or is local but not
    /// running. No warning is shown when the database connection reports an error. Returns this
    /// panel.
    /// </summary>
    public override FormPanel Raise()
    {
      base.Raise();
      if (!AppGlobals.DatabaseConnection.HasError)
      {
        if (!AppGlobals.StoreServer.Initialized)
        {
          WARNING.SHOW(m_oParentForm, StringResources.GetString("IDS_WARN_DC_SRV_INIT"));
        }
        else if (AppGlobals.StoreServer.LocalServer && (!AppGlobals.StoreServer.Running))
        {
          WARNING.SHOW(m_oParentForm, StringResources.GetString("IDS_WARN_DC_SRV_RUNNING"));
        }
      }
      return(this);
    }

    /// <summary>
    /// Prepares the server controls first, then clears both selections. With no current server it
    /// also empties the lists and disables the instance list before refreshing the server, store
    /// and filter areas.
    /// </summary>
    public override void PrepareDisplay()
    {
      PrepareDisplayServer();
      listViewPatientStudies.SelectedItems.Clear();
      listViewInstances.SelectedItems.Clear();
      if (m_oCurrentServer == null)
      {
        listViewPatientStudies.Items.Clear();
        listViewInstances.Items.Clear();
        listViewInstances.Enabled = false;
      }
      UpdateDisplayServer();
      UpdateDisplayStore();
      UpdateDisplayFilter();
    }
    /// <summary>
    /// Empties both lists and disables the instance list until LoadInstances enables it again; the
    /// study list is reset with true and the instance list with false.
    /// </summary>
    public override void ResetDisplay()
    {
      listViewPatientStudies.Reset(true);
      listViewInstances.Reset(false);
      listViewInstances.Enabled = false;
      listViewInstances.Refresh();
    }
  }
}
