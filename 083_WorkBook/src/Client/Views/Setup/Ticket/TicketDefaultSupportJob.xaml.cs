/*
 * Lets the user assign each customer a default job in a grid bound to the Custs set. The job
 * autocomplete column shows CollectedDataViews through a filtered view: starting an edit records
 * the row's customer id and refreshes the filter, so only entries whose RessID matches that
 * customer are offered. Each finished cell edit is committed and submitted; OnLoadData reloads
 * customers and job entries and then refreshes the job view.
 */
namespace WorkBook.Client.Views.Setup.Ticket
{
    using System.ServiceModel.DomainServices.Client;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Data;
    using System.Windows.Navigation;
    using Helper;
    // using Infrastructure.Role; (namespace held by no part)
    using Infrastructure.View.UriMapper;
    // using Server.Model.CustomQuerys; (namespace held by no part)
    using Server.Services.Setup.Ticket;
    using WorkBook.Client.Controls;
    using WorkBook.Client.Controls.WBDataGridColumns;
    using UI.Infrastructure.View;

    [UriMapping("Setup/Ticket/TicketCustomerDefaultJob")]
    public partial class TicketDefaultSupportJob : Infrastructure.View.BasePageView
    {
        #region Constructor
        public TicketDefaultSupportJob()
        {
            this.InitializeComponent();
            MainGrid.ItemsSource = this.domainContext.Custs;
            this.pcvJob = new PagedCollectionView(this.domainContext.CollectedDataViews);
            // The filter compares each entry against CurrentCustId, which MainGrid_BeginningEdit
            // sets before every edit.
            this.pcvJob.Filter = this.FilterJobs;
            ((WBAutoCompleteColumn)this.MainGrid["JobCombo"]).ItemsSource = this.pcvJob;

        }
        #endregion

        #region Private Members
        /// <summary>
        /// domain context
        /// </summary>
        private TicketSetupDomainContext domainContext = new TicketSetupDomainContext();
        private PagedCollectionView pcvJob;
        /// <summary>
        /// Customer id of the row being edited; null when that row holds no Cust.
        /// </summary>
        private int? CurrentCustId;
        #endregion

        /// <summary>
        /// Keeps a job entry only when its RessID equals the edited customer's id; with
        /// CurrentCustId 12, an entry with RessID 12 passes and one with RessID 7 does not. Items
        /// that are not CollectedDataView are left out.
        /// </summary>
        private bool FilterJobs(object item)
        {
            CollectedDataView CDV = item as CollectedDataView;
            if (CDV != null)
            {
                if (CDV.RessID == CurrentCustId)
                {
                    return true;
                }
            }
            return false;
        }

        #region Own Event-Handler
        private void MainGrid_BeginningEdit(object sender, DataGridBeginningEditEventArgs e)
        {
            Cust cust = ((FrameworkElement) e.Row).DataContext as Cust;
            if (cust != null)
            {
                this.CurrentCustId = cust.CustId;
            }
            else
            {
                this.CurrentCustId = null;
            }

            // Refreshing reapplies FilterJobs with the new customer id, so the job list follows
            // the row being edited.
            if (this.pcvJob.CanFilter)
                this.pcvJob.Refresh();
        }
        #endregion

        #region CellEdit Ended
        /// <summary>
        /// Each finished cell edit is saved at once; while busy nothing is submitted here.
        /// </summary>
        private void MainGrid_CellEditEnded(object sender, DataGridCellEditEndedEventArgs e)
        {
            if (this.IsBusy)
            {
                return;
            }

            MainGrid.CommitEdit();
            this.domainContext.SubmitChanges();
        }
        #endregion

        #region Own Event-Handler
        /// <summary>
        /// Called when [load data].
        /// </summary>
        /// <param name="isReload">if set to <c>true</c> [is reload].</param>
        protected override void OnLoadData(bool isReload)
        {
            if (!this.IsBusy)
            {
                this.domainContext.Refresh(this.domainContext.GetCustQuery()).Completed += (s2, e2) =>
                    {
                    };

                // After the job entries reload, the filtered view is refreshed so FilterJobs runs
                // on the new data.
                this.domainContext.Refresh(this.domainContext.GetCollectedDataViewQuery()).Completed += (s2, e2) =>
                    {
                        this.pcvJob.Refresh();
                    };
            }
        }
        #endregion
    }
}
