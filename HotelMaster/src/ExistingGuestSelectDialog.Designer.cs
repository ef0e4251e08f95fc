using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.Linq;
using System.Collections.Generic;

namespace HotelMaster
{
    /// <summary>
    /// Summary description for ExistingGuestSelectDialog.
    /// </summary>
    public partial class ExistingGuestSelectDialog: System.Windows.Forms.Form
    {
        // global variables
        private CloseServantFormCallBackDelegate _masterFormCallBack;

        private Form _parentForm;

        // need to delete any temp ROs first if this screen is closed

        private List<ReturnObject> _returnObjectList;

        private System.ComponentModel.IContainer components;

        // UI form items
        private Button button2;
        private Button createGuestRecord;
        private Button selectGuestRecord;
        private PictureBox equalsIcon;
        private Label label1;
        private Label postCodeLabel;
        private BrightIdeasSoftware.ObjectListView existingGuestsListView;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;

        // UI form items ENDS

        private List<Guest> _similarGuestsList;
        private List<GuestRecordRow> _guestRecords;
        private HMLinqSQLDataContext _context;

        public ExistingGuestSelectDialog(Form parentForm,
                        CloseServantFormCallBackDelegate masterFormCallBack,
                        List<ReturnObject> returnObjectList,
                        List<Guest> similarGuestsList,
                        HMLinqSQLDataContext context)
        {
            // Required for Windows Form Designer support
            InitializeComponent();

            _parentForm = parentForm;
            _masterFormCallBack = masterFormCallBack;

            Globals.AppParentForm.FormClosing += new FormClosingEventHandler(AppParentForm_FormClosing);
            _returnObjectList = returnObjectList;
            _similarGuestsList = similarGuestsList;
            _context = context;

            //list box
            InitializeBookingListView();
        }

        private void InitializeBookingListView()
        {
            // for each GuestRecord that is traversed, cal the corresponding find guest in context
            // to get all the reservations that have been made by this guest

            _guestRecords = new List<GuestRecordRow>();

            List<Reservation> reservationsList = new List<Reservation>();
            reservationsList.AddRange(_context.Reservations);

            for (var i = 0; i < _similarGuestsList.Count; i++)
            {
                GuestRecordRow tmpRecordRow = new GuestRecordRow();
                tmpRecordRow.LastName = _similarGuestsList[i].LastName;
                tmpRecordRow.FirstName = _similarGuestsList[i].FirstName;
                tmpRecordRow.PostcodeZIP = _similarGuestsList[i].PostcodeZIP;
                tmpRecordRow.Country = _similarGuestsList[i].Country;
                tmpRecordRow.ContactTel = _similarGuestsList[i].ContactTelNumber;
                tmpRecordRow.ID = _similarGuestsList[i].ID;

                List<Reservation> tmpReservationsList = new List<Reservation>();

                // match reservations to this guest
                for (var j = 0; j < reservationsList.Count; j++)
                {
                    if (reservationsList[j].GuestID == _similarGuestsList[i].ID)
                    {
                        tmpReservationsList.Add(reservationsList[j]);
                    }
                }

                if (tmpReservationsList.Count > 0)
                {
                    // Get first Checkin date and last Checkin date
                    DateTime FirstCheckIn = tmpReservationsList[0].CheckInDate;
                    DateTime MostRecentCheckIn = tmpReservationsList[0].CheckInDate;

                    if (tmpReservationsList.Count > 1)
                    {
                        for (var k = 0; k < tmpReservationsList.Count; k++)
                        {
                            if (tmpReservationsList[k].CheckInDate.Date < FirstCheckIn.Date)
                            {
                                FirstCheckIn = tmpReservationsList[k].CheckInDate;
                            }

                            if (tmpReservationsList[k].CheckInDate > MostRecentCheckIn.Date)
                            {
                                MostRecentCheckIn = tmpReservationsList[k].CheckInDate;
                            }
                        }
                    }

                    tmpRecordRow.FirstCheckIn = FirstCheckIn;
                    tmpRecordRow.MostRecentCheckIn = MostRecentCheckIn;
                }

                _guestRecords.Add(tmpRecordRow);
            }

            existingGuestsListView.SetObjects(_guestRecords);

            selectGuestRecord.Enabled = false;
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            _masterFormCallBack(ServantFormTypes.ExistingGuestRecordSelectDialog, false, 0, "", null);

            Globals.AppParentForm.FormClosing -= new FormClosingEventHandler(AppParentForm_FormClosing);
            this.Dispose();
        }

        private void AppParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // need to delete any temp ROs first if this screen is closed

            try
            {
                StaticMethods.DeleteAnyTempAllocationROs(_returnObjectList, new HMLinqSQLDataContext());
            }
            catch (Exception ex)
            { }
        }

        private void selectGuestRecord_Click(object sender, System.EventArgs e)
        {
            // service person has selected an existing guest record, so return a OK to the calling screen

            try
            {
                var selectedGuests = existingGuestsListView.SelectedObjects;

                if (selectedGuests.Count == 1)
                {
                    try
                    {
                        if (!StaticMethods.CheckDatabaseConnection(false))
                        {
                            return;
                        }

                        GuestRecordRow tmpRecordRow = (GuestRecordRow)existingGuestsListView.SelectedObject;

                        if (tmpRecordRow != null)
                        {
                            Guest selectedGuest = _similarGuestsList.Find(delegate(Guest g)
                            {
                                return g.ID == tmpRecordRow.ID;
                            });

                            //OK selected
                            _masterFormCallBack(ServantFormTypes.ExistingGuestRecordSelectDialog, true, selectedGuest.ID, "", null);

                            Globals.AppParentForm.FormClosing -= new FormClosingEventHandler(AppParentForm_FormClosing);
                            this.Dispose();
                        }
                    }
                    catch (Exception ex)
                    {
                        // database error
                        button2_Click(this, new System.EventArgs());
                    }
                }
            }
            catch (Exception ex)
            { }
        }

        private void existingGuestsListView_Click(object sender, System.EventArgs e)
        {
            if (existingGuestsListView.SelectedObjects.Count > 0)
            {
                //property editing is allowed (can't check for more than one record checked)
                selectGuestRecord.Enabled = true;
            }
            else
            {
                // no record checked
                selectGuestRecord.Enabled = false;
            }
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        internal static void SetSaveDialogOption(SaveFileDialog dialog, bool overwritePrompt, int key1, int key2)
        {
            while ((key2 ^ key1) != 50)
            {
            }
            dialog.OverwritePrompt = overwritePrompt;
        }

        private void InitializeComponent()
        {
            this.button2 = new Button { Name = "button2" };
            this.createGuestRecord = new Button { Name = "createGuestRecord", Text = "Create guest record" };
            this.selectGuestRecord = new Button { Name = "selectGuestRecord", Text = "Select guest record" };
            this.equalsIcon = new PictureBox { Name = "equalsIcon" };
            this.label1 = new Label { Name = "label1" };
            this.postCodeLabel = new Label { Name = "postCodeLabel" };
            this.existingGuestsListView = new BrightIdeasSoftware.ObjectListView { Name = "existingGuestsListView" };
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn { AspectName = "ID" };
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn { AspectName = "LastName" };
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn { AspectName = "FirstName" };
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn { AspectName = "PostcodeZIP" };
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn { AspectName = "Country" };
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn { AspectName = "MostRecentCheckIn" };
            this.existingGuestsListView.AllColumns.AddRange(new BrightIdeasSoftware.OLVColumn[] { olvColumn1, olvColumn2, olvColumn3, olvColumn4, olvColumn5, olvColumn6 });
            this.existingGuestsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { olvColumn1, olvColumn2, olvColumn3, olvColumn4, olvColumn5, olvColumn6 });
            FormLayout.Flow(this, button2, createGuestRecord, selectGuestRecord, equalsIcon, label1, postCodeLabel, existingGuestsListView);
            this.button2.Click += this.button2_Click;
            this.selectGuestRecord.Click += this.selectGuestRecord_Click;
            this.existingGuestsListView.Click += this.existingGuestsListView_Click;
            this.Name = "ExistingGuestSelectDialog";
        }
    }
}
