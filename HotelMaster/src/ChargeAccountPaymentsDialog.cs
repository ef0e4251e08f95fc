using System.Windows.Forms;

namespace HotelMaster
{
    // The charge account payment dialog: the guest account payment form, storing a ChargeAccountPayment.
    public class ChargeAccountPaymentsDialog : GuestAccountPaymentsDialog
    {
        private HMLinqSQLDataContext context;
        private ChargeAccount account;
        private ChargeAccountPayment payment;

        public ChargeAccountPaymentsDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, ChargeAccount account, HMLinqSQLDataContext context, bool paymentNotRefund)
            : base(parentForm, masterFormCallBack, context, paymentNotRefund, account.AccountName)
        {
            iDialogType = ServantFormTypes.ChargeAccountPaymentDialog;
            this.context = context;
            this.account = account;
            payment = new ChargeAccountPayment();
        }

        public ChargeAccountPaymentsDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, HMLinqSQLDataContext context, ChargeAccountPayment paymentToEdit)
            : base(parentForm, masterFormCallBack, context, Copy(paymentToEdit), paymentToEdit.ChargeAccount.AccountName)
        {
            iDialogType = ServantFormTypes.ChargeAccountPaymentDialog;
            this.context = context;
            payment = paymentToEdit;
        }

        // The form edits a detached GuestAccountPayment; its values are copied to the charge account payment on save.
        private static GuestAccountPayment Copy(ChargeAccountPayment source)
        {
            GuestAccountPayment entry = new GuestAccountPayment();
            entry.PaymentDate = source.PaymentDate;
            entry.PaymentTypeID = source.PaymentTypeID;
            entry.PayOffAmount = source.PayOffAmount;
            entry.PayMethSurPerc = source.PayMethSurPerc;
            entry.PayMethSurAmount = source.PayMethSurAmount;
            entry.TotalPayment = source.TotalPayment;
            entry.POSReceipt = source.POSReceipt;
            entry.PaymentNotRefund = source.PaymentNotRefund;
            entry.RebalanceResID = source.RebalanceResID;
            return entry;
        }

        protected override void StorePayment(GuestAccountPayment entry, PaymentType type, bool isNew)
        {
            payment.PaymentDate = entry.PaymentDate;
            payment.PayOffAmount = entry.PayOffAmount;
            payment.PayMethSurPerc = entry.PayMethSurPerc;
            payment.PayMethSurAmount = entry.PayMethSurAmount;
            payment.TotalPayment = entry.TotalPayment;
            payment.POSReceipt = entry.POSReceipt;
            payment.PaymentNotRefund = entry.PaymentNotRefund;
            payment.RebalanceResID = entry.RebalanceResID;
            payment.PaymentType = type;
            if (isNew)
            {
                payment.ChargeAccount = account;
                context.ChargeAccountPayments.InsertOnSubmit(payment);
            }
        }
        internal static void ႨႭ(Control control, bool value, int first, int second)
        {
            while (true)
            {
                switch (second ^ first)
                {
                    case 77:
                        control.AutoSize = value;
                        return;
                    case 78:
                        control.TabStop = value;
                        return;
                }
            }
        }

        internal static void SqlRestore(Microsoft.SqlServer.Management.Smo.Restore restore, Microsoft.SqlServer.Management.Smo.Server server, int first, int second)
        {
            while ((second ^ first) != 111)
            {
            }
            restore.SqlRestore(server);
        }
    }
}
