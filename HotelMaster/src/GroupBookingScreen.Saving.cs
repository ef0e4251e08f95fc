using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;
using System.Security.Cryptography;
using System.Text.RegularExpressions;
using BrightIdeasSoftware;
using System.Data.Linq;
using System.Net.NetworkInformation;
using System.Net.Mail;
using System.Drawing.Printing;

namespace HotelMaster
{
    public partial class GroupBookingScreen : Form
    {
        /// <summary>
        /// Despite its name, this only rejects a missing group name. On success it also copies
        /// every form field into ui, so it changes ui before anything is saved.
        /// </summary>
        private bool ValidateInput()
        {
            //a group name is required
            if (wc.Text == "")
            {
                MessageBox.Show("Please enter a name for the group.", "Invalid Input",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            //validate group details
            //ensure the input dates are valid
            DateTime _OldestCheckInDate = DateTime.Now.Date,
                _LatestCheckOutDate = DateTime.Now.Date;

            // The group's stay runs from the earliest check-in to the latest check-out across reservationList,
            // with times dropped. For example, check-ins on day 3 and day 1 with check-outs on day
            // 5 and day 4 give day 1 to day 5.
            if (reservationList != null && reservationList.Count > 0)
            {
                _OldestCheckInDate = reservationList[0].CheckInDate.Date;
                _LatestCheckOutDate = reservationList[0].CheckOutDate.Date;

                for (int _Res = 0; _Res < reservationList.Count; _Res++)
                {
                    //assign the oldest check in date if the current check in date is older than it
                    if (reservationList[_Res].CheckInDate.Date < _OldestCheckInDate.Date)
                        _OldestCheckInDate = reservationList[_Res].CheckInDate.Date;

                    //assign the latest check out date if the current check out date is later out than it
                    if (reservationList[_Res].CheckOutDate.Date > _LatestCheckOutDate.Date)
                        _LatestCheckOutDate = reservationList[_Res].CheckOutDate.Date;
                }

                ui.FirstCheckInDate = _OldestCheckInDate.Date;
                ui.LastCheckOutDate = _LatestCheckOutDate.Date;

            }
            else
            {
                // With no reservations, both ends of the stay are cleared rather than left at
                // their old values.
                ui.FirstCheckInDate = null;
                ui.LastCheckOutDate = null;
            }

            //set default values if the group is new
            if (isNewGroup)
            {
                //date created
                ui.DateCreated = DateTime.Now.Date;
                // These counters start at zero only for a new group. An edit keeps the stored
                // values.
                ui.NumUnits = 0;
                ui.Adults = 0;
                ui.Children = 0;
                ui.AssocGuestID = 0;
            }

            //group name
            ui.GroupName = wc.Text;
            //contact name
            ui.ContactName = we.Text;
            //archived
            ui.Archived = yi.Checked;
            //organisation
            ui.CompanyOrg = ႷႷ.Text;
            //telephone
            ui.ContactTelNumber = wb.Text;
            //fax
            ui.ContactFaxNo = vz.Text;
            //email
            ui.ContactEmail = wa.Text;
            //address1
            ui.Address1 = vt.Text;
            //address2
            ui.Address2 = vu.Text;
            //town/city
            ui.TownCity = vv.Text;
            //region/ state
            ui.RegionState = vw.Text;
            //postcode
            ui.PostcodeZIP = vx.Text;
            //country
            ui.Country = vy.Text;
            //booking agent
            ui.BookingAgent = ႷႣ.Text;
            //booking agent ID
            ui.BookingAgentRef = ႷႭ.Text;

            //no charge?
            if (xw.Checked)
            {
                // Exactly one charging option is set when one of these boxes is checked. If none
                // is checked, the flags already on ui are kept.
                ui.NewResDepositToCharge = false;
                ui.NewResAccomToCharge = false;
                ui.NewResFullToCharge = false;
            }
            //do deposit only charge?
            else if (xr.Checked)
            {
                ui.NewResDepositToCharge = true;
                ui.NewResAccomToCharge = false;
                ui.NewResFullToCharge = false;
            }
            //do accommodation only charge?
            else if (xt.Checked)
            {
                ui.NewResDepositToCharge = false;
                ui.NewResAccomToCharge = true;
                ui.NewResFullToCharge = false;
            }
            //do full charge?
            else if (xu.Checked)
            {
                ui.NewResDepositToCharge = false;
                ui.NewResAccomToCharge = false;
                ui.NewResFullToCharge = true;
            }

            //full charge discount percentage
            ui.NewResFullDiscPerc = Decimal.Parse(xz.Value.ToString());

            //deposit/accom only discount percentage
            ui.NewResAccomDiscPerc = Decimal.Parse(ya.Value.ToString());

            //notes
            ui.Notes = wd.Text;

            return true;
        }

        private bool Ⴃ()
        {
            // ui is filled in here, so it must run before anything is inserted or submitted.
            if (!ValidateInput())
                return false;

            //insert the new group details into the db if it is new
            //otherwise the overridden submitchanges method will handle these
            //managed objects
            if (isNewGroup)
                un.GroupBookings.InsertOnSubmit(ui);

            //discard the changes made to any conflicting database records
            //ContinueOnConflict is used to stop an exception being thrown
            
            try
            {
                // ContinueOnConflict lets every conflict be collected before it is resolved.
                un.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict _Conflict in un.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges keeps this screen's values for the conflicting members and
                        // takes the database values for the others.
                        _Conflict.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        System.Windows.Forms.MessageBox.Show("Another thread has changed data, " +
                        "so this operation cannot be completed, please try again.",
                        "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // Returns before the retry, so none of the pending changes are submitted.
                        return false;
                    }
                }

                //now try again
                try
                {
                    un.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("An unexpected error occurred while updating group details, " +
                    "resave the details, if the problem persists please contact HotelMaster support.", "Application Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }

            }
            catch (Exception)
            {
                // This handler covers only the first submit. If the retry inside the conflict
                // handler fails, it is caught there and reported the same way.
                System.Windows.Forms.MessageBox.Show("An unexpected error occurred while updating group details, " +
                "resave the details, if the problem persists please contact HotelMaster support.", "Application Error",
                MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            //create the managed charge account too if it is new
            if (isNewGroup)
            {
                // Runs only after the group has been submitted, so GroupID is read from ui.ID
                // after that save. If this save fails, the group row is already stored and false
                // is still returned.
                ChargeAccount _CA = new ChargeAccount();
                _CA.Archived = false;
                _CA.DateCreated = DateTime.Now.Date;
                _CA.AccountBalance = 0;
                _CA.ReservationCharges = 0;
                _CA.OtherCharges = 0;
                _CA.TotalCharges = 0;
                _CA.GroupID = ui.ID;
                _CA.AccountName = ui.GroupName;
                _CA.PrioritiseDepositPayment = false;
                _CA.AutoRebalance = true;
                _CA.DiscountsPercentage = 0;

                // This uses the same conflict handling as the group save above.
                un.ChargeAccounts.InsertOnSubmit(_CA);

                //discard the changes made to any conflicting database records
                //ContinueOnConflict is used to stop an exception being thrown
                try
                {
                    un.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
                catch (ChangeConflictException)
                {
                    foreach (ObjectChangeConflict _Conflict in un.ChangeConflicts)
                    {
                        try
                        {
                            _Conflict.Resolve(RefreshMode.KeepChanges);
                        }
                        catch (InvalidOperationException)
                        {
                            System.Windows.Forms.MessageBox.Show("Another thread has changed data, " +
                            "so this operation cannot be completed, please try again.",
                            "Application Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

                            return false;
                        }
                    }

                    //now try again
                    try
                    {
                        un.SubmitChanges(ConflictMode.FailOnFirstConflict);
                    }
                    catch (Exception)
                    {
                        System.Windows.Forms.MessageBox.Show("An unexpected error occurred while updating group details, " +
                        "resave the details, if the problem persists please contact HotelMaster support.", "Application Error",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);

                        return false;
                    }

                }
                catch (Exception)
                {
                    System.Windows.Forms.MessageBox.Show("An unexpected error occurred while updating group details, " +
                    "resave the details, if the problem persists please contact HotelMaster support.", "Application Error",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                    return false;
                }
            }

            return true;
        }

        private void GroupBookingScreen_Load(object sender, EventArgs e)
        {
            //the button is only shown when the screen was not opened from the main form
            if (callingForm is MainForm)
                ve.Visible = false;
            else
                ve.Visible = true;

            // Reset each time the screen loads.
            loadingData = false;
        }

        private void ReturnToMainScreen_Click(object sender, EventArgs e)
        {
            try
            {
                // Temporary allocations are deleted on every exit path. Errors are ignored so the
                // screen still closes.
                ui = null;
                StaticMethods.DeleteAnyTempAllocations(un, tempUnitAllocations);
            }
            catch (Exception) { }

            // The form is hidden and pending messages are processed before control goes back to
            // the parent.
            this.Visible = false;
            Application.DoEvents();

            ue.Invoke(ServantFormTypes.HomeButton, false, 0, "", null);

            // Detach before disposing so the parent form no longer calls into this disposed
            // screen.
            Globals.AppParentForm.Resize -= new EventHandler(AppParentForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(this.ReturnToMainScreen_Click);

            base.Dispose();
        }

        private void AppParentForm_Resize(object sender, EventArgs e)
        {
            // The form is repositioned on every resize, but the parent is resized only in its
            // normal state.
            this.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

            //only resize the parent form when it is in its normal state
            if (Globals.AppParentForm.WindowState != FormWindowState.Normal)
                return;

            int _Width = (int)Globals.AppParentForm.ChildFormWidth + 9;
            int _Height = (int)Globals.AppParentForm.ChildFormHeight + 70;

            // The parent is sized from the child form's size plus fixed margins, placed at the
            // origin.
            Globals.AppParentForm.Bounds = new Rectangle(0, 0, _Width, _Height);
        }

        private void CloseButton_Click(object sender, EventArgs e)
        {
            DialogResult _Result = MessageBox.Show("Are you sure you want to close this screen? Any unsaved changes will be lost.",
                "Close Group Booking", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

            // Answering No keeps the screen and its unsaved changes.
            if (_Result == DialogResult.No)
                return;

            try
            {
                ui = null;
                StaticMethods.DeleteAnyTempAllocations(un, tempUnitAllocations);
            }
            catch (Exception) { }

            this.Visible = false;
            Application.DoEvents();

            ue.Invoke(ServantFormTypes.GroupBookingScreen, true, 0, "", null);

            Globals.AppParentForm.Resize -= new EventHandler(this.AppParentForm_Resize);
            // This exit also detaches the FormClosing handler.
            Globals.AppParentForm.FormClosing -= new FormClosingEventHandler(parentFormClosing);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(ReturnToMainScreen_Click);

            base.Dispose();
        }
    }
}
