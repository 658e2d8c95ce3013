// Stand-in for the browser runtime toolkit's TreeViewExtensions.ExpandAll and ExpandSelectedPath (System.Windows.Controls):
// expanding every item of a tree, or the items on the way to the selected one (the client has its own ContainerFromItem).
namespace System.Windows.Controls
{
    public static class TreeViewExtensions
    {
        /// <summary>Expands every item of the tree, generating the containers of the nested items as it goes.</summary>
        public static void ExpandAll(this TreeView view)
        {
            if (view == null) throw new ArgumentNullException(nameof(view));
            ExpandAll(view, view.ItemContainerGenerator);
        }

        /// <summary>Expands the items that lead to the selected item, so that it shows.</summary>
        public static void ExpandSelectedPath(this TreeView view)
        {
            if (view == null) throw new ArgumentNullException(nameof(view));
            ExpandPathToSelected(view);
        }

        private static bool ExpandPathToSelected(ItemsControl parent)
        {
            foreach (var child in parent.Items)
            {
                var container = parent.ItemContainerGenerator.ContainerFromItem(child) as TreeViewItem;
                if (container == null)
                    continue;
                if (container.IsSelected)
                    return true;
                if (ExpandPathToSelected(container))
                {
                    container.IsExpanded = true;
                    return true;
                }
            }
            return false;
        }

        private static void ExpandAll(ItemsControl parent, ItemContainerGenerator generator)
        {
            foreach (var child in parent.Items)
            {
                var container = generator.ContainerFromItem(child) as TreeViewItem;
                if (container == null)
                    continue;
                container.IsExpanded = true;
                container.ApplyTemplate();
                container.UpdateLayout();
                ExpandAll(container, container.ItemContainerGenerator);
            }
        }
    }
}
