/*
 * Builds real DICOMDIR sets with DCMTK (MakeDicomdir), opens them through the main menu and
 * FormDicomdir, then drives FpDicomdir by calling its private click handlers with Start.Call
 * instead of clicking. Open must come first: Select, ImportSelected and the explore handler all
 * work on the patients it lists in the panel's explorer. Results are checked through the explorer
 * items' data rows, the panel's tree, the patient store found with DbPatient.Find, and the files
 * in a patient's data folder. Each test uses fresh patient IDs from Dicom.Unique, so imports from
 * earlier runs do not match.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace LanraLor.Tests
{
	/// <summary>
	/// DICOMDIR: open, browse the patients, explore a patient's images,
	/// import a patient, close; and DcDicomdir.FillDataset.
	/// </summary>
	public class DicomdirTests
	{
		/// <summary>
		/// A DICOMDIR made by dcmmkdir over three images in IMAGES\: IM1 and IM2 of patient A
		/// (one study, one series), IM3 of patient B. Returns the DICOMDIR's path.
		/// </summary>
		static string MakeDicomdir(string sIdA, string sIdB)
		{
			string sFolder = Dicom.NewFolder("dicomdir");
			string sImages = Path.Combine(sFolder, "IMAGES");
			Directory.CreateDirectory(sImages);
			// A fresh UID root per set; A's two images share study .1 and series .2, while B gets
			// study .5 and series .6.
			string sUid = "1.2.3.4.2" + Dicom.Unique();
			Dicom.MakeImage(Path.Combine(sImages, "IM1"), sIdA, "Dirone^Ann", sUid + ".1", sUid + ".2", sUid + ".3");
			Dicom.MakeImage(Path.Combine(sImages, "IM2"), sIdA, "Dirone^Ann", sUid + ".1", sUid + ".2", sUid + ".4");
			Dicom.MakeImage(Path.Combine(sImages, "IM3"), sIdB, "Dirtwo^Bob", sUid + ".5", sUid + ".6", sUid + ".7");
			// The general profile wants a study time the dumps lack: --invent supplies it.
			string sDicomdir = Path.Combine(sFolder, "DICOMDIR");
			// +id sets the input folder and IMAGES is given relative to it, so the stored file IDs
			// read "IMAGES\IM1" and "IMAGES\IM2", as the explore test expects.
			Dicom.Run("dcmmkdir", "--recurse --invent +id \"" + sFolder + "\" +D \"" + sDicomdir + "\" IMAGES");
			return sDicomdir;
		}

		static FpDicomdir Panel
		{
			get { return Start.Field<FpDicomdir>(Start.Main, "m_oFpDicomdir"); }
		}

		static DataExplorerDicomdir Explorer
		{
			get { return Start.Field<DataExplorerDicomdir>(Panel, "explorerDicomdir"); }
		}

		/// <summary>
		/// File > DICOM Import > DICOMDIR, then Open: the dialog gets each path in turn and OK;
		/// it is cancelled when still open after the last. Returns whether it was still open.
		/// </summary>
		static bool Open(params string[] aPaths)
		{
			FormMain oMain = Start.Main;
			bool bOpen = false;
			// Only FormDicomdir is answered. Each path is typed and validated in turn, so a
			// refused path leaves the dialog open for the next one; bOpen records whether it was
			// still open after the last.
			Ui.WithDialogs(f =>
			{
				if (!(f is FormDicomdir)) return false;
				foreach (string sPath in aPaths)
				{
					Start.Field<TextBox>(f, "textBoxSelection").Text = sPath;
					Start.Click(f, "buttonValidate");
				}
				bOpen = f.Visible;
				if (bOpen) Start.Click(f, "buttonCancel");
				return true;
			}, () =>
			{
				Start.Click(oMain, "menuItemDicomdirImport");
				// The Open handler is called after the menu item, with the handler above answering
				// the dialog it shows.
				Start.Call(Panel, "flatButtonOpen_Click", null, EventArgs.Empty);
			});
			return bOpen;
		}

		/// <summary>Selects the listed patient with this ID.</summary>
		static void Select(string sId)
		{
			Ui.Run(() =>
			{
				Explorer.SelectedItems.Clear();
				// Single throws unless exactly one listed patient has that ID, so a bad Open fails
				// here.
				Explorer.Items.Cast<ListViewItem>().Single(i => ((DatasetDicomdir.Patient)((DataExplorerDicomdirItem)i.Tag).DataRow).ID == sId).Selected = true;
				Panel.UpdateDisplay();
			});
		}

		static string[] ListedIds()
		{
			return Ui.Run(() => Explorer.Items.Cast<ListViewItem>().Select(i => ((DatasetDicomdir.Patient)((DataExplorerDicomdirItem)i.Tag).DataRow).ID).ToArray());
		}

		/// <summary>Imports the selected patient with the panel's Import button (result box answered).</summary>
		static void ImportSelected()
		{
			Ui.WithDialogs(null, () => Start.Call(Panel, "flatButtonImport_Click", null, EventArgs.Empty));
		}

		static string PatientFolder(string sId)
		{
			// Find yields null for an unknown ID, and then no folder is returned; the import test
			// relies on that for patient B.
			ObPatient oPatient = DbPatient.Find(AppGlobals.SqlAdapterPatients, new DatasetPatients(), sId);
			return (oPatient == null) ? null : DbPatient.PatientDataPath(oPatient);
		}

		[Fact]
		public void OpenListsPatientsInListAndTreeRemembersPathAndCloseEmpties()
		{
			string sIdA = "DA" + Dicom.Unique(), sIdB = "DB" + Dicom.Unique();
			string sDicomdir = MakeDicomdir(sIdA, sIdB);

			// One valid path closes the dialog, so false is expected.
			Assert.False(Open(sDicomdir));

			Assert.Equal(new[] { sIdA, sIdB }, ListedIds().OrderBy(s => s).ToArray());
			Assert.Equal(2, Ui.Run(() => Panel.RootNode.Nodes.Count));
			Assert.Equal(sDicomdir, Ui.Run(() => Start.Field<TextBox>(Panel, "textBoxCurrent").Text));
			// A new FormDicomdir(true) is expected to show the last opened path, which proves it
			// was remembered.
			Assert.Equal(sDicomdir, Ui.Run(() => { using (FormDicomdir f = new FormDicomdir(true)) return Start.Field<TextBox>(f, "textBoxSelection").Text; }));

			Ui.Run(() => Start.Call(Panel, "flatButtonClose_Click", null, EventArgs.Empty));
			Assert.Empty(ListedIds());
			Assert.Equal(0, Ui.Run(() => Panel.RootNode.Nodes.Count));
		}

		[Fact]
		public void ExplorePatientRaisesItsImagesPanel()
		{
			string sIdA = "DA" + Dicom.Unique(), sIdB = "DB" + Dicom.Unique();
			Open(MakeDicomdir(sIdA, sIdB));
			Select(sIdA);

			Ui.WithDialogs(null, () => Start.Call(Panel, "flatButtonExplorer_Click", null, EventArgs.Empty));

			// After exploring, the main form's current panel must be FpDicomdirFile; the "as" cast
			// gives null otherwise, and NotNull catches it.
			FpDicomdirFile oFiles = Ui.Run(() => Start.Field<PatientControls.FormPanel>(Start.Main, "m_oFpCurrent") as FpDicomdirFile);
			Assert.NotNull(oFiles);
			Assert.Equal(sIdA, Ui.Run(() => oFiles.Patient.ID));
			string[] aFiles = Ui.Run(() => Start.Field<DataListViewDicomdirFile>(oFiles, "listViewFile").Items.Cast<ListViewItem>()
				.Select(i => ((DatasetDicomdir.Image)((PatientControls.DataListViewItem)i.Tag).DataRow).FileID).OrderBy(s => s).ToArray());
			// Only patient A's two images are listed, by their DICOMDIR file IDs.
			Assert.Equal(new[] { "IMAGES\\IM1", "IMAGES\\IM2" }, aFiles);
		}

		[Fact]
		public void ImportPatientCreatesPatientWithItsImagesInItsFolder()
		{
			string sIdA = "DA" + Dicom.Unique(), sIdB = "DB" + Dicom.Unique();
			Open(MakeDicomdir(sIdA, sIdB));
			Select(sIdA);

			ImportSelected();

			Assert.Single(Ui.Messages);
			Assert.StartsWith(StringResources.GetTitledString("IDS_STR_IMPORT_SUCCESS"), Ui.Messages[0]);
			string sFolder = PatientFolder(sIdA);
			Assert.NotNull(sFolder);
			// A's two images land in its folder as TD1.io and TD2.io, and B is not imported at
			// all.
			Assert.Equal(new[] { "TD1.io", "TD2.io" }, Directory.GetFiles(sFolder, "*.io").Select(Path.GetFileName).OrderBy(s => s).ToArray());
			Assert.Null(PatientFolder(sIdB));
		}

		[Fact]
		public void ImportPatientWithMissingImageWarnsAndImportsTheOthers()
		{
			string sIdA = "DA" + Dicom.Unique(), sIdB = "DB" + Dicom.Unique();
			string sDicomdir = MakeDicomdir(sIdA, sIdB);
			Open(sDicomdir);
			// IM2 is deleted after Open, so the DICOMDIR still lists it while the file is gone.
			File.Delete(Path.Combine(Path.GetDirectoryName(sDicomdir), "IMAGES", "IM2"));
			Select(sIdA);

			ImportSelected();

			Assert.StartsWith(StringResources.GetTitledString("IDS_STR_IMPORT_WARNING"), Assert.Single(Ui.Messages));
			Assert.Contains(StringResources.GetString("IDS_WARN_DIR_FILE") + " " + Path.Combine(Path.GetDirectoryName(sDicomdir), "IMAGES", "IM2"), Ui.Messages[0]);
			Assert.Single(Directory.GetFiles(PatientFolder(sIdA), "*.io"));
		}

		[Fact]
		public void DialogRefusesMissingPathAndNonDicomdirFile()
		{
			string sIdA = "DA" + Dicom.Unique(), sIdB = "DB" + Dicom.Unique();
			string sDicomdir = MakeDicomdir(sIdA, sIdB);
			Open(sDicomdir);
			string sImage = Path.Combine(Path.GetDirectoryName(sDicomdir), "IMAGES", "IM1");

			// A missing path and then a plain image are both refused, so the dialog is still open
			// and is cancelled.
			Assert.True(Open(sDicomdir + ".missing", sImage));

			// One message per refused path, in the order they were tried, and nothing is listed.
			Assert.Equal(new[] { StringResources.GetString("IDS_ERR_DC_FILE_NOTFOUND"), StringResources.GetString("IDS_ERR_DC_DIR_NOTVALID") }, Ui.Messages.ToArray());
			Assert.Empty(ListedIds());
			// The refused path is not remembered.
			Assert.Equal(sDicomdir, Ui.Run(() => { using (FormDicomdir f = new FormDicomdir(true)) return Start.Field<TextBox>(f, "textBoxSelection").Text; }));
		}
	}
}
