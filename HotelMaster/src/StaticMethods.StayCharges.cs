/*
 * Works out what a stay costs from a rate card. CalculateSeasonalCharges picks the rate set in
 * force on one date: a matching seasonal row, either absolute or as a percentage of the card, or
 * else the card's base rates. CalculateNumNights counts calendar nights, and the week and month
 * splitters build on that count. The month split reads Globals settings at call time, so its
 * result changes with configuration. CalculateStayRateTotal hands the per-night breakdown to
 * CreateBookingRateCardChargeList and sums it net of discounts, and a helper masks card numbers
 * for display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml.XPath;
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.Linq;

namespace HotelMaster
{
    public static partial class StaticMethods
    {
        /// <summary>
        /// Every season-rate row is loaded and then filtered in memory. The first row in query
        /// order that belongs to myRateCard and whose season contains the date wins; later
        /// overlapping seasons are never consulted.
        /// </summary>
        public static ChargeArray CalculateSeasonalCharges(HMLinqSQLDataContext context, RateCard myRateCard, DateTime myDate)
        {
            ChargeArray returnValue = new ChargeArray();

            IQueryable<RateCardSeasonRate> myQuery = from myRateRow in context.RateCardSeasonRates select myRateRow;
            List<RateCardSeasonRate> myResult = myQuery.ToList<RateCardSeasonRate>();
            for (int i = 0; i < myResult.Count; i++)
            {
                if (myResult[i].RateCard == myRateCard)
                {
                    // Both season bounds are inclusive and time of day is ignored, so a season
                    // ending on the 31st still applies to a stay date of the 31st at 23:59.
                    if ((myDate.Date >= myResult[i].Season.StartDate.Date) && (myDate.Date <= myResult[i].Season.EndDate.Date))
                    {
                        if (myResult[i].adjustByPerc == false)
                        {
                            returnValue.WeeknightCharge = (decimal)myResult[i].WeeknightRate;
                            returnValue.WkndNightCharge = (decimal)myResult[i].WkndNightRate;
                            returnValue.ExtraAdultNightCharge = (decimal)myResult[i].ExtraAdultNightRate;
                            returnValue.ExtraChildNightCharge = (decimal)myResult[i].ExtraChildNightRate;
                            returnValue.SingleOccNightAdj = (decimal)myResult[i].SingleOccNightAdj;
                            returnValue.WeeklyCharge = (decimal)myResult[i].WeeklyRate;
                            returnValue.MonthlyCharge = (decimal)myResult[i].MonthlyRate;
                            returnValue.FixedCharge = (decimal)myResult[i].FixedRate;
                            returnValue.ExtraAdultExtCharge = (decimal)myResult[i].ExtraAdultExtRate;
                            returnValue.ExtraChildExtCharge = (decimal)myResult[i].ExtraChildExtRate;
                            returnValue.SingleOccExtAdj = (decimal)myResult[i].SingleOccExtAdj;
                        }
                        else
                        {
                            // Each scaled rate is base plus base times percAdjustment/100, rounded
                            // to 2 places away from zero. For example, base 80.00 at 12.5 gives
                            // 90.00, base 99.99 at 10 gives 109.989, which rounds to 109.99, and
                            // base 80.00 at -15 gives 68.00. A null percAdjustment makes .Value
                            // throw.
                            returnValue.WeeknightCharge = Math.Round(myRateCard.WeekNightCharge.Value + (myResult[i].percAdjustment.Value / 100) * myRateCard.WeekNightCharge.Value, 2, MidpointRounding.AwayFromZero);
                            returnValue.WkndNightCharge = Math.Round(myRateCard.WkndNightCharge.Value + (myResult[i].percAdjustment.Value / 100) * myRateCard.WkndNightCharge.Value, 2, MidpointRounding.AwayFromZero);
                            returnValue.ExtraAdultNightCharge = Math.Round(myRateCard.ExtraAdultNightCharge.Value + (myResult[i].percAdjustment.Value / 100) * myRateCard.ExtraAdultNightCharge.Value, 2, MidpointRounding.AwayFromZero);
                            returnValue.ExtraChildNightCharge = Math.Round(myRateCard.ExtraChildNightCharge.Value + (myResult[i].percAdjustment.Value / 100) * myRateCard.ExtraChildNightCharge.Value, 2, MidpointRounding.AwayFromZero);
                            // Single-occupancy adjustments are not scaled by the percentage; the
                            // card's own values pass through unchanged.
                            returnValue.SingleOccNightAdj = (decimal)myRateCard.SingleOccNightAdj;
                            returnValue.WeeklyCharge = Math.Round(myRateCard.WeeklyCharge.Value + (myResult[i].percAdjustment.Value / 100) * myRateCard.WeeklyCharge.Value, 2, MidpointRounding.AwayFromZero);
                            returnValue.MonthlyCharge = Math.Round(myRateCard.MonthlyCharge.Value + (myResult[i].percAdjustment.Value / 100) * myRateCard.MonthlyCharge.Value, 2, MidpointRounding.AwayFromZero);
                            returnValue.FixedCharge = Math.Round(myRateCard.FixedCharge.Value + (myResult[i].percAdjustment.Value / 100) * myRateCard.FixedCharge.Value, 2, MidpointRounding.AwayFromZero);
                            returnValue.ExtraAdultExtCharge = Math.Round(myRateCard.ExtraAdultExtCharge.Value + (myResult[i].percAdjustment.Value / 100) * myRateCard.ExtraAdultExtCharge.Value, 2, MidpointRounding.AwayFromZero);
                            returnValue.ExtraChildExtCharge = Math.Round(myRateCard.ExtraChildExtCharge.Value + (myResult[i].percAdjustment.Value / 100) * myRateCard.ExtraChildExtCharge.Value, 2, MidpointRounding.AwayFromZero);
                            returnValue.SingleOccExtAdj = (decimal)myRateCard.SingleOccExtAdj;
                        }
                        return returnValue;
                    }
                }
            }
            // This path runs when no season matched, and it returns the card's base rates. A null
            // in any of these card columns makes its .Value throw.
            returnValue.WeeknightCharge = myRateCard.WeekNightCharge.Value;
            returnValue.WkndNightCharge = myRateCard.WkndNightCharge.Value;
            returnValue.ExtraAdultNightCharge = myRateCard.ExtraAdultNightCharge.Value;
            returnValue.ExtraChildNightCharge = myRateCard.ExtraChildNightCharge.Value;
            returnValue.SingleOccNightAdj = myRateCard.SingleOccNightAdj.Value;
            returnValue.WeeklyCharge = myRateCard.WeeklyCharge.Value;
            returnValue.MonthlyCharge = myRateCard.MonthlyCharge.Value;
            returnValue.FixedCharge = myRateCard.FixedCharge.Value;
            returnValue.ExtraAdultExtCharge = myRateCard.ExtraAdultExtCharge.Value;
            returnValue.ExtraChildExtCharge = myRateCard.ExtraChildExtCharge.Value;
            returnValue.SingleOccExtAdj = myRateCard.SingleOccExtAdj.Value;
            return returnValue;
        }

        /// <summary>
        /// Only the date parts are subtracted, so arriving on the 10th at 23:00 and leaving on the
        /// 12th at 08:00 counts as 2 nights. A departure on or before the arrival date yields 0,
        /// never a negative count.
        /// </summary>
        public static int CalculateNumNights(DateTime arrivalDate, DateTime departureDate)
        {
            int numOfNights;
            TimeSpan diff = departureDate.Date - arrivalDate.Date;
            if (diff.Days > 0)
                numOfNights = diff.Days;
            else
                numOfNights = 0;
            return numOfNights;
        }

        /// <summary>
        /// FirstInteger holds the whole weeks and SecondInteger the leftover nights. For example,
        /// 17 nights gives 2 weeks and 3 nights.
        /// </summary>
        public static ReturnObject CalculateNumFullWeeks(DateTime arrivalDate, DateTime departureDate)
        {
            int numOfWholeWeeks = 0, numOfRemainingNights = 0;
            ReturnObject returnValue = new ReturnObject();
            int diff = StaticMethods.CalculateNumNights(arrivalDate, departureDate);
            numOfWholeWeeks = Convert.ToInt32(Math.Floor(diff / 7.0M));
            numOfRemainingNights = diff - (numOfWholeWeeks * 7);
            returnValue.FirstInteger = numOfWholeWeeks;
            returnValue.SecondInteger = numOfRemainingNights;
            return returnValue;
        }
        /// <summary>
        /// FirstInteger holds the months and SecondInteger the leftover nights. When neither
        /// Globals mode applies, both come back as 0, even for a long stay.
        /// </summary>
        public static ReturnObject CalculateNumFullMonths(DateTime arrivalDate, DateTime departureDate)
        {
            int numNights = CalculateNumNights(arrivalDate, departureDate);
            int numOfMonths = 0, numOfRemainingNights = 0;
            ReturnObject returnValue;
            if (Globals.MonthChargingByDate)
            {
                DateTime lastMonthDate = arrivalDate.Date;
                // Counts a month each time a night's next date reaches the same day of month as
                // arrival, using AddMonths, which clamps dates such as 31 January to the last day
                // of February. For example, arriving 10 January and staying 40 nights: at i=30 the
                // next date is 10 February, which matches, so months becomes 1 and lastMonthDate
                // is 10 February. 10 March is never reached.
                for (int i = 0; i < numNights; i++)
                {
                    DateTime nextDate = arrivalDate.AddDays(i + 1);
                    if (nextDate.Date == arrivalDate.AddMonths(numOfMonths + 1).Date)
                    {
                        // The extra increment makes lastMonthDate equal the matched date, and it
                        // also skips the following iteration.
                        i++;
                        lastMonthDate = arrivalDate.AddDays(i).Date;
                        numOfMonths++;
                    }
                }
                // Counts the nights from lastMonthDate onward. In the 40-night example these are
                // 10 to 18 February, 9 nights. If no month completed, lastMonthDate is still the
                // arrival date, so every night counts as remaining.
                for (int i = 0; i < numNights; i++)
                {
                    if (arrivalDate.AddDays(i).Date >= lastMonthDate.Date)
                    {
                        numOfRemainingNights++;
                    }
                }
            }
            else if (Globals.MonthChargingNumNightsValue > 0)
            {
                // Treats a month as a fixed block of nights. For example, with a value of 28 and
                // 65 nights, the result is 2 months and 9 nights.
                numOfMonths = Convert.ToInt32(Math.Truncate((decimal)numNights / (decimal)Globals.MonthChargingNumNightsValue));
                numOfRemainingNights = Convert.ToInt32(numNights - (numOfMonths * Globals.MonthChargingNumNightsValue));
            }

            returnValue = new ReturnObject();
            returnValue.FirstInteger = numOfMonths;
            returnValue.SecondInteger = numOfRemainingNights;
            return returnValue;
        }

        public static decimal CalculateStayRateTotal(int rateCardID, DateTime arrDate, DateTime depDate, int numAdults, int numChildren, HMLinqSQLDataContext context)
        {
            // A stay whose departure is not after its arrival costs nothing, and it never reaches
            // the charge-list builder.
            if (arrDate.Date >= depDate.Date)
                return 0;
            List<NightChargeItem> returnList = CreateBookingRateCardChargeList(rateCardID, arrDate.Date, depDate.Date, numAdults, numChildren, context);

            decimal myTotal = 0;
            decimal myNightTotal;
            for (int i = 0; i < returnList.Count; i++)
            {
                myNightTotal = 0;
                // Each night is rounded to 2 places before it is added, so the total is a sum of
                // rounded nights. For example, a charge of 89.995 with no discount becomes 90.00.
                myNightTotal = Math.Round(returnList[i].Charge - returnList[i].Discount, 2, MidpointRounding.AwayFromZero);
                myTotal = myTotal + myNightTotal;
            }
            return myTotal;            
        }
        /// <summary>
        /// The result starts with Globals.CreditCardNoSep, then puts an asterisk for every
        /// character except the last four. For example, "1234567890123456" becomes the prefix plus
        /// "************3456". Numbers of four or fewer characters pass through unmasked.
        /// </summary>
        public static string ReturnCCNumberFormatString(string number)
        {
            string formattedStr = Globals.CreditCardNoSep;
            for (int i = 0; i < number.Length; i++)
            {
                if (i < number.Length - 4)
                    formattedStr = formattedStr + "*";
                else
                    formattedStr = formattedStr + number.Substring(i, 1);
            }
            return formattedStr;
        }
    }
}
