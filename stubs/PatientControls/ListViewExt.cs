// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// ListViewExt, a list view with ListViewColumn columns and two-text items.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// List view whose Columns collection also takes the designer's object arrays.
	/// </summary>
	public class ListViewExt : ListView
	{
		private ListViewColumnCollection m_oColumns;

		public ListViewExt()
		{
			m_oColumns = new ListViewColumnCollection(this);
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public new ListViewColumnCollection Columns
		{
			get { return m_oColumns; }
		}

		internal ColumnHeaderCollection BaseColumns
		{
			get { return base.Columns; }
		}

		/// <summary>
		/// Adds an item with a text and one sub-item text.
		/// </summary>
		public ListViewItem AddItem(string sText, string sSubText)
		{
			ListViewItem oItem = new ListViewItem(sText);
			oItem.SubItems.Add(sSubText);
			Items.Add(oItem);
			return oItem;
		}

		/// <summary>
		/// Removes every item; with bRefresh the list is redrawn at once.
		/// </summary>
		public virtual void Reset(bool bRefresh)
		{
			BeginUpdate();
			Items.Clear();
			EndUpdate();
			if (bRefresh)
				Refresh();
		}
	}

	/// <summary>
	/// The columns of a ListViewExt.
	/// </summary>
	public class ListViewColumnCollection : IEnumerable
	{
		private ListViewExt m_oOwner;

		internal ListViewColumnCollection(ListViewExt oOwner)
		{
			m_oOwner = oOwner;
		}

		public int Count
		{
			get { return m_oOwner.BaseColumns.Count; }
		}

		public ColumnHeader this[int nIndex]
		{
			get { return m_oOwner.BaseColumns[nIndex]; }
		}

		/// <summary>
		/// Adds columns; the designer passes them as object or ListViewColumn arrays.
		/// </summary>
		public void AddRange(object[] aColumns)
		{
			foreach (object oColumn in aColumns)
				m_oOwner.BaseColumns.Add((ColumnHeader)oColumn);
		}

		public int IndexOf(ColumnHeader oColumn)
		{
			return m_oOwner.BaseColumns.IndexOf(oColumn);
		}

		public IEnumerator GetEnumerator()
		{
			return m_oOwner.BaseColumns.GetEnumerator();
		}
	}
}
