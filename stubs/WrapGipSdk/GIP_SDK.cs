// Stand-in for the imaging SDK wrapper (GIP_SDK): the program only hands it its main window and
// the imaging software's name and registry key at start. There is no SDK library on this
// platform, so LoadLibrary reports success (0).
using System;

namespace WrapGipSdk
{
	public class GIP_SDK
	{
		public const string IMAGINGSOFTWARE_NAME = "Imaging";
		public const string IMAGINGSOFTWARE_KEY = "TW";

		public static int LoadLibrary(IntPtr hWndOwner, IntPtr hReserved, string sSoftwareName, string sSoftwareKey)
		{
			return 0;
		}
	}
}
