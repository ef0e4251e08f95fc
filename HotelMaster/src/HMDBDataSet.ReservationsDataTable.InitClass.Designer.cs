namespace HotelMaster {
    using System;
    
    
    public partial class HMDBDataSet : global::System.Data.DataSet {
        public partial class ReservationsDataTable : global::System.Data.TypedTableBase<ReservationsRow> {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnID = new global::System.Data.DataColumn("ID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnGuestID = new global::System.Data.DataColumn("GuestID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGuestID);
                this.columnCheckInDate = new global::System.Data.DataColumn("CheckInDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckInDate);
                this.columnCheckOutDate = new global::System.Data.DataColumn("CheckOutDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCheckOutDate);
                this.columnMainUnit = new global::System.Data.DataColumn("MainUnit", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMainUnit);
                this.columnNumRooms = new global::System.Data.DataColumn("NumRooms", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNumRooms);
                this.columnAdults = new global::System.Data.DataColumn("Adults", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAdults);
                this.columnChildren = new global::System.Data.DataColumn("Children", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChildren);
                this.columnStatus = new global::System.Data.DataColumn("Status", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnStatus);
                this.columnItemsInSafe = new global::System.Data.DataColumn("ItemsInSafe", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemsInSafe);
                this.columnItemsInSafeDate = new global::System.Data.DataColumn("ItemsInSafeDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemsInSafeDate);
                this.columnItemsInSafeDescr = new global::System.Data.DataColumn("ItemsInSafeDescr", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemsInSafeDescr);
                this.columnItemsInSafeReturned = new global::System.Data.DataColumn("ItemsInSafeReturned", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemsInSafeReturned);
                this.columnItemsInSafeRtnDate = new global::System.Data.DataColumn("ItemsInSafeRtnDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnItemsInSafeRtnDate);
                this.columnPaymentStatus = new global::System.Data.DataColumn("PaymentStatus", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPaymentStatus);
                this.columnNetTotal = new global::System.Data.DataColumn("NetTotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetTotal);
                this.columnSalesTax1Total = new global::System.Data.DataColumn("SalesTax1Total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesTax1Total);
                this.columnSalesTax2Total = new global::System.Data.DataColumn("SalesTax2Total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalesTax2Total);
                this.columnSalestax3Total = new global::System.Data.DataColumn("Salestax3Total", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSalestax3Total);
                this.columnGrossTotal = new global::System.Data.DataColumn("GrossTotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrossTotal);
                this.columnNonAccomGrossTotal = new global::System.Data.DataColumn("NonAccomGrossTotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNonAccomGrossTotal);
                this.columnFullAccountDiscountPerc = new global::System.Data.DataColumn("FullAccountDiscountPerc", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullAccountDiscountPerc);
                this.columnFullAccountDiscountAmount = new global::System.Data.DataColumn("FullAccountDiscountAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullAccountDiscountAmount);
                this.columnFullAccountDiscTypePerc = new global::System.Data.DataColumn("FullAccountDiscTypePerc", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFullAccountDiscTypePerc);
                this.columnWriteOffAmount = new global::System.Data.DataColumn("WriteOffAmount", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWriteOffAmount);
                this.columnWriteOffDate = new global::System.Data.DataColumn("WriteOffDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWriteOffDate);
                this.columnGrossDepositReqd = new global::System.Data.DataColumn("GrossDepositReqd", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGrossDepositReqd);
                this.columnAmountPaid = new global::System.Data.DataColumn("AmountPaid", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAmountPaid);
                this.columnBalance = new global::System.Data.DataColumn("Balance", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnBalance);
                this.columnDietReqName = new global::System.Data.DataColumn("DietReqName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDietReqName);
                this.columnDietID = new global::System.Data.DataColumn("DietID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDietID);
                this.columnAllergies = new global::System.Data.DataColumn("Allergies", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAllergies);
                this.columnDietNotes = new global::System.Data.DataColumn("DietNotes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDietNotes);
                this.columnMiscReq = new global::System.Data.DataColumn("MiscReq", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiscReq);
                this.columnPayMethSurcharge = new global::System.Data.DataColumn("PayMethSurcharge", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPayMethSurcharge);
                this.columnKeepDeposit = new global::System.Data.DataColumn("KeepDeposit", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnKeepDeposit);
                this.columnResNotes = new global::System.Data.DataColumn("ResNotes", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnResNotes);
                this.columnArrivalTime = new global::System.Data.DataColumn("ArrivalTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnArrivalTime);
                this.columnInvoiceNumber = new global::System.Data.DataColumn("InvoiceNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceNumber);
                this.columnInvoiceDate = new global::System.Data.DataColumn("InvoiceDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnInvoiceDate);
                this.columnConfNumber = new global::System.Data.DataColumn("ConfNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfNumber);
                this.columnConfDate = new global::System.Data.DataColumn("ConfDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConfDate);
                this.columnCreationDate = new global::System.Data.DataColumn("CreationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCreationDate);
                this.columnWebBooking = new global::System.Data.DataColumn("WebBooking", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWebBooking);
                this.columnGroupBookingID = new global::System.Data.DataColumn("GroupBookingID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnGroupBookingID);
                this.columnChargeAcctID = new global::System.Data.DataColumn("ChargeAcctID", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChargeAcctID);
                this.columnAssignDep = new global::System.Data.DataColumn("AssignDep", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignDep);
                this.columnAssignAccomm = new global::System.Data.DataColumn("AssignAccomm", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignAccomm);
                this.columnAssignFull = new global::System.Data.DataColumn("AssignFull", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignFull);
                this.columnAssignedGrossTotal = new global::System.Data.DataColumn("AssignedGrossTotal", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAssignedGrossTotal);
                this.columnNetAccommCharges = new global::System.Data.DataColumn("NetAccommCharges", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetAccommCharges);
                this.columnNetNonAccommCharges = new global::System.Data.DataColumn("NetNonAccommCharges", typeof(decimal), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNetNonAccommCharges);
                this.columnAgent = new global::System.Data.DataColumn("BookingAgent", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAgent);
                this.columnAgentReference = new global::System.Data.DataColumn("BookingAgentRef", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAgentReference);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("PK_Reservations", new global::System.Data.DataColumn[] {
                                this.columnID}, true));
                this.columnID.AutoIncrement = true;
                this.columnID.AutoIncrementSeed = -1;
                this.columnID.AutoIncrementStep = -1;
                this.columnID.AllowDBNull = false;
                this.columnID.ReadOnly = true;
                this.columnID.Unique = true;
                this.columnCheckInDate.AllowDBNull = false;
                this.columnCheckOutDate.AllowDBNull = false;
                this.columnItemsInSafeDescr.MaxLength = 2147483647;
                this.columnDietNotes.MaxLength = 2147483647;
                this.columnMiscReq.MaxLength = 2147483647;
                this.columnResNotes.MaxLength = 2147483647;
            }
        }
    }
}

#pragma warning restore 1591
