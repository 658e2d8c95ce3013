// Stand-in for DevExpress.Xpf.Bars bar items (BarItem, BarButtonItem, BarCheckItem, BarSplitButtonItem, BarSubItem, BarEditItem,
// BarListItem) (no registry serves DevExpress). A sub item's links are its logical children; an edit item holds its
// settings in a dependency property, so that WPF gives the settings the item as inheritance context.
using System.Collections;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using DevExpress.Xpf.Editors.Settings;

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

        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(BarItem), new PropertyMetadata(null));

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(BarItem), new PropertyMetadata(null));

        /// <summary>The command run when a link of the item is clicked.</summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        /// <summary>Raised when a link of the item is clicked.</summary>
        public event ItemClickEventHandler ItemClick;

        /// <summary>Raises ItemClick for a click on one of the item's links.</summary>
        public void PerformClick(BarItemLink link)
        {
            ItemClick?.Invoke(this, new ItemClickEventArgs(this, link));
        }
    }

    public class BarButtonItem : BarItem
    {
    }

    /// <summary>An item that is checked or not.</summary>
    public class BarCheckItem : BarItem
    {
        public static readonly DependencyProperty IsCheckedProperty =
            DependencyProperty.Register("IsChecked", typeof(bool?), typeof(BarCheckItem), new PropertyMetadata(false));

        public bool? IsChecked
        {
            get { return (bool?)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }
    }

    /// <summary>An item that shows a list of entries as links of their own.</summary>
    public class BarListItem : BarItem
    {
        private readonly ObservableCollection<object> items = new ObservableCollection<object>();

        /// <summary>The entries shown.</summary>
        public ObservableCollection<object> Items
        {
            get { return items; }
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

    [ContentProperty("ItemLinks")]
    public class BarSubItem : BarItem, ILinksHolder
    {
        private readonly BarItemLinkCollection links = new BarItemLinkCollection();

        public BarSubItem()
        {
            BarLogicalTree.Follow(links, AddLogicalChild, RemoveLogicalChild);
        }

        public BarItemLinkCollection ItemLinks
        {
            get { return links; }
        }

        BarItemLinkCollection ILinksHolder.Links
        {
            get { return links; }
        }

        protected override IEnumerator LogicalChildren
        {
            get { return links.GetEnumerator(); }
        }
    }

    public class BarEditItem : BarItem
    {
        public static readonly DependencyProperty EditSettingsProperty =
            DependencyProperty.Register("EditSettings", typeof(BaseEditSettings), typeof(BarEditItem), new PropertyMetadata(null));

        public object EditValue { get; set; }

        /// <summary>Width of the editor shown.</summary>
        public double EditWidth { get; set; } = double.NaN;

        /// <summary>The editor shown (a combo box for ComboBoxEditSettings).</summary>
        public BaseEditSettings EditSettings
        {
            get { return (BaseEditSettings)GetValue(EditSettingsProperty); }
            set { SetValue(EditSettingsProperty, value); }
        }
    }
}
