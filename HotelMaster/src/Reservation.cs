/*
 * Maps one row of the dbo.Reservations table to a change-tracked LINQ to SQL object. The row holds
 * a stay's dates and occupancy, money totals, safe-deposit details, diet notes, invoice and
 * confirmation data, and booking links. Most scalar properties share one setter path: compare with
 * the stored field, and only on a real change run the partial Changing hook, raise
 * PropertyChanging, write the field, raise PropertyChanged with the property name, then run the
 * partial Changed hook. The Payments and UnitAllocations EntitySets use attach and detach
 * callbacks so each child's Reservation points back here. Assigning Guest rewrites GuestID, and
 * GuestID rejects direct changes once a Guest is loaded or assigned.
 */
namespace HotelMaster
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Reservations")]
    public partial class Reservation : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared event-args object with an empty property name, reused by SendPropertyChanging
        /// for every property of every Reservation. Raising PropertyChanging therefore allocates
        /// nothing, but a listener learns only that this object is about to change, not which
        /// property.
        /// </summary>
        private static System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new System.ComponentModel.PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Backing field for the identity key. On a new object it keeps its default of 0 until the
        /// database assigns a value on insert. LINQ to SQL then writes that value into this field
        /// through the Storage mapping.
        /// </summary>
        private int _ID;

        /// <summary>
        /// Foreign-key value for the linked guest. The Guest setter writes this field directly so
        /// it always matches the assigned entity, and sets it to null when the guest is cleared.
        /// </summary>
        private System.Nullable<int> _GuestID;
        
        /// <summary>
        /// Non-nullable, so a newly constructed Reservation holds DateTime's default value here
        /// until a check-in date is assigned.
        /// </summary>
        private System.DateTime _CheckInDate;
        
        private System.DateTime _CheckOutDate;
        
        private System.Nullable<int> _MainUnit;
        
        private System.Nullable<int> _NumRooms;
        
        private System.Nullable<int> _Adults;
        
        private System.Nullable<int> _Children;
        
        private string _Status;
        
        private System.Nullable<bool> _ItemsInSafe;
        
        private System.Nullable<System.DateTime> _ItemsInSafeDate;
        
        private string _ItemsInSafeDescr;
        
        private System.Nullable<bool> _ItemsInSafeReturned;
        
        private System.Nullable<System.DateTime> _ItemsInSafeRtnDate;
        
        private string _PaymentStatus;
        
        private System.Nullable<decimal> _NetTotal;
        
        private System.Nullable<decimal> _SalesTax1Total;
        
        private System.Nullable<decimal> _SalesTax2Total;
        
        private System.Nullable<decimal> _Salestax3Total;
        
        private System.Nullable<decimal> _GrossTotal;
        
        private System.Nullable<decimal> _NonAccomGrossTotal;
        
        private System.Nullable<decimal> _FullAccountDiscountPerc;
        
        private System.Nullable<decimal> _FullAccountDiscountAmount;
        
        private System.Nullable<bool> _FullAccountDiscTypePerc;
        
        private System.Nullable<decimal> _WriteOffAmount;
        
        private System.Nullable<System.DateTime> _WriteOffDate;
        
        private System.Nullable<decimal> _GrossDepositReqd;
        
        private System.Nullable<decimal> _AmountPaid;
        
        private System.Nullable<decimal> _Balance;
        
        private string _DietReqName;

        private System.Nullable<int> _DietID;

        private string _Allergies;
        
        private string _DietNotes;
        
        private string _MiscReq;
        
        private System.Nullable<decimal> _PayMethSurcharge;

        private System.Nullable<bool> _KeepDeposit;
        
        private string _ResNotes;

        private string _ResItemProduct;
        
        private System.Nullable<System.DateTime> _ArrivalTime;
        
        private System.Nullable<int> _InvoiceNumber;
        
        private System.Nullable<System.DateTime> _InvoiceDate;

        private System.Nullable<int> _ConfNumber;

        private System.Nullable<System.DateTime> _ConfDate;

        private System.Nullable<System.DateTime> _CreationDate;

        private System.Nullable<bool> _WebBooking;
        
        private System.Nullable<int> _GroupBookingID;
        
        private System.Nullable<int> _ChargeAcctID;
        
        private System.Nullable<bool> _AssignDep;
        
        private System.Nullable<bool> _AssignAccomm;
        
        private System.Nullable<bool> _AssignFull;
        
        private System.Nullable<decimal> _AssignedGrossTotal;
        
        private System.Nullable<decimal> _NetAccommCharges;
        
        private System.Nullable<decimal> _NetNonAccommCharges;
        
        private string _BookingAgent;
        
        private string _BookingAgentRef;
        
        /// <summary>
        /// Payments whose ReservationID equals this ID. The set is created in the constructor with
        /// callbacks, so adding or removing a payment also updates that payment's Reservation
        /// reference.
        /// </summary>
        private EntitySet<Payment> _Payments;
        
        private EntitySet<UnitAllocation> _UnitAllocations;
        
        /// <summary>
        /// Reference to the owning guest, either loaded on demand or assigned in code. Its
        /// HasLoadedOrAssignedValue flag is what the GuestID setter tests before allowing a direct
        /// key change.
        /// </summary>
        private EntityRef<Guest> _Guest;
        
        #region Extensibility Method Definitions
        /// <summary>
        /// Optional hooks the setters call around each write, one Changing and Changed pair per
        /// property. The Changing hook receives the incoming value before the field changes, and
        /// the Changed hook runs after PropertyChanged has been raised. A partial method with no
        /// implementing declaration is removed together with every call to it, so unused hooks cost
        /// nothing at run time.
        /// </summary>
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnGuestIDChanging(System.Nullable<int> value);
        partial void OnGuestIDChanged();
        partial void OnCheckInDateChanging(System.DateTime value);
        partial void OnCheckInDateChanged();
        partial void OnCheckOutDateChanging(System.DateTime value);
        partial void OnCheckOutDateChanged();
        partial void OnMainUnitChanging(System.Nullable<int> value);
        partial void OnMainUnitChanged();
        partial void OnNumRoomsChanging(System.Nullable<int> value);
        partial void OnNumRoomsChanged();
        partial void OnAdultsChanging(System.Nullable<int> value);
        partial void OnAdultsChanged();
        partial void OnChildrenChanging(System.Nullable<int> value);
        partial void OnChildrenChanged();
        partial void OnStatusChanging(string value);
        partial void OnStatusChanged();
        partial void OnItemsInSafeChanging(System.Nullable<bool> value);
        partial void OnItemsInSafeChanged();
        partial void OnItemsInSafeDateChanging(System.Nullable<System.DateTime> value);
        partial void OnItemsInSafeDateChanged();
        partial void OnItemsInSafeDescrChanging(string value);
        partial void OnItemsInSafeDescrChanged();
        partial void OnItemsInSafeReturnedChanging(System.Nullable<bool> value);
        partial void OnItemsInSafeReturnedChanged();
        partial void OnItemsInSafeRtnDateChanging(System.Nullable<System.DateTime> value);
        partial void OnItemsInSafeRtnDateChanged();
        partial void OnPaymentStatusChanging(string value);
        partial void OnPaymentStatusChanged();
        partial void OnNetTotalChanging(System.Nullable<decimal> value);
        partial void OnNetTotalChanged();
        partial void OnSalesTax1TotalChanging(System.Nullable<decimal> value);
        partial void OnSalesTax1TotalChanged();
        partial void OnSalesTax2TotalChanging(System.Nullable<decimal> value);
        partial void OnSalesTax2TotalChanged();
        partial void OnSalestax3TotalChanging(System.Nullable<decimal> value);
        partial void OnSalestax3TotalChanged();
        partial void OnGrossTotalChanging(System.Nullable<decimal> value);
        partial void OnGrossTotalChanged();
        partial void OnNonAccomGrossTotalChanging(System.Nullable<decimal> value);
        partial void OnNonAccomGrossTotalChanged();
        partial void OnFullAccountDiscountPercChanging(System.Nullable<decimal> value);
        partial void OnFullAccountDiscountPercChanged();
        partial void OnFullAccountDiscountAmountChanging(System.Nullable<decimal> value);
        partial void OnFullAccountDiscountAmountChanged();
        partial void OnFullAccountDiscTypePercChanging(System.Nullable<bool> value);
        partial void OnFullAccountDiscTypePercChanged();
        partial void OnWriteOffAmountChanging(System.Nullable<decimal> value);
        partial void OnWriteOffAmountChanged();
        partial void OnWriteOffDateChanging(System.Nullable<System.DateTime> value);
        partial void OnWriteOffDateChanged();
        partial void OnGrossDepositReqdChanging(System.Nullable<decimal> value);
        partial void OnGrossDepositReqdChanged();
        partial void OnAmountPaidChanging(System.Nullable<decimal> value);
        partial void OnAmountPaidChanged();
        partial void OnBalanceChanging(System.Nullable<decimal> value);
        partial void OnBalanceChanged();
        partial void OnDietReqNameChanging(string value);
        partial void OnDietReqNameChanged();
        partial void OnDietIDChanging(System.Nullable<int> value);
        partial void OnDietIDChanged();
        partial void OnAllergiesChanging(string value);
        partial void OnAllergiesChanged();
        partial void OnDietNotesChanging(string value);
        partial void OnDietNotesChanged();
        partial void OnMiscReqChanging(string value);
        partial void OnMiscReqChanged();
        partial void OnPayMethSurchargeChanging(System.Nullable<decimal> value);
        partial void OnPayMethSurchargeChanged();
        partial void OnKeepDepositChanging(System.Nullable<bool> value);
        partial void OnKeepDepositChanged();
        partial void OnResNotesChanging(string value);
        partial void OnResNotesChanged();
        partial void OnArrivalTimeChanging(System.Nullable<System.DateTime> value);
        partial void OnArrivalTimeChanged();
        partial void OnInvoiceNumberChanging(System.Nullable<int> value);
        partial void OnInvoiceNumberChanged();
        partial void OnInvoiceDateChanging(System.Nullable<System.DateTime> value);
        partial void OnInvoiceDateChanged();
        partial void OnConfNumberChanging(System.Nullable<int> value);
        partial void OnConfNumberChanged();
        partial void OnConfDateChanging(System.Nullable<System.DateTime> value);
        partial void OnConfDateChanged();
        partial void OnCreationDateChanging(System.Nullable<System.DateTime> value);
        partial void OnCreationDateChanged();
        partial void OnWebBookingChanging(System.Nullable<bool> value);
        partial void OnWebBookingChanged();
        partial void OnGroupBookingIDChanging(System.Nullable<int> value);
        partial void OnGroupBookingIDChanged();
        partial void OnChargeAcctIDChanging(System.Nullable<int> value);
        partial void OnChargeAcctIDChanged();
        partial void OnAssignDepChanging(System.Nullable<bool> value);
        partial void OnAssignDepChanged();
        partial void OnAssignAccommChanging(System.Nullable<bool> value);
        partial void OnAssignAccommChanged();
        partial void OnAssignFullChanging(System.Nullable<bool> value);
        partial void OnAssignFullChanged();
        partial void OnAssignedGrossTotalChanging(System.Nullable<decimal> value);
        partial void OnAssignedGrossTotalChanged();
        partial void OnNetAccommChargesChanging(System.Nullable<decimal> value);
        partial void OnNetAccommChargesChanged();
        partial void OnNetNonAccommChargesChanging(System.Nullable<decimal> value);
        partial void OnNetNonAccommChargesChanged();
        partial void OnBookingAgentChanging(string value);
        partial void OnBookingAgentChanged();
        partial void OnBookingAgentRefChanging(string value);
        partial void OnBookingAgentRefChanged();
        #endregion
        
        /// <summary>
        /// Wires both child collections to this instance's attach and detach callbacks. The Guest
        /// reference starts with nothing loaded or assigned, so the first assignment to Guest
        /// always runs the setter body, even when the value is null.
        /// </summary>
        public Reservation()
        {
            this._Payments = new EntitySet<Payment>(new Action<Payment>(this.attach_Payments), new Action<Payment>(this.detach_Payments));
            this._UnitAllocations = new EntitySet<UnitAllocation>(new Action<UnitAllocation>(this.attach_UnitAllocations), new Action<UnitAllocation>(this.detach_UnitAllocations));
            this._Guest = default(EntityRef<Guest>);
        }

        /// <summary>
        /// Identity primary key. IsDbGenerated leaves the value for the database to choose on
        /// insert, and AutoSync.OnInsert reads the generated number back into _ID afterwards. Code
        /// should therefore rely on ID only after the row has been submitted.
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
                // Equality guard repeated in each setter. Assigning the current value raises no
                // events and runs no hooks, so setting ID from 5 to 5 leaves change tracking
                // untouched.
                if ((this._ID != value))
                {
                    this.OnIDChanging(value);
                    // PropertyChanging must fire before the field is written. LINQ to SQL listens
                    // for it on INotifyPropertyChanging entities and copies the original values at
                    // that moment; writing the field first would hand it the new value as the
                    // original.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                    this.OnIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Key column behind the Guest association below. The association's ThisKey names this
        /// property, so the two must stay consistent.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GuestID", DbType="Int")]
        public System.Nullable<int> GuestID
        {
            get
            {
                return this._GuestID;
            }
            set
            {
                // Only a real change reaches the guard below, so reassigning the same key never
                // throws, even while a Guest is loaded.
                if ((this._GuestID != value))
                {
					// Once the Guest reference holds a loaded or assigned entity, changing only
					// the key would leave GuestID and Guest disagreeing, so the setter throws
					// instead; change the guest through the Guest property, which rewrites the key
					// itself. Example: after Guest is set to a guest whose ID is 17, setting
					// GuestID to 17 does nothing, while setting it to 18 throws.
					if (this._Guest.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
                    this.OnGuestIDChanging(value);
                    this.SendPropertyChanging();
                    this._GuestID = value;
                    this.SendPropertyChanged("GuestID");
                    this.OnGuestIDChanged();
                }
            }
        }

        /// <summary>
        /// Non-nullable datetime column; a value is always sent for it on insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckInDate", DbType="DateTime NOT NULL")]
        public System.DateTime CheckInDate
        {
            get
            {
                return this._CheckInDate;
            }
            set
            {
                // DateTime's != compares ticks only and ignores Kind. Replacing a Local value with
                // a Utc value that has the same ticks therefore counts as no change and fires
                // nothing.
                if ((this._CheckInDate != value))
                {
                    this.OnCheckInDateChanging(value);
                    this.SendPropertyChanging();
                    this._CheckInDate = value;
                    this.SendPropertyChanged("CheckInDate");
                    this.OnCheckInDateChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckOutDate", DbType="DateTime NOT NULL")]
        public System.DateTime CheckOutDate
        {
            get
            {
                return this._CheckOutDate;
            }
            set
            {
                if ((this._CheckOutDate != value))
                {
                    this.OnCheckOutDateChanging(value);
                    this.SendPropertyChanging();
                    this._CheckOutDate = value;
                    this.SendPropertyChanged("CheckOutDate");
                    this.OnCheckOutDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable int column with no association mapped in this class, so it can be set freely,
        /// unlike GuestID.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MainUnit", DbType="Int")]
        public System.Nullable<int> MainUnit
        {
            get
            {
                return this._MainUnit;
            }
            set
            {
                // Comparison on nullable ints is lifted. Null against null is equal and null
                // against a number is unequal, so clearing an unset MainUnit raises nothing, while
                // clearing a MainUnit of 12 raises both events.
                if ((this._MainUnit != value))
                {
                    this.OnMainUnitChanging(value);
                    this.SendPropertyChanging();
                    this._MainUnit = value;
                    this.SendPropertyChanged("MainUnit");
                    this.OnMainUnitChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumRooms", DbType="Int")]
        public System.Nullable<int> NumRooms
        {
            get
            {
                return this._NumRooms;
            }
            set
            {
                if ((this._NumRooms != value))
                {
                    this.OnNumRoomsChanging(value);
                    this.SendPropertyChanging();
                    this._NumRooms = value;
                    this.SendPropertyChanged("NumRooms");
                    this.OnNumRoomsChanged();
                }
            }
        }
        
        /// <summary>
        /// Adults and Children are separate nullable columns. The setters apply no range rule, so
        /// any int, including zero, is stored exactly as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Adults", DbType="Int")]
        public System.Nullable<int> Adults
        {
            get
            {
                return this._Adults;
            }
            set
            {
                if ((this._Adults != value))
                {
                    this.OnAdultsChanging(value);
                    this.SendPropertyChanging();
                    this._Adults = value;
                    this.SendPropertyChanged("Adults");
                    this.OnAdultsChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Children", DbType="Int")]
        public System.Nullable<int> Children
        {
            get
            {
                return this._Children;
            }
            set
            {
                if ((this._Children != value))
                {
                    this.OnChildrenChanging(value);
                    this.SendPropertyChanging();
                    this._Children = value;
                    this.SendPropertyChanged("Children");
                    this.OnChildrenChanged();
                }
            }
        }
        
        /// <summary>
        /// Column holds up to 50 characters; the setter itself does not check length.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="NVarChar(50)")]
        public string Status
        {
            get
            {
                return this._Status;
            }
            set
            {
                // String != compares character by character, so assigning an equal string that is
                // a different instance fires nothing, while changing "x" to "X" counts as a
                // change.
                if ((this._Status != value))
                {
                    this.OnStatusChanging(value);
                    this.SendPropertyChanging();
                    this._Status = value;
                    this.SendPropertyChanged("Status");
                    this.OnStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable bit, so null, false and true are three distinct stored states. Moving between
        /// null and false counts as a change and raises events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemsInSafe", DbType="Bit")]
        public System.Nullable<bool> ItemsInSafe
        {
            get
            {
                return this._ItemsInSafe;
            }
            set
            {
                if ((this._ItemsInSafe != value))
                {
                    this.OnItemsInSafeChanging(value);
                    this.SendPropertyChanging();
                    this._ItemsInSafe = value;
                    this.SendPropertyChanged("ItemsInSafe");
                    this.OnItemsInSafeChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored independently of ItemsInSafe; setting one does not set or clear the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemsInSafeDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ItemsInSafeDate
        {
            get
            {
                return this._ItemsInSafeDate;
            }
            set
            {
                if ((this._ItemsInSafeDate != value))
                {
                    this.OnItemsInSafeDateChanging(value);
                    this.SendPropertyChanging();
                    this._ItemsInSafeDate = value;
                    this.SendPropertyChanged("ItemsInSafeDate");
                    this.OnItemsInSafeDateChanged();
                }
            }
        }
        
        /// <summary>
        /// NVarChar(MAX) column, so the text has no fixed length limit at the mapping level.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemsInSafeDescr", DbType="NVarChar(MAX)")]
        public string ItemsInSafeDescr
        {
            get
            {
                return this._ItemsInSafeDescr;
            }
            set
            {
                if ((this._ItemsInSafeDescr != value))
                {
                    this.OnItemsInSafeDescrChanging(value);
                    this.SendPropertyChanging();
                    this._ItemsInSafeDescr = value;
                    this.SendPropertyChanged("ItemsInSafeDescr");
                    this.OnItemsInSafeDescrChanged();
                }
            }
        }
        
        /// <summary>
        /// The returned flag and ItemsInSafeRtnDate below are independent columns, just like
        /// ItemsInSafe and its date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemsInSafeReturned", DbType="Bit")]
        public System.Nullable<bool> ItemsInSafeReturned
        {
            get
            {
                return this._ItemsInSafeReturned;
            }
            set
            {
                if ((this._ItemsInSafeReturned != value))
                {
                    this.OnItemsInSafeReturnedChanging(value);
                    this.SendPropertyChanging();
                    this._ItemsInSafeReturned = value;
                    this.SendPropertyChanged("ItemsInSafeReturned");
                    this.OnItemsInSafeReturnedChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ItemsInSafeRtnDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ItemsInSafeRtnDate
        {
            get
            {
                return this._ItemsInSafeRtnDate;
            }
            set
            {
                if ((this._ItemsInSafeRtnDate != value))
                {
                    this.OnItemsInSafeRtnDateChanging(value);
                    this.SendPropertyChanging();
                    this._ItemsInSafeRtnDate = value;
                    this.SendPropertyChanged("ItemsInSafeRtnDate");
                    this.OnItemsInSafeRtnDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Free-text status of up to 50 characters, compared with ordinary string equality like
        /// Status.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PaymentStatus", DbType="NVarChar(50)")]
        public string PaymentStatus
        {
            get
            {
                return this._PaymentStatus;
            }
            set
            {
                if ((this._PaymentStatus != value))
                {
                    this.OnPaymentStatusChanging(value);
                    this.SendPropertyChanging();
                    this._PaymentStatus = value;
                    this.SendPropertyChanged("PaymentStatus");
                    this.OnPaymentStatusChanged();
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,2) allows 18 digits in all, two of them after the point, so the largest
        /// storable magnitude is 9999999999999999.99.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetTotal", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> NetTotal
        {
            get
            {
                return this._NetTotal;
            }
            set
            {
                // Decimal equality ignores scale. 10.5m and 10.50m compare equal, so reassigning a
                // total that differs only in trailing zeros is not a change and fires nothing.
                if ((this._NetTotal != value))
                {
                    this.OnNetTotalChanging(value);
                    this.SendPropertyChanging();
                    this._NetTotal = value;
                    this.SendPropertyChanged("NetTotal");
                    this.OnNetTotalChanged();
                }
            }
        }
        
        /// <summary>
        /// Each tax total is its own column. None of them is summed into NetTotal or GrossTotal by
        /// this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax1Total", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> SalesTax1Total
        {
            get
            {
                return this._SalesTax1Total;
            }
            set
            {
                if ((this._SalesTax1Total != value))
                {
                    this.OnSalesTax1TotalChanging(value);
                    this.SendPropertyChanging();
                    this._SalesTax1Total = value;
                    this.SendPropertyChanged("SalesTax1Total");
                    this.OnSalesTax1TotalChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax2Total", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> SalesTax2Total
        {
            get
            {
                return this._SalesTax2Total;
            }
            set
            {
                if ((this._SalesTax2Total != value))
                {
                    this.OnSalesTax2TotalChanging(value);
                    this.SendPropertyChanging();
                    this._SalesTax2Total = value;
                    this.SendPropertyChanged("SalesTax2Total");
                    this.OnSalesTax2TotalChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Salestax3Total", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Salestax3Total
        {
            get
            {
                return this._Salestax3Total;
            }
            set
            {
                if ((this._Salestax3Total != value))
                {
                    this.OnSalestax3TotalChanging(value);
                    this.SendPropertyChanging();
                    this._Salestax3Total = value;
                    // The name passed must match the property's spelling, lower-case t included,
                    // or listeners that look properties up by name will not find it.
                    this.SendPropertyChanged("Salestax3Total");
                    this.OnSalestax3TotalChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored as assigned rather than computed. Setting NetTotal or a tax total leaves
        /// GrossTotal unchanged here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossTotal", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> GrossTotal
        {
            get
            {
                return this._GrossTotal;
            }
            set
            {
                if ((this._GrossTotal != value))
                {
                    this.OnGrossTotalChanging(value);
                    this.SendPropertyChanging();
                    this._GrossTotal = value;
                    this.SendPropertyChanged("GrossTotal");
                    this.OnGrossTotalChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NonAccomGrossTotal", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> NonAccomGrossTotal
        {
            get
            {
                return this._NonAccomGrossTotal;
            }
            set
            {
                if ((this._NonAccomGrossTotal != value))
                {
                    this.OnNonAccomGrossTotalChanging(value);
                    this.SendPropertyChanging();
                    this._NonAccomGrossTotal = value;
                    this.SendPropertyChanged("NonAccomGrossTotal");
                    this.OnNonAccomGrossTotalChanged();
                }
            }
        }
        
        /// <summary>
        /// FullAccountDiscountPerc, FullAccountDiscountAmount and FullAccountDiscTypePerc are three
        /// separate columns. No setter recalculates one from another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullAccountDiscountPerc", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> FullAccountDiscountPerc
        {
            get
            {
                return this._FullAccountDiscountPerc;
            }
            set
            {
                if ((this._FullAccountDiscountPerc != value))
                {
                    this.OnFullAccountDiscountPercChanging(value);
                    this.SendPropertyChanging();
                    this._FullAccountDiscountPerc = value;
                    this.SendPropertyChanged("FullAccountDiscountPerc");
                    this.OnFullAccountDiscountPercChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullAccountDiscountAmount", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> FullAccountDiscountAmount
        {
            get
            {
                return this._FullAccountDiscountAmount;
            }
            set
            {
                if ((this._FullAccountDiscountAmount != value))
                {
                    this.OnFullAccountDiscountAmountChanging(value);
                    this.SendPropertyChanging();
                    this._FullAccountDiscountAmount = value;
                    this.SendPropertyChanged("FullAccountDiscountAmount");
                    this.OnFullAccountDiscountAmountChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullAccountDiscTypePerc", DbType="Bit")]
        public System.Nullable<bool> FullAccountDiscTypePerc
        {
            get
            {
                return this._FullAccountDiscTypePerc;
            }
            set
            {
                if ((this._FullAccountDiscTypePerc != value))
                {
                    this.OnFullAccountDiscTypePercChanging(value);
                    this.SendPropertyChanging();
                    this._FullAccountDiscTypePerc = value;
                    this.SendPropertyChanged("FullAccountDiscTypePerc");
                    this.OnFullAccountDiscTypePercChanged();
                }
            }
        }
        
        /// <summary>
        /// Write-off amount and WriteOffDate are set independently; neither setter touches the
        /// other field.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WriteOffAmount", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> WriteOffAmount
        {
            get
            {
                return this._WriteOffAmount;
            }
            set
            {
                if ((this._WriteOffAmount != value))
                {
                    this.OnWriteOffAmountChanging(value);
                    this.SendPropertyChanging();
                    this._WriteOffAmount = value;
                    this.SendPropertyChanged("WriteOffAmount");
                    this.OnWriteOffAmountChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WriteOffDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> WriteOffDate
        {
            get
            {
                return this._WriteOffDate;
            }
            set
            {
                if ((this._WriteOffDate != value))
                {
                    this.OnWriteOffDateChanging(value);
                    this.SendPropertyChanging();
                    this._WriteOffDate = value;
                    this.SendPropertyChanged("WriteOffDate");
                    this.OnWriteOffDateChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GrossDepositReqd", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> GrossDepositReqd
        {
            get
            {
                return this._GrossDepositReqd;
            }
            set
            {
                if ((this._GrossDepositReqd != value))
                {
                    this.OnGrossDepositReqdChanging(value);
                    this.SendPropertyChanging();
                    this._GrossDepositReqd = value;
                    this.SendPropertyChanged("GrossDepositReqd");
                    this.OnGrossDepositReqdChanged();
                }
            }
        }
        
        /// <summary>
        /// AmountPaid and Balance are separate stored columns. Changing AmountPaid does not adjust
        /// Balance in this class, and neither is derived from the Payments collection here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountPaid", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AmountPaid
        {
            get
            {
                return this._AmountPaid;
            }
            set
            {
                if ((this._AmountPaid != value))
                {
                    this.OnAmountPaidChanging(value);
                    this.SendPropertyChanging();
                    this._AmountPaid = value;
                    this.SendPropertyChanged("AmountPaid");
                    this.OnAmountPaidChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Balance", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> Balance
        {
            get
            {
                return this._Balance;
            }
            set
            {
                if ((this._Balance != value))
                {
                    this.OnBalanceChanging(value);
                    this.SendPropertyChanging();
                    this._Balance = value;
                    this.SendPropertyChanged("Balance");
                    this.OnBalanceChanged();
                }
            }
        }
        
        /// <summary>
        /// Name text of up to 50 characters, stored alongside DietID with no link enforced between
        /// the two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DietReqName", DbType="NVarChar(50)")]
        public string DietReqName
        {
            get
            {
                return this._DietReqName;
            }
            set
            {
                if ((this._DietReqName != value))
                {
                    this.OnDietReqNameChanging(value);
                    this.SendPropertyChanging();
                    this._DietReqName = value;
                    this.SendPropertyChanged("DietReqName");
                    this.OnDietReqNameChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain nullable int with no association mapped in this class, so no related object is
        /// loaded for it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DietID", DbType="Int")]
        public System.Nullable<int> DietID
        {
            get
            {
                return this._DietID;
            }
            set
            {
                if ((this._DietID != value))
                {
                    this.OnDietIDChanging(value);
                    this.SendPropertyChanging();
                    this._DietID = value;
                    this.SendPropertyChanged("DietID");
                    this.OnDietIDChanged();
                }
            }
        }
        
        /// <summary>
        /// Limited to 50 characters by the column, unlike DietNotes and MiscReq, which are
        /// NVarChar(MAX).
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Allergies", DbType="NVarChar(50)")]
        public string Allergies
        {
            get
            {
                return this._Allergies;
            }
            set
            {
                if ((this._Allergies != value))
                {
                    this.OnAllergiesChanging(value);
                    this.SendPropertyChanging();
                    this._Allergies = value;
                    this.SendPropertyChanged("Allergies");
                    this.OnAllergiesChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DietNotes", DbType="NVarChar(MAX)")]
        public string DietNotes
        {
            get
            {
                return this._DietNotes;
            }
            set
            {
                if ((this._DietNotes != value))
                {
                    this.OnDietNotesChanging(value);
                    this.SendPropertyChanging();
                    this._DietNotes = value;
                    this.SendPropertyChanged("DietNotes");
                    this.OnDietNotesChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiscReq", DbType="NVarChar(MAX)")]
        public string MiscReq
        {
            get
            {
                return this._MiscReq;
            }
            set
            {
                if ((this._MiscReq != value))
                {
                    this.OnMiscReqChanging(value);
                    this.SendPropertyChanging();
                    this._MiscReq = value;
                    this.SendPropertyChanged("MiscReq");
                    this.OnMiscReqChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored decimal with two places; no total in this class is recalculated when it changes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PayMethSurcharge", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> PayMethSurcharge
        {
            get
            {
                return this._PayMethSurcharge;
            }
            set
            {
                if ((this._PayMethSurcharge != value))
                {
                    this.OnPayMethSurchargeChanging(value);
                    this.SendPropertyChanging();
                    this._PayMethSurcharge = value;
                    this.SendPropertyChanged("PayMethSurcharge");
                    this.OnPayMethSurchargeChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable bit, so an unset value (null) is distinct from false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeepDeposit", DbType="Bit")]
        public System.Nullable<bool> KeepDeposit
        {
            get
            {
                return this._KeepDeposit;
            }
            set
            {
                if ((this._KeepDeposit != value))
                {
                    this.OnKeepDepositChanging(value);
                    this.SendPropertyChanging();
                    this._KeepDeposit = value;
                    this.SendPropertyChanged("KeepDeposit");
                    this.OnKeepDepositChanged();
                }
            }
        }
        
        /// <summary>
        /// Raises PropertyChanging and PropertyChanged on a real change, like the other setters. No
        /// partial hooks are declared for this property, so none are called.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResItemProduct", DbType="NVarChar(50)")]
        public string ResItemProduct
        {
            get
            {
                return this._ResItemProduct;
            }
            set
            {
                if ((this._ResItemProduct != value))
                {
                    this.SendPropertyChanging();
                    this._ResItemProduct = value;
                    this.SendPropertyChanged("ResItemProduct");
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) notes field using the standard setter path.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ResNotes", DbType="NVarChar(MAX)")]
        public string ResNotes
        {
            get
            {
                return this._ResNotes;
            }
            set
            {
                if ((this._ResNotes != value))
                {
                    this.OnResNotesChanging(value);
                    this.SendPropertyChanging();
                    this._ResNotes = value;
                    this.SendPropertyChanged("ResNotes");
                    this.OnResNotesChanged();
                }
            }
        }
        
        /// <summary>
        /// Nullable datetime, so a reservation can exist with no arrival time recorded.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ArrivalTime", DbType="DateTime")]
        public System.Nullable<System.DateTime> ArrivalTime
        {
            get
            {
                return this._ArrivalTime;
            }
            set
            {
                if ((this._ArrivalTime != value))
                {
                    this.OnArrivalTimeChanging(value);
                    this.SendPropertyChanging();
                    this._ArrivalTime = value;
                    this.SendPropertyChanged("ArrivalTime");
                    this.OnArrivalTimeChanged();
                }
            }
        }
        
        /// <summary>
        /// Plain nullable int. This class neither generates an invoice number nor checks one; it
        /// stores whatever is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNumber", DbType="Int")]
        public System.Nullable<int> InvoiceNumber
        {
            get
            {
                return this._InvoiceNumber;
            }
            set
            {
                if ((this._InvoiceNumber != value))
                {
                    this.OnInvoiceNumberChanging(value);
                    this.SendPropertyChanging();
                    this._InvoiceNumber = value;
                    this.SendPropertyChanged("InvoiceNumber");
                    this.OnInvoiceNumberChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> InvoiceDate
        {
            get
            {
                return this._InvoiceDate;
            }
            set
            {
                if ((this._InvoiceDate != value))
                {
                    this.OnInvoiceDateChanging(value);
                    this.SendPropertyChanging();
                    this._InvoiceDate = value;
                    this.SendPropertyChanged("InvoiceDate");
                    this.OnInvoiceDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Confirmation number and ConfDate are independent nullable columns, set separately.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfNumber", DbType="Int")]
        public System.Nullable<int> ConfNumber
        {
            get
            {
                return this._ConfNumber;
            }
            set
            {
                if ((this._ConfNumber != value))
                {
                    this.OnConfNumberChanging(value);
                    this.SendPropertyChanging();
                    this._ConfNumber = value;
                    this.SendPropertyChanged("ConfNumber");
                    this.OnConfNumberChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConfDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> ConfDate
        {
            get
            {
                return this._ConfDate;
            }
            set
            {
                if ((this._ConfDate != value))
                {
                    this.OnConfDateChanging(value);
                    this.SendPropertyChanging();
                    this._ConfDate = value;
                    this.SendPropertyChanged("ConfDate");
                    this.OnConfDateChanged();
                }
            }
        }
        
        /// <summary>
        /// Not filled in by the constructor; it stays null until code assigns it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreationDate", DbType="DateTime")]
        public System.Nullable<System.DateTime> CreationDate
        {
            get
            {
                return this._CreationDate;
            }
            set
            {
                if ((this._CreationDate != value))
                {
                    this.OnCreationDateChanging(value);
                    this.SendPropertyChanging();
                    this._CreationDate = value;
                    this.SendPropertyChanged("CreationDate");
                    this.OnCreationDateChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebBooking", DbType="Bit")]
        public System.Nullable<bool> WebBooking
        {
            get
            {
                return this._WebBooking;
            }
            set
            {
                if ((this._WebBooking != value))
                {
                    this.OnWebBookingChanging(value);
                    this.SendPropertyChanging();
                    this._WebBooking = value;
                    this.SendPropertyChanged("WebBooking");
                    this.OnWebBookingChanged();
                }
            }
        }
        
        /// <summary>
        /// GroupBookingID and ChargeAcctID are plain nullable ints with no association mapped here.
        /// Unlike GuestID, they can be changed at any time without throwing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GroupBookingID", DbType="Int")]
        public System.Nullable<int> GroupBookingID
        {
            get
            {
                return this._GroupBookingID;
            }
            set
            {
                if ((this._GroupBookingID != value))
                {
                    this.OnGroupBookingIDChanging(value);
                    this.SendPropertyChanging();
                    this._GroupBookingID = value;
                    this.SendPropertyChanged("GroupBookingID");
                    this.OnGroupBookingIDChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChargeAcctID", DbType="Int")]
        public System.Nullable<int> ChargeAcctID
        {
            get
            {
                return this._ChargeAcctID;
            }
            set
            {
                if ((this._ChargeAcctID != value))
                {
                    this.OnChargeAcctIDChanging(value);
                    this.SendPropertyChanging();
                    this._ChargeAcctID = value;
                    this.SendPropertyChanged("ChargeAcctID");
                    this.OnChargeAcctIDChanged();
                }
            }
        }
        
        /// <summary>
        /// AssignDep, AssignAccomm and AssignFull are three independent nullable bits. No setter
        /// clears one when another is set.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssignDep", DbType="Bit")]
        public System.Nullable<bool> AssignDep
        {
            get
            {
                return this._AssignDep;
            }
            set
            {
                if ((this._AssignDep != value))
                {
                    this.OnAssignDepChanging(value);
                    this.SendPropertyChanging();
                    this._AssignDep = value;
                    this.SendPropertyChanged("AssignDep");
                    this.OnAssignDepChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssignAccomm", DbType="Bit")]
        public System.Nullable<bool> AssignAccomm
        {
            get
            {
                return this._AssignAccomm;
            }
            set
            {
                if ((this._AssignAccomm != value))
                {
                    this.OnAssignAccommChanging(value);
                    this.SendPropertyChanging();
                    this._AssignAccomm = value;
                    this.SendPropertyChanged("AssignAccomm");
                    this.OnAssignAccommChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssignFull", DbType="Bit")]
        public System.Nullable<bool> AssignFull
        {
            get
            {
                return this._AssignFull;
            }
            set
            {
                if ((this._AssignFull != value))
                {
                    this.OnAssignFullChanging(value);
                    this.SendPropertyChanging();
                    this._AssignFull = value;
                    this.SendPropertyChanged("AssignFull");
                    this.OnAssignFullChanged();
                }
            }
        }
        
        /// <summary>
        /// Stored total with two decimal places. It is not derived from the Assign flags or the
        /// other totals in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AssignedGrossTotal", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> AssignedGrossTotal
        {
            get
            {
                return this._AssignedGrossTotal;
            }
            set
            {
                if ((this._AssignedGrossTotal != value))
                {
                    this.OnAssignedGrossTotalChanging(value);
                    this.SendPropertyChanging();
                    this._AssignedGrossTotal = value;
                    this.SendPropertyChanged("AssignedGrossTotal");
                    this.OnAssignedGrossTotalChanged();
                }
            }
        }
        
        /// <summary>
        /// NetAccommCharges and NetNonAccommCharges are stored separately, and neither updates
        /// NetTotal.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetAccommCharges", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> NetAccommCharges
        {
            get
            {
                return this._NetAccommCharges;
            }
            set
            {
                if ((this._NetAccommCharges != value))
                {
                    this.OnNetAccommChargesChanging(value);
                    this.SendPropertyChanging();
                    this._NetAccommCharges = value;
                    this.SendPropertyChanged("NetAccommCharges");
                    this.OnNetAccommChargesChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NetNonAccommCharges", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> NetNonAccommCharges
        {
            get
            {
                return this._NetNonAccommCharges;
            }
            set
            {
                if ((this._NetNonAccommCharges != value))
                {
                    this.OnNetNonAccommChargesChanging(value);
                    this.SendPropertyChanging();
                    this._NetNonAccommCharges = value;
                    this.SendPropertyChanged("NetNonAccommCharges");
                    this.OnNetNonAccommChargesChanged();
                }
            }
        }
        
        /// <summary>
        /// BookingAgent and BookingAgentRef are separate 50-character text columns, each changed
        /// through the standard setter path.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingAgent", DbType="NVarChar(50)")]
        public string BookingAgent
        {
            get
            {
                return this._BookingAgent;
            }
            set
            {
                if ((this._BookingAgent != value))
                {
                    this.OnBookingAgentChanging(value);
                    this.SendPropertyChanging();
                    this._BookingAgent = value;
                    this.SendPropertyChanged("BookingAgent");
                    this.OnBookingAgentChanged();
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BookingAgentRef", DbType="NVarChar(50)")]
        public string BookingAgentRef
        {
            get
            {
                return this._BookingAgentRef;
            }
            set
            {
                if ((this._BookingAgentRef != value))
                {
                    this.OnBookingAgentRefChanging(value);
                    this.SendPropertyChanging();
                    this._BookingAgentRef = value;
                    this.SendPropertyChanged("BookingAgentRef");
                    this.OnBookingAgentRefChanged();
                }
            }
        }
        
        /// <summary>
        /// One-to-many link. The payments are the rows whose ReservationID equals this
        /// reservation's ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Reservation_Payment", Storage="_Payments", ThisKey="ID", OtherKey="ReservationID")]
        public EntitySet<Payment> Payments
        {
            get
            {
                return this._Payments;
            }
            set
            {
                // Assign replaces the contents of the existing set instead of swapping in a new
                // set object. The attach and detach callbacks wired in the constructor therefore
                // stay in force.
                this._Payments.Assign(value);
            }
        }
        
        /// <summary>
        /// One-to-many link to unit allocations, matched from ID to ReservationID in the same way
        /// as Payments.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Reservation_UnitAllocation", Storage="_UnitAllocations", ThisKey="ID", OtherKey="ReservationID")]
        public EntitySet<UnitAllocation> UnitAllocations
        {
            get
            {
                return this._UnitAllocations;
            }
            set
            {
                // Replaces contents in place, for the same reason as the Payments setter.
                this._UnitAllocations.Assign(value);
            }
        }
        
        /// <summary>
        /// This side holds the foreign key: GuestID here matches the guest's ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Guest_Reservation", Storage="_Guest", ThisKey="GuestID", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE")]
        public Guest Guest
        {
            get
            {
                return this._Guest.Entity;
            }
            set
            {
                // Reading Entity can load the current guest on demand when the reference still has
                // a pending source.
                Guest previousValue = this._Guest.Entity;
                // The body runs when the guest differs, or when the reference has never been
                // loaded or assigned. The first assignment of null to a fresh Reservation
                // therefore still runs and sets GuestID to null.
                if (((previousValue != value) 
                            || (this._Guest.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // The reference is cleared before the old guest's collection is changed.
                        // Any call back into this setter during that removal then finds no
                        // previous guest and removes nothing twice.
                        this._Guest.Entity = null;
                        previousValue.Reservations.Remove(this);
                    }
                    // The new guest is stored before it is added to that guest's collection. A
                    // call back into this setter during the Add sees the same guest already in
                    // place and returns without looping.
                    this._Guest.Entity = value;
                    if ((value != null))
                    {
                        value.Reservations.Add(this);
                        // The field is written directly because the GuestID setter would now
                        // throw, since the reference holds an assigned value. As a result only the
                        // Guest change events fire, not GuestID's. Example: assigning a guest
                        // whose ID is 17 sets GuestID to 17.
                        this._GuestID = value.ID;
                    }
                    else
                    {
                        // With no guest assigned, the key becomes null, keeping GuestID and Guest
                        // consistent.
                        this._GuestID = default(Nullable<int>);
                    }
                    // Only "Guest" is announced, even though the stored GuestID has also changed.
                    this.SendPropertyChanged("Guest");
                }
            }
        }
        
        /// <summary>
        /// Raised before each real change with the shared empty-name args, including when a child
        /// payment or allocation is attached or detached.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after each real change, naming the property that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Shared by every setter and child callback. It invokes handlers only when at least one is
        /// subscribed.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Creates new args on each call so the event carries the specific property name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Called by _Payments when a payment is added. It announces the pending change on this
        /// reservation, then points the payment's Reservation at this object.
        /// </summary>
        private void attach_Payments(Payment entity)
        {
            this.SendPropertyChanging();
            entity.Reservation = this;
        }
        
        /// <summary>
        /// Called by _Payments when a payment is removed. It announces the pending change, then
        /// clears the payment's Reservation reference.
        /// </summary>
        private void detach_Payments(Payment entity)
        {
            this.SendPropertyChanging();
            entity.Reservation = null;
        }
        
        /// <summary>
        /// Same role as attach_Payments, for unit allocations added to _UnitAllocations.
        /// </summary>
        private void attach_UnitAllocations(UnitAllocation entity)
        {
            this.SendPropertyChanging();
            entity.Reservation = this;
        }
        
        /// <summary>
        /// Same role as detach_Payments, clearing an allocation's Reservation when it is removed
        /// from the set.
        /// </summary>
        private void detach_UnitAllocations(UnitAllocation entity)
        {
            this.SendPropertyChanging();
            entity.Reservation = null;
        }
    }
}
