/*
 * Checks how the program picks and applies a licence. LicenseInfo.NewLicenseInfo returns a demo
 * licence until a registration with a code is stored under the License key, and a limited
 * LicenseInfo_TR after that. Registration goes through the licence form opened from the About
 * menu, filled by the lambdas given to Ui.WithDialogs, and is read back through Registration. The
 * second test changes the program folder and the global licence; its finally block restores both
 * and removes the stored code.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PatientControls;
using Xunit;

namespace LanraLor.Tests
{
	public class LicenceTests
	{
		/// <summary>
		/// Returns a new entry object on each read, so every check reads the stored values afresh.
		/// </summary>
		static HKLMRegistryEntry Registration
		{
			get { return new HKLMRegistryEntry("TrophyPatient\\", "License"); }
		}

		[Fact]
		public void DemoNoticeShowsOnFirstRunOnly()
		{
			FormMain oMain = Start.Main;
			// With ShowInfo set, only the first licence initialized reports the demonstration
			// warning; one created right after reports none.
			new HKCURegistryEntry("ObroMex\\").SetValue("ShowInfo", true);
			LicenseInfo oFirst = LicenseInfo.NewLicenseInfo();
			Assert.IsType<LicenseInfo_DM>(oFirst);
			Assert.True(oFirst.Initialize());
			Assert.True(oFirst.HasWarning);
			Assert.Contains("demonstration", oFirst.WarningInfo);
			// The demo licence enables query and the worklist and does not run limited.
			Assert.True(oFirst.QueryEnabled && oFirst.WorklistEnabled && !oFirst.LimitedMode);

			LicenseInfo oNext = LicenseInfo.NewLicenseInfo();
			Assert.True(oNext.Initialize());
			Assert.False(oNext.HasWarning);
		}

		[Fact]
		public void RegistrationIsStoredAndRunsLimited()
		{
			FormMain oMain = Start.Main;
			LicenseInfo oDemo = AppGlobals.License;
			string sOffice = "Office " + Dicom.Unique();
			string sProgram = AppGlobals.ExeDirectory, sExpired = Dicom.NewFolder("expired");
			// The folder's date is set 31 days back, which puts it past the 30-day demo period
			// once it serves as the program folder.
			Directory.SetLastWriteTime(sExpired, DateTime.Today.AddDays(-31));
			bool bRefused = false;
			try
			{
				Ui.WithDialogs(oForm =>
				{
					if (!(oForm is FormLicense_TR)) return false;
					Button oValidate = Ui.Find<Button>(oForm, "buttonValidate");
					// Empty required fields: refused with a warning, the form stays open.
					Ui.Find<Control>(oForm, "textBoxDentist").Text = string.Empty;
					oValidate.PerformClick();
					// The first Validate, with the dentist box empty, must leave the form visible
					// with exactly one message.
					bRefused = oForm.Visible && Ui.Messages.Count == 1;
					foreach (string s in new[] { "textBoxDentist", "textBoxAddress", "textBoxPhone", "textBoxVendor" })
						Ui.Find<Control>(oForm, s).Text = "x";
					Ui.Find<Control>(oForm, "textBoxOffice").Text = sOffice;
					Ui.Find<Control>(oForm, "comboBoxCountry").Text = "France";
					// With no licence code, Validate saves the registration as a request for a
					// code.
					Ui.Find<Control>(oForm, "textBoxLicenseCode").Text = string.Empty;
					oValidate.PerformClick();
					return true;
				}, () => Start.Click(oMain, "menuItemAboutLicense"));

				Assert.True(bRefused);
				// Two messages in all: the empty-field warning and the one shown when the
				// registration is saved.
				Assert.Equal(2, Ui.Messages.Count);
				Assert.Equal(sOffice, Registration.GetStringValue("Office", string.Empty));

				// Saved without a code, to request one: the demo and its expiry (30 days from the
				// program folder's date) still apply.
				Assert.IsType<LicenseInfo_DM>(LicenseInfo.NewLicenseInfo());
				// The demo's expiry counts from the program folder's date, so pointing
				// ExeDirectory at the old folder makes Initialize fail. The real folder is set
				// back right after this check.
				AppGlobals.ExeDirectory = sExpired;
				LicenseInfo oExpired = LicenseInfo.NewLicenseInfo();
				Assert.False(oExpired.Initialize());
				Assert.True(oExpired.HasError);
				Assert.Contains("over", oExpired.ErrorInfo);
				AppGlobals.ExeDirectory = sProgram;

				Ui.WithDialogs(oForm =>
				{
					if (!(oForm is FormLicense_TR)) return false;
					Ui.Find<Control>(oForm, "textBoxLicenseCode").Text = "12345";
					Ui.Find<Button>(oForm, "buttonValidate").PerformClick();
					return true;
				}, () => Start.Click(oMain, "menuItemAboutLicense"));
				// The code is stored as an integer, and -1 is the default returned when the value
				// is absent.
				Assert.Equal(12345, Registration.GetIntValue("Code", -1));

				// The next start finds the registration: no code is accepted, the program runs
				// limited and the worklist's Create is refused.
				LicenseInfo oLicense = LicenseInfo.NewLicenseInfo();
				Assert.IsType<LicenseInfo_TR>(oLicense);
				Assert.True(oLicense.Initialize());
				Assert.True(oLicense.LimitedMode && oLicense.HasWarning && !oLicense.QueryEnabled);
				// Create is checked under the saved demo licence and then the limited one.
				// CreateEnabled leaves the limited licence installed, and finally replaces it with
				// oDemo.
				Assert.True(CreateEnabled(oMain, oDemo));
				Assert.False(CreateEnabled(oMain, oLicense));
			}
			finally
			{
				// Removing the code makes later licences fall back to the demo, while the office
				// and other fields stay stored.
				Registration.DeleteValue("Code");
				AppGlobals.ExeDirectory = sProgram;
				AppGlobals.License = oDemo;
			}
		}

		/// <summary>Whether the worklist's Actions menu offers Create under the licence.</summary>
		static bool CreateEnabled(FormMain oMain, LicenseInfo oLicense)
		{
			// The global licence is replaced before the popup handler runs, so Enabled reflects
			// the licence passed in.
			AppGlobals.License = oLicense;
			return Ui.Run(() =>
			{
				FpWorklist oPanel = Start.Field<FpWorklist>(oMain, "m_oFpWorklist");
				oMain.RaisePanel(oPanel);
				MenuItem oCreate = Start.Field<MenuItem>(oPanel, "menuItemCreate");
				// The popup handler receives the Create item's parent menu as sender, as a real
				// popup would, and sets Create's Enabled state.
				Start.Call(oPanel, "menuItemWorklists_Popup", oCreate.Parent, EventArgs.Empty);
				return oCreate.Enabled;
			});
		}
	}
}
