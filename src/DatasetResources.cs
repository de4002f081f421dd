/*
 * Defines a typed DataSet holding one table of resource rows with eight columns, the first a Guid
 * key. The constructor builds the schema through InitClass between BeginInit and EndInit, then
 * caches the table in a field. The table caches its columns the same way. Both InitVars methods
 * rebind those cached fields by name from the live collections after Clone and after a table is
 * removed. The table's row factory makes every row a Resource.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace LanraLor {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data: the resources table read through DbResource.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    public class DatasetResources : DataSet {
        
        /// <summary>
        /// Cached reference to the "TableResources" entry of base.Tables; InitClass sets it, and
        /// InitVars resets it, to null if the table is gone.
        /// </summary>
        private TableResourcesDataTable tableTableResources;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DatasetResources() {
            // BeginInit defers schema initialization until EndInit, so the table and its columns
            // are added as one step.
            this.BeginInit();
            this.InitClass();
            // When the Tables or Relations collection changes, the cached table references are
            // checked again, as in DatasetWorklist.
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            // The same handler serves both collections; it reacts only to removals, as
            // SchemaChanged shows.
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public TableResourcesDataTable TableResources {
            get {
                // Returns the cached field without a lookup, so after the table is removed this
                // gives null rather than a stale table.
                return this.tableTableResources;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // The base Clone builds a new instance and copies the schema into it; the cached
            // fields of that instance are bound here. GetChanges relies on this to return a
            // DatasetResources.
            DatasetResources cln = ((DatasetResources)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The indexer yields null when no table has that name; the cast throws if a table of
            // that name is a plain DataTable.
            this.tableTableResources = ((TableResourcesDataTable)(base.Tables["TableResources"]));
            if ((this.tableTableResources != null)) {
                // Rebinds the table's own column fields as well, so a cloned dataset's columns
                // point at the clone's columns, not the source's.
                this.tableTableResources.InitVars();
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            this.DataSetName = "DatasetResources";
            this.Prefix = "";
            // DataSetName and Namespace become the root element name and namespace when the
            // dataset is written as XML.
            this.Namespace = "http://www.tempuri.org/DatasetResources.xsd";
            // With constraints enforced, adding a second row with an existing PrimaryKey Guid
            // throws a ConstraintException at once.
            this.EnforceConstraints = true;
            // The table's constructor has already built its columns and key, so the dataset only
            // adds the finished table.
            this.tableTableResources = new TableResourcesDataTable();
            base.Tables.Add(this.tableTableResources);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // Add and Refresh actions are ignored; a removal re-runs InitVars, which nulls the
            // field once "TableResources" is gone.
            if ((e.Action == CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class TableResourcesDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// Each column field mirrors an entry in Columns; InitClass creates them and InitVars
            /// rebinds them by name. PrimaryKey and DataVersion have no public column property.
            /// </summary>
            private DataColumn columnPrimaryKey;
            
            private DataColumn columnDataVersion;
            
            private DataColumn columnID;
            
            private DataColumn columnClass;
            
            private DataColumn columnDescription;
            
            private DataColumn columnValue;
            
            private DataColumn columnCreateDate;
            
            private DataColumn columnUpdateDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public TableResourcesDataTable() {
                // The table name must stay "TableResources"; the data adapters and the dataset look the
                // table up by that name.
                this.TableName = "TableResources";
                // BeginInit and EndInit bracket the column and constraint setup so the table is
                // initialized as one step.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ClassColumn {
                get {
                    return this.columnClass;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ValueColumn {
                get {
                    return this.columnValue;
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
            public virtual System.Collections.IEnumerator GetEnumerator() {
                // Enumerates the Rows collection, so a foreach over the table yields its rows,
                // each created as a Resource.
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                // base.Clone calls CreateInstance, so the cast holds; InitVars then points the
                // column fields at the clone's own columns.
                TableResourcesDataTable cln = ((TableResourcesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                // Gives base Clone and Copy a TableResourcesDataTable instead of a plain
                // DataTable.
                return new TableResourcesDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each indexer lookup yields null when the column is missing, leaving that field
                // null.
                this.columnPrimaryKey = base.Columns["PrimaryKey"];
                this.columnDataVersion = base.Columns["DataVersion"];
                this.columnID = base.Columns["ID"];
                this.columnClass = base.Columns["Class"];
                this.columnDescription = base.Columns["Description"];
                this.columnValue = base.Columns["Value"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // MappingType.Element writes each column value as a child element in XML output.
                this.columnPrimaryKey = new DataColumn("PrimaryKey", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryKey);
                this.columnDataVersion = new DataColumn("DataVersion", typeof(byte[]), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataVersion);
                this.columnID = new DataColumn("ID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnClass = new DataColumn("Class", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnClass);
                this.columnDescription = new DataColumn("Description", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnValue = new DataColumn("Value", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnValue);
                this.columnCreateDate = new DataColumn("CreateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnUpdateDate = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                // The final true makes PrimaryKey the table's primary key, so Rows.Find can look
                // rows up by that Guid. Two rows sharing a Guid break the constraint.
                this.Constraints.Add(new UniqueConstraint("TableResourcesKey1", new DataColumn[] {
                                this.columnPrimaryKey}, true));
                // Together with the unique constraint, every row needs a distinct, non-null Guid
                // before it can be added.
                this.columnPrimaryKey.AllowDBNull = false;
                // These two extended properties travel with the table as metadata naming the row
                // type and the table's plural name.
                this.ExtendedProperties.Add("typedName", "Resource");
                this.ExtendedProperties.Add("typedPlural", "TableResources");
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                // NewRow and row loading build rows through this override, so each row in the
                // table is a Resource.
                return new Resource(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                // Tells the base table which row type to use when it makes typed row arrays.
                return typeof(Resource);
            }
            
        }
        
        /// <summary>
        /// Values are read through the DataRow indexer, for example row[table.IDColumn], using the
        /// column properties of TableResourcesDataTable.
        /// </summary>
        public class Resource : DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal Resource(DataRowBuilder rb) : 
                    base(rb) {
            }
            
        }
        
    }
}
