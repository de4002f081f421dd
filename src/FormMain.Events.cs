/*
 * Runs the main window's life cycle and routes user input. The load handler works in a fixed
 * order: start panel, then license, database test and optional update, global setup, storage
 * service, store server, and finally patient data. License or database failures stop or limit the
 * later steps. Window messages from the acquisition library rename, transfer or delete image
 * files. Buttons, menus and the folder tree swap the current panel m_oFpCurrent through
 * RaisePanel. UpdateDisplay, InvalidateDisplay and key handling forward to that panel. Many steps
 * and menu items are gated by AppGlobals.DatabaseConnection.HasError, which the load, reconnect
 * and update paths set or read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Timers;
using Microsoft.Win32;
using PatientControls;
using WrapTrophyWindows;
using WrapWin32API;
using WrapEtiam;

namespace LanraLor
{
	/// <summary>
	/// Main form of the program
	/// </summary>
	public partial class FormMain : FormExt
	{
		#region EVENTS
		/// <summary>
		/// Shows the connection state on the status bar. Open shows the connected text with the
		/// data source. Every other state shows either the disconnected-mode text with the data
		/// source or the plain not-connected text, depending on DeconnectionMode, and uses a
		/// different image list entry as the icon. ResetDisplay also calls this directly to force
		/// the not-connected display.
		/// </summary>
		protected void OnConnectionStateChanged(object sender, StateChangeEventArgs scea)
		{
			SqlConnection oConnection = sender as SqlConnection;
			if (oConnection != null)
			{
				int iIconIndex = 17;
				ConnectionState eCurrentState = scea.CurrentState;
				if (eCurrentState == ConnectionState.Open)
				{
					iIconIndex = 16;
					statusBarPanelConnectionState.Text = String.Format(StringResources.GetString("IDS_STR_CONNECTEDTO"), oConnection.DataSource);
				}
				else
				{
					iIconIndex = 17;
					if (AppGlobals.DatabaseConnection.DeconnectionMode)
					{
						statusBarPanelConnectionState.Text = String.Format(StringResources.GetString("IDS_STR_DISCONNECTEDMODEON"), oConnection.DataSource);
					}
					else
					{
						statusBarPanelConnectionState.Text = StringResources.GetString("IDS_STR_NOTCONNECTED");
					}
				}
				// The icon is rebuilt from the chosen image list bitmap on every state change.
				statusBarPanelConnectionState.Icon = Icon.FromHandle(((Bitmap)imageList_16x16x24_Window.Images[iIconIndex]).GetHicon());
			}
		}
		protected void OnConnectionInfoMessage(object sender, SqlInfoMessageEventArgs imea)
		{
			SqlConnection oConnection = sender as SqlConnection;
			if (oConnection != null)
			{
				if (imea.Errors.Count > 0)
				{
					foreach(SqlError oErr in imea.Errors)
					{
					}
				}
			}
		}
		private bool OnConnectionBroken(string msg)
		{
			MessageBox.Show("BINGO [" + msg + "]");
			return false;
		}
		/// <summary>
		/// Closes the shared connection, when there is one, before the panels are reset.
		/// ResetDisplay's forced status update and the panels then see a closed connection.
		/// UpdateDisplay then redraws only the current panel.
		/// </summary>
		protected void SqlExceptionHandler(SqlException e)
		{
			if (AppGlobals.DatabaseConnection != null)
			{
				AppGlobals.DatabaseConnection.Close(true);
			}
			ResetDisplay();
			UpdateDisplay();
		}
		/// <summary>
		/// Passed to WAIT.SHOW in FormMain_Load as the work behind the database wait message. The
		/// load code reads the outcome afterwards from DatabaseConnection.HasError, not from this
		/// method.
		/// </summary>
		private void Bkg_InitDatabase(object sender, EventArgs ea)
		{
			AppGlobals.DatabaseConnection.Test();
		}
		private void Bkg_InitLicense(object sender, EventArgs ea)
		{
			// The validation timer is armed only when initialization succeeds and the license asks
			// for periodic validation. ValidationTimeout becomes the System.Timers interval, which
			// is in milliseconds.
			if (AppGlobals.License.Initialize() && AppGlobals.License.ValidationRequired)
			{
				m_oTimerLicense.Interval = AppGlobals.License.ValidationTimeout;
				m_oTimerLicense.Enabled = true;
			}
		}
		#endregion EVENTS

		#region WinForms
		private void FormMain_Load(object sender, System.EventArgs e)
		{
			WAITING.ON();

			// Window size
			this.Size = ((m_oDefWindowState != FormWindowState.Normal) ? DefaultSize : m_oDefSize);
			// A saved state other than Normal uses the form's DefaultSize instead of the saved
			// size, and the window is centered.
			if (m_oDefWindowState != FormWindowState.Normal)
			{
				StartPosition = FormStartPosition.CenterScreen;
			}

			// Panel
			SuspendPainting();
			// Painting is suspended so only the chosen start panel is drawn. Any DefaultFolder
			// value not listed falls through the default label to the worklist panel.
			switch(AppGlobals.DefaultFolder)
			{
				default:
				case AppEnums.FolderType.Worklist:
					RaisePanel(m_oFpWorklist);
					break;
				case AppEnums.FolderType.Database:
					RaisePanel(m_oFpPatient);
					break;
				case AppEnums.FolderType.Archive:
					RaisePanel(m_oFpQuery);
					break;
			}
			ResumePainting(true);
			Refresh();

			// The license is handled before the database is touched. An initialization error shows
			// the message and exits without running any later step. A warning is only shown, and
			// the license title info is appended to the caption.
			if (AppGlobals.License.Enabled)
			{
				WAITING.ON(StringResources.GetString("IDS_WAIT_LIC_INITIALIZATION"));
				m_oWaitForm = WAIT.SHOW(this, StringResources.GetString("IDS_WAIT_LIC_INITIALIZATION") + Environment.NewLine + StringResources.GetString("IDS_WAIT_PLEASE"), new EventHandler(Bkg_InitLicense));
				if (AppGlobals.License.HasError)
				{
					ERROR.SHOW(AppGlobals.License.ErrorInfo);
					Exit();
					return;
				}
				if (AppGlobals.License.HasWarning)
				{
					WARNING.SHOW(AppGlobals.License.WarningInfo);
				}
				this.Text = this.Text + " - " + AppGlobals.License.TitleInfo;
			}
			
			WAITING.ON(StringResources.GetString("IDS_WAIT_DB_INITIALIZATION"));
			m_oWaitForm = WAIT.SHOW(this, String.Format(StringResources.GetString("IDS_WAIT_DB_INITSERVER"), AppGlobals.DatabaseConnection.InstanceName) + Environment.NewLine + StringResources.GetString("IDS_WAIT_PLEASE"), new EventHandler(Bkg_InitDatabase));
			// The update question is asked only when the connection test succeeded. The user must
			// answer yes and then confirm a second dialog. Declining at either step closes the
			// connection and marks it failed with a message, so every later HasError check treats
			// the database as unavailable.
			if ((AppGlobals.DatabaseConnection.HasError == false) && AppGlobals.DatabaseConnection.UpdateRequired())
			{
				bool bCancelUpdate = false;
				if (YESNO.SHOW(this, StringResources.GetString("IDS_ASK_DB_UPDATE")) == DialogResult.Yes)
				{
					if (ACCEPT.SHOW(this, StringResources.GetString("IDS_CONF_DB_UPDATE"), StringResources.GetString("IDS_CONF_DB_UPDATE_YES"), StringResources.GetString("IDS_CONF_DB_UPDATE_NO")) == DialogResult.OK)
					{
						Refresh();
						WAITING.ON(StringResources.GetString("IDS_WAIT_DB_UPDATE"));
						AppGlobals.DatabaseConnection.UpdateDatabase();
					}
					else
					{
						bCancelUpdate = true;
					}
				}
				else
				{
					bCancelUpdate = true;
				}
				if (bCancelUpdate)
				{
		            AppGlobals.DatabaseConnection.Close(true);
					AppGlobals.DatabaseConnection.ErrorMessage = StringResources.GetString("IDS_ERR_DB_UPDATENOTDONE");
		            AppGlobals.DatabaseConnection.HasError = true;
				}
			}

			// Global setup runs only with a working database; otherwise the stored error message
			// is shown through FormSqlException.
			if (AppGlobals.DatabaseConnection.HasError == false)
			{
				InitializeAppGlobals();
			}
			else
			{
				FormSqlException.Process(new DbException(StringResources.GetString("IDS_ERR_DB_TEST_DATABASE"), AppGlobals.DatabaseConnection.ErrorMessage));
			}

			if (AppGlobals.ImagingSoftwareExists == false)
			{
				ERROR.SHOW(this, StringResources.GetString("IDS_ERR_APP_FIND"));
			}
			// The storage daemon is accepted only when its FileVersion starts with the control
			// version. On a mismatch the required version is reported and StorageAvailable is
			// cleared so later code sees the service as missing. On a match the daemon process is
			// started.
			if (AppGlobals.StorageAvailable == false)
			{
				ERROR.SHOW(this, StringResources.GetString("IDS_ERR_APP_KDSERVICES"));
			}
			else
			{
				FileVersionInfo oFileInfo = FileVersionInfo.GetVersionInfo(AppGlobals.StorageDaemon);
				string sFileVersion = oFileInfo.FileVersion;
				if (sFileVersion.StartsWith(AppConstants.KDSERVICES_CONTROLVERSION) == false)
				{
					ERROR.SHOW(this, String.Format(StringResources.GetString("IDS_ERR_APP_KDSERVICES_VERSION"), AppConstants.KDSERVICES_REQUIREDVERSION));
					AppGlobals.StorageAvailable = false;
				}
				else
				{
					Process.Start(AppGlobals.StorageDaemon);
				}
			}
			// The store server is started only with a working database and a query-enabled
			// license. A start failure is reported, but the load continues.
			if ((AppGlobals.DatabaseConnection.HasError == false) && AppGlobals.License.QueryEnabled)
			{
				if (AppGlobals.StoreServer.Start() == false)
				{
					ERROR.SHOW(this, AppGlobals.StoreServer.ErrorMessage);
				}
			}
			// The panels are reset only after a database error, but the current panel is always
			// updated. Patients are loaded only with a working database, and a current worklist
			// panel is raised again so it goes through Raise with the database ready.
			if (AppGlobals.DatabaseConnection.HasError)
			{
				ResetDisplay();
			}
			UpdateDisplay();
			if (AppGlobals.DatabaseConnection.HasError == false)
			{
				m_oFpPatient.LoadPatients();
				if (m_oFpCurrent == m_oFpWorklist)
				{
					RaisePanel(m_oFpWorklist);
				}
			}

			m_oFpQuery.dtPickerFromDate.Checked = false;
			m_oFpQuery.dtPickerToDate.Checked = false;
			m_oFpWorklist.dtPickerStartDate.Checked = false;

			WAITING.OFF();
		}
		/// <summary>
		/// Closing is refused while the imaging application runs; that check is made only when the
		/// imaging software exists. Otherwise the state handler is detached first, so connection
		/// changes during shutdown no longer touch the status bar. Settings are then saved, and the
		/// store server is stopped unless it is persistent.
		/// </summary>
		private void FormMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (AppGlobals.ImagingSoftwareExists)
			{
				if (AppImaging.IsRunning)
				{
					ERROR.SHOW(this, StringResources.GetString("IDS_ERR_APP_RUNNING"));
					e.Cancel = true;
					return;
				}
			}

			m_oSqlConnectionTrophy.StateChange -= new StateChangeEventHandler(OnConnectionStateChanged);
			SaveSettings();
			if (AppGlobals.StoreServer.PersistentServer == false)
			{
				AppGlobals.StoreServer.Stop();
			}
		}
		private void OnFileReceived(string sFileName)
		{
			// Files received here are imported with true, while the menu import passes false.
			ImportFile(sFileName, true);
		}
		/// <summary>
		/// Maps the listed endings, compared in lower case, to a final extension.
		/// Path.ChangeExtension replaces only the last extension, so "a.PANO.fp" becomes
		/// "a.PANO.dx" and "a.dxfp" becomes "a.dx". The file is moved only if it exists, yet the
		/// new name is returned either way. File.Move throws when the target name already exists.
		/// Names matching no ending are returned unchanged.
		/// </summary>
		public static string RenameFile(string sFile)
		{
			string sRenamedFile = string.Empty;
			if (sFile.ToLower().EndsWith(".pano.fp"))
			{
				sRenamedFile = Path.ChangeExtension(sFile, ".dx");
			}
			else if (sFile.ToLower().EndsWith(".rvg.fp"))
			{
				sRenamedFile = Path.ChangeExtension(sFile, ".io");
			}
			else if (sFile.ToLower().EndsWith(".ceph.fp"))
			{
				sRenamedFile = Path.ChangeExtension(sFile, ".dx");
			}
			else if (sFile.ToLower().EndsWith(".dxfp"))
			{
				sRenamedFile = Path.ChangeExtension(sFile, ".dx");
			}
			else if (sFile.ToLower().EndsWith(".iofp"))
			{
				sRenamedFile = Path.ChangeExtension(sFile, ".io");
			}
			else if (sFile.ToLower().EndsWith(".crfp"))
			{
				sRenamedFile = Path.ChangeExtension(sFile, ".cr");
			}
			if (sRenamedFile != string.Empty)
			{
				if (File.Exists(sFile))
				{
					File.Move(sFile, sRenamedFile);
				}
			}
			else
			{
				sRenamedFile = sFile;
			}
			return sRenamedFile;
		}
		/// <summary>
		/// Handles three private messages and returns without calling base for them; every other
		/// message goes to base.WndProc. For save and acquisition messages, WParam points to an
		/// STWImgInfo structure that is copied out with PtrToStructure.
		/// </summary>
		protected override void WndProc(ref Message m)
		{
			DLLInterface.STWImgInfo oImgInfo = new DLLInterface.STWImgInfo();
			if (m.Msg == DLLInterface.WM_PRIVATE_SAVE)
			{
				oImgInfo = (DLLInterface.STWImgInfo)Marshal.PtrToStructure(m.WParam, oImgInfo.GetType());
				string sFile = Path.Combine(oImgInfo.pcPatientDir, oImgInfo.pcFileName);
				// A saved path that is a directory is treated as a volume. Volumes whose
				// lower-cased name starts with VOLUME_TEMPPATTERN are ignored.
				bool bIsVolume = Directory.Exists(sFile);
				if (bIsVolume == true)
				{
					string sFilename = Path.GetFileNameWithoutExtension(sFile).ToLower();
					if (sFilename.StartsWith(AppConstants.VOLUME_TEMPPATTERN) == true)
					{
						return;
					}
				}
				else
				{
					// Files that ObFileType reports as processing images are ignored. Other files
					// are renamed first, so sFile refers to the final name from here on.
					if (ObFileType.IsTrophyForProcessingImageType(oImgInfo.pcFileName) == true)
					{
						return;
					}
					sFile = RenameFile(sFile);
				}
				WAITING.MSG(String.Format(StringResources.GetString("IDS_INF_DATA_SAVED"), Path.GetFileName(sFile)));
				// With automatic transfer on, volumes are always sent. Single files are sent only
				// when they are DICOM and not raw data.
				if (AppGlobals.AutomaticTransfer)
				{
					if (bIsVolume)
					{
						SendToServers(sFile);
					}
					else
					{
						ObFileType oTypeFile = ObFileType.GetFileType(sFile);
						if (oTypeFile.IsDicom && (oTypeFile.IsRawData == false))
						{
							SendToServers(sFile);
						}
					}
				}
				// The file is added to the file panel only when that panel is showing, belongs to
				// the same patient and does not list the file yet.
				if ((m_oFpCurrent == m_oFpFile) && m_oFpFile.IsRightPatient(sFile) && (m_oFpFile.Contains(sFile) == false))
				{
					m_oFpFile.LoadData(sFile);
				}
				return;
			}
			if (m.Msg == DLLInterface.WM_PRIVATE_ACQ)
			{
				// Only the extension after the last dot is tested, so "a.dxfp" is deleted while
				// "a.rvg.fp" (extension ".fp") is kept.
				oImgInfo = (DLLInterface.STWImgInfo)Marshal.PtrToStructure(m.WParam, oImgInfo.GetType());
				string sFile = Path.Combine(oImgInfo.pcPatientDir, oImgInfo.pcFileName);
				string sFileExt = Path.GetExtension(sFile).ToLower();
				switch (sFileExt)
				{
					case ".dxfp":
					case ".iofp":
					case ".crfp":
						if (File.Exists(sFile))
						{
							File.Delete(sFile);
						}
						break;
				}
				return;
			}
			// The return message only sets the status text back to the ready message.
			if (m.Msg == DLLInterface.WM_PRIVATE_RETURN)
			{
				WAITING.MSG(StringResources.GetString("IDS_WRD_READY"));
				return;
			}
			base.WndProc(ref m);
		}
		#endregion WinForms

		#region WinForms Buttons
		private void flatButtonWorklist_Click(object sender, System.EventArgs e)
		{
			RaisePanel(m_oFpWorklist);
		}
		private void flatButtonPatient_Click(object sender, System.EventArgs e)
		{
			RaisePanel(m_oFpPatient);
		}
		private void flatButtonDeletedPatient_Click(object sender, System.EventArgs e)
		{
			RaisePanel(m_oFpDeletedPatient);
		}
		private void flatButtonArchive_Click(object sender, System.EventArgs e)
		{
			RaisePanel(m_oFpQuery);
		}
		private void flatButtonDicomServer_Click(object sender, System.EventArgs e)
		{
			RaisePanel(m_oFpDicomServer);
		}
		private void flatButtonExit_Click(object sender, System.EventArgs e)
		{
			Exit();
		}
		#endregion WinForms Buttons

		#region PatientControls.TreeView Events
		private void treeViewFolders_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// The node's Tag decides the action. A FormPanel is raised directly. A patient item
			// fills the file panel with the patient, a title and a folder subtitle that falls back
			// to the not-available text. A dicomdir item fills the dicomdir file panel without a
			// subtitle. Tags of any other type do nothing.
			FormPanel fpPanel = e.Node.Tag as FormPanel;
			if (fpPanel != null)
			{
				RaisePanel(fpPanel);
				return;
			}
			DataExplorerPatientItem oDerPatientItem = e.Node.Tag as DataExplorerPatientItem;
			if (oDerPatientItem != null)
			{
				m_oFpFile.RootNode = e.Node;
				m_oFpFile.Patient = (DatasetPatients.Patient)oDerPatientItem.DataRow;
				m_oFpFile.Title = StringResources.GetTitledString("IDS_WRD_PATIENT") + e.Node.Text;
				m_oFpFile.SubTitle = StringResources.GetTitledString("IDS_WRD_FOLDER");
				if (m_oFpFile.Patient.IsDataDirectoryNull() == false)
				{
					m_oFpFile.SubTitle += m_oFpFile.Patient.DataDirectory;
				}
				else
				{
					m_oFpFile.SubTitle += StringResources.GetString("IDS_WRD_NOTAVAILABLE");
				}
				RaisePanel(m_oFpFile);
				return;
			}
			DataExplorerDicomdirItem oDerDicomdirItem = e.Node.Tag as DataExplorerDicomdirItem;
			if (oDerDicomdirItem != null)
			{
				m_oFpDirFile.RootNode = e.Node;
				m_oFpDirFile.Patient = (DatasetDicomdir.Patient)oDerDicomdirItem.DataRow;
				m_oFpDirFile.Title = StringResources.GetTitledString("IDS_WRD_PATIENT") + e.Node.Text;
				RaisePanel(m_oFpDirFile);
				return;
			}
		}
		private void planeBarFolders_VisibleChanged(object sender, System.EventArgs e)
		{
			// Pane visibility and splitter moves only let the current panel recalculate its
			// layout, without a full refresh.
			InvalidateDisplay();
		}
		private void splitterFolder_SplitterMoved(object sender, System.Windows.Forms.SplitterEventArgs e)
		{
			InvalidateDisplay();
		}
		#endregion PatientControls.TreeView Events

		#region FileSystemWatcher
		/// <summary>
		/// Probes prefix+0, prefix+1 and so on, and returns the first path for which File.Exists is
		/// false. For example, with IM_0 and IM_1 present in the directory, the result is IM_2. The
		/// path is only chosen, not created.
		/// </summary>
		public string GetTempName(string directory, string prefix, string extension)
		{
			int iFile = 0;
			string sTempPath = string.Empty;
			while (true)
			{
				sTempPath = Path.Combine(directory, prefix + iFile.ToString() + extension);
				if (File.Exists(sTempPath))
				{
					iFile ++;
					continue;
				}
				break;
			}
			return sTempPath;
		}
		private void fsWatcherImport_Created(object sender, System.IO.FileSystemEventArgs e)
		{
			WAITING.ON(String.Format(StringResources.GetString("IDS_WAIT_FILE_PROCESSING") + e.Name));
			// Retries every 10 ms until the created file can be moved away. A file still being
			// written throws, and the exception is swallowed so the loop tries again. If the file
			// disappears, the loop stops.
			while (true)
			{
				Thread.Sleep(10);
				try
				{
					if (File.Exists(e.FullPath))
					{
						// backup the file
						string sTrashDir = Path.Combine(Path.GetDirectoryName(e.FullPath), "Trash");
						Directory.CreateDirectory(sTrashDir);
						// An empty extension gives names of the form IM_<n>.
						string sTempFile = GetTempName(sTrashDir, "IM_", string.Empty);
						File.Move(e.FullPath, sTempFile);
						DcDicomFile oDicomFile = new DcDicomFile(sTempFile);
						if (oDicomFile.Open())
						{
							for(WrapEtiam.DcmAcc32.DCT_Node oNode = oDicomFile.FirstNode; oNode != null; oNode = oNode.NextNode)
							{
							}
							oDicomFile.Close();
						}
					}
					break;
				}
				catch (Exception)
				{
				}
			}
			WAITING.OFF();
		}
		#endregion FileSystemWatcher

		#region Timers
		private void m_oTimerLicense_Elapsed(object sender, System.Timers.ElapsedEventArgs e)
		{
			// The timer is stopped while Validate runs so no new Elapsed event starts during
			// validation. A validation error shows the message and exits; otherwise the timer is
			// restarted with the same interval.
			if (AppGlobals.License.ValidationRequired)
			{
				m_oTimerLicense.Stop();
				AppGlobals.License.Validate();
				if (AppGlobals.License.HasError)
				{
					ERROR.SHOW(this, AppGlobals.License.ErrorInfo);
					Exit();
					return;
				}
				m_oTimerLicense.Start();
			}
		}
		#endregion Timers

		#region WinForms Event Handlers
		#region Events Handlers
		/// <summary>
		/// Created, deleted and renamed volume events all go through UpdateVolumeWatcher with their
		/// event arguments.
		/// </summary>
		private void OnVolumeCreated(object sender, FileSystemEventArgs e)
		{
			UpdateVolumeWatcher(e);
		}
		private void OnVolumeDeleted(object sender, FileSystemEventArgs e)
		{
			UpdateVolumeWatcher(e);
		}
		private void OnVolumeRenamed(object sender, RenamedEventArgs e)
		{
			UpdateVolumeWatcher(e);
		}
		#endregion Event Handlers

		#region Menu Event Handlers - Imports
		private void menuItemDicomImport_Popup(object sender, System.EventArgs e)
		{
			MenuItem oMenuItem = sender as MenuItem;
			if (oMenuItem != null)
			{
				// Popup handlers recompute availability each time a menu opens. An item's Index is
				// its position among its parent's items, which is how the designer item is located
				// in the sender's list.
				oMenuItem.MenuItems[menuItemDicomFileImport.Index].Enabled = (AppGlobals.DatabaseConnection.HasError == false);
			}
		}
		private void menuItemDicomdirImport_Click(object sender, System.EventArgs e)
		{
			RaisePanel(m_oFpDicomdir);
		}
		private void menuItemDicomFileImport_Click(object sender, System.EventArgs e)
		{
			// Refresh redraws the form after the dialog closes, before the import starts.
			if (m_oOpenFileDialog.ShowDialog(this) == DialogResult.OK)
			{
				Refresh();
				ImportFile(m_oOpenFileDialog.FileName, false);
			}
		}
		#endregion Menu Event Handlers - Imports

		#region Menu Event Handlers - File
		private void menuItemExit_Click(object sender, System.EventArgs e)
		{
			Exit();
		}
		#endregion Menu Event Handlers - File

		#region Menu Event Handlers - View
		private void menuItemFolders_Popup(object sender, System.EventArgs e)
		{
			MenuItem oMenuItem = sender as MenuItem;
			if (oMenuItem != null)
			{
				oMenuItem.MenuItems[menuItemFolderExplorer.Index].Checked = planeBarFolders.Visible;
			}
		}
		private void menuItemFolderWorklist_Click(object sender, System.EventArgs e)
		{
			RaisePanel(m_oFpWorklist);
		}
		private void menuItemFolderPatient_Click(object sender, System.EventArgs e)
		{
			RaisePanel(m_oFpPatient);
		}
		private void menuItemFolderDeleted_Click(object sender, System.EventArgs e)
		{
			RaisePanel(m_oFpDeletedPatient);
		}
		private void menuItemFolderArchive_Click(object sender, System.EventArgs e)
		{
			RaisePanel(m_oFpQuery);
		}
		private void menuItemFolderDicom_Click(object sender, System.EventArgs e)
		{
			RaisePanel(m_oFpDicomServer);
		}
		private void menuItemFolderExplorer_Click(object sender, System.EventArgs e)
		{
			// ShowHide toggles the pane, and the check mark then follows the resulting visibility.
			planeBarFolders.ShowHide();
			MenuItem oMenuItem = sender as MenuItem;
			if (oMenuItem != null)
			{
				oMenuItem.Checked = planeBarFolders.Visible;
			}
		}
		#endregion Menu Event Handlers - View

		#region Menu Event Handlers - Tools
		private void menuItemTools_Popup(object sender, System.EventArgs e)
		{
			MenuItem oMenuItem = sender as MenuItem;
			if (oMenuItem != null)
			{
				// Importing from the server needs both a working database and a query-enabled
				// license, the same condition under which the load starts the store server.
				oMenuItem.MenuItems[menuItemImportServer.Index].Enabled = ((AppGlobals.DatabaseConnection.HasError == false) && (AppGlobals.License.QueryEnabled));
			}
		}
		#endregion Menu Event Handlers - Tools

		#region Menu Event Handlers - Database
		private void menuItemDatabase_Popup(object sender, System.EventArgs e)
		{
			MenuItem oMenuItem = sender as MenuItem;
			if (oMenuItem != null)
			{
				oMenuItem.MenuItems[menuItemDbUpgrade.Index].Enabled = (AppGlobals.DatabaseConnection.HasError == false);
				oMenuItem.MenuItems[menuItemExportDSIO.Index].Enabled = (AppGlobals.DatabaseConnection.HasError == false);
			}
		}
		private void menuItemDbConfiguration_Click(object sender, System.EventArgs e)
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_DB_CONFIGURATION"));
			Refresh();
			FormConnection oFormConnection = new FormConnection(AppGlobals.DatabaseConnection);
			// The globals are reconnected only when the configuration dialog returns OK. The
			// server control dialog below reconnects after any result.
			if (oFormConnection.ShowDialog(this) == DialogResult.OK)
			{
				ReconnectAppGlobals();
			}
			WAITING.OFF();
		}
		private void menuItemSqlServer_Click(object sender, System.EventArgs e)
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_SERVER_CONTROL"));
			Refresh();
			FormSqlServer oFormSqlServer = new FormSqlServer(AppGlobals.DatabaseConnection);
			oFormSqlServer.ShowDialog(this);
			ReconnectAppGlobals();
			WAITING.OFF();
		}
		private void menuItemDbUpgrade_Click(object sender, System.EventArgs e)
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_DB_UPGRADE"));
			Refresh();
			FormUpgrade oFormUpgrade = new FormUpgrade(AppGlobals.DatabaseConnection);
			if (oFormUpgrade.ShowDialog(this) == DialogResult.OK)
			{
				// After a successful upgrade, patients are reloaded only when the patient panel is
				// current.
				if (m_oFpCurrent == m_oFpPatient)
				{
					m_oFpPatient.LoadPatients();
				}
				UpdateDisplay();
			}
			WAITING.OFF();
		}
		private void menuItemExportDSIO_Click(object sender, System.EventArgs e)
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_DSIO_EXPORT"));
			Refresh();
			FormDSIO formDSIO = new FormDSIO();
			formDSIO.ShowDialog(this);
			WAITING.OFF();
		}
		/// <summary>
		/// After the connection was configured or its server controlled: with a working database the
		/// steps the start runs once it is reached (globals step 1, store server, patients) run again,
		/// otherwise the globals and panels are reset.
		/// </summary>
		private void ReconnectAppGlobals()
		{
			if (AppGlobals.DatabaseConnection.HasError)
			{
				ResetAppGlobals();
				ResetDisplay();
				UpdateDisplay();
				return;
			}
			InitializeAppGlobals(1);
			// The && short-circuits, so Start is not attempted without a query-enabled license.
			if (AppGlobals.License.QueryEnabled && AppGlobals.StoreServer.Start() == false)
			{
				ERROR.SHOW(this, AppGlobals.StoreServer.ErrorMessage);
			}
			UpdateDisplay();
			m_oFpPatient.LoadPatients();
			if (m_oFpCurrent == m_oFpWorklist)
			{
				RaisePanel(m_oFpWorklist);
			}
		}
		#endregion Menu Event Handlers - Database

		#region Menu Event Handlers - Authorizations
		private void menuItemParameters_Click(object sender, System.EventArgs e)
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_APP_CONFIGURATION"));
			FormParameters oFormParameters = new FormParameters();
			oFormParameters.ShowDialog(this);
			WAITING.OFF();
		}
		#endregion Menu Event Handlers - Parameters

		#region Menu Event Handlers - Help
		private void menuItemImportServer_Click(object sender, System.EventArgs e)
		{
			if (AppGlobals.License.QueryEnabled)
			{
				// After the server setup, the query panel's store display is refreshed only when
				// that panel is current.
				AppGlobals.StoreServer.Setup();
				if (m_oFpCurrent == m_oFpQuery)
				{
					m_oFpQuery.UpdateDisplayStore();
				}
			}
		}
		private void menuItemLogFiles_Click(object sender, System.EventArgs e)
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_LOG_FILES"));
			FormLogs oFormLogs = new FormLogs();
			oFormLogs.ShowDialog();
			WAITING.OFF();
		}
		private void menuItemHelpAccess_Click(object sender, System.EventArgs e)
		{
			FormMain_HelpRequested(sender, new System.Windows.Forms.HelpEventArgs(new System.Drawing.Point(0, 0)));
		}
		private void menuItemAboutLicense_Click(object sender, System.EventArgs e)
		{
			AppGlobals.License.Edit(this);
		}
		private void menuItemAbout_Click(object sender, System.EventArgs e)
		{
			FormAbout oFormAbout = new FormAbout();
			oFormAbout.ShowDialog(this);
		}
		#endregion Menu Event Handlers - Help

		#region WinForms key events
		private void FormMain_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (m_oFpCurrent != null)
			{
				// The current panel decides whether the key is handled; with no current panel, the
				// key is left unhandled.
				e.Handled = m_oFpCurrent.ProcessKeyDown(e);
			}
		}
		#endregion WinForms key Events

		#region WinForms Events
		private void FormMain_HelpRequested(object sender, HelpEventArgs hlpevent)
		{
			// Help opens only when a help file name is set and that file exists in the executable
			// directory. The null keyword opens the help file without selecting a topic.
			if ((AppGlobals.HelpFile != string.Empty) && (File.Exists(Path.Combine(AppGlobals.ExeDirectory, AppGlobals.HelpFile))))
			{
				string sParameter = null;
				Help.ShowHelp(this, AppGlobals.HelpFile, sParameter);
			}
		}
		#endregion WinForms Events
		#endregion Event Handlers

		#region Settings
		/// <summary>
		/// Load the saved settings of the panels from the registry
		/// and set the current display
		/// </summary>
		private void LoadSettings()
		{
			HKCURegistryEntry oEntry = null;
			
			oEntry = new HKCURegistryEntry("TrophyPatient\\", this.Name);
			// Defaults when nothing is stored: 800 by 600 at position 0,0 in the Normal state.
			m_oDefSize = new System.Drawing.Size(oEntry.GetIntValue("Width", 800), oEntry.GetIntValue("Height", 600));
			m_oDefLocation = new System.Drawing.Point(oEntry.GetIntValue("X", 0), oEntry.GetIntValue("Y", 0));
			m_oDefWindowState = (FormWindowState)oEntry.GetIntValue("WindowState", (int)FormWindowState.Normal);
			switch(m_oDefWindowState)
			{
				// A saved Maximized state opens maximized. A saved Normal state is placed at the
				// saved location.
				case FormWindowState.Minimized:
					// Avoid the application to initialize itself as an icon only
					this.WindowState = FormWindowState.Normal;
					this.StartPosition = FormStartPosition.CenterScreen;
					break;
				case FormWindowState.Maximized:
					this.WindowState = FormWindowState.Maximized;
					this.StartPosition = FormStartPosition.Manual;
					break;
				default:
					this.WindowState = FormWindowState.Normal;
					this.StartPosition = FormStartPosition.Manual;
					this.Location = m_oDefLocation;
					break;
			}
			// New test
			if (!SystemInfo.VirtualScreen.Contains(this.Location))
			{
				this.WindowState = FormWindowState.Normal;
				this.StartPosition = FormStartPosition.Manual;
				this.Location = new Point(0, 0);
			}
			// End of test
			planeBarDatabases.ShowHide(oEntry.GetBoolValue(planeBarDatabases.Name + ".Visible", false));
			planeBarFolders.ShowHide(oEntry.GetBoolValue(planeBarFolders.Name + ".Visible", true));
			planeBarDatabases.Width = oEntry.GetIntValue(planeBarDatabases.Name + ".Width", 120);
			planeBarFolders.Width = oEntry.GetIntValue(planeBarFolders.Name + ".Width", 180);
			m_oFpPatient.LoadSettings(oEntry);
			m_oFpDeletedPatient.LoadSettings(oEntry);
			m_oFpFile.LoadSettings(oEntry);
			m_oFpWorklist.LoadSettings(oEntry);
			m_oFpQuery.LoadSettings(oEntry);
			m_oFpDicomServer.LoadSettings(oEntry);
		}
		/// <summary>
		/// Save the current panels settings in the registry
		/// Called after formClosing
		/// </summary>
		private void SaveSettings()
		{
			HKCURegistryEntry oEntry = null;
			
			// Writes the same keys LoadSettings reads, with the same registry path and form name.
			// The window state is stored as its integer value; a stored Minimized state is turned
			// into a centered normal window on the next load.
			oEntry = new HKCURegistryEntry("TrophyPatient\\", this.Name);
			oEntry.SetValue("Width", this.Width);
			oEntry.SetValue("Height", this.Height);
			oEntry.SetValue("X", this.Location.X);
			oEntry.SetValue("Y", this.Location.Y);
			oEntry.SetValue("WindowState", (int)this.WindowState);
			oEntry.SetValue(planeBarDatabases.Name + ".Visible", planeBarDatabases.Visible);
			oEntry.SetValue(planeBarFolders.Name + ".Visible", planeBarFolders.Visible);
			oEntry.SetValue(planeBarDatabases.Name + ".Width", planeBarDatabases.Width);
			oEntry.SetValue(planeBarFolders.Name + ".Width", planeBarFolders.Width);
			m_oFpPatient.SaveSettings(oEntry);
			m_oFpDeletedPatient.SaveSettings(oEntry);
			m_oFpFile.SaveSettings(oEntry);
			m_oFpWorklist.SaveSettings(oEntry);
			m_oFpQuery.SaveSettings(oEntry);
			m_oFpDicomServer.SaveSettings(oEntry);
		}
		#endregion Settings

		#region Panels View
		/// <summary>
		/// Raises the panel and adapts the display
		/// Does a complete refresh of the WinForm
		/// </summary>
		/// <param name="fp">Panel to raise</param>
		public void RaisePanel(FormPanel fp)
		{
			// Layout is suspended around the switch. A null panel changes nothing but still
			// collects and resumes layout.
			SuspendLayout();
			if (fp != null)
			{
				if (m_oFpCurrent != null)
				{
					// The old panel is unraised before the new one is raised. m_oFpCurrent takes
					// Raise's return value, not fp itself.
					m_oFpCurrent.Unraise();
				}
				m_oFpCurrent = fp.Raise();
				labelTitle.Text = m_oFpCurrent.Title;
				labelPath.Text = m_oFpCurrent.SubTitle;
				separator3.Invalidate();
				// The splitter is shown when the folders pane is visible, but it is not hidden
				// here otherwise.
				if (planeBarFolders.Visible)
				{
					splitterFolder.Visible = true;
				}
				if (m_oFpCurrent.RootNode != null)
				{
					// The tree handler is detached while the panel's root node is selected.
					// Otherwise the selection would re-enter treeViewFolders_AfterSelect and raise
					// the panel again.
					treeViewFolders.AfterSelect -= new System.Windows.Forms.TreeViewEventHandler(this.treeViewFolders_AfterSelect);
					m_oFpCurrent.RootNode.EnsureVisible();
					treeViewFolders.SelectedNode = m_oFpCurrent.RootNode;
					treeViewFolders.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewFolders_AfterSelect);
				}
			}
			GC.Collect();
			ResumeLayout();
		}
		/// <summary>
		/// Let the panel recalculate its appearance.
		/// Does not do a complete refresh of the WinForm
		/// </summary>
		private void InvalidateDisplay()
		{
			if (m_oFpCurrent != null)
			{
				m_oFpCurrent.InvalidateDisplay();
			}
		}
		#endregion Panels View

		#region Panels Update
		/// <summary>
		/// Updates the panels depending on application settings
		/// </summary>
		protected void UpdateDisplay()
		{
			if (m_oFpCurrent != null)
			{
				m_oFpCurrent.UpdateDisplay();
			}
		}
		/// <summary>
		/// Resets the panels and the application if an error occurred
		/// </summary>
		public void ResetDisplay()
		{
			// Six panels are reset; the dicomdir panels are not. The status bar is then forced to
			// a closed display by calling the state handler with the connection's SqlConnection as
			// sender. The handler ignores a sender that is not a SqlConnection.
			m_oFpPatient.ResetDisplay();
			m_oFpDeletedPatient.ResetDisplay();
			m_oFpFile.ResetDisplay();
			m_oFpWorklist.ResetDisplay();
			m_oFpDicomServer.ResetDisplay();
			m_oFpQuery.ResetDisplay();
			OnConnectionStateChanged(AppGlobals.DatabaseConnection.SqlConnection, new StateChangeEventArgs(ConnectionState.Broken, ConnectionState.Closed));
		}
		#endregion Panels Update
	}
}
