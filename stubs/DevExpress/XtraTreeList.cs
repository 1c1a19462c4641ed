// Stand-in for DevExpress.XtraTreeList (tree list, columns, nodes): a TreeView whose nodes show
// the values appended for them (AppendNode), in the order of the visible columns; focusing a
// node raises FocusedNodeChanged.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;

namespace DevExpress.XtraTreeList.Columns
{
    public class TreeListColumn
    {
        string caption = ""; int visibleIndex = -1;
        internal TreeList Tree;
        public string Caption { get => caption; set { caption = value ?? ""; } }
        public string FieldName { get; set; }
        public string Name { get; set; }
        public int VisibleIndex { get => visibleIndex; set { visibleIndex = value; Tree?.RefreshTexts(); } }
        public bool Visible { get => visibleIndex >= 0; set => VisibleIndex = value ? Math.Max(0, visibleIndex) : -1; }
        public int AbsoluteIndex => Tree == null ? -1 : Tree.Columns.IndexOf(this);
    }

    public class TreeListColumnCollection : IEnumerable<TreeListColumn>
    {
        readonly List<TreeListColumn> columns = new List<TreeListColumn>();
        readonly TreeList tree;
        internal TreeListColumnCollection(TreeList tree) { this.tree = tree; }
        public TreeListColumn this[int index] => columns[index];
        public TreeListColumn Add() { var c = new TreeListColumn(); Add(c); return c; }
        public void Add(TreeListColumn column) { column.Tree = tree; columns.Add(column); }
        public void AddRange(TreeListColumn[] items) { foreach (var c in items) Add(c); }
        public int IndexOf(TreeListColumn column) => columns.IndexOf(column);
        public IEnumerator<TreeListColumn> GetEnumerator() => columns.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace DevExpress.XtraTreeList.Nodes
{
    /// <summary>A node holding one value per column (a TreeNode whose text shows them).</summary>
    public class TreeListNode : TreeNode
    {
        internal object[] Data;
        internal TreeListNode(object[] data) { Data = data ?? new object[0]; }
        public int Id { get; internal set; }
        /// <summary>
        /// Only a position in the node's value array is accepted here, and a position outside the
        /// array gives null. DevExpress's GetValue also accepts a column object or a field name.
        /// </summary>
        public object GetValue(int columnIndex) => columnIndex >= 0 && columnIndex < Data.Length ? Data[columnIndex] : null;
    }
}

namespace DevExpress.XtraTreeList
{
    public class FocusedNodeChangedEventArgs : EventArgs
    {
        public FocusedNodeChangedEventArgs(TreeListNode oldNode, TreeListNode node) { OldNode = oldNode; Node = node; }
        public TreeListNode OldNode { get; }
        public TreeListNode Node { get; }
    }
    public delegate void FocusedNodeChangedEventHandler(object sender, FocusedNodeChangedEventArgs e);

    public class TreeList : TreeView, ISupportInitialize
    {
        int nextId;
        TreeListNode focused;
        public TreeList() { Columns = new TreeListColumnCollection(this); HideSelection = false; }

        public TreeListColumnCollection Columns { get; }
        public event FocusedNodeChangedEventHandler FocusedNodeChanged;

        /// <summary>Adds a node with one value per column under parentNode (null: at the top).</summary>
        public TreeListNode AppendNode(object nodeData, TreeListNode parentNode)
        {
            var node = new TreeListNode(nodeData as object[] ?? new[] { nodeData }) { Id = nextId++ };
            RefreshText(node);
            if (parentNode == null) Nodes.Add(node); else parentNode.Nodes.Add(node);
            return node;
        }

        static IEnumerable<TreeListNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode n in nodes)
            {
                if (n is TreeListNode t) yield return t;
                foreach (var c in AllNodes(n.Nodes)) yield return c;
            }
        }

        public void BeginUnboundLoad() => BeginUpdate();
        public void EndUnboundLoad() => EndUpdate();
        public void ExpandAll(bool _ = true) => base.ExpandAll();

        internal void RefreshTexts() { foreach (var n in AllNodes(Nodes)) RefreshText(n); }

        internal void RefreshText(TreeListNode node)
        {
            var visible = Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => c.AbsoluteIndex).ToList();
            IEnumerable<object> values = visible.Count > 0 ? visible.Select(i => node.GetValue(i)) : node.Data;
            // The visible columns' values are joined into the node's one line of text, with bars
            // between them, and column captions are never drawn. DevExpress shows each column as
            // its own cell under a header row.
            node.Text = string.Join("  |  ", values.Select(v => v == null || v is DBNull ? "" : Convert.ToString(v)));
        }

        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            var old = focused;
            focused = e.Node as TreeListNode;
            if (old != focused) FocusedNodeChanged?.Invoke(this, new FocusedNodeChangedEventArgs(old, focused));
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
