using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    /// <summary>
    /// Logs a user in: the user name and password must match a UserLogin row. On success
    /// Globals.LoggedInUser is set and the master form is told through its callback.
    /// </summary>
    public class LoginDialog : Form
    {
        private CloseServantFormCallBackDelegate masterFormCallBack;
        private Form parentForm;
        private Label userNameLabel;
        private Label passwordLabel;
        private TextBox userNameTextBox;
        private TextBox passwordTextBox;
        private Button okButton;
        private Button cancelButton;

        public LoginDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            InitializeComponent();
            this.parentForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;
        }

        private void InitializeComponent()
        {
            userNameLabel = new Label();
            passwordLabel = new Label();
            userNameTextBox = new TextBox();
            passwordTextBox = new TextBox();
            okButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            userNameLabel.Location = new Point(20, 23);
            userNameLabel.Size = new Size(90, 20);
            userNameLabel.Text = "User Name";
            passwordLabel.Location = new Point(20, 58);
            passwordLabel.Size = new Size(90, 20);
            passwordLabel.Text = "Password";
            userNameTextBox.Location = new Point(115, 20);
            userNameTextBox.Name = "userNameTextBox";
            userNameTextBox.Size = new Size(180, 22);
            passwordTextBox.Location = new Point(115, 55);
            passwordTextBox.Name = "passwordTextBox";
            passwordTextBox.Size = new Size(180, 22);
            passwordTextBox.UseSystemPasswordChar = true;
            okButton.Location = new Point(115, 95);
            okButton.Name = "okButton";
            okButton.Size = new Size(85, 28);
            okButton.Text = "OK";
            okButton.Click += new EventHandler(okButton_Click);
            cancelButton.Location = new Point(210, 95);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(85, 28);
            cancelButton.Text = "Cancel";
            cancelButton.Click += new EventHandler(cancelButton_Click);
            AcceptButton = okButton;
            CancelButton = cancelButton;
            ClientSize = new Size(320, 140);
            Controls.AddRange(new Control[] { userNameLabel, passwordLabel, userNameTextBox, passwordTextBox, okButton, cancelButton });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "LoginDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Log In";
            ResumeLayout(false);
            PerformLayout();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            UserLogin user;
            try
            {
                HMLinqSQLDataContext dataContext = new HMLinqSQLDataContext();
                user = dataContext.UserLogins.FirstOrDefault(u => u.UserName == userNameTextBox.Text && u.Password == passwordTextBox.Text);
            }
            catch (Exception)
            {
                MessageBox.Show("Unable to Connect to Server! Please contact Application Support.", "Log In", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (user == null)
            {
                MessageBox.Show("The user name or password is not correct.", "Log In", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                passwordTextBox.Text = "";
                passwordTextBox.Focus();
                return;
            }
            Globals.LoggedInUser = user;
            masterFormCallBack(ServantFormTypes.LoginDialog, true, 0, user.UserName, null);
            Dispose();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            masterFormCallBack(ServantFormTypes.LoginDialog, false, 0, "", null);
            Dispose();
        }

        internal static void SetFixedValue(System.Xml.Schema.XmlSchemaAttribute attribute, string value, int key1, int key2)
        {
            while (true)
            {
                switch (key2 ^ key1)
                {
                    case 127:
                    {
                        attribute.FixedValue = value;
                        return;
                    }
                }
            }
        }
    }
}
