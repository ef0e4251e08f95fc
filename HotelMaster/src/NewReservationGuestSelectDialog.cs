using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace HotelMaster
{
    /// <summary>
    /// After a stay check: choose an existing guest (1) or a new one (2) for the booking. The
    /// choice goes back as the callback's record ID, with the stay check results.
    /// </summary>
    public partial class NewReservationGuestSelectDialog : Form
    {
        private CloseServantFormCallBackDelegate masterFormCallBack;
        private List<ReturnObject> returnObjectList;
        private Button existingGuestButton;
        private Button newGuestButton;
        private Button cancelButton;

        public NewReservationGuestSelectDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, List<ReturnObject> returnObjectList)
        {
            InitializeComponent();
            this.masterFormCallBack = masterFormCallBack;
            this.returnObjectList = returnObjectList;
            Globals.AppParentForm.FormClosing += new FormClosingEventHandler(AppParentForm_FormClosing);
        }

        private void InitializeComponent()
        {
            this.existingGuestButton = new Button { Name = "existingGuestButton", Text = "Existing guest" };
            this.newGuestButton = new Button { Name = "newGuestButton", Text = "New guest" };
            this.cancelButton = new Button { Name = "cancelButton", Text = "Cancel" };
            FormLayout.Flow(this, existingGuestButton, newGuestButton, cancelButton);
            this.ClientSize = new System.Drawing.Size(500, 48);
            this.existingGuestButton.Click += (s, e) => CloseDialog(true, 1);
            this.newGuestButton.Click += (s, e) => CloseDialog(true, 2);
            this.cancelButton.Click += this.cancelButton_Click;
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Name = "NewReservationGuestSelectDialog";
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            AppParentForm_FormClosing(this, null);
            CloseDialog(false, 0);
        }

        private void CloseDialog(bool accepted, int choice)
        {
            masterFormCallBack(ServantFormTypes.NewResGuestSelectDialog, accepted, choice, "", accepted ? returnObjectList : null);
            Globals.AppParentForm.FormClosing -= new FormClosingEventHandler(AppParentForm_FormClosing);
            this.Dispose();
        }

        // The stay check's temporary allocations are removed when the booking goes no further.
        private void AppParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                StaticMethods.DeleteAnyTempAllocationROs(returnObjectList, new HMLinqSQLDataContext());
            }
            catch (Exception)
            {
            }
        }

        internal static int UpdateRows(SqlDataAdapter adapter, DataRow[] rows, int key1, int key2)
        {
            while ((key2 ^ key1) != 60)
            {
            }
            return adapter.Update(rows);
        }

        internal static void AddTableMapping(DataTableMappingCollection mappings, DataTableMapping mapping, int key1, int key2)
        {
            while ((key2 ^ key1) != 107)
            {
            }
            mappings.Add(mapping);
        }
    }
}
