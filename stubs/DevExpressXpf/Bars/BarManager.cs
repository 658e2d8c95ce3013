// Stand-in for DevExpress.Xpf.Bars.BarManager (its items and docked bars), BarManagerHelper and the bar item collection
// (no registry serves DevExpress). The bars and items are the manager's logical children (and the links of a bar or sub
// item theirs, an item put among links in markup its link's), so that WPF resolves their bindings (by ElementName, or
// through the DataContext) in the markup around the manager. The bars' items act on the rich edit control that names the
// manager when they name no CommandParameter.
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace DevExpress.Xpf.Bars
{
    /// <summary>Holds the bar items of a window, and the bars it docks around its content (as WPF tool bars).</summary>
    public class BarManager : ContentControl
    {
        private readonly BarItemCollection items = new BarItemCollection();
        private readonly BarCollection bars = new BarCollection();
        private bool barsShown;

        public BarManager()
        {
            Loaded += (s, e) => ShowBars();
            BarLogicalTree.Follow(items, AddLogicalChild, RemoveLogicalChild);
            BarLogicalTree.Follow(bars, AddLogicalChild, RemoveLogicalChild);
        }

        public BarItemCollection Items
        {
            get { return items; }
        }

        public BarCollection Bars
        {
            get { return bars; }
        }

        /// <summary>Whether the manager lays its bars out around its content itself (it always does).</summary>
        public bool CreateStandardLayout { get; set; }

        /// <summary>What the bars' items act on when the item names no parameter (the rich edit control that names this
        /// manager).</summary>
        internal object CommandTarget { get; set; }

        protected override IEnumerator LogicalChildren
        {
            get
            {
                var children = new List<object>(bars);
                children.AddRange(items);
                var content = base.LogicalChildren;
                while (content.MoveNext())
                    children.Add(content.Current);
                return children.GetEnumerator();
            }
        }

        private void ShowBars()
        {
            if (barsShown || bars.Count == 0)
                return;
            barsShown = true;
            var content = Content;
            Content = null;
            var dock = new DockPanel();
            foreach (var bar in bars)
            {
                var toolBar = new ToolBar { Header = bar.Caption };
                foreach (var element in BarItemPresenter.Elements(bar.ItemLinks, this, CommandTarget))
                    toolBar.Items.Add(element);
                toolBar.SetBinding(VisibilityProperty, new Binding("Visible") { Source = bar, Converter = new BooleanToVisibilityConverter() });
                var side = bar.DockInfo == null ? BarContainerType.Top : bar.DockInfo.ContainerType;
                DockPanel.SetDock(toolBar, side == BarContainerType.Bottom ? Dock.Bottom : side == BarContainerType.Left ? Dock.Left : side == BarContainerType.Right ? Dock.Right : Dock.Top);
                dock.Children.Add(toolBar);
            }
            if (content is UIElement element2)
                dock.Children.Add(element2);
            Content = dock;
        }
    }

    public class BarItemCollection : ObservableCollection<BarItem>
    {
        /// <summary>The item of that name, or null.</summary>
        public BarItem this[string name]
        {
            get { return this.FirstOrDefault(i => i.Name == name); }
        }
    }

    /// <summary>Keeps the members of a collection the logical children of its owner.</summary>
    internal static class BarLogicalTree
    {
        public static void Follow(INotifyCollectionChanged collection, Action<object> add, Action<object> remove)
        {
            collection.CollectionChanged += (s, e) =>
            {
                if (e.OldItems != null)
                    foreach (var child in e.OldItems)
                        remove(child);
                if (e.NewItems != null)
                    foreach (var child in e.NewItems)
                        add(child);
            };
        }
    }

    public static class BarManagerHelper
    {
        /// <summary>The glyph shown for an item that has none of its own.</summary>
        public static ImageSource GetDefaultBarItemGlyph(bool isLarge)
        {
            var file = isLarge ? "DefaultBarItemGlyphLarge.png" : "DefaultBarItemGlyphSmall.png";
            return new BitmapImage(new Uri("pack://application:,,,/DevExpress.Xpf;component/Images/" + file, UriKind.Absolute));
        }
    }
}
