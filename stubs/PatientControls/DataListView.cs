// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// DataListView, a list view whose items are bound to DataRows.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// A DataRow shown as one list item (the list item's Tag is this object).
	/// </summary>
	public class DataListViewItem
	{
		protected DataRow		m_oDataRow;
		internal ListViewItem	m_oListViewItem;

		public DataListViewItem(DataRow row)
		{
			m_oDataRow = row;
		}

		public DataRow DataRow
		{
			get { return m_oDataRow; }
		}
	}

	/// <summary>
	/// List view filled from row events: the derived lists forward their table's change events
	/// to OnItemChanged. Each column shows the row value named by its DataColumn.
	/// </summary>
	public class DataListView : ListViewExt
	{
		/// <summary>
		/// Set while a list is refilled; row events then raise no ItemChanged.
		/// </summary>
		protected bool m_bFilling;

		public event EventHandler ItemChanged;
		public event EventHandler ItemSelected;
		public event EventHandler ItemActivated;

		public DataListView()
		{
			m_bFilling = false;
			SelectedIndexChanged += new EventHandler(OnSelectedIndexChanged);
		}

		#region Row events

		/// <summary>
		/// Add appends the item, Change refreshes it, Delete removes it; a null item means the
		/// selected one. Commit is ignored.
		/// </summary>
		protected virtual void OnItemChanged(object sender, DataRowAction action, DataListViewItem item)
		{
			switch (action)
			{
				case DataRowAction.Add:
					if (item == null)
						return;
					InsertItem(item);
					break;

				case DataRowAction.Change:
					if (item == null)
						item = GetSelectedItem();
					if (item == null)
						return;
					if (item.m_oListViewItem != null)
						UpdateItem(item.m_oListViewItem, item);
					break;

				case DataRowAction.Delete:
					if (item == null)
						item = GetSelectedItem();
					if (item == null)
						return;
					RemoveItem(item);
					break;

				default:
					return;
			}

			if (!m_bFilling && (ItemChanged != null))
				ItemChanged(this, EventArgs.Empty);
		}

		/// <summary>
		/// Creates the list item of a bound item.
		/// </summary>
		protected virtual void InsertItem(DataListViewItem item)
		{
			ListViewItem oListItem = new ListViewItem();
			oListItem.Tag = item;
			item.m_oListViewItem = oListItem;
			UpdateItem(oListItem, item);
			Items.Add(oListItem);
		}

		/// <summary>
		/// Removes the list item of a bound item.
		/// </summary>
		protected virtual void RemoveItem(DataListViewItem item)
		{
			ListViewItem oListItem = item.m_oListViewItem;
			if (oListItem == null)
			{
				foreach (ListViewItem oOther in Items)
				{
					if (oOther.Tag == item)
					{
						oListItem = oOther;
						break;
					}
				}
			}
			if ((oListItem != null) && (oListItem.ListView == this))
				Items.Remove(oListItem);
			item.m_oListViewItem = null;
		}

		/// <summary>
		/// Writes the row's values into the item's texts, one per column. Returns false when the
		/// row can't be read (none, deleted or detached).
		/// </summary>
		protected virtual bool UpdateItem(ListViewItem lvi, DataListViewItem item)
		{
			if ((lvi == null) || (item == null) || (item.DataRow == null))
				return false;
			DataRow oRow = item.DataRow;
			if ((oRow.RowState == DataRowState.Deleted) || (oRow.RowState == DataRowState.Detached))
				return false;

			int nColumns = BaseColumns.Count;
			if (nColumns == 0)
				return true;
			for (int n = 0; n < nColumns; n++)
			{
				string sText = ColumnText(n, item);
				if (n == 0)
					lvi.Text = sText;
				else if (n < lvi.SubItems.Count)
					lvi.SubItems[n].Text = sText;
				else
					lvi.SubItems.Add(sText);
			}
			return true;
		}

		/// <summary>
		/// Text of column n for an item: the row value of the column's DataColumn.
		/// </summary>
		protected virtual string ColumnText(int n, DataListViewItem item)
		{
			ListViewColumn oColumn = BaseColumns[n] as ListViewColumn;
			DataRow oRow = item.DataRow;
			if ((oColumn == null) || (oColumn.DataColumn.Length == 0) || !oRow.Table.Columns.Contains(oColumn.DataColumn))
				return string.Empty;
			return oColumn.Format(oRow[oColumn.DataColumn]);
		}

		#endregion

		#region Selection and activation

		/// <summary>
		/// Raises ItemSelected; attached to SelectedIndexChanged (lists detach it while filling).
		/// </summary>
		protected void OnSelectedIndexChanged(object sender, EventArgs e)
		{
			if (ItemSelected != null)
				ItemSelected(this, e);
		}

		protected override void OnItemActivate(EventArgs e)
		{
			base.OnItemActivate(e);
			if (ItemActivated != null)
				ItemActivated(this, e);
		}

		public DataListViewItem GetSelectedItem()
		{
			return GetSelectedItem(0);
		}

		/// <summary>
		/// Bound item of the ndx-th selected list item, or null.
		/// </summary>
		public DataListViewItem GetSelectedItem(int ndx)
		{
			if ((ndx < 0) || (ndx >= SelectedItems.Count))
				return null;
			return SelectedItems[ndx].Tag as DataListViewItem;
		}

		/// <summary>
		/// Bound items of the selection, or null when nothing is selected.
		/// </summary>
		public DataListViewItem[] GetSelectedItems()
		{
			int nCount = SelectedItems.Count;
			if (nCount == 0)
				return null;
			DataListViewItem[] aItems = new DataListViewItem[nCount];
			for (int n = 0; n < nCount; n++)
				aItems[n] = SelectedItems[n].Tag as DataListViewItem;
			return aItems;
		}

		public int GetSelectedItemCount()
		{
			return SelectedItems.Count;
		}

		#endregion

		#region Sorting and display

		/// <summary>
		/// Sorts the list on a column with the column's comparer.
		/// </summary>
		public void SortColumn(int nColumn, SortOrder eOrder)
		{
			if ((nColumn < 0) || (nColumn >= BaseColumns.Count))
				return;
			if (eOrder == SortOrder.None)
			{
				Sorting = SortOrder.None;
				ListViewItemSorter = null;
				return;
			}
			Sorting = eOrder;
			ListViewItemSorter = new ListViewColumnComparer(nColumn, BaseColumns[nColumn] as ListViewColumn, eOrder);
		}

		/// <summary>
		/// A click on the sorted column reverses the order; on another column it sorts in the
		/// current order (ascending when none).
		/// </summary>
		protected override void OnColumnClick(ColumnClickEventArgs e)
		{
			ListViewColumnComparer oCurrent = ListViewItemSorter as ListViewColumnComparer;
			SortOrder eOrder;

			if ((oCurrent != null) && (oCurrent.Column == e.Column))
				eOrder = (oCurrent.Order == SortOrder.Ascending) ? SortOrder.Descending : SortOrder.Ascending;
			else if (oCurrent == null)
				eOrder = (Sorting == SortOrder.None) ? SortOrder.Ascending : Sorting;
			else
				eOrder = SortOrder.Ascending;

			SortColumn(e.Column, eOrder);
			base.OnColumnClick(e);
		}

		/// <summary>
		/// Redraws the list after column changes.
		/// </summary>
		public void Repaint()
		{
			Refresh();
		}

		#endregion
	}
}
