// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// FormSqlException and DbException, the database error report.
using System;
using System.Data.SqlClient;
using System.Text;

namespace PatientControls
{
	/// <summary>
	/// A database error with a message and details.
	/// </summary>
	public class DbException : Exception
	{
		private string m_sDetails;

		public DbException(string sMessage) : this(sMessage, string.Empty)
		{
		}

		public DbException(string sMessage, string sDetails) : base(sMessage)
		{
			m_sDetails = (sDetails == null) ? string.Empty : sDetails;
		}

		public string Details
		{
			get { return m_sDetails; }
		}
	}

	/// <summary>
	/// Shows database errors; SQL Server errors are also passed to SqlExceptionHandler.
	/// </summary>
	public static class FormSqlException
	{
		public delegate void SqlExceptionDelegate(SqlException e);

		public static event SqlExceptionDelegate SqlExceptionHandler;

		public static void Process(Exception ex)
		{
			StringBuilder oText = new StringBuilder(ex.Message);
			DbException oDbEx = ex as DbException;
			if ((oDbEx != null) && (oDbEx.Details.Length != 0))
				oText.Append(Environment.NewLine).Append(oDbEx.Details);

			SqlException oSqlEx = ex as SqlException;
			if (oSqlEx != null)
			{
				oText.Length = 0;
				oText.Append(StringResources.GetString("IDS_ERR_SQL"));
				foreach (SqlError oError in oSqlEx.Errors)
					oText.Append(Environment.NewLine).Append(oError.Number).Append(": ").Append(oError.Message);
			}

			ERROR.SHOW(oText.ToString());

			if ((oSqlEx != null) && (SqlExceptionHandler != null))
				SqlExceptionHandler(oSqlEx);
		}
	}
}
