using System;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace HotelMaster
{
    /// <summary>Adds a unit type, or edits the one whose ID it is given, and saves it through the data context.</summary>
    public class UnitTypeDialog : Form
    {
        private readonly CloseServantFormCallBackDelegate closeServantForm;
        private readonly HMLinqSQLDataContext dataContext = new HMLinqSQLDataContext();
        private readonly UnitType unitType;
        internal TextBox typeTextBox = new TextBox();
        private TextBox descriptionTextBox = new TextBox();
        private NumericUpDown sleepsUpDown = new NumericUpDown(), minGuestChrgUpDown = new NumericUpDown();
        private CheckBox singleOccCheckBox = new CheckBox(), childTempBedCheckBox = new CheckBox(), archivedCheckBox = new CheckBox();
        private Button saveButton = new Button(), cancelButton = new Button();

        public UnitTypeDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
            : this(parentForm, masterFormCallBack, 0)
        {
        }

        public UnitTypeDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, int unitTypeID)
        {
            closeServantForm = masterFormCallBack;
            InitializeComponent();
            unitType = dataContext.UnitTypes.SingleOrDefault(t => t.ID == unitTypeID);
            if (unitType == null)
            {
                unitType = new UnitType { SingleOccAllowed = true, ChildTempBedAllowed = false, Archived = false };
                dataContext.UnitTypes.InsertOnSubmit(unitType);
            }
            typeTextBox.Text = unitType.TypeName;
            descriptionTextBox.Text = unitType.Description;
            sleepsUpDown.Value = unitType.Sleeps ?? 1;
            minGuestChrgUpDown.Value = unitType.MinGuestChrg ?? 1;
            singleOccCheckBox.Checked = unitType.SingleOccAllowed ?? true;
            childTempBedCheckBox.Checked = unitType.ChildTempBedAllowed ?? false;
            archivedCheckBox.Checked = unitType.Archived ?? false;
        }

        private void InitializeComponent()
        {
            string[] labels = { "Name", "Description", "Sleeps", "Min. guests charged" };
            Control[] inputs = { typeTextBox, descriptionTextBox, sleepsUpDown, minGuestChrgUpDown, singleOccCheckBox, childTempBedCheckBox, archivedCheckBox };
            for (int i = 0; i < inputs.Length; i++)
            {
                if (i < labels.Length)
                {
                    Controls.Add(new Label { Text = labels[i], Bounds = new Rectangle(20, 23 + i * 35, 150, 20) });
                }
                inputs[i].Bounds = new Rectangle(i < labels.Length ? 180 : 20, 20 + i * 35, 260, 24);
                Controls.Add(inputs[i]);
            }
            typeTextBox.MaxLength = 50;
            sleepsUpDown.Maximum = minGuestChrgUpDown.Maximum = 99;
            singleOccCheckBox.Text = "Single occupancy allowed";
            childTempBedCheckBox.Text = "Child temporary bed allowed";
            archivedCheckBox.Text = "Archived";
            saveButton.Text = "Save";
            saveButton.Bounds = new Rectangle(355, 280, 85, 28);
            saveButton.Click += saveButton_Click;
            cancelButton.Text = "Cancel";
            cancelButton.Bounds = new Rectangle(260, 280, 85, 28);
            cancelButton.Click += (s, e) => CloseDialog(false);
            Controls.Add(saveButton);
            Controls.Add(cancelButton);
            ClientSize = new Size(460, 325);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        private void saveButton_Click(object sender, EventArgs e)
        {
            if (typeTextBox.Text.Trim().Length == 0)
            {
                typeTextBox.Focus();
                return;
            }
            unitType.TypeName = typeTextBox.Text.Trim();
            unitType.Description = descriptionTextBox.Text;
            unitType.Sleeps = (int)sleepsUpDown.Value;
            unitType.MinGuestChrg = (int)minGuestChrgUpDown.Value;
            unitType.SingleOccAllowed = singleOccCheckBox.Checked;
            unitType.ChildTempBedAllowed = childTempBedCheckBox.Checked;
            unitType.Archived = archivedCheckBox.Checked;
            try
            {
                dataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Globals.HotelName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            CloseDialog(true);
        }

        private void CloseDialog(bool saved)
        {
            closeServantForm(ServantFormTypes.UnitTypeDialog, saved, unitType.ID, "", null);
            Dispose();
        }

        internal static string DecodeString(int key1, int key2)
        {
            throw new InvalidOperationException();
        }

        internal static string ToShortDateString(ref DateTime date, int key1, int key2)
        {
            while ((key2 ^ key1) != 124)
            {
            }
            return date.ToShortDateString();
        }

        internal static void SetTabIndex(Control control, int tabIndex, int key1, int key2)
        {
            while ((key2 ^ key1) != 68)
            {
            }
            control.TabIndex = tabIndex;
        }
    }
}
