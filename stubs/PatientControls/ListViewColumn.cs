// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// ListViewColumn, a list view column bound to a DataColumn and sorted by its own comparer.
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// How a column compares its values when the list is sorted on it.
	/// </summary>
	public enum ListViewComparerType
	{
		String,
		SubString,
		Text,
		Int,
		Date,
		DateTime
	}

	/// <summary>
	/// Column header with a bound DataColumn name, a comparer type, colours and visibility.
	/// </summary>
	public class ListViewColumn : ColumnHeader
	{
		private string					m_sDataColumn;
		private ListViewComparerType	m_eComparer;
		private Color					m_oBackColor;
		private Color					m_oForeColor;
		private Font					m_oFont;
		private bool					m_bVisible;
		private int						m_nHiddenWidth;

		public ListViewColumn()
		{
			m_sDataColumn	= string.Empty;
			m_eComparer		= ListViewComparerType.String;
			m_oBackColor	= Color.Empty;
			m_oForeColor	= Color.Empty;
			m_oFont			= null;
			m_bVisible		= true;
		}

		/// <summary>
		/// Name of the DataColumn whose value the column shows.
		/// </summary>
		[DefaultValue("")]
		public string DataColumn
		{
			get { return m_sDataColumn; }
			set { m_sDataColumn = (value == null) ? string.Empty : value; }
		}

		[DefaultValue(ListViewComparerType.String)]
		public ListViewComparerType Comparer
		{
			get { return m_eComparer; }
			set { m_eComparer = value; }
		}

		public Color BackColor
		{
			get { return m_oBackColor; }
			set { m_oBackColor = value; }
		}

		public Color ForeColor
		{
			get { return m_oForeColor; }
			set { m_oForeColor = value; }
		}

		[DefaultValue(null)]
		public Font Font
		{
			get { return m_oFont; }
			set { m_oFont = value; }
		}

		/// <summary>
		/// A hidden column keeps its width aside and shows with width 0.
		/// </summary>
		[DefaultValue(true)]
		public bool Visible
		{
			get { return m_bVisible; }
			set
			{
				if (value == m_bVisible)
					return;
				m_bVisible = value;
				if (value)
				{
					Width = (m_nHiddenWidth > 0) ? m_nHiddenWidth : 60;
				}
				else
				{
					m_nHiddenWidth = Width;
					Width = 0;
				}
			}
		}

		/// <summary>
		/// Text of a row value as the column shows it.
		/// </summary>
		internal string Format(object oValue)
		{
			if ((oValue == null) || (oValue == DBNull.Value))
				return string.Empty;
			if (oValue is DateTime)
			{
				DateTime dt = (DateTime)oValue;
				if (m_eComparer == ListViewComparerType.Date)
					return dt.ToShortDateString();
				return dt.ToShortDateString() + " " + dt.ToShortTimeString();
			}
			return oValue.ToString();
		}
	}

	/// <summary>
	/// Sorts list items on one column with the column's comparer type. Bound rows are compared
	/// on their values; other items on their texts.
	/// </summary>
	internal class ListViewColumnComparer : IComparer
	{
		private int				m_nColumn;
		private ListViewColumn	m_oColumn;
		private SortOrder		m_eOrder;

		public ListViewColumnComparer(int nColumn, ListViewColumn oColumn, SortOrder eOrder)
		{
			m_nColumn	= nColumn;
			m_oColumn	= oColumn;
			m_eOrder	= eOrder;
		}

		public int Column
		{
			get { return m_nColumn; }
		}

		public SortOrder Order
		{
			get { return m_eOrder; }
		}

		public int Compare(object x, object y)
		{
			ListViewItem oItemX = x as ListViewItem;
			ListViewItem oItemY = y as ListViewItem;
			int nResult;

			if ((oItemX == null) || (oItemY == null))
				return 0;

			ListViewComparerType eType = (m_oColumn != null) ? m_oColumn.Comparer : ListViewComparerType.String;
			switch (eType)
			{
				case ListViewComparerType.Text:
					nResult = string.Compare(oItemX.Text, oItemY.Text, StringComparison.CurrentCultureIgnoreCase);
					break;
				case ListViewComparerType.Int:
					nResult = CompareValues(ToLong(GetValue(oItemX), GetText(oItemX)), ToLong(GetValue(oItemY), GetText(oItemY)));
					break;
				case ListViewComparerType.Date:
				case ListViewComparerType.DateTime:
					nResult = CompareValues(ToDate(GetValue(oItemX), GetText(oItemX)), ToDate(GetValue(oItemY), GetText(oItemY)));
					break;
				default:
					nResult = string.Compare(GetText(oItemX), GetText(oItemY), StringComparison.CurrentCultureIgnoreCase);
					break;
			}
			return (m_eOrder == SortOrder.Descending) ? -nResult : nResult;
		}

		private string GetText(ListViewItem oItem)
		{
			if (m_nColumn < oItem.SubItems.Count)
				return oItem.SubItems[m_nColumn].Text;
			return string.Empty;
		}

		private object GetValue(ListViewItem oItem)
		{
			DataListViewItem oData = oItem.Tag as DataListViewItem;
			if ((oData == null) || (oData.DataRow == null) || (m_oColumn == null) || (m_oColumn.DataColumn.Length == 0))
				return null;
			DataRow oRow = oData.DataRow;
			if ((oRow.RowState == DataRowState.Deleted) || (oRow.RowState == DataRowState.Detached) || !oRow.Table.Columns.Contains(m_oColumn.DataColumn))
				return null;
			return oRow[m_oColumn.DataColumn];
		}

		private static long? ToLong(object oValue, string sText)
		{
			long n;
			if ((oValue != null) && (oValue != DBNull.Value))
			{
				try { return Convert.ToInt64(oValue, CultureInfo.InvariantCulture); }
				catch (FormatException) { }
				catch (InvalidCastException) { }
			}
			if (long.TryParse(sText, NumberStyles.Integer, CultureInfo.CurrentCulture, out n))
				return n;
			return null;
		}

		private static DateTime? ToDate(object oValue, string sText)
		{
			DateTime dt;
			if (oValue is DateTime)
				return (DateTime)oValue;
			if (DateTime.TryParse(sText, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt))
				return dt;
			return null;
		}

		private static int CompareValues<T>(T? a, T? b) where T : struct, IComparable<T>
		{
			if (!a.HasValue)
				return b.HasValue ? -1 : 0;
			if (!b.HasValue)
				return 1;
			return a.Value.CompareTo(b.Value);
		}
	}
}
