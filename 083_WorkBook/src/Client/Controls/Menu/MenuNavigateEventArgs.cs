/*
 * Event data naming the URL and the page name that a menu navigation targets.
 */
using System;

namespace WorkBook.Client.Controls.Menu
{
    public class MenuNavigateEventArgs : EventArgs
    {
        public string NavigateToUrl { get; set; }

        public string PageName { get; set; }
    }
}
