/*
 * Shows and edits the payment-schedule rows of one pipeline in a grid bound to this control's own
 * domain context. Every add, delete or finished cell edit is submitted at once. OnLoadData either
 * refreshes the rows for PipelineId or empties the grid when there is no id. After each submit, a
 * failure rolls back local changes, the grid is reloaded either way, and
 * RefreshSinglePipelineEvent reports the pipeline id so listeners can update. IsBusy follows the
 * context's loading and submitting state.
 */
using System;
using System.Linq;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Controls;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.PipelineManagement;
using WorkBook.UI.Infrastructure.View;

namespace WorkBook.Client.Views.PipelineManagement.Control.ActivePipeline
{
    public partial class PaymentPlanTab : BaseUserControlView
    {
        private int? pipelineId = null;
        public int? PipelineId
        {
            get { return this.pipelineId; }
            set
            {
                this.pipelineId = value;
                // The setter itself starts no load; only when the tab is not active does a new id
                // set IsDirty.
                if (!IsActive)
                {
                    IsDirty = true;
                }
            }
        }

        public event EventHandler RefreshSinglePipelineEvent;

        private PipelineManagementDomainContext domainContext = new PipelineManagementDomainContext();
        public PaymentPlanTab()
        {
            NewLoadDataMethod = true;
            InitializeComponent();

            domainContext.PropertyChanged += OnDomainContextPropertyChanged;
            this.grdPayment.ItemsSource = domainContext.PipelinePaymentScheduleViews;

            this.grdPayment.AddingNewRow += AddNewRow;
            this.grdPayment.RemovingSelectedRows += grdPayment_RemovingSelectedRows; 
        }

        private void OnDomainContextPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // SubmitChanges checks this flag, so no submit starts while a load or another submit
            // is still running.
            IsBusy = domainContext.IsLoading || domainContext.IsSubmitting;
        }

        private void grdPayment_RemovingSelectedRows(System.Collections.IEnumerable entities)
        {
            DeleteCurrentRows();
        }
        
        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if(this.PipelineId != null)
                domainContext.Refresh<PipelinePaymentScheduleView>(domainContext.GetPipelinePaymentScheduleQuery(this.PipelineId.Value));
            else
                this.domainContext.PipelinePaymentScheduleViews.Clear();
        }

        private void SubmitChanges()
        {
            // A change made while busy is not lost; it stays pending and goes out with the next
            // add, delete or cell edit that submits.
            if (!this.IsBusy && domainContext.HasChanges)
            {
                // Commits the grid's open edit first so the value being typed is part of the
                // change set.
                this.grdPayment.CommitEdit();
                this.domainContext.SubmitChanges().Completed += (s2, e2)=>
                    {
                        SubmitOperation submitOp = s2 as SubmitOperation;
                        if(submitOp == null || submitOp.HasError)
                        {
                            // Undoes the failed local changes; the reload that follows then
                            // restores the server's rows.
                            this.domainContext.RejectChanges();

                        }
                        this.OnLoadData(LoadDataOperationArgs.Refresh);
                        if (this.RefreshSinglePipelineEvent != null)
                            this.RefreshSinglePipelineEvent(PipelineId, EventArgs.Empty);
                    };
            }
        }

        private void OnPaymentCellEditEnded(object sender, System.Windows.Controls.DataGridCellEditEndedEventArgs e)
        {
            this.SubmitChanges();
        }


        private void OnDeleteCurrentRowClick(object sender, RoutedEventArgs e)
        {
            this.DeleteCurrentRows();
        }

        private void OnAddNewRowClick(object sender, RoutedEventArgs e)
        {
            this.AddNewRow();
        }

        private void DeleteCurrentRows()
        {
            // With nothing selected, a message is shown and nothing is removed or submitted.
            if (this.grdPayment.SelectedItems.Count <= 0)
            {
                WorkBookMessageInputBox.Show(Client.Helper.EnumMessageBasicSettingHelper.GetMessage((int)EnumSystemMassageDef.VALIDISNULL1));
                return;
            }

            // ToArray copies the selection first, because removing rows from the bound collection
            // changes SelectedItems during the loop.
            foreach (var row in this.grdPayment.SelectedItems.OfType<PipelinePaymentScheduleView>().ToArray())
            {
                domainContext.PipelinePaymentScheduleViews.Remove(row);
            }
            this.SubmitChanges();
        }

        private void AddNewRow()
        {
            // Without a pipeline id, no row is added and nothing is shown. A new row is dated
            // today with no time part and is submitted right away.
            if (this.PipelineId != null)
            {
                var row = new PipelinePaymentScheduleView();
                row.PipelineId = this.PipelineId.Value;
                row.PaymentDate = DateTime.Now.Date;
                domainContext.PipelinePaymentScheduleViews.Add(row);
                this.SubmitChanges();
            }
        }
    }
}
