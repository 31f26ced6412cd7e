/*
 * These tests raise the viewport's protected mouse and key handlers by reflection, at screen
 * points projected from world coordinates. They check that picks stay in step across the layout,
 * the entity tree and the property grid. They depend on the fixed order of Models.Drawing:
 * entities 0 and 1 are lines, and tree node 2 and node 5 under the root are a circle and a block
 * insert. By default a new pick keeps earlier ones; with MultiSelection off it replaces them, and
 * with TreeModify set, picks are not passed between tree and layout. The tests also cover
 * transparency modes, context menu actions, moving entities with the object manipulator and grid
 * settings.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using JALSATIA.Action;
using Xunit;

namespace JALSATIA.Tests
{
    public class SelectionTests
    {
        [Fact]
        public void LeftClickPicksEntityAndItsNodeKeepingEarlierPicks()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                TreeView tree = Ui.Get<TreeView>(form, "treeView1");
                Ui.Import(form, Models.Drawing());
                Line first = (Line)layout.Entities[0], second = (Line)layout.Entities[1];
                // Ui.At rounds the projected midpoint to a pixel, so the click lands on the line
                // itself.
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Ui.At(layout, first.MidPoint));
                Assert.True(first.Selected);
                Assert.Same(first, tree.SelectedNode.Tag);
                Assert.Same(first, Ui.Get<PropertyGrid>(form, "propertyGrid1").SelectedObject);
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Ui.At(layout, second.MidPoint));
                // Point (2, 2) in the corner is taken as empty space; in multi-selection mode
                // clicking there keeps both earlier picks.
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, new Point(2, 2));
                Assert.True(first.Selected && second.Selected);
                // The tree follows only the latest pick, while the property grid receives every
                // selected entity through SelectedObjects.
                Assert.Same(second, tree.SelectedNode.Tag);
                Assert.Equal(2, Ui.Get<PropertyGrid>(form, "propertyGrid1").SelectedObjects.Length);
            }
        }

        [Fact]
        public void TreeSelectsChecksAndEntersBlocks()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                TreeView tree = Ui.Get<TreeView>(form, "treeView1");
                Ui.Import(form, Models.Drawing());
                // Child 2 of the root node is tagged with the circle; child 5 is the block insert,
                // whose own children are tagged with the entities inside the block.
                TreeNode circleNode = tree.Nodes[0].Nodes[2], insertNode = tree.Nodes[0].Nodes[5];
                tree.SelectedNode = circleNode;
                // Selecting a tree node selects exactly that entity in the layout and nothing
                // else.
                Assert.Equal(new[] { circleNode.Tag }, layout.GetAllSelectedEntities());
                Line part = (Line)insertNode.Nodes[0].Tag;
                // Unchecking the insert node hides the insert and its part, and also unchecks the
                // child node; checking it again makes both visible.
                insertNode.Checked = false;
                Assert.False(((Entity)insertNode.Tag).Visible || part.Visible || insertNode.Nodes[0].Checked);
                insertNode.Checked = true;
                Assert.True(((Entity)insertNode.Tag).Visible && part.Visible);
                tree.SelectedNode = insertNode;
                // A double-click on the insert node enters the block, so the click at world point
                // (70, 12.5, 0) picks the part itself, and the tree moves to the part's child node
                // rather than the insert.
                Ui.Call(tree, "OnDoubleClick", System.EventArgs.Empty);
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Ui.At(layout, new Point3D(70, 12.5, 0)));
                Assert.True(part.Selected);
                Assert.Same(insertNode.Nodes[0], tree.SelectedNode);
            }
        }

        [Fact]
        public void TransparencyFollowsModeAndSelection()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                Ui.Import(form, Models.Drawing());
                Line first = (Line)layout.Entities[0], second = (Line)layout.Entities[1];
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Ui.At(layout, first.MidPoint));
                Ui.Click(form, "ribbonButtonTransparencySelectedOnly");
                // An alpha of 60 marks a see-through entity and 255 an opaque one; SelectedOnly
                // fades the picked line, and UnselectedOnly is the inverse.
                Assert.Equal(new[] { 60, 255 }, new[] { first.Color.A, second.Color.A }.Select(a => (int)a));
                Ui.Click(form, "ribbonButtonTransparencyUnselectedOnly");
                Assert.Equal(new[] { 255, 60 }, new[] { first.Color.A, second.Color.A }.Select(a => (int)a));
                // Picking the second line while the mode is active reapplies it: both picked lines
                // become opaque and the unpicked entity 2 drops to 60.
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Ui.At(layout, second.MidPoint));
                Assert.Equal(new[] { 255, 255, 60 }, new[] { first.Color.A, second.Color.A, layout.Entities[2].Color.A }.Select(a => (int)a));
                Ui.Click(form, "ribbonButtonTransparencyNone");
                // The None mode puts every entity back to full opacity.
                Assert.All(layout.Entities, e => Assert.Equal(255, e.Color.A));
            }
        }

        [Fact]
        public void ContextMenuHidesMakesTransparentAndDeletesTheSelection()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                Ui.Import(form, Models.Drawing());
                Entity first = layout.Entities[0], second = layout.Entities[1];
                // The entity is selected through its flag, with no click, so the menu items below
                // act on whatever is currently selected.
                first.Selected = true;
                Ui.Get<ToolStripMenuItem>(form, "hideToolStripMenuItem").PerformClick();
                // Hide and Transparent both apply to the same selected entity; the unselected line
                // keeps its visibility and its 255 alpha.
                Ui.Get<ToolStripMenuItem>(form, "transparentToolStripMenuItem").PerformClick();
                Assert.False(first.Visible);
                Assert.Equal(60, first.Color.A);
                Assert.True(second.Visible && second.Color.A == 255);
                // Delete removes only the selected entity from the layout.
                Ui.Get<ToolStripMenuItem>(form, "deleteToolStripMenuItem").PerformClick();
                Assert.DoesNotContain(first, layout.Entities);
                Assert.Contains(second, layout.Entities);
            }
        }

        [Fact]
        public void DoubleClickMovesTheSelectionAndEscapeCancels()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                Ui.Import(form, Models.Drawing());
                Line line = (Line)layout.Entities[0];
                Point start = Ui.At(layout, line.MidPoint), end = new Point(start.X + 30, start.Y + 20);
                // The loop runs twice from the same start point: first the move is cancelled with
                // Escape, which puts the line back, then it is committed; Keys.None only marks the
                // commit pass.
                foreach (Keys finish in new[] { Keys.Escape, Keys.None })
                {
                    Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, start);
                    // A double-click (clicks = 2) on the picked line shows the object manipulator,
                    // and the drag that follows moves it 30 by 20 pixels.
                    Ui.Mouse(layout, "OnMouseDoubleClick", MouseButtons.Left, start, 2);
                    Assert.True(layout.ObjectManipulator.Visible);
                    Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, start);
                    Ui.Mouse(layout, "OnMouseMove", MouseButtons.Left, end);
                    Ui.Mouse(layout, "OnMouseUp", MouseButtons.Left, end);
                    if (finish == Keys.Escape)
                    {
                        // Escape undoes the drag, so the midpoint projects back to start; it also
                        // clears the pick and returns the property grid to layout.prop.
                        Ui.Call(layout, "OnKeyUp", new KeyEventArgs(Keys.Escape));
                        Assert.Equal(start, Ui.At(layout, line.MidPoint));
                        Assert.False(line.Selected);
                        Assert.Same(layout.prop, Ui.Get<PropertyGrid>(form, "propertyGrid1").SelectedObject);
                    }
                    else
                    {
                        // A second double-click at the drop point commits the move, so the
                        // midpoint now projects to end.
                        Ui.Mouse(layout, "OnMouseDoubleClick", MouseButtons.Left, end, 2);
                        Assert.Equal(end, Ui.At(layout, line.MidPoint));
                    }
                    // Both the cancel path and the commit path hide the manipulator.
                    Assert.False(layout.ObjectManipulator.Visible);
                }
                layout.Camera.Scale = 0.01;
                // A middle-button double-click zooms to fit, raising the scale from 0.01 to above
                // 1.
                Ui.Mouse(layout, "OnMouseDoubleClick", MouseButtons.Middle, start, 2);
                Assert.True(layout.Camera.Scale > 1);
            }
        }

        [Fact]
        public void PropertyGridEditsApplyTheGridSettings()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                layout.prop.GridStep = 5;
                layout.prop.GridSize = 40;
                // The handler is invoked directly with null event args, so it must work from
                // layout.prop alone.
                Ui.Call(form, "propertyGrid1_PropertyValueChanged", form, null);
                Assert.Equal(5, layout.Grid.Step);
                // GridSize 40 gives a grid centred on the origin, from -20 to 20: Min.X is -20 and
                // Max.Y is 20.
                Assert.Equal(new[] { -20.0, 20.0 }, new[] { layout.Grid.Min.X, layout.Grid.Max.Y });
            }
        }

        [Fact]
        public void SingleSelectionClearsThePreviousPickAndTreeModifyGuardsReentry()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                var tree = Ui.Get<BREntityTreeView>(form, "treeView1");
                Ui.Import(form, Models.Drawing());
                Line first = (Line)layout.Entities[0], second = (Line)layout.Entities[1];
                // With MultiSelection off, picking the second line clears the first.
                tree.MultiSelection = false;
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Ui.At(layout, first.MidPoint));
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Ui.At(layout, second.MidPoint));
                Assert.False(first.Selected);
                Assert.True(second.Selected);
                // A click on empty space leaves no tree node selected.
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, new Point(2, 2));
                Assert.Null(tree.SelectedNode);
                // While TreeModify is true, neither the viewport pick nor the tree selection
                // changes any entity's Selected flag.
                tree.TreeModify = true;
                Ui.Mouse(layout, "OnMouseDown", MouseButtons.Left, Ui.At(layout, first.MidPoint));
                tree.SelectedNode = tree.Nodes[0].Nodes[2];
                Assert.False(first.Selected || layout.Entities[2].Selected);
            }
        }
    }
}
