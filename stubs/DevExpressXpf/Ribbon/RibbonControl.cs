// Stand-in for DevExpress.Xpf.Ribbon.RibbonControl and its page categories (RibbonPageCategoryBase,
// RibbonDefaultPageCategory, RibbonPageCategory) (no registry serves DevExpress). The ribbon shows its pages as tabs;
// each group shows the items its links name in the enclosing BarManager (through BarItemPresenter), whose commands run
// with CommandTarget as parameter when the item gives none.
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using DevExpress.Xpf.Bars;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Office.UI;

namespace DevExpress.Xpf.Ribbon
{
    [ContentProperty("Pages")]
    public abstract class RibbonPageCategoryBase : FrameworkContentElement
    {
        private readonly ObservableCollection<RibbonPage> pages = new ObservableCollection<RibbonPage>();

        public object Caption { get; set; }

        public ObservableCollection<RibbonPage> Pages
        {
            get { return pages; }
        }
    }

    /// <summary>The pages shown at all times.</summary>
    public class RibbonDefaultPageCategory : RibbonPageCategoryBase
    {
    }

    /// <summary>Pages shown under a caption of their own (the tools of a context).</summary>
    public class RibbonPageCategory : RibbonPageCategoryBase
    {
    }

    [ContentProperty("Categories")]
    public class RibbonControl : ContentControl
    {
        private readonly ObservableCollection<RibbonPageCategoryBase> categories = new ObservableCollection<RibbonPageCategoryBase>();

        public RibbonControl()
        {
            Loaded += (s, e) => Build();
        }

        public ObservableCollection<RibbonPageCategoryBase> Categories
        {
            get { return categories; }
        }

        /// <summary>What the items' commands act on when the item names no parameter (the rich edit control that
        /// names this ribbon).</summary>
        public object CommandTarget { get; set; }

        private void Build()
        {
            if (Content != null)
                return;
            DependencyObject parent = this;
            while (parent != null && !(parent is BarManager))
                parent = LogicalTreeHelper.GetParent(parent) ?? VisualTreeHelper.GetParent(parent);
            var manager = parent as BarManager;
            var tabs = new TabControl();
            foreach (var category in categories)
            {
                foreach (var page in category.Pages)
                {
                    var groups = new WrapPanel();
                    foreach (var group in page.Groups)
                    {
                        groups.Children.Add(new GroupBox { Header = group.Caption, Content = LinksPanel(group.ItemLinks, manager) });
                    }
                    var header = category.Caption == null ? page.Caption : category.Caption + ": " + page.Caption;
                    var tab = new TabItem { Header = header, Content = groups };
                    BindingOperations.SetBinding(tab, VisibilityProperty, new Binding("IsVisible") { Source = page, Converter = new BooleanToVisibilityConverter() });
                    tabs.Items.Add(tab);
                }
            }
            Content = tabs;
        }

        private Panel LinksPanel(BarItemLinkCollection links, BarManager manager)
        {
            return BarItemPresenter.LinksPanel(links, manager, CommandTarget);
        }
    }
}
