-- HMDB schema, from the LINQ to SQL mappings and the typed DataSet columns of HotelMaster.

CREATE TABLE [dbo].[AccomFolioChargeItems] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[UnitAllocationID] Int NOT NULL,
	[Date] DateTime NOT NULL,
	[AccountTypeID] Int NOT NULL,
	[Description] NVarChar(50) NULL,
	[GrossCharge] Decimal(18,2) NULL,
	[SalesTax1Perc] Decimal(18,2) NULL,
	[SalesTax1Amount] Decimal(18,2) NULL,
	[SalesTax2Perc] Decimal(18,2) NULL,
	[SalesTax2Amount] Decimal(18,2) NULL,
	[SalesTax3Perc] Decimal(18,2) NULL,
	[SalesTax3Amount] Decimal(18,2) NULL,
	[NetCharge] Decimal(18,2) NULL,
	[DisplayTotalCharge] Decimal(18,2) NULL
)
GO

CREATE TABLE [dbo].[AccountTypes] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[AccountTypeName] NVarChar(50) NOT NULL,
	[SalesTax1Eligible] Bit NOT NULL,
	[SalesTax2Eligible] Bit NOT NULL,
	[SalesTax3Eligible] Bit NOT NULL,
	[Archived] Bit NOT NULL
)
GO

CREATE TABLE [dbo].[ChargeAccountPayments] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[ChargeAcctID] Int NOT NULL,
	[PaymentDate] DateTime NOT NULL,
	[PaymentTypeID] Int NOT NULL,
	[PayOffAmount] Decimal(18,2) NOT NULL,
	[PayMethSurPerc] Decimal(18,2) NOT NULL,
	[PayMethSurAmount] Decimal(18,2) NOT NULL,
	[TotalPayment] Decimal(18,2) NOT NULL,
	[POSReceipt] NVarChar(50) NULL,
	[PaymentNotRefund] Bit NOT NULL,
	[RebalanceResID] Int NULL
)
GO

CREATE TABLE [dbo].[ChargeAccounts] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[Archived] Bit NOT NULL,
	[AccountName] NVarChar(50) NOT NULL,
	[ContactName] NVarChar(50) NULL,
	[CompanyOrg] NVarChar(50) NULL,
	[Address1] NVarChar(50) NULL,
	[Address2] NVarChar(50) NULL,
	[TownCity] NVarChar(50) NULL,
	[RegionState] NVarChar(50) NULL,
	[PostcodeZIP] NVarChar(50) NULL,
	[Country] NVarChar(50) NULL,
	[ContactEmail] NVarChar(50) NULL,
	[ContactTelNumber] NVarChar(50) NULL,
	[ContactFaxNo] NVarChar(50) NULL,
	[Notes] NVarChar(MAX) NULL,
	[DiscountsPercentage] Decimal(18,2) NULL,
	[AccountBalance] Decimal(18,2) NOT NULL,
	[GroupID] Int NULL,
	[DateCreated] DateTime NULL,
	[ReservationCharges] Decimal(18,2) NULL,
	[TotalCharges] Decimal(18,2) NULL,
	[OtherCharges] Decimal(18,2) NULL,
	[PrioritiseDepositPayment] Bit NULL,
	[AutoRebalance] Bit NULL
)
GO

CREATE TABLE [dbo].[DaySections] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[SectionName] NVarChar(50) NOT NULL
)
GO

CREATE TABLE [dbo].[Departments] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[DeptName] NVarChar(50) NOT NULL,
	[SortOrder] Int NULL
)
GO

CREATE TABLE [dbo].[ExtraItemRecords] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[ExtraItemName] NVarChar(50) NULL,
	[DeptID] Int NOT NULL,
	[AccountTypeID] Int NOT NULL,
	[UnitAllocationID] Int NOT NULL,
	[ExtraDate] DateTime NULL,
	[UnitCharge] Decimal(18,2) NULL,
	[Units] Decimal(18,2) NULL,
	[TotalCharge] Decimal(18,2) NULL,
	[SalesTax1Perc] Decimal(18,2) NULL,
	[SalesTax1Amount] Decimal(18,2) NULL,
	[SalesTax2Perc] Decimal(18,2) NULL,
	[SalesTax2Amount] Decimal(18,2) NULL,
	[SalesTax3Perc] Decimal(18,2) NULL,
	[SalesTax3Amount] Decimal(18,2) NULL,
	[NetCharge] Decimal(18,2) NULL,
	[GrossCharge] Decimal(18,2) NULL
)
GO

CREATE TABLE [dbo].[ExtraItemTaskTypes] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[AccountTypeID] Int NOT NULL,
	[TypeName] NVarChar(50) NOT NULL,
	[UnitCharge] Float NULL
)
GO

CREATE TABLE [dbo].[Features] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[FeatureName] NVarChar(50) NOT NULL,
	[SortOrder] Int NULL
)
GO

CREATE TABLE [dbo].[Frequency] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[FrequencyName] NVarChar(50) NOT NULL
)
GO

CREATE TABLE [dbo].[Gender] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[Sex] NVarChar(50) NULL
)
GO

CREATE TABLE [dbo].[GlobalConstants] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[KennelName] NVarChar(50) NULL,
	[Add1] NVarChar(50) NULL,
	[Add2] NVarChar(50) NULL,
	[Town] NVarChar(50) NULL,
	[CityRegion] NVarChar(50) NULL,
	[PostcodeZIP] NVarChar(50) NULL,
	[Country] NVarChar(50) NULL,
	[TelNo] NVarChar(50) NULL,
	[FaxNo] NVarChar(50) NULL,
	[Email] NVarChar(50) NULL,
	[Website] NVarChar(50) NULL,
	[BkngConfNotes] NVarChar(MAX) NULL,
	[InvoiceNotes] NVarChar(MAX) NULL,
	[AutoBackup] Bit NULL,
	[AmountsInclSalesTax] Bit NULL,
	[DepositReqdToConfirm] Bit NULL,
	[SalesTax1Name] NVarChar(50) NULL,
	[SalesTax1Perc] Decimal(18,2) NULL,
	[SalesTax2Name] NVarChar(50) NULL,
	[SalesTax2Perc] Decimal(18,2) NULL,
	[SalesTax3Name] NVarChar(50) NULL,
	[SalesTax3Perc] Decimal(18,2) NULL,
	[LetterHead] Bit NULL,
	[MaintainPerf] Bit NULL,
	[PasswordLogin] Bit NULL,
	[LogoFileName] NVarChar(50) NULL,
	[MonthChargingByDate] Bit NULL,
	[MonthChargingByNumNightsValue] Int NULL,
	[FridayWkndCharging] Bit NULL,
	[SaturdayWkndCharging] Bit NULL,
	[SundayWkndCharging] Bit NULL,
	[HKEndStay] Bit NULL,
	[HKDuringStay] Bit NULL,
	[HKFreq] Bit NULL,
	[HKFreqValue] Int NULL,
	[HKFixedDays] Bit NULL,
	[HKMon] Bit NULL,
	[HKTue] Bit NULL,
	[HKWed] Bit NULL,
	[HKThu] Bit NULL,
	[HKFri] Bit NULL,
	[HKSat] Bit NULL,
	[HKSun] Bit NULL,
	[StandardArrivalTime] DateTime NULL,
	[SMTPEmail] Bit NULL,
	[SMTPServer] NVarChar(50) NULL,
	[SMTPPort] Int NULL,
	[SMTPUserName] NVarChar(50) NULL,
	[SMTPPassword] NVarChar(50) NULL,
	[confStartNum] Int NULL,
	[invStartNum] Int NULL,
	[SecSettingSetupMenu] Bit NULL,
	[SecSettingFinancialScreen] Bit NULL,
	[SecSettingDBFunctions] Bit NULL,
	[SecSettingPaymentRefunds] Bit NULL,
	[SecSettingViewCard] Bit NULL,
	[SecSettingEditCard] Bit NULL,
	[SecSettingAccScreen] Bit NULL,
	[WebBookEnabled] Bit NULL,
	[WebBookAutoSync] Bit NULL,
	[WebBookEngineID] Int NULL,
	[WebBookUserName] NVarChar(50) NULL,
	[WebBookPassword] NVarChar(50) NULL,
	[WebBookDBUpdateSync] Bit NULL,
	[WebBookSyncRecur] Int NULL
)
GO

CREATE TABLE [dbo].[GroupBookings] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[Archived] Bit NULL,
	[GroupName] NVarChar(50) NOT NULL,
	[DateCreated] DateTime NULL,
	[ContactName] NVarChar(50) NULL,
	[CompanyOrg] NVarChar(50) NULL,
	[Address1] NVarChar(50) NULL,
	[Address2] NVarChar(50) NULL,
	[TownCity] NVarChar(50) NULL,
	[RegionState] NVarChar(50) NULL,
	[PostcodeZIP] NVarChar(50) NULL,
	[Country] NVarChar(50) NULL,
	[ContactEmail] NVarChar(50) NULL,
	[ContactTelNumber] NVarChar(50) NULL,
	[ContactFaxNo] NVarChar(50) NULL,
	[Notes] NVarChar(MAX) NULL,
	[AssocGuestID] Int NULL,
	[FirstCheckInDate] DateTime NULL,
	[LastCheckOutDate] DateTime NULL,
	[Adults] Int NULL,
	[Children] Int NULL,
	[NumUnits] Int NULL,
	[NewResFullDiscPerc] Decimal(18,2) NULL,
	[NewResAccomDiscPerc] Decimal(18,2) NULL,
	[NewResDepositToCharge] Bit NULL,
	[NewResAccomToCharge] Bit NULL,
	[NewResFullToCharge] Bit NULL,
	[BookingConfID] Int NULL,
	[BookingConfDate] DateTime NULL,
	[BookingAgent] NVarChar(50) NULL,
	[BookingAgentRef] NVarChar(50) NULL
)
GO

CREATE TABLE [dbo].[GuestAccountPayments] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[GuestID] Int NOT NULL,
	[PaymentDate] DateTime NOT NULL,
	[PaymentTypeID] Int NOT NULL,
	[PayOffAmount] Decimal(18,2) NOT NULL,
	[PayMethSurPerc] Decimal(18,2) NOT NULL,
	[PayMethSurAmount] Decimal(18,2) NOT NULL,
	[TotalPayment] Decimal(18,2) NOT NULL,
	[POSReceipt] NVarChar(50) NULL,
	[PaymentNotRefund] Bit NOT NULL,
	[RebalanceResID] Int NULL
)
GO

CREATE TABLE [dbo].[GuestDocuments] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[Name] NVarChar(50) NULL,
	[Filename] NVarChar(MAX) NULL,
	[GuestID] Int NOT NULL
)
GO

CREATE TABLE [dbo].[Guests] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[Archived] Bit NULL,
	[LastName] NVarChar(50) NOT NULL,
	[FirstName] NVarChar(50) NULL,
	[PartnerFullName] NVarChar(50) NULL,
	[Title] Int NULL,
	[OtherTitle] NVarChar(50) NULL,
	[Gender] Int NULL,
	[Address1] NVarChar(50) NULL,
	[Address2] NVarChar(50) NULL,
	[Address3] NVarChar(50) NULL,
	[CityRegion] NVarChar(50) NULL,
	[PostcodeZIP] NVarChar(50) NULL,
	[Country] NVarChar(50) NULL,
	[Email] NVarChar(50) NULL,
	[ContactTelNumber] NVarChar(50) NULL,
	[ContactTelType] Int NULL,
	[SecondaryTelNumber] NVarChar(50) NULL,
	[SecondaryTelType] Int NULL,
	[WebContact] NVarChar(50) NULL,
	[FaxNo] NVarChar(50) NULL,
	[MailingsPermitted] Bit NULL,
	[IDNumber] NVarChar(50) NULL,
	[VehicleReg] NVarChar(50) NULL,
	[Welcome] Bit NULL,
	[Notes] NVarChar(MAX) NULL,
	[Image] Image NULL,
	[SpecialDietFamilyMember] NVarChar(50) NULL,
	[SpecialDiet] Int NULL,
	[Allergies] NVarChar(50) NULL,
	[DietaryNotes] NVarChar(MAX) NULL,
	[OtherReqts] NVarChar(MAX) NULL,
	[CCType] Int NULL,
	[CCName] NVarChar(50) NULL,
	[CCNumber] NVarChar(50) NULL,
	[CCExpMnth] Int NULL,
	[CCExpYr] Int NULL,
	[CCValidFromMonth] Int NULL,
	[CCValidFromYear] Int NULL,
	[CCSecNum] NVarChar(50) NULL,
	[CCIssue] NVarChar(50) NULL,
	[UseNomAccount] Bit NULL,
	[AltChargeAccount] NVarChar(50) NULL,
	[ReferralSource] Int NULL,
	[ReferralTrackingCode] NVarChar(50) NULL,
	[ApplyDiscounts] Bit NULL,
	[AllInclDiscount] Decimal(18,2) NULL,
	[AccomOnlyDiscount] Decimal(18,2) NULL,
	[AccountBalance] Decimal(18,2) NULL
)
GO

CREATE TABLE [dbo].[HousekeepingRecords] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[UnitID] Int NOT NULL,
	[DateTime] DateTime NOT NULL,
	[StaffCode] NVarChar(50) NULL,
	[Notes] NVarChar(MAX) NULL,
	[Complete] Bit NOT NULL
)
GO

CREATE TABLE [dbo].[PackageExtraItems] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[RateCodeID] Int NOT NULL,
	[AccountType] NVarChar(50) NULL,
	[ExtraItemName] NVarChar(50) NULL,
	[Units] Int NOT NULL
)
GO

CREATE TABLE [dbo].[PaymentTypes] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[TypeName] NVarChar(50) NOT NULL,
	[Surcharge] Float NOT NULL,
	[Card] Bit NOT NULL,
	[SortOrder] Int NULL,
	[Archive] Bit NOT NULL
)
GO

CREATE TABLE [dbo].[Payments] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[ReservationID] Int NOT NULL,
	[PaymentDate] DateTime NOT NULL,
	[PaymentTypeID] Int NOT NULL,
	[PayOffAmount] Decimal(18,2) NULL,
	[PayMethSurPerc] Decimal(18,2) NULL,
	[PayMethSurAmount] Decimal(18,2) NOT NULL,
	[TotalPayment] Decimal(18,2) NOT NULL,
	[POSReceipt] NVarChar(50) NULL,
	[PaymentNotRefund] Bit NOT NULL,
	[DepartmentID] Int NULL
)
GO

CREATE TABLE [dbo].[RateCardSeasonRates] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[RateCardID] Int NOT NULL,
	[SeasonID] Int NOT NULL,
	[adjustByPerc] Bit NULL,
	[percAdjustment] Decimal(18,2) NULL,
	[WeeknightRate] Decimal(18,2) NULL,
	[WkndNightRate] Decimal(18,2) NULL,
	[ExtraAdultNightRate] Decimal(18,2) NULL,
	[ExtraChildNightRate] Decimal(18,2) NULL,
	[SingleOccNightAdj] Decimal(18,2) NULL,
	[WeeklyRate] Decimal(18,2) NULL,
	[MonthlyRate] Decimal(18,2) NULL,
	[FixedRate] Decimal(18,2) NULL,
	[ExtraAdultExtRate] Decimal(18,2) NULL,
	[ExtraChildExtRate] Decimal(18,2) NULL,
	[SingleOccExtAdj] Decimal(18,2) NULL
)
GO

CREATE TABLE [dbo].[RateCards] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[Type] Int NOT NULL,
	[Code] Int NOT NULL,
	[WeekNightCharge] Decimal(18,2) NULL,
	[WkndNightCharge] Decimal(18,2) NULL,
	[ExtraAdultNightCharge] Decimal(18,2) NULL,
	[ExtraChildNightCharge] Decimal(18,2) NULL,
	[SingleOccNightAdj] Decimal(18,2) NULL,
	[WeeklyCharge] Decimal(18,2) NULL,
	[MonthlyCharge] Decimal(18,2) NULL,
	[FixedCharge] Decimal(18,2) NULL,
	[ExtraAdultExtCharge] Decimal(18,2) NULL,
	[ExtraChildExtCharge] Decimal(18,2) NULL,
	[SingleOccExtAdj] Decimal(18,2) NULL,
	[Archived] Bit NULL,
	[discountPercValue] Decimal(18,2) NULL,
	[discountAmountValue] Decimal(18,2) NULL,
	[discountPerc] Bit NULL,
	[discountAmount] Bit NULL,
	[GenderPrefOption] NVarChar(50) NULL,
	[LongDescription] NVarChar(MAX) NULL
)
GO

CREATE TABLE [dbo].[RateCodes] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[Code] NVarChar(50) NOT NULL,
	[Description] NVarChar(50) NULL,
	[NightlyCharging] Bit NULL,
	[WeeklyCharging] Bit NULL,
	[MonthlyCharging] Bit NULL,
	[FixedCharge] Bit NULL,
	[MinNumPersons] Int NULL,
	[MinNumNights] Int NULL,
	[AvailMon] Bit NULL,
	[AvailTue] Bit NULL,
	[AvailWed] Bit NULL,
	[AvailThu] Bit NULL,
	[AvailFri] Bit NULL,
	[AvailSat] Bit NULL,
	[AvailSun] Bit NULL,
	[IncludesBreakfast] Bit NULL,
	[IncludesLunch] Bit NULL,
	[IncludesDinner] Bit NULL,
	[percDepReqd] Bit NULL,
	[percDepValue] Decimal(18,2) NULL,
	[fixedDepReqd] Bit NULL,
	[fixedDepValue] Decimal(18,2) NULL,
	[advPaymentReqd] Bit NULL,
	[seasonalRate] Bit NULL,
	[permanentRate] Bit NULL,
	[packageRate] Bit NULL,
	[packageStart] Date NULL,
	[packageEnd] Date NULL,
	[commisionable] Bit NULL,
	[taxExempt] Bit NULL,
	[Archived] Bit NULL,
	[packageLimitedPeriod] Bit NULL,
	[discountApplicable] Bit NULL,
	[discountAllNightsThroughout] Bit NULL,
	[discountOnce] Bit NULL,
	[discountOnceNightNumValue] Int NULL,
	[discountThroughoutMultiples] Bit NULL,
	[discountThroughoutMultiplesValue] Int NULL,
	[packageExtrasNotes] NVarChar(MAX) NULL,
	[MinNumWkndNights] Int NULL,
	[WeeklyChargingThroughoutBookingOption] Bit NULL
)
GO

CREATE TABLE [dbo].[ReferrerTypes] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[ReferrerName] NVarChar(50) NOT NULL,
	[SortOrder] Int NULL
)
GO

CREATE TABLE [dbo].[Reservations] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[GuestID] Int NULL,
	[CheckInDate] DateTime NOT NULL,
	[CheckOutDate] DateTime NOT NULL,
	[MainUnit] Int NULL,
	[NumRooms] Int NULL,
	[Adults] Int NULL,
	[Children] Int NULL,
	[Status] NVarChar(50) NULL,
	[ItemsInSafe] Bit NULL,
	[ItemsInSafeDate] DateTime NULL,
	[ItemsInSafeDescr] NVarChar(MAX) NULL,
	[ItemsInSafeReturned] Bit NULL,
	[ItemsInSafeRtnDate] DateTime NULL,
	[PaymentStatus] NVarChar(50) NULL,
	[NetTotal] Decimal(18,2) NULL,
	[SalesTax1Total] Decimal(18,2) NULL,
	[SalesTax2Total] Decimal(18,2) NULL,
	[Salestax3Total] Decimal(18,2) NULL,
	[GrossTotal] Decimal(18,2) NULL,
	[NonAccomGrossTotal] Decimal(18,2) NULL,
	[FullAccountDiscountPerc] Decimal(18,2) NULL,
	[FullAccountDiscountAmount] Decimal(18,2) NULL,
	[FullAccountDiscTypePerc] Bit NULL,
	[WriteOffAmount] Decimal(18,2) NULL,
	[WriteOffDate] DateTime NULL,
	[GrossDepositReqd] Decimal(18,2) NULL,
	[AmountPaid] Decimal(18,2) NULL,
	[Balance] Decimal(18,2) NULL,
	[DietReqName] NVarChar(50) NULL,
	[DietID] Int NULL,
	[Allergies] NVarChar(50) NULL,
	[DietNotes] NVarChar(MAX) NULL,
	[MiscReq] NVarChar(MAX) NULL,
	[PayMethSurcharge] Decimal(18,2) NULL,
	[KeepDeposit] Bit NULL,
	[ResNotes] NVarChar(MAX) NULL,
	[ResItemProduct] NVarChar(50) NULL,
	[ArrivalTime] DateTime NULL,
	[InvoiceNumber] Int NULL,
	[InvoiceDate] DateTime NULL,
	[ConfNumber] Int NULL,
	[ConfDate] DateTime NULL,
	[CreationDate] DateTime NULL,
	[WebBooking] Bit NULL,
	[GroupBookingID] Int NULL,
	[ChargeAcctID] Int NULL,
	[AssignDep] Bit NULL,
	[AssignAccomm] Bit NULL,
	[AssignFull] Bit NULL,
	[AssignedGrossTotal] Decimal(18,2) NULL,
	[NetAccommCharges] Decimal(18,2) NULL,
	[NetNonAccommCharges] Decimal(18,2) NULL,
	[BookingAgent] NVarChar(50) NULL,
	[BookingAgentRef] NVarChar(50) NULL
)
GO

CREATE TABLE [dbo].[Seasons] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[Code] NVarChar(50) NOT NULL,
	[StartDate] DateTime NOT NULL,
	[EndDate] DateTime NOT NULL
)
GO

CREATE TABLE [dbo].[SpecialDiets] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[DietName] NVarChar(50) NOT NULL,
	[SortOrder] Int NULL
)
GO

CREATE TABLE [dbo].[Tasks] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[UnitAllocationID] Int NOT NULL,
	[TaskName] NVarChar(50) NOT NULL,
	[AccountTypeID] Int NULL,
	[DaySectionID] Int NULL,
	[StartDate] DateTime NOT NULL,
	[EndDate] DateTime NOT NULL,
	[Freq] NVarChar(50) NOT NULL,
	[Period] Int NULL,
	[Notes] NVarChar(MAX) NULL,
	[Occurences] Int NULL,
	[UnitCharge] Decimal(18,2) NULL,
	[TotalCharge] Decimal(18,2) NULL,
	[SalesTax1Perc] Decimal(18,2) NULL,
	[SalesTax2Perc] Decimal(18,2) NULL,
	[SalesTax3Perc] Decimal(18,2) NULL,
	[NetCharge] Decimal(18,2) NULL,
	[GrossCharge] Decimal(18,2) NULL,
	[SalesTax1Amount] Decimal(18,2) NULL,
	[SalesTax2Amount] Decimal(18,2) NULL,
	[SalesTax3Amount] Decimal(18,2) NULL,
	[SpecifyTime] Bit NULL,
	[hours] Int NULL,
	[minutes] Int NULL
)
GO

CREATE TABLE [dbo].[TelTypes] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[TypeName] NVarChar(50) NOT NULL,
	[SortOrder] Int NULL
)
GO

CREATE TABLE [dbo].[TemporaryUnitAllocation] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[Adults] Int NULL,
	[Children] Int NULL,
	[RateCardID] Int NOT NULL,
	[UnitID] Int NOT NULL,
	[StartDate] DateTime NOT NULL,
	[EndDate] DateTime NOT NULL
)
GO

CREATE TABLE [dbo].[Titles] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[TitleName] NVarChar(50) NOT NULL,
	[SortOrder] Int NULL
)
GO

CREATE TABLE [dbo].[UnitAllocations] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[ReservationID] Int NOT NULL,
	[Adults] Int NULL,
	[Children] Int NULL,
	[RateCardID] Int NOT NULL,
	[UnitID] Int NOT NULL,
	[AccomDiscountPerc] Decimal(18,2) NULL,
	[AccomDiscountAmount] Decimal(18,2) NULL,
	[DiscTypePerc] Bit NULL,
	[SalesTax1Perc] Decimal(18,2) NULL,
	[SalesTax2Perc] Decimal(18,2) NULL,
	[SalesTax3Perc] Decimal(18,2) NULL,
	[GrossDepositReqd] Decimal(18,2) NULL,
	[StartDate] DateTime NOT NULL,
	[EndDate] DateTime NOT NULL,
	[IncludesBreakfast] Bit NULL,
	[IncludesLunch] Bit NULL,
	[IncludesDinner] Bit NULL,
	[percDepReqd] Bit NULL,
	[percDepValue] Decimal(18,2) NULL,
	[fixedDepReqd] Bit NULL,
	[fixedDepValue] Decimal(18,2) NULL,
	[advPaymentReqd] Bit NULL
)
GO

CREATE TABLE [dbo].[UnitFeatures] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[UnitID] Int NOT NULL,
	[FeatureID] Int NOT NULL,
	[FeatureCount] Int NULL
)
GO

CREATE TABLE [dbo].[UnitInactivePeriods] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[UnitID] Int NOT NULL,
	[StartDate] DateTime NOT NULL,
	[EndDate] DateTime NOT NULL,
	[Code] NVarChar(50) NULL,
	[RateCardID] Int NULL
)
GO

CREATE TABLE [dbo].[UnitTypeStandardFeatures] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[TypeID] Int NOT NULL,
	[FeatureID] Int NOT NULL,
	[FeatureCount] Int NULL
)
GO

CREATE TABLE [dbo].[UnitTypes] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[TypeName] NVarChar(50) NOT NULL,
	[Description] NVarChar(MAX) NULL,
	[Sleeps] Int NULL,
	[MinGuestChrg] Int NULL,
	[SingleOccAllowed] Bit NULL,
	[ChildTempBedAllowed] Bit NULL,
	[Archived] Bit NULL,
	[SortIndex] Int NULL
)
GO

CREATE TABLE [dbo].[Units] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[TypeID] Int NOT NULL,
	[ZoneID] Int NOT NULL,
	[Name] NVarChar(50) NOT NULL,
	[Description] NVarChar(50) NULL,
	[Notes] NVarChar(MAX) NULL,
	[TelXtn] NVarChar(50) NULL,
	[Archived] Bit NULL,
	[Occupied] Bit NULL,
	[HKReqd] Bit NULL,
	[LastHK] DateTime NULL
)
GO

CREATE TABLE [dbo].[UserLogins] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[UserName] NVarChar(12) NOT NULL,
	[Password] NVarChar(50) NOT NULL,
	[AdminLevel] Bit NOT NULL
)
GO

CREATE TABLE [dbo].[WebBookingAPIs] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[EngineName] NVarChar(50) NULL,
	[URL] NVarChar(MAX) NULL,
	[Live] Bit NULL,
	[Description] NVarChar(MAX) NULL
)
GO

CREATE TABLE [dbo].[WebBookingRejects] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[DateTaken] DateTime NULL,
	[LastName] NVarChar(MAX) NULL,
	[CheckInDate] DateTime NULL,
	[Nights] Int NULL,
	[NumRooms] Int NULL,
	[ResDetail] NVarChar(MAX) NULL
)
GO

CREATE TABLE [dbo].[Zones] (
	[ID] Int NOT NULL IDENTITY(1,1) PRIMARY KEY,
	[Name] NVarChar(50) NOT NULL,
	[Archived] Bit NOT NULL,
	[SortOrder] Int NULL
)
GO

INSERT INTO [dbo].[GlobalConstants] ([KennelName], [Add1], [Add2], [Town], [CityRegion], [PostcodeZIP], [Country], [TelNo], [FaxNo], [Email], [Website], [BkngConfNotes], [InvoiceNotes], [AutoBackup], [AmountsInclSalesTax], [DepositReqdToConfirm], [SalesTax1Name], [SalesTax1Perc], [SalesTax2Name], [SalesTax2Perc], [SalesTax3Name], [SalesTax3Perc], [LetterHead], [MaintainPerf], [PasswordLogin], [LogoFileName], [MonthChargingByDate], [MonthChargingByNumNightsValue], [FridayWkndCharging], [SaturdayWkndCharging], [SundayWkndCharging], [HKEndStay], [HKDuringStay], [HKFreq], [HKFreqValue], [HKFixedDays], [HKMon], [HKTue], [HKWed], [HKThu], [HKFri], [HKSat], [HKSun], [StandardArrivalTime], [SMTPEmail], [SMTPServer], [SMTPPort], [SMTPUserName], [SMTPPassword], [confStartNum], [invStartNum], [SecSettingSetupMenu], [SecSettingFinancialScreen], [SecSettingDBFunctions], [SecSettingPaymentRefunds], [SecSettingViewCard], [SecSettingEditCard], [SecSettingAccScreen], [WebBookEnabled], [WebBookAutoSync], [WebBookEngineID], [WebBookUserName], [WebBookPassword], [WebBookDBUpdateSync], [WebBookSyncRecur])
VALUES (N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', N'', 0, 0, 0, N'', 0, N'', 0, N'', 0, 0, 0, 0, N'', 0, 28, 0, 0, 0, 0, 0, 0, 1, 0, 0, 0, 0, 0, 0, 0, 0, '2000-01-01 14:00:00.000', 0, N'', 25, N'', N'', 1, 1, 0, 0, 0, 0, 0, 0, 0, 0, 0, 0, N'', N'', 0, 0)
GO

INSERT INTO [dbo].[Frequency] ([FrequencyName]) VALUES (N'Days')
INSERT INTO [dbo].[Frequency] ([FrequencyName]) VALUES (N'Weeks')
INSERT INTO [dbo].[Frequency] ([FrequencyName]) VALUES (N'Months')
GO
