// Stand-in for the imaging program (AppConstants.TROPHYWINDOWS_EXECUTABLE, TW.EXE in the folder
// of HKLM TW\InstallDir), started by AppImaging with a patient: "<data folder>" "/ID=.." "/NAME=.."
// then files or "/ACCESSION=..". It records how it was started in TW.log next to itself, stays
// open a short while (so that the program sees it running) and exits.
using System;
using System.Threading;

namespace Hosts
{
	public class ImagingHost
	{
		public const int RUN_MILLISECONDS = 10000;

		public static int Main(string[] aArgs)
		{
			HostLog.WriteStart(aArgs);
			Thread.Sleep(RUN_MILLISECONDS);
			HostLog.Write("exit");
			return 0;
		}
	}
}
