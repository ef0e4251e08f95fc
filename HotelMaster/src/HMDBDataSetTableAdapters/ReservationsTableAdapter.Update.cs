/*
 * Sends one edited reservation to the database through the Adapter's prepared UpdateCommand. The
 * single Update method copies each new column value, then Original_ID, then each original value,
 * and finally ID into the command's parameters by fixed position, turning C# nulls into DBNull.
 * Each original that can be null travels as two slots: a 0/1 null flag, then the value. The method
 * then opens the shared connection only if it is not already open and runs the command once. It
 * closes the connection again only if it found it closed, and returns the affected-row count.
 */
namespace HotelMaster.HMDBDataSetTableAdapters {
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Data;
    using System.Data.SqlClient;
    
    
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDes" +
        "igner, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class ReservationsTableAdapter : TableAdapterBase {
        /// <summary>
        /// The attributes mark this overload as the default Update method for designer data binding
        /// and tell the debugger to step over it. The method reads no DataTable or DataRow; it
        /// works only from its arguments. Callers must therefore gather both the edited values and
        /// the values the row held before editing. The arguments are 53 new column values, then
        /// Original_ID, then 49 further originals, then ID, which together fill 151 command
        /// parameters.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(global::System.Nullable<int> GuestID, System.DateTime CheckInDate, System.DateTime CheckOutDate, global::System.Nullable<int> MainUnit, global::System.Nullable<int> NumRooms, global::System.Nullable<int> Adults, global::System.Nullable<int> Children, string Status, global::System.Nullable<bool> ItemsInSafe, global::System.Nullable<System.DateTime> ItemsInSafeDate, string ItemsInSafeDescr, global::System.Nullable<bool> ItemsInSafeReturned, global::System.Nullable<System.DateTime> ItemsInSafeRtnDate, string PaymentStatus, global::System.Nullable<decimal> NetTotal, global::System.Nullable<decimal> SalesTax1Total, global::System.Nullable<decimal> SalesTax2Total, global::System.Nullable<decimal> Salestax3Total, global::System.Nullable<decimal> GrossTotal, global::System.Nullable<decimal> NonAccomGrossTotal, global::System.Nullable<decimal> FullAccountDiscountPerc, global::System.Nullable<decimal> FullAccountDiscountAmount, global::System.Nullable<bool> FullAccountDiscTypePerc, global::System.Nullable<decimal> WriteOffAmount, global::System.Nullable<System.DateTime> WriteOffDate, global::System.Nullable<decimal> GrossDepositReqd, global::System.Nullable<decimal> AmountPaid, global::System.Nullable<decimal> Balance, string DietReqName, global::System.Nullable<int> DietID, string Allergies, string DietNotes, string MiscReq, global::System.Nullable<decimal> PayMethSurcharge, global::System.Nullable<bool> KeepDeposit, string ResNotes, global::System.Nullable<System.DateTime> ArrivalTime, global::System.Nullable<int> InvoiceNumber, global::System.Nullable<System.DateTime> InvoiceDate, global::System.Nullable<int> ConfNumber, global::System.Nullable<System.DateTime> ConfDate, global::System.Nullable<System.DateTime> CreationDate, global::System.Nullable<bool> WebBooking, global::System.Nullable<int> GroupBookingID, global::System.Nullable<int> ChargeAcctID, global::System.Nullable<bool> AssignDep, global::System.Nullable<bool> AssignAccomm, global::System.Nullable<bool> AssignFull, global::System.Nullable<decimal> AssignedGrossTotal, global::System.Nullable<decimal> NetAccommCharges, global::System.Nullable<decimal> NetNonAccommCharges, string BookingAgent, string BookingAgentRef, int Original_ID, global::System.Nullable<int> Original_GuestID, System.DateTime Original_CheckInDate, System.DateTime Original_CheckOutDate, global::System.Nullable<int> Original_MainUnit, global::System.Nullable<int> Original_NumRooms, global::System.Nullable<int> Original_Adults, global::System.Nullable<int> Original_Children, string Original_Status, global::System.Nullable<bool> Original_ItemsInSafe, global::System.Nullable<System.DateTime> Original_ItemsInSafeDate, global::System.Nullable<bool> Original_ItemsInSafeReturned, global::System.Nullable<System.DateTime> Original_ItemsInSafeRtnDate, string Original_PaymentStatus, global::System.Nullable<decimal> Original_NetTotal, global::System.Nullable<decimal> Original_SalesTax1Total, global::System.Nullable<decimal> Original_SalesTax2Total, global::System.Nullable<decimal> Original_Salestax3Total, global::System.Nullable<decimal> Original_GrossTotal, global::System.Nullable<decimal> Original_NonAccomGrossTotal, global::System.Nullable<decimal> Original_FullAccountDiscountPerc, global::System.Nullable<decimal> Original_FullAccountDiscountAmount, global::System.Nullable<bool> Original_FullAccountDiscTypePerc, global::System.Nullable<decimal> Original_WriteOffAmount, global::System.Nullable<System.DateTime> Original_WriteOffDate, global::System.Nullable<decimal> Original_GrossDepositReqd, global::System.Nullable<decimal> Original_AmountPaid, global::System.Nullable<decimal> Original_Balance, string Original_DietReqName, global::System.Nullable<int> Original_DietID, string Original_Allergies, global::System.Nullable<decimal> Original_PayMethSurcharge, global::System.Nullable<bool> Original_KeepDeposit, global::System.Nullable<System.DateTime> Original_ArrivalTime, global::System.Nullable<int> Original_InvoiceNumber, global::System.Nullable<System.DateTime> Original_InvoiceDate, global::System.Nullable<int> Original_ConfNumber, global::System.Nullable<System.DateTime> Original_ConfDate, global::System.Nullable<System.DateTime> Original_CreationDate, global::System.Nullable<bool> Original_WebBooking, global::System.Nullable<int> Original_GroupBookingID, global::System.Nullable<int> Original_ChargeAcctID, global::System.Nullable<bool> Original_AssignDep, global::System.Nullable<bool> Original_AssignAccomm, global::System.Nullable<bool> Original_AssignFull, global::System.Nullable<decimal> Original_AssignedGrossTotal, global::System.Nullable<decimal> Original_NetAccommCharges, global::System.Nullable<decimal> Original_NetNonAccommCharges, string Original_BookingAgent, string Original_BookingAgentRef, int ID) {
            // Every nullable new value follows this pattern: a present value is boxed and stored,
            // and an absent one becomes DBNull.Value. ADO.NET sends DBNull as SQL NULL, while a
            // parameter whose Value is a C# null counts as not supplied. The explicit DBNull is
            // therefore what lets a column be cleared. Example: GuestID = 7 stores 7 in slot 0,
            // and GuestID = null stores DBNull there.
            if ((GuestID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[0].Value = ((object)(GuestID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // CheckInDate and CheckOutDate are plain DateTime, so there is no null branch and they
            // are written to slots 1 and 2 on every call. A caller cannot clear these columns
            // through this method. A DateTime left at its default is sent as that default value.
            this.Adapter.UpdateCommand.Parameters[1].Value = ((System.DateTime)(CheckInDate));
            this.Adapter.UpdateCommand.Parameters[2].Value = ((System.DateTime)(CheckOutDate));
            if ((MainUnit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((object)(MainUnit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            // NumRooms, Adults and Children (slots 4–6) are written independently. Nothing here
            // checks one against another or rejects zero or negative counts, so whatever the
            // caller passes is what gets stored.
            if ((NumRooms.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[4].Value = ((object)(NumRooms.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((Adults.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[5].Value = ((object)(Adults.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((Children.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((object)(Children.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            // Strings use a null-reference test instead of HasValue. Null becomes DBNull, but an
            // empty string is not null and is sent as an empty string. So passing "" and passing
            // null leave different values in the Status column.
            if ((Status == null)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((string)(Status));
            }
            // ItemsInSafe is a bool?, so it has three states in slot 8: true, false and null.
            // False is stored as false, not DBNull; only a null argument clears the column.
            if ((ItemsInSafe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((object)(ItemsInSafe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            // ItemsInSafeDate (slot 9) is set independently of ItemsInSafe. The method neither
            // requires a date when the flag is true nor clears the date when the flag is false.
            if ((ItemsInSafeDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((object)(ItemsInSafeDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            // ItemsInSafeDescr has a new-value slot (10) but no Original_ counterpart in the
            // argument list. It is written without appearing among the original values this method
            // passes. DietNotes, MiscReq and ResNotes are handled the same way further down.
            if ((ItemsInSafeDescr == null)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((string)(ItemsInSafeDescr));
            }
            if ((ItemsInSafeReturned.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((object)(ItemsInSafeReturned.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            // ItemsInSafeReturned and ItemsInSafeRtnDate (slots 11 and 12) are a separate nullable
            // flag and date. As with the safe-deposit date above, neither value is derived from or
            // checked against the other.
            if ((ItemsInSafeRtnDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((object)(ItemsInSafeRtnDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((PaymentStatus == null)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((string)(PaymentStatus));
            }
            // Slots 14 to 27 carry the money figures as decimals, in the same order as the
            // parameters. Each one is copied exactly as given; no total is recomputed from the
            // others here. A caller who changes NetTotal must also pass the matching tax, gross
            // and balance values if they are meant to agree.
            if ((NetTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((object)(NetTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((SalesTax1Total.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((object)(SalesTax1Total.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((SalesTax2Total.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((object)(SalesTax2Total.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((Salestax3Total.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((object)(Salestax3Total.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((GrossTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((object)(GrossTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            // NonAccomGrossTotal (slot 19) is sent as its own figure. It is not subtracted from or
            // added to GrossTotal anywhere in this method.
            if ((NonAccomGrossTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((object)(NonAccomGrossTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            // The full-account discount is passed in three parts: a percentage (slot 20), an
            // amount (21) and a bool? type flag (22). The method writes all three as given and
            // does not pick one based on the flag, so a caller can send both figures together.
            if ((FullAccountDiscountPerc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((object)(FullAccountDiscountPerc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((FullAccountDiscountAmount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((object)(FullAccountDiscountAmount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((FullAccountDiscTypePerc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((object)(FullAccountDiscTypePerc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // WriteOffAmount and WriteOffDate (slots 23 and 24) are independent nullables. A
            // write-off amount can be stored with a null date, or the reverse.
            if ((WriteOffAmount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[23].Value = ((object)(WriteOffAmount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((WriteOffDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[24].Value = ((object)(WriteOffDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            // GrossDepositReqd, AmountPaid and Balance (slots 25–27) are not tied together
            // arithmetically here. For example, AmountPaid = 50 and Balance = 0 are stored as-is
            // whatever GrossTotal holds.
            if ((GrossDepositReqd.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((object)(GrossDepositReqd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((AmountPaid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(AmountPaid.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((Balance.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[27].Value = ((object)(Balance.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            // DietReqName (string, slot 28) and DietID (int?, slot 29) are written side by side
            // but not cross-checked. A name with a null ID, or an ID with a null name, is stored
            // exactly as passed.
            if ((DietReqName == null)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((string)(DietReqName));
            }
            if ((DietID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[29].Value = ((object)(DietID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((Allergies == null)) {
                this.Adapter.UpdateCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[30].Value = ((string)(Allergies));
            }
            // DietNotes (31) and MiscReq (32) follow the string pattern. Like ItemsInSafeDescr,
            // they have no original-value slot, which is why the later original block goes from
            // Allergies straight to PayMethSurcharge.
            if ((DietNotes == null)) {
                this.Adapter.UpdateCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[31].Value = ((string)(DietNotes));
            }
            if ((MiscReq == null)) {
                this.Adapter.UpdateCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(MiscReq));
            }
            // PayMethSurcharge (slot 33) is a decimal and KeepDeposit (slot 34) a bool?. Both use
            // the HasValue pattern, so a surcharge of 0 is stored as 0 rather than NULL.
            if ((PayMethSurcharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(PayMethSurcharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((KeepDeposit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[34].Value = ((object)(KeepDeposit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            // ResNotes (slot 35) is another string with no original counterpart. After it, the
            // new-value block continues with ArrivalTime in slot 36.
            if ((ResNotes == null)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((string)(ResNotes));
            }
            if ((ArrivalTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[36].Value = ((object)(ArrivalTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            // InvoiceNumber/InvoiceDate (37, 38) and ConfNumber/ConfDate (39, 40) are set one
            // value at a time. A number can be stored without its date, and neither number is
            // generated here; callers supply it.
            if ((InvoiceNumber.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(InvoiceNumber.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((InvoiceDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[38].Value = ((object)(InvoiceDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((ConfNumber.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(ConfNumber.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((ConfDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[40].Value = ((object)(ConfDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // CreationDate (slot 41) comes from the argument like every other column. The method
            // overwrites the stored creation date with whatever the caller passes, including NULL
            // when the argument is null.
            if ((CreationDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(CreationDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            // WebBooking, GroupBookingID and ChargeAcctID (slots 42–44) are written as given. A
            // null GroupBookingID or ChargeAcctID clears that reference column.
            if ((WebBooking.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[42].Value = ((object)(WebBooking.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((GroupBookingID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(GroupBookingID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((ChargeAcctID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[44].Value = ((object)(ChargeAcctID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // AssignDep, AssignAccomm and AssignFull (slots 45–47) are three separate bool?
            // values. No rule here makes them mutually exclusive, and AssignedGrossTotal (slot 48)
            // is sent without being derived from them.
            if ((AssignDep.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(AssignDep.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((AssignAccomm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[46].Value = ((object)(AssignAccomm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((AssignFull.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(AssignFull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((AssignedGrossTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[48].Value = ((object)(AssignedGrossTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            // NetAccommCharges and NetNonAccommCharges (slots 49 and 50) are passed separately.
            // Their sum is not compared with NetTotal in slot 14.
            if ((NetAccommCharges.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(NetAccommCharges.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((NetNonAccommCharges.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[50].Value = ((object)(NetNonAccommCharges.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // BookingAgent and BookingAgentRef fill slots 51 and 52, the last of the new values.
            // From slot 53 onward, the parameters hold what the row contained before editing.
            if ((BookingAgent == null)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((string)(BookingAgent));
            }
            if ((BookingAgentRef == null)) {
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[52].Value = ((string)(BookingAgentRef));
            }
            // Original_ID is a non-nullable int written to slot 53 with no null flag, so every
            // call must supply it. It is a separate argument from ID, which goes in slot 150.
            this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(Original_ID));
            // From here on, each nullable original takes two consecutive slots: a flag, then the
            // value. The flag is 0 when the original had a value and 1 when it was null, in which
            // case the value slot gets DBNull. Example: Original_GuestID = 42 gives slot 54 = 0
            // and slot 55 = 42, while null gives 54 = 1 and 55 = DBNull. The flag carries the null
            // case because in SQL, NULL = NULL is not true.
            if ((Original_GuestID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(Original_GuestID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[54].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[55].Value = global::System.DBNull.Value;
            }
            // The original check-in and check-out dates are non-nullable, so each takes one slot
            // (56 and 57) with no flag. That is why the Original_MainUnit pair starts at 58 rather
            // than continuing the two-slot rhythm from 54.
            this.Adapter.UpdateCommand.Parameters[56].Value = ((object)(Original_CheckInDate));
            this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(Original_CheckOutDate));
            if ((Original_MainUnit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(Original_MainUnit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[58].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[59].Value = global::System.DBNull.Value;
            }
            if ((Original_NumRooms.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(Original_NumRooms.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[60].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[61].Value = global::System.DBNull.Value;
            }
            if ((Original_Adults.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[63].Value = ((object)(Original_Adults.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[62].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[63].Value = global::System.DBNull.Value;
            }
            if ((Original_Children.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[65].Value = ((object)(Original_Children.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[64].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[65].Value = global::System.DBNull.Value;
            }
            // String originals test for null first, so the branches are swapped compared with the
            // HasValue blocks, but the flag still means 1 for null and 0 otherwise. An empty
            // Original_Status gets flag 0 and an empty string, which is a different case from a
            // null original.
            if ((Original_Status == null)) {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[67].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[66].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[67].Value = ((string)(Original_Status));
            }
            // Original_ItemsInSafe takes 68/69. There is no original for ItemsInSafeDescr, so
            // Original_ItemsInSafeDate follows directly at 70/71, and the returned flag and date
            // take 72–75.
            if ((Original_ItemsInSafe.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[69].Value = ((object)(Original_ItemsInSafe.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[68].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[69].Value = global::System.DBNull.Value;
            }
            if ((Original_ItemsInSafeDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[71].Value = ((object)(Original_ItemsInSafeDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[70].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[71].Value = global::System.DBNull.Value;
            }
            if ((Original_ItemsInSafeReturned.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[73].Value = ((object)(Original_ItemsInSafeReturned.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[72].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[73].Value = global::System.DBNull.Value;
            }
            if ((Original_ItemsInSafeRtnDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[75].Value = ((object)(Original_ItemsInSafeRtnDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[74].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[75].Value = global::System.DBNull.Value;
            }
            // Original_PaymentStatus uses the string form at 76/77. A null value sends flag 1 and
            // DBNull; any non-null string, including "", sends flag 0 and the text.
            if ((Original_PaymentStatus == null)) {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[77].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[76].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[77].Value = ((string)(Original_PaymentStatus));
            }
            // The money originals fill the pairs from 78/79 through 104/105, one pair per figure,
            // in the same order as the new values in slots 14 to 27. Fourteen figures times two
            // slots gives exactly 78 to 105. A decimal 0 is a value, so it gets flag 0 and stays
            // distinct from a null original.
            if ((Original_NetTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[79].Value = ((object)(Original_NetTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[78].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[79].Value = global::System.DBNull.Value;
            }
            if ((Original_SalesTax1Total.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[81].Value = ((object)(Original_SalesTax1Total.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[80].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[81].Value = global::System.DBNull.Value;
            }
            if ((Original_SalesTax2Total.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[83].Value = ((object)(Original_SalesTax2Total.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[82].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[83].Value = global::System.DBNull.Value;
            }
            if ((Original_Salestax3Total.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[85].Value = ((object)(Original_Salestax3Total.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[84].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[85].Value = global::System.DBNull.Value;
            }
            if ((Original_GrossTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[87].Value = ((object)(Original_GrossTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[86].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[87].Value = global::System.DBNull.Value;
            }
            if ((Original_NonAccomGrossTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[89].Value = ((object)(Original_NonAccomGrossTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[88].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[89].Value = global::System.DBNull.Value;
            }
            if ((Original_FullAccountDiscountPerc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[91].Value = ((object)(Original_FullAccountDiscountPerc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[90].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[91].Value = global::System.DBNull.Value;
            }
            if ((Original_FullAccountDiscountAmount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[93].Value = ((object)(Original_FullAccountDiscountAmount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[92].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[93].Value = global::System.DBNull.Value;
            }
            if ((Original_FullAccountDiscTypePerc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[95].Value = ((object)(Original_FullAccountDiscTypePerc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[94].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[95].Value = global::System.DBNull.Value;
            }
            if ((Original_WriteOffAmount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[97].Value = ((object)(Original_WriteOffAmount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[96].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[97].Value = global::System.DBNull.Value;
            }
            if ((Original_WriteOffDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[99].Value = ((object)(Original_WriteOffDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[98].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[99].Value = global::System.DBNull.Value;
            }
            if ((Original_GrossDepositReqd.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[101].Value = ((object)(Original_GrossDepositReqd.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[100].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[101].Value = global::System.DBNull.Value;
            }
            if ((Original_AmountPaid.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[103].Value = ((object)(Original_AmountPaid.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[102].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[103].Value = global::System.DBNull.Value;
            }
            if ((Original_Balance.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[105].Value = ((object)(Original_Balance.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[104].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[105].Value = global::System.DBNull.Value;
            }
            // Original_DietReqName (106/107) and Original_DietID (108/109) are followed by
            // Original_Allergies at 110/111. No originals exist for DietNotes or MiscReq, so the
            // numbering skips them.
            if ((Original_DietReqName == null)) {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[107].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[106].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[107].Value = ((string)(Original_DietReqName));
            }
            if ((Original_DietID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[109].Value = ((object)(Original_DietID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[108].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[109].Value = global::System.DBNull.Value;
            }
            if ((Original_Allergies == null)) {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[111].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[110].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[111].Value = ((string)(Original_Allergies));
            }
            // Original_PayMethSurcharge and Original_KeepDeposit take 112–115.
            // Original_ArrivalTime then starts at 116, because ResNotes has no original either.
            if ((Original_PayMethSurcharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[113].Value = ((object)(Original_PayMethSurcharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[112].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[113].Value = global::System.DBNull.Value;
            }
            if ((Original_KeepDeposit.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[115].Value = ((object)(Original_KeepDeposit.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[114].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[115].Value = global::System.DBNull.Value;
            }
            if ((Original_ArrivalTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[117].Value = ((object)(Original_ArrivalTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[116].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[117].Value = global::System.DBNull.Value;
            }
            // The invoice and confirmation originals fill 118–125 as four separate pairs. Each
            // null flag reflects only its own argument, so an original number with a null date
            // gives flags 0 and 1.
            if ((Original_InvoiceNumber.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[119].Value = ((object)(Original_InvoiceNumber.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[118].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[119].Value = global::System.DBNull.Value;
            }
            if ((Original_InvoiceDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[121].Value = ((object)(Original_InvoiceDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[120].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[121].Value = global::System.DBNull.Value;
            }
            if ((Original_ConfNumber.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[123].Value = ((object)(Original_ConfNumber.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[122].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[123].Value = global::System.DBNull.Value;
            }
            if ((Original_ConfDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[125].Value = ((object)(Original_ConfDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[124].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[125].Value = global::System.DBNull.Value;
            }
            // Original_CreationDate (126/127) is passed like any other original, even though
            // CreationDate itself is also rewritten from the new-value argument in slot 41.
            if ((Original_CreationDate.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[127].Value = ((object)(Original_CreationDate.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[126].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[127].Value = global::System.DBNull.Value;
            }
            if ((Original_WebBooking.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[129].Value = ((object)(Original_WebBooking.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[128].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[129].Value = global::System.DBNull.Value;
            }
            if ((Original_GroupBookingID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[131].Value = ((object)(Original_GroupBookingID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[130].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[131].Value = global::System.DBNull.Value;
            }
            if ((Original_ChargeAcctID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[133].Value = ((object)(Original_ChargeAcctID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[132].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[133].Value = global::System.DBNull.Value;
            }
            // The three Assign originals occupy 134–139 as separate pairs. A null in one of them
            // sets only that pair's flag to 1 and leaves the other two unaffected.
            if ((Original_AssignDep.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[135].Value = ((object)(Original_AssignDep.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[134].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[135].Value = global::System.DBNull.Value;
            }
            if ((Original_AssignAccomm.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[137].Value = ((object)(Original_AssignAccomm.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[136].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[137].Value = global::System.DBNull.Value;
            }
            if ((Original_AssignFull.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[139].Value = ((object)(Original_AssignFull.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[138].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[139].Value = global::System.DBNull.Value;
            }
            if ((Original_AssignedGrossTotal.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[141].Value = ((object)(Original_AssignedGrossTotal.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[140].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[141].Value = global::System.DBNull.Value;
            }
            if ((Original_NetAccommCharges.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[143].Value = ((object)(Original_NetAccommCharges.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[142].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[143].Value = global::System.DBNull.Value;
            }
            // Original_NetNonAccommCharges (144/145) is the last decimal original. After it come
            // only the two booking-agent strings.
            if ((Original_NetNonAccommCharges.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[145].Value = ((object)(Original_NetNonAccommCharges.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[144].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[145].Value = global::System.DBNull.Value;
            }
            // The last two originals, BookingAgent and BookingAgentRef, use the string form and
            // fill 146 to 149, leaving 150 as the final slot.
            if ((Original_BookingAgent == null)) {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[147].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[146].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[147].Value = ((string)(Original_BookingAgent));
            }
            if ((Original_BookingAgentRef == null)) {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[149].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[148].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[149].Value = ((string)(Original_BookingAgentRef));
            }
            // ID goes last, into slot 150. Like Original_ID, it is a required int with no null
            // branch, so both key values must be supplied on every call.
            this.Adapter.UpdateCommand.Parameters[150].Value = ((object)(ID));
            // The connection state is captured before anything changes so the finally block can
            // restore it. A connection the caller already had open stays open, and one this method
            // opens is closed again afterwards.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            // The test masks with ConnectionState.Open instead of comparing for equality, because
            // ConnectionState is a flags enum. Any state that includes the Open bit counts as
            // already open, and Open() is skipped.
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open() sits outside the try block. If it throws, the finally block never runs
                // and the exception reaches the caller, with every parameter value assigned above
                // left in place on the command.
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery runs the command once and returns the number of rows it
                // affected. If it throws, the finally block still runs and the exception then
                // propagates.
                returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was found Closed is closed here. One that was already
                // open, or in any other state, is left as it was, so the caller keeps control of
                // connections it manages itself.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            // The row count is returned unchanged. A result of 0 raises no error here; checking
            // for it and deciding what it means is left to the caller.
            return returnValue;
        }
    }
}
#pragma warning restore 1591
