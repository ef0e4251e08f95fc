namespace HotelMaster.HMDBDataSetTableAdapters {
    public partial class ChargeAccountsTableAdapter : TableAdapterBase {
        protected override void InitAdapter() {
            this.InitCommands("ChargeAccounts", "ID:i,Archived:b,AccountName:s,ContactName:s?,CompanyOrg:s?,Address1:s?,Address2:s?,TownCity:s?,RegionState:s?,PostcodeZIP:s?,Country:s?,ContactEmail:s?,ContactTelNumber:s?,ContactFaxNo:s?,Notes:s-,DiscountsPercentage:d?,AccountBalance:d,GroupID:i?,DateCreated:t?,ReservationCharges:d?,TotalCharges:d?,OtherCharges:d?,PrioritiseDepositPayment:b?,AutoRebalance:b?");
        }

        public virtual int Update(bool Archived, string AccountName, string ContactName, string CompanyOrg, string Address1, string Address2, string TownCity, string RegionState, string PostcodeZIP, string Country, string ContactEmail, string ContactTelNumber, string ContactFaxNo, string Notes, global::System.Nullable<decimal> DiscountsPercentage, decimal AccountBalance, global::System.Nullable<int> GroupID, global::System.Nullable<global::System.DateTime> DateCreated, global::System.Nullable<decimal> ReservationCharges, global::System.Nullable<decimal> TotalCharges, global::System.Nullable<decimal> OtherCharges, global::System.Nullable<bool> PrioritiseDepositPayment, global::System.Nullable<bool> AutoRebalance, int Original_ID, bool Original_Archived, string Original_AccountName, string Original_ContactName, string Original_CompanyOrg, string Original_Address1, string Original_Address2, string Original_TownCity, string Original_RegionState, string Original_PostcodeZIP, string Original_Country, string Original_ContactEmail, string Original_ContactTelNumber, string Original_ContactFaxNo, global::System.Nullable<decimal> Original_DiscountsPercentage, decimal Original_AccountBalance, global::System.Nullable<int> Original_GroupID, global::System.Nullable<global::System.DateTime> Original_DateCreated, global::System.Nullable<decimal> Original_ReservationCharges, global::System.Nullable<decimal> Original_TotalCharges, global::System.Nullable<decimal> Original_OtherCharges, global::System.Nullable<bool> Original_PrioritiseDepositPayment, global::System.Nullable<bool> Original_AutoRebalance, int ID) {
            return this.UpdateValues(Archived, AccountName, ContactName, CompanyOrg, Address1, Address2, TownCity, RegionState, PostcodeZIP, Country, ContactEmail, ContactTelNumber, ContactFaxNo, Notes, DiscountsPercentage, AccountBalance, GroupID, DateCreated, ReservationCharges, TotalCharges, OtherCharges, PrioritiseDepositPayment, AutoRebalance, Original_ID, Original_Archived, Original_AccountName, Original_ContactName, Original_CompanyOrg, Original_Address1, Original_Address2, Original_TownCity, Original_RegionState, Original_PostcodeZIP, Original_Country, Original_ContactEmail, Original_ContactTelNumber, Original_ContactFaxNo, Original_DiscountsPercentage, Original_AccountBalance, Original_GroupID, Original_DateCreated, Original_ReservationCharges, Original_TotalCharges, Original_OtherCharges, Original_PrioritiseDepositPayment, Original_AutoRebalance, ID);
        }

        internal static void EnsureVisible(global::System.Windows.Forms.ListView listView, int index, int key1, int key2) {
            while ((key2 ^ key1) != 112) {
            }
            listView.EnsureVisible(index);
        }

        internal static global::System.Windows.Forms.FormWindowState GetFormWindowState(global::System.Windows.Forms.Form form, int key1, int key2) {
            while (true) {
                switch (key2 ^ key1) {
                    case 86:
                        return form.WindowState;
                    case 87:
                        return form.WindowState;
                }
            }
        }
    }
}
