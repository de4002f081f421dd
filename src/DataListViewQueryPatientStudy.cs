/*
 * Shows patient-study rows from a query table in a list view. Assigning DataTable subscribes
 * OnItemChanged to the table's change and delete events, and OnItemChanged passes each event on to
 * the base list. Fill clears the list, has the server load the table with the given filter, and
 * then restores sorting and selection events. GetSelectedPatientStudy maps the selected item back
 * to its row.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// Summary description for DataListViewQueryPatientStudy.
	/// </summary>
	public class DataListViewQueryPatientStudy : DataListView
	{
		protected DatasetQuery.PatientStudiesDataTable m_oDataTable;

		public DataListViewQueryPatientStudy() : base()
		{
			m_oDataTable = null;
		}

		[DefaultValue (null) ,Category("Brireto")]
		public DatasetQuery.PatientStudiesDataTable DataTable
		{
			get { return m_oDataTable; }
			set
			{
				m_oDataTable = value;
				if (value != null)
				{
					// Removing before adding keeps a single handler when the same table is
					// assigned again, because removing a handler that isn't attached does nothing.
					m_oDataTable.PatientStudyChanged -= new DatasetQuery.PatientStudyChangeEventHandler (OnItemChanged);
					m_oDataTable.PatientStudyChanged += new DatasetQuery.PatientStudyChangeEventHandler (OnItemChanged);
					m_oDataTable.PatientStudyDeleted -= new DatasetQuery.PatientStudyChangeEventHandler (OnItemChanged);
					m_oDataTable.PatientStudyDeleted += new DatasetQuery.PatientStudyChangeEventHandler (OnItemChanged);
				}
			}
		}

		protected void OnItemChanged( object sender, DatasetQuery.PatientStudyChangeEvent ce )
		{
			DataListViewItem oItem = null;

			// Only an Add builds a new list item from the row; every other action passes null to
			// the base.
			if (ce.Action == DataRowAction.Add)
			{
				oItem = new DataListViewItem((DataRow)ce.Row);
			}

			base.OnItemChanged (sender, ce.Action, oItem);
		}

		/// <summary>
		/// Returns the selected patient study.
		/// </summary>
		public DatasetQuery.PatientStudy GetSelectedPatientStudy()
		{
			DatasetQuery.PatientStudy oPatientStudy = null;
			DataListViewItem oItem = null;

			if ((oItem = GetSelectedItem()) != null)
			{
				// Gives null when nothing is selected or when the item's row is not a
				// PatientStudy.
				oPatientStudy = oItem.DataRow as DatasetQuery.PatientStudy;
			}

			return oPatientStudy;
		}


		public void Fill (DcDicomServer server, DcDicomServer.DcFilter filter)
		{
			SortOrder oOrder = SortOrder.None;

			m_bFilling = true;
			this.BeginUpdate();
			// While the list is cleared and refilled, selection handling is detached and sorting
			// is switched off. The saved sort order is put back at the end.
			this.SelectedIndexChanged -= new EventHandler(base.OnSelectedIndexChanged);

			oOrder = this.Sorting;
			this.Sorting = SortOrder.None;
			this.ListViewItemSorter = null;
			this.Items.Clear();

			if (m_oDataTable != null && server != null)
			{
				server.FillDataset (m_oDataTable, filter);

				// If the list's item count doesn't match the table's row count after the load, the
				// thread waits one second before events and sorting are restored.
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
	}
}
