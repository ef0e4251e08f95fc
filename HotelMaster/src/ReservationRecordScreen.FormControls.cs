/*
 * Copies reservation data between the form's controls and the current reservation record, and sets
 * up the group-booking and charge-account part of the form. EnableFormControls writes the control
 * values into crrRes field by field and picks the status from the check-in and check-out flags.
 * PopulateGroupAndAccount first calls ResetForm to restore the default control states and
 * PopulateCashAccount to refill the account picker. It then reads crrRes together with intGroupID
 * and intAcctID to decide which panel, buttons and links apply, and a group takes precedence over
 * a charge account. Lookups go through crrContext, and a failed lookup shows a not-found name
 * instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ReservationRecordScreen : Form
    {
        /// <summary>
        /// Despite the name, this writes the controls' current values into crrRes and does not
        /// enable any control or change any control state.
        /// </summary>
        private void EnableFormControls()
        {
            crrRes.GuestID = new int?(crrGuest.ID);
            crrRes.CheckInDate = ckInDate;
            crrRes.CheckOutDate = ckOutDate;
            crrRes.ResNotes = tbResNotes.Text;
            crrRes.ArrivalTime = new DateTime?(dtpArrivalTime.Value);
            // The check-in flag is tested first, so if both flags are set the status becomes
            // ReservationStatus_Calendar. The combo text is used only when neither flag is set.
            if (blnCheckedIn)
            {
                crrRes.Status = HMDBDataSet.ReservationStatus_Calendar;
            }
            else if (blnCheckedOut)
            {
                crrRes.Status = HMDBDataSet.ReservationStatus_CheckedOut;
            }
            else
            {
                crrRes.Status = cmbRS.Text;
            }
            crrRes.DietReqName = cmbType.Text;
            // The diet list is indexed by the combo's selected index, so crrDiet must be in the
            // same order as the combo. With no selection (index -1) or an index past the end of
            // the list, the exception is caught and DietID keeps its previous value.
            try
            {
                crrRes.DietID = new int?(crrDiet[cmbDiet.SelectedIndex].ID);
            }
            catch (Exception)
            {
            }
            crrRes.Allergies = tbAllergies.Text;
            crrRes.DietNotes = tbComments.Text;
            crrRes.MiscReq = tbMisc.Text;
            crrRes.ItemsInSafe = new bool?(cbInSafe.Checked);
            crrRes.ItemsInSafeDescr = tbInSafe.Text;
            crrRes.ItemsInSafeDate = new DateTime?(dtpInSafeDate.Value.Date);
            crrRes.ItemsInSafeReturned = new bool?(cbInSafeRtn.Checked);
            crrRes.ItemsInSafeRtnDate = new DateTime?(dtpInSafeRtnDate.Value.Date);
            crrRes.BookingAgent = bookingAgentCmb.Text;
            crrRes.BookingAgentRef = bookingRefTb.Text;
            // The creation date and web-booking flag are set only for new bookings, so saving an
            // existing reservation leaves its stored values in place.
            if (blnNewBooking)
            {
                crrRes.CreationDate = new DateTime?(DateTime.Today.Date);
                crrRes.WebBooking = new bool?(false);
            }
        }
        /// <summary>
        /// lstChargeAccounts and the combo are filled in the same loop order, so combo item i
        /// corresponds to lstChargeAccounts[i].
        /// </summary>
        private void PopulateCashAccount()
        {
            lstChargeAccounts = new List<ChargeAccount>();
            List<ChargeAccount> list = new List<ChargeAccount>();
            list.AddRange((IEnumerable<ChargeAccount>)crrContext.ChargeAccounts);
            for (int i = 0; i < list.Count; i++)
            {
                // Only accounts with GroupID 0 or null are listed, so the list excludes accounts
                // that belong to a group.
                if (list[i].GroupID == null || list[i].GroupID == 0)
                {
                    lstChargeAccounts.Add(list[i]);
                }
            }
            // The combo items are cleared first so that repeated calls do not append duplicate
            // entries.
            cmbAcctName.Items.Clear();
            for (int i = 0; i < lstChargeAccounts.Count; i++)
            {
                cmbAcctName.Items.Add(lstChargeAccounts[i].AccountName + "(" + lstChargeAccounts[i].ID.ToString());
            }
        }
        /// <summary>
        /// Returns the group and account controls to the "no group, no account" layout so
        /// PopulateGroupAndAccount starts from a known state. btnGrpAccount is not set here.
        /// </summary>
        private void ResetForm()
        {
            this.tbGrpName.Text = HMDBDataSet.GroupName_Default;
            this.btnGroupBooking.Enabled = false;
            this.llGroupBookings.Enabled = false;
            this.llChargeAccount.Enabled = false;
            this.btnChangeGrp.Enabled = false;
            this.pnlNoAccount.Visible = true;
            this.rbGrpMRBED.Checked = true;
            this.tbAcctName.Text = HMDBDataSet.AccountName_Default;
            this.llChargeAccount.Enabled = false;
            this.cbLAPUnit.Enabled = false;
            this.tbGrpCode.Enabled = true;
            this.cmbAcctName.Enabled = true;
            this.cbInhouse.Visible = true;
            this.btnNewGrp.Enabled = true;
            this.rbMRBED.Checked = true;
        }
        private void PopulateGroupAndAccount()
        {
            GroupBooking groupBooking = null;
            ChargeAccount chargeAccount = null;
            // blnLoading is set for the whole method and cleared again at its end.
            blnLoading = true;
            ResetForm();
            PopulateCashAccount();
            // Group assignment is checked before account assignment. Within each, the order is
            // deposit, accommodation, then full, and only the first true flag selects a radio
            // button. The flags are read with Value, so each flag that is reached must be
            // non-null.
            if (crrRes.GroupBookingID > 0)
            {
                if (crrRes.AssignDep.Value)
                {
                    rbGrpDep.Checked = true;
                }
                else if (crrRes.AssignAccomm.Value)
                {
                    rbGrpAccomm.Checked = true;
                }
                else if (crrRes.AssignFull.Value)
                {
                    rbGrpFull.Checked = true;
                }
            }
            else if (crrRes.ChargeAcctID > 0)
            {
                if (crrRes.AssignDep.Value)
                {
                    rbAcctDep.Checked = true;
                }
                else if (crrRes.AssignAccomm.Value)
                {
                    rbAcctAccomm.Checked = true;
                }
                else if (crrRes.AssignFull.Value)
                {
                    rbAcctFull.Checked = true;
                }
            }
            // Either a saved group on the reservation or a pending intGroupID selects the group
            // layout. This branch is taken before the account branch, so a group hides any
            // account.
            if (crrRes.GroupBookingID != 0 || intGroupID > 0)
            {
                pnlNoAccount.Visible = false;
                btnGroupBooking.Enabled = true;
                cbInhouse.Visible = false;
                btnNewGrp.Enabled = false;
                if (intGroupID > 0)
                {
                    btnChangeGrp.Enabled = true;
                }
                // Single throws when no group or more than one group matches the ID. The catch
                // then shows the not-found name and disables the group link and the account
                // button.
                try
                {
                    if (crrRes.GroupBookingID != 0)
                    {
                        groupBooking = crrContext.GroupBookings.Single(g => g.ID == crrRes.GroupBookingID);
                        // When the form is opened from GuestRecordScreen, neither the link nor
                        // btnGrpAccount is changed here. With security off the account button is
                        // enabled; with security on, it needs a logged-in user with AdminLevel or
                        // SecSetAcc.
                        if (!(frmCaller is GuestRecordScreen))
                        {
                            if (!(frmCaller is GroupBookingScreen))
                            {
                                llGroupBookings.Enabled = true;
                            }
                            if (!Globals.Security)
                            {
                                btnGrpAccount.Enabled = true;
                            }
                            else if (Globals.LoggedInUser != null && (Globals.LoggedInUser.AdminLevel || Globals.SecSetAcc))
                            {
                                btnGrpAccount.Enabled = true;
                            }
                            else
                            {
                                btnGrpAccount.Enabled = false;
                            }
                        }
                    }
                    else
                    {
                        // Reached only when the reservation has no group yet and intGroupID is
                        // greater than 0.
                        groupBooking = crrContext.GroupBookings.Single(g => g.ID == intGroupID);
                    }
                    tbGrpName.Text = groupBooking.GroupName;
                }
                catch (Exception)
                {
                    tbGrpName.Text = HMDBDataSet.GroupName_NotFound;
                    llGroupBookings.Enabled = false;
                    btnGrpAccount.Enabled = false;
                }
            }
            else if (crrRes.ChargeAcctID != 0 || intAcctID > 0)
            {
                pnlNoAccount.Visible = false;
                btnNewGrp.Enabled = true;
                // Example: with ChargeAcctID 0 and intAcctID 5, cbLAPUnit stays enabled and
                // account 5 is shown. With ChargeAcctID 7, cbLAPUnit is disabled again below and
                // account 7 is shown.
                if (intAcctID > 0)
                {
                    cbLAPUnit.Enabled = true;
                }
                cmbAcctName.Enabled = false;
                tbGrpCode.Enabled = false;
                cbInhouse.Visible = false;
                try
                {
                    if (crrRes.ChargeAcctID != 0)
                    {
                        cbLAPUnit.Enabled = false;
                        chargeAccount = crrContext.ChargeAccounts.Single(c => c.ID == crrRes.ChargeAcctID);
                        if (!(frmCaller is ChargeAccountScreen))
                        {
                            llChargeAccount.Enabled = true;
                        }
                    }
                    else
                    {
                        chargeAccount = crrContext.ChargeAccounts.Single(c => c.ID == intAcctID);
                    }
                    tbAcctName.Text = chargeAccount.AccountName;
                }
                catch (Exception)
                {
                    // Reached when Single finds no account, or several, with the ID. cbLAPUnit
                    // keeps whatever state the code above gave it.
                    tbAcctName.Text = HMDBDataSet.AccountName_NotFound;
                    llChargeAccount.Enabled = false;
                }
            }
            blnLoading = false;
        }
    }
}
