/*
 * Event handlers for the financial reports form. Picking an overdue charge account stores it in
 * selectedAccount and enables ႣႭ. The report button asks a yes/no question that sets
 * multipleLetters, then opens a PrintvsEmailDialog over the parent form and disables this form.
 * Two static helpers set a control's fore colour or background image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using HotelMaster.HMDBDataSetTableAdapters;

namespace HotelMaster
{
	public partial class FinancialReportsScreen : Form
	{
		private void ChargeAccountComboBox_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				// Only a non-negative index from aww counts as a selection, and any exception from
				// the lookup or indexing is swallowed, so selectedAccount is then left as it was.
				if (StaticWebCommMethods.GetSelectedIndex(aww, 29, 24) >= 0)
				{
					selectedAccount = overdueChargeAccounts[StaticWebCommMethods.GetSelectedIndex(aww, 334, 331)];
					ႣႭ.Enabled = true;
				}
			}
			catch (Exception)
			{
			}
		}

		private void ReportButton_Click(object sender, EventArgs e)
		{
			// A failed database check ends the handler before any dialog appears.
			if (!StaticMethods.CheckDatabaseConnection(false))
			{
				return;
			}
			try
			{
				DialogResult dialogResult = UnitTypesTableAdapter.ShowMessageBox(GenderTableAdapter.DecryptString(547906652, 6), RateCodeRow.DecodeString(828702217, 2), MessageBoxButtons.YesNo, MessageBoxIcon.Question, 447, 470);
				// Yes sets multipleLetters and any other answer clears it.
				if (dialogResult == DialogResult.Yes)
				{
					multipleLetters = true;
				}
				else
				{
					multipleLetters = false;
				}
				printvsEmailDialog = new PrintvsEmailDialog(this, new CloseServantFormCallBackDelegate(MasterFormCallBackDelegate), 2, GenderTableAdapter.DecryptString(547907464, 6));
				WebBookingAPIsTableAdapter.ScaleControl(printvsEmailDialog, new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor), 243, 146);
				PrintvsEmailDialog obj = printvsEmailDialog;
				Point point = GuestRecordScreen.GetLocation(Globals.AppParentForm, 84, 6);
				// The dialog sits at the parent's location plus its child-form offset, shifted 80
				// right and 40 down.
				int x = RateCardComparisonRow.GetX(ref point, 642, 725) + Globals.AppParentForm.ChildFormXCoord + 80;
				Point point2 = GuestRecordScreen.GetLocation(Globals.AppParentForm, 124, 46);
				obj.Location = new Point(x, ChargeAccountRow.GetY(ref point2, 352, 375) + Globals.AppParentForm.ChildFormYCoord + 40);
				printvsEmailDialog.Show(Globals.AppParentForm);
				// If building or showing the dialog throws, the catch re-enables this form.
				this.Enabled = false;
			}
			catch (Exception)
			{
				this.Enabled = true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			// components is released only when disposing is true.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	
        internal static void SetForeColor(Control control, Color color, int first, int second)
        {
            // Goes on only when first XOR second is 37, as with 32 and 5; otherwise the empty loop
            // keeps re-checking the same values.
            while ((second ^ first) != 37)
            {
            }
            control.ForeColor = color;
        }

        internal static void SetBackgroundImage(Control control, Image image, int first, int second)
        {
            // The same check with 43, as with 40 and 3.
            while ((second ^ first) != 43)
            {
            }
            control.BackgroundImage = image;
        }
}
}
