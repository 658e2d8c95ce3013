// Stand-in for DevExpress.Xpf.Ribbon.RibbonControl and its page categories (RibbonPageCategoryBase,
// RibbonDefaultPageCategory, RibbonPageCategory) (no registry serves DevExpress). The ribbon shows its pages as tabs;
// each group shows the items its links name in the enclosing BarManager: buttons, check buttons, drop-down menus and
// editor drop-downs, which run the items' commands (with CommandTarget as parameter when the item gives none).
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
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            foreach (var link in links.OfType<BarItemLink>())
            {
                if (link.Manager == null)
                    link.Manager = manager;
                var item = link.Item;
                if (item != null)
                    panel.Children.Add(ItemElement(item, link, manager));
            }
            return panel;
        }

        private FrameworkElement ItemElement(BarItem item, BarItemLink link, BarManager manager)
        {
            if (item is BarButtonGroup group)
                return LinksPanel(group.ItemLinks, manager);
            if (item is BarSubItem sub)
            {
                var menuItem = new MenuItem { Header = item.Content, IsEnabled = item.IsEnabled };
                foreach (var subLink in sub.ItemLinks.OfType<BarItemLink>())
                {
                    if (subLink.Manager == null)
                        subLink.Manager = manager;
                    if (subLink.Item != null)
                        menuItem.Items.Add(MenuEntry(subLink.Item, subLink, manager));
                }
                var menu = new Menu();
                menu.Items.Add(menuItem);
                return menu;
            }
            if (item is BarEditItem edit)
            {
                var box = new ComboBox { Width = edit.EditWidth, ItemsSource = (edit.EditSettings as ComboBoxEditSettings)?.Items };
                box.SelectionChanged += (s, e) =>
                {
                    edit.EditValue = box.SelectedItem;
                    Run(edit, new EditValueCommandParameter(CommandTarget, box.SelectedItem));
                };
                return box;
            }
            if (item is BarSplitButtonColorEditItem color)
            {
                var box = new ComboBox { ItemsSource = typeof(Colors).GetProperties().Select(p => p.Name).ToList(), ToolTip = item.Content };
                box.SelectionChanged += (s, e) =>
                {
                    color.EditValue = (Color)ColorConverter.ConvertFromString((string)box.SelectedItem);
                    Run(color, new EditValueCommandParameter(CommandTarget, color.EditValue));
                };
                return box;
            }
            ButtonBase button;
            if (item is BarCheckItem check)
            {
                var toggle = new ToggleButton();
                toggle.SetBinding(ToggleButton.IsCheckedProperty, new Binding("IsChecked") { Source = check, Mode = BindingMode.TwoWay });
                button = toggle;
            }
            else
            {
                button = new Button();
            }
            button.Content = link.ActualContent;
            button.IsEnabled = item.IsEnabled;
            button.Click += (s, e) =>
            {
                Run(item, item.CommandParameter ?? CommandTarget);
                item.PerformClick(link);
            };
            return button;
        }

        private MenuItem MenuEntry(BarItem item, BarItemLink link, BarManager manager)
        {
            var entry = new MenuItem { Header = link.ActualContent, IsEnabled = item.IsEnabled, IsCheckable = item is BarCheckItem };
            if (item is BarListItem list)
            {
                foreach (var value in list.Items)
                {
                    var valueEntry = new MenuItem { Header = value };
                    valueEntry.Click += (s, e) => Run(item, new EditValueCommandParameter(CommandTarget, value));
                    entry.Items.Add(valueEntry);
                }
                return entry;
            }
            entry.Click += (s, e) =>
            {
                Run(item, item.CommandParameter ?? CommandTarget);
                item.PerformClick(link);
            };
            return entry;
        }

        private static void Run(BarItem item, object parameter)
        {
            if (item.Command != null && item.Command.CanExecute(parameter))
                item.Command.Execute(parameter);
        }
    }
}
