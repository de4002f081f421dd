using System;
using System.Data;
using System.Windows.Forms;
//
// Global usings.
//
using PatientControls; 

namespace LanraLor 
{ 
    /// <summary>
    /// Wraps one other-ID row for editing and deletion from the UI.
    /// </summary>
    public class ObOtherID
    { 
	    //
	    // Members.
	    //
        protected DatasetPatients.PatientOtherID m_oOtherID;
	    //
	    // Constructor.
	    //
	    public ObOtherID(DatasetPatients.PatientOtherID oid) 
	    { 
		    m_oOtherID = oid;
	    }

	    // Start edition.
	    public void BeginEdit(bool bCreationMode) 
	    {
		    m_oOtherID.BeginEdit();
		    if( bCreationMode == true)
		    {
			    // A new row gets its key at edit start, before it is added to the table.
			    m_oOtherID.PrimaryKey = Guid.NewGuid();
		    }
	    }
	    // End edition.
	    public virtual bool EndEdit(bool bCreationMode, Guid oPatientKey)
	    {
		    // Creation and update dates share one timestamp, so a new row has equal dates.
		    DateTime oTmpDate = DateTime.Now;
		    if( bCreationMode == true)
		    {
			    m_oOtherID.Patients_PrimaryKey = oPatientKey;
			    m_oOtherID.CreateDate = oTmpDate;
		    }
		    m_oOtherID.UpdateDate  = oTmpDate;

		    m_oOtherID.EndEdit();
		    if( bCreationMode == true)
		    {
			    // New rows join the table only after EndEdit, so a cancelled creation never
			    // reaches it.
			    m_oOtherID.Table.Rows.Add(m_oOtherID);
		    }
		    return true;
	    }
	    // Delete object.
	    public bool Delete() 
	    {
			bool bRet = false;
			string strMessage = string.Empty;

			strMessage += (m_oOtherID.IsOtherIDNull() == true) ? string.Empty : m_oOtherID.OtherID;
			if (YESNO.SHOW(string.Format(StringResources.GetString("IDS_ASK_OID_DELETE"), strMessage)) == DialogResult.Yes)
			{
				// Rows already deleted or never added to the table are left as they are;
				// confirming still returns true.
				if (m_oOtherID.RowState != DataRowState.Deleted && 
					m_oOtherID.RowState != DataRowState.Detached)
				{
					m_oOtherID.Delete();
				}
				
				bRet = true;
			}
			return bRet;
	    } 
    } 
} 
