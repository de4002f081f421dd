using System;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PatientControls;
using Xunit;

namespace LanraLor.Tests
{
	/// <summary>
	/// Store server and archive of one test class: the store server set up from Tools > Import
	/// server on a free port and a new import folder, a dcmqrscp archive (patient root and study
	/// root entries in the DICOM servers table) knowing the store AE and a forward AE (a second
	/// storescp), and an entry whose server does not answer. The store server's configuration
	/// (its file and registry flags) is put back on Dispose.
	/// </summary>
	public sealed class ArchiveFixture : IDisposable
	{
		public readonly string Id = Dicom.Unique();
		public readonly string StoreAe, ForwardAe, ImportDir, ForwardDir, ArchiveDir;
		public readonly int StorePort = Dicom.FreePort();
		public readonly string PatientId, OtherId, StudyUid, OtherStudyUid;
		public Guid PatientRoot, StudyRoot, Silent;
		public Peer Archive, Forward;

		static readonly string[] g_aFlags = { "LocalServer", "SharedServer", "PersistentServer" };
		readonly string m_sConfigFile = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WinScp32", "WinScp32.cfg");
		readonly string m_sOldConfig;
		readonly object[] m_aOldFlags;

		static HKLMRegistryEntry Flags { get { return new HKLMRegistryEntry("NorvoDor\\", DcStoreServer.CST_REGKEY_STORESERVER); } }

		public ArchiveFixture()
		{
			FormMain oMain = Start.Main;
			m_sOldConfig = File.Exists(m_sConfigFile) ? File.ReadAllText(m_sConfigFile) : null;
			m_aOldFlags = g_aFlags.Select(s => Flags.GetValue(s)).ToArray();
			string sShort = Id.Substring(Math.Max(0, Id.Length - 10));
			StoreAe = "ST" + sShort; ForwardAe = "FW" + sShort;
			ImportDir = Dicom.NewFolder("import"); ForwardDir = Dicom.NewFolder("forward"); ArchiveDir = Dicom.NewFolder("archive");
			PatientId = "A" + Id; OtherId = "B" + Id;
			StudyUid = "1.2.826.0.1.3680043.9.7." + Id + ".1"; OtherStudyUid = "1.2.826.0.1.3680043.9.7." + Id + ".2";

			// Tools > Import server: local server, its settings (AE, port, folder) in the
			// stand-in's dialog, then OK. Clicks are posted so the nested dialogs get answered.
			Ui.WithDialogs(oForm =>
			{
				if (oForm is FormStoreServer)
				{
					oForm.BeginInvoke((MethodInvoker)(() =>
					{
						Ui.Find<CheckBox>(oForm, "checkBoxLocalServer").Checked = true;
						Ui.Find<Button>(oForm, "buttonEdit").PerformClick();
						Ui.Find<Button>(oForm, "buttonValidate").PerformClick();
					}));
					return true;
				}
				if (oForm.GetType().Name != "FormWinScp32") return false;
				TextBox[] aText = oForm.Controls.OfType<TextBox>().ToArray();
				aText[0].Text = StoreAe;
				aText[1].Text = ImportDir;
				oForm.Controls.OfType<NumericUpDown>().First().Value = StorePort;
				((Button)oForm.AcceptButton).PerformClick();
				return true;
			}, () => Start.Click(oMain, "menuItemImportServer"));
			Assert.Empty(Ui.Messages);
			Assert.True(AppGlobals.StoreServer.Running);

			// The archive: two patients, the first with two images in one series.
			int iPort = Dicom.FreePort(), iForward = Dicom.FreePort();
			string sConfig = Path.Combine(ArchiveDir, "qr.cfg"), sDb = Path.Combine(ArchiveDir, "db");
			Directory.CreateDirectory(sDb);
			File.WriteAllText(sConfig, "NetworkTCPPort = " + iPort + "\nMaxPDUSize = 16384\nMaxAssociations = 16\n" +
				"HostTable BEGIN\nstore = (" + StoreAe + ", 127.0.0.1, " + StorePort + ")\nfwd = (" + ForwardAe + ", 127.0.0.1, " + iForward + ")\nHostTable END\n" +
				"VendorTable BEGIN\nVendorTable END\nAETable BEGIN\nARCHIVE " + sDb + " RW (200, 1024mb) ANY\nAETable END\n");
			Archive = new Peer("dcmqrscp", "-c \"" + sConfig + "\"", iPort);
			Forward = new Peer("storescp", "-aet " + ForwardAe + " -od \"" + ForwardDir + "\" " + iForward, iForward);
			for (int i = 1; i <= 3; i++)
			{
				bool bFirst = i < 3;
				string sFile = Dicom.MakeImage(Path.Combine(ArchiveDir, "i" + i + ".dcm"), bFirst ? PatientId : OtherId,
					bFirst ? "Archa^One" : "Archb^Two", bFirst ? StudyUid : OtherStudyUid, (bFirst ? StudyUid : OtherStudyUid) + ".1",
					StudyUid + ".1." + i, "IO", "(0020,0013) IS [" + i + "]", "(0008,0020) DA [" + (bFirst ? "20250301" : "20240101") + "]");
				Dicom.Run("storescu", "-aec ARCHIVE 127.0.0.1 " + iPort + " \"" + sFile + "\"");
			}

			Ui.Run(() =>
			{
				PatientRoot = AddServer("Archive P " + Id, "ARCHIVE", iPort, true);
				StudyRoot = AddServer("Archive S " + Id, "ARCHIVE", iPort, false);
				Silent = AddServer("Archive down " + Id, "NOBODY", Dicom.FreePort(), true);
			});
		}

		/// <summary>An enabled query/retrieve server entry, written as the DICOM servers panel does.</summary>
		static Guid AddServer(string sName, string sAe, int iPort, bool bPatientRoot)
		{
			DatasetDicomServers ds = new DatasetDicomServers();
			DatasetDicomServers.DicomServer r = Dicom.NewServer(ds, Guid.NewGuid(), sName, sAe, iPort);
			r.Description = string.Empty;
			r.VerificationServer = true; r.QueryRetrieveServer = true; r.PatientRootModel = bPatientRoot;
			AppGlobals.SqlAdapterDicomServers.Update(ds);
			return r.PrimaryKey;
		}

		public void Dispose()
		{
			Ui.Run(() =>
			{
				AppGlobals.StoreServer.Stop();
				DatasetDicomServers ds = new DatasetDicomServers();
				DbDicomServer.FillDataset(AppGlobals.SqlAdapterDicomServers, ds);
				foreach (DatasetDicomServers.DicomServer r in ds.DicomServers.Rows.Cast<DatasetDicomServers.DicomServer>().ToList())
					if (r.PrimaryKey == PatientRoot || r.PrimaryKey == StudyRoot || r.PrimaryKey == Silent) r.Delete();
				AppGlobals.SqlAdapterDicomServers.Update(ds);
			});
			if (m_sOldConfig != null) File.WriteAllText(m_sConfigFile, m_sOldConfig);
			else File.Delete(m_sConfigFile);
			for (int i = 0; i < g_aFlags.Length; i++)
			{
				if (m_aOldFlags[i] == null) Flags.DeleteValue(g_aFlags[i]);
				else Flags.SetValue(g_aFlags[i], Convert.ToInt32(m_aOldFlags[i]));
			}
			Ui.Run(() =>
			{
				DcStoreServer s = AppGlobals.StoreServer;
				s.LocalServer = Flags.GetBoolValue(g_aFlags[0], false);
				s.SharedServer = Flags.GetBoolValue(g_aFlags[1], false);
				s.PersistentServer = Flags.GetBoolValue(g_aFlags[2], false);
				s.Load();
				s.Start();
			});
			Archive.Dispose();
			Forward.Dispose();
		}
	}

	/// <summary>
	/// The archive and the store server from the program's own panel and menus; the queries also
	/// stand for the wrapper's tests of DcDicomServer.FillDataset (patients, studies, instances) and
	/// MoveStudy (to the store server and to a second storescp).
	/// </summary>
	public class ArchiveTests : IClassFixture<ArchiveFixture>
	{
		readonly ArchiveFixture F;
		readonly FormMain m_oMain = Start.Main;

		public ArchiveTests(ArchiveFixture oFixture) { F = oFixture; }

		FpQuery Panel { get { return Start.Field<FpQuery>(m_oMain, "m_oFpQuery"); } }

		/// <summary>Raises My documents > Archive and chooses the server entry.</summary>
		FpQuery Choose(Guid oServer)
		{
			Ui.WithDialogs(null, () =>
			{
				Start.Click(m_oMain, "menuItemFolderArchive");
				Start.Field<ComboBox>(Panel, "comboBoxUserName").SelectedValue = oServer.ToString();
			});
			Assert.Empty(Ui.Messages);
			return Panel;
		}

		static ListView List(FpQuery fp, string sName) { return Start.Field<ListView>(fp, sName); }

		static string[] Column(ListView oList, string sColumn)
		{
			return Ui.Run(() => oList.Items.Cast<ListViewItem>().Select(i => ((DataListViewItem)i.Tag).DataRow[sColumn].ToString()).ToArray());
		}

		static void Select(ListView oList, string sColumn, string sValue)
		{
			Ui.Run(() =>
			{
				foreach (ListViewItem i in oList.Items)
					i.Selected = ((DataListViewItem)i.Tag).DataRow[sColumn].ToString() == sValue;
			});
		}

		/// <summary>The image files of the patient of that ID once it is in the database with n of them, else null.</summary>
		static string[] WaitForImport(string sPatientId, int nFiles)
		{
			for (int i = 0; i < 150; i++)
			{
				string[] aFiles = Ui.Run(() =>
				{
					ObPatient p = DbPatient.Find(AppGlobals.SqlAdapterPatients, new DatasetPatients(), sPatientId);
					if (p == null) return null;
					string sDir = Path.Combine(AppGlobals.DatabaseRootDataPath, p.DataRow.DataDirectory);
					return Directory.Exists(sDir) ? Directory.GetFiles(sDir).Where(s => !s.EndsWith(".xml")).ToArray() : null;
				});
				if (aFiles != null && aFiles.Length >= nFiles) return aFiles;
				Thread.Sleep(200);
			}
			return null;
		}

		[Fact]
		public void StoredFileIsImportedIntoItsPatientAndLogged()
		{
			string sId = "S" + Dicom.Unique(), sUid = "1.2.826.0.1.3680043.9.8." + Dicom.Unique();
			string sFile = Dicom.MakeImage(Path.Combine(Dicom.NewFolder("send"), "s.dcm"), sId, "Stored^Sam", sUid, sUid + ".1", sUid + ".1.1");
			Dicom.Run("storescu", "-aec " + F.StoreAe + " 127.0.0.1 " + F.StorePort + " \"" + sFile + "\"");

			string[] aFiles = WaitForImport(sId, 1);
			Assert.NotNull(aFiles);
			// Moved out of the import folder into the patient's folder.
			Assert.Empty(Directory.GetFiles(F.ImportDir, "*", SearchOption.AllDirectories));

			// Archive > Logs lists the line; Details shows it.
			string sDetails = null;
			string[] aLines = null;
			Choose(F.PatientRoot);
			Ui.WithDialogs(oForm =>
			{
				if (!(oForm is FormImportLog)) return false;
				ListView oList = Ui.Find<ListView>(oForm, "listViewLogs");
				aLines = oList.Items.Cast<ListViewItem>().Select(i => ((DataListViewItem)i.Tag).DataRow["PatientID"].ToString()).ToArray();
				foreach (ListViewItem i in oList.Items)
					i.Selected = ((DataListViewItem)i.Tag).DataRow["PatientID"].ToString() == sId;
				Ui.Find<Button>(oForm, "buttonDetails").PerformClick();
				FormImportLogDetails oDetails = Application.OpenForms.OfType<FormImportLogDetails>().FirstOrDefault(f => f.Visible);
				sDetails = (oDetails == null) ? null : Ui.Find<ListView>(oDetails, "listViewDetails").Items.Cast<ListViewItem>()
					.Where(i => i.Text == "PatientID").Select(i => i.SubItems[1].Text).FirstOrDefault();
				Ui.Find<Button>(oForm, "buttonClose").PerformClick();
				return true;
			}, () => Start.Click(Panel, "buttonLogs"));
			Assert.Contains(sId, aLines);
			Assert.Equal(sId, sDetails);
		}

		[Fact]
		public void SavedSetupStartsAtLaunch()
		{
			// A store server built as FormMain builds it finds the saved set-up and starts.
			Ui.Run(() =>
			{
				AppGlobals.StoreServer.Stop();
				DcStoreServer oServer = new DcStoreServer(m_oMain);
				try
				{
					Assert.True(oServer.Start(), oServer.ErrorMessage);
					Assert.True(oServer.Running);
					Assert.Equal(F.StoreAe + " @ (local)", oServer.ToShortString());
				}
				finally
				{
					oServer.Stop();
					Assert.True(AppGlobals.StoreServer.Start());
				}
			});
		}

		[Fact]
		public void ServerStartedFromTheDialogImportsReceivedFiles()
		{
			// As after a start with the local server off: a store server built as FormMain builds
			// it, then started with the Start button of Tools > Import server.
			DcStoreServer oSaved = AppGlobals.StoreServer, oServer = null;
			Ui.Run(() =>
			{
				oSaved.Stop();
				oServer = new DcStoreServer(m_oMain);
				oServer.FileReceived += (DcStoreWatcher.FileReceivedHandler)Delegate.CreateDelegate(typeof(DcStoreWatcher.FileReceivedHandler), m_oMain, "OnFileReceived");
				AppGlobals.StoreServer = oServer;
			});
			try
			{
				Ui.WithDialogs(oForm =>
				{
					if (!(oForm is FormStoreServer)) return false;
					oForm.BeginInvoke((MethodInvoker)(() =>
					{
						Ui.Find<Button>(oForm, "buttonControl").PerformClick();
						Ui.Find<Button>(oForm, "buttonValidate").PerformClick();
					}));
					return true;
				}, () => Start.Click(m_oMain, "menuItemImportServer"));
				Assert.Empty(Ui.Messages);
				Assert.True(oServer.Running);

				string sId = "C" + Dicom.Unique(), sUid = "1.2.826.0.1.3680043.9.8." + Dicom.Unique();
				string sFile = Dicom.MakeImage(Path.Combine(Dicom.NewFolder("send"), "c.dcm"), sId, "Control^Carl", sUid, sUid + ".1", sUid + ".1.1");
				Dicom.Run("storescu", "-aec " + F.StoreAe + " 127.0.0.1 " + F.StorePort + " \"" + sFile + "\"");
				Assert.NotNull(WaitForImport(sId, 1));
			}
			finally
			{
				Ui.Run(() => { oServer.Stop(); AppGlobals.StoreServer = oSaved; Assert.True(oSaved.Start()); });
			}
		}

		[Fact]
		public void RefusedFileIsLoggedOnceAndStays()
		{
			string sName = "notdicom" + Dicom.Unique();
			string sFile = Path.Combine(F.ImportDir, sName);
			string sLog = Path.Combine(AppGlobals.ExeDirectory, "logfiles", "DcmImport-log.txt");
			File.WriteAllText(sFile, "not a DICOM file");
			try
			{
				// Seen stable over two scans, refused, then left alone on the next scans.
				Thread.Sleep(5000);
				string[] aLines = File.ReadAllLines(sLog).Where(s => s.Contains(sName)).ToArray();
				Assert.Single(aLines);
				Assert.Contains("|" + DbFile.CST_IMPORT_ERROR + "|", aLines[0]);
				Assert.True(File.Exists(sFile));
			}
			finally
			{
				File.Delete(sFile);
			}
		}

		[Fact]
		public void PatientRootQueryListsPatientsThenInstancesAndRetrieveImportsThem()
		{
			FpQuery fp = Choose(F.PatientRoot);
			ListView oPatients = List(fp, "listViewPatientStudies"), oInstances = List(fp, "listViewInstances");
			Ui.WithDialogs(null, () => Start.Call(fp, "flatButtonLoad_Click", null, EventArgs.Empty));
			Assert.Empty(Ui.Messages);
			Assert.Equal(new[] { F.PatientId, F.OtherId }, Column(oPatients, "PatientID").OrderBy(s => s));

			// The patient's instances: both images of its one study.
			Select(oPatients, "PatientID", F.PatientId);
			Ui.WithDialogs(null, () => Start.Call(fp, "flatButtonQuery_Click", null, EventArgs.Empty));
			Assert.Empty(Ui.Messages);
			Assert.Equal(new[] { F.StudyUid + ".1.1", F.StudyUid + ".1.2" }, Column(oInstances, "InstanceUID").OrderBy(s => s));
			Assert.All(Column(oInstances, "StudyUID"), s => Assert.Equal(F.StudyUid, s));

			// Retrieve the study (confirmed): C-MOVE to the store server, which imports both.
			Select(oInstances, "InstanceNumber", "1");
			Ui.WithDialogs(null, () => Start.Click(fp, "flatButtonRetrieveStudy"));
			Assert.Equal(2, Ui.Messages.Count);
			Assert.NotNull(WaitForImport(F.PatientId, 2));
		}

		[Fact]
		public void StudyRootQueryListsStudiesFilteredByDate()
		{
			FpQuery fp = Choose(F.StudyRoot);
			ListView oStudies = List(fp, "listViewPatientStudies"), oInstances = List(fp, "listViewInstances");
			Ui.WithDialogs(null, () => Start.Call(fp, "flatButtonLoad_Click", null, EventArgs.Empty));
			Assert.Equal(new[] { F.StudyUid, F.OtherStudyUid }, Column(oStudies, "StudyUID").OrderBy(s => s));
			Assert.Contains(F.OtherId, Column(oStudies, "PatientID"));

			// From 2025 on: only the first patient's study.
			try
			{
				Ui.WithDialogs(null, () =>
				{
					DateTimePicker oFrom = fp.dtPickerFromDate;
					oFrom.Checked = true;
					oFrom.Value = new DateTime(2025, 1, 1);
					Start.Call(fp, "flatButtonLoad_Click", null, EventArgs.Empty);
				});
				Assert.Equal(new[] { F.StudyUid }, Column(oStudies, "StudyUID"));
			}
			finally
			{
				Ui.Run(() => Start.Call(fp, "buttonReset_Click", null, EventArgs.Empty));
			}

			Select(oStudies, "StudyUID", F.StudyUid);
			Ui.WithDialogs(null, () => Start.Call(fp, "flatButtonQuery_Click", null, EventArgs.Empty));
			Assert.Equal(2, Column(oInstances, "InstanceUID").Length);
		}

		[Fact]
		public void ForwardSendsTheStudyToTheTypedAe()
		{
			FpQuery fp = Choose(F.StudyRoot);
			ListView oStudies = List(fp, "listViewPatientStudies");
			Ui.WithDialogs(null, () => Start.Call(fp, "flatButtonLoad_Click", null, EventArgs.Empty));
			Select(oStudies, "StudyUID", F.OtherStudyUid);

			// Confirm, type the AE title, then the result.
			Ui.WithDialogs(oForm =>
			{
				Control[] aInput = oForm.Controls.Find("textBoxInput", false);
				if (aInput.Length != 0) aInput[0].Text = F.ForwardAe;
				return false;
			}, () => Start.Click(fp, "menuItemForwardStudy"));
			Assert.Equal(3, Ui.Messages.Count);
			Assert.Contains(F.ForwardAe, Ui.Messages[2]);
			Assert.Single(Directory.GetFiles(F.ForwardDir));

			// An AE the archive does not know: the move fails and says so.
			Ui.WithDialogs(oForm =>
			{
				Control[] aInput = oForm.Controls.Find("textBoxInput", false);
				if (aInput.Length != 0) aInput[0].Text = "UNKNOWNAE";
				return false;
			}, () => Start.Click(fp, "menuItemForwardStudy"));
			Assert.Equal(3, Ui.Messages.Count);
			Assert.Contains(WrapEtiam.DcmQnR32.ToString(WrapEtiam.DcmQnR32.RequestStatus.RqFailure), Ui.Messages[2]);
			Assert.Single(Directory.GetFiles(F.ForwardDir));
		}

		[Fact]
		public void ServerThatDoesNotAnswerLeavesTheListEmpty()
		{
			FpQuery fp = Choose(F.Silent);
			Ui.WithDialogs(null, () => Start.Call(fp, "flatButtonLoad_Click", null, EventArgs.Empty));
			Assert.Single(Ui.Messages);
			Assert.Equal(StringResources.GetString("IDS_STAT_DC_ECHOERROR"), Ui.Messages[0]);
			Assert.Empty(Column(List(fp, "listViewPatientStudies"), "PatientID"));

			// Test source says the same; the local store answers.
			Ui.WithDialogs(null, () => Start.Call(fp, "buttonTestSource_Click", null, EventArgs.Empty));
			Assert.Equal(new[] { StringResources.GetString("IDS_STAT_DC_ECHOERROR") }, Ui.Messages);
			Ui.WithDialogs(null, () => Start.Call(fp, "buttonTestDestination_Click", null, EventArgs.Empty));
			Assert.Equal(new[] { StringResources.GetString("IDS_STAT_DC_ECHOSUCCESS") }, Ui.Messages);
		}
	}
}
