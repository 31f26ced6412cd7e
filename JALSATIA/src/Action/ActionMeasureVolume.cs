using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using Point = System.Drawing.Point;

namespace JALSATIA.Action
{
    /// <summary>
    /// One click on a closed mesh: a label with the volume it encloses.
    /// </summary>
    public class ActionMeasureVolume : ActionBase
    {
        private Mesh mesh;

        public ActionMeasureVolume(BRViewportLayout viewportLayout) : base(viewportLayout, 1)
        {
        }

        protected override bool OnPick(Point mousePosition)
        {
            this.mesh = this.viewportLayout.GetItemUnderMouseCursor(mousePosition, true)?.Item as Mesh;
            return !(this.mesh is null) && base.OnPick(mousePosition);
        }

        /// <summary>
        /// Sums the signed volumes of the tetrahedra between the origin and each triangle.
        /// </summary>
        public override void Run()
        {
            double volume = 0;
            Point3D origin = new Point3D();
            foreach (IndexTriangle t in this.mesh.Triangles)
            {
                volume += Vector3D.Dot(this.mesh.Vertices[t.V1] - origin, Vector3D.Cross(this.mesh.Vertices[t.V2] - origin, this.mesh.Vertices[t.V3] - origin)) / 6;
            }
            this.AddLabel(this.points[0], string.Format("Volume: {0:0.###}", Math.Abs(volume)));
        }
    }
}
