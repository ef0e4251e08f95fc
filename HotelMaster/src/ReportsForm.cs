using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace HotelMaster
{
    // MainForm's reporting screen: opens the list reports, the graphs and the financial reports.
    public partial class ReportsForm : Form
    {
        private CloseServantFormCallBackDelegate masterFormCallBack;
        private Form parentForm;
        private ComboBox listReportComboBox;
        private ComboBox graphComboBox;
        private Button listReportButton;
        private Button graphButton;
        private Button financialReportsButton;
        private Button closeButton;

        public ReportsForm(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            InitializeComponent();
            this.parentForm = parentForm;
            this.masterFormCallBack = masterFormCallBack;
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click += new EventHandler(HomeButton_Click);
            for (int i = 1; i <= 27; i++)
                listReportComboBox.Items.Add(i);
            for (int i = 0; i <= 9; i++)
                graphComboBox.Items.Add(i);
            listReportComboBox.SelectedIndex = 0;
            graphComboBox.SelectedIndex = 0;
        }

        private Button AddButton(string text, int y, EventHandler handler)
        {
            Button button = new Button();
            button.Cursor = Cursors.Hand;
            button.Font = new Font("Lucida Sans Unicode", 11F, FontStyle.Bold, GraphicsUnit.Pixel);
            button.Location = new Point(200, y);
            button.Size = new Size(220, 30);
            button.Text = text;
            button.Click += handler;
            Controls.Add(button);
            return button;
        }

        private ComboBox AddCombo(int y)
        {
            ComboBox comboBox = new ComboBox();
            comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
            comboBox.Location = new Point(40, y + 4);
            comboBox.Size = new Size(140, 24);
            Controls.Add(comboBox);
            return comboBox;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            listReportComboBox = AddCombo(40);
            listReportButton = AddButton("LIST REPORT", 40, listReportButton_Click);
            graphComboBox = AddCombo(90);
            graphButton = AddButton("GRAPH", 90, graphButton_Click);
            financialReportsButton = AddButton("FINANCIAL REPORTS", 140, financialReportsButton_Click);
            closeButton = AddButton("CLOSE", 200, closeButton_Click);
            BackColor = Color.White;
            ClientSize = new Size(1000, 650);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.None;
            Name = "ReportsForm";
            Text = "Reports";
            ResumeLayout(false);
        }

        private void ShowChild(Form child)
        {
            Enabled = false;
            child.MdiParent = Globals.AppParentForm;
            child.Location = new Point(0, -1000);
            child.Scale(new SizeF(Globals.AppParentForm.ChildScaleFactor, Globals.AppParentForm.ChildScaleFactor));
            child.Show();
            child.Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
            Visible = false;
        }

        private void listReportButton_Click(object sender, EventArgs e)
        {
            if (StaticMethods.CheckDatabaseConnection(false))
                ShowChild(new ListReportForm(this, new CloseServantFormCallBackDelegate(ChildClosed), (int)listReportComboBox.SelectedItem, false, DateTime.Now.Date, 0));
        }

        private void graphButton_Click(object sender, EventArgs e)
        {
            if (StaticMethods.CheckDatabaseConnection(false))
                ShowChild(new GraphForm(this, new CloseServantFormCallBackDelegate(ChildClosed), (int)graphComboBox.SelectedItem));
        }

        private void financialReportsButton_Click(object sender, EventArgs e)
        {
            if (StaticMethods.CheckDatabaseConnection(false))
                ShowChild(new FinancialReportsScreen(this, new CloseServantFormCallBackDelegate(ChildClosed)));
        }

        private void ChildClosed(ServantFormTypes origin, bool isChecked, int version, string message, List<ReturnObject> returnObjects)
        {
            if (origin == ServantFormTypes.HomeButton || !StaticMethods.CheckDatabaseConnection(false))
            {
                HomeButton_Click(this, EventArgs.Empty);
                return;
            }
            Enabled = true;
            Visible = true;
            Location = new Point(Globals.AppParentForm.ChildFormXCoord, Globals.AppParentForm.ChildFormYCoord);
        }

        private void Close(ServantFormTypes origin)
        {
            Globals.AppParentForm.returnToMainScreenToolStripMenuItem.Click -= new EventHandler(HomeButton_Click);
            masterFormCallBack(origin, false, 0, "", null);
            Dispose();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close(ServantFormTypes.ReportsForm);
        }

        private void HomeButton_Click(object sender, EventArgs e)
        {
            Close(ServantFormTypes.HomeButton);
        }

        internal static System.Data.DataSet GetDataSet(System.Data.DataTable table, int first, int second)
        {
            while ((second ^ first) != 37)
            {
            }
            return table.DataSet;
        }
    }
}
