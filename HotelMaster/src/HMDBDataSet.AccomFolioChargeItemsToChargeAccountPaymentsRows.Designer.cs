using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
namespace HotelMaster;

public partial class HMDBDataSet : DataSet
{
	public partial class AccomFolioChargeItemsRow : DataRow
	{
		[DebuggerNonUserCode]
		public decimal SalesTax1Perc
		{
			get
			{
				try
				{
					return (decimal)this[Ⴐ.SalesTax1PercColumn];
				}
				catch (InvalidCastException innerException)
				{
					throw new StrongTypingException("الحقل \"SalesTax1Perc\" يحتوي على قيمهة قيمة متفقدة.", innerException);
				}
			}
			set
			{
				this[Ⴐ.SalesTax1PercColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public decimal SalesTax1Amount
		{
			get
			{
				try
				{
					return (decimal)this[Ⴐ.SalesTax1AmountColumn];
				}
				catch (InvalidCastException innerException)
				{
					throw new StrongTypingException("الحقل \"SalesTax1Amount\" يحتوي على قيمهة قيمة متفقدة.", innerException);
				}
			}
			set
			{
				this[Ⴐ.SalesTax1AmountColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public decimal SalesTax2Perc
		{
			get
			{
				try
				{
					return (decimal)this[Ⴐ.SalesTax2PercColumn];
				}
				catch (InvalidCastException innerException)
				{
					throw new StrongTypingException("الحقل \"SalesTax2Perc\" يحتوي على قيمهة قيمة متفقدة.", innerException);
				}
			}
			set
			{
				this[Ⴐ.SalesTax2PercColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public decimal SalesTax2Amount
		{
			get
			{
				try
				{
					return (decimal)this[Ⴐ.SalesTax2AmountColumn];
				}
				catch (InvalidCastException innerException)
				{
					throw new StrongTypingException("الحقل \"SalesTax2Amount\" يحتوي على قيمهة قيمة متفقدة.", innerException);
				}
			}
			set
			{
				this[Ⴐ.SalesTax2AmountColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public decimal SalesTax3Perc
		{
			get
			{
				try
				{
					return (decimal)this[Ⴐ.SalesTax3PercColumn];
				}
				catch (InvalidCastException innerException)
				{
					throw new StrongTypingException("الحقل \"SalesTax3Perc\" يحتوي على قيمهة قيمة متفقدة.", innerException);
				}
			}
			set
			{
				this[Ⴐ.SalesTax3PercColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public decimal SalesTax3Amount
		{
			get
			{
				try
				{
					return (decimal)this[Ⴐ.SalesTax3AmountColumn];
				}
				catch (InvalidCastException innerException)
				{
					throw new StrongTypingException("الحقل \"SalesTax3Amount\" يحتوي على قيمهة قيمة متفقدة.", innerException);
				}
			}
			set
			{
				this[Ⴐ.SalesTax3AmountColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public decimal NetCharge
		{
			get
			{
				try
				{
					return (decimal)this[Ⴐ.NetChargeColumn];
				}
				catch (InvalidCastException innerException)
				{
					throw new StrongTypingException("الحقل \"NetCharge\" يحتوي على قيمهة قيمة متفقدة.", innerException);
				}
			}
			set
			{
				this[Ⴐ.NetChargeColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public decimal DisplayTotalCharge
		{
			get
			{
				try
				{
					return (decimal)this[Ⴐ.DisplayTotalChargeColumn];
				}
				catch (InvalidCastException innerException)
				{
					throw new StrongTypingException("الحقل \"DisplayTotalCharge\" يحتوي على قيمهة قيمة متفقدة.", innerException);
				}
			}
			set
			{
				this[Ⴐ.DisplayTotalChargeColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public AccountTypesRow AccountTypesRow
		{
			get
			{
				return (AccountTypesRow)GetParentRow(base.Table.ParentRelations["FK_AccomFolioChargeItems_AccountTypes"]);
			}
			set
			{
				SetParentRow(value, base.Table.ParentRelations["FK_AccomFolioChargeItems_AccountTypes"]);
			}
		}

		[DebuggerNonUserCode]
		public UnitAllocationsRow UnitAllocationsRow
		{
			get
			{
				return (UnitAllocationsRow)GetParentRow(base.Table.ParentRelations["FK_AccomFolioChargeItems_UnitAllocations"]);
			}
			set
			{
				SetParentRow(value, base.Table.ParentRelations["FK_AccomFolioChargeItems_UnitAllocations"]);
			}
		}

		[DebuggerNonUserCode]
		public bool IsDescriptionNull()
		{
			return IsNull(Ⴐ.DescriptionColumn);
		}

		[DebuggerNonUserCode]
		public void SetDescriptionNull()
		{
			this[Ⴐ.DescriptionColumn] = Convert.DBNull;
		}

		[DebuggerNonUserCode]
		public bool IsGrossChargeNull()
		{
			return IsNull(Ⴐ.GrossChargeColumn);
		}

		[DebuggerNonUserCode]
		public void SetGrossChargeNull()
		{
			this[Ⴐ.GrossChargeColumn] = Convert.DBNull;
		}

		[DebuggerNonUserCode]
		public bool IsSalesTax1PercNull()
		{
			return IsNull(Ⴐ.SalesTax1PercColumn);
		}

		[DebuggerNonUserCode]
		public void SetSalesTax1PercNull()
		{
			this[Ⴐ.SalesTax1PercColumn] = Convert.DBNull;
		}

		[DebuggerNonUserCode]
		public bool IsSalesTax1AmountNull()
		{
			return IsNull(Ⴐ.SalesTax1AmountColumn);
		}

		[DebuggerNonUserCode]
		public void SetSalesTax1AmountNull()
		{
			this[Ⴐ.SalesTax1AmountColumn] = Convert.DBNull;
		}

		[DebuggerNonUserCode]
		public bool IsSalesTax2PercNull()
		{
			return IsNull(Ⴐ.SalesTax2PercColumn);
		}

		[DebuggerNonUserCode]
		public void SetSalesTax2PercNull()
		{
			this[Ⴐ.SalesTax2PercColumn] = Convert.DBNull;
		}

		[DebuggerNonUserCode]
		public bool IsSalesTax2AmountNull()
		{
			return IsNull(Ⴐ.SalesTax2AmountColumn);
		}

		[DebuggerNonUserCode]
		public void SetSalesTax2AmountNull()
		{
			this[Ⴐ.SalesTax2AmountColumn] = Convert.DBNull;
		}

		[DebuggerNonUserCode]
		public bool IsSalesTax3PercNull()
		{
			return IsNull(Ⴐ.SalesTax3PercColumn);
		}

		[DebuggerNonUserCode]
		public void SetSalesTax3PercNull()
		{
			this[Ⴐ.SalesTax3PercColumn] = Convert.DBNull;
		}

		[DebuggerNonUserCode]
		public bool IsSalesTax3AmountNull()
		{
			return IsNull(Ⴐ.SalesTax3AmountColumn);
		}

		[DebuggerNonUserCode]
		public void SetSalesTax3AmountNull()
		{
			this[Ⴐ.SalesTax3AmountColumn] = Convert.DBNull;
		}

		[DebuggerNonUserCode]
		public bool IsNetChargeNull()
		{
			return IsNull(Ⴐ.NetChargeColumn);
		}

		[DebuggerNonUserCode]
		public void SetNetChargeNull()
		{
			this[Ⴐ.NetChargeColumn] = Convert.DBNull;
		}

		[DebuggerNonUserCode]
		public bool IsDisplayTotalChargeNull()
		{
			return IsNull(Ⴐ.DisplayTotalChargeColumn);
		}

		[DebuggerNonUserCode]
		public void SetDisplayTotalChargeNull()
		{
			this[Ⴐ.DisplayTotalChargeColumn] = Convert.DBNull;
		}
	}

	[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	public class ZonesRow : DataRow
	{
		private ZonesDataTable tableZones;

		[DebuggerNonUserCode]
		internal ZonesRow(DataRowBuilder rb)
			: base(rb)
		{
			tableZones = (ZonesDataTable)base.Table;
		}

		[DebuggerNonUserCode]
		public int ID
		{
			get
			{
				return (int)this[tableZones.IDColumn];
			}
			set
			{
				this[tableZones.IDColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public string Name
		{
			get
			{
				return (string)this[tableZones.NameColumn];
			}
			set
			{
				this[tableZones.NameColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public bool Archived
		{
			get
			{
				return (bool)this[tableZones.ArchivedColumn];
			}
			set
			{
				this[tableZones.ArchivedColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public int SortOrder
		{
			get
			{
				try
				{
					return (int)this[tableZones.SortOrderColumn];
				}
				catch (InvalidCastException innerException)
				{
					throw new StrongTypingException("الحقل \"SortOrder\" يحتوي على قيمهة قيمة متفقدة.", innerException);
				}
			}
			set
			{
				this[tableZones.SortOrderColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public bool IsSortOrderNull()
		{
			return IsNull(tableZones.SortOrderColumn);
		}

		[DebuggerNonUserCode]
		public void SetSortOrderNull()
		{
			this[tableZones.SortOrderColumn] = Convert.DBNull;
		}

		[DebuggerNonUserCode]
		public UnitsRow[] GetUnitsRows()
		{
			if (base.Table.ChildRelations["FK_Units_Zones"] == null)
			{
				return new UnitsRow[0];
			}
			return (UnitsRow[])GetChildRows(base.Table.ChildRelations["FK_Units_Zones"]);
		}
	}

	[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	public class AccountTypesRow : DataRow
	{
		private AccountTypesDataTable tableAccountTypes;

		[DebuggerNonUserCode]
		internal AccountTypesRow(DataRowBuilder rb)
			: base(rb)
		{
			tableAccountTypes = (AccountTypesDataTable)base.Table;
		}

		[DebuggerNonUserCode]
		public int ID
		{
			get
			{
				return (int)this[tableAccountTypes.IDColumn];
			}
			set
			{
				this[tableAccountTypes.IDColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public string AccountTypeName
		{
			get
			{
				return (string)this[tableAccountTypes.AccountTypeNameColumn];
			}
			set
			{
				this[tableAccountTypes.AccountTypeNameColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public bool SalesTax1Eligible
		{
			get
			{
				return (bool)this[tableAccountTypes.SalesTax1EligibleColumn];
			}
			set
			{
				this[tableAccountTypes.SalesTax1EligibleColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public bool SalesTax2Eligible
		{
			get
			{
				return (bool)this[tableAccountTypes.SalesTax2EligibleColumn];
			}
			set
			{
				this[tableAccountTypes.SalesTax2EligibleColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public bool SalesTax3Eligible
		{
			get
			{
				return (bool)this[tableAccountTypes.SalesTax3EligibleColumn];
			}
			set
			{
				this[tableAccountTypes.SalesTax3EligibleColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public bool Archived
		{
			get
			{
				return (bool)this[tableAccountTypes.ArchivedColumn];
			}
			set
			{
				this[tableAccountTypes.ArchivedColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public AccomFolioChargeItemsRow[] GetAccomFolioChargeItemsRows()
		{
			if (base.Table.ChildRelations["FK_AccomFolioChargeItems_AccountTypes"] == null)
			{
				return new AccomFolioChargeItemsRow[0];
			}
			return (AccomFolioChargeItemsRow[])GetChildRows(base.Table.ChildRelations["FK_AccomFolioChargeItems_AccountTypes"]);
		}

		[DebuggerNonUserCode]
		public ExtraItemRecordsRow[] GetExtraItemRecordsRows()
		{
			if (base.Table.ChildRelations["FK_ExtraItemRecords_AccountTypes"] == null)
			{
				return new ExtraItemRecordsRow[0];
			}
			return (ExtraItemRecordsRow[])GetChildRows(base.Table.ChildRelations["FK_ExtraItemRecords_AccountTypes"]);
		}

		[DebuggerNonUserCode]
		public ExtraItemTaskTypesRow[] GetExtraItemTaskTypesRows()
		{
			if (base.Table.ChildRelations["FK_ExtraItemTaskTypes_AccountTypes"] == null)
			{
				return new ExtraItemTaskTypesRow[0];
			}
			return (ExtraItemTaskTypesRow[])GetChildRows(base.Table.ChildRelations["FK_ExtraItemTaskTypes_AccountTypes"]);
		}

		[DebuggerNonUserCode]
		public TasksRow[] GetTasksRows()
		{
			if (base.Table.ChildRelations["FK_Tasks_AccountTypes"] == null)
			{
				return new TasksRow[0];
			}
			return (TasksRow[])GetChildRows(base.Table.ChildRelations["FK_Tasks_AccountTypes"]);
		}
	}

	[GeneratedCode("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
	public partial class ChargeAccountPaymentsRow : DataRow
	{
		private ChargeAccountPaymentsDataTable tableChargeAccountPayments;

		[DebuggerNonUserCode]
		internal ChargeAccountPaymentsRow(DataRowBuilder rb)
			: base(rb)
		{
			tableChargeAccountPayments = (ChargeAccountPaymentsDataTable)base.Table;
		}

		[DebuggerNonUserCode]
		public int ID
		{
			get
			{
				return (int)this[tableChargeAccountPayments.IDColumn];
			}
			set
			{
				this[tableChargeAccountPayments.IDColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public int ChargeAcctID
		{
			get
			{
				return (int)this[tableChargeAccountPayments.ChargeAcctIDColumn];
			}
			set
			{
				this[tableChargeAccountPayments.ChargeAcctIDColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public DateTime PaymentDate
		{
			get
			{
				return (DateTime)this[tableChargeAccountPayments.PaymentDateColumn];
			}
			set
			{
				this[tableChargeAccountPayments.PaymentDateColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public int PaymentTypeID
		{
			get
			{
				return (int)this[tableChargeAccountPayments.PaymentTypeIDColumn];
			}
			set
			{
				this[tableChargeAccountPayments.PaymentTypeIDColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public decimal PayOffAmount
		{
			get
			{
				return (decimal)this[tableChargeAccountPayments.PayOffAmountColumn];
			}
			set
			{
				this[tableChargeAccountPayments.PayOffAmountColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public decimal PayMethSurPerc
		{
			get
			{
				return (decimal)this[tableChargeAccountPayments.PayMethSurPercColumn];
			}
			set
			{
				this[tableChargeAccountPayments.PayMethSurPercColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public decimal PayMethSurAmount
		{
			get
			{
				return (decimal)this[tableChargeAccountPayments.PayMethSurAmountColumn];
			}
			set
			{
				this[tableChargeAccountPayments.PayMethSurAmountColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public decimal TotalPayment
		{
			get
			{
				return (decimal)this[tableChargeAccountPayments.TotalPaymentColumn];
			}
			set
			{
				this[tableChargeAccountPayments.TotalPaymentColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public string POSReceipt
		{
			get
			{
				try
				{
					return (string)this[tableChargeAccountPayments.POSReceiptColumn];
				}
				catch (InvalidCastException innerException)
				{
					throw new StrongTypingException("الحقل \"POSReceipt\" يحتوي على قيمهة قيمة متفقدة.", innerException);
				}
			}
			set
			{
				this[tableChargeAccountPayments.POSReceiptColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public bool PaymentNotRefund
		{
			get
			{
				return (bool)this[tableChargeAccountPayments.PaymentNotRefundColumn];
			}
			set
			{
				this[tableChargeAccountPayments.PaymentNotRefundColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public int RebalanceResID
		{
			get
			{
				try
				{
					return (int)this[tableChargeAccountPayments.RebalanceResIDColumn];
				}
				catch (InvalidCastException innerException)
				{
					throw new StrongTypingException("الحقل \"RebalanceResID\" يحتوي على قيمهة قيمة متفقدة.", innerException);
				}
			}
			set
			{
				this[tableChargeAccountPayments.RebalanceResIDColumn] = value;
			}
		}

		[DebuggerNonUserCode]
		public ChargeAccountsRow ChargeAccountsRow
		{
			get
			{
				return (ChargeAccountsRow)GetParentRow(base.Table.ParentRelations["FK_ChargeAccountPayments_ChargeAccounts"]);
			}
			set
			{
				SetParentRow(value, base.Table.ParentRelations["FK_ChargeAccountPayments_ChargeAccounts"]);
			}
		}

		[DebuggerNonUserCode]
		public PaymentTypesRow PaymentTypesRow
		{
			get
			{
				return (PaymentTypesRow)GetParentRow(base.Table.ParentRelations["FK_ChargeAccountPayments_PaymentMethods"]);
			}
			set
			{
				SetParentRow(value, base.Table.ParentRelations["FK_ChargeAccountPayments_PaymentMethods"]);
			}
		}

		[DebuggerNonUserCode]
		public bool IsPOSReceiptNull()
		{
			return IsNull(tableChargeAccountPayments.POSReceiptColumn);
		}

		[DebuggerNonUserCode]
		public void SetPOSReceiptNull()
		{
			this[tableChargeAccountPayments.POSReceiptColumn] = Convert.DBNull;
		}
	}
}
