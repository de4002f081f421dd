/*
 * Drives the shared FormMain from Start.Main through reflection on its private fields and
 * handlers. It covers the start state, the refusal of a second instance, switching panels from the
 * tree, toolbar and menus, the layout saved to and loaded from the HKCU registry, and both exit
 * paths. Every test shares the one window, and the settings persist between runs, so each test
 * that changes the registry, the window or the store server records the values first and restores
 * them in a finally block. Work on controls goes through Ui.Run or Ui.WithDialogs so it runs on
 * the window thread.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PatientControls;
using Xunit;

namespace LanraLor.Tests
{
	/// <summary>
	/// The start, moving between panels, the layout kept between runs and the exit, on the one
	/// FormMain of the run. The exit is driven without closing that window: the refused exit through
	/// File > Exit, the accepted one through the closing handler the window runs.
	/// </summary>
	public class StartTests
	{
		/// <summary>
		/// The panel FormMain has raised, read from its private field; the panel tests compare it
		/// by reference with the panel field they expect.
		/// </summary>
		static FormPanel Current(FormMain oMain) { return Start.Field<FormPanel>(oMain, "m_oFpCurrent"); }

		/// <summary>
		/// The registry key that SaveSettings and LoadSettings are checked against,
		/// HKCU\TrophyPatient\FormMain, opened anew on each call.
		/// </summary>
		static RegistryEntry MainEntry() { return new HKCURegistryEntry("TrophyPatient\\", "FormMain"); }

		[Fact]
		public void Start_OpensMainWindowConnectedWithFolderTree()
		{
			// The first test to read Start.Main builds and shows the window, which runs
			// FormMain_Load once for the whole run; later reads return the same window.
			FormMain oMain = Start.Main;
			Ui.Run(() =>
			{
				Assert.True(oMain.Visible);
				Assert.Contains(AppGlobals.License.TitleInfo, oMain.Text);
				// The start's database test must have left no error; its message is shown if it
				// did.
				Assert.False(AppGlobals.DatabaseConnection.HasError, AppGlobals.DatabaseConnection.ErrorMessage);
				// integrated security fails here: the start falls back to the SQL login
				Assert.Equal(StringResources.GetString("IDS_STR_SQLSERVERAUTHENTICATION"), AppGlobals.DatabaseConnection.Authentication);
				StatusBarPanel oState = Start.Field<StatusBarPanel>(oMain, "statusBarPanelConnectionState");
				// The status bar names the server of the open connection: the IDS_STR_CONNECTEDTO
				// format filled with SqlConnection.DataSource.
				Assert.Equal(String.Format(StringResources.GetString("IDS_STR_CONNECTEDTO"), AppGlobals.DatabaseConnection.SqlConnection.DataSource), oState.Text);
				TreeView oTree = Start.Field<TreeView>(oMain, "treeViewFolders");
				// Single fails unless the desktop is the tree's only root, and its children must
				// be exactly documents, then computer, in that order.
				TreeNode oDesktop = oTree.Nodes.Cast<TreeNode>().Single();
				Assert.Equal(StringResources.GetString("IDS_STR_MYDESKTOP"), oDesktop.Text);
				Assert.Equal(new[] { StringResources.GetString("IDS_STR_MYDOCUMENTS"), StringResources.GetString("IDS_STR_MYCOMPUTER") },
							 oDesktop.Nodes.Cast<TreeNode>().Select(n => n.Text));
				Assert.NotNull(Current(oMain));
			});
			// StartMessages holds what was shown while Start.Main was built; neither of these two
			// error texts may be among them.
			Assert.DoesNotContain(Start.StartMessages, s => s.Contains(StringResources.GetString("IDS_ERR_DB_TEST_DATABASE")));
			Assert.DoesNotContain(Start.StartMessages, s => s.Contains(StringResources.GetString("IDS_ERR_APP_FIND")));
		}

		/// <summary>Program.Main refuses to run while another process holds the instance lock.</summary>
		[Fact]
		public void Start_SecondInstanceIsRefused()
		{
			FormMain oMain = Start.Main;
			// Under the test host, Application.ProductName depends on the calling assembly: the
			// program's own is the head of its window title.
			string sProduct = Ui.Run(() => oMain.Text.Substring(0, oMain.Text.IndexOf(" - ")));
			// The lock file in the temp folder, named after the product, which this test and
			// Program.Main both take.
			string sLock = Path.Combine(Path.GetTempPath(), sProduct + ".lock");
			// A python3 child takes an exclusive fcntl lock on the first byte of that file, prints
			// locked and holds the lock for 30 seconds, so the lock belongs to another process, as
			// with a second running copy.
			Process oHolder = Process.Start(new ProcessStartInfo("python3", "-c \"import fcntl,sys,time; f=open(sys.argv[1],'a+'); fcntl.lockf(f, fcntl.LOCK_EX, 1, 0); print('locked', flush=True); time.sleep(30)\" \"" + sLock + "\"")
			{ UseShellExecute = false, RedirectStandardOutput = true });
			try
			{
				// Reading this line waits until the child holds the lock; otherwise the checks
				// below could run before the lock exists.
				Assert.Equal("locked", oHolder.StandardOutput.ReadLine());
				// The same lock, taken here, must be refused, else Main would open a second window.
				using (FileStream oFs = new FileStream(sLock, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
					Assert.Throws<IOException>(() => oFs.Lock(0, 1));
				// Program.Main is private and static, so it is found and invoked by reflection
				// with no arguments.
				MethodInfo oMainMethod = typeof(Program).GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
				Ui.WithDialogs(null, () => oMainMethod.Invoke(null, null));
				// The only message shown is the multiple-instance one, with the product name
				// filled in.
				Assert.Equal(new[] { String.Format(StringResources.GetString("IDS_ERR_APP_MULTIPLE_INSTANCES"), sProduct) }, Ui.Messages);
			}
			finally { if (!oHolder.HasExited) oHolder.Kill(); }
		}

		[Fact]
		public void Panels_TreeToolbarFoldersMenuExplorerAndFolderLists()
		{
			FormMain oMain = Start.Main;
			Ui.WithDialogs(null, () =>
			{
				TreeView oTree = Start.Field<TreeView>(oMain, "treeViewFolders");
				Label oTitle = Start.Field<Label>(oMain, "labelTitle");
				FormPanel oDeleted = Start.Field<FormPanel>(oMain, "m_oFpDeletedPatient");
				FormPanel oPatient = Start.Field<FormPanel>(oMain, "m_oFpPatient");

				// tree
				oTree.SelectedNode = oDeleted.RootNode;
				// Selecting a panel's root node in the tree raises that panel and puts its title
				// in the title label.
				Assert.Same(oDeleted, Current(oMain));
				Assert.Equal(oDeleted.Title, oTitle.Text);
				// toolbar: the tree follows the raised panel
				Start.Click(oMain, "flatButtonPatient");
				// A toolbar button raises its panel and moves the tree selection to that panel's
				// root node, so tree and toolbar stay in step.
				Assert.Same(oPatient, Current(oMain));
				Assert.Same(oPatient.RootNode, oTree.SelectedNode);
				Start.Click(oMain, "flatButtonDicomServer");
				Assert.Same(Start.Field<FormPanel>(oMain, "m_oFpDicomServer"), Current(oMain));
				// Folders menu
				Start.Click(oMain, "menuItemFolderArchive");
				// The Archive item of the Folders menu raises the query panel.
				Assert.Same(Start.Field<FormPanel>(oMain, "m_oFpQuery"), Current(oMain));
				Start.Click(oMain, "menuItemFolderWorklist");
				Assert.Same(Start.Field<FormPanel>(oMain, "m_oFpWorklist"), Current(oMain));
				// Explorer toggle
				PlaneBar oFolders = Start.Field<PlaneBar>(oMain, "planeBarFolders");
				MenuItem oExplorer = Start.Field<MenuItem>(oMain, "menuItemFolderExplorer");
				// The Explorer item toggles the folder bar: the first click hides it and clears
				// the check, the second shows it and sets the check, leaving the window as it was.
				Start.Click(oMain, "menuItemFolderExplorer");
				Assert.False(oFolders.Visible);
				Assert.False(oExplorer.Checked);
				Start.Click(oMain, "menuItemFolderExplorer");
				Assert.True(oFolders.Visible);
				Assert.True(oExplorer.Checked);

				// a folder panel lists the panels below it and opens one on double-click
				FpCommon oDocuments = Start.Field<FpCommon>(oMain, "m_oFpDocument");
				// Raising the documents folder fills its list with one item per child node of its
				// root, each titled with the panel in the node's Tag; both sides are sorted, so
				// order does not matter.
				oMain.RaisePanel(oDocuments);
				ListView oList = Start.Field<ListView>(oDocuments, "listViewNodes");
				Assert.Equal(oDocuments.RootNode.Nodes.Cast<TreeNode>().Select(n => ((FormPanel)n.Tag).Title).OrderBy(s => s),
							 oList.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s));
				// The count panel shows the number of listed items, here the 4 sub-folders,
				// followed by the items text.
				Assert.Equal("4 " + StringResources.GetString("IDS_DISP_ITEMS"), Start.Field<StatusBarPanel>(oMain, "statusBarPanelCountInfo").Text);
				// The item whose Tag is the patient panel is selected, then the double-click
				// handler is called directly, as the list would call it, and raises that panel.
				oList.Items.Cast<ListViewItem>().Single(i => i.Tag == oPatient).Selected = true;
				Start.Call(oDocuments, "listViewNodes_DoubleClick", oList, EventArgs.Empty);
				Assert.Same(oPatient, Current(oMain));
				// a second raise does not list the sub-folders twice
				oMain.RaisePanel(oDocuments);
				// Raising the folder again rebuilds the list rather than adding to it: still 4
				// items, not 8.
				Assert.Equal(4, oList.Items.Count);
			});
		}

		[Fact]
		public void Layout_SavedAndLoadedThroughRegistry()
		{
			FormMain oMain = Start.Main;
			Ui.Run(() =>
			{
				PlaneBar oFolders = Start.Field<PlaneBar>(oMain, "planeBarFolders");
				FpPatient oPatient = Start.Field<FpPatient>(oMain, "m_oFpPatient");
				PlaneBar oPhoto = Start.Field<PlaneBar>(oPatient, "planeBarPhotoID");
				FpWorklist oWorklist = Start.Field<FpWorklist>(oMain, "m_oFpWorklist");
				PlaneBar oDetails = Start.Field<PlaneBar>(oWorklist, "planeBarDetailWorklist");
				oMain.RaisePanel(oWorklist);
				// The worklist detail bar's visibility and height are kept for the finally block;
				// the bar is then shown and set to 151, so the save has a known value for it.
				bool bDetails = oDetails.Visible;
				int iDetails = oDetails.Height;
				oDetails.ShowHide(true);
				oDetails.Height = 151;
				oMain.RaisePanel(oPatient);
				// The folder bar width and the photo bar visibility are kept so the finally block
				// can restore them and save them again.
				int iWidth = oFolders.Width;
				bool bPhoto = oPhoto.Visible;
				try
				{
					oFolders.Width = 211;
					oPhoto.ShowHide(!bPhoto);
					// SaveSettings is private; calling it writes the layout to the registry, which
					// the two reads below check.
					Start.Call(oMain, "SaveSettings");
					Assert.Equal(211, MainEntry().GetIntValue("planeBarFolders.Width", 0));
					Assert.Equal(oMain.Width, MainEntry().GetIntValue("Width", 0));

					// Every saved value is changed here (150, the old photo state, 90), so
					// LoadSettings is seen to bring back 211, the flipped photo state and 151.
					oFolders.Width = 150;
					oPhoto.ShowHide(bPhoto);
					oDetails.Height = 90;
					Start.Call(oMain, "LoadSettings");
					Assert.Equal(211, oFolders.Width);
					Assert.Equal(!bPhoto, oPhoto.Visible);
					Assert.Equal(151, oDetails.Height);
					// LoadSettings also records the loaded window size in the default size field.
					Assert.Equal(oMain.Size, Start.Field<System.Drawing.Size>(oMain, "m_oDefSize"));
				}
				finally
				{
					// Restores the layout and saves it, so the registry holds the run's own values
					// again for later tests and runs.
					oFolders.Width = iWidth;
					oPhoto.ShowHide(bPhoto);
					oDetails.Height = iDetails;
					oDetails.ShowHide(bDetails);
					Start.Call(oMain, "SaveSettings");
				}
			});
		}

		/// <summary>A saved minimised or off-screen window opens normal and on the screen.</summary>
		[Fact]
		public void Layout_MinimizedOrOffScreenWindowComesBackOnScreen()
		{
			FormMain oMain = Start.Main;
			Ui.Run(() =>
			{
				RegistryEntry oEntry = MainEntry();
				// The saved position and window state are read first, with 0 when absent, so the
				// finally block can write them back.
				int iX = oEntry.GetIntValue("X", 0), iY = oEntry.GetIntValue("Y", 0), iState = oEntry.GetIntValue("WindowState", 0);
				try
				{
					// A saved Minimized state is loaded as Normal.
					oEntry.SetValue("WindowState", (int)FormWindowState.Minimized);
					Start.Call(oMain, "LoadSettings");
					Assert.Equal(FormWindowState.Normal, oMain.WindowState);

					oEntry.SetValue("WindowState", (int)FormWindowState.Normal);
					// A saved position of -5000, -5000 puts the window off screen; LoadSettings
					// moves it to 0, 0.
					oEntry.SetValue("X", -5000);
					oEntry.SetValue("Y", -5000);
					Start.Call(oMain, "LoadSettings");
					Assert.Equal(new System.Drawing.Point(0, 0), oMain.Location);
				}
				finally
				{
					oEntry.SetValue("X", iX);
					oEntry.SetValue("Y", iY);
					oEntry.SetValue("WindowState", iState);
					// Loading again after writing back the old values puts the window where it
					// was.
					Start.Call(oMain, "LoadSettings");
				}
			});
		}

		[Fact]
		public void Exit_RefusedWhileImagingProgramRuns()
		{
			FormMain oMain = Start.Main;
			// A patient row of its own, with a unique ID and a new data folder, is passed to
			// AppImaging.Start.
			DatasetPatients oDataset = new DatasetPatients();
			DatasetPatients.Patient oRow = oDataset.Patients.NewPatient();
			oRow.ID = Dicom.Unique();
			oRow.LastName = "EXIT";
			oRow.DataDirectory = Dicom.NewFolder("exit");
			// AppGlobals.ImagingSoftwareExists holds only once scripts/hosts.sh has registered the
			// imaging program.
			Assert.True(AppGlobals.ImagingSoftwareExists, "the imaging program stand-in is not registered (scripts/hosts.sh)");
			Assert.True(AppImaging.Start(new ObPatient(oRow)), "imaging program not started: " + AppImaging.LastError);
			try
			{
				// without a running imaging program this click would close the shared window
				Assert.True(AppImaging.IsRunning);
				Ui.WithDialogs(null, () => Start.Click(oMain, "menuItemExit"));
				// The refusal shows exactly one message, the running-program error, and the window
				// stays shown and undisposed.
				Assert.Equal(new[] { StringResources.GetString("IDS_ERR_APP_RUNNING") }, Ui.Messages);
				Ui.Run(() => Assert.True(oMain.Visible && !oMain.IsDisposed));
			}
			finally
			{
				// The started process is kept in AppImaging's private static field; it is killed
				// if still running and waited for, so it has ended before the next test.
				Process oProcess = (Process)typeof(AppImaging).GetField("g_oProcess", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
				if (!oProcess.HasExited) oProcess.Kill();
				oProcess.WaitForExit();
			}
		}

		/// <summary>
		/// The closing handler saves the layout and stops the store server, unless it is
		/// persistent. The handler is called as the window calls it; the window stays open.
		/// </summary>
		[Fact]
		public void Exit_SavesSettingsAndStopsStoreServerUnlessPersistent()
		{
			FormMain oMain = Start.Main;
			DcStoreServer oServer = AppGlobals.StoreServer;
			// The store server's settings file in the user's application data; its lines are kept,
			// if it exists, to be written back afterwards.
			string sConfig = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WinScp32", "WinScp32.cfg");
			string[] aConfig = File.Exists(sConfig) ? File.ReadAllLines(sConfig) : null;
			// The server's modes and running state are kept so the finally block can put the
			// server back as it was.
			bool bLocal = oServer.LocalServer, bPersistent = oServer.PersistentServer, bRunning = oServer.Running;
			SqlConnection oConnection = Start.Field<SqlConnection>(oMain, "m_oSqlConnectionTrophy");
			// A delegate for FormMain's private OnConnectionStateChanged, bound to the shared
			// window.
			StateChangeEventHandler oStateHandler = (StateChangeEventHandler)Delegate.CreateDelegate(typeof(StateChangeEventHandler), oMain,
				typeof(FormMain).GetMethod("OnConnectionStateChanged", BindingFlags.Instance | BindingFlags.NonPublic));
			Ui.Run(() =>
			{
				PlaneBar oFolders = Start.Field<PlaneBar>(oMain, "planeBarFolders");
				int iWidth = oFolders.Width;
				try
				{
					// The server is stopped before its settings are replaced, then set local and
					// loaded from a file with a unique AE title, a free port and a new import
					// folder, so it can start without clashing with other servers.
					oServer.Stop();
					Directory.CreateDirectory(Path.GetDirectoryName(sConfig));
					File.WriteAllLines(sConfig, new[] { "AeTitle=EXIT" + Dicom.Unique().Substring(0, 6), "PortNumber=" + Dicom.FreePort(), "ImportDirectory=" + Dicom.NewFolder("exitstore") });
					oServer.LocalServer = true;
					oServer.Load();
					// Each pass starts the server in one mode and calls the closing handler: when
					// not persistent, the server must be stopped afterwards; when persistent, it
					// must still be running.
					foreach (bool bPersist in new[] { false, true })
					{
						oServer.PersistentServer = bPersist;
						Assert.True(oServer.Start(), oServer.ErrorMessage);
						Assert.True(oServer.Running);
						// A width of 203 or 205, different in each pass, shows that the handler
						// saved the layout each time.
						oFolders.Width = bPersist ? 205 : 203;
						CancelEventArgs e = new CancelEventArgs();
						// The closing handler gets a fresh CancelEventArgs, as the window would
						// pass it; Cancel must stay false.
						Start.Call(oMain, "FormMain_Closing", oMain, e);
						// Attaches the state handler to the connection after each closing call, so
						// the shared window keeps following the connection state for the rest of
						// the run.
						oConnection.StateChange += oStateHandler;
						Assert.False(e.Cancel);
						Assert.Equal(oFolders.Width, MainEntry().GetIntValue("planeBarFolders.Width", 0));
						Assert.Equal(bPersist, oServer.Running);
					}
				}
				finally
				{
					oServer.Stop();
					// The settings file is written back, or deleted if it did not exist, before
					// Load, so the server reloads its own settings; it is started only if it was
					// running.
					if (aConfig != null) File.WriteAllLines(sConfig, aConfig); else File.Delete(sConfig);
					oServer.LocalServer = bLocal;
					oServer.PersistentServer = bPersistent;
					oServer.Load();
					if (bRunning) oServer.Start();
					oFolders.Width = iWidth;
					Start.Call(oMain, "SaveSettings");
				}
			});
		}
	}
}
