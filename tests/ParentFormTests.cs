using System;
using System.Linq;
using System.Windows.Forms;
using HotelMaster;
using Xunit;

namespace Tests
{
    [Collection("HotelMaster")]
    public class ParentFormTests
    {
        readonly HotelMasterFixture hm;

        public ParentFormTests(HotelMasterFixture hm)
        {
            this.hm = hm;
        }

        ToolStripMenuItem Menu(string name) => HotelMasterFixture.Get<ToolStripMenuItem>(hm.Parent, name);

        void Reload() => hm.Ui(() => { hm.Parent.LoadGlobalData(); HotelMasterFixture.Call(hm.Parent, "SecuritySetup"); });

        // Turns password login on with a standard and an admin login, runs the test, and turns it
        // off again, reloading the globals and menus as ParentForm does at start.
        void WithSecurity(string admin, Action test)
        {
            using (var db = new HMLinqSQLDataContext())
            {
                db.UserLogins.InsertOnSubmit(new UserLogin { UserName = "s" + admin, Password = "pw", AdminLevel = false });
                db.SubmitChanges();
                db.UserLogins.InsertOnSubmit(new UserLogin { UserName = admin, Password = "pw", AdminLevel = true });
                db.SubmitChanges();
                db.ExecuteCommand("UPDATE GlobalConstants SET PasswordLogin = {0}", true);
            }
            try
            {
                test();
            }
            finally
            {
                using (var db = new HMLinqSQLDataContext())
                    db.ExecuteCommand("UPDATE GlobalConstants SET PasswordLogin = {0}", false);
                Globals.LoggedInUser = null;
                Reload();
            }
        }

        [Fact]
        public void GlobalDataAndSecurityLockTheMenus()
        {
            WithSecurity("gadm", () =>
            {
                using (var db = new HMLinqSQLDataContext())
                    db.ExecuteCommand("UPDATE GlobalConstants SET KennelName = {0}", "Sea View");
                Reload();
                Assert.Equal("HotelMaster - Sea View", hm.Parent.Text);
                Assert.True(Globals.Security);
                Assert.False(Menu("setupToolStripMenuItem").Enabled);
                Assert.False(Menu("databaseToolStripMenuItem").Enabled);
                Assert.True(Menu("logInToolStripMenuItem").Enabled);
            });
            Assert.True(Menu("setupToolStripMenuItem").Enabled);
            Assert.False(Menu("logInToolStripMenuItem").Enabled);
        }

        [Fact]
        public void GlobalDataWithAMissingSettingLocksTheMenus()
        {
            using (var db = new HMLinqSQLDataContext())
                db.ExecuteCommand("UPDATE GlobalConstants SET SMTPPort = NULL");
            try
            {
                hm.Messages();
                Assert.False(hm.Ui(() => hm.Parent.LoadGlobalData()));
                Assert.Contains("Failed to Initialize: Unable to Connect to Server! Please contact Application Support.", hm.Messages());
                Assert.False(Menu("setupToolStripMenuItem").Enabled);
            }
            finally
            {
                using (var db = new HMLinqSQLDataContext())
                    db.ExecuteCommand("UPDATE GlobalConstants SET SMTPPort = 25");
                Reload();
            }
            Assert.True(Menu("setupToolStripMenuItem").Enabled);
        }

        [Fact]
        public void LogInAndLogOutFromTheMenu()
        {
            WithSecurity("ladm", () =>
            {
                Reload();
                hm.Ui(() => hm.Parent.logInToolStripMenuItem_Click(hm.Parent, EventArgs.Empty));
                var dialog = hm.Open<LoginDialog>();
                hm.Ui(() =>
                {
                    HotelMasterFixture.Get<TextBox>(dialog, "userNameTextBox").Text = "ladm";
                    HotelMasterFixture.Get<TextBox>(dialog, "passwordTextBox").Text = "pw";
                    HotelMasterFixture.Get<Button>(dialog, "okButton").PerformClick();
                });
                Assert.Equal("ladm", Globals.LoggedInUser.UserName);
                Assert.True(Menu("setupToolStripMenuItem").Enabled);
                Assert.Equal("ladm", hm.Ui(() => HotelMasterFixture.Get<Label>(HotelMasterFixture.Get<MainForm>(hm.Parent, "aac"), "userNameLabel").Text));
                hm.Ui(() => hm.Parent.logInToolStripMenuItem_Click(hm.Parent, EventArgs.Empty));
                Assert.Null(Globals.LoggedInUser);
                Assert.False(Menu("setupToolStripMenuItem").Enabled);
            });
        }

        [Fact]
        public void LogInRefusesAWrongPassword()
        {
            WithSecurity("wadm", () =>
            {
                hm.Ui(() => hm.Parent.logInToolStripMenuItem_Click(hm.Parent, EventArgs.Empty));
                var dialog = hm.Open<LoginDialog>();
                hm.Messages();
                hm.Ui(() =>
                {
                    HotelMasterFixture.Get<TextBox>(dialog, "userNameTextBox").Text = "wadm";
                    HotelMasterFixture.Get<TextBox>(dialog, "passwordTextBox").Text = "wrong";
                    HotelMasterFixture.Get<Button>(dialog, "okButton").PerformClick();
                });
                Assert.Contains("Log In: The user name or password is not correct.", hm.Messages());
                Assert.Null(Globals.LoggedInUser);
                hm.Ui(() => HotelMasterFixture.Get<Button>(dialog, "cancelButton").PerformClick());
            });
        }

        [Fact]
        public void HotelInformationSavesTheName()
        {
            hm.Ui(() => HotelMasterFixture.Call(hm.Parent, "mnuHotelInfo_Click", hm.Parent, EventArgs.Empty));
            var dialog = hm.Open<CompanyInfoDialog>();
            hm.Ui(() =>
            {
                var fields = HotelMasterFixture.Get<TextBox[]>(dialog, "fieldTextBoxes");
                fields[0].Text = "Harbour Inn";
                fields[3].Text = "Portree";
                HotelMasterFixture.Get<Button>(dialog, "saveButton").PerformClick();
            });
            using (var db = new HMLinqSQLDataContext())
                Assert.Equal("Portree", db.GlobalConstants.Single(g => g.KennelName == "Harbour Inn").Town);
            Assert.Equal("HotelMaster - Harbour Inn", hm.Parent.Text);
            Assert.Null(hm.Open<CompanyInfoDialog>());
            Assert.True(Menu("setupToolStripMenuItem").Enabled);
        }

        [Fact]
        public void HotelInformationNeedsAName()
        {
            hm.Ui(() => HotelMasterFixture.Call(hm.Parent, "mnuHotelInfo_Click", hm.Parent, EventArgs.Empty));
            var dialog = hm.Open<CompanyInfoDialog>();
            hm.Messages();
            hm.Ui(() =>
            {
                HotelMasterFixture.Get<TextBox[]>(dialog, "fieldTextBoxes")[0].Text = " ";
                HotelMasterFixture.Get<Button>(dialog, "saveButton").PerformClick();
            });
            Assert.Contains("Hotel Information: Please enter the hotel name.", hm.Messages());
            hm.Ui(() => HotelMasterFixture.Get<Button>(dialog, "cancelButton").PerformClick());
        }

        [Fact]
        public void SetupChainGoingBackFromRateCardsKeepsTheMainScreenDisabled()
        {
            hm.Ui(() => hm.Parent.editRateCodesToolStripMenuItem_Click(hm.Parent, EventArgs.Empty));
            var codes = hm.Open<RateCodeListDialog>();
            hm.Ui(() => HotelMasterFixture.Call(codes, "forwardButton_Click", codes, EventArgs.Empty));
            hm.Ui(() => HotelMasterFixture.Get<Button>(hm.Open<RateCardListDialog>(), "wizardCloseButton").PerformClick());
            var back = hm.Open<RateCodeListDialog>();
            Assert.NotSame(codes, back);
            var main = HotelMasterFixture.Get<MainForm>(hm.Parent, "aac");
            Assert.False(hm.Ui(() => main.Enabled));
            hm.Ui(() => HotelMasterFixture.Get<Button>(back, "cancelButton").PerformClick());
            Assert.True(hm.Ui(() => main.Enabled));
        }

        // Restarting the web booking countdown leaves one timer ticking once a second.
        [Fact]
        public void WebBookingTimerRestartedTwiceTicksOncePerSecond()
        {
            int recur = Globals.WebBookSyncRecur;
            Globals.WebBookSyncRecur = 60;
            try
            {
                hm.Ui(() => { hm.Parent.TriggerWebBookTimer(); hm.Parent.TriggerWebBookTimer(); });
                System.Threading.Thread.Sleep(3500);
                Assert.InRange(hm.Ui(() => HotelMasterFixture.Get<int>(hm.Parent, "tickCount")), 1, 4);
            }
            finally
            {
                hm.Ui(() => HotelMasterFixture.Get<Timer>(hm.Parent, "sysCheckTimer").Dispose());
                Globals.WebBookSyncRecur = recur;
            }
        }

        [Fact]
        public void MainScreenOpensInsideTheParent()
        {
            var main = HotelMasterFixture.Get<MainForm>(hm.Parent, "aac");
            Assert.Same(hm.Parent, hm.Ui(() => main.MdiParent));
            Assert.Equal(new System.Drawing.Point(hm.Parent.ChildFormXCoord, hm.Parent.ChildFormYCoord), hm.Ui(() => main.Location));
        }
    }
}
