namespace HotelMaster
{
    /// <summary>
    /// One report column: its header text and its width. The report screens of several versions
    /// name it differently; each name below reads and writes the same two values.
    /// </summary>
    public class ColumnInfo
    {
        public string headerString;
        public int width;

        public ColumnInfo()
        {
        }

        public ColumnInfo(string header, int width)
        {
            headerString = header;
            this.width = width;
        }
    }

    public class Column : ColumnInfo
    {
        public string Title { get { return headerString; } set { headerString = value; } }
        public string Name { get { return headerString; } set { headerString = value; } }
        public string Text { get { return headerString; } set { headerString = value; } }
        public int Width { get { return width; } set { width = value; } }
    }

    public class FormItem : ColumnInfo
    {
        public FormItem(string header, int width) : base(header, width)
        {
        }
    }

    public class ColumnData : ColumnInfo
    {
        public ColumnData(string header, int width) : base(header, width)
        {
        }
    }

    public class HMDataGridViewColumn : ColumnInfo
    {
        public string HeaderText { get { return headerString; } set { headerString = value; } }
        public int ColumnWidth { get { return width; } set { width = value; } }
    }
}
