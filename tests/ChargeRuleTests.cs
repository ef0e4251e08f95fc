using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using HotelMaster;
using Xunit;

namespace Tests
{
    // The rules the reservation and account jobs rest on, in StaticMethods, against HMDB rows.
    [Collection("HotelMaster")]
    public class ChargeRuleTests : IDisposable
    {
        // 2 June 2031 is a Monday; Friday and Saturday are weekend nights here.
        static readonly DateTime Monday = new DateTime(2031, 6, 2);
        readonly bool friday = Globals.FridayWkndCharging, saturday = Globals.SaturdayWkndCharging, sunday = Globals.SundayWkndCharging;
        readonly bool byDate = Globals.MonthChargingByDate, inclTax = Globals.AmountsInclSalesTax;
        readonly int monthNights = Globals.MonthChargingNumNightsValue;

        public ChargeRuleTests(HotelMasterFixture hm)
        {
            Globals.FridayWkndCharging = Globals.SaturdayWkndCharging = true;
            Globals.SundayWkndCharging = false;
        }

        public void Dispose()
        {
            Globals.FridayWkndCharging = friday; Globals.SaturdayWkndCharging = saturday; Globals.SundayWkndCharging = sunday;
            Globals.MonthChargingByDate = byDate; Globals.MonthChargingNumNightsValue = monthNights; Globals.AmountsInclSalesTax = inclTax;
        }

        // A permanent rate card for a unit type charged from 2 guests: weeknight 100, weekend 150,
        // extra adult/child 25/10 a night or 50/20 a period, weekly 600, monthly 2000, fixed 500,
        // single occupancy -20% a night or -10% a period.
        static int Card(string name, Action<RateCode> mode, decimal? discountAmount = null, decimal discountPerc = 0)
        {
            using (var db = new HMLinqSQLDataContext())
            {
                var code = new RateCode { Code = "CR " + name, NightlyCharging = false, WeeklyCharging = false, WeeklyChargingThroughoutBookingOption = false, MonthlyCharging = false, FixedCharge = false, seasonalRate = false, permanentRate = true, packageRate = false, discountApplicable = false, Archived = false };
                mode(code);
                var card = new RateCard
                {
                    UnitType = new UnitType { TypeName = "CR " + name, Sleeps = 4, MinGuestChrg = 2, Archived = false }, RateCode = code,
                    WeekNightCharge = 100, WkndNightCharge = 150, ExtraAdultNightCharge = 25, ExtraChildNightCharge = 10, SingleOccNightAdj = -20,
                    WeeklyCharge = 600, MonthlyCharge = 2000, FixedCharge = 500, ExtraAdultExtCharge = 50, ExtraChildExtCharge = 20, SingleOccExtAdj = -10,
                    discountAmount = discountAmount != null, discountAmountValue = discountAmount ?? 0, discountPerc = discountAmount == null, discountPercValue = discountPerc, Archived = false,
                };
                db.RateCards.InsertOnSubmit(card);
                db.SubmitChanges();
                return card.ID;
            }
        }

        static Guest Guest() => new Guest { LastName = "Rules", FirstName = "Ann", Archived = false, ApplyDiscounts = false };

        static List<NightChargeItem> Price(int card, DateTime arrival, int nights, int adults = 2, int children = 0)
        {
            using (var db = new HMLinqSQLDataContext())
                return StaticMethods.CreateBookingRateCardChargeList(card, arrival, arrival.AddDays(nights), adults, children, db);
        }

        // The nights that carry an amount, as "index:amount".
        static string Nights(IEnumerable<decimal> amounts) =>
            string.Join(" ", amounts.Select((a, i) => a == 0 ? null : i + ":" + a.ToString("0.##", CultureInfo.InvariantCulture)).Where(s => s != null));

        [Fact]
        public void EachPricingModePutsItsPricesOnItsNights()
        {
            Globals.MonthChargingNumNightsValue = 4;
            var rows = new (string mode, Action<RateCode> set, bool byDate, DateTime arrival, int nights, string expected)[]
            {
                ("fixed", c => c.FixedCharge = true, false, Monday, 10, "0:500"),
                ("nightly", c => c.NightlyCharging = true, false, Monday, 10, "0:100 1:100 2:100 3:100 4:150 5:150 6:100 7:100 8:100 9:100"),
                ("weekly", c => c.WeeklyCharging = true, false, Monday, 10, "0:600 7:100 8:100 9:100"),
                // The leftover nights at the end, then the weeks from index 0 (StaticMethods.RateCardCharges.cs:376).
                ("weekly-throughout", c => c.WeeklyChargingThroughoutBookingOption = true, false, Monday, 10, "0:600 7:100 8:100 9:100"),
                // Blocks of 4 nights, then the 2 leftover nights at nightly rates.
                ("monthly by nights", c => c.MonthlyCharging = true, false, Monday, 10, "0:2000 4:2000 8:100 9:100"),
                // 10 Jan to 15 Feb: one calendar month on its first night (StaticMethods.RateCardCharges.cs:32), then 10 to 14 Feb nightly.
                ("monthly by date", c => c.MonthlyCharging = true, true, new DateTime(2031, 1, 10), 36, "0:2000 31:100 32:100 33:100 34:100 35:150"),
                ("no mode", c => { }, false, Monday, 3, ""),
            };
            var wrong = new List<string>();
            foreach (var row in rows)
            {
                Globals.MonthChargingByDate = row.byDate;
                var charges = Price(Card("mode " + row.mode, row.set), row.arrival, row.nights);
                string got = charges.Count + " nights, " + Nights(charges.Select(n => n.Charge));
                if (got != row.nights + " nights, " + row.expected) wrong.Add(row.mode + " gave " + got + " for " + row.expected);
            }
            Assert.Empty(wrong);
        }

        [Fact]
        public void ExtraGuestsAndALoneGuestChangeTheRate()
        {
            int nightly = Card("guests nightly", c => c.NightlyCharging = true), fix = Card("guests fixed", c => c.FixedCharge = true);
            int weekly = Card("guests weekly", c => c.WeeklyCharging = true), throughout = Card("guests throughout", c => c.WeeklyChargingThroughoutBookingOption = true);
            var rows = new (int card, DateTime arrival, int nights, int adults, int children, decimal expected)[]
            {
                (nightly, Monday, 1, 3, 1, 135m),              // 1 extra adult and 1 child above 2: 100 + 25 + 10
                (nightly, Monday, 1, 1, 2, 110m),              // the second child fills the minimum, one child is extra
                (nightly, Monday, 1, 1, 0, 80m),               // lone guest: 100 - 20%
                (nightly, Monday.AddDays(4), 1, 1, 0, 120m),   // lone guest on a Friday: 150 - 20%
                (fix, Monday, 3, 3, 1, 570m),                  // 500 + 50 + 20
                (fix, Monday, 3, 1, 0, 450m),                  // 500 - 10%
                (weekly, Monday, 7, 1, 0, 540m),               // 600 less the period adjustment, 10%
                (throughout, Monday, 7, 1, 0, 480m),           // 600 less the night adjustment, 20%
            };
            foreach (var row in rows)
                Assert.Equal(row.expected, Price(row.card, row.arrival, row.nights, row.adults, row.children)[0].Charge);
        }

        [Fact]
        public void DiscountsFallOnTheNightsTheirRateCodeNames()
        {
            Action<RateCode> nightly = c => { c.NightlyCharging = true; c.discountApplicable = true; c.discountAllNightsThroughout = c.discountOnce = c.discountThroughoutMultiples = false; };
            var rows = new (string name, int card, string charges, string discounts)[]
            {
                // Nightly: Monday to Saturday, the discount kept apart from the charge.
                ("all nights, amount", Card("disc all amount", c => { nightly(c); c.discountAllNightsThroughout = true; }, 15m), "0:100 1:100 2:100 3:100 4:150 5:150", "0:15 1:15 2:15 3:15 4:15 5:15"),
                ("all nights, percent", Card("disc all perc", c => { nightly(c); c.discountAllNightsThroughout = true; }, null, 10m), "0:100 1:100 2:100 3:100 4:150 5:150", "0:10 1:10 2:10 3:10 4:15 5:15"),
                ("once, night 5", Card("disc once", c => { nightly(c); c.discountOnce = true; c.discountOnceNightNumValue = 5; }, 15m), "0:100 1:100 2:100 3:100 4:150 5:150", "4:15"),
                ("every 3rd night", Card("disc multiples", c => { nightly(c); c.discountThroughoutMultiples = true; c.discountThroughoutMultiplesValue = 3; }, null, 10m), "0:100 1:100 2:100 3:100 4:150 5:150", "2:10 5:15"),
                // Weekly: taken off each week's price itself; the leftover nights keep theirs.
                ("weekly, all weeks", Card("disc weekly", c => { c.WeeklyCharging = true; c.discountApplicable = true; c.discountAllNightsThroughout = true; }, 50m), "0:550 7:100 8:100 9:100", ""),
                ("weekly, once, night 9", Card("disc weekly once", c => { c.WeeklyCharging = true; c.discountApplicable = true; c.discountOnce = true; c.discountOnceNightNumValue = 9; }, null, 10m), "0:600 7:100 8:90 9:100", ""),
                ("weekly, once, not applicable", Card("disc weekly off", c => { c.WeeklyCharging = true; c.discountOnce = true; c.discountOnceNightNumValue = 8; }, null, 10m), "0:600 7:100 8:100 9:100", ""),
                // Weekly-throughout: the leftover nights take the discount too, read as the card sets it.
                ("weekly-throughout, all nights, percent", Card("disc throughout perc", c => { c.WeeklyChargingThroughoutBookingOption = true; c.discountApplicable = true; c.discountAllNightsThroughout = true; }, null, 10m), "0:540 7:90 8:90 9:90", ""),
                ("weekly-throughout, once, night 9", Card("disc throughout once", c => { c.WeeklyChargingThroughoutBookingOption = true; c.discountApplicable = true; c.discountOnce = true; c.discountOnceNightNumValue = 9; }, 15m), "0:600 7:100 8:85 9:100", ""),
                ("weekly-throughout, once, not applicable", Card("disc throughout off", c => { c.WeeklyChargingThroughoutBookingOption = true; c.discountOnce = true; c.discountOnceNightNumValue = 8; }, 15m), "0:600 7:100 8:100 9:100", ""),
            };
            foreach (var row in rows)
            {
                var list = Price(row.card, Monday, row.name.StartsWith("weekly") ? 10 : 6);
                Assert.Equal(row.name + ": " + row.charges + " | " + row.discounts, row.name + ": " + Nights(list.Select(n => n.Charge)) + " | " + Nights(list.Select(n => n.Discount)));
            }
        }

        [Fact]
        public void NightlyPricingTakesEachNightsSeason()
        {
            int card = Card("seasons", c => c.NightlyCharging = true);
            using (var db = new HMLinqSQLDataContext())
            {
                // 2-3 July 2036: fixed season rates; 4-5 July: the card's rates plus 12.5%.
                var high = new Season { Code = "CR high", StartDate = new DateTime(2036, 7, 2), EndDate = new DateTime(2036, 7, 3) };
                var scaled = new Season { Code = "CR scaled", StartDate = new DateTime(2036, 7, 4), EndDate = new DateTime(2036, 7, 5) };
                db.RateCardSeasonRates.InsertAllOnSubmit(new[]
                {
                    new RateCardSeasonRate { RateCardID = card, Season = high, adjustByPerc = false, WeeknightRate = 200, WkndNightRate = 260, ExtraAdultNightRate = 30, ExtraChildNightRate = 15, SingleOccNightAdj = 0, WeeklyRate = 900, MonthlyRate = 3000, FixedRate = 700, ExtraAdultExtRate = 60, ExtraChildExtRate = 30, SingleOccExtAdj = 0 },
                    new RateCardSeasonRate { RateCardID = card, Season = scaled, adjustByPerc = true, percAdjustment = 12.5m },
                });
                db.SubmitChanges();
            }
            // Tuesday 1 July to Monday 7 July: out of season, high, high, scaled Friday and Saturday, out of season.
            Assert.Equal("0:100 1:200 2:200 3:168.75 4:168.75 5:100", Nights(Price(card, new DateTime(2036, 7, 1), 6).Select(n => n.Charge)));
        }

        [Fact]
        public void NightsCountOnlyCalendarDates()
        {
            var day = new DateTime(2031, 3, 1);
            Assert.Equal(1, StaticMethods.CalculateNumNights(day.AddHours(23), day.AddDays(1).AddHours(1)));
            Assert.Equal(0, StaticMethods.CalculateNumNights(day.AddHours(8), day.AddHours(20)));
            Assert.Equal(0, StaticMethods.CalculateNumNights(day.AddDays(4), day));
        }

        [Fact]
        public void TaskOccurrencesMatchTheDaysATaskOccurs()
        {
            var start = new DateTime(2031, 3, 1);
            var rows = new (string freq, int period, int lastDay, int expected)[]
            {
                (TaskFrequency.Once, 0, 4, 1),          // the start date only
                (TaskFrequency.EveryDay, 0, 4, 5),      // every day, both ends included
                (TaskFrequency.EveryPeriod, 2, 4, 3),   // days 0, 2 and 4
                (TaskFrequency.EveryPeriod, 7, 14, 3),  // days 0, 7 and 14
                ("Fortnightly", 0, 4, 0),               // no such frequency
            };
            foreach (var row in rows)
            {
                var task = new Task { StartDate = start, EndDate = start.AddDays(row.lastDay), Freq = row.freq, Period = row.period };
                Assert.Equal(row.expected, StaticMethods.CalculateTaskOccurrences(task.StartDate, task.EndDate, row.freq, row.period));
                // Counted over the task's days and one day either side.
                Assert.Equal(row.expected, Enumerable.Range(-1, row.lastDay + 3).Count(d => StaticMethods.TaskDateOccur(start.AddDays(d), task)));
            }
        }

        [Fact]
        public void FolioChargesSplitSalesTaxAndStayWithTheirReservation()
        {
            int card = Card("folio", c => c.NightlyCharging = true);
            var thursday = Monday.AddDays(3);
            UnitAllocation inclusive, exclusive;
            using (var db = new HMLinqSQLDataContext())
            {
                var rc = db.RateCards.Single(r => r.ID == card);
                var unit = new Unit { Name = "CR folio", UnitType = rc.UnitType, Zone = new Zone { Name = "CR folio", Archived = false }, Archived = false, Occupied = false, HKReqd = false };
                UnitAllocation Allocation() => new UnitAllocation
                {
                    Reservation = new Reservation { Guest = Guest(), CheckInDate = thursday, CheckOutDate = thursday.AddDays(2), Status = "Confirmed", PaymentStatus = "Due" },
                    RateCard = rc, Unit = unit, Adults = 2, Children = 0, StartDate = thursday, EndDate = thursday.AddDays(2), SalesTax1Perc = 10, SalesTax2Perc = 5, SalesTax3Perc = 0,
                };
                inclusive = Allocation();
                exclusive = Allocation();
                db.UnitAllocations.InsertAllOnSubmit(new[] { inclusive, exclusive });
                db.SubmitChanges();
                // Amounts include tax: Thursday 100 and Friday 150 are gross, the taxes are taken out of them.
                Globals.AmountsInclSalesTax = true;
                var nights = StaticMethods.CreateBookingRateCardChargeList(card, thursday, thursday.AddDays(2), 2, 0, db);
                Assert.Equal(250m, nights.Sum(n => StaticMethods.AddAccomFolioChargeItem(db, inclusive, n)));
                // Amounts exclude tax: 109.99 less a 10 discount is net, the taxes go on top.
                Globals.AmountsInclSalesTax = false;
                Assert.Equal(114.99m, StaticMethods.AddAccomFolioChargeItem(db, exclusive, new NightChargeItem { Night = thursday, Charge = 109.99m, Discount = 10m }));
                db.SubmitChanges();
            }
            using (var db = new HMLinqSQLDataContext())
            {
                string Folio(UnitAllocation a) => string.Join("; ", StaticMethods.FillReservationFolioChargesList(db, db.Reservations.Single(r => r.ID == a.ReservationID))
                    .OrderBy(i => i.Date).Select(i => string.Format(CultureInfo.InvariantCulture, "{0:ddd} {1:0.00} = {2:0.00} + {3:0.00} + {4:0.00} + {5:0.00}, shown {6:0.00}, type {7}",
                        i.Date, i.GrossCharge, i.NetCharge, i.SalesTax1Amount, i.SalesTax2Amount, i.SalesTax3Amount, i.DisplayTotalCharge, i.AccountTypeID)));
                Assert.Equal("Thu 100.00 = 86.95 + 8.70 + 4.35 + 0.00, shown 100.00, type 1; Fri 150.00 = 130.44 + 13.04 + 6.52 + 0.00, shown 150.00, type 1", Folio(inclusive));
                Assert.Equal("Thu 114.99 = 99.99 + 10.00 + 5.00 + 0.00, shown 99.99, type 1", Folio(exclusive));
            }
        }

        [Fact]
        public void ATaskTrimThatFailsReachesTheCaller()
        {
            int card = Card("trim", c => c.NightlyCharging = true);
            using (var db = new HMLinqSQLDataContext())
            {
                var rc = db.RateCards.Single(r => r.ID == card);
                var stay = new Reservation { Guest = Guest(), CheckInDate = Monday, CheckOutDate = Monday.AddDays(4), Status = "CheckedIn", PaymentStatus = "Due" };
                var room = new UnitAllocation
                {
                    Reservation = stay, RateCard = rc, Unit = new Unit { Name = "CR trim", UnitType = rc.UnitType, Zone = new Zone { Name = "CR trim", Archived = false }, Archived = false, Occupied = false, HKReqd = false },
                    Adults = 2, Children = 0, StartDate = Monday, EndDate = Monday.AddDays(4),
                };
                // A daily task stored with no period cannot be recounted when the stay is cut short.
                db.Tasks.InsertOnSubmit(new Task { UnitAllocation = room, TaskName = "CR trim", StartDate = Monday, EndDate = Monday.AddDays(3), Freq = TaskFrequency.EveryDay, SpecifyTime = false, UnitCharge = 5, SalesTax1Perc = 0, SalesTax2Perc = 0, SalesTax3Perc = 0 });
                db.SubmitChanges();
                room.EndDate = Monday.AddDays(2);
                Assert.ThrowsAny<InvalidOperationException>(() => StaticMethods.TrimReservationTaskList(db, stay, room));
            }
        }

        [Fact]
        public void AUnitIsFreeOnTheNightsASplitStayLeavesIt()
        {
            int card = Card("split", c => c.NightlyCharging = true);
            using (var db = new HMLinqSQLDataContext())
            {
                var rc = db.RateCards.Single(r => r.ID == card);
                var zone = new Zone { Name = "CR split", Archived = false };
                // Monday to Friday, in the first unit until Wednesday and in the second from then on.
                var stay = new Reservation { Guest = Guest(), CheckInDate = Monday, CheckOutDate = Monday.AddDays(4), Status = "Confirmed", PaymentStatus = "Due" };
                UnitAllocation Part(string unit, int from, int to) => new UnitAllocation
                {
                    Reservation = stay, RateCard = rc, Unit = new Unit { Name = unit, UnitType = rc.UnitType, Zone = zone, Archived = false, Occupied = false, HKReqd = false },
                    Adults = 2, Children = 0, StartDate = Monday.AddDays(from), EndDate = Monday.AddDays(to),
                };
                UnitAllocation first = Part("CR split 1", 0, 2), second = Part("CR split 2", 2, 4);
                db.UnitAllocations.InsertAllOnSubmit(new[] { first, second });
                db.SubmitChanges();
                Assert.Equal(new[] { true, false, true, false }, new[]
                {
                    StaticMethods.CheckSlotFree(first.UnitID, Monday.AddDays(2), Monday.AddDays(4), db, 0, 0),
                    StaticMethods.CheckSlotFree(first.UnitID, Monday.AddDays(1), Monday.AddDays(3), db, 0, 0),
                    StaticMethods.CheckSlotFree(second.UnitID, Monday, Monday.AddDays(2), db, 0, 0),
                    StaticMethods.CheckSlotFree(second.UnitID, Monday.AddDays(3), Monday.AddDays(5), db, 0, 0),
                });
            }
        }

        [Fact]
        public void AFullDepositIsEachAllocationsOwnCharges()
        {
            int card = Card("deposit", c => c.NightlyCharging = true);
            using (var db = new HMLinqSQLDataContext())
            {
                if (!db.AccountTypes.Any(a => a.ID == 1))
                {
                    db.AccountTypes.InsertOnSubmit(new AccountType { AccountTypeName = "Accommodation", SalesTax1Eligible = false, SalesTax2Eligible = false, SalesTax3Eligible = false, Archived = false });
                    db.SubmitChanges();
                }
                var rc = db.RateCards.Single(r => r.ID == card);
                var zone = new Zone { Name = "CR deposit", Archived = false };
                var stay = new Reservation { Guest = Guest(), CheckInDate = Monday, CheckOutDate = Monday.AddDays(2), Status = "Confirmed", PaymentStatus = "Due", ChargeAcctID = 0, FullAccountDiscTypePerc = false };
                UnitAllocation Room(string unit) => new UnitAllocation
                {
                    Reservation = stay, RateCard = rc, Unit = new Unit { Name = unit, UnitType = rc.UnitType, Zone = zone, Archived = false, Occupied = false, HKReqd = false },
                    Adults = 2, Children = 0, StartDate = Monday, EndDate = Monday.AddDays(2), SalesTax1Perc = 0, SalesTax2Perc = 0, SalesTax3Perc = 0,
                    DiscTypePerc = false, AccomDiscountAmount = 0, advPaymentReqd = true, fixedDepReqd = false, percDepReqd = false,
                };
                var rooms = new List<UnitAllocation> { Room("CR deposit 1"), Room("CR deposit 2") };
                db.UnitAllocations.InsertAllOnSubmit(rooms);
                db.SubmitChanges();
                // Monday and Tuesday at 100 in each room.
                foreach (var room in rooms)
                    foreach (var night in StaticMethods.CreateBookingRateCardChargeList(card, Monday, Monday.AddDays(2), 2, 0, db))
                        StaticMethods.AddAccomFolioChargeItem(db, room, night);
                db.SubmitChanges();
                StaticMethods.RecalcResTotals(db, stay, StaticMethods.FillReservationFolioChargesList(db, stay), rooms, null, null, null, null);
                Assert.Equal(new[] { 200m, 200m }, rooms.Select(r => r.GrossDepositReqd.Value));
                Assert.Equal(400m, stay.GrossDepositReqd);
            }
        }

        [Fact]
        public void ChargeAccountOwesItsDueReservationsLessTheirPayments()
        {
            int account;
            using (var db = new HMLinqSQLDataContext())
            {
                var staff = new PaymentType { TypeName = "STAFF", Surcharge = 0, Card = false, Archive = false };
                var cash = new PaymentType { TypeName = "CR cash", Surcharge = 0, Card = false, Archive = false };
                var charge = new ChargeAccount { AccountName = "CR account", Archived = false, AccountBalance = 0, GroupID = 0 };
                db.ChargeAccounts.InsertOnSubmit(charge);
                db.SubmitChanges();
                account = charge.ID;
                var guest = Guest();
                Reservation Res(string status, string payment, decimal assigned, decimal gross) => new Reservation { Guest = guest, CheckInDate = Monday, CheckOutDate = Monday.AddDays(1), Status = status, PaymentStatus = payment, ChargeAcctID = account, AssignedGrossTotal = assigned, GrossTotal = gross };
                var due = Res("Confirmed", "Due", 300, 330);
                db.Reservations.InsertAllOnSubmit(new[]
                {
                    due,
                    Res("CheckedOut", "Void", 40, 44),      // void after check-out is due
                    Res("Confirmed", "Pending", 500, 500),  // pending, not due
                    Res("Confirmed", "Void", 70, 70),       // void before check-out, not due
                    Res("Confirmed", "Due", 0, 90),         // nothing assigned, not due
                });
                Payment Paid(PaymentType type, string receipt, decimal amount) => new Payment { Reservation = due, PaymentType = type, PaymentDate = Monday, TotalPayment = amount, PayMethSurAmount = 0, POSReceipt = receipt, PaymentNotRefund = true };
                db.Payments.InsertAllOnSubmit(new[] { Paid(staff, Guid.Empty.ToString() + account, 120), Paid(staff, "elsewhere", 60), Paid(cash, Guid.Empty.ToString() + account, 30) });
                ChargeAccountPayment PaidOff(decimal amount, bool payment) => new ChargeAccountPayment { ChargeAcctID = account, PaymentType = cash, PaymentDate = Monday, PayOffAmount = amount, TotalPayment = amount, PayMethSurPerc = 0, PayMethSurAmount = 0, PaymentNotRefund = payment };
                db.ChargeAccountPayments.InsertAllOnSubmit(new[] { PaidOff(50, true), PaidOff(20, false) });
                db.SubmitChanges();
            }
            // -(300 - 120) - 40 + 50 - 20, twice: a second update does not add up again.
            using (var db = new HMLinqSQLDataContext())
                Assert.Equal(new[] { -190m, -190m }, new[] { StaticMethods.UpdateChargeAccountBalanceAndChargesTotal(db, account), StaticMethods.UpdateChargeAccountBalanceAndChargesTotal(db, account) });
            using (var db = new HMLinqSQLDataContext())
            {
                var saved = db.ChargeAccounts.Single(a => a.ID == account);
                Assert.Equal(-190m, saved.AccountBalance);
                Assert.Equal(374m, saved.TotalCharges);
            }
        }
    }
}
