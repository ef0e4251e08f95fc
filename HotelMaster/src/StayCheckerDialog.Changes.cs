/*
 * Manages the dialog's pending temporary unit allocations, whose IDs are kept in drl and mirrored
 * in the checked list dtf as TempUnitAllocationRow objects. defineChanges deletes the checked
 * allocations, undoChange deletes every allocation still held, and ReloadScreenContents rebuilds
 * the list and totals from drl through the data context drp. A change of the start date in
 * tcDateChanged undoes all pending allocations and reloads the screen for the new range. Leaving
 * for the main screen also undoes them before the dialog detaches from the parent form and
 * disposes itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using HotelMaster.HMDBDataSetTableAdapters;
using Application = System.Windows.Forms.Application;
using MessageBox = System.Windows.Forms.MessageBox;

namespace HotelMaster
{
    public partial class StayCheckerDialog : Form
    {
        void defineChanges()
        {
            // With nothing checked there is nothing to delete and no database round trip is made.
            if (this.dtf.CheckedObjects.Count <= 0) return;
            try
            {
                // The checked rows are copied into a new list before it is walked.
                var tempUnitAllocationRows = new ArrayList(this.dtf.CheckedObjects);
                for (var k = 0; k < tempUnitAllocationRows.Count; k++)
                {
                    var rslt = (TempUnitAllocationRow)tempUnitAllocationRows[k];
                    if (rslt == null) continue;

                    // The row is dropped from drl even when no matching database record is found,
                    // so it is gone from the next reload either way.
                    var tuaRec =
                        drp.TemporaryUnitAllocations.SingleOrDefault(unt => unt.ID == rslt.TempUnitAllocationID);
                    if (tuaRec != null)
                        drp.TemporaryUnitAllocations.DeleteOnSubmit(tuaRec);
                    drl.Remove(rslt.TempUnitAllocationID);
                }

                // ContinueOnConflict lets every deletion be tried, so all conflicts are collected
                // in ChangeConflicts before the exception is raised.
                drp.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                // Automerge database values for members that client
                // has not modified.
                foreach (ObjectChangeConflict occ in drp.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges keeps the pending deletes and takes database values for the
                        // rest; if a conflict cannot be resolved this way, the screen is rebuilt
                        // from drl instead.
                        occ.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        ReloadScreenContents();
                        return;
                    }
                }

                drp.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception)
            {
                // Any other failure only rebuilds the screen from drl, which has already lost the
                // checked IDs.
                ReloadScreenContents();
            }
        }

        void undoChange()
        {
            if (drl.Count <= 0)
                return;
            try
            {
                // Walking backwards lets RemoveAt(i) drop the current ID without shifting the ones
                // not yet visited, so drl ends empty.
                for (var i = drl.Count - 1; i >= 0; i--)
                {
                    var tuaRec =
                        drp.TemporaryUnitAllocations.SingleOrDefault(unt =>
                            unt.ID == drl[i]);
                    if (tuaRec != null)
                        drp.TemporaryUnitAllocations.DeleteOnSubmit(tuaRec);
                    drl.RemoveAt(i);
                }

                drp.SubmitChanges();
            }
            catch (ChangeConflictException)
            {
                // Automerge database values for members that client
                // has not modified.
                foreach (ObjectChangeConflict occ in drp.ChangeConflicts)
                {
                    try
                    {
                        occ.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        // This rethrow escapes the method, because the sibling catch for Exception
                        // does not handle exceptions thrown inside this catch block; callers wrap
                        // undoChange in their own try.
                        throw;
                    }
                }

                drp.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception)
            {
            }
        }

        void ReloadScreenContents()
        {
            decimal rid = 0;
            var totalAdlts = 0;
            var totalChldrn = 0;

            this.drm = new List<TempUnitAllocationRow>();
            for (var i = 0; i < drl.Count; i++)
            {
                try
                {
                    // Single throws when the ID is missing or matches more than one record, and
                    // the catch below then leaves that row out of the list and the totals. A null
                    // Adults or Children value is skipped the same way.
                    var tuaRecord =
                        drp.TemporaryUnitAllocations.Single(unt => unt.ID == drl[i]);

                    var r = new TempUnitAllocationRow();

                    var unRecord = drp.Units.Single(rm => rm.ID == tuaRecord.UnitID);

                    r.TempUnitAllocationID = tuaRecord.ID;
                    r.UnitName = unRecord.Name;
                    r.UnitType = unRecord.UnitType.TypeName;
                    r.Zone = unRecord.Zone.Name;
                    r.RateCode = drp.RateCards.Single(rc => rc.ID == tuaRecord.RateCardID).RateCode.Code;

                    r.Adults = tuaRecord.Adults.Value;
                    r.Children = tuaRecord.Children.Value;
                    r.StayCharge = StaticMethods.CalculateStayRateTotal(tuaRecord.RateCardID, tuaRecord.StartDate.Date,
                        tuaRecord.EndDate.Date, tuaRecord.Adults.Value, tuaRecord.Children.Value, drp);

                    drm.Add(r);
                    // The charge total and guest counts cover only rows that loaded, not every ID
                    // in drl.
                    rid += r.StayCharge;
                    totalAdlts += r.Adults;
                    totalChldrn += r.Children;
                }
                catch (Exception)
                {
                }
            }

            this.dtf.SetObjects(drm);

            // The currency symbol is put in front of the number pattern, so with "$" a total of
            // 1234.5 shows as "$1,234.50" and zero as "$0.00".
            this.dts.Text = rid.ToString(GlobalConstants.userCurrencySetting.CurrencySymbol + "#,###,##0.00");
            this.duj.Text = totalAdlts.ToString();
            this.dui.Text = totalChldrn.ToString();

            // dtm is enabled only while at least one allocation ID is held in drl.
            switch (drl.Count)
            {
                case > 0:
                    dtm.Enabled = true;
                    break;
                default:
                    dtm.Enabled = false;
                    break;
            }
        }

        void CloseMe(object sender, EventArgs e)
        {
            // Whether dtj is hidden depends only on whether dqz is the main form.
            switch (dqz is MainForm)
            {
                case true:
                    // main form
                    this.dtj.Visible = false;
                    break;
                default:
                    // some other screen
                    this.dtj.Visible = true;
                    break;
            }

            resetVariables();
        }

        private void returnToMainScreenToolStripMenuItem_Click(object sender, EventArgs eventArgs)
        {
            try
            {
                // Errors from undoChange, including a rethrown conflict, are swallowed so the
                // dialog still closes.
                undoChange();
            }
            catch (Exception)
            {
            }

            dqy(ServantFormTypes.HomeButton, false, 0, "", null);
            // Unhooking these handlers stops the parent form from calling back into this dialog
            // after Dispose.
            Globals.AppParentForm.FormClosing -= MakeSureServantFormsAreClosed;
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= returnToMainScreenToolStripMenuItem_Click;
            Application.DoEvents();
            Dispose();
        }

        private void tcDateChanged(object sender, EventArgs e)
        {
            try
            {
                // When drq is set, duk is forced off; otherwise it can be ticked only when the
                // start date is today.
                switch (drq)
                {
                    case true:
                        duk.Checked = false;
                        duk.Enabled = false;
                        break;
                    default:
                        if (dsd.Value.Date == DateTime.Today)
                        {
                            duk.Enabled = true;
                        }
                        else
                        {
                            duk.Checked = false;
                            duk.Enabled = false;
                        }
                        break;
                }

                // dra stops the handler after the checkbox update, before any date checks or
                // reloads.
                if (dra)
                    return;

                if (dsb.Value.Date <= dsd.Value.Date)
                {
                    // The end date is kept at least one day after the start; a start and end both
                    // on the 10th move the end to the 11th.
                    dsb.Value = dsd.Value.AddDays(1);
                }

                if (drw)
                {
                    var strtDT = dsd.Value.Date;
                    // With drx on the 1st and dry on the 5th, only starts from the 1st to the 4th
                    // pass, leaving at least one night before dry.
                    if (strtDT < drx.Date || strtDT > dry.Date.AddDays(-1))
                    {
                        MessageBox.Show(GlobalConstants.USER_MESSAGE_SELECTED_START_DATE,
                            UnitAllocationDialog.USER_MESSAGE_INVALID_DATES1, MessageBoxButtons.OK,
                            MessageBoxIcon.Stop);
                        loadAvailableUnits();
                        return;
                    }
                }

                // Allocations made for the old dates are deleted before units are loaded for the
                // new range.
                undoChange();
                loadAvailableUnits(dsd.Value.Date, dsb.Value.Date);
                resetVariables();
                resetUnitTypeAllocationsTable();
                ReloadScreenContents();
            }
            catch (Exception)
            {
            }
        }
    }
}
