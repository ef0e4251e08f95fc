using System;
using System.CodeDom.Compiler;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace HotelMaster
{
	public partial class HMDBDataSet : DataSet
	{
		public partial class AccountTypesDataTable : TypedTableBase<AccountTypesRow>
		{
			[DebuggerNonUserCode]
			public AccountTypesRow AddAccountTypesRow(string AccountTypeName, bool SalesTax1Eligible, bool SalesTax2Eligible, bool SalesTax3Eligible, bool Archived)
			{
				AccountTypesRow accountTypesRow = (AccountTypesRow)this.NewRow();
				object[] values = new object[6];
				values[1] = AccountTypeName;
				values[2] = SalesTax1Eligible;
				values[3] = SalesTax2Eligible;
				values[4] = SalesTax3Eligible;
				values[5] = Archived;
				accountTypesRow.ItemArray = values;
				this.Rows.Add(accountTypesRow);
				return accountTypesRow;
			}

			[DebuggerNonUserCode]
			public AccountTypesRow FindByID(int ID)
			{
				return (AccountTypesRow)this.Rows.Find(new object[1] { ID });
			}

			[DebuggerNonUserCode]
			public override DataTable Clone()
			{
				AccountTypesDataTable obj = (AccountTypesDataTable)base.Clone();
				obj.InitVars();
				return obj;
			}

			[DebuggerNonUserCode]
			protected override DataTable CreateInstance()
			{
				return new AccountTypesDataTable();
			}

			[DebuggerNonUserCode]
			internal void InitVars()
			{
				Ⴄ = this.Columns["ID"];
				this.Ⴀ = this.Columns["AccountTypeName"];
				Ⴈ = this.Columns["SalesTax1Eligible"];
				Ⴗ = this.Columns["SalesTax2Eligible"];
				bur = this.Columns["SalesTax3Eligible"];
				Ⴅ = this.Columns["Archived"];
			}

			[DebuggerNonUserCode]
			private void InitClass()
			{
				Ⴄ = new DataColumn("ID", typeof(int), null, MappingType.Element);
				this.Columns.Add(Ⴄ);
				this.Ⴀ = new DataColumn("AccountTypeName", typeof(string), null, MappingType.Element);
				this.Columns.Add(this.Ⴀ);
				Ⴈ = new DataColumn("SalesTax1Eligible", typeof(bool), null, MappingType.Element);
				this.Columns.Add(Ⴈ);
				Ⴗ = new DataColumn("SalesTax2Eligible", typeof(bool), null, MappingType.Element);
				this.Columns.Add(Ⴗ);
				bur = new DataColumn("SalesTax3Eligible", typeof(bool), null, MappingType.Element);
				this.Columns.Add(bur);
				Ⴅ = new DataColumn("Archived", typeof(bool), null, MappingType.Element);
				this.Columns.Add(Ⴅ);
				this.Constraints.Add(new UniqueConstraint("Constraint1", new DataColumn[1] { Ⴄ }, true));
				Ⴄ.AutoIncrement = true;
				Ⴄ.AutoIncrementSeed = -1L;
				Ⴄ.AutoIncrementStep = -1L;
				Ⴄ.AllowDBNull = false;
				Ⴄ.ReadOnly = true;
				Ⴄ.Unique = true;
				this.Ⴀ.AllowDBNull = false;
				this.Ⴀ.MaxLength = 50;
				Ⴈ.AllowDBNull = false;
				Ⴗ.AllowDBNull = false;
				bur.AllowDBNull = false;
				Ⴅ.AllowDBNull = false;
			}

			[DebuggerNonUserCode]
			public AccountTypesRow NewAccountTypesRow()
			{
				return (AccountTypesRow)this.NewRow();
			}

			[DebuggerNonUserCode]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new AccountTypesRow(builder);
			}

			[DebuggerNonUserCode]
			protected override Type GetRowType()
			{
				return typeof(AccountTypesRow);
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if (but != null)
				{
					but(this, new AccountTypesRowChangeEvent((AccountTypesRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if (bus != null)
				{
					bus(this, new AccountTypesRowChangeEvent((AccountTypesRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if (buv != null)
				{
					buv(this, new AccountTypesRowChangeEvent((AccountTypesRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if (buu != null)
				{
					buu(this, new AccountTypesRowChangeEvent((AccountTypesRow)e.Row, e.Action));
				}
			}

			[DebuggerNonUserCode]
			public void RemoveAccountTypesRow(AccountTypesRow row)
			{
				this.Rows.Remove(row);
			}

			[DebuggerNonUserCode]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs)
			{
				XmlSchemaComplexType xmlSchemaComplexType = new XmlSchemaComplexType();
				XmlSchemaSequence xmlSchemaSequence = new XmlSchemaSequence();
				HMDBDataSet hMDBDataSet = new HMDBDataSet();
				XmlSchemaAny xmlSchemaAny = new XmlSchemaAny();
				xmlSchemaAny.Namespace = hMDBDataSet.Namespace;
				xmlSchemaAny.MinOccurs = 0m;
				xmlSchemaAny.MaxOccurs = decimal.MaxValue;
				xmlSchemaAny.ProcessContents = XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny);
				XmlSchemaAny xmlSchemaAny2 = new XmlSchemaAny();
				xmlSchemaAny2.Namespace = "http://www.w3.org/2001/XMLSchema";
				xmlSchemaAny2.MinOccurs = 1m;
				xmlSchemaAny2.ProcessContents = XmlSchemaContentProcessing.Lax;
				xmlSchemaSequence.Items.Add(xmlSchemaAny2);
				XmlSchemaAttribute xmlSchemaAttribute = new XmlSchemaAttribute();
				xmlSchemaAttribute.Name = "namespace";
				xmlSchemaAttribute.FixedValue = hMDBDataSet.Namespace;
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute);
				XmlSchemaAttribute xmlSchemaAttribute2 = new XmlSchemaAttribute();
				xmlSchemaAttribute2.Name = "tableTypeName";
				xmlSchemaAttribute2.FixedValue = "AccountTypesDataTable";
				xmlSchemaComplexType.Attributes.Add(xmlSchemaAttribute2);
				xmlSchemaComplexType.Particle = xmlSchemaSequence;
				XmlSchema xmlSchema = hMDBDataSet.GetSchemaSerializable();
				if (xs.Contains(xmlSchema.TargetNamespace))
				{
					using (MemoryStream memoryStream = new MemoryStream())
					using (MemoryStream memoryStream2 = new MemoryStream())
					{
						xmlSchema.Write(memoryStream);
						IEnumerator enumerator = xs.Schemas(xmlSchema.TargetNamespace).GetEnumerator();
						while (enumerator.MoveNext())
						{
							XmlSchema schema = (XmlSchema)enumerator.Current;
							memoryStream2.SetLength(0L);
							schema.Write(memoryStream2);
							if (memoryStream.Length != memoryStream2.Length)
							{
								continue;
							}
							memoryStream.Position = 0L;
							memoryStream2.Position = 0L;
							while (memoryStream.Position != memoryStream.Length && memoryStream.ReadByte() == memoryStream2.ReadByte())
							{
							}
							if (memoryStream.Position == memoryStream.Length)
							{
								return xmlSchemaComplexType;
							}
						}
					}
				}
				xs.Add(xmlSchema);
				return xmlSchemaComplexType;
			}
		}

		[XmlSchemaProvider("GetTypedTableSchema")]
		[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		[Serializable]
		public partial class ChargeAccountPaymentsDataTable : TypedTableBase<ChargeAccountPaymentsRow>
		{
			private DataColumn columnID;

			private DataColumn columnChargeAcctID;

			private DataColumn columnPaymentDate;

			private DataColumn columnPaymentTypeID;

			private DataColumn columnPayOffAmount;

			private DataColumn columnPayMethSurPerc;

			private DataColumn columnPayMethSurAmount;

			private DataColumn columnTotalPayment;

			private DataColumn columnPOSReceipt;

			private DataColumn columnPaymentNotRefund;

			private DataColumn columnRebalanceResID;

			private ChargeAccountPaymentsRowChangeEventHandler chargeAccountPaymentsRowChanging;

			private ChargeAccountPaymentsRowChangeEventHandler chargeAccountPaymentsRowChanged;

			private ChargeAccountPaymentsRowChangeEventHandler chargeAccountPaymentsRowDeleting;

			private ChargeAccountPaymentsRowChangeEventHandler chargeAccountPaymentsRowDeleted;

			[DebuggerNonUserCode]
			public ChargeAccountPaymentsDataTable()
			{
				this.TableName = "ChargeAccountPayments";
				this.BeginInit();
				InitClass();
				this.EndInit();
			}

			[DebuggerNonUserCode]
			internal ChargeAccountPaymentsDataTable(DataTable table)
			{
				this.TableName = table.TableName;
				if (table.CaseSensitive != table.DataSet.CaseSensitive)
				{
					this.CaseSensitive = table.CaseSensitive;
				}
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
			protected ChargeAccountPaymentsDataTable(SerializationInfo info, StreamingContext context)
				: base(info, context)
			{
				InitVars();
			}

			[DebuggerNonUserCode]
			public DataColumn IDColumn
			{
				get
				{
					return columnID;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn ChargeAcctIDColumn
			{
				get
				{
					return columnChargeAcctID;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn PaymentDateColumn
			{
				get
				{
					return columnPaymentDate;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn PaymentTypeIDColumn
			{
				get
				{
					return columnPaymentTypeID;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn PayOffAmountColumn
			{
				get
				{
					return columnPayOffAmount;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn PayMethSurPercColumn
			{
				get
				{
					return columnPayMethSurPerc;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn PayMethSurAmountColumn
			{
				get
				{
					return columnPayMethSurAmount;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn TotalPaymentColumn
			{
				get
				{
					return columnTotalPayment;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn POSReceiptColumn
			{
				get
				{
					return columnPOSReceipt;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn PaymentNotRefundColumn
			{
				get
				{
					return columnPaymentNotRefund;
				}
			}

			[DebuggerNonUserCode]
			public DataColumn RebalanceResIDColumn
			{
				get
				{
					return columnRebalanceResID;
				}
			}

			[Browsable(false)]
			[DebuggerNonUserCode]
			public int Count
			{
				get
				{
					return this.Rows.Count;
				}
			}

			[DebuggerNonUserCode]
			public ChargeAccountPaymentsRow this[int index]
			{
				get
				{
					return (ChargeAccountPaymentsRow)this.Rows[index];
				}
			}

			public event ChargeAccountPaymentsRowChangeEventHandler ChargeAccountPaymentsRowChanging
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					chargeAccountPaymentsRowChanging = (ChargeAccountPaymentsRowChangeEventHandler)Delegate.Combine(chargeAccountPaymentsRowChanging, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					chargeAccountPaymentsRowChanging = (ChargeAccountPaymentsRowChangeEventHandler)Delegate.Remove(chargeAccountPaymentsRowChanging, value);
				}
			}

			public event ChargeAccountPaymentsRowChangeEventHandler ChargeAccountPaymentsRowChanged
			{
				[MethodImpl(MethodImplOptions.Synchronized)]
				add
				{
					chargeAccountPaymentsRowChanged = (ChargeAccountPaymentsRowChangeEventHandler)Delegate.Combine(chargeAccountPaymentsRowChanged, value);
				}
				[MethodImpl(MethodImplOptions.Synchronized)]
				remove
				{
					chargeAccountPaymentsRowChanged = (ChargeAccountPaymentsRowChangeEventHandler)Delegate.Remove(chargeAccountPaymentsRowChanged, value);
				}
			}
		}
	}
}
