using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using HotelMaster;
using Xunit;

namespace Tests
{
    [Collection("HotelMaster")]
    public class ReservationTests
    {
        readonly HotelMasterFixture hm;

        public ReservationTests(HotelMasterFixture hm)
        {
            this.hm = hm;
        }

        static T Get<T>(object o, string name) => HotelMasterFixture.Get<T>(o, name);

        // Clicks a MainForm button handler and hands back the screen it opened.
        T FromMainForm<T>(string handler) where T : Form
        {
            hm.Ui(() => HotelMasterFixture.Call(Get<MainForm>(hm.Parent, "aac"), handler, hm.Parent, EventArgs.Empty));
            return hm.Open<T>();
        }

        // Raises the button's Click event; the screens are children of a ParentForm that is never
        // shown, so PerformClick, which needs a visible button, does nothing there.
        static void Click(Form form, string button) => HotelMasterFixture.Call(Get<Control>(form, button), "OnClick", EventArgs.Empty);

        static Guest NewGuest(string lastName)
        {
            using (var db = new HMLinqSQLDataContext())
            {
                var guest = new Guest { LastName = lastName, FirstName = "Ann", Archived = false, ApplyDiscounts = false };
                db.Guests.InsertOnSubmit(guest);
                db.SubmitChanges();
                return guest;
            }
        }

        // A one-night, one-unit reservation for a new guest, with its unit, rate card and allocation.
        static Reservation Booking(string name)
        {
            var guest = NewGuest(name);
            using (var db = new HMLinqSQLDataContext())
            {
                var type = new UnitType { TypeName = name, Sleeps = 2, MinGuestChrg = 1, SingleOccAllowed = true, ChildTempBedAllowed = false, Archived = false, SortIndex = 0 };
                var unit = new Unit { Name = name, UnitType = type, Zone = new Zone { Name = name, Archived = false }, Archived = false, Occupied = false, HKReqd = false };
                var code = new RateCode { Code = name, NightlyCharging = true, WeeklyCharging = false, MonthlyCharging = false, FixedCharge = false, seasonalRate = false, permanentRate = true, packageRate = false, Archived = false };
                var card = new RateCard { UnitType = type, RateCode = code, WeekNightCharge = 50, WkndNightCharge = 50, discountPerc = false, discountAmount = false, Archived = false };
                db.RateCards.InsertOnSubmit(card);
                db.Units.InsertOnSubmit(unit);
                db.SubmitChanges();
                var res = new Reservation { GuestID = guest.ID, CheckInDate = DateTime.Today.AddDays(10), CheckOutDate = DateTime.Today.AddDays(11), MainUnit = unit.ID, NumRooms = 1, Adults = 1, Children = 0, Status = "Unconfirmed", PaymentStatus = "Pending" };
                db.UnitAllocations.InsertOnSubmit(new UnitAllocation { Reservation = res, RateCard = card, Unit = unit, Adults = 1, Children = 0, StartDate = res.CheckInDate, EndDate = res.CheckOutDate });
                db.SubmitChanges();
                return res;
            }
        }

        [Fact]
        public void GuestListAddsAGuest()
        {
            var list = FromMainForm<GuestRecordsListScreen>("guestListButton_Click");
            hm.Ui(() => Click(list, "newGuestButton"));
            var screen = hm.Open<GuestRecordScreen>();
            hm.Ui(() =>
            {
                Get<TextBox[]>(screen, "textBoxes")[1].Text = "Bea";
                Click(screen, "saveButton");
            });
            // Without a last name nothing is saved and the screen stays.
            Assert.Same(screen, hm.Open<GuestRecordScreen>());
            hm.Ui(() =>
            {
                Get<TextBox[]>(screen, "textBoxes")[0].Text = "Addley";
                Click(screen, "saveButton");
            });
            using (var db = new HMLinqSQLDataContext())
                Assert.Equal("Bea", db.Guests.Single(g => g.LastName == "Addley").FirstName);
            Assert.Null(hm.Open<GuestRecordScreen>());
            Assert.Contains(Get<ObjectListView>(list, "olvGuestsList").Objects.Cast<GuestRecordRow>(), r => r.LastName == "Addley");
            hm.Ui(() => Click(list, "returnButton"));
        }

        [Fact]
        public void GuestRecordEditsAGuest()
        {
            var guest = NewGuest("Edwards");
            var list = FromMainForm<GuestRecordsListScreen>("guestListButton_Click");
            hm.Ui(() =>
            {
                HotelMasterFixture.Select(Get<ObjectListView>(list, "olvGuestsList"), r => ((GuestRecordRow)r).ID == guest.ID);
                Click(list, "guestRecordButton");
            });
            var screen = hm.Open<GuestRecordScreen>();
            hm.Ui(() =>
            {
                Assert.Equal("Edwards", Get<TextBox[]>(screen, "textBoxes")[0].Text);
                Get<TextBox[]>(screen, "textBoxes")[8].Text = "EH1 1AA";
                Click(screen, "saveButton");
            });
            using (var db = new HMLinqSQLDataContext())
                Assert.Equal("EH1 1AA", db.Guests.Single(g => g.ID == guest.ID).PostcodeZIP);
            hm.Ui(() => Click(list, "returnButton"));
        }

        [Fact]
        public void GuestSearchPopUpFiltersTheGuestList()
        {
            var guest = NewGuest("Searchwell");
            NewGuest("Otherby");
            using (var db = new HMLinqSQLDataContext())
            {
                db.Guests.Single(g => g.ID == guest.ID).PostcodeZIP = "AB1 2CD";
                db.SubmitChanges();
            }
            var list = FromMainForm<GuestRecordsListScreen>("guestListButton_Click");
            hm.Ui(() => Click(list, "filterButton"));
            var search = hm.Open<GuestSearchPopUp>();
            hm.Ui(() => Get<TextBox>(search, "nameFilterTextBox").Text = "searchw");
            Assert.Equal(new[] { guest.ID }, Get<ObjectListView>(list, "olvGuestsList").Objects.Cast<GuestRecordRow>().Select(r => r.ID));
            // Guests with no postcode stored are passed over by the postcode filter.
            hm.Ui(() => Get<TextBox>(search, "nameFilterTextBox").Text = "");
            hm.Ui(() => Get<TextBox>(search, "postcodeZIPFilterTextBox").Text = "ab1");
            Assert.Equal(new[] { guest.ID }, Get<ObjectListView>(list, "olvGuestsList").Objects.Cast<GuestRecordRow>().Select(r => r.ID));
            hm.Ui(() => Click(search, "closeButton"));
            Assert.Null(hm.Open<GuestSearchPopUp>());
            hm.Ui(() => Click(list, "returnButton"));
        }

        [Fact]
        public void ReservationSearchPopUpFiltersTheReservationList()
        {
            var booking = Booking("Findlater");
            Booking("Elsewhere");
            var list = FromMainForm<ReservationsListScreen>("reservationsScreenButton_Click");
            hm.Ui(() => Click(list, "filterButton"));
            var search = hm.Open<ReservationSearchPopUp>();
            hm.Ui(() => Get<TextBox>(search, "nameFilterTextBox").Text = "findl");
            var rows = Get<ObjectListView>(list, "reservationsList").Objects.Cast<ReservationRow>().ToList();
            Assert.Equal(new[] { booking.ID }, rows.Select(r => r.ID));
            Assert.Equal("Findlater", rows[0].MainUnit);
            hm.Ui(() => Click(search, "closeButton"));
            hm.Ui(() => Click(list, "CloseButton"));
        }

        [Fact]
        public void GuestListShowsAGuestsReservations()
        {
            var booking = Booking("Resby");
            var gone = NewGuest("Goneaway");
            var list = FromMainForm<GuestRecordsListScreen>("guestListButton_Click");
            using (var db = new HMLinqSQLDataContext())
            {
                db.Guests.DeleteOnSubmit(db.Guests.Single(g => g.ID == gone.ID));
                db.SubmitChanges();
            }
            hm.Messages();
            hm.Ui(() =>
            {
                HotelMasterFixture.Select(Get<ObjectListView>(list, "olvGuestsList"), r => ((GuestRecordRow)r).ID == gone.ID);
                Click(list, "reservationsButton");
            });
            Assert.Equal(new[] { "Guest Account List Error: Cannot find the selected guest. The guest may have been deleted." }, hm.Messages());
            hm.Ui(() =>
            {
                HotelMasterFixture.Select(Get<ObjectListView>(list, "olvGuestsList"), r => ((GuestRecordRow)r).ID == booking.GuestID);
                Click(list, "reservationsButton");
            });
            var screen = hm.Open<GuestReservationListScreen>();
            Assert.Equal("Resby", Get<TextBox>(screen, "lastName").Text);
            Assert.Equal(new[] { booking.ID }, Get<ObjectListView>(screen, "guestAccountsGridView").Objects.Cast<ReservationRow>().Select(r => r.ID));
            hm.Ui(() => Click(screen, "button2"));
            Assert.True(hm.Ui(() => screen.IsDisposed));
        }

        [Fact]
        public void ReservationPopUpClosesOnlyAtItsEdge()
        {
            var booking = Booking("Popwell");
            var db = new HMLinqSQLDataContext();
            var res = db.Reservations.Single(r => r.ID == booking.ID);
            var unit = db.Units.Single(u => u.ID == res.MainUnit);
            var popUp = hm.Ui(() => new ReservationPopUp(new System.Drawing.Rectangle(0, 0, 50, 20), res, null, unit, res.CheckInDate, res.CheckOutDate, (type, ok, code, text, list) => { }, db));
            hm.Ui(() => HotelMasterFixture.Call(popUp, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 40, 40, 0)));
            Assert.False(popUp.IsDisposed);
            hm.Ui(() => HotelMasterFixture.Call(popUp, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 0, 40, 0)));
            Assert.True(popUp.IsDisposed);
        }

        [Fact]
        public void UnitAllocationDialogSendsOnlyTheSelectedUnits()
        {
            var units = new[] { "Alder", "Birch", "Cedar" }.Select((n, i) => new Unit { ID = 9001 + i, Name = n, UnitType = new UnitType { TypeName = n }, Zone = new Zone { Name = n } }).ToList();
            List<ReturnObject> sent = null;
            var dialog = hm.Ui(() => new UnitAllocationDialog(hm.Parent, (type, ok, code, text, list) => sent = list, units, false));
            hm.Ui(() =>
            {
                HotelMasterFixture.Select(Get<ObjectListView>(dialog, "unitsListView"), u => ((Unit)u).Name == "Birch");
                Click(dialog, "allocateButton");
            });
            Assert.Equal(new[] { 9002 }, sent.Select(r => r.FirstInteger));
        }
    }
}
