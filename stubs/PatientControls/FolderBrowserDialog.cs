// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// FolderBrowserDialog, the folder chooser component of the forms.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// Folder chooser running the standard WinForms folder dialog.
	/// </summary>
	public class FolderBrowserDialog : Component
	{
		private string	m_sDescription;
		private string	m_sSelectedPath;
		private bool	m_bOnlyDomain;
		private bool	m_bNewDialogStyle;
		private bool	m_bShowEditBox;

		public FolderBrowserDialog()
		{
			m_sDescription		= string.Empty;
			m_sSelectedPath		= string.Empty;
			m_bNewDialogStyle	= true;
			m_bShowEditBox		= true;
		}

		[Localizable(true), DefaultValue("")]
		public string Description
		{
			get { return m_sDescription; }
			set { m_sDescription = (value == null) ? string.Empty : value; }
		}

		[DefaultValue("")]
		public string SelectedPath
		{
			get { return m_sSelectedPath; }
			set { m_sSelectedPath = (value == null) ? string.Empty : value; }
		}

		/// <summary>
		/// Windows shell options: no counterpart in the standard dialog, kept as set.
		/// </summary>
		[DefaultValue(false)]
		public bool OnlyDomain
		{
			get { return m_bOnlyDomain; }
			set { m_bOnlyDomain = value; }
		}

		/// <summary>
		/// The new dialog style offers the "new folder" button.
		/// </summary>
		[DefaultValue(true)]
		public bool NewDialogStyle
		{
			get { return m_bNewDialogStyle; }
			set { m_bNewDialogStyle = value; }
		}

		[DefaultValue(true)]
		public bool ShowEditBox
		{
			get { return m_bShowEditBox; }
			set { m_bShowEditBox = value; }
		}

		public DialogResult ShowDialog()
		{
			return ShowDialog(null);
		}

		public DialogResult ShowDialog(IWin32Window oOwner)
		{
			using (System.Windows.Forms.FolderBrowserDialog oDialog = new System.Windows.Forms.FolderBrowserDialog())
			{
				oDialog.Description			= m_sDescription;
				oDialog.SelectedPath		= m_sSelectedPath;
				oDialog.ShowNewFolderButton	= m_bNewDialogStyle;
				DialogResult eResult = (oOwner != null) ? oDialog.ShowDialog(oOwner) : oDialog.ShowDialog();
				if (eResult == DialogResult.OK)
					m_sSelectedPath = oDialog.SelectedPath;
				return eResult;
			}
		}
	}
}
