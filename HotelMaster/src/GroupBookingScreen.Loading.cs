/*
 * Loads one group booking and its charge account from un into the form's controls, then lists the
 * group's reservations. LoadData looks up the booking into ui and the account into uy, copies
 * their fields into controls, and calls DoSearch. DoSearch needs ui to be set, and it fills
 * reservationList and reservationRows. ApplyStayCheckerResults is separate: it collects temporary
 * unit allocations, looked up by ID, into tempUnitAllocations. The loadingData flag is held true
 * while the controls are being set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.Linq;

namespace HotelMaster
{
    public partial class GroupBookingScreen : Form
    {
        /// <summary>
        /// Fills the form from group booking groupID. The loadingData flag is held true for the whole load and
        /// cleared at the end; if either lookup fails the method returns early and loadingData stays true.
        /// </summary>
        void LoadData()
        {
            loadingData = true;
            // uy is cleared first so that a failed account lookup cannot leave a previous group's
            // account in place.
            um = null;
            uy = null;
            try
            {
                // Single throws when no booking has this ID or when more than one does, so either
                // case ends the load with no fields filled.
                ui = un.GroupBookings.Single(q => q.ID == groupID);
            }
            catch (Exception)
            {
                return;
            }
            try
            {
                // The cast to int? matches the nullable GroupID column. Single requires exactly
                // one charge account per group; zero or several matches end the load before any
                // control is set.
                uy = un.ChargeAccounts.Single(q => q.GroupID == (int?)groupID);
            }
            catch (Exception)
            {
                return;
            }
            if (ui != null)
            {
                // Archived and the later nullable columns read with .Value throw if the column is
                // null, so those values must be present for the load to finish.
                yi.Checked = ui.Archived.Value;
                wc.Text = ui.GroupName;
                // A null AssocGuestID makes the comparison with 0 false, so the else branch copies
                // the contact fields stored on the booking itself.
                if (ui.AssocGuestID > 0 && Ⴍ(ui.AssocGuestID.Value))
                {
                    xo.Checked = true;
                    Ⴀ();
                }
                else
                {
                    we.Text = ui.ContactName;
                    ႷႷ.Text = ui.CompanyOrg;
                    wb.Text = ui.ContactTelNumber;
                    vz.Text = ui.ContactFaxNo;
                    wa.Text = ui.ContactEmail;
                    vt.Text = ui.Address1;
                    vu.Text = ui.Address2;
                    vv.Text = ui.TownCity;
                    vw.Text = ui.RegionState;
                    vx.Text = ui.PostcodeZIP;
                    vy.Text = ui.Country;
                }
                wd.Text = ui.Notes;
                ႷႣ.Text = ui.BookingAgent;
                ႷႭ.Text = ui.BookingAgentRef;
                wy.Text = ui.DateCreated.Value.ToShortDateString();
                vp.Text = ui.ID.ToString();
                xz.Value = ui.NewResFullDiscPerc.Value;
                ya.Value = ui.NewResAccomDiscPerc.Value;
                // At most one of the three options is checked, in this order of precedence; if all
                // three flags are false, no control here is changed.
                if (ui.NewResDepositToCharge.Value)
                {
                    xr.Checked = true;
                }
                else if (ui.NewResAccomToCharge.Value)
                {
                    xt.Checked = true;
                }
                else if (ui.NewResFullToCharge.Value)
                {
                    xu.Checked = true;
                }
                // yd is enabled only when the booking already has a confirmation ID.
                if (ui.BookingConfID != null)
                {
                    ႷႤ.Text = ui.BookingConfID.ToString();
                    yd.Enabled = true;
                }
                else
                {
                    yd.Enabled = false;
                }
                if (ui.BookingConfDate != null)
                {
                    ႷႳ.Text = ui.BookingConfDate.Value.ToShortDateString();
                }
                try
                {
                    // A balance of 12.5 shows as "12.50". Any exception leaves the previous text
                    // in place.
                    ႷႨ.Text = uy.AccountBalance.ToString("0.00");
                }
                catch (Exception)
                {
                }
                xx.Enabled = true;
                Ⴓ();
                DoSearch();
                // A pending confirmation number vc is applied once, dated today, and confirmationPending is cleared
                // so a reload does not apply it again; Ⴃ runs after the fields show the new
                // values.
                if (confirmationPending == true)
                {
                    ui.BookingConfID = vc;
                    ui.BookingConfDate = DateTime.Today.Date;
                    ႷႤ.Text = ui.BookingConfID.ToString();
                    ႷႳ.Text = ui.BookingConfDate.Value.ToShortDateString();
                    yd.Enabled = true;
                    confirmationPending = false;
                    Ⴃ();
                }
            }
            // This test decides xx on its own and overrides the earlier setting. xx is enabled
            // when security is off, or when a user is logged in and either is an admin or
            // SecSetAcc is true.
            if (((Globals.Security == false) || ((Globals.LoggedInUser != null) && ((Globals.LoggedInUser.AdminLevel == true) || (Globals.SecSetAcc == true)))))
            {
                xx.Enabled = true;
            }
            else
            {
                xx.Enabled = false;
            }
            loadingData = false;
        }

        /// <summary>
        /// Requires ui to be loaded. Any reservation with Confirmed status enables yb.
        /// </summary>
        void DoSearch()
        {
            reservationList = new List<Reservation>();
            List<Reservation> reservations = new List<Reservation>();
            // All reservations are copied into memory and then filtered by GroupBookingID in the
            // loop below.
            reservations.AddRange(un.Reservations);
            for (int i = 0; i <= ((reservations.Count() - 1)); i++)
            {
                if (reservations[i].GroupBookingID == ui.ID)
                {
                    reservationList.Add(reservations[i]);
                }
            }
            reservationRows = new List<ReservationRow>();
            var ConfirmedTotal = false;
            if ((reservationList.Count > 0))
            {
                for (int i = 0; (i <= (reservationList.Count - 1)); i++)
                {
                    ReservationRow rr = new ReservationRow();
                    rr.ID = reservationList[i].ID;
                    rr.LastName = reservationList[i].Guest.LastName;
                    rr.FirstName = reservationList[i].Guest.FirstName;
                    rr.CheckInDate = reservationList[i].CheckInDate;
                    rr.CheckOutDate = reservationList[i].CheckOutDate;
                    // Only whole days count: a check-in on the 3rd and a check-out on the 6th give
                    // 3 nights.
                    rr.NumNights = (reservationList[i].CheckOutDate - reservationList[i].CheckInDate).Days;
                    try
                    {
                        // A null MainUnit, or a unit ID that matches no unit or several units,
                        // leaves MainUnit unset while the row is still added.
                        rr.MainUnit = un.Units.Single(q => q.ID == (int)reservationList[i].MainUnit).Name;
                    }
                    catch (Exception)
                    {
                    }
                    // NumRooms must be non-null, because .Value throws otherwise.
                    rr.NumUnits = reservationList[i].NumRooms.Value;
                    rr.Status = reservationList[i].Status;
                    if (reservationList[i].Status == ReservationStatus.Confirmed.ToString())
                    {
                        ConfirmedTotal = true;
                    }
                    rr.PaymentStatus = reservationList[i].PaymentStatus;
                    reservationRows.Add(rr);
                }
                // With no reservations the empty list is passed, which clears the rows shown.
                ws.SetObjects(reservationRows);
            }
            else
            {
                ws.SetObjects(reservationRows);
            }

            // These totals come from the booking record, not from the listed reservations; only
            // the row count in ႨႼ is counted here.
            xf.Text = ui.Adults.ToString();
            xd.Text = ui.Children.ToString();
            xi.Text = ui.NumUnits.ToString();
            ႨႼ.Text = reservationRows.Count.ToString();
            if (ConfirmedTotal == true)
            {
                yb.Enabled = true;
            }
            else
            {
                yb.Enabled = false;
            }
        }

        /// <summary>
        /// Adds each allocation in the list to tempUnitAllocations; on the first lookup failure it shows an error
        /// and returns false, and allocations added before that remain in tempUnitAllocations.
        /// </summary>
        bool ApplyStayCheckerResults(List<ReturnObject> allocations)
        {
            for (int i = 0; (i <= (allocations.Count - 1)); i++)
            {
                TemporaryUnitAllocation tua = new TemporaryUnitAllocation();
                try
                {
                    // FirstInteger of each result is used as the allocation ID.
                    tua = un.TemporaryUnitAllocations.Single(q => q.ID == allocations[i].FirstInteger);
                    tempUnitAllocations.Add(tua);
                }
                catch (Exception)
                {
                    // When Single throws, tua is still the newly constructed object, so the delete
                    // and remove calls act on that object. Any exception they raise is ignored.
                    MessageBox.Show("Error retrieving data from the database. Temporary unit allocations could not be recalculated.", "HotelMaster - Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    try
                    {
                        un.TemporaryUnitAllocations.DeleteOnSubmit(tua);
                        tempUnitAllocations.Remove(tua);
                    }
                    catch (Exception)
                    {
                    }
                    return false;
                }
            }
            return true;
        }
    }
}
