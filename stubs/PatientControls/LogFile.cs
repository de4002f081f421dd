// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// LogFile, text log files whose lines read "yyyy/MM/dd-HH:mm:ss|field|field...".
using System;
using System.Collections;
using System.Globalization;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// A text log file. Paths may be written with backslashes; they are taken in the
	/// platform's form.
	/// </summary>
	public class LogFile
	{
		protected string m_sFileName;

		public LogFile(string sFileName)
		{
			m_sFileName = LocalPath(sFileName);
		}

		public bool Exists
		{
			get { return File.Exists(m_sFileName); }
		}

		/// <summary>
		/// Appends one line, creating the folder and the file when needed.
		/// </summary>
		public void WriteLine(string sLine)
		{
			string sDir = Path.GetDirectoryName(m_sFileName);
			if (!string.IsNullOrEmpty(sDir))
				Directory.CreateDirectory(sDir);
			File.AppendAllText(m_sFileName, sLine + Environment.NewLine, Encoding.Default);
		}

		/// <summary>
		/// Shows the file's text in a read-only window.
		/// </summary>
		public virtual void Show()
		{
			using (Form oForm = new Form())
			{
				TextBox oText = new TextBox();
				oText.Multiline		= true;
				oText.ReadOnly		= true;
				oText.ScrollBars	= ScrollBars.Both;
				oText.WordWrap		= false;
				oText.Dock			= DockStyle.Fill;
				oText.Text			= Exists ? File.ReadAllText(m_sFileName, Encoding.Default) : string.Empty;
				oForm.Controls.Add(oText);
				oForm.Text			= Path.GetFileName(m_sFileName);
				oForm.ClientSize	= new System.Drawing.Size(640, 400);
				oForm.StartPosition	= FormStartPosition.CenterScreen;
				oForm.ShowDialog();
			}
		}

		/// <summary>
		/// Every file matching the pattern (wildcards in the file name) that is larger than
		/// nMaxSize bytes is renamed to "&lt;name&gt;.old.txt", replacing an older one.
		/// </summary>
		public static void CheckSize(string sPattern, int nMaxSize)
		{
			string sPath = LocalPath(sPattern);
			string sDir = Path.GetDirectoryName(sPath);
			string sFiles = Path.GetFileName(sPath);
			if (string.IsNullOrEmpty(sDir) || !Directory.Exists(sDir))
				return;
			foreach (string sFile in Directory.GetFiles(sDir, sFiles))
			{
				if (sFile.EndsWith(".old.txt", StringComparison.OrdinalIgnoreCase))
					continue;
				if (new FileInfo(sFile).Length <= nMaxSize)
					continue;
				string sOld = Path.ChangeExtension(sFile, ".old.txt");
				if (File.Exists(sOld))
					File.Delete(sOld);
				File.Move(sFile, sOld);
			}
		}

		private static string LocalPath(string sPath)
		{
			if ((sPath != null) && (Path.DirectorySeparatorChar != '\\'))
				return sPath.Replace('\\', Path.DirectorySeparatorChar);
			return sPath;
		}

		/// <summary>
		/// One log line: the time it was made, then its fields, separated by '|'.
		/// </summary>
		public class LogLine
		{
			public const string DATE_FORMAT = "yyyy/MM/dd-HH:mm:ss";

			private ArrayList	m_aFields;
			private DateTime	m_dtDate;
			private string		m_sLine;

			public LogLine()
			{
				m_aFields = new ArrayList();
				Reset();
			}

			/// <summary>
			/// A line read back from a file.
			/// </summary>
			public LogLine(string sLine) : this()
			{
				m_sLine = sLine;
			}

			public void Add(string sField)
			{
				if (m_sLine != null)
				{
					m_sLine += "|" + sField;
					return;
				}
				m_aFields.Add(sField);
			}

			/// <summary>
			/// Empties the line and takes the current time.
			/// </summary>
			public void Reset()
			{
				m_aFields.Clear();
				m_sLine = null;
				m_dtDate = DateTime.Now;
			}

			/// <summary>
			/// The line's parts: the date first, then the fields.
			/// </summary>
			public string[] Split()
			{
				return ToString().Split('|');
			}

			public override string ToString()
			{
				if (m_sLine != null)
					return m_sLine;
				StringBuilder oLine = new StringBuilder(m_dtDate.ToString(DATE_FORMAT, CultureInfo.InvariantCulture));
				foreach (string sField in m_aFields)
					oLine.Append('|').Append(sField);
				return oLine.ToString();
			}
		}
	}
}
