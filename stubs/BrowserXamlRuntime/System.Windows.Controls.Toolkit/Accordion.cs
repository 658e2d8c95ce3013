// Stand-in for the browser-hosted XAML runtime toolkit's Accordion and AccordionItem (System.Windows.Controls): a stack of
// items whose headers open and close their content. Under WPF each item is an Expander (selected = expanded); the
// accordion keeps the rule of its SelectionMode as items open and close.
using System.Linq;

namespace System.Windows.Controls
{
    /// <summary>How many items of an accordion may be open: exactly one, at least one, at most one, or any number.</summary>
    public enum AccordionSelectionMode
    {
        One,
        OneOrMore,
        ZeroOrOne,
        ZeroOrMore
    }

    public class Accordion : ItemsControl
    {
        public static readonly DependencyProperty SelectionModeProperty = DependencyProperty.Register(
            "SelectionMode", typeof(AccordionSelectionMode), typeof(Accordion), new PropertyMetadata(AccordionSelectionMode.One));

        private bool adjusting;

        public Accordion()
        {
            AddHandler(Expander.ExpandedEvent, new RoutedEventHandler(OnItemExpanded));
            AddHandler(Expander.CollapsedEvent, new RoutedEventHandler(OnItemCollapsed));
            Loaded += (s, e) =>
            {
                // One / OneOrMore: the first item opens when none is open.
                if (RequiresOne && Containers.Any() && !Containers.Any(x => x.IsSelected))
                    Containers.First().IsSelected = true;
            };
        }

        public AccordionSelectionMode SelectionMode
        {
            get { return (AccordionSelectionMode)GetValue(SelectionModeProperty); }
            set { SetValue(SelectionModeProperty, value); }
        }

        private bool RequiresOne
        {
            get { return SelectionMode == AccordionSelectionMode.One || SelectionMode == AccordionSelectionMode.OneOrMore; }
        }

        private bool AllowsMany
        {
            get { return SelectionMode == AccordionSelectionMode.OneOrMore || SelectionMode == AccordionSelectionMode.ZeroOrMore; }
        }

        private System.Collections.Generic.IEnumerable<AccordionItem> Containers
        {
            get { return Items.Cast<object>().Select(x => x as AccordionItem ?? ItemContainerGenerator.ContainerFromItem(x) as AccordionItem).Where(x => x != null); }
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is AccordionItem;
        }

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new AccordionItem();
        }

        private void OnItemExpanded(object sender, RoutedEventArgs e)
        {
            var opened = e.OriginalSource as AccordionItem;
            if (adjusting || opened == null || AllowsMany)
                return;

            // One / ZeroOrOne: opening an item closes the others.
            adjusting = true;
            foreach (var item in Containers.Where(x => x != opened))
                item.IsSelected = false;
            adjusting = false;
        }

        private void OnItemCollapsed(object sender, RoutedEventArgs e)
        {
            var closed = e.OriginalSource as AccordionItem;
            if (adjusting || closed == null || !RequiresOne)
                return;

            // One / OneOrMore: the last open item stays open.
            if (!Containers.Any(x => x.IsSelected))
            {
                adjusting = true;
                closed.IsSelected = true;
                adjusting = false;
            }
        }
    }

    public class AccordionItem : Expander
    {
        /// <summary>Whether the item is open.</summary>
        public bool IsSelected
        {
            get { return IsExpanded; }
            set { IsExpanded = value; }
        }
    }
}
