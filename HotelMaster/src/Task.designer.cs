namespace HotelMaster {
	using System;
	using System.ComponentModel;
	using System.Data;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data.SqlTypes;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Tasks")]
	public partial class Task : INotifyPropertyChanging, INotifyPropertyChanged {
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private int _UnitAllocationID;
		
		private string _TaskName;
		
		private System.Nullable<int> _AccountTypeID;
		
		private System.Nullable<int> _DaySectionID;
		
		private System.DateTime _StartDate;
		
		private System.DateTime _EndDate;
		
		private string _Freq;
		
		private System.Nullable<int> _Period;
		
		private string _Notes;
		
		private System.Nullable<int> _Occurences;
		
		private System.Nullable<decimal> _UnitCharge;
		
		private System.Nullable<decimal> _TotalCharge;
		
		private System.Nullable<decimal> _SalesTax1Perc;
		
		private System.Nullable<decimal> _SalesTax2Perc;
		
		private System.Nullable<decimal> _SalesTax3Perc;
		
		private System.Nullable<decimal> _NetCharge;
		
		private System.Nullable<decimal> _GrossCharge;
		
		private System.Nullable<decimal> _SalesTax1Amount;
		
		private System.Nullable<decimal> _SalesTax2Amount;
		
		private System.Nullable<decimal> _SalesTax3Amount;
		
		private System.Nullable<bool> _SpecifyTime;
		
		private System.Nullable<int> _hours;
		
		private System.Nullable<int> _minutes;
		
		private EntityRef<AccountType> _AccountType;
		
		private EntityRef<DaySection> _DaySection;
		
		private EntityRef<UnitAllocation> _UnitAllocation;
		
    #region Extensibility Method Definitions
    partial void OnLoaded();
    partial void OnValidate(System.Data.Linq.ChangeAction action);
    partial void OnCreated();
    partial void OnIDChanging(int value);
    partial void OnIDChanged();
    partial void OnUnitAllocationIDChanging(int value);
    partial void OnUnitAllocationIDChanged();
    partial void OnTaskNameChanging(string value);
    partial void OnTaskNameChanged();
    partial void OnAccountTypeIDChanging(System.Nullable<int> value);
    partial void OnAccountTypeIDChanged();
    partial void OnDaySectionIDChanging(System.Nullable<int> value);
    partial void OnDaySectionIDChanged();
    partial void OnStartDateChanging(System.DateTime value);
    partial void OnStartDateChanged();
    partial void OnEndDateChanging(System.DateTime value);
    partial void OnEndDateChanged();
    partial void OnFreqChanging(string value);
    partial void OnFreqChanged();
    partial void OnPeriodChanging(System.Nullable<int> value);
    partial void OnPeriodChanged();
    partial void OnNotesChanging(string value);
    partial void OnNotesChanged();
    partial void OnOccurencesChanging(System.Nullable<int> value);
    partial void OnOccurencesChanged();
    partial void OnUnitChargeChanging(System.Nullable<decimal> value);
    partial void OnUnitChargeChanged();
    partial void OnTotalChargeChanging(System.Nullable<decimal> value);
    partial void OnTotalChargeChanged();
    partial void OnSalesTax1PercChanging(System.Nullable<decimal> value);
    partial void OnSalesTax1PercChanged();
    partial void OnSalesTax2PercChanging(System.Nullable<decimal> value);
    partial void OnSalesTax2PercChanged();
    partial void OnSalesTax3PercChanging(System.Nullable<decimal> value);
    partial void OnSalesTax3PercChanged();
    partial void OnNetChargeChanging(System.Nullable<decimal> value);
    partial void OnNetChargeChanged();
    partial void OnGrossChargeChanging(System.Nullable<decimal> value);
    partial void OnGrossChargeChanged();
    partial void OnSalesTax1AmountChanging(System.Nullable<decimal> value);
    partial void OnSalesTax1AmountChanged();
    partial void OnSalesTax2AmountChanging(System.Nullable<decimal> value);
    partial void OnSalesTax2AmountChanged();
    partial void OnSalesTax3AmountChanging(System.Nullable<decimal> value);
    partial void OnSalesTax3AmountChanged();
    partial void OnSpecifyTimeChanging(System.Nullable<bool> value);
    partial void OnSpecifyTimeChanged();
    partial void OnhoursChanging(System.Nullable<int> value);
    partial void OnhoursChanged();
    partial void OnminutesChanging(System.Nullable<int> value);
    partial void OnminutesChanged();
    #endregion
		
		public Task() {
			this._AccountType = default(EntityRef<AccountType>);
			this._DaySection = default(EntityRef<DaySection>);
			this._UnitAllocation = default(EntityRef<UnitAllocation>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
			get {
				return this._ID;
			}
			set {
				if ((this._ID != value)) {
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitAllocationID", DbType="Int NOT NULL")]
		public int UnitAllocationID {
			get {
				return this._UnitAllocationID;
			}
			set {
				if ((this._UnitAllocationID != value)) {
					if (this._UnitAllocation.HasLoadedOrAssignedValue) {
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TaskName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string TaskName {
			get {
				return this._TaskName;
			}
			set {
				if ((this._TaskName != value)) {
					this.OnTaskNameChanging(value);
					this.SendPropertyChanging();
					this._TaskName = value;
					this.SendPropertyChanged("TaskName");
					this.OnTaskNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountTypeID", DbType="Int")]
		public System.Nullable<int> AccountTypeID {
			get {
				return this._AccountTypeID;
			}
			set {
				if ((this._AccountTypeID != value)) {
					if (this._AccountType.HasLoadedOrAssignedValue) {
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaySectionID", DbType="Int")]
		public System.Nullable<int> DaySectionID {
			get {
				return this._DaySectionID;
			}
			set {
				if ((this._DaySectionID != value)) {
					if (this._DaySection.HasLoadedOrAssignedValue) {
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDaySectionIDChanging(value);
					this.SendPropertyChanging();
					this._DaySectionID = value;
					this.SendPropertyChanged("DaySectionID");
					this.OnDaySectionIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
		public System.DateTime StartDate {
			get {
				return this._StartDate;
			}
			set {
				if ((this._StartDate != value)) {
					this.OnStartDateChanging(value);
					this.SendPropertyChanging();
					this._StartDate = value;
					this.SendPropertyChanged("StartDate");
					this.OnStartDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime NOT NULL")]
		public System.DateTime EndDate {
			get {
				return this._EndDate;
			}
			set {
				if ((this._EndDate != value)) {
					this.OnEndDateChanging(value);
					this.SendPropertyChanging();
					this._EndDate = value;
					this.SendPropertyChanged("EndDate");
					this.OnEndDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Freq", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Freq {
			get {
				return this._Freq;
			}
			set {
				if ((this._Freq != value)) {
					this.OnFreqChanging(value);
					this.SendPropertyChanging();
					this._Freq = value;
					this.SendPropertyChanged("Freq");
					this.OnFreqChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Period", DbType="Int")]
		public System.Nullable<int> Period {
			get {
				return this._Period;
			}
			set {
				if ((this._Period != value)) {
					this.OnPeriodChanging(value);
					this.SendPropertyChanging();
					this._Period = value;
					this.SendPropertyChanged("Period");
					this.OnPeriodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="NVarChar(MAX)")]
		public string Notes {
			get {
				return this._Notes;
			}
			set {
				if ((this._Notes != value)) {
					this.OnNotesChanging(value);
					this.SendPropertyChanging();
					this._Notes = value;
					this.SendPropertyChanged("Notes");
					this.OnNotesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Occurences", DbType="Int")]
		public System.Nullable<int> Occurences {
			get {
				return this._Occurences;
			}
			set {
				if ((this._Occurences != value)) {
					this.OnOccurencesChanging(value);
					this.SendPropertyChanging();
					this._Occurences = value;
					this.SendPropertyChanged("Occurences");
					this.OnOccurencesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> UnitCharge {
			get {
				return this._UnitCharge;
			}
			set {
				if ((this._UnitCharge != value)) {
					this.OnUnitChargeChanging(value);
					this.SendPropertyChanging();
					this._UnitCharge = value;
					this.SendPropertyChanged("UnitCharge");
					this.OnUnitChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> TotalCharge {
			get {
				return this._TotalCharge;
			}
			set {
				if ((this._TotalCharge != value)) {
					this.OnTotalChargeChanging(value);
					this.SendPropertyChanging();
					this._TotalCharge = value;
					this.SendPropertyChanged("TotalCharge");
					this.OnTotalChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax1Perc", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax1Perc {
			get {
				return this._SalesTax1Perc;
			}
			set {
				if ((this._SalesTax1Perc != value)) {
					this.OnSalesTax1PercChanging(value);
					this.SendPropertyChanging();
					this._SalesTax1Perc = value;
					this.SendPropertyChanged("SalesTax1Perc");
					this.OnSalesTax1PercChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax2Perc", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax2Perc {
			get {
				return this._SalesTax2Perc;
			}
			set {
				if ((this._SalesTax2Perc != value)) {
					this.OnSalesTax2PercChanging(value);
					this.SendPropertyChanging();
					this._SalesTax2Perc = value;
					this.SendPropertyChanged("SalesTax2Perc");
					this.OnSalesTax2PercChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax3Perc", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax3Perc {
			get {
				return this._SalesTax3Perc;
			}
			set {
				if ((this._SalesTax3Perc != value)) {
					this.OnSalesTax3PercChanging(value);
					this.SendPropertyChanging();
					this._SalesTax3Perc = value;
					this.SendPropertyChanged("SalesTax3Perc");
					this.OnSalesTax3PercChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> NetCharge {
			get {
				return this._NetCharge;
			}
			set {
				if ((this._NetCharge != value)) {
					this.OnNetChargeChanging(value);
					this.SendPropertyChanging();
					this._NetCharge = value;
					this.SendPropertyChanged("NetCharge");
					this.OnNetChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossCharge", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> GrossCharge {
			get {
				return this._GrossCharge;
			}
			set {
				if ((this._GrossCharge != value)) {
					this.OnGrossChargeChanging(value);
					this.SendPropertyChanging();
					this._GrossCharge = value;
					this.SendPropertyChanged("GrossCharge");
					this.OnGrossChargeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax1Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax1Amount {
			get {
				return this._SalesTax1Amount;
			}
			set {
				if ((this._SalesTax1Amount != value)) {
					this.OnSalesTax1AmountChanging(value);
					this.SendPropertyChanging();
					this._SalesTax1Amount = value;
					this.SendPropertyChanged("SalesTax1Amount");
					this.OnSalesTax1AmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax2Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax2Amount {
			get {
				return this._SalesTax2Amount;
			}
			set {
				if ((this._SalesTax2Amount != value)) {
					this.OnSalesTax2AmountChanging(value);
					this.SendPropertyChanging();
					this._SalesTax2Amount = value;
					this.SendPropertyChanged("SalesTax2Amount");
					this.OnSalesTax2AmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax3Amount", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> SalesTax3Amount {
			get {
				return this._SalesTax3Amount;
			}
			set {
				if ((this._SalesTax3Amount != value)) {
					this.OnSalesTax3AmountChanging(value);
					this.SendPropertyChanging();
					this._SalesTax3Amount = value;
					this.SendPropertyChanged("SalesTax3Amount");
					this.OnSalesTax3AmountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpecifyTime", DbType="Bit")]
		public System.Nullable<bool> SpecifyTime {
			get {
				return this._SpecifyTime;
			}
			set {
				if ((this._SpecifyTime != value)) {
					this.OnSpecifyTimeChanging(value);
					this.SendPropertyChanging();
					this._SpecifyTime = value;
					this.SendPropertyChanged("SpecifyTime");
					this.OnSpecifyTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_hours", DbType="Int")]
		public System.Nullable<int> hours {
			get {
				return this._hours;
			}
			set {
				if ((this._hours != value)) {
					this.OnhoursChanging(value);
					this.SendPropertyChanging();
					this._hours = value;
					this.SendPropertyChanged("hours");
					this.OnhoursChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_minutes", DbType="Int")]
		public System.Nullable<int> minutes {
			get {
				return this._minutes;
			}
			set {
				if ((this._minutes != value)) {
					this.OnminutesChanging(value);
					this.SendPropertyChanging();
					this._minutes = value;
					this.SendPropertyChanged("minutes");
					this.OnminutesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="AccountType_Task", Storage="_AccountType", ThisKey="AccountTypeID", OtherKey="ID", IsForeignKey=true)]
		public AccountType AccountType {
			get {
				return this._AccountType.Entity;
			}
			set {
				AccountType previousValue = this._AccountType.Entity;
				if (((previousValue != value) 
							|| (this._AccountType.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._AccountType.Entity = null;
						previousValue.Tasks.Remove(this);
					}
					this._AccountType.Entity = value;
					if ((value != null)) {
						value.Tasks.Add(this);
						this._AccountTypeID = value.ID;
					}
					else {
						this._AccountTypeID = default(Nullable<int>);
					}
					this.SendPropertyChanged("AccountType");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="DaySection_Task", Storage="_DaySection", ThisKey="DaySectionID", OtherKey="ID", IsForeignKey=true)]
		public DaySection DaySection {
			get {
				return this._DaySection.Entity;
			}
			set {
				DaySection previousValue = this._DaySection.Entity;
				if (((previousValue != value) 
							|| (this._DaySection.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._DaySection.Entity = null;
						previousValue.Tasks.Remove(this);
					}
					this._DaySection.Entity = value;
					if ((value != null)) {
						value.Tasks.Add(this);
						this._DaySectionID = value.ID;
					}
					else {
						this._DaySectionID = default(Nullable<int>);
					}
					this.SendPropertyChanged("DaySection");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitAllocation_Task", Storage="_UnitAllocation", ThisKey="UnitAllocationID", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
		public UnitAllocation UnitAllocation {
			get {
				return this._UnitAllocation.Entity;
			}
			set {
				UnitAllocation previousValue = this._UnitAllocation.Entity;
				if (((previousValue != value) 
							|| (this._UnitAllocation.HasLoadedOrAssignedValue == false))) {
					this.SendPropertyChanging();
					if ((previousValue != null)) {
						this._UnitAllocation.Entity = null;
						previousValue.Tasks.Remove(this);
					}
					this._UnitAllocation.Entity = value;
					if ((value != null)) {
						value.Tasks.Add(this);
						this._UnitAllocationID = value.ID;
					}
					else {
						this._UnitAllocationID = default(int);
					}
					this.SendPropertyChanged("UnitAllocation");
				}
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
