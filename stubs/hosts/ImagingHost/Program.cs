// Stand-in for the imaging program (AppConstants.TROPHYWINDOWS_EXECUTABLE, TW.EXE in the folder
// of HKLM TW\InstallDir), started by AppImaging with a patient: "<data folder>" "/ID=.." "/NAME=.."
// then files or "/ACCESSION=..". It records how it was started in TW.log next to itself, stays
// open a short while (so that the program sees it running) and exits.
// Started for a patient, it "acquires" the DICOM images of the folder named by AcquireFolder in
// its settings (TW.EXE.config; none named: nothing): each is copied into the patient's data folder
// under the intermediate name the program renames (by its Modality: IO .iofp, PX .pano.fp, else
// .dxfp) and announced with a save notice; a return notice follows when it ends. The notices go to
// the program's interface library (WrapTrophyWindows DLLInterface) on the loopback port it names in
// TW_NOTICE_PORT, and each is logged like the start.
using System;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;

namespace Hosts
{
	public class ImagingHost
	{
		public const int RUN_MILLISECONDS = 10000;

		public static int Main(string[] aArgs)
		{
			HostLog.WriteStart(aArgs);
			string sImages = ConfigurationManager.AppSettings["AcquireFolder"];
			if (aArgs.Length > 0 && Directory.Exists(aArgs[0]) && !string.IsNullOrEmpty(sImages) && Directory.Exists(sImages))
			{
				int n = 0;
				foreach (string sImage in Directory.GetFiles(sImages))
				{
					string sName = "ACQ" + DateTime.Now.ToString("yyyyMMddHHmmss") + "_" + (++n) + Extension(sImage);
					File.Copy(sImage, Path.Combine(aArgs[0], sName));
					Notify("SAVE", aArgs[0], sName);
				}
			}
			Thread.Sleep(RUN_MILLISECONDS);
			Notify("RETURN", string.Empty, string.Empty);
			HostLog.Write("exit");
			return 0;
		}

		/// <summary>The intermediate extension of a saved image, by its Modality (read with DCMTK's dcmdump).</summary>
		static string Extension(string sImage)
		{
			ProcessStartInfo oInfo = new ProcessStartInfo("dcmdump", "-q +P 0008,0060 \"" + sImage + "\"");
			oInfo.UseShellExecute = false;
			oInfo.RedirectStandardOutput = true;
			string sOut;
			using (Process p = Process.Start(oInfo))
			{
				sOut = p.StandardOutput.ReadToEnd();
				p.WaitForExit();
			}
			if (sOut.Contains("[IO]")) return ".iofp";
			if (sOut.Contains("[PX]")) return ".pano.fp";
			return ".dxfp";
		}

		static void Notify(string sKind, string sFolder, string sFile)
		{
			HostLog.Write("notice\t" + sKind + "\t" + sFolder + "\t" + sFile);
			string sPort = Environment.GetEnvironmentVariable("TW_NOTICE_PORT");
			if (string.IsNullOrEmpty(sPort))
				return;
			using (UdpClient oChannel = new UdpClient())
			{
				byte[] aNotice = Encoding.UTF8.GetBytes(sKind + "\n" + sFolder + "\n" + sFile);
				oChannel.Send(aNotice, aNotice.Length, new IPEndPoint(IPAddress.Loopback, int.Parse(sPort)));
			}
		}
	}
}
