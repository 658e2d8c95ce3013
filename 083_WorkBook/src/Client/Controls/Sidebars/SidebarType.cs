/*
 * Describes one sidebar kind: numeric ID, class to instantiate, and title.
 */
using System;

namespace WorkBook.Client.Controls.Sidebars
{
    public class SidebarType
    {
        public Int32 ID { get; set; }
        public Type Class { get; set; }
        public string Title { get; set; }
    }
}
