/*
 * Holds reservation rows in memory as a typed DataTable. Each column has a DataColumn field, and
 * InitVars binds these fields by looking up column names in the base Columns collection.
 * AddReservationsRow packs its arguments into an array in column order, takes the guest key from
 * an optional parent row, and attaches the new row. FindByID looks a row up through the table's
 * primary key. Clone and CreateInstance work with the DataTable copying machinery so that copies
 * keep the typed class, and Clone calls InitVars again so the copy's column fields point at the
 * copy's own columns.
 */
namespace HotelMaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class ReservationsDataTable : global::System.Data.TypedTableBase<ReservationsRow> {
            
            /// <summary>
            /// Stays null in rows built by AddReservationsRow, because that method passes null for
            /// this slot and leaves the value to the column's default or auto-increment setting.
            /// </summary>
            private global::System.Data.DataColumn columnID;
            
            /// <summary>
            /// Set from the parent guest row's first column in AddReservationsRow. It is left null,
            /// so the column default applies, when no parent row is given.
            /// </summary>
            private global::System.Data.DataColumn columnGuestID;
            
            private global::System.Data.DataColumn columnCheckInDate;
            
            private global::System.Data.DataColumn columnCheckOutDate;
            
            private global::System.Data.DataColumn columnMainUnit;
            
            private global::System.Data.DataColumn columnNumRooms;
            
            private global::System.Data.DataColumn columnAdults;
            
            private global::System.Data.DataColumn columnChildren;
            
            private global::System.Data.DataColumn columnStatus;
            
            private global::System.Data.DataColumn columnItemsInSafe;
            
            private global::System.Data.DataColumn columnItemsInSafeDate;
            
            private global::System.Data.DataColumn columnItemsInSafeDescr;
            
            private global::System.Data.DataColumn columnItemsInSafeReturned;
            
            private global::System.Data.DataColumn columnItemsInSafeRtnDate;
            
            private global::System.Data.DataColumn columnPaymentStatus;
            
            private global::System.Data.DataColumn columnNetTotal;
            
            private global::System.Data.DataColumn columnSalesTax1Total;
            
            private global::System.Data.DataColumn columnSalesTax2Total;
            
            private global::System.Data.DataColumn columnSalestax3Total;
            
            private global::System.Data.DataColumn columnGrossTotal;
            
            private global::System.Data.DataColumn columnNonAccomGrossTotal;
            
            private global::System.Data.DataColumn columnFullAccountDiscountPerc;
            
            private global::System.Data.DataColumn columnFullAccountDiscountAmount;
            
            private global::System.Data.DataColumn columnFullAccountDiscTypePerc;
            
            private global::System.Data.DataColumn columnWriteOffAmount;
            
            private global::System.Data.DataColumn columnWriteOffDate;
            
            private global::System.Data.DataColumn columnGrossDepositReqd;
            
            private global::System.Data.DataColumn columnAmountPaid;
            
            private global::System.Data.DataColumn columnBalance;
            
            private global::System.Data.DataColumn columnDietReqName;
            
            private global::System.Data.DataColumn columnDietID;
            
            private global::System.Data.DataColumn columnAllergies;
            
            private global::System.Data.DataColumn columnDietNotes;
            
            private global::System.Data.DataColumn columnMiscReq;
            
            private global::System.Data.DataColumn columnPayMethSurcharge;
            
            private global::System.Data.DataColumn columnKeepDeposit;
            
            private global::System.Data.DataColumn columnResNotes;
            
            private global::System.Data.DataColumn columnArrivalTime;
            
            private global::System.Data.DataColumn columnInvoiceNumber;
            
            private global::System.Data.DataColumn columnInvoiceDate;
            
            private global::System.Data.DataColumn columnConfNumber;
            
            private global::System.Data.DataColumn columnConfDate;
            
            private global::System.Data.DataColumn columnCreationDate;
            
            private global::System.Data.DataColumn columnWebBooking;
            
            private global::System.Data.DataColumn columnGroupBookingID;
            
            private global::System.Data.DataColumn columnChargeAcctID;

            private global::System.Data.DataColumn columnAssignDep;

            private global::System.Data.DataColumn columnAssignAccomm;

            private global::System.Data.DataColumn columnAssignFull;

            private global::System.Data.DataColumn columnAssignedGrossTotal;

            private global::System.Data.DataColumn columnNetAccommCharges;

            private global::System.Data.DataColumn columnNetNonAccommCharges;

            /// <summary>
            /// The field names differ from the column names: InitVars binds this field to the
            /// "BookingAgent" column, and the next field to "BookingAgentRef".
            /// </summary>
            private global::System.Data.DataColumn columnAgent;

            private global::System.Data.DataColumn columnAgentReference;

            /// <summary>
            /// Builds a detached row with NewRow, fills it in one step through ItemArray, and then
            /// adds it to Rows. ItemArray assigns values by position, so each element must sit at
            /// its column's ordinal. Reordering, adding or removing a parameter in the array
            /// without matching the column order would shift values into the wrong columns or cause
            /// type errors. The first two slots start as null: the first is left to the column's
            /// default or auto-increment value, and the second is overwritten only when a parent
            /// guest row is given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ReservationsRow AddReservationsRow(GuestsRow parentGuestsRowByFK_Reservations_Guests, System.DateTime CheckInDate, System.DateTime CheckOutDate, int MainUnit, int NumRooms, int Adults, int Children, string Status, bool ItemsInSafe, System.DateTime ItemsInSafeDate, string ItemsInSafeDescr, bool ItemsInSafeReturned, System.DateTime ItemsInSafeRtnDate, string PaymentStatus, decimal NetTotal, decimal SalesTax1Total, decimal SalesTax2Total, decimal Salestax3Total, decimal GrossTotal, decimal NonAccomGrossTotal, decimal FullAccountDiscountPerc, decimal FullAccountDiscountAmount, bool FullAccountDiscTypePerc, decimal WriteOffAmount, System.DateTime WriteOffDate, decimal GrossDepositReqd, decimal AmountPaid, decimal Balance, string DietReqName, int DietID, string Allergies, string DietNotes, string MiscReq, decimal PayMethSurcharge, bool KeepDeposit, string ResNotes, System.DateTime ArrivalTime, int InvoiceNumber, System.DateTime InvoiceDate, int ConfNumber, System.DateTime ConfDate, System.DateTime CreationDate, bool WebBooking, int GroupBookingID, int ChargeAcctID, bool AssignDep, bool AssignAccomm, bool AssignFull, decimal AssignedGrossTotal, decimal NetAccommCharges, decimal NetNonAccommCharges, string BookingAgent, string BookingAgentRef) {
                // The cast works because NewRow builds rows through the table's row factory, so
                // the result is a ReservationsRow carrying this table's schema. It is not yet part
                // of Rows.
                ReservationsRow rowReservationsRow = ((ReservationsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        null,
                        CheckInDate,
                        CheckOutDate,
                        MainUnit,
                        NumRooms,
                        Adults,
                        Children,
                        Status,
                        ItemsInSafe,
                        ItemsInSafeDate,
                        ItemsInSafeDescr,
                        ItemsInSafeReturned,
                        ItemsInSafeRtnDate,
                        PaymentStatus,
                        NetTotal,
                        SalesTax1Total,
                        SalesTax2Total,
                        Salestax3Total,
                        GrossTotal,
                        NonAccomGrossTotal,
                        FullAccountDiscountPerc,
                        FullAccountDiscountAmount,
                        FullAccountDiscTypePerc,
                        WriteOffAmount,
                        WriteOffDate,
                        GrossDepositReqd,
                        AmountPaid,
                        Balance,
                        DietReqName,
                        DietID,
                        Allergies,
                        DietNotes,
                        MiscReq,
                        PayMethSurcharge,
                        KeepDeposit,
                        ResNotes,
                        ArrivalTime,
                        InvoiceNumber,
                        InvoiceDate,
                        ConfNumber,
                        ConfDate,
                        CreationDate,
                        WebBooking,
                        GroupBookingID,
                        ChargeAcctID,
                        AssignDep,
                        AssignAccomm,
                        AssignFull,
                        AssignedGrossTotal,
                        NetAccommCharges,
                        NetNonAccommCharges,
                        BookingAgent,
                        BookingAgentRef};
                // With a null parent, slot 1 stays null, and the ItemArray setter then uses the
                // column's default value, which may be DBNull.
                if ((parentGuestsRowByFK_Reservations_Guests != null)) {
                    // Indexer 0 reads the parent row's first column by ordinal, whatever that
                    // column is. The value is used as the guest key without any check that it
                    // exists or is non-null.
                    columnValuesArray[1] = parentGuestsRowByFK_Reservations_Guests[0];
                }
                // Setting ItemArray converts each element to its column type. A value the column
                // cannot accept throws here, before the row is attached, so a failed call leaves
                // Rows unchanged.
                rowReservationsRow.ItemArray = columnValuesArray;
                // Adding the row enforces the table's constraints, such as unique keys and any
                // enforced relations to the guests table, and can throw at this point. On success
                // the row state becomes Added, so the next adapter update treats it as an insert.
                this.Rows.Add(rowReservationsRow);
                return rowReservationsRow;
            }
            
            /// <summary>
            /// Rows.Find searches the table's primary key. Passing one value requires a primary key
            /// of exactly one column. Find throws if the table has no primary key, and returns null
            /// when no row matches, so callers must handle a null result.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public ReservationsRow FindByID(int ID) {
                return ((ReservationsRow)(this.Rows.Find(new object[] {
                            ID})));
            }
            
            /// <summary>
            /// Returns an empty copy of the schema, with no rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            public override global::System.Data.DataTable Clone() {
                // base.Clone creates the new table through CreateInstance, which makes the cast
                // valid, and then copies the columns into it. The copy's typed fields start unset,
                // so without the InitVars call every column accessor on the clone would be null.
                ReservationsDataTable cln = ((ReservationsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            /// <summary>
            /// DataTable's Clone and Copy call this to make the new instance. Returning the derived
            /// type is what lets copies stay ReservationsDataTable and lets the cast in Clone
            /// succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            protected override global::System.Data.DataTable CreateInstance() {
                return new ReservationsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
            internal void InitVars() {
                // The string indexer returns null when no column has the given name. A renamed or
                // missing column therefore leaves its field null here, with no error, and any
                // later use of that field fails instead.
                this.columnID = base.Columns["ID"];
                this.columnGuestID = base.Columns["GuestID"];
                this.columnCheckInDate = base.Columns["CheckInDate"];
                this.columnCheckOutDate = base.Columns["CheckOutDate"];
                this.columnMainUnit = base.Columns["MainUnit"];
                this.columnNumRooms = base.Columns["NumRooms"];
                this.columnAdults = base.Columns["Adults"];
                this.columnChildren = base.Columns["Children"];
                this.columnStatus = base.Columns["Status"];
                this.columnItemsInSafe = base.Columns["ItemsInSafe"];
                this.columnItemsInSafeDate = base.Columns["ItemsInSafeDate"];
                this.columnItemsInSafeDescr = base.Columns["ItemsInSafeDescr"];
                this.columnItemsInSafeReturned = base.Columns["ItemsInSafeReturned"];
                this.columnItemsInSafeRtnDate = base.Columns["ItemsInSafeRtnDate"];
                this.columnPaymentStatus = base.Columns["PaymentStatus"];
                this.columnNetTotal = base.Columns["NetTotal"];
                this.columnSalesTax1Total = base.Columns["SalesTax1Total"];
                this.columnSalesTax2Total = base.Columns["SalesTax2Total"];
                this.columnSalestax3Total = base.Columns["Salestax3Total"];
                this.columnGrossTotal = base.Columns["GrossTotal"];
                this.columnNonAccomGrossTotal = base.Columns["NonAccomGrossTotal"];
                this.columnFullAccountDiscountPerc = base.Columns["FullAccountDiscountPerc"];
                this.columnFullAccountDiscountAmount = base.Columns["FullAccountDiscountAmount"];
                this.columnFullAccountDiscTypePerc = base.Columns["FullAccountDiscTypePerc"];
                this.columnWriteOffAmount = base.Columns["WriteOffAmount"];
                this.columnWriteOffDate = base.Columns["WriteOffDate"];
                this.columnGrossDepositReqd = base.Columns["GrossDepositReqd"];
                this.columnAmountPaid = base.Columns["AmountPaid"];
                this.columnBalance = base.Columns["Balance"];
                this.columnDietReqName = base.Columns["DietReqName"];
                this.columnDietID = base.Columns["DietID"];
                this.columnAllergies = base.Columns["Allergies"];
                this.columnDietNotes = base.Columns["DietNotes"];
                this.columnMiscReq = base.Columns["MiscReq"];
                this.columnPayMethSurcharge = base.Columns["PayMethSurcharge"];
                this.columnKeepDeposit = base.Columns["KeepDeposit"];
                this.columnResNotes = base.Columns["ResNotes"];
                this.columnArrivalTime = base.Columns["ArrivalTime"];
                this.columnInvoiceNumber = base.Columns["InvoiceNumber"];
                this.columnInvoiceDate = base.Columns["InvoiceDate"];
                this.columnConfNumber = base.Columns["ConfNumber"];
                this.columnConfDate = base.Columns["ConfDate"];
                this.columnCreationDate = base.Columns["CreationDate"];
                this.columnWebBooking = base.Columns["WebBooking"];
                this.columnGroupBookingID = base.Columns["GroupBookingID"];
                this.columnChargeAcctID = base.Columns["ChargeAcctID"];
                this.columnAssignDep = base.Columns["AssignDep"];
                this.columnAssignAccomm = base.Columns["AssignAccomm"];
                this.columnAssignFull = base.Columns["AssignFull"];
                this.columnAssignedGrossTotal = base.Columns["AssignedGrossTotal"];
                this.columnNetAccommCharges = base.Columns["NetAccommCharges"];
                this.columnNetNonAccommCharges = base.Columns["NetNonAccommCharges"];
                // This field and the next one are bound by the column names BookingAgent and
                // BookingAgentRef, which match the AddReservationsRow parameter names rather than
                // the field names.
                this.columnAgent = base.Columns["BookingAgent"];
                this.columnAgentReference = base.Columns["BookingAgentRef"];
            }
        }
    }
}
