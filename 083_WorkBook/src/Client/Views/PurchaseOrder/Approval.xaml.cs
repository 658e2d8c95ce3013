using System;
using System.ServiceModel.DomainServices.Client;
using System.Windows;
using WorkBook.Client.Helper;
using WorkBook.Server.Services.PurchaseOrderApporval;

namespace WorkBook.Client.Views.PurchaseOrder
{
    /// <summary>
    /// Written from its caller (the purchase order's approval tab, PurchaseOrder.xaml, sets ReqId; no file holds it), as
    /// the approval tabs beside it (the price's InternalApproval, the invoice's InvoiceApproval): the purchase order's
    /// approvers (GetRequisitionApproverList), added through ResourceDlg (type 1, the purchase order's approver) and
    /// removed with RemoveApporver; the list reloads after each.
    /// </summary>
    public partial class Approval : Infrastructure.View.BaseUserControlView
    {
        public static readonly DependencyProperty ReqIdProperty =
            DependencyProperty.Register("ReqId", typeof(int), typeof(Approval), new PropertyMetadata(0));

        private readonly PurchaseOrderApprovalDomainContext domainContext = new PurchaseOrderApprovalDomainContext();

        public int ReqId
        {
            get { return (int)GetValue(ReqIdProperty); }
            set { SetValue(ReqIdProperty, value); }
        }

        public Approval()
        {
            InitializeComponent();
            dgApproval.ItemsSource = domainContext.GetJobRequisitionApproverListResultExes;
        }

        protected override void OnLoadData(bool isReload)
        {
            IsBusy = true;
            domainContext.Load(domainContext.GetRequisitionApproverListQuery(ReqId), LoadBehavior.RefreshCurrent, false).Completed += (s2, e2) =>
            {
                IsBusy = false;
                RIAHelper.CheckError(s2 as OperationBase, false);
            };
        }

        private void OnAddItem_Click(object sender, RoutedEventArgs e)
        {
            var dlg = new ResourceDlg(ReqId, 1);
            dlg.Closed += (s2, e2) => OnLoadData(true);
            dlg.Show();
        }

        private void OnDelItem_Click(object sender, RoutedEventArgs e)
        {
            var row = dgApproval.SelectedItem as GetJobRequisitionApproverListResultEx;
            if (row == null || !row.ResourceID.HasValue)
                return;

            domainContext.RemoveApporver(ReqId, row.ResourceID.Value).Completed += (s3, e3) =>
            {
                if (RIAHelper.CheckError(s3 as InvokeOperation, false))
                    return;
                OnLoadData(true);
            };
        }
    }
}
