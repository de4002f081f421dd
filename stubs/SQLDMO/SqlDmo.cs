// Stand-in for SQL-DMO (the COM library SQL Server ships for server administration), with only the
// members the program calls. The server it administers is the SQL Server replacement
// (stubs/SqlServer, started by scripts/services.sh):
//  - Status is Running when something answers at the instance name ("host,port", "host\instance"
//    or "host"; port 1433 by default), Stopped when nothing does, Paused when it is the stand-in's
//    own replacement and that process is suspended; never a pending state.
//  - Start/Stop run scripts/services.sh start/stop (Start refuses a running or paused one),
//    Pause/Continue suspend/resume the process, and
//    only for the stand-in's own replacement: the instance that services.sh recorded in
//    <LANRALOR_HOME>/sqlserver.instance (with its pid in sqlserver.pid).
//  - Connect/Databases/ExecuteImmediate work through a System.Data.SqlClient connection (SQL login:
//    Windows login does not exist here); the database file list comes from the replacement
//    (its procedure DatabaseFiles).
namespace SQLDMO
{
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Data;
	using System.Data.SqlClient;
	using System.Diagnostics;
	using System.IO;
	using System.Net.Sockets;
	using System.Text.RegularExpressions;

	public enum SQLDMO_SVCSTATUS_TYPE
	{
		SQLDMOSvc_Unknown		= 0,
		SQLDMOSvc_Running		= 1,
		SQLDMOSvc_Paused		= 2,
		SQLDMOSvc_Stopped		= 3,
		SQLDMOSvc_Starting		= 4,
		SQLDMOSvc_Stopping		= 5,
		SQLDMOSvc_Continuing	= 6,
		SQLDMOSvc_Pausing		= 7
	}

	public enum SQLDMO_EXEC_TYPE
	{
		SQLDMOExec_Default			= 0,
		SQLDMOExec_NoCommandTerm	= 1,
		SQLDMOExec_ContinueOnError	= 2,
		SQLDMOExec_NoExec			= 4,
		SQLDMOExec_ParseOnly		= 8,
		SQLDMOExec_QI_ON			= 16
	}

	public interface SQLServer2
	{
		string Name { set; }
		bool LoginSecure { set; }
		SQLDMO_SVCSTATUS_TYPE Status { get; }
		Databases Databases { get; }
		void Connect(object ServerName, object Login, object Password);
		void DisConnect();
		void Start(bool StartMode, object Server, object Login, object Password);
		void Pause();
		void Continue();
		void Stop();
	}

	public class SQLServer2Class : SQLServer2
	{
		// The SQL login the replacement accepts (the program's DbConnection uses the same one)
		internal const string CST_LOGIN_NAME		= "sa";
		internal const string CST_LOGIN_PASSWORD	= "<sa-password>";

		private string		m_sName = string.Empty;
		private string		m_sConnected;
		private Databases	m_oDatabases;

		public string Name
		{
			set { m_sName = value ?? string.Empty; }
		}
		// Windows login does not exist here: the connections use the SQL login whatever is set
		public bool LoginSecure
		{
			set { }
		}
		public Databases Databases
		{
			get
			{
				if (m_sConnected == null)
					throw new InvalidOperationException("[SQL-DMO]The object is not connected to a server.");
				return m_oDatabases;
			}
		}

		public SQLDMO_SVCSTATUS_TYPE Status
		{
			get
			{
				int iPid = OwnPid(m_sName);
				if (iPid > 0 && IsSuspended(iPid))
					return SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Paused;
				return Answers(m_sName) ? SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Running : SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Stopped;
			}
		}

		public void Connect(object ServerName, object Login, object Password)
		{
			// Login and Password are ignored here and only a TCP answer from the instance is
			// checked, whereas SQL-DMO logs in at Connect; a wrong login or an unknown database
			// shows up only when a Database opens its SqlClient connection.
			string sServer = (ServerName as string) ?? m_sName;
			if (!Answers(sServer))
				throw new InvalidOperationException("[SQL-DMO]SQL Server does not exist or access denied: " + sServer);
			m_sName = sServer;
			m_sConnected = sServer;
			m_oDatabases = new Databases(sServer);
		}

		public void DisConnect()
		{
			m_sConnected = null;
			m_oDatabases = null;
		}

		public void Start(bool StartMode, object Server, object Login, object Password)
		{
			string sServer = (Server as string) ?? m_sName;
			if (!IsOwn(sServer))
				throw new InvalidOperationException("[SQL-DMO]The service of " + sServer + " is not on this computer.");
			// a running or paused service is not started again (a paused one is continued)
			if (OwnPid(sServer) > 0)
				throw new InvalidOperationException("[SQL-DMO]The service of " + sServer + " is already running.");
			RunServices("start");
			if (StartMode) Connect(sServer, Login, Password);
		}

		public void Stop()
		{
			if (!IsOwn(m_sName))
				throw new InvalidOperationException("[SQL-DMO]The service of " + m_sName + " is not on this computer.");
			int iPid = OwnPid(m_sName);
			if (iPid > 0) Signal(iPid, "CONT");
			RunServices("stop");
		}

		public void Pause()
		{
			int iPid = OwnPid(m_sName);
			if (iPid <= 0)
				throw new InvalidOperationException("[SQL-DMO]The service of " + m_sName + " cannot be paused from this computer.");
			Signal(iPid, "STOP");
			// the process is stopped once the kernel has handled the signal
			for (int i = 0; i < 50 && !IsSuspended(iPid); i++) System.Threading.Thread.Sleep(20);
		}

		public void Continue()
		{
			int iPid = OwnPid(m_sName);
			if (iPid <= 0 || !IsSuspended(iPid))
				throw new InvalidOperationException("[SQL-DMO]The service of " + m_sName + " is not paused.");
			Signal(iPid, "CONT");
			for (int i = 0; i < 50 && IsSuspended(iPid); i++) System.Threading.Thread.Sleep(20);
		}

		#region "The replacement"
		// Where scripts/services.sh keeps its files
		internal static string ServicesHome
		{
			get
			{
				string s = Environment.GetEnvironmentVariable("LANRALOR_HOME");
				if (!string.IsNullOrEmpty(s)) return s;
				if (Environment.UserName == "root") return "/var/lib/lanralor";
				return Path.Combine(Environment.GetEnvironmentVariable("HOME") ?? "", ".lanralor");
			}
		}

		internal static string OwnInstance
		{
			get
			{
				string sFile = Path.Combine(ServicesHome, "sqlserver.instance");
				return File.Exists(sFile) ? File.ReadAllText(sFile).Trim() : null;
			}
		}

		// "host,port" -> (host, port); "host\instance" and "host" -> port 1433; "." and "(local)" -> localhost
		internal static void Split(string sInstance, out string sHost, out int iPort)
		{
			sHost = sInstance.Trim();
			iPort = 1433;
			if (sHost.StartsWith("tcp:", StringComparison.OrdinalIgnoreCase)) sHost = sHost.Substring(4);
			int i = sHost.IndexOf(',');
			if (i >= 0)
			{
				int.TryParse(sHost.Substring(i + 1).Trim(), out iPort);
				sHost = sHost.Substring(0, i).Trim();
			}
			i = sHost.IndexOf('\\');
			if (i >= 0) sHost = sHost.Substring(0, i);
			if (sHost == "." || sHost == "" || string.Equals(sHost, "(local)", StringComparison.OrdinalIgnoreCase)) sHost = "localhost";
		}

		internal static bool Answers(string sInstance)
		{
			if (string.IsNullOrEmpty(sInstance)) return false;
			string sHost;
			int iPort;
			Split(sInstance, out sHost, out iPort);
			try
			{
				using (TcpClient oClient = new TcpClient())
				{
					IAsyncResult ar = oClient.BeginConnect(sHost, iPort, null, null);
					if (!ar.AsyncWaitHandle.WaitOne(2000)) return false;
					oClient.EndConnect(ar);
					return true;
				}
			}
			catch (Exception)
			{
				return false;
			}
		}

		private static bool IsLocal(string sHost)
		{
			return sHost == "127.0.0.1" || sHost == "::1" || string.Equals(sHost, "localhost", StringComparison.OrdinalIgnoreCase)
				|| string.Equals(sHost, Environment.MachineName, StringComparison.OrdinalIgnoreCase);
		}

		internal static bool IsOwn(string sInstance)
		{
			string sOwn = OwnInstance;
			if (string.IsNullOrEmpty(sInstance) || sOwn == null) return false;
			string sHost, sOwnHost;
			int iPort, iOwnPort;
			Split(sInstance, out sHost, out iPort);
			Split(sOwn, out sOwnHost, out iOwnPort);
			return iPort == iOwnPort && IsLocal(sHost) && IsLocal(sOwnHost);
		}

		private static int OwnPid(string sInstance)
		{
			if (!IsOwn(sInstance)) return 0;
			int iPid;
			string sFile = Path.Combine(ServicesHome, "sqlserver.pid");
			if (!File.Exists(sFile) || !int.TryParse(File.ReadAllText(sFile).Trim(), out iPid)) return 0;
			return Directory.Exists("/proc/" + iPid) ? iPid : 0;
		}

		private static bool IsSuspended(int iPid)
		{
			try
			{
				// /proc/<pid>/stat: "pid (comm) state ..."
				string s = File.ReadAllText("/proc/" + iPid + "/stat");
				return s.Substring(s.LastIndexOf(')') + 2, 1) == "T";
			}
			catch (Exception)
			{
				return false;
			}
		}

		private static void Run(string sFile, string sArgs)
		{
			ProcessStartInfo psi = new ProcessStartInfo(sFile, sArgs);
			psi.UseShellExecute = false;
			psi.RedirectStandardOutput = true;
			psi.RedirectStandardError = true;
			using (Process p = Process.Start(psi))
			{
				string sErr = p.StandardError.ReadToEnd();
				p.StandardOutput.ReadToEnd();
				p.WaitForExit();
				if (p.ExitCode != 0)
					throw new InvalidOperationException("[SQL-DMO]" + Path.GetFileName(sFile) + " " + sArgs + ": " + sErr);
			}
		}

		private static void Signal(int iPid, string sSignal)
		{
			Run("kill", "-" + sSignal + " " + iPid);
		}

		// scripts/services.sh of the checkout the program runs from (or LANRALOR_SERVICES)
		private static void RunServices(string sVerb)
		{
			string sScript = Environment.GetEnvironmentVariable("LANRALOR_SERVICES");
			DirectoryInfo oDir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
			while (string.IsNullOrEmpty(sScript) && oDir != null)
			{
				string s = Path.Combine(oDir.FullName, "scripts", "services.sh");
				if (File.Exists(s)) sScript = s;
				oDir = oDir.Parent;
			}
			if (string.IsNullOrEmpty(sScript))
				throw new InvalidOperationException("[SQL-DMO]scripts/services.sh not found.");
			Run("/bin/bash", "\"" + sScript + "\" " + sVerb);
			// the pooled connections died with the stopped server
			SqlConnection.ClearAllPools();
		}
		#endregion
	}

	public class Databases
	{
		private string m_sServer;

		internal Databases(string sServer)
		{
			m_sServer = sServer;
		}

		/// <summary>
		/// Index is always taken as a database name, so an ordinal 1 becomes the name "1", and
		/// Owner is ignored; SQL-DMO also accepts an ordinal and fails at once on an unknown name,
		/// while here nothing is checked until the Database opens a connection.
		/// </summary>
		public Database Item(object Index, object Owner)
		{
			DatabaseClass oDb = new DatabaseClass();
			oDb.Attach(m_sServer, Convert.ToString(Index));
			return oDb;
		}
	}

	public interface Database
	{
		FileGroups FileGroups { get; }
		void ExecuteImmediate(string Command, SQLDMO_EXEC_TYPE ExecutionType, object Length);
	}

	public class DatabaseClass : Database
	{
		private string m_sServer;
		private string m_sName = string.Empty;

		internal void Attach(string sServer, string sName)
		{
			m_sServer = sServer;
			m_sName = sName;
		}

		private SqlConnection Open()
		{
			if (m_sServer == null)
				throw new InvalidOperationException("[SQL-DMO]The object is not connected to a server.");
			SqlConnection oCon = new SqlConnection("data source=" + m_sServer + "; initial catalog=" + m_sName
				+ "; user id=" + SQLServer2Class.CST_LOGIN_NAME + "; Password=" + SQLServer2Class.CST_LOGIN_PASSWORD + "; Connection Timeout=10; pooling=false; ");
			oCon.Open();
			return oCon;
		}

		public FileGroups FileGroups
		{
			get
			{
				FileGroups oGroups = new FileGroups();
				using (SqlConnection oCon = Open())
				using (SqlCommand oCmd = new SqlCommand("DatabaseFiles", oCon))
				{
					oCmd.CommandType = CommandType.StoredProcedure;
					using (SqlDataReader r = oCmd.ExecuteReader())
					{
						while (r.Read())
							oGroups.Add(r.GetInt32(0), r.GetString(1));
					}
				}
				return oGroups;
			}
		}

		/// <summary>
		/// ExecutionType and Length are ignored, so flags such as ContinueOnError, NoExec or
		/// ParseOnly change nothing here, unlike SQL-DMO: every non-empty batch runs, and the first
		/// one that fails throws and stops the rest.
		/// </summary>
		public void ExecuteImmediate(string Command, SQLDMO_EXEC_TYPE ExecutionType, object Length)
		{
			using (SqlConnection oCon = Open())
			{
				// batches separated by GO lines, as the SQL Server tools run them
				foreach (string sBatch in Regex.Split(Command, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
				{
					if (sBatch.Trim().Length == 0) continue;
					using (SqlCommand oCmd = new SqlCommand(sBatch, oCon))
						oCmd.ExecuteNonQuery();
				}
			}
		}
	}

	// SQL-DMO collections are 1-based
	public class FileGroups
	{
		private List<FileGroup> m_aGroups = new List<FileGroup>();

		internal void Add(int iGroup, string sPhysicalName)
		{
			FileGroup oGroup = m_aGroups.Find(delegate(FileGroup g) { return g.ID == iGroup; });
			if (oGroup == null)
			{
				oGroup = new FileGroup(iGroup);
				m_aGroups.Add(oGroup);
			}
			oGroup.DBFiles.Add(sPhysicalName);
		}

		public int Count
		{
			get { return m_aGroups.Count; }
		}
		public FileGroup Item(object Index)
		{
			return m_aGroups[Convert.ToInt32(Index) - 1];
		}
		/// <summary>
		/// ID is used as a 1-based position in the order DatabaseFiles returned the groups, not
		/// matched against FileGroup.ID as in SQL-DMO; the two agree only when the rows bring
		/// groups 1, 2, 3 … in that order.
		/// </summary>
		public FileGroup ItemByID(int ID)
		{
			return m_aGroups[ID - 1];
		}
	}

	public class FileGroup
	{
		private int m_iID;
		private DBFiles m_oFiles = new DBFiles();

		internal FileGroup(int iID)
		{
			m_iID = iID;
		}
		public int ID
		{
			get { return m_iID; }
		}
		public DBFiles DBFiles
		{
			get { return m_oFiles; }
		}
	}

	public class DBFiles
	{
		private List<DBFile> m_aFiles = new List<DBFile>();

		internal void Add(string sPhysicalName)
		{
			m_aFiles.Add(new DBFile(sPhysicalName));
		}
		public int Count
		{
			get { return m_aFiles.Count; }
		}
		/// <summary>
		/// ID is a 1-based position in the order the files were added, since DBFile keeps no ID of
		/// its own, where SQL-DMO looks the file up by its file ID.
		/// </summary>
		public DBFile ItemByID(int ID)
		{
			return m_aFiles[ID - 1];
		}
	}

	public class DBFile
	{
		private string m_sPhysicalName;

		internal DBFile(string sPhysicalName)
		{
			m_sPhysicalName = sPhysicalName;
		}
		public string PhysicalName
		{
			get { return m_sPhysicalName; }
		}
	}

	public class Application
	{
		// The instances this computer's settings name: the replacement scripts/services.sh runs
		// (LANRALOR_HOME/sqlserver.instance) and those listed in LANRALOR_SQLSERVERS (';'-separated).
		public NameList ListAvailableSQLServers()
		{
			List<string> aNames = new List<string>();
			string sOwn = SQLServer2Class.OwnInstance;
			if (!string.IsNullOrEmpty(sOwn)) aNames.Add(sOwn);
			string sMore = Environment.GetEnvironmentVariable("LANRALOR_SQLSERVERS");
			if (!string.IsNullOrEmpty(sMore))
			{
				foreach (string s in sMore.Split(';'))
				{
					if (s.Trim().Length > 0 && !aNames.Contains(s.Trim())) aNames.Add(s.Trim());
				}
			}
			return new NameList(aNames);
		}
	}

	public class NameList : IEnumerable
	{
		private List<string> m_aNames;

		internal NameList(List<string> aNames)
		{
			m_aNames = aNames;
		}
		public IEnumerator GetEnumerator()
		{
			return m_aNames.GetEnumerator();
		}
	}
}
