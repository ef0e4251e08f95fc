/*
 * Configures a table adapter for the GroupBookings table by handing the base class a packed column
 * specification. The static constructor calls ReservationRow.Initialize once, before the type is
 * first used. The public Update takes current and original values and forwards them to a wider
 * overload. Each of the internal static helpers spins on a key/check pair, then reads or sets one
 * property of a data table, an SMO restore, or an ObjectListView object, or converts text to a
 * double.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Data;
using System.Diagnostics;
using BrightIdeasSoftware;
using Microsoft.SqlServer.Management.Smo;

namespace HotelMaster.HMDBDataSetTableAdapters
{
  public partial class GroupBookingsTableAdapter : TableAdapterBase
  {
        /// <summary>
        /// Each comma-separated entry pairs a column name with a type code after the colon, in
        /// table order. InitCommands is left to interpret those codes. Notes is the only entry
        /// ending in "-", and it is also the only column with no Original_ parameter in Update.
        /// </summary>
        protected override void InitAdapter() {
            this.InitCommands("GroupBookings", "ID:i,Archived:b?,GroupName:s,DateCreated:t?,ContactName:s?,CompanyOrg:s?,Address1:s?,Address2:s?,TownCity:s?,RegionState:s?,PostcodeZIP:s?,Country:s?,ContactEmail:s?,ContactTelNumber:s?,ContactFaxNo:s?,Notes:s-,AssocGuestID:i?,FirstCheckInDate:t?,LastCheckOutDate:t?,Adults:i?,Children:i?,NumUnits:i?,NewResFullDiscPerc:d?,NewResAccomDiscPerc:d?,NewResDepositToCharge:b?,NewResAccomToCharge:b?,NewResFullToCharge:b?,BookingConfID:i?,BookingConfDate:t?,BookingAgent:s?,BookingAgentRef:s?");
        }

    /// <summary>
    /// Runs once per app domain, before the first instance is created or the first static member is
    /// used.
    /// </summary>
    static GroupBookingsTableAdapter()
    {
      ReservationRow.Initialize();
    }

    [HelpKeyword("vs.data.TableAdapter")]
    [DataObjectMethod(DataObjectMethodType.Update, true)]
    [DebuggerNonUserCode]
    public virtual int Update(bool? Archived, string GroupName, DateTime? DateCreated, string ContactName, string CompanyOrg, string Address1, string Address2, string TownCity, string RegionState, string PostcodeZIP, string Country, string ContactEmail, string ContactTelNumber, string ContactFaxNo, string Notes, int? AssocGuestID, DateTime? FirstCheckInDate, DateTime? LastCheckOutDate, int? Adults, int? Children, int? NumUnits, Decimal? NewResFullDiscPerc, Decimal? NewResAccomDiscPerc, bool? NewResDepositToCharge, bool? NewResAccomToCharge, bool? NewResFullToCharge, int? BookingConfID, DateTime? BookingConfDate, string BookingAgent, string BookingAgentRef, int Original_ID, bool? Original_Archived, string Original_GroupName, DateTime? Original_DateCreated, string Original_ContactName, string Original_CompanyOrg, string Original_Address1, string Original_Address2, string Original_TownCity, string Original_RegionState, string Original_PostcodeZIP, string Original_Country, string Original_ContactEmail, string Original_ContactTelNumber, string Original_ContactFaxNo, int? Original_AssocGuestID, DateTime? Original_FirstCheckInDate, DateTime? Original_LastCheckOutDate, int? Original_Adults, int? Original_Children, int? Original_NumUnits, Decimal? Original_NewResFullDiscPerc, Decimal? Original_NewResAccomDiscPerc, bool? Original_NewResDepositToCharge, bool? Original_NewResAccomToCharge, bool? Original_NewResFullToCharge, int? Original_BookingConfID, DateTime? Original_BookingConfDate, string Original_BookingAgent, string Original_BookingAgentRef)
    {
      // The call passes Original_ID again as the final argument, making 61 arguments against this
      // method's 60 parameters. It therefore binds to a different Update overload rather than
      // calling itself.
      return this.Update(Archived, GroupName, DateCreated, ContactName, CompanyOrg, Address1, Address2, TownCity, RegionState, PostcodeZIP, Country, ContactEmail, ContactTelNumber, ContactFaxNo, Notes, AssocGuestID, FirstCheckInDate, LastCheckOutDate, Adults, Children, NumUnits, NewResFullDiscPerc, NewResAccomDiscPerc, NewResDepositToCharge, NewResAccomToCharge, NewResFullToCharge, BookingConfID, BookingConfDate, BookingAgent, BookingAgentRef, Original_ID, Original_Archived, Original_GroupName, Original_DateCreated, Original_ContactName, Original_CompanyOrg, Original_Address1, Original_Address2, Original_TownCity, Original_RegionState, Original_PostcodeZIP, Original_Country, Original_ContactEmail, Original_ContactTelNumber, Original_ContactFaxNo, Original_AssocGuestID, Original_FirstCheckInDate, Original_LastCheckOutDate, Original_Adults, Original_Children, Original_NumUnits, Original_NewResFullDiscPerc, Original_NewResAccomDiscPerc, Original_NewResDepositToCharge, Original_NewResAccomToCharge, Original_NewResFullToCharge, Original_BookingConfID, Original_BookingConfDate, Original_BookingAgent, Original_BookingAgentRef, Original_ID);
    }

    internal static double ToDouble(string value, int key, int check)
    {
      // Nothing changes key or check inside the loop. It exits at once only when check XOR key is
      // 35, for example key 0 and check 35, and otherwise never returns.
      while ((check ^ key) != 35)
      {
      }
      return Convert.ToDouble(value);
    }

    internal static void SetHotStyle(HeaderFormatStyle style, HeaderStateStyle hotStyle, int key, int check)
    {
      // Passes only when check XOR key is 13, for example key 6 and check 11.
      while ((check ^ key) != 13)
      {
      }
      style.Hot = hotStyle;
    }

    internal static void SetDragSource(ObjectListView listView, IDragSource dragSource, int key, int check)
    {
      // Requires check XOR key to equal 5, for example key 1 and check 4.
      while ((check ^ key) != 5)
      {
      }
      listView.DragSource = dragSource;
    }

    internal static ArrayList GetRelocateFiles(Restore restore, int key, int check)
    {
      // Requires check XOR key to equal 107.
      while ((check ^ key) != 107)
      {
      }
      return restore.RelocateFiles;
    }

    internal static DataColumnCollection GetColumns(DataTable table, int key, int check)
    {
      // Requires check XOR key to equal 2.
      while ((check ^ key) != 2)
      {
      }
      // Returns the table's own column collection, so changes made through it alter the table's
      // schema.
      return table.Columns;
    }

        /// <summary>
        /// Performs the same assignment as SetHotStyle, with the same XOR target of 13.
        /// </summary>
        internal static void SetHot(global::BrightIdeasSoftware.HeaderFormatStyle format, global::BrightIdeasSoftware.HeaderStateStyle state, int key1, int key2) {
            while ((key2 ^ key1) != 13) {
            }
            format.Hot = state;
        }
  }
}
