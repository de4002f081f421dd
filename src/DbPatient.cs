/*
 * Stores a patient held in the DatasetPatients typed dataset to SQL Server and keeps the patient's
 * data directory on disk in step with it. Each public operation first stores three caller-supplied
 * adapters, for patients, other IDs and medical alerts, in fields, then runs the matching
 * ObPatient operation; Process then pushes pending rows through those adapters. EndEdit sets the
 * order for saving: insert the new row, check or create the directory, copy the ID photo into it,
 * write an XML export of changed rows, then send the changes. Static helpers fill a dataset, look
 * up a patient by ID and count rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using WrapWin32API;
using PatientControls;

namespace LanraLor
{
  /// <summary>
  /// Class that handles the interactions between the DatasetPatients dataset
  /// and the databases.
  /// </summary>
  public class DbPatient : ObPatient
  {
    /// <summary>
    /// Prefix for generated directory names: with a DataCounter of 42, CheckDataPath names the
    /// directory Patient_42.
    /// </summary>
    private const string CST_DBFILE_PATIENTDIRBASE = "Patient_";
    
    #region Protected Members
    /// <summary>
    /// The adapters stay null until a public method taking adapters sets them, and Process does
    /// nothing and returns false while any of them is null.
    /// </summary>
    protected SqlDataAdapter m_oPatientAdapter;
    protected SqlDataAdapter m_oOtherIDAdapter;
    protected SqlDataAdapter m_oMedicalAlertAdapter;
    /// <summary>
    /// When true, CheckDataPath reuses an existing directory in creation mode without asking; it
    /// still asks before recreating a missing directory in edit mode.
    /// </summary>
    protected bool m_bSilentMode;
    #endregion

    #region Constructors
    /// <summary> Constructs an object from the dataset row </summary>
    /// <param name="pat"> Patient row containing the datas </param>
    public DbPatient(DatasetPatients.Patient pat) : base(pat)
    {
      m_oPatientAdapter = null;
      m_oOtherIDAdapter = null;
      m_oMedicalAlertAdapter = null;
      m_bSilentMode = false;
    }
  
    /// <summary> Constructs an object from the dataset row </summary>
    /// <param name="pat"> Patient object containing the datas </param>
    public DbPatient(ObPatient pat) : base(pat.DataRow)
    {
      m_oPatientAdapter = null;
      m_oOtherIDAdapter = null;
      m_oMedicalAlertAdapter = null;
      m_bSilentMode = false;
    }

    /// <summary> Constructs an object from the dataset row </summary>
    /// <param name="pat"> Patient object containing the datas </param>
    /// <param name="bSilent"> true if the object must not be shown </param>
    public DbPatient(ObPatient pat, bool bSilent) : base(pat.DataRow)
    {
      m_oPatientAdapter = null;
      m_oOtherIDAdapter = null;
      m_oMedicalAlertAdapter = null;
      m_bSilentMode = bSilent;
    }  

    /// <summary> The patient data directory </summary>
    /// <param name="pat"> The patient </param>
    public static string PatientDataPath(ObPatient pat)
    {
      // Returns an empty string for a null patient, and also when building the path throws, for
      // example when the data directory value is missing.
      string sPath = string.Empty;
      if(pat != null)
      {
        try
        {
          sPath = Path.Combine(AppGlobals.DatabaseRootDataPath, pat.DataRow.DataDirectory);
        }
        catch
        {
          sPath = string.Empty;
        }
      }
      return(sPath);
    }
    #endregion

    #region Protected Functions
    //=====================================================================
    private bool Process(DataRowState state)
    //=====================================================================
    {
		  bool bReturn = false;
		  DatasetPatients dsTemp = Dataset;
		  if(m_oPatientAdapter != null
      && m_oOtherIDAdapter != null
      && m_oMedicalAlertAdapter != null
      && dsTemp != null && dsTemp.HasChanges())
      {
        DatasetPatients ds = dsTemp.GetChanges() as DatasetPatients;
        if(ds != null && !ds.HasErrors)
        {
          try
          {
            // Select with the Added, Deleted and ModifiedCurrent states skips unchanged rows; the
            // Patients table is sent before the two child tables.
            m_oPatientAdapter.Update(dsTemp.Patients.Select(string.Empty,
                string.Empty,
                DataViewRowState.Added | DataViewRowState.Deleted | 
                DataViewRowState.ModifiedCurrent));
            // On a Deleted pass only the Patients table is sent; the other-ID and medical-alert
            // tables are left untouched.
            if(state != DataRowState.Deleted)
            {
              m_oOtherIDAdapter.Update(dsTemp.PatientOtherIDs.Select(string.Empty,
                  string.Empty,
                  DataViewRowState.Added | DataViewRowState.Deleted | 
                  DataViewRowState.ModifiedCurrent ));
              m_oMedicalAlertAdapter.Update(dsTemp.PatientMedicalAlerts.Select(string.Empty,
                  string.Empty,
                  DataViewRowState.Added | DataViewRowState.Deleted | 
                  DataViewRowState.ModifiedCurrent ));
            }
            bReturn = true;
          }
          catch(SqlException ex)
          {
            FormSqlException.Process(ex);
          }
          catch(DBConcurrencyException) {}
          catch(Exception ex)
          {
            FormSqlException.Process(ex);
          }
        }
      }
		  return(bReturn);
    }
    //=====================================================================
    protected bool CheckDataPath(bool bCreationMode)
    //=====================================================================
    {
      bool bCreate = false;
      string sErr = StringResources.GetString("IDS_ERR_DB_PAT_PATH") + Environment.NewLine;
      if(AppGlobals.DatabaseRootDataPath == null || AppGlobals.DatabaseRootDataPath.Length == 0)
      {   // Pas de répertoire racine
        ERROR.SHOW(sErr + StringResources.GetString("IDS_ERR_DB_ROOTUNDEFINED"));
        return(false);
      }
      if(!Directory.Exists(AppGlobals.DatabaseRootDataPath))
      {   // Le répertoire racine n'existe pas
        ERROR.SHOW(sErr + string.Format(StringResources.GetString("IDS_ERR_DB_ROOTNOTFOUND"), 
            AppGlobals.DatabaseRootDataPath));
        return(false);
      }
      if(m_oPatient.DataCounter < 1)
      {   // Patient non encore sauvé
        ERROR.SHOW(sErr + StringResources.GetString("IDS_ERR_DB_PAT_NOTSAVED"));
        return(false);
      }
      if(m_oPatient.IsDataDirectoryNull() || m_oPatient.DataDirectory.Trim().Length == 0)
      {   // pas de répertoire de données, c'est qu'il doit être créé !
        // Assigning DataDirectory changes the row being edited; EndEdit later commits this change
        // or rolls it back with CancelEdit.
        m_oPatient.DataDirectory = CST_DBFILE_PATIENTDIRBASE + m_oPatient.DataCounter.ToString();
      }
      // The same root + DataDirectory combination is used by PatientDataPath, CheckPhotoID,
      // SaveXMLData and DeleteDataDirectory, so they all refer to one directory.
      string sPath = Path.Combine(AppGlobals.DatabaseRootDataPath, m_oPatient.DataDirectory);
      if(bCreationMode)
      {
        if(Directory.Exists(sPath))
        {
          if(!m_bSilentMode)
          {
            if(ACCEPT.SHOW(string.Format(StringResources.GetString("IDS_CONF_DB_DATAPATH_EXISTS"), sPath), 
                StringResources.GetString("IDS_CONF_DB_DATAPATH_YES"),  
                StringResources.GetString("IDS_CONF_DB_DATAPATH_NO")) != DialogResult.OK)
            {   // L'utilisateur ne veut pas utiliser ce répertoire
              return(false);
            }
            if(m_oForm != null)
            {
              m_oForm.Refresh();
            }
          }
        }
        else
        {
          bCreate = true;
        }
      }
      else if(!Directory.Exists(sPath))
      {   // Le répertoire du patient n'existe pas
        if(ACCEPT.SHOW(string.Format(StringResources.GetString("IDS_CONF_DB_DATAPATH_NOTFOUND"), sPath), 
            StringResources.GetString("IDS_CONF_DB_DATAPATH_YES"),
            StringResources.GetString("IDS_CONF_DB_DATAPATH_NO")) != DialogResult.OK)
        {   // L'utilisateur ne veut pas recréer ce répertoire
          return(false);
        }
        if(m_oForm != null)
        {
          m_oForm.Refresh();
        }
        bCreate = true;
      }

      if(bCreate)
      {
        try
        {
          Directory.CreateDirectory(sPath);
        }
        catch(Exception ex)
        {
          ERROR.SHOW(sErr + ex.Message);
          return(false);
        }
      }

      // Verification que l'on a les droit d'écrire dans le répertoire du patient
      try
      {
        // The write-access test also runs on a directory that already existed; any exception it
        // raises is shown and fails the check.
        DbConnection.TestPathAccess(sPath);
      }
      catch(Exception ex)
      {
        ERROR.SHOW(sErr + ex.Message);
        return(false);
      }

      return(true);
    }
    //=====================================================================
    protected bool CheckPhotoID()
    //=====================================================================
    {
      if(m_oPatient.IsPhotoIDFileNameNull() || m_oPatient.PhotoIDFileName.Trim().Length == 0)
      {   // Pas de nom de fichier photo d'identité
        return(true);
      }
      if(Path.GetDirectoryName(m_oPatient.PhotoIDFileName) == string.Empty)
      {   // Le nom du fichier n'est pas un chemin complet
        return(true);
      }
      string sDir = Path.Combine(AppGlobals.DatabaseRootDataPath, m_oPatient.DataDirectory);
      // Both sides go through GetFullPath, so relative segments are resolved; the comparison is an
      // exact string match.
      if(Path.GetDirectoryName(Path.GetFullPath(m_oPatient.PhotoIDFileName)) == Path.GetFullPath(sDir))
      {   // Le fichier photo d'identité est déjà dans le répertoire du patient
        m_oPatient.PhotoIDFileName = Path.GetFileName(m_oPatient.PhotoIDFileName);
        return(true);
      }

      try
      {
        string sFileName = m_oPatient.DataDirectory;
        sFileName = Path.ChangeExtension(sFileName, Path.GetExtension(m_oPatient.PhotoIDFileName));
        sDir = Path.Combine(sDir, sFileName);
        File.Copy(m_oPatient.PhotoIDFileName, sDir, true);
        m_oPatient.PhotoIDFileName = sFileName;
      }
      catch(Exception ex)
      {
        ERROR.SHOW(StringResources.GetString("IDS_ERR_DB_ADDPHOTO") + Environment.NewLine + ex.Message);
        return(false);
      }

      return(true);
    }
    //=====================================================================
    protected bool SaveXMLData()
    //=====================================================================
    {
      DatasetPatients dsModif = m_oPatient.Table.DataSet.GetChanges(DataRowState.Modified) as DatasetPatients;
      if(dsModif != null && !dsModif.HasErrors && dsModif.Patients.Rows.Count > 0)
      {
        try
        {
          string fileName = String.Empty;
          fileName = Path.Combine(Path.Combine(AppGlobals.DatabaseRootDataPath,
              m_oPatient.DataDirectory), Path.GetFileNameWithoutExtension(
              m_oPatient.DataDirectory));
          fileName = Path.ChangeExtension(fileName, "xml");
          dsModif.WriteXml(fileName, XmlWriteMode.IgnoreSchema);
        }
        catch
        {}
      }
      return(true);
    }
    //=====================================================================
    protected bool DeleteDataDirectory(string sDir)
    //=====================================================================
    {
	    bool bReturn = false;
	    string sPath = Path.Combine(AppGlobals.DatabaseRootDataPath, sDir);
	    string sTmp = StringResources.GetString("IDS_ERR_DB_TRASHCAN") + Environment.NewLine;
      // A blank name would make the combined path the database root itself, so the root is never
      // passed to the shell for deletion.
      if(sDir.Trim().Length != 0)
      {
        Win32API.Shell32.SHFILEOPSTRUCT op = new Win32API.Shell32.SHFILEOPSTRUCT();
        op.hwnd = Win32API.User32.GetActiveWindow();
        op.wFunc = (uint) Win32API.Shell32.FileFunc.FO_DELETE;
        // The shell reads pFrom as a list of null-separated names ending in an empty name, which
        // is why two terminators are appended.
        op.pFrom = Marshal.StringToHGlobalUni(sPath + "\0\0"); //We INSIST on the String termination
        op.pTo = IntPtr.Zero;                                  // pTo must be a NULLPTR
        op.fFlags =  (ushort)(Win32API.Shell32.FileOpFlags.FOF_ALLOWUNDO
             | Win32API.Shell32.FileOpFlags.FOF_NOCONFIRMATION
             | Win32API.Shell32.FileOpFlags.FOF_SILENT);
        op.lpszProgressTitle = string.Empty;
        op.fAnyOperationsAborted = 0;
        op.hNameMappings = IntPtr.Zero;

	      // The directory's existence is checked before the shell call, so a missing directory
	      // gets its own message instead of a shell failure.
	      if(Directory.Exists(sPath))
	      {
		      if(Win32API.Shell32.SHFileOperation(ref op) != 0)
		      {
			      ERROR.SHOW(sTmp + StringResources.GetString("IDS_ERR_DB_TRASHCANNOTFOUND"));
		      }
	      }
	      else
	      {
		      ERROR.SHOW(sTmp + StringResources.GetString("IDS_ERR_DB_PAT_PATHNOTFOUND"));
	      }
      }
      else
      {
	      ERROR.SHOW(sTmp + StringResources.GetString("IDS_ERR_DB_PAT_PATHUNDEFINED"));
      }
	    return(bReturn);
    }
    #endregion

    #region Public Functions
    //=====================================================================
    public override bool EndEdit(bool bCreationMode)
    //=====================================================================
    {
      bool bReturn = true;
      bool bOnlyNew = false;

      base.EndEdit(bCreationMode);
      if(bCreationMode)
      {
        bReturn = Process(DataRowState.Added);
        if(!bReturn)
        {
          // A failed insert removes the row from the table, so it is not left pending for a later
          // update.
          m_oPatient.Table.Rows.Remove(m_oPatient);
        }
        // Records that the row reached the database, so a later failure in this method deletes it
        // again.
        bOnlyNew=bReturn;
      }
      m_oPatient.BeginEdit();
      if(bReturn)
      {
        bReturn = CheckDataPath(bCreationMode);
      }
      if(bReturn)
      {
        bReturn = CheckPhotoID();
      }
      if(bReturn)
      {
        m_oPatient.EndEdit();
      }
      else
      {
        // Cancelling reverts DataDirectory and PhotoIDFileName to the values they had when
        // BeginEdit was called.
        m_oPatient.CancelEdit();
      }

      // Pour l'export ExternalData
      if (bReturn)
      {
        bReturn = SaveXMLData();
      }

      if(bReturn)
      {
        // In edit mode this is the only database write; in creation mode it sends the directory
        // and photo values set after the insert.
        bReturn = Process(DataRowState.Modified);
      }
      else if(bCreationMode && bOnlyNew)
      {                   // On s'est arrêté avant le sauvegarde complète
        // Removes the inserted patient from the database again, so no record is left whose
        // directory setup failed; the result of this Process call is not checked.
        m_oPatient.Delete();
        Process(DataRowState.Deleted);
      }
      return(bReturn);
    }
    //=====================================================================
    public static int FillDataset(SqlDataAdapter da, DatasetPatients ds)
    //=====================================================================
    {
      int i = 0;
      if(da != null && ds != null)
      {
        try
        {
          ds.Clear();
          ds.EnforceConstraints = false;
          i = da.Fill(ds);
          ds.EnforceConstraints = true;
        }
        catch(Exception e)
        {
          FormSqlException.Process(e);
          ConstraintException ce = e as ConstraintException;
          if(ce != null)
          {
            foreach(DataTable dt in ds.Tables)
            {
              if(dt.HasErrors)
              {
                foreach(DataRow dr in dt.Rows)
                {
                  foreach(DataColumn drc in dt.Columns)
                  {
                  }
                  if(dr.HasErrors)
                  {
                    foreach(DataColumn drc in dr.GetColumnsInError())
                    {
                    }
                  }
                }
              }
            }
          }
        }
      }
      return(i);
    }
    //=====================================================================
    public bool Save(SqlDataAdapter daPat, SqlDataAdapter daOid, SqlDataAdapter daMal)
    //=====================================================================
    {
      m_oPatientAdapter = daPat;
      m_oOtherIDAdapter = daOid;
      m_oMedicalAlertAdapter = daMal;
      BeginEdit(false);
      return(EndEdit(true));
    }
    //=====================================================================
    public bool Create(SqlDataAdapter daPat, SqlDataAdapter daOid, SqlDataAdapter daMal)
    //=====================================================================
    {
      m_oPatientAdapter = daPat;
      m_oOtherIDAdapter = daOid;
      m_oMedicalAlertAdapter = daMal;
      return(Create());
    }
    //=====================================================================
    public bool Edit(SqlDataAdapter daPat, SqlDataAdapter daOid, SqlDataAdapter daMal)
    //=====================================================================
    {
      m_oPatientAdapter = daPat;
      m_oOtherIDAdapter = daOid;
      m_oMedicalAlertAdapter = daMal;
      return(Edit());
    }
    //=====================================================================
    public bool Delete(SqlDataAdapter daPat, SqlDataAdapter daOid, SqlDataAdapter daMal)
    //=====================================================================
    {
      bool bReturn = false;
      m_oPatientAdapter = daPat;
      m_oOtherIDAdapter = daOid;
      m_oMedicalAlertAdapter = daMal;
      string sDataDir = DataRow.DataDirectory;
      if(Delete(false))
      {
        // Assigns the Process result to bReturn; the directory is sent to the recycle bin only
        // after the database delete succeeds, and the row's changes are then accepted.
        if(bReturn = Process(DataRowState.Deleted))
        {
          DeleteDataDirectory(sDataDir);
          AcceptChanges();
        }
      }
      return(bReturn);
    }
    //=====================================================================
    public bool Remove(SqlDataAdapter daPat, SqlDataAdapter daOid, SqlDataAdapter daMal, string reason)
    //=====================================================================
    {
      bool bReturn = false;
      m_oPatientAdapter = daPat;
      m_oOtherIDAdapter = daOid;
      m_oMedicalAlertAdapter = daMal;
      if(base.Remove(reason))
      {
        bReturn = Process(DataRowState.Modified);
      }
      return(bReturn);
    }
    //=====================================================================
    public bool Restore(SqlDataAdapter daPat, SqlDataAdapter daOid, SqlDataAdapter daMal)
    //=====================================================================
    {
      bool bReturn = false;
      m_oPatientAdapter = daPat;
      m_oOtherIDAdapter = daOid;
      m_oMedicalAlertAdapter = daMal;
      if(base.Restore())
      {
        bReturn = Process(DataRowState.Modified);
      }
      return(bReturn);
    }
    //=====================================================================
    public static ObPatient Find(SqlDataAdapter da, DatasetPatients ds, string ID)
    //=====================================================================
    {
      ObPatient pat = null;
      if(ID.Length != 0)
      {
        SqlParameter param = null;
        SqlCommand cmd = null;
        cmd = da.SelectCommand;
        da.SelectCommand = new SqlCommand();
        da.SelectCommand.CommandType = CommandType.StoredProcedure;
        da.SelectCommand.CommandText = "[FilterPatients]";
        da.SelectCommand.Connection = cmd.Connection;
        // Each single quote in the ID is doubled before it is passed, so A'B is sent as A''B.
        param = new SqlParameter("@ID", SqlDbType.NVarChar, 64, 
            ParameterDirection.Input, true, 0, 0, "ID", DataRowVersion.Current,
            String.Format("{0}", ID.Replace("'", "''")));
        da.SelectCommand.Parameters.Add(param);
        // LastName is passed as "%", so only the ID parameter narrows the search.
        param = new SqlParameter("@LastName", SqlDbType.NVarChar, 64, 
          ParameterDirection.Input, true, 0, 0, "LastName", DataRowVersion.Current, "%"); 
        da.SelectCommand.Parameters.Add(param);
        FillDataset(da, ds);
        if(ds.Patients.Count != 0)
        {
          pat = new ObPatient(ds.Patients[0]);
        }
        da.SelectCommand = cmd;
      }
      return(pat);
    }
    //=====================================================================
    public static int Count(SqlConnection oCon, string sID, Guid oKey)
    //=====================================================================
    {
      int count = 0;
      if(oCon != null)
      {
        bool bOpen = false;
        string sSQL = string.Empty;
        bOpen = oCon.State == ConnectionState.Open;
	      sSQL = "SELECT COUNT(*) FROM TABLEPATIENTS";
	      if(sID != string.Empty)
        {
          sSQL += " WHERE ID = @ID";
		      if(oKey != System.Guid.Empty)
          {
            sSQL += " AND PrimaryKey != @PrimaryKey";
          }
        }
        SqlCommand cmd = new SqlCommand(sSQL, oCon);
        if(sID != string.Empty)
        {
          cmd.Parameters.AddWithValue("@ID", sID);
          if(oKey != System.Guid.Empty)
          {
            cmd.Parameters.AddWithValue("@PrimaryKey", oKey);
          }
        }
        if(!bOpen)
        {
          oCon.Open();
        }
        // COUNT(*) comes back as an int, so the direct cast matches the scalar type.
        count = (int) cmd.ExecuteScalar();
        if(!bOpen)
        {
          oCon.Close();
        }
      }
      return(count);
    }
    //=====================================================================
    public static int Count(SqlConnection oCon, string sID)
    //=====================================================================
    {
      return(Count(oCon, sID, Guid.Empty));
    }
    //=====================================================================
    public static int Count(SqlConnection oCon)
    //=====================================================================
    {
      return(Count(oCon, string.Empty, Guid.Empty));
    }
    #endregion
  }
}
