// Stand-in for the Win32 API wrapper (user32 / shell32 / kernel32 calls) the program uses.
// Each call is done with the .NET / Mono call that does the same work:
//  - User32.MessageBeep: the system beep sound;
//  - User32.GetActiveWindow: the handle of the active form of this application;
//  - Shell32.SHFileOperation FO_DELETE: with FOF_ALLOWUNDO the item goes to the desktop trash
//    folder (freedesktop layout: <local data>/Trash/files + Trash/info/<name>.trashinfo) instead of
//    the recycle bin, else it is deleted; 0 on success, a non-zero error code otherwise;
//  - Kernel32.GlobalFree: Marshal.FreeHGlobal (memory handed out by Marshal.AllocHGlobal).
using System;
using System.IO;
using System.Media;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace WrapWin32API
{
	public class Win32API
	{
		public class User32
		{
			public static bool MessageBeep(uint uType)
			{
				SystemSounds.Beep.Play();
				return true;
			}

			public static IntPtr GetActiveWindow()
			{
				Form oForm = Form.ActiveForm;
				return (oForm != null && oForm.IsHandleCreated) ? oForm.Handle : IntPtr.Zero;
			}
		}

		public class Shell32
		{
			public enum FileFunc : uint
			{
				FO_DELETE = 0x0003,
			}

			[Flags]
			public enum FileOpFlags : ushort
			{
				FOF_SILENT = 0x0004,
				FOF_NOCONFIRMATION = 0x0010,
				FOF_ALLOWUNDO = 0x0040,
			}

			[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
			public struct SHFILEOPSTRUCT
			{
				public IntPtr hwnd;
				public uint wFunc;
				public IntPtr pFrom;
				public IntPtr pTo;
				public ushort fFlags;
				public int fAnyOperationsAborted;
				public IntPtr hNameMappings;
				public string lpszProgressTitle;
			}

			// Win32 error codes returned as SHFileOperation does
			protected const int ERROR_FILE_NOT_FOUND = 2;
			protected const int ERROR_ACCESS_DENIED = 5;
			protected const int ERROR_INVALID_PARAMETER = 87;

			/// <summary>
			/// FO_DELETE of the items of the double-null terminated Unicode list in pFrom.
			/// </summary>
			public static int SHFileOperation(ref SHFILEOPSTRUCT lpFileOp)
			{
				lpFileOp.fAnyOperationsAborted = 0;
				if (lpFileOp.wFunc != (uint)FileFunc.FO_DELETE || lpFileOp.pFrom == IntPtr.Zero)
					return ERROR_INVALID_PARAMETER;

				bool bToTrash = (lpFileOp.fFlags & (ushort)FileOpFlags.FOF_ALLOWUNDO) != 0;
				foreach (string sPath in ReadNameList(lpFileOp.pFrom))
				{
					if (!Directory.Exists(sPath) && !File.Exists(sPath))
						return ERROR_FILE_NOT_FOUND;
					try
					{
						if (bToTrash)
							MoveToTrash(sPath);
						else if (Directory.Exists(sPath))
							Directory.Delete(sPath, true);
						else
							File.Delete(sPath);
					}
					catch (Exception)
					{
						lpFileOp.fAnyOperationsAborted = 1;
						return ERROR_ACCESS_DENIED;
					}
				}
				return 0;
			}

			/// <summary>
			/// The trash folder: <local application data>/Trash (freedesktop home trash).
			/// </summary>
			protected static string TrashDirectory
			{
				get
				{
					string sDataHome = Environment.GetEnvironmentVariable("XDG_DATA_HOME");
					if (String.IsNullOrEmpty(sDataHome))
						sDataHome = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
					return Path.Combine(sDataHome, "Trash");
				}
			}

			protected static string[] ReadNameList(IntPtr pList)
			{
				// Names separated by one null, the list ends with an empty name
				System.Collections.Generic.List<string> aNames = new System.Collections.Generic.List<string>();
				int iOffset = 0;
				while (true)
				{
					string sName = Marshal.PtrToStringUni(new IntPtr(pList.ToInt64() + iOffset * 2));
					if (sName.Length == 0)
						break;
					aNames.Add(sName);
					iOffset += sName.Length + 1;
				}
				return aNames.ToArray();
			}

			protected static void MoveToTrash(string sPath)
			{
				string sFullPath = Path.GetFullPath(sPath).TrimEnd(Path.DirectorySeparatorChar);
				string sFilesDir = Path.Combine(TrashDirectory, "files");
				string sInfoDir = Path.Combine(TrashDirectory, "info");
				Directory.CreateDirectory(sFilesDir);
				Directory.CreateDirectory(sInfoDir);

				// Unique name in the trash
				string sName = Path.GetFileName(sFullPath);
				string sTrashName = sName;
				for (int i = 2; Directory.Exists(Path.Combine(sFilesDir, sTrashName)) || File.Exists(Path.Combine(sFilesDir, sTrashName))
					|| File.Exists(Path.Combine(sInfoDir, sTrashName + ".trashinfo")); i++)
				{
					sTrashName = sName + "." + i;
				}

				File.WriteAllText(Path.Combine(sInfoDir, sTrashName + ".trashinfo"),
					"[Trash Info]\nPath=" + Uri.EscapeUriString(sFullPath) + "\nDeletionDate=" + DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss") + "\n");
				string sTarget = Path.Combine(sFilesDir, sTrashName);
				try
				{
					if (Directory.Exists(sFullPath))
						Directory.Move(sFullPath, sTarget);
					else
						File.Move(sFullPath, sTarget);
				}
				catch (Exception)
				{
					File.Delete(Path.Combine(sInfoDir, sTrashName + ".trashinfo"));
					throw;
				}
			}
		}

		public class Kernel32
		{
			/// <summary>
			/// Frees memory allocated with Marshal.AllocHGlobal; returns IntPtr.Zero as GlobalFree on success.
			/// </summary>
			public static IntPtr GlobalFree(IntPtr hMem)
			{
				if (hMem != IntPtr.Zero)
					Marshal.FreeHGlobal(hMem);
				return IntPtr.Zero;
			}
		}
	}
}
