// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// FlatButton, a flat toolbar button drawn from an image list.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// Button state: Pushed stays pressed in, Released lets a pressed button out again.
	/// </summary>
	public enum ButtonStates
	{
		Normal,
		Pushed,
		Released
	}

	/// <summary>
	/// A label that behaves as a flat button: the normal image at rest, the out-set image under
	/// the mouse and the in-set image while pressed or pushed in (toggle mode).
	/// </summary>
	public class FlatButton : Label
	{
		private int				m_nNormalImageIndex;
		private int				m_nInSetImageIndex;
		private int				m_nOutSetImageIndex;
		private bool			m_bToggleMode;
		private bool			m_bInSet;
		private bool			m_bMouseOver;
		private bool			m_bMouseDown;
		private FlatButton		m_oDropDownButton;
		private FlatButton		m_oParentButton;
		private Color			m_oDarkColor;
		private Color			m_oLightColor;

		public FlatButton()
		{
			m_nNormalImageIndex	= -1;
			m_nInSetImageIndex	= -1;
			m_nOutSetImageIndex	= -1;
			m_oDarkColor		= SystemColors.ControlDark;
			m_oLightColor		= SystemColors.ControlLightLight;
			ImageAlign			= ContentAlignment.MiddleCenter;
		}

		#region Properties

		[DefaultValue(-1)]
		public int NormalImageIndex
		{
			get { return m_nNormalImageIndex; }
			set { m_nNormalImageIndex = value; UpdateImage(); }
		}

		[DefaultValue(-1)]
		public int InSetImageIndex
		{
			get { return m_nInSetImageIndex; }
			set { m_nInSetImageIndex = value; UpdateImage(); }
		}

		[DefaultValue(-1)]
		public int OutSetImageIndex
		{
			get { return m_nOutSetImageIndex; }
			set { m_nOutSetImageIndex = value; UpdateImage(); }
		}

		/// <summary>
		/// In toggle mode a click pushes the button in, the next one lets it out.
		/// </summary>
		[DefaultValue(false)]
		public bool ToggleMode
		{
			get { return m_bToggleMode; }
			set { m_bToggleMode = value; }
		}

		/// <summary>
		/// True while the button is pushed in.
		/// </summary>
		[Browsable(false)]
		public bool InSetState
		{
			get { return m_bInSet; }
		}

		[DefaultValue(ButtonStates.Normal)]
		public ButtonStates State
		{
			get { return m_bInSet ? ButtonStates.Pushed : ButtonStates.Normal; }
			set
			{
				m_bInSet = (value == ButtonStates.Pushed);
				UpdateImage();
				Invalidate();
			}
		}

		[DefaultValue(null)]
		public FlatButton DropDownButton
		{
			get { return m_oDropDownButton; }
			set { m_oDropDownButton = value; }
		}

		[DefaultValue(null)]
		public FlatButton ParentButton
		{
			get { return m_oParentButton; }
			set { m_oParentButton = value; }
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

		#endregion

		#region Mouse and drawing

		private void UpdateImage()
		{
			int nIndex = m_nNormalImageIndex;
			if ((m_bInSet || m_bMouseDown) && (m_nInSetImageIndex >= 0))
				nIndex = m_nInSetImageIndex;
			else if (m_bMouseOver && Enabled && (m_nOutSetImageIndex >= 0))
				nIndex = m_nOutSetImageIndex;
			if ((ImageList != null) && (nIndex >= ImageList.Images.Count))
				nIndex = -1;
			if (ImageIndex != nIndex)
				ImageIndex = nIndex;
		}

		protected override void OnMouseEnter(EventArgs e)
		{
			m_bMouseOver = true;
			UpdateImage();
			Invalidate();
			base.OnMouseEnter(e);
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			m_bMouseOver = false;
			m_bMouseDown = false;
			UpdateImage();
			Invalidate();
			base.OnMouseLeave(e);
		}

		protected override void OnMouseDown(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				m_bMouseDown = true;
				UpdateImage();
				Invalidate();
			}
			base.OnMouseDown(e);
		}

		/// <summary>
		/// The toggle flips before the MouseUp handlers run, so they read the new state.
		/// </summary>
		protected override void OnMouseUp(MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				m_bMouseDown = false;
				if (m_bToggleMode && ClientRectangle.Contains(e.Location))
					m_bInSet = !m_bInSet;
				UpdateImage();
				Invalidate();
			}
			base.OnMouseUp(e);
		}

		protected override void OnEnabledChanged(EventArgs e)
		{
			UpdateImage();
			base.OnEnabledChanged(e);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			UpdateImage();
			base.OnPaint(e);

			Rectangle r = ClientRectangle;
			if ((r.Width < 2) || (r.Height < 2))
				return;
			bool bSunken = m_bInSet || m_bMouseDown;
			bool bRaised = !bSunken && m_bMouseOver && Enabled;
			if (!bSunken && !bRaised)
				return;
			Color oTopLeft = bSunken ? m_oDarkColor : m_oLightColor;
			Color oBottomRight = bSunken ? m_oLightColor : m_oDarkColor;
			using (Pen oPenTL = new Pen(oTopLeft), oPenBR = new Pen(oBottomRight))
			{
				e.Graphics.DrawLine(oPenTL, r.Left, r.Top, r.Right - 1, r.Top);
				e.Graphics.DrawLine(oPenTL, r.Left, r.Top, r.Left, r.Bottom - 1);
				e.Graphics.DrawLine(oPenBR, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
				e.Graphics.DrawLine(oPenBR, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
			}
		}

		#endregion
	}
}
