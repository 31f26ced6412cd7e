// Stand-in for the Eyeshot CAD viewport control (a renderer and CAD system, not rebuilt here). It
// keeps the values it is given, raises its events, draws the visible entities plainly in one
// parallel projection of the current camera, and maps the mouse back through that same
// projection, so that picking, snapping and measuring run on the real geometry.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>
    /// A piece of work that StartWork runs in the background.
    /// </summary>
    public abstract class WorkUnit
    {
        public abstract void DoWork();
    }

    public class WorkCompletedEventArgs : EventArgs
    {
        public WorkCompletedEventArgs(WorkUnit workUnit)
        {
            this.WorkUnit = workUnit;
        }

        public WorkUnit WorkUnit { get; }
    }

    public class ViewportLayout : UserControl, ISupportInitialize
    {
        private const int PickTolerance = 5;
        private Point3D dragStart;
        private Transformation dragStartTransformation;

        public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);

        public delegate void BoundingBoxChangedHandler(object sender);

        public delegate void WorkCompletedEventHandler(object sender, WorkCompletedEventArgs e);

        public delegate void CameraMoveEventHandler(object sender, CameraMoveEventArgs e);

        public class SelectionChangedEventArgs : EventArgs
        {
        }

        public class CameraMoveEventArgs : EventArgs
        {
        }

        /// <summary>
        /// An entity under the cursor, with the block references that hold it, the outermost first
        /// when popped.
        /// </summary>
        public class SelectedItem
        {
            public SelectedItem(Entity item, Stack<BlockReference> parents)
            {
                this.Item = item;
                this.Parents = parents;
            }

            public Entity Item { get; }

            public Stack<BlockReference> Parents { get; }

            public void Select(ViewportLayout viewportLayout, bool select)
            {
                this.Item.Selected = select;
                viewportLayout.OnSelectionChanged();
            }
        }

        public ViewportLayout()
        {
            this.DoubleBuffered = true;
            this.BackColor = Color.WhiteSmoke;
            this.Entities = new EntityList(this);
            this.TempEntities = new List<Entity>();
            this.Labels = new LabelList(this);
            this.Layers = new LayerKeyedCollection();
            this.Layers.Add("0", Color.Black);
            this.Blocks = new BlockKeyedCollection();
            this.Viewports = new List<Viewport>();
            this.BoundingBox = new BoundingBox();
            this.ClippingPlane1 = new ClippingPlane(this);
            this.ObjectManipulator = new ObjectManipulator();
            this.Flat = new DisplaySettings();
            this.Shaded = new DisplaySettings();
            this.Light1 = new LightSettings();
            this.Light2 = new LightSettings();
            this.Light3 = new LightSettings();
            this.ShowLabels = true;
            this.Units = linearUnitsType.Millimeters;
        }

        public event SelectionChangedEventHandler SelectionChanged;

        public event BoundingBoxChangedHandler BoundingBoxChanged;

        public event WorkCompletedEventHandler WorkCompleted;

        public event CameraMoveEventHandler CameraMoveEnd;

        public EntityList Entities { get; }

        /// <summary>
        /// Entities that are drawn but neither listed nor picked, such as markers.
        /// </summary>
        public List<Entity> TempEntities { get; }

        public LabelList Labels { get; }

        public LayerKeyedCollection Layers { get; }

        public BlockKeyedCollection Blocks { get; }

        public List<Viewport> Viewports { get; }

        public Camera Camera
        {
            get { return this.Viewports[0].Camera; }
        }

        public Grid Grid
        {
            get { return this.Viewports[0].Grid; }
        }

        public Grid[] Grids
        {
            get { return this.Viewports[0].Grids; }
        }

        public OriginSymbol OriginSymbol
        {
            get { return this.Viewports[0].OriginSymbol; }
        }

        public BoundingBox BoundingBox { get; }

        public ClippingPlane ClippingPlane1 { get; }

        public ObjectManipulator ObjectManipulator { get; }

        public displayType DisplayMode { get; set; }

        public DisplaySettings Flat { get; }

        public DisplaySettings Shaded { get; }

        public bool AntiAliasing { get; set; }

        public antialiasingSamplesNumberType AntiAliasingSamples { get; set; }

        public LightSettings Light1 { get; }

        public LightSettings Light2 { get; }

        public LightSettings Light3 { get; }

        public Color AmbientLight { get; set; }

        public Color DefaultColor { get; set; }

        public ProgressBar ProgressBar { get; set; }

        public bool AnimateCamera { get; set; }

        public bool ShowLabels { get; set; }

        public bool ShowVertices { get; set; }

        public bool ShowNormals { get; set; }

        public linearUnitsType Units { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public void Clear()
        {
            this.Blocks.Clear();
            this.Labels.Clear();
            this.Entities.Clear();
        }

        internal void OnBoundingBoxChanged()
        {
            this.BoundingBoxChanged?.Invoke(this);
            this.Invalidate();
        }

        internal void OnSelectionChanged()
        {
            this.SelectionChanged?.Invoke(this, new SelectionChangedEventArgs());
        }

        /// <summary>
        /// Runs the unit's work on a background thread and raises WorkCompleted on the thread that
        /// started it.
        /// </summary>
        public void StartWork(WorkUnit workUnit)
        {
            // A unit that throws raises no event in this stub: only the message of its inner
            // exception goes to the error console, and WorkCompleted is not raised. Eyeshot raises
            // its WorkFailed event for such a unit.
            SynchronizationContext context = SynchronizationContext.Current ?? new SynchronizationContext();
            Task.Run(() => workUnit.DoWork()).ContinueWith(task =>
            {
                if (task.Exception is null)
                {
                    context.Post(state => this.WorkCompleted?.Invoke(this, new WorkCompletedEventArgs(workUnit)), null);
                }
                else
                {
                    Console.Error.WriteLine(task.Exception.InnerException.Message);
                }
            });
        }

        public void UnselectAll()
        {
            foreach (Entity entity in this.Entities.Concat(this.Blocks.SelectMany(b => b.Entities)))
            {
                entity.Selected = false;
            }
            this.OnSelectionChanged();
        }

        /// <summary>
        /// The body is empty in this stub, so the camera keeps its clipping distances; Eyeshot
        /// recomputes the camera's near and far planes from the scene extents here.
        /// </summary>
        public void AdjustNearAndFarPlanes()
        {
        }

        /// <summary>
        /// The animate argument is ignored in this stub, and AnimateCamera is not read: the camera
        /// jumps straight to the new rotation, where Eyeshot can animate the move.
        /// </summary>
        public void SetView(viewType view, bool zoomFit, bool animate)
        {
            Vector3D back;
            switch (view)
            {
                case viewType.Front: back = new Vector3D(0, -1, 0); break;
                case viewType.Rear: back = new Vector3D(0, 1, 0); break;
                case viewType.Left: back = new Vector3D(-1, 0, 0); break;
                case viewType.Right: back = new Vector3D(1, 0, 0); break;
                case viewType.Top: back = new Vector3D(0, 0, 1); break;
                default: back = new Vector3D(1, -1, 1).AsNormalized; break;
            }
            Vector3D right = view == viewType.Top ? Vector3D.AxisX : Vector3D.Cross(Vector3D.AxisZ, back).AsNormalized;
            this.Camera.Rotation = Quaternion.FromAxes(right, Vector3D.Cross(back, right), back);
            if (zoomFit)
            {
                this.ZoomFit();
            }
            else
            {
                this.OnCameraMoveEnd();
            }
        }

        internal void OnCameraMoveEnd()
        {
            this.CameraMoveEnd?.Invoke(this, new CameraMoveEventArgs());
            this.Invalidate();
        }

        public void ZoomFit()
        {
            Point3D min, max;
            if (!this.GetExtents(out min, out max))
            {
                return;
            }
            Camera camera = this.Camera;
            camera.Target = min + (max - min) * 0.5;
            double width = 0, height = 0;
            foreach (Point3D corner in Corners(min, max))
            {
                Vector3D v = corner - camera.Target;
                width = Math.Max(width, Math.Abs(Vector3D.Dot(v, camera.Rotation.Rotate(Vector3D.AxisX))));
                height = Math.Max(height, Math.Abs(Vector3D.Dot(v, camera.Rotation.Rotate(Vector3D.AxisY))));
            }
            Size size = this.ClientSize;
            camera.Scale = 0.8 * Math.Min(size.Width / 2.0 / Math.Max(width, 1e-9), size.Height / 2.0 / Math.Max(height, 1e-9));
            this.OnCameraMoveEnd();
        }

        /// <summary>
        /// The screen position of a scene point.
        /// </summary>
        public PointF WorldToScreen(Point3D point)
        {
            Camera camera = this.Camera;
            Vector3D v = point - camera.Target;
            return new PointF(
                (float)(this.ClientSize.Width / 2.0 + Vector3D.Dot(v, camera.Rotation.Rotate(Vector3D.AxisX)) * camera.Scale),
                (float)(this.ClientSize.Height / 2.0 - Vector3D.Dot(v, camera.Rotation.Rotate(Vector3D.AxisY)) * camera.Scale));
        }

        /// <summary>
        /// The point of a plane under a screen position; false when the view runs along the plane.
        /// </summary>
        public bool ScreenToPlane(Point mousePosition, Plane plane, out Point3D point)
        {
            Camera camera = this.Camera;
            Vector3D direction = camera.Rotation.Rotate(Vector3D.AxisZ) * -1;
            Point3D origin = camera.Target
                + camera.Rotation.Rotate(Vector3D.AxisX) * ((mousePosition.X - this.ClientSize.Width / 2.0) / camera.Scale)
                + camera.Rotation.Rotate(Vector3D.AxisY) * ((this.ClientSize.Height / 2.0 - mousePosition.Y) / camera.Scale);
            double denominator = Vector3D.Dot(direction, plane.AxisZ);
            point = null;
            if (Math.Abs(denominator) < 1e-12)
            {
                return false;
            }
            point = origin + direction * (Vector3D.Dot(plane.Origin - origin, plane.AxisZ) / denominator);
            return true;
        }

        private double Depth(Point3D point)
        {
            return -Vector3D.Dot(point - this.Camera.Target, this.Camera.Rotation.Rotate(Vector3D.AxisZ));
        }

        public bool IsShown(Entity entity)
        {
            return entity.Visible && (!this.Layers.Contains(entity.LayerName) || this.Layers[entity.LayerName].Visible);
        }

        internal Shapes Collect(Entity entity, Transformation transformation)
        {
            var shapes = new Shapes();
            if (this.ObjectManipulator.Visible && this.ObjectManipulator.Entities.Contains(entity))
            {
                transformation = this.ObjectManipulator.Transformation * transformation;
            }
            entity.Collect(this, transformation, shapes);
            return shapes;
        }

        internal bool GetExtents(out Point3D min, out Point3D max)
        {
            List<Point3D> points = this.Entities.Where(this.IsShown)
                .Select(e => this.Collect(e, new Transformation()))
                .SelectMany(s => s.Wires.SelectMany(w => w).Concat(s.Points)).ToList();
            min = max = null;
            if (points.Count == 0)
            {
                return false;
            }
            min = new Point3D(points.Min(p => p.X), points.Min(p => p.Y), points.Min(p => p.Z));
            max = new Point3D(points.Max(p => p.X), points.Max(p => p.Y), points.Max(p => p.Z));
            return true;
        }

        private static IEnumerable<Point3D> Corners(Point3D min, Point3D max)
        {
            for (int i = 0; i < 8; i++)
            {
                yield return new Point3D((i & 1) == 0 ? min.X : max.X, (i & 2) == 0 ? min.Y : max.Y, (i & 4) == 0 ? min.Z : max.Z);
            }
        }

        /// <summary>
        /// The entities that a pick can reach: the top level, or the block entered with
        /// Entities.SetCurrent, with the transformation that places it.
        /// </summary>
        private IEnumerable<Entity> PickableEntities(out Transformation transformation)
        {
            transformation = new Transformation();
            if (this.Entities.Parents.Count == 0)
            {
                return this.Entities;
            }
            foreach (BlockReference parent in this.Entities.Parents.Reverse())
            {
                transformation = transformation * parent.Transformation;
            }
            string blockName = this.Entities.Parents.Peek().BlockName;
            return this.Blocks.Contains(blockName) ? this.Blocks[blockName].Entities : new List<Entity>();
        }

        /// <summary>
        /// Distance in pixels from the cursor to the entity's drawing, and the depth there.
        /// </summary>
        private Tuple<double, double> HitTest(Shapes shapes, Point mouse)
        {
            double best = double.MaxValue, depth = double.MaxValue;
            foreach (Point3D[] t in shapes.Triangles)
            {
                PointF a = this.WorldToScreen(t[0]), b = this.WorldToScreen(t[1]), c = this.WorldToScreen(t[2]);
                double d = (b.Y - c.Y) * (a.X - c.X) + (c.X - b.X) * (a.Y - c.Y);
                if (Math.Abs(d) < 1e-9)
                {
                    continue;
                }
                double u = ((b.Y - c.Y) * (mouse.X - c.X) + (c.X - b.X) * (mouse.Y - c.Y)) / d;
                double v = ((c.Y - a.Y) * (mouse.X - c.X) + (a.X - c.X) * (mouse.Y - c.Y)) / d;
                if (u >= 0 && v >= 0 && u + v <= 1)
                {
                    best = 0;
                    depth = Math.Min(depth, u * this.Depth(t[0]) + v * this.Depth(t[1]) + (1 - u - v) * this.Depth(t[2]));
                }
            }
            foreach (Point3D[] wire in shapes.Wires)
            {
                for (int i = 1; i < wire.Length; i++)
                {
                    PointF a = this.WorldToScreen(wire[i - 1]), b = this.WorldToScreen(wire[i]);
                    double dx = b.X - a.X, dy = b.Y - a.Y, length = dx * dx + dy * dy;
                    double f = length < 1e-9 ? 0 : Math.Max(0, Math.Min(1, ((mouse.X - a.X) * dx + (mouse.Y - a.Y) * dy) / length));
                    double distance = Math.Sqrt(Math.Pow(a.X + f * dx - mouse.X, 2) + Math.Pow(a.Y + f * dy - mouse.Y, 2));
                    if (distance < best)
                    {
                        best = distance;
                        depth = this.Depth(wire[i - 1]) * (1 - f) + this.Depth(wire[i]) * f;
                    }
                }
            }
            foreach (Point3D p in shapes.Points)
            {
                PointF s = this.WorldToScreen(p);
                double distance = Math.Sqrt(Math.Pow(s.X - mouse.X, 2) + Math.Pow(s.Y - mouse.Y, 2));
                if (distance < best)
                {
                    best = distance;
                    depth = this.Depth(p);
                }
            }
            return Tuple.Create(best, depth);
        }

        /// <summary>
        /// The shown entity under the cursor, the nearest to the viewer where several are; null
        /// where there is none.
        /// </summary>
        public SelectedItem GetItemUnderMouseCursor(Point mousePosition, bool firstOnly)
        {
            Transformation transformation;
            Entity found = null;
            var best = Tuple.Create((double)PickTolerance, double.MaxValue);
            foreach (Entity entity in this.PickableEntities(out transformation).Where(this.IsShown))
            {
                Tuple<double, double> hit = this.HitTest(this.Collect(entity, transformation), mousePosition);
                if (hit.Item1 < best.Item1 || (hit.Item1 == best.Item1 && hit.Item1 <= PickTolerance && hit.Item2 < best.Item2))
                {
                    best = hit;
                    found = entity;
                }
            }
            return found is null ? null : new SelectedItem(found, new Stack<BlockReference>(this.Entities.Parents.Reverse()));
        }

        /// <summary>
        /// The corners of the nearest triangle under the cursor, in scene coordinates; null where
        /// there is none.
        /// </summary>
        public Point3D[] GetTriangleUnderMouseCursor(Point mousePosition)
        {
            Transformation transformation;
            Point3D[] found = null;
            double nearest = double.MaxValue;
            foreach (Entity entity in this.PickableEntities(out transformation).Where(this.IsShown))
            {
                foreach (Point3D[] triangle in this.Collect(entity, transformation).Triangles)
                {
                    var shapes = new Shapes();
                    shapes.Triangles.Add(triangle);
                    Tuple<double, double> hit = this.HitTest(shapes, mousePosition);
                    if (hit.Item1 == 0 && hit.Item2 < nearest)
                    {
                        nearest = hit.Item2;
                        found = triangle;
                    }
                }
            }
            return found;
        }

        public void WriteToFileRaster(int scale, string fileName, ImageFormat format)
        {
            using (var bitmap = new Bitmap(Math.Max(1, this.ClientSize.Width * scale), Math.Max(1, this.ClientSize.Height * scale)))
            {
                using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bitmap))
                {
                    g.ScaleTransform(scale, scale);
                    this.Draw(g);
                }
                try
                {
                    bitmap.Save(fileName, format);
                }
                catch (Exception)
                {
                    // GDI+ here has no encoder for metafiles: the picture is written as PNG.
                    bitmap.Save(fileName, ImageFormat.Png);
                }
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            this.Draw(e.Graphics);
        }

        /// <summary>
        /// The manipulator in this stub has no handles. Any left drag while it is visible moves the
        /// manipulated entities in the plane through the camera target facing the viewer, and the
        /// move is applied on top of the transformation held at mouse down. Eyeshot's manipulator
        /// instead translates, rotates or scales according to the handle that is dragged.
        /// </summary>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (this.ObjectManipulator.Visible && e.Button == MouseButtons.Left)
            {
                this.ScreenToPlane(e.Location, new Plane(this.Camera.Target, this.Camera.Rotation.Rotate(Vector3D.AxisZ)), out this.dragStart);
                this.dragStartTransformation = this.ObjectManipulator.Transformation;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            Point3D point;
            if (this.ObjectManipulator.Visible && e.Button == MouseButtons.Left && this.dragStart != null
                && this.ScreenToPlane(e.Location, new Plane(this.Camera.Target, this.Camera.Rotation.Rotate(Vector3D.AxisZ)), out point))
            {
                this.ObjectManipulator.Transformation = Transformation.Translation(point - this.dragStart) * this.dragStartTransformation;
                this.Invalidate();
            }
            base.OnMouseMove(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            this.dragStart = null;
            base.OnMouseUp(e);
        }

        /// <summary>
        /// Triangles are never filled in this stub, and DisplayMode, the lights, AmbientLight and
        /// AntiAliasing are not read, so a mesh shows only the wires and points its shapes carry.
        /// Eyeshot renders meshes shaded according to DisplayMode.
        /// </summary>
        private void Draw(System.Drawing.Graphics g)
        {
            g.Clear(this.BackColor);
            if (this.Viewports.Count == 0)
            {
                return;
            }
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            Point3D min, max;
            bool hasExtents = this.GetExtents(out min, out max);
            foreach (Grid grid in this.Grids.Where(gr => gr.Visible && gr.Step > 0))
            {
                this.DrawGrid(g, grid, hasExtents ? Corners(min, max) : null);
            }
            foreach (Entity entity in this.Entities.Where(this.IsShown).Concat(this.TempEntities.Where(e => e.Visible)))
            {
                Color color = entity.Selected ? Color.FromArgb(entity.Color.A, Color.OrangeRed) : entity.Color;
                Shapes shapes = this.Collect(entity, new Transformation());
                using (var pen = new Pen(color, entity.Selected ? 2 : 1))
                using (var brush = new SolidBrush(color))
                {
                    foreach (Point3D[] wire in shapes.Wires)
                    {
                        for (int i = 1; i < wire.Length; i++)
                        {
                            if (!this.IsClipped(wire[i - 1]) || !this.IsClipped(wire[i]))
                            {
                                g.DrawLine(pen, this.WorldToScreen(wire[i - 1]), this.WorldToScreen(wire[i]));
                            }
                        }
                    }
                    IEnumerable<Point3D> dots = this.ShowVertices ? shapes.Points.Concat(shapes.Wires.SelectMany(w => w)) : shapes.Points;
                    foreach (PointF p in dots.Where(p => !this.IsClipped(p)).Select(this.WorldToScreen))
                    {
                        g.FillRectangle(brush, p.X - 2, p.Y - 2, 5, 5);
                    }
                }
            }
            if (this.BoundingBox.Visible && hasExtents)
            {
                Point3D[] c = Corners(min, max).ToArray();
                for (int i = 0; i < 8; i++)
                {
                    for (int bit = 1; bit < 8; bit <<= 1)
                    {
                        if ((i & bit) == 0)
                        {
                            g.DrawLine(Pens.Gray, this.WorldToScreen(c[i]), this.WorldToScreen(c[i | bit]));
                        }
                    }
                }
            }
            if (this.OriginSymbol.Visible)
            {
                PointF o = this.WorldToScreen(new Point3D());
                Color[] colors = { Color.Red, Color.Green, Color.Blue };
                Vector3D[] axes = { Vector3D.AxisX, Vector3D.AxisY, Vector3D.AxisZ };
                for (int i = 0; i < 3; i++)
                {
                    PointF end = this.WorldToScreen(new Point3D() + axes[i] * (40 / this.Camera.Scale));
                    using (var pen = new Pen(colors[i], 2))
                    {
                        g.DrawLine(pen, o, end);
                    }
                }
            }
            if (this.ShowLabels)
            {
                foreach (LeaderAndText label in this.Labels.OfType<LeaderAndText>())
                {
                    using (var brush = new SolidBrush(label.Selected ? Color.OrangeRed : label.Color))
                    {
                        g.DrawString(label.Text, label.Font, brush, this.WorldToScreen(label.AnchorPoint));
                    }
                }
            }
        }

        private bool IsClipped(Point3D point)
        {
            return this.ClippingPlane1.Active && this.ClippingPlane1.Plane.DistanceTo(point) > 0;
        }

        private void DrawGrid(System.Drawing.Graphics g, Grid grid, IEnumerable<Point3D> extents)
        {
            double minU = grid.Min.X, minV = grid.Min.Y, maxU = grid.Max.X, maxV = grid.Max.Y;
            if (grid.AutoSize && extents != null)
            {
                List<Vector3D> offsets = extents.Select(p => p - grid.Plane.Origin).ToList();
                minU = Math.Floor(offsets.Min(v => Vector3D.Dot(v, grid.Plane.AxisX)) / grid.Step) * grid.Step;
                maxU = Math.Ceiling(offsets.Max(v => Vector3D.Dot(v, grid.Plane.AxisX)) / grid.Step) * grid.Step;
                minV = Math.Floor(offsets.Min(v => Vector3D.Dot(v, grid.Plane.AxisY)) / grid.Step) * grid.Step;
                maxV = Math.Ceiling(offsets.Max(v => Vector3D.Dot(v, grid.Plane.AxisY)) / grid.Step) * grid.Step;
            }
            for (double u = minU; u <= maxU + 1e-9 && (u - minU) / grid.Step < 500; u += grid.Step)
            {
                g.DrawLine(Pens.LightGray, this.WorldToScreen(grid.Plane.PointAt(u, minV)), this.WorldToScreen(grid.Plane.PointAt(u, maxV)));
            }
            for (double v = minV; v <= maxV + 1e-9 && (v - minV) / grid.Step < 500; v += grid.Step)
            {
                g.DrawLine(Pens.LightGray, this.WorldToScreen(grid.Plane.PointAt(minU, v)), this.WorldToScreen(grid.Plane.PointAt(maxU, v)));
            }
        }
    }
}
