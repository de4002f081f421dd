/*
 * Edits the DbConnection that is passed in, working on it directly rather than on a copy. Testing
 * an instance changes the connection's InstanceName and state at once, and m_bTested records that
 * this has happened. On any close other than OK, FormClosing reconnects to the instance the dialog
 * started with. m_bFilling mutes the control handlers while code writes into the controls. The
 * data group stays disabled unless the connection is initialized, and it is disabled again as soon
 * as the instance text differs from the connection's.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Database configuration (Tools > Database > Configuration): the SQL instance the program
	/// connects to, a connection test, the root folder of the patients' data, and the manual path
	/// and disconnection modes. OK saves the instance in the registry (SaveSettings) and the
	/// database settings in the database (SaveResources) and returns OK.
	/// </summary>
	public class FormConnection : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBoxServer;
		private System.Windows.Forms.Label labelInstanceName;
		private System.Windows.Forms.ComboBox comboBoxInstanceName;
		private System.Windows.Forms.Button buttonList;
		private System.Windows.Forms.Button buttonTest;
		private System.Windows.Forms.Label labelConnection;
		private System.Windows.Forms.GroupBox groupBoxData;
		private System.Windows.Forms.Label labelDataPath;
		private System.Windows.Forms.TextBox textBoxDataPath;
		private System.Windows.Forms.Button buttonDataPath;
		private System.Windows.Forms.CheckBox checkBoxManualPath;
		private System.Windows.Forms.CheckBox checkBoxDeconnectionMode;
		private System.Windows.Forms.Button buttonValidate;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialogDataPath;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// This is the connection shared with the rest of the program; every test and save acts on
		/// it directly.
		/// </summary>
		protected DbConnection m_oConnection;
		/// <summary>Instance the connection used when the dialog opened.</summary>
		protected string m_sInitialInstance;
		/// <summary>
		/// Set once the connection has been touched by a test or a data path check. FormClosing
		/// reads it to decide whether the initial instance must be restored.
		/// </summary>
		protected bool m_bTested;
		/// <summary>
		/// True while code is setting control values, so that the TextChanged and CheckedChanged
		/// handlers ignore those changes. For example, loading a saved manual mode of true does not
		/// ask for confirmation.
		/// </summary>
		protected bool m_bFilling;

		public FormConnection(DbConnection oConnection)
		{
			InitializeComponent();
			m_oConnection = oConnection;
			m_sInitialInstance = oConnection.InstanceName;
			m_bTested = false;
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
			this.groupBoxServer = new System.Windows.Forms.GroupBox();
			this.labelInstanceName = new System.Windows.Forms.Label();
			this.comboBoxInstanceName = new System.Windows.Forms.ComboBox();
			this.buttonList = new System.Windows.Forms.Button();
			this.buttonTest = new System.Windows.Forms.Button();
			this.labelConnection = new System.Windows.Forms.Label();
			this.groupBoxData = new System.Windows.Forms.GroupBox();
			this.labelDataPath = new System.Windows.Forms.Label();
			this.textBoxDataPath = new System.Windows.Forms.TextBox();
			this.buttonDataPath = new System.Windows.Forms.Button();
			this.checkBoxManualPath = new System.Windows.Forms.CheckBox();
			this.checkBoxDeconnectionMode = new System.Windows.Forms.CheckBox();
			this.buttonValidate = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.folderBrowserDialogDataPath = new System.Windows.Forms.FolderBrowserDialog();
			this.SuspendLayout();
			// 
			// groupBoxServer
			// 
			this.labelInstanceName.Location = new Point(12, 24);
			this.labelInstanceName.Size = new Size(100, 20);
			this.labelInstanceName.Name = "labelInstanceName";
			this.labelInstanceName.Text = "SQL instance:";
			this.labelInstanceName.TextAlign = ContentAlignment.MiddleLeft;
			this.comboBoxInstanceName.Location = new Point(116, 24);
			this.comboBoxInstanceName.Size = new Size(250, 21);
			this.comboBoxInstanceName.Name = "comboBoxInstanceName";
			this.comboBoxInstanceName.TabIndex = 0;
			this.comboBoxInstanceName.TextChanged += new EventHandler(this.comboBoxInstanceName_TextChanged);
			this.buttonList.Location = new Point(372, 23);
			this.buttonList.Size = new Size(80, 23);
			this.buttonList.Name = "buttonList";
			this.buttonList.Text = "List";
			this.buttonList.TabIndex = 1;
			this.buttonList.Click += new EventHandler(this.buttonList_Click);
			this.buttonTest.Location = new Point(372, 52);
			this.buttonTest.Size = new Size(80, 23);
			this.buttonTest.Name = "buttonTest";
			this.buttonTest.Text = "Test";
			this.buttonTest.TabIndex = 2;
			this.buttonTest.Click += new EventHandler(this.buttonTest_Click);
			this.labelConnection.Location = new Point(12, 54);
			this.labelConnection.Size = new Size(354, 36);
			this.labelConnection.Name = "labelConnection";
			this.groupBoxServer.Controls.AddRange(new Control[] { this.labelInstanceName, this.comboBoxInstanceName, this.buttonList, this.buttonTest, this.labelConnection });
			this.groupBoxServer.Location = new Point(10, 8);
			this.groupBoxServer.Size = new Size(464, 98);
			this.groupBoxServer.Name = "groupBoxServer";
			this.groupBoxServer.Text = "Server";
			this.groupBoxServer.TabIndex = 0;
			// 
			// groupBoxData
			// 
			this.labelDataPath.Location = new Point(12, 24);
			this.labelDataPath.Size = new Size(100, 20);
			this.labelDataPath.Name = "labelDataPath";
			this.labelDataPath.Text = "Data folder:";
			this.labelDataPath.TextAlign = ContentAlignment.MiddleLeft;
			this.textBoxDataPath.Location = new Point(116, 24);
			this.textBoxDataPath.Size = new Size(250, 20);
			this.textBoxDataPath.Name = "textBoxDataPath";
			this.textBoxDataPath.TabIndex = 3;
			this.buttonDataPath.Location = new Point(372, 23);
			this.buttonDataPath.Size = new Size(80, 23);
			this.buttonDataPath.Name = "buttonDataPath";
			this.buttonDataPath.Text = "Browse...";
			this.buttonDataPath.TabIndex = 4;
			this.buttonDataPath.Click += new EventHandler(this.buttonDataPath_Click);
			this.checkBoxManualPath.Location = new Point(116, 52);
			this.checkBoxManualPath.Size = new Size(336, 22);
			this.checkBoxManualPath.Name = "checkBoxManualPath";
			this.checkBoxManualPath.Text = "Patient folders are chosen by hand";
			this.checkBoxManualPath.TabIndex = 5;
			this.checkBoxManualPath.CheckedChanged += new EventHandler(this.checkBoxManualPath_CheckedChanged);
			this.checkBoxDeconnectionMode.Location = new Point(116, 76);
			this.checkBoxDeconnectionMode.Size = new Size(336, 22);
			this.checkBoxDeconnectionMode.Name = "checkBoxDeconnectionMode";
			this.checkBoxDeconnectionMode.Text = "Disconnection mode";
			this.checkBoxDeconnectionMode.TabIndex = 6;
			this.groupBoxData.Controls.AddRange(new Control[] { this.labelDataPath, this.textBoxDataPath, this.buttonDataPath, this.checkBoxManualPath, this.checkBoxDeconnectionMode });
			this.groupBoxData.Location = new Point(10, 112);
			this.groupBoxData.Size = new Size(464, 108);
			this.groupBoxData.Name = "groupBoxData";
			this.groupBoxData.Text = "Database";
			this.groupBoxData.TabIndex = 1;
			// 
			// buttons
			// 
			this.buttonValidate.Location = new Point(308, 230);
			this.buttonValidate.Size = new Size(80, 24);
			this.buttonValidate.Name = "buttonValidate";
			this.buttonValidate.Text = "OK";
			this.buttonValidate.TabIndex = 7;
			this.buttonValidate.Click += new EventHandler(this.buttonValidate_Click);
			this.buttonCancel.Location = new Point(394, 230);
			this.buttonCancel.Size = new Size(80, 24);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.TabIndex = 8;
			this.buttonCancel.Click += new EventHandler(this.buttonCancel_Click);
			// 
			// FormConnection
			// 
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(484, 264);
			this.Controls.AddRange(new Control[] { this.groupBoxServer, this.groupBoxData, this.buttonValidate, this.buttonCancel });
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "FormConnection";
			this.Text = "Database configuration";
			this.Load += new EventHandler(this.FormConnection_Load);
			this.FormClosing += new FormClosingEventHandler(this.FormConnection_FormClosing);
			this.ResumeLayout(false);
		}

		private void FormConnection_Load(object sender, EventArgs e)
		{
			m_bFilling = true;
			// The instance text is set while m_bFilling is true, so TextChanged does not disable
			// the data group during load.
			comboBoxInstanceName.Text = m_oConnection.InstanceName;
			DataToForm();
			m_bFilling = false;
		}

		/// <summary>
		/// The database settings are only known while connected.
		/// </summary>
		protected void DataToForm()
		{
			// The caller's flag is saved and restored. A call made during load therefore leaves
			// m_bFilling true until load resets it, while a call from TestInstance ends with it
			// false again.
			bool bFilling = m_bFilling;
			m_bFilling = true;

			if (!m_oConnection.IsInitialized)
			{
				labelConnection.Text = StringResources.GetString("IDS_STR_NOTCONNECTED");
				labelConnection.ForeColor = Color.DarkRed;
			}
			else
			{
				labelConnection.Text = String.Format(StringResources.GetString("IDS_STR_CONNECTEDTO"), m_oConnection.InstanceName) + " (" + m_oConnection.Authentication + ")";
				labelConnection.ForeColor = SystemColors.ControlText;
			}
			textBoxDataPath.Text = m_oConnection.DataPath;
			checkBoxManualPath.Checked = m_oConnection.ManualPath;
			checkBoxDeconnectionMode.Checked = m_oConnection.DeconnectionMode;
			groupBoxData.Enabled = m_oConnection.IsInitialized;

			m_bFilling = bFilling;
		}

		/// <summary>
		/// Connects the program's connection to the instance typed. Returns false and says why
		/// when it fails.
		/// </summary>
		protected bool TestInstance(bool bVerbose)
		{
			string sInstance = comboBoxInstanceName.Text.Trim();

			if (sInstance.Length == 0)
			{
				ERROR.SHOW(this, StringResources.GetString("IDS_ERR_DB_CONFIG_SERVERNAME"));
				comboBoxInstanceName.Focus();
				return false;
			}

			WAITING.ON(String.Format(StringResources.GetString("IDS_WAIT_DB_INITSERVER"), sInstance));
			// The new instance is assigned before testing, so the connection keeps it even when
			// the test fails. FormClosing undoes this on Cancel.
			m_oConnection.InstanceName = sInstance;
			bool bResult = m_oConnection.TestConnection();
			// This is set whether or not the test succeeds, because the connection's state has
			// changed in either case.
			m_bTested = true;
			WAITING.OFF();

			// Refreshes the status label and the data fields from the connection's new state. The
			// data group is re-enabled only if the test connected.
			DataToForm();

			if (bResult)
			{
				if (bVerbose)
					INFO.SHOW(this, StringResources.GetString("IDS_STAT_DB_CONNECTSUCCESS"));
			}
			else
			{
				ERROR.SHOW(this, StringResources.GetString("IDS_STAT_DB_CONNECTERROR") + Environment.NewLine + m_oConnection.ErrorMessage);
			}
			return bResult;
		}

		private void comboBoxInstanceName_TextChanged(object sender, EventArgs e)
		{
			// A new instance must be tested again before its settings can be edited.
			if (!m_bFilling && comboBoxInstanceName.Text.Trim() != m_oConnection.InstanceName)
				groupBoxData.Enabled = false;
		}

		private void buttonList_Click(object sender, EventArgs e)
		{
			WAITING.ON();
			ArrayList aServers = null;
			try
			{
				// With the exception path, the waiting indicator is switched off before the error
				// is shown, and the combo keeps its old items.
				aServers = DbConnection.ListAvailableServers(true);
			}
			catch (Exception ex)
			{
				WAITING.OFF();
				ERROR.SHOW(this, StringResources.GetString("IDS_ERR_DB_SERVERNOTACCESSIBLE") + Environment.NewLine + ex.Message);
				return;
			}
			// The typed text is saved because clearing Items can clear the combo's text; it is put
			// back after the list is refilled.
			string sText = comboBoxInstanceName.Text;
			comboBoxInstanceName.Items.Clear();
			foreach (string sServer in aServers)
				comboBoxInstanceName.Items.Add(sServer);
			comboBoxInstanceName.Text = sText;
			WAITING.OFF();
			if (aServers.Count != 0)
				comboBoxInstanceName.DroppedDown = true;
		}

		private void buttonTest_Click(object sender, EventArgs e)
		{
			TestInstance(true);
		}

		private void buttonDataPath_Click(object sender, EventArgs e)
		{
			folderBrowserDialogDataPath.Description = StringResources.GetString("IDS_INF_DB_SELECTROOTDIR");
			folderBrowserDialogDataPath.SelectedPath = textBoxDataPath.Text.Trim();
			if (folderBrowserDialogDataPath.ShowDialog(this) == DialogResult.OK)
				textBoxDataPath.Text = folderBrowserDialogDataPath.SelectedPath;
		}

		private void checkBoxManualPath_CheckedChanged(object sender, EventArgs e)
		{
			// Confirmation is asked only when the user checks the box. Unchecking it, or setting
			// it from code, passes silently.
			if (m_bFilling || !checkBoxManualPath.Checked)
				return;

			if (ACCEPT.SHOW(this, StringResources.GetString("IDS_CONF_DB_MANUALMODE"), StringResources.GetString("IDS_CONF_DB_MANUALMODE_YES"), StringResources.GetString("IDS_CONF_DB_MANUALMODE_NO")) != DialogResult.OK)
			{
				// A refused confirmation unchecks the box again, with m_bFilling set while doing
				// so.
				m_bFilling = true;
				checkBoxManualPath.Checked = false;
				m_bFilling = false;
			}
		}

		private void buttonValidate_Click(object sender, EventArgs e)
		{
			string sInstance = comboBoxInstanceName.Text.Trim();

			if (sInstance.Length == 0)
			{
				ERROR.SHOW(this, StringResources.GetString("IDS_ERR_DB_CONFIG_SERVERNAME"));
				comboBoxInstanceName.Focus();
				return;
			}

			// An instance not yet tested is tested now; one that does not answer is saved only
			// when the user insists.
			if (sInstance != m_oConnection.InstanceName || !m_oConnection.IsInitialized)
			{
				// TestInstance(false) reports only a failure; there is no success message before
				// saving.
				if (!TestInstance(false))
				{
					if (YESNO.SHOW(this, StringResources.GetString("IDS_ASK_DB_CONFIG")) != DialogResult.Yes)
						return;

					// When the user insists on an unreachable instance, only SaveSettings runs.
					// The data path and modes are not saved, and the OK result stops FormClosing
					// from restoring the initial instance.
					m_oConnection.SaveSettings();
					DialogResult = DialogResult.OK;
					Close();
					return;
				}
			}

			// The data folder must be writable; a refused folder leaves the connection in error
			// until the dialog is validated or cancelled.
			string sPath = textBoxDataPath.Text.Trim();
			// Set before the check, so that a later Cancel restores the initial instance.
			m_bTested = true;
			if (!m_oConnection.TestDataPath(sPath))
			{
				ERROR.SHOW(this, m_oConnection.ErrorMessage);
				textBoxDataPath.Focus();
				return;
			}

			// Changing the data path is confirmed only when a non-empty path is being replaced.
			// Setting the first path is not questioned.
			if (m_oConnection.DataPath.Length != 0 && sPath != m_oConnection.DataPath)
			{
				if (YESNO.SHOW(this, StringResources.GetString("IDS_ASK_DB_MODIFYROOTDIR")) != DialogResult.Yes)
					return;
			}

			WAITING.ON(StringResources.GetString("IDS_WAIT_DB_CONFIGURATION"));
			m_oConnection.DataPath = sPath;
			m_oConnection.ManualPath = checkBoxManualPath.Checked;
			m_oConnection.DeconnectionMode = checkBoxDeconnectionMode.Checked;
			// The values are copied into the connection first, then saved with SaveSettings and
			// SaveResources, in that order.
			m_oConnection.SaveSettings();
			m_oConnection.SaveResources();
			// Outside disconnection mode the connection stays open, as the start leaves it.
			if (!m_oConnection.DeconnectionMode)
				m_oConnection.Open();
			WAITING.OFF();

			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// After a test, the connection goes back to the instance and state it had (Cancel or the
		/// window's close box).
		/// </summary>
		private void buttonCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Close();
		}

		private void FormConnection_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a non-OK close after a test reconnects. It uses Test(), not TestConnection(),
			// on the initial instance.
			if (DialogResult != DialogResult.OK && m_bTested)
			{
				WAITING.ON(String.Format(StringResources.GetString("IDS_WAIT_DB_INITSERVER"), m_sInitialInstance));
				m_oConnection.InstanceName = m_sInitialInstance;
				m_oConnection.Test();
				WAITING.OFF();
			}
		}
	}
}
