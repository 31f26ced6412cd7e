/*
 * These tests check three things. The plugin loader finds plugin assemblies exactly one folder
 * below a root. A started form shows the example plugin's single button on a "Plugin" ribbon tab,
 * and clicking it zooms the camera out to fit an imported box. Ribbon tabs and panels are reused
 * only when their text matches exactly. Each UI test builds the form with Ui.Start and disposes it
 * at the end of its using block.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JALSATIA.Action;
using UICommon;
using UICommon.Plugin;
using Xunit;

namespace JALSATIA.Tests
{
    public class PluginTests
    {
        [Fact]
        public void StartLoadsTheExamplePluginIntoThePluginTab()
        {
            // The working directory is moved to the temp folder so the test proves plugin lookup
            // does not depend on it; the finally block puts it back so later tests see the
            // original directory.
            string launchedFrom = Directory.GetCurrentDirectory();
            Directory.SetCurrentDirectory(Path.GetTempPath());
            try
            {
                // Precondition: the built example plugin must sit where GetPluginPath points, or
                // the ribbon check below would fail for an unrelated reason.
                Assert.True(File.Exists(Path.Combine(PluginLoader.GetPluginPath("ExamplePlugin"), "ExamplePlugin.dll")));
                StartAndZoomFitThroughThePlugin();
            }
            finally
            {
                Directory.SetCurrentDirectory(launchedFrom);
            }
        }

        private static void StartAndZoomFitThroughThePlugin()
        {
            using (Form1 form = Ui.Start())
            {
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                Ui.Import(form, Models.Box());
                // Single throws unless there is exactly one "Plugin" tab, one panel in it and one
                // item in that panel, so the example plugin must add exactly one button.
                RibbonTab tab = Ui.Get<Ribbon>(form, "ribbon1").Tabs.Single(t => t.Text == "Plugin");
                RibbonItem button = tab.Panels.Single().Items.Single();
                Assert.Equal("Zoom Fit", button.Text);
                // Shrinking the scale to 0.01 means the assertion after the click passes only if
                // the button really refit the camera to the box.
                layout.Camera.Scale = 0.01;
                button.PerformClick();
                Assert.True(layout.Camera.Scale > 1);
            }
        }

        [Fact]
        public void LoadPluginsTakesAssembliesOneLevelDownOnly()
        {
            // A random folder name keeps separate runs from sharing or colliding on files.
            string root = Path.Combine(Path.GetTempPath(), "jalsatia-plugins-" + Path.GetRandomFileName());
            string example = Path.Combine(PluginLoader.GetPluginPath("ExamplePlugin"), "ExamplePlugin.dll");
            // The tree holds one DLL one level down, which is the only one expected, one at the
            // root and one two levels down, which are both ignored, and a text file named .dll
            // that must be skipped without throwing.
            Directory.CreateDirectory(Path.Combine(root, "Example"));
            Directory.CreateDirectory(Path.Combine(root, "Broken", "Deeper"));
            File.Copy(example, Path.Combine(root, "Example", "ExamplePlugin.dll"));
            File.Copy(example, Path.Combine(root, "ExamplePlugin.dll"));
            File.Copy(example, Path.Combine(root, "Broken", "Deeper", "ExamplePlugin.dll"));
            File.WriteAllText(Path.Combine(root, "Broken", "notes.dll"), "not an assembly");
            Assert.Equal(new[] { "Example" }, PluginLoader.LoadPlugins(root).Select(p => p.Name));
            // A root that does not exist yields null rather than an empty sequence, so callers
            // must check for null.
            Assert.Null(PluginLoader.LoadPlugins(Path.Combine(root, "missing")));
            Assert.Equal(Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "Plugins", "X"), PluginLoader.GetPluginPath("X"));
        }

        [Fact]
        public void AddRibbonButtonReusesTabsAndPanelsByExactText()
        {
            var ribbon = new Ribbon();
            RibbonButton first = RibbonMaker.AddRibbonButton(ribbon, "Tools", "Extra", "A");
            RibbonButton second = RibbonMaker.AddRibbonButton(ribbon, "Tools", "Extra", "A");
            RibbonMaker.AddRibbonButton(ribbon, "Tools", "More", "B");
            // Lowercase "tools" creates a second tab, so tab matching is case-sensitive; adding
            // "A" twice to Tools/Extra reuses the tab and panel but keeps both buttons.
            RibbonMaker.AddRibbonButton(ribbon, "tools", "Extra", "C");
            Assert.Equal(new[] { "Tools", "tools" }, ribbon.Tabs.Select(t => t.Text));
            Assert.Equal(new[] { "Extra", "More" }, ribbon.Tabs[0].Panels.Select(p => p.Text));
            Assert.Equal(new[] { first, second }, ribbon.Tabs[0].Panels[0].Items);
        }

        [Fact]
        public void WebButtonsHandTheirUrlToExplorer()
        {
            using (Form1 form = Ui.Start())
            {
                // There is no assertion here; the test passes as long as each click returns
                // without throwing.
                foreach (string button in new[] { "ribbonButtonBRCad", "ribbonButtonBRViewer", "ribbonButtonBimRoad", "ribbonButtonHomePluginStore" })
                {
                    Ui.Click(form, button);
                }
            }
        }
    }
}
