using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

namespace HotelMaster
{
    public partial class ListReportForm : Form
    {
        /*Handles a new selection in the report's selector control and prepares the report values*/
        private void reportSelector_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // While asw is set, selection changes are ignored and no report is generated.
                if (asw)
                    return;
                // SelectedIndex is -1 when nothing is selected, and it would be out of range for
                // the aso and ata lookups below.
                if (atk.SelectedIndex < 0)
                    return;

                // The report kind in asa decides how the selected entry is read: as a lookup into
                // aso, as a date, or as a month and year.
                if (asa == 1 || asa == 14 || asa == 15 || asa == 25)
                {
                    asp = aso[atk.SelectedIndex];
                }
                else if (asa == 3 || asa == 12 || asa == 16 || asa == 17 || asa == 18 || asa == 19 || asa == 22 || asa == 23)
                {
                    try
                    {
                        asg = Convert.ToDateTime(atk.Text);
                    }
                    catch (Exception)
                    {
                        // Selector text that does not parse as a date falls back to the current
                        // date and time, so the report still generates.
                        asg = DateTime.Now;
                    }
                }
                else if (asa == 10 || asa == 11 || asa == 20 || asa == 21 || asa == 24)
                {
                    // Indexes before asb count back from month asb in the current year. For
                    // example, with asb 5, index 2 gives month 3.
                    if (atk.SelectedIndex < asb)
                    {
                        asd = asb - atk.SelectedIndex;
                        ase = DateTime.Now.Year;
                    }
                    else
                    {
                        // Selections at or after asb step back into the previous year. For
                        // example, with asb 5, index 7 gives month 12 - (7 - 5) = 10 of last year.
                        asd = 12 - (atk.SelectedIndex - asb);
                        ase = DateTime.Today.Year - 1;
                    }
                }

                // This check runs apart from the chain above, so kinds 26 and 27 also set asz from
                // ata before the report is generated.
                if (asa == 26 || asa == 27)
                    asz = ata[atk.SelectedIndex];

                Generate_Report();
            }
            catch (Exception ex)
            {
                string err = ex.Message;
            }
        }

        /*This is a handler of the start report dialog *under a button click*/
        
        public void printButton_Click(Object sender, EventArgs e)
        {
            try
            {
                //This code prints a report
                PrintDialog printDialog1 = new PrintDialog();
                printDialog1.AllowSomePages = true;
                printDialog1.AllowSelection = true;
                PrintDocument doc = new PrintDocument();

                // The orientation is set before the dialog is shown, so the dialog opens with it.
                if (Landscape)
                    doc.DefaultPageSettings.Landscape = true;

                printDialog1.Document = doc;
                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    // The page handler is attached only after the dialog is confirmed, so
                    // cancelling prints nothing.
                    doc.PrintPage += new PrintPageEventHandler(this.Print_Single_GuestPage);
                    doc.Print();
                }
            }
            catch (Exception ex)
            {
                string err = ex.Message;
            }
        }

        /*This method prints the guest room Position report by passing the data to another method for real printing*/
        private void Print_Single_GuestPage(object sender, PrintPageEventArgs e)
        {
            try
            {
                this.Print_Room_Page(e);
            }
            catch (Exception ex)
            {
                string err = ex.Message;
            }
        }

        private void charge_account_report_from_menu(object sender, EventArgs e)
        {
            try
            {
                PrintDialog printDialog1 = new PrintDialog();
                printDialog1.AllowSomePages = true;
                printDialog1.AllowSelection = true;

                if (printDialog1.ShowDialog() == DialogResult.OK)
                {
                    //Loop thru all the print pages
                    for (int i = 1; i <= asx; i = i + 1)
                    {
                        if (!this.Has_Guest_Row(i))
                            continue;

                        PrintDocument doc = new PrintDocument();
                        doc.PrinterSettings = printDialog1.PrinterSettings;

                        if (Landscape)
                            doc.DefaultPageSettings.Landscape = true;

                        printDialog1.Document = doc;
                        doc.PrintPage += new PrintPageEventHandler(this.Print_Multiple_GuestPages);
                        doc.Print();
                    }
                }
            }
            catch (Exception ex)
            {
                string err = ex.Message;
            }
        }

        private void Print_Multiple_GuestPages(object sender, PrintPageEventArgs e)
        {
            try
            {
                Print_Guest_Page(e);
            }
            catch (Exception ex)
            {
                string err = ex.Message;
            }
        }

        private void FormLoad(object sender, EventArgs e)
        {
            //Set boundaries on the form
            Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);

            if (Globals.AppParentForm.WindowState == FormWindowState.Normal)
            {
                // The parent window is resized around the child area, with 9 extra for width and
                // 70 extra for height, only when it is not minimized or maximized.
                int formWidth = (int)Globals.AppParentForm.ChildFormWidth + 9;
                int formHeight = (int)Globals.AppParentForm.ChildFormHeight + 70;
                Globals.AppParentForm.Bounds = new Rectangle(0, 0, formWidth, formHeight);
            }
        }

        private void reportButton_Click(object sender, EventArgs e)
        {
            try
            {
                Generate_Report();
            }
            catch (Exception ex)
            {
                string err = ex.Message;
            }
        }
    }
}
