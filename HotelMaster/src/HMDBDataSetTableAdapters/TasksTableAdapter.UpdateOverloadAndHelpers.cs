#pragma warning disable 1591

namespace HotelMaster.HMDBDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class TasksTableAdapter : TableAdapterBase {
        
        static TasksTableAdapter() {
            ReservationRow.Initialize();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(int UnitAllocationID, string TaskName, global::System.Nullable<int> AccountTypeID, global::System.Nullable<int> DaySectionID, System.DateTime StartDate, System.DateTime EndDate, string Freq, global::System.Nullable<int> Period, string Notes, global::System.Nullable<int> Occurences, global::System.Nullable<decimal> UnitCharge, global::System.Nullable<decimal> TotalCharge, global::System.Nullable<decimal> SalesTax1Perc, global::System.Nullable<decimal> SalesTax2Perc, global::System.Nullable<decimal> SalesTax3Perc, global::System.Nullable<decimal> NetCharge, global::System.Nullable<decimal> GrossCharge, global::System.Nullable<decimal> SalesTax1Amount, global::System.Nullable<decimal> SalesTax2Amount, global::System.Nullable<decimal> SalesTax3Amount, global::System.Nullable<bool> SpecifyTime, global::System.Nullable<int> hours, global::System.Nullable<int> minutes, int Original_ID, int Original_UnitAllocationID, string Original_TaskName, global::System.Nullable<int> Original_AccountTypeID, global::System.Nullable<int> Original_DaySectionID, System.DateTime Original_StartDate, System.DateTime Original_EndDate, string Original_Freq, global::System.Nullable<int> Original_Period, global::System.Nullable<int> Original_Occurences, global::System.Nullable<decimal> Original_UnitCharge, global::System.Nullable<decimal> Original_TotalCharge, global::System.Nullable<decimal> Original_SalesTax1Perc, global::System.Nullable<decimal> Original_SalesTax2Perc, global::System.Nullable<decimal> Original_SalesTax3Perc, global::System.Nullable<decimal> Original_NetCharge, global::System.Nullable<decimal> Original_GrossCharge, global::System.Nullable<decimal> Original_SalesTax1Amount, global::System.Nullable<decimal> Original_SalesTax2Amount, global::System.Nullable<decimal> Original_SalesTax3Amount, global::System.Nullable<bool> Original_SpecifyTime, global::System.Nullable<int> Original_hours, global::System.Nullable<int> Original_minutes) {
            int returnValue = this.Update(UnitAllocationID, TaskName, AccountTypeID, DaySectionID, StartDate, EndDate, Freq, Period, Notes, Occurences, UnitCharge, TotalCharge, SalesTax1Perc, SalesTax2Perc, SalesTax3Perc, NetCharge, GrossCharge, SalesTax1Amount, SalesTax2Amount, SalesTax3Amount, SpecifyTime, hours, minutes, Original_ID, Original_UnitAllocationID, Original_TaskName, Original_AccountTypeID, Original_DaySectionID, Original_StartDate, Original_EndDate, Original_Freq, Original_Period, Original_Occurences, Original_UnitCharge, Original_TotalCharge, Original_SalesTax1Perc, Original_SalesTax2Perc, Original_SalesTax3Perc, Original_NetCharge, Original_GrossCharge, Original_SalesTax1Amount, Original_SalesTax2Amount, Original_SalesTax3Amount, Original_SpecifyTime, Original_hours, Original_minutes, Original_ID);
            return returnValue;
        }
        
        internal static bool DecimalsDiffer(decimal first, decimal second, int keyA, int keyB) {
            while ((keyB ^ keyA) != 90) {
            }
            return first != second;
        }
        
        internal static void ApplyMouseHandler(global::System.Windows.Forms.Control control, global::System.EventHandler handler, int keyA, int keyB) {
            while (true) {
                switch (keyB ^ keyA) {
                    case 57:
                        control.DoubleClick += handler;
                        return;
                    case 58:
                        control.MouseHover += handler;
                        return;
                    case 59:
                        control.DoubleClick -= handler;
                        return;
                }
            }
        }
        
        internal static global::System.Drawing.SizeF MeasureText(global::System.Drawing.Graphics graphics, string text, global::System.Drawing.Font font, int keyA, int keyB) {
            while ((keyB ^ keyA) != 19) {
            }
            return graphics.MeasureString(text, font);
        }
        
        internal static void ShowControl(global::System.Windows.Forms.Control control, int keyA, int keyB) {
            while ((keyB ^ keyA) != 4) {
            }
            control.Show();
        }
    }
}

#pragma warning restore 1591
