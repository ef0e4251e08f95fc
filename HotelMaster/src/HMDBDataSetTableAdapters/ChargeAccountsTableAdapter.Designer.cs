namespace HotelMaster.HMDBDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    public partial class ChargeAccountsTableAdapter : TableAdapterBase {

        static ChargeAccountsTableAdapter() {
            global::HotelMaster.ReservationRow.ႣႭ();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, true)]
        public virtual int Update(bool Archived, string AccountName, string ContactName, string CompanyOrg, string Address1, string Address2, string TownCity, string RegionState, string PostcodeZIP, string Country, string ContactEmail, string ContactTelNumber, string ContactFaxNo, string Notes, global::System.Nullable<decimal> DiscountsPercentage, decimal AccountBalance, global::System.Nullable<int> GroupID, global::System.Nullable<global::System.DateTime> DateCreated, global::System.Nullable<decimal> ReservationCharges, global::System.Nullable<decimal> TotalCharges, global::System.Nullable<decimal> OtherCharges, global::System.Nullable<bool> PrioritiseDepositPayment, global::System.Nullable<bool> AutoRebalance, int Original_ID, bool Original_Archived, string Original_AccountName, string Original_ContactName, string Original_CompanyOrg, string Original_Address1, string Original_Address2, string Original_TownCity, string Original_RegionState, string Original_PostcodeZIP, string Original_Country, string Original_ContactEmail, string Original_ContactTelNumber, string Original_ContactFaxNo, global::System.Nullable<decimal> Original_DiscountsPercentage, decimal Original_AccountBalance, global::System.Nullable<int> Original_GroupID, global::System.Nullable<global::System.DateTime> Original_DateCreated, global::System.Nullable<decimal> Original_ReservationCharges, global::System.Nullable<decimal> Original_TotalCharges, global::System.Nullable<decimal> Original_OtherCharges, global::System.Nullable<bool> Original_PrioritiseDepositPayment, global::System.Nullable<bool> Original_AutoRebalance) {
            return this.Update(Archived, AccountName, ContactName, CompanyOrg, Address1, Address2, TownCity, RegionState, PostcodeZIP, Country, ContactEmail, ContactTelNumber, ContactFaxNo, Notes, DiscountsPercentage, AccountBalance, GroupID, DateCreated, ReservationCharges, TotalCharges, OtherCharges, PrioritiseDepositPayment, AutoRebalance, Original_ID, Original_Archived, Original_AccountName, Original_ContactName, Original_CompanyOrg, Original_Address1, Original_Address2, Original_TownCity, Original_RegionState, Original_PostcodeZIP, Original_Country, Original_ContactEmail, Original_ContactTelNumber, Original_ContactFaxNo, Original_DiscountsPercentage, Original_AccountBalance, Original_GroupID, Original_DateCreated, Original_ReservationCharges, Original_TotalCharges, Original_OtherCharges, Original_PrioritiseDepositPayment, Original_AutoRebalance, Original_ID);
        }

        internal static global::System.Windows.Forms.FormWindowState GetWindowState(global::System.Windows.Forms.Form form, int key, int check) {
            while (true) {
                int code = check ^ key;
                if (code == 86 || code == 87) {
                    return form.WindowState;
                }
            }
        }

        internal static void SetSelectedIndex(global::BrightIdeasSoftware.ObjectListView listView, int index, int key, int check) {
            while ((check ^ key) != 112) {
            }
            listView.SelectedIndex = index;
        }

        internal static void SetSize(global::System.Windows.Forms.ToolStripItem item, global::System.Drawing.Size size, int key, int check) {
            while ((check ^ key) != 40) {
            }
            item.Size = size;
        }

        internal static string Concat(object first, object second, int key, int check) {
            while ((check ^ key) != 19) {
            }
            return string.Concat(first, second);
        }
    }
}
#pragma warning restore 1591
