/*
 * Maps each row of the dbo.ChargeAccounts table to an object for LINQ to SQL, holding contact
 * details, a balance, charge totals and account options. Every mapped property follows the same
 * pattern: it compares the new value with the stored one and, only when they differ, raises
 * PropertyChanging, writes the field, then raises PropertyChanged with the property's name. The
 * ChargeAccountPayments collection is linked back to the account by two callbacks that the
 * constructor wires in. These callbacks set each payment's ChargeAccount reference when a payment
 * is added to the set and clear it when one is removed.
 */
namespace HotelMaster {
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    /// <summary>
    /// LINQ to SQL reads and writes each column through the private field named in the column's
    /// Storage setting. Rows loaded from the database therefore fill the fields directly, without
    /// running the setters or raising any change events.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ChargeAccounts")]
    public class ChargeAccount : INotifyPropertyChanging, INotifyPropertyChanged {
        
        /// <summary>
        /// One shared instance is passed for every changing event, whichever property is changing.
        /// Handlers of PropertyChanging therefore cannot tell from the arguments which property is
        /// about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        private int _ID;
        
        private bool _Archived;
        
        private string _AccountName;
        
        private string _ContactName;
        
        private string _CompanyOrg;
        
        private string _Address1;
        
        private string _Address2;
        
        private string _TownCity;
        
        private string _RegionState;
        
        private string _PostcodeZIP;
        
        private string _Country;
        
        private string _ContactEmail;
        
        private string _ContactTelNumber;
        
        private string _ContactFaxNo;
        
        private string _Notes;
        
        /// <summary>
        /// Nullable, so an unset discount (null) and a discount of zero are kept apart in both the
        /// object and the column.
        /// </summary>
        private Nullable<decimal> _DiscountsPercentage;
        
        /// <summary>
        /// Not nullable, unlike the charge totals below. A new account starts at 0 until a value is
        /// assigned.
        /// </summary>
        private decimal _AccountBalance;
        
        private Nullable<int> _GroupID;
        
        private Nullable<System.DateTime> _DateCreated;


        private Nullable<decimal> _ReservationCharges;
        
        private Nullable<decimal> _TotalCharges;
        
        private Nullable<decimal> _OtherCharges;
        
        private Nullable<bool> _PrioritiseDepositPayment;
        
        private Nullable<bool> _AutoRebalance;

        /// <summary>
        /// Holds the payments linked by the association declared on ChargeAccountPayments. The
        /// constructor creates it, so the field is never null on an instance built through that
        /// constructor.
        /// </summary>
        private EntitySet<ChargeAccountPayment> _ChargeAccountPayments;
        
        public ChargeAccount() {
            // The first callback runs for each payment added to the set and the second for each
            // one removed. This keeps each payment's back-reference in step with the collection.
            this._ChargeAccountPayments = new EntitySet<ChargeAccountPayment>(new Action<ChargeAccountPayment>(this.attach_ChargeAccountPayments), new Action<ChargeAccountPayment>(this.detach_ChargeAccountPayments));
        }
        
        /// <summary>
        /// The database assigns the value as an identity. AutoSync.OnInsert reads the generated key
        /// back into _ID after the insert is submitted, so a new account reports 0 until then.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int ID {
            get {
                return this._ID;
            }
            set {
                // The equality guard means that assigning the current value raises no events and
                // does not mark the entity as changed. For example, setting ID to 0 on a new
                // account does nothing.
                if ((this._ID != value)) {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Archived", DbType="Bit NOT NULL")]
        public bool Archived {
            get {
                return this._Archived;
            }
            set {
                if ((this._Archived != value)) {
                    this.SendPropertyChanging();
                    this._Archived = value;
                    this.SendPropertyChanged("Archived");
                }
            }
        }
        
        /// <summary>
        /// Declared NOT NULL and limited to 50 characters, while the other contact strings below
        /// accept null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string AccountName {
            get {
                return this._AccountName;
            }
            set {
                // For strings, != compares contents. Assigning an equal string held in a different
                // instance raises no events.
                if ((this._AccountName != value)) {
                    this.SendPropertyChanging();
                    this._AccountName = value;
                    this.SendPropertyChanged("AccountName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactName", DbType="NVarChar(50)")]
        public string ContactName {
            get {
                return this._ContactName;
            }
            set {
                if ((this._ContactName != value)) {
                    this.SendPropertyChanging();
                    this._ContactName = value;
                    this.SendPropertyChanged("ContactName");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyOrg", DbType="NVarChar(50)")]
        public string CompanyOrg {
            get {
                return this._CompanyOrg;
            }
            set {
                if ((this._CompanyOrg != value)) {
                    this.SendPropertyChanging();
                    this._CompanyOrg = value;
                    this.SendPropertyChanged("CompanyOrg");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address1", DbType="NVarChar(50)")]
        public string Address1 {
            get {
                return this._Address1;
            }
            set {
                if ((this._Address1 != value)) {
                    this.SendPropertyChanging();
                    this._Address1 = value;
                    this.SendPropertyChanged("Address1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Address2", DbType="NVarChar(50)")]
        public string Address2 {
            get {
                return this._Address2;
            }
            set {
                if ((this._Address2 != value)) {
                    this.SendPropertyChanging();
                    this._Address2 = value;
                    this.SendPropertyChanged("Address2");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TownCity", DbType="NVarChar(50)")]
        public string TownCity {
            get {
                return this._TownCity;
            }
            set {
                if ((this._TownCity != value)) {
                    this.SendPropertyChanging();
                    this._TownCity = value;
                    this.SendPropertyChanged("TownCity");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RegionState", DbType="NVarChar(50)")]
        public string RegionState {
            get {
                return this._RegionState;
            }
            set {
                if ((this._RegionState != value)) {
                    this.SendPropertyChanging();
                    this._RegionState = value;
                    this.SendPropertyChanged("RegionState");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostcodeZIP", DbType="NVarChar(50)")]
        public string PostcodeZIP {
            get {
                return this._PostcodeZIP;
            }
            set {
                if ((this._PostcodeZIP != value)) {
                    this.SendPropertyChanging();
                    this._PostcodeZIP = value;
                    this.SendPropertyChanged("PostcodeZIP");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Country", DbType="NVarChar(50)")]
        public string Country {
            get {
                return this._Country;
            }
            set {
                if ((this._Country != value)) {
                    this.SendPropertyChanging();
                    this._Country = value;
                    this.SendPropertyChanged("Country");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactEmail", DbType="NVarChar(50)")]
        public string ContactEmail {
            get {
                return this._ContactEmail;
            }
            set {
                if ((this._ContactEmail != value)) {
                    this.SendPropertyChanging();
                    this._ContactEmail = value;
                    this.SendPropertyChanged("ContactEmail");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactTelNumber", DbType="NVarChar(50)")]
        public string ContactTelNumber {
            get {
                return this._ContactTelNumber;
            }
            set {
                if ((this._ContactTelNumber != value)) {
                    this.SendPropertyChanging();
                    this._ContactTelNumber = value;
                    this.SendPropertyChanged("ContactTelNumber");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContactFaxNo", DbType="NVarChar(50)")]
        public string ContactFaxNo {
            get {
                return this._ContactFaxNo;
            }
            set {
                if ((this._ContactFaxNo != value)) {
                    this.SendPropertyChanging();
                    this._ContactFaxNo = value;
                    this.SendPropertyChanged("ContactFaxNo");
                }
            }
        }
        
        /// <summary>
        /// The only unbounded text column in the row; the other text columns are capped at 50
        /// characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Notes", DbType="NVarChar(MAX)")]
        public string Notes {
            get {
                return this._Notes;
            }
            set {
                if ((this._Notes != value)) {
                    this.SendPropertyChanging();
                    this._Notes = value;
                    this.SendPropertyChanged("Notes");
                }
            }
        }
        
        /// <summary>
        /// Stored with two decimal places, so a value such as 12.345 is rounded by the database
        /// column when saved.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DiscountsPercentage", DbType="Decimal(18,2)")]
        public Nullable<decimal> DiscountsPercentage {
            get {
                return this._DiscountsPercentage;
            }
            set {
                // != on nullable values compares both presence and value. Null to null raises
                // nothing, while null to 0 or 0 to null raises both events.
                if ((this._DiscountsPercentage != value)) {
                    this.SendPropertyChanging();
                    this._DiscountsPercentage = value;
                    this.SendPropertyChanged("DiscountsPercentage");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccountBalance", DbType="Decimal(18,2) NOT NULL")]
        public decimal AccountBalance {
            get {
                return this._AccountBalance;
            }
            set {
                if ((this._AccountBalance != value)) {
                    this.SendPropertyChanging();
                    this._AccountBalance = value;
                    this.SendPropertyChanged("AccountBalance");
                }
            }
        }
        
        /// <summary>
        /// A plain nullable integer column; no association for it is declared in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupID", DbType="Int")]
        public Nullable<int> GroupID {
            get {
                return this._GroupID;
            }
            set {
                if ((this._GroupID != value)) {
                    this.SendPropertyChanging();
                    this._GroupID = value;
                    this.SendPropertyChanged("GroupID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCreated", DbType="DateTime")]
        public Nullable<System.DateTime> DateCreated {
            get {
                return this._DateCreated;
            }
            set {
                if ((this._DateCreated != value)) {
                    this.SendPropertyChanging();
                    this._DateCreated = value;
                    this.SendPropertyChanged("DateCreated");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReservationCharges", DbType="Decimal(18,2)")]
        public Nullable<decimal> ReservationCharges {
            get {
                return this._ReservationCharges;
            }
            set {
                if ((this._ReservationCharges != value)) {
                    this.SendPropertyChanging();
                    this._ReservationCharges = value;
                    this.SendPropertyChanged("ReservationCharges");
                }
            }
        }
        
        /// <summary>
        /// A stored column like ReservationCharges and OtherCharges. Nothing in this class computes
        /// it from those values or keeps it in step with them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotalCharges", DbType="Decimal(18,2)")]
        public Nullable<decimal> TotalCharges {
            get {
                return this._TotalCharges;
            }
            set {
                if ((this._TotalCharges != value)) {
                    this.SendPropertyChanging();
                    this._TotalCharges = value;
                    this.SendPropertyChanged("TotalCharges");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OtherCharges", DbType="Decimal(18,2)")]
        public Nullable<decimal> OtherCharges {
            get {
                return this._OtherCharges;
            }
            set {
                if ((this._OtherCharges != value)) {
                    this.SendPropertyChanging();
                    this._OtherCharges = value;
                    this.SendPropertyChanged("OtherCharges");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrioritiseDepositPayment", DbType="Bit")]
        public Nullable<bool> PrioritiseDepositPayment {
            get {
                return this._PrioritiseDepositPayment;
            }
            set {
                // A nullable bool has three states here. Moving from null to false counts as a
                // change and raises both events.
                if ((this._PrioritiseDepositPayment != value)) {
                    this.SendPropertyChanging();
                    this._PrioritiseDepositPayment = value;
                    this.SendPropertyChanged("PrioritiseDepositPayment");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoRebalance", DbType="Bit")]
        public Nullable<bool> AutoRebalance {
            get {
                return this._AutoRebalance;
            }
            set {
                if ((this._AutoRebalance != value)) {
                    this.SendPropertyChanging();
                    this._AutoRebalance = value;
                    this.SendPropertyChanged("AutoRebalance");
                }
            }
        }
        
        /// <summary>
        /// Payments are matched by comparing this account's ID with each payment's ChargeAcctID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="ChargeAccount_ChargeAccountPayment", Storage="_ChargeAccountPayments", ThisKey="ID", OtherKey="ChargeAcctID")]
        public EntitySet<ChargeAccountPayment> ChargeAccountPayments {
            get {
                return this._ChargeAccountPayments;
            }
            set {
                // Assign replaces the contents of the existing set rather than swapping in the
                // given instance. This keeps the attach and detach callbacks wired and runs them
                // for each item that is added or removed.
                this._ChargeAccountPayments.Assign(value);
            }
        }
        
        /// <summary>
        /// Raised before a mapped field is overwritten, with the shared empty-named arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a field has been written, carrying the name of the property that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Must run before the field is assigned, so that listeners such as a DataContext can
        /// record the entity's state as it was before the edit.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            // With no subscribers the call does nothing, so objects built outside a DataContext
            // still accept writes.
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new arguments object is created on each call, because each one carries its own
        /// property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Raises PropertyChanging on the account first, because adding a payment changes the
        /// account's relationships. It then points the payment back at this account, so both sides
        /// of the association agree.
        /// </summary>
        private void attach_ChargeAccountPayments(ChargeAccountPayment entity) {
            this.SendPropertyChanging();
            entity.ChargeAccount = this;
        }
        
        /// <summary>
        /// Clears the payment's back-reference after announcing the change, so a payment removed
        /// from the set no longer refers to this account.
        /// </summary>
        private void detach_ChargeAccountPayments(ChargeAccountPayment entity) {
            this.SendPropertyChanging();
            entity.ChargeAccount = null;
        }

    }
    
}
