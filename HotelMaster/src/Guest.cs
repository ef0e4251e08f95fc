/*
 * Maps one row of the dbo.Guests table to an object through LINQ to SQL attributes, and links each
 * guest to its account payments, documents and reservations through three entity sets whose rows
 * carry a matching GuestID. Each column has a backing field that LINQ to SQL fills directly when
 * it loads a row, plus a property that raises PropertyChanging before and PropertyChanged after a
 * real change of value. A DataContext listens to PropertyChanging to learn which entities it must
 * write back. Adding or removing a child in one of the sets triggers a callback that first raises
 * PropertyChanging on the guest and then sets or clears the child's Guest reference.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace HotelMaster
{
    /// <summary>
    /// Each Column property below gives no Name, so LINQ to SQL maps it to a column spelled exactly
    /// like the property; renaming a property without adding a Name breaks the mapping.
    /// </summary>
    [Table(Name = "dbo.Guests")]
    public class Guest : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name serves every PropertyChanging event, so
        /// raising it allocates nothing; listeners cannot tell from it which property is about to
        /// change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        /// <summary>
        /// Every Column attribute names one of these fields as its Storage, so when a row is loaded
        /// LINQ to SQL writes the fields directly and no change events fire; only assignments
        /// through the properties raise them.
        /// </summary>
        private int _ID;
        /// <summary>
        /// Nullable bool columns have three states: null when the Bit column is NULL, otherwise
        /// true or false.
        /// </summary>
        private Nullable<bool> _Archived;
        private string _LastName;
        private string _FirstName;
        private string _PartnerFullName;
        private Nullable<int> _Title;
        private string _OtherTitle;
        private Nullable<int> _Gender;
        private string _Address1;
        private string _Address2;
        private string _Address3;
        private string _CityRegion;
        private string _PostcodeZIP;
        private string _Country;
        private string _Email;
        private string _ContactTelNumber;
        private Nullable<int> _ContactTelType;
        private string _SecondaryTelNumber;
        private Nullable<int> _SecondaryTelType;
        private string _WebContact;
        private string _FaxNo;
        private Nullable<bool> _MailingsPermitted;
        private string _IDNumber;
        private string _VehicleReg;
        private Nullable<bool> _Welcome;
        private string _Notes;
        /// <summary>
        /// Holds the raw bytes of the Image column; null when the column is NULL.
        /// </summary>
        private Binary _Image;
        private string _SpecialDietFamilyMember;
        private Nullable<int> _SpecialDiet;
        private string _Allergies;
        private string _DietaryNotes;
        private string _OtherReqts;
        private Nullable<int> _CCType;
        private string _CCName;
        private string _CCNumber;
        private Nullable<int> _CCExpMnth;
        private Nullable<int> _CCExpYr;
        private Nullable<int> _CCValidFromMonth;
        private Nullable<int> _CCValidFromYear;
        private string _CCSecNum;
        private string _CCIssue;
        private Nullable<bool> _UseNomAccount;
        private string _AltChargeAccount;
        private Nullable<int> _ReferralSource;
        private string _ReferralTrackingCode;
        private Nullable<bool> _ApplyDiscounts;
        /// <summary>
        /// The decimal fields match Decimal(18,2) columns, so they hold at most two decimal places
        /// once saved.
        /// </summary>
        private Nullable<decimal> _AllInclDiscount;
        private Nullable<decimal> _AccomOnlyDiscount;
        private Nullable<decimal> _AccountBalance;
        /// <summary>
        /// These three sets are created once in the constructor and never replaced; the association
        /// setters copy elements into them instead.
        /// </summary>
        private EntitySet<GuestAccountPayment> _GuestAccountPayments;
        private EntitySet<GuestDocument> _GuestDocuments;
        private EntitySet<Reservation> _Reservations;

        /// <summary>
        /// Builds the three child collections with attach and detach callbacks, so a guest is ready
        /// for use before any row is loaded into it.
        /// </summary>
        public Guest()
        {
            // EntitySet calls the first callback whenever an entity is added to the set and the
            // second whenever one is removed, which keeps each child's Guest reference in step
            // with the collection.
            this._GuestAccountPayments = new EntitySet<GuestAccountPayment>(new Action<GuestAccountPayment>(this.attach_GuestAccountPayments), new Action<GuestAccountPayment>(this.detach_GuestAccountPayments));
            this._GuestDocuments = new EntitySet<GuestDocument>(new Action<GuestDocument>(this.attach_GuestDocuments), new Action<GuestDocument>(this.detach_GuestDocuments));
            this._Reservations = new EntitySet<Reservation>(new Action<Reservation>(this.attach_Reservations), new Action<Reservation>(this.detach_Reservations));
        }

        /// <summary>
        /// The key is an identity column: it stays 0 on a new object until the row is inserted, and
        /// AutoSync.OnInsert makes LINQ to SQL read the generated value back into _ID after the
        /// insert.
        /// </summary>
        [Column(Storage = "_ID", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int ID
        {
            get { return this._ID; }
            set
            {
                // Assigning the value already held does nothing, so no events fire and the
                // DataContext does not treat the guest as changed.
                if (this._ID != value)
                {
                    // PropertyChanging must come before the field is written, because the change
                    // tracker keeps a copy of the original values when it receives this event;
                    // raised afterwards, the copy would already hold the new value.
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged(nameof(ID));
                }
            }
        }

        /// <summary>
        /// Archived is mapped like any other Bit column; nothing in this class filters or hides
        /// guests by it.
        /// </summary>
        [Column(Storage = "_Archived", DbType = "Bit")]
        public Nullable<bool> Archived
        {
            get { return this._Archived; }
            set
            {
                // The lifted != treats null as a distinct value: null to false raises both events,
                // false to false raises none, and null to null raises none.
                if (this._Archived != value)
                {
                    this.SendPropertyChanging();
                    this._Archived = value;
                    this.SendPropertyChanged(nameof(Archived));
                }
            }
        }

        /// <summary>
        /// CanBeNull = false marks the column as required, but this setter does not check for null;
        /// the NOT NULL rule of the column applies when the row is written.
        /// </summary>
        [Column(Storage = "_LastName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
        public string LastName
        {
            get { return this._LastName; }
            set
            {
                // String != compares contents, so assigning an equal but separate string raises
                // nothing, while assigning "" where the field is null does raise events and stores
                // an empty string rather than NULL.
                if (this._LastName != value)
                {
                    this.SendPropertyChanging();
                    this._LastName = value;
                    this.SendPropertyChanged(nameof(LastName));
                }
            }
        }

        /// <summary>
        /// Unlike LastName, FirstName may be null and is stored as NULL in that case.
        /// </summary>
        [Column(Storage = "_FirstName", DbType = "NVarChar(50)")]
        public string FirstName
        {
            get { return this._FirstName; }
            set
            {
                if (this._FirstName != value)
                {
                    this.SendPropertyChanging();
                    this._FirstName = value;
                    this.SendPropertyChanged(nameof(FirstName));
                }
            }
        }

        [Column(Storage = "_PartnerFullName", DbType = "NVarChar(50)")]
        public string PartnerFullName
        {
            get { return this._PartnerFullName; }
            set
            {
                if (this._PartnerFullName != value)
                {
                    this.SendPropertyChanging();
                    this._PartnerFullName = value;
                    this.SendPropertyChanged(nameof(PartnerFullName));
                }
            }
        }

        /// <summary>
        /// Title is stored as a plain nullable int; this class gives its values no meaning and
        /// checks no range.
        /// </summary>
        [Column(Storage = "_Title", DbType = "Int")]
        public Nullable<int> Title
        {
            get { return this._Title; }
            set
            {
                if (this._Title != value)
                {
                    this.SendPropertyChanging();
                    this._Title = value;
                    this.SendPropertyChanged(nameof(Title));
                }
            }
        }

        /// <summary>
        /// OtherTitle is an independent column; nothing here ties it to the value of Title.
        /// </summary>
        [Column(Storage = "_OtherTitle", DbType = "NVarChar(50)")]
        public string OtherTitle
        {
            get { return this._OtherTitle; }
            set
            {
                if (this._OtherTitle != value)
                {
                    this.SendPropertyChanging();
                    this._OtherTitle = value;
                    this.SendPropertyChanged(nameof(OtherTitle));
                }
            }
        }

        [Column(Storage = "_Gender", DbType = "Int")]
        public Nullable<int> Gender
        {
            get { return this._Gender; }
            set
            {
                if (this._Gender != value)
                {
                    this.SendPropertyChanging();
                    this._Gender = value;
                    this.SendPropertyChanged(nameof(Gender));
                }
            }
        }

        /// <summary>
        /// Address1 to Address3 each map to a separate NVarChar(50) column; the setters neither
        /// trim nor shorten text longer than 50 characters.
        /// </summary>
        [Column(Storage = "_Address1", DbType = "NVarChar(50)")]
        public string Address1
        {
            get { return this._Address1; }
            set
            {
                if (this._Address1 != value)
                {
                    this.SendPropertyChanging();
                    this._Address1 = value;
                    this.SendPropertyChanged(nameof(Address1));
                }
            }
        }

        [Column(Storage = "_Address2", DbType = "NVarChar(50)")]
        public string Address2
        {
            get { return this._Address2; }
            set
            {
                if (this._Address2 != value)
                {
                    this.SendPropertyChanging();
                    this._Address2 = value;
                    this.SendPropertyChanged(nameof(Address2));
                }
            }
        }

        [Column(Storage = "_Address3", DbType = "NVarChar(50)")]
        public string Address3
        {
            get { return this._Address3; }
            set
            {
                if (this._Address3 != value)
                {
                    this.SendPropertyChanging();
                    this._Address3 = value;
                    this.SendPropertyChanged(nameof(Address3));
                }
            }
        }

        /// <summary>
        /// CityRegion, PostcodeZIP and Country follow the same pattern as the address lines: free
        /// text, nullable, with no format checks in this class.
        /// </summary>
        [Column(Storage = "_CityRegion", DbType = "NVarChar(50)")]
        public string CityRegion
        {
            get { return this._CityRegion; }
            set
            {
                if (this._CityRegion != value)
                {
                    this.SendPropertyChanging();
                    this._CityRegion = value;
                    this.SendPropertyChanged(nameof(CityRegion));
                }
            }
        }

        [Column(Storage = "_PostcodeZIP", DbType = "NVarChar(50)")]
        public string PostcodeZIP
        {
            get { return this._PostcodeZIP; }
            set
            {
                if (this._PostcodeZIP != value)
                {
                    this.SendPropertyChanging();
                    this._PostcodeZIP = value;
                    this.SendPropertyChanged(nameof(PostcodeZIP));
                }
            }
        }

        [Column(Storage = "_Country", DbType = "NVarChar(50)")]
        public string Country
        {
            get { return this._Country; }
            set
            {
                if (this._Country != value)
                {
                    this.SendPropertyChanging();
                    this._Country = value;
                    this.SendPropertyChanged(nameof(Country));
                }
            }
        }

        /// <summary>
        /// The setter stores any string as given; no address format is checked here.
        /// </summary>
        [Column(Storage = "_Email", DbType = "NVarChar(50)")]
        public string Email
        {
            get { return this._Email; }
            set
            {
                if (this._Email != value)
                {
                    this.SendPropertyChanging();
                    this._Email = value;
                    this.SendPropertyChanged(nameof(Email));
                }
            }
        }

        /// <summary>
        /// The number and its type are separate columns, so either may be set or null without the
        /// other.
        /// </summary>
        [Column(Storage = "_ContactTelNumber", DbType = "NVarChar(50)")]
        public string ContactTelNumber
        {
            get { return this._ContactTelNumber; }
            set
            {
                if (this._ContactTelNumber != value)
                {
                    this.SendPropertyChanging();
                    this._ContactTelNumber = value;
                    this.SendPropertyChanged(nameof(ContactTelNumber));
                }
            }
        }

        [Column(Storage = "_ContactTelType", DbType = "Int")]
        public Nullable<int> ContactTelType
        {
            get { return this._ContactTelType; }
            set
            {
                if (this._ContactTelType != value)
                {
                    this.SendPropertyChanging();
                    this._ContactTelType = value;
                    this.SendPropertyChanged(nameof(ContactTelType));
                }
            }
        }

        [Column(Storage = "_SecondaryTelNumber", DbType = "NVarChar(50)")]
        public string SecondaryTelNumber
        {
            get { return this._SecondaryTelNumber; }
            set
            {
                if (this._SecondaryTelNumber != value)
                {
                    this.SendPropertyChanging();
                    this._SecondaryTelNumber = value;
                    this.SendPropertyChanged(nameof(SecondaryTelNumber));
                }
            }
        }

        [Column(Storage = "_SecondaryTelType", DbType = "Int")]
        public Nullable<int> SecondaryTelType
        {
            get { return this._SecondaryTelType; }
            set
            {
                if (this._SecondaryTelType != value)
                {
                    this.SendPropertyChanging();
                    this._SecondaryTelType = value;
                    this.SendPropertyChanged(nameof(SecondaryTelType));
                }
            }
        }

        [Column(Storage = "_WebContact", DbType = "NVarChar(50)")]
        public string WebContact
        {
            get { return this._WebContact; }
            set
            {
                if (this._WebContact != value)
                {
                    this.SendPropertyChanging();
                    this._WebContact = value;
                    this.SendPropertyChanged(nameof(WebContact));
                }
            }
        }

        [Column(Storage = "_FaxNo", DbType = "NVarChar(50)")]
        public string FaxNo
        {
            get { return this._FaxNo; }
            set
            {
                if (this._FaxNo != value)
                {
                    this.SendPropertyChanging();
                    this._FaxNo = value;
                    this.SendPropertyChanged(nameof(FaxNo));
                }
            }
        }

        /// <summary>
        /// A null value here is distinct from false and is stored as NULL.
        /// </summary>
        [Column(Storage = "_MailingsPermitted", DbType = "Bit")]
        public Nullable<bool> MailingsPermitted
        {
            get { return this._MailingsPermitted; }
            set
            {
                if (this._MailingsPermitted != value)
                {
                    this.SendPropertyChanging();
                    this._MailingsPermitted = value;
                    this.SendPropertyChanged(nameof(MailingsPermitted));
                }
            }
        }

        [Column(Storage = "_IDNumber", DbType = "NVarChar(50)")]
        public string IDNumber
        {
            get { return this._IDNumber; }
            set
            {
                if (this._IDNumber != value)
                {
                    this.SendPropertyChanging();
                    this._IDNumber = value;
                    this.SendPropertyChanged(nameof(IDNumber));
                }
            }
        }

        [Column(Storage = "_VehicleReg", DbType = "NVarChar(50)")]
        public string VehicleReg
        {
            get { return this._VehicleReg; }
            set
            {
                if (this._VehicleReg != value)
                {
                    this.SendPropertyChanging();
                    this._VehicleReg = value;
                    this.SendPropertyChanged(nameof(VehicleReg));
                }
            }
        }

        [Column(Storage = "_Welcome", DbType = "Bit")]
        public Nullable<bool> Welcome
        {
            get { return this._Welcome; }
            set
            {
                if (this._Welcome != value)
                {
                    this.SendPropertyChanging();
                    this._Welcome = value;
                    this.SendPropertyChanged(nameof(Welcome));
                }
            }
        }

        /// <summary>
        /// NVarChar(MAX) gives Notes no practical length limit, unlike the 50 character text
        /// columns.
        /// </summary>
        [Column(Storage = "_Notes", DbType = "NVarChar(MAX)")]
        public string Notes
        {
            get { return this._Notes; }
            set
            {
                if (this._Notes != value)
                {
                    this.SendPropertyChanging();
                    this._Notes = value;
                    this.SendPropertyChanged(nameof(Notes));
                }
            }
        }

        /// <summary>
        /// UpdateCheck.Never leaves this column out of LINQ to SQL's optimistic concurrency check,
        /// so an update does not fail when the stored image has changed since the guest was loaded.
        /// </summary>
        [Column(Storage = "_Image", DbType = "Image", UpdateCheck = UpdateCheck.Never)]
        public Binary Image
        {
            get { return this._Image; }
            set
            {
                if (this._Image != value)
                {
                    this.SendPropertyChanging();
                    this._Image = value;
                    this.SendPropertyChanged(nameof(Image));
                }
            }
        }

        [Column(Storage = "_SpecialDietFamilyMember", DbType = "NVarChar(50)")]
        public string SpecialDietFamilyMember
        {
            get { return this._SpecialDietFamilyMember; }
            set
            {
                if (this._SpecialDietFamilyMember != value)
                {
                    this.SendPropertyChanging();
                    this._SpecialDietFamilyMember = value;
                    this.SendPropertyChanged(nameof(SpecialDietFamilyMember));
                }
            }
        }

        /// <summary>
        /// SpecialDiet is a nullable int stored as is; this class attaches no meaning to its
        /// values.
        /// </summary>
        [Column(Storage = "_SpecialDiet", DbType = "Int")]
        public Nullable<int> SpecialDiet
        {
            get { return this._SpecialDiet; }
            set
            {
                if (this._SpecialDiet != value)
                {
                    this.SendPropertyChanging();
                    this._SpecialDiet = value;
                    this.SendPropertyChanged(nameof(SpecialDiet));
                }
            }
        }

        [Column(Storage = "_Allergies", DbType = "NVarChar(50)")]
        public string Allergies
        {
            get { return this._Allergies; }
            set
            {
                if (this._Allergies != value)
                {
                    this.SendPropertyChanging();
                    this._Allergies = value;
                    this.SendPropertyChanged(nameof(Allergies));
                }
            }
        }

        /// <summary>
        /// DietaryNotes and OtherReqts are NVarChar(MAX) columns like Notes, so they take text of
        /// any practical length.
        /// </summary>
        [Column(Storage = "_DietaryNotes", DbType = "NVarChar(MAX)")]
        public string DietaryNotes
        {
            get { return this._DietaryNotes; }
            set
            {
                if (this._DietaryNotes != value)
                {
                    this.SendPropertyChanging();
                    this._DietaryNotes = value;
                    this.SendPropertyChanged(nameof(DietaryNotes));
                }
            }
        }

        [Column(Storage = "_OtherReqts", DbType = "NVarChar(MAX)")]
        public string OtherReqts
        {
            get { return this._OtherReqts; }
            set
            {
                if (this._OtherReqts != value)
                {
                    this.SendPropertyChanging();
                    this._OtherReqts = value;
                    this.SendPropertyChanged(nameof(OtherReqts));
                }
            }
        }

        /// <summary>
        /// CCType is a nullable int stored as is, with no meaning attached in this class.
        /// </summary>
        [Column(Storage = "_CCType", DbType = "Int")]
        public Nullable<int> CCType
        {
            get { return this._CCType; }
            set
            {
                if (this._CCType != value)
                {
                    this.SendPropertyChanging();
                    this._CCType = value;
                    this.SendPropertyChanged(nameof(CCType));
                }
            }
        }

        [Column(Storage = "_CCName", DbType = "NVarChar(50)")]
        public string CCName
        {
            get { return this._CCName; }
            set
            {
                if (this._CCName != value)
                {
                    this.SendPropertyChanging();
                    this._CCName = value;
                    this.SendPropertyChanged(nameof(CCName));
                }
            }
        }

        [Column(Storage = "_CCNumber", DbType = "NVarChar(50)")]
        public string CCNumber
        {
            get { return this._CCNumber; }
            set
            {
                if (this._CCNumber != value)
                {
                    this.SendPropertyChanging();
                    this._CCNumber = value;
                    this.SendPropertyChanged(nameof(CCNumber));
                }
            }
        }

        /// <summary>
        /// The month and year are separate int columns; the setter accepts any int, so this class
        /// does not limit months to 1 through 12 or check that the two parts form a real date.
        /// </summary>
        [Column(Storage = "_CCExpMnth", DbType = "Int")]
        public Nullable<int> CCExpMnth
        {
            get { return this._CCExpMnth; }
            set
            {
                if (this._CCExpMnth != value)
                {
                    this.SendPropertyChanging();
                    this._CCExpMnth = value;
                    this.SendPropertyChanged(nameof(CCExpMnth));
                }
            }
        }

        [Column(Storage = "_CCExpYr", DbType = "Int")]
        public Nullable<int> CCExpYr
        {
            get { return this._CCExpYr; }
            set
            {
                if (this._CCExpYr != value)
                {
                    this.SendPropertyChanging();
                    this._CCExpYr = value;
                    this.SendPropertyChanged(nameof(CCExpYr));
                }
            }
        }

        /// <summary>
        /// The valid-from month and year are stored independently of the expiry fields; no ordering
        /// between them is checked here.
        /// </summary>
        [Column(Storage = "_CCValidFromMonth", DbType = "Int")]
        public Nullable<int> CCValidFromMonth
        {
            get { return this._CCValidFromMonth; }
            set
            {
                if (this._CCValidFromMonth != value)
                {
                    this.SendPropertyChanging();
                    this._CCValidFromMonth = value;
                    this.SendPropertyChanged(nameof(CCValidFromMonth));
                }
            }
        }

        [Column(Storage = "_CCValidFromYear", DbType = "Int")]
        public Nullable<int> CCValidFromYear
        {
            get { return this._CCValidFromYear; }
            set
            {
                if (this._CCValidFromYear != value)
                {
                    this.SendPropertyChanging();
                    this._CCValidFromYear = value;
                    this.SendPropertyChanged(nameof(CCValidFromYear));
                }
            }
        }

        [Column(Storage = "_CCSecNum", DbType = "NVarChar(50)")]
        public string CCSecNum
        {
            get { return this._CCSecNum; }
            set
            {
                if (this._CCSecNum != value)
                {
                    this.SendPropertyChanging();
                    this._CCSecNum = value;
                    this.SendPropertyChanged(nameof(CCSecNum));
                }
            }
        }

        [Column(Storage = "_CCIssue", DbType = "NVarChar(50)")]
        public string CCIssue
        {
            get { return this._CCIssue; }
            set
            {
                if (this._CCIssue != value)
                {
                    this.SendPropertyChanging();
                    this._CCIssue = value;
                    this.SendPropertyChanged(nameof(CCIssue));
                }
            }
        }

        /// <summary>
        /// UseNomAccount and AltChargeAccount are separate columns; this class does not require one
        /// when the other is set.
        /// </summary>
        [Column(Storage = "_UseNomAccount", DbType = "Bit")]
        public Nullable<bool> UseNomAccount
        {
            get { return this._UseNomAccount; }
            set
            {
                if (this._UseNomAccount != value)
                {
                    this.SendPropertyChanging();
                    this._UseNomAccount = value;
                    this.SendPropertyChanged(nameof(UseNomAccount));
                }
            }
        }

        [Column(Storage = "_AltChargeAccount", DbType = "NVarChar(50)")]
        public string AltChargeAccount
        {
            get { return this._AltChargeAccount; }
            set
            {
                if (this._AltChargeAccount != value)
                {
                    this.SendPropertyChanging();
                    this._AltChargeAccount = value;
                    this.SendPropertyChanged(nameof(AltChargeAccount));
                }
            }
        }

        [Column(Storage = "_ReferralSource", DbType = "Int")]
        public Nullable<int> ReferralSource
        {
            get { return this._ReferralSource; }
            set
            {
                if (this._ReferralSource != value)
                {
                    this.SendPropertyChanging();
                    this._ReferralSource = value;
                    this.SendPropertyChanged(nameof(ReferralSource));
                }
            }
        }

        [Column(Storage = "_ReferralTrackingCode", DbType = "NVarChar(50)")]
        public string ReferralTrackingCode
        {
            get { return this._ReferralTrackingCode; }
            set
            {
                if (this._ReferralTrackingCode != value)
                {
                    this.SendPropertyChanging();
                    this._ReferralTrackingCode = value;
                    this.SendPropertyChanged(nameof(ReferralTrackingCode));
                }
            }
        }

        /// <summary>
        /// ApplyDiscounts is stored independently of the two discount amounts; nothing here applies
        /// or clears them based on it.
        /// </summary>
        [Column(Storage = "_ApplyDiscounts", DbType = "Bit")]
        public Nullable<bool> ApplyDiscounts
        {
            get { return this._ApplyDiscounts; }
            set
            {
                if (this._ApplyDiscounts != value)
                {
                    this.SendPropertyChanging();
                    this._ApplyDiscounts = value;
                    this.SendPropertyChanged(nameof(ApplyDiscounts));
                }
            }
        }

        /// <summary>
        /// Decimal != compares values, not scale, so changing 10.0 to 10.00 raises no events, while
        /// 10.00 to 10.01 does.
        /// </summary>
        [Column(Storage = "_AllInclDiscount", DbType = "Decimal(18,2)")]
        public Nullable<decimal> AllInclDiscount
        {
            get { return this._AllInclDiscount; }
            set
            {
                if (this._AllInclDiscount != value)
                {
                    this.SendPropertyChanging();
                    this._AllInclDiscount = value;
                    this.SendPropertyChanged(nameof(AllInclDiscount));
                }
            }
        }

        [Column(Storage = "_AccomOnlyDiscount", DbType = "Decimal(18,2)")]
        public Nullable<decimal> AccomOnlyDiscount
        {
            get { return this._AccomOnlyDiscount; }
            set
            {
                if (this._AccomOnlyDiscount != value)
                {
                    this.SendPropertyChanging();
                    this._AccomOnlyDiscount = value;
                    this.SendPropertyChanged(nameof(AccomOnlyDiscount));
                }
            }
        }

        /// <summary>
        /// AccountBalance is a stored column; nothing in this class recalculates it from
        /// GuestAccountPayments, so it changes only when assigned.
        /// </summary>
        [Column(Storage = "_AccountBalance", DbType = "Decimal(18,2)")]
        public Nullable<decimal> AccountBalance
        {
            get { return this._AccountBalance; }
            set
            {
                if (this._AccountBalance != value)
                {
                    this.SendPropertyChanging();
                    this._AccountBalance = value;
                    this.SendPropertyChanged(nameof(AccountBalance));
                }
            }
        }

        /// <summary>
        /// ThisKey and OtherKey link this guest's ID to the GuestID column of each payment row, so
        /// the set holds every payment whose GuestID equals ID.
        /// </summary>
        [Association(Name = "Guest_GuestAccountPayment", Storage = "_GuestAccountPayments", ThisKey = "ID", OtherKey = "GuestID")]
        public EntitySet<GuestAccountPayment> GuestAccountPayments
        {
            get { return this._GuestAccountPayments; }
            // Assign copies the elements of the given collection into the existing set rather than
            // replacing it, so the attach and detach callbacks stay wired and fire for the
            // entities that are added or removed.
            set { this._GuestAccountPayments.Assign(value); }
        }

        /// <summary>
        /// Documents are linked the same way: each GuestDocument row whose GuestID equals this
        /// guest's ID belongs to the set.
        /// </summary>
        [Association(Name = "Guest_GuestDocument", Storage = "_GuestDocuments", ThisKey = "ID", OtherKey = "GuestID")]
        public EntitySet<GuestDocument> GuestDocuments
        {
            get { return this._GuestDocuments; }
            set { this._GuestDocuments.Assign(value); }
        }

        /// <summary>
        /// Reservations follow the same key pairing, GuestID on the reservation matching ID here.
        /// </summary>
        [Association(Name = "Guest_Reservation", Storage = "_Reservations", ThisKey = "ID", OtherKey = "GuestID")]
        public EntitySet<Reservation> Reservations
        {
            get { return this._Reservations; }
            set { this._Reservations.Assign(value); }
        }

        /// <summary>
        /// A DataContext that tracks this guest subscribes here and uses the event to take a copy
        /// of the original values before the first change.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Raised after a value has changed, with the property's name, for listeners such as
        /// data-bound controls.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanging with the shared empty-name arguments; it is called by every
        /// setter and every attach or detach callback before any state changes.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            // With no subscribers the event is null, so the check avoids a NullReferenceException
            // on a guest that no DataContext tracks.
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raises PropertyChanged with a new arguments object that carries the name of the property
        /// that just changed.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Called by the payments set when a payment is added; raising PropertyChanging first marks
        /// the guest as changing before the child's reference is set.
        /// </summary>
        private void attach_GuestAccountPayments(GuestAccountPayment entity)
        {
            this.SendPropertyChanging();
            // Points the payment's Guest at this guest, so both sides of the association agree
            // after an Add.
            entity.Guest = this;
        }

        /// <summary>
        /// Called when a payment is removed from the set; clearing the payment's Guest keeps the
        /// child from still pointing at a guest that no longer lists it.
        /// </summary>
        private void detach_GuestAccountPayments(GuestAccountPayment entity)
        {
            this.SendPropertyChanging();
            entity.Guest = null;
        }

        /// <summary>
        /// Same pattern as the payment callbacks, applied to documents added to GuestDocuments.
        /// </summary>
        private void attach_GuestDocuments(GuestDocument entity)
        {
            this.SendPropertyChanging();
            entity.Guest = this;
        }

        /// <summary>
        /// Clears the document's Guest when it leaves the set, after raising PropertyChanging on
        /// this guest.
        /// </summary>
        private void detach_GuestDocuments(GuestDocument entity)
        {
            this.SendPropertyChanging();
            entity.Guest = null;
        }

        /// <summary>
        /// Sets the reservation's Guest to this guest when it is added to Reservations.
        /// </summary>
        private void attach_Reservations(Reservation entity)
        {
            this.SendPropertyChanging();
            entity.Guest = this;
        }

        /// <summary>
        /// Clears the reservation's Guest when it is removed from Reservations, raising
        /// PropertyChanging on the guest first as the other callbacks do.
        /// </summary>
        private void detach_Reservations(Reservation entity)
        {
            this.SendPropertyChanging();
            entity.Guest = null;
        }
    }
}
