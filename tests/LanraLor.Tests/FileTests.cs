/*
 * Drives the main form through its own handlers and menu items to check how DICOM files reach a
 * patient. Importing a file is expected to create or fill the patient and copy the file into the
 * patient's data folder, and the files panel reached by exploring that patient is expected to list
 * the file and read its header. Most tests build a fresh image with a unique patient ID through
 * NewImage, import it, then call ExplorePatient to get the FpFile panel that ListedFiles reads.
 * Tests that change static settings (automatic transfer, visible data types, the imaging program's
 * config, DICOM server rows) put them back in finally blocks, because later tests see the same
 * globals. Acquisition, transfer and printing finish outside the test's own call, so those tests
 * poll files, logs and the status bar in bounded sleep loops.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using WrapTrophyWindows;
using Xunit;

namespace LanraLor.Tests
{
	/// <summary>
	/// The patient files panel, File > DICOM Import > File, the automatic transfer of a saved
	/// image; and ObFile on a DICOM file.
	/// </summary>
	public class FileTests
	{
		/// <summary>A new image for a new patient ID; returns its path.</summary>
		static string NewImage(string sId, string sName, string sFileName = "in.dcm", params string[] aExtra)
		{
			// The fixed prefix plus a unique suffix gives each call its own UID root. The three
			// UIDs passed are that root with .1, .2 and .3 appended. The volume test below uses
			// the .2 value as the series UID, and the transfer test uses the .3 value as the SOP
			// instance UID.
			string sUid = "1.2.3.4.1" + Dicom.Unique();
			// Every image is written into a new folder, so each call can reuse the default name
			// in.dcm without collisions. aExtra passes further tag lines through to MakeImage.
			return Dicom.MakeImage(Path.Combine(Dicom.NewFolder("file"), sFileName), sId, sName, sUid + ".1", sUid + ".2", sUid + ".3", "IO", aExtra);
		}

		/// <summary>The data folder of the patient with this ID, or null when there is none.</summary>
		static string PatientFolder(string sId)
		{
			// A new, empty dataset is passed so the lookup does not share rows with any panel's
			// loaded data.
			ObPatient oPatient = DbPatient.Find(AppGlobals.SqlAdapterPatients, new DatasetPatients(), sId);
			return (oPatient == null) ? null : DbPatient.PatientDataPath(oPatient);
		}

		/// <summary>Imports a file as the File menu's import does (the result box answered).</summary>
		static void Import(string sPath)
		{
			FormMain oMain = Start.Main;
			Ui.WithDialogs(null, () => Start.Call(oMain, "ImportFile", sPath, false));
		}

		/// <summary>
		/// Lists the patient in the patients panel (ID filter), selects it and explores it: the
		/// patient's node is selected in the folder tree. Returns the panel shown then.
		/// </summary>
		static FpFile ExplorePatient(string sId)
		{
			FormMain oMain = Start.Main;
			Ui.WithDialogs(null, () =>
			{
				Start.Call(oMain, "flatButtonPatient_Click", null, EventArgs.Empty);
				FpPatient oPanel = Start.Field<FpPatient>(oMain, "m_oFpPatient");
				// The ID filter is set before LoadPatients so that the list it loads holds this
				// patient.
				Start.Field<TextBox>(oPanel, "textBoxIDSelect").Text = sId;
				oPanel.LoadPatients();
				DataExplorerPatient oExplorer = Start.Field<DataExplorerPatient>(oPanel, "explorerPatient");
				// Single throws when the filtered list shows no row or more than one row with this
				// ID, so a failed import is reported here rather than later.
				ListViewItem oItem = oExplorer.Items.Cast<ListViewItem>().Single(i => ((DatasetPatients.Patient)((DataExplorerPatientItem)i.Tag).DataRow).ID == sId);
				oItem.Selected = true;
				Start.Call(oPanel, "flatButtonExplore_Click", null, EventArgs.Empty);
			});
			// The as-cast gives null when the current panel is not a files panel; the last test
			// relies on this with Assert.NotNull.
			return Ui.Run(() => Start.Field<PatientControls.FormPanel>(oMain, "m_oFpCurrent") as FpFile);
		}

		/// <summary>
		/// Reads the files rows behind the list items, in list order. Each item's Tag holds a
		/// DataListViewItem whose DataRow is a files row.
		/// </summary>
		static DatasetFiles.File[] ListedFiles(FpFile oPanel)
		{
			return Ui.Run(() => Start.Field<DataListViewFile>(oPanel, "listViewFile").Items.Cast<ListViewItem>()
				.Select(i => (DatasetFiles.File)((PatientControls.DataListViewItem)i.Tag).DataRow).ToArray());
		}

		[Fact]
		public void DicomFileImportCreatesPatient()
		{
			// The prefix plus a unique suffix gives an ID no earlier run has used, so Find below
			// can only match the patient created by this import.
			string sId = "I" + Dicom.Unique();
			string sSource = NewImage(sId, "Import^Jane^M");
			FormMain oMain = Start.Main;
			OpenFileDialog oFile = Start.Field<OpenFileDialog>(oMain, "m_oOpenFileDialog");

			Ui.WithDialogs(f =>
			{
				// The lambda fills only the open-file dialog: it types the source path and presses
				// Open. It returns false for every other form.
				if (f.GetType().Name != "DialogForm") return false;
				Start.Field<ComboBox>(oFile, "fileNameComboBox").Text = sSource;
				Start.Field<Button>(oFile, "openSaveButton").PerformClick();
				return true;
			}, () => Start.Click(oMain, "menuItemDicomFileImport"));

			ObPatient oPatient = DbPatient.Find(AppGlobals.SqlAdapterPatients, new DatasetPatients(), sId);
			Assert.NotNull(oPatient);
			// The patient name components are split at ^: Import^Jane^M gives last name Import and
			// first name Jane.
			Assert.Equal("Import", oPatient.DataRow.LastName);
			Assert.Equal("Jane", oPatient.DataRow.FirstName);
			// The first imported file is stored as TD1.io in the patient's data folder. The byte
			// comparison checks that it is copied unchanged, and the next check that the source
			// file stays in place.
			string sCopy = Path.Combine(DbPatient.PatientDataPath(oPatient), "TD1.io");
			Assert.Equal(File.ReadAllBytes(sSource), File.ReadAllBytes(sCopy));
			Assert.True(File.Exists(sSource));
			Assert.Contains(StringResources.GetString("IDS_STR_IMPORT_SUCCESS"), Ui.Messages.Last());
			Assert.Contains("TD1.io", Ui.Messages.Last());
		}

		[Fact]
		public void ImportedSliceIsListedAsVolume()
		{
			// A CT slice made by this program goes to the patient's volume folder of its series.
			string sId = "V" + Dicom.Unique();
			// This UID root is the program's own constant rather than NewImage's prefix. The
			// series UID built from it names the volume folder checked below.
			string sUid = AppConstants.LANRALOR_ROOT + "1" + Dicom.Unique();
			// The CT storage class is set both in the meta header (0002,0002) and in the dataset
			// (0008,0016).
			Import(Dicom.MakeImage(Path.Combine(Dicom.NewFolder("file"), "slice.dcm"), sId, "Volume^Slice", sUid + ".1", sUid + ".2", sUid + ".3", "CT",
				"(0002,0002) UI =CTImageStorage", "(0008,0016) UI =CTImageStorage"));

			FpFile oPanel = ExplorePatient(sId);

			DatasetFiles.Volume oVolume = Ui.Run(() => Start.Field<DataListViewVolume>(oPanel, "listViewVolume").Items.Cast<ListViewItem>()
				.Select(i => (DatasetFiles.Volume)((PatientControls.DataListViewItem)i.Tag).DataRow).Single());
			// The folder name is vol_ followed by the series UID with its dots replaced by
			// underscores; for example, series 1.2.5 gives vol_1_2_5.
			Assert.Equal(Path.Combine(PatientFolder(sId), "vol_" + (sUid + ".2").Replace('.', '_')), oVolume.DirectoryPath);
			Assert.Equal(1, oVolume.NumberOfFrames);
		}

		[Fact]
		public void DicomFileImportRefusesOtherFilesAndDicomdir()
		{
			// Three inputs must each be refused with the same invalid-file error: a text file, a
			// real DICOMDIR, and that DICOMDIR copied under a .dcm name.
			string sDir = Dicom.NewFolder("dicomdir");
			Dicom.MakeImage(Path.Combine(sDir, "IMG1"), "R" + Dicom.Unique(), "Refused^Dir", "1.2.3.5.1", "1.2.3.5.2", "1.2.3.5.3", "IO", "(0008,0030) TM [120000]");
			string sDicomdir = Path.Combine(sDir, "DICOMDIR");
			// DCMTK's dcmmkdir writes the DICOMDIR to sDicomdir. The +id option makes sDir the
			// input root, so IMG1 is resolved inside it.
			Dicom.Run("dcmmkdir", "+id \"" + sDir + "\" +D \"" + sDicomdir + "\" IMG1");
			// Refused by its content, not by its name.
			string sRenamed = Path.Combine(sDir, "dir.dcm");
			File.Copy(sDicomdir, sRenamed);
			string sText = Path.Combine(sDir, "note.dcm");
			File.WriteAllText(sText, "not a DICOM file");

			foreach (string sPath in new string[] { sText, sDicomdir, sRenamed })
			{
				Import(sPath);
				// Each import must leave exactly one message: the titled import error, a line
				// break, then the invalid-file text. Assert.Single also fails if a message from
				// the previous path were still counted.
				Assert.Equal(StringResources.GetTitledString("IDS_STR_IMPORT_ERROR") + Environment.NewLine + StringResources.GetString("IDS_ERR_DC_FILE_NOTVALID"), Assert.Single(Ui.Messages));
			}
		}

		[Fact]
		public void FilesPanelReadsDicomHeader()
		{
			string sId = "H" + Dicom.Unique();
			Import(NewImage(sId, "Header^Read"));
			FpFile oPanel = ExplorePatient(sId);
			// The extra tags cover the meta-header source AE title, acquisition date and time,
			// exposure time, a comment, a two-valued window center, and a referenced-image
			// sequence with one item.
			string sRich = NewImage(sId, "Header^Read", "rich.dcm",
				"(0002,0016) AE [SOURCE_AE]",
				"(0008,0022) DA [20250314]",
				"(0008,0032) TM [101530]",
				"(0018,8150) DS [250000]",
				"(0020,4000) LT [first note]",
				"(0028,1050) DS [40\\80]",
				"(0008,1140) SQ", "(fffe,e000) -", "(0008,1150) UI =SecondaryCaptureImageStorage", "(0008,1155) UI [1.2.3.4.9]", "(fffe,e00d) -", "(fffe,e0dd) -");
			// Copying straight into the patient folder bypasses import, so the file keeps the name
			// rich.dcm and reaches the list only through Refresh.
			File.Copy(sRich, Path.Combine(PatientFolder(sId), "rich.dcm"));

			Ui.WithDialogs(null, () => Start.Click(oPanel, "menuItemRefresh"));

			DatasetFiles.File oFile = ListedFiles(oPanel).Single(f => f.FileName == "rich.dcm");
			Assert.True(oFile.IsDicom);
			Assert.Equal(StringResources.GetString("IDS_STR_IMG_IO"), oFile.FileType);
			Assert.Equal("1.2.840.10008.1.2.1", oFile.TransferSyntaxUID);
			Assert.Equal("SOURCE_AE", oFile.SourceAETitle);
			Assert.Equal(sId, oFile.PatientID);
			Assert.Equal("Read", oFile.PatientFirstName);
			// The acquisition date and time tags combine into one value: 20250314 and 101530 give
			// 2025-03-14 10:15:30.
			Assert.Equal(new DateTime(2025, 3, 14, 10, 15, 30), oFile.AcquisitionDate);
			// Tag (0018,8150) holds microseconds, so 250000 reads back as 250.0.
			Assert.Equal(250.0, oFile.ExposureTime);
			Assert.Equal("first note", oFile.Comments);
			// Of the backslash-separated value 40\80, only the first value becomes the window
			// center.
			Assert.Equal(40.0, oFile.WindowCenter);
			// The 8 rows come from the pixel data MakeImage writes, not from the extra tags.
			Assert.Equal(8, oFile.Rows);
			Assert.Equal(1, oFile.NumberOfFrames);
			// The referenced UID is read from inside the sequence item, between its item and
			// delimitation markers.
			Assert.Equal("1.2.3.4.9", oFile.ReferencedSOPInstanceUID);
		}

		/// <summary>An enabled server entry, written as the DICOM servers panel does; returns its dataset.</summary>
		static DatasetDicomServers AddServer(string sName, string sAe, int iPort, bool bDistribution)
		{
			DatasetDicomServers oServers = new DatasetDicomServers();
			DatasetDicomServers.DicomServer oServer = Dicom.NewServer(oServers, Guid.NewGuid(), sName, sAe, iPort);
			// Each entry takes exactly one role. The distribution entry is the one the automatic
			// transfer test expects a request for, and the storage entry is the one offered in the
			// Send menu.
			oServer.DistributionServer = bDistribution;
			oServer.StorageServer = !bDistribution;
			// The new row is written through the shared adapter, as the servers panel writes it.
			Ui.Run(() => AppGlobals.SqlAdapterDicomServers.Update(oServers));
			return oServers;
		}

		static void RemoveServers(DatasetDicomServers oServers)
		{
			// Only row 0 is deleted, which covers the single-server datasets that AddServer
			// returns.
			Ui.Run(() => { oServers.DicomServers.Rows[0].Delete(); AppGlobals.SqlAdapterDicomServers.Update(oServers); });
		}

		[Fact]
		public void AcquiredImageIsRenamedListedAndSentToDistributionServers()
		{
			FormMain oMain = Start.Main;
			// The storage daemon is looked for, and started, from the program's working folder.
			Assert.True(AppGlobals.StorageAvailable, "storage daemon not found: " + Path.GetFullPath(AppGlobals.StorageDaemon));

			string sId = "T" + Dicom.Unique();
			// The AE title uses the ID's last ten characters, so it differs per run and stays
			// within the 16-character limit for DICOM AE titles: DIST plus 10 characters gives 14.
			string sAe = "DIST" + sId.Substring(sId.Length - 10);
			Import(NewImage(sId, "Transfer^Auto"));
			string sFolder = PatientFolder(sId);
			FpFile oPanel = ExplorePatient(sId);
			// The imaging stand-in acquires the images of the folder its settings name.
			string sImages = Dicom.NewFolder("acquire");
			Dicom.MakeImage(Path.Combine(sImages, "a.dcm"), sId, "Transfer^Auto", "1.2.3.6.1", "1.2.3.6.2", "1.2.3.6.3");
			// The original config text is kept and written back in finally, since every test that
			// starts the imaging program reads this file.
			string sConfig = Path.Combine(AppImaging.Path, "TW.EXE.config"), sOldConfig = File.ReadAllText(sConfig);
			System.Xml.XmlDocument oConfig = new System.Xml.XmlDocument();
			oConfig.Load(sConfig);
			((System.Xml.XmlElement)oConfig.SelectSingleNode("/configuration/appSettings/add[@key='AcquireFolder']")).SetAttribute("value", sImages);
			oConfig.Save(sConfig);

			DatasetDicomServers oServers = AddServer("Distribution " + sId, sAe, 11112, true);
			// The automatic transfer flag is global, so its prior value is saved before being
			// forced on.
			bool bAutomatic = AppGlobals.AutomaticTransfer;
			string sSaved = null, sRequest = null;
			string[] aRequests = new string[0];
			try
			{
				AppGlobals.AutomaticTransfer = true;
				// Opening the explored patient starts the imaging program, which acquires a.dcm
				// and saves the image into the patient folder.
				Ui.WithDialogs(null, () => Start.Click(oPanel, "menuItemOpen"));
				Assert.Empty(Ui.Messages);

				// Saved under its intermediate name, renamed at the save notice.
				for (int i = 0; i < 100 && sSaved == null; i++, Thread.Sleep(100))
					sSaved = Directory.GetFiles(sFolder, "ACQ*.io").FirstOrDefault();
				// The final name is ACQ, digits, _1 and .io. The polling loop allows at most 100
				// rounds of 100 ms, and Assert.Matches also fails on the null left by a timeout.
				Assert.Matches(@"ACQ\d+_1\.io$", sSaved);
				// One request per distribution server.
				for (int i = 0; i < 50 && sRequest == null; i++, Thread.Sleep(100))
				{
					// Requests are narrowed in two steps: first every XML request naming the saved
					// file, then the one naming this test's AE title. All matches are kept so
					// finally can delete them, and SingleOrDefault throws if two requests name the
					// same AE title.
					aRequests = Directory.GetFiles(XmlTransfer.RequestDirectory, "*.xml").Where(f => File.ReadAllText(f).Contains(sSaved)).ToArray();
					sRequest = aRequests.SingleOrDefault(f => File.ReadAllText(f).Contains(sAe));
				}
				Assert.NotNull(sRequest);
				System.Xml.XmlDocument oXml = new System.Xml.XmlDocument();
				oXml.Load(sRequest);
				// The request must carry the called address, the saved image's path, and the
				// instance UID, which is the .3 UID given to a.dcm.
				Assert.Equal("127.0.0.1", oXml.SelectSingleNode("/TransferRequest/Server/@CalledIpAddress").Value);
				Assert.Equal(sSaved, oXml.SelectSingleNode("/TransferRequest/File/@Path").Value);
				Assert.Equal("1.2.3.6.3", oXml.SelectSingleNode("/TransferRequest/File/@SOPInstanceUID").Value);

				// The daemon the program started notes the request (it polls every second).
				string sLog = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(AppGlobals.StorageDaemon)), "KDServices.log");
				string sName = Path.GetFileName(sRequest);
				// Thirty polls of 100 ms give 3 s, which leaves margin over the daemon's
				// one-second polling.
				for (int i = 0; i < 30 && !File.ReadAllText(sLog).Contains(sName); i++)
					Thread.Sleep(100);
				Assert.Contains(sName, File.ReadAllText(sLog));

				// The panel shows this patient: it lists the saved image too.
				Assert.Contains(ListedFiles(oPanel), f => f.FilePath == sSaved);

				// The return notice puts the status bar back to Ready.
				StatusBarPanel oStatus = Start.Field<StatusBarPanel>(oMain, "statusBarPanelMessage");
				// Up to 150 polls of 100 ms, 15 s in all, are allowed for the status text to
				// return to Ready.
				for (int i = 0; i < 150 && Ui.Run(() => oStatus.Text) != StringResources.GetString("IDS_WRD_READY"); i++)
					Thread.Sleep(100);
				Assert.Equal(StringResources.GetString("IDS_WRD_READY"), Ui.Run(() => oStatus.Text));
			}
			finally
			{
				// The restores run even when an assertion fails, in this order: config text,
				// transfer flag, request files, then the server row.
				File.WriteAllText(sConfig, sOldConfig);
				AppGlobals.AutomaticTransfer = bAutomatic;
				foreach (string f in aRequests) File.Delete(f);
				RemoveServers(oServers);
			}
		}

		[Fact]
		public void CrossSectionOpensWhereItLiesAndIsSent()
		{
			string sId = "X" + Dicom.Unique();
			Import(NewImage(sId, "Cross^Section"));
			// The capture sits in a Captures subfolder, so the imaging log must show that deeper
			// path rather than a copy in the patient folder.
			string sCapture = Path.Combine(PatientFolder(sId), "Captures", "b_loc_ax.dcm");
			Directory.CreateDirectory(Path.GetDirectoryName(sCapture));
			// a file that is not an image, opened with its own program (Mono opens only executables)
			string sOther = Path.Combine(PatientFolder(sId), "notes.xyz");
			File.WriteAllText(sOther, "#!/bin/sh\nexit 0\n");
			Dicom.Run("chmod", "+x \"" + sOther + "\"");
			// The SOP class is set in both the meta header and the dataset, and the image type
			// includes LOCALIZER and AXIAL.
			Dicom.MakeImage(sCapture, sId, "Cross^Section", "1.2.3.7.1", "1.2.3.7.2", "1.2.3.7.3", "CT",
				"(0002,0002) UI 1.2.840.10008.5.1.4.1.1.13.1.2", "(0008,0016) UI 1.2.840.10008.5.1.4.1.1.13.1.2",
				"(0008,0008) CS [ORIGINAL\\PRIMARY\\LOCALIZER\\X\\AXIAL]");
			AppEnums.VisibleDataType eVisible = AppGlobals.VisibleDataType;
			// Volumes_3D is ORed into the current value so the other visible types stay set;
			// finally restores the saved value.
			AppGlobals.VisibleDataType |= AppEnums.VisibleDataType.Volumes_3D;
			// A free port is used so the storescp peer below does not clash with another listener.
			int iPort = Dicom.FreePort();
			string sReceived = Dicom.NewFolder("received");
			DatasetDicomServers oServers = AddServer("Storage " + sId, "CROSS", iPort, false);
			try
			{
				FpFile oPanel = ExplorePatient(sId);
				Ui.Run(() =>
				{
					// Exactly two items end up selected: the capture, matched by full path, and
					// notes.xyz, matched by name. Every other item is deselected.
					foreach (ListViewItem i in Start.Field<DataListViewFile>(oPanel, "listViewFile").Items)
						i.Selected = ((DatasetFiles.File)((PatientControls.DataListViewItem)i.Tag).DataRow).FilePath == sCapture || ((DatasetFiles.File)((PatientControls.DataListViewItem)i.Tag).DataRow).FileName == "notes.xyz";
				});

				Assert.Equal(2, Ui.Run(() => Start.Field<DataListViewFile>(oPanel, "listViewFile").SelectedItems.Count));
				string sLog = Path.Combine(AppImaging.Path, "TW.log");
				Ui.WithDialogs(null, () => Start.Click(oPanel, "menuItemOpen"));
				// Up to 50 polls of 100 ms wait for a log line that names the capture in brackets.
				for (int i = 0; i < 50 && !File.ReadAllText(sLog).Contains("[" + sCapture + "]"); i++)
					Thread.Sleep(100);
				// the cross section alone, where it lies (the panel's other file, not an image, is not passed)
				Assert.EndsWith("[/NAME=Cross, Section [" + sId + "]] [" + sCapture + "]", File.ReadAllLines(sLog).Last(l => l.Contains("[/ID=" + sId + "]")));

				// storescp listens as AE CROSS on the port given to the server entry and writes
				// received files to sReceived. The using block disposes the Peer after the send.
				using (new Peer("storescp", "-aet CROSS -od \"" + sReceived + "\" " + iPort, iPort))
				{
					Ui.WithDialogs(null, () =>
					{
						MenuItem oSend = Start.Field<MenuItem>(oPanel, "menuItemSend");
						// The popup handler builds the Send submenu, whose items carry a server
						// key in Tag. It has to run first, or this test's item does not exist yet.
						Start.Call(oPanel, "menuItemSend_Popup", oSend, EventArgs.Empty);
						// Matching Tag against this entry's primary key picks this test's server
						// even when other servers are stored.
						oSend.MenuItems.Cast<MenuItem>().Single(m => (string)m.Tag == ((DatasetDicomServers.DicomServer)oServers.DicomServers.Rows[0]).PrimaryKey.ToString()).PerformClick();
					});
				}
				// One success message and exactly one received file show that only the cross
				// section was sent, not notes.xyz.
				Assert.Equal(new[] { StringResources.GetString("IDS_STAT_DC_STORESUCCESS") }, Ui.Messages);
				Assert.Single(Directory.GetFiles(sReceived));
			}
			finally
			{
				AppGlobals.VisibleDataType = eVisible;
				RemoveServers(oServers);
			}
		}

		[Fact]
		public void PrintedImageEndsAsPdfWithThePatientsName()
		{
			// The printer is scripts/hosts.sh's cups-pdf queue: each job ends as a PDF in ~/PDF.
			string sId = "P" + Dicom.Unique(), sPdf = Path.Combine(Environment.GetEnvironmentVariable("HOME"), "PDF");
			Import(NewImage(sId, "Printed^Paula"));
			FpFile oPanel = ExplorePatient(sId);
			// The start time is set one second early so that a PDF written in the same second as
			// the click still passes the write-time check.
			DateTime oStart = DateTime.Now.AddSeconds(-1);
			Ui.WithDialogs(oForm =>
			{
				// The lambda presses the accept button of the print dialog. Forms with no accept
				// button, or with a labelText control, are not handled and return false.
				if (oForm.AcceptButton == null || oForm.Controls.Find("labelText", false).Length != 0) return false;
				((Button)oForm.AcceptButton).PerformClick();
				return true;
			}, () =>
			{
				// The patient has a single imported file, so item 0 is that file.
				Start.Field<DataListViewFile>(oPanel, "listViewFile").Items[0].Selected = true;
				Start.Click(oPanel, "flatButtonPrint");
			});
			Assert.Empty(Ui.Messages);

			string sText = null;
			// The text of new PDFs is extracted until it contains Printed, the patient's last
			// name: at most 100 rounds of 300 ms.
			for (int i = 0; i < 100 && (sText == null || !sText.Contains("Printed")); i++)
			{
				Thread.Sleep(300);
				// Only PDFs written since the start time are read, so older jobs in the folder are
				// ignored. A pdftotext failure, such as on a file still being written, is
				// swallowed and retried in the next round.
				foreach (string f in Directory.Exists(sPdf) ? Directory.GetFiles(sPdf, "*.pdf") : new string[0])
					if (File.GetLastWriteTime(f) >= oStart)
						try { sText = Dicom.Run("pdftotext", "\"" + f + "\" -"); } catch { }
			}
			Assert.Contains("Printed", sText);
		}

		[Fact]
		public void PatientNodeRaisesFilesPanelListingImportedFile()
		{
			string sId = "F" + Dicom.Unique();
			Import(NewImage(sId, "Files^Panel"));

			FpFile oPanel = ExplorePatient(sId);

			Assert.NotNull(oPanel);
			// The panel title is expected to carry the patient ID.
			Assert.Contains(sId, Ui.Run(() => oPanel.Title));
			// The import stores the file as TD1.io in the patient folder, and the panel lists it
			// under that full path.
			Assert.Contains(ListedFiles(oPanel), f => f.FilePath == Path.Combine(PatientFolder(sId), "TD1.io"));
		}
	}
}
