namespace HotelMaster
{
    using BrightIdeasSoftware;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class GuestAccountPaymentsDialog : Form
    {
        private IContainer iComponents;
    private Button btnOK;
    private BindingSource chargeAccountPaymentsDialogBindingSource;
    private HeaderFormatStyle headerFormatStyle2;
    private HeaderFormatStyle headerFormatStyle3;
    private HeaderFormatStyle headerFormatStyle4;
    private TextBox labelAccountSummary;
    private GroupBox GroupBoxLayout;
    private TextBox txtPayMethSurcharge;
    private TextBox txtPaymentDue;
    private Label label4;
    private Label label5;
    private TextBox txtComments;
    private Button btnCancel;
    private DateTimePicker dateTimePickerPaymentDate;
    private Label lblDatePaid;
    private Label label1;
    private Label label2;
    private NumericUpDown numPayMethSurchargePerc;
    private Label label3;
    private Label label6;
    private Label label7;
    private Label label8;
    private ComboBox cmbPaymentMethod;
    private Label lblPaymentCaption;
    private Button button1;
    private NumericUpDown numPaymentDueToRestaurant;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.iComponents != null))
            {
                this.iComponents.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
