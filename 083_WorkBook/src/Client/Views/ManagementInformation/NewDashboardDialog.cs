/*
 * Collects a dashboard name. The OK button or the Enter key copies the text box into DashboardName
 * and sets DialogResult to true, while Cancel or Escape sets it to false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using WorkBook.Client.Controls.CustomChildWindow;

namespace WorkBook.Client.Views.ManagementInformation
{
    /// <summary>
    /// Dialog that asks the user for the name of a new dashboard.
    /// </summary>
    public partial class NewDashboardDialog : WBChildWindow
    {
        public NewDashboardDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Assigned only on OK, so after a cancel it keeps whatever value it had before.
        /// </summary>
        public string DashboardName { get; set; }

        private void OnCancelButtonClick(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OnLayoutRootKeyUp(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Enter)
            {
                // Passes null event args because both handlers ignore them.
                this.OnOKButtonClick(sender, null);
            }
            if (e.Key == Key.Escape)
            {
                this.OnCancelButtonClick(sender, null);
            }
        }

        private void OnOKButtonClick(object sender, RoutedEventArgs e)
        {
            // Copied before DialogResult is set, so the name is in place when the result is
            // reported.
            this.DashboardName = this.NameTextBox.Text;
            this.DialogResult = true;
        }
    }
}
