/*
 * Builds the screen for entering a new reservation. It positions the form, attaches handlers to
 * the application's parent form, and seeds a fresh Reservation with zero and false values.
 * Group-booking settings, or else the guest's own discount, are then laid over those values. Dates
 * come from the passed return-object list, and status and labels follow the walkup flag. The order
 * matters: defaults come before overrides, and a failed date lookup returns early, before status,
 * confirmation number and form setup are applied.
 */
using System;
using System.Collections.Generic;
using System.Xml.XPath;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Linq;
using System.Drawing.Printing;
using Microsoft.VisualBasic.PowerPacks.Printing.Compatibility.VB6;
using Excel = Microsoft.Office.Interop.Excel;
namespace HotelMaster
{
    public partial class ReservationRecordScreen : Form
    {
        public ReservationRecordScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, Guest selectedGuest, List<ReturnObject> returnObjectList, bool walkup, int groupBookingID)
        {
            try
            {
                InitializeComponent();

                // Screens wider than 1050 pixels centre the form with offsets of 0 and 0. Narrower
                // screens use the overload that takes null.
                if (Screen.PrimaryScreen.Bounds.Width > 1050)
                {
                    UFuncs.CenterFormToParentForm(this, 0, 0);

                }
                else
                {
                    UFuncs.CenterFormToParentForm(this, null);
                }

                linqDataContext = new HMLinqSQLDataContext();
                this.callerForm = parentForm;
                this.closeServantFormCallBack = masterFormCallBack;
                this.csq = walkup;


                // These handlers go on the shared application form, so its activation, its closing
                // and its return-to-main-screen menu click also reach this screen instance.
                Globals.AppParentForm.Activated += new EventHandler(this.AppParentForm_Activated);
                Globals.AppParentForm.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AppParentForm_FormClosing);
                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(returnToMainScreenToolStripMenuItem_Click);
                setupAdditionalFunctionality();

                setupAllMaskedTextBoxes();
                crf = true;

                this.thisGuest = selectedGuest;


                doPayControlLists();

                // Every total and flag gets an explicit starting value, so the group or guest
                // settings below override a known baseline rather than unset fields.
                thisReservation = new Reservation();
                thisReservation.PaymentStatus = PaymentStatus.Pending.ToString();

                thisReservation.FullAccountDiscountPerc = 0;
                thisReservation.FullAccountDiscTypePerc = true;
                thisReservation.AssignDep = false;
                thisReservation.AssignAccomm = false;
                thisReservation.AssignFull = false;
                thisReservation.AmountPaid = 0;
                thisReservation.GrossDepositReqd = 0;
                thisReservation.WriteOffAmount = 0;
                thisReservation.AssignedGrossTotal = 0;

                thisReservation.ItemsInSafe = false;
                thisReservation.ItemsInSafeReturned = false;
                thisReservation.KeepDeposit = false;

                thisReservation.ArrivalTime=Globals.StandardArrivalTime;

                // The ID is stored as passed, even if the group lookup below finds nothing.
                thisReservation.GroupBookingID = groupBookingID;

                thisReservation.ChargeAcctID = 0;
                thisReservation.GrossTotal = 0;


                // Single throws when no row or more than one row matches; the catch keeps the
                // defaults set above. If the group is found but its charge account is not, groupBooking is
                // still set while ChargeAcctID stays 0.
                if (groupBookingID > 0)
                {
                    try
                    {
                        groupBooking = linqDataContext.GroupBookings.Single(gb => gb.ID == groupBookingID);
                        thisReservation.ChargeAcctID = linqDataContext.ChargeAccounts.Single(ca => ca.GroupID == groupBooking.ID).ID;

                    }
                    catch (Exception)
                    {
                        
                        
                    }
                    

                }

                this.arrivalTimePicker.Value = Globals.StandardArrivalTime;

                // Group settings take precedence. The guest's all-inclusive discount applies only
                // when no group booking was loaded. If ApplyDiscounts holds no value, reading
                // Value throws, and the outer catch rethrows it.
                if (groupBooking != null)
                {
                    thisReservation.FullAccountDiscountPerc = groupBooking.NewResFullDiscPerc;
                    thisReservation.AssignDep = groupBooking.NewResDepositToCharge;
                    thisReservation.AssignAccomm = groupBooking.NewResAccomToCharge;
                    thisReservation.AssignFull = groupBooking.NewResFullToCharge;

                    applyGroupBookingDefaults();
                }
                else if (thisGuest.ApplyDiscounts.Value)
                {
                    thisReservation.FullAccountDiscountPerc = thisGuest.AllInclDiscount;

                }




                cri = new List<TemporaryUnitAllocation> ();



                // On false the constructor returns at once. The form still exists with its
                // parent-form handlers attached, but dates, status, labels and the confirmation
                // number are never set.
                if (returnReservationStartAndEndDates(returnObjectList) == false)
                {
                    return;
                }

                // csm and csn are read only after the call above has returned true.
                thisReservation.CheckInDate = csm;
                thisReservation.CheckOutDate = csn;
                this.displayDatesOnScreen(csm, csn);

               


                // For example, walkup true gives status CheckedIn and false gives Unconfirmed. The
                // combo box below then shows that status text.
                if (walkup)
                {
                    thisReservation.Status = ReservationStatus.CheckedIn.ToString();
                }
                else
                {
                    thisReservation.Status = ReservationStatus.Unconfirmed.ToString();
                }

                statusComboBox.Text = thisReservation.Status;
                           

                // Walkups get the standard reservations zone and account type, and flexibility is
                // marked as not relevant. Other bookings set only the zone label, from a different
                // global.
                if (walkup)
                {
                    this.zoneLabel.Text = Globals.StandardReservationsZone;
                    this.accountTypeLabel.Text = Globals.StandardReservationsAccountType;
                    this.flexibilityLabel.Text = ServantScreens.Variables.AccommFlexNotRelevant;
                }
                else
                {
                    this.zoneLabel.Text = Globals.StandardReservationZone;
                }

                

                this.ctr.Visible = false;
                this.ctu.Visible = false;
                
                this.cvs.Enabled = false;

                this.flexibilityLabel.Visible = true;
                this.accountTypeLabel.Visible = true;

                this.cvt.Visible = false;

                this.dfy.Enabled = false;

                // The confirmation number is generated before setupFormForNewReservation runs.
                this.generateConfirmationNumber();
                this.setupFormForNewReservation();
                
                this.ctr.Focus();
                this.dcj.Enabled = false;
                
                if (parentForm is GuestReservationListScreen)
                {
                    this.cvs.Enabled = false;
                }

                cws.TabStop = true;
                czb.TabStop = true;

            }
            catch (Exception)
            {

                // A bare throw rethrows the exception with its original stack trace, so callers
                // see where the failure happened inside construction.
                throw;
            }


        }




    }
}
