using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class ReservationsListScreen
    {
        private void InitializeComponent()
        {
            this.addResButton = new Button { Name = "addResButton", Text = "Add res" };
            this.addWalkupButton = new Button { Name = "addWalkupButton", Text = "Add walkup" };
            this.filterButton = new PictureBox { Name = "filterButton" };
            this.headerFormatStyle1 = new HeaderFormatStyle();
            this.headerFormatStyle2 = new HeaderFormatStyle();
            this.headerFormatStyle3 = new HeaderFormatStyle();
            this.printButton = new Button { Name = "printButton", Text = "Print" };
            this.updateButton = new Button { Name = "updateButton", Text = "Update" };
            this.cancelReservationButton = new Button { Name = "cancelReservationButton", Text = "Cancel reservation" };
            this.rowLabel = new Label { Name = "rowLabel" };
            this.reservationsList = new ObjectListView { Name = "reservationsList" };
            this.idColumn = new OLVColumn { Text = "Id", AspectName = "ID" };
            this.confColumn = new OLVColumn { Text = "Conf", AspectName = "ID" };
            this.nameColumn = new OLVColumn { Text = "Name", AspectName = "LastName" };
            this.arriveColumn = new OLVColumn { Text = "Arrive", AspectName = "CheckInDate" };
            this.leaveColumn = new OLVColumn { Text = "Leave", AspectName = "CheckOutDate" };
            this.nightsColumn = new OLVColumn { Text = "Nights", AspectName = "NumNights" };
            this.unitColumn = new OLVColumn { Text = "Unit", AspectName = "MainUnit" };
            this.roomQtyColumn = new OLVColumn { Text = "Room qty", AspectName = "NumUnits" };
            this.label4 = new Label { Name = "label4" };
            this.archiveButton = new Button { Name = "archiveButton", Text = "Archive" };
            this.label5 = new Label { Name = "label5" };
            this.groupBox1 = new GroupBox { Name = "groupBox1" };
            this.statusColumn = new OLVColumn { Text = "Status", AspectName = "Status" };
            this.CloseButton = new Button { Name = "CloseButton", Text = "Close" };
            this.paymentStatusColumn = new OLVColumn { Text = "Payment status", AspectName = "PaymentStatus" };
            this.reservationsList.AllColumns.AddRange(new BrightIdeasSoftware.OLVColumn[] { idColumn, confColumn, nameColumn, arriveColumn, leaveColumn, nightsColumn, unitColumn, roomQtyColumn, statusColumn, paymentStatusColumn });
            this.reservationsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { idColumn, confColumn, nameColumn, arriveColumn, leaveColumn, nightsColumn, unitColumn, roomQtyColumn, statusColumn, paymentStatusColumn });
            FormLayout.Flow(this, addResButton, addWalkupButton, filterButton, printButton, updateButton, cancelReservationButton, rowLabel, reservationsList, label4, archiveButton, label5, groupBox1, CloseButton);
            this.CloseButton.Click += this.closeReservationListingButton_Click;
            this.Load += this.ReservationsListScreen_Load;
            this.updateButton.Click += this.updateButton_Click;
            this.reservationsList.AfterSorting += this.reservationsList_AfterSorting;
            this.reservationsList.SelectedIndexChanged += this.reservationsList_SelectedIndexChanged;
            this.cancelReservationButton.Click += this.cancelReservationButton_Click;
            this.addResButton.Click += this.addResButton_Click;
            this.filterButton.Click += this.filterButton_Click;
            this.addWalkupButton.Click += this.addWalkupButton_Click;
            this.Name = "ReservationsListScreen";
        }
    }
}
