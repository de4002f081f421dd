// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// SystemInfo and UserInfo, facts about the machine and the user.
using System;
using System.Drawing;
using System.Security.Principal;
using System.Windows.Forms;

namespace PatientControls
{
	public static class SystemInfo
	{
		public static string ComputerName
		{
			get { return Environment.MachineName; }
		}

		/// <summary>
		/// Bounds of all screens together.
		/// </summary>
		public static Rectangle VirtualScreen
		{
			get { return SystemInformation.VirtualScreen; }
		}

		/// <summary>
		/// Name and version of the operating system.
		/// </summary>
		public static string VersionName
		{
			get { return Environment.OSVersion.VersionString; }
		}
	}

	public static class UserInfo
	{
		/// <summary>
		/// True when the current user has administrator rights (root under Mono).
		/// </summary>
		public static bool IsAdministrator
		{
			get
			{
				WindowsPrincipal oPrincipal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
				return oPrincipal.IsInRole(WindowsBuiltInRole.Administrator);
			}
		}
	}
}
