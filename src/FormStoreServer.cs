/*
 * Edits the modes of a DcStoreServer in place and restores them unless the dialog closes with OK.
 * Load reads the stored settings, reports a failure but still opens, copies the three modes into
 * fields and mirrors them in the check boxes. Every mode change, Edit or Control call then ends in
 * UpdateDisplay, which rereads the server and decides which controls are enabled. OK saves, then
 * starts or stops the local server according to LocalServer; any other close puts the copied modes
 * back into m_oServer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Set-up of the store server (Tools > Import server): whether this workstation runs its own
	/// storage SCP (local), publishes it to the other workstations (shared) and keeps it running
	/// after the program exits (persistent); the local SCP's AE title, port and import folder are
	/// edited through DcStoreServer.Edit, it is started or stopped through Control, and a C-ECHO
	/// tests the server in use. OK saves the modes.
	/// </summary>
	public class FormStoreServer : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox groupBoxMode;
		private System.Windows.Forms.CheckBox checkBoxLocalServer;
		private System.Windows.Forms.CheckBox checkBoxSharedServer;
		private System.Windows.Forms.CheckBox checkBoxPersistentServer;
		private System.Windows.Forms.GroupBox groupBoxServer;
		private System.Windows.Forms.Label labelAeTitle;
		private System.Windows.Forms.Label labelHostName;
		private System.Windows.Forms.Label labelPortNumber;
		private System.Windows.Forms.Label labelImportDirectory;
		private System.Windows.Forms.Label labelStatus;
		private System.Windows.Forms.TextBox textBoxAeTitle;
		private System.Windows.Forms.TextBox textBoxHostName;
		private System.Windows.Forms.TextBox textBoxPortNumber;
		private System.Windows.Forms.TextBox textBoxImportDirectory;
		private System.Windows.Forms.TextBox textBoxStatus;
		private System.Windows.Forms.Button buttonEdit;
		private System.Windows.Forms.Button buttonControl;
		private System.Windows.Forms.Button buttonTest;
		private System.Windows.Forms.Button buttonValidate;
		private System.Windows.Forms.Button buttonCancel;
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The server object is edited live: the check box handlers write straight into its
		/// properties.
		/// </summary>
		protected DcStoreServer m_oServer;
		/// <summary>
		/// Modes as they were after Load; OnClosed writes these back when the dialog does not end
		/// with OK.
		/// </summary>
		protected bool m_bLocalServer;
		protected bool m_bSharedServer;
		protected bool m_bPersistentServer;

		public FormStoreServer(DcStoreServer oServer)
		{
			InitializeComponent();
			m_oServer = oServer;
			this.Text = Application.ProductName + " - " + this.Text;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds a 20-pixel-high, left-middle aligned label of width w.
		/// </summary>
		private Label NewLabel(string sName, string sText, int x, int y, int w)
		{
			Label oLabel = new Label();
			oLabel.Name = sName;
			oLabel.Text = sText;
			oLabel.Location = new Point(x, y);
			oLabel.Size = new Size(w, 20);
			oLabel.TextAlign = ContentAlignment.MiddleLeft;
			return oLabel;
		}

		/// <summary>
		/// Builds a display-only box that is skipped by the Tab key.
		/// </summary>
		private TextBox NewReadOnlyBox(string sName, int x, int y, int w)
		{
			TextBox oBox = new TextBox();
			oBox.Name = sName;
			oBox.Location = new Point(x, y);
			oBox.Size = new Size(w, 20);
			oBox.ReadOnly = true;
			oBox.TabStop = false;
			return oBox;
		}

		/// <summary>
		/// Builds one 90 by 24 button; the caller wires its Click or DialogResult.
		/// </summary>
		private Button NewButton(string sName, string sText, int x, int y, int nTab)
		{
			Button oButton = new Button();
			oButton.Name = sName;
			oButton.Text = sText;
			oButton.Location = new Point(x, y);
			oButton.Size = new Size(90, 24);
			oButton.TabIndex = nTab;
			return oButton;
		}

		private void InitializeComponent()
		{
			this.groupBoxMode = new System.Windows.Forms.GroupBox();
			this.checkBoxLocalServer = new System.Windows.Forms.CheckBox();
			this.checkBoxSharedServer = new System.Windows.Forms.CheckBox();
			this.checkBoxPersistentServer = new System.Windows.Forms.CheckBox();
			this.groupBoxServer = new System.Windows.Forms.GroupBox();
			this.SuspendLayout();
			// 
			// groupBoxMode
			// 
			this.checkBoxLocalServer.Name = "checkBoxLocalServer";
			this.checkBoxLocalServer.Text = "Run a local store server on this workstation";
			this.checkBoxLocalServer.Location = new Point(12, 20);
			this.checkBoxLocalServer.Size = new Size(400, 22);
			this.checkBoxLocalServer.TabIndex = 0;
			this.checkBoxLocalServer.CheckedChanged += new EventHandler(this.checkBoxLocalServer_CheckedChanged);
			this.checkBoxSharedServer.Name = "checkBoxSharedServer";
			this.checkBoxSharedServer.Text = "Share it with the other workstations";
			this.checkBoxSharedServer.Location = new Point(32, 44);
			this.checkBoxSharedServer.Size = new Size(380, 22);
			this.checkBoxSharedServer.TabIndex = 1;
			this.checkBoxSharedServer.CheckedChanged += new EventHandler(this.checkBoxSharedServer_CheckedChanged);
			this.checkBoxPersistentServer.Name = "checkBoxPersistentServer";
			this.checkBoxPersistentServer.Text = "Keep it running when the program exits";
			this.checkBoxPersistentServer.Location = new Point(32, 68);
			this.checkBoxPersistentServer.Size = new Size(380, 22);
			this.checkBoxPersistentServer.TabIndex = 2;
			this.checkBoxPersistentServer.CheckedChanged += new EventHandler(this.checkBoxPersistentServer_CheckedChanged);
			this.groupBoxMode.Controls.Add(this.checkBoxLocalServer);
			this.groupBoxMode.Controls.Add(this.checkBoxSharedServer);
			this.groupBoxMode.Controls.Add(this.checkBoxPersistentServer);
			this.groupBoxMode.Location = new Point(10, 8);
			this.groupBoxMode.Size = new Size(430, 98);
			this.groupBoxMode.Name = "groupBoxMode";
			this.groupBoxMode.Text = "Mode";
			this.groupBoxMode.TabIndex = 0;
			// 
			// groupBoxServer
			// 
			this.labelAeTitle = NewLabel("labelAeTitle", "AE title:", 12, 22, 110);
			this.textBoxAeTitle = NewReadOnlyBox("textBoxAeTitle", 126, 22, 290);
			this.labelHostName = NewLabel("labelHostName", "Host name:", 12, 48, 110);
			this.textBoxHostName = NewReadOnlyBox("textBoxHostName", 126, 48, 290);
			this.labelPortNumber = NewLabel("labelPortNumber", "Port:", 12, 74, 110);
			this.textBoxPortNumber = NewReadOnlyBox("textBoxPortNumber", 126, 74, 290);
			this.labelImportDirectory = NewLabel("labelImportDirectory", "Import folder:", 12, 100, 110);
			this.textBoxImportDirectory = NewReadOnlyBox("textBoxImportDirectory", 126, 100, 290);
			this.labelStatus = NewLabel("labelStatus", "Status:", 12, 126, 110);
			this.textBoxStatus = NewReadOnlyBox("textBoxStatus", 126, 126, 290);
			this.buttonEdit = NewButton("buttonEdit", "Settings...", 126, 156, 3);
			this.buttonEdit.Click += new EventHandler(this.buttonEdit_Click);
			this.buttonControl = NewButton("buttonControl", "Start", 222, 156, 4);
			this.buttonControl.Click += new EventHandler(this.buttonControl_Click);
			this.buttonTest = NewButton("buttonTest", "Test", 318, 156, 5);
			this.buttonTest.Click += new EventHandler(this.buttonTest_Click);
			this.groupBoxServer.Controls.AddRange(new Control[] {
				this.labelAeTitle, this.textBoxAeTitle,
				this.labelHostName, this.textBoxHostName,
				this.labelPortNumber, this.textBoxPortNumber,
				this.labelImportDirectory, this.textBoxImportDirectory,
				this.labelStatus, this.textBoxStatus,
				this.buttonEdit, this.buttonControl, this.buttonTest });
			this.groupBoxServer.Location = new Point(10, 112);
			this.groupBoxServer.Size = new Size(430, 192);
			this.groupBoxServer.Name = "groupBoxServer";
			this.groupBoxServer.Text = "Store server";
			this.groupBoxServer.TabIndex = 1;
			// 
			// buttons
			// 
			this.buttonValidate = NewButton("buttonValidate", "OK", 254, 314, 6);
			this.buttonValidate.Click += new EventHandler(this.buttonValidate_Click);
			this.buttonCancel = NewButton("buttonCancel", "Cancel", 350, 314, 7);
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			// 
			// FormStoreServer
			// 
			this.AcceptButton = this.buttonValidate;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(450, 350);
			this.Controls.Add(this.groupBoxMode);
			this.Controls.Add(this.groupBoxServer);
			this.Controls.Add(this.buttonValidate);
			this.Controls.Add(this.buttonCancel);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "FormStoreServer";
			this.Text = "Import server";
			this.Load += new EventHandler(this.FormStoreServer_Load);
			this.ResumeLayout(false);
		}

		private void FormStoreServer_Load(object sender, EventArgs e)
		{
			WAITING.ON();
			try
			{
				// A failing Load does not stop the dialog: the code below goes on with whatever
				// values the server object holds.
				m_oServer.Load();
			}
			catch (Exception ex)
			{
				// Without the database the shared server is unknown; the local one is still shown.
				WAITING.OFF();
				ERROR.SHOW(this, ex.Message);
			}
			// Copied after Load, so Cancel returns to the stored state rather than to any change
			// made in this dialog.
			m_bLocalServer = m_oServer.LocalServer;
			m_bSharedServer = m_oServer.SharedServer;
			m_bPersistentServer = m_oServer.PersistentServer;

			// The check boxes start unchecked, so only a true value raises CheckedChanged, whose
			// handler writes the same value back; the unchecking branch with its warning is not
			// reached from here.
			checkBoxLocalServer.Checked = m_oServer.LocalServer;
			checkBoxSharedServer.Checked = m_oServer.SharedServer;
			checkBoxPersistentServer.Checked = m_oServer.PersistentServer;
			UpdateDisplay();
			WAITING.OFF();
		}

		/// <summary>
		/// Shows the server the current mode uses: the local SCP, or the shared one published in
		/// the database.
		/// </summary>
		protected void UpdateDisplay()
		{
			// Local mode decides which server's settings are shown, and IsInitialized(bLocal) asks
			// about that one.
			bool bLocal = m_oServer.LocalServer;

			// Sharing and persistence apply only to a local server, so they are disabled
			// otherwise.
			checkBoxSharedServer.Enabled = bLocal;
			checkBoxPersistentServer.Enabled = bLocal;

			if (m_oServer.IsInitialized(bLocal))
			{
				textBoxAeTitle.Text = m_oServer.AETitle;
				textBoxHostName.Text = m_oServer.HostName;
				try
				{
					// When reading PortNumber throws, the shared entry's port text from
					// CommonServer is shown unchanged.
					textBoxPortNumber.Text = m_oServer.PortNumber.ToString();
				}
				catch
				{
					textBoxPortNumber.Text = m_oServer.CommonServer().PortNumber;
				}
			}
			else
			{
				textBoxAeTitle.Text = StringResources.GetString("IDS_WRD_NOTAVAILABLE");
				textBoxHostName.Text = string.Empty;
				textBoxPortNumber.Text = string.Empty;
			}
			textBoxImportDirectory.Text = m_oServer.ImportDirectory;

			// Only a local server's running state is known here; a shared one is always shown as
			// unknown.
			if (bLocal)
				textBoxStatus.Text = StringResources.GetString(m_oServer.Running ? "IDS_STR_SRV_RUNNING" : "IDS_STR_SRV_STOPPED");
			else
				textBoxStatus.Text = StringResources.GetString("IDS_STR_SRV_UNKNOWN");

			buttonEdit.Enabled = bLocal;
			// Control needs local mode and a configured local server; its caption follows Running,
			// e.g. a running server offers "Stop".
			buttonControl.Enabled = bLocal && m_oServer.IsInitialized(true);
			buttonControl.Text = m_oServer.Running ? "Stop" : "Start";
			// Test stays off until the server in use is initialized and in limited licence mode.
			buttonTest.Enabled = m_oServer.Initialized && !AppGlobals.License.LimitedMode;
		}

		private void checkBoxLocalServer_CheckedChanged(object sender, EventArgs e)
		{
			// The mode is written at once so UpdateDisplay can show the matching server; OnClosed
			// undoes it on cancel.
			m_oServer.LocalServer = checkBoxLocalServer.Checked;
			if (!checkBoxLocalServer.Checked)
			{
				// Unchecking these raises their own handlers, which clear SharedServer and
				// PersistentServer in m_oServer.
				checkBoxSharedServer.Checked = false;
				checkBoxPersistentServer.Checked = false;
				// Without a local server the shared one published by another workstation is used.
				if (!m_oServer.IsInitialized(false))
					WARNING.SHOW(this, StringResources.GetString("IDS_WARN_DC_SRV_COMMON"));
			}
			UpdateDisplay();
		}

		private void checkBoxSharedServer_CheckedChanged(object sender, EventArgs e)
		{
			m_oServer.SharedServer = checkBoxSharedServer.Checked;
		}

		private void checkBoxPersistentServer_CheckedChanged(object sender, EventArgs e)
		{
			m_oServer.PersistentServer = checkBoxPersistentServer.Checked;
		}

		private void buttonEdit_Click(object sender, EventArgs e)
		{
			m_oServer.Edit();
			// An error is shown only when a local server is not running after Edit and a message
			// was left.
			if (m_oServer.LocalServer && !m_oServer.Running && m_oServer.ErrorMessage.Length != 0)
				ERROR.SHOW(this, m_oServer.ErrorMessage);
			// Edit may change local mode; if the check box value changes, its handler runs and
			// also calls UpdateDisplay.
			checkBoxLocalServer.Checked = m_oServer.LocalServer;
			UpdateDisplay();
		}

		private void buttonControl_Click(object sender, EventArgs e)
		{
			WAITING.ON();
			m_oServer.Control();
			WAITING.OFF();
			// The error is shown only when the server ended up stopped with a message set.
			if (!m_oServer.Running && m_oServer.ErrorMessage.Length != 0)
				ERROR.SHOW(this, m_oServer.ErrorMessage);
			UpdateDisplay();
		}

		private void buttonTest_Click(object sender, EventArgs e)
		{
			WAITING.ON(StringResources.GetString("IDS_WAIT_SRV_TESTCONNECTION"));
			try
			{
				// Any exception from the test is replaced by the generic echo error text.
				DcCommon.TestServer(m_oServer, true);
			}
			catch
			{
				// A shared entry with a non-numeric port cannot be tested.
				ERROR.SHOW(this, StringResources.GetString("IDS_STAT_DC_ECHOERROR"));
			}
			WAITING.OFF();
		}

		private void buttonValidate_Click(object sender, EventArgs e)
		{
			WAITING.ON();
			try
			{
				// A failed save keeps the dialog open with no result set, so the user can change
				// the modes or cancel.
				m_oServer.Save();
			}
			catch (Exception ex)
			{
				WAITING.OFF();
				ERROR.SHOW(this, ex.Message);
				return;
			}

			// The local server runs only in local mode.
			if (m_oServer.LocalServer)
			{
				// Start is attempted only when the server is not already running; a failure is
				// reported but the dialog still closes with OK.
				if (!m_oServer.Running && !m_oServer.Start())
					ERROR.SHOW(this, m_oServer.ErrorMessage);
			}
			else
			{
				m_oServer.Stop();
			}
			WAITING.OFF();

			// Setting OK here is what keeps OnClosed from restoring the modes.
			DialogResult = DialogResult.OK;
			Close();
		}

		/// <summary>
		/// Cancel puts the modes back as they were when the dialog opened.
		/// </summary>
		protected override void OnClosed(EventArgs e)
		{
			// Any other result, such as Cancel, Escape or the title bar close box, restores the
			// modes copied at Load.
			if (DialogResult != DialogResult.OK)
			{
				m_oServer.LocalServer = m_bLocalServer;
				m_oServer.SharedServer = m_bSharedServer;
				m_oServer.PersistentServer = m_bPersistentServer;
			}
			base.OnClosed(e);
		}
	}
}
