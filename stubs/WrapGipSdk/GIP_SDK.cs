// Stand-in for the imaging SDK wrapper (GIP_SDK): the program only hands it its main window and
// the imaging software's name and registry key at start. There is no SDK library on this
// platform, so LoadLibrary keeps what it was given and reports success (0).
using System;

namespace WrapGipSdk
{
	public class GIP_SDK
	{
		public const string IMAGINGSOFTWARE_NAME = "Imaging";
		public const string IMAGINGSOFTWARE_KEY = "TW";

		protected static IntPtr g_hWndOwner = IntPtr.Zero;
		protected static string g_sSoftwareName = String.Empty;
		protected static string g_sSoftwareKey = String.Empty;

		public static int LoadLibrary(IntPtr hWndOwner, IntPtr hReserved, string sSoftwareName, string sSoftwareKey)
		{
			g_hWndOwner = hWndOwner;
			g_sSoftwareName = sSoftwareName;
			g_sSoftwareKey = sSoftwareKey;
			return 0;
		}
	}
}
