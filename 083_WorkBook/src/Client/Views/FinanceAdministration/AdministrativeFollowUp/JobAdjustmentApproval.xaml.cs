/*
 * Approval list of job adjustments for the current company, filtered by approval status and
 * approver. Changing either filter triggers a reload, but OnLoadData ignores every call until it
 * has once been called with Initialize, so the setter calls in the constructor run no query. Each
 * load refreshes the adjustment grid and loads the approver list. Approving sends every selected
 * row in one call, while rejecting asks for a comment and sends only the current row; both reload
 * once the server call completes. A per-row button navigates to the invoice header of that row's
 * job.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Collections.Generic;
using System.ServiceModel.DomainServices.Client;

using WorkBook.UI.Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Client.Controls;
// using WorkBook.UI.Extensions.Print.Interface; (namespace held by no part)
// using WorkBook.UI.Extensions.Print.Model; (namespace held by no part)
using WorkBook.Server.Services.Todo.Approval;

namespace WorkBook.Client.Views.FinanceAdministration.AdministrativeFollowUp
{
    [Infrastructure.View.UriMapper.UriMapping("FinanceAdministration/AdministrativeFollow-Up/JobAdjustmentList")]
    public partial class JobAdjustmentApproval : Infrastructure.View.BasePageView
    {
        private JobAdjustApprovalDomainContext domainContext = new JobAdjustApprovalDomainContext();
        /// <summary>
        /// Gate for OnLoadData; stays false until the first Initialize call and is never reset
        /// afterwards.
        /// </summary>
        private bool canLoad = false;
        
        public int CompId { get; set; }
        private int _approvalStatus;

        public int ApprovalStatus
        {
            get { return _approvalStatus; }
            set
            {
                _approvalStatus = value;
                NotifyPropertyChanged("ApprovalStatus");
                // A status of 0 stores the value without reloading; any other value reloads with
                // the new filter.
                if (_approvalStatus != 0)
                {
                    this.OnLoadData(LoadDataOperationArgs.Reloaddata);
                }
            }
        }
        private int? _approverResourceId;

        public int? ApproverResourceId
        {
            get { return _approverResourceId; }
            set
            {
                _approverResourceId = value;
                NotifyPropertyChanged("ApproverResourceId");
                // Only an id of 0 skips the reload; null and every other id reload. Example: the
                // constructor's null assignment calls OnLoadData, which returns early because
                // canLoad is still false.
                if (_approverResourceId != 0 || _approverResourceId == null)
                {
                    this.OnLoadData(LoadDataOperationArgs.Reloaddata);
                }
            }
        }


        public JobAdjustmentApproval()
        {
            NewLoadDataMethod = true;
            // The company is read once at construction; later company changes do not reach this
            // page unless CompId is set again.
            CompId = MainPage.Instance.CurrentCompany.CompID;
            ApprovalStatus = 20;
            ApproverResourceId = null;
            
            InitializeComponent();

            // The grid and combo box bind to the context's entity collections, so rows appear as
            // loads complete and no manual copy is needed.
            this.TimeApprovalGrid.ItemsSource = this.domainContext.GetAdminFollowUpJobAdjustmentResults;

            this.cboApproverList.ItemsSource = this.domainContext.EmpJobAdjustments;
            
            this.WbAccbShowApprovalStatus.ItemsSource = EnumMessageBasicSettingHelper.GetEnumDescr(703);

        }

        protected override void OnLoadData(LoadDataOperationArgs e)
        {
            if (e == LoadDataOperationArgs.Initialize)
            {
                this.canLoad = true;
            }

            if (!this.canLoad)
            {
                return;
            }

            // Refresh runs the query with the current CompId, status and approver, so every filter
            // change is reflected here.
            domainContext.Refresh(this.domainContext.GetAdminFollowUpJobAdjustmentQuery(CompId, this.ApprovalStatus, this.ApproverResourceId));
            
            this.domainContext.Load(domainContext.GetJobAdjustmentApprovalListQuery());

        }

        private void OnApproveCurrentRecordClick(object sender, RoutedEventArgs e)
        {
            // The single selected item is only checked to ensure something is selected; every row
            // in SelectedItems is then approved together.
            GetAdminFollowUpJobAdjustmentResult selectedAdjustment = this.TimeApprovalGrid.SelectedItem as GetAdminFollowUpJobAdjustmentResult;

            if (selectedAdjustment != null)
            {
                List<int> entId = new List<int>();
                foreach (GetAdminFollowUpJobAdjustmentResult current in this.TimeApprovalGrid.SelectedItems)
                {
                    entId.Add(current.JobAdjustmentId);
                }
                
                InvokeOperation act = domainContext.MultiApprove(MainPage.Instance.CurrentAccount.UserID, 29, entId);
                // The list reloads after the operation completes, so approved rows drop out or
                // change status.
                act.Completed += (s2, e2) =>
                {
                    OnLoadData(LoadDataOperationArgs.Reloaddata);
                };
            }
        }

        private void revokeAprovalMultiButton_Click(object sender, RoutedEventArgs e)
        {
            GetAdminFollowUpJobAdjustmentResult selectedadjustment = this.TimeApprovalGrid.SelectedItem as GetAdminFollowUpJobAdjustmentResult;

            // Ignored while busy or with nothing selected; only the current row is rejected even
            // if several are selected.
            if (this.IsBusy || selectedadjustment == null)
            {
                return;
            }
            WorkBookMessageInputBox messageInput = new WorkBookMessageInputBox(this.messageOfRejectCommentDialogText.Text, false, null);

            messageInput.InputTextBox.Width = 400;
            messageInput.Closed += (ss, ee) =>
                {
                    // DialogResult is nullable; only an explicit true sends the rejection.
                    if (messageInput.DialogResult.Value)
                    {
                        string comments = "";
                        comments = messageInput.Result;

                        InvokeOperation act = this.domainContext.JobAdjustmentRejectEntry(selectedadjustment.JobAdjustmentId, comments);
                        act.Completed += (s2, e2) =>
                        {
                            this.OnLoadData(LoadDataOperationArgs.Reloaddata);
                        };
                    }
                };

            messageInput.Show();
        }

        private void JumpTo_Clicked(object sender, EventArgs e)
        {
            Button jumpButton = sender as Button;

            // The button's DataContext is the grid row it sits in, which identifies the job to
            // open.
            GetAdminFollowUpJobAdjustmentResult jobInforResult = jumpButton.DataContext as GetAdminFollowUpJobAdjustmentResult;

            if (jobInforResult != null)
            {
                MainPage.Instance.NavigateTo("JobBook/Invoice/InvoiceHeader?jobId="
                    + jobInforResult.JobID);
            }

        }
    }
}
