using System.Collections.Generic;

namespace HotelMaster
{
    /// <summary>
    /// The callback a servant form calls when it closes, telling its master which form closed,
    /// whether it was accepted, and what it returns.
    /// </summary>
    public delegate void CloseServantFormCallBackDelegate(ServantFormTypes formType, bool accepted, int returnCode, string returnValue, List<ReturnObject> returnObjects);
}
