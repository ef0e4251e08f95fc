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
        /// Rebuilds the reservation rows for the selected account from database.Reservations. It keeps
        /// only reservations whose GroupBookingID matches chargeAccount.GroupID, or whose ChargeAcctID
        /// matches chargeAccount.ID when GroupID is 0 or null. If chargeAccount is null, the list is emptied and both payment
        /// actions are disabled.
        /// </summary>
        private void FillDueReservationsTable()
        {
            selectedReservationForFormToTaskList = null;
            UnitTypeListDialog.SetValue(nudDiscountsPercentage, new decimal(0), 283, 316);
            HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(btnAddNewFolioCharges, false, 990, 963);
            resInChargeAccount = new List<Reservation>();
            resInChargeAccount.AddRange(database.Reservations);
            fetchonaccount();
            tempResInChargeAccount = new List<Reservation>();
            reservations = new List<ReservationRow>();
            List<ReservationRow> fd = new List<ReservationRow>();
            if (chargeAccount != null)
            {
                try
                {
                    for (var f = 0; f < resInChargeAccount.Count; f++)
                    {
                        // A positive GroupID makes this a group account, so matching is by group
                        // booking. A null GroupID, like 0, means no group. A negative GroupID
                        // matches neither branch, and no reservation is added.
                        if (chargeAccount.GroupID != null && chargeAccount.GroupID > 0)
                        {
                            if (resInChargeAccount[f].GroupBookingID != null && resInChargeAccount[f].GroupBookingID > 0)
                            {
                                if (resInChargeAccount[f].GroupBookingID ==
                                    chargeAccount.GroupID) tempResInChargeAccount.Add(resInChargeAccount[f]);
                            }
                        }
                        else if (chargeAccount.GroupID == null || chargeAccount.GroupID == 0)
                        {
                            if (resInChargeAccount[f].ChargeAcctID != null && resInChargeAccount[f].ChargeAcctID > 0)
                            {
                                if (resInChargeAccount[f].ChargeAcctID == chargeAccount.ID) tempResInChargeAccount.Add(resInChargeAccount[f]);
                            }
                        }
                    }

                    // amountBeingProcessed_PolicyCancelation gathers the sum of every row's AssignedBalance after payments. A reset
                    // here keeps a second call from adding onto the previous total.
                    amountBeingProcessed_PolicyCancelation = new decimal(0);
                    for (var f = 0; f < tempResInChargeAccount.Count; f++)
                    {
                        // A failure on one reservation skips only that row. The rest of the list
                        // is still built, but amountBeingProcessed_PolicyCancelation may then miss that row's balance.
                        try
                        {
                            var newRow = new ReservationRow();
                            newRow.ID = tempResInChargeAccount[f].ID;
                            newRow.LastName = tempResInChargeAccount[f].Guest.LastName;
                            newRow.CheckInDate = tempResInChargeAccount[f].CheckInDate;
                            newRow.CheckOutDate = tempResInChargeAccount[f].CheckOutDate;
                            var checkOutDate = tempResInChargeAccount[f].CheckOutDate;
                            var checkInDate = tempResInChargeAccount[f].CheckInDate;
                            var stayLength = HotelMaster.HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.Subtract(SetupWizard.GetDate(ref checkOutDate, 990, 916), SetupWizard.GetDate(ref checkInDate, 881, 827), 267, 377);
                            newRow.NumNights = RateCardDialog.GetDays(ref stayLength, 729, 732);
                            // .Value throws when NumRooms, GrossTotal or AssignedGrossTotal is
                            // null. The catch below then drops the whole row.
                            newRow.NumUnits = tempResInChargeAccount[f].NumRooms.Value;
                            newRow.TotalCharge = tempResInChargeAccount[f].GrossTotal.Value;
                            newRow.AssignedGrossTotal = tempResInChargeAccount[f].AssignedGrossTotal.Value;
                            // The deposit is only shown for reservations with an assigned gross
                            // total above zero. Otherwise AssignedDeposit keeps the ReservationRow
                            // default.
                            if (tempResInChargeAccount[f].AssignedGrossTotal > 0)
                            {
                                newRow.AssignedDeposit = tempResInChargeAccount[f].GrossDepositReqd.Value;
                            }

                            newRow.Status = tempResInChargeAccount[f].Status;
                            newRow.AssignedBalance = HotelMaster.HMDBDataSetTableAdapters.AccomFolioChargeItemsTableAdapter.RoundToTwoPlaces(newRow.AssignedGrossTotal, 605, 560);

                            var paid = new decimal(0);
                            // Only payments in cardByWhichPaymentWasMade_PolicyCancelation whose ReservationID matches this reservation
                            // and whose receipt passes the check count toward paid. Other payments
                            // in cardByWhichPaymentWasMade_PolicyCancelation are ignored.
                            if (cardByWhichPaymentWasMade_PolicyCancelation.Count > 0)
                            {
                                for (var g = 0; g < cardByWhichPaymentWasMade_PolicyCancelation.Count; g++)
                                {
                                    if (cardByWhichPaymentWasMade_PolicyCancelation[g].ReservationID == tempResInChargeAccount[f].ID)
                                    {
                                        if (HotelMaster.HMDBDataSetTableAdapters.GuestAccountPaymentsTableAdapter.AreEqual(cardByWhichPaymentWasMade_PolicyCancelation[g].POSReceipt, HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915561, 1), 748, 702))
                                        {
                                            paid = UnitAllocationWalkupDialog.AddDecimals(paid, cardByWhichPaymentWasMade_PolicyCancelation[g].TotalPayment, 332, 259);
                                        }
                                    }
                                }
                            }
                            newRow.AssignedBalance = UnitAllocationWalkupDialog.AddDecimals(newRow.AssignedBalance, paid, 70, 9);
                            amountBeingProcessed_PolicyCancelation = UnitAllocationWalkupDialog.AddDecimals(amountBeingProcessed_PolicyCancelation, newRow.AssignedBalance, 750, 673);
                            // The balance is tested before the due check, so a row that passes it
                            // is Paid even if the reservation would otherwise be due.
                            if (ManageFeatureTypesDialog.IsLessOrEqual(newRow.AssignedBalance, new decimal(0), 268, 302))
                            {
                                newRow.PaymentStatus = AccountsListScreen.ObjectToString(PaymentStatus.Paid, 708, 719);
                            }
                            else if (StaticMethods.CheckChargeAccountResIsDue(tempResInChargeAccount[f]))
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

            // Rows are shown newest check-in first, whatever order database.Reservations has.
            var newList = fd.OrderByDescending(rd => rd.CheckInDate).ToList();
            reservations = newList;
            olvAllReservations.SetObjects(reservations);
            btnDisplayAll.Enabled = false;
            // Payment actions need at least one matched reservation. With security on, btnCancelEdit also
            // requires an admin or the SecSetPayRef setting, while btnPrint only needs rows.
            if (tempResInChargeAccount.Count > 0)
            { 
                if (Globals.Security)
                {
                    if (Globals.LoggedInUser != null && (Globals.LoggedInUser.AdminLevel || Globals.SecSetPayRef))
                    {
                        btnCancelEdit.Enabled = true;
                    }
                    else
                    {
                        btnCancelEdit.Enabled = false;
                    }
                } 
                else 
                {
                    btnCancelEdit.Enabled = true;
                }
                btnPrint.Enabled = true;
            } 
            else 
            {
                btnCancelEdit.Enabled = false;
                btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Recalculates the stored account balance and charges total before reading
        /// chargeAccount.AccountBalance. Reading it first would show the old balance.
        /// </summary>
        private void UpdateAccountBalance()
        {
            // chargeAccount must not be null here, since its ID is read unconditionally.
            StaticMethods.UpdateChargeAccountBalanceAndChargesTotal(database, chargeAccount.ID);
            var accountBalance = chargeAccount.AccountBalance;
            HotelMaster.HMDBDataSetTableAdapters.ZonesTableAdapter.Ⴀ(tbAutocomplete, PictureBoxZone.FormatValue(ref accountBalance, HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915362, 2), 503, 498), 841, 809);
            if (RateCardDialog.IsLessThan(chargeAccount.AccountBalance, new decimal(0), 167, 131))
            {
                HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(btnEmail, true, 349, 320);
            }
            else
            {
                HotelMaster.HMDBDataSetTableAdapters.TitlesTableAdapter.Ⴓ(btnEmail, false, 527, 530);
            }
            fetchonaccount();

            // Adds up the deposit still owed across the matched reservations. Only reservations
            // with an assigned total and a positive required deposit that exceeds the receipts
            // paid count.
            decimal totalDue = new decimal(0);
            for (var f = 0; f < tempResInChargeAccount.Count; f++)
            {
                var paid = new decimal(0);
                if (cardByWhichPaymentWasMade_PolicyCancelation.Count > 0)
                {
                    for (var g = 0; g < cardByWhichPaymentWasMade_PolicyCancelation.Count; g++)
                    {
                        if (cardByWhichPaymentWasMade_PolicyCancelation[g].ReservationID == tempResInChargeAccount[f].ID)
                        {
                            if (HotelMaster.HMDBDataSetTableAdapters.GuestAccountPaymentsTableAdapter.AreEqual(cardByWhichPaymentWasMade_PolicyCancelation[g].POSReceipt, HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915552, 8), 405, 455))
                            {
                                paid = UnitAllocationWalkupDialog.AddDecimals(paid, cardByWhichPaymentWasMade_PolicyCancelation[g].TotalPayment, 796, 851);
                            }
                        }
                    }
                }
                if (tempResInChargeAccount[f].AssignedGrossTotal > 0)
                {
                    if (tempResInChargeAccount[f].GrossDepositReqd > 0)
                    {
                        // Both the test and the amount added use the summed payments. For example,
                        // a deposit of 200 with 50 paid adds 150.
                        if (tempResInChargeAccount[f].GrossDepositReqd > paid) totalDue = totalDue + (tempResInChargeAccount[f].GrossDepositReqd.Value - paid);
                    }
                }
            }

            tbRevReasons.Text = totalDue.ToString(HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324915366, 6));
        }
    }
}
