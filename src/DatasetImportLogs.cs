/*
 * Defines a typed DataSet that holds one table, TableLogs, whose rows are Log objects with 22
 * columns: three DateTime columns and 19 string columns. The dataset constructor builds the table
 * through InitClass, which creates every column and caches a reference to each in a field.
 * InitVars later rebinds those cached fields by name after a clone, or after a table or relation
 * is removed from the schema. Rows are made with NewLog, filled through typed properties, and
 * attached with AddLog; each property reads or writes the base DataRow through the owning table's
 * cached column. Getters turn the cast failure on a DBNull cell into StrongTypingException, and
 * the table raises LogChanged and LogDeleted after the standard DataTable row events.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace LanraLor {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data: the lines of an import log file.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    public class DatasetImportLogs : DataSet {
        
        /// <summary>
        /// Cached reference to the table named TableLogs. InitClass sets it first and InitVars
        /// later sets it again by lookup in Tables, so it becomes null whenever no table of that
        /// name is present, and Logs then returns null.
        /// </summary>
        private LogsDataTable tableLogs;

        /// <summary>
        /// BeginInit and EndInit bracket the schema build, so the DataSet treats the work in
        /// InitClass as initialization. The handler is attached after InitClass has already added
        /// the table, so only later schema changes reach SchemaChanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DatasetImportLogs() {
            this.BeginInit();
            this.InitClass();
            // When the Tables or Relations collection changes, the cached table references are
            // checked again, as in DatasetWorklist.
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            // Relation changes reach the same handler, but only a Remove action leads to a rebind.
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field and does no lookup, so it reflects the last InitClass or
        /// InitVars. It is hidden from property grids, and the designer serializes its contents
        /// rather than the reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public LogsDataTable Logs {
            get {
                return this.tableLogs;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // The base Clone builds a new instance and copies the schema into it; the cached
            // fields of that instance are bound here. GetChanges relies on this to return a
            // DatasetImportLogs.
            DatasetImportLogs cln = ((DatasetImportLogs)(base.Clone()));
            // InitVars looks the table up by name inside the clone, so the clone's Logs property
            // and column fields refer to the table held in the clone's own Tables collection.
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Rebinds tableLogs by the name TableLogs and, when a table is found, has it rebind its
        /// column fields. If the table is absent, the field becomes null and the column step is
        /// skipped, so code reading Logs after a removal must allow for null. Because the lookup is
        /// by name, a table renamed in the schema is no longer found.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tableLogs = ((LogsDataTable)(base.Tables["TableLogs"]));
            if ((this.tableLogs != null)) {
                this.tableLogs.InitVars();
            }
        }
        
        /// <summary>
        /// Sets the dataset name and XML namespace used when the data or schema is written as XML,
        /// turns constraint checking on, and then creates and adds the single table. It runs only
        /// from the constructor, inside the BeginInit/EndInit bracket.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DatasetImportLogs";
            this.Prefix = "";
            this.Namespace = "http://www.tempuri.org/DatasetImportLogs.xsd";
            this.EnforceConstraints = true;
            this.tableLogs = new LogsDataTable();
            // The table must be added after its fields are set, because the Logs property serves
            // this cached reference and does not read Tables.
            base.Tables.Add(this.tableLogs);
        }
        
        /// <summary>
        /// Only a Remove triggers a rebind. After TableLogs is removed, InitVars finds nothing and
        /// sets tableLogs to null. Add and Refresh actions leave the cached fields as they are, so
        /// a table added later under that name is not picked up until Clone or another removal
        /// calls InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class LogsDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field caches one DataColumn, so row properties avoid a name lookup on
            /// every access. InitClass creates these fields, and InitVars rebinds them by column
            /// name.
            /// </summary>
            private DataColumn columnImportDate;
            
            private DataColumn columnType;
            
            private DataColumn columnFilename;
            
            private DataColumn columnStatus;
            
            private DataColumn columnSourceAETitle;
            
            private DataColumn columnPatientID;
            
            private DataColumn columnLastName;
            
            private DataColumn columnFirstName;
            
            private DataColumn columnBirthDate;
            
            private DataColumn columnSex;
            
            private DataColumn columnAccessionNumber;
            
            private DataColumn columnStudyDate;
            
            private DataColumn columnStudyID;
            
            private DataColumn columnStudyDescription;
            
            private DataColumn columnModality;
            
            private DataColumn columnSeriesNumber;
            
            private DataColumn columnSeriesDescription;
            
            private DataColumn columnInstanceNumber;
            
            private DataColumn columnSOPInstanceUID;
            
            private DataColumn columnSOPClassUID;
            
            private DataColumn columnTranserSyntaxUID;
            
            private DataColumn columnDestinationInfo;
            
            /// <summary>
            /// The constructor brackets the column setup with BeginInit and EndInit, the same way
            /// the dataset constructor does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LogsDataTable() {
                // The table name must stay "TableLogs"; the data adapters and the dataset look the
                // table up by that name.
                this.TableName = "TableLogs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// The column properties return the cached fields for code that needs a DataColumn, for
            /// example to read a cell by column or to test it with DataRow.IsNull before calling a
            /// typed getter that would throw on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ImportDateColumn {
                get {
                    return this.columnImportDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TypeColumn {
                get {
                    return this.columnType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FilenameColumn {
                get {
                    return this.columnFilename;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StatusColumn {
                get {
                    return this.columnStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SourceAETitleColumn {
                get {
                    return this.columnSourceAETitle;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientIDColumn {
                get {
                    return this.columnPatientID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn LastNameColumn {
                get {
                    return this.columnLastName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FirstNameColumn {
                get {
                    return this.columnFirstName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn BirthDateColumn {
                get {
                    return this.columnBirthDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SexColumn {
                get {
                    return this.columnSex;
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
            public DataColumn ModalityColumn {
                get {
                    return this.columnModality;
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
            public DataColumn SOPInstanceUIDColumn {
                get {
                    return this.columnSOPInstanceUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SOPClassUIDColumn {
                get {
                    return this.columnSOPClassUID;
                }
            }
            
            /// <summary>
            /// The odd spelling TranserSyntaxUID is both the property name and the column name
            /// string. The string in InitClass and the one in InitVars must stay identical, or the
            /// lookup returns null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TranserSyntaxUIDColumn {
                get {
                    return this.columnTranserSyntaxUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DestinationInfoColumn {
                get {
                    return this.columnDestinationInfo;
                }
            }
            
            /// <summary>
            /// Both events fire after the change has been applied, not before it, and each receives
            /// the row already cast to Log together with the DataRowAction from the base event.
            /// </summary>
            public event LogChangeEventHandler LogChanged;
            
            public event LogChangeEventHandler LogDeleted;
            
            /// <summary>
            /// The row should come from NewLog on this table and not be attached yet; Rows.Add
            /// rejects a row that already belongs to a table. Adding raises OnRowChanged with
            /// action Add, so LogChanged handlers run as part of this call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddLog(Log row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Implements IEnumerable by handing out the Rows enumerator. A foreach over the table
            /// therefore yields each row as an object that casts to Log. Adding or removing rows
            /// during that loop invalidates the enumeration.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// base.Clone builds the new table through CreateInstance and copies the schema.
            /// InitVars then rebinds the column fields by name on the copy, so typed rows of the
            /// copy use its own columns rather than this table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                LogsDataTable cln = ((LogsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Returning a LogsDataTable here is what lets base Clone and other copy operations
            /// produce this typed table. A plain DataTable would make the cast in Clone fail.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new LogsDataTable();
            }
            
            /// <summary>
            /// Looks each column up by the same string that InitClass uses. A name missing from
            /// Columns leaves that field null, and row properties that use the field then fail on
            /// access. When renaming a column, change both sets of strings together.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnImportDate = base.Columns["ImportDate"];
                this.columnType = base.Columns["Type"];
                this.columnFilename = base.Columns["Filename"];
                this.columnStatus = base.Columns["Status"];
                this.columnSourceAETitle = base.Columns["SourceAETitle"];
                this.columnPatientID = base.Columns["PatientID"];
                this.columnLastName = base.Columns["LastName"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnBirthDate = base.Columns["BirthDate"];
                this.columnSex = base.Columns["Sex"];
                this.columnAccessionNumber = base.Columns["AccessionNumber"];
                this.columnStudyDate = base.Columns["StudyDate"];
                this.columnStudyID = base.Columns["StudyID"];
                this.columnStudyDescription = base.Columns["StudyDescription"];
                this.columnModality = base.Columns["Modality"];
                this.columnSeriesNumber = base.Columns["SeriesNumber"];
                this.columnSeriesDescription = base.Columns["SeriesDescription"];
                this.columnInstanceNumber = base.Columns["InstanceNumber"];
                this.columnSOPInstanceUID = base.Columns["SOPInstanceUID"];
                this.columnSOPClassUID = base.Columns["SOPClassUID"];
                this.columnTranserSyntaxUID = base.Columns["TranserSyntaxUID"];
                this.columnDestinationInfo = base.Columns["DestinationInfo"];
            }
            
            /// <summary>
            /// Columns are added in a fixed order, which is also their ordinal order in Columns and
            /// the element order in XML output. MappingType.Element writes each value as a child
            /// element. No default value is given and AllowDBNull keeps its default, so every cell
            /// of a new row starts as DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // ImportDate, BirthDate and StudyDate are the only DateTime columns. Their getters
                // cast the stored value straight to DateTime.
                this.columnImportDate = new DataColumn("ImportDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnImportDate);
                this.columnType = new DataColumn("Type", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnType);
                this.columnFilename = new DataColumn("Filename", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilename);
                this.columnStatus = new DataColumn("Status", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnSourceAETitle = new DataColumn("SourceAETitle", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceAETitle);
                this.columnPatientID = new DataColumn("PatientID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientID);
                this.columnLastName = new DataColumn("LastName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastName);
                this.columnFirstName = new DataColumn("FirstName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnBirthDate = new DataColumn("BirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirthDate);
                this.columnSex = new DataColumn("Sex", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSex);
                this.columnAccessionNumber = new DataColumn("AccessionNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccessionNumber);
                this.columnStudyDate = new DataColumn("StudyDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyDate);
                this.columnStudyID = new DataColumn("StudyID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyID);
                this.columnStudyDescription = new DataColumn("StudyDescription", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyDescription);
                this.columnModality = new DataColumn("Modality", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnModality);
                // SeriesNumber and InstanceNumber are stored as strings, so sorting compares text
                // rather than numbers: "10" sorts before "9".
                this.columnSeriesNumber = new DataColumn("SeriesNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriesNumber);
                this.columnSeriesDescription = new DataColumn("SeriesDescription", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriesDescription);
                this.columnInstanceNumber = new DataColumn("InstanceNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceNumber);
                this.columnSOPInstanceUID = new DataColumn("SOPInstanceUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOPInstanceUID);
                this.columnSOPClassUID = new DataColumn("SOPClassUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOPClassUID);
                this.columnTranserSyntaxUID = new DataColumn("TranserSyntaxUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTranserSyntaxUID);
                this.columnDestinationInfo = new DataColumn("DestinationInfo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDestinationInfo);
                // typedName and typedPlural are stored in ExtendedProperties as metadata naming
                // the row type and the collection. Nothing in the table's behaviour here reads
                // them.
                this.ExtendedProperties.Add("typedName", "Log");
                this.ExtendedProperties.Add("typedPlural", "Logs");
            }
            
            /// <summary>
            /// NewRow creates a detached row through NewRowFromBuilder, so the cast to Log holds.
            /// The new row has every column DBNull and does not appear in Rows until AddLog adds
            /// it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Log NewLog() {
                return ((Log)(this.NewRow()));
            }
            
            /// <summary>
            /// Each row the base table creates is built here, including rows made through NewRow,
            /// so the base class hands out Log objects instead of plain DataRows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Log(builder);
            }
            
            /// <summary>
            /// Reporting Log as the row type lets arrays of rows that the base table creates be
            /// typed as Log.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Log);
            }
            
            /// <summary>
            /// base.OnRowChanged runs first, so handlers of the standard RowChanged event see the
            /// change before LogChanged handlers. The action distinguishes Add, Change, Commit,
            /// Rollback and the other row actions.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.LogChanged != null)) {
                    this.LogChanged(this, new LogChangeEvent(((Log)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// This fires after Delete. The row is then deleted or detached, so reading a typed
            /// property in a LogDeleted handler throws, because those properties read the current
            /// version. Read through the Original version where one exists.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.LogDeleted != null)) {
                    this.LogDeleted(this, new LogChangeEvent(((Log)(e.Row)), e.Action));
                }
            }
            
        }
        
        /// <summary>
        /// Typed row in which each property reads or writes one column of the base DataRow through
        /// the owning table's cached column. It stays usable only while that table's column fields
        /// are bound.
        /// </summary>
        public class Log : DataRow {
            
            /// <summary>
            /// Set once in the constructor from the base Table property, so every property access
            /// goes to the table that built the row.
            /// </summary>
            private LogsDataTable tableLogs;
            
            /// <summary>
            /// The constructor is internal, so code outside the assembly gets rows through NewLog
            /// or NewRow, which supply the builder.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Log(DataRowBuilder rb) : 
                    base(rb) {
                this.tableLogs = ((LogsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Casting DBNull.Value to DateTime throws InvalidCastException, which is rethrown as
            /// StrongTypingException naming the column, with the original kept as the inner
            /// exception. The setter stores the value in the current version; on an attached row
            /// outside BeginEdit, this raises the row-changed events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ImportDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableLogs.ImportDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ImportDate\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.ImportDateColumn] = value;
                }
            }
            
            /// <summary>
            /// String getters follow the same pattern: a DBNull cell fails the string cast and
            /// becomes StrongTypingException, while any stored string, empty or not, is returned as
            /// is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Type {
                get {
                    try {
                        return ((string)(this[this.tableLogs.TypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Type\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.TypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Filename {
                get {
                    try {
                        return ((string)(this[this.tableLogs.FilenameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Filename\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.FilenameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Status {
                get {
                    try {
                        return ((string)(this[this.tableLogs.StatusColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Status\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.StatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SourceAETitle {
                get {
                    try {
                        return ((string)(this[this.tableLogs.SourceAETitleColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SourceAETitle\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.SourceAETitleColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientID {
                get {
                    try {
                        return ((string)(this[this.tableLogs.PatientIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientID\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.PatientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastName {
                get {
                    try {
                        return ((string)(this[this.tableLogs.LastNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LastName\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.LastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    try {
                        return ((string)(this[this.tableLogs.FirstNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FirstName\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.FirstNameColumn] = value;
                }
            }
            
            /// <summary>
            /// A row whose BirthDate was never set throws StrongTypingException here. Test
            /// row.IsNull(table.BirthDateColumn) first when the value may be missing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BirthDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableLogs.BirthDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BirthDate\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.BirthDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sex {
                get {
                    try {
                        return ((string)(this[this.tableLogs.SexColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Sex\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.SexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccessionNumber {
                get {
                    try {
                        return ((string)(this[this.tableLogs.AccessionNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AccessionNumber\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.AccessionNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// StudyDate has its own helper, IsStudyDateNull, to test for DBNull before this getter
            /// is called.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StudyDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableLogs.StudyDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyDate\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.StudyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudyID {
                get {
                    try {
                        return ((string)(this[this.tableLogs.StudyIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyID\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.StudyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudyDescription {
                get {
                    try {
                        return ((string)(this[this.tableLogs.StudyDescriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyDescription\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.StudyDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Modality {
                get {
                    try {
                        return ((string)(this[this.tableLogs.ModalityColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Modality\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.ModalityColumn] = value;
                }
            }
            
            /// <summary>
            /// The setter stores the string exactly as given; no numeric check or padding happens,
            /// so "7" and "07" remain distinct values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeriesNumber {
                get {
                    try {
                        return ((string)(this[this.tableLogs.SeriesNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SeriesNumber\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.SeriesNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeriesDescription {
                get {
                    try {
                        return ((string)(this[this.tableLogs.SeriesDescriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SeriesDescription\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.SeriesDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InstanceNumber {
                get {
                    try {
                        return ((string)(this[this.tableLogs.InstanceNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'InstanceNumber\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.InstanceNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SOPInstanceUID {
                get {
                    try {
                        return ((string)(this[this.tableLogs.SOPInstanceUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SOPInstanceUID\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.SOPInstanceUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SOPClassUID {
                get {
                    try {
                        return ((string)(this[this.tableLogs.SOPClassUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SOPClassUID\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.SOPClassUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TranserSyntaxUID {
                get {
                    try {
                        return ((string)(this[this.tableLogs.TranserSyntaxUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TranserSyntaxUID\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.TranserSyntaxUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DestinationInfo {
                get {
                    try {
                        return ((string)(this[this.tableLogs.DestinationInfoColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DestinationInfo\' in table \'TableLogs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableLogs.DestinationInfoColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns true when StudyDate holds DBNull. Call it before the StudyDate getter to
            /// avoid StrongTypingException on rows without a study date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudyDateNull() {
                return this.IsNull(this.tableLogs.StudyDateColumn);
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class LogChangeEvent : EventArgs {
            
            /// <summary>
            /// Row and action are captured at construction and exposed read-only, so every handler
            /// of one event sees the same pair.
            /// </summary>
            private Log eventRow;
            
            private DataRowAction eventAction;
            
            /// <summary>
            /// The table builds this with the row already cast to Log and the action taken
            /// unchanged from the base DataRowChangeEventArgs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public LogChangeEvent(Log row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Log Row {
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
        /// Signature for LogChanged and LogDeleted handlers. The sender is the LogsDataTable that
        /// raised the event.
        /// </summary>
        public delegate void LogChangeEventHandler(object sender, LogChangeEvent e);
        
    }
}
