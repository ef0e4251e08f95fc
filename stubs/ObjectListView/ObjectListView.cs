// Stands in for ObjectListView (BrightIdeasSoftware): a Windows Forms ListView in details view that
// shows model objects, one column per OLVColumn, with sorting by column, cell editing, check boxes
// bound to a model property and rearranging rows by drag and drop.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    public class ObjectListView : ListView, ISupportInitialize
    {
        public enum CellEditActivateMode { None, DoubleClick }

        IEnumerable objects = new ArrayList();
        OLVColumn sortColumn;
        SortOrder sortOrder = SortOrder.None;
        bool building, selectionPending;
        int clicks;
        RearrangingDropSink dropSink;

        public ObjectListView()
        {
            View = View.Details;
        }

        public event EventHandler<AfterSortingEventArgs> AfterSorting;
        public event CellEditEventHandler CellEditStarting;
        public event CellEditEventHandler CellEditValidating;
        public event CellEditEventHandler CellEditFinishing;
        public event EventHandler<ModelDropEventArgs> ModelDropped;
        public event EventHandler SelectionChanged;

        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();
        public Color AlternateRowBackColor { get; set; }
        public CellEditActivateMode CellEditActivation { get; set; }
        public string CheckedAspectName { get; set; }
        public string EmptyListMsg { get; set; }
        public HeaderFormatStyle HeaderFormatStyle { get; set; }
        public bool HeaderUsesThemes { get; set; }
        public bool IsSearchOnSortColumn { get; set; }
        public bool SelectColumnsOnRightClick { get; set; }
        public bool SortGroupItemsByPrimaryColumn { get; set; }
        public bool HasCollapsibleGroups { get; set; } = true;
        public IDragSource DragSource { get; set; }

        public RearrangingDropSink DropSink
        {
            get { return dropSink; }
            set { dropSink = value; AllowDrop = value != null; }
        }

        /// <summary>The models shown, as last given to SetObjects.</summary>
        public IEnumerable Objects
        {
            get { return objects; }
        }

        public IList CheckedObjects
        {
            get { return new ArrayList(Items.Cast<OLVListItem>().Where(i => i.Checked).Select(i => i.RowObject).ToArray()); }
        }

        public IList SelectedObjects
        {
            get { return new ArrayList(SelectedItems.Cast<OLVListItem>().Select(i => i.RowObject).ToArray()); }
        }

        /// <summary>The index of the only selected row, or -1; setting it selects that row alone.</summary>
        public int SelectedIndex
        {
            get { return SelectedIndices.Count == 1 ? SelectedIndices[0] : -1; }
            set { SelectedItem = value >= 0 && value < Items.Count ? (OLVListItem)Items[value] : null; }
        }

        public OLVListItem SelectedItem
        {
            get { return SelectedIndex < 0 ? null : (OLVListItem)Items[SelectedIndex]; }
            set
            {
                SelectedItems.Clear();
                if (value == null) return;
                value.Selected = true;
                value.Focused = true;
                value.EnsureVisible();
            }
        }

        public object SelectedObject
        {
            get { return SelectedItem?.RowObject; }
        }

        /// <summary>Shows these models, in the current sort order if a column was sorted.</summary>
        public void SetObjects(IEnumerable collection)
        {
            objects = collection ?? new ArrayList();
            IEnumerable<object> models = objects.Cast<object>();
            if (sortColumn != null)
            {
                var comparer = Comparer<object>.Create(CompareValues);
                models = sortOrder == SortOrder.Descending
                    ? models.OrderByDescending(m => GetAspect(m, sortColumn.AspectName), comparer)
                    : models.OrderBy(m => GetAspect(m, sortColumn.AspectName), comparer);
            }
            building = true;
            BeginUpdate();
            try
            {
                Items.Clear();
                foreach (object model in models)
                {
                    OLVListItem item = new OLVListItem(model);
                    for (int c = 1; c < Columns.Count; c++) item.SubItems.Add("");
                    Fill(item);
                    Items.Add(item);
                }
            }
            finally
            {
                EndUpdate();
                building = false;
            }
        }

        /// <summary>The index of the row showing this model, or -1.</summary>
        public int IndexOf(object modelObject)
        {
            foreach (OLVListItem item in Items)
                if (Equals(item.RowObject, modelObject)) return item.Index;
            return -1;
        }

        /// <summary>The model shown in this row, or null.</summary>
        public object GetModelObject(int index)
        {
            return index >= 0 && index < Items.Count ? ((OLVListItem)Items[index]).RowObject : null;
        }

        /// <summary>Redraws the rows of these models from their current values.</summary>
        public void RefreshObjects(IList models)
        {
            building = true;
            foreach (OLVListItem item in Items)
                if (models.Contains(item.RowObject)) Fill(item);
            building = false;
        }

        void Fill(OLVListItem item)
        {
            for (int c = 0; c < Columns.Count; c++)
            {
                OLVColumn column = Columns[c] as OLVColumn;
                item.SubItems[c].Text = column == null ? "" : column.GetStringValue(item.RowObject);
            }
            if (CheckBoxes && !string.IsNullOrEmpty(CheckedAspectName))
                item.Checked = GetAspect(item.RowObject, CheckedAspectName) as bool? == true;
        }

        /// <summary>The value at a property path such as "Unit.Name"; null when a step is missing or null.</summary>
        internal static object GetAspect(object model, string path)
        {
            PropertyInfo property = FindProperty(ref model, path);
            return property == null ? null : property.GetValue(model, null);
        }

        static PropertyInfo FindProperty(ref object target, string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            string[] parts = path.Split('.');
            for (int i = 0; target != null; i++)
            {
                PropertyInfo property = target.GetType().GetProperty(parts[i]);
                if (property == null || i == parts.Length - 1) return property;
                target = property.GetValue(target, null);
            }
            return null;
        }

        static void PutAspect(object model, string path, object value)
        {
            PropertyInfo property = FindProperty(ref model, path);
            if (property != null && property.CanWrite) property.SetValue(model, value, null);
        }

        static int CompareValues(object a, object b)
        {
            if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
            if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
            return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
        }

        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            OLVColumn column = Columns[e.Column] as OLVColumn;
            if (column == null) return;
            sortOrder = column == sortColumn && sortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            sortColumn = column;
            IList selected = SelectedObjects;
            SetObjects(objects);
            foreach (OLVListItem item in Items) item.Selected = selected.Contains(item.RowObject);
            AfterSorting?.Invoke(this, new AfterSortingEventArgs());
        }

        protected override void OnItemCheck(ItemCheckEventArgs e)
        {
            if (!building && clicks < 2) base.OnItemCheck(e);
        }

        /// <summary>Writes a ticked or cleared check box to the model's CheckedAspectName. A double-click
        /// edits or opens a row, so the check box keeps its state then.</summary>
        protected override void OnItemChecked(ItemCheckedEventArgs e)
        {
            if (building) return;
            if (clicks > 1)
            {
                building = true;
                e.Item.Checked = !e.Item.Checked;
                building = false;
                return;
            }
            if (!string.IsNullOrEmpty(CheckedAspectName))
                PutAspect(((OLVListItem)e.Item).RowObject, CheckedAspectName, e.Item.Checked);
            base.OnItemChecked(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            clicks = e.Clicks;
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            clicks = 0;
            base.OnMouseUp(e);
        }

        /// <summary>Raises SelectionChanged once for a run of selection changes.</summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!IsHandleCreated)
                SelectionChanged?.Invoke(this, EventArgs.Empty);
            else if (!selectionPending)
            {
                selectionPending = true;
                BeginInvoke((Action)(() => { selectionPending = false; SelectionChanged?.Invoke(this, EventArgs.Empty); }));
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            if (CellEditActivation == CellEditActivateMode.DoubleClick) StartCellEdit(e.Location);
        }

        void StartCellEdit(Point location)
        {
            OLVListItem item = GetItemAt(location.X, location.Y) as OLVListItem;
            if (item == null) return;
            int x = item.Bounds.X, c = 0;
            while (c < Columns.Count - 1 && location.X >= x + Columns[c].Width) x += Columns[c++].Width;
            OLVColumn column = Columns[c] as OLVColumn;
            if (column == null || !column.IsEditable || string.IsNullOrEmpty(column.AspectName)) return;
            object value = GetAspect(item.RowObject, column.AspectName);
            TextBox editor = new TextBox { Bounds = new Rectangle(x, item.Bounds.Y, Columns[c].Width, item.Bounds.Height), Text = value == null ? "" : value.ToString() };
            CellEditEventArgs args = new CellEditEventArgs { Column = column, Control = editor, RowObject = item.RowObject, Value = value, NewValue = value };
            CellEditStarting?.Invoke(this, args);
            if (args.Cancel) { editor.Dispose(); return; }
            bool done = false;
            Action<bool> finish = accept =>
            {
                if (done) return;
                done = true;
                if (accept) FinishCellEdit(item, args);
                editor.Dispose();
                Focus();
            };
            editor.KeyDown += (s, k) =>
            {
                if (k.KeyCode == Keys.Enter || k.KeyCode == Keys.Escape) { k.SuppressKeyPress = true; finish(k.KeyCode == Keys.Enter); }
            };
            editor.Leave += (s, a) => finish(true);
            Controls.Add(editor);
            editor.Focus();
            editor.SelectAll();
        }

        /// <summary>Validates and finishes an edit, then writes the editor's value to the model
        /// unless a handler cancelled it.</summary>
        void FinishCellEdit(OLVListItem item, CellEditEventArgs args)
        {
            object model = item.RowObject;
            PropertyInfo property = FindProperty(ref model, args.Column.AspectName);
            if (property == null || !property.CanWrite) return;
            Type type = Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType;
            Func<object> parse = () => args.Control.Text.Length == 0 && type != property.PropertyType
                ? null : Convert.ChangeType(args.Control.Text, type, CultureInfo.CurrentCulture);
            try
            {
                args.NewValue = parse();
            }
            catch (Exception)
            {
                return;
            }
            CellEditValidating?.Invoke(this, args);
            if (!args.Cancel) CellEditFinishing?.Invoke(this, args);
            if (args.Cancel) return;
            try
            {
                property.SetValue(model, parse(), null);
            }
            catch (Exception)
            {
                return;
            }
            RefreshObjects(new[] { item.RowObject });
        }

        protected override void OnItemDrag(ItemDragEventArgs e)
        {
            base.OnItemDrag(e);
            if (DragSource != null) DoDragDrop(new DataObject(typeof(ObjectListView).FullName, this), DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            ObjectListView source = e.Data.GetData(typeof(ObjectListView).FullName) as ObjectListView;
            e.Effect = source != null && (source == this || dropSink != null && dropSink.AcceptExternal) ? DragDropEffects.Move : DragDropEffects.None;
        }

        /// <summary>Raises ModelDropped with the index of the row the drop point goes before; then the
        /// RearrangingDropSink moves the dropped models there unless a handler set Handled.</summary>
        protected override void OnDragDrop(DragEventArgs e)
        {
            base.OnDragDrop(e);
            if (e.Effect == DragDropEffects.None) return;
            Point point = PointToClient(new Point(e.X, e.Y));
            int index = Items.Count;
            foreach (ListViewItem item in Items)
            {
                Rectangle bounds = item.GetBounds(ItemBoundsPortion.Entire);
                if (point.Y < bounds.Y + bounds.Height / 2) { index = item.Index; break; }
            }
            ObjectListView source = (ObjectListView)e.Data.GetData(typeof(ObjectListView).FullName);
            ModelDropEventArgs args = new ModelDropEventArgs { DropTargetIndex = index, TargetModel = GetModelObject(index), SourceModels = source.SelectedObjects };
            ModelDropped?.Invoke(this, args);
            if (!args.Handled) MoveObjects(index, args.SourceModels);
        }

        /// <summary>Moves these models to go before the row at index, in a copy of the shown models, as
        /// ObjectListView does: each of them shown at or before that row lowers index by one.</summary>
        void MoveObjects(int index, IList models)
        {
            ArrayList ours = new ArrayList(objects.Cast<object>().ToArray());
            foreach (object model in models)
            {
                int i = IndexOf(model);
                if (i < 0) continue;
                ours.Remove(model);
                if (i <= index) index--;
            }
            ours.InsertRange(Math.Max(0, Math.Min(index, ours.Count)), models);
            SetObjects(ours);
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }
}
