/*
 * Classifies image files into immutable type records holding an image-type enum value, a localized
 * display name, a raw-data flag and a DICOM flag. GetFileType first asks DcmAcc32 whether the file
 * is DICOM and, if so, maps the modality from DLLImgFile to a type. Otherwise it uses the
 * lower-cased extension and, for .tif/.jpg files that DLLFilesV5 accepts, the first letter of the
 * file name. Any file left unclassified becomes IMAGE_TYPE_NONE with the shell's type name, so a
 * record is always returned. ObCore separately clears row errors in a DataSet.
 */
using System;
using System.Data;
using System.IO;
using LanraLor;
using PatientControls;
using WrapEtiam;
using WrapTrophyWindows;


namespace LanraLor
{
    public class ObFileType
    {
        /// <summary>
        /// Set only by the constructor and exposed through read-only properties, so a record never
        /// changes after creation; m_bIsRowData backs IsRawData.
        /// </summary>
        protected ImageDefs.E_IMAGE_TYPE m_eImageType;
        protected string m_sFileType;
        protected bool m_bIsRowData;
        protected bool m_bIsDicom;

        public ObFileType( ImageDefs.E_IMAGE_TYPE eType, string sType, bool bIsRaw, bool bIsDicom )
        {
            m_eImageType = eType;
            m_sFileType = sType;
            m_bIsRowData = bIsRaw;
            m_bIsDicom = bIsDicom;
        }

        public ImageDefs.E_IMAGE_TYPE ImageType
        {
            get { return m_eImageType; }
        }

        public string FileType
        {
            get { return m_sFileType; }
        }

        public bool IsRawData
        {
            get { return m_bIsRowData; }
        }

        public bool IsDicom
        {
            get { return m_bIsDicom; }
        }

		/// <summary>
		/// Never returns null: each path either builds a record or reaches the IMAGE_TYPE_NONE
		/// fallback at the end. Example: a non-DICOM "r0012.jpg" that IsTw5File accepts has prefix
		/// "R" and becomes RVG, raw, not DICOM.
		/// </summary>
		public static ObFileType GetFileType( string sFilename )
		{
			// Lower-casing lets ".JPG" match ".jpg"; the extension is only consulted when the
			// DICOM test fails.
			string sExtention = Path.GetExtension(sFilename).ToLower() ;
			ObFileType rcFileType = null ;

			// The DICOM test comes first, so a DICOM file named .tif is classified by its
			// modality, not its extension.
			if( DcmAcc32.IsDicomFile(sFilename) != 0 )
			{	
				int iModality = DLLImgFile.GetImageType(sFilename) ;
				switch( iModality )
				{
				  case ( DLLImgFileIds.MODALITY_DX): 
					rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_DX, StringResources.GetString("IDS_STR_IMG_DX"), false, true);
					break ;
					
				  case ( DLLImgFileIds.MODALITY_IO): 
					rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_IO, StringResources.GetString("IDS_STR_IMG_IO"), false, true);
					break ;
	
				  case	( DLLImgFileIds.MODALITY_VL): 
					rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_VL , StringResources.GetString("IDS_STR_IMG_VL"), false, true);
					break ;
	
				  // Three modalities share the SC type and its display name.
				  case ( DLLImgFileIds.MODALITY_SC):
				  case	( DLLImgFileIds.MODALITY_CR):
				  case (DLLImgFileIds.MODALITY_DFSCA):
					rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_SC, StringResources.GetString("IDS_STR_IMG_SC"), false, true);
					break ;
	
				  case	( DLLImgFileIds.MODALITY_STV): 
					rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_STV, StringResources.GetString("IDS_STR_IMG_STV"), false, true);
					break ;
			
				  case	( DLLImgFileIds.MODALITY_RVG): 
					// Only RVG, PANO, CEPH, CRIO, CRPAN and CRCEPH DICOM files are flagged raw;
					// the other modalities, including the default, are not.
					rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_RVG, StringResources.GetString("IDS_STR_IMG_RVG"), true, true);
					break ;

				  case	( DLLImgFileIds.MODALITY_PAN): 
					rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_PANO, StringResources.GetString("IDS_STR_IMG_PANO"), true, true);
					break ;

				  case	( DLLImgFileIds.MODALITY_CEPH): 
					rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_CEPH, StringResources.GetString("IDS_STR_IMG_CEPH"), true, true);
					break ;

				  case	( DLLImgFileIds.MODALITY_CRDICOM): 
					rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_CR, StringResources.GetString("IDS_STR_IMG_CR"), false, true);
					break ;
				  
				  case	( DLLImgFileIds.MODALITY_CRIO): 
					rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_CRIO, StringResources.GetString("IDS_STR_IMG_CRIO"), true, true);
					break ;

				  case	( DLLImgFileIds.MODALITY_CRPAN): 
					rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_CRPANO, StringResources.GetString("IDS_STR_IMG_CRPANO"), true, true);
					break ;

				  case	( DLLImgFileIds.MODALITY_CRCEPH): 
					rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_CRCEPH, StringResources.GetString("IDS_STR_IMG_CRCEPH"), true, true);
					break ;
	
				  // An unlisted modality still yields a DICOM record, typed generically as
				  // IMAGE_TYPE_DICOM.
				  default :
					rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_DICOM, StringResources.GetString("IDS_STR_IMG_DICOM"), false, true);
					break;
				}
			}
			else
			{
				switch( sExtention )
				{
					// Image.Twain
				  case ".tif":
				  case ".jpg":

					// If this returns zero, nothing is built and the break leaves rcFileType null,
					// so the file falls to the IMAGE_TYPE_NONE fallback.
					if( DLLFilesV5.IsTw5File(sFilename) != 0 )
					{
						string sDataName = Path.GetFileNameWithoutExtension(sFilename) ;
						// Upper-casing the first character makes prefixes case-insensitive, so
						// "s01.tif" and "S01.tif" both map to STV.
						string sFilePrefix = Char.ToUpper(sDataName[0]).ToString() ;

						switch( sFilePrefix )
						{
						  case "R":
							rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_RVG, StringResources.GetString("IDS_STR_IMG_RVG"), true, false);
							break ;
							
						  case "S":
							rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_STV, StringResources.GetString("IDS_STR_IMG_STV"), true, false);
							break ;
	
						  case "P":
							rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_PANO , StringResources.GetString("IDS_STR_IMG_PANO"), true, false);
							break ;
	
						  case "T":
							rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_WIA, StringResources.GetString("IDS_STR_IMG_SCAN_BW"), true, false);
							break ;
	
						  case "C":
							rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_WIAC, StringResources.GetString("IDS_STR_IMG_SCAN_COLOR"), true, false);
							break ;

						  case "D":
							rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_VL, StringResources.GetString("IDS_STR_IMG_VL"), true, false);
							break ;
							  
						  // Any other first letter is treated as FMS, so every accepted .tif/.jpg
						  // gets a raw, non-DICOM type.
						  default:
							rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_FMS, StringResources.GetString("IDS_STR_IMG_FMS"), true, false);
							break;
						}
					}
					break ;

					// LEGACY Image
				  case ".fms":
					rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_FMS, StringResources.GetString("IDS_STR_IMG_FMS"), true, false);
					break;
	
					// ExactVu - Image
				  case ".ctw":
					rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_CTW, StringResources.GetString("IDS_STR_IMG_CTW"), true, false);
					break;
				}
			}

			// Check for other file types.
			if( rcFileType == null )
			{
				// Reached for unmatched extensions and rejected .tif/.jpg files; the record is
				// neither raw nor DICOM.
				rcFileType = new ObFileType( ImageDefs.E_IMAGE_TYPE.IMAGE_TYPE_NONE, FileShellInfoList.GetTypeName(sFilename), false, false);
			}
            return	rcFileType;
		}

        /// <summary>
        /// Decides from the lower-cased extension alone, without opening the file as GetFileType
        /// does; returns true only for the seven listed extensions.
        /// </summary>
        public static bool IsTrophyForProcessingImageType(string sFilename)
        {
            string sExtension = Path.GetExtension(sFilename).ToLower();
            
            switch (sExtension)
            {
                case ".ceph": return true;
                case ".pano": return true;
                case ".rvg": return true;
                case ".stv": return true;
                case ".crceph": return true;
                case ".crpano": return true;
                case ".crio": return true;
            }

            return false;
        }
	}

	public class ObCore
	{
		/// <summary>
		/// Requires a non-null DataSet; checks HasErrors at DataSet and table level to skip work,
		/// then clears errors on each row that GetErrors reports.
		/// </summary>
		public static void ClearErrors( DataSet	ds)
		{
			if ( ds.HasErrors)
			{
				foreach( DataTable	table in ds.Tables) 
					if ( table.HasErrors )
					{
						DataRow[]	rows = table.GetErrors();

						foreach( DataRow		row in rows)
							row.ClearErrors();
					}			
			}
		}
	}
}
