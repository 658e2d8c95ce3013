/*
 * Child window for editing a widget list's title and whether empty widgets are hidden. Both
 * properties read and write directly through its text box and check box. OK and Cancel set
 * DialogResult, and Enter or Escape in the layout act the same way.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace WorkBook.Client.Controls.Widgets
{
    public partial class EditWidgetListDialog : WorkBook.Client.Controls.CustomChildWindow.WBChildWindow
    {
        public EditWidgetListDialog()
        {
            // Required to initialize variables
            InitializeComponent();
        }

        public string ListTitle
        {
            get { return TitleTextBox.Text; }
            set { TitleTextBox.Text = value; }
        }

        public bool HideEmptyWidgets
        {
            // An indeterminate check box (IsChecked null) reads as false.
            get { return HideEmptyWidgetsCheckBox.IsChecked.GetValueOrDefault(); }
            set { HideEmptyWidgetsCheckBox.IsChecked = value; }
        }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void OnLayoutRootKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter) OnOKButtonClick(sender, null);
            if (e.Key == Key.Escape) OnCancelButtonClick(sender, null);
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = true;

        }

    }
}
