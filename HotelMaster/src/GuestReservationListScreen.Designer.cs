using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class GuestReservationListScreen
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.button1 = new System.Windows.Forms.Button { Name = "button1" };
            this.button2 = new System.Windows.Forms.Button { Name = "button2" };
            this.reservationRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.guestGroupBox = new System.Windows.Forms.GroupBox { Name = "guestGroupBox", Text = "Guest" };
            this.headerLabel = new System.Windows.Forms.Label { Name = "headerLabel" };
            this.cancelReservationButton = new System.Windows.Forms.Button { Name = "cancelReservationButton", Text = "Cancel reservation" };
            this.openGuestAccountScreenButton = new System.Windows.Forms.Button { Name = "openGuestAccountScreenButton", Text = "Open guest account screen" };
            this.addResButton = new System.Windows.Forms.Button { Name = "addResButton", Text = "Add res" };
            this.reservationsLabel = new System.Windows.Forms.Label { Name = "reservationsLabel" };
            this.guestAccountsGridView = new BrightIdeasSoftware.ObjectListView { Name = "guestAccountsGridView" };
            this.idColumn = new BrightIdeasSoftware.OLVColumn { Text = "Id", AspectName = "ID" };
            this.checkInDateColumn = new BrightIdeasSoftware.OLVColumn { Text = "Check in date", AspectName = "CheckInDate" };
            this.checkOutDateColumn = new BrightIdeasSoftware.OLVColumn { Text = "Check out date", AspectName = "CheckOutDate" };
            this.numNightsColumn = new BrightIdeasSoftware.OLVColumn { Text = "Num nights", AspectName = "NumNights" };
            this.mainUnitColumn = new BrightIdeasSoftware.OLVColumn { Text = "Main unit", AspectName = "MainUnit" };
            this.numUnitsColumn = new BrightIdeasSoftware.OLVColumn { Text = "Num units", AspectName = "NumUnits" };
            this.statusColumn = new BrightIdeasSoftware.OLVColumn { Text = "Status", AspectName = "Status" };
            this.firstName = new System.Windows.Forms.TextBox { Name = "firstName" };
            this.lastName = new System.Windows.Forms.TextBox { Name = "lastName" };
            this.titleBox = new System.Windows.Forms.TextBox { Name = "titleBox" };
            this.titleLabel = new System.Windows.Forms.Label { Name = "titleLabel" };
            this.guestIDBox = new System.Windows.Forms.TextBox { Name = "guestIDBox" };
            this.guestIDLabel = new System.Windows.Forms.Label { Name = "guestIDLabel" };
            this.headerPictureBox = new System.Windows.Forms.PictureBox { Name = "headerPictureBox" };
            this.paymentStatusColumn = new BrightIdeasSoftware.OLVColumn { Text = "Payment status", AspectName = "PaymentStatus" };
            this.headerFormatStyle1 = new BrightIdeasSoftware.HeaderFormatStyle();
            this.headerFormatStyle2 = new BrightIdeasSoftware.HeaderFormatStyle();
            this.headerFormatStyle3 = new BrightIdeasSoftware.HeaderFormatStyle();
            this.guestAccountsGridView.AllColumns.AddRange(new BrightIdeasSoftware.OLVColumn[] { idColumn, checkInDateColumn, checkOutDateColumn, numNightsColumn, mainUnitColumn, numUnitsColumn, statusColumn, paymentStatusColumn });
            this.guestAccountsGridView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { idColumn, checkInDateColumn, checkOutDateColumn, numNightsColumn, mainUnitColumn, numUnitsColumn, statusColumn, paymentStatusColumn });
            FormLayout.Flow(this, button1, button2, guestGroupBox, headerLabel, cancelReservationButton, openGuestAccountScreenButton, addResButton, reservationsLabel, guestAccountsGridView, firstName, lastName, titleBox, titleLabel, guestIDBox, guestIDLabel, headerPictureBox);
            this.button1.Click += this.ReturnToMainScreen_Click;
            this.button2.Click += this.Reload_Click;
            this.guestAccountsGridView.SelectionChanged += this.guestAccountsGridView_SelectionChanged;
            this.guestAccountsGridView.AfterSorting += this.guestAccountsGridView_AfterSorting;
            this.openGuestAccountScreenButton.Click += this.openGuestAccountScreenButton_Click;
            this.cancelReservationButton.Click += this.cancelReservationButton_Click;
            this.addResButton.Click += this.addResButton_Click;
            this.Name = "GuestReservationListScreen";
        }
    }
}
