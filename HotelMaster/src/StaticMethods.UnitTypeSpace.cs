/*
 * Decides whether a party fits a unit type, loaded by ID from the data context, and returns a
 * ReturnObject: Boolean says whether it fits, and FirstInteger is 1 when a child's temporary bed
 * is needed, otherwise 0.
 */
using System;

using System.Linq;
using System.Windows.Forms;
using System.Security.Permissions;

namespace HotelMaster
{
    public static partial class StaticMethods
    {
        public static ReturnObject CheckUnitTypeSpace(int unitTypeID, int adults, int children, HMLinqSQLDataContext context)
        {
            ReturnObject returnObject = new ReturnObject();
            // Single throws if no unit type, or more than one, has this ID.
            UnitType uT = context.UnitTypes.Single(a => a.ID == unitTypeID);

            int totalGuests = adults + children;

            // A lone guest is judged only by SingleOccAllowed, whatever Sleeps is.
            if (totalGuests == 1)
            {
                if (uT.SingleOccAllowed == true)
                {
                    returnObject.Boolean = true;
                    returnObject.FirstInteger = 0;
                }
                else
                {
                    returnObject.Boolean = false;
                    returnObject.FirstInteger = 0;
                }
            }
            else
            {
                if (totalGuests <= uT.Sleeps)
                {
                    returnObject.Boolean = true;
                    returnObject.FirstInteger = 0;
                }
                else
                {
                    // One guest over capacity fits only with a child temporary bed; for example,
                    // Sleeps 2 with 2 adults and 1 child gives true and 1, but 3 adults gives
                    // false.
                    if (totalGuests == (uT.Sleeps + 1))
                    {
                        if (uT.ChildTempBedAllowed == true && children > 0)
                        {
                            returnObject.Boolean = true;
                            returnObject.FirstInteger = 1;
                        }
                        else
                        {
                            returnObject.Boolean = false;
                            returnObject.FirstInteger = 0;
                        }
                    }
                    else
                    {
                        returnObject.Boolean = false;
                        returnObject.FirstInteger = 0;
                    }
                }
            }

            return returnObject;
        }
    }
}
