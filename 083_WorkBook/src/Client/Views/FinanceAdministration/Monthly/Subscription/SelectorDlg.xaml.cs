/*
 * Lets the user pick one enum row from a grid filled by a query built from 584 and the caller's
 * valnum. OK with a selected row puts that row's EnumName in CurrentSelected and closes with true.
 * OK with no selection, and Cancel, close with false.
 */
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;
namespace WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription
{
    public partial class SelectorDlg : Controls.CustomChildWindow.WBChildWindow
    {
        #region Properties
        public string CurrentSelected
        {
            get { return (string)GetValue(CurrentSelectedProperty); }
            set { SetValue(CurrentSelectedProperty, value); }
        }

        /// <summary>
        /// Defaults to an empty string, so a caller that reads it after a cancel gets "" unless it
        /// was set beforehand.
        /// </summary>
        public static readonly DependencyProperty CurrentSelectedProperty =
            DependencyProperty.Register("CurrentSelected", typeof(string), typeof(SelectorDlg), new PropertyMetadata(""));
        #endregion
        private SubscriptionDomainContext domainContext = new SubscriptionDomainContext();
        public SelectorDlg(int valnum)
        {
            InitializeComponent();
            // The grid is bound to the entity set before the load starts, so rows appear in the
            // grid as soon as the load completes.
            pwbEnumDataGrid.ItemsSource = domainContext.wbEnums;
            domainContext.Load(domainContext.GetEnumsQuery(584,valnum));
        }
        
        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
            // If OK is pressed with no row selected, SelectedItem is null and the dialog closes without a selection.
            wbEnum selected = pwbEnumDataGrid.SelectedItem as wbEnum;
            if (selected == null)
            {
                DialogResult = false;
                return;
            }
            // The value is stored before DialogResult closes the window, so the Closed handler can
            // read it.
            CurrentSelected = selected.EnumName;
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
