namespace HotelMaster {
    public partial class HMDBDataSet {
        public class RowChangeEvent<TRow> : global::System.EventArgs where TRow : global::System.Data.DataRow {
            public RowChangeEvent(TRow row, global::System.Data.DataRowAction action) { this.Row = row; this.Action = action; }
            public TRow Row { get; }
            public global::System.Data.DataRowAction Action { get; }
        }

        public delegate void AccountTypesRowChangeEventHandler(object sender, AccountTypesRowChangeEvent e);
        public class AccountTypesRowChangeEvent : RowChangeEvent<AccountTypesRow> { public AccountTypesRowChangeEvent(AccountTypesRow row, global::System.Data.DataRowAction action) : base(row, action) { } }
        public delegate void ChargeAccountPaymentsRowChangeEventHandler(object sender, ChargeAccountPaymentsRowChangeEvent e);
        public class ChargeAccountPaymentsRowChangeEvent : RowChangeEvent<ChargeAccountPaymentsRow> { public ChargeAccountPaymentsRowChangeEvent(ChargeAccountPaymentsRow row, global::System.Data.DataRowAction action) : base(row, action) { } }
        public delegate void FeaturesRowChangeEventHandler(object sender, FeaturesRowChangeEvent e);
        public class FeaturesRowChangeEvent : RowChangeEvent<FeaturesRow> { public FeaturesRowChangeEvent(FeaturesRow row, global::System.Data.DataRowAction action) : base(row, action) { } }
        public delegate void FrequencyRowChangeEventHandler(object sender, FrequencyRowChangeEvent e);
        public class FrequencyRowChangeEvent : RowChangeEvent<FrequencyRow> { public FrequencyRowChangeEvent(FrequencyRow row, global::System.Data.DataRowAction action) : base(row, action) { } }
        public delegate void GenderRowChangeEventHandler(object sender, GenderRowChangeEvent e);
        public class GenderRowChangeEvent : RowChangeEvent<GenderRow> { public GenderRowChangeEvent(GenderRow row, global::System.Data.DataRowAction action) : base(row, action) { } }
        public delegate void GlobalConstantsRowChangeEventHandler(object sender, GlobalConstantsRowChangeEvent e);
        public class GlobalConstantsRowChangeEvent : RowChangeEvent<GlobalConstantsRow> { public GlobalConstantsRowChangeEvent(GlobalConstantsRow row, global::System.Data.DataRowAction action) : base(row, action) { } }
        public delegate void GroupBookingsRowChangeEventHandler(object sender, GroupBookingsRowChangeEvent e);
        public class GroupBookingsRowChangeEvent : RowChangeEvent<GroupBookingsRow> { public GroupBookingsRowChangeEvent(GroupBookingsRow row, global::System.Data.DataRowAction action) : base(row, action) { } }
        public delegate void GuestDocumentsRowChangeEventHandler(object sender, GuestDocumentsRowChangeEvent e);
        public class GuestDocumentsRowChangeEvent : RowChangeEvent<GuestDocumentsRow> { public GuestDocumentsRowChangeEvent(GuestDocumentsRow row, global::System.Data.DataRowAction action) : base(row, action) { } }
        public delegate void GuestsRowChangeEventHandler(object sender, GuestsRowChangeEvent e);
        public class GuestsRowChangeEvent : RowChangeEvent<GuestsRow> { public GuestsRowChangeEvent(GuestsRow row, global::System.Data.DataRowAction action) : base(row, action) { } }
        public delegate void PaymentTypesRowChangeEventHandler(object sender, PaymentTypesRowChangeEvent e);
        public class PaymentTypesRowChangeEvent : RowChangeEvent<PaymentTypesRow> { public PaymentTypesRowChangeEvent(PaymentTypesRow row, global::System.Data.DataRowAction action) : base(row, action) { } }
        public delegate void RateCardSeasonRatesRowChangeEventHandler(object sender, RateCardSeasonRatesRowChangeEvent e);
        public class RateCardSeasonRatesRowChangeEvent : RowChangeEvent<RateCardSeasonRatesRow> { public RateCardSeasonRatesRowChangeEvent(RateCardSeasonRatesRow row, global::System.Data.DataRowAction action) : base(row, action) { } }
        public delegate void TasksRowChangeEventHandler(object sender, TasksRowChangeEvent e);
        public class TasksRowChangeEvent : RowChangeEvent<TasksRow> { public TasksRowChangeEvent(TasksRow row, global::System.Data.DataRowAction action) : base(row, action) { } }
        public delegate void UnitAllocationsRowChangeEventHandler(object sender, UnitAllocationsRowChangeEvent e);
        public class UnitAllocationsRowChangeEvent : RowChangeEvent<UnitAllocationsRow> { public UnitAllocationsRowChangeEvent(UnitAllocationsRow row, global::System.Data.DataRowAction action) : base(row, action) { } }
        public delegate void WebBookingRejectsRowChangeEventHandler(object sender, WebBookingRejectsRowChangeEvent e);
        public class WebBookingRejectsRowChangeEvent : RowChangeEvent<WebBookingRejectsRow> { public WebBookingRejectsRowChangeEvent(WebBookingRejectsRow row, global::System.Data.DataRowAction action) : base(row, action) { } }

        public partial class WebBookingRejectsRow : global::System.Data.DataRow {
            internal WebBookingRejectsRow(global::System.Data.DataRowBuilder rb) : base(rb) { }
        }
    }
}
