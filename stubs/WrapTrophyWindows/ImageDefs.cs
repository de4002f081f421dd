// Stand-in for the imaging software's interface library (image definitions).
// E_IMAGE_TYPE: one image type enumeration. The program's files name the same types four ways
// (IMAGE_TYPE_* in file_type.cs, IMGT_* in ObFile.cs, E_IT_* in AppGlobals.cs, e* in PrintItem.cs);
// the other names are aliases with the same number, so a type compares equal whichever name is used.
// E_COMPRESSION_TYPE: the numbers AppGlobals.cs writes directly (0 none, 2 JPEG, 3 JPEG lossless,
// 4 JPEG 2000, 5 JPEG 2000 lossless).
using System;

namespace WrapTrophyWindows
{
	public class ImageDefs
	{
		public enum E_IMAGE_TYPE
		{
			IMAGE_TYPE_NONE = 0,
			IMAGE_TYPE_RVG = 1,
			IMAGE_TYPE_STV = 2,
			IMAGE_TYPE_PANO = 3,
			IMAGE_TYPE_CEPH = 4,
			IMAGE_TYPE_DX = 5,
			IMAGE_TYPE_IO = 6,
			IMAGE_TYPE_VL = 7,
			IMAGE_TYPE_SC = 8,
			IMAGE_TYPE_CR = 9,
			IMAGE_TYPE_CRIO = 10,
			IMAGE_TYPE_CRPANO = 11,
			IMAGE_TYPE_CRCEPH = 12,
			IMAGE_TYPE_DICOM = 13,
			IMAGE_TYPE_WIA = 14,
			IMAGE_TYPE_WIAC = 15,
			IMAGE_TYPE_FMS = 16,
			IMAGE_TYPE_CTW = 17,
			IMAGE_TYPE_CB = 18,

			// ObFile.cs names
			IMGT_UNKNOWN = IMAGE_TYPE_NONE,
			IMGT_FMS = IMAGE_TYPE_FMS,
			IMGT_CTW = IMAGE_TYPE_CTW,

			// AppGlobals.cs names
			E_IT_NULL = IMAGE_TYPE_NONE,
			E_IT_DX = IMAGE_TYPE_DX,
			E_IT_IO = IMAGE_TYPE_IO,
			E_IT_VL = IMAGE_TYPE_VL,
			E_IT_SC = IMAGE_TYPE_SC,
			E_IT_RG = IMAGE_TYPE_RVG,
			E_IT_FM = IMAGE_TYPE_FMS,
			E_IT_CT = IMAGE_TYPE_CTW,
			E_IT_PN = IMAGE_TYPE_PANO,
			E_IT_CEPH = IMAGE_TYPE_CEPH,
			E_IT_ST = IMAGE_TYPE_STV,
			E_IT_CB = IMAGE_TYPE_CB,

			// PrintItem.cs names
			ePanoramic = IMAGE_TYPE_PANO,
			eIntraOral = IMAGE_TYPE_IO,
			eRadiographic_CR = IMAGE_TYPE_CR,
		}

		public enum E_COMPRESSION_TYPE
		{
			NONE = 0,
			UNCOMPRESSED = 1,
			JPEG = 2,
			JPEG_LOSSLESS = 3,
			JPEG2000 = 4,
			JPEG2000_LOSSLESS = 5,
		}
	}
}
