/*
 * Wraps one SqlConnection to a SQL Server instance named in the registry, tests and opens it, and
 * uses SQLDMO to query, start, pause or stop the service, list database files and run embedded
 * update scripts. A caller sets or loads InstanceName, then calls Test or TestConnection. That
 * call probes the service status, opens the connection with Windows authentication or else the sa
 * login, and loads settings stored in the database through DbResource. Test, TestConnection,
 * UpdateRequired and UpdateDatabase report failures as text in ErrorMessage and the error flag
 * rather than by throwing, and Close(true) clears the loaded state. UpdateRequired and
 * UpdateDatabase then compare the stored design version with CST_REQUIRED_DBVERSION and run the
 * missing scripts in order.
 */
namespace LanraLor
{
	using System;
	using System.IO;
	using System.Data.SqlClient;
	using System.Reflection;
	using System.Collections;
	using System.Collections.Generic;
	using PatientControls;
	using SQLDMO;

	/// <summary>
	/// Dispose closes the wrapped connection unless KeepItOpen is set, so a copy made with
	/// KeepItOpen can be disposed without closing the connection it shares with the original.
	/// </summary>
	public class DbConnection: IDisposable
	{
		#region "Manage database access"
		// Constants
		public const string CST_REGKEY_DEFAULTSERVER	= "DefaultServer";
		public const string CST_REGKEY_BACKUPSERVER		= "BackupServer";
		public const string CST_REGKEY_TW5BDDPATH		= "Path";
		public const string CST_REGKEY_STORESERVER		= "StoreServer";


		public const string CST_REGNAME_INSTANCENAME	= "InstanceName";
		public const string CST_REGNAME_TW5BDDPATH		= "BDDPath";
		public const string CST_REGNAME_LOCALSERVER		= "LocalServer";

		public const string CST_MICROSOFT_SQLSERVER		= "Microsoft SQL Server";
		public const string CST_REGNAME_INSTALLEDINSTANCES	= "InstalledInstances";

		/// <summary>
		/// Database name used as the initial catalog of the connection string and for every SQLDMO
		/// database lookup.
		/// </summary>
		private const string CST_DBINFO_DATABASENAME	= "trophydb";
		private const string CST_DBINFO_USERID			= "usr";
		/// <summary>
		/// The sa password of the fallback SQL login is read from the registry value
		/// CST_REGNAME_SAPASSWORD, beside the instance name; it must match the server's sa account.
		/// </summary>
		private const string CST_DBINFO_USERPASSWORD	= "<user-password>";
		/// <summary>
		/// Login used by the SQL authentication fallback, and passed as the second argument of the
		/// SQLDMO database lookup in ExecuteScript.
		/// </summary>
		private const string CST_DBINFO_SAID			= "sa";
		/// <summary>
		/// Registry value under the default-server entry holding the password that ConnectionString
		/// adds for the sa login.
		/// </summary>
		private const string CST_REGNAME_SAPASSWORD		= "SaPassword";
		/// <summary>
		/// Instance name recognised by InstalledInstanceName and used by ListAvailableServers to
		/// filter server names.
		/// </summary>
		public const string CST_TROPHY_SERVERINSTANCE	= "TROPHYSERVER";
		
		/// <summary>
		/// Name of the probe file that TestPathAccess creates and deletes in the tested folder.
		/// </summary>
		private const string CST_DBFILE_HIDDEN			= "~trophy.tmp";

		// *** Files for future use ***
		// One version file for each Database version required
		public const int	CST_REQUIRED_DBVERSION = 4;
		// One SQL script for each update required
		public const string CST_DBUPDATE_SCRIPTNAME = "Update_X.sql";

		// *** intrinsic types
		// ** classes
		protected SqlConnection		m_oSqlConnection;
		protected string			m_sInstanceName;
		protected bool				m_bIsInitialized;
		protected bool				m_bIsSecuredLogin;
		protected string				m_sAuthentication;
		protected string				m_sErrorMessage;
		protected bool				m_bHasError;
		protected SQLServer2Class	m_oSqlServer;
		/// <summary>
		/// Set by ServerStatus when SQLDMO throws UnauthorizedAccessException; while true, the
		/// start, pause and stop methods return Unknown, BackupDatabaseFiles returns null and
		/// UpdateDatabase fails.
		/// </summary>
		protected bool				m_bSqlDmoDenied;
		protected bool				m_bKeepItOpen;
		protected string			m_sDataPath;
		protected bool				m_bManualPath;
		protected bool				m_bDeconnectionMode;
		/// <summary>
		/// Design version read from the DbVersion resource, 0 until LoadResources runs;
		/// UpdateDatabase raises it one step per successful script.
		/// </summary>
		protected int				m_nDbVersion;
		protected string			m_sDbAppVersion;
		protected string			m_sServerVersion;

		/// <summary>
		/// Starts undefined with Windows authentication selected; IsDefined stays false until
		/// InstanceName is set or LoadSettings reads a name.
		/// </summary>
		public DbConnection(SqlConnection	con)
		{
			m_oSqlConnection	= con;
			m_sInstanceName		= string.Empty;
			m_bIsInitialized	= false;
			m_bIsSecuredLogin	= true;
			m_sAuthentication	= string.Empty;
			m_sErrorMessage		= string.Empty;
			m_bHasError			= false;
			m_oSqlServer		= new SQLServer2Class();
			m_bSqlDmoDenied		= false;
			m_bKeepItOpen		= false;
			m_sDataPath			= string.Empty;
			m_bManualPath		= false;
			m_bDeconnectionMode	= false;
			m_nDbVersion		= 0;
			m_sDbAppVersion		= string.Empty;
			m_sServerVersion	= string.Empty;
		}
		/// <summary>
		/// Copies another instance's state and shares its SqlConnection object, since only the
		/// reference is copied; kio sets KeepItOpen so disposing this copy can leave the shared
		/// connection open. IsInitialized and HasError are read through their properties, so when
		/// the source is not initialized the copy's raw error flag starts true.
		/// </summary>
		public DbConnection(DbConnection con, bool kio)
		{
			m_oSqlConnection	= con.SqlConnection;
			m_sInstanceName		= con.InstanceName;
			m_bIsInitialized	= con.IsInitialized;
			m_bIsSecuredLogin	= con.IsSecuredLogin;
			m_sAuthentication	= con.Authentication;
			m_sErrorMessage		= con.ErrorMessage;
			m_bHasError			= con.HasError;
			// Each instance gets its own SQLDMO server object, because the server methods
			// overwrite its Name and connect it.
			m_oSqlServer		= new SQLServer2Class();
			m_bSqlDmoDenied		= con.SqlDmoDenied;
			m_bKeepItOpen		= kio;
			m_sDataPath			= con.DataPath;
			m_bManualPath		= con.ManualPath;
			m_bDeconnectionMode	= con.DeconnectionMode;
			m_nDbVersion		= con.DbVersion;
			m_sDbAppVersion		= con.DbAppVersion;
			m_sServerVersion	= con.ServerVersion;
		}

		// *************** IDisposable Interface ***************
		public void Dispose()
		{
			if (m_oSqlConnection != null && m_bKeepItOpen == false)
				m_oSqlConnection.Close();
		}

		// *************** Properties ***************
		public SqlConnection SqlConnection
		{
			get {return m_oSqlConnection;}
		}
		public string InstanceName
		{
			get {return m_sInstanceName;}
			set {m_sInstanceName = value;}
		}
		public bool IsDefined
		{
			// Only the empty string is tested, so a null InstanceName counts as defined.
			get {return m_sInstanceName != string.Empty;}
		}
		public bool IsInitialized
		{
			get {return IsDefined && m_bIsInitialized;}
		}
		public bool IsOpen
		{
			// Connecting, Open, Executing and Fetching all count as open; the property throws if
			// the wrapped connection is null.
			get {return m_oSqlConnection.State != System.Data.ConnectionState.Broken && m_oSqlConnection.State != System.Data.ConnectionState.Closed;}
		}

		public bool IsSecuredLogin
		{
			get {return m_bIsSecuredLogin;}
			set {m_bIsSecuredLogin = value;}
		}
		public string Authentication
		{
			get {return m_sAuthentication;}
		}
		public string ErrorMessage
		{
			get {return m_sErrorMessage;}
			set {m_sErrorMessage = value;}
		}
		public bool HasError
		{
			// Reads true until TestConnection has succeeded, even when the raw flag is false; the
			// setter changes only the raw flag.
			get {return !IsInitialized || m_bHasError;}
			set {m_bHasError = value;}
		}
		public SQLServer2 SqlServer
		{
			get {return this.m_oSqlServer;}
		}
		public bool SqlDmoDenied
		{
			get {return this.m_bSqlDmoDenied;}
			set {this.m_bSqlDmoDenied = value;}
		}
		public bool KeepItOpen
		{
			get {return m_bKeepItOpen;}
			set {m_bKeepItOpen = value;}
		}
		public string DataPath
		{
			get {return this.m_sDataPath;}
			// The value is trimmed, so assigning null throws NullReferenceException.
			set {m_sDataPath = value.Trim(); }
		}
		public bool ManualPath
		{
			get {return this.m_bManualPath;}
			set {this.m_bManualPath = value;}
		}
		public bool DeconnectionMode
		{
			get {return this.m_bDeconnectionMode;}
			set {this.m_bDeconnectionMode = value;}
		}
		public int DbVersion
		{
			get {return this.m_nDbVersion;}
		}
		public string DbAppVersion
		{
			get {return this.m_sDbAppVersion;}
		}
		public string ServerVersion
		{
			get {return this.m_sServerVersion;}
		}
		public static string DefaultInstanceName
		{
			get
			{
				HKLMRegistryEntry	oKeyReg;

				// Reads the InstanceName value of the DefaultServer entry, the same value
				// LoadSettings loads and InstalledInstanceName checks first.
				oKeyReg = new HKLMRegistryEntry("TrophyServer\\", CST_REGKEY_DEFAULTSERVER);
				return oKeyReg.GetStringValue(CST_REGNAME_INSTANCENAME);
			}
			set
			{
				// For users whom UserInfo does not report as administrators, the assignment is
				// silently ignored, so SaveSettings then stores nothing.
				if (UserInfo.IsAdministrator)
				{
					HKLMRegistryEntry oKeyReg;

					oKeyReg = new HKLMRegistryEntry("TrophyServer\\", CST_REGKEY_DEFAULTSERVER);
					oKeyReg.SetValue(CST_REGNAME_INSTANCENAME, value);
				}
			}
		}
		public static string InstalledInstanceName
		{
			get
			{
				string				sInstance = String.Empty;
				HKLMRegistryEntry	oKeyReg;

				// Get the Default network instance
				oKeyReg = new HKLMRegistryEntry("TrophyServer\\", CST_REGKEY_DEFAULTSERVER);
				// A configured default server wins; the InstalledInstances value is searched only
				// when that name is empty.
				if ((sInstance = oKeyReg.GetStringValue(CST_REGNAME_INSTANCENAME)) == String.Empty)
				{
					// Loooking for the Local instance
					MS_HKLMRegistryEntry	oKeyRegMS;
					int						n;
					string[]				asInstances;

					oKeyRegMS = new MS_HKLMRegistryEntry(CST_MICROSOFT_SQLSERVER);
					asInstances = oKeyRegMS.GetStringValues(CST_REGNAME_INSTALLEDINSTANCES);
					if (asInstances != null)
					{
						for (n = 0; n < asInstances.Length; n++)
						{
							// The match is exact and case-sensitive: on a machine named PC1 whose
							// list holds TROPHYSERVER the result is PC1\TROPHYSERVER; with no
							// match or a null list the empty string is returned.
							if (asInstances[n] == CST_TROPHY_SERVERINSTANCE) 
							{
								sInstance = Environment.MachineName + "\\" + CST_TROPHY_SERVERINSTANCE;
								break;
							}
						}
					}
				}

				return sInstance;
			}
		}

		public static string Tw5DataPath
		{
			get
			{
				HKCURegistryEntry	oKeyReg;

				oKeyReg = new HKCURegistryEntry("TW\\", CST_REGKEY_TW5BDDPATH);
				return oKeyReg.GetStringValue(CST_REGNAME_TW5BDDPATH);
			}
		}
		#endregion

		#region "Public methods"
		/// <summary>
		/// Loads only the instance name; TestConnection must run afterwards to open the connection
		/// and load the database-side settings.
		/// </summary>
		public void LoadSettings()
		{
			m_sInstanceName = DefaultInstanceName;
		}
		public void SaveSettings()
		{
			DefaultInstanceName = m_sInstanceName;
		}

		/// <summary>
		/// Clears only the fields that LoadResources fills; ServerVersion and the connection itself
		/// are left alone.
		/// </summary>
		public void ResetResources()
		{
			m_sDataPath			= string.Empty;
			m_bManualPath		= false;
			m_bDeconnectionMode	= false;
			m_nDbVersion		= 0;
			m_sDbAppVersion		= string.Empty;
		}
		public void LoadResources()
		{
			DbResource oResource = null;

			ResetResources();
			// Each DbResource is built with a description and a default value, and its Value text
			// is trimmed before conversion.
			oResource = new DbResource(AppEnums.ResourceId.RootDirectory, AppEnums.ResourceClass.SystemResource, "Database root directory path", "");
			m_sDataPath = oResource.Value.Trim();
			oResource = new DbResource(AppEnums.ResourceId.ManualDirectory, AppEnums.ResourceClass.SystemResource, "Manual patient directory selection", bool.FalseString);
			// Convert.ToBoolean accepts True or False in any letter case; other text throws
			// FormatException, which TestConnection reports as a data-access failure.
			m_bManualPath = System.Convert.ToBoolean(oResource.Value.Trim());
			oResource = new DbResource(AppEnums.ResourceId.DeconnectionMode, AppEnums.ResourceClass.SystemResource, "Database deconnection mode", bool.FalseString);
			m_bDeconnectionMode = System.Convert.ToBoolean(oResource.Value.Trim());
			oResource = new DbResource(AppEnums.ResourceId.DbVersion, AppEnums.ResourceClass.SystemResource, "Database design version", "1");
			string sVersion = oResource.Value.Trim();
			// A stored 1.0 maps to 1 and integer text such as 3 maps to 3; other text, for example
			// 2.0, makes Convert.ToInt32 throw FormatException.
			m_nDbVersion = (sVersion == "1.0") ? 1 : System.Convert.ToInt32(sVersion);
			oResource = new DbResource(AppEnums.ResourceId.DbAppVersion, AppEnums.ResourceClass.SystemResource, "Database minimum application compatible version", "6.0.4.0");
			m_sDbAppVersion = oResource.Value.Trim();
		}
		/// <summary>
		/// Writes back the three user settings, each only to a resource that already exists;
		/// DbVersion and DbAppVersion are written by UpdateDatabase instead.
		/// </summary>
		public void SaveResources()
		{
			DbResource oResource = null;

			oResource = new DbResource(AppEnums.ResourceId.RootDirectory);
			if (oResource.Exists)
			{
				oResource.Value = m_sDataPath;
				oResource.Update();
			}
			oResource = new DbResource(AppEnums.ResourceId.ManualDirectory);
			if (oResource.Exists)
			{
				oResource.Value = (m_bManualPath) ? bool.TrueString : bool.FalseString;
				oResource.Update();
			}
			oResource = new DbResource(AppEnums.ResourceId.DeconnectionMode);
			if (oResource.Exists)
			{
				oResource.Value = (m_bDeconnectionMode) ? bool.TrueString : bool.FalseString;
				oResource.Update();
			}
		}

		// access management
		public string ConnectionString(bool secured, bool hide)
		{
			// connection to the database (with a secured account on NT)
			string sConnectionString = string.Empty;

			// With instance PC1\TROPHYSERVER and secured true the result is data
			// source=PC1\TROPHYSERVER; initial catalog=trophydb; integrated security=SSPI;
			// Connection Timeout=10; pooling=true; Connection Lifetime=15; followed by a trailing
			// space.
			sConnectionString += @"data source=" + m_sInstanceName + "; ";
			sConnectionString += "initial catalog=" + CST_DBINFO_DATABASENAME + "; ";
			if (secured == true)
				sConnectionString += "integrated security=" + "SSPI" + "; ";
			else
			{
				sConnectionString += "user id=" + CST_DBINFO_SAID + "; ";
				// With secured false the sa login is used; hide replaces the password with
				// asterisks so the string can be displayed, otherwise the password is read from
				// the registry on each call.
				if (hide == true)
					sConnectionString += "Password=" + "*****" + "; ";
				else
					sConnectionString += "Password=" + new HKLMRegistryEntry("TrophyServer\\", CST_REGKEY_DEFAULTSERVER).GetStringValue(CST_REGNAME_SAPASSWORD) + "; ";
			}

			//Control the limitation of time: is SQL server connected to the PC or not
			sConnectionString += "Connection Timeout=" + "10" + "; ";

			//Pooling by default => set to true 
			sConnectionString += "pooling=true; ";

			//Pooled connections are discarded after 15 seconds of lifetime.
			sConnectionString += "Connection Lifetime=15; ";

			return sConnectionString;
		}
		public string ConnectionString(bool secured)
		{
			return this.ConnectionString(secured, false);
		}

		/// <summary>
		/// Throws DbException when no instance name is set; bSecured chooses between Windows
		/// authentication and the sa login.
		/// </summary>
		public void Open(bool bSecured)
		{
			if (IsDefined == false)
				throw new DbException(StringResources.GetString("IDS_ERR_DB_INIT_DATABASE") + Environment.NewLine + StringResources.GetString("IDS_ERR_DB_MISSINGCONFIG"));
			// The connection string is replaced only while the connection is closed or broken,
			// because SqlConnection rejects a new string while open; an already open connection
			// keeps its login even if bSecured differs.
			if (IsOpen == false)
			{
				m_oSqlConnection.ConnectionString = ConnectionString(bSecured);
				m_oSqlConnection.Open();
			}
		}
		public void Open()
		{
			Open(m_bIsSecuredLogin);
		}
		/// <summary>
		/// The instance name is kept so a later TestConnection can reconnect; with bReset the test
		/// results and loaded resources are cleared, and IsInitialized and HasError then report an
		/// uninitialized, failed state.
		/// </summary>
		public void Close(bool bReset)
		{
			if (IsOpen == true)
				m_oSqlConnection.Close();
			if (bReset == true)
			{
				m_bIsInitialized	= false;
				// After a reset the login flag is false, so a plain Open uses the sa login until
				// TestConnection sets the flag again.
				m_bIsSecuredLogin	= false;
				m_sAuthentication	= string.Empty;
				m_sErrorMessage		= string.Empty;
				m_bHasError			= false;
				m_sDataPath			= string.Empty;
				m_bManualPath		= false;
				m_bDeconnectionMode	= false;
				m_nDbVersion		= 0;
				m_sDbAppVersion		= string.Empty;
				m_sServerVersion	= string.Empty;
			}
		}

		// Database test
		public static void TestPathAccess(string sPath)
		{
			try
			{
				// Creating, closing and deleting a probe file checks that the folder allows
				// create, write and delete; FileMode.Create overwrites a leftover probe, and
				// FileShare.None fails if another process holds it.
				string sHidden = Path.Combine(sPath, CST_DBFILE_HIDDEN);
				FileInfo	oFile = new FileInfo(sHidden);
				FileStream oFStream = oFile.Open(FileMode.Create, FileAccess.ReadWrite, FileShare.None);
				oFStream.Close();
				oFile.Delete();
			}
			catch (Exception exc)
			{
				// the temporary file name is removed from the exception message
				throw new Exception(exc.Message.Replace(CST_DBFILE_HIDDEN, ""), exc);
			}
		}
		/// <summary>
		/// Clears earlier error text, then records a missing path or an access failure in
		/// ErrorMessage and returns false instead of throwing.
		/// </summary>
		public bool TestDataPath(string sPath)
		{
			m_sErrorMessage = string.Empty;
			m_bHasError = false;

			// A whitespace-only path counts as undefined; a null path throws
			// NullReferenceException here.
			if (sPath.Trim().Length == 0)
			{
				m_sErrorMessage += StringResources.GetString("IDS_ERR_DB_CONFIG_DATABASE") + Environment.NewLine;
				m_sErrorMessage += StringResources.GetString("IDS_ERR_DB_ROOTUNDEFINED") + Environment.NewLine;
				m_bHasError = true;
				return false;
			}

			try
			{
				// access
				TestPathAccess(sPath);
			}
			catch (Exception exc)
			{
				m_sErrorMessage += StringResources.GetString("IDS_ERR_DB_TEST_ROOTPATH");
				m_sErrorMessage += Environment.NewLine + exc.Message + Environment.NewLine + Environment.NewLine;
				m_sErrorMessage += Environment.NewLine + Environment.NewLine + exc.StackTrace + Environment.NewLine;
				m_bHasError = true;
				return false;
			}

			return true;
		}
		protected bool TestDataPath()
		{
			return TestDataPath(m_sDataPath);
		}
		/// <summary>
		/// Resets the test state, checks the service through SQLDMO, opens the connection with
		/// Windows authentication first and the sa login second, then loads the database-side
		/// settings. On success IsInitialized becomes true and ErrorMessage is empty; on failure
		/// the messages of each attempt accumulate.
		/// </summary>
		public bool TestConnection()
		{
			bool bStart = false;
			SQLDMO_SVCSTATUS_TYPE status;

			m_bIsInitialized	= false;
			m_bIsSecuredLogin	= false;
			m_sAuthentication	= string.Empty;
			m_sErrorMessage		= string.Empty;
			m_bHasError			= false;
			m_sServerVersion	= string.Empty;

			// resets the resources
			ResetResources();

			// undefined
			if (IsDefined == false)
			{
				Close(true);
				m_sErrorMessage += StringResources.GetString("IDS_ERR_DB_CONFIG_CONNECTION") + Environment.NewLine;
				m_sErrorMessage += StringResources.GetString("IDS_ERR_DB_UNDEFINEDINSTANCE") + Environment.NewLine;
				m_bHasError = true;
				return false;
			}

			// runs
			try
			{
				// ServerStatus returns Unknown for SQLDMO failures, so an unreachable or
				// access-denied service does not fail the test here; exceptions that escape the
				// property are caught below.
				status = ServerStatus;
				switch(status)
				{
					// Unknown sets bStart so the status is not checked again after the connection
					// opens; Running continues, and any other state fails at once with the status
					// name in the message.
					case SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Unknown:
                        bStart = true;
						break;
					case SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Running:
                        break;
					default:
						Close(true);
						m_sErrorMessage += StringResources.GetString("IDS_ERR_DB_INIT_DATABASE") + Environment.NewLine;
						m_sErrorMessage += StringResources.GetString("IDS_ERR_DB_SERVERNOTRUNNING") + " [" + status.ToString() + "]" + Environment.NewLine;
						m_bHasError = true;
						return false;
				}
			}
			catch (Exception exc)
			{
				Close(true);
				m_sErrorMessage += exc.Message + Environment.NewLine;
				m_bHasError = true;
				return false;
			}

			// opens
			Close(false);
			// try with windows NT account
			try
			{
				// The Close(false) above drops any open connection so Open builds a fresh
				// connection string with the Windows login; a failure is recorded but does not end
				// the method, leaving the sa attempt to decide.
				m_bIsSecuredLogin = true;
				Open();
			}
			catch (Exception exc)
			{
				m_sErrorMessage += StringResources.GetString("IDS_STR_TESTCONNECTION") + " " + StringResources.GetString("IDS_STR_WINDOWSNTAUTHENTICATION") + Environment.NewLine;
				if (exc is SqlException)
					m_sErrorMessage += "[" + ((SqlException)exc).Number + "] ";
				m_sErrorMessage += exc.Message + Environment.NewLine + Environment.NewLine;
				m_bHasError = true;
			}

			// otherwise try with the sql account
			if (IsOpen == false)
			{
				try
				{
					// Reached only when the Windows login left the connection closed; its error
					// text is appended after the first attempt's.
					m_bIsSecuredLogin = false;
					Open();
				}
				catch (Exception exc)
				{
					m_sErrorMessage += StringResources.GetString("IDS_STR_TESTCONNECTION") + " " + StringResources.GetString("IDS_STR_SQLSERVERAUTHENTICATION")+ Environment.NewLine;
					if (exc is SqlException)
						m_sErrorMessage += "[" + ((SqlException)exc).Number + "] ";
					m_sErrorMessage += exc.Message + Environment.NewLine;
					m_bHasError = true;
				}
			}

			// test data access
			if (IsOpen == true)
			{
				// bStart false means the first status was Running, so the status is read again now
				// that the connection is open, and any other state fails.
				if (bStart == false)
				{
					status = ServerStatus;
					switch(status)
					{
						case SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Running:
							break;
						default:
							Close(true);
							m_sErrorMessage += StringResources.GetString("IDS_ERR_DB_INIT_DATABASE") + Environment.NewLine;
							m_sErrorMessage += StringResources.GetString("IDS_ERR_DB_SERVERNOTRUNNING") + " [" + status.ToString() + "]" + Environment.NewLine;
							m_bHasError = true;
							return false;
					}
				}

				m_sAuthentication = (m_bIsSecuredLogin) ? StringResources.GetString("IDS_STR_WINDOWSNTAUTHENTICATION") : StringResources.GetString("IDS_STR_SQLSERVERAUTHENTICATION");
				// Discards the text left by a failed Windows attempt once the sa login has
				// succeeded.
				m_sErrorMessage = string.Empty;
				m_bHasError = false;
				m_sServerVersion = m_oSqlConnection.ServerVersion;
				try
				{
					// IsInitialized is set only after LoadResources completes; any exception from
					// it, such as an unconvertible stored value, resets the state and fails the
					// test.
					LoadResources();
					m_bIsInitialized = true;
				}
				catch (Exception exc)
				{
					Close(true);
					m_sErrorMessage += StringResources.GetString("IDS_ERR_DB_TEST_DATAACCESS") + Environment.NewLine;
					if (exc is SqlException)
						m_sErrorMessage += "[" + ((SqlException)exc).Number + "] ";
					m_sErrorMessage += exc.Message + Environment.NewLine;
					m_bHasError = true;
					return false;
				}
			}

			// When both logins failed the connection is closed, so false is returned with the
			// accumulated messages and the instance stays uninitialized.
			return IsOpen;
		}
		public bool Test()
		{
			bool bReturn = false;

			// The data path is tested only after TestConnection succeeds, because it is the
			// RootDirectory value that LoadResources has just read.
			if ((bReturn = TestConnection()))
				bReturn = TestDataPath();
			return bReturn;
		}

		/// <summary>
		/// Asks SQLDMO for the SQL Server names it can see; with bAll false only names ending in
		/// TROPHYSERVER are kept, so PC1\TROPHYSERVER stays and PC1 is dropped, and the match is
		/// case-sensitive.
		/// </summary>
		public static ArrayList ListAvailableServers(bool bAll)
		{
			ArrayList	aServers = new ArrayList();
			Application app = new Application();
			NameList names = app.ListAvailableSQLServers();

			foreach(string name in names)
			{
				if (bAll || name.EndsWith(CST_TROPHY_SERVERINSTANCE))
					aServers.Add(name);
			}

			return aServers;
		}
		#endregion

		#region "Server management"
		/// <summary>
		/// Points the SQLDMO object at the current instance and reads its service status;
		/// UnauthorizedAccessException sets SqlDmoDenied, and any failure while reading the status
		/// returns Unknown instead of throwing.
		/// </summary>
		public SQLDMO_SVCSTATUS_TYPE ServerStatus
		{
			get
			{
				SQLDMO_SVCSTATUS_TYPE	status = SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Unknown;

				m_oSqlServer.Name = m_sInstanceName;
				m_bSqlDmoDenied = false;
				try
				{
					status = m_oSqlServer.Status;
				}
				catch(UnauthorizedAccessException)
				{
					m_bSqlDmoDenied = true;
				}
				catch(Exception)
				{
				}

				return status;
			}
		}
		/// <summary>
		/// Does nothing and returns Unknown when the last ServerStatus call was denied. Otherwise
		/// it asks the service to start and, if that throws, to resume from a pause, then polls
		/// until the status leaves Starting or Continuing and returns that status.
		/// </summary>
		public SQLDMO_SVCSTATUS_TYPE StartServer()
		{
			SQLDMO_SVCSTATUS_TYPE status = SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Unknown;

			if (m_bSqlDmoDenied == false)
			{
				m_oSqlServer.Name = m_sInstanceName;
				// is suspended or is starting
				try
				{
					m_oSqlServer.Start(false, null, null, null);
				}
				catch
				{
					// is suspended ?
					try
					{
						m_oSqlServer.Continue();
					}
					catch
					{
						// "unable to continue"
					}
				}

				// wait until the start process is done
				while ((status = m_oSqlServer.Status) == SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Starting || status == SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Continuing)
				{
					// Sleep(0) only yields the thread, so the loop polls SQLDMO without delay and
					// blocks the caller until the state changes.
					System.Threading.Thread.Sleep(0);
				}
			}

			return status;
		}
		/// <summary>
		/// Same pattern as StartServer: a failing Pause call is ignored and the loop polls while
		/// the status is Pausing.
		/// </summary>
		public SQLDMO_SVCSTATUS_TYPE PauseServer()
		{
			SQLDMO_SVCSTATUS_TYPE status = SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Unknown;

			if (m_bSqlDmoDenied == false)
			{
				m_oSqlServer.Name = m_sInstanceName;
				// is starting
				try
				{
					m_oSqlServer.Pause();
				}
				catch {}

				// wait until the pause process is done
				while ((status = m_oSqlServer.Status) == SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Pausing)
				{
					System.Threading.Thread.Sleep(0);
				}
			}

			return status;
		}
		/// <summary>
		/// Same pattern again: a failing Stop call is ignored, the loop polls while the status is
		/// Stopping, and the state reached is returned.
		/// </summary>
		public SQLDMO_SVCSTATUS_TYPE StopServer()
		{
			SQLDMO_SVCSTATUS_TYPE status = SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Unknown;

			if (m_bSqlDmoDenied == false)
			{
				m_oSqlServer.Name = m_sInstanceName;
				// is starting ?
				try
				{
					m_oSqlServer.Stop();
				}
				catch {}
	
				// wait until the stop process is done
				while ((status = m_oSqlServer.Status) == SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Stopping)
				{
					System.Threading.Thread.Sleep(0);
				}
			}

			return status;
		}

		// Backup management
		public IList<string> BackupDatabaseFiles()
		{
			// Returns null, not an empty list, when SQLDMO access was denied; otherwise SQLDMO
			// connects with Windows authentication, whatever login the SqlConnection uses, and
			// collects the PhysicalName of the database files found in the filegroups.
			if (m_bSqlDmoDenied == true)
				return null;
			List<string> aStrings = new List<string>();

			// windows authentication
			m_oSqlServer.LoginSecure = true; 
			m_oSqlServer.Connect(m_sInstanceName, null, null);
			Database oDb = m_oSqlServer.Databases.Item(CST_DBINFO_DATABASENAME, null);
			// SQLDMO collections are indexed from 1, so both loops run from 1 to Count inclusive.
			for (int i = 1; i <= oDb.FileGroups.Count; i++)
			{
				for (int j = 1; j <= oDb.FileGroups.ItemByID(i).DBFiles.Count; j++)
				{
					aStrings.Add(oDb.FileGroups.Item(i).DBFiles.ItemByID(j).PhysicalName);
				}
			}
			m_oSqlServer.DisConnect();

			return aStrings;
		}
		#endregion

		#region "Database management"
		/// <summary>
		/// Compares the version loaded by LoadResources with CST_REQUIRED_DBVERSION: with 4
		/// required, a stored 2 returns true, 4 returns false with no error, and 5 returns false
		/// after closing with reset and recording that a newer application is needed.
		/// </summary>
		public bool UpdateRequired()
		{
			bool bReturn = false;

			if (DbVersion < CST_REQUIRED_DBVERSION)
				bReturn = true;
			else if (DbVersion > CST_REQUIRED_DBVERSION)
			{
				// The minimum application version is copied first because Close(true) clears
				// m_sDbAppVersion before the message is built.
				string sVersion = m_sDbAppVersion;

				Close(true);
				m_sErrorMessage += StringResources.GetString("IDS_ERR_DB_INIT_DATABASE") + Environment.NewLine;
				m_sErrorMessage += string.Format(StringResources.GetString("IDS_ERR_DB_APPVERSION"), sVersion) + Environment.NewLine;
				m_bHasError = true;
			}

			return bReturn;
		}
		/// <summary>
		/// Runs the script text as one batch through SQLDMO on the configured database, always with
		/// Windows authentication, and reports any failure only as false; the text is not changed
		/// despite the ref parameter.
		/// </summary>
		protected bool ExecuteScript(ref string sScriptTxt)
		{
			bool bReturn = true;

			try
			{
				Database oDb = new DatabaseClass();

				// windows authentication
				m_oSqlServer.LoginSecure = true; 
				m_oSqlServer.Connect(m_sInstanceName, null, null);

				oDb = m_oSqlServer.Databases.Item(CST_DBINFO_DATABASENAME, CST_DBINFO_SAID);
				oDb.ExecuteImmediate(sScriptTxt, SQLDMO_EXEC_TYPE.SQLDMOExec_Default, null);

				m_oSqlServer.DisConnect();
			}
			catch (Exception)
			{
				// cannot update: the database remains accessible to the old version of the software
				bReturn = false;
			}

			return bReturn;
		}
		// Automatic database version updating
		public bool UpdateDatabase()
		{
			// Runs the embedded update script for each version from DbVersion plus one up to
			// CST_REQUIRED_DBVERSION, in order; with DbVersion 2 it runs Update_3.sql, then
			// Update_4.sql. It stops at the first missing or failing script, fails at once without
			// SQLDMO access, and each failure closes with reset.
			m_sErrorMessage = string.Empty;
			m_bHasError = false;

			if (m_bSqlDmoDenied == false)
			{
				// version updates: !!!! Do not forget to increment CST_REQUIRED_DBVERSION : ex: 1 for version 1.0 and 2 for version 2.0 !!!!
				for (int i = DbVersion + 1; i <= CST_REQUIRED_DBVERSION && !m_bHasError; i++)
				{
					Assembly oAssembly = Assembly.GetExecutingAssembly();
					string sScriptName = CST_DBUPDATE_SCRIPTNAME.Replace("X", i.ToString());
					// Embedded resource names are prefixed by the assembly name, e.g.
					// "LanraLor.Update_3.sql" when the assembly is named LanraLor. A script whose
					// resource name differs is treated as missing.
					string sResourceName = oAssembly.GetName().Name + "." + sScriptName;
					Stream oStream = oAssembly.GetManifestResourceStream(sResourceName);
					if (oStream != null)
					{
						StreamReader oReader = new StreamReader(oStream);
						string sScriptTxt = oReader.ReadToEnd();
						// Closing the reader also closes the resource stream it wraps.
						oReader.Close();

						if (ExecuteScript(ref sScriptTxt) == true)
						{
							DbResource oResource = null;

							oResource = new DbResource(AppEnums.ResourceId.DbVersion);
							if (oResource.Exists)
							{
								// Stores the version reached by this script, so pending scripts
								// are run again on the next update.
								oResource.Value = i.ToString();
								oResource.Update();
								// DbVersion advances only when the DbVersion resource exists; each
								// successful step is saved, so a later run starts after the last
								// script that succeeded rather than repeating it.
								m_nDbVersion = i;
							}
							oResource = new DbResource(AppEnums.ResourceId.DbAppVersion);
							if (oResource.Exists)
							{
								// Records the running program's version, which UpdateRequired
								// later quotes when a higher design version meets a program that
								// expects a lower one.
								oResource.Value = System.Windows.Forms.Application.ProductVersion;
								oResource.Update();
							}
						}
						else
						{
							// Setting m_bHasError also ends the loop, so no later script is
							// attempted after a failure.
							Close(true);
							m_sErrorMessage += StringResources.GetString("IDS_ERR_DB_INIT_DATABASE") + Environment.NewLine;
							m_sErrorMessage += string.Format(StringResources.GetString("IDS_ERR_DB_UPDATEFAILED"), i, sScriptName) + Environment.NewLine;
							m_bHasError = true;
						}
					}
					else
					{
						Close(true);
						m_sErrorMessage += StringResources.GetString("IDS_ERR_DB_INIT_DATABASE") + Environment.NewLine;
						m_sErrorMessage += string.Format(StringResources.GetString("IDS_ERR_DB_UPDATEMISSING"), i, sScriptName) + Environment.NewLine;
						m_bHasError = true;
					}
				}
			}
			else
			{
				Close(true);
				m_sErrorMessage += StringResources.GetString("IDS_ERR_DB_INIT_DATABASE") + Environment.NewLine;
				m_sErrorMessage += StringResources.GetString("IDS_ERR_DB_UPDATEADMIN") + Environment.NewLine;
				m_bHasError = true;
			}

			// Success needs the connection still open and the instance initialized, because
			// HasError also reports an uninitialized instance; any Close(true) above makes the
			// result false.
			return IsOpen && !HasError;
		}
		#endregion
	}
}
