using System;
using System.IO;
using System.Diagnostics;

namespace LanraLor
{
	/// <summary>
	/// The imaging program: found through its install folder in the registry
	/// (HKLM TW\InstallDir) and started with a patient, in the manner of AppVisualization3D.
	/// The patient is handed over by its data folder, ID and name; then the files to open, or
	/// the worklist entry's accession number.
	/// </summary>
	public class AppImaging
	{
		#region Fields
		protected static Process g_oProcess = null;
		protected static int g_iLastError = 0;
		#endregion

		#region Public static Properties
		static public string Name
		{
			get { return AppConstants.TROPHYWINDOWS_PRODUCTNAME; }
		}

		static public string Path
		{
			get
			{
				PatientControls.HKLMRegistryEntry re = new PatientControls.HKLMRegistryEntry("TW\\");
				return re.GetStringValue(AppConstants.HKLM_TW_INSTALLDIR, string.Empty);
			}
		}

		static public bool Exists
		{
			get { return (Path != string.Empty) && File.Exists(System.IO.Path.Combine(Path, AppConstants.TROPHYWINDOWS_EXECUTABLE)); }
		}

		static public bool IsRunning
		{
			get { return (g_oProcess != null) && !g_oProcess.HasExited; }
		}

		/// <summary>Error of the last start: 2 when the program is not found, else the system error.</summary>
		static public int LastError
		{
			get { return g_iLastError; }
		}
		#endregion

		#region Public static Methods
		static public bool Start(ObPatient oPatient)
		{
			return Start(oPatient, new string[0]);
		}

		static public bool Start(ObPatient oPatient, string[] aFiles)
		{
			string sArguments = PatientArguments(oPatient);
			foreach (string sFile in aFiles)
			{
				// Slots left empty for files that are not images are not passed.
				if (!string.IsNullOrEmpty(sFile))
					sArguments += " \"" + sFile + "\"";
			}
			return Run(sArguments);
		}

		static public bool Start(ObPatient oPatient, ObWorklist oWorklist)
		{
			string sArguments = PatientArguments(oPatient);
			if (!oWorklist.DataRow.IsAccessionNumberNull())
			{
				sArguments += " \"/ACCESSION=" + oWorklist.DataRow.AccessionNumber + "\"";
			}
			return Run(sArguments);
		}
		#endregion

		#region Protected static Methods
		static protected string PatientArguments(ObPatient oPatient)
		{
			DatasetPatients.Patient oRow = oPatient.DataRow;
			return "\"" + DbPatient.PatientDataPath(oPatient) + "\" \"/ID=" + oRow.ID + "\" \"/NAME=" + ObPatient.ToShortString(oRow) + "\"";
		}

		static protected bool Run(string sArguments)
		{
			g_iLastError = 0;
			if (!Exists)
			{
				g_iLastError = 2;
				return false;
			}
			try
			{
				g_oProcess = Process.Start(System.IO.Path.Combine(Path, AppConstants.TROPHYWINDOWS_EXECUTABLE), sArguments);
			}
			catch (System.ComponentModel.Win32Exception e)
			{
				g_iLastError = e.NativeErrorCode;
				return false;
			}
			return true;
		}
		#endregion
	}
}
