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

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label();
            label2 = new Label();
            cancelButton = new Button();
            beginButton = new Button();
            pictureBox1 = new PictureBox();
            SuspendLayout();
            pictureBox1.Location = new System.Drawing.Point(20, 20);
            pictureBox1.Size = new System.Drawing.Size(100, 100);
            label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            label1.Location = new System.Drawing.Point(140, 20);
            label1.Size = new System.Drawing.Size(300, 25);
            label1.Text = "Setup Wizard";
            label2.Location = new System.Drawing.Point(140, 55);
            label2.Size = new System.Drawing.Size(300, 60);
            label2.Text = "The wizard takes you through the hotel information, the system settings and the setup lists.";
            beginButton.Location = new System.Drawing.Point(250, 140);
            beginButton.Size = new System.Drawing.Size(90, 28);
            beginButton.Text = "Begin";
            beginButton.Click += new EventHandler(beginButton_Click);
            cancelButton.Location = new System.Drawing.Point(350, 140);
            cancelButton.Size = new System.Drawing.Size(90, 28);
            cancelButton.Text = "Cancel";
            cancelButton.Click += new EventHandler(cancelButton_Click);
            ClientSize = new System.Drawing.Size(460, 185);
            Controls.AddRange(new Control[] { pictureBox1, label1, label2, beginButton, cancelButton });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "SetupWizard";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Setup Wizard";
            ResumeLayout(false);
        }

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
        internal static DateTime GetDate(ref DateTime date, int key1, int key2)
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
        internal static void SetImage(ButtonBase button, System.Drawing.Image image, int key1, int key2)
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
