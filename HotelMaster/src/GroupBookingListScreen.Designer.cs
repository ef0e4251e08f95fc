using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class GroupBookingListScreen
    {
        private void InitializeComponent()
        {
            this.backButton = new System.Windows.Forms.Button { Name = "backButton", Text = "Back" };
            this.addGroupBookingButton = new System.Windows.Forms.Button { Name = "addGroupBookingButton", Text = "Add group booking" };
            this.logoPictureBox = new System.Windows.Forms.PictureBox { Name = "logoPictureBox" };
            this.headerFormatStyle1 = new BrightIdeasSoftware.HeaderFormatStyle();
            this.headerFormatStyle2 = new BrightIdeasSoftware.HeaderFormatStyle();
            this.headerFormatStyle3 = new BrightIdeasSoftware.HeaderFormatStyle();
            this.homeButton = new System.Windows.Forms.Button { Name = "homeButton", Text = "Home" };
            this.editGroupBookingButton = new System.Windows.Forms.Button { Name = "editGroupBookingButton", Text = "Edit group booking" };
            this.titleLabel = new System.Windows.Forms.Label { Name = "titleLabel" };
            this.groupBookingListScreenObjectListView = new BrightIdeasSoftware.ObjectListView { Name = "groupBookingListScreenObjectListView" };
            this.idColumn = new BrightIdeasSoftware.OLVColumn { Text = "Id", AspectName = "ID" };
            this.groupNameColumn = new BrightIdeasSoftware.OLVColumn { Text = "Group name", AspectName = "GroupName" };
            this.assocGuestColumn = new BrightIdeasSoftware.OLVColumn { Text = "Assoc guest", AspectName = "AssocGuest" };
            this.checkInDateColumn = new BrightIdeasSoftware.OLVColumn { Text = "Check in date", AspectName = "CheckInDate" };
            this.checkOutDateColumn = new BrightIdeasSoftware.OLVColumn { Text = "Check out date", AspectName = "CheckOutDate" };
            this.expectedCheckOutLabel = new System.Windows.Forms.Label { Name = "expectedCheckOutLabel" };
            this.filterButton = new System.Windows.Forms.Button { Name = "filterButton", Text = "Filter" };
            this.showArchivedDataLabel = new System.Windows.Forms.Label { Name = "showArchivedDataLabel" };
            this.buttonsGroupBox = new System.Windows.Forms.GroupBox { Name = "buttonsGroupBox", Text = "Buttons" };
            this.numUnitsColumn = new BrightIdeasSoftware.OLVColumn { Text = "Num units", AspectName = "NumUnits" };
            this.adultsColumn = new BrightIdeasSoftware.OLVColumn { Text = "Adults", AspectName = "Adults" };
            this.childrenColumn = new BrightIdeasSoftware.OLVColumn { Text = "Children", AspectName = "Children" };
            this.acctBalanceColumn = new BrightIdeasSoftware.OLVColumn { Text = "Acct balance", AspectName = "AcctBalance" };
            this.invoiceFolioButton = new System.Windows.Forms.Button { Name = "invoiceFolioButton", Text = "Invoice folio" };
            this.showArchivedDataCheckBox = new System.Windows.Forms.CheckBox { Name = "showArchivedDataCheckBox", Text = "Show archived data" };
            this.groupBookingListScreenObjectListView.AllColumns.AddRange(new BrightIdeasSoftware.OLVColumn[] { idColumn, groupNameColumn, assocGuestColumn, checkInDateColumn, checkOutDateColumn, numUnitsColumn, adultsColumn, childrenColumn, acctBalanceColumn });
            this.groupBookingListScreenObjectListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { idColumn, groupNameColumn, assocGuestColumn, checkInDateColumn, checkOutDateColumn, numUnitsColumn, adultsColumn, childrenColumn, acctBalanceColumn });
            FormLayout.Flow(this, backButton, addGroupBookingButton, logoPictureBox, homeButton, editGroupBookingButton, titleLabel, groupBookingListScreenObjectListView, expectedCheckOutLabel, filterButton, showArchivedDataLabel, buttonsGroupBox, invoiceFolioButton, showArchivedDataCheckBox);
            this.homeButton.Click += this.ReturnToMainScreenToolStripMenuItem_Click;
            this.groupBookingListScreenObjectListView.AfterSorting += this.ObjectList_AfterSorting;
            this.addGroupBookingButton.Click += this.addGroupBookingButton_Click;
            this.filterButton.Click += this.filterButton_Click;
            this.backButton.Click += this.BackButton_Click;
            this.editGroupBookingButton.Click += this.EditGroupBookingButton_Click;
            this.groupBookingListScreenObjectListView.SelectionChanged += this.GroupBookingListScreenObjectListView_SelectionChanged;
            this.ResizeEnd += this.GroupBookingListScreen_ResizeEnd;
            this.showArchivedDataCheckBox.CheckedChanged += this.ShowArchivedDataCheckBox_CheckedChanged;
            this.Name = "GroupBookingListScreen";
        }
    }
}
