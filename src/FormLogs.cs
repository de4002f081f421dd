/*
 * Lists the .txt files found in the two folders given by LogDirectories and shows the selected
 * file's text in a read-only box. Load and Refresh both run FillList. FillList rebuilds the list,
 * keeping the previous selection by full path, and shows the chosen file. A plain selection change
 * reaches ShowFile through SelectedIndexChanged. Each item's Tag holds the full path, which is
 * what the selection restore and ShowFile read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Log files viewer (Tools > Log files): lists the program's log files, those of the logfiles
	/// folders FormMain.InitializeLogFiles trims (beside the executable and under the storage
	/// daemon's folder), and shows the one selected.
	/// </summary>
	public class FormLogs : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView listViewFiles;
		private System.Windows.Forms.ColumnHeader columnName;
		private System.Windows.Forms.ColumnHeader columnSize;
		private System.Windows.Forms.ColumnHeader columnDate;
		private System.Windows.Forms.Splitter splitter;
		private System.Windows.Forms.TextBox textBoxContent;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.Button buttonRefresh;
		private System.Windows.Forms.Button buttonClose;
		private System.ComponentModel.Container components = null;

		public FormLogs()
		{
			InitializeComponent();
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
			this.listViewFiles = new ListView();
			this.columnName = new ColumnHeader();
			this.columnSize = new ColumnHeader();
			this.columnDate = new ColumnHeader();
			this.splitter = new Splitter();
			this.textBoxContent = new TextBox();
			this.panelButtons = new Panel();
			this.buttonRefresh = new Button();
			this.buttonClose = new Button();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();

			this.columnName.Text = "File";
			this.columnName.Width = 330;
			this.columnSize.Text = "Size";
			this.columnSize.Width = 80;
			this.columnSize.TextAlign = HorizontalAlignment.Right;
			this.columnDate.Text = "Modified";
			this.columnDate.Width = 140;
			this.listViewFiles.Columns.AddRange(new ColumnHeader[] { this.columnName, this.columnSize, this.columnDate });
			this.listViewFiles.Dock = DockStyle.Top;
			this.listViewFiles.Height = 160;
			this.listViewFiles.FullRowSelect = true;
			this.listViewFiles.HideSelection = false;
			this.listViewFiles.MultiSelect = false;
			this.listViewFiles.View = View.Details;
			this.listViewFiles.Name = "listViewFiles";
			this.listViewFiles.TabIndex = 0;
			this.listViewFiles.SelectedIndexChanged += new EventHandler(this.listViewFiles_SelectedIndexChanged);

			this.splitter.Dock = DockStyle.Top;
			this.splitter.Name = "splitter";

			this.textBoxContent.Dock = DockStyle.Fill;
			this.textBoxContent.Multiline = true;
			this.textBoxContent.ReadOnly = true;
			this.textBoxContent.ScrollBars = ScrollBars.Both;
			this.textBoxContent.WordWrap = false;
			this.textBoxContent.Font = new Font(FontFamily.GenericMonospace, 8.25F);
			this.textBoxContent.Name = "textBoxContent";
			this.textBoxContent.TabIndex = 1;

			this.buttonRefresh.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonRefresh.Location = new Point(536, 6);
			this.buttonRefresh.Size = new Size(80, 24);
			this.buttonRefresh.Name = "buttonRefresh";
			this.buttonRefresh.Text = "Refresh";
			this.buttonRefresh.TabIndex = 2;
			this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
			this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonClose.Location = new Point(622, 6);
			this.buttonClose.Size = new Size(80, 24);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Text = "Close";
			this.buttonClose.TabIndex = 3;
			this.buttonClose.DialogResult = DialogResult.Cancel;
			// sized as the form before its right-anchored buttons are added
			this.panelButtons.Size = new Size(710, 36);
			this.panelButtons.Controls.Add(this.buttonRefresh);
			this.panelButtons.Controls.Add(this.buttonClose);
			this.panelButtons.Dock = DockStyle.Bottom;
			this.panelButtons.Name = "panelButtons";

			this.CancelButton = this.buttonClose;
			this.ClientSize = new Size(710, 500);
			this.Controls.Add(this.textBoxContent);
			this.Controls.Add(this.splitter);
			this.Controls.Add(this.listViewFiles);
			this.Controls.Add(this.panelButtons);
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "FormLogs";
			this.Text = "Log files";
			this.Load += new EventHandler(this.FormLogs_Load);
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// The two logfiles folders, as FormMain.InitializeLogFiles names them.
		/// </summary>
		public static string[] LogDirectories
		{
			get
			{
				string sCommonDir = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
				// The backslashes in the configured subfolder are turned into the platform's
				// separator before Path.Combine joins the parts.
				sCommonDir = Path.Combine(sCommonDir, AppConstants.KDSERVICES_LOGDIR.Replace('\\', Path.DirectorySeparatorChar));
				return new string[] {
					Path.Combine(AppGlobals.ExeDirectory, "logfiles"),
					Path.Combine(sCommonDir, "logfiles") };
			}
		}

		private void FormLogs_Load(object sender, EventArgs e)
		{
			FillList();
		}

		protected void FillList()
		{
			// The selected path is saved here because Items.Clear drops the selection.
			string sSelected = (listViewFiles.SelectedItems.Count != 0) ? (string)listViewFiles.SelectedItems[0].Tag : null;

			listViewFiles.BeginUpdate();
			listViewFiles.Items.Clear();
			foreach (string sDir in LogDirectories)
			{
				// A folder that does not exist is skipped silently; if neither exists, the list
				// stays empty.
				if (!Directory.Exists(sDir))
					continue;

				string[] aFiles = Directory.GetFiles(sDir, "*.txt");
				// Directory.GetFiles does not promise any order, so each folder's files are sorted
				// case-insensitively. The first folder's files stay ahead of the second's.
				Array.Sort(aFiles, StringComparer.OrdinalIgnoreCase);
				foreach (string sFile in aFiles)
				{
					FileInfo oInfo = new FileInfo(sFile);
					ListViewItem oItem = new ListViewItem(sFile);
					// The size is rounded up to whole kilobytes: 0 bytes gives 0, 1 byte gives 1,
					// 1024 gives 1 and 1025 gives 2.
					oItem.SubItems.Add(((oInfo.Length + 1023) / 1024).ToString() + " " + StringResources.GetString("IDS_WRD_KBYTES"));
					oItem.SubItems.Add(oInfo.LastWriteTime.ToString(AppConstants.DATETIME_FORMAT));
					oItem.Tag = sFile;
					listViewFiles.Items.Add(oItem);
					// The file selected before the refresh is selected again if it is still there.
					// The path comparison is exact and case-sensitive.
					if (sFile == sSelected)
						oItem.Selected = true;
				}
			}
			listViewFiles.EndUpdate();

			// With nothing selected (first fill, or the old file gone), the text is cleared. The
			// first item is then selected, which raises SelectedIndexChanged, and that shows the
			// file.
			if (listViewFiles.SelectedItems.Count == 0)
			{
				textBoxContent.Text = string.Empty;
				if (listViewFiles.Items.Count != 0)
					listViewFiles.Items[0].Selected = true;
			}
			else
			{
				// The kept selection is read again, so Refresh shows the file's current content.
				ShowFile((string)listViewFiles.SelectedItems[0].Tag);
			}
		}

		protected void ShowFile(string sFile)
		{
			try
			{
				// The log may be open for writing by another process.
				using (FileStream fs = new FileStream(sFile, FileMode.Open, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
				using (StreamReader sr = new StreamReader(fs, Encoding.Default))
				{
					// "\r\n" is first reduced to "\n" so that the second replace does not double
					// it. Mixed endings such as "a\r\nb\nc" all come out as Environment.NewLine.
					textBoxContent.Text = sr.ReadToEnd().Replace("\r\n", "\n").Replace("\n", Environment.NewLine);
				}
				// The caret is moved to the end and scrolled into view, so the last lines of the
				// file are visible.
				textBoxContent.SelectionStart = textBoxContent.TextLength;
				textBoxContent.ScrollToCaret();
			}
			catch (Exception ex)
			{
				// On any failure to open or read the file, no stale text is left, and the error
				// text is shown with the exception's message.
				textBoxContent.Text = string.Empty;
				ERROR.SHOW(this, StringResources.GetString("IDS_ERR_LOG_OPEN") + Environment.NewLine + ex.Message);
			}
		}

		private void listViewFiles_SelectedIndexChanged(object sender, EventArgs e)
		{
			// SelectedIndexChanged also fires when an item is deselected, leaving no selection.
			// Those events are ignored.
			if (listViewFiles.SelectedItems.Count != 0)
				ShowFile((string)listViewFiles.SelectedItems[0].Tag);
		}

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			FillList();
		}
	}
}
