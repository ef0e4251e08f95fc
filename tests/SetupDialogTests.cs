using System.Linq;
using System.Windows.Forms;
using HotelMaster;
using Xunit;

namespace Tests
{
    [Collection("HotelMaster")]
    public class SetupDialogTests
    {
        readonly HotelMasterFixture hm;

        public SetupDialogTests(HotelMasterFixture hm)
        {
            this.hm = hm;
        }

        [Fact]
        public void TitlesMenuAddsATitle()
        {
            hm.Ui(() => HotelMasterFixture.Call(hm.Parent, "Titles_Click", hm.Parent, System.EventArgs.Empty));
            var dialog = hm.Open<ManageTitlesDialog>();
            hm.Ui(() =>
            {
                HotelMasterFixture.Get<TextBox>(dialog, "newNameTextBox").Text = "Dr";
                HotelMasterFixture.Get<Button>(dialog, "addButton").PerformClick();
                HotelMasterFixture.Get<Button>(dialog, "saveButton").PerformClick();
            });
            using (var db = new HMLinqSQLDataContext())
                Assert.Contains(db.Titles.ToList(), t => t.TitleName == "Dr");
            Assert.Null(hm.Open<ManageTitlesDialog>());
            Assert.Equal("HotelMaster - " + Globals.HotelName, hm.Parent.Text);
        }
    }
}
