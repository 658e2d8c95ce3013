/*
 * Creditor property sidebar that creates one CreditorSetupDomainContext and gives the same
 * instance to both settings controls, so they share entity collections. It mirrors the context's
 * loading and submitting state in IsBusy.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using WorkBook.Client.Helper;
// using WorkBook.Client.Helpers.Controls; (namespace held by no part)
using WorkBook.Server.Services.FinanceAdministrator.Creditor;

namespace WorkBook.Client.Views.FinanceAdministration.Daily
{
    public partial class CreditorPropertySidebar : WorkBook.UI.Controls.Sidebars.BaseSidebar
    {
        /// <summary>
        /// Created with the sidebar and shared with the child controls, so entities loaded by one
        /// control are visible to the other.
        /// </summary>
        public CreditorSetupDomainContext domainContext = new CreditorSetupDomainContext();
        private int accountId;
        public CreditorPropertySidebar()
        {
            InitializeComponent();
            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
            // Assigning the context also binds each child control's combo boxes to this instance's
            // collections.
            creditorBasicSettingsControl.DomainContext = domainContext;
            creditorOtherSettingsControl.DomainContext = domainContext;
        }
  

        public int AccountId
        {
            get
            {
                return accountId;
            }
            set
            {
                accountId = value;
                NotifyPropertyChanged("AccId");
            }
        }
        public override void ReLoadData()
        {

        }

        void OnDomainContextPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // Recomputed on every property change of the context. The sidebar stays busy while a
            // load or a submit is running.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }
    }

}
