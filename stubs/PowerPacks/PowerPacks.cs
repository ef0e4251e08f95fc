// Stands in for Microsoft.VisualBasic.PowerPacks: a shape container is a control that draws the
// shapes it holds; a line shape is a line from (X1, Y1) to (X2, Y2) in its container.
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
	public class ShapeContainer : Control
	{
		public ShapeContainer()
		{
			Shapes = new ShapeCollection(this);
		}

		public ShapeCollection Shapes { get; }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			foreach(Shape shape in Shapes)
				shape.Draw(e.Graphics);
		}
	}

	public class ShapeCollection : Collection<Shape>
	{
		readonly ShapeContainer container;

		internal ShapeCollection(ShapeContainer container)
		{
			this.container = container;
		}

		public void AddRange(Shape[] shapes)
		{
			foreach(Shape shape in shapes)
				Add(shape);
		}

		protected override void InsertItem(int index, Shape item)
		{
			base.InsertItem(index, item);
			item.Parent = container;
			container.Invalidate();
		}
	}

	public abstract class Shape
	{
		Color borderColor = SystemColors.WindowText;

		public string Name { get; set; }
		internal ShapeContainer Parent;

		public Color BorderColor
		{
			get { return borderColor; }
			set { borderColor = value; Parent?.Invalidate(); }
		}

		internal abstract void Draw(Graphics graphics);
	}

	public class LineShape : Shape
	{
		int x1, y1, x2, y2;

		public int X1 { get { return x1; } set { x1 = value; Parent?.Invalidate(); } }
		public int Y1 { get { return y1; } set { y1 = value; Parent?.Invalidate(); } }
		public int X2 { get { return x2; } set { x2 = value; Parent?.Invalidate(); } }
		public int Y2 { get { return y2; } set { y2 = value; Parent?.Invalidate(); } }

		internal override void Draw(Graphics graphics)
		{
			using(Pen pen = new Pen(BorderColor))
				graphics.DrawLine(pen, x1, y1, x2, y2);
		}
	}
}

namespace Microsoft.VisualBasic.PowerPacks.Printing.Compatibility.VB6
{
	// ReservationRecordScreen names this namespace but uses nothing in it; this type only makes
	// the namespace exist.
	internal static class Printer
	{
	}
}
