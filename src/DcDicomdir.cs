/*
 * Reads a DICOMDIR through the DcmAcc32 handle API and loads it into a DatasetDicomdir as a
 * patient, study, series and image hierarchy. FillDataset opens and browses the directory, then
 * walks the patient list. Each New method creates a row, copies fields from a node wrapper built
 * on the native handle, and then walks that handle's child list, passing its own PrimaryKey to the
 * children as their foreign key. Child rows are added to their tables before their parent is
 * added, so constraint checking is off while the dataset is filled.
 */
using System;
using WrapEtiam;

namespace LanraLor
{
	/// <summary>
	/// <b> Management of DICOMDIR files. </b>
	/// </summary>
	public class DcDicomdir
	{
		/// <summary> New image from dcm32 structure </summary>
		protected static DatasetDicomdir.Image NewImage(DatasetDicomdir oDset, int sKey, IntPtr hLeaf)
		{
			DatasetDicomdir.Image oNewImg = null;

			// Null input, a zero handle or a leaf of any other type yields null, which the caller
			// skips.
			if (oDset != null && hLeaf != IntPtr.Zero && DcmAcc32.GetLeafType(hLeaf) == 1)
			{
				DcmAcc32.DCT_DicomDirImageNode oImgNode = null;

				oNewImg = oDset.Images.NewImage();
				oImgNode = new DcmAcc32.DCT_DicomDirImageNode(hLeaf);

				if (oNewImg != null)
				{
					oNewImg.BeginEdit();
					oNewImg.FullPath = oImgNode.FullPath;
					oNewImg.FileID = oImgNode.ReferencedFileID;
					oNewImg.UID = oImgNode.SOPInstanceUID;
					oNewImg.SOPClassUID = oImgNode.SOPClassUID;
					oNewImg.Number = oImgNode.InstanceNumber;
					// The image node's dimensions, frame count and photometric interpretation are
					// not read; these fixed defaults fill the row instead.
					oNewImg.Rows = 0;
					oNewImg.Columns = 0;
					oNewImg.NbFrames = 1;
					oNewImg.PhotoInterpretation = string.Empty;
					// The series key is read from the series row before that row is added to its
					// table.
					oNewImg.Series_PrimaryKey = sKey;
					oNewImg.EndEdit();
				}
			}
			return oNewImg;
		}

		/// <summary> New series from dcm32 structure </summary>
		protected static DatasetDicomdir.Series NewSeries(DatasetDicomdir oDset, int sKey, IntPtr hSeries)
		{
			DatasetDicomdir.Series oNewSerie = null;

			if (oDset != null && hSeries != IntPtr.Zero)
			{
				DcmAcc32.DCT_DicomDirSeriesNode oSeriesNode = null;

				oNewSerie = oDset.Serieses.NewSeries();
				oSeriesNode = new DcmAcc32.DCT_DicomDirSeriesNode(hSeries);

				if (oNewSerie != null)
				{
					oNewSerie.BeginEdit();
					oNewSerie.UID = oSeriesNode.SeriesInstanceUID;
					oNewSerie.Modality = oSeriesNode.Modality;
					oNewSerie.Number = oSeriesNode.SeriesNumber;
					oNewSerie.Description = oSeriesNode.SeriesDescription;
					oNewSerie.Study_PrimaryKey = sKey;
					oNewSerie.EndEdit();

					//Browse the images
					IntPtr hImgList = DcmAcc32.GetLeafList(hSeries);
					if (hImgList != IntPtr.Zero)
					{
						// The count is read again on every pass, and a zero element ends the whole
						// loop rather than skipping one entry.
						for (int i = 0; i < DcmAcc32.GetListCount(hImgList); i++)
						{
							IntPtr hImg = DcmAcc32.GetListElement(hImgList, i);
							if (hImg == IntPtr.Zero)
								break;

							// Non-image leaves come back null here and are not added.
							DatasetDicomdir.Image oImage = NewImage(oDset, oNewSerie.PrimaryKey, hImg);
							if (oImage != null)
								oDset.Images.AddImage(oImage);
						}
					}
				}
			}
			return oNewSerie;
		}

		/// <summary> New study from dcm32 structure </summary>
		protected static DatasetDicomdir.Study NewStudy(DatasetDicomdir oDset, int pKey, IntPtr hStudy)
		{
			DatasetDicomdir.Study oNewStudy = null;

			if (oDset != null && hStudy != IntPtr.Zero)
			{
				DcmAcc32.DCT_DicomDirStudyNode oStudyNode = null;

				oNewStudy = oDset.Studies.NewStudy();
				oStudyNode = new DcmAcc32.DCT_DicomDirStudyNode(hStudy);

				if (oNewStudy != null)
				{
					oNewStudy.BeginEdit();
					oNewStudy.UID = oStudyNode.StudyInstanceUID;
					oNewStudy.ID = oStudyNode.StudyID;
					oNewStudy.Description = oStudyNode.StudyDescription;
					oNewStudy.AccessionNumber = oStudyNode.AccessionNumber;

					// ToDateTime returns null when the text does not convert, leaving Date at its
					// column value rather than throwing.
					object dDate = DcCommon.ToDateTime(oStudyNode.StudyDate);
					if (dDate != null)
						oNewStudy.Date = (DateTime)dDate;
					
					oNewStudy.Patient_PrimaryKey = pKey;
					oNewStudy.EndEdit();

					//Browse the series
					IntPtr hSeriesList = DcmAcc32.GetSeriesList(hStudy);
					if (hSeriesList != IntPtr.Zero)
					{
						for (int i = 0; i < DcmAcc32.GetListCount(hSeriesList); i++)
						{
							IntPtr hSeries = DcmAcc32.GetListElement(hSeriesList, i);
							if (hSeries == IntPtr.Zero)
								break;

							// Each series adds its own images to the Images table before this
							// series row is added.
							DatasetDicomdir.Series oSeries = NewSeries(oDset, oNewStudy.PrimaryKey, hSeries);
							if (oSeries != null)
								oDset.Serieses.AddSeries(oSeries);
						}
					}
				}
			}
			return oNewStudy;
		}

		/// <summary> New patient from dcm32 structure </summary>
		protected static DatasetDicomdir.Patient NewPatient(DatasetDicomdir oDset, IntPtr hPatient)
		{
			DatasetDicomdir.Patient oNewPatient = null;

			if (oDset != null && hPatient != IntPtr.Zero)
			{
				DcmAcc32.DCT_DicomDirPatientNode oPatNode = null;
			
				oNewPatient = oDset.Patients.NewPatient();
				oPatNode = new DcmAcc32.DCT_DicomDirPatientNode(hPatient);

				if (oNewPatient != null)
				{
					// The components are taken by index in DICOM person-name order: 0 family, 1
					// given, 2 middle, 3 prefix, 4 suffix.
					string sPN = oPatNode.PatientName;

					oNewPatient.BeginEdit();
					oNewPatient.ID = oPatNode.PatientID;
					oNewPatient.LastName = DcCommon.GetNameComponent(sPN, 0);
					oNewPatient.FirstName = DcCommon.GetNameComponent(sPN, 1);
					oNewPatient.MiddleName = DcCommon.GetNameComponent(sPN, 2);
					oNewPatient.PrefixName = DcCommon.GetNameComponent(sPN, 3);
					oNewPatient.SuffixName = DcCommon.GetNameComponent(sPN, 4);
					oNewPatient.Sex = oPatNode.PatientSex;

					object dDate = DcCommon.ToDateTime(oPatNode.PatientBirthDate);
					if (dDate != null)
						oNewPatient.BirthDate = (DateTime)dDate;

					oNewPatient.EndEdit();

					//Browse the studies
					IntPtr hStudyList = DcmAcc32.GetStudyList(hPatient);
					if (hStudyList != IntPtr.Zero)
					{
						for (int i = 0; i < DcmAcc32.GetListCount(hStudyList); i++)
						{
							IntPtr hStudy = DcmAcc32.GetListElement(hStudyList, i);
							if (hStudy == IntPtr.Zero)
								break;
							
							// This study and all its series and images are added before the
							// patient row itself is added in FillDataset.
							DatasetDicomdir.Study oStudy = NewStudy(oDset, oNewPatient.PrimaryKey, hStudy);
							if (oStudy != null)
								oDset.Studies.AddStudy(oStudy);
						}
					}
				}
			}
			return oNewPatient;
		}

		/// <summary> Populate a DatasetDicomdir </summary>
		/// <param name="ds"> Dataset to be populated </param>
		/// <param name="sFilePath"> File path of the DICOMDIR </param>
		public static void FillDataset(DatasetDicomdir ds, string sFilePath)
		{
			// A zero handle means the file could not be opened; the dataset is returned untouched.
			IntPtr hDicomDir = DcmAcc32.OpenDicomDir(sFilePath);
			if (hDicomDir == IntPtr.Zero)
				return;

			// Only a non-zero result from browsing leads to reading patients; otherwise the
			// dataset keeps its old contents and the handle is still closed.
			if (DcmAcc32.BrowseDicomDir(hDicomDir, IntPtr.Zero, IntPtr.Zero) != IntPtr.Zero)
			{
				IntPtr hPatientList = DcmAcc32.GetPatientList(hDicomDir);
				if (hPatientList != IntPtr.Zero)
				{
					// Clearing waits until a patient list is available, so a failed open or browse
					// never empties the dataset.
					ds.Clear();

					//Disable constraints checking for filling because all inner 
					//tables have to be filled first. Not very beautiful but efficient...
					ds.EnforceConstraints = false;

					for (int i = 0; i < DcmAcc32.GetListCount(hPatientList); i++)
					{
						IntPtr hPatient = DcmAcc32.GetListElement(hPatientList, i);
						if (hPatient == IntPtr.Zero)
							break;

						// The patient's studies, series and images are all created and added
						// inside this call.
						DatasetDicomdir.Patient oPatient = NewPatient(ds, hPatient);
						if (oPatient != null)
						{
							ds.Patients.AddPatient(oPatient);
							// Only the patient row is accepted here; the rows in the child tables
							// keep their Added state.
							oPatient.AcceptChanges();
						}
					}
					// Turning enforcement back on checks every row at once, and DataSet throws a
					// ConstraintException here if any key or relation does not hold.
					ds.EnforceConstraints = true;
				}
			}

			//Close up
			DcmAcc32.CloseDicomDir(hDicomDir);
		}
	}
}
