/*
 * Builds a fixed-border About dialog without a control box that shows the software name and
 * version, a clickable link, and one button that hands control back to the owning form through a
 * callback. GroupBookingScreen and AboutBox also hold small static helpers. Each helper sets one
 * property, attaches one handler or makes one call, but only after a spin loop sees its key and
 * check arguments XOR to that helper's own constant. The AboutBox constructor runs
 * InitializeComponent first, so the assignments that follow overwrite the texts set there.
 */
namespace HotelMaster
{
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Data.Common;
    using System.Diagnostics;
    using System.Drawing;
    using System.Windows.Forms;
    using System.Xml;
    using HotelMaster.HMDBDataSetTableAdapters;

    public partial class GroupBookingScreen : Form
    {
        /// <summary>
        /// Runs once, before the type is first used, and only forwards to ReservationRow.ႣႭ.
        /// </summary>
        static GroupBookingScreen()
        {
            ReservationRow.ႣႭ();
        }

        static string GetUnitName(TempUnitAllocationRow allocation) => allocation.UnitName;

        /// <summary>
        /// Returns Year when check XOR key is 16 and Second when it is 17. For example, key 5 and
        /// check 21 give 16, so the result is Year. Any other pair loops without returning.
        /// </summary>
        internal static int GetDatePart(ref System.DateTime value, int key, int check)
        {
            while (true)
            {
                switch (check ^ key)
                {
                    case 16:
                        return value.Year;
                    case 17:
                        return value.Second;
                }
            }
        }

        internal static void SetUseVisualStyleBackColor(System.Windows.Forms.TabPage page, bool value, int key, int check)
        {
            // Neither argument changes inside the loop, so the call only gets past it when check
            // XOR key is already 38; any other pair never returns.
            while ((check ^ key) != 38)
            {
            }
            page.UseVisualStyleBackColor = value;
        }

        internal static int GetElementCount(System.Windows.Forms.Layout.ArrangedElementCollection elements, int key, int check)
        {
            while ((check ^ key) != 107)
            {
            }
            return elements.Count;
        }

        internal static void SetCommandText(System.Data.Common.DbCommand command, string text, int key, int check)
        {
            while ((check ^ key) != 3)
            {
            }
            command.CommandText = text;
        }

        internal static void SetSelectionStart(System.Windows.Forms.TextBoxBase textBox, int start, int key, int check)
        {
            while ((check ^ key) != 59)
            {
            }
            textBox.SelectionStart = start;
        }

        internal static void WriteDataSetSchema(System.Data.DataSet dataSet, System.Xml.XmlWriter writer, int key, int check)
        {
            while ((check ^ key) != 61)
            {
            }
            dataSet.WriteXmlSchema(writer);
        }

        /// <summary>
        /// Guarded by XOR 5, it then stores data in the given application domain under name.
        /// </summary>
        internal static void SetDomainData(System.AppDomain domain, string name, object data, int key, int check)
        {
            while ((check ^ key) != 5)
            {
            }
            domain.SetData(name, data);
        }
    }

    // Extend the Form class for the AboutBox screen.

    public class AboutBox : Form
    {
        CloseServantFormCallBackDelegate masterFormCallBack;
        System.Windows.Forms.Form parentForm;
        private IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button button1;
        private LinkLabel linkLabel1;

        static AboutBox()
        {
            ReservationRow.ႣႭ();
        }

        // Initializes a new instance of the AboutBox class.
        public AboutBox(
            System.Windows.Forms.Form parentForm,
            CloseServantFormCallBackDelegate masterFormCallBack, 
            string softwareName, 
            string version,
            string licence)
        {
            // Required for Windows Form Designer support.
            this.InitializeComponent();

            // Store the parent form.
            this.parentForm = parentForm;
            // Kept for button1_Click, which reports the dialog closing through this delegate.
            this.masterFormCallBack = masterFormCallBack;

            // Initialise the control values and settings.
            ZonesTableAdapter.Ⴀ(this.label4, softwareName, 382, 286);
            // Assigned after InitializeComponent, so the version replaces the text label5 received
            // there.
            this.label5.Text = version;
        }

        // The go back button is clicked.
        void button1_Click(object sender, EventArgs e)
        {
            TitlesTableAdapter.Ⴓ(Globals.AppParentForm, true, 652, 657);
            // Notifies the owning form before the dialog disposes itself, so the callback runs
            // while this form still exists.
            this.masterFormCallBack(ServantFormTypes.AboutBox, false, 0, WebBookingAPIsTableAdapter.DecodeString(599101069, 3), null);
            // Disposing here releases the form and its controls right after the callback, so the
            // dialog is not reused afterwards.
            base.Dispose();
        }

        // Process a click on a hyperlink.
        void linkLabel1_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Open the link in a browser window.
            ProcessStartInfo startInfo = new ProcessStartInfo(GenderTableAdapter.DecryptString(547913171, 2));
            // The ProcessStartInfo built above is passed to a helper rather than to Process.Start
            // directly.
            GraphForm.StartProcess(startInfo, 51, 99);
        }

        
        // Clean up any resources being used.
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so the null check keeps Dispose from
            // touching a container that does not exist.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        // Required method for Designer support - do not modify
        // the contents of this method with the code editor.
        void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label4 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            button1 = new System.Windows.Forms.Button();
            linkLabel1 = new System.Windows.Forms.LinkLabel();
            ManageFeatureTypesDialog.SuspendControlLayout(this, 846, 774);

            // Label1
            ChargeAccountPaymentsDialog.ႨႭ(label1, true, 34, 111);
            UnitTypesComparisonRow.SetFont(label1, new Font(AccountTypesTableAdapter.DecodeString(372485229, 0), 12f, FontStyle.Bold, GraphicsUnit.Pixel, (byte)0), 584, 577);
            FinancialReportsScreen.SetForeColor(label1, AccomFolioChargeItemsTableAdapter.Ⴜ(138, 176), 287, 314);
            RateCodeListDialog.SetLocation(label1, new System.Drawing.Point(28, 72), 792, 774);
            ZonesTableAdapter.Ⴀ(label1, GenderTableAdapter.DecryptString(547912102, 4), 689, 750);
            ChargeArray.SetSize(label1, new System.Drawing.Size(53, 15), 876, 817);
            UnitTypesComparisonRow.SetTabIndex(label1, 48, 652, 709);
            ZonesTableAdapter.Ⴀ(label1, ManageExtrasTasksDialog.GetString(907533082, 5), 183, 215);

            // label2
            ChargeAccountPaymentsDialog.ႨႭ(label2, true, 552, 613);
            UnitTypesComparisonRow.SetFont(label2, new Font(AccountTypesTableAdapter.DecodeString(372485224, 5), 12f, FontStyle.Bold, GraphicsUnit.Pixel, (byte)0), 918, 927);
            FinancialReportsScreen.SetForeColor(label2, AccomFolioChargeItemsTableAdapter.Ⴜ(940, 918), 399, 426);
            RateCodeListDialog.SetLocation(label2, new System.Drawing.Point(28, 48), 719, 721);
            ZonesTableAdapter.Ⴀ(label2, ReservationPopUp.DecryptString(96538566, 3), 938, 1013);
            ChargeArray.SetSize(label2, new System.Drawing.Size(48, 15), 577, 540);
            UnitTypesComparisonRow.SetTabIndex(label2, 49, 850, 795);
            ZonesTableAdapter.Ⴀ(label2, UnitAllocationsTableAdapter.GetString(1324913849, 7), 350, 318);

            // label3
            ChargeAccountPaymentsDialog.ႨႭ(label3, true, 72, 5);
            UnitTypesComparisonRow.SetFont(label3, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12f, FontStyle.Bold, GraphicsUnit.Pixel, (byte)0), 5, 12);
            FinancialReportsScreen.SetForeColor(label3, AccomFolioChargeItemsTableAdapter.Ⴜ(5, 63), 742, 707);
            RateCodeListDialog.SetLocation(label3, new System.Drawing.Point(28, 22), 1019, 997);
            ZonesTableAdapter.Ⴀ(label3, UnitAllocationsTableAdapter.GetString(1324916635, 8), 677, 762);
            ChargeArray.SetSize(label3, new System.Drawing.Size(62, 15), 978, 911);
            UnitTypesComparisonRow.SetTabIndex(label3, 50, 348, 277);
            ZonesTableAdapter.Ⴀ(label3, RateCodeRow.DecodeString(828696034, 2), 66, 34);

            // label4
            ChargeAccountPaymentsDialog.ႨႭ(label4, true, 246, 187);
            UnitTypesComparisonRow.SetFont(label4, new Font(AccountTypesTableAdapter.DecodeString(372485228, 1), 12f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0), 942, 935);
            FinancialReportsScreen.SetForeColor(label4, UnitsTableAdapter.Ⴗ(631, 606), 860, 889);
            RateCodeListDialog.SetLocation(label4, new System.Drawing.Point(132, 22), 178, 172);
            ZonesTableAdapter.Ⴀ(label4, ManageExtrasTasksDialog.GetString(907533065, 3), 923, 964);
            ChargeArray.SetSize(label4, new System.Drawing.Size(41, 15), 406, 459);
            UnitTypesComparisonRow.SetTabIndex(label4, 51, 174, 231);
            ZonesTableAdapter.Ⴀ(label4, ManageExtrasTasksDialog.GetString(907530588, 7), 798, 894);

            // label5
            ChargeAccountPaymentsDialog.ႨႭ(label5, true, 755, 702);
            UnitTypesComparisonRow.SetFont(label5, new Font(AccountTypesTableAdapter.DecodeString(372485226, 7), 12f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0), 603, 594);
            FinancialReportsScreen.SetForeColor(label5, UnitsTableAdapter.Ⴗ(406, 447), 541, 568);
            RateCodeListDialog.SetLocation(label5, new System.Drawing.Point(132, 71), 573, 547);
            ZonesTableAdapter.Ⴀ(label5, ReservationPopUp.DecryptString(96534655, 1), 727, 648);
            ChargeArray.SetSize(label5, new System.Drawing.Size(67, 15), 81, 12);
            UnitTypesComparisonRow.SetTabIndex(label5, 53, 123, 50);
            ZonesTableAdapter.Ⴀ(label5, RateCodeRow.DecodeString(828696030, 1), 804, 836);

            // button1
            GraphForm.ႭႤ(button1, TableAdapterManager.ႰႷ(377, 316), 329, 277);
            SecurityCentreDialog.SetCursor(button1, GroupSearchPopUp.Ⴗ(788, 889), 467, 398);
            UnitTypesComparisonRow.SetFont(button1, new Font(AccountTypesTableAdapter.DecodeString(372485230, 3), 12f, FontStyle.Bold, GraphicsUnit.Pixel), 74, 67);
            FinancialReportsScreen.SetForeColor(button1, AccomFolioChargeItemsTableAdapter.Ⴜ(938, 912), 664, 701);
            RateCodeListDialog.SetLocation(button1, new System.Drawing.Point(258, 128), 567, 553);
            UnitAllocationWalkupDialog.SetMargin(button1, new System.Windows.Forms.Padding(1, 2, 1, 2), 45, 57);
            ZonesTableAdapter.Ⴀ(button1, AccountTypesTableAdapter.DecodeString(372484176, 3), 840, 791);
            button1.Size = new System.Drawing.Size(90, 25);
            button1.TabIndex = 0;
            button1.Text = RateCodeRow.DecodeString(828696907, 2);
            button1.UseVisualStyleBackColor = false;
            button1.Click += new System.EventHandler(this.button1_Click);

            // linkLabel1
            linkLabel1.AutoSize = true;
            linkLabel1.Location = new System.Drawing.Point(132, 46);
            linkLabel1.Name = AccountTypesTableAdapter.DecodeString(372482249, 5);
            linkLabel1.Size = new System.Drawing.Size(119, 15);
            linkLabel1.TabIndex = 57;
            linkLabel1.TabStop = true;
            linkLabel1.Text = WebBookingAPIsTableAdapter.DecodeString(599098016, 6);
            linkLabel1.LinkClicked += new LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            
            // AboutBox
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            ClientSize = new System.Drawing.Size(358, 188);
            this.ControlBox = false;
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font(AccountTypesTableAdapter.DecodeString(372485231, 2), 12f, FontStyle.Regular, GraphicsUnit.Pixel, (byte)0);
            this.ForeColor = System.Drawing.Color.Black;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = WebBookingAPIsTableAdapter.DecodeString(599098040, 6);
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = UnitAllocationsTableAdapter.GetString(1324913844, 4);
            
            //RESUME LAYOUT
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        /// <summary>
        /// Adds handler to TextChanged once check XOR key is 98; calling it twice subscribes twice,
        /// so the handler then runs twice per change.
        /// </summary>
        internal static void AddTextChangedHandler(System.Windows.Forms.Control control, System.EventHandler handler, int key, int check)
        {
            while ((check ^ key) != 98)
            {
            }
            control.TextChanged += handler;
        }
        
        internal static void AddValueChangedHandler(System.Windows.Forms.DateTimePicker picker, System.EventHandler handler, int key, int check)
        {
            while ((check ^ key) != 88)
            {
            }
            picker.ValueChanged += handler;
        }
        
        /// <summary>
        /// After the XOR 127 guard, sets only the item's Visible flag.
        /// </summary>
        internal static void SetItemVisible(System.Windows.Forms.ToolStripItem item, bool visible, int key, int check)
        {
            while ((check ^ key) != 127)
            {
            }
            item.Visible = visible;
        }
        
        /// <summary>
        /// After the XOR 106 guard, starts a process for fileName and returns the Process object
        /// that Process.Start gives back.
        /// </summary>
        internal static Process StartProcess(string fileName, int key, int check)
        {
            while ((check ^ key) != 106)
            {
            }
            return Process.Start(fileName);
        }
    }
}
