// Stands in for Microsoft.Office.Interop.Excel: a workbook of one sheet whose cells keep their
// values. Workbooks.Add reads the template as text (one line a row, cells split by tabs) and
// SaveAs writes the cells to the file named the same way. The names and parameters follow the
// calls HotelMaster makes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Microsoft.Office.Interop.Excel
{
	public enum XlFileFormat { xlXMLSpreadsheet }
	public enum XlSaveAsAccessMode { xlNoChange }
	public enum XlInsertShiftDirection { xlShiftDown }

	public class ApplicationClass
	{
		public bool Visible { get; set; }
		public bool DisplayAlerts { get; set; }
		public Workbooks Workbooks { get; } = new Workbooks();

		public void Quit()
		{
		}
	}

	public class Workbooks
	{
		public Workbook Add(object Template)
		{
			Worksheet sheet = new Worksheet();
			foreach(string line in File.ReadAllLines((string)Template))
				sheet.Rows.Add(line.Split('\t').Cast<object>().ToList());
			return new Workbook { ActiveSheet = sheet };
		}
	}

	public class Workbook
	{
		public object ActiveSheet { get; internal set; }

		public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword, object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution, object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
		{
			File.WriteAllLines((string)Filename, ((Worksheet)ActiveSheet).Rows.Select(row => string.Join("\t", row)));
		}

		public void Close(object SaveChanges, object Filename, object RouteWorkbook)
		{
		}
	}

	public class Worksheet
	{
		// Row r, column c is Rows[r - 1][c - 1].
		internal readonly List<List<object>> Rows = new List<List<object>>();

		internal Worksheet()
		{
			Cells = new Range(this, 0, 0);
		}

		public Range Cells { get; }

		internal void Set(int row, int column, object value)
		{
			while(Rows.Count < row)
				Rows.Add(new List<object>());
			while(Rows[row - 1].Count < column)
				Rows[row - 1].Add(null);
			Rows[row - 1][column - 1] = value;
		}
	}

	// The cells of a sheet (row and column 0), one cell, or a cell's whole row (column 0).
	public class Range
	{
		readonly Worksheet sheet;
		readonly int row, column;

		internal Range(Worksheet sheet, int row, int column)
		{
			this.sheet = sheet;
			this.row = row;
			this.column = column;
		}

		// Getting gives the cell; setting puts the value in it.
		public object this[object RowIndex, object ColumnIndex]
		{
			get { return new Range(sheet, Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex)); }
			set { sheet.Set(Convert.ToInt32(RowIndex), Convert.ToInt32(ColumnIndex), value); }
		}

		// The cell's value, or null where nothing was put.
		public object Value2
		{
			get { return row <= sheet.Rows.Count && column <= sheet.Rows[row - 1].Count ? sheet.Rows[row - 1][column - 1] : null; }
		}

		public object EntireRow
		{
			get { return new Range(sheet, row, 0); }
		}

		// Puts an empty row in place of this one; it and the rows below move down.
		public void Insert(object Shift, object CopyOrigin)
		{
			while(sheet.Rows.Count < row - 1)
				sheet.Rows.Add(new List<object>());
			sheet.Rows.Insert(row - 1, new List<object>());
		}
	}
}
