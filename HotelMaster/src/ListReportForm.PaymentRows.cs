/*
 * Builds the rows of a payment report for one payment type from the three payment collections in
 * _dataContext: reservation payments, guest account payments and charge account payments. Each
 * method copies its whole collection into memory and filters it by date against _selectedDate, by
 * payment type ID and by a SecurityRow.AreDifferent check on the type name. It then sorts the
 * matches by ID and turns each into a string array with refunds shown as negative amounts. All
 * three methods overwrite the shared _dataRows field, so a caller must read the rows of one build
 * before starting another.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        /// <summary>
        /// Fills _dataRows with one 9-column row per reservation payment of the given type dated on or
        /// after _selectedDate's date; returns true only when at least one row was built.
        /// </summary>
        private bool BuildPaymentRows(PaymentType paymentType)
        {
            List<Payment> matching = new List<Payment>();
            // Copies every record of the collection into memory, so the filter below runs over all
            // payments rather than as a query.
            List<Payment> allPayments = new List<Payment>();
            allPayments.AddRange(_dataContext.Payments);
            for (int i = 0; i < allPayments.Count; i++)
            {
                // Compares only the date part on both sides, so any payment made during the _selectedDate
                // day is included whatever its time of day.
                if (allPayments[i].PaymentDate.Date >= _selectedDate.Date && allPayments[i].PaymentType.ID == paymentType.ID && SecurityRow.AreDifferent(allPayments[i].PaymentType.TypeName, ManageExtrasTasksDialog.GetString(907531640, 8), 798, 769))
                {
                    matching.Add(allPayments[i]);
                }
            }
            // Orders ascending by payment ID, so IDs 12, 5 and 9 come out as 5, 9 and 12 whatever
            // order the collection held.
            List<Payment> sorted = (from p in matching
                                    orderby p.ID
                                    select p).ToList<Payment>();
            int rowCount = 0;
            // Replaces any rows from an earlier build; when nothing matches, _dataRows is left empty
            // rather than holding stale rows.
            _dataRows = new List<string[]>();
            for (int j = 0; j < sorted.Count; j++)
            {
                rowCount++;
                // Column layout: 0 payment ID, 1 payment or refund label, 2 department, 3 guest
                // ID, 4 guest last name, 5 reservation ID, 6 type name, 7 POS receipt, 8 signed
                // amount.
                string[] row = new string[9];
                row[0] = sorted[j].ID.ToString();
                if (sorted[j].PaymentNotRefund)
                {
                    row[1] = ManageExtrasTasksDialog.GetString(907527145, 7);
                }
                else
                {
                    row[1] = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547907044, 4);
                }
                // This default text stays when DepartmentID is 0. It also stays when Single throws
                // because no department, or more than one, has that ID, since the empty catch
                // swallows the exception.
                row[2] = ReservationPopUp.DecryptString(96537236, 8);
                if (sorted[j].DepartmentID != 0)
                {
                    try
                    {
                        row[2] = _dataContext.Departments.Single(d => d.ID == sorted[j].DepartmentID).DeptName;
                    }
                    catch (Exception)
                    {
                    }
                }
                // Guest ID and last name come through the payment's Reservation, not from the
                // payment itself.
                row[3] = sorted[j].Reservation.GuestID.ToString();
                row[4] = sorted[j].Reservation.Guest.LastName;
                row[5] = sorted[j].ReservationID.ToString();
                row[6] = sorted[j].PaymentType.TypeName;
                row[7] = sorted[j].POSReceipt;
                if (sorted[j].PaymentNotRefund)
                {
                    row[8] = sorted[j].TotalPayment.ToString();
                }
                else
                {
                    // Refunds are negated for display, so a refund with TotalPayment 120.50 shows
                    // as -120.50. Culture-dependent ToString decides the decimal separator.
                    row[8] = (new decimal(-1) * sorted[j].TotalPayment).ToString();
                }
                _dataRows.Add(row);
            }
            // rowCount always equals _dataRows.Count here, so an empty result returns false.
            return rowCount > 0;
        }

        /// <summary>
        /// Works like BuildPaymentRows but reads GuestAccountPayments and builds 7-column rows with
        /// no department or reservation column. The guest is taken directly from the payment.
        /// </summary>
        private bool BuildGuestAccountPaymentRows(PaymentType paymentType)
        {
            List<GuestAccountPayment> matching = new List<GuestAccountPayment>();
            List<GuestAccountPayment> allPayments = new List<GuestAccountPayment>();
            allPayments.AddRange(_dataContext.GuestAccountPayments);
            for (int i = 0; i < allPayments.Count; i++)
            {
                // Applies the same date and type-ID filter as the reservation version, with
                // different arguments to the type-name check.
                if (allPayments[i].PaymentDate.Date >= _selectedDate.Date && allPayments[i].PaymentType.ID == paymentType.ID && SecurityRow.AreDifferent(allPayments[i].PaymentType.TypeName, ManageExtrasTasksDialog.GetString(907531638, 6), 381, 354))
                {
                    matching.Add(allPayments[i]);
                }
            }
            List<GuestAccountPayment> sorted = (from p in matching
                                                orderby p.ID
                                                select p).ToList<GuestAccountPayment>();
            int rowCount = 0;
            // Replaces any earlier rows, so a call that finds no matches leaves _dataRows empty.
            _dataRows = new List<string[]>();
            for (int j = 0; j < sorted.Count; j++)
            {
                rowCount++;
                // Column layout: 0 payment ID, 1 payment or refund label, 2 guest ID, 3 guest last
                // name, 4 type name, 5 POS receipt, 6 signed amount.
                string[] row = new string[7];
                row[0] = sorted[j].ID.ToString();
                if (sorted[j].PaymentNotRefund)
                {
                    row[1] = ManageExtrasTasksDialog.GetString(907527151, 1);
                }
                else
                {
                    row[1] = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547907040, 0);
                }
                row[2] = sorted[j].GuestID.ToString();
                row[3] = sorted[j].Guest.LastName;
                row[4] = sorted[j].PaymentType.TypeName;
                row[5] = sorted[j].POSReceipt;
                if (sorted[j].PaymentNotRefund)
                {
                    row[6] = sorted[j].TotalPayment.ToString();
                }
                else
                {
                    // A refund of 50 shows as -50; a normal payment keeps its sign.
                    row[6] = (new decimal(-1) * sorted[j].TotalPayment).ToString();
                }
                _dataRows.Add(row);
            }
            // Returns false when the filter found nothing, because rowCount counts exactly the
            // rows added.
            return rowCount > 0;
        }

        /// <summary>
        /// Same flow as the other two methods over ChargeAccountPayments, with the charge account's
        /// ID and AccountName in place of guest details.
        /// </summary>
        private bool BuildChargeAccountPaymentRows(PaymentType paymentType)
        {
            List<ChargeAccountPayment> matching = new List<ChargeAccountPayment>();
            List<ChargeAccountPayment> allPayments = new List<ChargeAccountPayment>();
            allPayments.AddRange(_dataContext.ChargeAccountPayments);
            for (int i = 0; i < allPayments.Count; i++)
            {
                if (allPayments[i].PaymentDate.Date >= _selectedDate.Date && allPayments[i].PaymentType.ID == paymentType.ID && SecurityRow.AreDifferent(allPayments[i].PaymentType.TypeName, ManageExtrasTasksDialog.GetString(907531637, 5), 62, 33))
                {
                    matching.Add(allPayments[i]);
                }
            }
            List<ChargeAccountPayment> sorted = (from p in matching
                                                 orderby p.ID
                                                 select p).ToList<ChargeAccountPayment>();
            int rowCount = 0;
            _dataRows = new List<string[]>();
            for (int j = 0; j < sorted.Count; j++)
            {
                rowCount++;
                // Column layout: 0 payment ID, 1 payment or refund label, 2 charge account ID, 3
                // account name, 4 type name, 5 POS receipt, 6 signed amount.
                string[] row = new string[7];
                row[0] = sorted[j].ID.ToString();
                if (sorted[j].PaymentNotRefund)
                {
                    row[1] = ManageExtrasTasksDialog.GetString(907527142, 8);
                }
                else
                {
                    row[1] = HMDBDataSetTableAdapters.GenderTableAdapter.DecryptString(547907041, 1);
                }
                row[2] = sorted[j].ChargeAcctID.ToString();
                row[3] = sorted[j].ChargeAccount.AccountName;
                row[4] = sorted[j].PaymentType.TypeName;
                row[5] = sorted[j].POSReceipt;
                if (sorted[j].PaymentNotRefund)
                {
                    row[6] = sorted[j].TotalPayment.ToString();
                }
                else
                {
                    // Refund amounts are multiplied by -1 so that summing column 6 nets refunds
                    // against payments.
                    row[6] = (new decimal(-1) * sorted[j].TotalPayment).ToString();
                }
                _dataRows.Add(row);
            }
            // Returns true only when at least one charge account payment matched.
            return rowCount > 0;
        }
    }
}
