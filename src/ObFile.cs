/*
 * Builds one row of a files dataset that describes an image file on disk or a cross-section,
 * filling its columns from the file system and from the image header. Each constructor wraps the
 * given row. The file and cross-section paths then call BeginEdit(true), which blanks every column
 * through the static Initialize, write their values, and call EndEdit(true), which adds the row to
 * its table. For files, the image type picks the header reader: FMS, CTW and TW5 headers are read
 * through DLLImgFile, and DICOM files are walked element by element with DcDicomFile. The other
 * members pass edit, accept and reject calls to the row, and a static helper turns a row into
 * multi-line tooltip text.
 */
using System;
using System.IO;
using System.Data;
using System.Globalization;

using WrapEtiam;
using static WrapEtiam.DcmAcc32;
using WrapTrophyWindows;
using static WrapTrophyWindows.ImageDefs;

namespace LanraLor
{
/// <summary>
/// Classe du module métiers File de la base Dicom
/// </summary>
public class ObFile
{
 
	//------------------------------------------------------------------------------------------------------------
	# region Variables membres 
	//------------------------------------------------------------------------------------------------------------
	
	//L'item de dataset utilise par l'objet
	protected DatasetFiles.File m_oItem;
	
	#endregion
	
	
	//------------------------------------------------------------------------------------------------------------
	# region Constructeurs
	//------------------------------------------------------------------------------------------------------------

	//Constructeur de l'objet métier
	//-------------------------------
	public ObFile(DatasetFiles.File item)
	{
		// Wraps the row as it is, without resetting it or adding it to a table; the other
		// constructors chain here before they fill it.
		m_oItem = item;
	}	
	

	//Initialise a partir d'un fichier
	protected void Initialize(string sFilename,ObFileType oFt)
	{
		// A missing file or a null type returns at once, so the row is neither reset nor added to
		// its table.
		if(!File.Exists(sFilename) || oFt == null)
			return;

		FileInfo oFi = new FileInfo(sFilename);

		// Creation mode resets every column to its default before any value is written, so the
		// assignments below must come after this call. EndEdit(true) at the end adds the row to
		// its table, so the item must be a detached row made by that table.
		this.BeginEdit(true);

		m_oItem.FileName = Path.GetFileName(sFilename);
		m_oItem.FilePath = sFilename;
		m_oItem.FileType = oFt.FileType;
		// Rounds up to whole kilobytes, and an exact multiple still gains one: 1500 bytes gives
		// (1500 + 1024) / 1024 = 2, 2048 bytes gives 3, and an empty file gives 1. GetTw5Header
		// later reverses this value to estimate the byte count.
		m_oItem.FileSize = (int)((oFi.Length + 1024) / 1024);
		m_oItem.FileSizeString = m_oItem.FileSize.ToString() + " " + StringResources.GetString("IDS_WRD_KBYTES");
		m_oItem.ImageType = (int)oFt.ImageType;
		m_oItem.IsCRIntraOral = false;
		m_oItem.IsRawData = oFt.IsRawData;
		m_oItem.IsDicom = oFt.IsDicom;
		// The last write time is only a default; the header readers below overwrite it when their
		// header holds a date that converts.
		m_oItem.AcquisitionDate = System.IO.File.GetLastWriteTime(sFilename);

		// FMS and CTW use their own header readers, an unknown type keeps only the file-system
		// values above, and every other type is read as DICOM or as TW5 depending on the IsDicom
		// flag.
		switch(oFt.ImageType)
		{
			case E_IMAGE_TYPE.IMGT_FMS :
				GetFmsHeader(sFilename);
				break;

			case E_IMAGE_TYPE.IMGT_CTW :
				GetCtwHeader(sFilename);
				break;
				
			case E_IMAGE_TYPE.IMGT_UNKNOWN :
				// Pas de header
				break;
			default :
				if(oFt.IsDicom)
					GetDcmHeader(sFilename);
				else
					GetTw5Header(sFilename);
				break;
		}
		// Commits the edit and adds the row to its table; this must stay paired with the
		// BeginEdit(true) above.
		this.EndEdit(true);
	}

	//Constructeur de l'objet metier a partir d'un fichier
	//----------------------------------------------------
	public ObFile(DatasetFiles.File oFile,string sFilename) : this(oFile)
	{
		// Fichier a charger dans l'objet
		// ------------------------------
		if(File.Exists(sFilename))
		{
			// Determine le type de fichier
			// ----------------------------
			ObFileType oFt = ObFileType.GetFileType(sFilename);

			//Initialise l'objet metier 
			// -------------------------
			Initialize(sFilename,oFt);
		}
	}

	//Constructeur de l'objet metier a partir d'un fichier d'image dejà chargé
	//------------------------------------------------------------------------
	public ObFile(DatasetFiles.File oFile,string sFilename,ObFileType oFt) : this(oFile)
	{
		//Initialise l'objet metier 
		//-------------------------
		Initialize(sFilename,oFt);
	}			

	//Initialise a partir d'un CrossSection
	protected void Initialize(CrossSection cSection)
	{
		//	Begin Edit mode
		BeginEdit(true);

		// Only the main file of the cross-section is recorded; its name and path fill the file
		// columns in the same way as the file constructor does.
		string sFilename = cSection.GetMainFilename();
		m_oItem.FileName		= Path.GetFileName(sFilename);
		m_oItem.FilePath		= sFilename;
		m_oItem.FileType		= StringResources.GetString("IDS_STR_IMG_DICOM");
		m_oItem.ImageType		= 1000;
		m_oItem.IsCRIntraOral	= false;
		m_oItem.IsRawData		= true;
		m_oItem.IsDicom			= true;
		DateTime oTime = cSection.GetMainCreationDateTime();
		m_oItem.AcquisitionDate	= oTime;
		// Acquisition and instance creation dates both take the main file's creation time, since
		// no header is read on this path.
		m_oItem.InstanceCreationDate = oTime;

		m_oItem.FrameType		= cSection.Title;
		// The title becomes the frame type and the view type is left empty.
		m_oItem.ViewType = string.Empty;

		m_oItem.SeriesDescription = cSection.Description;
		m_oItem.CrossSectionUID = cSection.UID;

		string comments;
		// With 2 stacks of 120 frames and no localizer, the final comment reads "2 <stacks word>
		// (120 <frames word>), <no-localizer text>", and the words come from the string resources.
		if(cSection.NbStacks != 0)
			comments = String.Format("{0} {1} ({2} {3})", cSection.NbStacks, StringResources.GetString("IDS_WRD_STACKS"),
				cSection.NbStackFrames, StringResources.GetString("IDS_WRD_FRAMES"));
		else
			comments = StringResources.GetString("IDS_STR_NOSTACK");
		
		string locs;
		if(cSection.NbLocalizers == 0)
			locs = StringResources.GetString("IDS_STR_NOLOCALIZER");
		else
			locs = string.Format("{0} {1}", cSection.NbLocalizers, StringResources.GetString("IDS_WRD_LOCALIZERS"));

		// Joins the stack part and the localizer part with a comma into one comment line.
		m_oItem.Comments = string.Format("{0}, {1}", comments, locs);

		//	End edit
		this.EndEdit(true);
	}

	//Constructeur de l'objet metier a partir d'un CrossSection
	//---------------------------------------------------------
	public ObFile(DatasetFiles.File oFile,CrossSection cSection) : this(oFile)
	{
		// Runs the same reset, fill and add-to-table sequence as the file constructor, but takes
		// its values from the cross-section instead of a header.
		this.Initialize(cSection);
	}			
						
	#endregion

	
	//------------------------------------------------------------------------------------------------------------
	# region Egalités
	//------------------------------------------------------------------------------------------------------------
	#endregion
	
	
	//------------------------------------------------------------------------------------------------------------
	# region Accesseurs
	//------------------------------------------------------------------------------------------------------------
				
	//Retourne le DataRow More
	public DatasetFiles.File DataRow { get { return m_oItem;} }
	
	//Retourne le DataSet
	//-------------------
	public DatasetFiles Dataset
	{
		// Gives null when the row is not in a table, or when the table's dataset is not a
		// DatasetFiles, because of the "as" cast.
		get	
		{
			DatasetFiles dt = null;
			if(m_oItem.Table != null)
				dt = m_oItem.Table.DataSet as DatasetFiles;
			return dt;
		}
	}
	
	#endregion
	
				
	//------------------------------------------------------------------------------------------------------------
	# region Modifier
	//------------------------------------------------------------------------------------------------------------
 	//Contrôle accés transaction des données
	//--------------------------------------
	public void BeginEdit(bool bCreationMode)
	{
		//Debut edit
		m_oItem.BeginEdit();
		// Creation mode also blanks every column through the static Initialize; an existing row
		// being edited should pass false so its values survive.
		if(bCreationMode)
			Initialize(m_oItem);
	}

	/// <summary>
	/// Returns true in all cases here. In creation mode it adds the row to its table after ending
	/// the edit, which needs a detached row.
	/// </summary>
	public virtual bool EndEdit(bool bCreationMode)
	{
		//Tenter de valider les modif de l'objet
		//--------------------------------------
		m_oItem.EndEdit();

		//Creation nouvel objet
		//---------------------		
		if(bCreationMode)
			m_oItem.Table.Rows.Add(m_oItem);

		return true;
	}

	/// <summary>
	/// Puts back the values the row held before BeginEdit; after BeginEdit(true) this also drops
	/// the reset defaults.
	/// </summary>
	public void CancelEdit()
	{
		m_oItem.CancelEdit();
	}

	//Accept modifs
	//-------------
	public void AcceptChanges()
	{
		//Accepter la modif si elle n'est pas detachee ou non modifiée
		//------------------------------------------------------------
		if(m_oItem.RowState != DataRowState.Detached && m_oItem.RowState != DataRowState.Unchanged)
			m_oItem.AcceptChanges();
	}

	//Reject modifs
	//-------------
	public void RejectChanges()
	{
		//Rejeter la modif si elle n'est pas detachee ou non modifiée
		//-----------------------------------------------------------	
		if(m_oItem.RowState != DataRowState.Detached && m_oItem.RowState != DataRowState.Unchanged)
			m_oItem.RejectChanges();
	}

	//Lecture header IMG FMS (Dental)
	//-------------------------------
	protected void GetFmsHeader(string sFilename)
	{
		// The header reader returns 0 on success; on any other code the row keeps the values set
		// in Initialize.
		DLLImgFile.SBasicFileData oBasHeader = new DLLImgFile.SBasicFileData();
		if(DLLImgFile.GetFmsHeader(sFilename, ref oBasHeader) == 0)
		{
			// A null result from ToDateTime leaves the file's last write time in place as the
			// acquisition date.
			object oTimeCreation = DcCommon.ToDateTime(oBasHeader.sGIPInfosImage.wcDate,oBasHeader.sGIPInfosImage.wcTime);
			if(oTimeCreation != null)
				m_oItem.AcquisitionDate = (DateTime)oTimeCreation;
			// Line feeds are removed and carriage returns become ", ": "a\r\nb" turns into "a\rb"
			// and then "a, b".
			m_oItem.Comments = oBasHeader.sGIPInfosImage.wcComments.Replace("\n",string.Empty).Replace("\r",", ");
		}
	}
	
	//Lecture header IMG CTW (Dental)
	//-------------------------------
	protected void GetCtwHeader(string sFilename)
	{
		DLLImgFile.SBasicFileData oBasHeader = new DLLImgFile.SBasicFileData();
		// Same handling as the FMS reader, but through the CTW header call.
		if(DLLImgFile.GetCtwHeader(sFilename,ref oBasHeader) == 0)
		{
			object oTimeCreation = DcCommon.ToDateTime(oBasHeader.sGIPInfosImage.wcDate,oBasHeader.sGIPInfosImage.wcTime);
			if(oTimeCreation != null)
				m_oItem.AcquisitionDate = (DateTime)oTimeCreation;
			m_oItem.Comments = oBasHeader.sGIPInfosImage.wcComments.Replace("\n",string.Empty).Replace("\r",", ");			
		}
	}	

	//Lecture header DICOM
	//--------------------
	protected void GetDcmHeader(string sFilename)
	{			
		DcDicomFile oDicomFile = new DcDicomFile(sFilename);
		// Nothing is read when the file does not open, and Close is called only on the path where
		// it opened.
		if(oDicomFile.Open())
		{		
			DCT_Node oNode = oDicomFile.FirstNode;
			DCT_Node oChildNode;
			object oDateTime = null;
			
			// Dates, times and the patient name are buffered during the walk and converted after
			// it, because each date and its time come from separate elements that can arrive in
			// any order.
			string sAcquisitionDate = string.Empty;
			string sAcquisitionTime = string.Empty;			
			string sStudyDate = string.Empty;
			string sStudyTime = string.Empty;
			string sCreationDate = string.Empty;
			string sCreationTime = string.Empty;
			string sPatientName = string.Empty;

			// The microsecond variants are held apart so that, once the walk is done, they can
			// override ExposureTime and XRayTubeCurrent whatever the order of the elements.
			double? dExpositionTimeInMics = null;
			double? dTubeCurrentInMics = null;

			while(oNode != null)
			{
				switch(oNode.ElementId)
				{
					case ElementIdType.TransferSyntaxUID 			: //0002, 0010
						m_oItem.TransferSyntaxUID = oNode.StringValue;
						break;

					case ElementIdType.ImageType					: //0008, 0008
						m_oItem.DicomImageType = oNode.StringValue;
						break;

					case ElementIdType.SOPClassUID					: //0008, 0016
						m_oItem.SOPClassUID = oNode.StringValue;
						break;
						
					case ElementIdType.SOPInstanceUID				: //0008, 0018
						m_oItem.SOPInstanceUID = oNode.StringValue;
						break;

					case ElementIdType.ReferencedImageSequence 		: //0008, 1140
					
						// Only the first item of the sequence is checked, and its referenced
						// instance UID is taken when present.
						if((oChildNode = oNode.ItemChildNode(0,ElementIdType.ReferencedSOPInstanceUID)) != null)					
							m_oItem.ReferencedSOPInstanceUID = oChildNode.StringValue;
												
						break;

					case ElementIdType.Modality						: //0008, 0060 
						m_oItem.Modality = oNode.StringValue;
						break;

					case ElementIdType.AcquisitionDate				: //0008, 0022
						sAcquisitionDate = oNode.StringValue;
						break;

					case ElementIdType.AcquisitionTime				: //0008, 0032
						sAcquisitionTime = oNode.StringValue;
						break;
						
					case ElementIdType.PatientOrientation			: //0020, 0020
					    m_oItem.PatientOrientation = oNode.StringValue;
						break;
						
					case ElementIdType.PatientID					: //0010, 0020
						m_oItem.PatientID = oNode.StringValue;
						break;
						
					case ElementIdType.PatientName					: //0010, 0010
						sPatientName		  = oNode.StringValue;
						break;	
						
					case ElementIdType.PatientBirthDate				: //0010, 0030
						if((oDateTime = DcCommon.ToDateTime(oNode.StringValue)) != null)
							m_oItem.PatientBirthDate = (DateTime)oDateTime;
						break;
						
					case ElementIdType.PatientSex					: //0010, 0040
						m_oItem.PatientSex = oNode.StringValue;
						break;
						
					case ElementIdType.StudyID						: //0020, 0010
						m_oItem.StudyID = oNode.StringValue;
						break;
						
					case ElementIdType.StudyDate					: //0008, 0020
						sStudyDate = oNode.StringValue;
						break;
						
					case ElementIdType.StudyTime					: //0008, 0030
						sStudyTime = oNode.StringValue;
						break;
						
					case ElementIdType.StudyDescription				: //0008, 1030
						m_oItem.StudyDescription = oNode.StringValue;
						break;
						
					case ElementIdType.AccessionNumber				: //0008, 0050
						m_oItem.AccessionNumber = oNode.StringValue;
						break;
						
					case ElementIdType.SeriesNumber					: //0020, 0011
						m_oItem.SeriesNumber = oNode.StringValue;
						break;
						
					case ElementIdType.SeriesDescription			: //0008, 103E
						m_oItem.SeriesDescription = oNode.StringValue;
						break;
						
					case ElementIdType.InstanceNumber				: //0020, 0013
						m_oItem.InstanceNumber = oNode.StringValue;
						break;
						
					case ElementIdType.SourceApplicationEntityTitle	: //0002, 0016
						m_oItem.SourceAETitle = oNode.StringValue;
						break;
				
					case ElementIdType.InstanceCreationDate 		: //0008, 0012
						sCreationDate = oNode.StringValue;
					    break;
					    
					case ElementIdType.InstanceCreationTime 			: //0008, 0013
						sCreationTime = oNode.StringValue;
						break;

					case ElementIdType.SeriesInstanceUID				: //0020, 000E
						m_oItem.SeriesInstanceUID = oNode.StringValue;
						break;

					case ElementIdType.PresentationIntentType			: //0008, 0068
						m_oItem.PresentationIntentType = oNode.StringValue;
						break;

					case ElementIdType.Manufacturer						: //0008, 0070
 						m_oItem.Manufacturer = oNode.StringValue;
						break;
	
					case ElementIdType.ManufacturerModelName			: //0008, 1090
						m_oItem.ModelName = oNode.StringValue;
						break;

					case ElementIdType.XRayTubeVoltage					: //0018, 0060
						m_oItem.KVP = oNode.DoubleValue;
						break;

					case ElementIdType.ExposureTime						: //0018, 1150
						m_oItem.ExposureTime = oNode.NumValue;
						break;
					
					case ElementIdType.ExposureTimeInMics				: //0018, 8150
						dExpositionTimeInMics = oNode.DoubleValue;
						break;

					case ElementIdType.XRayTubeCurrent					: // 0018,1151
						m_oItem.XRayTubeCurrent = oNode.NumValue;
						break;

					case ElementIdType.XRayTubeCurrentInMics			: // 0018,8151
						dTubeCurrentInMics = oNode.DoubleValue;
						break;

					case ElementIdType.ImageAreaDoseProduct				: //0018, 115E
						m_oItem.ImageAreaDoseProduct = oNode.DoubleValue;
						break;

					case ElementIdType.PlateType						: //0018, 1260
						// Flags the row as intra-oral only when the trimmed plate type equals the
						// DcCommon constant; any other value sets it back to false.
						m_oItem.IsCRIntraOral = oNode.StringValue.Trim() == DcCommon.DC_KDIS_CRIO_PLATETYPE_ID;
						break;

					case ElementIdType.Rows								: //0028, 0010
						m_oItem.Rows = oNode.NumValue;
						break;

					case ElementIdType.Columns							: //0028, 0011
						m_oItem.Columns = oNode.NumValue;
						break;

					case ElementIdType.SamplesPerPixel					: //0028, 0002
						m_oItem.SamplesPerPixel = oNode.NumValue;
						break;

					case ElementIdType.BitsAllocated					:
						m_oItem.BitsPerPixel = oNode.NumValue;
						break;

					case ElementIdType.ImageComments					: //0020, 4000
						// Same newline cleanup as in the header readers, so the comment fits on
						// one line.
						m_oItem.Comments = oNode.StringValue.Replace("\n",string.Empty).Replace("\r",", ");
						break;

					case ElementIdType.NumberOfFrames					: //0028, 0008
						m_oItem.NumberOfFrames = oNode.NumValue;
						break;

					case ElementIdType.WindowCenter						: //0028, 1050
					{
						// The value can hold several backslash-separated entries; only the first
						// is parsed, in invariant culture with thousands separators allowed. For
						// example, "40\400" gives 40. Text that fails to parse leaves the column
						// unchanged.
						string[] centers = oNode.StringValue.Split(new char[] { '\\' });
						double dWindowCenter;
						if(centers.Length >= 1 && double.TryParse(centers[0], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture.NumberFormat, out dWindowCenter))
							m_oItem.WindowCenter = dWindowCenter;
						break;
					}

					case ElementIdType.WindowWidth						: //0028, 1051
					{
						// Same first-entry rule as the window center: "1,024\2000" gives 1024.
						string[] widths = oNode.StringValue.Split(new char[] { '\\' });
						double dWindowWidth;
						if(widths.Length >= 1 && double.TryParse(widths[0], NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture.NumberFormat, out dWindowWidth))
							m_oItem.WindowWidth = dWindowWidth;
						break;
					}

					default :
						break;
				}
				
				//
				// Shared functional groups to get frame type and view
				//
				if(oNode.ValueRep == (ValueRepType)10 && oNode.Group == 0x5200 && oNode.Element == 0x9229)
				{
					DCT_Node frameNode = oNode.FirstChildNode;
					if(frameNode != null)
					{
						// The frame type is the third backslash-separated value when there are at
						// least three. For example, "ORIGINAL\PRIMARY\AXIAL" gives "AXIAL"; with
						// fewer values the whole string is stored.
						DCT_Node imageTypeNode = frameNode.FindFirstChildNodeRecursively(0x0008, 0x9007);
						if(imageTypeNode != null)
						{
							string[] arr = imageTypeNode.StringValue.Split(new char[] { '\\' });
							if(arr.Length >= 3)
								m_oItem.FrameType = arr[2];
							else
								m_oItem.FrameType = imageTypeNode.StringValue;
						}
						
						DCT_Node orientationSeqNode = frameNode.FindFirstChildNodeRecursively(0x0008, 0x2220);
						if(orientationSeqNode != null)
						{
							// The view comes from the first item of the sequence, using its code
							// meaning first and its code value as a fallback.
							DCT_Node seqChild = orientationSeqNode.FirstChildNode;
							if(seqChild != null)
							{						
								DCT_Node orientationNode = seqChild.ChildNode(ElementIdType.CodeMeaning);
								if(orientationNode != null)
									m_oItem.ViewType = orientationNode.StringValue;
								else
								{
									orientationNode = seqChild.ChildNode(ElementIdType.CodeValue);
									if(orientationNode != null)
										m_oItem.ViewType = orientationNode.StringValue;
								}
							}
						}
					}
				}

				// Moves to the next node; the loop stops when NextNode returns null.
				oNode = oNode.NextNode;
			}

			// Each pair is combined only after the walk. A null conversion, such as one whose date
			// element never appeared, leaves the earlier value unchanged; for the acquisition date
			// that earlier value is the file's last write time.
			if((oDateTime = DcCommon.ToDateTime(sAcquisitionDate,sAcquisitionTime)) != null)
				m_oItem.AcquisitionDate = (DateTime)oDateTime;
				
			if((oDateTime = DcCommon.ToDateTime(sStudyDate,sStudyTime)) != null)
				m_oItem.StudyDate = (DateTime)oDateTime;

			if((oDateTime = DcCommon.ToDateTime(sCreationDate,sCreationTime)) != null)
				m_oItem.InstanceCreationDate = (DateTime)oDateTime;
			
			// Components 0 to 4 of the patient name are stored as last, first, middle, prefix and
			// suffix name.
			m_oItem.PatientLastName = DcCommon.GetNameComponent(sPatientName,0);
			m_oItem.PatientFirstName = DcCommon.GetNameComponent(sPatientName,1);
			m_oItem.PatientMiddleName = DcCommon.GetNameComponent(sPatientName,2);
			m_oItem.PatientPrefixName = DcCommon.GetNameComponent(sPatientName,3);
			m_oItem.PatientSuffixName = DcCommon.GetNameComponent(sPatientName,4);
			
			// Ecriture compression
			switch(m_oItem.TransferSyntaxUID)
			{
				// The transfer syntax UIDs listed here map to compression enum values. Any other
				// value, including the empty default when no transfer syntax element was read,
				// maps to NONE.
				case "1.2.840.10008.1.2.4.70" :
				case "1.2.840.10008.1.2.4.57" :
					m_oItem.CompressionMode = (int)E_COMPRESSION_TYPE.JPEG_LOSSLESS;
					break;

				case "1.2.840.10008.1.2.4.51" : // Jpeg 12 bits lossy
				case "1.2.840.10008.1.2.4.50" : // Jpeg 8 bits lossy
					m_oItem.CompressionMode = (int)E_COMPRESSION_TYPE.JPEG;
					break;
					
				case "1.2.840.10008.1.2.4.90" :
					m_oItem.CompressionMode = (int)E_COMPRESSION_TYPE.JPEG2000_LOSSLESS;
					break;

				case "1.2.840.10008.1.2.4.91" :
					m_oItem.CompressionMode = (int)E_COMPRESSION_TYPE.JPEG2000;
					break;

				default :
					m_oItem.CompressionMode = (int)E_COMPRESSION_TYPE.NONE;
					break;
			
			}

			// Divides by 1000 and replaces any value from the plain exposure element: 25000
			// becomes 25.
			if(dExpositionTimeInMics.HasValue)
			{
				// Expresion time en millisecondes
				m_oItem.ExposureTime = (double)(dExpositionTimeInMics.Value / 1000.0 );
			}

			// Same rule for the tube current: 12500 becomes 12.5, replacing the plain tube current
			// element.
			if(dTubeCurrentInMics.HasValue)
			{
				// X-Ray Tube current en millis
				m_oItem.XRayTubeCurrent = (double)(dTubeCurrentInMics.Value / 1000.0 );
			}

			// A missing or zero frame count is stored as 1, so every DICOM row reports at least
			// one frame.
			if(m_oItem.IsNumberOfFramesNull() || m_oItem.NumberOfFrames == 0)
				m_oItem.NumberOfFrames = 1;
		    
			oDicomFile.Close();				

		}

	}

	//Lecture header IMG TW (RadioHelios)
	//-----------------------------------
	protected void GetTw5Header(string sFilename)
	{
		// On success the TW5 header also supplies the image size and depth, which the compression
		// guess below needs.
		DLLImgFile.SBasicFileData oBasHeader = new DLLImgFile.SBasicFileData();
		if(DLLImgFile.GetTw5Header(sFilename, ref oBasHeader) == 0)
		{
			m_oItem.Rows = oBasHeader.nRows;
			m_oItem.Columns = oBasHeader.nColumns;
			m_oItem.SamplesPerPixel = (int)oBasHeader.eSPP;
			m_oItem.BitsPerPixel = (int)oBasHeader.eBPS;
			
			object oTimeCreation = DcCommon.ToDateTime(oBasHeader.sGIPInfosImage.wcDate,oBasHeader.sGIPInfosImage.wcTime);
			if(oTimeCreation != null)
				m_oItem.AcquisitionDate = (DateTime)oTimeCreation;
			m_oItem.Comments = oBasHeader.sGIPInfosImage.wcComments.Replace("\n",string.Empty).Replace("\r",", ");
			
			// A NONE mode from the header is refined below; any other mode is stored as it is.
			E_COMPRESSION_TYPE eCompression = oBasHeader.sGIPInfosImage.eCompressionMode;
			
			// Compression undefined (image raw)
			// ---------------------------------
			if(eCompression == E_COMPRESSION_TYPE.NONE)
			{			
				// Bytes per pixel are at least 1, so depths under 8 bits still count one byte. A
				// 512 x 512 image at 16 bits and 1 sample gives 512 * 512 * 2 = 524288.
				int bufferSize = m_oItem.Columns * m_oItem.Rows * Math.Max(m_oItem.BitsPerPixel * m_oItem.SamplesPerPixel / 8,1);
				// Reverses the kilobyte rounding from Initialize: a 2048-byte file stored as 3 KB
				// gives 3 * 1024 - 1024 = 2048. The test below is integer arithmetic evaluated
				// left to right, so 524288 * 2 / 3 = 349525, and a file of that many bytes or more
				// is marked UNCOMPRESSED.
				int fileSize   = m_oItem.FileSize * 1024 - 1024;
				
				// If exact uncompressed size or more is occupied, then file is said to be uncompressed, else compression is unkown yet and let the readers sniff the type
				// -----------------------------------------------------------------------------------------------------------------------------------------------------
				if(fileSize >= (bufferSize * 2/3))
					eCompression = E_COMPRESSION_TYPE.UNCOMPRESSED;
				
			}
			
			// Stores the refined mode; a small raw file keeps NONE.
			m_oItem.CompressionMode = (int)eCompression;
		}

	}
	
	#endregion
	
	//------------------------------------------------------------------------------------------------------------
	# region Helpers
	//------------------------------------------------------------------------------------------------------------
	
	//Affichage rapide
	public static string ToString(DatasetFiles.File oFile)
	{
		// Builds the text on every call. File dates are read from the disk at FilePath at that
		// time, not from the row.
		string sToolTip = string.Empty;
		sToolTip += oFile.FileType;
		sToolTip += "\n";
		
		// Section file info
		sToolTip += "\n" + StringResources.GetTitledString("IDS_STR_FILE_INFO").ToUpper();
		// Each line starts with a newline and two spaces, under an upper-case section title.
		sToolTip += "\n  " + StringResources.GetTitledString("IDS_WRD_MODIFIED") +  System.IO.File.GetLastWriteTime(oFile.FilePath).ToString();
		sToolTip += "\n  " + StringResources.GetTitledString("IDS_WRD_SIZE") + oFile.FileSizeString;
		sToolTip += "\n  " + StringResources.GetTitledString("IDS_WRD_CREATED") +  System.IO.File.GetCreationTime(oFile.FilePath).ToString();
		sToolTip += "\n";

		// Section image data info
		if((oFile.ImageType != (int)E_IMAGE_TYPE.IMGT_UNKNOWN
			&& oFile.ImageType != (int)E_IMAGE_TYPE.IMGT_CTW
			&& oFile.ImageType != (int)E_IMAGE_TYPE.IMGT_FMS ))
		{		
			// Title
			sToolTip += "\n" + StringResources.GetTitledString("IDS_STR_IMG_INFO").ToUpper();
			// The image section is skipped for unknown, CTW and FMS types, so those rows show only
			// the file lines.
			if(! oFile.IsAcquisitionDateNull())
				sToolTip += "\n  " + StringResources.GetTitledString("IDS_WRD_ACQUIRED") + oFile.AcquisitionDate.ToString();
			// Dimension
			if(oFile.Columns!=0 && oFile.Rows!=0)
				sToolTip += "\n  " + StringResources.GetTitledString("IDS_WRD_DIMENSIONS")+ oFile.Columns + " x " + oFile.Rows +  " x " + (oFile.BitsPerPixel * oFile.SamplesPerPixel).ToString() + StringResources.GetString("IDS_WRD_BITS");
				
			// Compression

			sToolTip += "\n  " + StringResources.GetTitledString("IDS_WRD_COMPRESSION");
			
			// The stored integer is cast back to the enum; any value not listed, NONE included,
			// shows the resource word for none.
			switch((E_COMPRESSION_TYPE)oFile.CompressionMode)
			{
			case E_COMPRESSION_TYPE.UNCOMPRESSED :
					sToolTip += StringResources.GetString("IDS_WRD_YES");
					break;
				
			case E_COMPRESSION_TYPE.JPEG:
					sToolTip += "JPEG";
					break;

			case E_COMPRESSION_TYPE.JPEG_LOSSLESS:
					sToolTip += "JPEG Lossless";
					break;
				
			case E_COMPRESSION_TYPE.JPEG2000 :
					sToolTip += "JPEG 2000";
					break;
			
			case E_COMPRESSION_TYPE.JPEG2000_LOSSLESS:
					sToolTip += "JPEG 2000 Lossless";
					break;
				
			default :
					sToolTip += StringResources.GetString("IDS_WRD_NONE");
					break;					
		}
		
		// Instance UID only for dicom files
		if(oFile.IsDicom)
		{
			// This block sits inside the image section, so the instance UID appears only for DICOM
			// rows whose type passed the filter above.
			sToolTip += "\n  " + StringResources.GetTitledString("IDS_STR_INSTANCEUID") + oFile.SOPInstanceUID;
			
			// Raw-data rows show only the instance UID; the other UIDs and the modality are added
			// only for rows that are not raw.
			if(!oFile.IsRawData)
			{
				sToolTip += "\n  " + StringResources.GetTitledString("IDS_WRD_MODALITY") + oFile.Modality;
				sToolTip += "\n  " + StringResources.GetTitledString("IDS_STR_SOPCLASSUID") + oFile.SOPClassUID; 
				sToolTip += "\n  " + StringResources.GetTitledString("IDS_STR_REFIMAGEUID") + oFile.ReferencedSOPInstanceUID;
				sToolTip += "\n  " + StringResources.GetTitledString("IDS_STR_TSYNTAXUID") + oFile.TransferSyntaxUID;
			}
			
		}
		
		}

		// Starts with the file type and a blank line.
		return sToolTip;		
	}
	
	//Initialiser une ligne du dataset 
	//--------------------------------
	public static void Initialize(DatasetFiles.File file) 
	{ 
		//Tester valeur passe en parametre 								      
		if(file == null) 
			return;
		//Initialiser item 						   									
		file.FileName = string.Empty;
		// Gives every column a defined value so that later readers and the tooltip never meet an
		// unset field; a null row is ignored.
		file.FilePath = string.Empty;
		file.FileType = string.Empty;
		file.FileSize = 0;
		// Built from the zeroed size, so it reads "0" followed by the kilobytes word.
		file.FileSizeString = file.FileSize + " " + StringResources.GetString("IDS_WRD_KBYTES");
		file.IsArchive = false;
		file.ImageType = 0;
		file.IsCRIntraOral = false;
		file.IsRawData = false;
		file.IsDicom = false;
		
		file.SOPClassUID = string.Empty;
		file.SOPInstanceUID = string.Empty;
		file.ReferencedSOPInstanceUID = string.Empty;
		file.TransferSyntaxUID = string.Empty;
		file.Modality = string.Empty;
		file.Rows = 0;
		file.Columns = 0;
		// Samples per pixel default to 1 while bits default to 0, so a row with no header still
		// gives one byte per pixel in GetTw5Header.
		file.SamplesPerPixel = 1;
		file.BitsPerPixel = 0;
		file.PatientOrientation = string.Empty;

		// Tooth, icon and anatomy columns are only reset here; none of the readers in this class
		// fill them.
		file.NbTeeth = 0;
		file.Teeth = string.Empty;
		file.HasIcon = false;
		file.IsXray = false;
		file.SecondaryCaptureType = 0;
		file.AnatomyType = 0;
		file.IsMirrored = false;
		file.Comments = string.Empty;
		file.CompressionMode = 0;
		file.CompressionParms = string.Empty;
 		// Patient and study columns start empty, so a DICOM file without those elements keeps
 		// empty strings.
 		file.PatientID = string.Empty;
		file.PatientLastName = string.Empty;
		file.PatientFirstName = string.Empty;
		file.PatientMiddleName = string.Empty;
		file.PatientPrefixName = string.Empty;
		file.PatientSuffixName = string.Empty;
 		file.PatientSex = string.Empty;
 		// Storage media and retrieve columns are also only reset here; no reader in this class
 		// fills them.
 		file.RetrieveAETitle = string.Empty;
 		file.StorageMediaFileSetID = string.Empty;
 		file.StorageMediaFileSetUID = string.Empty;
		file.StudyID = string.Empty;
		file.StudyDescription = string.Empty;
		file.AccessionNumber   = string.Empty;
 		file.SeriesNumber = string.Empty;
 		file.SeriesDescription = string.Empty;
		file.InstanceNumber = string.Empty;
		file.SourceAETitle = string.Empty;
		file.SeriesInstanceUID = string.Empty;
		file.Manufacturer = string.Empty;
		// Dates, frame and view types, and window values are not reset here, so they keep whatever
		// the row held before.
		file.ModelName = string.Empty;
	}
	
	#endregion
	
	//------------------------------------------------------------------------------------------------------------
	# region Children
	//------------------------------------------------------------------------------------------------------------
 
 	#endregion
}
}
