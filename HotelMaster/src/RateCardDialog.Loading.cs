/*
 * Fills the rate card form from the data context and switches which inputs can be edited.
 * DisableIfChecked turns on either the selection panel or the charge panels. When the charge
 * panels are on, it enables charge inputs based on the charging mode flags of currentRatePlan.
 * LoadSeasons, LoadUnitTypes and LoadRateCodes each rebuild a combo box and a list that backs it.
 * Items go into both in the same order, so a combo box position finds its entity in the matching
 * list. LoadRateCardValues copies the stored charges of currentRateCard into the inputs unless
 * isNewRecord is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;


namespace HotelMaster
{
    public partial class RateCardDialog : Form
    {
        /// <summary>
        /// Checks the charging flags in a fixed order: nightly, then weekly, then monthly. The
        /// first flag that is true decides the layout, so a plan with both nightly and weekly set
        /// gets the nightly layout. A later flag is only read when every earlier one is false. Each
        /// flag is read with .Value, so a null flag that gets reached throws
        /// InvalidOperationException.
        /// </summary>
        private void DisableIfChecked()
        {
            System.Nullable<bool> nightlyChargingaux;
            System.Nullable<bool> weeklyChargingaux;
            System.Nullable<bool> monthlyChargingaux;

            // The early return leaves the Enabled state of the individual nightly, weekly,
            // monthly, fixed and extended controls as the last call left it.
            if (selectionCheckBox.Checked)
            {
                selectionControl.Enabled = true;
                chargesControl.Enabled = false;
                chargingModeControl.Enabled = false;
                return;
            }

            selectionControl.Enabled = false;
            chargesControl.Enabled = true;
            chargingModeControl.Enabled = true;

            // Nightly mode enables only the twelve nightly controls. The weekly, monthly, fixed
            // and extended groups are all disabled.
            nightlyChargingaux = currentRatePlan.NightlyCharging;
            if (nightlyChargingaux.Value)
            {
                nightlyControl1.Enabled = true;
                nightlyControl2.Enabled = true;
                nightlyControl3.Enabled = true;
                nightlyControl4.Enabled = true;
                nightlyControl5.Enabled = true;
                nightlyControl6.Enabled = true;
                nightlyControl7.Enabled = true;
                nightlyControl8.Enabled = true;
                nightlyControl9.Enabled = true;
                nightlyControl10.Enabled = true;
                nightlyControl11.Enabled = true;
                nightlyControl12.Enabled = true;
                weeklyControl1.Enabled = false;
                weeklyControl2.Enabled = false;
                weeklyControl3.Enabled = false;
                monthlyControl1.Enabled = false;
                monthlyControl2.Enabled = false;
                monthlyControl3.Enabled = false;
                fixedControl1.Enabled = false;
                fixedControl2.Enabled = false;
                fixedControl3.Enabled = false;
                extendedControl1.Enabled = false;
                extendedControl2.Enabled = false;
                extendedControl3.Enabled = false;
                extendedControl4.Enabled = false;
                extendedControl5.Enabled = false;
                extendedControl6.Enabled = false;
                return;
            }

            // Weekly mode keeps the nightly controls on and adds the weekly and extended groups.
            // The monthly and fixed groups stay off.
            weeklyChargingaux = currentRatePlan.WeeklyCharging;
            if (weeklyChargingaux.Value)
            {
                nightlyControl1.Enabled = true;
                nightlyControl2.Enabled = true;
                nightlyControl3.Enabled = true;
                nightlyControl4.Enabled = true;
                nightlyControl5.Enabled = true;
                nightlyControl6.Enabled = true;
                nightlyControl7.Enabled = true;
                nightlyControl8.Enabled = true;
                nightlyControl9.Enabled = true;
                nightlyControl10.Enabled = true;
                nightlyControl11.Enabled = true;
                nightlyControl12.Enabled = true;
                weeklyControl1.Enabled = true;
                weeklyControl2.Enabled = true;
                weeklyControl3.Enabled = true;
                monthlyControl1.Enabled = false;
                monthlyControl2.Enabled = false;
                monthlyControl3.Enabled = false;
                fixedControl1.Enabled = false;
                fixedControl2.Enabled = false;
                fixedControl3.Enabled = false;
                extendedControl1.Enabled = true;
                extendedControl2.Enabled = true;
                extendedControl3.Enabled = true;
                extendedControl4.Enabled = true;
                extendedControl5.Enabled = true;
                extendedControl6.Enabled = true;
                return;
            }

            // For example, a plan with nightly and weekly false and monthly true ends here. That
            // enables 21 controls (12 nightly, 3 monthly, 6 extended) and disables the 3 weekly
            // and 3 fixed controls.
            monthlyChargingaux = currentRatePlan.MonthlyCharging;
            if (monthlyChargingaux.Value)
            {
                nightlyControl1.Enabled = true;
                nightlyControl2.Enabled = true;
                nightlyControl3.Enabled = true;
                nightlyControl4.Enabled = true;
                nightlyControl5.Enabled = true;
                nightlyControl6.Enabled = true;
                nightlyControl7.Enabled = true;
                nightlyControl8.Enabled = true;
                nightlyControl9.Enabled = true;
                nightlyControl10.Enabled = true;
                nightlyControl11.Enabled = true;
                nightlyControl12.Enabled = true;
                weeklyControl1.Enabled = false;
                weeklyControl2.Enabled = false;
                weeklyControl3.Enabled = false;
                monthlyControl1.Enabled = true;
                monthlyControl2.Enabled = true;
                monthlyControl3.Enabled = true;
                fixedControl1.Enabled = false;
                fixedControl2.Enabled = false;
                fixedControl3.Enabled = false;
                extendedControl1.Enabled = true;
                extendedControl2.Enabled = true;
                extendedControl3.Enabled = true;
                extendedControl4.Enabled = true;
                extendedControl5.Enabled = true;
                extendedControl6.Enabled = true;
                return;
            }

            // This is reached only when all three flags are false. It is the only path that
            // enables the fixed controls, together with the extended group.
            nightlyControl1.Enabled = false;
            nightlyControl2.Enabled = false;
            nightlyControl3.Enabled = false;
            nightlyControl4.Enabled = false;
            nightlyControl5.Enabled = false;
            nightlyControl6.Enabled = false;
            nightlyControl7.Enabled = false;
            nightlyControl8.Enabled = false;
            nightlyControl9.Enabled = false;
            nightlyControl10.Enabled = false;
            nightlyControl11.Enabled = false;
            nightlyControl12.Enabled = false;
            weeklyControl1.Enabled = false;
            weeklyControl2.Enabled = false;
            weeklyControl3.Enabled = false;
            monthlyControl1.Enabled = false;
            monthlyControl2.Enabled = false;
            monthlyControl3.Enabled = false;
            fixedControl1.Enabled = true;
            fixedControl2.Enabled = true;
            fixedControl3.Enabled = true;
            extendedControl1.Enabled = true;
            extendedControl2.Enabled = true;
            extendedControl3.Enabled = true;
            extendedControl4.Enabled = true;
            extendedControl5.Enabled = true;
            extendedControl6.Enabled = true;
        }

        /// <summary>
        /// Unlike unit types and rate codes, seasons are not filtered on an archived flag. Every
        /// season appears in all four season pickers. No selection is made afterwards, so each
        /// picker is left with no item selected after Items.Clear.
        /// </summary>
        private void LoadSeasons()
        {
            // Ordering by StartDate means position i in every picker holds the season with the
            // (i+1)th earliest start.
            IOrderedQueryable<Season> orderedSeasons = dataContext.Seasons.OrderBy(s => s.StartDate);
            seasons = orderedSeasons.ToList();
            // The option lists are replaced and the combo boxes cleared before filling. Without
            // this, a repeated call would stack duplicate entries.
            season1Options = new List<Season>();
            season2Options = new List<Season>();
            season3Options = new List<Season>();
            season4Options = new List<Season>();
            season1ComboBox.Items.Clear();
            season2ComboBox.Items.Clear();
            season3ComboBox.Items.Clear();
            season4ComboBox.Items.Clear();

            // Each pass appends the same season to all eight collections. After the loop, each
            // picker and its option list hold seasons.Count entries in matching order.
            for (int i = 0; i < seasons.Count(); i++)
            {
                season1ComboBox.Items.Add(seasons[i].Code);
                season1Options.Add(seasons[i]);
                season2ComboBox.Items.Add(seasons[i].Code);
                season2Options.Add(seasons[i]);
                season3ComboBox.Items.Add(seasons[i].Code);
                season3Options.Add(seasons[i]);
                season4ComboBox.Items.Add(seasons[i].Code);
                season4Options.Add(seasons[i]);
            }
        }

        /// <summary>
        /// A new record keeps whatever values the inputs already hold. For an existing card, every
        /// nullable field is read with .Value, so any null column throws before later fields are
        /// copied.
        /// </summary>
        private void LoadRateCardValues()
        {
            if (isNewRecord)
            {
                return;
            }

            weekNightChargeBox.Value = currentRateCard.WeekNightCharge.Value;
            weekendNightChargeBox.Value = currentRateCard.WkndNightCharge.Value;
            extraAdultNightChargeBox.Value = currentRateCard.ExtraAdultNightCharge.Value;
            extraChildNightChargeBox.Value = currentRateCard.ExtraChildNightCharge.Value;
            singleOccNightAdjBox.Value = currentRateCard.SingleOccNightAdj.Value;
            weeklyChargeBox.Value = currentRateCard.WeeklyCharge.Value;
            monthlyChargeBox.Value = currentRateCard.MonthlyCharge.Value;
            fixedChargeBox.Value = currentRateCard.FixedCharge.Value;
            extraAdultExtChargeBox.Value = currentRateCard.ExtraAdultExtCharge.Value;
            extraChildExtChargeBox.Value = currentRateCard.ExtraChildExtCharge.Value;
            singleOccExtAdjBox.Value = currentRateCard.SingleOccExtAdj.Value;
            // The two discount radio buttons are set from separate stored flags. Each one is
            // assigned in turn, and the second assignment is the one that remains.
            discountPercRadioButton.Checked = currentRateCard.discountPerc.Value;
            discountPercValueBox.Value = currentRateCard.discountPercValue.Value;
            discountAmountRadioButton.Checked = currentRateCard.discountAmount.Value;
            discountAmountValueBox.Value = currentRateCard.discountAmountValue.Value;
        }

        /// <summary>
        /// The unit types are fetched sorted by TypeName. Archived ones are dropped, and the rest
        /// feed both unitTypes and the combo box. A null Archived value throws when .Value is read.
        /// </summary>
        private void LoadUnitTypes()
        {
            unitTypeComboBox.Items.Clear();
            unitTypes = new List<UnitType>();

            IOrderedQueryable<UnitType> orderedUnitTypes = dataContext.UnitTypes.OrderBy(u => u.TypeName);
            List<UnitType> allUnitTypes = orderedUnitTypes.ToList();

            for (int i = 0; i < allUnitTypes.Count; i++)
            {
                System.Nullable<bool> archived = allUnitTypes[i].Archived;
                if (!archived.Value)
                {
                    unitTypes.Add(allUnitTypes[i]);
                }
            }

            // The fill loop walks the filtered list rather than allUnitTypes. Because of that,
            // combo box index i maps to unitTypes[i].
            for (int i = 0; i < unitTypes.Count(); i++)
            {
                unitTypeComboBox.Items.Add(unitTypes[i].TypeName);
            }

            // The guard avoids setting index 0 on an empty list, which would throw
            // ArgumentOutOfRangeException. When there are items, selecting the first raises
            // SelectedIndexChanged.
            if (unitTypeComboBox.Items.Count > 0)
            {
                unitTypeComboBox.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Works the same way as LoadUnitTypes, but for rate codes sorted by Code. Archived codes
        /// are excluded, and rateCodes stays index-aligned with rateCodeComboBox.
        /// </summary>
        private void LoadRateCodes()
        {
            rateCodeComboBox.Items.Clear();
            rateCodes = new List<RateCode>();

            IOrderedQueryable<RateCode> orderedRateCodes = dataContext.RateCodes.OrderBy(r => r.Code);
            List<RateCode> allRateCodes = orderedRateCodes.ToList();

            for (int i = 0; i < allRateCodes.Count; i++)
            {
                System.Nullable<bool> archived = allRateCodes[i].Archived;
                if (!archived.Value)
                {
                    rateCodes.Add(allRateCodes[i]);
                }
            }

            // Only non-archived codes are listed here, so a combo box position must be resolved
            // through rateCodes, not allRateCodes.
            for (int i = 0; i < rateCodes.Count(); i++)
            {
                rateCodeComboBox.Items.Add(rateCodes[i].Code);
            }

            // An empty rate code table leaves the combo box with no selection instead of throwing.
            if (rateCodeComboBox.Items.Count > 0)
            {
                rateCodeComboBox.SelectedIndex = 0;
            }
        }
    }
}
