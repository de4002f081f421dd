// Stand-in for Etima32 of the WrapEtiam wrapper (the native toolkit's DICOM image rendering).
// A frame is rendered to BMP by DCMTK's dcm2pnm; GetHDib hands it back as a packed DIB
// (BITMAPINFOHEADER, palette, bits) in memory from Marshal.AllocHGlobal, which the caller frees
// with GlobalFree (the stand-in of which must release it with Marshal.FreeHGlobal).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;

namespace WrapEtiam
{
	public static class Etima32
	{
		private const int BITMAPFILEHEADER_SIZE = 14;

		/// <summary> An image opened by AllocDicomImage. </summary>
		private class DicomImage
		{
			public string m_sPath;
			public bool m_bWindowing;
			public int m_iWindowWidth;
			public int m_iWindowCenter;
		}

		/// <summary> Opens a DICOM image; IntPtr.Zero when the file is not DICOM. </summary>
		public static IntPtr AllocDicomImage(string sPath)
		{
			if (DcmAcc32.IsDicomFile(sPath) == 0)
				return IntPtr.Zero;
			DicomImage oImage = new DicomImage();
			oImage.m_sPath = sPath;
			return GCHandle.ToIntPtr(GCHandle.Alloc(oImage));
		}

		/// <summary> Sets the VOI window used by GetHDib. </summary>
		public static void SetHDibWindowing(IntPtr pImage, int iWindowWidth, int iWindowCenter)
		{
			DicomImage oImage = (DicomImage)GCHandle.FromIntPtr(pImage).Target;
			oImage.m_bWindowing = true;
			oImage.m_iWindowWidth = iWindowWidth;
			oImage.m_iWindowCenter = iWindowCenter;
		}

		/// <summary>
		/// Renders frame iFrame (0 is the first) with the window set, or a min-max window, and
		/// returns the DIB, or IntPtr.Zero when it cannot be rendered.
		/// </summary>
		public static IntPtr GetHDib(IntPtr pImage, int iFrame)
		{
			DicomImage oImage = (DicomImage)GCHandle.FromIntPtr(pImage).Target;
			string sDir = DcmTool.NewTempFolder();
			try
			{
				string sBmp = Path.Combine(sDir, "frame.bmp");
				List<string> aArgs = new List<string> { "+F", (iFrame + 1).ToString() };
				if (oImage.m_bWindowing)
				{
					aArgs.Add("+Ww");
					aArgs.Add(oImage.m_iWindowCenter.ToString(CultureInfo.InvariantCulture));
					aArgs.Add(oImage.m_iWindowWidth.ToString(CultureInfo.InvariantCulture));
				}
				else
					aArgs.Add("+Wm");
				aArgs.Add("+ob");
				aArgs.Add(oImage.m_sPath);
				aArgs.Add(sBmp);

				string sOutput;
				if (DcmTool.Run("dcm2pnm", aArgs, false, false, out sOutput) != 0 || !File.Exists(sBmp))
					return IntPtr.Zero;

				byte[] aBmp = File.ReadAllBytes(sBmp);
				if (aBmp.Length <= BITMAPFILEHEADER_SIZE || aBmp[0] != 'B' || aBmp[1] != 'M')
					return IntPtr.Zero;
				IntPtr hDib = Marshal.AllocHGlobal(aBmp.Length - BITMAPFILEHEADER_SIZE);
				Marshal.Copy(aBmp, BITMAPFILEHEADER_SIZE, hDib, aBmp.Length - BITMAPFILEHEADER_SIZE);
				return hDib;
			}
			finally
			{
				DcmTool.DeleteFolder(sDir);
			}
		}

		public static void FreeDicomImage(IntPtr pImage)
		{
			if (pImage != IntPtr.Zero)
				GCHandle.FromIntPtr(pImage).Free();
		}
	}
}
