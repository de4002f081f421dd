/*
 * Holds a list of DICOM server settings in memory as a typed DataSet with one table,
 * TableDicomServers, whose rows expose each column as a typed property. The dataset constructor
 * creates the table, and the table's constructor creates its 28 columns, a unique key on the Guid
 * PrimaryKey column and a negative auto-numbered DataCounter column. The dataset and the table
 * each keep fields that point at their table and columns. InitVars resets those fields by name
 * after Clone, or after a table is removed, so the fields match the collections. The table's
 * NewRowFromBuilder makes every row a DicomServer that reads values through the cached column
 * fields. Row changes and deletions are passed on to typed events that carry that row and its
 * DataRowAction.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace LanraLor {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data: the DICOM servers list.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    public class DatasetDicomServers : DataSet {
        
        /// <summary>
        /// Cached reference to the only table. InitClass sets it for a new dataset, and InitVars
        /// sets it after Clone or after a removal. It is null whenever Tables holds no table named
        /// TableDicomServers.
        /// </summary>
        private DicomServersDataTable tableDicomServers;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DatasetDicomServers() {
            // BeginInit and EndInit wrap construction so the table is added as one initialization.
            // The change handler is attached after InitClass, so adding the table in InitClass
            // does not trigger SchemaChanged.
            this.BeginInit();
            this.InitClass();
            // When the Tables or Relations collection changes, the cached table references are
            // checked again, as in DatasetWorklist.
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            // The handler is shared by both collections. A relation removal therefore also reruns
            // InitVars, which only repeats the name lookups.
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Content visibility makes the designer serialize the table's contents rather than the
        /// reference, and Browsable(false) hides the property from the property grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public DicomServersDataTable DicomServers {
            // Returns the cached field rather than looking the table up in Tables again. After the
            // table is removed it returns null, because SchemaChanged has rerun InitVars.
            get {
                return this.tableDicomServers;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // The base Clone builds a new instance and copies the schema into it; the cached
            // fields of that instance are bound here. GetChanges relies on this to return a
            // DatasetDicomServers.
            DatasetDicomServers cln = ((DatasetDicomServers)(base.Clone()));
            // Binds the clone's field to the table named TableDicomServers inside the clone rather
            // than to this dataset's table.
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The Tables indexer returns null for a name it does not hold, and casting null
            // succeeds, so a missing table leaves the field null instead of throwing. A table with
            // this name but of another type makes the cast throw InvalidCastException.
            this.tableDicomServers = ((DicomServersDataTable)(base.Tables["TableDicomServers"]));
            if ((this.tableDicomServers != null)) {
                // The table also rebinds its own column fields, because a cloned table holds its
                // own DataColumn objects.
                this.tableDicomServers.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName and Namespace give the root element name and the XML namespace used when
            // the dataset is written or read as XML. The empty Prefix means no namespace prefix is
            // added.
            this.DataSetName = "DatasetDicomServers";
            this.Prefix = "";
            this.Namespace = "http://www.tempuri.org/DatasetDicomServers.xsd";
            // While constraints are enforced, adding a row, or editing an added row, so that two
            // rows share a PrimaryKey throws ConstraintException at once.
            this.EnforceConstraints = true;
            // The table's constructor already builds all columns and the key, so the dataset only
            // has to add the table to its collection.
            this.tableDicomServers = new DicomServersDataTable();
            base.Tables.Add(this.tableDicomServers);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // Only removals are handled: a removed table would leave the field pointing outside
            // the collection. Additions are ignored, so a table added later under the same name is
            // not picked up until InitVars runs again.
            if ((e.Action == CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class DicomServersDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// InitClass sets these column fields on construction, and InitVars sets them after
            /// Clone. Every typed row property reads through them, so a null field makes the
            /// matching property fail.
            /// </summary>
            private DataColumn columnPrimaryKey;
            
            private DataColumn columnDataVersion;
            
            /// <summary>
            /// DataCounter is the auto-numbered column; its seed and step are set at the end of
            /// InitClass.
            /// </summary>
            private DataColumn columnDataCounter;
            
            private DataColumn columnUserName;
            
            private DataColumn columnDescription;
            
            private DataColumn columnCallingAeTitle;
            
            private DataColumn columnCalledAeTitle;
            
            private DataColumn columnCalledIpAddress;
            
            private DataColumn columnCalledPortNumber;
            
            private DataColumn columnEnabled;
            
            private DataColumn columnVerificationServer;
            
            private DataColumn columnWorklistServer;
            
            private DataColumn columnMppsServer;
            
            private DataColumn columnStorageServer;
            
            private DataColumn columnJpegCompression;
            
            private DataColumn columnForProcessing;
            
            private DataColumn columnDistributionServer;
            
            private DataColumn columnCommitmentServer;
            
            private DataColumn columnQueryRetrieveServer;
            
            private DataColumn columnPatientRootModel;
            
            private DataColumn columnPrintServer;
            
            private DataColumn columnBwPrinter;
            
            private DataColumn columnColorPrinter;
            
            private DataColumn columnOwGrayscale;
            
            private DataColumn columnVerboseMode;
            
            private DataColumn columnDebugMode;
            
            private DataColumn columnCreateDate;
            
            private DataColumn columnUpdateDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DicomServersDataTable() {
                // The table name must stay "TableDicomServers"; the data adapters and the dataset look the
                // table up by that name.
                this.TableName = "TableDicomServers";
                // InitClass runs between BeginInit and EndInit, so the columns and the constraint
                // are added as one initialization of the table.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// These Column properties return the live DataColumn objects. Callers can pass them to
            /// row indexers, IsNull, sorting or binding without repeating the column name strings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PrimaryKeyColumn {
                get {
                    return this.columnPrimaryKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DataVersionColumn {
                get {
                    return this.columnDataVersion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DataCounterColumn {
                get {
                    return this.columnDataCounter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn UserNameColumn {
                get {
                    return this.columnUserName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CallingAeTitleColumn {
                get {
                    return this.columnCallingAeTitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CalledAeTitleColumn {
                get {
                    return this.columnCalledAeTitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CalledIpAddressColumn {
                get {
                    return this.columnCalledIpAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CalledPortNumberColumn {
                get {
                    return this.columnCalledPortNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn EnabledColumn {
                get {
                    return this.columnEnabled;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VerificationServerColumn {
                get {
                    return this.columnVerificationServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn WorklistServerColumn {
                get {
                    return this.columnWorklistServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MppsServerColumn {
                get {
                    return this.columnMppsServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StorageServerColumn {
                get {
                    return this.columnStorageServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn JpegCompressionColumn {
                get {
                    return this.columnJpegCompression;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ForProcessingColumn {
                get {
                    return this.columnForProcessing;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DistributionServerColumn {
                get {
                    return this.columnDistributionServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CommitmentServerColumn {
                get {
                    return this.columnCommitmentServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn QueryRetrieveServerColumn {
                get {
                    return this.columnQueryRetrieveServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientRootModelColumn {
                get {
                    return this.columnPatientRootModel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PrintServerColumn {
                get {
                    return this.columnPrintServer;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn BwPrinterColumn {
                get {
                    return this.columnBwPrinter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ColorPrinterColumn {
                get {
                    return this.columnColorPrinter;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn OwGrayscaleColumn {
                get {
                    return this.columnOwGrayscale;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn VerboseModeColumn {
                get {
                    return this.columnVerboseMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DebugModeColumn {
                get {
                    return this.columnDebugMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CreateDateColumn {
                get {
                    return this.columnCreateDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn UpdateDateColumn {
                get {
                    return this.columnUpdateDate;
                }
            }
            
            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted that are not yet accepted.
            /// So between Delete and AcceptChanges it can be larger than the number of live rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Raised after the base RowChanged event for adds, edits, commits and rollbacks, with
            /// the row already cast to DicomServer.
            /// </summary>
            public event DicomServerChangeEventHandler DicomServerChanged;
            
            /// <summary>
            /// Raised from OnRowDeleted, after the row has been marked Deleted.
            /// </summary>
            public event DicomServerChangeEventHandler DicomServerDeleted;
            
            /// <summary>
            /// Enumerates Rows directly, so foreach over the table yields DicomServer rows typed as
            /// object. Like Count, it also yields rows marked Deleted, and reading their current
            /// values throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone gets its new empty table through CreateInstance, so the cast to
            /// DicomServersDataTable holds. InitVars then binds the column fields to the copy's own
            /// columns, because the copy does not share DataColumn objects with this table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                DicomServersDataTable cln = ((DicomServersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // Makes Clone and other base-class copying produce a DicomServersDataTable rather
                // than a plain DataTable. The new instance builds its columns in its own
                // constructor.
                return new DicomServersDataTable();
            }
            
            /// <summary>
            /// Called by Clone and by the dataset's InitVars. It only reads the Columns collection
            /// and creates nothing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each field is found by its exact column name, and the Columns indexer returns
                // null for a name it does not hold. If a column is renamed in InitClass but the
                // string here is not changed, that field becomes null and the matching row
                // property throws.
                this.columnPrimaryKey = base.Columns["PrimaryKey"];
                this.columnDataVersion = base.Columns["DataVersion"];
                this.columnDataCounter = base.Columns["DataCounter"];
                this.columnUserName = base.Columns["UserName"];
                this.columnDescription = base.Columns["Description"];
                this.columnCallingAeTitle = base.Columns["CallingAeTitle"];
                this.columnCalledAeTitle = base.Columns["CalledAeTitle"];
                this.columnCalledIpAddress = base.Columns["CalledIpAddress"];
                this.columnCalledPortNumber = base.Columns["CalledPortNumber"];
                this.columnEnabled = base.Columns["Enabled"];
                this.columnVerificationServer = base.Columns["VerificationServer"];
                this.columnWorklistServer = base.Columns["WorklistServer"];
                this.columnMppsServer = base.Columns["MppsServer"];
                this.columnStorageServer = base.Columns["StorageServer"];
                this.columnJpegCompression = base.Columns["JpegCompression"];
                this.columnForProcessing = base.Columns["ForProcessing"];
                this.columnDistributionServer = base.Columns["DistributionServer"];
                this.columnCommitmentServer = base.Columns["CommitmentServer"];
                this.columnQueryRetrieveServer = base.Columns["QueryRetrieveServer"];
                this.columnPatientRootModel = base.Columns["PatientRootModel"];
                this.columnPrintServer = base.Columns["PrintServer"];
                this.columnBwPrinter = base.Columns["BwPrinter"];
                this.columnColorPrinter = base.Columns["ColorPrinter"];
                this.columnOwGrayscale = base.Columns["OwGrayscale"];
                this.columnVerboseMode = base.Columns["VerboseMode"];
                this.columnDebugMode = base.Columns["DebugMode"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
            }
            
            /// <summary>
            /// Runs once from the constructor: it creates and adds each column, then adds the key
            /// and the auto-increment settings.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The order of adds here sets the column ordinals, so the Guid key is first and
                // the two dates are last. A null expression means no column is computed.
                // MappingType.Element writes each value as an XML element rather than an
                // attribute.
                this.columnPrimaryKey = new DataColumn("PrimaryKey", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryKey);
                // The byte array column has no default value, so it holds DBNull until it is set
                // or filled.
                this.columnDataVersion = new DataColumn("DataVersion", typeof(byte[]), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataVersion);
                // The int type is set here; the auto-increment settings are applied further down,
                // after the key constraint.
                this.columnDataCounter = new DataColumn("DataCounter", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataCounter);
                this.columnUserName = new DataColumn("UserName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUserName);
                this.columnDescription = new DataColumn("Description", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                // No MaxLength is set on the text columns, so the table accepts strings of any
                // length.
                this.columnCallingAeTitle = new DataColumn("CallingAeTitle", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCallingAeTitle);
                this.columnCalledAeTitle = new DataColumn("CalledAeTitle", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalledAeTitle);
                this.columnCalledIpAddress = new DataColumn("CalledIpAddress", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalledIpAddress);
                // The port is stored as int with no range set, so the table accepts any int value.
                this.columnCalledPortNumber = new DataColumn("CalledPortNumber", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalledPortNumber);
                // None of the bool columns from Enabled through DebugMode has a DefaultValue. A
                // new row therefore holds DBNull in each of them until it is set, and reading one
                // before then throws StrongTypingException from the row property.
                this.columnEnabled = new DataColumn("Enabled", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEnabled);
                this.columnVerificationServer = new DataColumn("VerificationServer", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVerificationServer);
                this.columnWorklistServer = new DataColumn("WorklistServer", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorklistServer);
                this.columnMppsServer = new DataColumn("MppsServer", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMppsServer);
                this.columnStorageServer = new DataColumn("StorageServer", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStorageServer);
                this.columnJpegCompression = new DataColumn("JpegCompression", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnJpegCompression);
                this.columnForProcessing = new DataColumn("ForProcessing", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnForProcessing);
                this.columnDistributionServer = new DataColumn("DistributionServer", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDistributionServer);
                this.columnCommitmentServer = new DataColumn("CommitmentServer", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCommitmentServer);
                this.columnQueryRetrieveServer = new DataColumn("QueryRetrieveServer", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnQueryRetrieveServer);
                this.columnPatientRootModel = new DataColumn("PatientRootModel", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientRootModel);
                this.columnPrintServer = new DataColumn("PrintServer", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintServer);
                this.columnBwPrinter = new DataColumn("BwPrinter", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBwPrinter);
                this.columnColorPrinter = new DataColumn("ColorPrinter", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnColorPrinter);
                this.columnOwGrayscale = new DataColumn("OwGrayscale", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOwGrayscale);
                this.columnVerboseMode = new DataColumn("VerboseMode", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnVerboseMode);
                this.columnDebugMode = new DataColumn("DebugMode", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDebugMode);
                // CreateDate and UpdateDate are plain DateTime columns, and the table does not
                // fill them.
                this.columnCreateDate = new DataColumn("CreateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnUpdateDate = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                // The true argument makes this constraint the table's primary key, so PrimaryKey
                // becomes the column that Rows.Find and keyed merging and loading match on. While
                // EnforceConstraints is true, a second row with an existing Guid is rejected with
                // ConstraintException.
                this.Constraints.Add(new UniqueConstraint("DicomServersKey1", new DataColumn[] {
                                this.columnPrimaryKey}, true));
                // A row with DBNull here cannot be added. Rows from NewDicomServer start with
                // DBNull in this column, so callers must assign a Guid before Rows.Add.
                this.columnPrimaryKey.AllowDBNull = false;
                // New rows get a negative, table-unique number until the value stored by the
                // database replaces it.
                this.columnDataCounter.AutoIncrement = true;
                // With seed -1 and step -1, the first new row gets -1, the next -2, then -3. These
                // values stay clear of any positive numbers already in the table.
                this.columnDataCounter.AutoIncrementSeed = -1;
                this.columnDataCounter.AutoIncrementStep = -1;
                // These entries are table metadata only; they add no columns or constraints.
                this.ExtendedProperties.Add("typedName", "DicomServer");
                this.ExtendedProperties.Add("typedPlural", "DicomServers");
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DicomServer NewDicomServer() {
                // NewRow goes through NewRowFromBuilder, so the cast holds. The row is detached
                // and must be added with Rows.Add before it is counted or checked against the key.
                return ((DicomServer)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every row the table creates, whether through NewRow, Rows.Add with values, or
                // loading, is built here. This is what lets the other casts to DicomServer
                // succeed.
                return new DicomServer(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                // Tells the base class the row type, which it uses when it builds arrays of rows,
                // such as those returned by Select.
                return typeof(DicomServer);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // The base call runs first, so plain RowChanged handlers see the change before the
                // typed handlers.
                base.OnRowChanged(e);
                // The null check skips building the event object when no handler is attached.
                if ((this.DicomServerChanged != null)) {
                    this.DicomServerChanged(this, new DicomServerChangeEvent(((DicomServer)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                // Fires after the row is marked Deleted. Handlers can read its RowState, but
                // reading its current values through the typed properties throws.
                base.OnRowDeleted(e);
                if ((this.DicomServerDeleted != null)) {
                    this.DicomServerDeleted(this, new DicomServerChangeEvent(((DicomServer)(e.Row)), e.Action));
                }
            }
            
        }
        
        /// <summary>
        /// A typed row: each property reads or writes one column of its table through the table's
        /// cached column fields, and a DBNull read becomes a StrongTypingException that names the
        /// column.
        /// </summary>
        public class DicomServer : DataRow {
            
            /// <summary>
            /// Kept so the properties reach the column fields without casting Table on every
            /// access. A row stays in the table that built it, so the reference stays valid.
            /// </summary>
            private DicomServersDataTable tableDicomServers;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DicomServer(DataRowBuilder rb) : 
                    base(rb) {
                // The builder has already tied the row to its table, so Table is available here.
                // It is a DicomServersDataTable when the row comes from that table's
                // NewRowFromBuilder.
                this.tableDicomServers = ((DicomServersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PrimaryKey {
                get {
                    try {
                        // Unboxing DBNull to Guid throws InvalidCastException, which is rethrown
                        // as StrongTypingException with the column named. Because adding requires
                        // a value here, a row that still holds DBNull is one that has not been
                        // added.
                        return ((System.Guid)(this[this.tableDicomServers.PrimaryKeyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PrimaryKey\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    // Once the row is in the table, assigning a Guid already used by another row
                    // throws ConstraintException.
                    this[this.tableDicomServers.PrimaryKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] DataVersion {
                get {
                    try {
                        // Casting DBNull to byte[] fails in the same way, so callers should check
                        // IsDataVersionNull first.
                        return ((byte[])(this[this.tableDicomServers.DataVersionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DataVersion\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.DataVersionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DataCounter {
                get {
                    try {
                        // For a row from NewDicomServer this returns the negative auto-increment
                        // number, such as -1, not DBNull. The class has no IsDataCounterNull
                        // helper, so use IsNull with DataCounterColumn to test this column.
                        return ((int)(this[this.tableDicomServers.DataCounterColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DataCounter\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning a value replaces the auto-numbered one. The column has no unique
                    // constraint, so two rows can end up with the same number.
                    this[this.tableDicomServers.DataCounterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UserName {
                get {
                    try {
                        // Casting DBNull to string also throws InvalidCastException, so a missing
                        // name surfaces as StrongTypingException rather than null. IsUserNameNull
                        // tells the two cases apart beforehand.
                        return ((string)(this[this.tableDicomServers.UserNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UserName\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    // Each setter writes through the DataRow indexer. On an added, unchanged row
                    // this marks it Modified and raises RowChanged, and so DicomServerChanged with
                    // action Change; if an edit is open, this waits until EndEdit.
                    this[this.tableDicomServers.UserNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableDicomServers.DescriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Description\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CallingAeTitle {
                get {
                    try {
                        return ((string)(this[this.tableDicomServers.CallingAeTitleColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CallingAeTitle\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    // Strings are stored as given: the setter does no trimming and no length
                    // check.
                    this[this.tableDicomServers.CallingAeTitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CalledAeTitle {
                get {
                    try {
                        return ((string)(this[this.tableDicomServers.CalledAeTitleColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CalledAeTitle\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.CalledAeTitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CalledIpAddress {
                get {
                    try {
                        // The address is kept as text, and the row neither parses nor validates
                        // it.
                        return ((string)(this[this.tableDicomServers.CalledIpAddressColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CalledIpAddress\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.CalledIpAddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CalledPortNumber {
                get {
                    try {
                        // Unboxing DBNull to int throws, so a port that was never set reads as a
                        // StrongTypingException, never as 0.
                        return ((int)(this[this.tableDicomServers.CalledPortNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CalledPortNumber\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.CalledPortNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Enabled {
                get {
                    try {
                        // Reading an unset flag throws rather than returning false, so callers
                        // that treat an unset flag as off should check IsEnabledNull first.
                        return ((bool)(this[this.tableDicomServers.EnabledColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Enabled\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.EnabledColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool VerificationServer {
                get {
                    try {
                        return ((bool)(this[this.tableDicomServers.VerificationServerColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'VerificationServer\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.VerificationServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool WorklistServer {
                get {
                    try {
                        return ((bool)(this[this.tableDicomServers.WorklistServerColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'WorklistServer\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.WorklistServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MppsServer {
                get {
                    try {
                        return ((bool)(this[this.tableDicomServers.MppsServerColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MppsServer\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.MppsServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool StorageServer {
                get {
                    try {
                        return ((bool)(this[this.tableDicomServers.StorageServerColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StorageServer\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.StorageServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool JpegCompression {
                get {
                    try {
                        // Every bool getter from Enabled through DebugMode follows the same rule:
                        // DBNull throws StrongTypingException, and the message names the column.
                        return ((bool)(this[this.tableDicomServers.JpegCompressionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'JpegCompression\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.JpegCompressionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ForProcessing {
                get {
                    try {
                        return ((bool)(this[this.tableDicomServers.ForProcessingColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ForProcessing\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.ForProcessingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DistributionServer {
                get {
                    try {
                        return ((bool)(this[this.tableDicomServers.DistributionServerColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DistributionServer\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.DistributionServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CommitmentServer {
                get {
                    try {
                        return ((bool)(this[this.tableDicomServers.CommitmentServerColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CommitmentServer\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.CommitmentServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool QueryRetrieveServer {
                get {
                    try {
                        return ((bool)(this[this.tableDicomServers.QueryRetrieveServerColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'QueryRetrieveServer\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.QueryRetrieveServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PatientRootModel {
                get {
                    try {
                        return ((bool)(this[this.tableDicomServers.PatientRootModelColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientRootModel\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.PatientRootModelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PrintServer {
                get {
                    try {
                        return ((bool)(this[this.tableDicomServers.PrintServerColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PrintServer\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.PrintServerColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool BwPrinter {
                get {
                    try {
                        return ((bool)(this[this.tableDicomServers.BwPrinterColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BwPrinter\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.BwPrinterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ColorPrinter {
                get {
                    try {
                        return ((bool)(this[this.tableDicomServers.ColorPrinterColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ColorPrinter\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.ColorPrinterColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool OwGrayscale {
                get {
                    try {
                        return ((bool)(this[this.tableDicomServers.OwGrayscaleColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'OwGrayscale\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.OwGrayscaleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool VerboseMode {
                get {
                    try {
                        return ((bool)(this[this.tableDicomServers.VerboseModeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'VerboseMode\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.VerboseModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DebugMode {
                get {
                    try {
                        return ((bool)(this[this.tableDicomServers.DebugModeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DebugMode\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.DebugModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        // There is no IsCreateDateNull helper, so callers test this column with
                        // IsNull and CreateDateColumn before reading it.
                        return ((System.DateTime)(this[this.tableDicomServers.CreateDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CreateDate\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    // The row class does not set this value or UpdateDate itself; callers assign
                    // both.
                    this[this.tableDicomServers.CreateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UpdateDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableDicomServers.UpdateDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UpdateDate\' in table \'TableDicomServers\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomServers.UpdateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataVersionNull() {
                // Uses DataRow.IsNull with the cached column, which checks the value without the
                // cast that makes the property throw.
                return this.IsNull(this.tableDicomServers.DataVersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUserNameNull() {
                // Returns true only for DBNull; an empty string stored in UserName does not count
                // as null.
                return this.IsNull(this.tableDicomServers.UserNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tableDicomServers.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCallingAeTitleNull() {
                return this.IsNull(this.tableDicomServers.CallingAeTitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCalledAeTitleNull() {
                return this.IsNull(this.tableDicomServers.CalledAeTitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCalledIpAddressNull() {
                return this.IsNull(this.tableDicomServers.CalledIpAddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCalledPortNumberNull() {
                // Call this before reading CalledPortNumber to avoid the StrongTypingException
                // thrown for DBNull.
                return this.IsNull(this.tableDicomServers.CalledPortNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEnabledNull() {
                // Each flag check from here through IsDebugModeNull guards the bool property of
                // the same name.
                return this.IsNull(this.tableDicomServers.EnabledColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVerificationServerNull() {
                return this.IsNull(this.tableDicomServers.VerificationServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorklistServerNull() {
                return this.IsNull(this.tableDicomServers.WorklistServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMppsServerNull() {
                return this.IsNull(this.tableDicomServers.MppsServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStorageServerNull() {
                return this.IsNull(this.tableDicomServers.StorageServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsJpegCompressionNull() {
                return this.IsNull(this.tableDicomServers.JpegCompressionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsForProcessingNull() {
                return this.IsNull(this.tableDicomServers.ForProcessingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDistributionServerNull() {
                return this.IsNull(this.tableDicomServers.DistributionServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommitmentServerNull() {
                return this.IsNull(this.tableDicomServers.CommitmentServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsQueryRetrieveServerNull() {
                return this.IsNull(this.tableDicomServers.QueryRetrieveServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientRootModelNull() {
                return this.IsNull(this.tableDicomServers.PatientRootModelColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrintServerNull() {
                return this.IsNull(this.tableDicomServers.PrintServerColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBwPrinterNull() {
                return this.IsNull(this.tableDicomServers.BwPrinterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsColorPrinterNull() {
                return this.IsNull(this.tableDicomServers.ColorPrinterColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOwGrayscaleNull() {
                return this.IsNull(this.tableDicomServers.OwGrayscaleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVerboseModeNull() {
                return this.IsNull(this.tableDicomServers.VerboseModeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDebugModeNull() {
                // PrimaryKey, DataCounter, CreateDate and UpdateDate have no Is…Null method in
                // this class. For them, use IsNull with their column properties; a PrimaryKey
                // cannot be null once its row is added.
                return this.IsNull(this.tableDicomServers.DebugModeColumn);
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class DicomServerChangeEvent : EventArgs {
            
            /// <summary>
            /// The row the event is about. For DicomServerDeleted it is the deleted row, whose
            /// current values can no longer be read.
            /// </summary>
            private DicomServer eventRow;
            
            /// <summary>
            /// The DataRowAction from the base event, such as Add, Change, Delete, Commit or
            /// Rollback, passed through unchanged.
            /// </summary>
            private DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DicomServerChangeEvent(DicomServer row, DataRowAction action) {
                // Stores both values as given; a null row is accepted without a check.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Read-only, so one handler cannot swap the row that later handlers of the same event
            /// see.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DicomServer Row {
                get {
                    return this.eventRow;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Handler type for DicomServerChanged and DicomServerDeleted; sender is the
        /// DicomServersDataTable that raised the event.
        /// </summary>
        public delegate void DicomServerChangeEventHandler(object sender, DicomServerChangeEvent e);
        
    }
}
