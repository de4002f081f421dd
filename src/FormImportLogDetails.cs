/*
 * Shows one row per column of a single DatasetImportLogs.Log, with the column caption beside the
 * formatted value. Setting ImportLog stores the row and rebuilds the list at once; null, or a
 * deleted or detached row, leaves the list empty. The Close button and the user's own closing only
 * hide the window, so the same instance stays available to be filled again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace LanraLor
{
	/// <summary>
	/// Shows every field of one import log line. One instance is shared by all import logs
	/// (ImportLogFile keeps it), so closing the window only hides it.
	/// </summary>
	public class FormImportLogDetails : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListView listViewDetails;
		private System.Windows.Forms.ColumnHeader columnItem;
		private System.Windows.Forms.ColumnHeader columnValue;
		private System.Windows.Forms.Panel panelButtons;
		private System.Windows.Forms.Button buttonClose;
		private System.ComponentModel.Container components = null;

		protected DatasetImportLogs.Log m_oLog;

		public FormImportLogDetails()
		{
			InitializeComponent();
			m_oLog = null;
			this.Text = Application.ProductName + " - " + this.Text;
		}

		/// <summary>
		/// The line shown; null empties the window.
		/// </summary>
		public DatasetImportLogs.Log ImportLog
		{
			set
			{
				m_oLog = value;
				DataToForm();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.listViewDetails = new System.Windows.Forms.ListView();
			this.columnItem = new System.Windows.Forms.ColumnHeader();
			this.columnValue = new System.Windows.Forms.ColumnHeader();
			this.panelButtons = new System.Windows.Forms.Panel();
			this.buttonClose = new System.Windows.Forms.Button();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// listViewDetails
			// 
			this.columnItem.Text = "Item";
			this.columnItem.Width = 140;
			this.columnValue.Text = "Value";
			this.columnValue.Width = 320;
			this.listViewDetails.Columns.AddRange(new ColumnHeader[] { this.columnItem, this.columnValue });
			this.listViewDetails.Dock = DockStyle.Fill;
			this.listViewDetails.FullRowSelect = true;
			this.listViewDetails.HideSelection = false;
			this.listViewDetails.MultiSelect = false;
			this.listViewDetails.Name = "listViewDetails";
			this.listViewDetails.View = View.Details;
			this.listViewDetails.TabIndex = 0;
			// 
			// buttonClose
			// 
			this.buttonClose.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			this.buttonClose.Location = new Point(397, 6);
			this.buttonClose.Name = "buttonClose";
			this.buttonClose.Size = new Size(75, 24);
			this.buttonClose.TabIndex = 1;
			this.buttonClose.Text = "Close";
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			// 
			// panelButtons
			// 
			this.panelButtons.Size = new Size(484, 36);
			this.panelButtons.Controls.Add(this.buttonClose);
			this.panelButtons.Dock = DockStyle.Bottom;
			this.panelButtons.Name = "panelButtons";
			// 
			// FormImportLogDetails
			// 
			this.CancelButton = this.buttonClose;
			this.ClientSize = new Size(484, 420);
			this.Controls.Add(this.listViewDetails);
			this.Controls.Add(this.panelButtons);
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Name = "FormImportLogDetails";
			this.Text = "Import details";
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// One row per column of the log line, in the table's column order. Null fields show as
		/// empty, dates in the display format.
		/// </summary>
		protected void DataToForm()
		{
			// BeginUpdate and EndUpdate let the list repaint once for the whole rebuild instead of
			// once per added row.
			listViewDetails.BeginUpdate();
			listViewDetails.Items.Clear();

			// A row in the Deleted state throws if its current values are read. Rows like that,
			// and rows with no table, are skipped, so the window simply ends up empty.
			if (m_oLog != null && m_oLog.Table != null && m_oLog.RowState != DataRowState.Deleted && m_oLog.RowState != DataRowState.Detached)
			{
				foreach (DataColumn oColumn in m_oLog.Table.Columns)
				{
					object oValue = m_oLog[oColumn];
					string sValue = string.Empty;

					if (oValue != null && oValue != DBNull.Value)
					{
						// Only the ImportDate column gets the date-and-time format. Any other
						// DateTime column gets the date-only format.
						if (oValue is DateTime)
							sValue = ((DateTime)oValue).ToString(oColumn.ColumnName == "ImportDate" ? AppConstants.DATETIME_FORMAT : AppConstants.DATE_FORMAT);
						else
							sValue = oValue.ToString();
					}

					// DataColumn.Caption falls back to ColumnName when no caption is set, so every
					// row has a label.
					ListViewItem oItem = new ListViewItem(oColumn.Caption);
					oItem.SubItems.Add(sValue);
					listViewDetails.Items.Add(oItem);
				}
			}

			listViewDetails.EndUpdate();
		}

		private void buttonClose_Click(object sender, EventArgs e)
		{
			// The window is hidden, not disposed, so later ImportLog assignments can reuse it.
			Hide();
		}

		/// <summary>
		/// The shared window is hidden instead of being disposed when the user closes it.
		/// </summary>
		protected override void OnFormClosing(FormClosingEventArgs e)
		{
			// Only a close started by the user is cancelled. Other reasons, such as the
			// application exiting, let the form really close.
			if (e.CloseReason == CloseReason.UserClosing)
			{
				e.Cancel = true;
				Hide();
			}
			base.OnFormClosing(e);
		}
	}
}
