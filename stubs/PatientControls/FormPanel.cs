// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// FormPanel, a form whose toolbar, main panel and menu are shown inside the main window.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// A panel designed as a form. Raise moves its toolbar and main panel into the parent
	/// window and merges its menu into the parent menu; Unraise takes them back out.
	/// </summary>
	public class FormPanel : Form
	{
		protected FormExt			m_oParentForm;
		protected StatusBarPanel	m_oParentStatus;
		protected MainMenu			m_oChildMenu;
		protected TreeNode			m_oRootNode;
		protected bool				m_bRaised;
		protected ImageList			m_oSmallImageList;
		protected ImageList			m_oLargeImageList;
		protected Panel				m_oToolbar;
		protected Panel				m_oMainPanel;

		private string				m_sTitle;
		private string				m_sSubTitle;
		private string				m_sDescription;
		private MainMenu			m_oParentMenu;
		private Panel				m_oParentPanel;
		private Panel				m_oParentToolbar;
		private ImageList			m_oToolbarImageList;
		private ArrayList			m_aMergedItems;

		/// <summary>
		/// The toolbar and main panel exist before the derived InitializeComponent fills them.
		/// A null parent form is accepted (designer constructors).
		/// </summary>
		public FormPanel(FormExt fo)
		{
			m_oParentForm	= fo;
			m_sTitle		= string.Empty;
			m_sSubTitle		= string.Empty;
			m_sDescription	= string.Empty;
			m_aMergedItems	= new ArrayList();

			m_oToolbar = new Panel();
			m_oToolbar.Name = "m_oToolbar";
			m_oToolbar.Dock = DockStyle.Fill;

			m_oMainPanel = new Panel();
			m_oMainPanel.Name = "m_oMainPanel";
			m_oMainPanel.Dock = DockStyle.Fill;
		}

		public FormPanel() : this(null)
		{
		}

		#region Properties

		[Category("Imaging"), DefaultValue("")]
		public string Title
		{
			get { return m_sTitle; }
			set { m_sTitle = (value == null) ? string.Empty : value; }
		}

		[Category("Imaging"), DefaultValue("")]
		public string SubTitle
		{
			get { return m_sSubTitle; }
			set { m_sSubTitle = (value == null) ? string.Empty : value; }
		}

		[Category("Imaging"), DefaultValue("")]
		public string Description
		{
			get { return m_sDescription; }
			set { m_sDescription = (value == null) ? string.Empty : value; }
		}

		[Browsable(false)]
		public MainMenu ParentMenu
		{
			get { return m_oParentMenu; }
			set { m_oParentMenu = value; }
		}

		[Browsable(false)]
		public Panel ParentPanel
		{
			get { return m_oParentPanel; }
			set { m_oParentPanel = value; }
		}

		[Browsable(false)]
		public Panel ParentToolbar
		{
			get { return m_oParentToolbar; }
			set { m_oParentToolbar = value; }
		}

		[Browsable(false)]
		public StatusBarPanel ParentStatus
		{
			get { return m_oParentStatus; }
			set { m_oParentStatus = value; }
		}

		/// <summary>
		/// Image list of the toolbar buttons: given to every FlatButton of the toolbar.
		/// </summary>
		[Category("Imaging"), DefaultValue(null)]
		public ImageList ToolbarImageList
		{
			get { return m_oToolbarImageList; }
			set
			{
				m_oToolbarImageList = value;
				foreach (Control oControl in m_oToolbar.Controls)
				{
					FlatButton oButton = oControl as FlatButton;
					if (oButton != null)
						oButton.ImageList = value;
				}
			}
		}

		[Category("Imaging"), DefaultValue(null)]
		public virtual ImageList SmallImageList
		{
			get { return m_oSmallImageList; }
			set { m_oSmallImageList = value; }
		}

		[Category("Imaging"), DefaultValue(null)]
		public virtual ImageList LargeImageList
		{
			get { return m_oLargeImageList; }
			set { m_oLargeImageList = value; }
		}

		/// <summary>
		/// Folder tree node of the panel. The node is tagged with the panel unless it already
		/// carries a tag of its own.
		/// </summary>
		[Browsable(false)]
		public virtual TreeNode RootNode
		{
			get { return m_oRootNode; }
			set
			{
				m_oRootNode = value;
				if ((value != null) && (value.Tag == null))
					value.Tag = this;
			}
		}

		#endregion

		#region Raise / Unraise

		/// <summary>
		/// Shows the panel inside the parent window and prepares its display.
		/// </summary>
		public virtual FormPanel Raise()
		{
			if (m_oParentPanel != null)
			{
				m_oMainPanel.Dock = DockStyle.Fill;
				m_oParentPanel.Controls.Add(m_oMainPanel);
				m_oParentPanel.Controls.SetChildIndex(m_oMainPanel, 0);
				m_oMainPanel.Visible = true;
			}
			if (m_oParentToolbar != null)
			{
				// Index 0 docks last, so the toolbar fills what the parent's own buttons leave.
				m_oToolbar.Dock = DockStyle.Fill;
				m_oParentToolbar.Controls.Add(m_oToolbar);
				m_oParentToolbar.Controls.SetChildIndex(m_oToolbar, 0);
				m_oToolbar.Visible = true;
			}
			MergeChildMenu();
			m_bRaised = true;

			PrepareDisplay();
			UpdateDisplay();
			FinalizeDisplay();
			return this;
		}

		/// <summary>
		/// Takes the panel out of the parent window and removes its merged menu items. The
		/// panels keep their own visible state, so SaveSettings still reads it.
		/// </summary>
		public virtual void Unraise()
		{
			UnmergeChildMenu();
			if ((m_oParentToolbar != null) && (m_oToolbar.Parent == m_oParentToolbar))
				m_oParentToolbar.Controls.Remove(m_oToolbar);
			if ((m_oParentPanel != null) && (m_oMainPanel.Parent == m_oParentPanel))
				m_oParentPanel.Controls.Remove(m_oMainPanel);
		}

		/// <summary>
		/// Adds copies of the child menu items to the parent menu, placed by MergeOrder. The
		/// copies keep the items' handlers and their position in their own sub-menus.
		/// </summary>
		private void MergeChildMenu()
		{
			UnmergeChildMenu();
			if ((m_oParentMenu == null) || (m_oChildMenu == null))
				return;

			foreach (MenuItem oItem in m_oChildMenu.MenuItems)
			{
				MenuItem oCopy = oItem.CloneMenu();
				int n = 0;
				while ((n < m_oParentMenu.MenuItems.Count) && (m_oParentMenu.MenuItems[n].MergeOrder <= oCopy.MergeOrder))
					n++;
				m_oParentMenu.MenuItems.Add(n, oCopy);
				m_aMergedItems.Add(oCopy);
			}
		}

		private void UnmergeChildMenu()
		{
			if (m_oParentMenu != null)
			{
				foreach (MenuItem oCopy in m_aMergedItems)
					m_oParentMenu.MenuItems.Remove(oCopy);
			}
			m_aMergedItems.Clear();
		}

		#endregion

		#region Display and settings

		public virtual void PrepareDisplay()
		{
		}

		public virtual void ResetDisplay()
		{
		}

		public virtual void UpdateDisplay()
		{
		}

		public virtual void InvalidateDisplay()
		{
		}

		public virtual void FinalizeDisplay()
		{
		}

		public virtual void LoadSettings(RegistryEntry re)
		{
		}

		public virtual void SaveSettings(RegistryEntry re)
		{
		}

		/// <summary>
		/// Key handling of the raised panel; returns true when the key was used.
		/// </summary>
		public virtual bool ProcessKeyDown(KeyEventArgs e)
		{
			return false;
		}

		#endregion

		/// <summary>
		/// Lays out toolbar buttons and separators from left to right in the list's order.
		/// Separators of the toolbar that are not in the list (templates) are hidden.
		/// </summary>
		public static void InitializeToolbar(Panel oToolbar, ArrayList aItems)
		{
			oToolbar.SuspendLayout();
			foreach (Control oControl in oToolbar.Controls)
			{
				if ((oControl is Separator) && !aItems.Contains(oControl))
					oControl.Visible = false;
			}
			foreach (object oItem in aItems)
			{
				Control oControl = oItem as Control;
				if (oControl == null)
					continue;
				if (oControl.Parent != oToolbar)
					oToolbar.Controls.Add(oControl);
				oControl.Dock = DockStyle.Left;
				// The last item gets index 0 and docks last: the list reads left to right.
				oToolbar.Controls.SetChildIndex(oControl, 0);
			}
			oToolbar.ResumeLayout(true);
		}
	}
}
