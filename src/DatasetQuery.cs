/*
 * Holds the results of archive queries in two independent typed tables: one row per patient study,
 * and one row per instance, where each instance row repeats its study fields next to its series
 * and instance fields. The dataset constructor calls InitClass, which creates both tables; each
 * table constructor then builds its own columns. The cached table and column fields are rebound by
 * name through InitVars whenever a schema is cloned or a table is removed from the dataset. Rows
 * are created through the NewRowFromBuilder overrides, so the casts to PatientStudy or Instance in
 * the factories and row events hold. Row getters turn a DBNull cell into a StrongTypingException,
 * so callers test IsNull before reading an optional value.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace LanraLor {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data: results of archive queries.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    public class DatasetQuery : DataSet {
        
        /// <summary>
        /// Cached reference to the patient-study table. InitClass sets it, and InitVars rebinds it
        /// by name. It becomes null once a table named TablePatientStudies is removed from Tables,
        /// so the PatientStudies property can return null from then on.
        /// </summary>
        private PatientStudiesDataTable tablePatientStudies;

        /// <summary>
        /// Cached reference to the instance table, kept by the same rules as tablePatientStudies
        /// but under the name TableInstances.
        /// </summary>
        private InstancesDataTable tableInstances;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DatasetQuery() {
            // BeginInit and EndInit bracket the schema setup, so the DataSet treats the table
            // additions in InitClass as one initialization.
            this.BeginInit();
            // InitClass runs before the handlers below are attached, so its two Tables.Add calls
            // never reach SchemaChanged. SchemaChanged would ignore them anyway, because it reacts
            // only to removals.
            this.InitClass();
            // When the Tables or Relations collection changes, the cached table references are
            // checked again, as in DatasetWorklist.
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            // Removing either table from Tables raises this event with a Remove action. InitVars
            // then sets the matching field to null, so the typed property never returns a table
            // that is no longer in the dataset.
            base.Tables.CollectionChanged += schemaChangedHandler;
            // InitClass defines no relation of its own. A relation that a caller adds and later
            // removes still raises this handler and causes a harmless rebind of both tables.
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field rather than looking the table up by name, so the value reflects
        /// the last InitClass or InitVars. DesignerSerializationVisibility.Content tells designers
        /// to serialize the table's contents, not the reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public PatientStudiesDataTable PatientStudies {
            get {
                return this.tablePatientStudies;
            }
        }
        
        /// <summary>
        /// Follows the same pattern as PatientStudies. Browsable(false) keeps both table properties
        /// out of the designer property grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public InstancesDataTable Instances {
            get {
                return this.tableInstances;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // The base Clone builds a new instance and copies the schema into it; the cached
            // fields of that instance are bound here. GetChanges relies on this to return a
            // DatasetQuery.
            DatasetQuery cln = ((DatasetQuery)(base.Clone()));
            // Schema copying replaces the tables that the clone's own constructor created. Without
            // this rebind, the clone's PatientStudies and Instances could point at tables that are
            // no longer in its Tables collection.
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Rebinds both table fields by table name, then lets each table rebind its own column
        /// fields. The Tables string indexer returns null for an absent name, and the null checks
        /// then skip that table's InitVars. The names used here must match the TableName values set
        /// in the two table constructors.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The direct cast succeeds for the typed table class. A plain DataTable added under
            // the same name would make this cast throw InvalidCastException instead of yielding
            // null.
            this.tablePatientStudies = ((PatientStudiesDataTable)(base.Tables["TablePatientStudies"]));
            if ((this.tablePatientStudies != null)) {
                this.tablePatientStudies.InitVars();
            }
            // Same lookup for the instance table. The two lookups are independent, so removing one
            // table leaves the other field bound.
            this.tableInstances = ((InstancesDataTable)(base.Tables["TableInstances"]));
            if ((this.tableInstances != null)) {
                this.tableInstances.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName becomes the root element name when the dataset is written to or read
            // from XML.
            this.DataSetName = "DatasetQuery";
            // An empty Prefix means the dataset's elements are written without a namespace prefix.
            this.Prefix = "";
            // This value is the XML namespace used for the dataset and its tables in XML and
            // schema output. Reading XML written under a different namespace will not map onto
            // these tables.
            this.Namespace = "http://www.tempuri.org/DatasetQuery.xsd";
            // Constraint checking is switched on, but InitClass adds no unique key, foreign key or
            // relation. As built here, two rows with the same StudyUID, or two rows with the same
            // InstanceUID, are both accepted.
            this.EnforceConstraints = true;
            this.tablePatientStudies = new PatientStudiesDataTable();
            // Adding the table to Tables is what lets the name lookups in InitVars find it later.
            // The table's columns already exist at this point, because its constructor built them.
            base.Tables.Add(this.tablePatientStudies);
            // No DataRelation links the two tables. Instance rows carry their own copy of the
            // study columns, so an instance is matched to its PatientStudies row by comparing
            // StudyUID values.
            this.tableInstances = new InstancesDataTable();
            base.Tables.Add(this.tableInstances);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // Only Remove causes a rebind. After a removal, a table added later under the same
            // name stays unbound in the cached field until InitVars runs again.
            if ((e.Action == CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class PatientStudiesDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Column fields are created in InitClass and rebound in InitVars. Row properties reach
            /// them through the public column properties on every access, so a rebind takes effect
            /// for existing rows at once.
            /// </summary>
            private DataColumn columnPatientID;
            
            private DataColumn columnLastName;
            
            private DataColumn columnFirstName;
            
            private DataColumn columnMiddleName;
            
            private DataColumn columnPrefixName;
            
            private DataColumn columnSuffixName;
            
            private DataColumn columnSex;
            
            /// <summary>
            /// BirthDate and StudyDate are the only DateTime columns in this table; the other
            /// thirteen columns hold strings.
            /// </summary>
            private DataColumn columnBirthDate;
            
            /// <summary>
            /// StudyUID and the six study columns that follow have the same names and types in
            /// InstancesDataTable, but each table owns separate DataColumn objects.
            /// </summary>
            private DataColumn columnStudyUID;
            
            private DataColumn columnStudyID;
            
            private DataColumn columnStudyDescription;
            
            private DataColumn columnAccessionNumber;
            
            private DataColumn columnReferingPhysician;
            
            private DataColumn columnReadingPhysician;
            
            private DataColumn columnStudyDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientStudiesDataTable() {
                // The table name must stay "TablePatientStudies"; the data adapters and the dataset look the
                // table up by that name.
                this.TableName = "TablePatientStudies";
                // Marks the column setup in InitClass as table initialization; the table is ready
                // for rows after EndInit.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Exposes the cached DataColumn so rows and callers index by column object instead of
            /// by name. It is null if InitVars ran against a schema that lacks a PatientID column.
            /// </summary>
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
            public DataColumn MiddleNameColumn {
                get {
                    return this.columnMiddleName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PrefixNameColumn {
                get {
                    return this.columnPrefixName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SuffixNameColumn {
                get {
                    return this.columnSuffixName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SexColumn {
                get {
                    return this.columnSex;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn BirthDateColumn {
                get {
                    return this.columnBirthDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StudyUIDColumn {
                get {
                    return this.columnStudyUID;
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
            public DataColumn ReferingPhysicianColumn {
                get {
                    return this.columnReferingPhysician;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ReadingPhysicianColumn {
                get {
                    return this.columnReadingPhysician;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StudyDateColumn {
                get {
                    return this.columnStudyDate;
                }
            }
            
            /// <summary>
            /// Raised after the base RowChanged handlers for each action the base table reports,
            /// such as Add, Change, Commit or Rollback, with the row already typed as PatientStudy.
            /// </summary>
            public event PatientStudyChangeEventHandler PatientStudyChanged;
            
            /// <summary>
            /// Raised after a row is marked Deleted. From then on, its current values can no longer
            /// be read through the typed properties, because a deleted row's current version is
            /// inaccessible.
            /// </summary>
            public event PatientStudyChangeEventHandler PatientStudyDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPatientStudy(PatientStudy row) {
                // Rows.Add inserts a detached row, such as one from NewPatientStudy, and raises
                // PatientStudyChanged with Add. It throws if the row is null, is already in this
                // table, or belongs to another table.
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Yields every entry of Rows, including rows marked Deleted until AcceptChanges
            /// removes them. A loop that reads typed properties therefore has to skip deleted rows
            /// and cast each item to PatientStudy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // base.Clone builds the copy through CreateInstance and copies the schema, not the
                // rows.
                PatientStudiesDataTable cln = ((PatientStudiesDataTable)(base.Clone()));
                // Rebinding by name makes the copy's column properties point at its own columns
                // rather than at this table's columns, which would be rejected when indexing the
                // copy's rows.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // DataTable uses this factory when it clones or copies the table. Returning the
                // typed class keeps those copies typed and lets the cast in Clone succeed.
                return new PatientStudiesDataTable();
            }
            
            /// <summary>
            /// Looks up each column by its name. The DataColumnCollection indexer returns null for
            /// a name it does not hold, so a missing column leaves its field null, and the matching
            /// row property then throws when used. Every name here must match the name InitClass
            /// gives.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPatientID = base.Columns["PatientID"];
                this.columnLastName = base.Columns["LastName"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnMiddleName = base.Columns["MiddleName"];
                this.columnPrefixName = base.Columns["PrefixName"];
                this.columnSuffixName = base.Columns["SuffixName"];
                this.columnSex = base.Columns["Sex"];
                this.columnBirthDate = base.Columns["BirthDate"];
                this.columnStudyUID = base.Columns["StudyUID"];
                this.columnStudyID = base.Columns["StudyID"];
                this.columnStudyDescription = base.Columns["StudyDescription"];
                this.columnAccessionNumber = base.Columns["AccessionNumber"];
                this.columnReferingPhysician = base.Columns["ReferingPhysician"];
                this.columnReadingPhysician = base.Columns["ReadingPhysician"];
                this.columnStudyDate = base.Columns["StudyDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column has no expression (the null argument) and MappingType.Element, so
                // WriteXml writes it as a child element of the row, not as an attribute. The order
                // of these Add calls fixes the column indexes: PatientID is at index 0 and
                // StudyDate at index 14.
                this.columnPatientID = new DataColumn("PatientID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientID);
                this.columnLastName = new DataColumn("LastName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnLastName);
                this.columnFirstName = new DataColumn("FirstName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFirstName);
                this.columnMiddleName = new DataColumn("MiddleName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiddleName);
                this.columnPrefixName = new DataColumn("PrefixName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrefixName);
                this.columnSuffixName = new DataColumn("SuffixName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSuffixName);
                this.columnSex = new DataColumn("Sex", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSex);
                // Values assigned here through the untyped indexer must convert to DateTime, or
                // the assignment throws. Until a value is assigned, the cell is DBNull.
                this.columnBirthDate = new DataColumn("BirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirthDate);
                this.columnStudyUID = new DataColumn("StudyUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyUID);
                this.columnStudyID = new DataColumn("StudyID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyID);
                this.columnStudyDescription = new DataColumn("StudyDescription", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyDescription);
                this.columnAccessionNumber = new DataColumn("AccessionNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccessionNumber);
                this.columnReferingPhysician = new DataColumn("ReferingPhysician", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferingPhysician);
                this.columnReadingPhysician = new DataColumn("ReadingPhysician", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnReadingPhysician);
                this.columnStudyDate = new DataColumn("StudyDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyDate);
                // Stores two key/value metadata entries on the table. Nothing else in this dataset
                // reads them, so the typed accessors do not depend on their values.
                this.ExtendedProperties.Add("typedName", "PatientStudy");
                this.ExtendedProperties.Add("typedPlural", "PatientStudies");
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientStudy NewPatientStudy() {
                // NewRow goes through NewRowFromBuilder, so the cast holds. The row is detached
                // and every cell is DBNull, so each getter throws until a value is set, and the
                // row stays outside the table until AddPatientStudy is called.
                return ((PatientStudy)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // The table creates its rows through this override, including rows from NewRow and
                // ImportRow. That is why the casts of e.Row to PatientStudy in the two event
                // overrides succeed.
                return new PatientStudy(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                // Tells DataTable which element type to use for the row arrays it builds, so
                // arrays returned by members such as Select can be cast to PatientStudy[].
                return typeof(PatientStudy);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // The base call runs first, so plain RowChanged subscribers see the change before
                // PatientStudyChanged does. The typed event is raised only when it has at least
                // one subscriber.
                base.OnRowChanged(e);
                if ((this.PatientStudyChanged != null)) {
                    this.PatientStudyChanged(this, new PatientStudyChangeEvent(((PatientStudy)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                // Uses the same ordering for RowDeleted. Handlers that need the removed values
                // must read them with DataRowVersion.Original, because the row state is already
                // Deleted.
                base.OnRowDeleted(e);
                if ((this.PatientStudyDeleted != null)) {
                    this.PatientStudyDeleted(this, new PatientStudyChangeEvent(((PatientStudy)(e.Row)), e.Action));
                }
            }
            
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class InstancesDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Every instance row repeats the seven study columns and then adds its series and
            /// instance columns, so this single table holds a study, series and instance result
            /// set.
            /// </summary>
            private DataColumn columnStudyUID;
            
            private DataColumn columnStudyID;
            
            private DataColumn columnStudyDescription;
            
            private DataColumn columnAccessionNumber;
            
            private DataColumn columnReferingPhysician;
            
            private DataColumn columnReadingPhysician;
            
            private DataColumn columnStudyDate;
            
            private DataColumn columnSeriesUID;
            
            /// <summary>
            /// SeriesNumber and InstanceNumber are string columns, so sorting on them through a
            /// DataView or Select compares text. For example, with the values 9 and 10, "10" sorts
            /// first because '1' is less than '9'.
            /// </summary>
            private DataColumn columnSeriesNumber;
            
            private DataColumn columnModality;
            
            private DataColumn columnSeriesDescription;
            
            private DataColumn columnInstanceUID;
            
            private DataColumn columnInstanceNumber;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InstancesDataTable() {
                // The table name must stay "TableInstances"; the data adapters and the dataset look the
                // table up by that name.
                this.TableName = "TableInstances";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// This is a separate DataColumn object from PatientStudiesDataTable.StudyUIDColumn,
            /// even though the names match. Indexing an Instance row with the other table's column
            /// throws, so each table's own property must be used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StudyUIDColumn {
                get {
                    return this.columnStudyUID;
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
            public DataColumn ReferingPhysicianColumn {
                get {
                    return this.columnReferingPhysician;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ReadingPhysicianColumn {
                get {
                    return this.columnReadingPhysician;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StudyDateColumn {
                get {
                    return this.columnStudyDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SeriesUIDColumn {
                get {
                    return this.columnSeriesUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SeriesNumberColumn {
                get {
                    return this.columnSeriesNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ModalityColumn {
                get {
                    return this.columnModality;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SeriesDescriptionColumn {
                get {
                    return this.columnSeriesDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn InstanceUIDColumn {
                get {
                    return this.columnInstanceUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn InstanceNumberColumn {
                get {
                    return this.columnInstanceNumber;
                }
            }
            
            /// <summary>
            /// InstanceChanged and InstanceDeleted are raised by the overrides below in the same
            /// order and under the same conditions as the patient-study events.
            /// </summary>
            public event InstanceChangeEventHandler InstanceChanged;
            
            public event InstanceChangeEventHandler InstanceDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddInstance(Instance row) {
                // Follows the same rules as AddPatientStudy. The row must be detached and must
                // have come from this table's NewInstance.
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                // Also yields Deleted rows until AcceptChanges runs, and each item needs a cast to
                // Instance before its typed properties can be used.
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // The clone has the same thirteen columns but no rows. The InitVars call that
                // follows rebinds the column fields to those columns.
                InstancesDataTable cln = ((InstancesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // The factory must return InstancesDataTable, or the cast in Clone throws.
                return new InstancesDataTable();
            }
            
            /// <summary>
            /// Any column cached in InitClass must also be looked up here. Otherwise a clone keeps
            /// a field that does not refer to one of its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnStudyUID = base.Columns["StudyUID"];
                this.columnStudyID = base.Columns["StudyID"];
                this.columnStudyDescription = base.Columns["StudyDescription"];
                this.columnAccessionNumber = base.Columns["AccessionNumber"];
                this.columnReferingPhysician = base.Columns["ReferingPhysician"];
                this.columnReadingPhysician = base.Columns["ReadingPhysician"];
                this.columnStudyDate = base.Columns["StudyDate"];
                this.columnSeriesUID = base.Columns["SeriesUID"];
                this.columnSeriesNumber = base.Columns["SeriesNumber"];
                this.columnModality = base.Columns["Modality"];
                this.columnSeriesDescription = base.Columns["SeriesDescription"];
                this.columnInstanceUID = base.Columns["InstanceUID"];
                this.columnInstanceNumber = base.Columns["InstanceNumber"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The order of these Add calls is the order of Columns and of ItemArray: StudyUID
                // is at index 0, StudyDate at index 6, and InstanceNumber at index 12.
                this.columnStudyUID = new DataColumn("StudyUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyUID);
                this.columnStudyID = new DataColumn("StudyID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyID);
                this.columnStudyDescription = new DataColumn("StudyDescription", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyDescription);
                this.columnAccessionNumber = new DataColumn("AccessionNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccessionNumber);
                this.columnReferingPhysician = new DataColumn("ReferingPhysician", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferingPhysician);
                this.columnReadingPhysician = new DataColumn("ReadingPhysician", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnReadingPhysician);
                // StudyDate is the only DateTime column in this table; all twelve other columns
                // hold strings.
                this.columnStudyDate = new DataColumn("StudyDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyDate);
                this.columnSeriesUID = new DataColumn("SeriesUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriesUID);
                this.columnSeriesNumber = new DataColumn("SeriesNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriesNumber);
                this.columnModality = new DataColumn("Modality", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnModality);
                this.columnSeriesDescription = new DataColumn("SeriesDescription", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeriesDescription);
                this.columnInstanceUID = new DataColumn("InstanceUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceUID);
                this.columnInstanceNumber = new DataColumn("InstanceNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInstanceNumber);
                // The same kind of metadata entries as in the patient-study table, which no member
                // here reads.
                this.ExtendedProperties.Add("typedName", "Instance");
                this.ExtendedProperties.Add("typedPlural", "Instances");
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Instance NewInstance() {
                // The new row is detached with every cell DBNull. Assign values before reading any
                // property, then pass the row to AddInstance.
                return ((Instance)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every row this table creates is built here as an Instance, which the casts in
                // NewInstance and in the row-event overrides rely on.
                return new Instance(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                // Lets row arrays built by this table, such as Select results, be cast to
                // Instance[].
                return typeof(Instance);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                // e.Action distinguishes an Add from a Change, Commit or Rollback. For example,
                // calling AcceptChanges on a modified row reports Commit.
                base.OnRowChanged(e);
                if ((this.InstanceChanged != null)) {
                    this.InstanceChanged(this, new InstanceChangeEvent(((Instance)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                // The row is marked Deleted when this runs. After AcceptChanges, it leaves Rows
                // and becomes Detached.
                base.OnRowDeleted(e);
                if ((this.InstanceDeleted != null)) {
                    this.InstanceDeleted(this, new InstanceChangeEvent(((Instance)(e.Row)), e.Action));
                }
            }
            
        }
        
        /// <summary>
        /// Typed row for TablePatientStudies. Each property reads and writes one column through the
        /// owning table's cached column object.
        /// </summary>
        public class PatientStudy : DataRow {
            
            /// <summary>
            /// Owning table, cast once at construction. A DataRow stays with the table that created
            /// it, so the cached reference does not go stale.
            /// </summary>
            private PatientStudiesDataTable tablePatientStudies;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PatientStudy(DataRowBuilder rb) : 
                    base(rb) {
                // The constructor is internal, so callers obtain rows from NewPatientStudy. The
                // cast holds because PatientStudiesDataTable.NewRowFromBuilder is what builds
                // these rows.
                this.tablePatientStudies = ((PatientStudiesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientID {
                get {
                    try {
                        // A DBNull cell fails the string cast with InvalidCastException. That
                        // exception is rethrown as StrongTypingException with the original as its
                        // inner exception. To check for a missing value first, call IsNull with
                        // the table's PatientIDColumn.
                        return ((string)(this[this.tablePatientStudies.PatientIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PatientID\' in table \'TablePatientStudies\' is DBNull.", e);
                    }
                }
                set {
                    // Writes through the base indexer, which raises ColumnChanging and
                    // ColumnChanged. Outside BeginEdit, the edit ends at once, so a row already in
                    // the table also raises PatientStudyChanged with Change.
                    this[this.tablePatientStudies.PatientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastName {
                get {
                    try {
                        return ((string)(this[this.tablePatientStudies.LastNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LastName\' in table \'TablePatientStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientStudies.LastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    try {
                        return ((string)(this[this.tablePatientStudies.FirstNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FirstName\' in table \'TablePatientStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientStudies.FirstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MiddleName {
                get {
                    try {
                        return ((string)(this[this.tablePatientStudies.MiddleNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MiddleName\' in table \'TablePatientStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientStudies.MiddleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrefixName {
                get {
                    try {
                        return ((string)(this[this.tablePatientStudies.PrefixNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PrefixName\' in table \'TablePatientStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientStudies.PrefixNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SuffixName {
                get {
                    try {
                        return ((string)(this[this.tablePatientStudies.SuffixNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SuffixName\' in table \'TablePatientStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientStudies.SuffixNameColumn] = value;
                }
            }
            
            /// <summary>
            /// The value is stored as free text; the table places no restriction on which strings
            /// it accepts.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sex {
                get {
                    try {
                        return ((string)(this[this.tablePatientStudies.SexColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Sex\' in table \'TablePatientStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientStudies.SexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BirthDate {
                get {
                    try {
                        // Unboxes the stored value to DateTime. A DBNull cell throws just as the
                        // string properties do, so no default date is ever returned in its place.
                        return ((System.DateTime)(this[this.tablePatientStudies.BirthDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BirthDate\' in table \'TablePatientStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientStudies.BirthDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudyUID {
                get {
                    try {
                        // This is the value that matches a study to its rows in TableInstances,
                        // because both tables carry a StudyUID column of their own.
                        return ((string)(this[this.tablePatientStudies.StudyUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyUID\' in table \'TablePatientStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientStudies.StudyUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudyID {
                get {
                    try {
                        return ((string)(this[this.tablePatientStudies.StudyIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyID\' in table \'TablePatientStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientStudies.StudyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudyDescription {
                get {
                    try {
                        return ((string)(this[this.tablePatientStudies.StudyDescriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyDescription\' in table \'TablePatientStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientStudies.StudyDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccessionNumber {
                get {
                    try {
                        return ((string)(this[this.tablePatientStudies.AccessionNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AccessionNumber\' in table \'TablePatientStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientStudies.AccessionNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReferingPhysician {
                get {
                    try {
                        return ((string)(this[this.tablePatientStudies.ReferingPhysicianColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ReferingPhysician\' in table \'TablePatientStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientStudies.ReferingPhysicianColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReadingPhysician {
                get {
                    try {
                        return ((string)(this[this.tablePatientStudies.ReadingPhysicianColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ReadingPhysician\' in table \'TablePatientStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientStudies.ReadingPhysicianColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StudyDate {
                get {
                    try {
                        // Same DateTime rule as BirthDate: an unset StudyDate throws
                        // StrongTypingException instead of returning a value.
                        return ((System.DateTime)(this[this.tablePatientStudies.StudyDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyDate\' in table \'TablePatientStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientStudies.StudyDateColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        /// Typed row for TableInstances, with the same getter and setter pattern as PatientStudy.
        /// </summary>
        public class Instance : DataRow {
            
            /// <summary>
            /// Owning table, cast once in the constructor and used for every column lookup.
            /// </summary>
            private InstancesDataTable tableInstances;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Instance(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds because InstancesDataTable.NewRowFromBuilder is what builds
                // Instance rows.
                this.tableInstances = ((InstancesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudyUID {
                get {
                    try {
                        // Reads this table's own StudyUID column. No DataRelation ties the two
                        // tables, so callers find the matching PatientStudy row by comparing this
                        // text.
                        return ((string)(this[this.tableInstances.StudyUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyUID\' in table \'TableInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstances.StudyUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudyID {
                get {
                    try {
                        return ((string)(this[this.tableInstances.StudyIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyID\' in table \'TableInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstances.StudyIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudyDescription {
                get {
                    try {
                        return ((string)(this[this.tableInstances.StudyDescriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyDescription\' in table \'TableInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstances.StudyDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccessionNumber {
                get {
                    try {
                        return ((string)(this[this.tableInstances.AccessionNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AccessionNumber\' in table \'TableInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstances.AccessionNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReferingPhysician {
                get {
                    try {
                        return ((string)(this[this.tableInstances.ReferingPhysicianColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ReferingPhysician\' in table \'TableInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstances.ReferingPhysicianColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReadingPhysician {
                get {
                    try {
                        return ((string)(this[this.tableInstances.ReadingPhysicianColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ReadingPhysician\' in table \'TableInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstances.ReadingPhysicianColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime StudyDate {
                get {
                    try {
                        // A DBNull StudyDate throws StrongTypingException rather than returning
                        // DateTime.MinValue.
                        return ((System.DateTime)(this[this.tableInstances.StudyDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'StudyDate\' in table \'TableInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstances.StudyDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeriesUID {
                get {
                    try {
                        return ((string)(this[this.tableInstances.SeriesUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SeriesUID\' in table \'TableInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstances.SeriesUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeriesNumber {
                get {
                    try {
                        // Returns the stored string unchanged, so "007" and "7" compare as
                        // different values here even though both parse to 7.
                        return ((string)(this[this.tableInstances.SeriesNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SeriesNumber\' in table \'TableInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstances.SeriesNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Modality {
                get {
                    try {
                        return ((string)(this[this.tableInstances.ModalityColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Modality\' in table \'TableInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstances.ModalityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SeriesDescription {
                get {
                    try {
                        return ((string)(this[this.tableInstances.SeriesDescriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SeriesDescription\' in table \'TableInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstances.SeriesDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InstanceUID {
                get {
                    try {
                        return ((string)(this[this.tableInstances.InstanceUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'InstanceUID\' in table \'TableInstances\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableInstances.InstanceUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InstanceNumber {
                get {
                    try {
                        // As with SeriesNumber, the value is text. An empty string and DBNull
                        // behave differently: the first returns "", while the second throws
                        // StrongTypingException.
                        return ((string)(this[this.tableInstances.InstanceNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'InstanceNumber\' in table \'TableInstances\' is DBNull.", e);
                    }
                }
                set {
                    // The column converts a non-string value to string before storing it, so
                    // assigning a number such as 5 stores "5".
                    this[this.tableInstances.InstanceNumberColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PatientStudyChangeEvent : EventArgs {
            
            /// <summary>
            /// The row the event is about. For PatientStudyDeleted, the row is already in the
            /// Deleted state.
            /// </summary>
            private PatientStudy eventRow;
            
            /// <summary>
            /// The DataRowAction passed through from the base event arguments, such as Add, Change,
            /// Delete, Commit or Rollback.
            /// </summary>
            private DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientStudyChangeEvent(PatientStudy row, DataRowAction action) {
                // Built by OnRowChanged and OnRowDeleted with the row already cast to
                // PatientStudy. Both values are fixed once set, because the class exposes only
                // getters.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientStudy Row {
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
        /// Handler signature for PatientStudyChanged and PatientStudyDeleted. The sender is the
        /// PatientStudiesDataTable that raised the event.
        /// </summary>
        public delegate void PatientStudyChangeEventHandler(object sender, PatientStudyChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class InstanceChangeEvent : EventArgs {
            
            /// <summary>
            /// Holds an Instance in the same way PatientStudyChangeEvent holds a PatientStudy.
            /// </summary>
            private Instance eventRow;
            
            private DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InstanceChangeEvent(Instance row, DataRowAction action) {
                // Built by the InstancesDataTable event overrides with the row cast to Instance
                // and the action taken from the base event.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Instance Row {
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
        /// Handler signature for InstanceChanged and InstanceDeleted. The sender is the
        /// InstancesDataTable that raised the event.
        /// </summary>
        public delegate void InstanceChangeEventHandler(object sender, InstanceChangeEvent e);
        
    }
}
