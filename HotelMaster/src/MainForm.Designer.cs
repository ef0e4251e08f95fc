using System;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    public partial class MainForm
    {
        private void AddButton(GroupBox group, Button button, Label caption, string text, int x, int y, EventHandler click)
        {
            button.Location = new Point(x, y);
            button.Size = new Size(90, 60);
            button.Text = text;
            button.Click += click;
            caption.Location = new Point(x - 10, y + 63);
            caption.Size = new Size(110, 18);
            caption.Text = text;
            caption.TextAlign = ContentAlignment.TopCenter;
            group.Controls.Add(button);
            group.Controls.Add(caption);
        }

        private GroupBox AddGroup(GroupBox group, Label title, string text, int x, int y, int width, int height)
        {
            group.Location = new Point(x, y);
            group.Size = new Size(width, height);
            title.Location = new Point(10, 15);
            title.Size = new Size(width - 20, 18);
            title.Font = new Font("Segoe UI", 9F, FontStyle.Bold);
            title.Text = text;
            group.Controls.Add(title);
            Controls.Add(group);
            return group;
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            groupBox1 = new GroupBox(); groupBox2 = new GroupBox(); groupBox3 = new GroupBox(); groupBox4 = new GroupBox();
            reservationsScreenButton = new Button(); reservationCalendarButton = new Button(); accountsButton = new Button();
            guestListButton = new Button(); emailButton = new Button(); reportingButton = new Button(); logInLogOutButton = new Button();
            registerScreenButton = new Button(); walkupButton = new Button(); housekeepingButton = new Button();
            checkInCheckOutButton = new Button(); roomRegisterScreenButton = new Button(); taskSchedulerButton = new Button();
            webBookingsButton = new Button(); groupBookingButton = new Button(); groupBookingListButton = new Button();
            label1 = new Label(); label2 = new Label(); label3 = new Label(); label4 = new Label(); label5 = new Label();
            label6 = new Label(); label7 = new Label(); label8 = new Label(); label9 = new Label(); label10 = new Label();
            label11 = new Label(); label12 = new Label(); label13 = new Label(); label14 = new Label(); label15 = new Label();
            label16 = new Label(); label17 = new Label(); label18 = new Label(); housekeepingLabel = new Label(); accountsLabel = new Label();
            loggedInLabel = new Label(); userNameLabel = new Label(); userLevelLabel = new Label(); dateLabel = new Label(); dayLabel = new Label();
            showArchivedDataCheckBox = new CheckBox();
            pictureBox1 = new PictureBox(); pictureBox2 = new PictureBox(); pictureBox3 = new PictureBox();
            SuspendLayout();

            AddGroup(groupBox1, label1, "Reservations", 20, 90, 640, 110);
            AddButton(groupBox1, reservationsScreenButton, label5, "Reservations", 20, 20, reservationsScreenButton_Click);
            AddButton(groupBox1, reservationCalendarButton, label6, "Reservation Calendar", 125, 20, reservationCalendar_Click_1);
            AddButton(groupBox1, registerScreenButton, label7, "Register", 230, 20, registerScreenButton_Click);
            AddButton(groupBox1, walkupButton, label8, "Walk-up", 335, 20, walkupButton_Click);
            AddButton(groupBox1, groupBookingButton, label9, "Group Booking", 440, 20, groupBookingButton_Click);
            AddButton(groupBox1, groupBookingListButton, label10, "Group Bookings", 545, 20, groupBookingListButton_Click);

            AddGroup(groupBox4, label2, "Front Desk", 20, 210, 640, 110);
            AddButton(groupBox4, checkInCheckOutButton, label11, "Check-in / Check-out", 20, 20, checkInCheckOutButton_Click);
            AddButton(groupBox4, roomRegisterScreenButton, label12, "Room Register", 125, 20, roomRegisterScreenButton_Click);
            AddButton(groupBox4, housekeepingButton, housekeepingLabel, "Housekeeping", 230, 20, housekeepingButton_Click);
            AddButton(groupBox4, taskSchedulerButton, label13, "Task Scheduler", 335, 20, taskSchedulerButton_Click);
            AddButton(groupBox4, webBookingsButton, label14, "Web Bookings", 440, 20, webBookingsButton_Click);

            AddGroup(groupBox2, label3, "Guests and Accounts", 20, 330, 640, 110);
            AddButton(groupBox2, guestListButton, label15, "Guest List", 20, 20, guestListButton_Click);
            AddButton(groupBox2, accountsButton, accountsLabel, "Accounts", 125, 20, accountsButton_Click);
            AddButton(groupBox2, emailButton, label16, "E-mail", 230, 20, emailButton_Click);
            AddButton(groupBox2, reportingButton, label17, "Reporting", 335, 20, reportingButton_Click);

            AddGroup(groupBox3, label4, "Data", 20, 450, 640, 60);
            showArchivedDataCheckBox.Location = new Point(20, 30);
            showArchivedDataCheckBox.Size = new Size(200, 22);
            showArchivedDataCheckBox.Text = "Show Archived Data";
            showArchivedDataCheckBox.CheckedChanged += new EventHandler(showArchivedDataCheckBox_CheckedChanged);
            groupBox3.Controls.Add(showArchivedDataCheckBox);

            label18.Location = new Point(700, 20);
            label18.Size = new Size(120, 18);
            label18.Text = "Today";
            dateLabel.Location = new Point(700, 40);
            dateLabel.Size = new Size(250, 18);
            dayLabel.Location = new Point(700, 60);
            dayLabel.Size = new Size(250, 18);
            loggedInLabel.Location = new Point(700, 100);
            loggedInLabel.Size = new Size(120, 18);
            loggedInLabel.Text = "Logged in:";
            userNameLabel.Location = new Point(700, 120);
            userNameLabel.Size = new Size(250, 18);
            userLevelLabel.Location = new Point(700, 140);
            userLevelLabel.Size = new Size(250, 18);
            logInLogOutButton.Location = new Point(700, 165);
            logInLogOutButton.Size = new Size(100, 28);
            logInLogOutButton.Click += new EventHandler(logInLogOutButton_Click);
            pictureBox1.Location = new Point(20, 10);
            pictureBox1.Size = new Size(300, 70);
            pictureBox2.Location = new Point(700, 220);
            pictureBox2.Size = new Size(250, 120);
            pictureBox3.Location = new Point(700, 360);
            pictureBox3.Size = new Size(250, 120);
            Controls.AddRange(new Control[] { label18, dateLabel, dayLabel, loggedInLabel, userNameLabel, userLevelLabel, logInLogOutButton, pictureBox1, pictureBox2, pictureBox3 });

            BackColor = Color.White;
            ClientSize = new Size(1015, 677);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.None;
            Name = "MainForm";
            StartPosition = FormStartPosition.Manual;
            Text = "Main Menu";
            ResumeLayout(false);
        }
    }
}
