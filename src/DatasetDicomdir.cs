/*
 * Holds the patient, study, series and image records of an opened DICOMDIR as four linked
 * in-memory tables, each with typed columns and a typed row class. The dataset constructor builds
 * every table, then three parent-child relations that tie each child's foreign-key column to its
 * parent's auto-numbered PrimaryKey. Because of these relations, a row must be added after its
 * parent, and deletes and key changes cascade down the chain. Cached table, column and relation
 * fields are bound in InitClass and bound again by name through the InitVars methods after Clone
 * or a schema removal, so the names used in both places must match. Typed row properties read and
 * write through those cached columns and turn a DBNull read into a StrongTypingException.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace LanraLor {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data: the content of an opened DICOMDIR.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    public class DatasetDicomdir : DataSet {
        
        /// <summary>
        /// Cached reference to the patient table, set in InitClass and bound again by name in
        /// InitVars; it becomes null once a table named TablePatients is no longer in Tables.
        /// </summary>
        private PatientsDataTable tablePatients;

        /// <summary>
        /// Cached study table; it is the child of PatientsStudies and the parent of
        /// StudiesSerieses, so its rows sit in the middle of the chain.
        /// </summary>
        private StudiesDataTable tableStudies;

        /// <summary>
        /// Cached series table; each of its rows points up to a study and is pointed at by images.
        /// </summary>
        private SeriesesDataTable tableSerieses;

        /// <summary>
        /// Cached image table, the bottom of the chain; its rows point up to a series and have no
        /// children.
        /// </summary>
        private ImagesDataTable tableImages;

        /// <summary>
        /// Links patient PrimaryKey to study Patient_PrimaryKey; its foreign-key constraint rejects
        /// orphan studies and cascades deletes and key changes from a patient to its studies.
        /// </summary>
        private DataRelation relationPatientsStudies;

        /// <summary>
        /// Links study PrimaryKey to series Study_PrimaryKey, with the same checking and cascading
        /// one level further down.
        /// </summary>
        private DataRelation relationStudiesSerieses;

        /// <summary>
        /// Links series PrimaryKey to image Series_PrimaryKey, the last step of the chain.
        /// </summary>
        private DataRelation relationSeriesesImages;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DatasetDicomdir() {
            // InitClass runs inside the BeginInit and EndInit bracket, so the tables and relations
            // it creates are in place before the dataset finishes initializing.
            this.BeginInit();
            this.InitClass();
            // When the Tables or Relations collection changes, the cached table references are
            // checked again, as in DatasetWorklist.
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            // The handler is attached only after InitClass, so the table and relation adds made
            // there reach no handler; it acts only on removals anyway.
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field rather than looking up Tables by name, so after the table is
        /// removed and SchemaChanged has run this returns null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public PatientsDataTable Patients {
            get {
                return this.tablePatients;
            }
        }
        
        /// <summary>
        /// Same cached pattern as Patients; code that walks studies by patient can also follow the
        /// PatientsStudies relation through GetChildRows on a patient row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public StudiesDataTable Studies {
            get {
                return this.tableStudies;
            }
        }
        
        /// <summary>
        /// Cached series table; after Clone it refers to the clone's own table only because Clone
        /// calls InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public SeriesesDataTable Serieses {
            get {
                return this.tableSerieses;
            }
        }
        
        /// <summary>
        /// Cached image table; it returns null if TableImages has been removed from Tables.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public ImagesDataTable Images {
            get {
                return this.tableImages;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // The base Clone builds a new instance and copies the schema into it; the cached
            // fields of that instance are bound here. GetChanges relies on this to return a
            // DatasetDicomdir.
            DatasetDicomdir cln = ((DatasetDicomdir)(base.Clone()));
            // Binds the clone's fields by name to the tables and relations now in its own
            // collections, so Patients and the other properties on the copy return the copied
            // tables and not this dataset's tables.
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Looks up each table and relation by the names InitClass gives them, so every string here
        /// must match the one used there. A missing table leaves its field null and skips its
        /// column binding; a missing relation leaves its field null.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tablePatients = ((PatientsDataTable)(base.Tables["TablePatients"]));
            // The null check lets the other tables still be bound when this one has been removed,
            // instead of stopping with a NullReferenceException part way through.
            if ((this.tablePatients != null)) {
                this.tablePatients.InitVars();
            }
            this.tableStudies = ((StudiesDataTable)(base.Tables["TableStudies"]));
            if ((this.tableStudies != null)) {
                this.tableStudies.InitVars();
            }
            this.tableSerieses = ((SeriesesDataTable)(base.Tables["TableSerieses"]));
            if ((this.tableSerieses != null)) {
                this.tableSerieses.InitVars();
            }
            this.tableImages = ((ImagesDataTable)(base.Tables["TableImages"]));
            if ((this.tableImages != null)) {
                this.tableImages.InitVars();
            }
            // Relation fields are bound after the tables; only the fields change here, and the
            // relations themselves and their constraints are left as they are.
            this.relationPatientsStudies = this.Relations["PatientsStudies"];
            this.relationStudiesSerieses = this.Relations["StudiesSerieses"];
            this.relationSeriesesImages = this.Relations["SeriesesImages"];
        }
        
        /// <summary>
        /// Builds the schema in a fixed order: the dataset's XML identity, then the four tables,
        /// then the relations. Each relation needs both of its tables already in this dataset's
        /// Tables collection when it is added.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName becomes the root element name when the dataset is written as XML; Prefix
            // and Namespace qualify the elements written under it.
            this.DataSetName = "DatasetDicomdir";
            this.Prefix = "";
            this.Namespace = "http://www.tempuri.org/DatasetDicomdir.xsd";
            // With constraints enforced, unique and foreign-key rules are checked as each row is
            // added or changed. Adding a Study whose Patient_PrimaryKey is 7 when no patient has
            // PrimaryKey 7 throws InvalidConstraintException.
            this.EnforceConstraints = true;
            // Each typed table builds its columns and primary-key constraint in its own
            // constructor, so it is complete before it is added here.
            this.tablePatients = new PatientsDataTable();
            base.Tables.Add(this.tablePatients);
            this.tableStudies = new StudiesDataTable();
            base.Tables.Add(this.tableStudies);
            this.tableSerieses = new SeriesesDataTable();
            base.Tables.Add(this.tableSerieses);
            this.tableImages = new ImagesDataTable();
            base.Tables.Add(this.tableImages);
            // The relation carries a foreign-key constraint: child rows need their parent row
            // once constraints are enforced.
            this.relationPatientsStudies = new DataRelation("PatientsStudies", new DataColumn[] {
                        this.tablePatients.PrimaryKeyColumn}, new DataColumn[] {
                        this.tableStudies.Patient_PrimaryKeyColumn}, true);
            // The parent column already has its unique constraint, so the relation adds a
            // ForeignKeyConstraint on the child column, whose default rules cascade. Deleting
            // patient 1 deletes every study with Patient_PrimaryKey 1, and changing patient 1's
            // key to 10 rewrites those studies' keys to 10.
            this.Relations.Add(this.relationPatientsStudies);
            // The relation carries a foreign-key constraint: child rows need their parent row
            // once constraints are enforced.
            this.relationStudiesSerieses = new DataRelation("StudiesSerieses", new DataColumn[] {
                        this.tableStudies.PrimaryKeyColumn}, new DataColumn[] {
                        this.tableSerieses.Study_PrimaryKeyColumn}, true);
            // Cascades chain: deleting a study removes its series through this relation, and each
            // removed series in turn removes its images through the next one.
            this.Relations.Add(this.relationStudiesSerieses);
            // The relation carries a foreign-key constraint: child rows need their parent row
            // once constraints are enforced.
            this.relationSeriesesImages = new DataRelation("SeriesesImages", new DataColumn[] {
                        this.tableSerieses.PrimaryKeyColumn}, new DataColumn[] {
                        this.tableImages.Series_PrimaryKeyColumn}, true);
            // A child row whose foreign-key cell is DBNull is not checked against the parent
            // table, so an image with no Series_PrimaryKey can still be added while constraints
            // are enforced.
            this.Relations.Add(this.relationSeriesesImages);
        }
        
        /// <summary>
        /// Handles changes to both Tables and Relations. Add and Refresh actions are ignored; on
        /// Remove every cached field is bound again by name, so the removed item's field becomes
        /// null and the rest stay valid.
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
        public class PatientsDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Column references cached for the typed Patient properties, which index cells by
            /// DataColumn rather than by name; they are set in InitClass and bound again in
            /// InitVars after a Clone.
            /// </summary>
            private DataColumn columnPrimaryKey;
            
            private DataColumn columnID;
            
            private DataColumn columnLastName;
            
            private DataColumn columnFirstName;
            
            private DataColumn columnMiddleName;
            
            private DataColumn columnPrefixName;
            
            private DataColumn columnSuffixName;
            
            private DataColumn columnSex;
            
            private DataColumn columnBirthDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientsDataTable() {
                // The table name must stay "TablePatients"; the data adapters and the dataset look the
                // table up by that name.
                this.TableName = "TablePatients";
                // InitClass runs between BeginInit and EndInit. It also runs when CreateInstance
                // builds a fresh table during Clone, before the base class copies the source
                // schema in.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Parent column of the PatientsStudies relation; the dataset's InitClass reaches it
            /// through this property when it builds the relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PrimaryKeyColumn {
                get {
                    return this.columnPrimaryKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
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
            
            /// <summary>
            /// Rows.Count still counts rows in the Deleted state until AcceptChanges removes them,
            /// so after deleting one of three patients it stays 3 until then.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanged after the base RowChanged event, carrying the row already
            /// cast to Patient and the DataRowAction the table reported.
            /// </summary>
            public event PatientChangeEventHandler PatientChanged;
            
            /// <summary>
            /// The row should come from NewPatient on this table. Adding it checks the unique
            /// PrimaryKey, and Rows.Add throws if the row already belongs to a table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddPatient(Patient row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Yields rows in Rows order as object. Deleted rows that are not yet accepted are
            /// included, and reading a typed property on one throws
            /// DeletedRowInaccessibleException, which the getters do not catch.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base Clone creates the copy through CreateInstance and copies the schema into
            /// it; InitVars then points the copy's column fields at its own columns so its rows
            /// read the right cells.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                PatientsDataTable cln = ((PatientsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable's cloning and copying create a PatientsDataTable rather than a plain
            /// DataTable; the cast in Clone depends on this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new PatientsDataTable();
            }
            
            /// <summary>
            /// Called by the dataset's InitVars and by Clone. Each string must match the name given
            /// in InitClass, or the field becomes null and the typed property that uses it fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPrimaryKey = base.Columns["PrimaryKey"];
                this.columnID = base.Columns["ID"];
                this.columnLastName = base.Columns["LastName"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnMiddleName = base.Columns["MiddleName"];
                this.columnPrefixName = base.Columns["PrefixName"];
                this.columnSuffixName = base.Columns["SuffixName"];
                this.columnSex = base.Columns["Sex"];
                this.columnBirthDate = base.Columns["BirthDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The order of adds sets each column's ordinal. MappingType.Element writes each
                // value as a child element when the table is written as XML.
                this.columnPrimaryKey = new DataColumn("PrimaryKey", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryKey);
                this.columnID = new DataColumn("ID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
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
                this.columnBirthDate = new DataColumn("BirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirthDate);
                // Passing true makes this unique constraint the table's primary key, so Rows.Find
                // can look up a patient by number, and adding a second row with the same number
                // throws ConstraintException.
                this.Constraints.Add(new UniqueConstraint("PatientsKey1", new DataColumn[] {
                                this.columnPrimaryKey}, true));
                // The number is given when the row is created, so it can be read before the row
                // is added to the table.
                this.columnPrimaryKey.AutoIncrement = true;
                // With seed 1 and step 1, successive NewPatient calls yield 1, 2 and 3; a number
                // is used up when the row is created, even if that row is never added.
                this.columnPrimaryKey.AutoIncrementSeed = 1;
                this.columnPrimaryKey.AutoIncrementStep = 1;
                // The key column rejects DBNull, so a patient whose PrimaryKey is cleared cannot
                // be added or kept.
                this.columnPrimaryKey.AllowDBNull = false;
                // Hashtable.Add throws on a duplicate key, so these entries can be added only once
                // per table; InitClass is private and runs only from the constructor.
                this.ExtendedProperties.Add("typedName", "Patient");
                this.ExtendedProperties.Add("typedPlural", "Patients");
            }
            
            /// <summary>
            /// Returns a detached Patient that already holds its PrimaryKey number; set its other
            /// columns, then pass it to AddPatient so it joins Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Patient NewPatient() {
                return ((Patient)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this for every new row, including rows it creates while loading or
            /// merging, so rows built by this table are Patient instances and the casts in
            /// NewPatient and OnRowChanged hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Patient(builder);
            }
            
            /// <summary>
            /// Tells DataTable which row type to use for the row arrays it creates, so an array
            /// returned by Select on this table can be cast to Patient[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Patient);
            }
            
            /// <summary>
            /// Runs for each change the base table reports through RowChanged, such as an add, a
            /// value change or a commit. The base call comes first, so plain RowChanged handlers
            /// run before PatientChanged handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The typed event is raised only when a handler is attached; with none, only the
                // base RowChanged event fires.
                if ((this.PatientChanged != null)) {
                    this.PatientChanged(this, new PatientChangeEvent(((Patient)(e.Row)), e.Action));
                }
            }
            
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class StudiesDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Column references for the Study properties; columnPatient_PrimaryKey is the child
            /// side of PatientsStudies and must hold an existing patient's PrimaryKey, or DBNull,
            /// when the study is added.
            /// </summary>
            private DataColumn columnPrimaryKey;
            
            private DataColumn columnUID;
            
            private DataColumn columnID;
            
            private DataColumn columnDescription;
            
            private DataColumn columnAccessionNumber;
            
            private DataColumn columnDate;
            
            private DataColumn columnPatient_PrimaryKey;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public StudiesDataTable() {
                // The table name must stay "TableStudies"; the data adapters and the dataset look the
                // table up by that name.
                this.TableName = "TableStudies";
                // InitClass runs here and also when CreateInstance makes an empty copy during
                // Clone, before the copied schema replaces it.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Parent column of StudiesSerieses; its values are the numbers series rows store in
            /// Study_PrimaryKey.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PrimaryKeyColumn {
                get {
                    return this.columnPrimaryKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn UIDColumn {
                get {
                    return this.columnUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AccessionNumberColumn {
                get {
                    return this.columnAccessionNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            /// <summary>
            /// Child column of PatientsStudies; the relation's ForeignKeyConstraint is attached to
            /// it when the dataset's InitClass adds the relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Patient_PrimaryKeyColumn {
                get {
                    return this.columnPatient_PrimaryKey;
                }
            }
            
            /// <summary>
            /// Add the parent patient first: with constraints enforced, a study whose
            /// Patient_PrimaryKey names no patient row is rejected at this call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddStudy(Study row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Includes deleted but unaccepted rows, whose typed properties throw when read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// InitVars binds the copy's column fields to its own columns after the base copy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                StudiesDataTable cln = ((StudiesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Gives Clone and similar DataTable operations a StudiesDataTable to fill.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new StudiesDataTable();
            }
            
            /// <summary>
            /// Column names here must match those in InitClass, or the field is left null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPrimaryKey = base.Columns["PrimaryKey"];
                this.columnUID = base.Columns["UID"];
                this.columnID = base.Columns["ID"];
                this.columnDescription = base.Columns["Description"];
                this.columnAccessionNumber = base.Columns["AccessionNumber"];
                this.columnDate = base.Columns["Date"];
                this.columnPatient_PrimaryKey = base.Columns["Patient_PrimaryKey"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The key is an int, matching the int Patient_PrimaryKey type used by child
                // tables; DataRelation requires parent and child columns of the same type.
                this.columnPrimaryKey = new DataColumn("PrimaryKey", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryKey);
                this.columnUID = new DataColumn("UID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUID);
                this.columnID = new DataColumn("ID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnDescription = new DataColumn("Description", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnAccessionNumber = new DataColumn("AccessionNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccessionNumber);
                // Date holds DateTime values; an unset date stays DBNull, which Study.IsDateNull
                // tests before the Date getter is used.
                this.columnDate = new DataColumn("Date", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                // Typed int like the patient PrimaryKey column; the relation built in the
                // dataset's InitClass would fail on a type mismatch.
                this.columnPatient_PrimaryKey = new DataColumn("Patient_PrimaryKey", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatient_PrimaryKey);
                // StudiesKey1 makes PrimaryKey the table's primary key and is the parent-side
                // unique constraint that StudiesSerieses reuses.
                this.Constraints.Add(new UniqueConstraint("StudiesKey1", new DataColumn[] {
                                this.columnPrimaryKey}, true));
                // The number is given when the row is created, so it can be read before the row
                // is added to the table.
                this.columnPrimaryKey.AutoIncrement = true;
                // Numbering is per table: the first study gets 1 even when patients 1 to 5 exist,
                // so a study's PrimaryKey and its Patient_PrimaryKey are separate numbers.
                this.columnPrimaryKey.AutoIncrementSeed = 1;
                this.columnPrimaryKey.AutoIncrementStep = 1;
                this.columnPrimaryKey.AllowDBNull = false;
                this.ExtendedProperties.Add("typedName", "Study");
                this.ExtendedProperties.Add("typedPlural", "Studies");
            }
            
            /// <summary>
            /// The new study already has its PrimaryKey; copy the parent's number, for example
            /// study.Patient_PrimaryKey = patient.PrimaryKey, before calling AddStudy.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Study NewStudy() {
                return ((Study)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row made by this table is a Study, which the cast in NewStudy relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Study(builder);
            }
            
            /// <summary>
            /// Arrays the table builds, such as from Select, can be cast to Study[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Study);
            }
            
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class SeriesesDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Column references for the Series properties; columnStudy_PrimaryKey is the child
            /// side of StudiesSerieses and columnPrimaryKey is the parent side of SeriesesImages.
            /// </summary>
            private DataColumn columnPrimaryKey;
            
            private DataColumn columnUID;
            
            private DataColumn columnModality;
            
            private DataColumn columnNumber;
            
            private DataColumn columnDescription;
            
            private DataColumn columnStudy_PrimaryKey;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public SeriesesDataTable() {
                // The table name must stay "TableSerieses"; the data adapters and the dataset look the
                // table up by that name.
                this.TableName = "TableSerieses";
                // InitClass runs inside the init bracket here and again for the empty copy made by
                // CreateInstance during Clone.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Parent column of SeriesesImages; image rows store these numbers in
            /// Series_PrimaryKey.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PrimaryKeyColumn {
                get {
                    return this.columnPrimaryKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn UIDColumn {
                get {
                    return this.columnUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ModalityColumn {
                get {
                    return this.columnModality;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NumberColumn {
                get {
                    return this.columnNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            /// <summary>
            /// Child column of StudiesSerieses; the dataset's InitClass reads it through this
            /// property to build the relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Study_PrimaryKeyColumn {
                get {
                    return this.columnStudy_PrimaryKey;
                }
            }
            
            /// <summary>
            /// The parent study must already be in the Studies table when constraints are enforced,
            /// or the add throws InvalidConstraintException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddSeries(Series row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Deleted rows that are not yet accepted are included in this enumeration.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base copy is followed by InitVars so the copy's typed properties read its own
            /// columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                SeriesesDataTable cln = ((SeriesesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets DataTable cloning produce a SeriesesDataTable, which the cast in Clone needs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new SeriesesDataTable();
            }
            
            /// <summary>
            /// Binds by the names used in InitClass; a mismatch leaves that column field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPrimaryKey = base.Columns["PrimaryKey"];
                this.columnUID = base.Columns["UID"];
                this.columnModality = base.Columns["Modality"];
                this.columnNumber = base.Columns["Number"];
                this.columnDescription = base.Columns["Description"];
                this.columnStudy_PrimaryKey = base.Columns["Study_PrimaryKey"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPrimaryKey = new DataColumn("PrimaryKey", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryKey);
                this.columnUID = new DataColumn("UID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUID);
                this.columnModality = new DataColumn("Modality", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnModality);
                // Number is a string column, so sorting or comparing on it is textual: "10" sorts
                // before "9".
                this.columnNumber = new DataColumn("Number", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                this.columnDescription = new DataColumn("Description", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                // An int like the study PrimaryKey column, as the StudiesSerieses relation
                // requires.
                this.columnStudy_PrimaryKey = new DataColumn("Study_PrimaryKey", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudy_PrimaryKey);
                // SeriesesKey1 makes PrimaryKey the table's primary key and serves as the
                // parent-side unique constraint for SeriesesImages.
                this.Constraints.Add(new UniqueConstraint("SeriesesKey1", new DataColumn[] {
                                this.columnPrimaryKey}, true));
                // The number is given when the row is created, so it can be read before the row
                // is added to the table.
                this.columnPrimaryKey.AutoIncrement = true;
                // Series are numbered 1, 2, 3 in creation order, independently of study and
                // patient numbers.
                this.columnPrimaryKey.AutoIncrementSeed = 1;
                this.columnPrimaryKey.AutoIncrementStep = 1;
                this.columnPrimaryKey.AllowDBNull = false;
                this.ExtendedProperties.Add("typedName", "Series");
                this.ExtendedProperties.Add("typedPlural", "Serieses");
            }
            
            /// <summary>
            /// The new series already holds its PrimaryKey; set Study_PrimaryKey from its parent
            /// study before AddSeries.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Series NewSeries() {
                return ((Series)(this.NewRow()));
            }
            
            /// <summary>
            /// Ensures every row created by this table is a Series.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Series(builder);
            }
            
            /// <summary>
            /// Lets row arrays built by this table be cast to Series[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Series);
            }
            
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class ImagesDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Column references for the Image properties; columnSeries_PrimaryKey is the child
            /// side of SeriesesImages, and Rows, Columns and NbFrames are the int columns among
            /// mostly string ones.
            /// </summary>
            private DataColumn columnPrimaryKey;
            
            private DataColumn columnFullPath;
            
            private DataColumn columnFileID;
            
            private DataColumn columnUID;
            
            private DataColumn columnSOPClassUID;
            
            private DataColumn columnNumber;
            
            private DataColumn columnRows;
            
            private DataColumn columnColumns;
            
            private DataColumn columnNbFrames;
            
            private DataColumn columnPhotoInterpretation;
            
            private DataColumn columnSeries_PrimaryKey;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public ImagesDataTable() {
                // The table name must stay "TableImages"; the data adapters and the dataset look the
                // table up by that name.
                this.TableName = "TableImages";
                // InitClass runs inside the init bracket, as in the other typed tables, including
                // for the empty copy made during Clone.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FullPathColumn {
                get {
                    return this.columnFullPath;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FileIDColumn {
                get {
                    return this.columnFileID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn UIDColumn {
                get {
                    return this.columnUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SOPClassUIDColumn {
                get {
                    return this.columnSOPClassUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NumberColumn {
                get {
                    return this.columnNumber;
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
            public DataColumn NbFramesColumn {
                get {
                    return this.columnNbFrames;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PhotoInterpretationColumn {
                get {
                    return this.columnPhotoInterpretation;
                }
            }
            
            /// <summary>
            /// Child column of SeriesesImages; the dataset's InitClass reads it through this
            /// property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Series_PrimaryKeyColumn {
                get {
                    return this.columnSeries_PrimaryKey;
                }
            }
            
            /// <summary>
            /// Counts deleted rows too until AcceptChanges, so it can exceed the number of live
            /// images.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// The parent series must already be present while constraints are enforced; a DBNull
            /// Series_PrimaryKey is not checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddImage(Image row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Enumerates Rows as object, including deleted but unaccepted rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// After the base copy, InitVars points the copy's column fields at its own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                ImagesDataTable cln = ((ImagesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Gives DataTable cloning an ImagesDataTable, which the cast in Clone relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new ImagesDataTable();
            }
            
            /// <summary>
            /// Every name here must match the one given in InitClass, or the field stays null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPrimaryKey = base.Columns["PrimaryKey"];
                this.columnFullPath = base.Columns["FullPath"];
                this.columnFileID = base.Columns["FileID"];
                this.columnUID = base.Columns["UID"];
                this.columnSOPClassUID = base.Columns["SOPClassUID"];
                this.columnNumber = base.Columns["Number"];
                this.columnRows = base.Columns["Rows"];
                this.columnColumns = base.Columns["Columns"];
                this.columnNbFrames = base.Columns["NbFrames"];
                this.columnPhotoInterpretation = base.Columns["PhotoInterpretation"];
                this.columnSeries_PrimaryKey = base.Columns["Series_PrimaryKey"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The int key column is bound to columnPrimaryKey and used by ImagesKey1 below.
                this.columnPrimaryKey = new DataColumn("PrimaryKey", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryKey);
                this.columnFullPath = new DataColumn("FullPath", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullPath);
                this.columnFileID = new DataColumn("FileID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFileID);
                this.columnUID = new DataColumn("UID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUID);
                this.columnSOPClassUID = new DataColumn("SOPClassUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSOPClassUID);
                // Number is stored as a string, so ordering on it is textual rather than numeric.
                this.columnNumber = new DataColumn("Number", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber);
                // Rows, Columns and NbFrames are int columns; a cell left unset stays DBNull, and
                // the typed getters then throw StrongTypingException.
                this.columnRows = new DataColumn("Rows", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRows);
                this.columnColumns = new DataColumn("Columns", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnColumns);
                this.columnNbFrames = new DataColumn("NbFrames", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNbFrames);
                this.columnPhotoInterpretation = new DataColumn("PhotoInterpretation", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhotoInterpretation);
                // An int column like the series PrimaryKey, as the SeriesesImages relation
                // requires.
                this.columnSeries_PrimaryKey = new DataColumn("Series_PrimaryKey", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeries_PrimaryKey);
                // ImagesKey1 makes PrimaryKey the table's primary key, so a duplicate number on
                // add throws ConstraintException.
                this.Constraints.Add(new UniqueConstraint("ImagesKey1", new DataColumn[] {
                                this.columnPrimaryKey}, true));
                // The number is given when the row is created, so it can be read before the row
                // is added to the table.
                this.columnPrimaryKey.AutoIncrement = true;
                // Images are numbered from 1 in creation order, separately from the other tables.
                this.columnPrimaryKey.AutoIncrementSeed = 1;
                this.columnPrimaryKey.AutoIncrementStep = 1;
                this.columnPrimaryKey.AllowDBNull = false;
                this.ExtendedProperties.Add("typedName", "Image");
                this.ExtendedProperties.Add("typedPlural", "Images");
            }
            
            /// <summary>
            /// The new image already has its PrimaryKey; set Series_PrimaryKey from its parent
            /// series before AddImage.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Image NewImage() {
                return ((Image)(this.NewRow()));
            }
            
            /// <summary>
            /// Makes every row created by this table an Image, which the cast in NewImage needs.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Image(builder);
            }
            
            /// <summary>
            /// Lets row arrays built by this table be cast to Image[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Image);
            }
            
        }
        
        /// <summary>
        /// Typed view of one patient row. Each property reads or writes through the column
        /// reference cached by the owning table, and each getter turns the InvalidCastException
        /// from a DBNull cell into a StrongTypingException naming the column.
        /// </summary>
        public class Patient : DataRow {
            
            /// <summary>
            /// The owning table, taken from this.Table when the row is built; for rows made by
            /// PatientsDataTable.NewRowFromBuilder the cast holds, and the row keeps using that
            /// table's cached columns.
            /// </summary>
            private PatientsDataTable tablePatients;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Patient(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePatients = ((PatientsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Filled by auto-increment at creation. The setter can overwrite it; while the row is
            /// in the table, a number used by another patient throws ConstraintException, and a new
            /// number cascades to the studies that point at it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PrimaryKey {
                get {
                    try {
                        // The indexer returns DBNull.Value for an empty cell, and unboxing that to
                        // int throws the InvalidCastException caught below.
                        return ((int)(this[this.tablePatients.PrimaryKeyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PrimaryKey\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.PrimaryKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ID {
                get {
                    try {
                        // Casting DBNull.Value to string throws InvalidCastException, so an unset
                        // ID surfaces as StrongTypingException rather than as null.
                        return ((string)(this[this.tablePatients.IDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ID\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    // Outside BeginEdit, each set on a row that is in the table raises RowChanged
                    // with a Change action, and so also PatientChanged.
                    this[this.tablePatients.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LastName {
                get {
                    try {
                        return ((string)(this[this.tablePatients.LastNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'LastName\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.LastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FirstName {
                get {
                    try {
                        return ((string)(this[this.tablePatients.FirstNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FirstName\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.FirstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MiddleName {
                get {
                    try {
                        return ((string)(this[this.tablePatients.MiddleNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MiddleName\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.MiddleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrefixName {
                get {
                    try {
                        return ((string)(this[this.tablePatients.PrefixNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PrefixName\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.PrefixNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SuffixName {
                get {
                    try {
                        return ((string)(this[this.tablePatients.SuffixNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SuffixName\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.SuffixNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Sex {
                get {
                    try {
                        return ((string)(this[this.tablePatients.SexColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Sex\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.SexColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BirthDate {
                get {
                    try {
                        // Unboxing DBNull.Value to DateTime throws InvalidCastException; callers
                        // can test IsNull with the table's BirthDateColumn before reading.
                        return ((System.DateTime)(this[this.tablePatients.BirthDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BirthDate\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.BirthDateColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        /// Typed view of one study row; Patient_PrimaryKey holds the PrimaryKey of its parent
        /// patient, and Date can be tested with IsDateNull before it is read.
        /// </summary>
        public class Study : DataRow {
            
            /// <summary>
            /// Owning table cached at construction; its column references serve every property of
            /// the row.
            /// </summary>
            private StudiesDataTable tableStudies;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Study(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds for rows built by StudiesDataTable.NewRowFromBuilder.
                this.tableStudies = ((StudiesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PrimaryKey {
                get {
                    try {
                        // Auto-numbered at creation; a DBNull here surfaces as
                        // StrongTypingException, though the key column rejects DBNull once the row
                        // is added.
                        return ((int)(this[this.tableStudies.PrimaryKeyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PrimaryKey\' in table \'TableStudies\' is DBNull.", e);
                    }
                }
                set {
                    // While the study is in the table, a new number cascades to series rows whose
                    // Study_PrimaryKey held the old one.
                    this[this.tableStudies.PrimaryKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UID {
                get {
                    try {
                        return ((string)(this[this.tableStudies.UIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UID\' in table \'TableStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudies.UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ID {
                get {
                    try {
                        return ((string)(this[this.tableStudies.IDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ID\' in table \'TableStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudies.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableStudies.DescriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Description\' in table \'TableStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudies.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccessionNumber {
                get {
                    try {
                        return ((string)(this[this.tableStudies.AccessionNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AccessionNumber\' in table \'TableStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudies.AccessionNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime Date {
                get {
                    try {
                        // A study with no date holds DBNull, and unboxing it to DateTime throws,
                        // which is reported as StrongTypingException.
                        return ((System.DateTime)(this[this.tableStudies.DateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Date\' in table \'TableStudies\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableStudies.DateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Patient_PrimaryKey {
                get {
                    try {
                        // A study added without a parent keeps DBNull here, and this getter then
                        // throws StrongTypingException.
                        return ((int)(this[this.tableStudies.Patient_PrimaryKeyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Patient_PrimaryKey\' in table \'TableStudies\' is DBNull.", e);
                    }
                }
                set {
                    // With constraints enforced, a number that matches no patient throws
                    // InvalidConstraintException at once for a study already in the table; for a
                    // detached study the check waits until AddStudy.
                    this[this.tableStudies.Patient_PrimaryKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests the Date cell for DBNull without reading it, so callers can avoid the
            /// exception the Date getter throws; a study with no date returns true here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDateNull() {
                return this.IsNull(this.tableStudies.DateColumn);
            }
            
        }
        
        /// <summary>
        /// Typed view of one series row; Study_PrimaryKey holds the PrimaryKey of its parent study.
        /// </summary>
        public class Series : DataRow {
            
            /// <summary>
            /// Owning table cached at construction, giving the properties their column references.
            /// </summary>
            private SeriesesDataTable tableSerieses;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Series(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds for rows built by SeriesesDataTable.NewRowFromBuilder.
                this.tableSerieses = ((SeriesesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PrimaryKey {
                get {
                    try {
                        // Unboxing DBNull.Value to int throws InvalidCastException, reported as
                        // StrongTypingException.
                        return ((int)(this[this.tableSerieses.PrimaryKeyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PrimaryKey\' in table \'TableSerieses\' is DBNull.", e);
                    }
                }
                set {
                    // While the series is in the table, changing its number cascades to images
                    // whose Series_PrimaryKey held the old one.
                    this[this.tableSerieses.PrimaryKeyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UID {
                get {
                    try {
                        return ((string)(this[this.tableSerieses.UIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UID\' in table \'TableSerieses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSerieses.UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Modality {
                get {
                    try {
                        return ((string)(this[this.tableSerieses.ModalityColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Modality\' in table \'TableSerieses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSerieses.ModalityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Number {
                get {
                    try {
                        // The value is kept as text, so a series number such as "3" is returned
                        // exactly as stored.
                        return ((string)(this[this.tableSerieses.NumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Number\' in table \'TableSerieses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSerieses.NumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tableSerieses.DescriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Description\' in table \'TableSerieses\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableSerieses.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Study_PrimaryKey {
                get {
                    try {
                        // A series added with no parent study keeps DBNull here, and this getter
                        // throws StrongTypingException.
                        return ((int)(this[this.tableSerieses.Study_PrimaryKeyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Study_PrimaryKey\' in table \'TableSerieses\' is DBNull.", e);
                    }
                }
                set {
                    // With constraints enforced, a number that matches no study is rejected for a
                    // series already in the table.
                    this[this.tableSerieses.Study_PrimaryKeyColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        /// Typed view of one image row; Series_PrimaryKey holds the PrimaryKey of its parent
        /// series, and the int properties throw when their cell is DBNull.
        /// </summary>
        public class Image : DataRow {
            
            /// <summary>
            /// Owning table cached at construction; its column references back every property
            /// below.
            /// </summary>
            private ImagesDataTable tableImages;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Image(DataRowBuilder rb) : 
                    base(rb) {
                // The cast holds for rows built by ImagesDataTable.NewRowFromBuilder.
                this.tableImages = ((ImagesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FullPath {
                get {
                    try {
                        // Casting DBNull.Value to string throws, so an image with no FullPath set
                        // raises StrongTypingException instead of returning null.
                        return ((string)(this[this.tableImages.FullPathColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FullPath\' in table \'TableImages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableImages.FullPathColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FileID {
                get {
                    try {
                        return ((string)(this[this.tableImages.FileIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FileID\' in table \'TableImages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableImages.FileIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string UID {
                get {
                    try {
                        return ((string)(this[this.tableImages.UIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UID\' in table \'TableImages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableImages.UIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SOPClassUID {
                get {
                    try {
                        return ((string)(this[this.tableImages.SOPClassUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SOPClassUID\' in table \'TableImages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableImages.SOPClassUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Number {
                get {
                    try {
                        return ((string)(this[this.tableImages.NumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Number\' in table \'TableImages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableImages.NumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Rows {
                get {
                    try {
                        // Rows, Columns and NbFrames are unboxed to int, so a DBNull cell in any
                        // of them throws InvalidCastException, reported as StrongTypingException.
                        return ((int)(this[this.tableImages.RowsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Rows\' in table \'TableImages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableImages.RowsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Columns {
                get {
                    try {
                        return ((int)(this[this.tableImages.ColumnsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Columns\' in table \'TableImages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableImages.ColumnsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NbFrames {
                get {
                    try {
                        // An image whose NbFrames cell was never set raises StrongTypingException
                        // here rather than returning 0.
                        return ((int)(this[this.tableImages.NbFramesColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NbFrames\' in table \'TableImages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableImages.NbFramesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhotoInterpretation {
                get {
                    try {
                        return ((string)(this[this.tableImages.PhotoInterpretationColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PhotoInterpretation\' in table \'TableImages\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableImages.PhotoInterpretationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int Series_PrimaryKey {
                get {
                    try {
                        // The parent series number; DBNull here means the image was added without
                        // a parent.
                        return ((int)(this[this.tableImages.Series_PrimaryKeyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Series_PrimaryKey\' in table \'TableImages\' is DBNull.", e);
                    }
                }
                set {
                    // While the image is in the table, a number that matches no series throws
                    // InvalidConstraintException when constraints are enforced.
                    this[this.tableImages.Series_PrimaryKeyColumn] = value;
                }
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PatientChangeEvent : EventArgs {
            
            /// <summary>
            /// The row and action are fixed at construction and only read back through properties,
            /// so every handler sees the values OnRowChanged passed.
            /// </summary>
            private Patient eventRow;
            
            private DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientChangeEvent(Patient row, DataRowAction action) {
                // Stores the row as passed; OnRowChanged supplies the changed row cast to Patient.
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Patient Row {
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
        /// Signature for PatientChanged handlers; the sender passed by OnRowChanged is the
        /// PatientsDataTable that raised the event.
        /// </summary>
        public delegate void PatientChangeEventHandler(object sender, PatientChangeEvent e);
        
    }
}
