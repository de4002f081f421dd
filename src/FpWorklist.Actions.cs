/*
 * Handles the worklist panel's user actions and screen upkeep. Toolbar buttons, the main menu and
 * the context menu all route to a few action methods: create, edit, delete, process and load.
 * Loading builds a filter from the visible filter tab and fills the worklist list view from the
 * current server. Selecting a row fills the details list view, and processing finds or creates the
 * matching patient record before starting the imaging application. UpdateDisplay derives the
 * enabled state of the control and menu groups from the database, server, selection and
 * imaging-software state, and license flags then narrow some of these. Resize handlers lay out the
 * filter and server fields in columns, and panel settings go through a registry entry.
 */
using System;
using System.IO;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using PatientControls;

namespace LanraLor {
  /// <summary>
  /// User control for worklist functions.
  /// </summary>
  public partial class FpWorklist : PatientControls.FormPanel {
    /// <summary>
    /// The setter also gives the list to labelFilter, and UpdateDisplayFilter shows image 0 of this
    /// list there as the filtered marker.
    /// </summary>
    public ImageList LargeImageList {
      get			{ return m_oLargeImageList;				}
      set			{
        m_oLargeImageList = value;
        labelFilter.ImageList = value;
      }
    }

    /// <summary>
    /// The setter also gives this list to buttonTest.
    /// </summary>
    public ImageList SmallImageList {
      get			{ return m_oSmallImageList;				}
      set			{
        m_oSmallImageList = value;
        buttonTest.ImageList = value;
      }
    }

    /// <summary>
    /// Passing false to UpdateDisplay recomputes the enabled states, and the preview is rebuilt so
    /// the detail pane matches the current row. The selection handler below does the same two
    /// steps.
    /// </summary>
    public void OnWorklistChanged(object sender,EventArgs ea) {
      UpdateDisplay(false);
      PreviewWorklist();
    }

    public void OnWorklistSelected(object sender,EventArgs ea) {
      UpdateDisplay(false);
      PreviewWorklist();
    }

    /// <summary>
    /// The Process button's Enabled state acts as the guard, so this path gets the same selection
    /// and license checks that UpdateDisplay applied to the button.
    /// </summary>
    public void OnWorklistActivated(object sender,EventArgs ea) {
      if (flatButtonProcess.Enabled) ProcessWorklist();
    }

    #region Form Actions

    /// <summary>
    /// Each button handler forwards to the same action method as the matching main-menu and
    /// context-menu item, so behavior changes belong in those methods.
    /// </summary>
    private void flatButtonCreate_Click(object sender,EventArgs e) {
      CreateWorklist();
    }

    private void flatButtonEdit_Click(object sender,EventArgs e) {
      EditWorklist();
    }

    private void flatButtonDelete_Click(object sender,EventArgs e) {
      DeleteWorklist();
    }

    private void flatButtonProcess_Click(object sender,EventArgs e) {
      ProcessWorklist();
    }

    private void flatButtonExit_Click(object sender,EventArgs e) {
      m_oParentForm.Exit();
    }

    private void flatButtonLoad_Click(object sender,EventArgs e) {
      LoadWorklists();
    }

    private void buttonReset_Click(object sender,EventArgs e) {
      ResetFilter();
    }
    #endregion

    #region Events
    /// <summary>
    /// A filter edit only refreshes the filtered indicator; the server is queried again only when
    /// LoadWorklists runs.
    /// </summary>
    private void textBoxFilters_TextChanged(object sender,EventArgs e) {
      UpdateDisplayFilter();
    }

    private void dtPickerStartDate_ValueChanged(object sender,EventArgs e) {
      UpdateDisplayFilter();
    }

    private void comboBoxModality_SelectedIndexChanged(object sender,EventArgs e) {
      UpdateDisplayFilter();
    }

    /// <summary>
    /// Both events are handled because the modality can change by picking a list entry or by
    /// typing.
    /// </summary>
    private void comboBoxModality_TextChanged(object sender,EventArgs e) {
      UpdateDisplayFilter();
    }

    private void planeBarFilterWorklist_Resize(object sender,EventArgs e) {
      // Each tab header gets a fifth of the tab control's width and keeps its height; a width of
      // 500 gives 100-pixel headers.
      tabControlFilterQuery.ItemSize = new Size(tabControlFilterQuery.Width / 5,tabControlFilterQuery.ItemSize.Height);
    }

    private void tabPagePatient_Resize(object sender,System.EventArgs e) {
      // Five equal columns: the two 8-pixel margins and four 4-pixel gaps (24 in all) are taken
      // off before dividing. A page 524 wide gives 100 per column, and integer division drops any
      // remainder.
      int iWidth = (tabPagePatient.Width - 8 - 4 - 4 - 4 - 4 - 8) / 5;

      textBoxPatientID.Width = iWidth;
      textBoxPatientLastName.Width = iWidth;
      textBoxAccessionNumber.Width = iWidth;
      textBoxProcedureID.Width = iWidth;
      textBoxAdmissionID.Width = iWidth;

      // The first box keeps its designer position; each later box starts one column width plus a
      // 4-pixel gap after the one before, and each label is then aligned over its box.
      textBoxPatientLastName.Left = textBoxPatientID.Left + iWidth + 4;
      textBoxAccessionNumber.Left = textBoxPatientLastName.Left + iWidth + 4;
      textBoxProcedureID.Left = textBoxAccessionNumber.Left + iWidth + 4;
      textBoxAdmissionID.Left = textBoxProcedureID.Left + iWidth + 4;

      labelPatientID.Width = iWidth;
      labelLastName.Width = iWidth;
      labelAccessionNumber.Width = iWidth;
      labelProcedureID.Width = iWidth;
      labelAdmissionID.Width = iWidth;

      labelLastName.Left = textBoxPatientLastName.Left;
      labelAccessionNumber.Left = textBoxAccessionNumber.Left;
      labelProcedureID.Left = textBoxProcedureID.Left;
      labelAdmissionID.Left = textBoxAdmissionID.Left;
    }

    private void tabPageOther_Resize(object sender,System.EventArgs e) {
      // Three fields are sized as if there were four columns, (width − 28) / 4, so 428 gives 100.
      // The AE title button is placed directly against the right edge of the AE title box, with no
      // gap.
      int iWidth = (tabPageOther.Width - 8 - 4 - 4 - 4 - 8) / 4;

      dtPickerStartDate.Width = iWidth;
      comboBoxModality.Width = iWidth;
      textBoxCallingAETitle.Width = iWidth;

      comboBoxModality.Left = dtPickerStartDate.Left + iWidth + 4;
      textBoxCallingAETitle.Left = comboBoxModality.Left + iWidth + 4;
      buttonCallingAETitle.Left = textBoxCallingAETitle.Left + iWidth;

      labelStartDate.Width = iWidth;
      labelModality.Width = iWidth;
      labelCallingAETitle.Width = iWidth;

      labelStartDate.Left = dtPickerStartDate.Left;
      labelModality.Left = comboBoxModality.Left;
      labelCallingAETitle.Left = textBoxCallingAETitle.Left;
    }

    private void planeBarServer_Resize(object sender,System.EventArgs e) {
      // The span from the user-name combo to 6 pixels before the Test button is cut into ninths: 4
      // for the user name, 2 each for the AE title and IP address, 1 for the port.
      int iWidth = (buttonTest.Left - 6 - comboBoxUserName.Left) / 9;

      // The division remainder goes to the user name so the four boxes fill the span exactly; a
      // span of 95 gives iWidth 10, user name 45, AE title 20, IP 20, port 10. The boxes are then
      // placed edge to edge.
      comboBoxUserName.Width = iWidth * 4 + (buttonTest.Left - 6 - comboBoxUserName.Left) % 9;
      textBoxCalledAETitle.Width = iWidth * 2;
      textBoxCalledIPAddress.Width = iWidth * 2;
      textBoxCalledPortNumber.Width = iWidth;

      textBoxCalledAETitle.Left = comboBoxUserName.Left + comboBoxUserName.Width;
      textBoxCalledIPAddress.Left = textBoxCalledAETitle.Left + textBoxCalledAETitle.Width;
      textBoxCalledPortNumber.Left = textBoxCalledIPAddress.Left + textBoxCalledIPAddress.Width;
    }

    private void comboBoxUserName_SelectedIndexChanged(object sender,EventArgs e) {
      // SelectedValue holds the server's primary key as text, matching what FinalizeDisplay
      // assigns. The worklist rows and details came from the previous server, so they are cleared.
      SelectServer(comboBoxUserName.SelectedValue.ToString());
      UpdateDisplayServer();
      listViewWorklist.SelectedItems.Clear();
      listViewWorklist.Items.Clear();
      listViewDetails.Items.Clear();
    }

    private void buttonTest_Click(object sender,System.EventArgs e) {
      // A user-started test runs verbose, while LoadWorklists tests quietly.
      TestServer(true);
    }

    private void buttonCallingAETitle_Click(object sender,EventArgs e) {
      // Copies the current server's configured calling AE title into the filter field; nothing
      // happens when no server is selected.
      if (m_oCurrentServer != null) {
        textBoxCallingAETitle.Text = m_oCurrentServer.DataRow.CallingAeTitle;
      }
    }

    private void textBox_KeyPress(object sender,KeyPressEventArgs e) {
      // Pressing Enter in a filter text box runs the query.
      if (e.KeyChar == '\r') LoadWorklists();
    }

    private void menuItemDisplay_Popup(object sender,EventArgs e) {
      // Check marks are set when the menu opens, from the bars' real visibility, because
      // LoadSettings and the toggles below can change that visibility. Items are found by their
      // Index in the opened menu.
      MenuItem menuDis = sender as MenuItem;

      if (menuDis != null) {
        menuDis.MenuItems[menuItemFilter.Index].Checked = planeBarFilterWorklist.Visible;
        menuDis.MenuItems[menuItemDetails.Index].Checked = planeBarDetailWorklist.Visible;
        menuDis.MenuItems[menuItemServer.Index].Checked = planeBarServer.Visible;
      }
    }

    private void menuItemFilter_Click(object sender,EventArgs e) {
      planeBarFilterWorklist.ShowHide();

      MenuItem menuDis = sender as MenuItem;

      if (menuDis != null) {
        menuDis.Checked = planeBarFilterWorklist.Visible;
      }

      // A hidden filter bar has its fields cleared. LoadWorklists also ignores the filter fields
      // while the bar is hidden.
      if (!planeBarFilterWorklist.Visible) ResetFilter();
    }

    private void menuItemDetails_Click(object sender,EventArgs e) {
      planeBarDetailWorklist.ShowHide();

      MenuItem menuDis = sender as MenuItem;

      if (menuDis != null) {
        menuDis.Checked = planeBarDetailWorklist.Visible;
      }
    }

    private void menuItemServer_Click(object sender,EventArgs e) {
      planeBarServer.ShowHide();

      MenuItem menuDis = sender as MenuItem;

      if (menuDis != null) {
        menuDis.Checked = planeBarServer.Visible;
      }
    }

    // actions
    private void menuItemWorklists_Popup(object sender,EventArgs e) {
      // Enabled states are computed when the menu opens, from the menu groups last set by
      // UpdateDisplay plus the license. Edit and Delete need a selected worklist; Process also
      // needs the license to be out of limited mode; Create needs that but no selection; Load
      // needs a server and a worklist license.
      MenuItem menuAct = sender as MenuItem;

      if (menuAct != null) {
        menuAct.MenuItems[menuItemCreate.Index].Enabled = menuGroupAppImaging.Enabled && menuGroupDatabase.Enabled && !AppGlobals.License.LimitedMode;
        menuAct.MenuItems[menuItemEdit.Index].Enabled = menuGroupAppImaging.Enabled && menuGroupDatabase.Enabled && menuGroupWorklist.Enabled;
        menuAct.MenuItems[menuItemDelete.Index].Enabled = menuGroupAppImaging.Enabled && menuGroupDatabase.Enabled && menuGroupWorklist.Enabled;
        menuAct.MenuItems[menuItemProcess.Index].Enabled = menuGroupAppImaging.Enabled && menuGroupDatabase.Enabled && menuGroupWorklist.Enabled && !AppGlobals.License.LimitedMode;
        menuAct.MenuItems[menuItemLoad.Index].Enabled = menuGroupAppImaging.Enabled && menuGroupDatabase.Enabled && menuGroupServer.Enabled && AppGlobals.License.WorklistEnabled;
      }
    }

    private void menuItemCreate_Click(object sender,EventArgs e) {
      CreateWorklist();
    }

    private void menuItemEdit_Click(object sender,EventArgs e) {
      EditWorklist();
    }

    private void menuItemDelete_Click(object sender,EventArgs e) {
      DeleteWorklist();
    }

    private void menuItemProcess_Click(object sender,EventArgs e) {
      ProcessWorklist();
    }

    private void menuItemLoad_Click(object sender,EventArgs e) {
      LoadWorklists();
    }

    // worklist actions
    private void contextMenuItemCreate_Click(object sender,EventArgs e) {
      CreateWorklist();
    }

    private void contextMenuItemEdit_Click(object sender,EventArgs e) {
      EditWorklist();
    }

    private void contextMenuItemDelete_Click(object sender,EventArgs e) {
      DeleteWorklist();
    }

    private void contextMenuItemProcess_Click(object sender,EventArgs e) {
      ProcessWorklist();
    }
    #endregion

    #region Internal methods

    protected void CreateWorklist() {
      // Create and Edit pass the current server, which may be null; Delete works on the list
      // alone. Each call is bracketed by a wait message.
      WAITING.ON(StringResources.GetString("IDS_WAIT_WKL_CREATE"));
      listViewWorklist.Create(m_oCurrentServer);
      WAITING.OFF();
    }

    protected void EditWorklist() {
      WAITING.ON(StringResources.GetString("IDS_WAIT_WKL_MODIFY"));
      listViewWorklist.Edit(m_oCurrentServer);
      WAITING.OFF();
    }

    protected void DeleteWorklist() {
      WAITING.ON(StringResources.GetString("IDS_WAIT_WKL_DELETE"));
      listViewWorklist.Delete();
      WAITING.OFF();
    }

    /// <summary>
    /// Works only on a selected row that has a patient ID; anything else shows the patient-ID
    /// error. If the save or Verify fails, the application is not started and no message is shown
    /// here.
    /// </summary>
    protected void ProcessWorklist() {
      DatasetWorklist.Worklist wklRow = listViewWorklist.GetSelectedWorklist();

      if (wklRow != null && !wklRow.IsPatientIDNull()) {
        bool bSaved = true;
        DbPatient dbPatient = null;
        ObWorklist obWorklist = new ObWorklist(wklRow);

        // FindPatients fills m_oDatasetPatient, and the first Patients row is taken as the match
        // when several rows come back.
        if (FindPatients(wklRow.PatientID)) {
          dbPatient = new DbPatient(m_oDatasetPatient.Patients[0]);
        }
        else {
          // No stored patient matches, so one is built from the dataset and the worklist data and
          // saved through the three shared adapters before use.
          ObPatient obPatient = new ObPatient(m_oDatasetPatient,obWorklist);
          dbPatient = new DbPatient(obPatient);
          bSaved = dbPatient.Save(AppGlobals.SqlAdapterPatients, AppGlobals.SqlAdapterOtherIDs, AppGlobals.SqlAdapterMedicalAlerts);
        }

        // bSaved stays true for an existing patient, so for that case only Verify decides whether
        // the application starts.
        if (bSaved && dbPatient.Verify()) {
          if (!AppImaging.Start(dbPatient,obWorklist)) {
            // Error in starting program
            PatientControls.ERROR.SHOW(string.Format(StringResources.GetString("IDS_ERR_APP_START"),
              AppImaging.Name,AppImaging.LastError));            
          }
        }
      }
      else {
        // Record is null or PID is null
        PatientControls.ERROR.SHOW(StringResources.GetString("IDS_ERR_APP_PATIENTID"));
      }
    }

    protected void LoadWorklists() {
      // Both lists are cleared first, so a database error or a failed server test leaves them
      // empty rather than showing old rows.
      ResetDisplay();

      if (!AppGlobals.DatabaseConnection.HasError && TestServer(false)) {
        WAITING.ON(StringResources.GetString("IDS_WAIT_WKL_LOADLIST"));

        DcDicomServer.DcFilter worklistFilter = new DcDicomServer.DcFilter();
        // Only the fields on the selected tab go into the filter, and only while the filter bar is
        // visible; values on the other tab are ignored.
        if (planeBarFilterWorklist.Visible) {
          if (tabControlFilterQuery.SelectedTab == tabPagePatient) {
            worklistFilter.PatientLastName = textBoxPatientLastName.Text;
            worklistFilter.PatientID = textBoxPatientID.Text;
            worklistFilter.AccessionNumber = textBoxAccessionNumber.Text;
            worklistFilter.ProcedureID = textBoxProcedureID.Text;
            worklistFilter.AdmissionID = textBoxAdmissionID.Text;
          }
          else {
            // The start date is used only when the picker's check box is ticked; otherwise
            // StartDate keeps its default.
            if (dtPickerStartDate.Checked) worklistFilter.StartDate = dtPickerStartDate.Value;
            worklistFilter.Modality = comboBoxModality.Text;
            worklistFilter.StationAETitle = textBoxCallingAETitle.Text;
          }
        }

        listViewWorklist.Fill(m_oCurrentServer,worklistFilter);

        if (listViewWorklist.Items.Count == 0)
          PatientControls.INFO.SHOW(m_oParentForm,StringResources.GetString("IDS_STR_WKL_NONE"));

        WAITING.OFF();
      }

      // UpdateDisplay runs whether the load succeeded or not, so the buttons and status count
      // follow the new list contents.
      UpdateDisplay(false);
    }

    /// <summary>
    /// Shows the details of the selected worklist in the display area.
    /// </summary>
    public void PreviewWorklist() {
      // With no selected row the details list is left empty. Otherwise it gets five sections:
      // patient, visit, requested procedure, scheduled step and miscellaneous. Each section has an
      // uppercased header row with an empty value, followed by rows indented by two spaces, and a
      // database null shows as an empty value.
      DatasetWorklist.Worklist wklRow = listViewWorklist.GetSelectedWorklist();

      // preview worklist
      listViewDetails.BeginUpdate();
      listViewDetails.Items.Clear();
      // Sorting is turned off so each header stays directly above its indented rows, in the order
      // they are added.
      listViewDetails.Sorting = System.Windows.Forms.SortOrder.None;
      listViewDetails.ListViewItemSorter = null;

      if (wklRow != null) {
        // Patient Info
        listViewDetails.AddItem(StringResources.GetTitledString("IDS_WRD_PATIENT").ToUpper(),string.Empty);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_IDENTIFIER"),wklRow.IsPatientIDNull() ? string.Empty : wklRow.PatientID);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_LASTNAME"),wklRow.IsPatientLastNameNull() ? string.Empty : wklRow.PatientLastName);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_FIRSTNAME"),wklRow.IsPatientFirstNameNull() ? string.Empty : wklRow.PatientFirstName);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_MIDDLENAME"),wklRow.IsPatientMiddleNameNull() ? string.Empty : wklRow.PatientMiddleName);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_PREFIXNAME"),wklRow.IsPatientPrefixNameNull() ? string.Empty : wklRow.PatientPrefixName);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_SUFFIXNAME"),wklRow.IsPatientSuffixNameNull() ? string.Empty : wklRow.PatientSuffixName);
        // The birth date is shown in short date form, while the scheduled start below uses the
        // full ToString form, which includes the time.
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_BIRTHDATE"),wklRow.IsPatientBirthDateNull() ? string.Empty : wklRow.PatientBirthDate.ToShortDateString());
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_SEX"),wklRow.IsPatientSexNull() ? string.Empty : wklRow.PatientSex);

        listViewDetails.AddItem(StringResources.GetTitledString("IDS_WRD_VISIT").ToUpper(),string.Empty);          
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_ADMISSIONID"),wklRow.IsAdmissionIDNull() ? string.Empty : wklRow.AdmissionID);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_ACCESSIONNUMBER"),wklRow.IsAccessionNumberNull() ? string.Empty : wklRow.AccessionNumber);
        // Physician names are passed through DcCommon.GetPrintableName rather than shown raw.
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_PHYS_REFERRING"),wklRow.IsReferringPhysiciansNameNull() ? string.Empty : DcCommon.GetPrintableName(wklRow.ReferringPhysiciansName));
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_PHYS_REQUESTING"),wklRow.IsRequestingPhysicianNull() ? string.Empty : DcCommon.GetPrintableName(wklRow.RequestingPhysician));
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_CURRENTLOCATION"),wklRow.IsCurrentPatientLocationNull() ? string.Empty : wklRow.CurrentPatientLocation);

        listViewDetails.AddItem(StringResources.GetTitledString("IDS_STR_REQUESTEDPROCEDURE").ToUpper(),string.Empty);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_IDENTIFIER"),wklRow.IsRequestedProcedureIDNull() ? string.Empty : wklRow.RequestedProcedureID);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_DESCRIPTION"),wklRow.IsRequestedProcedureDescriptionNull() ? string.Empty : wklRow.RequestedProcedureDescription);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_PRIORITY"),wklRow.IsRequestedProcedurePriorityNull() ? string.Empty : wklRow.RequestedProcedurePriority);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_STUDYUID"),wklRow.IsStudyInstanceUIDNull() ? string.Empty : wklRow.StudyInstanceUID);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_STUDYSTATUSID"),wklRow.IsStudyStatusIDNull() ? string.Empty : wklRow.StudyStatusID);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_TRANSPORTARRANGEMENTS"),wklRow.IsPatientTransportArrangementsNull() ? string.Empty : wklRow.PatientTransportArrangements);

        listViewDetails.AddItem(StringResources.GetTitledString("IDS_STR_SCHEDULEDPROCSTEP").ToUpper(),string.Empty);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_IDENTIFIER"),wklRow.IsScheduledProcedureStepIDNull() ? string.Empty : wklRow.ScheduledProcedureStepID);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_DATE_START"),wklRow.IsScheduledProcedureStepStartDateNull() ? string.Empty : wklRow.ScheduledProcedureStepStartDate.ToString());
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_DESCRIPTION"),wklRow.IsScheduledProcedureStepDescriptionNull() ? string.Empty : wklRow.ScheduledProcedureStepDescription);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_MODALITY"),wklRow.IsModalityNull() ? string.Empty : wklRow.Modality);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_PHYS_PERFORMING"),wklRow.IsScheduledPerformingPhysiciansNameNull() ? string.Empty : DcCommon.GetPrintableName(wklRow.ScheduledPerformingPhysiciansName));
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_PREMEDICATION"),wklRow.IsPreMedicationNull() ? string.Empty : wklRow.PreMedication);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_LOCATION"),wklRow.IsScheduledProcedureStepLocationNull() ? string.Empty : wklRow.ScheduledProcedureStepLocation);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_STATIONNAME"),wklRow.IsScheduledStationNameNull() ? string.Empty : wklRow.ScheduledStationName);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_STATIONAETITLE"),wklRow.IsScheduledStationAETitleNull() ? string.Empty : wklRow.ScheduledStationAETitle);

        listViewDetails.AddItem(StringResources.GetTitledString("IDS_WRD_MISCELLANEOUS").ToUpper(),string.Empty);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_STATE"),wklRow.IsPatientStateNull() ? string.Empty : wklRow.PatientState);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_WRD_WEIGHT"),wklRow.IsPatientWeightNull() ? string.Empty : wklRow.PatientWeight);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_MEDICALALERTS"),wklRow.IsMedicalAlertsNull() ? string.Empty : wklRow.MedicalAlerts);
        listViewDetails.AddItem("  " + StringResources.GetTitledString("IDS_STR_SPECIALNEEDS"),wklRow.IsSpecialNeedsNull() ? string.Empty : wklRow.SpecialNeeds);
      }

      listViewDetails.EndUpdate();
    }

    public bool TestServer(bool bVerbose) {
      // Returns false with no current server, without showing a wait message; otherwise returns
      // DcCommon.TestServer's result, and bVerbose is passed on to it.
      bool bRetVal = false;

      if (m_oCurrentServer != null) {
        WAITING.ON(StringResources.GetString("IDS_WAIT_SRV_TESTCONNECTION"));
        bRetVal = DcCommon.TestServer(m_oCurrentServer,bVerbose);
        WAITING.OFF();
      }
      return bRetVal;
    }

    public bool FindPatients(string id) {
      // save current parameters
      SqlParameter sqlParameter = null;
      // The shared patients adapter's select command is saved here, swapped for a call to the
      // FilterPatients stored procedure on the same connection, and put back after the fill. Other
      // code that uses the adapter relies on the original command being restored.
      SqlCommand sqlCommand = null;

      // set ad-hoc parameters
      sqlCommand = AppGlobals.SqlAdapterPatients.SelectCommand;
      AppGlobals.SqlAdapterPatients.SelectCommand = new SqlCommand();
      AppGlobals.SqlAdapterPatients.SelectCommand.CommandType = CommandType.StoredProcedure;
      AppGlobals.SqlAdapterPatients.SelectCommand.CommandText = "[FilterPatients]";
      AppGlobals.SqlAdapterPatients.SelectCommand.Connection = sqlCommand.Connection;

      // The ID goes in as NVarChar(64). Formatting with "{0}" turns a null id into an empty
      // string.
      sqlParameter = new SqlParameter("@ID",SqlDbType.NVarChar,64,ParameterDirection.Input,true,0,0,"ID",DataRowVersion.Current,string.Format("{0}",id));
      AppGlobals.SqlAdapterPatients.SelectCommand.Parameters.Add(sqlParameter);
      // The last-name parameter's value works out to the single character "%".
      sqlParameter = new SqlParameter("@LastName",SqlDbType.NVarChar,64,ParameterDirection.Input,true,0,0,"LastName",DataRowVersion.Current,string.Format("{0}%",string.Empty));
      AppGlobals.SqlAdapterPatients.SelectCommand.Parameters.Add(sqlParameter);

      // execute query and return parameters
      DbPatient.FillDataset(AppGlobals.SqlAdapterPatients,m_oDatasetPatient);
      AppGlobals.SqlAdapterPatients.SelectCommand = sqlCommand;

      // Returns true when the fill left at least one patient row.
      return (m_oDatasetPatient.Patients.Count == 0 ? false : true);
    }
    #endregion

    #region FormPanel methods
    public override void LoadSettings(PatientControls.RegistryEntry re) {
      // Defaults when nothing is stored: filter bar shown, first filter tab, details bar hidden,
      // details height 120. The keys must match those written by SaveSettings.
      planeBarFilterWorklist.ShowHide(re.GetBoolValue(planeBarFilterWorklist.Name + ".Visible",true));
      tabControlFilterQuery.SelectedIndex = re.GetIntValue(tabControlFilterQuery.Name + ".SelectedIndex",0);
      planeBarDetailWorklist.ShowHide(re.GetBoolValue(planeBarDetailWorklist.Name + ".Visible",false));
      planeBarDetailWorklist.Height = re.GetIntValue(planeBarDetailWorklist.Name + ".Height",120);
    }

    public override void SaveSettings(PatientControls.RegistryEntry re) {
      // Settings are written only while m_bRaised is true; otherwise the stored values are left as
      // they were.
      if (m_bRaised) {
        re.SetValue(planeBarFilterWorklist.Name + ".Visible",planeBarFilterWorklist.Visible);
        re.SetValue(tabControlFilterQuery.Name + ".SelectedIndex",tabControlFilterQuery.SelectedIndex);
        re.SetValue(planeBarDetailWorklist.Name + ".Visible",planeBarDetailWorklist.Visible);
        re.SetValue(planeBarDetailWorklist.Name + ".Height",planeBarDetailWorklist.Height);
      }
    }

    public override void PrepareDisplay() {
      // The selection and details are always cleared. Worklist rows are kept while a server is
      // selected and cleared when there is none.
      PrepareDisplayServer();

      listViewWorklist.SelectedItems.Clear();
      listViewDetails.Items.Clear();

      if (m_oCurrentServer == null) {
        listViewWorklist.Items.Clear();
      }

      UpdateDisplayServer();
      UpdateDisplayFilter();
    }

    public override void ResetDisplay() {
      // Both list views are reset with true.
      listViewWorklist.Reset(true);
      listViewDetails.Reset(true);
    }

    public void UpdateDisplay(bool bDefaults) {
      // Layout is suspended while every group is reset and re-enabled. The worklist group needs a
      // non-empty list and a selected row. Each menu group copies its control group's state, and
      // the Worklists popup reads these menu groups.
      FindForm().SuspendLayout();
      controlGroupDatabase.Reset();
      controlGroupServer.Reset();
      controlGroupWorklist.Reset();
      controlGroupAppImaging.Reset();
      controlGroupDatabase.Enabled = !AppGlobals.DatabaseConnection.HasError;
      controlGroupServer.Enabled = m_oCurrentServer != null;
      controlGroupWorklist.Enabled = listViewWorklist.Items.Count != 0 && listViewWorklist.GetSelectedWorklist() != null;
      controlGroupAppImaging.Enabled = AppGlobals.ImagingSoftwareExists;
      menuGroupDatabase.Reset();
      menuGroupServer.Reset();
      menuGroupWorklist.Reset();
      menuGroupAppImaging.Reset();
      menuGroupDatabase.Enabled = controlGroupDatabase.Enabled;
      menuGroupServer.Enabled = controlGroupServer.Enabled;
      menuGroupWorklist.Enabled = controlGroupWorklist.Enabled;
      menuGroupAppImaging.Enabled = controlGroupAppImaging.Enabled;

      // The status text is the row count followed by the procedures word.
      if (m_oParentStatus != null)
        m_oParentStatus.Text = listViewWorklist.Items.Count.ToString() + " " + StringResources.GetString("IDS_DISP_PROCEDURES");

      // Check license
      flatButtonProcess.Enabled = flatButtonProcess.Enabled && !AppGlobals.License.LimitedMode; // check start
      contextMenuItemProcess.Enabled = contextMenuItemProcess.Enabled && !AppGlobals.License.LimitedMode; // check start

      flatButtonLoad.Enabled = flatButtonLoad.Enabled && AppGlobals.License.WorklistEnabled; // check start
      buttonTest.Enabled = buttonTest.Enabled && AppGlobals.License.WorklistEnabled; // check start

      flatButtonCreate.Enabled = !AppGlobals.License.LimitedMode; // check create 
      contextMenuItemCreate.Enabled = !AppGlobals.License.LimitedMode;
      FindForm().ResumeLayout();
    }

    public override void UpdateDisplay() {
      // The parameterless override passes true.
      UpdateDisplay(true);
    }

    public override void FinalizeDisplay() {
      if (m_oCurrentServer != null) {
        // Selects the current server's combo entry by its primary key. The change handler is
        // subscribed only afterward, so this startup selection does not clear the lists through
        // it.
        comboBoxUserName.SelectedValue = m_oCurrentServer.DataRow.PrimaryKey.ToString();
        comboBoxUserName.SelectedIndexChanged += new EventHandler(comboBoxUserName_SelectedIndexChanged);
      }
    }

    protected void UpdateDisplayFilter() {
      // Only the selected tab's fields count. Whitespace-only text counts as empty, so a last name
      // of two spaces does not mark the list as filtered; a ticked start date does.
      bool bFiltered = false;

      if (tabControlFilterQuery.SelectedTab == tabPagePatient) {
        bFiltered |= textBoxPatientID.Text.Trim() != string.Empty ? true : false;
        bFiltered |= textBoxPatientLastName.Text.Trim() != string.Empty ? true : false;
        bFiltered |= textBoxAccessionNumber.Text.Trim() != string.Empty ? true : false;
        bFiltered |= textBoxProcedureID.Text.Trim() != string.Empty ? true : false;
        bFiltered |= textBoxAdmissionID.Text.Trim() != string.Empty ? true : false;
      }
      else {
        bFiltered |= dtPickerStartDate.Checked ? true : false;
        bFiltered |= comboBoxModality.Text.Trim() != string.Empty ? true : false;
        bFiltered |= textBoxCallingAETitle.Text.Trim() != string.Empty ? true : false;
      }

      // The label is updated only when labelItems.Tag is set. Its text is the Tag plus the
      // parenthesized filtered word, and image 0 (or none, with -1) and the tooltip follow the
      // same flag.
      if (labelItems.Tag != null) {
        labelItems.Text = " " + labelItems.Tag.ToString() + " " + (bFiltered ? StringResources.GetParenthesizedString("IDS_WRD_FILTERED") : string.Empty);
        labelFilter.ImageIndex = bFiltered ? 0 : -1;
        toolTip.SetToolTip(labelItems,bFiltered ? StringResources.GetString("IDS_STR_FILTERED") : string.Empty);
      }
    }

    protected void ResetFilter() {
      textBoxPatientID.Text = string.Empty;
      textBoxPatientLastName.Text = string.Empty;
      textBoxAccessionNumber.Text = string.Empty;
      textBoxProcedureID.Text = string.Empty;
      textBoxAdmissionID.Text = string.Empty;

      dtPickerStartDate.Checked = false;
      // The selected index is cleared first and then the text, so both a picked entry and typed
      // text are removed.
      comboBoxModality.SelectedIndex = -1;
      comboBoxModality.Text = string.Empty;

      textBoxCallingAETitle.Text = string.Empty;
      // The indicator is refreshed once more after every field on both tabs has been cleared.
      UpdateDisplayFilter();
    }
    #endregion
  }
}
