/*
 * Prices a booking night by night from a rate card. CreateBookingRateCardChargeList builds one
 * zero-charge item per night, then picks one pricing mode from the rate code's flags: fixed,
 * nightly, weekly, remainder-first weekly, or monthly. In the chosen mode it looks up the rates in
 * force on each priced night through CalculateSeasonalCharges and writes the results onto the
 * items. Weekly, fixed and monthly prices sit on the first night of their period, and the other
 * nights of that period keep a charge of 0. CalculateStayRateTotal sums these charges for a unit
 * type and rate code, with no guests given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;


namespace HotelMaster
{
    public static partial class StaticMethods 
    {
        /// <summary>
        /// The total the rate card of this unit type and rate code charges for the stay, for
        /// quantity units, without extra guests.
        /// </summary>
        public static decimal CalculateStayRateTotal(int unitTypeID, DateTime arrivalDate, DateTime departureDate, string rateCode, int quantity, HMLinqSQLDataContext context)
        {
            // Single throws unless exactly one rate card matches both the unit type and the rate
            // code.
            RateCard rc = context.RateCards.Single(p => p.Type == unitTypeID && p.RateCode.Code == rateCode);
            // Both guest counts are 0, so the one-guest adjustments are never taken. Only each
            // night's Charge is summed, so the separate Discount field that the nightly mode fills
            // is not part of this total. The sum is then multiplied by the number of units.
            return CreateBookingRateCardChargeList(rc.ID, arrivalDate, departureDate, 0, 0, context).Sum(n => n.Charge) * quantity;
        }

        internal static void SetButton(Button button, int key1, int key2)
        {
            while ((key2 ^ key1) != 195)
            {
            }
            // BringToFront moves the button to the top of its parent's z-order, so it is drawn
            // over any sibling controls that overlap it.
            button.BringToFront();
        }

        /// <summary>
        /// Returns one NightChargeItem per night from arrival. A night's price is either its own
        /// nightly price or the whole price of a week, month or fixed stay that begins on it. All
        /// other nights are 0. Summing Charge over the list gives the stay price before any values
        /// held in Discount are taken off.
        /// </summary>
        public static List<NightChargeItem> CreateBookingRateCardChargeList(int rateCardID, DateTime arrivalDate, DateTime departureDate, int numAdults, int numChildren, HMLinqSQLDataContext context)
        {
            // Single throws if no rate card has this ID.
            RateCard rc = context.RateCards.Single(p => p.ID == rateCardID);
            int numNights = CalculateNumNights(arrivalDate, departureDate);
            List<NightChargeItem> chargeList = new List<NightChargeItem>();
            // Both extra-guest counts come from the same adult and child totals and the unit
            // type's minimum guest charge setting. They are worked out once here and reused for
            // every night and period below.
            int numExtraAdults = numExtraAdultsToCharge(numAdults, numChildren, (int)rc.UnitType.MinGuestChrg);
            int numExtraChildren = numExtraChildrenToCharge(numAdults, numChildren, (int)rc.UnitType.MinGuestChrg);
 
            // Each pricing branch below replaces this object through CalculateSeasonalCharges
            // before it reads it. The prices that are actually used are therefore the ones in
            // force on the night being priced.
            ChargeArray seasonalCharges = new ChargeArray();
            // Item x is the night arrivalDate + x days. Later steps find nights by index into this
            // list, so the list must hold exactly numNights items. Any night that no branch writes
            // to keeps a charge of 0.
            for (int x = 0; x < numNights; x++) chargeList.Add(new NightChargeItem { Night = arrivalDate.AddDays(x), Charge = 0 });
            // For a permanent rate, the card's own prices are copied in. A package rate copies
            // only the weeknight price.
            if ((bool)rc.RateCode.permanentRate)
            {
                if ((bool)rc.RateCode.packageRate) seasonalCharges.WeeknightCharge = (decimal)rc.WeekNightCharge;
                else
                {
                    seasonalCharges.WkndNightCharge = (decimal)rc.WkndNightCharge;
                    seasonalCharges.WeeknightCharge = (decimal)rc.WeekNightCharge;
                    seasonalCharges.ExtraAdultNightCharge = (decimal)rc.ExtraAdultNightCharge;
                    seasonalCharges.ExtraChildNightCharge = (decimal)rc.ExtraChildNightCharge;
                    seasonalCharges.SingleOccNightAdj = (decimal)rc.SingleOccNightAdj;
                    seasonalCharges.WeeklyCharge = (decimal)rc.WeeklyCharge;
                    seasonalCharges.MonthlyCharge = (decimal)rc.MonthlyCharge;
                    seasonalCharges.FixedCharge = (decimal)rc.FixedCharge;
                    seasonalCharges.ExtraAdultExtCharge = (decimal)rc.ExtraAdultExtCharge;
                    seasonalCharges.ExtraChildExtCharge = (decimal)rc.ExtraChildExtCharge;
                    seasonalCharges.SingleOccExtAdj = (decimal)rc.SingleOccExtAdj;
                }
            }

            #region Calculate Night-to-Night Rates

            // The fixed price covers the whole stay. It goes on the first night at the rates in
            // force on arrival. With zero nights, chargeList[0] throws
            // ArgumentOutOfRangeException.
            if (rc.RateCode.FixedCharge == true)
            {
                seasonalCharges = CalculateSeasonalCharges(context, rc, chargeList[0].Night);
                if (numAdults + numChildren == 1) //if there's only one guest
                {
                    // SingleOccExtAdj is a percentage of the fixed price. For example, fixed 500
                    // and adjustment 10 give 500 + 10/100 × 500 = 550, and an adjustment of -10
                    // gives 450.
                    chargeList[0].Charge = Math.Round(seasonalCharges.FixedCharge + seasonalCharges.SingleOccExtAdj / 100 * seasonalCharges.FixedCharge, 4); //fixed rate already set, so just use that
                }
                else //if there's more than one guest
                {
                    // Extra guests are charged once for the whole stay at the extended rates. For
                    // example, fixed 500 with 2 extra adults at 25 gives 550. Zero guests also
                    // take this branch. This branch does not return, so control falls through to
                    // the final return.
                    chargeList[0].Charge = Math.Round(seasonalCharges.FixedCharge +
                            (decimal)numExtraAdults * seasonalCharges.ExtraAdultExtCharge +
                            (decimal)numExtraChildren * seasonalCharges.ExtraChildExtCharge, 4);
                }
            }
            else if ((bool)rc.RateCode.NightlyCharging)
            {
                // Every night is priced on its own, so a stay that crosses a season boundary picks
                // up each season's prices.
                for (int x = 0; x < numNights; x++)
                {
                    //if NightlyCharging is true, then we calculate a new ChargeArray object with the new values for the night in question instead of the 
                    //CalculateSeasonalCharges for the entire stay
                    seasonalCharges = CalculateSeasonalCharges(context,  rc, chargeList[x].Night);
                 
                    if (numAdults + numChildren == 1) //if there's only one guest
                    {
                        if (IsDateInAWeekend(chargeList[x].Night))//Fri and Sat - one guest only
                        {
                            // The single-occupancy adjustment is a percentage of that night's base
                            // price. For example, weekend 150 with an adjustment of -20 gives 150
                            // - 30 = 120.
                            chargeList[x].Charge = Math.Round(seasonalCharges.WkndNightCharge + (seasonalCharges.SingleOccNightAdj / 100) *
                                        seasonalCharges.WkndNightCharge, 4);
                        }
                        else
                        {
                            chargeList[x].Charge = Math.Round(seasonalCharges.WeeknightCharge + (seasonalCharges.SingleOccNightAdj / 100) *
                                        seasonalCharges.WeeknightCharge, 4);
                        }
                    }
                    else //if there's more than one guest
                    {
                        if (IsDateInAWeekend(chargeList[x].Night))//Fri and Sat
                        {
                            // For example, weekend 150 with 1 extra adult at 20 and no extra
                            // children gives 170.
                            chargeList[x].Charge = Math.Round(seasonalCharges.WkndNightCharge +
                                        (decimal)numExtraAdults * seasonalCharges.ExtraAdultNightCharge +
                                        (decimal)numExtraChildren * seasonalCharges.ExtraChildNightCharge, 4);
                        }
                        else
                        {
                            chargeList[x].Charge = Math.Round(seasonalCharges.WeeknightCharge +
                                        (decimal)numExtraAdults * seasonalCharges.ExtraAdultNightCharge +
                                        (decimal)numExtraChildren * seasonalCharges.ExtraChildNightCharge, 4);
                        }
                    }

                    #region Calculate Discount Amount

                    // In nightly mode the discount is stored in the night's Discount field and
                    // Charge is left as it is. The weekly and monthly modes below subtract their
                    // discounts from Charge instead. When several discount flags are set, only the
                    // first of all-nights, once, or multiples in this order applies.
                    if (rc.RateCode.discountApplicable == true)
                    {
                        if (rc.RateCode.discountAllNightsThroughout == true)
                        {
                            // A fixed amount is the same on every night. A percentage is taken
                            // from that night's own charge: 170 at 10% gives 17.
                            if (rc.discountAmount == true) chargeList[x].Discount = (decimal)rc.discountAmountValue;
                            else chargeList[x].Discount = Math.Round(chargeList[x].Charge * ((decimal)rc.discountPercValue / 100), 4);
                        }
                        else if (rc.RateCode.discountOnce == true)
                        {
                            // The night number counts from 1, so a value of 3 discounts the third
                            // night, which is index 2.
                            if (rc.RateCode.discountOnceNightNumValue == x + 1)
                            {
                                if (rc.discountAmount == true) chargeList[x].Discount = (decimal)rc.discountAmountValue;
                                else chargeList[x].Discount = Math.Round(chargeList[x].Charge * ((decimal)rc.discountPercValue / 100), 4);
                            }
                        }
                        else if (rc.RateCode.discountThroughoutMultiples == true)
                        {
                            // Every night whose 1-based number is a multiple of the value is
                            // discounted. With 3, nights 3, 6 and 9 are discounted (indices 2, 5,
                            // 8). A value of 0 makes the decimal modulo throw
                            // DivideByZeroException.
                            if (((decimal)(x + 1) % (decimal)rc.RateCode.discountThroughoutMultiplesValue) == 0)
                            {
                                if (rc.discountAmount == true) chargeList[x].Discount = (decimal)rc.discountAmountValue;
                                else chargeList[x].Discount = Math.Round(chargeList[x].Charge * ((decimal)rc.discountPercValue / 100), 4);
                            }
                        }
                    }

                    #endregion
                }

                return chargeList;
            } //end if nightlycharging == true

            #endregion

            #region Calculate Weeks

            else if (rc.RateCode.WeeklyCharging == true)
            {
                #region Weekly Charges Setup
                // FirstInteger is the number of full weeks and SecondInteger the leftover nights.
                // The weeks are priced from arrival, and the leftover nights come after them.
                ReturnObject weeksAndRemainder = CalculateNumFullWeeks(arrivalDate, departureDate);
                int numWeeks = weeksAndRemainder.FirstInteger;
                int remainder = weeksAndRemainder.SecondInteger;
                // Week x is charged on night x × 7 at the rates in force on that night. The six
                // nights after it stay at 0.
                for (int x = 0; x < numWeeks; x++) //if WeeklyCharging is true, then we calculate a new ChargeArray object
                    //with the new values for the beginning night of each week
                {
                    seasonalCharges = CalculateSeasonalCharges(context, rc, chargeList[x * 7].Night);

                    if (numAdults + numChildren == 1) //if there's only one guest
                    {
                        // The one-guest adjustment here is SingleOccExtAdj as a percentage of the
                        // weekly price. For example, 700 with 10 gives 770.
                        chargeList[x * 7].Charge = Math.Round(seasonalCharges.WeeklyCharge + (seasonalCharges.SingleOccExtAdj / 100) *
                          seasonalCharges.WeeklyCharge, 4);
                    }
                    else //if there's more than one guest
                    {
                        // Extra guests are added once per week at the extended rates, not once per
                        // night.
                        chargeList[x * 7].Charge = Math.Round(seasonalCharges.WeeklyCharge +
                                (decimal)numExtraAdults * seasonalCharges.ExtraAdultExtCharge +
                                (decimal)numExtraChildren * seasonalCharges.ExtraChildExtCharge, 4);
                    }
                    // Only the all-nights discount applies to a week, and it is subtracted once
                    // from that week's charge. For example, 700 at 10% gives 630, and a fixed
                    // amount is taken once per week.
                    if (rc.RateCode.discountApplicable == true)
                    {
                        if (rc.RateCode.discountAllNightsThroughout == true)
                        {
                            if (rc.discountAmount == true) chargeList[x * 7].Charge -= (decimal)rc.discountAmountValue;
                            else chargeList[x * 7].Charge -= Math.Round(chargeList[x * 7].Charge * ((decimal)rc.discountPercValue / 100), 4);
                        }
                    }
                } //end looping through weeks

                #endregion 

                #region Remainder of Stay Weekly Rate

                // Staying True to a 7-day week (add only the total number of nights at the appropriate nightly rate)
                int remainingNights = remainder;
                // The leftover nights are the last ones in the list. The index numNights -
                // remainingNights runs upward. For example, with 10 nights and 3 left over it
                // gives indices 7, 8 and 9, each priced at its own nightly rate.
                while (remainingNights > 0)
                {
                    seasonalCharges = CalculateSeasonalCharges(context, rc, chargeList[numNights - remainingNights].Night);

                    if (numAdults + numChildren == 1) //if there's only one guest
                    {
                        if (IsDateInAWeekend(chargeList[numNights - remainingNights].Night))//Fri and Sat - one guest only
                        {
                            chargeList[numNights - remainingNights].Charge = Math.Round(seasonalCharges.WkndNightCharge + (seasonalCharges.SingleOccNightAdj / 100) *
                                        seasonalCharges.WkndNightCharge, 4);
                        }
                        else
                        {
                            chargeList[numNights - remainingNights].Charge = Math.Round(seasonalCharges.WeeknightCharge + (seasonalCharges.SingleOccNightAdj / 100) *
                                        seasonalCharges.WeeknightCharge, 4);
                        }
                    }
                    else //if there's more than one guest
                    {
                        if (IsDateInAWeekend(chargeList[numNights - remainingNights].Night))//Fri and Sat
                        {
                            chargeList[numNights - remainingNights].Charge = Math.Round(seasonalCharges.WkndNightCharge +
                                        (decimal)numExtraAdults * seasonalCharges.ExtraAdultNightCharge +
                                        (decimal)numExtraChildren * seasonalCharges.ExtraChildNightCharge, 4);
                        }
                        else
                        {
                            chargeList[numNights - remainingNights].Charge = Math.Round(seasonalCharges.WeeknightCharge +
                                        (decimal)numExtraAdults * seasonalCharges.ExtraAdultNightCharge +
                                        (decimal)numExtraChildren * seasonalCharges.ExtraChildNightCharge, 4);
                        }
                    }
                    remainingNights--;
                }

                // Only the one-time discount is checked for the leftover nights. The night number
                // counts from 1 on arrival, and when it names a leftover night the discount is
                // taken off that night and the loop then stops.
                for (int x = 1; x <= remainder; x++)
                {
                    if (rc.RateCode.discountApplicable == true && rc.RateCode.discountOnce == true)
                    {
                        // With 10 nights and 3 left over, a discount night of 9 matches at x = 2,
                        // since 10 - 3 + 2 = 9. The amount is then taken off index 8.
                        if (rc.RateCode.discountOnceNightNumValue == numNights - remainder + x)
                        {
                            if (rc.discountAmount == true) chargeList[numNights - remainder + x - 1].Charge -= (decimal)rc.discountAmountValue;
                            else chargeList[numNights - remainder + x - 1].Charge -= Math.Round(chargeList[numNights - remainder + x - 1].Charge * ((decimal)rc.discountPercValue / 100), 4);
                            // Only one night can match the night number, so the scan stops after
                            // it is discounted.
                            break;
                        }
                    }
                }

                return chargeList;

                #endregion
            } //end if weeklycharging == true
            #endregion

            #region Calculate Last Weeks

            //this will do the remainder first, then the full Weeks
            else if (rc.RateCode.WeeklyChargingThroughoutBookingOption == true)
            {
                int weekRemainder;
                // Unlike the weekly branch, the leftover nights are priced first here. The full
                // weeks are then filled in from arrival, and only the remainder count is used from
                // this result.
                ReturnObject weeksAndRemainder = CalculateNumFullWeeks(arrivalDate, departureDate);
                weekRemainder = weeksAndRemainder.SecondInteger;

                int incrementRemainder = weekRemainder;

                // As incrementRemainder counts down, the index numNights - incrementRemainder
                // climbs through the last weekRemainder nights. Each one is priced at its own
                // nightly rate, and any all-nights discount is subtracted from Charge at once.
                while (incrementRemainder > 0)
                {
                    seasonalCharges = CalculateSeasonalCharges(context, rc, chargeList[numNights - incrementRemainder].Night);

                    if (numAdults + numChildren == 1) //if there's only one guest
                    {
                        if (IsDateInAWeekend(chargeList[numNights - incrementRemainder].Night))//Fri and Sat - one guest only
                        {
                            chargeList[numNights - incrementRemainder].Charge = Math.Round(seasonalCharges.WkndNightCharge + (seasonalCharges.SingleOccNightAdj / 100) *
                                        seasonalCharges.WkndNightCharge, 4);
                            if (rc.RateCode.discountApplicable == true)
                            {
                                // The percentage is taken from the charge just set, single
                                // adjustment included. For example, weekend 150 with -20 gives
                                // 120, and 10% off that leaves 108.
                                if (rc.RateCode.discountAllNightsThroughout == true) chargeList[numNights - incrementRemainder].Charge -= rc.discountAmount == true ? (decimal)rc.discountAmountValue : Math.Round(chargeList[numNights - incrementRemainder].Charge * ((decimal)rc.discountPercValue / 100), 4);
                            }
                        }
                        else
                        {
                            chargeList[numNights - incrementRemainder].Charge = Math.Round(seasonalCharges.WeeknightCharge + (seasonalCharges.SingleOccNightAdj / 100) *
                                        seasonalCharges.WeeknightCharge, 4);
                            if (rc.RateCode.discountApplicable == true)
                            {
                                // A fixed discount amount is subtracted on every leftover night.
                                // It can take a night below zero when it is larger than the
                                // night's price.
                                if (rc.RateCode.discountAllNightsThroughout == true) chargeList[numNights - incrementRemainder].Charge -= rc.discountAmount == true ? (decimal)rc.discountAmountValue : Math.Round(chargeList[numNights - incrementRemainder].Charge * ((decimal)rc.discountPercValue / 100), 4);
                            }
                        }
                    }
                    else //if there's more than one guest
                    {
                        if (IsDateInAWeekend(chargeList[numNights - incrementRemainder].Night))//Fri and Sat
                        {
                            // The extra-guest charges are added first, and the percentage is then
                            // taken from that charge. For example, 150 + 20 less 10% of 170 gives
                            // 153.
                            chargeList[numNights - incrementRemainder].Charge = Math.Round(seasonalCharges.WkndNightCharge +
                                        (decimal)numExtraAdults * seasonalCharges.ExtraAdultNightCharge +
                                        (decimal)numExtraChildren * seasonalCharges.ExtraChildNightCharge, 4);
                            if (rc.RateCode.discountApplicable == true)
                            {
                                if (rc.RateCode.discountAllNightsThroughout == true) chargeList[numNights - incrementRemainder].Charge -= rc.discountAmount == true ? (decimal)rc.discountAmountValue : Math.Round(chargeList[numNights - incrementRemainder].Charge * ((decimal)rc.discountPercValue / 100), 4);
                            }
                        }
                        else
                        {
                            chargeList[numNights - incrementRemainder].Charge = Math.Round(seasonalCharges.WeeknightCharge +
                                        (decimal)numExtraAdults * seasonalCharges.ExtraAdultNightCharge +
                                        (decimal)numExtraChildren * seasonalCharges.ExtraChildNightCharge, 4);

                            if (rc.RateCode.discountApplicable == true)
                            {
                                if (rc.RateCode.discountAllNightsThroughout == true) chargeList[numNights - incrementRemainder].Charge -= rc.discountAmount == true ? (decimal)rc.discountAmountValue : Math.Round(chargeList[numNights - incrementRemainder].Charge * ((decimal)rc.discountPercValue / 100), 4);
                            }
                        }
                    }

                    incrementRemainder--;
                }

                // The one-time discount is taken off the night discountOnceNightNumValue names,
                // counted from 1 on arrival, when that night is one of the leftover nights.
                int onceNight = (rc.RateCode.discountOnceNightNumValue ?? 0) - 1;
                // A null night number becomes -1 and fails this check. With 10 nights and 3 left
                // over, only indices 7 to 9 qualify, which are nights 8 to 10. This discount is
                // applied on top of any all-nights discount the same night already received.
                if (onceNight >= numNights - weekRemainder && onceNight < numNights)
                {
                    if (rc.RateCode.discountApplicable == true && rc.RateCode.discountOnce == true)
                    {
                        if (rc.discountAmount == true) chargeList[onceNight].Charge = chargeList[onceNight].Charge - (decimal)rc.discountAmountValue;
                        else chargeList[onceNight].Charge = chargeList[onceNight].Charge - (Math.Round(chargeList[onceNight].Charge * (((decimal)rc.discountPercValue / 100)), 4));
                    }
                }

                #region Beginning Weekly Rate

                // count starts at the number of nights in full weeks and steps down by 7. The
                // index therefore climbs a week at a time: with 17 nights and 3 left over, count
                // 14 gives index 0 and count 7 gives index 7.
                int count = numNights - weekRemainder;
                while (count > 0)
                {
                    seasonalCharges = CalculateSeasonalCharges(context, rc, chargeList[numNights - weekRemainder - count].Night);

                    if (numAdults + numChildren == 1) //if there's only one guest
                    {
                        // In this mode the one-guest adjustment on the weekly price uses
                        // SingleOccNightAdj. For example, 700 with -10 gives 630.
                        chargeList[numNights - weekRemainder - count].Charge = Math.Round(seasonalCharges.WeeklyCharge + (seasonalCharges.SingleOccNightAdj / 100) *
                          seasonalCharges.WeeklyCharge, 4);
                    }
                    else //if there's more than one guest
                    {
                        chargeList[numNights - weekRemainder - count].Charge = Math.Round(seasonalCharges.WeeklyCharge +
                                (decimal)numExtraAdults * seasonalCharges.ExtraAdultExtCharge +
                                (decimal)numExtraChildren * seasonalCharges.ExtraChildExtCharge, 4);
                    }

                    // The all-nights discount is subtracted once from each week's charge, as in
                    // the weekly branch.
                    if (rc.RateCode.discountApplicable == true)
                    {
                        if (rc.RateCode.discountAllNightsThroughout == true)
                        {
                            if (rc.discountAmount == true) chargeList[numNights - weekRemainder - count].Charge -= (decimal)rc.discountAmountValue;
                            else chargeList[numNights - weekRemainder - count].Charge -= Math.Round(chargeList[numNights - weekRemainder - count].Charge * ((decimal)rc.discountPercValue / 100), 4);
                        }
                    }

                    // The six nights after each week's first night keep their charge of 0.
                    count -= 7;
                }
                #endregion

                return chargeList;
            } //end if weeklychargingthroughoutbooking == true
            #endregion

            #region Calculate Months
            //this will calculate the remainder first, then the full Months
            else if (rc.RateCode.MonthlyCharging == true)
            {
                #region Setup
                // A month is a fixed run of Globals.MonthChargingNumNightsValue nights counted
                // from arrival, whatever the calendar says. Neither monthly mode applies any
                // discount.
                if (Globals.MonthChargingByDate == false) // this uses every 30 nights to verify when to calculate the charge for a new 30-night period
                {
                    // A period length of zero or less would make the division below invalid, so
                    // every night is returned at 0 instead.
                    if (Globals.MonthChargingNumNightsValue <= 0) return chargeList;
                    int numMonths;
                    int remainder;
                    // For example, 75 nights with 30-night periods gives 2 months and 15 leftover
                    // nights.
                    numMonths = (int)Math.Truncate((decimal)numNights / (decimal)Globals.MonthChargingNumNightsValue);
                    remainder = Convert.ToInt32((decimal)numNights - (numMonths * (decimal)Globals.MonthChargingNumNightsValue));
                    for (int x = 0; x < numMonths; x++)
                    {
                        // Each period's price goes on its first night, at index 0, 30, 60 and so
                        // on, at the rates in force on that night.
                        seasonalCharges = CalculateSeasonalCharges(context, rc, chargeList[x * Globals.MonthChargingNumNightsValue].Night);

                        if (numAdults + numChildren == 1) //if there's only one guest
                        {
                            // SingleOccExtAdj is a percentage of the monthly price. For example,
                            // 2000 with -5 gives 1900.
                            decimal tempCharge = Math.Round(seasonalCharges.MonthlyCharge + (seasonalCharges.SingleOccExtAdj / 100) *
                              seasonalCharges.MonthlyCharge, 4);
                            chargeList[x * Globals.MonthChargingNumNightsValue].Charge = tempCharge;
                        }
                        else //if there's more than one guest
                        {
                            // Extra guests are charged once per period at the extended rates.
                            chargeList[x * Globals.MonthChargingNumNightsValue].Charge = Math.Round(seasonalCharges.MonthlyCharge +
                                    (decimal)numExtraAdults * seasonalCharges.ExtraAdultExtCharge +
                                    (decimal)numExtraChildren * seasonalCharges.ExtraChildExtCharge, 4);
                        }
                    } // go back for remainder
                    #endregion

                    #region Remainder Stays
                    // The leftover nights are the last ones. With 75 nights and 15 left over,
                    // numNights - count runs from 60 to 74, each at its own nightly rate.
                    int count = remainder;
                    while (count > 0)
                    {
                        seasonalCharges = CalculateSeasonalCharges(context, rc, chargeList[numNights - count].Night);

                        if (numAdults + numChildren == 1) //if there's only one guest
                        {
                            if (IsDateInAWeekend(chargeList[numNights - count].Night))//Fri and Sat - one guest only
                            {
                                chargeList[numNights - count].Charge = Math.Round(seasonalCharges.WkndNightCharge + (seasonalCharges.SingleOccNightAdj / 100) *
                                            seasonalCharges.WkndNightCharge, 4);
                            }
                            else
                            {
                                chargeList[numNights - count].Charge = Math.Round(seasonalCharges.WeeknightCharge + (seasonalCharges.SingleOccNightAdj / 100) *
                                            seasonalCharges.WeeknightCharge, 4);
                            }
                        }
                        else //if there's more than one guest
                        {
                            if (IsDateInAWeekend(chargeList[numNights - count].Night))//Fri and Sat
                            {
                                chargeList[numNights - count].Charge = Math.Round(seasonalCharges.WkndNightCharge +
                                            (decimal)numExtraAdults * seasonalCharges.ExtraAdultNightCharge +
                                            (decimal)numExtraChildren * seasonalCharges.ExtraChildNightCharge, 4);
                            }
                            else
                            {
                                chargeList[numNights - count].Charge = Math.Round(seasonalCharges.WeeknightCharge +
                                            (decimal)numExtraAdults * seasonalCharges.ExtraAdultNightCharge +
                                            (decimal)numExtraChildren * seasonalCharges.ExtraChildNightCharge, 4);
                            }
                        }
                        count--;
                    }

                    #endregion

                    return chargeList;
                } //end dates per month == false
                else //this uses the dates in a calendar month to calculate the cost
                {
                    // Months and the nights after the last full one are counted as the stay checker
                    // counts them: a month ends on each monthly anniversary of arrival.
                    ReturnObject months = CalculateNumFullMonths(arrivalDate, departureDate);
                    int numMonths = months.FirstInteger;
                    // SecondInteger is taken as the number of leftover nights, so remainder is the
                    // index of the first leftover night. For example, 40 nights with 5 left over
                    // gives 35.
                    int remainder = numNights - months.SecondInteger;
                    int count;
                    NightChargeItem night;

                    #region Monthly Charged
                    // Each month's price goes on the first night of that month, at the rates in
                    // force on that night.
                    for (int x = 0; x < numMonths; x++)
                    {
                        // The month's first night is found by counting days from arrival to
                        // arrival plus x months. AddMonths moves to the same day of the month, or
                        // to the last day when that month is shorter, so months can start 28 to 31
                        // days apart.
                        night = chargeList[(arrivalDate.AddMonths(x).Date - arrivalDate.Date).Days];
                        seasonalCharges = CalculateSeasonalCharges(context, rc, night.Night);

                        if (numAdults + numChildren == 1) //if there's only one guest
                        {
                            decimal tempCharge = Math.Round(seasonalCharges.MonthlyCharge + (seasonalCharges.SingleOccExtAdj / 100) *
                              seasonalCharges.MonthlyCharge, 4);
                            night.Charge = tempCharge;
                        }
                        else //if there's more than one guest
                        {
                            // Extra guests are charged once per month at the extended rates.
                            night.Charge = Math.Round(seasonalCharges.MonthlyCharge +
                                    (decimal)numExtraAdults * seasonalCharges.ExtraAdultExtCharge +
                                    (decimal)numExtraChildren * seasonalCharges.ExtraChildExtCharge, 4);
                        }

                    }
                    #endregion
                    #region Remainder Calculations
                    // The nights after the last full month are priced night by night.
                    count = remainder;
                    // count climbs from the first leftover night to the last night, and each one
                    // is priced at its own nightly rate.
                    while (count < numNights)
                    {
                        seasonalCharges = CalculateSeasonalCharges(context, rc, chargeList[count].Night);

                        if (numAdults + numChildren == 1) //if there's only one guest
                        {
                            if (IsDateInAWeekend(chargeList[count].Night))//Fri and Sat - one guest only
                            {
                                chargeList[count].Charge = Math.Round(seasonalCharges.WkndNightCharge + (seasonalCharges.SingleOccNightAdj / 100) *
                                            seasonalCharges.WkndNightCharge, 4);
                            }
                            else
                            {
                                chargeList[count].Charge = Math.Round(seasonalCharges.WeeknightCharge + (seasonalCharges.SingleOccNightAdj / 100) *
                                            seasonalCharges.WeeknightCharge, 4);
                            }
                        }
                        else //if there's more than one guest
                        {
                            if (IsDateInAWeekend(chargeList[count].Night))//Fri and Sat
                            {
                                chargeList[count].Charge = Math.Round(seasonalCharges.WkndNightCharge +
                                            (decimal)numExtraAdults * seasonalCharges.ExtraAdultNightCharge +
                                            (decimal)numExtraChildren * seasonalCharges.ExtraChildNightCharge, 4);
                            }
                            else
                            {
                                chargeList[count].Charge = Math.Round(seasonalCharges.WeeknightCharge +
                                            (decimal)numExtraAdults * seasonalCharges.ExtraAdultNightCharge +
                                            (decimal)numExtraChildren * seasonalCharges.ExtraChildNightCharge, 4);
                            }
                        }
                        count++;
                    }
                    #endregion
                    return chargeList;
                } //end dates per month == true

            } //end if monthlycharging == true
            #endregion
            // This is reached after the fixed-charge branch, or when no charging mode is set on
            // the rate code. In the second case every night stays at 0.
            return chargeList;
         }
    }
}
