// Stand-in for the imaging software's interface library (version 5 image files, TW5).
// The TW5 format is the imaging software's own; its marks are not known here, so no file is
// recognised as TW5 (0 = not a TW5 file). file_type.cs then types such .tif/.jpg files by the shell.
using System;

namespace WrapTrophyWindows
{
	public class DLLFilesV5
	{
		public static int IsTw5File(string sFilename)
		{
			return 0;
		}
	}
}
