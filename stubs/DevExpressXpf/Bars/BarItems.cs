// Stand-in for DevExpress.Xpf.Bars bar items (BarItem, BarSplitButtonItem, BarSubItem, BarEditItem) (no registry serves DevExpress).
using System.Windows;
using System.Windows.Media;

namespace DevExpress.Xpf.Bars
{
    /// <summary>A command shown in bars and menus; shown through links.</summary>
    public class BarItem : FrameworkContentElement
    {
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register("Content", typeof(object), typeof(BarItem), new PropertyMetadata(null));

        public static readonly DependencyProperty GlyphProperty =
            DependencyProperty.Register("Glyph", typeof(ImageSource), typeof(BarItem), new PropertyMetadata(null));

        public object Content
        {
            get { return GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }

        public ImageSource Glyph
        {
            get { return (ImageSource)GetValue(GlyphProperty); }
            set { SetValue(GlyphProperty, value); }
        }
    }

    /// <summary>An item that holds links of its own.</summary>
    public interface ILinksHolder
    {
        BarItemLinkCollection Links { get; }
    }

    /// <summary>What a split button drops down.</summary>
    public interface IPopupControl
    {
        BarPopupBase Popup { get; }
    }

    public class BarSplitButtonItem : BarItem
    {
        public IPopupControl PopupControl { get; set; }
    }

    public class BarSubItem : BarItem, ILinksHolder
    {
        private readonly BarItemLinkCollection links = new BarItemLinkCollection();

        public BarItemLinkCollection ItemLinks
        {
            get { return links; }
        }

        BarItemLinkCollection ILinksHolder.Links
        {
            get { return links; }
        }
    }

    public class BarEditItem : BarItem
    {
        public object EditValue { get; set; }
    }
}
