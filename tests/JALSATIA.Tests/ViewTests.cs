/*
 * These tests press the View ribbon buttons and check both the layout state they set and whether
 * the rendered drawing changes. Picture renders the layout at scale 1 to a PNG temp file and
 * returns its bytes, so equal arrays mean identical renders. The buttons covered are the show/hide
 * toggles, display modes and projections, the standard views, clipping, the layer dialog,
 * orientation turns and walk navigation.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using JALSATIA.Action;
using Xunit;

namespace JALSATIA.Tests
{
    public class ViewTests
    {
        private static byte[] Picture(BRViewportLayout layout)
        {
            string path = Path.GetTempFileName();
            layout.WriteToFileRaster(1, path, System.Drawing.Imaging.ImageFormat.Png);
            return File.ReadAllBytes(path);
        }

        [Fact]
        public void ShowHideButtonsSetTheLayoutFlagsAndTheDrawing()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                Ui.Import(form, Models.Drawing());
                // A label is added so that toggling ShowLabels has something to draw or hide.
                layout.Labels.Add(new devDept.Eyeshot.Labels.LeaderAndText(new Point3D(), "label", form.Font, System.Drawing.Color.Black));
                var flags = new (string Button, Func<bool> Flag)[]
                {
                    ("ribbonButtonOrigin", () => layout.OriginSymbol.Visible),
                    ("ribbonButtonExtents", () => layout.BoundingBox.Visible),
                    ("ribbonButtonGrid", () => layout.Grid.Visible),
                    ("ribbonButtonViewLabel", () => layout.ShowLabels),
                    ("ribbonButtonViewVertices", () => layout.ShowVertices),
                    ("ribbonButtonViewNormal", () => layout.ShowNormals),
                };
                foreach (var flag in flags)
                {
                    RibbonItem button = Ui.Get<RibbonItem>(form, flag.Button);
                    // The button's Checked state must mirror its layout flag before and after each
                    // click.
                    Assert.Equal(button.Checked, flag.Flag());
                    byte[] before = Picture(layout);
                    Ui.Click(form, flag.Button);
                    Assert.Equal(button.Checked, flag.Flag());
                    // Every toggle except normals must change the picture; toggling normals must
                    // leave the PNG byte-for-byte the same for this drawing.
                    Assert.Equal(flag.Button == "ribbonButtonViewNormal", before.SequenceEqual(Picture(layout)));
                    // The second click restores the flag, so each toggle is tested from the
                    // starting state.
                    Ui.Click(form, flag.Button);
                    Assert.Equal(button.Checked, flag.Flag());
                }
            }
        }

        [Fact]
        public void DisplayModeAndProjectionButtonsSetTheModeWithOneChecked()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                // Wireframe appears last as well as first, so the test also covers switching back
                // from Rendered; exactly one button in the list may be checked each time.
                var modes = new[] { ("Wireframe", displayType.Wireframe), ("HiddenLine", displayType.HiddenLines), ("Flat", displayType.Flat), ("Shade", displayType.Shaded), ("Render", displayType.Rendered), ("Wireframe", displayType.Wireframe) };
                foreach (var mode in modes)
                {
                    Ui.Click(form, "ribbonButton" + mode.Item1);
                    Assert.Equal(mode.Item2, layout.DisplayMode);
                    Assert.Equal(new[] { "ribbonButton" + mode.Item1 }, Ui.Get<RibbonButtonList>(form, "ribbonButtonListDisplayMode").Buttons.Where(b => b.Checked).Select(b => b.Name));
                }
                Ui.Click(form, "ribbonButtonPerspective");
                Assert.Equal(projectionType.Perspective, layout.Camera.ProjectionMode);
                Ui.Click(form, "ribbonButtonParallel");
                Assert.Equal(projectionType.Orthographic, layout.Camera.ProjectionMode);
            }
        }

        [Fact]
        public void ViewButtonsTurnTheCameraToThatSide()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                Ui.Import(form, Models.Box());
                var views = new[] { ("Front", 0, -1, 0), ("LeftView", -1, 0, 0), ("TopView", 0, 0, 1), ("RightView", 1, 0, 0), ("RearView", 0, 1, 0), ("Iso", 1, -1, 1) };
                foreach (var view in views)
                {
                    Ui.Click(form, "ribbonButton" + view.Item1);
                    // The camera rotation applied to the Z axis gives the direction of that view;
                    // scaling by the square root of the summed absolute components turns a unit
                    // vector into whole numbers. For example, Iso (1, -1, 1) has unit components
                    // ±1/√3, and multiplying by √3 gives ±1. Rounding to 9 places absorbs floating
                    // error.
                    Vector3D back = layout.Camera.Rotation.Rotate(Vector3D.AxisZ) * Math.Sqrt(Math.Abs(view.Item2) + Math.Abs(view.Item3) + Math.Abs(view.Item4));
                    Assert.Equal(new double[] { view.Item2, view.Item3, view.Item4 }, new[] { back.X, back.Y, back.Z }.Select(c => Math.Round(c, 9)));
                }
            }
        }

        [Fact]
        public void ClipCutsTheDrawingAndOffRestoresIt()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                Ui.Import(form, Models.Box());
                byte[] whole = Picture(layout);
                Ui.Click(form, "ribbonButtonClip");
                Assert.True(layout.ClippingPlane1.Active);
                // With the clipping plane active the picture differs; turning it off must restore
                // the exact original bytes.
                Assert.False(whole.SequenceEqual(Picture(layout)));
                Ui.Click(form, "ribbonButtonClip");
                Assert.False(layout.ClippingPlane1.Active);
                Assert.Equal(whole, Picture(layout));
            }
        }

        [Fact]
        public void LayerDialogHidesALayerFromDrawingAndPicks()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                Ui.Import(form, Models.Drawing());
                Line wall = (Line)layout.Entities[0];
                foreach (bool visible in new[] { false, true })
                {
                    // The callback ticks the "Walls" entry in the dialog's single CheckedListBox,
                    // first off and then on; OnDialog then closes the dialog if it is still open.
                    Ui.OnDialog(dialog =>
                    {
                        var list = dialog.Controls.OfType<CheckedListBox>().Single();
                        list.SetItemChecked(list.Items.Cast<Layer>().ToList().FindIndex(l => l.Name == "Walls"), visible);
                    });
                    Ui.Click(form, "ribbonButtonLayer");
                    Assert.Equal(visible, layout.Layers["Walls"].Visible);
                    // While the layer is hidden, nothing or something other than the wall is under
                    // its midpoint; ?. handles the case where nothing is found.
                    Assert.Equal(visible, layout.GetItemUnderMouseCursor(Ui.At(layout, wall.MidPoint), true)?.Item == wall);
                }
            }
        }

        [Fact]
        public void OrientationTurnsAboutXAndFourRunsBringItBack()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                Ui.Import(form, Models.Box());
                // The same vertex array is read after the clicks, so the assertions see the turn
                // only if it updates these points in place.
                Point3D[] vertices = ((Mesh)layout.Entities[0]).Vertices;
                string before = string.Join(";", vertices.Select(v => v.ToString()));
                Ui.Click(form, "ribbonButtonOrientation");
                // After one turn the box spans -30..0 in Y and 0..20 in Z: its former Y span now
                // lies along Z and its Z span along negative Y.
                Assert.Equal(new[] { -30.0, 0, 0, 20 }, new[] { vertices.Min(v => v.Y), vertices.Max(v => v.Y), vertices.Min(v => v.Z), vertices.Max(v => v.Z) }.Select(c => Math.Round(c, 9)));
                // Three more clicks make four quarter turns in total; Replace turns "-0," into
                // "0," so negative zeros left by rounding still compare equal to the original
                // text.
                for (int i = 0; i < 3; i++)
                {
                    Ui.Click(form, "ribbonButtonOrientation");
                }
                Assert.Equal(before, string.Join(";", vertices.Select(v => v.ToString())).Replace("-0,", "0,"));
            }
        }

        [Fact]
        public void WalkingSwitchesTheNavigationModeAndTheButton()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                RibbonItem button = Ui.Get<RibbonItem>(form, "ribbonButtonWalking");
                Ui.Click(form, "ribbonButtonWalking");
                // Walking toggles the first viewport between Walk and Examine navigation, and the
                // button's Checked state follows.
                Assert.Equal(Camera.navigationType.Walk, layout.Viewports[0].Navigation.Mode);
                Assert.True(button.Checked);
                Ui.Click(form, "ribbonButtonWalking");
                Assert.Equal(Camera.navigationType.Examine, layout.Viewports[0].Navigation.Mode);
                Assert.False(button.Checked);
            }
        }
    }
}
