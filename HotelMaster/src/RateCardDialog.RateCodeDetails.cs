/*
 * Fills the rate-code detail labels from the current row bcb and sets which groups of controls are
 * enabled. It sets the description and default texts first. It then picks the rate type (seasonal,
 * permanent, or else package) and the charging mode (nightly, weekly, monthly, or else). Last,
 * each season combo box whose text differs from a decoded value triggers its own method.
 */
using System;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;

namespace HotelMaster
{
	public partial class RateCardDialog : Form
	{
		private void ႭႭ()
		{
			// Ⴀ runs only when bbx is set and bcg is not.
			if (bbx && !bcg)
			{
				Ⴀ();
			}

			bdf.Text = bcb.Description;
			// Both date labels get decoded default texts here; only a limited-period package
			// overwrites them below.
			bfn.Text = WebBookingAPIsTableAdapter.DecodeString(599101068, 2);

			bfm.Text = WebBookingAPIsTableAdapter.DecodeString(599101067, 5);

			// The flags are tested in order, so a row with several flags set is treated as
			// seasonal first, then permanent.
			if (bcb.seasonalRate.Value)
			{
				bdh.Text = StaticMethods.DecodeString(1276598579, 8);
				ႭႣ();
				// Ⴄ is called only for seasonal rates and only when bbx is false.
				if (!bbx)
				{
					Ⴄ();
				}
			}
			else if (bcb.permanentRate.Value)
			{
				bdh.Text = UnitAllocationDialog.DecodeString(339818502, 7);
			}
			else
			{
				bdh.Text = ReservationPopUp.DecryptString(96538597, 4);
				if (bcb.packageLimitedPeriod.Value)
				{
					// The row's start and end dates are shown only when the package has a limited
					// period.
					DateTime packageStart = bcb.packageStart.Value;
					bfn.Text = ReservationPopUp.FormatShortDate(ref packageStart, 696, 740);
					DateTime packageEnd = bcb.packageEnd.Value;
					bfm.Text = ReservationPopUp.FormatShortDate(ref packageEnd, 614, 570);
				}
			}

			// Charging modes are tested in order nightly, weekly, monthly, then a fallback. Every
			// branch assigns Enabled on the same full set of controls, so a control left out of
			// one branch would keep whatever state an earlier call gave it.
			if (bcb.NightlyCharging.Value)
			{
				bdg.Text = UnitAllocationsTableAdapter.GetString(1324909843, 5);

				bdr.Enabled = bdk.Enabled = bec.Enabled = bfq.Enabled = ႠႳ.Enabled = bfp.Enabled = bdv.Enabled =
					bdy.Enabled = bdw.Enabled = bdt.Enabled = bdx.Enabled = bdu.Enabled = bgn.Enabled = bgl.Enabled =
					bgm.Enabled = true;

				bdp.Enabled = bdq.Enabled = beb.Enabled = bdn.Enabled = bdo.Enabled = bea.Enabled = bdl.Enabled =
					bdm.Enabled = bdz.Enabled = bfu.Enabled = bfw.Enabled = ႠႥ.Enabled = bfx.Enabled = bfv.Enabled =
					ႠႣ.Enabled = bgk.Enabled = bgj.Enabled = ႠႼ.Enabled = false;

				// blu can be enabled only under nightly charging, and then only when a discount
				// applies; every other branch disables it.
				blu.Enabled = bcb.discountApplicable.Value;

				// ႭႥႤ is written only in the nightly branch; under other modes it keeps its
				// previous text.
				if (bcb.discountAllNightsThroughout.Value)
				{
					ႭႥႤ.Text = RateCodeRow.DecodeString(828701817, 2);
				}
				else if (bcb.discountOnce.Value)
				{
					string prefix = WebBookingAPIsTableAdapter.DecodeString(599103838, 4);
					// The text is the decoded prefix, then the night number, then a decoded
					// suffix.
					ႭႥႤ.Text = UnitDialog.Concat(prefix, bcb.discountOnceNightNumValue.ToString(), SpecialDietsTableAdapter.DecodeString(969482670, 6), 876, 835);
				}
				else
				{
					string prefix = RateCodeRow.DecodeString(828701770, 8);
					ႭႥႤ.Text = UnitDialog.Concat(prefix, bcb.discountThroughoutMultiplesValue.ToString(), ReservationPopUp.DecryptString(96541200, 0), 9, 38);
				}
			}
			else if (bcb.WeeklyCharging.Value)
			{
				bdg.Text = AccountTypesTableAdapter.DecodeString(372487406, 1);

				bdr.Enabled = bdk.Enabled = bec.Enabled = bfq.Enabled = ႠႳ.Enabled = bfp.Enabled = bdv.Enabled =
					bdy.Enabled = bdw.Enabled = bdt.Enabled = bdx.Enabled = bdu.Enabled = bgn.Enabled = bgl.Enabled =
					bgm.Enabled = bdp.Enabled = bdq.Enabled = beb.Enabled = true;

				bdn.Enabled = bdo.Enabled = bea.Enabled = bdl.Enabled = bdm.Enabled = bdz.Enabled = false;

				bfu.Enabled = bfw.Enabled = ႠႥ.Enabled = bfx.Enabled = bfv.Enabled = ႠႣ.Enabled = bgk.Enabled =
					bgj.Enabled = ႠႼ.Enabled = true;

				blu.Enabled = false;
			}
			else if (bcb.MonthlyCharging.Value)
			{
				bdg.Text = ManageExtrasTasksDialog.GetString(907529369, 1);

				bdr.Enabled = bdk.Enabled = bec.Enabled = bfq.Enabled = ႠႳ.Enabled = bfp.Enabled = bdv.Enabled =
					bdy.Enabled = bdw.Enabled = bdt.Enabled = bdx.Enabled = bdu.Enabled = bgn.Enabled = bgl.Enabled =
					bgm.Enabled = true;

				bdp.Enabled = bdq.Enabled = beb.Enabled = false;

				bdn.Enabled = bdo.Enabled = bea.Enabled = true;

				bdl.Enabled = bdm.Enabled = bdz.Enabled = false;

				bfu.Enabled = bfw.Enabled = ႠႥ.Enabled = bfx.Enabled = bfv.Enabled = ႠႣ.Enabled = bgk.Enabled =
					bgj.Enabled = ႠႼ.Enabled = true;

				blu.Enabled = false;
			}
			else
			{
				bdg.Text = StaticMethods.DecodeString(1276599265, 4);

				bdr.Enabled = bdk.Enabled = bec.Enabled = bfq.Enabled = ႠႳ.Enabled = bfp.Enabled = bdv.Enabled =
					bdy.Enabled = bdw.Enabled = bdt.Enabled = bdx.Enabled = bdu.Enabled = bgn.Enabled = bgl.Enabled =
					bgm.Enabled = bdp.Enabled = bdq.Enabled = beb.Enabled = bdn.Enabled = bdo.Enabled = bea.Enabled = false;

				bdl.Enabled = bdm.Enabled = bdz.Enabled = bfu.Enabled = bfw.Enabled = ႠႥ.Enabled = bfx.Enabled =
					bfv.Enabled = ႠႣ.Enabled = bgk.Enabled = bgj.Enabled = ႠႼ.Enabled = true;

				blu.Enabled = false;
			}

			// beg follows the seasonal flag alone, whatever the charging mode.
			beg.Enabled = bcb.seasonalRate.Value;

			// Each combo box is compared separately, so any mix of the four methods may run; boxes
			// 3 and 4 are compared with different decoded strings than boxes 1 and 2.
			if (season1ComboBox.Text != WebBookingAPIsTableAdapter.DecodeString(599101067, 5))
			{
				ႭႷ();
			}
			if (season2ComboBox.Text != WebBookingAPIsTableAdapter.DecodeString(599101067, 5))
			{
				ႭႠ();
			}
			if (season3ComboBox.Text != WebBookingAPIsTableAdapter.DecodeString(599101068, 2))
			{
				ႭႳ();
			}
			if (season4ComboBox.Text != WebBookingAPIsTableAdapter.DecodeString(599101062, 8))
			{
				ႭႰ();
			}
		}
	}
}
