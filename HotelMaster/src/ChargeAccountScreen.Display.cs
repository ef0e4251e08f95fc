/*
 * Fills the charge account form from the loaded account and rebuilds its payment summary.
 * paintzoned copies the account's dates, notes, balance and flags into the controls, then picks
 * where the contact details come from. When the account belongs to a group, they come from the
 * primary guest or the group booking and are made read-only; otherwise they come from the account
 * itself. It then refreshes the due reservations, rebuilds the payment list and totals through
 * rebuildsumsettlement, and updates the balance. fetchonaccount separately gathers payments of one
 * payment type into a list field.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Media;
using HotelMaster.HMDBDataSetTableAdapters;

namespace HotelMaster
{
    public partial class ChargeAccountScreen : System.Windows.Forms.Form
    {
        /// <summary>
        /// Does nothing beyond toggling the loaded flag when chargeAccount is null; gBooking must
        /// already be set for group-linked accounts, since its fields are read without a null
        /// check.
        /// </summary>
        private void paintzoned()
        {
            // The flag stays true only while this method fills the controls and is reset at the
            // end, including when chargeAccount is null.
            this.chargeAccountFormLoaded = true;
            if (this.chargeAccount != null)
            {
                // The date is copied into a local because FormatShortDate takes it by ref.
                DateTime created = this.chargeAccount.DateCreated.Value;
                this.tbSearch.Text = ReservationPopUp.FormatShortDate(ref created, 459, 407);
                this.tbFeatureDescription.Text = this.chargeAccount.Notes;
                this.tbAutocomplete.Text = this.chargeAccount.AccountBalance.ToString(UnitAllocationsTableAdapter.GetString(1324915367, 7));
                this.chkUsePaymentsInDailyFolios.Checked = this.chargeAccount.Archived;
                this.chkFolioItem.Checked = this.chargeAccount.PrioritiseDepositPayment.Value;
                this.cbAutomaticPostingToRestaurants.Checked = this.chargeAccount.AutoRebalance.Value;
                // A positive GroupID marks a group-linked account: the name and group number are
                // shown from gBooking instead of the account's own name.
                if (this.chargeAccount.GroupID > 0)
                {
                    this.tbNotes.Text = this.gBooking.GroupName;
                    this.tbArrival.Text = this.chargeAccount.GroupID.ToString();
                    // The save button is only switched on here when the form's parent is not a
                    // GroupBookingScreen; otherwise its current state is left untouched.
                    if (!(this.masterFormParent is GroupBookingScreen))
                    {
                        this.btnSavePayment.Enabled = true;
                    }
                    // Every contact and address field is locked and greyed, because on this path
                    // its contents mirror the group or guest record rather than the account.
                    this.tbNotes.ReadOnly = true;
                    this.tbNotes.BackColor = SystemColors.Control;
                    this.tbDiscountReason.ReadOnly = true;
                    this.tbDiscountReason.BackColor = SystemColors.Control;
                    this.tbDeparture.ReadOnly = true;
                    this.tbDeparture.BackColor = SystemColors.Control;
                    this.tbReservationNumber.ReadOnly = true;
                    this.tbReservationNumber.BackColor = SystemColors.Control;
                    this.tbPaymentRef.ReadOnly = true;
                    this.tbPaymentRef.BackColor = SystemColors.Control;
                    this.tbPaymentAmount.ReadOnly = true;
                    this.tbPaymentAmount.BackColor = SystemColors.Control;
                    this.tbPaymentElement.ReadOnly = true;
                    this.tbPaymentElement.BackColor = SystemColors.Control;
                    this.tbDate.ReadOnly = true;
                    this.tbDate.BackColor = SystemColors.Control;
                    this.tbType.ReadOnly = true;
                    this.tbType.BackColor = SystemColors.Control;
                    this.tbTax.ReadOnly = true;
                    this.tbTax.BackColor = SystemColors.Control;
                    this.tbArrangement.ReadOnly = true;
                    this.tbArrangement.BackColor = SystemColors.Control;
                    this.tbDescription.ReadOnly = true;
                    this.tbDescription.BackColor = SystemColors.Control;
                    // A positive AssocGuestID means the group has a primary guest, whose record
                    // supplies the contact details; otherwise the group booking's own contact
                    // fields are used.
                    if (this.gBooking.AssocGuestID > 0)
                    {
                        try
                        {
                            // Single throws when no guest or more than one guest has this ID; any
                            // exception is caught and ignored, so fields assigned before the throw
                            // keep their new text and the rest keep their earlier text. This path
                            // never fills tbDiscountReason.
                            this.primaryGuest = database.Guests.Single(c => c.ID == this.gBooking.AssocGuestID);
                            this.tbDeparture.Text = this.primaryGuest.LastName;
                            this.tbReservationNumber.Text = this.primaryGuest.ContactTelNumber;
                            this.tbDescription.Text = this.primaryGuest.Email;
                            this.tbPaymentRef.Text = this.primaryGuest.FaxNo;
                            this.tbPaymentAmount.Text = this.primaryGuest.Address1;
                            this.tbPaymentElement.Text = this.primaryGuest.Address2;
                            this.tbDate.Text = this.primaryGuest.Address3;
                            this.tbType.Text = this.primaryGuest.CityRegion;
                            this.tbTax.Text = this.primaryGuest.Country;
                            this.tbArrangement.Text = this.primaryGuest.PostcodeZIP;
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    else
                    {
                        // On this path tbDiscountReason receives the group's company, unlike the
                        // primary guest path.
                        this.tbDeparture.Text = this.gBooking.ContactName;
                        this.tbDiscountReason.Text = this.gBooking.CompanyOrg;
                        this.tbReservationNumber.Text = this.gBooking.ContactTelNumber;
                        this.tbDescription.Text = this.gBooking.ContactEmail;
                        this.tbPaymentRef.Text = this.gBooking.ContactFaxNo;
                        this.tbPaymentAmount.Text = this.gBooking.Address1;
                        this.tbPaymentElement.Text = this.gBooking.Address2;
                        this.tbDate.Text = this.gBooking.TownCity;
                        this.tbType.Text = this.gBooking.RegionState;
                        this.tbTax.Text = this.gBooking.Country;
                        this.tbArrangement.Text = this.gBooking.PostcodeZIP;
                    }
                }
                else
                {
                    // A standalone account shows its own name and contact details; this branch
                    // changes no ReadOnly or BackColor settings.
                    this.tbNotes.Text = this.chargeAccount.AccountName;
                    this.tbDeparture.Text = this.chargeAccount.ContactName;
                    this.tbDiscountReason.Text = this.chargeAccount.CompanyOrg;
                    this.tbReservationNumber.Text = this.chargeAccount.ContactTelNumber;
                    this.tbDescription.Text = this.chargeAccount.ContactEmail;
                    this.tbPaymentRef.Text = this.chargeAccount.ContactFaxNo;
                    this.tbPaymentAmount.Text = this.chargeAccount.Address1;
                    this.tbPaymentElement.Text = this.chargeAccount.Address2;
                    this.tbDate.Text = this.chargeAccount.TownCity;
                    this.tbType.Text = this.chargeAccount.RegionState;
                    this.tbTax.Text = this.chargeAccount.Country;
                    this.tbArrangement.Text = this.chargeAccount.PostcodeZIP;
                }
                // Order matters: the payment summary and balance are refreshed after the controls
                // hold the account's values.
                this.FillDueReservationsTable();
                this.rebuildsumsettlement();
                this.UpdateAccountBalance();
            }
            this.chargeAccountFormLoaded = false;
        }

        /// <summary>
        /// Rebuilds the payment list for the current account, clears any selected payment, and
        /// recomputes the cumulative total, settle-button state and processed-so-far amount. It
        /// needs chargeAccount to be non-null.
        /// </summary>
        private void rebuildsumsettlement()
        {
            this.chargeAccountPayments = new List<ChargeAccountPayment>();
            List<ChargeAccountPayment> gapbookList = new List<ChargeAccountPayment>();
            List<ChargeAccountPayment> gapFilterList = new List<ChargeAccountPayment>();
            this.selectedChargeAccountPayment = null;
            List<PaymentRow> theList = new List<PaymentRow>();
            // All payments are copied and then filtered by ChargeAcctID, so only this account's
            // payments are kept.
            gapbookList.AddRange(this.database.ChargeAccountPayments);
            for (int i = 0; i < gapbookList.Count; i++)
            {
                if (gapbookList[i].ChargeAcctID == this.chargeAccount.ID)
                    gapFilterList.Add(gapbookList[i]);
            }
            // Newest first by ID, for example IDs 3, 7, 5 become 7, 5, 3.
            this.chargeAccountPayments = gapFilterList.OrderByDescending(p => p.ID).ToList();

            decimal totamount = 0;
            decimal totsurchargeamount = 0;
            decimal totpayoffamount = 0;

            if (this.chargeAccountPayments.Count > 0)
            {
                for (int i = 0; i < this.chargeAccountPayments.Count; i++)
                {
                    PaymentRow payitem = new PaymentRow();
                    payitem.ID = this.chargeAccountPayments[i].ID;
                    payitem.Method = this.chargeAccountPayments[i].PaymentType.TypeName;
                    payitem.Date = this.chargeAccountPayments[i].PaymentDate;
                    payitem.Surcharge = this.chargeAccountPayments[i].PayMethSurAmount;
                    payitem.POSReceipt = this.chargeAccountPayments[i].POSReceipt;
                    payitem.Amount = this.chargeAccountPayments[i].TotalPayment;
                    // The row's Type text is one of two fixed strings, chosen by PaymentNotRefund.
                    if (this.chargeAccountPayments[i].PaymentNotRefund)
                        payitem.Type = ManageExtrasTasksDialog.GetString(907527145, 7);
                    else
                        payitem.Type = GenderTableAdapter.DecryptString(547907042, 2);
                    // RebalanceResID is shown only when it is positive; for zero or negative
                    // values the row's field is left unset.
                    int checkrebalance = this.chargeAccountPayments[i].RebalanceResID.Value;
                    if (checkrebalance > 0)
                        payitem.RebalanceResID = this.chargeAccountPayments[i].RebalanceResID.ToString();
                    // Payments whose type name equals one fixed string change totamount and
                    // totsurchargeamount; every other payment adds only its PayOffAmount to
                    // totpayoffamount.
                    if (this.chargeAccountPayments[i].PaymentType.TypeName == ManageExtrasTasksDialog.GetString(907531638, 6))
                    {
                        // Payments add and refunds subtract; for example a 100 payment with a 5
                        // surcharge and a 20 refund with a 1 surcharge give totamount 80 and
                        // totsurchargeamount 4.
                        if (this.chargeAccountPayments[i].PaymentNotRefund)
                        {
                            totamount += this.chargeAccountPayments[i].TotalPayment;
                            totsurchargeamount += this.chargeAccountPayments[i].PayMethSurAmount;
                        }
                        else
                        {
                            totamount -= this.chargeAccountPayments[i].TotalPayment;
                            totsurchargeamount -= this.chargeAccountPayments[i].PayMethSurAmount;
                        }
                    }
                    else
                    {
                        totpayoffamount += this.chargeAccountPayments[i].PayOffAmount;
                    }

                    theList.Add(payitem);
                }
            }

            // The list view receives a row for every payment of the account, whatever its type.
            this.olvChargeAccountSummary.SetObjects(theList);
            this.textBoxChargeAccountCumulative.Text = totamount.ToString(UnitAllocationsTableAdapter.GetString(1324915365, 5));

            // With security off anyone can settle; with it on, only a logged-in admin can, or any
            // logged-in user when SecSetPayRef is set.
            bool canSettle = true;
            if (Globals.Security == true)
            {
                canSettle = false;
                if (Globals.LoggedInUser != null)
                {
                    if (Globals.LoggedInUser.AdminLevel == true)
                        canSettle = true;
                    else if (Globals.SecSetPayRef == true)
                        canSettle = true;
                }
            }
            // Settling also needs GraphForm.SystemFloatCompare on totamount and zero to return
            // true; otherwise the button is disabled.
            if (canSettle == true && GraphForm.SystemFloatCompare(totamount, 0m, 630, 590) == true)
                this.btnConfirmCheckIn.Enabled = true;
            else
                this.btnConfirmCheckIn.Enabled = false;

            // Worked example: totamount 80, totpayoffamount 30 and totsurchargeamount 4 give 80 -
            // 30 - 4 = 46.
            this.totalProcessedSoFar_PolicyCancelation = totamount - totpayoffamount - totsurchargeamount;
            // The red colour and the first format string apply only when the processed total is
            // positive while amountBeingProcessed_PolicyCancelation is negative; every other
            // combination uses the second format and the slate colour.
            if (this.totalProcessedSoFar_PolicyCancelation > 0 && this.amountBeingProcessed_PolicyCancelation < 0)
            {
                this.txtAdjustTransactions.Text = this.totalProcessedSoFar_PolicyCancelation.ToString(ReservationPopUp.DecryptString(96559908, 3));
                this.btnCancelEdit.ForeColor = Color.DarkRed;
            }
            else
            {
                this.txtAdjustTransactions.Text = this.totalProcessedSoFar_PolicyCancelation.ToString(ReservationPopUp.DecryptString(96559909, 2));
                this.btnCancelEdit.ForeColor = Color.DarkSlateGray;
            }
            // Both buttons start disabled because the selected payment was cleared at the top of
            // this method.
            this.btnRemovePayment.Enabled = false;
            this.btnBalanceAllin.Enabled = false;
        }

        /// <summary>
        /// Replaces cardByWhichPaymentWasMade_PolicyCancelation with the payments whose type name
        /// equals one fixed string, drawn from all payments in the database rather than only this
        /// account's.
        /// </summary>
        private void fetchonaccount()
        {
            this.cardByWhichPaymentWasMade_PolicyCancelation = new List<Payment>();
            List<Payment> onaccount = new List<Payment>();
            List<Payment> filterList = new List<Payment>();
            onaccount.AddRange(this.database.Payments);
            for (int i = 0; i < onaccount.Count; i++)
            {
                // The type name is compared by exact string equality, so differences in case or
                // spacing exclude a payment.
                if (onaccount[i].PaymentType.TypeName == ManageExtrasTasksDialog.GetString(907531640, 8))
                    filterList.Add(onaccount[i]);
            }
            this.cardByWhichPaymentWasMade_PolicyCancelation = filterList;
        }
    }
}
