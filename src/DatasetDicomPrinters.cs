/*
 * Holds the DICOM printer settings of a server in memory as a typed DataSet with a single table,
 * TableDicomPrinters, whose rows are DicomPrinter objects with one typed property per column. The
 * set builds its table in its constructor and keeps a cached reference to it; the table in turn
 * caches its DataColumn objects, and each row reads and writes its values through those cached
 * columns. The caches are filled by name, first when the schema is built and again by InitVars
 * after a Clone or after a table leaves the Tables collection, so a renamed table or column leaves
 * the matching cache null. Rows are created with NewDicomPrinter, which goes through NewRow and
 * NewRowFromBuilder so that the row object is a DicomPrinter. Reading a typed property of a column
 * that holds DBNull throws StrongTypingException, so callers test the Is...Null methods first
 * where they exist.
 */
using System;
using System.Data;
using System.ComponentModel;

namespace LanraLor {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data: the DICOM printer settings of a server.
    ///</summary>
    [Serializable()]
    [DesignerCategoryAttribute("code")]
    [ToolboxItem(true)]
    public class DatasetDicomPrinters : DataSet {
        
        /// <summary>
        /// Cached reference to the one table of this set, returned by DicomPrinters; InitClass sets
        /// it when the set is built and InitVars looks it up again by name, so it is null whenever
        /// no table named TableDicomPrinters is in Tables.
        /// </summary>
        private DicomPrintersDataTable tableDicomPrinters;

        /// <summary>
        /// Builds the schema: InitClass creates the table and adds it to Tables inside BeginInit
        /// and EndInit, then the schema handler is attached so that removing the table later
        /// rebinds or clears the cached field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DatasetDicomPrinters() {
            this.BeginInit();
            this.InitClass();
            // When the Tables or Relations collection changes, the cached table references are
            // checked again, as in DatasetWorklist.
            CollectionChangeEventHandler schemaChangedHandler = new CollectionChangeEventHandler(this.SchemaChanged);
            // The handler is attached only after InitClass, so adding the table during
            // construction does not reach SchemaChanged; it would have no effect anyway, as
            // SchemaChanged acts on removals only.
            base.Tables.CollectionChanged += schemaChangedHandler;
            base.Relations.CollectionChanged += schemaChangedHandler;
            this.EndInit();
        }
        
        /// <summary>
        /// The typed table of this set. It is the cached field, not a fresh lookup, so it can be
        /// null after the table was removed from Tables; code that removes and re-adds tables
        /// should call InitVars again before using this property.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(false)]
        public DicomPrintersDataTable DicomPrinters {
            get {
                return this.tableDicomPrinters;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override DataSet Clone() {
            // The base Clone builds a new instance and copies the schema into it; the cached
            // fields of that instance are bound here. GetChanges relies on this to return a
            // DatasetDicomPrinters.
            DatasetDicomPrinters cln = ((DatasetDicomPrinters)(base.Clone()));
            cln.InitVars();
            return cln;
        }
        
        /// <summary>
        /// Rebinds the cached table field by its name, then lets the table rebind its own column
        /// fields. Called by Clone and by SchemaChanged; calling it more than once is harmless,
        /// since it only reads the collections.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            // The Tables indexer by name gives null when no table of that name is present, which
            // is how a removed table leaves the field null instead of pointing at a table the set
            // no longer holds.
            this.tableDicomPrinters = ((DicomPrintersDataTable)(base.Tables["TableDicomPrinters"]));
            // Without this test a set whose table was removed would throw a NullReferenceException
            // from InitVars, for example on the next Clone.
            if ((this.tableDicomPrinters != null)) {
                this.tableDicomPrinters.InitVars();
            }
        }
        
        /// <summary>
        /// Creates the schema of a new set: its name, XML naming, constraint checking and the
        /// single table. Runs once per instance, from the constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitClass() {
            // DataSetName and Namespace are the names used for the root element and its namespace
            // when the set is written as XML or as a schema, and read back by ReadXml; changing
            // them makes files written before unreadable as this set.
            this.DataSetName = "DatasetDicomPrinters";
            this.Prefix = "";
            this.Namespace = "http://www.tempuri.org/DatasetDicomPrinters.xsd";
            // With constraint checking on, the unique key on PrimaryKey and the AllowDBNull rule
            // on that column are enforced at once: adding a second row with an existing key or a
            // row without a key throws.
            this.EnforceConstraints = true;
            // The table's constructor builds all its columns, so it is complete before being
            // added; once added, this.Tables["TableDicomPrinters"] finds it, which InitVars relies
            // on.
            this.tableDicomPrinters = new DicomPrintersDataTable();
            base.Tables.Add(this.tableDicomPrinters);
        }
        
        /// <summary>
        /// Reacts to changes of Tables and Relations. Any removal rebinds the cached table by name;
        /// additions are not handled, so a table added from outside is not picked up by the
        /// DicomPrinters property until InitVars runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void SchemaChanged(object sender, CollectionChangeEventArgs e) {
            // A removal in Relations also lands here; it only causes a harmless rebind, because no
            // relation is declared in this set.
            if ((e.Action == CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [Serializable()]
        public class DicomPrintersDataTable : DataTable, System.Collections.IEnumerable {
            
            /// <summary>
            /// One field per column, 31 in all, each bound in InitClass when the column is made and
            /// again by name in InitVars; the row properties read and write through these fields,
            /// so a field left null by a missing column makes the matching row property fail.
            /// </summary>
            private DataColumn columnPrimaryKey;
            
            private DataColumn columnDicomServers_PrimaryKey;
            
            /// <summary>
            /// Byte-array column; its value, when present, is kept as the whole array in the row.
            /// </summary>
            private DataColumn columnDataVersion;
            
            private DataColumn columnCollationFlag;
            
            private DataColumn columnNumberOfCopies;
            
            private DataColumn columnPrintPriority;
            
            private DataColumn columnMediumType;
            
            private DataColumn columnFilmDestination;
            
            private DataColumn columnFilmSessionLabel;
            
            private DataColumn columnImageDisplayFormat;
            
            private DataColumn columnNbRows;
            
            private DataColumn columnNbColumns;
            
            private DataColumn columnFilmOrientation;
            
            private DataColumn columnFilmSizeID;
            
            private DataColumn columnMagnificationType;
            
            private DataColumn columnSmoothingType;
            
            private DataColumn columnBorderDensity;
            
            private DataColumn columnEmptyImageDensity;
            
            private DataColumn columnTrim;
            
            private DataColumn columnMinDensity;
            
            private DataColumn columnMaxDensity;
            
            private DataColumn columnConfigurationInfo;
            
            private DataColumn columnTrueSize;
            
            private DataColumn columnMagnificationFactor;
            
            private DataColumn columnPrintWidth;
            
            private DataColumn columnPrintText;
            
            private DataColumn columnTextFont;
            
            private DataColumn columnBurnText;
            
            private DataColumn columnTextAlignment;
            
            private DataColumn columnCreateDate;
            
            private DataColumn columnUpdateDate;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DicomPrintersDataTable() {
                // The table name must stay "TableDicomPrinters"; the data adapters and the dataset look the
                // table up by that name.
                this.TableName = "TableDicomPrinters";
                // BeginInit and EndInit bracket the building of the columns and the key constraint
                // as one initialization of the table.
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Column of the Guid key of each printer row; the unique constraint made in InitClass
            /// marks it as the table's primary key, so Rows.Find on this table looks rows up by
            /// this value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PrimaryKeyColumn {
                get {
                    return this.columnPrimaryKey;
                }
            }
            
            /// <summary>
            /// Column of the Guid of the server a printer row belongs to. No relation or
            /// foreign-key constraint is declared in this set, so nothing here checks that the
            /// value matches a row of a server table or that it is set at all.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn DicomServers_PrimaryKeyColumn {
                get {
                    return this.columnDicomServers_PrimaryKey;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn CollationFlagColumn {
                get {
                    return this.columnCollationFlag;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NumberOfCopiesColumn {
                get {
                    return this.columnNumberOfCopies;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PrintPriorityColumn {
                get {
                    return this.columnPrintPriority;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MediumTypeColumn {
                get {
                    return this.columnMediumType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FilmDestinationColumn {
                get {
                    return this.columnFilmDestination;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FilmSessionLabelColumn {
                get {
                    return this.columnFilmSessionLabel;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ImageDisplayFormatColumn {
                get {
                    return this.columnImageDisplayFormat;
                }
            }
            
            /// <summary>
            /// Integer column; like every column other than PrimaryKey it accepts DBNull, so a new
            /// row holds DBNull here until a value is stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NbRowsColumn {
                get {
                    return this.columnNbRows;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn NbColumnsColumn {
                get {
                    return this.columnNbColumns;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FilmOrientationColumn {
                get {
                    return this.columnFilmOrientation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FilmSizeIDColumn {
                get {
                    return this.columnFilmSizeID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MagnificationTypeColumn {
                get {
                    return this.columnMagnificationType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn SmoothingTypeColumn {
                get {
                    return this.columnSmoothingType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn BorderDensityColumn {
                get {
                    return this.columnBorderDensity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn EmptyImageDensityColumn {
                get {
                    return this.columnEmptyImageDensity;
                }
            }
            
            /// <summary>
            /// Column typed as short, not int; a value read from a source of another numeric type
            /// is converted to short by the column when stored.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TrimColumn {
                get {
                    return this.columnTrim;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MinDensityColumn {
                get {
                    return this.columnMinDensity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MaxDensityColumn {
                get {
                    return this.columnMaxDensity;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn ConfigurationInfoColumn {
                get {
                    return this.columnConfigurationInfo;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TrueSizeColumn {
                get {
                    return this.columnTrueSize;
                }
            }
            
            /// <summary>
            /// Column typed as float; the row property returns the stored float as it is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn MagnificationFactorColumn {
                get {
                    return this.columnMagnificationFactor;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PrintWidthColumn {
                get {
                    return this.columnPrintWidth;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn PrintTextColumn {
                get {
                    return this.columnPrintText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TextFontColumn {
                get {
                    return this.columnTextFont;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn BurnTextColumn {
                get {
                    return this.columnBurnText;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn TextAlignmentColumn {
                get {
                    return this.columnTextAlignment;
                }
            }
            
            /// <summary>
            /// Date column; nothing in this set fills it in, so a new row holds DBNull until the
            /// caller or a data adapter stores a value.
            /// </summary>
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
            /// Counts every entry of Rows, which includes rows marked Deleted until AcceptChanges;
            /// for example a table with three rows, one of them deleted, still reports 3 here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Enumerates the DataRow objects of Rows, each of them a DicomPrinter because of
            /// NewRowFromBuilder; rows marked Deleted are included, and reading a typed property of
            /// such a row throws.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            /// <summary>
            /// The base Clone makes the new table through CreateInstance and copies the schema
            /// without the rows; InitVars then binds the column fields of the copy to its own
            /// columns so its typed accessors work.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                DicomPrintersDataTable cln = ((DicomPrintersDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// Used by the DataTable base when it needs a new table of the same kind, as in Clone,
            /// so the copy is a DicomPrintersDataTable and not a plain DataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new DicomPrintersDataTable();
            }
            
            /// <summary>
            /// Binds every column field by name from the Columns collection. The indexer by name
            /// gives null for a name not present, so a column missing from the schema leaves its
            /// field null rather than throwing here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPrimaryKey = base.Columns["PrimaryKey"];
                this.columnDicomServers_PrimaryKey = base.Columns["DicomServers_PrimaryKey"];
                this.columnDataVersion = base.Columns["DataVersion"];
                this.columnCollationFlag = base.Columns["CollationFlag"];
                this.columnNumberOfCopies = base.Columns["NumberOfCopies"];
                this.columnPrintPriority = base.Columns["PrintPriority"];
                this.columnMediumType = base.Columns["MediumType"];
                this.columnFilmDestination = base.Columns["FilmDestination"];
                this.columnFilmSessionLabel = base.Columns["FilmSessionLabel"];
                this.columnImageDisplayFormat = base.Columns["ImageDisplayFormat"];
                this.columnNbRows = base.Columns["NbRows"];
                this.columnNbColumns = base.Columns["NbColumns"];
                this.columnFilmOrientation = base.Columns["FilmOrientation"];
                this.columnFilmSizeID = base.Columns["FilmSizeID"];
                this.columnMagnificationType = base.Columns["MagnificationType"];
                this.columnSmoothingType = base.Columns["SmoothingType"];
                this.columnBorderDensity = base.Columns["BorderDensity"];
                this.columnEmptyImageDensity = base.Columns["EmptyImageDensity"];
                this.columnTrim = base.Columns["Trim"];
                this.columnMinDensity = base.Columns["MinDensity"];
                this.columnMaxDensity = base.Columns["MaxDensity"];
                this.columnConfigurationInfo = base.Columns["ConfigurationInfo"];
                this.columnTrueSize = base.Columns["TrueSize"];
                this.columnMagnificationFactor = base.Columns["MagnificationFactor"];
                this.columnPrintWidth = base.Columns["PrintWidth"];
                this.columnPrintText = base.Columns["PrintText"];
                this.columnTextFont = base.Columns["TextFont"];
                this.columnBurnText = base.Columns["BurnText"];
                this.columnTextAlignment = base.Columns["TextAlignment"];
                this.columnCreateDate = base.Columns["CreateDate"];
                this.columnUpdateDate = base.Columns["UpdateDate"];
            }
            
            /// <summary>
            /// Creates the 31 columns in a fixed order, adds each to Columns, and then declares the
            /// key. The order is the ordinal order of the columns, which matters to any code that
            /// reads a row by position.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // A null expression makes each column a plain stored value, not a computed one; no
                // default value is set on any column, so every column of a new row starts as
                // DBNull.
                this.columnPrimaryKey = new DataColumn("PrimaryKey", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrimaryKey);
                this.columnDicomServers_PrimaryKey = new DataColumn("DicomServers_PrimaryKey", typeof(System.Guid), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDicomServers_PrimaryKey);
                // Byte-array column, stored as the whole array.
                this.columnDataVersion = new DataColumn("DataVersion", typeof(byte[]), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDataVersion);
                this.columnCollationFlag = new DataColumn("CollationFlag", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCollationFlag);
                this.columnNumberOfCopies = new DataColumn("NumberOfCopies", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumberOfCopies);
                this.columnPrintPriority = new DataColumn("PrintPriority", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintPriority);
                this.columnMediumType = new DataColumn("MediumType", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMediumType);
                this.columnFilmDestination = new DataColumn("FilmDestination", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilmDestination);
                this.columnFilmSessionLabel = new DataColumn("FilmSessionLabel", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilmSessionLabel);
                this.columnImageDisplayFormat = new DataColumn("ImageDisplayFormat", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnImageDisplayFormat);
                this.columnNbRows = new DataColumn("NbRows", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNbRows);
                this.columnNbColumns = new DataColumn("NbColumns", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnNbColumns);
                this.columnFilmOrientation = new DataColumn("FilmOrientation", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilmOrientation);
                this.columnFilmSizeID = new DataColumn("FilmSizeID", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnFilmSizeID);
                this.columnMagnificationType = new DataColumn("MagnificationType", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMagnificationType);
                this.columnSmoothingType = new DataColumn("SmoothingType", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnSmoothingType);
                this.columnBorderDensity = new DataColumn("BorderDensity", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBorderDensity);
                this.columnEmptyImageDensity = new DataColumn("EmptyImageDensity", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnEmptyImageDensity);
                // The only column typed as short.
                this.columnTrim = new DataColumn("Trim", typeof(short), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrim);
                this.columnMinDensity = new DataColumn("MinDensity", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinDensity);
                this.columnMaxDensity = new DataColumn("MaxDensity", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaxDensity);
                this.columnConfigurationInfo = new DataColumn("ConfigurationInfo", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfigurationInfo);
                this.columnTrueSize = new DataColumn("TrueSize", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTrueSize);
                // The only column typed as float.
                this.columnMagnificationFactor = new DataColumn("MagnificationFactor", typeof(float), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnMagnificationFactor);
                this.columnPrintWidth = new DataColumn("PrintWidth", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintWidth);
                this.columnPrintText = new DataColumn("PrintText", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrintText);
                this.columnTextFont = new DataColumn("TextFont", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextFont);
                this.columnBurnText = new DataColumn("BurnText", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnBurnText);
                this.columnTextAlignment = new DataColumn("TextAlignment", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnTextAlignment);
                this.columnCreateDate = new DataColumn("CreateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreateDate);
                this.columnUpdateDate = new DataColumn("UpdateDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnUpdateDate);
                // The last argument marks this unique constraint as the primary key of the table,
                // so Rows.Find works on PrimaryKey and a duplicate Guid throws a
                // ConstraintException when added while constraints are enforced.
                this.Constraints.Add(new UniqueConstraint("DicomPrintersKey1", new DataColumn[] {
                                this.columnPrimaryKey}, true));
                // A row whose PrimaryKey is DBNull cannot be added to Rows; since the column has
                // no default, callers set PrimaryKey on each row from NewDicomPrinter before
                // adding it.
                this.columnPrimaryKey.AllowDBNull = false;
                // Names stored with the table's schema for the row type and the row collection;
                // nothing in this set reads them.
                this.ExtendedProperties.Add("typedName", "DicomPrinter");
                this.ExtendedProperties.Add("typedPlural", "DicomPrinters");
            }
            
            /// <summary>
            /// NewRow calls NewRowFromBuilder, so the cast always succeeds. The row is detached: it
            /// is not in Rows until added, and every column is DBNull until set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DicomPrinter NewDicomPrinter() {
                return ((DicomPrinter)(this.NewRow()));
            }
            
            /// <summary>
            /// Called by the DataTable base for every row it creates, including rows made while
            /// filling from a data adapter, so each row of this table is a DicomPrinter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new DicomPrinter(builder);
            }
            
            /// <summary>
            /// Tells the DataTable base which class its rows are, so the row arrays it builds for
            /// this table are of type DicomPrinter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override System.Type GetRowType() {
                return typeof(DicomPrinter);
            }
            
        }
        
        /// <summary>
        /// One printer settings row; each property maps to one column of DicomPrintersDataTable
        /// through the cached column fields of that table.
        /// </summary>
        public class DicomPrinter : DataRow {
            
            /// <summary>
            /// The owning table, cached so each property can reach its column field without casting
            /// Table on every call.
            /// </summary>
            private DicomPrintersDataTable tableDicomPrinters;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal DicomPrinter(DataRowBuilder rb) : 
                    base(rb) {
                // Rows are built only through NewRowFromBuilder of DicomPrintersDataTable, so this
                // cast does not fail.
                this.tableDicomPrinters = ((DicomPrintersDataTable)(this.Table));
            }
            
            /// <summary>
            /// Guid key of the row. It is the only column that can never hold DBNull once the row
            /// is in the table, so after the row is added this getter does not throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid PrimaryKey {
                get {
                    // Reading DBNull through a value-type cast throws InvalidCastException; the
                    // catch turns it into a StrongTypingException that names the column, keeping
                    // the original as inner exception.
                    try {
                        return ((System.Guid)(this[this.tableDicomPrinters.PrimaryKeyColumn]));
                    }
                    catch (InvalidCastException e) {
                        // The message names the column and the table, so a failing read in a log
                        // shows which column was DBNull.
                        throw new StrongTypingException("The value for column \'PrimaryKey\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                // Writes through the row indexer, which raises the table's column and row change
                // events and marks the row as Modified when it is already in the table.
                set {
                    this[this.tableDicomPrinters.PrimaryKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// Guid of the owning server. A new row holds DBNull here, so reading it before it is
            /// set throws StrongTypingException; there is no Is...Null test for this column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.Guid DicomServers_PrimaryKey {
                get {
                    try {
                        return ((System.Guid)(this[this.tableDicomPrinters.DicomServers_PrimaryKeyColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'DicomServers_PrimaryKey\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.DicomServers_PrimaryKeyColumn] = value;
                }
            }
            
            /// <summary>
            /// Boolean column; like the other columns without an Is...Null method here, reading it
            /// on DBNull throws, so it must be set on every new row before it is read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CollationFlag {
                get {
                    try {
                        return ((bool)(this[this.tableDicomPrinters.CollationFlagColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CollationFlag\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.CollationFlagColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NumberOfCopies {
                get {
                    try {
                        return ((int)(this[this.tableDicomPrinters.NumberOfCopiesColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NumberOfCopies\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.NumberOfCopiesColumn] = value;
                }
            }
            
            /// <summary>
            /// String column; a DBNull value is not turned into null or an empty string but makes
            /// the cast throw, so the getter throws StrongTypingException for a string that was
            /// never set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PrintPriority {
                get {
                    try {
                        return ((string)(this[this.tableDicomPrinters.PrintPriorityColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PrintPriority\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.PrintPriorityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MediumType {
                get {
                    try {
                        return ((string)(this[this.tableDicomPrinters.MediumTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MediumType\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.MediumTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FilmDestination {
                get {
                    try {
                        return ((string)(this[this.tableDicomPrinters.FilmDestinationColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FilmDestination\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.FilmDestinationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FilmSessionLabel {
                get {
                    try {
                        return ((string)(this[this.tableDicomPrinters.FilmSessionLabelColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FilmSessionLabel\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.FilmSessionLabelColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ImageDisplayFormat {
                get {
                    try {
                        return ((string)(this[this.tableDicomPrinters.ImageDisplayFormatColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ImageDisplayFormat\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.ImageDisplayFormatColumn] = value;
                }
            }
            
            /// <summary>
            /// Integer column; for a row where it is DBNull, for example a fresh row from
            /// NewDicomPrinter, the getter throws instead of returning 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NbRows {
                get {
                    try {
                        return ((int)(this[this.tableDicomPrinters.NbRowsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NbRows\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.NbRowsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int NbColumns {
                get {
                    try {
                        return ((int)(this[this.tableDicomPrinters.NbColumnsColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'NbColumns\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.NbColumnsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FilmOrientation {
                get {
                    try {
                        return ((string)(this[this.tableDicomPrinters.FilmOrientationColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FilmOrientation\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.FilmOrientationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FilmSizeID {
                get {
                    try {
                        return ((string)(this[this.tableDicomPrinters.FilmSizeIDColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'FilmSizeID\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.FilmSizeIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MagnificationType {
                get {
                    try {
                        return ((string)(this[this.tableDicomPrinters.MagnificationTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MagnificationType\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.MagnificationTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string SmoothingType {
                get {
                    try {
                        return ((string)(this[this.tableDicomPrinters.SmoothingTypeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'SmoothingType\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.SmoothingTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string BorderDensity {
                get {
                    try {
                        return ((string)(this[this.tableDicomPrinters.BorderDensityColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BorderDensity\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.BorderDensityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmptyImageDensity {
                get {
                    try {
                        return ((string)(this[this.tableDicomPrinters.EmptyImageDensityColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'EmptyImageDensity\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.EmptyImageDensityColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns a short; a caller storing an int has to cast it, since the setter takes a
            /// short.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short Trim {
                get {
                    try {
                        return ((short)(this[this.tableDicomPrinters.TrimColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'Trim\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.TrimColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MinDensity {
                get {
                    try {
                        return ((int)(this[this.tableDicomPrinters.MinDensityColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MinDensity\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.MinDensityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaxDensity {
                get {
                    try {
                        return ((int)(this[this.tableDicomPrinters.MaxDensityColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MaxDensity\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.MaxDensityColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConfigurationInfo {
                get {
                    try {
                        return ((string)(this[this.tableDicomPrinters.ConfigurationInfoColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'ConfigurationInfo\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.ConfigurationInfoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool TrueSize {
                get {
                    try {
                        return ((bool)(this[this.tableDicomPrinters.TrueSizeColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TrueSize\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.TrueSizeColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns a float; there is an IsMagnificationFactorNull test for it, to be checked
            /// before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public float MagnificationFactor {
                get {
                    try {
                        return ((float)(this[this.tableDicomPrinters.MagnificationFactorColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'MagnificationFactor\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.MagnificationFactorColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PrintWidth {
                get {
                    try {
                        return ((int)(this[this.tableDicomPrinters.PrintWidthColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PrintWidth\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.PrintWidthColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool PrintText {
                get {
                    try {
                        return ((bool)(this[this.tableDicomPrinters.PrintTextColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'PrintText\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.PrintTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string TextFont {
                get {
                    try {
                        return ((string)(this[this.tableDicomPrinters.TextFontColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TextFont\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.TextFontColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool BurnText {
                get {
                    try {
                        return ((bool)(this[this.tableDicomPrinters.BurnTextColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'BurnText\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.BurnTextColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int TextAlignment {
                get {
                    try {
                        return ((int)(this[this.tableDicomPrinters.TextAlignmentColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'TextAlignment\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.TextAlignmentColumn] = value;
                }
            }
            
            /// <summary>
            /// Date the row was created; DBNull on a new row until set, so the getter throws until
            /// then.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CreateDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableDicomPrinters.CreateDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'CreateDate\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.CreateDateColumn] = value;
                }
            }
            
            /// <summary>
            /// Date of the last update; set by the caller or by the data source, not by this row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime UpdateDate {
                get {
                    try {
                        return ((System.DateTime)(this[this.tableDicomPrinters.UpdateDateColumn]));
                    }
                    catch (InvalidCastException e) {
                        throw new StrongTypingException("The value for column \'UpdateDate\' in table \'TableDicomPrinters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tableDicomPrinters.UpdateDateColumn] = value;
                }
            }
            
            /// <summary>
            /// True when ConfigurationInfo holds DBNull. Only eight columns have such a test:
            /// ConfigurationInfo, TrueSize, MagnificationFactor, PrintWidth, PrintText, TextFont,
            /// BurnText and TextAlignment; the others are read directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConfigurationInfoNull() {
                return this.IsNull(this.tableDicomPrinters.ConfigurationInfoColumn);
            }
            
            /// <summary>
            /// Test before reading TrueSize, which would otherwise throw StrongTypingException on
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTrueSizeNull() {
                return this.IsNull(this.tableDicomPrinters.TrueSizeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMagnificationFactorNull() {
                return this.IsNull(this.tableDicomPrinters.MagnificationFactorColumn);
            }
            
            /// <summary>
            /// Test before reading PrintWidth; a row filled from a source where this column is
            /// empty holds DBNull here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrintWidthNull() {
                return this.IsNull(this.tableDicomPrinters.PrintWidthColumn);
            }
            
            /// <summary>
            /// Test before reading PrintText.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPrintTextNull() {
                return this.IsNull(this.tableDicomPrinters.PrintTextColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTextFontNull() {
                return this.IsNull(this.tableDicomPrinters.TextFontColumn);
            }
            
            /// <summary>
            /// Test before reading BurnText.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsBurnTextNull() {
                return this.IsNull(this.tableDicomPrinters.BurnTextColumn);
            }
            
            /// <summary>
            /// Test before reading TextAlignment, an integer column that holds DBNull on a new row.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsTextAlignmentNull() {
                return this.IsNull(this.tableDicomPrinters.TextAlignmentColumn);
            }
            
        }
        
    }
}
