/*
 * Event data carrying the previously selected menu tree item and the newly selected one.
 */
using System;

namespace WorkBook.Client.Controls.Menu
{
    public class MenuItemChangedEventArgs : EventArgs
    {
        public MenuTreeItem CurrentItem { get; set; }

        public MenuTreeItem NewItem { get; set; }
    }
}
