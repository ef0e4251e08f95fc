/*
 * Builds the plain-text booking confirmation, resets the payment entry panel, reloads the
 * reservation's payment grid, and decides whether the reservation form may close. The code shares
 * form state: thisReservation and the unit lists crj, cri and crl, all read from linqDataContext,
 * plus paymentList and paymentRows, which LoadPayments rebuilds together. LoadPayments calls
 * ResetPaymentFields, so reloading the grid also clears the entry panel. ConfirmClose runs its
 * checks in order and stops at the first one that blocks closing.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Outlook;
using Microsoft.Office.Interop.Word;
using Exception = System.Exception;
using Font = System.Drawing.Font;

namespace HotelMaster
{
    public partial class ReservationRecordScreen : Form
    {
        /// <summary>
        /// Returns one string with "\n" line breaks, in this order: the ctd value, the stay dates,
        /// counts per unit type, the money totals, then the hotel footer from Globals.
        /// </summary>
        private string GenerateConfirmationMessage()
        {
            List<UnitType> listOfUTs = new List<UnitType>();
            // Every unit type is loaded so crj can be grouped by type, even though most types may
            // have no match.
            listOfUTs.AddRange(linqDataContext.UnitTypes.ToList());

            int i, j, k;

            string confirmNotes;

            confirmNotes = "";
            confirmNotes += "Booking: " + ctd + "\n";
            confirmNotes += Globals.ConfirmedTitle + ": " +
                            thisReservation.CheckInDate.ToShortDateString() + " " + Globals.ToTitle + " " +
                            thisReservation.CheckOutDate.ToShortDateString() + "\n\n";

            for (i = 0; i < listOfUTs.Count; i++)
            {
                // j counts the crj entries whose unit has this type. For example, with two entries
                // of type A and one of type B, the text shows "2 …A" and "1 …B". Types with no
                // match are left out.
                j = 0;
                for (k = 0; k < crj.Count; k++)
                {
                    // Compares by reference, so it relies on crj's units and linqDataContext.UnitTypes
                    // resolving to the same entity objects.
                    if (crj[k].Unit.UnitType == listOfUTs[i])
                    {
                        j = j + 1;
                    }
                }
                if (j > 0)
                {
                    confirmNotes += j + " " + Globals.NightTitle + "  " + Globals.ForTitle + " " +
                                    listOfUTs[i].TypeName + "\n";
                }
            }


            // Reading .Value throws InvalidOperationException if GrossTotal, AmountPaid or Balance
            // is null. "C" formats the amount as currency in the current culture.
            confirmNotes += "\n" + Globals.AmountTitle + ": " + thisReservation.GrossTotal.Value.ToString("C");
            confirmNotes += "  " + Globals.PaidTitle + ": " + thisReservation.AmountPaid.Value.ToString("C");
            confirmNotes += "  " + Globals.BalanceTitle + ": " + thisReservation.Balance.Value.ToString("C") + "\n\n";


            confirmNotes += Globals.BookingConfNotes + "\n\n";
            confirmNotes += Globals.HotelName + "\n";
            // Each optional hotel field is added only when it is neither null nor empty. Add1,
            // Add2 and Website end with a newline. Town, CityRegion, PostcodeZIP and Country are
            // joined by spaces on one line, and the telephone text follows on that same line.
            if (Globals.Add1 != null)
            {
                if (Globals.Add1 != "")
                {
                    confirmNotes += Globals.Add1 + "\n";
                }
            }
            if (Globals.Add2 != null)
            {
                if (Globals.Add2 != "")
                {
                    confirmNotes += Globals.Add2 + "\n";
                }
            }
            if (Globals.Town != null)
            {
                if (Globals.Town != "")
                {
                    confirmNotes += Globals.Town + " ";
                }
            }
            if (Globals.CityRegion != null)
            {
                if (Globals.CityRegion != "")
                {
                    confirmNotes += Globals.CityRegion + " ";
                }
            }
            if (Globals.PostcodeZIP != null)
            {
                if (Globals.PostcodeZIP != "")
                {
                    confirmNotes += Globals.PostcodeZIP + " ";
                }
            }
            if (Globals.Country != null)
            {
                if (Globals.Country != "")
                {
                    confirmNotes += Globals.Country + " ";
                }
            }
            if (Globals.TelNo != null)
            {
                if (Globals.TelNo != "")
                {
                    confirmNotes += "Telephone No: " +
                                    Globals.TelNo + "\n";
                }
            }
            if (Globals.Website != null)
            {
                if (Globals.Website != "")
                {
                    confirmNotes += Globals.Website + "\n";
                }
            }

            return confirmNotes;
        }

        /// <summary>
        /// Clears the payment entry controls and puts the panel back into "New Payment" / "Add
        /// Payment" mode with surcharge entry turned on.
        /// </summary>
        private void ResetPaymentFields()
        {
            // csu stays true while the combo boxes are refilled and the date, amount and surcharge
            // controls are set. It is cleared before the labels and enabled states are restored.
            csu = true;
            PopulateConnectedAccountComboBox();
            PopulateDepartmentComboBox();
            das.Enabled = false;
            paymentDatePicker.Value = DateTime.Now;
            payOffAmountNumericUpDown.Value = 0;
            paymentTypeComboBox.Text = "";
            departmentComboBox.Text = "";
            surchargePercNumericUpDown.Value = 0;
            surchargeAmountLabel.Text = "0.00";
            totalPaymentLabel.Text = "0.00";
            posReceiptTextBox.Text = "";
            das.Text = "New Payment";
            dav.Enabled = false;
            csu = false;
            amountLabel.Text = "Amount";
            surchargeLabel.Text = "Surcharge";
            paymentDateLabel.Text = "Payment Date";
            cyo.Enabled = true;
            surchargePercNumericUpDown.Enabled = true;
            surchargeAmountLabel.Enabled = true;
            paymentTypeLabel.Text = "Payment Type";
            dav.Text = "Add Payment";
        }

        /// <summary>
        /// Rebuilds the payment grid for the current reservation, newest first, and clears the
        /// current selection (selectedPayment) and the entry panel.
        /// </summary>
        private void LoadPayments()
        {
            int i, j;

            // Clearing the selection first means the edit and delete controls cannot act on a
            // payment from the previous load.
            selectedPayment = null;
            ResetPaymentFields();
            daa.Enabled = false;

            List<Payment> resvPayments = new List<Payment>();
            paymentList = new List<Payment>();
            List<Payment> allPayments = new List<Payment>();
            // Loads all payments from the context and filters them in memory below.
            allPayments.AddRange(linqDataContext.Payments);

            for (i = 0; i < allPayments.Count; i++)
            {
                // Filters by reference to thisReservation, which works only when both come from the same data
                // context, linqDataContext.
                if (allPayments[i].Reservation == thisReservation)
                {
                    resvPayments.Add(allPayments[i]);
                }
            }

            // paymentList keeps the sorted Payment entities while paymentRows holds matching display rows in the
            // same order, so index j lines up in both lists.
            paymentList = resvPayments.OrderByDescending(p => p.PaymentDate).ToList();
            // paymentRows is rebuilt in the same order as paymentList, so the display row and the
            // entity at the same index belong together.
            paymentRows = new List<PaymentRow>();

            for (j = 0; j < paymentList.Count; j++)
            {
                PaymentRow row = new PaymentRow();
                row.ID = paymentList[j].ID;
                // This needs every payment to have a PaymentType, or dereferencing it throws.
                row.Method = paymentList[j].PaymentType.TypeName;
                row.Date = paymentList[j].PaymentDate;
                row.Surcharge = paymentList[j].PayMethSurAmount;
                row.POSReceipt = paymentList[j].POSReceipt;
                row.Amount = paymentList[j].TotalPayment;
                // PaymentNotRefund false marks the row as a refund. The amount shown is still
                // TotalPayment as stored.
                if (paymentList[j].PaymentNotRefund)
                {
                    row.Type = "Payment";
                }
                else
                {
                    row.Type = "Refund";
                }
                paymentRows.Add(row);
            }

            // SetObjects replaces the grid's contents with the new rows.
            paymentsListView.SetObjects(paymentRows);
            daw.Enabled = false;
        }

        /// <summary>
        /// Returns true only when the form may close. Each check below can show a prompt and return
        /// false to keep the form open.
        /// </summary>
        private bool ConfirmClose()
        {
            int i;

            // With no allocations in crj or cri, answering Yes runs the cancel handler and
            // answering No opens unit allocation. Both paths keep the form open.
            int totalAllocs = crj.Count + cri.Count;
            if (totalAllocs == 0)
            {
                DialogResult cancelResult = MessageBox.Show(
                    "No units have been allocated to this reservation. Do you want to cancel the reservation?",
                    "Reservation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (cancelResult == DialogResult.Yes)
                {
                    cancelReservationButton_Click(this, new EventArgs());
                    return false;
                }
                allocateUnitsButton_Click(this, new EventArgs());
                return false;
            }

            bool hasMainUnit = false;
            // hasMainUnit becomes true if any crl entry has Main set to "Yes".
            for (i = 0; i < crl.Count; i++)
            {
                if (crl[i].Main == "Yes")
                {
                    hasMainUnit = true;
                }
            }

            if (!hasMainUnit)
            {
                // A missing main unit is accepted only when crf is true and there is exactly one
                // allocation. For example, crf true with totalAllocs 1 passes, but totalAllocs 2
                // shows the warning and switches to tab ctw.
                if (!crf || totalAllocs > 1)
                {
                    MessageBox.Show("Please select the main unit for this reservation.", "Reservation",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    tabControl1.SelectedTab = ctw;
                    return false;
                }
            }

            // Asks about unsaved changes when cso is set, or when the combo box shows "Checked In"
            // but the stored status is not CheckedIn. Answering No keeps the form open.
            if (cso ||
                (thisReservation.Status != ReservationStatus.CheckedIn.ToString() && statusComboBox.Text == "Checked In"))
            {
                DialogResult saveResult = MessageBox.Show(
                    "The reservation has unsaved changes. Do you want to close it anyway?",
                    "Reservation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (saveResult == DialogResult.No)
                {
                    return false;
                }
            }

            // Asks for confirmation when csp is set and ctf is not, or when a stored CheckedIn
            // reservation shows "Checked Out" in the combo box. Answering No keeps the form open.
            if ((csp && !ctf) ||
                (thisReservation.Status == ReservationStatus.CheckedIn.ToString() && statusComboBox.Text == "Checked Out"))
            {
                DialogResult closeResult = MessageBox.Show(
                    "Do you want to close this reservation?",
                    "Reservation", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (closeResult == DialogResult.No)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
