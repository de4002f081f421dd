using System;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using PatientControls;
using Xunit;

namespace LanraLor.Tests
{
	/// <summary>
	/// The program's database rules that no panel test reaches: the start-up test (DbConnection.Test)
	/// against a server that does not answer, and a patient changed elsewhere since it was read.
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
		public void Test_FailsWhenTheServerDoesNotAnswer()
		{
			Start.Main.ToString();
			DbConnection oCon = Ui.Run(() => Tested("127.0.0.1," + Dicom.FreePort()));
			Assert.True(oCon.HasError);
			Assert.False(oCon.IsOpen);
			Assert.Equal(StringResources.GetString("IDS_ERR_DB_INIT_DATABASE") + Environment.NewLine + StringResources.GetString("IDS_ERR_DB_SERVERNOTRUNNING") + " [SQLDMOSvc_Stopped]" + Environment.NewLine, oCon.ErrorMessage);
		}

		/// <summary>The SQL login's password is the one set beside the instance name: another one is refused by the server.</summary>
		[Fact]
		public void SqlLogin_UsesThePasswordOfTheSetting()
		{
			Start.Main.ToString();
			HKLMRegistryEntry oEntry = new HKLMRegistryEntry("TrophyServer\\", DbConnection.CST_REGKEY_DEFAULTSERVER);
			string sPassword = oEntry.GetStringValue("SaPassword");
			try
			{
				oEntry.SetValue("SaPassword", "not" + sPassword);
				DbConnection oCon = Ui.Run(() => Tested(DbConnection.DefaultInstanceName));
				Assert.True(oCon.HasError);
				Assert.Contains("[18456] Login failed for user 'sa'.", oCon.ErrorMessage);
			}
			finally
			{
				oEntry.SetValue("SaPassword", sPassword);
			}
			Assert.False(Ui.Run(() => Tested(DbConnection.DefaultInstanceName)).HasError);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		static Guid ReadAndDrop(AppEnums.ResourceId eId)
		{
			return new DbResource(eId).PrimaryKey;
		}

		/// <summary>A resource object the runtime collects leaves alone an edit made elsewhere on the row it read.</summary>
		[Fact]
		public void CollectedResource_KeepsAnEditMadeElsewhere()
		{
			Start.Main.ToString();
			Ui.Run(() =>
			{
				DataRow oRow = DbResource.GlobalDataSet.TableResources.Rows.Find(ReadAndDrop(AppEnums.ResourceId.AutomaticTransfer));
				string sValue = (string)oRow["Value"];
				oRow["Value"] = sValue + " edited";
				GC.Collect();
				GC.WaitForPendingFinalizers();
				Assert.Equal(sValue + " edited", oRow["Value"]);
				oRow.RejectChanges();
			});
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
