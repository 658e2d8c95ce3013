/*
 * Lists the approvers of one job price through the dts data source and lets the user add or remove
 * them, reloading after each change. PriceId selects the price and is passed to both the resource
 * dialog and the remove call. OnLoadData keeps IsBusy set while a load runs and reports load
 * errors when it ends.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using WorkBook.Client.Controls.CustomChildWindow;
using System.ServiceModel.DomainServices.Client;
using WorkBook.Server.Services.JobBook.JobPrice.Approval;
using Infrastructure.View;
using WorkBook.Client.Helper;
using WorkBook.Client.Views.PurchaseOrder;
// using WorkBook.Server.Services.JobBook.Purchase; (namespace held by no part)
namespace WorkBook.Client.Views.Price
{
    public partial class InternalApproval : BaseUserControlView
    {
        public static readonly DependencyProperty PriceIdProperty = DependencyProperty.Register("PriceId", typeof(int), typeof(InternalApproval), new PropertyMetadata(0));
        public int PriceId
        {
            get { return (int)GetValue(PriceIdProperty); }
            set { SetValue(PriceIdProperty, value); }
        }

        public static readonly DependencyProperty IsEditableProperty = DependencyProperty.Register("IsEditable", typeof(bool), typeof(InternalApproval), new PropertyMetadata(false));
        public bool IsEditable
        {
            get { return (bool)GetValue(IsEditableProperty); }
            set { SetValue(IsEditableProperty, value); }
        }

        public InternalApproval()
        {
            InitializeComponent();
        }

        protected override void OnLoadData(bool isReload)
        {
            // The source is kept in a local so the handler detaches from the same instance it was
            // attached to.
            var ds = dts;
            IsBusy = true;
            EventHandler<LoadedDataEventArgs> handler = null;
            // The handler is declared before it is assigned so the delegate can refer to itself
            // and unsubscribe on its first call; otherwise each reload would add another handler.
            handler = delegate(object s2, LoadedDataEventArgs e2)
            {
                ds.LoadedData -= handler;
                    IsBusy = false;
                    if (s2 is OperationBase)
                    {
                        RIAHelper.CheckError(s2 as OperationBase, false);
                    }
            };
            ds.LoadedData += handler;
            ds.Load();
        }

        private void dts_LoadingData(object sender, LoadingDataEventArgs e)
        {
            // RefreshCurrent lets server values overwrite entities already held in memory, so a
            // reload shows current data rather than cached rows.
            e.LoadBehavior = LoadBehavior.RefreshCurrent;
        }

        private void OnAddItem_Click(object sender, RoutedEventArgs e)
        {
            ResourceDlg dlg = new ResourceDlg(PriceId, 3);
            dlg.Closed += delegate(object s2, EventArgs e2)
            {
                // Reloads whenever the dialog closes, whatever result it returned.
                OnLoadData(true);
            };
            dlg.Show();
        }

        private void OnDelItem_Click(object sender, RoutedEventArgs e)
        {
            PriceApprovalDomainContext dc = dts.DomainContext as PriceApprovalDomainContext;
            PriceApproval approval = dgApproval.SelectedItem as PriceApproval;
            if (dc == null || approval == null)
            {
                return;
            }
            dc.JobPriceApproverRemove(PriceId, approval.ResourceID.Value).Completed += delegate(object s3, EventArgs e3)
            {
                // The list is reloaded only when CheckError reports no error for the remove call.
                if (RIAHelper.CheckError(s3 as InvokeOperation, false))
                {
                    return;
                }
                OnLoadData(true);
            };
        }
    }
}
