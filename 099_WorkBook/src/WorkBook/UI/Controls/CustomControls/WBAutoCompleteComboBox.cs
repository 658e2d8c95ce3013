using System;
using System.Collections;
using System.Collections.Specialized;
using System.Windows;
using System.Windows.Controls;

namespace WorkBook.UI.Controls.CustomControls
{
    /// <summary>
    /// A combo box the user can type into; typing selects the first item whose text starts with
    /// what was typed.
    /// </summary>
    public class WBAutoCompleteComboBox : ComboBox
    {
        /// <summary>
        /// The path of the item property whose text is shown and matched while typing.
        /// </summary>
        public static readonly DependencyProperty ValueMemberPathProperty =
            DependencyProperty.Register("ValueMemberPath", typeof(string), typeof(WBAutoCompleteComboBox),
                new PropertyMetadata(null, OnValueMemberPathChanged));

        /// <summary>
        /// Written from its callers: the binding of the selected item; setting it binds SelectedItem with it, clearing it
        /// removes that binding.
        /// </summary>
        public static readonly DependencyProperty SelectedItemBindingProperty =
            DependencyProperty.Register("SelectedItemBinding", typeof(System.Windows.Data.BindingBase), typeof(WBAutoCompleteComboBox),
                new PropertyMetadata(null, OnSelectedItemBindingChanged));

        /// <summary>
        /// Written from its callers: whether the user may leave the box empty. With false, a text the user has emptied
        /// does not clear the choice: the last chosen item comes back when the box loses the focus. True by default.
        /// </summary>
        public static readonly DependencyProperty ClearableProperty =
            DependencyProperty.Register("Clearable", typeof(bool), typeof(WBAutoCompleteComboBox), new PropertyMetadata(true));

        private object lastSelectedItem;

        static WBAutoCompleteComboBox()
        {
            // The list the box is given (set or bound) is handed on wrapped, as the screens read it back.
            ItemsSourceProperty.OverrideMetadata(typeof(WBAutoCompleteComboBox),
                new FrameworkPropertyMetadata(null, null, (d, value) => WrapItemsSource((IEnumerable)value)));
        }

        public WBAutoCompleteComboBox()
        {
            this.IsEditable = true;
            this.IsTextSearchEnabled = true;
        }

        /// <summary>
        /// A list that signals its changes (a PagedCollectionView, an entity set, a data source's view) wrapped in an
        /// AutoCompleteCollectionWrapper of the list's own type, which passes each burst of changes on as one Reset; a
        /// wrapper, or a list that signals no changes, as it is. The box and the auto-complete column (083) hold their
        /// ItemsSource so.
        /// </summary>
        public static IEnumerable WrapItemsSource(IEnumerable items)
        {
            var type = items == null ? null : items.GetType();
            if (!(items is INotifyCollectionChanged)
                || (type.IsGenericType && type.GetGenericTypeDefinition() == typeof(AutoCompleteCollectionWrapper<>)))
            {
                return items;
            }
            return (IEnumerable)Activator.CreateInstance(typeof(AutoCompleteCollectionWrapper<>).MakeGenericType(type), items);
        }

        /// <summary>
        /// Written from its users: whether the typed text is completed with the first matching item, which is WPF's text
        /// search of the editable combo box (IsTextSearchEnabled, on by default).
        /// </summary>
        public bool IsTextCompletionEnabled
        {
            get { return IsTextSearchEnabled; }
            set { IsTextSearchEnabled = value; }
        }

        /// <summary>
        /// Written from its users: where the typed text is matched; Start (the only value any file shows) is the match at
        /// the start of an item's text that the box's text search makes.
        /// </summary>
        public AutoCompleteFrom AutoCompleteFrom { get; set; }

        /// <summary>
        /// Written from its users: which items are offered; StartsWith (the only value any file shows) offers the items
        /// whose text starts with what was typed, as the box's text search does.
        /// </summary>
        public ItemFilterBehavior ItemFilterBehavior { get; set; }

        public string ValueMemberPath
        {
            get { return (string)GetValue(ValueMemberPathProperty); }
            set { SetValue(ValueMemberPathProperty, value); }
        }

        public System.Windows.Data.BindingBase SelectedItemBinding
        {
            get { return (System.Windows.Data.BindingBase)GetValue(SelectedItemBindingProperty); }
            set { SetValue(SelectedItemBindingProperty, value); }
        }

        public bool Clearable
        {
            get { return (bool)GetValue(ClearableProperty); }
            set { SetValue(ClearableProperty, value); }
        }

        /// <summary>
        /// Written from its callers: the element that lists the items (the scroll viewer of the drop-down), which scrolls
        /// them; the box itself when its template has none.
        /// </summary>
        public UIElement Selector
        {
            get { return (GetTemplateChild("DropDownScrollViewer") as UIElement) ?? this; }
        }

        /// <summary>
        /// Written from its callers: the box's text field (the editable text box of its template); null until the
        /// template is applied.
        /// </summary>
        public TextBox textBox
        {
            get { return GetTemplateChild("PART_EditableTextBox") as TextBox; }
        }

        /// <summary>Written from its callers: opens (true) or closes (false) the drop-down list.</summary>
        public void DropDownToggle(bool open)
        {
            IsDropDownOpen = open;
        }

        /// <summary>
        /// Written from its callers: re-applies the bindings of the selection. With updateTarget the selection is read
        /// again from the bound source (after the items changed); without, the current selection (also an empty one) is
        /// written to the bound source.
        /// </summary>
        public void UpdateBindings(bool updateTarget = true)
        {
            foreach (var property in new[] { SelectedValueProperty, SelectedItemProperty, TextProperty })
            {
                var expression = GetBindingExpression(property);
                if (expression == null)
                    continue;
                if (updateTarget)
                    expression.UpdateTarget();
                else
                    expression.UpdateSource();
            }
        }

        /// <summary>
        /// Written from its callers (the portal job plan's next and previous buttons): selects the item after the
        /// selected one; on the last item (or with none selected and no items) the selection stays.
        /// </summary>
        public void NextItem()
        {
            if (SelectedIndex < Items.Count - 1)
                SelectedIndex++;
        }

        /// <summary>
        /// Written from its callers (the portal job plan's previous button): selects the item before the selected one;
        /// on the first item the selection stays, with none selected the last item is selected.
        /// </summary>
        public void PreviousItem()
        {
            if (SelectedIndex > 0)
                SelectedIndex--;
            else if (SelectedIndex < 0 && Items.Count > 0)
                SelectedIndex = Items.Count - 1;
        }

        /// <summary>
        /// Written from its callers (the sales tax set-up's jurisdiction boxes, after they set ItemsSource): tells the box
        /// that its items are in, so that it shows the bound value at once: the selection is read again from the bound
        /// source (the list itself is the items; Populated was raised as they were set).
        /// </summary>
        public void PopulateComplete()
        {
            UpdateBindings();
        }

        /// <summary>
        /// Written from its callers: raised as the drop-down list closes (IsDropDownOpen from true to false), as the
        /// browser runtime's auto-complete box raised it; WPF's combo box closes the list without asking, so the change
        /// cannot be cancelled.
        /// </summary>
        public event RoutedPropertyChangingEventHandler<bool> DropDownClosing;

        /// <summary>
        /// Written from its callers: raised when the drop-down list has closed, with the change of IsDropDownOpen (true
        /// to false), in the form the browser runtime's auto-complete box raised it.
        /// </summary>
        public new event RoutedPropertyChangedEventHandler<bool> DropDownClosed;

        /// <summary>Written from its callers: raised when the drop-down list has opened (IsDropDownOpen from false to true), in the same form.</summary>
        public new event RoutedPropertyChangedEventHandler<bool> DropDownOpened;

        protected override void OnDropDownOpened(EventArgs e)
        {
            base.OnDropDownOpened(e);
            if (DropDownOpened != null)
            {
                DropDownOpened(this, new RoutedPropertyChangedEventArgs<bool>(false, true));
            }
        }

        protected override void OnDropDownClosed(EventArgs e)
        {
            if (DropDownClosing != null)
            {
                DropDownClosing(this, new RoutedPropertyChangingEventArgs<bool>(IsDropDownOpenProperty, true, false, false));
            }

            base.OnDropDownClosed(e);
            if (DropDownClosed != null)
            {
                DropDownClosed(this, new RoutedPropertyChangedEventArgs<bool>(true, false));
            }
        }

        /// <summary>
        /// Written from its callers: raised when the box has been filled with new items (its ItemsSource changed), with
        /// those items, as the browser runtime's auto-complete box raised it after filling its list.
        /// </summary>
        public event PopulatedEventHandler Populated;

        protected override void OnItemsSourceChanged(System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
            lastSelectedItem = null;
            if (Populated != null)
            {
                Populated(this, new PopulatedEventArgs(newValue));
            }
        }

        /// <summary>
        /// Written from its caller: puts text typed into a grid cell into the box as the start of the search, with the
        /// caret after it (WBDataGrid, when a cell edit starts with typing).
        /// </summary>
        public void SetText(string text)
        {
            Text = text;
            var editor = GetTemplateChild("PART_EditableTextBox") as TextBox;
            if (editor != null)
            {
                editor.SelectionStart = text == null ? 0 : text.Length;
                editor.SelectionLength = 0;
            }
        }

        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (SelectedItem != null)
            {
                lastSelectedItem = SelectedItem;
            }
        }

        protected override void OnIsKeyboardFocusWithinChanged(DependencyPropertyChangedEventArgs e)
        {
            base.OnIsKeyboardFocusWithinChanged(e);
            if (!(bool)e.NewValue && !Clearable && SelectedItem == null && string.IsNullOrEmpty(Text)
                && lastSelectedItem != null && Items.Contains(lastSelectedItem))
            {
                SelectedItem = lastSelectedItem;
            }
        }

        private static void OnSelectedItemBindingChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (WBAutoCompleteComboBox)d;
            var binding = e.NewValue as System.Windows.Data.BindingBase;
            if (binding != null)
            {
                comboBox.SetBinding(SelectedItemProperty, binding);
            }
            else if (e.OldValue != null)
            {
                System.Windows.Data.BindingOperations.ClearBinding(comboBox, SelectedItemProperty);
            }
        }

        private static void OnValueMemberPathChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var comboBox = (WBAutoCompleteComboBox)d;
            var path = (string)e.NewValue;
            TextSearch.SetTextPath(comboBox, path);
            if (comboBox.ItemTemplate == null && comboBox.ItemTemplateSelector == null &&
                (string.IsNullOrEmpty(comboBox.DisplayMemberPath) || comboBox.DisplayMemberPath == (string)e.OldValue))
            {
                comboBox.DisplayMemberPath = path;
            }
        }
    }
}
