// Stands in for the tree view of Telerik.WinControls.UI (RadTreeView, RadTreeNode and their
// collection and event arguments), built on a plain System.Windows.Forms.TreeView. It has only the
// members that the Parameterize window uses.
namespace Telerik.WinControls.UI
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>A navigation tree: a WinForms TreeView filling the control.</summary>
    public class RadTreeView : Control, ISupportInitialize
    {
        private readonly TreeView tree = new TreeView();

        public RadTreeView()
        {
            // The designer gives the control a transparent back colour.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            tree.Dock = DockStyle.Fill;
            tree.HideSelection = false;
            tree.BeforeSelect += (s, e) => e.Cancel = !From(e.Node).Enabled;
            tree.MouseUp += OnTreeMouseUp;
            Controls.Add(tree);
            Nodes = new RadTreeNodeCollection(null, tree.Nodes);
        }

        public delegate void TreeViewMouseEventHandler(object sender, RadTreeViewMouseEventArgs e);

        /// <summary>Raised when the mouse button is released over a node's text; never for a disabled node.</summary>
        public event TreeViewMouseEventHandler NodeMouseUp;

        /// <summary>Kept for the designer; the stand-in offers no context menu.</summary>
        public bool AllowDefaultContextMenu { get; set; }

        public RadTreeNodeCollection Nodes { get; private set; }

        public bool ShowLines
        {
            get { return tree.ShowLines; }
            set { tree.ShowLines = value; }
        }

        /// <summary>Kept for the designer; the stand-in has a single look.</summary>
        public string ThemeName { get; set; }

        public void BeginInit()
        {
            tree.BeginUpdate();
        }

        public void EndInit()
        {
            tree.EndUpdate();
        }

        public void ExpandAll()
        {
            tree.ExpandAll();
        }

        /// <summary>Repaints the nodes, e.g. after their fonts or states changed.</summary>
        public void InvalidateLayout()
        {
            tree.Invalidate();
        }

        protected virtual void OnNodeMouseUp(RadTreeViewMouseEventArgs e)
        {
            if (e.Node == null || !e.Node.Enabled)
            {
                return;
            }

            var handler = NodeMouseUp;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        private static RadTreeNode From(TreeNode item)
        {
            return item == null ? null : (RadTreeNode)item.Tag;
        }

        private void OnTreeMouseUp(object sender, MouseEventArgs e)
        {
            // Only a release over the node's text counts, not over the expand glyph or the empty row.
            TreeNode item = tree.GetNodeAt(e.X, e.Y);
            if (item != null && item.Bounds.Contains(e.Location))
            {
                OnNodeMouseUp(new RadTreeViewMouseEventArgs(From(item)));
            }
        }
    }

    /// <summary>A node of a <see cref="RadTreeView"/>; it wraps a WinForms TreeNode.</summary>
    public class RadTreeNode
    {
        private readonly TreeNode item;
        private bool enabled = true;

        public RadTreeNode(string text)
        {
            item = new TreeNode(text) { Tag = this };
            Nodes = new RadTreeNodeCollection(this, item.Nodes);
        }

        /// <summary>A disabled node is shown greyed, cannot be selected and raises no NodeMouseUp.</summary>
        public bool Enabled
        {
            get { return enabled; }
            set
            {
                enabled = value;
                item.ForeColor = value ? Color.Empty : SystemColors.GrayText;
            }
        }

        /// <summary>The font the node is drawn with; the tree's font until one is set.</summary>
        public Font Font
        {
            get
            {
                if (item.NodeFont != null)
                {
                    return item.NodeFont;
                }

                return item.TreeView != null ? item.TreeView.Font : Control.DefaultFont;
            }

            set { item.NodeFont = value; }
        }

        /// <summary>Depth of the node: 0 for a node of the tree's own collection.</summary>
        public int Level
        {
            get { return Parent == null ? 0 : Parent.Level + 1; }
        }

        public RadTreeNodeCollection Nodes { get; private set; }

        public bool Selected
        {
            get { return item.IsSelected; }
            set
            {
                TreeView tree = item.TreeView;
                if (tree == null)
                {
                    return;
                }

                if (value)
                {
                    tree.SelectedNode = item;
                }
                else if (tree.SelectedNode == item)
                {
                    tree.SelectedNode = null;
                }
            }
        }

        public object Tag { get; set; }

        public string Text
        {
            get { return item.Text; }
            set { item.Text = value; }
        }

        internal TreeNode Item
        {
            get { return item; }
        }

        internal RadTreeNode Parent { get; set; }

        /// <summary>
        /// The ancestor at the given depth (the node itself when depth equals its Level); null for
        /// a negative depth or one deeper than the node.
        /// </summary>
        public RadTreeNode GetParentByDepth(int depth)
        {
            if (depth < 0)
            {
                return null;
            }

            RadTreeNode node = this;
            while (node != null && node.Level > depth)
            {
                node = node.Parent;
            }

            return node != null && node.Level == depth ? node : null;
        }
    }

    /// <summary>The child nodes of a tree or of a node.</summary>
    public class RadTreeNodeCollection : IEnumerable<RadTreeNode>
    {
        private readonly RadTreeNode owner;
        private readonly TreeNodeCollection items;
        private readonly List<RadTreeNode> nodes = new List<RadTreeNode>();

        internal RadTreeNodeCollection(RadTreeNode owner, TreeNodeCollection items)
        {
            this.owner = owner;
            this.items = items;
        }

        public int Count
        {
            get { return nodes.Count; }
        }

        public RadTreeNode this[int index]
        {
            get { return nodes[index]; }
        }

        public void Add(RadTreeNode node)
        {
            if (node == null)
            {
                throw new ArgumentNullException("node");
            }

            node.Parent = owner;
            nodes.Add(node);
            items.Add(node.Item);
        }

        public IEnumerator<RadTreeNode> GetEnumerator()
        {
            return nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    /// <summary>Arguments of <see cref="RadTreeView.NodeMouseUp"/>.</summary>
    public class RadTreeViewMouseEventArgs : EventArgs
    {
        public RadTreeViewMouseEventArgs(RadTreeNode node)
        {
            Node = node;
        }

        public RadTreeNode Node { get; private set; }
    }
}
