/*
 * Shows the per-creditor sums of one creditor payment proposal, chosen by ArpPayId, in a grid. On
 * load the context's RecordsNotIncludeds set is cleared, the sum query is queued in the batch
 * loader and run, and the completion handler binds the returned ArpCreditorPayCreditorSum entities
 * and selects the first row. IsBusy follows the context's loading and submitting flags.
 */
using System;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Client.Helper;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.FinanceAdministrator.Creditor;


namespace WorkBook.Client.Views.FinanceAdministration.Weekly
{
    public partial class CreditorPaymentProposalSummary
    {
        #region [Properties]
        public int ArpPayId { get; set; }
        private CreditorSetupDomainContext domainContext;
        private WorkBook.Client.Helper.BatchLoader batchLoader;
        #endregion

        public CreditorPaymentProposalSummary()
        {
            InitializeComponent();

            this.domainContext = new CreditorSetupDomainContext();
            this.batchLoader = new WorkBook.Client.Helper.BatchLoader(domainContext);
            this.domainContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(OnDomainContextPropertyChanged);
        }

        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = (domainContext.IsLoading || domainContext.IsSubmitting);
        }

        #region [Page]

        protected override void OnLoadData(bool isReload)
        {
            domainContext.RecordsNotIncludeds.Clear();
            batchLoader.Add(domainContext.GetCreditorPayCreditorSumQuery(this.ArpPayId), GetCreditorPayCreditorSumCompleted, true);
            batchLoader.Execute();
        }

        private void GetCreditorPayCreditorSumCompleted(object sender, EventArgs e)
        {
            // When RIAHelper.CheckError reports an error the grid is left as it was.
            if (RIAHelper.CheckError(sender as OperationBase))
            {
                return;
            }

            var operation = (LoadOperation<ArpCreditorPayCreditorSum>)sender;
            this.SumaryCustomDataGrid.ItemsSource = operation.Entities;
            // The first row is selected each time data arrives.
            this.SumaryCustomDataGrid.SelectedIndex = 0;

        }
        #endregion

    }
}
