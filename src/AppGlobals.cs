/*
 * Keeps application-wide settings in static fields, builds the table that maps file extensions to
 * image-type descriptors, and fills one volume row of a typed dataset from DICOM slice files.
 * ObVolume's directory constructor lists the slices, sorts them by the number at the end of each
 * file name, and passes the middle one to Initialize. Initialize opens the row for editing, clears
 * it, takes type data from the ".ct" entry of AppGlobals.FileTypes, reads the DICOM header and
 * adds the row to its table. InitFileTypes must therefore run before any volume is built. Static
 * helpers build per-slice file rows by copying the volume's shared attributes.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Resources;
using System.Runtime.InteropServices;
using System.Collections;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Globalization;

using WrapTrophyWindows;
using static WrapTrophyWindows.ImageDefs;
using static WrapEtiam.DcmAcc32;

namespace LanraLor
{
    /// <summary>
    /// Global definitions and variables for this application
    /// </summary>
    public class AppGlobals
	{
		#region Members
		/// <summary>
		/// Application license information
		/// </summary>
		public static LicenseInfo		    License					= null;
        /// <summary>
        /// is the Storage environment available ?
        /// </summary>
        public static bool				    StorageAvailable        = false;
        /// <summary>
        /// The Storage Daemon executable file name
        /// </summary>
        public static string                StorageDaemon           = String.Empty;
        /// <summary>
        /// Resources handler
        /// </summary>
        public static ResourceManager	    Resources               = null;
        /// <summary>
        /// Window handle for the main application window
        /// </summary>
        public static Form				    MainWindow              = null;
        /// <summary>
        /// Database connection
        /// </summary>
        public static DbConnection		    DatabaseConnection		= null;
        /// <summary>
        /// Path to the application's main directory
        /// </summary>
        public static string                ExeDirectory            = String.Empty;
        /// <summary>
        /// SqlDataAdapter for the DicomServers table
        /// </summary>
        public static SqlDataAdapter        SqlAdapterDicomServers  = null;
        /// <summary>
        /// SqlDataAdapter for the Patients table
        /// </summary>
        public static SqlDataAdapter        SqlAdapterPatients      = null;
        /// <summary>
        /// SqlDataAdapter for the DeletedPatients table
        /// </summary>
        public static SqlDataAdapter        SqlAdapterDeletedPatients = null;
        /// <summary>
        /// SqlDataAdapter for the OtherIDs table
        /// </summary>
        public static SqlDataAdapter        SqlAdapterOtherIDs      = null;
        /// <summary>
        /// SqlDataAdapter for the MedicalAlerts table
        /// </summary>
        public static SqlDataAdapter        SqlAdapterMedicalAlerts = null;
        /// <summary>
        /// SqlDataAdapter for the DicomPrinters table
        /// </summary>
        public static SqlDataAdapter        SqlAdapterDicomPrinters = null;
        /// <summary>
        /// Automatic import enabled
        /// </summary>
        public static bool                  AutomaticTransfer       = false;
        /// <summary>
        /// Flag to indicate if SC3D_II is installed
        /// </summary>
        public static bool                  ImagingSoftwareExists   = false;
        /// <summary>
        /// Flag to indicate if SCV3D_II is installed
        /// </summary>
        public static bool                  VisualizationSoftwareExists = false;
        /// <summary>
        /// Physician name
        /// </summary>
        public static string                PhysicianName           = String.Empty;
        /// <summary>
        /// Application language
        /// </summary>
        public static AppEnums.Language     ApplicationLanguage     = AppEnums.Language.AUCUNE;
        /// <summary>
        /// Help page language
        /// </summary>
        public static AppEnums.Language     HelpLanguage            = AppEnums.Language.AUCUNE;
        /// <summary>
        /// Help file name
        /// </summary>
        public static string                HelpFile                = String.Empty;
        /// <summary>
        /// Tooth Numbering system (ISO, FDI, etc.)
        /// </summary>
        public static WrapTrophyWindows.DLLInterface.E_TI_TOOTH ToothNumbering = WrapTrophyWindows.DLLInterface.E_TI_TOOTH.E_TT_FDI;
        /// <summary>
        /// Name of The institution
        /// </summary>
        public static string                InstitutionName         = String.Empty;
        /// <summary>
        /// Name of the department
        /// </summary>
        public static string                DepartmentName          = String.Empty;
        /// <summary>
        /// Name of the workstation
        /// </summary>
        public static string                StationName             = String.Empty;
        /// <summary>
        /// Dose Sensor is plugged in the computer
        /// </summary>
        public static bool                  ExportDSIO              = false;
        /// <summary>
        /// What happens when the selection changes ?
        /// </summary>
         public static AppEnums.ActivationAction    PatientActivation = AppEnums.ActivationAction.Process;
        /// <summary>
        /// Defines which data types are visible
        /// </summary>
        public static AppEnums.VisibleDataType      VisibleDataType = AppEnums.VisibleDataType.All;
        /// <summary>
        /// Defines the default folder
        /// </summary>
        public static AppEnums.FolderType           DefaultFolder = AppEnums.FolderType.Worklist;
        /// <summary>
        /// set up a copy of 2D images in the cs3d_sc
        /// </summary>
        public static bool                          AdditionalCs3dScImages  = true;
        /// <summary>
        /// DICOM file types and attributes
        /// </summary>
        public static Hashtable                     FileTypes           = null;
        public static DcStoreServer                 StoreServer         = null;

        #endregion
		/// <summary>
		/// property to say if manual path is enabled or not
		/// </summary>
		public static bool ManuallySelectDataPath
		{
			get
			{
				// With no connection object this returns false instead of throwing, so callers can
				// read the property before a connection is set.
				if (DatabaseConnection == null)
					return false;

				return DatabaseConnection.ManualPath;
			}
		}
		/// <summary>
		/// Root data path of the database connection
		/// </summary>
		public static string DatabaseRootDataPath
		{
			get
			{
				// As with ManuallySelectDataPath, a missing connection yields String.Empty rather
				// than a null dereference.
				if (DatabaseConnection == null)
					return String.Empty;

				return DatabaseConnection.DataPath;
			}
		}
		/// <summary>
		/// setup of the file types
		/// </summary>
        public static void InitFileTypes()
        {
            ObFileType oFileType = null;

            // Each call replaces the whole table, so entries from an earlier call are discarded.
            // Keys are compared as case-sensitive strings by the default Hashtable comparer, so
            // ".CT" would not find the ".ct" entry.
            FileTypes = new Hashtable();

            // Unknown, the following are specific attributes.
            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_NULL, String.Empty, true, true);
            // Each ObFileType gets an image type, a display label and two flags. This ".tw" entry
            // has no image type and an empty label but both flags set, unlike the other unknown
            // types below.
            FileTypes[".tw"] = oFileType;

            // Also used for JPEG and other unknown types
            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_NULL, String.Empty, false, false);
            // ".tif", ".jpg", the empty key and ".other" each get their own instance with the same
            // values, so changing one entry does not affect the others.
            FileTypes[".tif"] = oFileType;
            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_NULL, String.Empty, false, false);
            FileTypes[".jpg"] = oFileType;
            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_NULL, String.Empty, false, false);
            FileTypes[""] = oFileType;
            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_NULL, String.Empty, false, false);
            FileTypes[".other"] = oFileType;

            // ".dx", ".fp" and ".dxfp" share one instance, so a change made through any of these
            // keys is seen through all three. The label is fetched from StringResources at this
            // moment, so string resources must already be loaded and a later language change does
            // not update it.
            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_DX, StringResources.GetString("IDS_STR_IMG_DX"), false, true);
            FileTypes[".dx"] = oFileType;
            FileTypes[".fp"] = oFileType;
            FileTypes[".dxfp"] = oFileType;

            // ".io" and ".iofp" share one instance in the same way as the three keys above.
            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_IO, StringResources.GetString("IDS_STR_IMG_IO"), false, true);
            FileTypes[".io"] = oFileType;
            FileTypes[".iofp"] = oFileType;

            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_VL, StringResources.GetString("IDS_STR_IMG_VL"), true, true);
            FileTypes[".vl"] = oFileType;

            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_SC, StringResources.GetString("IDS_STR_IMG_SC"), false, true);
            FileTypes[".sc"] = oFileType;

            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_RG, StringResources.GetString("IDS_STR_IMG_RVG"), true, true);
            FileTypes[".rvg"] = oFileType;

            // The ".fms" and ".ctw" entries set the first flag and clear the second, the reverse
            // of the ".dx" group.
            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_FM, StringResources.GetString("IDS_STR_IMG_FMS"), true, false);
            FileTypes[".fms"] = oFileType;

            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_CT, StringResources.GetString("IDS_STR_IMG_CTW"), true, false);
            FileTypes[".ctw"] = oFileType;

            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_PN, StringResources.GetString("IDS_STR_IMG_PANO"), true, true);
            FileTypes[".pano"] = oFileType;

            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_CEPH, StringResources.GetString("IDS_STR_IMG_CEPH"), true, true);
            FileTypes[".ceph"] = oFileType;

            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_ST, StringResources.GetString("IDS_STR_IMG_STV"), true, true);
            FileTypes[".stv"] = oFileType;

            // ObVolume.Initialize reads this ".ct" entry for every volume it fills, so removing or
            // renaming the key breaks volume creation.
            oFileType = new ObFileType(E_IMAGE_TYPE.E_IT_CB, StringResources.GetString("IDS_STR_IMG_CT"), true, true);
            FileTypes[".ct"] = oFileType;
        }
    }
    /// <summary>
    /// Wraps one DatasetFiles.Volume row. m_bInitialized becomes true only after Initialize has
    /// filled the row from a slice file and added it to its table, so a directory with no matching
    /// slices leaves it false.
    /// </summary>
    public class ObVolume
    {
        protected DatasetFiles.Volume       m_oItem;
        protected bool                      m_bInitialized = false;

        protected class ObVolumeSliceComparer : IComparer
        {
            /// <summary>
            /// Orders slice paths by the run of digits that ends the file name without its
            /// extension. For "s2.dcm" against "s10.dcm" it computes 2 - 10 = -8, so "s2" sorts
            /// first, whereas an ordinal string sort would put "s10" first. A non-string argument,
            /// an empty base name, a name without trailing digits, or a number too large for Int32
            /// gives 0. Such pairs count as equal, and Array.Sort may leave them in any relative
            /// order.
            /// </summary>
            int IComparer.Compare(object o1, object o2)
            {
                string sFilename1 = o1 as string;
                string sFilename2 = o2 as string;
                int cmp = 0;

                if (sFilename1 != null && sFilename2 != null)
                {
                    string sBaseFilename1 = Path.GetFileNameWithoutExtension(sFilename1);
                    string sBaseFilename2 = Path.GetFileNameWithoutExtension(sFilename2);

                    if (String.IsNullOrEmpty(sBaseFilename1) || String.IsNullOrEmpty(sBaseFilename2))
                    {
                        return 0;
                    }

                    // The pattern takes only the final digit run, so in "a12b34" the value is 34
                    // and the 12 is ignored.
                    Regex rx = new Regex("\\d+$");

                    Match mt1 = rx.Match(sBaseFilename1);
                    Match mt2 = rx.Match(sBaseFilename2);

                    if (!mt1.Success || !mt2.Success)
                    {
                        return 0;
                    }

                    try
                    {
                        int n1 = Int32.Parse(mt1.Value);
                        int n2 = Int32.Parse(mt2.Value);

                        // Only the sign of the difference matters to Array.Sort. Equal numbers
                        // with different prefixes, such as "a5" and "b5", compare as 0.
                        cmp = n1 - n2;
                    }
                    catch
                    {
                        cmp = 0;
                    }
                }
                else
                {
                    return 0;
                }

                return cmp;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="item"></param>
        public ObVolume(DatasetFiles.Volume item)
        {
            // Stores the row without changing it. The row is filled and added to its table only
            // when Initialize runs.
            m_oItem = item;

            m_bInitialized = false;
        }

        /// <summary>
        /// Initialize the volume based on the file provided by us or the 
        /// caller
        /// </summary>
        /// <param name="sFilename"></param>
        /// <param name="nFrames"></param>
        protected void Initialize(string sFilename, int nFrames)
        {
			// FileTypes must have been built by InitFileTypes. If it is null, this indexer throws;
			// if the ".ct" key is missing, the cast yields null and the first access to oFileType
			// throws.
			ObFileType oFileType = (ObFileType) AppGlobals.FileTypes[".ct"];

            FileInfo fi = new FileInfo(sFilename);

            string sDirectory = Path.GetDirectoryName(sFilename);

            // Creation mode clears every column first, so any attribute missing from the header
            // keeps its reset value, for example SamplesPerPixel 1 and empty UID strings.
            BeginEdit(true);

            // The directory name is the last segment of the slice's folder. For
            // "data\vol1\s05.dcm" the path is "data\vol1" and the name is "vol1".
            m_oItem.DirectoryName = Path.GetFileName(sDirectory);
            m_oItem.DirectoryPath = sDirectory;

            m_oItem.VolumeType = StringResources.GetString("IDS_STR_VOL_CT");
            // The frame count is the number of slice files found by the caller. The header's
            // NumberOfFrames element is ignored in GetDcmHeader.
            m_oItem.NumberOfFrames = nFrames;

            m_oItem.FileName = sFilename;
            m_oItem.FileType = oFileType.FileType;
            m_oItem.ImageType = (int)oFileType.ImageType;
            // The file's last write time is a fallback. GetDcmHeader replaces it only when the
            // header's instance creation date and time convert to a DateTime.
            m_oItem.InstanceCreationDate = File.GetLastWriteTime(sFilename);

            // The header is read while the row is still in edit mode, so its values are committed
            // by the EndEdit call that follows.
            GetDcmHeader(sFilename);

            // EndEdit(true) also adds the row to its table. DataRowCollection.Add throws if the
            // row already belongs to a table, so Initialize can run only once per row.
            EndEdit(true);

            m_bInitialized = true;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="oVolume"></param>
        /// <param name="sDirname"></param>
        public ObVolume(DatasetFiles.Volume oVolume, string sDirname)
            : this(oVolume)
        {
            // Directory.GetFiles throws if the directory is missing or unreadable. Nothing here
            // catches that, so the exception reaches the caller.
            string[] sSlices = Directory.GetFiles(sDirname, AppConstants.SLICE_SEARCHPATTERN);
            int nSlices = sSlices.Length;

            if (nSlices > 0)
            {
                // some volumes have a bad slice naming convention,
                // we must sort the result, otherwise the item selected may not be the mid slice
                IComparer comp = new ObVolumeSliceComparer();
                // Sorting by trailing number makes the index taken below point to the numerically
                // central slice, not to the central name in whatever order GetFiles returned.
                Array.Sort(sSlices, comp);

                // To initialize our record, pick a sample file. For DX volumes,
                // pick the center slice, so we get most of the info.
                int nCenterSlice = nSlices >> 1;

                // nSlices >> 1 halves the count, rounding down. Five slices give index 2, the true
                // middle; four slices give index 2, the upper of the two middle slices; one slice
                // gives index 0. With no slices this call is skipped, and the row is neither
                // filled nor added.
                Initialize(sSlices[nCenterSlice], nSlices);
            }
        }

        public DatasetFiles.Volume DataRow
        {
            get { return m_oItem; }
        }

        public DatasetFiles Dataset
        {
            get
            {
                // Returns null when the row has no table or when the table's DataSet is not a
                // DatasetFiles, because the "as" cast yields null in that case.
                DatasetFiles dataSet = null;

                if (m_oItem.Table != null)
                {
                    dataSet = m_oItem.Table.DataSet as DatasetFiles;
                }

                return dataSet;
            }
        }

        public bool Initialized
        {
            get { return m_bInitialized; }
        }

        /// <summary>
        /// Begin editing/creating a volume record.
        /// </summary>
        /// <param name="bCreationMode"></param>
        public void BeginEdit(bool bCreationMode)
        {
            // DataRow.BeginEdit holds new values as a proposed version until EndEdit commits them
            // or CancelEdit discards them.
            m_oItem.BeginEdit();

            if (bCreationMode)
            {
                // New record, so initialize.
                Initialize(m_oItem);
            }
        }

        /// <summary>
        /// End editing/creating a volume record.
        /// </summary>
        /// <param name="bCreationMode"></param>
        /// <returns></returns>
        public virtual bool EndEdit(bool bCreationMode)
        {
            // Commits the proposed values. In creation mode the row is also added to the table it
            // was created from. The method always returns true, and derived classes may override
            // it.
            m_oItem.EndEdit();

            if (bCreationMode)
            {
                m_oItem.Table.Rows.Add(m_oItem);
            }

            return true;
        }

        /// <summary>
        /// Cancel editing/creating a volume record.
        /// </summary>
        public void CancelEdit()
        {
            // Discards the values proposed since BeginEdit. A row that was never added to its
            // table stays detached.
            m_oItem.CancelEdit();
        }

        /// <summary>
        /// Accept the changes to a dataset row
        /// </summary>
        public void AcceptChanges()
        {
            // Skips detached rows and rows with nothing pending. For a row marked Deleted,
            // DataRow.AcceptChanges removes it from its table.
            if (m_oItem.RowState != DataRowState.Detached &&
                m_oItem.RowState != DataRowState.Unchanged)
            {
                m_oItem.AcceptChanges();
            }
        }

        /// <summary>
        /// Reject the changes to a dataset row
        /// </summary>
        public void RejectChanges()
        {
            // The same guard applies as in AcceptChanges. For a row in the Added state,
            // DataRow.RejectChanges removes it from its table.
            if (m_oItem.RowState != DataRowState.Detached &&
                m_oItem.RowState != DataRowState.Unchanged)
            {
                m_oItem.RejectChanges();
            }
        }

        /// <summary>
        /// Retrieve the DICOM attributes from the given file
        /// </summary>
        /// <param name="sFilename"></param>
        protected void GetDcmHeader(string sFilename)
        {
            // If Open returns false the row is left unchanged and no error is raised. The header
            // is read as a linked list of nodes, from FirstNode through NextNode.
            DcDicomFile oFile = new DcDicomFile(sFilename);

            if (oFile.Open())
            {
                DCT_Node oNode = oFile.FirstNode;

                object oDateValue = null;
                string sAcquisitionDate = String.Empty;
                string sAcquisitionTime = String.Empty;
                string sStudyDate = String.Empty;
                string sStudyTime = String.Empty;
                string sInstanceCreationDate = String.Empty;
                string sInstanceCreationTime = String.Empty;
                string sPatientName = String.Empty;
                string sPixelSpacing = String.Empty;
                // A fixed culture with "." as the decimal separator makes parsing and formatting
                // independent of the system locale. "0.125" parses as 0.125 even where a comma is
                // the local separator, and the "n" format prints two decimals.
                CultureInfo nfi = new CultureInfo("en-US");

                nfi.NumberFormat.NumberDecimalSeparator = ".";
                nfi.NumberFormat.NumberDecimalDigits = 2;

                // Walk through each attribute and save the pertinent information.
                while (oNode != null)
                {
                    // Only some element ids store a value; every empty case behaves like default.
                    // Dates, times, the patient name and pixel spacing go to locals first, because
                    // each needs another element or further parsing after the loop.
                    switch(oNode.ElementId)
                    {
                        case ElementIdType.TransferSyntaxUIDId:
                            m_oItem.TransferSyntaxUID = oNode.StringValue;
                            break;
                        case ElementIdType.SOPClassUIDId:
                            m_oItem.SOPClassUID = oNode.StringValue;
                            break;
                        case ElementIdType.SOPInstanceUIDId:
                            m_oItem.SOPInstanceUID = oNode.StringValue;
                            break;
                        case ElementIdType.InstanceNumberId:
                            m_oItem.InstanceNumber = oNode.StringValue;
                            break;
                        case ElementIdType.AcquisitionDateId:
                            sAcquisitionDate = oNode.StringValue;
                            break;
                        case ElementIdType.AcquisitionTimeId:
                            sAcquisitionTime = oNode.StringValue;
                            break;
                        case ElementIdType.ContentDateId:
                            break;
                        case ElementIdType.ContentTimeId:
                            break;
                        case ElementIdType.FrameOfReferenceUIDId:
                            break;
                        case ElementIdType.PositionReferenceIndicatorId:
                            break;
                        case ElementIdType.SliceLocationId:
                            break;
                        case ElementIdType.SamplesPerPixelId:
                            // NumValue fills integer columns and DoubleValue fills floating-point
                            // ones; each column uses the accessor that matches its type.
                            m_oItem.SamplesPerPixel = oNode.NumValue;
                            break;
                        case ElementIdType.PhotometricInterpretationId:
                            break;
                        case ElementIdType.ImagedNucleusId:
                            break;
                        case ElementIdType.StudyDateId:
                            sStudyDate = oNode.StringValue;
                            break;
                        case ElementIdType.StudyTimeId:
                            sStudyTime = oNode.StringValue;
                            break;
                        case ElementIdType.ReferringPhysicianNameId:
                            break;
                        case ElementIdType.AccessionNumberId:
                            m_oItem.AccessionNumber = oNode.StringValue;
                            break;
                        case ElementIdType.InstanceCreationDateId:
                            sInstanceCreationDate = oNode.StringValue;
                            break;
                        case ElementIdType.InstanceCreationTimeId:
                            sInstanceCreationTime = oNode.StringValue;
                            break;
                        case ElementIdType.SeriesDescriptionId:
                            m_oItem.SeriesDescription = oNode.StringValue;
                            break;
                        case ElementIdType.OperatorNameId:
                            break;
                        case ElementIdType.ScreeningAlgorithmVersionId:
                            break;
                        case ElementIdType.WindowCenterId:
                            break;
                        case ElementIdType.WindowWidthId:
                            break;
                        case ElementIdType.RescaleSlopeId:
                            break;
                        case ElementIdType.RescaleInterceptId:
                            break;
                        case ElementIdType.RotationDirectionId:
                            break;
                        case ElementIdType.RotationAngleId:
                            break;
                        case ElementIdType.NumberOfThetaValuesId:
                            break;
                        case ElementIdType.NumberOfRValueStepsId:
                            break;
                        case ElementIdType.FovDimensionsId:
                            break;
                        case ElementIdType.InplaneResolutionId:
                            break;
                        case ElementIdType.SliceThicknessId:
                            m_oItem.SliceThickness = oNode.DoubleValue;
                            break;
                        case ElementIdType.SceneOrientationId:
                            break;
                        case ElementIdType.SceneCenterId:
                            break;

                        case ElementIdType.ImageConstraintId:
                            break;
                        case ElementIdType.XRayAcquisitionCenterId:
                            break;
                        case ElementIdType.ReconstructionCenterId:
                            break;
                        case ElementIdType.ReconstructionDiameterId:
                            break;
                        case ElementIdType.PixelSpacingId:
                            sPixelSpacing = oNode.StringValue;
                            break;
                        case ElementIdType.DetectorElementSpacingId:
                            break;
                        case ElementIdType.BitsAllocatedId:
                            m_oItem.BitsPerPixel = oNode.NumValue;
                            break;
                        case ElementIdType.RowsId:
                            m_oItem.Rows = oNode.NumValue;
                            break;
                        case ElementIdType.ColumnsId:
                            m_oItem.Columns = oNode.NumValue;
                            break;
                        case ElementIdType.BitsStoredId:
                            break;
                        case ElementIdType.HighBitId:
                            break;
                        case ElementIdType.PixelRepresentationId:
                            break;
                        case ElementIdType.PixelOffsetId:
                            break;
                        case ElementIdType.StudyInstanceUIDId:
                            m_oItem.StudyInstanceUID = oNode.StringValue;
                            break;
                        case ElementIdType.SeriesInstanceUIDId:
                            m_oItem.SeriesInstanceUID = oNode.StringValue;
                            break;
                        case ElementIdType.StudyIdId:
                            m_oItem.StudyID = oNode.StringValue;
                            break;
                        case ElementIdType.AcquisitionNumberId:
                            break;
                        case ElementIdType.SeriesNumberId:
                            m_oItem.SeriesNumber = oNode.StringValue;
                            break;

                        case ElementIdType.CalibrationObjectId:
                            break;

                        case ElementIdType.KvpId:
                            m_oItem.KVP = oNode.DoubleValue;
                            break;
                        case ElementIdType.ExposureTimeId:
                            m_oItem.ExposureTime = oNode.NumValue;
                            break;
                        case ElementIdType.XRayTubeCurrentId:
                            m_oItem.XRayTubeCurrent = oNode.NumValue;
                            break;
                        case ElementIdType.ExposureId:
                            break;
                        case ElementIdType.FilterTypeId:
                            break;
                        case ElementIdType.ImageAreaDoseProductId:
                            m_oItem.ImageAreaDoseProduct = oNode.DoubleValue;;
                            break;
                        case ElementIdType.AccumulatedDoseProductId:
                            break;
                        case ElementIdType.ImageFilterCombinationsId:
                            break;
                        case ElementIdType.FilterModelId:
                            break;
                        case ElementIdType.FilterTransmittanceId:
                            break;

                        case ElementIdType.PatientOrientationId:
                            break;

                        case ElementIdType.DataObjectId:
                            break;
                        case ElementIdType.CompleteInformationSetId:
                            break;
                        case ElementIdType.UpperTeethScrewAxisId:
                            break;
                        case ElementIdType.ZeroDegreeVectorId:
                            break;
                        case ElementIdType.AcquisitionGeometryId:
                            break;
                        case ElementIdType.IntensifierSizeId:
                            break;
                        case ElementIdType.SourceToCenterOfRotationDistanceId:
                            break;
                        case ElementIdType.SourceToIntensifierDistanceId:
                            break;
                        case ElementIdType.LowerTeethScrewAxisId:
                            break;
                        case ElementIdType.IntensifierEfficiencyValueId:
                            break;
                        case ElementIdType.RawDataRotationDirectionId:
                            break;
                        case ElementIdType.MinimumInitializationValueId:
                            break;
                        case ElementIdType.MaximumInitializationValueId:
                            break;
                        case ElementIdType.FirstViewValueId:
                            break;
                        case ElementIdType.RotationDegreeValueId:
                            break;
                        case ElementIdType.FrameTimeId:
                            break;
                        case ElementIdType.ReconstructionCylinderId:
                            break;
                        case ElementIdType.PatientIdId:
                            m_oItem.PatientID = oNode.StringValue;
                            break;
                        case ElementIdType.PatientNameId:
                            sPatientName = oNode.StringValue;
                            break;
                        case ElementIdType.PatientBirthDateId:
                            // A birth date that does not convert leaves the column as it was,
                            // since the static Initialize never sets PatientBirthDate. oDateValue
                            // is reused after the loop for the other dates.
                            oDateValue = DcCommon.ToDateTime(oNode.StringValue);
                            if (oDateValue != null)
                            {
                                m_oItem.PatientBirthDate = (DateTime) oDateValue;
                            }
                            break;

                        case ElementIdType.PatientSexId:
                            m_oItem.PatientSex = oNode.StringValue;
                            break;
                        case ElementIdType.ModalityId:
                            m_oItem.Modality = oNode.StringValue;
                            break;
                        case ElementIdType.StudyDescriptionId:
                            break;
                        case ElementIdType.ProcedureDescriptionId:
                            // The study description column is taken from the procedure description
                            // element, while the StudyDescription element itself is ignored.
                            m_oItem.StudyDescription = oNode.StringValue;
                            break;

                        case ElementIdType.SimulationMethodId:
                            break;
                        case ElementIdType.SimulationModelId:
                            break;
                        case ElementIdType.SimulationVersionId:
                            break;
                        case ElementIdType.ErrorTextMessageId:
                            break;

                        case ElementIdType.ExpirationTimeId:
                            break;
                        case ElementIdType.NumberOfFramesId:
                            break;
                        case ElementIdType.ReconstructionCenter2DId:
                            break;
                        case ElementIdType.ReconstructionCenter3DId:
                            break;
                        case ElementIdType.EmissionCenter2DId:
                            break;
                        case ElementIdType.EmissionCenter3DId:
                            break;
                        case ElementIdType.XrayInputProjectionMatrixId:
                            break;
                        case ElementIdType.XrayOutputProjectionMatrixId:
                            break;
                        case ElementIdType.ImageFrameOriginId:
                            break;
                        case ElementIdType.ImagePixelSpacingId:
                            break;
                        case ElementIdType.DetectorElementSpacing2DId:
                            break;
                        case ElementIdType.ReconstructionMethodId:
                            break;
                        case ElementIdType.StudyCommentsId:
                            // Line feeds are removed and carriage returns become ", ". For
                            // "a\r\nb" the first Replace gives "a\rb" and the second gives "a, b".
                            m_oItem.Comments = oNode.StringValue.Replace("\n", String.Empty).Replace("\r", ", ");
                            break;
                        case ElementIdType.RotationInformationId:
                            break;
                        case ElementIdType.PatientExtNameId:
                            break;
                        case ElementIdType.PatientExtIDId:
                            break;
                        case ElementIdType.EmissionAlgorithmScatterCorrectionTypeId:
                            break;
                        case ElementIdType.ImageTypeId:
                            break;
                        case ElementIdType.SourceToCenterOfRotation3DId:
                            break;
                        case ElementIdType.SourceToSensorCenter3DId:
                            break;
                        case ElementIdType.SliceStepId:
                            break;
                        case ElementIdType.PatientInstanceNameId:
                            break;
                        case ElementIdType.InstitutionNameId:
                            break;
                        case ElementIdType.InstitutionAddressId:
                            break;
                        case ElementIdType.PerspectiveLinesId:
                            break;
                        case ElementIdType.ArbitraryPerspectiveLinesId:
                            break;
                        case ElementIdType.ViewPositionId:
                            break;
                        default:
							{
							}
                            break;
                    }

                    // The loop ends when NextNode returns null, so an empty header leaves every
                    // column at its reset value.
                    oNode = oNode.NextNode;
                }

                // A date and its time are merged into one DateTime and written only when the
                // conversion succeeds. AcquisitionDate and StudyDate are not reset by Initialize,
                // so they keep any earlier value otherwise. InstanceCreationDate keeps the file
                // write time set by the caller.
                if ((oDateValue = DcCommon.ToDateTime(sAcquisitionDate, sAcquisitionTime)) != null)
                {
                    m_oItem.AcquisitionDate = (DateTime)oDateValue;
                }

                if ((oDateValue = DcCommon.ToDateTime(sStudyDate, sStudyTime)) != null)
                {
                    m_oItem.StudyDate = (DateTime)oDateValue;
                }

                if ((oDateValue = DcCommon.ToDateTime(sInstanceCreationDate, sInstanceCreationTime)) != null)
                {
                    m_oItem.InstanceCreationDate = (DateTime)oDateValue;
                }

                // Components 0 to 4 of the person name are stored as last, first, middle, prefix
                // and suffix. This runs even when the header had no patient name, in which case
                // sPatientName stays empty.
                m_oItem.PatientLastName   = DcCommon.GetNameComponent(sPatientName, 0);
                m_oItem.PatientFirstName  = DcCommon.GetNameComponent(sPatientName, 1);
                m_oItem.PatientMiddleName = DcCommon.GetNameComponent(sPatientName, 2);
                m_oItem.PatientPrefixName = DcCommon.GetNameComponent(sPatientName, 3);
                m_oItem.PatientSuffixName = DcCommon.GetNameComponent(sPatientName, 4);

                // Size of the image
                m_oItem.SizeString = m_oItem.Columns + " x " + m_oItem.Rows + " x " + m_oItem.NumberOfFrames + 
                    " / " + m_oItem.BitsPerPixel + StringResources.GetString("IDS_WRD_BITS");

                // Dose
                m_oItem.DoseString = m_oItem.ImageAreaDoseProduct.ToString("e2", nfi) + " " + StringResources.GetString("IDS_WRD_DGYCM2");

                // Exposure
                double dExposureTime = m_oItem.ExposureTime / 1000.0;
                // The display strings are built from the stored columns. Size reads as "512 x 512
                // x 300 / 16" followed by the bits word, and dose uses "e2" format, so 0.00123
                // gives "1.23e-003". Exposure time is divided by 1000 and shown in seconds: KVP
                // 90, current 8 and time 12000 give "90.00KV 8mA 12.00s".
                m_oItem.ExposureString = m_oItem.KVP.ToString("n", nfi) + "KV " + m_oItem.XRayTubeCurrent + "mA " + dExposureTime.ToString("n", nfi) + "s";

                // Pixel spacing
                string[] sPixelSpacings = sPixelSpacing.Split('\\');

                // The pixel spacing value holds two numbers joined by a backslash. "0.125\0.125"
                // sets both rows and columns to 0.125. Any other part count, including one for an
                // empty string, skips parsing and leaves both at 0. A parse failure also sets both
                // to 0.
                if (sPixelSpacings.Length == 2)
                {
                    try
                    {
                        m_oItem.PixelSpacingRows = Double.Parse(sPixelSpacings[0], nfi);
                        m_oItem.PixelSpacingColumns = Double.Parse(sPixelSpacings[1], nfi);
                    }
                    catch(System.Exception)
                    {
                        m_oItem.PixelSpacingRows = 0.0;
                        m_oItem.PixelSpacingColumns = 0.0;
                    }
                }

                // Voxel size
                int nWidth     = (int) (m_oItem.PixelSpacingColumns * 1000.0);
                // Spacing and thickness are scaled by 1000 and labelled µm, and the cast truncates
                // toward zero. 0.125 gives 125 and 0.0766 gives 76.
                int nHeight    = (int) (m_oItem.PixelSpacingRows * 1000.0);
                int nThickness = (int) (m_oItem.SliceThickness * 1000.0);

                m_oItem.VoxelSizeString = nWidth + "µm x " + nHeight + "µm x " + nThickness + "µm";

                // Compression mode
                switch (m_oItem.TransferSyntaxUID)
                {
                    // The listed transfer syntax UIDs map to codes 2 to 5, with two UIDs sharing
                    // each of codes 3 and 2. Any other value, including the empty string left by
                    // the reset, gives 0.
                    case "1.2.840.10008.1.2.4.57":
                    case "1.2.840.10008.1.2.4.70":
                        m_oItem.CompressionMode = 3;
                        break;
                    case "1.2.840.10008.1.2.4.50":
                    case "1.2.840.10008.1.2.4.51":
                        m_oItem.CompressionMode = 2;
                        break;
                    case "1.2.840.10008.1.2.4.90":
                        m_oItem.CompressionMode = 5;
                        break;
                    case "1.2.840.10008.1.2.4.91":
                        m_oItem.CompressionMode = 4;
                        break;
                    default:
                        m_oItem.CompressionMode = 0;
                        break;
                }

                // Close is reached only in the branch where Open succeeded.
                oFile.Close();
            }
        }

        #region Helper methods

        /// <summary>
        /// Clear the given record
        /// </summary>
        /// <param name="volume"></param>
        public static void Initialize(DatasetFiles.Volume volume)
        {
            // A null row is ignored. Strings become empty and numbers zero, except
            // SamplesPerPixel, which becomes 1. The date columns are left untouched.
            // BeginEdit(true) calls this inside the edit, so the reset values are committed
            // together with the header data.
            if (volume == null)
                return;

            volume.DirectoryName = String.Empty;
            volume.DirectoryPath = String.Empty;
            volume.VolumeType = String.Empty;
            volume.NumberOfFrames = 0;
            volume.SizeString = String.Empty;

            volume.FileName = String.Empty;
            volume.FileType = String.Empty;
            volume.ImageType = 0;
            volume.SOPClassUID = String.Empty;
            volume.SOPInstanceUID = String.Empty;
            volume.TransferSyntaxUID = String.Empty;
            volume.CompressionMode = 0;
            volume.InstanceNumber = String.Empty;
            volume.Rows = 0;
            volume.Columns = 0;
            volume.SamplesPerPixel = 1;
            volume.BitsPerPixel = 0;

            volume.ImageAreaDoseProduct = 0.0;
            volume.DoseString = String.Empty;

            volume.KVP = 0.0;
            volume.XRayTubeCurrent = 0;
            volume.ExposureTime = 0;
            volume.ExposureString = String.Empty;

            volume.PixelSpacingRows = 0.0;
            volume.PixelSpacingColumns = 0.0;
            volume.SliceThickness = 0.0;
            volume.VoxelSizeString = String.Empty;

            volume.Comments = String.Empty;

            volume.PatientID = String.Empty;
            volume.PatientLastName = String.Empty;
            volume.PatientFirstName = String.Empty;
            volume.PatientMiddleName = String.Empty;
            volume.PatientPrefixName = String.Empty;
            volume.PatientSuffixName = String.Empty;
            volume.PatientSex = String.Empty;

            volume.StudyInstanceUID = String.Empty;
            volume.StudyID = String.Empty;
            volume.StudyDescription = String.Empty;
            volume.AccessionNumber = String.Empty;

            volume.SeriesInstanceUID = String.Empty;
            volume.SeriesNumber = String.Empty;
            volume.SeriesDescription = String.Empty;
            volume.Modality = String.Empty;
        }

        #endregion

        public static string ToString(DatasetFiles.Volume oVolume, bool bFile)
        {
            // With bFile false the result is always empty. Otherwise a new DatasetFiles is
            // created, a file row is built from the volume's FileName, and that row is formatted
            // by ObFile.ToString.
            string sValue = String.Empty;

            if (bFile)
            {
                DatasetFiles.File oFile = null;
                DatasetFiles dataset = new DatasetFiles();

                if (dataset != null)
                {
                    // In a volume.
                    oFile = GetAssociatedFile(dataset, oVolume);
                    if (oFile != null)
                    {
                        sValue = ObFile.ToString(oFile);
                    }
                }
            }

            return sValue;
        }

        public static string ToString(DatasetFiles.Volume oVolume)
        {
            // The one-argument form always uses the file-based text.
            return ToString(oVolume, true);
        }

        public static DatasetFiles.File GetAssociatedFile(DatasetFiles dataset, DatasetFiles.Volume volume)
        {
            DatasetFiles.File file = null;

            if (dataset != null && volume != null)
            {
                // The row comes from the given dataset's Files table and is passed to a new ObFile
                // together with the volume's file name. The ObFile object is not kept; only the
                // row is returned. Either argument being null gives null.
                file = dataset.Files.NewFile();

                if (file != null)
                {
                    // Make this one
                    new ObFile(file, volume.FileName);
                }
            }

            return file;
        }

        public static DatasetFiles.File[] GetAssociatedFiles(DatasetFiles dataset, DatasetFiles.Volume volume)
        {
            DatasetFiles.File[] files = null;

            try
            {
                if (dataset != null && volume != null)
                {
                    // The slice list is read again from DirectoryPath and is not sorted here, so
                    // the array follows the order Directory.GetFiles returns. An empty folder
                    // gives null.
                    string[] listOfSlices = Directory.GetFiles(volume.DirectoryPath, AppConstants.SLICE_SEARCHPATTERN);

                    if (listOfSlices.Length > 0)
                    {
                        files = new DatasetFiles.File[listOfSlices.Length];

                        if (files != null)
                        {
                            for (int i = 0; i < listOfSlices.Length; i++)
                            {
                                DatasetFiles.File file = dataset.Files.NewFile();

                                if (file != null)
                                {
                                    // NOTE: Initialize the file from the volume before setting
                                    //       the file specific values below.
                                    InitializeFile(volume, file);

                                    // These per-slice values overwrite what InitializeFile copied
                                    // from the volume, including InstanceNumber. For "s0042.dcm"
                                    // the instance number becomes "0042", a string that keeps its
                                    // leading zeros; a name without trailing digits leaves it
                                    // empty.
                                    file.FileName = Path.GetFileName(listOfSlices[i]);
                                    file.FilePath = listOfSlices[i];

                                    file.InstanceNumber = String.Empty;

                                    string sBaseFilename = Path.GetFileNameWithoutExtension(listOfSlices[i]);

                                    if (!String.IsNullOrEmpty(sBaseFilename))
                                    {
                                        Regex rx = new Regex("\\d+$");

                                        Match mt = rx.Match(sBaseFilename);
                                        if (mt.Success)
                                        {
                                            file.InstanceNumber = mt.Value;
                                        }
                                    }

                                    // A slot is set only when NewFile returned a row, so a null
                                    // row leaves a null slot in the array.
                                    files[i] = file;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception)
            {
                // Any exception, such as a missing directory, discards the whole array, so callers
                // see null rather than a partial list.
                files = null;
            }

            return files;
        }

        public static void InitializeFile(DatasetFiles.Volume volume, DatasetFiles.File file)
        {
            // A null volume or file row leaves the file row unchanged.
            if (volume == null || file == null)
                return;

            // The file row is reset first, so any field not copied below keeps its reset value.
            // Pixel spacing, slice thickness, dose, exposure and the display strings are not
            // copied from the volume.
            ObFile.Initialize(file);

            // Common
            file.FileType        = volume.FileType;
            file.ImageType       = volume.ImageType;
            file.PatientID       = volume.PatientID;
            file.PatientLastName = volume.PatientLastName;
            file.PatientFirstName  = volume.PatientFirstName;
            file.PatientMiddleName = volume.PatientMiddleName;
            file.PatientPrefixName = volume.PatientPrefixName;
            file.PatientSuffixName = volume.PatientSuffixName;
            file.PatientSex      = volume.PatientSex;

            // Birth, study and acquisition dates are copied only when set. Reading a null column
            // through a typed-dataset property throws, and these columns may be null because
            // Initialize never resets them.
            if (!volume.IsPatientBirthDateNull())
            {
                file.PatientBirthDate = volume.PatientBirthDate;
            }

            file.AccessionNumber = volume.AccessionNumber;

            if (!volume.IsStudyDateNull())
            {
                file.StudyDate = volume.StudyDate;
            }

            file.StudyDescription = volume.StudyDescription;
            file.StudyID          = volume.StudyID;

            file.Modality            = volume.Modality;
            file.SeriesDescription   = volume.SeriesDescription;
            file.SeriesNumber        = volume.SeriesNumber;

            file.SOPClassUID     = volume.SOPClassUID;
            file.SOPInstanceUID  = volume.SOPInstanceUID;
            file.InstanceNumber  = volume.InstanceNumber;

            if (!volume.IsAcquisitionDateNull())
            {
                file.AcquisitionDate = volume.AcquisitionDate;
            }

            file.SamplesPerPixel = volume.SamplesPerPixel;
            file.BitsPerPixel    = volume.BitsPerPixel;

            // Size
            file.Rows            = volume.Rows;
            file.Columns         = volume.Columns;

            // Comments
            file.Comments        = volume.Comments;

            // Pixel format
            file.TransferSyntaxUID = volume.TransferSyntaxUID;
        }
    }
}
