/*
 * Lists the import log lines for the file name given to the constructor, in a list view bound to
 * the Logs table of a DatasetImportLogs created in InitializeComponent. The list is filled on Load
 * and again on Refresh. Selecting, activating or pressing Details hands the selected line to
 * listViewLogs.Process, with true on an explicit request and false on a plain selection change.
 * Closing the form or refreshing calls ImportLogFile.HideDetail, so the shared details window is
 * not left showing a line from a list that is gone or reloaded.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Lists the lines of the store server's import log (one line per received file), newest
	/// first. The details of the selected line are shown in the shared FormImportLogDetails.
	/// </summary>
	public class FormImportLog : System.Windows.Forms.Form
	{
		private DatasetImportLogs m_oDatasetLogs;
		private LanraLor.DataListViewImportLog listViewLogs;
		private PatientControls.ListViewColumn columnType;
		private PatientControls.ListViewColumn columnImportDate;
		private PatientControls.ListViewColumn columnFilename;
		private PatientControls.ListViewColumn columnSourceAETitle;
		private PatientControls.ListViewColumn columnDestinationInfo;
		private PatientControls.ListViewColumn columnStatus;
		private System.Windows.Forms.ImageList m_oImageList;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.Label labelFile;
		private System.Windows.Forms.Button buttonDetails;
		private System.Windows.Forms.Button buttonRefresh;
		private System.Windows.Forms.Button buttonClose;
		private System.ComponentModel.IContainer components = null;

		protected string m_sFileName;

		public FormImportLog(string sFilename)
		{
			InitializeComponent();

			// A null file name becomes an empty string, so both the label and Fill always get a
			// non-null string.
			m_sFileName = (sFilename == null) ? string.Empty : sFilename;
			// This binding needs m_oDatasetLogs and listViewLogs, which InitializeComponent
			// creates. It must be in place before Load runs Fill.
			listViewLogs.DataTable = m_oDatasetLogs.Logs;
			listViewLogs.ItemSelected += new EventHandler(OnLogSelected);
			listViewLogs.ItemActivated += new EventHandler(OnLogActivated);

			labelFile.Text = m_sFileName;
			// InitializeComponent has already set the caption to "Import log", so the result reads
			// "<product> - Import log".
			this.Text = Application.ProductName + " - " + this.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Draws a filled circle 11 pixels wide at offset 2 with a dim gray outline, on a
		/// transparent 16x16 bitmap that matches the image list's ImageSize. The bitmap is returned
		/// to the caller, which adds it to the image list.
		/// </summary>
		private static Bitmap NewStatusImage(Color oColor)
		{
			Bitmap oBitmap = new Bitmap(16, 16);
			using (Graphics g = Graphics.FromImage(oBitmap))
			{
				g.Clear(Color.Transparent);
				using (SolidBrush oBrush = new SolidBrush(oColor))
					g.FillEllipse(oBrush, 2, 2, 11, 11);
				g.DrawEllipse(Pens.DimGray, 2, 2, 11, 11);
			}
			return oBitmap;
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.m_oDatasetLogs = new DatasetImportLogs();
			this.listViewLogs = new LanraLor.DataListViewImportLog();
			this.columnType = new PatientControls.ListViewColumn();
			this.columnImportDate = new PatientControls.ListViewColumn();
			this.columnFilename = new PatientControls.ListViewColumn();
			this.columnSourceAETitle = new PatientControls.ListViewColumn();
			this.columnDestinationInfo = new PatientControls.ListViewColumn();
			this.columnStatus = new PatientControls.ListViewColumn();
			this.m_oImageList = new System.Windows.Forms.ImageList(this.components);
			this.panelButtons = new System.Windows.Forms.Panel();
			this.labelFile = new System.Windows.Forms.Label();
			this.buttonDetails = new System.Windows.Forms.Button();
			this.buttonRefresh = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// m_oImageList: 0 success, 1 warning, 2 error (DataListViewImportLog.UpdateItem)
			// 
			this.m_oImageList.ColorDepth = ColorDepth.Depth24Bit;
			this.m_oImageList.ImageSize = new Size(16, 16);
			this.m_oImageList.Images.Add(NewStatusImage(Color.LimeGreen));
			this.m_oImageList.Images.Add(NewStatusImage(Color.Orange));
			this.m_oImageList.Images.Add(NewStatusImage(Color.Red));
			// 
			// columns
			// 
			this.columnType.Comparer = PatientControls.ListViewComparerType.String;
			this.columnType.DataColumn = "Type";
			this.columnType.Text = "Type";
			this.columnType.Width = 80;
			this.columnImportDate.Comparer = PatientControls.ListViewComparerType.DateTime;
			this.columnImportDate.DataColumn = "ImportDate";
			this.columnImportDate.Text = "Date";
			this.columnImportDate.Width = 130;
			this.columnFilename.Comparer = PatientControls.ListViewComparerType.String;
			this.columnFilename.DataColumn = "Filename";
			this.columnFilename.Text = "File";
			this.columnFilename.Width = 110;
			this.columnSourceAETitle.Comparer = PatientControls.ListViewComparerType.String;
			this.columnSourceAETitle.DataColumn = "SourceAETitle";
			this.columnSourceAETitle.Text = "Source";
			this.columnSourceAETitle.Width = 90;
			this.columnDestinationInfo.Comparer = PatientControls.ListViewComparerType.String;
			this.columnDestinationInfo.DataColumn = "DestinationInfo";
			this.columnDestinationInfo.Text = "Destination";
			this.columnDestinationInfo.Width = 260;
			this.columnStatus.Comparer = PatientControls.ListViewComparerType.String;
			this.columnStatus.DataColumn = "Status";
			this.columnStatus.Text = "Status";
			this.columnStatus.Width = 200;
			// 
			// listViewLogs
			// 
			this.listViewLogs.Columns.AddRange(new PatientControls.ListViewColumn[] {
				this.columnType,
				this.columnImportDate,
				this.columnFilename,
				this.columnSourceAETitle,
				this.columnDestinationInfo,
				this.columnStatus});
			this.listViewLogs.Dock = DockStyle.Fill;
			this.listViewLogs.FullRowSelect = true;
			this.listViewLogs.HideSelection = false;
			this.listViewLogs.MultiSelect = false;
			this.listViewLogs.Name = "listViewLogs";
			this.listViewLogs.SmallImageList = this.m_oImageList;
			this.listViewLogs.View = View.Details;
			this.listViewLogs.TabIndex = 0;
			// 
			// panelButtons
			// 
			this.panelButtons.Size = new Size(756, 36);
			this.labelFile.Location = new Point(8, 10);
			this.labelFile.Size = new Size(480, 18);
			this.labelFile.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.labelFile.Name = "labelFile";
			this.buttonDetails.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonDetails.Location = new Point(496, 6);
			this.buttonDetails.Size = new Size(80, 24);
			this.buttonDetails.Name = "buttonDetails";
			this.buttonDetails.Text = "Details";
			this.buttonDetails.TabIndex = 1;
			this.buttonDetails.Click += new EventHandler(this.buttonDetails_Click);
			this.buttonRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonRefresh.Location = new Point(582, 6);
			this.buttonRefresh.Size = new Size(80, 24);
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Text = "Refresh";
			this.buttonRefresh.TabIndex = 2;
			this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
			this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonClose.Location = new Point(668, 6);
			this.buttonClose.Size = new Size(80, 24);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Text = "Close";
			this.buttonClose.DialogResult = DialogResult.Cancel;
			this.buttonClose.TabIndex = 3;
			this.panelButtons.Controls.Add(this.labelFile);
			this.panelButtons.Controls.Add(this.buttonDetails);
			this.panelButtons.Controls.Add(this.buttonRefresh);
			this.panelButtons.Controls.Add(this.buttonClose);
			this.panelButtons.Dock = DockStyle.Bottom;
			this.panelButtons.Name = "panelButtons";
			// 
			// FormImportLog
			// 
			this.CancelButton = this.buttonClose;
			this.ClientSize = new Size(756, 440);
			this.Controls.Add(this.listViewLogs);
			this.Controls.Add(this.panelButtons);
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "FormImportLog";
			this.Text = "Import log";
			this.Load += new EventHandler(this.FormImportLog_Load);
			this.Closed += new EventHandler(this.FormImportLog_Closed);
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void FormImportLog_Load(object sender, EventArgs e)
		{
			LoadLogs();
		}

		private void FormImportLog_Closed(object sender, EventArgs e)
		{
			ImportLogFile.HideDetail();
		}

		protected void LoadLogs()
		{
			WAITING.ON();
			listViewLogs.Fill(m_sFileName);
			// The Details button is enabled only when a line is selected after the refill.
			buttonDetails.Enabled = (listViewLogs.GetSelectedLog() != null);
			WAITING.OFF();
		}

		/// <summary>
		/// A new selection replaces the line in the details window only when it is already shown.
		/// </summary>
		private void OnLogSelected(object sender, EventArgs e)
		{
			buttonDetails.Enabled = (listViewLogs.GetSelectedLog() != null);
			if (listViewLogs.GetSelectedLog() != null)
				listViewLogs.Process(false);
		}

		private void OnLogActivated(object sender, EventArgs e)
		{
			// An activated line is handled like the Details button, with true.
			listViewLogs.Process(true);
		}

		private void buttonDetails_Click(object sender, EventArgs e)
		{
			if (listViewLogs.GetSelectedLog() != null)
				listViewLogs.Process(true);
		}

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			// The details window is hidden first, because the line it shows may not be in the
			// reloaded list.
			ImportLogFile.HideDetail();
			LoadLogs();
		}
	}
}
