namespace HotelMaster {
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.UnitAllocations")]
    public class UnitAllocation : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged {
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
        private int _ID;
        private int _ReservationID;
        private global::System.Nullable<int> _Adults;
        private global::System.Nullable<int> _Children;
        private int _RateCardID;
        private int _UnitID;
        private global::System.Nullable<decimal> _AccomDiscountPerc;
        private global::System.Nullable<decimal> _AccomDiscountAmount;
        private global::System.Nullable<bool> _DiscTypePerc;
        private global::System.Nullable<decimal> _SalesTax1Perc;
        private global::System.Nullable<decimal> _SalesTax2Perc;
        private global::System.Nullable<decimal> _SalesTax3Perc;
        private global::System.Nullable<decimal> _GrossDepositReqd;
        private global::System.DateTime _StartDate;
        private global::System.DateTime _EndDate;
        private global::System.Nullable<bool> _IncludesBreakfast;
        private global::System.Nullable<bool> _IncludesLunch;
        private global::System.Nullable<bool> _IncludesDinner;
        private global::System.Nullable<bool> _percDepReqd;
        private global::System.Nullable<decimal> _percDepValue;
        private global::System.Nullable<bool> _fixedDepReqd;
        private global::System.Nullable<decimal> _fixedDepValue;
        private global::System.Nullable<bool> _advPaymentReqd;
        private global::System.Data.Linq.EntitySet<AccomFolioChargeItem> _AccomFolioChargeItems;
        private global::System.Data.Linq.EntitySet<ExtraItemRecord> _ExtraItemRecords;
        private global::System.Data.Linq.EntitySet<Task> _Tasks;
        private global::System.Data.Linq.EntityRef<RateCard> _RateCard;
        private global::System.Data.Linq.EntityRef<Reservation> _Reservation;
        private global::System.Data.Linq.EntityRef<Unit> _Unit;

        public UnitAllocation() {
            this._AccomFolioChargeItems = new global::System.Data.Linq.EntitySet<AccomFolioChargeItem>(new global::System.Action<AccomFolioChargeItem>(this.attach_AccomFolioChargeItems), new global::System.Action<AccomFolioChargeItem>(this.detach_AccomFolioChargeItems));
            this._ExtraItemRecords = new global::System.Data.Linq.EntitySet<ExtraItemRecord>(new global::System.Action<ExtraItemRecord>(this.attach_ExtraItemRecords), new global::System.Action<ExtraItemRecord>(this.detach_ExtraItemRecords));
            this._Tasks = new global::System.Data.Linq.EntitySet<Task>(new global::System.Action<Task>(this.attach_Tasks), new global::System.Action<Task>(this.detach_Tasks));
            this._RateCard = default(global::System.Data.Linq.EntityRef<RateCard>);
            this._Reservation = default(global::System.Data.Linq.EntityRef<Reservation>);
            this._Unit = default(global::System.Data.Linq.EntityRef<Unit>);
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=global::System.Data.Linq.Mapping.AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                if (this._ID != value) {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationID", DbType="Int NOT NULL")]
        public int ReservationID {
            get {
                return this._ReservationID;
            }
            set {
                if (this._ReservationID != value) {
                    if (this._Reservation.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ReservationID = value;
                    this.SendPropertyChanged("ReservationID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adults", DbType="Int")]
        public global::System.Nullable<int> Adults {
            get {
                return this._Adults;
            }
            set {
                if (this._Adults != value) {
                    this.SendPropertyChanging();
                    this._Adults = value;
                    this.SendPropertyChanged("Adults");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Children", DbType="Int")]
        public global::System.Nullable<int> Children {
            get {
                return this._Children;
            }
            set {
                if (this._Children != value) {
                    this.SendPropertyChanging();
                    this._Children = value;
                    this.SendPropertyChanged("Children");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RateCardID", DbType="Int NOT NULL")]
        public int RateCardID {
            get {
                return this._RateCardID;
            }
            set {
                if (this._RateCardID != value) {
                    if (this._RateCard.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._RateCardID = value;
                    this.SendPropertyChanged("RateCardID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UnitID", DbType="Int NOT NULL")]
        public int UnitID {
            get {
                return this._UnitID;
            }
            set {
                if (this._UnitID != value) {
                    if (this._Unit.HasLoadedOrAssignedValue) {
                        throw new global::System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._UnitID = value;
                    this.SendPropertyChanged("UnitID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccomDiscountPerc", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> AccomDiscountPerc {
            get {
                return this._AccomDiscountPerc;
            }
            set {
                if (this._AccomDiscountPerc != value) {
                    this.SendPropertyChanging();
                    this._AccomDiscountPerc = value;
                    this.SendPropertyChanged("AccomDiscountPerc");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccomDiscountAmount", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> AccomDiscountAmount {
            get {
                return this._AccomDiscountAmount;
            }
            set {
                if (this._AccomDiscountAmount != value) {
                    this.SendPropertyChanging();
                    this._AccomDiscountAmount = value;
                    this.SendPropertyChanged("AccomDiscountAmount");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscTypePerc", DbType="Bit")]
        public global::System.Nullable<bool> DiscTypePerc {
            get {
                return this._DiscTypePerc;
            }
            set {
                if (this._DiscTypePerc != value) {
                    this.SendPropertyChanging();
                    this._DiscTypePerc = value;
                    this.SendPropertyChanged("DiscTypePerc");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax1Perc", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> SalesTax1Perc {
            get {
                return this._SalesTax1Perc;
            }
            set {
                if (this._SalesTax1Perc != value) {
                    this.SendPropertyChanging();
                    this._SalesTax1Perc = value;
                    this.SendPropertyChanged("SalesTax1Perc");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax2Perc", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> SalesTax2Perc {
            get {
                return this._SalesTax2Perc;
            }
            set {
                if (this._SalesTax2Perc != value) {
                    this.SendPropertyChanging();
                    this._SalesTax2Perc = value;
                    this.SendPropertyChanged("SalesTax2Perc");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax3Perc", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> SalesTax3Perc {
            get {
                return this._SalesTax3Perc;
            }
            set {
                if (this._SalesTax3Perc != value) {
                    this.SendPropertyChanging();
                    this._SalesTax3Perc = value;
                    this.SendPropertyChanged("SalesTax3Perc");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossDepositReqd", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> GrossDepositReqd {
            get {
                return this._GrossDepositReqd;
            }
            set {
                if (this._GrossDepositReqd != value) {
                    this.SendPropertyChanging();
                    this._GrossDepositReqd = value;
                    this.SendPropertyChanged("GrossDepositReqd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDate", DbType="DateTime NOT NULL")]
        public global::System.DateTime StartDate {
            get {
                return this._StartDate;
            }
            set {
                if (this._StartDate != value) {
                    this.SendPropertyChanging();
                    this._StartDate = value;
                    this.SendPropertyChanged("StartDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDate", DbType="DateTime NOT NULL")]
        public global::System.DateTime EndDate {
            get {
                return this._EndDate;
            }
            set {
                if (this._EndDate != value) {
                    this.SendPropertyChanging();
                    this._EndDate = value;
                    this.SendPropertyChanged("EndDate");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncludesBreakfast", DbType="Bit")]
        public global::System.Nullable<bool> IncludesBreakfast {
            get {
                return this._IncludesBreakfast;
            }
            set {
                if (this._IncludesBreakfast != value) {
                    this.SendPropertyChanging();
                    this._IncludesBreakfast = value;
                    this.SendPropertyChanged("IncludesBreakfast");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncludesLunch", DbType="Bit")]
        public global::System.Nullable<bool> IncludesLunch {
            get {
                return this._IncludesLunch;
            }
            set {
                if (this._IncludesLunch != value) {
                    this.SendPropertyChanging();
                    this._IncludesLunch = value;
                    this.SendPropertyChanged("IncludesLunch");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncludesDinner", DbType="Bit")]
        public global::System.Nullable<bool> IncludesDinner {
            get {
                return this._IncludesDinner;
            }
            set {
                if (this._IncludesDinner != value) {
                    this.SendPropertyChanging();
                    this._IncludesDinner = value;
                    this.SendPropertyChanged("IncludesDinner");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_percDepReqd", DbType="Bit")]
        public global::System.Nullable<bool> percDepReqd {
            get {
                return this._percDepReqd;
            }
            set {
                if (this._percDepReqd != value) {
                    this.SendPropertyChanging();
                    this._percDepReqd = value;
                    this.SendPropertyChanged("percDepReqd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_percDepValue", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> percDepValue {
            get {
                return this._percDepValue;
            }
            set {
                if (this._percDepValue != value) {
                    this.SendPropertyChanging();
                    this._percDepValue = value;
                    this.SendPropertyChanged("percDepValue");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fixedDepReqd", DbType="Bit")]
        public global::System.Nullable<bool> fixedDepReqd {
            get {
                return this._fixedDepReqd;
            }
            set {
                if (this._fixedDepReqd != value) {
                    this.SendPropertyChanging();
                    this._fixedDepReqd = value;
                    this.SendPropertyChanged("fixedDepReqd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fixedDepValue", DbType="Decimal(18,2)")]
        public global::System.Nullable<decimal> fixedDepValue {
            get {
                return this._fixedDepValue;
            }
            set {
                if (this._fixedDepValue != value) {
                    this.SendPropertyChanging();
                    this._fixedDepValue = value;
                    this.SendPropertyChanged("fixedDepValue");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_advPaymentReqd", DbType="Bit")]
        public global::System.Nullable<bool> advPaymentReqd {
            get {
                return this._advPaymentReqd;
            }
            set {
                if (this._advPaymentReqd != value) {
                    this.SendPropertyChanging();
                    this._advPaymentReqd = value;
                    this.SendPropertyChanged("advPaymentReqd");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitAllocation_AccomFolioChargeItem", Storage="_AccomFolioChargeItems", ThisKey="ID", OtherKey="UnitAllocationID")]
        public global::System.Data.Linq.EntitySet<AccomFolioChargeItem> AccomFolioChargeItems {
            get {
                return this._AccomFolioChargeItems;
            }
            set {
                this._AccomFolioChargeItems.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitAllocation_ExtraItemRecord", Storage="_ExtraItemRecords", ThisKey="ID", OtherKey="UnitAllocationID")]
        public global::System.Data.Linq.EntitySet<ExtraItemRecord> ExtraItemRecords {
            get {
                return this._ExtraItemRecords;
            }
            set {
                this._ExtraItemRecords.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="UnitAllocation_Task", Storage="_Tasks", ThisKey="ID", OtherKey="UnitAllocationID")]
        public global::System.Data.Linq.EntitySet<Task> Tasks {
            get {
                return this._Tasks;
            }
            set {
                this._Tasks.Assign(value);
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="RateCard_UnitAllocation", Storage="_RateCard", ThisKey="RateCardID", OtherKey="ID", IsForeignKey=true)]
        public RateCard RateCard {
            get {
                return this._RateCard.Entity;
            }
            set {
                RateCard previousValue = this._RateCard.Entity;
                if (((object)previousValue != (object)value) || (this._RateCard.HasLoadedOrAssignedValue == false)) {
                    this.SendPropertyChanging();
                    if (previousValue != null) {
                        this._RateCard.Entity = null;
                        previousValue.UnitAllocations.Remove(this);
                    }
                    this._RateCard.Entity = value;
                    if (value != null) {
                        value.UnitAllocations.Add(this);
                        this._RateCardID = value.ID;
                    }
                    else {
                        this._RateCardID = default(int);
                    }
                    this.SendPropertyChanged("RateCard");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Reservation_UnitAllocation", Storage="_Reservation", ThisKey="ReservationID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public Reservation Reservation {
            get {
                return this._Reservation.Entity;
            }
            set {
                Reservation previousValue = this._Reservation.Entity;
                if (((object)previousValue != (object)value) || (this._Reservation.HasLoadedOrAssignedValue == false)) {
                    this.SendPropertyChanging();
                    if (previousValue != null) {
                        this._Reservation.Entity = null;
                        previousValue.UnitAllocations.Remove(this);
                    }
                    this._Reservation.Entity = value;
                    if (value != null) {
                        value.UnitAllocations.Add(this);
                        this._ReservationID = value.ID;
                    }
                    else {
                        this._ReservationID = default(int);
                    }
                    this.SendPropertyChanged("Reservation");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Unit_UnitAllocation", Storage="_Unit", ThisKey="UnitID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
        public Unit Unit {
            get {
                return this._Unit.Entity;
            }
            set {
                Unit previousValue = this._Unit.Entity;
                if (((object)previousValue != (object)value) || (this._Unit.HasLoadedOrAssignedValue == false)) {
                    this.SendPropertyChanging();
                    if (previousValue != null) {
                        this._Unit.Entity = null;
                        previousValue.UnitAllocations.Remove(this);
                    }
                    this._Unit.Entity = value;
                    if (value != null) {
                        value.UnitAllocations.Add(this);
                        this._UnitID = value.ID;
                    }
                    else {
                        this._UnitID = default(int);
                    }
                    this.SendPropertyChanged("Unit");
                }
            }
        }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging() {
            if (this.PropertyChanging != null) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName) {
            if (this.PropertyChanged != null) {
                this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }

        private void attach_AccomFolioChargeItems(AccomFolioChargeItem entity) {
            this.SendPropertyChanging();
            entity.UnitAllocation = this;
        }

        private void detach_AccomFolioChargeItems(AccomFolioChargeItem entity) {
            this.SendPropertyChanging();
            entity.UnitAllocation = null;
        }

        private void attach_ExtraItemRecords(ExtraItemRecord entity) {
            this.SendPropertyChanging();
            entity.UnitAllocation = this;
        }

        private void detach_ExtraItemRecords(ExtraItemRecord entity) {
            this.SendPropertyChanging();
            entity.UnitAllocation = null;
        }

        private void attach_Tasks(Task entity) {
            this.SendPropertyChanging();
            entity.UnitAllocation = this;
        }

        private void detach_Tasks(Task entity) {
            this.SendPropertyChanging();
            entity.UnitAllocation = null;
        }
    }
}
