// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// PlaneBar, a panel with a title bar that can be shown and hidden with its splitter.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// Panel with an optional title bar at its top. ShowHide shows or hides it together with
	/// its linked splitter and raises ShowHideEventHandler.
	/// </summary>
	public class PlaneBar : Panel
	{
		private string		m_sTitle;
		private Font		m_oTitleFont;
		private bool		m_bTitleVisible;
		private Splitter	m_oLinkedSplitter;

		public event EventHandler ShowHideEventHandler;

		public PlaneBar()
		{
			m_sTitle		= string.Empty;
			m_oTitleFont	= null;
			m_bTitleVisible	= true;
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		[Localizable(true), DefaultValue("")]
		public string Title
		{
			get { return m_sTitle; }
			set { m_sTitle = (value == null) ? string.Empty : value; Invalidate(); }
		}

		[DefaultValue(null)]
		public Font TitleFont
		{
			get { return m_oTitleFont; }
			set { m_oTitleFont = value; PerformLayout(); Invalidate(); }
		}

		[DefaultValue(true)]
		public bool TitleVisible
		{
			get { return m_bTitleVisible; }
			set { m_bTitleVisible = value; PerformLayout(); Invalidate(); }
		}

		[DefaultValue(null)]
		public Splitter LinkedSplitter
		{
			get { return m_oLinkedSplitter; }
			set { m_oLinkedSplitter = value; }
		}

		private int TitleHeight
		{
			get
			{
				if (!m_bTitleVisible)
					return 0;
				Font oFont = (m_oTitleFont != null) ? m_oTitleFont : Font;
				return oFont.Height + 6;
			}
		}

		/// <summary>
		/// Docked children lay out below the title bar.
		/// </summary>
		public override Rectangle DisplayRectangle
		{
			get
			{
				Rectangle r = base.DisplayRectangle;
				int nTitle = TitleHeight;
				r.Y += nTitle;
				r.Height = Math.Max(0, r.Height - nTitle);
				return r;
			}
		}

		/// <summary>
		/// Shows a hidden bar, hides a shown one.
		/// </summary>
		public void ShowHide()
		{
			ShowHide(!Visible);
		}

		public void ShowHide(bool bShow)
		{
			Visible = bShow;
			if (m_oLinkedSplitter != null)
				m_oLinkedSplitter.Visible = bShow;
			if (ShowHideEventHandler != null)
				ShowHideEventHandler(this, EventArgs.Empty);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			int nTitle = TitleHeight;
			if (nTitle == 0)
				return;
			Rectangle r = new Rectangle(0, 0, ClientSize.Width, nTitle);
			Font oFont = (m_oTitleFont != null) ? m_oTitleFont : Font;
			using (Brush oBack = new SolidBrush(SystemColors.ActiveCaption))
				e.Graphics.FillRectangle(oBack, r);
			TextRenderer.DrawText(e.Graphics, m_sTitle, oFont, new Rectangle(r.X + 4, r.Y, r.Width - 8, r.Height),
				SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
		}
	}
}
