using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace JALSATIA
{
    /// <summary>
    /// Keeps the assembly tree and the viewport in step: each node's Tag is its entity, and a
    /// block reference's node holds the nodes of its block's entities.
    /// </summary>
    public static class AssemblyBrowser
    {
        /// <summary>
        /// Adds under the parent node one node per entity, named by its kind or, for a block
        /// reference, by its block, and checked when the entity is visible.
        /// </summary>
        public static void PopulateTree(TreeView tree, IList<Entity> entities, BlockKeyedCollection blocks, TreeNode parentNode)
        {
            foreach (Entity entity in entities)
            {
                var blockReference = entity as BlockReference;
                var node = new TreeNode(blockReference is null ? entity.GetType().Name : blockReference.BlockName);
                node.Tag = entity;
                node.Checked = entity.Visible;
                parentNode.Nodes.Add(node);
                if (!(blockReference is null) && blocks.Contains(blockReference.BlockName))
                {
                    PopulateTree(tree, blocks[blockReference.BlockName].Entities, blocks, node);
                }
            }
        }

        /// <summary>
        /// Selects the node of the item picked in the viewport, found through the block references
        /// that hold it (outermost on top); with no item, no node is selected.
        /// </summary>
        public static void SynchScreenSelection(TreeView tree, Stack<BlockReference> parents, ViewportLayout.SelectedItem selectedItem)
        {
            if (selectedItem is null)
            {
                tree.SelectedNode = null;
                return;
            }
            IEnumerable<TreeNode> level = tree.Nodes.Cast<TreeNode>().SelectMany(root => root.Nodes.Cast<TreeNode>());
            while (parents.Count > 0)
            {
                BlockReference parent = parents.Pop();
                TreeNode node = level.FirstOrDefault(n => n.Tag == parent);
                if (node is null)
                {
                    return;
                }
                level = node.Nodes.Cast<TreeNode>();
            }
            tree.SelectedNode = level.FirstOrDefault(n => n.Tag == selectedItem.Item);
        }

        /// <summary>
        /// Selects in the viewport the entity of the selected node, inside the block references
        /// above it.
        /// </summary>
        public static void SynchTreeSelection(TreeView tree, ViewportLayout viewportLayout)
        {
            var entity = tree.SelectedNode?.Tag as Entity;
            if (entity is null)
            {
                return;
            }
            EnterBlocksAbove(tree.SelectedNode, viewportLayout);
            new ViewportLayout.SelectedItem(entity, new Stack<BlockReference>(viewportLayout.Entities.Parents)).Select(viewportLayout, true);
        }

        /// <summary>
        /// Shows or hides the checked node's entity, and the entities of all nodes below it.
        /// </summary>
        public static void SynchTreeChecking(TreeView tree, TreeViewEventArgs e, ViewportLayout viewportLayout)
        {
            SetVisible(e.Node, e.Node.Checked);
        }

        private static void SetVisible(TreeNode node, bool visible)
        {
            var entity = node.Tag as Entity;
            if (!(entity is null))
            {
                entity.Visible = visible;
            }
            foreach (TreeNode child in node.Nodes)
            {
                child.Checked = visible;
                SetVisible(child, visible);
            }
        }

        /// <summary>
        /// Leaves any entered block and, when asked, unselects everything.
        /// </summary>
        public static void CleanCurrent(ViewportLayout viewportLayout, bool unselectAll)
        {
            viewportLayout.Entities.SetCurrent(null);
            if (unselectAll)
            {
                viewportLayout.UnselectAll();
            }
        }

        /// <summary>
        /// Enters the block of a double-clicked block reference's node, so that picks select its
        /// parts; a double-click on any other node leaves it.
        /// </summary>
        public static void SynchTreeDoubleClick(TreeView tree, EventArgs e, ViewportLayout viewportLayout)
        {
            CleanCurrent(viewportLayout, false);
            var blockReference = tree.SelectedNode?.Tag as BlockReference;
            if (!(blockReference is null))
            {
                EnterBlocksAbove(tree.SelectedNode, viewportLayout);
                viewportLayout.Entities.SetCurrent(blockReference);
            }
        }

        private static void EnterBlocksAbove(TreeNode node, ViewportLayout viewportLayout)
        {
            viewportLayout.Entities.SetCurrent(null);
            var path = new Stack<BlockReference>();
            for (TreeNode parent = node.Parent; parent != null; parent = parent.Parent)
            {
                if (parent.Tag is BlockReference blockReference)
                {
                    path.Push(blockReference);
                }
            }
            foreach (BlockReference blockReference in path)
            {
                viewportLayout.Entities.SetCurrent(blockReference);
            }
        }
    }
}
