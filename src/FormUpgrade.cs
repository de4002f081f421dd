/*
 * Works on a DbConnection passed in by the caller and keeps m_bChanged, which buttonClose turns
 * into the dialog result. UpdateDisplay compares DbVersion with CST_REQUIRED_DBVERSION: the update
 * is offered only below the required version and the import group only at or above it, and both
 * stay off while the connection has an error. The import walks every ObTw5Patient.TW_FILEDATA file
 * under the chosen root, skips some patients, and hands the rest to ImportPatient, which saves a
 * row and copies the patient's files; ParseDate cleans the birth date on the way.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Database upgrade (Tools > Database > Upgrade): brings the database to the version this
	/// program needs (DbConnection.UpdateRequired / UpdateDatabase), and imports the patients of
	/// an older patient database, one FILEDATA.TXT per patient folder (ObTw5Patient), into the
	/// database. Returns OK when the database was changed.
	/// </summary>
	public class FormUpgrade : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBoxVersion;
		private System.Windows.Forms.Label labelDbVersion;
		private System.Windows.Forms.TextBox textBoxDbVersion;
		private System.Windows.Forms.Label labelRequiredVersion;
		private System.Windows.Forms.TextBox textBoxRequiredVersion;
		private System.Windows.Forms.Button buttonUpdate;
		private System.Windows.Forms.GroupBox groupBoxImport;
		private System.Windows.Forms.Label labelTw5DataPath;
		private System.Windows.Forms.TextBox textBoxTw5DataPath;
		private System.Windows.Forms.Button buttonTw5DataPath;
		private System.Windows.Forms.Button buttonImport;
		private System.Windows.Forms.Label labelProgress;
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogTw5;
		private System.ComponentModel.Container components = null;

		protected DbConnection m_oConnection;
		/// <summary>
		/// Set once an update was attempted or at least one patient was imported.
		/// </summary>
		protected bool m_bChanged;

		public FormUpgrade(DbConnection oConnection)
		{
			InitializeComponent();
			m_oConnection = oConnection;
			m_bChanged = false;
			this.Text = Application.ProductName + " - " + this.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.groupBoxVersion = new GroupBox();
			this.labelDbVersion = new Label();
			this.textBoxDbVersion = new TextBox();
			this.labelRequiredVersion = new Label();
			this.textBoxRequiredVersion = new TextBox();
			this.buttonUpdate = new Button();
			this.groupBoxImport = new GroupBox();
			this.labelTw5DataPath = new Label();
			this.textBoxTw5DataPath = new TextBox();
			this.buttonTw5DataPath = new Button();
			this.buttonImport = new Button();
			this.labelProgress = new Label();
			this.buttonClose = new Button();
			this.folderBrowserDialogTw5 = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();
			// 
			// groupBoxVersion
			// 
			this.labelDbVersion.Location = new Point(12, 22);
			this.labelDbVersion.Size = new Size(140, 20);
			this.labelDbVersion.Text = "Database version:";
			this.labelDbVersion.TextAlign = ContentAlignment.MiddleLeft;
			this.textBoxDbVersion.Location = new Point(156, 22);
			this.textBoxDbVersion.Size = new Size(80, 20);
			this.textBoxDbVersion.ReadOnly = true;
			this.textBoxDbVersion.TabStop = false;
			this.textBoxDbVersion.Name = "textBoxDbVersion";
			this.labelRequiredVersion.Location = new Point(12, 48);
			this.labelRequiredVersion.Size = new Size(140, 20);
			this.labelRequiredVersion.Text = "Required version:";
			this.labelRequiredVersion.TextAlign = ContentAlignment.MiddleLeft;
			this.textBoxRequiredVersion.Location = new Point(156, 48);
			this.textBoxRequiredVersion.Size = new Size(80, 20);
			this.textBoxRequiredVersion.ReadOnly = true;
			this.textBoxRequiredVersion.TabStop = false;
			this.textBoxRequiredVersion.Name = "textBoxRequiredVersion";
			this.buttonUpdate.Location = new Point(352, 46);
			this.buttonUpdate.Size = new Size(90, 24);
			this.buttonUpdate.Name = "buttonUpdate";
			this.buttonUpdate.Text = "Update";
			this.buttonUpdate.TabIndex = 0;
			this.buttonUpdate.Click += new EventHandler(this.buttonUpdate_Click);
			this.groupBoxVersion.Controls.AddRange(new Control[] { this.labelDbVersion, this.textBoxDbVersion, this.labelRequiredVersion, this.textBoxRequiredVersion, this.buttonUpdate });
			this.groupBoxVersion.Location = new Point(10, 8);
			this.groupBoxVersion.Size = new Size(454, 82);
			this.groupBoxVersion.Text = "Database version";
			this.groupBoxVersion.Name = "groupBoxVersion";
			// 
			// groupBoxImport
			// 
			this.labelTw5DataPath.Location = new Point(12, 22);
			this.labelTw5DataPath.Size = new Size(140, 20);
			this.labelTw5DataPath.Text = "Older patient database:";
			this.labelTw5DataPath.TextAlign = ContentAlignment.MiddleLeft;
			this.textBoxTw5DataPath.Location = new Point(156, 22);
			this.textBoxTw5DataPath.Size = new Size(190, 20);
			this.textBoxTw5DataPath.Name = "textBoxTw5DataPath";
			this.textBoxTw5DataPath.TabIndex = 1;
			this.buttonTw5DataPath.Location = new Point(352, 21);
			this.buttonTw5DataPath.Size = new Size(90, 23);
			this.buttonTw5DataPath.Name = "buttonTw5DataPath";
			this.buttonTw5DataPath.Text = "Browse...";
			this.buttonTw5DataPath.TabIndex = 2;
			this.buttonTw5DataPath.Click += new EventHandler(this.buttonTw5DataPath_Click);
			this.labelProgress.Location = new Point(12, 52);
			this.labelProgress.Size = new Size(334, 36);
			this.labelProgress.Name = "labelProgress";
			this.buttonImport.Location = new Point(352, 50);
			this.buttonImport.Size = new Size(90, 24);
			this.buttonImport.Name = "buttonImport";
			this.buttonImport.Text = StringResources.GetString("IDS_WRD_IMPORT");
			this.buttonImport.TabIndex = 3;
			this.buttonImport.Click += new EventHandler(this.buttonImport_Click);
			this.groupBoxImport.Controls.AddRange(new Control[] { this.labelTw5DataPath, this.textBoxTw5DataPath, this.buttonTw5DataPath, this.labelProgress, this.buttonImport });
			this.groupBoxImport.Location = new Point(10, 96);
			this.groupBoxImport.Size = new Size(454, 96);
			this.groupBoxImport.Text = StringResources.GetString("IDS_WRD_PATIENTIMPORT");
			this.groupBoxImport.Name = "groupBoxImport";
			// 
			// buttonClose
			// 
			this.buttonClose.Location = new Point(374, 202);
			this.buttonClose.Size = new Size(90, 24);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Text = "Close";
			this.buttonClose.TabIndex = 4;
			this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
			// 
			// FormUpgrade
			// 
			this.CancelButton = this.buttonClose;
			this.ClientSize = new Size(474, 236);
			this.Controls.AddRange(new Control[] { this.groupBoxVersion, this.groupBoxImport, this.buttonClose });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "FormUpgrade";
			this.Text = "Database upgrade";
			this.Load += new EventHandler(this.FormUpgrade_Load);
			this.ResumeLayout(false);
		}

		private void FormUpgrade_Load(object sender, EventArgs e)
		{
			// The path box starts from the older database's configured folder, which the user may
			// change.
			textBoxTw5DataPath.Text = DbConnection.Tw5DataPath;
			// The status query also tells whether SQL-DMO may be used for the update.
			object oStatus = m_oConnection.ServerStatus;
			UpdateDisplay();
		}

		protected void UpdateDisplay()
		{
			// HasError reflects the last connection operation; on error both versions and actions
			// are unavailable.
			bool bConnected = !m_oConnection.HasError;

			textBoxDbVersion.Text = bConnected ? m_oConnection.DbVersion.ToString() : StringResources.GetString("IDS_WRD_NOTAVAILABLE");
			textBoxRequiredVersion.Text = DbConnection.CST_REQUIRED_DBVERSION.ToString();
			// E.g. a database at a version one below the required one enables Update and disables
			// the import group until the update succeeds.
			buttonUpdate.Enabled = bConnected && (m_oConnection.DbVersion < DbConnection.CST_REQUIRED_DBVERSION);
			groupBoxImport.Enabled = bConnected && (m_oConnection.DbVersion >= DbConnection.CST_REQUIRED_DBVERSION);
		}

		private void buttonUpdate_Click(object sender, EventArgs e)
		{
			// When no update is needed, or the check itself fails, only the display is refreshed,
			// and a failure is reported.
			if (!m_oConnection.UpdateRequired())
			{
				UpdateDisplay();
				if (m_oConnection.HasError)
				{
					m_bChanged = true;
					ERROR.SHOW(this, m_oConnection.ErrorMessage);
				}
				return;
			}

			// Without SQL-DMO rights the user is warned before any question is asked.
			if (m_oConnection.SqlDmoDenied)
			{
				WARNING.SHOW(this, StringResources.GetString("IDS_WARN_DB_UPGRADE_ADMIN"));
				return;
			}

			// Same two questions as at start; refusing either leaves the database as it is.
			if (YESNO.SHOW(this, StringResources.GetString("IDS_ASK_DB_UPDATE")) != DialogResult.Yes)
				return;
			if (ACCEPT.SHOW(this, StringResources.GetString("IDS_CONF_DB_UPDATE"), StringResources.GetString("IDS_CONF_DB_UPDATE_YES"), StringResources.GetString("IDS_CONF_DB_UPDATE_NO")) != DialogResult.OK)
				return;

			// Repaints the dialog after the message boxes close, before the long-running update.
			Refresh();
			WAITING.ON(StringResources.GetString("IDS_WAIT_DB_UPDATE"));
			bool bResult = m_oConnection.UpdateDatabase();
			if (bResult)
			{
				// The versions written by the update are read back.
				m_oConnection.TestConnection();
			}
			WAITING.OFF();
			// Set whether or not the update succeeded, so the caller sees OK after any attempt.
			m_bChanged = true;

			// Success needs both the update result and no error from the read-back.
			if (bResult && !m_oConnection.HasError)
				INFO.SHOW(this, StringResources.GetString("IDS_STAT_DB_UPGRADE"));
			else
				ERROR.SHOW(this, m_oConnection.ErrorMessage);

			UpdateDisplay();
		}

		private void buttonTw5DataPath_Click(object sender, EventArgs e)
		{
			// The folder browser opens at the typed path.
			folderBrowserDialogTw5.SelectedPath = textBoxTw5DataPath.Text.Trim();
			if (folderBrowserDialogTw5.ShowDialog(this) == DialogResult.OK)
				textBoxTw5DataPath.Text = folderBrowserDialogTw5.SelectedPath;
		}

		private void buttonImport_Click(object sender, EventArgs e)
		{
			// A trailing separator is trimmed, e.g. "C:\Data\" becomes "C:\Data".
			string sRoot = textBoxTw5DataPath.Text.Trim().TrimEnd(Path.DirectorySeparatorChar);

			if (sRoot.Length == 0 || !Directory.Exists(sRoot))
			{
				ERROR.SHOW(this, string.Format(StringResources.GetString("IDS_ERR_DB_ROOTNOTFOUND"), sRoot));
				textBoxTw5DataPath.Focus();
				return;
			}

			string[] aFiles;
			try
			{
				// The search covers all subfolders, and any error aborts before anything is
				// imported.
				aFiles = Directory.GetFiles(sRoot, ObTw5Patient.TW_FILEDATA, SearchOption.AllDirectories);
			}
			catch (Exception ex)
			{
				ERROR.SHOW(this, ex.Message);
				return;
			}

			int nImported = 0;
			int nSkipped = 0;

			WAITING.ON(StringResources.GetString("IDS_WAIT_DB_UPGRADE_PAT"));
			foreach (string sFile in aFiles)
			{
				ObTw5Patient oTw5 = new ObTw5Patient(sRoot, sFile);
				// The label is repainted by hand because the loop keeps the window from handling
				// its messages.
				labelProgress.Text = sFile;
				labelProgress.Refresh();

				// An unreadable file, a patient without ID or one already in the database is
				// left out.
				if (!oTw5.Initialized || oTw5.ID.Length == 0 ||
					DbPatient.Count(m_oConnection.SqlConnection, oTw5.ID) != 0)
				{
					nSkipped++;
					continue;
				}

				// A patient whose save fails counts as skipped rather than imported.
				if (ImportPatient(sRoot, sFile, oTw5))
				{
					nImported++;
					m_bChanged = true;
				}
				else
				{
					nSkipped++;
				}
			}
			WAITING.OFF();

			// E.g. 12 imported and 3 skipped reads "12", the patients word, then "(3 -)".
			labelProgress.Text = nImported.ToString() + " " + StringResources.GetString("IDS_DISP_PATIENTS") + " (" + nSkipped.ToString() + " -)";
			INFO.SHOW(this, StringResources.GetString("IDS_WRD_DONE") + Environment.NewLine + labelProgress.Text);
		}

		/// <summary>
		/// Creates the patient in the database without asking questions (silent DbPatient), in a
		/// folder of the same name under the database root; when the older database lives
		/// elsewhere its files are copied there.
		/// </summary>
		protected bool ImportPatient(string sRoot, string sFile, ObTw5Patient oTw5)
		{
			DatasetPatients oDataset = new DatasetPatients();
			DbPatient oPatient = new DbPatient(new DbPatient(oDataset.Patients.NewPatient()), true);

			oPatient.BeginEdit(true);
			DatasetPatients.Patient oRow = oPatient.DataRow;
			oRow.ID = oTw5.ID;
			oRow.LastName = oTw5.LastName;
			oRow.FirstName = oTw5.FirstName;
			oRow.MiddleName = oTw5.MiddleName;
			// BirthDate is left unset when ParseDate finds no usable date.
			object oDate = ParseDate(oTw5.BirthDate);
			if (oDate != null)
				oRow.BirthDate = (DateTime)oDate;
			oRow.SSN = oTw5.SSN;
			oRow.Address = oTw5.Address;
			oRow.HomePhone = oTw5.HomePhone;
			oRow.BusinessPhone = oTw5.BussPhone;
			oRow.Comments = oTw5.Comments;
			oRow.DataDirectory = oTw5.DataDir;
			oRow.PhotoIDFileName = oTw5.PhotoID;

			// On a failed save no files are copied and the caller counts the patient as skipped.
			if (!oPatient.Save(AppGlobals.SqlAdapterPatients, AppGlobals.SqlAdapterOtherIDs, AppGlobals.SqlAdapterMedicalAlerts))
				return false;

			string sSource = Path.GetDirectoryName(sFile);
			// The target folder is derived from the saved patient.
			string sTarget = DbPatient.PatientDataPath(oPatient);
			// Copying happens only when a target is known and differs from the source after full
			// paths and trailing separators are compared, e.g. importing in place copies nothing.
			if (sTarget.Length != 0 && Path.GetFullPath(sSource).TrimEnd(Path.DirectorySeparatorChar) != Path.GetFullPath(sTarget).TrimEnd(Path.DirectorySeparatorChar))
			{
				WAITING.ON(StringResources.GetString("IDS_WAIT_DB_UPGRADE_FILE"));
				try
				{
					foreach (string sSourceFile in Directory.GetFiles(sSource))
					{
						string sTargetFile = Path.Combine(sTarget, Path.GetFileName(sSourceFile));
						// Files already in the target folder are left as they are.
						if (!File.Exists(sTargetFile))
							File.Copy(sSourceFile, sTargetFile);
					}
				}
				catch (Exception ex)
				{
					// A copy error is shown, but the patient still counts as imported because its
					// row is saved.
					ERROR.SHOW(this, ex.Message);
				}
			}
			return true;
		}

		/// <summary>
		/// The older database writes the birth date as a DICOM date or in the local short date
		/// form; anything else is left empty.
		/// </summary>
		protected static object ParseDate(string sDate)
		{
			// A null or blank date gives no date.
			if (sDate == null || sDate.Trim().Length == 0)
				return null;
			// The DICOM form is tried first, then the current culture's form.
			object oDate = DcCommon.ToDateTime(sDate.Trim());
			if (oDate == null)
			{
				DateTime dt;
				if (DateTime.TryParse(sDate.Trim(), CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
					oDate = dt;
			}
			// Dates before SQLSERVER_MINDATE or after today are dropped, e.g. a birth date in the
			// future yields null.
			if (oDate != null && ((DateTime)oDate < AppConstants.SQLSERVER_MINDATE || (DateTime)oDate > DateTime.Today))
				oDate = null;
			return oDate;
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			// OK tells the caller the database was changed; otherwise the result is Cancel.
			DialogResult = m_bChanged ? DialogResult.OK : DialogResult.Cancel;
			Close();
		}
	}
}
