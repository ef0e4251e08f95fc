/*
 * Keeps hotel feature records in a typed ADO.NET table with an auto-numbered ID key, a FeatureName
 * of at most 50 characters and an integer SortOrder. InitClass builds the columns and the primary
 * key and stores them in fields. Clone then rebinds those fields by name through InitVars on the
 * copy. The table's row events are raised first as the base DataTable events and then as typed
 * events with a FeaturesRow. GetTypedTableSchema describes the table for XML serialization and
 * registers the dataset schema in the caller's schema set only once.
 */
namespace HotelMaster {
    using System;
    using System.Data;
    using System.ComponentModel;
    using System.IO;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    
    public partial class HMDBDataSet : DataSet {
        
        public partial class FeaturesDataTable : TypedTableBase<FeaturesRow> {

            /// <summary>
            /// Handlers go into bvw, which OnRowDeleting invokes. The synchronized accessors lock
            /// the table instance, so two threads subscribing at the same time cannot lose a
            /// handler in the read-combine-write step.
            /// </summary>
            public event FeaturesRowChangeEventHandler FeaturesRowDeleting {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.bvw = ((FeaturesRowChangeEventHandler)(Delegate.Combine(this.bvw, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.bvw = ((FeaturesRowChangeEventHandler)(Delegate.Remove(this.bvw, value)));
                }
            }
            
            /// <summary>
            /// Handlers go into Ⴀ, which OnRowDeleted invokes after the base event has run.
            /// </summary>
            public event FeaturesRowChangeEventHandler FeaturesRowDeleted {
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                add {
                    this.Ⴀ = ((FeaturesRowChangeEventHandler)(Delegate.Combine(this.Ⴀ, value)));
                }
                [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
                remove {
                    this.Ⴀ = ((FeaturesRowChangeEventHandler)(Delegate.Remove(this.Ⴀ, value)));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddFeaturesRow(FeaturesRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// The null in the ID slot leaves ID to AutoIncrement, so on a fresh table the first
            /// call gets ID -1 and the next gets -2. Rows.Add throws if a constraint fails, for
            /// example when FeatureName is longer than 50 characters.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FeaturesRow AddFeaturesRow(string FeatureName, int SortOrder) {
                FeaturesRow rowFeaturesRow = ((FeaturesRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        FeatureName,
                        SortOrder};
                rowFeaturesRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowFeaturesRow);
                return rowFeaturesRow;
            }
            
            /// <summary>
            /// Rows.Find searches on the primary key that InitClass sets on ID. It returns null
            /// when no row has that ID.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FeaturesRow FindByID(int ID) {
                return ((FeaturesRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            /// <summary>
            /// The clone holds the columns that base.Clone copied. InitVars looks them up by name
            /// so the clone's column fields point at its own columns and not at this table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override DataTable Clone() {
                FeaturesDataTable cln = ((FeaturesDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// base.Clone builds the copy through this override, which is why the cast to
            /// FeaturesDataTable in Clone succeeds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataTable CreateInstance() {
                return new FeaturesDataTable();
            }
            
            /// <summary>
            /// Each field gets null if the table has no column with that exact name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.Ⴈ = base.Columns["ID"];
                this.Ⴓ = base.Columns["FeatureName"];
                this.Ⴃ = base.Columns["SortOrder"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.Ⴈ = new DataColumn("ID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.Ⴈ);
                this.Ⴓ = new DataColumn("FeatureName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.Ⴓ);
                this.Ⴃ = new DataColumn("SortOrder", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.Ⴃ);
                // Passing true marks ID as the primary key, and FindByID depends on that key.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] {
                                this.Ⴈ}, true));
                this.Ⴈ.AutoIncrement = true;
                // With seed -1 and step -1, new rows get -1, -2, -3 and so on. These values stay
                // below zero, so they cannot equal a positive ID already in the table.
                this.Ⴈ.AutoIncrementSeed = -1;
                this.Ⴈ.AutoIncrementStep = -1;
                this.Ⴈ.AllowDBNull = false;
                this.Ⴈ.ReadOnly = true;
                this.Ⴈ.Unique = true;
                // Assigning a FeatureName longer than 50 characters throws instead of being cut
                // short.
                this.Ⴓ.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public FeaturesRow NewFeaturesRow() {
                return ((FeaturesRow)(this.NewRow()));
            }
            
            /// <summary>
            /// NewRow calls this to build each row, so the casts to FeaturesRow in AddFeaturesRow
            /// and NewFeaturesRow hold.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new FeaturesRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override Type GetRowType() {
                return typeof(FeaturesRow);
            }
            
            /// <summary>
            /// The base event fires before the typed event, and each handler receives e.Row cast to
            /// FeaturesRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                // The delegate is null when nobody has subscribed, so the call is skipped in that
                // case.
                if ((this.bvv != null)) {
                    this.bvv(this, new FeaturesRowChangeEvent(((FeaturesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.bvu != null)) {
                    this.bvu(this, new FeaturesRowChangeEvent(((FeaturesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.Ⴀ != null)) {
                    this.Ⴀ(this, new FeaturesRowChangeEvent(((FeaturesRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.bvw != null)) {
                    this.bvw(this, new FeaturesRowChangeEvent(((FeaturesRow)(e.Row)), e.Action));
                }
            }
            
            /// <summary>
            /// Rows.Remove takes the row out of the collection entirely instead of marking it
            /// Deleted. A later GetChanges therefore does not see it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemoveFeaturesRow(FeaturesRow row) {
                this.Rows.Remove(row);
            }
            
            /// <summary>
            /// The returned type allows any number of XML Schema elements followed by at least one
            /// diffgram element. Its fixed namespace and tableTypeName attributes identify this
            /// table inside the dataset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                HMDBDataSet ds = new HMDBDataSet();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "FeaturesDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A schema with the same target namespace may already be in the set, so it is
                // compared byte by byte before the dataset schema is added a second time.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    MemoryStream s1 = new MemoryStream();
                    MemoryStream s2 = new MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
                            // s2 is emptied and reused for each candidate schema, which avoids
                            // opening a new stream for every one.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Streams of different length cannot match, so the byte loop runs only
                            // when the lengths are equal.
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                // The loop stops at the first differing byte. Reaching the end of
                                // s1 means every byte matched, and then the existing schema is
                                // reused without adding dsSchema.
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
                        // The finally block closes both streams even when the method returns early
                        // from inside the loop.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // This line is reached when the set has no schema for the namespace or none
                // matched byte for byte.
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
