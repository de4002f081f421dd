// Stand-in for the storage daemon (AppConstants.KDSERVICES_PROGRAMEXE, KDServices.exe), which
// FormMain_Load looks for under <common program files>\Trophy\KDServices, checks by file version
// ("1, 2, ..." below) and starts. It records how it was started in KDServices.log next to itself,
// then, while the program that started it runs, notes each new request file that appears in the
// request folder (<common application data> + AppConstants.KDSERVICES_REQUESTDIR, built the same
// way) in the log. It sends nothing and leaves the requests in place.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;

[assembly: AssemblyVersion("1.2.0.0")]
[assembly: AssemblyFileVersion("1, 2, 0, 0")]

namespace Hosts
{
	public class StorageDaemonHost
	{
		public const string KDSERVICES_REQUESTDIR = @"TW\KDServices\Requests";

		public static int Main(string[] aArgs)
		{
			HostLog.WriteStart(aArgs);
			string sRequestDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), KDSERVICES_REQUESTDIR);
			HostLog.Write("requests\t" + sRequestDir);

			int iParent = ParentProcessId();
			HashSet<string> oSeen = new HashSet<string>();
			while (iParent > 1 && ParentProcessId() == iParent)
			{
				if (Directory.Exists(sRequestDir))
				{
					foreach (string sFile in Directory.GetFiles(sRequestDir))
					{
						if (oSeen.Add(sFile))
							HostLog.Write("request\t" + sFile);
					}
				}
				Thread.Sleep(1000);
			}
			HostLog.Write("exit");
			return 0;
		}

		/// <summary>
		/// Parent process id from /proc/self/stat (4th field); it changes to 1 (or a reaper)
		/// when the program that started this one has ended. 0 where there is no /proc.
		/// </summary>
		protected static int ParentProcessId()
		{
			try
			{
				string sStat = File.ReadAllText("/proc/self/stat");
				string[] aFields = sStat.Substring(sStat.LastIndexOf(')') + 2).Split(' ');
				return int.Parse(aFields[1]);
			}
			catch (Exception)
			{
				return 0;
			}
		}
	}
}
