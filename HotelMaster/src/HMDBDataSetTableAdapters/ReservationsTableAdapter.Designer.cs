namespace HotelMaster.HMDBDataSetTableAdapters {
    using System;
    
    
    public partial class ReservationsTableAdapter : TableAdapterBase {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(global::System.Nullable<int> GuestID, global::System.DateTime CheckInDate, global::System.DateTime CheckOutDate, global::System.Nullable<int> MainUnit, global::System.Nullable<int> NumRooms, global::System.Nullable<int> Adults, global::System.Nullable<int> Children, string Status, global::System.Nullable<bool> ItemsInSafe, global::System.Nullable<System.DateTime> ItemsInSafeDate, string ItemsInSafeDescr, global::System.Nullable<bool> ItemsInSafeReturned, global::System.Nullable<System.DateTime> ItemsInSafeRtnDate, string PaymentStatus, global::System.Nullable<decimal> NetTotal, global::System.Nullable<decimal> SalesTax1Total, global::System.Nullable<decimal> SalesTax2Total, global::System.Nullable<decimal> Salestax3Total, global::System.Nullable<decimal> GrossTotal, global::System.Nullable<decimal> NonAccomGrossTotal, global::System.Nullable<decimal> FullAccountDiscountPerc, global::System.Nullable<decimal> FullAccountDiscountAmount, global::System.Nullable<bool> FullAccountDiscTypePerc, global::System.Nullable<decimal> WriteOffAmount, global::System.Nullable<System.DateTime> WriteOffDate, global::System.Nullable<decimal> GrossDepositReqd, global::System.Nullable<decimal> AmountPaid, global::System.Nullable<decimal> Balance, string DietReqName, global::System.Nullable<int> DietID, string Allergies, string DietNotes, string MiscReq, global::System.Nullable<decimal> PayMethSurcharge, global::System.Nullable<bool> KeepDeposit, string ResNotes, global::System.Nullable<System.DateTime> ArrivalTime, global::System.Nullable<int> InvoiceNumber, global::System.Nullable<System.DateTime> InvoiceDate, global::System.Nullable<int> ConfNumber, global::System.Nullable<System.DateTime> ConfDate, global::System.Nullable<System.DateTime> CreationDate, global::System.Nullable<bool> WebBooking, global::System.Nullable<int> GroupBookingID, global::System.Nullable<int> ChargeAcctID, global::System.Nullable<bool> AssignDep, global::System.Nullable<bool> AssignAccomm, global::System.Nullable<bool> AssignFull, global::System.Nullable<decimal> AssignedGrossTotal, global::System.Nullable<decimal> NetAccommCharges, global::System.Nullable<decimal> NetNonAccommCharges, string BookingAgent, string BookingAgentRef) {
            if ((GuestID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[0].Value = ((int)(GuestID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            this.Adapter.InsertCommand.Parameters[1].Value = ((object)(CheckInDate));
            this.Adapter.InsertCommand.Parameters[2].Value = ((object)(CheckOutDate));
            if ((MainUnit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[3].Value = ((int)(MainUnit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((NumRooms.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[4].Value = ((int)(NumRooms.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((Adults.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[5].Value = ((int)(Adults.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((Children.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[6].Value = ((int)(Children.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((Status == null)) {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(Status));
            }
            if ((ItemsInSafe.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[8].Value = ((bool)(ItemsInSafe.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((ItemsInSafeDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[9].Value = ((System.DateTime)(ItemsInSafeDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((ItemsInSafeDescr == null)) {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(ItemsInSafeDescr));
            }
            if ((ItemsInSafeReturned.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[11].Value = ((bool)(ItemsInSafeReturned.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((ItemsInSafeRtnDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[12].Value = ((System.DateTime)(ItemsInSafeRtnDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((PaymentStatus == null)) {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(PaymentStatus));
            }
            if ((NetTotal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[14].Value = ((decimal)(NetTotal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((SalesTax1Total.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[15].Value = ((decimal)(SalesTax1Total.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((SalesTax2Total.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[16].Value = ((decimal)(SalesTax2Total.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((Salestax3Total.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[17].Value = ((decimal)(Salestax3Total.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((GrossTotal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[18].Value = ((decimal)(GrossTotal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((NonAccomGrossTotal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[19].Value = ((decimal)(NonAccomGrossTotal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((FullAccountDiscountPerc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[20].Value = ((decimal)(FullAccountDiscountPerc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((FullAccountDiscountAmount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(FullAccountDiscountAmount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((FullAccountDiscTypePerc.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[22].Value = ((bool)(FullAccountDiscTypePerc.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((WriteOffAmount.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[23].Value = ((decimal)(WriteOffAmount.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((WriteOffDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[24].Value = ((System.DateTime)(WriteOffDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((GrossDepositReqd.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[25].Value = ((decimal)(GrossDepositReqd.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((AmountPaid.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[26].Value = ((decimal)(AmountPaid.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((Balance.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[27].Value = ((decimal)(Balance.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((DietReqName == null)) {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(DietReqName));
            }
            if ((DietID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[29].Value = ((int)(DietID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            if ((Allergies == null)) {
                this.Adapter.InsertCommand.Parameters[30].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[30].Value = ((string)(Allergies));
            }
            if ((DietNotes == null)) {
                this.Adapter.InsertCommand.Parameters[31].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[31].Value = ((string)(DietNotes));
            }
            if ((MiscReq == null)) {
                this.Adapter.InsertCommand.Parameters[32].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[32].Value = ((string)(MiscReq));
            }
            if ((PayMethSurcharge.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[33].Value = ((decimal)(PayMethSurcharge.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[33].Value = global::System.DBNull.Value;
            }
            if ((KeepDeposit.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[34].Value = ((bool)(KeepDeposit.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((ResNotes == null)) {
                this.Adapter.InsertCommand.Parameters[35].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[35].Value = ((string)(ResNotes));
            }
            if ((ArrivalTime.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[36].Value = ((System.DateTime)(ArrivalTime.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((InvoiceNumber.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[37].Value = ((int)(InvoiceNumber.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[37].Value = global::System.DBNull.Value;
            }
            if ((InvoiceDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[38].Value = ((System.DateTime)(InvoiceDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((ConfNumber.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[39].Value = ((int)(ConfNumber.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[39].Value = global::System.DBNull.Value;
            }
            if ((ConfDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[40].Value = ((System.DateTime)(ConfDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((CreationDate.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[41].Value = ((System.DateTime)(CreationDate.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[41].Value = global::System.DBNull.Value;
            }
            if ((WebBooking.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[42].Value = ((bool)(WebBooking.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((GroupBookingID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[43].Value = ((int)(GroupBookingID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[43].Value = global::System.DBNull.Value;
            }
            if ((ChargeAcctID.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[44].Value = ((int)(ChargeAcctID.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((AssignDep.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[45].Value = ((bool)(AssignDep.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[45].Value = global::System.DBNull.Value;
            }
            if ((AssignAccomm.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[46].Value = ((bool)(AssignAccomm.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((AssignFull.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[47].Value = ((bool)(AssignFull.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[47].Value = global::System.DBNull.Value;
            }
            if ((AssignedGrossTotal.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[48].Value = ((decimal)(AssignedGrossTotal.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((NetAccommCharges.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[49].Value = ((decimal)(NetAccommCharges.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[49].Value = global::System.DBNull.Value;
            }
            if ((NetNonAccommCharges.HasValue == true)) {
                this.Adapter.InsertCommand.Parameters[50].Value = ((decimal)(NetNonAccommCharges.Value));
            }
            else {
                this.Adapter.InsertCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((BookingAgent == null)) {
                this.Adapter.InsertCommand.Parameters[51].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[51].Value = ((string)(BookingAgent));
            }
            if ((BookingAgentRef == null)) {
                this.Adapter.InsertCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.InsertCommand.Parameters[52].Value = ((string)(BookingAgentRef));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
#pragma warning restore 1591
