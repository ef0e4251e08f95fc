using System;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    #region parent class
    public partial class ParentForm : Form
    {          
        void Titles_Click(object sender, EventArgs e)
        {
            // Every setup dialog opens only while the database can be reached; false is passed
            // through unchanged and no dialog or menu state changes when the check fails.
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            // Menus and aac are disabled only after Show succeeds, so a failure while building or
            // showing the dialog leaves the window usable; the catch re-enables both in case
            // either was already turned off.
            try
            {
                aan = new ManageTitlesDialog(this, new CloseServantFormCallBackDelegate(CloseServantFormCallBack));
                // Scaling uses the same factor on both axes, so the dialog keeps its proportions.
                aan.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                // The dialog sits 40 pixels right of and below the child form origin, measured
                // from this window's current position, so it follows the main window wherever it
                // has been moved.
                aan.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                // Globals.AppParentForm becomes the owner, keeping the dialog above it and closing
                // it with it.
                aan.Show(Globals.AppParentForm);

                DisableMenus();
                aac.Enabled = false;
            }
            catch (Exception exc)
            {
                aac.Enabled = true;
                EnableMenus();
            }
        }
        void SpecialDiets_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                aao = new ManageSpecialDietTypes(this, new CloseServantFormCallBackDelegate(CloseServantFormCallBack));
                aao.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                aao.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                aao.Show(Globals.AppParentForm);

                DisableMenus();
                aac.Enabled = false;
            }
            catch (Exception exc)
            {
                aac.Enabled = true;
                EnableMenus();
            }
        }
        void TelephoneTypes_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                aap = new ManageTelTypesDialog(this, new CloseServantFormCallBackDelegate(CloseServantFormCallBack));
                aap.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                aap.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                aap.Show(Globals.AppParentForm);

                DisableMenus();
                aac.Enabled = false;
            }
            catch (Exception exc)
            {
                aac.Enabled = true;
                EnableMenus();
            }
        }
        void AccountTypes_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                aar = new ManageAccountTypesDialog(this, new CloseServantFormCallBackDelegate(CloseServantFormCallBack), false);
                aar.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                aar.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                aar.Show(Globals.AppParentForm);

                DisableMenus();
                aac.Enabled = false;
            }
            catch (Exception exc)
            {
                aac.Enabled = true;
                EnableMenus();
            }
        }
        void ExtrasTask_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                aaw = new ManageExtrasTasksDialog(this, new CloseServantFormCallBackDelegate(CloseServantFormCallBack), false);
                aaw.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                aaw.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                aaw.Show(Globals.AppParentForm);

                DisableMenus();
                aac.Enabled = false;
            }
            catch (Exception exc)
            {
                aac.Enabled = true;
                EnableMenus();
            }
        }
        void Departments_Click(object sender, EventArgs e)
        {
            if (!StaticMethods.CheckDatabaseConnection(false))
                return;

            try
            {
                aas = new ManageDepartmentsDialog(this, new CloseServantFormCallBackDelegate(CloseServantFormCallBack));
                aas.Scale(new SizeF(ChildScaleFactor, ChildScaleFactor));
                aas.Location = new Point(Location.X + ChildFormXCoord + 40, Location.Y + ChildFormYCoord + 40);
                aas.Show(Globals.AppParentForm);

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
            // abg counts ticks and is never reset here, so once it reaches the limit every later
            // tick calls WebSync unless WebSync resets it. With WebBookSyncRecur of 5 the limit is
            // 300 ticks, for example five minutes at one tick per second.
            if (++abg >= Globals.WebBookSyncRecur * 60)
                WebSync();
        }
        void TrySyncRates(object sender, EventArgs e) 
        {
            // A manual request runs the same sync as the timer, without waiting for the tick
            // count.
            WebSync();
        }
        void Application_ThreadException(object sender, System.Threading.ThreadExceptionEventArgs e)
        {
            // Unhandled errors on the UI thread show a stop icon instead of ending the process.
            MessageBox.Show("", "", MessageBoxButtons.OK, MessageBoxIcon.Hand);
        }
    }
    #endregion
}
