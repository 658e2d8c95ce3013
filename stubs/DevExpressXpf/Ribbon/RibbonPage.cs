// Stand-in for DevExpress.Xpf.Ribbon.RibbonPage / RibbonPageGroup / BarButtonGroup (no registry serves DevExpress).
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;
using DevExpress.Xpf.Bars;

namespace DevExpress.Xpf.Ribbon
{
    /// <summary>A tab of the ribbon, holding groups.</summary>
    [ContentProperty("Groups")]
    public class RibbonPage : FrameworkContentElement
    {
        public static readonly DependencyProperty CaptionProperty =
            DependencyProperty.Register("Caption", typeof(object), typeof(RibbonPage), new PropertyMetadata(null));

        public static readonly DependencyProperty IsVisibleProperty =
            DependencyProperty.Register("IsVisible", typeof(bool), typeof(RibbonPage), new PropertyMetadata(true));

        private readonly ObservableCollection<RibbonPageGroup> groups = new ObservableCollection<RibbonPageGroup>();

        public object Caption
        {
            get { return GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }

        public bool IsVisible
        {
            get { return (bool)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }

        public ObservableCollection<RibbonPageGroup> Groups
        {
            get { return groups; }
        }
    }

    /// <summary>A group of item links on a ribbon page.</summary>
    [ContentProperty("ItemLinks")]
    public class RibbonPageGroup : FrameworkContentElement
    {
        public static readonly DependencyProperty CaptionProperty =
            DependencyProperty.Register("Caption", typeof(object), typeof(RibbonPageGroup), new PropertyMetadata(null));

        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();

        public object Caption
        {
            get { return GetValue(CaptionProperty); }
            set { SetValue(CaptionProperty, value); }
        }

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }
    }

    /// <summary>Several buttons shown as one block.</summary>
    [ContentProperty("ItemLinks")]
    public class BarButtonGroup : BarItem, ILinksHolder
    {
        private readonly BarItemLinkCollection itemLinks = new BarItemLinkCollection();

        public BarItemLinkCollection ItemLinks
        {
            get { return itemLinks; }
        }

        BarItemLinkCollection ILinksHolder.Links
        {
            get { return itemLinks; }
        }
    }
}

namespace DevExpress.Xpf.Ribbon
{
    /// <summary>
    /// Empty in this stub; in DevExpress this is the link class of a BarButtonGroup, through which
    /// the group's buttons show in bars and ribbon groups.
    /// </summary>
    public class BarButtonGroupLink : BarItemLink
    {
    }
}
