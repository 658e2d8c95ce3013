// Stand-in for DevExpress.Xpf.Bars.ItemClickEventArgs / ItemClickEventHandler, and the argument that an editor item
// hands to its command (no registry serves DevExpress).
using System;

namespace DevExpress.Xpf.Bars
{
    public class ItemClickEventArgs : EventArgs
    {
        public ItemClickEventArgs(BarItem item, BarItemLink link)
        {
            Item = item;
            Link = link;
        }

        public BarItem Item { get; private set; }

        public BarItemLink Link { get; private set; }
    }

    public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

    /// <summary>What an editor item (font name, size, colour) hands to its command: the target and the value chosen.</summary>
    public class EditValueCommandParameter
    {
        public EditValueCommandParameter(object target, object value)
        {
            Target = target;
            Value = value;
        }

        public object Target { get; private set; }

        public object Value { get; private set; }
    }
}
