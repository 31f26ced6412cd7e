using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace JALSATIA.Action
{
    /// <summary>
    /// The program's viewport: object snap for point picking, transparency by selection, label
    /// picking and the grid settings of its PropertyObject.
    /// </summary>
    public class BRViewportLayout : ViewportLayout
    {
        public enum objectSnapType { End, Mid, Point, Center, Quadrant }

        public enum TranparencyMode { Normal, SelectedDropped, NonSelectedDropped }

        /// <summary>
        /// How near, in pixels, a snap point must lie to the cursor to be taken.
        /// </summary>
        private const int SnapTolerance = 10;

        private readonly HashSet<objectSnapType> activeObjectSnaps = new HashSet<objectSnapType>();

        public PropertyObject prop;

        public bool objectSnapEnabled;

        public TranparencyMode Transparency { get; set; }

        /// <summary>
        /// Marker that follows the snap point under the cursor while an action waits for a click.
        /// </summary>
        public PointEntity LayLinePoint1 { get; private set; }

        /// <summary>
        /// Marker on the last point an action picked.
        /// </summary>
        public PointEntity LayLinePoint2 { get; private set; }

        public void CreateLayLinePoint1()
        {
            this.LayLinePoint1 = new PointEntity(new Point3D()) { Visible = false, Color = Color.Blue };
            this.TempEntities.Add(this.LayLinePoint1);
        }

        public void CreateLayLinePoint2()
        {
            this.LayLinePoint2 = new PointEntity(new Point3D()) { Visible = false, Color = Color.Red };
            this.TempEntities.Add(this.LayLinePoint2);
        }

        public void SetActiveObjectSnap(objectSnapType type, bool active)
        {
            if (active)
            {
                this.activeObjectSnaps.Add(type);
            }
            else
            {
                this.activeObjectSnaps.Remove(type);
            }
        }

        /// <summary>
        /// The point a click picks: the nearest active snap point within SnapTolerance pixels of
        /// the cursor, else the point of the working plane under it; null when the view runs
        /// along the working plane.
        /// </summary>
        public Point3D GetPickPoint(Point mousePosition)
        {
            Point3D best = null;
            double bestDistance = SnapTolerance;
            if (this.objectSnapEnabled)
            {
                foreach (Point3D point in this.SnapPoints(this.Entities, new Transformation()))
                {
                    PointF screen = this.WorldToScreen(point);
                    double distance = Math.Sqrt(Math.Pow(screen.X - mousePosition.X, 2) + Math.Pow(screen.Y - mousePosition.Y, 2));
                    if (distance <= bestDistance)
                    {
                        best = point;
                        bestDistance = distance;
                    }
                }
            }
            Point3D onPlane;
            if (best is null && this.ScreenToPlane(mousePosition, this.Grid.Plane, out onPlane))
            {
                best = onPlane;
            }
            return best;
        }

        private IEnumerable<Point3D> SnapPoints(IEnumerable<Entity> entities, Transformation transformation)
        {
            foreach (Entity entity in entities.Where(this.IsShown))
            {
                var blockReference = entity as BlockReference;
                IEnumerable<Point3D> points = blockReference is null
                    ? this.SnapPoints(entity).Select(transformation.Transform)
                    : this.Blocks.Contains(blockReference.BlockName)
                        ? this.SnapPoints(this.Blocks[blockReference.BlockName].Entities, transformation * blockReference.Transformation)
                        : Enumerable.Empty<Point3D>();
                foreach (Point3D point in points)
                {
                    yield return point;
                }
            }
        }

        /// <summary>
        /// The snap points of one entity for the active snap types. End: ends of lines, arcs and
        /// mesh edges; Mid: their middles; Point: point entities; Center: centres of circles and
        /// arcs; Quadrant: a circle's four quadrant points.
        /// </summary>
        private IEnumerable<Point3D> SnapPoints(Entity entity)
        {
            var points = new List<Point3D>();
            var line = entity as Line;
            var circle = entity as Circle;
            var arc = entity as Arc;
            var mesh = entity as Mesh;
            if (this.activeObjectSnaps.Contains(objectSnapType.End))
            {
                points.AddRange(line is null ? new Point3D[0] : new[] { line.StartPoint, line.EndPoint });
                points.AddRange(arc is null ? new Point3D[0] : new[] { arc.StartPoint, arc.EndPoint });
                points.AddRange(mesh is null ? new Point3D[0] : mesh.Vertices);
            }
            if (this.activeObjectSnaps.Contains(objectSnapType.Mid))
            {
                points.AddRange(line is null ? new Point3D[0] : new[] { line.MidPoint });
                points.AddRange(arc is null ? new Point3D[0] : new[] { arc.MidPoint });
                if (!(mesh is null))
                {
                    foreach (IndexTriangle t in mesh.Triangles)
                    {
                        int[] v = { t.V1, t.V2, t.V3, t.V1 };
                        for (int i = 1; i < v.Length; i++)
                        {
                            points.Add(mesh.Vertices[v[i - 1]] + (mesh.Vertices[v[i]] - mesh.Vertices[v[i - 1]]) * 0.5);
                        }
                    }
                }
            }
            if (this.activeObjectSnaps.Contains(objectSnapType.Point) && entity is PointEntity pointEntity)
            {
                points.Add(pointEntity.Position);
            }
            if (this.activeObjectSnaps.Contains(objectSnapType.Center) && !(circle is null))
            {
                points.Add(circle.Center);
            }
            if (this.activeObjectSnaps.Contains(objectSnapType.Quadrant) && !(circle is null) && arc is null)
            {
                points.AddRange(Enumerable.Range(0, 4).Select(k => circle.PointAt(k * Math.PI / 2)));
            }
            return points;
        }

        public List<Entity> GetAllSelectedEntities()
        {
            return this.Entities.Where(e => e.Selected).ToList();
        }

        /// <summary>
        /// Indices of the labels whose text lies under the cursor; with visibleOnly, none while
        /// labels are hidden.
        /// </summary>
        public List<int> GetAllLabelsUnderMouseCursor(Point mousePosition, bool visibleOnly)
        {
            var indices = new List<int>();
            for (int i = 0; i < this.Labels.Count && (this.ShowLabels || !visibleOnly); i++)
            {
                var label = this.Labels[i] as LeaderAndText;
                if (!(label is null) && new RectangleF(this.WorldToScreen(label.AnchorPoint), TextRenderer.MeasureText(label.Text, label.Font)).Contains(mousePosition))
                {
                    indices.Add(i);
                }
            }
            return indices;
        }

        /// <summary>
        /// Makes entities transparent by the mode: SelectedDropped the selected ones,
        /// NonSelectedDropped the others, Normal none.
        /// </summary>
        public void UpdateTransparency()
        {
            foreach (Entity entity in this.Entities)
            {
                bool transparent = this.Transparency == TranparencyMode.SelectedDropped ? entity.Selected
                    : this.Transparency == TranparencyMode.NonSelectedDropped && !entity.Selected;
                this.TransparentEntity(entity, transparent);
            }
            this.Invalidate();
        }

        public void TransparentEntity(Entity entity, bool transparent)
        {
            entity.Color = Color.FromArgb(transparent ? 60 : 255, entity.Color);
        }

        /// <summary>
        /// Applies the PropertyObject's grid settings to the layout's grids.
        /// </summary>
        public void SyncGrid()
        {
            foreach (Grid grid in this.Grids)
            {
                grid.Step = this.prop.GridStep;
                grid.Min = new Point2D(-this.prop.GridSize / 2, -this.prop.GridSize / 2);
                grid.Max = new Point2D(this.prop.GridSize / 2, this.prop.GridSize / 2);
            }
        }
    }
}
