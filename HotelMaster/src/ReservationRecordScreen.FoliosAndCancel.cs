/*
 * Fills this reservation form's payment or refund controls from a Payment, rebuilds one unit
 * allocation's accommodation folio charges from its rate card, makes a check-in sheet by mail
 * merge, keeps the form placed over the parent window, and handles the main cancel button. The
 * cancel handler acts on the flags crf, csp and cso. When crf is set, it may first produce the
 * check-in sheet through ReservationSaveOutputDelega before resetting the controls. The folio
 * rebuild marks old items for deletion and queues new ones on the shared linqDataContext, and a
 * single SubmitChanges call writes both.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Data.Linq;
using System.Data.SqlClient;

namespace HotelMaster
{
    public partial class ReservationRecordScreen : Form
    {
        #region Class methods..

        /// <summary>
        /// csu is set true before any control changes and false only as the last step, so it
        /// brackets every assignment in between.
        /// </summary>
        private void loadPaymentIntoControls(Payment payment)
        {
            csu = true;

            doPayControlLists();

            // A payment keeps its surcharge fields visible. A refund hides them and cyo, and
            // clears das and dav.
            if (payment.PaymentNotRefund)
            {
                dav.Text = "";

                // A payment with no surcharge percentage shows zero.
                surchargePercNumericUpDown.Value = payment.PayMethSurPerc.GetValueOrDefault();

                surchargeAmountLabel.Text = payment.PayMethSurAmount.ToString();
            }
            else
            {
                prepareRefundControls();

                das.Text = "";

                dav.Text = "";

                surchargePercNumericUpDown.Visible = false;

                surchargeAmountLabel.Visible = false;

                cyo.Visible = false;
            }

            // das is shown in both branches, after the refund branch has cleared its text.
            das.Visible = true;

            paymentDatePicker.Value = payment.PaymentDate;

            // The balance shown is the reservation's (thisReservation), not this payment's.
            cys.Text = thisReservation.Balance.Value.ToString("");

            // PayOffAmount must have a value, and it must lie within the control's Minimum and
            // Maximum, or NumericUpDown.Value throws.
            payOffAmountNumericUpDown.Value = payment.PayOffAmount.Value;

            try
            {
                // When no entry has the payment's type ID, the lookup normally yields index -1,
                // which leaves the combo box with no selection. Any exception from the assignment
                // is swallowed.
                paymentTypeComboBox.SelectedIndex = paymentTypes.IndexOf(paymentTypes.Find(p => p.ID == payment.PaymentTypeID));
            }
            catch (Exception)
            {
            }

            // A DepartmentID of zero or less leaves the department combo box as it was.
            if (payment.DepartmentID > 0)
            {
                try
                {
                    departmentComboBox.SelectedIndex = departmentList.IndexOf(departmentList.Find(d => d.ID == payment.DepartmentID));
                }
                catch (Exception)
                {
                }
            }

            totalPaymentLabel.Text = payment.TotalPayment.ToString();

            posReceiptTextBox.Text = payment.POSReceipt;

            cst = false;

            dav.Enabled = true;

            csu = false;
        }

        /// <summary>
        /// Returns true once the charges are stored, either by the first submit or by the retry
        /// after conflicts are resolved. It returns false after showing an error. Adults and
        /// Children must both have values.
        /// </summary>
        private bool RebuildAllocationFolioCharges(UnitAllocation allocation)
        {
            List<AccomFolioChargeItem> oldItems;
            List<NightChargeItem> nightCharges;

            // Only items held in crr whose UnitAllocation is this allocation, compared with ==,
            // are removed.
            oldItems = crr.FindAll(i => i.UnitAllocation == allocation);

            // DeleteAllOnSubmit only marks the items. The deletes and the inserts added below
            // reach the database together at SubmitChanges.
            linqDataContext.AccomFolioChargeItems.DeleteAllOnSubmit(oldItems);

            // StartDate and EndDate are cut to dates, so their time of day has no effect on the
            // nightly charges.
            nightCharges = StaticMethods.CreateBookingRateCardChargeList(allocation.RateCardID, allocation.StartDate.Date, allocation.EndDate.Date, allocation.Adults.Value, allocation.Children.Value, linqDataContext);

            for (int i = 0; i < nightCharges.Count; i++)
            {
                StaticMethods.AddAccomFolioChargeItem(linqDataContext, allocation, nightCharges[i]);
            }

            try
            {
                // ContinueOnConflict tries every change and gathers all conflicts before throwing,
                // so ChangeConflicts lists each one for the loop below.
                linqDataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict conflict in linqDataContext.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges keeps this context's edited values and takes the database
                        // values for the other members. This refreshes the originals so the second
                        // submit can pass.
                        conflict.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }
                }

                // A failure on this second attempt shows an error and returns false.
                try
                {
                    linqDataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
            }
            catch (Exception)
            {
                try
                {
                    MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return false;
                }
                catch (Exception)
                {
                }
            }

            return true;
        }

        /// <summary>
        /// Does nothing for a null reservation. If the first template file is missing, it falls
        /// back to a second path. It stops with an error when no user folder is set.
        /// </summary>
        private void ReservationSaveOutputDelega(Reservation reserv)
        {
            string docFile;
            string reservTempFile;
            Dictionary<string, string> paggles;
            List<UnitAllocation> inAllocs, outAllocs;

            try
            {
                if (reserv != null)
                {
                    docFile = Globals.TemplateFolderPath + "";

                    if (!File.Exists(docFile))
                    {
                        docFile = Globals.TemplateFolderPath + "";
                    }

                    if (Globals.UserFolderPath == "")
                    {
                        MessageBox.Show("", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The output file name includes the reservation ID, so each reservation gets
                    // its own file.
                    reservTempFile = Globals.UserFolderPath + "" + reserv.ID.ToString() + "";

                    paggles = MailMergeAndImport.OutputCheckInSheetMailmergeData(reserv);

                    inAllocs = new List<UnitAllocation>();

                    // Enumerating the UnitAllocations table loads every allocation. The loop then
                    // keeps only those whose Reservation is reserv.
                    inAllocs.AddRange(linqDataContext.UnitAllocations);

                    outAllocs = new List<UnitAllocation>();

                    for (int i = 0; i < inAllocs.Count; i++)
                    {
                        if (inAllocs[i].Reservation == reserv)
                        {
                            outAllocs.Add(inAllocs[i]);
                        }
                    }

                    // The one-element array carries the allocation rows as the single additional
                    // report passed to the merge.
                    List<string[]>[] addiReport = new List<string[]>[1];

                    addiReport[0] = MailMergeAndImport.OutputMailmergeUnitAllocationList(outAllocs);

                    try
                    {
                        MailMergeAndImport.MailMergeSingleWordDoc(docFile, reservTempFile, paggles, true, false, false, addiReport, 0, null);
                    }
                    catch (Exception e)
                    {
                        // A merge failure names the output path in the message.
                        MessageBox.Show("Error in generating check In Sheet for " + reservTempFile, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            catch (Exception e)
            {

            }
        }

        #endregion

        #region Controls and Components..

        /// <summary>
        /// Keeps this form at the parent's child coordinates. When the parent is in Normal state,
        /// it sets the parent to the child size plus 9 wide and 70 high at the origin. For example,
        /// a child of 1000 by 700 gives parent bounds of 1009 by 770 at (0,0).
        /// </summary>
        private void ParentFormResize(object sender, EventArgs e)
        {
            this.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

            if (Globals.AppParentForm.WindowState == FormWindowState.Normal)
            {
                int maxheight, maxwidth;

                maxwidth = (int)Globals.AppParentForm.ChildFormWidth + 9;
                maxheight = (int)Globals.AppParentForm.ChildFormHeight + 70;

                Globals.AppParentForm.Bounds = new Rectangle(0, 0, maxwidth, maxheight);
            }
        }

        /// <summary>
        /// A cancelled reservation needs ConfirmClose, and a false bookingChangesCheck stops the
        /// action. After that, crf resets the booking view, csp or cso resets the unit entry, and
        /// otherwise the form closes.
        /// </summary>
        private void mainCancelButtonClick(object sender, EventArgs e)
        {
            DialogResult dresuf;
            try
            {
                if (selectedPayment != null)
                {
                    selectedPayment = null;
                }

                // Status is stored as text and compared with the enum member's name.
                if (thisReservation.Status == ReservationStatus.Cancelled.ToString())
                {
                    if (!ConfirmClose())
                    {
                        return;
                    }
                }

                if (!bookingChangesCheck())
                {
                    return;
                }

                if (crf)
                {
                    if (csq)
                    {
                        // The check-in sheet is offered only when csq is also set, and produced
                        // only on Yes.
                        dresuf = MessageBox.Show("", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                        if (dresuf == DialogResult.Yes)
                        {
                            ReservationSaveOutputDelega(thisReservation);
                        }
                    }

                    clearSearchedReservationControlLists();

                    // crf is cleared before bookingChangesCheck runs again, and the result of that
                    // second call is ignored.
                    crf = false;

                    bookingChangesCheck();

                    clearUnitControlLists();

                    ReservationPrepareControlsForDisplay();

                    tabControl1.SelectedTab = cup;

                    accountTypeLabel.Enabled = false;
                    flexibilityLabel.Enabled = false;

                    ctu.Enabled = true;
                    ctr.Enabled = true;

                    cvt.Enabled = true;
                    cvt.Visible = true;

                    statusComboBox.Visible = true;
                    dcj.Visible = true;

                    // With security on and admin accounts present, dfy shows only for admin users
                    // or when SecSetAcc is set. In every other case it shows.
                    if (Globals.Security && Globals.AppParentForm.SecurityCheckAdminLoginAccountsExist())
                    {
                        if (Globals.LoggedInUser.AdminLevel || Globals.SecSetAcc)
                        {
                            dfy.Visible = true;
                        }
                        else
                        {
                            dfy.Visible = false;
                        }
                    }
                    else
                    {
                        dfy.Visible = true;
                    }

                    try
                    {
                        // Web sync runs only when all three settings are on. Its exceptions are
                        // ignored, so the reset still completes.
                        if (Globals.WebBookEnabled && Globals.WebBookAutoSync && Globals.WebBookDBUpdateSync)
                        {
                            Globals.AppParentForm.WebSync();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
                else if (csp || cso)
                {
                    clearUnitControlLists();

                    cvt.Text = "";
                    cvt.Visible = true;

                    ctr.Text = "";

                    // cvt stays visible only when cso alone was set.
                    if (csp)
                    {
                        cvt.Visible = false;
                    }

                    // All three flags are cleared, so the next cancel falls through to closing
                    // unless crf is set.
                    cso = false;
                    csp = false;
                    ctf = false;

                    tabControl1.SelectedTab = cup;
                }
                else
                {
                    this.Visible = false;

                    // Hiding the form and pumping messages first removes the window from view
                    // before the close callback runs.
                    Application.DoEvents();

                    closeServantFormCallBack(ServantFormTypes.ReservationRecordScreen, false, 0, "", null);

                    // Removing the handlers from the parent stops the parent from calling back
                    // into this form after Dispose. A new delegate with the same target and method
                    // matches the registered one.
                    Globals.AppParentForm.Resize -= new EventHandler(ParentFormResize);

                    Globals.AppParentForm.FormClosing -= new FormClosingEventHandler(this.AppParentForm_FormClosing);

                    Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);

                    Dispose();
                }
            }
            catch (Exception)
            {
                // Any exception in the cancel path shows an error and leaves the form open.
                MessageBox.Show("", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion
    }
}
