namespace JALSATIA.Action
{
    /// <summary>
    /// The working plane takes the clipping plane's plane.
    /// </summary>
    public class ActionSetWorkingPlaneByClipPlane : ActionBase
    {
        public ActionSetWorkingPlaneByClipPlane(BRViewportLayout viewportLayout) : base(viewportLayout, 0)
        {
        }

        public override void Run()
        {
            this.viewportLayout.Grid.Plane = this.viewportLayout.ClippingPlane1.Plane;
            this.viewportLayout.Invalidate();
        }
    }
}
