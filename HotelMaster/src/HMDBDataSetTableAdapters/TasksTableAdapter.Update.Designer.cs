namespace HotelMaster.HMDBDataSetTableAdapters {
    
    
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class TasksTableAdapter : TableAdapterBase {
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(
                    int UnitAllocationID, 
                    string TaskName, 
                    System.Nullable<int> AccountTypeID, 
                    System.Nullable<int> DaySectionID, 
                    System.DateTime StartDate, 
                    System.DateTime EndDate, 
                    string Freq, 
                    System.Nullable<int> Period, 
                    string Notes, 
                    System.Nullable<int> Occurences, 
                    System.Nullable<decimal> UnitCharge, 
                    System.Nullable<decimal> TotalCharge, 
                    System.Nullable<decimal> SalesTax1Perc, 
                    System.Nullable<decimal> SalesTax2Perc, 
                    System.Nullable<decimal> SalesTax3Perc, 
                    System.Nullable<decimal> NetCharge, 
                    System.Nullable<decimal> GrossCharge, 
                    System.Nullable<decimal> SalesTax1Amount, 
                    System.Nullable<decimal> SalesTax2Amount, 
                    System.Nullable<decimal> SalesTax3Amount, 
                    System.Nullable<bool> SpecifyTime, 
                    System.Nullable<int> hours, 
                    System.Nullable<int> minutes, 
                    int Original_ID, 
                    int Original_UnitAllocationID, 
                    string Original_TaskName, 
                    System.Nullable<int> Original_AccountTypeID, 
                    System.Nullable<int> Original_DaySectionID, 
                    System.DateTime Original_StartDate, 
                    System.DateTime Original_EndDate, 
                    string Original_Freq, 
                    System.Nullable<int> Original_Period, 
                    System.Nullable<int> Original_Occurences, 
                    System.Nullable<decimal> Original_UnitCharge, 
                    System.Nullable<decimal> Original_TotalCharge, 
                    System.Nullable<decimal> Original_SalesTax1Perc, 
                    System.Nullable<decimal> Original_SalesTax2Perc, 
                    System.Nullable<decimal> Original_SalesTax3Perc, 
                    System.Nullable<decimal> Original_NetCharge, 
                    System.Nullable<decimal> Original_GrossCharge, 
                    System.Nullable<decimal> Original_SalesTax1Amount, 
                    System.Nullable<decimal> Original_SalesTax2Amount, 
                    System.Nullable<decimal> Original_SalesTax3Amount, 
                    System.Nullable<bool> Original_SpecifyTime, 
                    System.Nullable<int> Original_hours, 
                    System.Nullable<int> Original_minutes, 
                    int ID) {
            this.Adapter.UpdateCommand.Parameters[0].Value = ((int)(UnitAllocationID));
            if ((TaskName == null)) {
                throw new global::System.ArgumentNullException("TaskName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[1].Value = ((string)(TaskName));
            }
            if ((AccountTypeID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[2].Value = ((int)(AccountTypeID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((DaySectionID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[3].Value = ((int)(DaySectionID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[4].Value = ((System.DateTime)(StartDate));
            this.Adapter.UpdateCommand.Parameters[5].Value = ((System.DateTime)(EndDate));
            if ((Freq == null)) {
                throw new global::System.ArgumentNullException("Freq");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[6].Value = ((string)(Freq));
            }
            if ((Period.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[7].Value = ((int)(Period.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((Notes == null)) {
                this.Adapter.UpdateCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.UpdateCommand.Parameters[8].Value = ((string)(Notes));
            }
            if ((Occurences.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[9].Value = ((int)(Occurences.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((UnitCharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[10].Value = ((decimal)(UnitCharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((TotalCharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[11].Value = ((decimal)(TotalCharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((SalesTax1Perc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[12].Value = ((decimal)(SalesTax1Perc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((SalesTax2Perc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[13].Value = ((decimal)(SalesTax2Perc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((SalesTax3Perc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[14].Value = ((decimal)(SalesTax3Perc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((NetCharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[15].Value = ((decimal)(NetCharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((GrossCharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[16].Value = ((decimal)(GrossCharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((SalesTax1Amount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[17].Value = ((decimal)(SalesTax1Amount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((SalesTax2Amount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[18].Value = ((decimal)(SalesTax2Amount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((SalesTax3Amount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[19].Value = ((decimal)(SalesTax3Amount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((SpecifyTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[20].Value = ((bool)(SpecifyTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((hours.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[21].Value = ((int)(hours.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((minutes.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[22].Value = ((int)(minutes.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[23].Value = ((int)(Original_ID));
            this.Adapter.UpdateCommand.Parameters[24].Value = ((int)(Original_UnitAllocationID));
            if ((Original_TaskName == null)) {
                throw new global::System.ArgumentNullException("Original_TaskName");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[25].Value = ((string)(Original_TaskName));
            }
            if ((Original_AccountTypeID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[27].Value = ((int)(Original_AccountTypeID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[26].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((Original_DaySectionID.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[29].Value = ((int)(Original_DaySectionID.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[28].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[30].Value = ((System.DateTime)(Original_StartDate));
            this.Adapter.UpdateCommand.Parameters[31].Value = ((System.DateTime)(Original_EndDate));
            if ((Original_Freq == null)) {
                throw new global::System.ArgumentNullException("Original_Freq");
            }
            else {
                this.Adapter.UpdateCommand.Parameters[32].Value = ((string)(Original_Freq));
            }
            if ((Original_Period.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[34].Value = ((int)(Original_Period.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[33].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[34].Value = global::System.DBNull.Value;
            }
            if ((Original_Occurences.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[36].Value = ((int)(Original_Occurences.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[35].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[36].Value = global::System.DBNull.Value;
            }
            if ((Original_UnitCharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[38].Value = ((decimal)(Original_UnitCharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[37].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[38].Value = global::System.DBNull.Value;
            }
            if ((Original_TotalCharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[40].Value = ((decimal)(Original_TotalCharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[39].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[40].Value = global::System.DBNull.Value;
            }
            if ((Original_SalesTax1Perc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[42].Value = ((decimal)(Original_SalesTax1Perc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[41].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[42].Value = global::System.DBNull.Value;
            }
            if ((Original_SalesTax2Perc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[44].Value = ((decimal)(Original_SalesTax2Perc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[43].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[44].Value = global::System.DBNull.Value;
            }
            if ((Original_SalesTax3Perc.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[46].Value = ((decimal)(Original_SalesTax3Perc.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[45].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[46].Value = global::System.DBNull.Value;
            }
            if ((Original_NetCharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[48].Value = ((decimal)(Original_NetCharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[47].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[48].Value = global::System.DBNull.Value;
            }
            if ((Original_GrossCharge.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[50].Value = ((decimal)(Original_GrossCharge.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[49].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[50].Value = global::System.DBNull.Value;
            }
            if ((Original_SalesTax1Amount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[52].Value = ((decimal)(Original_SalesTax1Amount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[51].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[52].Value = global::System.DBNull.Value;
            }
            if ((Original_SalesTax2Amount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[54].Value = ((decimal)(Original_SalesTax2Amount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[53].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[54].Value = global::System.DBNull.Value;
            }
            if ((Original_SalesTax3Amount.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[56].Value = ((decimal)(Original_SalesTax3Amount.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[55].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[56].Value = global::System.DBNull.Value;
            }
            if ((Original_SpecifyTime.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[58].Value = ((bool)(Original_SpecifyTime.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[57].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[58].Value = global::System.DBNull.Value;
            }
            if ((Original_hours.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[60].Value = ((int)(Original_hours.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[59].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[60].Value = global::System.DBNull.Value;
            }
            if ((Original_minutes.HasValue == true)) {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(0));
                this.Adapter.UpdateCommand.Parameters[62].Value = ((int)(Original_minutes.Value));
            }
            else {
                this.Adapter.UpdateCommand.Parameters[61].Value = ((object)(1));
                this.Adapter.UpdateCommand.Parameters[62].Value = global::System.DBNull.Value;
            }
            this.Adapter.UpdateCommand.Parameters[63].Value = ((int)(ID));
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.UpdateCommand.Connection.State;
            if (((this.Adapter.UpdateCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                this.Adapter.UpdateCommand.Connection.Open();
            }
            int returnValue;
            try {
                 returnValue = this.Adapter.UpdateCommand.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    this.Adapter.UpdateCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
