/*
 * Maps one row of dbo.AccomFolioChargeItems to an object through LINQ to SQL. The row holds a
 * folio charge: a gross amount, three sales tax percentages and amounts, a net amount and a
 * display total, each stored as given and never worked out from the others. It also links the row
 * to an AccountType and a UnitAllocation. Every setter does nothing when the value is unchanged;
 * otherwise it raises PropertyChanging, stores the value, then raises PropertyChanged, so change
 * tracking and bound views see each edit. The association setters keep the integer foreign keys
 * and the other side's AccomFolioChargeItems collection in step with the referenced entity.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;
using System;

namespace HotelMaster
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AccomFolioChargeItems")]
	public class AccomFolioChargeItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name is passed on every PropertyChanging, so
		/// those listeners cannot tell which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _UnitAllocationID;
		
		private System.DateTime _Date;
		
		private int _AccountTypeID;
		
		private string _Description;
		
		private System.Nullable<decimal> _GrossCharge;
		
		private System.Nullable<decimal> _SalesTax1Perc;
		
		private System.Nullable<decimal> _SalesTax1Amount;
		
		private System.Nullable<decimal> _SalesTax2Perc;
		
		private System.Nullable<decimal> _SalesTax2Amount;
		
		private System.Nullable<decimal> _SalesTax3Perc;
		
		private System.Nullable<decimal> _SalesTax3Amount;
		
		private System.Nullable<decimal> _NetCharge;
		
		private System.Nullable<decimal> _DisplayTotalCharge;
		
		/// <summary>
		/// These EntityRef fields hold the related entity once it is loaded or assigned; their
		/// HasLoadedOrAssignedValue flag is what locks the matching ID setter.
		/// </summary>
		private EntityRef<AccountType> _AccountType;
		
		private EntityRef<UnitAllocation> _UnitAllocation;


		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;
		
		public AccomFolioChargeItem()
		{
			// A default EntityRef has nothing loaded or assigned, so a new item may have
			// UnitAllocationID and AccountTypeID set directly until a reference is attached.
			this._AccountType = default(EntityRef<AccountType>);
			this._UnitAllocation = default(EntityRef<UnitAllocation>);
		}

		/// <summary>
		/// IsDbGenerated means the key is not sent on insert, and AutoSync.OnInsert copies the
		/// identity value the database generates back into _ID after the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return _ID;
			}

			set
			{
				// The inequality check keeps a repeated assignment from raising events or marking
				// the entity as modified.
				if ((_ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitAllocationID", DbType="Int NOT NULL")]
		public int UnitAllocationID
		{
			get
			{
				return _UnitAllocationID;
			}

			set
			{
				if ((_UnitAllocationID != value))
				{
					// Once the UnitAllocation reference is loaded or assigned, a raw ID change
					// would disagree with it, so this throws; change the link through the
					// UnitAllocation property instead.
					if (this._UnitAllocation.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging();
					this._UnitAllocationID = value;
					this.SendPropertyChanged("UnitAllocationID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="DateTime NOT NULL")]
		public System.DateTime Date
		{
			get
			{
				return _Date;
			}

			set
			{
				if ((_Date != value))
				{
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountTypeID", DbType="Int NOT NULL")]
		public int AccountTypeID
		{
			get
			{
				return _AccountTypeID;
			}

			set
			{
				if ((_AccountTypeID != value))
				{
					// Same guard as UnitAllocationID: after AccountType is loaded or assigned, the
					// ID can only change through the AccountType property.
					if (this._AccountType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}

					this.SendPropertyChanging();
					this._AccountTypeID = value;
					this.SendPropertyChanged("AccountTypeID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(50)")]
		public string Description
		{
			get
			{
				return _Description;
			}

			set
			{
				// String inequality compares contents, so assigning an equal string raises no
				// events; null and empty count as different values.
				if ((_Description != value))
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> GrossCharge
		{
			get
			{
				return _GrossCharge;
			}

			set
			{
				// Lifted != on nullable decimals treats null and a number as different and two
				// nulls as equal, so setting null over null is a no-op.
				if ((_GrossCharge != value))
				{
					this.SendPropertyChanging();
					this._GrossCharge = value;
					this.SendPropertyChanged("GrossCharge");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax1Perc", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax1Perc
		{
			get
			{
				return _SalesTax1Perc;
			}

			set
			{
				if ((_SalesTax1Perc != value))
				{
					this.SendPropertyChanging();
					this._SalesTax1Perc = value;
					this.SendPropertyChanged("SalesTax1Perc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax1Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax1Amount
		{
			get
			{
				return _SalesTax1Amount;
			}

			set
			{
				if ((_SalesTax1Amount != value))
				{
					this.SendPropertyChanging();
					this._SalesTax1Amount = value;
					this.SendPropertyChanged("SalesTax1Amount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax2Perc", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax2Perc
		{
			get
			{
				return _SalesTax2Perc;
			}

			set
			{
				if ((_SalesTax2Perc != value))
				{
					this.SendPropertyChanging();
					this._SalesTax2Perc = value;
					this.SendPropertyChanged("SalesTax2Perc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax2Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax2Amount
		{
			get
			{
				return _SalesTax2Amount;
			}

			set
			{
				if ((_SalesTax2Amount != value))
				{
					this.SendPropertyChanging();
					this._SalesTax2Amount = value;
					this.SendPropertyChanged("SalesTax2Amount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax3Perc", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax3Perc
		{
			get
			{
				return _SalesTax3Perc;
			}

			set
			{
				if ((_SalesTax3Perc != value))
				{
					this.SendPropertyChanging();
					this._SalesTax3Perc = value;
					this.SendPropertyChanged("SalesTax3Perc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax3Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax3Amount
		{
			get
			{
				return _SalesTax3Amount;
			}

			set
			{
				if ((_SalesTax3Amount != value))
				{
					this.SendPropertyChanging();
					this._SalesTax3Amount = value;
					this.SendPropertyChanged("SalesTax3Amount");
				}
			}
		}

		/// <summary>
		/// Nothing here adds the tax amounts to or removes them from GrossCharge; callers must set
		/// NetCharge and DisplayTotalCharge themselves.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> NetCharge
		{
			get
			{
				return _NetCharge;
			}

			set
			{
				if ((_NetCharge != value))
				{
					this.SendPropertyChanging();
					this._NetCharge = value;
					this.SendPropertyChanged("NetCharge");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayTotalCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> DisplayTotalCharge
		{
			get
			{
				return _DisplayTotalCharge;
			}

			set
			{
				if ((_DisplayTotalCharge != value))
				{
					this.SendPropertyChanging();
					this._DisplayTotalCharge = value;
					this.SendPropertyChanged("DisplayTotalCharge");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccountType_AccomFolioChargeItem", Storage="_AccountType", ThisKey="AccountTypeID", OtherKey="ID", IsForeignKey=true)]
		public AccountType AccountType
		{
			get
			{
				return this._AccountType.Entity;
			}

			set
			{
				AccountType previousValue = this._AccountType.Entity;
				// The second test lets a first assignment go through even when it equals the
				// current Entity, for example null on an unloaded reference, so that it is
				// recorded as assigned.
				if (((previousValue != value) 
							|| (this._AccountType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The old parent is detached first, and this item is removed from its
						// collection, before the new reference is stored.
						this._AccountType.Entity = null;
						previousValue.AccomFolioChargeItems.Remove(this);
					}
					this._AccountType.Entity = value;
					if ((value != null))
					{
						value.AccomFolioChargeItems.Add(this);
						// The backing field is written directly because the AccountTypeID setter
						// would throw now that the reference is assigned; no separate
						// AccountTypeID change event is raised.
						this._AccountTypeID = value.ID;
					}
					else
					{
						// Clearing the reference sets the key to 0, the default int.
						this._AccountTypeID = default(int);
					}
					this.SendPropertyChanged("AccountType");
				}
			}
		}
		
		/// <summary>
		/// DeleteOnNull=true means that setting UnitAllocation to null marks this row for deletion
		/// on the next submit rather than leaving an orphan with key 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitAllocation_AccomFolioChargeItem", Storage="_UnitAllocation", ThisKey="UnitAllocationID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
						previousValue.AccomFolioChargeItems.Remove(this);
					}
					this._UnitAllocation.Entity = value;
					if ((value != null))
					{
						value.AccomFolioChargeItems.Add(this);
						// As with AccountType, the key is copied from the new allocation's ID
						// straight into the field, bypassing the guarded setter.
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
		/// This is raised before a field changes, so a DataContext tracking this entity can take a
		/// copy of the original values first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new argument object carries the changed property's name; association setters report
		/// only "AccountType" or "UnitAllocation", not the ID they also change.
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
