// Stand-in for the maker's Jalterex.MapControl library (not the real one, which is not available): the
// geozone shapes and the map event arguments. Coordinates are degrees (X longitude, Y latitude); a circle's
// radius is in metres.
using System;
using System.Collections.Generic;

namespace Jalterex.MapControl.Shapes
{
    public enum ShapeType
    {
        Circle,
        Rectangle
    }

    public abstract class Shape
    {
        public ushort Id { get; set; }
        public bool Active { get; set; }
        public abstract ShapeType ShapeType { get; }
    }

    public class Circle : Shape
    {
        public double X { get; set; }
        public double Y { get; set; }
        public double Radius { get; set; }

        public override ShapeType ShapeType
        {
            get { return ShapeType.Circle; }
        }
    }

    public class Rectangle : Shape
    {
        public double X1 { get; set; }
        public double Y1 { get; set; }
        public double X2 { get; set; }
        public double Y2 { get; set; }

        public override ShapeType ShapeType
        {
            get { return ShapeType.Rectangle; }
        }
    }
}

namespace Jalterex.MapControl.MapControlEventArgs
{
    using Jalterex.MapControl.Shapes;

    public class ShapeUpdatedEventArgs : EventArgs
    {
        public ShapeUpdatedEventArgs(Shape shape)
        {
            Shape = shape;
        }

        public Shape Shape { get; private set; }
    }

    public class ShapesUpdatedEventArgs : EventArgs
    {
        public ShapesUpdatedEventArgs(IList<Shape> shapes)
        {
            Shapes = shapes;
        }

        public IList<Shape> Shapes { get; private set; }
    }

    public class ShapesRemovedEventArgs : EventArgs
    {
        public ShapesRemovedEventArgs(ushort[] shapeIdArray)
        {
            ShapeIdArray = shapeIdArray;
        }

        public ushort[] ShapeIdArray { get; private set; }
    }
}
