using System.Collections.Generic;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    public partial class UnitAllocationDialog
    {
        private ObjectListView ckh;
        private Button Ⴓ;
        private Button ckr;
        private Button ckg;
        private CloseServantFormCallBackDelegate cks;
        private UnitDialog ckv;

        public UnitAllocationDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, List<Unit> availableUnitList, bool reallocate)
        {
            InitializeComponent();
            cks = masterFormCallBack;
            ckh.SetObjects(availableUnitList);
        }

        private void ServantFormClosing(ServantFormTypes formType, bool success, int returnInteger, string returnString, List<ReturnObject> returnObjects)
        {
            this.Visible = true;
        }

        private void InitializeComponent()
        {
            this.ckh = new ObjectListView { Name = "ckh", FullRowSelect = true };
            this.ckh.AllColumns.AddRange(new OLVColumn[] {
                new OLVColumn { Text = "Unit", AspectName = "Name" },
                new OLVColumn { Text = "Type", AspectName = "UnitType.TypeName" },
                new OLVColumn { Text = "Zone", AspectName = "Zone.Name" } });
            this.ckh.Columns.AddRange(this.ckh.AllColumns.ToArray());
            this.Ⴓ = new Button { Name = "Ⴓ", Text = "Allocate", Enabled = false };
            this.ckr = new Button { Name = "ckr", Text = "Edit", Enabled = false };
            this.ckg = new Button { Name = "ckg" };
            FormLayout.Flow(this, ckh, Ⴓ, ckr, ckg);
            this.ckh.SelectedIndexChanged += this.onSelect;
            this.ckh.AfterSorting += this.onList_AfterSorting;
            this.Ⴓ.Click += this.onExport_Click;
            this.ckr.Click += this.onEdit_Click;
            this.Name = "UnitAllocationDialog";
        }
    }
}
