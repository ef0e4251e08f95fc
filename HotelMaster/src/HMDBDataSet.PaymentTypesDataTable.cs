/*
 * Defines a typed DataTable for payment types with six columns: ID, TypeName, Surcharge, Card,
 * SortOrder and Archive. InitClass builds the column schema once, and InitVars rebinds the cached
 * column references whenever the base class has made the columns itself, as in deserialization or
 * Clone. Typed add, find and remove helpers wrap the untyped Rows collection. The row-change
 * overrides first run the base DataTable logic and then raise the matching typed event.
 * GetTypedTableSchema produces the XML schema type for the table and registers the owning
 * dataset's schema in the given schema set when it is not already there.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Xml.Schema;

namespace HotelMaster
{
    public partial class HMDBDataSet
    {
        public partial class PaymentTypesDataTable : TypedTableBase<PaymentTypesRow>
        {
            [DebuggerNonUserCode]
            public PaymentTypesDataTable()
            {
                // The name is set before InitClass so the table is named while its columns are
                // added, and the BeginInit/EndInit pair brackets the whole schema setup.
                this.TableName = "PaymentTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [DebuggerNonUserCode]
            internal PaymentTypesDataTable(DataTable table)
            {
                // Copies only table-level settings from an existing table and creates no columns
                // here. CaseSensitive, Locale and Namespace are copied only when they differ from
                // the source's owning DataSet, so the other values stay inherited. The source must
                // belong to a DataSet, otherwise reading table.DataSet fails with a null
                // reference.
                this.TableName = table.TableName;
                if (table.CaseSensitive != table.DataSet.CaseSensitive)
                {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared by their string names rather than by reference, because two
                // separate CultureInfo objects for the same culture are not the same instance.
                if (table.Locale.ToString() != table.DataSet.Locale.ToString())
                {
                    this.Locale = table.Locale;
                }
                if (table.Namespace != table.DataSet.Namespace)
                {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }

            [DebuggerNonUserCode]
            protected PaymentTypesDataTable(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
                : base(info, context)
            {
                // The base constructor restores the columns from the serialized data but does not
                // set this class's cached column references, so InitVars looks them up again by
                // name.
                this.InitVars();
            }

            [DebuggerNonUserCode]
            public DataColumn IDColumn
            {
                // Each column property returns the reference cached by InitClass or InitVars, so
                // it only reflects the current Columns collection after one of them has run.
                get { return Ⴄ; }
            }

            [DebuggerNonUserCode]
            public DataColumn TypeNameColumn
            {
                get { return Ⴍ; }
            }

            [DebuggerNonUserCode]
            public DataColumn SurchargeColumn
            {
                get { return Ⴐ; }
            }

            [DebuggerNonUserCode]
            public DataColumn CardColumn
            {
                get { return Ⴓ; }
            }

            [DebuggerNonUserCode]
            public DataColumn SortOrderColumn
            {
                get { return Ⴗ; }
            }

            [DebuggerNonUserCode]
            public DataColumn ArchiveColumn
            {
                get { return Ⴅ; }
            }

            [DebuggerNonUserCode]
            [Browsable(false)]
            public int Count
            {
                // Counts every row in Rows, including rows marked Deleted that have not yet been
                // accepted.
                get { return this.Rows.Count; }
            }

            [DebuggerNonUserCode]
            public PaymentTypesRow this[int index]
            {
                // The cast holds because NewRowFromBuilder creates every row in this table as a
                // PaymentTypesRow.
                get { return (PaymentTypesRow)this.Rows[index]; }
            }

            public event PaymentTypesRowChangeEventHandler PaymentTypesRowChanging
            {
                // Synchronized locks on the table instance, so concurrent subscribe and
                // unsubscribe calls do not lose handlers while the delegate is being combined or
                // removed.
                [MethodImpl(MethodImplOptions.Synchronized)]
                add { bxs = (PaymentTypesRowChangeEventHandler)Delegate.Combine(bxs, value); }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove { bxs = (PaymentTypesRowChangeEventHandler)Delegate.Remove(bxs, value); }
            }

            public event PaymentTypesRowChangeEventHandler PaymentTypesRowChanged
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add { bxt = (PaymentTypesRowChangeEventHandler)Delegate.Combine(bxt, value); }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove { bxt = (PaymentTypesRowChangeEventHandler)Delegate.Remove(bxt, value); }
            }

            public event PaymentTypesRowChangeEventHandler PaymentTypesRowDeleting
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add { bxu = (PaymentTypesRowChangeEventHandler)Delegate.Combine(bxu, value); }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove { bxu = (PaymentTypesRowChangeEventHandler)Delegate.Remove(bxu, value); }
            }

            public event PaymentTypesRowChangeEventHandler PaymentTypesRowDeleted
            {
                [MethodImpl(MethodImplOptions.Synchronized)]
                add { bxv = (PaymentTypesRowChangeEventHandler)Delegate.Combine(bxv, value); }
                [MethodImpl(MethodImplOptions.Synchronized)]
                remove { bxv = (PaymentTypesRowChangeEventHandler)Delegate.Remove(bxv, value); }
            }

            [DebuggerNonUserCode]
            public void AddPaymentTypesRow(PaymentTypesRow row)
            {
                this.Rows.Add(row);
            }

            [DebuggerNonUserCode]
            public PaymentTypesRow AddPaymentTypesRow(string TypeName, double Surcharge, bool Card, int SortOrder, bool Archive)
            {
                PaymentTypesRow newRow = (PaymentTypesRow)this.NewRow();
                // The values follow the column order set in InitClass. A null for ID keeps the
                // auto-increment value, so on a fresh table the first added row gets ID -1 and the
                // second gets -2.
                object[] values = new object[] { null, TypeName, Surcharge, Card, SortOrder, Archive };
                // Assigning ItemArray checks the whole array against the columns: a TypeName
                // longer than 50 characters, or a type mismatch, throws before anything is added.
                newRow.ItemArray = values;
                // Adding the row raises the changing and changed events, and it also checks the
                // unique ID constraint.
                this.Rows.Add(newRow);
                return newRow;
            }

            [DebuggerNonUserCode]
            public PaymentTypesRow FindByID(int ID)
            {
                // Searches on the primary key set up in InitClass and returns null when no row has
                // that ID.
                return (PaymentTypesRow)this.Rows.Find(new object[] { ID });
            }

            [DebuggerNonUserCode]
            public override DataTable Clone()
            {
                // base.Clone makes the copy through CreateInstance and copies the columns into it.
                // InitVars then points the copy's cached columns at its own columns instead of
                // this table's.
                PaymentTypesDataTable copy = (PaymentTypesDataTable)base.Clone();
                copy.InitVars();
                return copy;
            }

            [DebuggerNonUserCode]
            protected override DataTable CreateInstance()
            {
                return new PaymentTypesDataTable();
            }

            [DebuggerNonUserCode]
            internal void InitVars()
            {
                // Each lookup is by column name, so a missing or renamed column leaves that cached
                // reference null rather than throwing.
                Ⴄ = this.Columns["ID"];
                Ⴍ = this.Columns["TypeName"];
                Ⴐ = this.Columns["Surcharge"];
                Ⴓ = this.Columns["Card"];
                Ⴗ = this.Columns["SortOrder"];
                Ⴅ = this.Columns["Archive"];
            }

            [DebuggerNonUserCode]
            private void InitClass()
            {
                Ⴄ = new DataColumn("ID", typeof(int), null, MappingType.Element);
                this.Columns.Add(Ⴄ);
                Ⴍ = new DataColumn("TypeName", typeof(string), null, MappingType.Element);
                this.Columns.Add(Ⴍ);
                Ⴐ = new DataColumn("Surcharge", typeof(double), null, MappingType.Element);
                this.Columns.Add(Ⴐ);
                Ⴓ = new DataColumn("Card", typeof(bool), null, MappingType.Element);
                this.Columns.Add(Ⴓ);
                Ⴗ = new DataColumn("SortOrder", typeof(int), null, MappingType.Element);
                this.Columns.Add(Ⴗ);
                Ⴅ = new DataColumn("Archive", typeof(bool), null, MappingType.Element);
                this.Columns.Add(Ⴅ);
                // The final true makes ID the primary key, which FindByID depends on.
                this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[] { Ⴄ }, true));
                Ⴄ.AutoIncrement = true;
                // The seed and step of -1 give new rows the IDs -1, -2, -3 and so on. Any positive
                // ID values loaded into the table are kept apart from them.
                Ⴄ.AutoIncrementSeed = -1;
                Ⴄ.AutoIncrementStep = -1;
                Ⴄ.AllowDBNull = false;
                // Because ID is read-only, rows must get their IDs from auto-increment or from
                // loading data, not from assignment after the row exists.
                Ⴄ.ReadOnly = true;
                Ⴄ.Unique = true;
                Ⴍ.MaxLength = 50;
                // TypeName, Surcharge, Card and SortOrder can hold DBNull, but Archive must have a
                // value before the row is added.
                Ⴅ.AllowDBNull = false;
            }

            [DebuggerNonUserCode]
            public PaymentTypesRow NewPaymentTypesRow()
            {
                // Returns a detached row with default and auto-increment values filled in. It only
                // joins the table when it is passed to AddPaymentTypesRow.
                return (PaymentTypesRow)this.NewRow();
            }

            [DebuggerNonUserCode]
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
            {
                // The DataTable calls this override for every row it creates, and this is what
                // makes the typed casts elsewhere hold.
                return new PaymentTypesRow(builder);
            }

            [DebuggerNonUserCode]
            protected override Type GetRowType()
            {
                return typeof(PaymentTypesRow);
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanged(DataRowChangeEventArgs e)
            {
                // The base handlers run first, so the untyped RowChanged subscribers see each
                // change before the typed PaymentTypesRowChanged subscribers do.
                base.OnRowChanged(e);
                if (bxt != null)
                {
                    bxt(this, new PaymentTypesRowChangeEvent((PaymentTypesRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowChanging(DataRowChangeEventArgs e)
            {
                // An exception thrown by a PaymentTypesRowChanging subscriber propagates out of
                // the change and aborts it, in the same way as an untyped RowChanging handler.
                base.OnRowChanging(e);
                if (bxs != null)
                {
                    bxs(this, new PaymentTypesRowChangeEvent((PaymentTypesRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleted(DataRowChangeEventArgs e)
            {
                base.OnRowDeleted(e);
                if (bxv != null)
                {
                    bxv(this, new PaymentTypesRowChangeEvent((PaymentTypesRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            protected override void OnRowDeleting(DataRowChangeEventArgs e)
            {
                base.OnRowDeleting(e);
                if (bxu != null)
                {
                    bxu(this, new PaymentTypesRowChangeEvent((PaymentTypesRow)e.Row, e.Action));
                }
            }

            [DebuggerNonUserCode]
            public void RemovePaymentTypesRow(PaymentTypesRow row)
            {
                this.Rows.Remove(row);
            }

            [DebuggerNonUserCode]
            public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
            {
                XmlSchemaComplexType complexType = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                // A new dataset instance is created only to read its namespace and its
                // serializable schema.
                HMDBDataSet dataSet = new HMDBDataSet();

                XmlSchemaAny schemaAny = new XmlSchemaAny();
                // The first wildcard allows zero or more lax-validated elements from the XML
                // Schema namespace, which lets an inline schema come before the data.
                schemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
                schemaAny.MinOccurs = new decimal(0);
                schemaAny.MaxOccurs = decimal.MaxValue;
                schemaAny.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(schemaAny);

                XmlSchemaAny diffgramAny = new XmlSchemaAny();
                diffgramAny.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram wildcard requires at least one element and keeps the default
                // maximum of one.
                diffgramAny.MinOccurs = new decimal(1);
                diffgramAny.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(diffgramAny);

                XmlSchemaAttribute namespaceAttribute = new XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                // The fixed attribute values tie the schema type to this dataset's namespace and
                // to this table type.
                namespaceAttribute.FixedValue = dataSet.Namespace;
                complexType.Attributes.Add(namespaceAttribute);

                XmlSchemaAttribute typeNameAttribute = new XmlSchemaAttribute();
                typeNameAttribute.Name = "tableTypeName";
                typeNameAttribute.FixedValue = "PaymentTypesDataTable";
                complexType.Attributes.Add(typeNameAttribute);

                complexType.Particle = sequence;
                XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
                // When the set already holds schemas for the dataset's target namespace, each one
                // is serialized and compared byte by byte with this dataset's schema. A match
                // returns early so the same schema is not added twice.
                if (xs.Contains(dataSetSchema.TargetNamespace))
                {
                    MemoryStream ownStream = new MemoryStream();
                    MemoryStream otherStream = new MemoryStream();
                    try
                    {
                        XmlSchema schema = null;
                        dataSetSchema.Write(ownStream);
                        IEnumerator schemas = xs.Schemas(dataSetSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext())
                        {
                            schema = (XmlSchema)schemas.Current;
                            // The second stream is reused for each candidate, so it is truncated
                            // before each write.
                            otherStream.SetLength(0);
                            schema.Write(otherStream);
                            // Schemas of different serialized lengths are skipped without reading
                            // any bytes.
                            if (ownStream.Length == otherStream.Length)
                            {
                                ownStream.Position = 0;
                                otherStream.Position = 0;
                                // The loop reads both streams in step and stops at the end of this
                                // schema's bytes or after the first pair of bytes that differ.
                                while (ownStream.Position != ownStream.Length && ownStream.ReadByte() == otherStream.ReadByte())
                                {
                                }
                                if (ownStream.Position == ownStream.Length)
                                {
                                    return complexType;
                                }
                            }
                        }
                    }
                    finally
                    {
                        if (ownStream != null)
                        {
                            // Closing both streams in finally releases them on the early return as
                            // well.
                            ownStream.Close();
                        }
                        if (otherStream != null)
                        {
                            otherStream.Close();
                        }
                    }
                }
                // This is reached when the namespace is absent or no candidate ended the
                // comparison at the end of the stream, so the dataset schema is added to the set.
                xs.Add(dataSetSchema);
                return complexType;
            }
        }
    }
}
