// Stand-in for WinScp32 of the WrapEtiam wrapper (the native toolkit's storage SCP program the
// program runs to receive images). The storage SCP is DCMTK's storescp. Its configuration (AE
// title, port, import directory) is kept in a small file in the user's application data folder
// and edited in a small dialog. Received objects are written into the import directory.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace WrapEtiam
{
	public class WinScp32
	{
		protected string m_sAeTitle = string.Empty;
		protected int m_iPortNumber;
		protected string m_sImportDirectory = string.Empty;
		protected string m_sErrorMessage = string.Empty;

		/// <summary> Reads the saved configuration, so a server set up earlier starts at launch. </summary>
		public WinScp32()
		{
			Read();
		}

		/// <summary> Folder of the configuration, the process id and the log of storescp. </summary>
		protected static string ConfigFolder
		{
			get { return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "WinScp32"); }
		}

		protected static string ConfigFile { get { return Path.Combine(ConfigFolder, "WinScp32.cfg"); } }

		protected static string PidFile { get { return Path.Combine(ConfigFolder, "storescp.pid"); } }

		/// <summary> storescp's log, in the program's logfiles folder under the name the program trims. </summary>
		protected static string LogFile { get { return Path.Combine(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logfiles"), "WinScp-log.txt"); } }

		public string AeTitle { get { return m_sAeTitle; } }

		public int PortNumber { get { return m_iPortNumber; } }

		public string ImportDirectory { get { return m_sImportDirectory; } }

		public string ErrorMessage { get { return m_sErrorMessage; } }

		public bool IsInitialized
		{
			get { return m_sAeTitle.Length > 0 && m_iPortNumber > 0 && m_sImportDirectory.Length > 0; }
		}

		/// <summary> True while the storescp started by Start (in this run or an earlier one) runs. </summary>
		public bool IsRunning
		{
			get { return RunningProcess() != null; }
		}

		/// <summary> Reads the configuration; missing values stay empty. </summary>
		public void Read()
		{
			m_sAeTitle = string.Empty;
			m_iPortNumber = 0;
			m_sImportDirectory = string.Empty;
			if (!File.Exists(ConfigFile))
				return;

			foreach (string sLine in File.ReadAllLines(ConfigFile))
			{
				int iPos = sLine.IndexOf('=');
				if (iPos <= 0)
					continue;
				string sValue = sLine.Substring(iPos + 1).Trim();
				switch (sLine.Substring(0, iPos).Trim())
				{
					case "AeTitle": m_sAeTitle = sValue; break;
					case "PortNumber": int.TryParse(sValue, out m_iPortNumber); break;
					case "ImportDirectory": m_sImportDirectory = sValue; break;
				}
			}
		}

		protected void Write()
		{
			Directory.CreateDirectory(ConfigFolder);
			File.WriteAllLines(ConfigFile, new string[] {
				"AeTitle=" + m_sAeTitle,
				"PortNumber=" + m_iPortNumber,
				"ImportDirectory=" + m_sImportDirectory });
		}

		/// <summary> Edits the configuration in a dialog; true when it was changed and saved. </summary>
		public bool Edit()
		{
			using (FormWinScp32 oForm = new FormWinScp32(m_sAeTitle, m_iPortNumber, m_sImportDirectory))
			{
				if (oForm.ShowDialog() != DialogResult.OK)
					return false;
				m_sAeTitle = oForm.AeTitle;
				m_iPortNumber = oForm.PortNumber;
				m_sImportDirectory = oForm.ImportDirectory;
			}
			Write();
			return true;
		}

		/// <summary> Starts the server when it is stopped, stops it when it runs. </summary>
		public void Control()
		{
			if (IsRunning)
				Stop();
			else
				Start();
		}

		/// <summary>
		/// Starts storescp on the configured port and AE title. It runs on its own (it may outlive
		/// the program); its process id is kept so a later run finds it. False with ErrorMessage
		/// set when it could not start.
		/// </summary>
		public bool Start()
		{
			m_sErrorMessage = string.Empty;
			if (!IsInitialized)
			{
				m_sErrorMessage = "The DICOM import server is not configured.";
				return false;
			}
			if (IsRunning)
				return true;

			try
			{
				Directory.CreateDirectory(m_sImportDirectory);
				Directory.CreateDirectory(ConfigFolder);
				Directory.CreateDirectory(Path.GetDirectoryName(LogFile));

				// Run through /bin/sh so that storescp's messages go to its log file: it keeps
				// running (and writing) after the program ends.
				List<string> aArgs = new List<string> { "storescp", "-aet", m_sAeTitle, "+xa", "-od", m_sImportDirectory, m_iPortNumber.ToString() };
				StringBuilder oCmd = new StringBuilder("exec");
				foreach (string sArg in aArgs)
					oCmd.Append(' ').Append(ShellQuote(sArg));
				oCmd.Append(" >> ").Append(ShellQuote(LogFile)).Append(" 2>&1");

				long lLogStart = File.Exists(LogFile) ? new FileInfo(LogFile).Length : 0;

				ProcessStartInfo oPsi = new ProcessStartInfo("/bin/sh", DcmTool.Quote("-c") + " " + DcmTool.Quote(oCmd.ToString()));
				oPsi.UseShellExecute = false;
				oPsi.CreateNoWindow = true;
				Process oProc = Process.Start(oPsi);

				// storescp ends at once when it cannot listen (port taken, bad arguments).
				if (oProc.WaitForExit(700))
				{
					m_sErrorMessage = "The DICOM import server could not start on port " + m_iPortNumber + ".";
					if (File.Exists(LogFile))
					{
						using (FileStream oFs = new FileStream(LogFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
						using (StreamReader oRd = new StreamReader(oFs))
						{
							oFs.Seek(lLogStart, SeekOrigin.Begin);
							m_sErrorMessage += Environment.NewLine + oRd.ReadToEnd().Trim();
						}
					}
					return false;
				}
				File.WriteAllText(PidFile, oProc.Id.ToString());
				return true;
			}
			catch (Exception oExc)
			{
				m_sErrorMessage = oExc.Message;
				return false;
			}
		}

		/// <summary> Stops the storescp started by Start. </summary>
		public void Stop()
		{
			Process oProc = RunningProcess();
			if (oProc != null)
			{
				try
				{
					oProc.Kill();
					oProc.WaitForExit(2000);
				}
				catch (Exception)
				{
				}
			}
			try
			{
				File.Delete(PidFile);
			}
			catch (Exception)
			{
			}
		}

		/// <summary> The storescp process recorded in the pid file, if it still runs. </summary>
		protected static Process RunningProcess()
		{
			try
			{
				int iPid;
				if (!File.Exists(PidFile) || !int.TryParse(File.ReadAllText(PidFile).Trim(), out iPid))
					return null;
				Process oProc = Process.GetProcessById(iPid);
				// Mono names the process by its file name or, for its own children, by its full path.
				if (oProc.HasExited || Path.GetFileName(oProc.ProcessName) != "storescp")
					return null;
				return oProc;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary> One word for /bin/sh, in single quotes. </summary>
		protected static string ShellQuote(string sArg)
		{
			return "'" + sArg.Replace("'", "'\\''") + "'";
		}
	}

	/// <summary> The configuration dialog of the import server. </summary>
	internal class FormWinScp32 : Form
	{
		private TextBox m_oTextAeTitle = new TextBox();
		private NumericUpDown m_oNumPort = new NumericUpDown();
		private TextBox m_oTextDirectory = new TextBox();

		public FormWinScp32(string sAeTitle, int iPort, string sDirectory)
		{
			Text = "DICOM import server";
			FormBorderStyle = FormBorderStyle.FixedDialog;
			StartPosition = FormStartPosition.CenterParent;
			MaximizeBox = false;
			MinimizeBox = false;
			ShowInTaskbar = false;
			ClientSize = new Size(420, 150);

			Controls.Add(new Label { Text = "AE title", Location = new Point(12, 15), AutoSize = true });
			m_oTextAeTitle.Location = new Point(130, 12);
			m_oTextAeTitle.Width = 150;
			m_oTextAeTitle.MaxLength = 16;
			m_oTextAeTitle.Text = sAeTitle;
			Controls.Add(m_oTextAeTitle);

			Controls.Add(new Label { Text = "Port", Location = new Point(12, 45), AutoSize = true });
			m_oNumPort.Location = new Point(130, 42);
			m_oNumPort.Width = 80;
			m_oNumPort.Minimum = 1;
			m_oNumPort.Maximum = 65535;
			m_oNumPort.Value = (iPort > 0 && iPort <= 65535) ? iPort : 11112;
			Controls.Add(m_oNumPort);

			Controls.Add(new Label { Text = "Import directory", Location = new Point(12, 75), AutoSize = true });
			m_oTextDirectory.Location = new Point(130, 72);
			m_oTextDirectory.Width = 240;
			m_oTextDirectory.Text = sDirectory;
			Controls.Add(m_oTextDirectory);

			Button oBrowse = new Button { Text = "...", Location = new Point(376, 71), Size = new Size(32, 23) };
			oBrowse.Click += delegate
			{
				using (FolderBrowserDialog oDlg = new FolderBrowserDialog())
				{
					oDlg.SelectedPath = m_oTextDirectory.Text;
					if (oDlg.ShowDialog(this) == DialogResult.OK)
						m_oTextDirectory.Text = oDlg.SelectedPath;
				}
			};
			Controls.Add(oBrowse);

			Button oOk = new Button { Text = "OK", Location = new Point(252, 115), Size = new Size(75, 23) };
			oOk.Click += delegate
			{
				if (AeTitle.Length == 0 || ImportDirectory.Length == 0)
				{
					MessageBox.Show(this, "Enter an AE title and an import directory.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				DialogResult = DialogResult.OK;
			};
			Controls.Add(oOk);

			Button oCancel = new Button { Text = "Cancel", Location = new Point(333, 115), Size = new Size(75, 23), DialogResult = DialogResult.Cancel };
			Controls.Add(oCancel);

			AcceptButton = oOk;
			CancelButton = oCancel;
		}

		public string AeTitle { get { return m_oTextAeTitle.Text.Trim(); } }

		public int PortNumber { get { return (int)m_oNumPort.Value; } }

		public string ImportDirectory { get { return m_oTextDirectory.Text.Trim(); } }
	}
}
