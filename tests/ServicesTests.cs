using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using HotelMaster;
using Xunit;

namespace Tests
{
    // MainForm's service buttons: housekeeping, task scheduler, reporting, web bookings, the
    // mailout wizard (e-mail button) and the archived-data box.
    [Collection("HotelMaster")]
    public class ServicesTests
    {
        readonly HotelMasterFixture hm;
        readonly MainForm main;

        public ServicesTests(HotelMasterFixture hm)
        {
            this.hm = hm;
            main = HotelMasterFixture.Get<MainForm>(hm.Parent, "aac");
        }

        // Clicks the button whose handler this is, on the form given.
        void Click(object form, string handler) => hm.Ui(() => HotelMasterFixture.Call(form, handler, form, EventArgs.Empty));

        void Select(object form, string list, Func<object, bool> row) => hm.Ui(() => HotelMasterFixture.Select(HotelMasterFixture.Get<ObjectListView>(form, list), row));

        static int AddUnit(HMLinqSQLDataContext db, string name)
        {
            var unit = new Unit { Name = name, TypeID = 1, ZoneID = 1, Archived = false };
            db.Units.InsertOnSubmit(unit);
            db.SubmitChanges();
            return unit.ID;
        }

        [Fact]
        public void HousekeepingButtonCompletesAndDeletesTheSelectedRecord()
        {
            int id;
            using (var db = new HMLinqSQLDataContext())
            {
                var record = new HousekeepingRecord { UnitID = AddUnit(db, "HK Unit"), DateTime = DateTime.Now, StaffCode = "HK1", Complete = false };
                db.HousekeepingRecords.InsertOnSubmit(record);
                db.SubmitChanges();
                id = record.ID;
            }
            Click(main, "housekeepingButton_Click");
            var screen = hm.Open<HousekeepingListScreen>();
            Select(screen, "olvHousekeeping", r => ((HKRecordRow)r).thisHKRecord.ID == id);
            Click(screen, "completeButton_Click");
            using (var db = new HMLinqSQLDataContext())
                Assert.True(db.HousekeepingRecords.Single(r => r.ID == id).Complete);
            Select(screen, "olvHousekeeping", r => ((HKRecordRow)r).thisHKRecord.ID == id);
            Click(screen, "deleteButton_Click");
            using (var db = new HMLinqSQLDataContext())
                Assert.False(db.HousekeepingRecords.Any(r => r.ID == id));
            Click(screen, "returnButton_Click");
            Assert.Null(hm.Open<HousekeepingListScreen>());
        }

        [Fact]
        public void TaskSchedulerButtonListsTheTasksOfTheChosenDay()
        {
            using (var db = new HMLinqSQLDataContext())
            {
                var guest = new Guest { LastName = "Scheduled", Archived = false };
                db.Guests.InsertOnSubmit(guest);
                db.SubmitChanges();
                var reservation = new Reservation { GuestID = guest.ID, CheckInDate = DateTime.Today, CheckOutDate = DateTime.Today.AddDays(3), Status = ReservationStatus.Confirmed.ToString() };
                db.Reservations.InsertOnSubmit(reservation);
                db.SubmitChanges();
                var allocation = new UnitAllocation { ReservationID = reservation.ID, UnitID = AddUnit(db, "Task Unit"), RateCardID = 1, StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(3) };
                db.UnitAllocations.InsertOnSubmit(allocation);
                db.SubmitChanges();
                db.Tasks.InsertOnSubmit(new Task { UnitAllocationID = allocation.ID, TaskName = "Fresh flowers", StartDate = DateTime.Today, EndDate = DateTime.Today.AddDays(1), Freq = TaskFrequency.EveryDay, SpecifyTime = true, hours = 9, minutes = 5 });
                db.SubmitChanges();
            }
            Click(main, "taskSchedulerButton_Click");
            var screen = hm.Open<TaskSchedulerScreen>();
            var list = HotelMasterFixture.Get<ObjectListView>(screen, "objectListView1");
            TaskRow Row() => hm.Ui(() => list.Objects.Cast<TaskRow>().SingleOrDefault(r => r.Type == "Fresh flowers"));
            Assert.Equal("09:05", Row().Time);
            Assert.Equal("Task Unit", Row().Unit.Name);
            hm.Ui(() => HotelMasterFixture.Get<DateTimePicker>(screen, "datePicker").Value = DateTime.Today.AddDays(2));
            Assert.Null(Row());
            // Its back and home buttons read a hidden resource text (Resources.TaskSchedulerScreenText).
            hm.Ui(() => { screen.Dispose(); HotelMasterFixture.Call(main, "returnToMainForm", ServantFormTypes.HomeButton, false, 0, "", null); });
        }

        [Fact]
        public void ReportingButtonOpensTheChosenListReport()
        {
            Click(main, "reportingButton_Click");
            var reports = hm.Open<ReportsForm>();
            hm.Ui(() => HotelMasterFixture.Get<ComboBox>(reports, "listReportComboBox").SelectedItem = 2);
            Click(reports, "listReportButton_Click");
            var report = hm.Open<ListReportForm>();
            Assert.Equal(2, HotelMasterFixture.Get<int>(report, "asa"));
            Assert.False(hm.Ui(() => reports.Enabled));
            Click(report, "exitButton_Click");
            Assert.True(hm.Ui(() => reports.Enabled));
            Click(reports, "closeButton_Click");
            Assert.Null(hm.Open<ReportsForm>());
        }

        [Fact]
        public void WebBookingsButtonDeletesTheSelectedReject()
        {
            int id;
            using (var db = new HMLinqSQLDataContext())
            {
                var reject = new WebBookingReject { LastName = "Rejected", DateTaken = DateTime.Now, CheckInDate = DateTime.Today, Nights = 2, NumRooms = 1 };
                db.WebBookingRejects.InsertOnSubmit(reject);
                db.SubmitChanges();
                id = reject.ID;
            }
            Click(main, "webBookingsButton_Click");
            var screen = hm.Open<WebBookingsScreen>();
            Select(screen, "olvWebBookings", r => ((WebBookingReject)r).ID == id);
            Click(screen, "deleteButton_Click");
            using (var db = new HMLinqSQLDataContext())
                Assert.False(db.WebBookingRejects.Any(r => r.ID == id));
            Click(screen, "returnButton_Click");
        }

        // The wizard's file paths are set by its Browse and Open File buttons from a file dialog.
        static void Browse(MailoutWizard wizard, string field, string path) =>
            typeof(MailoutWizard).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(wizard, path);

        [Fact]
        public void EmailButtonExportsTheGuestsAddressesToTheChosenFile()
        {
            // MainForm exports only the addresses that hold its address marker.
            string marker = (string)typeof(MainForm).GetField("EmailAddressMarker", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            string email = "export" + marker + "guest";
            using (var db = new HMLinqSQLDataContext())
            {
                db.Guests.InsertOnSubmit(new Guest { LastName = "Exported", Email = email, MailingsPermitted = true, Archived = false });
                db.SubmitChanges();
            }
            string file = Path.Combine(Path.GetTempPath(), "mailout-" + Guid.NewGuid().ToString("N") + ".txt");
            Click(main, "emailButton_Click");
            var wizard = hm.Open<MailoutWizard>();
            hm.Ui(() =>
            {
                HotelMasterFixture.Get<RadioButton>(wizard, "radEmail").Checked = true;
                HotelMasterFixture.Get<RadioButton>(wizard, "radWeeklyPattern").Checked = true;
            });
            Browse(wizard, "sPatWiz2FileName", file);
            Click(wizard, "cmdContinue_Click");
            Assert.Contains(email, File.ReadAllText(file));
            Assert.Null(hm.Open<MailoutWizard>());
            File.Delete(file);
        }

        [Fact]
        public void MailoutWizardAsksForAFileDestination()
        {
            Click(main, "emailButton_Click");
            var wizard = hm.Open<MailoutWizard>();
            hm.Messages();
            Click(wizard, "cmdContinue_Click");
            hm.Ui(() =>
            {
                HotelMasterFixture.Get<RadioButton>(wizard, "radEmail").Checked = true;
                HotelMasterFixture.Get<RadioButton>(wizard, "radWeeklyPattern").Checked = true;
            });
            Click(wizard, "cmdContinue_Click");
            Assert.Equal(2, hm.Messages().Count(m => m == "Cold Dates Mailout: Please select a file destination for the mailout."));
            Assert.NotNull(hm.Open<MailoutWizard>());
            Click(wizard, "cmdCancel_Click");
        }

        [Fact]
        public void ShowArchivedDataStaysOnAfterAScreenCloses()
        {
            var box = HotelMasterFixture.Get<CheckBox>(main, "showArchivedDataCheckBox");
            hm.Ui(() => box.Checked = true);
            Click(main, "webBookingsButton_Click");
            Click(hm.Open<WebBookingsScreen>(), "returnButton_Click");
            Assert.True(Globals.ShowArchivedData);
            Assert.True(hm.Ui(() => box.Checked));
            hm.Ui(() => box.Checked = false);
            Assert.False(Globals.ShowArchivedData);
        }
    }
}
