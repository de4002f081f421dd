/*
 * Opens FormMain's Tools and Help menu items and works the dialog each one shows through
 * Dialog<T>, which catches the dialog as it opens, runs the test's steps on it and closes it. The
 * tests change the database connection, the SQL Server service, the stored database version, the
 * parameters and the log files. They then check the globals, the database resources and the
 * messages Ui recorded. Every test shares one window and one database, so each test that changes
 * the data path, the instance, the server status or the version restores it in a finally block.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PatientControls;
using Xunit;

namespace LanraLor.Tests
{
	/// <summary>
	/// The Tools and Help dialogs, opened through FormMain's menu items.
	/// </summary>
	public class ToolsTests
	{
		/// <summary>
		/// The program's current connection, read from AppGlobals on each use, so a connection the
		/// program replaces is seen.
		/// </summary>
		static DbConnection Connection
		{
			get { return AppGlobals.DatabaseConnection; }
		}

		static string Resource(AppEnums.ResourceId eId)
		{
			// A database resource read on the window thread and trimmed of surrounding spaces
			// before it is compared.
			return Ui.Run(() => new DbResource(eId).Value.Trim());
		}

		/// <summary>
		/// Opens a menu item's dialog of type T and lets oAction work it (its failures are thrown
		/// here, once the dialog is closed); the messages shown are in Ui.Messages.
		/// </summary>
		static void Dialog<T>(string sMenuItem, Action<T> oAction) where T : Form
		{
			FormMain oMain = Start.Main;
			bool bSeen = false;
			Exception oError = null;
			// The handler returns false for forms not of type T, and true for the one it dealt
			// with.
			Ui.WithDialogs(oForm =>
			{
				if (!(oForm is T)) return false;
				bSeen = true;
				// A failure inside the steps is kept rather than thrown, so the dialog is still
				// closed and the click's modal loop ends; it is thrown once WithDialogs has
				// returned.
				try { oAction((T)oForm); }
				catch (Exception e) { oError = e; }
				// The steps may already have closed the dialog with a button such as Cancel or
				// Validate; it is closed here only if still shown.
				if (oForm.Visible) oForm.Close();
				return true;
			}, () => Start.Click(oMain, sMenuItem));
			if (oError != null) throw oError;
			// Fails when the click showed no dialog of type T.
			Assert.True(bSeen, typeof(T).Name + " not opened");
		}

		static void Click(Form oForm, string sButton)
		{
			// Finds the named button on the dialog and clicks it, which runs its Click handler.
			Ui.Find<Button>(oForm, sButton).PerformClick();
		}

		[Fact]
		public void ConfigurationSavesTheDataFolderAndRefusesAnUnwritableOne()
		{
			FormMain oMain = Start.Main;
			// The current data path is kept for the finally block, which writes it back and
			// reopens the connection.
			string sOld = Connection.DataPath;
			string sNew = Dicom.NewFolder("root");
			// a folder under a plain file cannot be written, not even by root
			string sBad = Path.Combine(Path.Combine(sNew, "file"), "data");
			// sBad is sNew/file/data; file is written as a plain file, so no folder can be made
			// under it.
			File.WriteAllText(Path.Combine(sNew, "file"), "x");
			try
			{
				// refused, then cancelled: the connection is as it was
				Dialog<FormConnection>("menuItemDbConfiguration", oForm =>
				{
					Ui.Find<TextBox>(oForm, "textBoxDataPath").Text = sBad;
					Click(oForm, "buttonValidate");
					// Validation refuses the path and leaves the dialog open, so Cancel is clicked
					// to close it.
					Assert.True(oForm.Visible);
					Click(oForm, "buttonCancel");
				});
				// Exactly one message, the root-path error, and the stored root directory is
				// unchanged.
				Assert.Single(Ui.Messages);
				Assert.Contains(StringResources.GetString("IDS_ERR_DB_TEST_ROOTPATH"), Ui.Messages[0]);
				Assert.False(Connection.HasError);
				Assert.Equal(sOld, Resource(AppEnums.ResourceId.RootDirectory));

				// saved after the change is confirmed
				Dialog<FormConnection>("menuItemDbConfiguration", oForm =>
				{
					Ui.Find<TextBox>(oForm, "textBoxDataPath").Text = sNew;
					Click(oForm, "buttonValidate");
				});
				// Validating a new data path asks for confirmation; that question is the only
				// message, and the new path is stored both in the resources and in AppGlobals.
				Assert.Equal(new[] { StringResources.GetString("IDS_ASK_DB_MODIFYROOTDIR") }, Ui.Messages);
				Assert.Equal(sNew, Resource(AppEnums.ResourceId.RootDirectory));
				Assert.Equal(sNew, AppGlobals.DatabaseRootDataPath);
				Assert.False(Connection.HasError);

				// disconnection mode on, then off: closed, then open as the start leaves it
				StatusBarPanel oState = Start.Field<StatusBarPanel>(oMain, "statusBarPanelConnectionState");
				// Mode true, then false: after true the connection is closed; after false it is
				// open again and the status bar shows the connected server.
				foreach (bool bMode in new[] { true, false })
				{
					Dialog<FormConnection>("menuItemDbConfiguration", oForm =>
					{
						Ui.Find<CheckBox>(oForm, "checkBoxDeconnectionMode").Checked = bMode;
						Click(oForm, "buttonValidate");
					});
					Assert.Equal(!bMode, Ui.Run(() => Connection.IsOpen));
				}
				Assert.Equal(String.Format(StringResources.GetString("IDS_STR_CONNECTEDTO"), Connection.SqlConnection.DataSource), Ui.Run(() => oState.Text));
			}
			finally
			{
				// Puts the old data path back, turns disconnection mode off, saves the resources
				// and opens the connection.
				Ui.Run(() => { Connection.DataPath = sOld; Connection.DeconnectionMode = false; Connection.SaveResources(); Connection.Open(); });
			}
		}

		[Fact]
		public void ConfigurationOfAnUndefinedInstanceConnectsAndRunsTheSkippedStart()
		{
			FormMain oMain = Start.Main;
			string sInstance = Connection.InstanceName;
			try
			{
				// as a start without an instance: the test fails, the program is not connected
				Ui.Run(() => { Connection.InstanceName = string.Empty; Assert.False(Connection.Test()); });
				Assert.Contains(StringResources.GetString("IDS_ERR_DB_UNDEFINEDINSTANCE"), Connection.ErrorMessage);
				bool bTransfer = Convert.ToBoolean(Resource(AppEnums.ResourceId.AutomaticTransfer));
				// AutomaticTransfer is set to the opposite of its stored value, so seeing the
				// stored value again proves the resources were read after connecting.
				AppGlobals.AutomaticTransfer = !bTransfer;

				Dialog<FormConnection>("menuItemDbConfiguration", oForm =>
				{
					// With no connection the data group is disabled; the first Validate, with no
					// instance named, is refused with the server-name error and the dialog stays
					// open.
					Assert.False(Ui.Find<GroupBox>(oForm, "groupBoxData").Enabled);
					Click(oForm, "buttonValidate");
					Assert.True(oForm.Visible);
					Ui.Find<ComboBox>(oForm, "comboBoxInstanceName").Text = sInstance;
					Click(oForm, "buttonValidate");
				});
				Assert.Equal(new[] { StringResources.GetString("IDS_ERR_DB_CONFIG_SERVERNAME") }, Ui.Messages);
				Assert.False(Connection.HasError);
				// The instance name given becomes the default instance name.
				Assert.Equal(sInstance, DbConnection.DefaultInstanceName);
				// InitializeAppGlobals step 1 read the system resources again
				Assert.Equal(bTransfer, AppGlobals.AutomaticTransfer);
			}
			finally
			{
				// The instance name is restored and tested again only if the connection was left
				// changed or in error.
				if (Connection.InstanceName != sInstance || Connection.HasError)
					Ui.Run(() => { Connection.InstanceName = sInstance; Connection.Test(); });
			}
		}

		[Fact]
		public void SqlServerPausesStopsAndStartsTheServer()
		{
			FormMain oMain = Start.Main;
			// The stored AutomaticTransfer value, which every fresh read of the globals must bring
			// back.
			bool bTransfer = Convert.ToBoolean(Resource(AppEnums.ResourceId.AutomaticTransfer));
			try
			{
				// paused: the connection is closed and the globals reset when the dialog closes
				AppGlobals.AutomaticTransfer = true;
				Dialog<FormSqlServer>("menuItemSqlServer", oForm =>
				{
					Assert.Equal(StringResources.GetString("IDS_STR_SRV_RUNNING"), Ui.Find<TextBox>(oForm, "textBoxStatus").Text);
					Assert.False(Ui.Find<Button>(oForm, "buttonStart").Enabled);
					Click(oForm, "buttonPause");
					// The paused status is the literal Paused, not a resource string, and Start
					// becomes enabled.
					Assert.Equal("Paused", Ui.Find<TextBox>(oForm, "textBoxStatus").Text);
					Assert.True(Ui.Find<Button>(oForm, "buttonStart").Enabled);
				});
				// After a pause the connection is left in error once the dialog closes.
				Assert.True(Connection.HasError);
				Assert.False(AppGlobals.AutomaticTransfer);

				// started again (continued): connected, the globals read again
				AppGlobals.AutomaticTransfer = !bTransfer;
				Dialog<FormSqlServer>("menuItemSqlServer", oForm =>
				{
					Click(oForm, "buttonStart");
					Assert.Equal(StringResources.GetString("IDS_STR_SRV_RUNNING"), Ui.Find<TextBox>(oForm, "textBoxStatus").Text);
				});
				Assert.Empty(Ui.Messages);
				Assert.False(Connection.HasError);
				Assert.Equal(bTransfer, AppGlobals.AutomaticTransfer);

				// stopped, then started: connected again, with its patients
				int nPatients = PatientCount();
				Dialog<FormSqlServer>("menuItemSqlServer", oForm =>
				{
					Click(oForm, "buttonStop");
					Assert.Equal(StringResources.GetString("IDS_STR_SRV_STOPPED"), Ui.Find<TextBox>(oForm, "textBoxStatus").Text);
					Click(oForm, "buttonStart");
				});
				Assert.Empty(Ui.Messages);
				Assert.False(Connection.HasError);
				Assert.Equal(nPatients, PatientCount());
			}
			finally
			{
				// If any step left the server not running, it is started and the connection tested
				// again for the other tests.
				if (Connection.ServerStatus != SQLDMO.SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Running)
					Ui.Run(() => { Connection.StartServer(); Connection.Test(); });
			}
		}

		[Fact]
		public void UpgradeFromAnOlderVersionKeepsThePatients()
		{
			FormMain oMain = Start.Main;
			int nPatients = PatientCount();
			// Version 1 is written and the connection tested, so the program sees an older
			// database.
			SetDbVersion("1");
			try
			{
				// refused: the database is left as it is
				Ui.Answer = "buttonNo";
				// Ui answers the upgrade question with the No button, so Update only asks and
				// changes nothing, and Close then gives DialogResult.Cancel.
				Dialog<FormUpgrade>("menuItemDbUpgrade", oForm =>
				{
					Assert.Equal("1", Ui.Find<TextBox>(oForm, "textBoxDbVersion").Text);
					Click(oForm, "buttonUpdate");
					Click(oForm, "buttonClose");
					Assert.Equal(DialogResult.Cancel, oForm.DialogResult);
				});
				// The upgrade question is the only message, and the stored version is still 1.
				Assert.Equal(new[] { StringResources.GetString("IDS_ASK_DB_UPDATE") }, Ui.Messages);
				Assert.Equal("1", Resource(AppEnums.ResourceId.DbVersion));
				Assert.False(Connection.HasError);

				// accepted: the scripts of steps 2 to 4 run, the patients stay
				Dialog<FormUpgrade>("menuItemDbUpgrade", oForm =>
				{
					Click(oForm, "buttonUpdate");
					// After Update the version box shows the required version, which is also the
					// stored one.
					Assert.Equal(DbConnection.CST_REQUIRED_DBVERSION.ToString(), Ui.Find<TextBox>(oForm, "textBoxDbVersion").Text);
				});
				// The last message is the upgrade status, and the patient count is the same as
				// before the upgrade.
				Assert.Equal(StringResources.GetString("IDS_STAT_DB_UPGRADE"), Ui.Messages.Last());
				Assert.Equal(DbConnection.CST_REQUIRED_DBVERSION.ToString(), Resource(AppEnums.ResourceId.DbVersion));
				Assert.False(Connection.HasError);
				Assert.Equal(nPatients, PatientCount());
			}
			finally
			{
				// The required version is written back whatever happened.
				SetDbVersion(DbConnection.CST_REQUIRED_DBVERSION.ToString());
			}
		}

		[Fact]
		public void UpgradeAtStartHoldsTheVersionItWrote()
		{
			FormMain oMain = Start.Main;
			// The title is kept and written back afterwards, since the load handler runs again on
			// the shared window.
			string sTitle = Ui.Run(() => oMain.Text);
			SetDbVersion("1");
			try
			{
				// the start again: the upgrade is asked, confirmed and run
				Ui.WithDialogs(null, () => Start.Call(oMain, "FormMain_Load", oMain, EventArgs.Empty));
				// The upgrade question is among the messages of the repeated load, and the
				// connection ends without error.
				Assert.Contains(StringResources.GetString("IDS_ASK_DB_UPDATE"), Ui.Messages);
				Assert.False(Connection.HasError);
				// AppInfo, read afterwards, reports the required version, the one the upgrade
				// wrote.
				Assert.Equal(DbConnection.CST_REQUIRED_DBVERSION.ToString(), Ui.Run(() => new AppInfo().Db_Version));
			}
			finally
			{
				Ui.Run(() => oMain.Text = sTitle);
				SetDbVersion(DbConnection.CST_REQUIRED_DBVERSION.ToString());
			}
		}

		/// <summary>Writes the database version resource and tests the connection, which reads it.</summary>
		static void SetDbVersion(string sVersion)
		{
			// Update stores the value before Test runs, so the test sees the new version.
			Ui.Run(() => { DbResource o = new DbResource(AppEnums.ResourceId.DbVersion); o.Value = sVersion; o.Update(); Connection.Test(); });
		}

		static int PatientCount()
		{
			// FillDataset's return value is taken as the number of patient rows read.
			return Ui.Run(() => DbPatient.FillDataset(AppGlobals.SqlAdapterPatients, new DatasetPatients()));
		}

		[Fact]
		public void UpgradeImportsTheOlderPatientDatabaseOnce()
		{
			FormMain oMain = Start.Main;
			// A unique ID prefixed TW, and a new folder in which the patient gets its own
			// subfolder, P followed by the ID.
			string sId = "TW" + Dicom.Unique();
			string sOld = Dicom.NewFolder("tw5");
			string sPatient = Path.Combine(sOld, "P" + sId);
			Directory.CreateDirectory(sPatient);
			// The patient data file holds key=value lines ending in CRLF; DATE is year, month,
			// day, so 19700412 is 12 April 1970.
			File.WriteAllText(Path.Combine(sPatient, ObTw5Patient.TW_FILEDATA),
				"NUMERO=" + sId + "\r\nNOM=Older\r\nPRENOM=Ann\r\nDATE=19700412\r\nVILLE=Lyon\r\n");
			// A small file named as an image, which the import copies into the patient's data
			// directory.
			File.WriteAllText(Path.Combine(sPatient, "IMG1.TIF"), "image");

			Dialog<FormUpgrade>("menuItemDbUpgrade", oForm =>
			{
				Ui.Find<TextBox>(oForm, "textBoxTw5DataPath").Text = sOld;
				// Import runs twice on the same folder, and the second run must not add the
				// patient again.
				Click(oForm, "buttonImport");
				// a second import leaves out the patient already in the database
				Click(oForm, "buttonImport");
				Click(oForm, "buttonClose");
				// Close after importing gives DialogResult.OK.
				Assert.Equal(DialogResult.OK, oForm.DialogResult);
			});
			// One message per import: the first reports 1 patient with 0 in parentheses, the
			// second 1 in parentheses, the patient already present.
			Assert.Equal(2, Ui.Messages.Count);
			Assert.Contains("1 ", Ui.Messages[0]);
			Assert.Contains("(0 -)", Ui.Messages[0]);
			Assert.Contains("(1 -)", Ui.Messages[1]);

			DatasetPatients.Patient oRow = Ui.Run(() =>
			{
				DatasetPatients oDataset = new DatasetPatients();
				DbPatient.FillDataset(AppGlobals.SqlAdapterPatients, oDataset);
				// Single fails if the import added the patient more than once or not at all.
				return oDataset.Patients.Cast<DatasetPatients.Patient>().Single(r => r.ID == sId);
			});
			Assert.Equal("Older", oRow.LastName);
			Assert.Equal(new DateTime(1970, 4, 12), oRow.BirthDate);
			// VILLE is stored as the third address component.
			Assert.Equal("Lyon", ObPatient.GetAddressComponent(oRow.Address, 3));
			// The image was copied under the root data path, into the folder the row names.
			Assert.True(File.Exists(Path.Combine(Path.Combine(AppGlobals.DatabaseRootDataPath, oRow.DataDirectory), "IMG1.TIF")));
		}

		[Fact]
		public void ExportDsioWritesThePatients()
		{
			string sFolder = Dicom.NewFolder("dsio");
			Dialog<FormDSIO>("menuItemExportDSIO", oForm =>
			{
				Ui.Find<TextBox>(oForm, "textBoxFolder").Text = sFolder;
				Click(oForm, "buttonValidate");
			});
			// Only the first line of each message is compared, trimmed of a trailing CR, so the
			// status text must be the only message, though more lines may follow it.
			Assert.Equal(new[] { StringResources.GetString("IDS_STAT_DSIO") }, Ui.Messages.Select(s => s.Split('\n')[0].TrimEnd('\r')));
			// Exactly one DSIO_*.xml file is written to the folder; read back as a patient
			// dataset, it holds as many patients as the database.
			string sFile = Directory.GetFiles(sFolder, "DSIO_*.xml").Single();
			DatasetPatients oExported = new DatasetPatients();
			oExported.ReadXml(sFile);
			Assert.Equal(PatientCount(), oExported.Patients.Count);
		}

		[Fact]
		public void ParametersAreSavedWhereTheStartReadsThem()
		{
			FormMain oMain = Start.Main;
			// The current physician and default folder are kept; the finally block puts them back
			// both in AppGlobals and in the registry keys that hold them.
			string sPhysician = AppGlobals.PhysicianName;
			AppEnums.FolderType eFolder = AppGlobals.DefaultFolder;
			string sName = "Dr " + Dicom.Unique();
			try
			{
				Dialog<FormParameters>("menuItemParameters", oForm =>
				{
					Ui.Find<TextBox>(oForm, "textBoxPhysicianName").Text = sName;
					// Choosing the patient selection option saves Database as the default folder.
					Ui.Find<RadioButton>(oForm, "radioButtonPatientSelection").Checked = true;
					Click(oForm, "buttonValidate");
				});
				Assert.Equal(sName, AppGlobals.PhysicianName);
				Assert.Equal(AppEnums.FolderType.Database, AppGlobals.DefaultFolder);

				// The start's first step (FormMain.InitializeAppGlobals) reads them back; what else
				// it makes anew is put back afterwards.
				AppGlobals.PhysicianName = string.Empty;
				// Both values are first set to something else, so only a fresh read can bring back
				// the saved ones.
				AppGlobals.DefaultFolder = AppEnums.FolderType.Worklist;
				// InitializeAppGlobals replaces the connection, store server, licence and program
				// folder; these are kept to be put back, and the server restarted if it was
				// running.
				DbConnection oConnection = AppGlobals.DatabaseConnection;
				DcStoreServer oServer = AppGlobals.StoreServer;
				LicenseInfo oLicense = AppGlobals.License;
				string sExe = AppGlobals.ExeDirectory;
				bool bRunning = oServer.Running;
				Ui.Run(() =>
				{
					try { oMain.InitializeAppGlobals(0); }
					finally
					{
						// A delegate made from the same window and method equals the one
						// subscribed, so removing it drops the SqlExceptionHandler subscription
						// the call added.
						FormSqlException.SqlExceptionHandler -= (FormSqlException.SqlExceptionDelegate)Delegate.CreateDelegate(typeof(FormSqlException.SqlExceptionDelegate), oMain, "SqlExceptionHandler");
						AppGlobals.DatabaseConnection = oConnection;
						AppGlobals.StoreServer = oServer;
						AppGlobals.License = oLicense;
						AppGlobals.ExeDirectory = sExe;
						if (bRunning) oServer.Start();
					}
				});
				Assert.Equal(sName, AppGlobals.PhysicianName);
				Assert.Equal(AppEnums.FolderType.Database, AppGlobals.DefaultFolder);
			}
			finally
			{
				AppGlobals.PhysicianName = sPhysician;
				AppGlobals.DefaultFolder = eFolder;
				// Writes the old values back to the registry keys the start reads them from.
				new HKCURegistryEntry("TW\\", AppConstants.KEY_DOCTOR).SetValue(string.Empty, sPhysician);
				new HKCURegistryEntry("TrophyPatient\\", AppConstants.KEY_PREFERENCES).SetValue(AppConstants.KEY_DEFAULTFOLDER, (int)eFolder);
			}
		}

		[Fact]
		public void LogFilesAreListedAndShown()
		{
			FormMain oMain = Start.Main;
			string sText = "log line " + Dicom.Unique();
			// Log files live in logfiles under the program folder; the unique file name leaves
			// exactly one list item with this path as its Tag.
			string sDir = Path.Combine(AppGlobals.ExeDirectory, "logfiles");
			Directory.CreateDirectory(sDir);
			string sFile = Path.Combine(sDir, "ToolsTests-" + Dicom.Unique() + "-log.txt");
			File.WriteAllText(sFile, "first\r\n" + sText + "\r\n");
			try
			{
				Dialog<FormLogs>("menuItemLogFiles", oForm =>
				{
					ListView oList = Ui.Find<ListView>(oForm, "listViewFiles");
					ListViewItem oItem = oList.Items.Cast<ListViewItem>().Single(i => (string)i.Tag == sFile);
					// Selecting the item shows the file's content in the text box.
					oItem.Selected = true;
					Assert.Contains(sText, Ui.Find<TextBox>(oForm, "textBoxContent").Text);
				});
				Assert.Empty(Ui.Messages);
			}
			finally
			{
				File.Delete(sFile);
			}
		}

		[Fact]
		public void AboutShowsTheVersionsAndTheDatabase()
		{
			FormMain oMain = Start.Main;
			Dialog<FormAbout>("menuItemAbout", oForm =>
			{
				Assert.Contains(Application.ProductVersion, Ui.Find<Label>(oForm, "labelVersion").Text);
				DataGridView oGrid = Ui.Find<DataGridView>(oForm, "dataGridViewInfo");
				// Finds the single grid row whose second cell holds the key, and returns its third
				// cell.
				Func<string, string> Value = s => (string)oGrid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[1].Value == s).Cells[2].Value;
				// The instance and version rows match the connection and the required database
				// version.
				Assert.Equal(Connection.InstanceName, Value("Sql_Server"));
				Assert.Equal(DbConnection.CST_REQUIRED_DBVERSION.ToString(), Value("Db_Version"));
			});
		}
	}
}
