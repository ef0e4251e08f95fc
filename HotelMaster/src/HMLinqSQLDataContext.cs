namespace HotelMaster
{
	using System.Configuration;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="HMDB")]
	public partial class HMLinqSQLDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		public HMLinqSQLDataContext() : 
				base(ConfigurationManager.ConnectionStrings["HMDBConnectionString"].ConnectionString, mappingSource)
		{
		}

		public System.Data.Linq.Table<AccomFolioChargeItem> AccomFolioChargeItems
		{
			get
			{
				return this.GetTable<AccomFolioChargeItem>();
			}
		}

		public System.Data.Linq.Table<AccountType> AccountTypes
		{
			get
			{
				return this.GetTable<AccountType>();
			}
		}

		public System.Data.Linq.Table<ChargeAccountPayment> ChargeAccountPayments
		{
			get
			{
				return this.GetTable<ChargeAccountPayment>();
			}
		}

		public System.Data.Linq.Table<ChargeAccount> ChargeAccounts
		{
			get
			{
				return this.GetTable<ChargeAccount>();
			}
		}

		public System.Data.Linq.Table<DaySection> DaySections
		{
			get
			{
				return this.GetTable<DaySection>();
			}
		}

		public System.Data.Linq.Table<Department> Departments
		{
			get
			{
				return this.GetTable<Department>();
			}
		}

		public System.Data.Linq.Table<ExtraItemRecord> ExtraItemRecords
		{
			get
			{
				return this.GetTable<ExtraItemRecord>();
			}
		}

		public System.Data.Linq.Table<ExtraItemTaskType> ExtraItemTaskTypes
		{
			get
			{
				return this.GetTable<ExtraItemTaskType>();
			}
		}

		public System.Data.Linq.Table<Feature> Features
		{
			get
			{
				return this.GetTable<Feature>();
			}
		}

		public System.Data.Linq.Table<Frequency> Frequencies
		{
			get
			{
				return this.GetTable<Frequency>();
			}
		}

		public System.Data.Linq.Table<GlobalConstant> GlobalConstants
		{
			get
			{
				return this.GetTable<GlobalConstant>();
			}
		}

		public System.Data.Linq.Table<GroupBooking> GroupBookings
		{
			get
			{
				return this.GetTable<GroupBooking>();
			}
		}

		public System.Data.Linq.Table<GuestAccountPayment> GuestAccountPayments
		{
			get
			{
				return this.GetTable<GuestAccountPayment>();
			}
		}

		public System.Data.Linq.Table<GuestDocument> GuestDocuments
		{
			get
			{
				return this.GetTable<GuestDocument>();
			}
		}

		public System.Data.Linq.Table<Guest> Guests
		{
			get
			{
				return this.GetTable<Guest>();
			}
		}

		public System.Data.Linq.Table<HousekeepingRecord> HousekeepingRecords
		{
			get
			{
				return this.GetTable<HousekeepingRecord>();
			}
		}

		public System.Data.Linq.Table<PackageExtraItem> PackageExtraItems
		{
			get
			{
				return this.GetTable<PackageExtraItem>();
			}
		}

		public System.Data.Linq.Table<PaymentType> PaymentTypes
		{
			get
			{
				return this.GetTable<PaymentType>();
			}
		}

		public System.Data.Linq.Table<Payment> Payments
		{
			get
			{
				return this.GetTable<Payment>();
			}
		}

		public System.Data.Linq.Table<RateCardSeasonRate> RateCardSeasonRates
		{
			get
			{
				return this.GetTable<RateCardSeasonRate>();
			}
		}

		public System.Data.Linq.Table<RateCard> RateCards
		{
			get
			{
				return this.GetTable<RateCard>();
			}
		}

		public System.Data.Linq.Table<RateCode> RateCodes
		{
			get
			{
				return this.GetTable<RateCode>();
			}
		}

		public System.Data.Linq.Table<Reservation> Reservations
		{
			get
			{
				return this.GetTable<Reservation>();
			}
		}

		public System.Data.Linq.Table<Season> Seasons
		{
			get
			{
				return this.GetTable<Season>();
			}
		}

		public System.Data.Linq.Table<SpecialDiet> SpecialDiets
		{
			get
			{
				return this.GetTable<SpecialDiet>();
			}
		}

		public System.Data.Linq.Table<Task> Tasks
		{
			get
			{
				return this.GetTable<Task>();
			}
		}

		public System.Data.Linq.Table<TelType> TelTypes
		{
			get
			{
				return this.GetTable<TelType>();
			}
		}

		public System.Data.Linq.Table<TemporaryUnitAllocation> TemporaryUnitAllocations
		{
			get
			{
				return this.GetTable<TemporaryUnitAllocation>();
			}
		}

		public System.Data.Linq.Table<ReferrerType> ReferrerTypes
		{
			get
			{
				return this.GetTable<ReferrerType>();
			}
		}

		public System.Data.Linq.Table<Title> Titles
		{
			get
			{
				return this.GetTable<Title>();
			}
		}

		public System.Data.Linq.Table<UnitAllocation> UnitAllocations
		{
			get
			{
				return this.GetTable<UnitAllocation>();
			}
		}

		public System.Data.Linq.Table<UnitFeature> UnitFeatures
		{
			get
			{
				return this.GetTable<UnitFeature>();
			}
		}

		public System.Data.Linq.Table<UnitInactivePeriod> UnitInactivePeriods
		{
			get
			{
				return this.GetTable<UnitInactivePeriod>();
			}
		}

		public System.Data.Linq.Table<UnitTypeStandardFeature> UnitTypeStandardFeatures
		{
			get
			{
				return this.GetTable<UnitTypeStandardFeature>();
			}
		}

		public System.Data.Linq.Table<UnitType> UnitTypes
		{
			get
			{
				return this.GetTable<UnitType>();
			}
		}

		public System.Data.Linq.Table<Unit> Units
		{
			get
			{
				return this.GetTable<Unit>();
			}
		}

		public System.Data.Linq.Table<UserLogin> UserLogins
		{
			get
			{
				return this.GetTable<UserLogin>();
			}
		}

		public System.Data.Linq.Table<WebBookingAPI> WebBookingAPIs
		{
			get
			{
				return this.GetTable<WebBookingAPI>();
			}
		}

		public System.Data.Linq.Table<WebBookingReject> WebBookingRejects
		{
			get
			{
				return this.GetTable<WebBookingReject>();
			}
		}

		public System.Data.Linq.Table<Zone> Zones
		{
			get
			{
				return this.GetTable<Zone>();
			}
		}
	}
}
