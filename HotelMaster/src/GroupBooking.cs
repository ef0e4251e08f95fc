/*
 * Maps one row of the dbo.GroupBookings table to a change-tracking object for LINQ to SQL. Each
 * mapped column has a private backing field, which LINQ to SQL fills directly through the Storage
 * name when it loads a row. Each public property setter goes through the same steps: compare the
 * new value with the field, raise PropertyChanging, store the value, then raise PropertyChanged
 * with the property's name. A DataContext can listen to PropertyChanging to learn that an entity
 * is about to change, and bound views can listen to PropertyChanged. The setters do no checks of
 * their own, so column rules such as lengths and NOT NULL are applied only when changes are
 * submitted.
 */
namespace HotelMaster
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.ComponentModel;
    using System.Linq.Expressions;
    /// <summary>
    /// The Table attribute links this class to dbo.GroupBookings. Column attributes on the
    /// properties below, not field names, decide which columns are read and written.
    /// </summary>
    [Table(Name="dbo.GroupBookings")]
    public class GroupBooking : INotifyPropertyChanging, INotifyPropertyChanged
    {
       /// <summary>
       /// One shared instance, created once for the whole class, is passed on every
       /// PropertyChanging raise. Its property name is empty, so a listener learns that something
       /// on this object is about to change but not which property. The name comes only with the
       /// later PropertyChanged event.
       /// </summary>
       private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

       /// <summary>
       /// Each field below is named in a Column attribute's Storage setting. When LINQ to SQL loads
       /// a row it writes these fields directly, so loading a row raises no change events.
       /// </summary>
       private int _ID;
       private System.Nullable<bool> _Archived;
       private string _GroupName;
       private System.Nullable<System.DateTime> _DateCreated;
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
       private System.Nullable<int> _AssocGuestID;
       private System.Nullable<System.DateTime> _FirstCheckInDate;
       private System.Nullable<System.DateTime> _LastCheckOutDate;
       private System.Nullable<int> _Adults;
       private System.Nullable<int> _Children;
       private System.Nullable<int> _NumUnits;
       private System.Nullable<decimal> _NewResFullDiscPerc;
       private System.Nullable<decimal> _NewResAccomDiscPerc;
       private System.Nullable<bool> _NewResDepositToCharge;
       private System.Nullable<bool> _NewResAccomToCharge;
       private System.Nullable<bool> _NewResFullToCharge;
       private System.Nullable<int> _BookingConfID;
       private System.Nullable<System.DateTime> _BookingConfDate;
       private string _BookingAgent;
       private string _BookingAgentRef;
       
       /// <summary>
       /// The database assigns the key. IsDbGenerated leaves the column out of INSERT statements,
       /// and AutoSync.OnInsert reads the generated value back into _ID after the insert. An entity
       /// that has not been submitted yet keeps the default 0.
       /// </summary>
       [Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)

      ]
      public int ID
      {
         get
            {
                return this._ID;
            }
         set
            {
            // Setting the same value again returns here without raising either event. That stops a
            // DataContext from marking the row as changed when nothing differs.
            if ((this._ID != value))
                {
                // The order matters. Changing is raised while the field still holds the old value,
                // so a tracker can take its snapshot before the assignment. Changed is raised only
                // after the new value is stored.
                this.SendPropertyChanging();
                this._ID = value;
                // This literal must match the property name exactly, or listeners that look the
                // property up by name will not find it. It has to be updated by hand if the
                // property is renamed.
                this.SendPropertyChanged("ID");
                }
            }
        }

       /// <summary>
       /// The column is a nullable Bit, so the property has three states: null, true and false.
       /// Code that tests for archived groups has to decide how to treat null.
       /// </summary>
       [Column(Storage = "_Archived", DbType = "Bit")]
       public System.Nullable<bool> Archived
        {
            get
            {
                return this._Archived;
            }
            set
            {
                // On Nullable<bool>, != counts null and null as equal and null and false as
                // different. Going from null to false therefore raises both events.
                if ((this._Archived != value))
                    {
                    this.SendPropertyChanging();
                    this._Archived = value;
                    this.SendPropertyChanged("Archived");
                    }
                }
        }

       /// <summary>
       /// The column is declared NOT NULL and CanBeNull is false. This setter still stores whatever
       /// it is given, so a null here is caught only when the row is written.
       /// </summary>
       [Column(Storage="_GroupName", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
       public string GroupName
        {
            get
            {
                return this._GroupName;
            }
            set
            {
                // String != compares the characters, not the references. A new string with the
                // same text raises no events, while a change in letter case alone counts as a
                // change.
                if ((this._GroupName != value))
                {
                    this.SendPropertyChanging();
                    this._GroupName = value;
                   
                    this.SendPropertyChanged("GroupName");
                    }
                }
        }

       /// <summary>
       /// The DateTime columns map to SQL Server datetime. That type cannot hold dates before 1753
       /// and rounds times to about 3 ms steps, so a value may come back slightly different after a
       /// save and reload.
       /// </summary>
       [Column(Storage = "_DateCreated", DbType = "DateTime")]
       public System.Nullable<System.DateTime> DateCreated
        {
            get
            {
                return this._DateCreated;
            }
            set
            {
                if ((this._DateCreated != value))
                    {
                    this.SendPropertyChanging();
                    this._DateCreated = value;
                    this.SendPropertyChanged("DateCreated");
                    }
                }
        }

       /// <summary>
       /// Each NVarChar(50) property can hold a longer string in memory. The 50-character limit is
       /// enforced by the database when the row is submitted.
       /// </summary>
       [Column(Storage="_ContactName", DbType="NVarChar(50)")]
       public string ContactName
        {
            get
            {
                return this._ContactName;
            }
            set
            {
                if ((this._ContactName != value))
                {
                    this.SendPropertyChanging();
                    this._ContactName = value;
                   
                    this.SendPropertyChanged("ContactName");
                    }
                }
        }

       [Column(Storage="_CompanyOrg", DbType="NVarChar(50)")]
       public string CompanyOrg
        {
            get
            {
                return this._CompanyOrg;
            }
            set
            {
                if ((this._CompanyOrg != value))
                {
                    this.SendPropertyChanging();
                    this._CompanyOrg = value;
                   
                    this.SendPropertyChanged("CompanyOrg");
                    }
                }
        }

       [Column(Storage="_Address1", DbType="NVarChar(50)")]
       public string Address1
        {
            get
            {
                return this._Address1;
            }
            set
            {
                if ((this._Address1 != value))
                {
                    this.SendPropertyChanging();
                    this._Address1 = value;
                   
                    this.SendPropertyChanged("Address1");
                    }
                }
        }

       [Column(Storage="_Address2", DbType="NVarChar(50)")]
       public string Address2
        {
            get
            {
                return this._Address2;
            }
            set
            {
                if ((this._Address2 != value))
                {
                    this.SendPropertyChanging();
                    this._Address2 = value;
                   
                    this.SendPropertyChanged("Address2");
                    }
                }
        }

       [Column(Storage="_TownCity", DbType="NVarChar(50)")]
       public string TownCity
        {
            get
            {
                return this._TownCity;
            }
            set
            {
                if ((this._TownCity != value))
                {
                    this.SendPropertyChanging();
                    this._TownCity = value;
                   
                    this.SendPropertyChanged("TownCity");
                    }
                }
        }

       [Column(Storage="_RegionState", DbType="NVarChar(50)")]
       public string RegionState
        {
            get
            {
                return this._RegionState;
            }
            set
            {
                if ((this._RegionState != value))
                {
                    this.SendPropertyChanging();
                    this._RegionState = value;
                   
                    this.SendPropertyChanged("RegionState");
                    }
                }
        }

       [Column(Storage="_PostcodeZIP", DbType="NVarChar(50)")]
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

       [Column(Storage="_Country", DbType="NVarChar(50)")]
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

       [Column(Storage="_ContactEmail", DbType="NVarChar(50)")]
       public string ContactEmail
        {
            get
            {
                
                return this._ContactEmail;
            }
            set
            {
                if ((this._ContactEmail != value))
                {
                    this.SendPropertyChanging();
                    this._ContactEmail = value;
                   
                    this.SendPropertyChanged("ContactEmail");
                    }
                }
        }

       [Column(Storage="_ContactTelNumber", DbType="NVarChar(50)")]
       public string ContactTelNumber
        {
            get
            {
                return this._ContactTelNumber;
            }
            set
            {
                if ((this._ContactTelNumber != value))
                {
                    this.SendPropertyChanging();
                    this._ContactTelNumber = value;
                   
                    this.SendPropertyChanged("ContactTelNumber");
                    }
                }
        }

       [Column(Storage="_ContactFaxNo", DbType="NVarChar(50)")]
       public string ContactFaxNo
        {
            get
            {
                return this._ContactFaxNo;
            }
            set
            {
                if ((this._ContactFaxNo != value))
                {
                    this.SendPropertyChanging();
                    this._ContactFaxNo = value;
                   
                    this.SendPropertyChanged("ContactFaxNo");
                    }
                }
        }

       /// <summary>
       /// NVarChar(MAX) puts no practical length limit on this column, unlike the 50-character text
       /// columns around it.
       /// </summary>
       [Column(Storage="_Notes", DbType="NVarChar(MAX)")]
       public string Notes
        {
            get
            {
                return this._Notes;
            }
            set
            {
                if ((this._Notes != value))
                {
                    this.SendPropertyChanging();
                    this._Notes = value;
                   
                    this.SendPropertyChanged("Notes");
                    }
                }
        }

       /// <summary>
       /// A plain nullable Int column. No association attribute is mapped here, so this class has
       /// no navigation property to the row it refers to, and any link is kept only as this number.
       /// </summary>
       [Column(Storage = "_AssocGuestID", DbType = "Int")]
       public System.Nullable<int> AssocGuestID
        {
            get
            {
                return this._AssocGuestID;
            }
            set
            {
                if ((this._AssocGuestID != value))
                    {
                    this.SendPropertyChanging();
                    this._AssocGuestID = value;
                    this.SendPropertyChanged("AssocGuestID");
                    }
                }
        }

       /// <summary>
       /// FirstCheckInDate and LastCheckOutDate are stored separately. This class does not enforce
       /// any order between them; either can be null, and either can be later than the other.
       /// </summary>
       [Column(Storage = "_FirstCheckInDate", DbType = "DateTime")]
       public System.Nullable<System.DateTime> FirstCheckInDate
        {
            get
            {
                return this._FirstCheckInDate;
            }
            set
            {
                if ((this._FirstCheckInDate != value))
                    {
                    this.SendPropertyChanging();
                    this._FirstCheckInDate = value;
                    this.SendPropertyChanged("FirstCheckInDate");
                    }
                }
        }

       [Column(Storage = "_LastCheckOutDate", DbType = "DateTime")]
       public System.Nullable<System.DateTime> LastCheckOutDate
        {
            get
            {
                return this._LastCheckOutDate;
            }
            set
            {
                if ((this._LastCheckOutDate != value))
                    {
                    this.SendPropertyChanging();
                    this._LastCheckOutDate = value;
                    this.SendPropertyChanged("LastCheckOutDate");
                    }
                }
        }

       /// <summary>
       /// Adults, Children and NumUnits are nullable ints with no range check here. They can be
       /// null, zero or negative.
       /// </summary>
       [Column(Storage = "_Adults", DbType = "Int")]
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
                    this.SendPropertyChanging();
                    this._Adults = value;
                    this.SendPropertyChanged("Adults");
                    }
                }
        }

       [Column(Storage = "_Children", DbType = "Int")]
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
                    this.SendPropertyChanging();
                    this._Children = value;
                    this.SendPropertyChanged("Children");
                    }
                }
        }

       [Column(Storage = "_NumUnits", DbType = "Int")]
       public System.Nullable<int> NumUnits
        {
            get
            {
                return this._NumUnits;
            }
            set
            {
                if ((this._NumUnits != value))
                    {
                    this.SendPropertyChanging();
                    this._NumUnits = value;
                    this.SendPropertyChanged("NumUnits");
                    }
                }
        }

       /// <summary>
       /// Decimal(18,2) allows 18 digits in total, 2 of them after the point.
       /// Nullable&lt;decimal&gt; compares by value, so 5.0 and 5.00 are equal and swapping one for
       /// the other raises no events.
       /// </summary>
       [Column(Storage = "_NewResFullDiscPerc", DbType = "Decimal(18,2)")]
       public System.Nullable<decimal> NewResFullDiscPerc
        {
            get
            {
                return this._NewResFullDiscPerc;
            }
            set
            {
                if ((this._NewResFullDiscPerc != value))
                    {
                    this.SendPropertyChanging();
                    this._NewResFullDiscPerc = value;
                    this.SendPropertyChanged("NewResFullDiscPerc");
                    }
                }
        }

       [Column(Storage = "_NewResAccomDiscPerc", DbType = "Decimal(18,2)")]
       public System.Nullable<decimal> NewResAccomDiscPerc
        {
            get
            {
                return this._NewResAccomDiscPerc;
            }
            set
            {
                if ((this._NewResAccomDiscPerc != value))
                    {
                    this.SendPropertyChanging();
                    this._NewResAccomDiscPerc = value;
                    this.SendPropertyChanged("NewResAccomDiscPerc");
                    }
                }
        }

       /// <summary>
       /// This flag and the two below are separate nullable Bit columns. Nothing here stops more
       /// than one of them from being true, or all of them from being null.
       /// </summary>
       [Column(Storage = "_NewResDepositToCharge", DbType = "Bit")]
       public System.Nullable<bool> NewResDepositToCharge
        {
            get
            {
                return this._NewResDepositToCharge;
            }
            set
            {
                if ((this._NewResDepositToCharge != value))
                    {
                    this.SendPropertyChanging();
                    this._NewResDepositToCharge = value;
                    this.SendPropertyChanged("NewResDepositToCharge");
                    }
                }
        }

       [Column(Storage = "_NewResAccomToCharge", DbType = "Bit")]
       public System.Nullable<bool> NewResAccomToCharge
        {
            get
            {
                return this._NewResAccomToCharge;
            }
            set
            {
                if ((this._NewResAccomToCharge != value))
                    {
                    this.SendPropertyChanging();
                    this._NewResAccomToCharge = value;
                    this.SendPropertyChanged("NewResAccomToCharge");
                    }
                }
        }

       [Column(Storage = "_NewResFullToCharge", DbType = "Bit")]
       public System.Nullable<bool> NewResFullToCharge
        {
            get
            {
                return this._NewResFullToCharge;
            }
            set
            {
                if ((this._NewResFullToCharge != value))
                    {
                    this.SendPropertyChanging();
                    this._NewResFullToCharge = value;
                    this.SendPropertyChanged("NewResFullToCharge");
                    }
                }
        }

       /// <summary>
       /// Like AssocGuestID, this is a bare nullable Int with no association mapped. It can be set
       /// without BookingConfDate, and the other way round.
       /// </summary>
       [Column(Storage = "_BookingConfID", DbType = "Int")]
       public System.Nullable<int> BookingConfID
        {
            get
            {
                return this._BookingConfID;
            }
            set
            {
                if ((this._BookingConfID != value))
                    {
                    this.SendPropertyChanging();
                    this._BookingConfID = value;
                    this.SendPropertyChanged("BookingConfID");
                    }
                }
        }

       [Column(Storage = "_BookingConfDate", DbType = "DateTime")]
       public System.Nullable<System.DateTime> BookingConfDate
        {
            get
            {
                return this._BookingConfDate;
            }
            set
            {
                if ((this._BookingConfDate != value))
                    {
                    this.SendPropertyChanging();
                    this._BookingConfDate = value;
                    this.SendPropertyChanged("BookingConfDate");
                    }
                }
        }

       /// <summary>
       /// BookingAgent and BookingAgentRef are independent NVarChar(50) columns. Either can be set
       /// or left null regardless of the other.
       /// </summary>
       [Column(Storage = "_BookingAgent", DbType = "NVarChar(50)")]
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
                    this.SendPropertyChanging();
                    this._BookingAgent = value;
                   
                    this.SendPropertyChanged("BookingAgent");
                    }
                }
        }

       [Column(Storage="_BookingAgentRef", DbType="NVarChar(50)")]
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
                    this.SendPropertyChanging();
                    this._BookingAgentRef = value;
                   
                    this.SendPropertyChanged("BookingAgentRef");
                    }
                }
        }

        /// <summary>
        /// Raised before a field changes. When LINQ to SQL tracks an entity that implements
        /// INotifyPropertyChanging, it can subscribe here and copy the original values only when
        /// the first change is coming, instead of copying every entity it loads.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a field has changed, carrying the property name. Data binding and other
        /// observers use it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Marked protected virtual so a subclass can add its own behaviour around every setter. An
        /// override that never raises the event would keep the change tracker from ever seeing
        /// edits.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                // If there are no subscribers, the call above is skipped and the setter just
                // assigns the field.
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// The name passed in comes from the setter's string literal. It is not checked against the
        /// real property names.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                // A new PropertyChangedEventArgs is created on each raise because it carries the
                // name of the property that changed. The shared changing args cannot be reused
                // here.
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

   
}
