/*
 * Shows worklist rows in a list view and lets the user create, edit and delete them against a
 * DICOM server through ObWorklist. Assigning DataTable subscribes to the table's change and delete
 * events, and OnItemChanged passes them to the base list, building an item only for adds. Fill
 * reloads the whole worklist dataset from the server. Create and Edit detach the change handler
 * while the server call runs, then report the result to the list themselves as a single Add or
 * Change.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Summary description for DataListViewWorklist.
	/// </summary>
	public class DataListViewWorklist : DataListView
	{
		protected DatasetWorklist.WorklistsDataTable m_oDataTable;

		public DataListViewWorklist() : base()
		{
			m_oDataTable = null;
		}

		[DefaultValue (null) ,Category("Brireto")]
		public DatasetWorklist.WorklistsDataTable DataTable
		{
			get { return m_oDataTable; }
			set
			{
				m_oDataTable = value;
				if (value != null)
				{
					// Calling -= first means that reassigning the same table leaves one
					// subscription per event, not two.
					m_oDataTable.WorklistChanged -= new DatasetWorklist.WorklistChangeEventHandler (OnItemChanged);
					m_oDataTable.WorklistChanged += new DatasetWorklist.WorklistChangeEventHandler (OnItemChanged);
					m_oDataTable.WorklistDeleted -= new DatasetWorklist.WorklistChangeEventHandler (OnItemChanged);
					m_oDataTable.WorklistDeleted += new DatasetWorklist.WorklistChangeEventHandler (OnItemChanged);
				}
			}
		}

		protected void OnItemChanged( object sender, DatasetWorklist.WorklistChangeEvent ce )
		{
			DataListViewItem oItem = null;

			// Only adds get a new item built from the row; other actions pass null.
			if (ce.Action == DataRowAction.Add)
			{
				oItem = new DataListViewItem((DataRow)ce.Row);
			}

			base.OnItemChanged (sender, ce.Action, oItem);
		}

		/// <summary>
		/// Returns the selected worklist.
		/// </summary>
		public DatasetWorklist.Worklist GetSelectedWorklist()
		{
			DatasetWorklist.Worklist oWorklist = null;
			DataListViewItem oItem = null;

			if ((oItem = GetSelectedItem()) != null)
			{
				oWorklist = oItem.DataRow as DatasetWorklist.Worklist;
			}

			return oWorklist;
		}

		public void Fill (DcDicomServer server, DcDicomServer.DcFilter filter)
		{
			SortOrder oOrder = SortOrder.None;

			m_bFilling = true;
			this.BeginUpdate();
			this.SelectedIndexChanged -= new EventHandler(base.OnSelectedIndexChanged);

			oOrder = this.Sorting;
			this.Sorting = SortOrder.None;
			this.ListViewItemSorter = null;
			this.Items.Clear();

			if (m_oDataTable != null && server != null)
			{
				// The server fills the table's owning DataSet, which is cast to DatasetWorklist,
				// so a table held by any other dataset type throws here.
				server.FillDataset ((DatasetWorklist)m_oDataTable.DataSet, filter);

				// If the list's item count hasn't caught up with the table's rows, the thread
				// waits one second before selection events and sorting come back.
				if (this.Items.Count != m_oDataTable.Rows.Count)
				{
					System.Threading.Thread.Sleep(1000);
				}
			}

			this.SelectedIndexChanged += new EventHandler(base.OnSelectedIndexChanged);
			this.Sorting = oOrder;
			this.EndUpdate();
			m_bFilling = false;
		}

		public ObWorklist Create (DcDicomServer server)
		{
			ObWorklist oWorklist = null;

			// DataTable must be set before calling, or this line throws a NullReferenceException.
			oWorklist = new ObWorklist (m_oDataTable.NewWorklist());

			// Any WorklistChanged the table raises while ObWorklist.Create runs does not reach the
			// list. Instead, the list gets the single Add event raised below.
			m_oDataTable.WorklistChanged -= new DatasetWorklist.WorklistChangeEventHandler (OnItemChanged);
			this.SelectedIndexChanged -= new EventHandler(base.OnSelectedIndexChanged);
			this.Sorting = SortOrder.None;
			this.ListViewItemSorter = null;

			if (oWorklist.Create(server))
			{
				OnItemChanged (this, new DatasetWorklist.WorklistChangeEvent(oWorklist.DataRow, DataRowAction.Add));
			}
			else
			{
				// A failed create returns null and adds nothing to the list.
				oWorklist = null;
			}

			this.SelectedIndexChanged += new EventHandler(base.OnSelectedIndexChanged);
			m_oDataTable.WorklistChanged += new DatasetWorklist.WorklistChangeEventHandler (OnItemChanged);

			return oWorklist;
		}

		public ObWorklist Edit (DcDicomServer server)
		{
			ObWorklist oWorklist = null;
			DatasetWorklist.Worklist oRow = null;

			if ((oRow = GetSelectedWorklist()) != null)
			{
				// Null is returned when no worklist is selected or when the edit fails. Only a
				// successful edit sends a Change to the list, and the handler is reattached in
				// both cases.
				oWorklist = new ObWorklist (oRow);

				m_oDataTable.WorklistChanged -= new DatasetWorklist.WorklistChangeEventHandler (OnItemChanged);

				if (oWorklist.Edit(server))
				{
					OnItemChanged (this, new DatasetWorklist.WorklistChangeEvent(oWorklist.DataRow, DataRowAction.Change));
				}
				else
				{
					oWorklist = null;
				}

				m_oDataTable.WorklistChanged += new DatasetWorklist.WorklistChangeEventHandler (OnItemChanged);
			}

			return oWorklist;
		}

		public void Delete()
		{
			DatasetWorklist.Worklist oWorklist = null;
			ObWorklist oRow = null;

			// With no selection nothing happens. Otherwise the selected row is wrapped in an
			// ObWorklist and deleted through it.
			if ((oWorklist = GetSelectedWorklist()) != null)
			{
				oRow = new ObWorklist (oWorklist);
				oRow.Delete();
			}
		}
	}
}
