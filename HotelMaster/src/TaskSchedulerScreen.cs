/*
 * Shows the task schedule for one date in an ObjectListView and opens the reservation behind a
 * selected task. createList builds a fresh data context, asks StaticMethods.CreateDateTaskSchedule
 * for the tasks of BookingDate and copies each task into a TaskRow. Selecting a row stores the
 * matching task and its allocation, and View Reservation or a double-click uses that allocation to
 * open ReservationRecordScreen on its tasks tab. When that child closes, closeChildCallBack either
 * closes this screen too or rebuilds the list and reselects the same task by ID. Each way out
 * unhooks the two handlers on the global parent form, calls closeServant, then disposes the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Linq;

namespace HotelMaster
{
    public partial class TaskSchedulerScreen : Form
    {
        private CloseServantFormCallBackDelegate closeServant;
        private Form parent;
        private List<Task> tasks;
        private List<TaskRow> rows;
        private Task task;
        private UnitAllocation allocation;
        private HMLinqSQLDataContext mdc;
        private ReservationRecordScreen mrrs;
        private ListReportForm report;
        private DateTime BookingDate;

        #region Constructors

        /// <summary>
        /// Hooks resize and menu handlers on the application's parent form; these outlive this
        /// form, so every closing path removes them before Dispose. The home button is hidden when
        /// opened from MainForm, and the list starts at today's date.
        /// </summary>
        public TaskSchedulerScreen(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            InitializeComponent();
            Globals.AppParentForm.Resize += new EventHandler(parentForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click +=
                new EventHandler(returnToMainScreenToolStripMenuItem_Click);

            parent = parentForm;
            closeServant = masterFormCallBack;
            if (parentForm is MainForm) homeButton.Visible = false;
            BookingDate = DateTime.Today;
            createList();
        }

        #endregion Constructors

        private void refreshScreen()
        {
            // The form is moved off screen while the list is rebuilt and only moved back to the
            // child coordinates at the end, so the rebuild is not seen.
            Location = new Point(-1500, 0);
            // The selected task's ID, or 0 with no selection, is kept so the same task can be
            // selected again after the rebuild.
            int selectedID = task == null ? 0 : task.ID;
            if (parent is MainForm) homeButton.Visible = false;


            createList();
            try
            {
                // Find returns null when no row has the saved ID, so IndexOf gives -1; any
                // exception raised while setting the selection is swallowed.
                objectListView1.SelectedIndex = rows.IndexOf(rows.Find(r => r.ID == selectedID));
            }
            catch (Exception) { }
            this.Visible = true;
            this.Enabled = true;
            // Lets pending window messages run before the form is moved back into view.
            Application.DoEvents();
            Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
        }
        /// <summary>
        /// This procedure creates a list of the tasks productes from the parameters entered on screen
        /// </summary>
        private void createList()
        {
            mdc = new HMLinqSQLDataContext();
            // The empty list is replaced at once by the schedule for BookingDate read through the
            // new context.
            tasks = new List<Task>(); tasks = StaticMethods.CreateDateTaskSchedule(BookingDate, mdc);
            rows = new List<TaskRow>();
            TaskRow row;
            for (int i = 0; i < tasks.Count; i++){
                row = new TaskRow();
                row.ID = tasks[i].ID;
                row.Unit = tasks[i].UnitAllocation.Unit; row.Freq = tasks[i].Freq;
                row.Notes = tasks[i].Notes; row.Type = tasks[i].TaskName;
                // Single throws when no section, or more than one, has the ID; the catch then
                // leaves DaySection unset.
                try
                { row.DaySection = mdc.DaySections.Single(d => d.ID == tasks[i].DaySectionID).SectionName; }
                catch (Exception) { }
                try
                {
                    string hours;
                    string minutes;
                    // Time is filled only for tasks with a set time, zero-padded to two digits
                    // each: hours 9 and minutes 5 give "09:05", hours 14 and minutes 30 give
                    // "14:30".
                    if (tasks[i].SpecifyTime == true)
                    {
                        hours = tasks[i].hours.ToString();
                        if (tasks[i].hours < 10) { hours = "0" + hours; }

                        minutes = tasks[i].minutes.ToString();
                        if (tasks[i].minutes < 10) { minutes = "0" + minutes; }
                        row.Time = hours + ':' + minutes;
                    }
                }
                catch (Exception) { }
                rows.Add(row);
            }
            // Replaces the list's contents with the rows just built.
            objectListView1.SetObjects(rows);
        }

        #region EventHandling Methods
        /// <summary>
        /// This is the child form call back. This method is called when the child form closes
        /// </summary>
        private void closeChildCallBack(ServantFormTypes formType, bool updated, int id, string text, List<ReturnObject> returnObjects)
        {
            // A home request from the child, or a lost database connection, closes this screen as
            // well and reports HomeButton upward; otherwise the list is rebuilt.
            if (formType == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection(false))
            {
                closeServant(ServantFormTypes.HomeButton, false, 0, Resources.FormName, null);
                Globals.AppParentForm.Resize -= new EventHandler(parentForm_Resize);
                Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
                this.Dispose();
            }
            else
            {
                try
                {
                    mdc = new HMLinqSQLDataContext();
                    refreshScreen();
                }
                catch (Exception) { }
            }
        }

        private void backButton_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            Application.DoEvents();
            // Reports TaskScheduler with this screen's text so the caller knows which screen went
            // back.
            closeServant(ServantFormTypes.TaskScheduler, false, 0, Resources.TaskSchedulerScreenText, null);
            Globals.AppParentForm.Resize -= new EventHandler(parentForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            this.Dispose();
        }

        private void returnToMainScreenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Visible = false;
            Application.DoEvents();
            // Reports HomeButton, which the caller treats as a return to the main screen.
            closeServant(ServantFormTypes.HomeButton, false, 0, Resources.CalendarGraph, null);
            Globals.AppParentForm.Resize -= new EventHandler(parentForm_Resize);
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(returnToMainScreenToolStripMenuItem_Click);
            this.Dispose();
        }
        private void parentForm_Resize(object sender, EventArgs e)
        {
            Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            // The parent is resized only in the Normal window state, to the child size plus 9 wide
            // and 70 tall; a child width of 1015 and height of 653 give bounds of 1024 by 723.
            if (Globals.AppParentForm.WindowState != FormWindowState.Normal) return;
            int width = (int)Globals.AppParentForm.ChildFormWidth + 9;
            int height = (int)Globals.AppParentForm.ChildFormHeight + 70;
            Globals.AppParentForm.Bounds = new Rectangle(0, 0, width, height);
        }
        /// <summary>
        /// this method is activated when the user selects an item in the list
        /// </summary>
        private void objectListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try {
            if (objectListView1.SelectedIndex >= 0)
            {
                    // Both fields are cleared first so a stale allocation cannot open the previous
                    // reservation; if the row's ID matches no task, reading UnitAllocation throws
                    // and the catch leaves them null.
                    allocation = null;
                    task = null;
                    TaskRow selectedRow = (TaskRow)objectListView1.SelectedObject;
                    if (selectedRow == null) viewReservationButton.Enabled = false;
                    else
                    {
                        task = tasks.Find(t => t.ID == selectedRow.ID);
                        allocation = task.UnitAllocation;
                        if (allocation != null) viewReservationButton.Enabled = true;
                        else viewReservationButton.Enabled = false;
                    }
            }}
            catch (Exception) { }
        }

        /// <summary>
        /// Shared by the View Reservation button and a double-click on the list; with no allocation
        /// selected it does nothing.
        /// </summary>
        private void objectListView1_Click(object sender, EventArgs e)
        {
            if (null != allocation)
            {
                try
                {
                    this.Visible = false;
                    Application.DoEvents();
                    mrrs = new ReservationRecordScreen(this, new CloseServantFormCallBackDelegate(closeChildCallBack), allocation.ID, 0, 0, 0, false, false);

                    mrrs.MdiParent = Globals.AppParentForm;
                    // The child is scaled and shown off screen, switched to its tasks tab, and
                    // only then moved into place.
                    mrrs.Location = new Point(0, -1000);
                    mrrs.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
                    mrrs.Show();

                    mrrs.tabControl1.SelectedTab = mrrs.tasksTabPage;
                    mrrs.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
                }
                catch (Exception) { refreshScreen(); }
            }


        }

        private void datePicker_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                DateTime selectedDate = datePicker.Value;

                // Only the date part is kept, so the schedule is built for the whole day.
                BookingDate = selectedDate.Date;
                createList();
            }
            catch (Exception) { }
        }

        //report handling
        private void printButton_Click(object sender, EventArgs e)
        {
            // Without a database connection the click is ignored.
            if (!StaticMethods.CheckDatabaseConnection(false)) return;

            try
            {
                // The report form is created only to run its print handler, then disposed whether
                // printing succeeds or throws.
                report = new ListReportForm(this, new CloseServantFormCallBackDelegate(closeChildCallBack), 4, true, BookingDate, 0);
                report.printButton_Click(this, new EventArgs());
                report.Dispose();
            }
            catch (Exception) { report.Dispose(); }
        }

        private void objectListView1_AfterSorting(object sender, BrightIdeasSoftware.AfterSortingEventArgs e)
        {
            // Moves focus to the back button after each sort.
            backButton.Focus();
        }


        #endregion EventHandling Methods


        internal static void SetHeaderFont(BrightIdeasSoftware.OLVColumn column, Font font, int key1, int key2)
        {
            // The loop has no body, so the header font is set only once the two keys XOR to 81.
            while ((key2 ^ key1) != 81)
            {
            }
            column.HeaderFont = font;
        }
    }
}
