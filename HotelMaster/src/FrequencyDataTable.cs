/*
 * Holds the "Frequency" table with ID and FrequencyName columns as a typed ADO.NET table. There
 * are three ways to construct it. The public constructor builds the schema with InitClass between
 * BeginInit and EndInit. The internal one copies only table-level settings from an existing table.
 * The serialization one lets the base restore the data and then runs InitVars. Four typed row
 * events wrap the base DataTable notifications, and the Add, Find and Clone members cast the base
 * results to FrequencyRow.
 */
namespace HotelMaster {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    public partial class HMDBDataSet : DataSet {
        
        [Serializable()]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class FrequencyDataTable : TypedTableBase<FrequencyRow> {
            
            /// <summary>
            /// The IDColumn and FrequencyNameColumn properties return these column fields, and they
            /// stay null until they are assigned.
            /// </summary>
            private DataColumn columnID;
            
            private DataColumn columnFrequencyName;

            /// <summary>
            /// The four delegate fields back the typed row events, and each one is null while the
            /// event has no handlers.
            /// </summary>
            private FrequencyRowChangeEventHandler FrequencyRowChangingEvent;

            private FrequencyRowChangeEventHandler FrequencyRowChangedEvent;

            private FrequencyRowChangeEventHandler FrequencyRowDeletingEvent;

            private FrequencyRowChangeEventHandler FrequencyRowDeletedEvent;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrequencyDataTable() {
                // The TableName is set before InitClass runs, and InitClass runs between BeginInit
                // and EndInit, so the table stays in its initializing state while the schema is
                // built.
                this.TableName = "Frequency";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            /// <summary>
            /// Only settings that differ from the source table's DataSet are copied, so the rest
            /// are inherited. For example, a table with CaseSensitive true in a DataSet with false
            /// gets true. Columns and rows are not copied. The table must belong to a DataSet, or
            /// reading table.DataSet fails.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal FrequencyDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by culture name, so "en-US" and "fr-FR" differ and the
                // table's locale is copied.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected FrequencyDataTable(SerializationInfo info, StreamingContext context) : 
                    base(info, context) {
                // The base constructor restores the table from the serialized data, and InitVars
                // runs after it against the restored columns.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataColumn FrequencyNameColumn {
                get {
                    return this.columnFrequencyName;
                }
            }
            
            /// <summary>
            /// Rows.Count includes rows marked Deleted until their changes are accepted.
            /// Browsable(false) hides this property from designer property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrequencyRow this[int index] {
                get {
                    return ((FrequencyRow)(this.Rows[index]));
                }
            }

            /// <summary>
            /// The synchronized add and remove accessors lock the table instance. This keeps
            /// concurrent subscribe and unsubscribe calls from overwriting each other's combined
            /// delegate.
            /// </summary>
            public event FrequencyRowChangeEventHandler FrequencyRowChanging {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.FrequencyRowChangingEvent = ((FrequencyRowChangeEventHandler)(Delegate.Combine(this.FrequencyRowChangingEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.FrequencyRowChangingEvent = ((FrequencyRowChangeEventHandler)(Delegate.Remove(this.FrequencyRowChangingEvent, value)));
                }
            }

            public event FrequencyRowChangeEventHandler FrequencyRowChanged {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.FrequencyRowChangedEvent = ((FrequencyRowChangeEventHandler)(Delegate.Combine(this.FrequencyRowChangedEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.FrequencyRowChangedEvent = ((FrequencyRowChangeEventHandler)(Delegate.Remove(this.FrequencyRowChangedEvent, value)));
                }
            }

            public event FrequencyRowChangeEventHandler FrequencyRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.FrequencyRowDeletingEvent = ((FrequencyRowChangeEventHandler)(Delegate.Combine(this.FrequencyRowDeletingEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.FrequencyRowDeletingEvent = ((FrequencyRowChangeEventHandler)(Delegate.Remove(this.FrequencyRowDeletingEvent, value)));
                }
            }
            
            public event FrequencyRowChangeEventHandler FrequencyRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.FrequencyRowDeletedEvent = ((FrequencyRowChangeEventHandler)(Delegate.Combine(this.FrequencyRowDeletedEvent, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.FrequencyRowDeletedEvent = ((FrequencyRowChangeEventHandler)(Delegate.Remove(this.FrequencyRowDeletedEvent, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddFrequencyRow(FrequencyRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrequencyRow AddFrequencyRow(string FrequencyName) {
                FrequencyRow rowFrequencyRow = ((FrequencyRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        FrequencyName};
                rowFrequencyRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFrequencyRow);
                return rowFrequencyRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FrequencyRow FindByID(int ID) {
                return ((FrequencyRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                FrequencyDataTable cln = ((FrequencyDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new FrequencyDataTable();
            }
        }
    }
}

#pragma warning restore 1591
