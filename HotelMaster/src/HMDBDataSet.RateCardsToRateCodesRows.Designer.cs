namespace HotelMaster {
    using System;
    
    
    public partial class HMDBDataSet : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class RateCardSeasonRatesRow : global::System.Data.DataRow {
            
            private HMDBDataSet.RateCardSeasonRatesDataTable tableRateCardSeasonRates;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RateCardSeasonRatesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tableRateCardSeasonRates = ((global::HotelMaster.HMDBDataSet.RateCardSeasonRatesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.tableRateCardSeasonRates.IDColumn]));
                }
                set {
                    this[this.tableRateCardSeasonRates.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RateCardID {
                get {
                    return ((int)(this[this.tableRateCardSeasonRates.RateCardIDColumn]));
                }
                set {
                    this[this.tableRateCardSeasonRates.RateCardIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int SeasonID {
                get {
                    return ((int)(this[this.tableRateCardSeasonRates.SeasonIDColumn]));
                }
                set {
                    this[this.tableRateCardSeasonRates.SeasonIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool adjustByPerc {
                get {
                    try {
                        return ((bool)(this[this.tableRateCardSeasonRates.adjustByPercColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value as Integer", e);
                    }
                }
                set {
                    this[this.tableRateCardSeasonRates.adjustByPercColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal percAdjustment {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCardSeasonRates.percAdjustmentColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.tableRateCardSeasonRates.percAdjustmentColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WeeknightRate {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCardSeasonRates.WeeknightRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.tableRateCardSeasonRates.WeeknightRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WkndNightRate {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCardSeasonRates.WkndNightRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.tableRateCardSeasonRates.WkndNightRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ExtraAdultNightRate {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCardSeasonRates.ExtraAdultNightRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.tableRateCardSeasonRates.ExtraAdultNightRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ExtraChildNightRate {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCardSeasonRates.ExtraChildNightRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.tableRateCardSeasonRates.ExtraChildNightRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SingleOccNightAdj {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCardSeasonRates.SingleOccNightAdjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.tableRateCardSeasonRates.SingleOccNightAdjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal WeeklyRate {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCardSeasonRates.WeeklyRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.tableRateCardSeasonRates.WeeklyRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal MonthlyRate {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCardSeasonRates.MonthlyRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.tableRateCardSeasonRates.MonthlyRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal FixedRate {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCardSeasonRates.FixedRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.tableRateCardSeasonRates.FixedRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ExtraAdultExtRate {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCardSeasonRates.ExtraAdultExtRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.tableRateCardSeasonRates.ExtraAdultExtRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal ExtraChildExtRate {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCardSeasonRates.ExtraChildExtRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.tableRateCardSeasonRates.ExtraChildExtRateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal SingleOccExtAdj {
                get {
                    try {
                        return ((decimal)(this[this.tableRateCardSeasonRates.SingleOccExtAdjColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.tableRateCardSeasonRates.SingleOccExtAdjColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HMDBDataSet.RateCardsRow RateCardsRow {
                get {
                    return ((HMDBDataSet.RateCardsRow)(this.GetParentRow(this.Table.ParentRelations["RateCards_RateCardSeasonRates"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["RateCards_RateCardSeasonRates"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HMDBDataSet.SeasonsRow SeasonsRow {
                get {
                    return ((HMDBDataSet.SeasonsRow)(this.GetParentRow(this.Table.ParentRelations["Seasons_RateCardSeasonRates"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["Seasons_RateCardSeasonRates"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsadjustByPercNull() {
                return this.IsNull(this.tableRateCardSeasonRates.adjustByPercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetadjustByPercNull() {
                this[this.tableRateCardSeasonRates.adjustByPercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspercAdjustmentNull() {
                return this.IsNull(this.tableRateCardSeasonRates.percAdjustmentColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpercAdjustmentNull() {
                this[this.tableRateCardSeasonRates.percAdjustmentColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeeknightRateNull() {
                return this.IsNull(this.tableRateCardSeasonRates.WeeknightRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeeknightRateNull() {
                this[this.tableRateCardSeasonRates.WeeknightRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWkndNightRateNull() {
                return this.IsNull(this.tableRateCardSeasonRates.WkndNightRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWkndNightRateNull() {
                this[this.tableRateCardSeasonRates.WkndNightRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExtraAdultNightRateNull() {
                return this.IsNull(this.tableRateCardSeasonRates.ExtraAdultNightRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExtraAdultNightRateNull() {
                this[this.tableRateCardSeasonRates.ExtraAdultNightRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExtraChildNightRateNull() {
                return this.IsNull(this.tableRateCardSeasonRates.ExtraChildNightRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExtraChildNightRateNull() {
                this[this.tableRateCardSeasonRates.ExtraChildNightRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleOccNightAdjNull() {
                return this.IsNull(this.tableRateCardSeasonRates.SingleOccNightAdjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleOccNightAdjNull() {
                this[this.tableRateCardSeasonRates.SingleOccNightAdjColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeeklyRateNull() {
                return this.IsNull(this.tableRateCardSeasonRates.WeeklyRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeeklyRateNull() {
                this[this.tableRateCardSeasonRates.WeeklyRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonthlyRateNull() {
                return this.IsNull(this.tableRateCardSeasonRates.MonthlyRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonthlyRateNull() {
                this[this.tableRateCardSeasonRates.MonthlyRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFixedRateNull() {
                return this.IsNull(this.tableRateCardSeasonRates.FixedRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFixedRateNull() {
                this[this.tableRateCardSeasonRates.FixedRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExtraAdultExtRateNull() {
                return this.IsNull(this.tableRateCardSeasonRates.ExtraAdultExtRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExtraAdultExtRateNull() {
                this[this.tableRateCardSeasonRates.ExtraAdultExtRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsExtraChildExtRateNull() {
                return this.IsNull(this.tableRateCardSeasonRates.ExtraChildExtRateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExtraChildExtRateNull() {
                this[this.tableRateCardSeasonRates.ExtraChildExtRateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleOccExtAdjNull() {
                return this.IsNull(this.tableRateCardSeasonRates.SingleOccExtAdjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleOccExtAdjNull() {
                this[this.tableRateCardSeasonRates.SingleOccExtAdjColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class RateCodesRow : global::System.Data.DataRow {
            
            private HMDBDataSet.RateCodesDataTable Ⴓ;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal RateCodesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.Ⴓ = ((global::HotelMaster.HMDBDataSet.RateCodesDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ID {
                get {
                    return ((int)(this[this.Ⴓ.IDColumn]));
                }
                set {
                    this[this.Ⴓ.IDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Code {
                get {
                    return ((string)(this[this.Ⴓ.CodeColumn]));
                }
                set {
                    this[this.Ⴓ.CodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.Ⴓ.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.Ⴓ.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool NightlyCharging {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.NightlyChargingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.Ⴓ.NightlyChargingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool WeeklyCharging {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.WeeklyChargingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.Ⴓ.WeeklyChargingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool MonthlyCharging {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.MonthlyChargingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.Ⴓ.MonthlyChargingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool FixedCharge {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.FixedChargeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.Ⴓ.FixedChargeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MinNumPersons {
                get {
                    try {
                        return ((int)(this[this.Ⴓ.MinNumPersonsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.Ⴓ.MinNumPersonsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MinNumNights {
                get {
                    try {
                        return ((int)(this[this.Ⴓ.MinNumNightsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.Ⴓ.MinNumNightsColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AvailMon {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.AvailMonColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("Error: Could not convert value", e);
                    }
                }
                set {
                    this[this.Ⴓ.AvailMonColumn] = value;
                }
            }
        }

        public partial class RateCardsRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetExtraChildExtChargeNull() {
                this[this.tableRateCards.ExtraChildExtChargeColumn] = global::System.Convert.DBNull;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSingleOccExtAdjNull() {
                return this.IsNull(this.tableRateCards.SingleOccExtAdjColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSingleOccExtAdjNull() {
                this[this.tableRateCards.SingleOccExtAdjColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsArchivedNull() {
                return this.IsNull(this.tableRateCards.ArchivedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetArchivedNull() {
                this[this.tableRateCards.ArchivedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountPercValueNull() {
                return this.IsNull(this.tableRateCards.discountPercValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountPercValueNull() {
                this[this.tableRateCards.discountPercValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountAmountValueNull() {
                return this.IsNull(this.tableRateCards.discountAmountValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountAmountValueNull() {
                this[this.tableRateCards.discountAmountValueColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountPercNull() {
                return this.IsNull(this.tableRateCards.discountPercColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountPercNull() {
                this[this.tableRateCards.discountPercColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsdiscountAmountNull() {
                return this.IsNull(this.tableRateCards.discountAmountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetdiscountAmountNull() {
                this[this.tableRateCards.discountAmountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HMDBDataSet.RateCardSeasonRatesRow[] GetRateCardSeasonRatesRows() {
                if ((this.Table.ChildRelations["RateCards_RateCardSeasonRates"] == null)) {
                    return new RateCardSeasonRatesRow[0];
                }
                else {
                    return ((HMDBDataSet.RateCardSeasonRatesRow[])(base.GetChildRows(this.Table.ChildRelations["RateCards_RateCardSeasonRates"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HMDBDataSet.TemporaryUnitAllocationRow[] GetTemporaryUnitAllocationRows() {
                if ((this.Table.ChildRelations["RateCards_RateCardsTemporaryUnitAllocation"] == null)) {
                    return new TemporaryUnitAllocationRow[0];
                }
                else {
                    return ((HMDBDataSet.TemporaryUnitAllocationRow[])(base.GetChildRows(this.Table.ChildRelations["RateCards_RateCardsTemporaryUnitAllocation"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public HMDBDataSet.UnitAllocationsRow[] GetUnitAllocationsRows() {
                if ((this.Table.ChildRelations["RateCards_UnitAllocations"] == null)) {
                    return new UnitAllocationsRow[0];
                }
                else {
                    return ((HMDBDataSet.UnitAllocationsRow[])(base.GetChildRows(this.Table.ChildRelations["RateCards_UnitAllocations"])));
                }
            }
        }
    }
}

#pragma warning restore 1591
