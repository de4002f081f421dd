/*
 * Lets the user watch and drive the SQL Server service behind a DbConnection. The Load handler
 * fills in the instance name and passes the connection's ServerStatus to UpdateStatus, which
 * writes the status text and enables the buttons. Each button handler calls the matching
 * DbConnection method and feeds the status it returns back into UpdateStatus, so the display
 * matches the last action. A wait indicator covers each service call and is switched off before
 * the status is redrawn.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PatientControls;
using SQLDMO;

namespace LanraLor
{
	/// <summary>
	/// SQL server control (Tools > Database > SQL Server): shows the state of the connection's
	/// instance and starts, pauses or stops it. After a start the program's connection is tested
	/// again; after a pause or a stop it is closed.
	/// </summary>
	public class FormSqlServer : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelInstanceName;
		private System.Windows.Forms.TextBox textBoxInstanceName;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.TextBox textBoxStatus;
		private System.Windows.Forms.Button buttonStart;
		private System.Windows.Forms.Button buttonPause;
		private System.Windows.Forms.Button buttonStop;
		private System.Windows.Forms.Button buttonRefresh;
		private System.Windows.Forms.Button buttonClose;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The connection passed in by the caller; the Start, Pause and Stop handlers test or close
		/// this same object.
		/// </summary>
		protected DbConnection m_oConnection;

		public FormSqlServer(DbConnection oConnection)
		{
			InitializeComponent();
			m_oConnection = oConnection;
			// The designer title is kept after the product name, giving the product name, a dash
			// and "SQL Server".
			this.Text = System.Windows.Forms.Application.ProductName + " - " + this.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds one 80 by 24 button; the caller wires its Click or DialogResult.
		/// </summary>
		private Button NewButton(string sName, string sText, int x, int y, int nTab)
		{
			Button oButton = new Button();
			oButton.Name = sName;
			oButton.Text = sText;
			oButton.Location = new Point(x, y);
			oButton.Size = new Size(80, 24);
			oButton.TabIndex = nTab;
			return oButton;
		}

		private void InitializeComponent()
		{
			this.labelInstanceName = new System.Windows.Forms.Label();
			this.textBoxInstanceName = new System.Windows.Forms.TextBox();
			this.labelStatus = new System.Windows.Forms.Label();
			this.textBoxStatus = new System.Windows.Forms.TextBox();
			this.SuspendLayout();

			this.labelInstanceName.Location = new Point(12, 14);
			this.labelInstanceName.Size = new Size(90, 20);
			this.labelInstanceName.Name = "labelInstanceName";
			this.labelInstanceName.Text = "SQL instance:";
			this.labelInstanceName.TextAlign = ContentAlignment.MiddleLeft;
			this.textBoxInstanceName.Location = new Point(106, 14);
			this.textBoxInstanceName.Size = new Size(260, 20);
			this.textBoxInstanceName.Name = "textBoxInstanceName";
			this.textBoxInstanceName.ReadOnly = true;
			this.textBoxInstanceName.TabStop = false;
			this.labelStatus.Location = new Point(12, 42);
			this.labelStatus.Size = new Size(90, 20);
			this.labelStatus.Name = "labelStatus";
			this.labelStatus.Text = "Status:";
			this.labelStatus.TextAlign = ContentAlignment.MiddleLeft;
			this.textBoxStatus.Location = new Point(106, 42);
			this.textBoxStatus.Size = new Size(260, 20);
			this.textBoxStatus.Name = "textBoxStatus";
			this.textBoxStatus.ReadOnly = true;
			this.textBoxStatus.TabStop = false;

			this.buttonStart = NewButton("buttonStart", "Start", 12, 76, 0);
			this.buttonStart.Click += new EventHandler(this.buttonStart_Click);
			this.buttonPause = NewButton("buttonPause", "Pause", 98, 76, 1);
			this.buttonPause.Click += new EventHandler(this.buttonPause_Click);
			this.buttonStop = NewButton("buttonStop", "Stop", 184, 76, 2);
			this.buttonStop.Click += new EventHandler(this.buttonStop_Click);
			this.buttonRefresh = NewButton("buttonRefresh", "Refresh", 286, 76, 3);
			this.buttonRefresh.Click += new EventHandler(this.buttonRefresh_Click);
			this.buttonClose = NewButton("buttonClose", "Close", 286, 112, 4);
			this.buttonClose.DialogResult = DialogResult.OK;

			this.CancelButton = this.buttonClose;
			this.ClientSize = new Size(380, 148);
			this.Controls.AddRange(new Control[] {
				this.labelInstanceName, this.textBoxInstanceName, this.labelStatus, this.textBoxStatus,
				this.buttonStart, this.buttonPause, this.buttonStop, this.buttonRefresh, this.buttonClose });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "FormSqlServer";
			this.Text = "SQL Server";
			this.Load += new EventHandler(this.FormSqlServer_Load);
			this.ResumeLayout(false);
		}

		private void FormSqlServer_Load(object sender, EventArgs e)
		{
			// Without a defined connection there is no instance to name, and UpdateStatus then
			// disables all three control buttons for the same reason.
			textBoxInstanceName.Text = m_oConnection.IsDefined ? m_oConnection.InstanceName : StringResources.GetString("IDS_WRD_NOTAVAILABLE");
			UpdateStatus(m_oConnection.ServerStatus);
			// UpdateStatus has already disabled the control buttons at this point, so the warning
			// explains why they are grey.
			if (m_oConnection.SqlDmoDenied)
				WARNING.SHOW(this, StringResources.GetString("IDS_WARN_DB_SERVER_ADMIN"));
		}

		/// <summary>
		/// Writes a readable status and enables only the actions that make sense from that state;
		/// every handler ends here.
		/// </summary>
		protected void UpdateStatus(SQLDMO_SVCSTATUS_TYPE status)
		{
			switch (status)
			{
				case SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Running:
					textBoxStatus.Text = StringResources.GetString("IDS_STR_SRV_RUNNING");
					break;
				case SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Unknown:
					textBoxStatus.Text = StringResources.GetString("IDS_STR_SRV_UNKNOWN");
					break;
				case SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Stopped:
					textBoxStatus.Text = StringResources.GetString("IDS_STR_SRV_STOPPED");
					break;
				default:
					// Other states show the enum name without its prefix, e.g. SQLDMOSvc_Paused is
					// shown as "Paused".
					textBoxStatus.Text = status.ToString().Replace("SQLDMOSvc_", string.Empty);
					break;
			}

			bool bEnabled = m_oConnection.IsDefined && !m_oConnection.SqlDmoDenied;
			// Start is offered in any state but running, Pause only while running, and Stop in any
			// state but unknown or stopped; e.g. a paused server can be started or stopped but not
			// paused again.
			buttonStart.Enabled = bEnabled && status != SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Running;
			buttonPause.Enabled = bEnabled && status == SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Running;
			buttonStop.Enabled = bEnabled && status != SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Unknown && status != SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Stopped;
		}

		private void buttonStart_Click(object sender, EventArgs e)
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_SERVER_CONTROL"));
			// StartServer returns the state the service reached, and the rest of the method works
			// from that value.
			SQLDMO_SVCSTATUS_TYPE status = m_oConnection.StartServer();
			if (status == SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Running)
			{
				// The server answers again: the program's connection is opened anew.
				WAITING.ON(String.Format(StringResources.GetString("IDS_WAIT_DB_INITSERVER"), m_oConnection.InstanceName));
				if (!m_oConnection.Test())
				{
					WAITING.OFF();
					ERROR.SHOW(this, StringResources.GetString("IDS_STR_SQLSERVER_ERROR") + Environment.NewLine + m_oConnection.ErrorMessage);
				}
			}
			WAITING.OFF();
			UpdateStatus(status);
		}

		private void buttonPause_Click(object sender, EventArgs e)
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_SERVER_CONTROL"));
			SQLDMO_SVCSTATUS_TYPE status = m_oConnection.PauseServer();
			// Any state left after the call other than running closes the connection, the same
			// rule the Stop handler follows.
			if (status != SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Running)
				m_oConnection.Close(true);
			WAITING.OFF();
			UpdateStatus(status);
		}

		private void buttonStop_Click(object sender, EventArgs e)
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_SERVER_CONTROL"));
			SQLDMO_SVCSTATUS_TYPE status = m_oConnection.StopServer();
			if (status != SQLDMO_SVCSTATUS_TYPE.SQLDMOSvc_Running)
				m_oConnection.Close(true);
			WAITING.OFF();
			UpdateStatus(status);
		}

		private void buttonRefresh_Click(object sender, EventArgs e)
		{
			// Rereads the service state without acting on the service.
			UpdateStatus(m_oConnection.ServerStatus);
		}
	}
}
