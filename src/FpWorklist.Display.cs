/*
 * Lists the enabled worklist servers from the database in a combo box, restores the last chosen
 * server from the user's registry preferences, and shows the chosen server's connection details in
 * text boxes. m_oCurrentServer is the state they share: PrepareDisplayServer and SelectServer set
 * it, and UpdateDisplayServer reads it, so it should run after either of them.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using PatientControls;

namespace LanraLor {
	/// <summary>
	/// Displays the fields associated with a DICOM Worklist Query.
	/// </summary>
	public partial class FpWorklist : FormPanel {
				
		#region Private/Protected Methods
		/// <summary>
		/// Prepares a combo box , so the user can select a RIS.
		/// </summary>
		protected void PrepareDisplayServer() {
			m_oCurrentServer = null;
			ArrayList oItems = new ArrayList();			
			// Detaching the handler stops selection events from firing while the items are rebuilt
			// and the saved choice is restored.
			comboBoxUserName.SelectedIndexChanged -= new EventHandler(comboBoxUserName_SelectedIndexChanged);
			comboBoxUserName.DataSource = null;
			comboBoxUserName.Sorted = false;
			comboBoxUserName.Items.Clear();

			if (!AppGlobals.DatabaseConnection.HasError) {
				AppGlobals.SqlAdapterDicomServers.Fill(m_oDatasetServers);
				foreach(DatasetDicomServers.DicomServer oDicomServer in m_oDatasetServers.DicomServers) {
					if(oDicomServer.Enabled && oDicomServer.WorklistServer) {
						// Each item's value is the server's primary key as a string, which is what
						// the selection and registry logic match on.
						oItems.Add(new ComboBoxItem(oDicomServer.UserName, 
							oDicomServer.PrimaryKey.ToString()));
					}
				}
				if (oItems.Count != 0) {
					ComboBoxItem.SetDataSource(comboBoxUserName, oItems);
				}				
				if (comboBoxUserName.Items.Count != 0) {
					HKCURegistryEntry oRegistry =
						new HKCURegistryEntry("ObroMex\\",
						AppConstants.KEY_PREFERENCES);
					comboBoxUserName.SelectedValue =
						oRegistry.GetStringValue(AppConstants.KEY_LASTRISID, string.Empty);
					// A saved key that matches no listed server, or no saved key at all, leaves
					// SelectedValue null, so the first server is picked.
					if (comboBoxUserName.SelectedValue == null) {
						comboBoxUserName.SelectedIndex = 0;
					}
					m_oCurrentServer = DcDicomServer.New(comboBoxUserName.SelectedValue.ToString());
				}
			}
		}
		
		/// <summary>
		/// Performs selection of the SCP.
		/// </summary>
		protected void SelectServer(string sGuid) {

			HKCURegistryEntry oRegistry =
				new HKCURegistryEntry("ObroMex\\", 
				AppConstants.KEY_PREFERENCES);
			m_oCurrentServer = DcDicomServer.New(sGuid);
			// Saving the key lets the next PrepareDisplayServer call select this server again.
			oRegistry.SetValue(AppConstants.KEY_LASTRISID, sGuid);
		}

		/// <summary>
		/// Updates the SCP combo boxes.
		/// </summary>
		protected void UpdateDisplayServer() {
			// The field stays null after a database error or when no enabled worklist server
			// exists, and then the combo box is disabled and the fields are blanked.
			if (m_oCurrentServer != null) {
				comboBoxUserName.Enabled = true;
				textBoxCalledAETitle.Text = m_oCurrentServer.DataRow.CalledAeTitle;
				textBoxCalledIPAddress.Text = m_oCurrentServer.DataRow.CalledIpAddress;
				textBoxCalledPortNumber.Text = m_oCurrentServer.DataRow.CalledPortNumber.ToString();
			}
			else {
				comboBoxUserName.Enabled = false;
				textBoxCalledAETitle.Text = string.Empty;
				textBoxCalledIPAddress.Text = string.Empty;
				textBoxCalledPortNumber.Text = string.Empty;
			}
		}		
		#endregion
	}
}
