// Stand-in for the imaging software's interface library (window messages and shared types).
// The imaging program tells the program about saved and acquired images with private window
// messages whose numbers Windows hands out by name (RegisterWindowMessage). On this platform no
// other program shares the numbers, so they are fixed values in the registered-message range
// (0xC000-0xFFFF), distinct and non-zero from the start; RegisterWindowsMessages keeps them.
using System;
using System.Runtime.InteropServices;

namespace WrapTrophyWindows
{
	public class DLLInterface
	{
		public static int WM_PRIVATE_SAVE = 0xC101;
		public static int WM_PRIVATE_ACQ = 0xC102;
		public static int WM_PRIVATE_RETURN = 0xC103;

		/// <summary>
		/// Image notice sent with WM_PRIVATE_SAVE / WM_PRIVATE_ACQ (pointed to by WParam).
		/// </summary>
		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		public struct STWImgInfo
		{
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
			public string pcPatientDir;
			[MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
			public string pcFileName;
		}

		/// <summary>
		/// Tooth numbering (stored as its number in the registry; 2, FDI, is the default).
		/// </summary>
		public enum E_TI_TOOTH
		{
			TOOTH_NONE = 0,
			TOOTH_ADA = 1,
			TOOTH_FDI = 2,
			E_TT_FDI = TOOTH_FDI,
		}

		/// <summary>
		/// Kind of patient management system the imaging software is driven by.
		/// </summary>
		public enum E_TI_PMS
		{
			DICOM = 1,
		}

		public static void RegisterWindowsMessages()
		{
			// Numbers are fixed on this platform (see the header); nothing to register.
		}
	}
}
