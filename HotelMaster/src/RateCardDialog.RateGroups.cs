/*
 * Enables or disables two fixed groups of form controls from a nullable single-occupancy flag on
 * bca and two charge flags on bcb, and sets the bfl check box to match.
 */
using System.Data.SqlClient;
using System.Windows.Forms;



namespace HotelMaster
{
    public partial class RateCardDialog : Form
    {
        private void UpdateControlStates()
        {
            bool lodgingEnabled = false;
            bool nightlyEnabled = false;

            bool? singleOccAllowed = bca.SingleOccAllowed;
            // A missing value counts as allowed, so both null and true take this branch and tick
            // bfl.
            if (!singleOccAllowed.HasValue || singleOccAllowed.Value)
            {
                bfl.Checked = true;
                // Both groups stay disabled when bcb is null; otherwise a group is enabled only
                // when its flag is false, so FixedCharge false enables the first group.
                lodgingEnabled = bcb != null && !bcb.FixedCharge.Value;
                nightlyEnabled = bcb != null && !bcb.NightlyCharging.Value;
            }
            else
            {
                // Both flags keep their false defaults here, so every control in both arrays is
                // disabled.
                bfl.Checked = false;
            }

            Control[] lodgingControls =
            {
                bgn, bgl, bgm, bgq, bgo, bgp, bha, bgy,
                bgz, ႭႤႳ, ႭႤႷ, bjn, ႭႷႭ, ႭႷႤ, bkh
            };
            foreach (Control control in lodgingControls)
            {
                control.Enabled = lodgingEnabled;
            }

            Control[] nightlyControls =
            {
                bgk, bgj, ႠႼ, bgt, bgr, bgs, bhq, bho,
                bhp, ႭႭႳ, ႭႭႷ, bjt, ႭႳႭ, ႭႳႤ, bkn
            };
            foreach (Control control in nightlyControls)
            {
                control.Enabled = nightlyEnabled;
            }
        }
    }
}
