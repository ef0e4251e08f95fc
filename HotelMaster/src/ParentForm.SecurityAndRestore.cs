using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.SqlServer.Management.Smo;
using Microsoft.SqlServer.Management.Common;


namespace HotelMaster
{
    public partial class ParentForm : Form
    {
        //***************************************************************************

        /* Security Check - Admin Login Accounts 
           Determines wether there are sufficient admin login accounts in the 
           database to keep login security on. There should be more than one 
           login, and at least one besides the default login has to be an admin.
           If there is none, login security is turned off.
         */
        public bool SecurityCheckAdminLoginAccountsExist()
        {
            // Returns true only when a second admin login exists besides ID 1. Otherwise it also
            // turns password login off, both in memory and in the GlobalConstants row.
            UserLogin currentUser;

            IQueryable<UserLogin> detailsQuery = abc.UserLogins.Select(d => d);

            bool returnVal = false;

            // With one login or none, the loop is skipped and security is switched off below. Only
            // the default account could exist in that case.
            if (detailsQuery.Count() > 1)
            {
                //do a further test to ensure it is an admin account

                foreach (UserLogin userDetails in detailsQuery)
                {
                    currentUser = userDetails;

                    // ID 1 is never counted, so an admin flag on the default login alone does not
                    // keep security on.
                    if (currentUser.ID != 1) //skip the default login
                    {
                        if (currentUser.AdminLevel) //admin has value of 1
                        {
                            //admin account enabled - we can engage user security
                            returnVal = true;
                            // Returns on the first match, so nothing below runs and the stored
                            // PasswordLogin setting is left unchanged.
                            return returnVal;
                        }
                    }
                }
            }

            //set the security to off for the time being
            IQueryable<GlobalConstant> globalRec = abc.GlobalConstants.Select(keyidVal => keyidVal);
            // Single() throws if GlobalConstants has zero rows or more than one. That exception is
            // not caught here, unlike the save below.
            GlobalConstant globalRecSingle = globalRec.Single();
            // Cleared before the save, so this session runs without login even if SubmitChanges
            // fails.
            Globals.Security = false;
            globalRecSingle.PasswordLogin = false;
            try
            {
                // A failed save is ignored. The stored PasswordLogin flag can then stay true while
                // Globals.Security is false.
                abc.SubmitChanges();
            }
            catch (Exception)
            {
            }


            return returnVal;
        }

        //***********************************************************************************************


        #region Security

        private void SecuritySetup()
        {
            // Short-circuit order matters. The check, which can write to the database, only runs
            // when security is already on.
            if (Globals.Security && SecurityCheckAdminLoginAccountsExist())
            {
                if (Globals.LoggedInUser != null)
                {
                    logInToolStripMenuItem.Text = "";
                }
                else
                {
                    logInToolStripMenuItem.Text = "";
                }

                logInToolStripMenuItem.Enabled = true;
            }
            else
            {
                logInToolStripMenuItem.Enabled = false;
            }

            // Runs in both branches so the menus match whatever security state was settled above.
            EnableMenus();

            // The child form exists only after OpenMainForm has succeeded, so it may still be null
            // here.
            if (aac != null)
            {
                aac.SecuritySetup();
            }
        }

        #endregion

        //***********************************************************************************

        public void OpenMainForm()
        {
            //open our main form
            try
            {
                aac = new MainForm();
                aac.MdiParent = this;
                // The form is scaled before it is shown, so it first appears at its final size.
                aac.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                // Shown off-screen first and moved afterwards, so the form is never drawn at its
                // default position. Any failure leaves aac possibly half set up, and the failure
                // is silent.
                aac.Location = new Point(0, -1000);
                aac.Show();
                aac.Location = new Point(ChildFormXCoord, ChildFormYCoord);
            }
            catch (System.Exception)
            {
            }
        }


        #region Backup/Restore

        //AUTO DATABASE BACKUP TO CONFIRGURED LOCATION
        public void AutoBackupDatabase()
        {
            System.Windows.Forms.DialogResult resDlg = MessageBox.Show("Are you sure you would like to perform a backup?", "HotelMaster", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);

            if (resDlg == System.Windows.Forms.DialogResult.Yes)
            {
                try
                {
                    string connectionString = Globals.ConnectionObject;
                    //the backup file is overwritten if it exists

                    using (SqlConnection conn = new SqlConnection(connectionString))
                    {
                        //create the server object
                        Server srv = new Server(new ServerConnection(conn));

                        Microsoft.SqlServer.Management.Smo.Database db = srv.Databases["HMDB"];

                        // This is the same fixed file that RestoreBackup reads from. Each backup
                        // replaces the one restore point.
                        String folderPath = Globals.TemplateFolderPath + "\\DatabaseBackups.bak";

                        // The SMO connection is closed before the same SqlConnection is opened for
                        // the raw BACKUP command.
                        srv.ConnectionContext.Disconnect();

                        conn.Open();
                        //create the backup command object
                        SqlCommand cmd = new SqlCommand();
                        cmd.Connection = conn;
                        // WITH INIT overwrites the backup sets already in the file instead of
                        // appending to them. The path goes in as a parameter and is not spliced
                        // into the SQL.
                        cmd.CommandText = "BACKUP DATABASE [HMDB] TO DISK = @path WITH INIT";
                        cmd.Parameters.AddWithValue("@path", folderPath);

                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show("Backup process of HotelMaster database failed. Please check your database settings.", "HotelMaster", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Stop);
                }
            }
        }

        //BACKUP DATABASE MANUALLY
        public void BackupDatabase(string backupPathAndFilename)
        {
            try
            {
                string connectionString = Globals.ConnectionObject;

                //the backup file is overwritten if it exists

                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    //create the server object
                    Server srv = new Server(new ServerConnection(conn));

                    Microsoft.SqlServer.Management.Smo.Database db = srv.Databases["HMDB"];

                    srv.ConnectionContext.Disconnect();

                    conn.Open();
                    //create the backup command object
                    SqlCommand cmd = new SqlCommand();
                    cmd.Connection = conn;
                    cmd.CommandText = "BACKUP DATABASE [HMDB] TO DISK = @path WITH INIT";
                    // The path is resolved on the SQL Server machine. Its service account must be
                    // able to write there.
                    cmd.Parameters.AddWithValue("@path", backupPathAndFilename);

                    cmd.ExecuteNonQuery();
                    conn.Close();

                    MessageBox.Show("Database Backup Completed Successfully!", "HotelMaster Database Backup", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception)
            {
                // Only a fixed text is shown. The exception details are dropped.
                MessageBox.Show("Backup process of HotelMaster database failed. Please check your database settings. Error Info: " + "\n" + "Error", "HotelMaster", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }


        /* RESTORE DATABASE 
         * Restore the selected database backup 
         */
        public void RestoreBackup()
        {
            //close the data context and the pooled connections
            abc.Dispose();
            // Pooled connections would keep sessions open on HMDB and block the restore.
            SqlConnection.ClearAllPools();

            //close database to restore 
            // Create our data Connection 
            string connectionString;
            Server srv = null;

            try
            {
                connectionString = Globals.ConnectionObject;

                using (SqlConnection conn = new SqlConnection(connectionString))
                {
                    //create the server object
                    ServerConnection srvcn = new ServerConnection(conn);
                    srv = new Server(srvcn);

                    if (srv != null)
                    {
                        Microsoft.SqlServer.Management.Smo.Database db = srv.Databases["HMDB"];

                        string path = Globals.TemplateFolderPath + "\\DatabaseBackups.bak";

                        if (!File.Exists(path))
                        {
                            MessageBox.Show("Backup Database file could not be found. Please contact IT Support", "HotelMaster", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            // Returns before any process is killed, so the database is untouched
                            // when the file is missing.
                            return;
                        }

                        // Ends every session on HMDB, this application's included, because RESTORE
                        // needs exclusive access.
                        srv.KillAllProcesses("HMDB");

                        //use a restore object to accomplish this 
                        var Restore = new Microsoft.SqlServer.Management.Smo.Restore();
                        Restore.Database = "HMDB";
                        // Lets the restore overwrite the existing HMDB instead of failing because
                        // the database exists.
                        Restore.ReplaceDatabase = true;
                        Restore.Action = RestoreActionType.Database;
                        Restore.Devices.AddDevice(path, DeviceType.File);
                        // With recovery on, the database is usable as soon as the restore
                        // finishes.
                        Restore.NoRecovery = false;

                        try
                        {
                            Restore.SqlRestore(srv);
                        }
                        catch (Exception)
                        {
                            //Microsoft has changed the behaviour of restoring database and the logic below will allow us still to restore database to the correct folder. 
                            String datafilepath = srv.Settings.DefaultFile;

                            // Both branches add the same relocations, so the bitness test does not
                            // change the result.
                            if (!StaticMethods.is64bit())
                            {
                                // The logical names "HMDB" and "HMDB_log" must match those stored
                                // in the backup, or this retry fails as well.
                                Restore.RelocateFiles.Add(new RelocateFile("HMDB", datafilepath + "HMDB.mdf"));
                                Restore.RelocateFiles.Add(new RelocateFile("HMDB_log", datafilepath + "HMDB_log.ldf"));
                            }
                            else
                            {
                                Restore.RelocateFiles.Add(new RelocateFile("HMDB", datafilepath + "HMDB.mdf"));
                                Restore.RelocateFiles.Add(new RelocateFile("HMDB_log", datafilepath + "HMDB_log.ldf"));
                            }

                            //Restore the database 
                            Restore.SqlRestore(srv);
                        }

                        //do a final reset 
                        db.SetOnline();

                        //clear the system.data.sqlclient 
                        System.Data.SqlClient.SqlConnection.ClearAllPools();

                        MessageBox.Show("Database Backup Restored Successfully! \n \nTo ensure all settings are updated, exiting software application... \n \nPlease re-open application. \n ", "Restore Database", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
            }
            catch (Exception)
            {
                // After a failure the data context stays disposed. Nothing here rebuilds it, and
                // the database may be left offline.
                MessageBox.Show("Restore process of HotelMaster database failed. Please check your database settings.", "Restore Database", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            //Final check - ensure the connection is closed 
            if (srv != null && srv.ConnectionContext.IsOpen)
            {
                // Runs on every path, including the early return above, because the finally-less
                // try leaves the connection for this check.
                srv.ConnectionContext.Disconnect();
            }
        }

        #endregion
    }
}
