using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;

namespace JALSATIA.Action
{
    /// <summary>
    /// Turns every entity 90 degrees about the X axis, so that a model drawn Y-up stands Z-up.
    /// </summary>
    public class ActionChangeOrientation : ActionBase
    {
        public ActionChangeOrientation(BRViewportLayout viewportLayout) : base(viewportLayout, 0)
        {
        }

        public override void Run()
        {
            Transformation rotation = Transformation.Rotation(Math.PI / 2, Vector3D.AxisX);
            foreach (Entity entity in this.viewportLayout.Entities)
            {
                entity.TransformBy(rotation);
            }
            this.viewportLayout.Entities.Regen();
            this.viewportLayout.ZoomFit();
        }
    }
}
