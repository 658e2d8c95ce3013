/*
 * Maps between TreeView data items and their TreeViewItem containers at any depth, because a
 * TreeView's own generator only knows top-level items. Each public method asks the root generator
 * first, then falls back to a recursive walk that asks each child container's generator in turn.
 * The container search expands nodes and forces layout so that child containers exist, and
 * collapses a node again only when the item wasn't found beneath it.
 */
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.Client.Controls
{
    public static class TreeViewExtensions
    {
        public static TreeViewItem ContainerFromItem(this TreeView treeView, object item)
        {
            TreeViewItem container = (TreeViewItem)treeView.ItemContainerGenerator.ContainerFromItem(item);
            if (container != null) return container;
            return ContainerFromItem(treeView.ItemContainerGenerator, treeView.Items, item);
        }

        public static object ItemFromContainer(this TreeView treeView, TreeViewItem container)
        {
            object item = treeView.ItemContainerGenerator.ItemFromContainer(container);
            // The generator returns UnsetValue for a container it doesn't own, so that counts as
            // not found.
            if (item != null && item != DependencyProperty.UnsetValue) return item;
            return ItemFromContainer(treeView.ItemContainerGenerator, treeView.Items, container);
        }

        private static TreeViewItem ContainerFromItem(ItemContainerGenerator parentItemContainerGenerator, ItemCollection itemCollection, object item)
        {
            foreach (object subItem in itemCollection)
            {
                var expanded = false;
                var parentContainer = (TreeViewItem)parentItemContainerGenerator.ContainerFromItem(subItem);
                // A sibling with no generated container ends the whole search with null instead of
                // being skipped.
                if (parentContainer == null) return null;
                expanded = parentContainer.IsExpanded;
                // Expanding and updating layout makes the generator create the child containers;
                // without it the lookup below finds nothing in a collapsed node.
                parentContainer.IsExpanded = true;
                parentContainer.UpdateLayout();
                var container = (TreeViewItem)parentContainer.ItemContainerGenerator.ContainerFromItem(item);
                if (container != null) return container;
                container = ContainerFromItem(parentContainer.ItemContainerGenerator, parentContainer.Items, item);
                if (container != null) return container;
                // Reached only on a miss, so the path down to a found item stays expanded.
                parentContainer.IsExpanded = expanded;
            }
            return null;
        }

        private static object ItemFromContainer(ItemContainerGenerator parentItemContainerGenerator, ItemCollection itemCollection, TreeViewItem container)
        {
            foreach (object subItem in itemCollection)
            {
                var parentContainer = (TreeViewItem)parentItemContainerGenerator.ContainerFromItem(subItem);
                // This walk never expands nodes, so it can only reach containers that already
                // exist.
                if (parentContainer == null) return null;
                var realItem = parentContainer.ItemContainerGenerator.ItemFromContainer(container);
                if (realItem != null && realItem != DependencyProperty.UnsetValue) return realItem;
                realItem = ItemFromContainer(parentContainer.ItemContainerGenerator, parentContainer.Items, container);
                if (realItem != null) return realItem;
            }
            return null;
        }
    }
}
