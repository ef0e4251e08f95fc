/*
 * Helpers that set a property on an Excel application, form, control or SMO restore, or return a
 * status colour, each gated by two integer keys. Each call goes on only when key1 XOR key2 equals
 * that method's constant; otherwise it loops without returning.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace HotelMaster
{
    public partial class RateCodeDialog : Form
    {
        /// <summary>
        /// Runs ReservationRow.InitializeModule once, before any member of RateCodeDialog is first
        /// used.
        /// </summary>
        static RateCodeDialog()
        {
            ReservationRow.InitializeModule();
        }

        internal static void SetExcelVisible(Microsoft.Office.Interop.Excel.ApplicationClass excel, bool visible, int key1, int key2)
        {
            // Keys 60 and 3 XOR to 63, so the loop ends at once and Visible is set.
            while ((key2 ^ key1) != 63)
            {
            }
            excel.Visible = visible;
        }

        internal static void SetFormLocation(Form form, Point location, int key1, int key2)
        {
            while ((key2 ^ key1) != 64)
            {
            }
            form.Location = location;
        }

        internal static Color GetStatusColor(int key1, int key2)
        {
            while (true)
            {
                // Keys 1 and 33 XOR to 32, giving WhiteSmoke; a result other than 32, 33 or 34
                // repeats the switch forever.
                switch (key2 ^ key1)
                {
                    case 32:
                        return Color.WhiteSmoke;
                    case 33:
                        return Color.Red;
                    case 34:
                        return Color.ForestGreen;
                }
            }
        }

        internal static void SetControlPadding(Control control, Padding padding, int key1, int key2)
        {
            // This gate needs key1 XOR key2 to equal 16, for example 0 and 16.
            while ((key2 ^ key1) != 16)
            {
            }
            control.Padding = padding;
        }

        internal static void SetRestoreAction(Microsoft.SqlServer.Management.Smo.Restore restore, Microsoft.SqlServer.Management.Smo.RestoreActionType action, int key1, int key2)
        {
            while ((key2 ^ key1) != 57)
            {
            }
            restore.Action = action;
        }
    }
}
