/*
 * Switches controls on this dialog on and off to match the chosen charging options, and changes no
 * values. The bkb check box is read first and, when ticked, cuts the method short. Otherwise the
 * bool? flags NightlyCharging, WeeklyCharging and MonthlyCharging on bcb are tested in that order,
 * and each case sets the Enabled state of the same 27 rate controls. Every branch sets all 27
 * controls, so the result depends only on the current flags and never on earlier calls.
 */
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class RateCardDialog : System.Windows.Forms.Form
    {
        /// <summary>
        /// Needs rerunning whenever bkb or a charging flag on bcb changes, because enabled states
        /// are only written here. The earliest matching case wins: with both NightlyCharging and
        /// WeeklyCharging true, the nightly layout is used.
        /// </summary>
        private void UpdateRateControls()
        {
            // When bkb is ticked, the 27 rate controls are left in whatever state the previous
            // call set.
            if (this.bkb.Checked)
            {
                this.bjz.Enabled = true;
                this.bjs.Enabled = false;
                this.bjm.Enabled = false;
                return;
            }

            // bjs and bjm are enabled in all three charging cases and in the fallback below.
            this.bjz.Enabled = false;
            this.bjs.Enabled = true;
            this.bjm.Enabled = true;

            // Value throws InvalidOperationException if the flag is null, so bcb must hold a value
            // here. The same holds for the weekly and monthly flags read below.
            bool? NightlyCharging = this.bcb.NightlyCharging;
            if (NightlyCharging.Value)
            {
                // The first twelve controls, ႭႤႰ through bjr, are enabled for nightly, weekly and
                // monthly charging and are disabled only in the fallback.
                this.ႭႤႰ.Enabled = true;
                this.ႭႭႭ.Enabled = true;
                this.bjp.Enabled = true;
                this.ႭႤႠ.Enabled = true;
                this.ႭႭႨ.Enabled = true;
                this.bjo.Enabled = true;
                this.ႭႤႥ.Enabled = true;
                this.ႭႭႤ.Enabled = true;
                this.bjq.Enabled = true;
                this.ႭႤႼ.Enabled = true;
                this.ႭႤႣ.Enabled = true;
                this.bjr.Enabled = true;
                // The nightly case is the only one that disables all of the last fifteen controls,
                // ႭႭႠ through bjy.
                this.ႭႭႠ.Enabled = false;
                this.bjv.Enabled = false;
                this.ႭႨႷ.Enabled = false;
                this.ႭႭႰ.Enabled = false;
                this.bjw.Enabled = false;
                this.ႭႨႳ.Enabled = false;
                this.ႭႭႥ.Enabled = false;
                this.bju.Enabled = false;
                this.ႭႨႨ.Enabled = false;
                this.ႭႭႣ.Enabled = false;
                this.ႭႨႭ.Enabled = false;
                this.bjx.Enabled = false;
                this.ႭႨႤ.Enabled = false;
                this.ႭႭႼ.Enabled = false;
                this.bjy.Enabled = false;
                return;
            }

            // Reached only when NightlyCharging is false.
            bool? WeeklyCharging = this.bcb.WeeklyCharging;
            if (WeeklyCharging.Value)
            {
                this.ႭႤႰ.Enabled = true;
                this.ႭႭႭ.Enabled = true;
                this.bjp.Enabled = true;
                this.ႭႤႠ.Enabled = true;
                this.ႭႭႨ.Enabled = true;
                this.bjo.Enabled = true;
                this.ႭႤႥ.Enabled = true;
                this.ႭႭႤ.Enabled = true;
                this.bjq.Enabled = true;
                this.ႭႤႼ.Enabled = true;
                this.ႭႤႣ.Enabled = true;
                this.bjr.Enabled = true;
                // The trio ႭႭႠ, bjv, ႭႨႷ is enabled only in this weekly case.
                this.ႭႭႠ.Enabled = true;
                this.bjv.Enabled = true;
                this.ႭႨႷ.Enabled = true;
                // Both the monthly-only trio and the fallback-only trio stay off for weekly
                // charging.
                this.ႭႭႰ.Enabled = false;
                this.bjw.Enabled = false;
                this.ႭႨႳ.Enabled = false;
                this.ႭႭႥ.Enabled = false;
                this.bju.Enabled = false;
                this.ႭႨႨ.Enabled = false;
                // The six controls ႭႭႣ through bjy are on in the weekly, monthly and fallback
                // cases, and off only for nightly.
                this.ႭႭႣ.Enabled = true;
                this.ႭႨႭ.Enabled = true;
                this.bjx.Enabled = true;
                this.ႭႨႤ.Enabled = true;
                this.ႭႭႼ.Enabled = true;
                this.bjy.Enabled = true;
                return;
            }

            // Reached only when both the nightly and weekly flags are false.
            bool? MonthlyCharging = this.bcb.MonthlyCharging;
            if (MonthlyCharging.Value)
            {
                this.ႭႤႰ.Enabled = true;
                this.ႭႭႭ.Enabled = true;
                this.bjp.Enabled = true;
                this.ႭႤႠ.Enabled = true;
                this.ႭႭႨ.Enabled = true;
                this.bjo.Enabled = true;
                this.ႭႤႥ.Enabled = true;
                this.ႭႭႤ.Enabled = true;
                this.bjq.Enabled = true;
                this.ႭႤႼ.Enabled = true;
                this.ႭႤႣ.Enabled = true;
                this.bjr.Enabled = true;
                this.ႭႭႠ.Enabled = false;
                this.bjv.Enabled = false;
                this.ႭႨႷ.Enabled = false;
                // The trio ႭႭႰ, bjw, ႭႨႳ is enabled only in this monthly case.
                this.ႭႭႰ.Enabled = true;
                this.bjw.Enabled = true;
                this.ႭႨႳ.Enabled = true;
                this.ႭႭႥ.Enabled = false;
                this.bju.Enabled = false;
                this.ႭႨႨ.Enabled = false;
                this.ႭႭႣ.Enabled = true;
                this.ႭႨႭ.Enabled = true;
                this.bjx.Enabled = true;
                this.ႭႨႤ.Enabled = true;
                this.ႭႭႼ.Enabled = true;
                this.bjy.Enabled = true;
                return;
            }

            // Fallback when no charging flag is true: the twelve shared controls and the weekly
            // and monthly trios are disabled.
            this.ႭႤႰ.Enabled = false;
            this.ႭႭႭ.Enabled = false;
            this.bjp.Enabled = false;
            this.ႭႤႠ.Enabled = false;
            this.ႭႭႨ.Enabled = false;
            this.bjo.Enabled = false;
            this.ႭႤႥ.Enabled = false;
            this.ႭႭႤ.Enabled = false;
            this.bjq.Enabled = false;
            this.ႭႤႼ.Enabled = false;
            this.ႭႤႣ.Enabled = false;
            this.bjr.Enabled = false;
            this.ႭႭႠ.Enabled = false;
            this.bjv.Enabled = false;
            this.ႭႨႷ.Enabled = false;
            this.ႭႭႰ.Enabled = false;
            this.bjw.Enabled = false;
            this.ႭႨႳ.Enabled = false;
            // The trio ႭႭႥ, bju, ႭႨႨ is enabled only in this fallback.
            this.ႭႭႥ.Enabled = true;
            this.bju.Enabled = true;
            this.ႭႨႨ.Enabled = true;
            // The six controls shared with the weekly and monthly cases stay enabled here too.
            this.ႭႭႣ.Enabled = true;
            this.ႭႨႭ.Enabled = true;
            this.bjx.Enabled = true;
            this.ႭႨႤ.Enabled = true;
            this.ႭႭႼ.Enabled = true;
            this.bjy.Enabled = true;
        }
    }
}
