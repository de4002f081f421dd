using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace LanraLor.Tests
{
	/// <summary>
	/// Every form whose designer code reads its layout from resources finds them and
	/// constructs (FormMain is the run's own window, built by Start.Main).
	/// </summary>
	public class ResourceTests
	{
		[Fact]
		public void FormsConstructWithTheirResources()
		{
			FormMain oMain = Start.Main;
			var aForms = new List<Func<Form>>
			{
				() => oMain,
				() => new FpCommon(oMain), () => new FpPatient(oMain), () => new FpDeletedPatient(oMain),
				() => new FpWorklist(oMain), () => new FpQuery(oMain), () => new FpDicomServer(oMain), () => new FpDicomdir(oMain),
				() => new FormDicomdir(), () => new FormWorklist(), () => new FormKeyboard(null, new TextBox()),
				() => new FormLicense_TR(new LicenseInfo_TR()), () => new FormParameters(), () => new FormDemo()
			};
			var aNames = new HashSet<string>(typeof(FormMain).Assembly.GetManifestResourceNames());
			var aFailed = new List<string>();
			Ui.WithDialogs(null, () =>
			{
				foreach (Func<Form> oNew in aForms)
				{
					try
					{
						Form oForm = oNew();
						// ApplyResources leaves a control untouched when its resources are missing.
						if (!aNames.Contains("LanraLor." + oForm.GetType().Name + ".resources"))
							aFailed.Add(oForm.GetType().Name + ": no resources");
						if (oForm != oMain) oForm.Dispose();
					}
					catch (Exception e)
					{
						aFailed.Add(e.GetType().Name + ": " + e.Message + " " + e.StackTrace.Split('\n')[0]);
					}
				}
			});
			Assert.Empty(aFailed);
		}
	}
}
