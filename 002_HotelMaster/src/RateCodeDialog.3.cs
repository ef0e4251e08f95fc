using System;
using System.Windows.Forms;
using System.Data.Linq;

namespace HotelMaster
{
    public partial class RateCodeDialog : Form
    {
        private void RateCodeDialog_Load(object sender, EventArgs e)
        {
            if (!bq)
            {
                this.Text = "Edit Rate Code" + " - " + codeTextBox.Text;
            }
        }

        private void HomeButton_Click(object sender, EventArgs e)
        {
            bm(ServantFormTypes.HomeButton, false, 0, "", null); Dispose();
        }

        private void CancelButton_Click(object sender, EventArgs e)
        {
            bm(ServantFormTypes.RateCodeDialog, false, 0, "", null); Dispose();
        }

        private void resetDatesRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The dates are reset to today only when cm is checked. The TabStop values below are
            // restored on every change, checked or not.
            if (cm.Checked == true)
            {
                cf.Value = DateTime.Now.Date; ce.Value = DateTime.Now.Date;
                cd.Enabled = false; dp.Enabled = false;
                eo.Visible = false; en.Visible = false;
            }
            ca.TabStop = true; cm.TabStop = true; cb.TabStop = true;
        }

        private void startCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (cp.Checked == true)
            {
                cf.Enabled = true; ce.Enabled = true;
            }
            else
            {
                cf.Enabled = false; ce.Enabled = false;
            }
        }

        private void daysCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (cu.Checked == true)
            {
                cz.Enabled = true;
            }
            else
            {
                cz.Enabled = false;
            }
        }

        private void noLimitRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The occupancy radio buttons leave at most one limit box enabled: none for no limit,
            // cy for maximum, cx for minimum.
            if (cv.Checked == true) { cy.Enabled = false; cx.Enabled = false; }
        }

        private void maximumRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (cs.Checked == true) { cy.Enabled = true; cx.Enabled = false; }
        }

        private void minimumRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (ct.Checked == true) { cy.Enabled = false; cx.Enabled = true; }
        }

        private void allTheYearRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The whole-year, by-day and period choices turn off the weekday controls. Only
            // all-the-week turns cu back on, and it re-enables cz only if cu is already checked.
            cz.Enabled = false; cu.Enabled = false;
            de.TabStop = true; dd.TabStop = true; db.TabStop = true; dc.TabStop = true;
        }

        private void allTheWeekRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            cu.Enabled = true;
            if (cu.Checked == true) { cz.Enabled = true; }
            de.TabStop = true; dd.TabStop = true; db.TabStop = true; dc.TabStop = true;
        }

        private void atthedayRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            cz.Enabled = false; cu.Enabled = false;
            de.TabStop = true; dd.TabStop = true; db.TabStop = true; dc.TabStop = true;
        }

        private void periodRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            cz.Enabled = false; cu.Enabled = false;
            de.TabStop = true; dd.TabStop = true; db.TabStop = true; dc.TabStop = true;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            try
            {
                if (ed.Text == "")
                {
                    MessageBox.Show("Please select an extra item to add.", "Housemaster Software", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return;
                }

                // When bq is set, Add does not add anything. It only offers to save the rate code,
                // then returns, so the user must press Add again to attach the extra.
                if (bq == true)
                {
                    DialogResult dialogResult = MessageBox.Show("Save the changes to this rate code?", "Housemaster Software", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                    if (dialogResult == DialogResult.Yes)
                    {
                        try
                        {
                            // These run in the same order as Apply: Ⴃ, then Ⴀ, then Ⴈ. Here the
                            // result of Ⴃ is not checked, so Ⴀ and Ⴈ run even when Ⴃ returns
                            // false. Any exception from the three is discarded.
                            Ⴃ();
                            Ⴀ();
                            Ⴈ();
                        }
                        catch (Exception)
                        {
                        }
                    }
                    return;
                }

                PackageExtraItem newpackageitem = new PackageExtraItem();

                newpackageitem.ExtraItemName = ed.Text;
                try
                { 
                    // The combo box list is offset by one from bs: selected index 0 maps to bs[1],
                    // so bs[0] is never picked here. If no item is selected, index -1 maps to
                    // bs[0]; if the index is out of range, the exception is swallowed and
                    // AccountType stays unset.
                    newpackageitem.AccountType = bs[dy.SelectedIndex + 1].AccountTypeName;
                }
                catch (Exception)
                {
                }
                newpackageitem.Units = Convert.ToInt32(ea.Value);
                newpackageitem.RateCode = bo;
                // The item is only queued on bp with InsertOnSubmit, so nothing is written until
                // that context submits. br is then updated and rebound so the list shows the item
                // before it is saved.
                bp.PackageExtraItems.InsertOnSubmit(newpackageitem);
                br.Add(newpackageitem);
                dq.SetObjects(br);
                Ⴈ();
            }
            catch (Exception)
            {
            }
        }

        private void olvDetails_CellEditStarting(object sender, BrightIdeasSoftware.CellEditEventArgs e)
        {
            try
            {
                // While bu is set, edit checks are skipped entirely, so no truncation or cancel
                // applies.
                if (bu == true)
                {
                    return;
                }

                if (e.Column.AspectName == "All")
                {
                    // Text in the "All" column is cut to at most 35 characters, so a 40-character
                    // entry keeps its first 35.
                    if(e.Control.Text.Length > 35) { e.Control.Text = e.Control.Text.Substring(0, 35); }
                }

                if (e.Column.Text == "Beds")
                {
                    // A negative bed count cancels the edit. If NewValue is not an int, the cast
                    // throws, the exception is swallowed, and the edit goes through unchanged.
                    if ((int)e.NewValue < 0)
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void packageextraitemsList_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (dq.SelectedObjects.Count > 0) { dv.Enabled = true; ec.Enabled = false; } else { dv.Enabled = false; ec.Enabled = false; }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            DialogResult dialogResult = MessageBox.Show("Are you sure you want to save the changes to this Package Item?", "Housemaster Software", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dialogResult == DialogResult.Yes)
            {
                try
                {
                    Ⴄ();
                }
                catch (Exception)
                {

                }
            }
        }

        private void numericUpDown1_ValueChanged(object sender, EventArgs e)
        {
            // An empty spin box is forced back to 0, so later reads of Value never come from a
            // blank field. The handlers below do the same for their own controls.
            if (string.IsNullOrEmpty(ea.Text))
            {
                ea.Value = 0;
            }
        }

        private void numericUpDown2_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(eh.Text))
            {
                eh.Value = 0;
            }
        }

        private void numericUpDown6_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ej.Text))
            {
                ej.Value = 0;
            }
        }

        private void numericUpDown3_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cx.Text))
            {
                cx.Value = 0;
            }
        }

        private void numericUpDown4_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cy.Text))
            {
                cy.Value = 0;
            }
        }

        private void startDateTimePicker_ValueChanged(object sender, EventArgs e)
        {
            // Recalculation with Ⴗ is skipped while bu is set. It uses the same one-based bs
            // lookup as adding an extra.
            if (bu != true)
                try
                {
                    bt = bs[dy.SelectedIndex + 1];
                    Ⴗ();
                }
                catch (Exception) { }
        }

        private void numericUpDown7_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(di.Text))
            {
                di.Value = 0;
            }
        }

        private void numericUpDown8_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(dh.Text))
            {
                dh.Value = 0;
            }
        }

        private void numericUpDown5_ValueChanged(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(ep.Text))
            {
                ep.Value = 0;
            }
        }

        private void chargeaccComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            dv.Enabled = false;
            // Add is allowed for any chosen extra except "All". ec stays disabled in the list
            // selection handler, so a new choice here is what turns it back on.
            if (ed.Text != "All" && ed.Text != null)
            {
                ec.Enabled = true;
            }
            else
            {
                ec.Enabled = false;
            }
        }

        private void applyButton_Click(object sender, EventArgs e)
        {
            try
            {
                // Ⴀ and Ⴈ run only when Ⴃ returns true. The hidden panels and the re-enabled dp
                // control stay as they were when Ⴃ fails.
                if (Ⴃ())
                {
                    Ⴀ();
                    Ⴈ();
                    eo.Visible = false;
                    en.Visible = false;
                    dp.Enabled = true;
                }
            }
            catch (Exception)
            {
            }
        }

        protected override void Dispose(bool disposing)
        {
            // bw is released before base disposal. The Home and Cancel handlers call Dispose right
            // after bm, so this runs on every exit through them.
            if (disposing && (bw != null))
            {
                bw.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
