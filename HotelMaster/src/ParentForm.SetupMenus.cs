/*
 * Handles the parent form's menu clicks. Most items open a modeless child dialog, scale it by
 * ChildScaleFactor and place it 40 pixels in from the parent's origin plus the ChildFormXCoord and
 * ChildFormYCoord offsets. They then disable the menus and aac until the dialog calls
 * CloseServantFormCallBack, which each dialog receives at construction. The editors that use the
 * database first call StaticMethods.CheckDatabaseConnection(false) and do nothing if it returns
 * false. Exceptions while opening a dialog are caught and discarded, and the menus and aac are
 * re-enabled; ParentForm_Resize keeps ChildFormXCoord current for these placements.
 */
using HotelMaster.HMDBDataSetTableAdapters;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
  public partial class ParentForm : Form
  {
    private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
    {
      try
      {
        // The three text arguments come from decode helpers on unrelated classes, each chosen by
        // its integer pair. The reference is kept in aboutBox and replaces any earlier one.
        this.aboutBox = new AboutBox(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), ReservationPopUp.DecryptString(96537975, 2), StaticMethods.DecodeString(1276594350, 4), WebBookingAPIsTableAdapter.DecodeString(599101065, 7));
        this.aboutBox.Scale(new SizeF(this.ChildScaleFactor, this.ChildScaleFactor));
        // Placement example: a parent at (100, 50) with ChildFormXCoord 555 and ChildFormYCoord 0
        // puts the box at (100 + 555 + 40, 50 + 0 + 40) = (695, 90).
        this.aboutBox.Location = new Point(this.Location.X + this.ChildFormXCoord + 40, this.Location.Y + this.ChildFormYCoord + 40);
        this.aboutBox.Show((IWin32Window) Globals.AppParentForm);
        // Disabling happens after Show so that a failed Show never leaves the form disabled.
        // CloseServantFormCallBack is passed in as the callback that ends this state when the child
        // closes.
        this.aac.Enabled = false;
        this.DisableMenus();
      }
      catch (Exception ex)
      {
        // The exception is dropped without a message. Re-enabling is harmless when the throw came
        // before the disabling lines, and it restores the form when the throw came after them.
        this.aac.Enabled = true;
        this.EnableMenus();
      }
    }

    private void calendarViewToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The decoded string is the only input to ProcessStartInfo. There is no try/catch, so a
      // failure from Process.Start propagates out of the handler.
      ProcessStartInfo startInfo = new ProcessStartInfo(UnitAllocationDialog.DecodeString(339814458, 0));
      Process.Start(startInfo);
    }

    private void chargeViewToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // Same pattern as the calendar item, with a string from a different decode helper; failures
      // from Process.Start are likewise not caught here.
      ProcessStartInfo startInfo = new ProcessStartInfo(UnitAllocationsTableAdapter.GetString(1324912025, 1));
      Process.Start(startInfo);
    }

    private void ParentForm_Resize(object sender, EventArgs e)
    {
      // In any state but Maximized the offset is reset to 0, so children open 40 pixels in from
      // the parent's own corner.
      if (this.WindowState != FormWindowState.Maximized)
      {
        this.ChildFormXCoord = 0;
        return;
      }
      // Centres a child of width ChildFormWidth across screenWidth, less a 10-pixel margin. For example,
      // screenWidth 1920 and width 800 give (1920 - 10 - 800) / 2 = 555. A child wider than screenWidth - 10 gives
      // a negative offset.
      this.ChildFormXCoord = (int) ((this.screenWidth - 10 - this.ChildFormWidth) / 2f);
    }

    public void logInToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // The item acts as a toggle: with a user logged in, a click logs out, and no dialog is
      // shown.
      if (Globals.LoggedInUser != null)
      {
        Globals.LoggedInUser = null;
        // LoggedInUser is cleared before SecuritySetup runs, so SecuritySetup sees the logged-out
        // state.
        this.SecuritySetup();
        return;
      }
      try
      {
        this.loginDialog = new LoginDialog((Form) this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack));
        this.loginDialog.Scale(new SizeF(this.ChildScaleFactor, this.ChildScaleFactor));
        this.loginDialog.Location = new Point(this.Location.X + this.ChildFormXCoord + 40, this.Location.Y + this.ChildFormYCoord + 40);
        this.loginDialog.Show((IWin32Window) Globals.AppParentForm);
        // The order here is DisableMenus, then aac, which is the reverse of the about box. Both
        // steps still follow Show, and the catch restores both either way.
        this.DisableMenus();
        this.aac.Enabled = false;
      }
      catch (Exception ex)
      {
        this.aac.Enabled = true;
        this.EnableMenus();
      }
    }

    private void systemSetupToolStripMenuItem_Click(object sender, EventArgs e)
    {
      // When the connection check fails, the handler returns before any dialog exists, and the
      // menus and aac stay as they were.
      if (!StaticMethods.CheckDatabaseConnection(false))
        return;
      try
      {
        this.systemSetupDialog = new SystemSetupDialog(new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), false);
        this.systemSetupDialog.Scale(new SizeF(this.ChildScaleFactor, this.ChildScaleFactor));
        this.systemSetupDialog.Location = new Point(this.Location.X + this.ChildFormXCoord + 40, this.Location.Y + this.ChildFormYCoord + 40);
        this.systemSetupDialog.Show((IWin32Window) Globals.AppParentForm);
        this.DisableMenus();
        this.aac.Enabled = false;
        // FillForm runs after the dialog is shown and the form disabled. An exception from it also
        // lands in the catch, which re-enables the menus and aac while the dialog remains open.
        this.systemSetupDialog.FillForm();
      }
      catch (Exception ex)
      {
        this.aac.Enabled = true;
        this.EnableMenus();
      }
    }

    public void editRateCodesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (!StaticMethods.CheckDatabaseConnection(false))
        return;
      try
      {
        // The trailing false is passed the same way to the other list dialogs and to
        // ManagePaymentTypesDialog.
        this.rateCodeListDialog = new RateCodeListDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), false);
        this.rateCodeListDialog.Scale(new SizeF(this.ChildScaleFactor, this.ChildScaleFactor));
        this.rateCodeListDialog.Location = new Point(this.Location.X + this.ChildFormXCoord + 40, this.Location.Y + this.ChildFormYCoord + 40);
        this.rateCodeListDialog.Show((IWin32Window) Globals.AppParentForm);
        this.DisableMenus();
        this.aac.Enabled = false;
      }
      catch (Exception ex)
      {
        this.aac.Enabled = true;
        this.EnableMenus();
      }
    }

    private void editUnitTypesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (!StaticMethods.CheckDatabaseConnection(false))
        return;
      try
      {
        // Unit types use the same open sequence as rate codes. editUnits checks the count of this
        // data before it will open.
        this.unitTypeListDialog = new UnitTypeListDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), false);
        this.unitTypeListDialog.Scale(new SizeF(this.ChildScaleFactor, this.ChildScaleFactor));
        this.unitTypeListDialog.Location = new Point(this.Location.X + this.ChildFormXCoord + 40, this.Location.Y + this.ChildFormYCoord + 40);
        this.unitTypeListDialog.Show((IWin32Window) Globals.AppParentForm);
        this.DisableMenus();
        this.aac.Enabled = false;
      }
      catch (Exception ex)
      {
        this.aac.Enabled = true;
        this.EnableMenus();
      }
    }

    private void editRateCardsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (!StaticMethods.CheckDatabaseConnection(false))
        return;
      try
      {
        this.rateCardListDialog = new RateCardListDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), false);
        this.rateCardListDialog.Scale(new SizeF(this.ChildScaleFactor, this.ChildScaleFactor));
        this.rateCardListDialog.Location = new Point(this.Location.X + this.ChildFormXCoord + 40, this.Location.Y + this.ChildFormYCoord + 40);
        // This dialog is owned by this form rather than by Globals.AppParentForm, unlike its
        // siblings.
        this.rateCardListDialog.Show((IWin32Window) this);
        this.DisableMenus();
        this.aac.Enabled = false;
      }
      catch (Exception ex)
      {
        this.aac.Enabled = true;
        this.EnableMenus();
      }
    }

    private void editSeasonsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (!StaticMethods.CheckDatabaseConnection(false))
        return;
      try
      {
        // SeasonsDialog takes no trailing boolean, unlike the list dialogs.
        this.seasonsDialog = new SeasonsDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack));
        this.seasonsDialog.Scale(new SizeF(this.ChildScaleFactor, this.ChildScaleFactor));
        this.seasonsDialog.Location = new Point(this.Location.X + this.ChildFormXCoord + 40, this.Location.Y + this.ChildFormYCoord + 40);
        this.seasonsDialog.Show((IWin32Window) Globals.AppParentForm);
        this.DisableMenus();
        this.aac.Enabled = false;
      }
      catch (Exception ex)
      {
        this.aac.Enabled = true;
        this.EnableMenus();
      }
    }

    private void editUnitsToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (!StaticMethods.CheckDatabaseConnection(false))
        return;
      // Count() is the LINQ extension and may enumerate the whole collection. With 0 or 1 unit
      // types the handler shows a message and opens nothing; 2 or more are needed.
      if (this.abc.UnitTypes.Count() < 2)
      {
        // The text and caption both come from decode helpers. MessageBoxIcon.Hand shows the stop
        // icon, and the call blocks until OK is pressed.
        MessageBox.Show(SpecialDietsTableAdapter.DecodeString(969485163, 3), UnitAllocationDialog.DecodeString(339819014, 0), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }
      // This check is reached only when at least two unit types exist. At least one zone is then
      // also required before the unit list opens.
      if (this.abc.Zones.Count() == 0)
      {
        MessageBox.Show(AccountTypesTableAdapter.DecodeString(372483028, 5), UnitAllocationDialog.DecodeString(339819009, 7), MessageBoxButtons.OK, MessageBoxIcon.Hand);
        return;
      }
      try
      {
        // The dialog opens only after both data checks pass, so each refusal leaves the menus
        // enabled.
        this.unitListDialog = new UnitListDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), false);
        this.unitListDialog.Scale(new SizeF(this.ChildScaleFactor, this.ChildScaleFactor));
        this.unitListDialog.Location = new Point(this.Location.X + this.ChildFormXCoord + 40, this.Location.Y + this.ChildFormYCoord + 40);
        this.unitListDialog.Show((IWin32Window) Globals.AppParentForm);
        this.DisableMenus();
        this.aac.Enabled = false;
      }
      catch (Exception ex)
      {
        this.aac.Enabled = true;
        this.EnableMenus();
      }
    }

    private void editZonesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (!StaticMethods.CheckDatabaseConnection(false))
        return;
      try
      {
        // The zone dialog opens with no unit-type or zone count check, so zones can be created
        // when none exist yet.
        this.manageZonesDialog = new ManageZonesDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack));
        this.manageZonesDialog.Scale(new SizeF(this.ChildScaleFactor, this.ChildScaleFactor));
        this.manageZonesDialog.Location = new Point(this.Location.X + this.ChildFormXCoord + 40, this.Location.Y + this.ChildFormYCoord + 40);
        this.manageZonesDialog.Show((IWin32Window) Globals.AppParentForm);
        this.DisableMenus();
        this.aac.Enabled = false;
      }
      catch (Exception ex)
      {
        this.aac.Enabled = true;
        this.EnableMenus();
      }
    }

    private void editFeatureTypesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (!StaticMethods.CheckDatabaseConnection(false))
        return;
      try
      {
        // This uses the same open sequence as zones, with no extra boolean argument.
        this.manageFeatureTypesDialog = new ManageFeatureTypesDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack));
        this.manageFeatureTypesDialog.Scale(new SizeF(this.ChildScaleFactor, this.ChildScaleFactor));
        this.manageFeatureTypesDialog.Location = new Point(this.Location.X + this.ChildFormXCoord + 40, this.Location.Y + this.ChildFormYCoord + 40);
        this.manageFeatureTypesDialog.Show((IWin32Window) Globals.AppParentForm);
        this.DisableMenus();
        this.aac.Enabled = false;
      }
      catch (Exception ex)
      {
        this.aac.Enabled = true;
        this.EnableMenus();
      }
    }

    private void manageReferralTypesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (!StaticMethods.CheckDatabaseConnection(false))
        return;
      try
      {
        // Referral types follow the zone pattern. Each handler stores its dialog in its own field,
        // so clicking again after a close replaces the earlier reference.
        this.manageReferralTypesDialog = new ManageReferralTypesDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack));
        this.manageReferralTypesDialog.Scale(new SizeF(this.ChildScaleFactor, this.ChildScaleFactor));
        this.manageReferralTypesDialog.Location = new Point(this.Location.X + this.ChildFormXCoord + 40, this.Location.Y + this.ChildFormYCoord + 40);
        this.manageReferralTypesDialog.Show((IWin32Window) Globals.AppParentForm);
        this.DisableMenus();
        this.aac.Enabled = false;
      }
      catch (Exception ex)
      {
        this.aac.Enabled = true;
        this.EnableMenus();
      }
    }

    private void managePaymentTypesToolStripMenuItem_Click(object sender, EventArgs e)
    {
      if (!StaticMethods.CheckDatabaseConnection(false))
        return;
      try
      {
        // Unlike the other Manage dialogs, ManagePaymentTypesDialog takes the trailing false, as
        // the list dialogs do.
        this.managePaymentTypesDialog = new ManagePaymentTypesDialog(this, new CloseServantFormCallBackDelegate(this.CloseServantFormCallBack), false);
        this.managePaymentTypesDialog.Scale(new SizeF(this.ChildScaleFactor, this.ChildScaleFactor));
        this.managePaymentTypesDialog.Location = new Point(this.Location.X + this.ChildFormXCoord + 40, this.Location.Y + this.ChildFormYCoord + 40);
        this.managePaymentTypesDialog.Show((IWin32Window) Globals.AppParentForm);
        this.DisableMenus();
        this.aac.Enabled = false;
      }
      catch (Exception ex)
      {
        // As in every handler here, the error is discarded silently; the user sees only that no
        // dialog appeared and the menus still work.
        this.aac.Enabled = true;
        this.EnableMenus();
      }
    }
  }
}
