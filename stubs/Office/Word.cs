// Stands in for Microsoft.Office.Interop.Word: a document is its text. Documents.Add reads the
// template as text, where a field is written as in Word's field-code view ("{ MERGEFIELD Name}":
// its code is the text between the braces) and a table is a run of lines holding tabs (one line a
// row, cells split by tabs). SaveAs writes the text to the file named. The names and the ref
// parameters follow the calls HotelMaster makes.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Office.Interop.Word
{
	public enum WdCollapseDirection { wdCollapseStart, wdCollapseEnd }
	public enum WdBreakType { wdPageBreak }
	public enum WdSaveFormat { wdFormatDocument, wdFormatDocument97 }

	public class _Application
	{
		internal _Document ActiveDocument;

		public _Application()
		{
			Documents = new Documents(this);
		}

		public string Version
		{
			get { return "16.0"; }
		}

		public Documents Documents { get; }
		public bool Visible { get; set; }

		public Selection Selection
		{
			get { return ActiveDocument.Selection; }
		}

		public void Quit(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
		{
			ActiveDocument = null;
		}
	}

	public class Application : _Application
	{
	}

	public class ApplicationClass : Application
	{
	}

	public class Documents
	{
		readonly _Application application;

		internal Documents(_Application application)
		{
			this.application = application;
		}

		// The new document starts as the template's text and becomes the active one.
		public _Document Add(ref object Template, ref object NewTemplate, ref object DocumentType, ref object Visible)
		{
			return application.ActiveDocument = new _Document(File.ReadAllText((string)Template));
		}
	}

	public class _Document
	{
		// Every range made on the document, moved along as its text changes.
		readonly List<Range> ranges = new List<Range>();

		internal _Document(string text)
		{
			Text = text.Replace("\r\n", "\n");
			Selection = new Selection(this);
		}

		internal string Text { get; private set; }
		internal Selection Selection { get; }
		public Shapes Shapes { get; } = new Shapes();

		public Items<Cell> Paragraphs
		{
			get { return new Items<Cell>(i => new Cell(new Range(this, Lines()[i - 1]))); }
		}

		public Items<Table> Tables
		{
			get { return new Items<Table>(i => new Table(this, i)); }
		}

		// Each "{...}" in the text, as it stands when the collection is taken.
		public List<Field> Fields
		{
			get
			{
				List<Field> fields = new List<Field>();
				for(int open = Text.IndexOf('{'); open >= 0; open = Text.IndexOf('{', open + 1))
				{
					int close = Text.IndexOf('}', open);
					if(close < 0)
						break;
					fields.Add(new Field(new Range(this, open, close + 1), new Range(this, open + 1, close)));
				}
				return fields;
			}
		}

		public void SaveAs(ref object FileName, object FileFormat)
		{
			File.WriteAllText((string)FileName, Text);
		}

		public void SaveAs(ref object FileName, ref object FileFormat, ref object LockComments, ref object Password, ref object AddToRecentFiles, ref object WritePassword, ref object ReadOnlyRecommended, ref object EmbedTrueTypeFonts, ref object SaveNativePictureFormat, ref object SaveFormsData, ref object SaveAsAOCELetter, ref object Encoding, ref object InsertLineBreaks, ref object AllowSubstitutions, ref object LineEnding, ref object AddBiDiMarks)
		{
			SaveAs(ref FileName, FileFormat);
		}

		public void Close(ref object SaveChanges, ref object OriginalFormat, ref object RouteDocument)
		{
		}

		internal void Register(Range range)
		{
			ranges.Add(range);
		}

		// Puts text in place of [start, end); the ranges after it move with it, those inside it
		// shrink into the new text, so a range that was replaced covers the new text.
		internal void Replace(int start, int end, string text)
		{
			Text = Text.Substring(0, start) + text + Text.Substring(end);
			foreach(Range range in ranges)
			{
				range.Start = Move(range.Start, start, end, text.Length);
				range.End = Move(range.End, start, end, text.Length);
			}
		}

		static int Move(int position, int start, int end, int length)
		{
			return position >= end ? position + length - (end - start) : Math.Min(position, start + length);
		}

		// Start and end of each line.
		internal List<int[]> Lines()
		{
			List<int[]> lines = new List<int[]>();
			for(int start = 0; ; )
			{
				int end = Text.IndexOf('\n', start);
				lines.Add(new[] { start, end < 0 ? Text.Length : end });
				if(end < 0)
					return lines;
				start = end + 1;
			}
		}
	}

	// A 1-based collection, as Word numbers its paragraphs, tables, rows and cells.
	public class Items<T>
	{
		readonly Func<int, T> item;

		internal Items(Func<int, T> item)
		{
			this.item = item;
		}

		public T this[int index]
		{
			get { return item(index); }
		}
	}

	public class Range
	{
		internal readonly _Document Document;
		internal int Start, End;

		internal Range(_Document document, int start, int end)
		{
			Document = document;
			Start = start;
			End = end;
			document.Register(this);
		}

		internal Range(_Document document, int[] span) : this(document, span[0], span[1])
		{
		}

		public string Text
		{
			get { return Document.Text.Substring(Start, End - Start); }
			set { Document.Replace(Start, End, value); }
		}

		public void Collapse(ref object Direction)
		{
			if((WdCollapseDirection)Direction == WdCollapseDirection.wdCollapseStart)
				End = Start;
			else
				Start = End;
		}
	}

	// A paragraph or a table cell: a piece of the text.
	public class Cell
	{
		internal Cell(Range range)
		{
			Range = range;
		}

		public Range Range { get; }
	}

	public class Selection : Range
	{
		internal Selection(_Document document) : base(document, 0, 0)
		{
		}

		// Typing replaces the selection and leaves the cursor after the typed text.
		public void TypeText(string Text)
		{
			this.Text = Text;
			Start = End;
		}

		public void InsertBreak(ref object Type)
		{
			TypeText("\f");
		}

		public void InsertFile(string FileName, ref object Range, ref object ConfirmConversions, ref object Link, ref object Attachment)
		{
			TypeText(File.ReadAllText(FileName).Replace("\r\n", "\n"));
		}
	}

	public class Field
	{
		readonly Range whole;

		internal Field(Range whole, Range code)
		{
			this.whole = whole;
			Code = code;
		}

		public Range Code { get; }

		// Selects the whole field, braces included, so typing over it takes its place.
		public void Select()
		{
			whole.Document.Selection.Start = whole.Start;
			whole.Document.Selection.End = whole.End;
		}
	}

	// A picture is kept as the name of its file; it is not part of the text.
	public class Shapes : List<string>
	{
		public void AddPicture(string FileName, ref object LinkToFile, ref object SaveWithDocument, ref object Left, ref object Top, ref object Width, ref object Height, ref object Anchor)
		{
			if(!File.Exists(FileName))
				throw new FileNotFoundException(FileName);
			Add(FileName);
		}
	}

	public class Table
	{
		readonly int number;

		internal Table(_Document document, int number)
		{
			Document = document;
			this.number = number;
		}

		internal readonly _Document Document;

		public Rows Rows
		{
			get { return new Rows(this); }
		}

		// The lines of the table: the number-th run of lines holding a tab.
		internal List<int[]> Lines()
		{
			List<List<int[]>> tables = new List<List<int[]>>();
			List<int[]> table = null;
			foreach(int[] line in Document.Lines())
			{
				if(Document.Text.IndexOf('\t', line[0], line[1] - line[0]) < 0)
					table = null;
				else
				{
					if(table == null)
						tables.Add(table = new List<int[]>());
					table.Add(line);
				}
			}
			return tables[number - 1];
		}
	}

	public class Rows : Items<Row>
	{
		readonly Table table;

		internal Rows(Table table) : base(i => new Row(table.Document, table.Lines()[i - 1]))
		{
			this.table = table;
		}

		// Adds a last row with as many empty cells as the row above it.
		public void Add(ref object BeforeRow)
		{
			int[] last = table.Lines()[table.Lines().Count - 1];
			int tabs = table.Document.Text.Substring(last[0], last[1] - last[0]).Split('\t').Length - 1;
			table.Document.Replace(last[1], last[1], "\n" + new string('\t', tabs));
		}
	}

	public class Row
	{
		readonly _Document document;
		readonly int[] line;

		internal Row(_Document document, int[] line)
		{
			this.document = document;
			this.line = line;
		}

		public Items<Cell> Cells
		{
			get { return new Items<Cell>(Cell); }
		}

		Cell Cell(int number)
		{
			int start = line[0];
			for(int i = 1; i < number; i++)
			{
				start = document.Text.IndexOf('\t', start, line[1] - start) + 1;
				if(start == 0)
					throw new ArgumentOutOfRangeException(nameof(number));
			}
			int end = document.Text.IndexOf('\t', start, line[1] - start);
			return new Cell(new Range(document, start, end < 0 ? line[1] : end));
		}
	}
}
