// Stand-in for the imaging software's interface library (image file access).
// GetImageType reads the DICOM header itself (a small reader for the Modality (0008,0060) element in
// explicit or implicit VR little endian, with or without the 128-byte preamble) and maps the
// standard modality to the image type numbers. The numbers are the same in DLLImgFileIds.MODALITY_*
// and wDLLImgFile_Type.*; ImageRVG..ImageCradCeph are a contiguous range (DbFile.cs relies on it).
// The imaging software's own kinds (RVG, STV, CEPH, CR*, DFSCA) are told apart by its private
// data, which is not known here: a file is typed by its standard modality only; an unknown or
// unreadable one gives 0.
// GetFmsHeader / GetCtwHeader / GetTw5Header read the imaging software's own file formats, which
// are not known here: they answer ERR_NOT_THIS_FORMAT (non-zero), and the program keeps the values
// it took from the file system.
using System;
using System.IO;
using System.Text;

namespace WrapTrophyWindows
{
	public enum wDLLImgFile_Type
	{
		ImageRVG = 1,
		ImageSTV = 2,
		ImagePano = 3,
		ImageScanceph = 4,
		ImageScanMamo = 5,
		ImageRvgExt = 6,
		ImageCeph = 7,
		ImageCephAcquis = 8,
		ImageIoAcquis = 9,
		ImageVl = 10,
		ImageCradRvg = 11,
		ImageCradIo = 12,
		ImageCradPano = 13,
		ImageCradCeph = 14,
		Image3D_Slice = 15,
	}

	public class DLLImgFileIds
	{
		public const int MODALITY_RVG = (int)wDLLImgFile_Type.ImageRVG;
		public const int MODALITY_STV = (int)wDLLImgFile_Type.ImageSTV;
		public const int MODALITY_PAN = (int)wDLLImgFile_Type.ImagePano;
		public const int MODALITY_CR = (int)wDLLImgFile_Type.ImageScanceph;
		public const int MODALITY_DFSCA = (int)wDLLImgFile_Type.ImageScanMamo;
		public const int MODALITY_SC = (int)wDLLImgFile_Type.ImageRvgExt;
		public const int MODALITY_CEPH = (int)wDLLImgFile_Type.ImageCeph;
		public const int MODALITY_DX = (int)wDLLImgFile_Type.ImageCephAcquis;
		public const int MODALITY_IO = (int)wDLLImgFile_Type.ImageIoAcquis;
		public const int MODALITY_VL = (int)wDLLImgFile_Type.ImageVl;
		public const int MODALITY_CRDICOM = (int)wDLLImgFile_Type.ImageCradRvg;
		public const int MODALITY_CRIO = (int)wDLLImgFile_Type.ImageCradIo;
		public const int MODALITY_CRPAN = (int)wDLLImgFile_Type.ImageCradPano;
		public const int MODALITY_CRCEPH = (int)wDLLImgFile_Type.ImageCradCeph;
	}

	public class DLLImgFile
	{
		public const int ERR_NOT_THIS_FORMAT = -1;

		public struct SGIPInfosImage
		{
			public string wcDate;
			public string wcTime;
			public string wcComments;
			public ImageDefs.E_COMPRESSION_TYPE eCompressionMode;
		}

		public struct SBasicFileData
		{
			public int nRows;
			public int nColumns;
			public int eSPP;
			public int eBPS;
			public SGIPInfosImage sGIPInfosImage;
		}

		#region Image type
		/// <summary>
		/// Image type number of a DICOM file from its Modality; 0 when unknown or not readable.
		/// </summary>
		public static int GetImageType(string sFilename)
		{
			string sModality = ReadModality(sFilename);
			switch (sModality)
			{
				case "IO": return DLLImgFileIds.MODALITY_IO;
				case "DX": return DLLImgFileIds.MODALITY_DX;
				case "PX": return DLLImgFileIds.MODALITY_PAN;
				case "CR": return DLLImgFileIds.MODALITY_CR;
				case "XC":
				case "GM":
				case "ES":
				case "SM": return DLLImgFileIds.MODALITY_VL;
				case "OT":
				case "SC": return DLLImgFileIds.MODALITY_SC;
			}
			return 0;
		}
		#endregion

		#region Image headers
		public static int GetFmsHeader(string sFilename, ref SBasicFileData oData)
		{
			return ERR_NOT_THIS_FORMAT;
		}

		public static int GetCtwHeader(string sFilename, ref SBasicFileData oData)
		{
			return ERR_NOT_THIS_FORMAT;
		}

		public static int GetTw5Header(string sFilename, ref SBasicFileData oData)
		{
			return ERR_NOT_THIS_FORMAT;
		}
		#endregion

		#region DICOM header reader
		protected const uint UNDEFINED_LENGTH = 0xFFFFFFFF;
		protected const string TS_IMPLICIT_LE = "1.2.840.10008.1.2";
		protected const string TS_EXPLICIT_LE = "1.2.840.10008.1.2.1";

		/// <summary>
		/// Value of (0008,0060) Modality, trimmed; null when absent or the file is not readable.
		/// </summary>
		protected static string ReadModality(string sFilename)
		{
			try
			{
				using (FileStream oStream = new FileStream(sFilename, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
				using (BinaryReader oReader = new BinaryReader(oStream))
				{
					bool bExplicit;
					byte[] aMagic = new byte[4];
					oStream.Seek(128, SeekOrigin.Begin);
					if (oStream.Read(aMagic, 0, 4) == 4 && Encoding.ASCII.GetString(aMagic) == "DICM")
					{
						// File meta information: explicit VR little endian, group 0002
						string sTransferSyntax = null;
						while (oStream.Position + 8 <= oStream.Length)
						{
							long lElement = oStream.Position;
							ushort wGroup = oReader.ReadUInt16();
							oStream.Position = lElement;
							if (wGroup != 0x0002)
								break;
							ushort wElement;
							string sVR;
							uint nLength;
							ReadElementHeader(oReader, true, out wGroup, out wElement, out sVR, out nLength);
							if (wElement == 0x0010)
								sTransferSyntax = Encoding.ASCII.GetString(oReader.ReadBytes((int)nLength)).TrimEnd('\0', ' ');
							else
								SkipValue(oReader, true, sVR, nLength);
						}
						if (sTransferSyntax == TS_IMPLICIT_LE)
							bExplicit = false;
						else if (sTransferSyntax != null && sTransferSyntax.StartsWith("1.2.840.10008.1.2")
							&& sTransferSyntax != "1.2.840.10008.1.2.1.99" && sTransferSyntax != "1.2.840.10008.1.2.2")
							bExplicit = true;  // explicit little endian, native or encapsulated pixel data
						else
							return null;       // deflated, big endian or unknown
					}
					else
					{
						// No preamble: data set from the start; explicit when a VR follows the tag
						oStream.Position = 0;
						byte[] aHead = oReader.ReadBytes(6);
						if (aHead.Length < 6)
							return null;
						bExplicit = Char.IsUpper((char)aHead[4]) && Char.IsUpper((char)aHead[5]);
						oStream.Position = 0;
					}

					while (oStream.Position + 8 <= oStream.Length)
					{
						ushort wGroup, wElement;
						string sVR;
						uint nLength;
						ReadElementHeader(oReader, bExplicit, out wGroup, out wElement, out sVR, out nLength);
						if (wGroup == 0x0008 && wElement == 0x0060)
						{
							if (nLength == UNDEFINED_LENGTH)
								return null;
							return Encoding.ASCII.GetString(oReader.ReadBytes((int)nLength)).Trim('\0', ' ');
						}
						if (wGroup > 0x0008 || (wGroup == 0x0008 && wElement > 0x0060))
							return null;
						SkipValue(oReader, bExplicit, sVR, nLength);
					}
				}
			}
			catch (Exception)
			{
			}
			return null;
		}

		protected static void ReadElementHeader(BinaryReader oReader, bool bExplicit, out ushort wGroup, out ushort wElement, out string sVR, out uint nLength)
		{
			wGroup = oReader.ReadUInt16();
			wElement = oReader.ReadUInt16();
			sVR = String.Empty;
			if (wGroup == 0xFFFE || !bExplicit)
			{
				// items, delimiters and implicit VR: 4-byte length
				nLength = oReader.ReadUInt32();
				return;
			}
			sVR = Encoding.ASCII.GetString(oReader.ReadBytes(2));
			switch (sVR)
			{
				case "OB": case "OD": case "OF": case "OL": case "OV": case "OW":
				case "SQ": case "SV": case "UC": case "UN": case "UR": case "UT": case "UV":
					oReader.ReadUInt16();
					nLength = oReader.ReadUInt32();
					break;
				default:
					nLength = oReader.ReadUInt16();
					break;
			}
		}

		protected static void SkipValue(BinaryReader oReader, bool bExplicit, string sVR, uint nLength)
		{
			if (nLength != UNDEFINED_LENGTH)
			{
				oReader.BaseStream.Seek(nLength, SeekOrigin.Current);
				return;
			}
			// Sequence of undefined length (an UN one is encoded in implicit VR)
			bool bItemsExplicit = bExplicit && sVR != "UN";
			while (true)
			{
				ushort wGroup = oReader.ReadUInt16();
				ushort wElement = oReader.ReadUInt16();
				uint nItemLength = oReader.ReadUInt32();
				if (wGroup == 0xFFFE && wElement == 0xE0DD)
					return;
				if (nItemLength != UNDEFINED_LENGTH)
				{
					oReader.BaseStream.Seek(nItemLength, SeekOrigin.Current);
					continue;
				}
				// Item of undefined length: its elements up to the item delimiter
				while (true)
				{
					ushort wItemGroup, wItemElement;
					string sItemVR;
					uint nElementLength;
					ReadElementHeader(oReader, bItemsExplicit, out wItemGroup, out wItemElement, out sItemVR, out nElementLength);
					if (wItemGroup == 0xFFFE && wItemElement == 0xE00D)
						break;
					SkipValue(oReader, bItemsExplicit, sItemVR, nElementLength);
				}
			}
		}
		#endregion
	}
}
