namespace HotelMaster {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class HMDBDataSet : global::System.Data.DataSet {

        public partial class RateCodesRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AvailTue {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.AvailTueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'AvailTue\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.AvailTueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AvailWed {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.AvailWedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'AvailWed\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.AvailWedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AvailThu {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.AvailThuColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'AvailThu\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.AvailThuColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AvailFri {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.AvailFriColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'AvailFri\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.AvailFriColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AvailSat {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.AvailSatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'AvailSat\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.AvailSatColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AvailSun {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.AvailSunColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'AvailSun\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.AvailSunColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IncludesBreakfast {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.IncludesBreakfastColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'IncludesBreakfast\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.IncludesBreakfastColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IncludesLunch {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.IncludesLunchColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'IncludesLunch\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.IncludesLunchColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IncludesDinner {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.IncludesDinnerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'IncludesDinner\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.IncludesDinnerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool percDepReqd {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.percDepReqdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'percDepReqd\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.percDepReqdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal percDepValue {
                get {
                    try {
                        return ((decimal)(this[this.Ⴓ.percDepValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'percDepValue\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.percDepValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool fixedDepReqd {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.fixedDepReqdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'fixedDepReqd\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.fixedDepReqdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public decimal fixedDepValue {
                get {
                    try {
                        return ((decimal)(this[this.Ⴓ.fixedDepValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'fixedDepValue\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.fixedDepValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool advPaymentReqd {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.advPaymentReqdColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'advPaymentReqd\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.advPaymentReqdColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool seasonalRate {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.seasonalRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'seasonalRate\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.seasonalRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool permanentRate {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.permanentRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'permanentRate\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.permanentRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool packageRate {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.packageRateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'packageRate\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.packageRateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime packageStart {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.Ⴓ.packageStartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'packageStart\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.packageStartColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime packageEnd {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.Ⴓ.packageEndColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'packageEnd\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.packageEndColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool commisionable {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.commisionableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'commisionable\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.commisionableColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool taxExempt {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.taxExemptColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'taxExempt\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.taxExemptColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Archived {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.ArchivedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'Archived\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.ArchivedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool packageLimitedPeriod {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.packageLimitedPeriodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'packageLimitedPeriod\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.packageLimitedPeriodColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool discountApplicable {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.discountApplicableColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'discountApplicable\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.discountApplicableColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool discountAllNightsThroughout {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.discountAllNightsThroughoutColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'discountAllNightsThroughout\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.discountAllNightsThroughoutColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool discountOnce {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.discountOnceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'discountOnce\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.discountOnceColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int discountOnceNightNumValue {
                get {
                    try {
                        return ((int)(this[this.Ⴓ.discountOnceNightNumValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'discountOnceNightNumValue\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.discountOnceNightNumValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool discountThroughoutMultiples {
                get {
                    try {
                        return ((bool)(this[this.Ⴓ.discountThroughoutMultiplesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'discountThroughoutMultiples\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.discountThroughoutMultiplesColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int discountThroughoutMultiplesValue {
                get {
                    try {
                        return ((int)(this[this.Ⴓ.discountThroughoutMultiplesValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'discountThroughoutMultiplesValue\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.discountThroughoutMultiplesValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string packageExtrasNotes {
                get {
                    try {
                        return ((string)(this[this.Ⴓ.packageExtrasNotesColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'packageExtrasNotes\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.packageExtrasNotesColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MinNumWkndNights {
                get {
                    try {
                        return ((int)(this[this.Ⴓ.MinNumWkndNightsColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("\'MinNumWkndNights\' £ÄÆåô\'àÀšÄ\'ô†¬\'ÇŸŸ\'Çœÿ. \'Çš\'Ç±\'ÇŸ \'Ç¥ \'ÄÄô  \'ÄœŸ \'ÇÜ\'ÄôÄ  \'\'Դ â\'\'ÇŸœô \'\'í \'ÄÄô â ÿ\'Çœô âŸ¬\'Ç±\'Ç¥ \'Ää Ÿ\'ÇÆá.", e);
                    }
                }
                [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
                set {
                    this[this.Ⴓ.MinNumWkndNightsColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.Ⴓ.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.Ⴓ.DescriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNightlyChargingNull() {
                return this.IsNull(this.Ⴓ.NightlyChargingColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNightlyChargingNull() {
                this[this.Ⴓ.NightlyChargingColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWeeklyChargingNull() {
                return this.IsNull(this.Ⴓ.WeeklyChargingColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWeeklyChargingNull() {
                this[this.Ⴓ.WeeklyChargingColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMonthlyChargingNull() {
                return this.IsNull(this.Ⴓ.MonthlyChargingColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMonthlyChargingNull() {
                this[this.Ⴓ.MonthlyChargingColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFixedChargeNull() {
                return this.IsNull(this.Ⴓ.FixedChargeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFixedChargeNull() {
                this[this.Ⴓ.FixedChargeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinNumPersonsNull() {
                return this.IsNull(this.Ⴓ.MinNumPersonsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinNumPersonsNull() {
                this[this.Ⴓ.MinNumPersonsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinNumNightsNull() {
                return this.IsNull(this.Ⴓ.MinNumNightsColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinNumNightsNull() {
                this[this.Ⴓ.MinNumNightsColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvailMonNull() {
                return this.IsNull(this.Ⴓ.AvailMonColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvailMonNull() {
                this[this.Ⴓ.AvailMonColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvailTueNull() {
                return this.IsNull(this.Ⴓ.AvailTueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvailTueNull() {
                this[this.Ⴓ.AvailTueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvailWedNull() {
                return this.IsNull(this.Ⴓ.AvailWedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvailWedNull() {
                this[this.Ⴓ.AvailWedColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvailThuNull() {
                return this.IsNull(this.Ⴓ.AvailThuColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvailThuNull() {
                this[this.Ⴓ.AvailThuColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvailFriNull() {
                return this.IsNull(this.Ⴓ.AvailFriColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvailFriNull() {
                this[this.Ⴓ.AvailFriColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvailSatNull() {
                return this.IsNull(this.Ⴓ.AvailSatColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvailSatNull() {
                this[this.Ⴓ.AvailSatColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAvailSunNull() {
                return this.IsNull(this.Ⴓ.AvailSunColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAvailSunNull() {
                this[this.Ⴓ.AvailSunColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludesBreakfastNull() {
                return this.IsNull(this.Ⴓ.IncludesBreakfastColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludesBreakfastNull() {
                this[this.Ⴓ.IncludesBreakfastColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludesLunchNull() {
                return this.IsNull(this.Ⴓ.IncludesLunchColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludesLunchNull() {
                this[this.Ⴓ.IncludesLunchColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIncludesDinnerNull() {
                return this.IsNull(this.Ⴓ.IncludesDinnerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIncludesDinnerNull() {
                this[this.Ⴓ.IncludesDinnerColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspercDepReqdNull() {
                return this.IsNull(this.Ⴓ.percDepReqdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpercDepReqdNull() {
                this[this.Ⴓ.percDepReqdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspercDepValueNull() {
                return this.IsNull(this.Ⴓ.percDepValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpercDepValueNull() {
                this[this.Ⴓ.percDepValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfixedDepReqdNull() {
                return this.IsNull(this.Ⴓ.fixedDepReqdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfixedDepReqdNull() {
                this[this.Ⴓ.fixedDepReqdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsfixedDepValueNull() {
                return this.IsNull(this.Ⴓ.fixedDepValueColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetfixedDepValueNull() {
                this[this.Ⴓ.fixedDepValueColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsadvPaymentReqdNull() {
                return this.IsNull(this.Ⴓ.advPaymentReqdColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetadvPaymentReqdNull() {
                this[this.Ⴓ.advPaymentReqdColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsseasonalRateNull() {
                return this.IsNull(this.Ⴓ.seasonalRateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetseasonalRateNull() {
                this[this.Ⴓ.seasonalRateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspermanentRateNull() {
                return this.IsNull(this.Ⴓ.permanentRateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpermanentRateNull() {
                this[this.Ⴓ.permanentRateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspackageRateNull() {
                return this.IsNull(this.Ⴓ.packageRateColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpackageRateNull() {
                this[this.Ⴓ.packageRateColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IspackageStartNull() {
                return this.IsNull(this.Ⴓ.packageStartColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetpackageStartNull() {
                this[this.Ⴓ.packageStartColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
#pragma warning restore 1591
