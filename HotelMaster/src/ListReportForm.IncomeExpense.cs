/*
 * Builds the report rows for payments and handles closing, painting and scrolling of the report
 * form. Both fetch methods copy every Payment from hmOjbDataContext and keep those dated on or
 * after _dateStartReporting that pass their own filters. They sort the kept payments, turn each
 * into a nine-column string row in the shared headerList, and return true only when at least one
 * row was added. The exit and home handlers hide the form, close it through m_CloseServantForm,
 * unhook its handlers from Globals.AppParentForm and dispose it. onScroll turns the scrollbar
 * position into the _cubeY offset and repaints the canvas.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;

namespace HotelMaster
{
    /// <summary>
    /// Note:  In this form, it complex deductions of Payment Method
    /// Payment Method may not need to deduct off
    /// but, it needs to display, because of accounting sensitive information need to be +' ve or -'ve
    /// </summary>
    public partial class ListReportForm : Form
    {
        /// <summary>
        /// Keeps payments whose type ID equals NotRefund.ID. A deptID of 0 means every department,
        /// and a type whose name is exactly "refund" (case-sensitive) is dropped. Rows come out in
        /// ascending payment ID order.
        /// </summary>
        private bool fetchIncomeExpenseData(int deptID, PaymentType NotRefund)
        {
            bool hasData = false;

            int pCount = 0;

            List<Payment> PaymentReordList = new List<Payment>();
            List<Payment> ndPayments = new List<Payment>();
            // The whole Payments table is copied into memory, so all filtering below runs
            // client-side over every payment.
            ndPayments.AddRange(hmOjbDataContext.Payments);

            for (int i = 0; i < ndPayments.Count; i++)
            {
                DateTime PaymentDate = ndPayments[i].PaymentDate;
                // Only the date parts are compared, so a payment at any time on the start day is
                // included.
                if (PaymentDate.Date >= _dateStartReporting.Date)
                {
                    if (ndPayments[i].PaymentType.ID == NotRefund.ID)
                    {
                        if (deptID == 0 || ndPayments[i].DepartmentID == deptID)
                        {
                            if (ndPayments[i].PaymentType.TypeName != "refund")
                            {
                                PaymentReordList.Add(ndPayments[i]);
                            }
                        }

                    }
                }

            }
            List<Payment> PaymentReordList2 = new List<Payment>();
            PaymentReordList2 = PaymentReordList.OrderBy(a => a.ID).ToList();

            // headerList is replaced on every call, so rows from an earlier report are gone even
            // when this call finds nothing.
            headerList = new List<string[]>();
            decimal RunTotalPayment = 0;
            String dName;
            for (int i = 0; i < PaymentReordList2.Count; i++)
            {

                hasData = true;

                // Columns are: 0 payment ID, 1 label, 2 department name, 3 guest ID, 4 guest last
                // name, 5 reservation ID, 6 payment type name, 7 POS receipt, 8 signed amount.
                string[] row = new string[9];
                row[0] = PaymentReordList2[i].ID.ToString();

                if (PaymentReordList2[i].PaymentNotRefund == true)
                {
                    row[1] = "Payment";
                    RunTotalPayment = RunTotalPayment + PaymentReordList2[i].TotalPayment;
                }
                else
                {
                    row[1] = "(Refund)";
                    RunTotalPayment = RunTotalPayment - PaymentReordList2[i].TotalPayment;
                }

                row[2] = "N/A";
                // Department 0 keeps "N/A". Single throws when no department or more than one
                // matches that ID, and the empty catch then also leaves "N/A".
                if (PaymentReordList2[i].DepartmentID != 0)
                {
                    try
                    {
                        dName = hmOjbDataContext.Departments.Single(k => k.ID == PaymentReordList2[i].DepartmentID).DeptName;
                        row[2] = dName;

                    } catch (Exception ex) { }
                }
                // A payment without a Reservation, or a reservation without a Guest, throws here;
                // nothing in this method catches it.
                row[3] = PaymentReordList2[i].Reservation.GuestID.ToString();
                row[4] = PaymentReordList2[i].Reservation.Guest.LastName;
                row[5] = PaymentReordList2[i].ReservationID.ToString();

                row[6] = PaymentReordList2[i].PaymentType.TypeName;
                row[7] = PaymentReordList2[i].POSReceipt;
                // A payment with PaymentNotRefund false is shown negated. For example, a
                // TotalPayment of 50.00 prints as "-50.00".
                if (PaymentReordList2[i].PaymentNotRefund == true)
                {
                    row[8] = PaymentReordList2[i].TotalPayment.ToString();
                }
                else
                    row[8] = ((-1) * PaymentReordList2[i].TotalPayment).ToString();


                headerList.Add(row);
                pCount++;
            }

            // pCount counts the added rows, so this branch returns false exactly when the loop
            // added nothing.
            if (pCount <= 0)
            {
                hasData = false;
                return hasData;
            }

            return hasData;

        }

        /// <summary>
        /// Uses the same row layout, but the department must equal deptID exactly, so 0 selects
        /// only payments with DepartmentID 0. There is no payment-type ID filter, only the "refund"
        /// name exclusion.
        /// </summary>
        private bool fetchIncomeData(int deptID)
        {

            bool hasData = false;

            int pCount = 0;

            List<Payment> PaymentReordList = new List<Payment>();
            List<Payment> ndPayments = new List<Payment>();
            ndPayments.AddRange(hmOjbDataContext.Payments);

            for (int i = 0; i < ndPayments.Count; i++)
            {

                DateTime PaymentDate = ndPayments[i].PaymentDate;
                if (PaymentDate.Date >= _dateStartReporting.Date)
                {
                    if (ndPayments[i].DepartmentID == deptID)
                    {
                        if (ndPayments[i].PaymentType.TypeName != "refund")
                        {
                            PaymentReordList.Add(ndPayments[i]);
                        }

                    }
                }

            }
            List<Payment> PaymentReordList2 = new List<Payment>();
            // Rows are grouped by department. OrderBy is stable, so within one department they
            // keep the table's order.
            PaymentReordList2 = PaymentReordList.OrderBy(a => a.DepartmentID).ToList();

            headerList = new List<string[]>();
            decimal RunTotalPayment = 0;
            String dName;
            for (int i = 0; i < PaymentReordList2.Count; i++)
            {
                hasData = true;

                string[] row = new string[9];
                row[0] = PaymentReordList2[i].ID.ToString();
                if (PaymentReordList2[i].PaymentNotRefund == true)
                {
                    row[1] = "Payment";
                    RunTotalPayment = RunTotalPayment + PaymentReordList2[i].TotalPayment;
                }
                else
                {
                    row[1] = "(Refund)";
                    RunTotalPayment = RunTotalPayment - PaymentReordList2[i].TotalPayment;
                }
                row[2] = "N/A";
                if (PaymentReordList2[i].DepartmentID != 0)
                {
                    try
                    {
                        dName = hmOjbDataContext.Departments.Single(k => k.ID == PaymentReordList2[i].DepartmentID).DeptName;
                        row[2] = dName;

                    } catch (Exception ex) { }
                }
                row[3] = PaymentReordList2[i].Reservation.GuestID.ToString();
                row[4] = PaymentReordList2[i].Reservation.Guest.LastName;
                row[5] = PaymentReordList2[i].ReservationID.ToString();

                row[6] = PaymentReordList2[i].PaymentType.TypeName;
                row[7] = PaymentReordList2[i].POSReceipt;
                if (PaymentReordList2[i].PaymentNotRefund == true)
                {
                    row[8] = PaymentReordList2[i].TotalPayment.ToString();
                }
                else
                    row[8] = ((-1) * PaymentReordList2[i].TotalPayment).ToString();


                headerList.Add(row);
                pCount++;
            }
            if (pCount <= 0)
            {
                hasData = false;
                return hasData;
            }
            return hasData;

        }

        public void exitButton_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            // DoEvents lets the hidden state take effect before the close work runs.
            Application.DoEvents();
            m_CloseServantForm(ServantFormTypes.ListReportForm, false, 0, "", null);
            // Removing with a new delegate works because delegates compare by target and method.
            // Without these removals the parent form would keep calling into, and referencing, the
            // disposed form.
            Globals.AppParentForm.Resize -= new EventHandler(AppParentForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(ListReportForm_HomeClicked);
            this.Dispose();

        }

        /// <summary>
        /// Does the same teardown as exitButton_Click but reports HomeButton to m_CloseServantForm.
        /// </summary>
        private void ListReportForm_HomeClicked(object sender, EventArgs e)
        {
            this.Visible = false;
            Application.DoEvents();

            m_CloseServantForm(ServantFormTypes.HomeButton, false, 0, "", null);
            Globals.AppParentForm.Resize -= new EventHandler(AppParentForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(ListReportForm_HomeClicked);
            this.Dispose();
        }

        /// <summary>
        /// Skips drawing while _drawCanvas is true. Any exception from drawing is swallowed so a
        /// paint failure does not escape the paint event.
        /// </summary>
        private void DrwPanels(object sender, PaintEventArgs e)
        {
            try
            {
                if (_drawCanvas)
                    return;
                drawCubes(e.Graphics);
            }
            catch (Exception ex)
            {

              
            }
        }

        /// <summary>
        /// After drawing, the scrollbar is shown only when _startLogInVerticalPostion is greater
        /// than the canvas height.
        /// </summary>
        private void drawCubes(object sender, PaintEventArgs e)
        {

            try
            {
                drawRHContiguousPanels(e.Graphics);
                _canvasHeight = canvasPanel.Height;

                if (_startLogInVerticalPostion <= _canvasHeight)
                    this.scrollBar.Visible = false;
                else
                    this.scrollBar.Visible = true;
            }
            catch (Exception ex)
            {
                
            }
        }
        private void onScroll(object sender, ScrollEventArgs e)
        {
            try
            {
                // oldY is how far the content extends past the visible panel. Dividing by 71d
                // forces floating-point division. For example, an overflow of 710 gives 10 per
                // scrollbar step, so a value of 5 sets _cubeY to 50.
                int oldY = _startLogInVerticalPostion - canvasPanel.Height;
                double scrollAmt = oldY / 71d;
                _cubeY = (int)(scrollAmt * scrollBar.Value);

                // Invalidate only requests a repaint, and DoEvents lets it be processed before the
                // handler returns.
                canvasPanel.Invalidate();
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                
            }
        }

    }
}
