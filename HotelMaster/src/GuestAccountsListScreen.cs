/*
 * Holds the state of a Windows Forms screen with two ObjectListView grids, one with guest columns
 * and one with reservation columns, plus buttons, labels, a picture box and an archived-items
 * check box. Besides the controls it keeps lists of Guest and Reservation objects and their row
 * types, one Guest and one Reservation field, references to other screens and dialogs, and an
 * HMLinqSQLDataContext. Dispose releases the component container when one exists.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Net.Mail;
using System.Windows.Forms;
using System.ComponentModel;
using BrightIdeasSoftware;

namespace HotelMaster {
    public partial class GuestAccountsListScreen : Form
    {
        /// <summary>
        /// Container for designer-created components that are not controls; it may still be null at
        /// disposal, which Dispose checks before using it.
        /// </summary>
        private IContainer components;
        private Button goToGuestPageButton;
        private Button homeButton;
        private Button cancelButton;
        private PictureBox pictureBox;
        private GroupBox guestsGroupBox;
        private CheckBox showArchivedCheckBox;
        private Label firstLabel;
        private Label secondLabel;
        private Button guestPaymentsButton;
        private Button overdueLetterButton;
        private Button statementButton;
        private HeaderFormatStyle firstHeaderFormatStyle;
        private HeaderFormatStyle secondHeaderFormatStyle;
        private ObjectListView guestsListView;
        private OLVColumn guestColumn1;
        private OLVColumn guestColumn2;
        private OLVColumn guestColumn3;
        private OLVColumn guestColumn4;
        private OLVColumn guestColumn5;
        private HeaderFormatStyle thirdHeaderFormatStyle;
        private Label thirdLabel;
        private Button guestAccountSearchPopUpButton;
        private OLVColumn guestColumn6;
        private OLVColumn guestColumn7;
        private OLVColumn guestColumn8;
        private ObjectListView reservationsListView;
        private OLVColumn reservationColumn1;
        private OLVColumn reservationColumn2;
        private OLVColumn reservationColumn3;
        private OLVColumn reservationColumn4;
        private OLVColumn reservationColumn5;
        private OLVColumn reservationColumn6;
        private OLVColumn reservationColumn7;
        private OLVColumn reservationColumn8;
        private OLVColumn reservationColumn9;
        private OLVColumn reservationColumn10;
        private GroupBox reservationsGroupBox;
        private OLVColumn reservationColumn11;
        private Button openBookingButton;
        private Button viewPaymentsButton;
        private Button payBookingBalButton;
        private Button printListButton;
        private Label fourthLabel;
        private Button launchButton;
        private CloseServantFormCallBackDelegate closeServantFormCallBack;
        private Form parentForm;
        private bool currentLoadingScreenStatus;
        private List<Guest> guests;
        private List<GuestRecordRow> guestRecordRows;
        private List<Reservation> reservations;
        private List<Reservation> guestReservations;
        private List<ReservationRow> reservationRows;
        private Guest selectedGuest;
        private GuestRecordScreen guestRecordScreen;
        private GuestAccountSearchPopUp guestAccountSearchPopUp;
        private HMLinqSQLDataContext dataContext;
        private Reservation selectedReservation;
        private ReservationRecordScreen reservationRecordScreen;
        private PrintvsEmailDialog printVsEmailDialog;
        private bool checkOutGuests;
        private ListReportForm listReportForm;
        private GuestPaymentsDialog guestPaymentsDialog;

        /// <summary>
        /// On the explicit path (disposing true) the component container is released first. When
        /// called from a finalizer (disposing false) the container is left alone, because other
        /// managed objects may already be finalized by then.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            // Runs on both paths so the Form base class can release its child controls and window
            // handle after the container is handled.
            base.Dispose(disposing);
        }
    }
}
