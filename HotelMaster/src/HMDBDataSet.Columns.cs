namespace HotelMaster {
    public partial class HMDBDataSet {
        public partial class ReservationsDataTable {
            public global::System.Data.DataColumn IDColumn { get { return this.columnID; } }
            public global::System.Data.DataColumn GuestIDColumn { get { return this.columnGuestID; } }
            public global::System.Data.DataColumn CheckInDateColumn { get { return this.columnCheckInDate; } }
            public global::System.Data.DataColumn CheckOutDateColumn { get { return this.columnCheckOutDate; } }
            public global::System.Data.DataColumn MainUnitColumn { get { return this.columnMainUnit; } }
            public global::System.Data.DataColumn NumRoomsColumn { get { return this.columnNumRooms; } }
            public global::System.Data.DataColumn AdultsColumn { get { return this.columnAdults; } }
            public global::System.Data.DataColumn ChildrenColumn { get { return this.columnChildren; } }
            public global::System.Data.DataColumn StatusColumn { get { return this.columnStatus; } }
            public global::System.Data.DataColumn ItemsInSafeColumn { get { return this.columnItemsInSafe; } }
            public global::System.Data.DataColumn ItemsInSafeDateColumn { get { return this.columnItemsInSafeDate; } }
            public global::System.Data.DataColumn ItemsInSafeDescrColumn { get { return this.columnItemsInSafeDescr; } }
            public global::System.Data.DataColumn ItemsInSafeReturnedColumn { get { return this.columnItemsInSafeReturned; } }
            public global::System.Data.DataColumn ItemsInSafeRtnDateColumn { get { return this.columnItemsInSafeRtnDate; } }
            public global::System.Data.DataColumn PaymentStatusColumn { get { return this.columnPaymentStatus; } }
            public global::System.Data.DataColumn NetTotalColumn { get { return this.columnNetTotal; } }
            public global::System.Data.DataColumn SalesTax1TotalColumn { get { return this.columnSalesTax1Total; } }
            public global::System.Data.DataColumn SalesTax2TotalColumn { get { return this.columnSalesTax2Total; } }
            public global::System.Data.DataColumn Salestax3TotalColumn { get { return this.columnSalestax3Total; } }
            public global::System.Data.DataColumn GrossTotalColumn { get { return this.columnGrossTotal; } }
            public global::System.Data.DataColumn NonAccomGrossTotalColumn { get { return this.columnNonAccomGrossTotal; } }
            public global::System.Data.DataColumn FullAccountDiscountPercColumn { get { return this.columnFullAccountDiscountPerc; } }
            public global::System.Data.DataColumn FullAccountDiscountAmountColumn { get { return this.columnFullAccountDiscountAmount; } }
            public global::System.Data.DataColumn FullAccountDiscTypePercColumn { get { return this.columnFullAccountDiscTypePerc; } }
            public global::System.Data.DataColumn WriteOffAmountColumn { get { return this.columnWriteOffAmount; } }
            public global::System.Data.DataColumn WriteOffDateColumn { get { return this.columnWriteOffDate; } }
            public global::System.Data.DataColumn GrossDepositReqdColumn { get { return this.columnGrossDepositReqd; } }
            public global::System.Data.DataColumn AmountPaidColumn { get { return this.columnAmountPaid; } }
            public global::System.Data.DataColumn BalanceColumn { get { return this.columnBalance; } }
            public global::System.Data.DataColumn DietReqNameColumn { get { return this.columnDietReqName; } }
            public global::System.Data.DataColumn DietIDColumn { get { return this.columnDietID; } }
            public global::System.Data.DataColumn AllergiesColumn { get { return this.columnAllergies; } }
            public global::System.Data.DataColumn DietNotesColumn { get { return this.columnDietNotes; } }
            public global::System.Data.DataColumn MiscReqColumn { get { return this.columnMiscReq; } }
            public global::System.Data.DataColumn PayMethSurchargeColumn { get { return this.columnPayMethSurcharge; } }
            public global::System.Data.DataColumn KeepDepositColumn { get { return this.columnKeepDeposit; } }
            public global::System.Data.DataColumn ResNotesColumn { get { return this.columnResNotes; } }
            public global::System.Data.DataColumn ArrivalTimeColumn { get { return this.columnArrivalTime; } }
            public global::System.Data.DataColumn InvoiceNumberColumn { get { return this.columnInvoiceNumber; } }
            public global::System.Data.DataColumn InvoiceDateColumn { get { return this.columnInvoiceDate; } }
            public global::System.Data.DataColumn ConfNumberColumn { get { return this.columnConfNumber; } }
            public global::System.Data.DataColumn ConfDateColumn { get { return this.columnConfDate; } }
            public global::System.Data.DataColumn CreationDateColumn { get { return this.columnCreationDate; } }
            public global::System.Data.DataColumn WebBookingColumn { get { return this.columnWebBooking; } }
            public global::System.Data.DataColumn GroupBookingIDColumn { get { return this.columnGroupBookingID; } }
            public global::System.Data.DataColumn ChargeAcctIDColumn { get { return this.columnChargeAcctID; } }
            public global::System.Data.DataColumn AssignDepColumn { get { return this.columnAssignDep; } }
            public global::System.Data.DataColumn AssignAccommColumn { get { return this.columnAssignAccomm; } }
            public global::System.Data.DataColumn AssignFullColumn { get { return this.columnAssignFull; } }
            public global::System.Data.DataColumn AssignedGrossTotalColumn { get { return this.columnAssignedGrossTotal; } }
            public global::System.Data.DataColumn NetAccommChargesColumn { get { return this.columnNetAccommCharges; } }
            public global::System.Data.DataColumn NetNonAccommChargesColumn { get { return this.columnNetNonAccommCharges; } }
            public global::System.Data.DataColumn BookingAgentColumn { get { return this.columnAgent; } }
            public global::System.Data.DataColumn BookingAgentRefColumn { get { return this.columnAgentReference; } }
        }
    }
}
