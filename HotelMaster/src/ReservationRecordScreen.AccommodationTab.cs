/*
 * Fills the accommodation tab for a single unit allocation with two lists: its scheduled tasks and
 * its folio charges. SetupAccommodationTasks filters the form-wide mTasksOld by allocation, builds
 * TaskRow display rows sorted by start date into objlvAccTasks, and totals their charges into
 * zoneSubTotal. SetupChargesList does the same for mAccomFolioChargeItems, applies the
 * allocation's percentage or fixed discount, then loads the sales tax boxes from account type 1.
 * Each method rebuilds its shared member lists from scratch and holds its own flag (mbSettingTasks
 * or mbChangingCharges) true until the controls are filled.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class ReservationRecordScreen : System.Windows.Forms.Form
    {

        #region Accommodation Tab Members

        // Accomm Tab Subroutines

        void SetupAccommodationTasks(UnitAllocation UnitAllocation)
        {
            Decimal SubTot = 0;

            // Raised before any control is touched and lowered only after the list and subtotal
            // are set.
            mbSettingTasks = true;

            mTasks = new List<Task>();
            mTaskRows = new List<TaskRow>();

            zoneSubTotal.Text = SubTot.ToString();

            // A cancelled reservation shows no tasks and a subtotal of 0, because mTasks stays
            // empty.
            if (mReservation.Status != ReservationStatus.Cancelled.ToString())
            {
                for (int i = 0; i < mTasksOld.Count; i++)
                {
                    // Matches by reference equality on the UnitAllocation object, so only tasks
                    // tied to this exact instance are kept.
                    if (mTasksOld[i].UnitAllocation != UnitAllocation) continue;

                    mTasks.Add(mTasksOld[i]);

                    SubTot += (Decimal)mTasksOld[i].TotalCharge;
                }
            }

            // Sorting works on a copy, so mTasks itself keeps the order of mTasksOld.
            var tempTasks = mTasks.OrderBy(Task => Task.StartDate).ToList();

            for (int i = 0; i < tempTasks.Count; i++)
            {
                TaskRow TaskRowItem = new TaskRow();

                // Task ID

                TaskRowItem.ID = tempTasks[i].ID;

                // Task Start Date and End Date
                TaskRowItem.StartDate = tempTasks[i].StartDate.Date;
                TaskRowItem.EndDate = tempTasks[i].EndDate.Date;

                // Task Name
                TaskRowItem.Type = tempTasks[i].TaskName;

                // Task Frequency
                TaskRowItem.Freq = tempTasks[i].Freq;

                // Task Daysection
                try
                {
                    // Single throws when no day section, or more than one, has this ID, and the
                    // catch then leaves DaySection at its default.
                    TaskRowItem.DaySection = mdc.DaySections.Single(DaySection => DaySection.ID == tempTasks[i].DaySectionID).SectionName;
                }
                catch (Exception e) { }

                // Task Charge & Occurences
                TaskRowItem.UnitCharge = (Decimal)tempTasks[i].UnitCharge;
                TaskRowItem.Occurences = (Int32)tempTasks[i].Occurences;

                TaskRowItem.TotalCharge = (Decimal)tempTasks[i].TotalCharge;

                // Task specify time and Time of task
                try
                {
                    if (tempTasks[i].SpecifyTime == true)
                    {
                        String Hours;
                        String Mins;

                        // Hours and minutes below 10 get a prefix from DecodeString, while values
                        // of 10 and up use their plain text.
                        if (tempTasks[i].hours < 10) Hours = HMDBDataSetTableAdapters.GlobalConstantsTableAdapter.DecodeString(-949229771, 5) + tempTasks[i].hours;
                        else Hours = tempTasks[i].hours.ToString();

                        if (tempTasks[i].minutes < 10) Mins = HMDBDataSetTableAdapters.GlobalConstantsTableAdapter.DecodeString(949229768, 7) + tempTasks[i].minutes;
                        else Mins = tempTasks[i].minutes.ToString();

                        // Time is only set when SpecifyTime is true; otherwise it stays at its
                        // default.
                        TaskRowItem.Time = Hours + UnitTypeDialog.DecodeString(737530197, 3) + Mins;
                    }
                }
                catch (Exception e) { }


                mTaskRows.Add(TaskRowItem);
            }

            objlvAccTasks.SetObjects(mTaskRows);

            zoneSubTotal.Text = SubTot.ToString();

            mbSettingTasks = false;

        }

        void SetupChargesList(UnitAllocation UnitAllocation)
        {
            // Held true while the rows, totals and tax boxes are reset, and cleared at the end.
            mbChangingCharges = true;

            mFolioChargeRows = new List<FolioChargeRow>();

            Decimal SubTot = 0;

            zoneTotCharges.Text = SubTot.ToString();

            boxSalesTaxEdit1.Value = 0;
            boxSalesTaxEdit2.Value = 0;
            boxSalesTaxEdit3.Value = 0;
            // Stays disabled unless at least one charge for this allocation is found below.
            btnEditCharge.Enabled = false;


            for (int i = 0; i < mAccomFolioChargeItems.Count; i++)
            {
                if (mAccomFolioChargeItems[i].UnitAllocation != UnitAllocation) continue;

                FolioChargeRow ItemRow = new FolioChargeRow();

                ItemRow.ID = mAccomFolioChargeItems[i].ID;
                ItemRow.Date = mAccomFolioChargeItems[i].Date;
                ItemRow.Type = mAccomFolioChargeItems[i].AccountType.AccountTypeName;
                // The displayed charge follows the global setting: gross when amounts include
                // sales tax, net otherwise.
                if (Globals.AmountsInclSalesTax) ItemRow.Charge = (Double)mAccomFolioChargeItems[i].GrossCharge;

                else
                    ItemRow.Charge = (Double)mAccomFolioChargeItems[i].NetCharge;

                // The percentage discount is applied per row and rounded to cents away from zero,
                // so a 105.55 charge at 10% loses 10.56 and shows 94.99.
                if (UnitAllocation.DiscTypePerc == true)
                    ItemRow.Charge = (Double)((Decimal)ItemRow.Charge - Math.Round((Decimal)ItemRow.Charge * UnitAllocation.AccomDiscountPerc.Value / 100, 2, MidpointRounding.AwayFromZero));

                mFolioChargeRows.Add(ItemRow);

                SubTot = (Decimal)(SubTot + (Decimal)ItemRow.Charge);

                btnEditCharge.Enabled = true;
            }

            // OrderBy is stable, so charges on the same date keep their list order, and
            // mFolioChargeRows itself stays unsorted.
            var tempFolioChargeRows = mFolioChargeRows.OrderBy(FolioCharge => FolioCharge.Date).ToList();

            objlvAccomCharges.SetObjects(tempFolioChargeRows);

            // A fixed discount is taken once from the total, not per row, so charges of 100 and 50
            // with a 20 discount give 130.
            if (UnitAllocation.DiscTypePerc == false) SubTot = (Decimal)(SubTot - UnitAllocation.AccomDiscountAmount);

            zoneTotCharges.Text = SubTot.ToString();
            zoneDepositReqd.Text = UnitAllocation.GrossDepositReqd.ToString();

            // Tax eligibility comes from account type 1 for every allocation, not from the
            // charges' own types, and Single throws if that row is missing.
            AccountType DefaultAccType = mdc.AccountTypes.Single(AccType => AccType.ID == 1);

            // An ineligible tax box is zeroed and locked, while an eligible one shows the
            // allocation's own percentage.
            if (DefaultAccType.SalesTax1Eligible == false)
            {
                boxSalesTaxEdit1.Value = 0;
                boxSalesTaxEdit1.Enabled = false;
            }
            else
            {
                boxSalesTaxEdit1.Value = (Decimal)UnitAllocation.SalesTax1Perc;
                boxSalesTaxEdit1.Enabled = true;
            }

            if (DefaultAccType.SalesTax2Eligible == false)
            {
                boxSalesTaxEdit2.Value = 0;
                boxSalesTaxEdit2.Enabled = false;
            }
            else
            {
                boxSalesTaxEdit2.Value = (Decimal)UnitAllocation.SalesTax2Perc;
                boxSalesTaxEdit2.Enabled = true;
            }

            if (DefaultAccType.SalesTax3Eligible == false)
            {
                boxSalesTaxEdit3.Value = 0;
                boxSalesTaxEdit3.Enabled = false;
            }
            else
            {
                boxSalesTaxEdit3.Value = (Decimal)UnitAllocation.SalesTax3Perc;
                boxSalesTaxEdit3.Enabled = true;
            }

            mbChangingCharges = false;
        }

        #endregion
    }
}
