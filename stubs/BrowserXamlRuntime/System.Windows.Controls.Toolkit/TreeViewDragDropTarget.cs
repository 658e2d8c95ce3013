// Stand-in for the browser runtime toolkit's drag and drop of tree items (System.Windows.Controls): TreeViewDragDropTarget,
// which wraps a TreeView and, when the mouse drags one of its items, raises ItemDragStarting with the dragged items
// (ItemDragEventArgs.Data, a SelectionCollection; both declared beside ListBoxDragDropTarget) and then starts the drag with that data through WPF's DragDrop.
using System.Windows.Input;
using System.Windows.Media;

namespace System.Windows.Controls
{
    public class TreeViewDragDropTarget : ContentControl
    {
        private Point? pressedAt;

        public event ItemDragEventHandler ItemDragStarting;

        protected override void OnPreviewMouseLeftButtonDown(MouseButtonEventArgs e)
        {
            base.OnPreviewMouseLeftButtonDown(e);
            this.pressedAt = e.GetPosition(this);
        }

        protected override void OnPreviewMouseMove(MouseEventArgs e)
        {
            base.OnPreviewMouseMove(e);
            if (this.pressedAt == null || e.LeftButton != MouseButtonState.Pressed)
            {
                this.pressedAt = null;
                return;
            }
            Vector moved = e.GetPosition(this) - this.pressedAt.Value;
            if (Math.Abs(moved.X) < SystemParameters.MinimumHorizontalDragDistance && Math.Abs(moved.Y) < SystemParameters.MinimumVerticalDragDistance)
            {
                return;
            }
            this.pressedAt = null;
            TreeViewItem container = FindItem(e.OriginalSource as DependencyObject);
            if (container == null)
            {
                return;
            }
            var tree = ItemsControl.ItemsControlFromItemContainer(container);
            object item = tree != null ? tree.ItemContainerGenerator.ItemFromContainer(container) : container;
            if (item == DependencyProperty.UnsetValue)
            {
                item = container;
            }
            var selection = new SelectionCollection { new Selection(item) };
            var args = new ItemDragEventArgs(this, selection);
            this.ItemDragStarting?.Invoke(this, args);
            if (!args.Cancel)
            {
                DragDrop.DoDragDrop(container, new DataObject(typeof(SelectionCollection), args.Data), DragDropEffects.All);
            }
        }

        private static TreeViewItem FindItem(DependencyObject element)
        {
            while (element != null && !(element is TreeViewItem))
            {
                element = element is Visual ? VisualTreeHelper.GetParent(element) : LogicalTreeHelper.GetParent(element);
            }
            return (TreeViewItem)element;
        }
    }
}
