using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class WebBookingsScreen
    {
        private ObjectListView olvWebBookings;
        private Button deleteButton;
        private Button returnButton;

        private void InitializeComponent()
        {
            this.olvWebBookings = new ObjectListView { Name = "olvWebBookings", FullRowSelect = true };
            foreach (string aspect in new[] { "DateTaken", "LastName", "CheckInDate", "Nights", "NumRooms", "ResDetail" })
            {
                OLVColumn column = new OLVColumn { AspectName = aspect, Text = aspect, Width = 75 };
                this.olvWebBookings.AllColumns.Add(column);
                this.olvWebBookings.Columns.Add(column);
            }
            this.deleteButton = new Button { Name = "deleteButton", Text = "Delete" };
            this.returnButton = new Button { Name = "returnButton", Text = "Return" };
            FormLayout.Flow(this, olvWebBookings, deleteButton, returnButton);
            this.deleteButton.Click += this.deleteButton_Click;
            this.returnButton.Click += this.returnButton_Click;
            this.Name = "WebBookingsScreen";
        }
    }
}
