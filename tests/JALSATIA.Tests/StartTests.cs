/*
 * These tests check the started form: its ribbon tabs, where the viewport is hosted, the tree, and
 * the property object. They also check that startup still works when the updater executable is
 * absent, and that About and Exit open their modal forms. A dialog is caught by Ui.OnDialog, whose
 * timer passes the first modal form to a callback and then closes it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using JALSATIA.Action;
using Xunit;

namespace JALSATIA.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsRibbonTreeViewportAndPropertyObject()
        {
            using (Form1 form = Ui.Start())
            {
                Ribbon ribbon = Ui.Get<Ribbon>(form, "ribbon1");
                // Only the first four tabs are checked, in order; more tabs may follow them.
                Assert.Equal(new[] { "Home", "View", "Tool", "Plugin" }, ribbon.Tabs.Select(t => t.Text).Take(4));
                Assert.False(ribbon.OrbVisible);
                var layout = Ui.Get<BRViewportLayout>(form, "viewportLayout");
                Assert.Same(Ui.Get<SplitContainer>(form, "splitContainer2").Panel1, layout.Parent);
                Assert.True(Ui.Get<TreeView>(form, "treeView1").Visible);
                Assert.Same(layout.prop, Ui.Get<PropertyGrid>(form, "propertyGrid1").SelectedObject);
            }
            string updater = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "wyUpdate.exe");
            // The updater is renamed aside, and the finally block restores it even if startup
            // throws, so other tests still find it.
            File.Move(updater, updater + ".away");
            try
            {
                using (Form1 form = Ui.Start())
                {
                    // The form must still show when wyUpdate.exe is missing.
                    Assert.True(form.Visible);
                }
            }
            finally
            {
                File.Move(updater + ".away", updater);
            }
        }

        [Fact]
        public void AboutOpensFormAboutModally()
        {
            using (Form1 form = Ui.Start())
            {
                Form shown = null;
                // The hook is armed before the click, because the modal dialog blocks PerformClick
                // until it closes; the timer ticks inside the dialog's own message loop.
                Ui.OnDialog(dialog => shown = dialog);
                Ui.Click(form, "ribbonButtonAbout");
                Assert.IsType<FormAbout>(shown);
            }
        }

        [Fact]
        public void ExitClosesTheWindowAndShowsFormNotice()
        {
            // Application.Run drives the form through a real message loop, and Exit is clicked
            // from Shown, once that loop is running; Run returns when the form closes.
            var form = new Form1();
            Form shown = null;
            form.Shown += (sender, e) =>
            {
                Ui.OnDialog(dialog => shown = dialog);
                Ui.Get<RibbonItem>(form, "ribbonButtonExit").PerformClick();
            };
            Application.Run(form);
            Assert.IsType<FormNotice>(shown);
            // After Exit the form is either disposed or at least hidden.
            Assert.True(form.IsDisposed || !form.Visible);
        }
    }
}
