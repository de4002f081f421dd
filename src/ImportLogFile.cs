/*
 * Reads and shows import log files. Show opens a modal log view for the active file or its
 * .old.txt backup, and FillDataset parses each line into a Log row of a DatasetImportLogs.
 * ToLogString builds the pipe-separated patient, study, series and instance tail of a line from a
 * file record. Detail and HideDetail drive a single details window that all callers share through
 * a static field.
 */
using System;
using System.Globalization;
using System.Data;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using System.Text;

using System.Xml.Serialization;
using System.Xml.Schema;

using PatientControls;

namespace LanraLor
{
	public class ImportLogFile : LogFile
	{
		/// <summary>
		/// Created once when the type is first used and then reused; Detail only replaces its log
		/// and shows it, and HideDetail only hides it.
		/// </summary>
		protected static FormImportLogDetails m_ogFormDetails = new FormImportLogDetails();

		// Constructor

		public ImportLogFile(string sFileName) : base(sFileName)
		{}

		// Methods
		
		public override void Show()
		{
			string sFilename = m_sFileName;

			// Try with active log
			if(!File.Exists(sFilename)) sFilename = Path.ChangeExtension(sFilename, ".old.txt");
		
			// Example: for import.txt the method tries import.txt, then import.old.txt, and if
			// neither exists passes import.txt on unchanged.
			if(!File.Exists(sFilename)) sFilename = m_sFileName;
			FormImportLog newForm = new FormImportLog(sFilename);
			newForm.ShowDialog();
		}

		public static bool FillDataset(string sFilename, DatasetImportLogs ds)
		{
			bool bResult = false;

			StreamReader streamIn = null;
			if(File.Exists(sFilename) && ds != null)
			{
				// The dataset is cleared only when the file exists, so a missing file leaves
				// earlier rows in place.
				ds.Clear();
				try
				{
					string sLine = null;
						 
					streamIn = new StreamReader(sFilename, Encoding.Default);
					while((sLine = streamIn.ReadLine()) != null)
					{
						LogLine newLine = new LogLine(sLine);
						string[] parts = newLine.Split();

						// Lines with fewer than four parts are skipped; missing later parts become
						// empty strings, and dates from missing parts are left unset.
						if(parts.Length >= 4)
						{
							// A failure on one line is swallowed and only that line is lost; an
							// error reading the stream ends the loop, and the finally closes the
							// reader.
							try
							{
								// TW format is different from DICOM standard!
								DatasetImportLogs.Log oLog	= ds.Logs.NewLog();

								oLog.BeginEdit();

								// DateTimeReceived
								oLog.ImportDate				= DateTime.Now;
								DateTime dtLogDate;
								// The first part must match the pattern exactly, with a four-digit
								// year and two-digit other fields; otherwise the import date stays
								// at the current time.
								if(DateTime.TryParseExact(parts[0].Trim(), "yyyy/MM/dd-HH:mm:ss", CultureInfo.InvariantCulture, DateTimeStyles.None, out dtLogDate))
								{
									oLog.ImportDate = dtLogDate;
								}

								// Type is stored lower-cased, which is why the test below compares
								// its upper-cased form.
								oLog.Type					= parts[1].Trim().ToLower();
								oLog.Filename				= parts[2].Trim();

								// Status
								oLog.Status					= parts[3].Trim();

								
								// CallingAE / ParseSource
								oLog.SourceAETitle			= parts.Length >= 5 ? parts[4].Trim() : string.Empty;

								// PatientID
								oLog.PatientID				= parts.Length >= 6 ? parts[5].Trim()	: string.Empty;
								
								// LastName
								oLog.LastName				= parts.Length >= 7 ? parts[6].Trim()	: string.Empty;
								
								// FirstName
								oLog.FirstName				= parts.Length >= 8 ? parts[7].Trim()	: string.Empty;
								
								// BirthDate
								object oDate				= parts.Length >= 9 ? DcCommon.ToDateTime(parts[8].Trim()) : null;
								if(oDate != null) oLog.BirthDate = (DateTime)oDate;
								
								// Sex
								oLog.Sex					= parts.Length >= 10? parts[9].Trim()	: string.Empty;

								
								// AccessionNumber
								oLog.AccessionNumber		= parts.Length >= 11? parts[10].Trim()	: string.Empty;

								// StudyDate
								oDate						= parts.Length >= 12? DcCommon.ToDateTime(parts[11].Trim()) : null;
								if(oDate != null) oLog.StudyDate = (DateTime)oDate;
								
								// StudyID
								oLog.StudyID				= parts.Length >= 13? parts[12].Trim()	: string.Empty;
								
								// StudyDescription
								oLog.StudyDescription		= parts.Length >= 14? parts[13].Trim()	: string.Empty;
								
								
								// Modality
								oLog.Modality				= parts.Length >= 15? parts[14].Trim()	: string.Empty;

								
								// SeriesNumber
								oLog.SeriesNumber			= parts.Length >= 16? parts[15].Trim()	: string.Empty;
								
								// SeriesDescription
								oLog.SeriesDescription		= parts.Length >= 17? parts[16].Trim()	: string.Empty;
								

								// InstanceNumber
								oLog.InstanceNumber			= parts.Length >= 18? parts[17].Trim()	: string.Empty;

								// SOPInstanceUID
								oLog.SOPInstanceUID			= parts.Length >= 19? parts[18].Trim()	: string.Empty;

								// SOPClassUID
								oLog.SOPClassUID			= parts.Length >= 20? parts[19].Trim()	: string.Empty;
								
								// TransferSyntaxUID
								oLog.TranserSyntaxUID		= parts.Length >= 21? parts[20].Trim()	: string.Empty;


								// The last step is parsed using the other infos
								if(oLog.Type.ToUpper() == "SUCCESS" || oLog.Type.ToUpper() == "WARNING")
								{
									// Example: last name A, first name B, ID 7 and modality CT
									// give "Patient: A, B [7] - Study: <short study date> (CT)";
									// the date part is empty when StudyDate is null.
									oLog.DestinationInfo = "Patient: " + oLog.LastName + ", " + oLog.FirstName + " [" + oLog.PatientID + "]";
									oLog.DestinationInfo += " - Study: ";
									oLog.DestinationInfo += !oLog.IsStudyDateNull() ? oLog.StudyDate.ToShortDateString() : string.Empty;
									oLog.DestinationInfo += " (" + oLog.Modality + ")";
								}
								else
								{
									oLog.DestinationInfo = StringResources.GetString("IDS_WRD_NOTAVAILABLE");
								}
		
								
								// Add the log
								oLog.EndEdit();
								ds.Logs.AddLog(oLog);
							}
							catch
							{ }
						}

						parts = null;
					}
				}
				catch
				{ }
				finally
				{
					if(streamIn != null) streamIn.Close();
				}
			}

			return bResult;
		}

		public static string ToLogString(ObFile oFile)
		{
			string myResult = string.Empty;

			// Returns an empty string for a null file. The seventeen fields follow the same order
			// that FillDataset reads from parts 4 to 20, with dates written as yyyyMMdd and left
			// empty when null.
			if(oFile != null)
			{
				// The original GIPTW format
				myResult += oFile.DataRow.SourceAETitle + "|";
				myResult += oFile.DataRow.PatientID + "|";
				myResult += oFile.DataRow.PatientLastName + "|";
				myResult += oFile.DataRow.PatientFirstName + "|";
				if(!oFile.DataRow.IsPatientBirthDateNull()) myResult += oFile.DataRow.PatientBirthDate.ToString("yyyyMMdd");
				myResult += "|";
				myResult += oFile.DataRow.PatientSex + "|";
				myResult += oFile.DataRow.AccessionNumber + "|";
				if(!oFile.DataRow.IsStudyDateNull()) myResult += oFile.DataRow.StudyDate.ToString("yyyyMMdd");
				myResult += "|";
				myResult += oFile.DataRow.StudyID + "|";
				myResult += oFile.DataRow.StudyDescription + "|";

				myResult += oFile.DataRow.Modality + "|";
				
				myResult += oFile.DataRow.SeriesNumber + "|";
				myResult += oFile.DataRow.SeriesDescription + "|";

				myResult += oFile.DataRow.InstanceNumber + "|";

				myResult += oFile.DataRow.SOPInstanceUID + "|";
				myResult += oFile.DataRow.SOPClassUID + "|";
				myResult += oFile.DataRow.TransferSyntaxUID;
			}

			return myResult;
		}

		public static void Detail(DatasetImportLogs.Log oLog, bool bShow)
		{
			m_ogFormDetails.ImportLog = oLog;
			// An already visible window only has its log swapped; a hidden one is shown only when
			// bShow is true.
			if(!m_ogFormDetails.Visible)
			{	if(bShow) m_ogFormDetails.Show(); }
		}

		public static void HideDetail()
		{
			m_ogFormDetails.Visible = false;
		}
	}
}
