using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.Linq;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;

namespace HotelMaster
{
    /// <summary>
    /// Body shared by the setup dialogs that keep one table of names (titles, diets, referrers,
    /// account types): list, add, rename in the list, remove, and save through the data context,
    /// as ManageTelTypesDialog does.
    /// </summary>
    public class ManageTypeNamesDialog<T> : Form where T : class, new()
    {
        private readonly CloseServantFormCallBackDelegate closeServantForm;
        private readonly ServantFormTypes formType;
        private readonly Func<HMLinqSQLDataContext, Table<T>> table;
        private readonly Func<T, string> getName;
        private readonly Action<T, string> setName;
        private readonly Action<T, int> setSortOrder;
        private HMLinqSQLDataContext hmDataContext;
        private List<T> rows;
        private ObjectListView typesListView = new ObjectListView();
        private TextBox newNameTextBox = new TextBox();
        private Button addButton = new Button(), removeButton = new Button(), saveButton = new Button(), cancelButton = new Button();

        protected ManageTypeNamesDialog(Form parentForm, CloseServantFormCallBackDelegate masterFormCallBack, ServantFormTypes formType, bool wizard,
            string nameAspect, Func<HMLinqSQLDataContext, Table<T>> table, Func<T, string> getName, Action<T, string> setName, Func<T, int?> sortOrder, Action<T, int> setSortOrder)
        {
            closeServantForm = masterFormCallBack;
            this.formType = formType;
            this.table = table;
            this.getName = getName;
            this.setName = setName;
            this.setSortOrder = setSortOrder;
            InitializeComponent(nameAspect, wizard);
            hmDataContext = new HMLinqSQLDataContext();
            rows = table(hmDataContext).ToList();
            if (sortOrder != null)
            {
                rows = rows.OrderBy(r => sortOrder(r) ?? int.MaxValue).ToList();
            }
            typesListView.SetObjects(rows);
        }

        private void InitializeComponent(string nameAspect, bool wizard)
        {
            OLVColumn nameColumn = new OLVColumn { AspectName = nameAspect, Width = 240 };
            typesListView.AllColumns.Add(nameColumn);
            typesListView.Columns.Add(nameColumn);
            typesListView.CellEditActivation = ObjectListView.CellEditActivateMode.DoubleClick;
            typesListView.FullRowSelect = true;
            typesListView.HideSelection = false;
            typesListView.HeaderStyle = ColumnHeaderStyle.None;
            typesListView.View = View.Details;
            typesListView.Bounds = new Rectangle(20, 20, 260, 330);
            typesListView.SelectionChanged += (s, e) => removeButton.Enabled = typesListView.SelectedObjects.Count > 0;
            typesListView.CellEditValidating += (s, e) => e.Cancel = e.Control.Text.Trim().Length == 0;
            typesListView.CellEditFinishing += (s, e) => { if (!e.Cancel) setName((T)e.RowObject, e.Control.Text.Trim()); };
            newNameTextBox.Bounds = new Rectangle(20, 365, 260, 22);
            newNameTextBox.MaxLength = 50;
            newNameTextBox.TextChanged += (s, e) => addButton.Enabled = newNameTextBox.Text.Trim().Length > 0;
            SetButton(addButton, "Add", 300, 360, addButton_Click).Enabled = false;
            SetButton(removeButton, "Remove", 300, 20, removeButton_Click).Enabled = false;
            SetButton(saveButton, wizard ? "Next" : "Save", 300, 410, (s, e) => CloseDialog(true, wizard, 1));
            SetButton(cancelButton, wizard ? "Back" : "Cancel", 200, 410, (s, e) => CloseDialog(wizard, wizard, 2));
            Controls.AddRange(new Control[] { typesListView, newNameTextBox, addButton, removeButton, saveButton, cancelButton });
            ClientSize = new Size(400, 450);
            ControlBox = false;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }

        private Button SetButton(Button button, string text, int x, int y, EventHandler click)
        {
            button.Text = text;
            button.Bounds = new Rectangle(x, y, 85, 28);
            button.Click += click;
            return button;
        }

        private void addButton_Click(object sender, EventArgs e)
        {
            string name = newNameTextBox.Text.Trim();
            if (rows.Any(r => getName(r) == name))
            {
                return;
            }
            T row = new T();
            setName(row, name);
            table(hmDataContext).InsertOnSubmit(row);
            rows.Add(row);
            typesListView.SetObjects(rows);
            newNameTextBox.Text = "";
        }

        private void removeButton_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(removeButton.Text + "?", Globals.HotelName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
            {
                return;
            }
            foreach (T row in new ArrayList(typesListView.SelectedObjects))
            {
                table(hmDataContext).DeleteOnSubmit(row);
                rows.Remove(row);
            }
            typesListView.SetObjects(rows);
        }

        /// <summary>
        /// Save writes every queued change, with each row's sort order set from its place in the
        /// list; Cancel drops them. In the wizard both steps save and tell the owner 1 (next) or 2
        /// (back).
        /// </summary>
        private void CloseDialog(bool save, bool wizard, int returnCode)
        {
            if (save)
            {
                for (int i = 0; setSortOrder != null && i < rows.Count; i++)
                {
                    setSortOrder(rows[i], i);
                }
                try
                {
                    hmDataContext.SubmitChanges(ConflictMode.ContinueOnConflict);
                }
                catch (ChangeConflictException)
                {
                    try
                    {
                        hmDataContext.ChangeConflicts.ResolveAll(RefreshMode.KeepChanges);
                        hmDataContext.SubmitChanges(ConflictMode.FailOnFirstConflict);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, Globals.HotelName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, Globals.HotelName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            closeServantForm(formType, wizard, wizard ? returnCode : 0, "", null);
            Dispose();
        }
    }
}
