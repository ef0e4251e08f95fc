namespace HotelMaster {
    using System;
    
    
    public partial class HMDBDataSet : global::System.Data.DataSet {
        public partial class ReservationsDataTable : global::System.Data.TypedTableBase<ReservationsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnid = new global::System.Data.DataColumn("id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnid);
                this.columnRoom_id = new global::System.Data.DataColumn("Room_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnRoom_id);
                this.columnStartDate = new global::System.Data.DataColumn("StartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStartDate);
                this.columnEndDate = new global::System.Data.DataColumn("EndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEndDate);
                this.columnGuest_id = new global::System.Data.DataColumn("Guest_id", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuest_id);
                this.columnAdults = new global::System.Data.DataColumn("Adults", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdults);
                this.columnChildren = new global::System.Data.DataColumn("Children", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChildren);
                this.columnNumber1 = new global::System.Data.DataColumn("Number1", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber1);
                this.columnBooking_Reference = new global::System.Data.DataColumn("Booking_Reference", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBooking_Reference);
                this.columnReceived = new global::System.Data.DataColumn("Received", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnReceived);
                this.columnDate1 = new global::System.Data.DataColumn("Date1", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate1);
                this.columnResNotes = new global::System.Data.DataColumn("ResNotes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResNotes);
                this.columnConfirmed = new global::System.Data.DataColumn("Confirmed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfirmed);
                this.columnDate2 = new global::System.Data.DataColumn("Date2", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate2);
                this.columnvalidatedby = new global::System.Data.DataColumn("validatedby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnvalidatedby);
                this.columnamount_outstanding = new global::System.Data.DataColumn("amount_outstanding", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnamount_outstanding);
                this.columndeposit = new global::System.Data.DataColumn("deposit", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeposit);
                this.columnpaymenttaken = new global::System.Data.DataColumn("paymenttaken", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaymenttaken);
                this.columnrefundamount = new global::System.Data.DataColumn("refundamount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefundamount);
                this.columndeposit2 = new global::System.Data.DataColumn("deposit2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columndeposit2);
                this.columnroomoption2 = new global::System.Data.DataColumn("roomoption2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnroomoption2);
                this.columncharge2 = new global::System.Data.DataColumn("charge2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columncharge2);
                this.columnpaymentoption2 = new global::System.Data.DataColumn("paymentoption2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaymentoption2);
                this.columnCOA = new global::System.Data.DataColumn("COA", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOA);
                this.columnaccdescription2 = new global::System.Data.DataColumn("accdescription2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaccdescription2);
                this.columnpayment_added = new global::System.Data.DataColumn("payment_added", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpayment_added);
                this.columnAmount1 = new global::System.Data.DataColumn("Amount1", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount1);
                this.columnAmount2 = new global::System.Data.DataColumn("Amount2", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount2);
                this.columnAmount3 = new global::System.Data.DataColumn("Amount3", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount3);
                this.columnpayment_method = new global::System.Data.DataColumn("payment_method", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpayment_method);
                this.columnNumber2 = new global::System.Data.DataColumn("Number2", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber2);
                this.columnrefundedby = new global::System.Data.DataColumn("refundedby", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefundedby);
                this.columnaccountdescription = new global::System.Data.DataColumn("accountdescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnaccountdescription);
                this.columnpaid2 = new global::System.Data.DataColumn("paid2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaid2);
                this.columnAmount4 = new global::System.Data.DataColumn("Amount4", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount4);
                this.columnCOS = new global::System.Data.DataColumn("COS", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOS);
                this.columnpaymenttaken2 = new global::System.Data.DataColumn("paymenttaken2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaymenttaken2);
                this.columnpaymentadded2 = new global::System.Data.DataColumn("paymentadded2", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpaymentadded2);
                this.columnNumber3 = new global::System.Data.DataColumn("Number3", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber3);
                this.columnDate3 = new global::System.Data.DataColumn("Date3", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate3);
                this.columnNumber4 = new global::System.Data.DataColumn("Number4", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber4);
                this.columnDate4 = new global::System.Data.DataColumn("Date4", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate4);
                this.columnDate5 = new global::System.Data.DataColumn("Date5", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate5);
                this.columnPaid = new global::System.Data.DataColumn("Paid", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaid);
                this.columnNumber5 = new global::System.Data.DataColumn("Number5", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumber5);
                this.columnSourceID = new global::System.Data.DataColumn("SourceID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSourceID);
                this.columnpayment_processed = new global::System.Data.DataColumn("payment_processed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnpayment_processed);
                this.columnrefundprocessed = new global::System.Data.DataColumn("refundprocessed", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefundprocessed);
                this.columnrefundprocessed2 = new global::System.Data.DataColumn("refundprocessed2", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefundprocessed2);
                this.columnTotal = new global::System.Data.DataColumn("Total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal);
                this.columnGroupID = new global::System.Data.DataColumn("GroupID", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupID);
                this.columnAmount5 = new global::System.Data.DataColumn("Amount5", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmount5);
                this.columnrefunedby2 = new global::System.Data.DataColumn("refunedby2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefunedby2);
                this.columnrefundmethod2 = new global::System.Data.DataColumn("refundmethod2", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnrefundmethod2);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_Reservations", new global::System.Data.DataColumn[] {
                                this.columnid}, true));
                this.columnid.AutoIncrement = true;
                this.columnid.AutoIncrementSeed = -1;
                this.columnid.AutoIncrementStep = -1;
                this.columnid.AllowDBNull = false;
                this.columnid.ReadOnly = true;
                this.columnid.Unique = true;
                this.columnStartDate.AllowDBNull = false;
                this.columnEndDate.AllowDBNull = false;
                this.columnBooking_Reference.MaxLength = 50;
                this.columnResNotes.MaxLength = 2147483647;
                this.columnvalidatedby.MaxLength = 50;
                this.columnpayment_method.MaxLength = 50;
                this.columnrefundedby.MaxLength = 50;
                this.columnaccountdescription.MaxLength = 2147483647;
                this.columnpaid2.MaxLength = 2147483647;
                this.columnpaymenttaken2.MaxLength = 2147483647;
                this.columnrefunedby2.MaxLength = 50;
                this.columnrefundmethod2.MaxLength = 50;
            }
        }
    }
}

#pragma warning restore 1591
