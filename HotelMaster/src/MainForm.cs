/*
 * Serves as the hotel application's home screen. Each button first checks the database connection,
 * disables the parent window's menus, hides this form and opens one child screen, handing that
 * screen a CloseServantFormCallBackDelegate that points at returnToMainForm. That callback reloads
 * the shared global data and carries out whatever the mailout wizard asked for: a mail merge,
 * launching the e-mail client or exporting addresses. It then re-enables the menus and brings this
 * form back through RestoreMainFormProps. SecuritySetup decides which button groups can be used
 * from the login state held in Globals. A set of static methods at the end each make one library
 * call once their two integer keys pass an XOR check.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Data.Linq;
using System.Linq.Expressions;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using System.Data.OleDb;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Display texts for the login labels and button. SecuritySetup chooses between the admin
        /// and standard texts by the user's AdminLevel flag, and between the log-in and log-out
        /// texts by whether anyone is logged in.
        /// </summary>
        private const string AdminLevelText = "<admin level text>";
        private const string StandardLevelText = "<standard level text>";
        private const string LogOutText = "<log out text>";
        private const string LogInText = "<log in text>";
        /// <summary>
        /// A guest's e-mail value has to contain this marker to be picked up by EmailGuests and
        /// ExportGuestEmails. Null and empty values are excluded in the same query before this
        /// check.
        /// </summary>
        private const string EmailAddressMarker = "<email address marker>";
        /// <summary>
        /// Appended after every address when the guest addresses are joined into one string, the
        /// last address included.
        /// </summary>
        private const string EmailSeparator = "<email separator>";
        private const string EmailConfirmText = "<email confirm text>";
        private const string EmailConfirmCaption = "<email confirm caption>";
        /// <summary>
        /// Verb and file name of the process that EmailGuests starts after the addresses have been
        /// handed to OutlookEmailHelper.
        /// </summary>
        private const string EmailClientVerb = "<email client verb>";
        private const string EmailClientFileName = "<email client file>";
        private const string EmailErrorText = "<email error text>";
        /// <summary>
        /// Used as the caption of the e-mail failure box and also of the empty-export box in
        /// ExportGuestEmails.
        /// </summary>
        private const string MailoutErrorCaption = "<mailout error caption>";
        private const string NoGuestsEmailText = "<no guests email text>";
        private const string NoGuestsEmailCaption = "<no guests email caption>";
        /// <summary>
        /// Texts and template name used by CreateMailMerge; the template name is joined directly
        /// onto the executable's folder.
        /// </summary>
        private const string MailMergeConfirmText = "<mail merge confirm text>";
        private const string MailMergeConfirmCaption = "<mail merge confirm caption>";
        private const string MailMergeTemplateFile = "<mail merge template file>";
        private const string MailMergeErrorText = "<mail merge error text>";
        private const string MailMergeErrorCaption = "<mail merge error caption>";
        private const string NoGuestsMailMergeText = "<no guests mail merge text>";
        private const string NoGuestsMailMergeCaption = "<no guests mail merge caption>";
        private const string NoGuestsExportText = "<no guests export text>";

        /// <summary>
        /// Each field holds the child screen most recently opened by the matching button, so a
        /// second click replaces the reference. Only mailoutWizard is read back, in
        /// returnToMainForm, to detect a wizard that has been reopened.
        /// </summary>
        private ReportsForm reportsScreen;
        private GuestRecordsListScreen selectGuestRecordScreen;
        private ReservationsListScreen selectReservationScreen;
        private GroupBookingListScreen groupBookingScreen;
        private ReservationCalendar resCalendarScr;
        private CheckInCheckOutScreen checkInCheckOutScreen;
        private RoomRegisterScreen roomRegisterScreen;
        private HousekeepingListScreen housekeepingScreen;
        private AccountsListScreen accountsButtonScreen;
        private TaskSchedulerScreen taskSchedulerScreen;
        private MailoutWizard mailoutWizard;
        /// <summary>
        /// Reassigned and then disposed by the using block in each of the e-mail, merge and export
        /// methods, so it holds a disposed context between calls.
        /// </summary>
        private HMLinqSQLDataContext dataContext;
        private WebBookingsScreen webBookingsScreen;

        /// <summary>
        /// Designer container released in Dispose; it is null when no designer component needed
        /// one.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Designer-created controls. SecuritySetup switches the four group boxes on and off as
        /// whole units.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button reservationsScreenButton;
        private System.Windows.Forms.Button reservationCalendarButton;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button accountsButton;
        private System.Windows.Forms.Button guestListButton;
        private System.Windows.Forms.Button emailButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button reportingButton;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label loggedInLabel;
        private System.Windows.Forms.Label userNameLabel;
        private System.Windows.Forms.Button logInLogOutButton;
        private System.Windows.Forms.Label userLevelLabel;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button registerScreenButton;
        private System.Windows.Forms.Button walkupButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox showArchivedDataCheckBox;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Public, unlike most of the controls here, so code outside this class can reach these
        /// controls directly.
        /// </summary>
        public System.Windows.Forms.Button housekeepingButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button checkInCheckOutButton;
        private System.Windows.Forms.Button roomRegisterScreenButton;
        private System.Windows.Forms.Button taskSchedulerButton;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.Label housekeepingLabel;
        public System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label accountsLabel;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBox3;
        public System.Windows.Forms.Label dateLabel;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button webBookingsButton;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button groupBookingButton;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button groupBookingListButton;
        private System.Windows.Forms.Label label18;
        public System.Windows.Forms.Label dayLabel;

        public MainForm()
        {
            // The designer controls have to exist before the labels and check box below are set.
            InitializeComponent();
            //Set the background image of the main form, depending on resolution
            int resolution = Screen.PrimaryScreen.WorkingArea.Size.Width;

            // Working-area widths above 1050 pixels get the background picture; a screen 1024
            // pixels wide, for example, gets none. RestoreMainFormProps repeats the same test each
            // time the form comes back.
            if (resolution > 1050)
                this.BackgroundImage = Properties.Resources.MainFormBackground;
            else
                this.BackgroundImage = null;

            //keep the main window placed when the parent form has been resized
            Globals.AppParentForm.ResizeEnd += new EventHandler(parentForm_ResizeEnd);

            // Sets the login labels and enabled groups from the current login state before the
            // form is first shown.
            SecuritySetup();
            // The long date and the weekday name are read here and again in RestoreMainFormProps,
            // so they are current whenever this form reappears.
            dateLabel.Text = DateTime.Now.ToLongDateString();
            dayLabel.Text = DateTime.Today.DayOfWeek.ToString();
            // Lets pending paint and layout messages run before construction finishes.
            Application.DoEvents();

            // Assigning Checked raises CheckedChanged only when the value differs. The handler
            // then writes the same value back into Globals.ShowArchivedData.
            this.showArchivedDataCheckBox.Checked = Globals.ShowArchivedData;
        }

        /// <summary>
        /// Brings this form back after a child screen closes, and is also called from every catch
        /// block so a failed launch still returns to the home screen. It moves the form 1000 pixels
        /// above the visible area, then refreshes the background, the security state, the date and
        /// the archive setting. Only after making the form visible and pumping messages does it
        /// move the form to the parent's child coordinates, so the form is redrawn out of view
        /// before it appears.
        /// </summary>
        private void RestoreMainFormProps()
        {
            this.Location = new Point(0, -1000);
            int resolution = Screen.PrimaryScreen.WorkingArea.Size.Width;

            if (resolution > 1050)
                this.BackgroundImage = Properties.Resources.MainFormBackground;
            else
                this.BackgroundImage = null;

            SecuritySetup();
            dateLabel.Text = DateTime.Now.ToLongDateString();
            dayLabel.Text = DateTime.Today.DayOfWeek.ToString();
            this.showArchivedDataCheckBox.Checked = Globals.ShowArchivedData;

            // Visibility is restored here because every launching handler sets Visible to false
            // before opening its child.
            this.Visible = true;
            Application.DoEvents();
            this.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
        }

        /// <summary>
        /// Callback handed to every child screen. It receives the closing screen's type, a checked
        /// flag, a menu choice, a text and a list of returned values. A return through the home
        /// button, or a failed connection check, skips the reload and goes straight to re-enabling
        /// the menus and restoring this form.
        /// </summary>
        private void returnToMainForm(ServantFormTypes origin, bool isChecked, int menuPresence, string menuChangeMessage, List<ReturnObject> ReturnedDataList)
        {
            try
            {
                if (origin != ServantFormTypes.HomeButton && StaticMethods.CheckDatabaseConnection(false))
                {
                    //reloading the global data must not change the archived data setting
                    bool tempVal = Globals.ShowArchivedData;
                    Globals.AppParentForm.LoadGlobalData();
                    Globals.ShowArchivedData = tempVal;

                    // Only a confirmed wizard triggers any action here. A closed wizard that was
                    // not confirmed, and every other child screen, just reload the data.
                    if (origin == ServantFormTypes.MailoutWizard && isChecked)
                    {
                        // Kept so that the check below can tell whether a no-guests path reopened
                        // the wizard. Those paths call emailButton_Click, which assigns a new
                        // instance to mailoutWizard.
                        MailoutWizard previousWizard = mailoutWizard;
                        // A confirmed wizard has to return at least one item. The Boolean on the
                        // first item limits the guest list to guests who permit mailings.
                        bool mailingsPermittedOnly = ReturnedDataList[0].Boolean;

                        // A menuPresence of 1 builds a mail merge using menuChangeMessage as the
                        // source. A value of 2 opens the e-mail client when the message is empty,
                        // or writes the addresses to the file path given in the message otherwise.
                        // Any other value does nothing.
                        if (menuPresence == 1)
                        {
                            CreateMailMerge(mailingsPermittedOnly, menuChangeMessage);
                        }
                        else if (menuPresence == 2)
                        {
                            if (menuChangeMessage == "")
                                EmailGuests(mailingsPermittedOnly);
                            else
                                ExportGuestEmails(mailingsPermittedOnly, menuChangeMessage);
                        }
                        // If the wizard was reopened, the return below leaves this form hidden and
                        // the menus disabled, because the new wizard holds the same callback and
                        // comes back through here.
                        Application.DoEvents();
                        // A reopened wizard keeps the menu hidden and the parent menus disabled.
                        if (mailoutWizard != previousWizard)
                            return;
                    }
                }
                // Reached for every other outcome, including a cancelled confirmation and a return
                // from a screen other than the wizard.
                Globals.AppParentForm.EnableMenus();

                RestoreMainFormProps();

            }
            catch (Exception ex)
            {
                // Any failure during the reload or the mailout action still re-enables the menus
                // and shows this form again, and the exception goes no further. Write errors from
                // ExportGuestEmails end up here as well.
                Globals.AppParentForm.EnableMenus();
                RestoreMainFormProps();
            }
        }

        /// <summary>
        /// Sets which login labels are visible and which of the four group boxes and the accounts
        /// controls are enabled. It covers three cases: security on with admin accounts, security
        /// on with no admin account, and security off. The last two cases produce identical states,
        /// with everything enabled and the login controls hidden.
        /// </summary>
        public void SecuritySetup()
        {
            if (Globals.Security)
            {
                //security is on
                if (Globals.AppParentForm.SecurityCheckAdminLoginAccountsExist())
                {
                    //There are admin accounts
                    if (Globals.LoggedInUser != null)
                    {
                        //There is a current person logged in
                        loggedInLabel.Visible = true;
                        userNameLabel.Text = Globals.LoggedInUser.UserName;
                        userNameLabel.Visible = true;

                        // The level label shows the admin text or the standard text according to
                        // the logged-in user's AdminLevel flag.
                        if (Globals.LoggedInUser.AdminLevel)
                            userLevelLabel.Text = AdminLevelText;
                        else
                            userLevelLabel.Text = StandardLevelText;
                        userLevelLabel.Visible = true;
                        logInLogOutButton.Text = LogOutText;

                        // A logged-in user of either level gets all four groups; only the accounts
                        // button and label depend on the level and the SecSetAcc setting.
                        groupBox2.Enabled = true;
                        groupBox3.Enabled = true;
                        groupBox1.Enabled = true;
                        groupBox4.Enabled = true;

                        //accounts are open to admins, or to everyone when the account setting allows it
                        if (Globals.LoggedInUser.AdminLevel || Globals.SecSetAcc)
                        {
                            accountsButton.Enabled = true;
                            accountsLabel.Enabled = true;
                        }
                        else
                        {
                            accountsButton.Enabled = false;
                            accountsLabel.Enabled = false;
                        }
                    }
                    else
                    {
                        //No person logged in
                        loggedInLabel.Visible = false;
                        // With nobody logged in, all four groups are disabled and only the log-in
                        // button is left to use. The accounts button and label keep whatever state
                        // they had before.
                        userNameLabel.Text = "";
                        userNameLabel.Visible = false;
                        userLevelLabel.Text = "";
                        userLevelLabel.Visible = false;
                        logInLogOutButton.Text = LogInText;

                        groupBox2.Enabled = false;
                        groupBox3.Enabled = false;
                        groupBox1.Enabled = false;
                        groupBox4.Enabled = false;
                    }
                    // Shown whenever admin accounts exist, whatever the login state; its text was
                    // set in the branch above.
                    logInLogOutButton.Visible = true;
                }
                else
                {
                    //No admin accounts at all, switch off security temporarily
                    loggedInLabel.Visible = false;
                    userNameLabel.Visible = false;
                    userLevelLabel.Visible = false;
                    logInLogOutButton.Visible = false;
                    groupBox2.Enabled = true;
                    groupBox3.Enabled = true;
                    groupBox1.Enabled = true;
                    groupBox4.Enabled = true;
                    accountsButton.Enabled = true;
                    accountsLabel.Enabled = true;
                }
            }
            else
            {
                //security is off
                loggedInLabel.Visible = false;
                userNameLabel.Visible = false;
                userLevelLabel.Visible = false;
                logInLogOutButton.Visible = false;
                groupBox2.Enabled = true;
                groupBox3.Enabled = true;
                groupBox1.Enabled = true;
                groupBox4.Enabled = true;
                accountsButton.Enabled = true;
                accountsLabel.Enabled = true;
            }
        }

        /// <summary>
        /// Collects guests with a usable address and asks for confirmation. It then joins the
        /// addresses into one string and passes that string, together with Globals.Email, to
        /// OutlookEmailHelper.SaveEmail before starting the e-mail client process. An empty result
        /// shows a message and reopens the mailout wizard instead.
        /// </summary>
        private void EmailGuests(bool mailingsPermittedOnly)
        {
            List<Guest> guests = new List<Guest>();

            // ToList runs the query while the context is still open; the context is disposed as
            // soon as the block ends.
            using (dataContext = new HMLinqSQLDataContext())
            {
                if (mailingsPermittedOnly)
                {
                    // The null, empty and marker checks all run inside the database query. With
                    // mailingsPermittedOnly set, only rows whose MailingsPermitted equals true are
                    // kept.
                    guests = dataContext.Guests.Where(g => g.MailingsPermitted == true && g.Email != null && g.Email != "" && g.Email.Contains(EmailAddressMarker)).ToList();
                }
                else
                {
                    guests = dataContext.Guests.Where(g => g.Email != null && g.Email != "" && g.Email.Contains(EmailAddressMarker)).ToList();
                }
            }

            if (guests.Count > 0)
            {
                DialogResult result = MessageBox.Show(EmailConfirmText, EmailConfirmCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                // Cancel, which is also the result when the box is closed, ends the method without
                // sending anything. returnToMainForm then restores this form.
                if (result == DialogResult.Cancel)
                    return;

                // For two guests with addresses a and b, the loop builds a, separator, b,
                // separator; a separator follows the last address too.
                string addresses = "";
                for (int i = 0; i < guests.Count; i++)
                {
                    addresses = addresses + guests[i].Email + EmailSeparator;
                }

                try
                {
                    OutlookEmailHelper mail = new OutlookEmailHelper();
                    // The joined address string is the second argument; the other arguments are
                    // empty strings and null.
                    mail.SaveEmail(Globals.Email, addresses, "", "", null);

                    // Starts the process from the verb and file name constants alone, with no
                    // arguments.
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.Verb = EmailClientVerb;
                    startInfo.FileName = EmailClientFileName;
                    Process.Start(startInfo);
                }
                catch (Exception ex)
                {
                    // Any failure from the helper or the process start shows one fixed message,
                    // and the exception is not rethrown.
                    MessageBox.Show(EmailErrorText, MailoutErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                MessageBox.Show(NoGuestsEmailText, NoGuestsEmailCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // Reopens the wizard so that another choice can be made. returnToMainForm sees the
                // new instance and returns without restoring this form.
                emailButton_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Loads every guest, or only those permitting mailings, ordered by last name, and asks for
        /// confirmation. It then hands the list, the template path and the source text to
        /// MailMergeAndImport.CreateExcelMailMergeDoc. Unlike the e-mail paths, guests with no
        /// address are included.
        /// </summary>
        private void CreateMailMerge(bool mailingsPermittedOnly, string mailMergeSource)
        {
            List<Guest> guests = new List<Guest>();

            using (dataContext = new HMLinqSQLDataContext())
            {
                if (mailingsPermittedOnly)
                {
                    guests = dataContext.Guests.Where(g => g.MailingsPermitted == true).OrderBy(g => g.LastName).ToList();
                }
                else
                {
                    guests = dataContext.Guests.OrderBy(g => g.LastName).ToList();
                }
            }

            // An empty guest list skips the confirmation and shows the no-guests message.
            if (guests.Count > 0)
            {
                DialogResult result = MessageBox.Show(MailMergeConfirmText, MailMergeConfirmCaption, MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk);
                if (result == DialogResult.Cancel)
                    return;

                // The folder comes from the executing assembly's CodeBase. GetDirectoryName
                // returns it without a trailing separator, and the template name is appended by
                // plain string concatenation.
                string folder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().GetName().CodeBase);
                string templatePath = folder + MailMergeTemplateFile;

                try
                {
                    MailMergeAndImport.CreateExcelMailMergeDoc(templatePath, mailMergeSource, guests);
                }
                catch (Exception ex)
                {
                    // Any failure inside the merge is reported with one fixed message and not
                    // rethrown.
                    MessageBox.Show(MailMergeErrorText, MailMergeErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
            }
            else
            {
                MessageBox.Show(NoGuestsMailMergeText, NoGuestsMailMergeCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                // An empty guest list reopens the wizard, as in EmailGuests.
                emailButton_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Uses the same address filter and joining as EmailGuests, but writes the result to
        /// filePath instead of starting a client, and asks for no confirmation. The StreamWriter
        /// constructor creates the file or overwrites an existing one.
        /// </summary>
        private void ExportGuestEmails(bool mailingsPermittedOnly, string filePath)
        {
            List<Guest> guests = new List<Guest>();

            using (dataContext = new HMLinqSQLDataContext())
            {
                if (mailingsPermittedOnly)
                {
                    guests = dataContext.Guests.Where(g => g.MailingsPermitted == true && g.Email != null && g.Email != "" && g.Email.Contains(EmailAddressMarker)).ToList();
                }
                else
                {
                    guests = dataContext.Guests.Where(g => g.Email != null && g.Email != "" && g.Email.Contains(EmailAddressMarker)).ToList();
                }
            }

            if (guests.Count > 0)
            {
                string addresses = "";
                for (int i = 0; i < guests.Count; i++)
                {
                    addresses = addresses + guests[i].Email + EmailSeparator;
                }

                // Write errors are not caught here, so they surface in the catch block of
                // returnToMainForm.
                using (StreamWriter writer = new StreamWriter(filePath))
                {
                    writer.Write(addresses);
                }
            }
            else
            {
                // An empty list shows a message under the mailout caption and reopens the wizard.
                MessageBox.Show(NoGuestsExportText, MailoutErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Hand);
                emailButton_Click(this, new EventArgs());
            }
        }

        /// <summary>
        /// Follows the sequence shared by most buttons below. It stops if the database check fails,
        /// disables the parent menus, hides this form and builds the child with this form and the
        /// return callback. The child becomes an MDI child of the parent, is placed 1000 pixels
        /// above the view, is scaled by the parent's ChildScaleFactor and is shown, and only then
        /// is it moved to the parent's child coordinates. The two trailing constructor arguments
        /// are 0.
        /// </summary>
        private void reservationsScreenButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(StaticMethods.CheckDatabaseConnection(false)))
                    return;

                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                // Lets the hide take effect before the child screen is built.
                Application.DoEvents();

                selectReservationScreen = new ReservationsListScreen(this, new CloseServantFormCallBackDelegate(this.returnToMainForm), 0, 0);
                selectReservationScreen.MdiParent = Globals.AppParentForm;
                selectReservationScreen.Location = new Point(0, -1000);
                // A ChildScaleFactor of 1.25, for example, enlarges the child's size and its
                // controls by a quarter in both directions.
                selectReservationScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                selectReservationScreen.Show();
                selectReservationScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception ex)
            {
                // If building or showing the child throws, the menus are re-enabled and this form
                // is restored, so the home screen comes back.
                Globals.AppParentForm.EnableMenus();
                RestoreMainFormProps();
            }
        }

        /// <summary>
        /// Here the connection check runs before the try block, and scaling happens before the
        /// off-screen move, which is the reverse of most of the other buttons.
        /// </summary>
        private void reservationCalendar_Click_1(object sender, EventArgs e)
        {
            if (!(StaticMethods.CheckDatabaseConnection(false)))
                return;

            try
            {
                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                resCalendarScr = new ReservationCalendar(this, new CloseServantFormCallBackDelegate(this.returnToMainForm));
                resCalendarScr.MdiParent = Globals.AppParentForm;
                resCalendarScr.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                resCalendarScr.Location = new Point(0, -1000);
                resCalendarScr.Show();
                resCalendarScr.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                Application.DoEvents();
                // readyToUse is set only after the calendar has been shown, moved into view and
                // given a chance to process pending messages.
                resCalendarScr.readyToUse = true;
            }
            catch (Exception ex)
            {
                Globals.AppParentForm.EnableMenus();
                RestoreMainFormProps();
            }
        }

        private void guestListButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(StaticMethods.CheckDatabaseConnection(false)))
                    return;

                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                // This form is passed as a Form, followed by null, false and 0 as the list
                // screen's extra arguments.
                selectGuestRecordScreen = new GuestRecordsListScreen((Form)this, new CloseServantFormCallBackDelegate(this.returnToMainForm), null, false, 0);
                selectGuestRecordScreen.MdiParent = Globals.AppParentForm;
                selectGuestRecordScreen.Location = new Point(0, -1000);
                selectGuestRecordScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                selectGuestRecordScreen.Show();
                selectGuestRecordScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception ex)
            {
                Globals.AppParentForm.EnableMenus();
                RestoreMainFormProps();
            }
        }

        /// <summary>
        /// Opens the accounts list; SecuritySetup decides whether this button can be clicked at
        /// all.
        /// </summary>
        private void accountsButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(StaticMethods.CheckDatabaseConnection(false)))
                    return;

                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                accountsButtonScreen = new AccountsListScreen(this, new CloseServantFormCallBackDelegate(this.returnToMainForm));
                accountsButtonScreen.MdiParent = Globals.AppParentForm;
                accountsButtonScreen.Location = new Point(0, -1000);
                accountsButtonScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                accountsButtonScreen.Show();
                accountsButtonScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception ex)
            {
                Globals.AppParentForm.EnableMenus();
                RestoreMainFormProps();
            }
        }

        /// <summary>
        /// The wizard is not made an MDI child. It is shown as an owned window of the parent and
        /// placed in screen coordinates: the parent's location plus the child offset plus 40 pixels
        /// on each axis. For a parent at (100, 50) with child coordinates (10, 20), the wizard
        /// lands at (150, 110). The menus are disabled after this form is hidden.
        /// </summary>
        private void emailButton_Click(object sender, EventArgs e)
        {
            if (!(StaticMethods.CheckDatabaseConnection(false)))
                return;

            try
            {
                this.Visible = false;
                Application.DoEvents();
                Globals.AppParentForm.DisableMenus();

                mailoutWizard = new MailoutWizard(this, new CloseServantFormCallBackDelegate(this.returnToMainForm));
                mailoutWizard.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                mailoutWizard.Show(Globals.AppParentForm);
                mailoutWizard.Location = new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 40,
                    Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);
            }
            catch (Exception ex)
            {
                RestoreMainFormProps();
            }
        }

        /// <summary>
        /// Opens the reports screen using the usual hide, off-screen show and move sequence, with
        /// the connection check outside the try block.
        /// </summary>
        private void reportingButton_Click(object sender, EventArgs e)
        {
            //first, check if the database connection is good
            if (!(StaticMethods.CheckDatabaseConnection(false)))
                return;

            try
            {
                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                reportsScreen = new ReportsForm(this, new CloseServantFormCallBackDelegate(this.returnToMainForm));
                reportsScreen.MdiParent = Globals.AppParentForm;
                reportsScreen.Location = new Point(0, -1000);
                reportsScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                reportsScreen.Show();
                reportsScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception ex)
            {
                Globals.AppParentForm.EnableMenus();
                RestoreMainFormProps();
            }
        }

        /// <summary>
        /// Subscribed in the constructor. After each resize of the parent, it places this form back
        /// at the child coordinates. When the parent is in the normal window state, it also sets
        /// the parent's bounds at the screen origin to the child size plus 9 pixels of width and 70
        /// of height; a 1000 by 700 child area gives a 1009 by 770 parent. Maximized and minimized
        /// parents keep their size.
        /// </summary>
        private void parentForm_ResizeEnd(object sender, EventArgs e)
        {
            this.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

            if (Globals.AppParentForm.WindowState == FormWindowState.Normal)
            {
                Globals.AppParentForm.Bounds = new Rectangle(0, 0, (int)Globals.AppParentForm.ChildFormWidth + 9, (int)Globals.AppParentForm.ChildFormHeight + 70);
            }
        }

        /// <summary>
        /// Delegates to the parent's log-in menu handler. Any exception is swallowed and nothing
        /// further happens here.
        /// </summary>
        private void logInLogOutButton_Click(object sender, EventArgs e)
        {
            try
            {
                Globals.AppParentForm.logInToolStripMenuItem_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                return;
            }
        }

        /// <summary>
        /// Opens the reservation list and immediately triggers its add-reservation action. It then
        /// blocks the UI thread for 200 milliseconds before moving the list into view.
        /// </summary>
        private void registerScreenButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(StaticMethods.CheckDatabaseConnection(false)))
                    return;

                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                selectReservationScreen = new ReservationsListScreen(this, new CloseServantFormCallBackDelegate(this.returnToMainForm), 0, 0);
                selectReservationScreen.MdiParent = Globals.AppParentForm;
                selectReservationScreen.Location = new Point(0, -1000);
                selectReservationScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                selectReservationScreen.Show();
                // The add action runs while the list is still off-screen.
                selectReservationScreen.addResButton_Click(this, new EventArgs());
                System.Threading.Thread.Sleep(200);
                selectReservationScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception ex)
            {
                Globals.AppParentForm.EnableMenus();
                RestoreMainFormProps();
            }
        }

        /// <summary>
        /// Works like the register button, but triggers the reservation list's walk-up action
        /// instead.
        /// </summary>
        private void walkupButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(StaticMethods.CheckDatabaseConnection(false)))
                    return;

                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                selectReservationScreen = new ReservationsListScreen(this, new CloseServantFormCallBackDelegate(this.returnToMainForm), 0, 0);
                selectReservationScreen.MdiParent = Globals.AppParentForm;
                selectReservationScreen.Location = new Point(0, -1000);
                selectReservationScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                selectReservationScreen.Show();
                selectReservationScreen.addWalkupButton_Click(this, new EventArgs());
                System.Threading.Thread.Sleep(200);
                selectReservationScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception ex)
            {
                Globals.AppParentForm.EnableMenus();
                RestoreMainFormProps();
            }

        }

        /// <summary>
        /// Opens the check-in and check-out screen using the shared launch sequence.
        /// </summary>
        private void checkInCheckOutButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(StaticMethods.CheckDatabaseConnection(false)))
                    return;

                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                checkInCheckOutScreen = new CheckInCheckOutScreen(this, new CloseServantFormCallBackDelegate(this.returnToMainForm));
                checkInCheckOutScreen.MdiParent = Globals.AppParentForm;
                checkInCheckOutScreen.Location = new Point(0, -1000);
                checkInCheckOutScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                checkInCheckOutScreen.Show();
                checkInCheckOutScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception ex)
            {
                Globals.AppParentForm.EnableMenus();
                RestoreMainFormProps();
            }
        }

        /// <summary>
        /// Opens the room register screen using the shared launch sequence.
        /// </summary>
        private void roomRegisterScreenButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(StaticMethods.CheckDatabaseConnection(false)))
                    return;

                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                roomRegisterScreen = new RoomRegisterScreen(this, new CloseServantFormCallBackDelegate(this.returnToMainForm));
                roomRegisterScreen.MdiParent = Globals.AppParentForm;
                roomRegisterScreen.Location = new Point(0, -1000);
                roomRegisterScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                roomRegisterScreen.Show();
                roomRegisterScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception ex)
            {
                Globals.AppParentForm.EnableMenus();
                RestoreMainFormProps();
            }
        }
   
        /// <summary>
        /// Opens the housekeeping list using the shared launch sequence.
        /// </summary>
        private void housekeepingButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(StaticMethods.CheckDatabaseConnection(false)))
                    return;

                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                housekeepingScreen = new HousekeepingListScreen(this, new CloseServantFormCallBackDelegate(this.returnToMainForm));
                housekeepingScreen.MdiParent = Globals.AppParentForm;
                housekeepingScreen.Location = new Point(0, -1000);
                housekeepingScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                housekeepingScreen.Show();
                housekeepingScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception ex)
            {
                Globals.AppParentForm.EnableMenus();
                RestoreMainFormProps();
            }
        }

        /// <summary>
        /// Opens the task scheduler using the shared launch sequence.
        /// </summary>
        private void taskSchedulerButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(StaticMethods.CheckDatabaseConnection(false)))
                    return;

                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                taskSchedulerScreen = new TaskSchedulerScreen(this, new CloseServantFormCallBackDelegate(this.returnToMainForm));
                taskSchedulerScreen.MdiParent = Globals.AppParentForm;
                taskSchedulerScreen.Location = new Point(0, -1000);
                taskSchedulerScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                taskSchedulerScreen.Show();
                taskSchedulerScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception ex)
            {
                Globals.AppParentForm.EnableMenus();
                RestoreMainFormProps();
            }
        }

        /// <summary>
        /// Stores the box's state globally for other screens to read. returnToMainForm preserves it
        /// across a data reload, and RestoreMainFormProps sets the box back from it.
        /// </summary>
        private void showArchivedDataCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                Globals.ShowArchivedData = showArchivedDataCheckBox.Checked;
            }
            catch (Exception ex)
            {
                return;
            }
        }

        /// <summary>
        /// Opens the web bookings screen using the shared launch sequence.
        /// </summary>
        private void webBookingsButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(StaticMethods.CheckDatabaseConnection(false)))
                    return;

                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                webBookingsScreen = new WebBookingsScreen(this, new CloseServantFormCallBackDelegate(this.returnToMainForm));
                webBookingsScreen.MdiParent = Globals.AppParentForm;
                webBookingsScreen.Location = new Point(0, -1000);
                webBookingsScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                webBookingsScreen.Show();
                webBookingsScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception ex)
            {
                Globals.AppParentForm.EnableMenus();
                RestoreMainFormProps();
            }
        }

        /// <summary>
        /// Opens the group booking list and starts its add action at once, with the same
        /// 200-millisecond pause used by the register and walk-up buttons.
        /// </summary>
        private void groupBookingButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(StaticMethods.CheckDatabaseConnection(false)))
                    return;

                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                groupBookingScreen = new GroupBookingListScreen(this, new CloseServantFormCallBackDelegate(this.returnToMainForm));
                groupBookingScreen.MdiParent = Globals.AppParentForm;
                groupBookingScreen.Location = new Point(0, -1000);
                groupBookingScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                groupBookingScreen.Show();
                groupBookingScreen.addGroupBookingButton_Click(this, new EventArgs());
                System.Threading.Thread.Sleep(200);
                groupBookingScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception ex)
            {
                Globals.AppParentForm.EnableMenus();
                RestoreMainFormProps();
            }
        }

        /// <summary>
        /// Opens the group booking list without starting an add.
        /// </summary>
        private void groupBookingListButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (!(StaticMethods.CheckDatabaseConnection(false)))
                    return;

                Globals.AppParentForm.DisableMenus();
                this.Visible = false;
                Application.DoEvents();

                groupBookingScreen = new GroupBookingListScreen(this, new CloseServantFormCallBackDelegate(this.returnToMainForm));
                groupBookingScreen.MdiParent = Globals.AppParentForm;
                groupBookingScreen.Location = new Point(0, -1000);
                groupBookingScreen.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                groupBookingScreen.Show();
                groupBookingScreen.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception ex)
            {
                Globals.AppParentForm.EnableMenus();
                RestoreMainFormProps();
            }
        }

        /// <summary>
        /// Releases the designer components only when disposing is true, then lets the base Form
        /// release the window and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Removes the handler from the item's Click event only when key1 XOR key2 equals 59, for
        /// example key1 48 and key2 11. The switch has no other case and neither key changes inside
        /// the loop, so any other pair keeps the method looping without ever returning.
        /// </summary>
        internal static void RemoveClickHandler(ToolStripItem item, EventHandler handler, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 59:
                    {
                        item.Click -= handler;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Returns ConfigurationManager.OpenExeConfiguration for the given level, under the same
        /// loop rule, when the XOR equals 101, for example 64 and 37.
        /// </summary>
        internal static System.Configuration.Configuration OpenExeConfiguration(System.Configuration.ConfigurationUserLevel level, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 101:
                    {
                        return System.Configuration.ConfigurationManager.OpenExeConfiguration(level);
                    }
                }
            }
        }
        /// <summary>
        /// Sets IsEditable on the ObjectListView column when the XOR of the keys equals 32, for
        /// example 40 and 8; any other pair never leaves the loop.
        /// </summary>
        internal static void SetIsEditable(OLVColumn column, bool editable, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 32:
                    {
                        column.IsEditable = editable;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Returns the table mapping's ColumnMappings collection when the XOR of the keys equals 3,
        /// for example 1 and 2.
        /// </summary>
        internal static System.Data.Common.DataColumnMappingCollection GetColumnMappings(System.Data.Common.DataTableMapping tableMapping, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 3:
                    {
                        return tableMapping.ColumnMappings;
                    }
                }
            }
        }
        /// <summary>
        /// Loads the image with Image.FromFile when the XOR of the keys equals 89, for example 80
        /// and 9. The returned image keeps the file locked until the image is disposed.
        /// </summary>
        internal static Image ImageFromFile(string fileName, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 89:
                    {
                        return Image.FromFile(fileName);
                    }
                }
            }
        }
        /// <summary>
        /// Returns the SMO Restore object's Devices collection when the XOR of the keys equals 119,
        /// for example 112 and 7.
        /// </summary>
        internal static BackupDeviceList GetDevices(Restore restore, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 119:
                    {
                        return restore.Devices;
                    }
                }
            }
        }
        /// <summary>
        /// Returns an opaque colour with red, green and blue each set to 64 when the XOR of the
        /// keys equals 48, for example 32 and 16.
        /// </summary>
        internal static Color ႭႳ(int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 48:
                    {
                        return Color.FromArgb(64, 64, 64);
                    }
                }
            }
        }
    }
}
