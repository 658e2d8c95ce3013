using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace WorkBook.Client.Controls
{
    /// <summary>
    /// A context menu of <see cref="WBContextMenuItem"/> entries: the callers add entries with
    /// <see cref="AddItemToItemsource"/>, place the menu with HorizontalOffset/VerticalOffset (a point of the
    /// application's root), mark the current choice with <see cref="SetCheckIcon"/> and hear the clicked entry (the
    /// sender) through <see cref="ItemClicked"/>. Written from its callers: no file of the first commit holds it.
    /// </summary>
    public class WBContextMenu : ContextMenu
    {
        private readonly ObservableCollection<WBContextMenuItem> entries = new ObservableCollection<WBContextMenuItem>();

        public WBContextMenu()
        {
            this.ItemsSource = this.entries;
            this.Placement = PlacementMode.Relative;
            if (Application.Current != null)
            {
                this.PlacementTarget = Application.Current.MainWindow;
            }
        }

        private int enumId;

        /// <summary>
        /// The enum group whose entries fill the menu (an entry's text as header, its value as the item's value), in the
        /// group's order; setting it replaces the entries.
        /// </summary>
        public int EnumId
        {
            get
            {
                return this.enumId;
            }
            set
            {
                this.enumId = value;
                this.entries.Clear();
                foreach (var descr in WorkBook.Client.Helper.EnumMessageBasicSettingHelper.GetEnumDescr(value))
                {
                    this.AddItemToItemsource(new WBContextMenuItem(descr.EnumDescr1, descr.EnumVal));
                }
            }
        }

        /// <summary>Raised with the clicked entry as sender; the menu closes.</summary>
        public event RoutedEventHandler ItemClicked;

        public void AddItemToItemsource(WBContextMenuItem item)
        {
            item.Click += this.OnItemClick;
            this.entries.Add(item);
        }

        /// <summary>Opens the menu when it is closed, closes it when it is open.</summary>
        public void Toggle()
        {
            this.IsOpen = !this.IsOpen;
        }

        /// <summary>Checks the given entry and unchecks the others; null unchecks all.</summary>
        public void SetCheckIcon(MenuItem item)
        {
            foreach (var entry in this.entries)
            {
                entry.IsChecked = entry == item;
            }
        }

        private void OnItemClick(object sender, RoutedEventArgs e)
        {
            this.IsOpen = false;
            var handler = this.ItemClicked;
            if (handler != null)
            {
                handler(sender, e);
            }
        }
    }
}
