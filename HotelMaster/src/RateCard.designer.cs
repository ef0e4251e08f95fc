#pragma warning disable 1591

namespace HotelMaster
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RateCards")]
	public partial class RateCard : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _Type;
		
		private int _Code;
		
		private System.Nullable<decimal> _WeekNightCharge;
		
		private System.Nullable<decimal> _WkndNightCharge;
		
		private System.Nullable<decimal> _ExtraAdultNightCharge;
		
		private System.Nullable<decimal> _ExtraChildNightCharge;
		
		private System.Nullable<decimal> _SingleOccNightAdj;
		
		private System.Nullable<decimal> _WeeklyCharge;
		
		private System.Nullable<decimal> _MonthlyCharge;
		
		private System.Nullable<decimal> _FixedCharge;
		
		private System.Nullable<decimal> _ExtraAdultExtCharge;
		
		private System.Nullable<decimal> _ExtraChildExtCharge;
		
		private System.Nullable<decimal> _SingleOccExtAdj;
		
		private System.Nullable<bool> _Archived;
		
		private System.Nullable<decimal> _discountPercValue;
		
		private System.Nullable<decimal> _discountAmountValue;
		
		private System.Nullable<bool> _discountPerc;
		
		private System.Nullable<bool> _discountAmount;
		
		private string _GenderPrefOption;
		
		private string _LongDescription;
		
		private EntitySet<RateCardSeasonRate> _RateCardSeasonRates;
		
		private EntitySet<TemporaryUnitAllocation> _TemporaryUnitAllocations;
		
		private EntitySet<UnitAllocation> _UnitAllocations;
		
		private EntityRef<RateCode> _RateCode;
		
		private EntityRef<UnitType> _UnitType;

		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnTypeChanging(int value);
		partial void OnTypeChanged();
		partial void OnCodeChanging(int value);
		partial void OnCodeChanged();
		partial void OnWeekNightChargeChanging(System.Nullable<decimal> value);
		partial void OnWeekNightChargeChanged();
		partial void OnWkndNightChargeChanging(System.Nullable<decimal> value);
		partial void OnWkndNightChargeChanged();
		partial void OnExtraAdultNightChargeChanging(System.Nullable<decimal> value);
		partial void OnExtraAdultNightChargeChanged();
		partial void OnExtraChildNightChargeChanging(System.Nullable<decimal> value);
		partial void OnExtraChildNightChargeChanged();
		partial void OnSingleOccNightAdjChanging(System.Nullable<decimal> value);
		partial void OnSingleOccNightAdjChanged();
		partial void OnWeeklyChargeChanging(System.Nullable<decimal> value);
		partial void OnWeeklyChargeChanged();
		partial void OnMonthlyChargeChanging(System.Nullable<decimal> value);
		partial void OnMonthlyChargeChanged();
		partial void OnFixedChargeChanging(System.Nullable<decimal> value);
		partial void OnFixedChargeChanged();
		partial void OnExtraAdultExtChargeChanging(System.Nullable<decimal> value);
		partial void OnExtraAdultExtChargeChanged();
		partial void OnExtraChildExtChargeChanging(System.Nullable<decimal> value);
		partial void OnExtraChildExtChargeChanged();
		partial void OnSingleOccExtAdjChanging(System.Nullable<decimal> value);
		partial void OnSingleOccExtAdjChanged();
		partial void OnArchivedChanging(System.Nullable<bool> value);
		partial void OnArchivedChanged();
		partial void OndiscountPercValueChanging(System.Nullable<decimal> value);
		partial void OndiscountPercValueChanged();
		partial void OndiscountAmountValueChanging(System.Nullable<decimal> value);
		partial void OndiscountAmountValueChanged();
		partial void OndiscountPercChanging(System.Nullable<bool> value);
		partial void OndiscountPercChanged();
		partial void OndiscountAmountChanging(System.Nullable<bool> value);
		partial void OndiscountAmountChanged();
		#endregion

		public RateCard()
		{
			this._RateCardSeasonRates = new EntitySet<RateCardSeasonRate>(new Action<RateCardSeasonRate>(this.attach_RateCardSeasonRates), new Action<RateCardSeasonRate>(this.detach_RateCardSeasonRates));
			this._TemporaryUnitAllocations = new EntitySet<TemporaryUnitAllocation>(new Action<TemporaryUnitAllocation>(this.attach_TemporaryUnitAllocations), new Action<TemporaryUnitAllocation>(this.detach_TemporaryUnitAllocations));
			this._UnitAllocations = new EntitySet<UnitAllocation>(new Action<UnitAllocation>(this.attach_UnitAllocations), new Action<UnitAllocation>(this.detach_UnitAllocations));
			this._RateCode = default(EntityRef<RateCode>);
			this._UnitType = default(EntityRef<UnitType>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="Int NOT NULL")]
		public int Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					if (this._UnitType.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="Int NOT NULL")]
		public int Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					if (this._RateCode.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnCodeChanging(value);
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
					this.OnCodeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeekNightCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> WeekNightCharge
		{
			get
			{
				return this._WeekNightCharge;
			}
			set
			{
				if ((this._WeekNightCharge != value))
				{
					this.OnWeekNightChargeChanging(value);
					this.SendPropertyChanging();
					this._WeekNightCharge = value;
					this.SendPropertyChanged("WeekNightCharge");
					this.OnWeekNightChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WkndNightCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> WkndNightCharge
		{
			get
			{
				return this._WkndNightCharge;
			}
			set
			{
				if ((this._WkndNightCharge != value))
				{
					this.OnWkndNightChargeChanging(value);
					this.SendPropertyChanging();
					this._WkndNightCharge = value;
					this.SendPropertyChanged("WkndNightCharge");
					this.OnWkndNightChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraAdultNightCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExtraAdultNightCharge
		{
			get
			{
				return this._ExtraAdultNightCharge;
			}
			set
			{
				if ((this._ExtraAdultNightCharge != value))
				{
					this.OnExtraAdultNightChargeChanging(value);
					this.SendPropertyChanging();
					this._ExtraAdultNightCharge = value;
					this.SendPropertyChanged("ExtraAdultNightCharge");
					this.OnExtraAdultNightChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraChildNightCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExtraChildNightCharge
		{
			get
			{
				return this._ExtraChildNightCharge;
			}
			set
			{
				if ((this._ExtraChildNightCharge != value))
				{
					this.OnExtraChildNightChargeChanging(value);
					this.SendPropertyChanging();
					this._ExtraChildNightCharge = value;
					this.SendPropertyChanged("ExtraChildNightCharge");
					this.OnExtraChildNightChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SingleOccNightAdj", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SingleOccNightAdj
		{
			get
			{
				return this._SingleOccNightAdj;
			}
			set
			{
				if ((this._SingleOccNightAdj != value))
				{
					this.OnSingleOccNightAdjChanging(value);
					this.SendPropertyChanging();
					this._SingleOccNightAdj = value;
					this.SendPropertyChanged("SingleOccNightAdj");
					this.OnSingleOccNightAdjChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeeklyCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> WeeklyCharge
		{
			get
			{
				return this._WeeklyCharge;
			}
			set
			{
				if ((this._WeeklyCharge != value))
				{
					this.OnWeeklyChargeChanging(value);
					this.SendPropertyChanging();
					this._WeeklyCharge = value;
					this.SendPropertyChanged("WeeklyCharge");
					this.OnWeeklyChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthlyCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> MonthlyCharge
		{
			get
			{
				return this._MonthlyCharge;
			}
			set
			{
				if ((this._MonthlyCharge != value))
				{
					this.OnMonthlyChargeChanging(value);
					this.SendPropertyChanging();
					this._MonthlyCharge = value;
					this.SendPropertyChanged("MonthlyCharge");
					this.OnMonthlyChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FixedCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> FixedCharge
		{
			get
			{
				return this._FixedCharge;
			}
			set
			{
				if ((this._FixedCharge != value))
				{
					this.OnFixedChargeChanging(value);
					this.SendPropertyChanging();
					this._FixedCharge = value;
					this.SendPropertyChanged("FixedCharge");
					this.OnFixedChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraAdultExtCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExtraAdultExtCharge
		{
			get
			{
				return this._ExtraAdultExtCharge;
			}
			set
			{
				if ((this._ExtraAdultExtCharge != value))
				{
					this.OnExtraAdultExtChargeChanging(value);
					this.SendPropertyChanging();
					this._ExtraAdultExtCharge = value;
					this.SendPropertyChanged("ExtraAdultExtCharge");
					this.OnExtraAdultExtChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraChildExtCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> ExtraChildExtCharge
		{
			get
			{
				return this._ExtraChildExtCharge;
			}
			set
			{
				if ((this._ExtraChildExtCharge != value))
				{
					this.OnExtraChildExtChargeChanging(value);
					this.SendPropertyChanging();
					this._ExtraChildExtCharge = value;
					this.SendPropertyChanged("ExtraChildExtCharge");
					this.OnExtraChildExtChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SingleOccExtAdj", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SingleOccExtAdj
		{
			get
			{
				return this._SingleOccExtAdj;
			}
			set
			{
				if ((this._SingleOccExtAdj != value))
				{
					this.OnSingleOccExtAdjChanging(value);
					this.SendPropertyChanging();
					this._SingleOccExtAdj = value;
					this.SendPropertyChanged("SingleOccExtAdj");
					this.OnSingleOccExtAdjChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Archived", DbType="Bit")]
		public System.Nullable<bool> Archived
		{
			get
			{
				return this._Archived;
			}
			set
			{
				if ((this._Archived != value))
				{
					this.OnArchivedChanging(value);
					this.SendPropertyChanging();
					this._Archived = value;
					this.SendPropertyChanged("Archived");
					this.OnArchivedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_discountPercValue", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> discountPercValue
		{
			get
			{
				return this._discountPercValue;
			}
			set
			{
				if ((this._discountPercValue != value))
				{
					this.OndiscountPercValueChanging(value);
					this.SendPropertyChanging();
					this._discountPercValue = value;
					this.SendPropertyChanged("discountPercValue");
					this.OndiscountPercValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_discountAmountValue", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> discountAmountValue
		{
			get
			{
				return this._discountAmountValue;
			}
			set
			{
				if ((this._discountAmountValue != value))
				{
					this.OndiscountAmountValueChanging(value);
					this.SendPropertyChanging();
					this._discountAmountValue = value;
					this.SendPropertyChanged("discountAmountValue");
					this.OndiscountAmountValueChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_discountPerc", DbType="Bit")]
		public System.Nullable<bool> discountPerc
		{
			get
			{
				return this._discountPerc;
			}
			set
			{
				if ((this._discountPerc != value))
				{
					this.OndiscountPercChanging(value);
					this.SendPropertyChanging();
					this._discountPerc = value;
					this.SendPropertyChanged("discountPerc");
					this.OndiscountPercChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_discountAmount", DbType="Bit")]
		public System.Nullable<bool> discountAmount
		{
			get
			{
				return this._discountAmount;
			}
			set
			{
				if ((this._discountAmount != value))
				{
					this.OndiscountAmountChanging(value);
					this.SendPropertyChanging();
					this._discountAmount = value;
					this.SendPropertyChanged("discountAmount");
					this.OndiscountAmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GenderPrefOption", DbType="NVarChar(50)")]
		public string GenderPrefOption
		{
			get
			{
				return this._GenderPrefOption;
			}
			set
			{
				if ((this._GenderPrefOption != value))
				{
					this.SendPropertyChanging();
					this._GenderPrefOption = value;
					this.SendPropertyChanged("GenderPrefOption");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LongDescription", DbType="NVarChar(MAX)")]
		public string LongDescription
		{
			get
			{
				return this._LongDescription;
			}
			set
			{
				if ((this._LongDescription != value))
				{
					this.SendPropertyChanging();
					this._LongDescription = value;
					this.SendPropertyChanged("LongDescription");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RateCard_RateCardSeasonRate", Storage="_RateCardSeasonRates", ThisKey="ID", OtherKey="RateCardID")]
		public EntitySet<RateCardSeasonRate> RateCardSeasonRates
		{
			get
			{
				return this._RateCardSeasonRates;
			}
			set
			{
				this._RateCardSeasonRates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RateCard_TemporaryUnitAllocation", Storage="_TemporaryUnitAllocations", ThisKey="ID", OtherKey="RateCardID")]
		public EntitySet<TemporaryUnitAllocation> TemporaryUnitAllocations
		{
			get
			{
				return this._TemporaryUnitAllocations;
			}
			set
			{
				this._TemporaryUnitAllocations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RateCard_UnitAllocation", Storage="_UnitAllocations", ThisKey="ID", OtherKey="RateCardID")]
		public EntitySet<UnitAllocation> UnitAllocations
		{
			get
			{
				return this._UnitAllocations;
			}
			set
			{
				this._UnitAllocations.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="RateCode_RateCard", Storage="_RateCode", ThisKey="Code", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public RateCode RateCode
		{
			get
			{
				return this._RateCode.Entity;
			}
			set
			{
				RateCode previousValue = this._RateCode.Entity;
				if (((previousValue != value) 
							|| (this._RateCode.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._RateCode.Entity = null;
						previousValue.RateCards.Remove(this);
					}
					this._RateCode.Entity = value;
					if ((value != null))
					{
						value.RateCards.Add(this);
						this._Code = value.ID;
					}
					else
					{
						this._Code = default(int);
					}
					this.SendPropertyChanged("RateCode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitType_RateCard", Storage="_UnitType", ThisKey="Type", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public UnitType UnitType
		{
			get
			{
				return this._UnitType.Entity;
			}
			set
			{
				UnitType previousValue = this._UnitType.Entity;
				if (((previousValue != value) 
							|| (this._UnitType.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._UnitType.Entity = null;
						previousValue.RateCards.Remove(this);
					}
					this._UnitType.Entity = value;
					if ((value != null))
					{
						value.RateCards.Add(this);
						this._Type = value.ID;
					}
					else
					{
						this._Type = default(int);
					}
					this.SendPropertyChanged("UnitType");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_RateCardSeasonRates(RateCardSeasonRate entity)
		{
			this.SendPropertyChanging();
			entity.RateCard = this;
		}
		
		private void detach_RateCardSeasonRates(RateCardSeasonRate entity)
		{
			this.SendPropertyChanging();
			entity.RateCard = null;
		}
		
		private void attach_TemporaryUnitAllocations(TemporaryUnitAllocation entity)
		{
			this.SendPropertyChanging();
			entity.RateCard = this;
		}
		
		private void detach_TemporaryUnitAllocations(TemporaryUnitAllocation entity)
		{
			this.SendPropertyChanging();
			entity.RateCard = null;
		}
		
		private void attach_UnitAllocations(UnitAllocation entity)
		{
			this.SendPropertyChanging();
			entity.RateCard = this;
		}
		
		private void detach_UnitAllocations(UnitAllocation entity)
		{
			this.SendPropertyChanging();
			entity.RateCard = null;
		}
	}
}
#pragma warning restore 1591
