#region Namespace(s)

using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;



using PatientControls;

#endregion

namespace LanraLor{
    #region Class DataListViewVolume

    /// <summary>
    /// List of folder's contents
    /// </summary>
    public class DataListViewVolume: DataListView{
        protected DatasetFiles.VolumesDataTable m_oDataTable;

        #region Construction

        /// <summary>
        /// Constructor
        /// </summary>
        public DataListViewVolume(){
            m_oDataTable = null;
        }

        #endregion
        #region Propriétés

        /// <summary>
        /// Gets or sets the data table associated to the control.
        /// </summary>
        [Browsable(false)]
        public DatasetFiles.VolumesDataTable  DataTable{
            get{
                return m_oDataTable;
            }
            set{
                m_oDataTable = value;
                if (value != null)
                {
                    // Removing the handler before adding it keeps one subscription when the same
                    // table is assigned twice, so each change reaches the list once. A table
                    // assigned earlier is not unhooked when a new one replaces it.
                    m_oDataTable.VolumeChanged -= new DatasetFiles.VolumeChangeEventHandler(OnItemChanged);
                    m_oDataTable.VolumeChanged += new DatasetFiles.VolumeChangeEventHandler(OnItemChanged);
                    m_oDataTable.VolumeDeleted -= new DatasetFiles.VolumeChangeEventHandler(OnItemChanged);
                    m_oDataTable.VolumeDeleted += new DatasetFiles.VolumeChangeEventHandler(OnItemChanged);
                }
            }
        }

        #endregion
        #region Méthodes

        /// <summary>
        /// Occured when an item has changed.
        /// </summary>
        /// <param name="sender">The object that fires the event.</param>
        /// <param name="ce">A structure containing the fired event arguments.</param>
        protected void OnItemChanged(object sender, DatasetFiles.VolumeChangeEvent ce)
        {
            DataListViewItem dlvi = null;
            // Only an added row needs a new DataListViewItem; for changes and deletions the base
            // call gets null.
            if (ce.Action == DataRowAction.Add) dlvi = new DataListViewItem(ce.Row);
            base.OnItemChanged(sender, ce.Action, dlvi);
        }

        /// <summary>
        /// Updates all the contents of a row of the ListView control with the contents of a DataRow.
        /// </summary>
        /// <param name="lvi">The ListViewItem to update.</param>
        /// <param name="item">The DataRow and associated DataColumns containing the data.</param>
        /// <returns>The updated ListViewItem.</returns>
        protected override bool UpdateItem(ListViewItem lvi, DataListViewItem item)
        {
            bool bUpdate = base.UpdateItem(lvi, item);
            if (bUpdate) {

                DatasetFiles.Volume oVolume = item.DataRow as DatasetFiles.Volume;
                if(oVolume != null){
                    // The icon comes from the shell image for the volume's directory, so it is set
                    // only when the row really is a Volume and the base update succeeded.
                    lvi.ImageIndex = FileShellInfoList.GetImageIndex(oVolume.DirectoryName);
                }

            }
            return bUpdate;
        }

        /// <summary>
        /// Starts updating the list provided that EndFill is called before.
        /// </summary>
        public void BeginFill()
        {
            m_bFilling = true;
            base.BeginUpdate();
            // Selection events are detached while the list is cleared and refilled, so handlers
            // never see the empty or partly filled list. EndFill must be called to reattach them.
            this.SelectedIndexChanged -= new System.EventHandler(this.OnSelectedIndexChanged);
            // Sorting is turned off and the sorter dropped so items are added unsorted; EndFill
            // puts the requested order back.
            this.Sorting = SortOrder.None;
            this.ListViewItemSorter = null;
            this.Items.Clear();
        }

        /// <summary>
        /// Stops updating the list.
        /// </summary>
        /// <param name="sort">Sort order to be used when updating the list.</param>
        /// <param name="column">Column number to be used when updating the list.</param>
        public void EndFill(SortOrder sort, int column)
        {
            // Reattaching happens before the sort and EndUpdate, so the selection change caused by
            // re-sorting already reaches the handler.
            this.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
            this.Sorting = sort;
            // Sorting is applied through the column click path, as if the user had clicked that
            // column.
            this.OnColumnClick(new ColumnClickEventArgs(column));
            this.EndUpdate();
            // The filling flag is cleared only after EndUpdate, so the whole refill counts as
            // filling.
            m_bFilling = false;
        }

        // Gets the selected volume.
        public DatasetFiles.Volume GetSelectedVolume(int ndx)
        {
            DatasetFiles.Volume volume = null;

            // ndx is a position within the selection, not within the list; with nothing selected
            // the result is null.
            DataListViewItem item = this.GetSelectedItem(ndx);
            if (item != null) volume = item.DataRow as DatasetFiles.Volume;

            return volume;
        }

        // Gets the selected volume.
        public DatasetFiles.Volume GetSelectedVolume()
        {
            // With several items selected, this returns the first selected volume.
            return this.GetSelectedVolume(0);
        }

        // Gets the associated file from the selected volume.
        public DatasetFiles.File GetSelectedFile(DatasetFiles dset)
        {
            DatasetFiles.File file = null;

            if (dset != null)
            {
                // A null dataset gives a null file without a lookup.
                file = ObVolume.GetAssociatedFile(dset, GetSelectedVolume());
            }

            return file;
        }

        // Gets the associated files from the selected volume.
        public DatasetFiles.File[] GetSelectedFiles(DatasetFiles dset)
        {
            DatasetFiles.File[] file = null;

            if (dset != null)
            {
                file = ObVolume.GetAssociatedFiles(dset, GetSelectedVolume());
            }

            return file;
        }

        // Processes a volume.
        public void Process()
        {
            bool bStart = false;

            // For now it is only possible to process one volume.
            if (SelectedIndices.Count == 1)
            {
                DatasetFiles.Volume volume = GetSelectedVolume();
                if (volume != null)
                {
                    bStart = AppVisualization3D.Start(volume.FileName);
                }
            }

            // The same file-not-found message is shown whether nothing valid was selected or the
            // viewer failed to start.
            if (!bStart)
            {
            ERROR.SHOW(String.Format(StringResources.GetString("IDS_ERR_APP_START"), AppVisualization3D.Name, StringResources.GetString("IDS_STR_FILE_NOTFOUND")));
            }
        }


        // Edit a specific  patient
        public void Process(DatasetPatients.Patient pat)
        {
            ObPatient oPat = new DbPatient(pat);
            // The imaging application is started only for a patient that passes Verify; a failed
            // check shows no message here.
            if (oPat.Verify())
            {
                if (!AppImaging.Start(oPat))
                {
                    // The message includes the imaging application's last error, so it explains
                    // why the start failed.
                    ERROR.SHOW(String.Format(StringResources.GetString("IDS_ERR_APP_START"), AppImaging.Name, AppImaging.LastError.ToString()));
                }
            }
        }

        #endregion
    }

	#endregion

}





// listview avec types définis en Datasetimportlogs
namespace LanraLor{
    #region Class DataListViewImportLog

    /// <summary>
    /// Liste of import logs
    /// </summary>
    public class DataListViewImportLog: DataListView{
        protected DatasetImportLogs.LogsDataTable m_oDataTable;

        #region Construction

        /// <summary>
        /// Constructor
        /// </summary>
        public DataListViewImportLog(){
            m_oDataTable = null;
        }

        #endregion
        #region Propriétés

        /// <summary>
        /// Gets or sets the data table associated to the control.
        /// </summary>
        [Browsable(false)]
        public DatasetImportLogs.LogsDataTable  DataTable{
            get{
                return m_oDataTable;
            }
            set{
                m_oDataTable = value;
                if (value != null)
                {
                    m_oDataTable.LogChanged -= new DatasetImportLogs.LogChangeEventHandler(OnItemChanged);
                    m_oDataTable.LogChanged += new DatasetImportLogs.LogChangeEventHandler(OnItemChanged);
                    m_oDataTable.LogDeleted -= new DatasetImportLogs.LogChangeEventHandler(OnItemChanged);
                    m_oDataTable.LogDeleted += new DatasetImportLogs.LogChangeEventHandler(OnItemChanged);
                }
            }
        }

        #endregion
        #region Méthodes

        /// <summary>
        /// Occured when an item has changed.
        /// </summary>
        /// <param name="sender">The object that fires the event.</param>
        /// <param name="ce">A structure containing the fired event arguments.</param>
        protected void OnItemChanged(object sender, DatasetImportLogs.LogChangeEvent ce)
        {
            DataListViewItem dlvi = null;
            // Only an added row needs a new DataListViewItem; for changes and deletions the base
            // call gets null.
            if (ce.Action == DataRowAction.Add) dlvi = new DataListViewItem(ce.Row);
            base.OnItemChanged(sender, ce.Action, dlvi);
        }

        /// <summary>
        /// Updates all the contents of a row of the ListView control with the contents of a DataRow.
        /// </summary>
        /// <param name="lvi">The ListViewItem to update.</param>
        /// <param name="item">The DataRow and associated DataColumns containing the data.</param>
        /// <returns>The updated ListViewItem.</returns>
        protected override bool UpdateItem(ListViewItem lvi, DataListViewItem item)
        {
            bool bUpdated = base.UpdateItem(lvi, item);
            if (bUpdated)
            {
                DatasetImportLogs.Log log = item.DataRow as DatasetImportLogs.Log;
                if (log != null)
                {
                    // Match is case-insensitive because Type is upper-cased first; a null Type
                    // would throw here. Image 0 is success, 2 is error, and any other type,
                    // unknown ones included, gets 1.
                    switch (log.Type.ToUpper()) {
                    case "SUCCESS":
                        lvi.ImageIndex = 0;
                        break;
                    case "ERROR":
                        lvi.ImageIndex = 2;
                        break;
                    default:
                        lvi.ImageIndex = 1;
                        break;
                    }
                }
            }
            return bUpdated;
        }

        /// <summary>
        /// Starts updating the list provided that EndFill is called before.
        /// </summary>
        public void BeginFill()
        {
            m_bFilling = true;
            base.BeginUpdate();
            // Selection events are detached while the list is cleared and refilled, so handlers
            // never see the empty or partly filled list. EndFill must be called to reattach them.
            this.SelectedIndexChanged -= new System.EventHandler(this.OnSelectedIndexChanged);
            this.Sorting = SortOrder.None;
            this.ListViewItemSorter = null;
            this.Items.Clear();
        }

        /// <summary>
        /// Stops updating the list.
        /// </summary>
        /// <param name="sort">Sort order to be used when updating the list.</param>
        /// <param name="column">Column number to be used when updating the list.</param>
        public void EndFill(SortOrder sort, int column)
        {
            // Reattaching happens before the sort and EndUpdate, so the selection change caused by
            // re-sorting already reaches the handler.
            this.SelectedIndexChanged += new System.EventHandler(this.OnSelectedIndexChanged);
            this.Sorting = sort;
            this.OnColumnClick(new ColumnClickEventArgs(column));
            this.EndUpdate();
            m_bFilling = false;
        }
        // Gets the selected log.
        public DatasetImportLogs.Log GetSelectedLog(int ndx)
        {
            DatasetImportLogs.Log log = null;

            DataListViewItem item = this.GetSelectedItem(ndx);
            if (item != null) log = item.DataRow as DatasetImportLogs.Log;

            return log;
        }

        // Gets the selected log.
        public DatasetImportLogs.Log GetSelectedLog()
        {
            return this.GetSelectedLog(0);
        }

        // Fills the list view with the contents of a file.
        public void Fill(string sFilename)
        {
            BeginFill();
            // DataTable must be set before Fill, because the dataset is reached through the table.
            ImportLogFile.FillDataset(sFilename, m_oDataTable.DataSet as  DatasetImportLogs);
            // Entries are shown sorted descending on column 1.
            EndFill(SortOrder.Descending, 1);
        }

        // Displays the details of an import.
        public void Process(bool bShow)
        {
            DatasetImportLogs.Log oLog = GetSelectedLog();
            // The selected log may be null when nothing is selected and is passed on as it is.
            ImportLogFile.Detail(oLog, bShow);
        }

        #endregion
    }
	#endregion
}
