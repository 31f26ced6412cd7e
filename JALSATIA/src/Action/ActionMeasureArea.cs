/*
 * Labels the surface area of one clicked entity at the picked point. OnPick keeps the entity under
 * the cursor and lets the base pick the label's point; Run then computes the area.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using Point = System.Drawing.Point;

namespace JALSATIA.Action
{
    /// <summary>
    /// One click on an entity: a label with its surface area (a mesh's triangles, a circle's
    /// disc; zero for other entities).
    /// </summary>
    public class ActionMeasureArea : ActionBase
    {
        private Entity entity;

        public ActionMeasureArea(BRViewportLayout viewportLayout) : base(viewportLayout, 1)
        {
        }

        protected override bool OnPick(Point mousePosition)
        {
            this.entity = this.viewportLayout.GetItemUnderMouseCursor(mousePosition, true)?.Item;
            // A click off every entity, or one with no pick point, is ignored and the action keeps
            // waiting.
            return !(this.entity is null) && base.OnPick(mousePosition);
        }

        public override void Run()
        {
            double area = 0;
            var mesh = this.entity as Mesh;
            var circle = this.entity as Circle;
            if (!(mesh is null))
            {
                foreach (IndexTriangle t in mesh.Triangles)
                {
                    // A triangle's area is half the length of the cross product of two of its
                    // edges: (0,0,0),(1,0,0),(0,1,0) gives |(0,0,1)|/2 = 0.5.
                    area += Vector3D.Cross(mesh.Vertices[t.V2] - mesh.Vertices[t.V1], mesh.Vertices[t.V3] - mesh.Vertices[t.V1]).Length / 2;
                }
            }
            else if (!(circle is null) && !(circle is Arc))
            {
                area = Math.PI * circle.Radius * circle.Radius;
            }
            this.AddLabel(this.points[0], string.Format("Area: {0:0.###}", area));
        }
    }
}
