// Stand-in for the imaging software's interface library (window messages and shared types).
// The imaging program tells the program about saved and acquired images with private window
// messages whose numbers Windows hands out by name (RegisterWindowMessage). On this platform no
// other program shares the numbers, so they are fixed values in the registered-message range
// (0xC000-0xFFFF), distinct and non-zero from the start; RegisterWindowsMessages keeps them.
// No other process can post a message to a window here: from RegisterWindowsMessages on, the
// imaging program's notices arrive as datagrams on a loopback port, whose number the programs this
// process starts find in the environment variable TW_NOTICE_PORT. A notice is three lines: SAVE,
// ACQ or RETURN, the patient folder, the file name. Each is delivered to the program's main window
// (the first form it opened) on its window thread, as the window's message with WParam pointing to
// an STWImgInfo, freed afterwards.
using System;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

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

		public const string CST_ENV_NOTICE_PORT = "TW_NOTICE_PORT";

		private static UdpClient g_oChannel;

		public static void RegisterWindowsMessages()
		{
			// Numbers are fixed on this platform (see the header); the notices' channel is opened.
			if (g_oChannel != null)
				return;
			g_oChannel = new UdpClient(new IPEndPoint(IPAddress.Loopback, 0));
			Environment.SetEnvironmentVariable(CST_ENV_NOTICE_PORT, ((IPEndPoint)g_oChannel.Client.LocalEndPoint).Port.ToString());
			Thread oThread = new Thread(ReceiveNotices);
			oThread.IsBackground = true;
			oThread.Start();
		}

		private static void ReceiveNotices()
		{
			MethodInfo oWndProc = typeof(Control).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
			IPEndPoint oFrom = null;
			while (true)
			{
				string[] aNotice = Encoding.UTF8.GetString(g_oChannel.Receive(ref oFrom)).Split('\n');
				int iMsg = (aNotice[0] == "SAVE") ? WM_PRIVATE_SAVE : (aNotice[0] == "ACQ") ? WM_PRIVATE_ACQ : WM_PRIVATE_RETURN;
				Form oMain = (Application.OpenForms.Count > 0) ? Application.OpenForms[0] : null;
				if (oMain == null || aNotice.Length < 3)
					continue;
				STWImgInfo oInfo = new STWImgInfo();
				oInfo.pcPatientDir = aNotice[1];
				oInfo.pcFileName = aNotice[2];
				IntPtr pInfo = Marshal.AllocHGlobal(Marshal.SizeOf(oInfo));
				try
				{
					Marshal.StructureToPtr(oInfo, pInfo, false);
					oMain.Invoke((MethodInvoker)delegate { oWndProc.Invoke(oMain, new object[] { Message.Create(oMain.Handle, iMsg, pInfo, IntPtr.Zero) }); });
				}
				catch (Exception)
				{
					// A notice the window could not take is lost, as a message to a closed window.
				}
				finally
				{
					Marshal.FreeHGlobal(pInfo);
				}
			}
		}
	}
}
