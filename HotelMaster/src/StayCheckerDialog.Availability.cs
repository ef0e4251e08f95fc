/*
 * Fills the dialog's two comparison grids: unit types that can take the requested guests and still
 * have a free unit over the chosen dates, then the priced rate cards for whichever unit type is
 * selected. CheckDates rebuilds the unit type list and calls ClearRateCardSelection, so a rate
 * card choice never outlives a change of dates or guests. CheckForAvailRateCodes relies on
 * thisUnitType being set first and does nothing without it. AutoSaveAndHoldRecord writes a
 * temporary allocation for a unit and the current rate card, then republishes the whole held set
 * to the parent form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class StayCheckerDialog : Form
    {
        /// <summary>
        /// Rebuilds availUnitTypesList, allUnits, filterUnits and listedUnitTypes from scratch on
        /// each call, after clearing the selected unit type, the hold checkbox and any rate card
        /// selection.
        /// </summary>
        private void CheckDates()
        {
            thisUnitType = null;
            txtSelectedUnitType.Text = string.Empty;
            btnAcceptUnitType.Enabled = false;
            chkHoldUnit.Checked = false;
            ClearRateCardSelection();
            availUnitTypesList = new List<UnitTypesComparisonRow>();
            // Only the calendar day is used, so two picks on the same day give startDate equal to
            // endDate and produce an empty list.
            DateTime startDate = dtpStartDate.Value.Date;
            DateTime endDate = dtpEndDate.Value.Date;
            // When the range is empty or reversed, availUnitTypesList stays empty and the grid
            // below is cleared by SetObjects.
            if (startDate < endDate)
            {
                var types = from ut in dataContext.UnitTypes
                            where ut.Archived == false
                            select ut;
                List<UnitType> utList = types.ToList<UnitType>();
                List<Unit> availUnits = new List<Unit>();
                allUnits = new List<Unit>();

                filterUnits = new List<Unit>();

                listedUnitTypes = new List<UnitType>();

                for (int i = 0; i < utList.Count; i++)
                {
                    // A unit type must first pass the capacity test for the adult and child
                    // counts; only then are its free units for the range looked up, also taking in
                    // the dialog's allocation lists.
                    ReturnObject ret = StaticMethods.CheckUnitTypeSpace(utList[i].ID, (int)numAdults.Value, (int)numChildren.Value, dataContext);
                    if (ret.Boolean)
                    {
                        List<Unit> units = StaticMethods.CheckAvailableUnits(utList[i].ID, dtpStartDate.Value.Date, dtpEndDate.Value.Date, dataContext, allocationsList, tempUnitallocationsList, null);
                        // Unit types with no free unit are left out of listedUnitTypes entirely,
                        // so no row ever shows zero availability.
                        if (units.Count > 0)
                        {
                            availUnits.AddRange(units);

                            listedUnitTypes.Add(utList[i]);
                        }
                    }
                }
                var zoneSet = from z in dataContext.Zones
                              select z;
                List<Zone> zones = zoneSet.ToList<Zone>();
                // Reorders the free units by the order zones come back from the query; a unit
                // whose ZoneID matches no zone is not carried into filterUnits and so is not
                // counted below.
                for (int z = 0; z < zones.Count; z++)
                {
                    for (int i = 0; i < availUnits.Count; i++)
                    {
                        if (availUnits[i].ZoneID == zones[z].ID)
                        {
                            filterUnits.Add(availUnits[i]);
                        }
                    }
                }
                // One row per listed unit type, counting its units in filterUnits by entity
                // reference; for example a type with three free units, all in known zones, gets
                // Avail 3.
                for (int j = 0; j < listedUnitTypes.Count; j++)
                {
                    UnitTypesComparisonRow utcRow = new UnitTypesComparisonRow();
                    utcRow.ThisUnitType = listedUnitTypes[j];
                    int availUnitCount = 0;
                    for (int k = 0; k < filterUnits.Count; k++)
                    {
                        if (filterUnits[k].UnitType == listedUnitTypes[j])
                        {
                            availUnitCount++;
                        }
                    }
                    utcRow.Avail = availUnitCount;
                    availUnitTypesList.Add(utcRow);
                }
            }
            olvUnitTypesList.SetObjects(availUnitTypesList);
        }

        /// <summary>
        /// Builds the rate card rows for thisUnitType, each with its rate format, charging period
        /// and stay charge, and shows them cheapest first with zero-charge rows at the end.
        /// </summary>
        private void CheckForAvailRateCodes()
        {
            thisRateCard = null;
            txtSelectedRateCard.Text = string.Empty;
            btnAcceptRateCard.Enabled = false;
            availRateCardsList = new List<RateCardComparisonRow>();
            if (thisUnitType != null)
            {
                DateTime startDate = dtpStartDate.Value.Date;
                DateTime endDate = dtpEndDate.Value.Date;
                if (startDate < endDate)
                {
                    // Cards, their unit types and their rate codes must all be unarchived; sorting
                    // by rate code here fixes the order among cards that end up with equal
                    // charges.
                    var rcSet = from rc in dataContext.RateCards
                                where rc.Archived == false && rc.UnitType.Archived == false && rc.RateCode.Archived == false
                                orderby rc.RateCode.Code
                                select rc;
                    List<RateCard> rcList = rcSet.ToList<RateCard>();
                    availRateCards = new List<RateCard>();

                    // Go through the list of rate cards and keep those applicable for the unit type in question or for the unit type with ID 1
                    for (int i = 0; i < rcList.Count; i++)
                    {
                        if (rcList[i].UnitType == thisUnitType || rcList[i].UnitType.ID == 1)
                        {
                            availRateCards.Add(rcList[i]);
                        }
                    }
                    // Create a temporary list that will be used to display the available rate codes
                    List<RateCardComparisonRow> nonzeroList = new List<RateCardComparisonRow>();
                    // Move through the available rate codes to construct list
                    for (int i = 0; i < availRateCards.Count; i++)
                    {
                        RateCardComparisonRow rateRow = new RateCardComparisonRow();
                        rateRow.ThisRateCard = availRateCards[i];
                        // The first true flag picks the label, so a code flagged both seasonal and
                        // package is shown with the seasonal text.
                        if (availRateCards[i].RateCode.seasonalRate.Value)
                        {
                            rateRow.Format = Resources.Language.str84;
                        }
                        else if (availRateCards[i].RateCode.packageRate.Value)
                        {
                            rateRow.Format = Resources.Language.str295;
                        }
                        // Default is fixed rate.
                        else
                        {
                            rateRow.Format = Resources.Language.str20;
                        }
                        if (availRateCards[i].RateCode.WeeklyCharging.Value)
                        {
                            rateRow.ChrgPeriod = Resources.Language.str6;
                        }
                        else if (availRateCards[i].RateCode.MonthlyCharging.Value)
                        {
                            rateRow.ChrgPeriod = Resources.Language.str24;
                        }
                        else if (availRateCards[i].RateCode.FixedCharge.Value)
                        {
                            rateRow.ChrgPeriod = Resources.Language.str329;
                        }
                        // Default charging period is daily
                        else
                        {
                            rateRow.ChrgPeriod = Resources.Language.str5;
                        }
                        // A result of 0 from the integrity check is the only case where the stay
                        // total is calculated; any other result shows a fixed message instead of a
                        // figure and leaves StayChrg unassigned.
                        if (StaticMethods.BookingRateCardIntegrityCheck(availRateCards[i].ID, dtpStartDate.Value.Date, dtpEndDate.Value.Date, (int)this.numAdults.Value, (int)this.numChildren.Value, dataContext) == 0)
                        {
                            rateRow.StayChrg = StaticMethods.CalculateStayRateTotal(availRateCards[i].ID, dtpStartDate.Value.Date, dtpEndDate.Value.Date.Date, (int)this.numAdults.Value, (int)this.numChildren.Value, dataContext);
                            rateRow.DisplayChrg = rateRow.StayChrg.ToString();
                        }
                        else
                        {
                            rateRow.DisplayChrg = Resources.Language.str297;
                        }
                        nonzeroList.Add(rateRow);
                    }
                    // OrderBy is stable, so ties keep rate code order; charges 120, 0 and 80 sort
                    // to 0, 80, 120 and the split below turns that into 80, 120, 0.
                    List<RateCardComparisonRow> orderedRateCardList = nonzeroList.OrderBy(r => r.StayChrg).ToList();
                    List<RateCardComparisonRow> zeroChargeRows = new List<RateCardComparisonRow>();
                    List<RateCardComparisonRow> chargedRows = new List<RateCardComparisonRow>();
                    for (int i = 0; i < orderedRateCardList.Count; i++)
                    {
                        // Rows whose StayChrg equals zero, including rows that failed the
                        // integrity check if theirs is still zero, are moved behind every charged
                        // row.
                        if (orderedRateCardList[i].StayChrg == 0m)
                        {
                            zeroChargeRows.Add(orderedRateCardList[i]);
                        }
                        else
                        {
                            chargedRows.Add(orderedRateCardList[i]);
                        }
                    }
                    // Rate cards without a charge are listed last
                    chargedRows.AddRange(zeroChargeRows);
                    availRateCardsList = chargedRows;

                    olvRateCodeComparisonList.SetObjects(availRateCardsList);
                }
            }
        }

        /// <summary>
        /// Empties the rate card grid and disables its accept button; used when the unit type list
        /// is rebuilt so the two grids stay consistent.
        /// </summary>
        private void ClearRateCardSelection()
        {
            availRateCardsList = new List<RateCardComparisonRow>();
            thisRateCard = null;
            txtSelectedRateCard.Text = string.Empty;
            olvRateCodeComparisonList.SetObjects(availRateCardsList);
            btnAcceptRateCard.Enabled = false;
        }

        /// <summary>
        /// Returns true once the temporary allocation is saved and the held list is republished;
        /// any exception shows an error box and returns false.
        /// </summary>
        private bool AutoSaveAndHoldRecord(Unit unit, bool memOnly)
        {
            try
            {
                TemporaryUnitAllocation _tempAlloc = new TemporaryUnitAllocation();
                _tempAlloc.StartDate = dtpStartDate.Value.Date;
                _tempAlloc.EndDate = dtpEndDate.Value.Date;
                _tempAlloc.Adults = (int)this.numAdults.Value;
                _tempAlloc.Children = (int)this.numChildren.Value;
                _tempAlloc.UnitID = unit.ID;
                // If no rate card is selected, reading thisRateCard.ID throws, and the catch below
                // turns that into the error message and a false result.
                _tempAlloc.RateCardID = thisRateCard.ID;
                dataContext.TemporaryUnitAllocations.InsertOnSubmit(_tempAlloc);
                // The new allocation's ID is read only after SubmitChanges has written the row to
                // the database.
                dataContext.SubmitChanges();
                // allocsIDList keeps every allocation held by this dialog, so each call adds one
                // ID and the return list below is rebuilt from all of them.
                allocsIDList.Add(_tempAlloc.ID);
                formRes = StaticMethods.CreateReturnObjectList(dataContext, allocsIDList);
                // The parent form's held list is replaced with the rebuilt list rather than
                // appended to, so it always matches allocsIDList.
                Globals.AppParentForm.tempAllocationHeldList = formRes;
            }
            catch (Exception)
            {
                // Any failure while building, saving or publishing the hold ends up here, shown as
                // one generic error.
                MessageBox.Show(Resources.Language.str9, Resources.Language.str11, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }
    }
}
