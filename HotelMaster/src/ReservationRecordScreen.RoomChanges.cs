/*
 * Edits a reservation's unit allocations through the form's shared LINQ to SQL context db and the
 * cached lists mRateCardChanges, mTempChanges and mFolio, which must already hold the entities
 * that the list view rows point to by ID. RoomChanges only queues edits and deletes on db, while
 * ResetTables and ReInsertDbAfterException submit what is pending. Both submitting methods first
 * submit with ContinueOnConflict, resolve each conflict by keeping local values, then retry once
 * with FailOnFirstConflict. TimeValidation returns false as soon as any cached allocation fails a
 * slot-free or rate card check for a proposed date range.
 */
using System;
using System.Collections.Generic;
using HotelMaster.HMDBDataSetTableAdapters;
using System.Windows.Forms;
using System.Data.Linq;
using BrightIdeasSoftware;
using System.Collections;

namespace HotelMaster
{
    public partial class ReservationRecordScreen : Form
    {
        /// <summary>
        /// Shortens or deletes each selected allocation against Date and submits nothing. Returns
        /// false when the user declines, an allocation cannot be found or its tasks cannot be trimmed.
        /// </summary>
        private bool RoomChanges(DateTime Date)
        {
            // With no selected rows nothing is changed and true is returned.
            if (UnitAllocationsListView.SelectedObjects.Count > 0)
            {
                System.Collections.ArrayList searchArray = new System.Collections.ArrayList(UnitAllocationsListView.SelectedObjects);

                for (int x = 0; x < searchArray.Count; x++)
                {
                    UnitAllocationRow tmpRow = (UnitAllocationRow)searchArray[x];

                    if (tmpRow != null)
                    {
                        try
                        {
                            // If no cached allocation matches the row's ID, the failure lands in
                            // the catch below, which reports the unit as missing.
                            UnitAllocation tmpAllocation = mRateCardChanges.Find(a => a.ID == tmpRow.ID);//match on charge alloc ID

                            // Date strictly inside the stay shortens the allocation; Date on or
                            // before its start, or on or after its end, deletes it instead.
                            // EndDate is compared with Date including its time of day, StartDate
                            // only by calendar day.
                            if (tmpAllocation.EndDate.Date > Date && tmpAllocation.StartDate.Date < Date.Date)
                            {
                                tmpAllocation.EndDate = Date;//changed the date on the local copy

                                // Walks back one day at a time from mChangeReservationDate to
                                // Date. Example: Date is the 10th and mChangeReservationDate the
                                // 13th, so the loop runs for the 13th, 12th and 11th and removes
                                // charges dated the 12th, 11th and 10th, the nights no longer
                                // stayed.
                                DateTime checkReservationLength = mChangeReservationDate.Date;

                                while (checkReservationLength.Date > Date)
                                {
                                    // Runs from the end of mFolio so that removing an item does
                                    // not shift indexes still to be visited.
                                    for (int y = mFolio.Count - 1; y >= 0; y--)
                                    {
                                        if (mFolio[y].UnitAllocation == tmpAllocation)
                                        {
                                            DateTime tmpTime = mFolio[y].Date;

                                            if (tmpTime.Date == checkReservationLength.Date.AddDays(-1))
                                            {
                                                // Each charge is queued for deletion and also
                                                // dropped from mFolio so the local folio matches
                                                // what will be submitted.
                                                db.AccomFolioChargeItems.DeleteOnSubmit(mFolio[y]);
                                                mFolio.Remove(mFolio[y]);
                                            }
                                        }
                                    }

                                    checkReservationLength = checkReservationLength.AddDays(-1);//get previous date
                                }

                                // Task trimming runs only after the shortened EndDate is set on
                                // the allocation.
                                StaticMethods.TrimReservationTaskList(db, mReservation, tmpAllocation);
                            }
                            else
                            {
                                // Declining stops at this row; rows handled earlier keep their
                                // local edits and queued deletes.
                                if (MessageBox.Show(StaticMethods.ConfirmDeleteLoc(), AccountTypesTableAdapter.ConflictError(), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                                {
                                    return false;
                                }

                                // Only queued; the delete reaches the database when a later
                                // SubmitChanges runs.
                                db.UnitAllocations.DeleteOnSubmit(tmpAllocation);
                            }
                        }
                        catch (Exception)
                        {
                            MessageBox.Show(UnitChangesPopUpDialog.UnitDoesNotExist(), UnitAllocationDialog.UnitChangeError(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return false;
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Deletes every selected allocation from its own table and submits at once; on a failure
        /// it shows an error and calls TransferFromDB.
        /// </summary>
        private void ResetTables()
        {
            if (UnitAllocationsListView.SelectedObjects.Count > 0)
            {
                try
                {
                    System.Collections.ArrayList searchArray = new System.Collections.ArrayList(UnitAllocationsListView.SelectedObjects);

                    for (int x = 0; x < searchArray.Count; x++)
                    {
                        UnitAllocationRow tmpRow = (UnitAllocationRow)searchArray[x];

                        if (tmpRow != null)
                        {
                            // The row's Temp flag decides whether the ID refers to mTempChanges
                            // and TemporaryUnitAllocations or to mRateCardChanges and
                            // UnitAllocations.
                            if (tmpRow.Temp)
                            {
                                db.TemporaryUnitAllocations.DeleteOnSubmit(mTempChanges.Find(a => a.ID == tmpRow.ID));
                                // The temporary entity is queued for deletion and also taken out
                                // of mTempChanges so later checks such as TimeValidation no longer
                                // see it.
                                mTempChanges.Remove(mTempChanges.Find(a => a.ID == tmpRow.ID));
                            }
                            else
                            {
                                UnitAllocation tmpAllocation = mRateCardChanges.Find(a => a.ID == tmpRow.ID);
                                db.UnitAllocations.DeleteOnSubmit(tmpAllocation);
                            }
                        }
                    }

                    // ContinueOnConflict lets every row be tried and gathers all conflicts into
                    // db.ChangeConflicts before throwing.
                    db.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
                catch (ChangeConflictException)
                {
                    foreach (ObjectChangeConflict conflict in db.ChangeConflicts)
                    {
                        try
                        {
                            // KeepChanges keeps this form's values for the conflicting members and
                            // takes the database values for the rest.
                            conflict.Resolve(RefreshMode.KeepChanges);
                        }
                        catch (InvalidOperationException)
                        {
                            MessageBox.Show(SelectPaymentMethodDialog.ConflictError(), UnitAllocationDialog.UnitChangeError(),
                            MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            TransferFromDB();
                            // Returns without the second submit once any conflict cannot be
                            // resolved.
                            return;
                        }
                    }

                    // The second submit uses FailOnFirstConflict, so a conflict that appears again
                    // is handled in the same way as the general catch.
                    try
                    {
                        db.SubmitChanges(ConflictMode.FailOnFirstConflict);
                    }
                    catch (Exception)
                    {
                        MessageBox.Show(ManageExtrasTasksDialog.SaveError(), UnitAllocationDialog.UnitChangeError(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        TransferFromDB();
                    }
                }
                catch (Exception)
                {
                    // Any other failure of the first pass, including a row with no cached match,
                    // ends here.
                    MessageBox.Show(ManageExtrasTasksDialog.SaveError(), UnitAllocationDialog.UnitChangeError(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    TransferFromDB();
                }
            }
        }
        /// <summary>
        /// Stretches every temporary allocation back to the reservation's full check-in to
        /// check-out span and submits all pending changes, returning false after showing an error
        /// if that fails.
        /// </summary>
        private bool ReInsertDbAfterException()
        {
            for (int x = 0; x < mTempChanges.Count; x++)
            {
                // Only the calendar day is kept, so any time of day on the reservation dates is
                // dropped.
                mTempChanges[x].StartDate = mReservation.CheckInDate.Date;
                mTempChanges[x].EndDate = mReservation.CheckOutDate.Date;
            }

            try
            {
                db.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict conflict in db.ChangeConflicts)
                {
                    try
                    {

                        conflict.Resolve(RefreshMode.KeepChanges);

                    }

                    catch (InvalidOperationException)
                    {
                        MessageBox.Show(UnitTypesTableAdapter.ConflictErrorDelete(), UnitAssignmentsDialog.SaveError(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Returns false on the first conflict that cannot be resolved, without
                        // retrying the submit.
                        return false;
                    }
                }

                try
                {
                    db.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show(RateCodeType.SaveError(), UnitAllocationDialog.UnitChangeError(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }
            catch (Exception)
            {
                MessageBox.Show(RateCodeType.SaveError(), UnitAllocationDialog.UnitChangeError(), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }


        /// <summary>
        /// Returns true only if the range from formStartTime to formEndTime is free and valid for
        /// every allocation in mRateCardChanges and mTempChanges.
        /// </summary>
        private bool TimeValidation(DateTime formStartTime, DateTime formEndTime)
        {
            #region Vairable Declaration

            bool dateError = false;

            #endregion

            #region Date Error Check

            // dateError is set when the range lies within the window from mOriginalReservationDate
            // to mChangeReservationDate. Example: window 10th to 15th, start 11th and end 14th
            // sets it; a start on the 9th does not.
            if (formStartTime.Date >= mOriginalReservationDate && formStartTime.Date < mChangeReservationDate
                && formEndTime.Date <= mChangeReservationDate && formEndTime.Date > mOriginalReservationDate)
            { dateError = true; }

            #endregion

            #region Check for Unit Free

            int curRow = 0;
            bool exitLoop = false;

            DateTime curStartDateTime = formStartTime.Date;
            DateTime curEndDateTime = formEndTime.Date;
            int curUnitKey;
            int curUAKey;
            while (curRow < mRateCardChanges.Count || exitLoop == true)
            {
                UnitAllocation curEntity = mRateCardChanges[curRow];
                curUnitKey = curEntity.UnitID;
                curUAKey = curEntity.ID;

                // A set dateError skips every slot check. UnitAllocation IDs go in the fifth
                // argument and temporary IDs in the sixth, with zero in the other.
                if (dateError == false && StaticMethods.CheckSlotFree(curUnitKey, curStartDateTime, curEndDateTime, db, curUAKey, 0) == false)//excludes id on the baseline record
                {
                    return false;
                }
                curRow++;
            }

            curRow = 0;
            while (curRow < mTempChanges.Count || exitLoop == true)
            {
                TemporaryUnitAllocation curEntity = mTempChanges[curRow];
                curUnitKey = curEntity.UnitID;
                curUAKey = curEntity.ID;
                if (dateError == false && StaticMethods.CheckSlotFree(curUnitKey, curStartDateTime, curEndDateTime, db, 0, curUAKey) == false)
                {
                    return false;
                }
                curRow++; 
            }
            #endregion
            #region Check for rate/booking integrity

            int checkResult = 0;
            curRow = 0;
            while (curRow < mRateCardChanges.Count || exitLoop == true)
            {
                UnitAllocation curEntity = mRateCardChanges[curRow];
                int newRateCardID = curEntity.RateCardID;
                // Adults and Children must have values; a null here throws rather than returning
                // false.
                int adultCount = curEntity.Adults.Value;
                int childCount = curEntity.Children.Value;

                checkResult = StaticMethods.BookingRateCardIntegrityCheck(newRateCardID, curStartDateTime,
                    curEndDateTime, adultCount, childCount, db);
                // Any non-zero result counts as a failure. This check runs even when dateError
                // skipped the slot checks.
                if (checkResult != 0)
                {
                    return false;
                }
                curRow++;
            }
            curRow = 0;
            while (curRow < mTempChanges.Count || exitLoop == true)
            {
                TemporaryUnitAllocation curEntity = mTempChanges[curRow];
                int newRateCardID = curEntity.RateCardID;
                int? adultCount = curEntity.Adults;
                int? childCount = curEntity.Children;

                checkResult = StaticMethods.BookingRateCardIntegrityCheck(newRateCardID, curStartDateTime,
                    curEndDateTime, adultCount.Value, childCount.Value, db);
                if (checkResult != 0)
                {
                    return false;
                }

                curRow++;
            }

            #endregion
            // Also reached with both lists empty, since every loop is then skipped.
            return true;
        }
    }
}
