/*
 * Shows a read-only pop-up for one unit that describes either an existing reservation or a new
 * inactive period with its start and end dates. The constructor stores whichever source it
 * receives and then fills the controls from it. The quit button reports the closure to the opening
 * form through a callback, then disposes the form. Moving or pressing the mouse at a client edge,
 * or entering panel1, disposes the form without any callback.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace HotelMaster
{
    public partial class ReservationPopUp : Form
    {
        /// <summary>
        /// When this is non-null the form is in existing-reservation mode; when null it is in
        /// new-period mode, and both PopulateTextFields and quitButton_Click branch on this test.
        /// </summary>
        private Reservation existingReservation;
        /// <summary>
        /// Set only in new-period mode, where it supplies the rate labels and the ID reported on
        /// quit.
        /// </summary>
        private UnitInactivePeriod newUIAPeriod;
        private Unit theUnit;
        /// <summary>
        /// startDate and endDate are assigned only in new-period mode and are shown without their
        /// time part.
        /// </summary>
        private DateTime startDate;
        private DateTime endDate;
        /// <summary>
        /// Invoked by quitButton_Click to tell the opening form which item closed and with what
        /// status.
        /// </summary>
        private CloseServantFormCallBackDelegate theMasterFormsCallBack;
        /// <summary>
        /// Overwritten by each mouse event and read back within ReservationPopUp_MouseMove for the
        /// edge tests.
        /// </summary>
        private Point mouseLocation;
        private HMLinqSQLDataContext db;

        /// <summary>
        /// Stays at the default 0 in new-period mode because it is assigned only from a supplied
        /// reservation.
        /// </summary>
        public int ReservationID { get; private set; }

        /// <summary>
        /// rectangle of space that frames the reservation
        /// </summary>
        public Rectangle BlockSpace { get; private set; }

        /// <summary>
        /// A non-null reservation takes precedence, and UIAperiod, startDate and endDate are then
        /// ignored. The controls must be created by InitializeComponent before PopulateTextFields
        /// writes to them.
        /// </summary>
        public ReservationPopUp(Rectangle blockSpace, Reservation reservation, UnitInactivePeriod UIAperiod, 
            Unit unit, DateTime startDate, DateTime endDate, CloseServantFormCallBackDelegate masterFormCallBack, 
            HMLinqSQLDataContext context)
        {
            InitializeComponent();
            db = context;


            this.BlockSpace = blockSpace;

            // Adding to the null field simply assigns the delegate.
            theMasterFormsCallBack += masterFormCallBack;

            // Needed in both modes, since PopulateTextFields reads theUnit.Name before branching.
            theUnit = unit;

            if (reservation != null)
            {
                existingReservation = reservation;
                ReservationID = reservation.ID;
            }
            else
            {
                newUIAPeriod = UIAperiod;
                this.startDate = startDate;
                this.endDate = endDate;
            }

            // Runs last, after the mode fields are set, because it decides which branch to fill
            // from existingReservation.
            PopulateTextFields();
        } // end ctor

        /// <summary>
        /// Populates the text fields with the appropriate data related to the selected reservation.
        /// </summary>
        private void PopulateTextFields()
        {
            textBoxUnit.Text = theUnit.Name;
            if (existingReservation != null)
            {
                textBoxStatus.Text = existingReservation.Status;
                textBoxResID.Text = existingReservation.ID.ToString();
                textBoxLastName.Text = existingReservation.Guest.LastName;
                textBoxArrivalDate.Text = existingReservation.CheckInDate.ToShortDateString();
                textBoxDepartDate.Text = existingReservation.CheckOutDate.ToShortDateString();

                // The extra rooms label appears only for more than one room and otherwise keeps
                // its designer visibility.
                if (existingReservation.NumRooms > 1)
                {
                    labelNumRooms.Visible = true;
                }

                // The cast truncates fractional days: a check-in at midnight on the 3rd and a
                // check-out at noon on the 5th give 2.5 days, shown as 2 nights.
                int numNights = (int)(existingReservation.CheckOutDate - existingReservation.CheckInDate).TotalDays;
                textBoxNumNights.Text = numNights.ToString();

                // Left empty when no arrival time is recorded.
                textBoxArrivalTime.Text = existingReservation.ArrivalTime.HasValue ? existingReservation.ArrivalTime.Value.ToShortTimeString() : "";

                textBoxAdults.Text = existingReservation.Adults.ToString();
                textBoxChildren.Text = existingReservation.Children.ToString();
                textBoxNumRooms.Text = existingReservation.NumRooms.ToString();
                textBoxNotes.Text = existingReservation.ResNotes;

            }
            else
            {
                // This mode reads newUIAPeriod.RateCard, so the period and its rate card must both
                // be non-null here.
                labelRateCode.Text = newUIAPeriod.Code;
                labelGender.Text = newUIAPeriod.RateCard.GenderPrefOption;
                labelRateCard.Text = newUIAPeriod.RateCard.LongDescription;
                labelRateCard.Location = new Point(labelRateCard.Location.X, labelRateCard.Location.Y);
                labelInfo.Text = "";
                textBoxStatus.Text = "";
                // Only the date part is displayed, so any time of day on the range is dropped.
                textBoxArrivalDate.Text = startDate.Date.ToShortDateString();
                textBoxDepartDate.Text = endDate.Date.ToShortDateString();

            }
            
        } // end PopulateTextFields

        private void quitButton_Click(object sender, EventArgs e)
        {
            // The callback and disposal happen only when this check returns true; otherwise the
            // form stays open.
            if (StaticMethods.CheckDatabaseConnection(false))
            {
                if (existingReservation == null)
                {
                    // New-period mode reports the period's ID with the status text "Closing".
                    theMasterFormsCallBack(ServantFormTypes.ReservationPopUp, true, newUIAPeriod.ID, "Closing", null);
                }
                else
                {
                    // Existing-reservation mode reports the reservation ID and its current status.
                    theMasterFormsCallBack(ServantFormTypes.ReservationPopUp, true, ReservationID, existingReservation.Status, null);
                }

                this.Dispose();

            }

        } // end quitButton_Click(
        
        /// <summary>
        /// A press within one pixel of any client edge disposes the form without notifying the
        /// opener. For a client width of 300, X = 299 meets X &gt;= 299 and closes it.
        /// </summary>
        private void ReservationPopUp_MouseDown(object sender, MouseEventArgs Me)
        {
            try
            {
                mouseLocation = Me.Location;

                Point p = Me.Location;
                
                if (p.X <= 1)
                {
                    this.Dispose();
                }
                else if (p.X >= this.ClientRectangle.Width - 1)
                {

                    this.Dispose();
                }
                else if (p.Y <= 1)
                {

                    this.Dispose();
                }
                else if (p.Y >= this.ClientRectangle.Height - 1)
                {
                    this.Dispose();
                }
            }
            catch (Exception ex)
            {

            } // end try/catch
        }

        /// <summary>
        /// This tests the current pointer position, so the pop-up closes once the pointer reaches
        /// any client edge.
        /// </summary>
        private void ReservationPopUp_MouseMove(object Sender, EventArgs Ez)
        {
            
            // This applies the same one-pixel edge test as MouseDown. Any exception raised here,
            // including from the cast to MouseEventArgs, is caught and ignored, and the form stays
            // open.
            try
            {
                mouseLocation = ((MouseEventArgs)Ez).Location;
                if (mouseLocation.X <= 1)
                {
                    
                      this.Dispose();
                    
                }
                else if (this.mouseLocation.X >= this.ClientRectangle.Width - 1)
                {
                    this.Dispose();
                   
                }
                else if (this.mouseLocation.Y <= 1)
                {
                    this.Dispose();
                   
                }
                else if (mouseLocation.Y >= this.ClientRectangle.Height - 1)
                {
                    this.Dispose();
                   
                }

            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Entering panel1 disposes the form at once, with no callback to the opener.
        /// </summary>
        private void panel1_ENTER(object sender,EventArgs e)
        {
             this.Dispose();
             
        } // end panel1_ENTER

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only during an explicit dispose, not from
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.TextBox textBoxDepartDate;
        private System.Windows.Forms.Label labelGender;
        private System.Windows.Forms.Label labelRateCode;
        private System.Windows.Forms.TextBox textBoxArrivalDate;
        private System.Windows.Forms.Label labelRateCard;
        private System.Windows.Forms.Label labelInfo;
        private System.Windows.Forms.TextBox textBoxNumNights;
        private System.Windows.Forms.Button quitButton;
        private System.Windows.Forms.TextBox textBoxNotes;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox textBoxArrivalTime;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxAdults;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxChildren;
        private System.Windows.Forms.TextBox textBoxResID;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBoxUnit;
        private System.Windows.Forms.TextBox textBoxStatus;
        private System.Windows.Forms.TextBox textBoxLastName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelNumRooms;
        private System.Windows.Forms.TextBox textBoxNumRooms;
        private System.Windows.Forms.Label label9;
        #endregion

    }
}
