using System.Windows.Forms;

namespace HotelMaster
{
    public partial class ReservationPopUp
    {
        private void InitializeComponent()
        {
            this.label1 = new Label { Name = "label1" };
            this.textBoxUnit = new TextBox { Name = "textBoxUnit", ReadOnly = true };
            this.label2 = new Label { Name = "label2" };
            this.textBoxStatus = new TextBox { Name = "textBoxStatus", ReadOnly = true };
            this.label3 = new Label { Name = "label3" };
            this.textBoxResID = new TextBox { Name = "textBoxResID", ReadOnly = true };
            this.label4 = new Label { Name = "label4" };
            this.textBoxLastName = new TextBox { Name = "textBoxLastName", ReadOnly = true };
            this.label5 = new Label { Name = "label5" };
            this.textBoxArrivalDate = new TextBox { Name = "textBoxArrivalDate", ReadOnly = true };
            this.label6 = new Label { Name = "label6" };
            this.textBoxDepartDate = new TextBox { Name = "textBoxDepartDate", ReadOnly = true };
            this.label7 = new Label { Name = "label7" };
            this.textBoxNumNights = new TextBox { Name = "textBoxNumNights", ReadOnly = true };
            this.label8 = new Label { Name = "label8" };
            this.textBoxArrivalTime = new TextBox { Name = "textBoxArrivalTime", ReadOnly = true };
            this.label9 = new Label { Name = "label9" };
            this.textBoxAdults = new TextBox { Name = "textBoxAdults", ReadOnly = true };
            this.textBoxChildren = new TextBox { Name = "textBoxChildren", ReadOnly = true };
            this.labelNumRooms = new Label { Name = "labelNumRooms", Visible = false };
            this.textBoxNumRooms = new TextBox { Name = "textBoxNumRooms", ReadOnly = true };
            this.textBoxNotes = new TextBox { Name = "textBoxNotes", ReadOnly = true, Multiline = true };
            this.labelRateCode = new Label { Name = "labelRateCode" };
            this.labelGender = new Label { Name = "labelGender" };
            this.labelRateCard = new Label { Name = "labelRateCard" };
            this.labelInfo = new Label { Name = "labelInfo" };
            this.quitButton = new Button { Name = "quitButton", Text = "Quit" };
            this.button1 = new Button { Name = "button1" };
            FormLayout.Flow(this, label1, textBoxUnit, label2, textBoxStatus, label3, textBoxResID, label4, textBoxLastName, label5, textBoxArrivalDate, label6, textBoxDepartDate, label7, textBoxNumNights, label8, textBoxArrivalTime, label9, textBoxAdults, textBoxChildren, labelNumRooms, textBoxNumRooms, textBoxNotes, labelRateCode, labelGender, labelRateCard, labelInfo, quitButton, button1);
            this.quitButton.Click += this.quitButton_Click;
            this.MouseDown += this.ReservationPopUp_MouseDown;
            this.MouseMove += this.ReservationPopUp_MouseMove;
            this.FormBorderStyle = FormBorderStyle.None;
            this.ShowInTaskbar = false;
            this.Name = "ReservationPopUp";
        }
    }
}
