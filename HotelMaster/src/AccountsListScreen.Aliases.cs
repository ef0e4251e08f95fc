using System;
using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class AccountsListScreen : Form
    {
        private CheckBox showArchivedCheckBox { get { return isTerminatedCheckBox; } }
        private ObjectListView guestListView { get { return ctaList; } }
        private ObjectListView accountsObjectListView { get { return ctaList; } }
        private ObjectListView accountListView { get { return nnlList; } }
        private ObjectListView objectListView1 { get { return nnlList; } }
        private Button guestListButton { get { return button1; } }
        private Button accountListButton { get { return guestSearchButton; } }
        private Button guestEditButton { get { return nntxtAppendButton; } }
        private Button guestRemoveButton { get { return ctaBrowse; } }
        private Button accountEditButton { get { return ctaEntryOK; } }
        private List<GuestRecordRow> viewGuestsList { get { return filteredGuestRecordsList; } }
        private List<GuestRecordRow> viewGuestRecsList { get { return filteredGuestRecordsList; } }
        private List<ChargeAccountRow> viewChargeAccsList { get { return filteredChargeAccountsList; } }
        private ChargeAccount selectedAccount { get { return selectedChargeAccount; } set { selectedChargeAccount = value; } }

        private void LoadListViews() { PopulateLists(); }
        private void refreshList() { PopulateLists(); }
        private void RefreshGuestsListView() { PopulateLists(); }
        private void Ⴗ() { RefreshScreen(); }
        private void Ⴅ() { PopulateLists(); }

        private void AccountDisplayListView_SelectedIndexChanged(object sender, EventArgs e)
        {
            aclvAccounts_SelectionChanged(sender, e);
            AccountsListView_SelectedIndexChanged(sender, e);
        }

        private void CloseServantFormCallBack(ServantFormTypes formType, bool accepted, int option, string message, List<ReturnObject> returnObjects)
        {
            ServantFormClosedCallBack(formType, accepted, option, message, returnObjects);
        }

        private void CloseGuestRecordScreenCallBack(ServantFormTypes formType = ServantFormTypes.GuestRecordScreen, bool accepted = false, int option = 0, string message = null, List<ReturnObject> returnObjects = null)
        {
            ServantFormClosedCallBack(formType, accepted, option, message, returnObjects);
        }

        private void guestSearchPopUpClearButton_Click(object sender, EventArgs e) { editGuestFilters_Click(sender, e); }
        private void clearButton_Click(object sender, EventArgs e) { editGuestFilters_Click(sender, e); }
        private void searchPopUpNameFilter_TextChanged(object sender, EventArgs e) { searchPopUpNameFilterChange(sender, e); }
        private void toggleNameFilterTextBox(object sender, EventArgs e) { searchPopUpNameFilterChange(sender, e); }
        private void accountNumFilter_TextChanged(object sender, EventArgs e) { accountNumFilterChange(sender, e); }
        private void toggleIdFilterTextBox(object sender, EventArgs e) { accountNumFilterChange(sender, e); }
        private void searchPopUpInvRcptNumFilter_TextChanged(object sender, EventArgs e) { searchPopUpInvRcptNumFilterChange(sender, e); }
        private void toggleInvRcptNumFilterTextBox(object sender, EventArgs e) { searchPopUpInvRcptNumFilterChange(sender, e); }
        private void phoneFilterTextBox_TextChanged(object sender, EventArgs e) { togglePhoneFilterTextBox(sender, e); }
        private void searchPopUpTelFilterChange(object sender, EventArgs e) { togglePhoneFilterTextBox(sender, e); }
        private void postCodeZIPFilterTextBox_TextChanged(object sender, EventArgs e) { togglePostCodeZIPFilterTextBox(sender, e); }
        private void searchPopUpPostcodeZIPFilterChange(object sender, EventArgs e) { togglePostCodeZIPFilterTextBox(sender, e); }
        private void guestSearchPopUpCloseButton_Click(object sender, EventArgs e) { closeGuestButton_Click(sender, e); }
        private void btnCloseSearchPopUp_Click(object sender, EventArgs e) { closeGuestButton_Click(sender, e); }

        private void chargeAccSearchPopUpClearButton_Click(object sender, EventArgs e) { editChargeAccFilters_Click(sender, e); }
        private void chrgClearButton_Click(object sender, EventArgs e) { editChargeAccFilters_Click(sender, e); }
        private void chargeAccGroupIDFilter_TextChanged(object sender, EventArgs e) { filterChargeAccFiltersTextBoxes(sender, e); }
        private void searchPopUpGroupIDFilterChange(object sender, EventArgs e) { filterChargeAccFiltersTextBoxes(sender, e); }
        private void chargeAccNameFilter_TextChanged(object sender, EventArgs e) { filterChargeAccNameFilterTextBoxes(sender, e); }
        private void chrgSearchPopUpNameFilterChange(object sender, EventArgs e) { filterChargeAccNameFilterTextBoxes(sender, e); }
        private void chargeAccIDFilter_TextChanged(object sender, EventArgs e) { filterChargeAccIDFilterTextBoxes(sender, e); }
        private void chrgAccountNumFilterChange(object sender, EventArgs e) { filterChargeAccIDFilterTextBoxes(sender, e); }
        private void chargeAccSearchPopUpCloseButton_Click(object sender, EventArgs e) { closeChargeAccButton_Click(sender, e); }
        private void chrgBtnCloseSearchPopUp_Click(object sender, EventArgs e) { closeChargeAccButton_Click(sender, e); }
    }
}
