// Stand-in for Microsoft.VisualBasic.PowerPacks (ShapeContainer, LineShape): a control that holds
// line shapes and draws them on its parent's background.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    public abstract class Shape
    {
        internal ShapeContainer Parent;
        public string Name { get; set; }
        protected void Invalidate() => Parent?.Invalidate();
        internal abstract void Draw(Graphics g);
    }

    public class LineShape : Shape
    {
        int x1, y1, x2, y2;
        public int X1 { get => x1; set { x1 = value; Invalidate(); } }
        public int Y1 { get => y1; set { y1 = value; Invalidate(); } }
        public int X2 { get => x2; set { x2 = value; Invalidate(); } }
        public int Y2 { get => y2; set { y2 = value; Invalidate(); } }

        /// <summary>
        /// Always drawn with a one-pixel black pen, where the PowerPacks LineShape takes its colour
        /// and width from its BorderColor and BorderWidth.
        /// </summary>
        internal override void Draw(Graphics g) => g.DrawLine(Pens.Black, x1, y1, x2, y2);
    }

    public class ShapeCollection
    {
        readonly ShapeContainer owner;
        readonly List<Shape> list = new List<Shape>();
        internal ShapeCollection(ShapeContainer owner) { this.owner = owner; }
        internal IEnumerable<Shape> All => list;

        public void AddRange(Shape[] shapes)
        {
            foreach (var s in shapes) { s.Parent = owner; list.Add(s); }
            owner.Invalidate();
        }
    }

    public class ShapeContainer : Control
    {
        public ShapeContainer()
        {
            Shapes = new ShapeCollection(this);
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.ResizeRedraw, true);
            BackColor = Color.Transparent;
        }

        public ShapeCollection Shapes { get; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (var s in Shapes.All) s.Draw(e.Graphics);
        }
    }
}
