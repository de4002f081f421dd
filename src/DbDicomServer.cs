/*
 * Keeps one dicom server row in step with a SQL database through a SqlDataAdapter, on top of the
 * base class's row handling. Create, Edit, Delete and Modify store the given adapter in
 * m_oServerAdapter and then run the base operation. EndEdit and Delete then call Process, which
 * sends the dataset's pending changes through that adapter. The adapter must be stored before
 * Process runs, because Process returns false when it is null. FillDataset is a separate static
 * loader that refills a whole dataset from an adapter.
 */
using System.Data.SqlClient;
using LanraLor;
using System.Windows.Forms;



namespace LanraLor
{
	public class DbDicomServer : ObDicomServer
	{
		protected SqlDataAdapter m_oServerAdapter;


		public DbDicomServer(DatasetDicomServers.DicomServer srv) : base(srv)
		{
			m_oServerAdapter = null;
		}

		public DbDicomServer(ObDicomServer srv) : base(srv.DataRow)
		{
			m_oServerAdapter = null;
		}


		//***************************************************************************************
		//	false:	On error no changes are done
		//	true:	On success the database has been updated
		private bool Process(System.Data.DataRowState state)
		{
			bool returnValue = false;
			DatasetDicomServers ds = Dataset;
			// Nothing is sent, and false is returned, when there are no pending changes or any row
			// carries an error.
			if (m_oServerAdapter != null && ds != null && ds.HasChanges() && (ds.HasErrors == false))
			{
				try
				{
					// Only added, deleted and modified rows are selected, so unchanged rows make
					// no database calls.
					m_oServerAdapter.Update(ds.DicomServers.Select(string.Empty, string.Empty, System.Data.DataViewRowState.Added | System.Data.DataViewRowState.Deleted | System.Data.DataViewRowState.ModifiedCurrent));
					returnValue = true;
				}
				catch (SqlException ex)
				{
					// SQL errors and other errors are reported through FormSqlException, while a
					// concurrency conflict is caught silently; each of these leaves the result
					// false.
					PatientControls.FormSqlException.Process(ex);
				}
				catch (System.Data.DBConcurrencyException)
				{
				}
				catch (System.Exception ex)
				{
					PatientControls.FormSqlException.Process(ex);
				}
			}

			return returnValue;
		}


		public override bool EndEdit(bool bCreationMode)
		{
			bool bDone = true;

			base.EndEdit(bCreationMode);
			if (bCreationMode)
			{
				bDone = Process(System.Data.DataRowState.Added);
				if (bDone == false)
				{
					// A failed insert removes the new row, so the dataset holds no row that the
					// database lacks.
					m_oServer.Table.Rows.Remove(m_oServer);
				}
			}
			else
			{
				bDone = Process(System.Data.DataRowState.Modified);
			}

			return bDone;
		}


		//***************************************************************************************
		//	0:	On error
		//	>=0:	On success, the number of rows read
		public static int FillDataset(System.Data.SqlClient.SqlDataAdapter da, DatasetDicomServers ds)
		{
			int returnValue = 0;

			if (da != null && ds != null)
			{
				try
				{
					ds.Clear();
					// Constraints are suspended so that Fill can load rows in any order; turning
					// them back on checks the loaded rows again.
					ds.EnforceConstraints = false;
					returnValue = da.Fill(ds);
					ds.EnforceConstraints = true;
				}
				catch (System.Exception ex)
				{
					PatientControls.FormSqlException.Process(ex);
				}
			}

			return returnValue;
		}


		//****************************************************************************************************
		//		Return	TRUE	on success
		//				FALSE	on error
		public bool Create(SqlDataAdapter da)
		{
			m_oServerAdapter = da;
			return Create();
		}



		//****************************************************************************************************
		//		Return	TRUE	on success
		//				FALSE	on error
		public bool Edit(SqlDataAdapter da)
		{
			m_oServerAdapter = da;
			return Edit();
		}



		//****************************************************************************************************
		//		Return	TRUE	on success
		//				FALSE	on error
		public bool Delete(SqlDataAdapter da)
		{
			bool returnValue = false;

			m_oServerAdapter = da;
			if (base.Delete(false) == true)
			{
				returnValue = Process(System.Data.DataRowState.Deleted);
				if (returnValue)
				{
					// Local changes are accepted only after the database update has succeeded.
					AcceptChanges();
				}
			}

			return returnValue;
		}


		//****************************************************************************************************
		//		Return	TRUE	on success
		//				FALSE	on error
		public bool Modify(SqlDataAdapter da, bool bSet)
		{
			m_oServerAdapter = da;
			return base.Modify(bSet);
		}
	}
}
