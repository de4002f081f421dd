/*
 * Saves the patient table to an XML file after two checks that run in order. First the user must
 * be an administrator; then TestPathAccess must accept the chosen folder, and it signals a problem
 * by throwing. Export then fills a DatasetPatients from the shared patients adapter and writes it
 * out. On success, the written path is shown and the dialog closes with OK; on any failure the
 * dialog stays open.
 */
using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Export DSIO (Tools > Database > Export DSIO, shown when the ExportDSIO setting is on): asks
	/// whether the export may start (IDS_ASK_DSIO_READY) and writes the patient database, read
	/// through the program's patients adapter, to an XML file in the folder chosen. Needs an
	/// administrator account.
	/// </summary>
	public class FormDSIO : System.Windows.Forms.Form
	{
		public const string CST_DSIO_FILEPREFIX = "DSIO_";

		private System.Windows.Forms.Label labelQuestion;
		private System.Windows.Forms.Label labelFolder;
		private System.Windows.Forms.TextBox textBoxFolder;
		private System.Windows.Forms.Button buttonFolder;
		private System.Windows.Forms.Button buttonValidate;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogExport;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// Filled in by Export and read back by buttonValidate_Click for the success message.
		/// </summary>
		protected string m_sExportFile;

		public FormDSIO()
		{
			InitializeComponent();
			m_sExportFile = string.Empty;
			labelQuestion.Text = StringResources.GetString("IDS_ASK_DSIO_READY");
			// The starting folder is the user's Personal (documents) folder.
			textBoxFolder.Text = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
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
			this.labelQuestion = new Label();
			this.labelFolder = new Label();
			this.textBoxFolder = new TextBox();
			this.buttonFolder = new Button();
			this.buttonValidate = new Button();
			this.buttonCancel = new Button();
			this.folderBrowserDialogExport = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();

			this.labelQuestion.Location = new Point(12, 12);
			this.labelQuestion.Size = new Size(420, 48);
			this.labelQuestion.Name = "labelQuestion";
			this.labelFolder.Location = new Point(12, 68);
			this.labelFolder.Size = new Size(60, 20);
			this.labelFolder.Name = "labelFolder";
			this.labelFolder.Text = "Folder:";
			this.labelFolder.TextAlign = ContentAlignment.MiddleLeft;
			this.textBoxFolder.Location = new Point(76, 68);
			this.textBoxFolder.Size = new Size(260, 20);
			this.textBoxFolder.Name = "textBoxFolder";
			this.textBoxFolder.TabIndex = 0;
			this.buttonFolder.Location = new Point(342, 67);
			this.buttonFolder.Size = new Size(90, 23);
			this.buttonFolder.Name = "buttonFolder";
			this.buttonFolder.Text = "Browse...";
			this.buttonFolder.TabIndex = 1;
			this.buttonFolder.Click += new EventHandler(this.buttonFolder_Click);
			this.buttonValidate.Location = new Point(256, 104);
			this.buttonValidate.Size = new Size(85, 24);
			this.buttonValidate.Name = "buttonValidate";
			this.buttonValidate.Text = "Yes";
			this.buttonValidate.TabIndex = 2;
			this.buttonValidate.Click += new EventHandler(this.buttonValidate_Click);
			this.buttonCancel.Location = new Point(347, 104);
			this.buttonCancel.Size = new Size(85, 24);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "No";
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.DialogResult = DialogResult.Cancel;

			this.AcceptButton = this.buttonValidate;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(444, 140);
			this.Controls.AddRange(new Control[] { this.labelQuestion, this.labelFolder, this.textBoxFolder, this.buttonFolder, this.buttonValidate, this.buttonCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "FormDSIO";
			this.Text = "Export DSIO";
			this.ResumeLayout(false);
		}

		private void buttonFolder_Click(object sender, EventArgs e)
		{
			folderBrowserDialogExport.SelectedPath = textBoxFolder.Text.Trim();
			if (folderBrowserDialogExport.ShowDialog(this) == DialogResult.OK)
				textBoxFolder.Text = folderBrowserDialogExport.SelectedPath;
		}

		private void buttonValidate_Click(object sender, EventArgs e)
		{
			if (!UserInfo.IsAdministrator)
			{
				WARNING.SHOW(this, StringResources.GetString("IDS_WARN_DSIO_ADMIN"));
				return;
			}

			string sFolder = textBoxFolder.Text.Trim();
			try
			{
				// A rejected folder shows the exception message, puts focus back on the folder
				// box, and ends the export before anything is read.
				DbConnection.TestPathAccess(sFolder);
			}
			catch (Exception ex)
			{
				ERROR.SHOW(this, ex.Message);
				textBoxFolder.Focus();
				return;
			}

			if (Export(sFolder))
			{
				INFO.SHOW(this, StringResources.GetString("IDS_STAT_DSIO") + Environment.NewLine + m_sExportFile);
				DialogResult = DialogResult.OK;
				Close();
			}
		}

		/// <summary>
		/// Writes the patients table to DSIO_yyyyMMddHHmmss.xml.
		/// </summary>
		protected bool Export(string sFolder)
		{
			bool bResult = false;
			WAITING.ON(StringResources.GetString("IDS_WAIT_DSIO_EXPORT"));
			try
			{
				DatasetPatients oDataset = new DatasetPatients();
				DbPatient.FillDataset(AppGlobals.SqlAdapterPatients, oDataset);

				// The name is the prefix followed by a 14-digit local timestamp down to the
				// second, with an .xml extension.
				m_sExportFile = Path.Combine(sFolder, CST_DSIO_FILEPREFIX + DateTime.Now.ToString("yyyyMMddHHmmss") + ".xml");
				// IgnoreSchema writes only the data rows, with no inline XSD.
				oDataset.WriteXml(m_sExportFile, XmlWriteMode.IgnoreSchema);
				bResult = true;
			}
			catch (Exception ex)
			{
				WAITING.OFF();
				ERROR.SHOW(this, ex.Message);
			}
			WAITING.OFF();
			return bResult;
		}
	}
}
