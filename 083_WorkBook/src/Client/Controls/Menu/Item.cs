/*
 * Plain data holder for a menu entry; ChildItems lets entries nest into a tree, alongside
 * selection, expansion and icon values.
 */
using System.Collections.Generic;

namespace WorkBook.Client.Controls.Menu
{
    public class Item
    {
        public int GroupTypeId { get; set; }
        public string GroupTitle { get; set;}
        public int RefId { get; set; }
        public string RefDescr { get; set; }
        public string CustomerGroupCode { get; set; }
        public List<Item> ChildItems { get; set; }
        public bool IsSelected { get; set; }
        public bool IsExpanded { get; set; }
        public string Icon { get; set; }
    }
}
