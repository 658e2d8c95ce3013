using System;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// What WBTreeView.ItemSelected passes: the node chosen. Written from its callers (no file of the first commit
    /// holds it).
    /// </summary>
    public class TreeViewEventArgs : EventArgs
    {
        public TreeViewEventArgs(CustomTreeViewItem selectedItem)
        {
            this.SelectedItem = selectedItem;
        }

        public CustomTreeViewItem SelectedItem { get; private set; }
    }
}
