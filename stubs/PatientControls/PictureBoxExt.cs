// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// PictureBoxExt, a picture box loading its image from a file, with a caption when empty.
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// Picture box showing the image of FileName (the file is not kept open). Without an image
	/// it shows LabelText. As a thumbnail the image is scaled to fit, inside a CropValue margin.
	/// </summary>
	public class PictureBoxExt : PictureBox
	{
		private string				m_sFileName;
		private string				m_sLabelText;
		private Font				m_oLabelFont;
		private Color				m_oLabelForeColor;
		private ContentAlignment	m_eLabelAlignment;
		private int					m_nCropValue;
		private bool				m_bThumbnail;
		private Border3DStyle		m_eBorderStyle;

		public PictureBoxExt()
		{
			m_sFileName			= string.Empty;
			m_sLabelText		= string.Empty;
			m_oLabelForeColor	= SystemColors.ControlText;
			m_eLabelAlignment	= ContentAlignment.MiddleCenter;
			m_eBorderStyle		= Border3DStyle.Flat;
			SetStyle(ControlStyles.ResizeRedraw, true);
		}

		/// <summary>
		/// Image file shown; an empty name or a missing file leaves the box empty.
		/// </summary>
		[DefaultValue("")]
		public string FileName
		{
			get { return m_sFileName; }
			set
			{
				m_sFileName = (value == null) ? string.Empty : value;
				Image oOld = Image;
				Image = null;
				if (oOld != null)
					oOld.Dispose();
				if ((m_sFileName.Length != 0) && File.Exists(m_sFileName))
				{
					MemoryStream oStream = new MemoryStream(File.ReadAllBytes(m_sFileName));
					Image = Image.FromStream(oStream);
				}
				Invalidate();
			}
		}

		[Localizable(true), DefaultValue("")]
		public string LabelText
		{
			get { return m_sLabelText; }
			set { m_sLabelText = (value == null) ? string.Empty : value; Invalidate(); }
		}

		[DefaultValue(null)]
		public Font LabelFont
		{
			get { return m_oLabelFont; }
			set { m_oLabelFont = value; Invalidate(); }
		}

		public Color LabelForeColor
		{
			get { return m_oLabelForeColor; }
			set { m_oLabelForeColor = value; Invalidate(); }
		}

		[DefaultValue(ContentAlignment.MiddleCenter)]
		public ContentAlignment LabelAlignment
		{
			get { return m_eLabelAlignment; }
			set { m_eLabelAlignment = value; Invalidate(); }
		}

		/// <summary>
		/// Margin in pixels kept around a thumbnail.
		/// </summary>
		[DefaultValue(0)]
		public int CropValue
		{
			get { return m_nCropValue; }
			set { m_nCropValue = Math.Max(0, value); Invalidate(); }
		}

		[DefaultValue(false)]
		public bool Thumbnail
		{
			get { return m_bThumbnail; }
			set { m_bThumbnail = value; Invalidate(); }
		}

		/// <summary>
		/// 3D border drawn around the picture (Flat: none).
		/// </summary>
		[DefaultValue(Border3DStyle.Flat)]
		public new Border3DStyle BorderStyle
		{
			get { return m_eBorderStyle; }
			set { m_eBorderStyle = value; Invalidate(); }
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			PaintPicture(e);
			if (m_eBorderStyle != Border3DStyle.Flat)
				ControlPaint.DrawBorder3D(e.Graphics, ClientRectangle, m_eBorderStyle);
		}

		private void PaintPicture(PaintEventArgs e)
		{
			Rectangle r = ClientRectangle;
			if ((Image != null) && m_bThumbnail)
			{
				// Scaled to fit inside the margin, keeping the aspect ratio.
				using (Brush oBack = new SolidBrush(BackColor))
					e.Graphics.FillRectangle(oBack, r);
				r.Inflate(-m_nCropValue, -m_nCropValue);
				if ((r.Width > 0) && (r.Height > 0) && (Image.Width > 0) && (Image.Height > 0))
				{
					float fScale = Math.Min((float)r.Width / Image.Width, (float)r.Height / Image.Height);
					int nWidth = (int)(Image.Width * fScale);
					int nHeight = (int)(Image.Height * fScale);
					e.Graphics.DrawImage(Image, r.X + (r.Width - nWidth) / 2, r.Y + (r.Height - nHeight) / 2, nWidth, nHeight);
				}
				return;
			}
			base.OnPaint(e);
			if ((Image == null) && (m_sLabelText.Length != 0))
			{
				TextFormatFlags eFlags = TextFormatFlags.WordBreak;
				switch (m_eLabelAlignment)
				{
					case ContentAlignment.TopLeft:		eFlags |= TextFormatFlags.Top | TextFormatFlags.Left; break;
					case ContentAlignment.TopCenter:	eFlags |= TextFormatFlags.Top | TextFormatFlags.HorizontalCenter; break;
					case ContentAlignment.TopRight:		eFlags |= TextFormatFlags.Top | TextFormatFlags.Right; break;
					case ContentAlignment.MiddleLeft:	eFlags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Left; break;
					case ContentAlignment.MiddleRight:	eFlags |= TextFormatFlags.VerticalCenter | TextFormatFlags.Right; break;
					case ContentAlignment.BottomLeft:	eFlags |= TextFormatFlags.Bottom | TextFormatFlags.Left; break;
					case ContentAlignment.BottomCenter:	eFlags |= TextFormatFlags.Bottom | TextFormatFlags.HorizontalCenter; break;
					case ContentAlignment.BottomRight:	eFlags |= TextFormatFlags.Bottom | TextFormatFlags.Right; break;
					default:							eFlags |= TextFormatFlags.VerticalCenter | TextFormatFlags.HorizontalCenter; break;
				}
				TextRenderer.DrawText(e.Graphics, m_sLabelText, (m_oLabelFont != null) ? m_oLabelFont : Font, r, m_oLabelForeColor, eFlags);
			}
		}
	}
}
