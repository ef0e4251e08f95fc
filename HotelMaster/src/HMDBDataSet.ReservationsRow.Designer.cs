namespace HotelMaster {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {

		#region Class ReservationsRow
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class ReservationsRow : global::System.Data.DataRow {
			
			#region Properties

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string DietNotes {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((string)(this[this.Ⴃ.DietNotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'DietNotes\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.DietNotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string MiscReq {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((string)(this[this.Ⴃ.MiscReqColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'MiscReq\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.MiscReqColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal PayMethSurcharge {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.PayMethSurchargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'PayMethSurcharge\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.PayMethSurchargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool KeepDeposit {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((bool)(this[this.Ⴃ.KeepDepositColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'KeepDeposit\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.KeepDepositColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string ResNotes {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((string)(this[this.Ⴃ.ResNotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'ResNotes\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.ResNotesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime ArrivalTime {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((global::System.DateTime)(this[this.Ⴃ.ArrivalTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'ArrivalTime\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.ArrivalTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int InvoiceNumber {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((int)(this[this.Ⴃ.InvoiceNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'InvoiceNumber\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.InvoiceNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime InvoiceDate {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((global::System.DateTime)(this[this.Ⴃ.InvoiceDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'InvoiceDate\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.InvoiceDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ConfNumber {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((int)(this[this.Ⴃ.ConfNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'ConfNumber\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.ConfNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime ConfDate {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((global::System.DateTime)(this[this.Ⴃ.ConfDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'ConfDate\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.ConfDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime CreationDate {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((global::System.DateTime)(this[this.Ⴃ.CreationDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'CreationDate\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.CreationDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool WebBooking {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((bool)(this[this.Ⴃ.WebBookingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'WebBooking\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.WebBookingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int GroupBookingID {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((int)(this[this.Ⴃ.GroupBookingIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'GroupBookingID\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.GroupBookingIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int ChargeAcctID {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((int)(this[this.Ⴃ.ChargeAcctIDColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'ChargeAcctID\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.ChargeAcctIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool AssignDep {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((bool)(this[this.Ⴃ.AssignDepColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'AssignDep\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.AssignDepColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool AssignAccomm {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((bool)(this[this.Ⴃ.AssignAccommColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'AssignAccomm\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.AssignAccommColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool AssignFull {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((bool)(this[this.Ⴃ.AssignFullColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'AssignFull\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.AssignFullColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal AssignedGrossTotal {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.AssignedGrossTotalColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'AssignedGrossTotal\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.AssignedGrossTotalColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal NetAccommCharges {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.NetAccommChargesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'NetAccommCharges\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.NetAccommChargesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public decimal NetNonAccommCharges {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((decimal)(this[this.Ⴃ.NetNonAccommChargesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'NetNonAccommCharges\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.NetNonAccommChargesColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BookingAgent {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((string)(this[this.Ⴃ.BookingAgentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'BookingAgent\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.BookingAgentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BookingAgentRef {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    try {
                        return ((string)(this[this.Ⴃ.BookingAgentRefColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Das Wert für Spalte \'BookingAgentRef\' in Tabelle \'Reservations\' ist DBNull.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this[this.Ⴃ.BookingAgentRefColumn] = value;
                }
            }
			
			#endregion
			
			#region Relationships

            [global::System.Diagnostics.DebuggerNonUserCode()]
            public GuestsRow GuestsRow {
                [global::System.Diagnostics.DebuggerNonUserCode()]
                get {
                    return ((GuestsRow)(this.GetParentRow(this.Table.ParentRelations["GuestsReservations"])));
                }
                [global::System.Diagnostics.DebuggerNonUserCode()]
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["GuestsReservations"]);
                }
            }

			#endregion

			#region Value-Type Methods

			[global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGuestIDNull() {
                return this.IsNull(this.Ⴃ.GuestIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGuestIDNull() {
                this[this.Ⴃ.GuestIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMainUnitNull() {
                return this.IsNull(this.Ⴃ.MainUnitColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMainUnitNull() {
                this[this.Ⴃ.MainUnitColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNumRoomsNull() {
                return this.IsNull(this.Ⴃ.NumRoomsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNumRoomsNull() {
                this[this.Ⴃ.NumRoomsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAdultsNull() {
                return this.IsNull(this.Ⴃ.AdultsColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAdultsNull() {
                this[this.Ⴃ.AdultsColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsChildrenNull() {
                return this.IsNull(this.Ⴃ.ChildrenColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetChildrenNull() {
                this[this.Ⴃ.ChildrenColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsStatusNull() {
                return this.IsNull(this.Ⴃ.StatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetStatusNull() {
                this[this.Ⴃ.StatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsItemsInSafeNull() {
                return this.IsNull(this.Ⴃ.ItemsInSafeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetItemsInSafeNull() {
                this[this.Ⴃ.ItemsInSafeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsItemsInSafeDateNull() {
                return this.IsNull(this.Ⴃ.ItemsInSafeDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetItemsInSafeDateNull() {
                this[this.Ⴃ.ItemsInSafeDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsItemsInSafeDescrNull() {
                return this.IsNull(this.Ⴃ.ItemsInSafeDescrColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetItemsInSafeDescrNull() {
                this[this.Ⴃ.ItemsInSafeDescrColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsItemsInSafeReturnedNull() {
                return this.IsNull(this.Ⴃ.ItemsInSafeReturnedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetItemsInSafeReturnedNull() {
                this[this.Ⴃ.ItemsInSafeReturnedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsItemsInSafeRtnDateNull() {
                return this.IsNull(this.Ⴃ.ItemsInSafeRtnDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetItemsInSafeRtnDateNull() {
                this[this.Ⴃ.ItemsInSafeRtnDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPaymentStatusNull() {
                return this.IsNull(this.Ⴃ.PaymentStatusColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPaymentStatusNull() {
                this[this.Ⴃ.PaymentStatusColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNetTotalNull() {
                return this.IsNull(this.Ⴃ.NetTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNetTotalNull() {
                this[this.Ⴃ.NetTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSalesTax1TotalNull() {
                return this.IsNull(this.Ⴃ.SalesTax1TotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSalesTax1TotalNull() {
                this[this.Ⴃ.SalesTax1TotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSalesTax2TotalNull() {
                return this.IsNull(this.Ⴃ.SalesTax2TotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSalesTax2TotalNull() {
                this[this.Ⴃ.SalesTax2TotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSalestax3TotalNull() {
                return this.IsNull(this.Ⴃ.Salestax3TotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSalestax3TotalNull() {
                this[this.Ⴃ.Salestax3TotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGrossTotalNull() {
                return this.IsNull(this.Ⴃ.GrossTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGrossTotalNull() {
                this[this.Ⴃ.GrossTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNonAccomGrossTotalNull() {
                return this.IsNull(this.Ⴃ.NonAccomGrossTotalColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNonAccomGrossTotalNull() {
                this[this.Ⴃ.NonAccomGrossTotalColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFullAccountDiscountPercNull() {
                return this.IsNull(this.Ⴃ.FullAccountDiscountPercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFullAccountDiscountPercNull() {
                this[this.Ⴃ.FullAccountDiscountPercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFullAccountDiscountAmountNull() {
                return this.IsNull(this.Ⴃ.FullAccountDiscountAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFullAccountDiscountAmountNull() {
                this[this.Ⴃ.FullAccountDiscountAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFullAccountDiscTypePercNull() {
                return this.IsNull(this.Ⴃ.FullAccountDiscTypePercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFullAccountDiscTypePercNull() {
                this[this.Ⴃ.FullAccountDiscTypePercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsWriteOffAmountNull() {
                return this.IsNull(this.Ⴃ.WriteOffAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetWriteOffAmountNull() {
                this[this.Ⴃ.WriteOffAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsWriteOffDateNull() {
                return this.IsNull(this.Ⴃ.WriteOffDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetWriteOffDateNull() {
                this[this.Ⴃ.WriteOffDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGrossDepositReqdNull() {
                return this.IsNull(this.Ⴃ.GrossDepositReqdColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGrossDepositReqdNull() {
                this[this.Ⴃ.GrossDepositReqdColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAmountPaidNull() {
                return this.IsNull(this.Ⴃ.AmountPaidColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAmountPaidNull() {
                this[this.Ⴃ.AmountPaidColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBalanceNull() {
                return this.IsNull(this.Ⴃ.BalanceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBalanceNull() {
                this[this.Ⴃ.BalanceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDietReqNameNull() {
                return this.IsNull(this.Ⴃ.DietReqNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDietReqNameNull() {
                this[this.Ⴃ.DietReqNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDietIDNull() {
                return this.IsNull(this.Ⴃ.DietIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDietIDNull() {
                this[this.Ⴃ.DietIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAllergiesNull() {
                return this.IsNull(this.Ⴃ.AllergiesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAllergiesNull() {
                this[this.Ⴃ.AllergiesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsDietNotesNull() {
                return this.IsNull(this.Ⴃ.DietNotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetDietNotesNull() {
                this[this.Ⴃ.DietNotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMiscReqNull() {
                return this.IsNull(this.Ⴃ.MiscReqColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMiscReqNull() {
                this[this.Ⴃ.MiscReqColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPayMethSurchargeNull() {
                return this.IsNull(this.Ⴃ.PayMethSurchargeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPayMethSurchargeNull() {
                this[this.Ⴃ.PayMethSurchargeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsKeepDepositNull() {
                return this.IsNull(this.Ⴃ.KeepDepositColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetKeepDepositNull() {
                this[this.Ⴃ.KeepDepositColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsResNotesNull() {
                return this.IsNull(this.Ⴃ.ResNotesColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetResNotesNull() {
                this[this.Ⴃ.ResNotesColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsArrivalTimeNull() {
                return this.IsNull(this.Ⴃ.ArrivalTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetArrivalTimeNull() {
                this[this.Ⴃ.ArrivalTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsInvoiceNumberNull() {
                return this.IsNull(this.Ⴃ.InvoiceNumberColumn);
            }
			
			#endregion
        }
        #endregion
    }
}

#pragma warning restore 1591
