/*
 * Lets the user add, delete, rename and reorder departments, holding every change in one LINQ to
 * SQL data context until Save submits it. LoadData reads the departments ordered by SortOrder into
 * the depts list, which backs the ObjectListView. Adding, deleting and drag-and-drop change that
 * list, and adding and deleting also queue the change in the context. Each of them then calls
 * AssignSortOrder so SortOrder matches list position, and rebinds the view. Save and Cancel both
 * notify the parent through the callback and dispose the form, but only Save submits.
 */
namespace HotelMaster
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;
    using System.Windows.Forms;
    using BrightIdeasSoftware;

    public partial class ManageDepartmentsDialog : Form
    {
        public ManageDepartmentsDialog(System.Windows.Forms.Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack)
        {
            this.InitializeComponent();
            // Enables row dragging within this list; olvDepartments_ModelDropped reorders depts
            // itself and marks the drop as handled.
            this.olvDepartments.DropSink = new RearrangingDropSink(false);
            this.olvDepartments.DragSource = new SimpleDragSource();

            this.parentForm = parentForm;
            this.parentFormCallBack = masterFormCallBack;

            // Only the button caption depends on the parent's type; saving behaves the same either
            // way.
            if ((this.parentForm is ParentForm) == false)
            {
                this.btnSave2.Text = "Save and Close";
            }

            this.LoadData();
        }

        private void LoadData()
        {
            // The entities loaded here are tracked by this context, so later inserts, deletes,
            // renames and SortOrder changes must go through this same instance to be written by
            // SubmitChanges.
            this.dataContext = new HMLinqSQLDataContext();
            this.depts = new List<Department>();

            var qry =
                from x in dataContext.Departments
                orderby x.SortOrder
                select x;

            // The view is bound to this list, not to the table, so the list's order is what the
            // user sees and what AssignSortOrder numbers.
            this.depts = qry.ToList<Department>();

            olvDepartments.SetObjects(this.depts);

            this.btnSave2.Focus();
        }

        /// <summary>
        /// Renumbers from zero by list position, e.g. A,B,C after deleting B become A=0, C=1;
        /// because these are tracked entities, the new values are written on save.
        /// </summary>
        private void AssignSortOrder()
        {
            for (int i = 0; i < depts.Count; i++)
            {
                depts[i].SortOrder = i;
            }
        }

        /// <summary>
        /// Checks against the in-memory list, so unsaved additions count and deleted departments
        /// don't; the comparison is exact and case-sensitive, so "Bar" and "bar" can both exist.
        /// </summary>
        private bool ValidateData()
        {
            for (int i = 0; i < this.depts.Count; i++)
            {
                if (this.depts[i].DeptName == this.tbDeptName.Text)
                {
                    MessageBox.Show("Department Name Already Exits", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    return false;
                }
            }

            return true;
        }

        private void DeleteSelectedDepartments()
        {
            if (this.olvDepartments.SelectedIndices.Count > 0)
            {
                // Copies the selection before anything is removed, so the loop walks a fixed set
                // of rows.
                ArrayList selectedList = new ArrayList(this.olvDepartments.SelectedObjects);
                for (int i = 0; i < selectedList.Count; i++)
                {
                    Department dept = (Department)selectedList[i];

                    if (dept != null)
                    {
                        this.dataContext.Departments.DeleteOnSubmit(dept);
                        this.depts.Remove(dept);
                    }
                }

                this.AssignSortOrder();
                this.olvDepartments.SetObjects(this.depts);
            }
        }

        private void btnDeleteDept_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = MessageBox.Show("Delete the selected departments?", "Delete Department", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (result == DialogResult.Yes)
                {
                    this.DeleteSelectedDepartments();
                    // The deleted rows are gone after rebinding, so nothing stays selected to
                    // delete.
                    this.btnDeleteDept.Enabled = false;
                }
            }
            catch (Exception)
            {
            }
        }

        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            // Nothing is submitted here, so pending changes in the context are not written.
            this.parentFormCallBack(ServantFormTypes.ManageDepartmentsDialog, false, 0, null, null);
            this.Dispose();
        }

        private void btnSave2_Click(object sender, EventArgs e)
        {
            try
            {
                // ContinueOnConflict attempts every change and gathers all conflicts into
                // ChangeConflicts before throwing.
                this.dataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
            }
            catch (ChangeConflictException)
            {
                foreach (ObjectChangeConflict cc in this.dataContext.ChangeConflicts)
                {
                    try
                    {
                        // KeepChanges keeps this dialog's edited values and refreshes the other
                        // columns from the database, so the second submit can succeed.
                        cc.Resolve(RefreshMode.KeepChanges);
                    }
                    catch (InvalidOperationException)
                    {
                        MessageBox.Show("Could Not Resolve Conflict", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        // Returning here skips the callback and Dispose, leaving the dialog open
                        // for another try.
                        return;
                    }
                }

                // A conflict that comes back here is reported as a failed update, and the dialog
                // closes anyway.
                try
                {
                    this.dataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                }
                catch (Exception)
                {
                    MessageBox.Show("Could Not Update Data", "Update Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            catch (Exception)
            {
                // Any other failure is reported, and the dialog still closes below without the
                // data being saved.
                MessageBox.Show("Could Not Update Data", "Update Data", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }

            this.parentFormCallBack(ServantFormTypes.ManageDepartmentsDialog, false, 0, null, null);

            this.Dispose();
        }

        private void btnAddDept_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ValidateData())
                {
                    Department dept = new Department();

                    dept.DeptName = this.tbDeptName.Text;
                    this.dataContext.Departments.InsertOnSubmit(dept);
                    this.depts.Add(dept);
                    this.AssignSortOrder();
                    this.olvDepartments.SetObjects(this.depts);

                    // Clearing the box raises TextChanged, which disables Add until a new name is
                    // typed.
                    this.tbDeptName.Text = null;
                }
            }
            catch (Exception)
            {
            }
        }

        private void olvDepartments_CellEditFinishing(object sender, BrightIdeasSoftware.CellEditEventArgs e)
        {
            try
            {
                // 25 matches tbDeptName.MaxLength, so names edited in the list obey the same limit
                // as new ones; a 30-character edit keeps its first 25 characters.
                if (e.Control.Text.Length > 25)
                {
                    e.Control.Text = e.Control.Text.Substring(0, 25);
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Moves the selected department to the drop position. With A,B,C,D, dragging A (index 0)
        /// onto target 3 removes A, leaving B,C,D; 3 is not past the end, and since it is above 0
        /// it becomes 2, giving B,C,A,D. Dragging D (3) onto 1 gives A,D,B,C with no adjustment.
        /// </summary>
        private void olvDepartments_ModelDropped(object sender, BrightIdeasSoftware.ModelDropEventArgs e)
        {
            Department sourceDept = new Department();
            int sourceDeptIndex = 0;
            int newDropDept = 0;

            try
            {
                if (this.olvDepartments.SelectedIndex >= 0)
                {
                    sourceDept = (Department)this.olvDepartments.SelectedObject;
                    sourceDeptIndex = this.depts.IndexOf(sourceDept);

                    this.depts.RemoveAt(sourceDeptIndex);

                    newDropDept = e.DropTargetIndex;

                    // A target past the end of the shortened list, such as a drop below the list,
                    // appends the item to the end.
                    if (newDropDept > this.depts.Count)
                    {
                        this.depts.Add(sourceDept);
                    }
                    else
                    {
                        if (newDropDept > sourceDeptIndex)
                        {
                            // Removing the source shifted every later row up by one, so the target
                            // index shifts with them.
                            newDropDept--;
                        }

                        this.depts.Insert(newDropDept, sourceDept);
                    }

                    this.AssignSortOrder();
                    this.olvDepartments.SetObjects(this.depts);
                    e.Handled = true;
                    sourceDept = null;
                    this.btnSave2.Focus();
                }
            }
            catch (Exception)
            {
            }
        }

        private void olvDepartments_Click(object sender, EventArgs e)
        {
            if (this.olvDepartments.SelectedIndices.Count > 0)
            {
                this.btnDeleteDept.Enabled = true;
            }
            else
            {
                this.btnDeleteDept.Enabled = false;
            }
        }

        private void tbDeptName_TextChanged(object sender, EventArgs e)
        {
            // Add is enabled whenever the box holds any text, including only spaces.
            if (this.tbDeptName.Text != string.Empty && this.tbDeptName.Text != null)
            {
                this.btnAddDept.Enabled = true;
            }
            else
            {
                this.btnAddDept.Enabled = false;
            }
        }

        private void olvDepartments_AfterSorting(object sender, AfterSortingEventArgs e)
        {
            this.btnAddDept.Focus();
        }

        internal static int GetCount(System.Collections.ArrayList list, int key1, int key2)
        {
            while ((key2 ^ key1) != 1)
            {
            }
            return list.Count;
        }
    }
}
