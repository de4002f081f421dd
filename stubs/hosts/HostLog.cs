// Shared by the stand-in host programs (stubs/hosts): one line per start, appended to
// <program name>.log next to the program: start time, process id, working folder and the
// arguments as received, each in brackets.
using System;
using System.Diagnostics;
using System.IO;

namespace Hosts
{
	public class HostLog
	{
		public static string LogPath
		{
			get
			{
				string sName = Path.GetFileNameWithoutExtension(typeof(HostLog).Assembly.Location);
				return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, sName + ".log");
			}
		}

		public static void Write(string sText)
		{
			File.AppendAllText(LogPath, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + "\t" + sText + Environment.NewLine);
		}

		public static void WriteStart(string[] aArgs)
		{
			string sArgs = String.Empty;
			foreach (string sArg in aArgs)
				sArgs += (sArgs.Length == 0 ? "" : " ") + "[" + sArg + "]";
			Write("start\tpid=" + Process.GetCurrentProcess().Id + "\tcwd=" + Environment.CurrentDirectory + "\targs=" + sArgs);
		}
	}
}
