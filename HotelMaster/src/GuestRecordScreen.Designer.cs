using System.Windows.Forms;

namespace HotelMaster
{
    public partial class GuestRecordScreen
    {
        // The Guest columns edited as text, in screen order; LastName first.
        private static readonly string[] TextColumns = { "LastName", "FirstName", "PartnerFullName", "OtherTitle", "Address1", "Address2", "Address3", "CityRegion", "PostcodeZIP", "Country",
            "Email", "ContactTelNumber", "SecondaryTelNumber", "WebContact", "FaxNo", "IDNumber", "VehicleReg", "Allergies", "DietaryNotes", "OtherReqts", "Notes" };

        private TextBox[] textBoxes;
        private ComboBox titleComboBox;
        private CheckBox mailingsPermittedCheckBox;
        private Button saveButton;
        private Button returnButton;

        private void InitializeComponent()
        {
            this.titleComboBox = new ComboBox { Name = "titleComboBox", DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "TitleName" };
            this.mailingsPermittedCheckBox = new CheckBox { Name = "mailingsPermittedCheckBox", Text = "Mailings permitted" };
            this.saveButton = new Button { Name = "saveButton", Text = "Save" };
            this.returnButton = new Button { Name = "returnButton", Text = "Return" };
            this.textBoxes = new TextBox[TextColumns.Length];
            var controls = new System.Collections.Generic.List<Control> { new Label { Text = "Title" }, titleComboBox };
            for (int i = 0; i < TextColumns.Length; i++)
            {
                textBoxes[i] = new TextBox { Name = TextColumns[i] + "TextBox" };
                controls.Add(new Label { Text = TextColumns[i] });
                controls.Add(textBoxes[i]);
            }
            controls.AddRange(new Control[] { mailingsPermittedCheckBox, saveButton, returnButton });
            FormLayout.Flow(this, controls.ToArray());
            this.saveButton.Click += this.saveButton_Click;
            this.returnButton.Click += this.returnButton_Click;
            this.Name = "GuestRecordScreen";
        }
    }
}
