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
                // While _ignoreSelectionChanges is set, selection changes are ignored and no report is generated.
                if (_ignoreSelectionChanges)
                    return;
                // SelectedIndex is -1 when nothing is selected, and it would be out of range for
                // the _guests and _chargeAccounts lookups below.
                if (_filterComboBox.SelectedIndex < 0)
                    return;

                // The report kind in _reportVersion decides how the selected entry is read: as a lookup into
                // _guests, as a date, or as a month and year.
                if (_reportVersion == 1 || _reportVersion == 14 || _reportVersion == 15 || _reportVersion == 25)
                {
                    _selectedGuest = _guests[_filterComboBox.SelectedIndex];
                }
                else if (_reportVersion == 3 || _reportVersion == 12 || _reportVersion == 16 || _reportVersion == 17 || _reportVersion == 18 || _reportVersion == 19 || _reportVersion == 22 || _reportVersion == 23)
                {
                    try
                    {
                        _selectedDate = Convert.ToDateTime(_filterComboBox.Text);
                    }
                    catch (Exception)
                    {
                        // Selector text that does not parse as a date falls back to the current
                        // date and time, so the report still generates.
                        _selectedDate = DateTime.Now;
                    }
                }
                else if (_reportVersion == 10 || _reportVersion == 11 || _reportVersion == 20 || _reportVersion == 21 || _reportVersion == 24)
                {
                    // Indexes before _currentMonth count back from month _currentMonth in the current year. For
                    // example, with _currentMonth 5, index 2 gives month 3.
                    if (_filterComboBox.SelectedIndex < _currentMonth)
                    {
                        _selectedMonth = _currentMonth - _filterComboBox.SelectedIndex;
                        _selectedYear = DateTime.Now.Year;
                    }
                    else
                    {
                        // Selections at or after _currentMonth step back into the previous year. For
                        // example, with _currentMonth 5, index 7 gives month 12 - (7 - 5) = 10 of last year.
                        _selectedMonth = 12 - (_filterComboBox.SelectedIndex - _currentMonth);
                        _selectedYear = DateTime.Today.Year - 1;
                    }
                }

                // This check runs apart from the chain above, so kinds 26 and 27 also set _selectedChargeAccount from
                // _chargeAccounts before the report is generated.
                if (_reportVersion == 26 || _reportVersion == 27)
                    _selectedChargeAccount = _chargeAccounts[_filterComboBox.SelectedIndex];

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
                    for (int i = 1; i <= _pageCount; i = i + 1)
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
