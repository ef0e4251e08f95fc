using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace HotelMaster
{
    /// <summary>
    /// Pairs one allocation block with the screen rectangle it occupies, so clicks and hovers can
    /// find the booking.
    /// </summary>
    public class PictureBoxZone
    {
        public AllocationBlock Block { get; private set; }

        /// <summary>
        /// Both properties are set only by the constructor, so the pairing never changes
        /// afterwards.
        /// </summary>
        public Rectangle ScreenZone { get; private set; }

        public PictureBoxZone(AllocationBlock block, Rectangle screenZone)
        {
            this.Block = block;
            this.ScreenZone = screenZone;
        }

    }

}
