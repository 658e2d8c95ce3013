/*
 * Lets the user pick a widget type from those that WidgetFactory reports, with the first one
 * preselected. OK stores the choice in NewWidgetType and sets DialogResult true, Cancel sets it
 * false, and Enter and Escape map to those two actions.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;


namespace WorkBook.Client.Controls.Widgets
{
	public partial class AddWidgetDialog : WBChildWindow
	{
        public AddWidgetDialog()
        {
            this.InitializeComponent();
            this.WidgetTypeCombobox.ItemsSource = WidgetFactory.GetAvailableWidgets();
            this.WidgetTypeCombobox.SelectedIndex = 0;            
        }

        /// <summary>
        /// Set only by OK, and null if the selected item is not a WidgetType.
        /// </summary>
        public WidgetType NewWidgetType { get; set; }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        /// <summary>
        /// Both keys are checked on key up; the handlers get a null event argument, which neither
        /// of them reads.
        /// </summary>
        private void OnLayoutRootKeyUp(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == System.Windows.Input.Key.Enter)
            {
                this.OnOKButtonClick(sender, null);
            }
            if (e.Key == System.Windows.Input.Key.Escape)
            {
                this.OnCancelButtonClick(sender, null);
            }
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            this.NewWidgetType = this.WidgetTypeCombobox.SelectedItem as WidgetType;
            DialogResult = true;
        }
    }
}
