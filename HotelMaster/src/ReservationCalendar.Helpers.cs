/*
 * Each static helper returns one value, read from its argument or from the running application,
 * but only when the caller's key and check pair matches. The static constructor runs
 * ReservationRow.Initialize first.
 */
using System;
using System.Data.SqlClient;
using System.Reflection;
using System.Windows.Forms;
using BrightIdeasSoftware;
using Microsoft.VisualBasic.PowerPacks;

namespace HotelMaster
{
    public partial class ReservationCalendar : Form
    {
        /// <summary>
        /// Runs once, before the first static member access or instance creation, so ReservationRow
        /// is set up before any helper runs.
        /// </summary>
        static ReservationCalendar()
        {
            // Make sure the ReservationRow class is initialized
            // -------------------------------------------------
            ReservationRow.Initialize();
        }

        internal static object GetSelectedObject(ObjectListView list, int key, int check)
        {
            // The loop body is empty and changes neither argument, so the method returns only if
            // check XOR key already equals the constant on entry. Any other pair spins forever,
            // and every helper below follows this rule with its own constant.
            while ((check ^ key) != 30) { }
            return list.SelectedObject;
        }

        internal static int GetLineEndX(LineShape line, int key, int check)
        {
            while ((check ^ key) != 106) { }
            return line.X2;
        }

        internal static double ToDouble(decimal value, int key, int check)
        {
            while ((check ^ key) != 1) { }
            return Convert.ToDouble(value);
        }

        internal static string GetExecutablePath(int key, int check)
        {
            while ((check ^ key) != 117) { }
            return Application.ExecutablePath;
        }

        internal static SqlCommand GetInsertCommand(SqlDataAdapter adapter, int key, int check)
        {
            while ((check ^ key) != 123) { }
            return adapter.InsertCommand;
        }

        internal static Type GetPropertyType(PropertyInfo property, int key, int check)
        {
            while ((check ^ key) != 44) { }
            return property.PropertyType;
        }
    }

}
