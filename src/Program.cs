using System;
using System.IO;
using System.Windows.Forms;
using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Start of the program: one instance at a time, running the main window.
	/// </summary>
	public class Program
	{
		[STAThread]
		static void Main()
		{
			// A lock on a file of the temporary folder marks the running instance; the system
			// releases it when the process ends, however it ends.
			using (FileStream oInstanceLock = new FileStream(Path.Combine(Path.GetTempPath(), Application.ProductName + ".lock"),
															 FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite))
			{
				try
				{
					oInstanceLock.Lock(0, 1);
				}
				catch (IOException)
				{
					StringResources.InitializeResources();
					ERROR.SHOW(String.Format(StringResources.GetString("IDS_ERR_APP_MULTIPLE_INSTANCES"), Application.ProductName));
					return;
				}
				Application.Run(new FormMain());
			}
		}
	}
}
