// Stand-in for DevExpress.Xpf.Bars bar item links (BarItemLinkBase, BarItemLink, separators and typed links, the ItemLinkIndex of bar actions) (no registry serves DevExpress).
// An item put among links in markup is the logical child of the link made for it, so that its bindings resolve there.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;

namespace DevExpress.Xpf.Bars
{
    public class BarItemLinkBase : FrameworkContentElement
    {
        private bool isVisible = true;

        /// <summary>Whether the link is shown in its bar or menu (a hidden link is skipped).</summary>
        public bool IsVisible
        {
            get { return isVisible; }
            set { isVisible = value; }
        }
    }

    public class BarItemLinkSeparator : BarItemLinkBase
    {
    }

    /// <summary>One appearance of a <see cref="BarItem"/>, found directly or by name in its manager.</summary>
    public class BarItemLink : BarItemLinkBase
    {
        private BarItem item;

        public BarManager Manager { get; set; }

        public string BarItemName { get; set; }

        public BarItem Item
        {
            get
            {
                if (item == null && Manager != null && !string.IsNullOrEmpty(BarItemName))
                {
                    return Manager.Items[BarItemName];
                }
                return item;
            }
            set { item = value; }
        }

        /// <summary>The link of an item put among links in markup: the item is the link's logical child.</summary>
        internal static BarItemLink Owning(BarItem item)
        {
            var link = new BarItemLink { Item = item };
            link.AddLogicalChild(item);
            return link;
        }

        protected override IEnumerator LogicalChildren
        {
            get { return (item != null && item.Parent == this ? new object[] { item } : new object[0]).GetEnumerator(); }
        }

        /// <summary>Whether the link is shown (a collapsed link is left out of its bar or menu).</summary>
        public Visibility Visibility { get; set; }

        /// <summary>Content given to this link alone; it overrides the item's content.</summary>
        public object UserContent { get; set; }

        public object ActualContent
        {
            get
            {
                if (UserContent != null)
                {
                    return UserContent;
                }
                var linked = Item;
                return linked == null ? null : linked.Content;
            }
        }
    }

    public class BarSplitButtonItemLink : BarItemLink
    {
    }

    public class BarSubItemLink : BarItemLink
    {
    }

    public class BarEditItemLink : BarItemLink
    {
    }

    public class BarButtonItemLink : BarItemLink
    {
    }

    public class BarCheckItemLink : BarItemLink
    {
    }

    public class BarListItemLink : BarItemLink
    {
    }

    /// <summary>The links of a bar, menu or group; an item put among them (in markup) gets a link of its own, whose logical
    /// child it is.</summary>
    public class BarItemLinkCollection : ObservableCollection<BarItemLinkBase>, IList
    {
        int IList.Add(object value)
        {
            var item = value as BarItem;
            Add(item != null ? BarItemLink.Owning(item) : (BarItemLinkBase)value);
            return Count - 1;
        }
    }

    /// <summary>The bar actions' attached position: ItemLinkIndex is where an item added to a bar or menu is placed (-1: at the end).</summary>
    public class BarItemLinkActionBase
    {
        public static readonly DependencyProperty ItemLinkIndexProperty =
            DependencyProperty.RegisterAttached("ItemLinkIndex", typeof(int), typeof(BarItemLinkActionBase), new PropertyMetadata(-1));

        public static int GetItemLinkIndex(DependencyObject obj)
        {
            return (int)obj.GetValue(ItemLinkIndexProperty);
        }

        public static void SetItemLinkIndex(DependencyObject obj, int value)
        {
            obj.SetValue(ItemLinkIndexProperty, value);
        }
    }
}
