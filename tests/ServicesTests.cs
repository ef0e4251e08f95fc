using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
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
            Click(screen, "backButton_Click");
            Assert.True(hm.Ui(() => screen.IsDisposed));
        }

        [Fact]
        public void ReportingButtonOpensTheChosenListReport()
        {
            Click(main, "reportingButton_Click");
            var reports = hm.Open<ReportsForm>();
            hm.Ui(() => HotelMasterFixture.Get<ComboBox>(reports, "listReportComboBox").SelectedItem = 2);
            Click(reports, "listReportButton_Click");
            var report = hm.Open<ListReportForm>();
            Assert.Equal(2, HotelMasterFixture.Get<int>(report, "_reportVersion"));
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

        // A booking as a guest leaves it with the online booking engine.
        static string Booking(string id, int unit, DateTime arrival, string lastName) =>
            $"<reservation><id>{id}</id><details><arrival_date>{arrival.ToString("MM/dd/yyyy", CultureInfo.InvariantCulture)}</arrival_date>" +
            "<arrival_time>15:00</arrival_time><nights>2</nights><adults>2</adults><children>0</children><comments>Late</comments>" +
            $"<referring_association>web</referring_association><room_choice_one>{unit}</room_choice_one><room_choice_one_rates>80,80</room_choice_one_rates></details>" +
            $"<purchaser><first_name>Ann</first_name><last_name>{lastName}</last_name><mailing_address>1 Quay</mailing_address><city>Oban</city><state /><zip>PA34</zip>" +
            "<country>UK</country><phone>01631</phone><cell_phone /><fax /><email>ann@example.org</email></purchaser>" +
            "<billing><cc_type>Visa</cc_type><cc_number>4111</cc_number><exact_name_on_card>A Guest</exact_name_on_card><card_security_code>123</card_security_code><expiration>12/29</expiration></billing></reservation>";

        // Web Bookings > Synchronise, then waits for the sync's thread: its last request is the
        // rooms upload, and it holds syncRoot until it has read that reply.
        void Sync(BlockingCollection<string> engine)
        {
            hm.Ui(() => HotelMasterFixture.Call(hm.Parent, "TrySyncRates", hm.Parent, EventArgs.Empty));
            while (engine.TryTake(out string line, TimeSpan.FromSeconds(120)) ? !line.StartsWith("load: ") : throw new TimeoutException("no upload")) { }
            lock (HotelMasterFixture.Get<object>(hm.Parent, "syncRoot")) { }
        }

        [Fact]
        public void WebBookingsSynchroniseStoresFreeBookingsRejectsClashesAndShowsTheEnginesError()
        {
            DateTime arrival = DateTime.Today.AddDays(40);
            int free, taken;
            using (var db = new HMLinqSQLDataContext())
            {
                if (!db.AccountTypes.Any(a => a.ID == 1))
                {
                    db.AccountTypes.InsertOnSubmit(new AccountType { AccountTypeName = "Web", SalesTax1Eligible = false, SalesTax2Eligible = false, SalesTax3Eligible = false, Archived = false });
                    db.SubmitChanges();
                }
                var type = new UnitType { TypeName = "Web Type", Sleeps = 2, MinGuestChrg = 1, SingleOccAllowed = true, ChildTempBedAllowed = false, Archived = false };
                var zone = new Zone { Name = "Web Zone", Archived = false };
                var units = new[] { "Web Free", "Web Taken" }.Select(n => new Unit { Name = n, UnitType = type, Zone = zone, Archived = false, Occupied = false, HKReqd = false }).ToArray();
                var code = new RateCode
                {
                    Code = "WEB", NightlyCharging = true, WeeklyCharging = false, MonthlyCharging = false, FixedCharge = false, seasonalRate = false, permanentRate = true, packageRate = false, Archived = false,
                    IncludesBreakfast = false, IncludesLunch = false, IncludesDinner = false, percDepReqd = false, fixedDepReqd = false, advPaymentReqd = false, MinNumNights = 1, MinNumWkndNights = 2
                };
                var card = new RateCard
                {
                    UnitType = type, RateCode = code, WeekNightCharge = 80, WkndNightCharge = 90, ExtraAdultNightCharge = 10, ExtraChildNightCharge = 5, SingleOccNightAdj = 0, WeeklyCharge = 500,
                    MonthlyCharge = 2000, FixedCharge = 0, ExtraAdultExtCharge = 0, ExtraChildExtCharge = 0, SingleOccExtAdj = 0, discountPerc = false, discountAmount = false, Archived = false
                };
                var stay = new Reservation { Guest = new Guest { LastName = "Walkin", Archived = false }, CheckInDate = arrival, CheckOutDate = arrival.AddDays(2), Status = ReservationStatus.Confirmed.ToString() };
                db.UnitAllocations.InsertOnSubmit(new UnitAllocation { Reservation = stay, RateCard = card, Unit = units[1], Adults = 1, Children = 0, StartDate = arrival, EndDate = arrival.AddDays(2) });
                db.Units.InsertOnSubmit(units[0]);
                db.SubmitChanges();
                free = units[0].ID;
                taken = units[1].ID;
                // A booking waits for its deposit to be confirmed; this rate asks for none.
                db.ExecuteCommand("UPDATE GlobalConstants SET WebBookEnabled = {0}, WebBookEngineID = {1}, WebBookUserName = {2}, WebBookPassword = {3}, DepositReqdToConfirm = {0}", true, 3, "hotel", "secret");
            }
            string dir = Path.Combine(Path.GetTempPath(), "webbookings-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "wb1.xml"), Booking("wb1", free, arrival, "Online"));
            File.WriteAllText(Path.Combine(dir, "wb2.xml"), Booking("wb2", taken, arrival, "Clash"));
            // The booking engine stand-in, on the port of the program's READ address.
            var read = new Uri(new System.Resources.ResourceManager("HotelMaster.Properties.Resources", typeof(ParentForm).Assembly).GetString("READ"));
            string dll = Path.Combine(HotelMasterFixture.RepoRoot, "stubs", "WebBookings", "bin", "Debug", "net10.0", "WebBookings.dll");
            var engine = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --data \"{dir}\" --user hotel --password secret --port {read.Port}") { UseShellExecute = false, RedirectStandardOutput = true });
            var lines = new BlockingCollection<string>();
            engine.OutputDataReceived += (s, e) => { if (e.Data != null) lines.Add(e.Data); };
            engine.BeginOutputReadLine();
            try
            {
                Assert.StartsWith("listening on", lines.Take());
                hm.Ui(() => hm.Parent.LoadGlobalData());
                hm.Messages();
                Sync(lines);
                using (var db = new HMLinqSQLDataContext())
                {
                    var stored = db.Reservations.Single(r => r.Guest.LastName == "Online");
                    Assert.Equal(ReservationStatus.Unconfirmed.ToString(), stored.Status);
                    Assert.Equal(free, stored.MainUnit);
                    Assert.Equal(160, stored.GrossTotal);
                }
                Assert.Contains("Error: One or more web reservations could not be added and were rejected.", hm.Messages());
                Click(main, "webBookingsButton_Click");
                var screen = hm.Open<WebBookingsScreen>();
                Assert.Equal("wb2", hm.Ui(() => HotelMasterFixture.Get<ObjectListView>(screen, "olvWebBookings").Objects.Cast<WebBookingReject>().Single(r => r.LastName == "Clash").ResDetail));
                Click(screen, "returnButton_Click");
                // Both are confirmed; the upload closes the night each unit is now booked.
                Assert.Equal(2, Directory.GetFiles(Path.Combine(dir, "confirmed")).Length);
                var rooms = XDocument.Load(Path.Combine(dir, "rooms.xml")).Descendants("offering");
                foreach (int unit in new[] { free, taken })
                {
                    string[] closed = rooms.Single(o => o.Element("id").Value == unit.ToString()).Element("closed").Value.Split(',');
                    Assert.Equal(new[] { "0", "1", "1", "0" }, closed.Skip(39).Take(4));
                }

                Sync(lines);
                using (var db = new HMLinqSQLDataContext())
                {
                    Assert.Equal(1, db.Reservations.Count(r => r.Guest.LastName == "Online"));
                    Assert.Equal(1, db.WebBookingRejects.Count(r => r.LastName == "Clash"));
                }

                using (var db = new HMLinqSQLDataContext())
                    db.ExecuteCommand("UPDATE GlobalConstants SET WebBookPassword = {0}", "wrong");
                hm.Ui(() => hm.Parent.LoadGlobalData());
                hm.Messages();
                Sync(lines);
                Assert.Contains("Error: Error: Wrong login or password.", hm.Messages());
                Assert.False(hm.Ui(() => hm.Parent.IsDisposed));
            }
            finally
            {
                engine.Kill();
                using (var db = new HMLinqSQLDataContext())
                    db.ExecuteCommand("UPDATE GlobalConstants SET WebBookEnabled = {0}, WebBookEngineID = {1}, DepositReqdToConfirm = {0}", false, 0);
                hm.Ui(() => hm.Parent.LoadGlobalData());
                Directory.Delete(dir, true);
            }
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

            // A file destination that cannot be written brings the menu back.
            string marker = (string)typeof(MainForm).GetField("EmailAddressMarker", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            using (var db = new HMLinqSQLDataContext())
            {
                db.Guests.InsertOnSubmit(new Guest { LastName = "Unwritten", Email = "unwritten" + marker + "guest", MailingsPermitted = true, Archived = false });
                db.SubmitChanges();
            }
            Click(main, "emailButton_Click");
            wizard = hm.Open<MailoutWizard>();
            hm.Ui(() =>
            {
                HotelMasterFixture.Get<RadioButton>(wizard, "radEmail").Checked = true;
                HotelMasterFixture.Get<RadioButton>(wizard, "radWeeklyPattern").Checked = true;
            });
            Browse(wizard, "sPatWiz2FileName", Path.Combine(Path.GetTempPath(), "mailout-" + Guid.NewGuid().ToString("N"), "unwritten.txt"));
            Click(wizard, "cmdContinue_Click");
            Assert.True(hm.Ui(() => HotelMasterFixture.Get<ToolStripMenuItem>(hm.Parent, "setupToolStripMenuItem").Enabled));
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
