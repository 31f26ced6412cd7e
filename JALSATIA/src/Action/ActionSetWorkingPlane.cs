using devDept.Geometry;

namespace JALSATIA.Action
{
    /// <summary>
    /// One click: the working plane (the grid's plane) moves through the picked point, keeping
    /// its direction.
    /// </summary>
    public class ActionSetWorkingPlane : ActionBase
    {
        public ActionSetWorkingPlane(BRViewportLayout viewportLayout) : base(viewportLayout, 1)
        {
        }

        public override void Run()
        {
            this.viewportLayout.Grid.Plane = new Plane(this.points[0], this.viewportLayout.Grid.Plane.AxisZ);
            this.viewportLayout.Invalidate();
        }
    }
}
