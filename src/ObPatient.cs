using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;
using PatientControls;
using static LanraLor.DatasetPatients;

namespace LanraLor
{
  /// <summary>
  /// Wraps one patient row (with its other IDs and medical alerts) for editing from the UI.
  /// DbPatient adds the database side.
  /// </summary>
  public class ObPatient
  {
    /// <summary> Separator between the parts of a stored address (line 1, line 2, zip code, city) </summary>
    public static readonly string AddressSeparator = "|";

    #region Protected Members
    protected DatasetPatients.Patient m_oPatient;
    protected FormPatient m_oForm;
    #endregion

    #region Constructors
    /// <summary> Constructs an object from the dataset row </summary>
    /// <param name="pat"> Patient row containing the datas </param>
    public ObPatient(DatasetPatients.Patient pat)
    {
      m_oPatient = pat;
      m_oForm = null;
    }

    /// <summary> Constructs a new patient from the patient fields of a DICOM file </summary>
    /// <param name="ds"> Dataset the new row belongs to </param>
    /// <param name="file"> File whose patient fields are copied </param>
    /// <remarks> The row stays detached; Save adds it to the table. </remarks>
    public ObPatient(DatasetPatients ds, ObFile file)
    {
      DatasetFiles.File row = file.DataRow;
      m_oForm = null;
      m_oPatient = NewDetachedPatient(ds);
      m_oPatient.ID = Field(row, "PatientID");
      m_oPatient.LastName = Field(row, "PatientLastName");
      m_oPatient.FirstName = Field(row, "PatientFirstName");
      m_oPatient.MiddleName = Field(row, "PatientMiddleName");
      m_oPatient.PrefixName = Field(row, "PatientPrefixName");
      m_oPatient.SuffixName = Field(row, "PatientSuffixName");
      m_oPatient.Sex = Field(row, "PatientSex");
      if(!row.IsPatientBirthDateNull())
      {
        m_oPatient.BirthDate = row.PatientBirthDate;
      }
    }

    /// <summary> Constructs a new patient from the patient fields of a worklist entry </summary>
    /// <param name="ds"> Dataset the new row belongs to </param>
    /// <param name="wkl"> Worklist entry whose patient fields are copied </param>
    /// <remarks> The row stays detached; Save adds it to the table. </remarks>
    public ObPatient(DatasetPatients ds, ObWorklist wkl)
    {
      DatasetWorklist.Worklist row = wkl.DataRow;
      m_oForm = null;
      m_oPatient = NewDetachedPatient(ds);
      m_oPatient.ID = Field(row, "PatientID");
      m_oPatient.LastName = Field(row, "PatientLastName");
      m_oPatient.FirstName = Field(row, "PatientFirstName");
      m_oPatient.MiddleName = Field(row, "PatientMiddleName");
      m_oPatient.PrefixName = Field(row, "PatientPrefixName");
      m_oPatient.SuffixName = Field(row, "PatientSuffixName");
      m_oPatient.Sex = Field(row, "PatientSex");
      if(!row.IsPatientBirthDateNull())
      {
        m_oPatient.BirthDate = row.PatientBirthDate;
      }
    }
    #endregion

    #region Properties
    public DatasetPatients.Patient DataRow
    {
      get { return m_oPatient; }
    }

    public DatasetPatients Dataset
    {
      get
      {
        DatasetPatients ds = null;
        if(m_oPatient.Table != null)
        {
          ds = m_oPatient.Table.DataSet as DatasetPatients;
        }
        return ds;
      }
    }
    #endregion

    #region Static Functions
    /// <summary> One part of an address stored with AddressSeparator </summary>
    /// <param name="sAddress"> Stored address </param>
    /// <param name="nIndex"> 0: line 1, 1: line 2, 2: zip code, 3: city </param>
    /// <returns> The trimmed part, or an empty string when the address has no such part </returns>
    public static string GetAddressComponent(string sAddress, int nIndex)
    {
      if(sAddress == null || nIndex < 0)
      {
        return string.Empty;
      }
      string[] aParts = sAddress.Split(new string[] { AddressSeparator }, StringSplitOptions.None);
      return (nIndex < aParts.Length) ? aParts[nIndex].Trim() : string.Empty;
    }

    /// <summary> Short text for a patient row: "LastName, FirstName [ID]" </summary>
    /// <param name="row"> A patient row of any dataset having LastName, FirstName and ID columns </param>
    public static string ToShortString(DataRow row)
    {
      if(row == null)
      {
        return string.Empty;
      }
      string sLastName = Field(row, "LastName");
      string sFirstName = Field(row, "FirstName");
      string sID = Field(row, "ID");
      string sText = sLastName;
      if(sFirstName.Length != 0)
      {
        sText += (sText.Length != 0 ? ", " : string.Empty) + sFirstName;
      }
      if(sID.Length != 0)
      {
        sText += (sText.Length != 0 ? " " : string.Empty) + "[" + sID + "]";
      }
      return sText;
    }

    /// <summary> Trimmed text of a column read by name; empty when the column is missing or null </summary>
    protected static string Field(DataRow row, string sColumn)
    {
      if(!row.Table.Columns.Contains(sColumn))
      {
        return string.Empty;
      }
      // A deleted row can only be read through its original values.
      DataRowVersion version = (row.RowState == DataRowState.Deleted) ? DataRowVersion.Original : DataRowVersion.Default;
      object oValue = row[sColumn, version];
      return (oValue == null || oValue == DBNull.Value) ? string.Empty : oValue.ToString().Trim();
    }

    /// <summary> A new detached patient row with a new key, not deleted </summary>
    protected static DatasetPatients.Patient NewDetachedPatient(DatasetPatients ds)
    {
      DatasetPatients.Patient pat = ds.Patients.NewPatient();
      pat.PrimaryKey = Guid.NewGuid();
      pat.Deleted = false;
      return pat;
    }
    #endregion

    #region Public Functions
    public string ToShortString()
    {
      return ToShortString(m_oPatient);
    }

    // Start edition.
    public void BeginEdit(bool bCreationMode)
    {
      m_oPatient.BeginEdit();
      if(bCreationMode)
      {
        // A new row gets its key at edit start, so the children can be linked to it before the
        // row itself is added to the table.
        m_oPatient.PrimaryKey = Guid.NewGuid();
        m_oPatient.Deleted = false;
      }
    }

    // End edition.
    public virtual bool EndEdit(bool bCreationMode)
    {
      DateTime oTmpDate = DateTime.Now;
      if(bCreationMode)
      {
        m_oPatient.CreateDate = oTmpDate;
      }
      m_oPatient.UpdateDate = oTmpDate;

      m_oPatient.EndEdit();
      if(bCreationMode)
      {
        // A new row joins the table only after EndEdit, so a cancelled creation never reaches it.
        m_oPatient.Table.Rows.Add(m_oPatient);
      }
      return true;
    }

    // Accept the changes of the patient and of its other IDs and medical alerts.
    public void AcceptChanges()
    {
      foreach(DataRow row in GetChildRows())
      {
        if(row.RowState != DataRowState.Detached && row.RowState != DataRowState.Unchanged)
        {
          row.AcceptChanges();
        }
      }
      if(m_oPatient.RowState != DataRowState.Detached && m_oPatient.RowState != DataRowState.Unchanged)
      {
        m_oPatient.AcceptChanges();
      }
    }

    // Reject the changes of the patient and of its other IDs and medical alerts.
    public void RejectChanges()
    {
      foreach(DataRow row in GetChildRows())
      {
        if(row.RowState != DataRowState.Detached && row.RowState != DataRowState.Unchanged)
        {
          row.RejectChanges();
        }
      }
      if(m_oPatient.RowState != DataRowState.Detached && m_oPatient.RowState != DataRowState.Unchanged)
      {
        m_oPatient.RejectChanges();
      }
    }

    public bool Create()
    {
      m_oForm = new FormPatient();
      return (m_oForm.Create(this) == DialogResult.OK);
    }

    public bool Edit()
    {
      m_oForm = new FormPatient();
      return (m_oForm.Edit(this) == DialogResult.OK);
    }

    /// <summary> Marks the patient row deleted </summary>
    /// <param name="bConfirm"> true to ask the user first </param>
    public virtual bool Delete(bool bConfirm)
    {
      bool bReturn = false;
      if(!bConfirm || YESNO.SHOW(StringResources.GetString("IDS_ASK_PAT_DELETE")) == DialogResult.Yes)
      {
        if(m_oPatient.RowState != DataRowState.Deleted && m_oPatient.RowState != DataRowState.Detached)
        {
          m_oPatient.Delete();
        }
        bReturn = true;
      }
      return bReturn;
    }

    /// <summary> Moves the patient to the deleted patients, with the reason given </summary>
    public bool Remove(string reason)
    {
      // The row is edited directly: the caller saves the change itself.
      m_oPatient.BeginEdit();
      m_oPatient.Deleted = true;
      if(reason == null)
      {
        m_oPatient.SetDeleteReasonNull();
      }
      else
      {
        m_oPatient.DeleteReason = reason;
      }
      m_oPatient.DeleteDate = DateTime.Now;
      m_oPatient.UpdateDate = m_oPatient.DeleteDate;
      m_oPatient.EndEdit();
      return true;
    }

    /// <summary> Brings a deleted patient back to the patients </summary>
    public bool Restore()
    {
      m_oPatient.BeginEdit();
      m_oPatient.Deleted = false;
      m_oPatient.SetDeleteReasonNull();
      m_oPatient.SetDeleteDateNull();
      m_oPatient.UpdateDate = DateTime.Now;
      m_oPatient.EndEdit();
      return true;
    }

    /// <summary> Checks that the imaging program can be started for this patient </summary>
    /// <returns> false, after an error message, when the ID, the name or the data folder is missing </returns>
    public bool Verify()
    {
      string sError = null;
      if(m_oPatient.IsIDNull() || m_oPatient.ID.Trim().Length == 0)
      {
        sError = StringResources.GetString("IDS_ERR_APP_PATIENTID");
      }
      else if(m_oPatient.IsLastNameNull() || m_oPatient.LastName.Trim().Length == 0)
      {
        sError = StringResources.GetString("IDS_ERR_APP_PATIENTNAME");
      }
      else if(m_oPatient.IsDataDirectoryNull() || m_oPatient.DataDirectory.Trim().Length == 0)
      {
        sError = string.Format(StringResources.GetString("IDS_ERR_APP_PATIENTDIR"), string.Empty);
      }
      else
      {
        string sPath = DbPatient.PatientDataPath(this);
        if(sPath.Length == 0 || !Directory.Exists(sPath))
        {
          sError = string.Format(StringResources.GetString("IDS_ERR_APP_PATIENTDIR"), sPath);
        }
      }
      if(sError != null)
      {
        ERROR.SHOW(sError);
        return false;
      }
      return true;
    }

    public PatientOtherID NewPatientOtherID()
    {
      return Dataset.PatientOtherIDs.NewPatientOtherID();
    }

    public PatientMedicalAlert NewPatientMedicalAlert()
    {
      return Dataset.PatientMedicalAlerts.NewPatientMedicalAlert();
    }

    public PatientOtherID[] GetPatientOtherIDs()
    {
      if(m_oPatient.RowState == DataRowState.Detached || m_oPatient.RowState == DataRowState.Deleted)
      {
        return new PatientOtherID[0];
      }
      return m_oPatient.GetPatientOtherIDs();
    }

    public PatientMedicalAlert[] GetPatientMedicalAlerts()
    {
      if(m_oPatient.RowState == DataRowState.Detached || m_oPatient.RowState == DataRowState.Deleted)
      {
        return new PatientMedicalAlert[0];
      }
      return m_oPatient.GetPatientMedicalAlerts();
    }
    #endregion

    #region Protected Functions
    /// <summary> Other ID and medical alert rows of this patient, deleted ones included </summary>
    protected DataRow[] GetChildRows()
    {
      ArrayList aRows = new ArrayList();
      DatasetPatients ds = Dataset;
      // A row already removed from its table (a deletion the adapter accepted) has no key left.
      if(ds != null && m_oPatient.RowState != DataRowState.Detached)
      {
        DataRowVersion version = (m_oPatient.RowState == DataRowState.Deleted) ? DataRowVersion.Original : DataRowVersion.Default;
        object oKey = m_oPatient[ds.Patients.PrimaryKeyColumn, version];
        foreach(DataTable dt in new DataTable[] { ds.PatientOtherIDs, ds.PatientMedicalAlerts })
        {
          DataColumn dc = dt.Columns["Patients_PrimaryKey"];
          foreach(DataRow row in dt.Rows)
          {
            object oParent = (row.RowState == DataRowState.Deleted) ? row[dc, DataRowVersion.Original] : row[dc];
            if(oKey.Equals(oParent))
            {
              aRows.Add(row);
            }
          }
        }
      }
      return (DataRow[])aRows.ToArray(typeof(DataRow));
    }
    #endregion
  }
}
