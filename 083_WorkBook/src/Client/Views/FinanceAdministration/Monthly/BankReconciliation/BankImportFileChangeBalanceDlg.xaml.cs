/*
 * Lets the user change the balance of one bank import statement line. The caller sets
 * CurrentLineId, and Balance if needed, before showing the dialog. OK sends the update through its
 * own domain context and closes with a true result only when the call completes. Cancel closes
 * with false.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls;
// using WorkBook.UI.Infrastructure.Service.View; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Monthly;
using WorkBook.Client.Controls.CustomChildWindow;
using WorkBook.UI.Infrastructure.View;
// using WorkBook.UI.Controls.CustomControls.Helper; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;
using System.ServiceModel.DomainServices.Client.ApplicationServices;

namespace WorkBook.Client.Views.FinanceAdministration.Monthly.BankReconciliation
{
    public partial class BankImportFileChangeBalanceDlg : WBChildWindow
    {
        
        /// <summary>
        /// Must be set before OK is pressed, because it selects the statement line to update.
        /// </summary>
        public int CurrentLineId;
        private decimal? balance;
        public decimal? Balance
        {
            get { return balance; }
            set
            {
                balance = value;
                NotifyPropertyChanged("Balance");
            }
        }
        
        /// <summary>
        /// A context private to this dialog, used only for the update call.
        /// </summary>
        BankReconciliationDomainContext dc = new BankReconciliationDomainContext();
        public BankImportFileChangeBalanceDlg()
        {
            InitializeComponent();
        }

        private void OkButton_Click(object sender, RoutedEventArgs e)
        {
            // DialogResult is set in the Completed callback, so the dialog stays open until the
            // call returns. The result is not checked.
            dc.ABRImportStatementUpdate(CurrentLineId, Balance).Completed += (ss, ee) =>
            {
                this.DialogResult = true;
            };

        }

        private void CancelButton_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }
    }
}
