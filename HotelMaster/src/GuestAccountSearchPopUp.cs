using System;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    // The guest account search pop-up: its owner wires the filter boxes and buttons and reads their text.
    public partial class GuestAccountSearchPopUp : Form
    {
        public TextBox nameFilterTextBox;
        public TextBox idFilterTextBox;
        public TextBox invRcptNumTextBox;
        public TextBox postcodeZIPFilterTextBox;
        public TextBox telFilterTextBox;
        public Button clearButton;
        public Button closeButton;

        public GuestAccountSearchPopUp()
        {
            InitializeComponent();
        }

        private TextBox AddFilter(GroupBox box, string caption, int x, int y, int width, int tabIndex)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Font = new Font("Lucida Sans Unicode", 11.0F, FontStyle.Bold, GraphicsUnit.Pixel);
            label.ForeColor = Color.FromArgb(64, 64, 64);
            label.Location = new Point(x, y + 2);
            label.Text = caption;
            TextBox textBox = new TextBox();
            textBox.BackColor = Color.FromArgb(216, 216, 191);
            textBox.Font = new Font("Lucida Sans Unicode", 11.0F, FontStyle.Regular, GraphicsUnit.Pixel);
            textBox.Location = new Point(x + 110, y);
            textBox.Size = new Size(width, 20);
            textBox.TabIndex = tabIndex;
            box.Controls.Add(label);
            box.Controls.Add(textBox);
            return textBox;
        }

        private Button AddButton(GroupBox box, string caption, int x, int tabIndex)
        {
            Button button = new Button();
            button.Cursor = Cursors.Hand;
            button.Font = new Font("Lucida Sans Unicode", 10.0F, FontStyle.Bold, GraphicsUnit.Pixel);
            button.ForeColor = Color.DarkSlateGray;
            button.Location = new Point(x, 80);
            button.Size = new Size(58, 22);
            button.TabIndex = tabIndex;
            button.Text = caption;
            button.UseVisualStyleBackColor = true;
            box.Controls.Add(button);
            return button;
        }

        private void InitializeComponent()
        {
            GroupBox groupBox = new GroupBox();
            SuspendLayout();
            groupBox.Location = new Point(20, 8);
            groupBox.Size = new Size(780, 113);
            groupBox.TabStop = false;
            nameFilterTextBox = AddFilter(groupBox, "Name", 11, 20, 203, 0);
            telFilterTextBox = AddFilter(groupBox, "Telephone", 11, 48, 203, 1);
            postcodeZIPFilterTextBox = AddFilter(groupBox, "Postcode/ZIP", 11, 76, 120, 2);
            idFilterTextBox = AddFilter(groupBox, "Guest ID", 400, 20, 100, 3);
            invRcptNumTextBox = AddFilter(groupBox, "Invoice/Receipt", 400, 48, 100, 4);
            clearButton = AddButton(groupBox, "RESET", 652, 5);
            clearButton.Enabled = false;
            closeButton = AddButton(groupBox, "CLOSE", 716, 6);
            AutoScaleDimensions = new SizeF(7.0F, 16.0F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(812, 132);
            ControlBox = false;
            Controls.Add(groupBox);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "GuestAccountSearchPopUp";
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Advanced Search";
            ResumeLayout(false);
        }
        internal static System.Configuration.KeyValueConfigurationCollection GetSettings(System.Configuration.AppSettingsSection section, int first, int second)
        {
            while ((second ^ first) != 97)
            {
            }
            return section.Settings;
        }
    }
}
