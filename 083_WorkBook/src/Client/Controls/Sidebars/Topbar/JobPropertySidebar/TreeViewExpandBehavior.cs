/*
 * Toggles expansion of the tree view's selected item when the left mouse button is released over
 * the attached StackPanel. The behavior finds the TreeViewItem for the selected data item through
 * the ContainerFromItem extension. That extension first asks the tree's own container generator
 * and then searches nested generators level by level.
 */
using System.Windows.Interactivity;
using System.Windows.Controls;
using System.Windows;
using WorkBook.Client.Helper;
using System.Windows.Input;

namespace WorkBook.Client.Controls.Sidebars.Topbar.JobPropertySidebar
{
    public class TreeViewExpandBehavior : Behavior<StackPanel>
    {
        public static DependencyProperty AssociatedTreeViewProperty =
            DependencyProperty.Register("AssociatedTreeView", typeof(TreeView), typeof(TreeViewExpandBehavior), null);
        /// <summary>
        /// The tree whose selected item is toggled; the handler reads it on every click.
        /// </summary>
        public TreeView AssociatedTreeView
        {
            get { return (TreeView)GetValue(AssociatedTreeViewProperty); }
            set { SetValue(AssociatedTreeViewProperty, value); }
        }

        protected override void OnAttached()
        {
            base.OnAttached();
            this.AssociatedObject.MouseLeftButtonUp += new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonUp);
        }

        private void AssociatedObject_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            TreeViewItem treeViewItem = this.AssociatedTreeView.ContainerFromItem(this.AssociatedTreeView.SelectedItem);
            if (treeViewItem != null)
            {
                // Flips the state, so one click expands a collapsed item and the next click
                // collapses it.
                treeViewItem.IsExpanded = !treeViewItem.IsExpanded;
            }
        }

        protected override void OnDetaching()
        {
            base.OnDetaching();
            // A new delegate for the same method and target compares equal to the one added in
            // OnAttached, so this removes that handler.
            this.AssociatedObject.MouseLeftButtonUp -= new MouseButtonEventHandler(AssociatedObject_MouseLeftButtonUp);
        }
    }

    public static class TreeViewWorkarounds
    {
        public static TreeViewItem ContainerFromItem(this TreeView treeView, object item)
        {
            // The tree's own generator resolves only top-level items, so nested items fall through
            // to the recursive search.
            TreeViewItem containerThatMightWork = (TreeViewItem)treeView.ItemContainerGenerator.ContainerFromItem(item);
            if (containerThatMightWork != null)
                return containerThatMightWork;

            // if not try another
            return ContainerFromItem(treeView.ItemContainerGenerator, treeView.Items, item);
        }

        /// <summary>
        /// Searches depth first: for each item at this level, it asks that item's container
        /// generator for the target, then descends into that container's children.
        /// </summary>
        private static TreeViewItem ContainerFromItem(ItemContainerGenerator parentItemContainerGenerator, ItemCollection itemCollection, object item)
        {
            foreach (object curChildItem in itemCollection)
            {
                TreeViewItem parentContainer = (TreeViewItem)parentItemContainerGenerator.ContainerFromItem(curChildItem);
                // One sibling without a generated container ends the search at this level with
                // null, even if later siblings hold the item.
                if (parentContainer == null)
                    return null;
                TreeViewItem containerThatMightWork = (TreeViewItem)parentContainer.ItemContainerGenerator.ContainerFromItem(item);
                if (containerThatMightWork != null)
                    return containerThatMightWork;
                TreeViewItem recursionResult = ContainerFromItem(parentContainer.ItemContainerGenerator, parentContainer.Items, item);
                if (recursionResult != null)// that mean we have found something worthy
                    return recursionResult;
            }
            return null;
        }
    }
}
