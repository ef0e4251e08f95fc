using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class HousekeepingListScreen
    {
        private ObjectListView olvHousekeeping;
        private Button completeButton;
        private Button deleteButton;
        private Button returnButton;

        private void InitializeComponent()
        {
            this.olvHousekeeping = new ObjectListView { Name = "olvHousekeeping", FullRowSelect = true };
            foreach (string aspect in new[] { "thisHKRecord.Unit.Name", "Date", "Time", "thisHKRecord.StaffCode", "thisHKRecord.Notes", "Complete" })
            {
                OLVColumn column = new OLVColumn { AspectName = aspect, Text = aspect.Substring(aspect.LastIndexOf('.') + 1), Width = 75 };
                this.olvHousekeeping.AllColumns.Add(column);
                this.olvHousekeeping.Columns.Add(column);
            }
            this.completeButton = new Button { Name = "completeButton", Text = "Complete" };
            this.deleteButton = new Button { Name = "deleteButton", Text = "Delete" };
            this.returnButton = new Button { Name = "returnButton", Text = "Return" };
            FormLayout.Flow(this, olvHousekeeping, completeButton, deleteButton, returnButton);
            this.completeButton.Click += this.completeButton_Click;
            this.deleteButton.Click += this.deleteButton_Click;
            this.returnButton.Click += this.returnButton_Click;
            this.Name = "HousekeepingListScreen";
        }
    }
}
