/*
 * Builds the mail-merge field values for one unit allocation of a reservation, keyed by field
 * name: hotel name, guest name, allocation start and end dates, reservation ID, unit name and
 * type, a sales-tax wording and a discount string. The guest name comes from an optional title
 * looked up through a new data context, an optional first name and the last name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Interop.Outlook;
using Excel = Microsoft.Office.Interop.Excel;

namespace HotelMaster
{
    /// <summary>
    /// Functions for importing data into the system and output data for mail merges into Word files
    /// </summary>
    public static partial class MailMergeAndImport
    {
        public static Dictionary<string, string> OutputMailmergeUnitAllocationDetails(Reservation myReservation, UnitAllocation thisAllocation)
        {
            Dictionary<string, string> myMailMergeDic = new Dictionary<string, string>();
            myMailMergeDic.Add("HotelName", Globals.HotelName);
            HMLinqSQLDataContext myDataContext = new HMLinqSQLDataContext();
            string myDetails = "";

            // If the title lookup throws, for example when Single finds no matching row or more
            // than one, the error is ignored and the name is built without a title.
            try
            {
                if (myReservation.Guest.Title != null)
                {
                    // A title ID of 0 is treated the same as having no title.
                    if (myReservation.Guest.Title != 0)
                    {
                        myDetails = myDetails + myDataContext.Titles.Single(t => t.ID == myReservation.Guest.Title.Value).TitleName + " ";
                    }
                }
            }
            catch (System.Exception)
            {

            }

            if (myReservation.Guest.FirstName != null && myReservation.Guest.FirstName != "")
            {
                myDetails += myReservation.Guest.FirstName + " ";
            }

            // The last name is always added, with no trailing space, so a guest with title, first
            // and last names gives "Mr John Smith".
            myDetails += myReservation.Guest.LastName;
            myMailMergeDic.Add("GuestName", myDetails);
            myMailMergeDic.Add("StartDateString", ReservationDayView.FormatDateString(thisAllocation.StartDate));
            myMailMergeDic.Add("EndDateString", ReservationDayView.FormatDateString(thisAllocation.EndDate));
            myMailMergeDic.Add("ReservationID", myReservation.ID.ToString());
            myMailMergeDic.Add("UnitName", thisAllocation.Unit.Name);
            myMailMergeDic.Add("UnitType", thisAllocation.Unit.UnitType.TypeName);
           
            if (Globals.AmountsInclSalesTax)
            {
                // tax string
                myMailMergeDic.Add("SalesTaxString", "incl. sales tax");
            } else
            {
                myMailMergeDic.Add("SalesTaxString", "excl. sales tax");
            }

            // DiscTypePerc must have a value. When true, the percentage is shown with a sign, so
            // 10 gives "10%". When false, the fixed amount is formatted with N2, so 12.5 gives
            // "12.50".
            if(thisAllocation.DiscTypePerc.Value)
            {
                myMailMergeDic.Add("DiscountAmount", thisAllocation.AccomDiscountPerc + "%");
            
            } else
            {
                myMailMergeDic.Add("DiscountAmount", thisAllocation.AccomDiscountAmount.Value.ToString("N2"));

            }

            return myMailMergeDic;
        }
    }
}
