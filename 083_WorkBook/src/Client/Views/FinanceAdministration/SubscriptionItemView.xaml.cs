/*
 * A child window with no state of its own; OK closes it with DialogResult true and Cancel closes
 * it with false.
 */
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.FinanceAdministration
{
    public partial class SubscriptionItemView : ChildWindow
    {
        #region Properties
        #endregion
        /// <summary>
        /// InitializeComponent is called, so the XAML controls are created.
        /// </summary>
        public SubscriptionItemView ()
        {
            InitializeComponent();
           
        }

        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult closes the window, and the caller reads the value in its Closed
            // handler.
            this.DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
    
}
