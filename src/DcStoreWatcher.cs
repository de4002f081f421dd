using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Threading;

namespace LanraLor
{
	/// <summary>
	/// Watches the store server's import folder and raises FileReceived, on the thread of the
	/// synchronizing window, once for each file that the storage SCP has finished writing.
	/// </summary>
	/// <remarks>
	/// The folder is scanned on a timer rather than through file system notifications: a file is
	/// reported only when its size and write time have not changed between two scans. A reported
	/// file is normally moved away by its import; one that is still there afterwards failed to
	/// import and is remembered, so it is never reported again while it stays in the folder.
	/// </remarks>
	public class DcStoreWatcher
	{
		public delegate void FileReceivedHandler(string sFileName);

		public event FileReceivedHandler FileReceived;

		protected const int CST_SCAN_PERIOD = 1000;

		protected ISynchronizeInvoke m_oSynchronizingObject;
		protected string m_sWatchingDirectory;
		protected System.Threading.Timer m_oTimer;
		protected bool m_bRunning;
		protected readonly object m_oLock = new object();

		/// <summary>Size and write time seen at the previous scan, per file.</summary>
		protected Dictionary<string, long[]> m_oPending = new Dictionary<string, long[]>();
		/// <summary>Files already reported that are still in the folder.</summary>
		protected HashSet<string> m_oRaised = new HashSet<string>();

		public DcStoreWatcher(ISynchronizeInvoke oForm)
		{
			m_oSynchronizingObject = oForm;
			m_sWatchingDirectory = string.Empty;
			m_oTimer = null;
			m_bRunning = false;
		}

		public string WatchingDirectory
		{
			get { return m_sWatchingDirectory; }
			set { m_sWatchingDirectory = (value == null) ? string.Empty : value; }
		}

		/// <summary>
		/// Starts watching WatchingDirectory, creating it when missing. Returns false when no
		/// folder is set or it cannot be created.
		/// </summary>
		public bool Start()
		{
			Stop();

			if (m_sWatchingDirectory.Trim().Length == 0)
				return false;

			try
			{
				Directory.CreateDirectory(m_sWatchingDirectory);
			}
			catch
			{
				return false;
			}

			lock (m_oLock)
			{
				m_oPending.Clear();
				m_oRaised.Clear();
				m_bRunning = true;
				m_oTimer = new System.Threading.Timer(new TimerCallback(OnTimer), null, CST_SCAN_PERIOD, Timeout.Infinite);
			}
			return true;
		}

		/// <summary>
		/// Stops watching. Does nothing when not started.
		/// </summary>
		public void Stop()
		{
			lock (m_oLock)
			{
				m_bRunning = false;
				if (m_oTimer != null)
				{
					m_oTimer.Dispose();
					m_oTimer = null;
				}
			}
		}

		protected void OnTimer(object state)
		{
			try
			{
				List<string> aReady = Scan();
				foreach (string sFile in aReady)
				{
					if (!m_bRunning)
						break;
					Raise(sFile);
				}
			}
			catch
			{
			}
			finally
			{
				lock (m_oLock)
				{
					// One-shot timer re-armed after each scan, so scans never overlap.
					if (m_bRunning && m_oTimer != null)
						m_oTimer.Change(CST_SCAN_PERIOD, Timeout.Infinite);
				}
			}
		}

		/// <summary>
		/// Returns the files whose size and write time are the same as at the previous scan.
		/// </summary>
		protected List<string> Scan()
		{
			List<string> aReady = new List<string>();
			string sDir = m_sWatchingDirectory;

			if (!Directory.Exists(sDir))
				return aReady;

			string[] aFiles = Directory.GetFiles(sDir, "*", SearchOption.AllDirectories);
			HashSet<string> oPresent = new HashSet<string>(aFiles);

			// Forget the files that are gone.
			m_oRaised.RemoveWhere(delegate(string s) { return !oPresent.Contains(s); });
			List<string> aGone = new List<string>();
			foreach (string s in m_oPending.Keys)
				if (!oPresent.Contains(s)) aGone.Add(s);
			foreach (string s in aGone)
				m_oPending.Remove(s);

			foreach (string sFile in aFiles)
			{
				if (m_oRaised.Contains(sFile))
					continue;

				long[] aState;
				try
				{
					FileInfo oInfo = new FileInfo(sFile);
					aState = new long[] { oInfo.Length, oInfo.LastWriteTimeUtc.Ticks };
				}
				catch
				{
					continue;
				}

				long[] aPrevious;
				if (m_oPending.TryGetValue(sFile, out aPrevious) &&
					aPrevious[0] == aState[0] && aPrevious[1] == aState[1] && aState[0] > 0 &&
					CanOpen(sFile))
				{
					m_oPending.Remove(sFile);
					aReady.Add(sFile);
				}
				else
				{
					m_oPending[sFile] = aState;
				}
			}

			return aReady;
		}

		protected static bool CanOpen(string sFile)
		{
			try
			{
				using (FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read, FileShare.Read))
				{
				}
				return true;
			}
			catch
			{
				return false;
			}
		}

		protected void Raise(string sFile)
		{
			FileReceivedHandler oHandler = FileReceived;

			m_oRaised.Add(sFile);
			if (oHandler == null)
				return;

			if (m_oSynchronizingObject != null && m_oSynchronizingObject.InvokeRequired)
			{
				// Invoke waits for the import to finish, so the next scan sees its outcome.
				m_oSynchronizingObject.Invoke(oHandler, new object[] { sFile });
			}
			else
			{
				oHandler(sFile);
			}

			// A file still there after its import failed; it stays in m_oRaised and is not
			// reported again while it is in the folder.
		}
	}
}
