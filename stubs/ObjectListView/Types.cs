// Stands in for ObjectListView (BrightIdeasSoftware): the column, header style, event argument
// and drag-and-drop types the ObjectListView control works with.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>A column whose cells show the AspectName property path of each row's model.</summary>
    public class OLVColumn : ColumnHeader
    {
        public string AspectName { get; set; }
        public string AspectToStringFormat { get; set; }
        public bool IsEditable { get; set; } = true;
        public bool CheckBoxes { get; set; }
        public bool FillsFreeSpace { get; set; }
        public string ImageAspectName { get; set; }
        public Font HeaderFont { get; set; }
        public Color HeaderForeColor { get; set; }
        public HeaderFormatStyle HeaderFormatStyle { get; set; }
        public HorizontalAlignment HeaderTextAlign { get; set; }
        public string HeaderImageKey { get { return ImageKey; } set { ImageKey = value; } }

        /// <summary>The cell text of a model: its aspect, through AspectToStringFormat when set.</summary>
        internal string GetStringValue(object model)
        {
            object value = ObjectListView.GetAspect(model, AspectName);
            if (!string.IsNullOrEmpty(AspectToStringFormat))
                return string.Format(AspectToStringFormat, value);
            return value == null ? "" : value.ToString();
        }
    }

    public class HeaderFormatStyle
    {
        public HeaderStateStyle Normal { get; set; }
        public HeaderStateStyle Hot { get; set; }
        public HeaderStateStyle Pressed { get; set; }
    }

    public class HeaderStateStyle
    {
        public Font Font { get; set; }
        public Color ForeColor { get; set; }
    }

    /// <summary>A row of an ObjectListView, holding the model it shows.</summary>
    public class OLVListItem : ListViewItem
    {
        internal OLVListItem(object model)
        {
            RowObject = model;
        }

        public object RowObject { get; }
    }

    public class AfterSortingEventArgs : EventArgs
    {
    }

    public delegate void CellEditEventHandler(object sender, CellEditEventArgs e);

    /// <summary>A cell edit: the editing control, the row's model, its old value and the new one.</summary>
    public class CellEditEventArgs : EventArgs
    {
        public bool Cancel { get; set; }
        public OLVColumn Column { get; internal set; }
        public Control Control { get; internal set; }
        public object RowObject { get; internal set; }
        public object Value { get; internal set; }
        public object NewValue { get; set; }
    }

    /// <summary>Models dropped on a list; DropTargetIndex is the row index they go before, TargetModel
    /// that row's model, SourceModels the dragged models. A handler that moves them itself sets Handled.</summary>
    public class ModelDropEventArgs : EventArgs
    {
        public int DropTargetIndex { get; internal set; }
        public object TargetModel { get; internal set; }
        public IList SourceModels { get; internal set; }
        public bool Handled { get; set; }
    }

    /// <summary>Lets the rows of a list be dragged.</summary>
    public interface IDragSource
    {
    }

    public class SimpleDragSource : IDragSource
    {
    }

    /// <summary>Lets rows be dropped on a list, raising its ModelDropped event; unless a handler set
    /// Handled, the list then moves the dropped models to the drop point itself.</summary>
    public class RearrangingDropSink
    {
        public RearrangingDropSink(bool acceptExternal)
        {
            AcceptExternal = acceptExternal;
        }

        internal bool AcceptExternal { get; }
    }
}
