using System;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using HotelMaster;
using Xunit;

namespace Tests
{
    [Collection("HotelMaster")]
    public class MainFormTests
    {
        readonly HotelMasterFixture hm;

        public MainFormTests(HotelMasterFixture hm)
        {
            this.hm = hm;
        }

        MainForm Main => HotelMasterFixture.Get<MainForm>(hm.Parent, "aac");

        // Clicks a MainForm button through its handler and hands back the screen it opened. The
        // screens are MDI children of the ParentForm, which is never shown behind the licence
        // check, so Show does not load them: their Load is raised here as a shown parent would.
        T Click<T>(string handler) where T : Form
        {
            return hm.Ui(() =>
            {
                HotelMasterFixture.Call(Main, handler, Main, EventArgs.Empty);
                T screen = hm.Parent.MdiChildren.OfType<T>().Last();
                HotelMasterFixture.Call(screen, "OnLoad", EventArgs.Empty);
                return screen;
            });
        }

        // For the same reason their buttons are pressed through their handlers.
        static void Press(Form screen, string handler) => HotelMasterFixture.Call(screen, handler, screen, EventArgs.Empty);

        static Reservation Book(HMLinqSQLDataContext db, string lastName, DateTime checkIn)
        {
            var guest = new Guest { LastName = lastName, FirstName = "Ann", Archived = false };
            var res = new Reservation { Guest = guest, CheckInDate = checkIn, CheckOutDate = checkIn.AddDays(2), NumRooms = 1, Adults = 2, Children = 0, Status = "Confirmed" };
            db.Reservations.InsertOnSubmit(res);
            db.SubmitChanges();
            return res;
        }

        [Fact]
        public void ReservationsButtonListsAndFindsReservations()
        {
            using (var db = new HMLinqSQLDataContext())
            {
                Book(db, "Mflisted", DateTime.Today.AddDays(30));
                Book(db, "Mfother", DateTime.Today.AddDays(31));
            }
            var screen = Click<ReservationsListScreen>("reservationsScreenButton_Click");
            hm.Ui(() =>
            {
                var list = HotelMasterFixture.Get<ObjectListView>(screen, "reservationsList");
                Assert.Contains(list.Objects.Cast<ReservationRow>(), r => r.LastName == "Mfother");
                Press(screen, "filterButton_Click");
                HotelMasterFixture.Get<TextBox>(HotelMasterFixture.Get<Form>(screen, "searchSettingsForm"), "nameFilterTextBox").Text = "mflis";
                var row = Assert.Single(list.Objects.Cast<ReservationRow>());
                Assert.Equal(new object[] { "Mflisted", 2, 1, "Confirmed" }, new object[] { row.LastName, row.NumNights, row.NumUnits, row.Status });
                Press(screen, "closeReservationListingButton_Click");
            });
            Assert.True(screen.IsDisposed);
        }

        [Fact]
        public void ReservationsOfArchivedGuestsShowOnlyWithArchivedData()
        {
            using (var db = new HMLinqSQLDataContext())
            {
                var res = Book(db, "Mfarchived", DateTime.Today.AddDays(40));
                res.Guest.Archived = true;
                db.SubmitChanges();
            }
            var check = HotelMasterFixture.Get<CheckBox>(Main, "showArchivedDataCheckBox");
            foreach (bool shown in new[] { true, false })
            {
                hm.Ui(() => check.Checked = shown);
                var screen = Click<ReservationsListScreen>("reservationsScreenButton_Click");
                hm.Ui(() =>
                {
                    var rows = HotelMasterFixture.Get<ObjectListView>(screen, "reservationsList").Objects.Cast<ReservationRow>();
                    Assert.Equal(shown, rows.Any(r => r.LastName == "Mfarchived"));
                    Press(screen, "closeReservationListingButton_Click");
                });
            }
        }

        [Fact]
        public void CalendarButtonShowsUnitsAndTurnsTheMonth()
        {
            using (var db = new HMLinqSQLDataContext())
            {
                db.Units.InsertOnSubmit(new Unit { Name = "Mf Room", Archived = false, UnitType = new UnitType { TypeName = "Mf Type", Archived = false }, Zone = new Zone { Name = "Mf Zone", Archived = false } });
                db.SubmitChanges();
            }
            var cal = Click<ReservationCalendar>("reservationCalendar_Click_1");
            hm.Ui(() =>
            {
                Assert.Contains(HotelMasterFixture.Get<System.Collections.Generic.List<Unit>>(cal, "inOrderUnits"), u => u.Name == "Mf Room");
                Press(cal, "goforwardButton_Click");
                Assert.Equal(DateTime.Today.AddMonths(1).Month, cal.ViewedMonth);
                Press(cal, "returnToMainScreenToolStripMenuItem_Clicked");
            });
            Assert.True(cal.IsDisposed);
        }

        [Fact]
        public void GroupBookingListButtonListsAndFindsGroups()
        {
            using (var db = new HMLinqSQLDataContext())
            {
                foreach (string name in new[] { "Mf Choir Tour", "Mf Chess Club" })
                    db.GroupBookings.InsertOnSubmit(new GroupBooking { GroupName = name, Archived = false, FirstCheckInDate = DateTime.Today, AssocGuestID = 0, NumUnits = 2, Adults = 4, Children = 0 });
                // A group with no lead guest at all is listed too, its guest column left empty.
                db.GroupBookings.InsertOnSubmit(new GroupBooking { GroupName = "Mf Walking Club", Archived = false, FirstCheckInDate = DateTime.Today, AssocGuestID = null, NumUnits = 1, Adults = 2, Children = 0 });
                db.SubmitChanges();
            }
            var screen = Click<GroupBookingListScreen>("groupBookingListButton_Click");
            hm.Ui(() =>
            {
                var list = HotelMasterFixture.Get<ObjectListView>(screen, "groupBookingListScreenObjectListView");
                Assert.Contains(list.Objects.Cast<GroupBookingRow>(), r => r.GroupName == "Mf Chess Club" && r.NumUnits == 2);
                Assert.Contains(list.Objects.Cast<GroupBookingRow>(), r => r.GroupName == "Mf Walking Club" && r.AssocGuest == null);
                Press(screen, "filterButton_Click");
                HotelMasterFixture.Get<TextBox>(HotelMasterFixture.Get<Form>(screen, "groupSearchPopUp"), "nameFilterTextBox").Text = "mf choir";
                Assert.Equal(new[] { "Mf Choir Tour" }, list.Objects.Cast<GroupBookingRow>().Select(r => r.GroupName));
                Press(screen, "ReturnToMainScreenToolStripMenuItem_Click");
            });
            Assert.True(screen.IsDisposed);
        }

        [Fact]
        public void GuestListButtonFindsAndDeletesAGuest()
        {
            using (var db = new HMLinqSQLDataContext())
            {
                db.Guests.InsertOnSubmit(new Guest { LastName = "Mfleaving", FirstName = "Lee", Archived = false });
                db.Guests.InsertOnSubmit(new Guest { LastName = "Mfstaying", FirstName = "Sam", Archived = false });
                db.SubmitChanges();
            }
            var screen = Click<GuestRecordsListScreen>("guestListButton_Click");
            hm.Ui(() =>
            {
                var list = HotelMasterFixture.Get<ObjectListView>(screen, "olvGuestsList");
                Press(screen, "filterButton_Click");
                HotelMasterFixture.Get<TextBox>(HotelMasterFixture.Get<Form>(screen, "searchPopUpForm"), "nameFilterTextBox").Text = "mfleav";
                Assert.Equal(new[] { "Mfleaving" }, list.Objects.Cast<GuestRecordRow>().Select(r => r.LastName));
                HotelMasterFixture.Select(list, r => true);
                Press(screen, "deleteButton_Click");
                Press(screen, "returnButton_Click");
            });
            Assert.True(screen.IsDisposed);
            Assert.Contains("Delete Guest: Are you sure you want to delete the selected guest records?", hm.Messages());
            using (var db = new HMLinqSQLDataContext())
            {
                Assert.DoesNotContain(db.Guests.ToList(), g => g.LastName == "Mfleaving");
                Assert.Contains(db.Guests.ToList(), g => g.LastName == "Mfstaying");
            }
        }
    }
}
