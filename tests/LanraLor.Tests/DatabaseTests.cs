using System;
using System.Data.SqlClient;
using PatientControls;
using Xunit;

namespace LanraLor.Tests
{
	/// <summary>
	/// Issue 5: the database replacement as the program's own code sees it: the start-up test
	/// (DbConnection.Test), a patient saved, found and counted through the program's adapters, and a
	/// concurrency mismatch.
	/// </summary>
	public class DatabaseTests
	{
		static DbConnection Tested(string sInstance)
		{
			DbConnection oCon = new DbConnection(new SqlConnection());
			oCon.InstanceName = sInstance;
			oCon.Test();
			return oCon;
		}

		static DbPatient NewPatient(string sID)
		{
			DatasetPatients.Patient p = new DatasetPatients().Patients.NewPatient();
			p.PrimaryKey = Guid.NewGuid();
			p.Deleted = false;
			p.ID = sID;
			p.LastName = "Saved";
			return new DbPatient(p);
		}

		static DbPatient Found(string sID)
		{
			return new DbPatient(DbPatient.Find(AppGlobals.SqlAdapterPatients, new DatasetPatients(), sID));
		}

		[Fact]
		public void Test_SucceedsAgainstReplacement()
		{
			Start.Main.ToString();
			DbConnection oCon = Ui.Run(() => Tested(DbConnection.DefaultInstanceName));
			try
			{
				Assert.False(oCon.HasError, oCon.ErrorMessage);
				Assert.True(oCon.IsOpen);
				// integrated security fails on Linux: the code falls back to the SQL login
				Assert.Equal(StringResources.GetString("IDS_STR_SQLSERVERAUTHENTICATION"), oCon.Authentication);
				Assert.NotEmpty(oCon.ServerVersion);
				Assert.Equal(DbConnection.CST_REQUIRED_DBVERSION, oCon.DbVersion);
				Assert.Equal(AppGlobals.DatabaseRootDataPath, oCon.DataPath);
			}
			finally { oCon.Close(true); }
		}

		[Fact]
		public void Test_FailsWithCodeMessage_UndefinedOrSilentInstance()
		{
			Start.Main.ToString();
			DbConnection oCon = Ui.Run(() => Tested(string.Empty));
			Assert.True(oCon.HasError);
			Assert.Equal(StringResources.GetString("IDS_ERR_DB_CONFIG_CONNECTION") + Environment.NewLine + StringResources.GetString("IDS_ERR_DB_UNDEFINEDINSTANCE") + Environment.NewLine, oCon.ErrorMessage);

			oCon = Ui.Run(() => Tested("127.0.0.1," + Dicom.FreePort()));
			Assert.True(oCon.HasError);
			Assert.False(oCon.IsOpen);
			Assert.Equal(StringResources.GetString("IDS_ERR_DB_INIT_DATABASE") + Environment.NewLine + StringResources.GetString("IDS_ERR_DB_SERVERNOTRUNNING") + " [SQLDMOSvc_Stopped]" + Environment.NewLine, oCon.ErrorMessage);
		}

		[Fact]
		public void Patient_SavedFoundAndCounted()
		{
			Start.Main.ToString();
			string sID = "DB" + Dicom.Unique();
			DbPatient oPatient = NewPatient(sID);
			Ui.WithDialogs(null, () => Assert.True(oPatient.Save(AppGlobals.SqlAdapterPatients, AppGlobals.SqlAdapterOtherIDs, AppGlobals.SqlAdapterMedicalAlerts)));
			Assert.Empty(Ui.Messages);
			Assert.True(oPatient.DataRow.DataCounter > 0);
			Assert.Equal("Patient_" + oPatient.DataRow.DataCounter, oPatient.DataRow.DataDirectory);

			DbPatient oFound = Ui.Run(() => Found(sID));
			Assert.Equal(oPatient.DataRow.PrimaryKey, oFound.DataRow.PrimaryKey);
			Assert.Equal(oPatient.DataRow.DataDirectory, oFound.DataRow.DataDirectory);
			Assert.Equal(oPatient.DataRow.DataVersion, oFound.DataRow.DataVersion);
			Assert.Null(Ui.Run(() => DbPatient.Find(AppGlobals.SqlAdapterPatients, new DatasetPatients(), sID + "x")));

			SqlConnection oCon = AppGlobals.DatabaseConnection.SqlConnection;
			Assert.Equal(1, Ui.Run(() => DbPatient.Count(oCon, sID)));
			Assert.Equal(0, Ui.Run(() => DbPatient.Count(oCon, sID, oPatient.DataRow.PrimaryKey)));
			Assert.Equal(1, Ui.Run(() => DbPatient.Count(oCon, sID, Guid.NewGuid())));
			Assert.True(Ui.Run(() => DbPatient.Count(oCon)) >= 1);
		}

		/// <summary>A row changed elsewhere since it was read: the update changes nothing and reports failure, without a message.</summary>
		[Fact]
		public void ConcurrencyMismatch_ReportedAsFailure()
		{
			Start.Main.ToString();
			string sID = "CC" + Dicom.Unique();
			DbPatient oPatient = NewPatient(sID);
			Ui.WithDialogs(null, () => oPatient.Save(AppGlobals.SqlAdapterPatients, AppGlobals.SqlAdapterOtherIDs, AppGlobals.SqlAdapterMedicalAlerts));
			DbPatient oFirst = Ui.Run(() => Found(sID));
			DbPatient oStale = Ui.Run(() => Found(sID));

			Ui.WithDialogs(null, () => Assert.True(oFirst.Remove(AppGlobals.SqlAdapterPatients, AppGlobals.SqlAdapterOtherIDs, AppGlobals.SqlAdapterMedicalAlerts, "first")));
			Ui.WithDialogs(null, () => Assert.False(oStale.Remove(AppGlobals.SqlAdapterPatients, AppGlobals.SqlAdapterOtherIDs, AppGlobals.SqlAdapterMedicalAlerts, "stale")));
			Assert.Empty(Ui.Messages);

			DatasetPatients ds = new DatasetPatients();
			Ui.Run(() => DbPatient.FillDataset(AppGlobals.SqlAdapterDeletedPatients, ds));
			Assert.Equal(new[] { "first" }, Array.ConvertAll(ds.Patients.Select("ID = '" + sID + "'"), r => ((DatasetPatients.Patient)r).DeleteReason));
		}
	}
}
