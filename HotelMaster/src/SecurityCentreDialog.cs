/*
 * Lets a user manage login accounts: it loads them through a LINQ to SQL context into a list view,
 * edits one at a time in the username, password and permission fields, and saves or deletes it
 * through the same context. refreshUserLoginList builds a fresh context, the entity list and the
 * display rows, and every successful save or delete ends by calling it again. The list view shows
 * SecurityRow objects, and a selection maps a row back to its UserLogin by ID. The newLogin flag
 * tells the save handler whether to insert or update. On closing, the callback is told whether any
 * admin login was loaded.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace HotelMaster
{
    public partial class SecurityCentreDialog : Form
    {
        /// <summary>
        /// Called once by the Back button with the form type and the admin flag, after which the
        /// form disposes itself.
        /// </summary>
        private CloseServantFormCallBackDelegate masterFormCallBack;
        private Form parentForm;

        /// <summary>
        /// Entities loaded from linqDB at the last refresh. The save and delete handlers search
        /// this list for duplicate names and other admins, and selectedItem points into it when
        /// editing.
        /// </summary>
        private List<UserLogin> userLoginList;
        /// <summary>
        /// One display row per entry of userLoginList, in the same order. Each row carries its
        /// login's ID so a selection can be mapped back to the entity.
        /// </summary>
        private List<SecurityRow> securityRowList;
        private List<string> permissionsList;
        /// <summary>
        /// True from a New Login click until a row is selected or a save succeeds. While it is
        /// true, the save handler inserts a new login instead of updating selectedItem.
        /// </summary>
        private bool newLogin;
        private UserLogin selectedItem;
        /// <summary>
        /// Replaced on each refresh, and entities tracked by the earlier context are dropped with
        /// it. selectedItem is reset to null at that point.
        /// </summary>
        private HMLinqSQLDataContext linqDB;
        /// <summary>
        /// Set by refreshUserLoginList when any loaded login has AdminLevel; this is the value the
        /// Back button reports.
        /// </summary>
        private bool adminLoginExists;

        /// <summary>
        /// InitializeComponent must run first so the combo box and list view exist before they are
        /// filled. The permission items are loaded before the list, so a later selection can pick
        /// combo index 0 or 1.
        /// </summary>
        public SecurityCentreDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            InitializeComponent();
            this.parentForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;
            this.populatePermissionsList();
            refreshUserLoginList();
        }

        /// <summary>
        /// Fills the combo with two entries. displayUserLogin maps admins to index 1 and everyone
        /// else to index 0. The insert path in saveBTN_Click treats text equal to the second entry
        /// as admin.
        /// </summary>
        private void populatePermissionsList()
        {
            permissionsList = new List<string>();
            permissionsList.Add(ManageExtrasTasksDialog.GetString(907534054, 7));
            permissionsList.Add(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324913193, 8));

            // Cleared first so that calling this again does not duplicate the entries.
            permissionCMB.Items.Clear();

            foreach (string permissionStr in permissionsList)
            {
                permissionCMB.Items.Add(permissionStr);
            }
        }

        /// <summary>
        /// Setting the texts to empty raises the TextChanged handlers, which enable and colour the
        /// save button. The save button is reset only after those assignments, so it ends disabled.
        /// </summary>
        private void restoreFormVariables()
        {
            usernameTXT.Text = "";
            passwordTXT.Text = "";
            // Assigning null to Text on a drop-down list clears the selection. The index-changed
            // handler then sees -1 and returns early.
            permissionCMB.Text = null;
            usernameTXT.Enabled = false;
            passwordTXT.Enabled = false;
            permissionCMB.Enabled = false;

            saveBTN.Enabled = false;
            saveBTN.ForeColor = System.Drawing.Color.DarkSlateGray;
            deleteBTN.Enabled = false;
        }

        /// <summary>
        /// Called from the constructor and after save or delete attempts. Because a new context is
        /// created, any unsaved edits in the old context are discarded.
        /// </summary>
        private void refreshUserLoginList()
        {
            linqDB = new HMLinqSQLDataContext();
            selectedItem = null;
            restoreFormVariables();

            // One user name is left out of the list, so it can't be selected, edited or deleted
            // here.
            string hiddenUserName = StaticMethods.DecodeString(1276594362, 8);
            // Ordering descending on the boolean puts admin logins (true) ahead of the others.
            userLoginList = linqDB.UserLogins
                .Where(userLogin => userLogin.UserName != hiddenUserName)
                .OrderByDescending(userLogin => userLogin.AdminLevel)
                .ToList();

            securityRowList = new List<SecurityRow>();
            adminLoginExists = false;

            foreach (UserLogin userLogin in userLoginList)
            {
                // Any single admin login sets the flag. It is never cleared inside the loop, only
                // reset just above it.
                if (userLogin.AdminLevel)
                    adminLoginExists = true;

                // PerLevel holds one of two display strings chosen from AdminLevel. ID is what the
                // selection handler uses to find the entity again.
                SecurityRow securityRow = new SecurityRow();
                securityRow.ID = userLogin.ID;
                securityRow.Login = userLogin.UserName;
                securityRow.Password = userLogin.Password;
                if (userLogin.AdminLevel)
                    securityRow.PerLevel = HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324913188, 5);
                else
                    securityRow.PerLevel = ManageExtrasTasksDialog.GetString(907534057, 8);
                securityRowList.Add(securityRow);
            }

            // SetObjects replaces the list view's contents with the newly built rows.
            SecurityUserListOLV.SetObjects(securityRowList);
        }

        /// <summary>
        /// Clears the fields and the selection first. The cleared selection reports index -1, which
        /// the selection handler ignores, so it cannot set newLogin back to false.
        /// </summary>
        private void newLoginBTN_Click(object sender, EventArgs e)
        {
            try
            {
                restoreFormVariables();
                SecurityUserListOLV.SelectedIndex = -1;

                usernameTXT.Enabled = true;
                passwordTXT.Enabled = true;
                permissionCMB.Enabled = true;

                // Set after the field reset, so the next save inserts a new UserLogin rather than
                // updating an existing one.
                newLogin = true;
                usernameTXT.Focus();

            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Acts only when a row is selected; deselecting leaves the fields and flags as they were.
        /// </summary>
        private void SecurityUserListOLV_SelectionChanged(object sender, EventArgs e)
        {
            if (SecurityUserListOLV.SelectedIndex >= 0)
            {
                try
                {
                    SecurityRow selectedRow = (SecurityRow)SecurityUserListOLV.SelectedObject;
                    // Rows and entities are matched by ID. If none matches, Find returns null and
                    // displayUserLogin throws; the empty catch swallows that and leaves the
                    // earlier field state.
                    selectedItem = userLoginList.Find(userLogin => userLogin.ID == selectedRow.ID);
                    this.displayUserLogin(selectedItem);

                    // Filling the text boxes above raised TextChanged and enabled save. It is
                    // turned off again here so that merely selecting a row does not count as an
                    // edit.
                    saveBTN.Enabled = false;
                    saveBTN.ForeColor = HotelMaster.HMDBDataSetTableAdapters.AccomFolioChargeItemsTableAdapter.Ⴜ(700, 646);

                    usernameTXT.Enabled = true;
                    passwordTXT.Enabled = true;
                    permissionCMB.Enabled = true;
                    deleteBTN.Enabled = true;

                    newLogin = false;
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Changing the combo index raises the index-changed handler, which enables save. That is
        /// why the selection handler resets the save button after calling this.
        /// </summary>
        private void displayUserLogin(UserLogin selectedItem)
        {
            usernameTXT.Text = selectedItem.UserName;
            passwordTXT.Text = selectedItem.Password;
            if (selectedItem.AdminLevel)
                permissionCMB.SelectedIndex = 1;
            else
                permissionCMB.SelectedIndex = 0;
        }

        /// <summary>
        /// Reports the admin flag from the last refresh, not a fresh database read, with fixed
        /// values for the remaining arguments.
        /// </summary>
        private void backBTN_Click(object sender, EventArgs e)
        {
            masterFormCallBack(ServantFormTypes.SecurityCentre, adminLoginExists, 0, "", null);
            this.Dispose();
        }

        /// <summary>
        /// Any text change, including one made by code, marks the form as having unsaved edits.
        /// </summary>
        private void usernameTXT_TextChanged(object sender, EventArgs e)
        {
            saveBTN.Enabled = true;
            saveBTN.ForeColor = System.Drawing.Color.DarkRed;
        }

        private void passwordTXT_TextChanged(object sender, EventArgs e)
        {
            saveBTN.Enabled = true;
            saveBTN.ForeColor = System.Drawing.Color.DarkRed;
        }

        /// <summary>
        /// Needs selectedItem, which is only set by a row selection or a save. If it is null, the
        /// loop below throws and the outer catch returns silently.
        /// </summary>
        private void deleteBTN_Click(object sender, EventArgs e)
        {
            DialogResult result1;
            DialogResult result2;

            try
            {
                if (StaticMethods.CheckDatabaseConnection(false) == false)
                {
                    return;
                }

                // Entries with ID 0 and the login being deleted are not counted.
                bool otherAdminExists = false;
                foreach (UserLogin userLogin in userLoginList)
                {
                    if (userLogin.ID != selectedItem.ID && userLogin.ID != 0 && userLogin.AdminLevel)
                    {
                        otherAdminExists = true;
                        break;
                    }
                }

                // A different confirmation is shown when the last remaining admin is about to be
                // deleted. Answering No in either case leaves everything unchanged.
                if (!otherAdminExists && selectedItem.AdminLevel)
                {
                    result1 = MessageBox.Show(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324882411, 4), HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599112086, 8), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result1 == DialogResult.No)
                        return;
                }
                else
                {
                    result2 = MessageBox.Show(ManageExtrasTasksDialog.GetString(907498354, 1), HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.DecodeString(599112091, 5), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (result2 == DialogResult.No)
                        return;
                }
                try
                {
                    linqDB.UserLogins.DeleteOnSubmit(selectedItem);
                    // ContinueOnConflict makes LINQ to SQL attempt all changes and gather every
                    // conflict before throwing, so the handler below can resolve them all at once.
                    linqDB.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                }
                catch (System.Data.Linq.ChangeConflictException)
                {
                    // KeepChanges keeps this form's pending change and takes other values from the
                    // database, then the submit is retried with FailOnFirstConflict. If that retry
                    // throws, the sibling catch below does not see it; the outer catch does, and
                    // it returns without a message.
                    foreach (System.Data.Linq.ObjectChangeConflict userLoginConflict in linqDB.ChangeConflicts)
                    {
                        try
                        {
                            userLoginConflict.Resolve(System.Data.Linq.RefreshMode.KeepChanges);
                        }
                        catch (InvalidOperationException)
                        {
                            // When a conflict cannot be resolved, the list is reloaded with a new
                            // context so the stale entity is dropped.
                            MessageBox.Show(HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969509375, 7), UnitAllocationDialog.DecodeString(339819011, 5), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            refreshUserLoginList();
                            restoreFormVariables();
                            selectedItem = null;
                            return;
                        }

                    }
                    linqDB.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    // Any other failure of the first submit shows a message and returns without
                    // reloading. The delete then stays pending in the current context.
                    MessageBox.Show(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372451959, 6), UnitAllocationDialog.DecodeString(339819022, 8), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }
                // Success reloads the list from the database.
                refreshUserLoginList();
                restoreFormVariables();
                deleteBTN.Enabled = false;
                selectedItem = null;
            }
            catch (Exception)
            {
                return;
            }
        }

        /// <summary>
        /// Checks run in order: connection, empty fields, duplicate user name, reserved name. The
        /// first failure returns, and all but the connection check show a message first.
        /// </summary>
        private void saveBTN_Click(object sender, EventArgs e)
        {
            try
            {
                if (StaticMethods.CheckDatabaseConnection(false) == false) { return; }

                // permissionCMB.Text is empty when no entry is chosen, so a missing permission is
                // caught here as well.
                if (usernameTXT.Text == "" || passwordTXT.Text == "" || permissionCMB.Text == "")
                {
                    MessageBox.Show(ReservationPopUp.DecryptString(96566025, 3), UnitAllocationDialog.DecodeString(339819009, 7), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // A name equal to another login's name is rejected. Matching selectedItem's own ID
                // is allowed, so an edit can keep its name.
                foreach (UserLogin userLogin in userLoginList)
                {
                    if (userLogin.UserName == usernameTXT.Text)
                    {
                        if (selectedItem == null || userLogin.ID != selectedItem.ID)
                        {
                            MessageBox.Show(UnitAllocationDialog.DecodeString(339833124, 3), UnitAllocationDialog.DecodeString(339819009, 7), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }
                    }
                }

                // This reserved-name check is made on the trimmed text.
                if (usernameTXT.Text.Trim() == StaticMethods.DecodeString(1276594355, 1))
                {
                    MessageBox.Show(HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969509347, 3), UnitAllocationDialog.DecodeString(339819022, 8), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                try
                {
                    if (newLogin)
                    {
                        UserLogin newUserLogin = new UserLogin();

                        // Both the user name and the password are stored trimmed.
                        newUserLogin.UserName = usernameTXT.Text.Trim();
                        newUserLogin.Password = passwordTXT.Text.Trim();
                        // For a new login, AdminLevel is true only when the chosen text equals the
                        // second entry added by populatePermissionsList.
                        if (permissionCMB.Text == HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324913193, 8))
                            newUserLogin.AdminLevel = true;
                        else
                            newUserLogin.AdminLevel = false;
                        linqDB.UserLogins.InsertOnSubmit(newUserLogin);
                        selectedItem = newUserLogin;
                    }
                    else
                    {
                        // selectedItem is tracked by linqDB, so assigning its properties is enough
                        // for SubmitChanges to issue an update.
                        selectedItem.UserName = usernameTXT.Text.Trim();
                        selectedItem.Password = passwordTXT.Text.Trim();
                        if (permissionCMB.Text == HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324913190, 7))
                            selectedItem.AdminLevel = true;
                        else
                            selectedItem.AdminLevel = false;
                    }
                    // Conflicts are handled as in deleteBTN_Click: all are gathered, resolved with
                    // KeepChanges, and the submit is retried once with FailOnFirstConflict.
                    linqDB.SubmitChanges(System.Data.Linq.ConflictMode.ContinueOnConflict);
                }
                catch (System.Data.Linq.ChangeConflictException)
                {
                    foreach (System.Data.Linq.ObjectChangeConflict userLoginConflict in linqDB.ChangeConflicts)
                    {
                        try
                        {
                            userLoginConflict.Resolve(System.Data.Linq.RefreshMode.KeepChanges);
                        }
                        catch (InvalidOperationException)
                        {
                            MessageBox.Show(RateCodeRow.DecodeString(828643884, 4), UnitAllocationDialog.DecodeString(339819014, 0), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            refreshUserLoginList();
                            restoreFormVariables();
                            selectedItem = null;
                            return;
                        }

                    }
                    linqDB.SubmitChanges(System.Data.Linq.ConflictMode.FailOnFirstConflict);
                }
                catch (SqlException)
                {
                    // A database error shows a message and reloads, which discards the pending
                    // insert or edit along with the old context.
                    MessageBox.Show(UnitAllocationDialog.DecodeString(339833121, 6), UnitAllocationDialog.DecodeString(339819014, 0), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    refreshUserLoginList();
                    return;
                }
                catch (Exception ex)
                {
                    // Any other error shows the exception's message plus a suffix, then reloads
                    // the same way.
                    MessageBox.Show(ex.Message + StaticMethods.DecodeString(1276578615, 1), UnitAllocationDialog.DecodeString(339819013, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    refreshUserLoginList();
                    return;
                }

                // Success clears the insert flag, and the refresh shows the saved values.
                newLogin = false;
                restoreFormVariables();
                refreshUserLoginList();
                selectedItem = null;
            }
            catch (Exception)
            {
            }
        }

        private void permissionCMB_SelectedIndexChanged(object sender, EventArgs e)
        {
            // An index of -1, as produced when restoreFormVariables clears the combo, returns
            // early so that reset does not enable save.
            if (permissionCMB.SelectedIndex < 0)
            {
                return;
            }

            saveBTN.Enabled = true;
            saveBTN.ForeColor = System.Drawing.Color.DarkRed;
        }
        /// <summary>
        /// Assigns the cursor and returns once key1 XOR key2 equals 93; for example, key1 90 and
        /// key2 7 give 93.
        /// </summary>
        internal static void SetCursor(Control control, Cursor cursor, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 93:
                    {
                        control.Cursor = cursor;
                        return;
                    }
                }
            }
        }
    }
}
