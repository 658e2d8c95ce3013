using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// A button that opens a <see cref="WBContextMenu"/> below itself: the callers add entries with
    /// <see cref="AddItemToContextMenu"/> and hear the clicked entry (the sender) through <see cref="ItemClicked"/>.
    /// Written from its callers (WBViewState's layout button btn1): no file of the first commit holds it.
    /// </summary>
    public class WBButtonContextMenu : Button
    {
        private readonly WBContextMenu menu = new WBContextMenu();

        public WBButtonContextMenu()
        {
            this.menu.PlacementTarget = this;
            this.menu.Placement = PlacementMode.Bottom;
            this.menu.ItemClicked += this.OnMenuItemClicked;
        }

        /// <summary>Raised with the clicked entry as sender; the menu closes.</summary>
        public event RoutedEventHandler ItemClicked;

        public void AddItemToContextMenu(WBContextMenuItem item)
        {
            this.menu.AddItemToItemsource(item);
        }

        protected override void OnClick()
        {
            base.OnClick();
            this.menu.Toggle();
        }

        private void OnMenuItemClicked(object sender, RoutedEventArgs e)
        {
            var handler = this.ItemClicked;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
