/*
 * Handlers on the main form that open modeless management dialogs for lookup lists, trigger web
 * synchronisation from a timer or on demand, and report unhandled UI-thread exceptions. Each
 * dialog handler runs the same steps in order: check the database connection, build the dialog
 * with this form and a close callback, scale it, place it offset from this form, show it, then
 * disable the menus and aac. The dialogs are kept in fields of this partial class, and the timer
 * handler shares tickCount with WebSync.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    #region parent class
    public partial class ParentForm : Form
    {          
        /// <summary>
        /// Opens the titles dialog; the other dialog handlers below repeat this sequence with a
        /// different dialog type and field.
        /// </summary>
        void Titles_Click(object sender, EventArgs e)
        {
            // When the connection check fails, nothing is created and the menus are left as they
            // are.
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                // The dialog gets this form and a delegate to CloseServantFormCallBack, which it
                // can invoke when it closes.
                manageTitlesDialog = new ManageTitlesDialog(this, new CloseServantFormCallBackDelegate(CloseServantFormCallBack));
                manageTitlesDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                // Places the dialog 40 pixels beyond the child offsets; with this form at (100,
                // 50), ChildFormXCoord 10 and ChildFormYCoord 20 it lands at (150, 110).
                manageTitlesDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                // Show with an owner is modeless, so this call returns at once while the dialog
                // stays above its owner.
                manageTitlesDialog.Show(Globals.AppParentForm);

                // Menus are disabled only after Show succeeds, and nothing in this handler
                // re-enables them on that path.
                DisableMenus();
                aac.Enabled = false;
            }
            catch (Exception exc)
            {
                // If building, scaling or showing the dialog throws, the menus and aac are enabled
                // again so the form is not left locked.
                aac.Enabled = true;
                EnableMenus();
            }
        }
        /// <summary>
        /// Same sequence as Titles_Click for the special diet types dialog.
        /// </summary>
        void SpecialDiets_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                manageSpecialDietTypes = new ManageSpecialDietTypes(this, new CloseServantFormCallBackDelegate(CloseServantFormCallBack));
                manageSpecialDietTypes.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                manageSpecialDietTypes.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                manageSpecialDietTypes.Show(Globals.AppParentForm);

                DisableMenus();
                aac.Enabled = false;
            }
            catch (Exception exc)
            {
                aac.Enabled = true;
                EnableMenus();
            }
        }
        /// <summary>
        /// Same sequence as Titles_Click for the telephone types dialog.
        /// </summary>
        void TelephoneTypes_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                manageTelTypesDialog = new ManageTelTypesDialog(this, new CloseServantFormCallBackDelegate(CloseServantFormCallBack));
                manageTelTypesDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                manageTelTypesDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                manageTelTypesDialog.Show(Globals.AppParentForm);

                DisableMenus();
                aac.Enabled = false;
            }
            catch (Exception exc)
            {
                aac.Enabled = true;
                EnableMenus();
            }
        }
        /// <summary>
        /// Same sequence as Titles_Click, except that the constructor takes an extra false
        /// argument.
        /// </summary>
        void AccountTypes_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                manageAccountTypesDialog = new ManageAccountTypesDialog(this, new CloseServantFormCallBackDelegate(CloseServantFormCallBack), false);
                manageAccountTypesDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                manageAccountTypesDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                manageAccountTypesDialog.Show(Globals.AppParentForm);

                DisableMenus();
                aac.Enabled = false;
            }
            catch (Exception exc)
            {
                aac.Enabled = true;
                EnableMenus();
            }
        }
        /// <summary>
        /// Same sequence as AccountTypes_Click, including the extra false constructor argument.
        /// </summary>
        void ExtrasTask_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                manageExtrasTasksDialog = new ManageExtrasTasksDialog(this, new CloseServantFormCallBackDelegate(CloseServantFormCallBack), false);
                manageExtrasTasksDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                manageExtrasTasksDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                manageExtrasTasksDialog.Show(Globals.AppParentForm);

                DisableMenus();
                aac.Enabled = false;
            }
            catch (Exception exc)
            {
                aac.Enabled = true;
                EnableMenus();
            }
        }
        /// <summary>
        /// Same sequence as Titles_Click for the departments dialog.
        /// </summary>
        void Departments_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                manageDepartmentsDialog = new ManageDepartmentsDialog(this, new CloseServantFormCallBackDelegate(CloseServantFormCallBack));
                manageDepartmentsDialog.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                manageDepartmentsDialog.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                manageDepartmentsDialog.Show(Globals.AppParentForm);

                DisableMenus();
                aac.Enabled = false;
            }
            catch (Exception exc)
            {
                aac.Enabled = true;
                EnableMenus();
            }
        }
        void MainTimer_Tick(object sender, EventArgs e)
        {
            // tickCount counts ticks and is never reset here, so once it reaches the limit every later
            // tick calls WebSync unless WebSync resets it. With WebBookSyncRecur of 5 the limit is
            // 300 ticks, for example five minutes at one tick per second.
            if (++tickCount >= Globals.WebBookSyncRecur * 60)
                WebSync();
        }
        /// <summary>
        /// Calls WebSync straight away, without waiting for the tick threshold, and leaves
        /// tickCount untouched here.
        /// </summary>
        void TrySyncRates(object sender, EventArgs e) 
        {
            WebSync();
        }
        /// <summary>
        /// The exception in e is not read; every call just shows a modal box with an OK button and
        /// the Hand icon, then returns.
        /// </summary>
        void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
    #endregion
}
