using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class RoomRegisterScreen
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.homeButton = new Button { Name = "homeButton", Text = "Home" };
            this.bindingSource = new BindingSource(this.components);
            this.backButton = new Button { Name = "backButton", Text = "Back" };
            this.headerFormatStyle1 = new HeaderFormatStyle();
            this.headerFormatStyle2 = new HeaderFormatStyle();
            this.headerFormatStyle3 = new HeaderFormatStyle();
            this.pictureBox = new PictureBox { Name = "pictureBox" };
            this.reservationButton = new Button { Name = "reservationButton", Text = "Reservation" };
            this.label1 = new Label { Name = "label1" };
            this.roomListView = new ObjectListView { Name = "roomListView" };
            this.olvColumn1 = new OLVColumn { AspectName = "thisUnit.Name" };
            this.olvColumn2 = new OLVColumn { AspectName = "UnitStatus" };
            this.olvColumn3 = new OLVColumn { AspectName = "ResID" };
            this.olvColumn4 = new OLVColumn { AspectName = "GuestName" };
            this.olvColumn5 = new OLVColumn { AspectName = "CheckIn" };
            this.olvColumn6 = new OLVColumn { AspectName = "CheckOut" };
            this.olvColumn7 = new OLVColumn { AspectName = "HKReqd" };
            this.olvColumn8 = new OLVColumn { AspectName = "LastHK" };
            this.label2 = new Label { Name = "label2" };
            this.searchButton = new Button { Name = "searchButton", Text = "Search" };
            this.label3 = new Label { Name = "label3" };
            this.guestButton = new Button { Name = "guestButton", Text = "Guest" };
            this.groupBox = new GroupBox { Name = "groupBox", Text = "Group box" };
            this.unitButton = new Button { Name = "unitButton", Text = "Unit" };
            this.olvColumn9 = new OLVColumn { AspectName = "thisUnit.Zone.Name" };
            this.roomListView.AllColumns.AddRange(new BrightIdeasSoftware.OLVColumn[] { olvColumn1, olvColumn2, olvColumn3, olvColumn4, olvColumn5, olvColumn6, olvColumn7, olvColumn8, olvColumn9 });
            this.roomListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { olvColumn1, olvColumn2, olvColumn3, olvColumn4, olvColumn5, olvColumn6, olvColumn7, olvColumn8, olvColumn9 });
            FormLayout.Flow(this, homeButton, backButton, pictureBox, reservationButton, label1, roomListView, label2, searchButton, label3, guestButton, groupBox, unitButton);
            this.homeButton.Click += this.homeButton_Click;
            this.backButton.Click += this.backButton_Click;
            this.roomListView.SelectedIndexChanged += this.roomListView_SelectedIndexChanged;
            this.reservationButton.Click += this.reservationButton_Click;
            this.guestButton.Click += this.guestButton_Click;
            this.searchButton.Click += this.searchButton_Click;
            this.unitButton.Click += this.unitButton_Click;
            this.Name = "RoomRegisterScreen";
        }
    }
}
