/*
 * Loads the application's localized user-interface strings into a static Hashtable and serves them
 * by key. InitializeAppCulture reads language settings through PatientControls.HKCURegistryEntry,
 * stores them in AppGlobals and sets the calling thread's UI culture. InitializeResources then
 * copies each listed key out of the embedded "<assembly name>.Strings" resources into
 * g_oStringTable. The ResourceManager resolves those resources for that culture, and loading
 * happens once. GetString and its two wrappers read only from that table. They return a sentinel
 * before loading and a not-found text for unknown keys. The public constants are the keys, and
 * their values repeat their names, so the culture must be set before InitializeResources runs.
 */
namespace LanraLor
{
	using System;
	using System.Collections;
	using System.Reflection;
	using System.ComponentModel;
	using System.Windows.Forms;
	using System.Threading;
	using System.Resources;
	using System.Globalization;	
	/// <summary>
	/// Localized string resources of the application.
	/// </summary>
	public class StringResources
	{

		#region Public Methods

		// Set culture information of the current thread
		public static void InitializeAppCulture()
		{
			// Get language An language code and initialize Thread.CurrentThread.CurrentUICulture accordingly
			PatientControls.HKCURegistryEntry oSettings = new PatientControls.HKCURegistryEntry("TW\\", AppConstants.KEY_LANGUAGE);
			// The integer from GetIntValue is cast straight to AppEnums.Language. A C# enum cast
			// does no range check, so a stored value that matches no defined member still becomes
			// ApplicationLanguage and is later passed to AppLanguage.NewLanguage as it is.
			AppGlobals.ApplicationLanguage = (AppEnums.Language)oSettings.GetIntValue(AppConstants.KEY_VALUE, 1);

			// To display help file with the right extension
			oSettings = new PatientControls.HKCURegistryEntry("TrophyPatient\\", AppConstants.KEY_PREFERENCES);
			// A second PatientControls.HKCURegistryEntry, with its own subkey and key name,
			// supplies the help language. It is read and stored apart from ApplicationLanguage, so
			// help and user interface can be set to different languages. The same unchecked enum
			// cast applies here.
			AppGlobals.HelpLanguage = (AppEnums.Language)oSettings.GetIntValue(AppConstants.KEY_HELPLANGUAGE, 999);
			// HelpFile is derived from HelpLanguage, so it must be assigned after the assignment
			// above; swapping the two would build the file name from the old HelpLanguage. The
			// culture step that follows sets CurrentUICulture only on the calling thread.
			// ResourceManager lookups that pass no culture use that thread's CurrentUICulture.
			// This method must therefore run before InitializeResources and on the same thread, or
			// the table is filled in the thread's starting culture. A culture name the system does
			// not recognize makes the CultureInfo constructor throw.
			AppGlobals.HelpFile = AppLanguage.NewLanguage(AppGlobals.HelpLanguage).FileName;

			// Get culture from language and assign it to the current thread
			Thread.CurrentThread.CurrentUICulture = new CultureInfo(AppLanguage.NewLanguage(AppGlobals.ApplicationLanguage).Culture);
		}

		// Load the string table from the resources
		public static void InitializeResources()
		{
			// Check if already initialized
			if (g_oStringTable != null)
			{
				// Do not attempt to initialize twice
				return;
			}

			// Set instance of resource manager
			Assembly executing = Assembly.GetExecutingAssembly();
			// The base name is the assembly name plus ".Strings", so the embedded resource must
			// use exactly that name; if it does not, the first GetString call throws
			// MissingManifestResourceException. For example, an assembly named LanraLor looks for
			// LanraLor.Strings.
			ResourceManager oResManager = new ResourceManager(executing.GetName().Name + ".Strings", executing);

			// Reset the string table
			g_oStringTable = new Hashtable();

			// Keep track of these strings
			g_oStringTable.Add(IDS_RES_NOTFOUND, oResManager.GetString(IDS_RES_NOTFOUND));
			// Each call from here on uses one constant twice: as the Hashtable key and as the
			// resource name. ResourceManager.GetString returns null when the name is missing from
			// every culture in the fallback chain, and Hashtable.Add accepts a null value. A
			// missing resource entry therefore does not stop loading, and GetString in this class
			// later treats that null like an unknown key.
			g_oStringTable.Add(IDS_ASK_DB_CONFIG, oResManager.GetString(IDS_ASK_DB_CONFIG));
			g_oStringTable.Add(IDS_ASK_DB_MODIFYROOTDIR, oResManager.GetString(IDS_ASK_DB_MODIFYROOTDIR));
			g_oStringTable.Add(IDS_ASK_DB_UPDATE, oResManager.GetString(IDS_ASK_DB_UPDATE));
			g_oStringTable.Add(IDS_ASK_SRV_DELETE, oResManager.GetString(IDS_ASK_SRV_DELETE));
			// Hashtable.Add throws ArgumentException when the key is already present, so each
			// constant may appear in only one Add call. The table is assigned to g_oStringTable
			// before these calls run. An exception from any of them leaves a partly filled table
			// in place, and the null check at the top of this method then turns every later call
			// into an immediate return.
			g_oStringTable.Add(IDS_ASK_DSIO_READY, oResManager.GetString(IDS_ASK_DSIO_READY));
			g_oStringTable.Add(IDS_ASK_MAL_DELETE, oResManager.GetString(IDS_ASK_MAL_DELETE));
			g_oStringTable.Add(IDS_ASK_OID_DELETE, oResManager.GetString(IDS_ASK_OID_DELETE));
			g_oStringTable.Add(IDS_ASK_PAT_DELETE, oResManager.GetString(IDS_ASK_PAT_DELETE));
			g_oStringTable.Add(IDS_ASK_PAT_REMOVE, oResManager.GetString(IDS_ASK_PAT_REMOVE));
			g_oStringTable.Add(IDS_ASK_PAT_RESTORE, oResManager.GetString(IDS_ASK_PAT_RESTORE));
			g_oStringTable.Add(IDS_ASK_WKL_DELETE, oResManager.GetString(IDS_ASK_WKL_DELETE));
			// The RETRIEVE questions come in three parallel forms, SDY, SER and DAT, and each is
			// its own key. A further form needs its own constant and its own Add call; it cannot
			// be passed in as a parameter.
			g_oStringTable.Add(IDS_ASK_SDY_RETRIEVE, oResManager.GetString(IDS_ASK_SDY_RETRIEVE));
			g_oStringTable.Add(IDS_ASK_SER_RETRIEVE, oResManager.GetString(IDS_ASK_SER_RETRIEVE));
			g_oStringTable.Add(IDS_ASK_DAT_RETRIEVE, oResManager.GetString(IDS_ASK_DAT_RETRIEVE));
			// The FORWARD questions repeat the same three forms. The progress texts that go with
			// them, IDS_WAIT_SDY_FORWARD and its siblings, are separate keys loaded in the WAIT
			// block further down.
			g_oStringTable.Add(IDS_ASK_SDY_FORWARD, oResManager.GetString(IDS_ASK_SDY_FORWARD));
			g_oStringTable.Add(IDS_ASK_SER_FORWARD, oResManager.GetString(IDS_ASK_SER_FORWARD));
			g_oStringTable.Add(IDS_ASK_DAT_FORWARD, oResManager.GetString(IDS_ASK_DAT_FORWARD));
			// The CONF entries for DATAPATH, MANUALMODE, UPDATE and PAT_DELETE are each loaded
			// with their _YES and _NO companions right after the base key. Add order has no effect
			// on lookups, which go by key only. Keeping each trio together shows at a glance
			// whether a companion is missing.
			g_oStringTable.Add(IDS_CONF_DB_DATAPATH_EXISTS, oResManager.GetString(IDS_CONF_DB_DATAPATH_EXISTS));
			g_oStringTable.Add(IDS_CONF_DB_DATAPATH_YES, oResManager.GetString(IDS_CONF_DB_DATAPATH_YES));
			g_oStringTable.Add(IDS_CONF_DB_DATAPATH_NO, oResManager.GetString(IDS_CONF_DB_DATAPATH_NO));
			g_oStringTable.Add(IDS_CONF_DB_DATAPATH_NOTFOUND, oResManager.GetString(IDS_CONF_DB_DATAPATH_NOTFOUND));
			g_oStringTable.Add(IDS_CONF_DB_MANUALMODE, oResManager.GetString(IDS_CONF_DB_MANUALMODE));
			g_oStringTable.Add(IDS_CONF_DB_MANUALMODE_YES, oResManager.GetString(IDS_CONF_DB_MANUALMODE_YES));
			g_oStringTable.Add(IDS_CONF_DB_MANUALMODE_NO, oResManager.GetString(IDS_CONF_DB_MANUALMODE_NO));
			g_oStringTable.Add(IDS_CONF_DB_UPDATE, oResManager.GetString(IDS_CONF_DB_UPDATE));
			g_oStringTable.Add(IDS_CONF_DB_UPDATE_YES, oResManager.GetString(IDS_CONF_DB_UPDATE_YES));
			g_oStringTable.Add(IDS_CONF_DB_UPDATE_NO, oResManager.GetString(IDS_CONF_DB_UPDATE_NO));
			// IDS_CONF_PAT_DELETE is a different key from IDS_ASK_PAT_DELETE loaded earlier. The
			// two can hold different wording, and GetString never falls back from one to the
			// other.
			g_oStringTable.Add(IDS_CONF_PAT_DELETE, oResManager.GetString(IDS_CONF_PAT_DELETE));
			g_oStringTable.Add(IDS_CONF_PAT_DELETE_YES, oResManager.GetString(IDS_CONF_PAT_DELETE_YES));
			g_oStringTable.Add(IDS_CONF_PAT_DELETE_NO, oResManager.GetString(IDS_CONF_PAT_DELETE_NO));
			g_oStringTable.Add(IDS_CONF_DC_SRV_COMMON, oResManager.GetString(IDS_CONF_DC_SRV_COMMON));
			// Lookups are case-sensitive, because the Hashtable compares string keys with ordinary
			// equality. GetString("ids_disp_items") misses even though IDS_DISP_ITEMS is stored,
			// and returns the not-found text. Callers should pass these constants rather than
			// typed literals.
			g_oStringTable.Add(IDS_DISP_ITEMS, oResManager.GetString(IDS_DISP_ITEMS));
			g_oStringTable.Add(IDS_DISP_PATIENTS, oResManager.GetString(IDS_DISP_PATIENTS));
			g_oStringTable.Add(IDS_DISP_FILES, oResManager.GetString(IDS_DISP_FILES));
			g_oStringTable.Add(IDS_DISP_SERVERS, oResManager.GetString(IDS_DISP_SERVERS));
			g_oStringTable.Add(IDS_DISP_PROCEDURES, oResManager.GetString(IDS_DISP_PROCEDURES));
			g_oStringTable.Add(IDS_DISP_PATIENTINSTANCES, oResManager.GetString(IDS_DISP_PATIENTINSTANCES));
			g_oStringTable.Add(IDS_DISP_STUDYINSTANCES, oResManager.GetString(IDS_DISP_STUDYINSTANCES));
			g_oStringTable.Add(IDS_DISP_VOLUMES, oResManager.GetString(IDS_DISP_VOLUMES));
			// Each ResourceManager.GetString here walks the culture fallback chain, from the
			// specific UI culture through its parent cultures to the neutral resources. That cost
			// is paid once, inside this method. After loading, every lookup through this class is
			// a single Hashtable read.
			g_oStringTable.Add(IDS_ERR_APP_START, oResManager.GetString(IDS_ERR_APP_START));
			g_oStringTable.Add(IDS_ERR_APP_PATIENTID, oResManager.GetString(IDS_ERR_APP_PATIENTID));
			g_oStringTable.Add(IDS_ERR_APP_PATIENTNAME, oResManager.GetString(IDS_ERR_APP_PATIENTNAME));
			g_oStringTable.Add(IDS_ERR_APP_PATIENTDIR, oResManager.GetString(IDS_ERR_APP_PATIENTDIR));
			g_oStringTable.Add(IDS_ERR_APP_FIND, oResManager.GetString(IDS_ERR_APP_FIND));
			g_oStringTable.Add(IDS_ERR_APP_PRINT, oResManager.GetString(IDS_ERR_APP_PRINT));
			g_oStringTable.Add(IDS_ERR_APP_RUNNING, oResManager.GetString(IDS_ERR_APP_RUNNING));
			g_oStringTable.Add(IDS_ERR_APP_KDSERVICES, oResManager.GetString(IDS_ERR_APP_KDSERVICES));
			g_oStringTable.Add(IDS_ERR_APP_KDSERVICES_VERSION, oResManager.GetString(IDS_ERR_APP_KDSERVICES_VERSION));
			g_oStringTable.Add(IDS_ERR_APP_MULTIPLE_INSTANCES, oResManager.GetString(IDS_ERR_APP_MULTIPLE_INSTANCES));
			// Fallback works per entry, not per resource file. Suppose the current culture's
			// satellite resources lack IDS_ERR_DB_PAT_PATH while the neutral resources have it.
			// That key then gets the neutral text and its neighbours get localized text, so one
			// table can mix languages.
			g_oStringTable.Add(IDS_ERR_DB_PAT_PATH, oResManager.GetString(IDS_ERR_DB_PAT_PATH));
			g_oStringTable.Add(IDS_ERR_DB_ROOTUNDEFINED, oResManager.GetString(IDS_ERR_DB_ROOTUNDEFINED));
			g_oStringTable.Add(IDS_ERR_DB_ROOTNOTFOUND, oResManager.GetString(IDS_ERR_DB_ROOTNOTFOUND));
			g_oStringTable.Add(IDS_ERR_DB_PAT_NOTSAVED, oResManager.GetString(IDS_ERR_DB_PAT_NOTSAVED));
			g_oStringTable.Add(IDS_ERR_DB_ADDPHOTO, oResManager.GetString(IDS_ERR_DB_ADDPHOTO));
			g_oStringTable.Add(IDS_ERR_DB_TRASHCAN, oResManager.GetString(IDS_ERR_DB_TRASHCAN));
			g_oStringTable.Add(IDS_ERR_DB_TRASHCANNOTFOUND, oResManager.GetString(IDS_ERR_DB_TRASHCANNOTFOUND));
			g_oStringTable.Add(IDS_ERR_DB_PAT_PATHNOTFOUND, oResManager.GetString(IDS_ERR_DB_PAT_PATHNOTFOUND));
			g_oStringTable.Add(IDS_ERR_DB_PAT_PATHUNDEFINED, oResManager.GetString(IDS_ERR_DB_PAT_PATHUNDEFINED));
			g_oStringTable.Add(IDS_ERR_DB_CONFIG_SERVERNAME, oResManager.GetString(IDS_ERR_DB_CONFIG_SERVERNAME));
			g_oStringTable.Add(IDS_ERR_DB_UNDEFINEDINSTANCE, oResManager.GetString(IDS_ERR_DB_UNDEFINEDINSTANCE));
			g_oStringTable.Add(IDS_ERR_DB_MISSINGCONFIG, oResManager.GetString(IDS_ERR_DB_MISSINGCONFIG));
			g_oStringTable.Add(IDS_ERR_DB_SERVERNOTRUNNING, oResManager.GetString(IDS_ERR_DB_SERVERNOTRUNNING));
			g_oStringTable.Add(IDS_ERR_DB_CONFIG_CONNECTION, oResManager.GetString(IDS_ERR_DB_CONFIG_CONNECTION));
			g_oStringTable.Add(IDS_ERR_DB_INIT_DATABASE, oResManager.GetString(IDS_ERR_DB_INIT_DATABASE));
			g_oStringTable.Add(IDS_ERR_DB_SERVERNOTACCESSIBLE, oResManager.GetString(IDS_ERR_DB_SERVERNOTACCESSIBLE));
			g_oStringTable.Add(IDS_ERR_DB_CONFIG_DATABASE, oResManager.GetString(IDS_ERR_DB_CONFIG_DATABASE));
			g_oStringTable.Add(IDS_ERR_DB_TEST_ROOTPATH, oResManager.GetString(IDS_ERR_DB_TEST_ROOTPATH));
			g_oStringTable.Add(IDS_ERR_DB_TEST_DATABASE, oResManager.GetString(IDS_ERR_DB_TEST_DATABASE));
			g_oStringTable.Add(IDS_ERR_DB_TEST_DATAACCESS, oResManager.GetString(IDS_ERR_DB_TEST_DATAACCESS));
			g_oStringTable.Add(IDS_ERR_DB_APPVERSION, oResManager.GetString(IDS_ERR_DB_APPVERSION));
			g_oStringTable.Add(IDS_ERR_DB_UPDATEMISSING, oResManager.GetString(IDS_ERR_DB_UPDATEMISSING));
			g_oStringTable.Add(IDS_ERR_DB_UPDATEFAILED, oResManager.GetString(IDS_ERR_DB_UPDATEFAILED));
			g_oStringTable.Add(IDS_ERR_DB_UPDATEADMIN, oResManager.GetString(IDS_ERR_DB_UPDATEADMIN));
			g_oStringTable.Add(IDS_ERR_DB_UPDATENOTDONE, oResManager.GetString(IDS_ERR_DB_UPDATENOTDONE));
			// Keys that share an ending but differ in prefix are separate entries.
			// IDS_ERR_DC_STORE here, and IDS_INF_DC_STORE, IDS_WAIT_DC_STORE and IDS_WARN_DC_STORE
			// further down, are four distinct keys, so none collides with another in Add.
			g_oStringTable.Add(IDS_ERR_DC_FILE_NOTFOUND, oResManager.GetString(IDS_ERR_DC_FILE_NOTFOUND));
			g_oStringTable.Add(IDS_ERR_DC_DIR_NOTVALID, oResManager.GetString(IDS_ERR_DC_DIR_NOTVALID));
			g_oStringTable.Add(IDS_ERR_DC_DIR_NOTFOUND, oResManager.GetString(IDS_ERR_DC_DIR_NOTFOUND));
			g_oStringTable.Add(IDS_ERR_DC_DIR_NOTEMPTY, oResManager.GetString(IDS_ERR_DC_DIR_NOTEMPTY));
			g_oStringTable.Add(IDS_ERR_DC_DIR_EXIST, oResManager.GetString(IDS_ERR_DC_DIR_EXIST));
			g_oStringTable.Add(IDS_ERR_DC_PRT_CONFIG, oResManager.GetString(IDS_ERR_DC_PRT_CONFIG));
			g_oStringTable.Add(IDS_ERR_DC_PRT_HDIB, oResManager.GetString(IDS_ERR_DC_PRT_HDIB));
			g_oStringTable.Add(IDS_ERR_DC_PRT_FILE, oResManager.GetString(IDS_ERR_DC_PRT_FILE));
			g_oStringTable.Add(IDS_ERR_DC_PRT_PROCESS, oResManager.GetString(IDS_ERR_DC_PRT_PROCESS));
			g_oStringTable.Add(IDS_ERR_DC_PRT_JOB, oResManager.GetString(IDS_ERR_DC_PRT_JOB));
			g_oStringTable.Add(IDS_ERR_DC_PRT_ECHO, oResManager.GetString(IDS_ERR_DC_PRT_ECHO));
			g_oStringTable.Add(IDS_ERR_DC_PRT_EXPORT_ERR, oResManager.GetString(IDS_ERR_DC_PRT_EXPORT_ERR));
			g_oStringTable.Add(IDS_ERR_DC_PRT_EXPORT_FILE, oResManager.GetString(IDS_ERR_DC_PRT_EXPORT_FILE));
			g_oStringTable.Add(IDS_ERR_DC_STORE, oResManager.GetString(IDS_ERR_DC_STORE));
			g_oStringTable.Add(IDS_ERR_DC_FILE_NOTVALID, oResManager.GetString(IDS_ERR_DC_FILE_NOTVALID));
			g_oStringTable.Add(IDS_ERR_DC_SRV_CONFIG, oResManager.GetString(IDS_ERR_DC_SRV_CONFIG));
			g_oStringTable.Add(IDS_ERR_DC_QNR_MOVE, oResManager.GetString(IDS_ERR_DC_QNR_MOVE));
			g_oStringTable.Add(IDS_ERR_DC_QNR_FORWARD, oResManager.GetString(IDS_ERR_DC_QNR_FORWARD));
			// The Hashtable stores its values as object, so GetString reads them back with an
			// as-string conversion. Every value added in this method comes from
			// ResourceManager.GetString, so it is either a string or null.
			g_oStringTable.Add(IDS_ERR_LOG_OPEN, oResManager.GetString(IDS_ERR_LOG_OPEN));
			g_oStringTable.Add(IDS_ERR_UNKNOWN, oResManager.GetString(IDS_ERR_UNKNOWN));
			// A new message takes three matching pieces: a public constant, an Add call in this
			// method and a resource entry with the same name. Without the Add call, GetString
			// finds no key and returns the not-found text even though the resource exists. Without
			// the resource entry, the key is stored with a null value and the result is the same.
			g_oStringTable.Add(IDS_INF_DB_SELECTROOTDIR, oResManager.GetString(IDS_INF_DB_SELECTROOTDIR));
			g_oStringTable.Add(IDS_INF_DC_ECHO, oResManager.GetString(IDS_INF_DC_ECHO));
			g_oStringTable.Add(IDS_INF_DC_STORE, oResManager.GetString(IDS_INF_DC_STORE));
			g_oStringTable.Add(IDS_INF_DC_QNR_PATIENT, oResManager.GetString(IDS_INF_DC_QNR_PATIENT));
			g_oStringTable.Add(IDS_INF_DC_QNR_STUDY, oResManager.GetString(IDS_INF_DC_QNR_STUDY));
			g_oStringTable.Add(IDS_INF_DC_QNR_DATA, oResManager.GetString(IDS_INF_DC_QNR_DATA));
			g_oStringTable.Add(IDS_INF_DC_QNR_MOVE, oResManager.GetString(IDS_INF_DC_QNR_MOVE));
			g_oStringTable.Add(IDS_INF_DC_QNR_FORWARD, oResManager.GetString(IDS_INF_DC_QNR_FORWARD));
			g_oStringTable.Add(IDS_INF_DATA_SAVED, oResManager.GetString(IDS_INF_DATA_SAVED));
			g_oStringTable.Add(IDS_INF_PAT_REASON, oResManager.GetString(IDS_INF_PAT_REASON));
			g_oStringTable.Add(IDS_INF_SRV_AETITLE, oResManager.GetString(IDS_INF_SRV_AETITLE));
			g_oStringTable.Add(IDS_INF_LIC_RESTART, oResManager.GetString(IDS_INF_LIC_RESTART));
			// Texts are stored exactly as the ResourceManager returns them, including leading and
			// trailing whitespace. Trimming happens in GetString at read time, so a resource value
			// of "  Done " is stored with its spaces and handed out as "Done".
			g_oStringTable.Add(IDS_STAT_DB_CONNECTSUCCESS, oResManager.GetString(IDS_STAT_DB_CONNECTSUCCESS));
			g_oStringTable.Add(IDS_STAT_DB_CONNECTERROR, oResManager.GetString(IDS_STAT_DB_CONNECTERROR));
			g_oStringTable.Add(IDS_STAT_DB_UPGRADE, oResManager.GetString(IDS_STAT_DB_UPGRADE));
			g_oStringTable.Add(IDS_STAT_DC_ECHOSUCCESS, oResManager.GetString(IDS_STAT_DC_ECHOSUCCESS));
			g_oStringTable.Add(IDS_STAT_DC_ECHOERROR, oResManager.GetString(IDS_STAT_DC_ECHOERROR));
			g_oStringTable.Add(IDS_STAT_DC_PRINTSUCCESS, oResManager.GetString(IDS_STAT_DC_PRINTSUCCESS));
			g_oStringTable.Add(IDS_STAT_DATA_TRANSFERNONE, oResManager.GetString(IDS_STAT_DATA_TRANSFERNONE));
			g_oStringTable.Add(IDS_STAT_DC_STORESUCCESS, oResManager.GetString(IDS_STAT_DC_STORESUCCESS));
			g_oStringTable.Add(IDS_STAT_DSIO, oResManager.GetString(IDS_STAT_DSIO));
			g_oStringTable.Add(IDS_STAT_DC_PRT_EXPORT_SUCCESS, oResManager.GetString(IDS_STAT_DC_PRT_EXPORT_SUCCESS));
			g_oStringTable.Add(IDS_STAT_XML_TRANSFERSUCCESS, oResManager.GetString(IDS_STAT_XML_TRANSFERSUCCESS));
			g_oStringTable.Add(IDS_STAT_XML_TRANSFERERROR, oResManager.GetString(IDS_STAT_XML_TRANSFERERROR));
			// The IMG keys load one label each. IDS_STR_VOL_CT, loaded right after them, is a
			// separate key from IDS_STR_IMG_CT, so the two labels are changed independently in the
			// resources.
			g_oStringTable.Add(IDS_STR_IMG_DX, oResManager.GetString(IDS_STR_IMG_DX));
			g_oStringTable.Add(IDS_STR_IMG_IO, oResManager.GetString(IDS_STR_IMG_IO));
			g_oStringTable.Add(IDS_STR_IMG_VL, oResManager.GetString(IDS_STR_IMG_VL));
			g_oStringTable.Add(IDS_STR_IMG_SC, oResManager.GetString(IDS_STR_IMG_SC));
			g_oStringTable.Add(IDS_STR_IMG_RVG, oResManager.GetString(IDS_STR_IMG_RVG));
			g_oStringTable.Add(IDS_STR_IMG_FMS, oResManager.GetString(IDS_STR_IMG_FMS));
			g_oStringTable.Add(IDS_STR_IMG_CTW, oResManager.GetString(IDS_STR_IMG_CTW));
			g_oStringTable.Add(IDS_STR_IMG_PANO, oResManager.GetString(IDS_STR_IMG_PANO));
			g_oStringTable.Add(IDS_STR_IMG_CEPH, oResManager.GetString(IDS_STR_IMG_CEPH));
			g_oStringTable.Add(IDS_STR_IMG_STV, oResManager.GetString(IDS_STR_IMG_STV));
			g_oStringTable.Add(IDS_STR_IMG_DICOM, oResManager.GetString(IDS_STR_IMG_DICOM));
			g_oStringTable.Add(IDS_STR_IMG_SCAN_BW, oResManager.GetString(IDS_STR_IMG_SCAN_BW));
			g_oStringTable.Add(IDS_STR_IMG_SCAN_COLOR, oResManager.GetString(IDS_STR_IMG_SCAN_COLOR));
			g_oStringTable.Add(IDS_STR_IMG_INFO, oResManager.GetString(IDS_STR_IMG_INFO));
			g_oStringTable.Add(IDS_STR_IMG_IMAGE, oResManager.GetString(IDS_STR_IMG_IMAGE));
			g_oStringTable.Add(IDS_STR_IMG_CR, oResManager.GetString(IDS_STR_IMG_CR));
			g_oStringTable.Add(IDS_STR_IMG_CRIO, oResManager.GetString(IDS_STR_IMG_CRIO));
			g_oStringTable.Add(IDS_STR_IMG_CRPANO, oResManager.GetString(IDS_STR_IMG_CRPANO));
			g_oStringTable.Add(IDS_STR_IMG_CRCEPH, oResManager.GetString(IDS_STR_IMG_CRCEPH));
			g_oStringTable.Add(IDS_STR_IMG_CT, oResManager.GetString(IDS_STR_IMG_CT));
			g_oStringTable.Add(IDS_STR_VOL_CT, oResManager.GetString(IDS_STR_VOL_CT));
			// The long run of STR keys that follows gets no grouping or validation here beyond the
			// duplicate check in Hashtable.Add. A constant whose value differs from the resource
			// entry's name yields a null entry at load time, not an error.
			g_oStringTable.Add(IDS_STR_FILE_NOTFOUND, oResManager.GetString(IDS_STR_FILE_NOTFOUND));
			g_oStringTable.Add(IDS_STR_FILE_INFO, oResManager.GetString(IDS_STR_FILE_INFO));
			g_oStringTable.Add(IDS_STR_DATE_CREATION, oResManager.GetString(IDS_STR_DATE_CREATION));
			g_oStringTable.Add(IDS_STR_DATE_MODIFICATION, oResManager.GetString(IDS_STR_DATE_MODIFICATION));
			g_oStringTable.Add(IDS_STR_DATE_START, oResManager.GetString(IDS_STR_DATE_START));
			g_oStringTable.Add(IDS_STR_PHYS_REFERRING, oResManager.GetString(IDS_STR_PHYS_REFERRING));
			g_oStringTable.Add(IDS_STR_PHYS_REQUESTING, oResManager.GetString(IDS_STR_PHYS_REQUESTING));
			g_oStringTable.Add(IDS_STR_PHYS_PERFORMING, oResManager.GetString(IDS_STR_PHYS_PERFORMING));
			g_oStringTable.Add(IDS_STR_PHONE_HOME, oResManager.GetString(IDS_STR_PHONE_HOME));
			g_oStringTable.Add(IDS_STR_PHONE_MOBILE, oResManager.GetString(IDS_STR_PHONE_MOBILE));
			g_oStringTable.Add(IDS_STR_PHONE_BUSSINESS, oResManager.GetString(IDS_STR_PHONE_BUSSINESS));
			g_oStringTable.Add(IDS_STR_INSTANCEUID, oResManager.GetString(IDS_STR_INSTANCEUID));
			g_oStringTable.Add(IDS_STR_SOPCLASSUID, oResManager.GetString(IDS_STR_SOPCLASSUID));
			g_oStringTable.Add(IDS_STR_REFIMAGEUID, oResManager.GetString(IDS_STR_REFIMAGEUID));
			g_oStringTable.Add(IDS_STR_TSYNTAXUID, oResManager.GetString(IDS_STR_TSYNTAXUID));
			g_oStringTable.Add(IDS_STR_SERIESUID, oResManager.GetString(IDS_STR_SERIESUID));
			g_oStringTable.Add(IDS_STR_STUDYUID, oResManager.GetString(IDS_STR_STUDYUID));
			g_oStringTable.Add(IDS_STR_PHOTO_ID, oResManager.GetString(IDS_STR_PHOTO_ID));
			g_oStringTable.Add(IDS_STR_PHOTO_COMMENTS, oResManager.GetString(IDS_STR_PHOTO_COMMENTS));
			g_oStringTable.Add(IDS_STR_LASTACCESSED, oResManager.GetString(IDS_STR_LASTACCESSED));
			g_oStringTable.Add(IDS_STR_BIRTHDATE, oResManager.GetString(IDS_STR_BIRTHDATE));
			g_oStringTable.Add(IDS_STR_SSN, oResManager.GetString(IDS_STR_SSN));
			g_oStringTable.Add(IDS_STR_OTHERIDS, oResManager.GetString(IDS_STR_OTHERIDS));
			g_oStringTable.Add(IDS_STR_ADDITIONALHISTORY, oResManager.GetString(IDS_STR_ADDITIONALHISTORY));
			g_oStringTable.Add(IDS_STR_PREGNANCYSTATUS, oResManager.GetString(IDS_STR_PREGNANCYSTATUS));
			g_oStringTable.Add(IDS_STR_ETHNICGROUP, oResManager.GetString(IDS_STR_ETHNICGROUP));
			g_oStringTable.Add(IDS_STR_DATADIRECTORY, oResManager.GetString(IDS_STR_DATADIRECTORY));
			g_oStringTable.Add(IDS_STR_DATACOUNTER, oResManager.GetString(IDS_STR_DATACOUNTER));
			g_oStringTable.Add(IDS_STR_DATAVERSION, oResManager.GetString(IDS_STR_DATAVERSION));
			g_oStringTable.Add(IDS_STR_ADMISSIONID, oResManager.GetString(IDS_STR_ADMISSIONID));
			g_oStringTable.Add(IDS_STR_ACCESSIONNUMBER, oResManager.GetString(IDS_STR_ACCESSIONNUMBER));
			g_oStringTable.Add(IDS_STR_CURRENTLOCATION, oResManager.GetString(IDS_STR_CURRENTLOCATION));
			g_oStringTable.Add(IDS_STR_REQUESTEDPROCEDURE, oResManager.GetString(IDS_STR_REQUESTEDPROCEDURE));
			g_oStringTable.Add(IDS_STR_STUDYSTATUSID, oResManager.GetString(IDS_STR_STUDYSTATUSID));
			g_oStringTable.Add(IDS_STR_TRANSPORTARRANGEMENTS, oResManager.GetString(IDS_STR_TRANSPORTARRANGEMENTS));
			g_oStringTable.Add(IDS_STR_SCHEDULEDPROCSTEP, oResManager.GetString(IDS_STR_SCHEDULEDPROCSTEP));
			g_oStringTable.Add(IDS_STR_PREMEDICATION, oResManager.GetString(IDS_STR_PREMEDICATION));
			g_oStringTable.Add(IDS_STR_STATIONNAME, oResManager.GetString(IDS_STR_STATIONNAME));
			g_oStringTable.Add(IDS_STR_STATIONAETITLE, oResManager.GetString(IDS_STR_STATIONAETITLE));
			g_oStringTable.Add(IDS_STR_MEDICALALERTS, oResManager.GetString(IDS_STR_MEDICALALERTS));
			g_oStringTable.Add(IDS_STR_SPECIALNEEDS, oResManager.GetString(IDS_STR_SPECIALNEEDS));
			g_oStringTable.Add(IDS_STR_TESTCONNECTION, oResManager.GetString(IDS_STR_TESTCONNECTION));
			g_oStringTable.Add(IDS_STR_CONNECTEDTO, oResManager.GetString(IDS_STR_CONNECTEDTO));
			g_oStringTable.Add(IDS_STR_DISCONNECTEDMODEON, oResManager.GetString(IDS_STR_DISCONNECTEDMODEON));
			g_oStringTable.Add(IDS_STR_NOTCONNECTED, oResManager.GetString(IDS_STR_NOTCONNECTED));
			g_oStringTable.Add(IDS_STR_SQLSERVERAUTHENTICATION, oResManager.GetString(IDS_STR_SQLSERVERAUTHENTICATION));
			g_oStringTable.Add(IDS_STR_WINDOWSNTAUTHENTICATION, oResManager.GetString(IDS_STR_WINDOWSNTAUTHENTICATION));
			g_oStringTable.Add(IDS_STR_PRINTERDEFAULT, oResManager.GetString(IDS_STR_PRINTERDEFAULT));
			g_oStringTable.Add(IDS_STR_MYDESKTOP, oResManager.GetString(IDS_STR_MYDESKTOP));
			g_oStringTable.Add(IDS_STR_SYSTEMFOLDER, oResManager.GetString(IDS_STR_SYSTEMFOLDER));
			g_oStringTable.Add(IDS_STR_MYDOCUMENTS, oResManager.GetString(IDS_STR_MYDOCUMENTS));
			g_oStringTable.Add(IDS_STR_MYCOMPUTER, oResManager.GetString(IDS_STR_MYCOMPUTER));
			g_oStringTable.Add(IDS_STR_CONTROLPANEL, oResManager.GetString(IDS_STR_CONTROLPANEL));
			g_oStringTable.Add(IDS_STR_CONTROLPANEL_DESCRIPTION, oResManager.GetString(IDS_STR_CONTROLPANEL_DESCRIPTION));
			g_oStringTable.Add(IDS_STR_NETWORKNEIGHBORHOOD, oResManager.GetString(IDS_STR_NETWORKNEIGHBORHOOD));
			// The four license-state labels are separate keys from the WARN_LIC texts loaded
			// later. A label and its warning can therefore be reworded independently in the
			// resources.
			g_oStringTable.Add(IDS_STR_LIC_LIMITED, oResManager.GetString(IDS_STR_LIC_LIMITED));
			g_oStringTable.Add(IDS_STR_LIC_AUTHORIZED, oResManager.GetString(IDS_STR_LIC_AUTHORIZED));
			g_oStringTable.Add(IDS_STR_LIC_DEMO, oResManager.GetString(IDS_STR_LIC_DEMO));
			g_oStringTable.Add(IDS_STR_LIC_GRACE, oResManager.GetString(IDS_STR_LIC_GRACE));
			// Nine position labels follow, one per cell of the rows TOP, MIDDLE and BOTTOM crossed
			// with the columns LEFT, CENTER and RIGHT. That is 3 × 3 = 9 Add calls, each with its
			// own key.
			g_oStringTable.Add(IDS_STR_TOP_LEFT, oResManager.GetString(IDS_STR_TOP_LEFT));
			g_oStringTable.Add(IDS_STR_TOP_CENTER, oResManager.GetString(IDS_STR_TOP_CENTER));
			g_oStringTable.Add(IDS_STR_TOP_RIGHT, oResManager.GetString(IDS_STR_TOP_RIGHT));
			g_oStringTable.Add(IDS_STR_MIDDLE_LEFT, oResManager.GetString(IDS_STR_MIDDLE_LEFT));
			g_oStringTable.Add(IDS_STR_MIDDLE_CENTER, oResManager.GetString(IDS_STR_MIDDLE_CENTER));
			g_oStringTable.Add(IDS_STR_MIDDLE_RIGHT, oResManager.GetString(IDS_STR_MIDDLE_RIGHT));
			g_oStringTable.Add(IDS_STR_BOTTOM_LEFT, oResManager.GetString(IDS_STR_BOTTOM_LEFT));
			g_oStringTable.Add(IDS_STR_BOTTOM_CENTER, oResManager.GetString(IDS_STR_BOTTOM_CENTER));
			g_oStringTable.Add(IDS_STR_BOTTOM_RIGHT, oResManager.GetString(IDS_STR_BOTTOM_RIGHT));
			// IDS_STR_FILTERED here and IDS_WRD_FILTERED in the WRD block are different keys that
			// can hold different texts. GetString never substitutes one for the other.
			g_oStringTable.Add(IDS_STR_LIST_PATIENTS, oResManager.GetString(IDS_STR_LIST_PATIENTS));
			g_oStringTable.Add(IDS_STR_LIST_STUDIES, oResManager.GetString(IDS_STR_LIST_STUDIES));
			g_oStringTable.Add(IDS_STR_FILTERED, oResManager.GetString(IDS_STR_FILTERED));
			g_oStringTable.Add(IDS_STR_SRV_UNKNOWN, oResManager.GetString(IDS_STR_SRV_UNKNOWN));
			g_oStringTable.Add(IDS_STR_SRV_RUNNING, oResManager.GetString(IDS_STR_SRV_RUNNING));
			g_oStringTable.Add(IDS_STR_SRV_STOPPED, oResManager.GetString(IDS_STR_SRV_STOPPED));
			g_oStringTable.Add(IDS_STR_IMPORT_FILE, oResManager.GetString(IDS_STR_IMPORT_FILE));
			g_oStringTable.Add(IDS_STR_IMPORT_ERROR, oResManager.GetString(IDS_STR_IMPORT_ERROR));
			g_oStringTable.Add(IDS_STR_IMPORT_SUCCESS, oResManager.GetString(IDS_STR_IMPORT_SUCCESS));
			g_oStringTable.Add(IDS_STR_IMPORT_WARNING, oResManager.GetString(IDS_STR_IMPORT_WARNING));
			g_oStringTable.Add(IDS_STR_SQLSERVER_ERROR, oResManager.GetString(IDS_STR_SQLSERVER_ERROR));
			g_oStringTable.Add(IDS_STR_WKL_NONE, oResManager.GetString(IDS_STR_WKL_NONE));
			// The WAIT keys are loaded in a different order from their constant declarations.
			// Hashtable lookups ignore insertion order, so only whether a key is present matters.
			g_oStringTable.Add(IDS_WAIT_DB_UPGRADE_FILE, oResManager.GetString(IDS_WAIT_DB_UPGRADE_FILE));
			g_oStringTable.Add(IDS_WAIT_DB_UPGRADE_PAT, oResManager.GetString(IDS_WAIT_DB_UPGRADE_PAT));
			g_oStringTable.Add(IDS_WAIT_DB_UPDATE, oResManager.GetString(IDS_WAIT_DB_UPDATE));
			g_oStringTable.Add(IDS_WAIT_DC_STORE, oResManager.GetString(IDS_WAIT_DC_STORE));
			g_oStringTable.Add(IDS_WAIT_PLEASE, oResManager.GetString(IDS_WAIT_PLEASE));
			g_oStringTable.Add(IDS_WAIT_PAT_MODIFY, oResManager.GetString(IDS_WAIT_PAT_MODIFY));
			g_oStringTable.Add(IDS_WAIT_PAT_DELETE, oResManager.GetString(IDS_WAIT_PAT_DELETE));
			g_oStringTable.Add(IDS_WAIT_PAT_RESTORE, oResManager.GetString(IDS_WAIT_PAT_RESTORE));
			g_oStringTable.Add(IDS_WAIT_PAT_LOADLIST, oResManager.GetString(IDS_WAIT_PAT_LOADLIST));
			g_oStringTable.Add(IDS_WAIT_DC_READDIR, oResManager.GetString(IDS_WAIT_DC_READDIR));
			g_oStringTable.Add(IDS_WAIT_PAT_FILELIST, oResManager.GetString(IDS_WAIT_PAT_FILELIST));
			g_oStringTable.Add(IDS_WAIT_IMG_PREVIEW, oResManager.GetString(IDS_WAIT_IMG_PREVIEW));
			g_oStringTable.Add(IDS_WAIT_IMG_DISPLAY, oResManager.GetString(IDS_WAIT_IMG_DISPLAY));
			g_oStringTable.Add(IDS_WAIT_DATA_PRINT, oResManager.GetString(IDS_WAIT_DATA_PRINT));
			g_oStringTable.Add(IDS_WAIT_DATA_TRANSFER, oResManager.GetString(IDS_WAIT_DATA_TRANSFER));
			g_oStringTable.Add(IDS_WAIT_DATA_EXPORT, oResManager.GetString(IDS_WAIT_DATA_EXPORT));
			g_oStringTable.Add(IDS_WAIT_PAT_FIND, oResManager.GetString(IDS_WAIT_PAT_FIND));
			g_oStringTable.Add(IDS_WAIT_IMG_IMPORT, oResManager.GetString(IDS_WAIT_IMG_IMPORT));
			// Four STARTAPP progress keys, for IMG, VOL, FILE and PAT, are spread through this
			// block. Each is loaded by its own call and needs its own resource entry.
			g_oStringTable.Add(IDS_WAIT_IMG_STARTAPP, oResManager.GetString(IDS_WAIT_IMG_STARTAPP));
			g_oStringTable.Add(IDS_WAIT_VOL_STARTAPP, oResManager.GetString(IDS_WAIT_VOL_STARTAPP));
			g_oStringTable.Add(IDS_WAIT_SRV_CREATE, oResManager.GetString(IDS_WAIT_SRV_CREATE));
			g_oStringTable.Add(IDS_WAIT_SRV_MODIFY, oResManager.GetString(IDS_WAIT_SRV_MODIFY));
			g_oStringTable.Add(IDS_WAIT_SRV_DELETE, oResManager.GetString(IDS_WAIT_SRV_DELETE));
			g_oStringTable.Add(IDS_WAIT_SRV_TESTCONNECTION, oResManager.GetString(IDS_WAIT_SRV_TESTCONNECTION));
			g_oStringTable.Add(IDS_WAIT_SRV_LOADLIST, oResManager.GetString(IDS_WAIT_SRV_LOADLIST));
			g_oStringTable.Add(IDS_WAIT_FILE_STARTAPP, oResManager.GetString(IDS_WAIT_FILE_STARTAPP));
			g_oStringTable.Add(IDS_WAIT_PAT_CREATE, oResManager.GetString(IDS_WAIT_PAT_CREATE));
			g_oStringTable.Add(IDS_WAIT_PAT_REMOVE, oResManager.GetString(IDS_WAIT_PAT_REMOVE));
			g_oStringTable.Add(IDS_WAIT_PAT_STARTAPP, oResManager.GetString(IDS_WAIT_PAT_STARTAPP));
			g_oStringTable.Add(IDS_WAIT_WKL_CREATE, oResManager.GetString(IDS_WAIT_WKL_CREATE));
			g_oStringTable.Add(IDS_WAIT_WKL_MODIFY, oResManager.GetString(IDS_WAIT_WKL_MODIFY));
			g_oStringTable.Add(IDS_WAIT_WKL_DELETE, oResManager.GetString(IDS_WAIT_WKL_DELETE));
			g_oStringTable.Add(IDS_WAIT_WKL_LOADLIST, oResManager.GetString(IDS_WAIT_WKL_LOADLIST));
			g_oStringTable.Add(IDS_WAIT_DB_INITIALIZATION, oResManager.GetString(IDS_WAIT_DB_INITIALIZATION));
			g_oStringTable.Add(IDS_WAIT_DB_INITSERVER, oResManager.GetString(IDS_WAIT_DB_INITSERVER));
			g_oStringTable.Add(IDS_WAIT_FILE_PROCESSING, oResManager.GetString(IDS_WAIT_FILE_PROCESSING));
			g_oStringTable.Add(IDS_WAIT_DB_CONFIGURATION, oResManager.GetString(IDS_WAIT_DB_CONFIGURATION));
			g_oStringTable.Add(IDS_WAIT_SERVER_CONTROL, oResManager.GetString(IDS_WAIT_SERVER_CONTROL));
			g_oStringTable.Add(IDS_WAIT_DB_UPGRADE, oResManager.GetString(IDS_WAIT_DB_UPGRADE));
			g_oStringTable.Add(IDS_WAIT_DSIO_EXPORT, oResManager.GetString(IDS_WAIT_DSIO_EXPORT));
			g_oStringTable.Add(IDS_WAIT_APP_CONFIGURATION, oResManager.GetString(IDS_WAIT_APP_CONFIGURATION));
			g_oStringTable.Add(IDS_WAIT_DC_STOREIMAGES, oResManager.GetString(IDS_WAIT_DC_STOREIMAGES));
			g_oStringTable.Add(IDS_WAIT_SDY_LOADLIST, oResManager.GetString(IDS_WAIT_SDY_LOADLIST));
			g_oStringTable.Add(IDS_WAIT_DAT_LOADLIST, oResManager.GetString(IDS_WAIT_DAT_LOADLIST));
			g_oStringTable.Add(IDS_WAIT_SDY_RETRIEVE, oResManager.GetString(IDS_WAIT_SDY_RETRIEVE));
			g_oStringTable.Add(IDS_WAIT_SER_RETRIEVE, oResManager.GetString(IDS_WAIT_SER_RETRIEVE));
			g_oStringTable.Add(IDS_WAIT_DAT_RETRIEVE, oResManager.GetString(IDS_WAIT_DAT_RETRIEVE));
			g_oStringTable.Add(IDS_WAIT_SDY_FORWARD, oResManager.GetString(IDS_WAIT_SDY_FORWARD));
			g_oStringTable.Add(IDS_WAIT_SER_FORWARD, oResManager.GetString(IDS_WAIT_SER_FORWARD));
			g_oStringTable.Add(IDS_WAIT_DAT_FORWARD, oResManager.GetString(IDS_WAIT_DAT_FORWARD));
			g_oStringTable.Add(IDS_WAIT_LIC_INITIALIZATION, oResManager.GetString(IDS_WAIT_LIC_INITIALIZATION));
			g_oStringTable.Add(IDS_WAIT_LOG_FILES, oResManager.GetString(IDS_WAIT_LOG_FILES));
			g_oStringTable.Add(IDS_WAIT_XML_TRANSFER, oResManager.GetString(IDS_WAIT_XML_TRANSFER));
			g_oStringTable.Add(IDS_WAIT_XML_TRANSFERAUTO, oResManager.GetString(IDS_WAIT_XML_TRANSFERAUTO));
			// IDS_WARN_DC_SRV_COMMON here and IDS_CONF_DC_SRV_COMMON loaded earlier share their
			// ending but are separate keys. Each needs its own resource entry, or it stores null.
			g_oStringTable.Add(IDS_WARN_DB_ADMIN, oResManager.GetString(IDS_WARN_DB_ADMIN));
			g_oStringTable.Add(IDS_WARN_DB_CONFIG_CONNECTION, oResManager.GetString(IDS_WARN_DB_CONFIG_CONNECTION));
			g_oStringTable.Add(IDS_WARN_DB_SERVER_ADMIN, oResManager.GetString(IDS_WARN_DB_SERVER_ADMIN));
			g_oStringTable.Add(IDS_WARN_DB_UPGRADE_ADMIN, oResManager.GetString(IDS_WARN_DB_UPGRADE_ADMIN));
			g_oStringTable.Add(IDS_WARN_DC_DEFAULT, oResManager.GetString(IDS_WARN_DC_DEFAULT));
			g_oStringTable.Add(IDS_WARN_DC_SRV_INIT, oResManager.GetString(IDS_WARN_DC_SRV_INIT));
			g_oStringTable.Add(IDS_WARN_DC_SRV_RUNNING, oResManager.GetString(IDS_WARN_DC_SRV_RUNNING));
			g_oStringTable.Add(IDS_WARN_DC_SRV_COMMON, oResManager.GetString(IDS_WARN_DC_SRV_COMMON));
			g_oStringTable.Add(IDS_WARN_DC_STORE, oResManager.GetString(IDS_WARN_DC_STORE));
			g_oStringTable.Add(IDS_WARN_DIR_FILE, oResManager.GetString(IDS_WARN_DIR_FILE));
			g_oStringTable.Add(IDS_WARN_DSIO_ADMIN, oResManager.GetString(IDS_WARN_DSIO_ADMIN));
			g_oStringTable.Add(IDS_WARN_PAT_EMPTYFIELDS, oResManager.GetString(IDS_WARN_PAT_EMPTYFIELDS));
			g_oStringTable.Add(IDS_WARN_PAT_BIRTHDATE, oResManager.GetString(IDS_WARN_PAT_BIRTHDATE));
			g_oStringTable.Add(IDS_WARN_PAT_EMPTYPATH, oResManager.GetString(IDS_WARN_PAT_EMPTYPATH));
			g_oStringTable.Add(IDS_WARN_PAT_EXISTS, oResManager.GetString(IDS_WARN_PAT_EXISTS));
			g_oStringTable.Add(IDS_WARN_CFG_DATATYPE, oResManager.GetString(IDS_WARN_CFG_DATATYPE));
			g_oStringTable.Add(IDS_WARN_LIC_DEMO_INFO, oResManager.GetString(IDS_WARN_LIC_DEMO_INFO));
			// The DEMO and GRACE license warnings each come as an INFO and an EXPIRED key. All
			// four are separate entries, loaded next to IDS_WARN_LIC_FIELD_EMPTY and
			// IDS_WARN_LIC_WRONG.
			g_oStringTable.Add(IDS_WARN_LIC_DEMO_EXPIRED, oResManager.GetString(IDS_WARN_LIC_DEMO_EXPIRED));
			g_oStringTable.Add(IDS_WARN_LIC_GRACE_INFO, oResManager.GetString(IDS_WARN_LIC_GRACE_INFO));
			g_oStringTable.Add(IDS_WARN_LIC_GRACE_EXPIRED, oResManager.GetString(IDS_WARN_LIC_GRACE_EXPIRED));
			g_oStringTable.Add(IDS_WARN_LIC_FIELD_EMPTY, oResManager.GetString(IDS_WARN_LIC_FIELD_EMPTY));
			g_oStringTable.Add(IDS_WARN_LIC_WRONG, oResManager.GetString(IDS_WARN_LIC_WRONG));
			// Single-word entries go through the same null-tolerant Add and, when read, the same
			// Trim in GetString. A word resource therefore cannot keep a leading or trailing
			// space. GetTitledString and GetParenthesizedString add their punctuation after that
			// trim.
			g_oStringTable.Add(IDS_WRD_NOTAVAILABLE, oResManager.GetString(IDS_WRD_NOTAVAILABLE));
			g_oStringTable.Add(IDS_WRD_NONE, oResManager.GetString(IDS_WRD_NONE));
			g_oStringTable.Add(IDS_WRD_YES, oResManager.GetString(IDS_WRD_YES));
			g_oStringTable.Add(IDS_WRD_NO, oResManager.GetString(IDS_WRD_NO));
			g_oStringTable.Add(IDS_WRD_KBYTES, oResManager.GetString(IDS_WRD_KBYTES));
			g_oStringTable.Add(IDS_WRD_CREATION, oResManager.GetString(IDS_WRD_CREATION));
			g_oStringTable.Add(IDS_WRD_MODIFICATION, oResManager.GetString(IDS_WRD_MODIFICATION));
			g_oStringTable.Add(IDS_WRD_DONE, oResManager.GetString(IDS_WRD_DONE));
			g_oStringTable.Add(IDS_WRD_ERROR, oResManager.GetString(IDS_WRD_ERROR));
			g_oStringTable.Add(IDS_WRD_SUCCESS, oResManager.GetString(IDS_WRD_SUCCESS));
			g_oStringTable.Add(IDS_WRD_CREATED, oResManager.GetString(IDS_WRD_CREATED));
			g_oStringTable.Add(IDS_WRD_MODIFIED, oResManager.GetString(IDS_WRD_MODIFIED));
			g_oStringTable.Add(IDS_WRD_SIZE, oResManager.GetString(IDS_WRD_SIZE));
			g_oStringTable.Add(IDS_WRD_ACQUIRED, oResManager.GetString(IDS_WRD_ACQUIRED));
			g_oStringTable.Add(IDS_WRD_DIMENSIONS, oResManager.GetString(IDS_WRD_DIMENSIONS));
			g_oStringTable.Add(IDS_WRD_COMPRESSION, oResManager.GetString(IDS_WRD_COMPRESSION));
			g_oStringTable.Add(IDS_WRD_MODALITY, oResManager.GetString(IDS_WRD_MODALITY));
			g_oStringTable.Add(IDS_WRD_BITS, oResManager.GetString(IDS_WRD_BITS));
			g_oStringTable.Add(IDS_WRD_AMERICAN, oResManager.GetString(IDS_WRD_AMERICAN));
			g_oStringTable.Add(IDS_WRD_EUROPEAN, oResManager.GetString(IDS_WRD_EUROPEAN));
			g_oStringTable.Add(IDS_WRD_IDENTIFIER, oResManager.GetString(IDS_WRD_IDENTIFIER));
			g_oStringTable.Add(IDS_WRD_LASTNAME, oResManager.GetString(IDS_WRD_LASTNAME));
			g_oStringTable.Add(IDS_WRD_FIRSTNAME, oResManager.GetString(IDS_WRD_FIRSTNAME));
			g_oStringTable.Add(IDS_WRD_MIDDLENAME, oResManager.GetString(IDS_WRD_MIDDLENAME));
			g_oStringTable.Add(IDS_WRD_PREFIXNAME, oResManager.GetString(IDS_WRD_PREFIXNAME));
			g_oStringTable.Add(IDS_WRD_SUFFIXNAME, oResManager.GetString(IDS_WRD_SUFFIXNAME));
			g_oStringTable.Add(IDS_WRD_SEX, oResManager.GetString(IDS_WRD_SEX));
			g_oStringTable.Add(IDS_WRD_COMMENTS, oResManager.GetString(IDS_WRD_COMMENTS));
			g_oStringTable.Add(IDS_WRD_ADDRESS, oResManager.GetString(IDS_WRD_ADDRESS));
			g_oStringTable.Add(IDS_WRD_UNKNOWN, oResManager.GetString(IDS_WRD_UNKNOWN));
			g_oStringTable.Add(IDS_WRD_POSSIBLE, oResManager.GetString(IDS_WRD_POSSIBLE));
			g_oStringTable.Add(IDS_WRD_PATIENT, oResManager.GetString(IDS_WRD_PATIENT));
			g_oStringTable.Add(IDS_WRD_VISIT, oResManager.GetString(IDS_WRD_VISIT));
			g_oStringTable.Add(IDS_WRD_IMPORT, oResManager.GetString(IDS_WRD_IMPORT));
			g_oStringTable.Add(IDS_WRD_PATIENTIMPORT, oResManager.GetString(IDS_WRD_PATIENTIMPORT));
			g_oStringTable.Add(IDS_WRD_DESCRIPTION, oResManager.GetString(IDS_WRD_DESCRIPTION));
			g_oStringTable.Add(IDS_WRD_PRIORITY, oResManager.GetString(IDS_WRD_PRIORITY));
			g_oStringTable.Add(IDS_WRD_LOCATION, oResManager.GetString(IDS_WRD_LOCATION));
			g_oStringTable.Add(IDS_WRD_MISCELLANEOUS, oResManager.GetString(IDS_WRD_MISCELLANEOUS));
			g_oStringTable.Add(IDS_WRD_STATE, oResManager.GetString(IDS_WRD_STATE));
			g_oStringTable.Add(IDS_WRD_WEIGHT, oResManager.GetString(IDS_WRD_WEIGHT));
			g_oStringTable.Add(IDS_WRD_READY, oResManager.GetString(IDS_WRD_READY));
			g_oStringTable.Add(IDS_WRD_DAYS, oResManager.GetString(IDS_WRD_DAYS));
			g_oStringTable.Add(IDS_WRD_VERSION, oResManager.GetString(IDS_WRD_VERSION));
			g_oStringTable.Add(IDS_WRD_MAGNIFICATION, oResManager.GetString(IDS_WRD_MAGNIFICATION));
			g_oStringTable.Add(IDS_WRD_FILTERED, oResManager.GetString(IDS_WRD_FILTERED));
			g_oStringTable.Add(IDS_WRD_LOCAL, oResManager.GetString(IDS_WRD_LOCAL));
			g_oStringTable.Add(IDS_WRD_FOLDER, oResManager.GetString(IDS_WRD_FOLDER));
			g_oStringTable.Add(IDS_WRD_FILE, oResManager.GetString(IDS_WRD_FILE));
			g_oStringTable.Add(IDS_WRD_INSTITUTION, oResManager.GetString(IDS_WRD_INSTITUTION));
			g_oStringTable.Add(IDS_WRD_DEPARTMENT, oResManager.GetString(IDS_WRD_DEPARTMENT));
			g_oStringTable.Add(IDS_WRD_PRINTED, oResManager.GetString(IDS_WRD_PRINTED));
			g_oStringTable.Add(IDS_WRD_ORIENTATION, oResManager.GetString(IDS_WRD_ORIENTATION));
			g_oStringTable.Add(IDS_WRD_DGYCM2, oResManager.GetString(IDS_WRD_DGYCM2));
			g_oStringTable.Add(IDS_WRD_STACKS, oResManager.GetString(IDS_WRD_STACKS));
			g_oStringTable.Add(IDS_WRD_FRAMES, oResManager.GetString(IDS_WRD_FRAMES));
			g_oStringTable.Add(IDS_WRD_LOCALIZERS, oResManager.GetString(IDS_WRD_LOCALIZERS));
			// The last two STR keys are loaded after the WRD block, not with the other STR keys.
			// Their place in the sequence has no effect on lookup.
			g_oStringTable.Add(IDS_STR_NOSTACK, oResManager.GetString(IDS_STR_NOSTACK));
			g_oStringTable.Add(IDS_STR_NOLOCALIZER, oResManager.GetString(IDS_STR_NOLOCALIZER));
			// ReleaseAllResources frees the resource sets the manager has opened. The strings
			// already copied stay reachable through g_oStringTable, so later lookups do not need
			// the manager. The manager is a local variable and is not kept. A key not added above
			// cannot be fetched afterwards, because the guard at the top of this method blocks any
			// reload.
			oResManager.ReleaseAllResources();
		}

		/// <summary>
		/// Returns text by one of three paths. Before InitializeResources has run, it returns a
		/// literal sentinel. After loading, a key that is missing, or whose stored value is null,
		/// yields the text stored under IDS_RES_NOTFOUND. A key with a non-null value yields that
		/// value with Trim applied. Example: with IDS_WRD_YES stored as " Yes ",
		/// GetString(IDS_WRD_YES) returns "Yes", while GetString("NO_SUCH_KEY") returns the
		/// not-found text untrimmed.
		/// </summary>
		public static string GetString(string sId)
		{
			// This sentinel is returned only while g_oStringTable is null, that is before
			// InitializeResources has run. It is the one result that does not come from the
			// resources. A null sId also ends up here without an exception.
			string sResult = "!!! ERROR !!!";

			// If table is initialized
			if (g_oStringTable != null)
			{
				// The not-found text becomes the default before the key is checked. If the
				// resources lacked IDS_RES_NOTFOUND, the stored value is null and the cast yields
				// null, so unknown keys return null. Callers that concatenate still work, because
				// C# treats a null string as empty: GetTitledString then returns ": ".
				sResult = (string)g_oStringTable[IDS_RES_NOTFOUND];

				// Try to find string in the list
				if (g_oStringTable.ContainsKey(sId))
				{
					// Get string result
					string sItemText = g_oStringTable[sId] as string;
					// Reached only when ContainsKey matched. Once the table exists, a null sId
					// makes Hashtable.ContainsKey throw ArgumentNullException before this point.
					// The check catches entries whose resource was missing at load time; those
					// keep the not-found default.
					if (sItemText != null)
					{
						// Return trimmed result
						sResult = sItemText.Trim();
					}
				}
			}

			// Only a found text is trimmed. The sentinel and the not-found default are returned
			// exactly as they were obtained.
			return sResult;
		}

		/// <summary>
		/// Appends a colon and one space to the looked-up text, for use as a field caption.
		/// GetString trims first, so a resource value of "Size " becomes "Size: ", not "Size : ".
		/// Fallbacks get the suffix too: an unknown key gives the not-found text plus ": ", and a
		/// table not yet loaded gives "!!! ERROR !!!: ".
		/// </summary>
		public static string GetTitledString(string sId)
		{
			// The ": " suffix is a fixed literal and does not come from the resources. A language
			// that puts a space before the colon gets no such space from this method.
			return GetString(sId) + ": ";
		}

		/// <summary>
		/// Wraps the looked-up text in parentheses: with IDS_WRD_NONE stored as "None", the result
		/// is "(None)". As with GetTitledString, fallback texts are wrapped too, giving "(!!! ERROR
		/// !!!)" before loading.
		/// </summary>
		public static string GetParenthesizedString(string sId)
		{
			// The parentheses are added directly around the trimmed text, so no space appears
			// inside them.
			return "(" + GetString(sId) + ")";
		}

		#endregion

		#region Private Members

		/// <summary>
		/// Its value matches the ".Strings" suffix that InitializeResources appends to the assembly
		/// name to build the resource base name. That method writes the suffix as its own literal,
		/// so the two have to change together.
		/// </summary>
		private const string CST_ROOT_NAME = "Strings";

		//
		// IDS_RES_NOTFOUND is never loaded from resource file if ommitted, 
		// because GetString(IDS_RES_NOTFOUND) cannot work since we are trying to load
		// a string resource with GetString(). It must be hardcoded here before it is initialized
		//
		private const string IDS_RES_NOTFOUND							= "IDS_RES_NOTFOUND";

		/// <summary>
		/// The public constants are the keys callers pass to GetString. Each value is also the
		/// resource entry name, because InitializeResources uses the same constant for the
		/// Hashtable key and the ResourceManager lookup. Const values are compiled into the code
		/// that uses them. Changing a value therefore means renaming the resource entry and
		/// rebuilding every assembly that uses the constant.
		/// </summary>
		public const string IDS_ASK_DB_CONFIG						= "IDS_ASK_DB_CONFIG";
		public const string IDS_ASK_DB_MODIFYROOTDIR				= "IDS_ASK_DB_MODIFYROOTDIR";
		public const string IDS_ASK_DB_UPDATE						= "IDS_ASK_DB_UPDATE";
		public const string IDS_ASK_DSIO_READY						= "IDS_ASK_DSIO_READY";
		public const string IDS_ASK_MAL_DELETE						= "IDS_ASK_MAL_DELETE";
		public const string IDS_ASK_OID_DELETE						= "IDS_ASK_OID_DELETE";
		public const string IDS_ASK_PAT_DELETE						= "IDS_ASK_PAT_DELETE";
		public const string IDS_ASK_PAT_REMOVE						= "IDS_ASK_PAT_REMOVE";
		public const string IDS_ASK_PAT_RESTORE						= "IDS_ASK_PAT_RESTORE";
		public const string IDS_ASK_SRV_DELETE						= "IDS_ASK_SRV_DELETE";
		public const string IDS_ASK_WKL_DELETE						= "IDS_ASK_WKL_DELETE";
		public const string IDS_ASK_SDY_RETRIEVE					= "IDS_ASK_SDY_RETRIEVE";
		public const string IDS_ASK_SER_RETRIEVE					= "IDS_ASK_SER_RETRIEVE";
		public const string IDS_ASK_DAT_RETRIEVE					= "IDS_ASK_DAT_RETRIEVE";
		public const string IDS_ASK_SDY_FORWARD						= "IDS_ASK_SDY_FORWARD";
		public const string IDS_ASK_SER_FORWARD						= "IDS_ASK_SER_FORWARD";
		public const string IDS_ASK_DAT_FORWARD						= "IDS_ASK_DAT_FORWARD";
		/// <summary>
		/// The _YES and _NO constants are separate keys from their base question. Each has its own
		/// Add call and resource entry; none is derived from the base name at run time.
		/// </summary>
		public const string IDS_CONF_DB_DATAPATH_EXISTS				= "IDS_CONF_DB_DATAPATH_EXISTS";
		public const string IDS_CONF_DB_DATAPATH_NO					= "IDS_CONF_DB_DATAPATH_NO";
		public const string IDS_CONF_DB_DATAPATH_NOTFOUND			= "IDS_CONF_DB_DATAPATH_NOTFOUND";
		public const string IDS_CONF_DB_DATAPATH_YES				= "IDS_CONF_DB_DATAPATH_YES";
		public const string IDS_CONF_DB_MANUALMODE					= "IDS_CONF_DB_MANUALMODE";
		public const string IDS_CONF_DB_MANUALMODE_YES				= "IDS_CONF_DB_MANUALMODE_YES";
		public const string IDS_CONF_DB_MANUALMODE_NO				= "IDS_CONF_DB_MANUALMODE_NO";
		public const string IDS_CONF_DB_UPDATE						= "IDS_CONF_DB_UPDATE";
		public const string IDS_CONF_DB_UPDATE_YES					= "IDS_CONF_DB_UPDATE_YES";
		public const string IDS_CONF_DB_UPDATE_NO					= "IDS_CONF_DB_UPDATE_NO";
		public const string IDS_CONF_PAT_DELETE						= "IDS_CONF_PAT_DELETE";
		public const string IDS_CONF_PAT_DELETE_NO					= "IDS_CONF_PAT_DELETE_NO";
		public const string IDS_CONF_PAT_DELETE_YES					= "IDS_CONF_PAT_DELETE_YES";
		public const string IDS_CONF_DC_SRV_COMMON					= "IDS_CONF_DC_SRV_COMMON";
		public const string IDS_DISP_FILES							= "IDS_DISP_FILES";
		public const string IDS_DISP_ITEMS							= "IDS_DISP_ITEMS";
		public const string IDS_DISP_PATIENTS						= "IDS_DISP_PATIENTS";
		public const string IDS_DISP_SERVERS						= "IDS_DISP_SERVERS";
		public const string IDS_DISP_PROCEDURES						= "IDS_DISP_PROCEDURES";
		public const string IDS_DISP_PATIENTINSTANCES				= "IDS_DISP_PATIENTINSTANCES";
		public const string IDS_DISP_STUDYINSTANCES					= "IDS_DISP_STUDYINSTANCES";
		public const string IDS_DISP_VOLUMES						= "IDS_DISP_VOLUMES";
		/// <summary>
		/// Declaration order here differs from load order in InitializeResources. Neither order
		/// affects lookups, which match keys by equality only.
		/// </summary>
		public const string IDS_ERR_APP_FIND						= "IDS_ERR_APP_FIND";
		public const string IDS_ERR_APP_PATIENTID					= "IDS_ERR_APP_PATIENTID";
		public const string IDS_ERR_APP_PATIENTNAME					= "IDS_ERR_APP_PATIENTNAME";
		public const string IDS_ERR_APP_PATIENTDIR					= "IDS_ERR_APP_PATIENTDIR";
		public const string IDS_ERR_APP_START						= "IDS_ERR_APP_START";
		public const string IDS_ERR_APP_PRINT						= "IDS_ERR_APP_PRINT";
		public const string IDS_ERR_APP_RUNNING						= "IDS_ERR_APP_RUNNING";
		public const string IDS_ERR_APP_KDSERVICES					= "IDS_ERR_APP_KDSERVICES";
		public const string IDS_ERR_APP_KDSERVICES_VERSION			= "IDS_ERR_APP_KDSERVICES_VERSION";
		public const string IDS_ERR_APP_MULTIPLE_INSTANCES			= "IDS_ERR_APP_MULTIPLE_INSTANCES";
		/// <summary>
		/// A constant declared here without a matching Add call in InitializeResources compiles
		/// without complaint. The gap shows only at run time, when GetString returns the not-found
		/// text.
		/// </summary>
		public const string IDS_ERR_DB_ADDPHOTO						= "IDS_ERR_DB_ADDPHOTO";
		public const string IDS_ERR_DB_CONFIG_SERVERNAME			= "IDS_ERR_DB_CONFIG_SERVERNAME";
		public const string IDS_ERR_DB_CONFIG_CONNECTION			= "IDS_ERR_DB_CONFIG_CONNECTION";
		public const string IDS_ERR_DB_CONFIG_DATABASE				= "IDS_ERR_DB_CONFIG_DATABASE";
		public const string IDS_ERR_DB_INIT_DATABASE				= "IDS_ERR_DB_INIT_DATABASE";
		public const string IDS_ERR_DB_MISSINGCONFIG				= "IDS_ERR_DB_MISSINGCONFIG";
		public const string IDS_ERR_DB_PAT_NOTSAVED					= "IDS_ERR_DB_PAT_NOTSAVED";
		public const string IDS_ERR_DB_PAT_PATH						= "IDS_ERR_DB_PAT_PATH";
		public const string IDS_ERR_DB_PAT_PATHNOTFOUND				= "IDS_ERR_DB_PAT_PATHNOTFOUND";
		public const string IDS_ERR_DB_PAT_PATHUNDEFINED			= "IDS_ERR_DB_PAT_PATHUNDEFINED";
		public const string IDS_ERR_DB_ROOTUNDEFINED				= "IDS_ERR_DB_ROOTUNDEFINED";
		public const string IDS_ERR_DB_ROOTNOTFOUND					= "IDS_ERR_DB_ROOTNOTFOUND";
		public const string IDS_ERR_DB_SERVERNOTRUNNING				= "IDS_ERR_DB_SERVERNOTRUNNING";
		public const string IDS_ERR_DB_SERVERNOTACCESSIBLE			= "IDS_ERR_DB_SERVERNOTACCESSIBLE";
		public const string IDS_ERR_DB_TEST_DATAACCESS				= "IDS_ERR_DB_TEST_DATAACCESS";
		public const string IDS_ERR_DB_TEST_DATABASE				= "IDS_ERR_DB_TEST_DATABASE";
		public const string IDS_ERR_DB_TEST_ROOTPATH				= "IDS_ERR_DB_TEST_ROOTPATH";
		public const string IDS_ERR_DB_TRASHCAN						= "IDS_ERR_DB_TRASHCAN";
		public const string IDS_ERR_DB_TRASHCANNOTFOUND				= "IDS_ERR_DB_TRASHCANNOTFOUND";
		public const string IDS_ERR_DB_UNDEFINEDINSTANCE			= "IDS_ERR_DB_UNDEFINEDINSTANCE";
		public const string IDS_ERR_DB_APPVERSION					= "IDS_ERR_DB_APPVERSION";
		public const string IDS_ERR_DB_UPDATEMISSING				= "IDS_ERR_DB_UPDATEMISSING";
		public const string IDS_ERR_DB_UPDATEFAILED					= "IDS_ERR_DB_UPDATEFAILED";
		public const string IDS_ERR_DB_UPDATEADMIN					= "IDS_ERR_DB_UPDATEADMIN";
		public const string IDS_ERR_DB_UPDATENOTDONE				= "IDS_ERR_DB_UPDATENOTDONE";
		/// <summary>
		/// The DC constants share prefixes with INF, STAT, WAIT and WARN constants further down.
		/// The whole name is the key, so a shared ending never links two entries.
		/// </summary>
		public const string IDS_ERR_DC_DIR_NOTVALID					= "IDS_ERR_DC_DIR_NOTVALID";
		public const string IDS_ERR_DC_DIR_NOTFOUND					= "IDS_ERR_DC_DIR_NOTFOUND";
		public const string IDS_ERR_DC_DIR_NOTEMPTY					= "IDS_ERR_DC_DIR_NOTEMPTY";
		public const string IDS_ERR_DC_DIR_EXIST					= "IDS_ERR_DC_DIR_EXIST";
		public const string IDS_ERR_DC_FILE_NOTFOUND				= "IDS_ERR_DC_FILE_NOTFOUND";
		public const string IDS_ERR_DC_PRT_CONFIG					= "IDS_ERR_DC_PRT_CONFIG";
		public const string IDS_ERR_DC_PRT_HDIB						= "IDS_ERR_DC_PRT_HDIB";
		public const string IDS_ERR_DC_PRT_FILE						= "IDS_ERR_DC_PRT_FILE";
		public const string IDS_ERR_DC_PRT_PROCESS					= "IDS_ERR_DC_PRT_PROCESS";
		public const string IDS_ERR_DC_PRT_JOB						= "IDS_ERR_DC_PRT_JOB";
		public const string IDS_ERR_DC_PRT_ECHO						= "IDS_ERR_DC_PRT_ECHO";
		public const string IDS_ERR_DC_PRT_EXPORT_ERR				= "IDS_ERR_DC_PRT_EXPORT_ERR";
		public const string IDS_ERR_DC_PRT_EXPORT_FILE				= "IDS_ERR_DC_PRT_EXPORT_FILE";
		public const string IDS_ERR_DC_STORE						= "IDS_ERR_DC_STORE";
		public const string IDS_ERR_DC_FILE_NOTVALID				= "IDS_ERR_DC_FILE_NOTVALID";
		public const string IDS_ERR_DC_SRV_CONFIG					= "IDS_ERR_DC_SRV_CONFIG";
		public const string IDS_ERR_DC_QNR_MOVE						= "IDS_ERR_DC_QNR_MOVE";
		public const string IDS_ERR_DC_QNR_FORWARD					= "IDS_ERR_DC_QNR_FORWARD";
		public const string IDS_ERR_LOG_OPEN						= "IDS_ERR_LOG_OPEN";
		public const string IDS_ERR_UNKNOWN							= "IDS_ERR_UNKNOWN";
		public const string IDS_INF_DB_SELECTROOTDIR				= "IDS_INF_DB_SELECTROOTDIR";
		public const string IDS_INF_DC_ECHO							= "IDS_INF_DC_ECHO";
		public const string IDS_INF_DC_STORE						= "IDS_INF_DC_STORE";
		public const string IDS_INF_DC_QNR_PATIENT					= "IDS_INF_DC_QNR_PATIENT";
		public const string IDS_INF_DC_QNR_STUDY					= "IDS_INF_DC_QNR_STUDY";
		public const string IDS_INF_DC_QNR_DATA						= "IDS_INF_DC_QNR_DATA";
		public const string IDS_INF_DC_QNR_MOVE						= "IDS_INF_DC_QNR_MOVE";
		public const string IDS_INF_DC_QNR_FORWARD					= "IDS_INF_DC_QNR_FORWARD";
		public const string IDS_INF_DATA_SAVED						= "IDS_INF_DATA_SAVED";
		public const string IDS_INF_PAT_REASON						= "IDS_INF_PAT_REASON";
		public const string IDS_INF_SRV_AETITLE						= "IDS_INF_SRV_AETITLE";
		public const string IDS_INF_LIC_RESTART						= "IDS_INF_LIC_RESTART";
		public const string IDS_STAT_DB_CONNECTSUCCESS				= "IDS_STAT_DB_CONNECTSUCCESS";
		public const string IDS_STAT_DB_CONNECTERROR				= "IDS_STAT_DB_CONNECTERROR";
		public const string IDS_STAT_DB_UPGRADE						= "IDS_STAT_DB_UPGRADE";
		public const string IDS_STAT_DC_ECHOSUCCESS					= "IDS_STAT_DC_ECHOSUCCESS";
		public const string IDS_STAT_DC_ECHOERROR					= "IDS_STAT_DC_ECHOERROR";
		public const string IDS_STAT_DC_PRINTSUCCESS				= "IDS_STAT_DC_PRINTSUCCESS";
		public const string IDS_STAT_DATA_TRANSFERNONE				= "IDS_STAT_DATA_TRANSFERNONE";
		public const string IDS_STAT_DC_STORESUCCESS				= "IDS_STAT_DC_STORESUCCESS";
		public const string IDS_STAT_DSIO							= "IDS_STAT_DSIO";
		public const string IDS_STAT_DC_PRT_EXPORT_SUCCESS			= "IDS_STAT_DC_PRT_EXPORT_SUCCESS";
		public const string IDS_STAT_XML_TRANSFERSUCCESS			= "IDS_STAT_XML_TRANSFERSUCCESS";
		public const string IDS_STAT_XML_TRANSFERERROR				= "IDS_STAT_XML_TRANSFERERROR";
		/// <summary>
		/// Each IMG constant is a separate caption key. IDS_STR_VOL_CT, declared after them, is not
		/// part of this group as far as lookups are concerned.
		/// </summary>
		public const string IDS_STR_IMG_DX							= "IDS_STR_IMG_DX";
		public const string IDS_STR_IMG_IO							= "IDS_STR_IMG_IO";
		public const string IDS_STR_IMG_VL							= "IDS_STR_IMG_VL";
		public const string IDS_STR_IMG_SC							= "IDS_STR_IMG_SC";
		public const string IDS_STR_IMG_RVG							= "IDS_STR_IMG_RVG";
		public const string IDS_STR_IMG_FMS							= "IDS_STR_IMG_FMS";
		public const string IDS_STR_IMG_CTW							= "IDS_STR_IMG_CTW";
		public const string IDS_STR_IMG_PANO						= "IDS_STR_IMG_PANO";
		public const string IDS_STR_IMG_CEPH						= "IDS_STR_IMG_CEPH";
		public const string IDS_STR_IMG_STV							= "IDS_STR_IMG_STV";
		public const string IDS_STR_IMG_DICOM						= "IDS_STR_IMG_DICOM";
		public const string IDS_STR_IMG_SCAN_BW						= "IDS_STR_IMG_SCAN_BW";
		public const string IDS_STR_IMG_SCAN_COLOR					= "IDS_STR_IMG_SCAN_COLOR";
		public const string IDS_STR_IMG_INFO						= "IDS_STR_IMG_INFO";
		public const string IDS_STR_IMG_IMAGE						= "IDS_STR_IMG_IMAGE";
		public const string IDS_STR_IMG_CR							= "IDS_STR_IMG_CR";
		public const string IDS_STR_IMG_CRIO						= "IDS_STR_IMG_CRIO";
		public const string IDS_STR_IMG_CRPANO						= "IDS_STR_IMG_CRPANO";
		public const string IDS_STR_IMG_CRCEPH						= "IDS_STR_IMG_CRCEPH";
		public const string IDS_STR_IMG_CT							= "IDS_STR_IMG_CT";
		public const string IDS_STR_VOL_CT							= "IDS_STR_VOL_CT";
		/// <summary>
		/// Lookup goes by exact string value, so a constant's value must match the resource entry
		/// character for character, letter case included.
		/// </summary>
		public const string IDS_STR_FILE_NOTFOUND					= "IDS_STR_FILE_NOTFOUND";
		public const string IDS_STR_FILE_INFO						= "IDS_STR_FILE_INFO";
		public const string IDS_STR_DATE_CREATION					= "IDS_STR_DATE_CREATION";
		public const string IDS_STR_DATE_MODIFICATION				= "IDS_STR_DATE_MODIFICATION";
		public const string IDS_STR_DATE_START						= "IDS_STR_DATE_START";
		public const string IDS_STR_PHYS_REFERRING					= "IDS_STR_PHYS_REFERRING";
		public const string IDS_STR_PHYS_REQUESTING					= "IDS_STR_PHYS_REQUESTING";
		public const string IDS_STR_PHYS_PERFORMING					= "IDS_STR_PHYS_PERFORMING";
		public const string IDS_STR_PHONE_HOME						= "IDS_STR_PHONE_HOME";
		public const string IDS_STR_PHONE_MOBILE					= "IDS_STR_PHONE_MOBILE";
		public const string IDS_STR_PHONE_BUSSINESS					= "IDS_STR_PHONE_BUSSINESS";
		public const string IDS_STR_INSTANCEUID						= "IDS_STR_INSTANCEUID";
		public const string IDS_STR_SOPCLASSUID						= "IDS_STR_SOPCLASSUID";
		public const string IDS_STR_REFIMAGEUID						= "IDS_STR_REFIMAGEUID";
		public const string IDS_STR_TSYNTAXUID						= "IDS_STR_TSYNTAXUID";
		public const string IDS_STR_SERIESUID						= "IDS_STR_SERIESUID";
		public const string IDS_STR_STUDYUID						= "IDS_STR_STUDYUID";
		public const string IDS_STR_PHOTO_ID						= "IDS_STR_PHOTO_ID";
		public const string IDS_STR_PHOTO_COMMENTS					= "IDS_STR_PHOTO_COMMENTS";
		public const string IDS_STR_LASTACCESSED					= "IDS_STR_LASTACCESSED";
		public const string IDS_STR_BIRTHDATE 						= "IDS_STR_BIRTHDATE";
		public const string IDS_STR_SSN     						= "IDS_STR_SSN";
		public const string IDS_STR_OTHERIDS						= "IDS_STR_OTHERIDS";
		public const string IDS_STR_ADDITIONALHISTORY 				= "IDS_STR_ADDITIONALHISTORY";
		public const string IDS_STR_PREGNANCYSTATUS 				= "IDS_STR_PREGNANCYSTATUS";
		public const string IDS_STR_ETHNICGROUP  					= "IDS_STR_ETHNICGROUP";		
		public const string IDS_STR_DATADIRECTORY 					= "IDS_STR_DATADIRECTORY";
		public const string IDS_STR_DATACOUNTER  					= "IDS_STR_DATACOUNTER";
		public const string IDS_STR_DATAVERSION  					= "IDS_STR_DATAVERSION";
		public const string IDS_STR_ADMISSIONID    					= "IDS_STR_ADMISSIONID";
		public const string IDS_STR_ACCESSIONNUMBER  				= "IDS_STR_ACCESSIONNUMBER";
		public const string IDS_STR_CURRENTLOCATION  				= "IDS_STR_CURRENTLOCATION";
		public const string IDS_STR_REQUESTEDPROCEDURE 				= "IDS_STR_REQUESTEDPROCEDURE";
		public const string IDS_STR_STUDYSTATUSID	 				= "IDS_STR_STUDYSTATUSID";
		public const string IDS_STR_TRANSPORTARRANGEMENTS 			= "IDS_STR_TRANSPORTARRANGEMENTS";
		public const string IDS_STR_SCHEDULEDPROCSTEP				= "IDS_STR_SCHEDULEDPROCSTEP";
		public const string IDS_STR_PREMEDICATION    				= "IDS_STR_PREMEDICATION";
		public const string IDS_STR_STATIONNAME      				= "IDS_STR_STATIONNAME";
		public const string IDS_STR_STATIONAETITLE	 				= "IDS_STR_STATIONAETITLE";
		public const string IDS_STR_MEDICALALERTS    				= "IDS_STR_MEDICALALERTS";
		public const string IDS_STR_SPECIALNEEDS     				= "IDS_STR_SPECIALNEEDS";
		public const string IDS_STR_TESTCONNECTION   				= "IDS_STR_TESTCONNECTION";
		public const string IDS_STR_CONNECTEDTO      				= "IDS_STR_CONNECTEDTO";
		public const string IDS_STR_DISCONNECTEDMODEON				= "IDS_STR_DISCONNECTEDMODEON";
		public const string IDS_STR_NOTCONNECTED     				= "IDS_STR_NOTCONNECTED";
		public const string IDS_STR_SQLSERVERAUTHENTICATION 		= "IDS_STR_SQLSERVERAUTHENTICATION";
		public const string IDS_STR_WINDOWSNTAUTHENTICATION 		= "IDS_STR_WINDOWSNTAUTHENTICATION";
		public const string IDS_STR_PRINTERDEFAULT    				= "IDS_STR_PRINTERDEFAULT";
		public const string IDS_STR_MYDESKTOP        				= "IDS_STR_MYDESKTOP";
		public const string IDS_STR_SYSTEMFOLDER      				= "IDS_STR_SYSTEMFOLDER";
		public const string IDS_STR_MYDOCUMENTS       				= "IDS_STR_MYDOCUMENTS";
		public const string IDS_STR_MYCOMPUTER       				= "IDS_STR_MYCOMPUTER";
		public const string IDS_STR_CONTROLPANEL     				= "IDS_STR_CONTROLPANEL";
		public const string IDS_STR_CONTROLPANEL_DESCRIPTION 		= "IDS_STR_CONTROLPANEL_DESCRIPTION";
		public const string IDS_STR_NETWORKNEIGHBORHOOD      		= "IDS_STR_NETWORKNEIGHBORHOOD";
		public const string IDS_STR_LIC_LIMITED 					= "IDS_STR_LIC_LIMITED";
		public const string IDS_STR_LIC_AUTHORIZED 					= "IDS_STR_LIC_AUTHORIZED";
		public const string IDS_STR_LIC_DEMO 						= "IDS_STR_LIC_DEMO";
		public const string IDS_STR_LIC_GRACE 						= "IDS_STR_LIC_GRACE";
		/// <summary>
		/// The nine position constants pair the rows TOP, MIDDLE and BOTTOM with the columns LEFT,
		/// CENTER and RIGHT. Each of the nine has its own Add call in InitializeResources.
		/// </summary>
		public const string IDS_STR_TOP_LEFT 						= "IDS_STR_TOP_LEFT";
		public const string IDS_STR_TOP_CENTER 						= "IDS_STR_TOP_CENTER";
		public const string IDS_STR_TOP_RIGHT 						= "IDS_STR_TOP_RIGHT";
		public const string IDS_STR_MIDDLE_LEFT 					= "IDS_STR_MIDDLE_LEFT";
		public const string IDS_STR_MIDDLE_CENTER 					= "IDS_STR_MIDDLE_CENTER";
		public const string IDS_STR_MIDDLE_RIGHT 					= "IDS_STR_MIDDLE_RIGHT";
		public const string IDS_STR_BOTTOM_LEFT 					= "IDS_STR_BOTTOM_LEFT";
		public const string IDS_STR_BOTTOM_CENTER 					= "IDS_STR_BOTTOM_CENTER";
		public const string IDS_STR_BOTTOM_RIGHT 					= "IDS_STR_BOTTOM_RIGHT";
		public const string IDS_STR_LIST_PATIENTS					= "IDS_STR_LIST_PATIENTS";
		public const string IDS_STR_LIST_STUDIES					= "IDS_STR_LIST_STUDIES";
		public const string IDS_STR_FILTERED						= "IDS_STR_FILTERED";
		public const string IDS_STR_SRV_UNKNOWN						= "IDS_STR_SRV_UNKNOWN";
		public const string IDS_STR_SRV_RUNNING						= "IDS_STR_SRV_RUNNING";
		public const string IDS_STR_SRV_STOPPED						= "IDS_STR_SRV_STOPPED";
		public const string IDS_STR_IMPORT_FILE						= "IDS_STR_IMPORT_FILE";
		public const string IDS_STR_IMPORT_ERROR					= "IDS_STR_IMPORT_ERROR";
		public const string IDS_STR_IMPORT_SUCCESS					= "IDS_STR_IMPORT_SUCCESS";
		public const string IDS_STR_IMPORT_WARNING					= "IDS_STR_IMPORT_WARNING";
		public const string IDS_STR_SQLSERVER_ERROR					= "IDS_STR_SQLSERVER_ERROR";
		public const string IDS_STR_WKL_NONE						= "IDS_STR_WKL_NONE";
		/// <summary>
		/// The WAIT constants are declared in an order of their own, separate from their Add calls.
		/// A search for a key should use its name, not its place in the list.
		/// </summary>
		public const string IDS_WAIT_DB_UPGRADE_FILE				= "IDS_WAIT_DB_UPGRADE_FILE";
		public const string IDS_WAIT_DB_UPGRADE_PAT					= "IDS_WAIT_DB_UPGRADE_PAT";
		public const string IDS_WAIT_DB_UPDATE						= "IDS_WAIT_DB_UPDATE";
		public const string IDS_WAIT_DC_STORE						= "IDS_WAIT_DC_STORE";
		public const string IDS_WAIT_PLEASE							= "IDS_WAIT_PLEASE";
		public const string IDS_WAIT_PAT_MODIFY						= "IDS_WAIT_PAT_MODIFY";
		public const string IDS_WAIT_PAT_DELETE						= "IDS_WAIT_PAT_DELETE";
		public const string IDS_WAIT_PAT_RESTORE					= "IDS_WAIT_PAT_RESTORE";
		public const string IDS_WAIT_PAT_LOADLIST					= "IDS_WAIT_PAT_LOADLIST";
		public const string IDS_WAIT_DC_READDIR						= "IDS_WAIT_DC_READDIR";
		public const string IDS_WAIT_PAT_FILELIST					= "IDS_WAIT_PAT_FILELIST";
		public const string IDS_WAIT_IMG_PREVIEW					= "IDS_WAIT_IMG_PREVIEW";
		public const string IDS_WAIT_IMG_DISPLAY					= "IDS_WAIT_IMG_DISPLAY";
		public const string IDS_WAIT_DATA_PRINT						= "IDS_WAIT_DATA_PRINT";
		public const string IDS_WAIT_DATA_TRANSFER					= "IDS_WAIT_DATA_TRANSFER";
		public const string IDS_WAIT_DATA_EXPORT					= "IDS_WAIT_DATA_EXPORT";
		public const string IDS_WAIT_PAT_FIND						= "IDS_WAIT_PAT_FIND";
		public const string IDS_WAIT_IMG_IMPORT						= "IDS_WAIT_IMG_IMPORT";
		public const string IDS_WAIT_IMG_STARTAPP					= "IDS_WAIT_IMG_STARTAPP";
		public const string IDS_WAIT_VOL_STARTAPP					= "IDS_WAIT_VOL_STARTAPP";
		public const string IDS_WAIT_SRV_CREATE						= "IDS_WAIT_SRV_CREATE";
		public const string IDS_WAIT_SRV_MODIFY						= "IDS_WAIT_SRV_MODIFY";
		public const string IDS_WAIT_SRV_DELETE						= "IDS_WAIT_SRV_DELETE";
		public const string IDS_WAIT_SRV_TESTCONNECTION				= "IDS_WAIT_SRV_TESTCONNECTION";
		public const string IDS_WAIT_SRV_LOADLIST					= "IDS_WAIT_SRV_LOADLIST";
		public const string IDS_WAIT_FILE_STARTAPP					= "IDS_WAIT_FILE_STARTAPP";
		public const string IDS_WAIT_PAT_CREATE						= "IDS_WAIT_PAT_CREATE";
		public const string IDS_WAIT_PAT_REMOVE 					= "IDS_WAIT_PAT_REMOVE";
		public const string IDS_WAIT_PAT_STARTAPP					= "IDS_WAIT_PAT_STARTAPP";
		public const string IDS_WAIT_DB_INITIALIZATION				= "IDS_WAIT_DB_INITIALIZATION";
		public const string IDS_WAIT_DB_INITSERVER					= "IDS_WAIT_DB_INITSERVER";
		public const string IDS_WAIT_FILE_PROCESSING				= "IDS_WAIT_FILE_PROCESSING";
		public const string IDS_WAIT_DB_CONFIGURATION				= "IDS_WAIT_DB_CONFIGURATION";
		public const string IDS_WAIT_SERVER_CONTROL					= "IDS_WAIT_SERVER_CONTROL";
		public const string IDS_WAIT_DB_UPGRADE						= "IDS_WAIT_DB_UPGRADE";
		public const string IDS_WAIT_DSIO_EXPORT					= "IDS_WAIT_DSIO_EXPORT";
		public const string IDS_WAIT_APP_CONFIGURATION				= "IDS_WAIT_APP_CONFIGURATION";
		public const string IDS_WAIT_DC_STOREIMAGES					= "IDS_WAIT_DC_STOREIMAGES";
		public const string IDS_WAIT_WKL_LOADLIST					= "IDS_WAIT_WKL_LOADLIST";
		public const string IDS_WAIT_WKL_CREATE						= "IDS_WAIT_WKL_CREATE";
		public const string IDS_WAIT_WKL_MODIFY						= "IDS_WAIT_WKL_MODIFY";
		public const string IDS_WAIT_WKL_DELETE						= "IDS_WAIT_WKL_DELETE";
		public const string IDS_WAIT_SDY_LOADLIST					= "IDS_WAIT_SDY_LOADLIST";
		public const string IDS_WAIT_DAT_LOADLIST					= "IDS_WAIT_DAT_LOADLIST";
		public const string IDS_WAIT_SDY_RETRIEVE					= "IDS_WAIT_SDY_RETRIEVE";
		public const string IDS_WAIT_SER_RETRIEVE					= "IDS_WAIT_SER_RETRIEVE";
		public const string IDS_WAIT_DAT_RETRIEVE					= "IDS_WAIT_DAT_RETRIEVE";
		public const string IDS_WAIT_SDY_FORWARD					= "IDS_WAIT_SDY_FORWARD";
		public const string IDS_WAIT_SER_FORWARD					= "IDS_WAIT_SER_FORWARD";
		public const string IDS_WAIT_DAT_FORWARD					= "IDS_WAIT_DAT_FORWARD";
		public const string IDS_WAIT_LIC_INITIALIZATION				= "IDS_WAIT_LIC_INITIALIZATION";
		public const string IDS_WAIT_LOG_FILES						= "IDS_WAIT_LOG_FILES";
		public const string IDS_WAIT_XML_TRANSFER					= "IDS_WAIT_XML_TRANSFER";
		public const string IDS_WAIT_XML_TRANSFERAUTO				= "IDS_WAIT_XML_TRANSFERAUTO";
		/// <summary>
		/// The WARN constants are separate from the ERR, INF and CONF constants that share their
		/// middle part. Each needs its own Add call and resource entry.
		/// </summary>
		public const string IDS_WARN_DB_ADMIN						= "IDS_WARN_DB_ADMIN";
		public const string IDS_WARN_DB_CONFIG_CONNECTION			= "IDS_WARN_DB_CONFIG_CONNECTION";
		public const string IDS_WARN_DB_SERVER_ADMIN				= "IDS_WARN_DB_SERVER_ADMIN";
		public const string IDS_WARN_DB_UPGRADE_ADMIN				= "IDS_WARN_DB_UPGRADE_ADMIN";
		public const string IDS_WARN_DC_DEFAULT						= "IDS_WARN_DC_DEFAULT";
		public const string IDS_WARN_DC_SRV_INIT					= "IDS_WARN_DC_SRV_INIT";
		public const string IDS_WARN_DC_SRV_RUNNING					= "IDS_WARN_DC_SRV_RUNNING";
		public const string IDS_WARN_DC_SRV_COMMON					= "IDS_WARN_DC_SRV_COMMON";
		public const string IDS_WARN_DC_STORE						= "IDS_WARN_DC_STORE";
		public const string IDS_WARN_DIR_FILE						= "IDS_WARN_DIR_FILE";
		public const string IDS_WARN_DSIO_ADMIN						= "IDS_WARN_DSIO_ADMIN";
		public const string IDS_WARN_PAT_EMPTYFIELDS				= "IDS_WARN_PAT_EMPTYFIELDS";
		public const string IDS_WARN_PAT_BIRTHDATE					= "IDS_WARN_PAT_BIRTHDATE";
		public const string IDS_WARN_PAT_EMPTYPATH					= "IDS_WARN_PAT_EMPTYPATH";
		public const string IDS_WARN_PAT_EXISTS						= "IDS_WARN_PAT_EXISTS";
		public const string IDS_WARN_CFG_DATATYPE					= "IDS_WARN_CFG_DATATYPE";
		public const string IDS_WARN_LIC_DEMO_INFO					= "IDS_WARN_LIC_DEMO_INFO";
		public const string IDS_WARN_LIC_DEMO_EXPIRED				= "IDS_WARN_LIC_DEMO_EXPIRED";
		public const string IDS_WARN_LIC_GRACE_INFO					= "IDS_WARN_LIC_GRACE_INFO";
		public const string IDS_WARN_LIC_GRACE_EXPIRED				= "IDS_WARN_LIC_GRACE_EXPIRED";
		public const string IDS_WARN_LIC_FIELD_EMPTY				= "IDS_WARN_LIC_FIELD_EMPTY";
		public const string IDS_WARN_LIC_WRONG						= "IDS_WARN_LIC_WRONG";
		/// <summary>
		/// The WRD constants name single words. GetString trims their text and GetTitledString or
		/// GetParenthesizedString add punctuation, so the resources need no captions with colons or
		/// brackets.
		/// </summary>
		public const string IDS_WRD_NOTAVAILABLE					= "IDS_WRD_NOTAVAILABLE";
		public const string IDS_WRD_NONE							= "IDS_WRD_NONE";
		public const string IDS_WRD_YES								= "IDS_WRD_YES";
		public const string IDS_WRD_NO								= "IDS_WRD_NO";
		public const string IDS_WRD_KBYTES							= "IDS_WRD_KBYTES";
		public const string IDS_WRD_CREATION						= "IDS_WRD_CREATION";
		public const string IDS_WRD_MODIFICATION					= "IDS_WRD_MODIFICATION";
		public const string IDS_WRD_DONE							= "IDS_WRD_DONE";
		public const string IDS_WRD_ERROR							= "IDS_WRD_ERROR";
		public const string IDS_WRD_SUCCESS							= "IDS_WRD_SUCCESS";
		public const string IDS_WRD_CREATED							= "IDS_WRD_CREATED";
		public const string IDS_WRD_MODIFIED						= "IDS_WRD_MODIFIED";
		public const string IDS_WRD_SIZE							= "IDS_WRD_SIZE";
		public const string IDS_WRD_ACQUIRED						= "IDS_WRD_ACQUIRED";
		public const string IDS_WRD_DIMENSIONS						= "IDS_WRD_DIMENSIONS";
		public const string IDS_WRD_COMPRESSION						= "IDS_WRD_COMPRESSION";
		public const string IDS_WRD_MODALITY						= "IDS_WRD_MODALITY";
		public const string IDS_WRD_BITS							= "IDS_WRD_BITS";
		public const string IDS_WRD_AMERICAN						= "IDS_WRD_AMERICAN";
		public const string IDS_WRD_EUROPEAN						= "IDS_WRD_EUROPEAN";
		public const string IDS_WRD_IDENTIFIER						= "IDS_WRD_IDENTIFIER";
		public const string IDS_WRD_LASTNAME						= "IDS_WRD_LASTNAME";
		public const string IDS_WRD_FIRSTNAME						= "IDS_WRD_FIRSTNAME";
		public const string IDS_WRD_MIDDLENAME						= "IDS_WRD_MIDDLENAME";
		public const string IDS_WRD_PREFIXNAME						= "IDS_WRD_PREFIXNAME";
		public const string IDS_WRD_SUFFIXNAME						= "IDS_WRD_SUFFIXNAME";
		public const string IDS_WRD_SEX								= "IDS_WRD_SEX";
		public const string IDS_WRD_COMMENTS						= "IDS_WRD_COMMENTS";
		public const string IDS_WRD_ADDRESS							= "IDS_WRD_ADDRESS";
		public const string IDS_WRD_UNKNOWN							= "IDS_WRD_UNKNOWN";
		public const string IDS_WRD_POSSIBLE						= "IDS_WRD_POSSIBLE";
		public const string IDS_WRD_PATIENT							= "IDS_WRD_PATIENT";
		public const string IDS_WRD_VISIT							= "IDS_WRD_VISIT";
		public const string IDS_WRD_IMPORT							= "IDS_WRD_IMPORT";
		public const string IDS_WRD_PATIENTIMPORT					= "IDS_WRD_PATIENTIMPORT";
		public const string IDS_WRD_DESCRIPTION						= "IDS_WRD_DESCRIPTION";
		public const string IDS_WRD_PRIORITY						= "IDS_WRD_PRIORITY";
		public const string IDS_WRD_LOCATION						= "IDS_WRD_LOCATION";
		public const string IDS_WRD_MISCELLANEOUS					= "IDS_WRD_MISCELLANEOUS";
		public const string IDS_WRD_STATE							= "IDS_WRD_STATE";
		public const string IDS_WRD_WEIGHT							= "IDS_WRD_WEIGHT";
		public const string IDS_WRD_READY							= "IDS_WRD_READY";
		public const string IDS_WRD_DAYS							= "IDS_WRD_DAYS";
		public const string IDS_WRD_VERSION							= "IDS_WRD_VERSION";
		public const string IDS_WRD_MAGNIFICATION					= "IDS_WRD_MAGNIFICATION";
		public const string IDS_WRD_FILTERED						= "IDS_WRD_FILTERED";
		public const string IDS_WRD_LOCAL							= "IDS_WRD_LOCAL";
		public const string IDS_WRD_FOLDER							= "IDS_WRD_FOLDER";
		public const string IDS_WRD_FILE							= "IDS_WRD_FILE";
		public const string IDS_WRD_INSTITUTION						= "IDS_WRD_INSTITUTION";
		public const string IDS_WRD_DEPARTMENT						= "IDS_WRD_DEPARTMENT";
		public const string IDS_WRD_PRINTED							= "IDS_WRD_PRINTED";
		public const string IDS_WRD_ORIENTATION						= "IDS_WRD_ORIENTATION";
		public const string IDS_WRD_DGYCM2							= "IDS_WRD_DGYCM2";
		public const string IDS_WRD_STACKS							= "IDS_WRD_STACKS";
		public const string IDS_WRD_FRAMES							= "IDS_WRD_FRAMES";
		public const string IDS_WRD_LOCALIZERS						= "IDS_WRD_LOCALIZERS";
		/// <summary>
		/// These two STR constants are declared after the WRD block, matching their place at the
		/// end of InitializeResources.
		/// </summary>
		public const string IDS_STR_NOSTACK							= "IDS_STR_NOSTACK";
		/// <summary>
		/// The private g_oStringTable declared below is the only shared state. It is null until
		/// InitializeResources assigns it and is read by GetString afterwards. Nothing in this
		/// class clears or reassigns it, so the strings stay in the UI culture that was current
		/// when they were loaded.
		/// </summary>
		public const string IDS_STR_NOLOCALIZER						= "IDS_STR_NOLOCALIZER";
		
		// Container for custom string resources
		private static Hashtable g_oStringTable = null;
		
		#endregion
	}
}
