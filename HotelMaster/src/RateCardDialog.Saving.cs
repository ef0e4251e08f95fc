/*
 * Saves a rate card edited in this dialog and handles the dialog's selection, closing and
 * navigation events. SaveRateCard validates the inputs, copies them onto the shared rateCard
 * entity and submits it through dataContext; a new card is first marked unarchived and queued for
 * insert. On a change conflict, each conflict is resolved in favour of the local edits and the
 * submit is retried; failures are reported in message boxes. Every path that closes the dialog
 * reports to servantCallback and disposes the form. The four season combo boxes are rebuilt
 * together so that no box offers a code currently shown in one of the other three.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;

namespace HotelMaster
{
    public partial class RateCardDialog : Form
    {
        /// <summary>
        /// Copies the chosen unit type, rate code and every charge box onto rateCard, wrapping each
        /// value in a nullable so that none of these fields is left null. Nothing is saved here;
        /// SaveRateCard calls this only after ValidateInputs succeeds.
        /// </summary>
        private void CopyInputsToRateCard()
        {
            this.rateCard.UnitType = selectedUnitType;
            this.rateCard.RateCode = selectedRateCode;
            this.rateCard.WeekNightCharge = new decimal?(RateCodeListDialog.GetDecimalValue(weekNightChargeBox, 434, 505));
            this.rateCard.WkndNightCharge = new decimal?(RateCodeListDialog.GetDecimalValue(weekendNightChargeBox, 711, 652));
            this.rateCard.ExtraAdultNightCharge = new decimal?(RateCodeListDialog.GetDecimalValue(extraAdultNightChargeBox, 676, 751));
            this.rateCard.ExtraChildNightCharge = new decimal?(RateCodeListDialog.GetDecimalValue(extraChildNightChargeBox, 327, 268));
            this.rateCard.SingleOccNightAdj = new decimal?(RateCodeListDialog.GetDecimalValue(singleOccNightAdjBox, 520, 579));
            this.rateCard.WeeklyCharge = new decimal?(RateCodeListDialog.GetDecimalValue(weeklyChargeBox, 193, 138));
            this.rateCard.MonthlyCharge = new decimal?(RateCodeListDialog.GetDecimalValue(monthlyChargeBox, 304, 379));
            this.rateCard.FixedCharge = new decimal?(RateCodeListDialog.GetDecimalValue(fixedChargeBox, 284, 343));
            this.rateCard.ExtraAdultExtCharge = new decimal?(RateCodeListDialog.GetDecimalValue(extraAdultExtChargeBox, 712, 643));
            this.rateCard.ExtraChildExtCharge = new decimal?(RateCodeListDialog.GetDecimalValue(extraChildExtChargeBox, 159, 212));
            this.rateCard.SingleOccExtAdj = new decimal?(RateCodeListDialog.GetDecimalValue(singleOccExtAdjBox, 535, 604));
            // Both discount values are stored whichever radio button is checked; only the two
            // boolean flags record which kind of discount applies.
            this.rateCard.discountPerc = new bool?(this.discountPercRadioButton.Checked);
            this.rateCard.discountPercValue = new decimal?(this.discountPercValueBox.Value);
            this.rateCard.discountAmount = new bool?(this.discountAmountRadioButton.Checked);
            this.rateCard.discountAmountValue = new decimal?(this.discountAmountValueBox.Value);
        }

        /// <summary>
        /// Callback run when a child form closes. A HomeButton close passes the home request up to
        /// this dialog's own caller. Otherwise the dialog refreshes its data if the database
        /// connection check passes, and falls back to the same home path if it fails.
        /// </summary>
        private void OnServantFormClosed(ServantFormTypes formType, bool refresh, int id, string message, List<ReturnObject> results)
        {
            if (formType == ServantFormTypes.HomeButton)
            {
                // The form is disposed before the caller is told, so nothing on this form should
                // be touched after this point.
                base.Dispose();
                this.servantCallback.Invoke(ServantFormTypes.HomeButton, false, 0, WebBookingAPIsTableAdapter.DecodeString(599101069, 3), null);
                return;
            }
            if (StaticMethods.CheckDatabaseConnection(false))
            {
                this.RefreshData();
                ChargeAccountPaymentsTableAdapter.SetVisible(this, true, 188, 163);
                return;
            }
            base.Dispose();
            this.servantCallback.Invoke(ServantFormTypes.HomeButton, false, 0, WebBookingAPIsTableAdapter.DecodeString(599101069, 3), null);
        }

        /// <summary>
        /// Fills the stay length boxes from the date parts of the arrival and departure pickers, so
        /// times of day do not affect the counts. Each weeks or months result comes back as a
        /// ReturnObject whose FirstInteger holds the whole periods and whose SecondInteger holds
        /// the leftover nights.
        /// </summary>
        private void UpdateStayLengthFields()
        {
            this.numNightsTextBox.Text = StaticMethods.CalculateNumNights(this.ReservationArrivalDateTimePicker.Value.Date, this.ReservationDepartureDateTimePicker.Value.Date).ToString();
            ReturnObject returnObject = StaticMethods.CalculateNumFullWeeks(this.ReservationArrivalDateTimePicker.Value.Date, this.ReservationDepartureDateTimePicker.Value.Date);
            this.numFullWeeksTextBox.Text = returnObject.FirstInteger.ToString();
            this.weeksExtraNightsTextBox.Text = returnObject.SecondInteger.ToString();
            ReturnObject returnObject2 = StaticMethods.CalculateNumFullMonths(this.ReservationArrivalDateTimePicker.Value.Date, this.ReservationDepartureDateTimePicker.Value.Date);
            this.numFullMonthsTextBox.Text = returnObject2.FirstInteger.ToString();
            this.monthsExtraNightsTextBox.Text = returnObject2.SecondInteger.ToString();
        }

        /// <summary>
        /// Returns false when validation fails, when a new card hits an unresolvable conflict, or
        /// when the first submit throws any other exception. Returns true after a successful
        /// submit, once the list, the calculator controls and the stay total have been updated.
        /// </summary>
        private bool SaveRateCard()
        {
            if (!this.ValidateInputs())
            {
                return false;
            }
            this.CopyInputsToRateCard();
            if (this.isNewRateCard)
            {
                // A new card starts unarchived and is queued for insert. An existing card is
                // already tracked by dataContext, so its changed fields are submitted without an
                // insert.
                this.rateCard.Archived = new bool?(false);
                this.dataContext.RateCards.InsertOnSubmit(this.rateCard);
            }
            else
            {
                this.rateCard.RateCode = this.selectedRateCode;
                this.rateCard.UnitType = this.selectedUnitType;
            }
            try
            {
                // ContinueOnConflict has LINQ to SQL gather every conflicting row before it throws
                // ChangeConflictException, so the handler below can walk all of them at once.
                SubmitChanges(this.dataContext, System.Data.Linq.ConflictMode.ContinueOnConflict, 12, 39);
            }
            catch (System.Data.Linq.ChangeConflictException)
            {
                using (IEnumerator<System.Data.Linq.ObjectChangeConflict> enumerator = this.dataContext.ChangeConflicts.GetEnumerator())
                {
                    while (enumerator.MoveNext())
                    {
                        System.Data.Linq.ObjectChangeConflict objectChangeConflict = enumerator.Current;
                        try
                        {
                            // KeepChanges keeps the values edited in this dialog and takes the
                            // current database values for members this dialog did not change.
                            objectChangeConflict.Resolve(System.Data.Linq.RefreshMode.KeepChanges);
                        }
                        catch (System.InvalidOperationException)
                        {
                            // Resolve throws InvalidOperationException when a conflict cannot be
                            // settled this way. A new card is reloaded and the save fails, leaving
                            // the dialog open; an existing card is reported to the caller and the
                            // dialog is disposed.
                            if (this.isNewRateCard)
                            {
                                MessageBox.Show(ManageExtrasTasksDialog.GetString(907530134, 5), UnitAllocationDialog.DecodeString(339819022, 8), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                this.ReloadRateCard();
                                return false;
                            }
                            MessageBox.Show(UnitAllocationsTableAdapter.GetString(1324909865, 3), UnitAllocationDialog.DecodeString(339819013, 3), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            this.servantCallback.Invoke(ServantFormTypes.RateCardDialog, false, 0, WebBookingAPIsTableAdapter.DecodeString(599101068, 2), null);
                            base.Dispose();
                        }
                    }
                }
                // Retries the submit once the conflicts are resolved, this time stopping at the
                // first conflict. This call is inside the conflict handler, so the general catch
                // below does not cover it.
                SubmitChanges(this.dataContext, System.Data.Linq.ConflictMode.FailOnFirstConflict, 141, 166);
            }
            catch (Exception)
            {
                MessageBox.Show(ReservationPopUp.DecryptString(96541390, 1), UnitAllocationDialog.DecodeString(339819008, 6), MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
            this.RefreshRateCardList();
            // Clearing the flag makes a later save from this dialog update the same row instead of
            // inserting it again.
            this.isNewRateCard = false;
            TitlesTableAdapter.Ⴓ(this.stayCalculatorPanel, true, 885, 872);
            TitlesTableAdapter.Ⴓ(this.calculateTotalButton, true, 578, 607);
            // The total is worked out from the saved card's ID together with the picked dates and
            // the adult and child counts, which is why it runs only after a successful submit.
            this.stayTotalTextBox.Text = StaticMethods.CalculateStayRateTotal(this.rateCard.ID, this.ReservationArrivalDateTimePicker.Value.Date, this.ReservationDepartureDateTimePicker.Value.Date, (int)this.adultsUpDown.Value, (int)this.childrenUpDown.Value, this.dataContext).ToString();
            return true;
        }

        /// <summary>
        /// Rebuilds every season combo box except the one at index changedList (0 to 3); any other
        /// value rebuilds all four. Each rebuilt box lists every season whose Code differs from the
        /// text of the other three boxes. For example, with seasons A, B, C, D and E, box 2 showing
        /// B, box 3 showing C and box 4 showing D, box 1 is rebuilt to list A and E.
        /// updatingSeasons is set for the whole rebuild and cleared at the end.
        /// </summary>
        private void RefreshSeasonLists(int changedList)
        {
            int i;
            this.updatingSeasons = true;
            if (changedList != 0)
            {
                Season season = null;
                // The current selection is captured as a Season object before the items are
                // cleared, because its index changes once the list is rebuilt.
                if (StaticWebCommMethods.GetSelectedIndex(season1ComboBox, 68, 65) >= 0)
                {
                    // season1Options is filled in step with the combo box items, so a combo box
                    // index is also an index into this list.
                    season = this.season1Options[StaticWebCommMethods.GetSelectedIndex(season1ComboBox, 759, 754)];
                }
                GuestAccountPaymentsDialog.GetItems(season1ComboBox, 407, 442).Clear();
                this.season1Options = new List<Season>();
                for (i = 0; i < this.allSeasons.Count; i++)
                {
                    if (SecurityRow.AreDifferent(AccountTypesTableAdapter.GetText(season2ComboBox, 534, 562), this.allSeasons[i].Code, 637, 610)
                        && SecurityRow.AreDifferent(AccountTypesTableAdapter.GetText(season3ComboBox, 51, 23), this.allSeasons[i].Code, 52, 43)
                        && SecurityRow.AreDifferent(AccountTypesTableAdapter.GetText(season4ComboBox, 286, 314), this.allSeasons[i].Code, 321, 350))
                    {
                        GuestAccountPaymentsDialog.GetItems(season1ComboBox, 355, 334).Add(this.allSeasons[i].Code);
                        this.season1Options.Add(this.allSeasons[i]);
                    }
                }
                // The earlier season is selected again by its new position, so a choice that is
                // still valid survives rebuilds caused by changes in other boxes.
                if (season != null)
                {
                    PictureBoxZone.SetSelectedIndex(season1ComboBox, this.season1Options.IndexOf(season), 727, 719);
                }
            }
            if (changedList != 1)
            {
                Season season = null;
                if (StaticWebCommMethods.GetSelectedIndex(season2ComboBox, 850, 855) >= 0)
                {
                    season = this.season2Options[StaticWebCommMethods.GetSelectedIndex(season2ComboBox, 30, 27)];
                }
                GuestAccountPaymentsDialog.GetItems(season2ComboBox, 1021, 976).Clear();
                this.season2Options = new List<Season>();
                for (i = 0; i < this.allSeasons.Count; i++)
                {
                    if (SecurityRow.AreDifferent(AccountTypesTableAdapter.GetText(season1ComboBox, 116, 80), this.allSeasons[i].Code, 812, 819)
                        && SecurityRow.AreDifferent(AccountTypesTableAdapter.GetText(season3ComboBox, 348, 376), this.allSeasons[i].Code, 651, 660)
                        && SecurityRow.AreDifferent(AccountTypesTableAdapter.GetText(season4ComboBox, 222, 250), this.allSeasons[i].Code, 551, 568))
                    {
                        GuestAccountPaymentsDialog.GetItems(season2ComboBox, 501, 472).Add(this.allSeasons[i].Code);
                        this.season2Options.Add(this.allSeasons[i]);
                    }
                }
                if (season != null)
                {
                    PictureBoxZone.SetSelectedIndex(season2ComboBox, this.season2Options.IndexOf(season), 904, 912);
                }
            }
            if (changedList != 2)
            {
                Season season = null;
                if (StaticWebCommMethods.GetSelectedIndex(season3ComboBox, 252, 249) >= 0)
                {
                    season = this.season3Options[StaticWebCommMethods.GetSelectedIndex(season3ComboBox, 648, 653)];
                }
                GuestAccountPaymentsDialog.GetItems(season3ComboBox, 663, 698).Clear();
                this.season3Options = new List<Season>();
                for (i = 0; i < this.allSeasons.Count; i++)
                {
                    if (SecurityRow.AreDifferent(AccountTypesTableAdapter.GetText(season1ComboBox, 373, 337), this.allSeasons[i].Code, 177, 174)
                        && SecurityRow.AreDifferent(AccountTypesTableAdapter.GetText(season2ComboBox, 274, 310), this.allSeasons[i].Code, 353, 382)
                        && SecurityRow.AreDifferent(AccountTypesTableAdapter.GetText(season4ComboBox, 143, 171), this.allSeasons[i].Code, 342, 329))
                    {
                        GuestAccountPaymentsDialog.GetItems(season3ComboBox, 298, 263).Add(this.allSeasons[i].Code);
                        this.season3Options.Add(this.allSeasons[i]);
                    }
                }
                if (season != null)
                {
                    PictureBoxZone.SetSelectedIndex(season3ComboBox, this.season3Options.IndexOf(season), 981, 973);
                }
            }
            if (changedList != 3)
            {
                Season season2 = null;
                if (this.season4ComboBox.SelectedIndex >= 0)
                {
                    season2 = this.season4Options[this.season4ComboBox.SelectedIndex];
                }
                this.season4ComboBox.Items.Clear();
                this.season4Options = new List<Season>();
                for (i = 0; i < this.allSeasons.Count; i++)
                {
                    // Boxes rebuilt earlier in this call already show their restored selections,
                    // so the comparisons use their current text.
                    if (this.season1ComboBox.Text != this.allSeasons[i].Code && this.season2ComboBox.Text != this.allSeasons[i].Code
                        && this.season3ComboBox.Text != this.allSeasons[i].Code)
                    {
                        this.season4ComboBox.Items.Add(this.allSeasons[i].Code);
                        this.season4Options.Add(this.allSeasons[i]);
                    }
                }
                // If the earlier season is no longer offered, IndexOf returns -1, and setting
                // SelectedIndex to -1 leaves the box with no selection.
                if (season2 != null)
                {
                    this.season4ComboBox.SelectedIndex = this.season4Options.IndexOf(season2);
                }
            }
            this.updatingSeasons = false;
        }

        /// <summary>
        /// Choosing a unit type stores the matching entry from unitTypes, shows its details,
        /// reloads the rate code choices and then enables the rate code section. This makes the
        /// dialog's order unit type, then rate code, then charges. A cleared selection (index -1)
        /// is ignored, and any exception is swallowed, so a failed update leaves the section
        /// unchanged.
        /// </summary>
        private void unitTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (StaticWebCommMethods.GetSelectedIndex(unitTypeComboBox, 450, 455) >= 0)
                {
                    this.selectedUnitType = this.unitTypes[StaticWebCommMethods.GetSelectedIndex(unitTypeComboBox, 170, 175)];
                    this.ShowUnitTypeDetails();
                    this.UpdateRateCodeChoices();
                    this.rateCodeSection.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Choosing a rate code stores the matching entry from rateCodes, shows its rate code and
        /// season details and enables the charges section. As with the unit type handler, a cleared
        /// selection is ignored and exceptions are swallowed.
        /// </summary>
        private void rateCodeComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (StaticWebCommMethods.GetSelectedIndex(rateCodeComboBox, 580, 577) >= 0)
                {
                    this.selectedRateCode = this.rateCodes[StaticWebCommMethods.GetSelectedIndex(rateCodeComboBox, 890, 895)];
                    this.ShowRateCodeDetails();
                    this.ShowSeasonDetails();
                    ReservationSearchPopUp.SyncControls(this.rateCodeInfoLabel, this.rateCodeInfoPanel, 190, 237);
                    this.chargesSection.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// The dialog closes only after a successful save. On failure it stays open so the user can
        /// correct the inputs or retry.
        /// </summary>
        private void saveButton_Click(object sender, EventArgs e)
        {
            if (this.SaveRateCard())
            {
                this.servantCallback.Invoke(ServantFormTypes.RateCardDialog, false, 0, WebBookingAPIsTableAdapter.DecodeString(599101070, 0), null);
                base.Dispose();
            }
        }

        /// <summary>
        /// Closes without calling CopyInputsToRateCard or submitting, so edits made in the boxes
        /// are not copied to rateCard and no save is attempted.
        /// </summary>
        private void cancelButton_Click(object sender, EventArgs e)
        {
            this.servantCallback.Invoke(ServantFormTypes.RateCardDialog, false, 0, WebBookingAPIsTableAdapter.DecodeString(599101066, 4), null);
            base.Dispose();
        }

        /// <summary>
        /// The application's parent form is handled before this dialog reports a HomeButton close
        /// to its caller and then disposes itself.
        /// </summary>
        private void homeButton_Click(object sender, EventArgs e)
        {
            TitlesTableAdapter.Ⴓ(Globals.AppParentForm, true, 373, 360);
            this.servantCallback.Invoke(ServantFormTypes.HomeButton, false, 0, WebBookingAPIsTableAdapter.DecodeString(599101067, 5), null);
            base.Dispose();
        }
    }
}
