// Stand-in for devDept.Geometry (part of the Eyeshot CAD control, not served by any registry):
// points, vectors, planes, rotations and 4x4 transformations, with only the members the program
// and the stand-in's own drawing use.
using System;

namespace devDept.Geometry
{
    public class Point2D
    {
        public Point2D(double x, double y)
        {
            this.X = x;
            this.Y = y;
        }

        public double X { get; set; }

        public double Y { get; set; }
    }

    public class Point3D
    {
        public Point3D()
        {
        }

        public Point3D(double x, double y, double z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        public double X { get; set; }

        public double Y { get; set; }

        public double Z { get; set; }

        public static Vector3D operator -(Point3D a, Point3D b)
        {
            return new Vector3D(a.X - b.X, a.Y - b.Y, a.Z - b.Z);
        }

        public static Point3D operator +(Point3D a, Vector3D v)
        {
            return new Point3D(a.X + v.X, a.Y + v.Y, a.Z + v.Z);
        }

        public override string ToString()
        {
            return string.Format("{0:0.###}, {1:0.###}, {2:0.###}", this.X, this.Y, this.Z);
        }
    }

    public class Vector3D
    {
        public static readonly Vector3D AxisX = new Vector3D(1, 0, 0);
        public static readonly Vector3D AxisY = new Vector3D(0, 1, 0);
        public static readonly Vector3D AxisZ = new Vector3D(0, 0, 1);

        public Vector3D(double x, double y, double z)
        {
            this.X = x;
            this.Y = y;
            this.Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public double Length
        {
            get { return Math.Sqrt(Dot(this, this)); }
        }

        public Vector3D AsNormalized
        {
            get { return this * (1 / this.Length); }
        }

        public static double Dot(Vector3D a, Vector3D b)
        {
            return a.X * b.X + a.Y * b.Y + a.Z * b.Z;
        }

        public static Vector3D Cross(Vector3D a, Vector3D b)
        {
            return new Vector3D(a.Y * b.Z - a.Z * b.Y, a.Z * b.X - a.X * b.Z, a.X * b.Y - a.Y * b.X);
        }

        public static Vector3D operator *(Vector3D v, double f)
        {
            return new Vector3D(v.X * f, v.Y * f, v.Z * f);
        }

        public static Vector3D operator +(Vector3D a, Vector3D b)
        {
            return new Vector3D(a.X + b.X, a.Y + b.Y, a.Z + b.Z);
        }
    }

    /// <summary>
    /// A plane with an origin and three unit axes; AxisZ is its normal.
    /// </summary>
    public class Plane
    {
        public Plane(Point3D origin, Vector3D normal)
        {
            Vector3D z = normal.AsNormalized;
            Vector3D x = Vector3D.Cross(Math.Abs(z.Z) < 0.9 ? Vector3D.AxisZ : Vector3D.AxisY, z).AsNormalized;
            this.Origin = origin;
            this.AxisX = x;
            this.AxisY = Vector3D.Cross(z, x);
            this.AxisZ = z;
        }

        /// <summary>
        /// The plane through three points, with its X axis from the first point to the second.
        /// </summary>
        public Plane(Point3D p1, Point3D p2, Point3D p3)
        {
            Vector3D x = (p2 - p1).AsNormalized;
            Vector3D z = Vector3D.Cross(p2 - p1, p3 - p1).AsNormalized;
            this.Origin = p1;
            this.AxisX = x;
            this.AxisY = Vector3D.Cross(z, x);
            this.AxisZ = z;
        }

        public Point3D Origin { get; }

        public Vector3D AxisX { get; }

        public Vector3D AxisY { get; }

        public Vector3D AxisZ { get; }

        public Point3D PointAt(double u, double v)
        {
            return this.Origin + this.AxisX * u + this.AxisY * v;
        }

        public double DistanceTo(Point3D p)
        {
            return Vector3D.Dot(p - this.Origin, this.AxisZ);
        }
    }

    public class Quaternion
    {
        public Quaternion(double x, double y, double z, double w)
        {
            double n = Math.Sqrt(x * x + y * y + z * z + w * w);
            this.X = x / n;
            this.Y = y / n;
            this.Z = z / n;
            this.W = w / n;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }

        public double W { get; }

        /// <summary>
        /// The rotation that turns the world axes into the given right-handed unit axes.
        /// </summary>
        public static Quaternion FromAxes(Vector3D x, Vector3D y, Vector3D z)
        {
            double trace = x.X + y.Y + z.Z;
            if (trace > 0)
            {
                double s = Math.Sqrt(trace + 1) * 2;
                return new Quaternion((y.Z - z.Y) / s, (z.X - x.Z) / s, (x.Y - y.X) / s, s / 4);
            }
            if (x.X > y.Y && x.X > z.Z)
            {
                double s = Math.Sqrt(1 + x.X - y.Y - z.Z) * 2;
                return new Quaternion(s / 4, (y.X + x.Y) / s, (z.X + x.Z) / s, (y.Z - z.Y) / s);
            }
            if (y.Y > z.Z)
            {
                double s = Math.Sqrt(1 + y.Y - x.X - z.Z) * 2;
                return new Quaternion((y.X + x.Y) / s, s / 4, (z.Y + y.Z) / s, (z.X - x.Z) / s);
            }
            double t = Math.Sqrt(1 + z.Z - x.X - y.Y) * 2;
            return new Quaternion((z.X + x.Z) / t, (z.Y + y.Z) / t, t / 4, (x.Y - y.X) / t);
        }

        /// <summary>
        /// Rotates a vector by this rotation.
        /// </summary>
        public Vector3D Rotate(Vector3D v)
        {
            var u = new Vector3D(this.X, this.Y, this.Z);
            Vector3D t = Vector3D.Cross(u, v) * 2;
            return v + t * this.W + Vector3D.Cross(u, t);
        }
    }

    /// <summary>
    /// A 4x4 affine transformation, applied to points as column vectors.
    /// </summary>
    public class Transformation
    {
        private double[,] m = new double[4, 4];

        public Transformation()
        {
            this.Identity();
        }

        public void Identity()
        {
            this.m = new double[4, 4];
            for (int i = 0; i < 4; i++)
            {
                this.m[i, i] = 1;
            }
        }

        public static Transformation Translation(Vector3D v)
        {
            var t = new Transformation();
            t.m[0, 3] = v.X;
            t.m[1, 3] = v.Y;
            t.m[2, 3] = v.Z;
            return t;
        }

        public static Transformation Scaling(double factor)
        {
            var t = new Transformation();
            for (int i = 0; i < 3; i++)
            {
                t.m[i, i] = factor;
            }
            return t;
        }

        /// <summary>
        /// A rotation by an angle in radians about an axis through the origin.
        /// </summary>
        public static Transformation Rotation(double angle, Vector3D axis)
        {
            Vector3D a = axis.AsNormalized;
            double c = Math.Cos(angle), s = Math.Sin(angle), k = 1 - c;
            var t = new Transformation();
            t.m[0, 0] = c + a.X * a.X * k;
            t.m[0, 1] = a.X * a.Y * k - a.Z * s;
            t.m[0, 2] = a.X * a.Z * k + a.Y * s;
            t.m[1, 0] = a.Y * a.X * k + a.Z * s;
            t.m[1, 1] = c + a.Y * a.Y * k;
            t.m[1, 2] = a.Y * a.Z * k - a.X * s;
            t.m[2, 0] = a.Z * a.X * k - a.Y * s;
            t.m[2, 1] = a.Z * a.Y * k + a.X * s;
            t.m[2, 2] = c + a.Z * a.Z * k;
            return t;
        }

        public Point3D Transform(Point3D p)
        {
            return new Point3D(
                this.m[0, 0] * p.X + this.m[0, 1] * p.Y + this.m[0, 2] * p.Z + this.m[0, 3],
                this.m[1, 0] * p.X + this.m[1, 1] * p.Y + this.m[1, 2] * p.Z + this.m[1, 3],
                this.m[2, 0] * p.X + this.m[2, 1] * p.Y + this.m[2, 2] * p.Z + this.m[2, 3]);
        }

        public Vector3D Transform(Vector3D v)
        {
            return new Vector3D(
                this.m[0, 0] * v.X + this.m[0, 1] * v.Y + this.m[0, 2] * v.Z,
                this.m[1, 0] * v.X + this.m[1, 1] * v.Y + this.m[1, 2] * v.Z,
                this.m[2, 0] * v.X + this.m[2, 1] * v.Y + this.m[2, 2] * v.Z);
        }

        /// <summary>
        /// The transformation that applies b first, then a.
        /// </summary>
        public static Transformation operator *(Transformation a, Transformation b)
        {
            var t = new Transformation();
            for (int i = 0; i < 4; i++)
            {
                for (int j = 0; j < 4; j++)
                {
                    double sum = 0;
                    for (int k = 0; k < 4; k++)
                    {
                        sum += a.m[i, k] * b.m[k, j];
                    }
                    t.m[i, j] = sum;
                }
            }
            return t;
        }
    }
}
