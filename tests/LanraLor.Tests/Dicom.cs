using System;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Linq;
using System.Threading;

namespace LanraLor.Tests
{
	/// <summary>
	/// DICOM test data and peers, all made with DCMTK on this machine: files from small text
	/// dumps (dump2dcm), and peers (storescp, dcmqrscp, wlmscpfs) on 127.0.0.1.
	/// </summary>
	public static class Dicom
	{
		static int g_iNext = 0;

		/// <summary>A new empty folder under the test data folder.</summary>
		public static string NewFolder(string sName)
		{
			string sPath = Path.Combine(Path.GetTempPath(), "lanralor-tests", sName + "-" + Process.GetCurrentProcess().Id + "-" + (++g_iNext));
			if (Directory.Exists(sPath)) Directory.Delete(sPath, true);
			Directory.CreateDirectory(sPath);
			return sPath;
		}

		/// <summary>
		/// An enabled entry for a DICOM peer on 127.0.0.1 with every flag off, added to ds as the
		/// DICOM servers panel writes it; the caller sets the flags of its use.
		/// </summary>
		public static DatasetDicomServers.DicomServer NewServer(DatasetDicomServers ds, Guid oKey, string sName, string sAe, int iPort)
		{
			DatasetDicomServers.DicomServer oRow = ds.DicomServers.NewDicomServer();
			foreach (System.Data.DataColumn c in ds.DicomServers.Columns)
				if (c.DataType == typeof(bool)) oRow[c] = false;
			oRow.PrimaryKey = oKey;
			oRow.UserName = sName;
			oRow.CallingAeTitle = "LANRALOR";
			oRow.CalledAeTitle = sAe;
			oRow.CalledIpAddress = "127.0.0.1";
			oRow.CalledPortNumber = iPort;
			oRow.Enabled = true;
			oRow.CreateDate = oRow.UpdateDate = DateTime.Now;
			ds.DicomServers.Rows.Add(oRow);
			return oRow;
		}

		/// <summary>A unique value for IDs and UIDs of one test.</summary>
		public static string Unique()
		{
			return DateTime.Now.ToString("HHmmssfff") + (++g_iNext);
		}

		/// <summary>
		/// Writes a small secondary-capture image (8x8, 8 bits) for a patient; extra dump lines
		/// are added to (or override) the defaults.
		/// </summary>
		public static string MakeImage(string sPath, string sPatientId, string sPatientName, string sStudyUid, string sSeriesUid, string sSopUid, string sModality = "IO", params string[] aExtra)
		{
			// dump2dcm keeps the first of two lines with the same tag: the extra lines come first.
			string sDump =
				string.Join("", Array.ConvertAll(aExtra, s => s + "\n")) +
				"(0002,0001) OB 00\\01\n" +
				"(0002,0002) UI =SecondaryCaptureImageStorage\n" +
				"(0002,0003) UI [" + sSopUid + "]\n" +
				"(0002,0010) UI =LittleEndianExplicit\n" +
				"(0008,0016) UI =SecondaryCaptureImageStorage\n" +
				"(0008,0018) UI [" + sSopUid + "]\n" +
				"(0008,0020) DA [20260102]\n" +
				"(0008,0050) SH [ACC" + sPatientId + "]\n" +
				"(0008,0060) CS [" + sModality + "]\n" +
				"(0008,0070) LO [Test]\n" +
				"(0010,0010) PN [" + sPatientName + "]\n" +
				"(0010,0020) LO [" + sPatientId + "]\n" +
				"(0010,0030) DA [19700101]\n" +
				"(0010,0040) CS [F]\n" +
				"(0020,000d) UI [" + sStudyUid + "]\n" +
				"(0020,000e) UI [" + sSeriesUid + "]\n" +
				"(0020,0010) SH [1]\n" +
				"(0020,0011) IS [1]\n" +
				"(0020,0013) IS [1]\n" +
				"(0028,0002) US 1\n" +
				"(0028,0004) CS [MONOCHROME2]\n" +
				"(0028,0010) US 8\n" +
				"(0028,0011) US 8\n" +
				"(0028,0100) US 8\n" +
				"(0028,0101) US 8\n" +
				"(0028,0102) US 7\n" +
				"(0028,0103) US 0\n" +
				"(7fe0,0010) OB " + string.Join("\\", new string[64].Select((s, i) => (i * 4).ToString("x2"))) + "\n";
			string sDumpFile = sPath + ".dump";
			File.WriteAllText(sDumpFile, sDump);
			Run("dump2dcm", "--write-file \"" + sDumpFile + "\" \"" + sPath + "\"");
			File.Delete(sDumpFile);
			return sPath;
		}

		/// <summary>Runs a DCMTK tool to its end; its output when it failed is in the exception.</summary>
		public static string Run(string sTool, string sArguments)
		{
			ProcessStartInfo oInfo = new ProcessStartInfo(sTool, sArguments);
			oInfo.UseShellExecute = false;
			oInfo.RedirectStandardOutput = true;
			oInfo.RedirectStandardError = true;
			using (Process p = Process.Start(oInfo))
			{
				string sOut = p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd();
				p.WaitForExit();
				if (p.ExitCode != 0) throw new Exception(sTool + " " + sArguments + ": " + sOut);
				return sOut;
			}
		}

		/// <summary>A free TCP port on 127.0.0.1.</summary>
		public static int FreePort()
		{
			TcpListener l = new TcpListener(System.Net.IPAddress.Loopback, 0);
			l.Start();
			int iPort = ((System.Net.IPEndPoint)l.LocalEndpoint).Port;
			l.Stop();
			return iPort;
		}
	}

	/// <summary>A DCMTK peer process listening on 127.0.0.1; stopped on Dispose.</summary>
	public sealed class Peer : IDisposable
	{
		readonly Process m_oProcess;
		public readonly int Port;

		public Peer(string sTool, string sArguments, int iPort, string sWorkingDirectory = null)
		{
			Port = iPort;
			ProcessStartInfo oInfo = new ProcessStartInfo(sTool, sArguments);
			oInfo.UseShellExecute = false;
			oInfo.RedirectStandardOutput = true;
			oInfo.RedirectStandardError = true;
			if (sWorkingDirectory != null) oInfo.WorkingDirectory = sWorkingDirectory;
			m_oProcess = Process.Start(oInfo);
			m_oProcess.OutputDataReceived += (s, e) => { };
			m_oProcess.ErrorDataReceived += (s, e) => { };
			m_oProcess.BeginOutputReadLine();
			m_oProcess.BeginErrorReadLine();
			for (int i = 0; i < 100; i++)
			{
				try { using (TcpClient c = new TcpClient("127.0.0.1", iPort)) return; }
				catch (SocketException) { Thread.Sleep(100); }
			}
			throw new Exception(sTool + " did not listen on " + iPort);
		}

		public void Dispose()
		{
			try { if (!m_oProcess.HasExited) { m_oProcess.Kill(); m_oProcess.WaitForExit(5000); } } catch (InvalidOperationException) { }
		}
	}
}
