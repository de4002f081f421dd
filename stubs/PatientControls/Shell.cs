// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// FileShellInfoList, MailTo and DllLoader, the desktop-shell helpers.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;

namespace PatientControls
{
	/// <summary>
	/// File type information as the desktop shell gives it.
	/// </summary>
	public static class FileShellInfoList
	{
		/// <summary>
		/// Index of the file's icon in the shell image list. There is no shell image list here,
		/// so no icon: -1.
		/// </summary>
		public static int GetImageIndex(string sPath)
		{
			return -1;
		}

		/// <summary>
		/// Type name of a file: "File folder" for a folder, else "&lt;EXT&gt; File" (the shell's
		/// name for a type with no registered description).
		/// </summary>
		public static string GetTypeName(string sPath)
		{
			if (Directory.Exists(sPath))
				return "File folder";
			string sExtension = Path.GetExtension(sPath);
			if (string.IsNullOrEmpty(sExtension))
				return "File";
			return sExtension.TrimStart('.').ToUpperInvariant() + " File";
		}
	}

	/// <summary>
	/// An e-mail handed to the desktop's mail program.
	/// </summary>
	public class MailTo
	{
		private string m_sRcpName;
		private string m_sRcpAddress;
		private string m_sSubject;
		private string m_sBody;

		public MailTo()
		{
			m_sRcpName		= string.Empty;
			m_sRcpAddress	= string.Empty;
			m_sSubject		= string.Empty;
			m_sBody			= string.Empty;
		}

		public string RcpName
		{
			get { return m_sRcpName; }
			set { m_sRcpName = value ?? string.Empty; }
		}

		public string RcpAddress
		{
			get { return m_sRcpAddress; }
			set { m_sRcpAddress = value ?? string.Empty; }
		}

		public string Subject
		{
			get { return m_sSubject; }
			set { m_sSubject = value ?? string.Empty; }
		}

		public string Body
		{
			get { return m_sBody; }
			set { m_sBody = value ?? string.Empty; }
		}

		/// <summary>
		/// Opens the desktop's mail composer (xdg-email, from Debian's xdg-utils) with the
		/// recipient, subject and body; the values reach it through the environment, unquoted.
		/// </summary>
		public void Send()
		{
			ProcessStartInfo oStart = new ProcessStartInfo("/bin/sh", "-c 'exec xdg-email --subject \"$MAIL_SUBJECT\" --body \"$MAIL_BODY\" \"$MAIL_TO\"'");
			oStart.UseShellExecute = false;
			oStart.EnvironmentVariables["MAIL_TO"] = m_sRcpAddress;
			oStart.EnvironmentVariables["MAIL_SUBJECT"] = m_sSubject;
			oStart.EnvironmentVariables["MAIL_BODY"] = m_sBody.Replace("\r\n", "\n");
			using (Process oProcess = Process.Start(oStart))
			{
				oProcess.WaitForExit(30000);
				if (oProcess.HasExited && oProcess.ExitCode != 0)
					throw new InvalidOperationException("xdg-email: exit code " + oProcess.ExitCode);
			}
		}
	}

	/// <summary>
	/// Loads native libraries ahead of use.
	/// </summary>
	public static class DllLoader
	{
		[DllImport("kernel32", CharSet = CharSet.Unicode, SetLastError = true)]
		private static extern IntPtr LoadLibrary(string sFileName);

		/// <summary>
		/// Loads each library (Windows libraries load only on Windows).
		/// </summary>
		public static void LoadLibraries(List<string> aLibraries)
		{
			if (Environment.OSVersion.Platform != PlatformID.Win32NT)
				return;
			foreach (string sLibrary in aLibraries)
			{
				if (LoadLibrary(sLibrary) == IntPtr.Zero)
					throw new DllNotFoundException(sLibrary);
			}
		}
	}
}
