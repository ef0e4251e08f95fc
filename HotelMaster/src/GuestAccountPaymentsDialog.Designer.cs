namespace HotelMaster
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class GuestAccountPaymentsDialog : Form
    {
        private IContainer iComponents;
    private Button btnOK;
    private TextBox labelAccountSummary;
    private GroupBox GroupBoxLayout;
    private TextBox txtPayMethSurcharge;
    private TextBox txtPaymentDue;
    private Label label4;
    private TextBox txtComments;
    private Button btnCancel;
    private DateTimePicker dateTimePickerPaymentDate;
    private Label lblDatePaid;
    private Label label1;
    private Label label2;
    private NumericUpDown numPayMethSurchargePerc;
    private Label label3;
    private Label label7;
    private ComboBox cmbPaymentMethod;
    private Label lblPaymentCaption;
    private NumericUpDown numPaymentDueToRestaurant;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.iComponents != null))
            {
                this.iComponents.Dispose();
            }
            base.Dispose(disposing);
        }

        private T Place<T>(T control, int x, int y, int width, string text) where T : Control
        {
            control.Location = new Point(x, y);
            control.Width = width;
            if (text != null)
                control.Text = text;
            if (control is Label label)
                label.AutoSize = true;
            GroupBoxLayout.Controls.Add(control);
            return control;
        }

        private void InitializeComponent()
        {
            GroupBoxLayout = new GroupBox();
            SuspendLayout();
            GroupBoxLayout.Location = new Point(12, 8);
            GroupBoxLayout.Size = new Size(420, 330);
            GroupBoxLayout.Text = "PAYMENT";
            labelAccountSummary = Place(new TextBox(), 16, 28, 388, null);
            labelAccountSummary.ReadOnly = true;
            lblDatePaid = Place(new Label(), 16, 66, 130, "Date Paid");
            dateTimePickerPaymentDate = Place(new DateTimePicker(), 160, 62, 244, null);
            label1 = Place(new Label(), 16, 100, 130, "Payment Method");
            cmbPaymentMethod = Place(new ComboBox(), 160, 96, 244, null);
            cmbPaymentMethod.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbPaymentMethod.SelectedIndexChanged += new EventHandler(PaymentTypeCombo_SelectedIndexChanged);
            lblPaymentCaption = Place(new Label(), 16, 134, 130, "Amount");
            numPaymentDueToRestaurant = Place(new NumericUpDown(), 160, 130, 120, null);
            numPaymentDueToRestaurant.DecimalPlaces = 2;
            numPaymentDueToRestaurant.Maximum = 10000000;
            numPaymentDueToRestaurant.ValueChanged += new EventHandler(MinusPaymentOffset_ValueChanged);
            label2 = Place(new Label(), 16, 168, 130, "Surcharge %");
            numPayMethSurchargePerc = Place(new NumericUpDown(), 160, 164, 120, null);
            numPayMethSurchargePerc.DecimalPlaces = 2;
            numPayMethSurchargePerc.ValueChanged += new EventHandler(NumPayMethSurchargePerc_ValueChanged);
            label4 = Place(new Label(), 16, 202, 130, "Surcharge");
            txtPayMethSurcharge = Place(new TextBox(), 160, 198, 120, null);
            txtPayMethSurcharge.ReadOnly = true;
            label7 = Place(new Label(), 16, 236, 130, "Total");
            txtPaymentDue = Place(new TextBox(), 160, 232, 120, null);
            txtPaymentDue.ReadOnly = true;
            label3 = Place(new Label(), 16, 270, 130, "Receipt / Check #");
            txtComments = Place(new TextBox(), 160, 266, 244, null);
            btnOK = new Button();
            btnOK.Enabled = false;
            btnOK.Location = new Point(236, 350);
            btnOK.Size = new Size(95, 28);
            btnOK.Text = "OK";
            btnOK.Click += new EventHandler(SaveButton_Click);
            btnCancel = new Button();
            btnCancel.Location = new Point(337, 350);
            btnCancel.Size = new Size(95, 28);
            btnCancel.Text = "CANCEL";
            btnCancel.Click += new EventHandler(OuterFormCallBack);
            ClientSize = new Size(444, 390);
            ControlBox = false;
            Controls.Add(GroupBoxLayout);
            Controls.Add(btnOK);
            Controls.Add(btnCancel);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            Name = "GuestAccountPaymentsDialog";
            ShowInTaskbar = false;
            ResumeLayout(false);
        }
    }
}
