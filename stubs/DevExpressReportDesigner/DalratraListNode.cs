// Stand-in for DevExpress.DalratraPrinting.Native.DalratraListNode (no registry serves DevExpress).
using System.Collections.Generic;

namespace DevExpress.DalratraPrinting.Native
{
    /// <summary>A node of a tree list.</summary>
    public class DalratraListNode
    {
        private readonly List<DalratraListNode> nodes = new List<DalratraListNode>();

        public string Text { get; set; }

        public DalratraListNode Parent { get; private set; }

        public IList<DalratraListNode> Nodes
        {
            get { return nodes.AsReadOnly(); }
        }

        public void Add(DalratraListNode node)
        {
            if (node == null) throw new ArgumentNullException(nameof(node));
            node.Parent = this;
            nodes.Add(node);
        }
    }
}
