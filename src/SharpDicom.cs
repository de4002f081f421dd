/*
 * Collects the DICOM-side helpers of a patient and image desktop application: constant codes (date
 * and time formats, SOP class and transfer syntax UIDs, print session values, settings key names),
 * conversion of DICOM date, time and person-name strings, and an echo check on servers that
 * reports through message boxes. Two Windows Forms controls show rows of typed data tables:
 * assigning their DataTable property subscribes them to the table's change events, and each event
 * is turned into a list item for Add actions and handed to the base OnItemChanged. Filling a
 * control is bracketed: selection events and sorting are suspended, the list is cleared and
 * loaded, then sorting and events are restored while m_bFilling marks the span. Process passes the
 * paths of selected image files, with the current patient, to an imaging application.
 */
namespace LanraLor {
	using System;
	using System.IO;
	using System.Data;
	using System.ComponentModel;
	using System.Windows.Forms;

	using SQLDMO;

	using WrapTrophyWindows;
	using WrapEtiam;
	using WrapWin32API;
	
	/// <summary>
	/// defined Dicom constants
	/// </summary>
	public class DcCommon {

		public const	string	DC_DATE_FORMAT						= "yyyyMMdd";
		/// <summary>
		/// Used for any trimmed date whose length is not 8, so a 10-character dotted value parses;
		/// any other length fails to parse and ToDateTime returns null.
		/// </summary>
		public const	string	DC_DATE_OLDFORMAT					= "yyyy.MM.dd";
		public const	string	DC_TIME_FORMAT						= "HHmmss";
		/// <summary>
		/// Separates the components of a person name; GetNameComponent splits on it into at most
		/// five parts.
		/// </summary>
		public const	char	DC_VRPN_COMPSEPCHAR					= '^';
		/// <summary>
		/// Separates the values of one element when it holds more than one value.
		/// </summary>
		public const	char	DC_VM_DELIMITER						= '\\';
		public const	string	DC_SEX_MALE							= "M";
		public const	string	DC_SEX_FEMALE						= "F";
		public const	string	DC_SEX_OTHER						= "O";

		public const	string	DC_SOPCLASSUID_DXPRESENTATION		= "1.2.840.10008.5.1.4.1.1.1.1";
		public const	string	DC_SOPCLASSUID_DXPROCESSING			= "1.2.840.10008.5.1.4.1.1.1.1.1";
		public const	string	DC_SOPCLASSUID_IOPRESENTATION		= "1.2.840.10008.5.1.4.1.1.1.3";
		public const	string	DC_SOPCLASSUID_IOPROCESSING			= "1.2.840.10008.5.1.4.1.1.1.3.1";
		public const	string	DC_SOPCLASSUID_SECONDCAPTURE		= "1.2.840.10008.5.1.4.1.1.7";
		public const	string	DC_SOPCLASSUID_XR3DCRANIOFACIAL		= "1.2.840.10008.5.1.4.1.1.13.1.2";
		public const	string	DC_SOPCLASSUID_CR					= "1.2.840.10008.5.1.4.1.1.1";
		public const	string	DC_SOPCLASSUID_CT					= "1.2.840.10008.5.1.4.1.1.2";
		/// <summary>
		/// Declared static readonly rather than const, so other assemblies read the value at run
		/// time instead of copying it at build time.
		/// </summary>
		public static readonly string DC_KDIS_CRIO_PLATETYPE_ID		= "Velneto IO";

		public const	string	DC_TSYNTAXUID_IMPVRLE				= "1.2.840.10008.1.2";
		public const	string	DC_TSYNTAXUID_EXPVRLE				= "1.2.840.10008.1.2.1";
		public const	string	DC_TSYNTAXUID_EXPVRBE				= "1.2.840.10008.1.2.2";
		public const	string	DC_TSYNTAXUID_JPEGLOSSYBASELINE		= "1.2.840.10008.1.2.4.50";
		public const	string	DC_TSYNTAXUID_JPEGLOSSYEXTENDED		= "1.2.840.10008.1.2.4.51";
		public const	string	DC_TSYNTAXUID_JPEGLOSSLESS			= "1.2.840.10008.1.2.4.57";
		public const	string	DC_TSYNTAXUID_JPEGLOSSLESS1			= "1.2.840.10008.1.2.4.70";
		public const	string	DC_TSYNTAXUID_JPEG2000LOSSLESS		= "1.2.840.10008.1.2.4.90";
		public const	string	DC_TSYNTAXUID_JPEG2000LOSSY			= "1.2.840.10008.1.2.4.91";

		/// <summary>
		/// Integer codes for the printer kinds; DC_PRINTER_GRAYSCALE and DC_PRINTER_COLOR are the
		/// only two values defined here.
		/// </summary>
		public readonly static int DC_PRINTER_GRAYSCALE				= 1;
		public readonly static int DC_PRINTER_COLOR					= 2;
		
		/// <summary>
		/// Text values for print session and film attributes, kept exactly in the upper-case
		/// spelling that is sent.
		/// </summary>
		public readonly static	string DC_PRINTPRIORITY_LOW				= "LOW";
		public readonly static	string DC_PRINTPRIORITY_MEDIUM			= "MED";
		public readonly static	string DC_PRINTPRIORITY_HIGH			= "HIGH";
		public readonly static	string DC_MEDIUMTYPE_PAPER				= "PAPER";
		public readonly static	string DC_MEDIUMTYPE_CLEARFILM			= "CLEAR FILM";
		public readonly static	string DC_MEDIUMTYPE_BLUEFILM			= "BLUE FILM";
		public readonly static	string DC_FILMDESTINATION_PROCESSOR		= "PROCESSOR";
		public readonly static	string DC_FILMDESTINATION_MAGAZINE		= "MAGAZINE";
		public readonly static	string DC_FILMDESTINATION_BIN_1			= "BIN_1";
		public readonly static	string DC_FILMDESTINATION_BIN_2			= "BIN_2";
		public readonly static	string DC_FILMDESTINATION_BIN_3			= "BIN_3";
		public readonly static	string DC_FILMDESTINATION_BIN_4			= "BIN_4";
		public readonly static	string DC_FILMDESTINATION_BIN_5			= "BIN_5";
		public readonly static	string DC_FILMDESTINATION_BIN_6			= "BIN_6";
		public readonly static	string DC_FILMDESTINATION_BIN_7			= "BIN_7";
		public readonly static	string DC_FILMDESTINATION_BIN_8			= "BIN_8";
		public readonly static	string DC_FILMDESTINATION_BIN_9			= "BIN_9";
		public readonly static	string DC_FILMDESTINATION_BIN_10		= "BIN_10";
		public readonly static	string DC_FILMSESSIONLABEL_TROPHY		= "TROPHY";
		public readonly static	string DC_IMAGEDISPLAYFORMAT_STANDARD	= "STANDARD";
		public readonly static	string DC_FILMORIENTATION_PORTRAIT		= "PORTRAIT";
		public readonly static	string DC_FILMORIENTATION_LANDSCAPE		= "LANDSCAPE";
		public const	string DC_FOR_PROCESSING_PRES_INT_TYPE			= "FOR PROCESSING";
		public const	string DC_FILMSIZEID_8INX10IN					= "8INX10IN";
		public const	string DC_FILMSIZEID_8_5INX11IN					= "8_5INX11IN";
		public const	string DC_FILMSIZEID_10INX12IN					= "10INX12IN";
		public const	string DC_FILMSIZEID_10INX14IN					= "10INX14IN";
		public const	string DC_FILMSIZEID_11INX14IN					= "11INX14IN";
		public const	string DC_FILMSIZEID_11INX17IN					= "11INX17IN";
		public const	string DC_FILMSIZEID_14INX14IN					= "14INX14IN";
		public const	string DC_FILMSIZEID_14INX17IN					= "14INX17IN";
		public const	string DC_FILMSIZEID_24CMX24CM					= "24CMX24CM";
		public const	string DC_FILMSIZEID_24CMX30CM					= "24CMX30CM";
		public const	string DC_FILMSIZEID_A4						    = "A4";
		public const	string DC_FILMSIZEID_A3						    = "A3";
		
		/// <summary>
		/// File name of the directory index file inside a DICOM media folder.
		/// </summary>
		public readonly static string					DC_DICOMDIR_NAME	= "DICOMDIR";

		public readonly static	string DC_MAGNIFICATIONTYPE_REPLICATE	= "REPLICATE";
		public readonly static	string DC_MAGNIFICATIONTYPE_BILINEAR	= "BILINEAR";
		public readonly static	string DC_MAGNIFICATIONTYPE_CUBIC		= "CUBIC";
		public readonly static	string DC_MAGNIFICATIONTYPE_NONE		= "NONE";
		public readonly static	string DC_BORDERDENSITY_BLACK			= "BLACK";
		public readonly static	string DC_BORDERDENSITY_WHITE			= "WHITE";
		public readonly static	string DC_EMPTYIMAGEDENSITY_BLACK		= "BLACK";
		public readonly static	string DC_EMPTYIMAGEDENSITY_WHITE		= "WHITE";

		/// <summary>
		/// convert DICOM date and time into DateTime format
		/// </summary>
		/// <param name="date">DICOM date (yyyyMMdd)</param>
		/// <param name="time">DICOM time (HHmmss[.ffffff])</param>
		public static object ToDateTime( string date, string time ) {
			// The result is typed object so that null can mean "no usable date"; on success it
			// holds a boxed DateTime that callers must unbox.
			object dt = null;

			// A blank or whitespace-only date returns null without parsing; a null date, or a null
			// time with a non-blank date, throws from Trim.
			if ( date.Trim().Length != 0 ) {
				string sFormat  = string.Empty;
				string sSrcTime = time.Trim( );
				string sSrcDate = date.Trim( );
				DateTime dCurDate = DateTime.Today;

			    // The date format is picked only from the trimmed length: 8 characters gives the
			    // compact form, anything else the dotted form.
			    sFormat = ( sSrcDate.Length == 8 ) ? DC_DATE_FORMAT : DC_DATE_OLDFORMAT;

				if ( sSrcTime.Length != 0 ) {
					// The time length picks the format suffix: 2 gives hours, 4 hours and minutes,
					// 6 hours, minutes and seconds.
					switch ( sSrcTime.Length ) {
						case 2:
							sFormat += ( "HH" );
							break;
						case 4:
							sFormat += ( "HHmm" );
							break;
						case 6:
							sFormat += ( DC_TIME_FORMAT );
							break;
						default:
							// A longer time such as "143005.123456" (13 characters) is cut to
							// "143005" so fractional seconds never reach the parser; lengths 1, 3
							// and 5 are dropped entirely and only the date is parsed.
							if ( sSrcTime.Length > 6 ) {
								// we now only keep the HHmmss portion for evaluation
								sFormat += ( DC_TIME_FORMAT );
								sSrcTime = sSrcTime.Substring( 0, 6 );
							}
							else
								sSrcTime = string.Empty;
							break;
					}
				}

				// Date and time are joined with no separator to match the joined format, e.g. an
				// 8-character date plus "1430" is parsed with "yyyyMMddHHmm".
				sSrcDate += sSrcTime;
				try {
					// A null format provider means the current culture; any mismatch between text
					// and format throws, is swallowed, and leaves the result null.
					dCurDate = DateTime.ParseExact( sSrcDate, sFormat, null);
					dt = dCurDate;
				} catch { }
			}
			
			return ( dt );
		}

		/// <summary>
		/// convert a DICOM Date in DateTime format
		/// </summary>
		/// <param name="date">DICOM date (yyyyMMdd)</param>
		public static object ToDateTime( string date ) {
			// With an empty time only the date format is used, so a parsed result falls at
			// midnight of that day.
			return ( ToDateTime( date, string.Empty ) );
		}

		/// <summary>
		/// get component name from PatientName filed
		/// </summary>
		/// <param name="sName">Patient name (component sepatated)</param>
		/// <param name="nComp">index of the name component [0-4]</param>
		/// <returns>component name</returns>
		public static string GetNameComponent( string sName, int nComp ) {
			// An index outside 0 to 4 returns the empty string without splitting.
			string sCompName = string.Empty;

			if ( nComp >= 0 && nComp <= 4 ) {
				// The split is capped at five parts, so extra separators stay inside the last one:
				// "A^B^C^D^E^F" gives "E^F" as component 4.
				string[] aName	 = sName.Split( new char[]{ DC_VRPN_COMPSEPCHAR }, 5 );
				// Components missing from a short name come back empty, e.g. "FAMILY^GIVEN" gives
				// "" for component 2.
				sCompName = ( aName.Length > nComp ) ? aName[nComp] : string.Empty;
			}

			return( sCompName );
		}

		/// <summary>
		/// rearrange person name compoent for printing
		/// </summary>
		/// <param name="sFullname">full name formatted DICOM</param>
		/// <returns>printable name as DR. FIRSTNAME FAMILYNAME</returns>
		public static string GetPrintableName( string sFullname ) {
			// Components are taken in the order 3, 1, 2, 0, 4 and each non-empty one is followed
			// by a space, e.g. "FAMILY^GIVEN^^DR" gives "DR GIVEN FAMILY " with the empty middle
			// name skipped.
			string sPrintName = string.Empty,
				   sPartName  = string.Empty;

			// add prefix name
			sPrintName += ( ( ( sPartName = GetNameComponent( sFullname, 3 ) ) != string.Empty ) ? sPartName + " " : string.Empty );

			// add firstname
			sPrintName += ( ( ( sPartName = GetNameComponent( sFullname, 1 ) ) != string.Empty ) ? sPartName + " " : string.Empty );

			// add middle name
			sPrintName += ( ( ( sPartName = GetNameComponent( sFullname, 2 ) ) != string.Empty ) ? sPartName + " " : string.Empty );

			// add family name
			sPrintName += ( ( ( sPartName = GetNameComponent( sFullname, 0 ) ) != string.Empty ) ? sPartName + " " : string.Empty );

			// add suffix name
			sPrintName += ( ( ( sPartName = GetNameComponent( sFullname, 4 ) ) != string.Empty ) ? sPartName + " "	: string.Empty );

			// Any non-empty result keeps one trailing space after its last component; a name with
			// no components gives the empty string.
			return( sPrintName );
		}

		/// <summary>
		/// Echoes the server and returns the outcome; a null server returns false with no message,
		/// a failed echo always shows an error, and success is reported only when bVerbose is set.
		/// </summary>
		public static bool TestServer( DcDicomServer oServer, bool bVerbose ) {
			bool bResult = false;

			if ( oServer != null ) {
				// The assignment inside the test stores the echo outcome as the return value
				// before the branch is chosen.
				if ( bResult = oServer.Echo( ) ) {
					if ( bVerbose ) 
						PatientControls.INFO.SHOW( StringResources.GetString( "IDS_STAT_DC_ECHOSUCCESS" ) );
				}
				else
					PatientControls.ERROR.SHOW( StringResources.GetString( "IDS_STAT_DC_ECHOERROR" ) );
			}

			return ( bResult );
		}

		/// <summary>
		/// Same behaviour as the overload above, for the store server type.
		/// </summary>
		public static bool TestServer( DcStoreServer oServer, bool bVerbose ) {
			bool bResult = false;

			if ( oServer != null ) {
				if ( bResult = oServer.Echo( ) ) {
					if ( bVerbose )
						PatientControls.INFO.SHOW( StringResources.GetString( "IDS_STAT_DC_ECHOSUCCESS" ) );
				}
				else
					PatientControls.ERROR.SHOW( StringResources.GetString( "IDS_STAT_DC_ECHOERROR" ) );
			}

			return ( bResult );
		}
	}
}

namespace LanraLor {
	
	using System;
	using System.IO;
	using System.ComponentModel;
	using System.Data;
    using PatientControls;
    using System.Diagnostics;
    using System.Windows.Forms;

	/// <summary>
	/// Défini un contrôle d'affichage de la liste des images DICOM
    /// <para>Dependency</para>
    /// PatientControls.DataListView
    /// LanraLor.DatasetFiles
	/// </summary>
	public class DataListViewFile : DataListView {
		/// <summary>
		/// Table whose FileChanged and FileDeleted events keep the list items in step with its
		/// rows; null until the DataTable property is set.
		/// </summary>
		protected	DatasetFiles.FilesDataTable	m_oDataTable;

		public DataListViewFile( ) : base( )
		{
			m_oDataTable = null;
		}

        /// <summary>
        /// get/set FilesDataTable
        /// </summary>
        [Browsable( false )]
        public DatasetFiles.FilesDataTable DataTable {
            get {
                return ( m_oDataTable );
            }
            set {
                m_oDataTable = value;

                if ( value != null )
                {
                    // Removing the handler before adding it keeps one subscription when the same
                    // table is assigned again; removing a handler that is not attached does
                    // nothing.
                    m_oDataTable.FileChanged -= new DatasetFiles.FileChangeEventHandler( OnItemChanged );
                    m_oDataTable.FileChanged += new DatasetFiles.FileChangeEventHandler( OnItemChanged );
                    // Deletions go to the same handler as changes; the event's Action tells them
                    // apart.
                    m_oDataTable.FileDeleted -= new DatasetFiles.FileChangeEventHandler( OnItemChanged );
                    m_oDataTable.FileDeleted += new DatasetFiles.FileChangeEventHandler( OnItemChanged );
                }
            }
        }

        /// <summary>
        /// process event recevied when a file is about to be changed
        /// <para>Dependencies</para>
        /// DatasetFiles
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="ce">file change event</param>
        protected void OnItemChanged( object sender, DatasetFiles.FileChangeEvent ce ) {
            // Only an Add action builds a new item around the row; every other action passes null
            // to the base handler.
            DataListViewItem item = null;

            if ( ce.Action == DataRowAction.Add )
                item = new DataListViewItem( ce.Row );

            OnItemChanged( sender, ce.Action, item );
        }

        /// <summary>
        /// update item with the file icon
        /// </summary>
        /// <param name="lvi">ListViewItem to fill</param>
        /// <param name="item">item with underlying DataRow</param>
        protected override bool UpdateItem( ListViewItem lvi, DataListViewItem item ) {
            // The file icon is set only when the base class reports that it updated the item and
            // the row is a file row; the icon index comes from shell information looked up by file
            // name.
            bool bUpdated = base.UpdateItem( lvi, item );

            if ( bUpdated ) {
                DatasetFiles.File file = item.DataRow as DatasetFiles.File;

                if ( file != null )
                    lvi.ImageIndex = FileShellInfoList.GetImageIndex( file.FileName );
            }

            return( bUpdated );
        }

        /// <summary>
        /// begin list fill processing
        /// </summary>
        public void BeginFill( ) {
            // Must be paired with EndFill: it sets m_bFilling, suspends drawing, detaches the base
            // selection handler so clearing and adding rows raise no selection work, and drops the
            // sorter so items keep their insertion order.
            m_bFilling = true;
            BeginUpdate( );

            SelectedIndexChanged -= new EventHandler( base.OnSelectedIndexChanged );

            Sorting = SortOrder.None;
            ListViewItemSorter = null;
            Items.Clear();
        }

        /// <summary>
        /// end list fill processing
        /// </summary>
        public void EndFill( SortOrder sort, int column ) {
            // Reattaches the selection handler that BeginFill removed, so it is attached once
            // again after a fill.
            SelectedIndexChanged += new EventHandler( base.OnSelectedIndexChanged );

            Sorting = sort;
            // Runs the column-click handling for the given column so the freshly filled list is
            // ordered as a header click would order it, before drawing resumes.
            OnColumnClick( new ColumnClickEventArgs( column ) );
            EndUpdate( );

            m_bFilling = false;
        }

        /// <summary>
        /// get DataRow file for selected item
        /// </summary>
        /// <returns>selected file otherwise null</returns>
        public DatasetFiles.File GetSelectedFile( int ndx ) {
            // Returns null when nothing is selected at position ndx or the selected row is not a
            // file row.
            DatasetFiles.File file = null;
            DataListViewItem item = null;

            if ( ( item = GetSelectedItem( ndx ) ) != null )
                file = item.DataRow as DatasetFiles.File;

            return ( file );
        }

        /// <summary>
        /// get DataRow file for selected item
        /// </summary>
        /// <returns>selected file otherwise null</returns>
        public DatasetFiles.File GetSelectedFile(  ) {
            // Position 0 is the first selected item.
            return GetSelectedFile( 0 );
        }

        /// <summary>
        /// get DataRow file for selected items
        /// </summary>
        /// <returns>selected files otherwise null</returns>
        public DatasetFiles.File[] GetSelectedFiles( ) {
            // Returns null when GetSelectedItems returns null; otherwise one entry per selected
            // item, null where that item's row is not a file row.
            DatasetFiles.File[] files = null;
            DataListViewItem[]  items = null;

            if ( ( items = GetSelectedItems( ) ) != null ) {
                if ( ( files = new DatasetFiles.File[items.Length] ) != null ) {
                    for ( int i = 0; i < items.Length; i++ )
                        files[i] = items[i].DataRow as DatasetFiles.File;
                }
            }

            return ( files );
        }

        /// <summary>
        /// send the current patient with the selected images to the imaging application
        /// </summary>
        public void Process( DatasetPatients.Patient pat, bool bAll ) {
            // Nothing happens unless the wrapped patient passes Verify, so no error is shown in
            // that case either.
            DbPatient patient = new DbPatient( pat );
            DatasetFiles.File file = null;
            bool bStarted = true;

            if ( patient.Verify( ) ) {
                if ( SelectedIndices.Count != 0 ) {
                    bool bSelected = false;
                    // With bAll unset only the first selected file is sent; with three items
                    // selected and bAll set, the array has three slots.
                    int  nCount = ( bAll ) ? SelectedIndices.Count : 1;
                    string[] aImages = new string[nCount];

                    for ( int i = 0; i < nCount; i++ ) {
                        if ( ( file = GetSelectedFile( i ) ) != null ) {
                            // Files of unknown image type are opened through the shell with their
                            // associated program, and their slot in aImages stays null.
                            if ( file.ImageType != (int)WrapTrophyWindows.ImageDefs.E_IMAGE_TYPE.IMGT_UNKNOWN ) {
                                aImages[i] = file.FilePath;
                                bSelected = true;
                            }
                            else
                                System.Diagnostics.Process.Start( new System.Diagnostics.ProcessStartInfo( file.FilePath ) );
                        }
                    }

                    // The imaging application is started only if at least one known image was
                    // found; otherwise bStarted stays true and no error is shown.
                    if ( bSelected )
                        bStarted = AppImaging.Start( patient, aImages );
                }
                else
                    bStarted = AppImaging.Start( patient );

                // The error text is built from a resource format filled with the application name
                // and its last error.
                if ( !bStarted )
                    PatientControls.ERROR.SHOW( string.Format( StringResources.GetString( "IDS_ERR_APP_START" ), AppImaging.Name, AppImaging.LastError.ToString( ) ) );
            }
        }	
	}
}

namespace LanraLor {
	
	using System;
	using System.IO;
	using System.ComponentModel;
	using System.Data;
	using System.Windows.Forms;
	using System.Threading;

    using PatientControls;

	/// <summary>
	/// Défini un DataExplorerItem pour un patient DICOM
	/// </summary>
	public class DataExplorerDicomdirItem : DataExplorerItem {
		/// <summary>
		/// initialise a new instance of DataExplorerDicomdirItem class
		/// </summary>
        /// <param name="row">row associated with ListViewItem</param>
		/// <param name="text">text that is display</param>
		/// <param name="imageIndex">image index on normal icon</param>
		/// <param name="selectedImageIndex">image index on selected icon</param>
		/// <param name="menu">contextmenu associated with this item</param>
        public DataExplorerDicomdirItem( DataRow	 row,
                                         string		 text,
                                         int		 imageIndex, 
                                         int		 selectedImageIndex,
                                         ContextMenu menu ) : base( row,
                                                                    text,
                                                                    imageIndex,
                                                                    selectedImageIndex,
                                                                    menu ) {}
	}

	/// <summary>
	/// Défini un contrôle d'affichage de la liste des patients DICOM
	/// </summary>
	public class DataExplorerDicomdir : DataExplorer {
        /// <summary>
        /// Patients table of the DICOMDIR dataset; Fill and Empty use it and its DataSet, so it
        /// must be set before either is called.
        /// </summary>
        protected	DatasetDicomdir.PatientsDataTable	m_oDataTable;

		public DataExplorerDicomdir( )  {
            m_oDataTable = null;
		}

        /// <summary>
        /// get/set PatientsDataTable
        /// </summary>
        [
        Category( "Trophy" ), 
        DefaultValue( null ) 
        ]
        public DatasetDicomdir.PatientsDataTable DataTable {
            get {
                return ( m_oDataTable );
            }
            set {
                m_oDataTable = value;

                if ( value != null )
                {
                    // Same remove-then-add pattern as the file list, so reassigning the same table
                    // keeps one subscription.
                    m_oDataTable.PatientChanged -= new DatasetDicomdir.PatientChangeEventHandler( OnItemChanged );
                    m_oDataTable.PatientChanged += new DatasetDicomdir.PatientChangeEventHandler( OnItemChanged );
                }
            }
        }

        /// <summary>
        /// process event recevied when a patient is about to be changed
        /// <para>Dependencies</para>
        /// DatasetDicomdir
        /// </summary>
        /// <param name="sender">sender object</param>
        /// <param name="ce">patient change event</param>
        protected void OnItemChanged( object sender, DatasetDicomdir.PatientChangeEvent ce ) {
            DataExplorerDicomdirItem item = null;

            switch ( ce.Action )
            {
                case DataRowAction.Add:
                    // New patients get a short text from the row, icon 10 for both normal and
                    // selected states, and the control's own context menu.
                    item = new DataExplorerDicomdirItem( ce.Row, ObPatient.ToShortString( ce.Row ), 10, 10, ContextMenu );
                    break;
            }

            // Non-Add actions reach the base handler with a null item.
            OnItemChanged( sender, ce.Action, item );
        }

        /// <summary>
        /// get underlying DataRow selected item
        /// </summary>
        /// <returns>selected patient otherwise null</returns>
        public DatasetDicomdir.Patient GetSelectedPatient(  ) {
            // Returns null when there is no selected item or its row is not a DICOMDIR patient
            // row.
            DatasetDicomdir.Patient patient = null;
            DataListViewItem item = null;

            if ( ( item = GetSelectedItem( ) ) != null )
                patient = item.DataRow as DatasetDicomdir.Patient;

            return ( patient );
        }

        /// <summary>
        /// fill explorer with a DICOMDIR patient list
        /// </summary>
        /// <param name="sFilePath">DICOMDIR path</param>
        public void Fill( string sFilePath, bool bExpand ) {
            // Holds the current sort order so it can be restored after loading, since sorting is
            // turned off while rows arrive.
            SortOrder sort = SortOrder.None;

            m_bFilling = true;

            // clear nodes
            if ( m_oRootNode != null ) {
                m_oRootNode.Collapse( );
                m_oRootNode.TreeView.Refresh( );
                m_oRootNode.TreeView.BeginUpdate( );
                m_oRootNode.Nodes.Clear( );
            }

            BeginUpdate( );
            Items.Clear( );

            // The base selection handler is detached during the load and reattached once
            // afterwards.
            SelectedIndexChanged -= new EventHandler( base.OnSelectedIndexChanged );

            sort = Sorting;
            Sorting = SortOrder.None;
            ListViewItemSorter = null;

            // Loads the DICOMDIR at sFilePath into the dataset that owns the patients table; the
            // table's DataSet must be a DatasetDicomdir or the cast throws, and each added row
            // reaches OnItemChanged through the subscription.
            DcDicomdir.FillDataset( ( DatasetDicomdir )m_oDataTable.DataSet, sFilePath );

            // When the list holds fewer or more items than the table has rows, the calling thread
            // waits one second once; the counts are not compared again afterwards.
            if ( Items.Count != m_oDataTable.Rows.Count) {
                Thread.Sleep( 1000 );
            }

            SelectedIndexChanged += new EventHandler( base.OnSelectedIndexChanged );

            // The saved sort order is restored before drawing resumes, so the list is shown in
            // order.
            Sorting = sort;
            EndUpdate( );

            if ( m_oRootNode != null ) {
                // The root node is expanded only when bExpand is set, before the tree is unfrozen.
                if ( bExpand )
                    m_oRootNode.Expand( );

                m_oRootNode.TreeView.EndUpdate( );
            }

            m_bFilling = false;
        }

        /// <summary>
        /// empty the explorer
        /// </summary>
        public void Empty( ) {
            
            // Clears the tree inside its own BeginUpdate and EndUpdate pair.
            if ( m_oRootNode != null ) {
                m_oRootNode.Collapse( );
                m_oRootNode.TreeView.Refresh( );
                m_oRootNode.TreeView.BeginUpdate( );
                m_oRootNode.Nodes.Clear( );
                m_oRootNode.TreeView.EndUpdate( );
            }

            BeginUpdate( );

            Items.Clear( );
            // Clears every table of the owning dataset, not just the patients table; m_oDataTable
            // must not be null here.
            m_oDataTable.DataSet.Clear( );

            EndUpdate( );
        }
	}
}

namespace LanraLor {

    /// <summary>
    /// Project constants.
    /// </summary>
    public class AppConstants
    {
        #region public fields

        public const string TROPHYWINDOWS_NAME = "Trophy Windows";
        public const string TROPHYACCESS_NAME = "Trophy Access";

        #endregion


        #region internal fields

        public static readonly string WWW_TROPHY = "www.vendor.example";
        public static readonly string WWW_ETIAM = "www.etiam.com";
        /// <summary>
        /// Ends with a dot, so text appended to it continues the dotted numeric UID form.
        /// </summary>
        public static readonly string LANRALOR_ROOT = "1.2.250.1.90.";
        public static readonly string HKLM_TW_INSTALLDIR = "InstallDir";
        public static readonly string HKLM_3D_INSTALLDIR = "InstallDir";
        public static readonly string HKLM_3D_TARGET = "Target";

        /// <summary>
        /// SQLSERVER_MINDATE and SQLSERVER_MAXDATE bound the range accepted by the SQL Server
        /// datetime type, so dates can be clamped before they are stored.
        /// </summary>
        public static readonly System.DateTime SQLSERVER_MINDATE = new System.DateTime(1753, 1, 1);
        public static readonly System.DateTime SQLSERVER_MAXDATE = new System.DateTime(9999, 12, 31);
        public static readonly string TROPHYWINDOWS_EXECUTABLE = "TW.EXE";
        public static readonly string TROPHYWINDOWS_PRODUCTNAME = "TROPHY WINDOWS";
        public static readonly string TROPHYACCESS_PRODUCTNAME = "TROPHY ACCESS";
        public static readonly string VISUALIZATION3D_EXECUTABLE = "KDIS3DModule.exe";
        public static readonly string VISUALIZATION3D_PRODUCTNAME = "3D Visualization Module";
        /// <summary>
        /// KDSERVICES_CONTROLVERSION uses a comma-and-space layout, while
        /// KDSERVICES_REQUIREDVERSION uses the dotted four-part layout.
        /// </summary>
        public static readonly string KDSERVICES_CONTROLVERSION = "1, 2,";
        public static readonly string KDSERVICES_REQUIREDVERSION = "1.2.0.0";
        public static readonly WrapTrophyWindows.DLLInterface.E_TI_PMS TROPHY_PMSTYPE = WrapTrophyWindows.DLLInterface.E_TI_PMS.DICOM;
        public static readonly string TROPHY_PMSKEY = "Dicom";
        public static readonly string TROPHY_PRODUCTNAME = "";
        public static readonly string APPLICATION_INITIALS = "TD";
        /// <summary>
        /// Names of stored preference values, used as keys when settings are read and written.
        /// </summary>
        public static readonly string KEY_PREFERENCES = "Preferences";
        public static readonly string KEY_LASTPRINTERID = "LastPrinterID";
        public static readonly string KEY_LASTRISID = "LastRisID";
        public static readonly string KEY_LASTPACSID = "LastPacsID";
        public static readonly string KEY_PATIENTACTIVATION = "PatientActivation";
        public static readonly string KEY_VISIBLEDATATYPE = "VisibleDataType";
        public static readonly string KEY_DEFAULTFOLDER = "DefaultFolder";
        public static readonly string KEY_DOCTOR = "Doctor";
        public static readonly string KEY_INSTITUTIONNAME = "InstitutionName";
        public static readonly string KEY_DEPARTMENTNAME = "DepartmentName";
        public static readonly string KEY_STATIONNAME = "StationName";
        public static readonly string KEY_EXPORTDSIO = "ExportDSIO";
        public static readonly string KEY_VALUE = "Value";
        public static readonly string KEY_HELPLANGUAGE = "HelpLanguage";
        public static readonly string KEY_LANGUAGE = "LANGUAGE";
        public static readonly string KEY_TOOTHNOTATION = "ToothNotation";
        public static readonly string KEY_FORWARDAETITLE = "ForwardAETitle";
        public static readonly string KEY_USINGDEMOWKLSRV = "UsingDemoWklSrv";
        public static readonly string KEY_DICOMDIRREADMODE = "DicomdirReadMode";
        public static readonly string KEY_LOGFILESIZE = "LogFileSize";
        public static readonly string KEY_ADDITIONALCS3DSCIMAGES = "AdditionalCS3DSCImages";
        /// <summary>
        /// VOLUME_SEARCHPATTERN also matches names that VOLUME_TEMPDIRECTORY matches, since both
        /// start with "vol_", so a search with the general pattern returns temporary directories
        /// too.
        /// </summary>
        public static readonly string VOLUME_TEMPDIRECTORY = "vol_temp_*";
        public static readonly string VOLUME_SEARCHPATTERN = "vol_*";
        public static readonly string VOLUME_DIRNAMEHEADER = "vol_";
        public static readonly string VOLUME_TEMPPATTERN = "vol_temp_";
        /// <summary>
        /// Slice files are found by the .dcm extension; SLICE_FILENAMEHEADER is the name prefix
        /// they carry.
        /// </summary>
        public static readonly string SLICE_SEARCHPATTERN = "*.dcm";
        public static readonly string SLICE_FILENAMEHEADER = "3dslice";
        public static readonly string KDSERVICES_REQUESTDIR = @"TW\KDServices\Requests";
        public static readonly string KDSERVICES_LOGDIR = @"TW\KDServices";
        public static readonly string KDSERVICES_PROGRAMDIR = @"Trophy\KDServices";
        public static readonly string KDSERVICES_PROGRAMEXE = "KDServices.exe";
        public static readonly string INTERFACEDLL_SUBDIR = @"Trophy\DIS\Interface";

        /// <summary>
        /// Display formats with dashes and colons, separate from the compact DICOM formats in
        /// DcCommon.
        /// </summary>
        public static readonly string DATE_FORMAT = "yyyy-MM-dd";
        public static readonly string DATETIME_FORMAT = "yyyy-MM-dd HH:mm:ss";

        /// <summary>
        /// Manufacturer and model strings are written in lower case.
        /// </summary>
        public static readonly string MANUFACTURER_TROPHY = "trophy radiologie";
        public static readonly string MANUFACTURER_VELNETO = "velneto";
        public static readonly string MODELNAME_TROPHYPANplus = "trophypan+";
        public static readonly string MODELNAME_K9000 = "k9000";
        public static readonly string MODELNAME_K9500 = "k9500";

        #endregion
    }
}
