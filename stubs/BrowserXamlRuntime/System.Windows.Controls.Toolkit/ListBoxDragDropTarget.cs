// Stand-in for the browser-hosted XAML runtime toolkit's drag and drop target of a list (ListBoxDragDropTarget, with
// ItemDragEventArgs, SelectionCollection and Selection): it holds a ListBox whose selected items the user drags with
// the mouse (WPF's DragDrop) onto another such target, whose list then holds them. ItemDragStarting comes before a
// drag with the dragged items (a SelectionCollection) and may cancel it.
namespace System.Windows.Controls
{
    using System.Collections;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Input;
    using System.Windows.Media;

    /// <summary>One dragged item.</summary>
    public class Selection
    {
        public Selection(object item)
        {
            Item = item;
        }

        public object Item { get; private set; }
    }

    /// <summary>The items a drag carries.</summary>
    public class SelectionCollection : Collection<Selection>
    {
    }

    public delegate void ItemDragEventHandler(object sender, ItemDragEventArgs e);

    /// <summary>A drag of items: Data holds the dragged items (a SelectionCollection); Cancel stops the drag.</summary>
    public class ItemDragEventArgs : EventArgs
    {
        public ItemDragEventArgs(object dragSource, object data)
        {
            DragSource = dragSource;
            Data = data;
        }

        public object DragSource { get; private set; }

        public object Data { get; set; }

        public bool Cancel { get; set; }

        public bool Handled { get; set; }
    }

    public class ListBoxDragDropTarget : ContentControl
    {
        private Point? dragStart;

        public ListBoxDragDropTarget()
        {
            AllowDrop = true;
        }

        public event ItemDragEventHandler ItemDragStarting;

        private ListBox ListBox
        {
            get { return Content as ListBox; }
        }

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);
            dragStart = ItemUnder(e.OriginalSource as DependencyObject) != null ? (Point?)e.GetPosition(this) : null;
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            base.OnPreviewMouseMove(e);
            if (dragStart == null || e.LeftButton != MouseButtonState.Pressed || ListBox == null)
                return;

            var moved = e.GetPosition(this) - dragStart.Value;
            if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance && Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
                return;

            dragStart = null;
            var selection = new SelectionCollection();
            foreach (var item in ListBox.SelectedItems.Cast<object>().ToList())
                selection.Add(new Selection(item));
            if (selection.Count == 0)
                return;

            var args = new ItemDragEventArgs(this, selection);
            if (ItemDragStarting != null)
                ItemDragStarting(this, args);
            if (args.Cancel)
                return;

            DragDrop.DoDragDrop(this, new DataObject(typeof(ItemDragEventArgs), args), DragDropEffects.Move);
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            e.Effects = e.Data.GetDataPresent(typeof(ItemDragEventArgs)) && ListBox != null ? DragDropEffects.Move : DragDropEffects.None;
            e.Handled = true;
        }

        /// <summary>The dropped items leave the source's list and join this one's (at the end).</summary>
        protected override void OnDrop(DragEventArgs e)
        {
            base.OnDrop(e);
            var args = e.Data.GetData(typeof(ItemDragEventArgs)) as ItemDragEventArgs;
            var source = args == null ? null : args.DragSource as ListBoxDragDropTarget;
            // A drop onto the list the items came from is ignored here, unlike the toolkit's
            // target, which reorders the items within its own list.
            if (source == null || source == this || source.ListBox == null || ListBox == null)
                return;

            foreach (var selection in ((SelectionCollection)args.Data).Reverse())
                Remove(source.ListBox, selection.Item);
            // Items join the end of this list in this stub, unlike the toolkit's target, which
            // inserts them where the mouse drops them.
            foreach (var selection in (SelectionCollection)args.Data)
                Add(ListBox, selection.Item);
            e.Handled = true;
        }

        private static void Remove(ItemsControl list, object item)
        {
            var items = list.ItemsSource as IList;
            if (items != null)
                items.Remove(item);
            else if (list.ItemsSource == null)
                list.Items.Remove(item);
        }

        private static void Add(ItemsControl list, object item)
        {
            var items = list.ItemsSource as IList;
            if (items != null)
                items.Add(item);
            else if (list.ItemsSource == null)
                list.Items.Add(item);
        }

        private ListBoxItem ItemUnder(DependencyObject element)
        {
            while (element != null && element != this)
            {
                var item = element as ListBoxItem;
                if (item != null)
                    return item;
                element = element is Visual || element is System.Windows.Media.Media3D.Visual3D ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);
            }

            return null;
        }
    }
}
