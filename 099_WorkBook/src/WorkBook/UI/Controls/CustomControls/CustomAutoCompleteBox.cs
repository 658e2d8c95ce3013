using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// The auto-complete box of the older views: the same editable, type-ahead combo box as
    /// <see cref="WBAutoCompleteComboBox"/> (ItemsSource, SelectedItem/SelectedValue, ValueMemberPath).
    /// DisplayItems, when set, shows each item as its parts in a row: a part with a BindingMember shows that
    /// member of the item, one with Text shows the text itself (as the creditor filter of CreditorInvoiceAdmin
    /// shows "name (number)"). ValueMemberBinding, FilterItems and Refresh are the text member and the typed-text
    /// filter of the attribute setup's lookup values.
    /// </summary>
    public class CustomAutoCompleteBox : WBAutoCompleteComboBox
    {
        private ObservableCollection<DisplayItem> displayItems;
        private readonly ObservableCollection<FilterItem> filterItems = new ObservableCollection<FilterItem>();
        private Binding valueMemberBinding;

        /// <summary>
        /// The item's text (what the box shows and searches by): the path of the binding, as the attribute setup names
        /// its lookup values by DetailName.
        /// </summary>
        public Binding ValueMemberBinding
        {
            get { return valueMemberBinding; }
            set
            {
                valueMemberBinding = value;
                string path = value == null || value.Path == null ? null : value.Path.Path;
                TextSearch.SetTextPath(this, path);
                if (ItemTemplate == null)
                    DisplayMemberPath = path;
            }
        }

        /// <summary>
        /// The item members that Refresh matches the typed text against (any of them containing it, case ignored).
        /// </summary>
        public ObservableCollection<FilterItem> FilterItems
        {
            get { return filterItems; }
        }

        /// <summary>
        /// Shows only the items whose FilterItems members contain the typed text; with no text or no filter items all
        /// items show.
        /// </summary>
        public void Refresh()
        {
            string typed = Text;
            if (string.IsNullOrEmpty(typed) || filterItems.Count == 0)
            {
                Items.Filter = null;
                return;
            }
            Items.Filter = item =>
            {
                if (item == null)
                    return false;
                foreach (var filter in filterItems)
                {
                    var property = string.IsNullOrEmpty(filter.FieldName) ? null : item.GetType().GetProperty(filter.FieldName);
                    var value = property == null ? null : property.GetValue(item, null);
                    if (value != null && value.ToString().IndexOf(typed, System.StringComparison.CurrentCultureIgnoreCase) >= 0)
                        return true;
                }
                return false;
            };
        }

        public ObservableCollection<DisplayItem> DisplayItems
        {
            get { return displayItems; }
            set
            {
                if (displayItems != null)
                    displayItems.CollectionChanged -= OnDisplayItemsChanged;
                displayItems = value;
                if (displayItems != null)
                    displayItems.CollectionChanged += OnDisplayItemsChanged;
                ScheduleDisplayItems();
            }
        }

        private void OnDisplayItemsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            ScheduleDisplayItems();
        }

        /// <summary>
        /// Callers add a part and then set its BindingMember or Text, so the template is built once their code has run.
        /// </summary>
        private void ScheduleDisplayItems()
        {
            Dispatcher.BeginInvoke(new System.Action(ApplyDisplayItems));
        }

        /// <summary>
        /// Builds the item template from the parts.
        /// </summary>
        private void ApplyDisplayItems()
        {
            if (displayItems == null || displayItems.Count == 0)
            {
                ClearValue(ItemTemplateProperty);
                return;
            }

            var row = new FrameworkElementFactory(typeof(StackPanel));
            row.SetValue(StackPanel.OrientationProperty, Orientation.Horizontal);
            foreach (var item in displayItems)
            {
                var part = new FrameworkElementFactory(typeof(TextBlock));
                if (!string.IsNullOrEmpty(item.BindingMember))
                    part.SetBinding(TextBlock.TextProperty, new Binding(item.BindingMember));
                else
                    part.SetValue(TextBlock.TextProperty, item.Text);
                row.AppendChild(part);
            }
            ItemTemplate = new DataTemplate { VisualTree = row };
        }
    }
}
