// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// LabelExt, a label with an optional 3D border.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// Label that can draw a 3D border of the given style around itself.
	/// </summary>
	public class LabelExt : Label
	{
		private bool			m_bDrawSpecialBorder;
		private Border3DStyle	m_eSpecialBorderStyle;

		public LabelExt()
		{
			m_bDrawSpecialBorder	= false;
			m_eSpecialBorderStyle	= Border3DStyle.Etched;
		}

		[DefaultValue(false)]
		public bool DrawSpecialBorder
		{
			get { return m_bDrawSpecialBorder; }
			set { m_bDrawSpecialBorder = value; Invalidate(); }
		}

		[DefaultValue(Border3DStyle.Etched)]
		public Border3DStyle SpecialBorderStyle
		{
			get { return m_eSpecialBorderStyle; }
			set { m_eSpecialBorderStyle = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			if (m_bDrawSpecialBorder)
				ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, m_eSpecialBorderStyle);
		}
	}
}
