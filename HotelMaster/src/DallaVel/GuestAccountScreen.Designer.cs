using System;
using Outlook = Microsoft.Office.Interop.Outlook;
using Microsoft.SqlServer.Management.Smo;

namespace DallaVel
{
    public partial class GuestAccountScreen
    {
        private void ႤႷ(object Ⴃ, System.EventArgs Ⴈ)
        {
            if (ehu == null)
                return;

            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                Globals.AppParentForm.DisableMenus();

                HMDBDataSetTableAdapters.ChargeAccountPaymentsTableAdapter.Ⴗ(this, false, 604, 579);
                WalkupUnitRow.Ⴍ(840, 786);

                ehw = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(Ⴐ), 0, ehu.ReservationID, 0, 0, false, false);
                StayCheckerDialog.ႭႳ(ehw, Globals.AppParentForm, 741, 671);
                RateCodeDialog.SetFormLocation(ehw, new System.Drawing.Point(0, -1000), 780, 844);

                DallaVel.HMDBDataSetTableAdapters.WebBookingAPIsTableAdapter.ႷႤ(ehw, new System.Drawing.SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 368, 273);
                ImagePopUp.Ⴈ(ehw, 649, 673);

                ehw.tabControl1.SelectedTab = ehw.paymentsTabPage;

                ehw.Location = new System.Drawing.Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            }
            catch (Exception)
            { this.Ⴍ(); }
        }


        protected override void Dispose(bool disposing)
        {
            if (disposing && (eic != null))
            {
                eic.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
