/*
 * Shows the postings of one finance journal in a data grid. The grid is bound once, in the
 * constructor, to the context's posting entity set, so each load refills it in place. JournalNo
 * must be set before OnLoadData runs. The company is the one current when the view is built, so a
 * later company switch does not change it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Animation;
using WorkBook.Server.Services.FinanceAdministrator;
using Infrastructure.View;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
// using WorkBook.UI.Controls.CallbackService; (namespace held by no part)
using System.ServiceModel.DomainServices.Client;

namespace WorkBook.Client.Views.FinanceAdministration
{
    public partial class JournalPosting : BaseUserControlView
    {
        public int JournalNo
        {
            get;
            set;
        }

        int companyId;
        GeneralLedgerDomainContext journalContext = new GeneralLedgerDomainContext();

        public JournalPosting()
        {
            InitializeComponent();

            // Tracking the context's property changes keeps IsBusy in step with IsLoading. The two
            // casts that follow raise the binding's send and receive timeouts to one hour.
            journalContext.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(this.OnJournalContextPropertyChanged);
            ((WebDomainClient<GeneralLedgerDomainContext.IGeneralLedgerDomainServiceContract>)journalContext.DomainClient).ChannelFactory.Endpoint.Binding.SendTimeout = new TimeSpan(1, 0, 0);
            ((WebDomainClient<GeneralLedgerDomainContext.IGeneralLedgerDomainServiceContract>)journalContext.DomainClient).ChannelFactory.Endpoint.Binding.ReceiveTimeout = new TimeSpan(1, 0, 0);
            
            companyId = MainPage.Instance.CurrentCompany.CompID;

            JournalPostingListDataGrid.ItemsSource = journalContext.FinanceJournalPostings;
        }

        protected override void OnLoadData(bool isReload)
        {
            // Clearing first stops postings from a previously shown journal staying in the grid
            // beside the newly loaded ones.
            journalContext.FinanceJournalPostings.Clear();
            journalContext.Load(journalContext.GetFinanceJournalPostingsQuery(companyId, JournalNo));
        }


        private void OnJournalContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = this.journalContext.IsLoading;
        }
    }
}
