/*
 * Maps one row of the dbo.ExtraItemRecords table to a LINQ to SQL entity whose change
 * notifications let a DataContext track edits and submit them. The row holds a name, a date,
 * charge and unit amounts, three sales-tax percentage and amount pairs, and net and gross charges.
 * Every column setter does nothing when the value is unchanged. Otherwise it calls a partial
 * Changing hook, raises PropertyChanging, stores the field, raises PropertyChanged, then calls a
 * partial Changed hook. Three integer key columns are paired with EntityRef references to
 * AccountType, Department and UnitAllocation. Assigning a reference keeps the key and the parent's
 * ExtraItemRecords collection in step, and once a reference is loaded or assigned, its raw key
 * cannot be changed to a different value.
 */
using System;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;


namespace HotelMaster
{
	[System.Data.Linq.Mapping.TableAttribute(Name="dbo.ExtraItemRecords")]
	public partial class ExtraItemRecord : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// setters allocate nothing for it, but listeners cannot tell from it which property is
		/// about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds 0 on a new entity until it is inserted; AutoSync.OnInsert on the ID column then
		/// copies the database-generated identity back into it.
		/// </summary>
		private int _ID;
		
		private string _ExtraItemName;
		
		private int _DeptID;
		
		private int _AccountTypeID;
		
		private int _UnitAllocationID;
		
		/// <summary>
		/// Each nullable field maps to a nullable column, so null here means the column is NULL.
		/// </summary>
		private System.Nullable<System.DateTime> _ExtraDate;
		
		/// <summary>
		/// The decimal fields map to Decimal(18,2) columns, which keep two digits after the decimal
		/// point.
		/// </summary>
		private System.Nullable<decimal> _UnitCharge;
		
		private System.Nullable<decimal> _Units;
		
		private System.Nullable<decimal> _TotalCharge;
		
		private System.Nullable<decimal> _SalesTax1Perc;
		
		private System.Nullable<decimal> _SalesTax1Amount;
		
		private System.Nullable<decimal> _SalesTax2Perc;
		
		private System.Nullable<decimal> _SalesTax2Amount;
		
		private System.Nullable<decimal> _SalesTax3Perc;
		
		private System.Nullable<decimal> _SalesTax3Amount;
		
		private System.Nullable<decimal> _NetCharge;
		
		private System.Nullable<decimal> _GrossCharge;
		
		/// <summary>
		/// Each EntityRef holds the related parent entity. Its HasLoadedOrAssignedValue flag
		/// records whether that parent has been fetched or set, and the key setters and association
		/// setters below depend on that flag.
		/// </summary>
		private EntityRef<AccountType> _AccountType;
		
		private EntityRef<Department> _Department;

        private EntityRef<UnitAllocation> _UnitAllocation;

        #region Extensibility Method Definitions
		
		/// <summary>
		/// Any of these partial hooks without an implementing declaration in another part of the
		/// class is removed by the compiler along with every call to it, so unused hooks cost
		/// nothing at run time.
		/// </summary>
		partial void OnLoaded();
		
		/// <summary>
		/// LINQ to SQL calls OnValidate during SubmitChanges with the pending insert, update or
		/// delete action for this entity.
		/// </summary>
		partial void OnValidate(ChangeAction action);
		
		partial void OnCreated();
		
		/// <summary>
		/// Each Changing hook receives the new value before the field is written, so an
		/// implementation can inspect it or throw to reject it. The matching Changed hook runs only
		/// after PropertyChanged has fired.
		/// </summary>
		partial void OnIDChanging(int value);
		
		partial void OnIDChanged();
		
		partial void OnExtraItemNameChanging(string value);
		
		partial void OnExtraItemNameChanged();
		
		partial void OnDeptIDChanging(int value);
		
		partial void OnDeptIDChanged();
		
		partial void OnAccountTypeIDChanging(int value);
		
		partial void OnAccountTypeIDChanged();
		
		partial void OnUnitAllocationIDChanging(int value);
		
		partial void OnUnitAllocationIDChanged();
		
		partial void OnExtraDateChanging(System.Nullable<System.DateTime> value);
		
		partial void OnExtraDateChanged();
		
		partial void OnUnitChargeChanging(System.Nullable<decimal> value);
		
		partial void OnUnitChargeChanged();
		
		partial void OnUnitsChanging(System.Nullable<decimal> value);
		
		partial void OnUnitsChanged();
		
		partial void OnTotalChargeChanging(System.Nullable<decimal> value);
		
		partial void OnTotalChargeChanged();
		
		partial void OnSalesTax1PercChanging(System.Nullable<decimal> value);
		
		partial void OnSalesTax1PercChanged();
		
		partial void OnSalesTax1AmountChanging(System.Nullable<decimal> value);
		
		partial void OnSalesTax1AmountChanged();
		
		partial void OnSalesTax2PercChanging(System.Nullable<decimal> value);
		
		partial void OnSalesTax2PercChanged();
		
		partial void OnSalesTax2AmountChanging(System.Nullable<decimal> value);
		
		partial void OnSalesTax2AmountChanged();
		
		partial void OnSalesTax3PercChanging(System.Nullable<decimal> value);
		
		partial void OnSalesTax3PercChanged();
		
		partial void OnSalesTax3AmountChanging(System.Nullable<decimal> value);
		
		partial void OnSalesTax3AmountChanged();
		
		partial void OnNetChargeChanging(System.Nullable<decimal> value);
		
		partial void OnNetChargeChanged();
		
		partial void OnGrossChargeChanging(System.Nullable<decimal> value);
		
		partial void OnGrossChargeChanged();
        #endregion

		/// <summary>
		/// Starts all three references in their empty default state with no parent loaded or
		/// assigned. OnCreated runs last, so a hook implementation sees the references already set
		/// up.
		/// </summary>
		public ExtraItemRecord()
		{
			this._AccountType = default(EntityRef<AccountType>);
			this._Department = default(EntityRef<Department>);
			this._UnitAllocation = default(EntityRef<UnitAllocation>);
			OnCreated();
		}
		
		/// <summary>
		/// Because IsDbGenerated is set, the context leaves ID out of the INSERT and lets the
		/// identity column supply it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Skipping equal values means reassigning the current ID raises no events and runs
				// no hooks, so the entity is not reported as changed.
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					// PropertyChanging must fire before the field is overwritten, because change
					// tracking can use it to capture the original values before the edit.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraItemName", DbType="NVarChar(50)")]
		public string ExtraItemName
		{
			get
			{
				return this._ExtraItemName;
			}
			set
			{
				// The string != operator compares contents, so assigning an equal string held in a
				// different instance changes nothing.
				if ((this._ExtraItemName != value))
				{
					this.OnExtraItemNameChanging(value);
					this.SendPropertyChanging();
					this._ExtraItemName = value;
					this.SendPropertyChanged("ExtraItemName");
					this.OnExtraItemNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeptID", DbType="Int NOT NULL")]
		public int DeptID
		{
			get
			{
				return this._DeptID;
			}
			set
			{
				if ((this._DeptID != value))
				{
					// After Department has been loaded or assigned, the key may only change
					// through the Department property. For example, if Department is set to a
					// parent whose ID is 5, setting DeptID to 7 throws, while setting it to 5 is a
					// no-op because of the equality check above.
					if (this._Department.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDeptIDChanging(value);
					this.SendPropertyChanging();
					this._DeptID = value;
					this.SendPropertyChanged("DeptID");
					this.OnDeptIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountTypeID", DbType="Int NOT NULL")]
		public int AccountTypeID
		{
			get
			{
				return this._AccountTypeID;
			}
			set
			{
				if ((this._AccountTypeID != value))
				{
					// The same rule applies here: once AccountType has been loaded or assigned,
					// only that property may change the key.
					if (this._AccountType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnAccountTypeIDChanging(value);
					this.SendPropertyChanging();
					this._AccountTypeID = value;
					this.SendPropertyChanged("AccountTypeID");
					this.OnAccountTypeIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitAllocationID", DbType="Int NOT NULL")]
		public int UnitAllocationID
		{
			get
			{
				return this._UnitAllocationID;
			}
			set
			{
				if ((this._UnitAllocationID != value))
				{
					// The same rule applies here: once UnitAllocation has been loaded or assigned,
					// only that property may change the key.
					if (this._UnitAllocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnUnitAllocationIDChanging(value);
					this.SendPropertyChanging();
					this._UnitAllocationID = value;
					this.SendPropertyChanged("UnitAllocationID");
					this.OnUnitAllocationIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> ExtraDate
		{
			get
			{
				return this._ExtraDate;
			}
			set
			{
				// Lifted nullable comparison treats two nulls as equal and treats null versus a
				// date as different, so clearing a date does raise the notifications.
				if ((this._ExtraDate != value))
				{
					this.OnExtraDateChanging(value);
					this.SendPropertyChanging();
					this._ExtraDate = value;
					this.SendPropertyChanged("ExtraDate");
					this.OnExtraDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> UnitCharge
		{
			get
			{
				return this._UnitCharge;
			}
			set
			{
				if ((this._UnitCharge != value))
				{
					this.OnUnitChargeChanging(value);
					this.SendPropertyChanging();
					this._UnitCharge = value;
					this.SendPropertyChanged("UnitCharge");
					this.OnUnitChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Units", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> Units
		{
			get
			{
				return this._Units;
			}
			set
			{
				if ((this._Units != value))
				{
					this.OnUnitsChanging(value);
					this.SendPropertyChanging();
					this._Units = value;
					this.SendPropertyChanged("Units");
					this.OnUnitsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TotalCharge
		{
			get
			{
				return this._TotalCharge;
			}
			set
			{
				if ((this._TotalCharge != value))
				{
					this.OnTotalChargeChanging(value);
					this.SendPropertyChanging();
					this._TotalCharge = value;
					this.SendPropertyChanged("TotalCharge");
					this.OnTotalChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax1Perc", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax1Perc
		{
			get
			{
				return this._SalesTax1Perc;
			}
			set
			{
				if ((this._SalesTax1Perc != value))
				{
					this.OnSalesTax1PercChanging(value);
					this.SendPropertyChanging();
					this._SalesTax1Perc = value;
					this.SendPropertyChanged("SalesTax1Perc");
					this.OnSalesTax1PercChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax1Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax1Amount
		{
			get
			{
				return this._SalesTax1Amount;
			}
			set
			{
				if ((this._SalesTax1Amount != value))
				{
					this.OnSalesTax1AmountChanging(value);
					this.SendPropertyChanging();
					this._SalesTax1Amount = value;
					this.SendPropertyChanged("SalesTax1Amount");
					this.OnSalesTax1AmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax2Perc", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax2Perc
		{
			get
			{
				return this._SalesTax2Perc;
			}
			set
			{
				if ((this._SalesTax2Perc != value))
				{
					this.OnSalesTax2PercChanging(value);
					this.SendPropertyChanging();
					this._SalesTax2Perc = value;
					this.SendPropertyChanged("SalesTax2Perc");
					this.OnSalesTax2PercChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax2Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax2Amount
		{
			get
			{
				return this._SalesTax2Amount;
			}
			set
			{
				if ((this._SalesTax2Amount != value))
				{
					this.OnSalesTax2AmountChanging(value);
					this.SendPropertyChanging();
					this._SalesTax2Amount = value;
					this.SendPropertyChanged("SalesTax2Amount");
					this.OnSalesTax2AmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax3Perc", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax3Perc
		{
			get
			{
				return this._SalesTax3Perc;
			}
			set
			{
				if ((this._SalesTax3Perc != value))
				{
					this.OnSalesTax3PercChanging(value);
					this.SendPropertyChanging();
					this._SalesTax3Perc = value;
					this.SendPropertyChanged("SalesTax3Perc");
					this.OnSalesTax3PercChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax3Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax3Amount
		{
			get
			{
				return this._SalesTax3Amount;
			}
			set
			{
				if ((this._SalesTax3Amount != value))
				{
					this.OnSalesTax3AmountChanging(value);
					this.SendPropertyChanging();
					this._SalesTax3Amount = value;
					this.SendPropertyChanged("SalesTax3Amount");
					this.OnSalesTax3AmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> NetCharge
		{
			get
			{
				return this._NetCharge;
			}
			set
			{
				if ((this._NetCharge != value))
				{
					this.OnNetChargeChanging(value);
					this.SendPropertyChanging();
					this._NetCharge = value;
					this.SendPropertyChanged("NetCharge");
					this.OnNetChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> GrossCharge
		{
			get
			{
				return this._GrossCharge;
			}
			set
			{
				if ((this._GrossCharge != value))
				{
					this.OnGrossChargeChanging(value);
					this.SendPropertyChanging();
					this._GrossCharge = value;
					this.SendPropertyChanged("GrossCharge");
					this.OnGrossChargeChanged();
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull makes LINQ to SQL delete this record at submit time if AccountType is set
		/// to null, instead of saving it with an empty key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccountType_ExtraItemRecord", Storage="_AccountType", ThisKey="AccountTypeID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public AccountType AccountType
		{
			get
			{
				return this._AccountType.Entity;
			}
			set
			{
				AccountType previousValue = this._AccountType.Entity;
				// The second condition lets an assignment through when the reference has not yet
				// been loaded or assigned. This holds even if the value equals the current Entity,
				// and the reference then becomes marked as assigned.
				if (((previousValue != value) 
							|| (this._AccountType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is cleared before this record is removed from the old
						// parent's collection. Anything that reads this record's AccountType
						// during the Remove therefore already sees it detached.
						this._AccountType.Entity = null;
						previousValue.ExtraItemRecords.Remove(this);
					}
					this._AccountType.Entity = value;
					if ((value != null))
					{
						value.ExtraItemRecords.Add(this);
						// Writes the backing field directly. Going through AccountTypeID would
						// throw, because the reference now counts as assigned, and no
						// AccountTypeID change notification is raised.
						this._AccountTypeID = value.ID;
					}
					else
					{
						// A null parent resets the key to 0. Because of DeleteOnNull, the record
						// is then deleted on submit.
						this._AccountTypeID = default(int);
					}
					this.SendPropertyChanged("AccountType");
				}
			}
		}
		
		/// <summary>
		/// Department works the same way as AccountType: it keeps DeptID and the department's
		/// ExtraItemRecords collection in step, and setting it to null marks the record for
		/// deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Department_ExtraItemRecord", Storage="_Department", ThisKey="DeptID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Department Department
		{
			get
			{
				return this._Department.Entity;
			}
			set
			{
				Department previousValue = this._Department.Entity;
				if (((previousValue != value) 
							|| (this._Department.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The reference is detached before the old department's collection is
						// updated, mirroring the AccountType setter.
						this._Department.Entity = null;
						previousValue.ExtraItemRecords.Remove(this);
					}
					this._Department.Entity = value;
					if ((value != null))
					{
						value.ExtraItemRecords.Add(this);
						// Bypasses the DeptID setter, which would throw now that the reference is
						// assigned.
						this._DeptID = value.ID;
					}
					else
					{
						this._DeptID = default(int);
					}
					this.SendPropertyChanged("Department");
				}
			}
		}
		
		/// <summary>
		/// UnitAllocation keeps UnitAllocationID and that parent's ExtraItemRecords collection in
		/// step; setting it to null marks the record for deletion.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitAllocation_ExtraItemRecord", Storage="_UnitAllocation", ThisKey="UnitAllocationID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public UnitAllocation UnitAllocation
		{
			get
			{
				return this._UnitAllocation.Entity;
			}
			set
			{
				UnitAllocation previousValue = this._UnitAllocation.Entity;
				if (((previousValue != value) 
							|| (this._UnitAllocation.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UnitAllocation.Entity = null;
						previousValue.ExtraItemRecords.Remove(this);
					}
					this._UnitAllocation.Entity = value;
					if ((value != null))
					{
						value.ExtraItemRecords.Add(this);
						// Bypasses the UnitAllocationID setter, which would throw now that the
						// reference is assigned.
						this._UnitAllocationID = value.ID;
					}
					else
					{
						this._UnitAllocationID = default(int);
					}
					this.SendPropertyChanged("UnitAllocation");
				}
			}
		}
		
		/// <summary>
		/// Raised by every setter before a field changes, always with the shared empty-name
		/// arguments.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
        public event PropertyChangedEventHandler PropertyChanged;
		
        /// <summary>
        /// Does nothing when there are no subscribers, so setters still work on an entity that no
        /// DataContext is tracking.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
        /// <summary>
        /// Allocates new arguments on each call, carrying the column property name or, from an
        /// association setter, the association's name, such as "Department".
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
