using System;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster {

public partial class AddEditTasksDialog : Form
{
    private void saveButton_Click(object sender, EventArgs e)
    {
        try
        {
            if (Ⴐ())
            {
                ႥႭ();
                ႥႳ();
            }
        }
        catch (Exception)
        {
        }
    }

    private void tasksListView_SelectionChanged(object sender, EventArgs e)
    {
        try
        {
            // A negative index means nothing is selected, so azm is disabled before anything reads
            // SelectedObject.
            if (bbc.SelectedIndex < 0)
            {
                azm.Enabled = false;
                return;
            }

            ႠႭ selection = new ႠႭ();
            azm.Enabled = true;
            selection.Ⴄ = (TaskRow)bbc.SelectedObject;
            if (selection.Ⴄ != null)
            {
                azd = ayv.Find(selection.Ⴀ);
                Ⴄ();
            }
            azp.Text = HotelMaster.HMDBDataSetTableAdapters.UnitAllocationsTableAdapter.GetString(1324910332, 8);
            azp.Enabled = true;
        }
        catch (Exception)
        {
        }
    }

    private void accountTypeComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (azd == null)
                return;

            if (azd.AccountType.SalesTax1Eligible)
                azd.SalesTax1Perc = azg = Globals.SalesTax1Perc;
            else
                azd.SalesTax1Perc = azg = 0m;

            if (azd.AccountType.SalesTax2Eligible)
                azd.SalesTax2Perc = azh = Globals.SalesTax2Perc;
            else
                azd.SalesTax2Perc = azh = 0m;

            if (azd.AccountType.SalesTax3Eligible)
                azd.SalesTax3Perc = azi = Globals.SalesTax3Perc;
            else
                azd.SalesTax3Perc = azi = 0m;

            bao.Text = azg.ToString();
            bam.Text = azh.ToString();
            baq.Text = azi.ToString();
        }
        catch (Exception)
        {
        }
    }

    private void tasksListView_AfterSorting(object sender, AfterSortingEventArgs e)
    {
        ManageTitlesDialog.ႣႨ(azn, 516, 626);
    }

    private void specificTimeCheckBox_CheckedChanged(object sender, EventArgs e)
    {
        if (bas.Checked)
        {
            bar.Enabled = true;
            if (!aze)
            {
                bar.Value = DateTime.Now.Date;
                // Starting from midnight of today and adding 8 hours makes the default time 08:00
                // today. This default is set only outside aze, so a time already loaded is kept.
                bar.Value = bar.Value.AddHours(8d);
            }
        }
        else
        {
            bar.Enabled = false;
        }
    }

    private void frequencyComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            if (azw.SelectedIndex == 2)
            {
                bba.Enabled = true;
                ႨႼ.Enabled = true;
                bbb.Enabled = true;
                if (!aze)
                    bbb.Value = 1m;
            }
            else
            {
                bba.Enabled = false;
                ႨႼ.Enabled = false;
                bbb.Enabled = false;
                // Leaving the third frequency choice resets bbb to 1, so a count entered for it is
                // never carried into another frequency.
                bbb.Value = 1m;
            }

            if (azw.SelectedIndex == 0)
            {
                // With the first frequency choice the end date is pinned to the start date and
                // locked, which limits the task to one day.
                bav.Value = azx.Value.Date;
                bav.Enabled = false;
            }
            else if (!aze)
            {
                azx.Value = ayx.StartDate.Date;
                bav.Value = ayx.EndDate.Date;
                azx.Enabled = true;
                bav.Enabled = true;
            }

            if (!aze)
                ႥႠ();
        }
        catch (Exception)
        {
        }
    }

    private void occurrencesNumericUpDown_Leave(object sender, EventArgs e)
    {
        if (HousekeepingListScreen.ႥႨ(HotelMaster.HMDBDataSetTableAdapters.AccountTypesTableAdapter.ႨႣ(bbb, 281, 317), 232, 244))
            bbb.Value = 0m;
    }

    private void field_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!aze)
                ႥႠ();
        }
        catch (Exception)
        {
        }
    }

    private void startDatePicker_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (aze)
                return;

            // Keeps the end date equal to the start date while the first frequency is selected.
            // Without it the range would drift apart after the lock.
            if (azw.SelectedIndex == 0)
                bav.Value = azx.Value;
            Ⴜ();
            ႥႠ();
        }
        catch (Exception)
        {
        }
    }

    private void dateRange_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (!aze)
            {
                Ⴜ();
                ႥႠ();
            }
        }
        catch (Exception)
        {
        }
    }

    public void addButton_Click(object sender, EventArgs e)
    {
        azp.Enabled = true;
        ႥႳ();
        bad.Text = StaticMethods.DecodeString(1276592371, 7);
        bak.Enabled = false;
        // Clearing azd stops the account type handler from writing tax rates until an entry is
        // chosen again.
        azd = null;
        azf = true;
        baz.Focus();
    }

    protected override void Dispose(bool disposing)
    {
        // azk is released only on an explicit dispose, never from the finalizer path.
        if (disposing && azk != null)
            azk.Dispose();
        base.Dispose(disposing);
    }
}
}
