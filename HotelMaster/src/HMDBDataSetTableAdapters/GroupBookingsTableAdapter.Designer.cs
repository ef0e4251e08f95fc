namespace HotelMaster.HMDBDataSetTableAdapters
{
    public partial class GroupBookingsTableAdapter : TableAdapterBase
    {
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Insert, true)]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        public virtual int Insert(bool? Archived, string GroupName, System.DateTime? DateCreated, string ContactName, string CompanyOrg, string Address1, string Address2, string TownCity, string RegionState, string PostcodeZIP, string Country, string ContactEmail, string ContactTelNumber, string ContactFaxNo, string Notes, int? AssocGuestID, System.DateTime? FirstCheckInDate, System.DateTime? LastCheckOutDate, int? Adults, int? Children, int? NumUnits, decimal? NewResFullDiscPerc, decimal? NewResAccomDiscPerc, bool? NewResDepositToCharge, bool? NewResAccomToCharge, bool? NewResFullToCharge, int? BookingConfID, System.DateTime? BookingConfDate, string BookingAgent, string BookingAgentRef)
        {
            if ((Archived.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[0].Value = ((bool)(Archived.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((GroupName == null))
            {
                throw new global::System.ArgumentNullException("GroupName");
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[1].Value = ((string)(GroupName));
            }
            if ((DateCreated.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[2].Value = ((System.DateTime)(DateCreated.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((ContactName == null))
            {
                this.Adapter.InsertCommand.Parameters[3].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[3].Value = ((string)(ContactName));
            }
            if ((CompanyOrg == null))
            {
                this.Adapter.InsertCommand.Parameters[4].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[4].Value = ((string)(CompanyOrg));
            }
            if ((Address1 == null))
            {
                this.Adapter.InsertCommand.Parameters[5].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[5].Value = ((string)(Address1));
            }
            if ((Address2 == null))
            {
                this.Adapter.InsertCommand.Parameters[6].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[6].Value = ((string)(Address2));
            }
            if ((TownCity == null))
            {
                this.Adapter.InsertCommand.Parameters[7].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[7].Value = ((string)(TownCity));
            }
            if ((RegionState == null))
            {
                this.Adapter.InsertCommand.Parameters[8].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[8].Value = ((string)(RegionState));
            }
            if ((PostcodeZIP == null))
            {
                this.Adapter.InsertCommand.Parameters[9].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[9].Value = ((string)(PostcodeZIP));
            }
            if ((Country == null))
            {
                this.Adapter.InsertCommand.Parameters[10].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[10].Value = ((string)(Country));
            }
            if ((ContactEmail == null))
            {
                this.Adapter.InsertCommand.Parameters[11].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[11].Value = ((string)(ContactEmail));
            }
            if ((ContactTelNumber == null))
            {
                this.Adapter.InsertCommand.Parameters[12].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[12].Value = ((string)(ContactTelNumber));
            }
            if ((ContactFaxNo == null))
            {
                this.Adapter.InsertCommand.Parameters[13].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[13].Value = ((string)(ContactFaxNo));
            }
            if ((Notes == null))
            {
                this.Adapter.InsertCommand.Parameters[14].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[14].Value = ((string)(Notes));
            }
            if ((AssocGuestID.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[15].Value = ((int)(AssocGuestID.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((FirstCheckInDate.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[16].Value = ((System.DateTime)(FirstCheckInDate.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((LastCheckOutDate.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[17].Value = ((System.DateTime)(LastCheckOutDate.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[17].Value = global::System.DBNull.Value;
            }
            if ((Adults.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[18].Value = ((int)(Adults.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[18].Value = global::System.DBNull.Value;
            }
            if ((Children.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[19].Value = ((int)(Children.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[19].Value = global::System.DBNull.Value;
            }
            if ((NumUnits.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[20].Value = ((int)(NumUnits.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[20].Value = global::System.DBNull.Value;
            }
            if ((NewResFullDiscPerc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[21].Value = ((decimal)(NewResFullDiscPerc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[21].Value = global::System.DBNull.Value;
            }
            if ((NewResAccomDiscPerc.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[22].Value = ((decimal)(NewResAccomDiscPerc.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[22].Value = global::System.DBNull.Value;
            }
            if ((NewResDepositToCharge.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[23].Value = ((bool)(NewResDepositToCharge.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[23].Value = global::System.DBNull.Value;
            }
            if ((NewResAccomToCharge.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[24].Value = ((bool)(NewResAccomToCharge.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[24].Value = global::System.DBNull.Value;
            }
            if ((NewResFullToCharge.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[25].Value = ((bool)(NewResFullToCharge.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[25].Value = global::System.DBNull.Value;
            }
            if ((BookingConfID.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[26].Value = ((int)(BookingConfID.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[26].Value = global::System.DBNull.Value;
            }
            if ((BookingConfDate.HasValue == true))
            {
                this.Adapter.InsertCommand.Parameters[27].Value = ((System.DateTime)(BookingConfDate.Value));
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[27].Value = global::System.DBNull.Value;
            }
            if ((BookingAgent == null))
            {
                this.Adapter.InsertCommand.Parameters[28].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[28].Value = ((string)(BookingAgent));
            }
            if ((BookingAgentRef == null))
            {
                this.Adapter.InsertCommand.Parameters[29].Value = global::System.DBNull.Value;
            }
            else
            {
                this.Adapter.InsertCommand.Parameters[29].Value = ((string)(BookingAgentRef));
            }
            global::System.Data.ConnectionState previousConnectionState = this.Adapter.InsertCommand.Connection.State;
            if (((this.Adapter.InsertCommand.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open))
            {
                this.Adapter.InsertCommand.Connection.Open();
            }
            int returnValue;
            try
            {
                returnValue = this.Adapter.InsertCommand.ExecuteNonQuery();
            }
            finally
            {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed))
                {
                    this.Adapter.InsertCommand.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
