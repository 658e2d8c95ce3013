// Stand-in for the browser-hosted XAML runtime's AutoCompleteBox (SDK input controls, System.Windows.Controls.Input;
// named by the sdk XML namespace and by System.Windows.Controls in code): a text box whose drop-down offers the items of
// ItemsSource that match the typed text. Built on WPF's editable ComboBox: Text, ItemsSource, SelectedItem, ItemTemplate
// and IsDropDownOpen are the combo box's own; ValueMemberPath names the item property shown as the text of the chosen
// item; ItemFilter decides which items match the text (by default those whose text starts with it, ignoring case). The
// items are filtered in a view of the box's own, so other controls bound to the same collection see all of them.
using System.Collections;
using System.ComponentModel;
using System.Windows.Controls.Primitives;
using System.Windows.Data;

namespace System.Windows.Controls
{
    /// <summary>Decides whether an item matches the search text.</summary>
    public delegate bool AutoCompleteFilterPredicate<T>(string search, T item);

    public class AutoCompleteBox : ComboBox
    {
        private ICollectionView view;
        private bool settingSource;

        public AutoCompleteBox()
        {
            IsEditable = true;
            IsTextSearchEnabled = false;
            StaysOpenOnEdit = true;
            AddHandler(TextBoxBase.TextChangedEvent, new TextChangedEventHandler(OnTextChanged));
        }

        /// <summary>The item property whose value is the box's text when that item is chosen.</summary>
        public string ValueMemberPath
        {
            get { return TextSearch.GetTextPath(this); }
            set { TextSearch.SetTextPath(this, value); }
        }

        /// <summary>Decides which items the drop-down offers for the typed text; null for the default (starts with).</summary>
        public AutoCompleteFilterPredicate<object> ItemFilter { get; set; }

        protected override void OnItemsSourceChanged(IEnumerable oldValue, IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            if (settingSource)
                return;

            // The items are shown through a view of the box's own, so the filter does not reach the collection's
            // default view that other controls share.
            view = newValue == null ? null : new CollectionViewSource { Source = newValue }.View;
            if (view != null && view.CanFilter)
                view.Filter = Matches;
            settingSource = true;
            try
            {
                ItemsSource = view;
            }
            finally
            {
                settingSource = false;
            }
        }

        private bool Matches(object item)
        {
            var search = Text ?? string.Empty;
            // The chosen item's own text shows the whole list again.
            if (search.Length == 0 || (SelectedItem != null && ReferenceEquals(item, SelectedItem)))
                return true;
            if (ItemFilter != null)
                return ItemFilter(search, item);
            var text = TextOf(item);
            return text != null && text.StartsWith(search, StringComparison.CurrentCultureIgnoreCase);
        }

        private string TextOf(object item)
        {
            if (item == null)
                return null;
            var path = ValueMemberPath;
            if (string.IsNullOrEmpty(path))
                return item.ToString();
            var property = TypeDescriptor.GetProperties(item)[path];
            var value = property == null ? null : property.GetValue(item);
            return value == null ? null : value.ToString();
        }

        private void OnTextChanged(object sender, TextChangedEventArgs e)
        {
            if (view == null)
                return;
            view.Refresh();
            // Typing opens the drop-down while something matches.
            if (IsKeyboardFocusWithin && !string.IsNullOrEmpty(Text) && SelectedItem == null)
                IsDropDownOpen = !view.IsEmpty;
        }
    }
}
