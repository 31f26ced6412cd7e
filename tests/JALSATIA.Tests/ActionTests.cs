/*
 * Each test drives Form1 the way a user would: it imports a model, clicks ribbon buttons by name
 * and sends mouse or key events to the viewport layout, then checks the label, working plane or
 * camera the action left. An action button only arms the action, and the next mouse events go to
 * that action, so each Click comes before the Mouse calls it should handle. Near and LastLabel are
 * shared by most tests: Near aims a click slightly off a model point, and LastLabel reads the text
 * of the newest label.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Labels;
using devDept.Geometry;
using JALSATIA.Action;
using Xunit;

namespace JALSATIA.Tests
{
    public class ActionTests
    {
        private static Point Near(BRViewportLayout layout, Point3D point)
        {
            // The click lands 3 pixels right of and 2 pixels above the projected point (screen Y
            // grows downward). An exact coordinate in the label can therefore only come from
            // snapping, not from the raw click position.
            Point at = Ui.At(layout, point);
            return new Point(at.X + 3, at.Y - 2);
        }

        private static string LastLabel(BRViewportLayout layout)
        {
            // This assumes the newest label is a LeaderAndText. Last throws if no label was added,
            // and the cast throws if the newest label is of another type.
            return ((LeaderAndText)layout.Labels.Last()).Text;
        }

        private static BRViewportLayout Open(Form1 form, string path)
        {
            // The layout is taken before the import, and the test reads that same control
            // afterwards.
            var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
            Ui.Import(form, path);
            return layout;
        }

        [Fact]
        public void PointSnapsByTypeAndFallsBackToTheWorkingPlane()
        {
            using (Form1 form = Ui.Start())
            {
                BRViewportLayout layout = Open(form, Models.Box());
                Ui.Click(form, "ribbonButtonMeasurePoint");
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Near(layout, new Point3D(10, 20, 30)));
                // The first point measured on the box is its corner at 10, 20, 30.
                Assert.Equal("X: 10 Y: 20 Z: 30", LastLabel(layout));
                // Clicking End twice and then Mid must leave the mid snap in charge. The label
                // then reads Z 15, the middle of the edge at X 10, Y 20 that runs from Z 0 to Z
                // 30.
                Ui.Click(form, "ribbonButtonSnapEnd");
                Ui.Click(form, "ribbonButtonSnapEnd");
                Ui.Click(form, "ribbonButtonSnapMid");
                Ui.Click(form, "ribbonButtonMeasurePoint");
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Near(layout, new Point3D(10, 20, 15)));
                Assert.Equal("X: 10 Y: 20 Z: 15", LastLabel(layout));
                // The drawing is added to the box, and the box stays in the scene for the snaps
                // that follow.
                Ui.Import(form, Models.Drawing());
                Ui.Click(form, "ribbonButtonSnapMid");
                Ui.Click(form, "ribbonButtonSnapCenter");
                Ui.Click(form, "ribbonButtonMeasurePoint");
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Near(layout, new Point3D(50, 30, 0)));
                Assert.Equal("X: 50 Y: 30 Z: 0", LastLabel(layout));
                Ui.Click(form, "ribbonButtonSnapQuad");
                Ui.Click(form, "ribbonButtonMeasurePoint");
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Near(layout, new Point3D(60, 30, 0)));
                // The quadrant result lies 10 units along X from the center result found just
                // before.
                Assert.Equal("X: 60 Y: 30 Z: 0", LastLabel(layout));
                Ui.Click(form, "ribbonButtonSnapPoint");
                Ui.Click(form, "ribbonButtonMeasurePoint");
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Near(layout, new Point3D(80, 50, 0)));
                Assert.Equal("X: 80 Y: 50 Z: 0", LastLabel(layout));
                Ui.Click(form, "ribbonButtonMeasurePoint");
                Point3D free;
                // The expected text is built with the same ScreenToPlane projection onto the grid
                // plane and the same 0.### format, because a click at 5, 5 hits nothing to snap
                // to.
                layout.ScreenToPlane(new Point(5, 5), layout.Grid.Plane, out free);
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, new Point(5, 5));
                Assert.Equal(string.Format("X: {0:0.###} Y: {1:0.###} Z: 0", free.X, free.Y), LastLabel(layout));
            }
        }

        [Fact]
        public void AreaAndVolumeMeasureTheBoxAndClearRemovesLabels()
        {
            using (Form1 form = Ui.Start())
            {
                BRViewportLayout layout = Open(form, Models.Box());
                // This is a point on the top face at Z 30, reused for both the area click and the
                // volume click.
                Point face = Ui.At(layout, new Point3D(5, 10, 30));
                Ui.Click(form, "ribbonButtonArea");
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, face);
                // The numbers match a 10 by 20 by 30 box: 2 × (10·20 + 10·30 + 20·30) = 2200 for
                // the area, and 10·20·30 = 6000 for the volume.
                Assert.Equal("Area: 2200", LastLabel(layout));
                Ui.Click(form, "ribbonButtonVolume");
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, face);
                Assert.Equal("Volume: 6000", LastLabel(layout));
                Ui.Click(form, "ribbonButtonClearMeasureResult");
                Assert.Empty(layout.Labels);
            }
        }

        [Fact]
        public void WorkingPlaneMovesByOnePointThreePointsAndTheClipPlane()
        {
            using (Form1 form = Ui.Start())
            {
                BRViewportLayout layout = Open(form, Models.Box());
                Ui.Click(form, "ribbonButtonWorkingPlaneBy1Point");
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Near(layout, new Point3D(10, 20, 30)));
                // The single snapped point becomes the origin, while the plane's Z axis stays
                // pointing up.
                Assert.Equal("10, 20, 30", layout.Grid.Plane.Origin.ToString());
                Assert.Equal(1, layout.Grid.Plane.AxisZ.Z);
                Ui.Click(form, "ribbonButtonWorkingPlaneBy3Point");
                // All three corners have X = 10, so the plane through them has a normal along X.
                // The test expects +X, within 9 decimal places, for this click order.
                foreach (var corner in new[] { new Point3D(10, 0, 0), new Point3D(10, 20, 0), new Point3D(10, 20, 30) })
                {
                    Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Near(layout, corner));
                }
                Assert.Equal(1, layout.Grid.Plane.AxisZ.X, 9);
                Assert.Equal(10, layout.Grid.Plane.Origin.X);
                Ui.Click(form, "ribbonButtonClip");
                Ui.Click(form, "ribbonButtonWorkingPlaneByClip");
                // Assert.Same requires the grid to share the clipping plane's Plane instance, not
                // a copy of it. Z 15 is half of the box's 30-unit height.
                Assert.Same(layout.ClippingPlane1.Plane, layout.Grid.Plane);
                Assert.Equal(15, layout.Grid.Plane.Origin.Z);
            }
        }

        [Fact]
        public void ToFaceLooksStraightAtTheClickedFace()
        {
            using (Form1 form = Ui.Start())
            {
                BRViewportLayout layout = Open(form, Models.Box());
                Ui.Click(form, "ribbonButtonToFace");
                // 10, 10, 15 lies on the box face at X = 10.
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Ui.At(layout, new Point3D(10, 10, 15)));
                // Rotating the Z axis by the camera rotation gives the direction the view looks
                // back along. Facing the X = 10 face head-on makes that direction +X.
                Vector3D back = layout.Camera.Rotation.Rotate(Vector3D.AxisZ);
                Assert.Equal(1, back.X, 9);
                // The two points differ only along the view direction, so looking straight down X
                // projects both onto the same pixel.
                Assert.Equal(Ui.At(layout, new Point3D(10, 0, 0)), Ui.At(layout, new Point3D(20, 0, 0)));
            }
        }

        [Fact]
        public void EscapeCancelsAndWaitingActionsTakeTheClicks()
        {
            using (Form1 form = Ui.Start())
            {
                BRViewportLayout layout = Open(form, Models.Box());
                Plane plane = layout.Grid.Plane;
                Ui.Click(form, "ribbonButtonWorkingPlaneBy3Point");
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Ui.At(layout, new Point3D(5, 10, 30)));
                // One click and a double-click give fewer than the three points the action needs,
                // so it keeps waiting. The double-click must neither select the entity nor show
                // the manipulator.
                Ui.Mouse(layout, "OnMouseDoubleClick", MouseButtons.Left, Ui.At(layout, new Point3D(5, 10, 30)), 2);
                Assert.True(ActionBase.IsUserInputting());
                Assert.False(layout.Entities[0].Selected || layout.ObjectManipulator.Visible);
                Ui.Call(layout, "OnKeyUp", new KeyEventArgs(Keys.Escape));
                Assert.False(ActionBase.IsUserInputting());
                // Escape cancels the action before it finishes, so the grid keeps its original
                // Plane instance.
                Assert.Same(plane, layout.Grid.Plane);
                Ui.Click(form, "ribbonButtonMeasurePoint");
                // An Escape pressed before any point is picked also disarms Measure Point, so the
                // later click adds no label.
                Ui.Call(layout, "OnKeyUp", new KeyEventArgs(Keys.Escape));
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Ui.At(layout, new Point3D(5, 10, 30)));
                Assert.Empty(layout.Labels);
            }
        }
    }
}
