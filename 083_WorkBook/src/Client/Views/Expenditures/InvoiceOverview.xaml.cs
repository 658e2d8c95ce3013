/*
 * Lists one job's invoice headers in a data grid that is bound to the domain context's entity
 * collection. Setting JobId starts a reload, but an inactive view only marks itself dirty. The
 * domain context's PropertyChanged handler keeps IsBusy in step with loading and submitting, and a
 * busy view skips new loads. A row button opens that invoice's header page, and users whose access
 * right to that page is 0 see the button only while editing a cell.
 */
using System;
using System.Windows.Controls;
using Infrastructure.View;
using WorkBook.Server.Services.JobBook.JobExpenditure;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls.WBDataGridColumns;
using System.Windows;

namespace WorkBook.Client.Views.Expenditures
{
    public partial class InvoiceOverview : BaseUserControlView
    {
        private JobExpenditureDomainContext domainContext = new JobExpenditureDomainContext();

   

        private int jobId;

        public int JobId
        {
            get { return jobId; }
            set
            {
                jobId = value;
                // The reload runs before the change notification, so it queries with the new job
                // id.
                OnLoadData(true);
                this.NotifyPropertyChanged("JobId");
            }
        }
     

		public InvoiceOverview()
		{
			InitializeComponent();
            // The grid shows the same collection the context fills, so Clear and Load refresh the
            // rows in place.
            invoiceOverviewDataGird.ItemsSource = domainContext.JobInvoiceHeaderLists;
            domainContext.PropertyChanged += DomainContext_PropertyChanged;
            if (((App)Application.Current).RoleAccessRights[@"JobBook/Invoice/InvoiceHeader"] == 0)
            {
                ((WBButtonColumn)invoiceOverviewDataGird["InvoiceButtonCol"]).ButtonVisibility = WBButtonColumn.ButtonVisibilityEnum.CellEditOnly; 
            }
		}
        protected override void OnLoadData(bool isReload)
        {

            // An inactive view sends no query, and IsDirty records that this load was skipped.
            if (!IsActive)
            {
                IsDirty = true;
                return;
            }

            // While a load or submit is running, IsBusy is true and this request is dropped.
            if (!IsBusy)
            {
                // Clearing first removes rows left over from the previously shown job.
                domainContext.JobInvoiceHeaderLists.Clear();
                domainContext.Load(domainContext.GetJobInvoiceHeaderListQuery(this.JobId));

            }
        }
        #region Event

        private void DomainContext_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            this.IsBusy = this.domainContext.IsLoading || this.domainContext.IsSubmitting || domainContext.IsLoading || domainContext.IsSubmitting;
        }
        #endregion
        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            Button senderButton = sender as Button;

            Server.Services.JobBook.JobExpenditure.JobInvoiceHeaderList currentJobInv = senderButton.DataContext as Server.Services.JobBook.JobExpenditure.JobInvoiceHeaderList;

            // A button whose DataContext is not an invoice header row does nothing.
            if (currentJobInv != null)
            {
                // For example, JobID 12 and InvoiceId 34 give
                // "JobBook/Invoice/InvoiceHeader?jobId=12&refID=34".
                MainPage.Instance.NavigateTo("JobBook/Invoice/InvoiceHeader" + "?jobId=" + currentJobInv.JobID + "&refID=" + currentJobInv.InvoiceId);
            }
           }

	}
}
