/*
 * Stores rows of scheduling, request and patient fields in an in-memory DataSet that holds one
 * table of 34 typed columns, with a row class that exposes each column as a property.
 * DatasetWorklist creates and owns the WorklistsDataTable and keeps a field pointing at it.
 * InitVars rebinds that field after cloning, deserializing, reading XML or removing a table. The
 * table keeps one field per DataColumn, which the Worklist row properties read on every access, so
 * columns must be bound before rows are read. Base row notifications are forwarded as typed events
 * carrying a WorklistChangeEvent, and two static schema-provider methods let XML serialization
 * describe the set and the table.
 */
using System;
using System.Data;
using System.Xml;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace LanraLor {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    [XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [XmlRootAttribute("DatasetWorklist")]
    [System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    public class DatasetWorklist : DataSet {
        
        /// <summary>
        /// Field behind the Worklists property. InitClass sets it when the set is built, and
        /// InitVars reads it again from base.Tables by the name "TableWorklists". It therefore
        /// becomes null whenever no table of that name is present, for example after that table is
        /// removed or after reading XML that lacks it. Code using Worklists should expect null in
        /// those states.
        /// </summary>
        private WorklistsDataTable tableWorklists;

        /// <summary>
        /// Backing store for the overridden SchemaSerializationMode property. It starts at
        /// IncludeSchema and InitClass sets the same value again. When the deserialization
        /// constructor and ReadXmlSerializable see IncludeSchema, they rebuild the typed table from
        /// the embedded schema. Any other mode makes them read the schema straight into this set.
        /// Clone copies this value to the new instance explicitly.
        /// </summary>
        private SchemaSerializationMode _schemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// Builds an empty set with its one typed table. InitClass runs between BeginInit and
        /// EndInit, so schema setup is handled as one initialization. The SchemaChanged handler is
        /// attached to both Tables and Relations only after InitClass, so the table added inside
        /// InitClass does not reach it. Removals made later do reach it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DatasetWorklist() {
            this.BeginInit();
            this.InitClass();
            // One delegate instance serves both collections, because SchemaChanged ignores which
            // collection raised the event and looks only at the action.
            CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler1;
            base.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
        }
        
        /// <summary>
        /// Deserialization constructor. The false passed to the base constructor keeps the base
        /// from building the structure, so this body builds it in one of two ways. A binary payload
        /// already carries the tables, so only field binding is needed. Otherwise the schema text
        /// stored under "XmlSchema" is parsed, and GetSerializationData then fills in the data once
        /// the columns exist.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DatasetWorklist(SerializationInfo info, StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                // InitVars(false) binds tableWorklists but skips the table's own column binding.
                // The WorklistsDataTable serialization constructor already binds its columns
                // through its own InitVars call.
                this.InitVars(false);
                CollectionChangeEventHandler schemaChangedHandler1 = new CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                // This early return skips the XML path below, including GetSerializationData, so
                // the two handlers are attached here instead of at the end.
                return;
            }
            // The schema string is read before the mode check because both branches below parse
            // it.
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            // In IncludeSchema mode the schema is parsed into a separate plain DataSet first. That
            // lets a typed WorklistsDataTable be created for the "TableWorklists" entry and the
            // set-level properties be copied before merging. Any other mode parses the schema
            // straight into this set.
            if ((this.DetermineSchemaSerializationMode(info, context) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                DataSet ds = new DataSet();
                ds.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
                // If the parsed schema has no table of that name, no typed table is added here.
                // InitVars then leaves tableWorklists null, and Worklists returns null.
                if ((ds.Tables["TableWorklists"] != null)) {
                    // The copying constructor takes only the table name, prefix, minimum capacity
                    // and any case, locale or namespace setting that differs from the source set.
                    // The columns come later from the Merge call, through MissingSchemaAction.Add.
                    base.Tables.Add(new WorklistsDataTable(ds.Tables["TableWorklists"]));
                }
                // The name, prefix, namespace, locale, case sensitivity and constraint flag are
                // copied before Merge, so the merged table and columns are added under the same
                // set-level settings the schema declared.
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // With preserveChanges false and MissingSchemaAction.Add, Merge adds the columns
                // and any further tables from ds into this set. The typed table already sits under
                // the matching name, so it receives the columns instead of a second table being
                // created.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                // Binds tableWorklists and then each column field of the table. Those fields were
                // all null until Merge added the columns.
                this.InitVars();
            }
            else {
                // Here the schema is read into this set as it stands, without the temporary
                // DataSet or the typed-table substitution used in the branch above.
                this.ReadXmlSchema(new XmlTextReader(new System.IO.StringReader(strSchema)));
            }
            // Loads the serialized rows into the structure built above. It must come after the
            // schema step, or there would be no columns to receive the values.
            this.GetSerializationData(info, context);
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            base.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
        }
        
        /// <summary>
        /// Typed accessor for the single table. It returns the cached field without any lookup, so
        /// after the typed table is removed it returns null. The attributes hide it from the
        /// property browser and make designer serialization write its content rather than the
        /// reference.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public WorklistsDataTable Worklists {
            get {
                return this.tableWorklists;
            }
        }
        
        /// <summary>
        /// The mode is held in a private field so Clone can carry it to the copy. IncludeSchema is
        /// both the initial value and the value InitClass assigns. A caller may switch it, and the
        /// serialization paths then read the mode to choose their branch.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }
        
        /// <summary>
        /// Hides the base Tables property only to mark it Hidden for designer serialization. It
        /// returns the same base collection. Adding or removing tables through it therefore still
        /// raises the CollectionChanged events that SchemaChanged handles.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        /// <summary>
        /// Does the same as Tables for the relations collection. The set defines no relations of
        /// its own, but any relation removed through this collection also triggers SchemaChanged,
        /// which rebinds the table field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public new DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }
        
        /// <summary>
        /// The base DataSet calls this when it needs this type's structure built. It repeats the
        /// InitClass step of the public constructor inside BeginInit/EndInit, but attaches no
        /// SchemaChanged handler.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        /// <summary>
        /// Copies the structure without the rows. InitVars is called on the copy so its
        /// tableWorklists field and its table's column fields are read again from the copy's own
        /// collections. The typed accessors of the copy then work on the copy's table and columns.
        /// The schema mode is copied because it lives in a field of this class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            DatasetWorklist cln = ((DatasetWorklist)(base.Clone()));
            cln.InitVars();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        /// <summary>
        /// Returning false here and in ShouldSerializeRelations keeps the designer from writing out
        /// the two collections. InitClass rebuilds the typed structure when the set is constructed
        /// again.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        /// <summary>
        /// Reads the set from XML for XmlSerializer. In IncludeSchema mode the set is cleared with
        /// Reset and the XML is read into a plain DataSet. The typed table and set properties are
        /// then rebuilt from it, as in the deserialization constructor. In any other mode the XML
        /// is read straight into this set. Both paths end with InitVars, so tableWorklists and the
        /// column fields follow whatever was read.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == System.Data.SchemaSerializationMode.IncludeSchema)) {
                // Reset drops the existing tables, including the one InitClass created. The typed
                // table must be added again below, or Worklists would stay null.
                this.Reset();
                DataSet ds = new DataSet();
                // The plain DataSet reads both schema and data from the reader. If the XML
                // contains no TableWorklists table, the typed table is not recreated.
                ds.ReadXml(reader);
                if ((ds.Tables["TableWorklists"] != null)) {
                    base.Tables.Add(new WorklistsDataTable(ds.Tables["TableWorklists"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                // Brings the rows and any remaining schema of ds into this set. The typed table
                // with the matching name receives the rows for TableWorklists.
                this.Merge(ds, false, System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                // In this branch the existing typed table stays in place and ReadXml loads into
                // this set directly. The InitVars call that follows picks up any table or column
                // the read added or replaced.
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        /// <summary>
        /// Builds an XmlSchema object for this set by writing its XSD into a memory stream and
        /// parsing it back. The position reset is needed because the writer leaves the stream at
        /// its end, so without it the reader would find no content. Both schema-provider methods
        /// call this to get the schema they compare with and add to the schema set.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override XmlSchema GetSchemaSerializable() {
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            this.WriteXmlSchema(new XmlTextWriter(stream, null));
            stream.Position = 0;
            return XmlSchema.Read(new XmlTextReader(stream), null);
        }
        
        /// <summary>
        /// Rebinds both levels: the set's table field and, through the table's own InitVars, each
        /// of its column fields.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        /// <summary>
        /// Looks up the table by the fixed name "TableWorklists". A missing table gives null. A
        /// table of that name that is not a WorklistsDataTable makes the cast throw
        /// InvalidCastException. With initTable false the column fields are left as they are, which
        /// the binary deserialization path depends on.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tableWorklists = ((WorklistsDataTable)(base.Tables["TableWorklists"]));
            if ((initTable == true)) {
                if ((this.tableWorklists != null)) {
                    this.tableWorklists.InitVars();
                }
            }
        }
        
        /// <summary>
        /// Sets the set-level identity (name, empty prefix and namespace) and turns constraint
        /// checking on, then creates the typed table and adds it. The table's public constructor
        /// builds all 34 columns, so the set holds a usable table as soon as this returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DatasetWorklist";
            this.Prefix = "";
            this.Namespace = "http://www.tempuri.org/DatasetWorklistItems.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            this.tableWorklists = new WorklistsDataTable();
            base.Tables.Add(this.tableWorklists);
        }
        
        /// <summary>
        /// Tells the designer not to persist the Worklists property. The table is recreated by
        /// InitClass rather than written out as a value.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private bool ShouldSerializeWorklists() {
            return false;
        }

        /// <summary>
        /// Only removals trigger a rebind. After a table is removed, InitVars reads tableWorklists
        /// again, so it becomes null if the typed table was removed and stays bound if another
        /// table was. Additions are ignored, so a table added later under that name is only picked
        /// up when something else calls InitVars.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            if ((e.Action == CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        /// Schema provider named in the set's XmlSchemaProvider attribute. It returns a complex
        /// type whose content is any element from this set's namespace. It also makes sure the
        /// set's XSD is in xs: if xs already holds a schema for the same target namespace that
        /// passes the byte comparison below, nothing is added, otherwise the schema is added. A
        /// fresh DatasetWorklist is created only to obtain the namespace and the schema.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public static XmlSchemaComplexType GetTypedDataSetSchema(XmlSchemaSet xs) {
            DatasetWorklist ds = new DatasetWorklist();
            XmlSchemaComplexType type = new XmlSchemaComplexType();
            XmlSchemaSequence sequence = new XmlSchemaSequence();
            XmlSchemaAny any = new XmlSchemaAny();
            // The wildcard is limited to the namespace InitClass assigns, so the returned type
            // accepts only elements in that namespace.
            any.Namespace = ds.Namespace;
            sequence.Items.Add(any);
            type.Particle = sequence;
            XmlSchema dsSchema = ds.GetSchemaSerializable();
            // When xs holds nothing for the target namespace, the comparison is skipped and the
            // schema is added at the end.
            if (xs.Contains(dsSchema.TargetNamespace)) {
                System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                try {
                    XmlSchema schema = null;
                    // The candidate schema is written into s1 once. Each existing schema for the
                    // namespace is then written into s2, which is cut to zero length first so no
                    // bytes remain from a longer schema written earlier.
                    dsSchema.Write(s1);
                    for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                        schema = ((XmlSchema)(schemas.Current));
                        s2.SetLength(0);
                        schema.Write(s2);
                        // Lengths are compared first, and only pairs of equal length are compared
                        // byte by byte. For example, a 1200-byte candidate is never read against
                        // an existing 1180-byte schema; the loop moves on to the next schema.
                        if ((s1.Length == s2.Length)) {
                            s1.Position = 0;
                            s2.Position = 0;
                            // The loop body is empty. The condition reads one byte from each
                            // stream, which advances both positions, and stops when s1 is
                            // exhausted or a pair read differs. If the 40th pair of a 1200-byte
                            // schema differs, s1 stops at position 40 and the next schema is
                            // tried.
                            for (; ((s1.Position != s1.Length) 
                                        && (s1.ReadByte() == s2.ReadByte())); ) {
                                ;
                            }
                            // Returning type depends on s1's position having reached its length.
                            // In that case xs is left unchanged, so the same schema is not added
                            // twice.
                            if ((s1.Position == s1.Length)) {
                                return type;
                            }
                        }
                    }
                }
                finally {
                    // Both streams are closed in the finally block whether the loop returns early,
                    // finishes, or an exception escapes from writing a schema.
                    if ((s1 != null)) {
                        s1.Close();
                    }
                    if ((s2 != null)) {
                        s2.Close();
                    }
                }
            }
            // Reached when no stored schema passed the comparison or xs held none for the
            // namespace. xs.Add then registers the set's schema, and the same type object is
            // returned in every case.
            xs.Add(dsSchema);
            return type;
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public class WorklistsDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field is assigned in two places: when InitClass creates the column, and
            /// when InitVars finds it by name. The typed row properties read these fields on every
            /// access, so a null field, left by a schema that lacks the column, makes the matching
            /// row property fail.
            /// </summary>
            private DataColumn columnScheduledStationAETitle;
            
            /// <summary>
            /// One of only two DateTime columns; its row property and the AddWorklist parameter are
            /// both System.DateTime.
            /// </summary>
            private DataColumn columnScheduledProcedureStepStartDate;
            
            private DataColumn columnModality;
            
            private DataColumn columnScheduledPerformingPhysiciansName;
            
            private DataColumn columnScheduledStationName;
            
            private DataColumn columnScheduledProcedureStepLocation;
            
            private DataColumn columnScheduledProcedureStepDescription;
            
            private DataColumn columnPreMedication;
            
            private DataColumn columnScheduledProcedureStepID;
            
            private DataColumn columnRequestedContrastAgent;
            
            private DataColumn columnRequestedProcedureID;
            
            private DataColumn columnRequestedProcedureDescription;
            
            private DataColumn columnStudyInstanceUID;
            
            private DataColumn columnRequestedProcedurePriority;
            
            private DataColumn columnPatientTransportArrangements;
            
            private DataColumn columnStudyStatusID;
            
            private DataColumn columnAccessionNumber;
            
            private DataColumn columnRequestingPhysician;
            
            private DataColumn columnReferringPhysiciansName;
            
            private DataColumn columnAdmissionID;
            
            private DataColumn columnCurrentPatientLocation;
            
            private DataColumn columnPatientID;
            
            private DataColumn columnPatientLastName;
            
            private DataColumn columnPatientFirstName;
            
            private DataColumn columnPatientMiddleName;
            
            private DataColumn columnPatientPrefixName;
            
            private DataColumn columnPatientSuffixName;
            
            /// <summary>
            /// The second DateTime column; every other column in the table holds strings.
            /// </summary>
            private DataColumn columnPatientBirthDate;
            
            private DataColumn columnPatientSex;
            
            /// <summary>
            /// Declared as a string column, so weights are kept as text.
            /// </summary>
            private DataColumn columnPatientWeight;
            
            private DataColumn columnPatientState;
            
            private DataColumn columnMedicalAlerts;
            
            private DataColumn columnContrastAllergies;
            
            private DataColumn columnSpecialNeeds;
            
            /// <summary>
            /// Sets the fixed table name "TableWorklists", which DatasetWorklist.InitVars and the
            /// rebuild paths look up. It then creates every column inside BeginInit/EndInit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WorklistsDataTable() {
                this.TableName = "TableWorklists";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Copying constructor used when rebuilding from a schema-only DataSet. It takes the
            /// name, prefix and minimum capacity. Case sensitivity, locale and namespace are copied
            /// only when the source table differs from its own set, so otherwise the values follow
            /// whatever set this table joins. Locales are compared by their string form. The source
            /// table must belong to a DataSet, because table.DataSet is read. No columns are
            /// created here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal WorklistsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            /// <summary>
            /// Serialization constructor. The base restores the columns and rows, and InitVars then
            /// binds every column field by name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected WorklistsDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            /// <summary>
            /// Returns the bound DataColumn object for use with DataRow indexers and other calls
            /// that take a column. Like every column accessor here, it returns null if InitVars
            /// found no column of that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ScheduledStationAETitleColumn {
                get {
                    return this.columnScheduledStationAETitle;
                }
            }
            
            /// <summary>
            /// Column accessor for a DateTime column. The matching row property casts to
            /// System.DateTime and throws StrongTypingException when the value is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ScheduledProcedureStepStartDateColumn {
                get {
                    return this.columnScheduledProcedureStepStartDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ModalityColumn {
                get {
                    return this.columnModality;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ScheduledPerformingPhysiciansNameColumn {
                get {
                    return this.columnScheduledPerformingPhysiciansName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ScheduledStationNameColumn {
                get {
                    return this.columnScheduledStationName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ScheduledProcedureStepLocationColumn {
                get {
                    return this.columnScheduledProcedureStepLocation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ScheduledProcedureStepDescriptionColumn {
                get {
                    return this.columnScheduledProcedureStepDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PreMedicationColumn {
                get {
                    return this.columnPreMedication;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ScheduledProcedureStepIDColumn {
                get {
                    return this.columnScheduledProcedureStepID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RequestedContrastAgentColumn {
                get {
                    return this.columnRequestedContrastAgent;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RequestedProcedureIDColumn {
                get {
                    return this.columnRequestedProcedureID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RequestedProcedureDescriptionColumn {
                get {
                    return this.columnRequestedProcedureDescription;
                }
            }
            
            /// <summary>
            /// The Worklist property that reads this column casts its value to string, as for every
            /// string column here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StudyInstanceUIDColumn {
                get {
                    return this.columnStudyInstanceUID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RequestedProcedurePriorityColumn {
                get {
                    return this.columnRequestedProcedurePriority;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientTransportArrangementsColumn {
                get {
                    return this.columnPatientTransportArrangements;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn StudyStatusIDColumn {
                get {
                    return this.columnStudyStatusID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AccessionNumberColumn {
                get {
                    return this.columnAccessionNumber;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn RequestingPhysicianColumn {
                get {
                    return this.columnRequestingPhysician;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ReferringPhysiciansNameColumn {
                get {
                    return this.columnReferringPhysiciansName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn AdmissionIDColumn {
                get {
                    return this.columnAdmissionID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CurrentPatientLocationColumn {
                get {
                    return this.columnCurrentPatientLocation;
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
            
            /// <summary>
            /// Column accessor for the second DateTime column. AddWorklist always fills it, but a
            /// row made through NewWorklist starts with DBNull here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientBirthDateColumn {
                get {
                    return this.columnPatientBirthDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientSexColumn {
                get {
                    return this.columnPatientSex;
                }
            }
            
            /// <summary>
            /// Accessor for the text column holding weight. Any numeric use of its values needs
            /// parsing by the caller.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientWeightColumn {
                get {
                    return this.columnPatientWeight;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PatientStateColumn {
                get {
                    return this.columnPatientState;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MedicalAlertsColumn {
                get {
                    return this.columnMedicalAlerts;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ContrastAllergiesColumn {
                get {
                    return this.columnContrastAllergies;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SpecialNeedsColumn {
                get {
                    return this.columnSpecialNeeds;
                }
            }
            
            /// <summary>
            /// Returns Rows.Count, which counts every row in the collection whatever its RowState.
            /// Rows marked deleted but not yet accepted are still counted until AcceptChanges
            /// removes them.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Positional typed access. The cast holds because NewRowFromBuilder creates every row
            /// of this table as a Worklist. An index outside 0 to Count-1 makes the Rows indexer
            /// throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Worklist this[int index] {
                get {
                    return ((Worklist)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Raised from OnRowChanging before a change is applied, after the base table's own
            /// RowChanging notification. Handlers receive the row and its DataRowAction.
            /// </summary>
            public event WorklistChangeEventHandler WorklistChanging;
            
            /// <summary>
            /// Raised from OnRowChanged after the change is applied, once the base RowChanged
            /// notification has run.
            /// </summary>
            public event WorklistChangeEventHandler WorklistChanged;
            
            /// <summary>
            /// Raised from OnRowDeleting before a row is marked deleted.
            /// </summary>
            public event WorklistChangeEventHandler WorklistDeleting;
            
            /// <summary>
            /// Raised from OnRowDeleted after a row is marked deleted. The row carried in the event
            /// is then in the Deleted state.
            /// </summary>
            public event WorklistChangeEventHandler WorklistDeleted;

            /// <summary>
            /// Adds a row already built against this table, normally one from NewWorklist. The base
            /// collection throws if the row already belongs to a table or was made by another
            /// table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddWorklist(Worklist row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Builds and adds a row in one call. Values are assigned by position through
            /// ItemArray, so the argument order must match the column order in InitClass. For
            /// example, the second argument lands in column index 1,
            /// ScheduledProcedureStepStartDate, and PatientBirthDate in index 27. Both DateTime
            /// parameters are non-nullable, so this overload always fills those two columns. No key
            /// or unique constraint is defined, so identical rows are all accepted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Worklist AddWorklist(string ScheduledStationAETitle, System.DateTime ScheduledProcedureStepStartDate, string Modality, string ScheduledPerformingPhysiciansName, string ScheduledStationName, string ScheduledProcedureStepLocation, string ScheduledProcedureStepDescription, string PreMedication, string ScheduledProcedureStepID, string RequestedContrastAgent, string RequestedProcedureID, string RequestedProcedureDescription, string StudyInstanceUID, string RequestedProcedurePriority, string PatientTransportArrangements, string StudyStatusID, string AccessionNumber, string RequestingPhysician, string ReferringPhysiciansName, string AdmissionID, string CurrentPatientLocation, string PatientID, string PatientLastName, string PatientFirstName, string PatientMiddleName, string PatientPrefixName, string PatientSuffixName, System.DateTime PatientBirthDate, string PatientSex, string PatientWeight, string PatientState, string MedicalAlerts, string ContrastAllergies, string SpecialNeeds) {
                // NewRow goes through NewRowFromBuilder, so the cast to Worklist holds and the row
                // is created with this table's 34 columns but is not yet in Rows.
                Worklist rowWorklist = ((Worklist)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        ScheduledStationAETitle,
                        ScheduledProcedureStepStartDate,
                        Modality,
                        ScheduledPerformingPhysiciansName,
                        ScheduledStationName,
                        ScheduledProcedureStepLocation,
                        ScheduledProcedureStepDescription,
                        PreMedication,
                        ScheduledProcedureStepID,
                        RequestedContrastAgent,
                        RequestedProcedureID,
                        RequestedProcedureDescription,
                        StudyInstanceUID,
                        RequestedProcedurePriority,
                        PatientTransportArrangements,
                        StudyStatusID,
                        AccessionNumber,
                        RequestingPhysician,
                        ReferringPhysiciansName,
                        AdmissionID,
                        CurrentPatientLocation,
                        PatientID,
                        PatientLastName,
                        PatientFirstName,
                        PatientMiddleName,
                        PatientPrefixName,
                        PatientSuffixName,
                        PatientBirthDate,
                        PatientSex,
                        PatientWeight,
                        PatientState,
                        MedicalAlerts,
                        ContrastAllergies,
                        SpecialNeeds};
                // ItemArray is set while the row is still detached, so all 34 values are in place
                // before Rows.Add raises its change events.
                rowWorklist.ItemArray = columnValuesArray;
                // Adding the row raises RowChanging and RowChanged with the action Add. The
                // overrides below pass these on as WorklistChanging and WorklistChanged.
                this.Rows.Add(rowWorklist);
                return rowWorklist;
            }
            
            /// <summary>
            /// Lets a foreach run over the table. Items come back as object and must be cast to
            /// Worklist; the enumeration follows the Rows collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// Structural copy without rows. InitVars on the copy binds its column fields to the
            /// copy's own columns, so the typed row properties of rows added to the copy work.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                WorklistsDataTable cln = ((WorklistsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Lets base operations that need a new table of this type, such as Clone, produce a
            /// WorklistsDataTable. Its public constructor builds the full set of columns.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new WorklistsDataTable();
            }
            
            /// <summary>
            /// Binds each column field by name from the current Columns collection. The names must
            /// match those used in InitClass exactly, and a column missing from the collection
            /// leaves its field null. It is called after cloning, deserializing and merging, when
            /// the columns exist but the fields have not been set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnScheduledStationAETitle = base.Columns["ScheduledStationAETitle"];
                this.columnScheduledProcedureStepStartDate = base.Columns["ScheduledProcedureStepStartDate"];
                this.columnModality = base.Columns["Modality"];
                this.columnScheduledPerformingPhysiciansName = base.Columns["ScheduledPerformingPhysiciansName"];
                this.columnScheduledStationName = base.Columns["ScheduledStationName"];
                this.columnScheduledProcedureStepLocation = base.Columns["ScheduledProcedureStepLocation"];
                this.columnScheduledProcedureStepDescription = base.Columns["ScheduledProcedureStepDescription"];
                this.columnPreMedication = base.Columns["PreMedication"];
                this.columnScheduledProcedureStepID = base.Columns["ScheduledProcedureStepID"];
                this.columnRequestedContrastAgent = base.Columns["RequestedContrastAgent"];
                this.columnRequestedProcedureID = base.Columns["RequestedProcedureID"];
                this.columnRequestedProcedureDescription = base.Columns["RequestedProcedureDescription"];
                this.columnStudyInstanceUID = base.Columns["StudyInstanceUID"];
                this.columnRequestedProcedurePriority = base.Columns["RequestedProcedurePriority"];
                this.columnPatientTransportArrangements = base.Columns["PatientTransportArrangements"];
                this.columnStudyStatusID = base.Columns["StudyStatusID"];
                this.columnAccessionNumber = base.Columns["AccessionNumber"];
                this.columnRequestingPhysician = base.Columns["RequestingPhysician"];
                this.columnReferringPhysiciansName = base.Columns["ReferringPhysiciansName"];
                this.columnAdmissionID = base.Columns["AdmissionID"];
                this.columnCurrentPatientLocation = base.Columns["CurrentPatientLocation"];
                this.columnPatientID = base.Columns["PatientID"];
                this.columnPatientLastName = base.Columns["PatientLastName"];
                this.columnPatientFirstName = base.Columns["PatientFirstName"];
                this.columnPatientMiddleName = base.Columns["PatientMiddleName"];
                this.columnPatientPrefixName = base.Columns["PatientPrefixName"];
                this.columnPatientSuffixName = base.Columns["PatientSuffixName"];
                this.columnPatientBirthDate = base.Columns["PatientBirthDate"];
                this.columnPatientSex = base.Columns["PatientSex"];
                this.columnPatientWeight = base.Columns["PatientWeight"];
                this.columnPatientState = base.Columns["PatientState"];
                this.columnMedicalAlerts = base.Columns["MedicalAlerts"];
                this.columnContrastAllergies = base.Columns["ContrastAllergies"];
                this.columnSpecialNeeds = base.Columns["SpecialNeeds"];
            }
            
            /// <summary>
            /// Creates the 34 columns in a fixed order. Every column is a string except
            /// ScheduledProcedureStepStartDate and PatientBirthDate, which are DateTime. All are
            /// mapped as XML elements and have no expression, default value or constraint. The
            /// order fixes the positions AddWorklist fills.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Each column is stored in its field and added at once. Columns.Add throws on a
                // duplicate name, so the 34 names must stay unique.
                this.columnScheduledStationAETitle = new DataColumn("ScheduledStationAETitle", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduledStationAETitle);
                // Typed as System.DateTime, so stored values must be DateTime or DBNull.
                this.columnScheduledProcedureStepStartDate = new DataColumn("ScheduledProcedureStepStartDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduledProcedureStepStartDate);
                this.columnModality = new DataColumn("Modality", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnModality);
                this.columnScheduledPerformingPhysiciansName = new DataColumn("ScheduledPerformingPhysiciansName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduledPerformingPhysiciansName);
                this.columnScheduledStationName = new DataColumn("ScheduledStationName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduledStationName);
                this.columnScheduledProcedureStepLocation = new DataColumn("ScheduledProcedureStepLocation", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduledProcedureStepLocation);
                this.columnScheduledProcedureStepDescription = new DataColumn("ScheduledProcedureStepDescription", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduledProcedureStepDescription);
                this.columnPreMedication = new DataColumn("PreMedication", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPreMedication);
                this.columnScheduledProcedureStepID = new DataColumn("ScheduledProcedureStepID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnScheduledProcedureStepID);
                this.columnRequestedContrastAgent = new DataColumn("RequestedContrastAgent", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRequestedContrastAgent);
                this.columnRequestedProcedureID = new DataColumn("RequestedProcedureID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRequestedProcedureID);
                this.columnRequestedProcedureDescription = new DataColumn("RequestedProcedureDescription", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRequestedProcedureDescription);
                // A plain string column with no unique constraint, so two rows may carry the same
                // value.
                this.columnStudyInstanceUID = new DataColumn("StudyInstanceUID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyInstanceUID);
                this.columnRequestedProcedurePriority = new DataColumn("RequestedProcedurePriority", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRequestedProcedurePriority);
                this.columnPatientTransportArrangements = new DataColumn("PatientTransportArrangements", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientTransportArrangements);
                this.columnStudyStatusID = new DataColumn("StudyStatusID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnStudyStatusID);
                this.columnAccessionNumber = new DataColumn("AccessionNumber", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAccessionNumber);
                this.columnRequestingPhysician = new DataColumn("RequestingPhysician", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnRequestingPhysician);
                this.columnReferringPhysiciansName = new DataColumn("ReferringPhysiciansName", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnReferringPhysiciansName);
                this.columnAdmissionID = new DataColumn("AdmissionID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdmissionID);
                this.columnCurrentPatientLocation = new DataColumn("CurrentPatientLocation", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCurrentPatientLocation);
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
                this.columnPatientBirthDate = new DataColumn("PatientBirthDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientBirthDate);
                this.columnPatientSex = new DataColumn("PatientSex", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientSex);
                // Declared with typeof(string), so weights are kept as text, not as numbers.
                this.columnPatientWeight = new DataColumn("PatientWeight", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientWeight);
                this.columnPatientState = new DataColumn("PatientState", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPatientState);
                this.columnMedicalAlerts = new DataColumn("MedicalAlerts", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMedicalAlerts);
                this.columnContrastAllergies = new DataColumn("ContrastAllergies", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnContrastAllergies);
                this.columnSpecialNeeds = new DataColumn("SpecialNeeds", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSpecialNeeds);
                // The two extended properties record the singular and plural names used for the
                // typed row and table. ExtendedProperties.Add throws on a duplicate key, so
                // InitClass can run only once per table instance.
                this.ExtendedProperties.Add("typedName", "Worklist");
                this.ExtendedProperties.Add("typedPlural", "Worklists");
            }
            
            /// <summary>
            /// Creates a detached Worklist with this table's columns, each holding DBNull. It joins
            /// Rows only when passed to AddWorklist or Rows.Add.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Worklist NewWorklist() {
                return ((Worklist)(this.NewRow()));
            }
            
            /// <summary>
            /// The base table calls this for every new row. That is what makes NewRow return a
            /// Worklist and what makes the casts in the indexer and the event overrides valid.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new Worklist(builder);
            }
            
            /// <summary>
            /// Reports Worklist to the base table as the type of its rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(Worklist);
            }
            
            /// <summary>
            /// Calls the base first, so ordinary RowChanged handlers run before WorklistChanged.
            /// e.Row is cast to Worklist, which holds because every row here is created as one.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.WorklistChanged != null)) {
                    this.WorklistChanged(this, new WorklistChangeEvent(((Worklist)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Same order as OnRowChanged: base handlers first, then WorklistChanging with the same
            /// row and action.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.WorklistChanging != null)) {
                    this.WorklistChanging(this, new WorklistChangeEvent(((Worklist)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs the base RowDeleted handlers, then WorklistDeleted with the deleted row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.WorklistDeleted != null)) {
                    this.WorklistDeleted(this, new WorklistChangeEvent(((Worklist)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Runs the base RowDeleting handlers, then WorklistDeleting, before the row is marked
            /// deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.WorklistDeleting != null)) {
                    this.WorklistDeleting(this, new WorklistChangeEvent(((Worklist)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Takes the row out of Rows completely instead of only marking it deleted. The row
            /// then no longer appears as a pending deletion and is not counted by Count.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveWorklist(Worklist row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// Schema provider for the table. It returns a complex type whose sequence allows any
            /// number of elements from the XML Schema namespace, followed by elements from the
            /// diffgram namespace. The type also has two fixed attributes naming the set namespace
            /// and the table type. Like GetTypedDataSetSchema, it then adds the set's schema to xs
            /// unless a stored schema passes the same byte comparison.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A fresh DatasetWorklist supplies the namespace for the fixed attribute and the
                // schema to be registered.
                DatasetWorklist ds = new DatasetWorklist();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                // On a schema particle, decimal.MaxValue in MaxOccurs means unbounded, so any
                // number of such elements is allowed.
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs is 1 and MaxOccurs keeps its default of one, so exactly one diffgram
                // element is expected.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                // Fixed to the namespace InitClass gives the set, so instances must carry that
                // exact value.
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                // Fixed to the type name of this table class.
                attribute2.FixedValue = "WorklistsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // Same check-then-add logic as the set-level provider. An empty xs or a namespace
                // not yet present leads straight to xs.Add.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            // Cut to zero length before each write, so s2 holds only the current
                            // schema's bytes.
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The empty loop advances both streams pair by pair. Only equal
                                // lengths reach it, so s2 cannot run out before s1 does.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Registers the set's schema when no stored schema passed the comparison, then
                // returns the same type object as the early return.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class Worklist : DataRow {
            
            /// <summary>
            /// The owning table, cast once in the constructor. Every property and null helper
            /// reaches its DataColumn through this field.
            /// </summary>
            private WorklistsDataTable tableWorklists;
            
            /// <summary>
            /// Built only from the table's NewRowFromBuilder through the DataRowBuilder, which is
            /// why the constructor is internal and why the cast of Table always holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Worklist(DataRowBuilder rb) : 
                    base(rb) {
                this.tableWorklists = ((WorklistsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Each string property casts the stored value. A DBNull value fails the cast with
            /// InvalidCastException, which is thrown again as StrongTypingException with a French
            /// message naming the column and table, and with the original exception inside. Call
            /// IsScheduledStationAETitleNull first where the value may be missing. The setter
            /// writes through the DataRow indexer, so the table's change events fire.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScheduledStationAETitle {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.ScheduledStationAETitleColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'ScheduledStationAETitle\' dans la table \'TableWorklists\' " +
                                "est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.ScheduledStationAETitleColumn] = value;
                }
            }
            
            /// <summary>
            /// Casts to System.DateTime. A row added through the long AddWorklist overload has a
            /// value here unless it is later set to null. A row from NewWorklist holds DBNull and
            /// throws until a date is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ScheduledProcedureStepStartDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableWorklists.ScheduledProcedureStepStartDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'ScheduledProcedureStepStartDate\' dans la table \'TableWorkl" +
                                "ists\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.ScheduledProcedureStepStartDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Same pattern as the other string properties: read through the cached table's
            /// ModalityColumn, and throw StrongTypingException on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Modality {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.ModalityColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'Modality\' dans la table \'TableWorklists\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.ModalityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScheduledPerformingPhysiciansName {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.ScheduledPerformingPhysiciansNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'ScheduledPerformingPhysiciansName\' dans la table \'TableWo" +
                                "rklists\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.ScheduledPerformingPhysiciansNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScheduledStationName {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.ScheduledStationNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'ScheduledStationName\' dans la table \'TableWorklists\' est" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.ScheduledStationNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScheduledProcedureStepLocation {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.ScheduledProcedureStepLocationColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'ScheduledProcedureStepLocation\' dans la table \'TableWorkl" +
                                "ists\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.ScheduledProcedureStepLocationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScheduledProcedureStepDescription {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.ScheduledProcedureStepDescriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'ScheduledProcedureStepDescription\' dans la table \'TableWo" +
                                "rklists\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.ScheduledProcedureStepDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PreMedication {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.PreMedicationColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'PreMedication\' dans la table \'TableWorklists\' est DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableWorklists.PreMedicationColumn] = value;
                }
            }
            
            /// <summary>
            /// The getter fails only when the value cannot be cast to string, which here means
            /// DBNull, since the column is typed as string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ScheduledProcedureStepID {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.ScheduledProcedureStepIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'ScheduledProcedureStepID\' dans la table \'TableWorklists\' " +
                                "est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.ScheduledProcedureStepIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RequestedContrastAgent {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.RequestedContrastAgentColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'RequestedContrastAgent\' dans la table \'TableWorklists\' e" +
                                "st DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.RequestedContrastAgentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RequestedProcedureID {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.RequestedProcedureIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'RequestedProcedureID\' dans la table \'TableWorklists\' est " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.RequestedProcedureIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RequestedProcedureDescription {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.RequestedProcedureDescriptionColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'RequestedProcedureDescription\' dans la table \'TableWorkli" +
                                "sts\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.RequestedProcedureDescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// No constraint backs this property, so setting it never fails on a duplicate value;
            /// uniqueness is not checked.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudyInstanceUID {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.StudyInstanceUIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'StudyInstanceUID\' dans la table \'TableWorklists\' est DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.StudyInstanceUIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RequestedProcedurePriority {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.RequestedProcedurePriorityColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'RequestedProcedurePriority\' dans la table \'TableWorklists" +
                                "\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.RequestedProcedurePriorityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientTransportArrangements {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.PatientTransportArrangementsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'PatientTransportArrangements\' dans la table \'TableWorkli" +
                                "sts\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.PatientTransportArrangementsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string StudyStatusID {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.StudyStatusIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'StudyStatusID\' dans la table \'TableWorklists\' est DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableWorklists.StudyStatusIDColumn] = value;
                }
            }
            
            /// <summary>
            /// Writing through the setter on a row already in the table raises WorklistChanging and
            /// WorklistChanged with action Change.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AccessionNumber {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.AccessionNumberColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'AccessionNumber\' dans la table \'TableWorklists\' est DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tableWorklists.AccessionNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string RequestingPhysician {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.RequestingPhysicianColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'RequestingPhysician\' dans la table \'TableWorklists\' est " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.RequestingPhysicianColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ReferringPhysiciansName {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.ReferringPhysiciansNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'ReferringPhysiciansName\' dans la table \'TableWorklists\' e" +
                                "st DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.ReferringPhysiciansNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AdmissionID {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.AdmissionIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'AdmissionID\' dans la table \'TableWorklists\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.AdmissionIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CurrentPatientLocation {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.CurrentPatientLocationColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'CurrentPatientLocation\' dans la table \'TableWorklists\' es" +
                                "t DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.CurrentPatientLocationColumn] = value;
                }
            }
            
            /// <summary>
            /// If PatientIDColumn was left null by InitVars, the indexer receives a null column and
            /// the access fails before the cast.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientID {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.PatientIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'PatientID\' dans la table \'TableWorklists\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.PatientIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientLastName {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.PatientLastNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'PatientLastName\' dans la table \'TableWorklists\' est DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableWorklists.PatientLastNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientFirstName {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.PatientFirstNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'PatientFirstName\' dans la table \'TableWorklists\' est DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableWorklists.PatientFirstNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientMiddleName {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.PatientMiddleNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'PatientMiddleName\' dans la table \'TableWorklists\' est DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.PatientMiddleNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientPrefixName {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.PatientPrefixNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'PatientPrefixName\' dans la table \'TableWorklists\' est DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.PatientPrefixNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientSuffixName {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.PatientSuffixNameColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'PatientSuffixName\' dans la table \'TableWorklists\' est DBN" +
                                "ull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.PatientSuffixNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Second DateTime property. It throws StrongTypingException for DBNull like the string
            /// properties, so use IsPatientBirthDateNull before reading where the date may be
            /// absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime PatientBirthDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableWorklists.PatientBirthDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'PatientBirthDate\' dans la table \'TableWorklists\' est DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    this[this.tableWorklists.PatientBirthDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientSex {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.PatientSexColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'PatientSex\' dans la table \'TableWorklists\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.PatientSexColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns weight as text, matching the string column. Callers needing a number must
            /// parse the result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientWeight {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.PatientWeightColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'PatientWeight\' dans la table \'TableWorklists\' est DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tableWorklists.PatientWeightColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PatientState {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.PatientStateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'PatientState\' dans la table \'TableWorklists\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.PatientStateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MedicalAlerts {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.MedicalAlertsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'MedicalAlerts\' dans la table \'TableWorklists\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.MedicalAlertsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ContrastAllergies {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.ContrastAllergiesColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'ContrastAllergies\' dans la table \'TableWorklists\' est DBNul" +
                                "l.", e);
                    }
                }
                set {
                    this[this.tableWorklists.ContrastAllergiesColumn] = value;
                }
            }
            
            /// <summary>
            /// Last of the 34 column properties. Like all of them, it has no validation of its own
            /// beyond the column's type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SpecialNeeds {
                get {
                    try {
                        return ((string)(this[this.tableWorklists.SpecialNeedsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("La valeur pour la colonne \'SpecialNeeds\' dans la table \'TableWorklists\' est DBNull.", e);
                    }
                }
                set {
                    this[this.tableWorklists.SpecialNeedsColumn] = value;
                }
            }
            
            /// <summary>
            /// Null test and setter pairs exist for every column. IsNull checks whether the current
            /// value is DBNull. Set…Null writes Convert.DBNull, after which the typed getter throws
            /// until a value is written again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduledStationAETitleNull() {
                return this.IsNull(this.tableWorklists.ScheduledStationAETitleColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduledStationAETitleNull() {
                this[this.tableWorklists.ScheduledStationAETitleColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Use this before reading ScheduledProcedureStepStartDate, since its getter throws
            /// rather than returning a default date.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduledProcedureStepStartDateNull() {
                return this.IsNull(this.tableWorklists.ScheduledProcedureStepStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduledProcedureStepStartDateNull() {
                this[this.tableWorklists.ScheduledProcedureStepStartDateColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsModalityNull() {
                return this.IsNull(this.tableWorklists.ModalityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetModalityNull() {
                this[this.tableWorklists.ModalityColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduledPerformingPhysiciansNameNull() {
                return this.IsNull(this.tableWorklists.ScheduledPerformingPhysiciansNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduledPerformingPhysiciansNameNull() {
                this[this.tableWorklists.ScheduledPerformingPhysiciansNameColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduledStationNameNull() {
                return this.IsNull(this.tableWorklists.ScheduledStationNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduledStationNameNull() {
                this[this.tableWorklists.ScheduledStationNameColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduledProcedureStepLocationNull() {
                return this.IsNull(this.tableWorklists.ScheduledProcedureStepLocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduledProcedureStepLocationNull() {
                this[this.tableWorklists.ScheduledProcedureStepLocationColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduledProcedureStepDescriptionNull() {
                return this.IsNull(this.tableWorklists.ScheduledProcedureStepDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduledProcedureStepDescriptionNull() {
                this[this.tableWorklists.ScheduledProcedureStepDescriptionColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPreMedicationNull() {
                return this.IsNull(this.tableWorklists.PreMedicationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPreMedicationNull() {
                this[this.tableWorklists.PreMedicationColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsScheduledProcedureStepIDNull() {
                return this.IsNull(this.tableWorklists.ScheduledProcedureStepIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetScheduledProcedureStepIDNull() {
                this[this.tableWorklists.ScheduledProcedureStepIDColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRequestedContrastAgentNull() {
                return this.IsNull(this.tableWorklists.RequestedContrastAgentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRequestedContrastAgentNull() {
                this[this.tableWorklists.RequestedContrastAgentColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRequestedProcedureIDNull() {
                return this.IsNull(this.tableWorklists.RequestedProcedureIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRequestedProcedureIDNull() {
                this[this.tableWorklists.RequestedProcedureIDColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRequestedProcedureDescriptionNull() {
                return this.IsNull(this.tableWorklists.RequestedProcedureDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRequestedProcedureDescriptionNull() {
                this[this.tableWorklists.RequestedProcedureDescriptionColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// Reports true for a row from NewWorklist until StudyInstanceUID is assigned, because
            /// new rows start with DBNull in every column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudyInstanceUIDNull() {
                return this.IsNull(this.tableWorklists.StudyInstanceUIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudyInstanceUIDNull() {
                this[this.tableWorklists.StudyInstanceUIDColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRequestedProcedurePriorityNull() {
                return this.IsNull(this.tableWorklists.RequestedProcedurePriorityColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRequestedProcedurePriorityNull() {
                this[this.tableWorklists.RequestedProcedurePriorityColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientTransportArrangementsNull() {
                return this.IsNull(this.tableWorklists.PatientTransportArrangementsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPatientTransportArrangementsNull() {
                this[this.tableWorklists.PatientTransportArrangementsColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsStudyStatusIDNull() {
                return this.IsNull(this.tableWorklists.StudyStatusIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetStudyStatusIDNull() {
                this[this.tableWorklists.StudyStatusIDColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAccessionNumberNull() {
                return this.IsNull(this.tableWorklists.AccessionNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAccessionNumberNull() {
                this[this.tableWorklists.AccessionNumberColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsRequestingPhysicianNull() {
                return this.IsNull(this.tableWorklists.RequestingPhysicianColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetRequestingPhysicianNull() {
                this[this.tableWorklists.RequestingPhysicianColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsReferringPhysiciansNameNull() {
                return this.IsNull(this.tableWorklists.ReferringPhysiciansNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetReferringPhysiciansNameNull() {
                this[this.tableWorklists.ReferringPhysiciansNameColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAdmissionIDNull() {
                return this.IsNull(this.tableWorklists.AdmissionIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAdmissionIDNull() {
                this[this.tableWorklists.AdmissionIDColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCurrentPatientLocationNull() {
                return this.IsNull(this.tableWorklists.CurrentPatientLocationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCurrentPatientLocationNull() {
                this[this.tableWorklists.CurrentPatientLocationColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientIDNull() {
                return this.IsNull(this.tableWorklists.PatientIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPatientIDNull() {
                this[this.tableWorklists.PatientIDColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientLastNameNull() {
                return this.IsNull(this.tableWorklists.PatientLastNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPatientLastNameNull() {
                this[this.tableWorklists.PatientLastNameColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientFirstNameNull() {
                return this.IsNull(this.tableWorklists.PatientFirstNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPatientFirstNameNull() {
                this[this.tableWorklists.PatientFirstNameColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientMiddleNameNull() {
                return this.IsNull(this.tableWorklists.PatientMiddleNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPatientMiddleNameNull() {
                this[this.tableWorklists.PatientMiddleNameColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientPrefixNameNull() {
                return this.IsNull(this.tableWorklists.PatientPrefixNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPatientPrefixNameNull() {
                this[this.tableWorklists.PatientPrefixNameColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientSuffixNameNull() {
                return this.IsNull(this.tableWorklists.PatientSuffixNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPatientSuffixNameNull() {
                this[this.tableWorklists.PatientSuffixNameColumn] = System.Convert.DBNull;
            }
            
            /// <summary>
            /// The only safe check before reading PatientBirthDate, whose getter throws on DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientBirthDateNull() {
                return this.IsNull(this.tableWorklists.PatientBirthDateColumn);
            }
            
            /// <summary>
            /// Writes DBNull into the DateTime column, which the column accepts despite its
            /// DateTime type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPatientBirthDateNull() {
                this[this.tableWorklists.PatientBirthDateColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientSexNull() {
                return this.IsNull(this.tableWorklists.PatientSexColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPatientSexNull() {
                this[this.tableWorklists.PatientSexColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientWeightNull() {
                return this.IsNull(this.tableWorklists.PatientWeightColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPatientWeightNull() {
                this[this.tableWorklists.PatientWeightColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPatientStateNull() {
                return this.IsNull(this.tableWorklists.PatientStateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPatientStateNull() {
                this[this.tableWorklists.PatientStateColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMedicalAlertsNull() {
                return this.IsNull(this.tableWorklists.MedicalAlertsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMedicalAlertsNull() {
                this[this.tableWorklists.MedicalAlertsColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsContrastAllergiesNull() {
                return this.IsNull(this.tableWorklists.ContrastAllergiesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetContrastAllergiesNull() {
                this[this.tableWorklists.ContrastAllergiesColumn] = System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSpecialNeedsNull() {
                return this.IsNull(this.tableWorklists.SpecialNeedsColumn);
            }
            
            /// <summary>
            /// Writing DBNull goes through the indexer like any other value, so the table's change
            /// events fire.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSpecialNeedsNull() {
                this[this.tableWorklists.SpecialNeedsColumn] = System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class WorklistChangeEvent : EventArgs {
            
            private Worklist eventRow;

            private DataRowAction eventAction;

            /// <summary>
            /// Event data for the four typed row events. The row and action are fixed at
            /// construction and exposed read-only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public WorklistChangeEvent(Worklist row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// The row the change applies to. In WorklistDeleted it is already marked deleted.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public Worklist Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// The DataRowAction from the base event, such as Add, Change or Delete, passed on
            /// unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        /// Handler type shared by all four row events. The sender is the WorklistsDataTable raising
        /// the event.
        /// </summary>
        public delegate void WorklistChangeEventHandler(object sender, WorklistChangeEvent e);
    }
}
