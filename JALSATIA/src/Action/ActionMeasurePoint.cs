namespace JALSATIA.Action
{
    /// <summary>
    /// One click: a label at the picked point with its coordinates.
    /// </summary>
    public class ActionMeasurePoint : ActionBase
    {
        public ActionMeasurePoint(BRViewportLayout viewportLayout) : base(viewportLayout, 1)
        {
        }

        public override void Run()
        {
            this.AddLabel(this.points[0], string.Format("X: {0:0.###} Y: {1:0.###} Z: {2:0.###}", this.points[0].X, this.points[0].Y, this.points[0].Z));
        }
    }
}
