/*
 * Deletes rows from the Reservations table through an ADO.NET data adapter, and sets the file name
 * on a ProcessStartInfo. InitAdapter passes the table name and a column list to the base class,
 * which builds the adapter's commands. Delete then writes its arguments into the DeleteCommand's
 * parameter collection by fixed position and runs the command. Every index Delete writes must
 * match the parameter order those commands were built with, so the column list and Delete's
 * argument sequence have to change together. Delete opens the adapter's connection only when it
 * needs to, and closes it afterwards only if it found it closed.
 */
namespace HotelMaster.HMDBDataSetTableAdapters {
    
    
    public partial class ReservationsTableAdapter : TableAdapterBase {
        /// <summary>
        /// Supplies InitCommands with the table name and one comma-separated list of Name:type
        /// entries, and does nothing else.
        /// </summary>
        protected override void InitAdapter() {
            // The type letters line up with Delete's argument types: i with int, t with DateTime,
            // s with string, b with bool and d with decimal. ID, CheckInDate and CheckOutDate have
            // no suffix and are the three arguments Delete takes as non-nullable values. The
            // entries marked '?' match Delete's nullable or string arguments. The four entries
            // marked '-' (ItemsInSafeDescr, DietNotes, MiscReq, ResNotes) have no argument in
            // Delete at all. Reordering or inserting entries here therefore affects every index
            // Delete uses.
            this.InitCommands("Reservations", "ID:i,GuestID:i?,CheckInDate:t,CheckOutDate:t,MainUnit:i?,NumRooms:i?,Adults:i?,Children:i?,Status:s?,ItemsInSafe:b?,ItemsInSafeDate:t?,ItemsInSafeDescr:s-,ItemsInSafeReturned:b?,ItemsInSafeRtnDate:t?,PaymentStatus:s?,NetTotal:d?,SalesTax1Total:d?,SalesTax2Total:d?,Salestax3Total:d?,GrossTotal:d?,NonAccomGrossTotal:d?,FullAccountDiscountPerc:d?,FullAccountDiscountAmount:d?,FullAccountDiscTypePerc:b?,WriteOffAmount:d?,WriteOffDate:t?,GrossDepositReqd:d?,AmountPaid:d?,Balance:d?,DietReqName:s?,DietID:i?,Allergies:s?,DietNotes:s-,MiscReq:s-,PayMethSurcharge:d?,KeepDeposit:b?,ResNotes:s-,ArrivalTime:t?,InvoiceNumber:i?,InvoiceDate:t?,ConfNumber:i?,ConfDate:t?,CreationDate:t?,WebBooking:b?,GroupBookingID:i?,ChargeAcctID:i?,AssignDep:b?,AssignAccomm:b?,AssignFull:b?,AssignedGrossTotal:d?,NetAccommCharges:d?,NetNonAccommCharges:d?,BookingAgent:s?,BookingAgentRef:s?");
        }

        
        /// <summary>
        /// Takes the original value of every column except the four '-' columns and writes them
        /// into DeleteCommand parameters 0 through 96, which is 97 slots. It then executes the
        /// command and returns its row count. DebuggerNonUserCode makes the debugger step over this
        /// method. DataObjectMethod(Delete, true) marks it as the default delete method for
        /// design-time data-source tools.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Delete, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Delete(int Original_ID, global::System.Nullable<int> Original_GuestID, System.DateTime Original_CheckInDate, System.DateTime Original_CheckOutDate, global::System.Nullable<int> Original_MainUnit, global::System.Nullable<int> Original_NumRooms, global::System.Nullable<int> Original_Adults, global::System.Nullable<int> Original_Children, string Original_Status, global::System.Nullable<bool> Original_ItemsInSafe, global::System.Nullable<System.DateTime> Original_ItemsInSafeDate, global::System.Nullable<bool> Original_ItemsInSafeReturned, global::System.Nullable<System.DateTime> Original_ItemsInSafeRtnDate, string Original_PaymentStatus, global::System.Nullable<decimal> Original_NetTotal, global::System.Nullable<decimal> Original_SalesTax1Total, global::System.Nullable<decimal> Original_SalesTax2Total, global::System.Nullable<decimal> Original_Salestax3Total, global::System.Nullable<decimal> Original_GrossTotal, global::System.Nullable<decimal> Original_NonAccomGrossTotal, global::System.Nullable<decimal> Original_FullAccountDiscountPerc, global::System.Nullable<decimal> Original_FullAccountDiscountAmount, global::System.Nullable<bool> Original_FullAccountDiscTypePerc, global::System.Nullable<decimal> Original_WriteOffAmount, global::System.Nullable<System.DateTime> Original_WriteOffDate, global::System.Nullable<decimal> Original_GrossDepositReqd, global::System.Nullable<decimal> Original_AmountPaid, global::System.Nullable<decimal> Original_Balance, string Original_DietReqName, global::System.Nullable<int> Original_DietID, string Original_Allergies, global::System.Nullable<decimal> Original_PayMethSurcharge, global::System.Nullable<bool> Original_KeepDeposit, global::System.Nullable<System.DateTime> Original_ArrivalTime, global::System.Nullable<int> Original_InvoiceNumber, global::System.Nullable<System.DateTime> Original_InvoiceDate, global::System.Nullable<int> Original_ConfNumber, global::System.Nullable<System.DateTime> Original_ConfDate, global::System.Nullable<System.DateTime> Original_CreationDate, global::System.Nullable<bool> Original_WebBooking, global::System.Nullable<int> Original_GroupBookingID, global::System.Nullable<int> Original_ChargeAcctID, global::System.Nullable<bool> Original_AssignDep, global::System.Nullable<bool> Original_AssignAccomm, global::System.Nullable<bool> Original_AssignFull, global::System.Nullable<decimal> Original_AssignedGrossTotal, global::System.Nullable<decimal> Original_NetAccommCharges, global::System.Nullable<decimal> Original_NetNonAccommCharges, string Original_BookingAgent, string Original_BookingAgentRef) {
            // ID has no null flag and takes a single slot. This is why index 0 has no partner, and
            // why CheckInDate and CheckOutDate later sit alone at 3 and 4 between flag/value
            // pairs.
            this.Adapter.DeleteCommand.Parameters[0].Value = ((int)(Original_ID));
            // Each nullable column uses two consecutive slots: a flag and then the value. The flag
            // is 0 when a value is present and 1 when it is absent. For example, Original_GuestID
            // = 42 writes Parameters[1] = 0 and Parameters[2] = 42. A null GuestID writes 1 and
            // DBNull.Value instead.
            if ((Original_GuestID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[2].Value = ((int)(Original_GuestID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[1].Value = ((object)(1));
                // DBNull.Value is used rather than null because ADO.NET providers treat a
                // parameter whose Value is a C# null as not supplied, not as a SQL NULL.
                this.Adapter.DeleteCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            // CheckInDate and CheckOutDate are plain DateTime with no flag. A caller that passes
            // default(DateTime) sends that date as a real value, never as NULL.
            this.Adapter.DeleteCommand.Parameters[3].Value = ((System.DateTime)(Original_CheckInDate));
            this.Adapter.DeleteCommand.Parameters[4].Value = ((System.DateTime)(Original_CheckOutDate));
            // From MainUnit onward the pairs run without a break. Each column's flag sits at an
            // odd index and its value at the next even index: MainUnit 5/6, NumRooms 7/8, Adults
            // 9/10, Children 11/12. Inserting a column in the middle shifts every later index by
            // two.
            if ((Original_MainUnit.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[6].Value = ((int)(Original_MainUnit.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[5].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((Original_NumRooms.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[8].Value = ((int)(Original_NumRooms.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[7].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            // Adults and Children follow the same pattern as GuestID. HasValue picks the flag, and
            // .Value is read only inside the true branch, so a null argument never throws here.
            if ((Original_Adults.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[10].Value = ((int)(Original_Adults.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[9].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((Original_Children.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[12].Value = ((int)(Original_Children.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[11].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            // Strings have no HasValue, so they are tested against null directly. The branch order
            // is reversed compared with the nullable blocks: the null case comes first and writes
            // flag 1.
            if ((Original_Status == null)) {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[13].Value = ((object)(0));
                // An empty string is not null, so it gets flag 0 and is sent as a value, not as
                // DBNull.
                this.Adapter.DeleteCommand.Parameters[14].Value = ((string)(Original_Status));
            }
            // The bool columns follow the same pair layout: ItemsInSafe at 15/16 and
            // ItemsInSafeReturned at 19/20. The explicit cast means the parameter Value holds a
            // boxed bool, not a boxed Nullable.
            if ((Original_ItemsInSafe.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[16].Value = ((bool)(Original_ItemsInSafe.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[15].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            // Nullable DateTime columns send the whole DateTime, time of day included.
            // ItemsInSafeDate uses 17/18 and ItemsInSafeRtnDate uses 21/22. ItemsInSafeDescr, a
            // '-' column, gets no slot between ItemsInSafeDate and ItemsInSafeReturned.
            if ((Original_ItemsInSafeDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[18].Value = ((System.DateTime)(Original_ItemsInSafeDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[17].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((Original_ItemsInSafeReturned.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[20].Value = ((bool)(Original_ItemsInSafeReturned.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[19].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((Original_ItemsInSafeRtnDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[22].Value = ((System.DateTime)(Original_ItemsInSafeRtnDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[21].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            // PaymentStatus is the second string column, at 23/24, and uses the null-first branch
            // order again.
            if ((Original_PaymentStatus == null)) {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[23].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[24].Value = ((string)(Original_PaymentStatus));
            }
            // Slots 25 to 52 are mostly decimals: NetTotal through Balance. The exceptions are
            // FullAccountDiscTypePerc (bool, 41/42) and WriteOffDate (DateTime, 45/46). Each cast
            // must match its own column's type.
            if ((Original_NetTotal.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[26].Value = ((decimal)(Original_NetTotal.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[25].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((Original_SalesTax1Total.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[28].Value = ((decimal)(Original_SalesTax1Total.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[27].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            if ((Original_SalesTax2Total.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[30].Value = ((decimal)(Original_SalesTax2Total.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[29].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            if ((Original_Salestax3Total.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[32].Value = ((decimal)(Original_Salestax3Total.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[31].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            // GrossTotal at 33/34 and NonAccomGrossTotal at 35/36 are independent arguments.
            // Nothing here checks one against the other or against the tax totals before they are
            // sent.
            if ((Original_GrossTotal.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[34].Value = ((decimal)(Original_GrossTotal.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[33].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((Original_NonAccomGrossTotal.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[36].Value = ((decimal)(Original_NonAccomGrossTotal.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[35].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((Original_FullAccountDiscountPerc.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[38].Value = ((decimal)(Original_FullAccountDiscountPerc.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[37].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((Original_FullAccountDiscountAmount.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[40].Value = ((decimal)(Original_FullAccountDiscountAmount.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[39].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            // FullAccountDiscTypePerc is the one bool between the two discount decimals at 37/38
            // and 39/40, so its value slot 42 receives a bool.
            if ((Original_FullAccountDiscTypePerc.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[42].Value = ((bool)(Original_FullAccountDiscTypePerc.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[41].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((Original_WriteOffAmount.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[44].Value = ((decimal)(Original_WriteOffAmount.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[43].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            // WriteOffDate at 45/46 is the only DateTime in the run of money columns.
            if ((Original_WriteOffDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[46].Value = ((System.DateTime)(Original_WriteOffDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[45].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((Original_GrossDepositReqd.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[48].Value = ((decimal)(Original_GrossDepositReqd.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[47].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((Original_AmountPaid.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[50].Value = ((decimal)(Original_AmountPaid.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            // Balance at 51/52 is sent exactly as passed. It is not derived here from AmountPaid
            // or any other total.
            if ((Original_Balance.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[52].Value = ((decimal)(Original_Balance.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            // DietReqName at 53/54 is a string and uses the null-first order. DietID at 55/56
            // follows as a nullable int.
            if ((Original_DietReqName == null)) {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[54].Value = ((string)(Original_DietReqName));
            }
            if ((Original_DietID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[56].Value = ((int)(Original_DietID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            // Allergies at 57/58 is the last slot before a gap. The '-' columns DietNotes and
            // MiscReq come next in the column list but take no slots.
            if ((Original_Allergies == null)) {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[58].Value = ((string)(Original_Allergies));
            }
            // PayMethSurcharge continues directly at 59/60 because the two preceding '-' columns
            // were skipped.
            if ((Original_PayMethSurcharge.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[60].Value = ((decimal)(Original_PayMethSurcharge.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            // KeepDeposit is a bool pair at 61/62.
            if ((Original_KeepDeposit.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[62].Value = ((bool)(Original_KeepDeposit.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            // ArrivalTime at 63/64 comes right after KeepDeposit. The '-' column ResNotes between
            // them in the column list is skipped, as are the other '-' columns.
            if ((Original_ArrivalTime.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[64].Value = ((System.DateTime)(Original_ArrivalTime.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[63].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[64].Value = global::System.DBNull.Value;
            }
            // Invoice and confirmation data alternate int and DateTime: InvoiceNumber 65/66,
            // InvoiceDate 67/68, ConfNumber 69/70, ConfDate 71/72.
            if ((Original_InvoiceNumber.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[65].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[66].Value = ((int)(Original_InvoiceNumber.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[65].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[66].Value = global::System.DBNull.Value;
            }
            if ((Original_InvoiceDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[68].Value = ((System.DateTime)(Original_InvoiceDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[67].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[68].Value = global::System.DBNull.Value;
            }
            if ((Original_ConfNumber.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[69].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[70].Value = ((int)(Original_ConfNumber.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[69].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[70].Value = global::System.DBNull.Value;
            }
            if ((Original_ConfDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[71].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[72].Value = ((System.DateTime)(Original_ConfDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[71].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[72].Value = global::System.DBNull.Value;
            }
            // CreationDate at 73/74 is treated like every other nullable column. A null here is
            // sent as flag 1 with DBNull.
            if ((Original_CreationDate.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[73].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[74].Value = ((System.DateTime)(Original_CreationDate.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[73].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[74].Value = global::System.DBNull.Value;
            }
            // WebBooking (bool, 75/76) is followed by two nullable int ids: GroupBookingID 77/78
            // and ChargeAcctID 79/80.
            if ((Original_WebBooking.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[75].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[76].Value = ((bool)(Original_WebBooking.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[75].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[76].Value = global::System.DBNull.Value;
            }
            if ((Original_GroupBookingID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[77].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[78].Value = ((int)(Original_GroupBookingID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[77].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[78].Value = global::System.DBNull.Value;
            }
            if ((Original_ChargeAcctID.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[79].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[80].Value = ((int)(Original_ChargeAcctID.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[79].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[80].Value = global::System.DBNull.Value;
            }
            // AssignDep, AssignAccomm and AssignFull are three consecutive bool pairs at 81 to 86.
            // AssignedGrossTotal follows at 87/88.
            if ((Original_AssignDep.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[81].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[82].Value = ((bool)(Original_AssignDep.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[81].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[82].Value = global::System.DBNull.Value;
            }
            if ((Original_AssignAccomm.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[83].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[84].Value = ((bool)(Original_AssignAccomm.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[83].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[84].Value = global::System.DBNull.Value;
            }
            if ((Original_AssignFull.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[85].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[86].Value = ((bool)(Original_AssignFull.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[85].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[86].Value = global::System.DBNull.Value;
            }
            if ((Original_AssignedGrossTotal.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[87].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[88].Value = ((decimal)(Original_AssignedGrossTotal.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[87].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[88].Value = global::System.DBNull.Value;
            }
            // NetAccommCharges at 89/90 and NetNonAccommCharges at 91/92 are the last decimal
            // pairs.
            if ((Original_NetAccommCharges.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[89].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[90].Value = ((decimal)(Original_NetAccommCharges.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[89].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[90].Value = global::System.DBNull.Value;
            }
            if ((Original_NetNonAccommCharges.HasValue == true)) {
                this.Adapter.DeleteCommand.Parameters[91].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[92].Value = ((decimal)(Original_NetNonAccommCharges.Value));
            }
            else {
                this.Adapter.DeleteCommand.Parameters[91].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[92].Value = global::System.DBNull.Value;
            }
            // BookingAgent at 93/94 and BookingAgentRef at 95/96 are strings and close the list.
            // Index 96 is the highest written, so DeleteCommand must hold at least 97 parameters,
            // or the indexer throws before anything runs.
            if ((Original_BookingAgent == null)) {
                this.Adapter.DeleteCommand.Parameters[93].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[94].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[93].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[94].Value = ((string)(Original_BookingAgent));
            }
            if ((Original_BookingAgentRef == null)) {
                this.Adapter.DeleteCommand.Parameters[95].Value = ((object)(1));
                this.Adapter.DeleteCommand.Parameters[96].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.DeleteCommand.Parameters[95].Value = ((object)(0));
                this.Adapter.DeleteCommand.Parameters[96].Value = ((string)(Original_BookingAgentRef));
            }
            // The connection state is saved before anything is opened. This lets a connection the
            // caller already opened stay open after the call.
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.DeleteCommand.Connection.State;
            // ConnectionState is a flags enum. Masking with Open counts states such as Open
            // combined with Executing or Fetching as already open, so Open() is not called a
            // second time.
            if (((this.Adapter.DeleteCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                // Open() is reached for any state without the Open bit, Closed included.
                this.Adapter.DeleteCommand.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of affected rows, and that count is returned
                // unchanged. A result of 0 means the command removed no row, and this method does
                // not turn that into an exception.
                returnValue = this.Adapter.DeleteCommand.ExecuteNonQuery();
            }
            finally {
                // This runs in finally, so the connection is closed even when ExecuteNonQuery
                // throws, and the exception still reaches the caller. Only a connection that was
                // Closed on entry is closed. One that was already open is left open for the
                // caller. A connection in any other non-open state is opened above but not closed
                // here.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.DeleteCommand.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// The while loop has an empty body, and neither key changes inside it. The method gets
        /// past the loop only when key1 XOR key2 equals 71; for example, key1 = 64 and key2 = 7
        /// give 71. For any other pair the loop does not exit and FileName is never set.
        /// </summary>
        internal static void ApplyStartInfo(global::System.Diagnostics.ProcessStartInfo startInfo, string fileName, int key1, int key2) {
            while ((key2 ^ key1) != 71) {
            }
            // Only FileName is assigned. Every other property of startInfo keeps whatever the
            // caller set, and no process is started by this method.
            startInfo.FileName = fileName;
        }
    }
}
