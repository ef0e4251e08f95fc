/*
 * Restores a database from a template backup file using SQL Server Management Objects. It also
 * sizes and places child windows from the screen and form bounds, switches menu items between
 * connected and disconnected states, and checks that the database can be reached, with retries. A
 * last method compares a setting in the executable's config file with ProductVersion. NewDatabase
 * opens and closes its own server connection and reports the outcome through message boxes and its
 * bool result. SetChildFormDimensions writes the ChildScaleFactor, size and coordinate fields that
 * CheckDatabaseConnection later reads to scale and place the network wizard, so it should run
 * first, or the wizard gets whatever those fields already hold.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;
using System.Data.SqlClient;
namespace HotelMaster
{
    public partial class ParentForm : Form
    {
        /// <summary>
        /// Returns false when the backup file is missing or any step throws; returns true only
        /// after the restore, SetOnline and the pool clearing all complete.
        /// </summary>
        public bool NewDatabase()
        {
            ChargeArray.DisposeContext(abc, 1003, 897);
            WalkupUnitRow.DoEvents(641, 731);
            // server is declared outside the try so that the catch block and the closing checks
            // can both reach its ConnectionContext.
            Server server = null;
            try
            {
                string connectionString = ReservationPopUp.DecryptString(96535124, 3);
                using (SqlConnection connection = new SqlConnection(connectionString))
                {
                    // Wrapping the SqlConnection in a ServerConnection lets SMO send its commands
                    // using the same connection string.
                    server = new Server(new ServerConnection(connection));
                    // The database object is found by name in the server's database collection
                    // before the restore, and is used only afterwards, to set the database online.
                    Database database = ManageAccountTypesDialog.GetDatabase(CompanyInfoDialog.GetDatabases(server, 181, 158), HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324910654, 4), 405, 412);
                    // The backup path is built from Globals.TemplateFolderPath and a file name
                    // read at run time, and the existence check below depends on it.
                    string backupFile = FeatureRow.Ⴓ(Globals.TemplateFolderPath, HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324912416, 7), 392, 395);
                    // Without a backup file nothing is restored: the user sees an error box, an
                    // open server connection is closed, and false is returned before any process
                    // is killed.
                    if (!RoomStatusCheckerDialog.FileExists(backupFile, 317, 360))
                    {
                        HotelMaster.HMDBDataSetTableAdapters.UnitTypesTableAdapter.ShowMessageBox(HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547912755, 4), UnitAllocationDialog.DecodeString(339819022, 8), MessageBoxButtons.OK, MessageBoxIcon.Hand, 611, 522);
                        if (FeatureRow.IsOpen(HotelMaster.HMDBDataSetTableAdapters.UnitFeaturesTableAdapter.GetConnectionContext(server, 869, 781), 890, 808))
                        {
                            HotelMaster.HMDBDataSetTableAdapters.SeasonsTableAdapter.Disconnect(HotelMaster.HMDBDataSetTableAdapters.UnitFeaturesTableAdapter.GetConnectionContext(server, 924, 1012), 878, 879);
                        }
                        return false;
                    }
                    // Other sessions on the target database are ended first, because SQL Server
                    // refuses a restore that replaces a database other connections are using.
                    TempUnitAllocationRow.KillAllProcesses(server, HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324910655, 5), 97, 25);
                    // The Restore replaces any existing database of the target name and restores
                    // the whole database from a single file device. With NoRecovery false the
                    // database is recovered and usable once SqlRestore returns.
                    Restore restore = new Restore();
                    GuestAccountPaymentsDialog.SetReplaceDatabase(restore, true, 990, 898);
                    HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.SetDatabase(restore, HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324910650, 0), 258, 268);
                    RateCodeDialog.SetRestoreAction(restore, RestoreActionType.Database, 699, 642);
                    TotalRow.AddDevice(MainForm.GetDevices(restore, 711, 688), backupFile, DeviceType.File, 162, 213);
                    HotelMaster.HMDBDataSetTableAdapters.DaySectionsTableAdapter.SetNoRecovery(restore, false, 206, 247);
                    try
                    {
                        // This first attempt keeps the file paths stored in the backup. Any
                        // exception from it leads to a second attempt in the catch, which
                        // relocates the files under a folder taken from the server.
                        ChargeAccountPaymentsDialog.SqlRestore(restore, server, 345, 310);
                    }
                    catch (Exception)
                    {
                        // text is the folder string returned by
                        // ManageFeatureTypesDialog.GetDefaultFile for this server, and both
                        // relocated paths are built from it.
                        string text = ManageFeatureTypesDialog.GetDefaultFile(server, 903, 1000);
                        // Each branch adds two RelocateFile entries, each mapping a logical file
                        // name to a new physical path. The branches differ in the names used and
                        // in how the path is formed: through FeatureRow.Ⴓ, or by plain string
                        // concatenation.
                        if (StaticMethods.is64bit())
                        {
                            GuestReservationListScreen.AddItem(HotelMaster.HMDBDataSetTableAdapters.GroupBookingsTableAdapter.GetRelocateFiles(restore, 236, 135), new RelocateFile(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324910653, 7), FeatureRow.Ⴓ(text, HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969484831, 5), 248, 251)), 147, 149);
                            GuestReservationListScreen.AddItem(HotelMaster.HMDBDataSetTableAdapters.GroupBookingsTableAdapter.GetRelocateFiles(restore, 96, 11), new RelocateFile(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482626, 7), FeatureRow.Ⴓ(text, HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547912905, 3), 514, 513)), 903, 897);
                        }
                        else
                        {
                            HotelMaster.HMDBDataSetTableAdapters.GroupBookingsTableAdapter.GetRelocateFiles(restore, 963, 936).Add(new RelocateFile(HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547912920, 2), text + HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969484827, 1)));
                            restore.RelocateFiles.Add(new RelocateFile(HotelMaster.HMDBDataSetTableAdapters.SpecialDietsTableAdapter.DecodeString(969485037, 3), text + HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547912898, 8)));
                        }
                        // A failure of this second attempt is not caught here; it reaches the
                        // outer catch, which reports it and returns false.
                        restore.SqlRestore(server);
                    }
                    // SetOnline is called on the database object fetched before the restore.
                    database.SetOnline();
                    // Clearing every connection pool stops later SqlConnections from reusing
                    // pooled connections that were opened before the database was replaced.
                    SqlConnection.ClearAllPools();
                    MessageBox.Show(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.DecodeString(372482648, 6), UnitAllocationDialog.DecodeString(339818204, 2), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception)
            {
                // Failures in the connection, the lookup, the process kill or the second restore
                // all end here.
                MessageBox.Show(ManageExtrasTasksDialog.GetString(907527560, 0), UnitAllocationDialog.DecodeString(339818207, 1), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                if (server.ConnectionContext.IsOpen)
                {
                    server.ConnectionContext.Disconnect();
                }
                return false;
            }
            if (server.ConnectionContext.IsOpen)
            {
                server.ConnectionContext.Disconnect();
            }
            return true;
        }

        /// <summary>
        /// Derives one uniform scale factor for child forms from the primary screen's working-area
        /// width and this form's height. Because width and height share the factor, scaled children
        /// keep the 1015 by 677 design proportions.
        /// </summary>
        private void SetChildFormDimensions()
        {
            Screen screen = AddEditExtrasDialog.GetPrimaryScreen(897, 922);
            Rectangle screenArea = UnitAllocationRow.GetWorkingArea(screen, 194, 177);
            screenWidth = GuestSearchPopUp.GetWidth(ref screenArea, 112, 110);
            Rectangle formBounds = Bounds;
            formHeight = ManageZonesDialog.GetHeight(ref formBounds, 333, 383);
            ChildFormWidth = 1015f;
            ChildFormHeight = 677f;
            float num = 1f;
            float num2 = 1f;
            ChildScaleFactor = 1f;
            // 9 pixels of width and 70 of height are reserved before scaling. With screenWidth = 1929 the
            // width factor is 1920 / 1015, about 1.89, which the clamp reduces to 1.3.
            num = (float)(screenWidth - 9) / ChildFormWidth;
            // Height uses the form's own height, not the screen's: formHeight = 800 gives 730 /
            // 677, about 1.08, which is inside the clamp and is kept.
            num2 = (float)(formHeight - 70) / ChildFormHeight;
            // Each factor is clamped independently to the range 0.9 to 1.3 before the smaller one
            // is chosen.
            if (!(num <= 1.3f))
            {
                num = 1.3f;
            }
            if (!(num >= 0.9f))
            {
                num = 0.9f;
            }
            if (!(num2 <= 1.3f))
            {
                num2 = 1.3f;
            }
            if (!(num2 >= 0.9f))
            {
                num2 = 0.9f;
            }
            // Taking the smaller factor makes the child fit in both directions: with 1.3 for width
            // and 1.08 for height, ChildScaleFactor is 1.08, giving about 1094 by 730.
            if (num <= num2)
            {
                ChildScaleFactor = num;
            }
            else
            {
                ChildScaleFactor = num2;
            }
            ChildFormWidth = ChildFormWidth * ChildScaleFactor;
            ChildFormHeight = ChildFormHeight * ChildScaleFactor;
            // The float difference is cast to int before the integer halving. With screenWidth
            // 1929 and a width of 1094.46, 1919 minus 1094.46 is 824.54, which becomes 824 and
            // then 412.
            if (HotelMaster.HMDBDataSetTableAdapters.ChargeAccountsTableAdapter.GetFormWindowState(this, 408, 463) == FormWindowState.Maximized)
            {
                ChildFormXCoord = (int)((float)(screenWidth - 10) - ChildFormWidth) / 2;
            }
            else
            {
                ChildFormXCoord = 0;
            }
            // Children always start at the top edge, and at the left edge unless the form is
            // maximized.
            ChildFormYCoord = 0;
        }

        /// <summary>
        /// Leaves file, system setup, setup wizard, output folder setup, help and network support
        /// usable. Login, database, hotel information, guest import, return to main screen and
        /// setup stay off.
        /// </summary>
        private void SetNoConnectionMenuState()
        {
            HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(aac, false, 752, 749);
            HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.SetItemEnabled(fileToolStripMenuItem, true, 432, 509);
            HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.SetItemEnabled(logInToolStripMenuItem, false, 200, 133);
            HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.SetItemEnabled(databaseToolStripMenuItem, false, 843, 774);
            HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.SetItemEnabled(systemSetupToolStripMenuItem, true, 157, 208);
            HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.SetItemEnabled(setupWizardToolStripMenuItem, true, 920, 981);
            HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.SetItemEnabled(hotelInformationToolStripMenuItem, false, 63, 114);
            HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.SetItemEnabled(outputFolderSetupToolStripMenuItem, true, 82, 31);
            guestImportToolStripMenuItem.Enabled = false;
            returnToMainScreenToolStripMenuItem.Enabled = false;
            helpToolStripMenuItem.Enabled = true;
            setupToolStripMenuItem.Enabled = false;
            networkSupportToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Matches the disconnected state except that every listed item is enabled and aac is
        /// passed true rather than false.
        /// </summary>
        private void SetConnectedMenuState()
        {
            HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(aac, true, 629, 616);
            HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.SetItemEnabled(fileToolStripMenuItem, true, 722, 671);
            HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.SetItemEnabled(logInToolStripMenuItem, true, 1010, 959);
            HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.SetItemEnabled(databaseToolStripMenuItem, true, 661, 728);
            HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.SetItemEnabled(systemSetupToolStripMenuItem, true, 109, 32);
            HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.SetItemEnabled(setupWizardToolStripMenuItem, true, 658, 735);
            HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.SetItemEnabled(hotelInformationToolStripMenuItem, true, 762, 695);
            HotelMaster.HMDBDataSetTableAdapters.GenderTableAdapter.SetItemEnabled(outputFolderSetupToolStripMenuItem, true, 969, 900);
            guestImportToolStripMenuItem.Enabled = true;
            returnToMainScreenToolStripMenuItem.Enabled = true;
            helpToolStripMenuItem.Enabled = true;
            setupToolStripMenuItem.Enabled = true;
            networkSupportToolStripMenuItem.Enabled = true;
        }

        /// <summary>
        /// Returns true as soon as a new HMLinqSQLDataContext reports that its database exists,
        /// after one try plus up to three retries. Otherwise it shows either the network wizard or
        /// a warning and returns false.
        /// </summary>
        private bool CheckDatabaseConnection()
        {
            try
            {
                // If the constructor throws, the error is reported and the check ends at once,
                // without retries.
                abc = new HMLinqSQLDataContext();
            }
            catch (Exception ex)
            {
                ImagePopUp.ShowMessage(ListReportForm.GetMessage(ex, 97, 122), 1003, 999);
                return false;
            }
            if (HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.DatabaseExists(abc, 227, 236))
            {
                return true;
            }
            DisableMenus();
            HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(aac, false, 4, 25);
            // Each retry follows ChargeAccountScreen.PauseFor(3000) and replaces abc with a new
            // context, so the check gives up after three pauses.
            for (int i = 0; i < 3; i++)
            {
                ChargeAccountScreen.PauseFor(3000, 683, 765);
                abc = new HMLinqSQLDataContext();
                if (HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.DatabaseExists(abc, 1008, 1023))
                {
                    return true;
                }
            }
            // Network clients get the wizard instead of a warning box, and the method returns
            // false in both cases.
            if (Globals.NetworkClient)
            {
                try
                {
                    // The wizard receives a close callback. If creating, scaling or showing it
                    // throws, aac and the menus are re-enabled instead.
                    networkWizard = new NetworkWizard(new CloseServantFormCallBackDelegate(CloseServantFormCallBack), abe);
                    HotelMaster.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ScaleControl(networkWizard, new SizeF(ChildScaleFactor, ChildScaleFactor), 282, 379);
                    NetworkWizard wizard = networkWizard;
                    Point location = HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetLocation(this, 182, 247);
                    // The wizard is placed 40 pixels right of and below the child-form origin: a
                    // form at (100, 50) with ChildFormXCoord 412 and ChildFormYCoord 0 puts it at
                    // (552, 90).
                    int x = RateCardComparisonRow.GetX(ref location, 297, 382) + ChildFormXCoord + 40;
                    Point location2 = HotelMaster.HMDBDataSetTableAdapters.PaymentsTableAdapter.GetLocation(this, 377, 312);
                    RateCodeDialog.SetFormLocation(wizard, new Point(x, ChargeAccountRow.GetY(ref location2, 904, 927) + ChildFormYCoord + 40), 822, 886);
                    // Show is modeless, so false is returned while the wizard is still open, and
                    // the menus stay disabled until other code enables them.
                    networkWizard.Show(Globals.AppParentForm);
                    DisableMenus();
                    aac.Enabled = false;
                }
                catch (Exception)
                {
                    aac.Enabled = true;
                    EnableMenus();
                }
                return false;
            }
            // Outside network-client mode the user is warned and only the menu items that need no
            // connection are left on.
            MessageBox.Show(ReservationPopUp.DecryptString(96535290, 6), ReservationPopUp.DecryptString(96537940, 6), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            SetNoConnectionMenuState();
            return false;
        }

        /// <summary>
        /// Returns false only when the stored setting equals ProductVersion exactly. A different
        /// value, or any exception while opening the config or reading the setting, gives true.
        /// </summary>
        private bool IsNewVersion()
        {
            try
            {
                // ConfigurationUserLevel.None opens the executable's own config file, not a
                // per-user one.
                Configuration config = MainForm.OpenExeConfiguration(ConfigurationUserLevel.None, 617, 524);
                if (ImagePopUp.GetValue(HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.GetSetting(GuestAccountSearchPopUp.GetSettings(HotelMaster.HMDBDataSetTableAdapters.DepartmentsTableAdapter.GetAppSettings(config, 471, 396), 35, 66), RateCodeRow.DecodeString(828695653, 5), 428, 417), 820, 780) == ProductVersion)
                {
                    return false;
                }
            }
            catch (Exception)
            {
            }
            return true;
        }
    }
}
