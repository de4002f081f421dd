/*
 * Drives the DICOM servers panel of the running main form: a test clicks a panel button inside
 * Ui.WithDialogs, and the handler built by Dialog fills the FormDicomServer that opens, then
 * presses OK. Results are read back twice, from the database through the program's adapter
 * (Stored) and from the panel's list views, so both the saved row and the display are checked. The
 * panel must be shown first (constructor), and Select must run before Edit, Delete or Test, which
 * act on the selected server. Any message the program shows is collected in Ui.Messages and
 * asserted by the tests.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;
using Xunit;

namespace LanraLor.Tests
{
	/// <summary>
	/// The DICOM servers panel (Control panel > DICOM servers): create, edit, delete and test a
	/// server through FormDicomServer, the distribution ticks and the automatic transfer switch,
	/// the printer settings imported from an XML file, and the refusals of the dialog's CheckData.
	/// Every server made here carries this test's unique name and is removed on Dispose.
	/// </summary>
	public class DicomServerTests : IDisposable
	{
		/// <summary>
		/// Set once per instance; xUnit makes a new instance for each test, so every test gets its
		/// own suffix for its server names and its Dispose removes only those.
		/// </summary>
		readonly string U = Dicom.Unique();
		readonly FpDicomServer m_oPanel;

		public DicomServerTests()
		{
			FormMain oMain = Start.Main;
			// The panel is taken from a private field of the main form, and the main form's button
			// flatButtonDicomServer is clicked before any test uses it.
			m_oPanel = Start.Field<FpDicomServer>(oMain, "m_oFpDicomServer");
			Ui.Run(() => Start.Click(oMain, "flatButtonDicomServer"));
		}

		public void Dispose()
		{
			Ui.Run(() =>
			{
				DatasetDicomServers ds = new DatasetDicomServers();
				DbDicomServer.FillDataset(AppGlobals.SqlAdapterDicomServers, ds);
				// Only rows whose name ends with this instance's suffix are matched; rows with a
				// null name are skipped because reading UserName on them would throw. ToList fixes
				// the set before any row is marked deleted.
				foreach (DatasetDicomServers.DicomServer r in ds.DicomServers.Cast<DatasetDicomServers.DicomServer>().Where(r => !r.IsUserNameNull() && r.UserName.EndsWith(U)).ToList())
					r.Delete();
				// The deletions go to the database through the program's adapter, and only then is
				// the panel's flatButtonLoad clicked, after the rows are gone.
				AppGlobals.SqlAdapterDicomServers.Update(ds);
				Start.Click(m_oPanel, "flatButtonLoad");
			});
		}

		/// <summary>The stored server of that name (read through the program's adapter), or null.</summary>
		static DatasetDicomServers.DicomServer Stored(string sName)
		{
			return Ui.Run(() =>
			{
				DatasetDicomServers ds = new DatasetDicomServers();
				DbDicomServer.FillDataset(AppGlobals.SqlAdapterDicomServers, ds);
				// Exact name match; FirstOrDefault yields null when no such server was stored,
				// which the delete and refusal tests assert.
				return ds.DicomServers.Cast<DatasetDicomServers.DicomServer>().FirstOrDefault(r => !r.IsUserNameNull() && r.UserName == sName);
			});
		}

		/// <summary>
		/// Answers FormDicomServer: each entry "name=text" fills a field, a bare name ticks a check
		/// box or clicks a button (buttonImport picks sImport in the file dialog); then OK, and
		/// Cancel when the dialog refused to close.
		/// </summary>
		static Func<Form, bool> Dialog(string sImport, params string[] aFields)
		{
			FormDicomServer oDialog = null;
			return f =>
			{
				// The captured oDialog is shared by every call of this handler. A "DialogForm"
				// seen after FormDicomServer is taken as the file dialog opened by buttonImport:
				// its private name box gets sImport and its Open button is clicked.
				if (f.GetType().Name == "DialogForm" && oDialog != null)
				{
					OpenFileDialog oFile = Start.Field<OpenFileDialog>(oDialog, "m_oOpenFileDialog");
					Start.Field<ComboBox>(oFile, "fileNameComboBox").Text = sImport;
					Start.Field<Button>(oFile, "openSaveButton").PerformClick();
					return true;
				}
				// Assigned before the fields are filled, because clicking buttonImport below opens
				// the file dialog while this call is still running, and that nested call needs
				// oDialog. Any other form returns false and is not handled here.
				if ((oDialog = f as FormDicomServer) == null) return false;
				foreach (string s in aFields)
				{
					// Limit 2 keeps a value that itself holds "=" whole; a bare name gives a
					// one-element array.
					string[] a = s.Split(new char[] { '=' }, 2);
					Control c = Ui.Find<Control>(f, a[0]);
					if (a.Length == 2) c.Text = a[1];
					else if (c is CheckBox) ((CheckBox)c).Checked = true;
					else
					{
						// A button clicks only while its tab page is shown.
						for (Control p = c; p != null; p = p.Parent)
							if (p is TabPage) ((TabControl)p.Parent).SelectedTab = (TabPage)p;
						((Button)c).PerformClick();
					}
				}
				// If the dialog's checks refused the input, the form is still visible and Cancel
				// closes it, so the test is never left waiting on an open dialog.
				Ui.Find<Button>(f, "buttonValidate").PerformClick();
				if (f.Visible) Ui.Find<Button>(f, "buttonCancel").PerformClick();
				return true;
			};
		}

		/// <summary>Creates a server from the panel's New button; returns its name.</summary>
		string Create(string sName, int iPort, params string[] aFields)
		{
			sName += " " + U;
			// Entries are applied in order, so the extra fields come after these defaults and can
			// replace them; for example Create("Edit", 11112, "checkBoxStorageServer") stores
			// "Edit " plus the suffix, called AE ECHOSCP on port 11112 with storage ticked.
			string[] aAll = new string[] { "textBoxUserName=" + sName, "textBoxCallingAeTitle=LANRALOR", "textBoxCalledAeTitle=ECHOSCP",
				"textBoxCalledIpAddress=127.0.0.1", "textBoxCalledPortNumber=" + iPort }.Concat(aFields).ToArray();
			Ui.WithDialogs(Dialog(null, aAll), () => Start.Click(m_oPanel, "flatButtonCreate"));
			return sName;
		}

		/// <summary>
		/// Fetched anew on each use from the panel's private field.
		/// </summary>
		DataListViewDicomServer List { get { return Start.Field<DataListViewDicomServer>(m_oPanel, "listViewServer"); } }

		void Select(string sName)
		{
			// Every item is set, so any earlier selection is cleared; the assertion confirms the
			// panel reports this server as selected before a button acts on it.
			Ui.Run(() => { foreach (ListViewItem i in List.Items) i.Selected = (i.Text == sName); });
			Assert.Equal(sName, Ui.Run(() => List.GetSelectedDicomServer().UserName));
		}

		static string Text(string sId) { return StringResources.GetString(sId); }

		[Fact]
		public void CreateStoresTheDialogValuesWithTheLookedUpAddress()
		{
			string sName = "Create " + U;
			Ui.WithDialogs(Dialog(null, "textBoxUserName=" + sName, "textBoxDescription=new one", "textBoxCallingAeTitle=LANRALOR",
				"textBoxCalledAeTitle=PACS", "textBoxCalledHostname=localhost", "buttonLookupByName", "textBoxCalledPortNumber=11112",
				"checkBoxVerificationServer", "checkBoxQueryRetrieveServer"), () => Start.Click(m_oPanel, "flatButtonCreate"));

			DatasetDicomServers.DicomServer r = Stored(sName);
			Assert.NotNull(r);
			// PatientRootModel is expected true even though no field for it was set; StorageServer
			// stays false because it was not ticked.
			Assert.Equal(new object[] { "new one", "LANRALOR", "PACS", 11112, true, true, true, true, false },
				new object[] { r.Description, r.CallingAeTitle, r.CalledAeTitle, r.CalledPortNumber, r.Enabled, r.VerificationServer, r.QueryRetrieveServer, r.PatientRootModel, r.StorageServer });
			Assert.True(IPAddress.IsLoopback(IPAddress.Parse(r.CalledIpAddress)), r.CalledIpAddress);
			Assert.Contains(sName, Ui.Run(() => List.Items.Cast<ListViewItem>().Select(i => i.Text).ToList()));
		}

		[Fact]
		public void EditKeepsTheLoadedValuesAndStoresPort104ForAPortThatIsNoNumber()
		{
			string sName = Create("Edit", 11112, "checkBoxStorageServer");
			Select(sName);
			// Only the description and a port of "abc" are typed; the stored row must still hold
			// the AE titles and storage tick loaded from the earlier create, with the port stored
			// as 104.
			Ui.WithDialogs(Dialog(null, "textBoxDescription=changed", "textBoxCalledPortNumber=abc"), () => Start.Click(m_oPanel, "flatButtonEdit"));

			DatasetDicomServers.DicomServer r = Stored(sName);
			Assert.Equal(new object[] { "changed", 104, "ECHOSCP", "LANRALOR", true },
				new object[] { r.Description, r.CalledPortNumber, r.CalledAeTitle, r.CallingAeTitle, r.StorageServer });
		}

		[Fact]
		public void DeleteAsksFirstAndRemovesTheServerOnlyOnYes()
		{
			string sName = Create("Delete", 11112);
			Select(sName);
			// Ui.Answer picks the button pressed on the next message box; with "buttonNo" the only
			// message is the question holding the name, and the server is still stored.
			Ui.Answer = "buttonNo";
			Ui.WithDialogs(null, () => Start.Click(m_oPanel, "flatButtonDelete"));
			Assert.Equal(new[] { string.Format(Text("IDS_ASK_SRV_DELETE"), sName) }, Ui.Messages);
			Assert.NotNull(Stored(sName));

			Ui.Answer = "buttonYes";
			Ui.WithDialogs(null, () => Start.Click(m_oPanel, "flatButtonDelete"));
			Assert.Null(Stored(sName));
			Assert.DoesNotContain(sName, Ui.Run(() => List.Items.Cast<ListViewItem>().Select(i => i.Text).ToList()));
		}

		[Fact]
		public void TestEchoesTheServerAndReportsAPeerThatDoesNotAnswer()
		{
			int iPort = Dicom.FreePort();
			string sName = Create("Echo", iPort, "checkBoxVerificationServer");
			Select(sName);
			// The Test button is expected enabled only when the license is not in limited mode.
			Assert.Equal(!AppGlobals.License.LimitedMode, Ui.Run(() => Start.Field<Control>(m_oPanel, "flatButtonTest").Enabled));
			// storescp answers as ECHOSCP, the called AE title set by Create, on the same free
			// port; once the Peer is disposed and killed, the same click must report an echo
			// error.
			using (new Peer("storescp", "-aet ECHOSCP " + iPort, iPort))
			{
				Ui.WithDialogs(null, () => Start.Click(m_oPanel, "flatButtonTest"));
				Assert.Equal(new[] { Text("IDS_STAT_DC_ECHOSUCCESS") }, Ui.Messages);
			}
			Ui.WithDialogs(null, () => Start.Click(m_oPanel, "flatButtonTest"));
			Assert.Equal(new[] { Text("IDS_STAT_DC_ECHOERROR") }, Ui.Messages);

			// A server not marked for verification passes without a network call.
			Select(Create("No echo", iPort));
			Ui.WithDialogs(null, () => Start.Click(m_oPanel, "flatButtonTest"));
			Assert.Equal(new[] { Text("IDS_STAT_DC_ECHOSUCCESS") }, Ui.Messages);
		}

		[Fact]
		public void DistributionTickAndAutomaticTransferAreStored()
		{
			string sStore = Create("Store", 11112, "checkBoxStorageServer", "checkBoxDistributionServer");
			string sOther = Create("Other", 11112, "checkBoxVerificationServer");
			ListView oDistribution = Start.Field<ListView>(m_oPanel, "listViewDistributionServer");
			// Filtering on the suffix ignores servers that belong to other tests or to the
			// machine; only the "Store" server is expected in the distribution list, ticked.
			ListViewItem[] aItems = Ui.Run(() => oDistribution.Items.Cast<ListViewItem>().Where(i => i.Text.Contains(U)).ToArray());
			Assert.Equal(new[] { FpDicomServer.GetItemText(Stored(sStore)) }, aItems.Select(i => i.Text));
			Assert.True(aItems[0].Checked);

			// Unticking alone must reach the database: Stored reads false with no save step in
			// between.
			Ui.Run(() => { aItems[0].Checked = false; });
			Assert.False(Stored(sStore).DistributionServer);
			Assert.NotNull(Stored(sOther));

			CheckBox oTransfer = Start.Field<CheckBox>(m_oPanel, "checkBoxAutomaticTransfer");
			// The switch is a global setting, so its old state is kept and restored in finally
			// whatever the asserts do.
			bool bOld = Ui.Run(() => oTransfer.Checked);
			try
			{
				Ui.Run(() => { oTransfer.Checked = !bOld; });
				Assert.Equal(!bOld, AppGlobals.AutomaticTransfer);
				// The resource holds the bool as text, "True" or "False".
				Assert.Equal((!bOld).ToString(), Ui.Run(() => new DbResource(AppEnums.ResourceId.AutomaticTransfer).Value));
			}
			finally { Ui.Run(() => { oTransfer.Checked = bOld; }); }
		}

		/// <summary>A printer settings file as the import reads it: declaration, indented comment, DicomPrinter.</summary>
		string PrinterFile(string sBody, bool bComment = true)
		{
			string sPath = Path.Combine(Dicom.NewFolder("printer"), "printer.xml");
			// With bComment false the file has no comment line; the refusal test uses that form
			// and expects IDS_ERR_DC_PRT_EXPORT_FILE.
			File.WriteAllText(sPath, "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n" + (bComment ? "  <!-- printer -->\n" : "") +
				"<DicomPrinter Name=\"P\">" + sBody + "</DicomPrinter>");
			return sPath;
		}

		[Fact]
		public void PrinterSettingsAreImportedFromTheXmlFileAndUpdatedOnEdit()
		{
			string sName = "Printer " + U;
			// buttonImport comes last in the list, so the print and grayscale ticks are set before
			// the file is imported.
			Ui.WithDialogs(Dialog(PrinterFile("<NumberOfCopies>3</NumberOfCopies><FilmSessionLabel>L" + U + "</FilmSessionLabel>"),
				"textBoxUserName=" + sName, "textBoxCallingAeTitle=LANRALOR", "textBoxCalledAeTitle=PRINTSCP", "textBoxCalledIpAddress=127.0.0.1",
				"textBoxCalledPortNumber=11112", "checkBoxPrintServer", "checkBoxGrayscalePrinter", "buttonImport"), () => Start.Click(m_oPanel, "flatButtonCreate"));
			DatasetDicomServers.DicomServer r = Stored(sName);
			// The grayscale tick is stored as BwPrinter, and ColorPrinter stays false.
			Assert.True(r.PrintServer && r.BwPrinter && !r.ColorPrinter);
			Func<DatasetDicomPrinters.DicomPrinter> oPrinter = () => Ui.Run(() =>
			{
				// The printer row is looked up by the server's key in a new dataset on each call;
				// null means no printer settings were stored.
				DbDicomPrinter p = DbDicomPrinter.New(new DatasetDicomPrinters(), r.PrimaryKey);
				return (p == null) ? null : p.DataRow;
			});
			DatasetDicomPrinters.DicomPrinter oRow = oPrinter();
			// The file sets no medium type, so MediumType is expected to be
			// DC_MEDIUMTYPE_CLEARFILM.
			Assert.Equal(new object[] { 3, "L" + U, DcCommon.DC_MEDIUMTYPE_CLEARFILM }, new object[] { oRow.NumberOfCopies, oRow.FilmSessionLabel, oRow.MediumType });

			Select(sName);
			// The second file gives only NumberOfCopies; after the edit the copies become 5 while
			// the film session label from the first import is kept.
			Ui.WithDialogs(Dialog(PrinterFile("<NumberOfCopies>5</NumberOfCopies>"), "buttonImport"), () => Start.Click(m_oPanel, "flatButtonEdit"));
			oRow = oPrinter();
			Assert.Equal(new object[] { 5, "L" + U }, new object[] { oRow.NumberOfCopies, oRow.FilmSessionLabel });
		}

		[Fact]
		public void DialogRefusesAPrintServerWithoutPrinterTypeOrWithAnUnreadableSettingsFile()
		{
			// Print server ticked with no printer type: CheckData refuses, Cancel closes the
			// dialog, and nothing is stored.
			string sName = Create("No type", 11112, "checkBoxPrintServer");
			Assert.Equal(new[] { Text("IDS_ERR_DC_PRT_CONFIG") }, Ui.Messages);
			Assert.Null(Stored(sName));

			sName = "Bad file " + U;
			Ui.WithDialogs(Dialog(PrinterFile("<NumberOfCopies>3</NumberOfCopies>", false), "textBoxUserName=" + sName, "checkBoxPrintServer",
				"checkBoxColorPrinter", "buttonImport"), () => Start.Click(m_oPanel, "flatButtonCreate"));
			Assert.Equal(new[] { Text("IDS_ERR_DC_PRT_EXPORT_FILE") }, Ui.Messages);
			Assert.Null(Stored(sName));

			// a value the printer settings cannot hold
			Ui.WithDialogs(Dialog(PrinterFile("<NumberOfCopies>three</NumberOfCopies>"), "textBoxUserName=Bad value " + U, "checkBoxPrintServer",
				"checkBoxColorPrinter", "buttonImport"), () => Start.Click(m_oPanel, "flatButtonCreate"));
			// Unlike the cases above, nothing is asserted about what was stored for this third
			// refusal.
			Assert.Equal(new[] { Text("IDS_ERR_DC_PRT_EXPORT_FILE") }, Ui.Messages);
		}
	}
}
