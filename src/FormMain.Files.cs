/*
 * Handles the main form's file actions: sending a file or volume directory to distribution servers
 * as XML requests, importing one file into the database with status feedback, starting a database
 * backup, and tracking a temporary volume directory with a file system watcher. SendToServers and
 * ImportFile show a waiting indicator while they work. The watcher methods share m_bVolumeCreated:
 * initializing and starting reset it, a Created event sets it, and a later Deleted or Renamed
 * event stops the watcher.
 */
using System;
using System.IO; 
using System.Data;
using System.ComponentModel;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using PatientControls;

namespace LanraLor
{
  #region FormMain

  public partial class FormMain : FormExt
	{
		#region Methods
    #region XmlTransfer

    /// <summary>
    /// Returns at once unless storing is licensed and storage is available. A directory path is
    /// treated as a volume and expanded into its associated files; any other path becomes a single
    /// file entry.
    /// </summary>
    void SendToServers(string sPath)
    {
      if (!AppGlobals.License.StoreEnabled)
        return;

      if (!AppGlobals.StorageAvailable)
        return;

      DatasetDicomServers oServersDataset = new DatasetDicomServers();
      DatasetFiles oDataset = new DatasetFiles();
      DatasetFiles.File[] oFiles = null;

      bool bResult = true;

      if (oServersDataset == null || oDataset == null)
        return;

      PatientControls.WAITING.ON(StringResources.GetString("IDS_WAIT_XML_TRANSFERAUTO"));

      // Load servers from database
      DbDicomServer.FillDataset(AppGlobals.SqlAdapterDicomServers, oServersDataset);

      // Directory.Exists decides the branch, so a path that exists as neither a directory nor a
      // file still takes the single-file branch.
      if (Directory.Exists(sPath))
      {
        // Create volume
        DatasetFiles.Volume oVolume = oDataset.Volumes.NewVolume();
        if (oVolume != null)
        {
          // Create volume object
          ObVolume oObjectVolume = new ObVolume(oVolume, sPath);
          if (oObjectVolume != null && oObjectVolume.Initialized)
          {
            // Get all associated files
            oFiles = ObVolume.GetAssociatedFiles(oDataset, oVolume);
          }
        }
      }
      else
      {
        // Create file
        DatasetFiles.File oFile = oDataset.Files.NewFile();
        if (oFile != null)
        {
          // Create file object
          ObFile oObjectFile = new ObFile(oFile, sPath);
          if (oObjectFile != null)
          {
            // A one-element array lets both branches feed the same sending loop.
            oFiles = new DatasetFiles.File[1];
            oFiles[0] = oFile;
          }
        }
      }

      // Check if we got images
      if (oFiles != null && oFiles.Length > 0)
      {
        // Send to servers
        foreach (DatasetDicomServers.DicomServer oServer in oServersDataset.DicomServers)
        {
          // Check for distribution server
          if (!oServer.IsDistributionServerNull() && oServer.DistributionServer)
            bResult &= XmlTransfer.PostRequest(oFiles, oServer);
        }

        // Results are combined with AND across every distribution server, so all servers are tried
        // and one failure shows the error once. With no distribution servers, bResult stays true
        // and nothing is shown.
        if (!bResult)
          PatientControls.ERROR.SHOW(StringResources.GetString("IDS_STAT_XML_TRANSFERERROR"));
      }

      PatientControls.WAITING.OFF();
    }

    #endregion

    #region Import

    /// <summary>
    /// Does nothing when the database connection reports an error. Import fills sMessage by
    /// reference. In auto mode the status is not shown. Otherwise Success and Warning get their own
    /// messages, any other status gets the error message, and sMessage follows on a new line.
    /// </summary>
    void ImportFile(string sFileName, bool bAuto)
    {
      if (AppGlobals.DatabaseConnection.HasError)
      {
        return;
      }

      string sMessage = string.Empty;
      DbFile.ImportStatus iStatus = DbFile.ImportStatus.Success;
      DatasetFiles oDPC = null;
      DbFile oDbFn = null;

      PatientControls.WAITING.ON(StringResources.GetString("IDS_STR_IMPORT_FILE"));
      oDPC = new DatasetFiles();
      oDbFn = new DbFile(oDPC.Files.NewFile(), sFileName);
      iStatus = oDbFn.Import(bAuto, ref sMessage);
      PatientControls.WAITING.OFF();

      if (!bAuto)
        switch (iStatus)
        {
          case DbFile.ImportStatus.Success:
            PatientControls.INFO.SHOW(this, StringResources.GetTitledString("IDS_STR_IMPORT_SUCCESS") + Environment.NewLine + sMessage);
            break;
          case DbFile.ImportStatus.Warning:
            PatientControls.WARNING.SHOW(this, StringResources.GetTitledString("IDS_STR_IMPORT_WARNING") + Environment.NewLine + sMessage);
            break;
          default:
            PatientControls.ERROR.SHOW(this, StringResources.GetTitledString("IDS_STR_IMPORT_ERROR") + Environment.NewLine + sMessage);
            break;
        }
    }
    #endregion

    #region Dlg

    private void menuItem4_Click(object sender, System.EventArgs e)
    {
      AppGlobals.DatabaseConnection.BackupDatabaseFiles();
    }
    #endregion
    #region File Watcher
    /// <summary>
    /// Initialize the watcher
    /// </summary>
    protected void InitializeVolumeWatcher()
    {
      // Raising stays off until StartVolumeWatcher supplies a Path.
      m_oVolumeWatcher.EnableRaisingEvents = false;
      // Matching only directory names equal to the temporary volume directory keeps file events
      // and other folders from reaching UpdateVolumeWatcher.
      m_oVolumeWatcher.Filter = AppConstants.VOLUME_TEMPDIRECTORY;
      m_oVolumeWatcher.NotifyFilter = NotifyFilters.DirectoryName;
      m_bVolumeCreated = false;
    }

    /// <summary>
    /// Start the watcher
    /// </summary>
    /// <param name="path"></param>
    public void StartVolumeWatcher(string path)
    {
      // Clearing the flag before enabling keeps a creation seen in an earlier session from
      // counting.
      m_bVolumeCreated = false;
      m_oVolumeWatcher.Path = path;
      m_oVolumeWatcher.EnableRaisingEvents = true;
    }

    /// <summary>
    /// Stop the watcher
    /// </summary>
    protected void StopVolumeWatcher()
    {
      m_oVolumeWatcher.EnableRaisingEvents = false;
      m_bVolumeCreated = false;
    }

    /// <summary>
    /// File watcher event which will update
    /// </summary>
    /// <param name="e"></param>
    protected void UpdateVolumeWatcher(FileSystemEventArgs e)
    {
      // A Deleted or Renamed event stops the watcher only after a Created event was seen. If the
      // directory is removed before it is created, the event is ignored and watching continues.
      // Other change types do nothing.
      switch (e.ChangeType)
      {
        case WatcherChangeTypes.Created:
          if (!m_bVolumeCreated)
            m_bVolumeCreated = true;
          break;

        case WatcherChangeTypes.Deleted:
          if (m_bVolumeCreated)
            StopVolumeWatcher();
          break;

        case WatcherChangeTypes.Renamed:
          if (m_bVolumeCreated)
            StopVolumeWatcher();
          break;

        default:
          break;
      }
    }

    #endregion
    #endregion
  }
  #endregion
}
