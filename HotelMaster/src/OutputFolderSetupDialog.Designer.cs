using System;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class OutputFolderSetupDialog
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            titleLabel = new Label();
            descriptionLabel = new Label();
            iconPictureBox = new PictureBox();
            outputFolderLabel = new Label();
            outputFolderTextBox = new TextBox();
            folderBrowseButton = new Button();
            folderHintLabel = new Label();
            logoFileLabel = new Label();
            logoFileTextBox = new TextBox();
            logoBrowseButton = new Button();
            logoHintLabel = new Label();
            logoPictureBox = new PictureBox();
            okButton = new Button();
            closeButton = new Button();
            wizardBackButton = new Button();
            wizardNextButton = new Button();
            wizardLabel = new Label();
            folderBrowserDialog = new FolderBrowserDialog();
            logoOpenFileDialog = new OpenFileDialog();
            SuspendLayout();
            iconPictureBox.Location = new Point(20, 15);
            iconPictureBox.Size = new Size(48, 48);
            titleLabel.Font = new Font("Segoe UI", 12F, FontStyle.Bold);
            titleLabel.Location = new Point(80, 15);
            titleLabel.Size = new Size(400, 25);
            titleLabel.Text = "Output Folder Setup";
            descriptionLabel.Location = new Point(80, 42);
            descriptionLabel.Size = new Size(400, 20);
            descriptionLabel.Text = "The folder for documents the program writes, and the hotel logo.";
            outputFolderLabel.Location = new Point(20, 83);
            outputFolderLabel.Size = new Size(100, 20);
            outputFolderLabel.Text = "Output folder";
            outputFolderTextBox.Location = new Point(125, 80);
            outputFolderTextBox.Size = new Size(280, 22);
            outputFolderTextBox.TextChanged += new EventHandler(OutputFolderTextBoxTextChanged);
            folderBrowseButton.Location = new Point(415, 78);
            folderBrowseButton.Size = new Size(85, 26);
            folderBrowseButton.Text = "Browse...";
            folderBrowseButton.Click += new EventHandler(FolderBrowseButtonClick);
            folderHintLabel.Location = new Point(125, 105);
            folderHintLabel.Size = new Size(375, 18);
            logoFileLabel.Location = new Point(20, 133);
            logoFileLabel.Size = new Size(100, 20);
            logoFileLabel.Text = "Logo file";
            logoFileTextBox.Location = new Point(125, 130);
            logoFileTextBox.Size = new Size(280, 22);
            logoFileTextBox.TextChanged += new EventHandler(LogoFileTextBoxTextChanged);
            logoBrowseButton.Location = new Point(415, 128);
            logoBrowseButton.Size = new Size(85, 26);
            logoBrowseButton.Text = "Browse...";
            logoBrowseButton.Click += new EventHandler(LogoBrowseButtonClick);
            logoHintLabel.Location = new Point(125, 155);
            logoHintLabel.Size = new Size(375, 18);
            logoPictureBox.Location = new Point(125, 180);
            logoPictureBox.Size = new Size(200, 100);
            logoPictureBox.SizeMode = PictureBoxSizeMode.CenterImage;
            wizardLabel.Location = new Point(20, 300);
            wizardLabel.Size = new Size(150, 20);
            wizardLabel.Text = "Setup Wizard";
            wizardLabel.Visible = false;
            wizardBackButton.Location = new Point(225, 295);
            wizardBackButton.Size = new Size(85, 28);
            wizardBackButton.Text = "Back";
            wizardBackButton.Visible = false;
            wizardBackButton.Click += new EventHandler(WizardBackButtonClick);
            wizardNextButton.Location = new Point(320, 295);
            wizardNextButton.Size = new Size(85, 28);
            wizardNextButton.Text = "Next";
            wizardNextButton.Visible = false;
            wizardNextButton.Click += new EventHandler(WizardNextButtonClick);
            okButton.Location = new Point(320, 295);
            okButton.Size = new Size(85, 28);
            okButton.Text = "OK";
            okButton.Click += new EventHandler(OkButtonClick);
            closeButton.Location = new Point(415, 295);
            closeButton.Size = new Size(85, 28);
            closeButton.Text = "Close";
            closeButton.Click += new EventHandler(CloseButtonClick);
            ClientSize = new Size(520, 340);
            Controls.AddRange(new Control[] { iconPictureBox, titleLabel, descriptionLabel, outputFolderLabel, outputFolderTextBox, folderBrowseButton, folderHintLabel, logoFileLabel, logoFileTextBox, logoBrowseButton, logoHintLabel, logoPictureBox, wizardLabel, wizardBackButton, wizardNextButton, okButton, closeButton });
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "OutputFolderSetupDialog";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Text = "Output Folder Setup";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
