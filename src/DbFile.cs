/*
 * Imports single DICOM files into a patient's database folder and picks numbered file names for
 * them. Import checks that the path is a DICOM file and not a DICOMDIR, derives an image type from
 * the file and its SOP class, and finds the patient by PatientID or saves a new one. It then moves
 * the file (auto mode) or copies it under a name from DbFileName. It returns Success, Warning or
 * Error with a message, and in auto mode also appends one line to the import log. DbFileName scans
 * the folder for names of the same template and uses one more than the highest number found.
 */
using System;
using System.IO;
using System.Data.SqlClient;

using WrapEtiam;
using WrapTrophyWindows;

namespace LanraLor
{ 
  /// <summary>
	/// DbFile class.
	/// </summary>
	public class DbFile : ObFile
	{
    /// <summary>
    /// Returned by Import. Warning means the file was stored, but its type lies outside the range
    /// reported as success.
    /// </summary>
    public enum ImportStatus { Success = 0, Warning, Error};

    /// <summary>
    /// First field of each import log line, matching the ImportStatus result.
    /// </summary>
    public const string CST_IMPORT_SUCCESS = "SUCCESS";
    public const string CST_IMPORT_WARNING = "WARNING";
    public const string CST_IMPORT_ERROR = "ERROR";
    /// <summary>
    /// Placeholder for the sequence number in a template. It is replaced by * to search the folder
    /// and by the number to build the final name.
    /// </summary>
    protected const string CST_NUM_MASK = "XXX";
    /// <summary>
    /// Type value Import assigns to for-processing CR images in place of the one read from the
    /// file.
    /// </summary>
    protected const int CST_IMAGE_FOR_PROCESSING = 1000;

    /// <summary>
    /// Constructor.
    /// </summary>
    public DbFile(DatasetFiles.File oFile, string sFilename) : base(oFile, sFilename) { }

    /// <summary>
    /// Set template of file name.
    /// </summary>
    protected static string DbFileTemplate(string sRoot, string sExt)
    {
      // Root R and extension .rvg give RDXXX.rvg.
      return sRoot + "D" + CST_NUM_MASK + sExt;
    }
    
    /// <summary>
    /// Contruct name of database file.
    /// </summary>
    public static string DbFileName(int nType, string sPatDir)
    {
      string sFileName = string.Empty;
      string sTemplate = string.Empty;

      // find next image number
      int nLastNum = 0;

      // Each image type maps to a prefix and an extension. Three scan types share C/.sc, two
      // acquisition types share the T prefix with different extensions, and any unlisted type
      // falls to I/.dcm.
      switch (nType)
      {
        case (int)wDLLImgFile_Type.ImageRVG: sTemplate = DbFileTemplate("R", ".rvg"); break;
        case (int)wDLLImgFile_Type.ImageSTV: sTemplate = DbFileTemplate("S", ".stv"); break;
        case (int)wDLLImgFile_Type.ImagePano: sTemplate = DbFileTemplate("P", ".pano"); break;
        case (int)wDLLImgFile_Type.ImageScanceph: 
        case (int)wDLLImgFile_Type.ImageScanMamo: 
        case (int)wDLLImgFile_Type.ImageRvgExt: sTemplate = DbFileTemplate("C", ".sc"); break;
        case (int)wDLLImgFile_Type.ImageCeph: sTemplate = DbFileTemplate("H", ".ceph"); break;
        case (int)wDLLImgFile_Type.ImageCephAcquis: sTemplate = DbFileTemplate("T", ".dx"); break;
        case (int)wDLLImgFile_Type.ImageIoAcquis: sTemplate = DbFileTemplate("T", ".io"); break;
        case (int)wDLLImgFile_Type.ImageVl: sTemplate = DbFileTemplate("D", ".vl"); break;
        case (int)wDLLImgFile_Type.ImageCradRvg: sTemplate = DbFileTemplate("CR", ".cr"); break;
        case (int)wDLLImgFile_Type.ImageCradIo: sTemplate = DbFileTemplate("CI", ".crio"); break;
        case (int)wDLLImgFile_Type.ImageCradPano: sTemplate = DbFileTemplate("CP", ".crpano"); break;
        case (int)wDLLImgFile_Type.ImageCradCeph: sTemplate = DbFileTemplate("CH", ".crceph"); break;
        default: sTemplate = DbFileTemplate("I", ".dcm"); break;
      }

      // For RDXXX.rvg the search pattern is RD*.rvg. A missing sPatDir makes GetFiles throw, and
      // Import reports that as an error.
      string[] asCurrentFileNames = Directory.GetFiles(sPatDir, sTemplate.Replace(CST_NUM_MASK, "*"));
      foreach (string sCurrentFileName in asCurrentFileNames)
      {
        string sCurrentFileNoExt = Path.GetFileNameWithoutExtension(sCurrentFileName);

        // The number starts where the mask sits in the template (index 2 for RDXXX, 3 for CRDXXX)
        // and runs over consecutive digits: RD12a gives 12, and RDx gives 0.
        int nNumberIndex = sTemplate.IndexOf(CST_NUM_MASK);
        // read unique numerical id
        int nNumberLength = 0;
        int nNum = 0;
        for (int i = nNumberIndex; (i < sCurrentFileNoExt.Length) && Char.IsDigit(sCurrentFileNoExt, i); i++)
          nNumberLength++;
        if (nNumberLength != 0)
          nNum = Convert.ToInt32(sCurrentFileNoExt.Substring(nNumberIndex, nNumberLength));
        if (nNum > nLastNum)
          nLastNum = nNum;  
      }
      // With RD3.rvg and RD12.rvg present, the next name is RD13.rvg; an empty folder gives
      // RD1.rvg. Gaps are never reused.
      nLastNum++;
      // name and path of file to save
      sFileName = Path.Combine(sPatDir, sTemplate.Replace(CST_NUM_MASK, nLastNum.ToString()));

      return sFileName;
    }
    
    /// <summary>
    /// Import a file.
    /// </summary>
    public ImportStatus Import(bool bAuto, ref string sMsg)
    {
      ImportStatus nImport = ImportStatus.Success;
      PatientControls.LogFile.LogLine oLine = new PatientControls.LogFile.LogLine();
      sMsg = string.Empty;
      try
      {
        // Any file named like the DICOMDIR (case-insensitive) is rejected, as is any file DcmAcc32
        // reports as a DICOMDIR; both go to the not-valid branch.
        if ((DcmAcc32.IsDicomFile(m_oItem.FilePath) != 0) &&
            (Path.GetFileName(m_oItem.FilePath).ToUpper()!=DcCommon.DC_DICOMDIR_NAME.ToUpper()) &&
            !DcmAcc32.IsDicomDir(m_oItem.FilePath))
        {
          // dicom file
          ObPatient oPatient = null;
          DatasetPatients oDataTable = new DatasetPatients();
          string sDir = string.Empty;
          string sFile = string.Empty;
          // Starts from the type DLLImgFile reads from the file; the SOP class checks below may
          // replace it.
          int nItem = DLLImgFile.GetImageType(m_oItem.FilePath);
          bool bOK = true;

          if (m_oItem.SOPClassUID == "1.2.840.10008.5.1.4.1.1.2") // CT
          {
            // A CT image counts as a 3D slice only when its instance UID starts with
            // LANRALOR_ROOT; otherwise the type from the file stands.
            if (m_oItem.SOPInstanceUID.StartsWith(AppConstants.LANRALOR_ROOT))
            {
              nItem = (int)wDLLImgFile_Type.Image3D_Slice;
            }
          }
          else if ((m_oItem.SOPClassUID == "1.2.840.10008.5.1.4.1.1.1.1.1") ||
                   (m_oItem.SOPClassUID == "1.2.840.10008.5.1.4.1.1.1.3.1")) // CR modality type
          {
            if (m_oItem.SOPInstanceUID.Trim().StartsWith(AppConstants.LANRALOR_ROOT))
            {
              nItem = CST_IMAGE_FOR_PROCESSING;
            }
          }
          else if (m_oItem.SOPClassUID == "1.2.840.10008.5.1.4.1.1.1") // CR image storage type
          {
           // For processing is recognised from either the presentation intent (exact match after
           // trimming) or the image type text (contains), and each is checked only when present.
           if ((!m_oItem.IsPresentationIntentTypeNull() && (m_oItem.PresentationIntentType.Trim() == "FOR PROCESSING")) || 
                (!m_oItem.IsDicomImageTypeNull() && m_oItem.DicomImageType.Trim().Contains("FOR PROCESSING")) )
            {
              nItem = CST_IMAGE_FOR_PROCESSING;
            }
          }
       
          // Constraints on this fresh dataset are off, so the rows Find loads are not validated
          // against it.
          oDataTable.EnforceConstraints = false;
          oPatient = DbPatient.Find(AppGlobals.SqlAdapterPatients, oDataTable, m_oItem.PatientID);
          // An unknown PatientID creates a new patient from this file's data. If that save fails,
          // bOK is false: nothing is copied, and the status is Error.
          if (oPatient == null)
          {
            DbPatient oDBPatient = null;
            oPatient = new ObPatient(oDataTable, this);
            oDBPatient = new DbPatient(oPatient);

            bOK = oDBPatient.Save(AppGlobals.SqlAdapterPatients, AppGlobals.SqlAdapterOtherIDs, AppGlobals.SqlAdapterMedicalAlerts);
          }
          if (bOK)
          {
            // path of patient database folder
            sDir = Path.Combine(AppGlobals.DatabaseRootDataPath, oPatient.DataRow.DataDirectory);

            // name and path of file to save
            if (nItem == (int)wDLLImgFile_Type.Image3D_Slice)
            {
              // Slices of one series share a folder named VOLUME_DIRNAMEHEADER plus the series UID
              // with dots replaced, so 1.2.3 becomes 1_2_3. CreateDirectory leaves an existing
              // folder as it is.
              sDir = Path.Combine(sDir, AppConstants.VOLUME_DIRNAMEHEADER + m_oItem.SeriesInstanceUID.Replace('.', '_'));
              Directory.CreateDirectory(sDir);
              // Slices are named by instance number, so instance 5 becomes 3DSlice5.dcm, and a
              // second import of the same slice targets the same name.
              sFile = "3DSlice" + m_oItem.InstanceNumber.ToString() + ".dcm";
            }
            else //normal case
            {
              sFile = DbFileName(nItem, sDir);
            }
            sFile = Path.Combine(sDir, sFile);

            // import dicom file
            if(nItem == (int)wDLLImgFile_Type.Image3D_Slice)
            {
              // In auto mode an existing slice file is deleted so the move can replace it; a
              // manual import copies over it.
              if(bAuto)
              {
                if(File.Exists(sFile))
                {
                  File.Delete(sFile);
                }
                File.Move(m_oItem.FilePath, sFile);
              }
              else
              {
                File.Copy(m_oItem.FilePath, sFile, true);
              }
            }
            else if (bAuto)
            {
              // Other types get a fresh number. Auto mode moves the source away, and manual mode
              // copies without overwrite; a copy onto an existing file throws and ends as Error.
              File.Move(m_oItem.FilePath, sFile);
            }
            else
            {
              File.Copy(m_oItem.FilePath, sFile);
            }

            sMsg = StringResources.GetTitledString("IDS_WRD_PATIENT") + oPatient.ToShortString() +
                   Environment.NewLine + StringResources.GetTitledString("IDS_WRD_FILE") + Path.GetFileName(sFile);

            // Success covers types whose values lie between ImageRVG and ImageCradCeph inclusive,
            // plus 3D slices, so this test depends on the numeric order of wDLLImgFile_Type. Other
            // types are stored but reported as Warning.
            if (((nItem >= (int)wDLLImgFile_Type.ImageRVG) && (nItem <= (int)wDLLImgFile_Type.ImageCradCeph))
              || (nItem == (int)wDLLImgFile_Type.Image3D_Slice))
            {
              oLine.Add(CST_IMPORT_SUCCESS);
              oLine.Add(Path.GetFileName(sFile));
              oLine.Add(StringResources.GetString("IDS_STR_IMPORT_SUCCESS"));
            }
            else
            {
              oLine.Add(CST_IMPORT_WARNING);
              oLine.Add(Path.GetFileName(sFile));
              // Newlines in the warning text become spaces so the log entry stays on one line.
              oLine.Add(StringResources.GetString("IDS_STR_IMPORT_WARNING").Replace(Environment.NewLine, " "));
              nImport = ImportStatus.Warning;
            }

            oLine.Add(ImportLogFile.ToLogString(this));
          }
          else
          {
            sMsg = StringResources.GetTitledString("IDS_WRD_PATIENT") + oPatient.ToShortString();
            oLine.Add(CST_IMPORT_ERROR);
            oLine.Add(m_oItem.FileName);
            oLine.Add(sMsg);
            nImport = ImportStatus.Error;
          }
        }
        else
        {
          sMsg = StringResources.GetString("IDS_ERR_DC_FILE_NOTVALID");
          oLine.Add(CST_IMPORT_ERROR);
          oLine.Add(m_oItem.FileName);
          oLine.Add(sMsg);
          nImport = ImportStatus.Error;
        }
      }
      catch (Exception ex)
      {
        sMsg = ex.Message;
        // Fields added before the failure are discarded, so the log line holds only the error.
        oLine.Reset();
        oLine.Add(CST_IMPORT_ERROR);
        oLine.Add(m_oItem.FileName);
        oLine.Add(sMsg);
        nImport = ImportStatus.Error;
      }

      // Only automatic imports write the log file; manual imports just return the status and
      // message.
      if (bAuto)
      {
        PatientControls.LogFile log = new PatientControls.LogFile(Path.Combine(AppGlobals.ExeDirectory, @"logfiles\DcmImport-log.txt")); 
        log.WriteLine(oLine.ToString());
      }

      return nImport;
    }
	}
}
