/*
 * Drives the program's worklist panel end to end against a local worklist SCP. The fixture writes
 * three entries as dump text, converts them to DICOM files, starts the SCP on a free port and adds
 * two server rows through the program's adapter. Each test then opens the panel and reaches its
 * private controls by field name through Start.Field. Every control access goes through Ui.Run or
 * Ui.WithDialogs, which run on the window thread and collect message box texts in Ui.Messages, so
 * tests assert on those texts after each click.
 */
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
	/// A worklist SCP (DCMTK wlmscpfs on 127.0.0.1) serving three entries made with dump2dcm, and two
	/// DICOM server entries marked for worklist, written through the program's own adapter: one for
	/// the SCP, one on a port where nothing answers. Removed again at the end.
	/// </summary>
	public class WorklistFixture : IDisposable
	{
		public const string AE = "WLSCP";
		/// <summary>
		/// U is appended to every patient ID, name, accession number and server name, so lookups by
		/// ID and name match only this fixture's entries.
		/// </summary>
		public readonly string U = Dicom.Unique();
		public readonly Peer Peer;
		/// <summary>
		/// The keys go into the rows and, as strings, into the combo box's SelectedValue in Choose.
		/// </summary>
		public readonly Guid Server = Guid.NewGuid(), DeadServer = Guid.NewGuid();

		public WorklistFixture()
		{
			string sDir = Dicom.NewFolder("worklist");
			// The entries go into a subfolder named after AE, the title the server rows call, and
			// that folder gets an empty lockfile beside them.
			Directory.CreateDirectory(Path.Combine(sDir, AE));
			File.WriteAllText(Path.Combine(sDir, AE, "lockfile"), string.Empty);
			// Two IO entries and one PX, so a modality filter of IO returns A and B only, as the
			// first test asserts.
			Entry(sDir, "A", "IO");
			Entry(sDir, "B", "IO");
			Entry(sDir, "C", "PX");
			int iPort = Dicom.FreePort();
			Peer = new Peer("wlmscpfs", "-dfp \"" + sDir + "\" " + iPort, iPort);
			FormMain oMain = Start.Main;
			Ui.Run(() =>
			{
				DatasetDicomServers ds = new DatasetDicomServers();
				AddServer(ds, Server, "WL " + U, iPort);
				// Nothing is started on this second free port, so echo and query to DeadServer
				// fail.
				AddServer(ds, DeadServer, "WL dead " + U, Dicom.FreePort());
				AppGlobals.SqlAdapterDicomServers.Update(ds);
			});
		}

		/// <summary>Patient ID of entry s (A, B or C).</summary>
		public string Pid(string s) { return "W" + U + s; }

		void Entry(string sDir, string s, string sModality)
		{
			// The tags inside (0040,0100) form one scheduled procedure step item, opened by
			// (fffe,e000) and closed by (fffe,e00d), with (fffe,e0dd) ending the sequence.
			// (int)s[0] puts the letter's character code into the study UID, so "A" gives 65 and
			// each entry gets its own UID.
			string sDump =
				"(0008,0005) CS [ISO_IR 100]\n(0008,0050) SH [ACC" + s + U + "]\n(0008,0090) PN [REFER^DOC]\n" +
				"(0010,0010) PN [WL" + s + U + "^ANNA]\n(0010,0020) LO [" + Pid(s) + "]\n(0010,0030) DA [19800214]\n(0010,0040) CS [F]\n" +
				"(0020,000d) UI [1.2.826.0.1.3680043.2.1143." + U + "." + (int)s[0] + "]\n(0032,1032) PN [REQUEST^DOC]\n(0032,1060) LO [Dental]\n" +
				"(0038,0010) LO [ADM" + s + "]\n(0040,0100) SQ\n(fffe,e000) -\n(0008,0060) CS [" + sModality + "]\n(0040,0001) AE [STATION1]\n" +
				"(0040,0002) DA [20260102]\n(0040,0003) TM [101500]\n(0040,0006) PN [PERFORM^DOC]\n(0040,0007) LO [Bitewing]\n" +
				"(0040,0009) SH [SPS" + s + "]\n(0040,0010) SH [STN1]\n(0040,0011) SH [ROOM1]\n(fffe,e00d) -\n(fffe,e0dd) -\n" +
				"(0040,1001) SH [RP" + s + U + "]\n(0040,1003) SH [HIGH]\n";
			string sFile = Path.Combine(sDir, AE, s + ".wl");
			File.WriteAllText(sFile + ".dump", sDump);
			// dump2dcm turns the .dump text into the .wl file the SCP serves from the AE folder.
			Dicom.Run("dump2dcm", "\"" + sFile + ".dump\" \"" + sFile + "\"");
		}

		static void AddServer(DatasetDicomServers ds, Guid oKey, string sName, int iPort)
		{
			DatasetDicomServers.DicomServer oRow = Dicom.NewServer(ds, oKey, sName, AE, iPort);
			// Both flags are set on each row, the answering server and the dead one alike.
			oRow.VerificationServer = oRow.WorklistServer = true;
		}

		public void Dispose()
		{
			// The SCP is stopped first; the rows are then deleted on the window thread.
			Peer.Dispose();
			Ui.Run(() =>
			{
				foreach (Guid g in new[] { Server, DeadServer })
				{
					DcDicomServer o = DcDicomServer.New(g.ToString());
					// A null from New skips the delete for that key.
					if (o != null) o.Delete(AppGlobals.SqlAdapterDicomServers);
				}
			});
		}
	}

	/// <summary>
	/// xUnit builds one WorklistFixture for the class but a new instance per test, so the
	/// constructor opens the worklist panel before every test.
	/// </summary>
	public class WorklistTests : IClassFixture<WorklistFixture>
	{
		readonly WorklistFixture W;
		readonly FpWorklist m_oFp;

		public WorklistTests(WorklistFixture w)
		{
			W = w;
			FormMain oMain = Start.Main;
			m_oFp = Start.Field<FpWorklist>(oMain, "m_oFpWorklist");
			// Clicking the main form's worklist button brings up the panel each test works on.
			Ui.WithDialogs(null, () => Start.Click(oMain, "flatButtonWorklist"));
		}

		T F<T>(string sName) { return Start.Field<T>(m_oFp, sName); }
		/// <summary>
		/// Read anew through the field on each use.
		/// </summary>
		DataListViewWorklist List { get { return F<DataListViewWorklist>("listViewWorklist"); } }

		/// <summary>Chooses a server in the panel's combo box, as the user does.</summary>
		void Choose(Guid g)
		{
			Ui.Run(() => F<ComboBox>("comboBoxUserName").SelectedValue = g.ToString());
		}

		/// <summary>Sets the filter boxes and loads; returns the patient IDs listed.</summary>
		string[] Load(string sPatientID = "", string sModality = null)
		{
			Ui.WithDialogs(null, () =>
			{
				// Tab 0 holds the patient filter and tab 1 the modality filter; both boxes are set
				// every time so no earlier load's values remain.
				F<TabControl>("tabControlFilterQuery").SelectedIndex = (sModality == null) ? 0 : 1;
				F<TextBox>("textBoxPatientID").Text = sPatientID;
				F<ComboBox>("comboBoxModality").Text = sModality ?? string.Empty;
				Start.Click(m_oFp, "flatButtonLoad");
			});
			// Patient IDs come from each item's data row and are sorted, so A, B and C compare in
			// that order whatever the list shows.
			return Ui.Run(() => List.Items.Cast<ListViewItem>().Select(i => ((DataListViewItem)i.Tag).DataRow["PatientID"].ToString()).OrderBy(s => s).ToArray());
		}

		void Select(string sPatientID)
		{
			Ui.Run(() =>
			{
				foreach (ListViewItem i in List.Items)
					i.Selected = ((DataListViewItem)i.Tag).DataRow["PatientID"].ToString() == sPatientID;
			});
		}

		[Fact]
		public void ServerIsTestedAndQueriedWithAndWithoutFilter()
		{
			Choose(W.Server);
			Assert.Equal("WLSCP", Ui.Run(() => F<TextBox>("textBoxCalledAETitle").Text));
			Ui.WithDialogs(null, () => Start.Click(m_oFp, "buttonTest"));
			// The echo result arrives as a message box, whose text Ui.Messages holds.
			Assert.Equal(new[] { StringResources.GetString("IDS_STAT_DC_ECHOSUCCESS") }, Ui.Messages);

			Assert.Equal(new[] { W.Pid("A"), W.Pid("B"), W.Pid("C") }, Load());
			Assert.Equal(new[] { W.Pid("B") }, Load(W.Pid("B")));
			// the patient tab's ID stays in its box but only the modality tab's fields are sent
			Assert.Equal(new[] { W.Pid("A"), W.Pid("B") }, Load(W.Pid("B"), "IO"));
			Assert.Empty(Load("NOSUCH" + W.U));
			// An empty result also shows the none message.
			Assert.Contains(StringResources.GetString("IDS_STR_WKL_NONE"), Ui.Messages);

			// details of the selected entry, including the fields of its scheduled procedure step
			Load(W.Pid("A"));
			Select(W.Pid("A"));
			// The second column holds the values of the details list.
			string[] aDetails = Ui.Run(() => F<ListView>("listViewDetails").Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).ToArray());
			Assert.Contains("WLA" + W.U, aDetails);
			Assert.Contains("ANNA", aDetails);
			Assert.Contains("ACCA" + W.U, aDetails);
			Assert.Contains("IO", aDetails);
			Assert.Contains("STATION1", aDetails);
			// Scheduled date and time are shown as one DateTime, formatted with the current
			// culture.
			Assert.Contains(new DateTime(2026, 1, 2, 10, 15, 0).ToString(), aDetails);
		}

		/// <summary>Processes the selected entry; returns the lines TW.log has for the patient once it got a new one.</summary>
		string[] Process(string sPatientID)
		{
			string sLog = Path.Combine(AppImaging.Path, "TW.log");
			// Only log lines tagged with this patient ID are counted.
			Func<string[]> oLines = () => File.Exists(sLog) ? File.ReadAllLines(sLog).Where(s => s.Contains("[/ID=" + sPatientID + "]")).ToArray() : new string[0];
			int iBefore = oLines().Length;
			Ui.WithDialogs(null, () => Start.Click(m_oFp, "flatButtonProcess"));
			Assert.Empty(Ui.Messages);
			// Polls up to 50 times with 100 ms sleeps, about 5 seconds; if no new line appears the
			// old lines are returned and the caller's count assertion fails.
			for (int i = 0; i < 50 && oLines().Length == iBefore; i++) Thread.Sleep(100);
			return oLines();
		}

		DatasetPatients.Patient[] Patients(string sPatientID)
		{
			return Ui.Run(() =>
			{
				m_oFp.FindPatients(sPatientID);
				// FindPatients fills the panel's patient dataset, which is then filtered to exact
				// ID matches.
				return F<DatasetPatients>("m_oDatasetPatient").Patients.Cast<DatasetPatients.Patient>().Where(p => p.ID == sPatientID).ToArray();
			});
		}

		[Fact]
		public void ProcessCreatesThePatientThenFindsIt()
		{
			Choose(W.Server);
			Load(W.Pid("A"));
			Select(W.Pid("A"));
			Assert.Empty(Patients(W.Pid("A")));

			// The first run writes one line, carrying the entry's accession number.
			string sLine = Assert.Single(Process(W.Pid("A")));
			Assert.Contains("[/ACCESSION=ACCA" + W.U + "]", sLine);
			DatasetPatients.Patient p = Assert.Single(Patients(W.Pid("A")));
			Assert.Equal(new object[] { "WLA" + W.U, "ANNA", "F", new DateTime(1980, 2, 14) }, new object[] { p.LastName, p.FirstName, p.Sex, p.BirthDate });

			// the second time the patient is found, not created again
			Select(W.Pid("A"));
			// The count grows from one to two lines.
			Assert.Equal(2, Process(W.Pid("A")).Length);
			Assert.Single(Patients(W.Pid("A")));
		}

		[Fact]
		public void ProcessWithoutPatientIDStartsNothing()
		{
			Choose(W.Server);
			Load(W.Pid("B"));
			Select(W.Pid("B"));
			// as an entry the server sent without a patient ID
			Ui.Run(() => List.GetSelectedWorklist().SetPatientIDNull());
			Ui.WithDialogs(null, () => Start.Click(m_oFp, "flatButtonProcess"));
			// Only the patient ID error appears; Process is not called since no log line is
			// expected.
			Assert.Equal(new[] { StringResources.GetString("IDS_ERR_APP_PATIENTID") }, Ui.Messages);
		}

		[Fact]
		public void LocalEntryIsCreatedEditedAndDeleted()
		{
			Choose(W.Server);
			Load(W.Pid("A"));
			string sID = "L" + W.U;
			// a last name is required
			bool bWarned = false;
			// The handler runs after the timer tick, so the message box the first Validate opens
			// is answered by a later tick while PerformClick waits on it.
			Ui.WithDialogs(f =>
			{
				if (f is FormWorklist)
				{
					Ui.Find<TextBox>(f, "textBoxPatientID").Text = sID;
					Ui.Find<Button>(f, "buttonValidate").PerformClick();
					// WithDialogs cleared Messages, so one text here means the missing last name
					// was reported once.
					bWarned = Ui.Messages.Count == 1;
					Ui.Find<TextBox>(f, "textBoxPatientLastName").Text = "Local";
					// tomorrow, at a time of day already past today
					Ui.Find<DateTimePicker>(f, "dtPickerProcedureStepStartDate").Value = DateTime.Today.AddDays(1);
					Ui.Find<DateTimePicker>(f, "dtPickerProcedureStepStartTime").Value = DateTime.Today;
					Ui.Find<NumericUpDown>(f, "numericUpDownPatientWeight").Value = 72.5m;
					// Opens a FormPersonName, which a later tick hands to the second branch below.
					Ui.Find<Button>(f, "buttonReferringPhysician").PerformClick();
					Ui.Find<Button>(f, "buttonValidate").PerformClick();
					return true;
				}
				if (f is FormPersonName)
				{
					Ui.Find<TextBox>(f, "textBoxLastName").Text = "Who";
					Ui.Find<TextBox>(f, "textBoxFirstName").Text = "Jane";
					Ui.Find<TextBox>(f, "textBoxPrefixName").Text = "Dr";
					Ui.Find<Button>(f, "buttonValidate").PerformClick();
					return true;
				}
				// Other forms fall back to Ui's default answer when they have a labelText.
				return false;
			}, () => Start.Click(m_oFp, "flatButtonCreate"));
			Assert.True(bWarned);
			// The first column holds the patient ID; the new local entry is listed beside A.
			Assert.Equal(new[] { sID, W.Pid("A") }, Ui.Run(() => List.Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(s => s).ToArray()));
			DatasetWorklist.Worklist r = Ui.Run(() => List.Items.Cast<ListViewItem>().Select(i => (DatasetWorklist.Worklist)((DataListViewItem)i.Tag).DataRow).Single(x => x.PatientID == sID));
			// "Who^Jane^^Dr" is the DICOM person name order family^given^middle^prefix with an
			// empty middle; Unchanged shows the row's changes were accepted.
			Assert.Equal(new object[] { "Local", "Who^Jane^^Dr", "DX", "LANRALOR", DateTime.Today.AddDays(1), System.Data.DataRowState.Unchanged },
				new object[] { r.PatientLastName, r.ReferringPhysiciansName, r.Modality, r.ScheduledStationAETitle, r.ScheduledProcedureStepStartDate, r.RowState });

			Select(sID);
			string sShown = null;
			Ui.WithDialogs(f =>
			{
				if (!(f is FormWorklist)) return false;
				sShown = Ui.Find<TextBox>(f, "textBoxReferringPhysician").Text;
				Ui.Find<TextBox>(f, "textBoxPatientLastName").Text = "Edited";
				Ui.Find<Button>(f, "buttonValidate").PerformClick();
				return true;
			}, () => Start.Click(m_oFp, "flatButtonEdit"));
			// The edit dialog shows the printable form of the stored name, not the raw caret form.
			Assert.Equal(DcCommon.GetPrintableName("Who^Jane^^Dr"), sShown);
			// r is the same row the list holds, changed in place by the edit.
			Assert.Equal(new[] { "Edited", "72.5" }, new[] { r.PatientLastName, r.PatientWeight });
			Assert.Contains("Edited", Ui.Run(() => List.SelectedItems[0].SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text).ToArray()));

			Ui.WithDialogs(null, () => Start.Click(m_oFp, "flatButtonDelete"));
			// The delete confirmation is answered with its accept button; its text names the entry
			// in brackets.
			Assert.Contains("[" + sID + "]", Assert.Single(Ui.Messages));
			Assert.Equal(new[] { W.Pid("A") }, Ui.Run(() => List.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()));
		}

		[Fact]
		public void ServerNotAnswering()
		{
			Choose(W.DeadServer);
			Ui.WithDialogs(null, () => Start.Click(m_oFp, "buttonTest"));
			Assert.Equal(new[] { StringResources.GetString("IDS_STAT_DC_ECHOERROR") }, Ui.Messages);
			Assert.Empty(Load());
			// Load on the dead server shows the same echo error text and lists nothing.
			Assert.Equal(new[] { StringResources.GetString("IDS_STAT_DC_ECHOERROR") }, Ui.Messages);
		}
	}
}
