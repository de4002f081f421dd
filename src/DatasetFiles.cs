/*
 * Keeps image-file and volume metadata in memory as a DataSet that holds two typed tables,
 * TableFiles and TableVolumes, each with its own row class. Construction builds both tables and
 * all their columns by name. The dataset caches its tables and each table caches its columns;
 * InitVars re-reads those caches by name after Clone, or after a table or relation is removed. Row
 * properties read and write through the cached columns and turn a failed cast, which a DBNull
 * value causes, into StrongTypingException. Each table forwards its base RowChanged and RowDeleted
 * notifications as typed events that carry the typed row.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace LanraLor {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data: a patient's image files and volumes.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    public class DatasetFiles : DataSet {
        
        /// <summary>
        /// Cached reference to the table named "TableFiles" in base.Tables, so the Files property
        /// can return it without a name lookup. InitClass sets it to the table it creates. InitVars
        /// resets it by name, which leaves it null once that table has been removed from Tables.
        /// Rows keep their own reference to their table, so clearing this field does not change
        /// what existing File rows read or write.
        /// </summary>
        private FilesDataTable tableFiles;

        /// <summary>
        /// Cached reference to the table named "TableVolumes", kept in step with Tables by the same
        /// InitClass and InitVars calls as tableFiles. Adding a table does not refresh it. After
        /// "TableVolumes" is removed and a new one is added, this field, and so the Volumes
        /// property, stays null until another removal or a Clone runs InitVars.
        /// </summary>
        private VolumesDataTable tableVolumes;

        /// <summary>
        /// Builds an empty dataset whose Files and Volumes properties are non-null as soon as the
        /// constructor returns. The order matters: the schema is built first, the handler is
        /// attached after it, and EndInit closes the initialization window last. Because of that
        /// order, the two Tables.Add calls in InitClass never reach SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DatasetFiles() {
            // BeginInit marks the dataset as being initialized until the matching EndInit below,
            // following the ISupportInitialize pattern that DataSet implements. Every schema step
            // of this constructor runs between the two calls.
            this.BeginInit();
            // InitClass both creates the tables and sets the cached fields directly, so no
            // InitVars call is needed here. Calling InitVars before InitClass would find no tables
            // and leave both fields null.
            this.InitClass();
            // When the Tables or Relations collection changes, the cached table references are
            // checked again, as in DatasetWorklist.
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            // One delegate instance serves both collections. SchemaChanged ignores the sender, so
            // a removal from either Tables or Relations re-reads both cached table fields. Nothing
            // in this class detaches the handler, so it stays attached for the life of the
            // dataset.
            base.Tables.CollectionChanged += schemaChangedHandler;
            // InitClass creates no relations, so this subscription matters only once relations are
            // added to this dataset from elsewhere. Removing such a relation runs InitVars, which
            // re-reads the same two tables by name and so leaves the fields unchanged while both
            // tables are still present.
            base.Relations.CollectionChanged += schemaChangedHandler;
            // EndInit closes the window opened by BeginInit and lets the DataSet finish any
            // collection or constraint work it deferred during initialization. After it returns,
            // the dataset takes rows with EnforceConstraints as InitClass set it.
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached TableFiles reference without checking it, so it is null after that
        /// table is removed. Browsable(false) hides it from property grids.
        /// DesignerSerializationVisibility.Content tells designers to serialize the table's
        /// contents instead of assigning the property, which has no setter.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public FilesDataTable Files {
            get {
                return this.tableFiles;
            }
        }
        
        /// <summary>
        /// Returns the cached TableVolumes reference. The cache is refreshed only on removal or
        /// Clone, so this can stay null even after a VolumesDataTable has been added back under the
        /// same name. Code that lets the schema change should check for null before it touches the
        /// rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public VolumesDataTable Volumes {
            get {
                return this.tableVolumes;
            }
        }
        
        /// <summary>
        /// Returns a DatasetFiles with the same tables, columns and settings but no rows. The
        /// declared return type is DataSet, so callers cast the result back to DatasetFiles to
        /// reach Files and Volumes. The cast in the body succeeds because base.Clone creates the
        /// copy as an instance of this runtime type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // The base Clone builds a new instance and copies the schema into it; the cached
            // fields of that instance are bound here. GetChanges relies on this to return a
            // DatasetFiles.
            DatasetFiles cln = ((DatasetFiles)(base.Clone()));
            // InitVars points the copy's cached fields at the tables that are actually in the
            // copy's Tables collection once base.Clone has copied the schema. It does not rely on
            // whatever the copy's own constructor cached, and it also makes each typed table of
            // the copy re-read its columns.
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Re-reads both cached table fields by name and, for each table found, has that table
        /// re-read its own column fields, so one call refreshes every cached reference in the
        /// dataset. It is internal and is called from Clone and SchemaChanged. A missing table
        /// leaves its field null and is skipped. A table with the right name that is not the typed
        /// class makes the cast throw InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // Tables[name] returns null when no table has that name, and casting null to
            // FilesDataTable gives null instead of throwing. That is what lets the null check
            // below handle a removed table.
            this.tableFiles = ((FilesDataTable)(base.Tables["TableFiles"]));
            // The check is needed because InitVars also runs right after "TableFiles" has been
            // removed. Without it, the table's InitVars call would throw NullReferenceException
            // inside SchemaChanged, and so inside the Tables.Remove call that triggered it.
            if ((this.tableFiles != null)) {
                this.tableFiles.InitVars();
            }
            // The two lookups are independent. With "TableFiles" removed and "TableVolumes" still
            // present, tableFiles becomes null while tableVolumes is re-read and its columns
            // refreshed.
            this.tableVolumes = ((VolumesDataTable)(base.Tables["TableVolumes"]));
            if ((this.tableVolumes != null)) {
                this.tableVolumes.InitVars();
            }
        }
        
        /// <summary>
        /// Sets the dataset's XML identity and creates the two typed tables. DataSetName becomes
        /// the root element name of WriteXml output, and the empty Prefix writes elements without a
        /// namespace prefix. The tables are added in a fixed order, so in a newly built instance
        /// TableFiles is Tables[0] and TableVolumes is Tables[1].
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DatasetFiles";
            this.Prefix = "";
            // The namespace set here is written into the XML and XSD output of WriteXml and
            // WriteXmlSchema and is matched by ReadXml. If it changes, XML written before the
            // change no longer uses the namespace these tables expect.
            this.Namespace = "http://www.tempuri.org/DatasetFiles.xsd";
            // Constraints are checked on each change while this is true. The schema built in this
            // class declares no primary key, unique column or relation. So, as built here, two
            // File rows with the same FilePath or the same SOPInstanceUID are both accepted.
            this.EnforceConstraints = true;
            // Each table's constructor builds all of its columns, so the table is complete before
            // Tables.Add attaches it. The field is assigned before the Add, so it already matches
            // Tables once the Add returns.
            this.tableFiles = new FilesDataTable();
            base.Tables.Add(this.tableFiles);
            this.tableVolumes = new VolumesDataTable();
            base.Tables.Add(this.tableVolumes);
        }
        
        /// <summary>
        /// Handler for changes to both Tables and Relations. Only Remove triggers a refresh. After
        /// Tables.Remove("TableFiles"), InitVars finds no table of that name, so Files returns null
        /// instead of a table that no longer belongs to this dataset. Add and Refresh actions are
        /// ignored, and the cached fields keep their previous values in those cases.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // CollectionChangeAction has three values: Add, Remove and Refresh. Tables.Clear
            // raises Refresh rather than Remove, so clearing the collection does not reach
            // InitVars through this test.
            if ((e.Action == CollectionChangeAction.Remove)) {
                // InitVars runs synchronously inside the Remove call, so by the time Tables.Remove
                // returns, the Files and Volumes properties already reflect the removal.
                this.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class FilesDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// FilesDataTable holds one row per image file. Each column field caches the DataColumn
            /// of the same name. InitClass creates them in declaration order and InitVars re-reads
            /// them by name. If a column's ColumnName is changed, it is not found on the next
            /// InitVars and its field becomes null.
            /// </summary>
            private DataColumn columnFileName;
            
            private DataColumn columnFilePath;
            
            private DataColumn columnFileType;
            
            /// <summary>
            /// FileSize is stored as int, so sizes go up to 2,147,483,647 bytes. A size such as
            /// 3,000,000,000 bytes cannot be passed to the int setter, and a larger value handed to
            /// the row indexer fails conversion to the column type instead of being stored.
            /// </summary>
            private DataColumn columnFileSize;
            
            /// <summary>
            /// FileSizeString is a separate text column. Nothing in this class derives it from
            /// FileSize, so code that changes one has to set the other for the two to agree.
            /// </summary>
            private DataColumn columnFileSizeString;
            
            private DataColumn columnIsArchive;
            
            /// <summary>
            /// ImageType is a plain int. No enumeration, range or lookup is applied here, so any
            /// int value is stored and read back unchanged.
            /// </summary>
            private DataColumn columnImageType;
            
            /// <summary>
            /// IsCRIntraOral, IsRawData and IsDicom, like IsArchive, HasIcon, IsXray and
            /// IsMirrored, are bool columns that may also hold DBNull. Each therefore carries three
            /// states rather than two, and a flag that was never set reads as DBNull, not false.
            /// </summary>
            private DataColumn columnIsCRIntraOral;
            
            private DataColumn columnIsRawData;
            
            private DataColumn columnIsDicom;
            
            /// <summary>
            /// The UID columns are strings with no length or format check in this class. Because no
            /// unique constraint is declared, the same SOPInstanceUID can appear on several rows
            /// without any error.
            /// </summary>
            private DataColumn columnSOPClassUID;
            
            private DataColumn columnSOPInstanceUID;
            
            private DataColumn columnReferencedSOPInstanceUID;
            
            private DataColumn columnTransferSyntaxUID;
            
            private DataColumn columnModality;
            
            /// <summary>
            /// Rows and Columns here are per-image dimensions stored as int, unrelated to the
            /// DataTable members Rows and Columns. That is why their accessors are named RowsColumn
            /// and ColumnsColumn, avoiding a clash with those inherited members.
            /// </summary>
            private DataColumn columnRows;
            
            private DataColumn columnColumns;
            
            /// <summary>
            /// SamplesPerPixel and BitsPerPixel are independent int columns. No value is derived
            /// from them here, so any figure that combines them, such as a frame size, has to be
            /// computed by the caller from both.
            /// </summary>
            private DataColumn columnSamplesPerPixel;
            
            private DataColumn columnBitsPerPixel;
            
            /// <summary>
            /// NumberOfFrames is an int that may be DBNull. File offers IsNumberOfFramesNull so
            /// callers can tell a missing count from a stored one before they read it.
            /// </summary>
            private DataColumn columnNumberOfFrames;
            
            private DataColumn columnPatientOrientation;
            
            /// <summary>
            /// NbTeeth and Teeth are stored independently: NbTeeth is an int and Teeth a string. No
            /// code here counts the entries of Teeth to keep NbTeeth in step, so each must be set
            /// on its own.
            /// </summary>
            private DataColumn columnNbTeeth;
            
            private DataColumn columnTeeth;
            
            private DataColumn columnHasIcon;
            
            private DataColumn columnIsXray;
            
            private DataColumn columnSecondaryCaptureType;
            
            /// <summary>
            /// AnatomyType and SecondaryCaptureType, like ImageType, are ints stored without any
            /// enumeration check, and neither has an Is…Null helper on File.
            /// </summary>
            private DataColumn columnAnatomyType;
            
            private DataColumn columnIsMirrored;
            
            private DataColumn columnComments;
            
            /// <summary>
            /// CompressionMode is an int and CompressionParms a free-text string. They are separate
            /// columns with no parsing or validation here, so changing the mode leaves the
            /// parameter text as it was.
            /// </summary>
            private DataColumn columnCompressionMode;
            
            private DataColumn columnCompressionParms;
            
            /// <summary>
            /// The patient identity is split over ID, last, first, middle, prefix and suffix name
            /// columns. Nothing here builds a display name from the parts, and each part can be
            /// DBNull on its own.
            /// </summary>
            private DataColumn columnPatientID;
            
            private DataColumn columnPatientLastName;
            
            private DataColumn columnPatientFirstName;
            
            private DataColumn columnPatientMiddleName;
            
            private DataColumn columnPatientPrefixName;
            
            private DataColumn columnPatientSuffixName;
            
            private DataColumn columnPatientSex;
            
            /// <summary>
            /// The four DateTime columns of this table are PatientBirthDate, StudyDate,
            /// AcquisitionDate and InstanceCreationDate. Only the first three have Is…Null helpers
            /// on File.
            /// </summary>
            private DataColumn columnPatientBirthDate;
            
            private DataColumn columnRetrieveAETitle;
            
            private DataColumn columnStorageMediaFileSetID;
            
            private DataColumn columnStorageMediaFileSetUID;
            
            private DataColumn columnStudyID;
            
            private DataColumn columnStudyDescription;
            
            private DataColumn columnAccessionNumber;
            
            private DataColumn columnStudyDate;
            
            private DataColumn columnSeriesInstanceUID;
            
            /// <summary>
            /// SeriesNumber is stored as a string, so sorting or comparing it is textual. In a
            /// DataView sorted on this column, "10" comes before "9" because '1' sorts before '9',
            /// and "2" sorts after "10".
            /// </summary>
            private DataColumn columnSeriesNumber;
            
            private DataColumn columnSeriesDescription;
            
            /// <summary>
            /// InstanceNumber is also a string. Any numeric use needs parsing, and a value such as
            /// "007" keeps its leading zeros and differs from "7" as stored text.
            /// </summary>
            private DataColumn columnInstanceNumber;
            
            private DataColumn columnSourceAETitle;
            
            private DataColumn columnManufacturer;
            
            private DataColumn columnModelName;
            
            private DataColumn columnAcquisitionDate;
            
            private DataColumn columnInstanceCreationDate;
            
            private DataColumn columnFrameType;
            
            private DataColumn columnViewType;
            
            private DataColumn columnCrossSectionUID;
            
            private DataColumn columnDicomImageType;
            
            private DataColumn columnPresentationIntentType;
            
            /// <summary>
            /// KVP, ExposureTime, XRayTubeCurrent and ImageAreaDoseProduct are double columns with
            /// no unit stored beside them. Each has an Is…Null helper on File, and each getter
            /// throws StrongTypingException when the value is DBNull.
            /// </summary>
            private DataColumn columnKVP;
            
            private DataColumn columnExposureTime;
            
            private DataColumn columnXRayTubeCurrent;
            
            private DataColumn columnImageAreaDoseProduct;
            
            /// <summary>
            /// WindowCenter and WindowWidth are doubles with no counterpart among the columns of
            /// VolumesDataTable. They exist only on File rows.
            /// </summary>
            private DataColumn columnWindowCenter;
            
            private DataColumn columnWindowWidth;
            
            /// <summary>
            /// Creates an empty table with its full column set, ready to be added to a dataset or
            /// used alone. CreateInstance also calls this constructor, so every table built through
            /// it, copies included, starts from the same schema before any later schema copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FilesDataTable() {
                // The table name must stay "TableFiles"; the data adapters and the dataset look the
                // table up by that name.
                this.TableName = "TableFiles";
                // BeginInit and EndInit bracket InitClass, the same initialization window the
                // dataset constructor opens around its own setup.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// The column accessors return the cached fields, so the row properties and other
            /// callers can index values by DataColumn without a name lookup on each access. They
            /// return null only when InitVars last ran while the column was missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FileNameColumn {
                get {
                    return this.columnFileName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FilePathColumn {
                get {
                    return this.columnFilePath;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FileTypeColumn {
                get {
                    return this.columnFileType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FileSizeColumn {
                get {
                    return this.columnFileSize;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FileSizeStringColumn {
                get {
                    return this.columnFileSizeString;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IsArchiveColumn {
                get {
                    return this.columnIsArchive;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ImageTypeColumn {
                get {
                    return this.columnImageType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IsCRIntraOralColumn {
                get {
                    return this.columnIsCRIntraOral;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IsRawDataColumn {
                get {
                    return this.columnIsRawData;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IsDicomColumn {
                get {
                    return this.columnIsDicom;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SOPClassUIDColumn {
                get {
                    return this.columnSOPClassUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SOPInstanceUIDColumn {
                get {
                    return this.columnSOPInstanceUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ReferencedSOPInstanceUIDColumn {
                get {
                    return this.columnReferencedSOPInstanceUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TransferSyntaxUIDColumn {
                get {
                    return this.columnTransferSyntaxUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ModalityColumn {
                get {
                    return this.columnModality;
                }
            }
            
            /// <summary>
            /// Usable wherever a DataColumn is expected. For example, RowsColumn.ColumnName yields
            /// "Rows" for building a Select filter or a DataView sort such as "Rows DESC", and
            /// because the column is int that sort is numeric.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RowsColumn {
                get {
                    return this.columnRows;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ColumnsColumn {
                get {
                    return this.columnColumns;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SamplesPerPixelColumn {
                get {
                    return this.columnSamplesPerPixel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn BitsPerPixelColumn {
                get {
                    return this.columnBitsPerPixel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NumberOfFramesColumn {
                get {
                    return this.columnNumberOfFrames;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientOrientationColumn {
                get {
                    return this.columnPatientOrientation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NbTeethColumn {
                get {
                    return this.columnNbTeeth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TeethColumn {
                get {
                    return this.columnTeeth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn HasIconColumn {
                get {
                    return this.columnHasIcon;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IsXrayColumn {
                get {
                    return this.columnIsXray;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SecondaryCaptureTypeColumn {
                get {
                    return this.columnSecondaryCaptureType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AnatomyTypeColumn {
                get {
                    return this.columnAnatomyType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IsMirroredColumn {
                get {
                    return this.columnIsMirrored;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CommentsColumn {
                get {
                    return this.columnComments;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CompressionModeColumn {
                get {
                    return this.columnCompressionMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CompressionParmsColumn {
                get {
                    return this.columnCompressionParms;
                }
            }
            
            /// <summary>
            /// Filtering by patient can build the expression from the column name, for example
            /// Files.Select(PatientIDColumn.ColumnName + " = 'A1'"). The returned array has File as
            /// its element type because of GetRowType, so it can be cast to File[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientIDColumn {
                get {
                    return this.columnPatientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientLastNameColumn {
                get {
                    return this.columnPatientLastName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientFirstNameColumn {
                get {
                    return this.columnPatientFirstName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientMiddleNameColumn {
                get {
                    return this.columnPatientMiddleName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientPrefixNameColumn {
                get {
                    return this.columnPatientPrefixName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientSuffixNameColumn {
                get {
                    return this.columnPatientSuffixName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientSexColumn {
                get {
                    return this.columnPatientSex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientBirthDateColumn {
                get {
                    return this.columnPatientBirthDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RetrieveAETitleColumn {
                get {
                    return this.columnRetrieveAETitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StorageMediaFileSetIDColumn {
                get {
                    return this.columnStorageMediaFileSetID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StorageMediaFileSetUIDColumn {
                get {
                    return this.columnStorageMediaFileSetUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StudyIDColumn {
                get {
                    return this.columnStudyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StudyDescriptionColumn {
                get {
                    return this.columnStudyDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AccessionNumberColumn {
                get {
                    return this.columnAccessionNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StudyDateColumn {
                get {
                    return this.columnStudyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SeriesInstanceUIDColumn {
                get {
                    return this.columnSeriesInstanceUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SeriesNumberColumn {
                get {
                    return this.columnSeriesNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SeriesDescriptionColumn {
                get {
                    return this.columnSeriesDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn InstanceNumberColumn {
                get {
                    return this.columnInstanceNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SourceAETitleColumn {
                get {
                    return this.columnSourceAETitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ManufacturerColumn {
                get {
                    return this.columnManufacturer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ModelNameColumn {
                get {
                    return this.columnModelName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AcquisitionDateColumn {
                get {
                    return this.columnAcquisitionDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn InstanceCreationDateColumn {
                get {
                    return this.columnInstanceCreationDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FrameTypeColumn {
                get {
                    return this.columnFrameType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ViewTypeColumn {
                get {
                    return this.columnViewType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CrossSectionUIDColumn {
                get {
                    return this.columnCrossSectionUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DicomImageTypeColumn {
                get {
                    return this.columnDicomImageType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PresentationIntentTypeColumn {
                get {
                    return this.columnPresentationIntentType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn KVPColumn {
                get {
                    return this.columnKVP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ExposureTimeColumn {
                get {
                    return this.columnExposureTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn XRayTubeCurrentColumn {
                get {
                    return this.columnXRayTubeCurrent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ImageAreaDoseProductColumn {
                get {
                    return this.columnImageAreaDoseProduct;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn WindowCenterColumn {
                get {
                    return this.columnWindowCenter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn WindowWidthColumn {
                get {
                    return this.columnWindowWidth;
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanged after the base RowChanged event, with the row already cast
            /// to File and the same DataRowAction. Setting a property on a row that is in the table
            /// raises it once per assignment with Action Change, unless the caller wraps several
            /// assignments in BeginEdit and EndEdit. Rows.Add raises it with Add, and AcceptChanges
            /// raises it with Commit.
            /// </summary>
            public event FileChangeEventHandler FileChanged;
            
            /// <summary>
            /// Raised from OnRowDeleted once the row has been deleted. For a row that was unchanged
            /// or modified, RowState is then Deleted, and the typed getters, which read the current
            /// version, throw DeletedRowInaccessibleException. Handlers read e.Row[column,
            /// DataRowVersion.Original] instead. A row deleted while still Added has no original
            /// version to read.
            /// </summary>
            public event FileChangeEventHandler FileDeleted;
            
            /// <summary>
            /// Enumerates Rows directly, so foreach over the table yields every row in the
            /// collection. That includes rows whose RowState is Deleted, until AcceptChanges
            /// removes them, and reading a typed property on such a row throws. Items come back as
            /// object; foreach (File f in table) casts each one, which succeeds because every row
            /// here is built by NewRowFromBuilder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the table's schema, including its columns and ExtendedProperties, without its
            /// rows. The cast on base.Clone succeeds because DataTable builds the copy through
            /// CreateInstance, which returns a FilesDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                FilesDataTable cln = ((FilesDataTable)(base.Clone()));
                // Re-binding the column fields makes the copy's accessors, and so the typed
                // properties of rows created in the copy, use the columns the copy actually holds
                // after base.Clone has filled in its schema. It does not rely on what the copy's
                // constructor cached.
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable calls this whenever it needs a fresh empty table of the same kind, as in
            /// Clone and Copy. Returning the typed class keeps copies typed and makes the casts in
            /// Clone valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new FilesDataTable();
            }
            
            /// <summary>
            /// Re-reads each column field from Columns by name. It runs after Clone and from the
            /// dataset's InitVars, not when a column is added or removed. A name that is not found
            /// leaves its field null, and a File property using that field then fails in the row
            /// indexer instead of returning a value. Columns added from elsewhere are not cached
            /// and are reached only by name or through their DataColumn object.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each lookup is independent. The column indexer returns null for an unknown name
                // rather than throwing, so one missing column does not stop the rest from being
                // re-read.
                this.columnFileName = base.Columns["FileName"];
                this.columnFilePath = base.Columns["FilePath"];
                this.columnFileType = base.Columns["FileType"];
                this.columnFileSize = base.Columns["FileSize"];
                this.columnFileSizeString = base.Columns["FileSizeString"];
                this.columnIsArchive = base.Columns["IsArchive"];
                this.columnImageType = base.Columns["ImageType"];
                this.columnIsCRIntraOral = base.Columns["IsCRIntraOral"];
                this.columnIsRawData = base.Columns["IsRawData"];
                this.columnIsDicom = base.Columns["IsDicom"];
                this.columnSOPClassUID = base.Columns["SOPClassUID"];
                this.columnSOPInstanceUID = base.Columns["SOPInstanceUID"];
                this.columnReferencedSOPInstanceUID = base.Columns["ReferencedSOPInstanceUID"];
                this.columnTransferSyntaxUID = base.Columns["TransferSyntaxUID"];
                this.columnModality = base.Columns["Modality"];
                this.columnRows = base.Columns["Rows"];
                this.columnColumns = base.Columns["Columns"];
                this.columnSamplesPerPixel = base.Columns["SamplesPerPixel"];
                this.columnBitsPerPixel = base.Columns["BitsPerPixel"];
                this.columnNumberOfFrames = base.Columns["NumberOfFrames"];
                this.columnPatientOrientation = base.Columns["PatientOrientation"];
                this.columnNbTeeth = base.Columns["NbTeeth"];
                this.columnTeeth = base.Columns["Teeth"];
                this.columnHasIcon = base.Columns["HasIcon"];
                this.columnIsXray = base.Columns["IsXray"];
                this.columnSecondaryCaptureType = base.Columns["SecondaryCaptureType"];
                this.columnAnatomyType = base.Columns["AnatomyType"];
                this.columnIsMirrored = base.Columns["IsMirrored"];
                this.columnComments = base.Columns["Comments"];
                this.columnCompressionMode = base.Columns["CompressionMode"];
                this.columnCompressionParms = base.Columns["CompressionParms"];
                this.columnPatientID = base.Columns["PatientID"];
                this.columnPatientLastName = base.Columns["PatientLastName"];
                this.columnPatientFirstName = base.Columns["PatientFirstName"];
                this.columnPatientMiddleName = base.Columns["PatientMiddleName"];
                this.columnPatientPrefixName = base.Columns["PatientPrefixName"];
                this.columnPatientSuffixName = base.Columns["PatientSuffixName"];
                this.columnPatientSex = base.Columns["PatientSex"];
                this.columnPatientBirthDate = base.Columns["PatientBirthDate"];
                this.columnRetrieveAETitle = base.Columns["RetrieveAETitle"];
                this.columnStorageMediaFileSetID = base.Columns["StorageMediaFileSetID"];
                this.columnStorageMediaFileSetUID = base.Columns["StorageMediaFileSetUID"];
                this.columnStudyID = base.Columns["StudyID"];
                this.columnStudyDescription = base.Columns["StudyDescription"];
                this.columnAccessionNumber = base.Columns["AccessionNumber"];
                this.columnStudyDate = base.Columns["StudyDate"];
                this.columnSeriesInstanceUID = base.Columns["SeriesInstanceUID"];
                this.columnSeriesNumber = base.Columns["SeriesNumber"];
                this.columnSeriesDescription = base.Columns["SeriesDescription"];
                this.columnInstanceNumber = base.Columns["InstanceNumber"];
                this.columnSourceAETitle = base.Columns["SourceAETitle"];
                this.columnManufacturer = base.Columns["Manufacturer"];
                this.columnModelName = base.Columns["ModelName"];
                this.columnAcquisitionDate = base.Columns["AcquisitionDate"];
                this.columnInstanceCreationDate = base.Columns["InstanceCreationDate"];
                this.columnFrameType = base.Columns["FrameType"];
                this.columnViewType = base.Columns["ViewType"];
                this.columnCrossSectionUID = base.Columns["CrossSectionUID"];
                this.columnDicomImageType = base.Columns["DicomImageType"];
                this.columnPresentationIntentType = base.Columns["PresentationIntentType"];
                this.columnKVP = base.Columns["KVP"];
                this.columnExposureTime = base.Columns["ExposureTime"];
                this.columnXRayTubeCurrent = base.Columns["XRayTubeCurrent"];
                this.columnImageAreaDoseProduct = base.Columns["ImageAreaDoseProduct"];
                this.columnWindowCenter = base.Columns["WindowCenter"];
                this.columnWindowWidth = base.Columns["WindowWidth"];
            }
            
            /// <summary>
            /// Creates every column with its CLR type and MappingType.Element, adds it in order,
            /// and then tags the table with ExtendedProperties. No column sets AllowDBNull to
            /// false, a DefaultValue, MaxLength, Unique or a key, so each column of a new row
            /// starts as DBNull and can go back to DBNull later. Element mapping makes WriteXml
            /// write each non-null value as a child element of the row and leave DBNull values out,
            /// so they read back as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The four-argument DataColumn constructor takes name, type, expression and
                // mapping. Passing null as the expression makes each column a stored value rather
                // than one computed from other columns.
                this.columnFileName = new DataColumn("FileName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileName);
                this.columnFilePath = new DataColumn("FilePath", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilePath);
                this.columnFileType = new DataColumn("FileType", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileType);
                this.columnFileSize = new DataColumn("FileSize", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileSize);
                this.columnFileSizeString = new DataColumn("FileSizeString", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileSizeString);
                this.columnIsArchive = new DataColumn("IsArchive", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsArchive);
                this.columnImageType = new DataColumn("ImageType", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageType);
                this.columnIsCRIntraOral = new DataColumn("IsCRIntraOral", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsCRIntraOral);
                this.columnIsRawData = new DataColumn("IsRawData", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsRawData);
                this.columnIsDicom = new DataColumn("IsDicom", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsDicom);
                this.columnSOPClassUID = new DataColumn("SOPClassUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOPClassUID);
                this.columnSOPInstanceUID = new DataColumn("SOPInstanceUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOPInstanceUID);
                this.columnReferencedSOPInstanceUID = new DataColumn("ReferencedSOPInstanceUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferencedSOPInstanceUID);
                this.columnTransferSyntaxUID = new DataColumn("TransferSyntaxUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransferSyntaxUID);
                this.columnModality = new DataColumn("Modality", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnModality);
                this.columnRows = new DataColumn("Rows", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRows);
                this.columnColumns = new DataColumn("Columns", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumns);
                this.columnSamplesPerPixel = new DataColumn("SamplesPerPixel", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSamplesPerPixel);
                this.columnBitsPerPixel = new DataColumn("BitsPerPixel", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBitsPerPixel);
                this.columnNumberOfFrames = new DataColumn("NumberOfFrames", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfFrames);
                this.columnPatientOrientation = new DataColumn("PatientOrientation", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientOrientation);
                this.columnNbTeeth = new DataColumn("NbTeeth", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNbTeeth);
                this.columnTeeth = new DataColumn("Teeth", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTeeth);
                this.columnHasIcon = new DataColumn("HasIcon", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHasIcon);
                this.columnIsXray = new DataColumn("IsXray", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsXray);
                this.columnSecondaryCaptureType = new DataColumn("SecondaryCaptureType", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSecondaryCaptureType);
                this.columnAnatomyType = new DataColumn("AnatomyType", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAnatomyType);
                this.columnIsMirrored = new DataColumn("IsMirrored", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnIsMirrored);
                this.columnComments = new DataColumn("Comments", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnComments);
                this.columnCompressionMode = new DataColumn("CompressionMode", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompressionMode);
                this.columnCompressionParms = new DataColumn("CompressionParms", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompressionParms);
                this.columnPatientID = new DataColumn("PatientID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientID);
                this.columnPatientLastName = new DataColumn("PatientLastName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientLastName);
                this.columnPatientFirstName = new DataColumn("PatientFirstName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientFirstName);
                this.columnPatientMiddleName = new DataColumn("PatientMiddleName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientMiddleName);
                this.columnPatientPrefixName = new DataColumn("PatientPrefixName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientPrefixName);
                this.columnPatientSuffixName = new DataColumn("PatientSuffixName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientSuffixName);
                this.columnPatientSex = new DataColumn("PatientSex", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientSex);
                // DateTime columns keep the default DateTimeMode, UnspecifiedLocal. Under it,
                // WriteXml writes each value with the local time-zone offset and ReadXml converts
                // it back to local time, so the same file read on a machine in another time zone
                // can give a different clock time.
                this.columnPatientBirthDate = new DataColumn("PatientBirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientBirthDate);
                this.columnRetrieveAETitle = new DataColumn("RetrieveAETitle", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRetrieveAETitle);
                this.columnStorageMediaFileSetID = new DataColumn("StorageMediaFileSetID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStorageMediaFileSetID);
                this.columnStorageMediaFileSetUID = new DataColumn("StorageMediaFileSetUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStorageMediaFileSetUID);
                this.columnStudyID = new DataColumn("StudyID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyID);
                this.columnStudyDescription = new DataColumn("StudyDescription", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyDescription);
                this.columnAccessionNumber = new DataColumn("AccessionNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccessionNumber);
                this.columnStudyDate = new DataColumn("StudyDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyDate);
                this.columnSeriesInstanceUID = new DataColumn("SeriesInstanceUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriesInstanceUID);
                // SeriesNumber and InstanceNumber are created as string, unlike Rows, Columns and
                // NumberOfFrames. Changing them to int would also change the type of the matching
                // File properties and of the values callers already store as text.
                this.columnSeriesNumber = new DataColumn("SeriesNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriesNumber);
                this.columnSeriesDescription = new DataColumn("SeriesDescription", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriesDescription);
                this.columnInstanceNumber = new DataColumn("InstanceNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceNumber);
                this.columnSourceAETitle = new DataColumn("SourceAETitle", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceAETitle);
                this.columnManufacturer = new DataColumn("Manufacturer", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnManufacturer);
                this.columnModelName = new DataColumn("ModelName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnModelName);
                this.columnAcquisitionDate = new DataColumn("AcquisitionDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcquisitionDate);
                this.columnInstanceCreationDate = new DataColumn("InstanceCreationDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceCreationDate);
                this.columnFrameType = new DataColumn("FrameType", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFrameType);
                this.columnViewType = new DataColumn("ViewType", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnViewType);
                this.columnCrossSectionUID = new DataColumn("CrossSectionUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCrossSectionUID);
                this.columnDicomImageType = new DataColumn("DicomImageType", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDicomImageType);
                this.columnPresentationIntentType = new DataColumn("PresentationIntentType", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPresentationIntentType);
                // The columns from KVP to WindowWidth are created as double. An integral value
                // such as 70 comes back as 70.0, and fractional values keep their fraction.
                this.columnKVP = new DataColumn("KVP", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKVP);
                this.columnExposureTime = new DataColumn("ExposureTime", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExposureTime);
                this.columnXRayTubeCurrent = new DataColumn("XRayTubeCurrent", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnXRayTubeCurrent);
                this.columnImageAreaDoseProduct = new DataColumn("ImageAreaDoseProduct", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageAreaDoseProduct);
                this.columnWindowCenter = new DataColumn("WindowCenter", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWindowCenter);
                this.columnWindowWidth = new DataColumn("WindowWidth", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWindowWidth);
                // typedName and typedPlural are stored with the table, so Clone copies them and
                // WriteXmlSchema writes them as msprop attributes. They do not affect how rows are
                // stored or read.
                this.ExtendedProperties.Add("typedName", "File");
                this.ExtendedProperties.Add("typedPlural", "Files");
            }
            
            /// <summary>
            /// Creates a detached File whose columns are all DBNull; it is not in Rows until it is
            /// passed to Rows.Add. Reading any typed property before setting it throws
            /// StrongTypingException, for example IsDicom on a fresh row. Set each value that will
            /// be read, then add the row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public File NewFile() {
                return ((File)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row this table creates goes through here, whether it comes from NewFile,
            /// NewRow, Rows.Add with an object array, LoadDataRow, ImportRow or ReadXml. That makes
            /// the File casts in NewFile, OnRowChanged and OnRowDeleted valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new File(builder);
            }
            
            /// <summary>
            /// DataTable uses this type when it builds arrays of rows. As a result, the DataRow[]
            /// returned by Select has File as its element type and can be cast to File[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(File);
            }
            
            /// <summary>
            /// Forwards each RowChanged as FileChanged. The cast of e.Row cannot fail for rows of
            /// this table, because NewRowFromBuilder creates only File rows. Handlers run
            /// synchronously, so an exception thrown by a handler comes out of the property set,
            /// Rows.Add or AcceptChanges call that raised it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // Calling the base first raises the ordinary RowChanged event, so plain DataTable
                // subscribers are notified before FileChanged subscribers for the same change.
                base.OnRowChanged(e);
                // The null check skips building a FileChangeEvent when nobody has subscribed.
                // Otherwise each raise allocates a new argument object.
                if ((this.FileChanged != null)) {
                    this.FileChanged(this, new FileChangeEvent(((File)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Forwards each RowDeleted as FileDeleted in the same way, after the base event.
            /// Handlers run synchronously inside Delete, or inside Rows.Remove, which deletes the
            /// row, so a handler that throws makes that call throw as well.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.FileDeleted != null)) {
                    this.FileDeleted(this, new FileChangeEvent(((File)(e.Row)), e.Action));
                }
            }
            
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class VolumesDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// VolumesDataTable holds one row per volume and follows FilesDataTable's pattern with
            /// its own column set. Directory fields come first. It adds StudyInstanceUID, pixel
            /// spacing, slice thickness and text columns beside the dose and exposure values. It
            /// has no window, teeth, archive or numeric file-size columns.
            /// </summary>
            private DataColumn columnDirectoryName;
            
            private DataColumn columnDirectoryPath;
            
            private DataColumn columnVolumeType;
            
            /// <summary>
            /// NumberOfFrames is the only count column in this table and is an int. Volume has no
            /// IsNumberOfFramesNull helper, so callers test it with
            /// IsNull(table.NumberOfFramesColumn) before reading it.
            /// </summary>
            private DataColumn columnNumberOfFrames;
            
            /// <summary>
            /// SizeString is text only. Unlike TableFiles, this table has no numeric size column,
            /// so comparing volume sizes requires parsing this string.
            /// </summary>
            private DataColumn columnSizeString;
            
            /// <summary>
            /// FileName, FileType and ImageType reuse names from TableFiles but are separate
            /// columns of this table. No relation links a Volume row to File rows, so any pairing
            /// between them is made by matching values.
            /// </summary>
            private DataColumn columnFileName;
            
            private DataColumn columnFileType;
            
            private DataColumn columnImageType;
            
            private DataColumn columnSOPClassUID;
            
            private DataColumn columnSOPInstanceUID;
            
            private DataColumn columnTransferSyntaxUID;
            
            private DataColumn columnCompressionMode;
            
            private DataColumn columnInstanceNumber;
            
            private DataColumn columnRows;
            
            private DataColumn columnColumns;
            
            private DataColumn columnSamplesPerPixel;
            
            private DataColumn columnBitsPerPixel;
            
            private DataColumn columnImageAreaDoseProduct;
            
            /// <summary>
            /// DoseString sits beside ImageAreaDoseProduct and ExposureString beside ExposureTime.
            /// Each text column is independent of its double, so updating the number leaves the
            /// text as it was until it is set too.
            /// </summary>
            private DataColumn columnDoseString;
            
            private DataColumn columnKVP;
            
            private DataColumn columnXRayTubeCurrent;
            
            private DataColumn columnExposureTime;
            
            private DataColumn columnExposureString;
            
            /// <summary>
            /// PixelSpacingRows, PixelSpacingColumns and SliceThickness are doubles with no unit
            /// stored. VoxelSizeString is a separate text column, so writing 0.2, 0.2 and 0.3 into
            /// the doubles leaves VoxelSizeString unchanged.
            /// </summary>
            private DataColumn columnPixelSpacingRows;
            
            private DataColumn columnPixelSpacingColumns;
            
            private DataColumn columnSliceThickness;
            
            private DataColumn columnVoxelSizeString;
            
            private DataColumn columnComments;
            
            private DataColumn columnPatientID;
            
            private DataColumn columnPatientLastName;
            
            private DataColumn columnPatientFirstName;
            
            private DataColumn columnPatientMiddleName;
            
            private DataColumn columnPatientPrefixName;
            
            private DataColumn columnPatientSuffixName;
            
            private DataColumn columnPatientSex;
            
            private DataColumn columnPatientBirthDate;
            
            /// <summary>
            /// StudyInstanceUID appears only in this table. The study and series columns both
            /// tables share are StudyID, StudyDescription, AccessionNumber, StudyDate,
            /// SeriesInstanceUID, SeriesNumber and SeriesDescription.
            /// </summary>
            private DataColumn columnStudyInstanceUID;
            
            private DataColumn columnStudyID;
            
            private DataColumn columnStudyDescription;
            
            private DataColumn columnAccessionNumber;
            
            private DataColumn columnStudyDate;
            
            private DataColumn columnSeriesInstanceUID;
            
            private DataColumn columnSeriesNumber;
            
            private DataColumn columnSeriesDescription;
            
            private DataColumn columnModality;
            
            private DataColumn columnAcquisitionDate;
            
            private DataColumn columnInstanceCreationDate;
            
            /// <summary>
            /// Creates an empty volume table with its full column set. CreateInstance also uses
            /// this constructor, so copies start from the same schema.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VolumesDataTable() {
                // The table name must stay "TableVolumes"; the data adapters and the dataset look the
                // table up by that name.
                this.TableName = "TableVolumes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// DirectoryName and DirectoryPath are created first, so they are Columns[0] and
            /// Columns[1] of a newly built VolumesDataTable. Code that reads columns by index
            /// depends on that order.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DirectoryNameColumn {
                get {
                    return this.columnDirectoryName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DirectoryPathColumn {
                get {
                    return this.columnDirectoryPath;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VolumeTypeColumn {
                get {
                    return this.columnVolumeType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NumberOfFramesColumn {
                get {
                    return this.columnNumberOfFrames;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SizeStringColumn {
                get {
                    return this.columnSizeString;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FileNameColumn {
                get {
                    return this.columnFileName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FileTypeColumn {
                get {
                    return this.columnFileType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ImageTypeColumn {
                get {
                    return this.columnImageType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SOPClassUIDColumn {
                get {
                    return this.columnSOPClassUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SOPInstanceUIDColumn {
                get {
                    return this.columnSOPInstanceUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TransferSyntaxUIDColumn {
                get {
                    return this.columnTransferSyntaxUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CompressionModeColumn {
                get {
                    return this.columnCompressionMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn InstanceNumberColumn {
                get {
                    return this.columnInstanceNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RowsColumn {
                get {
                    return this.columnRows;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ColumnsColumn {
                get {
                    return this.columnColumns;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SamplesPerPixelColumn {
                get {
                    return this.columnSamplesPerPixel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn BitsPerPixelColumn {
                get {
                    return this.columnBitsPerPixel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ImageAreaDoseProductColumn {
                get {
                    return this.columnImageAreaDoseProduct;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DoseStringColumn {
                get {
                    return this.columnDoseString;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn KVPColumn {
                get {
                    return this.columnKVP;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn XRayTubeCurrentColumn {
                get {
                    return this.columnXRayTubeCurrent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ExposureTimeColumn {
                get {
                    return this.columnExposureTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ExposureStringColumn {
                get {
                    return this.columnExposureString;
                }
            }
            
            /// <summary>
            /// The spacing accessors return double columns, so a DataView sorted on them orders
            /// numerically, unlike the string columns SeriesNumber and InstanceNumber.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PixelSpacingRowsColumn {
                get {
                    return this.columnPixelSpacingRows;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PixelSpacingColumnsColumn {
                get {
                    return this.columnPixelSpacingColumns;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SliceThicknessColumn {
                get {
                    return this.columnSliceThickness;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VoxelSizeStringColumn {
                get {
                    return this.columnVoxelSizeString;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CommentsColumn {
                get {
                    return this.columnComments;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientIDColumn {
                get {
                    return this.columnPatientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientLastNameColumn {
                get {
                    return this.columnPatientLastName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientFirstNameColumn {
                get {
                    return this.columnPatientFirstName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientMiddleNameColumn {
                get {
                    return this.columnPatientMiddleName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientPrefixNameColumn {
                get {
                    return this.columnPatientPrefixName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientSuffixNameColumn {
                get {
                    return this.columnPatientSuffixName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientSexColumn {
                get {
                    return this.columnPatientSex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientBirthDateColumn {
                get {
                    return this.columnPatientBirthDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StudyInstanceUIDColumn {
                get {
                    return this.columnStudyInstanceUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StudyIDColumn {
                get {
                    return this.columnStudyID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StudyDescriptionColumn {
                get {
                    return this.columnStudyDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AccessionNumberColumn {
                get {
                    return this.columnAccessionNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StudyDateColumn {
                get {
                    return this.columnStudyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SeriesInstanceUIDColumn {
                get {
                    return this.columnSeriesInstanceUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SeriesNumberColumn {
                get {
                    return this.columnSeriesNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SeriesDescriptionColumn {
                get {
                    return this.columnSeriesDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ModalityColumn {
                get {
                    return this.columnModality;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AcquisitionDateColumn {
                get {
                    return this.columnAcquisitionDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn InstanceCreationDateColumn {
                get {
                    return this.columnInstanceCreationDate;
                }
            }
            
            /// <summary>
            /// Raised after the base RowChanged with the row cast to Volume and the DataRowAction
            /// passed through. As with FileChanged, an attached row raises it once per property set
            /// outside BeginEdit and EndEdit.
            /// </summary>
            public event VolumeChangeEventHandler VolumeChanged;
            
            /// <summary>
            /// Raised after the base RowDeleted. A row that was unchanged or modified is then in
            /// the Deleted state, so its values are read with DataRowVersion.Original rather than
            /// through the typed getters.
            /// </summary>
            public event VolumeChangeEventHandler VolumeDeleted;
            
            /// <summary>
            /// Yields every row in Rows as object, deleted ones included until AcceptChanges.
            /// foreach (Volume v in table) casts each item.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Gives a standalone table with the same columns and no rows and no DataSet. It can be
            /// added to another dataset, but not to one that already holds a table named
            /// "TableVolumes" in the same namespace, where the add throws DuplicateNameException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                VolumesDataTable cln = ((VolumesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Returning the typed class keeps Clone and Copy results typed, and it is what the
            /// cast in Clone depends on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new VolumesDataTable();
            }
            
            /// <summary>
            /// Re-reads this table's column fields by name. It is called from Clone and from the
            /// dataset's InitVars, and a name that is not found leaves its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDirectoryName = base.Columns["DirectoryName"];
                this.columnDirectoryPath = base.Columns["DirectoryPath"];
                this.columnVolumeType = base.Columns["VolumeType"];
                this.columnNumberOfFrames = base.Columns["NumberOfFrames"];
                this.columnSizeString = base.Columns["SizeString"];
                this.columnFileName = base.Columns["FileName"];
                this.columnFileType = base.Columns["FileType"];
                this.columnImageType = base.Columns["ImageType"];
                this.columnSOPClassUID = base.Columns["SOPClassUID"];
                this.columnSOPInstanceUID = base.Columns["SOPInstanceUID"];
                this.columnTransferSyntaxUID = base.Columns["TransferSyntaxUID"];
                this.columnCompressionMode = base.Columns["CompressionMode"];
                this.columnInstanceNumber = base.Columns["InstanceNumber"];
                this.columnRows = base.Columns["Rows"];
                this.columnColumns = base.Columns["Columns"];
                this.columnSamplesPerPixel = base.Columns["SamplesPerPixel"];
                this.columnBitsPerPixel = base.Columns["BitsPerPixel"];
                this.columnImageAreaDoseProduct = base.Columns["ImageAreaDoseProduct"];
                this.columnDoseString = base.Columns["DoseString"];
                this.columnKVP = base.Columns["KVP"];
                this.columnXRayTubeCurrent = base.Columns["XRayTubeCurrent"];
                this.columnExposureTime = base.Columns["ExposureTime"];
                this.columnExposureString = base.Columns["ExposureString"];
                this.columnPixelSpacingRows = base.Columns["PixelSpacingRows"];
                this.columnPixelSpacingColumns = base.Columns["PixelSpacingColumns"];
                this.columnSliceThickness = base.Columns["SliceThickness"];
                this.columnVoxelSizeString = base.Columns["VoxelSizeString"];
                this.columnComments = base.Columns["Comments"];
                this.columnPatientID = base.Columns["PatientID"];
                this.columnPatientLastName = base.Columns["PatientLastName"];
                this.columnPatientFirstName = base.Columns["PatientFirstName"];
                this.columnPatientMiddleName = base.Columns["PatientMiddleName"];
                this.columnPatientPrefixName = base.Columns["PatientPrefixName"];
                this.columnPatientSuffixName = base.Columns["PatientSuffixName"];
                this.columnPatientSex = base.Columns["PatientSex"];
                this.columnPatientBirthDate = base.Columns["PatientBirthDate"];
                this.columnStudyInstanceUID = base.Columns["StudyInstanceUID"];
                this.columnStudyID = base.Columns["StudyID"];
                this.columnStudyDescription = base.Columns["StudyDescription"];
                this.columnAccessionNumber = base.Columns["AccessionNumber"];
                this.columnStudyDate = base.Columns["StudyDate"];
                this.columnSeriesInstanceUID = base.Columns["SeriesInstanceUID"];
                this.columnSeriesNumber = base.Columns["SeriesNumber"];
                this.columnSeriesDescription = base.Columns["SeriesDescription"];
                this.columnModality = base.Columns["Modality"];
                this.columnAcquisitionDate = base.Columns["AcquisitionDate"];
                this.columnInstanceCreationDate = base.Columns["InstanceCreationDate"];
            }
            
            /// <summary>
            /// Creates each volume column with MappingType.Element and no expression, with the same
            /// nullability as the file columns: none is made non-null, unique or a key, and none
            /// has a default. Every column of a new Volume row starts as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDirectoryName = new DataColumn("DirectoryName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirectoryName);
                this.columnDirectoryPath = new DataColumn("DirectoryPath", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDirectoryPath);
                this.columnVolumeType = new DataColumn("VolumeType", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVolumeType);
                this.columnNumberOfFrames = new DataColumn("NumberOfFrames", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfFrames);
                this.columnSizeString = new DataColumn("SizeString", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSizeString);
                this.columnFileName = new DataColumn("FileName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileName);
                this.columnFileType = new DataColumn("FileType", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileType);
                this.columnImageType = new DataColumn("ImageType", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageType);
                this.columnSOPClassUID = new DataColumn("SOPClassUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOPClassUID);
                this.columnSOPInstanceUID = new DataColumn("SOPInstanceUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOPInstanceUID);
                this.columnTransferSyntaxUID = new DataColumn("TransferSyntaxUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTransferSyntaxUID);
                this.columnCompressionMode = new DataColumn("CompressionMode", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCompressionMode);
                this.columnInstanceNumber = new DataColumn("InstanceNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceNumber);
                this.columnRows = new DataColumn("Rows", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRows);
                this.columnColumns = new DataColumn("Columns", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumns);
                this.columnSamplesPerPixel = new DataColumn("SamplesPerPixel", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSamplesPerPixel);
                this.columnBitsPerPixel = new DataColumn("BitsPerPixel", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBitsPerPixel);
                // ImageAreaDoseProduct is created as a double and DoseString as text, next to each
                // other. The same pairing follows for ExposureTime and ExposureString, and for the
                // spacing doubles and VoxelSizeString.
                this.columnImageAreaDoseProduct = new DataColumn("ImageAreaDoseProduct", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageAreaDoseProduct);
                this.columnDoseString = new DataColumn("DoseString", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDoseString);
                this.columnKVP = new DataColumn("KVP", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnKVP);
                this.columnXRayTubeCurrent = new DataColumn("XRayTubeCurrent", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnXRayTubeCurrent);
                this.columnExposureTime = new DataColumn("ExposureTime", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExposureTime);
                this.columnExposureString = new DataColumn("ExposureString", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnExposureString);
                this.columnPixelSpacingRows = new DataColumn("PixelSpacingRows", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPixelSpacingRows);
                this.columnPixelSpacingColumns = new DataColumn("PixelSpacingColumns", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPixelSpacingColumns);
                this.columnSliceThickness = new DataColumn("SliceThickness", typeof(double), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSliceThickness);
                this.columnVoxelSizeString = new DataColumn("VoxelSizeString", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVoxelSizeString);
                this.columnComments = new DataColumn("Comments", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnComments);
                this.columnPatientID = new DataColumn("PatientID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientID);
                this.columnPatientLastName = new DataColumn("PatientLastName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientLastName);
                this.columnPatientFirstName = new DataColumn("PatientFirstName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientFirstName);
                this.columnPatientMiddleName = new DataColumn("PatientMiddleName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientMiddleName);
                this.columnPatientPrefixName = new DataColumn("PatientPrefixName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientPrefixName);
                this.columnPatientSuffixName = new DataColumn("PatientSuffixName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientSuffixName);
                this.columnPatientSex = new DataColumn("PatientSex", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientSex);
                this.columnPatientBirthDate = new DataColumn("PatientBirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientBirthDate);
                this.columnStudyInstanceUID = new DataColumn("StudyInstanceUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyInstanceUID);
                this.columnStudyID = new DataColumn("StudyID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyID);
                this.columnStudyDescription = new DataColumn("StudyDescription", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyDescription);
                this.columnAccessionNumber = new DataColumn("AccessionNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccessionNumber);
                this.columnStudyDate = new DataColumn("StudyDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyDate);
                this.columnSeriesInstanceUID = new DataColumn("SeriesInstanceUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriesInstanceUID);
                this.columnSeriesNumber = new DataColumn("SeriesNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriesNumber);
                this.columnSeriesDescription = new DataColumn("SeriesDescription", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriesDescription);
                this.columnModality = new DataColumn("Modality", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnModality);
                this.columnAcquisitionDate = new DataColumn("AcquisitionDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAcquisitionDate);
                this.columnInstanceCreationDate = new DataColumn("InstanceCreationDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceCreationDate);
                // These tags name the row type Volume and the plural Volumes, matching the row
                // class and the dataset property used here. They are copied by Clone and written
                // into schema output.
                this.ExtendedProperties.Add("typedName", "Volume");
                this.ExtendedProperties.Add("typedPlural", "Volumes");
            }
            
            /// <summary>
            /// Creates a detached Volume whose columns are all DBNull, to be filled and then passed
            /// to Rows.Add. Reading a typed property before setting it throws
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Volume NewVolume() {
                return ((Volume)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row of this table is created here, which makes the Volume casts in NewVolume
            /// and in the row event overrides valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Volume(builder);
            }
            
            /// <summary>
            /// Lets DataTable build Volume[] arrays, so the result of Select can be cast to
            /// Volume[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Volume);
            }
            
            /// <summary>
            /// Forwards RowChanged as VolumeChanged after the base event has reached plain
            /// subscribers. Argument objects are created only when a handler is attached.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.VolumeChanged != null)) {
                    this.VolumeChanged(this, new VolumeChangeEvent(((Volume)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Forwards RowDeleted as VolumeDeleted after the base event. Handlers run inside the
            /// Delete call, so an exception in one surfaces there.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.VolumeDeleted != null)) {
                    this.VolumeDeleted(this, new VolumeChangeEvent(((Volume)(e.Row)), e.Action));
                }
            }
            
        }
        
        /// <summary>
        /// One row of TableFiles. Each property reads or writes the row's current value through the
        /// cached column of the owning FilesDataTable. Getters turn any InvalidCastException, which
        /// a DBNull value causes, into StrongTypingException. Setters pass the value to the DataRow
        /// indexer, which converts it to the column type, stores it and raises the table's change
        /// events.
        /// </summary>
        public class File : DataRow {
            
            /// <summary>
            /// The owning table, read once in the constructor. A row never changes table, so this
            /// stays valid even after the row is removed from Rows, though reading values from a
            /// removed row then fails in the indexer.
            /// </summary>
            private FilesDataTable tableFiles;
            
            /// <summary>
            /// Internal, so rows are created only through the table's NewRowFromBuilder and never
            /// with new from outside the assembly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal File(DataRowBuilder rb) : 
                    base(rb) {
                // The DataRow base constructor sets Table from the builder, so this is already the
                // FilesDataTable that called NewRowFromBuilder, and the cast cannot fail for rows
                // created there.
                this.tableFiles = ((FilesDataTable)(this.Table));
            }
            
            /// <summary>
            /// On a fresh row, this[FileNameColumn] returns DBNull.Value and the string cast throws
            /// InvalidCastException. The catch rethrows it as StrongTypingException with the
            /// original exception as InnerException, so callers handle one exception type for every
            /// missing value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FileName {
                get {
                    try {
                        return ((string)(this[this.tableFiles.FileNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FileName\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                // The setter goes through the DataRow indexer. On a row that is in the table, each
                // assignment raises ColumnChanging, ColumnChanged, RowChanging and RowChanged, so
                // FileChanged fires once for this property unless the caller has called BeginEdit.
                set {
                    this[this.tableFiles.FileNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FilePath {
                get {
                    try {
                        return ((string)(this[this.tableFiles.FilePathColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FilePath\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.FilePathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FileType {
                get {
                    try {
                        return ((string)(this[this.tableFiles.FileTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FileType\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.FileTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// The int unbox needs the stored value to be exactly Int32, which the column type
            /// ensures for any value other than DBNull. For DBNull the unbox throws
            /// InvalidCastException, which becomes StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int FileSize {
                get {
                    try {
                        return ((int)(this[this.tableFiles.FileSizeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FileSize\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.FileSizeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FileSizeString {
                get {
                    try {
                        return ((string)(this[this.tableFiles.FileSizeStringColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FileSizeString\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.FileSizeStringColumn] = value;
                }
            }
            
            /// <summary>
            /// A fresh row holds DBNull here, so IsArchive throws rather than returning false. Code
            /// that treats an unset flag as false must test row.IsNull(table.IsArchiveColumn)
            /// first, since File has no Is…Null helper for this column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArchive {
                get {
                    try {
                        return ((bool)(this[this.tableFiles.IsArchiveColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'IsArchive\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.IsArchiveColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns whatever int was stored, with no mapping to named values. A row that was
            /// never given an ImageType throws, and there is no Is…Null helper for it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ImageType {
                get {
                    try {
                        return ((int)(this[this.tableFiles.ImageTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ImageType\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.ImageTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCRIntraOral {
                get {
                    try {
                        return ((bool)(this[this.tableFiles.IsCRIntraOralColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'IsCRIntraOral\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.IsCRIntraOralColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRawData {
                get {
                    try {
                        return ((bool)(this[this.tableFiles.IsRawDataColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'IsRawData\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.IsRawDataColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDicom {
                get {
                    try {
                        return ((bool)(this[this.tableFiles.IsDicomColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'IsDicom\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.IsDicomColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SOPClassUID {
                get {
                    try {
                        return ((string)(this[this.tableFiles.SOPClassUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SOPClassUID\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.SOPClassUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SOPInstanceUID {
                get {
                    try {
                        return ((string)(this[this.tableFiles.SOPInstanceUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SOPInstanceUID\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.SOPInstanceUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReferencedSOPInstanceUID {
                get {
                    try {
                        return ((string)(this[this.tableFiles.ReferencedSOPInstanceUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ReferencedSOPInstanceUID\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.ReferencedSOPInstanceUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TransferSyntaxUID {
                get {
                    try {
                        return ((string)(this[this.tableFiles.TransferSyntaxUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TransferSyntaxUID\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.TransferSyntaxUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Modality {
                get {
                    try {
                        return ((string)(this[this.tableFiles.ModalityColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Modality\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.ModalityColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the int image dimension stored in this row. It has nothing to do with
            /// DataTable.Rows, and no member of File counts rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Rows {
                get {
                    try {
                        return ((int)(this[this.tableFiles.RowsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Rows\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.RowsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Columns {
                get {
                    try {
                        return ((int)(this[this.tableFiles.ColumnsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Columns\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.ColumnsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SamplesPerPixel {
                get {
                    try {
                        return ((int)(this[this.tableFiles.SamplesPerPixelColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SamplesPerPixel\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.SamplesPerPixelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BitsPerPixel {
                get {
                    try {
                        return ((int)(this[this.tableFiles.BitsPerPixelColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BitsPerPixel\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.BitsPerPixelColumn] = value;
                }
            }
            
            /// <summary>
            /// When NumberOfFrames was never set, IsNumberOfFramesNull() returns true and this
            /// getter throws StrongTypingException, so callers that may meet a missing count test
            /// first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberOfFrames {
                get {
                    try {
                        return ((int)(this[this.tableFiles.NumberOfFramesColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NumberOfFrames\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.NumberOfFramesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientOrientation {
                get {
                    try {
                        return ((string)(this[this.tableFiles.PatientOrientationColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientOrientation\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.PatientOrientationColumn] = value;
                }
            }
            
            /// <summary>
            /// NbTeeth is read as int, independently of the Teeth string. A row may have one set
            /// and the other DBNull, in which case only the DBNull one throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NbTeeth {
                get {
                    try {
                        return ((int)(this[this.tableFiles.NbTeethColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NbTeeth\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.NbTeethColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Teeth {
                get {
                    try {
                        return ((string)(this[this.tableFiles.TeethColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Teeth\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.TeethColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool HasIcon {
                get {
                    try {
                        return ((bool)(this[this.tableFiles.HasIconColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'HasIcon\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.HasIconColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsXray {
                get {
                    try {
                        return ((bool)(this[this.tableFiles.IsXrayColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'IsXray\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.IsXrayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SecondaryCaptureType {
                get {
                    try {
                        return ((int)(this[this.tableFiles.SecondaryCaptureTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SecondaryCaptureType\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.SecondaryCaptureTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int AnatomyType {
                get {
                    try {
                        return ((int)(this[this.tableFiles.AnatomyTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AnatomyType\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.AnatomyTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMirrored {
                get {
                    try {
                        return ((bool)(this[this.tableFiles.IsMirroredColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'IsMirrored\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.IsMirroredColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comments {
                get {
                    try {
                        return ((string)(this[this.tableFiles.CommentsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Comments\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.CommentsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CompressionMode {
                get {
                    try {
                        return ((int)(this[this.tableFiles.CompressionModeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CompressionMode\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.CompressionModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CompressionParms {
                get {
                    try {
                        return ((string)(this[this.tableFiles.CompressionParmsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CompressionParms\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.CompressionParmsColumn] = value;
                }
            }
            
            /// <summary>
            /// PatientID has no Is…Null helper, so a row that never had it set throws here. The
            /// value is not checked against the name columns or against any other row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientID {
                get {
                    try {
                        return ((string)(this[this.tableFiles.PatientIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientID\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.PatientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientLastName {
                get {
                    try {
                        return ((string)(this[this.tableFiles.PatientLastNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientLastName\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.PatientLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientFirstName {
                get {
                    try {
                        return ((string)(this[this.tableFiles.PatientFirstNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientFirstName\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.PatientFirstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientMiddleName {
                get {
                    try {
                        return ((string)(this[this.tableFiles.PatientMiddleNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientMiddleName\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.PatientMiddleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientPrefixName {
                get {
                    try {
                        return ((string)(this[this.tableFiles.PatientPrefixNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientPrefixName\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.PatientPrefixNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientSuffixName {
                get {
                    try {
                        return ((string)(this[this.tableFiles.PatientSuffixNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientSuffixName\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.PatientSuffixNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientSex {
                get {
                    try {
                        return ((string)(this[this.tableFiles.PatientSexColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientSex\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.PatientSexColumn] = value;
                }
            }
            
            /// <summary>
            /// Test IsPatientBirthDateNull first when a birth date may be absent. The setter takes
            /// a non-nullable DateTime, so resetting the value to missing goes through the indexer
            /// with DBNull.Value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PatientBirthDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableFiles.PatientBirthDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientBirthDate\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.PatientBirthDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RetrieveAETitle {
                get {
                    try {
                        return ((string)(this[this.tableFiles.RetrieveAETitleColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'RetrieveAETitle\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.RetrieveAETitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StorageMediaFileSetID {
                get {
                    try {
                        return ((string)(this[this.tableFiles.StorageMediaFileSetIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StorageMediaFileSetID\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.StorageMediaFileSetIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StorageMediaFileSetUID {
                get {
                    try {
                        return ((string)(this[this.tableFiles.StorageMediaFileSetUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StorageMediaFileSetUID\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.StorageMediaFileSetUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudyID {
                get {
                    try {
                        return ((string)(this[this.tableFiles.StudyIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyID\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.StudyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudyDescription {
                get {
                    try {
                        return ((string)(this[this.tableFiles.StudyDescriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyDescription\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.StudyDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccessionNumber {
                get {
                    try {
                        return ((string)(this[this.tableFiles.AccessionNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AccessionNumber\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.AccessionNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StudyDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableFiles.StudyDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyDate\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.StudyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeriesInstanceUID {
                get {
                    try {
                        return ((string)(this[this.tableFiles.SeriesInstanceUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SeriesInstanceUID\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.SeriesInstanceUIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns the stored text unchanged. Comparing two rows with string.Compare puts "10"
            /// before "9", so numeric ordering needs int.Parse or similar on the values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeriesNumber {
                get {
                    try {
                        return ((string)(this[this.tableFiles.SeriesNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SeriesNumber\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.SeriesNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeriesDescription {
                get {
                    try {
                        return ((string)(this[this.tableFiles.SeriesDescriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SeriesDescription\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.SeriesDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InstanceNumber {
                get {
                    try {
                        return ((string)(this[this.tableFiles.InstanceNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'InstanceNumber\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.InstanceNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SourceAETitle {
                get {
                    try {
                        return ((string)(this[this.tableFiles.SourceAETitleColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SourceAETitle\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.SourceAETitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Manufacturer {
                get {
                    try {
                        return ((string)(this[this.tableFiles.ManufacturerColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Manufacturer\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.ManufacturerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ModelName {
                get {
                    try {
                        return ((string)(this[this.tableFiles.ModelNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ModelName\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.ModelNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AcquisitionDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableFiles.AcquisitionDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AcquisitionDate\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.AcquisitionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime InstanceCreationDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableFiles.InstanceCreationDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'InstanceCreationDate\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.InstanceCreationDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FrameType {
                get {
                    try {
                        return ((string)(this[this.tableFiles.FrameTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FrameType\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.FrameTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ViewType {
                get {
                    try {
                        return ((string)(this[this.tableFiles.ViewTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ViewType\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.ViewTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CrossSectionUID {
                get {
                    try {
                        return ((string)(this[this.tableFiles.CrossSectionUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CrossSectionUID\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.CrossSectionUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DicomImageType {
                get {
                    try {
                        return ((string)(this[this.tableFiles.DicomImageTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DicomImageType\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.DicomImageTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PresentationIntentType {
                get {
                    try {
                        return ((string)(this[this.tableFiles.PresentationIntentTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PresentationIntentType\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.PresentationIntentTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// KVP is read as double. The setter takes a non-nullable double, so there is no typed
            /// way to clear it: code that removes a value assigns row[table.KVPColumn] =
            /// DBNull.Value, after which IsKVPNull() returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KVP {
                get {
                    try {
                        return ((double)(this[this.tableFiles.KVPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KVP\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.KVPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ExposureTime {
                get {
                    try {
                        return ((double)(this[this.tableFiles.ExposureTimeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ExposureTime\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.ExposureTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double XRayTubeCurrent {
                get {
                    try {
                        return ((double)(this[this.tableFiles.XRayTubeCurrentColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XRayTubeCurrent\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.XRayTubeCurrentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ImageAreaDoseProduct {
                get {
                    try {
                        return ((double)(this[this.tableFiles.ImageAreaDoseProductColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ImageAreaDoseProduct\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.ImageAreaDoseProductColumn] = value;
                }
            }
            
            /// <summary>
            /// WindowCenter and WindowWidth are stored independently. A row may have one set and
            /// the other DBNull, which IsWindowCenterNull and IsWindowWidthNull tell apart.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WindowCenter {
                get {
                    try {
                        return ((double)(this[this.tableFiles.WindowCenterColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WindowCenter\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.WindowCenterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WindowWidth {
                get {
                    try {
                        return ((double)(this[this.tableFiles.WindowWidthColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WindowWidth\' in table \'TableFiles\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableFiles.WindowWidthColumn] = value;
                }
            }
            
            /// <summary>
            /// The Is…Null helpers wrap DataRow.IsNull for the column they name and read the row's
            /// default version. File has them for FileType, SamplesPerPixel, NumberOfFrames,
            /// PatientOrientation, Comments, AccessionNumber, DicomImageType,
            /// PresentationIntentType, the three dates, and the six doubles from KVP to
            /// WindowWidth. For other columns, row.IsNull with the matching column accessor gives
            /// the same answer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFileTypeNull() {
                // On a row whose RowState is Deleted, IsNull reads the default version and throws
                // DeletedRowInaccessibleException rather than returning true.
                return this.IsNull(this.tableFiles.FileTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSamplesPerPixelNull() {
                return this.IsNull(this.tableFiles.SamplesPerPixelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNumberOfFramesNull() {
                return this.IsNull(this.tableFiles.NumberOfFramesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientOrientationNull() {
                return this.IsNull(this.tableFiles.PatientOrientationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentsNull() {
                return this.IsNull(this.tableFiles.CommentsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientBirthDateNull() {
                return this.IsNull(this.tableFiles.PatientBirthDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccessionNumberNull() {
                return this.IsNull(this.tableFiles.AccessionNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudyDateNull() {
                return this.IsNull(this.tableFiles.StudyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcquisitionDateNull() {
                return this.IsNull(this.tableFiles.AcquisitionDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDicomImageTypeNull() {
                return this.IsNull(this.tableFiles.DicomImageTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPresentationIntentTypeNull() {
                return this.IsNull(this.tableFiles.PresentationIntentTypeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsKVPNull() {
                return this.IsNull(this.tableFiles.KVPColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExposureTimeNull() {
                return this.IsNull(this.tableFiles.ExposureTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsXRayTubeCurrentNull() {
                return this.IsNull(this.tableFiles.XRayTubeCurrentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsImageAreaDoseProductNull() {
                return this.IsNull(this.tableFiles.ImageAreaDoseProductColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWindowCenterNull() {
                return this.IsNull(this.tableFiles.WindowCenterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWindowWidthNull() {
                return this.IsNull(this.tableFiles.WindowWidthColumn);
            }
            
        }
        
        /// <summary>
        /// One row of TableVolumes, built the same way as File: each property reads or writes
        /// through the cached column of the owning VolumesDataTable, and a DBNull read becomes
        /// StrongTypingException.
        /// </summary>
        public class Volume : DataRow {
            
            /// <summary>
            /// The owning table, taken from Table in the constructor; it stays the same for the
            /// row's whole life.
            /// </summary>
            private VolumesDataTable tableVolumes;
            
            /// <summary>
            /// Internal, so Volume rows come only from the table's NewRowFromBuilder, where Table
            /// is already a VolumesDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Volume(DataRowBuilder rb) : 
                    base(rb) {
                this.tableVolumes = ((VolumesDataTable)(this.Table));
            }
            
            /// <summary>
            /// DirectoryName and DirectoryPath are plain strings without helpers, so an unset value
            /// throws here. Nothing checks that the name matches the last part of the path.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DirectoryName {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.DirectoryNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DirectoryName\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.DirectoryNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DirectoryPath {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.DirectoryPathColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DirectoryPath\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.DirectoryPathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VolumeType {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.VolumeTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'VolumeType\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.VolumeTypeColumn] = value;
                }
            }
            
            /// <summary>
            /// Volume has no IsNumberOfFramesNull helper, unlike File. Test
            /// row.IsNull(table.NumberOfFramesColumn) before reading when the count may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberOfFrames {
                get {
                    try {
                        return ((int)(this[this.tableVolumes.NumberOfFramesColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NumberOfFrames\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.NumberOfFramesColumn] = value;
                }
            }
            
            /// <summary>
            /// SizeString is the only size value a Volume row holds, returned as the stored text.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SizeString {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.SizeStringColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SizeString\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.SizeStringColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FileName {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.FileNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FileName\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.FileNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FileType {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.FileTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FileType\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.FileTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ImageType {
                get {
                    try {
                        return ((int)(this[this.tableVolumes.ImageTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ImageType\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.ImageTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SOPClassUID {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.SOPClassUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SOPClassUID\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.SOPClassUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SOPInstanceUID {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.SOPInstanceUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SOPInstanceUID\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.SOPInstanceUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TransferSyntaxUID {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.TransferSyntaxUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TransferSyntaxUID\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.TransferSyntaxUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CompressionMode {
                get {
                    try {
                        return ((int)(this[this.tableVolumes.CompressionModeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CompressionMode\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.CompressionModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InstanceNumber {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.InstanceNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'InstanceNumber\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.InstanceNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Rows {
                get {
                    try {
                        return ((int)(this[this.tableVolumes.RowsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Rows\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.RowsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Columns {
                get {
                    try {
                        return ((int)(this[this.tableVolumes.ColumnsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Columns\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.ColumnsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SamplesPerPixel {
                get {
                    try {
                        return ((int)(this[this.tableVolumes.SamplesPerPixelColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SamplesPerPixel\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.SamplesPerPixelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int BitsPerPixel {
                get {
                    try {
                        return ((int)(this[this.tableVolumes.BitsPerPixelColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BitsPerPixel\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.BitsPerPixelColumn] = value;
                }
            }
            
            /// <summary>
            /// ImageAreaDoseProduct is read as a double and DoseString separately as text. Volume
            /// has no Is…Null helper for either, so IsNull on the column is the way to test them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ImageAreaDoseProduct {
                get {
                    try {
                        return ((double)(this[this.tableVolumes.ImageAreaDoseProductColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ImageAreaDoseProduct\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.ImageAreaDoseProductColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DoseString {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.DoseStringColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DoseString\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.DoseStringColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double KVP {
                get {
                    try {
                        return ((double)(this[this.tableVolumes.KVPColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'KVP\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.KVPColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double XRayTubeCurrent {
                get {
                    try {
                        return ((double)(this[this.tableVolumes.XRayTubeCurrentColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'XRayTubeCurrent\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.XRayTubeCurrentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double ExposureTime {
                get {
                    try {
                        return ((double)(this[this.tableVolumes.ExposureTimeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ExposureTime\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.ExposureTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ExposureString {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.ExposureStringColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ExposureString\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.ExposureStringColumn] = value;
                }
            }
            
            /// <summary>
            /// PixelSpacingRows, PixelSpacingColumns and SliceThickness are read as doubles, each
            /// throwing when unset. VoxelSizeString is not derived from them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PixelSpacingRows {
                get {
                    try {
                        return ((double)(this[this.tableVolumes.PixelSpacingRowsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PixelSpacingRows\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.PixelSpacingRowsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double PixelSpacingColumns {
                get {
                    try {
                        return ((double)(this[this.tableVolumes.PixelSpacingColumnsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PixelSpacingColumns\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.PixelSpacingColumnsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double SliceThickness {
                get {
                    try {
                        return ((double)(this[this.tableVolumes.SliceThicknessColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SliceThickness\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.SliceThicknessColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string VoxelSizeString {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.VoxelSizeStringColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'VoxelSizeString\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.VoxelSizeStringColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comments {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.CommentsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Comments\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.CommentsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientID {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.PatientIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientID\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.PatientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientLastName {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.PatientLastNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientLastName\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.PatientLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientFirstName {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.PatientFirstNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientFirstName\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.PatientFirstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientMiddleName {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.PatientMiddleNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientMiddleName\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.PatientMiddleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientPrefixName {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.PatientPrefixNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientPrefixName\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.PatientPrefixNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientSuffixName {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.PatientSuffixNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientSuffixName\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.PatientSuffixNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientSex {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.PatientSexColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientSex\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.PatientSexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PatientBirthDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableVolumes.PatientBirthDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientBirthDate\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.PatientBirthDateColumn] = value;
                }
            }
            
            /// <summary>
            /// StudyInstanceUID exists only on Volume rows. A File row has no such property, so
            /// matching the two by study goes through the columns they share.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudyInstanceUID {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.StudyInstanceUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyInstanceUID\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.StudyInstanceUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudyID {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.StudyIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyID\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.StudyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudyDescription {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.StudyDescriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyDescription\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.StudyDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccessionNumber {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.AccessionNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AccessionNumber\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.AccessionNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StudyDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableVolumes.StudyDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyDate\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.StudyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeriesInstanceUID {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.SeriesInstanceUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SeriesInstanceUID\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.SeriesInstanceUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeriesNumber {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.SeriesNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SeriesNumber\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.SeriesNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeriesDescription {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.SeriesDescriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SeriesDescription\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.SeriesDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Modality {
                get {
                    try {
                        return ((string)(this[this.tableVolumes.ModalityColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Modality\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.ModalityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime AcquisitionDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableVolumes.AcquisitionDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AcquisitionDate\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.AcquisitionDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime InstanceCreationDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableVolumes.InstanceCreationDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'InstanceCreationDate\' in table \'TableVolumes\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableVolumes.InstanceCreationDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Volume has Is…Null helpers only for PatientBirthDate, StudyDate and AcquisitionDate.
            /// InstanceCreationDate and every other column are tested with row.IsNull on the
            /// matching column accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientBirthDateNull() {
                return this.IsNull(this.tableVolumes.PatientBirthDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudyDateNull() {
                return this.IsNull(this.tableVolumes.StudyDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAcquisitionDateNull() {
                return this.IsNull(this.tableVolumes.AcquisitionDateColumn);
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class FileChangeEvent : EventArgs {
            
            /// <summary>
            /// FileChangeEvent carries one File and the DataRowAction that the base row event
            /// reported. The fields are set only in the constructor, so each instance keeps the
            /// values it was raised with.
            /// </summary>
            private File eventRow;
            
            private DataRowAction eventAction;
            
            /// <summary>
            /// Stores both arguments as given, with no checks. OnRowChanged and OnRowDeleted pass
            /// e.Row cast to File and e.Action unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FileChangeEvent(File row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The row the event is about. For FileDeleted it is a row in the Deleted state, whose
            /// typed getters throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public File Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Tells a handler which change occurred, for example Add after Rows.Add, Change after
            /// a property set, or Commit after AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Handler signature for FileChanged and FileDeleted. The sender is the FilesDataTable that
        /// raised the event.
        /// </summary>
        public delegate void FileChangeEventHandler(object sender, FileChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class VolumeChangeEvent : EventArgs {
            
            /// <summary>
            /// VolumeChangeEvent mirrors FileChangeEvent for Volume rows, holding the row and the
            /// action from the base event, both fixed at construction.
            /// </summary>
            private Volume eventRow;
            
            private DataRowAction eventAction;
            
            /// <summary>
            /// Stores the Volume row and action as received from OnRowChanged or OnRowDeleted,
            /// without checks.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public VolumeChangeEvent(Volume row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The Volume the event concerns. After VolumeDeleted its values are readable only
            /// through DataRowVersion.Original.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Volume Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction that the base RowChanged or RowDeleted event carried, passed
            /// through unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Handler signature for VolumeChanged and VolumeDeleted. The sender is the
        /// VolumesDataTable that raised the event.
        /// </summary>
        public delegate void VolumeChangeEventHandler(object sender, VolumeChangeEvent e);
        
    }
}
