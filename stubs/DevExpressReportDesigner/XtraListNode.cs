// Stand-in for DevExpress.XtraPrinting.Native.XtraListNode (no registry serves DevExpress).
using System.Collections.Generic;

namespace DevExpress.XtraPrinting.Native
{
    /// <summary>A node of a tree list.</summary>
    public class XtraListNode
    {
        private readonly List<XtraListNode> nodes = new List<XtraListNode>();

        public string Text { get; set; }

        public XtraListNode Parent { get; private set; }

        public IList<XtraListNode> Nodes
        {
            get { return nodes.AsReadOnly(); }
        }

        public void Add(XtraListNode node)
        {
            if (node == null) throw new ArgumentNullException(nameof(node));
            node.Parent = this;
            nodes.Add(node);
        }
    }
}
