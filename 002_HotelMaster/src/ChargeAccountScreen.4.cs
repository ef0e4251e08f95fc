using System;
using System.Collections.Generic;
using System.Linq;
using BrightIdeasSoftware;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data;
using System.Drawing.Printing;
using System.Data.Linq;

namespace HotelMaster
{
    public partial class ChargeAccountScreen : Form
    {
        /// <summary>
        /// Rebuilds the reservation rows for the selected account from dvk.Reservations. It keeps
        /// only reservations whose GroupBookingID matches dvj.GroupID, or whose ChargeAcctID
        /// matches dvj.ID when GroupID is 0. If dvj is null, the list is emptied and both payment
        /// actions are disabled.
        /// </summary>
        private void FillDueReservationsTable()
        {
            dvl = null;
            UnitTypeListDialog.ႭႭ(dyh, new decimal(0), 283, 316);
            HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(dyg, false, 990, 963);
            dvf = new List<Reservation>();
            dvf.AddRange(dvk.Reservations);
            DisplayDueReservations();
            dvg = new List<Reservation>();
            dvh = new List<ReservationRow>();
            List<ReservationRow> fd = new List<ReservationRow>();
            if (dvj != null)
            {
                try
                {
                    for (var f = 0; f < dvf.Count; f++)
                    {
                        // A positive GroupID makes this a group account, so matching is by group
                        // booking. A null or negative GroupID matches neither branch, and no
                        // reservation is added.
                        if (dvj.GroupID != null && dvj.GroupID > 0)
                        {
                            if (dvf[f].GroupBookingID != null && dvf[f].GroupBookingID > 0)
                            {
                                if (dvf[f].GroupBookingID ==
                                    dvj.GroupID) dvg.Add(dvf[f]);
                            }
                        }
                        else if (dvj.GroupID == 0)
                        {
                            if (dvf[f].ChargeAcctID != null && dvf[f].ChargeAcctID > 0)
                            {
                                if (dvf[f].ChargeAcctID == dvj.ID) dvg.Add(dvf[f]);
                            }
                        }
                    }

                    // dvx gathers the sum of every row's AssignedBalance after payments. A reset
                    // here keeps a second call from adding onto the previous total.
                    dvx = new decimal(0);
                    for (var f = 0; f < dvg.Count; f++)
                    {
                        // A failure on one reservation skips only that row. The rest of the list
                        // is still built, but dvx may then miss that row's balance.
                        try
                        {
                            var newRow = new ReservationRow();
                            newRow.ID = dvg[f].ID;
                            newRow.LastName = dvg[f].Guest.LastName;
                            newRow.CheckInDate = dvg[f].CheckInDate;
                            newRow.CheckOutDate = dvg[f].CheckOutDate;
                            var checkOutDate = dvg[f].CheckOutDate;
                            var checkInDate = dvg[f].CheckInDate;
                            var stayLength = HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.Ⴜ(SetupWizard.Ⴍ(ref checkOutDate, 990, 916), SetupWizard.Ⴍ(ref checkInDate, 881, 827), 267, 377);
                            newRow.NumNights = RateCardDialog.ႨႳႨ(ref stayLength, 729, 732);
                            // .Value throws when NumRooms, GrossTotal or AssignedGrossTotal is
                            // null. The catch below then drops the whole row.
                            newRow.NumUnits = dvg[f].NumRooms.Value;
                            newRow.TotalCharge = dvg[f].GrossTotal.Value;
                            newRow.AssignedGrossTotal = dvg[f].AssignedGrossTotal.Value;
                            // The deposit is only shown for reservations with an assigned gross
                            // total above zero. Otherwise AssignedDeposit keeps the ReservationRow
                            // default.
                            if (dvg[f].AssignedGrossTotal > 0)
                            {
                                newRow.AssignedDeposit = dvg[f].GrossDepositReqd.Value;
                            }

                            newRow.Status = dvg[f].Status;
                            newRow.AssignedBalance = HotelMaster.HMDBDataSetTableAdapters.AccomFolioChargeItemsTableAdapter.ႣႣ(newRow.AssignedGrossTotal, 605, 560);

                            var paid = new decimal(0);
                            // Only payments in dvw whose ReservationID matches this reservation
                            // and whose receipt passes the check count toward paid. Other payments
                            // in dvw are ignored.
                            if (dvw.Count > 0)
                            {
                                for (var g = 0; g < dvw.Count; g++)
                                {
                                    if (dvw[g].ReservationID == dvg[f].ID)
                                    {
                                        if (HotelMaster.HMDBDataSetTableAdapters.GuestAccountPaymentsTableAdapter.ႨႠ(dvw[g].POSReceipt, HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915561, 1), 748, 702))
                                        {
                                            paid = UnitAllocationWalkupDialog.Ⴜ(paid, dvw[g].TotalPayment, 332, 259);
                                        }
                                    }
                                }
                            }
                            newRow.AssignedBalance = UnitAllocationWalkupDialog.Ⴜ(newRow.AssignedBalance, paid, 70, 9);
                            dvx = UnitAllocationWalkupDialog.Ⴜ(dvx, newRow.AssignedBalance, 750, 673);
                            // The balance is tested before the due check, so a row that passes it
                            // is Paid even if the reservation would otherwise be due.
                            if (ManageFeatureTypesDialog.ႷႣ(newRow.AssignedBalance, new decimal(0), 268, 302))
                            {
                                newRow.PaymentStatus = AccountsListScreen.ObjectToString(PaymentStatus.Paid, 708, 719);
                            }
                            else if (StaticMethods.CheckChargeAccountResIsDue(dvg[f]))
                            {
                                newRow.PaymentStatus = AccountsListScreen.ObjectToString(PaymentStatus.Due, 185, 178);
                            }
                            else
                            {
                                newRow.PaymentStatus = AccountsListScreen.ObjectToString(PaymentStatus.Pending, 645, 654);
                            }

                            fd.Add(newRow);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
                catch (Exception)
                {
                }
            }

            // Rows are shown newest check-in first, whatever order dvk.Reservations has.
            var newList = fd.OrderByDescending(rd => rd.CheckInDate).ToList();
            dvh = newList;
            dwk.SetObjects(dvh);
            dwg.Enabled = false;
            // Payment actions need at least one matched reservation. With security on, dyb also
            // requires an admin or the SecSetPayRef setting, while dws only needs rows.
            if (dvg.Count > 0)
            { 
                if (Globals.Security)
                {
                    if (Globals.LoggedInUser != null && (Globals.LoggedInUser.AdminLevel || Globals.SecSetPayRef))
                    {
                        dyb.Enabled = true;
                    }
                    else
                    {
                        dyb.Enabled = false;
                    }
                } 
                else 
                {
                    dyb.Enabled = true;
                }
                dws.Enabled = true;
            } 
            else 
            {
                dyb.Enabled = false;
                dws.Enabled = false;
            }
        }

        /// <summary>
        /// Recalculates the stored account balance and charges total before reading
        /// dvj.AccountBalance. Reading it first would show the old balance.
        /// </summary>
        private void UpdateAccountBalance()
        {
            // dvj must not be null here, since its ID is read unconditionally.
            StaticMethods.UpdateChargeAccountBalanceAndChargesTotal(dvk, dvj.ID);
            var accountBalance = dvj.AccountBalance;
            HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(dwy, PictureBoxZone.Ⴅ(ref accountBalance, HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915362, 2), 503, 498), 841, 809);
            if (RateCardDialog.ႨႳႠ(dvj.AccountBalance, new decimal(0), 167, 131))
            {
                HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(dwr, true, 349, 320);
            }
            else
            {
                HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(dwr, false, 527, 530);
            }
            DisplayDueReservations();

            // Adds up the deposit still owed across the matched reservations. Only reservations
            // with an assigned total and a positive required deposit that exceeds the receipts
            // paid count.
            decimal totalDue = new decimal(0);
            for (var f = 0; f < dvg.Count; f++)
            {
                var paid = new decimal(0);
                if (dvw.Count > 0)
                {
                    for (var g = 0; g < dvw.Count; g++)
                    {
                        if (dvw[g].ReservationID == dvg[f].ID)
                        {
                            if (HotelMaster.HMDBDataSetTableAdapters.GuestAccountPaymentsTableAdapter.ႨႠ(dvw[g].POSReceipt, HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915552, 8), 405, 455))
                            {
                                paid = UnitAllocationWalkupDialog.Ⴜ(paid, dvw[g].TotalPayment, 796, 851);
                            }
                        }
                    }
                }
                if (dvg[f].AssignedGrossTotal > 0)
                {
                    if (dvg[f].GrossDepositReqd > 0)
                    {
                        // The test compares against the summed payments, but the amount added uses
                        // AmountPaid. For example, a deposit of 200 with AmountPaid of 50 adds
                        // 150. A null AmountPaid throws here.
                        if (dvg[f].GrossDepositReqd > paid) totalDue = totalDue + (dvg[f].GrossDepositReqd.Value - dvg[f].AmountPaid.Value);
                    }
                }
            }

            ႨႭ.Text = totalDue.ToString(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915366, 6));
        }
    }
}
