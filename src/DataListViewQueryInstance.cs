/*
 * Lists DICOM query instances held in a DatasetQuery instances table. Assigning the table hooks
 * its instance change and delete events to OnItemChanged, which forwards each change to the base
 * list, so rows appear as the table fills. Fill clears the list and asks the server to fill the
 * table for a filter and a patient study. The selection getters map selected items back to
 * instance rows.
 */
using System;
using System.Data;
using System.Threading;
using System.ComponentModel;
using System.Windows.Forms;

using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Provides a list view for instances produced by a query (C-FIND) on a DICOM server.
	/// </summary>
	public class DataListViewQueryInstance : DataListView
	{
		protected DatasetQuery.InstancesDataTable m_oDataTable; 

		// Constructor -------------------------------------------------------------

		public DataListViewQueryInstance()
		{
			m_oDataTable = null;
		}

		// Properties ---------------------------------------------------------------

		[DefaultValue(null)]
		[Category("Brireto")]
		public DatasetQuery.InstancesDataTable DataTable
		{
			get
			{
				return m_oDataTable;
			}

			set
			{
				m_oDataTable = value;
				if(value != null)
				{	
					// Removing before adding keeps one subscription per event when the same table
					// is assigned again.
					m_oDataTable.InstanceChanged -= new DatasetQuery.InstanceChangeEventHandler(OnItemChanged);
					m_oDataTable.InstanceChanged += new DatasetQuery.InstanceChangeEventHandler(OnItemChanged);
					m_oDataTable.InstanceDeleted -= new DatasetQuery.InstanceChangeEventHandler(OnItemChanged);
					m_oDataTable.InstanceDeleted += new DatasetQuery.InstanceChangeEventHandler(OnItemChanged);
				}
			}
		}

		// Methods ---------------------------------------------------------------

		protected void OnItemChanged(object sender, DatasetQuery.InstanceChangeEvent ce)
		{
			DataListViewItem oItem = null;
			// Only added rows get a new item wrapper; other actions pass null to the base handler.
			if(ce.Action == DataRowAction.Add) oItem = new DataListViewItem(ce.Row);
			base.OnItemChanged(sender, ce.Action, oItem); 
		}

		public DatasetQuery.Instance GetSelectedInstance()
		{
			DatasetQuery.Instance oInstance = null;
			DataListViewItem oItem = null;
 
			if((oItem = base.GetSelectedItem()) != null) oInstance = oItem.DataRow as DatasetQuery.Instance;
			return oInstance; 
		}

		public DatasetQuery.Instance[] GetSelectedInstances()
		{
			DatasetQuery.Instance[] aInstances = null;
			DataListViewItem[] aItems = null;
			int i;
 
			aItems = base.GetSelectedItems();
			if(aItems != null)
			{
				aInstances = new DatasetQuery.Instance[aItems.Length];
				for(i = 0; i<aItems.Length; i++)
				{
					// An entry is null when a selected item's row is not an Instance; a null
					// result from the base gives a null array.
					aInstances[i] = aItems[i].DataRow as DatasetQuery.Instance;
				}
			}

			return aInstances;
		}

		public void Fill(DcDicomServer server, DcDicomServer.DcFilter filter, DatasetQuery.PatientStudy patSdy)
		{
			SortOrder myOrder = System.Windows.Forms.SortOrder.None;
			
			m_bFilling = true;
			BeginUpdate();

			this.SelectedIndexChanged -= new System.EventHandler(base.OnSelectedIndexChanged);
			myOrder = Sorting;
			Sorting = System.Windows.Forms.SortOrder.None;
			ListViewItemSorter = null;
			Items.Clear();

			if(m_oDataTable != null && server != null)
			{
			
				server.FillDataset(m_oDataTable, filter, patSdy);
				// The list is not filled directly here. When its item count still differs from the
				// table's row count after the fill, the method waits one second, once, before
				// restoring sorting and events.
				if(Items.Count != m_oDataTable.Rows.Count)
				{
					Thread.Sleep(1000);
				}			
			}
			this.SelectedIndexChanged += new System.EventHandler(base.OnSelectedIndexChanged);
			Sorting = myOrder;
			EndUpdate();
			m_bFilling = false;
		}
	}
}
