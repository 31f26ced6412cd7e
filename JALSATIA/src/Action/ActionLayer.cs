/*
 * Shows a modal dialog that lists the layout's layers, each with a check box for its visibility.
 * Each change of a check takes effect and redraws the viewport at once, without waiting for the
 * dialog to close.
 */
using devDept.Eyeshot;
using System.Drawing;
using System.Windows.Forms;

namespace JALSATIA.Action
{
    /// <summary>
    /// A modal dialog with a check box per layer for its visibility.
    /// </summary>
    public class ActionLayer : ActionBase
    {
        public ActionLayer(BRViewportLayout viewportLayout) : base(viewportLayout, 0)
        {
        }

        public override void Run()
        {
            using (var dialog = new Form())
            {
                var list = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true };
                foreach (Layer layer in this.viewportLayout.Layers)
                {
                    list.Items.Add(layer, layer.Visible);
                }
                // ItemCheck is raised before the item's check state changes, so the new visibility
                // is read from e.NewValue and not from the list.
                list.ItemCheck += (sender, e) =>
                {
                    ((Layer)list.Items[e.Index]).Visible = e.NewValue == CheckState.Checked;
                    this.viewportLayout.Invalidate();
                };
                dialog.Text = "Layers";
                dialog.ClientSize = new Size(240, 240);
                dialog.StartPosition = FormStartPosition.CenterParent;
                dialog.Controls.Add(list);
                dialog.ShowDialog();
            }
        }
    }
}
