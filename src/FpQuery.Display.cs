/*
 * Refreshes the query panel's controls to match the selected query/retrieve server, the database
 * connection, the store server, the list contents and the license. PrepareDisplayServer loads the
 * enabled query/retrieve servers into the user-name combo box and restores the last one used;
 * SelectServer switches servers and saves the choice; UpdateDisplayServer then arranges the
 * columns, labels and menus for the server's patient-root or study-root model. UpdateDisplay sets
 * which control and menu groups are enabled, UpdateDisplayStore shows the destination server, and
 * UpdateDisplayFilter marks lists whose filter fields are in use. FinalizeDisplay reattaches the
 * combo box handler that PrepareDisplayServer detaches.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

using PatientControls;

/////////////////////////////////////////////////////////////////////////

namespace LanraLor
{
	/// <summary>
	/// FpQuery class.
	/// </summary>
	public partial class FpQuery : FormPanel
	{
		/////////////////////////////////////////////////////////////////////

		protected void UpdateDisplay(bool bReset)
		{
			// Each group is reset before its Enabled flag is recomputed from the current state
			// below, so no earlier enabling carries over.
			controlGroupDatabase.Reset();
			controlGroupSrcServer.Reset();
			controlGroupDstServer.Reset();
			controlGroupPatientStudy.Reset();
			controlGroupInstance.Reset();

			controlGroupDatabase.Enabled	= !AppGlobals.DatabaseConnection.HasError;
			controlGroupSrcServer.Enabled	=  (m_oCurrentServer != null);
			// A remote store server counts as available once it is initialized; a local one must
			// also be running.
			controlGroupDstServer.Enabled	=  AppGlobals.StoreServer.Initialized && (AppGlobals.StoreServer.LocalServer ? AppGlobals.StoreServer.Running : true);
			// Actions on patients, studies or instances need both a non-empty list and a selected
			// entry.
			controlGroupPatientStudy.Enabled=  (listViewPatientStudies.Items.Count != 0) && (listViewPatientStudies.GetSelectedPatientStudy() != null);
			controlGroupInstance.Enabled	=  (listViewInstances.Items.Count != 0) && (listViewInstances.GetSelectedInstance() != null);

			menuGroupDatabase.Reset();
			menuGroupSrcServer.Reset();
			menuGroupDstServer.Reset();
			menuGroupPatientStudy.Reset();
			menuGroupInstance.Reset();

			// The menu groups copy the control groups so that the toolbar and the menus always
			// agree.
			menuGroupDatabase.Enabled		= controlGroupDatabase.Enabled;
			menuGroupSrcServer.Enabled		= controlGroupSrcServer.Enabled;
			menuGroupDstServer.Enabled		= controlGroupDstServer.Enabled;
			menuGroupPatientStudy.Enabled	= controlGroupPatientStudy.Enabled;
			menuGroupInstance.Enabled		= controlGroupInstance.Enabled;

			// Only a reset clears and disables the instance list; the public UpdateDisplay passes
			// false, which leaves the list contents in place.
			if (bReset == true)
			{
				listViewInstances.Items.Clear();
				listViewInstances.Enabled	= false;
			}

			if (m_oParentStatus != null)
			{
				// "0" plus the patients word is the default when no server is selected. With a
				// server, the format gets two counts, for example "12" list entries and "40"
				// instances, and the text comes from the patient-root or study-root string to
				// match the model.
				m_oParentStatus.Text = "0 " + StringResources.GetString("IDS_DISP_PATIENTS");
				if (m_oCurrentServer != null)
				{
					if (m_oCurrentServer.DataRow.PatientRootModel)
						m_oParentStatus.Text = String.Format(StringResources.GetString("IDS_DISP_PATIENTINSTANCES"), listViewPatientStudies.Items.Count.ToString(), listViewInstances.Items.Count.ToString());
					else
						m_oParentStatus.Text = String.Format(StringResources.GetString("IDS_DISP_STUDYINSTANCES"), listViewPatientStudies.Items.Count.ToString(), listViewInstances.Items.Count.ToString());
				}
			}

			// Because of &= the license can only switch these buttons off; it never enables a
			// button that earlier code left disabled.
			flatButtonLoad.Enabled		&= AppGlobals.License.QueryEnabled;
			buttonTestDestination.Enabled &= AppGlobals.License.QueryEnabled;
			buttonTestSource.Enabled	&= AppGlobals.License.QueryEnabled;
		}

		/////////////////////////////////////////////////////////////////////

		public override void UpdateDisplay()
		{
			// A plain refresh never clears the instance list.
			UpdateDisplay(false);
		}

		/////////////////////////////////////////////////////////////////////

		public override void FinalizeDisplay()
		{
			if (m_oCurrentServer != null)
			{
				// The combo box is set to the current server first and the handler is attached
				// afterwards, so this assignment does not fire
				// comboBoxUserName_SelectedIndexChanged.
				comboBoxUserName.SelectedValue = m_oCurrentServer.DataRow.PrimaryKey.ToString();
				comboBoxUserName.SelectedIndexChanged += new EventHandler(comboBoxUserName_SelectedIndexChanged);
			}
		}

		/////////////////////////////////////////////////////////////////////

		public void UpdateDisplayStore()
		{
			// Everything starts out blank with status image 2, "unknown", and is overwritten only
			// when the database is reachable and the store server is initialized.
			textBoxDestAeTitle.Text		= String.Empty;
			textBoxDestHostname.Text	= String.Empty;
			labelDestStatus.ImageIndex	= 2;	// Unknown
			toolTip.SetToolTip(labelDestStatus, StringResources.GetString("IDS_STR_SRV_UNKNOWN"));

			if (AppGlobals.DatabaseConnection.HasError == false)
			{
				if (AppGlobals.StoreServer.Initialized == true)
				{
					textBoxDestAeTitle.Text		= AppGlobals.StoreServer.AETitle;
					if (AppGlobals.StoreServer.LocalServer)
					{
						// A local server shows the localized word "local" as its host name, with
						// image 0 while running and 1 when stopped; a remote server shows its host
						// name and keeps the unknown image.
						textBoxDestHostname.Text = StringResources.GetParenthesizedString("IDS_WRD_LOCAL");
						if (AppGlobals.StoreServer.Running)
						{
							labelDestStatus.ImageIndex = 0;
							toolTip.SetToolTip(labelDestStatus, StringResources.GetString("IDS_STR_SRV_RUNNING"));
						}
						else
						{
							labelDestStatus.ImageIndex = 1;
							toolTip.SetToolTip(labelDestStatus, StringResources.GetString("IDS_STR_SRV_STOPPED"));
						}
					}
					else
						textBoxDestHostname.Text = AppGlobals.StoreServer.CommonServer().HostName;
				}

				controlGroupDstServer.Reset();
				// This uses the same enabling rule as UpdateDisplay, so both paths leave the
				// destination group in the same state.
				controlGroupDstServer.Enabled = AppGlobals.StoreServer.Initialized && (AppGlobals.StoreServer.LocalServer ? AppGlobals.StoreServer.Running : true);
				menuGroupDstServer.Reset();
				menuGroupDstServer.Enabled = controlGroupDstServer.Enabled;

				// The log file path is relative to the executable's folder.
				LogFile oLogFile = new LogFile(System.IO.Path.Combine(AppGlobals.ExeDirectory, "logfiles\\DcmImport-log.txt"));

				// Logs stay available only for a local store server whose log file exists; &= can
				// disable the button but never enables it.
				buttonLogs.Enabled &= (AppGlobals.StoreServer.LocalServer && oLogFile.Exists);
			}
			else
			{
				// When the database has an error, the destination group, its menu and the Logs
				// button are all disabled.
				controlGroupDstServer.Reset();
				controlGroupDstServer.Enabled = false;
				menuGroupDstServer.Reset();
				menuGroupDstServer.Enabled = false;

				buttonLogs.Enabled = false;
			}
		}

		/////////////////////////////////////////////////////////////////////
	
		protected void UpdateDisplayFilter()
		{
			bool bPatientFilter=false;
			bool bStudyFilter=false;

			// A field counts as a filter only if it is non-blank after trimming, so a value of
			// spaces alone does not mark a list as filtered.
			bPatientFilter |= (textBoxPatientID.Text.Trim() != String.Empty);
			bPatientFilter |= (textBoxLastName.Text.Trim() != String.Empty);

			bStudyFilter |= (comboBoxModality.Text.Trim() != String.Empty);
			bStudyFilter |= (textBoxSeriesNumber.Text.Trim() != String.Empty);

			// In the study-root model the upper list holds studies, so accession number, study ID
			// and dates filter that list. Otherwise they filter the lower list. For example, with
			// a patient-root server and only Study ID filled in, only the instance label is marked
			// as filtered.
			if ((m_oCurrentServer != null) && (m_oCurrentServer.DataRow.PatientRootModel == false))
			{
				bPatientFilter |= (textBoxAccessionNumber.Text.Trim() != String.Empty);
				bPatientFilter |= (textBoxStudyID.Text.Trim() != String.Empty);
				bPatientFilter |= (dtPickerFromDate.Checked);
				bPatientFilter |= (dtPickerToDate.Checked);
			}
			else
			{
				bStudyFilter |= (textBoxAccessionNumber.Text.Trim() != String.Empty);
				bStudyFilter |= (textBoxStudyID.Text.Trim() != String.Empty);
				bStudyFilter |= (dtPickerFromDate.Checked);
				bStudyFilter |= (dtPickerToDate.Checked);
			}

			// Tag holds the unfiltered caption, so the suffix never piles up over repeated calls;
			// image 3 marks a filtered list and -1 shows no image.
			if (labelPatientStudies.Tag != null)
			{
				labelPatientStudies.Text	= labelPatientStudies.Tag.ToString() + " " + (bPatientFilter ? StringResources.GetParenthesizedString("IDS_WRD_FILTERED") : String.Empty);
				labelPatientStudies.ImageIndex		= (bPatientFilter ? 3 : -1);	// "Filtered" image
				toolTip.SetToolTip(labelPatientStudies, (bPatientFilter ? StringResources.GetString("IDS_STR_FILTERED") : String.Empty));
			}

			if (labelInstances.Tag != null)
			{
				labelInstances.Text			= labelInstances.Tag.ToString() + " " + (bStudyFilter ? StringResources.GetParenthesizedString("IDS_WRD_FILTERED") : String.Empty);
				labelInstances.ImageIndex	= (bStudyFilter ? 3 : -1);	// "Filtered" image
				toolTip.SetToolTip(labelInstances, (bStudyFilter ? StringResources.GetString("IDS_STR_FILTERED") : String.Empty));
			}
		}

		/////////////////////////////////////////////////////////////////////

		protected void ResetFilter()
		{
			textBoxPatientID.Text		= String.Empty;
			textBoxLastName.Text		= String.Empty;
			textBoxAccessionNumber.Text	= String.Empty;
			textBoxStudyID.Text			= String.Empty;
			dtPickerFromDate.Checked	= false;
			dtPickerToDate.Checked		= false;
			// Clearing the selection alone may leave typed text in the modality box, so its Text
			// is cleared as well.
			comboBoxModality.SelectedIndex	= -1;
			comboBoxModality.Text		= String.Empty;
			textBoxSeriesNumber.Text	= String.Empty;
			// Recomputing at the end removes the filtered markers from both labels.
			UpdateDisplayFilter();
		}

		/////////////////////////////////////////////////////////////////////

		protected void PrepareDisplayServer()
		{
			ArrayList			localArrayList = new ArrayList();

			m_oCurrentServer		= null;

			// The handler is detached so that unbinding and refilling the combo box do not trigger
			// a server change. DataSource must be cleared before Items.Clear, because WinForms
			// does not allow changing Items while the control is data-bound.
			comboBoxUserName.SelectedIndexChanged -= new EventHandler(comboBoxUserName_SelectedIndexChanged);
			comboBoxUserName.DataSource	= null;
			comboBoxUserName.Sorted		= false; comboBoxUserName.Items.Clear();

			if (!AppGlobals.DatabaseConnection.HasError)
			{
				AppGlobals.SqlAdapterDicomServers.Fill(m_oDatasetServers);
				foreach (DatasetDicomServers.DicomServer oServer in m_oDatasetServers.DicomServers)
				{
					// Only servers that are enabled and marked for query/retrieve are offered,
					// shown by user name with the primary key string as the value.
					if (oServer.Enabled == true && oServer.QueryRetrieveServer == true)
						localArrayList.Add(new PatientControls.ComboBoxItem(oServer.UserName, oServer.PrimaryKey.ToString()));
				}

				if (localArrayList.Count != 0)
					PatientControls.ComboBoxItem.SetDataSource(comboBoxUserName, localArrayList);

				if (comboBoxUserName.Items.Count != 0)
				{
					// The last server used is restored from the user's registry preferences; if
					// that key is missing or not in the list, SelectedValue stays null and the
					// first entry is chosen.
					HKCURegistryEntry oHKCURegistryEntry = new HKCURegistryEntry("TrophyPatient\\", AppConstants.KEY_PREFERENCES);
					comboBoxUserName.SelectedValue = oHKCURegistryEntry.GetStringValue(AppConstants.KEY_LASTPACSID, String.Empty);
					if (comboBoxUserName.SelectedValue == null)
						comboBoxUserName.SelectedIndex = 0;

					// The handler is not reattached here; FinalizeDisplay does that once the
					// panel's display is final.
					m_oCurrentServer = DcDicomServer.New(comboBoxUserName.SelectedValue.ToString());
				}
			}
		}

		/////////////////////////////////////////////////////////////////////

		protected void SelectServer(string sGuid)
		{
			HKCURegistryEntry oHKCURegistryEntry = new HKCURegistryEntry("TrophyPatient\\", AppConstants.KEY_PREFERENCES);

			m_oCurrentServer = DcDicomServer.New(sGuid);
			// The choice is saved so that PrepareDisplayServer selects this server again next
			// time.
			oHKCURegistryEntry.SetValue(AppConstants.KEY_LASTPACSID, sGuid);
		}

		/////////////////////////////////////////////////////////////////////
			
		protected void UpdateDisplayServer()
		{
			if (m_oCurrentServer != null)
			{
				comboBoxUserName.Enabled = true;
				textBoxCalledAETitle.Text	= m_oCurrentServer.DataRow.CalledAeTitle;
				textBoxCalledIPAddress.Text	= m_oCurrentServer.DataRow.CalledIpAddress;
				textBoxCalledPortNumber.Text = m_oCurrentServer.DataRow.CalledPortNumber.ToString();

				// The lists are cleared and the columns rearranged only when the server key or its
				// model differs from the last one applied, so refreshing the same server keeps its
				// query results.
				if ((m_oCurrentServer.DataRow.PrimaryKey != m_oPrevServerUid) || (m_oCurrentServer.DataRow.PatientRootModel != m_bPrevServerModel))
				{
					listViewPatientStudies.Items.Clear();
					listViewInstances.Items.Clear();
					listViewInstances.Enabled	= false;

					// In study root the upper list shows the study columns; in patient root it
					// shows birth date and sex, and the study columns move to the instance list.
					columnStudyDate_1.Visible		= !m_oCurrentServer.DataRow.PatientRootModel;
					columnAccessionNumber_1.Visible	= !m_oCurrentServer.DataRow.PatientRootModel;
					columnStudyID_1.Visible			= !m_oCurrentServer.DataRow.PatientRootModel;
					columnStudyDescription_1.Visible= !m_oCurrentServer.DataRow.PatientRootModel;
					columnBirthDate.Visible			= m_oCurrentServer.DataRow.PatientRootModel;
					columnSex.Visible				= m_oCurrentServer.DataRow.PatientRootModel;
					listViewPatientStudies.Repaint();

					columnStudyDate_2.Visible		= m_oCurrentServer.DataRow.PatientRootModel;
					columnAccessionNumber_2.Visible	= m_oCurrentServer.DataRow.PatientRootModel;
					columnStudyID_2.Visible			= m_oCurrentServer.DataRow.PatientRootModel;
					columnStudyDescription_2.Visible= m_oCurrentServer.DataRow.PatientRootModel;
					listViewInstances.Repaint();

					m_oPrevServerUid		= m_oCurrentServer.DataRow.PrimaryKey;
					m_bPrevServerModel		= m_oCurrentServer.DataRow.PatientRootModel;

					// For patient root the patient tab and the _1 context menus are used, and the
					// retrieve-study button is placed with true in the instance group; study root
					// does the reverse.
					if (m_oCurrentServer.DataRow.PatientRootModel == true)
					{
						labelPatientStudies.Text				= "  " + StringResources.GetTitledString("IDS_STR_LIST_PATIENTS");
						labelPatientStudies.Tag					= labelPatientStudies.Text;
						tabControlFilterQuery.SelectedTab		= tabPagePatient;
						listViewPatientStudies.ContextMenu		= contextMenuPatientStudies_1;
						listViewInstances.ContextMenu			= contextMenuInstances_1;
						controlGroupPatientStudy.SetGroup(flatButtonRetrieveStudy, false);
						controlGroupInstance.SetGroup(flatButtonRetrieveStudy, true);
					}
					else
					{
						labelPatientStudies.Text				= "  " + StringResources.GetTitledString("IDS_STR_LIST_STUDIES");
						labelPatientStudies.Tag					= labelPatientStudies.Text;
						tabControlFilterQuery.SelectedTab		= tabPageStudy;
						listViewPatientStudies.ContextMenu		= contextMenuPatientStudies_2;
						listViewInstances.ContextMenu			= contextMenuInstances_2;
						controlGroupPatientStudy.SetGroup(flatButtonRetrieveStudy, true);
						controlGroupInstance.SetGroup(flatButtonRetrieveStudy, false);
					}
				}
			}
			else
			{
				// With no server the panel falls back to the patient-root layout, with no context
				// menu on the upper list.
				comboBoxUserName.Enabled = false;
				textBoxCalledAETitle.Text	= String.Empty;
				textBoxCalledIPAddress.Text	= String.Empty;
				textBoxCalledPortNumber.Text = String.Empty;

				columnStudyDate_1.Visible		= false;
				columnAccessionNumber_1.Visible	= false;
				columnStudyID_1.Visible			= false;
				columnStudyDescription_1.Visible= false;
				columnBirthDate.Visible			= true;
				columnSex.Visible				= true;
				listViewPatientStudies.Repaint();

				columnStudyDate_2.Visible		= true;
				columnAccessionNumber_2.Visible	= true;
				columnStudyID_2.Visible			= true;
				columnStudyDescription_2.Visible= true;
				listViewInstances.Repaint();

				tabControlFilterQuery.SelectedTab		= tabPagePatient;
				labelPatientStudies.Text				= "  " + StringResources.GetTitledString("IDS_STR_LIST_PATIENTS");
				labelPatientStudies.Tag					= labelPatientStudies.Text;
				listViewPatientStudies.ContextMenu		= null;
				listViewInstances.ContextMenu			= contextMenuInstances_1;
				controlGroupPatientStudy.SetGroup(flatButtonRetrieveStudy, false);
				controlGroupInstance.SetGroup(flatButtonRetrieveStudy, true);
			}
		}
	}
}
