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
    /// shows "name (number)").
    /// </summary>
    public class CustomAutoCompleteBox : WBAutoCompleteComboBox
    {
        private ObservableCollection<DisplayItem> displayItems;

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
