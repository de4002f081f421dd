/*
 * Exposes version and environment details as read-only string properties, meant to be shown as
 * grid rows grouped by their Category attribute. Most file rows go through GetFileInfo, which
 * resolves a name against the executable folder unless told the path is already full. It then
 * returns the file or product version from that file's version resource, or a localized not-found
 * error text. Database and imaging rows instead read shared state in AppGlobals and fall back to a
 * localized not-available word. Nothing is cached, so every read queries the file system or
 * connection again.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.ComponentModel;

using PatientControls;
using WrapGipSdk;
using WrapTrophyWindows;
using WrapEtiam;

namespace LanraLor
{
    /// <summary>
    /// The default property names the LanraLor row below, so a property grid bound to this object
    /// starts on the application's own version.
    /// </summary>
    [DefaultProperty("LanraLor")]
    public class AppInfo
    {
        /// <summary>
        /// The result starts as the uppercased localized error word plus the not-found message, and
        /// is replaced only when File.Exists succeeds. fromproduct picks ProductVersion over
        /// FileVersion, and FileVersionInfo gives null for a field the version resource lacks.
        /// </summary>
        protected string GetFileInfo(string sFilename,
                                     bool bFull, bool fromproduct)
        {
            string sInfo = StringResources.GetTitledString("IDS_WRD_ERROR").ToUpper() +
                           StringResources.GetString("IDS_STR_FILE_NOTFOUND"); ;

            // Path.Combine returns sFilename unchanged when it is already rooted, so an absolute
            // path still works with bFull false.
            string sPath = bFull ? sFilename : Path.Combine(
                                                 AppGlobals.ExeDirectory, sFilename);
            if (File.Exists(sPath))
            {
                System.Diagnostics.FileVersionInfo appFileInfo =
                    System.Diagnostics.FileVersionInfo.GetVersionInfo(sPath);

                sInfo = fromproduct ? appFileInfo.ProductVersion
                                    : appFileInfo.FileVersion;
            }

            return sInfo;
        }
        /// <summary>
        /// Defaults to the file version rather than the product version.
        /// </summary>
        protected string GetFileInfo(string sFilename, bool bFull)
        {
            return GetFileInfo(sFilename, bFull, false);
        }
        /// <summary>
        /// Defaults to a name relative to the executable folder.
        /// </summary>
        protected string GetFileInfo(string sFilename)
        {
            return GetFileInfo(sFilename, false);
        }

        #region Properties as DataGridView's rows

        [Category("Windows")]
        public string OS_Version
        {
            get
            {
                return SystemInfo.VersionName;
            }
        }

        /// <summary>
        /// Application.ExecutablePath is already absolute, hence bFull true.
        /// </summary>
        [Category("Application")]
        public string LanraLor
        {
            get
            {
                return GetFileInfo(Application.ExecutablePath, true);
            }
        }

        /// <summary>
        /// AppGlobals.StorageDaemon is treated as a full path, not joined to the executable folder.
        /// </summary>
        [Category("KDServices")]
        public string Exe_KDServices
        {
            get
            {
                return GetFileInfo(AppGlobals.StorageDaemon, true);
            }
        }

        /// <summary>
        /// These rows resolve each DLL name beside the executable and show the error text when it
        /// is absent.
        /// </summary>
        [Category("Application DLLs")]
        public string DLL_PatientControls { get { return GetFileInfo("PatientControls.dll"); } }
        [Category("Application DLLs")]
        public string DLL_WrapEtiam { get { return GetFileInfo("WrapEtiam.dll"); } }
        [Category("Application DLLs")]
        public string DLL_WrapGipSdk { get { return GetFileInfo("WrapGipSdk.dll"); } }
        [Category("Application DLLs")]
        public string DLL_WrapTrophyWindows { get { return GetFileInfo("WrapTrophyWindows.dll"); } }
        [Category("Application DLLs")]
        public string DLL_WrapWin32API { get { return GetFileInfo("WrapWin32API.dll"); } }

        [Category("GIP SDK DLLs")]
        public string Dll_GIP_SDK { get { return GetFileInfo("GIP_SDK.dll"); } }

        [Category("Trophy DLLs")]
        public string Dll_FilesV5 { get { return GetFileInfo("FilesV5.dll"); } }
        [Category("Trophy DLLs")]
        public string Dll_FmsContext { get { return GetFileInfo("FmsContexts.dll"); } }
        [Category("Trophy DLLs")]
        public string Dll_ImgFile { get { return GetFileInfo("ImgFile.dll"); } }
        [Category("Trophy DLLs")]
        public string Dll_ImageProcessing { get { return GetFileInfo("ImgProcessing.dll"); } }

        [Category("Trophy DLLs")]
        public string Dll_Interface
        {
            get
            {
                // The copy under the common program files subdirectory wins, and the one beside
                // the executable is read only when it is missing; svcFolder ends up holding the
                // full file path.
                string svcFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonProgramFiles);
                svcFolder = Path.Combine(svcFolder, AppConstants.INTERFACEDLL_SUBDIR);
                svcFolder = Path.Combine(svcFolder, "Interface.dll");
                if (File.Exists(svcFolder))
                    return GetFileInfo(svcFolder, true);
                else
                {
                    svcFolder = "Interface.dll";
                    return GetFileInfo(svcFolder);
                }
            }
        }
        [Category("Trophy DLLs")]
        public string Dll_ModuleFichier { get { return GetFileInfo("ModuleFichier.dll"); } }

        [Category("Database")]
        public string Sql_Server
        {
            get
            {
                // The instance name needs only IsDefined, while the version rows below need
                // IsInitialized, so a defined but uninitialized connection shows a server name
                // next to not-available versions.
                string serverInfo = StringResources.GetString("IDS_WRD_NOTAVAILABLE");

                if (AppGlobals.DatabaseConnection.IsDefined)
                {
                    serverInfo = AppGlobals.DatabaseConnection.InstanceName;
                }
                return serverInfo;
            }
        }

        [Category("Database")]
        public string Sql_Version
        {
            get
            {
                string versionInfo = StringResources.GetString("IDS_WRD_NOTAVAILABLE");

                if (AppGlobals.DatabaseConnection.IsInitialized)
                {
                    versionInfo = AppGlobals.DatabaseConnection.ServerVersion;
                }
                return versionInfo;
            }
        }

        [Category("Database")]
        public string Db_Version
        {
            get
            {
                string dbInfo = StringResources.GetString("IDS_WRD_NOTAVAILABLE");
                                
                if (AppGlobals.DatabaseConnection.IsInitialized)
                {
                    dbInfo = AppGlobals.DatabaseConnection.DbVersion.ToString();
                }
                return dbInfo;
            }
        }

        [Category("Database")]
        public string Db_RequiredAppVersion
        {
            get
            {
                string dbInfo = StringResources.GetString("IDS_WRD_NOTAVAILABLE");

                if (AppGlobals.DatabaseConnection.IsInitialized)
                {
                    dbInfo = AppGlobals.DatabaseConnection.DbAppVersion;
                }
                return dbInfo;
            }
        }

        [Category("Database")]
        public string Db_Authentication
        {
            get
            {
                string authInfo = StringResources.GetString("IDS_WRD_NOTAVAILABLE");

                if (AppGlobals.DatabaseConnection.IsInitialized)
                {
                    authInfo = AppGlobals.DatabaseConnection.Authentication;
                }
                return authInfo;
            }
        }

        [Category("TrophyWindows")]
        public string TrophyWindows
        {
            get
            {
                string exeInfo = StringResources.GetString("IDS_WRD_NOTAVAILABLE");

                // The executable path is AppImaging.Path joined with the configured executable
                // name, read only when the imaging software is flagged as present.
                if (AppGlobals.ImagingSoftwareExists)
                {
                    exeInfo = GetFileInfo(Path.Combine(AppImaging.Path, AppConstants.TROPHYWINDOWS_EXECUTABLE), true);
                }
                return exeInfo; 
            }
        }

        [Category("TrophyWindows")]
        public string Visualization3D
        {
            get
            {
                string exeInfo = StringResources.GetString("IDS_WRD_NOTAVAILABLE");

                if (AppGlobals.VisualizationSoftwareExists)
                {
                    // Unlike the other rows, this one reports the product version, and
                    // AppVisualization3D.Name is taken as a full path.
                    exeInfo = GetFileInfo(AppVisualization3D.Name, true, true);
                }
                return exeInfo;
            }
        }

        /// <summary>
        /// These rows also resolve against the executable folder and report file versions.
        /// </summary>
        [Category("Etiam DLLs")]
        public string Dll_DcmAcc32 { get { return GetFileInfo("DcmAcc32.dll"); } }
        [Category("Etiam DLLs")]
        public string Dll_Etima32 { get { return GetFileInfo("Etima32.dll"); } }
        [Category("Etiam DLLs")]
        public string Dll_DcmPrn32 { get { return GetFileInfo("DcmPrn32.dll"); } }
        [Category("Etiam DLLs")]
        public string Dll_DcmQnR32 { get { return GetFileInfo("dcmscu32.dll"); } }
        [Category("Etiam DLLs")]
        public string Dll_DcmWlist { get { return GetFileInfo("DcmWlist.dll"); } }
        [Category("Etiam DLLs")]
        public string Dll_EtiamExt { get { return GetFileInfo("EtiamExt.dll"); } }
        [Category("Etiam DLLs")]
        public string Dll_WinScu32 { get { return GetFileInfo("DcmScu32.dll"); } }
        [Category("Etiam DLLs")]
        public string Exe_WinScp32 { get { return GetFileInfo("WinScp32.exe"); } }

        #endregion Of properties as DataGridView's rows

    }
}
