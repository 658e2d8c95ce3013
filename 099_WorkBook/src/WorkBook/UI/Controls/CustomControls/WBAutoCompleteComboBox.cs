using System;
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

        public WBAutoCompleteComboBox()
        {
            this.IsEditable = true;
            this.IsTextSearchEnabled = true;
        }

        public string ValueMemberPath
        {
            get { return (string)GetValue(ValueMemberPathProperty); }
            set { SetValue(ValueMemberPathProperty, value); }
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
        /// Written from its callers: raised as the drop-down list closes (IsDropDownOpen from true to false), as the
        /// browser runtime's auto-complete box raised it; WPF's combo box closes the list without asking, so the change
        /// cannot be cancelled.
        /// </summary>
        public event RoutedPropertyChangingEventHandler<bool> DropDownClosing;

        protected override void OnDropDownClosed(EventArgs e)
        {
            if (DropDownClosing != null)
            {
                DropDownClosing(this, new RoutedPropertyChangingEventArgs<bool>(IsDropDownOpenProperty, true, false, false));
            }

            base.OnDropDownClosed(e);
        }

        /// <summary>
        /// Written from its callers: raised when the box has been filled with new items (its ItemsSource changed), with
        /// those items, as the browser runtime's auto-complete box raised it after filling its list.
        /// </summary>
        public event PopulatedEventHandler Populated;

        protected override void OnItemsSourceChanged(System.Collections.IEnumerable oldValue, System.Collections.IEnumerable newValue)
        {
            base.OnItemsSourceChanged(oldValue, newValue);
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
