// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// Separator, an etched line between toolbar buttons.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// An etched line (dark and light) of a given length, vertical or horizontal, centred in
	/// the control.
	/// </summary>
	public class Separator : Control
	{
		private int		m_nLength;
		private bool	m_bVertical;
		private Color	m_oDarkColor;
		private Color	m_oLightColor;

		public Separator()
		{
			m_nLength		= 16;
			m_bVertical		= true;
			m_oDarkColor	= SystemColors.ControlDark;
			m_oLightColor	= SystemColors.ControlLightLight;
			SetStyle(ControlStyles.ResizeRedraw | ControlStyles.SupportsTransparentBackColor, true);
			Size = new Size(8, m_nLength);
		}

		/// <summary>
		/// A copy of a template separator, added to a toolbar.
		/// </summary>
		public Separator(Panel oParent, Separator oTemplate) : this()
		{
			if (oTemplate != null)
			{
				m_nLength		= oTemplate.Length;
				m_bVertical		= oTemplate.Vertical;
				m_oDarkColor	= oTemplate.DarkColor;
				m_oLightColor	= oTemplate.LightColor;
				BackColor		= oTemplate.BackColor;
				Size			= oTemplate.Size;
			}
			if (oParent != null)
				oParent.Controls.Add(this);
		}

		[DefaultValue(16)]
		public int Length
		{
			get { return m_nLength; }
			set { m_nLength = value; Invalidate(); }
		}

		[DefaultValue(true)]
		public bool Vertical
		{
			get { return m_bVertical; }
			set { m_bVertical = value; Invalidate(); }
		}

		public Color DarkColor
		{
			get { return m_oDarkColor; }
			set { m_oDarkColor = value; Invalidate(); }
		}

		public Color LightColor
		{
			get { return m_oLightColor; }
			set { m_oLightColor = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Rectangle r = ClientRectangle;
			using (Pen oDark = new Pen(m_oDarkColor), oLight = new Pen(m_oLightColor))
			{
				if (m_bVertical)
				{
					int nLength = Math.Min(m_nLength, r.Height);
					int x = r.Left + (r.Width / 2) - 1;
					int y = r.Top + (r.Height - nLength) / 2;
					e.Graphics.DrawLine(oDark, x, y, x, y + nLength - 1);
					e.Graphics.DrawLine(oLight, x + 1, y, x + 1, y + nLength - 1);
				}
				else
				{
					int nLength = Math.Min(m_nLength, r.Width);
					int y = r.Top + (r.Height / 2) - 1;
					int x = r.Left + (r.Width - nLength) / 2;
					e.Graphics.DrawLine(oDark, x, y, x + nLength - 1, y);
					e.Graphics.DrawLine(oLight, x, y + 1, x + nLength - 1, y + 1);
				}
			}
		}
	}
}
