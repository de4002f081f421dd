/*
 * Drives the patients and deleted-patients panels of the main form through their private click
 * handlers. FormPatient is answered by filling its controls and pressing its buttons, and each
 * test then checks the list, the database and the patient's data folder. Helpers raise a panel,
 * create and select patients by ID, filter the list and read rows back. Every test builds its IDs
 * with Dicom.Unique, so rows from other runs cannot match. Exceptions raised while filling the
 * form are caught inside the form lambda, kept in g_oFormError and rethrown by WithPatientForm
 * after the dialog call returns, so the form is still cancelled when an assertion fails inside it.
 * Tests that filter or switch panels clear the filter or raise the patients panel again in
 * finally.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using PatientControls;
using Xunit;

namespace LanraLor.Tests
{
	/// <summary>
	/// The Patients folder and the Deleted folder, driven through
	/// the panels' own handlers and FormPatient, against the database replacement.
	/// </summary>
	public class PatientTests
	{
		#region Helpers
		/// <summary>
		/// The panel is raised before its handlers are called, so it is the current panel when they
		/// run.
		/// </summary>
		static FpPatient Patients()
		{
			FormMain oMain = Start.Main;
			FpPatient fp = Start.Field<FpPatient>(oMain, "m_oFpPatient");
			Ui.Run(() => oMain.RaisePanel(fp));
			return fp;
		}

		static DataExplorerPatient Explorer(object fp) { return Start.Field<DataExplorerPatient>(fp, "explorerPatient"); }

		static T Control<T>(object fp, string sName) { return Start.Field<T>(fp, sName); }

		/// <summary>
		/// Set by the lambda PatientForm returns and read by WithPatientForm. Being static, it
		/// holds the error of one form answer at a time.
		/// </summary>
		static Exception g_oFormError;

		/// <summary>Answers FormPatient: fills it, clicks OK, and cancels it when it stays open.</summary>
		static Func<Form, bool> PatientForm(Action<FormPatient> oFill)
		{
			return f =>
			{
				FormPatient oForm = f as FormPatient;
				if (oForm == null) return false;
				try
				{
					oFill(oForm);
					Ui.Find<Button>(oForm, "buttonValidate").PerformClick();
				}
				catch (Exception e) { g_oFormError = e; }
				// When validation refused the data, the form is still open without an OK result.
				// Pressing Cancel closes it, so a refused create or edit still ends.
				if (oForm.DialogResult != DialogResult.OK) Ui.Find<Button>(oForm, "buttonCancel").PerformClick();
				return true;
			};
		}

		/// <summary>Runs a panel action that opens FormPatient, answered by oFill.</summary>
		static void WithPatientForm(Action<FormPatient> oFill, Action oAction)
		{
			// Cleared first so that an error from an earlier call is not rethrown.
			g_oFormError = null;
			Ui.WithDialogs(PatientForm(oFill), oAction);
			// The original exception is kept as the inner exception, with its stack.
			if (g_oFormError != null) throw new Exception("in FormPatient: " + g_oFormError.Message, g_oFormError);
		}

		static void Text(Form f, string sBox, string sText) { Ui.Find<TextBox>(f, sBox).Text = sText; }

		/// <summary>Creates a patient through the panel (Create button) and returns its row.</summary>
		static DatasetPatients.Patient Create(FpPatient fp, string sID, string sLastName, Action<FormPatient> oMore = null)
		{
			WithPatientForm(f =>
			{
				Text(f, "textBoxID", sID);
				Text(f, "textBoxLastName", sLastName);
				if (oMore != null) oMore(f);
			}, () => Start.Call(fp, "flatButtonCreate_Click", null, EventArgs.Empty));
			// The row is read from the panel list, so it is null when no row with that ID is
			// listed.
			return Row(fp, sID);
		}

		static DatasetPatients.Patient Row(object fp, string sID)
		{
			// The as-cast gives null for items that are not patient rows. Those items and detached
			// rows are skipped.
			return Ui.Run(() => Explorer(fp).Items.Cast<ListViewItem>().Select(i => ((DataListViewItem)i.Tag).DataRow as DatasetPatients.Patient)
				.FirstOrDefault(p => p != null && p.RowState != DataRowState.Detached && p.ID == sID));
		}

		/// <summary>Selects the patient's row in the panel list as a click would.</summary>
		static void Select(object fp, string sID)
		{
			Ui.Run(() =>
			{
				DataExplorerPatient oExplorer = Explorer(fp);
				// Clearing the selection first, then setting each item, leaves exactly the rows
				// with this ID selected.
				oExplorer.SelectedItems.Clear();
				foreach (ListViewItem i in oExplorer.Items)
					i.Selected = ((DatasetPatients.Patient)((DataListViewItem)i.Tag).DataRow).ID == sID;
			});
		}

		/// <summary>Patients with this ID in the database, deleted ones included.</summary>
		static int Count(string sID) { return Ui.Run(() => DbPatient.Count(AppGlobals.DatabaseConnection.SqlConnection, sID)); }

		/// <summary>
		/// DataDirectory is relative to the database root data path.
		/// </summary>
		static string PatientFolder(DatasetPatients.Patient p) { return Path.Combine(AppGlobals.DatabaseRootDataPath, p.DataDirectory); }

		/// <summary>Moves the selected patients to the Deleted folder with the reason given.</summary>
		static void Remove(FpPatient fp, string sReason)
		{
			Ui.WithDialogs(f =>
			{
				// Only the reason prompt has a textBoxInput control; the lambda returns false for
				// every other dialog.
				Control[] a = f.Controls.Find("textBoxInput", false);
				if (a.Length == 0) return false;
				a[0].Text = sReason;
				((Button)f.AcceptButton).PerformClick();
				return true;
			}, () => Start.Call(fp, "flatButtonDelete_Click", null, EventArgs.Empty));
		}

		static FpDeletedPatient Deleted()
		{
			FormMain oMain = Start.Main;
			FpDeletedPatient fp = Start.Field<FpDeletedPatient>(oMain, "m_oFpDeletedPatient");
			Ui.Run(() => oMain.RaisePanel(fp));
			return fp;
		}

		static string Details(FpPatient fp)
		{
			// Each details line becomes label=value, with an empty value when the item has no
			// second column. The tests only search this text.
			return Ui.Run(() => string.Join("\n", Control<ListViewExt>(fp, "listViewDetails").Items.Cast<ListViewItem>()
				.Select(i => i.Text + "=" + (i.SubItems.Count > 1 ? i.SubItems[1].Text : ""))));
		}

		static void Add(Form f, string sBox, string sButton, string sText)
		{
			// a user first opens the tab holding the box (PerformClick needs a visible button)
			Ui.Find<TabControl>(f, "tabControlMain").SelectedTab = (TabPage)Ui.Find<Button>(f, sButton).Parent;
			Text(f, sBox, sText);
			Ui.Find<Button>(f, sButton).PerformClick();
		}

		static string Photo()
		{
			string sPath = Path.Combine(Path.GetTempPath(), "photo" + Dicom.Unique() + ".png");
			// A blank 8x8 PNG with a unique name in the temp folder is enough for the photo
			// checks.
			using (Bitmap b = new Bitmap(8, 8)) b.Save(sPath, ImageFormat.Png);
			return sPath;
		}

		static void Load(object fp) { Ui.Run(() => Start.Call(fp, "flatButtonLoad_Click", null, EventArgs.Empty)); }

		/// <summary>Types in a filter box and presses Enter (empty texts clear the filter).</summary>
		static void Filter(FpPatient fp, string sLastName, string sID)
		{
			Ui.Run(() =>
			{
				// Both boxes are set before a single Enter, sent through the ID box's key handler,
				// so one reload applies both filters and empty texts clear them.
				Control<TextBox>(fp, "textBoxLastNameSelect").Text = sLastName;
				TextBox tb = Control<TextBox>(fp, "textBoxIDSelect");
				tb.Text = sID;
				Start.Call(fp, "textBox_KeyPress", tb, new KeyPressEventArgs('\r'));
			});
		}

		static int ItemCount(object fp) { return Ui.Run(() => Explorer(fp).Items.Count); }

		/// <summary>
		/// TW.log may not exist before the imaging program first runs. An empty string then keeps
		/// Contains and DoesNotContain usable.
		/// </summary>
		static string TwLog() { string s = Path.Combine(AppImaging.Path, "TW.log"); return File.Exists(s) ? File.ReadAllText(s) : string.Empty; }
		#endregion

		/// <summary>The list, all or filtered (Enter in a filter box), quick find, preview with photo and alerts.</summary>
		[Fact]
		public void List_FilterQuickFindAndPreview()
		{
			FpPatient fp = Patients();
			string u = Dicom.Unique();
			Create(fp, "LA" + u, "Listone" + u);
			Create(fp, "LB" + u, "Listtwo" + u, f => { Add(f, "textBoxMedicalAlert", "buttonAddMedicalAlert", "Latex"); Text(f, "textBoxAddress1", "1 Main St"); Text(f, "textBoxPhotoID", Photo()); });
			Load(fp);
			Assert.NotNull(Row(fp, "LA" + u));
			Assert.NotNull(Row(fp, "LB" + u));

			// The filter is lower case while the name is Listtwo, so the last-name filter is
			// expected to ignore case.
			Filter(fp, "listtwo" + u, "");
			Assert.Equal(1, ItemCount(fp));
			Assert.NotNull(Row(fp, "LB" + u));
			Filter(fp, "", "LA" + u);
			Assert.Equal(1, ItemCount(fp));
			Assert.NotNull(Row(fp, "LA" + u));
			Filter(fp, "", "");
			// The check is at least two, not exactly two, since patients from other tests are
			// listed once the filter is cleared.
			Assert.True(ItemCount(fp) >= 2);

			PlaneBar oPhotoBar = Control<PlaneBar>(fp, "planeBarPhotoID");
			bool bPhoto = Ui.Run(() => oPhotoBar.Visible);
			try
			{
				// The photo bar is shown only if it was hidden, and hidden again in finally, so
				// the panel is left as it was found.
				if (!bPhoto) Ui.Run(() => Start.Call(fp, "menuItemPhotoID_Click", null, EventArgs.Empty));
				// quick find: typing in the ID box selects the first matching patient and previews it
				Ui.Run(() => Control<TextBox>(fp, "textBoxIDSelect").Text = "LB" + u);
				DatasetPatients.Patient p = Ui.Run(() => Explorer(fp).GetSelectedPatient());
				Assert.Equal("LB" + u, p.ID);
				string sDetails = Details(fp);
				Assert.Contains("Listtwo" + u, sDetails);
				Assert.Contains("1 Main St", sDetails);
				Assert.Equal(new[] { "Latex" }, Ui.Run(() => Control<ListViewExt>(fp, "listViewMedicalAlerts").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray()));
				// The preview shows the photo copy in the patient folder, not the temp file given
				// to the form.
				Assert.Equal(Path.Combine(PatientFolder(p), p.PhotoIDFileName), Ui.Run(() => Control<PictureBoxExt>(fp, "pictureBoxExtPhotoID").FileName));
			}
			finally
			{
				Ui.Run(() => Control<TextBox>(fp, "textBoxIDSelect").Text = "");
				if (!bPhoto) Ui.Run(() => Start.Call(fp, "menuItemPhotoID_Click", null, EventArgs.Empty));
			}
		}

		/// <summary>A patient with every field, its data folder, photo copy and XML file.</summary>
		[Fact]
		public void Create_WritesRowFolderPhotoAndXml()
		{
			FpPatient fp = Patients();
			string sID = "C" + Dicom.Unique();
			string sPhoto = Photo();
			// the address and phone boxes filled to the length they take: all of it is stored
			string[] aFull = null;
			Create(fp, sID, "Created", f =>
			{
				Text(f, "textBoxFirstName", "Ann"); Text(f, "textBoxMiddleName", "B"); Text(f, "textBoxPrefixName", "Dr"); Text(f, "textBoxSuffixName", "Jr");
				DateTimePicker d = Ui.Find<DateTimePicker>(f, "dateTimePickerBirthDate");
				d.Checked = true; d.Value = new DateTime(1980, 5, 17);
				Text(f, "textBoxSSN", "123-45");
				Ui.Find<RadioButton>(f, "radioButtonFemale").Checked = true;
				Ui.Find<RadioButton>(f, "radioButtonPregnancyStatusYes").Checked = true;
				// Each box is filled to its MaxLength with its own letter, a for Address1 through
				// g for the business phone, so truncation or swapped fields would show in the
				// comparison.
				aFull = new[] { "textBoxAddress1", "textBoxAddress2", "textBoxZipCode", "textBoxCity", "textBoxHomePhone", "textBoxMobilePhone", "textBoxBusinessPhone" }
					.Select((sBox, i) => { TextBox t = Ui.Find<TextBox>(f, sBox); t.Text = new string((char)('a' + i), t.MaxLength); return t.Text; }).ToArray();
				Add(f, "textBoxOtherID", "buttonAddOtherID", "OID-2");
				Add(f, "textBoxOtherID", "buttonAddOtherID", "OID-1");
				Add(f, "textBoxMedicalAlert", "buttonAddMedicalAlert", "Penicillin");
				Text(f, "textBoxAdditionalHistory", "History"); Text(f, "textBoxEthnicGroup", "Group");
				Text(f, "textBoxPhotoID", sPhoto); Text(f, "textBoxPhotoIDComment", "Front");
			});
			Assert.Empty(Ui.Messages);
			DatasetPatients.Patient p = Row(fp, sID);
			Assert.NotNull(p);
			// The data folder is Patient_ plus the data counter, and the photo copy is named after
			// the folder; for example, counter 12 gives Patient_12 and Patient_12.png.
			Assert.Equal("Patient_" + p.DataCounter, p.DataDirectory);
			Assert.Equal(p.DataDirectory + ".png", p.PhotoIDFileName);
			Assert.True(File.Exists(Path.Combine(PatientFolder(p), p.PhotoIDFileName)));
			// The XML file is named after the folder and must contain the ID element.
			Assert.Contains("<ID>" + sID + "</ID>", File.ReadAllText(Path.Combine(PatientFolder(p), p.DataDirectory + ".xml")));

			// read back from the database (FilterPatients)
			Filter(fp, "", sID);
			try
			{
				p = Row(fp, sID);
				// The first four boxes, Address1, Address2, zip code and city, are stored joined
				// by | as one address. Sex is trimmed before comparing, and the Yes pregnancy
				// button reads back as 2.
				Assert.Equal(new object[] { "Created", "Ann", "B", "Dr", "Jr", new DateTime(1980, 5, 17), "123-45", "F", (short)2, string.Join("|", aFull.Take(4)), aFull[4], aFull[5], aFull[6], "History", "Group", "Front" },
					new object[] { p.LastName, p.FirstName, p.MiddleName, p.PrefixName, p.SuffixName, p.BirthDate.Date, p.SSN, p.Sex.Trim(), p.PregnancyStatus, p.Address, p.HomePhone, p.MobilePhone, p.BusinessPhone, p.AdditionalHistory, p.EthnicGroup, p.PhotoIDComment });
				// Other IDs are sorted before comparing, so the check does not depend on entry
				// order or database order.
				Assert.Equal(new[] { "OID-1", "OID-2" }, Ui.Run(() => p.GetPatientOtherIDs().Select(o => o.OtherID).OrderBy(s => s).ToArray()));
				Assert.Equal(new[] { "Penicillin" }, Ui.Run(() => p.GetPatientMedicalAlerts().Select(o => o.MedicalAlert).ToArray()));
				Assert.False(p.Deleted);
			}
			finally { Filter(fp, "", ""); }
		}

		/// <summary>Edit a patient; the list item and the database follow.</summary>
		[Fact]
		public void Edit_UpdatesListAndDatabase()
		{
			FpPatient fp = Patients();
			string sID = "E" + Dicom.Unique();
			Create(fp, sID, "Before", f => Add(f, "textBoxOtherID", "buttonAddOtherID", "OLD"));
			Select(fp, sID);
			string sShown = null;
			WithPatientForm(f =>
			{
				// Records what the form shows on opening, the last name and the number of other
				// IDs, expected as Before/1.
				sShown = Ui.Find<TextBox>(f, "textBoxLastName").Text + "/" + Ui.Find<ListBox>(f, "listBoxOtherIDs").Items.Count;
				Text(f, "textBoxLastName", "After");
				Add(f, "textBoxOtherID", "buttonAddOtherID", "NEW");
			}, () => Start.Call(fp, "flatButtonEdit_Click", null, EventArgs.Empty));
			Assert.Empty(Ui.Messages);
			Assert.Equal("Before/1", sShown);
			DataExplorerPatientItem oItem = Ui.Run(() => (DataExplorerPatientItem)Explorer(fp).GetSelectedItem());
			// The list item text is the last name followed by the ID in brackets.
			Assert.Equal("After [" + sID + "]", oItem.Text);

			Filter(fp, "", sID);
			try
			{
				DatasetPatients.Patient p = Row(fp, sID);
				Assert.Equal("After", p.LastName);
				Assert.Equal(new[] { "NEW", "OLD" }, Ui.Run(() => p.GetPatientOtherIDs().Select(o => o.OtherID).OrderBy(s => s).ToArray()));
			}
			finally { Filter(fp, "", ""); }
		}

		/// <summary>Patients moved to the Deleted folder with a reason leave the list, not the database.</summary>
		[Fact]
		public void Delete_MovesToDeletedFolderWithReason()
		{
			FpPatient fp = Patients();
			string sID = "R" + Dicom.Unique();
			Create(fp, sID, "Removed");
			Select(fp, sID);
			Remove(fp, "Moved away");
			// The row leaves the list while Count, which includes deleted patients, still finds
			// one in the database.
			Assert.Null(Row(fp, sID));
			Assert.Equal(1, Count(sID));

			FpDeletedPatient fpDel = Deleted();
			DatasetPatients.Patient p = Row(fpDel, sID);
			Assert.True(p.Deleted);
			Assert.Equal("Moved away", p.DeleteReason);
			// Raises the patients panel again so that later tests start from it.
			Patients();
		}

		/// <summary>The imaging program (host stand-in) starts with the patient's folder, ID and name.</summary>
		[Fact]
		public void Process_StartsImagingForPatient()
		{
			FpPatient fp = Patients();
			string sID = "P" + Dicom.Unique();
			DatasetPatients.Patient p = Create(fp, sID, "Imaged");
			Select(fp, sID);
			Ui.WithDialogs(null, () => Start.Call(fp, "flatButtonProcess_Click", null, EventArgs.Empty));
			Assert.Empty(Ui.Messages);
			// Up to 100 polls of 100 ms wait for a TW.log line with this ID.
			for (int n = 0; n < 100 && !TwLog().Contains("/ID=" + sID); n++) Thread.Sleep(100);
			// Each argument is logged in brackets: the patient folder, /ID= with the ID, and
			// /NAME= with the name followed by the ID in brackets.
			Assert.Contains("[" + PatientFolder(p) + "] [/ID=" + sID + "] [/NAME=Imaged [" + sID + "]]", TwLog());
		}

		/// <summary>The on-screen keyboard types into the last-name filter box.</summary>
		[Fact]
		public void Keyboard_TypesInFilterBox()
		{
			FpPatient fp = Patients();
			FlatButton oButton = Control<FlatButton>(fp, "flatButtonKeyboard");
			TextBox tb = Control<TextBox>(fp, "textBoxLastNameSelect");
			// A left-button release at 2,2 inside the button opens the keyboard. The same call in
			// finally closes it again.
			MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0);
			Ui.Run(() => Start.Call(oButton, "OnMouseUp", e));
			try
			{
				Ui.Run(() =>
				{
					FormKeyboard k = Control<FormKeyboard>(fp, "m_oKeyboardForm");
					Assert.True(k.Visible);
					// Pressing char1, 1, space, 2 and then backspace leaves the char1 key's text,
					// then 1 and a space, because backspace removes the 2.
					foreach (string s in new[] { "button_char1", "button_num1", "button_space", "button_num2", "button_back" })
						Start.Field<Button>(k, s).PerformClick();
					Assert.Equal(Start.Field<Button>(k, "button_char1").Text + "1 ", tb.Text);
				});
			}
			finally
			{
				Ui.Run(() => Start.Call(oButton, "OnMouseUp", e));
				Ui.Run(() => tb.Text = "");
			}
			// After the second release, the keyboard field is null again and the button has left
			// its set state.
			Assert.Null(Control<FormKeyboard>(fp, "m_oKeyboardForm"));
			Assert.False(oButton.InSetState);
		}

		/// <summary>The Deleted folder lists, edits, restores and deletes for good (folder to the trash).</summary>
		[Fact]
		public void DeletedFolder_EditRestoreDeleteForGood()
		{
			FpPatient fp = Patients();
			string u = Dicom.Unique();
			string[] a = { "DA" + u, "DB" + u, "DC" + u };
			foreach (string s in a) Create(fp, s, "Gone");
			// The third patient's folder path is taken before deletion, to check later that the
			// folder went to the trash.
			string sFolder = PatientFolder(Row(fp, a[2]));
			Ui.Run(() =>
			{
				foreach (ListViewItem i in Explorer(fp).Items)
					i.Selected = a.Contains(((DatasetPatients.Patient)((DataListViewItem)i.Tag).DataRow).ID);
			});
			Remove(fp, "Left");
			Assert.All(a, s => Assert.Null(Row(fp, s)));

			FpDeletedPatient fpDel = Deleted();
			try
			{
				Assert.All(a, s => Assert.Equal("Left", Row(fpDel, s).DeleteReason));
				// edit
				Select(fpDel, a[0]);
				// Tab 3 holds the group of delete information, which must be visible for a deleted
				// patient before its reason is changed.
				WithPatientForm(f => { Ui.Find<TabControl>(f, "tabControlMain").SelectedIndex = 3; Assert.True(Ui.Find<GroupBox>(f, "groupBoxDeleteInfo").Visible); Text(f, "textBoxDeleteReason", "Duplicate"); },
					() => Start.Call(fpDel, "flatButtonEdit_Click", null, EventArgs.Empty));
				Assert.Empty(Ui.Messages);
				// restore
				Select(fpDel, a[1]);
				Ui.WithDialogs(null, () => Start.Call(fpDel, "flatButtonRestore_Click", null, EventArgs.Empty));
				Assert.Null(Row(fpDel, a[1]));
				// delete for good: asked twice
				Select(fpDel, a[2]);
				Ui.WithDialogs(null, () => Start.Call(fpDel, "flatButtonDelete_Click", null, EventArgs.Empty));
				// Deleting for good asks twice, and both questions appear as messages. Afterwards
				// no row is left in the database and the folder is gone.
				Assert.Equal(2, Ui.Messages.Count);
				Assert.Equal(0, Count(a[2]));
				Assert.False(Directory.Exists(sFolder));
				// The trash folder is the files folder under the local data Trash, following the
				// desktop trash layout. A moved folder may get a suffix there, hence StartsWith.
				string sTrash = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Trash", "files");
				Assert.Contains(Directory.GetDirectories(sTrash), d => Path.GetFileName(d).StartsWith(Path.GetFileName(sFolder)));

				// Reloading from the database shows that the edit, the restore and the final
				// delete persisted, not only the list.
				Ui.Run(() => Start.Call(fpDel, "flatButtonLoad_Click", null, EventArgs.Empty));
				Assert.Equal("Duplicate", Row(fpDel, a[0]).DeleteReason);
				Assert.Null(Row(fpDel, a[1]));
				Assert.Null(Row(fpDel, a[2]));
			}
			finally { Patients(); }
			Load(fp);
			// The restored patient is listed in the patients panel again and is not flagged as
			// deleted.
			Assert.False(Row(fp, a[1]).Deleted);
		}

		/// <summary>CheckData: a missing name and a duplicate ID are refused, nothing is written.</summary>
		[Fact]
		public void Create_RefusesEmptyNameAndDuplicateID()
		{
			FpPatient fp = Patients();
			string sID = "X" + Dicom.Unique();
			// The expected warning names both required fields, ID and Last name, and nothing is
			// written.
			Create(fp, sID, "");
			Assert.Equal(new[] { string.Format(StringResources.GetString("IDS_WARN_PAT_EMPTYFIELDS"), "ID", "Last name") }, Ui.Messages);
			Assert.Equal(0, Count(sID));

			// The second create with the same ID must be refused with the exists warning alone,
			// leaving one row.
			Create(fp, sID, "First");
			Create(fp, sID, "Second");
			Assert.Equal(new[] { StringResources.GetString("IDS_WARN_PAT_EXISTS") }, Ui.Messages);
			Assert.Equal(1, Count(sID));
		}

		/// <summary>A patient whose data folder is gone: imaging is refused, editing offers to create it again.</summary>
		[Fact]
		public void MissingFolder_ProcessRefusedEditRecreates()
		{
			FpPatient fp = Patients();
			string sID = "M" + Dicom.Unique();
			DatasetPatients.Patient p = Create(fp, sID, "Missing");
			string sFolder = PatientFolder(p);
			// Deleting the folder after creation leaves a database row whose folder is gone.
			Directory.Delete(sFolder, true);
			Select(fp, sID);

			Ui.WithDialogs(null, () => Start.Call(fp, "flatButtonProcess_Click", null, EventArgs.Empty));
			Assert.Equal(new[] { string.Format(StringResources.GetString("IDS_ERR_APP_PATIENTDIR"), sFolder) }, Ui.Messages);
			Assert.DoesNotContain("/ID=" + sID, TwLog());

			// Editing asks whether to create the missing folder. The folder is expected to exist
			// again afterwards, and the first-name change to be saved.
			WithPatientForm(f => Text(f, "textBoxFirstName", "Back"), () => Start.Call(fp, "flatButtonEdit_Click", null, EventArgs.Empty));
			Assert.Equal(new[] { string.Format(StringResources.GetString("IDS_CONF_DB_DATAPATH_NOTFOUND"), sFolder) }, Ui.Messages);
			Assert.True(Directory.Exists(sFolder));
			Assert.Equal("Back", Row(fp, sID).FirstName);
		}

		/// <summary>
		/// Manual data folder that already exists: declining it undoes the insert already made,
		/// the dialog stays open, and accepting it on the next OK creates the patient there.
		/// </summary>
		[Fact]
		public void Create_ExistingManualFolderDeclinedThenAccepted()
		{
			FpPatient fp = Patients();
			string u = Dicom.Unique();
			string sID = "MP" + u;
			Directory.CreateDirectory(Path.Combine(AppGlobals.DatabaseRootDataPath, "Shared" + u));
			// ManualPath lets the form take a typed data path. It is global connection state, so
			// finally sets it back to false.
			AppGlobals.DatabaseConnection.ManualPath = true;
			int nFirst = -1;
			try
			{
				WithPatientForm(f =>
				{
					// The typed path is relative to the root and wrapped in backslashes; it names
					// the folder created above.
					Text(f, "textBoxID", sID); Text(f, "textBoxLastName", "Manual"); Text(f, "textBoxDataPath", "\\Shared" + u + "\\");
					// Ui.Answer is set to buttonCancel only around this first click and cleared
					// before the lambda's second Validate, so the question is expected to be
					// declined first and accepted second.
					Ui.Answer = "buttonCancel";
					Ui.Find<Button>(f, "buttonValidate").PerformClick();
					Ui.Answer = null;
					// DialogResult None means the form stayed open after the declined question.
					Assert.Equal(DialogResult.None, f.DialogResult);
					// Counted while the form is still open: zero shows that the insert made before
					// the question was undone.
					nFirst = DbPatient.Count(AppGlobals.DatabaseConnection.SqlConnection, sID);
				}, () => Start.Call(fp, "flatButtonCreate_Click", null, EventArgs.Empty));
			}
			finally { AppGlobals.DatabaseConnection.ManualPath = false; }
			string sAsk = string.Format(StringResources.GetString("IDS_CONF_DB_DATAPATH_EXISTS"), Path.Combine(AppGlobals.DatabaseRootDataPath, "Shared" + u));
			// The question is asked on each OK, hence two identical messages naming the full
			// folder path.
			Assert.Equal(new[] { sAsk, sAsk }, Ui.Messages);
			Assert.Equal(0, nFirst);
			Assert.Equal(1, Count(sID));
			// The new patient uses the existing folder as its data directory.
			Assert.Equal("Shared" + u, Row(fp, sID).DataDirectory);
		}
	}
}
