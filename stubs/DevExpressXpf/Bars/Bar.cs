// Stand-in for DevExpress.Xpf.Bars.Bar, BarDockInfo and BarContainerType (no registry serves DevExpress): a tool bar of
// item links that its BarManager docks (shown as a WPF ToolBar, shown or hidden as Visible says). The bar is a logical
// child of its manager and its links are the bar's, so that its bindings and its items' resolve in the markup.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;

namespace DevExpress.Xpf.Bars
{
    public enum BarContainerType
    {
        None,
        Top,
        Bottom,
        Left,
        Right,
    }

    /// <summary>Where a bar is docked.</summary>
    public class BarDockInfo : FrameworkContentElement
    {
        public BarContainerType ContainerType { get; set; } = BarContainerType.Top;
    }

    [ContentProperty("ItemLinks")]
    public class Bar : FrameworkContentElement, ILinksHolder
    {
        public static readonly DependencyProperty VisibleProperty =
            DependencyProperty.Register("Visible", typeof(bool), typeof(Bar), new PropertyMetadata(true));

        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();

        public Bar()
        {
            BarLogicalTree.Follow(itemLinks, AddLogicalChild, RemoveLogicalChild);
        }

        public object Caption { get; set; }

        public BarDockInfo DockInfo { get; set; } = new BarDockInfo();

        /// <summary>Whether the bar is shown.</summary>
        public bool Visible
        {
            get { return (bool)GetValue(VisibleProperty); }
            set { SetValue(VisibleProperty, value); }
        }

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }

        BarItemLinkCollection ILinksHolder.Links
        {
            get { return itemLinks; }
        }

        protected override IEnumerator LogicalChildren
        {
            get { return itemLinks.GetEnumerator(); }
        }
    }

    public class BarCollection : ObservableCollection<Bar>
    {
    }
}
