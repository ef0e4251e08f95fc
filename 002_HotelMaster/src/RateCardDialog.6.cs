using System;
using HotelMaster;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;

namespace HotelMaster
{
	public partial class RateCardDialog : Form
	{
		/// <summary>
		/// Returns false after showing a message for the first rule broken, so only one error is
		/// reported per save attempt; true means every check passed.
		/// </summary>
		private bool ValidData()
		{
			// Type and Code only need choosing for a new card; the duplicate check further down
			// reads theType and theCode whether adding or editing.
			if (Adding)
			{
				if (ameType.SelectedIndex < 0 || ameCode.SelectedIndex < 0)
				{
					MessageBox.Show(
						"Rate Card Type and Code cannot be blank.",
						"Rate Card",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error
					);
					return false;
				}
			}
			
			// Each season is compared only with the ones after it, so three passes cover every
			// pair; a blank season is skipped so several blanks do not count as duplicates.
			if (ameThisSeasonID.Text != "")
			{
				if (ameThisSeasonID.Text == ameNextSeasonID.Text
					|| ameThisSeasonID.Text == ameAdditSeasonID.Text
					|| ameThisSeasonID.Text == ameAddit2SeasonID.Text)
				{
					MessageBox.Show(
						"Season " + ameThisSeasonID.Text + " is selected more than once.",
						"Rate Card",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error
					);
					return false;
				}
			}
			
			if (ameNextSeasonID.Text != "")
			{
				if (ameNextSeasonID.Text == ameAdditSeasonID.Text
					|| ameNextSeasonID.Text == ameAddit2SeasonID.Text)
				{
					MessageBox.Show(
						"Season " + ameNextSeasonID.Text + " is selected more than once.",
						"Rate Card",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error
					);
					return false;
				}
			}
			
			if (ameAdditSeasonID.Text != "")
			{
				if (ameAdditSeasonID.Text == ameAddit2SeasonID.Text)
				{
					MessageBox.Show(
						"Season " + ameAdditSeasonID.Text + " is selected more than once.",
						"Rate Card",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error
					);
					return false;
				}
			}
			
			HMLinqSQLDataContext db = new HMLinqSQLDataContext();
			
			// Loads every rate card into memory and compares here, so the cost grows with the
			// total number of cards, not just those sharing this Type.
			var theseRateCardss = from RateCard in db.RateCards
				select RateCard;
			List<RateCard> theseRateCards = theseRateCardss.ToList();
			for (int r = 0; r < theseRateCards.Count; r++)
			{
				if (theseRateCards[r].Type == theType.ID)
				{
					if (theseRateCards[r].Code == theCode.ID)
					{
						// When editing, the card itself matches its own Type and Code, so it is
						// excluded by ID; when adding, any match is a duplicate.
						if (Adding || theseRateCards[r].ID != theCard.ID)
						{
							MessageBox.Show(
								"There already is a Rate Card with this Type and Code",
								"Rate Card",
								MessageBoxButtons.OK,
								MessageBoxIcon.Error
							);
							return false;
						}
					}
				}
			}
			return true;
		}
		
		/// <summary>
		/// Replaces the card's seasonal rates: the old rows are deleted and submitted first, then
		/// up to four new rows are inserted from the dialog and submitted together.
		/// </summary>
		private void SeasonsProcessing()
		{
			RateCardSeasonRate newThisSeasonRateCard;
			RateCardSeasonRate newNextSeasonRateCard;
			RateCardSeasonRate newAdditSeasonRateCard;
			RateCardSeasonRate newAddit2SeasonRateCard;
			
			// The deletes are submitted on their own before any inserts are queued, so a new row
			// for a season the card already had does not sit beside its old row in the same
			// submit.
			try
			{
				// Get all this Rate Card's Seasons, Mark them 'For Deletion'
				db.RateCardSeasonRates.DeleteAllOnSubmit(theseSeasonRates);
				
				// Process any changes
				db.SubmitChanges();
			}
			catch (ChangeConflictException)
			{
				// KeepChanges keeps these pending deletes and refreshes the other values from the
				// database before retrying; a second conflict on the retry is not caught here.
				foreach (ObjectChangeConflict occ in db.ChangeConflicts)
				{
					occ.Resolve(RefreshMode.KeepChanges);
				}
				db.SubmitChanges(ConflictMode.FailOnFirstConflict);
			}
			catch (Exception)
			{
			}
			
			// Create the 'This Season' record
			if (ameThisSeasonID.Text != "" && ameThisSeasonID.Text != null)
			{
				newThisSeasonRateCard = new RateCardSeasonRate();
				// SelectedIndex is used as a position in theThisSeasons, so that list must match
				// the combo box items one for one; an index of -1 would throw.
				newThisSeasonRateCard.SeasonID = theThisSeasons[ameThisSeasonID.SelectedIndex].ID;
				newThisSeasonRateCard.RateCardID = theCard.ID;
				newThisSeasonRateCard.adjustByPerc = amechkThisSeasonAdjByPerc.Checked;
				newThisSeasonRateCard.percAdjustment = ameThisSeasonPercAdjustment.Value;
				newThisSeasonRateCard.WeeknightRate = ameThisWeeknightRate.Value;
				newThisSeasonRateCard.WkndNightRate = ameThisWkndNightRate.Value;
				newThisSeasonRateCard.ExtraAdultNightRate = ameThisExtraAdultNightRate.Value;
				newThisSeasonRateCard.ExtraChildNightRate = ameThisExtraChildNightRate.Value;
				newThisSeasonRateCard.SingleOccNightAdj = ameThisSingleOccNightAdj.Value;
				newThisSeasonRateCard.WeeklyRate = ameThisWeeklyRate.Value;
				newThisSeasonRateCard.MonthlyRate = ameThisMonthlyRate.Value;
				newThisSeasonRateCard.FixedRate = ameThisFixedRate.Value;
				newThisSeasonRateCard.ExtraAdultExtRate = ameThisExtraAdultExtRate.Value;
				newThisSeasonRateCard.ExtraChildExtRate = ameThisExtraChildExtRate.Value;
				newThisSeasonRateCard.SingleOccExtAdj = ameThisSingleOccExtAdj.Value;
				db.RateCardSeasonRates.InsertOnSubmit(newThisSeasonRateCard);
			}
			
			// Create the 'Next Season' record
			if (ameNextSeasonID.Text != "" && ameNextSeasonID.Text != null)
			{
				newNextSeasonRateCard = new RateCardSeasonRate();
				newNextSeasonRateCard.SeasonID = theNextSeasons[ameNextSeasonID.SelectedIndex].ID;
				newNextSeasonRateCard.RateCardID = theCard.ID;
				newNextSeasonRateCard.adjustByPerc = ameNextSeasonAdjByPerc.Checked;
				newNextSeasonRateCard.percAdjustment = ameNextSeasonPercAdjustment.Value;
				newNextSeasonRateCard.WeeknightRate = ameNextWeeknightRate.Value;
				newNextSeasonRateCard.WkndNightRate = ameNextWkndNightRate.Value;
				newNextSeasonRateCard.ExtraAdultNightRate = ameNextExtraAdultNightRate.Value;
				newNextSeasonRateCard.ExtraChildNightRate = ameNextExtraChildNightRate.Value;
				newNextSeasonRateCard.SingleOccNightAdj = ameNextSingleOccNightAdj.Value;
				newNextSeasonRateCard.WeeklyRate = ameNextWeeklyRate.Value;
				newNextSeasonRateCard.MonthlyRate = ameNextMonthlyRate.Value;
				newNextSeasonRateCard.FixedRate = ameNextFixedRate.Value;
				newNextSeasonRateCard.ExtraAdultExtRate = ameNextExtraAdultExtRate.Value;
				newNextSeasonRateCard.ExtraChildExtRate = ameNextExtraChildExtRate.Value;
				newNextSeasonRateCard.SingleOccExtAdj = ameNextSingleOccExtAdj.Value;
				db.RateCardSeasonRates.InsertOnSubmit(newNextSeasonRateCard);
			}
			
			// Create the 'Addit Season' record
			if (ameAdditSeasonID.Text != "" && ameAdditSeasonID.Text != null)
			{
				newAdditSeasonRateCard = new RateCardSeasonRate();
				newAdditSeasonRateCard.SeasonID = theAdditSeasons[ameAdditSeasonID.SelectedIndex].ID;
				newAdditSeasonRateCard.RateCardID = theCard.ID;
				newAdditSeasonRateCard.adjustByPerc = ameAdditSeasonAdjByPerc.Checked;
				newAdditSeasonRateCard.percAdjustment = ameAdditSeasonPercAdjustment.Value;
				newAdditSeasonRateCard.WeeknightRate = ameAdditWeeknightRate.Value;
				newAdditSeasonRateCard.WkndNightRate = ameAdditWkndNightRate.Value;
				newAdditSeasonRateCard.ExtraAdultNightRate = ameAdditExtraAdultNightRate.Value;
				newAdditSeasonRateCard.ExtraChildNightRate = ameAdditExtraChildNightRate.Value;
				newAdditSeasonRateCard.SingleOccNightAdj = ameAdditSingleOccNightAdj.Value;
				newAdditSeasonRateCard.WeeklyRate = ameAdditWeeklyRate.Value;
				newAdditSeasonRateCard.MonthlyRate = ameAdditMonthlyRate.Value;
				newAdditSeasonRateCard.FixedRate = ameAdditFixedRate.Value;
				newAdditSeasonRateCard.ExtraAdultExtRate = ameAdditExtraAdultExtRate.Value;
				newAdditSeasonRateCard.ExtraChildExtRate = ameAdditExtraChildExtRate.Value;
				newAdditSeasonRateCard.SingleOccExtAdj = ameAdditSingleOccExtAdj.Value;
				db.RateCardSeasonRates.InsertOnSubmit(newAdditSeasonRateCard);
			}
			
			// Create the second 'Addit Season' record
			if (ameAddit2SeasonID.Text != "" && ameAddit2SeasonID.Text != null)
			{
				newAddit2SeasonRateCard = new RateCardSeasonRate();
				newAddit2SeasonRateCard.SeasonID = theAddit2Seasons[ameAddit2SeasonID.SelectedIndex].ID;
				newAddit2SeasonRateCard.RateCardID = theCard.ID;
				newAddit2SeasonRateCard.adjustByPerc = ameAddit2SeasonAdjByPerc.Checked;
				newAddit2SeasonRateCard.percAdjustment = ameAddit2SeasonPercAdjustment.Value;
				newAddit2SeasonRateCard.WeeknightRate = ameAddit2WeeknightRate.Value;
				newAddit2SeasonRateCard.WkndNightRate = ameAddit2WkndNightRate.Value;
				newAddit2SeasonRateCard.ExtraAdultNightRate = ameAddit2ExtraAdultNightRate.Value;
				newAddit2SeasonRateCard.ExtraChildNightRate = ameAddit2ExtraChildNightRate.Value;
				newAddit2SeasonRateCard.SingleOccNightAdj = ameAddit2SingleOccNightAdj.Value;
				newAddit2SeasonRateCard.WeeklyRate = ameAddit2WeeklyRate.Value;
				newAddit2SeasonRateCard.MonthlyRate = ameAddit2MonthlyRate.Value;
				newAddit2SeasonRateCard.FixedRate = ameAddit2FixedRate.Value;
				newAddit2SeasonRateCard.ExtraAdultExtRate = ameAddit2ExtraAdultExtRate.Value;
				newAddit2SeasonRateCard.ExtraChildExtRate = ameAddit2ExtraChildExtRate.Value;
				newAddit2SeasonRateCard.SingleOccExtAdj = ameAddit2SingleOccExtAdj.Value;
				db.RateCardSeasonRates.InsertOnSubmit(newAddit2SeasonRateCard);
			}
			
			// Everything's set, let's save! ... be nice
			try
			{
				// Try first without allowing overwriting
				db.SubmitChanges();
			}
			catch (ChangeConflictException)
			{
				// Handle conflicts
				foreach (ObjectChangeConflict occ in db.ChangeConflicts)
				{
					// Resolve can throw InvalidOperationException, for example when the row no
					// longer exists; the method then shows a message and returns without retrying
					// the submit.
					try
					{
						occ.Resolve(RefreshMode.KeepChanges);
					}
					catch (InvalidOperationException)
					{
						MessageBox.Show(
							"DebugError - continuing to next save",
							"Rate Card Season Processing",
							MessageBoxButtons.OK,
							MessageBoxIcon.Error
						);
						return;
					}
				}
				// FailOnFirstConflict makes the retry stop at the first remaining conflict, and
				// the exception from that is not caught in this method.
				db.SubmitChanges(ConflictMode.FailOnFirstConflict);
			}
			catch (Exception)
			{
				// Any other failure in the first submit ends up here; the inserts stay pending in
				// db, so a later SubmitChanges on the same context would try them again.
				MessageBox.Show(
					"DebugError - skipping this season",
					"Rate Card",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
			}
		}
	}
}
