/*
 * Runs a setup form that switches the application's database between the local SQL Server and one
 * on a network server. Connect tests the chosen server by opening and closing a connection. Only
 * after that probe succeeds does the form rewrite the connect strings through
 * StaticMethods.ChangeHMConnectString and set Globals.NetworkClient. Done reports the outcome to
 * the caller through the stored callback and then disposes the form. More Info opens a second
 * dialog, and this form stays disabled until that dialog's callback re-enables it. Three static
 * helpers at the end each perform one assignment or call once key2 XOR key1 equals a fixed value.
 */
using System;
using System.Collections.Generic;

using System.Data.SqlClient;

using System.ComponentModel;

using System.Windows.Forms;

using System.Drawing;

namespace HotelMaster
{
    #region Class NetworkWizard
    public class NetworkWizard : System.Windows.Forms.Form
    {
        #region Private Fields
        /// <summary>
        /// Invoked once by Done with the NetworkWizard form type, networkStillChecked and a 0 or 1
        /// response.
        /// </summary>
        private CloseServantFormCallBackDelegate MasterFormCallBack;
        /// <summary>
        /// Created by More Info with CloseDialog as its callback.
        /// </summary>
        private OutputFolderSetupDialog serverDialog;
        /// <summary>
        /// Taken from the constructor's initialCheck and passed back unchanged to the caller.
        /// </summary>
        private bool networkStillChecked;
        /// <summary>
        /// Set true only by a successful probe and false by a failed one. An empty address leaves
        /// it unchanged, and it starts false.
        /// </summary>
        private bool clientWasSet;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button AcceptDBButton;
        private System.Windows.Forms.Button CancelDBButton;
        private System.Windows.Forms.TextBox IPAddress;
        private System.Windows.Forms.Label EnterServerNTextLabel;
        private System.Windows.Forms.CheckBox ServerCheckBox;
        private System.Windows.Forms.Label EnterServerStatus;
        private System.Windows.Forms.Label DbConnectPush;
        private System.Windows.Forms.Button ServerDatabaseSetupButton;
        private System.Windows.Forms.Label AppHeader;
        private System.Windows.Forms.Label DBNetworkStatus;
        private System.Windows.Forms.Label SetDBLabel;
        #endregion

        #region Constructor
        /// <summary>
        /// The order matters here: controls must exist before SetNetworkSettings writes to them.
        /// Disabling Connect last keeps it off whatever the CheckedChanged handler did during
        /// setup.
        /// </summary>
        public NetworkWizard(CloseServantFormCallBackDelegate masterFormCallBack, bool initialCheck)
        {
            InitializeComponent();

            MasterFormCallBack = masterFormCallBack;

            networkStillChecked = initialCheck; // true if we already had it checked, false if we are checking it from unchecked
            
            SetNetworkSettings();

            CancelDBButton.Enabled = false;
           
        }
        #endregion

        #region SetNetworkSettings
        /// <summary>
        /// Setting Checked to true raises CheckedChanged, which enables the address box. The
        /// address text is assigned afterwards, so that handler sees an empty box and leaves
        /// Connect alone.
        /// </summary>
        private void SetNetworkSettings()
        {
            //==============================================================================
            // set initial settings
            //==============================================================================

            Globals.NetworkClient = Properties.Settings.Default.NetworkClient;

            // check for server or client in settings 
            ServerCheckBox.Checked = Globals.NetworkClient;

            //========================================================================
            // now set ip address text control
            //========================================================================

            IPAddress.Text = Properties.Settings.Default.NetworkServerName;

        }
        #endregion

        #region CloseDialog
        /// <summary>
        /// Matches CloseServantFormCallBackDelegate so it can be handed to the More Info dialog. It
        /// ignores every argument and only re-enables this form.
        /// </summary>
        private void CloseDialog(ServantFormTypes ResponseType, bool replacedSelection, int Selection, string units, List<ReturnObject> rateTypes)
        {
            // the server dialog has closed, so give control back to this form
            this.Enabled = true;
        }
        #endregion

        #region AcceptDBButton_Click
        private void AcceptDBButton_Click(object sender, EventArgs e)
        {
            int response;

            // Re-enables the application's main form before control is handed back.
            Globals.AppParentForm.Enabled = true;
         
            // Reports 1 when the last probe succeeded and 0 otherwise, including when Connect was
            // never pressed.
            if (clientWasSet == false)
                response = 0;
            else
                response = 1;

            MasterFormCallBack(ServantFormTypes.NetworkWizard, networkStillChecked, response, String.Empty, null);

            // Disposing closes the form, so nothing on it should be used after this line.
            this.Dispose();


        }
        #endregion

        #region SetDatabaseToNetwork
        /// <summary>
        /// Click handler for the button labelled Connect. An unchecked box probes localhost and a
        /// checked box probes the typed address. Either probe rewrites the connect strings only
        /// after a successful open.
        /// </summary>
        private void SetDatabaseToNetwork(object sender, EventArgs e)
        {
            SqlConnection connection = null;
            SqlConnection networkConnection = null;

            try
            {
                // no button presses while the connection is being tested
                CancelDBButton.Enabled = false;
                // Both buttons stay disabled while the probe runs so Done cannot report a
                // half-finished test.
                AcceptDBButton.Enabled = false;

                DBNetworkStatus.Visible = true;

                // first need to know if checked
                if (!ServerCheckBox.Checked)
                {
                    // change back all the database strings to LocalHost
                    try
                    {                       
                        // connect to the Local Host first
                        connection = new SqlConnection("Data Source=localhost;Initial Catalog=HMDB;Integrated Security=True");
                        // The connection is only a probe: Open throws if the server or the HMDB
                        // catalog is unreachable, and it is closed at once.
                        connection.Open();
                        connection.Close();

                        // update the database
                        StaticMethods.ChangeHMConnectString("localhost", false);

                        // NetworkClient changes only after the connect strings were rewritten, so
                        // a failed probe keeps the previous mode.
                        Globals.NetworkClient = false;
                    }
                    catch (System.Exception)
                    {
                        // Restores both buttons and clears clientWasSet so that Done would report
                        // 0.
                        DBNetworkStatus.Visible = false;

                        // show user an error message
                        MessageBox.Show("Unable to connect to the local database.", "Database Connection", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        AcceptDBButton.Enabled = true;
                        CancelDBButton.Enabled = true;

                        clientWasSet = false;
                        return;
                    }
                }
                else if (IPAddress.Text != String.Empty && IPAddress.Text != null)
                {
                    // we have the server box checked, so create a network connection 
                    // change database strings to IPAddress
                    try
                    {
                        // The builder places the typed text in DataSource, so characters such as ;
                        // are escaped rather than read as extra keywords. Typing server1 gives
                        // Data Source=server1 with Initial Catalog=HMDB and Integrated
                        // Security=True.
                        SqlConnectionStringBuilder networkConnectionString = new SqlConnectionStringBuilder("Initial Catalog=HMDB;Integrated Security=True");
                        networkConnectionString.DataSource = IPAddress.Text;

                        networkConnection = new SqlConnection(networkConnectionString.ConnectionString);
                        networkConnection.Open();
                        networkConnection.Close();

                        StaticMethods.ChangeHMConnectString(IPAddress.Text, true);

                        Globals.NetworkClient = true;
                    }
                    catch (SqlException)
                    {
                        // Only SqlException is handled here; any other exception goes to the outer
                        // catch.
                        DBNetworkStatus.Visible = false;

                        // show user an error message
                        MessageBox.Show("Unable to connect to the database on the network server. Please check the IP address.", "Database Connection", MessageBoxButtons.OK, MessageBoxIcon.Error);                           

                        AcceptDBButton.Enabled = true;
                        CancelDBButton.Enabled = true;

                        clientWasSet = false;
                        return;
                    }
                }
                else
                {
                    // no server address was entered
                    DBNetworkStatus.Visible = false;
                    // This branch does not touch clientWasSet, so an earlier success still counts
                    // for Done.
                    MessageBox.Show("Please enter the IP address of the network server.", "Network Setup", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    AcceptDBButton.Enabled = true;
                    CancelDBButton.Enabled = true;
                    return;
                }

                // show user feedback that the connection was made
                DBNetworkStatus.Visible = false;

                // The checkbox decides the message because both successful branches reach this
                // point.
                if (ServerCheckBox.Checked)
                    MessageBox.Show("The connection to the network server was made.", "Network Setup", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    MessageBox.Show("The connection to the local database was made.", "Network Setup", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                // Success reveals the note and the More Info button.
                clientWasSet = true;
                DbConnectPush.Visible = true;
                ServerDatabaseSetupButton.Visible = true;

                // Connect is greyed after a success and comes back only when the checkbox changes
                // or the address box loses focus.
                CancelDBButton.Enabled = false;
                CancelDBButton.ForeColor = Color.DarkSlateGray;

                AcceptDBButton.Enabled = true;
            }
            catch (System.Exception)
            {
            }
        }
        #endregion

        #region ClearTextPropertiesOfTextBoxes
        /// <summary>
        /// CheckedChanged handler that leaves the address text unchanged. Checked enables address
        /// entry, but Connect only when an address is already present. Unchecked disables address
        /// entry and enables Connect at once, since the local probe needs no address.
        /// </summary>
        private void ClearTextPropertiesOfTextBoxes(object sender, EventArgs e)
        {
            // check if check box is checked:
            if (ServerCheckBox.Checked == true)
            {
                EnterServerNTextLabel.Enabled = true;
                IPAddress.Enabled = true;
                IPAddress.Focus();

                // only allow the connection test once there is a server address
                if (IPAddress.Text != String.Empty)
                {
                    CancelDBButton.Enabled = true;
                    CancelDBButton.ForeColor = Color.DarkRed;
                }
                return;
            }

            EnterServerNTextLabel.Enabled = false;
            IPAddress.Enabled = false;

            CancelDBButton.Enabled = true;
            CancelDBButton.ForeColor = Color.DarkRed;
        }
        #endregion

        #region CheckIfValidIPAddress
        /// <summary>
        /// Leave handler that enables Connect for any text, including none. SetDatabaseToNetwork's
        /// last branch then rejects an empty address.
        /// </summary>
        private void CheckIfValidIPAddress(object sender, EventArgs e)
        {
            CancelDBButton.Enabled = true;
            CancelDBButton.ForeColor = Color.DarkRed;
        }
        #endregion

        #region CreateDatabaseServerTemplate
        /// <summary>
        /// Click handler for More Info that opens the setup dialog over the main form.
        /// </summary>
        private void CreateDatabaseServerTemplate(object sender, EventArgs e)
        {
            // make sure we have a database connection                        
            if (StaticMethods.CheckDatabaseConnection(false) == false)
            {
                // Returns without disabling the form when CheckDatabaseConnection(false) reports
                // no connection.
                return; // we do not have a database connection
            }

            // create the database server template
            try
            {
                // Disabled before the dialog appears; CloseDialog re-enables it when the dialog
                // reports back.
                this.Enabled = false;

                serverDialog =
               new OutputFolderSetupDialog(this, new CloseServantFormCallBackDelegate(CloseDialog), false);

                // change the size of the server dialog
                serverDialog.Scale(
                   new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));

                // Offsets from the main form: at (100,50) with ChildFormXCoord 20 and
                // ChildFormYCoord 30, the dialog lands at (200,120).
                serverDialog.Location =
                   new Point(Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 80,
                   Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 40);

                // Shown modeless with the main form as owner, so this method returns at once.
                serverDialog.Show((IWin32Window)Globals.AppParentForm);
                // the dialog gives control back through CloseDialog
            }
            catch (System.Exception)
            {
                // Re-enables the form if building or showing the dialog throws, so it is not left
                // disabled.
                this.Enabled = true;
            }
        }
        #endregion

        #region Dispose
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.AcceptDBButton = new System.Windows.Forms.Button();
            this.CancelDBButton = new System.Windows.Forms.Button();
            this.IPAddress = new System.Windows.Forms.TextBox();
            this.EnterServerNTextLabel = new System.Windows.Forms.Label();
            this.ServerCheckBox = new System.Windows.Forms.CheckBox();
            this.EnterServerStatus = new System.Windows.Forms.Label();
            this.DbConnectPush = new System.Windows.Forms.Label();
            this.ServerDatabaseSetupButton = new System.Windows.Forms.Button();
            this.AppHeader = new System.Windows.Forms.Label();
            this.DBNetworkStatus = new System.Windows.Forms.Label();
            this.SetDBLabel = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // AcceptDBButton
            // 
            this.AcceptDBButton.BackColor = System.Drawing.Color.DarkSlateGray;
            this.AcceptDBButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.AcceptDBButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.AcceptDBButton.ForeColor = System.Drawing.Color.White;
            this.AcceptDBButton.Location = new System.Drawing.Point(540, 374);
            this.AcceptDBButton.Name = "AcceptDBButton";
            this.AcceptDBButton.Size = new System.Drawing.Size(120, 26);
            this.AcceptDBButton.TabIndex = 3;
            this.AcceptDBButton.Text = "Done";
            this.AcceptDBButton.UseVisualStyleBackColor = false;
            this.AcceptDBButton.Click += new System.EventHandler(this.AcceptDBButton_Click);
            // 
            // CancelDBButton
            // 
            this.CancelDBButton.BackColor = System.Drawing.Color.Transparent;
            this.CancelDBButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.CancelDBButton.Enabled = false;
            this.CancelDBButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.CancelDBButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.CancelDBButton.Location = new System.Drawing.Point(86, 234);
            this.CancelDBButton.Name = "CancelDBButton";
            this.CancelDBButton.Size = new System.Drawing.Size(164, 25);
            this.CancelDBButton.TabIndex = 1;
            this.CancelDBButton.Text = "Connect";
            this.CancelDBButton.UseVisualStyleBackColor = false;
            this.CancelDBButton.Click += new System.EventHandler(this.SetDatabaseToNetwork);
            // 
            // IPAddress
            // 
            this.IPAddress.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(216)))), ((int)(((byte)(216)))), ((int)(((byte)(191)))));
            this.IPAddress.Enabled = false;
            this.IPAddress.ForeColor = System.Drawing.Color.Black;
            this.IPAddress.Location = new System.Drawing.Point(331, 194);
            this.IPAddress.Name = "IPAddress";
            this.IPAddress.Size = new System.Drawing.Size(228, 22);
            this.IPAddress.TabIndex = 0;
            this.IPAddress.Leave += new System.EventHandler(this.CheckIfValidIPAddress);
            // 
            // EnterServerNTextLabel
            // 
            this.EnterServerNTextLabel.AutoSize = true;
            this.EnterServerNTextLabel.BackColor = System.Drawing.Color.Transparent;
            this.EnterServerNTextLabel.Enabled = false;
            this.EnterServerNTextLabel.ForeColor = System.Drawing.Color.Black;
            this.EnterServerNTextLabel.Location = new System.Drawing.Point(83, 197);
            this.EnterServerNTextLabel.Name = "EnterServerNTextLabel";
            this.EnterServerNTextLabel.Size = new System.Drawing.Size(209, 16);
            this.EnterServerNTextLabel.TabIndex = 47;
            this.EnterServerNTextLabel.Text = " Select to enter the IP Address of the Network Server";
            // 
            // ServerCheckBox
            // 
            this.ServerCheckBox.AutoSize = true;
            this.ServerCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ServerCheckBox.Location = new System.Drawing.Point(86, 157);
            this.ServerCheckBox.Name = "ServerCheckBox";
            this.ServerCheckBox.Size = new System.Drawing.Size(465, 20);
            this.ServerCheckBox.TabIndex = 51;
            this.ServerCheckBox.Text = "Check Here for the Network Server incl a Workstation";
            this.ServerCheckBox.UseVisualStyleBackColor = true;
            this.ServerCheckBox.CheckedChanged += new System.EventHandler(this.ClearTextPropertiesOfTextBoxes);
            // 
            // EnterServerStatus
            // 
            this.EnterServerStatus.AutoSize = true;
            this.EnterServerStatus.BackColor = System.Drawing.Color.Transparent;
            this.EnterServerStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.EnterServerStatus.ForeColor = System.Drawing.Color.DimGray;
            this.EnterServerStatus.Location = new System.Drawing.Point(40, 62);
            this.EnterServerStatus.Name = "EnterServerStatus";
            this.EnterServerStatus.Size = new System.Drawing.Size(509, 32);
            this.EnterServerStatus.TabIndex = 52;
            this.EnterServerStatus.Text = "Check this box to start the 2009 Database as a Network Server";
            // 
            // DbConnectPush
            // 
            this.DbConnectPush.AutoSize = true;
            this.DbConnectPush.BackColor = System.Drawing.Color.Transparent;
            this.DbConnectPush.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.DbConnectPush.ForeColor = System.Drawing.Color.DarkGreen;
            this.DbConnectPush.Location = new System.Drawing.Point(40, 297);
            this.DbConnectPush.Name = "DbConnectPush";
            this.DbConnectPush.Size = new System.Drawing.Size(331, 30);
            this.DbConnectPush.TabIndex = 53;
            this.DbConnectPush.Text = "The connection will be made to the local host";
            this.DbConnectPush.Visible = false;
            // 
            // ServerDatabaseSetupButton
            // 
            this.ServerDatabaseSetupButton.BackColor = System.Drawing.Color.Transparent;
            this.ServerDatabaseSetupButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.ServerDatabaseSetupButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.ServerDatabaseSetupButton.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.ServerDatabaseSetupButton.Location = new System.Drawing.Point(460, 292);
            this.ServerDatabaseSetupButton.Name = "ServerDatabaseSetupButton";
            this.ServerDatabaseSetupButton.Size = new System.Drawing.Size(166, 48);
            this.ServerDatabaseSetupButton.TabIndex = 2;
            this.ServerDatabaseSetupButton.Text = "More Info --->";
            this.ServerDatabaseSetupButton.UseVisualStyleBackColor = false;
            this.ServerDatabaseSetupButton.Visible = false;
            this.ServerDatabaseSetupButton.Click += new System.EventHandler(this.CreateDatabaseServerTemplate);
            // 
            // AppHeader
            // 
            this.AppHeader.AutoSize = true;
            this.AppHeader.BackColor = System.Drawing.Color.Transparent;
            this.AppHeader.Font = new System.Drawing.Font("Microsoft Sans Serif", 17F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.AppHeader.ForeColor = System.Drawing.Color.DarkSlateGray;
            this.AppHeader.Location = new System.Drawing.Point(24, 20);
            this.AppHeader.Name = "AppHeader";
            this.AppHeader.Size = new System.Drawing.Size(339, 19);
            this.AppHeader.TabIndex = 55;
            this.AppHeader.Text = "Setup as a Networked Database System";
            // 
            // DBNetworkStatus
            // 
            this.DBNetworkStatus.AutoSize = true;
            this.DBNetworkStatus.BackColor = System.Drawing.Color.Transparent;
            this.DBNetworkStatus.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.DBNetworkStatus.ForeColor = System.Drawing.Color.Black;
            this.DBNetworkStatus.Location = new System.Drawing.Point(108, 270);
            this.DBNetworkStatus.Name = "DBNetworkStatus";
            this.DBNetworkStatus.Size = new System.Drawing.Size(117, 19);
            this.DBNetworkStatus.TabIndex = 56;
            this.DBNetworkStatus.Text = "Check for Server";
            this.DBNetworkStatus.Visible = false;
            // 
            // SetDBLabel
            // 
            this.SetDBLabel.AutoSize = true;
            this.SetDBLabel.BackColor = System.Drawing.Color.Transparent;
            this.SetDBLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.SetDBLabel.ForeColor = System.Drawing.Color.DimGray;
            this.SetDBLabel.Location = new System.Drawing.Point(40, 103);
            this.SetDBLabel.Name = "SetDBLabel";
            this.SetDBLabel.Size = new System.Drawing.Size(405, 16);
            this.SetDBLabel.TabIndex = 57;
            this.SetDBLabel.Text = "The System will close on the next set connection";
            // 
            // NetworkWizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(672, 432);
            this.ControlBox = false;
            this.Controls.Add(this.SetDBLabel);
            this.Controls.Add(this.DBNetworkStatus);
            this.Controls.Add(this.AppHeader);
            this.Controls.Add(this.ServerDatabaseSetupButton);
            this.Controls.Add(this.DbConnectPush);
            this.Controls.Add(this.EnterServerStatus);
            this.Controls.Add(this.ServerCheckBox);
            this.Controls.Add(this.AcceptDBButton);
            this.Controls.Add(this.CancelDBButton);
            this.Controls.Add(this.IPAddress);
            this.Controls.Add(this.EnterServerNTextLabel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NetworkWizard";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Setup Hotel Master 2009 to two or more PC\'s and incl Web Booking";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        /// <summary>
        /// Sets args.Cancel to cancel on the path where key2 ^ key1 equals 46; for example, key1 40
        /// and key2 6 give 46.
        /// </summary>
        internal static void SetCancel(System.ComponentModel.CancelEventArgs args, bool cancel, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 46:
                    {
                        args.Cancel = cancel;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Writes value to the list view's SortGroupItemsByPrimaryColumn on the path where key2 ^
        /// key1 equals 77.
        /// </summary>
        internal static void SetSortGroupItemsByPrimaryColumn(BrightIdeasSoftware.ObjectListView listView, bool value, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 77:
                    {
                        listView.SortGroupItemsByPrimaryColumn = value;
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Calls SuspendLayout on the path where key2 ^ key1 equals 79. Layout stays suspended
        /// until ResumeLayout is called on the same control.
        /// </summary>
        internal static void SuspendControlLayout(Control control, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 79:
                    {
                        control.SuspendLayout();
                        return;
                    }
                }
            }
        }
    }
    #endregion

}
