using devDept.Geometry;

namespace JALSATIA.Action
{
    /// <summary>
    /// Three clicks: the working plane goes through the three picked points.
    /// </summary>
    public class ActionSetWorkingPlaneBy3Point : ActionBase
    {
        public ActionSetWorkingPlaneBy3Point(BRViewportLayout viewportLayout) : base(viewportLayout, 3)
        {
        }

        public override void Run()
        {
            this.viewportLayout.Grid.Plane = new Plane(this.points[0], this.points[1], this.points[2]);
            this.viewportLayout.Invalidate();
        }
    }
}
