/*
 * Builds the dialog's controls and wires each one to its handler: a group box with the
 * ObjectListView of payment types and the entry fields and buttons for new types, plus the closing
 * and help buttons and the wizard buttons, which start hidden until SetupWizardControls shows
 * them. The fields also hold the dialog's state: the DataContext and the two lists that fill the
 * list view.
 */
using System.Collections.Generic;
using System.Data.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System;
using System.Linq.Expressions;
using System.Resources;
using System.Data.Linq.Mapping;
using System.Runtime.CompilerServices;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.Runtime.Versioning;

namespace HotelMaster
{
    public partial class ManagePaymentTypesDialog
    {
        private BrightIdeasSoftware.OLVColumn typeNameColumn;
        private BrightIdeasSoftware.OLVColumn surchargeColumn;
        private BrightIdeasSoftware.OLVColumn cardColumn;
        private BrightIdeasSoftware.OLVColumn checkColumn;
        private CloseServantFormCallBackDelegate closeCallBack;
        private GroupBox paymentTypesGroupBox;
        private TextBox typeNameTextBox;
        private Button deleteButton;
        private Button addButton;
        private Button doneButton;
        private Label archivedDataLabel;
        private Label typeNameLabel;
        private BrightIdeasSoftware.HeaderFormatStyle headerFormatStyle;
        private BrightIdeasSoftware.ObjectListView paymentTypesListView;
        private Button helpButton;
        private Label surchargeLabel;
        private NumericUpDown surchargeNumericUpDown;
        private Label typeLabel;
        private ComboBox typeComboBox;
        private Label creditCardLabel;
        private CheckBox showArchivedCheckBox;
        private Label headingLabel;
        private Label allowEditLabel;
        private Button wizardNextButton;
        private Button wizardBackButton;
        private IContainer components;
        private Form ownerForm;
        private HMLinqSQLDataContext dataContext;
        /// <summary>
        /// The part of allPaymentTypes that is bound to the list view; list view row indexes point
        /// into this list.
        /// </summary>
        private List<PaymentType> displayedPaymentTypes;
        private List<PaymentType> allPaymentTypes;
        private bool isWizard;

        /// <summary>
        /// Runs once, from the constructor. BeginInit/EndInit and Suspend/ResumeLayout wrap the
        /// settings so layout is done once at the end. The row checkbox is bound to each item's
        /// Archive property.
        /// </summary>
        private void InitializeComponent()
        {
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle2 = new BrightIdeasSoftware.HeaderStateStyle();
            BrightIdeasSoftware.HeaderStateStyle headerStateStyle3 = new BrightIdeasSoftware.HeaderStateStyle();
            paymentTypesGroupBox = new System.Windows.Forms.GroupBox();
            headingLabel = new System.Windows.Forms.Label();
            showArchivedCheckBox = new System.Windows.Forms.CheckBox();
            creditCardLabel = new System.Windows.Forms.Label();
            typeLabel = new System.Windows.Forms.Label();
            typeComboBox = new System.Windows.Forms.ComboBox();
            surchargeLabel = new System.Windows.Forms.Label();
            surchargeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            paymentTypesListView = new BrightIdeasSoftware.ObjectListView();
            checkColumn = new BrightIdeasSoftware.OLVColumn();
            headerFormatStyle = new BrightIdeasSoftware.HeaderFormatStyle();
            typeNameColumn = new BrightIdeasSoftware.OLVColumn();
            cardColumn = new BrightIdeasSoftware.OLVColumn();
            surchargeColumn = new BrightIdeasSoftware.OLVColumn();
            archivedDataLabel = new System.Windows.Forms.Label();
            typeNameLabel = new System.Windows.Forms.Label();
            deleteButton = new System.Windows.Forms.Button();
            addButton = new System.Windows.Forms.Button();
            typeNameTextBox = new System.Windows.Forms.TextBox();
            doneButton = new System.Windows.Forms.Button();
            helpButton = new System.Windows.Forms.Button();
            allowEditLabel = new System.Windows.Forms.Label();
            wizardNextButton = new System.Windows.Forms.Button();
            wizardBackButton = new System.Windows.Forms.Button();
            paymentTypesGroupBox.SuspendLayout();
            ((ISupportInitialize)(surchargeNumericUpDown)).BeginInit();
            ((ISupportInitialize)(paymentTypesListView)).BeginInit();
            SuspendLayout();
            //
            // paymentTypesGroupBox
            //
            paymentTypesGroupBox.Controls.Add(headingLabel);
            paymentTypesGroupBox.Controls.Add(showArchivedCheckBox);
            paymentTypesGroupBox.Controls.Add(creditCardLabel);
            paymentTypesGroupBox.Controls.Add(typeLabel);
            paymentTypesGroupBox.Controls.Add(typeComboBox);
            paymentTypesGroupBox.Controls.Add(surchargeLabel);
            paymentTypesGroupBox.Controls.Add(surchargeNumericUpDown);
            paymentTypesGroupBox.Controls.Add(paymentTypesListView);
            paymentTypesGroupBox.Controls.Add(archivedDataLabel);
            paymentTypesGroupBox.Controls.Add(typeNameLabel);
            paymentTypesGroupBox.Controls.Add(deleteButton);
            paymentTypesGroupBox.Controls.Add(addButton);
            paymentTypesGroupBox.Controls.Add(typeNameTextBox);
            paymentTypesGroupBox.Font = new Font("Microsoft Sans Serif", 24.0f, FontStyle.Bold, GraphicsUnit.Pixel);
            paymentTypesGroupBox.ForeColor = Color.DarkSlateGray;
            paymentTypesGroupBox.Location = new Point(23, 13);
            paymentTypesGroupBox.Name = "paymentTypesGroupBox";
            paymentTypesGroupBox.Size = new Size(575, 567);
            paymentTypesGroupBox.TabIndex = 0;
            paymentTypesGroupBox.TabStop = false;
            paymentTypesGroupBox.Text = "Payment Types List";
            //
            // headingLabel
            //
            headingLabel.AutoSize = true;
            headingLabel.Font = new Font("Verdana", 11.0f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            headingLabel.ForeColor = Color.Black;
            headingLabel.Location = new Point(20, 50);
            headingLabel.Name = "headingLabel";
            headingLabel.Size = new Size(245, 26);
            headingLabel.TabIndex = 245;
            headingLabel.Text = "Commission";
            //
            // showArchivedCheckBox
            //
            showArchivedCheckBox.AutoSize = true;
            showArchivedCheckBox.Font = new Font("Verdana", 11.0f, FontStyle.Italic, GraphicsUnit.Pixel);
            showArchivedCheckBox.ForeColor = Color.FromArgb(64, 64, 64);
            showArchivedCheckBox.Location = new Point(438, 22);
            showArchivedCheckBox.Name = "showArchivedCheckBox";
            showArchivedCheckBox.Size = new Size(131, 18);
            showArchivedCheckBox.TabIndex = 0;
            showArchivedCheckBox.Text = "Show Archived Data";
            showArchivedCheckBox.UseVisualStyleBackColor = true;
            showArchivedCheckBox.Click += new System.EventHandler(ShowArchivedCheckBox_Click);
            //
            // creditCardLabel
            //
            creditCardLabel.AutoSize = true;
            creditCardLabel.Font = new Font("Verdana", 11.0f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            creditCardLabel.ForeColor = Color.Black;
            creditCardLabel.Location = new Point(20, 99);
            creditCardLabel.Name = "creditCardLabel";
            creditCardLabel.Size = new Size(184, 13);
            creditCardLabel.TabIndex = 243;
            creditCardLabel.Text = "Credit Card ?";
            //
            // typeLabel
            //
            typeLabel.AutoSize = true;
            typeLabel.Enabled = false;
            typeLabel.Font = new Font("Verdana", 13.0f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            typeLabel.ForeColor = Color.Black;
            typeLabel.Location = new Point(177, 497);
            typeLabel.Name = "typeLabel";
            typeLabel.Size = new Size(46, 16);
            typeLabel.TabIndex = 236;
            typeLabel.Text = "Type";
            //
            // typeComboBox
            //
            typeComboBox.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Append;
            typeComboBox.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            typeComboBox.BackColor = Color.FromArgb(216, 216, 191);
            typeComboBox.Cursor = Cursors.Hand;
            typeComboBox.DisplayMember = "TypeName";
            typeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            typeComboBox.Font = new Font("Verdana", 13.0f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            typeComboBox.ForeColor = Color.Black;
            typeComboBox.FormattingEnabled = true;
            typeComboBox.Items.AddRange(new object[] { "Regular", "Room Discount %" });
            typeComboBox.Location = new Point(180, 515);
            typeComboBox.Name = "typeComboBox";
            typeComboBox.Size = new Size(93, 24);
            typeComboBox.TabIndex = 4;
            //
            // surchargeLabel
            //
            surchargeLabel.AutoSize = true;
            surchargeLabel.Enabled = false;
            surchargeLabel.Font = new Font("Verdana", 13.0f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            surchargeLabel.ForeColor = Color.Black;
            surchargeLabel.Location = new Point(278, 497);
            surchargeLabel.Name = "surchargeLabel";
            surchargeLabel.Size = new Size(88, 16);
            surchargeLabel.TabIndex = 234;
            surchargeLabel.Text = "Surcharge %";
            //
            // surchargeNumericUpDown
            //
            surchargeNumericUpDown.BackColor = Color.FromArgb(216, 216, 191);
            surchargeNumericUpDown.DecimalPlaces = 2;
            surchargeNumericUpDown.Font = new Font("Verdana", 13.0f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            surchargeNumericUpDown.ForeColor = Color.Black;
            surchargeNumericUpDown.Location = new Point(281, 516);
            surchargeNumericUpDown.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            surchargeNumericUpDown.Name = "surchargeNumericUpDown";
            surchargeNumericUpDown.Size = new Size(90, 22);
            surchargeNumericUpDown.TabIndex = 5;
            surchargeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            // paymentTypesListView
            //
            paymentTypesListView.AllColumns.Add(checkColumn);
            paymentTypesListView.AllColumns.Add(typeNameColumn);
            paymentTypesListView.AllColumns.Add(cardColumn);
            paymentTypesListView.AllColumns.Add(surchargeColumn);
            paymentTypesListView.AlternateRowBackColor = Color.FromArgb(216, 216, 191);
            paymentTypesListView.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.DoubleClick;
            paymentTypesListView.CheckBoxes = true;
            paymentTypesListView.CheckedAspectName = "Archive";
            paymentTypesListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { checkColumn, typeNameColumn, cardColumn, surchargeColumn });
            paymentTypesListView.Font = new Font("Verdana", 12.0f, FontStyle.Regular, GraphicsUnit.Pixel);
            paymentTypesListView.ForeColor = Color.FromArgb(53, 67, 29);
            paymentTypesListView.FullRowSelect = true;
            paymentTypesListView.GridLines = true;
            paymentTypesListView.HeaderFormatStyle = headerFormatStyle;
            paymentTypesListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            paymentTypesListView.HeaderUsesThemes = false;
            paymentTypesListView.HideSelection = false;
            paymentTypesListView.Location = new Point(23, 115);
            paymentTypesListView.Name = "paymentTypesListView";
            paymentTypesListView.MultiSelect = false;
            paymentTypesListView.OwnerDraw = false;
            paymentTypesListView.Size = new Size(442, 358);
            paymentTypesListView.ShowGroups = false;
            paymentTypesListView.TabIndex = 1;
            paymentTypesListView.UseCompatibleStateImageBehavior = false;
            paymentTypesListView.View = System.Windows.Forms.View.Details;
            paymentTypesListView.AfterSorting += new EventHandler<BrightIdeasSoftware.AfterSortingEventArgs>(PaymentTypesListView_AfterSorting);
            paymentTypesListView.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(PaymentTypesListView_ItemChecked);
            paymentTypesListView.CellEditFinishing += new BrightIdeasSoftware.CellEditEventHandler(PaymentTypesListView_CellEditFinishing);
            paymentTypesListView.DoubleClick += new System.EventHandler(PaymentTypesListView_DoubleClick);
            paymentTypesListView.ModelDropped += new EventHandler<BrightIdeasSoftware.ModelDropEventArgs>(PaymentTypesListView_ModelDropped);
            //
            // checkColumn
            //
            checkColumn.HeaderFont = new Font("Verdana", 12.0f, FontStyle.Bold, GraphicsUnit.Pixel);
            checkColumn.HeaderForeColor = Color.DarkSlateGray;
            checkColumn.HeaderFormatStyle = headerFormatStyle;
            checkColumn.Text = "Name";
            //
            // headerFormatStyle
            //
            headerStateStyle.Font = new Font("Verdana", 12.0f, FontStyle.Bold, GraphicsUnit.Pixel);
            headerStateStyle.ForeColor = Color.DarkSlateGray;
            headerFormatStyle.Hot = headerStateStyle;
            headerStateStyle2.Font = new Font("Verdana", 12.0f, FontStyle.Bold, GraphicsUnit.Pixel);
            headerStateStyle2.ForeColor = Color.DarkSlateGray;
            headerFormatStyle.Normal = headerStateStyle2;
            headerStateStyle3.Font = new Font("Verdana", 12.0f, FontStyle.Bold, GraphicsUnit.Pixel);
            headerStateStyle3.ForeColor = Color.DarkSlateGray;
            headerFormatStyle.Pressed = headerStateStyle3;
            //
            // typeNameColumn
            //
            typeNameColumn.AspectName = "TypeName";
            typeNameColumn.AspectToStringFormat = "{0}";
            typeNameColumn.FillsFreeSpace = true;
            typeNameColumn.HeaderFont = new Font("Verdana", 12.0f, FontStyle.Bold, GraphicsUnit.Pixel);
            typeNameColumn.HeaderForeColor = Color.DarkSlateGray;
            typeNameColumn.HeaderFormatStyle = headerFormatStyle;
            typeNameColumn.Text = "Commission";
            typeNameColumn.Width = 150;
            //
            // cardColumn
            //
            cardColumn.AspectName = "Card";
            cardColumn.Text = "CreditCard?";
            cardColumn.Width = 100;
            //
            // surchargeColumn
            //
            surchargeColumn.AspectName = "Surcharge";
            surchargeColumn.AspectToStringFormat = "{0:0.00}";
            surchargeColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            surchargeColumn.Text = "Surcharge %";
            surchargeColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            surchargeColumn.Width = 100;
            //
            // archivedDataLabel
            //
            archivedDataLabel.AutoSize = true;
            archivedDataLabel.Font = new Font("Verdana", 12.0f, FontStyle.Bold | FontStyle.Italic, GraphicsUnit.Pixel);
            archivedDataLabel.ForeColor = Color.DarkSlateGray;
            archivedDataLabel.Location = new Point(480, 131);
            archivedDataLabel.Name = "archivedDataLabel";
            archivedDataLabel.Size = new Size(80, 30);
            archivedDataLabel.TabIndex = 22;
            archivedDataLabel.Text = "Archived Data";
            archivedDataLabel.TextAlign = ContentAlignment.TopCenter;
            //
            // typeNameLabel
            //
            typeNameLabel.AutoSize = true;
            typeNameLabel.Font = new Font("Verdana", 13.0f, FontStyle.Bold, GraphicsUnit.Pixel);
            typeNameLabel.ForeColor = Color.FromArgb(64, 64, 64);
            typeNameLabel.Location = new Point(20, 497);
            typeNameLabel.Name = "typeNameLabel";
            typeNameLabel.Size = new Size(92, 16);
            typeNameLabel.TabIndex = 21;
            typeNameLabel.Text = "Commission % ?";
            //
            // deleteButton
            //
            deleteButton.Cursor = Cursors.Hand;
            deleteButton.Enabled = false;
            deleteButton.Font = new Font("Verdana", 12.0f, FontStyle.Bold, GraphicsUnit.Pixel);
            deleteButton.ForeColor = Color.DarkSlateGray;
            deleteButton.Location = new Point(478, 247);
            deleteButton.Name = "deleteButton";
            deleteButton.Size = new Size(85, 43);
            deleteButton.TabIndex = 2;
            deleteButton.Text = "Settings";
            deleteButton.UseVisualStyleBackColor = true;
            deleteButton.Click += new System.EventHandler(DeleteButton_Click);
            //
            // addButton
            //
            addButton.Cursor = Cursors.Hand;
            addButton.Enabled = false;
            addButton.Font = new Font("Verdana", 12.0f, FontStyle.Bold, GraphicsUnit.Pixel);
            addButton.ForeColor = Color.DarkSlateGray;
            addButton.Location = new Point(418, 505);
            addButton.Name = "addButton";
            addButton.Size = new Size(85, 43);
            addButton.TabIndex = 6;
            addButton.Text = "Delete";
            addButton.UseVisualStyleBackColor = true;
            addButton.Click += new System.EventHandler(AddButton_Click);
            //
            // typeNameTextBox
            //
            typeNameTextBox.BackColor = Color.FromArgb(216, 216, 191);
            typeNameTextBox.Font = new Font("Verdana", 13.0f, FontStyle.Regular, GraphicsUnit.Pixel);
            typeNameTextBox.ForeColor = Color.Black;
            typeNameTextBox.Location = new Point(23, 516);
            typeNameTextBox.MaxLength = 20;
            typeNameTextBox.Name = "typeNameTextBox";
            typeNameTextBox.Size = new Size(153, 22);
            typeNameTextBox.TabIndex = 3;
            typeNameTextBox.TextChanged += new System.EventHandler(TypeNameTextBox_TextChanged);
            //
            // doneButton
            //
            doneButton.AutoSize = true;
            doneButton.BackColor = Color.DarkSlateGray;
            doneButton.Cursor = Cursors.Hand;
            doneButton.Font = new Font("Verdana", 12.0f, FontStyle.Bold, GraphicsUnit.Pixel);
            doneButton.ForeColor = Color.White;
            doneButton.Location = new Point(386, 595);
            doneButton.Name = "doneButton";
            doneButton.Size = new Size(140, 26);
            doneButton.TabIndex = 3;
            doneButton.Text = "Done";
            doneButton.UseVisualStyleBackColor = false;
            doneButton.Click += new System.EventHandler(DoneButton_Click);
            //
            // helpButton
            //
            helpButton.AutoSize = true;
            helpButton.BackColor = Color.DarkSlateGray;
            helpButton.Cursor = Cursors.Hand;
            helpButton.Font = new Font("Verdana", 11.0f, FontStyle.Regular, GraphicsUnit.Pixel);
            helpButton.ForeColor = Color.White;
            helpButton.Location = new Point(533, 596);
            helpButton.Name = "helpButton";
            helpButton.Size = new Size(75, 26);
            helpButton.TabIndex = 4;
            helpButton.Text = "Help ?";
            helpButton.UseVisualStyleBackColor = false;
            helpButton.Click += new System.EventHandler(HelpButton_Click);
            //
            // allowEditLabel
            //
            allowEditLabel.AutoSize = true;
            allowEditLabel.Font = new Font("Verdana", 12.0f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            allowEditLabel.ForeColor = Color.DarkSlateGray;
            allowEditLabel.Location = new Point(191, 602);
            allowEditLabel.Name = "allowEditLabel";
            allowEditLabel.Size = new Size(66, 15);
            allowEditLabel.TabIndex = 115;
            allowEditLabel.Text = "Allow Edit";
            allowEditLabel.Visible = false;
            //
            // wizardNextButton
            //
            wizardNextButton.BackColor = Color.Transparent;
            wizardNextButton.Cursor = Cursors.Hand;
            wizardNextButton.Font = new Font("Verdana", 12.0f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            wizardNextButton.ForeColor = Color.DarkSlateGray;
            wizardNextButton.Location = new Point(280, 596);
            wizardNextButton.Name = "wizardNextButton";
            wizardNextButton.Size = new Size(120, 26);
            wizardNextButton.TabIndex = 1;
            wizardNextButton.Text = "Add to List";
            wizardNextButton.UseVisualStyleBackColor = false;
            wizardNextButton.Visible = false;
            wizardNextButton.Click += new System.EventHandler(WizardNextButton_Click);
            //
            // wizardBackButton
            //
            wizardBackButton.BackColor = Color.Transparent;
            wizardBackButton.Cursor = Cursors.Hand;
            wizardBackButton.Font = new Font("Verdana", 12.0f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            wizardBackButton.ForeColor = Color.DarkSlateGray;
            wizardBackButton.Location = new Point(406, 595);
            wizardBackButton.Name = "wizardBackButton";
            wizardBackButton.Size = new Size(120, 26);
            wizardBackButton.TabIndex = 2;
            wizardBackButton.Text = "Delete This";
            wizardBackButton.UseVisualStyleBackColor = false;
            wizardBackButton.Visible = false;
            wizardBackButton.Click += new System.EventHandler(WizardBackButton_Click);
            //
            // ManagePaymentTypesDialog
            //
            AutoScaleDimensions = new System.Drawing.SizeF(7, 16);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new System.Drawing.Size(620, 667);
            ControlBox = false;
            Controls.Add(allowEditLabel);
            Controls.Add(wizardNextButton);
            Controls.Add(wizardBackButton);
            Controls.Add(helpButton);
            Controls.Add(doneButton);
            Controls.Add(paymentTypesGroupBox);
            Font = new Font("Verdana", 13.0f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Margin = new Padding(4, 3, 4, 3);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "ManagePaymentTypesDialog";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "HMS_ManagePaymentTypesDialog";
            paymentTypesGroupBox.ResumeLayout(false);
            paymentTypesGroupBox.PerformLayout();
            ((ISupportInitialize)(surchargeNumericUpDown)).EndInit();
            ((ISupportInitialize)(paymentTypesListView)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
