/*
 * Connects a floating guest search pop-up to this list screen, reloads the guest accounts as
 * filter text changes, and handles picking and opening a guest's bookings. The
 * guestAccountSearchPopUp field is the shared state: null means no pop-up is open.
 * filterButton_Click creates the pop-up and subscribes its controls.
 * Close_GuestAccountsSearchPopUp and openBookingButton_Click dispose it and set the field back to
 * null. selectedReservation is set by the reservation selection handler and read by
 * openBookingButton_Click, so a row must be selected before a booking can be opened.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class GuestAccountsListScreen : Form
    {
        /// <summary>
        /// All five filter TextChanged handlers follow the same steps: set the pop-up's Clear
        /// button from all five boxes, reload the active accounts, then put focus back on the box
        /// that changed.
        /// </summary>
        private void nameFilterTextBox_TextChanged( object sender, EventArgs e )
        {
            try
            {
                // Clear is enabled when any box has text; for example, typing "Sm" in the name box
                // with the rest empty enables it, and deleting the last character from every box
                // disables it.
                if ( guestAccountSearchPopUp.nameFilterTextBox.Text != "" || guestAccountSearchPopUp.telFilterTextBox.Text != "" || guestAccountSearchPopUp.postcodeZIPFilterTextBox.Text != "" || guestAccountSearchPopUp.idFilterTextBox.Text != "" || guestAccountSearchPopUp.invRcptNumTextBox.Text != "" )
                {
                    guestAccountSearchPopUp.clearButton.Enabled = true;
                }
                else
                {
                    guestAccountSearchPopUp.clearButton.Enabled = false;
                }

                // Runs on every change, so typing "Smith" reloads the list five times.
                dataGetActiveAccounts();

                // Focus goes back to this box after the reload, so typing continues in the name
                // filter.
                guestAccountSearchPopUp.nameFilterTextBox.Focus();
            }
            catch ( Exception x )
            {}
        }

        /// <summary>
        /// Same steps as the name handler, but focus returns to the telephone box.
        /// </summary>
        private void telFilterTextBox_TextChanged( object sender, EventArgs e )
        {
            try
            {
                if ( guestAccountSearchPopUp.nameFilterTextBox.Text != "" || guestAccountSearchPopUp.telFilterTextBox.Text != "" || guestAccountSearchPopUp.postcodeZIPFilterTextBox.Text != "" || guestAccountSearchPopUp.idFilterTextBox.Text != "" || guestAccountSearchPopUp.invRcptNumTextBox.Text != "" )
                {
                    guestAccountSearchPopUp.clearButton.Enabled = true;
                }
                else
                {
                    guestAccountSearchPopUp.clearButton.Enabled = false;
                }

                dataGetActiveAccounts();

                guestAccountSearchPopUp.telFilterTextBox.Focus();
            }
            catch ( Exception x )
            {}
        }

        /// <summary>
        /// Same steps as the name handler, but focus returns to the postcode/ZIP box.
        /// </summary>
        private void postcodeZIPFilterTextBox_TextChanged( object sender, EventArgs e )
        {
            try
            {
                if ( guestAccountSearchPopUp.nameFilterTextBox.Text != "" || guestAccountSearchPopUp.telFilterTextBox.Text != "" || guestAccountSearchPopUp.postcodeZIPFilterTextBox.Text != "" || guestAccountSearchPopUp.idFilterTextBox.Text != "" || guestAccountSearchPopUp.invRcptNumTextBox.Text != "" )
                {
                    guestAccountSearchPopUp.clearButton.Enabled = true;
                }
                else
                {
                    guestAccountSearchPopUp.clearButton.Enabled = false;
                }

                dataGetActiveAccounts();

                guestAccountSearchPopUp.postcodeZIPFilterTextBox.Focus();
            }
            catch ( Exception x )
            {}
        }

        /// <summary>
        /// Same steps as the name handler, but focus returns to the ID box.
        /// </summary>
        private void idFilterTextBox_TextChanged( object sender, EventArgs e )
        {
            try
            {
                if ( guestAccountSearchPopUp.nameFilterTextBox.Text != "" || guestAccountSearchPopUp.telFilterTextBox.Text != "" || guestAccountSearchPopUp.postcodeZIPFilterTextBox.Text != "" || guestAccountSearchPopUp.idFilterTextBox.Text != "" || guestAccountSearchPopUp.invRcptNumTextBox.Text != "" )
                {
                    guestAccountSearchPopUp.clearButton.Enabled = true;
                }
                else
                {
                    guestAccountSearchPopUp.clearButton.Enabled = false;
                }

                dataGetActiveAccounts();

                guestAccountSearchPopUp.idFilterTextBox.Focus();
            }
            catch ( Exception x )
            {}
        }

        /// <summary>
        /// Same steps as the name handler, but focus returns to the invoice/receipt number box.
        /// </summary>
        private void invRcptNumTextBox_TextChanged( object sender, EventArgs e )
        {
            try
            {
                if ( guestAccountSearchPopUp.nameFilterTextBox.Text != "" || guestAccountSearchPopUp.telFilterTextBox.Text != "" || guestAccountSearchPopUp.postcodeZIPFilterTextBox.Text != "" || guestAccountSearchPopUp.idFilterTextBox.Text != "" || guestAccountSearchPopUp.invRcptNumTextBox.Text != "" )
                {
                    guestAccountSearchPopUp.clearButton.Enabled = true;
                }
                else
                {
                    guestAccountSearchPopUp.clearButton.Enabled = false;
                }

                dataGetActiveAccounts();

                guestAccountSearchPopUp.invRcptNumTextBox.Focus();
            }
            catch ( Exception x )
            {}
        }

        private void clearButton_Click( object sender, EventArgs e )
        {
            // Setting Text to "" raises TextChanged for each box that still had text, and each of
            // those handlers reloads the list; the final call reloads once more with every box
            // empty.
            try
            {
                guestAccountSearchPopUp.nameFilterTextBox.Text = "";
                guestAccountSearchPopUp.telFilterTextBox.Text = "";
                guestAccountSearchPopUp.postcodeZIPFilterTextBox.Text = "";
                guestAccountSearchPopUp.idFilterTextBox.Text = "";
                guestAccountSearchPopUp.invRcptNumTextBox.Text = "";

                // All five boxes are empty at this point, so Clear ends disabled.
                guestAccountSearchPopUp.clearButton.Enabled = false;

                dataGetActiveAccounts();
            }
            catch ( Exception x )
            { }
        }




        //This method creates the referenced search screen which is used to find guests

        public void filterButton_Click( object sender, EventArgs e )
        {
            try
            {
                // Only one pop-up exists at a time; clicking while it is open does nothing.
                if ( guestAccountSearchPopUp == null )
                {
                    guestAccountSearchPopUp = new GuestAccountSearchPopUp();
                    // These subscriptions must match the removals in openBookingButton_Click, so
                    // that a disposed pop-up stays wired to no handlers.
                    guestAccountSearchPopUp.clearButton.Click += new EventHandler( clearButton_Click );
                    guestAccountSearchPopUp.nameFilterTextBox.TextChanged += new EventHandler( nameFilterTextBox_TextChanged );
                    guestAccountSearchPopUp.telFilterTextBox.TextChanged += new EventHandler( telFilterTextBox_TextChanged );
                    guestAccountSearchPopUp.postcodeZIPFilterTextBox.TextChanged += new EventHandler( postcodeZIPFilterTextBox_TextChanged );
                    guestAccountSearchPopUp.idFilterTextBox.TextChanged += new EventHandler( idFilterTextBox_TextChanged );
                    guestAccountSearchPopUp.invRcptNumTextBox.TextChanged += new EventHandler( invRcptNumTextBox_TextChanged );
                    guestAccountSearchPopUp.closeButton.Click += new EventHandler( Close_GuestAccountsSearchPopUp );
                    // Scaled by the parent's child scale factor, the same factor used for the
                    // reservation record screen.
                    guestAccountSearchPopUp.Scale( new SizeF( Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor ) );

                    // Position is the parent's location plus the child-form offset plus a fixed
                    // margin; for example, a parent at (100,50) with child coords (10,20) puts the
                    // pop-up at (200,290).
                    guestAccountSearchPopUp.Location = new Point( Globals.AppParentForm.Location.X + Globals.AppParentForm.ChildFormXCoord + 90, Globals.AppParentForm.Location.Y + Globals.AppParentForm.ChildFormYCoord + 220 );

                    // The pop-up is shown owned by the parent form, and the button that opens it
                    // is disabled while it is open.
                    guestAccountSearchPopUp.Show( Globals.AppParentForm );
                    guestAccountSearchPopUpButton.Enabled = false;
                }
            }
            catch ( Exception x )
            {
                // On failure the partly built pop-up is disposed and the field cleared, so the
                // next click starts again; ?. covers a failure before the constructor returned.
                guestAccountSearchPopUp?.Dispose();

                guestAccountSearchPopUp = null;

                // The button comes back only when there are guests to search.
                if ( guests.Count > 0 )
                {
                    guestAccountSearchPopUpButton.Enabled = true;
                }
            }
        }

        private void Close_GuestAccountsSearchPopUp( object sender, EventArgs e )
        {
            try
            {
                // Stays 0 when no guest was selected; reselection then looks for a row with ID 0.
                int selectedGuestID = 0;

                // The pop-up is closed, disposed and the field set to null before refiltering, so
                // dataGetActiveAccounts sees no pop-up; the same null check in filterButton_Click
                // then lets the pop-up be opened again.
                guestAccountSearchPopUp.Close();
                guestAccountSearchPopUp.Dispose();
                guestAccountSearchPopUp = null;

                // The ID is captured before the reload so the same guest can be found again by ID
                // in the refreshed rows.
                if ( selectedGuest != null )
                {
                    selectedGuestID = selectedGuest.ID;
                }

                dataGetActiveAccounts();

                // Reselection has its own try, so a failure here is dropped after the list has
                // already been reloaded.
                try
                {
                    guestsListView.SelectedIndex = guestRecordRows.IndexOf( guestRecordRows.Find(
                                                          delegate( GuestRecordRow row )
                                                          {
                                                              return row.ID == selectedGuestID;
                                                          } ) );
                }
                catch ( Exception x )
                {}
            }
            catch ( Exception x )
            {}
        }

        /// <summary>
        /// Keeps the Open, View Payments and Pay Balance buttons and selectedReservation in step
        /// with the selected booking row.
        /// </summary>
        private void guestBookingsList_SelectedIndexChanged( object sender, EventArgs e )
        {
            // A negative index means nothing is selected. In that case all booking buttons are
            // disabled and selectedReservation is cleared, so openBookingButton_Click does
            // nothing.
            if ( reservationsListView.SelectedIndex >= 0 )
            {
                try
                {
                    // SelectedObject is cast to ReservationRow; the null check below covers a
                    // selection that has no object.
                    ReservationRow selectedRow = ( ReservationRow ) reservationsListView.SelectedObject;

                    if ( selectedRow != null )
                    {
                        // Find returns null when no reservation has the row's ID; the AmountPaid
                        // read below then throws, and the catch leaves the Open button enabled
                        // with selectedReservation null.
                        selectedReservation = guestReservations.Find(
                                                          delegate( Reservation reservation )
                                                          {
                                                              return reservation.ID == selectedRow.ID;
                                                          } );

                        // Open is enabled for any selected row that resolves to a reservation; for
                        // example, AmountPaid 50 with Balance 0 enables View Payments but not Pay
                        // Balance.
                        openBookingButton.Enabled = true;

                        viewPaymentsButton.Enabled = false;
                        payBookingBalButton.Enabled = false;

                        // The buttons are turned off first and then enabled only when the selected
                        // booking has something paid or a balance.
                        if ( selectedReservation.AmountPaid > 0 )
                        {
                            viewPaymentsButton.Enabled = true;
                        }

                        if ( selectedReservation.Balance > 0 )
                        {
                            payBookingBalButton.Enabled = true;
                        }
                    }
                }
                catch ( Exception x )
                {}
            }
            else
            {
                openBookingButton.Enabled = false;
                selectedReservation = null;

                payBookingBalButton.Enabled = false;
                viewPaymentsButton.Enabled = false;
            }
        }

        // Opens the screen containing the reservation details for the reservation selected by the user
        private void openBookingButton_Click( object sender, EventArgs e )
        {
            // Does nothing unless a booking is selected and the database connection check passes.
            if ( selectedReservation != null && StaticMethods.CheckDatabaseConnection( false ) )
            {
                // The pop-up is torn down before the record screen opens. Removing a new delegate
                // with the same target and method unsubscribes the one added in
                // filterButton_Click.
                if ( guestAccountSearchPopUp != null )
                {
                    guestAccountSearchPopUp.clearButton.Click -= new EventHandler( clearButton_Click );
                    guestAccountSearchPopUp.nameFilterTextBox.TextChanged -= new EventHandler( nameFilterTextBox_TextChanged );
                    guestAccountSearchPopUp.idFilterTextBox.TextChanged -= new EventHandler( idFilterTextBox_TextChanged );
                    guestAccountSearchPopUp.invRcptNumTextBox.TextChanged -= new EventHandler( invRcptNumTextBox_TextChanged );
                    guestAccountSearchPopUp.telFilterTextBox.TextChanged -= new EventHandler( telFilterTextBox_TextChanged );
                    guestAccountSearchPopUp.postcodeZIPFilterTextBox.TextChanged -= new EventHandler( postcodeZIPFilterTextBox_TextChanged );
                    guestAccountSearchPopUp.closeButton.Click -= new EventHandler( Close_GuestAccountsSearchPopUp );
                    guestAccountSearchPopUp.Dispose();
                    guestAccountSearchPopUp = null;
                }

                try
                {
                    // Menus and this screen stay disabled while the record screen is open;
                    // ShowMasterForm is passed to it as the close callback.
                    Globals.AppParentForm.DisableMenus();
                    Enabled = false;
                    reservationRecordScreen = new ReservationRecordScreen( this, new CloseServantFormCallBackDelegate( ShowMasterForm ), 0, selectedReservation.ID, false, false );
                    reservationRecordScreen.MdiParent = Globals.AppParentForm;
                    // The screen is first placed at y = -1000, then scaled and shown, and only
                    // after Show moved to the child-form position.
                    reservationRecordScreen.Location = new Point( 0, -1000 );
                    reservationRecordScreen.Scale( new SizeF( Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor ) );
                    reservationRecordScreen.Show();
                    reservationRecordScreen.Location = new Point( Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord );
                }
                catch ( Exception x )
                {
                    // Runs if any step fails after the menus and this screen may already have been
                    // disabled.
                    ReenableScreen();
                }
            }
        }
    }
}
