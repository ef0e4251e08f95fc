using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace HotelMaster
{
    /// <summary>
    /// Picks the Excel file of guests to import; the master form runs the import with the path
    /// handed back through its callback.
    /// </summary>
    public class GuestImportDialog : Form
    {
        private CloseServantFormCallBackDelegate masterFormCallBack;
        private Label fileLabel;
        private TextBox fileTextBox;
        private Button browseButton;
        private Button importButton;
        private Button cancelButton;

        public GuestImportDialog(CloseServantFormCallBackDelegate masterFormCallBack)
        {
            InitializeComponent();
            this.masterFormCallBack = masterFormCallBack;
        }

        private void InitializeComponent()
        {
            fileLabel = new Label();
            fileTextBox = new TextBox();
            browseButton = new Button();
            importButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            fileLabel.Location = new Point(20, 23);
            fileLabel.Size = new Size(70, 20);
            fileLabel.Text = "Excel File";
            fileTextBox.Location = new Point(95, 20);
            fileTextBox.Name = "fileTextBox";
            fileTextBox.Size = new Size(300, 22);
            browseButton.Location = new Point(405, 18);
            browseButton.Name = "browseButton";
            browseButton.Size = new Size(85, 26);
            browseButton.Text = "Browse...";
            browseButton.Click += new EventHandler(browseButton_Click);
            importButton.Location = new Point(310, 60);
            importButton.Name = "importButton";
            importButton.Size = new Size(85, 28);
            importButton.Text = "Import";
            importButton.Click += new EventHandler(importButton_Click);
            cancelButton.Location = new Point(405, 60);
            cancelButton.Name = "cancelButton";
            cancelButton.Size = new Size(85, 28);
            cancelButton.Text = "Cancel";
            cancelButton.Click += new EventHandler(cancelButton_Click);
            ClientSize = new Size(510, 105);
            Controls.AddRange(new Control[] { fileLabel, fileTextBox, browseButton, importButton, cancelButton });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "GuestImportDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Guest Import";
            ResumeLayout(false);
            PerformLayout();
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                dialog.Filter = "Excel Files|*.xls;*.xlsx";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    fileTextBox.Text = dialog.FileName;
                }
            }
        }

        private void importButton_Click(object sender, EventArgs e)
        {
            if (!File.Exists(fileTextBox.Text))
            {
                MessageBox.Show("Please select an Excel file to import.", "Guest Import", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            masterFormCallBack(ServantFormTypes.ImportGuestDialog, true, 0, fileTextBox.Text, null);
            Dispose();
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            masterFormCallBack(ServantFormTypes.ImportGuestDialog, false, 0, "", null);
            Dispose();
        }
    }
}
