using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using PatientControls;

namespace LanraLor
{
	/// <summary>
	/// List of the DICOM servers stored in the database, bound to a DicomServers table. Every
	/// change is saved through AppGlobals.SqlAdapterDicomServers.
	/// </summary>
	public class DataListViewDicomServer : DataListView
	{
		/// <summary>
		/// Null until the DataTable property is set; Fill, Create and Edit need a table assigned
		/// first.
		/// </summary>
		protected DatasetDicomServers.DicomServersDataTable m_oDataTable;

		public DataListViewDicomServer() : base()
		{
			m_oDataTable = null;
		}

		[DefaultValue (null) ,Category("Brireto")]
		public DatasetDicomServers.DicomServersDataTable DataTable
		{
			get { return m_oDataTable; }
			set
			{
				m_oDataTable = value;
				if (value != null)
				{
					// Removing before adding keeps exactly one handler when the same table is
					// assigned again.
					m_oDataTable.DicomServerChanged -= new DatasetDicomServers.DicomServerChangeEventHandler (OnItemChanged);
					m_oDataTable.DicomServerChanged += new DatasetDicomServers.DicomServerChangeEventHandler (OnItemChanged);
					m_oDataTable.DicomServerDeleted -= new DatasetDicomServers.DicomServerChangeEventHandler (OnItemChanged);
					m_oDataTable.DicomServerDeleted += new DatasetDicomServers.DicomServerChangeEventHandler (OnItemChanged);
				}
			}
		}

		protected void OnItemChanged( object sender, DatasetDicomServers.DicomServerChangeEvent ce )
		{
			DataListViewItem oItem = null;

			// An Add builds the item from the row; a change or a delete acts on the item showing
			// that row, and is dropped when the row has none.
			if (ce.Action == DataRowAction.Add)
			{
				oItem = new DataListViewItem((DataRow)ce.Row);
			}
			else if (ce.Action == DataRowAction.Change || ce.Action == DataRowAction.Delete)
			{
				if ((oItem = FindItem(ce.Row)) == null)
					return;
			}

			base.OnItemChanged (sender, ce.Action, oItem);
		}

		/// <summary>
		/// The bound item showing a row, or null.
		/// </summary>
		protected DataListViewItem FindItem(DataRow oRow)
		{
			foreach (ListViewItem oListItem in Items)
			{
				DataListViewItem oItem = oListItem.Tag as DataListViewItem;
				if (oItem != null && oItem.DataRow == oRow)
					return oItem;
			}
			return null;
		}

		/// <summary>
		/// Returns the selected server.
		/// </summary>
		public DatasetDicomServers.DicomServer GetSelectedDicomServer()
		{
			DatasetDicomServers.DicomServer oServer = null;
			DataListViewItem oItem = null;

			if ((oItem = GetSelectedItem()) != null)
			{
				oServer = oItem.DataRow as DatasetDicomServers.DicomServer;
			}

			return oServer;
		}

		/// <summary>
		/// Reloads every server from the database; the items come through the row events.
		/// </summary>
		public void Fill()
		{
			SortOrder oOrder = SortOrder.None;

			m_bFilling = true;
			this.BeginUpdate();
			this.SelectedIndexChanged -= new EventHandler(base.OnSelectedIndexChanged);

			oOrder = this.Sorting;
			this.Sorting = SortOrder.None;
			this.ListViewItemSorter = null;
			this.Items.Clear();

			if (m_oDataTable != null)
			{
				DbDicomServer.FillDataset(AppGlobals.SqlAdapterDicomServers, (DatasetDicomServers)m_oDataTable.DataSet);
			}

			this.SelectedIndexChanged += new EventHandler(base.OnSelectedIndexChanged);
			this.Sorting = oOrder;
			this.EndUpdate();
			m_bFilling = false;
		}

		/// <summary>
		/// Opens FormDicomServer on a new server; returns null when nothing was created.
		/// </summary>
		public ObDicomServer Create()
		{
			DbDicomServer oServer = null;

			oServer = new DbDicomServer (m_oDataTable.NewDicomServer());

			// The handler is detached so the table's own event for the new row does not add a
			// second item; the item is added once by the explicit call below.
			m_oDataTable.DicomServerChanged -= new DatasetDicomServers.DicomServerChangeEventHandler (OnItemChanged);
			m_oDataTable.DicomServerDeleted -= new DatasetDicomServers.DicomServerChangeEventHandler (OnItemChanged);
			this.SelectedIndexChanged -= new EventHandler(base.OnSelectedIndexChanged);
			this.Sorting = SortOrder.None;
			this.ListViewItemSorter = null;

			if (oServer.Create(AppGlobals.SqlAdapterDicomServers))
			{
				OnItemChanged (this, new DatasetDicomServers.DicomServerChangeEvent(oServer.DataRow, DataRowAction.Add));
			}
			else
			{
				oServer = null;
			}

			this.SelectedIndexChanged += new EventHandler(base.OnSelectedIndexChanged);
			m_oDataTable.DicomServerDeleted += new DatasetDicomServers.DicomServerChangeEventHandler (OnItemChanged);
			m_oDataTable.DicomServerChanged += new DatasetDicomServers.DicomServerChangeEventHandler (OnItemChanged);

			return oServer;
		}

		/// <summary>
		/// Opens FormDicomServer on the selected server; returns null when nothing was changed.
		/// </summary>
		public ObDicomServer Edit()
		{
			DbDicomServer oServer = null;
			DatasetDicomServers.DicomServer oRow = null;

			if ((oRow = GetSelectedDicomServer()) != null)
			{
				oServer = new DbDicomServer (oRow);

				m_oDataTable.DicomServerChanged -= new DatasetDicomServers.DicomServerChangeEventHandler (OnItemChanged);

				if (oServer.Edit(AppGlobals.SqlAdapterDicomServers))
				{
					OnItemChanged (this, new DatasetDicomServers.DicomServerChangeEvent(oServer.DataRow, DataRowAction.Change));
				}
				else
				{
					oServer = null;
				}

				m_oDataTable.DicomServerChanged += new DatasetDicomServers.DicomServerChangeEventHandler (OnItemChanged);
			}

			return oServer;
		}

		/// <summary>
		/// Deletes the selected server after confirmation; its item leaves the list through the
		/// DicomServerDeleted event.
		/// </summary>
		public void Delete()
		{
			DatasetDicomServers.DicomServer oRow = null;

			if ((oRow = GetSelectedDicomServer()) != null)
			{
				string sName = oRow.IsUserNameNull() ? string.Empty : oRow.UserName;

				if (YESNO.SHOW(string.Format(StringResources.GetString("IDS_ASK_SRV_DELETE"), sName)) == DialogResult.Yes)
				{
					DbDicomServer oServer = new DbDicomServer (oRow);
					if (!oServer.Delete(AppGlobals.SqlAdapterDicomServers))
					{
						// The database refused: the list is read again so it shows what is stored.
						Fill();
					}
				}
			}
		}

		/// <summary>
		/// C-ECHO to the selected server; the result is shown.
		/// </summary>
		public bool Test()
		{
			DatasetDicomServers.DicomServer oRow = null;
			bool bResult = false;

			if ((oRow = GetSelectedDicomServer()) != null)
			{
				bResult = DcCommon.TestServer(new DcDicomServer(oRow), true);
			}

			return bResult;
		}

		/// <summary>
		/// Sets or clears the distribution flag of a server and saves it. The item is refreshed
		/// without raising ItemChanged, because the caller is rebuilding its own lists.
		/// </summary>
		public bool Modify(DatasetDicomServers.DicomServer srv, bool bSet)
		{
			bool bResult = false;

			if (srv != null)
			{
				DbDicomServer oServer = new DbDicomServer (srv);

				m_oDataTable.DicomServerChanged -= new DatasetDicomServers.DicomServerChangeEventHandler (OnItemChanged);

				bResult = oServer.Modify(AppGlobals.SqlAdapterDicomServers, bSet);
				if (!bResult)
				{
					oServer.RejectChanges();
				}

				bool bFilling = m_bFilling;
				m_bFilling = true;
				OnItemChanged (this, new DatasetDicomServers.DicomServerChangeEvent(srv, DataRowAction.Change));
				m_bFilling = bFilling;

				m_oDataTable.DicomServerChanged += new DatasetDicomServers.DicomServerChangeEventHandler (OnItemChanged);
			}

			return bResult;
		}
	}
}
