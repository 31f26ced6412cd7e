// Stand-in for devDept.Eyeshot.Entities (part of the Eyeshot CAD control, not served by any
// registry): the entities that the readers make, with their real geometry, so that the plain
// drawing, picking, snapping and measuring work on it.
using System;
using System.Collections.Generic;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// World-space wires, triangles and points of entities, as the drawing and picking use them.
    /// </summary>
    internal class Shapes
    {
        public readonly List<Point3D[]> Wires = new List<Point3D[]>();
        public readonly List<Point3D[]> Triangles = new List<Point3D[]>();
        public readonly List<Point3D> Points = new List<Point3D>();
    }

    public abstract class Entity
    {
        protected Entity()
        {
            this.Visible = true;
            this.Color = Color.Black;
            this.LayerName = "0";
        }

        public bool Selected { get; set; }

        public bool Visible { get; set; }

        public Color Color { get; set; }

        public string LayerName { get; set; }

        public abstract void TransformBy(Transformation transformation);

        internal abstract void Collect(ViewportLayout layout, Transformation transformation, Shapes shapes);
    }

    public class IndexTriangle
    {
        public IndexTriangle(int v1, int v2, int v3)
        {
            this.V1 = v1;
            this.V2 = v2;
            this.V3 = v3;
        }

        public int V1 { get; }

        public int V2 { get; }

        public int V3 { get; }
    }

    public class Mesh : Entity
    {
        public Mesh(Point3D[] vertices, IndexTriangle[] triangles)
        {
            this.Vertices = vertices;
            this.Triangles = triangles;
        }

        public Point3D[] Vertices { get; }

        public IndexTriangle[] Triangles { get; }

        public override void TransformBy(Transformation transformation)
        {
            for (int i = 0; i < this.Vertices.Length; i++)
            {
                this.Vertices[i] = transformation.Transform(this.Vertices[i]);
            }
        }

        internal override void Collect(ViewportLayout layout, Transformation transformation, Shapes shapes)
        {
            foreach (IndexTriangle t in this.Triangles)
            {
                Point3D a = transformation.Transform(this.Vertices[t.V1]);
                Point3D b = transformation.Transform(this.Vertices[t.V2]);
                Point3D c = transformation.Transform(this.Vertices[t.V3]);
                shapes.Triangles.Add(new[] { a, b, c });
                shapes.Wires.Add(new[] { a, b, c, a });
            }
        }
    }

    public class Line : Entity
    {
        public Line(Point3D start, Point3D end)
        {
            this.StartPoint = start;
            this.EndPoint = end;
        }

        public Point3D StartPoint { get; private set; }

        public Point3D EndPoint { get; private set; }

        public Point3D MidPoint
        {
            get { return this.StartPoint + (this.EndPoint - this.StartPoint) * 0.5; }
        }

        public override void TransformBy(Transformation transformation)
        {
            this.StartPoint = transformation.Transform(this.StartPoint);
            this.EndPoint = transformation.Transform(this.EndPoint);
        }

        internal override void Collect(ViewportLayout layout, Transformation transformation, Shapes shapes)
        {
            shapes.Wires.Add(new[] { transformation.Transform(this.StartPoint), transformation.Transform(this.EndPoint) });
        }
    }

    public class Circle : Entity
    {
        public Circle(Point3D center, double radius) : this(new Plane(center, Vector3D.AxisZ), radius)
        {
        }

        public Circle(Plane plane, double radius)
        {
            this.Plane = plane;
            this.Radius = radius;
        }

        public Plane Plane { get; private set; }

        public Point3D Center
        {
            get { return this.Plane.Origin; }
        }

        public double Radius { get; private set; }

        /// <summary>
        /// The point at an angle in radians, counted from the plane's X axis.
        /// </summary>
        public Point3D PointAt(double angle)
        {
            return this.Plane.PointAt(this.Radius * Math.Cos(angle), this.Radius * Math.Sin(angle));
        }

        public override void TransformBy(Transformation transformation)
        {
            Point3D o = this.Plane.Origin;
            this.Radius *= transformation.Transform(this.Plane.AxisX).Length;
            this.Plane = new Plane(transformation.Transform(o), transformation.Transform(o + this.Plane.AxisX), transformation.Transform(o + this.Plane.AxisY));
        }

        internal virtual double StartAngle
        {
            get { return 0; }
        }

        internal virtual double Sweep
        {
            get { return 2 * Math.PI; }
        }

        internal override void Collect(ViewportLayout layout, Transformation transformation, Shapes shapes)
        {
            var wire = new Point3D[65];
            for (int i = 0; i < wire.Length; i++)
            {
                wire[i] = transformation.Transform(this.PointAt(this.StartAngle + this.Sweep * i / (wire.Length - 1)));
            }
            shapes.Wires.Add(wire);
        }
    }

    public class Arc : Circle
    {
        /// <summary>
        /// An arc counter-clockwise from the start angle to the end angle, both in radians.
        /// </summary>
        public Arc(Point3D center, double radius, double startAngle, double endAngle) : base(center, radius)
        {
            this.StartAngleRadians = startAngle;
            this.EndAngleRadians = endAngle < startAngle ? endAngle + 2 * Math.PI : endAngle;
        }

        public double StartAngleRadians { get; }

        public double EndAngleRadians { get; }

        public Point3D StartPoint
        {
            get { return this.PointAt(this.StartAngleRadians); }
        }

        public Point3D EndPoint
        {
            get { return this.PointAt(this.EndAngleRadians); }
        }

        public Point3D MidPoint
        {
            get { return this.PointAt((this.StartAngleRadians + this.EndAngleRadians) / 2); }
        }

        internal override double StartAngle
        {
            get { return this.StartAngleRadians; }
        }

        internal override double Sweep
        {
            get { return this.EndAngleRadians - this.StartAngleRadians; }
        }
    }

    /// <summary>
    /// A point entity.
    /// </summary>
    public class PointEntity : Entity
    {
        public PointEntity(Point3D position)
        {
            this.Position = position;
        }

        public Point3D Position { get; set; }

        public override void TransformBy(Transformation transformation)
        {
            this.Position = transformation.Transform(this.Position);
        }

        internal override void Collect(ViewportLayout layout, Transformation transformation, Shapes shapes)
        {
            shapes.Points.Add(transformation.Transform(this.Position));
        }
    }

    /// <summary>
    /// An insertion of a block: the block's entities placed by the reference's transformation.
    /// </summary>
    public class BlockReference : Entity
    {
        public BlockReference(Point3D insertionPoint, string blockName)
        {
            this.BlockName = blockName;
            this.Transformation = Transformation.Translation(insertionPoint - new Point3D());
        }

        public string BlockName { get; }

        public Transformation Transformation { get; private set; }

        public Point3D InsertionPoint
        {
            get { return this.Transformation.Transform(new Point3D()); }
        }

        public override void TransformBy(Transformation transformation)
        {
            this.Transformation = transformation * this.Transformation;
        }

        internal override void Collect(ViewportLayout layout, Transformation transformation, Shapes shapes)
        {
            if (!layout.Blocks.Contains(this.BlockName))
            {
                return;
            }
            foreach (Entity entity in layout.Blocks[this.BlockName].Entities)
            {
                if (entity.Visible)
                {
                    entity.Collect(layout, transformation * this.Transformation, shapes);
                }
            }
        }
    }
}
