/*
 * Fills the rate card dialog from the data source in bbw. LoadRateCard finds the card whose ID
 * matches and stores it in bbv, with its UnitType in bca and its RateCode in bcb. If no card
 * matches, it reports this and disposes the form. LoadSeasonRates reads bbv and FillLabels reads
 * bca, so both need LoadRateCard to have found a card first. LoadSeasonRates copies up to four of
 * the card's season rates, ordered by season start date, into four groups of controls, and
 * FillLabels shows details of the unit type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster    // Begin namespace
{
    public partial class RateCardDialog : System.Windows.Forms.Form     // Begin class 
    {
        private void LoadRateCard(int RateCardID)
        {
            // Every rate card is fetched and then matched by a linear scan rather than filtered in
            // the query; the first card with a matching ID wins and the loop stops there.
            IQueryable<RateCard> tmpRC = from r in bbw.RateCards
                                         select r;
            List<RateCard> rcList = tmpRC.ToList();
            for (int i = 0; i < rcList.Count; i++)
            {
                if (rcList[i].ID != RateCardID)
                { continue; }
                bbv = rcList[i];
                this.bca = bbv.UnitType;
                this.bcb = bbv.RateCode;
                break;
            }
            // bbv is only assigned inside the loop, so if no ID matched it keeps whatever it held
            // before. When it is null, the user sees an error box, bbt is called with the same
            // StringsUtil text, and the form disposes itself.
            if (bbv == null)
            {
                MessageBox.Show(StringsUtil.S(2397), StringsUtil.S(2398), MessageBoxButtons.OK, MessageBoxIcon.Error);
                bbt(ServantFormTypes.RateCardDialog, false, 0, StringsUtil.S(2397), null);
                Dispose();
            }
        }

        private void LoadSeasonRates()
        {
            // Ordering by the season's start date decides which group of controls each season
            // fills: the earliest-starting season of this card goes into the first group.
            IOrderedQueryable<RateCardSeasonRate> rcsrTmp = from seasonRate in bbw.RateCardSeasonRates
                                                            orderby seasonRate.Season.StartDate
                                                            select seasonRate;

            List<RateCardSeasonRate> rcsrList = rcsrTmp.ToList();
            // bcm is rebuilt on each call and keeps only rows whose RateCardID equals bbv.ID, so
            // bbv must already be set.
            bcm = new List<RateCardSeasonRate>();
            for (int i = 0; i < rcsrList.Count; i++)
            {
                if (rcsrList[i].RateCardID == bbv.ID)
                {
                    bcm.Add(rcsrList[i]);
                }
            }

            // Each block runs only if bcm has enough rows. With three season rates, the first
            // three blocks fill their controls and the fourth group keeps its current values; with
            // six, the fifth and sixth rows are not shown.
            if (bcm.Count > 0)
            {
                season1ComboBox.SelectedIndex = season1Options.IndexOf(bcm[0].Season);
                // The two check boxes are set as opposites of adjustByPerc, so exactly one of them
                // ends up checked.
                bfi.Checked = bcm[0].adjustByPerc.Value;
                bfh.Checked = !bcm[0].adjustByPerc.Value;
                ႠႠ.Value = bcm[0].percAdjustment.Value;
                ႠႨ.Value = bcm[0].WeeknightRate.Value;
                ႠႤ.Value = bcm[0].WkndNightRate.Value;
                ႠႭ.Value = bcm[0].ExtraAdultNightRate.Value;
                ႠႰ.Value = bcm[0].ExtraChildNightRate.Value;
                bgp.Value = bcm[0].SingleOccNightAdj.Value;
                ႠႷ.Value = bcm[0].WeeklyRate.Value;
                bes.Value = bcm[0].MonthlyRate.Value;
                beu.Value = bcm[0].FixedRate.Value;
                ber.Value = bcm[0].ExtraAdultExtRate.Value;
                bep.Value = bcm[0].ExtraChildExtRate.Value;
                bgs.Value = bcm[0].SingleOccExtAdj.Value;
            }
            if (bcm.Count > 1)
            {
                season2ComboBox.SelectedIndex = season2Options.IndexOf(bcm[1].Season);
                bii.Checked = bcm[1].adjustByPerc.Value;
                bih.Checked = !bcm[1].adjustByPerc.Value;
                big.Value = bcm[1].percAdjustment.Value;
                bhe.Value = bcm[1].WeeknightRate.Value;
                bhc.Value = bcm[1].WkndNightRate.Value;
                bhf.Value = bcm[1].ExtraAdultNightRate.Value;
                bhh.Value = bcm[1].ExtraChildNightRate.Value;
                bgz.Value = bcm[1].SingleOccNightAdj.Value;
                bht.Value = bcm[1].WeeklyRate.Value;
                bhw.Value = bcm[1].MonthlyRate.Value;
                bhr.Value = bcm[1].FixedRate.Value;
                bhx.Value = bcm[1].ExtraAdultExtRate.Value;
                bhz.Value = bcm[1].ExtraChildExtRate.Value;
                bhp.Value = bcm[1].SingleOccExtAdj.Value;
            }
            if (bcm.Count > 2)
            {
                season3ComboBox.SelectedIndex = season3Options.IndexOf(bcm[2].Season);
                bkb.Checked = bcm[2].adjustByPerc.Value;
                bka.Checked = !bcm[2].adjustByPerc.Value;
                bjz.Value = bcm[2].percAdjustment.Value;
                bjp.Value = bcm[2].WeeknightRate.Value;
                bjo.Value = bcm[2].WkndNightRate.Value;
                bjq.Value = bcm[2].ExtraAdultNightRate.Value;
                bjr.Value = bcm[2].ExtraChildNightRate.Value;
                bjn.Value = bcm[2].SingleOccNightAdj.Value;
                bjv.Value = bcm[2].WeeklyRate.Value;
                bjw.Value = bcm[2].MonthlyRate.Value;
                bju.Value = bcm[2].FixedRate.Value;
                bjx.Value = bcm[2].ExtraAdultExtRate.Value;
                bjy.Value = bcm[2].ExtraChildExtRate.Value;
                bjt.Value = bcm[2].SingleOccExtAdj.Value;
            }
            if (bcm.Count > 3)
            {
                season4ComboBox.SelectedIndex = season4Options.IndexOf(bcm[3].Season);
                bkv.Checked = bcm[3].adjustByPerc.Value;
                bku.Checked = !bcm[3].adjustByPerc.Value;
                bkt.Value = bcm[3].percAdjustment.Value;
                bkj.Value = bcm[3].WeeknightRate.Value;
                bki.Value = bcm[3].WkndNightRate.Value;
                bkk.Value = bcm[3].ExtraAdultNightRate.Value;
                bkl.Value = bcm[3].ExtraChildNightRate.Value;
                bkh.Value = bcm[3].SingleOccNightAdj.Value;
                bkp.Value = bcm[3].WeeklyRate.Value;
                bkq.Value = bcm[3].MonthlyRate.Value;
                bko.Value = bcm[3].FixedRate.Value;
                bkr.Value = bcm[3].ExtraAdultExtRate.Value;
                bks.Value = bcm[3].ExtraChildExtRate.Value;
                bkn.Value = bcm[3].SingleOccExtAdj.Value;
            }
        }

        private void FillLabels()
        {
            bcv.Text = bca.Description;
            // A unit type with ID 1 shows fixed StringsUtil text in both labels instead of its
            // MinGuestChrg and Sleeps figures.
            if (bca.ID == 1)
            {
                bdd.Text = StringsUtil.S(1080) + StringsUtil.S(1361);
                bde.Text = StringsUtil.S(1435);
            }
            else
            {
                bdd.Text = bca.MinGuestChrg.ToString();
                bde.Text = bca.Sleeps.ToString();
            }
            // Both check boxes mirror the flags of bca, which LoadRateCard took from the loaded
            // card's UnitType.
            bfl.Checked = bca.SingleOccAllowed.Value;
            bgu.Checked = bca.ChildTempBedAllowed.Value;
        }

    }       // End class
} // End namespace
