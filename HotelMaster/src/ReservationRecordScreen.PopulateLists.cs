/*
 * Loads and saves the data behind a reservation record form through a LINQ to SQL data context.
 * PopulateUnitAllocations must run first: it sets thisReservation, thisGuest and csj, which the
 * other methods read. The extra item, task and unit allocation methods use thisReservation to
 * build lists and grid rows. FillPaymentForm and DeletePayment submit selectedPayment and retry
 * once after resolving conflicts. The cst flag decides whether a payment is inserted or updated.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using System.Threading.Tasks;
using HotelMaster.HMDBDataSetTableAdapters;

namespace HotelMaster {
    public partial class ReservationRecordScreen : Form {
        #region Local methods

        // Populate the unit allocation, reservation and guest data
        private void PopulateUnitAllocations(int unitAllocationID, int reservationID) {
            try {
                // Reset so a call made with only a reservation ID keeps no allocation from an
                // earlier call.
                ctg = null;
                if (unitAllocationID > 0) {
                    // Single throws if zero or several rows match, and the outer catch handles
                    // that. When both IDs are positive, the allocation ID wins and the reservation
                    // comes from its association.
                    ctg = linqDataContext.UnitAllocations.Single(unitAllocation => unitAllocation.ID == unitAllocationID);
                    thisReservation = ctg.Reservation;
                } else if (reservationID > 0)
                    thisReservation = linqDataContext.Reservations.Single(res => res.ID == reservationID);

                // If neither ID is positive, thisReservation keeps any earlier reservation; if none was
                // loaded, this throws and the error path closes the form.
                thisGuest = thisReservation.Guest;

                // A null MainUnit makes Value throw InvalidOperationException, which is swallowed
                // here, so csj keeps whatever it held before.
                try {
                    Nullable<int> tempNullable;
                    tempNullable = thisReservation.MainUnit;
                    csj = tempNullable.Value;
                } catch (Exception) { }
            } catch (Exception) {
                // On failure the form reports back through the callback with false, 0, an empty
                // string and null, then disposes itself.
                MessageBox.Show("Data connection error. Please try again later.", "Reservation", MessageBoxButtons.OK, MessageBoxIcon.Error);

                // Return to main screen
                closeServantFormCallBack(ServantFormTypes.ReservationRecordScreen, false, 0, "", null);

                // ...then dispose form
                Dispose();
            }
        }

        // Populate special diets list
        private void PopulateSpecialDietsList() {
            // Cleared first so that repeated calls do not add duplicate entries.
            specialDietComboBox.Items.Clear();
            // consume the special diets
            var specialDietQuery = from specialDiet in linqDataContext.SpecialDiets
                                orderby specialDiet.SortOrder
                                select specialDiet;
            // The list keeps the same SortOrder order as the combo items, so a combo SelectedIndex
            // can index specialDiets directly.
            specialDiets = specialDietQuery.ToList();

            for (int i = 0; i < specialDiets.Count; i++)
                specialDietComboBox.Items.Add(specialDiets[i].DietName);
        }

        // Fill the payment from the payment form and submit it
        private void FillPaymentForm() {
            selectedPayment.POSReceipt = posReceiptTextBox.Text;
            selectedPayment.PaymentDate = paymentDatePicker.Value.Date;
            selectedPayment.Reservation = thisReservation;

            // A payment type must be selected. SelectedIndex indexes paymentTypes, so both must be
            // in the same order.
            selectedPayment.PaymentType = paymentTypes[paymentTypeComboBox.SelectedIndex];

            // Assign the department
            if (departmentComboBox.SelectedIndex < 0)
                selectedPayment.DepartmentID = 0; // No department selected
            else
                selectedPayment.DepartmentID = departmentList[departmentComboBox.SelectedIndex].ID;

            // When cst is true the payment is new and is queued for insert. Otherwise the edits to
            // the already tracked entity are what gets submitted.
            if (cst)
                linqDataContext.Payments.InsertOnSubmit(selectedPayment);

            #region Added new codes to head off Concurrency exception when Submitting Changes
            try {
                // ContinueOnConflict collects every conflict in ChangeConflicts before throwing,
                // so all of them can be resolved in the loop below.
                linqDataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            } catch (ChangeConflictException) {
                foreach (ObjectChangeConflict objectChangeConflict in linqDataContext.ChangeConflicts) {
                    try {
                        // KeepChanges keeps this form's edited values and refreshes the other
                        // members from the database, so the retry writes only what was changed
                        // here.
                        objectChangeConflict.Resolve(RefreshMode.KeepChanges);
                    } catch (InvalidOperationException) {
                        MessageBox.Show("Something went wrong. Try again later.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                // The retry stops at the first new conflict; a second conflict throws and is
                // reported here.
                try {
                    linqDataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                } catch (Exception) {
                    MessageBox.Show("Something went wrong. Try again later.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            } catch (Exception) {
                MessageBox.Show("Something went wrong. Try again later.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            #endregion
            // Reached only after a successful submit, so a later save of the same payment updates
            // it instead of inserting it again. Every failure path returns with cst still set.
            cst = false;
            return;
        }

        // Delete the payment
        private void DeletePayment() {
            // The deletion stays pending in the data context if the submit below fails.
            linqDataContext.Payments.DeleteOnSubmit(selectedPayment);

            try {
                linqDataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            } catch (ChangeConflictException) {
                foreach (ObjectChangeConflict objectChangeConflict in linqDataContext.ChangeConflicts) {
                    try {
                        objectChangeConflict.Resolve(RefreshMode.KeepChanges);
                    } catch (InvalidOperationException) {
                        MessageBox.Show("Something went wrong. Try again later.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                try {
                    linqDataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                } catch (Exception) {
                    MessageBox.Show("Something went wrong. Try again later.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            } catch (Exception) {
                MessageBox.Show("Something went wrong. Try again later.", "Payment", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // Populate extra items
        private void PopulateExtraItems() {
            // Consumer extra items for reservation
            crt = new List<ExtraItemRecord>();

            // This is way faster than LINQ to SQL!!!
            List<ExtraItemRecord> preExtraItemRecords = new List<ExtraItemRecord>();
            // Reads every ExtraItemRecord row into memory. The filtering by reservation below
            // happens on the client.
            preExtraItemRecords.AddRange(linqDataContext.ExtraItemRecords);

            // The reference comparison matches because the DataContext returns the same object for
            // the same row within this context.
            for (int i = 0; i < preExtraItemRecords.Count(); i++)
                if (preExtraItemRecords[i].UnitAllocation.Reservation == thisReservation) // Is comparing objects!!!! :(
                    crt.Add(preExtraItemRecords[i]);
        }

        // Populate tasks
        private void PopulateTasks() {
            // Consumer task for reservation
            crw = new List<Task>();

            // This is way faster than LINQ to SQL!!!
            List<Task> allTaskRows = new List<Task>();
            allTaskRows.AddRange(linqDataContext.Tasks);

            // Same client-side filter as the extra items: every task is loaded, then compared by
            // reference with thisReservation.
            for (int i = 0; i < allTaskRows.Count(); i++)
                if (allTaskRows[i].UnitAllocation.Reservation == thisReservation) // Is comparing objects!!!! :(
                    crw.Add(allTaskRows[i]);
        }

        // Clear the payment form
        private void ClearPaymentForm() {
            // Prevents from run-away recalculation
            csx = true;

            cwi.Items.Clear();
            cwd.Items.Clear();
            dcb.Text = "";
            // The handler is called once by hand while csx is true. csx is cleared only after
            // every control below has been reset.
            paymentDetails_Changed(this, new EventArgs());

            dgg.Value = 0;
            dgf.Value = 0;
            dge.Value = 0;
            cwq.Text = "";
            cwc.Enabled = false;

            csx = false;
        }

        // Update the payment total display
        private void UpdatePaymentDisplay() {
            // PayOffAmount is nullable, and Value throws if it is null. For example, a pay-off of
            // 100 and a surcharge of 3 give a total of 103.
            selectedPayment.TotalPayment = selectedPayment.PayOffAmount.Value + selectedPayment.PayMethSurAmount;
            totalPaymentLabel.Text = selectedPayment.TotalPayment.ToString();

            // Only a positive total enables dav. A total of 0 or less disables it.
            if (selectedPayment.TotalPayment > 0)
                dav.Enabled = true;
            else
                dav.Enabled = false;
        }

        // Populate unit allocation rows
        private void PopulateUnitAllocationRows() {
            UnitAllocationRow unitAllocationRow = null;

            // csv stays true while the rows are rebuilt, and the editing controls start disabled
            // until the check at the end.
            csv = true;
            ddc.Enabled = false;
            dda.Enabled = false;
            dcy.Enabled = false;
            dcz.Enabled = false;

            // Populate tasks
            PopulateTasks();

            cru = new List<UnitAllocationRow>();
            crv = new List<Task>();
            // The allocation task view is emptied before the allocation rows are rebuilt.
            allocationTasksListView.SetObjects(crv);

            for (int i = 0; i < crj.Count; i++) {
                unitAllocationRow = new UnitAllocationRow();
                unitAllocationRow.Temp = false;
                unitAllocationRow.ID = crj[i].ID;

                // A csj of 0 means no main unit was loaded, so no row is marked "Yes".
                if (csj != 0 && csj == crj[i].UnitID)
                    unitAllocationRow.Main = "Yes";
                else
                    unitAllocationRow.Main = "No";

                // If the unit lookup fails, the catch leaves thisUnit, Name, Zone and Type unset
                // on the row, and the loop goes on.
                Unit unit = new Unit();

                try {
                    unit = (from u in linqDataContext.Units
                            where u.ID == crj[i].UnitID
                            select u).Single();

                    unitAllocationRow.thisUnit = unit;
                    unitAllocationRow.Name = unit.Name;
                    unitAllocationRow.Zone = unit.Zone.Name;
                    unitAllocationRow.Type = unit.UnitType.TypeName;
                } catch (Exception) { }

                Nullable<int> temp;
                temp = crj[i].Adults;
                // A null Adults or Children value throws here. This is not caught inside the
                // method.
                unitAllocationRow.Adults = temp.Value;

                temp = crj[i].Children;
                unitAllocationRow.Children = temp.Value;

                unitAllocationRow.StartDate = crj[i].StartDate;
                unitAllocationRow.EndDate = crj[i].EndDate;
                cru.Add(unitAllocationRow);
            }
            ddd.SetObjects(cru);

            // Enable the editing controls if needed
            if (crj.Count > 0) {
                // Rows of a cancelled reservation keep the editing controls disabled. The status
                // is compared as the enum member's name string.
                if (thisReservation.Status != ReservationStatus.Cancelled.ToString()) {
                    ddc.Enabled = true;
                    dcp.Enabled = true;
                    dcz.Enabled = true;
                }
            }
            csv = false;
            // The first row is selected only after csv is cleared, so the rebuild counts as
            // finished by then.
            ddd.SelectedIndex = 0;
        }
        #endregion
    }
}
