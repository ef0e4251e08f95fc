namespace HotelMaster
{
    using System;
    using System.Windows.Forms;

    /// <summary>
    /// charge account</summary>
    public partial class ChargeAccountScreen : Form
    {
        #region Delegates and Events (1) 

        #region Events (1) 

        /// <summary>
        /// Handles the Click event of the btnUpdate</summary>
        /// <param name="sender">The source of the event</param>
        /// <param name="e">The <see cref="EventArgs"/> instance containing the event data</param>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            // Charges above the previous balance are refused; an amount exactly equal to
            // oldbalance is allowed and passes through to the charge.
            if (nupValue.Value > oldbalance)
            {
                MessageBox.Show(
                "ReceivingProAmountOver".ToLocalize(),
                this.Text,
                MessageBoxButtons.OK,
                MessageBoxIcon.Error);
                // Returning here keeps the screen open so the amount can be corrected; nothing is
                // charged or recorded.
                return;
            }

            // The charge is applied before the history entry is added, and the screen closes only
            // after both run.
            CreateResChargeRebalancePayment(reservation, nupValue.Value);
            AddHistory();
            this.CloseScreen();
        }

        #endregion Events 

        #endregion Delegates and Events 

        #region Methods (1) 

        // Protected Methods (1) 

        /// <summary>
        /// Release the unmanaged resources and the used managed resources</summary>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit dispose, not from the finalizer path.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Methods 
    }
}
