/*
 * Wraps one typed worklist row and fills it from a DICOM worklist response item, copying fields
 * and converting dates and the patient name. The response-based constructor opens an edit on a new
 * row, fills it, and lets EndEdit append it to its table. The edit-state helpers forward to the
 * underlying DataRow. Create and Edit hand this object to a FormWorklist and report whether it
 * closed with OK, and Delete asks for confirmation before deleting the row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using PatientControls;

namespace LanraLor
{
	public class ObWorklist
	{
		// Attributes -------------------------------------
		protected DatasetWorklist.Worklist m_oItem;
		/// <summary>
		/// Holds the form made by the latest Create or Edit call; each call replaces it.
		/// </summary>
		protected FormWorklist m_oForm;
		// Constructors -----------------------------------
		public ObWorklist(DatasetWorklist.Worklist item)
		{
			m_oItem = item;
		}
		//Convertire stringa (ex:a=tset)
		protected string RevertString(string sName)
		{
			// Builds the reversed string one character at a time, so "abc" yields "cba"; an empty
			// input returns an empty string.
			string sRevertedName = string.Empty;
			if (sName.Length != 0)
			{
				for (int i = sName.Length - 1; i >= 0; i--)
				{
					sRevertedName += sName[i].ToString();
				}
			}
			return sRevertedName;
		}

		//Intercetta stringa in  formato ETIAM e ritorna il nome in formato DICOM.
		protected string FilterEtiamLastName(string sName)
		{
			string sFiltered = string.Empty;

			//taglio i primi 5 caratteri ed inverto il resto della stringa.
			sFiltered = sName.Remove(0, 5);
			// Drops the first five characters and reverses the rest: "12345ABC" gives "CBA".
			// Remove throws ArgumentOutOfRangeException when the name is shorter than five
			// characters.
			sFiltered = RevertString(sFiltered);
			return sFiltered;
		}

		// Constructors -----------------------------------
		public ObWorklist(DatasetWorklist ds, WrapEtiam.DcmWlist.WorklistRspDesc item)
		{
			RegistryEntry registry = new HKCURegistryEntry("TrophyPatient\\");
			// False is passed as the default used when the value is absent.
			bool bUsingDemoWKLSrv = registry.GetBoolValue(AppConstants.KEY_USINGDEMOWKLSRV, false);


			if (ds != null)
			{
				// NewWorklist gives a row with the table's schema that is not yet in the table;
				// EndEdit(true) below adds it.
				m_oItem = ds.Worklists.NewWorklist();
				if (m_oItem != null)
				{
					object lastUpdate = null;
					BeginEdit(true);

					m_oItem.ScheduledStationAETitle = item.ScheduledStationAETitle;
					lastUpdate = DcCommon.ToDateTime(item.ScheduledProcedureStepStartDate,
						item.ScheduledProcedureStepStartTime);
					// When the conversion returns null, the column is left unset.
					if (lastUpdate != null)
					{
						m_oItem.ScheduledProcedureStepStartDate = Convert.ToDateTime(lastUpdate);
					}
					m_oItem.Modality = item.Modality;
					m_oItem.ScheduledPerformingPhysiciansName = item.ScheduledPerformingPhysiciansName;
					m_oItem.ScheduledStationName = item.ScheduledStationName;
					m_oItem.ScheduledProcedureStepLocation = item.ScheduledProcedureStepLocation;
					m_oItem.ScheduledProcedureStepDescription = item.ScheduledProcedureStepDescription;
					m_oItem.PreMedication = item.PreMedication;
					m_oItem.ScheduledProcedureStepID = item.ScheduledProcedureStepID;
					m_oItem.RequestedContrastAgent = item.RequestedContrastAgent;
					m_oItem.RequestedProcedureID = item.RequestedProcedureID;
					m_oItem.RequestedProcedureDescription = item.RequestedProcedureDescription;
					m_oItem.StudyInstanceUID = item.StudyInstanceUID;
					m_oItem.RequestedProcedurePriority = item.RequestedProcedurePriority;
					m_oItem.PatientTransportArrangements = item.PatientTransportArrangements;
					m_oItem.StudyStatusID = item.StudyStatusID;
					m_oItem.AccessionNumber = item.AccessionNumber;
					m_oItem.RequestingPhysician = item.RequestingPhysician;
					m_oItem.ReferringPhysiciansName = item.ReferringPhysiciansName;
					m_oItem.AdmissionID = item.AdmissionID;
					m_oItem.CurrentPatientLocation = item.CurrentPatientLocation;
					m_oItem.PatientID = item.PatientID;
					string sName = item.PatientName;
					if (bUsingDemoWKLSrv)
					{

						// With the demo flag set, the name gets the same transform as
						// FilterEtiamLastName, so "xxxxxeoD" becomes "Doe"; a name shorter than
						// five characters makes Substring throw.
						sName = RevertString(sName.Substring(5));

					}
					// Keeps only the first non-empty segment between equals signs, so "=Doe^John="
					// gives "Doe^John"; if every segment is empty, as with "==", the name is left
					// unchanged.
					if (sName.Contains("="))
					{
						string[] names = sName.Split('=');
						foreach (string s in names)
						{
							if (!string.IsNullOrEmpty(s))
							{
								sName = s;
								break;
							}
						}
					}
					// Components 0 through 4 fill the last, first, middle, prefix and suffix
					// names.
					m_oItem.PatientLastName = DcCommon.GetNameComponent(sName, 0);
					m_oItem.PatientFirstName = DcCommon.GetNameComponent(sName, 1);
					m_oItem.PatientMiddleName = DcCommon.GetNameComponent(sName, 2);
					m_oItem.PatientPrefixName = DcCommon.GetNameComponent(sName, 3);
					m_oItem.PatientSuffixName = DcCommon.GetNameComponent(sName, 4);
					lastUpdate = DcCommon.ToDateTime(item.PatientBirthDate);
					if (lastUpdate != null)
					{
						m_oItem.PatientBirthDate = Convert.ToDateTime(lastUpdate);
					}
					m_oItem.PatientSex = item.PatientSex;
					m_oItem.PatientWeight = item.PatientWeight;
					m_oItem.PatientState = item.PatientState;
					m_oItem.MedicalAlerts = item.MedicalAlerts;
					m_oItem.ContrastAllergies = item.ContrastAllergies;
					m_oItem.SpecialNeeds = item.SpecialNeeds;
					// Passing true appends the finished row to its table; because EndEdit is
					// virtual, a subclass override runs here.
					EndEdit(true);
				}
			}
		}
		// Properties -------------------------------------
		public DatasetWorklist.Worklist DataRow
		{
			get
			{
				return (m_oItem);
			}
		}
		// ------------- 
		public DatasetWorklist Dataset
		{
			get
			{
				DatasetWorklist ds = null;
				// Returns null when the row has no table or the table's DataSet is not a
				// DatasetWorklist.
				if (m_oItem.Table != null)
				{
					ds = m_oItem.Table.DataSet as DatasetWorklist;
				}
				return (ds);
			}
		}
		// Methods ----------------------------------------
		public void BeginEdit(bool bCreationMode)
		{
			m_oItem.BeginEdit();
		}
		// ------------- METODO VIRTUAL (SOVRASCRIVO) -------------------
		public virtual bool EndEdit(bool bCreationMode)
		{
			m_oItem.EndEdit();
			// Only creation mode adds the row; an existing row must pass false, since adding a row
			// that already belongs to a table throws.
			if (bCreationMode)
			{
				m_oItem.Table.Rows.Add(m_oItem);
			}
			return (true);
		}
		// -------------
		public void CancelEdit()
		{
			m_oItem.CancelEdit();
		}
		// -------------
		public void AcceptChanges()
		{
			// Only Added, Modified or Deleted rows reach AcceptChanges; accepting a Deleted row
			// removes it from the table.
			if (m_oItem.RowState != DataRowState.Detached && m_oItem.RowState != DataRowState.Unchanged)
			{
				m_oItem.AcceptChanges();
			}
		}
		// -------------
		public void RejectChanges()
		{
			if (m_oItem.RowState != DataRowState.Detached && m_oItem.RowState != DataRowState.Unchanged)
			{
				m_oItem.RejectChanges();
			}
		}
		// -----------------------------------------------------------------
		public bool Create(DcDicomServer server)
		{
			m_oForm = new FormWorklist(server);
			// True only when the form returns OK; any other result, including cancel, gives false.
			return (m_oForm.Create(this) == DialogResult.OK);
		}
		// -------------
		public bool Edit(DcDicomServer server)
		{
			m_oForm = new FormWorklist(server);
			return (m_oForm.Edit(this) == DialogResult.OK);
		}
		// ---------------- METODO VIRTUAL (SOVRASCRIVO) ---------------------
		public virtual bool Delete()
		{
			bool bReturn = false;
			string sPatient = string.Empty;
			string sAccession = string.Empty;

			// Builds the prompt arguments and skips null columns: procedure ID "42", last name
			// "Doe" and patient ID "P1" give "[42]" and "Doe [P1]".
			sAccession += ((m_oItem.IsRequestedProcedureIDNull()) ? string.Empty : ("[" + m_oItem.RequestedProcedureID + "]"));

			sPatient += ((m_oItem.IsPatientLastNameNull()) ? string.Empty : (m_oItem.PatientLastName + " "));
			sPatient += ((m_oItem.IsPatientIDNull()) ? string.Empty : ("[" + m_oItem.PatientID + "]"));

			if (YESNO.SHOW(string.Format(StringResources.GetString("IDS_ASK_WKL_DELETE"),
				sAccession,
				sPatient)) == DialogResult.Yes)
			{
				// Marks an attached row Deleted until changes are accepted; a row still in the
				// Added state is removed at once.
				m_oItem.Delete();
				bReturn = true;
			}
			return (bReturn);
		}
	}
}
