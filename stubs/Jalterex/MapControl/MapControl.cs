// Stand-in for the maker's Jalterex.MapControl library (not the real one, which is not available): no map
// tiles and no editing on the map. It draws the shapes it is given as outlines on a blank background, with a
// plain linear projection of the shapes' bounding box onto the control, and reports OnMapLoaded once its
// handle exists. Shapes are never changed or removed on the map here, so ShapeUpdated, ShapesUpdated and
// ShapesRemoved are not raised.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Jalterex.MapControl.MapControlEventArgs;
using Jalterex.MapControl.Shapes;

namespace Jalterex.MapControl.MapControl
{
    public class MapControl : Control
    {
        private const double MetresPerDegree = 111320;

        private readonly List<Shape> _shapes = new List<Shape>();
        private RectangleF _view = RectangleF.Empty;

        public MapControl()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
            BackColor = Color.White;
        }

        public event EventHandler<EventArgs> OnMapLoaded;
        public event EventHandler<ShapeUpdatedEventArgs> ShapeUpdated;
        public event EventHandler<ShapesUpdatedEventArgs> ShapesUpdated;
        public event EventHandler<ShapesRemovedEventArgs> ShapesRemoved;

        public void RemoveShapes()
        {
            _shapes.Clear();
            Invalidate();
        }

        /// <summary>
        /// Adds the shapes; with zoom, or before anything was shown, the view is fitted to them.
        /// </summary>
        public void DrawShapes(IList<Shape> shapes, bool zoom)
        {
            _shapes.AddRange(shapes);
            if ((zoom || _view.IsEmpty) && _shapes.Count > 0)
            {
                var bounds = _shapes.Select(ShapeBounds).Aggregate(RectangleF.Union);
                var margin = Math.Max(Math.Max(bounds.Width, bounds.Height) * 0.1f, 0.001f);
                bounds.Inflate(margin, margin);
                _view = bounds;
            }
            Invalidate();
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            OnMapLoaded?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_view.IsEmpty)
                return;

            var scale = Math.Min(ClientSize.Width / _view.Width, ClientSize.Height / _view.Height);
            using (var pen = new Pen(Color.Blue, 1))
            using (var activePen = new Pen(Color.Red, 2))
            {
                foreach (var shape in _shapes)
                {
                    var b = ShapeBounds(shape);
                    // Latitude grows upwards, so the top of the box is its largest Y.
                    var x = ClientSize.Width / 2f + (b.Left - (_view.Left + _view.Width / 2)) * scale;
                    var y = ClientSize.Height / 2f - (b.Bottom - (_view.Top + _view.Height / 2)) * scale;
                    var box = new RectangleF(x, y, b.Width * scale, b.Height * scale);
                    var p = shape.Active ? activePen : pen;
                    if (shape.ShapeType == ShapeType.Circle)
                        e.Graphics.DrawEllipse(p, box);
                    else
                        e.Graphics.DrawRectangle(p, box.X, box.Y, box.Width, box.Height);
                }
            }
        }

        // Bounding box in degrees (X longitude, Y latitude); a circle's radius in metres is turned
        // into degrees, with longitude degrees narrowing towards the poles.
        private static RectangleF ShapeBounds(Shape shape)
        {
            var circle = shape as Circle;
            if (circle != null)
            {
                var dy = circle.Radius / MetresPerDegree;
                var dx = dy / Math.Max(Math.Cos(circle.Y * Math.PI / 180), 0.01);
                return RectangleF.FromLTRB((float)(circle.X - dx), (float)(circle.Y - dy), (float)(circle.X + dx), (float)(circle.Y + dy));
            }
            var r = (Shapes.Rectangle)shape;
            return RectangleF.FromLTRB((float)Math.Min(r.X1, r.X2), (float)Math.Min(r.Y1, r.Y2), (float)Math.Max(r.X1, r.X2), (float)Math.Max(r.Y1, r.Y2));
        }
    }
}
