/*
 * Static one-line wrappers, each passing a single call or property assignment through to the
 * framework or ObjectListView object it is given.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    public static partial class StaticMethods
    {
        public static string GetModifiedTime(ref DateTime rowObject)
        {
            return rowObject.ToShortTimeString();
        }

        public static byte[] ToArray(System.IO.MemoryStream stream)
        {
            return stream.ToArray();
        }

        /// <summary>
        /// Assigns rather than reads: sets the aspect the list view uses for checkbox state.
        /// </summary>
        public static void getValue(BrightIdeasSoftware.ObjectListView oListView, string path)
        {
            oListView.CheckedAspectName = path;
        }
        public static void setNumDecimals(NumericUpDown c, int val)
        {  
           c.DecimalPlaces=val;
        }
        /// <summary>
        /// Add parses the string and throws FormatException if it is not a valid address.
        /// </summary>
        public static void Add(System.Net.Mail.MailAddressCollection source, string address)
        {
            source.Add(address);  
        }

    }
}
