using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ChargeAccountScreen : Form
    {
        private int savedReservationID;

        private NumericUpDown nupValue { get { return nudDiscountsPercentage; } }
        private Reservation reservation { get { return selectedReservationForFormToTaskList; } }
        private decimal oldbalance { get { return chargeAccount.AccountBalance; } }

        private void SaveListState()
        {
            savedReservationID = selectedReservationForFormToTaskList != null ? selectedReservationForFormToTaskList.ID : 0;
        }

        private void LoadChargeAccounts()
        {
            database = new HMLinqSQLDataContext();
            retrieveChargeAccountData(chargeAccount.ID);
        }

        private void PopulateListView()
        {
            paintzoned();
            FillDueReservationsTable();
            if (savedReservationID > 0)
            {
                try
                {
                    olvAllReservations.SelectedIndex = reservations.IndexOf(reservations.Find(r => r.ID == savedReservationID));
                }
                catch (Exception)
                {
                }
            }
        }

        private void RefreshScreen()
        {
            buildFormWithNewChargeAccountData();
        }

        private void HideScreen()
        {
            Visible = false;
        }

        private void RestoreScreen()
        {
            Globals.AppParentForm.EnableMenus();
            Enabled = true;
            Visible = true;
            Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
        }

        private void ChildScreenClosed(ServantFormTypes closedFormType, bool accepted, int option, string message, List<ReturnObject> returnObjects)
        {
            ServantFormClosed(closedFormType, accepted, option, message, returnObjects);
        }

        private void PrepareUpdate()
        {
            database.Refresh(RefreshMode.KeepChanges, chargeAccount);
        }

        private void AddHistory()
        {
            StaticMethods.UpdateResTotals(database, reservation);
        }

        private void ReturnToServantForm()
        {
            callBackForCloseServantForm(ServantFormTypes.ChargeAccountScreen, true, 0, "Dispose", null);
            Globals.AppParentForm.Resize -= new EventHandler(AppParentForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(Close_cChargeAccountForm);
            Dispose();
        }

        private void CloseScreen()
        {
            ReturnToServantForm();
        }
    }
}
