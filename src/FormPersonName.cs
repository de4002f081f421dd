/*
 * Shows a modal dialog that splits a separator-delimited person name into five text boxes and
 * joins them back on OK. The constructor fills the boxes through DcCommon.GetNameComponent with
 * indexes 0 to 4. buttonValidate_Click cleans each box, joins the parts into m_sFullName and
 * reports OK. FullName returns that field, so after Cancel it still holds the constructor's input.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace LanraLor
{
	/// <summary>
	/// Edits the five components of a DICOM person name, Last^First^Middle^Prefix^Suffix. FullName
	/// gives the edited name back in that form, with empty trailing components left out.
	/// </summary>
	public class FormPersonName : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelLastName;
		private System.Windows.Forms.Label labelFirstName;
		private System.Windows.Forms.Label labelMiddleName;
		private System.Windows.Forms.Label labelPrefixName;
		private System.Windows.Forms.Label labelSuffixName;
		private System.Windows.Forms.TextBox textBoxLastName;
		private System.Windows.Forms.TextBox textBoxFirstName;
		private System.Windows.Forms.TextBox textBoxMiddleName;
		private System.Windows.Forms.TextBox textBoxPrefixName;
		private System.Windows.Forms.TextBox textBoxSuffixName;
		private System.Windows.Forms.Button buttonValidate;
		private System.Windows.Forms.Button buttonCancel;
		private System.ComponentModel.Container components = null;

		protected string m_sFullName;

		public FormPersonName(string sFullName)
		{
			InitializeComponent();

			// Null becomes empty so that GetNameComponent gets a string and a cancelled dialog
			// returns empty.
			m_sFullName = (sFullName == null) ? string.Empty : sFullName;

			textBoxLastName.Text = DcCommon.GetNameComponent(m_sFullName, 0);
			textBoxFirstName.Text = DcCommon.GetNameComponent(m_sFullName, 1);
			textBoxMiddleName.Text = DcCommon.GetNameComponent(m_sFullName, 2);
			textBoxPrefixName.Text = DcCommon.GetNameComponent(m_sFullName, 3);
			textBoxSuffixName.Text = DcCommon.GetNameComponent(m_sFullName, 4);

			// This prefixes the caption that InitializeComponent set, so it must run after that
			// call.
			this.Text = Application.ProductName + " - " + this.Text;
		}

		public FormPersonName() : this(string.Empty)
		{
		}

		/// <summary>
		/// The edited name in DICOM form, e.g. "DOE^JOHN^^DR". Set when the dialog is validated.
		/// </summary>
		public string FullName
		{
			get { return m_sFullName; }
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelLastName = new System.Windows.Forms.Label();
			this.labelFirstName = new System.Windows.Forms.Label();
			this.labelMiddleName = new System.Windows.Forms.Label();
			this.labelPrefixName = new System.Windows.Forms.Label();
			this.labelSuffixName = new System.Windows.Forms.Label();
			this.textBoxLastName = new System.Windows.Forms.TextBox();
			this.textBoxFirstName = new System.Windows.Forms.TextBox();
			this.textBoxMiddleName = new System.Windows.Forms.TextBox();
			this.textBoxPrefixName = new System.Windows.Forms.TextBox();
			this.textBoxSuffixName = new System.Windows.Forms.TextBox();
			this.buttonValidate = new System.Windows.Forms.Button();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();

			Label[] aLabels = { labelLastName, labelFirstName, labelMiddleName, labelPrefixName, labelSuffixName };
			TextBox[] aBoxes = { textBoxLastName, textBoxFirstName, textBoxMiddleName, textBoxPrefixName, textBoxSuffixName };
			string[] aTexts = { "Last name:", "First name:", "Middle name:", "Prefix:", "Suffix:" };
			string[] aNames = { "LastName", "FirstName", "MiddleName", "PrefixName", "SuffixName" };

			for (int i = 0; i < aLabels.Length; i++)
			{
				aLabels[i].Name = "label" + aNames[i];
				aLabels[i].Text = aTexts[i];
				aLabels[i].Location = new Point(12, 15 + i * 28);
				aLabels[i].Size = new Size(90, 20);
				aLabels[i].TextAlign = ContentAlignment.MiddleLeft;

				aBoxes[i].Name = "textBox" + aNames[i];
				aBoxes[i].Location = new Point(108, 15 + i * 28);
				aBoxes[i].Size = new Size(220, 20);
				// A DICOM person name component is at most 64 characters for the whole value.
				aBoxes[i].MaxLength = 64;
				aBoxes[i].TabIndex = i;

				this.Controls.Add(aLabels[i]);
				this.Controls.Add(aBoxes[i]);
			}

			this.buttonValidate.Name = "buttonValidate";
			this.buttonValidate.Text = "OK";
			this.buttonValidate.Location = new Point(172, 162);
			this.buttonValidate.Size = new Size(75, 24);
			this.buttonValidate.TabIndex = 10;
			this.buttonValidate.Click += new System.EventHandler(this.buttonValidate_Click);

			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.DialogResult = DialogResult.Cancel;
			this.buttonCancel.Location = new Point(253, 162);
			this.buttonCancel.Size = new Size(75, 24);
			this.buttonCancel.TabIndex = 11;

			this.Controls.Add(this.buttonValidate);
			this.Controls.Add(this.buttonCancel);

			this.AcceptButton = this.buttonValidate;
			this.CancelButton = this.buttonCancel;
			this.ClientSize = new Size(342, 198);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.StartPosition = FormStartPosition.CenterParent;
			this.Name = "FormPersonName";
			this.Text = "Person name";
			this.ResumeLayout(false);
		}

		private void buttonValidate_Click(object sender, EventArgs e)
		{
			// The separator cannot appear inside a component, so it is taken out of each part.
			string[] aParts = {
				textBoxLastName.Text.Trim().Replace(DcCommon.DC_VRPN_COMPSEPCHAR.ToString(), string.Empty),
				textBoxFirstName.Text.Trim().Replace(DcCommon.DC_VRPN_COMPSEPCHAR.ToString(), string.Empty),
				textBoxMiddleName.Text.Trim().Replace(DcCommon.DC_VRPN_COMPSEPCHAR.ToString(), string.Empty),
				textBoxPrefixName.Text.Trim().Replace(DcCommon.DC_VRPN_COMPSEPCHAR.ToString(), string.Empty),
				textBoxSuffixName.Text.Trim().Replace(DcCommon.DC_VRPN_COMPSEPCHAR.ToString(), string.Empty) };

			// Empty components in the middle keep their separators, and TrimEnd drops the trailing
			// ones. With ^, the parts "DOE", "JOHN", "", "DR", "" join to "DOE^JOHN^^DR^", which
			// becomes "DOE^JOHN^^DR". All-empty boxes give an empty string.
			m_sFullName = string.Join(DcCommon.DC_VRPN_COMPSEPCHAR.ToString(), aParts).TrimEnd(DcCommon.DC_VRPN_COMPSEPCHAR);

			// The OK button has no DialogResult of its own, so only this line makes ShowDialog
			// report OK.
			DialogResult = DialogResult.OK;
			Close();
		}
	}
}
