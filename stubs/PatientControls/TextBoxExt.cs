// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// TextBoxExt and ErrorProviderExt, required-input text boxes flagged by an error provider.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// Error provider carrying the messages of the input checks; {0} is the field's label.
	/// </summary>
	public class ErrorProviderExt : ErrorProvider
	{
		private string m_sEmptyErrorMessage;
		private string m_sFormatErrorMessage;

		public ErrorProviderExt()
		{
			m_sEmptyErrorMessage	= StringResources.GetString("IDS_ERR_INPUT_EMPTY");
			m_sFormatErrorMessage	= StringResources.GetString("IDS_ERR_INPUT_FORMAT");
		}

		[Localizable(true)]
		public string EmptyErrorMessage
		{
			get { return m_sEmptyErrorMessage; }
			set { m_sEmptyErrorMessage = value; }
		}

		[Localizable(true)]
		public string FormatErrorMessage
		{
			get { return m_sFormatErrorMessage; }
			set { m_sFormatErrorMessage = value; }
		}
	}

	/// <summary>
	/// Text box that, when its input is required, shows the error icon while it is empty.
	/// </summary>
	public class TextBoxExt : TextBox
	{
		private bool				m_bRequiredInput;
		private Label				m_oLinkedLabel;
		private ErrorProviderExt	m_oErrorProvider;
		private ErrorIconAlignment	m_eIconAlignment;

		public TextBoxExt()
		{
			m_eIconAlignment = ErrorIconAlignment.MiddleRight;
		}

		[DefaultValue(false)]
		public bool RequiredInput
		{
			get { return m_bRequiredInput; }
			set { m_bRequiredInput = value; }
		}

		/// <summary>
		/// Label naming the field in the error message.
		/// </summary>
		[DefaultValue(null)]
		public Label LinkedLabel
		{
			get { return m_oLinkedLabel; }
			set { m_oLinkedLabel = value; }
		}

		[DefaultValue(null)]
		public ErrorProviderExt ErrorProvider
		{
			get { return m_oErrorProvider; }
			set { m_oErrorProvider = value; }
		}

		[DefaultValue(ErrorIconAlignment.MiddleRight)]
		public ErrorIconAlignment IconAlignment
		{
			get { return m_eIconAlignment; }
			set { m_eIconAlignment = value; }
		}

		/// <summary>
		/// Checks the current text, so that an empty required field shows its icon at once.
		/// </summary>
		public void InitializeInput()
		{
			CheckInput();
		}

		protected override void OnTextChanged(EventArgs e)
		{
			base.OnTextChanged(e);
			CheckInput();
		}

		private void CheckInput()
		{
			if (!m_bRequiredInput || (m_oErrorProvider == null))
				return;
			string sMessage = string.Empty;
			if (Text.Trim().Length == 0)
			{
				string sName = (m_oLinkedLabel != null) ? m_oLinkedLabel.Text.Replace(":", string.Empty).Trim() : Name;
				sMessage = string.Format(m_oErrorProvider.EmptyErrorMessage ?? "{0}", sName);
			}
			m_oErrorProvider.SetIconAlignment(this, m_eIconAlignment);
			m_oErrorProvider.SetError(this, sMessage);
		}
	}
}
