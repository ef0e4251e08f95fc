using System.Windows.Forms;

namespace HotelMaster
{
    public partial class RateCardDialog : Form
    {
        private void UpdatePrimaryRateControls()
        {
            if (primaryOverrideCheckBox.Checked)
            {
                primaryOverrideControl.Enabled = true;
                primaryRateControl1.Enabled = false;
                primaryRateControl2.Enabled = false;
                return;
            }

            primaryOverrideControl.Enabled = false;
            primaryRateControl1.Enabled = true;
            primaryRateControl2.Enabled = true;

            bool? nightlyCharging = currentRatePlan.NightlyCharging;
            if (nightlyCharging.Value)
            {
                primaryChargingControl1.Enabled = true;
                primaryChargingControl2.Enabled = true;
                primaryChargingControl3.Enabled = true;
                primaryChargingControl4.Enabled = true;
                primaryChargingControl5.Enabled = true;
                primaryChargingControl6.Enabled = true;
                primaryChargingControl7.Enabled = true;
                primaryChargingControl8.Enabled = true;
                primaryChargingControl9.Enabled = true;
                primaryChargingControl10.Enabled = true;
                primaryChargingControl11.Enabled = true;
                primaryChargingControl12.Enabled = true;
                primaryWeeklyControl1.Enabled = false;
                primaryWeeklyControl2.Enabled = false;
                primaryWeeklyControl3.Enabled = false;
                primaryMonthlyControl1.Enabled = false;
                primaryMonthlyControl2.Enabled = false;
                primaryMonthlyControl3.Enabled = false;
                primaryNoChargingControl1.Enabled = false;
                primaryNoChargingControl2.Enabled = false;
                primaryNoChargingControl3.Enabled = false;
                primaryNonNightlyControl1.Enabled = false;
                primaryNonNightlyControl2.Enabled = false;
                primaryNonNightlyControl3.Enabled = false;
                primaryNonNightlyControl4.Enabled = false;
                primaryNonNightlyControl5.Enabled = false;
                primaryNonNightlyControl6.Enabled = false;
                return;
            }

            bool? weeklyCharging = currentRatePlan.WeeklyCharging;
            if (weeklyCharging.Value)
            {
                primaryChargingControl1.Enabled = true;
                primaryChargingControl2.Enabled = true;
                primaryChargingControl3.Enabled = true;
                primaryChargingControl4.Enabled = true;
                primaryChargingControl5.Enabled = true;
                primaryChargingControl6.Enabled = true;
                primaryChargingControl7.Enabled = true;
                primaryChargingControl8.Enabled = true;
                primaryChargingControl9.Enabled = true;
                primaryChargingControl10.Enabled = true;
                primaryChargingControl11.Enabled = true;
                primaryChargingControl12.Enabled = true;
                primaryWeeklyControl1.Enabled = true;
                primaryWeeklyControl2.Enabled = true;
                primaryWeeklyControl3.Enabled = true;
                primaryMonthlyControl1.Enabled = false;
                primaryMonthlyControl2.Enabled = false;
                primaryMonthlyControl3.Enabled = false;
                primaryNoChargingControl1.Enabled = false;
                primaryNoChargingControl2.Enabled = false;
                primaryNoChargingControl3.Enabled = false;
                primaryNonNightlyControl1.Enabled = true;
                primaryNonNightlyControl2.Enabled = true;
                primaryNonNightlyControl3.Enabled = true;
                primaryNonNightlyControl4.Enabled = true;
                primaryNonNightlyControl5.Enabled = true;
                primaryNonNightlyControl6.Enabled = true;
                return;
            }

            bool? monthlyCharging = currentRatePlan.MonthlyCharging;
            if (monthlyCharging.Value)
            {
                primaryChargingControl1.Enabled = true;
                primaryChargingControl2.Enabled = true;
                primaryChargingControl3.Enabled = true;
                primaryChargingControl4.Enabled = true;
                primaryChargingControl5.Enabled = true;
                primaryChargingControl6.Enabled = true;
                primaryChargingControl7.Enabled = true;
                primaryChargingControl8.Enabled = true;
                primaryChargingControl9.Enabled = true;
                primaryChargingControl10.Enabled = true;
                primaryChargingControl11.Enabled = true;
                primaryChargingControl12.Enabled = true;
                primaryWeeklyControl1.Enabled = false;
                primaryWeeklyControl2.Enabled = false;
                primaryWeeklyControl3.Enabled = false;
                primaryMonthlyControl1.Enabled = true;
                primaryMonthlyControl2.Enabled = true;
                primaryMonthlyControl3.Enabled = true;
                primaryNoChargingControl1.Enabled = false;
                primaryNoChargingControl2.Enabled = false;
                primaryNoChargingControl3.Enabled = false;
                primaryNonNightlyControl1.Enabled = true;
                primaryNonNightlyControl2.Enabled = true;
                primaryNonNightlyControl3.Enabled = true;
                primaryNonNightlyControl4.Enabled = true;
                primaryNonNightlyControl5.Enabled = true;
                primaryNonNightlyControl6.Enabled = true;
                return;
            }

            primaryChargingControl1.Enabled = false;
            primaryChargingControl2.Enabled = false;
            primaryChargingControl3.Enabled = false;
            primaryChargingControl4.Enabled = false;
            primaryChargingControl5.Enabled = false;
            primaryChargingControl6.Enabled = false;
            primaryChargingControl7.Enabled = false;
            primaryChargingControl8.Enabled = false;
            primaryChargingControl9.Enabled = false;
            primaryChargingControl10.Enabled = false;
            primaryChargingControl11.Enabled = false;
            primaryChargingControl12.Enabled = false;
            primaryWeeklyControl1.Enabled = false;
            primaryWeeklyControl2.Enabled = false;
            primaryWeeklyControl3.Enabled = false;
            primaryMonthlyControl1.Enabled = false;
            primaryMonthlyControl2.Enabled = false;
            primaryMonthlyControl3.Enabled = false;
            primaryNoChargingControl1.Enabled = true;
            primaryNoChargingControl2.Enabled = true;
            primaryNoChargingControl3.Enabled = true;
            primaryNonNightlyControl1.Enabled = true;
            primaryNonNightlyControl2.Enabled = true;
            primaryNonNightlyControl3.Enabled = true;
            primaryNonNightlyControl4.Enabled = true;
            primaryNonNightlyControl5.Enabled = true;
            primaryNonNightlyControl6.Enabled = true;
        }

        private void UpdateSecondaryRateControls()
        {
            if (secondaryOverrideCheckBox.Checked)
            {
                secondaryOverrideControl.Enabled = true;
                secondaryRateControl1.Enabled = false;
                secondaryRateControl2.Enabled = false;
                return;
            }

            secondaryOverrideControl.Enabled = false;
            secondaryRateControl1.Enabled = true;
            secondaryRateControl2.Enabled = true;

            bool? nightlyCharging = currentRatePlan.NightlyCharging;
            if (nightlyCharging.Value)
            {
                secondaryChargingControl1.Enabled = true;
                secondaryChargingControl2.Enabled = true;
                secondaryChargingControl3.Enabled = true;
                secondaryChargingControl4.Enabled = true;
                secondaryChargingControl5.Enabled = true;
                secondaryChargingControl6.Enabled = true;
                secondaryChargingControl7.Enabled = true;
                secondaryChargingControl8.Enabled = true;
                secondaryChargingControl9.Enabled = true;
                secondaryChargingControl10.Enabled = true;
                secondaryChargingControl11.Enabled = true;
                secondaryChargingControl12.Enabled = true;
                secondaryWeeklyControl1.Enabled = false;
                secondaryWeeklyControl2.Enabled = false;
                secondaryWeeklyControl3.Enabled = false;
                secondaryMonthlyControl1.Enabled = false;
                secondaryMonthlyControl2.Enabled = false;
                secondaryMonthlyControl3.Enabled = false;
                secondaryNoChargingControl1.Enabled = false;
                secondaryNoChargingControl2.Enabled = false;
                secondaryNoChargingControl3.Enabled = false;
                secondaryNonNightlyControl1.Enabled = false;
                secondaryNonNightlyControl2.Enabled = false;
                secondaryNonNightlyControl3.Enabled = false;
                secondaryNonNightlyControl4.Enabled = false;
                secondaryNonNightlyControl5.Enabled = false;
                secondaryNonNightlyControl6.Enabled = false;
                return;
            }

            bool? weeklyCharging = currentRatePlan.WeeklyCharging;
            if (weeklyCharging.Value)
            {
                secondaryChargingControl1.Enabled = true;
                secondaryChargingControl2.Enabled = true;
                secondaryChargingControl3.Enabled = true;
                secondaryChargingControl4.Enabled = true;
                secondaryChargingControl5.Enabled = true;
                secondaryChargingControl6.Enabled = true;
                secondaryChargingControl7.Enabled = true;
                secondaryChargingControl8.Enabled = true;
                secondaryChargingControl9.Enabled = true;
                secondaryChargingControl10.Enabled = true;
                secondaryChargingControl11.Enabled = true;
                secondaryChargingControl12.Enabled = true;
                secondaryWeeklyControl1.Enabled = true;
                secondaryWeeklyControl2.Enabled = true;
                secondaryWeeklyControl3.Enabled = true;
                secondaryMonthlyControl1.Enabled = false;
                secondaryMonthlyControl2.Enabled = false;
                secondaryMonthlyControl3.Enabled = false;
                secondaryNoChargingControl1.Enabled = false;
                secondaryNoChargingControl2.Enabled = false;
                secondaryNoChargingControl3.Enabled = false;
                secondaryNonNightlyControl1.Enabled = true;
                secondaryNonNightlyControl2.Enabled = true;
                secondaryNonNightlyControl3.Enabled = true;
                secondaryNonNightlyControl4.Enabled = true;
                secondaryNonNightlyControl5.Enabled = true;
                secondaryNonNightlyControl6.Enabled = true;
                return;
            }

            bool? monthlyCharging = currentRatePlan.MonthlyCharging;
            if (monthlyCharging.Value)
            {
                secondaryChargingControl1.Enabled = true;
                secondaryChargingControl2.Enabled = true;
                secondaryChargingControl3.Enabled = true;
                secondaryChargingControl4.Enabled = true;
                secondaryChargingControl5.Enabled = true;
                secondaryChargingControl6.Enabled = true;
                secondaryChargingControl7.Enabled = true;
                secondaryChargingControl8.Enabled = true;
                secondaryChargingControl9.Enabled = true;
                secondaryChargingControl10.Enabled = true;
                secondaryChargingControl11.Enabled = true;
                secondaryChargingControl12.Enabled = true;
                secondaryWeeklyControl1.Enabled = false;
                secondaryWeeklyControl2.Enabled = false;
                secondaryWeeklyControl3.Enabled = false;
                secondaryMonthlyControl1.Enabled = true;
                secondaryMonthlyControl2.Enabled = true;
                secondaryMonthlyControl3.Enabled = true;
                secondaryNoChargingControl1.Enabled = false;
                secondaryNoChargingControl2.Enabled = false;
                secondaryNoChargingControl3.Enabled = false;
                secondaryNonNightlyControl1.Enabled = true;
                secondaryNonNightlyControl2.Enabled = true;
                secondaryNonNightlyControl3.Enabled = true;
                secondaryNonNightlyControl4.Enabled = true;
                secondaryNonNightlyControl5.Enabled = true;
                secondaryNonNightlyControl6.Enabled = true;
                return;
            }

            secondaryChargingControl1.Enabled = false;
            secondaryChargingControl2.Enabled = false;
            secondaryChargingControl3.Enabled = false;
            secondaryChargingControl4.Enabled = false;
            secondaryChargingControl5.Enabled = false;
            secondaryChargingControl6.Enabled = false;
            secondaryChargingControl7.Enabled = false;
            secondaryChargingControl8.Enabled = false;
            secondaryChargingControl9.Enabled = false;
            secondaryChargingControl10.Enabled = false;
            secondaryChargingControl11.Enabled = false;
            secondaryChargingControl12.Enabled = false;
            secondaryWeeklyControl1.Enabled = false;
            secondaryWeeklyControl2.Enabled = false;
            secondaryWeeklyControl3.Enabled = false;
            secondaryMonthlyControl1.Enabled = false;
            secondaryMonthlyControl2.Enabled = false;
            secondaryMonthlyControl3.Enabled = false;
            secondaryNoChargingControl1.Enabled = true;
            secondaryNoChargingControl2.Enabled = true;
            secondaryNoChargingControl3.Enabled = true;
            secondaryNonNightlyControl1.Enabled = true;
            secondaryNonNightlyControl2.Enabled = true;
            secondaryNonNightlyControl3.Enabled = true;
            secondaryNonNightlyControl4.Enabled = true;
            secondaryNonNightlyControl5.Enabled = true;
            secondaryNonNightlyControl6.Enabled = true;
        }
    }
}
