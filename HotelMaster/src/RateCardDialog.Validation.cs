/*
 * Checks and saves a rate card's seasonal rates in a Windows Forms dialog. ValidData returns false
 * on the first failed check, after showing an error box. When adding, a unit type and a rate code
 * must be chosen; no season may be picked in more than one of the four season boxes; and no other
 * stored rate card may have the same Type and Code. SeasonsProcessing replaces the card's season
 * rate rows through the shared db context. It deletes the rows in theseSeasonRates, then inserts
 * one new row for each non-blank season box, filled from that season's own group of input
 * controls.
 */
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
		/// The checks run in a fixed order and each returns at once, so the user sees only the
		/// first problem found.
		/// </summary>
		private bool ValidData()
		{
			// A blank type or code is only rejected in Adding mode; SelectedIndex is -1 when no
			// item is chosen.
			if (Adding)
			{
				if (unitTypeComboBox.SelectedIndex < 0 || rateCodeComboBox.SelectedIndex < 0)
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
			
			// Together with the next two blocks this covers all six pairs: season 1 against 2, 3
			// and 4, season 2 against 3 and 4, and season 3 against 4. Blank boxes are skipped so
			// that two empty boxes do not count as a duplicate. For example, Summer in boxes 1 and
			// 3 gives "Season Summer is selected more than once."
			if (season1ComboBox.Text != "")
			{
				if (season1ComboBox.Text == season2ComboBox.Text
					|| season1ComboBox.Text == season3ComboBox.Text
					|| season1ComboBox.Text == season4ComboBox.Text)
				{
					MessageBox.Show(
						"Season " + season1ComboBox.Text + " is selected more than once.",
						"Rate Card",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error
					);
					return false;
				}
			}
			
			if (season2ComboBox.Text != "")
			{
				if (season2ComboBox.Text == season3ComboBox.Text
					|| season2ComboBox.Text == season4ComboBox.Text)
				{
					MessageBox.Show(
						"Season " + season2ComboBox.Text + " is selected more than once.",
						"Rate Card",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error
					);
					return false;
				}
			}
			
			if (season3ComboBox.Text != "")
			{
				if (season3ComboBox.Text == season4ComboBox.Text)
				{
					MessageBox.Show(
						"Season " + season3ComboBox.Text + " is selected more than once.",
						"Rate Card",
						MessageBoxButtons.OK,
						MessageBoxIcon.Error
					);
					return false;
				}
			}
			
			// This is a new local context, separate from the db field that SeasonsProcessing
			// submits through. All rate cards are loaded into memory and scanned in a loop.
			HMLinqSQLDataContext db = new HMLinqSQLDataContext();
			
			var theseRateCardss = from RateCard in db.RateCards
				select RateCard;
			List<RateCard> theseRateCards = theseRateCardss.ToList();
			for (int r = 0; r < theseRateCards.Count; r++)
			{
				if (theseRateCards[r].Type == theType.ID)
				{
					if (theseRateCards[r].Code == theCode.ID)
					{
						// When editing, the card being edited matches its own Type and Code, so it
						// is excluded by ID. When adding, any match is a duplicate.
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
		/// The deletion of the old rows is submitted in its own batch, before any new rows are
		/// queued.
		/// </summary>
		private void SeasonsProcessing()
		{
			RateCardSeasonRate newThisSeasonRateCard;
			RateCardSeasonRate newNextSeasonRateCard;
			RateCardSeasonRate newAdditSeasonRateCard;
			RateCardSeasonRate newAddit2SeasonRateCard;
			
			try
			{
				// Get all this Rate Card's Seasons, Mark them 'For Deletion'
				db.RateCardSeasonRates.DeleteAllOnSubmit(theseSeasonRates);
				
				// Process any changes
				db.SubmitChanges();
			}
			catch (ChangeConflictException)
			{
				// On a conflict, each conflicting object keeps its local changes over the database
				// values, and the resubmit stops at the first further conflict. Any other
				// exception from this first block is swallowed, so insertion goes ahead either
				// way.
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
			if (season1ComboBox.Text != "" && season1ComboBox.Text != null)
			{
				// The season ID is taken from season1Options at the box's SelectedIndex, so that
				// list and the box items must stay in the same order.
				newThisSeasonRateCard = new RateCardSeasonRate();
				newThisSeasonRateCard.SeasonID = season1Options[season1ComboBox.SelectedIndex].ID;
				newThisSeasonRateCard.RateCardID = theCard.ID;
				newThisSeasonRateCard.adjustByPerc = bfi.Checked;
				newThisSeasonRateCard.percAdjustment = ႠႠ.Value;
				newThisSeasonRateCard.WeeknightRate = ႠႨ.Value;
				newThisSeasonRateCard.WkndNightRate = ႠႤ.Value;
				newThisSeasonRateCard.ExtraAdultNightRate = ႠႭ.Value;
				newThisSeasonRateCard.ExtraChildNightRate = ႠႰ.Value;
				newThisSeasonRateCard.SingleOccNightAdj = bgp.Value;
				newThisSeasonRateCard.WeeklyRate = ႠႷ.Value;
				newThisSeasonRateCard.MonthlyRate = bes.Value;
				newThisSeasonRateCard.FixedRate = beu.Value;
				newThisSeasonRateCard.ExtraAdultExtRate = ber.Value;
				newThisSeasonRateCard.ExtraChildExtRate = bep.Value;
				newThisSeasonRateCard.SingleOccExtAdj = bgs.Value;
				db.RateCardSeasonRates.InsertOnSubmit(newThisSeasonRateCard);
			}
			
			// Create the 'Next Season' record
			if (season2ComboBox.Text != "" && season2ComboBox.Text != null)
			{
				// Uses the same field mapping as the first season, taken from the second season's
				// controls.
				newNextSeasonRateCard = new RateCardSeasonRate();
				newNextSeasonRateCard.SeasonID = season2Options[season2ComboBox.SelectedIndex].ID;
				newNextSeasonRateCard.RateCardID = theCard.ID;
				newNextSeasonRateCard.adjustByPerc = bii.Checked;
				newNextSeasonRateCard.percAdjustment = big.Value;
				newNextSeasonRateCard.WeeknightRate = bhe.Value;
				newNextSeasonRateCard.WkndNightRate = bhc.Value;
				newNextSeasonRateCard.ExtraAdultNightRate = bhf.Value;
				newNextSeasonRateCard.ExtraChildNightRate = bhh.Value;
				newNextSeasonRateCard.SingleOccNightAdj = bgz.Value;
				newNextSeasonRateCard.WeeklyRate = bht.Value;
				newNextSeasonRateCard.MonthlyRate = bhw.Value;
				newNextSeasonRateCard.FixedRate = bhr.Value;
				newNextSeasonRateCard.ExtraAdultExtRate = bhx.Value;
				newNextSeasonRateCard.ExtraChildExtRate = bhz.Value;
				newNextSeasonRateCard.SingleOccExtAdj = bhp.Value;
				db.RateCardSeasonRates.InsertOnSubmit(newNextSeasonRateCard);
			}
			
			// Create the 'Addit Season' record
			if (season3ComboBox.Text != "" && season3ComboBox.Text != null)
			{
				// Uses the same mapping, taken from the third season's controls.
				newAdditSeasonRateCard = new RateCardSeasonRate();
				newAdditSeasonRateCard.SeasonID = season3Options[season3ComboBox.SelectedIndex].ID;
				newAdditSeasonRateCard.RateCardID = theCard.ID;
				newAdditSeasonRateCard.adjustByPerc = bkb.Checked;
				newAdditSeasonRateCard.percAdjustment = bjz.Value;
				newAdditSeasonRateCard.WeeknightRate = bjp.Value;
				newAdditSeasonRateCard.WkndNightRate = bjo.Value;
				newAdditSeasonRateCard.ExtraAdultNightRate = bjq.Value;
				newAdditSeasonRateCard.ExtraChildNightRate = bjr.Value;
				newAdditSeasonRateCard.SingleOccNightAdj = bjn.Value;
				newAdditSeasonRateCard.WeeklyRate = bjv.Value;
				newAdditSeasonRateCard.MonthlyRate = bjw.Value;
				newAdditSeasonRateCard.FixedRate = bju.Value;
				newAdditSeasonRateCard.ExtraAdultExtRate = bjx.Value;
				newAdditSeasonRateCard.ExtraChildExtRate = bjy.Value;
				newAdditSeasonRateCard.SingleOccExtAdj = bjt.Value;
				db.RateCardSeasonRates.InsertOnSubmit(newAdditSeasonRateCard);
			}
			
			// Create the second 'Addit Season' record
			if (season4ComboBox.Text != "" && season4ComboBox.Text != null)
			{
				// Uses the same mapping, taken from the fourth season's controls.
				newAddit2SeasonRateCard = new RateCardSeasonRate();
				newAddit2SeasonRateCard.SeasonID = season4Options[season4ComboBox.SelectedIndex].ID;
				newAddit2SeasonRateCard.RateCardID = theCard.ID;
				newAddit2SeasonRateCard.adjustByPerc = bkv.Checked;
				newAddit2SeasonRateCard.percAdjustment = bkt.Value;
				newAddit2SeasonRateCard.WeeknightRate = bkj.Value;
				newAddit2SeasonRateCard.WkndNightRate = bki.Value;
				newAddit2SeasonRateCard.ExtraAdultNightRate = bkk.Value;
				newAddit2SeasonRateCard.ExtraChildNightRate = bkl.Value;
				newAddit2SeasonRateCard.SingleOccNightAdj = bkh.Value;
				newAddit2SeasonRateCard.WeeklyRate = bkp.Value;
				newAddit2SeasonRateCard.MonthlyRate = bkq.Value;
				newAddit2SeasonRateCard.FixedRate = bko.Value;
				newAddit2SeasonRateCard.ExtraAdultExtRate = bkr.Value;
				newAddit2SeasonRateCard.ExtraChildExtRate = bks.Value;
				newAddit2SeasonRateCard.SingleOccExtAdj = bkn.Value;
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
					try
					{
						// If resolving fails, a message is shown and the method returns without
						// resubmitting, which leaves the queued inserts unsaved in db.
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
				db.SubmitChanges(ConflictMode.FailOnFirstConflict);
			}
			catch (Exception)
			{
				// Any other failure is reported and then rethrown with its original stack, so the
				// caller still receives the exception.
				MessageBox.Show(
					"DebugError - skipping this season",
					"Rate Card",
					MessageBoxButtons.OK,
					MessageBoxIcon.Error
				);
				throw;
			}
		}
	}
}
