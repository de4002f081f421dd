using System;
using System.Data;
using System.Windows.Forms;
using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Wraps one DICOM server row for editing from the UI. DbDicomServer adds the database side.
	/// </summary>
	public class ObDicomServer
	{
		#region Protected members
		/// <summary>Server row.</summary>
		protected DatasetDicomServers.DicomServer m_oServer;
		/// <summary>Form editing the server.</summary>
		protected FormDicomServer m_oForm;
		#endregion

		#region Constructor
		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="srv">Server row the object works on.</param>
		public ObDicomServer(DatasetDicomServers.DicomServer srv)
		{
			m_oServer = srv;
			m_oForm = null;
		}
		#endregion

		#region Accessors
		/// <summary>Server row.</summary>
		public DatasetDicomServers.DicomServer DataRow
		{
			get { return m_oServer; }
		}
		/// <summary>
		/// DataSet of the row, null while the row has no table.
		/// </summary>
		public DatasetDicomServers Dataset
		{
			get
			{
				DatasetDicomServers oDtSet = null;
				if (m_oServer.Table != null)
				{
					oDtSet = m_oServer.Table.DataSet as DatasetDicomServers;
				}
				return oDtSet;
			}
		}
		#endregion

		#region BeginEdit, EndEdit, AcceptChanges, RejectChanges
		/// <summary>
		/// Starts editing.
		/// </summary>
		/// <param name="bCreationMode">true for a new server.</param>
		public void BeginEdit(bool bCreationMode)
		{
			m_oServer.BeginEdit();
			if (bCreationMode)
				m_oServer.PrimaryKey = Guid.NewGuid();
		}
		/// <summary>
		/// Ends editing.
		/// </summary>
		/// <param name="bCreationMode">true for a new server.</param>
		public virtual bool EndEdit(bool bCreationMode)
		{
			// Creation and update dates share one timestamp.
			DateTime oDtUpdt = DateTime.Now;

			if (bCreationMode)
			{
				m_oServer.CreateDate = oDtUpdt;
			}
			m_oServer.UpdateDate = oDtUpdt;

			m_oServer.EndEdit();
			if (bCreationMode)
			{
				// A new row is added to its table only after EndEdit, once its key and dates are set.
				m_oServer.Table.Rows.Add(m_oServer);
			}
			return true;
		}
		/// <summary>
		/// Accepts the changes.
		/// </summary>
		public void AcceptChanges()
		{
			if (m_oServer.RowState == DataRowState.Detached || m_oServer.RowState == DataRowState.Unchanged)
				return;
			m_oServer.AcceptChanges();
		}
		/// <summary>
		/// Rejects the changes.
		/// </summary>
		public void RejectChanges()
		{
			if (m_oServer.RowState == DataRowState.Detached || m_oServer.RowState == DataRowState.Unchanged)
				return;
			m_oServer.RejectChanges();
		}
		#endregion

		#region Forms and changes
		/// <summary>
		/// Creates a server through FormDicomServer.
		/// </summary>
		public bool Create()
		{
			m_oForm = new FormDicomServer();
			return (m_oForm.Create(this) == DialogResult.OK);
		}
		/// <summary>
		/// Edits the server through FormDicomServer.
		/// </summary>
		public bool Edit()
		{
			m_oForm = new FormDicomServer();
			return (m_oForm.Edit(this) == DialogResult.OK);
		}
		/// <summary>
		/// Marks the server row deleted.
		/// </summary>
		/// <param name="bConfirm">true to ask the user first.</param>
		public bool Delete(bool bConfirm)
		{
			bool bResult = false;
			string sName = m_oServer.IsUserNameNull() ? string.Empty : m_oServer.UserName;

			if (!bConfirm || YESNO.SHOW(string.Format(StringResources.GetString("IDS_ASK_SRV_DELETE"), sName)) == DialogResult.Yes)
			{
				if (m_oServer.RowState != DataRowState.Deleted && m_oServer.RowState != DataRowState.Detached)
				{
					m_oServer.Delete();
				}
				bResult = true;
			}
			return bResult;
		}
		/// <summary>
		/// Sets or clears the distribution (automatic transfer) flag and ends the edit.
		/// </summary>
		/// <param name="bSet">New value of DistributionServer.</param>
		public bool Modify(bool bSet)
		{
			BeginEdit(false);
			m_oServer.DistributionServer = bSet;
			return EndEdit(false);
		}
		#endregion
	}
}
