// Stand-in for how DevExpress.Xpf.Bars shows bar items (no registry serves DevExpress): the WPF controls for the links of
// a bar, ribbon group or menu: buttons, check buttons, drop-down menus (sub items and list items), editor drop-downs
// (edit items and colour items), each running its item's command and raising ItemClick. An item's command runs with the
// item's CommandParameter, or else (an edit item) its settings' RichEditControl, or else the target its bar, group or
// menu acts on.
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Media;
using DevExpress.Xpf.Editors.Settings;
using DevExpress.Xpf.Office.UI;
using DevExpress.Xpf.Ribbon;
using DevExpress.Xpf.RichEdit.UI;

namespace DevExpress.Xpf.Bars
{
    internal static class BarItemPresenter
    {
        /// <summary>The controls of the links, side by side; commandTarget is the parameter of items that give none.</summary>
        public static Panel LinksPanel(BarItemLinkCollection links, BarManager manager, object commandTarget)
        {
            var panel = new StackPanel { Orientation = Orientation.Horizontal };
            foreach (var element in Elements(links, manager, commandTarget))
                panel.Children.Add(element);
            return panel;
        }

        public static System.Collections.Generic.IEnumerable<FrameworkElement> Elements(BarItemLinkCollection links, BarManager manager, object commandTarget)
        {
            foreach (var link in links.OfType<BarItemLink>().Where(l => l.Visibility == Visibility.Visible && l.IsVisible))
            {
                if (link.Manager == null)
                    link.Manager = manager;
                var item = link.Item;
                if (item != null)
                    yield return ItemElement(item, link, manager, commandTarget);
            }
        }

        private static FrameworkElement ItemElement(BarItem item, BarItemLink link, BarManager manager, object commandTarget)
        {
            if (item is BarButtonGroup group)
                return LinksPanel(group.ItemLinks, manager, commandTarget);
            if (item is BarSubItem sub)
            {
                var menuItem = new MenuItem { Header = link.ActualContent, IsEnabled = item.IsEnabled };
                foreach (var subLink in sub.ItemLinks.OfType<BarItemLink>())
                {
                    if (subLink.Manager == null)
                        subLink.Manager = manager;
                    if (subLink.Item != null)
                        menuItem.Items.Add(MenuEntry(subLink.Item, subLink, commandTarget));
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
                    var control = (edit.EditSettings as RichEditComboBoxEditSettings)?.RichEditControl;
                    Run(edit, new EditValueCommandParameter(edit.CommandParameter ?? control ?? commandTarget, box.SelectedItem));
                };
                return box;
            }
            if (item is BarSplitButtonColorEditItem color)
            {
                // Colours are offered as a combo box of the names of the WPF Colors properties,
                // unlike DevExpress, which drops down a colour palette.
                var box = new ComboBox { ItemsSource = typeof(Colors).GetProperties().Select(p => p.Name).ToList(), ToolTip = item.Content };
                box.SelectionChanged += (s, e) =>
                {
                    color.EditValue = (Color)ColorConverter.ConvertFromString((string)box.SelectedItem);
                    Run(color, new EditValueCommandParameter(color.CommandParameter ?? commandTarget, color.EditValue));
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
                // A split button item also lands here and shows as a plain button whose
                // PopupControl never drops down, unlike DevExpress, where the split button's arrow
                // opens that popup.
                button = new Button();
            }
            // Only the link's content is shown and the item's Glyph is never drawn, unlike
            // DevExpress, which shows an item's glyph with or instead of its caption.
            button.Content = link.ActualContent;
            button.IsEnabled = item.IsEnabled;
            button.Click += (s, e) =>
            {
                Run(item, item.CommandParameter ?? commandTarget);
                item.PerformClick(link);
            };
            return button;
        }

        private static MenuItem MenuEntry(BarItem item, BarItemLink link, object commandTarget)
        {
            var entry = new MenuItem { Header = link.ActualContent, IsEnabled = item.IsEnabled, IsCheckable = item is BarCheckItem };
            if (item is BarListItem list)
            {
                foreach (var value in list.Items)
                {
                    var valueEntry = new MenuItem { Header = value };
                    valueEntry.Click += (s, e) => Run(item, new EditValueCommandParameter(item.CommandParameter ?? commandTarget, value));
                    entry.Items.Add(valueEntry);
                }
                return entry;
            }
            entry.Click += (s, e) =>
            {
                Run(item, item.CommandParameter ?? commandTarget);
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
