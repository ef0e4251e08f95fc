using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using HotelMaster;
using Xunit;

namespace Tests
{
    [Collection("HotelMaster")]
    public class AccountTests
    {
        readonly HotelMasterFixture hm;

        public AccountTests(HotelMasterFixture hm)
        {
            this.hm = hm;
        }

        // MainForm's reporting button, then the reporting screen's graph button for this graph.
        (ReportsForm, GraphForm) OpenGraph(int version) => hm.Ui(() =>
        {
            MainForm main = HotelMasterFixture.Get<MainForm>(hm.Parent, "aac");
            HotelMasterFixture.Call(main, "reportingButton_Click", main, EventArgs.Empty);
            ReportsForm reports = HotelMasterFixture.Get<ReportsForm>(main, "reportsScreen");
            HotelMasterFixture.Get<ComboBox>(reports, "graphComboBox").SelectedIndex = version;
            HotelMasterFixture.Call(reports, "graphButton_Click", reports, EventArgs.Empty);
            return (reports, hm.Parent.MdiChildren.OfType<GraphForm>().Last());
        });

        // Paints the graph's picture box and hands back the bars it drew.
        int[] Draw(GraphForm graph) => hm.Ui(() =>
        {
            PictureBox box = HotelMasterFixture.Get<PictureBox>(graph, "horizontalPictureBox");
            using (var bitmap = new Bitmap(box.Width, box.Height))
            using (Graphics g = Graphics.FromImage(bitmap))
                HotelMasterFixture.Call(graph, "horizontalPictureBox_Paint", box, new PaintEventArgs(g, box.ClientRectangle));
            return (int[])HotelMasterFixture.Get<int[]>(graph, "chargeItems").Clone();
        });

        static void AddStay(DateTime checkIn)
        {
            using (var db = new HMLinqSQLDataContext())
            {
                var guest = new Guest { LastName = "Graphed", FirstName = "Stay", Archived = false, ApplyDiscounts = false };
                db.Reservations.InsertOnSubmit(new Reservation { Guest = guest, CheckInDate = checkIn, CheckOutDate = checkIn.AddDays(1), Status = ReservationStatus.CheckedOut.ToString(), PaymentStatus = PaymentStatus.Paid.ToString(), NumRooms = 1, Adults = 1, Children = 0 });
                db.SubmitChanges();
            }
        }

        void Close(ReportsForm reports, GraphForm graph) => hm.Ui(() =>
        {
            HotelMasterFixture.Call(graph, "closeSalesGraphButton_Click", graph, EventArgs.Empty);
            Assert.True(reports.Enabled);
            HotelMasterFixture.Call(reports, "closeButton_Click", reports, EventArgs.Empty);
        });

        [Fact]
        public void ReportingGraphCountsTheCheckInsOfEachDay()
        {
            var (reports, graph) = OpenGraph(0);
            int day = DateTime.Today.Day - 1;
            int before = Draw(graph)[day];
            AddStay(DateTime.Today);
            int[] bars = Draw(graph);
            Assert.Equal(DateTime.DaysInMonth(DateTime.Today.Year, DateTime.Today.Month), bars.Length);
            Assert.Equal(before + 1, bars[day]);
            Assert.Equal("MONTHLY SALES ANALYSIS", hm.Ui(() => HotelMasterFixture.Get<Label>(graph, "region1Label").Text));
            Close(reports, graph);
        }

        [Fact]
        public void GraphMonthPickerGoesBackIntoLastYear()
        {
            DateTime lastYear = DateTime.Today.AddYears(-1);
            AddStay(lastYear);
            var (reports, graph) = OpenGraph(0);
            hm.Ui(() => HotelMasterFixture.Get<ComboBox>(graph, "monthComboBox").SelectedIndex = 12);
            int[] bars = Draw(graph);
            Assert.Equal(DateTime.DaysInMonth(lastYear.Year, lastYear.Month), bars.Length);
            Assert.Equal(1, bars[lastYear.Day - 1]);
            Close(reports, graph);
        }
    }
}
