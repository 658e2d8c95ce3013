// Stand-in for DevExpress.Xpf.Core.DXTreeViewItemBase / DXTreeViewItem (no registry serves DevExpress).
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;

namespace DevExpress.Xpf.Core
{
    /// <summary>A tree node with content, a glyph and child nodes.</summary>
    public class DXTreeViewItemBase : ItemsControl
    {
        public static readonly DependencyProperty ContentProperty =
            DependencyProperty.Register("Content", typeof(object), typeof(DXTreeViewItemBase), new PropertyMetadata(null));

        public static readonly DependencyProperty GlyphProperty =
            DependencyProperty.Register("Glyph", typeof(ImageSource), typeof(DXTreeViewItemBase), new PropertyMetadata(null));

        public static readonly DependencyProperty IsGlyphVisibleProperty =
            DependencyProperty.Register("IsGlyphVisible", typeof(bool), typeof(DXTreeViewItemBase), new PropertyMetadata(true));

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

        public bool IsGlyphVisible
        {
            get { return (bool)GetValue(IsGlyphVisibleProperty); }
            set { SetValue(IsGlyphVisibleProperty, value); }
        }

        /// <summary>The node that holds this node, or null for a top node.</summary>
        public DXTreeViewItemBase ParentTreeViewItem
        {
            get { return ItemsControlFromItemContainer(this) as DXTreeViewItemBase; }
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is DXTreeViewItemBase;
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new DXTreeViewItem();
        }
    }

    public class DXTreeViewItem : DXTreeViewItemBase
    {
    }
}
