/*
 * Dialog that lists a customer's dimension setups and returns the chosen dimension number in
 * NewDimId. The list is loaded asynchronously in the constructor and bound to the combo box when
 * the load completes. The OK button's enabled state is exposed through OkButtonEnabled with change
 * notification, and it is switched on only after the drop-down closes with an item selected.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator.Subscription;
// using WorkBook.Server.Client; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using System.ComponentModel.DataAnnotations;
using WorkBook.Server;


namespace WorkBook.Client.Views.FinanceAdministration.Monthly.Subscription
{
    public partial class AddNewDimesionDlg : WBChildWindow
    {
        bool okButtonEnabled;


        public int NewDimId { get; set; }

        /// <summary>
        /// Raises a change notification on every set, even when the value is unchanged, so anything
        /// bound to it follows each assignment.
        /// </summary>
        public bool OkButtonEnabled
        {
            get
            {
                return okButtonEnabled;
            }
            set
            {
                okButtonEnabled = value;
                NotifyPropertyChanged("OkButtonEnabled");
            }
        }
 
        private SubscriptionDomainContext subsDomainContext = new SubscriptionDomainContext();
        public AddNewDimesionDlg(int CustId)
        {
            InitializeComponent();
            subsDomainContext.Load(subsDomainContext.GetDimensionSetupViewQuery(CustId)).Completed += (s2, e2) =>
            {
                accDimVal.ItemsSource = subsDomainContext.DimensionSetupViews;
            };
            OkButtonEnabled = false;
        }


        private void OKButton_Click(object sender, RoutedEventArgs e)
        {
           if (accDimVal.SelectedItem != null)
            {
                // With no selection, NewDimId keeps its previous value (0 if it was never set),
                // yet the dialog still closes with a true result.
                NewDimId = (accDimVal.SelectedItem as DimensionSetupView).DimNum;
            }
            DialogResult = true;
        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }

        private void accDimVal_DropDownClosed(object sender, RoutedPropertyChangedEventArgs<bool> e)
        {
            // Checked only when the drop-down closes, not on every selection change.
            if (accDimVal.SelectedItem != null)
            {
                OkButtonEnabled = true;
            }
            else
                OkButtonEnabled = false;
        }

  
    }
}
