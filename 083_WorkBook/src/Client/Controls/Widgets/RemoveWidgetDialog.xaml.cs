/*
 * A child window that lets the user pick one widget to remove from a Guid-to-name map supplied by
 * the caller. When the window loads, the map becomes the list's items. Choosing OK stores the
 * picked Guid in SelectedWidgetGuid and closes with a true result, while Cancel or Escape closes
 * with false. Enter acts as OK only when an item is selected.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace WorkBook.Client.Controls.Widgets
{
    public partial class RemoveWidgetDialog : ChildWindow
    {
        public RemoveWidgetDialog()
        {
            InitializeComponent();
            // Binding waits for Loaded, so the caller can set WidgetList after construction but
            // must do so before the window is shown.
            this.Loaded += new RoutedEventHandler(OnRemoveWidgetDialogLoaded);
        }

        /// <summary>
        /// Each list item is a KeyValuePair, whose Key is the widget Guid returned on OK.
        /// </summary>
        public Dictionary<Guid, string> WidgetList { get; set; }
        public Guid SelectedWidgetGuid { get; set; }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult on a ChildWindow closes it, and the caller sees false.
            this.DialogResult = false;
        }

        private void OnLayoutRootKeyUp(object sender, KeyEventArgs e)
        {
            // The selection check matters because OnOKButtonClick unboxes SelectedItem to a
            // KeyValuePair, which would throw on null.
            if (Key.Enter == e.Key && WidgetListBox.SelectedItem != null)
                OnOKButtonClick(sender, null);

            if (Key.Escape == e.Key)
                OnCancelButtonClick(sender, null);
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            // The caller should read SelectedWidgetGuid only when the result is true; otherwise it
            // keeps its previous value.
            this.SelectedWidgetGuid = ((KeyValuePair<Guid, string>)WidgetListBox.SelectedItem).Key;
            this.DialogResult = true;

        }

        private void OnRemoveWidgetDialogLoaded(object sender, RoutedEventArgs e)
        {
            this.WidgetListBox.ItemsSource = this.WidgetList;
        }
    }
}
