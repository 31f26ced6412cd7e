using devDept.Geometry;
using System;
using Point = System.Drawing.Point;

namespace JALSATIA.Action
{
    /// <summary>
    /// One click on a mesh face: the camera turns to look straight at it, Z up where it can.
    /// </summary>
    public class ActionViewRotateToFace : ActionBase
    {
        private Point3D[] face;

        public ActionViewRotateToFace(BRViewportLayout viewportLayout) : base(viewportLayout, 1)
        {
        }

        protected override bool OnPick(Point mousePosition)
        {
            this.face = this.viewportLayout.GetTriangleUnderMouseCursor(mousePosition);
            return !(this.face is null);
        }

        public override void Run()
        {
            Vector3D normal = Vector3D.Cross(this.face[1] - this.face[0], this.face[2] - this.face[0]).AsNormalized;
            Vector3D right = Math.Abs(normal.Z) > 0.999 ? Vector3D.AxisX : Vector3D.Cross(Vector3D.AxisZ, normal).AsNormalized;
            this.viewportLayout.Camera.Rotation = Quaternion.FromAxes(right, Vector3D.Cross(normal, right), normal);
            this.viewportLayout.Invalidate();
        }
    }
}
