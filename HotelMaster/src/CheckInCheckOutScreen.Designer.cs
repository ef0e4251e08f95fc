using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class CheckInCheckOutScreen
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.homeButton = new Button { Name = "homeButton", Text = "Home" };
            this.returnToBookingScreenButton = new Button { Name = "returnToBookingScreenButton", Text = "Return to booking screen" };
            this.reservationBindingSource = new BindingSource(this.components);
            this.arrivalsGroupBox = new GroupBox { Name = "arrivalsGroupBox", Text = "Arrivals" };
            this.arrivalsLabel = new Label { Name = "arrivalsLabel" };
            this.viewReservationButton = new Button { Name = "viewReservationButton", Text = "View reservation" };
            this.noShowButton = new Button { Name = "noShowButton", Text = "No show" };
            this.departuresLabel = new Label { Name = "departuresLabel" };
            this.arrivalsOLV = new ObjectListView { Name = "arrivalsOLV" };
            this.arrivalColumn1 = new OLVColumn { Text = "Arrival column 1", AspectName = "ID" };
            this.arrivalColumn2 = new OLVColumn { Text = "Arrival column 2", AspectName = "LastName" };
            this.arrivalColumn3 = new OLVColumn { Text = "Arrival column 3", AspectName = "CheckInTime" };
            this.arrivalColumn4 = new OLVColumn { Text = "Arrival column 4", AspectName = "CheckOutDate" };
            this.arrivalColumn5 = new OLVColumn { Text = "Arrival column 5", AspectName = "NumNights" };
            this.arrivalColumn6 = new OLVColumn { Text = "Arrival column 6", AspectName = "MainUnit" };
            this.checkInDateTextBox = new TextBox { Name = "checkInDateTextBox" };
            this.guestNameTextBox = new TextBox { Name = "guestNameTextBox" };
            this.checkOutDateTextBox = new TextBox { Name = "checkOutDateTextBox" };
            this.pictureBox1 = new PictureBox { Name = "pictureBox1" };
            this.arrivalColumn7 = new OLVColumn { Text = "Arrival column 7", AspectName = "NumUnits" };
            this.headerFormatStyle1 = new HeaderFormatStyle();
            this.headerFormatStyle2 = new HeaderFormatStyle();
            this.headerFormatStyle3 = new HeaderFormatStyle();
            this.selectedReservationGroupBox = new GroupBox { Name = "selectedReservationGroupBox", Text = "Selected reservation" };
            this.dateLabel = new Label { Name = "dateLabel" };
            this.checkInCheckOutPicker = new DateTimePicker { Name = "checkInCheckOutPicker" };
            this.printListReportButton = new Button { Name = "printListReportButton", Text = "Print list report" };
            this.mainUnitTextBox = new TextBox { Name = "mainUnitTextBox" };
            this.adultsTextBox = new TextBox { Name = "adultsTextBox" };
            this.childrenTextBox = new TextBox { Name = "childrenTextBox" };
            this.unitCountTextBox = new TextBox { Name = "unitCountTextBox" };
            this.ticketCheckInCheckOutButton = new Button { Name = "ticketCheckInCheckOutButton", Text = "Ticket check in check out" };
            this.departuresOLV = new ObjectListView { Name = "departuresOLV" };
            this.departureColumn1 = new OLVColumn { Text = "Departure column 1", AspectName = "ID" };
            this.departureColumn2 = new OLVColumn { Text = "Departure column 2", AspectName = "LastName" };
            this.departureColumn3 = new OLVColumn { Text = "Departure column 3", AspectName = "CheckInDate" };
            this.departureColumn4 = new OLVColumn { Text = "Departure column 4", AspectName = "CheckOutDate" };
            this.departureColumn5 = new OLVColumn { Text = "Departure column 5", AspectName = "NumNights" };
            this.departureColumn6 = new OLVColumn { Text = "Departure column 6", AspectName = "MainUnit" };
            this.departureColumn7 = new OLVColumn { Text = "Departure column 7", AspectName = "NumUnits" };
            this.pictureBox2 = new PictureBox { Name = "pictureBox2" };
            this.pictureBox3 = new PictureBox { Name = "pictureBox3" };
            this.printCheckInSheetButton = new Button { Name = "printCheckInSheetButton", Text = "Print check in sheet" };
            this.printAllCheckInSheetsButton = new Button { Name = "printAllCheckInSheetsButton", Text = "Print all check in sheets" };
            this.departureColumn8 = new OLVColumn { Text = "Departure column 8", AspectName = "Status" };
            this.arrivalsOLV.AllColumns.AddRange(new BrightIdeasSoftware.OLVColumn[] { arrivalColumn1, arrivalColumn2, arrivalColumn3, arrivalColumn4, arrivalColumn5, arrivalColumn6, arrivalColumn7 });
            this.arrivalsOLV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { arrivalColumn1, arrivalColumn2, arrivalColumn3, arrivalColumn4, arrivalColumn5, arrivalColumn6, arrivalColumn7 });
            this.departuresOLV.AllColumns.AddRange(new BrightIdeasSoftware.OLVColumn[] { departureColumn1, departureColumn2, departureColumn3, departureColumn4, departureColumn5, departureColumn6, departureColumn7, departureColumn8 });
            this.departuresOLV.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { departureColumn1, departureColumn2, departureColumn3, departureColumn4, departureColumn5, departureColumn6, departureColumn7, departureColumn8 });
            FormLayout.Flow(this, homeButton, returnToBookingScreenButton, arrivalsGroupBox, arrivalsLabel, viewReservationButton, noShowButton, departuresLabel, arrivalsOLV, checkInDateTextBox, guestNameTextBox, checkOutDateTextBox, pictureBox1, selectedReservationGroupBox, dateLabel, checkInCheckOutPicker, printListReportButton, mainUnitTextBox, adultsTextBox, childrenTextBox, unitCountTextBox, ticketCheckInCheckOutButton, departuresOLV, pictureBox2, pictureBox3, printCheckInSheetButton, printAllCheckInSheetsButton);
            this.checkInCheckOutPicker.ValueChanged += this.checkInCheckOutDateChanged;
            this.arrivalsOLV.AfterSorting += this.reservationOLV_AfterSorting;
            this.departuresOLV.AfterSorting += this.reservationOLV_AfterSorting;
            this.homeButton.Click += this.HomeButton_Click;
            this.returnToBookingScreenButton.Click += this.returnToBookingScreenButton_Click;
            this.arrivalsOLV.SelectionChanged += this.arrivalsOLV_SelectionChanged;
            this.departuresOLV.SelectionChanged += this.departuresOLV_SelectionChanged;
            this.viewReservationButton.Click += this.viewReservationButton_Click;
            this.ticketCheckInCheckOutButton.Click += this.ticketCheckInCheckOutButton_Click;
            this.noShowButton.Click += this.noShowButton_Click;
            this.printCheckInSheetButton.Click += this.printCheckInSheetButton_Click;
            this.printListReportButton.Click += this.printListReportButton_Click;
            this.printAllCheckInSheetsButton.Click += this.printAllCheckInSheetsButton_Click;
            this.Name = "CheckInCheckOutScreen";
        }
    }
}
