using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class UnitAllocationDialog
    {
        private ObjectListView unitsListView;
        private Button allocateButton;
        private Button editButton;
        private Button ckg;
        private CloseServantFormCallBackDelegate closeServantFormCallBack;
        private UnitDialog unitDialog;

        public UnitAllocationDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, List<Unit> availableUnitList, bool reallocate)
        {
            InitializeComponent();
            closeServantFormCallBack = masterFormCallBack;
            unitsListView.SetObjects(availableUnitList);
        }

        private void ServantFormClosing(ServantFormTypes formType, bool success, int returnInteger, string returnString, List<ReturnObject> returnObjects)
        {
            this.Visible = true;
        }

        private void InitializeComponent()
        {
            this.unitsListView = new ObjectListView { Name = "unitsListView", FullRowSelect = true };
            this.unitsListView.AllColumns.AddRange(new OLVColumn[] {
                new OLVColumn { Text = "Unit", AspectName = "Name" },
                new OLVColumn { Text = "Type", AspectName = "UnitType.TypeName" },
                new OLVColumn { Text = "Zone", AspectName = "Zone.Name" } });
            this.unitsListView.Columns.AddRange(this.unitsListView.AllColumns.ToArray());
            this.allocateButton = new Button { Name = "allocateButton", Text = "Allocate", Enabled = false };
            this.editButton = new Button { Name = "editButton", Text = "Edit", Enabled = false };
            this.ckg = new Button { Name = "ckg" };
            FormLayout.Flow(this, unitsListView, allocateButton, editButton, ckg);
            this.unitsListView.SelectedIndexChanged += this.onSelect;
            this.unitsListView.AfterSorting += this.onList_AfterSorting;
            this.allocateButton.Click += this.onExport_Click;
            this.editButton.Click += this.onEdit_Click;
            this.Name = "UnitAllocationDialog";
        }
    }
}
