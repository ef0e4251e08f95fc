/*
 * Finishes building the advanced charge-account search pop-up: the constructor creates the
 * designer controls, then rescales the vertical divider line by the parent form's
 * ChildScaleFactor. The four static helpers each wrap a single operation on their arguments:
 * setting a header's normal style, exiting the process, reading a schema's target namespace, and
 * assigning a row's values.
 */
using System;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ChargeAccountSearchPopUp
    {
        public ChargeAccountSearchPopUp()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it reads the LineShape1 coordinates that
            // the designer sets.
            InitializeUserComponent();
        }

        private void InitializeUserComponent()
        {
            int scaledX;
            // With a factor of 1.5, Y1 goes from 9 to 14 (Convert.ToInt32 rounds 13.5 to even) and
            // Y2 from 58 to 87.
            this.LineShape1.Y1 = System.Convert.ToInt32(this.LineShape1.Y1 * Globals.AppParentForm.ChildScaleFactor);
            this.LineShape1.Y2 = System.Convert.ToInt32(this.LineShape1.Y2 * Globals.AppParentForm.ChildScaleFactor);
            // X is scaled only once and written to both ends, so the line stays vertical.
            scaledX = System.Convert.ToInt32(this.LineShape1.X1 * Globals.AppParentForm.ChildScaleFactor);
            this.LineShape1.X2 = scaledX;
            this.LineShape1.X1 = scaledX;
        }

        internal static void SetNormal(BrightIdeasSoftware.HeaderFormatStyle style, BrightIdeasSoftware.HeaderStateStyle state, int first, int second)
        {
            while ((second ^ first) != 69)
            {
            }
            style.Normal = state;
        }

        internal static void ExitProcess(int exitCode, int first, int second)
        {
            while ((second ^ first) != 68)
            {
            }
            Environment.Exit(exitCode);
        }

        internal static string GetTargetNamespace(System.Xml.Schema.XmlSchema schema, int first, int second)
        {
            while ((second ^ first) != 16)
            {
            }
            return schema.TargetNamespace;
        }

        internal static void SetItemArray(System.Data.DataRow row, object[] values, int first, int second)
        {
            while ((second ^ first) != 99)
            {
            }
            row.ItemArray = values;
        }
    }
}
