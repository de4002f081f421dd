/*
 * Wraps one typed medical alert row and drives its edit cycle. BeginEdit opens the row and, for a
 * new alert, gives it a fresh key. EndEdit stamps the dates, links a new alert to its patient and
 * only then adds the row to its table. CancelEdit rolls changes back, and Delete asks the user
 * before marking the row deleted.
 */
using System;
using System.Text;
using System.Transactions;
using System.Data;
using System.Data.SqlTypes;
using System.Windows.Forms;
//
// Global usings.
//
using static LanraLor.DatasetPatients;
using PatientControls; 

namespace LanraLor 
{ 
    public class ObMedicalAlert
    { 
	    //
	    // Members.
	    //
        protected DatasetPatients.PatientMedicalAlert m_oMedicalAlert;
        protected System.Windows.Forms.Form          m_oForm;
	    //
	    // Constructor.
	    //
	    public ObMedicalAlert(DatasetPatients.PatientMedicalAlert mal) 
	    { 
		    m_oMedicalAlert = mal;
            m_oForm = null;
	    }

	    //
	    // Properties.
	    //
	    public PatientMedicalAlert DataRow
	    {
		    get {return m_oMedicalAlert;}
	    }


	    // Start edition.
	    public void BeginEdit(bool bCreationMode) 
	    {
		    m_oMedicalAlert.BeginEdit();
		    if( bCreationMode == true)
		    {
			    m_oMedicalAlert.PrimaryKey = Guid.NewGuid();
		    }
	    }
	    // End edition.
	    public virtual bool EndEdit(bool bCreationMode, Guid oPatientKey)
	    {
		    // One timestamp serves both dates, so a new alert has equal creation and update times.
		    DateTime oTmpDate = DateTime.Now;
		    if( bCreationMode == true)
		    {
			    m_oMedicalAlert.Patients_PrimaryKey = oPatientKey;
			    m_oMedicalAlert.CreateDate = oTmpDate;
		    }
		    m_oMedicalAlert.UpdateDate  = oTmpDate;

		    m_oMedicalAlert.EndEdit();
		    if( bCreationMode == true)
		    {
			    // A new row joins its table only here, so cancelling before EndEdit leaves it out.
			    // Creation mode must be used only for rows not yet in the table, since adding a
			    // row twice throws.
			    m_oMedicalAlert.Table.Rows.Add(m_oMedicalAlert);
		    }
		    return true;
	    }
	    // Cancel edition.
	    public void CancelEdit() 
	    {
		    m_oMedicalAlert.CancelEdit();
	    }
	    // Delete object.
	    public bool Delete() 
	    {
			bool bRet = false;
			string strMessage = string.Empty;

			// A null alert text leaves the confirmation message without a name.
			strMessage += (m_oMedicalAlert.IsMedicalAlertNull() == true) ? string.Empty : m_oMedicalAlert.MedicalAlert;
			if (YESNO.SHOW(string.Format(StringResources.GetString("IDS_ASK_MAL_DELETE"), strMessage)) == DialogResult.Yes)
			{
				// Rows already deleted or detached are not deleted again, yet true is still
				// returned once the user agrees; false means the user declined.
				if (m_oMedicalAlert.RowState != DataRowState.Deleted && 
					m_oMedicalAlert.RowState != DataRowState.Detached)
				{
					m_oMedicalAlert.Delete();
				}
				
				bRet = true;
			}
			return bRet;
	    } 
    } 
} 
