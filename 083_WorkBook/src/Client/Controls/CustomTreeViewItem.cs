using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// One node of a WBTreeView: the row it was built from (DataItem), its id and its parent's id as text, and its
    /// text as the header; its children are its items. Written from its callers (no file of the first commit holds
    /// it): the views read DataItem of the selected node, the widget settings store Id.
    /// </summary>
    public class CustomTreeViewItem : TreeViewItem
    {
        public CustomTreeViewItem(object dataItem, string id, string parentId, string text)
        {
            this.DataItem = dataItem;
            this.Id = id;
            this.ParentId = parentId;
            this.Header = text;
        }

        public object DataItem { get; private set; }

        public string Id { get; private set; }

        public string ParentId { get; private set; }

        public string Text
        {
            get { return this.Header as string; }
        }

        /// <summary>The node that holds this node among its items; null for a root node (held by the tree itself).</summary>
        public CustomTreeViewItem ParentNode
        {
            get { return ItemsControl.ItemsControlFromItemContainer(this) as CustomTreeViewItem; }
        }

        /// <summary>The node's child nodes (its items that are nodes).</summary>
        public IEnumerable<CustomTreeViewItem> Children
        {
            get { return this.Items.OfType<CustomTreeViewItem>(); }
        }
    }
}
