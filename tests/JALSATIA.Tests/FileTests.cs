/*
 * Exercises the file commands: import, open, new, save as and save image. Test files come from
 * Models and go in through Ui.Import, or through the ribbon buttons with Ui.OnFileDialog answering
 * the dialog in advance, where null stands for cancel. Each test then checks the viewport's
 * entities, labels and layers and the tree's nodes. Names lists node texts in tree order.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using devDept.Eyeshot.Entities;
using JALSATIA.Action;
using Xunit;

namespace JALSATIA.Tests
{
    public class FileTests
    {
        private static string[] Names(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().Select(n => n.Text).ToArray();
        }

        [Fact]
        public void ImportReadsStlObjAndDxfIntoSceneAndTree()
        {
            using (Form1 form = Ui.Start())
            {
                // The .asc file holds a single point line, 1 2 3.
                string stl = Models.Box(), obj = Models.Square(), dxf = Models.Drawing(), asc = Models.Write("points.asc", "1 2 3\n");
                foreach (string path in new[] { stl, obj, dxf, asc })
                {
                    Ui.Import(form, path);
                }
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                TreeView tree = Ui.Get<TreeView>(form, "treeView1");
                // Each file adds one root node, named after the file and in import order, and
                // every root starts checked.
                Assert.Equal(new[] { stl, obj, dxf, asc }.Select(Path.GetFileName), Names(tree.Nodes));
                Assert.All(tree.Nodes.Cast<TreeNode>(), n => Assert.True(n.Checked));
                // 12 triangles is two per face across the box's six faces; the square needs only
                // 2.
                Assert.Equal(12, ((Mesh)tree.Nodes[0].Nodes[0].Tag).Triangles.Length);
                Assert.Equal(2, ((Mesh)tree.Nodes[1].Nodes[0].Tag).Triangles.Length);
                // Drawing children are named by entity type. The sixth child has its own child
                // line, which is why the next assertion looks below it.
                Assert.Equal(new[] { "Line", "Line", "Circle", "Arc", "PointEntity", "Bolt" }, Names(tree.Nodes[2].Nodes));
                Assert.Equal(new[] { "Line" }, Names(tree.Nodes[2].Nodes[5].Nodes));
                // 2 meshes plus the drawing's 6 entities make 8. The .asc import adds a tree node
                // but no entity to this count.
                Assert.Equal(2 + 6, layout.Entities.Count);
                Assert.True(layout.Layers.Contains("Walls"));
            }
        }

        [Fact]
        public void ImportScalesByFileUnitsAndIgnoresUnknownExtensions()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                Ui.Import(form, Models.Drawing(6));
                // Coordinates are compared after unit scaling, to 6 decimal places, for both a
                // line end and a block insertion point.
                Assert.Equal(100000, ((Line)layout.Entities[0]).EndPoint.X, 6);
                Assert.Equal(70000, ((BlockReference)layout.Entities[5]).InsertionPoint.X, 6);
                // An upper-case .STL name is still read. The box's top then sits at Z 30.
                Ui.Import(form, Models.Box("BOX.STL"));
                Assert.Equal(30, ((Mesh)layout.Entities[6]).Vertices.Max(v => v.Z), 6);
                // Import is called directly with a .txt file whose content begins like an STL
                // file. Pump runs with a condition that never holds before the counts are checked.
                Ui.Call(form, "Import", Models.Write("notes.txt", "solid"));
                Ui.Pump(() => false);
                // The count stays at 6 drawing entities plus 1 box, with 2 tree roots, so the
                // unknown extension added nothing.
                Assert.Equal(7, layout.Entities.Count);
                Assert.Equal(2, Ui.Get<TreeView>(form, "treeView1").Nodes.Count);
            }
        }

        [Fact]
        public void OpenReplacesTheModelAndCancelKeepsIt()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                TreeView tree = Ui.Get<TreeView>(form, "treeView1");
                Ui.Import(form, Models.Drawing());
                // Answering the dialog with null cancels Open, and the model keeps its 6 entities.
                Ui.OnFileDialog(null);
                Ui.Click(form, "ribbonButtonOpen");
                Assert.Equal(6, layout.Entities.Count);
                string box = Models.Box();
                Ui.OnFileDialog(box);
                Ui.Click(form, "ribbonButtonOpen");
                // Open with a chosen file replaces the model rather than adding to it, leaving one
                // mesh and one root node.
                Ui.Pump(() => layout.Entities.Count == 1);
                Assert.Equal(new[] { Path.GetFileName(box) }, Names(tree.Nodes));
                Assert.IsType<Mesh>(layout.Entities.Single());
            }
        }

        [Fact]
        public void NewClearsEntitiesLabelsLayersAndTree()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                Ui.Import(form, Models.Drawing());
                Ui.Click(form, "ribbonButtonNew");
                Assert.Empty(layout.Entities);
                Assert.Empty(layout.Labels);
                // After New, the only layer left is the default one.
                Assert.Equal(new[] { BREntity.Define.DefaultLayer }, layout.Layers.Select(l => l.Name));
                Assert.Empty(Ui.Get<TreeView>(form, "treeView1").Nodes);
            }
        }

        [Fact]
        public void SaveAsWritesStlAndObjThatImportReadsBack()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                foreach (string extension in new[] { ".stl", ".obj" })
                {
                    // New runs before each import, so entity 0 is the freshly imported box and
                    // Last is the copy read back from the saved file.
                    Ui.Click(form, "ribbonButtonNew");
                    Ui.Import(form, Models.Box());
                    Mesh box = (Mesh)layout.Entities[0];
                    string path = Path.Combine(Path.GetTempPath(), "jalsatia-saved-" + Path.GetRandomFileName() + extension);
                    Ui.OnFileDialog(path);
                    Ui.Click(form, "ribbonOrbMenuItemSaveAs");
                    Ui.Import(form, path);
                    Mesh read = (Mesh)layout.Entities.Last();
                    Assert.Equal(box.Triangles.Length, read.Triangles.Length);
                    // Vertices are compared as sorted strings, so the check ignores vertex order
                    // in the written file.
                    Assert.Equal(box.Vertices.Select(v => v.ToString()).OrderBy(v => v), read.Vertices.Select(v => v.ToString()).OrderBy(v => v));
                }
                foreach (string extension in new[] { ".dxf", ".asc" })
                {
                    Ui.OnFileDialog(Path.Combine(Path.GetTempPath(), "jalsatia-saved-" + Path.GetRandomFileName() + extension));
                    // For .dxf and .asc, only Export's true result is checked; these files are not
                    // read back.
                    Assert.True((bool)Ui.Call(form, "Export"));
                }
            }
        }

        [Fact]
        public void SaveImageWritesPng()
        {
            using (Form1 form = Ui.Start())
            {
                Ui.Import(form, Models.Box());
                string path = Path.Combine(Path.GetTempPath(), "jalsatia-" + Path.GetRandomFileName() + ".png");
                Ui.OnFileDialog(path);
                Ui.Click(form, "ribbonButtonSaveImage");
                // A PNG file starts with the bytes 0x89 'P' 'N' 'G'.
                Assert.Equal(new byte[] { 0x89, (byte)'P', (byte)'N', (byte)'G' }, File.ReadAllBytes(path).Take(4));
            }
        }
    }
}
