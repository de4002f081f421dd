// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// the message helpers WAITING, WAIT, ERROR, WARNING, INFO, YESNO, ACCEPT and TEXT.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// Waiting indicator: wait cursor on the window of a status bar panel, and a message in the
	/// panel.
	/// </summary>
	public class Waiting
	{
		private StatusBarPanel	m_oPanel;
		private string			m_sSavedText;
		private bool			m_bOn;

		public Waiting(StatusBarPanel oPanel)
		{
			m_oPanel = oPanel;
		}

		private Form OwnerForm
		{
			get
			{
				if ((m_oPanel != null) && (m_oPanel.Parent != null))
					return m_oPanel.Parent.FindForm();
				return null;
			}
		}

		/// <summary>
		/// Shows the wait cursor.
		/// </summary>
		public void ON()
		{
			Form oForm = OwnerForm;
			if (oForm != null)
				oForm.Cursor = Cursors.WaitCursor;
			Cursor.Current = Cursors.WaitCursor;
			if (!m_bOn && (m_oPanel != null))
				m_sSavedText = m_oPanel.Text;
			m_bOn = true;
		}

		/// <summary>
		/// Shows the wait cursor and a message; OFF puts the previous message back.
		/// </summary>
		public void ON(string sMessage)
		{
			ON();
			if (m_oPanel != null)
				m_oPanel.Text = sMessage;
		}

		public void OFF()
		{
			Form oForm = OwnerForm;
			if (oForm != null)
				oForm.Cursor = Cursors.Default;
			Cursor.Current = Cursors.Default;
			if (m_bOn && (m_oPanel != null))
				m_oPanel.Text = (m_sSavedText == null) ? string.Empty : m_sSavedText;
			m_bOn = false;
		}

		/// <summary>
		/// Shows a message without the wait cursor.
		/// </summary>
		public void MSG(string sMessage)
		{
			if (m_oPanel != null)
				m_oPanel.Text = sMessage;
			if (m_bOn)
				m_sSavedText = sMessage;
		}
	}

	/// <summary>
	/// The application's waiting indicator (the one the main window set through FormExt;
	/// until then one without a status panel).
	/// </summary>
	public static class WAITING
	{
		internal static Waiting Current = new Waiting(null);

		public static void ON()
		{
			if (Current != null) Current.ON();
		}

		public static void ON(string sMessage)
		{
			if (Current != null) Current.ON(sMessage);
		}

		public static void OFF()
		{
			if (Current != null) Current.OFF();
		}

		public static void MSG(string sMessage)
		{
			if (Current != null) Current.MSG(sMessage);
		}
	}

	/// <summary>
	/// Wait window shown while a piece of work runs.
	/// </summary>
	public static class WAIT
	{
		/// <summary>
		/// Shows a wait window with the text, runs the handler (before returning) and closes
		/// the window. Returns the window.
		/// </summary>
		public static Form SHOW(IWin32Window oOwner, string sText, EventHandler oHandler)
		{
			Form oForm = new Form();
			oForm.FormBorderStyle	= FormBorderStyle.FixedDialog;
			oForm.ControlBox		= false;
			oForm.ShowInTaskbar		= false;
			oForm.StartPosition		= FormStartPosition.CenterScreen;
			oForm.Text				= Application.ProductName;
			oForm.ClientSize		= new Size(360, 90);

			Label oLabel = new Label();
			oLabel.Dock			= DockStyle.Fill;
			oLabel.TextAlign	= ContentAlignment.MiddleCenter;
			oLabel.Text			= sText;
			oForm.Controls.Add(oLabel);

			Cursor oCursor = Cursor.Current;
			try
			{
				if ((oOwner is Form) && ((Form)oOwner).Visible)
					oForm.Show(oOwner);
				else
					oForm.Show();
				oForm.Refresh();
				Cursor.Current = Cursors.WaitCursor;
				if (oHandler != null)
					oHandler(oForm, EventArgs.Empty);
			}
			finally
			{
				Cursor.Current = oCursor;
				oForm.Close();
			}
			return oForm;
		}
	}

	/// <summary>
	/// Error message.
	/// </summary>
	public static class ERROR
	{
		public static void SHOW(string sText)
		{
			SHOW(null, sText);
		}

		public static void SHOW(IWin32Window oOwner, string sText)
		{
			MessageDialog.Run(oOwner, sText, StringResources.GetString("IDS_TITLE_ERROR"), SystemIcons.Error,
				new string[] { StringResources.GetString("IDS_BTN_OK") }, new DialogResult[] { DialogResult.OK }, null);
		}
	}

	/// <summary>
	/// Warning message.
	/// </summary>
	public static class WARNING
	{
		public static void SHOW(string sText)
		{
			SHOW(null, sText);
		}

		public static void SHOW(IWin32Window oOwner, string sText)
		{
			MessageDialog.Run(oOwner, sText, StringResources.GetString("IDS_TITLE_WARNING"), SystemIcons.Warning,
				new string[] { StringResources.GetString("IDS_BTN_OK") }, new DialogResult[] { DialogResult.OK }, null);
		}
	}

	/// <summary>
	/// Information message.
	/// </summary>
	public static class INFO
	{
		public static void SHOW(string sText)
		{
			SHOW(null, sText);
		}

		public static void SHOW(IWin32Window oOwner, string sText)
		{
			MessageDialog.Run(oOwner, sText, StringResources.GetString("IDS_TITLE_INFO"), SystemIcons.Information,
				new string[] { StringResources.GetString("IDS_BTN_OK") }, new DialogResult[] { DialogResult.OK }, null);
		}
	}

	/// <summary>
	/// Yes/no question.
	/// </summary>
	public static class YESNO
	{
		public static DialogResult SHOW(string sText)
		{
			return SHOW(null, sText);
		}

		public static DialogResult SHOW(IWin32Window oOwner, string sText)
		{
			return MessageDialog.Run(oOwner, sText, StringResources.GetString("IDS_TITLE_QUESTION"), SystemIcons.Question,
				new string[] { StringResources.GetString("IDS_BTN_YES"), StringResources.GetString("IDS_BTN_NO") },
				new DialogResult[] { DialogResult.Yes, DialogResult.No }, null);
		}
	}

	/// <summary>
	/// Confirmation with its own button texts: OK when accepted, Cancel otherwise.
	/// </summary>
	public static class ACCEPT
	{
		public static DialogResult SHOW(string sText, string sYes, string sNo)
		{
			return SHOW(null, sText, sYes, sNo);
		}

		public static DialogResult SHOW(IWin32Window oOwner, string sText, string sYes, string sNo)
		{
			return MessageDialog.Run(oOwner, sText, StringResources.GetString("IDS_TITLE_CONFIRM"), SystemIcons.Warning,
				new string[] { sYes, sNo }, new DialogResult[] { DialogResult.OK, DialogResult.Cancel }, null);
		}
	}

	/// <summary>
	/// Text input: returns the typed text, or an empty string when cancelled.
	/// </summary>
	public static class TEXT
	{
		public static string SHOW(string sPrompt)
		{
			return SHOW(null, sPrompt, string.Empty);
		}

		public static string SHOW(IWin32Window oOwner, string sPrompt)
		{
			return SHOW(oOwner, sPrompt, string.Empty);
		}

		public static string SHOW(IWin32Window oOwner, string sPrompt, string sDefault)
		{
			string[] asText = new string[] { (sDefault == null) ? string.Empty : sDefault };
			DialogResult eResult = MessageDialog.Run(oOwner, sPrompt, Application.ProductName, null,
				new string[] { StringResources.GetString("IDS_BTN_OK"), StringResources.GetString("IDS_BTN_CANCEL") },
				new DialogResult[] { DialogResult.OK, DialogResult.Cancel }, asText);
			return (eResult == DialogResult.OK) ? asText[0] : string.Empty;
		}
	}

	/// <summary>
	/// The one modal dialog behind every SHOW: icon, text, optional input box and buttons.
	/// </summary>
	internal static class MessageDialog
	{
		/// <summary>
		/// Runs the dialog. With asText, an input box starts with asText[0] and its text is
		/// written back there. Closing the window gives the last button's result.
		/// </summary>
		internal static DialogResult Run(IWin32Window oOwner, string sText, string sCaption, Icon oIcon,
			string[] asButtons, DialogResult[] aeResults, string[] asText)
		{
			using (Form oForm = new Form())
			{
				oForm.Text				= sCaption;
				oForm.FormBorderStyle	= FormBorderStyle.FixedDialog;
				oForm.MinimizeBox		= false;
				oForm.MaximizeBox		= false;
				oForm.ShowInTaskbar		= false;
				oForm.StartPosition		= (oOwner != null) ? FormStartPosition.CenterParent : FormStartPosition.CenterScreen;

				int nLeft = 12;
				if (oIcon != null)
				{
					PictureBox oPicture = new PictureBox();
					oPicture.Image		= oIcon.ToBitmap();
					oPicture.SizeMode	= PictureBoxSizeMode.AutoSize;
					oPicture.Location	= new Point(12, 12);
					oForm.Controls.Add(oPicture);
					nLeft = 12 + oPicture.Width + 12;
				}

				Label oLabel = new Label();
				oLabel.Name			= "labelText";
				oLabel.Text			= (sText == null) ? string.Empty : sText;
				oLabel.Location		= new Point(nLeft, 12);
				oForm.Controls.Add(oLabel);

				Size oTextSize = TextRenderer.MeasureText(oLabel.Text, oLabel.Font, new Size(480, 0), TextFormatFlags.WordBreak);
				// Sized as measured, so that it wraps (Mono's AutoSize label does not); a little more
				// height keeps the last line's descent.
				oLabel.Size			= oTextSize + new Size(0, 3);
				int nTop = 12 + Math.Max(oTextSize.Height, 32) + 12;
				int nWidth = Math.Max(nLeft + oTextSize.Width + 12, 280);

				TextBox oTextBox = null;
				if (asText != null)
				{
					oTextBox = new TextBox();
					oTextBox.Name		= "textBoxInput";
					oTextBox.Text		= asText[0];
					oTextBox.Location	= new Point(12, nTop);
					oTextBox.Width		= nWidth - 24;
					oForm.Controls.Add(oTextBox);
					nTop += oTextBox.Height + 12;
				}

				int nButtonWidth = 88;
				foreach (string sButton in asButtons)
					nButtonWidth = Math.Max(nButtonWidth, TextRenderer.MeasureText(sButton, oForm.Font).Width + 24);
				int nButtons = asButtons.Length * (nButtonWidth + 8) - 8;
				nWidth = Math.Max(nWidth, nButtons + 24);
				int x = (nWidth - nButtons) / 2;
				for (int n = 0; n < asButtons.Length; n++)
				{
					Button oButton = new Button();
					oButton.Name			= "button" + aeResults[n].ToString();
					oButton.Text			= asButtons[n];
					oButton.DialogResult	= aeResults[n];
					oButton.Bounds			= new Rectangle(x, nTop, nButtonWidth, 26);
					oForm.Controls.Add(oButton);
					if (n == 0)
						oForm.AcceptButton = oButton;
					if (n == asButtons.Length - 1)
						oForm.CancelButton = oButton;
					x += nButtonWidth + 8;
				}
				oForm.ClientSize = new Size(nWidth, nTop + 26 + 12);

				DialogResult eResult = (oOwner != null) ? oForm.ShowDialog(oOwner) : oForm.ShowDialog();
				if (Array.IndexOf(aeResults, eResult) < 0)
					eResult = aeResults[aeResults.Length - 1];
				if ((oTextBox != null) && (eResult == DialogResult.OK))
					asText[0] = oTextBox.Text;
				return eResult;
			}
		}
	}
}
