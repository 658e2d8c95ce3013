/*
 * Lets the user pick another creditor for a creditor invoice. The window stays disabled until the
 * company's creditor list has loaded into the selector. The OK button is enabled once a nonzero
 * creditor is chosen. OK sends the invoice's voucher number and the chosen creditor to the server
 * and closes with true only if that call succeeds.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using System.ServiceModel.DomainServices.Client;
// using System.Windows.Controls.DomainServices; (namespace held by no part)
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.Server.Services.FinanceAdministrator.CreditorInvoiceEntry.CreditorInvoiceManagment;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorInvoiceEntryChangeCreditorMessageBox : WBChildWindow
    {

        private CreditorInvoiceEntryDomainContext domainContext = new CreditorInvoiceEntryDomainContext();

        public CreditorInvoiceEntryChangeCreditorMessageBox(VendInv vendInv)
        {
            this.IsEnabled = false;
            this.VendInv = vendInv;

            InitializeComponent();

            this.IsEnabled = false;
            this.domainContext.Load(this.domainContext.GetCreditorListQuery(MainPage.Instance.CurrentCompany.CompID)).Completed += (s, e) =>
                {
                    this.IsEnabled = true;
                    this.newCreditors.ItemsSource = this.domainContext.GetCreditorListResults;
                };

        }

        public VendInv VendInv { get; set; }

        private int _newCreditor = 0;

        public int newCreditor
        {
            get { return _newCreditor; }
            // OK is enabled for any nonzero creditor number; setting zero later does not disable
            // it again.
            set 
            { 
                _newCreditor = value;
                this.NotifyPropertyChanged("newCreditor");
                if (value != 0)
                {
                    this.okButton.IsEnabled = true;
                }
            }

        }

        private void CancelButton_Clicked(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        private void OkButton_Clicked(object sender, RoutedEventArgs e)
        {
            this.IsEnabled = false;
            // The window is disabled during the call to block repeated clicks. It is re-enabled
            // afterwards whether or not the call failed, and closes only on success.
            this.domainContext.SetNewCreditor(MainPage.Instance.CurrentCompany.CompID, this.VendInv.VouchNo, this.newCreditor).Completed += (s2, e2) =>
                {
                    if (!((InvokeOperation)s2).HasError)
                    {
                        this.DialogResult = true;
                    }
                    this.IsEnabled = true;
                };
        }
    }
}
