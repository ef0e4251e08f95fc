/*
 * Maps one row of the dbo.RateCodes table to a LINQ to SQL entity. Each column has a private
 * backing field, and each mapping attribute names that field as its Storage. Two EntitySet
 * collections hold the child PackageExtraItem and RateCard rows that are linked through this row's
 * ID. Each column setter compares the new value with the stored one. Only when they differ does it
 * raise PropertyChanging, write the field and raise PropertyChanged, which is how a tracking
 * DataContext learns the row needs an update. The constructor wires attach and detach callbacks
 * into both collections, so adding or removing a child also sets or clears that child's RateCode
 * reference.
 */
namespace HotelMaster
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Linq.Expressions;
    using System.ComponentModel;
    using System;
    
    /// <summary>
    /// Binds the class to dbo.RateCodes. LINQ to SQL builds instances through the parameterless
    /// constructor when it materializes rows, so the collection setup below runs for loaded rows as
    /// well as for rows created in code.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.RateCodes")]
    public class RateCode : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging
        /// notification. Listeners are told that the object is about to change but not which
        /// property, and no allocation happens per setter call.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Written directly through Storage by LINQ to SQL on load and after insert, which bypasses
        /// the ID setter and so raises no change events.
        /// </summary>
        private int _ID;
        
        private string _Code;
        
        private string _Description;
        
        /// <summary>
        /// Like the other Nullable&lt;bool&gt; flags here, this has three states: null for a NULL
        /// column, false and true. Nothing in this class turns null into false, so code reading the
        /// flag must decide what null means.
        /// </summary>
        private System.Nullable<bool> _NightlyCharging;
        
        private System.Nullable<bool> _WeeklyCharging;
        
        private System.Nullable<bool> _MonthlyCharging;
        
        private System.Nullable<bool> _FixedCharge;
        
        /// <summary>
        /// The Nullable&lt;int&gt; minimums and counters carry no range check in this class, so
        /// zero, negatives and null all pass through to the Int column unchanged.
        /// </summary>
        private System.Nullable<int> _MinNumPersons;
        
        private System.Nullable<int> _MinNumNights;
        
        private System.Nullable<bool> _AvailMon;
        
        private System.Nullable<bool> _AvailTue;
        
        private System.Nullable<bool> _AvailWed;
        
        private System.Nullable<bool> _AvailThu;
        
        private System.Nullable<bool> _AvailFri;
        
        private System.Nullable<bool> _AvailSat;
        
        private System.Nullable<bool> _AvailSun;
        
        private System.Nullable<bool> _IncludesBreakfast;
        
        private System.Nullable<bool> _IncludesLunch;
        
        private System.Nullable<bool> _IncludesDinner;
        
        private System.Nullable<bool> _percDepReqd;
        
        /// <summary>
        /// Paired with _percDepReqd as a separate column. The class does not tie the two together,
        /// so either can be set while the other is null.
        /// </summary>
        private System.Nullable<decimal> _percDepValue;
        
        private System.Nullable<bool> _fixedDepReqd;
        
        private System.Nullable<decimal> _fixedDepValue;
        
        private System.Nullable<bool> _advPaymentReqd;
        
        private System.Nullable<bool> _seasonalRate;
        
        private System.Nullable<bool> _permanentRate;
        
        private System.Nullable<bool> _packageRate;
        
        /// <summary>
        /// Holds a full DateTime in memory, but the mapped column is a SQL Date, so any time of day
        /// is not kept once the row is saved and reloaded.
        /// </summary>
        private System.Nullable<System.DateTime> _packageStart;
        
        private System.Nullable<System.DateTime> _packageEnd;
        
        private System.Nullable<bool> _commisionable;
        
        private System.Nullable<bool> _taxExempt;
        
        private System.Nullable<bool> _Archived;
        
        private System.Nullable<bool> _packageLimitedPeriod;
        
        private System.Nullable<bool> _discountApplicable;
        
        private System.Nullable<bool> _discountAllNightsThroughout;
        
        private System.Nullable<bool> _discountOnce;
        
        private System.Nullable<int> _discountOnceNightNumValue;
        
        private System.Nullable<bool> _discountThroughoutMultiples;
        
        private System.Nullable<int> _discountThroughoutMultiplesValue;
        
        /// <summary>
        /// The only unbounded text column (NVarChar(MAX)). Code and Description are limited to 50
        /// characters in the database.
        /// </summary>
        private string _packageExtrasNotes;
        
        private System.Nullable<int> _MinNumWkndNights;

        private System.Nullable<bool> _WeeklyChargingThroughoutBookingOption;
        
        /// <summary>
        /// Both EntitySet fields are created once in the constructor and never replaced. The
        /// association setters copy items into them instead, so the attach and detach callbacks
        /// stay wired for the object's lifetime.
        /// </summary>
        private EntitySet<PackageExtraItem> _PackageExtraItems;
        
        private EntitySet<RateCard> _RateCards;
        
        public RateCode()
        {
            // The two delegates run when an item is added to or removed from the set. They keep
            // each child's back reference to this RateCode in step with the collection.
            this._PackageExtraItems = new EntitySet<PackageExtraItem>(new Action<PackageExtraItem>(this.attach_PackageExtraItems), new Action<PackageExtraItem>(this.detach_PackageExtraItems));
            // Same wiring for rate cards. Without these callbacks, adding a RateCard to RateCards
            // would leave its RateCode reference unset on the child side.
            this._RateCards = new EntitySet<RateCard>(new Action<RateCard>(this.attach_RateCards), new Action<RateCard>(this.detach_RateCards));
        }
        
        /// <summary>
        /// Primary key filled in by the database identity. AutoSync.OnInsert makes LINQ to SQL read
        /// the generated value back into _ID after SubmitChanges inserts the row, so a new object
        /// shows 0 here until that insert completes.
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
                // Assigning the value already held is a no-op. No events fire and the DataContext
                // records no change, for example setting ID to 5 when it is already 5.
                if ((this._ID != value))
                {
                    // The changing notification must come before the field write. LINQ to SQL's
                    // change tracker uses it to capture the original state, and swapping the order
                    // would record the new value as the original.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        
        /// <summary>
        /// NOT NULL with CanBeNull=false means the row needs a non-null Code of at most 50
        /// characters. The setter itself accepts null and longer strings, and only the database
        /// rejects them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
        public string Code
        {
            get
            {
                return this._Code;
            }
            set
            {
                // String != compares contents, not references, so assigning an equal string from
                // another source raises nothing. Null and an empty string count as different, so
                // moving between them does raise the events.
                if ((this._Code != value))
                {
                    this.SendPropertyChanging();
                    this._Code = value;
                    this.SendPropertyChanged("Code");
                }
            }
        }
        
        /// <summary>
        /// Description is the nullable counterpart to Code, and a null value is stored as NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description", DbType="NVarChar(50)")]
        public string Description
        {
            get
            {
                return this._Description;
            }
            set
            {
                if ((this._Description != value))
                {
                    this.SendPropertyChanging();
                    this._Description = value;
                    this.SendPropertyChanged("Description");
                }
            }
        }
        
        /// <summary>
        /// NightlyCharging, WeeklyCharging, MonthlyCharging and FixedCharge are independent
        /// columns. Nothing here makes them mutually exclusive, so callers choosing a charging mode
        /// have to handle more than one being true, or all being null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NightlyCharging", DbType="Bit")]
        public System.Nullable<bool> NightlyCharging
        {
            get
            {
                return this._NightlyCharging;
            }
            set
            {
                // The lifted != on Nullable<bool> treats null and false as different. Changing
                // from null to false therefore raises both events and marks the row changed, even
                // though many readers would treat both as "off".
                if ((this._NightlyCharging != value))
                {
                    this.SendPropertyChanging();
                    this._NightlyCharging = value;
                    this.SendPropertyChanged("NightlyCharging");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeeklyCharging", DbType="Bit")]
        public System.Nullable<bool> WeeklyCharging
        {
            get
            {
                return this._WeeklyCharging;
            }
            set
            {
                if ((this._WeeklyCharging != value))
                {
                    this.SendPropertyChanging();
                    this._WeeklyCharging = value;
                    this.SendPropertyChanged("WeeklyCharging");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthlyCharging", DbType="Bit")]
        public System.Nullable<bool> MonthlyCharging
        {
            get
            {
                return this._MonthlyCharging;
            }
            set
            {
                if ((this._MonthlyCharging != value))
                {
                    this.SendPropertyChanging();
                    this._MonthlyCharging = value;
                    this.SendPropertyChanged("MonthlyCharging");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FixedCharge", DbType="Bit")]
        public System.Nullable<bool> FixedCharge
        {
            get
            {
                return this._FixedCharge;
            }
            set
            {
                if ((this._FixedCharge != value))
                {
                    this.SendPropertyChanging();
                    this._FixedCharge = value;
                    this.SendPropertyChanged("FixedCharge");
                }
            }
        }
        
        /// <summary>
        /// A minimum head count with no bounds checking. A null value stores NULL, which readers
        /// must distinguish from an explicit 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinNumPersons", DbType="Int")]
        public System.Nullable<int> MinNumPersons
        {
            get
            {
                return this._MinNumPersons;
            }
            set
            {
                if ((this._MinNumPersons != value))
                {
                    this.SendPropertyChanging();
                    this._MinNumPersons = value;
                    this.SendPropertyChanged("MinNumPersons");
                }
            }
        }
        
        /// <summary>
        /// The minimum stay in nights. It is stored separately from MinNumWkndNights, and the class
        /// does not relate the two values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinNumNights", DbType="Int")]
        public System.Nullable<int> MinNumNights
        {
            get
            {
                return this._MinNumNights;
            }
            set
            {
                if ((this._MinNumNights != value))
                {
                    this.SendPropertyChanging();
                    this._MinNumNights = value;
                    this.SendPropertyChanged("MinNumNights");
                }
            }
        }
        
        /// <summary>
        /// AvailMon through AvailSun are seven separate nullable flags with no combined day mask.
        /// Checking a given date means mapping its DayOfWeek to the matching property and deciding
        /// how to treat null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailMon", DbType="Bit")]
        public System.Nullable<bool> AvailMon
        {
            get
            {
                return this._AvailMon;
            }
            set
            {
                if ((this._AvailMon != value))
                {
                    this.SendPropertyChanging();
                    this._AvailMon = value;
                    this.SendPropertyChanged("AvailMon");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailTue", DbType="Bit")]
        public System.Nullable<bool> AvailTue
        {
            get
            {
                return this._AvailTue;
            }
            set
            {
                if ((this._AvailTue != value))
                {
                    this.SendPropertyChanging();
                    this._AvailTue = value;
                    this.SendPropertyChanged("AvailTue");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailWed", DbType="Bit")]
        public System.Nullable<bool> AvailWed
        {
            get
            {
                return this._AvailWed;
            }
            set
            {
                if ((this._AvailWed != value))
                {
                    this.SendPropertyChanging();
                    this._AvailWed = value;
                    this.SendPropertyChanged("AvailWed");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailThu", DbType="Bit")]
        public System.Nullable<bool> AvailThu
        {
            get
            {
                return this._AvailThu;
            }
            set
            {
                if ((this._AvailThu != value))
                {
                    this.SendPropertyChanging();
                    this._AvailThu = value;
                    this.SendPropertyChanged("AvailThu");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailFri", DbType="Bit")]
        public System.Nullable<bool> AvailFri
        {
            get
            {
                return this._AvailFri;
            }
            set
            {
                if ((this._AvailFri != value))
                {
                    this.SendPropertyChanging();
                    this._AvailFri = value;
                    this.SendPropertyChanged("AvailFri");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailSat", DbType="Bit")]
        public System.Nullable<bool> AvailSat
        {
            get
            {
                return this._AvailSat;
            }
            set
            {
                if ((this._AvailSat != value))
                {
                    this.SendPropertyChanging();
                    this._AvailSat = value;
                    this.SendPropertyChanged("AvailSat");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AvailSun", DbType="Bit")]
        public System.Nullable<bool> AvailSun
        {
            get
            {
                return this._AvailSun;
            }
            set
            {
                if ((this._AvailSun != value))
                {
                    this.SendPropertyChanging();
                    this._AvailSun = value;
                    this.SendPropertyChanged("AvailSun");
                }
            }
        }
        
        /// <summary>
        /// IncludesBreakfast, IncludesLunch and IncludesDinner are independent flags, and any
        /// combination, including all null, can be stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncludesBreakfast", DbType="Bit")]
        public System.Nullable<bool> IncludesBreakfast
        {
            get
            {
                return this._IncludesBreakfast;
            }
            set
            {
                if ((this._IncludesBreakfast != value))
                {
                    this.SendPropertyChanging();
                    this._IncludesBreakfast = value;
                    this.SendPropertyChanged("IncludesBreakfast");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncludesLunch", DbType="Bit")]
        public System.Nullable<bool> IncludesLunch
        {
            get
            {
                return this._IncludesLunch;
            }
            set
            {
                if ((this._IncludesLunch != value))
                {
                    this.SendPropertyChanging();
                    this._IncludesLunch = value;
                    this.SendPropertyChanged("IncludesLunch");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncludesDinner", DbType="Bit")]
        public System.Nullable<bool> IncludesDinner
        {
            get
            {
                return this._IncludesDinner;
            }
            set
            {
                if ((this._IncludesDinner != value))
                {
                    this.SendPropertyChanging();
                    this._IncludesDinner = value;
                    this.SendPropertyChanged("IncludesDinner");
                }
            }
        }
        
        /// <summary>
        /// A flag whose value lives in percDepValue. The setter of either property never touches
        /// the other, so keeping them consistent is up to the caller.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_percDepReqd", DbType="Bit")]
        public System.Nullable<bool> percDepReqd
        {
            get
            {
                return this._percDepReqd;
            }
            set
            {
                if ((this._percDepReqd != value))
                {
                    this.SendPropertyChanging();
                    this._percDepReqd = value;
                    this.SendPropertyChanged("percDepReqd");
                }
            }
        }
        
        /// <summary>
        /// Decimal(18,2) keeps two decimal places in the database, so a value with more digits,
        /// such as 12.345, comes back with only two after a save and reload.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_percDepValue", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> percDepValue
        {
            get
            {
                return this._percDepValue;
            }
            set
            {
                if ((this._percDepValue != value))
                {
                    this.SendPropertyChanging();
                    this._percDepValue = value;
                    this.SendPropertyChanged("percDepValue");
                }
            }
        }
        
        /// <summary>
        /// The flag partner of fixedDepValue. As with percDepReqd, both the flag and its value may
        /// be true or set at the same time, since nothing here prevents it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fixedDepReqd", DbType="Bit")]
        public System.Nullable<bool> fixedDepReqd
        {
            get
            {
                return this._fixedDepReqd;
            }
            set
            {
                if ((this._fixedDepReqd != value))
                {
                    this.SendPropertyChanging();
                    this._fixedDepReqd = value;
                    this.SendPropertyChanged("fixedDepReqd");
                }
            }
        }
        
        /// <summary>
        /// Also Decimal(18,2). The class accepts negative amounts and values with more than two
        /// decimals, and the database column decides the final stored precision.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fixedDepValue", DbType="Decimal(18,2)")]
        public System.Nullable<decimal> fixedDepValue
        {
            get
            {
                return this._fixedDepValue;
            }
            set
            {
                if ((this._fixedDepValue != value))
                {
                    this.SendPropertyChanging();
                    this._fixedDepValue = value;
                    this.SendPropertyChanged("fixedDepValue");
                }
            }
        }
        
        /// <summary>
        /// Stored alongside the two deposit flags. The class does not derive it from them or check
        /// it against them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_advPaymentReqd", DbType="Bit")]
        public System.Nullable<bool> advPaymentReqd
        {
            get
            {
                return this._advPaymentReqd;
            }
            set
            {
                if ((this._advPaymentReqd != value))
                {
                    this.SendPropertyChanging();
                    this._advPaymentReqd = value;
                    this.SendPropertyChanged("advPaymentReqd");
                }
            }
        }
        
        /// <summary>
        /// seasonalRate, permanentRate and packageRate are separate flags with no exclusivity rule
        /// applied in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_seasonalRate", DbType="Bit")]
        public System.Nullable<bool> seasonalRate
        {
            get
            {
                return this._seasonalRate;
            }
            set
            {
                if ((this._seasonalRate != value))
                {
                    this.SendPropertyChanging();
                    this._seasonalRate = value;
                    this.SendPropertyChanged("seasonalRate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_permanentRate", DbType="Bit")]
        public System.Nullable<bool> permanentRate
        {
            get
            {
                return this._permanentRate;
            }
            set
            {
                if ((this._permanentRate != value))
                {
                    this.SendPropertyChanging();
                    this._permanentRate = value;
                    this.SendPropertyChanged("permanentRate");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_packageRate", DbType="Bit")]
        public System.Nullable<bool> packageRate
        {
            get
            {
                return this._packageRate;
            }
            set
            {
                if ((this._packageRate != value))
                {
                    this.SendPropertyChanging();
                    this._packageRate = value;
                    this.SendPropertyChanged("packageRate");
                }
            }
        }
        
        /// <summary>
        /// A SQL Date column. An assigned value of 14:30 on a given day is read back as midnight of
        /// that day after a round trip.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_packageStart", DbType="Date")]
        public System.Nullable<System.DateTime> packageStart
        {
            get
            {
                return this._packageStart;
            }
            set
            {
                if ((this._packageStart != value))
                {
                    this.SendPropertyChanging();
                    this._packageStart = value;
                    this.SendPropertyChanged("packageStart");
                }
            }
        }
        
        /// <summary>
        /// No ordering check against packageStart happens here, so an end date before the start
        /// date is accepted and stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_packageEnd", DbType="Date")]
        public System.Nullable<System.DateTime> packageEnd
        {
            get
            {
                return this._packageEnd;
            }
            set
            {
                if ((this._packageEnd != value))
                {
                    this.SendPropertyChanging();
                    this._packageEnd = value;
                    this.SendPropertyChanged("packageEnd");
                }
            }
        }
        
        /// <summary>
        /// The property name keeps the column's spelling, and renaming it would require changing
        /// the Storage field, the attribute and the string passed to SendPropertyChanged together.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_commisionable", DbType="Bit")]
        public System.Nullable<bool> commisionable
        {
            get
            {
                return this._commisionable;
            }
            set
            {
                if ((this._commisionable != value))
                {
                    this.SendPropertyChanging();
                    this._commisionable = value;
                    this.SendPropertyChanged("commisionable");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_taxExempt", DbType="Bit")]
        public System.Nullable<bool> taxExempt
        {
            get
            {
                return this._taxExempt;
            }
            set
            {
                if ((this._taxExempt != value))
                {
                    this.SendPropertyChanging();
                    this._taxExempt = value;
                    this.SendPropertyChanged("taxExempt");
                }
            }
        }
        
        /// <summary>
        /// A plain column flag. This class neither filters nor hides archived rows, so queries must
        /// test Archived themselves, remembering that null is neither true nor false.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._Archived = value;
                    this.SendPropertyChanged("Archived");
                }
            }
        }
        
        /// <summary>
        /// Stored independently of packageStart and packageEnd, which can hold dates whatever this
        /// flag says.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_packageLimitedPeriod", DbType="Bit")]
        public System.Nullable<bool> packageLimitedPeriod
        {
            get
            {
                return this._packageLimitedPeriod;
            }
            set
            {
                if ((this._packageLimitedPeriod != value))
                {
                    this.SendPropertyChanging();
                    this._packageLimitedPeriod = value;
                    this.SendPropertyChanged("packageLimitedPeriod");
                }
            }
        }
        
        /// <summary>
        /// discountApplicable, discountAllNightsThroughout, discountOnce and
        /// discountThroughoutMultiples are all independent columns. Their interplay is not enforced
        /// by this entity.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_discountApplicable", DbType="Bit")]
        public System.Nullable<bool> discountApplicable
        {
            get
            {
                return this._discountApplicable;
            }
            set
            {
                if ((this._discountApplicable != value))
                {
                    this.SendPropertyChanging();
                    this._discountApplicable = value;
                    this.SendPropertyChanged("discountApplicable");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_discountAllNightsThroughout", DbType="Bit")]
        public System.Nullable<bool> discountAllNightsThroughout
        {
            get
            {
                return this._discountAllNightsThroughout;
            }
            set
            {
                if ((this._discountAllNightsThroughout != value))
                {
                    this.SendPropertyChanging();
                    this._discountAllNightsThroughout = value;
                    this.SendPropertyChanged("discountAllNightsThroughout");
                }
            }
        }
        
        /// <summary>
        /// Partner of discountOnceNightNumValue, which holds an Int that the class accepts without
        /// range checks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_discountOnce", DbType="Bit")]
        public System.Nullable<bool> discountOnce
        {
            get
            {
                return this._discountOnce;
            }
            set
            {
                if ((this._discountOnce != value))
                {
                    this.SendPropertyChanging();
                    this._discountOnce = value;
                    this.SendPropertyChanged("discountOnce");
                }
            }
        }
        
        /// <summary>
        /// A nullable Int. Zero, negative values and null all reach the column unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_discountOnceNightNumValue", DbType="Int")]
        public System.Nullable<int> discountOnceNightNumValue
        {
            get
            {
                return this._discountOnceNightNumValue;
            }
            set
            {
                if ((this._discountOnceNightNumValue != value))
                {
                    this.SendPropertyChanging();
                    this._discountOnceNightNumValue = value;
                    this.SendPropertyChanged("discountOnceNightNumValue");
                }
            }
        }
        
        /// <summary>
        /// Partner of discountThroughoutMultiplesValue. Setting one property leaves the other as it
        /// was.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_discountThroughoutMultiples", DbType="Bit")]
        public System.Nullable<bool> discountThroughoutMultiples
        {
            get
            {
                return this._discountThroughoutMultiples;
            }
            set
            {
                if ((this._discountThroughoutMultiples != value))
                {
                    this.SendPropertyChanging();
                    this._discountThroughoutMultiples = value;
                    this.SendPropertyChanged("discountThroughoutMultiples");
                }
            }
        }
        
        /// <summary>
        /// No guard against zero or negative values exists in this class. Any code that divides or
        /// takes a remainder by this value must handle 0 and null itself.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_discountThroughoutMultiplesValue", DbType="Int")]
        public System.Nullable<int> discountThroughoutMultiplesValue
        {
            get
            {
                return this._discountThroughoutMultiplesValue;
            }
            set
            {
                if ((this._discountThroughoutMultiplesValue != value))
                {
                    this.SendPropertyChanging();
                    this._discountThroughoutMultiplesValue = value;
                    this.SendPropertyChanged("discountThroughoutMultiplesValue");
                }
            }
        }
        
        /// <summary>
        /// Free text of unbounded length. Like the other string setters, it treats null and an
        /// empty string as different values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_packageExtrasNotes", DbType="NVarChar(MAX)")]
        public string packageExtrasNotes
        {
            get
            {
                return this._packageExtrasNotes;
            }
            set
            {
                if ((this._packageExtrasNotes != value))
                {
                    this.SendPropertyChanging();
                    this._packageExtrasNotes = value;
                    this.SendPropertyChanged("packageExtrasNotes");
                }
            }
        }
        
        /// <summary>
        /// Separate from MinNumNights, and nothing here checks that it is not larger than
        /// MinNumNights.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinNumWkndNights", DbType="Int")]
        public System.Nullable<int> MinNumWkndNights
        {
            get
            {
                return this._MinNumWkndNights;
            }
            set
            {
                if ((this._MinNumWkndNights != value))
                {
                    this.SendPropertyChanging();
                    this._MinNumWkndNights = value;
                    this.SendPropertyChanged("MinNumWkndNights");
                }
            }
        }
        
        /// <summary>
        /// Stored as its own Bit column, independent of WeeklyCharging. It can be true while
        /// WeeklyCharging is false or null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WeeklyChargingThroughoutBookingOption", DbType="Bit")]
        public System.Nullable<bool> WeeklyChargingThroughoutBookingOption
        {
            get
            {
                return this._WeeklyChargingThroughoutBookingOption;
            }
            set
            {
                if ((this._WeeklyChargingThroughoutBookingOption != value))
                {
                    this.SendPropertyChanging();
                    this._WeeklyChargingThroughoutBookingOption = value;
                    this.SendPropertyChanged("WeeklyChargingThroughoutBookingOption");
                }
            }
        }
        
        /// <summary>
        /// One-to-many link. PackageExtraItem rows whose RateCodeID column equals this row's ID
        /// belong to this set, and they are loaded through the EntitySet when it is first
        /// enumerated, if the DataContext defers loading.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="RateCode_PackageExtraItem", Storage="_PackageExtraItems", ThisKey="ID", OtherKey="RateCodeID")]
        public EntitySet<PackageExtraItem> PackageExtraItems
        {
            get
            {
                return this._PackageExtraItems;
            }
            set
            {
                // Assign copies the given items into the existing EntitySet instead of replacing
                // it. The attach and detach callbacks set up in the constructor therefore run for
                // the items that move in and out.
                this._PackageExtraItems.Assign(value);
            }
        }
        
        /// <summary>
        /// The RateCard side matches on its Code column, not on this class's Code string. Cards
        /// belong here when their Code equals this row's integer ID.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="RateCode_RateCard", Storage="_RateCards", ThisKey="ID", OtherKey="Code")]
        public EntitySet<RateCard> RateCards
        {
            get
            {
                return this._RateCards;
            }
            set
            {
                // Same copy-into-existing-set approach as PackageExtraItems. This keeps
                // attach_RateCards and detach_RateCards in effect.
                this._RateCards.Assign(value);
            }
        }
        
        /// <summary>
        /// Raised before any mapped field changes and before a child is attached or detached. It
        /// always carries the shared empty-name arguments.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after a column property's field has been written, with the property's name. The
        /// attach and detach callbacks do not raise it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// With no subscribers the event is null and nothing happens. Otherwise every handler
        /// receives the same static arguments object, so handlers cannot tell which property is
        /// changing from it.
        /// </summary>
        protected virtual void SendPropertyChanging() {
			if ((this.PropertyChanging != null)) {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
        }
        
        /// <summary>
        /// Allocates a new arguments object per call, carrying the name string passed by the
        /// setter. That name must match the property name exactly for binding listeners to react.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
			if ((this.PropertyChanged != null)) {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
        }

        /// <summary>
        /// Runs when an item is added to PackageExtraItems. It signals that this object is
        /// changing, then assigns this instance as the item's RateCode so both ends of the relation
        /// agree.
        /// </summary>
        private void attach_PackageExtraItems(PackageExtraItem entity)
        {
            this.SendPropertyChanging();
            entity.RateCode = this;
        }
        
        /// <summary>
        /// Runs when an item is removed from PackageExtraItems. Clearing the item's RateCode
        /// reference leaves the child with no parent on the object side.
        /// </summary>
        private void detach_PackageExtraItems(PackageExtraItem entity)
        {
            this.SendPropertyChanging();
            entity.RateCode = null;
        }
        
        /// <summary>
        /// The RateCards counterpart of attach_PackageExtraItems. It notifies, then assigns this
        /// instance as the card's RateCode.
        /// </summary>
        private void attach_RateCards(RateCard entity)
        {
            this.SendPropertyChanging();
            entity.RateCode = this;
        }
        
        /// <summary>
        /// Removal from RateCards clears the card's RateCode reference, after first raising
        /// PropertyChanging on this object.
        /// </summary>
        private void detach_RateCards(RateCard entity)
        {
            this.SendPropertyChanging();
            entity.RateCode = null;
        }
    }
}
