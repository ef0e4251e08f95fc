/*
 * Maps one row of the dbo.GlobalConstants table to a LINQ to SQL entity, with one property per
 * column. Changes made through the property setters are reported through INotifyPropertyChanging
 * and INotifyPropertyChanged. The Column attributes name each private field as Storage, so the
 * DataContext fills those fields directly when it loads a row, without running the setters or
 * raising any events. Each setter compares the new value with its field and returns quietly if
 * they are equal. Otherwise it raises PropertyChanging, stores the value, and then raises
 * PropertyChanged with the property's name. A DataContext that tracks the object listens to
 * PropertyChanging to learn that the object was modified and must be written back on
 * SubmitChanges.
 */
using System;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
using System.ComponentModel;

namespace HotelMaster
{
    /// <summary>
    /// The Table attribute binds the class to dbo.GlobalConstants.
    /// DataContext.GetTable&lt;GlobalConstant&gt;() queries that table, and each instance it
    /// returns stands for one row of it.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GlobalConstants")]
    public class GlobalConstant : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One argument object is shared by all instances and passed on each PropertyChanging call.
        /// Its empty property name means a handler cannot tell from it which column is about to
        /// change. Reusing it avoids an allocation per setter call, unlike the PropertyChanged
        /// path, which needs a name each time.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Backing field for the identity key. It is 0 on a new instance until an insert is
        /// submitted and the database-generated value is copied back into it.
        /// </summary>
        private int _ID;
        
        /// <summary>
        /// The string fields from here through _Website back NVarChar(50) columns. They start as
        /// null on a new instance, so they are inserted as NULL unless a value is assigned first.
        /// </summary>
        private string _KennelName;
        
        private string _Add1;
        
        private string _Add2;
        
        private string _Town;
        
        private string _CityRegion;
        
        private string _PostcodeZIP;
        
        private string _Country;
        
        private string _TelNo;
        
        private string _FaxNo;
        
        private string _Email;
        
        private string _Website;
        
        /// <summary>
        /// _BkngConfNotes and _InvoiceNotes back NVarChar(MAX) columns, so they are not held to the
        /// 50-character width of the fields above.
        /// </summary>
        private string _BkngConfNotes;
        
        private string _InvoiceNotes;
        
        /// <summary>
        /// Nullable bool fields back Bit columns that allow NULL, so each has three states. A row
        /// read with NULL leaves the field null rather than false, and GetValueOrDefault() reports
        /// it as false.
        /// </summary>
        private System.Nullable<bool> _AutoBackup;
        
        private System.Nullable<bool> _AmountsInclSalesTax;
        
        private System.Nullable<bool> _DepositReqdToConfirm;
        
        private string _SalesTax1Name;
        
        /// <summary>
        /// Nullable decimal for a Decimal(18,2) column. The setter stores whatever it is given, so
        /// 17.125 can sit in memory even though the column's scale is two places.
        /// </summary>
        private System.Nullable<decimal> _SalesTax1Perc;
        
        private string _SalesTax2Name;
        
        private System.Nullable<decimal> _SalesTax2Perc;
        
        private string _SalesTax3Name;
        
        private System.Nullable<decimal> _SalesTax3Perc;
        
        private System.Nullable<bool> _LetterHead;
        
        private System.Nullable<bool> _MaintainPerf;
        
        private System.Nullable<bool> _PasswordLogin;
        
        private string _LogoFileName;
        
        private System.Nullable<bool> _MonthChargingByDate;
        
        /// <summary>
        /// Nullable int for an Int column. Null and 0 are distinct stored states, so readers must
        /// decide how a missing value is treated.
        /// </summary>
        private System.Nullable<int> _MonthChargingByNumNightsValue;
        
        private System.Nullable<bool> _FridayWkndCharging;
        
        private System.Nullable<bool> _SaturdayWkndCharging;
        
        private System.Nullable<bool> _SundayWkndCharging;
        
        private System.Nullable<bool> _HKEndStay;
        
        private System.Nullable<bool> _HKDuringStay;
        
        private System.Nullable<bool> _HKFreq;
        
        private System.Nullable<int> _HKFreqValue;
        
        private System.Nullable<bool> _HKFixedDays;
        
        private System.Nullable<bool> _HKMon;
        
        private System.Nullable<bool> _HKTue;
        
        private System.Nullable<bool> _HKWed;
        
        private System.Nullable<bool> _HKThu;
        
        private System.Nullable<bool> _HKFri;
        
        private System.Nullable<bool> _HKSat;
        
        private System.Nullable<bool> _HKSun;
        
        /// <summary>
        /// Nullable DateTime for a SQL DateTime column. That column type has a narrower range than
        /// System.DateTime, so DateTime.MinValue fits in this field but not in the column.
        /// </summary>
        private System.Nullable<System.DateTime> _StandardArrivalTime;
        
        private System.Nullable<bool> _SMTPEmail;
        
        private string _SMTPServer;
        
        private System.Nullable<int> _SMTPPort;
        
        private string _SMTPUserName;
        
        private string _SMTPPassword;
        
        /// <summary>
        /// _confStartNum and _invStartNum are plain nullable ints. This class stores them but does
        /// no numbering with them.
        /// </summary>
        private System.Nullable<int> _confStartNum;
        
        private System.Nullable<int> _invStartNum;
        
        private System.Nullable<bool> _SecSettingSetupMenu;
        
        private System.Nullable<bool> _SecSettingFinancialScreen;
        
        private System.Nullable<bool> _SecSettingDBFunctions;
        
        private System.Nullable<bool> _SecSettingPaymentRefunds;
        
        private System.Nullable<bool> _SecSettingViewCard;
        
        private System.Nullable<bool> _SecSettingEditCard;
        
        private System.Nullable<bool> _SecSettingAccScreen;
        
        private System.Nullable<bool> _WebBookEnabled;
        
        private System.Nullable<bool> _WebBookAutoSync;
        
        private System.Nullable<int> _WebBookEngineID;
        
        private string _WebBookUserName;
        
        private string _WebBookPassword;
        
        private System.Nullable<bool> _WebBookDBUpdateSync;
        
        private System.Nullable<int> _WebBookSyncRecur;
        
        /// <summary>
        /// Raised just before a field is overwritten. A DataContext tracking this object subscribes
        /// to it, which is how the object gets marked as modified.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        
        /// <summary>
        /// Raised after a field is overwritten and carries the property name, so a listener can
        /// refresh only the property that changed.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to create the object before filling its
        /// fields from a row. Until then _ID is 0 and every other field is null.
        /// </summary>
        public GlobalConstant()
        {
        }

        /// <summary>
        /// ID is the primary key and an IDENTITY column. IsDbGenerated keeps it out of the INSERT,
        /// and AutoSync.OnInsert reads the server-generated number back into _ID afterwards.
        /// Because it is the identity member, LINQ to SQL rejects a change to ID on a loaded object
        /// when changes are submitted.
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
                // An unchanged value skips both events. For example, assigning 5 while _ID is
                // already 5 raises nothing.
                if ((this._ID != value))
                {
                    // PropertyChanging must fire while the field still holds the old value,
                    // because a listener may read the object at that moment. Moving it after the
                    // assignment would show the listener the new value instead.
                    this.SendPropertyChanging();
                    // The value is stored between the two events, so PropertyChanged listeners
                    // read the new value.
                    this._ID = value;
                    // The literal must match the property name exactly. A listener filtering on
                    // "ID" would miss the change if the property were renamed but this string were
                    // not.
                    this.SendPropertyChanged("ID");
                }
            }
        }

        /// <summary>
        /// The != operator compares strings by value and ordinally. So a different string instance
        /// with the same characters raises no events, while a change in case only, such as "abc" to
        /// "ABC", does raise them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KennelName", DbType="NVarChar(50)")]
        public string KennelName
        {
            get
            {
                return this._KennelName;
            }
            set
            {
                if ((this._KennelName != value))
                {
                    this.SendPropertyChanging();
                    this._KennelName = value;
                    this.SendPropertyChanged("KennelName");
                }
            }
        }

        /// <summary>
        /// Null and the empty string compare unequal here. Replacing null with "" raises both
        /// events, and on submit it writes an empty string instead of NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add1", DbType="NVarChar(50)")]
        public string Add1
        {
            get
            {
                return this._Add1;
            }
            set
            {
                if ((this._Add1 != value))
                {
                    this.SendPropertyChanging();
                    this._Add1 = value;
                    this.SendPropertyChanged("Add1");
                }
            }
        }

        /// <summary>
        /// The setter does no trimming or length check. A 60-character value is kept as given, and
        /// the NVarChar(50) limit is left to the database when changes are submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Add2", DbType="NVarChar(50)")]
        public string Add2
        {
            get
            {
                return this._Add2;
            }
            set
            {
                if ((this._Add2 != value))
                {
                    this.SendPropertyChanging();
                    this._Add2 = value;
                    this.SendPropertyChanged("Add2");
                }
            }
        }

        /// <summary>
        /// Free-text column; no format or casing is applied on assignment.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Town", DbType="NVarChar(50)")]
        public string Town
        {
            get
            {
                return this._Town;
            }
            set
            {
                if ((this._Town != value))
                {
                    this.SendPropertyChanging();
                    this._Town = value;
                    this.SendPropertyChanged("Town");
                }
            }
        }

        /// <summary>
        /// Stored independently of Town and Country; nothing in this class keeps the address fields
        /// consistent with one another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityRegion", DbType="NVarChar(50)")]
        public string CityRegion
        {
            get
            {
                return this._CityRegion;
            }
            set
            {
                if ((this._CityRegion != value))
                {
                    this.SendPropertyChanging();
                    this._CityRegion = value;
                    this.SendPropertyChanged("CityRegion");
                }
            }
        }

        /// <summary>
        /// Held as text rather than a number, so leading zeros, as in "01234", are kept exactly as
        /// assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PostcodeZIP", DbType="NVarChar(50)")]
        public string PostcodeZIP
        {
            get
            {
                return this._PostcodeZIP;
            }
            set
            {
                if ((this._PostcodeZIP != value))
                {
                    this.SendPropertyChanging();
                    this._PostcodeZIP = value;
                    this.SendPropertyChanged("PostcodeZIP");
                }
            }
        }

        /// <summary>
        /// Free text; the class does not limit it to any list of values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Country", DbType="NVarChar(50)")]
        public string Country
        {
            get
            {
                return this._Country;
            }
            set
            {
                if ((this._Country != value))
                {
                    this.SendPropertyChanging();
                    this._Country = value;
                    this.SendPropertyChanged("Country");
                }
            }
        }

        /// <summary>
        /// Stored as NVarChar, so spaces, plus signs and brackets in a number are kept as typed.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TelNo", DbType="NVarChar(50)")]
        public string TelNo
        {
            get
            {
                return this._TelNo;
            }
            set
            {
                if ((this._TelNo != value))
                {
                    this.SendPropertyChanging();
                    this._TelNo = value;
                    this.SendPropertyChanged("TelNo");
                }
            }
        }

        /// <summary>
        /// Same text handling as TelNo; null leaves the column NULL in the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaxNo", DbType="NVarChar(50)")]
        public string FaxNo
        {
            get
            {
                return this._FaxNo;
            }
            set
            {
                if ((this._FaxNo != value))
                {
                    this.SendPropertyChanging();
                    this._FaxNo = value;
                    this.SendPropertyChanged("FaxNo");
                }
            }
        }

        /// <summary>
        /// The setter does no format check on the address. Any string, including one without an @,
        /// is accepted and stored.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", DbType="NVarChar(50)")]
        public string Email
        {
            get
            {
                return this._Email;
            }
            set
            {
                if ((this._Email != value))
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged("Email");
                }
            }
        }

        /// <summary>
        /// Held as plain text within the column's 50 characters; the setter does not parse or
        /// normalise it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Website", DbType="NVarChar(50)")]
        public string Website
        {
            get
            {
                return this._Website;
            }
            set
            {
                if ((this._Website != value))
                {
                    this.SendPropertyChanging();
                    this._Website = value;
                    this.SendPropertyChanged("Website");
                }
            }
        }

        /// <summary>
        /// Equality is checked over the whole string, so editing one character of a long text still
        /// raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BkngConfNotes", DbType="NVarChar(MAX)")]
        public string BkngConfNotes
        {
            get
            {
                return this._BkngConfNotes;
            }
            set
            {
                if ((this._BkngConfNotes != value))
                {
                    this.SendPropertyChanging();
                    this._BkngConfNotes = value;
                    this.SendPropertyChanged("BkngConfNotes");
                }
            }
        }

        /// <summary>
        /// Same MAX-width handling as BkngConfNotes. Assigning identical text again, even from a
        /// newly built string, raises no events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvoiceNotes", DbType="NVarChar(MAX)")]
        public string InvoiceNotes
        {
            get
            {
                return this._InvoiceNotes;
            }
            set
            {
                if ((this._InvoiceNotes != value))
                {
                    this.SendPropertyChanging();
                    this._InvoiceNotes = value;
                    this.SendPropertyChanged("InvoiceNotes");
                }
            }
        }

        /// <summary>
        /// bool? uses a lifted comparison. null != false is true, so moving a NULL column to false
        /// raises both events and writes 0 on submit, while assigning false over false raises
        /// nothing.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoBackup", DbType="Bit")]
        public System.Nullable<bool> AutoBackup
        {
            get
            {
                return this._AutoBackup;
            }
            set
            {
                if ((this._AutoBackup != value))
                {
                    this.SendPropertyChanging();
                    this._AutoBackup = value;
                    this.SendPropertyChanged("AutoBackup");
                }
            }
        }

        /// <summary>
        /// Only the flag is kept here. No amounts are computed in this class, and nothing ties the
        /// flag to the SalesTax percentages below.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmountsInclSalesTax", DbType="Bit")]
        public System.Nullable<bool> AmountsInclSalesTax
        {
            get
            {
                return this._AmountsInclSalesTax;
            }
            set
            {
                if ((this._AmountsInclSalesTax != value))
                {
                    this.SendPropertyChanging();
                    this._AmountsInclSalesTax = value;
                    this.SendPropertyChanged("AmountsInclSalesTax");
                }
            }
        }

        /// <summary>
        /// Null is a third state apart from false. A test written as == true treats null like
        /// false, while != false treats null like true.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DepositReqdToConfirm", DbType="Bit")]
        public System.Nullable<bool> DepositReqdToConfirm
        {
            get
            {
                return this._DepositReqdToConfirm;
            }
            set
            {
                if ((this._DepositReqdToConfirm != value))
                {
                    this.SendPropertyChanging();
                    this._DepositReqdToConfirm = value;
                    this.SendPropertyChanged("DepositReqdToConfirm");
                }
            }
        }

        /// <summary>
        /// Each of the three tax slots is a separate name and percentage pair. Nothing here
        /// requires a name when a percentage is set, or the reverse.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax1Name", DbType="NVarChar(50)")]
        public string SalesTax1Name
        {
            get
            {
                return this._SalesTax1Name;
            }
            set
            {
                if ((this._SalesTax1Name != value))
                {
                    this.SendPropertyChanging();
                    this._SalesTax1Name = value;
                    this.SendPropertyChanged("SalesTax1Name");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros. Changing 20.0m to 20.00m counts as no change,
        /// so no events are raised and the field keeps its old scale.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._SalesTax1Perc = value;
                    this.SendPropertyChanged("SalesTax1Perc");
                }
            }
        }

        /// <summary>
        /// Second tax slot, handled like the first. Clearing the name to null does not clear
        /// SalesTax2Perc.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax2Name", DbType="NVarChar(50)")]
        public string SalesTax2Name
        {
            get
            {
                return this._SalesTax2Name;
            }
            set
            {
                if ((this._SalesTax2Name != value))
                {
                    this.SendPropertyChanging();
                    this._SalesTax2Name = value;
                    this.SendPropertyChanged("SalesTax2Name");
                }
            }
        }

        /// <summary>
        /// Decimal(18,2) allows 16 digits before the point and 2 after. The setter accepts any
        /// decimal, so 7.125 is kept in memory and the database decides how it fits the column on
        /// submit.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._SalesTax2Perc = value;
                    this.SendPropertyChanged("SalesTax2Perc");
                }
            }
        }

        /// <summary>
        /// The class holds exactly three fixed tax slots as separate columns, not a list.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SalesTax3Name", DbType="NVarChar(50)")]
        public string SalesTax3Name
        {
            get
            {
                return this._SalesTax3Name;
            }
            set
            {
                if ((this._SalesTax3Name != value))
                {
                    this.SendPropertyChanging();
                    this._SalesTax3Name = value;
                    this.SendPropertyChanged("SalesTax3Name");
                }
            }
        }

        /// <summary>
        /// Null and 0 differ here. 0 is a stored percentage of zero, while null leaves the column
        /// NULL.
        /// </summary>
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
                    this.SendPropertyChanging();
                    this._SalesTax3Perc = value;
                    this.SendPropertyChanged("SalesTax3Perc");
                }
            }
        }

        /// <summary>
        /// A nullable flag independent of LogoFileName. The class does not check that a file name
        /// is present when this is true.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LetterHead", DbType="Bit")]
        public System.Nullable<bool> LetterHead
        {
            get
            {
                return this._LetterHead;
            }
            set
            {
                if ((this._LetterHead != value))
                {
                    this.SendPropertyChanging();
                    this._LetterHead = value;
                    this.SendPropertyChanged("LetterHead");
                }
            }
        }

        /// <summary>
        /// Plain nullable flag; this class gives it no behaviour beyond storing it and raising
        /// change events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaintainPerf", DbType="Bit")]
        public System.Nullable<bool> MaintainPerf
        {
            get
            {
                return this._MaintainPerf;
            }
            set
            {
                if ((this._MaintainPerf != value))
                {
                    this.SendPropertyChanging();
                    this._MaintainPerf = value;
                    this.SendPropertyChanged("MaintainPerf");
                }
            }
        }

        /// <summary>
        /// Stored as a nullable flag only; no login logic lives in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordLogin", DbType="Bit")]
        public System.Nullable<bool> PasswordLogin
        {
            get
            {
                return this._PasswordLogin;
            }
            set
            {
                if ((this._PasswordLogin != value))
                {
                    this.SendPropertyChanging();
                    this._PasswordLogin = value;
                    this.SendPropertyChanged("PasswordLogin");
                }
            }
        }

        /// <summary>
        /// Only a file name of up to 50 characters is stored. The setter does not check that such a
        /// file exists.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogoFileName", DbType="NVarChar(50)")]
        public string LogoFileName
        {
            get
            {
                return this._LogoFileName;
            }
            set
            {
                if ((this._LogoFileName != value))
                {
                    this.SendPropertyChanging();
                    this._LogoFileName = value;
                    this.SendPropertyChanged("LogoFileName");
                }
            }
        }

        /// <summary>
        /// Independent of MonthChargingByNumNightsValue. Setting this flag neither clears nor
        /// validates that value, so both can hold values at once.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthChargingByDate", DbType="Bit")]
        public System.Nullable<bool> MonthChargingByDate
        {
            get
            {
                return this._MonthChargingByDate;
            }
            set
            {
                if ((this._MonthChargingByDate != value))
                {
                    this.SendPropertyChanging();
                    this._MonthChargingByDate = value;
                    this.SendPropertyChanged("MonthChargingByDate");
                }
            }
        }

        /// <summary>
        /// No range is checked, so a negative such as -1 is stored as given. Null and 0 are
        /// separate states.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthChargingByNumNightsValue", DbType="Int")]
        public System.Nullable<int> MonthChargingByNumNightsValue
        {
            get
            {
                return this._MonthChargingByNumNightsValue;
            }
            set
            {
                if ((this._MonthChargingByNumNightsValue != value))
                {
                    this.SendPropertyChanging();
                    this._MonthChargingByNumNightsValue = value;
                    this.SendPropertyChanged("MonthChargingByNumNightsValue");
                }
            }
        }

        /// <summary>
        /// FridayWkndCharging, SaturdayWkndCharging and SundayWkndCharging are three independent
        /// flags. Any combination can be stored, including all null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FridayWkndCharging", DbType="Bit")]
        public System.Nullable<bool> FridayWkndCharging
        {
            get
            {
                return this._FridayWkndCharging;
            }
            set
            {
                if ((this._FridayWkndCharging != value))
                {
                    this.SendPropertyChanging();
                    this._FridayWkndCharging = value;
                    this.SendPropertyChanged("FridayWkndCharging");
                }
            }
        }

        /// <summary>
        /// Changing this flag raises events for this property only. A listener that depends on all
        /// three must re-read the other two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaturdayWkndCharging", DbType="Bit")]
        public System.Nullable<bool> SaturdayWkndCharging
        {
            get
            {
                return this._SaturdayWkndCharging;
            }
            set
            {
                if ((this._SaturdayWkndCharging != value))
                {
                    this.SendPropertyChanging();
                    this._SaturdayWkndCharging = value;
                    this.SendPropertyChanged("SaturdayWkndCharging");
                }
            }
        }

        /// <summary>
        /// The last of the three day flags. Like the others, it moves between null, false and true,
        /// with events raised only on an actual change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SundayWkndCharging", DbType="Bit")]
        public System.Nullable<bool> SundayWkndCharging
        {
            get
            {
                return this._SundayWkndCharging;
            }
            set
            {
                if ((this._SundayWkndCharging != value))
                {
                    this.SendPropertyChanging();
                    this._SundayWkndCharging = value;
                    this.SendPropertyChanged("SundayWkndCharging");
                }
            }
        }

        /// <summary>
        /// HKEndStay and HKDuringStay are separate columns. The class does not treat them as
        /// mutually exclusive, so both can be true.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HKEndStay", DbType="Bit")]
        public System.Nullable<bool> HKEndStay
        {
            get
            {
                return this._HKEndStay;
            }
            set
            {
                if ((this._HKEndStay != value))
                {
                    this.SendPropertyChanging();
                    this._HKEndStay = value;
                    this.SendPropertyChanged("HKEndStay");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HKDuringStay", DbType="Bit")]
        public System.Nullable<bool> HKDuringStay
        {
            get
            {
                return this._HKDuringStay;
            }
            set
            {
                if ((this._HKDuringStay != value))
                {
                    this.SendPropertyChanging();
                    this._HKDuringStay = value;
                    this.SendPropertyChanged("HKDuringStay");
                }
            }
        }

        /// <summary>
        /// HKFreq is a flag and HKFreqValue a separate int. Nothing ties them together, so
        /// HKFreqValue keeps its number when HKFreq is set to false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HKFreq", DbType="Bit")]
        public System.Nullable<bool> HKFreq
        {
            get
            {
                return this._HKFreq;
            }
            set
            {
                if ((this._HKFreq != value))
                {
                    this.SendPropertyChanging();
                    this._HKFreq = value;
                    this.SendPropertyChanged("HKFreq");
                }
            }
        }

        /// <summary>
        /// No range check: 0 or a negative number is stored as given, and null leaves the column
        /// NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HKFreqValue", DbType="Int")]
        public System.Nullable<int> HKFreqValue
        {
            get
            {
                return this._HKFreqValue;
            }
            set
            {
                if ((this._HKFreqValue != value))
                {
                    this.SendPropertyChanging();
                    this._HKFreqValue = value;
                    this.SendPropertyChanged("HKFreqValue");
                }
            }
        }

        /// <summary>
        /// Sits alongside the seven per-day flags HKMon to HKSun. Clearing it does not reset those
        /// flags.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HKFixedDays", DbType="Bit")]
        public System.Nullable<bool> HKFixedDays
        {
            get
            {
                return this._HKFixedDays;
            }
            set
            {
                if ((this._HKFixedDays != value))
                {
                    this.SendPropertyChanging();
                    this._HKFixedDays = value;
                    this.SendPropertyChanged("HKFixedDays");
                }
            }
        }

        /// <summary>
        /// HKMon through HKSun are seven separate Bit columns rather than one bit mask. Each raises
        /// events only for its own change.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HKMon", DbType="Bit")]
        public System.Nullable<bool> HKMon
        {
            get
            {
                return this._HKMon;
            }
            set
            {
                if ((this._HKMon != value))
                {
                    this.SendPropertyChanging();
                    this._HKMon = value;
                    this.SendPropertyChanged("HKMon");
                }
            }
        }

        /// <summary>
        /// On a new instance this starts as null, not false, and is inserted as NULL unless
        /// assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HKTue", DbType="Bit")]
        public System.Nullable<bool> HKTue
        {
            get
            {
                return this._HKTue;
            }
            set
            {
                if ((this._HKTue != value))
                {
                    this.SendPropertyChanging();
                    this._HKTue = value;
                    this.SendPropertyChanged("HKTue");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HKWed", DbType="Bit")]
        public System.Nullable<bool> HKWed
        {
            get
            {
                return this._HKWed;
            }
            set
            {
                if ((this._HKWed != value))
                {
                    this.SendPropertyChanging();
                    this._HKWed = value;
                    this.SendPropertyChanged("HKWed");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HKThu", DbType="Bit")]
        public System.Nullable<bool> HKThu
        {
            get
            {
                return this._HKThu;
            }
            set
            {
                if ((this._HKThu != value))
                {
                    this.SendPropertyChanging();
                    this._HKThu = value;
                    this.SendPropertyChanged("HKThu");
                }
            }
        }

        /// <summary>
        /// A separate column from FridayWkndCharging; changing one raises no events for the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HKFri", DbType="Bit")]
        public System.Nullable<bool> HKFri
        {
            get
            {
                return this._HKFri;
            }
            set
            {
                if ((this._HKFri != value))
                {
                    this.SendPropertyChanging();
                    this._HKFri = value;
                    this.SendPropertyChanged("HKFri");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HKSat", DbType="Bit")]
        public System.Nullable<bool> HKSat
        {
            get
            {
                return this._HKSat;
            }
            set
            {
                if ((this._HKSat != value))
                {
                    this.SendPropertyChanging();
                    this._HKSat = value;
                    this.SendPropertyChanged("HKSat");
                }
            }
        }

        /// <summary>
        /// The last of the seven day flags. Code that reads them as a week must combine the seven
        /// values itself, treating null as it sees fit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HKSun", DbType="Bit")]
        public System.Nullable<bool> HKSun
        {
            get
            {
                return this._HKSun;
            }
            set
            {
                if ((this._HKSun != value))
                {
                    this.SendPropertyChanging();
                    this._HKSun = value;
                    this.SendPropertyChanged("HKSun");
                }
            }
        }

        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. Assigning the same tick count marked
        /// Utc instead of Local raises no events and keeps the old Kind. The SQL DateTime column
        /// also rounds to about 1/300 second, so a value read back after submit can differ in its
        /// last milliseconds.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StandardArrivalTime", DbType="DateTime")]
        public System.Nullable<System.DateTime> StandardArrivalTime
        {
            get
            {
                return this._StandardArrivalTime;
            }
            set
            {
                if ((this._StandardArrivalTime != value))
                {
                    this.SendPropertyChanging();
                    this._StandardArrivalTime = value;
                    this.SendPropertyChanged("StandardArrivalTime");
                }
            }
        }

        /// <summary>
        /// A flag stored alongside the SMTP server, port and user name fields. The class does not
        /// require those to be filled when it is true.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMTPEmail", DbType="Bit")]
        public System.Nullable<bool> SMTPEmail
        {
            get
            {
                return this._SMTPEmail;
            }
            set
            {
                if ((this._SMTPEmail != value))
                {
                    this.SendPropertyChanging();
                    this._SMTPEmail = value;
                    this.SendPropertyChanged("SMTPEmail");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMTPServer", DbType="NVarChar(50)")]
        public string SMTPServer
        {
            get
            {
                return this._SMTPServer;
            }
            set
            {
                if ((this._SMTPServer != value))
                {
                    this.SendPropertyChanging();
                    this._SMTPServer = value;
                    this.SendPropertyChanged("SMTPServer");
                }
            }
        }

        /// <summary>
        /// Nullable int with no range check. A value outside 1 to 65535 is stored as given, and
        /// null is distinct from 0.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMTPPort", DbType="Int")]
        public System.Nullable<int> SMTPPort
        {
            get
            {
                return this._SMTPPort;
            }
            set
            {
                if ((this._SMTPPort != value))
                {
                    this.SendPropertyChanging();
                    this._SMTPPort = value;
                    this.SendPropertyChanged("SMTPPort");
                }
            }
        }

        /// <summary>
        /// Plain NVarChar(50) text, compared by value on assignment like the other strings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMTPUserName", DbType="NVarChar(50)")]
        public string SMTPUserName
        {
            get
            {
                return this._SMTPUserName;
            }
            set
            {
                if ((this._SMTPUserName != value))
                {
                    this.SendPropertyChanging();
                    this._SMTPUserName = value;
                    this.SendPropertyChanged("SMTPUserName");
                }
            }
        }

        /// <summary>
        /// Assigned and compared as an ordinary string. The PropertyChanged event for it carries
        /// only the property name, never the value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMTPPassword", DbType="NVarChar(50)")]
        public string SMTPPassword
        {
            get
            {
                return this._SMTPPassword;
            }
            set
            {
                if ((this._SMTPPassword != value))
                {
                    this.SendPropertyChanging();
                    this._SMTPPassword = value;
                    this.SendPropertyChanged("SMTPPassword");
                }
            }
        }

        /// <summary>
        /// Nullable int. The class only stores it and does not increment it or relate it to
        /// invStartNum.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_confStartNum", DbType="Int")]
        public System.Nullable<int> confStartNum
        {
            get
            {
                return this._confStartNum;
            }
            set
            {
                if ((this._confStartNum != value))
                {
                    this.SendPropertyChanging();
                    this._confStartNum = value;
                    this.SendPropertyChanged("confStartNum");
                }
            }
        }

        /// <summary>
        /// Events for this property name "invStartNum" with a lower-case first letter, so listeners
        /// must match that exact spelling.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_invStartNum", DbType="Int")]
        public System.Nullable<int> invStartNum
        {
            get
            {
                return this._invStartNum;
            }
            set
            {
                if ((this._invStartNum != value))
                {
                    this.SendPropertyChanging();
                    this._invStartNum = value;
                    this.SendPropertyChanged("invStartNum");
                }
            }
        }

        /// <summary>
        /// The SecSetting properties from here to SecSettingAccScreen are seven separate nullable
        /// Bit columns. This class only stores them and makes no decisions with them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecSettingSetupMenu", DbType="Bit")]
        public System.Nullable<bool> SecSettingSetupMenu
        {
            get
            {
                return this._SecSettingSetupMenu;
            }
            set
            {
                if ((this._SecSettingSetupMenu != value))
                {
                    this.SendPropertyChanging();
                    this._SecSettingSetupMenu = value;
                    this.SendPropertyChanged("SecSettingSetupMenu");
                }
            }
        }

        /// <summary>
        /// Null here is not the same as false; whoever reads these flags decides how a NULL column
        /// is treated.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecSettingFinancialScreen", DbType="Bit")]
        public System.Nullable<bool> SecSettingFinancialScreen
        {
            get
            {
                return this._SecSettingFinancialScreen;
            }
            set
            {
                if ((this._SecSettingFinancialScreen != value))
                {
                    this.SendPropertyChanging();
                    this._SecSettingFinancialScreen = value;
                    this.SendPropertyChanged("SecSettingFinancialScreen");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecSettingDBFunctions", DbType="Bit")]
        public System.Nullable<bool> SecSettingDBFunctions
        {
            get
            {
                return this._SecSettingDBFunctions;
            }
            set
            {
                if ((this._SecSettingDBFunctions != value))
                {
                    this.SendPropertyChanging();
                    this._SecSettingDBFunctions = value;
                    this.SendPropertyChanged("SecSettingDBFunctions");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecSettingPaymentRefunds", DbType="Bit")]
        public System.Nullable<bool> SecSettingPaymentRefunds
        {
            get
            {
                return this._SecSettingPaymentRefunds;
            }
            set
            {
                if ((this._SecSettingPaymentRefunds != value))
                {
                    this.SendPropertyChanging();
                    this._SecSettingPaymentRefunds = value;
                    this.SendPropertyChanged("SecSettingPaymentRefunds");
                }
            }
        }

        /// <summary>
        /// SecSettingViewCard and SecSettingEditCard are stored separately. Setting EditCard to
        /// true does not set ViewCard.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecSettingViewCard", DbType="Bit")]
        public System.Nullable<bool> SecSettingViewCard
        {
            get
            {
                return this._SecSettingViewCard;
            }
            set
            {
                if ((this._SecSettingViewCard != value))
                {
                    this.SendPropertyChanging();
                    this._SecSettingViewCard = value;
                    this.SendPropertyChanged("SecSettingViewCard");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecSettingEditCard", DbType="Bit")]
        public System.Nullable<bool> SecSettingEditCard
        {
            get
            {
                return this._SecSettingEditCard;
            }
            set
            {
                if ((this._SecSettingEditCard != value))
                {
                    this.SendPropertyChanging();
                    this._SecSettingEditCard = value;
                    this.SendPropertyChanged("SecSettingEditCard");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecSettingAccScreen", DbType="Bit")]
        public System.Nullable<bool> SecSettingAccScreen
        {
            get
            {
                return this._SecSettingAccScreen;
            }
            set
            {
                if ((this._SecSettingAccScreen != value))
                {
                    this.SendPropertyChanging();
                    this._SecSettingAccScreen = value;
                    this.SendPropertyChanged("SecSettingAccScreen");
                }
            }
        }

        /// <summary>
        /// WebBookEnabled, WebBookAutoSync and WebBookDBUpdateSync are independent flags. Setting
        /// WebBookEnabled to false leaves the other two and the WebBook user name and password
        /// unchanged.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebBookEnabled", DbType="Bit")]
        public System.Nullable<bool> WebBookEnabled
        {
            get
            {
                return this._WebBookEnabled;
            }
            set
            {
                if ((this._WebBookEnabled != value))
                {
                    this.SendPropertyChanging();
                    this._WebBookEnabled = value;
                    this.SendPropertyChanged("WebBookEnabled");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebBookAutoSync", DbType="Bit")]
        public System.Nullable<bool> WebBookAutoSync
        {
            get
            {
                return this._WebBookAutoSync;
            }
            set
            {
                if ((this._WebBookAutoSync != value))
                {
                    this.SendPropertyChanging();
                    this._WebBookAutoSync = value;
                    this.SendPropertyChanged("WebBookAutoSync");
                }
            }
        }

        /// <summary>
        /// Holds a number only. There is no Association attribute on it, so LINQ to SQL loads no
        /// related object through it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebBookEngineID", DbType="Int")]
        public System.Nullable<int> WebBookEngineID
        {
            get
            {
                return this._WebBookEngineID;
            }
            set
            {
                if ((this._WebBookEngineID != value))
                {
                    this.SendPropertyChanging();
                    this._WebBookEngineID = value;
                    this.SendPropertyChanged("WebBookEngineID");
                }
            }
        }

        /// <summary>
        /// Plain NVarChar(50) text, stored and compared like the SMTP user name.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebBookUserName", DbType="NVarChar(50)")]
        public string WebBookUserName
        {
            get
            {
                return this._WebBookUserName;
            }
            set
            {
                if ((this._WebBookUserName != value))
                {
                    this.SendPropertyChanging();
                    this._WebBookUserName = value;
                    this.SendPropertyChanged("WebBookUserName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebBookPassword", DbType="NVarChar(50)")]
        public string WebBookPassword
        {
            get
            {
                return this._WebBookPassword;
            }
            set
            {
                if ((this._WebBookPassword != value))
                {
                    this.SendPropertyChanging();
                    this._WebBookPassword = value;
                    this.SendPropertyChanged("WebBookPassword");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebBookDBUpdateSync", DbType="Bit")]
        public System.Nullable<bool> WebBookDBUpdateSync
        {
            get
            {
                return this._WebBookDBUpdateSync;
            }
            set
            {
                if ((this._WebBookDBUpdateSync != value))
                {
                    this.SendPropertyChanging();
                    this._WebBookDBUpdateSync = value;
                    this.SendPropertyChanged("WebBookDBUpdateSync");
                }
            }
        }

        /// <summary>
        /// The last mapped column: a nullable int with no range check, so 0, negatives and null are
        /// all stored as given.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebBookSyncRecur", DbType="Int")]
        public System.Nullable<int> WebBookSyncRecur
        {
            get
            {
                return this._WebBookSyncRecur;
            }
            set
            {
                if ((this._WebBookSyncRecur != value))
                {
                    this.SendPropertyChanging();
                    this._WebBookSyncRecur = value;
                    this.SendPropertyChanged("WebBookSyncRecur");
                }
            }
        }
        
        /// <summary>
        /// Each setter calls this before writing its field, passing the shared empty-name args, so
        /// a handler learns only that this object is about to change. Being protected virtual, it
        /// can be overridden in a subclass, and the override should call the base method so a
        /// tracking DataContext is still notified.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscriber the event is null and the call does nothing, as for a new
            // instance nothing has subscribed to.
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// Each setter calls this after writing its field, passing its property name as a string
        /// literal.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new args object is made on each call because each carries a different property
                // name, unlike the single shared PropertyChanging args.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
