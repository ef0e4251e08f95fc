/*
 * Shows one guest's payments and refunds, newest first, with a net total, in a Windows Forms
 * dialog. The constructor stores the parent, the close callback, the data context and the guest,
 * then calls PopulateListView. PopulateListView calls GetList to filter and sort payments, then
 * turns each into a PaymentRow for the ObjectListView. Picking a row finds the matching Payment by
 * ID in thisGuestPaymentsList. Both Close and Edit report back through servantFormCallBack and
 * then dispose the dialog. Print builds a ListReportForm for this guest and prints it at once.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using BrightIdeasSoftware;


namespace HotelMaster {
    //This class provides a dialog showing all payment details for a particular guest
    public class GuestPaymentsDialog : Form{
        private System.ComponentModel.IContainer components;
        private Button closeButton;
        private CloseServantFormCallBackDelegate servantFormCallBack; //delegate for the main screen's function to close servant forms
        private BindingSource paymentsBindingSource;
        private Form parentForm = null; //This is the guest records screen or the check out dialog
        private GroupBox mainGroupBox;
        private Label guestLabelLabel;
        private HMLinqSQLDataContext dbEnabler = null;
        private Guest thisGuest = null;
        /// <summary>
        /// Filled by GetList in descending date order. It is also the list the selection handler
        /// searches to turn a row back into its Payment.
        /// </summary>
        private List<Payment> thisGuestPaymentsList = null;
        /// <summary>
        /// Holds one row per entry of thisGuestPaymentsList, in the same order.
        /// </summary>
        private List<PaymentRow> displayList = null;
        /// <summary>
        /// Set by the selection handler. While it is null, the edit handler does nothing.
        /// </summary>
        private Payment selectedPayment = null;
        private ListReportForm listReport = null;
        private ObjectListView paymentsListView;
        private OLVColumn idColumn;
        private OLVColumn reservationColumn;
        private OLVColumn typeColumn;
        private OLVColumn amountColumn;
        private HeaderFormatStyle headerFormatStyle10;
        private HeaderFormatStyle headerFormatStyle11;
        private HeaderFormatStyle headerFormatStyle12;
        private TextBox guestNameTextBox;
        private OLVColumn dateColumn;
        private OLVColumn methodColumn;
        private OLVColumn receiptColumn;
        private TextBox totalTextBox;
        private Button editRefundPaymentsbutton;
        private Label refundHintLabel;
        private OLVColumn surchargeColumn;
        private Button printButton;

        //Constructor
        public GuestPaymentsDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, Guest thisGuest, HMLinqSQLDataContext context) {
            InitializeComponent();
            this.parentForm = parentForm;
            this.servantFormCallBack = masterFormCallBack;
            this.dbEnabler = context;
            this.thisGuest = thisGuest;
            // Indexes 4 and 5 follow the order given to Columns.AddRange in InitializeComponent
            // (date, ID, reservation, type, surcharge, amount...). If that order changes, these
            // lines relabel the wrong headers.
            this.paymentsListView.Columns[4].Text = "Surcharge" + Globals.CurrencySymbol;
            this.paymentsListView.Columns[5].Text = "Amount" + Globals.CurrencySymbol;
            // Must run after thisGuest and dbEnabler are set, because GetList reads both.
            this.PopulateListView();
        }

        //Main method to retrieve the payments record
        private void GetList () {
            List<Payment> guestDetails = new List<Payment>();
            List<Payment> sortedDetails = new List<Payment>();
            // Every payment row is read, and the guest filter runs in memory rather than in the
            // query.
            guestDetails.AddRange(dbEnabler.Payments); //The payments rows are collected from the database
            for (int c = 0; c < guestDetails.Count; c++) {
                // Payments are tied to a guest only through their reservation's GuestID.
                if (guestDetails[c].Reservation.GuestID == thisGuest.ID) { //Only this guest's payments are kept
                    sortedDetails.Add(guestDetails[c]);
                }
            }
            //The filtered collected details are sorted by descending date
            thisGuestPaymentsList = new List<Payment>();
            // Enumerable ordering is stable, so payments with equal dates keep the order they were
            // read in.
            var orderedPayments = 
                from p 
                in sortedDetails
                orderby p.PaymentDate descending 
                select p;
            thisGuestPaymentsList = orderedPayments.ToList();
        }

        //This method sets the data source of the listview control
        private void PopulateListView () {
            // With no guest, the name box, the list and the total stay empty.
            if (thisGuest == null) {
                return;
            }
            this.guestNameTextBox.Text = thisGuest.LastName;
            //First, the guest payments list is populated with the payments collected for the guest
            //The relevant records are put into a form suitable for display - a PaymentRow object
            this.GetList();
            this.displayList = new List<PaymentRow>();
            // The net total adds PayOffAmount, not the TotalPayment shown in the Amount column.
            // Payments of 100 and 50 and a refund of 30 give 120.
            decimal sum = 0;
            for (int count = 0; count < thisGuestPaymentsList.Count; count++) {
                PaymentRow rowToAdd = new PaymentRow();
                rowToAdd.ID = thisGuestPaymentsList[count].ID;
                rowToAdd.Method = thisGuestPaymentsList[count].PaymentType.TypeName;
                rowToAdd.Date = thisGuestPaymentsList[count].PaymentDate;
                rowToAdd.ResID = thisGuestPaymentsList[count].ReservationID;
                rowToAdd.POSReceipt = thisGuestPaymentsList[count].POSReceipt;
                rowToAdd.Surcharge = thisGuestPaymentsList[count].PayMethSurAmount;
                rowToAdd.Amount = thisGuestPaymentsList[count].TotalPayment;
                // A false PaymentNotRefund marks a refund, which is subtracted. Anything else
                // counts as a payment.
                if (thisGuestPaymentsList[count].PaymentNotRefund == false) {
                    rowToAdd.Type = "Refund";
                    sum = sum - thisGuestPaymentsList[count].PayOffAmount.Value;
                } else {
                    rowToAdd.Type = "Payment";
                    sum = sum + thisGuestPaymentsList[count].PayOffAmount.Value;
                }
                //Once the payment object has been filled out, it is added to the listview objects table
                displayList.Add(rowToAdd);
            }
            //The data source of the listview control is then set
            this.paymentsListView.SetObjects(displayList);
            // Formats with two decimals, so 120 shows as "120.00". A net refund shows with a minus
            // sign.
            this.totalTextBox.Text = sum.ToString("0.00");
        }

        //Callback for the report form when it closes
        private void ReportFormClosed(ServantFormTypes formType, bool openRecord, int recordID, string recordText, List<ReturnObject> returnObjects) {
            // The report's callback arguments are ignored; only TabStop is restored.
            this.TabStop = true;
        }

        //Method to close the form
        private void CloseForm (object sender, EventArgs e) {
            // False and 0 tell the main screen that no record is to be opened.
            servantFormCallBack(ServantFormTypes.GuestAccountPaymentDialog, false, 0, "", null);
            GC.Collect();
            this.Dispose();
        }

        //Event Handler for the payments listview selection
        //This records the selected payment and enables the edit/refund button
        private void paymentsListView_SelectedIndexChanged(object sender, EventArgs e) {
            // MultiSelect is off, so at most one row is selected. SelectedIndex is negative when
            // there is none.
            if (this.paymentsListView.SelectedIndex >= 0) {
                try {
                    // If the cast throws, the catch below swallows it, leaving the earlier
                    // selectedPayment and button state as they were.
                    PaymentRow selectedRow = (PaymentRow)this.paymentsListView.SelectedItem.RowObject;
                    if (selectedRow != null) {
                        // The IDs match because PopulateListView copied PaymentRow.ID from
                        // Payment.ID.
                        Predicate<Payment> paymentSearchPredicate = x => x.ID == selectedRow.ID;
                        selectedPayment = this.thisGuestPaymentsList.Find(paymentSearchPredicate);
                        editRefundPaymentsbutton.Enabled = true;
                    }
                } catch (Exception) {
                }
            } else {
                editRefundPaymentsbutton.Enabled = false;
                selectedPayment = null;
            }
        }

        //Event Handler for editRefund button and listview double click
        //This closes the form and opens the reservation of the selected payment
        private void editRefundPaymentsbutton_Click(object sender, EventArgs e) {
            // Also wired to the list's DoubleClick, so a double-click with no selection does
            // nothing.
            if (selectedPayment == null) {
                return;
            }
            // True plus the payment's ReservationID asks the main screen to open that reservation.
            this.servantFormCallBack(ServantFormTypes.GuestAccountPaymentDialog, true, selectedPayment.ReservationID, "", null); //Passing back the reservation number
            GC.Collect();
            this.Dispose();
        }

        //Event Handler for print button
        //This prints a report of all the payments for this guest
        private void printButton_Click(object sender, EventArgs e)
        {
            //The report is created as a new listReportForm instance
            if (!StaticMethods.CheckDatabaseConnection(false)) {
                // If the connection check fails, nothing is printed and no message is shown here.
                return;
            }
            try {
                // The report is built for this guest's ID, and ReportFormClosed is its close
                // callback.
                listReport = new ListReportForm(this, new CloseServantFormCallBackDelegate(this.ReportFormClosed), 15, true, StaticMethods.paymentCode, this.thisGuest.ID);
                // The report's print handler is called directly, and the form is closed without
                // being shown.
                listReport.printButton_Click(this, new EventArgs());
                listReport.Close();
            }
            catch (Exception) {
                // On failure, the report form is disposed if it was created.
                if (listReport != null) {
                    listReport.Dispose();
                }
            }
        }

        /// <summary>
        /// CloseForm and the edit handler call Dispose() directly, which reaches here and frees the
        /// designer components before the base form.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each AspectName matches a PaymentRow property name. Moving columns in Columns.AddRange
        /// changes the indexes the constructor relabels.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            HeaderStateStyle headerStateStyle1 = new HeaderStateStyle();
            HeaderStateStyle headerStateStyle2 = new HeaderStateStyle();
            HeaderStateStyle headerStateStyle3 = new HeaderStateStyle();
            HeaderStateStyle headerStateStyle4 = new HeaderStateStyle();
            HeaderStateStyle headerStateStyle5 = new HeaderStateStyle();
            HeaderStateStyle headerStateStyle6 = new HeaderStateStyle();
            HeaderStateStyle headerStateStyle7 = new HeaderStateStyle();
            HeaderStateStyle headerStateStyle8 = new HeaderStateStyle();
            HeaderStateStyle headerStateStyle9 = new HeaderStateStyle();
            Label guestNameLabel;
            Label totalLabel;
            this.paymentsBindingSource = new BindingSource(this.components);
            this.closeButton = new Button();
            this.mainGroupBox = new GroupBox();
            this.printButton = new Button();
            this.editRefundPaymentsbutton = new Button();
            this.refundHintLabel = new Label();
            this.totalTextBox = new TextBox();
            this.guestNameTextBox = new TextBox();
            this.guestLabelLabel = new Label();
            this.paymentsListView = new ObjectListView();
            this.dateColumn = new OLVColumn();
            this.headerFormatStyle10 = new HeaderFormatStyle();
            this.idColumn = new OLVColumn();
            this.headerFormatStyle11 = new HeaderFormatStyle();
            this.reservationColumn = new OLVColumn();
            this.typeColumn = new OLVColumn();
            this.surchargeColumn = new OLVColumn();
            this.amountColumn = new OLVColumn();
            this.methodColumn = new OLVColumn();
            this.receiptColumn = new OLVColumn();
            this.headerFormatStyle12 = new HeaderFormatStyle();
            guestNameLabel = new Label();
            totalLabel = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.paymentsBindingSource)).BeginInit();
            this.mainGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paymentsListView)).BeginInit();
            this.SuspendLayout();
            //
            // guestNameLabel
            //
            guestNameLabel.AutoSize = true;
            guestNameLabel.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            guestNameLabel.ForeColor = System.Drawing.Color.Black;
            guestNameLabel.Location = new System.Drawing.Point(703, 34);
            guestNameLabel.Name = "guestNameLabel";
            guestNameLabel.Size = new System.Drawing.Size(47, 16);
            guestNameLabel.TabIndex = 181;
            guestNameLabel.Text = "Guest:";
            //
            // totalLabel
            //
            totalLabel.AutoSize = true;
            totalLabel.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(0)));
            totalLabel.ForeColor = System.Drawing.Color.Black;
            totalLabel.Location = new System.Drawing.Point(681, 359);
            totalLabel.Name = "totalLabel";
            totalLabel.Size = new System.Drawing.Size(136, 16);
            totalLabel.TabIndex = 183;
            totalLabel.Text = "Total paid:";
            //
            // paymentsBindingSource
            //
            this.paymentsBindingSource.DataMember = "Payments";
            //
            // closeButton
            //
            this.closeButton.BackColor = System.Drawing.Color.White;
            this.closeButton.Cursor = Cursors.Hand;
            this.closeButton.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.closeButton.ForeColor = System.Drawing.Color.Black;
            this.closeButton.Location = new System.Drawing.Point(849, 432);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(140, 26);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "Close";
            this.closeButton.UseVisualStyleBackColor = false;
            this.closeButton.Click += new EventHandler(this.CloseForm);
            //
            // mainGroupBox
            //
            this.mainGroupBox.Controls.Add(this.printButton);
            this.mainGroupBox.Controls.Add(this.editRefundPaymentsbutton);
            this.mainGroupBox.Controls.Add(this.refundHintLabel);
            this.mainGroupBox.Controls.Add(this.totalTextBox);
            this.mainGroupBox.Controls.Add(totalLabel);
            this.mainGroupBox.Controls.Add(this.guestNameTextBox);
            this.mainGroupBox.Controls.Add(guestNameLabel);
            this.mainGroupBox.Controls.Add(this.guestLabelLabel);
            this.mainGroupBox.Controls.Add(this.paymentsListView);
            this.mainGroupBox.Font = new System.Drawing.Font("Segoe UI", 26F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.mainGroupBox.ForeColor = System.Drawing.Color.Gray;
            this.mainGroupBox.Location = new System.Drawing.Point(15, 13);
            this.mainGroupBox.Name = "mainGroupBox";
            this.mainGroupBox.Size = new System.Drawing.Size(969, 413);
            this.mainGroupBox.TabIndex = 0;
            this.mainGroupBox.TabStop = false;
            this.mainGroupBox.Text = "Guest Payments";
            //
            // printButton
            //
            this.printButton.BackColor = System.Drawing.Color.White;
            this.printButton.BackgroundImage = global::HotelMaster.Properties.Resources.Print;
            this.printButton.BackgroundImageLayout = ImageLayout.Zoom;
            this.printButton.Cursor = Cursors.Hand;
            this.printButton.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.printButton.ForeColor = System.Drawing.Color.Black;
            this.printButton.Location = new System.Drawing.Point(448, 29);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(30, 26);
            this.printButton.TabIndex = 0;
            this.printButton.UseVisualStyleBackColor = false;
            this.printButton.Click += new EventHandler(this.printButton_Click);
            //
            // editRefundPaymentsbutton
            //
            this.editRefundPaymentsbutton.Enabled = false;
            this.editRefundPaymentsbutton.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.editRefundPaymentsbutton.ForeColor = System.Drawing.Color.Black;
            this.editRefundPaymentsbutton.Location = new System.Drawing.Point(17, 352);
            this.editRefundPaymentsbutton.Name = "editRefundPaymentsbutton";
            this.editRefundPaymentsbutton.Size = new System.Drawing.Size(200, 26);
            this.editRefundPaymentsbutton.TabIndex = 2;
            this.editRefundPaymentsbutton.Text = "Edit / Refund Payment";
            this.editRefundPaymentsbutton.UseVisualStyleBackColor = true;
            this.editRefundPaymentsbutton.Click += new EventHandler(this.editRefundPaymentsbutton_Click);
            //
            // refundHintLabel
            //
            this.refundHintLabel.AutoSize = true;
            this.refundHintLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.refundHintLabel.ForeColor = System.Drawing.Color.Gray;
            this.refundHintLabel.Location = new System.Drawing.Point(42, 381);
            this.refundHintLabel.Name = "refundHintLabel";
            this.refundHintLabel.Size = new System.Drawing.Size(150, 15);
            this.refundHintLabel.TabIndex = 185;
            this.refundHintLabel.Text = "Select a payment first";
            //
            // totalTextBox
            //
            this.totalTextBox.BackColor = System.Drawing.Color.White;
            this.totalTextBox.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.totalTextBox.ForeColor = System.Drawing.Color.Black;
            this.totalTextBox.Location = new System.Drawing.Point(834, 356);
            this.totalTextBox.MaxLength = 25;
            this.totalTextBox.Name = "totalTextBox";
            this.totalTextBox.ReadOnly = true;
            this.totalTextBox.Size = new System.Drawing.Size(120, 22);
            this.totalTextBox.TabIndex = 182;
            this.totalTextBox.TabStop = false;
            //
            // guestNameTextBox
            //
            this.guestNameTextBox.BackColor = System.Drawing.Color.White;
            this.guestNameTextBox.Font = new System.Drawing.Font("Segoe UI", 13F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.guestNameTextBox.ForeColor = System.Drawing.Color.Black;
            this.guestNameTextBox.Location = new System.Drawing.Point(756, 31);
            this.guestNameTextBox.MaxLength = 25;
            this.guestNameTextBox.Name = "guestNameTextBox";
            this.guestNameTextBox.ReadOnly = true;
            this.guestNameTextBox.Size = new System.Drawing.Size(198, 22);
            this.guestNameTextBox.TabIndex = 180;
            this.guestNameTextBox.TabStop = false;
            //
            // guestLabelLabel
            //
            this.guestLabelLabel.AutoSize = true;
            this.guestLabelLabel.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.guestLabelLabel.ForeColor = System.Drawing.Color.Gray;
            this.guestLabelLabel.Location = new System.Drawing.Point(14, 60);
            this.guestLabelLabel.Name = "guestLabelLabel";
            this.guestLabelLabel.Size = new System.Drawing.Size(169, 13);
            this.guestLabelLabel.TabIndex = 66;
            this.guestLabelLabel.Text = "Payments for this guest";
            //
            // paymentsListView
            //
            this.paymentsListView.AllColumns.Add(this.dateColumn);
            this.paymentsListView.AllColumns.Add(this.idColumn);
            this.paymentsListView.AllColumns.Add(this.reservationColumn);
            this.paymentsListView.AllColumns.Add(this.typeColumn);
            this.paymentsListView.AllColumns.Add(this.surchargeColumn);
            this.paymentsListView.AllColumns.Add(this.amountColumn);
            this.paymentsListView.AllColumns.Add(this.methodColumn);
            this.paymentsListView.AllColumns.Add(this.receiptColumn);
            this.paymentsListView.BackColor = System.Drawing.Color.White;
            this.paymentsListView.EmptyListMsg = "No payments recorded";
            this.paymentsListView.Columns.AddRange(new ColumnHeader[] {
            this.dateColumn,
            this.idColumn,
            this.reservationColumn,
            this.typeColumn,
            this.surchargeColumn,
            this.amountColumn,
            this.methodColumn,
            this.receiptColumn});
            this.paymentsListView.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
            this.paymentsListView.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(53)))), ((int)(((byte)(67)))), ((int)(((byte)(29)))));
            this.paymentsListView.FullRowSelect = true;
            this.paymentsListView.GridLines = true;
            this.paymentsListView.HideSelection = false;
            this.paymentsListView.IsSearchOnSortColumn = false;
            this.paymentsListView.Location = new System.Drawing.Point(17, 75);
            this.paymentsListView.MultiSelect = false;
            this.paymentsListView.Name = "paymentsListView";
            this.paymentsListView.ShowGroups = false;
            this.paymentsListView.Size = new System.Drawing.Size(937, 265);
            this.paymentsListView.TabIndex = 1;
            this.paymentsListView.UseCompatibleStateImageBehavior = false;
            this.paymentsListView.View = View.Details;
            this.paymentsListView.SelectedIndexChanged += new EventHandler(this.paymentsListView_SelectedIndexChanged);
            this.paymentsListView.DoubleClick += new EventHandler(this.editRefundPaymentsbutton_Click);
            //
            // dateColumn
            //
            this.dateColumn.AspectName = "Date";
            this.dateColumn.AspectToStringFormat = "{0:d}";
            this.dateColumn.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.dateColumn.HeaderForeColor = System.Drawing.Color.Black;
            this.dateColumn.HeaderFormatStyle = this.headerFormatStyle10;
            this.dateColumn.Text = "Date";
            this.dateColumn.Width = 100;
            //
            // headerFormatStyle10
            //
            headerStateStyle1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle1.ForeColor = System.Drawing.Color.Black;
            this.headerFormatStyle10.Hot = headerStateStyle1;
            headerStateStyle2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle2.ForeColor = System.Drawing.Color.Black;
            this.headerFormatStyle10.Normal = headerStateStyle2;
            headerStateStyle3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle3.ForeColor = System.Drawing.Color.Black;
            this.headerFormatStyle10.Pressed = headerStateStyle3;
            //
            // idColumn
            //
            this.idColumn.AspectName = "ID";
            this.idColumn.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.idColumn.HeaderForeColor = System.Drawing.SystemColors.GrayText;
            this.idColumn.HeaderFormatStyle = this.headerFormatStyle11;
            this.idColumn.IsEditable = false;
            this.idColumn.Text = "Payment ID";
            this.idColumn.Width = 80;
            //
            // headerFormatStyle11
            //
            headerStateStyle4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.headerFormatStyle11.Hot = headerStateStyle4;
            headerStateStyle5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle5.ForeColor = System.Drawing.SystemColors.GrayText;
            this.headerFormatStyle11.Normal = headerStateStyle5;
            headerStateStyle6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle6.ForeColor = System.Drawing.SystemColors.GrayText;
            this.headerFormatStyle11.Pressed = headerStateStyle6;
            //
            // reservationColumn
            //
            this.reservationColumn.AspectName = "ResID";
            this.reservationColumn.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.reservationColumn.HeaderForeColor = System.Drawing.SystemColors.GrayText;
            this.reservationColumn.HeaderFormatStyle = this.headerFormatStyle11;
            this.reservationColumn.IsEditable = false;
            this.reservationColumn.Text = "Reservation";
            this.reservationColumn.Width = 110;
            //
            // typeColumn
            //
            this.typeColumn.AspectName = "Type";
            this.typeColumn.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.typeColumn.HeaderForeColor = System.Drawing.Color.Black;
            this.typeColumn.HeaderFormatStyle = this.headerFormatStyle10;
            this.typeColumn.Text = "Type";
            this.typeColumn.Width = 90;
            //
            // surchargeColumn
            //
            this.surchargeColumn.AspectName = "Surcharge";
            this.surchargeColumn.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.surchargeColumn.HeaderForeColor = System.Drawing.SystemColors.GrayText;
            this.surchargeColumn.HeaderFormatStyle = this.headerFormatStyle11;
            this.surchargeColumn.Text = "Surcharge";
            this.surchargeColumn.Width = 120;
            //
            // amountColumn
            //
            this.amountColumn.AspectName = "Amount";
            this.amountColumn.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.amountColumn.HeaderForeColor = System.Drawing.Color.Black;
            this.amountColumn.HeaderFormatStyle = this.headerFormatStyle10;
            this.amountColumn.Text = "Amount";
            this.amountColumn.Width = 120;
            //
            // methodColumn
            //
            this.methodColumn.AspectName = "Method";
            this.methodColumn.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.methodColumn.HeaderForeColor = System.Drawing.SystemColors.GrayText;
            this.methodColumn.HeaderFormatStyle = this.headerFormatStyle11;
            this.methodColumn.Text = "Method";
            this.methodColumn.Width = 120;
            //
            // receiptColumn
            //
            this.receiptColumn.AspectName = "POSReceipt";
            this.receiptColumn.FillsFreeSpace = true;
            this.receiptColumn.HeaderFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            this.receiptColumn.HeaderForeColor = System.Drawing.SystemColors.GrayText;
            this.receiptColumn.HeaderFormatStyle = this.headerFormatStyle11;
            this.receiptColumn.Text = "POS Receipt";
            this.receiptColumn.Width = 150;
            //
            // headerFormatStyle12
            //
            headerStateStyle7.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle7.ForeColor = System.Drawing.Color.Gray;
            this.headerFormatStyle12.Hot = headerStateStyle7;
            headerStateStyle8.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle8.ForeColor = System.Drawing.SystemColors.GrayText;
            this.headerFormatStyle12.Normal = headerStateStyle8;
            headerStateStyle9.Font = new System.Drawing.Font("Segoe UI", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Pixel);
            headerStateStyle9.ForeColor = System.Drawing.Color.Gray;
            this.headerFormatStyle12.Pressed = headerStateStyle9;
            //
            // GuestPaymentsDialog
            //
            this.AutoScaleMode = AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImageLayout = ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(1001, 492);
            this.ControlBox = false;
            this.Controls.Add(this.mainGroupBox);
            this.Controls.Add(this.closeButton);
            this.DoubleBuffered = true;
            this.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "GuestPaymentsDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "Guest Payments";
            ((System.ComponentModel.ISupportInitialize)(this.paymentsBindingSource)).EndInit();
            this.mainGroupBox.ResumeLayout(false);
            this.mainGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paymentsListView)).EndInit();
            this.ResumeLayout(false);
        }

    }
}
