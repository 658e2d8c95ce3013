/*
 * List box that raises ItemClicked on left-button release unless exactly Shift or exactly Control
 * is held, so range and multi-selection clicks do not fire it. On release it hit-tests the click
 * point and hands each ListBoxItem found there to OnItemClicked, which forwards it to subscribers.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;

namespace WorkBook.UI.Controls.CustomControls
{
    public class WBListBox : ListBox
    {
        public WBListBox()
        {
            this.MouseLeftButtonUp += new MouseButtonEventHandler(WBListBox_MouseLeftButtonUp);
        }

        void WBListBox_MouseLeftButtonUp(object sender, MouseButtonEventArgs e)
        {
            if (Keyboard.Modifiers != ModifierKeys.Shift && Keyboard.Modifiers != ModifierKeys.Control)
            {
                // GetPosition(null) gives root coordinates, which this hit test takes; every
                // ListBoxItem under the point inside this list raises the event.
                var elements = VisualTreeHelper.FindElementsInHostCoordinates(e.GetPosition(null), this);
                foreach (var item in elements)
                {
                    if (item is ListBoxItem)
                    { // item is the item at the position clicked

                        OnItemClicked(item as ListBoxItem);
                    }
                }
            }
        }

        public delegate void ItemClickedHandler(object sender, ListBoxItem item);
        public event ItemClickedHandler ItemClicked;

        void OnItemClicked(ListBoxItem item)
        {
            if (ItemClicked != null)
            {
                this.ItemClicked(this, item);
            }
        }

    }
}
