// Stand-in for the browser runtime toolkit's TreeViewExtensions.ExpandAll (System.Windows.Controls): expanding every
// item of a tree (the client has its own ContainerFromItem).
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
