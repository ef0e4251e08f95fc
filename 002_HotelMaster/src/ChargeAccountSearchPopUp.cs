using System;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ChargeAccountSearchPopUp
    {
        public ChargeAccountSearchPopUp()
        {
            InitializeComponent();
            // Must run after InitializeComponent, which sets the designer coordinates being
            // scaled.
            InitializeUserComponent();
        }

        private void InitializeUserComponent()
        {
            int scaledX;
            this.LineShape1.Y1 = System.Convert.ToInt32(this.LineShape1.Y1 * Globals.AppParentForm.ChildScaleFactor);
            this.LineShape1.Y2 = System.Convert.ToInt32(this.LineShape1.Y2 * Globals.AppParentForm.ChildScaleFactor);
            // One scaled X is read before either end is overwritten and applied to both, keeping
            // the line vertical; a factor of 1.5 turns 389 into 584.
            scaledX = System.Convert.ToInt32(this.LineShape1.X1 * Globals.AppParentForm.ChildScaleFactor);
            this.LineShape1.X2 = scaledX;
            this.LineShape1.X1 = scaledX;
        }
    }
}
