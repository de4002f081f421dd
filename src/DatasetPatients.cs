/*
 * Holds patients, each patient's extra identifiers and each patient's medical alerts in three
 * typed ADO.NET tables, joined by two relations from the patient table's Guid key to a Guid column
 * in each child table. The dataset constructor builds the tables and relations through InitClass.
 * InitVars rebinds the cached table, column and relation fields by name whenever a copy is made or
 * a table or relation is removed. Typed row classes wrap each column in a property that casts the
 * stored object and reports a failed cast as StrongTypingException naming the column. Only the
 * patient table raises typed change and delete events, which carry a PatientChangeEvent.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace LanraLor {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data: patients with their other IDs and medical alerts.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    public class DatasetPatients : DataSet {
        
        /// <summary>
        /// Cached reference to the patient table, set by InitClass and reset by InitVars; the
        /// Patients property returns it without searching Tables, so it becomes null once no table
        /// named TablePatients is left in this dataset.
        /// </summary>
        private PatientsDataTable tablePatients;

        /// <summary>
        /// Cached child table of other identifiers; like the patient table field it is re-read by
        /// name in InitVars and becomes null after a table named TablePatientOtherIDs is removed.
        /// </summary>
        private PatientOtherIDsDataTable tablePatientOtherIDs;

        /// <summary>
        /// Cached child table of medical alerts, rebound by name in InitVars in the same way as the
        /// other two table fields.
        /// </summary>
        private PatientMedicalAlertsDataTable tablePatientMedicalAlerts;

        /// <summary>
        /// Relation object cached after InitClass and InitVars; Patient.GetPatientOtherIDs does not
        /// read this field but finds the relation by name in the patient table's ChildRelations.
        /// </summary>
        private DataRelation relationPatientsPatientOtherIDs;

        /// <summary>
        /// Cached alerts relation; Patient.GetPatientMedicalAlerts also finds it by name rather
        /// than through this field.
        /// </summary>
        private DataRelation relationPatientsPatientMedicalAlerts;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DatasetPatients() {
            // BeginInit and EndInit bracket the whole schema setup in the DataSet's
            // ISupportInitialize pattern, so the tables, relations and handler wiring are all in
            // place before the dataset leaves its initializing state.
            this.BeginInit();
            // InitClass must come before the handlers are attached and before any typed property
            // is read, because it creates the three tables and fills every cached field.
            this.InitClass();
            // When the Tables or Relations collection changes, the cached table references are
            // checked again, as in DatasetWorklist.
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            // One handler serves both collections, and a removal from either one makes InitVars
            // re-read every table and relation field, not only the one that changed.
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// Returns the cached field rather than looking the table up, so the value reflects the
        /// last InitClass or InitVars; Content serialization has the designer serialize the table's
        /// contents instead of the reference, and Browsable false keeps it out of the property
        /// grid.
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
        /// Same pattern as Patients: the cached other-ID table, or null once that table has been
        /// removed from this dataset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public PatientOtherIDsDataTable PatientOtherIDs {
            get {
                return this.tablePatientOtherIDs;
            }
        }
        
        /// <summary>
        /// Same pattern as Patients: the cached medical-alert table, or null once that table has
        /// been removed from this dataset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public PatientMedicalAlertsDataTable PatientMedicalAlerts {
            get {
                return this.tablePatientMedicalAlerts;
            }
        }
        
        /// <summary>
        /// Copies the schema only, with no rows, so the copy has empty patient, other-ID and alert
        /// tables reachable through its typed properties.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // The base Clone builds a new instance and copies the schema into it; the cached
            // fields of that instance are bound here. GetChanges relies on this to return a
            // DatasetPatients.
            DatasetPatients cln = ((DatasetPatients)(base.Clone()));
            // InitVars looks each table and relation up by name in the copy, so the copy's typed
            // properties return the objects its own Tables and Relations collections hold.
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Rebinds every cached field by name: each table is found in Tables by its TableName, cast
        /// to its typed class and told to rebind its own columns, and then both relations are found
        /// in Relations. A missing name leaves its field null; a table with the right name but a
        /// plain DataTable type makes the cast throw InvalidCastException.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.tablePatients = ((PatientsDataTable)(base.Tables["TablePatients"]));
            // The null check skips column rebinding for a table that is no longer present, so
            // InitVars can run after any removal without a NullReferenceException.
            if ((this.tablePatients != null)) {
                this.tablePatients.InitVars();
            }
            // The name looked up here must equal the TableName set in the PatientOtherIDsDataTable
            // constructor, or the field stays null after every InitVars.
            this.tablePatientOtherIDs = ((PatientOtherIDsDataTable)(base.Tables["TablePatientOtherIDs"]));
            if ((this.tablePatientOtherIDs != null)) {
                this.tablePatientOtherIDs.InitVars();
            }
            // The same lookup for the alerts table, which must keep the name
            // TablePatientMedicalAlerts.
            this.tablePatientMedicalAlerts = ((PatientMedicalAlertsDataTable)(base.Tables["TablePatientMedicalAlerts"]));
            if ((this.tablePatientMedicalAlerts != null)) {
                this.tablePatientMedicalAlerts.InitVars();
            }
            // The relations are looked up last, by the names given in InitClass;
            // DataRelationCollection returns null for an unknown name, so a removed relation
            // leaves its field null instead of throwing.
            this.relationPatientsPatientOtherIDs = this.Relations["PatientsPatientOtherIDs"];
            this.relationPatientsPatientMedicalAlerts = this.Relations["PatientsPatientMedicalAlerts"];
        }
        
        /// <summary>
        /// Builds the whole schema once per construction: XML naming, constraint enforcement, the
        /// three typed tables and then the two relations. The tables must be added before the
        /// relations, because a relation can only be added to Relations when its columns belong to
        /// tables already in this dataset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName becomes the root element name when the dataset is written as XML, and an
            // empty Prefix writes that XML without a namespace prefix.
            this.DataSetName = "DatasetPatients";
            this.Prefix = "";
            // The namespace applies to the dataset and to the tables it holds when they are
            // written as XML or XSD.
            this.Namespace = "http://www.tempuri.org/DatasetPatients.xsd";
            // With constraints enforced, the unique primary-key constraint of each table is
            // checked as rows are added or changed, so a second row with the same PrimaryKey Guid
            // in one table throws ConstraintException.
            this.EnforceConstraints = true;
            // Each table's constructor creates its own columns, so PrimaryKeyColumn and
            // Patients_PrimaryKeyColumn already exist when the relations below refer to them.
            this.tablePatients = new PatientsDataTable();
            base.Tables.Add(this.tablePatients);
            this.tablePatientOtherIDs = new PatientOtherIDsDataTable();
            base.Tables.Add(this.tablePatientOtherIDs);
            this.tablePatientMedicalAlerts = new PatientMedicalAlertsDataTable();
            base.Tables.Add(this.tablePatientMedicalAlerts);
            // The relation carries no foreign-key constraint, because child rows can be added
            // to their table before a new parent row is.
            this.relationPatientsPatientOtherIDs = new DataRelation("PatientsPatientOtherIDs", new DataColumn[] {
                        this.tablePatients.PrimaryKeyColumn}, new DataColumn[] {
                        this.tablePatientOtherIDs.Patients_PrimaryKeyColumn}, false);
            // Once added, the relation shows up in the patient table's ChildRelations under
            // PatientsPatientOtherIDs, the name Patient.GetPatientOtherIDs asks for; both columns
            // are Guid, and a relation whose parent and child column types differ is refused when
            // it is created.
            this.Relations.Add(this.relationPatientsPatientOtherIDs);
            // The relation carries no foreign-key constraint, because child rows can be added
            // to their table before a new parent row is.
            this.relationPatientsPatientMedicalAlerts = new DataRelation("PatientsPatientMedicalAlerts", new DataColumn[] {
                        this.tablePatients.PrimaryKeyColumn}, new DataColumn[] {
                        this.tablePatientMedicalAlerts.Patients_PrimaryKeyColumn}, false);
            // The alerts relation uses the same patient key as parent and is listed in the patient
            // table's ChildRelations under PatientsPatientMedicalAlerts, the name
            // Patient.GetPatientMedicalAlerts looks up.
            this.Relations.Add(this.relationPatientsPatientMedicalAlerts);
        }
        
        /// <summary>
        /// Handles CollectionChanged from both Tables and Relations; only removals lead to work,
        /// since a removal is what can leave a cached field holding an object that is no longer in
        /// this dataset.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // Add and Refresh actions are ignored, so a table added later under one of the three
            // names is not bound to its field until some later removal triggers InitVars.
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
            /// Non-null Guid key of each patient and the parent column of both relations; the table
            /// itself never generates a value for it.
            /// </summary>
            private DataColumn columnPrimaryKey;
            
            /// <summary>
            /// Binary column that the Patient row reads back as byte[].
            /// </summary>
            private DataColumn columnDataVersion;
            
            /// <summary>
            /// Integer column with a negative auto-increment set up in InitClass.
            /// </summary>
            private DataColumn columnDataCounter;
            
            private DataColumn columnID;
            
            private DataColumn columnLastName;
            
            private DataColumn columnFirstName;
            
            private DataColumn columnMiddleName;
            
            private DataColumn columnPrefixName;
            
            private DataColumn columnSuffixName;
            
            private DataColumn columnBirthDate;
            
            private DataColumn columnSex;
            
            private DataColumn columnSSN;
            
            private DataColumn columnAddress;
            
            private DataColumn columnHomePhone;
            
            private DataColumn columnMobilePhone;
            
            private DataColumn columnBusinessPhone;
            
            private DataColumn columnEthnicGroup;
            
            private DataColumn columnAdditionalHistory;
            
            private DataColumn columnPregnancyStatus;
            
            private DataColumn columnComments;
            
            private DataColumn columnDataDirectory;
            
            private DataColumn columnPhotoIDFileName;
            
            private DataColumn columnPhotoIDComment;
            
            private DataColumn columnDeleted;
            
            private DataColumn columnDeleteReason;
            
            private DataColumn columnCreateDate;
            
            private DataColumn columnUpdateDate;
            
            private DataColumn columnDeleteDate;
            
            /// <summary>
            /// TableName is assigned before InitClass, so the name is in place while the columns
            /// and the key constraint are created between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientsDataTable() {
                // The table name must stay "TablePatients"; the data adapters and the dataset look the
                // table up by that name.
                this.TableName = "TablePatients";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Each column accessor returns the cached DataColumn that the typed Patient properties
            /// index with; if InitVars found no column of that name, the accessor returns null and
            /// the matching row property can no longer read or write.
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
            public DataColumn SSNColumn {
                get {
                    return this.columnSSN;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn HomePhoneColumn {
                get {
                    return this.columnHomePhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MobilePhoneColumn {
                get {
                    return this.columnMobilePhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn BusinessPhoneColumn {
                get {
                    return this.columnBusinessPhone;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn EthnicGroupColumn {
                get {
                    return this.columnEthnicGroup;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AdditionalHistoryColumn {
                get {
                    return this.columnAdditionalHistory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PregnancyStatusColumn {
                get {
                    return this.columnPregnancyStatus;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CommentsColumn {
                get {
                    return this.columnComments;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DataDirectoryColumn {
                get {
                    return this.columnDataDirectory;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PhotoIDFileNameColumn {
                get {
                    return this.columnPhotoIDFileName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PhotoIDCommentColumn {
                get {
                    return this.columnPhotoIDComment;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DeletedColumn {
                get {
                    return this.columnDeleted;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DeleteReasonColumn {
                get {
                    return this.columnDeleteReason;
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
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DeleteDateColumn {
                get {
                    return this.columnDeleteDate;
                }
            }
            
            /// <summary>
            /// Equals Rows.Count, which includes rows marked Deleted but not yet accepted, since
            /// such rows stay in Rows until AcceptChanges; a newly added row that is deleted leaves
            /// Rows at once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Indexes Rows by position and casts to Patient, which holds for every row because the
            /// table builds each of them through NewRowFromBuilder; an index outside 0 to Count
            /// minus 1 throws from Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Patient this[int index] {
                get {
                    return ((Patient)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanged after the base RowChanged event, for whatever DataRowAction
            /// the base reports, such as Add, Change, Commit or Rollback.
            /// </summary>
            public event PatientChangeEventHandler PatientChanged;
            
            /// <summary>
            /// Raised from OnRowDeleted once the row is marked deleted; its Current values are gone
            /// by then, so the typed properties throw when read, while a previously stored row
            /// still has its values under DataRowVersion.Original.
            /// </summary>
            public event PatientChangeEventHandler PatientDeleted;
            
            /// <summary>
            /// Enumerates the base Rows collection and yields each row as object; a foreach with a
            /// Patient loop variable casts each one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies columns and constraints without rows; InitVars then rebinds the copy's column
            /// fields by name, so rows of the copy index into the copy's own columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                PatientsDataTable cln = ((PatientsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// The base Clone and Copy call this to make the empty instance, which is why their
            /// results are PatientsDataTable and the cast in Clone succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new PatientsDataTable();
            }
            
            /// <summary>
            /// Rebinds each cached column field by column name; a name that is not present leaves
            /// its field null, so these names must match the ones given in InitClass.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPrimaryKey = base.Columns["PrimaryKey"];
                this.columnDataVersion = base.Columns["DataVersion"];
                this.columnDataCounter = base.Columns["DataCounter"];
                this.columnID = base.Columns["ID"];
                this.columnLastName = base.Columns["LastName"];
                this.columnFirstName = base.Columns["FirstName"];
                this.columnMiddleName = base.Columns["MiddleName"];
                this.columnPrefixName = base.Columns["PrefixName"];
                this.columnSuffixName = base.Columns["SuffixName"];
                this.columnBirthDate = base.Columns["BirthDate"];
                this.columnSex = base.Columns["Sex"];
                this.columnSSN = base.Columns["SSN"];
                this.columnAddress = base.Columns["Address"];
                this.columnHomePhone = base.Columns["HomePhone"];
                this.columnMobilePhone = base.Columns["MobilePhone"];
                this.columnBusinessPhone = base.Columns["BusinessPhone"];
                this.columnEthnicGroup = base.Columns["EthnicGroup"];
                this.columnAdditionalHistory = base.Columns["AdditionalHistory"];
                this.columnPregnancyStatus = base.Columns["PregnancyStatus"];
                this.columnComments = base.Columns["Comments"];
                this.columnDataDirectory = base.Columns["DataDirectory"];
                this.columnPhotoIDFileName = base.Columns["PhotoIDFileName"];
                this.columnPhotoIDComment = base.Columns["PhotoIDComment"];
                this.columnDeleted = base.Columns["Deleted"];
                this.columnDeleteReason = base.Columns["DeleteReason"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
                this.columnDeleteDate = base.Columns["DeleteDate"];
            }
            
            /// <summary>
            /// Creates the columns in a fixed order, then the primary-key constraint, then column
            /// rules and metadata. Every column maps to an XML element, and none has a default
            /// value, so a new row holds DBNull in every column except the auto-incremented
            /// DataCounter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The Guid key must be set by the caller before the row is added, because the
                // column refuses DBNull and nothing here fills it in.
                this.columnPrimaryKey = new DataColumn("PrimaryKey", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryKey);
                // DataVersion is the only binary column of the table and is stored as a byte
                // array.
                this.columnDataVersion = new DataColumn("DataVersion", typeof(byte[]), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataVersion);
                this.columnDataCounter = new DataColumn("DataCounter", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataCounter);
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
                // BirthDate is one of three columns that the Patient row can reset to DBNull,
                // together with DeleteReason and DeleteDate.
                this.columnBirthDate = new DataColumn("BirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBirthDate);
                this.columnSex = new DataColumn("Sex", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSex);
                this.columnSSN = new DataColumn("SSN", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSSN);
                this.columnAddress = new DataColumn("Address", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnHomePhone = new DataColumn("HomePhone", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnHomePhone);
                this.columnMobilePhone = new DataColumn("MobilePhone", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMobilePhone);
                this.columnBusinessPhone = new DataColumn("BusinessPhone", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBusinessPhone);
                this.columnEthnicGroup = new DataColumn("EthnicGroup", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEthnicGroup);
                this.columnAdditionalHistory = new DataColumn("AdditionalHistory", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdditionalHistory);
                // PregnancyStatus is a 16-bit integer column, so its values range from -32768 to
                // 32767.
                this.columnPregnancyStatus = new DataColumn("PregnancyStatus", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPregnancyStatus);
                this.columnComments = new DataColumn("Comments", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnComments);
                this.columnDataDirectory = new DataColumn("DataDirectory", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataDirectory);
                this.columnPhotoIDFileName = new DataColumn("PhotoIDFileName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhotoIDFileName);
                this.columnPhotoIDComment = new DataColumn("PhotoIDComment", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPhotoIDComment);
                // Deleted is an ordinary bool column; setting it does not call DataRow.Delete, so
                // a patient flagged this way keeps its RowState and is still returned by Rows, the
                // typed indexer and the enumerator.
                this.columnDeleted = new DataColumn("Deleted", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleted);
                this.columnDeleteReason = new DataColumn("DeleteReason", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleteReason);
                this.columnCreateDate = new DataColumn("CreateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnUpdateDate = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                this.columnDeleteDate = new DataColumn("DeleteDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeleteDate);
                // The true argument makes this constraint the table's primary key, so Rows.Find
                // takes a Guid and a duplicate key is refused while constraints are enforced.
                this.Constraints.Add(new UniqueConstraint("PatientsKey1", new DataColumn[] {
                                this.columnPrimaryKey}, true));
                // Declared non-null in addition to the key constraint, so a row whose PrimaryKey
                // is still DBNull is rejected when it is added to the table.
                this.columnPrimaryKey.AllowDBNull = false;
                // New rows get a negative, table-unique number until the value stored by the
                // database replaces it.
                this.columnDataCounter.AutoIncrement = true;
                // Worked values: the first row created gets -1, the next -2, then -3, each step
                // going one further below zero.
                this.columnDataCounter.AutoIncrementSeed = -1;
                this.columnDataCounter.AutoIncrementStep = -1;
                // Stores the singular and plural row names as schema metadata in
                // ExtendedProperties; Add throws if a key already exists, which cannot happen here
                // because InitClass runs once per instance.
                this.ExtendedProperties.Add("typedName", "Patient");
                this.ExtendedProperties.Add("typedPlural", "Patients");
            }
            
            /// <summary>
            /// Creates a detached Patient with this table's schema; it is not in Rows until the
            /// caller passes it to Rows.Add, and its PrimaryKey must be set before that call.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Patient NewPatient() {
                return ((Patient)(this.NewRow()));
            }
            
            /// <summary>
            /// DataTable calls this whenever it builds a row, so rows from NewPatient, from loading
            /// and from merging are all Patient objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Patient(builder);
            }
            
            /// <summary>
            /// Tells the base table which element type to use when it allocates row arrays, so
            /// arrays of this table's rows can be cast to Patient[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Patient);
            }
            
            /// <summary>
            /// Lets the base raise RowChanged first, then repeats the notification as
            /// PatientChanged with the row already cast to Patient.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The null check covers a table with no subscribers; invoking a null event
                // delegate would throw NullReferenceException.
                if ((this.PatientChanged != null)) {
                    this.PatientChanged(this, new PatientChangeEvent(((Patient)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged: handlers of the base RowDeleted event run before
            /// PatientDeleted handlers.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.PatientDeleted != null)) {
                    // The row cast holds for the same reason as in the indexer, since every row of
                    // this table is a Patient.
                    this.PatientDeleted(this, new PatientChangeEvent(((Patient)(e.Row)), e.Action));
                }
            }
            
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class PatientOtherIDsDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Own Guid key of each other-ID row, unique within this table and non-null.
            /// </summary>
            private DataColumn columnPrimaryKey;
            
            /// <summary>
            /// Guid of the owning patient, the child side of the PatientsPatientOtherIDs relation;
            /// a value with no matching patient row is accepted, and such a row is not returned by
            /// Patient.GetPatientOtherIDs.
            /// </summary>
            private DataColumn columnPatients_PrimaryKey;
            
            private DataColumn columnDataVersion;
            
            private DataColumn columnOtherID;
            
            private DataColumn columnCreateDate;
            
            private DataColumn columnUpdateDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientOtherIDsDataTable() {
                // The table name must stay "TablePatientOtherIDs"; the data adapters and the dataset look the
                // table up by that name.
                this.TableName = "TablePatientOtherIDs";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PrimaryKeyColumn {
                get {
                    return this.columnPrimaryKey;
                }
            }
            
            /// <summary>
            /// The dataset's InitClass passes this column as the child column of its relation, so
            /// it has to exist as soon as the table constructor returns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Patients_PrimaryKeyColumn {
                get {
                    return this.columnPatients_PrimaryKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn OtherIDColumn {
                get {
                    return this.columnOtherID;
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
            /// Enumeration yields rows as object, as in the patient table; this table has no Count
            /// or typed indexer, so positional access goes through Rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Copies the schema without rows and rebinds the copy's six column fields by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                PatientOtherIDsDataTable cln = ((PatientOtherIDsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base Clone and Copy produce a PatientOtherIDsDataTable, which the cast in
            /// Clone relies on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new PatientOtherIDsDataTable();
            }
            
            /// <summary>
            /// Rebinds by name; the names must match those in InitClass, or the accessors of a copy
            /// return null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPrimaryKey = base.Columns["PrimaryKey"];
                this.columnPatients_PrimaryKey = base.Columns["Patients_PrimaryKey"];
                this.columnDataVersion = base.Columns["DataVersion"];
                this.columnOtherID = base.Columns["OtherID"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
            }
            
            /// <summary>
            /// Six columns, then the primary-key constraint on PrimaryKey; unlike the patient table
            /// there is no auto-increment column and no typed change events, and only PrimaryKey is
            /// declared non-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPrimaryKey = new DataColumn("PrimaryKey", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryKey);
                // Same Guid type as the patient key, which the relation built in the dataset's
                // InitClass requires; changing either type makes that relation fail to build.
                this.columnPatients_PrimaryKey = new DataColumn("Patients_PrimaryKey", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatients_PrimaryKey);
                this.columnDataVersion = new DataColumn("DataVersion", typeof(byte[]), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataVersion);
                this.columnOtherID = new DataColumn("OtherID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOtherID);
                this.columnCreateDate = new DataColumn("CreateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnUpdateDate = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                // The own Guid key is unique, while several rows may share one Patients_PrimaryKey
                // value, which is how one patient has many other IDs.
                this.Constraints.Add(new UniqueConstraint("PatientOtherIDsKey1", new DataColumn[] {
                                this.columnPrimaryKey}, true));
                this.columnPrimaryKey.AllowDBNull = false;
                this.ExtendedProperties.Add("typedName", "PatientOtherID");
                this.ExtendedProperties.Add("typedPlural", "PatientOtherIDs");
            }
            
            /// <summary>
            /// Returns a detached row; PrimaryKey must be set before Rows.Add, and
            /// Patients_PrimaryKey is what links the row to a patient through the relation.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientOtherID NewPatientOtherID() {
                return ((PatientOtherID)(this.NewRow()));
            }
            
            /// <summary>
            /// Every row of this table is built here as a PatientOtherID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new PatientOtherID(builder);
            }
            
            /// <summary>
            /// The element type reported here is what lets Patient.GetPatientOtherIDs cast the
            /// child rows it gets to PatientOtherID[].
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(PatientOtherID);
            }
            
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class PatientMedicalAlertsDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Own Guid key of each alert row, unique within this table and non-null.
            /// </summary>
            private DataColumn columnPrimaryKey;
            
            /// <summary>
            /// Guid of the owning patient, the child side of PatientsPatientMedicalAlerts; one
            /// patient can own any number of alert rows, including none.
            /// </summary>
            private DataColumn columnPatients_PrimaryKey;
            
            private DataColumn columnDataVersion;
            
            private DataColumn columnMedicalAlert;
            
            private DataColumn columnCreateDate;
            
            private DataColumn columnUpdateDate;
            
            /// <summary>
            /// Constructed the same way as the other two tables: name first, then the columns
            /// between BeginInit and EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientMedicalAlertsDataTable() {
                // The table name must stay "TablePatientMedicalAlerts"; the data adapters and the dataset look the
                // table up by that name.
                this.TableName = "TablePatientMedicalAlerts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PrimaryKeyColumn {
                get {
                    return this.columnPrimaryKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn Patients_PrimaryKeyColumn {
                get {
                    return this.columnPatients_PrimaryKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MedicalAlertColumn {
                get {
                    return this.columnMedicalAlert;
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
            /// Yields rows as object from Rows; this table has no Count or typed indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Schema-only copy whose column fields are rebound by name, as in the other tables.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                PatientMedicalAlertsDataTable cln = ((PatientMedicalAlertsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets the base Clone and Copy produce a PatientMedicalAlertsDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new PatientMedicalAlertsDataTable();
            }
            
            /// <summary>
            /// Rebinds the six column fields by the names used in InitClass; an unknown name leaves
            /// its field null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPrimaryKey = base.Columns["PrimaryKey"];
                this.columnPatients_PrimaryKey = base.Columns["Patients_PrimaryKey"];
                this.columnDataVersion = base.Columns["DataVersion"];
                this.columnMedicalAlert = base.Columns["MedicalAlert"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
            }
            
            /// <summary>
            /// Same layout as the other-ID table, with MedicalAlert as the only text column; only
            /// PrimaryKey is declared non-null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPrimaryKey = new DataColumn("PrimaryKey", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryKey);
                // Guid, matching the patient key type that the alerts relation needs.
                this.columnPatients_PrimaryKey = new DataColumn("Patients_PrimaryKey", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatients_PrimaryKey);
                this.columnDataVersion = new DataColumn("DataVersion", typeof(byte[]), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataVersion);
                this.columnMedicalAlert = new DataColumn("MedicalAlert", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMedicalAlert);
                this.columnCreateDate = new DataColumn("CreateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnUpdateDate = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                // Primary-key constraint on the alert row's own Guid; duplicates are refused while
                // constraints are enforced, and shared parent keys are allowed.
                this.Constraints.Add(new UniqueConstraint("PatientMedicalAlertsKey1", new DataColumn[] {
                                this.columnPrimaryKey}, true));
                this.columnPrimaryKey.AllowDBNull = false;
                this.ExtendedProperties.Add("typedName", "PatientMedicalAlert");
                this.ExtendedProperties.Add("typedPlural", "PatientMedicalAlerts");
            }
            
            /// <summary>
            /// Returns a detached alert row that is not in Rows until the caller adds it; its
            /// PrimaryKey must be set first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientMedicalAlert NewPatientMedicalAlert() {
                return ((PatientMedicalAlert)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // Every row of this table is built here as a PatientMedicalAlert.
                return new PatientMedicalAlert(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                // The reported row type gives GetChildRows results the PatientMedicalAlert element
                // type that Patient.GetPatientMedicalAlerts casts to.
                return typeof(PatientMedicalAlert);
            }
            
        }
        
        /// <summary>
        /// Typed row of the patient table. Each property reads or writes one column through the
        /// base indexer, using the column objects cached on the table; a getter unboxes or casts
        /// the stored object, and when that object is DBNull the failed cast is reported as
        /// StrongTypingException naming the column, with the original exception kept as
        /// InnerException.
        /// </summary>
        public class Patient : DataRow {
            
            /// <summary>
            /// Set once in the constructor from the row's Table; every property reaches its column
            /// through it, so the table's cached column fields must be bound.
            /// </summary>
            private PatientsDataTable tablePatients;
            
            /// <summary>
            /// Internal, so rows come only from the table's NewRowFromBuilder, with the builder
            /// supplying the table and the record.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Patient(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePatients = ((PatientsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PrimaryKey {
                get {
                    try {
                        // Unboxing DBNull to Guid throws InvalidCastException; since stored rows
                        // cannot hold DBNull here, this mainly happens on a detached row whose key
                        // was never set.
                        return ((System.Guid)(this[this.tablePatients.PrimaryKeyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PrimaryKey\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                // Writes through the base indexer; for a row already in the table the key
                // constraint is checked at once, or at EndEdit inside BeginEdit, so a Guid already
                // used by another patient throws.
                set {
                    this[this.tablePatients.PrimaryKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter throws when the column is DBNull; IsDataVersionNull tests for that case
            /// without throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] DataVersion {
                get {
                    try {
                        return ((byte[])(this[this.tablePatients.DataVersionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DataVersion\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.DataVersionColumn] = value;
                }
            }
            
            /// <summary>
            /// Auto-increment fills DataCounter when the row is created, so a new row reads a
            /// negative number such as -1 or -2.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DataCounter {
                get {
                    try {
                        return ((int)(this[this.tablePatients.DataCounterColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DataCounter\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.DataCounterColumn] = value;
                }
            }
            
            /// <summary>
            /// String getters behave like the Guid one: DBNull throws StrongTypingException instead
            /// of returning null or an empty string, so callers test with IsIDNull or the matching
            /// Is...Null method first.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ID {
                get {
                    try {
                        return ((string)(this[this.tablePatients.IDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ID\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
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
            
            /// <summary>
            /// A DateTime cannot be null, so a BirthDate that was never set throws on read;
            /// IsBirthDateNull tests it and SetBirthDateNull clears it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime BirthDate {
                get {
                    try {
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
            public string SSN {
                get {
                    try {
                        return ((string)(this[this.tablePatients.SSNColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SSN\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.SSNColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Address {
                get {
                    try {
                        return ((string)(this[this.tablePatients.AddressColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Address\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HomePhone {
                get {
                    try {
                        return ((string)(this[this.tablePatients.HomePhoneColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'HomePhone\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.HomePhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MobilePhone {
                get {
                    try {
                        return ((string)(this[this.tablePatients.MobilePhoneColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MobilePhone\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.MobilePhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BusinessPhone {
                get {
                    try {
                        return ((string)(this[this.tablePatients.BusinessPhoneColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BusinessPhone\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.BusinessPhoneColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EthnicGroup {
                get {
                    try {
                        return ((string)(this[this.tablePatients.EthnicGroupColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'EthnicGroup\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.EthnicGroupColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdditionalHistory {
                get {
                    try {
                        return ((string)(this[this.tablePatients.AdditionalHistoryColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'AdditionalHistory\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.AdditionalHistoryColumn] = value;
                }
            }
            
            /// <summary>
            /// The column converts an assigned value to its 16-bit type when it is set, so the
            /// unboxing here finds a short unless the value is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short PregnancyStatus {
                get {
                    try {
                        return ((short)(this[this.tablePatients.PregnancyStatusColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PregnancyStatus\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.PregnancyStatusColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Comments {
                get {
                    try {
                        return ((string)(this[this.tablePatients.CommentsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Comments\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.CommentsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DataDirectory {
                get {
                    try {
                        return ((string)(this[this.tablePatients.DataDirectoryColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DataDirectory\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.DataDirectoryColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhotoIDFileName {
                get {
                    try {
                        return ((string)(this[this.tablePatients.PhotoIDFileNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PhotoIDFileName\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.PhotoIDFileNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PhotoIDComment {
                get {
                    try {
                        return ((string)(this[this.tablePatients.PhotoIDCommentColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PhotoIDComment\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.PhotoIDCommentColumn] = value;
                }
            }
            
            /// <summary>
            /// Bool flag with no null test in this class; reading it on a row where it was never
            /// set throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Deleted {
                get {
                    try {
                        return ((bool)(this[this.tablePatients.DeletedColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Deleted\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.DeletedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DeleteReason {
                get {
                    try {
                        return ((string)(this[this.tablePatients.DeleteReasonColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DeleteReason\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.DeleteReasonColumn] = value;
                }
            }
            
            /// <summary>
            /// CreateDate and UpdateDate have no null test in this class, so reading either on a
            /// row where it is DBNull throws StrongTypingException, while DeleteDate has
            /// IsDeleteDateNull and SetDeleteDateNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePatients.CreateDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CreateDate\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.CreateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UpdateDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePatients.UpdateDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UpdateDate\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.UpdateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime DeleteDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePatients.DeleteDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DeleteDate\' in table \'TablePatients\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatients.DeleteDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Each Is...Null method asks DataRow.IsNull about the current value of one column, a
            /// check that does not throw on DBNull the way the typed getter does.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataVersionNull() {
                return this.IsNull(this.tablePatients.DataVersionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIDNull() {
                return this.IsNull(this.tablePatients.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastNameNull() {
                return this.IsNull(this.tablePatients.LastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFirstNameNull() {
                return this.IsNull(this.tablePatients.FirstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMiddleNameNull() {
                return this.IsNull(this.tablePatients.MiddleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrefixNameNull() {
                return this.IsNull(this.tablePatients.PrefixNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSuffixNameNull() {
                return this.IsNull(this.tablePatients.SuffixNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBirthDateNull() {
                return this.IsNull(this.tablePatients.BirthDateColumn);
            }
            
            /// <summary>
            /// Assigning DBNull goes through the indexer like any edit, so an Unchanged row becomes
            /// Modified and the table raises PatientChanged with action Change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetBirthDateNull() {
                this[this.tablePatients.BirthDateColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSexNull() {
                return this.IsNull(this.tablePatients.SexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSSNNull() {
                return this.IsNull(this.tablePatients.SSNColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAddressNull() {
                return this.IsNull(this.tablePatients.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHomePhoneNull() {
                return this.IsNull(this.tablePatients.HomePhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMobilePhoneNull() {
                return this.IsNull(this.tablePatients.MobilePhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBusinessPhoneNull() {
                return this.IsNull(this.tablePatients.BusinessPhoneColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEthnicGroupNull() {
                return this.IsNull(this.tablePatients.EthnicGroupColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdditionalHistoryNull() {
                return this.IsNull(this.tablePatients.AdditionalHistoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPregnancyStatusNull() {
                return this.IsNull(this.tablePatients.PregnancyStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCommentsNull() {
                return this.IsNull(this.tablePatients.CommentsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDataDirectoryNull() {
                return this.IsNull(this.tablePatients.DataDirectoryColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhotoIDFileNameNull() {
                return this.IsNull(this.tablePatients.PhotoIDFileNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhotoIDCommentNull() {
                return this.IsNull(this.tablePatients.PhotoIDCommentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeleteReasonNull() {
                return this.IsNull(this.tablePatients.DeleteReasonColumn);
            }
            
            /// <summary>
            /// Same mechanism as SetBirthDateNull, applied to DeleteReason.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeleteReasonNull() {
                this[this.tablePatients.DeleteReasonColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDeleteDateNull() {
                return this.IsNull(this.tablePatients.DeleteDateColumn);
            }
            
            /// <summary>
            /// Same mechanism, applied to DeleteDate; the DeleteDate getter throws afterwards until
            /// a new date is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDeleteDateNull() {
                this[this.tablePatients.DeleteDateColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Finds the relation by name in this row's table and returns the child rows whose
            /// Patients_PrimaryKey equals this row's PrimaryKey; for a patient with key G and two
            /// other-ID rows holding G the array has length 2, and with none it is empty. The cast
            /// works because the child table's GetRowType fixes the array's element type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientOtherID[] GetPatientOtherIDs() {
                return ((PatientOtherID[])(base.GetChildRows(this.Table.ChildRelations["PatientsPatientOtherIDs"])));
            }
            
            /// <summary>
            /// Same lookup through the alerts relation; a patient with three alert rows pointing at
            /// its key gets an array of three PatientMedicalAlert objects.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientMedicalAlert[] GetPatientMedicalAlerts() {
                return ((PatientMedicalAlert[])(base.GetChildRows(this.Table.ChildRelations["PatientsPatientMedicalAlerts"])));
            }
            
        }
        
        /// <summary>
        /// Typed row of the other-ID table, with the same cast-and-wrap properties as Patient; only
        /// OtherID has a null test.
        /// </summary>
        public class PatientOtherID : DataRow {
            
            /// <summary>
            /// Set once from the row's Table, giving the properties the table's cached columns.
            /// </summary>
            private PatientOtherIDsDataTable tablePatientOtherIDs;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PatientOtherID(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePatientOtherIDs = ((PatientOtherIDsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PrimaryKey {
                get {
                    try {
                        return ((System.Guid)(this[this.tablePatientOtherIDs.PrimaryKeyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PrimaryKey\' in table \'TablePatientOtherIDs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientOtherIDs.PrimaryKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// Holds the parent patient's key; it throws StrongTypingException when DBNull, so a
            /// row with no parent can be tested first with DataRow.IsNull on
            /// Patients_PrimaryKeyColumn.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid Patients_PrimaryKey {
                get {
                    try {
                        return ((System.Guid)(this[this.tablePatientOtherIDs.Patients_PrimaryKeyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Patients_PrimaryKey\' in table \'TablePatientOtherIDs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientOtherIDs.Patients_PrimaryKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// Setting OtherID to a new string is an ordinary edit: it marks the row Modified and
            /// does not touch the parent patient row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OtherID {
                get {
                    try {
                        return ((string)(this[this.tablePatientOtherIDs.OtherIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'OtherID\' in table \'TablePatientOtherIDs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientOtherIDs.OtherIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePatientOtherIDs.CreateDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CreateDate\' in table \'TablePatientOtherIDs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientOtherIDs.CreateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UpdateDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePatientOtherIDs.UpdateDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UpdateDate\' in table \'TablePatientOtherIDs\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientOtherIDs.UpdateDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests OtherID for DBNull without throwing; there is no matching setter for DBNull in
            /// this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOtherIDNull() {
                return this.IsNull(this.tablePatientOtherIDs.OtherIDColumn);
            }
            
        }
        
        /// <summary>
        /// Typed row of the alert table, built like PatientOtherID with MedicalAlert as its only
        /// column that has a null test.
        /// </summary>
        public class PatientMedicalAlert : DataRow {
            
            private PatientMedicalAlertsDataTable tablePatientMedicalAlerts;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal PatientMedicalAlert(DataRowBuilder rb) : 
                    base(rb) {
                this.tablePatientMedicalAlerts = ((PatientMedicalAlertsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PrimaryKey {
                get {
                    try {
                        return ((System.Guid)(this[this.tablePatientMedicalAlerts.PrimaryKeyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PrimaryKey\' in table \'TablePatientMedicalAlerts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientMedicalAlerts.PrimaryKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// Key of the patient that owns this alert; reading it throws StrongTypingException
            /// when it is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid Patients_PrimaryKey {
                get {
                    try {
                        return ((System.Guid)(this[this.tablePatientMedicalAlerts.Patients_PrimaryKeyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Patients_PrimaryKey\' in table \'TablePatientMedicalAlerts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientMedicalAlerts.Patients_PrimaryKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// MedicalAlert holds free text; as with the other string getters, DBNull throws rather
            /// than returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MedicalAlert {
                get {
                    try {
                        return ((string)(this[this.tablePatientMedicalAlerts.MedicalAlertColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MedicalAlert\' in table \'TablePatientMedicalAlerts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientMedicalAlerts.MedicalAlertColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePatientMedicalAlerts.CreateDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CreateDate\' in table \'TablePatientMedicalAlerts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientMedicalAlerts.CreateDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UpdateDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tablePatientMedicalAlerts.UpdateDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UpdateDate\' in table \'TablePatientMedicalAlerts\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tablePatientMedicalAlerts.UpdateDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests MedicalAlert for DBNull without throwing.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMedicalAlertNull() {
                return this.IsNull(this.tablePatientMedicalAlerts.MedicalAlertColumn);
            }
            
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class PatientChangeEvent : EventArgs {
            
            /// <summary>
            /// Row and action are fixed at construction and exposed read-only.
            /// </summary>
            private Patient eventRow;
            
            private DataRowAction eventAction;
            
            /// <summary>
            /// PatientsDataTable creates one in OnRowChanged and OnRowDeleted, passing the action
            /// taken from the base event arguments.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public PatientChangeEvent(Patient row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The same Patient object that sits in the table, not a copy of its values; after a
            /// delete its Current values cannot be read.
            /// </summary>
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
        /// Signature shared by PatientChanged and PatientDeleted; the sender passed in is the
        /// PatientsDataTable that raised the event.
        /// </summary>
        public delegate void PatientChangeEventHandler(object sender, PatientChangeEvent e);
        
    }
}
