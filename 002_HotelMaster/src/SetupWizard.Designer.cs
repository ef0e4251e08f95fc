using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace HotelMaster
{
    /// <summary>
    /// Summary description for SetupWizard.
    /// </summary>
    public partial class SetupWizard: System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

        // Global variables
        private Label label1;
        private Label label2;
        private Button cancelButton;
        private Button beginButton;
        private PictureBox pictureBox1;

        private CloseServantFormCallBackDelegate _masterFormCallBack;
        private Form _parentForm;

        private void cancelButton_Click(object sender, EventArgs e)
        {
            _masterFormCallBack(ServantFormTypes.SetupWizard, false, 0, "", null);

            // Dispose this calling form
            this.Dispose(); 
        }

        private void beginButton_Click(object sender, EventArgs e)
        {
            ServantFormTypes typeOfController;
            
            typeOfController = ServantFormTypes.SetupWizard;
            _masterFormCallBack(typeOfController, true, 0, "", null);

            // Dispose this calling form
            this.Dispose(); 
        }

		public SetupWizard(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
		{
			// Required for Windows Form Designer support
			//
			InitializeComponent();

            _parentForm = parentForm;
            _masterFormCallBack = masterFormCallBack;
		}
        internal static DateTime Ⴍ(ref DateTime date, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 74:
                    {
                        return date.Date;
                    }
                }
            }
        }
        internal static void Ⴜ(ButtonBase button, System.Drawing.Image image, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 95:
                    {
                        button.Image = image;
                        return;
                    }
                }
            }
        }
	}
}
