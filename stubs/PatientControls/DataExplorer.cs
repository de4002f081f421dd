// Stand-in for the maker's WinForms control library (PatientControls), which can't be had:
// DataExplorer, a DataListView whose items also show as nodes of a folder tree.
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

namespace PatientControls
{
	/// <summary>
	/// A bound row shown both as a list item and as a tree node (both tagged with this object).
	/// </summary>
	public class DataExplorerItem : DataListViewItem
	{
		protected string		m_sText;
		protected int			m_nImageIndex;
		protected TreeNode		m_oTreeNode;

		public DataExplorerItem(DataRow row, string text, int imageIndex, int selectedImageIndex, ContextMenu menu) : base(row)
		{
			m_sText					= (text == null) ? string.Empty : text;
			m_nImageIndex			= imageIndex;
			m_oTreeNode				= new TreeNode(m_sText, imageIndex, selectedImageIndex);
			m_oTreeNode.Tag			= this;
			m_oTreeNode.ContextMenu	= menu;
		}

		/// <summary>
		/// Text of the tree node.
		/// </summary>
		public string Text
		{
			get { return m_sText; }
			set
			{
				m_sText = (value == null) ? string.Empty : value;
				m_oTreeNode.Text = m_sText;
			}
		}

		public int ImageIndex
		{
			get { return m_nImageIndex; }
		}

		public TreeNode TreeNode
		{
			get { return m_oTreeNode; }
		}
	}

	/// <summary>
	/// Data list whose items are also listed under a folder tree node.
	/// </summary>
	public class DataExplorer : DataListView
	{
		protected TreeNode m_oRootNode;

		public DataExplorer()
		{
			m_oRootNode = null;
		}

		/// <summary>
		/// Tree node under which the items show (null: list only).
		/// </summary>
		[DefaultValue(null), Browsable(false)]
		public TreeNode RootNode
		{
			get { return m_oRootNode; }
			set { m_oRootNode = value; }
		}

		[Browsable(false)]
		public bool IsExpanded
		{
			get { return (m_oRootNode != null) && m_oRootNode.IsExpanded; }
		}

		protected override void InsertItem(DataListViewItem item)
		{
			base.InsertItem(item);
			DataExplorerItem oItem = item as DataExplorerItem;
			if ((oItem != null) && (m_oRootNode != null))
				m_oRootNode.Nodes.Add(oItem.TreeNode);
		}

		protected override void RemoveItem(DataListViewItem item)
		{
			base.RemoveItem(item);
			DataExplorerItem oItem = item as DataExplorerItem;
			if ((oItem != null) && (oItem.TreeNode.Parent != null))
				oItem.TreeNode.Remove();
		}

		protected override bool UpdateItem(ListViewItem lvi, DataListViewItem item)
		{
			bool bUpdated = base.UpdateItem(lvi, item);
			DataExplorerItem oItem = item as DataExplorerItem;
			if (bUpdated && (oItem != null))
			{
				lvi.ImageIndex = oItem.ImageIndex;
				if (BaseColumns.Count == 0)
					lvi.Text = oItem.Text;
			}
			return bUpdated;
		}

		/// <summary>
		/// Selects the first item whose text starts with sText (case ignored).
		/// </summary>
		public void FindItem(string sText)
		{
			FindSubItem(0, sText);
		}

		/// <summary>
		/// Selects the first item whose sub-item nColumn starts with sText (case ignored).
		/// </summary>
		public void FindSubItem(int nColumn, string sText)
		{
			if ((sText == null) || (nColumn < 0))
				return;
			foreach (ListViewItem oItem in Items)
			{
				if ((nColumn < oItem.SubItems.Count) && oItem.SubItems[nColumn].Text.StartsWith(sText, StringComparison.CurrentCultureIgnoreCase))
				{
					SelectedItems.Clear();
					oItem.Selected = true;
					oItem.Focused = true;
					oItem.EnsureVisible();
					return;
				}
			}
		}

		/// <summary>
		/// Removes every item and its tree node.
		/// </summary>
		public override void Reset(bool bRefresh)
		{
			if (m_oRootNode != null)
				m_oRootNode.Nodes.Clear();
			base.Reset(bRefresh);
		}
	}
}
