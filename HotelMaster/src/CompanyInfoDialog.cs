using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    /// <summary>
    /// Shows and saves the hotel's name, address and contact details held in the GlobalConstants
    /// row. In the setup wizard Next saves and moves on (return code 2).
    /// </summary>
    public class CompanyInfoDialog : Form
    {
        private CloseServantFormCallBackDelegate masterFormCallBack;
        private Form parentForm;
        private bool wizardMode;
        private HMLinqSQLDataContext dataContext;
        private TextBox[] fieldTextBoxes;
        private Button saveButton;
        private Button cancelButton;

        private static readonly string[] fieldNames = { "Hotel Name", "Address 1", "Address 2", "Town", "City / Region", "Postcode / ZIP", "Country", "Telephone", "Fax", "Email", "Website" };

        public CompanyInfoDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, bool wizardMode)
        {
            InitializeComponent();
            this.parentForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;
            this.wizardMode = wizardMode;
            saveButton.Text = wizardMode ? "Next" : "Save";
            FillForm();
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            fieldTextBoxes = new TextBox[fieldNames.Length];
            for (int i = 0; i < fieldNames.Length; i++)
            {
                Label label = new Label();
                label.Location = new Point(20, 23 + i * 30);
                label.Size = new Size(110, 20);
                label.Text = fieldNames[i];
                fieldTextBoxes[i] = new TextBox();
                fieldTextBoxes[i].Location = new Point(135, 20 + i * 30);
                fieldTextBoxes[i].Size = new Size(280, 22);
                Controls.Add(label);
                Controls.Add(fieldTextBoxes[i]);
            }
            saveButton = new Button();
            saveButton.Location = new Point(235, 360);
            saveButton.Name = "saveButton";
            saveButton.Size = new Size(85, 28);
            saveButton.Click += new EventHandler(saveButton_Click);
            cancelButton = new Button();
            cancelButton.Location = new Point(330, 360);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(85, 28);
            cancelButton.Text = "Cancel";
            cancelButton.Click += new EventHandler(cancelButton_Click);
            Controls.Add(saveButton);
            Controls.Add(cancelButton);
            ClientSize = new Size(440, 405);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "CompanyInfoDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Hotel Information";
            ResumeLayout(false);
            PerformLayout();
        }

        private void FillForm()
        {
            try
            {
                dataContext = new HMLinqSQLDataContext();
                GlobalConstant constants = dataContext.GlobalConstants.Single();
                string[] values = { constants.KennelName, constants.Add1, constants.Add2, constants.Town, constants.CityRegion, constants.PostcodeZIP, constants.Country, constants.TelNo, constants.FaxNo, constants.Email, constants.Website };
                for (int i = 0; i < values.Length; i++)
                {
                    fieldTextBoxes[i].Text = values[i];
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to Connect to Server! Please contact Application Support.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if (fieldTextBoxes[0].Text.Trim() == "")
            {
                MessageBox.Show("Please enter the hotel name.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            try
            {
                GlobalConstant constants = dataContext.GlobalConstants.Single();
                constants.KennelName = Globals.HotelName = fieldTextBoxes[0].Text.Trim();
                constants.Add1 = Globals.Add1 = fieldTextBoxes[1].Text;
                constants.Add2 = Globals.Add2 = fieldTextBoxes[2].Text;
                constants.Town = Globals.Town = fieldTextBoxes[3].Text;
                constants.CityRegion = Globals.CityRegion = fieldTextBoxes[4].Text;
                constants.PostcodeZIP = Globals.PostcodeZIP = fieldTextBoxes[5].Text;
                constants.Country = Globals.Country = fieldTextBoxes[6].Text;
                constants.TelNo = Globals.TelNo = fieldTextBoxes[7].Text;
                constants.FaxNo = Globals.FaxNo = fieldTextBoxes[8].Text;
                constants.Email = Globals.Email = fieldTextBoxes[9].Text;
                constants.Website = Globals.Website = fieldTextBoxes[10].Text;
                dataContext.SubmitChanges();
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to Connect to Server! Please contact Application Support.", Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (parentForm != null)
            {
                parentForm.Text = "HotelMaster - " + Globals.HotelName;
            }
            masterFormCallBack(ServantFormTypes.CompanyInfoDialog, wizardMode, wizardMode ? 2 : 0, "", null);
            Dispose();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            masterFormCallBack(ServantFormTypes.CompanyInfoDialog, false, 0, "", null);
            Dispose();
        }

        internal static Microsoft.SqlServer.Management.Smo.DatabaseCollection GetDatabases(Microsoft.SqlServer.Management.Smo.Server server, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 43:
                    {
                        return server.Databases;
                    }
                }
            }
        }
    }
}
