using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace JALSATIA
{
    public class BREntityTreeView : TreeView
    {
        private ViewportLayout.SelectedItem lastSelectedItem;

        /// <summary>
        /// TreeModify is true when a TreeView selection is in progress and
        /// false otherwise. This is used to check for selection loops
        /// (e.g. tree -> viewport -> tree -> ...) which would otherwise
        /// result in a Stack Overflow exception.
        /// </summary>
        public bool TreeModify { get; set; }
        public bool MultiSelection { get; set; }
        /// <summary>
        /// Initializes a new instance of the BREntityTreeView class
        /// </summary>
        public BREntityTreeView()
        {
            this.TreeModify = false;
            this.MultiSelection = true;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        public void OnMouseDownOnView(JALSATIA.Action.BRViewportLayout viewportLayout, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Returns while a selection pass is already running, so tree updates triggered
                // from here cannot re-enter this method.
                if (this.TreeModify) return;

                this.TreeModify = true;
                // With single selection the previous pick is cleared first; with multiple
                // selection earlier picks stay selected.
                if (!MultiSelection && lastSelectedItem != null)
                {
                    lastSelectedItem.Select(viewportLayout, false); // Unselects the previusly selected item
                    lastSelectedItem = null;
                }
                var s = viewportLayout.GetItemUnderMouseCursor(e.Location, true);
                if (s != null)
                {
                    lastSelectedItem = s;
                    if (!MultiSelection)
                    {
                        AssemblyBrowser.CleanCurrent(viewportLayout, false);
                    }
                    s.Select(viewportLayout, true); // Selects the newly selected item
                }

                // When nothing is under the cursor, the tree receives the previous pick with
                // multiple selection, or null with single selection.
                JALSATIA.AssemblyBrowser.SynchScreenSelection(this, new Stack<BlockReference>(viewportLayout.Entities.Parents), lastSelectedItem);

                viewportLayout.Invalidate();

                viewportLayout.UpdateTransparency();

                // Cleared only after the tree is synchronised and the view redrawn.
                this.TreeModify = false;

            }
        } 
    }
}
