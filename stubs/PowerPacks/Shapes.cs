// Stand-in for Microsoft.VisualBasic.PowerPacks, which no package registry serves: the shape
// classes that the launch tool's form uses, with only the members that it calls.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// A shape that the ShapeContainer holding it draws.
    /// </summary>
    public abstract class Shape
    {
        public string Name { get; set; }

        public Color BorderColor { get; set; } = SystemColors.WindowText;

        internal abstract void Draw(Graphics graphics);
    }

    /// <summary>
    /// A straight line from (X1, Y1) to (X2, Y2) in its container's coordinates, drawn in BorderColor.
    /// </summary>
    public class LineShape : Shape
    {
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }

        internal override void Draw(Graphics graphics)
        {
            using (Pen pen = new Pen(BorderColor))
            {
                graphics.DrawLine(pen, X1, Y1, X2, Y2);
            }
        }
    }

    /// <summary>
    /// A control with a transparent background that paints its shapes over its parent.
    /// </summary>
    public class ShapeContainer : Control
    {
        public ShapeContainer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public List<Shape> Shapes { get; } = new List<Shape>();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (Shape shape in Shapes)
            {
                shape.Draw(e.Graphics);
            }
        }
    }
}
