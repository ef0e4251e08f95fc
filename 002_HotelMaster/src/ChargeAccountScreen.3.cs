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
        /// Fills the form from the loaded account. The flag is held true for the whole fill and
        /// reset at the end, so handlers can tell a programmatic change from user input.
        /// </summary>
        private void paintzoned()
        {
            this.dve = true;
            if (this.dvj != null)
            {
                // Precondition: DateCreated, PrioritiseDepositPayment and AutoRebalance must have
                // values, because .Value on an empty nullable throws.
                DateTime created = this.dvj.DateCreated.Value;
                this.ႨႷ.Text = ReservationPopUp.ႣႥ(ref created, 459, 407);
                this.ႨႰ.Text = this.dvj.Notes;
                this.dwy.Text = this.dvj.AccountBalance.ToString(UnitAllocationsTableAdapter.GetString(1324915367, 7));
                this.dya.Checked = this.dvj.Archived;
                this.dye.Checked = this.dvj.PrioritiseDepositPayment.Value;
                this.dyf.Checked = this.dvj.AutoRebalance.Value;
                // A positive GroupID means contact details come from the linked group booking, not
                // from the account's own fields.
                if (this.dvj.GroupID > 0)
                {
                    this.ႨႨ.Text = this.dvr.GroupName;
                    this.ႨႤ.Text = this.dvj.GroupID.ToString();
                    // This control is enabled only when the screen was not opened from a group
                    // booking screen.
                    if (!(this.dvd is GroupBookingScreen))
                    {
                        this.dxx.Enabled = true;
                    }
                    // With a group link, the name and contact fields are read-only with a Control
                    // background, so they are not edited here.
                    this.ႨႨ.ReadOnly = true;
                    this.ႨႨ.BackColor = SystemColors.Control;
                    this.ႨႼ.ReadOnly = true;
                    this.ႨႼ.BackColor = SystemColors.Control;
                    this.ႨႥ.ReadOnly = true;
                    this.ႨႥ.BackColor = SystemColors.Control;
                    this.ႨႠ.ReadOnly = true;
                    this.ႨႠ.BackColor = SystemColors.Control;
                    this.dxu.ReadOnly = true;
                    this.dxu.BackColor = SystemColors.Control;
                    this.dxo.ReadOnly = true;
                    this.dxo.BackColor = SystemColors.Control;
                    this.dxp.ReadOnly = true;
                    this.dxp.BackColor = SystemColors.Control;
                    this.dxq.ReadOnly = true;
                    this.dxq.BackColor = SystemColors.Control;
                    this.dxr.ReadOnly = true;
                    this.dxr.BackColor = SystemColors.Control;
                    this.dxt.ReadOnly = true;
                    this.dxt.BackColor = SystemColors.Control;
                    this.dxs.ReadOnly = true;
                    this.dxs.BackColor = SystemColors.Control;
                    this.dxv.ReadOnly = true;
                    this.dxv.BackColor = SystemColors.Control;
                    // A group with an associated guest takes contact data from the guest record,
                    // otherwise from the group's own contact fields.
                    if (this.dvr.AssocGuestID > 0)
                    {
                        // Single throws if no guest or more than one guest matches. The exception
                        // is swallowed, so the affected fields keep whatever they showed before.
                        try
                        {
                            this.dvz = dvk.Guests.Single(c => c.ID == this.dvr.AssocGuestID);
                            this.ႨႥ.Text = this.dvz.LastName;
                            this.ႨႠ.Text = this.dvz.ContactTelNumber;
                            this.dxv.Text = this.dvz.Email;
                            this.dxu.Text = this.dvz.FaxNo;
                            this.dxo.Text = this.dvz.Address1;
                            this.dxp.Text = this.dvz.Address2;
                            this.dxq.Text = this.dvz.Address3;
                            this.dxr.Text = this.dvz.CityRegion;
                            this.dxt.Text = this.dvz.Country;
                            this.dxs.Text = this.dvz.PostcodeZIP;
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                    else
                    {
                        // Unlike the guest branch, this branch also fills the company field.
                        this.ႨႥ.Text = this.dvr.ContactName;
                        this.ႨႼ.Text = this.dvr.CompanyOrg;
                        this.ႨႠ.Text = this.dvr.ContactTelNumber;
                        this.dxv.Text = this.dvr.ContactEmail;
                        this.dxu.Text = this.dvr.ContactFaxNo;
                        this.dxo.Text = this.dvr.Address1;
                        this.dxp.Text = this.dvr.Address2;
                        this.dxq.Text = this.dvr.TownCity;
                        this.dxr.Text = this.dvr.RegionState;
                        this.dxt.Text = this.dvr.Country;
                        this.dxs.Text = this.dvr.PostcodeZIP;
                    }
                }
                else
                {
                    this.ႨႨ.Text = this.dvj.AccountName;
                    this.ႨႥ.Text = this.dvj.ContactName;
                    this.ႨႼ.Text = this.dvj.CompanyOrg;
                    this.ႨႠ.Text = this.dvj.ContactTelNumber;
                    this.dxv.Text = this.dvj.ContactEmail;
                    this.dxu.Text = this.dvj.ContactFaxNo;
                    this.dxo.Text = this.dvj.Address1;
                    this.dxp.Text = this.dvj.Address2;
                    this.dxq.Text = this.dvj.TownCity;
                    this.dxr.Text = this.dvj.RegionState;
                    this.dxt.Text = this.dvj.Country;
                    this.dxs.Text = this.dvj.PostcodeZIP;
                }
                // Order matters here: the payment list and totals are rebuilt before the status
                // refresh.
                this.fetchlist();
                this.rebuildsumsettlement();
                this.refreshstatus();
            }
            this.dve = false;
        }

        /// <summary>
        /// Rebuilds the payment and refund list for this account, newest ID first, and recomputes
        /// totals and the unallocated balance.
        /// </summary>
        private void rebuildsumsettlement()
        {
            this.dvi = new List<ChargeAccountPayment>();
            List<ChargeAccountPayment> gapbookList = new List<ChargeAccountPayment>();
            List<ChargeAccountPayment> gapFilterList = new List<ChargeAccountPayment>();
            this.dvm = null;
            List<PaymentRow> theList = new List<PaymentRow>();
            gapbookList.AddRange(this.dvk.ChargeAccountPayments);
            for (int i = 0; i < gapbookList.Count; i++)
            {
                if (gapbookList[i].ChargeAcctID == this.dvj.ID)
                    gapFilterList.Add(gapbookList[i]);
            }
            this.dvi = gapFilterList.OrderByDescending(p => p.ID).ToList();

            decimal totamount = 0;
            decimal totsurchargeamount = 0;
            decimal totpayoffamount = 0;

            // Payments add to the totals and refunds subtract from them, but only for the single
            // payment type matched below. Every other type adds its PayOffAmount to the pay-off
            // total instead.
            if (this.dvi.Count > 0)
            {
                for (int i = 0; i < this.dvi.Count; i++)
                {
                    PaymentRow payitem = new PaymentRow();
                    payitem.ID = this.dvi[i].ID;
                    payitem.Method = this.dvi[i].PaymentType.TypeName;
                    payitem.Date = this.dvi[i].PaymentDate;
                    payitem.Surcharge = this.dvi[i].PayMethSurAmount;
                    payitem.POSReceipt = this.dvi[i].POSReceipt;
                    payitem.Amount = this.dvi[i].TotalPayment;
                    if (this.dvi[i].PaymentNotRefund)
                        payitem.Type = ManageExtrasTasksDialog.GetString(907527145, 7);
                    else
                        payitem.Type = GenderTableAdapter.DecryptString(547907042, 2);
                    // Precondition: RebalanceResID must have a value, since .Value on an empty
                    // nullable throws. A positive value is shown as the linked reservation.
                    int checkrebalance = this.dvi[i].RebalanceResID.Value;
                    if (checkrebalance > 0)
                        payitem.RebalanceResID = this.dvi[i].RebalanceResID.ToString();
                    if (this.dvi[i].PaymentType.TypeName == ManageExtrasTasksDialog.GetString(907531638, 6))
                    {
                        if (this.dvi[i].PaymentNotRefund)
                        {
                            totamount += this.dvi[i].TotalPayment;
                            totsurchargeamount += this.dvi[i].PayMethSurAmount;
                        }
                        else
                        {
                            totamount -= this.dvi[i].TotalPayment;
                            totsurchargeamount -= this.dvi[i].PayMethSurAmount;
                        }
                    }
                    else
                    {
                        totpayoffamount += this.dvi[i].PayOffAmount;
                    }

                    theList.Add(payitem);
                }
            }

            this.dxb.SetObjects(theList);
            this.dxg.Text = totamount.ToString(UnitAllocationsTableAdapter.GetString(1324915365, 5));

            // With security on, settling needs a logged-in user who is either an admin or allowed
            // by the payment and refund setting. With security off, anyone may settle.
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
            // The settle button is enabled only when the user may settle and the comparison of the
            // total with zero passes.
            if (canSettle == true && GraphForm.SystemFloatCompare(totamount, 0m, 630, 590) == true)
                this.dwx.Enabled = true;
            else
                this.dwx.Enabled = false;

            // Unallocated balance is the total minus pay-offs minus surcharges. For example, 500
            // paid with 10 surcharge and 200 paid off leaves 290.
            this.dvy = totamount - totpayoffamount - totsurchargeamount;
            // Dark red is used only when the balance is positive and the other balance field is
            // negative.
            if (this.dvy > 0 && this.dvx < 0)
            {
                this.ႨႳ.Text = this.dvy.ToString(ReservationPopUp.DecryptString(96559908, 3));
                this.dyb.ForeColor = Color.DarkRed;
            }
            else
            {
                this.ႨႳ.Text = this.dvy.ToString(ReservationPopUp.DecryptString(96559909, 2));
                this.dyb.ForeColor = Color.DarkSlateGray;
            }
            // Both controls start disabled after each rebuild.
            this.dxk.Enabled = false;
            this.dxa.Enabled = false;
        }

        /// <summary>
        /// Collects the payments of one payment type into the list field. It keeps payments from
        /// every account, because nothing here filters by account.
        /// </summary>
        private void fetchonaccount()
        {
            this.dvw = new List<Payment>();
            List<Payment> onaccount = new List<Payment>();
            List<Payment> filterList = new List<Payment>();
            onaccount.AddRange(this.dvk.Payments);
            for (int i = 0; i < onaccount.Count; i++)
            {
                if (onaccount[i].PaymentType.TypeName == ManageExtrasTasksDialog.GetString(907531640, 8))
                    filterList.Add(onaccount[i]);
            }
            this.dvw = filterList;
        }
    }
}
