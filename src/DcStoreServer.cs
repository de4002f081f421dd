/*
 * Keeps the settings for a store server that either runs locally or is described by a shared
 * record, and each property picks its source from the local flag. The constructor reads three
 * flags from the registry. Load fills the local server from its own Read and the common server
 * from a database resource. Save writes the flags back and, when the server is both local and
 * shared, publishes the local AE title, host, IP and port as the pipe-separated record that
 * ServerInfo parses. Start launches the local server and then points the watcher at its import
 * directory, so FileReceived subscribers hear of files arriving there.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Net;
using PatientControls;
using WrapEtiam;
using WrapWin32API;
using WrapTrophyWindows;

namespace LanraLor
{
	public class DcStoreServer
	{
		#region manage Windows registry

		public const string CST_REGKEY_STORESERVER = "StoreServer";

		// Values:
		public const string CST_REGNAME_LOCALSERVER = "LocalServer";
		public const string CST_REGNAME_SHAREDSERVER = "SharedServer";
		public const string CST_REGNAME_PERSISTSERVER = "PersistentServer";

		#endregion manage Windows registry

		public struct ServerInfo
		{
			public bool IsInitialized;
			public string AeTitle;
			public string HostName;
			public string IpAddress;
			public string PortNumber;

			public ServerInfo(string sInfo)
			{
                string[] aInfo;

                aInfo = sInfo.Split('|');
                AeTitle = aInfo.Length >= 1 ? aInfo[0] : string.Empty;
                HostName = aInfo.Length >= 2 ? aInfo[1] : string.Empty;
                IpAddress = aInfo.Length >= 3 ? aInfo[2] : string.Empty;
                PortNumber = aInfo.Length >= 4 ? aInfo[3] : string.Empty;

                IsInitialized = (AeTitle != string.Empty);
            }
        }


		protected bool m_bLocalServer;
		protected bool m_bSharedServer;
        protected bool m_bPersistServer;
        protected WinScp32 m_oLocalServer;
        protected ServerInfo m_oCommonServer;

        protected DcStoreWatcher m_oWatcher;
        


        public DcStoreServer(ISynchronizeInvoke oForm)
        {
            var oRegistry = new HKLMRegistryEntry("NorvoDor\\", CST_REGKEY_STORESERVER);

            m_bLocalServer = oRegistry.GetBoolValue(CST_REGNAME_LOCALSERVER, false);
            m_bSharedServer = oRegistry.GetBoolValue(CST_REGNAME_SHAREDSERVER, false);
            m_bPersistServer = oRegistry.GetBoolValue(CST_REGNAME_PERSISTSERVER, false);

            m_oLocalServer = new WinScp32();
            // Until Load or CommonServer(string) supplies a record, the common server has an empty
            // AE title and counts as uninitialized.
            m_oCommonServer = new ServerInfo(string.Empty);

            // The watcher is created once here and never replaced, so handlers added through
            // FileReceived stay attached across Stop and Start.
            m_oWatcher = new DcStoreWatcher(oForm);
        }
        /// <summary>
        /// Subscribing here attaches the handler directly to the watcher's event.
        /// </summary>
        public event DcStoreWatcher.FileReceivedHandler FileReceived
        {
            add { m_oWatcher.FileReceived += value; }
            remove { m_oWatcher.FileReceived -= value; }
        }
        public bool LocalServer
        {
            get { return m_bLocalServer; }
            set { m_bLocalServer = value; }
        }
        public bool SharedServer
        {
            get { return m_bSharedServer; }
            set { m_bSharedServer = value; }
        }
        public bool PersistentServer
        {
            get { return m_bPersistServer; }
            set { m_bPersistServer = value; }
        }
        public bool Initialized
        {
            get
            {
                if (m_bLocalServer) return (m_oLocalServer.IsInitialized);
                return m_oCommonServer.IsInitialized;
            }
        }
        public string AETitle
        {
            get
            {
                if (m_bLocalServer) return m_oLocalServer.AeTitle;
                return m_oCommonServer.AeTitle;
            }
        }
        public string HostName
        {
            get
            {
                // In local mode the host is this machine's name, not anything stored in the local
                // server object.
                if (m_bLocalServer) return SystemInfo.ComputerName;
                return m_oCommonServer.HostName;
            }
        }
        public int PortNumber
        {
            get
            {
                if (m_bLocalServer) return m_oLocalServer.PortNumber;
                // The common server keeps its port as text; Convert.ToInt32 throws a
                // FormatException when that text is empty or not numeric, for example before a
                // record is loaded.
                return Convert.ToInt32(m_oCommonServer.PortNumber);
            }
        }
        public string ImportDirectory
        {
            get
            {
                if (m_bLocalServer) return m_oLocalServer.ImportDirectory;
                return String.Empty;
            }
        }
        public string ErrorMessage
        {
            get
            {
                if (m_bLocalServer) return m_oLocalServer.ErrorMessage;
                return String.Empty;
            }
        }
        public bool Running
        {
            // This is false whenever local mode is off, whatever the local server object reports.
            get { return ((m_bLocalServer) && (m_oLocalServer.IsRunning)); }
        }
        public void CommonServer(string sInfo)
        {
            m_oCommonServer = new ServerInfo(sInfo);
        }
        public ServerInfo CommonServer()
        {
            return m_oCommonServer;
        }
        /// <summary>
        /// Unlike Initialized, this ignores the local flag and checks whichever server the caller
        /// names.
        /// </summary>
        public bool IsInitialized(bool bLocal)
        {
            if (bLocal) return m_oLocalServer.IsInitialized;
            return m_oCommonServer.IsInitialized;
        }

        public void Setup()
        {
            var formStoreServer = new FormStoreServer(this);

            formStoreServer.ShowDialog();
        }

        public void Edit()
        {
            // Accepted edits switch to local mode, and the server is stopped before being started
            // so the new settings take effect; the result of Start is not checked.
            if (m_oLocalServer.Edit())
            {
                m_bLocalServer = true;
                
                Stop();
                Start();
            }
        }

        public void Control()
        {
            // The watcher is halted first and the directory is reassigned after Control, so
            // watching resumes on the current import directory, and only while the server reports
            // running.
            m_oWatcher.Stop();

            m_oLocalServer.Control();
            m_oWatcher.WatchingDirectory = m_oLocalServer.ImportDirectory;
            
            if( m_oLocalServer.IsRunning )
                m_oWatcher.Start();
        }

        public void Load()
        {
			m_oLocalServer.Read();

		    var commonServer = new DbResource(AppEnums.ResourceId.CommonServer);
		
		    // If the resource is absent, the previously held common server is kept.
		    if (commonServer.Exists) 
			    m_oCommonServer = new ServerInfo(commonServer.Value);
        }

        public void Save()
        {
            var registry = new HKLMRegistryEntry("NorvoDor\\", CST_REGKEY_STORESERVER);

            registry.SetValue(CST_REGNAME_LOCALSERVER, m_bLocalServer);
            registry.SetValue(CST_REGNAME_SHAREDSERVER, m_bSharedServer);
            registry.SetValue(CST_REGNAME_PERSISTSERVER, m_bPersistServer);

            if ((m_bLocalServer) && (m_bSharedServer))
            {
                var sIP = string.Empty;
                var oIpEntry = Dns.GetHostEntry(SystemInfo.ComputerName);

                // Only the first resolved address is published; with none, the IP field is left
                // empty and the record still has four fields.
                if (oIpEntry.AddressList.Length > 0) sIP = oIpEntry.AddressList[0].ToString();

                var resource = new DbResource(AppEnums.ResourceId.CommonServer);

                // The field order matches the ServerInfo constructor: AE title, host, IP, port.
                resource.Value = m_oLocalServer.AeTitle + "|" +
                                 SystemInfo.ComputerName + "|" +
                                 sIP + "|" +
                                 m_oLocalServer.PortNumber;
                resource.Update();
            }
        }
        public void Stop()
        {
            m_oLocalServer.Stop();
            m_oWatcher.Stop();
        }
        public bool Start()
        {
            // Returns true when there is nothing to start, that is, outside local mode or with an
            // uninitialized local server.
            var bSuccess = true;

            if ((m_bLocalServer) && (m_oLocalServer.IsInitialized))
            {
                bSuccess = m_oLocalServer.Start();

                if (bSuccess)
                {
                    // The watcher is started only after the server starts; if the watcher then
                    // fails, false is returned while the server stays started.
                    m_oWatcher.WatchingDirectory = m_oLocalServer.ImportDirectory;
                    bSuccess = m_oWatcher.Start();
                }
            }

            return bSuccess;
        }

        public string ToShortString()
        {
            if (m_bLocalServer)
                return m_oLocalServer.AeTitle + " @ (local)";

            // For example, "AE1 @ (local)" in local mode, otherwise "AE1 @ host".
            return m_oCommonServer.AeTitle + " @ " + m_oCommonServer.HostName;
        }

		public bool Echo()
		{
			var bSuccess = true;

            // The call uses the AETitle, HostName and PortNumber properties, so it targets
            // whichever server the local flag selects; the initial true is always overwritten.
            bSuccess = Convert.ToBoolean(WinScu32.Echo("VELNETO", AETitle, HostName, PortNumber));

			return bSuccess;
		}
    }
}
